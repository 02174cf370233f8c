// Stand-in for the generator's runtime library: conversions between text and numbers or dates
// as the user types and reads them.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
   public class LocalUtil
   {
      /// Text to number; decimalPoint and thousandSep are the separators the text uses. Text that
      /// is no number gives 0.
      public decimal CToN( string text, string decimalPoint, string thousandSep )
      {
         string s = (text ?? "").Trim();
         if ( thousandSep.Length > 0 )
            s = s.Replace(thousandSep, "");
         if ( decimalPoint != "." )
            s = s.Replace(decimalPoint, ".");
         decimal value;
         return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
      }
   }
}
