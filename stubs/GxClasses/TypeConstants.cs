// Stand-in for the generator's runtime library: the type codes that pages pass with the values of
// a dynamic cursor's conditions (pr_default.dynParam); the data layer here does not read them.
namespace GeneXus.Utils
{
   public static class TypeConstants
   {
      public const int BOOLEAN = 1;
      public const int SHORT = 2;
      public const int INT = 3;
      public const int LONG = 4;
      public const int STRING = 7;
      public const int DATE = 8;
   }
}
