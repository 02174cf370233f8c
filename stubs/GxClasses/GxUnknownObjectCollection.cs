// Stand-in for the generator's runtime library: a list of values of any type, answered as JSON
// (the reply of a field validation call); the list and its JSON are GxSimpleCollection's.
namespace GeneXus.Utils
{
   public class GxUnknownObjectCollection : GxSimpleCollection
   {
   }
}
