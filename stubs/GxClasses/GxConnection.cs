// Stand-in for the generator's runtime library: the connection of a data store
// (GxDataStore.Connection). Its database is the store's SQLite file.
using System;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
   public class GxConnection
   {
      readonly GxDataStore store;

      internal GxConnection( GxDataStore store )
      {
         this.store = store;
      }

      /// The database file of the store.
      public string Database
      {
         get { return store.FileName; }
         set { store.FileName = value ?? ""; }
      }

      /// 0 once the database is open; 1, with the store's ErrDescription, when it cannot be.
      public short FullConnect( )
      {
         try
         {
            if ( Database.Length == 0 )
               throw new InvalidOperationException("No database file is named");
            store.ErrDescription = "";
            return (short)(store.Sqlite == null ? 1 : 0);
         }
         catch ( Exception e )
         {
            store.ErrDescription = e.Message;
            return 1;
         }
      }

      public short Disconnect( )
      {
         store.Close();
         return 0;
      }

      public SqliteCommand CreateCommand( )
      {
         return store.Sqlite.CreateCommand();
      }
   }
}
