// Stand-in for the generator's runtime library: assorted helpers.
using System;
using System.Text;

namespace GeneXus.Utils
{
   public class GXUtil
   {
      /// A string as a quoted JavaScript/JSON constant.
      public static string JSonString( string s )
      {
         StringBuilder sb = new StringBuilder("\"");
         foreach ( char c in s ?? "" )
         {
            switch ( c )
            {
               case '"': sb.Append("\\\""); break;
               case '\\': sb.Append("\\\\"); break;
               case '\n': sb.Append("\\n"); break;
               case '\r': sb.Append("\\r"); break;
               case '\t': sb.Append("\\t"); break;
               default:
                  if ( c < ' ' || c == '<' || c == '>' )
                     sb.Append("\\u").Append(((int)c).ToString("x4"));
                  else
                     sb.Append(c);
                  break;
            }
         }
         return sb.Append('"').ToString();
      }

      public static string EncodeJSConstant( string s )
      {
         string quoted = JSonString(s);
         return quoted.Substring(1, quoted.Length - 2);
      }

      /// Spaces as "+", as the web's encoding does; through System.Net, since HttpUtility outside a
      /// web request installs the web's configuration in place of the program's (procedures run
      /// in-process lose their settings).
      public static string UrlEncode( string s )
      {
         return System.Net.WebUtility.UrlEncode(s ?? "");
      }

      public static void SaveToEventLog( string source, Exception e )
      {
         Console.Error.WriteLine(source + ": " + e);
      }
   }
}
