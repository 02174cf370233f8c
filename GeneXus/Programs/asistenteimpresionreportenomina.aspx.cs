/*
 * Serves a one-step web form, hosted by the k2bwwmasterpagenostack master page, that collects a
 * range of payment dates and starts the payroll summary report. ExecuteStartEvent loads the K2B
 * context and parses both date fields from the post into fields. DispatchEvents then depends on
 * those fields being filled when it validates the range and passes it to the report procedure. The
 * Render* overrides write the form that posts those same fields and the event name back to this
 * page.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The payroll summary's assistant (task 2 of the stamping periods list): the user types the
   /// range of payment dates (dd/mm/yyyy) and "Imprimir" runs pllamarreporteresumennomina for the
   /// data source of the context, which sends the browser to the report as a PDF.
   /// </summary>
   public class asistenteimpresionreportenomina : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point: it creates its own context, loads the
      /// data stores into it, marks itself as main and applies the K2B3 theme.
      /// </summary>
      public asistenteimpresionreportenomina( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Used when the page runs inside another object: it reuses the caller's context, so
      /// connections and session are shared, and it is not main.
      /// </summary>
      public asistenteimpresionreportenomina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         Form = new GXWebForm();
         Form.Caption = GetPgmdesc( );
         // Form must exist before the master page executes, because the master page calls back
         // into this data area and the Render* methods and GetForm read Form. The master page gets
         // a new GxContext built on the same handle, data stores and HttpContext.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpagenostack", "GeneXus.Programs.k2bwwmasterpagenostack", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute() ;
         // Connections are closed only after the master page and this data area have finished
         // their work for the request.
         context.CloseConnections();
      }

      public override short ExecuteStartEvent( )
      {
         // AV5Context supplies the data source key that is passed to the report.
         new k2bgetcontext(context ).execute( out  AV5Context) ;
         // Both dates are re-read from the posted fields on every request. The check in
         // DispatchEvents treats DateTime.MinValue as no date entered.
         AV6DesdeFechaPago = context.localUtil.CToD( cgiGet( "vDESDEFECHAPAGO"), 2);
         AV7HastaFechaPago = context.localUtil.CToD( cgiGet( "vHASTAFECHAPAGO"), 2);
         return 0 ;
      }

      public override void DispatchEvents( )
      {
         // The name matches the event string that the Imprimir button posts through the hidden
         // _EventName field.
         if ( StringUtil.StrCmp(cgiGet( "_EventName"), "E'IMPRIMIR'.") == 0 )
         {
            // The range is rejected if the start is missing or the end precedes it. For example,
            // start set and end blank gives end = MinValue < start, so the range is rejected.
            // Equal dates pass as a one-day range.
            if ( AV6DesdeFechaPago == DateTime.MinValue || AV7HastaFechaPago < AV6DesdeFechaPago )
            {
               GX_msglist.addItem("Indique el rango de fechas de pago.");
               return  ;
            }
            // A new empty collection is built on every print, so the report receives no
            // preselected payroll-type items.
            AV8ConfTimCFDI = new GxObjectCollection( context, "SDTConfTimCFDINominaTipoNom.SDTConfTimCFDINominaTipoNomItem", "Facturacion", "SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem", "GeneXus.Programs");
            new pllamarreporteresumennomina(context ).execute(  AV5Context.gxTpr_Cveftemt,  AV6DesdeFechaPago,  AV7HastaFechaPago,  AV8ConfTimCFDI) ;
            GxWebStd.gx_redirect( context) ;
         }
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlTextNl( "<title>"+HttpUtility.HtmlEncode( Form.Caption)+"</title>") ;
         AddThemeStyleSheetFile("", "K2B3.css", "");
         context.CloseHtmlHeader();
         context.WriteHtmlTextNl( "<body class=\"Form\">") ;
         // The form posts back to this same page, so the typed dates and the event arrive in the
         // next request.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("asistenteimpresionreportenomina.aspx")+"\" class=\"Form\">") ;
         // Starts empty; the button fills it with its event name before posting.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "Fecha de pago desde ") ;
         // Both edits are filled with the current field values, so after a rejected print the
         // dates the user entered are shown again.
         GxWebStd.gx_single_line_edit( context, "vDESDEFECHAPAGO", context.localUtil.Format(AV6DesdeFechaPago, "99/99/9999"), context.localUtil.Format(AV6DesdeFechaPago, "99/99/9999"), "", "", "", "", "", "", 0, "Attribute", "", "", 1, 1, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "");
         context.WriteHtmlText( " hasta ") ;
         GxWebStd.gx_single_line_edit( context, "vHASTAFECHAPAGO", context.localUtil.Format(AV7HastaFechaPago, "99/99/9999"), context.localUtil.Format(AV7HastaFechaPago, "99/99/9999"), "", "", "", "", "", "", 0, "Attribute", "", "", 1, 1, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "");
         // The last argument, E'IMPRIMIR'., is the event name that DispatchEvents compares
         // against.
         GxWebStd.gx_button_ctrl( context, "IMPRIMIR", "", "Imprimir", "", 5, "Imprimir", "", "", "Button_Standard", 1, 1, "standard", "E'IMPRIMIR'.", "", "", "", "");
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// There is no Enter event; only the Imprimir button triggers processing.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override String GetPgmname( )
      {
         return "AsistenteImpresionReporteNomina" ;
      }

      public override String GetPgmdesc( )
      {
         return "Resumen de nómina" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("asistenteimpresionreportenomina.aspx")  ;
      }

      /// <summary>
      /// Filled by k2bgetcontext in ExecuteStartEvent; only its Cveftemt value is used here.
      /// </summary>
      private SdtK2BContext AV5Context ;
      private DateTime AV6DesdeFechaPago ;
      private DateTime AV7HastaFechaPago ;
      private GxObjectCollection AV8ConfTimCFDI ;
      private GXMasterPage MasterPageObj ;
      private GXWebForm Form ;
   }
}
