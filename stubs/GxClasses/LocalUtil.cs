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

      /// Text through a picture: "@!" gives upper case, any other picture leaves the text as is.
      public string Format( string text, string picture )
      {
         return picture == "@!" ? (text ?? "").ToUpperInvariant() : (text ?? "");
      }

      /// Number through a numeric picture such as "ZZZZZZZZZZ9.99" or "ZZZ,ZZZ,ZZ9.99": the
      /// picture's decimals, thousands separators when it has commas, right-aligned to its width.
      public string Format( decimal value, string picture )
      {
         int dot = picture.IndexOf('.');
         int decimals = dot < 0 ? 0 : picture.Length - dot - 1;
         string text = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString((picture.IndexOf(',') >= 0 ? "N" : "F") + decimals, CultureInfo.InvariantCulture);
         return text.PadLeft(picture.Length);
      }
   }
}
