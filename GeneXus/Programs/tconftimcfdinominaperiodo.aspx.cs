/*
 * Handles the later stages of editing one period record, keyed by A1CveFteMT,
 * A178ConfTimCFDINominaId, A181ConfTimCFDINominaPeriodoEje and A182ConfTimCFDINominaPeriodo. It
 * checks for references before a delete, ends a transaction level with a commit or a rollback,
 * walks rows through cursor 14, disables the editors, resets fields, and writes the page's HTML
 * head and hidden fields. The methods share AnyError: most steps run only while it is 0, and
 * EndLevel0O22 picks commit or rollback from its value. Almost every change to an attribute or
 * property is sent straight to the client with ajax_rsp_assign_attri or ajax_rsp_assign_prop,
 * which keeps the browser copy in step with the server.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Db;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.WebControls;
using System.Web;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Web.SessionState;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public partial class tconftimcfdinominaperiodo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs before a delete. It first calls standaloneModal, then refreshes the values shown
		/// with the record: the program name, the parent name from cursor 12, and the two counts
		/// from procedures. It stops the delete when cursor 13 finds a row that refers to this
		/// period. Each stage runs only while AnyError is still 0.
		/// </summary>
		protected void OnDeleteControls0O22( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				AV497Pgmname = "TConfTimCFDINominaPeriodo";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV497Pgmname", AV497Pgmname);
				/* Using cursor T000O14 */
				pr_default.execute(12, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId});
				// Cursor 12 is keyed on A1CveFteMT and the nullable A178ConfTimCFDINominaId. Each
				// n-prefixed null flag is passed just before its value. The name comes from the
				// first row of the result buffer.
				A179ConfTimCFDINominaNombre = T000O14_A179ConfTimCFDINominaNombre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A179ConfTimCFDINominaNombre", A179ConfTimCFDINominaNombre);
				pr_default.close(12);
				// GXt_int4 is a short scratch variable used as the out argument of both count
				// procedures. Because the parameter is out, the callee sets the value that ends up
				// in it.
				GXt_int4 = (short)(A245ConfTimCFDINominaPeriodoTimbrados) ;
				// Counts rows for this source key and header id within the date range FecIni to
				// FecFin.
				new obtienetotalcfdigenerados(context ).execute(  A1CveFteMT,  A178ConfTimCFDINominaId,  A184ConfTimCFDINominaPeriodoFecIni,  A185ConfTimCFDINominaPeriodoFecFin, out  GXt_int4) ;
				// The key and date attributes are sent to the client again after each procedure
				// call, in the same formats used elsewhere: the id as 6 digits and dates as
				// "99/99/9999".
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
				// Copies the out value back into the attribute as a short. The client receives it
				// as a 4-digit number, so 12 is sent as "12".
				A245ConfTimCFDINominaPeriodoTimbrados = (short)(GXt_int4) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A245ConfTimCFDINominaPeriodoTimbrados", StringUtil.LTrim( StringUtil.Str( (decimal)(A245ConfTimCFDINominaPeriodoTimbrados), 4, 0)));
				// Same pattern as above, with the second procedure filling the other counter over
				// the same key and date range.
				GXt_int4 = (short)(A244ConfTimCFDINominaPeriodoNoTimbrados) ;
				new obtienetotalcfdinogenerados(context ).execute(  A1CveFteMT,  A178ConfTimCFDINominaId,  A184ConfTimCFDINominaPeriodoFecIni,  A185ConfTimCFDINominaPeriodoFecFin, out  GXt_int4) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
				A244ConfTimCFDINominaPeriodoNoTimbrados = (short)(GXt_int4) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A244ConfTimCFDINominaPeriodoNoTimbrados", StringUtil.LTrim( StringUtil.Str( (decimal)(A244ConfTimCFDINominaPeriodoNoTimbrados), 4, 0)));
			}
			if ( AnyError == 0 )
			{
				/* Using cursor T000O15 */
				pr_default.execute(13, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
				// A status other than 101 means the cursor returned a row, the same test the scan
				// methods use to set RcdFound22. A referencing row adds a "GXM_del" message naming
				// "Facturas", with the id "CannotDeleteReferencedRecord". Setting AnyError to 1
				// then makes the caller skip the delete.
				if ( (pr_default.getStatus(13) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Facturas"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(13);
			}
		}

		/// <summary>
		/// Closes the unit of work. Outside insert mode it closes cursor 8. If AnyError is still 0,
		/// it runs the empty BeforeComplete hook and then commits. Otherwise it rolls back. Cursors
		/// 7, 6 and 12 are closed before either outcome, so neither path leaves them open.
		/// </summary>
		protected void EndLevel0O22( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(8);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0O22( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(7);
				pr_default.close(6);
				pr_default.close(12);
				// ConfirmValues0O0 runs only after a clean commit and is empty. trnEnded is set to
				// 1 whether or not the commit is followed by an error.
				context.CommitDataStores("TConfTimCFDINominaPeriodo");
				if ( AnyError == 0 )
				{
					ConfirmValues0O0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(7);
				pr_default.close(6);
				pr_default.close(12);
				context.RollbackDataStores("TConfTimCFDINominaPeriodo");
			}
			// IsModified is cleared on both paths, so the hidden "IsModified" field later reports
			// 0 after a commit and after a rollback.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// After a failure, the pending location and the user-return flag are cleared, so
				// the request stays on this page and shows the error messages.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 14, which takes no parameters, and loads the four key fields of its first
		/// row. RcdFound22 becomes 1 only when a row exists. ScanNext0O22 reads on from the same
		/// cursor, so this method must run first.
		/// </summary>
		protected void ScanStart0O22( )
		{
			/* Using cursor T000O16 */
			pr_default.execute(14);
			RcdFound22 = 0;
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound22 = 1;
				// The three numeric keys come with null flags, and the flag fields are copied as
				// well so later writes keep the same null state.
				A1CveFteMT = T000O16_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				A178ConfTimCFDINominaId = T000O16_A178ConfTimCFDINominaId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
				n178ConfTimCFDINominaId = T000O16_n178ConfTimCFDINominaId[0];
				A181ConfTimCFDINominaPeriodoEje = T000O16_A181ConfTimCFDINominaPeriodoEje[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
				n181ConfTimCFDINominaPeriodoEje = T000O16_n181ConfTimCFDINominaPeriodoEje[0];
				A182ConfTimCFDINominaPeriodo = T000O16_A182ConfTimCFDINominaPeriodo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
				n182ConfTimCFDINominaPeriodo = T000O16_n182ConfTimCFDINominaPeriodo[0];
			}
		}

		/// <summary>
		/// Advances cursor 14 by one row. RcdFound22 is reset to 0 before the status test, so at
		/// the end of the rows it stays 0 while the key fields keep the last row's values.
		/// </summary>
		protected void ScanNext0O22( )
		{
			pr_default.readNext(14);
			RcdFound22 = 0;
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound22 = 1;
				A1CveFteMT = T000O16_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				A178ConfTimCFDINominaId = T000O16_A178ConfTimCFDINominaId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
				n178ConfTimCFDINominaId = T000O16_n178ConfTimCFDINominaId[0];
				A181ConfTimCFDINominaPeriodoEje = T000O16_A181ConfTimCFDINominaPeriodoEje[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
				n181ConfTimCFDINominaPeriodoEje = T000O16_n181ConfTimCFDINominaPeriodoEje[0];
				A182ConfTimCFDINominaPeriodo = T000O16_A182ConfTimCFDINominaPeriodo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
				n182ConfTimCFDINominaPeriodo = T000O16_n182ConfTimCFDINominaPeriodo[0];
			}
		}

		/// <summary>
		/// Closes nothing. Cursor 14 is not closed by any method in this file.
		/// </summary>
		protected void ScanEnd0O22( )
		{
		}

		/// <summary>
		/// Of the empty rule hooks that follow, only BeforeComplete0O22 is called in this file,
		/// from EndLevel0O22.
		/// </summary>
		protected void AfterConfirm0O22( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0O22( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0O22( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0O22( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0O22( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0O22( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets the Enabled property of nine editors to 0 and pushes each property to the client as
		/// a number padded to 5 characters. The list covers the key fields, the name and the three
		/// dates, and the Ejercicio variable editor. The Estado attribute has no editor here.
		/// </summary>
		protected void DisableAttributes0O22( )
		{
			edtCveFteMT_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			edtConfTimCFDINominaId_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaId_Enabled), 5, 0)));
			edtConfTimCFDINominaPeriodoEje_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodoEje_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodoEje_Enabled), 5, 0)));
			edtConfTimCFDINominaPeriodo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodo_Enabled), 5, 0)));
			edtConfTimCFDINominaPeriodoNombre_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodoNombre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodoNombre_Enabled), 5, 0)));
			edtConfTimCFDINominaPeriodoFecIni_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodoFecIni_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodoFecIni_Enabled), 5, 0)));
			edtConfTimCFDINominaPeriodoFecFin_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodoFecFin_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodoFecFin_Enabled), 5, 0)));
			edtConfTimCFDINominaPeriodoFecVen_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtConfTimCFDINominaPeriodoFecVen_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtConfTimCFDINominaPeriodoFecVen_Enabled), 5, 0)));
			edtavEjercicio_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavEjercicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEjercicio_Enabled), 5, 0)));
		}

		/// <summary>
		/// Empty, so default properties are not applied anywhere in this method.
		/// </summary>
		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues0O0( )
		{
		}

		protected override void RenderHtmlHeaders( )
		{
			// Writes the page headers from the form's meta and meta-equiv collections, with empty
			// values for the other arguments.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		protected override void RenderHtmlOpenForm( )
		{
			// An empty sPrefix makes this method write the full page shell: the title, an optional
			// BASE tag, styles, the body and the form. With a prefix it only registers scripts.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.WriteHtmlText( "<title>") ;
				context.WriteHtmlText( "Periodo de aplicación para proceso de timbrado de nomina") ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( StringUtil.Len( sDynURL) > 0 )
				{
					context.WriteHtmlText( "<BASE href=\"" + sDynURL + "\" />") ;
				}
				define_styles( ) ;
			}
			// Smart devices get the SD script set instead of gxgral.js and gxcfg.js. The three
			// calendar scripts are added in both cases.
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxgral.js", "?58720");
				context.AddJavascriptSource("gxcfg.js", "?58720");
			}
			else
			{
				context.AddJavascriptSource("gxapiSD.js", "?58720");
				context.AddJavascriptSource("gxfxSD.js", "?58720");
				context.AddJavascriptSource("gxtypesSD.js", "?58720");
				context.AddJavascriptSource("gxpopupSD.js", "?58720");
				context.AddJavascriptSource("gxfrmutlSD.js", "?58720");
				context.AddJavascriptSource("gxgridSD.js", "?58720");
				context.AddJavascriptSource("JavaScripTableSD.js", "?58720");
				context.AddJavascriptSource("rijndaelSD.js", "?58720");
				context.AddJavascriptSource("gxgralSD.js", "?58720");
			}
			context.AddJavascriptSource("calendar.js", "?58720");
			context.AddJavascriptSource("calendar-setup.js", "?58720");
			context.AddJavascriptSource("calendar-es.js", "?58720");
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.CloseHtmlHeader();
				// Sends keyboard events from the body to the client-side gx.evt handlers. Enter
				// handling in keypress is configured through its boolean arguments.
				FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
				context.WriteHtmlText( "<body");
				context.WriteHtmlText( " class=\"Form\" ") ;
				// The body starts with opacity 0 through an inline style. Nothing in this file
				// changes that style.
				context.WriteHtmlText( " style=\"-moz-opacity:0;opacity:0;\"") ;
				context.WriteHtmlText( FormProcess+">") ;
				context.skipLines( 1);
				// The form posts back to the same page. The query string holds the mode and the
				// four parameter keys, each URL-encoded and separated by commas. Strings are
				// right-trimmed and numbers are turned into text by concatenation. For example,
				// "INS", "MX  ", 5, 2024 and 3 give
				// "tconftimcfdinominaperiodo.aspx?INS,MX,5,2024,3".
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tconftimcfdinominaperiodo.aspx")+"?"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV9CveFteMT)) + "," + UrlEncode("" +AV10ConfTimCFDINominaId) + "," + UrlEncode("" +AV11ConfTimCFDINominaPeriodoEje) + "," + UrlEncode("" +AV12ConfTimCFDINominaPeriodo) + "\" class=\"Form\">") ;
				// These three empty hidden fields carry the event name, the grid id and the row id
				// when the client posts an event.
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		/// <summary>
		/// Writes the hidden fields that carry state between requests, each name prefixed with
		/// sPrefix so that instances with different prefixes do not clash. Numbers use NToC with a
		/// fixed width, no decimals and "." as the separator. Dates use DToC with "/".
		/// </summary>
		protected void RenderHtmlCloseForm0O22( )
		{
			// The Z-prefixed fields carry the values the record had when loaded, including the
			// name, the dates and the estado as well as the keys.
			GxWebStd.gx_hidden_field( context, sPrefix+"Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z178ConfTimCFDINominaId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z181ConfTimCFDINominaPeriodoEje), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z182ConfTimCFDINominaPeriodo), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z183ConfTimCFDINominaPeriodoNombre", StringUtil.RTrim( Z183ConfTimCFDINominaPeriodoNombre));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z184ConfTimCFDINominaPeriodoFecIni", context.localUtil.DToC( Z184ConfTimCFDINominaPeriodoFecIni, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z185ConfTimCFDINominaPeriodoFecFin", context.localUtil.DToC( Z185ConfTimCFDINominaPeriodoFecFin, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z186ConfTimCFDINominaPeriodoFecVen", context.localUtil.DToC( Z186ConfTimCFDINominaPeriodoFecVen, 0, "/"));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z187ConfTimCFDINominaPeriodoEstado", StringUtil.RTrim( Z187ConfTimCFDINominaPeriodoEstado));
			// The wcpO-prefixed fields carry the mode and key parameters under a separate name
			// from the v-prefixed copies written below.
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9CveFteMT", StringUtil.RTrim( wcpOAV9CveFteMT));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV10ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV10ConfTimCFDINominaId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV11ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV11ConfTimCFDINominaPeriodoEje), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV12ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV12ConfTimCFDINominaPeriodo), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
			// The mode is written twice, as "Mode" and as "vMODE". The two counters are written
			// here as well, so the values set by OnDeleteControls0O22 reach the client.
			GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, sPrefix+"CONFTIMCFDINOMINAPERIODOTIMBRADOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A245ConfTimCFDINominaPeriodoTimbrados), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"CONFTIMCFDINOMINAPERIODONOTIMBRADOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A244ConfTimCFDINominaPeriodoNoTimbrados), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCVEFTEMT", StringUtil.RTrim( AV9CveFteMT));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCONFTIMCFDINOMINAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10ConfTimCFDINominaId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCONFTIMCFDINOMINAPERIODOEJE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11ConfTimCFDINominaPeriodoEje), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCONFTIMCFDINOMINAPERIODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12ConfTimCFDINominaPeriodo), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"CONFTIMCFDINOMINAPERIODOESTADO", StringUtil.RTrim( A187ConfTimCFDINominaPeriodoEstado));
			GxWebStd.gx_hidden_field( context, sPrefix+"CONFTIMCFDINOMINANOMBRE", StringUtil.RTrim( A179ConfTimCFDINominaNombre));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV497Pgmname));
			GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
			// A prefixed instance loaded by an AJAX request adds its own script here, because in
			// that case RenderHtmlOpenForm writes no page shell.
			if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
			{
				context.AddJavascriptSource("tconftimcfdinominaperiodo.js", "?17202744");
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			define_styles();
			// Only the unprefixed page sends the encryption key, component objects, server
			// commands and state, and then closes the form, body and html tags.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				context.WriteHtmlTextNl("</form>") ;
				include_jscripts( ) ;
				context.WriteHtmlTextNl("</body>") ;
				context.WriteHtmlTextNl("</html>") ;
			}
		}

		/// <summary>
		/// Resets every non-key field. The counts become 0 and the names become empty. FecVen
		/// becomes DateTime.MinValue and is formatted with "99/99/9999" like the other dates.
		/// FecIni and FecFin both take the current server date, so a new period starts as a
		/// single-day range, and Estado starts as "N".
		/// </summary>
		protected void InitializeNonKey0O22( )
		{
			A244ConfTimCFDINominaPeriodoNoTimbrados = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A244ConfTimCFDINominaPeriodoNoTimbrados", StringUtil.LTrim( StringUtil.Str( (decimal)(A244ConfTimCFDINominaPeriodoNoTimbrados), 4, 0)));
			A245ConfTimCFDINominaPeriodoTimbrados = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A245ConfTimCFDINominaPeriodoTimbrados", StringUtil.LTrim( StringUtil.Str( (decimal)(A245ConfTimCFDINominaPeriodoTimbrados), 4, 0)));
			A179ConfTimCFDINominaNombre = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A179ConfTimCFDINominaNombre", A179ConfTimCFDINominaNombre);
			A183ConfTimCFDINominaPeriodoNombre = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A183ConfTimCFDINominaPeriodoNombre", A183ConfTimCFDINominaPeriodoNombre);
			A186ConfTimCFDINominaPeriodoFecVen = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A186ConfTimCFDINominaPeriodoFecVen", context.localUtil.Format(A186ConfTimCFDINominaPeriodoFecVen, "99/99/9999"));
			A184ConfTimCFDINominaPeriodoFecIni = DateTimeUtil.ServerDate( context, "DEFAULT");
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
			A185ConfTimCFDINominaPeriodoFecFin = DateTimeUtil.ServerDate( context, "DEFAULT");
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
			A187ConfTimCFDINominaPeriodoEstado = "N";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A187ConfTimCFDINominaPeriodoEstado", A187ConfTimCFDINominaPeriodoEstado);
		}

		/// <summary>
		/// Clears the key fields and their null flags, then resets the rest through
		/// InitializeNonKey0O22. The fiscal-year key is not zeroed: it takes the AV472Ejercicio
		/// value, so a cleared form still shows the current Ejercicio.
		/// </summary>
		protected void InitAll0O22( )
		{
			A1CveFteMT = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
			A178ConfTimCFDINominaId = 0;
			// Setting an n-prefixed flag to false marks the matching key as not null, even though
			// its value is 0.
			n178ConfTimCFDINominaId = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
			A181ConfTimCFDINominaPeriodoEje = AV472Ejercicio;
			n181ConfTimCFDINominaPeriodoEje = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
			A182ConfTimCFDINominaPeriodo = 0;
			n182ConfTimCFDINominaPeriodo = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
			InitializeNonKey0O22( ) ;
		}

		/// <summary>
		/// In insert mode, copies the i-prefixed values into the two dates and the estado and sends
		/// them to the client. This replaces the values set by InitializeNonKey0O22 for those three
		/// fields.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A184ConfTimCFDINominaPeriodoFecIni = i184ConfTimCFDINominaPeriodoFecIni;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
			A185ConfTimCFDINominaPeriodoFecFin = i185ConfTimCFDINominaPeriodoFecFin;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
			A187ConfTimCFDINominaPeriodoEstado = i187ConfTimCFDINominaPeriodoEstado;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A187ConfTimCFDINominaPeriodoEstado", A187ConfTimCFDINominaPeriodoEstado);
		}
	}
}
