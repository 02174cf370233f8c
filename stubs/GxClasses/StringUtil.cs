// Stand-in for the generator's runtime library: string functions with the generator's semantics
// (1-based positions, Str/NToC fixed-width number formatting, blank-insensitive comparison).
using System;
using System.Globalization;

namespace GeneXus.Utils
{
   public class StringUtil
   {
      public static string RTrim( string s )
      {
         return s == null ? "" : s.TrimEnd(' ');
      }

      public static string LTrim( string s )
      {
         return s == null ? "" : s.TrimStart(' ');
      }

      public static string Trim( string s )
      {
         return s == null ? "" : s.Trim(' ');
      }

      public static string Upper( string s )
      {
         return s == null ? "" : s.ToUpperInvariant();
      }

      /// The first `length` characters (all of them when shorter).
      public static string Left( string s, int length )
      {
         s = s ?? "";
         return length <= 0 ? "" : ( length >= s.Length ? s : s.Substring(0, length) );
      }

      /// The last `length` characters (all of them when shorter).
      public static string Right( string s, int length )
      {
         s = s ?? "";
         return length <= 0 ? "" : ( length >= s.Length ? s : s.Substring(s.Length - length) );
      }

      public static int Len( string s )
      {
         return s == null ? 0 : s.Length;
      }

      /// Compares ignoring trailing blanks, as the generator's char values do.
      public static int StrCmp( string a, string b )
      {
         return string.CompareOrdinal(RTrim(a), RTrim(b));
      }

      /// Number to text right-aligned in `length` characters with `decimals` decimals.
      public static string Str( decimal value, int length, int decimals )
      {
         return NToC(value, length, decimals, ".", "");
      }

      public static string NToC( decimal value, int length, int decimals, string decimalPoint, string thousandSep )
      {
         decimal rounded = Math.Round(value, decimals, MidpointRounding.AwayFromZero);
         string text = rounded.ToString("F" + decimals, CultureInfo.InvariantCulture);
         if ( decimalPoint != "." )
            text = text.Replace(".", decimalPoint);
         if ( text.Length > length )
            return new string('*', length);
         return text.PadLeft(length);
      }
   }
}
