/*
 * Server side of a web component that edits one record keyed by a source key, an id, a year and a
 * period, with a name and three dates. At startup, a POST aimed at this component has its visible
 * fields range-checked and parsed into the A fields, with the earlier Z values and hidden
 * variables read back from the form. Any other request takes its keys from URL parameters (viewer)
 * or loads the record by primary key. Process then dispatches the posted event, and AfterTrn
 * reinitialises the form once a transaction has ended. Gx_mode, AnyError, wbErr and nDoneStart
 * carry the state between these steps.
 */
using System;
using System.Diagnostics;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Attributes;
using GeneXus.Security;
namespace GeneXus.Programs
{
	public partial class tconftimcfdinominaperiodo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the start event between wbGlbDoneStart 0 and 1, then sets nDoneStart to 1 so that
		/// Process does not start a prefixed component a second time. After that it either reads
		/// the posted form or sets up the record from the URL or the database.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E110O2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			nDoneStart = 1;
			// If the start event raised an error, no field is read and no record is loaded.
			if ( AnyError == 0 )
			{
				sXEvt = cgiGet( "_EventName");
				// Posted values are read only for a POST that is not the first creation, and only
				// when the component has no prefix or the event name contains its prefix. With
				// several components on a page, this keeps one instance from reading another's
				// post.
				if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
				{
					/* Read variables values. */
					A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					// CToN parses the text with the given separators and is called again for the
					// range test. For example, "1234567" is above 999999, the six-digit limit that
					// also matches the Str(...,6,0) format, so it takes the error branch.
					if ( ( context.localUtil.CToN( cgiGet( edtConfTimCFDINominaId_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtConfTimCFDINominaId_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONFTIMCFDINOMINAID");
						AnyError = 1;
						GX_FocusControl = edtConfTimCFDINominaId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// On a bad number the field is still set to 0 and echoed to the client, so
						// the page shows 0 beside the error message and focus moves to that field.
						// The n flag stays false, so the value counts as present and not null.
						A178ConfTimCFDINominaId = 0;
						n178ConfTimCFDINominaId = false;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
					}
					else
					{
						A178ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( edtConfTimCFDINominaId_Internalname), ".", ","));
						n178ConfTimCFDINominaId = false;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
					}
					// The year and the period (below) are both limited to 0..9999, which matches
					// their four-digit Str format and the short cast.
					if ( ( context.localUtil.CToN( cgiGet( edtConfTimCFDINominaPeriodoEje_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtConfTimCFDINominaPeriodoEje_Internalname), ".", ",") > Convert.ToDecimal( 9999 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONFTIMCFDINOMINAPERIODOEJE");
						AnyError = 1;
						GX_FocusControl = edtConfTimCFDINominaPeriodoEje_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A181ConfTimCFDINominaPeriodoEje = 0;
						n181ConfTimCFDINominaPeriodoEje = false;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
					}
					else
					{
						A181ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( edtConfTimCFDINominaPeriodoEje_Internalname), ".", ","));
						n181ConfTimCFDINominaPeriodoEje = false;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtConfTimCFDINominaPeriodo_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtConfTimCFDINominaPeriodo_Internalname), ".", ",") > Convert.ToDecimal( 9999 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONFTIMCFDINOMINAPERIODO");
						AnyError = 1;
						GX_FocusControl = edtConfTimCFDINominaPeriodo_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A182ConfTimCFDINominaPeriodo = 0;
						n182ConfTimCFDINominaPeriodo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
					}
					else
					{
						A182ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( edtConfTimCFDINominaPeriodo_Internalname), ".", ","));
						n182ConfTimCFDINominaPeriodo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
					}
					// The name is taken as posted, with no check.
					A183ConfTimCFDINominaPeriodoNombre = cgiGet( edtConfTimCFDINominaPeriodoNombre_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A183ConfTimCFDINominaPeriodoNombre", A183ConfTimCFDINominaPeriodoNombre);
					// VCDate returns 0 when the text is not a valid date in format 2. The field is
					// then set to DateTime.MinValue and echoed with the 99/99/9999 mask, so the
					// client gets a value even after the error.
					if ( context.localUtil.VCDate( cgiGet( edtConfTimCFDINominaPeriodoFecIni_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new Object[] {"Fecha inicial"}), 1, "CONFTIMCFDINOMINAPERIODOFECINI");
						AnyError = 1;
						GX_FocusControl = edtConfTimCFDINominaPeriodoFecIni_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A184ConfTimCFDINominaPeriodoFecIni = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
					}
					else
					{
						A184ConfTimCFDINominaPeriodoFecIni = context.localUtil.CToD( cgiGet( edtConfTimCFDINominaPeriodoFecIni_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
					}
					if ( context.localUtil.VCDate( cgiGet( edtConfTimCFDINominaPeriodoFecFin_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new Object[] {"Fecha final"}), 1, "CONFTIMCFDINOMINAPERIODOFECFIN");
						AnyError = 1;
						GX_FocusControl = edtConfTimCFDINominaPeriodoFecFin_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A185ConfTimCFDINominaPeriodoFecFin = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
					}
					else
					{
						A185ConfTimCFDINominaPeriodoFecFin = context.localUtil.CToD( cgiGet( edtConfTimCFDINominaPeriodoFecFin_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
					}
					if ( context.localUtil.VCDate( cgiGet( edtConfTimCFDINominaPeriodoFecVen_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new Object[] {"Fecha de vencimiento"}), 1, "CONFTIMCFDINOMINAPERIODOFECVEN");
						AnyError = 1;
						GX_FocusControl = edtConfTimCFDINominaPeriodoFecVen_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A186ConfTimCFDINominaPeriodoFecVen = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A186ConfTimCFDINominaPeriodoFecVen", context.localUtil.Format(A186ConfTimCFDINominaPeriodoFecVen, "99/99/9999"));
					}
					else
					{
						A186ConfTimCFDINominaPeriodoFecVen = context.localUtil.CToD( cgiGet( edtConfTimCFDINominaPeriodoFecVen_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A186ConfTimCFDINominaPeriodoFecVen", context.localUtil.Format(A186ConfTimCFDINominaPeriodoFecVen, "99/99/9999"));
					}
					// Unlike the key fields, this value gets no range check before the short cast.
					AV472Ejercicio = (short)(context.localUtil.CToN( cgiGet( edtavEjercicio_Internalname), ".", ","));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV472Ejercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV472Ejercicio), 4, 0)));
					/* Read saved values. */
					Z1CveFteMT = cgiGet( sPrefix+"Z1CveFteMT");
					// These saved values are parsed with the same separators as the visible
					// fields. The Z dates below use CToD format 0, while the visible dates use
					// format 2.
					Z178ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z178ConfTimCFDINominaId"), ".", ","));
					Z181ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z181ConfTimCFDINominaPeriodoEje"), ".", ","));
					Z182ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z182ConfTimCFDINominaPeriodo"), ".", ","));
					Z183ConfTimCFDINominaPeriodoNombre = cgiGet( sPrefix+"Z183ConfTimCFDINominaPeriodoNombre");
					Z184ConfTimCFDINominaPeriodoFecIni = context.localUtil.CToD( cgiGet( sPrefix+"Z184ConfTimCFDINominaPeriodoFecIni"), 0);
					Z185ConfTimCFDINominaPeriodoFecFin = context.localUtil.CToD( cgiGet( sPrefix+"Z185ConfTimCFDINominaPeriodoFecFin"), 0);
					Z186ConfTimCFDINominaPeriodoFecVen = context.localUtil.CToD( cgiGet( sPrefix+"Z186ConfTimCFDINominaPeriodoFecVen"), 0);
					Z187ConfTimCFDINominaPeriodoEstado = cgiGet( sPrefix+"Z187ConfTimCFDINominaPeriodoEstado");
					wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
					wcpOAV9CveFteMT = cgiGet( sPrefix+"wcpOAV9CveFteMT");
					wcpOAV10ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV10ConfTimCFDINominaId"), ".", ","));
					wcpOAV11ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV11ConfTimCFDINominaPeriodoEje"), ".", ","));
					wcpOAV12ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV12ConfTimCFDINominaPeriodo"), ".", ","));
					// This first read is replaced by the read of the
					// CONFTIMCFDINOMINAPERIODOESTADO hidden field further down, so the later line
					// decides the value. Gx_mode is likewise read from "Mode" and then replaced by
					// "vMODE".
					A187ConfTimCFDINominaPeriodoEstado = cgiGet( sPrefix+"Z187ConfTimCFDINominaPeriodoEstado");
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ","));
					IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ","));
					Gx_mode = cgiGet( sPrefix+"Mode");
					A245ConfTimCFDINominaPeriodoTimbrados = (short)(context.localUtil.CToN( cgiGet( sPrefix+"CONFTIMCFDINOMINAPERIODOTIMBRADOS"), ".", ","));
					A244ConfTimCFDINominaPeriodoNoTimbrados = (short)(context.localUtil.CToN( cgiGet( sPrefix+"CONFTIMCFDINOMINAPERIODONOTIMBRADOS"), ".", ","));
					AV9CveFteMT = cgiGet( sPrefix+"vCVEFTEMT");
					AV10ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vCONFTIMCFDINOMINAID"), ".", ","));
					AV11ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCONFTIMCFDINOMINAPERIODOEJE"), ".", ","));
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ".", ","));
					AV12ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vCONFTIMCFDINOMINAPERIODO"), ".", ","));
					A187ConfTimCFDINominaPeriodoEstado = cgiGet( sPrefix+"CONFTIMCFDINOMINAPERIODOESTADO");
					A179ConfTimCFDINominaNombre = cgiGet( sPrefix+"CONFTIMCFDINOMINANOMBRE");
					AV497Pgmname = cgiGet( sPrefix+"vPGMNAME");
					Gx_mode = cgiGet( sPrefix+"vMODE");
					// Non-modal setup runs only after every posted value is in place.
					standaloneNotModal( ) ;
				}
				else
				{
					standaloneNotModal( ) ;
					// In viewer mode the keys arrive as URL parameters in a fixed order: source
					// key, id, year, period. Changing the order of the GetNextPar calls would mix
					// up the keys.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
						A1CveFteMT = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
						A178ConfTimCFDINominaId = (int)(NumberUtil.Val( GetNextPar( ), "."));
						n178ConfTimCFDINominaId = false;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
						A181ConfTimCFDINominaPeriodoEje = (short)(NumberUtil.Val( GetNextPar( ), "."));
						n181ConfTimCFDINominaPeriodoEje = false;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
						A182ConfTimCFDINominaPeriodo = (short)(NumberUtil.Val( GetNextPar( ), "."));
						n182ConfTimCFDINominaPeriodo = false;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
						getEqualNoModal( ) ;
						// A nonzero AV11ConfTimCFDINominaPeriodoEje overrides the year from the
						// URL. Otherwise the year defaults to AV472Ejercicio only in insert mode,
						// with the year still 0 and Gx_BScreen 0.
						if ( AV11ConfTimCFDINominaPeriodoEje != 0 )
						{
							A181ConfTimCFDINominaPeriodoEje = AV11ConfTimCFDINominaPeriodoEje;
							n181ConfTimCFDINominaPeriodoEje = false;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
						}
						else
						{
							if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A181ConfTimCFDINominaPeriodoEje == 0 ) && ( Gx_BScreen == 0 ) )
							{
								A181ConfTimCFDINominaPeriodoEje = AV472Ejercicio;
								n181ConfTimCFDINominaPeriodoEje = false;
								context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
							}
						}
						// The mode is set to DSP again after key handling, and the standard
						// buttons are disabled, so the viewer stays read-only.
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
						{
							// In display mode the mode is switched to UPD while the same year
							// defaulting runs, then put back from sMode22.
							sMode22 = Gx_mode;
							Gx_mode = "UPD";
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
							if ( AV11ConfTimCFDINominaPeriodoEje != 0 )
							{
								A181ConfTimCFDINominaPeriodoEje = AV11ConfTimCFDINominaPeriodoEje;
								n181ConfTimCFDINominaPeriodoEje = false;
								context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
							}
							else
							{
								if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A181ConfTimCFDINominaPeriodoEje == 0 ) && ( Gx_BScreen == 0 ) )
								{
									A181ConfTimCFDINominaPeriodoEje = AV472Ejercicio;
									n181ConfTimCFDINominaPeriodoEje = false;
									context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
								}
							}
							Gx_mode = sMode22;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
						}
						standaloneModal( ) ;
						// In every mode but insert, the record is fetched by its key. If none is
						// found (RcdFound22 not 1), GXM_noinsert is attached to CVEFTEMT and
						// AnyError is set.
						if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound22 == 1 )
							{
								// A delete first goes through CONFIRM_0O0. Focus moves to the
								// Enter button only if that confirmation raised no error.
								if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
								{
									/* Confirm record */
									CONFIRM_0O0( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttEnter_Internalname;
										context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CVEFTEMT");
								AnyError = 1;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Dispatches the posted event to its handler. Event names start with a type letter, and
		/// "E" events end with a dot. For example, "ESTART." has type "E", becomes "START." and is
		/// trimmed to "START".
		/// </summary>
		protected void Process( )
		{
			sXEvt = cgiGet( "_EventName");
			if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( context.wbHandled == 0 )
				{
					// Without a prefix the event, grid and row ids come straight from the request.
					// With a prefix, sEvt keeps the value it already holds.
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
					}
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									// A prefixed component may reach an event before it has
									// started, so startup runs here when nDoneStart is still 0.
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									// Each handler runs only when no redirect location is set and
									// nUserReturn is not 1. It is marked handled, and it is
									// skipped if validation set wbErr.
									if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											/* Execute user event: E110O2 */
											E110O2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											/* Execute user event: E120O2 */
											E120O2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "'DOCANCEL'") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											/* Execute user event: E130O2 */
											E130O2 ();
										}
									}
									// nKeyPressed is set to 3 for cancel even when the handler
									// itself did not run.
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											// In display mode Enter does nothing. In every other
											// mode it goes to btn_enter.
											if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
											{
												btn_enter( ) ;
											}
										}
									}
								}
							}
						}
						// Any non-empty event is marked handled, including names that no branch
						// matched.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void AfterTrn( )
		{
			// Runs only once a transaction has ended. The flag is cleared right away, so the
			// after-transaction event fires once per transaction.
			if ( trnEnded == 1 )
			{
				/* Execute user event: E120O2 */
				E120O2 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					// After an insert the fields are reinitialised and the standalone setup runs
					// again, so the form is ready for the next insert with fresh defaults.
					InitAll0O22( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		public override string ToString( )
		{
			// Returns an empty string, not a description of the component.
			return "";
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			// No content info is given; callers get null.
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

	}

}
