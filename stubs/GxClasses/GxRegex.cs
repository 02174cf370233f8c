// Stand-in for the generator's runtime library: regular expressions of the program (.NET syntax).
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
   public class GxRegex
   {
      /// Whether the text holds a match of the expression somewhere.
      public static bool IsMatch( string text, string pattern )
      {
         return Regex.IsMatch(text ?? "", pattern ?? "");
      }
   }
}
