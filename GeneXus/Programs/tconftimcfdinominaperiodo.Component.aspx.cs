/*
 * Hosts a record form inside a parent page and carries five values between requests: a mode, a
 * CveFteMT key, a numeric id and two short period numbers. componentprepare picks a name prefix,
 * takes the values from its argument array or from posted hidden fields, and compares them with
 * the last posted copies to decide whether the component restarts. componentstart and
 * componentprocess run the start and event logic, and componentdraw writes the values back into
 * hidden fields before rendering. Every entry point swaps in the component's own message list and
 * restores the parent's afterwards. The Valid_ and GX methods answer AJAX requests by writing JSON
 * or a script array straight into the response.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public partial class tconftimcfdinominaperiodo : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Stores the names of parent controls that feed each parameter, taken from argument
		/// positions 0 to 4, but only when no URL has been created yet. WCParametersSet writes
		/// these names to the _CTRL hidden fields, and WCParametersGet then reads each value from
		/// the named control instead of the _PARM copy.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ) )
			{
			}
			else
			{
				sCtrlGx_mode = (string)getParm(obj,0);
				sCtrlAV9CveFteMT = (string)getParm(obj,1);
				sCtrlAV10ConfTimCFDINominaId = (string)getParm(obj,2);
				sCtrlAV11ConfTimCFDINominaPeriodoEje = (string)getParm(obj,3);
				sCtrlAV12ConfTimCFDINominaPeriodo = (string)getParm(obj,4);
			}
		}

		/// <summary>
		/// Rebuilds the combined prefix before anything else, because WCParametersGet finds every
		/// hidden field by prefixing its name.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
		                                            string sPSFPrefix )
		{
			sPrefix = sPPrefix+sPSFPrefix;
			WCParametersGet( ) ;
		}

		public override void componentprepare( Object[] obj )
		{
			// nDoneStart guards one-time object creation, so a second prepare in the same request
			// keeps the existing state.
			if ( nDoneStart == 0 )
			{
				createObjects();
				initialize();
			}
			// Argument positions 0 and 1 are prefix parts and positions 2 to 6 are the five
			// parameters. For example, "W0012" plus "" gives sPrefix "W0012", so mode is posted as
			// "W0012Gx_mode_PARM".
			sCompPrefix = (string)(getParm(obj,0));
			sSFPrefix = (string)(getParm(obj,1));
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "tconftimcfdinominaperiodo");
			// A full environment and transaction setup runs only on the first prepare of a
			// non-dynamic component. Otherwise only the prefixed control names are rebuilt, so
			// they match the current prefix.
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITENV();
				INITTRN();
			}
			else
			{
				init_default_properties( ) ;
			}
			// On a POST for an existing component that arrives before the global start, the values
			// come from the posted form. In every other case they come from the argument array and
			// are echoed to the AJAX response, so the client copy stays in step.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				Gx_mode = (string)(getParm(obj,2));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
				AV9CveFteMT = (string)getParm(obj,3);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9CveFteMT", AV9CveFteMT);
				// Convert.ToInt32 and Convert.ToInt16 throw on text that is not a number or on
				// values outside the target range. For example, 40000 fails for the short period
				// fields.
				AV10ConfTimCFDINominaId = Convert.ToInt32(getParm(obj,4));
				// Formats the id with width 6 and no decimals, then LTrim removes the padding, so
				// 42 is sent as "42".
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10ConfTimCFDINominaId), 6, 0)));
				AV11ConfTimCFDINominaPeriodoEje = Convert.ToInt16(getParm(obj,5));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11ConfTimCFDINominaPeriodoEje), 4, 0)));
				AV12ConfTimCFDINominaPeriodo = Convert.ToInt16(getParm(obj,6));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12ConfTimCFDINominaPeriodo), 4, 0)));
			}
			// Reads the values that were in force on the previous request, so any change can be
			// detected below.
			wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
			wcpOAV9CveFteMT = cgiGet( sPrefix+"wcpOAV9CveFteMT");
			wcpOAV10ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV10ConfTimCFDINominaId"), ".", ","));
			wcpOAV11ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV11ConfTimCFDINominaPeriodoEje"), ".", ","));
			wcpOAV12ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV12ConfTimCFDINominaPeriodo"), ".", ","));
			// If any of the five values differs from its previous copy, the component is flagged
			// as just created and starts over. For example, a period that moves from 3 to 4
			// triggers this.
			if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( StringUtil.StrCmp(AV9CveFteMT, wcpOAV9CveFteMT) != 0 ) || ( AV10ConfTimCFDINominaId != wcpOAV10ConfTimCFDINominaId ) || ( AV11ConfTimCFDINominaPeriodoEje != wcpOAV11ConfTimCFDINominaPeriodoEje ) || ( AV12ConfTimCFDINominaPeriodo != wcpOAV12ConfTimCFDINominaPeriodo ) ) )
			{
				setjustcreated();
			}
			// Makes the current values the baseline that the next request is compared with.
			wcpOGx_mode = Gx_mode;
			wcpOAV9CveFteMT = AV9CveFteMT;
			wcpOAV10ConfTimCFDINominaId = AV10ConfTimCFDINominaId;
			wcpOAV11ConfTimCFDINominaPeriodoEje = AV11ConfTimCFDINominaPeriodoEje;
			wcpOAV12ConfTimCFDINominaPeriodo = AV12ConfTimCFDINominaPeriodo;
		}

		/// <summary>
		/// For each parameter, a non-empty _CTRL field names the posted control that holds the
		/// value, and that value is echoed to the AJAX response. Otherwise the value is read from
		/// the component's own _PARM hidden field.
		/// </summary>
		protected void WCParametersGet( )
		{
			sCtrlGx_mode = cgiGet( sPrefix+"Gx_mode_CTRL");
			if ( StringUtil.Len( sCtrlGx_mode) > 0 )
			{
				Gx_mode = cgiGet( sCtrlGx_mode);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = cgiGet( sPrefix+"Gx_mode_PARM");
			}
			sCtrlAV9CveFteMT = cgiGet( sPrefix+"AV9CveFteMT_CTRL");
			if ( StringUtil.Len( sCtrlAV9CveFteMT) > 0 )
			{
				AV9CveFteMT = cgiGet( sCtrlAV9CveFteMT);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9CveFteMT", AV9CveFteMT);
			}
			else
			{
				AV9CveFteMT = cgiGet( sPrefix+"AV9CveFteMT_PARM");
			}
			sCtrlAV10ConfTimCFDINominaId = cgiGet( sPrefix+"AV10ConfTimCFDINominaId_CTRL");
			if ( StringUtil.Len( sCtrlAV10ConfTimCFDINominaId) > 0 )
			{
				// The explicit decimal-to-int and decimal-to-short casts throw OverflowException
				// when the parsed number does not fit the field type.
				AV10ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV10ConfTimCFDINominaId), ".", ","));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10ConfTimCFDINominaId), 6, 0)));
			}
			else
			{
				AV10ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV10ConfTimCFDINominaId_PARM"), ".", ","));
			}
			sCtrlAV11ConfTimCFDINominaPeriodoEje = cgiGet( sPrefix+"AV11ConfTimCFDINominaPeriodoEje_CTRL");
			if ( StringUtil.Len( sCtrlAV11ConfTimCFDINominaPeriodoEje) > 0 )
			{
				AV11ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( sCtrlAV11ConfTimCFDINominaPeriodoEje), ".", ","));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11ConfTimCFDINominaPeriodoEje), 4, 0)));
			}
			else
			{
				AV11ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV11ConfTimCFDINominaPeriodoEje_PARM"), ".", ","));
			}
			sCtrlAV12ConfTimCFDINominaPeriodo = cgiGet( sPrefix+"AV12ConfTimCFDINominaPeriodo_CTRL");
			if ( StringUtil.Len( sCtrlAV12ConfTimCFDINominaPeriodo) > 0 )
			{
				AV12ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( sCtrlAV12ConfTimCFDINominaPeriodo), ".", ","));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12ConfTimCFDINominaPeriodo), 4, 0)));
			}
			else
			{
				AV12ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV12ConfTimCFDINominaPeriodo_PARM"), ".", ","));
			}
		}

		/// <summary>
		/// Handles a posted event named by sCompEvt. The parent's message list is set aside so that
		/// messages raised here are saved under this component's prefix, and it is put back at the
		/// end so the parent keeps its own messages.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
		                                       string sPSFPrefix ,
		                                       string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITENV( ) ;
			INITTRN();
			// nDraw is 0 here, while WCStart sets it to 1 before it runs UserMain.
			nDraw = 0;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			Process( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Runs the start logic only if it has not already run in this request.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// Runs UserMain with the local message list in place and saves those messages under
		/// sPrefix before giving the parent list back.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			UserMain( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Writes each _PARM hidden field on every draw. The _CTRL field is written only when a
		/// control name was bound, which matches how WCParametersGet chooses between the two.
		/// Numbers are written with "." as the decimal mark and no grouping, so the CToN parse on
		/// the next post reads them back.
		/// </summary>
		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix + "Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlGx_mode)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix + "Gx_mode_CTRL", StringUtil.RTrim( sCtrlGx_mode));
			}
			GxWebStd.gx_hidden_field( context, sPrefix + "AV9CveFteMT_PARM", StringUtil.RTrim( AV9CveFteMT));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9CveFteMT)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix + "AV9CveFteMT_CTRL", StringUtil.RTrim( sCtrlAV9CveFteMT));
			}
			GxWebStd.gx_hidden_field( context, sPrefix + "AV10ConfTimCFDINominaId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10ConfTimCFDINominaId), 6, 0, ".", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV10ConfTimCFDINominaId)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix + "AV10ConfTimCFDINominaId_CTRL", StringUtil.RTrim( sCtrlAV10ConfTimCFDINominaId));
			}
			GxWebStd.gx_hidden_field( context, sPrefix + "AV11ConfTimCFDINominaPeriodoEje_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11ConfTimCFDINominaPeriodoEje), 4, 0, ".", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV11ConfTimCFDINominaPeriodoEje)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix + "AV11ConfTimCFDINominaPeriodoEje_CTRL", StringUtil.RTrim( sCtrlAV11ConfTimCFDINominaPeriodoEje));
			}
			GxWebStd.gx_hidden_field( context, sPrefix + "AV12ConfTimCFDINominaPeriodo_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12ConfTimCFDINominaPeriodo), 4, 0, ".", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV12ConfTimCFDINominaPeriodo)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix + "AV12ConfTimCFDINominaPeriodo_CTRL", StringUtil.RTrim( sCtrlAV12ConfTimCFDINominaPeriodo));
			}
		}

		/// <summary>
		/// The order matters here. Start runs first if needed, the hidden parameters are written
		/// before Draw so they land inside the form, and cleanup flushes output and closes cursors
		/// only after rendering.
		/// </summary>
		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			Draw( ) ;
			cleanup();
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Turns a control reference into its posted field name. For example, "&amp;Ejercicio"
		/// drops its leading "&amp;" through the one-based Substring(2, length 10 - 1 = 9), becomes
		/// "EJERCICIO", and is read as sPrefix + "vEJERCICIO".
		/// </summary>
		public override String getstring( string sGXControl )
		{
			String sCtrlName;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName));
		}

		public override void componentjscripts( )
		{
			include_jscripts( ) ;
		}

		public override void componentthemes( )
		{
			define_styles( ) ;
		}

		/// <summary>
		/// Registers the stylesheets, then walks Form.Jscriptsrc with a one-based index and adds
		/// each script source the form has collected.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "?75080");
			AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?17202753");
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("tconftimcfdinominaperiodo.js", "?17202753");
		}

		/// <summary>
		/// Every control name carries sPrefix, so two instances on one page do not clash on ids or
		/// posted fields. It must run again whenever the prefix changes.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockcveftemt_Internalname = sPrefix+"TEXTBLOCKCVEFTEMT";
			edtCveFteMT_Internalname = sPrefix+"CVEFTEMT";
			lblTextblockconftimcfdinominaid_Internalname = sPrefix+"TEXTBLOCKCONFTIMCFDINOMINAID";
			edtConfTimCFDINominaId_Internalname = sPrefix+"CONFTIMCFDINOMINAID";
			lblTextblockconftimcfdinominaperiodoeje_Internalname = sPrefix+"TEXTBLOCKCONFTIMCFDINOMINAPERIODOEJE";
			edtConfTimCFDINominaPeriodoEje_Internalname = sPrefix+"CONFTIMCFDINOMINAPERIODOEJE";
			lblTextblockconftimcfdinominaperiodo_Internalname = sPrefix+"TEXTBLOCKCONFTIMCFDINOMINAPERIODO";
			edtConfTimCFDINominaPeriodo_Internalname = sPrefix+"CONFTIMCFDINOMINAPERIODO";
			lblTextblockconftimcfdinominaperiodonombre_Internalname = sPrefix+"TEXTBLOCKCONFTIMCFDINOMINAPERIODONOMBRE";
			edtConfTimCFDINominaPeriodoNombre_Internalname = sPrefix+"CONFTIMCFDINOMINAPERIODONOMBRE";
			lblTextblockconftimcfdinominaperiodofecini_Internalname = sPrefix+"TEXTBLOCKCONFTIMCFDINOMINAPERIODOFECINI";
			edtConfTimCFDINominaPeriodoFecIni_Internalname = sPrefix+"CONFTIMCFDINOMINAPERIODOFECINI";
			lblTextblockconftimcfdinominaperiodofecfin_Internalname = sPrefix+"TEXTBLOCKCONFTIMCFDINOMINAPERIODOFECFIN";
			edtConfTimCFDINominaPeriodoFecFin_Internalname = sPrefix+"CONFTIMCFDINOMINAPERIODOFECFIN";
			lblTextblockconftimcfdinominaperiodofecven_Internalname = sPrefix+"TEXTBLOCKCONFTIMCFDINOMINAPERIODOFECVEN";
			edtConfTimCFDINominaPeriodoFecVen_Internalname = sPrefix+"CONFTIMCFDINOMINAPERIODOFECVEN";
			edtavEjercicio_Internalname = sPrefix+"vEJERCICIO";
			tblTable2_Internalname = sPrefix+"TABLE2";
			grpGroup1_Internalname = sPrefix+"GROUP1";
			tblTable1_Internalname = sPrefix+"TABLE1";
			tblK2btabletrndataareacontainer_Internalname = sPrefix+"K2BTABLETRNDATAAREACONTAINER";
			bttEnter_Internalname = sPrefix+"ENTER";
			bttCancel_Internalname = sPrefix+"CANCEL";
			tblActionscontainerbuttons_Internalname = sPrefix+"ACTIONSCONTAINERBUTTONS";
			Form.Internalname = sPrefix+"FORM";
		}

		/// <summary>
		/// Sets the starting UI state. The Ejercicio field is visible but disabled, the record
		/// fields are enabled, and the confirm button is captioned "Confirm".
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			edtavEjercicio_Jsonclick = "";
			edtavEjercicio_Enabled = 0;
			edtavEjercicio_Visible = 1;
			edtConfTimCFDINominaPeriodoFecVen_Jsonclick = "";
			edtConfTimCFDINominaPeriodoFecVen_Enabled = 1;
			edtConfTimCFDINominaPeriodoFecFin_Jsonclick = "";
			edtConfTimCFDINominaPeriodoFecFin_Enabled = 1;
			edtConfTimCFDINominaPeriodoFecIni_Jsonclick = "";
			edtConfTimCFDINominaPeriodoFecIni_Enabled = 1;
			edtConfTimCFDINominaPeriodoNombre_Jsonclick = "";
			edtConfTimCFDINominaPeriodoNombre_Enabled = 1;
			edtConfTimCFDINominaPeriodo_Jsonclick = "";
			edtConfTimCFDINominaPeriodo_Enabled = 1;
			edtConfTimCFDINominaPeriodoEje_Jsonclick = "";
			edtConfTimCFDINominaPeriodoEje_Enabled = 1;
			edtConfTimCFDINominaId_Jsonclick = "";
			edtConfTimCFDINominaId_Enabled = 1;
			edtCveFteMT_Jsonclick = "";
			edtCveFteMT_Enabled = 1;
			bttCancel_Visible = 1;
			bttEnter_Caption = "Confirm";
			bttEnter_Enabled = 1;
			bttEnter_Visible = 1;
			this_Class = "ErrorViewer";
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Answers an AJAX request for the Timbrados total. It passes the key and the FecIni–FecFin
		/// range to obtienetotalcfdigenerados, stores the out value as a short, and echoes the
		/// inputs and the result. The body is written as a script array, so a total of 17 gives new
		/// Array( new Array("17"),101).
		/// </summary>
		protected void GX4ASACONFTIMCFDINOMINAPERIODOTIMBRADOS0O22( string A1CveFteMT ,
		                                                            int A178ConfTimCFDINominaId ,
		                                                            DateTime A184ConfTimCFDINominaPeriodoFecIni ,
		                                                            DateTime A185ConfTimCFDINominaPeriodoFecFin )
		{
			// GXt_int4 is seeded with the current total, but the out argument of execute replaces
			// it in every case.
			GXt_int4 = A245ConfTimCFDINominaPeriodoTimbrados;
			new obtienetotalcfdigenerados(context ).execute(  A1CveFteMT,  A178ConfTimCFDINominaId,  A184ConfTimCFDINominaPeriodoFecIni,  A185ConfTimCFDINominaPeriodoFecFin, out  GXt_int4) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
			A245ConfTimCFDINominaPeriodoTimbrados = (short)(GXt_int4);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A245ConfTimCFDINominaPeriodoTimbrados", StringUtil.LTrim( StringUtil.Str( (decimal)(A245ConfTimCFDINominaPeriodoTimbrados), 4, 0)));
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A245ConfTimCFDINominaPeriodoTimbrados), 4, 0, ".", "")))+"\"");
			context.GX_webresponse.AddString(")");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101");
			context.GX_webresponse.AddString(")");
		}

		/// <summary>
		/// Does the same as the Timbrados method, but gets the NoTimbrados total from
		/// obtienetotalcfdinogenerados and returns it in the same array shape.
		/// </summary>
		protected void GX5ASACONFTIMCFDINOMINAPERIODONOTIMBRADOS0O22( string A1CveFteMT ,
		                                                              int A178ConfTimCFDINominaId ,
		                                                              DateTime A184ConfTimCFDINominaPeriodoFecIni ,
		                                                              DateTime A185ConfTimCFDINominaPeriodoFecFin )
		{
			GXt_int4 = A244ConfTimCFDINominaPeriodoNoTimbrados;
			new obtienetotalcfdinogenerados(context ).execute(  A1CveFteMT,  A178ConfTimCFDINominaId,  A184ConfTimCFDINominaPeriodoFecIni,  A185ConfTimCFDINominaPeriodoFecFin, out  GXt_int4) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
			A244ConfTimCFDINominaPeriodoNoTimbrados = (short)(GXt_int4);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A244ConfTimCFDINominaPeriodoNoTimbrados", StringUtil.LTrim( StringUtil.Str( (decimal)(A244ConfTimCFDINominaPeriodoNoTimbrados), 4, 0)));
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A244ConfTimCFDINominaPeriodoNoTimbrados), 4, 0, ".", "")))+"\"");
			context.GX_webresponse.AddString(")");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101");
			context.GX_webresponse.AddString(")");
		}

		/// <summary>
		/// Checks the CveFteMT and id pair against cursor 12. When the cursor reports status 101,
		/// the code adds a ForeignKeyNotFound message and moves focus to CVEFTEMT. Otherwise the
		/// Nombre from the first row is returned. The JSON reply is the trimmed Nombre followed by
		/// the message list.
		/// </summary>
		public void Valid_Conftimcfdinominaid( string GX_Parm1 ,
		                                       int GX_Parm2 ,
		                                       String GX_Parm3 )
		{
			A1CveFteMT = GX_Parm1;
			A178ConfTimCFDINominaId = GX_Parm2;
			// Clears the null flag, so the id is sent to the cursor as a real value.
			n178ConfTimCFDINominaId = false;
			A179ConfTimCFDINominaNombre = GX_Parm3;
			/* Using cursor T000O14 */
			pr_default.execute(12, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId});
			if ( (pr_default.getStatus(12) == 101) )
			{
				AnyError1 = 1;
				AnyError178 = 1;
				GX_msglist.addItem("No existe 'Configuración de proceso de timbrado de nómina'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
			}
			if ( ( AnyError1 == 0 ) && ( AnyError178 == 0 ) )
			{
				A179ConfTimCFDINominaNombre = T000O14_A179ConfTimCFDINominaNombre[0];
			}
			// Closes the cursor before the reply is built, whether or not a row was found.
			pr_default.close(12);
			dynload_actions( ) ;
			if ( AnyError == 1 )
			{
				// After any error the name goes back empty, so the client does not keep a name
				// that belongs to a rejected key.
				A179ConfTimCFDINominaNombre = "";
			}
			isValidOutput.Add(StringUtil.RTrim( A179ConfTimCFDINominaNombre));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType("application/json");
		}

		/// <summary>
		/// Validates the end date and recomputes both CFDI totals for the FecIni–FecFin range. The
		/// JSON reply is the Timbrados total, the NoTimbrados total and then the message list, in
		/// that order.
		/// </summary>
		public void Valid_Conftimcfdinominaperiodofecfin( DateTime GX_Parm1 ,
		                                                  String GX_Parm2 ,
		                                                  int GX_Parm3 ,
		                                                  DateTime GX_Parm4 ,
		                                                  short GX_Parm5 ,
		                                                  short GX_Parm6 )
		{
			A185ConfTimCFDINominaPeriodoFecFin = GX_Parm1;
			A1CveFteMT = GX_Parm2;
			A178ConfTimCFDINominaId = GX_Parm3;
			n178ConfTimCFDINominaId = false;
			A184ConfTimCFDINominaPeriodoFecIni = GX_Parm4;
			A245ConfTimCFDINominaPeriodoTimbrados = GX_Parm5;
			A244ConfTimCFDINominaPeriodoNoTimbrados = GX_Parm6;
			// An empty date (DateTime.MinValue) passes, but any other date must be on or after 1
			// January 1753. For example, 1 May 1700 adds an OutOfRange message.
			if ( ! ( DateTime.MinValue == A185ConfTimCFDINominaPeriodoFecFin || A185ConfTimCFDINominaPeriodoFecFin >= context.localUtil.YMDToD( 1753, 1, 1) ) )
			{
				GX_msglist.addItem("Campo Fecha final fuera de rango", "OutOfRange", 1, "CONFTIMCFDINOMINAPERIODOFECFIN");
				AnyError = 1;
				GX_FocusControl = edtConfTimCFDINominaPeriodoFecFin_Internalname;
			}
			// Both totals are recomputed even when the range check above has failed, so the reply
			// always carries fresh counts for the dates given.
			GXt_int4 = A245ConfTimCFDINominaPeriodoTimbrados;
			new obtienetotalcfdigenerados(context ).execute(  A1CveFteMT,  A178ConfTimCFDINominaId,  A184ConfTimCFDINominaPeriodoFecIni,  A185ConfTimCFDINominaPeriodoFecFin, out  GXt_int4) ;
			A245ConfTimCFDINominaPeriodoTimbrados = (short)(GXt_int4);
			GXt_int4 = A244ConfTimCFDINominaPeriodoNoTimbrados;
			new obtienetotalcfdinogenerados(context ).execute(  A1CveFteMT,  A178ConfTimCFDINominaId,  A184ConfTimCFDINominaPeriodoFecIni,  A185ConfTimCFDINominaPeriodoFecFin, out  GXt_int4) ;
			A244ConfTimCFDINominaPeriodoNoTimbrados = (short)(GXt_int4);
			// A start date later than the end date is rejected. For example, FecIni 15/03 with
			// FecFin 01/03 adds the error and moves focus to the end date.
			if ( A184ConfTimCFDINominaPeriodoFecIni > A185ConfTimCFDINominaPeriodoFecFin )
			{
				GX_msglist.addItem("Error - Fecha inicial no puede ser superior a fecha final, favor de verificar", 1, "CONFTIMCFDINOMINAPERIODOFECFIN");
				AnyError = 1;
				GX_FocusControl = edtConfTimCFDINominaPeriodoFecFin_Internalname;
			}
			dynload_actions( ) ;
			if ( AnyError == 1 )
			{
			}
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A245ConfTimCFDINominaPeriodoTimbrados), 4, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A244ConfTimCFDINominaPeriodoNoTimbrados), 4, 0, ".", "")));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType("application/json");
		}

		/// <summary>
		/// Flushes the buffered output and closes this component's cursors. Database connections
		/// are closed only when this object is the main one, so a hosting page keeps its own
		/// connections.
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
		/// Closes each cursor this component may have opened: 14, 7, 6 and 12.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(14);
			pr_default.close(7);
			pr_default.close(6);
			pr_default.close(12);
		}
	}
}
