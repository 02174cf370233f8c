/*
 * Serves the invoice-detail web component on the server. It registers the client script, gives
 * every control an internal name and a default enabled or visible state, and answers the client's
 * AJAX calls. The GX…097 handlers work out one value each (a line's tax, or its line number) and
 * write it as a JavaScript array literal. The Valid_ handlers copy the posted values into the
 * A-prefixed fields, check the invoice, client, product and unit of measure through numbered
 * cursors on pr_default, and return refreshed values plus the message list as JSON. Handlers share
 * class fields (A-fields, AnyError flags, Gx_mode, isValidOutput), and Valid_ responses are
 * positional, so the order of Add calls sets the response layout.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;

namespace GeneXus.Programs
{
   public partial class tfacturadetalle : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Registers the component's client script with the query-string suffix exactly as given.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("tfacturadetalle.js", "?17204118");
      }
      /// <summary>
      /// Every internal name is sPrefix plus a fixed upper-case id, so two instances of the
      /// component with different prefixes produce distinct control ids on one page.
      /// </summary>
      protected void init_default_properties( )
      {
         edtCveFteMT_Internalname = sPrefix+"CVEFTEMT";
         edtFacturasId_Internalname = sPrefix+"FACTURASID";
         lblTextblockserieid_Internalname = sPrefix+"TEXTBLOCKSERIEID";
         edtSerieId_Internalname = sPrefix+"SERIEID";
         lblTextblockseriefolioid_Internalname = sPrefix+"TEXTBLOCKSERIEFOLIOID";
         edtSerieFolioId_Internalname = sPrefix+"SERIEFOLIOID";
         lblTextblockclienteid_Internalname = sPrefix+"TEXTBLOCKCLIENTEID";
         edtClienteId_Internalname = sPrefix+"CLIENTEID";
         edtClienteNombreCompleto_Internalname = sPrefix+"CLIENTENOMBRECOMPLETO";
         lblTextblockclienterfc_Internalname = sPrefix+"TEXTBLOCKCLIENTERFC";
         edtClienteRFC_Internalname = sPrefix+"CLIENTERFC";
         tblTable2_Internalname = sPrefix+"TABLE2";
         grpDatos_factura_Internalname = sPrefix+"DATOS_FACTURA";
         lblTextblockfacturadetalleid_Internalname = sPrefix+"TEXTBLOCKFACTURADETALLEID";
         edtFacturaDetalleId_Internalname = sPrefix+"FACTURADETALLEID";
         lblTextblockbienesserviciosid_Internalname = sPrefix+"TEXTBLOCKBIENESSERVICIOSID";
         edtBienesServiciosId_Internalname = sPrefix+"BIENESSERVICIOSID";
         edtBienesServiciosDescripcion_Internalname = sPrefix+"BIENESSERVICIOSDESCRIPCION";
         lblTextblockfacturadetalledescripcionext_Internalname = sPrefix+"TEXTBLOCKFACTURADETALLEDESCRIPCIONEXT";
         edtFacturaDetalleDescripcionExt_Internalname = sPrefix+"FACTURADETALLEDESCRIPCIONEXT";
         lblTextblockbienesserviciospreciofijo_Internalname = sPrefix+"TEXTBLOCKBIENESSERVICIOSPRECIOFIJO";
         cmbBienesServiciosPrecioFijo_Internalname = sPrefix+"BIENESSERVICIOSPRECIOFIJO";
         lblTextblockbienesserviciosasignardescuento_Internalname = sPrefix+"TEXTBLOCKBIENESSERVICIOSASIGNARDESCUENTO";
         cmbBienesServiciosAsignarDescuento_Internalname = sPrefix+"BIENESSERVICIOSASIGNARDESCUENTO";
         lblTextblockfacturadetallecantidad_Internalname = sPrefix+"TEXTBLOCKFACTURADETALLECANTIDAD";
         edtFacturaDetalleCantidad_Internalname = sPrefix+"FACTURADETALLECANTIDAD";
         lblTextblockfacturadetallebienservicioprecio_Internalname = sPrefix+"TEXTBLOCKFACTURADETALLEBIENSERVICIOPRECIO";
         edtFacturaDetalleBienServicioPrecio_Internalname = sPrefix+"FACTURADETALLEBIENSERVICIOPRECIO";
         lblTextblockunidadmedidaid_Internalname = sPrefix+"TEXTBLOCKUNIDADMEDIDAID";
         edtUnidadMedidaId_Internalname = sPrefix+"UNIDADMEDIDAID";
         edtUnidadMedidaDescripcion_Internalname = sPrefix+"UNIDADMEDIDADESCRIPCION";
         lblTextblockfacturadetalledescuentobienservicio_Internalname = sPrefix+"TEXTBLOCKFACTURADETALLEDESCUENTOBIENSERVICIO";
         edtFacturaDetalleDescuentoBienServicio_Internalname = sPrefix+"FACTURADETALLEDESCUENTOBIENSERVICIO";
         lblTextblockfacturadetallesubtotal_Internalname = sPrefix+"TEXTBLOCKFACTURADETALLESUBTOTAL";
         edtFacturaDetalleSubTotal_Internalname = sPrefix+"FACTURADETALLESUBTOTAL";
         lblTextblockfacturadetalleimpuesto_Internalname = sPrefix+"TEXTBLOCKFACTURADETALLEIMPUESTO";
         edtFacturaDetalleImpuesto_Internalname = sPrefix+"FACTURADETALLEIMPUESTO";
         lblTextblockfacturadetalletotal_Internalname = sPrefix+"TEXTBLOCKFACTURADETALLETOTAL";
         edtFacturaDetalleTotal_Internalname = sPrefix+"FACTURADETALLETOTAL";
         tblTable3_Internalname = sPrefix+"TABLE3";
         grpDatos_bien_servicio_Internalname = sPrefix+"DATOS_BIEN_SERVICIO";
         tblTable1_Internalname = sPrefix+"TABLE1";
         tblK2btabletrndataareacontainer_Internalname = sPrefix+"K2BTABLETRNDATAAREACONTAINER";
         bttEnter_Internalname = sPrefix+"ENTER";
         bttCancel_Internalname = sPrefix+"CANCEL";
         tblActionscontainerbuttons_Internalname = sPrefix+"ACTIONSCONTAINERBUTTONS";
         Form.Internalname = sPrefix+"FORM";
         imgprompt_1_30_Internalname = sPrefix+"PROMPT_1_30";
      }

      /// <summary>
      /// Runs init_default_properties first, then sets default states. Enabled 0 marks fields
      /// filled by lookups or calculation: client, series, folio, totals, tax, descriptions, unit
      /// of measure and both combos. Enabled 1 marks fields the user types into. The discount and
      /// price fields start enabled here, but Valid_Bienesserviciosid can switch either one to 0
      /// according to the product's flags.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties();
         edtClienteRFC_Jsonclick = "";
         edtClienteRFC_Enabled = 0;
         edtClienteNombreCompleto_Jsonclick = "";
         edtClienteNombreCompleto_Enabled = 0;
         edtClienteId_Jsonclick = "";
         edtClienteId_Enabled = 0;
         edtSerieFolioId_Jsonclick = "";
         edtSerieFolioId_Enabled = 0;
         edtSerieId_Jsonclick = "";
         edtSerieId_Enabled = 0;
         edtFacturasId_Jsonclick = "";
         edtFacturasId_Enabled = 1;
         edtFacturasId_Visible = 1;
         edtCveFteMT_Jsonclick = "";
         edtCveFteMT_Enabled = 1;
         edtCveFteMT_Visible = 1;
         edtFacturaDetalleTotal_Jsonclick = "";
         edtFacturaDetalleTotal_Enabled = 0;
         edtFacturaDetalleImpuesto_Jsonclick = "";
         edtFacturaDetalleImpuesto_Enabled = 0;
         edtFacturaDetalleSubTotal_Jsonclick = "";
         edtFacturaDetalleSubTotal_Enabled = 0;
         edtFacturaDetalleDescuentoBienServicio_Jsonclick = "";
         edtFacturaDetalleDescuentoBienServicio_Enabled = 1;
         edtUnidadMedidaDescripcion_Jsonclick = "";
         edtUnidadMedidaDescripcion_Enabled = 0;
         edtUnidadMedidaId_Jsonclick = "";
         edtUnidadMedidaId_Enabled = 0;
         edtFacturaDetalleBienServicioPrecio_Jsonclick = "";
         edtFacturaDetalleBienServicioPrecio_Enabled = 1;
         edtFacturaDetalleCantidad_Jsonclick = "";
         edtFacturaDetalleCantidad_Enabled = 1;
         cmbBienesServiciosAsignarDescuento_Jsonclick = "";
         cmbBienesServiciosAsignarDescuento.Enabled = 0;
         cmbBienesServiciosPrecioFijo_Jsonclick = "";
         cmbBienesServiciosPrecioFijo.Enabled = 0;
         edtFacturaDetalleDescripcionExt_Enabled = 1;
         edtBienesServiciosDescripcion_Jsonclick = "";
         edtBienesServiciosDescripcion_Enabled = 0;
         // The prompt image for PROMPT_1_30 starts visible with an empty link.
         imgprompt_1_30_Visible = 1;
         imgprompt_1_30_Link = "";
         edtBienesServiciosId_Jsonclick = "";
         edtBienesServiciosId_Enabled = 1;
         edtFacturaDetalleId_Jsonclick = "";
         edtFacturaDetalleId_Enabled = 1;
         bttCancel_Visible = 1;
         bttEnter_Caption = "Confirm";
         bttEnter_Enabled = 1;
         bttEnter_Visible = 1;
         // Sets the component's CSS class and the message-list display mode used by the responses
         // built below.
         this_Class = "ErrorViewer";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Has an empty body, so the calls to it in each Valid_ handler, placed between the lookups
      /// and the error reset, change nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Works out the tax of one detail line from its key (CveFteMT, invoice, line), product and
      /// subtotal by calling rcalculaimpuestoporbienservicio. It stores the result in
      /// A101FacturaDetalleImpuesto and returns it to the client.
      /// </summary>
      protected void GX4ASAFACTURADETALLEIMPUESTO097( string A1CveFteMT ,
                                                      int A93FacturasId ,
                                                      int A94FacturaDetalleId ,
                                                      string A30BienesServiciosId ,
                                                      decimal A100FacturaDetalleSubTotal )
      {
         // GXt_decimal3 is passed as out, so the callee must assign it and cannot read this seed
         // value; only the value it assigns reaches A101FacturaDetalleImpuesto.
         GXt_decimal3 = A101FacturaDetalleImpuesto;
         // The key and subtotal are passed by ref, so the procedure may change them; the next
         // lines send back whatever values they hold afterwards.
         new rcalculaimpuestoporbienservicio(context ).execute( ref  A1CveFteMT, ref  A93FacturasId, ref  A94FacturaDetalleId, ref  A30BienesServiciosId, ref  A100FacturaDetalleSubTotal, out  GXt_decimal3) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A100FacturaDetalleSubTotal", StringUtil.LTrim( StringUtil.Str( A100FacturaDetalleSubTotal, 14, 2)));
         // The tax is assigned only after the inputs are echoed, and then it is echoed itself with
         // 14 digits and 2 decimals.
         A101FacturaDetalleImpuesto = GXt_decimal3;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A101FacturaDetalleImpuesto", StringUtil.LTrim( StringUtil.Str( A101FacturaDetalleImpuesto, 14, 2)));
         // The body is the text new Array( new Array("<value>"),101). NToC with 2 decimals and
         // LTrim turn a tax of 16 into "16.00", and EncodeJSConstant escapes it for the quoted
         // literal.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A101FacturaDetalleImpuesto, 14, 2, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("101");
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Uses a non-zero AV10FacturaDetalleId as the line number; 0 leaves A94FacturaDetalleId as
      /// it is. For example, 5 yields "5", and 0 returns the current A94 value.
      /// </summary>
      protected void GX9ASAFACTURADETALLEID097( int AV10FacturaDetalleId )
      {
         if ( 0 != AV10FacturaDetalleId )
         {
            A94FacturaDetalleId = AV10FacturaDetalleId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // The line number is formatted with 6 digits and no decimals, then left-trimmed, inside
         // the same array shape the tax handler uses.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A94FacturaDetalleId), 6, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("101");
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Proposes the next line number for an invoice, but only in insert mode; in any other mode
      /// it returns the current A94FacturaDetalleId unchanged.
      /// </summary>
      protected void GX10ASAFACTURADETALLEID097( string AV8CveFteMT ,
                                                 int AV9FacturasId )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            GXt_int4 = A94FacturaDetalleId;
            // obtenerultimorenglonfactura returns the highest existing line number for the
            // CveFteMT and invoice pair through the out argument; the key arguments are ref and
            // are echoed back after the call.
            new obtenerultimorenglonfactura(context ).execute( ref  AV8CveFteMT, ref  AV9FacturasId, out  GXt_int4) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9FacturasId), 6, 0)));
            // Next number is last plus one: if the invoice's last line is 3, the new line gets 4.
            A94FacturaDetalleId = (int)(GXt_int4+1);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A94FacturaDetalleId), 6, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("101");
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Validates the invoice key posted from the client. The twelve parameters arrive in a fixed
      /// order and are copied into the A-fields. The handler then looks up the invoice, then its
      /// client, rebuilds the client's full name and returns ten values plus the message list.
      /// </summary>
      public void Valid_Facturasid( string GX_Parm1 ,
                                    int GX_Parm2 ,
                                    long GX_Parm3 ,
                                    string GX_Parm4 ,
                                    string GX_Parm5 ,
                                    string GX_Parm6 ,
                                    string GX_Parm7 ,
                                    string GX_Parm8 ,
                                    string GX_Parm9 ,
                                    long GX_Parm10 ,
                                    string GX_Parm11 ,
                                    string GX_Parm12 )
      {
         A1CveFteMT = GX_Parm1;
         A93FacturasId = GX_Parm2;
         A2ClienteId = GX_Parm3;
         A3ClienteNombre = GX_Parm4;
         A4ClienteApellidoPaterno = GX_Parm5;
         A5ClienteApellidoMaterno = GX_Parm6;
         A17ClienteTipoPersona = GX_Parm7;
         A6ClienteRazonSocial = GX_Parm8;
         A95SerieId = GX_Parm9;
         A96SerieFolioId = GX_Parm10;
         A7ClienteRFC = GX_Parm11;
         A23ClienteNombreCompleto = GX_Parm12;
         /* Using cursor T000925 */
         pr_default.execute(20, new Object[] {A1CveFteMT, A93FacturasId});
         if ( (pr_default.getStatus(20) == 101) )
         {
            AnyError1 = 1;
            AnyError93 = 1;
            // The message is attached to the CVEFTEMT field and focus moves to that control, even
            // though the missing record is the invoice.
            GX_msglist.addItem("No existe 'Facturas'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         // Series, folio and client id are copied from the invoice row only when neither flag is
         // set; otherwise the posted values stay.
         if ( ( AnyError1 == 0 ) && ( AnyError93 == 0 ) )
         {
            A95SerieId = T000925_A95SerieId[0];
            A96SerieFolioId = T000925_A96SerieFolioId[0];
            A2ClienteId = T000925_A2ClienteId[0];
         }
         pr_default.close(20);
         /* Using cursor T000926 */
         pr_default.execute(21, new Object[] {A1CveFteMT, A2ClienteId});
         if ( (pr_default.getStatus(21) == 101) )
         {
            AnyError1 = 1;
            AnyError2 = 1;
            GX_msglist.addItem("No existe 'Cliente'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         // AnyError1 is also set by a missing invoice, so in that case the client fields are not
         // copied either, even if cursor 21 found a row.
         if ( ( AnyError1 == 0 ) && ( AnyError2 == 0 ) )
         {
            A7ClienteRFC = T000926_A7ClienteRFC[0];
            A3ClienteNombre = T000926_A3ClienteNombre[0];
            A4ClienteApellidoPaterno = T000926_A4ClienteApellidoPaterno[0];
            A5ClienteApellidoMaterno = T000926_A5ClienteApellidoMaterno[0];
            A17ClienteTipoPersona = T000926_A17ClienteTipoPersona[0];
            A6ClienteRazonSocial = T000926_A6ClienteRazonSocial[0];
         }
         pr_default.close(21);
         // Person type "F" joins the trimmed first name and both surnames with single spaces. For
         // example, "Ana", "Ruiz" and "" give "Ana Ruiz " with a trailing space, which the RTrim
         // on output removes. Type "M" uses the trimmed company name, and any other value yields
         // an empty name.
         if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
         {
            A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
         }
         else
         {
            if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
            {
               A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
            }
            else
            {
               A23ClienteNombreCompleto = "";
            }
         }
         dynload_actions( ) ;
         // After a failed lookup the series, folio, client id and client data fields are blanked
         // or zeroed. A23ClienteNombreCompleto is not in this list, so it keeps the name built
         // above.
         if ( AnyError == 1 )
         {
            A95SerieId = "";
            A96SerieFolioId = 0;
            A2ClienteId = 0;
            A7ClienteRFC = "";
            A3ClienteNombre = "";
            A4ClienteApellidoPaterno = "";
            A5ClienteApellidoMaterno = "";
            A17ClienteTipoPersona = "";
            A6ClienteRazonSocial = "";
         }
         // Output order: series, folio, client id, RFC, first name, both surnames, person type,
         // company name, full name, then messages. Numbers use 10 digits and no decimals.
         isValidOutput.Add(StringUtil.RTrim( A95SerieId));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A7ClienteRFC));
         isValidOutput.Add(StringUtil.RTrim( A3ClienteNombre));
         isValidOutput.Add(StringUtil.RTrim( A4ClienteApellidoPaterno));
         isValidOutput.Add(StringUtil.RTrim( A5ClienteApellidoMaterno));
         isValidOutput.Add(StringUtil.RTrim( A17ClienteTipoPersona));
         isValidOutput.Add(StringUtil.RTrim( A6ClienteRazonSocial));
         isValidOutput.Add(StringUtil.RTrim( A23ClienteNombreCompleto));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         // Marks the response as JSON; the value returned into wbTemp is not read here.
         wbTemp = context.ResponseContentType("application/json");
      }

      /// <summary>
      /// Fetches the total tax stored for one detail line, keyed by CveFteMT, invoice and line
      /// number, and returns it with the message list.
      /// </summary>
      public void Valid_Facturadetalleid( string GX_Parm1 ,
                                          int GX_Parm2 ,
                                          int GX_Parm3 ,
                                          decimal GX_Parm4 )
      {
         A1CveFteMT = GX_Parm1;
         A93FacturasId = GX_Parm2;
         A94FacturaDetalleId = GX_Parm3;
         A102FacturaDetalleTotalImpuestos = GX_Parm4;
         /* Using cursor T000928 */
         pr_default.execute(22, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
         // A missing row is not an error here; it simply yields 0, sent back as "0.00".
         if ( (pr_default.getStatus(22) != 101) )
         {
            A102FacturaDetalleTotalImpuestos = T000928_A102FacturaDetalleTotalImpuestos[0];
         }
         else
         {
            A102FacturaDetalleTotalImpuestos = 0;
         }
         pr_default.close(22);
         dynload_actions( ) ;
         // AnyError is not set anywhere in this handler, so this branch depends on the flag's
         // value when the call arrives.
         if ( AnyError == 1 )
         {
            A102FacturaDetalleTotalImpuestos = 0;
         }
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A102FacturaDetalleTotalImpuestos, 14, 2, ".", "")));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json");
      }

      /// <summary>
      /// Validates the product chosen for the line. It copies the product's data, defaults the
      /// line's extended description and price in insert mode, and enables or disables the discount
      /// and price fields from the product's flags. It then looks up the unit of measure and
      /// returns eleven values plus messages.
      /// </summary>
      public void Valid_Bienesserviciosid( string GX_Parm1 ,
                                           string GX_Parm2 ,
                                           string GX_Parm3 ,
                                           string GX_Parm4 ,
                                           short GX_Parm5 ,
                                           decimal GX_Parm6 ,
                                           GXCombobox cmbGX_Parm7 ,
                                           GXCombobox cmbGX_Parm8 ,
                                           string GX_Parm9 ,
                                           string GX_Parm10 ,
                                           string GX_Parm11 ,
                                           decimal GX_Parm12 ,
                                           string GX_Parm13 )
      {
         Gx_mode = GX_Parm1;
         A1CveFteMT = GX_Parm2;
         A30BienesServiciosId = GX_Parm3;
         A32BienesServiciosDescripcionExtendida = GX_Parm4;
         Gx_BScreen = GX_Parm5;
         A48BienesServiciosPrecio = GX_Parm6;
         // Each combo object replaces the field, its CurrentValue is read into the A-field and
         // written back, keeping the two in step.
         cmbBienesServiciosAsignarDescuento = cmbGX_Parm7;
         A50BienesServiciosAsignarDescuento = cmbBienesServiciosAsignarDescuento.CurrentValue;
         cmbBienesServiciosAsignarDescuento.CurrentValue = A50BienesServiciosAsignarDescuento;
         cmbBienesServiciosPrecioFijo = cmbGX_Parm8;
         A49BienesServiciosPrecioFijo = cmbBienesServiciosPrecioFijo.CurrentValue;
         cmbBienesServiciosPrecioFijo.CurrentValue = A49BienesServiciosPrecioFijo;
         A46UnidadMedidaId = GX_Parm9;
         A31BienesServiciosDescripcion = GX_Parm10;
         A110FacturaDetalleDescripcionExt = GX_Parm11;
         A97FacturaDetalleBienServicioPrecio = GX_Parm12;
         A47UnidadMedidaDescripcion = GX_Parm13;
         /* Using cursor T000929 */
         pr_default.execute(23, new Object[] {A1CveFteMT, A30BienesServiciosId});
         if ( (pr_default.getStatus(23) == 101) )
         {
            AnyError1 = 1;
            AnyError30 = 1;
            GX_msglist.addItem("No existe 'Bien y/o servicio'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         if ( ( AnyError1 == 0 ) && ( AnyError30 == 0 ) )
         {
            A31BienesServiciosDescripcion = T000929_A31BienesServiciosDescripcion[0];
            A32BienesServiciosDescripcionExtendida = T000929_A32BienesServiciosDescripcionExtendida[0];
            A48BienesServiciosPrecio = T000929_A48BienesServiciosPrecio[0];
            A50BienesServiciosAsignarDescuento = T000929_A50BienesServiciosAsignarDescuento[0];
            cmbBienesServiciosAsignarDescuento.CurrentValue = A50BienesServiciosAsignarDescuento;
            A49BienesServiciosPrecioFijo = T000929_A49BienesServiciosPrecioFijo[0];
            cmbBienesServiciosPrecioFijo.CurrentValue = A49BienesServiciosPrecioFijo;
            A46UnidadMedidaId = T000929_A46UnidadMedidaId[0];
         }
         pr_default.close(23);
         // Only in insert mode with Gx_BScreen 0, the line's extended description defaults to the
         // product's when it is empty. RTrim makes an all-blank value count as empty, and a
         // description already typed is kept.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A110FacturaDetalleDescripcionExt)) && ( Gx_BScreen == 0 ) )
         {
            A110FacturaDetalleDescripcionExt = A32BienesServiciosDescripcionExtendida;
         }
         // Same guards for the price, where 0 counts as unset. A product priced 150.00 with a
         // posted 0 gives 150.00, while a posted 120 stays 120.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (Convert.ToDecimal(0)==A97FacturaDetalleBienServicioPrecio) && ( Gx_BScreen == 0 ) )
         {
            A97FacturaDetalleBienServicioPrecio = A48BienesServiciosPrecio;
         }
         // Only the flag "N" disables the discount field; any other value, including the empty one
         // left by a failed lookup, enables it.
         if ( StringUtil.StrCmp(A50BienesServiciosAsignarDescuento, "N") == 0 )
         {
            edtFacturaDetalleDescuentoBienServicio_Enabled = 0;
         }
         else
         {
            edtFacturaDetalleDescuentoBienServicio_Enabled = 1;
         }
         // For the price it is the fixed-price flag: "S" makes the price read-only, so a line for
         // such a product always carries the catalog price set above or the value sent in.
         if ( StringUtil.StrCmp(A49BienesServiciosPrecioFijo, "S") == 0 )
         {
            edtFacturaDetalleBienServicioPrecio_Enabled = 0;
         }
         else
         {
            edtFacturaDetalleBienServicioPrecio_Enabled = 1;
         }
         /* Using cursor T000930 */
         pr_default.execute(24, new Object[] {A1CveFteMT, A46UnidadMedidaId});
         if ( (pr_default.getStatus(24) == 101) )
         {
            AnyError1 = 1;
            AnyError46 = 1;
            GX_msglist.addItem("No existe 'Unidad de medida'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         // Because AnyError1 is shared, a missing product also stops the unit description from
         // being copied, even when the unit exists.
         if ( ( AnyError1 == 0 ) && ( AnyError46 == 0 ) )
         {
            A47UnidadMedidaDescripcion = T000930_A47UnidadMedidaDescripcion[0];
         }
         pr_default.close(24);
         dynload_actions( ) ;
         // The reset clears the product fields, the combos and the unit data. The defaulted
         // description, price and the two enabled flags keep the values set above.
         if ( AnyError == 1 )
         {
            A31BienesServiciosDescripcion = "";
            A32BienesServiciosDescripcionExtendida = "";
            A48BienesServiciosPrecio = 0;
            A50BienesServiciosAsignarDescuento = "";
            cmbBienesServiciosAsignarDescuento.CurrentValue = A50BienesServiciosAsignarDescuento;
            A49BienesServiciosPrecioFijo = "";
            cmbBienesServiciosPrecioFijo.CurrentValue = A49BienesServiciosPrecioFijo;
            A46UnidadMedidaId = "";
            A47UnidadMedidaDescripcion = "";
         }
         // Output order: description, extended description, catalog price, discount combo,
         // fixed-price combo, unit id, line description, line price, discount-enabled,
         // price-enabled, unit description, then messages. The combos are added as objects and the
         // flags as integers.
         isValidOutput.Add(StringUtil.RTrim( A31BienesServiciosDescripcion));
         isValidOutput.Add(A32BienesServiciosDescripcionExtendida);
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A48BienesServiciosPrecio, 14, 2, ".", "")));
         isValidOutput.Add(cmbBienesServiciosAsignarDescuento);
         isValidOutput.Add(cmbBienesServiciosPrecioFijo);
         isValidOutput.Add(StringUtil.RTrim( A46UnidadMedidaId));
         isValidOutput.Add(A110FacturaDetalleDescripcionExt);
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A97FacturaDetalleBienServicioPrecio, 14, 2, ".", "")));
         isValidOutput.Add(edtFacturaDetalleDescuentoBienServicio_Enabled);
         isValidOutput.Add(edtFacturaDetalleBienServicioPrecio_Enabled);
         isValidOutput.Add(StringUtil.RTrim( A47UnidadMedidaDescripcion));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json");
      }
   }

}
