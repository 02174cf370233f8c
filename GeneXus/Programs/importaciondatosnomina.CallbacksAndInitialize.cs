/*
 * Server-side AJAX handlers, cleanup and initialization for a web component that edits payroll
 * data import records keyed by CveFteMT and an import id. Each callback decides by Gx_mode whether
 * to do any work, then writes a JavaScript array literal to the response whose second element is
 * the literal 101. Valid_Cveftemt checks that CveFteMT exists through cursor 14 and answers with
 * JSON messages. initialize resets every field and binds one-element output arrays to a
 * DataStoreProvider, so cursor numbers used by execute, getStatus and close refer to positions in
 * that table. cleanup flushes output and closes the cursors this class opens.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class importaciondatosnomina : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Supplies the import id default from a parameter: a nonzero AV8ImportacionDatosNominaId
		/// replaces A572ImportacionDatosNominaId and is pushed to the client, while zero leaves the
		/// current value. Either way the response carries the id, e.g. 42 gives new Array( new
		/// Array("42"),101).
		/// </summary>
		protected void GX4ASAIMPORTACIONDATOSNOMINAID1K55( int AV8ImportacionDatosNominaId )
		{
			// Zero counts as "no id supplied", so the attribute keeps whatever value it already
			// held.
			if ( ! ( 0 == AV8ImportacionDatosNominaId ) )
			{
				A572ImportacionDatosNominaId = AV8ImportacionDatosNominaId;
				// Str with length 6 and 0 decimals left-pads the number, and LTrim removes that
				// padding, so 42 is sent as "42".
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A572ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A572ImportacionDatosNominaId), 6, 0)));
			}
			// Headers are set before any body text is added to the response.
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			// NToC uses "." as the decimal point and an empty thousands separator, so 1234 becomes
			// "1234" rather than "1,234"; EncodeJSConstant escapes it for the quoted JavaScript
			// string.
			context.GX_webresponse.AddString("\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A572ImportacionDatosNominaId), 6, 0, ".", ""))) + "\"");
			context.GX_webresponse.AddString(")");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101" );
			context.GX_webresponse.AddString(")");
		}

		/// <summary>
		/// In insert mode only, derives the next id by asking obtieneultimoimportaciondatosnomina
		/// for a value for the given key and adding one. For example, a returned 17 gives 18. In
		/// other modes the id is left as is, and the response has the same shape as the handler
		/// above.
		/// </summary>
		protected void GX5ASAIMPORTACIONDATOSNOMINAID1K55( string Gx_mode ,
                                                           string AV29InsertCveFteMT )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				GXt_int4 = A572ImportacionDatosNominaId;
				// The procedure writes its result into the temporary GXt_int4, which is copied
				// into A572ImportacionDatosNominaId only after the key is echoed back to the
				// client.
				new obtieneultimoimportaciondatosnomina(context ).execute( AV29InsertCveFteMT, out  GXt_int4) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29InsertCveFteMT", AV29InsertCveFteMT);
				A572ImportacionDatosNominaId = GXt_int4;
				// The increment follows the copy, so the client always sees the returned value
				// plus one, e.g. 17 becomes 18.
				A572ImportacionDatosNominaId = (int)(A572ImportacionDatosNominaId+1);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A572ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A572ImportacionDatosNominaId), 6, 0)));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\"" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A572ImportacionDatosNominaId), 6, 0, ".", ""))) + "\"");
			context.GX_webresponse.AddString(")");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101" );
			context.GX_webresponse.AddString(")");
		}

		/// <summary>
		/// In delete mode only, runs borrarprocedimientoimportacionnomina with the key and process
		/// values and echoes both back to the client. Other modes do nothing but write the
		/// response, whose inner array is empty.
		/// </summary>
		protected void XC_19_1K55( string A1CveFteMT ,
                                   string A579ImportacionDatosNominaProceso ,
                                   string Gx_mode )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				new borrarprocedimientoimportacionnomina(context ).execute( A1CveFteMT,  A579ImportacionDatosNominaProceso) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A579ImportacionDatosNominaProceso", A579ImportacionDatosNominaProceso);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101" );
			context.GX_webresponse.AddString(")");
		}

		/// <summary>
		/// In insert mode only, runs procedimientoverificainsertarnomina with the key, id, file and
		/// process values, then echoes all four back so the client form matches what was passed.
		/// Other modes produce only the response with an empty inner array.
		/// </summary>
		protected void XC_20_1K55( string Gx_mode ,
                                   string A1CveFteMT ,
                                   int A572ImportacionDatosNominaId ,
                                   string A574ImportacionDatosNominaArchivo ,
                                   string A579ImportacionDatosNominaProceso )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				new procedimientoverificainsertarnomina(context ).execute( A1CveFteMT,  A572ImportacionDatosNominaId,  A574ImportacionDatosNominaArchivo,  A579ImportacionDatosNominaProceso) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A572ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A572ImportacionDatosNominaId), 6, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A574ImportacionDatosNominaArchivo", A574ImportacionDatosNominaArchivo);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A579ImportacionDatosNominaProceso", A579ImportacionDatosNominaProceso);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101" );
			context.GX_webresponse.AddString(")");
		}

		/// <summary>
		/// Validates CveFteMT on the server: cursor 14 looks the key up, and a status of 101 is
		/// treated as "no such row". That adds a ForeignKeyNotFound message, sets the error flags
		/// and moves focus to the CveFteMT field. The message list then goes back as JSON.
		/// </summary>
		public void Valid_Cveftemt( string GX_Parm1 )
		{
			A1CveFteMT = GX_Parm1;
			/* Using cursor T001K16 */
			pr_default.execute(14, new Object[] {A1CveFteMT});
			if ( (pr_default.getStatus(14) == 101) )
			{
				// Both AnyError1 and AnyError are set, so checks on either flag see the failure.
				AnyError1 = 1;
				GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
			}
			// The cursor is closed on both the found and the not-found path; CloseOpenCursors also
			// closes cursor 14 in case it is still open at cleanup.
			pr_default.close(14);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			// The JSON body is already written; this only marks the response content type as
			// application/json.
			wbTemp = context.ResponseContentType( "application/json") ;
		}

		/// <summary>
		/// Flushes buffered output first, then closes cursors; database connections are closed only
		/// when IsMain is true and are otherwise left open.
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Closes cursors 13, 7, 6 and 14 by their positions in the provider table built in
		/// initialize; other positions are not closed here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(13);
			pr_default.close(7);
			pr_default.close(6);
			pr_default.close(14);
		}

		/// <summary>
		/// Gives every field a defined starting value: strings become "", dates become
		/// DateTime.MinValue, and helper objects are created. It also allocates the one-element
		/// arrays that receive cursor rows. The provider is built last because it takes references
		/// to those arrays, and the program name is set after it.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			wcpOGx_mode = "";
			wcpOAV7CveFteMT = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A1CveFteMT = "";
			A579ImportacionDatosNominaProceso = "";
			A574ImportacionDatosNominaArchivo = "";
			AV29InsertCveFteMT = "";
			A573ImportacionDatosNominaStatus = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Form = new GXWebForm();
			sXEvt = "";
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			sStyleString = "";
			TempTags = "";
			bttEnter_Jsonclick = "";
			bttCancel_Jsonclick = "";
			lblTextblockimportaciondatosnominausuario_Jsonclick = "";
			A577ImportacionDatosNominaUsuario = "";
			lblTextblockimportaciondatosnominafecha_Jsonclick = "";
			// DateTime.MinValue serves as the empty date for this field and for the matching Z and
			// i fields below.
			A578ImportacionDatosNominaFecha = DateTime.MinValue;
			lblTextblockimportaciondatosnominaarchivo_Jsonclick = "";
			A575ImportacionDatosNominaExtension = "";
			// The blob helper file object is created from the application's physical path.
			gxblobfileaux = new GxFile( context.GetPhysicalPath());
			lblTextblockobservaciones_Jsonclick = "";
			AV202Observaciones = "";
			lblTextblockimportaciondatosnominastatus_Jsonclick = "";
			lblTextblockimportaciondatosnominaproceso_Jsonclick = "";
			Z1CveFteMT = "";
			Z573ImportacionDatosNominaStatus = "";
			Z577ImportacionDatosNominaUsuario = "";
			Z578ImportacionDatosNominaFecha = DateTime.MinValue;
			Z579ImportacionDatosNominaProceso = "";
			A576ImportacionDatosNominaNombre = "";
			AV203Pgmname = "";
			sMode55 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV199StandardActivityType = "";
			AV200UserActivityType = "";
			// The K2B context, transaction context and navigation objects are created here with
			// the shared context.
			AV196Context = new SdtK2BContext(context);
			AV197BtnCaption = "";
			AV192TrnContext = new SdtK2BTrnContext(context);
			AV194Navigation = new SdtK2BTrnNavigation(context);
			AV195DinamicObjToLink = "";
			AV198Url = "";
			Z574ImportacionDatosNominaArchivo = "";
			Z575ImportacionDatosNominaExtension = "";
			Z576ImportacionDatosNominaNombre = "";
			// Each column fetched by a cursor gets a one-element array, and nullable columns also
			// get a matching bool array with the n prefix; a fetch fills position 0 of these
			// arrays.
			T001K5_A572ImportacionDatosNominaId = new int[1] ;
			T001K5_A573ImportacionDatosNominaStatus = new string[] {""} ;
			T001K5_n573ImportacionDatosNominaStatus = new bool[] {false} ;
			T001K5_A577ImportacionDatosNominaUsuario = new string[] {""} ;
			T001K5_n577ImportacionDatosNominaUsuario = new bool[] {false} ;
			T001K5_A578ImportacionDatosNominaFecha = new DateTime[] {DateTime.MinValue} ;
			T001K5_n578ImportacionDatosNominaFecha = new bool[] {false} ;
			T001K5_A579ImportacionDatosNominaProceso = new string[] {""} ;
			T001K5_n579ImportacionDatosNominaProceso = new bool[] {false} ;
			T001K5_A575ImportacionDatosNominaExtension = new string[] {""} ;
			T001K5_n575ImportacionDatosNominaExtension = new bool[] {false} ;
			T001K5_A576ImportacionDatosNominaNombre = new string[] {""} ;
			T001K5_n576ImportacionDatosNominaNombre = new bool[] {false} ;
			T001K5_A1CveFteMT = new string[] {""} ;
			T001K5_A574ImportacionDatosNominaArchivo = new string[] {""} ;
			T001K5_n574ImportacionDatosNominaArchivo = new bool[] {false} ;
			T001K4_A1CveFteMT = new string[] {""} ;
			T001K6_A1CveFteMT = new string[] {""} ;
			T001K7_A1CveFteMT = new string[] {""} ;
			T001K7_A572ImportacionDatosNominaId = new int[1] ;
			T001K3_A572ImportacionDatosNominaId = new int[1] ;
			T001K3_A573ImportacionDatosNominaStatus = new string[] {""} ;
			T001K3_n573ImportacionDatosNominaStatus = new bool[] {false} ;
			T001K3_A577ImportacionDatosNominaUsuario = new string[] {""} ;
			T001K3_n577ImportacionDatosNominaUsuario = new bool[] {false} ;
			T001K3_A578ImportacionDatosNominaFecha = new DateTime[] {DateTime.MinValue} ;
			T001K3_n578ImportacionDatosNominaFecha = new bool[] {false} ;
			T001K3_A579ImportacionDatosNominaProceso = new string[] {""} ;
			T001K3_n579ImportacionDatosNominaProceso = new bool[] {false} ;
			T001K3_A575ImportacionDatosNominaExtension = new string[] {""} ;
			T001K3_n575ImportacionDatosNominaExtension = new bool[] {false} ;
			T001K3_A576ImportacionDatosNominaNombre = new string[] {""} ;
			T001K3_n576ImportacionDatosNominaNombre = new bool[] {false} ;
			T001K3_A1CveFteMT = new string[] {""} ;
			T001K3_A574ImportacionDatosNominaArchivo = new string[] {""} ;
			T001K3_n574ImportacionDatosNominaArchivo = new bool[] {false} ;
			T001K8_A1CveFteMT = new string[] {""} ;
			T001K8_A572ImportacionDatosNominaId = new int[1] ;
			T001K9_A1CveFteMT = new string[] {""} ;
			T001K9_A572ImportacionDatosNominaId = new int[1] ;
			T001K10_A572ImportacionDatosNominaId = new int[1] ;
			T001K10_A573ImportacionDatosNominaStatus = new string[] {""} ;
			T001K10_n573ImportacionDatosNominaStatus = new bool[] {false} ;
			T001K10_A577ImportacionDatosNominaUsuario = new string[] {""} ;
			T001K10_n577ImportacionDatosNominaUsuario = new bool[] {false} ;
			T001K10_A578ImportacionDatosNominaFecha = new DateTime[] {DateTime.MinValue} ;
			T001K10_n578ImportacionDatosNominaFecha = new bool[] {false} ;
			T001K10_A579ImportacionDatosNominaProceso = new string[] {""} ;
			T001K10_n579ImportacionDatosNominaProceso = new bool[] {false} ;
			T001K10_A575ImportacionDatosNominaExtension = new string[] {""} ;
			T001K10_n575ImportacionDatosNominaExtension = new bool[] {false} ;
			T001K10_A576ImportacionDatosNominaNombre = new string[] {""} ;
			T001K10_n576ImportacionDatosNominaNombre = new bool[] {false} ;
			T001K10_A1CveFteMT = new string[] {""} ;
			T001K10_A574ImportacionDatosNominaArchivo = new string[] {""} ;
			T001K10_n574ImportacionDatosNominaArchivo = new bool[] {false} ;
			T001K15_A1CveFteMT = new string[] {""} ;
			T001K15_A572ImportacionDatosNominaId = new int[1] ;
			sDynURL = "";
			FormProcess = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			GXt_char9 = "";
			GXt_char10 = "";
			GXt_char11 = "";
			GXt_char12 = "";
			GXt_char13 = "";
			GXt_char14 = "";
			GXt_char15 = "";
			GXt_char16 = "";
			GXt_char17 = "";
			GXt_char18 = "";
			GXt_char19 = "";
			GXt_char20 = "";
			GXt_char21 = "";
			GXt_char22 = "";
			GXt_char23 = "";
			GXt_char24 = "";
			GXt_char25 = "";
			GXt_char26 = "";
			// The i-prefixed status, date and user fields are reset like their A and Z
			// counterparts.
			i573ImportacionDatosNominaStatus = "";
			i578ImportacionDatosNominaFecha = DateTime.MinValue;
			i577ImportacionDatosNominaUsuario = "";
			sCtrlGx_mode = "";
			sCtrlAV7CveFteMT = "";
			sCtrlAV8ImportacionDatosNominaId = "";
			// Two separate message lists are created, BackMsgLst and LclMsgLst.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GXt_char27 = "";
			GXt_char28 = "";
			T001K16_A1CveFteMT = new string[] {""} ;
			// Valid_Cveftemt adds its message output to this collection before serializing it.
			isValidOutput = new GxUnknownObjectCollection();
			// The position of each inner array is the cursor number used by execute, getStatus and
			// close: position 0 holds T001K2 buffers, position 8 T001K10, position 13 T001K15 and
			// position 14 T001K16, which Valid_Cveftemt reads. Positions 9 to 12 have no output
			// buffers.
			pr_default = new DataStoreProvider(context, new importaciondatosnomina__default(),
				new Object[][] {
					new Object[] {
					T001K2_A572ImportacionDatosNominaId, T001K2_A573ImportacionDatosNominaStatus, T001K2_n573ImportacionDatosNominaStatus, T001K2_A577ImportacionDatosNominaUsuario, T001K2_n577ImportacionDatosNominaUsuario, T001K2_A578ImportacionDatosNominaFecha, T001K2_n578ImportacionDatosNominaFecha, T001K2_A579ImportacionDatosNominaProceso, T001K2_n579ImportacionDatosNominaProceso, T001K2_A575ImportacionDatosNominaExtension,
					T001K2_n575ImportacionDatosNominaExtension, T001K2_A576ImportacionDatosNominaNombre, T001K2_n576ImportacionDatosNominaNombre, T001K2_A1CveFteMT, T001K2_A574ImportacionDatosNominaArchivo, T001K2_n574ImportacionDatosNominaArchivo
					}
					, new Object[] {
					T001K3_A572ImportacionDatosNominaId, T001K3_A573ImportacionDatosNominaStatus, T001K3_n573ImportacionDatosNominaStatus, T001K3_A577ImportacionDatosNominaUsuario, T001K3_n577ImportacionDatosNominaUsuario, T001K3_A578ImportacionDatosNominaFecha, T001K3_n578ImportacionDatosNominaFecha, T001K3_A579ImportacionDatosNominaProceso, T001K3_n579ImportacionDatosNominaProceso, T001K3_A575ImportacionDatosNominaExtension,
					T001K3_n575ImportacionDatosNominaExtension, T001K3_A576ImportacionDatosNominaNombre, T001K3_n576ImportacionDatosNominaNombre, T001K3_A1CveFteMT, T001K3_A574ImportacionDatosNominaArchivo, T001K3_n574ImportacionDatosNominaArchivo
					}
					, new Object[] {
					T001K4_A1CveFteMT
					}
					, new Object[] {
					T001K5_A572ImportacionDatosNominaId, T001K5_A573ImportacionDatosNominaStatus, T001K5_n573ImportacionDatosNominaStatus, T001K5_A577ImportacionDatosNominaUsuario, T001K5_n577ImportacionDatosNominaUsuario, T001K5_A578ImportacionDatosNominaFecha, T001K5_n578ImportacionDatosNominaFecha, T001K5_A579ImportacionDatosNominaProceso, T001K5_n579ImportacionDatosNominaProceso, T001K5_A575ImportacionDatosNominaExtension,
					T001K5_n575ImportacionDatosNominaExtension, T001K5_A576ImportacionDatosNominaNombre, T001K5_n576ImportacionDatosNominaNombre, T001K5_A1CveFteMT, T001K5_A574ImportacionDatosNominaArchivo, T001K5_n574ImportacionDatosNominaArchivo
					}
					, new Object[] {
					T001K6_A1CveFteMT
					}
					, new Object[] {
					T001K7_A1CveFteMT, T001K7_A572ImportacionDatosNominaId
					}
					, new Object[] {
					T001K8_A1CveFteMT, T001K8_A572ImportacionDatosNominaId
					}
					, new Object[] {
					T001K9_A1CveFteMT, T001K9_A572ImportacionDatosNominaId
					}
					, new Object[] {
					T001K10_A572ImportacionDatosNominaId, T001K10_A573ImportacionDatosNominaStatus, T001K10_n573ImportacionDatosNominaStatus, T001K10_A577ImportacionDatosNominaUsuario, T001K10_n577ImportacionDatosNominaUsuario, T001K10_A578ImportacionDatosNominaFecha, T001K10_n578ImportacionDatosNominaFecha, T001K10_A579ImportacionDatosNominaProceso, T001K10_n579ImportacionDatosNominaProceso, T001K10_A575ImportacionDatosNominaExtension,
					T001K10_n575ImportacionDatosNominaExtension, T001K10_A576ImportacionDatosNominaNombre, T001K10_n576ImportacionDatosNominaNombre, T001K10_A1CveFteMT, T001K10_A574ImportacionDatosNominaArchivo, T001K10_n574ImportacionDatosNominaArchivo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001K15_A1CveFteMT, T001K15_A572ImportacionDatosNominaId
					}
					, new Object[] {
					T001K16_A1CveFteMT
					}
				}
			);
			// Replaces the empty program name assigned earlier in this method.
			AV203Pgmname = "ImportacionDatosNomina";
		}

	}

}
