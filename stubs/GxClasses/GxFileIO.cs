// Stand-in for the generator's runtime library: the delimited-file reader of a program
// (context.FileIOInstance, dfr* calls): a text file read line by line, each line split into its
// fields by the field delimiter, a field enclosed in the text delimiter kept whole. A call answers
// 0 when it worked; another number tells what failed (no file, end of file, no more fields, a field
// that is not a number or a date).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace GeneXus.Utils
{
   public class GxFileIO
   {
      StreamReader reader;
      List<string> fields = new List<string>();
      int next;
      string fieldDelimiter = ",";
      string textDelimiter = "\"";

      public short dfropen( string fileName, int length, string fieldDelimiter, string textDelimiter, string encoding )
      {
         dfrclose();
         if ( string.IsNullOrWhiteSpace(fileName) || !File.Exists(fileName.Trim()) )
            return -1;
         this.fieldDelimiter = string.IsNullOrEmpty(fieldDelimiter) ? "," : fieldDelimiter;
         this.textDelimiter = textDelimiter ?? "";
         reader = new StreamReader(fileName.Trim(), Encoding.GetEncoding(string.IsNullOrEmpty(encoding) ? "iso-8859-1" : encoding));
         return 0;
      }

      /// The next line: 0, or 1 at the end of the file.
      public short dfrnext( )
      {
         string line = reader == null ? null : reader.ReadLine();
         if ( line == null )
            return 1;
         fields = Split(line);
         next = 0;
         return 0;
      }

      List<string> Split( string line )
      {
         List<string> result = new List<string>();
         StringBuilder field = new StringBuilder();
         bool quoted = false;
         for ( int i = 0; i < line.Length; i++ )
         {
            if ( textDelimiter.Length > 0 && string.CompareOrdinal(line, i, textDelimiter, 0, textDelimiter.Length) == 0 )
            {
               if ( quoted && string.CompareOrdinal(line, i + textDelimiter.Length, textDelimiter, 0, textDelimiter.Length) == 0 )
               {
                  field.Append(textDelimiter);
                  i += 2 * textDelimiter.Length - 1;
               }
               else
               {
                  quoted = !quoted;
                  i += textDelimiter.Length - 1;
               }
            }
            else if ( !quoted && string.CompareOrdinal(line, i, fieldDelimiter, 0, fieldDelimiter.Length) == 0 )
            {
               result.Add(field.ToString());
               field.Clear();
               i += fieldDelimiter.Length - 1;
            }
            else
               field.Append(line[i]);
         }
         result.Add(field.ToString());
         return result;
      }

      bool Next( out string value )
      {
         value = next < fields.Count ? fields[next] : null;
         next++;
         return value != null;
      }

      /// The next field as text (the whole field; the length is the one the caller expects).
      public short dfrgtxt( out string value, int length )
      {
         if ( !Next(out value) )
         {
            value = "";
            return 2;
         }
         return 0;
      }

      /// The next field as a number; an empty field is 0.
      public short dfrgnum( out decimal value )
      {
         string text;
         value = 0;
         if ( !Next(out text) )
            return 2;
         text = text.Trim();
         if ( text.Length == 0 )
            return 0;
         return (short)(decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? 0 : 3);
      }

      /// The next field as a date written in the given order of day, month and year ("dmy",
      /// "ymd", "mdy") with the given separator.
      public short dfrgdate( out DateTime value, string format, string separator )
      {
         string text;
         value = DateTime.MinValue;
         if ( !Next(out text) )
            return 2;
         string[] parts = text.Trim().Split(new[] { string.IsNullOrEmpty(separator) ? "/" : separator }, StringSplitOptions.None);
         string order = (format ?? "dmy").ToLowerInvariant();
         int day, month, year;
         if ( parts.Length != 3 || order.Length != 3
              || !int.TryParse(parts[order.IndexOf('d')], out day) || !int.TryParse(parts[order.IndexOf('m')], out month) || !int.TryParse(parts[order.IndexOf('y')], out year)
              || month < 1 || month > 12 || year < 1 || year > 9999 || day < 1 || day > DateTime.DaysInMonth(year, month) )
            return 4;
         value = new DateTime(year, month, day);
         return 0;
      }

      public short dfrclose( )
      {
         if ( reader != null )
         {
            reader.Dispose();
            reader = null;
         }
         fields = new List<string>();
         return 0;
      }
   }
}
