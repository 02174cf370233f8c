/*
 * Drives an embeddable web form for one record that is addressed by a mode, a string key and a
 * numeric id. Attribute reset methods blank the record fields and echo each value to the Ajax
 * response under the instance prefix. The lifecycle overrides read the three parameters in one of
 * two ways: from the call arguments, or on a postback from hidden fields that WCParametersSet
 * wrote on the previous render. A changed parameter marks the instance as just created. Process,
 * start and draw each run with the page message list swapped for the component's own list and
 * restored afterwards. Control names are rebuilt from the prefix so several instances can share
 * one page.
 */
using System;
using System.Diagnostics;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;

namespace GeneXus.Programs {
	public partial class tdatosfuente : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets every non-key attribute to an empty string and sends each one to the client under
		/// sPrefix, so the browser form shows the same blanks as the server. For four nullable
		/// attributes the null flag is first set false and then recomputed from whether the
		/// right-trimmed value is empty. Trace for A306: "" trims to "", IsNullOrEmpty is true, so
		/// n306 ends true.
		/// </summary>
		protected void InitializeNonKey075( )
		{
			A87DatosFuenteNombreCompleto = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A87DatosFuenteNombreCompleto", A87DatosFuenteNombreCompleto);
			A64DatosFuenteNombre = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A64DatosFuenteNombre", A64DatosFuenteNombre);
			A65DatosFuenteApellidoPaterno = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A65DatosFuenteApellidoPaterno", A65DatosFuenteApellidoPaterno);
			A66DatosFuenteApellidoMaterno = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A66DatosFuenteApellidoMaterno", A66DatosFuenteApellidoMaterno);
			A67DatosFuenteRazonSocial = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
			A68DatosFuenteRFC = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
			A69DatosFuenteCedulaFiscal = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A69DatosFuenteCedulaFiscal", A69DatosFuenteCedulaFiscal);
			A70DatosFuenteCURP = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
			A71DatosFuenteCalle = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
			A72DatosFuenteNumExt = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
			A73DatosFuenteNumInt = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A73DatosFuenteNumInt", A73DatosFuenteNumInt);
			A74DatosFuenteCodigoPostal = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
			A75DatosFuenteColonia = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
			A76DatosFuenteCiudad = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A76DatosFuenteCiudad", A76DatosFuenteCiudad);
			A77DatosFuenteEstado = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
			A78DatosFuentePais = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A78DatosFuentePais", A78DatosFuentePais);
			A79DatosFuenteTipoPersona = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A79DatosFuenteTipoPersona", A79DatosFuenteTipoPersona);
			A80DatosFuenteLogo = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A80DatosFuenteLogo", A80DatosFuenteLogo);
			A83DatosFuenteImagenCedulaFiscal = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A83DatosFuenteImagenCedulaFiscal", A83DatosFuenteImagenCedulaFiscal);
			A306DatosFuenteRegimenFiscal = "";
			n306DatosFuenteRegimenFiscal = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A306DatosFuenteRegimenFiscal", A306DatosFuenteRegimenFiscal);
			n306DatosFuenteRegimenFiscal = (String.IsNullOrEmpty(StringUtil.RTrim( A306DatosFuenteRegimenFiscal)) ? true : false);
			A307DatosFuenteClaveCertificado = "";
			n307DatosFuenteClaveCertificado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A307DatosFuenteClaveCertificado", A307DatosFuenteClaveCertificado);
			n307DatosFuenteClaveCertificado = (String.IsNullOrEmpty(StringUtil.RTrim( A307DatosFuenteClaveCertificado)) ? true : false);
			A86DatosFuenteIndicacionFactura = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A86DatosFuenteIndicacionFactura", A86DatosFuenteIndicacionFactura);
			A371DatosFuenteArchivoCertificado = "";
			n371DatosFuenteArchivoCertificado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A371DatosFuenteArchivoCertificado", A371DatosFuenteArchivoCertificado);
			n371DatosFuenteArchivoCertificado = (String.IsNullOrEmpty(StringUtil.RTrim( A371DatosFuenteArchivoCertificado)) ? true : false);
			A374DatosFuenteArchivoKey = "";
			n374DatosFuenteArchivoKey = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A374DatosFuenteArchivoKey", A374DatosFuenteArchivoKey);
			n374DatosFuenteArchivoKey = (String.IsNullOrEmpty(StringUtil.RTrim( A374DatosFuenteArchivoKey)) ? true : false);
			// From here on the null flags (n470, n372, n375, n373, n376) are set false and not
			// recomputed, so they stay false although the values are empty.
			A470DatosFuenteClaveSesion33 = "";
			n470DatosFuenteClaveSesion33 = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A470DatosFuenteClaveSesion33", A470DatosFuenteClaveSesion33);
			A82DatosFuenteLogoTipoArchivo = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A82DatosFuenteLogoTipoArchivo", A82DatosFuenteLogoTipoArchivo);
			A85DatosFuenteImagenCedulaFiscalTipoArchivo = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A85DatosFuenteImagenCedulaFiscalTipoArchivo", A85DatosFuenteImagenCedulaFiscalTipoArchivo);
			A372DatosFuenteTipoArchivoCer = "";
			n372DatosFuenteTipoArchivoCer = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A372DatosFuenteTipoArchivoCer", A372DatosFuenteTipoArchivoCer);
			A375DatosFuenteTipoArchivoKey = "";
			n375DatosFuenteTipoArchivoKey = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A375DatosFuenteTipoArchivoKey", A375DatosFuenteTipoArchivoKey);
			A81DatosFuenteLogoNombreArchivo = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A81DatosFuenteLogoNombreArchivo", A81DatosFuenteLogoNombreArchivo);
			A84DatosFuenteImagenCedulaFiscalNombreArchivo = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A84DatosFuenteImagenCedulaFiscalNombreArchivo", A84DatosFuenteImagenCedulaFiscalNombreArchivo);
			A373DatosFuenteNombreArchivoCer = "";
			n373DatosFuenteNombreArchivoCer = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A373DatosFuenteNombreArchivoCer", A373DatosFuenteNombreArchivoCer);
			A376DatosFuenteNombreArchivoKey = "";
			n376DatosFuenteNombreArchivoKey = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A376DatosFuenteNombreArchivoKey", A376DatosFuenteNombreArchivoKey);
		}

