// Stand-in for the generator's runtime library: the XMLWriter data type. It writes a file (a name
// relative to the folder given at creation) as the program calls it: WriteNSStartElement opens an
// element until WriteEndElement; WriteNSElement writes a simple element that takes the attributes
// written right after it and closes by itself at the next element or end. A namespace declared on
// an element (or by an xmlns:p attribute) gives its prefix to the elements inside.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GeneXus.XML
{
   public class GXXMLWriter
   {
      class Element
      {
         public string Name;
         public string Value;
         public bool Simple;
         public Dictionary<string, string> Prefixes = new Dictionary<string, string>();
      }

      readonly string basePath;
      readonly List<Element> open = new List<Element>();
      StringBuilder text;
      string file;
      bool startTagOpen;

      public GXXMLWriter( string basePath )
      {
         this.basePath = basePath ?? "";
      }

      public short Open( string fileName )
      {
         file = Path.Combine(basePath, fileName.Trim());
         text = new StringBuilder();
         open.Clear();
         startTagOpen = false;
         return 0;
      }

      public short Close( )
      {
         if ( text == null )
            return 1;
         while ( open.Count > 0 )
            CloseElement();
         string dir = Path.GetDirectoryName(Path.GetFullPath(file));
         Directory.CreateDirectory(dir);
         File.WriteAllText(file, text.ToString(), new UTF8Encoding(false));
         text = null;
         return 0;
      }

      public short WriteRawText( string raw )
      {
         CloseSimple();
         EndStartTag();
         text.Append(raw);
         return 0;
      }

      public short WriteNSStartElement( string name, string prefix, string nameSpace )
      {
         StartElement(name, prefix, nameSpace, false, "");
         return 0;
      }

      public short WriteNSElement( string name, string nameSpace, string value )
      {
         StartElement(name, PrefixOf(nameSpace), nameSpace, true, value);
         return 0;
      }

      public short WriteAttribute( string name, string value )
      {
         if ( !startTagOpen )
            return 1;
         if ( name.StartsWith("xmlns:") )
            open[open.Count - 1].Prefixes[value] = name.Substring(6);
         text.Append(' ').Append(name).Append("=\"").Append(Escape(value, true)).Append('"');
         return 0;
      }

      public short WriteEndElement( )
      {
         CloseSimple();
         return CloseElement();
      }

      short CloseElement( )
      {
         if ( open.Count == 0 )
            return 1;
         Element e = open[open.Count - 1];
         open.RemoveAt(open.Count - 1);
         if ( startTagOpen )
         {
            text.Append(e.Value.Length > 0 ? ">" + Escape(e.Value, false) + "</" + e.Name + ">" : "/>");
            startTagOpen = false;
         }
         else
            text.Append("</").Append(e.Name).Append('>');
         return 0;
      }

      void StartElement( string name, string prefix, string nameSpace, bool simple, string value )
      {
         CloseSimple();
         EndStartTag();
         Element e = new Element { Name = string.IsNullOrEmpty(prefix) ? name : prefix + ":" + name, Simple = simple, Value = value ?? "" };
         text.Append('<').Append(e.Name);
         bool declared = PrefixOf(nameSpace) == (prefix ?? "") && !string.IsNullOrEmpty(prefix);
         open.Add(e);
         startTagOpen = true;
         if ( !declared && !string.IsNullOrEmpty(nameSpace) )
            WriteAttribute(string.IsNullOrEmpty(prefix) ? "xmlns" : "xmlns:" + prefix, nameSpace);
      }

      string PrefixOf( string nameSpace )
      {
         for ( int i = open.Count - 1; i >= 0; i-- )
         {
            string p;
            if ( open[i].Prefixes.TryGetValue(nameSpace ?? "", out p) )
               return p;
         }
         return "";
      }

      void CloseSimple( )
      {
         if ( open.Count > 0 && open[open.Count - 1].Simple )
            CloseElement();
      }

      void EndStartTag( )
      {
         if ( startTagOpen )
         {
            text.Append('>');
            startTagOpen = false;
         }
      }

      static string Escape( string s, bool attribute )
      {
         s = (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
         return attribute ? s.Replace("\"", "&quot;") : s;
      }
   }
}
