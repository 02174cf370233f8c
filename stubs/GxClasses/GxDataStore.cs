// Stand-in for the generator's runtime library: a named data store, here one SQLite file
// (Mono.Data.Sqlite). The file comes from appSettings "DataStore.<Id>" (relative to the
// application base directory; default App_Data/facturacion.db). A new file gets the T-SQL schema
// of appSettings "DataStore.Schema" (default schema.sql), turned into SQLite's SQL.
// Writes run in a transaction that Commit/Rollback end; Close rolls back what is not committed.
// Connection (GxConnection) connects and disconnects it as the reorganization does.
using System;
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;
using GeneXus.Data.NTier.ADO;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
   public class GxDataStore : IGxDataStore
   {
      static readonly object openLock = new object();
      SqliteConnection connection;
      bool inTransaction;

      public GxDataStore( string id )
      {
         Id = id;
         FileName = SettingPath("DataStore." + id, "App_Data/facturacion.db");
         Connection = new GxConnection(this);
      }

      public GxDataStore( ) : this("")
      {
      }

      public string Id { get; }
      public object Db { get { return this; } }
      public string FileName { get; internal set; }
      public GxConnection Connection { get; }
      /// Why the last connect failed.
      public string ErrDescription { get; internal set; } = "";

      static string SettingPath( string key, string fallback )
      {
         string value = ConfigurationManager.AppSettings[key];
         if ( string.IsNullOrWhiteSpace(value) )
            value = fallback;
         return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, value));
      }

      internal SqliteConnection Sqlite
      {
         get
         {
            if ( connection == null )
               Open();
            return connection;
         }
      }

      void Open( )
      {
         lock ( openLock )
         {
            bool isNew = !File.Exists(FileName);
            string schema = null;
            if ( isNew )
            {
               string schemaFile = SettingPath("DataStore.Schema", "schema.sql");
               if ( !File.Exists(schemaFile) )
                  throw new FileNotFoundException("Database schema not found", schemaFile);
               schema = File.ReadAllText(schemaFile);
               Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            }
            SqliteConnection conn = new SqliteConnection("Data Source=" + FileName + ";Version=3;Journal Mode=WAL;Default Timeout=10");
            conn.Open();
            Execute(conn, "PRAGMA busy_timeout=10000");
            if ( isNew )
            {
               try
               {
                  Execute(conn, "BEGIN");
                  foreach ( string stmt in Regex.Split(schema, @";[ \t]*\r?\n|^\s*GO\s*$", RegexOptions.Multiline) )
                  {
                     if ( stmt.Trim().Length > 0 )
                        Execute(conn, SqliteDialect.TurnDdl(stmt));
                  }
                  Execute(conn, "COMMIT");
               }
               catch
               {
                  // A half-made file must not pass for a database on the next open.
                  conn.Close();
                  foreach ( string suffix in new[] { "", "-wal", "-shm" } )
                     File.Delete(FileName + suffix);
                  throw;
               }
            }
            connection = conn;
         }
      }

      static void Execute( SqliteConnection conn, string sql )
      {
         using ( SqliteCommand cmd = conn.CreateCommand() )
         {
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
         }
      }

      // Called before each write: the first one opens the transaction.
      public void BeginWrite( )
      {
         if ( !inTransaction )
         {
            Execute(Sqlite, "BEGIN IMMEDIATE");
            inTransaction = true;
         }
      }

      public void Commit( )
      {
         if ( inTransaction )
         {
            inTransaction = false;
            Execute(connection, "COMMIT");
         }
      }

      public void Rollback( )
      {
         if ( inTransaction )
         {
            inTransaction = false;
            Execute(connection, "ROLLBACK");
         }
      }

      public void Close( )
      {
         if ( connection != null )
         {
            Rollback();
            connection.Close();
            connection = null;
         }
      }
   }
}
