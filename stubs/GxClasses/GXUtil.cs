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

      public static string UrlEncode( string s )
      {
         return System.Web.HttpUtility.UrlEncode(s ?? "");
      }

      /// The major version of the database server of a data store: the data layer takes the T-SQL
      /// of SQL Server 2005 (9), the first with varchar(MAX).
      public static int DbmsVersion( GeneXus.Application.IGxContext context, string dataStore )
      {
         return 9;
      }

      public static bool IsSQLSERVER2005( GeneXus.Application.IGxContext context, string dataStore )
      {
         return DbmsVersion(context, dataStore) == 9;
      }

      public static short Sleep( int seconds )
      {
         System.Threading.Thread.Sleep(seconds * 1000);
         return 0;
      }

      public static void SaveToEventLog( string source, Exception e )
      {
         Console.Error.WriteLine(source + ": " + e);
      }
   }
}
