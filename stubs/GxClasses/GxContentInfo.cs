// Stand-in for the generator's runtime library: content information of a web object (pages
// answer none).
namespace GeneXus.Utils
{
   public class GxContentInfo
   {
   }
}
