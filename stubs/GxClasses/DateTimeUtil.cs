// Stand-in for the generator's runtime library: date and time functions. The empty date is
// DateTime.MinValue; the server clock is this machine's local time.
using System;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public class DateTimeUtil
   {
      /// Today's date (no time); the data store name does not change the clock.
      public static DateTime ServerDate( IGxContext context, string dataStore )
      {
         return DateTime.Today;
      }

      /// Now, to the second.
      public static DateTime ServerNow( IGxContext context, string dataStore )
      {
         DateTime now = DateTime.Now;
         return now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
      }

      public static int Year( DateTime d ) { return d.Year; }
      public static int Month( DateTime d ) { return d.Month; }
      public static int Day( DateTime d ) { return d.Day; }
      public static int Hour( DateTime d ) { return d.Hour; }
      public static int Minute( DateTime d ) { return d.Minute; }
      public static int Second( DateTime d ) { return d.Second; }

      /// Whole days from `b` to `a` (a - b), times of day ignored.
      public static int DDiff( DateTime a, DateTime b )
      {
         return (a.Date - b.Date).Days;
      }

      /// `days` days after `d`; the empty date stays empty.
      public static DateTime DAdd( DateTime d, int days )
      {
         return d == DateTime.MinValue ? d : d.AddDays(days);
      }

      /// The date with its time of day set to 00:00:00.
      public static DateTime ResetTime( DateTime d )
      {
         return d.Date;
      }

      /// A date as a URL parameter, "yyyyMMdd" ("" for the empty date); LocalUtil.ParseDateParm
      /// reads it back.
      public static string FormatDateParm( DateTime d )
      {
         return d == DateTime.MinValue ? "" : d.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
      }
   }
}
