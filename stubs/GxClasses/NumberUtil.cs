// Stand-in for the generator's runtime library: number functions (text to number, truncation,
// rounding, random numbers).
using System;
using System.Globalization;

namespace GeneXus.Utils
{
   public class NumberUtil
   {
      static readonly System.Random random = new System.Random();

      /// Text to number with `decimalPoint` as the decimal separator; text that is no number gives 0.
      public static decimal Val( string text, string decimalPoint )
      {
         string s = (text ?? "").Trim();
         if ( decimalPoint != "." )
            s = s.Replace(decimalPoint, ".");
         decimal value;
         return decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
      }

      /// The integer part (toward zero).
      public static decimal Int( decimal value )
      {
         return decimal.Truncate(value);
      }

      /// Rounded to `decimals` places, halves away from zero.
      public static decimal Round( decimal value, int decimals )
      {
         return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
      }

      /// A number in [0, 1).
      public static double Random( )
      {
         lock ( random )
            return random.NextDouble();
      }
   }
}
