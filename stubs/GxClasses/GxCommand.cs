// Stand-in for the generator's runtime library: a statement (or a batch of statements, as T-SQL
// runs them) that a program writes itself and runs on a data store. The batch is split into its
// statements and each is turned into SQLite's SQL (SqliteDialect.TurnBatch) and run in the store's
// transaction. A CREATE or DROP (the reorganization's) is turned as the schema's is (TurnDdl); with
// GX_MASKNOTFOUND a DROP of a table or index that is not there passes.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Mono.Data.Sqlite;

namespace GeneXus.Data.ADO
{
   public class GxCommand
   {
      readonly GxDataStore store;
      readonly string sql;

      public GxCommand( object db, string sql, IGxDataStore dataStore, int timeout, bool hold, bool prepare, object parms )
      {
         store = (GxDataStore)(dataStore ?? db);
         this.sql = sql ?? "";
      }

      public GxErrorMask ErrorMask { get; set; }

      public void ExecuteStmt( )
      {
         store.BeginWrite();
         if ( Regex.IsMatch(sql, @"^\s*(CREATE|DROP)\s", RegexOptions.IgnoreCase) )
         {
            try
            {
               using ( SqliteCommand cmd = store.Connection.CreateCommand() )
               {
                  cmd.CommandText = SqliteDialect.TurnDdl(sql);
                  cmd.ExecuteNonQuery();
               }
            }
            catch ( SqliteException e ) when ( (ErrorMask & GxErrorMask.GX_MASKNOTFOUND) != 0 && e.Message.Contains("no such") )
            {
            }
            return;
         }
         foreach ( string statement in SqliteDialect.TurnBatch(sql, TextColumns()) )
         {
            using ( SqliteCommand cmd = store.Connection.CreateCommand() )
            {
               cmd.CommandText = statement;
               cmd.ExecuteNonQuery();
            }
         }
      }

      /// The names of the text columns of the database's tables: a + between two of them joins
      /// text in T-SQL.
      HashSet<string> TextColumns( )
      {
         HashSet<string> names = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
         using ( SqliteCommand cmd = store.Connection.CreateCommand() )
         {
            cmd.CommandText = "SELECT p.name, p.type FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table'";
            using ( SqliteDataReader r = cmd.ExecuteReader() )
               while ( r.Read() )
                  if ( r.GetString(1).ToUpperInvariant().Contains("TEXT") || r.GetString(1).ToUpperInvariant().Contains("CHAR") )
                     names.Add(r.GetString(0));
         }
         return names;
      }

      public void Drop( )
      {
      }
   }
}
