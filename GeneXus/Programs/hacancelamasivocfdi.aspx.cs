/*
 * Shows a two-field form, customer RFC and reason, and on its button asks cancelarfactura to
 * request the cancellation of each matching invoice of the emitter, one request per row. The
 * emitter key and the user come as the page's two URL parameters; webExecute reads them and
 * RenderHtmlOpenForm writes them back into the form's action, so the post carries them again.
 * DispatchEvents reads the posted fields and runs E12CM2, which walks cursor H00CM2 through the
 * one-element buffer that initialize hands to the provider and getResults fills. Two counters,
 * rows found and requests accepted, choose the final messages.
 */
using System;
using System.Data;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The mass cancellation of wwfacturas' button "Cancelación masiva":
   /// hacancelamasivocfdi.aspx?CveFteMT,Usuario. It asks a customer's RFC and the reason; its button
   /// sends, for each invoice of the emitter to a customer of that RFC that cancelarfactura takes
   /// (stamped, not cancelled, no request pending), cancelarfactura's own request, logged with the
   /// given user; then it says how many were sent and names each invoice the provider refused.
   /// </summary>
   public class hacancelamasivocfdi : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public hacancelamasivocfdi( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public hacancelamasivocfdi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         Form = new GXWebForm();
         // The two URL parameters are read in order, emitter key then user, before initialize,
         // which leaves them untouched.
         AV8CveFteMT = GetNextPar( );
         AV9Usuario = GetNextPar( );
         initialize();
         Form.Caption = GetPgmdesc( );
         // The master page gets its own context over the same handle, data stores and HTTP
         // context, and draws this page as its data area.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpagenostack", "GeneXus.Programs.k2bwwmasterpagenostack", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute() ;
         context.CloseConnections();
      }

      public override short ExecuteStartEvent( )
      {
         return 0 ;
      }

      public override void DispatchEvents( )
      {
         // Only the button's event is handled; any other posted event name leaves the page without
         // action.
         if ( StringUtil.StrCmp(cgiGet( "_EventName"), "E'CANCELAR FACTURAS'.") == 0 )
         {
            // The RFC is trimmed, so a field of spaces counts as empty in E12CM2; the reason is
            // passed on as typed.
            AV10ClienteRFC = StringUtil.Trim( cgiGet( "vCLIENTERFC"));
            AV11BitacoraSolCanFacturasObserv = cgiGet( "vBITACORASOLCANFACTURASOBSERV");
            E12CM2 ();
         }
      }

      /// <summary>
      /// 'Cancelar facturas': the request of each invoice of the customer, one by one.
      /// </summary>
      protected void E12CM2( )
      {
         // Without an RFC nothing is queried and no counter is reset.
         if ( String.IsNullOrEmpty(AV10ClienteRFC) )
         {
            GX_msglist.addItem("Indique el RFC del cliente", 1, "");
            return;
         }
         AV12Enviadas = 0;
         AV13Encontradas = 0;
         // Parameters go as emitter key then RFC, the order setParameters binds them in.
         pr_default.execute(0, new Object[] {AV8CveFteMT, AV10ClienteRFC});
         // Each execute and readNext puts the current row's FacturasId into
         // H00CM2_A93FacturasId[0]; the loop ends when getStatus reports 101, once no row is left.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Every row read is counted, whether the provider accepts its request or not: five
            // invoices with two refused give Encontradas 5 and Enviadas 3.
            AV13Encontradas = (short)(AV13Encontradas+1);
            if ( new cancelarfactura(context ).Solicitar(  AV8CveFteMT,  H00CM2_A93FacturasId[0],  AV11BitacoraSolCanFacturasObserv,  AV9Usuario, out  AV14SerieFolioFactura, out  AV15Mensaje) )
            {
               AV12Enviadas = (short)(AV12Enviadas+1);
            }
            else
            {
               // Solicitar hands back the invoice's series and folio and the provider's message
               // through its out arguments, which name the refused invoice here.
               GX_msglist.addItem("El proveedor no aceptó la solicitud de cancelación de "+AV14SerieFolioFactura+": "+AV15Mensaje, 1, "");
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Zero rows means no invoice passed the query's filters, which differs from every request
         // being refused; that case still reaches the count message, with 0.
         if ( AV13Encontradas == 0 )
         {
            GX_msglist.addItem("No hay facturas del RFC "+AV10ClienteRFC+" que cancelar", 1, "");
            return;
         }
         // Str with width 4 pads the count and Trim removes the padding: 3 becomes "   3" and then
         // "3".
         GX_msglist.addItem("Solicitudes de cancelación enviadas al SAT: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV12Enviadas), 4, 0)));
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
         // The action repeats both parameters, right-trimmed and URL-encoded, so the post reaches
         // webExecute with the same emitter key and user.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("hacancelamasivocfdi.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV8CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(AV9Usuario))+"\" class=\"Form\">") ;
         // DispatchEvents reads this hidden field to choose the event.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         GxWebStd.gx_table_start( context, "TABLECANCELACION", "TABLECANCELACION", "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKCLIENTERFC", "RFC del cliente", "", "", "", "", "", "TextBlock", 0, "", 1, 1, 0, "");
         context.WriteHtmlText( "</td><td>") ;
         // The RFC field's sizes of 15 match the 15-character RFC parameter of H00CM2.
         GxWebStd.gx_single_line_edit( context, "vCLIENTERFC", AV10ClienteRFC, AV10ClienteRFC, "", "", "", "", "", "", 0, "Attribute", "", "", 1, 1, 0, 15, "chr", 1, "row", 15, 0, 0, 0, 0, 1, true, "left", "");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKvBITACORASOLCANFACTURASOBSERV", "Motivo", "", "", "", "", "", "TextBlock", 0, "", 1, 1, 0, "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, "vBITACORASOLCANFACTURASOBSERV", AV11BitacoraSolCanFacturasObserv, AV11BitacoraSolCanFacturasObserv, "", "", "", "", "", "", 0, "Attribute", "", "", 1, 1, 0, 80, "chr", 1, "row", 500, 0, 0, 0, 0, 1, true, "left", "");
         context.WriteHtmlTextNl( "</td></tr></table>") ;
         // Its event name has to stay in step with the string compared in DispatchEvents.
         GxWebStd.gx_button_ctrl( context, "BTNCANCELAR", "", "Cancelar facturas", "", 5, "Cancelar facturas", "", "", "BtnEnter", 1, 1, "standard", "E\\'CANCELAR FACTURAS\\'.", "", "", context.GetButtonType( ), "");
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override String GetPgmname( )
      {
         return "HACancelaMasivoCFDI" ;
      }

      public override String GetPgmdesc( )
      {
         return "Cancelación masiva de facturas por RFC" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("hacancelamasivocfdi.aspx")  ;
      }

      public override void initialize( )
      {
         AV10ClienteRFC = "";
         AV11BitacoraSolCanFacturasObserv = "";
         AV14SerieFolioFactura = "";
         AV15Mensaje = "";
         // A one-element array: the provider receives it in the buffer list and getResults writes
         // each row's FacturasId into element 0.
         H00CM2_A93FacturasId = new int[1] ;
         pr_default = new DataStoreProvider(context, new hacancelamasivocfdi__default(),
            new Object[][] {
                new Object[] {
               H00CM2_A93FacturasId
               }
            }
         );
      }

      private short AV12Enviadas ;
      private short AV13Encontradas ;
      private string AV8CveFteMT ;
      private string AV9Usuario ;
      private string AV10ClienteRFC ;
      private string AV11BitacoraSolCanFacturasObserv ;
      private string AV14SerieFolioFactura ;
      private string AV15Mensaje ;
      private IDataStoreProvider pr_default ;
      private int[] H00CM2_A93FacturasId ;
      private GXMasterPage MasterPageObj ;
      private GXWebForm Form ;
   }

   public class hacancelamasivocfdi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once into the static def, shared by every instance.
         if ( def == null )
         {
            Object[] prmH00CM2;
            prmH00CM2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV10ClienteRFC",SqlDbType.Char,15,0}
            };
            // Rows qualify when they belong to the emitter, their customer's RFC matches,
            // FacturasUUID isn't empty and FacturasEstado is none of 'N', 'C' and 'S'; ordering by
            // key sends the requests in invoice order.
            def= new CursorDef[] {
                new CursorDef("H00CM2", "SELECT T1.[FacturasId] FROM ([FEFacturas] T1 WITH (NOLOCK) INNER JOIN [FECliente] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ClienteId] = T1.[ClienteId]) WHERE T1.[CveFteMT] = @AV8CveFteMT and T2.[ClienteRFC] = @AV10ClienteRFC and T1.[FacturasUUID] <> '' and T1.[FacturasEstado] <> 'N' and T1.[FacturasEstado] <> 'C' and T1.[FacturasEstado] <> 'S' ORDER BY T1.[CveFteMT], T1.[FacturasId] ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only FacturasId is selected, so column 1 is the whole row.
               case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
               // Parameter 1 is the emitter key and 2 the RFC, as parms arrives from E12CM2.
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               break;
         }
      }

   }

}
