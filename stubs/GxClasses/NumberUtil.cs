// Stand-in for the generator's runtime library: number functions.
using System.Globalization;

namespace GeneXus.Utils
{
   public class NumberUtil
   {
      /// Text to number with the given decimal point; text that is no number gives 0.
      public static decimal Val( string text, string decimalPoint )
      {
         string s = (text ?? "").Trim();
         if ( decimalPoint != "." )
            s = s.Replace(decimalPoint, ".");
         decimal value;
         return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
      }
   }
}
