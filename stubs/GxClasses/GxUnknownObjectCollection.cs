// Stand-in for the generator's runtime library: a list of values of any type, answered as JSON
// (the reply of a field validation call).
using System.Collections.Generic;
using System.Text;
using GeneXus.WebControls;

namespace GeneXus.Utils
{
   public class GxUnknownObjectCollection
   {
      List<object> items = new List<object>();

      public int Count
      {
         get { return items.Count; }
      }

      public void Add( object value )
      {
         items.Add(value);
      }

      public string ToJSonString( )
      {
         StringBuilder sb = new StringBuilder("[");
         for ( int i = 0; i < items.Count; i++ )
         {
            if ( i > 0 )
               sb.Append(',');
            object v = items[i];
            if ( v is GXWebListControl )
               v = ((GXWebListControl)v).CurrentValue;
            if ( v is string )
               sb.Append(GXUtil.JSonString((string)v));
            else
               sb.Append(System.Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
         }
         return sb.Append(']').ToString();
      }
   }
}
