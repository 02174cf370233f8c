// Stand-in for the generator's runtime library: the XMLReader data type, as far as the program
// reads files with it: Open a file (relative to the folder given at creation), Read to the next
// element and ReadRawXML to take that element with all its content as text.
using System.IO;
using System.Xml;

namespace GeneXus.XML
{
   public class GXXMLReader
   {
      readonly string basePath;
      XmlReader reader;

      public GXXMLReader( string basePath )
      {
         this.basePath = basePath ?? "";
      }

      public short Open( string fileName )
      {
         Close();
         string file = Path.Combine(basePath, (fileName ?? "").Trim());
         if ( !File.Exists(file) )
            return 1;
         reader = XmlReader.Create(file, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore });
         return 0;
      }

      /// Moves to the next element; 0 at the end of the document.
      public short Read( )
      {
         while ( reader != null && reader.Read() )
         {
            if ( reader.NodeType == XmlNodeType.Element )
               return 1;
         }
         return 0;
      }

      public string ReadRawXML( )
      {
         return reader != null && reader.NodeType == XmlNodeType.Element ? reader.ReadOuterXml() : "";
      }

      public short Close( )
      {
         if ( reader != null )
         {
            reader.Dispose();
            reader = null;
         }
         return 0;
      }
   }
}
