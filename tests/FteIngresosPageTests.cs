/*
 * Exercises the revenue-sources form through a running host: add, fetch, change, refusals and
 * deletion. The constructor submits one GET so that the database exists, then inserts company
 * EMP1, which the form checks as a reference. Add joins the fixed key and description with any
 * further name/value pairs and submits ENTER on a fresh form. Stored values are read back through
 * SerieEntityManagerTests.Scalar.
 */
using System;
using Xunit;

namespace Facturacion.Tests
{
   /// Part 039: the form of the revenue sources tfteingresosaltep.aspx (COQFteIngresos), through the
   /// running host.
   public class FteIngresosPageTests : IDisposable
   {
      readonly WebHost host = new WebHost();

      public FteIngresosPageTests( )
      {
         host.NewBrowser().Open("tfteingresosaltep.aspx").Submit("EGET.", "CVEFTEMT", "EMP1", "CVEFTEING", "1");  // makes the database
         host.Sql("INSERT INTO XI000003 (CveFteMT, NomFteMT) VALUES ('EMP1', 'Empresa uno')");
      }

      public void Dispose( )
      {
         host.Dispose();
      }

      Browser Form( )
      {
         return host.NewBrowser().Open("tfteingresosaltep.aspx");
      }

      Browser Add( string id, params string[] fieldValues )
      {
         // The six extra slots hold the three fixed name/value pairs, and fieldValues follows
         // them. The caller must pass alternating names and values.
         string[] all = new string[fieldValues.Length + 6];
         new[] { "CVEFTEMT", "EMP1", "CVEFTEING", id, "DESFTEING", "Derechos de agua" }.CopyTo(all, 0);
         fieldValues.CopyTo(all, 6);
         return Form().Submit("EENTER.", all);
      }

      [Fact]
      public void RevenueSourceIsAddedFetchedAndChanged( )
      {
         Assert.Equal(new[] { "Datos agregados" }, Add("10", "IMPFTEING", "150.5", "FECVIFTEING", "01/01/2024").Messages());
         Browser page = Form().Submit("EGET.", "CVEFTEMT", "EMP1", "CVEFTEING", "10");
         // The description is stored and shown upper-cased, although it was submitted in mixed
         // case.
         Assert.Equal("DERECHOS DE AGUA", page.Field("DESFTEING"));
         Assert.Equal("01/01/2024", page.Field("FECVIFTEING"));
         // This combined field joins the key and the description as "key - description".
         Assert.Equal("10 - DERECHOS DE AGUA", page.Field("CVEFTEINGDESCRIPCION"));
         // After GET the page holds the existing record, so ENTER updates it rather than adding a
         // new one.
         page.Submit("EENTER.", "IMPFTEING", "200");
         Assert.Equal(new[] { "Datos modificados" }, page.Messages());
         Assert.Equal("200", SerieEntityManagerTests.Scalar(host, "SELECT ImpFteIng FROM COQFteIngresos WHERE CveFteMT = 'EMP1' AND CveFteIng = 10"));
      }

      [Fact]
      public void ValuesOutOfRangeOrMissingReferencesAreRefused( )
      {
         Assert.Equal(new[] { "Campo Tipo de fuente de ingreso fuera de rango" }, Add("11", "TPOFTEING", "XX").Messages());
         Assert.Equal(new[] { "No existe 'CFDIClave Prod Serv'." }, Add("11", "CFDICLAVEPRODSERVID", "84111506").Messages());
         // EMP9 has no row in XI000003, so the company reference is refused.
         Assert.Equal(new[] { "No existe 'Fuente de datos (Empresas)'." }, Form().Submit("EENTER.", "CVEFTEMT", "EMP9", "CVEFTEING", "11").Messages());
         // None of the three refused attempts left a row behind.
         Assert.Equal("0", SerieEntityManagerTests.Scalar(host, "SELECT COUNT(*) FROM COQFteIngresos"));
      }

      [Fact]
      public void RevenueSourceIsDeletedUnlessAReceiptUsesIt( )
      {
         Add("10");
         // The detail row points at source 10 of EMP1 through CveFteIng; its other columns are
         // filled in so the row can be inserted.
         host.Sql("INSERT INTO COQReciboDetalle (CveFteMT, CveCaja, CveFecAsi, CveSerFol, CveFolio, CveDetFolio, CveFteIng, EjeEdoCta, PerEdoCta, ReciboDetImpAntesDev) VALUES ('EMP1', 1, '2024-01-01', 'A', 1, 1, 10, 2024, 1, 0)");
         Browser page = Form().Submit("EGET.", "CVEFTEMT", "EMP1", "CVEFTEING", "10").Submit("EDELETE.");
         Assert.Equal(new[] { "No se puede eliminar: hay registros de Conceptos que lo usan" }, page.Messages());
         host.Sql("DELETE FROM COQReciboDetalle");
         // Once the detail row is gone, a fresh fetch-and-delete succeeds.
         page = Form().Submit("EGET.", "CVEFTEMT", "EMP1", "CVEFTEING", "10").Submit("EDELETE.");
         Assert.Equal(new[] { "Datos eliminados" }, page.Messages());
         Assert.Equal("0", SerieEntityManagerTests.Scalar(host, "SELECT COUNT(*) FROM COQFteIngresos"));
      }
   }
}
