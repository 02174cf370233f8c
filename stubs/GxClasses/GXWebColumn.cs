// Stand-in for the generator's runtime library: a grid column's properties, which only the
// generator's client scripts read; the plain pages write the grid as HTML (GXWebGrid).
using System.Collections.Generic;

namespace GeneXus.WebControls
{
   public class GXWebColumn
   {
      internal readonly Dictionary<string, string> Properties = new Dictionary<string, string>();

      public static GXWebColumn GetNew( bool ajax )
      {
         return new GXWebColumn();
      }

      public void AddObjectProperty( string name, string value )
      {
         Properties[name] = value;
      }
   }
}
