// Stand-in for the generator's runtime library: a file of the application, named relative to a
// base folder (the pages keep one for their uploaded files).
using System.IO;

namespace GeneXus.Utils
{
   public class GxFile
   {
      readonly string baseDirectory;

      public GxFile( string baseDirectory )
      {
         this.baseDirectory = baseDirectory;
      }
   }
}
