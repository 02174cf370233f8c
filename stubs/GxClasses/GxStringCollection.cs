// Stand-in for the generator's runtime library: a 1-based collection of strings.
using System.Collections.Generic;

namespace GeneXus.Utils
{
   public class GxStringCollection
   {
      List<string> items = new List<string>();

      public int Count
      {
         get { return items.Count; }
      }

      public void Add( string value )
      {
         items.Add(value);
      }

      public string Item( int index )
      {
         return items[index - 1];
      }
   }
}
