// Stand-in for the generator's runtime library: a cursor that reads rows (SELECT).
using GeneXus.Data;

namespace GeneXus.Data.NTier.ADO
{
   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base(def)
      {
      }

      protected override void Run( GxDataStore store )
      {
         reader = command.ExecuteReader();
         Fetch();
      }
   }
}
