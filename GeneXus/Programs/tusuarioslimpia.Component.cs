/*
 * Runs the web-component lifecycle for a data-entry form whose fields carry the names built below.
 * componentprepare creates objects once and joins the component and subfile prefixes into sPrefix,
 * which every control's internal name and posted value name is built from. componentprocess,
 * componentstart and componentdraw each put a component-local message list in place of the
 * context's list around their work, save it under sPrefix, then put the saved list back.
 * init_default_properties has to run after sPrefix is set. InitAll0V29 clears the key and then
 * every non-key attribute, and sends each cleared value to the client through the Ajax response.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebControls.SpaceWebControls;
using GeneXus.Web.Security;
using System;
using System.Diagnostics;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class tusuarioslimpia : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ) )
			{
			}
		}

		/// <summary>
		/// The prefix is rebuilt by plain concatenation. For example, "W0012" and "0003" give
		/// "W00120003", so names computed after a restore match the ones used when the component
		/// was rendered.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
												   string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			WCParametersGet( ) ;
		}

		public override void componentprepare( Object[] obj )
		{
			// createObjects and initialize run only while nDoneStart is still zero. Control
			// objects such as the combos and the radio must exist before initialize_properties
			// touches their Enabled property.
			if ( nDoneStart == 0 )
			{
				createObjects();
				initialize();
			}
			// The first two bound objects are cast to string. A non-string value there throws an
			// invalid cast here, before any name is built.
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = (string)(sCompPrefix + sSFPrefix);
			AddComponentObject(sPrefix, "tusuarioslimpia");
			// Full environment and transaction setup runs only on a first, non-dynamic start.
			// Otherwise only the control internal names are recomputed, because sPrefix may differ
			// from the one they were built with.
			if ( nDoneStart == 0 && nDynComponent == 0 )
			{
				INITENV();
				INITTRN();
			}
			else
			{
				init_default_properties( ) ;
			}
			// Parameters are re-read only for a POST to a component that was not just created, and
			// only while the global start flag of the context is still zero.
			if ( ! GetJustCreated( ) && StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( context.wbGlbDoneStart == 0 )
				{
					WCParametersGet( ) ;
				}
			}
		}

		protected void WCParametersGet( )
		{
		}

		public override void componentprocess( string sPPrefix ,
											  string sPSFPrefix ,
											  string sCompEvt )
		{
			sCompPrefix = (string)(sPPrefix);
			sSFPrefix = (string)(sPSFPrefix);
			sPrefix = (string)(sCompPrefix + sSFPrefix);
			// The context's message list is saved before being replaced. It is restored at the
			// end, so messages raised by Process are kept under this component's prefix and do not
			// mix with the page-level list.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITENV();
			INITTRN();
			// A zero here marks an event-processing pass. WCStart sets 1 for a drawing pass.
			nDraw = 0;
			sEvt = (string)(sCompEvt);
			// Prefixes, environment and event are all set before Process, which depends on them.
			// The saved list must be restored after SaveComponentMsgList, not before.
			WCParametersGet( ) ;
			Process();
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// WCStart runs only while nDoneStart is zero, so calling this again after start does
		/// nothing.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// Uses the same save, swap, run, save and restore order as componentprocess, around
		/// UserMain instead of Process.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			UserMain( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		protected void WCParametersSet( )
		{
		}

		/// <summary>
		/// Makes sure the start pass has run, then draws and calls cleanup inside the swapped
		/// message list. Messages are saved only after cleanup, and the page list is restored last.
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
			Draw();
			cleanup();
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Builds the posted field name from sPrefix, then "v", then the control name in upper
		/// case, dropping a leading "&amp;" first. Substring is 1-based here. For example, with
		/// sPrefix "W0012", "&amp;Nombre" becomes "Nombre" and is read as "W0012vNOMBRE". An empty
		/// name has no "&amp;" to drop and reads "W0012v".
		/// </summary>
		public override string getstring( string sGXControl )
		{
			string sCtrlName;
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl) - 1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return  cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName))  ;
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
		/// Adds the two stylesheets, then every script registered in Form.Jscriptsrc, each
		/// right-trimmed. The loop index is 1-based and runs up to and including Count, so an empty
		/// collection adds no scripts.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "?75080");
			AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?16245260");
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("tusuarioslimpia.js", "?16245260");
		}

		/// <summary>
		/// Each internal name is sPrefix followed by a fixed upper-case identifier. For example,
		/// sPrefix "W0012" gives "W0012CVEUSR" for the CveUsr field. Two instances on one page with
		/// different prefixes therefore get distinct control ids. Rerun this whenever sPrefix
		/// changes.
		/// </summary>
		protected void init_default_properties( )
		{
			imgBtn_first_Internalname = sPrefix+"BTN_FIRST";
			imgBtn_first_separator_Internalname = sPrefix+"BTN_FIRST_SEPARATOR";
			imgBtn_previous_Internalname = sPrefix+"BTN_PREVIOUS";
			imgBtn_previous_separator_Internalname = sPrefix+"BTN_PREVIOUS_SEPARATOR";
			imgBtn_next_Internalname = sPrefix+"BTN_NEXT";
			imgBtn_next_separator_Internalname = sPrefix+"BTN_NEXT_SEPARATOR";
			imgBtn_last_Internalname = sPrefix+"BTN_LAST";
			imgBtn_last_separator_Internalname = sPrefix+"BTN_LAST_SEPARATOR";
			imgBtn_select_Internalname = sPrefix+"BTN_SELECT";
			imgBtn_select_separator_Internalname = sPrefix+"BTN_SELECT_SEPARATOR";
			imgBtn_enter2_Internalname = sPrefix+"BTN_ENTER2";
			imgBtn_enter2_separator_Internalname = sPrefix+"BTN_ENTER2_SEPARATOR";
			imgBtn_cancel2_Internalname = sPrefix+"BTN_CANCEL2";
			imgBtn_cancel2_separator_Internalname = sPrefix+"BTN_CANCEL2_SEPARATOR";
			imgBtn_delete2_Internalname = sPrefix+"BTN_DELETE2";
			imgBtn_delete2_separator_Internalname = sPrefix+"BTN_DELETE2_SEPARATOR";
			tblTabletoolbar_Internalname = sPrefix+"TABLETOOLBAR";
			lblTextblockcveusr_Internalname = sPrefix+"TEXTBLOCKCVEUSR";
			edtCveUsr_Internalname = sPrefix+"CVEUSR";
			lblTextblockusuariotonalli_Internalname = sPrefix+"TEXTBLOCKUSUARIOTONALLI";
			edtUsuarioTonalli_Internalname = sPrefix+"USUARIOTONALLI";
			lblTextblocknomusr_Internalname = sPrefix+"TEXTBLOCKNOMUSR";
			edtNomUsr_Internalname = sPrefix+"NOMUSR";
			lblTextblockpuestousuario_Internalname = sPrefix+"TEXTBLOCKPUESTOUSUARIO";
			edtPuestoUsuario_Internalname = sPrefix+"PUESTOUSUARIO";
			lblTextblockclaveseg_Internalname = sPrefix+"TEXTBLOCKCLAVESEG";
			edtClaveSeg_Internalname = sPrefix+"CLAVESEG";
			lblTextblockclavecrip_Internalname = sPrefix+"TEXTBLOCKCLAVECRIP";
			edtClaveCrip_Internalname = sPrefix+"CLAVECRIP";
			lblTextblocktpoautusr_Internalname = sPrefix+"TEXTBLOCKTPOAUTUSR";
			radTpoAutUsr_Internalname = sPrefix+"TPOAUTUSR";
			lblTextblockfecausu_Internalname = sPrefix+"TEXTBLOCKFECAUSU";
			edtFecAUsu_Internalname = sPrefix+"FECAUSU";
			lblTextblockhorausu_Internalname = sPrefix+"TEXTBLOCKHORAUSU";
			edtHorAUsu_Internalname = sPrefix+"HORAUSU";
			lblTextblockaccperusu_Internalname = sPrefix+"TEXTBLOCKACCPERUSU";
			cmbAccPerUsu_Internalname = sPrefix+"ACCPERUSU";
			lblTextblocktpousr_Internalname = sPrefix+"TEXTBLOCKTPOUSR";
			cmbTpoUsr_Internalname = sPrefix+"TPOUSR";
			lblTextblockctadesusr_Internalname = sPrefix+"TEXTBLOCKCTADESUSR";
			cmbCtaDesUsr_Internalname = sPrefix+"CTADESUSR";
			lblTextblockmodcontusr_Internalname = sPrefix+"TEXTBLOCKMODCONTUSR";
			cmbModContUsr_Internalname = sPrefix+"MODCONTUSR";
			lblTextblockfecviusr_Internalname = sPrefix+"TEXTBLOCKFECVIUSR";
			edtFecVIUsr_Internalname = sPrefix+"FECVIUSR";
			lblTextblockfecvfusr_Internalname = sPrefix+"TEXTBLOCKFECVFUSR";
			edtFecVFUsr_Internalname = sPrefix+"FECVFUSR";
			lblTextblockcorreoeusuario_Internalname = sPrefix+"TEXTBLOCKCORREOEUSUARIO";
			edtCorreoEUsuario_Internalname = sPrefix+"CORREOEUSUARIO";
			lblTextblockcvecalendario_Internalname = sPrefix+"TEXTBLOCKCVECALENDARIO";
			edtCveCalendario_Internalname = sPrefix+"CVECALENDARIO";
			lblTextblockactorsustituto_Internalname = sPrefix+"TEXTBLOCKACTORSUSTITUTO";
			edtActorSustituto_Internalname = sPrefix+"ACTORSUSTITUTO";
			lblTextblockusuariosustituto_Internalname = sPrefix+"TEXTBLOCKUSUARIOSUSTITUTO";
			edtUsuarioSustituto_Internalname = sPrefix+"USUARIOSUSTITUTO";
			lblTextblocktiempoexpsesionusuario_Internalname = sPrefix+"TEXTBLOCKTIEMPOEXPSESIONUSUARIO";
			edtTiempoExpSesionUsuario_Internalname = sPrefix+"TIEMPOEXPSESIONUSUARIO";
			lblTextblockcveidioma_Internalname = sPrefix+"TEXTBLOCKCVEIDIOMA";
			edtCveIdioma_Internalname = sPrefix+"CVEIDIOMA";
			lblTextblockobsusr_Internalname = sPrefix+"TEXTBLOCKOBSUSR";
			edtObsUsr_Internalname = sPrefix+"OBSUSR";
			lblTextblockhorassesionusuario_Internalname = sPrefix+"TEXTBLOCKHORASSESIONUSUARIO";
			edtHorasSesionUsuario_Internalname = sPrefix+"HORASSESIONUSUARIO";
			lblTextblockcontrol1usuario_Internalname = sPrefix+"TEXTBLOCKCONTROL1USUARIO";
			edtControl1Usuario_Internalname = sPrefix+"CONTROL1USUARIO";
			lblTextblockcontrol2usuario_Internalname = sPrefix+"TEXTBLOCKCONTROL2USUARIO";
			edtControl2Usuario_Internalname = sPrefix+"CONTROL2USUARIO";
			tblTable2_Internalname = sPrefix+"TABLE2";
			bttBtn_enter_Internalname = sPrefix+"BTN_ENTER";
			bttBtn_cancel_Internalname = sPrefix+"BTN_CANCEL";
			bttBtn_delete_Internalname = sPrefix+"BTN_DELETE";
			tblTable1_Internalname = sPrefix+"TABLE1";
			grpGroupdata_Internalname = sPrefix+"GROUPDATA";
			tblTablemain_Internalname = sPrefix+"TABLEMAIN";
			Form.Internalname = sPrefix+"FORM";
		}

		/// <summary>
		/// Recomputes the names, then sets every visible and enabled flag to 1 and clears each
		/// Jsonclick string, so each control starts shown, editable and with an empty Jsonclick
		/// value.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			imgBtn_delete2_separator_Visible = 1;
			imgBtn_delete2_Enabled = 1;
			imgBtn_delete2_Visible = 1;
			imgBtn_cancel2_separator_Visible = 1;
			imgBtn_cancel2_Visible = 1;
			imgBtn_enter2_separator_Visible = 1;
			imgBtn_enter2_Enabled = 1;
			imgBtn_enter2_Visible = 1;
			imgBtn_select_separator_Visible = 1;
			imgBtn_select_Visible = 1;
			imgBtn_last_separator_Visible = 1;
			imgBtn_last_Visible = 1;
			imgBtn_next_separator_Visible = 1;
			imgBtn_next_Visible = 1;
			imgBtn_previous_separator_Visible = 1;
			imgBtn_previous_Visible = 1;
			imgBtn_first_separator_Visible = 1;
			imgBtn_first_Visible = 1;
			edtControl2Usuario_Enabled = 1;
			edtControl1Usuario_Jsonclick = "";
			edtControl1Usuario_Enabled = 1;
			edtHorasSesionUsuario_Jsonclick = "";
			edtHorasSesionUsuario_Enabled = 1;
			edtObsUsr_Enabled = 1;
			edtCveIdioma_Jsonclick = "";
			edtCveIdioma_Enabled = 1;
			edtTiempoExpSesionUsuario_Jsonclick = "";
			edtTiempoExpSesionUsuario_Enabled = 1;
			edtUsuarioSustituto_Jsonclick = "";
			edtUsuarioSustituto_Enabled = 1;
			edtActorSustituto_Jsonclick = "";
			edtActorSustituto_Enabled = 1;
			edtCveCalendario_Jsonclick = "";
			edtCveCalendario_Enabled = 1;
			edtCorreoEUsuario_Jsonclick = "";
			edtCorreoEUsuario_Enabled = 1;
			edtFecVFUsr_Jsonclick = "";
			edtFecVFUsr_Enabled = 1;
			edtFecVIUsr_Jsonclick = "";
			edtFecVIUsr_Enabled = 1;
			cmbModContUsr_Jsonclick = "";
			// Combos and the radio keep their enabled state on the control object instead of a
			// separate integer field. That is why these lines need the objects created in
			// componentprepare.
			cmbModContUsr.Enabled = 1;
			cmbCtaDesUsr_Jsonclick = "";
			cmbCtaDesUsr.Enabled = 1;
			cmbTpoUsr_Jsonclick = "";
			cmbTpoUsr.Enabled = 1;
			cmbAccPerUsu_Jsonclick = "";
			cmbAccPerUsu.Enabled = 1;
			edtHorAUsu_Jsonclick = "";
			edtHorAUsu_Enabled = 1;
			edtFecAUsu_Jsonclick = "";
			edtFecAUsu_Enabled = 1;
			radTpoAutUsr_Jsonclick = "";
			radTpoAutUsr.Enabled = 1;
			edtClaveCrip_Jsonclick = "";
			edtClaveCrip_Enabled = 1;
			edtClaveSeg_Jsonclick = "";
			edtClaveSeg_Enabled = 1;
			edtPuestoUsuario_Jsonclick = "";
			edtPuestoUsuario_Enabled = 1;
			edtNomUsr_Jsonclick = "";
			edtNomUsr_Enabled = 1;
			edtUsuarioTonalli_Jsonclick = "";
			edtUsuarioTonalli_Enabled = 1;
			edtCveUsr_Jsonclick = "";
			edtCveUsr_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Clears IsConfirmed before getEqualNoModal, puts focus on the UsuarioTonalli field and
		/// tells the client through the Ajax response. Then it runs the non-modal standalone rules
		/// before the modal ones.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			getEqualNoModal( );
			GX_FocusControl = edtUsuarioTonalli_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Resets each non-key attribute to an empty string, zero or DateTime.MinValue, and mirrors
		/// each value to the Ajax response so client fields match server state. Numbers are sent
		/// left-trimmed at a fixed width, so A255ClaveCrip at 0 with width 10 goes out as "0".
		/// Dates go out through the "99/99/9999" picture.
		/// </summary>
		protected void InitializeNonKey0V29( )
		{
			A282UsuarioTonalli = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A282UsuarioTonalli", A282UsuarioTonalli);
			A156NomUsr = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A156NomUsr", A156NomUsr);
			A274PuestoUsuario = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A274PuestoUsuario", A274PuestoUsuario);
			A256ClaveSeg = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A256ClaveSeg", A256ClaveSeg);
			A255ClaveCrip = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A255ClaveCrip", StringUtil.LTrim( StringUtil.Str( (decimal)(A255ClaveCrip), 10, 0)));
			A279TpoAutUsr = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A279TpoAutUsr", A279TpoAutUsr);
			A264FecAUsu = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A264FecAUsu", context.localUtil.Format(A264FecAUsu, "99/99/9999"));
			A271HorAUsu = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A271HorAUsu", A271HorAUsu);
			A253AccPerUsu = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A253AccPerUsu", StringUtil.LTrim( StringUtil.Str( (decimal)(A253AccPerUsu), 2, 0)));
			A280TpoUsr = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A280TpoUsr", A280TpoUsr);
			A260CtaDesUsr = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A260CtaDesUsr", A260CtaDesUsr);
			A272ModContUsr = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A272ModContUsr", A272ModContUsr);
			A268FecVIUsr = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A268FecVIUsr", context.localUtil.Format(A268FecVIUsr, "99/99/9999"));
			A267FecVFUsr = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A267FecVFUsr", context.localUtil.Format(A267FecVFUsr, "99/99/9999"));
			A259CorreoEUsuario = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A259CorreoEUsuario", A259CorreoEUsuario);
			// The null flag is first cleared and then recomputed from the value. Since
			// A261CveCalendario was just set to 0, the comparison yields true and the attribute
			// ends up marked null.
			A261CveCalendario = 0;
			n261CveCalendario = false;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A261CveCalendario", StringUtil.LTrim( StringUtil.Str( (decimal)(A261CveCalendario), 6, 0)));
			n261CveCalendario = ((0==A261CveCalendario) ? true : false);
			A254ActorSustituto = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A254ActorSustituto", A254ActorSustituto);
			A281UsuarioSustituto = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A281UsuarioSustituto", A281UsuarioSustituto);
			// This date-time value is converted to text with TToC, using "/" as the date separator
			// and ":" as the time separator, rather than the date picture used for the other
			// dates.
			A278TiempoExpSesionUsuario = (DateTime)(DateTime.MinValue);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A278TiempoExpSesionUsuario", context.localUtil.TToC( A278TiempoExpSesionUsuario, 8, 5, 0, 3, "/", ":", " "));
			A262CveIdioma = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A262CveIdioma", StringUtil.LTrim( StringUtil.Str( (decimal)(A262CveIdioma), 6, 0)));
			A273ObsUsr = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A273ObsUsr", A273ObsUsr);
			A270HorasSesionUsuario = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A270HorasSesionUsuario", StringUtil.LTrim( StringUtil.Str( (decimal)(A270HorasSesionUsuario), 2, 0)));
			A257Control1Usuario = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A257Control1Usuario", A257Control1Usuario);
			A258Control2Usuario = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A258Control2Usuario", A258Control2Usuario);
		}

		/// <summary>
		/// Clears the key attribute A155CveUsr and sends it to the client first, then delegates the
		/// clearing of every other attribute.
		/// </summary>
		protected void InitAll0V29( )
		{
			A155CveUsr = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A155CveUsr", A155CveUsr);
			InitializeNonKey0V29( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}
	}
}