		/// <summary>
		/// Resets the two key attributes and then all the others. A63 becomes 0 with its null flag
		/// false. It is sent as Str width 6 with 0 decimals and left-trimmed, so 0 reaches the
		/// client as "0" and not as padded text.
		/// </summary>
		protected void InitAll075( )
		{
			A1CveFteMT = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
			A63DatosFuenteId = 0;
			n63DatosFuenteId = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
			InitializeNonKey075( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Records the names of the controls that feed mode, key and id, taken from argument slots
		/// 0 to 2. Once the URL has been created the stored names stay as they are. WCParametersSet
		/// later writes non-blank names as _CTRL hidden fields.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ) )
			{
				return  ;
			}
			sCtrlGx_mode = (string)getParm(obj,0);
			sCtrlAV8CveFteMT = (string)getParm(obj,1);
			sCtrlAV9DatosFuenteId = (string)getParm(obj,2);
		}

		/// <summary>
		/// Rebuilds the full prefix the same way componentprepare does, then reloads the three
		/// parameters from the request, because hidden field names depend on that prefix.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
		                                            string sPSFPrefix )
		{
			sPrefix = sPPrefix+sPSFPrefix;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Argument slots 0 and 1 are the two prefix parts and slots 2 to 4 are mode, key and id.
		/// Object creation and initialize run only while nDoneStart is 0, that is, before the
		/// component has started.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			if ( nDoneStart == 0 )
			{
				createObjects();
				initialize();
			}
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix+sSFPrefix;
			AddComponentObject(sPrefix, "tdatosfuente");
			// A fresh or dynamic component gets a full environment and transaction init. Otherwise
			// only the control names are rebuilt, because the prefix may have changed since the
			// last call.
			if ( ( nDoneStart == 0 ) || ( nDynComponent != 0 ) )
			{
				INITENV();
				INITTRN();
			}
			else
			{
				init_default_properties( ) ;
			}
			// On a postback to a component that was not just created, and before the page-wide
			// start, the parameters come from the posted hidden fields instead of from argument
			// slots 2 to 4.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				Gx_mode = (string)getParm(obj,2);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
				AV8CveFteMT = (string)getParm(obj,3);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
				// Convert.ToInt32 throws if slot 4 holds text that is not a number or a value
				// outside the int range.
				AV9DatosFuenteId = Convert.ToInt32(getParm(obj,4));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9DatosFuenteId), 6, 0)));
			}
			// The wcpO fields hold the parameter values rendered last time, read back from hidden
			// fields, so a change in the caller's arguments can be detected.
			wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
			wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
			// The text is parsed with "." as the decimal and "," as the thousands separator.
			// Math.Round to 18 places keeps fractions, so the int cast truncates. For example
			// "12.7" gives 12.7 and then 12.
			wcpOAV9DatosFuenteId = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9DatosFuenteId"), ".", ","), 18, MidpointRounding.ToEven));
			// If mode, key or id differs from the previous render, the instance is marked just
			// created so it starts over instead of reusing state posted for another record.
			if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( StringUtil.StrCmp(AV8CveFteMT, wcpOAV8CveFteMT) != 0 ) || ( AV9DatosFuenteId != wcpOAV9DatosFuenteId ) ) )
			{
				setjustcreated();
			}
			// Stores the current values as the new previous ones, so the next request compares
			// against this call.
			wcpOGx_mode = Gx_mode;
			wcpOAV8CveFteMT = AV8CveFteMT;
			wcpOAV9DatosFuenteId = AV9DatosFuenteId;
		}

		/// <summary>
		/// For each parameter the _CTRL hidden field is read first. If it is non-empty, it names
		/// another request field whose value is used, and that value is echoed to the Ajax
		/// response. Otherwise the value comes directly from the _PARM hidden field and is not
		/// echoed. For example, a posted Gx_mode_CTRL of "X" makes Gx_mode equal cgiGet("X").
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
			sCtrlAV8CveFteMT = cgiGet( sPrefix+"AV8CveFteMT_CTRL");
			if ( StringUtil.Len( sCtrlAV8CveFteMT) > 0 )
			{
				AV8CveFteMT = cgiGet( sCtrlAV8CveFteMT);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
			}
			else
			{
				AV8CveFteMT = cgiGet( sPrefix+"AV8CveFteMT_PARM");
			}
			sCtrlAV9DatosFuenteId = cgiGet( sPrefix+"AV9DatosFuenteId_CTRL");
			if ( StringUtil.Len( sCtrlAV9DatosFuenteId) > 0 )
			{
				// Same parse as the previous id: the decimal value is rounded to 18 places and
				// then truncated by the int cast. Empty or unparsable text gives whatever CToN
				// returns for it.
				AV9DatosFuenteId = (int)(Math.Round(context.localUtil.CToN( cgiGet( sCtrlAV9DatosFuenteId), ".", ","), 18, MidpointRounding.ToEven));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9DatosFuenteId), 6, 0)));
			}
			else
			{
				AV9DatosFuenteId = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"AV9DatosFuenteId_PARM"), ".", ","), 18, MidpointRounding.ToEven));
			}
		}

		/// <summary>
		/// Handles a posted event. The page message list is saved and replaced by the local one, so
		/// messages raised during Process are collected per component. The local list is saved
		/// under sPrefix before the page list is restored; reversing those two steps would store
		/// the wrong list. nDraw 0 marks this as an event pass rather than a render.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
		                                       string sPSFPrefix ,
		                                       string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix+sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITENV();
			INITTRN();
			nDraw = 0;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			Process( ) ;
			SaveComponentMsgList( sPrefix) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Runs WCStart only if the component has not started, which avoids running UserMain twice
		/// when componentdraw also checks the flag.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// Sets nDraw to 1 for a render pass and runs UserMain with the same message-list swap and
		/// restore used in componentprocess.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			UserMain( ) ;
			SaveComponentMsgList( sPrefix) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Counterpart of WCParametersGet: writes the _PARM field for each parameter on every
		/// render. The _CTRL field is written only when a control name is present after
		/// right-trimming, so a blank name falls back to _PARM on the next postback.
		/// </summary>
		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlGx_mode)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_CTRL", StringUtil.RTrim( sCtrlGx_mode));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV8CveFteMT_PARM", StringUtil.RTrim( AV8CveFteMT));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV8CveFteMT)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV8CveFteMT_CTRL", StringUtil.RTrim( sCtrlAV8CveFteMT));
			}
			// The id is written with NToC width 6, 0 decimals, "." as the decimal mark and no
			// thousands separator, so 42 becomes "42" after the left trim. The parse in
			// WCParametersGet reads it back unchanged.
			GxWebStd.gx_hidden_field( context, sPrefix+"AV9DatosFuenteId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9DatosFuenteId), 6, 0, ".", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9DatosFuenteId)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV9DatosFuenteId_CTRL", StringUtil.RTrim( sCtrlAV9DatosFuenteId));
			}
		}

		/// <summary>
		/// Makes sure start has run, then writes the parameter hidden fields before Draw so they
		/// are part of the output. cleanup runs before the local message list is saved and the page
		/// list is restored.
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
			SaveComponentMsgList( sPrefix) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Maps a control name to its request field, sPrefix + "v" + the upper-cased name.
		/// Substring is 1-based here: a leading "&amp;" is dropped by taking characters 2 through
		/// length. Example: "&amp;Certificadologin" becomes sPrefix+"vCERTIFICADOLOGIN", the same
		/// name used for edtavCertificadologin_Internalname; "Foo" becomes sPrefix+"vFOO".
		/// </summary>
		public override string getstring( string sGXControl )
		{
			if (StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0)
			{
				return (cgiGet( sPrefix+"v"+StringUtil.Upper( StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1))));
			}
			else
			{
				return (cgiGet( sPrefix+"v"+StringUtil.Upper( sGXControl)));
			}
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
		/// Adds the theme style sheet, then every script source in Form.Jscriptsrc. The loop index
		/// is 1-based and runs up to and including Count, so an empty collection adds nothing.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?17204525");
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("tdatosfuente.js", "?17204525");
		}

		/// <summary>
		/// Every internal control name is sPrefix plus a fixed upper-case suffix, which keeps
		/// element ids of different instances apart. It must run again whenever sPrefix changes,
		/// which is why componentprepare calls it when it skips the full init.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockcveftemt_Internalname = sPrefix+"TEXTBLOCKCVEFTEMT";
			edtCveFteMT_Internalname = sPrefix+"CVEFTEMT";
			lblTextblockdatosfuenteid_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTEID";
			edtDatosFuenteId_Internalname = sPrefix+"DATOSFUENTEID";
			lblTextblockdatosfuentetipopersona_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTETIPOPERSONA";
			cmbDatosFuenteTipoPersona_Internalname = sPrefix+"DATOSFUENTETIPOPERSONA";
			lblTextblockdatosfuentenombre_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTENOMBRE";
			edtDatosFuenteNombre_Internalname = sPrefix+"DATOSFUENTENOMBRE";
			lblTextblockdatosfuenteapellidopaterno_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTEAPELLIDOPATERNO";
			edtDatosFuenteApellidoPaterno_Internalname = sPrefix+"DATOSFUENTEAPELLIDOPATERNO";
			lblTextblockdatosfuenteapellidomaterno_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTEAPELLIDOMATERNO";
			edtDatosFuenteApellidoMaterno_Internalname = sPrefix+"DATOSFUENTEAPELLIDOMATERNO";
			lblTextblockdatosfuenterazonsocial_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTERAZONSOCIAL";
			edtDatosFuenteRazonSocial_Internalname = sPrefix+"DATOSFUENTERAZONSOCIAL";
			lblTextblockdatosfuenterfc_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTERFC";
			edtDatosFuenteRFC_Internalname = sPrefix+"DATOSFUENTERFC";
			lblTextblockdatosfuentecedulafiscal_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTECEDULAFISCAL";
			edtDatosFuenteCedulaFiscal_Internalname = sPrefix+"DATOSFUENTECEDULAFISCAL";
			lblTextblockdatosfuentecurp_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTECURP";
			edtDatosFuenteCURP_Internalname = sPrefix+"DATOSFUENTECURP";
			lblTextblockdatosfuentecalle_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTECALLE";
			edtDatosFuenteCalle_Internalname = sPrefix+"DATOSFUENTECALLE";
			lblTextblockdatosfuentenumext_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTENUMEXT";
			edtDatosFuenteNumExt_Internalname = sPrefix+"DATOSFUENTENUMEXT";
			lblTextblockdatosfuentenumint_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTENUMINT";
			edtDatosFuenteNumInt_Internalname = sPrefix+"DATOSFUENTENUMINT";
			lblTextblockdatosfuentecodigopostal_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTECODIGOPOSTAL";
			edtDatosFuenteCodigoPostal_Internalname = sPrefix+"DATOSFUENTECODIGOPOSTAL";
			lblTextblockdatosfuentecolonia_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTECOLONIA";
			edtDatosFuenteColonia_Internalname = sPrefix+"DATOSFUENTECOLONIA";
			lblTextblockdatosfuenteciudad_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTECIUDAD";
			edtDatosFuenteCiudad_Internalname = sPrefix+"DATOSFUENTECIUDAD";
			lblTextblockdatosfuenteestado_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTEESTADO";
			edtDatosFuenteEstado_Internalname = sPrefix+"DATOSFUENTEESTADO";
			lblTextblockdatosfuentepais_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTEPAIS";
			edtDatosFuentePais_Internalname = sPrefix+"DATOSFUENTEPAIS";
			lblTextblockdatosfuenteindicacionfactura_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTEINDICACIONFACTURA";
			edtDatosFuenteIndicacionFactura_Internalname = sPrefix+"DATOSFUENTEINDICACIONFACTURA";
			lblTextblockdatosfuenteimagencedulafiscal_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTEIMAGENCEDULAFISCAL";
			edtDatosFuenteImagenCedulaFiscal_Internalname = sPrefix+"DATOSFUENTEIMAGENCEDULAFISCAL";
			lblTextblockdatosfuentelogo_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTELOGO";
			edtDatosFuenteLogo_Internalname = sPrefix+"DATOSFUENTELOGO";
			edtDatosFuenteNombreCompleto_Internalname = sPrefix+"DATOSFUENTENOMBRECOMPLETO";
			lblTextblockdatosfuenteregimenfiscal_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTEREGIMENFISCAL";
			edtDatosFuenteRegimenFiscal_Internalname = sPrefix+"DATOSFUENTEREGIMENFISCAL";
			tblTable2_Internalname = sPrefix+"TABLE2";
			grpDatos_receptor_Internalname = sPrefix+"DATOS_RECEPTOR";
			lblTextblockcertificadologin_Internalname = sPrefix+"TEXTBLOCKCERTIFICADOLOGIN";
			edtavCertificadologin_Internalname = sPrefix+"vCERTIFICADOLOGIN";
			lblTextblockdatosfuentearchivocertificado_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTEARCHIVOCERTIFICADO";
			edtDatosFuenteArchivoCertificado_Internalname = sPrefix+"DATOSFUENTEARCHIVOCERTIFICADO";
			lblTextblockdatosfuentearchivokey_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTEARCHIVOKEY";
			edtDatosFuenteArchivoKey_Internalname = sPrefix+"DATOSFUENTEARCHIVOKEY";
			lblTextblockdatosfuenteclavecertificado_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTECLAVECERTIFICADO";
			edtDatosFuenteClaveCertificado_Internalname = sPrefix+"DATOSFUENTECLAVECERTIFICADO";
			tblTable3_Internalname = sPrefix+"TABLE3";
			grpDatosseguridad_Internalname = sPrefix+"DATOSSEGURIDAD";
			tblTable1_Internalname = sPrefix+"TABLE1";
			tblK2btabletrndataareacontainer_Internalname = sPrefix+"K2BTABLETRNDATAAREACONTAINER";
			bttEnter_Internalname = sPrefix+"ENTER";
			bttCancel_Internalname = sPrefix+"CANCEL";
			tblActionscontainerbuttons_Internalname = sPrefix+"ACTIONSCONTAINERBUTTONS";
			Form.Internalname = sPrefix+"FORM";
		}

		/// <summary>
		/// Applies the control defaults after the names are built. Most editors start enabled, but
		/// the full-name editor and the certificate-login variable start disabled, and both file
		/// editors start with display mode 0. The enter button is captioned "Confirm", and the
		/// global message list gets display mode 1.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			edtDatosFuenteArchivoKey_Filename = "";
			edtDatosFuenteArchivoCertificado_Filename = "";
			edtDatosFuenteLogo_Filename = "";
			edtDatosFuenteImagenCedulaFiscal_Filename = "";
			edtDatosFuenteRegimenFiscal_Jsonclick = "";
			edtDatosFuenteRegimenFiscal_Enabled = 1;
			edtDatosFuenteNombreCompleto_Jsonclick = "";
			edtDatosFuenteNombreCompleto_Enabled = 0;
			edtDatosFuenteNombreCompleto_Visible = 1;
			edtDatosFuenteLogo_Jsonclick = "";
			edtDatosFuenteLogo_Parameters = "";
			edtDatosFuenteLogo_Contenttype = "";
			edtDatosFuenteLogo_Filetype = "";
			edtDatosFuenteLogo_Enabled = 1;
			edtDatosFuenteImagenCedulaFiscal_Jsonclick = "";
			edtDatosFuenteImagenCedulaFiscal_Parameters = "";
			edtDatosFuenteImagenCedulaFiscal_Contenttype = "";
			edtDatosFuenteImagenCedulaFiscal_Filetype = "";
			edtDatosFuenteImagenCedulaFiscal_Enabled = 1;
			edtDatosFuenteIndicacionFactura_Enabled = 1;
			edtDatosFuentePais_Jsonclick = "";
			edtDatosFuentePais_Enabled = 1;
			edtDatosFuenteEstado_Jsonclick = "";
			edtDatosFuenteEstado_Enabled = 1;
			edtDatosFuenteCiudad_Jsonclick = "";
			edtDatosFuenteCiudad_Enabled = 1;
			edtDatosFuenteColonia_Jsonclick = "";
			edtDatosFuenteColonia_Enabled = 1;
			edtDatosFuenteCodigoPostal_Jsonclick = "";
			edtDatosFuenteCodigoPostal_Enabled = 1;
			edtDatosFuenteNumInt_Jsonclick = "";
			edtDatosFuenteNumInt_Enabled = 1;
			edtDatosFuenteNumExt_Jsonclick = "";
			edtDatosFuenteNumExt_Enabled = 1;
			edtDatosFuenteCalle_Jsonclick = "";
			edtDatosFuenteCalle_Enabled = 1;
			edtDatosFuenteCURP_Jsonclick = "";
			edtDatosFuenteCURP_Enabled = 1;
			edtDatosFuenteCedulaFiscal_Jsonclick = "";
			edtDatosFuenteCedulaFiscal_Enabled = 1;
			edtDatosFuenteRFC_Jsonclick = "";
			edtDatosFuenteRFC_Enabled = 1;
			edtDatosFuenteRazonSocial_Jsonclick = "";
			edtDatosFuenteRazonSocial_Enabled = 1;
			edtDatosFuenteApellidoMaterno_Jsonclick = "";
			edtDatosFuenteApellidoMaterno_Enabled = 1;
			edtDatosFuenteApellidoPaterno_Jsonclick = "";
			edtDatosFuenteApellidoPaterno_Enabled = 1;
			edtDatosFuenteNombre_Jsonclick = "";
			edtDatosFuenteNombre_Enabled = 1;
			cmbDatosFuenteTipoPersona_Jsonclick = "";
			cmbDatosFuenteTipoPersona.Enabled = 1;
			edtDatosFuenteId_Jsonclick = "";
			edtDatosFuenteId_Enabled = 1;
			edtCveFteMT_Jsonclick = "";
			edtCveFteMT_Enabled = 1;
			edtDatosFuenteClaveCertificado_Jsonclick = "";
			edtDatosFuenteClaveCertificado_Enabled = 1;
			edtDatosFuenteArchivoKey_Jsonclick = "";
			edtDatosFuenteArchivoKey_Parameters = "";
			edtDatosFuenteArchivoKey_Contenttype = "";
			edtDatosFuenteArchivoKey_Filetype = "";
			edtDatosFuenteArchivoKey_Linktarget = "";
			edtDatosFuenteArchivoKey_Display = 0;
			edtDatosFuenteArchivoKey_Enabled = 1;
			edtDatosFuenteArchivoCertificado_Jsonclick = "";
			edtDatosFuenteArchivoCertificado_Parameters = "";
			edtDatosFuenteArchivoCertificado_Contenttype = "";
			edtDatosFuenteArchivoCertificado_Filetype = "";
			edtDatosFuenteArchivoCertificado_Linktarget = "";
			edtDatosFuenteArchivoCertificado_Display = 0;
			edtDatosFuenteArchivoCertificado_Enabled = 1;
			edtavCertificadologin_Jsonclick = "";
			edtavCertificadologin_Enabled = 0;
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
	}

}
