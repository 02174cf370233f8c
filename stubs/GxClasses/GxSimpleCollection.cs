// Stand-in for the generator's runtime library: a list of values of any type (an ArrayList, as
// the program casts it), answered as JSON (the reply of a field validation call) or as
// JavaScript source. The message list is one; the validation answers cast it to this type.
using System.Collections;
using System.Text;
using GeneXus.WebControls;

namespace GeneXus.Utils
{
   public class GxSimpleCollection<T> : ArrayList
   {
      public virtual string ToJavascriptSource( )
      {
         return ToJSonString();
      }

      public string ToJSonString( )
      {
         StringBuilder sb = new StringBuilder("[");
         for ( int i = 0; i < Count; i++ )
         {
            if ( i > 0 )
               sb.Append(',');
            object v = this[i];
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

   public class GxSimpleCollection : GxSimpleCollection<string>
   {
   }
}
