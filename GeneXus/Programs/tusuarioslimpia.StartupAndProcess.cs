/*
 * Reads and checks the posted form of a web component that edits one user record, converts each
 * field into typed A-prefixed values and echoes them to the Ajax response. It then sends the named
 * button event to its handler. standaloneStartupServer runs first on each postback and fills the
 * values and the wbErr flag. Process reads the event name and calls the handler, running the
 * startup pass itself when the component is embedded under a prefix and nDoneStart is still 0.
 * AfterTrn runs after a transaction ends and resets state, and also reinitialises fields when the
 * mode is insert.
 */
using System;
using System.Data.SqlClient;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.SqlCommands;
using GeneXus.Http;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Diagnostics;
namespace GeneXus.Programs
{
	public partial class tusuarioslimpia : GXWebComponent, IRequiresSessionState
	{
		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			// Defaults are applied before any posted value is read, so each field assigned below
			// overrides its default. nDoneStart is set to 1 so that Process does not run this
			// startup pass again.
			assign_properties_default( ) ;
			nDoneStart = 1;
			if ( AnyError == 0 )
			{
				sXEvt = cgiGet( "_EventName");
				// Form values are read only on a POST whose event is meant for this component:
				// either there is no prefix, or the posted event name contains the prefix. A
				// just-created component is also skipped. Every other request takes the else
				// branch, which only sets the mode.
				if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
				{
					// Text keys and names are stored in upper case, so "abc" is kept and echoed as
					// "ABC". The Ajax assign sends each value back so the client shows what the
					// server kept.
					A155CveUsr = StringUtil.Upper( cgiGet( edtCveUsr_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A155CveUsr", A155CveUsr);
					A282UsuarioTonalli = cgiGet( edtUsuarioTonalli_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A282UsuarioTonalli", A282UsuarioTonalli);
					A156NomUsr = StringUtil.Upper( cgiGet( edtNomUsr_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A156NomUsr", A156NomUsr);
					A274PuestoUsuario = StringUtil.Upper( cgiGet( edtPuestoUsuario_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A274PuestoUsuario", A274PuestoUsuario);
					A256ClaveSeg = cgiGet( edtClaveSeg_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A256ClaveSeg", A256ClaveSeg);
					// Range check from 0 to 9999999999 on the parsed number. If it fails, the code
					// adds a message tied to the CLAVECRIP control, sets AnyError and wbErr, moves
					// focus there, and stores and echoes 0. For example, "-5" gives -5 < 0, so an
					// error is raised and "0" is shown.
					if ( ( ( context.localUtil.CToN( cgiGet( edtClaveCrip_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtClaveCrip_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CLAVECRIP");
						AnyError = 1;
						GX_FocusControl = edtClaveCrip_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A255ClaveCrip = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A255ClaveCrip", StringUtil.LTrim( StringUtil.Str( (decimal)(A255ClaveCrip), 10, 0)));
					}
					else
					{
						// Inside the range, the decimal is cast to long, which drops any fraction:
						// "12.7" is stored as 12 and echoed as "12". The upper bound exceeds int,
						// so long is needed.
						A255ClaveCrip = (long)(context.localUtil.CToN( cgiGet( edtClaveCrip_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A255ClaveCrip", StringUtil.LTrim( StringUtil.Str( (decimal)(A255ClaveCrip), 10, 0)));
					}
					A279TpoAutUsr = cgiGet( radTpoAutUsr_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A279TpoAutUsr", A279TpoAutUsr);
					// VCDate returns 0 for text it cannot read as a date with the 2 format
					// setting. The field then becomes DateTime.MinValue and is echoed through the
					// "99/99/9999" picture, and wbErr blocks the button handlers in Process.
					if ( context.localUtil.VCDate( cgiGet( edtFecAUsu_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de alta usuario"}), 1, "FECAUSU");
						AnyError = 1;
						GX_FocusControl = edtFecAUsu_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A264FecAUsu = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A264FecAUsu", context.localUtil.Format(A264FecAUsu, "99/99/9999"));
					}
					else
					{
						A264FecAUsu = context.localUtil.CToD( cgiGet( edtFecAUsu_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A264FecAUsu", context.localUtil.Format(A264FecAUsu, "99/99/9999"));
					}
					A271HorAUsu = cgiGet( edtHorAUsu_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A271HorAUsu", A271HorAUsu);
					// The combo's CurrentValue is set from the post so the same option stays
					// selected on re-render. The numeric form is parsed with Val and cast to
					// short, then echoed with width 2.
					cmbAccPerUsu.CurrentValue = cgiGet( cmbAccPerUsu_Internalname);
					A253AccPerUsu = (short)(NumberUtil.Val( cgiGet( cmbAccPerUsu_Internalname), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A253AccPerUsu", StringUtil.LTrim( StringUtil.Str( (decimal)(A253AccPerUsu), 2, 0)));
					cmbTpoUsr.CurrentValue = cgiGet( cmbTpoUsr_Internalname);
					A280TpoUsr = cgiGet( cmbTpoUsr_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A280TpoUsr", A280TpoUsr);
					cmbCtaDesUsr.CurrentValue = cgiGet( cmbCtaDesUsr_Internalname);
					A260CtaDesUsr = cgiGet( cmbCtaDesUsr_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A260CtaDesUsr", A260CtaDesUsr);
					cmbModContUsr.CurrentValue = cgiGet( cmbModContUsr_Internalname);
					A272ModContUsr = cgiGet( cmbModContUsr_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A272ModContUsr", A272ModContUsr);
					// Both validity dates follow the same pattern as the registration date, each
					// with its own message label and focus target.
					if ( context.localUtil.VCDate( cgiGet( edtFecVIUsr_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha vigencia inicial usuario"}), 1, "FECVIUSR");
						AnyError = 1;
						GX_FocusControl = edtFecVIUsr_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A268FecVIUsr = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A268FecVIUsr", context.localUtil.Format(A268FecVIUsr, "99/99/9999"));
					}
					else
					{
						A268FecVIUsr = context.localUtil.CToD( cgiGet( edtFecVIUsr_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A268FecVIUsr", context.localUtil.Format(A268FecVIUsr, "99/99/9999"));
					}
					if ( context.localUtil.VCDate( cgiGet( edtFecVFUsr_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha vigencia final usuario"}), 1, "FECVFUSR");
						AnyError = 1;
						GX_FocusControl = edtFecVFUsr_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A267FecVFUsr = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A267FecVFUsr", context.localUtil.Format(A267FecVFUsr, "99/99/9999"));
					}
					else
					{
						A267FecVFUsr = context.localUtil.CToD( cgiGet( edtFecVFUsr_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A267FecVFUsr", context.localUtil.Format(A267FecVFUsr, "99/99/9999"));
					}
					A259CorreoEUsuario = cgiGet( edtCorreoEUsuario_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A259CorreoEUsuario", A259CorreoEUsuario);
					// Range 0 to 999999, with the int cast below. Out-of-range input stores 0.
					if ( ( ( context.localUtil.CToN( cgiGet( edtCveCalendario_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCveCalendario_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CVECALENDARIO");
						AnyError = 1;
						GX_FocusControl = edtCveCalendario_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A261CveCalendario = 0;
						n261CveCalendario = false;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A261CveCalendario", StringUtil.LTrim( StringUtil.Str( (decimal)(A261CveCalendario), 6, 0)));
					}
					else
					{
						A261CveCalendario = (int)(context.localUtil.CToN( cgiGet( edtCveCalendario_Internalname), ".", ","));
						n261CveCalendario = false;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A261CveCalendario", StringUtil.LTrim( StringUtil.Str( (decimal)(A261CveCalendario), 6, 0)));
					}
					// A zero value is marked as null, so this flag decides the null state whatever
					// the branches above set. A blank or "0" input gives true, and "12" gives
					// false.
					n261CveCalendario = ((0==A261CveCalendario) ? true : false);
					A254ActorSustituto = StringUtil.Upper( cgiGet( edtActorSustituto_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A254ActorSustituto", A254ActorSustituto);
					A281UsuarioSustituto = cgiGet( edtUsuarioSustituto_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A281UsuarioSustituto", A281UsuarioSustituto);
					// Date-time check with VCDateTime. A failure stores DateTime.MinValue and
					// echoes it through TToC with the same arguments as the success path, so both
					// paths format alike.
					if ( context.localUtil.VCDateTime( cgiGet( edtTiempoExpSesionUsuario_Internalname), 2, 0) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Tiempo de expiración de sesión usuario"}), 1, "TIEMPOEXPSESIONUSUARIO");
						AnyError = 1;
						GX_FocusControl = edtTiempoExpSesionUsuario_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A278TiempoExpSesionUsuario = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A278TiempoExpSesionUsuario", context.localUtil.TToC( A278TiempoExpSesionUsuario, 8, 5, 0, 3, "/", ":", " "));
					}
					else
					{
						A278TiempoExpSesionUsuario = context.localUtil.CToT( cgiGet( edtTiempoExpSesionUsuario_Internalname));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A278TiempoExpSesionUsuario", context.localUtil.TToC( A278TiempoExpSesionUsuario, 8, 5, 0, 3, "/", ":", " "));
					}
					// Same 0 to 999999 range rule as the calendar key, but no null flag is kept
					// for this field.
					if ( ( ( context.localUtil.CToN( cgiGet( edtCveIdioma_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCveIdioma_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CVEIDIOMA");
						AnyError = 1;
						GX_FocusControl = edtCveIdioma_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A262CveIdioma = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A262CveIdioma", StringUtil.LTrim( StringUtil.Str( (decimal)(A262CveIdioma), 6, 0)));
					}
					else
					{
						A262CveIdioma = (int)(context.localUtil.CToN( cgiGet( edtCveIdioma_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A262CveIdioma", StringUtil.LTrim( StringUtil.Str( (decimal)(A262CveIdioma), 6, 0)));
					}
					A273ObsUsr = cgiGet( edtObsUsr_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A273ObsUsr", A273ObsUsr);
					// Range 0 to 99, stored as short and echoed with width 2. For example, "120"
					// fails and becomes 0.
					if ( ( ( context.localUtil.CToN( cgiGet( edtHorasSesionUsuario_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtHorasSesionUsuario_Internalname), ".", ",") > Convert.ToDecimal( 99 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "HORASSESIONUSUARIO");
						AnyError = 1;
						GX_FocusControl = edtHorasSesionUsuario_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A270HorasSesionUsuario = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A270HorasSesionUsuario", StringUtil.LTrim( StringUtil.Str( (decimal)(A270HorasSesionUsuario), 2, 0)));
					}
					else
					{
						A270HorasSesionUsuario = (short)(context.localUtil.CToN( cgiGet( edtHorasSesionUsuario_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A270HorasSesionUsuario", StringUtil.LTrim( StringUtil.Str( (decimal)(A270HorasSesionUsuario), 2, 0)));
					}
					A257Control1Usuario = cgiGet( edtControl1Usuario_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A257Control1Usuario", A257Control1Usuario);
					A258Control2Usuario = cgiGet( edtControl2Usuario_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A258Control2Usuario", A258Control2Usuario);
					// The Z values come from hidden inputs whose names are the component prefix
					// plus the field name. They are not range-checked or upper-cased, and the
					// dates use conversion mode 0 rather than the 2 used for the visible fields.
					Z155CveUsr = cgiGet( sPrefix+"Z155CveUsr");
					Z282UsuarioTonalli = cgiGet( sPrefix+"Z282UsuarioTonalli");
					Z156NomUsr = cgiGet( sPrefix+"Z156NomUsr");
					Z274PuestoUsuario = cgiGet( sPrefix+"Z274PuestoUsuario");
					Z256ClaveSeg = cgiGet( sPrefix+"Z256ClaveSeg");
					Z255ClaveCrip = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z255ClaveCrip"), ".", ","));
					Z279TpoAutUsr = cgiGet( sPrefix+"Z279TpoAutUsr");
					Z264FecAUsu = context.localUtil.CToD( cgiGet( sPrefix+"Z264FecAUsu"), 0);
					Z271HorAUsu = cgiGet( sPrefix+"Z271HorAUsu");
					Z253AccPerUsu = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z253AccPerUsu"), ".", ","));
					Z280TpoUsr = cgiGet( sPrefix+"Z280TpoUsr");
					Z260CtaDesUsr = cgiGet( sPrefix+"Z260CtaDesUsr");
					Z272ModContUsr = cgiGet( sPrefix+"Z272ModContUsr");
					Z268FecVIUsr = context.localUtil.CToD( cgiGet( sPrefix+"Z268FecVIUsr"), 0);
					Z267FecVFUsr = context.localUtil.CToD( cgiGet( sPrefix+"Z267FecVFUsr"), 0);
					Z259CorreoEUsuario = cgiGet( sPrefix+"Z259CorreoEUsuario");
					Z261CveCalendario = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z261CveCalendario"), ".", ","));
					// The null flag is recomputed from the A value read above, not from
					// Z261CveCalendario.
					n261CveCalendario = ((0==A261CveCalendario) ? true : false);
					Z254ActorSustituto = cgiGet( sPrefix+"Z254ActorSustituto");
					Z281UsuarioSustituto = cgiGet( sPrefix+"Z281UsuarioSustituto");
					Z278TiempoExpSesionUsuario = context.localUtil.CToT( cgiGet( sPrefix+"Z278TiempoExpSesionUsuario"), 0);
					Z262CveIdioma = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z262CveIdioma"), ".", ","));
					Z270HorasSesionUsuario = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z270HorasSesionUsuario"), ".", ","));
					Z257Control1Usuario = cgiGet( sPrefix+"Z257Control1Usuario");
					Z258Control2Usuario = cgiGet( sPrefix+"Z258Control2Usuario");
					// Confirmation and modification flags travel in hidden inputs as numbers and
					// are parsed to short.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ","));
					IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ","));
					Gx_mode = cgiGet( sPrefix+"Mode");
					// The value posted under vMODE replaces the one read from Mode on the line
					// above, so vMODE decides the mode kept.
					Gx_mode = cgiGet( sPrefix+"vMODE");
					// Called only after every field and hidden value is in place, so it sees the
					// whole posted state.
					standaloneNotModal( ) ;
				}
				else
				{
					standaloneNotModal( ) ;
					// With "viewer" as first parameter, the form opens read-only. The key comes
					// from the next request parameter, and getEqualNoModal loads the matching
					// record. The mode is then set to DSP again and sent, before display buttons
					// are disabled and the modal pass runs.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
						A155CveUsr = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A155CveUsr", A155CveUsr);
						getEqualNoModal( ) ;
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
						disable_std_buttons_dsp( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// Any other non-post request opens the form in insert mode.
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
						standaloneModal( ) ;
					}
				}
			}
		}

		protected void Process( )
		{
			sXEvt = cgiGet( "_EventName");
			// Same gating rule as the startup pass, so events for other components or non-POST
			// requests do nothing here.
			if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// wbHandled is 0 until some component handles the event, so an event is handled
				// only once per request.
				if ( context.wbHandled == 0 )
				{
					// Only a top-level component reads the event, grid and row names from the
					// request. Under a prefix, sEvt keeps whatever value it already holds.
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
					}
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The event string is split by characters. For "EENTER.", the type is "E"
						// and the rest is "ENTER.". The last character is ".", which is stripped,
						// leaving "ENTER", so btn_enter runs. Strings not starting with "E" or not
						// ending in "." reach no handler.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									// An embedded component may get its event before its startup
									// pass has run. That pass is run here so fields and wbErr are
									// ready before the handler.
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									// The handler runs only when no redirect location is pending
									// and nUserReturn is not 1. wbHandled is set before the
									// handler is called, and a field error from startup (wbErr)
									// skips the handler while still marking the event handled.
									if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											btn_enter( ) ;
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
								{
									// The navigation, select and delete branches follow the same
									// three steps as ENTER: lazy startup, the redirect and return
									// guard, then the wbErr guard.
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											btn_first( ) ;
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											btn_previous( ) ;
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											btn_next( ) ;
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											btn_last( ) ;
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											btn_select( ) ;
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
								{
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											btn_delete( ) ;
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									// LSCR calls AfterKeyLoadScreen under the same guards.
									if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
									{
										standaloneStartupServer( ) ;
									}
									if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											AfterKeyLoadScreen( ) ;
										}
									}
								}
							}
						}
						// Any non-empty event marks the request handled, even an unrecognised one,
						// so no later component acts on it.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void AfterTrn( )
		{
			// trnEnded is cleared at once, so this reset runs only once for each finished
			// transaction.
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// In insert mode, InitAll0V29 is called and both standalone passes then run again,
				// so they see the values it sets for the next entry.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					InitAll0V29( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		public override string ToString( )
		{
			// Returns an empty string instead of describing the component.
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			// Returns null, so no content information is supplied.
			return null;
		}
	}
}
