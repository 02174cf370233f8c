// Stand-in for the generator's runtime library: writes an XML file, its path relative to the
// folder given at construction (the application's folder). Raw text goes as it is; an element
// started takes the attributes written after it; an element written whole (WriteNSElement) ends
// at the next element or end; Close ends the elements still open.
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;

namespace GeneXus.XML
{
   public class GXXMLWriter
   {
      readonly string basePath;
      readonly Stack<string> open = new Stack<string>();
      readonly Dictionary<string, string> prefixes = new Dictionary<string, string>();
      StreamWriter writer;
      bool tagOpen;
      string leaf;
      string leafValue;

      public GXXMLWriter( string basePath )
      {
         this.basePath = basePath ?? "";
      }

      /// Creates (or overwrites) the file, making its folder; 0 on success, 1 when it cannot.
      public short Open( string fileName )
      {
         Close();
         try
         {
            string path = Path.Combine(basePath, fileName ?? "");
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            writer = new StreamWriter(path, false, new UTF8Encoding(false));
            return 0;
         }
         catch ( IOException )
         {
            return 1;
         }
      }

      public void WriteRawText( string text )
      {
         EndTag();
         Write(text);
      }

      public void WriteNSStartElement( string name, string prefix, string nameSpace )
      {
         EndTag();
         string qualified = prefix + ":" + name;
         Write("<" + qualified);
         if ( !prefixes.ContainsKey(nameSpace) )
         {
            prefixes[nameSpace] = prefix;
            WriteAttribute("xmlns:" + prefix, nameSpace);
         }
         open.Push(qualified);
         tagOpen = true;
      }

      /// An element of the namespace's prefix with its value; attributes may follow.
      public void WriteNSElement( string name, string nameSpace, string value )
      {
         EndTag();
         string prefix;
         leaf = prefixes.TryGetValue(nameSpace, out prefix) ? prefix + ":" + name : name;
         leafValue = value ?? "";
         Write("<" + leaf);
      }

      public void WriteAttribute( string name, string value )
      {
         Write(" " + name + "=\"" + SecurityElement.Escape(value ?? "") + "\"");
      }

      public void WriteEndElement( )
      {
         EndTag();
         if ( open.Count > 0 )
            Write("</" + open.Pop() + ">");
      }

      public short Close( )
      {
         if ( writer != null )
         {
            while ( open.Count > 0 || leaf != null )
               WriteEndElement();
            writer.Dispose();
            writer = null;
         }
         prefixes.Clear();
         return 0;
      }

      /// Closes the start tag written last, and ends an element written whole.
      void EndTag( )
      {
         if ( leaf != null )
         {
            Write(leafValue.Length == 0 ? "/>" : ">" + SecurityElement.Escape(leafValue) + "</" + leaf + ">");
            leaf = null;
         }
         else if ( tagOpen )
            Write(">");
         tagOpen = false;
      }

      void Write( string text )
      {
         if ( writer != null )
            writer.Write(text);
      }
   }
}
