/*
 * Drives the series page through the running host and checks the folios that a series creates.
 * Each test gets a new host whose database is created by the first page load, with emitter EMP1
 * inserted so that pages keyed by EMP1 find it. Pages are opened by URL as "mode,EMP1,serie,", and
 * forms are submitted with the button name followed by field name and value pairs. Folio rows are
 * counted straight from the database through Scalar.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 002: the series transaction tserie, hosted by entitymanagerserie.aspx, and the folios
   /// that pcreafolios makes for it, through the running host.
   public class SerieEntityManagerTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public SerieEntityManagerTests( )
      {
         // Emitter EMP1 can only be inserted after this load has created XI000003.
         host.NewBrowser().Open("entitymanagerserie.aspx?DSP,EMP1,A,");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      /// The first column of the first row of a query on the application's database.
      internal static string Scalar( WebHost host, string sql )
      {
         using ( SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(host.Root, "App_Data", "facturacion.db")) )
         {
            c.Open();
            using ( SqliteCommand cmd = new SqliteCommand(sql, c) )
               return Convert.ToString(cmd.ExecuteScalar());
         }
      }

      /// <summary>
      /// The URL carries the mode (DSP, INS, UPD or DLT), the emitter and the series key, each
      /// followed by a comma.
      /// </summary>
      Browser Page( string mode, string serie )
      {
         return host.NewBrowser().Open("entitymanagerserie.aspx?" + mode + ",EMP1," + serie + ",");
      }

      /// <summary>
      /// Inserts a series with the given final folio and a fixed approval number and year. The INS
      /// URL leaves the key empty because the key comes from the form.
      /// </summary>
      Browser Add( string serie, string folioFinal )
      {
         return Page("INS", "").Submit("W0002EENTER.", "W0002SERIEID", serie, "W0002SERIEFOLIOFINAL", folioFinal,
                                       "W0002SERIENOAPROBACION", "123", "W0002SERIEANOAPROBACION", "2017");
      }

      /// <summary>
      /// Returns "count max" over the series' folios that are in state N. For example, a series
      /// added with final folio 5 gives "5 5", meaning folios 1 to 5. With no folios the IFNULL
      /// gives "0 0".
      /// </summary>
      string Folios( string serie )
      {
         return Scalar(host, "SELECT COUNT(*) || ' ' || IFNULL(MAX(SerieFolioId), 0) FROM FEFolio WHERE CveFteMT = 'EMP1' AND SerieId = '" + serie + "' AND SerieFolioEstado = 'N'");
      }

      [Fact]
      public void AddedSerieIsShownWithItsNewFolios( )
      {
         Browser page = Add("A", "5");
         Assert.Equal("entitymanagerserie.aspx?DSP,EMP1,A,", page.Url);
         // Trim strips the padding the page places around the number.
         Assert.Equal("5", page.Field("W0002SERIEFOLIOFINAL").Trim());
         Assert.Equal("ADMIN", page.Field("W0002SERIEUSUARIOALTA"));
         Assert.Equal("5 5", Folios("A"));
      }

      [Fact]
      public void RaisingTheLastFolioAddsTheNewOnesWithAWarning( )
      {
         Add("A", "5");
         Browser page = Page("UPD", "A").Submit("W0002EENTER.", "W0002SERIEFOLIOFINAL", "8");
         Assert.Contains("Aviso - El folio final ha sido incrementado, se crearán nuevos folios", page.Messages());
         // Raising the final folio from 5 to 8 adds folios 6, 7 and 8, so the count and the
         // maximum both become 8.
         Assert.Equal("8 8", Folios("A"));
         Assert.Equal("ADMIN", Page("DSP", "A").Field("W0002SERIEUSUARIOMODIFICA"));
      }

      [Fact]
      public void LoweringTheLastFolioIsRefused( )
      {
         Add("A", "5");
         Browser page = Page("UPD", "A").Submit("W0002EENTER.", "W0002SERIEFOLIOFINAL", "3");
         Assert.Equal(new[] { "Error - No es posible reducir el folio final" }, page.Messages());
         Assert.Equal("5", Page("DSP", "A").Field("W0002SERIEFOLIOFINAL").Trim());
      }

      [Fact]
      public void SerieWithoutFoliosIsDeleted( )
      {
         // A final folio of 0 creates no folios, so nothing blocks the delete.
         Add("B", "0");
         Page("DLT", "B").Submit("W0002EENTER.");
         Assert.Contains("El registro no existe", Page("DSP", "B").Messages());
      }

      [Fact]
      public void SerieWithFoliosIsNotDeleted( )
      {
         Add("A", "2");
         Browser page = Page("DLT", "A").Submit("W0002EENTER.");
         Assert.Contains("No se puede eliminar: hay registros de Folio de factura que lo usan", page.Messages());
         Assert.Equal("A", Page("DSP", "A").Field("W0002SERIEID"));
      }

      [Fact]
      public void BlankOrRepeatedSerieIsRefused( )
      {
         Add("A", "1");
         Assert.Equal(new[] { "El registro ya existe" }, Add("A", "3").Messages());
         Assert.Equal(new[] { "Error - Serie invalida" }, Add("", "3").Messages());
         // The refused attempts left the folios of series A unchanged at "1 1".
         Assert.Equal("1 1", Folios("A"));
      }
   }
}
