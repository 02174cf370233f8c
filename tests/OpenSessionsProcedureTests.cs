/*
 * Calls the open sessions procedure in-process on a SQLite file that the constructor deletes
 * before each test. Run returns the open session count and the allowed limit as one array so that
 * each can be compared in one assertion. Each test's first call comes before its inserts, and its
 * result is ignored.
 */
using System;
using System.IO;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 020: rdeterminasesionesabiertasweb counts a user's open sessions and reads the user's
   /// limit, on a database made anew from the schema (tests/App.config).
   public class OpenSessionsProcedureTests
   {
      static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "tests.db");

      public OpenSessionsProcedureTests( )
      {
         if ( File.Exists(DbFile) )
            File.Delete(DbFile);
      }

      static void Sql( string sql )
      {
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + DbFile) )
         {
            c.Open();
            new SqliteCommand(sql, c).ExecuteNonQuery();
         }
      }

      static short[] Run( string user )
      {
         short open, allowed;
         new rdeterminasesionesabiertasweb().execute(user, out open, out allowed);
         return new[] { open, allowed };
      }

      [Fact]
      public void CountsTheUsersSessionsAndReadsTheLimit( )
      {
         // Called for a user with no rows; the result is discarded, and the inserts follow.
         Run("nobody");
         Sql("INSERT INTO XI000999 (CveSesionTonalli, CveUsr) VALUES (1, 'ANA'), (2, 'ANA'), (3, 'LUIS')");
         Sql("INSERT INTO XI000063 (CveUsr, AccPerUsu) VALUES ('ANA', 3)");
         // ANA has two of the three sessions and a limit of 3; LUIS's session is not counted.
         Assert.Equal(new short[] { 2, 3 }, Run("ANA"));
      }

      [Fact]
      public void MissingOrNonPositiveLimitBecomesOne( )
      {
         Run("nobody");
         Sql("INSERT INTO XI000063 (CveUsr, AccPerUsu) VALUES ('LUIS', 0)");
         // A stored limit of 0 comes back as 1. NADIE has no limit row at all and also gets 1,
         // with no sessions in both cases.
         Assert.Equal(new short[] { 0, 1 }, Run("LUIS"));
         Assert.Equal(new short[] { 0, 1 }, Run("NADIE"));
      }
   }
}
