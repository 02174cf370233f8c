// Stand-in for the generator's runtime library: error masks of a cursor definition. The SQLite
// stand-in reports duplicates (status 1) and locks (103) whatever the mask; a statement of its own
// (GxCommand) with GX_MASKNOTFOUND passes over a missing table or index.
namespace GeneXus.Data.NTier
{
   [System.Flags]
   public enum GxErrorMask
   {
      GX_NOMASK = 0,
      GX_MASKNOTFOUND = 1,
      GX_MASKLOOPLOCK = 4,
      GX_MASKFOREIGNKEY = 8,
      GX_MASKNULLNF = 16,
      GX_MASKFORMIS = 32
   }
}
