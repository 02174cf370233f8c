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

      /// The length without trailing blanks, as the generator's char values (padded to their
      /// size) count it.
      public static int Len( string s )
      {
         return s == null ? 0 : s.TrimEnd(' ').Length;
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

      /// Str without the leading blanks.
      public static string LTrimStr( decimal value, int length, int decimals )
      {
         return LTrim(Str(value, length, decimals));
      }

      /// Up to `length` characters from the 1-based position `start`; empty past the end.
      public static string Substring( string s, int start, int length )
      {
         s = s ?? "";
         if ( start < 1 )
         {
            length += start - 1;
            start = 1;
         }
         if ( length <= 0 || start > s.Length )
            return "";
         return s.Substring(start - 1, Math.Min(length, s.Length - start + 1));
      }

      /// 1-based position of `what` in `s`, searching from the 1-based position `from`; 0 if absent.
      public static int StringSearch( string s, string what, int from )
      {
         s = s ?? "";
         if ( string.IsNullOrEmpty(what) || from > s.Length )
            return 0;
         return s.IndexOf(what, Math.Max(from, 1) - 1, StringComparison.Ordinal) + 1;
      }

      public static string Left( string s, int length )
      {
         return Substring(s, 1, length);
      }

      public static string Right( string s, int length )
      {
         s = s ?? "";
         return length <= 0 ? "" : length >= s.Length ? s : s.Substring(s.Length - length);
      }

      public static string Upper( string s )
      {
         return (s ?? "").ToUpperInvariant();
      }

      public static string Lower( string s )
      {
         return (s ?? "").ToLowerInvariant();
      }

      /// Pads on the left with the first character of `fill` up to `length`; longer text is kept.
      public static string PadL( string s, int length, string fill )
      {
         return (s ?? "").PadLeft(length, string.IsNullOrEmpty(fill) ? ' ' : fill[0]);
      }

      public static string PadR( string s, int length, string fill )
      {
         return (s ?? "").PadRight(length, string.IsNullOrEmpty(fill) ? ' ' : fill[0]);
      }

      /// Every occurrence of `from` replaced by `to`; an empty `from` changes nothing.
      public static string StringReplace( string s, string from, string to )
      {
         return string.IsNullOrEmpty(from) ? (s ?? "") : (s ?? "").Replace(from, to ?? "");
      }

      public static string StrReplace( string s, string from, string to )
      {
         return StringReplace(s, from, to);
      }

      /// CRLF: the program writes multipart and mail bodies with it, where CRLF is the standard.
      public static string NewLine( )
      {
         return "\r\n";
      }

      public static string BoolToStr( bool value )
      {
         return value ? "true" : "false";
      }

      /// "true", "1" and "on" (a checked box) read as true; anything else as false.
      public static bool StrToBool( string s )
      {
         string v = Trim(s).ToLowerInvariant();
         return v == "true" || v == "1" || v == "on";
      }

      public static bool IsNullOrEmpty( string s )
      {
         return string.IsNullOrEmpty(s);
      }
   }
}
