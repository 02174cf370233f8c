// Stand-in for the generator's runtime library: writes an XML file as text, its path relative to
// the folder given at construction (the application's folder).
using System.IO;
using System.Text;

namespace GeneXus.XML
{
   public class GXXMLWriter
   {
      readonly string basePath;
      StreamWriter writer;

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
         if ( writer != null )
            writer.Write(text);
      }

      public short Close( )
      {
         if ( writer != null )
         {
            writer.Dispose();
            writer = null;
         }
         return 0;
      }
   }
}
