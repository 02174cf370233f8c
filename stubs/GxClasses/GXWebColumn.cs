// Stand-in for the generator's runtime library: a grid column's properties, which only the
// generator's client scripts read; the plain pages write the grid as HTML (GXWebGrid).
namespace GeneXus.WebControls
{
   public class GXWebColumn
   {
   }
}
