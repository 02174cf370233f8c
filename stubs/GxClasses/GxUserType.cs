// Stand-in for the generator's runtime library: the base of structured data types (SDTs). An SDT
// exposes its members as gxTpr_* properties; they go to and from XML here, one element a member
// (named after the property, or the name its XmlElement attribute gives), nested SDTs and
// collections as nested elements; ToJSonString writes the same as a JSON object.
using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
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
            XName child = name.Namespace + ExternalName(p);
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
            PropertyInfo p = Array.Find(Members(), m => ExternalName(m) == child.Name.LocalName) ?? GetType().GetProperty(Prefix + child.Name.LocalName);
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

      public string ToJSonString( )
      {
         StringBuilder json = new StringBuilder();
         WriteJson(json);
         return json.ToString();
      }

      internal void WriteJson( StringBuilder json )
      {
         json.Append('{');
         bool first = true;
         foreach ( PropertyInfo p in Members() )
         {
            object v = p.GetValue(this, null);
            if ( v == null )
               continue;
            json.Append(first ? "" : ",");
            first = false;
            Json(json, ExternalName(p));
            json.Append(':');
            if ( v is GxUserType )
               ((GxUserType)v).WriteJson(json);
            else if ( v is GxObjectCollection )
               ((GxObjectCollection)v).WriteJson(json);
            else if ( v is string )
               Json(json, (string)v);
            else if ( v is DateTime )
               Json(json, ((DateTime)v).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
            else if ( v is bool )
               json.Append((bool)v ? "true" : "false");
            else
               json.Append(Convert.ToString(v, CultureInfo.InvariantCulture));
         }
         json.Append('}');
      }

      internal static void Json( StringBuilder json, string s )
      {
         json.Append('"');
         foreach ( char c in s )
         {
            if ( c == '"' || c == '\\' )
               json.Append('\\').Append(c);
            else if ( c < ' ' )
               json.Append("\\u").Append(((int)c).ToString("x4"));
            else
               json.Append(c);
         }
         json.Append('"');
      }

      /// A member's name outside: its XmlElement name (without a prefix), else the property's.
      static string ExternalName( PropertyInfo p )
      {
         XmlElementAttribute a = (XmlElementAttribute)Attribute.GetCustomAttribute(p, typeof(XmlElementAttribute));
         string name = a != null && !string.IsNullOrEmpty(a.ElementName) ? a.ElementName : p.Name.Substring(Prefix.Length);
         return name.Substring(name.IndexOf(':') + 1);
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
