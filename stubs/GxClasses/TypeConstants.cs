// Stand-in for the generator's runtime library: the type codes of the values a dynamic cursor's
// conditions take (dynParam).
namespace GeneXus.Utils
{
   public static class TypeConstants
   {
      public const int SHORT = 2;
      public const int INT = 3;
      public const int LONG = 4;
      public const int STRING = 7;
      public const int DATE = 8;
      public const int BOOLEAN = 10;
   }
}
