// Stand-in for the generator's runtime library: conversions between text and numbers or dates
// as the user types and reads them. Dates read and show day/month/year (the Mexican order) for
// every date format code the program passes (0 = the context's setting, 2, 3); the empty date is
// DateTime.MinValue and shows as blanks between the separators ("  /  /    ").
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Application;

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

      /// Text through a picture: "@!" upper-cases; "X..." and "" keep the text as it is.
      public string Format( string value, string picture )
      {
         return (picture ?? "").StartsWith("@!") ? StringUtil.Upper(value) : (value ?? "");
      }

      /// A number through a picture: '9' always shows a digit, 'Z' blanks a leading zero, ',' groups
      /// (blank before the first digit shown), '.' starts the decimals. A minus takes the blank left
      /// of the first digit. A number that does not fit gives asterisks. E.g. 1234.5 with
      /// "ZZZ,ZZ9.99" gives "  1,234.50", 7 with "99" gives "07".
      public string Format( decimal value, string picture )
      {
         int point = picture.IndexOf('.');
         int decimals = point < 0 ? 0 : picture.Length - point - 1;
         string intPicture = point < 0 ? picture : picture.Substring(0, point);
         int slots = 0;
         foreach ( char c in intPicture )
            if ( c == '9' || c == 'Z' )
               slots++;
         if ( slots == 0 )
            return value.ToString(CultureInfo.InvariantCulture);
         string[] digits = Math.Round(Math.Abs(value), decimals, MidpointRounding.AwayFromZero)
            .ToString("F" + decimals, CultureInfo.InvariantCulture).Split('.');
         if ( digits[0].Length > slots )
            return new string('*', picture.Length);
         string intDigits = digits[0].PadLeft(slots, '0');
         StringBuilder sb = new StringBuilder();
         bool shown = false;
         int k = 0;
         foreach ( char c in intPicture )
         {
            if ( c == '9' || c == 'Z' )
            {
               char d = intDigits[k++];
               shown |= d != '0' || c == '9';
               sb.Append(shown ? d : ' ');
            }
            else
               sb.Append(shown ? c : ' ');
         }
         if ( value < 0 && (digits[0] + (decimals > 0 ? digits[1] : "")).Trim('0').Length > 0 )
         {
            int first = sb.ToString().LastIndexOf(' ');
            if ( first < 0 )
               return new string('*', picture.Length);
            sb[first] = '-';
         }
         if ( decimals > 0 )
            sb.Append('.').Append(digits[1]);
         return sb.ToString();
      }

      /// A date or date-time through a picture such as "99/99/9999", "99/99/99" or
      /// "99/99/9999 99:99:99"; a picture with ':' and no '/' shows the time only.
      public string Format( DateTime value, string picture )
      {
         return Fill(value, picture, picture.IndexOf('/') >= 0 || picture.IndexOf(':') < 0);
      }

      /// Day, month, year, hour, minute, second fill the picture's runs of '9' in that order (a
      /// two-digit run takes the last two digits); other characters are copied. The empty date
      /// gives blanks in place of the digits.
      static string Fill( DateTime v, string picture, bool withDate )
      {
         int[] parts = withDate ? new[] { v.Day, v.Month, v.Year, v.Hour, v.Minute, v.Second }
                                : new[] { v.Hour, v.Minute, v.Second };
         StringBuilder sb = new StringBuilder();
         int k = 0;
         for ( int i = 0; i < picture.Length; )
         {
            if ( picture[i] != '9' )
            {
               sb.Append(picture[i++]);
               continue;
            }
            int n = 0;
            while ( i + n < picture.Length && picture[i + n] == '9' )
               n++;
            i += n;
            string text = (k < parts.Length ? parts[k++] : 0).ToString("D" + n, CultureInfo.InvariantCulture);
            sb.Append(v == DateTime.MinValue ? new string(' ', n) : text.Substring(text.Length - n));
         }
         return sb.ToString();
      }

      /// A date as "dd/mm/yyyy" with the given separator.
      public string DToC( DateTime value, int format, string separator )
      {
         return Fill(value, "99" + separator + "99" + separator + "9999", true);
      }

      /// A date-time as text: `dateDigits` 8 gives "dd/mm/yy", 10 "dd/mm/yyyy", 0 no date;
      /// `timeDigits` 2, 5 or 8 give "hh", "hh:mm" or "hh:mm:ss", 0 no time. Hours are 0-23
      /// (every caller passes ampm 0).
      public string TToC( DateTime value, int dateDigits, int timeDigits, int ampm, int format,
                          string dateSeparator, string timeSeparator, string separator )
      {
         string date = dateDigits <= 0 ? "" : "99" + dateSeparator + "99" + dateSeparator + (dateDigits >= 10 ? "9999" : "99");
         string time = timeDigits <= 0 ? "" : "99" + (timeDigits >= 5 ? timeSeparator + "99" : "") + (timeDigits >= 8 ? timeSeparator + "99" : "");
         return Fill(value, date + (date.Length > 0 && time.Length > 0 ? separator : "") + time, date.Length > 0);
      }

      /// Reads "d/m/y" (any non-digit separators; a four-digit first part reads as y/m/d) with an
      /// optional time "h:m[:s]" after it. A two-digit year below 50 is 20yy, else 19yy. Blank text
      /// (or separators only) is the empty date. False when the text is no valid date.
      static bool TryParse( string text, out DateTime value )
      {
         value = DateTime.MinValue;
         string s = (text ?? "").Trim(' ', '/', '-', '.', ':');
         if ( s.Length == 0 )
            return true;
         string[] p = Regex.Split(s, "[^0-9]+");
         int[] n = new int[6];
         if ( p.Length < 3 || p.Length > 6 )
            return false;
         for ( int i = 0; i < p.Length; i++ )
            if ( !int.TryParse(p[i], NumberStyles.None, CultureInfo.InvariantCulture, out n[i]) )
               return false;
         bool ymd = p[0].Length == 4;
         int year = ymd ? n[0] : n[2], day = ymd ? n[2] : n[0];
         if ( (ymd ? p[0] : p[2]).Length <= 2 )
            year += year < 50 ? 2000 : 1900;
         if ( year < 1 || year > 9999 || n[1] < 1 || n[1] > 12 || day < 1 || day > DateTime.DaysInMonth(year, n[1])
              || n[3] > 23 || n[4] > 59 || n[5] > 59 )
            return false;
         value = new DateTime(year, n[1], day, n[3], n[4], n[5]);
         return true;
      }

      /// Text to date (time dropped); text that is no date gives the empty date.
      public DateTime CToD( string text, int format )
      {
         DateTime value;
         TryParse(text, out value);
         return value.Date;
      }

      /// 1 when the text is a valid date or blank, 0 otherwise.
      public int VCDate( string text, int format )
      {
         DateTime value;
         return TryParse(text, out value) ? 1 : 0;
      }

      /// Text to date-time; text that is no date gives the empty date.
      public DateTime CToT( string text )
      {
         DateTime value;
         TryParse(text, out value);
         return value;
      }

      public DateTime CToT( string text, int format )
      {
         return CToT(text);
      }

      /// 1 when the text is a valid date-time or blank, 0 otherwise.
      public int VCDateTime( string text, int format, int ampm )
      {
         return VCDate(text, format);
      }

      /// The date of year, month, day; an impossible date gives the empty date.
      public DateTime YMDToD( int year, int month, int day )
      {
         return YMDHMSToT(year, month, day, 0, 0, 0);
      }

      public DateTime YMDHMSToT( int year, int month, int day, int hour, int minute, int second )
      {
         try
         {
            return new DateTime(year, month, day, hour, minute, second);
         }
         catch ( ArgumentOutOfRangeException )
         {
            return DateTime.MinValue;
         }
      }

      /// The server's time of day as "HH:mm:ss" (24 hours).
      public string ServerTime( IGxContext context, string dataStore )
      {
         return DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
      }

      /// A date URL parameter: "yyyyMMdd" as DateTimeUtil.FormatDateParm writes it, else any text
      /// CToD reads; "" is the empty date.
      public DateTime ParseDateParm( string text )
      {
         DateTime value;
         if ( DateTime.TryParseExact((text ?? "").Trim(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out value) )
            return value;
         return CToD(text, 0);
      }
   }
}
