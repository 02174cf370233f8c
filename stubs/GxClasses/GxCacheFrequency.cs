// Stand-in for the generator's runtime library: result caching of a cursor (never cached here).
namespace GeneXus.Data.NTier
{
   public static class GxCacheFrequency
   {
      public const int OFF = 0;
   }
}
