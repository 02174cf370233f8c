// Stand-in for the generator's runtime library: a cursor that writes (INSERT, UPDATE, DELETE)
// inside the data store's transaction. An UPDATE or DELETE that touches no row gives 101.
using System;
using GeneXus.Data;

namespace GeneXus.Data.NTier.ADO
{
   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base(def)
      {
      }

      protected override void Run( GxDataStore store )
      {
         store.BeginWrite();
         int rows = command.ExecuteNonQuery();
         bool insert = command.CommandText.TrimStart().StartsWith("INSERT", StringComparison.OrdinalIgnoreCase);
         status = (short)(rows == 0 && !insert ? 101 : 0);
         close();
      }
   }
}
