/*
 * Web page that shows one invoice and lets the user send a cancellation request for it. It also
 * has a second entry point, Solicitar, that runs the same request without rendering anything.
 * webExecute reads the two URL parameters, then passes the page to a master page object to
 * execute. S111 loads the invoice into fields that both the rendering and S121 read, so it must
 * run before S121. E12CF2 checks the invoice's state, while S121 makes the HTTP call, writes the
 * log row, updates the state and commits.
 */
using System;
using System.Data;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The cancellation request of a stamped invoice, as wwfacturas links it:
   /// cancelarfactura.aspx?CveFteMT,FacturasId. It shows the invoice (serie-folio, UUID, customer,
   /// total); "Solicitar cancelación" sends the request (UUID, both RFCs and the total that
   /// totalimportefactura gives, the one the SAT status query sends) to the provider's REST service
   /// (COATL/DIRURLPAC3, a session opened with iniciasesioncfdi33), which hands it on to the SAT.
   /// Once the provider takes it, the request is logged in BitacoraSolCanFacturas in state "S" with
   /// its reason and the invoice is put in state "S" until wwbitacorasolcanfacturas verifies it.
   /// </summary>
   public class cancelarfactura : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor: it opens its own context and data stores, and IsMain is true.
      /// </summary>
      public cancelarfactura( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Constructor that reuses an existing context, as needed when Solicitar is called from
      /// another program.
      /// </summary>
      public cancelarfactura( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         Form = new GXWebForm();
         // Parameters arrive by position in URL order: data source key first, then invoice id. The
         // id is parsed as a number and cast to int. The form action built in RenderHtmlOpenForm
         // posts the same two values back in the same order.
         AV8CveFteMT = GetNextPar( );
         AV9FacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
         // initialize resets the display fields and builds pr_default, so it must come before
         // anything reads the invoice.
         initialize();
         Form.Caption = GetPgmdesc( );
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpagenostack", "GeneXus.Programs.k2bwwmasterpagenostack", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute() ;
         // The connections are closed once the master page has finished executing.
         context.CloseConnections();
      }

      public override short ExecuteStartEvent( )
      {
         // When no invoice matches, only a message is added, and the page still renders with empty
         // fields.
         S111 ();
         if ( ! AV30ExisteFactura )
         {
            // Example: for id 42, Str pads the number to 10 positions and Trim removes the
            // padding, so the message reads "No existe la factura 42".
            GX_msglist.addItem("No existe la factura "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9FacturasId), 10, 0)), 1, "");
         }
         return 0 ;
      }

      /// <summary>
      /// Reads the invoice: serie-folio, UUID, state, customer, both RFCs and its total.
      /// </summary>
      protected void S111( )
      {
         // Cursor 0 uses an inner join to the customer, so an invoice without its customer row
         // counts as missing. The data source uses a left join, so a missing data source row does
         // not hide the invoice.
         pr_default.execute(0, new Object[] {AV8CveFteMT, AV9FacturasId});
         AV30ExisteFactura = (pr_default.getStatus(0) != 101);
         if ( AV30ExisteFactura )
         {
            // Example: series "A" (space-padded to 15) and folio 120 give "A120", because both
            // parts are trimmed and joined with no separator.
            AV10SerieFolioFactura = StringUtil.Trim( H00CF2_A95SerieId[0]) + StringUtil.Trim( StringUtil.Str( H00CF2_A96SerieFolioId[0], 10, 0));
            AV11FacturasUUID = StringUtil.Trim( H00CF2_A167FacturasUUID[0]);
            AV12FacturasEstado = H00CF2_A117FacturasEstado[0];
            AV13ClienteRFC = StringUtil.Trim( H00CF2_A19ClienteRFC[0]);
            // ClienteTipoPersona "M" takes the company name; any other value builds first name and
            // both surnames, separated by single spaces.
            if ( StringUtil.StrCmp(H00CF2_A17ClienteTipoPersona[0], "M") == 0 )
            {
               AV14ClienteNombreCompleto = StringUtil.Trim( H00CF2_A6ClienteRazonSocial[0]);
            }
            else
            {
               AV14ClienteNombreCompleto = StringUtil.Trim( H00CF2_A3ClienteNombre[0]) + " " + StringUtil.Trim( H00CF2_A4ClienteApellidoPaterno[0]) + " " + StringUtil.Trim( H00CF2_A5ClienteApellidoMaterno[0]);
            }
            AV15DatosFuenteRFC = StringUtil.Trim( H00CF2_A64DatosFuenteRFC[0]);
            // The total comes from totalimportefactura rather than from the row, and it is
            // computed only when the invoice exists.
            new totalimportefactura(context ).execute(  AV8CveFteMT,  AV9FacturasId, out  AV16TotalImporteFactura) ;
         }
         pr_default.close(0);
      }

      public override void DispatchEvents( )
      {
         // The button posts _EventName with exactly this text. The reason the user typed is read
         // from the form before E12CF2 and S121 put it into the log.
         if ( StringUtil.StrCmp(cgiGet( "_EventName"), "E'SOLICITAR CANCELACION'.") == 0 )
         {
            AV17BitacoraSolCanFacturasObserv = cgiGet( "vBITACORASOLCANFACTURASOBSERV");
            E12CF2 ();
            // S111 runs again after the event, so the page shows the state as it stands after
            // S121's writes.
            S111 ();
         }
      }

      /// <summary>
      /// 'Solicitar cancelacion': the request goes to the provider; taken, it is logged and the
      /// invoice waits in state "S".
      /// </summary>
      protected void E12CF2( )
      {
         // The checks run in order, and each failing one adds a message and stops before any HTTP
         // call. An empty UUID or state "N" means the invoice was never stamped, "C" means already
         // cancelled, and "S" means a request is already pending.
         if ( ! AV30ExisteFactura )
         {
            return;
         }
         if ( String.IsNullOrEmpty(AV11FacturasUUID) || ( StringUtil.StrCmp(AV12FacturasEstado, "N") == 0 ) )
         {
            GX_msglist.addItem("La factura no está timbrada", 1, "");
            return;
         }
         if ( StringUtil.StrCmp(AV12FacturasEstado, "C") == 0 )
         {
            GX_msglist.addItem("La factura ya está cancelada", 1, "");
            return;
         }
         if ( StringUtil.StrCmp(AV12FacturasEstado, "S") == 0 )
         {
            GX_msglist.addItem("La factura ya tiene una solicitud de cancelación pendiente", 1, "");
            return;
         }
         // The user stored in the log comes from the context object that k2bgetcontext returns.
         new k2bgetcontext(context ).execute( out  AV28Context) ;
         // On refusal, AV27Mensaje holds either the provider's message or the HTTP client's error
         // description.
         if ( ! S121( AV28Context.gxTpr_Usuario) )
         {
            GX_msglist.addItem("El proveedor no aceptó la solicitud de cancelación: "+AV27Mensaje, 1, "");
            return;
         }
         GX_msglist.addItem("Solicitud de cancelación enviada al SAT: "+AV27Mensaje);
      }

      /// <summary>
      /// The request of the invoice S111 read goes to the provider (AV27Mensaje: its answer); taken
      /// (true), it is logged with the reason and the user and the invoice waits in state "S".
      /// </summary>
      protected bool S121( string Usuario )
      {
         // The preference is looked up by data source and by the database server's current year.
         // The same year is stored in the log as BitacoraSolCanFacturasEjer.
         AV18EjercicioActual = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
         GXt_char1 = "COATL";
         GXt_char2 = "DIRURLPAC3";
         new locpreferencia(context ).execute( ref  AV8CveFteMT, ref  AV18EjercicioActual, ref  GXt_char1, ref  GXt_char2, ref  AV19DIRURLPAC3, ref  AV20ValNumPref, ref  AV21ValOpcPref, ref  AV22Existe) ;
         // The session is opened first; the key used for Authorization is read from FEDatosFuente
         // only afterwards.
         new iniciasesioncfdi33(context ).execute(  AV8CveFteMT) ;
         AV23DatosFuenteClaveSesion33 = "";
         // Cursor 1 takes the first FEDatosFuente row of this CveFteMT by DatosFuenteId. If there
         // is no such row, the key stays empty and so does the Authorization header.
         pr_default.execute(1, new Object[] {AV8CveFteMT});
         if ( pr_default.getStatus(1) != 101 )
         {
            AV23DatosFuenteClaveSesion33 = H00CF3_A470DatosFuenteClaveSesion33[0];
         }
         pr_default.close(1);
         // Secure 1 makes it an HTTPS request to the trimmed host; together with BaseURL and the
         // "cancel" path the target is /cfdi33/cancel on that host.
         AV24httpclient.Host = StringUtil.Trim( AV19DIRURLPAC3);
         AV24httpclient.BaseURL = "/cfdi33/";
         AV24httpclient.Secure = 1;
         AV24httpclient.Timeout = 180;
         AV24httpclient.AddHeader("Authorization", StringUtil.Trim( AV23DatosFuenteClaveSesion33));
         AV24httpclient.AddHeader("Content-Type", "application/json");
         // The JSON body is built by concatenation. Example: a total of 1160.5 is formatted by Str
         // with 14 positions and 2 decimals and then trimmed, giving "total":"1160.50".
         AV24httpclient.AddString("{\"uuid\":\""+AV11FacturasUUID+"\",\"rfcEmisor\":\""+AV15DatosFuenteRFC+"\",\"rfcReceptor\":\""+AV13ClienteRFC+"\",\"total\":\""+StringUtil.Trim( StringUtil.Str( AV16TotalImporteFactura, 14, 2))+"\"}");
         AV24httpclient.Execute("POST", "cancel");
         AV25CadenaRetornada = AV24httpclient.ToString();
         // The answer is searched as text, with 1-based positions. Example: in
         // {"status":"success","message":"Recibida"} the key "message":" starts at 21, so the text
         // starts at 32. The next quote is at 40, giving length 40-21-11 = 8, which is "Recibida".
         // If the key is absent, the client's error description is used instead.
         AV26Posicion = StringUtil.StringSearch( AV25CadenaRetornada, "\"message\":\"", 1);
         AV27Mensaje = ((AV26Posicion > 0) ? StringUtil.Substring( AV25CadenaRetornada, AV26Posicion+11, StringUtil.StringSearch( AV25CadenaRetornada, "\"", AV26Posicion+11)-AV26Posicion-11) : AV24httpclient.ErrDescription);
         // Only the exact text "status":"success" counts as taken. Anything else returns false,
         // and nothing is logged or changed.
         if ( StringUtil.StringSearch( AV25CadenaRetornada, "\"status\":\"success\"", 1) == 0 )
         {
            return false;
         }
         // The next log id is counted per invoice. Cursor 2 returns the highest existing id, so
         // with ids 1 and 2 already logged the new one is 3; with none it stays 1.
         AV29BitacoraSolCanFacturasId = 1;
         pr_default.execute(2, new Object[] {AV8CveFteMT, AV9FacturasId});
         if ( pr_default.getStatus(2) != 101 )
         {
            AV29BitacoraSolCanFacturasId = H00CF4_A481BitacoraSolCanFacturasId[0]+1;
         }
         pr_default.close(2);
         // The log row is inserted in state "S" with the server date, the current year, the user
         // and the reason; the invoice keys tie it to the invoice.
         pr_default.execute(3, new Object[] {AV29BitacoraSolCanFacturasId, AV18EjercicioActual, Usuario, DateTimeUtil.ServerDate( context, "DEFAULT"), "S", AV17BitacoraSolCanFacturasObserv, AV8CveFteMT, AV9FacturasId});
         pr_default.close(3);
         new actualizaedofacturacancelacion33(context ).execute(  AV8CveFteMT,  AV9FacturasId,  "S") ;
         // The commit follows both the log insert and the state change.
         context.CommitDataStores("CancelarFactura");
         return true;
      }

      /// <summary>
      /// The request of an invoice as 'Solicitar cancelacion' sends it, for hacancelamasivocfdi:
      /// true once the provider takes it; SerieFolio the invoice's, Mensaje the provider's answer.
      /// </summary>
      public bool Solicitar( string CveFteMT ,
                             int FacturasId ,
                             string Observ ,
                             string Usuario ,
                             out string SerieFolio ,
                             out string Mensaje )
      {
         // Solicitar fills the same fields the page uses. initialize runs after the keys are set,
         // since it does not reset them, and before the reason is set, since it would clear it.
         AV8CveFteMT = CveFteMT;
         AV9FacturasId = FacturasId;
         initialize();
         AV17BitacoraSolCanFacturasObserv = Observ;
         // Unlike E12CF2, this path goes straight from S111 to S121.
         S111 ();
         bool taken = S121( Usuario);
         SerieFolio = AV10SerieFolioFactura;
         Mensaje = AV27Mensaje;
         return taken;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         // The caption is HTML-encoded before it is written into the title.
         context.WriteHtmlTextNl( "<title>"+HttpUtility.HtmlEncode( Form.Caption)+"</title>") ;
         AddThemeStyleSheetFile("", "K2B3.css", "");
         context.CloseHtmlHeader();
         context.WriteHtmlTextNl( "<body class=\"Form\">") ;
         // The form posts back to this page with the two parameters URL-encoded, in the order
         // webExecute reads them.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("cancelarfactura.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV8CveFteMT)) + "," + UrlEncode("" +AV9FacturasId)+"\" class=\"Form\">") ;
         // DispatchEvents reads this hidden field to tell which event was fired.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         GxWebStd.gx_table_start( context, "TABLEFACTURA", "TABLEFACTURA", "", "Table", 0, "", "", 1, 2, "", "", 0);
         Field( "SERIEFOLIOFACTURA", "Serie-Folio", AV10SerieFolioFactura, 0);
         Field( "FACTURASUUID", "UUID", AV11FacturasUUID, 0);
         Field( "CLIENTENOMBRECOMPLETO", "Cliente", AV14ClienteNombreCompleto, 0);
         Field( "CLIENTERFC", "RFC del cliente", AV13ClienteRFC, 0);
         // The total is shown with the picture ZZZ,ZZZ,ZZ9.99, trimmed of leading blanks, and is
         // read-only like every row except the reason.
         Field( "vTOTALIMPORTEFACTURA", "Total", StringUtil.Trim( context.localUtil.Format( AV16TotalImporteFactura, "ZZZ,ZZZ,ZZ9.99")), 0);
         Field( "FACTURASESTADO", "Estado", AV12FacturasEstado, 0);
         Field( "vBITACORASOLCANFACTURASOBSERV", "Motivo", AV17BitacoraSolCanFacturasObserv, 1);
         context.WriteHtmlTextNl( "</table>") ;
         // The event text matches the one DispatchEvents compares, with the inner quotes escaped.
         GxWebStd.gx_button_ctrl( context, "BTNSOLICITAR", "", "Solicitar cancelación", "", 5, "Solicitar cancelación", "", "", "BtnEnter", 1, 1, "standard", "E\\'SOLICITAR CANCELACION\\'.", "", "", context.GetButtonType( ), "");
      }

      /// <summary>
      /// A row of the table: the caption and the field (read-only unless enabled).
      /// </summary>
      protected void Field( string name ,
                            string caption ,
                            string value ,
                            int enabled )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK"+name, caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, 0, "");
         context.WriteHtmlText( "</td><td>") ;
         // enabled sets whether the field can be edited and also picks two size arguments: 80 and
         // 500 for the editable reason, 50 and 100 for the read-only fields.
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "", "", "", "", "", 0, "Attribute", "", "", 1, enabled, 0, ((enabled==1) ? 80 : 50), "chr", 1, "row", ((enabled==1) ? 500 : 100), 0, 0, 0, 0, 1, true, "left", "");
         context.WriteHtmlTextNl( "</td></tr>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override bool HasEnterEvent( )
      {
         // There is no Enter event; the button's event is the only action.
         return false ;
      }

      public override String GetPgmname( )
      {
         return "CancelarFactura" ;
      }

      public override String GetPgmdesc( )
      {
         return "Cancelar factura" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("cancelarfactura.aspx")  ;
      }

      /// <summary>
      /// Resets the display fields and creates a new HTTP client, so a later Solicitar call on the
      /// same instance starts clean except for the two keys.
      /// </summary>
      public override void initialize( )
      {
         AV10SerieFolioFactura = "";
         AV11FacturasUUID = "";
         AV12FacturasEstado = "";
         AV13ClienteRFC = "";
         AV14ClienteNombreCompleto = "";
         AV15DatosFuenteRFC = "";
         AV17BitacoraSolCanFacturasObserv = "";
         AV19DIRURLPAC3 = "";
         AV21ValOpcPref = "";
         AV22Existe = "";
         AV24httpclient = new GxHttpClient( );
         // One-element buffers: each fetch writes its columns into slot 0.
         H00CF2_A95SerieId = new string[] {""} ;
         H00CF2_A96SerieFolioId = new decimal[1] ;
         H00CF2_A167FacturasUUID = new string[] {""} ;
         H00CF2_A117FacturasEstado = new string[] {""} ;
         H00CF2_A19ClienteRFC = new string[] {""} ;
         H00CF2_A17ClienteTipoPersona = new string[] {""} ;
         H00CF2_A3ClienteNombre = new string[] {""} ;
         H00CF2_A4ClienteApellidoPaterno = new string[] {""} ;
         H00CF2_A5ClienteApellidoMaterno = new string[] {""} ;
         H00CF2_A6ClienteRazonSocial = new string[] {""} ;
         H00CF2_A64DatosFuenteRFC = new string[] {""} ;
         H00CF3_A470DatosFuenteClaveSesion33 = new string[] {""} ;
         H00CF4_A481BitacoraSolCanFacturasId = new int[1] ;
         // Buffers are listed per cursor in SELECT column order; cursor 3 is the INSERT and has
         // none.
         pr_default = new DataStoreProvider(context, new cancelarfactura__default(),
            new Object[][] {
                new Object[] {
               H00CF2_A95SerieId, H00CF2_A96SerieFolioId, H00CF2_A167FacturasUUID, H00CF2_A117FacturasEstado, H00CF2_A19ClienteRFC, H00CF2_A17ClienteTipoPersona, H00CF2_A3ClienteNombre, H00CF2_A4ClienteApellidoPaterno, H00CF2_A5ClienteApellidoMaterno, H00CF2_A6ClienteRazonSocial,
               H00CF2_A64DatosFuenteRFC
               }
               , new Object[] {
               H00CF3_A470DatosFuenteClaveSesion33
               }
               , new Object[] {
               H00CF4_A481BitacoraSolCanFacturasId
               }
               , new Object[] {
               }
            }
         );
      }

      private bool AV30ExisteFactura ;
      private short AV18EjercicioActual ;
      private int AV9FacturasId ;
      private int AV26Posicion ;
      private int AV29BitacoraSolCanFacturasId ;
      private decimal AV16TotalImporteFactura ;
      private decimal AV20ValNumPref ;
      private string AV8CveFteMT ;
      private string AV10SerieFolioFactura ;
      private string AV11FacturasUUID ;
      private string AV12FacturasEstado ;
      private string AV13ClienteRFC ;
      private string AV14ClienteNombreCompleto ;
      private string AV15DatosFuenteRFC ;
      private string AV17BitacoraSolCanFacturasObserv ;
      private string AV19DIRURLPAC3 ;
      private string AV21ValOpcPref ;
      private string AV22Existe ;
      private string AV23DatosFuenteClaveSesion33 ;
      private string AV25CadenaRetornada ;
      private string AV27Mensaje ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private GxHttpClient AV24httpclient ;
      private SdtK2BContext AV28Context ;
      private IDataStoreProvider pr_default ;
      private string[] H00CF2_A95SerieId ;
      private decimal[] H00CF2_A96SerieFolioId ;
      private string[] H00CF2_A167FacturasUUID ;
      private string[] H00CF2_A117FacturasEstado ;
      private string[] H00CF2_A19ClienteRFC ;
      private string[] H00CF2_A17ClienteTipoPersona ;
      private string[] H00CF2_A3ClienteNombre ;
      private string[] H00CF2_A4ClienteApellidoPaterno ;
      private string[] H00CF2_A5ClienteApellidoMaterno ;
      private string[] H00CF2_A6ClienteRazonSocial ;
      private string[] H00CF2_A64DatosFuenteRFC ;
      private string[] H00CF3_A470DatosFuenteClaveSesion33 ;
      private int[] H00CF4_A481BitacoraSolCanFacturasId ;
      private GXMasterPage MasterPageObj ;
      private GXWebForm Form ;
   }

   public class cancelarfactura__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      /// <summary>
      /// The array is static, so the definitions are built once and shared across instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00CF2;
            prmH00CF2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9FacturasId",SqlDbType.Int,6,0}
            };
            Object[] prmH00CF3;
            prmH00CF3 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0}
            };
            Object[] prmH00CF4;
            prmH00CF4 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9FacturasId",SqlDbType.Int,6,0}
            };
            Object[] prmH00CF5;
            prmH00CF5 = new Object[] {
            new Object[] {"@BitacoraSolCanFacturasId",SqlDbType.Int,6,0} ,
            new Object[] {"@BitacoraSolCanFacturasEjer",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@BitacoraSolCanFacturasUsuario",SqlDbType.Char,10,0} ,
            new Object[] {"@BitacoraSolCanFacturasFecha",SqlDbType.DateTime,8,0} ,
            new Object[] {"@BitacoraSolCanFacturasEdo",SqlDbType.VarChar,1,0} ,
            new Object[] {"@BitacoraSolCanFacturasObserv",SqlDbType.VarChar,500,0} ,
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // The column order of H00CF5's INSERT must match case 3 of setParameters. H00CF4's
            // descending order with TOP 1 gives the highest log id of the invoice.
            def= new CursorDef[] {
                new CursorDef("H00CF2", "SELECT T1.[SerieId], T1.[SerieFolioId], T1.[FacturasUUID], T1.[FacturasEstado], T2.[ClienteRFC], T2.[ClienteTipoPersona], T2.[ClienteNombre], T2.[ClienteApellidoPaterno], T2.[ClienteApellidoMaterno], T2.[ClienteRazonSocial], T3.[DatosFuenteRFC] FROM (([FEFacturas] T1 WITH (NOLOCK) INNER JOIN [FECliente] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ClienteId] = T1.[ClienteId]) LEFT JOIN [FEDatosFuente] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T1.[CveFteMT] AND T3.[DatosFuenteId] = T1.[DatosFuenteId]) WHERE T1.[CveFteMT] = @AV8CveFteMT and T1.[FacturasId] = @AV9FacturasId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CF2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00CF3", "SELECT TOP 1 [DatosFuenteClaveSesion33] FROM [FEDatosFuente] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT ORDER BY [CveFteMT], [DatosFuenteId] ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CF3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00CF4", "SELECT TOP 1 [BitacoraSolCanFacturasId] FROM [BitacoraSolCanFacturas] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT and [FacturasId] = @AV9FacturasId ORDER BY [BitacoraSolCanFacturasId] DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CF4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00CF5", "INSERT INTO [BitacoraSolCanFacturas]([BitacoraSolCanFacturasId], [BitacoraSolCanFacturasEjer], [BitacoraSolCanFacturasUsuario], [BitacoraSolCanFacturasFecha], [BitacoraSolCanFacturasEdo], [BitacoraSolCanFacturasObserv], [CveFteMT], [FacturasId]) VALUES(@BitacoraSolCanFacturasId, @BitacoraSolCanFacturasEjer, @BitacoraSolCanFacturasUsuario, @BitacoraSolCanFacturasFecha, @BitacoraSolCanFacturasEdo, @BitacoraSolCanFacturasObserv, @CveFteMT, @FacturasId)", GxErrorMask.GX_NOMASK,prmH00CF5)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The string lengths follow the column sizes, for example 15 for SerieId, 1 for the
               // state and the person type, and 120 for the company name.
               case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 15);
               ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 50);
               ((string[]) buf[3])[0] = rslt.getString(4, 1);
               ((string[]) buf[4])[0] = rslt.getString(5, 15);
               ((string[]) buf[5])[0] = rslt.getString(6, 1);
               ((string[]) buf[6])[0] = rslt.getString(7, 40);
               ((string[]) buf[7])[0] = rslt.getString(8, 30);
               ((string[]) buf[8])[0] = rslt.getString(9, 30);
               ((string[]) buf[9])[0] = rslt.getString(10, 120);
               ((string[]) buf[10])[0] = rslt.getString(11, 15);
               break;
               // The session key is read with a length of 100.
               case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 100);
               break;
               case 2 :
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
               // Cursors 0 and 2 bind the same two parameters: data source key, then invoice id.
               case 0 :
               case 2 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               break;
               case 1 :
               stmt.SetParameter(1, (string)parms[0]);
               break;
               case 3 :
               // The order follows the INSERT's VALUES list; the year is passed as a short into a
               // SmallInt parameter.
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               stmt.SetParameter(4, (DateTime)parms[3]);
               stmt.SetParameter(5, (string)parms[4]);
               stmt.SetParameter(6, (string)parms[5]);
               stmt.SetParameter(7, (string)parms[6]);
               stmt.SetParameter(8, (int)parms[7]);
               break;
         }
      }

   }

}
