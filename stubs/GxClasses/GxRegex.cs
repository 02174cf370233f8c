// Stand-in for the generator's runtime library: regular expressions on strings (the .NET ones).
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
   public static class GxRegex
   {
      public static bool IsMatch( string text, string pattern )
      {
         return Regex.IsMatch(text ?? "", pattern ?? "");
      }
   }
}
