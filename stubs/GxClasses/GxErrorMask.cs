// Stand-in for the generator's runtime library: error masks of a cursor definition. The SQLite
// stand-in reports duplicates (status 1) and locks (103) whatever the mask.
namespace GeneXus.Data.NTier
{
   public static class GxErrorMask
   {
      public const int GX_NOMASK = 0;
      public const int GX_MASKNOTFOUND = 1;
      public const int GX_MASKLOOPLOCK = 4;
      public const int GX_MASKFOREIGNKEY = 8;
      public const int GX_MASKNULLNF = 16;
      public const int GX_MASKFORMIS = 32;
   }
}
