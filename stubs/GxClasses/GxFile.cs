// Stand-in for the generator's runtime library: a file of the program, given by its path (or the
// folder that relative names are taken in).

namespace GeneXus.Utils
{
   public class GxFile
   {
      public GxFile( string path )
      {
         Source = path ?? "";
      }

      public string Source { get; set; }
   }
}
