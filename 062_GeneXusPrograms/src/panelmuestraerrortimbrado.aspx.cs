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
   /// The payroll receipts the stamping provider refused in the last run (the list the stamping
   /// procedures keep in the session under "Error timbrado"): receipt, employee and the answer.
   /// </summary>
   public class panelmuestraerrortimbrado : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public panelmuestraerrortimbrado( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public panelmuestraerrortimbrado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         Form = new GXWebForm();
         Form.Caption = GetPgmdesc( );
         AV9Errores = new GxObjectCollection( context, "MuestraErrorTimbrado.MuestraErrorTimbradoItem", "Facturacion", "SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem", "GeneXus.Programs");
         AV9Errores.FromXml(new GxWebSession( context).Get("Error timbrado"), "MuestraErrorTimbrado");
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpagenostack", "GeneXus.Programs.k2bwwmasterpagenostack", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute() ;
         context.CloseConnections();
      }

      public override short ExecuteStartEvent( )
      {
         GX_msglist.addItem("No se timbraron "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9Errores.Count), 10, 0))+" recibos de nómina.", 1, "");
         return 0 ;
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
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlTextNl( "<table id=\"GRIDERRORES\" class=\"Grid\"><tr><th>Recibo</th><th>Empleado</th><th>RFC</th><th>Nombre</th><th>Error</th></tr>") ;
         for ( int i = 1 ; i <= AV9Errores.Count ; i++ )
         {
            AV10Error = (SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem)AV9Errores.Item(i);
            context.WriteHtmlTextNl( "<tr><td>"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10Error.gxTpr_Timnominaid), 10, 0))+"</td><td>"+HttpUtility.HtmlEncode( StringUtil.Trim( AV10Error.gxTpr_Numempleado))+"</td><td>"+HttpUtility.HtmlEncode( StringUtil.Trim( AV10Error.gxTpr_Rfcempleado))+"</td><td>"+HttpUtility.HtmlEncode( StringUtil.Trim( AV10Error.gxTpr_Nombreempleado))+"</td><td>"+HttpUtility.HtmlEncode( StringUtil.Trim( AV10Error.gxTpr_Muestraerror))+"</td></tr>") ;
         }
         context.WriteHtmlTextNl( "</table>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
      }

      public override void DispatchEvents( )
      {
      }

      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override String GetPgmname( )
      {
         return "PanelMuestraErrorTimbrado" ;
      }

      public override String GetPgmdesc( )
      {
         return "Errores de timbrado" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("panelmuestraerrortimbrado.aspx")  ;
      }

      private GxObjectCollection AV9Errores ;
      private SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem AV10Error ;
      private GXMasterPage MasterPageObj ;
      private GXWebForm Form ;
   }
}
