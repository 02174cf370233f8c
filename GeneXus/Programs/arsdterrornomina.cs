/*
 * Reads the error list from the session as XML, draws one line per item on a single PDF page and
 * sends the file as the response. The file sits in the application's folder with the session id in
 * its name, so each session writes its own file, and a new request from the same session
 * overwrites it.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The window of the receipts that stop a mass stamping (verificainicioprocesotimbradomasivonomina,
   /// verificainicioprocesotimbradoviatico): the list they keep in the session under
   /// "SDTERRORNOMINA", written as a PDF (receipt, employee, RFC, name, reason).
   /// </summary>
   public class arsdterrornomina : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      public arsdterrornomina( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public override void webExecute( )
      {
         AV8SDTErrorNomina = new GxObjectCollection( context, "SDTErrorNomina.SDTErrorNominaItem", "Facturacion", "SdtSDTErrorNomina_SDTErrorNominaItem", "GeneXus.Programs");
         // The collection is rebuilt from the session's XML on each request; nothing here removes
         // the list from the session.
         AV8SDTErrorNomina.FromXml(new GxWebSession( context).Get("SDTERRORNOMINA"), "SDTErrorNomina");
         AV10Archivo = System.IO.Path.Combine(context.GetPhysicalPath( ), "ErroresNomina-"+context.HttpContext.Session.SessionID+".pdf");
         printer = new GxReportBuilderPdf();
         printer.GxSetDocName(AV10Archivo);
         printer.GxStartPage();
         printer.GxAttris("Helvetica", 12, true);
         AV11Y = printer.GxDrawText("Recibos de nómina con errores", 40, 40, 572, 0);
         printer.GxAttris("Helvetica", 8, false);
         // Items are numbered from 1; an empty list gives a page with only the title.
         for ( int i = 1 ; i <= AV8SDTErrorNomina.Count ; i++ )
         {
            AV9Item = (SdtSDTErrorNomina_SDTErrorNominaItem)AV8SDTErrorNomina.Item(i);
            // Each line starts 4 points below the last one. It holds the receipt id as a whole
            // number, the employee number, the RFC, the three name parts and, after a colon, the
            // message.
            AV11Y = printer.GxDrawText(StringUtil.Trim( StringUtil.Str( (decimal)(AV9Item.gxTpr_Timnominaid), 10, 0))+"  "+StringUtil.Trim( AV9Item.gxTpr_Timnominanumempleado)+"  "+StringUtil.Trim( AV9Item.gxTpr_Timnominarfc)+"  "+StringUtil.Trim( AV9Item.gxTpr_Timnominanombre)+" "+StringUtil.Trim( AV9Item.gxTpr_Timnominaapellidopaterno)+" "+StringUtil.Trim( AV9Item.gxTpr_Timnominaapellidomaterno)+": "+StringUtil.Trim( AV9Item.gxTpr_Mensaje), 40, AV11Y+4, 572, 0);
         }
         printer.GxEndPage();
         printer.GxEndDocument();
         context.ResponseContentType( "application/pdf");
         context.HttpContext.Response.WriteFile(AV10Archivo);
         context.CloseConnections();
      }

      private GxObjectCollection AV8SDTErrorNomina ;
      private SdtSDTErrorNomina_SDTErrorNominaItem AV9Item ;
      private string AV10Archivo ;
      private int AV11Y ;
      private GxReportBuilderPdf printer ;
   }
}
