/*
 * Sends by mail each stamped invoice from a list kept in the session. ExecuteStartEvent rebuilds
 * the list from the session's XML and fetches each invoice's stored XML. It skips any invoice
 * whose XML text has no UUID attribute. For the others it hands a PDF path to rformatocfdi33email
 * and pguardapdfbasedatos and writes the XML to a file named after the UUID. It then saves that
 * file through pguardaxmlbasedatos and calls the mail procedure. A counter of the invoices that
 * reached the mail step decides whether the final warning is shown.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// The invoices of a mass run (genererxmljsonmultiple, generarxmlmultiple), which leave their
   /// list in the session ("Guarda facturas multiples"):
   /// cfdipdfxmlmultiple.aspx?CveFteMT,PortalOpergob. Each one stamped (its stored XML holds the
   /// stamp's UUID) has its PDF and stamped XML sent by mail to the invoice's address, as cfdipdfxml
   /// sends one; the page then shows what each sending said.
   /// </summary>
   public class cfdipdfxmlmultiple : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public cfdipdfxmlmultiple( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public cfdipdfxmlmultiple( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         Form = new GXWebForm();
         // Parameters are read in a fixed order: source key first, then PortalOpergob.
         AV8CveFteMT = GetNextPar( );
         AV9PortalOpergob = GetNextPar( );
         Form.Caption = GetPgmdesc( );
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpagenostack", "GeneXus.Programs.k2bwwmasterpagenostack", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute() ;
         context.CloseConnections();
      }

      public override short ExecuteStartEvent( )
      {
         // The item type given here must match the one serialized under the session key so that
         // FromXml can rebuild the items.
         GxObjectCollection facturas = new GxObjectCollection( context, "SdtFacturas.SdtFacturasItem", "Facturacion", "SdtSdtFacturas_SdtFacturasItem", "GeneXus.Programs");
         facturas.FromXml(new GxWebSession( context).Get("Guarda facturas multiples"), "");
         // One writer is created here and reopened for each invoice's XML file inside the loop.
         GXXMLWriter xml = new GXXMLWriter(context.GetPhysicalPath());
         int enviadas = 0;
         // Collection items are 1-based, hence i runs from 1 to Count. An empty list runs no
         // iteration and ends in the warning.
         for ( int i = 1 ; i <= facturas.Count ; i++ )
         {
            int facturasId = ((SdtSdtFacturas_SdtFacturasItem)facturas.Item(i)).gxTpr_Facturasid;
            string cadenaXML;
            new retornaxmlfactura(context ).execute(  AV8CveFteMT,  facturasId, out  cadenaXML) ;
            // StringSearch gives the 1-based position of the first occurrence of UUID=" and
            // returns 0 when it is absent.
            int uuid = StringUtil.StringSearch( cadenaXML, "UUID=\"", 1);
            // Invoices without that attribute are skipped and not counted.
            if ( uuid == 0 )
            {
               continue;
            }
            // The UUID value starts 6 characters after the match, the length of UUID=", and 36
            // characters are taken. E.g. a match at position 101 takes characters 107 to 142 as
            // the file name stem.
            string nombre = "./certificados_llaves/XMLCFDI/" + StringUtil.Substring( cadenaXML, uuid+6, 36);
            string archivoPDF = nombre + "_.pdf";
            string archivoXML = nombre + "_.xml";
            // The steps run in a fixed order. The PDF path goes to rformatocfdi33email and then to
            // pguardapdfbasedatos. The XML is written to disk and then saved. Only after both is
            // the mail procedure called.
            new rformatocfdi33email(context ).execute( ref  AV8CveFteMT, ref  facturasId, ref  archivoPDF) ;
            new pguardapdfbasedatos(context ).execute(  AV8CveFteMT, ref  facturasId, ref  archivoPDF) ;
            // The stored XML is written unchanged as raw text, and the writer is closed before its
            // path is passed to pguardaxmlbasedatos.
            xml.Open(archivoXML);
            xml.WriteRawText(cadenaXML);
            xml.Close();
            new pguardaxmlbasedatos(context ).execute(  AV8CveFteMT, ref  facturasId, ref  archivoXML) ;
            new penviarfacturaviamail(context ).execute(  AV8CveFteMT, ref  facturasId) ;
            // Counts only invoices that reached the mail step; skipped ones do not count toward
            // avoiding the warning.
            enviadas++;
         }
         if ( enviadas == 0 )
         {
            GX_msglist.addItem("Aviso - No hay facturas timbradas que enviar");
         }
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
         return "CFDIPDFXMLMultiple" ;
      }

      public override String GetPgmdesc( )
      {
         return "Envío de facturas timbradas" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("cfdipdfxmlmultiple.aspx")  ;
      }

      private string AV8CveFteMT ;
      private string AV9PortalOpergob ;
      private GXMasterPage MasterPageObj ;
      private GXWebForm Form ;
   }
}
