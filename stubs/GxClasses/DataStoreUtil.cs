// Stand-in for the generator's runtime library: registers the program's data stores in a context.
using GeneXus.Application;
using GeneXus.Data;

namespace GeneXus.Data.NTier
{
   public static class DataStoreUtil
   {
      static readonly string[] names = { "Default", "TimbradoNomina" };

      public static void LoadDataStores( IGxContext context )
      {
         foreach ( string name in names )
         {
            if ( context.GetDataStore(name) == null )
               context.DataStores.Add(new GxDataStore(name));
         }
      }
   }
}
