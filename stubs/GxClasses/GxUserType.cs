// Stand-in for the generator's runtime library: the base of structured data types (SDTs). An SDT
// exposes its members as gxTpr_* properties; they go to and from XML here, one element a member
// (named after the property), nested SDTs and collections as nested elements.
using System;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
   [Serializable]
   public abstract class GxUserType
   {
      const string Prefix = "gxTpr_";
      [NonSerialized]
      protected IGxContext context;

      public string ToXml( bool includeHeader, string name, string nameSpace )
      {
         return Write(ToXElement(Name(name, nameSpace)), includeHeader);
      }

      public bool FromXml( string xml, string name )
      {
         XElement root = Parse(xml);
         if ( root == null )
            return false;
         ReadXElement(root);
         return true;
      }

      internal XElement ToXElement( XName name )
      {
         XElement e = new XElement(name);
         foreach ( PropertyInfo p in Members() )
         {
            object v = p.GetValue(this, null);
            XName child = name.Namespace + p.Name.Substring(Prefix.Length);
            if ( v is GxUserType )
               e.Add(((GxUserType)v).ToXElement(child));
            else if ( v is GxObjectCollection )
               e.Add(((GxObjectCollection)v).ToXElement(child));
            else if ( v != null )
               e.Add(new XElement(child, Convert.ToString(v, CultureInfo.InvariantCulture)));
         }
         return e;
      }

      internal void ReadXElement( XElement e )
      {
         foreach ( XElement child in e.Elements() )
         {
            PropertyInfo p = GetType().GetProperty(Prefix + child.Name.LocalName);
            if ( p == null )
               continue;
            if ( typeof(GxUserType).IsAssignableFrom(p.PropertyType) )
            {
               GxUserType v = (GxUserType)Activator.CreateInstance(p.PropertyType, new object[] {context});
               v.ReadXElement(child);
               p.SetValue(this, v, null);
            }
            else if ( typeof(GxObjectCollection).IsAssignableFrom(p.PropertyType) )
               ((GxObjectCollection)p.GetValue(this, null)).ReadXElement(child);
            else
               p.SetValue(this, Convert.ChangeType(child.Value, p.PropertyType, CultureInfo.InvariantCulture), null);
         }
      }

      internal static XName Name( string name, string nameSpace )
      {
         return XNamespace.Get(nameSpace ?? "") + name;
      }

      internal static string Write( XElement e, bool includeHeader )
      {
         return includeHeader ? "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + e.ToString(SaveOptions.DisableFormatting) : e.ToString(SaveOptions.DisableFormatting);
      }

      /// The root element of a text, or null when the text is empty or not XML.
      internal static XElement Parse( string xml )
      {
         if ( string.IsNullOrWhiteSpace(xml) )
            return null;
         try
         {
            return XElement.Parse(xml);
         }
         catch ( System.Xml.XmlException )
         {
            return null;
         }
      }

      PropertyInfo[] Members( )
      {
         return Array.FindAll(GetType().GetProperties(), p => p.Name.StartsWith(Prefix) && p.CanRead && p.CanWrite);
      }
   }
}
