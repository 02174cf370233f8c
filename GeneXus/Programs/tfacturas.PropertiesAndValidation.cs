/*
 * Names the controls of the invoice transaction web component, sets their default state, and
 * answers the small AJAX requests that fill in or check invoice fields. init_default_properties
 * builds each control name from sPrefix, and initialize_properties calls it before setting the
 * enabled, visible, link and caption defaults. The GX and XC_ handlers compute or look up values.
 * They push those values back with ajax_rsp_assign_attri and then write a JavaScript array literal
 * to the response. The Valid_ methods copy their parameters into the attribute fields and check
 * the key with a pr_default cursor. On an error they record flags and a message, and they answer
 * with a positional JSON array that ends with the message list.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GxClasses.Services;
using GeneXus.Encryption;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Web.SessionState;
namespace GeneXus.Programs {
/// <summary>
/// Web Transaction: Facturas
/// </summary>
	public partial class tfacturas : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState

	{
		/// <summary>
		/// Each name is the control's uppercase id with sPrefix in front, so sPrefix must already
		/// hold the component's prefix when this runs. Two copies of the component with different
		/// prefixes then get different names.
		/// </summary>
		protected void init_default_properties()
		{
			edtCveFteMT_Internalname = sPrefix + "CVEFTEMT";
			lblTextblockfacturasid_Internalname = sPrefix + "TEXTBLOCKFACTURASID";
			edtFacturasId_Internalname = sPrefix + "FACTURASID";
			lblTextblockserieid_Internalname = sPrefix + "TEXTBLOCKSERIEID";
			edtSerieId_Internalname = sPrefix + "SERIEID";
			lblTextblockseriefolioid_Internalname = sPrefix + "TEXTBLOCKSERIEFOLIOID";
			edtSerieFolioId_Internalname = sPrefix + "SERIEFOLIOID";
			imgavCambiarfolio_Internalname = sPrefix + "vCAMBIARFOLIO";
			lblTextblockseriefoliofactura_Internalname = sPrefix + "TEXTBLOCKSERIEFOLIOFACTURA";
			edtSerieFolioFactura_Internalname = sPrefix + "SERIEFOLIOFACTURA";
			tblTable2_Internalname = sPrefix + "TABLE2";
			grpDatos_factura_Internalname = sPrefix + "DATOS_FACTURA";
			lblTextblockdatosfuenteid_Internalname = sPrefix + "TEXTBLOCKDATOSFUENTEID";
			edtDatosFuenteId_Internalname = sPrefix + "DATOSFUENTEID";
			edtDatosFuenteRazonSocial_Internalname = sPrefix + "DATOSFUENTERAZONSOCIAL";
			lblTextblockdatosfuenterfc_Internalname = sPrefix + "TEXTBLOCKDATOSFUENTERFC";
			edtDatosFuenteRFC_Internalname = sPrefix + "DATOSFUENTERFC";
			lblTextblockdatosfuentecurp_Internalname = sPrefix + "TEXTBLOCKDATOSFUENTECURP";
			edtDatosFuenteCURP_Internalname = sPrefix + "DATOSFUENTECURP";
			lblTextblockdatosfuentecalle_Internalname = sPrefix + "TEXTBLOCKDATOSFUENTECALLE";
			edtDatosFuenteCalle_Internalname = sPrefix + "DATOSFUENTECALLE";
			edtDatosFuenteNumExt_Internalname = sPrefix + "DATOSFUENTENUMEXT";
			edtDatosFuenteCodigoPostal_Internalname = sPrefix + "DATOSFUENTECODIGOPOSTAL";
			edtDatosFuenteColonia_Internalname = sPrefix + "DATOSFUENTECOLONIA";
			lblTextblockdatosfuenteestado_Internalname = sPrefix + "TEXTBLOCKDATOSFUENTEESTADO";
			edtDatosFuenteEstado_Internalname = sPrefix + "DATOSFUENTEESTADO";
			lblTextblockdatosfuentepais_Internalname = sPrefix + "TEXTBLOCKDATOSFUENTEPAIS";
			edtDatosFuentePais_Internalname = sPrefix + "DATOSFUENTEPAIS";
			tblTable3_Internalname = sPrefix + "TABLE3";
			grpDatos_emisor_Internalname = sPrefix + "DATOS_EMISOR";
			lblTextblockclienteid_Internalname = sPrefix + "TEXTBLOCKCLIENTEID";
			edtClienteId_Internalname = sPrefix + "CLIENTEID";
			edtClienteNombreCompleto_Internalname = sPrefix + "CLIENTENOMBRECOMPLETO";
			lblTextblockclienterfc_Internalname = sPrefix + "TEXTBLOCKCLIENTERFC";
			edtClienteRFC_Internalname = sPrefix + "CLIENTERFC";
			lblTextblockclientecurp_Internalname = sPrefix + "TEXTBLOCKCLIENTECURP";
			edtClienteCURP_Internalname = sPrefix + "CLIENTECURP";
			lblTextblockclientecalle_Internalname = sPrefix + "TEXTBLOCKCLIENTECALLE";
			edtClienteCalle_Internalname = sPrefix + "CLIENTECALLE";
			edtClienteNumeroExt_Internalname = sPrefix + "CLIENTENUMEROEXT";
			edtClienteCodigoPostal_Internalname = sPrefix + "CLIENTECODIGOPOSTAL";
			edtClienteColonia_Internalname = sPrefix + "CLIENTECOLONIA";
			lblTextblockclienteestado_Internalname = sPrefix + "TEXTBLOCKCLIENTEESTADO";
			edtClienteEstado_Internalname = sPrefix + "CLIENTEESTADO";
			lblTextblockclientepais_Internalname = sPrefix + "TEXTBLOCKCLIENTEPAIS";
			edtClientePais_Internalname = sPrefix + "CLIENTEPAIS";
			tblTable4_Internalname = sPrefix + "TABLE4";
			grpDatos_cliente_Internalname = sPrefix + "DATOS_CLIENTE";
			tblTable1_Internalname = sPrefix + "TABLE1";
			tblK2btabletrndataareacontainer_Internalname = sPrefix + "K2BTABLETRNDATAAREACONTAINER";
			bttEnter_Internalname = sPrefix + "ENTER";
			bttCancel_Internalname = sPrefix + "CANCEL";
			tblActionscontainerbuttons_Internalname = sPrefix + "ACTIONSCONTAINERBUTTONS";
			Form.Internalname = sPrefix + "FORM";
			imgprompt_63_Internalname = sPrefix + "PROMPT_63";
			imgprompt_2_Internalname = sPrefix + "PROMPT_2";
		}

		/// <summary>
		/// Enabled and Visible flags use 1 for on and 0 for off. Fields shown from a looked-up
		/// serie, emisor or cliente start read-only. The keys the user types or picks start
		/// editable, and the prompt images next to DatosFuenteId and ClienteId start visible.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties();
			edtSerieFolioFactura_Jsonclick = "";
			// SerieFolioFactura is read-only because Valid_Seriefolioid rebuilds it from SerieId
			// and SerieFolioId.
			edtSerieFolioFactura_Enabled = 0;
			imgavCambiarfolio_Enabled = 1;
			imgavCambiarfolio_Visible = 1;
			imgavCambiarfolio_Link = "";
			edtSerieFolioId_Jsonclick = "";
			edtSerieFolioId_Enabled = 0;
			edtSerieId_Jsonclick = "";
			edtSerieId_Enabled = 0;
			edtFacturasId_Jsonclick = "";
			edtFacturasId_Enabled = 0;
			edtCveFteMT_Jsonclick = "";
			// CveFteMT is one of the few editable fields. The Valid_ methods move focus back to it
			// whenever a foreign-key lookup fails.
			edtCveFteMT_Enabled = 1;
			edtCveFteMT_Visible = 1;
			edtDatosFuentePais_Jsonclick = "";
			edtDatosFuentePais_Enabled = 0;
			edtDatosFuenteEstado_Jsonclick = "";
			edtDatosFuenteEstado_Enabled = 0;
			edtDatosFuenteColonia_Jsonclick = "";
			edtDatosFuenteColonia_Enabled = 0;
			edtDatosFuenteCodigoPostal_Jsonclick = "";
			edtDatosFuenteCodigoPostal_Enabled = 0;
			edtDatosFuenteNumExt_Jsonclick = "";
			edtDatosFuenteNumExt_Enabled = 0;
			edtDatosFuenteCalle_Jsonclick = "";
			edtDatosFuenteCalle_Enabled = 0;
			edtDatosFuenteCURP_Jsonclick = "";
			edtDatosFuenteCURP_Enabled = 0;
			edtDatosFuenteRFC_Jsonclick = "";
			edtDatosFuenteRFC_Enabled = 0;
			edtDatosFuenteRazonSocial_Jsonclick = "";
			edtDatosFuenteRazonSocial_Enabled = 0;
			imgprompt_63_Visible = 1;
			imgprompt_63_Link = "";
			edtDatosFuenteId_Jsonclick = "";
			edtDatosFuenteId_Enabled = 1;
			edtClientePais_Jsonclick = "";
			edtClientePais_Enabled = 0;
			edtClienteEstado_Jsonclick = "";
			edtClienteEstado_Enabled = 0;
			edtClienteColonia_Jsonclick = "";
			edtClienteColonia_Enabled = 0;
			edtClienteCodigoPostal_Jsonclick = "";
			edtClienteCodigoPostal_Enabled = 0;
			edtClienteNumeroExt_Jsonclick = "";
			edtClienteNumeroExt_Enabled = 0;
			edtClienteCalle_Jsonclick = "";
			edtClienteCalle_Enabled = 0;
			edtClienteCURP_Jsonclick = "";
			edtClienteCURP_Enabled = 0;
			edtClienteRFC_Jsonclick = "";
			edtClienteRFC_Enabled = 0;
			edtClienteNombreCompleto_Jsonclick = "";
			edtClienteNombreCompleto_Enabled = 0;
			imgprompt_2_Visible = 1;
			imgprompt_2_Link = "";
			edtClienteId_Jsonclick = "";
			edtClienteId_Enabled = 1;
			bttCancel_Visible = 1;
			bttEnter_Caption = "Confirm";
			bttEnter_Enabled = 1;
			bttEnter_Visible = 1;
			this_Class = "ErrorViewer";
			imgavCambiarfolio_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		/// <summary>
		/// Each Valid_ method calls this after its lookup and before building its response. The
		/// body is empty, so those calls do nothing.
		/// </summary>
		protected void dynload_actions( )
		{
		}


		/// <summary>
		/// A zero AV9FacturasId counts as no value, and A93FacturasId then keeps whatever it
		/// already held. A nonzero id is copied, its null flag n93FacturasId is cleared, and the
		/// client is told the new value. Example: AV9FacturasId = 42 writes new Array( new
		/// Array("42"),101) to the response.
		/// </summary>
		protected void GX6ASAFACTURASID0B9( int AV9FacturasId )
		{
			if ( ! (0==AV9FacturasId) )
			{
				A93FacturasId = AV9FacturasId;
				n93FacturasId = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
			}
			// Headers are set before any body text is added to GX_webresponse.
			GxWebStd.set_html_headers(context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			// NToC with length 6, no decimals, "." as decimal point and no thousands separator,
			// then LTrim. The id therefore appears without padding, and EncodeJSConstant escapes
			// it for the quoted JavaScript string.
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A93FacturasId), 6, 0, ".", ""))));
			context.GX_webresponse.AddString("\"");
			context.GX_webresponse.AddString(")");
			if ( true )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
		}

		/// <summary>
		/// Only in insert mode ("INS") is a new id fetched, from obtenerultimofoliofactura for the
		/// given CveFteMT. In any other mode the response carries the current A93FacturasId
		/// unchanged.
		/// </summary>
		protected void GX7ASAFACTURASID0B9( string AV8CveFteMT )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				// GXt_int3 is passed as an out argument, so the value the procedure returns
				// replaces this seed. Only then is it copied into A93FacturasId with its null flag
				// cleared.
				GXt_int3 = A93FacturasId;
				new obtenerultimofoliofactura(context ).execute( ref  AV8CveFteMT, out  GXt_int3) ;
				// AV8CveFteMT is passed by ref, so it is echoed to the client in case the
				// procedure changed it.
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
				A93FacturasId = GXt_int3;
				n93FacturasId = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
			}
			GxWebStd.set_html_headers(context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A93FacturasId), 6, 0, ".", ""))));
			context.GX_webresponse.AddString("\"");
			context.GX_webresponse.AddString(")");
			if ( true )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
		}

		/// <summary>
		/// All three arguments go to obtenersiguientefoliodisponible by ref, and whatever the
		/// procedure leaves in them is pushed to the client. The same values also go into the
		/// response array, in order CveFteMT, SerieId, SerieFolioId. Strings are right-trimmed and
		/// the folio uses up to 10 digits. Example: ("X", "A", 7) comes back as new Array( new
		/// Array("X","A","7"),101) if the procedure leaves them as they were.
		/// </summary>
		protected void XC_36_0B9( string AV8CveFteMT ,
		                          string AV136SerieId ,
		                          long AV93SerieFolioId )
		{
			new obtenersiguientefoliodisponible(context ).execute( ref  AV8CveFteMT, ref  AV136SerieId, ref  AV93SerieFolioId) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV136SerieId", AV136SerieId);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV93SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV93SerieFolioId), 10, 0)));
			GxWebStd.set_html_headers(context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV8CveFteMT)));
			context.GX_webresponse.AddString("\",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV136SerieId)));
			context.GX_webresponse.AddString("\",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93SerieFolioId), 10, 0, ".", ""))));
			context.GX_webresponse.AddString("\"");
			context.GX_webresponse.AddString(")");
			if ( true )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
		}

		/// <summary>
		/// Calls buscasiseriefoliousado with four ref inputs and two out results. The results are
		/// stored in the fields AV114SerieFolioUsado and AV135FolioFactuta, which
		/// Valid_Seriefolioid also reads and writes. The response array holds six quoted values, in
		/// the argument order followed by the two results.
		/// </summary>
		protected void XC_37_0B9( string AV8CveFteMT ,
		                          string A95SerieId ,
		                          long A96SerieFolioId ,
		                          int AV9FacturasId )
		{
			new buscasiseriefoliousado(context ).execute( ref  AV8CveFteMT, ref  A95SerieId, ref  A96SerieFolioId, ref  AV9FacturasId, out  AV114SerieFolioUsado, out  AV135FolioFactuta) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9FacturasId), 6, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV114SerieFolioUsado", AV114SerieFolioUsado);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV135FolioFactuta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV135FolioFactuta), 6, 0)));
			GxWebStd.set_html_headers(context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV8CveFteMT)));
			context.GX_webresponse.AddString("\",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A95SerieId)));
			context.GX_webresponse.AddString("\",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", ""))));
			context.GX_webresponse.AddString("\",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9FacturasId), 6, 0, ".", ""))));
			context.GX_webresponse.AddString("\",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV114SerieFolioUsado)));
			context.GX_webresponse.AddString("\",");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV135FolioFactuta), 6, 0, ".", ""))));
			context.GX_webresponse.AddString("\"");
			context.GX_webresponse.AddString(")");
			if ( true )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
		}

		/// <summary>
		/// The parameters arrive positionally as CveFteMT, SerieId, approval year and approval
		/// number. Only the first two feed the lookup on cursor 25. The last two are overwritten
		/// from the row or zeroed, so what the client sent matters only if neither happens.
		/// </summary>
		public void Valid_Serieid( string GX_Parm1 ,
		                           string GX_Parm2 ,
		                           short GX_Parm3 ,
		                           long GX_Parm4 )
		{
			A1CveFteMT = GX_Parm1;
			A95SerieId = GX_Parm2;
			A115SerieAnoAprobacion = GX_Parm3;
			A116SerieNoAprobacion = GX_Parm4;
			/* Using cursor T000B27 */
			pr_default.execute(25, new Object[] {A1CveFteMT, A95SerieId});
			// A status of 101 is the case this method reports as a missing Serie. It sets the
			// overall and per-key error flags and puts focus on CveFteMT, the first part of the
			// key.
			if ( (pr_default.getStatus(25) == 101) )
			{
				AnyError1 = 1;
				AnyError95 = 1;
				GX_msglist.addItem("No existe 'Serie'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
			}
			// The row buffers at index 0 are read only when neither the key-part flag AnyError1
			// nor the Serie flag AnyError95 is set.
			if ( ( AnyError1 == 0 ) && ( AnyError95 == 0 ) )
			{
				A115SerieAnoAprobacion = T000B27_A115SerieAnoAprobacion[0];
				A116SerieNoAprobacion = T000B27_A116SerieNoAprobacion[0];
			}
			// The cursor is closed right after its row has been read, before the response is
			// built.
			pr_default.close(25);
			dynload_actions( ) ;
			// This tests AnyError rather than the lookup's own flags, so any error recorded in the
			// request so far makes the client receive 0 for both approval fields.
			if ( AnyError == 1 )
			{
				A115SerieAnoAprobacion = 0;
				A116SerieNoAprobacion = 0;
			}
			// The year is formatted with 4 digits and the approval number with 14. Both come
			// before the message list in the JSON array.
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A115SerieAnoAprobacion), 4, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A116SerieNoAprobacion), 14, 0, ".", "")));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType("application/json");
		}

		/// <summary>
		/// Cursor 30 only checks that the three-part key CveFteMT, SerieId, SerieFolioId exists. No
		/// column is read from it. After that, the method rebuilds the display value and asks
		/// buscasiseriefoliousado whether the series and folio pair belongs to another invoice.
		/// </summary>
		public void Valid_Seriefolioid( string GX_Parm1 ,
		                                string GX_Parm2 ,
		                                long GX_Parm3 ,
		                                string GX_Parm4 ,
		                                int GX_Parm5 ,
		                                int GX_Parm6 ,
		                                string GX_Parm7 ,
		                                string GX_Parm8 )
		{
			A1CveFteMT = GX_Parm1;
			A95SerieId = GX_Parm2;
			A96SerieFolioId = GX_Parm3;
			AV8CveFteMT = GX_Parm4;
			AV9FacturasId = GX_Parm5;
			AV135FolioFactuta = GX_Parm6;
			AV114SerieFolioUsado = GX_Parm7;
			A114SerieFolioFactura = GX_Parm8;
			/* Using cursor T000B32 */
			pr_default.execute(30, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId});
			if ( (pr_default.getStatus(30) == 101) )
			{
				AnyError1 = 1;
				AnyError95 = 1;
				AnyError96 = 1;
				GX_msglist.addItem("No existe 'Folio de factura'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
			}
			pr_default.close(30);
			// Built even when the lookup failed. The series is trimmed and the folio is written
			// with up to 10 digits and trimmed, then the two are joined. Example: SerieId "A  "
			// and folio 123 give "A123".
			A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
			new buscasiseriefoliousado(context ).execute( ref  AV8CveFteMT, ref  A95SerieId, ref  A96SerieFolioId, ref  AV9FacturasId, out  AV114SerieFolioUsado, out  AV135FolioFactuta) ;
			// The procedure flags an already-used pair with "S". This error sets only AnyError and
			// points the message at SERIEFOLIOID. It leaves the per-key flags and the focus alone,
			// and the response still carries every value.
			if ( StringUtil.StrCmp(AV114SerieFolioUsado, "S") == 0 )
			{
				GX_msglist.addItem("ERROR - La serie - Folio indicado ya estan usados para la factura "+StringUtil.Trim( StringUtil.Str( (decimal)(AV135FolioFactuta), 10, 0)), 1, "SERIEFOLIOID");
				AnyError = 1;
			}
			dynload_actions( ) ;
			// The array is positional: the rebuilt label, the four echoed keys, the used flag and
			// the invoice number, then the messages. The order of these Adds is the only thing
			// that ties each value to a field.
			isValidOutput.Add(StringUtil.RTrim( A114SerieFolioFactura));
			isValidOutput.Add(StringUtil.RTrim( AV8CveFteMT));
			isValidOutput.Add(StringUtil.RTrim( A95SerieId));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9FacturasId), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( AV114SerieFolioUsado));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV135FolioFactuta), 6, 0, ".", "")));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType("application/json");
		}

		/// <summary>
		/// Takes the emisor key, CveFteMT plus DatosFuenteId, and the nine text fields shown for
		/// it. The text fields are replaced from cursor 24's row, or blanked on error. The whole
		/// set is returned in the same order as the parameters, with messages appended.
		/// </summary>
		public void Valid_Datosfuenteid( string GX_Parm1 ,
		                                 int GX_Parm2 ,
		                                 string GX_Parm3 ,
		                                 string GX_Parm4 ,
		                                 string GX_Parm5 ,
		                                 string GX_Parm6 ,
		                                 string GX_Parm7 ,
		                                 string GX_Parm8 ,
		                                 string GX_Parm9 ,
		                                 string GX_Parm10 ,
		                                 string GX_Parm11 )
		{
			A1CveFteMT = GX_Parm1;
			A63DatosFuenteId = GX_Parm2;
			// The null flag is cleared before the cursor runs, because it is passed to the query
			// alongside the id.
			n63DatosFuenteId = false;
			A67DatosFuenteRazonSocial = GX_Parm3;
			A68DatosFuenteRFC = GX_Parm4;
			A70DatosFuenteCURP = GX_Parm5;
			A71DatosFuenteCalle = GX_Parm6;
			A72DatosFuenteNumExt = GX_Parm7;
			A74DatosFuenteCodigoPostal = GX_Parm8;
			A75DatosFuenteColonia = GX_Parm9;
			A77DatosFuenteEstado = GX_Parm10;
			A78DatosFuentePais = GX_Parm11;
			/* Using cursor T000B26 */
			pr_default.execute(24, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
			if ( (pr_default.getStatus(24) == 101) )
			{
				// A missing row counts as an error only when both key parts are given. A blank
				// CveFteMT or a zero DatosFuenteId leaves the reference empty, with no message.
				// For example, DatosFuenteId = 0 with status 101 adds nothing to the message list.
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || (0==A63DatosFuenteId)) ) )
				{
					AnyError1 = 1;
					AnyError63 = 1;
					GX_msglist.addItem("No existe 'Datos de emisor'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
				}
			}
			if ( ( AnyError1 == 0 ) && ( AnyError63 == 0 ) )
			{
				A67DatosFuenteRazonSocial = T000B26_A67DatosFuenteRazonSocial[0];
				A68DatosFuenteRFC = T000B26_A68DatosFuenteRFC[0];
				A70DatosFuenteCURP = T000B26_A70DatosFuenteCURP[0];
				A71DatosFuenteCalle = T000B26_A71DatosFuenteCalle[0];
				A72DatosFuenteNumExt = T000B26_A72DatosFuenteNumExt[0];
				A74DatosFuenteCodigoPostal = T000B26_A74DatosFuenteCodigoPostal[0];
				A75DatosFuenteColonia = T000B26_A75DatosFuenteColonia[0];
				A77DatosFuenteEstado = T000B26_A77DatosFuenteEstado[0];
				A78DatosFuentePais = T000B26_A78DatosFuentePais[0];
			}
			pr_default.close(24);
			dynload_actions( ) ;
			// On any recorded error all nine emisor fields are sent back empty, so the client
			// clears them instead of keeping what it submitted.
			if ( AnyError == 1 )
			{
				A67DatosFuenteRazonSocial = "";
				A68DatosFuenteRFC = "";
				A70DatosFuenteCURP = "";
				A71DatosFuenteCalle = "";
				A72DatosFuenteNumExt = "";
				A74DatosFuenteCodigoPostal = "";
				A75DatosFuenteColonia = "";
				A77DatosFuenteEstado = "";
				A78DatosFuentePais = "";
			}
			isValidOutput.Add(StringUtil.RTrim( A67DatosFuenteRazonSocial));
			isValidOutput.Add(StringUtil.RTrim( A68DatosFuenteRFC));
			isValidOutput.Add(StringUtil.RTrim( A70DatosFuenteCURP));
			isValidOutput.Add(StringUtil.RTrim( A71DatosFuenteCalle));
			isValidOutput.Add(StringUtil.RTrim( A72DatosFuenteNumExt));
			isValidOutput.Add(StringUtil.RTrim( A74DatosFuenteCodigoPostal));
			isValidOutput.Add(StringUtil.RTrim( A75DatosFuenteColonia));
			isValidOutput.Add(StringUtil.RTrim( A77DatosFuenteEstado));
			isValidOutput.Add(StringUtil.RTrim( A78DatosFuentePais));
			// The message list always goes last, after the nine field values, whether or not an
			// error occurred.
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType("application/json");
		}

	}
}
