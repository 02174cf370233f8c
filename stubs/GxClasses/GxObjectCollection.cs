// Stand-in for the generator's runtime library: a 1-based collection of SDT items whose class is
// named at construction; in XML each item is one element named after the item type.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Metadata;

namespace GeneXus.Utils
{
   [Serializable]
   public class GxObjectCollection : IGxCollection
   {
      protected List<object> items = new List<object>();
      [NonSerialized]
      protected IGxContext context;
      protected string itemName;
      protected Type itemType;

      public GxObjectCollection( )
      {
      }

      /// type: "SdtName.ItemName" as the SDT names its items; className/classNamespace: the item class.
      public GxObjectCollection( IGxContext context, string type, string nameSpace, string className, string classNamespace )
      {
         this.context = context;
         itemName = type.Substring(type.LastIndexOf('.') + 1);
         itemType = ClassLoader.FindType("", classNamespace + "." + className);
      }

      public int Count
      {
         get { return items.Count; }
      }

      public object Item( int index )
      {
         return items[index - 1];
      }

      /// index 0 appends; any other index inserts the item at that 1-based position.
      public void Add( object item, int index )
      {
         if ( index < 1 || index > items.Count )
            items.Add(item);
         else
            items.Insert(index - 1, item);
      }

      public void Clear( )
      {
         items.Clear();
      }

      public void RemoveItem( int index )
      {
         items.RemoveAt(index - 1);
      }

      public string ToXml( bool includeHeader, string name, string nameSpace )
      {
         return GxUserType.Write(ToXElement(GxUserType.Name(name, nameSpace)), includeHeader);
      }

      public bool FromXml( string xml, string name )
      {
         XElement root = GxUserType.Parse(xml);
         if ( root == null )
            return false;
         ReadXElement(root);
         return true;
      }

      internal void WriteJson( System.Text.StringBuilder json )
      {
         json.Append('[');
         for ( int i = 0; i < items.Count; i++ )
         {
            json.Append(i > 0 ? "," : "");
            ((GxUserType)items[i]).WriteJson(json);
         }
         json.Append(']');
      }

      internal XElement ToXElement( XName name )
      {
         XElement e = new XElement(name);
         foreach ( object item in items )
            e.Add(((GxUserType)item).ToXElement(name.Namespace + itemName));
         return e;
      }

      internal void ReadXElement( XElement e )
      {
         items.Clear();
         foreach ( XElement child in e.Elements() )
         {
            GxUserType item = (GxUserType)Activator.CreateInstance(itemType, new object[] {context});
            item.ReadXElement(child);
            items.Add(item);
         }
      }
   }
}
