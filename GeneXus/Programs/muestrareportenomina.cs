using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Task "Reporte Facturas de nómina" of the stamping periods list: the payroll receipts of a period
   /// and their invoices, on the stamping panel of the period (atimbradonomina.aspx?<CveFteMT>,
   /// <ConfTimCFDINominaId>,<Ejercicio>,<Periodo>, the address the stamping checks go on to).
   /// </summary>
   public class muestrareportenomina : GXProcedure
   {
      public muestrareportenomina( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public muestrareportenomina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_CveFteMT ,
                           int aP1_ConfTimCFDINominaId ,
                           short aP2_ConfTimCFDINominaPeriodoEje ,
                           short aP3_ConfTimCFDINominaPeriodo )
      {
         context.wjLoc = "atimbradonomina.aspx" + "?" + GXUtil.UrlEncode(StringUtil.RTrim(aP0_CveFteMT)) + "," + GXUtil.UrlEncode("" +aP1_ConfTimCFDINominaId) + "," + GXUtil.UrlEncode("" +aP2_ConfTimCFDINominaPeriodoEje) + "," + GXUtil.UrlEncode("" +aP3_ConfTimCFDINominaPeriodo);
         this.cleanup();
      }

      protected void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
      }
   }

}
