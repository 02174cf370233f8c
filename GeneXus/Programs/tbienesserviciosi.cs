using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Db;
using GeneXus.Configuration;
using GeneXus.Services;
using GeneXus.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class tbienesserviciosi : GXWebComponent, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// The parameterless constructor serves the page when it is requested directly. It builds
		/// its own context, loads both data stores and marks itself as main. The theme is applied
		/// here because the embedded constructor below never sets it.
		/// </summary>
		public tbienesserviciosi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}
		/// <summary>
		/// Used when the form is embedded in another page. It shares the caller's context, so it
		/// does not reload the data stores or set the theme. IsMain stays false.
		/// </summary>
		public tbienesserviciosi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// Does nothing beyond the early return on an error that is already recorded.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Reads the first request parameter and dispatches on it. Every AJAX branch reads its
		/// arguments by position with GetNextPar, so the read order must match the order the client
		/// sends them. Any request that fails IsValidAjaxCall sets GxWebError to 1 and returns
		/// before doing any work.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			// Dispatch happens only at top level (empty prefix). An embedded instance skips
			// straight to building the combo boxes.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The raw value is kept so that a plain page request can get it back at the else
				// branch. The decrypted form only matters for matching the AJAX command names.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if (! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// The name of the dynamic call is the next parameter after "dyncall".
					dyncall( GetNextPar( )) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
				{
					setAjaxEventMode();
					if (! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					nDynComponent = 1;
					// The component prefix and the subfile prefix arrive in that order.
					// componentprepare takes them in the same order.
					sCompPrefix = GetNextPar( );
					sSFPrefix = GetNextPar( );
					componentprepare(new Object[] {sCompPrefix,sSFPrefix});
					componentstart();
					// Component markup is wrapped between the start and end markers so the client
					// can swap in just this component.
					context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
					componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action33") == 0 )
				{
					// The positional order is source key, family, group. XC_33_043 takes the same
					// three in the same order.
					A1CveFteMT = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					A24FamiliasId = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
					A25GruposId = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
					setAjaxCallMode();
					if (! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					XC_33_043 ( A1CveFteMT, A24FamiliasId, A25GruposId) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_40") == 0 )
				{
					// Reloads family data. The family is looked up by source key plus family id.
					A1CveFteMT = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					A24FamiliasId = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
					setAjaxCallMode();
					if (! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_40 ( A1CveFteMT, A24FamiliasId) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_41") == 0 )
				{
					// Reloads group data. A group is addressed by source key, family and group, so
					// all three are read before validation.
					A1CveFteMT = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					A24FamiliasId = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
					A25GruposId = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
					setAjaxCallMode();
					if (! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_41 ( A1CveFteMT, A24FamiliasId, A25GruposId) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_42") == 0 )
				{
					// Reloads unit-of-measure data by source key and unit id.
					A1CveFteMT = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					A46UnidadMedidaId = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46UnidadMedidaId", A46UnidadMedidaId);
					setAjaxCallMode();
					if (! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_42 ( A1CveFteMT, A46UnidadMedidaId) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if (! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// For an AJAX event, the event name replaces the first parameter. Processing
					// then falls through to the combo setup instead of returning.
					gxfirstwebparm = GetNextPar( );
				}
				else
				{
					if (! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// A plain page request goes on with the original, undecrypted first parameter.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// Both flag combos offer the values "S" and "N". The stored attribute holds the value,
			// not the label.
			cmbBienesServiciosAsignarDescuento.Name = "BIENESSERVICIOSASIGNARDESCUENTO";
			cmbBienesServiciosAsignarDescuento.WebTags = "";
			cmbBienesServiciosAsignarDescuento.addItem("S", "Si", 0);
			cmbBienesServiciosAsignarDescuento.addItem("N", "No", 0);
			if ( cmbBienesServiciosAsignarDescuento.ItemCount > 0 )
			{
				// RTrim comes first, so a value made only of spaces also counts as blank. A blank
				// flag is replaced with the value at item index 1 and sent back to the client.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A50BienesServiciosAsignarDescuento)) )
				{
					A50BienesServiciosAsignarDescuento = cmbBienesServiciosAsignarDescuento.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A50BienesServiciosAsignarDescuento", A50BienesServiciosAsignarDescuento);
				}
			}
			cmbBienesServiciosPrecioFijo.Name = "BIENESSERVICIOSPRECIOFIJO";
			cmbBienesServiciosPrecioFijo.WebTags = "";
			cmbBienesServiciosPrecioFijo.addItem("S", "Si", 0);
			cmbBienesServiciosPrecioFijo.addItem("N", "No", 0);
			if ( cmbBienesServiciosPrecioFijo.ItemCount > 0 )
			{
				// Same default rule as the discount flag: a blank or all-space value takes the
				// value at item index 1.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A49BienesServiciosPrecioFijo)) )
				{
					A49BienesServiciosPrecioFijo = cmbBienesServiciosPrecioFijo.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A49BienesServiciosPrecioFijo", A49BienesServiciosPrecioFijo);
				}
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// Meta tags are written only for a top-level page, never for an embedded instance.
				Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
				Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
				Form.Meta.addItem("Description", "Bienes y/o Servicios", 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// The event name comes from the posted "_EventName" field.
					sXEvt = cgiGet( "_EventName");
					if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
					{
					}
				}
				// The "dyncomponent" branch returns early, so any top-level request that gets here
				// is refused. The refusal sets only the status description text to "404", not the
				// status code, and flags GxWebError.
				if ( nDynComponent == 0 )
				{
					context.HttpContext.Response.StatusDescription = 404.ToString();
					GxWebError = 1;
				}
			}
			// The initial focus is the source key field, and it is sent to the client as
			// GX_FocusControl. This runs even after the refusal above.
			GX_FocusControl = edtCveFteMT_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			wbErr = false;
			// The theme is applied on every request, which covers embedded instances whose
			// constructor skipped it.
			context.SetTheme("K2B3");
		}
		public void release( )
		{
		}

		/// <summary>
		/// The arguments are the mode, the source key and the goods-or-service id, in that order.
		/// They are stored before executePrivate runs the request.
		/// </summary>
		public void execute( string aP0_Gx_mode ,
							 string aP1_CveFteMT ,
							 string aP2_BienesServiciosId )
		{
			Gx_mode = aP0_Gx_mode;
			this.AV8CveFteMT = aP1_CveFteMT;
			this.AV9BienesServiciosId = aP2_BienesServiciosId;
			executePrivate();
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			cmbBienesServiciosAsignarDescuento = new GXCombobox();
			cmbBienesServiciosPrecioFijo = new GXCombobox();
		}

		/// <summary>
		/// createObjects and initialize run only on the first call, since initialize sets
		/// initialized to 1. The combos must exist before INITTRN adds items to them. cleanup runs
		/// on every path, including error paths.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			if ( ( GxWebError != 0 ) || isAjaxCallMode( ) )
			{
			}
			else
			{
			}
			cleanup();
		}

		/// <summary>
		/// Renders the form. For an AJAX request, output is disabled so the HTML writes do not
		/// reach the response. When a redirect is pending, nothing is drawn.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// The HTML headers belong to the top-level page only.
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					// An embedded instance records its page name in the "_CMPPGM" hidden field,
					// which is prefixed with the component prefix.
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "tbienesserviciosi.aspx");
				}
				context.WriteHtmlText( "<div class=\"Section_TrnMain\">") ;
				context.WriteHtmlText( "<div class=\"Section_ErrorViewer\">") ;
				ClassString = this_Class;
				StyleString = "";
				// The message list is rendered ahead of the data area, so errors appear above the
				// fields.
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"Section_DataAreaContainer\">") ;
				// Draw leaves two divs open: Section_TrnMain and Section_DataAreaContainer.
				// wb_table1_7_043e closes the data area and opens Section_ActionsBottomTrn.
				// wb_table2_86_043e then closes that div and Section_TrnMain. That makes three
				// opened and three closed, so the two closing methods must run in this order.
				wb_table1_7_043( true) ;
			}
		}

		/// <summary>
		/// Runs only with wbgen true. With false, the data area stays open and the action section
		/// and form close are never written.
		/// </summary>
		protected void wb_table1_7_043e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"Section_ActionsBottomTrn\">") ;
				wb_table2_86_043( true) ;
			}
			return  ;
		}

		protected void wb_table2_86_043e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				// The form is closed only after both sections are closed.
				RenderHtmlCloseForm043( ) ;
			}
		}
		// CloseOpenCursors and initialize stand fuller in tbienesserviciosi.Validation.cs and .Initialize.cs; these
		// copies stay out of the build.
#if TBIENESSERVICIOSI_FIRST_COPIES
		protected override void CloseOpenCursors()
		{
		}
		/// <summary>
		/// Resets the per-request state. Every string field is set to "" or a fresh object here, so
		/// later code never reads null from them. The price fields start at 0, and the flag fields
		/// start blank so that INITTRN applies the combo default.
		/// </summary>
		public override void initialize( )
		{
			GxWebError = 0;
			sPrefix = "";
			nDynComponent = 0;
			IsConfirmed = 0;
			IsModified = 0;
			AnyError = 0;
			nKeyPressed = 0;
			// Setting this flag is what stops webExecute from calling createObjects and initialize
			// again.
			initialized = 1;
			nDraw = 0;
			nDoneStart = 0;
			A1CveFteMT = "";
			Z1CveFteMT = "";
			Z30BienesServiciosId = "";
			Z31BienesServiciosDescripcion = "";
			Z41BienesServiciosCuenta01 = "";
			Z42BienesServiciosCuenta02 = "";
			Z43BienesServiciosCuenta03 = "";
			Z44BienesServiciosCuenta04 = "";
			Z45BienesServiciosCuenta05 = "";
			Z49BienesServiciosPrecioFijo = "";
			Z50BienesServiciosAsignarDescuento = "";
			A32BienesServiciosDescripcionExtendida = "";
			Z32BienesServiciosDescripcionExtendida = "";
			Z24FamiliasId = "";
			Z25GruposId = "";
			Z46UnidadMedidaId = "";
			Gx_longc = false;
			N24FamiliasId = "";
			N25GruposId = "";
			N46UnidadMedidaId = "";
			N41BienesServiciosCuenta01 = "";
			N42BienesServiciosCuenta02 = "";
			N43BienesServiciosCuenta03 = "";
			N44BienesServiciosCuenta04 = "";
			N45BienesServiciosCuenta05 = "";
			A48BienesServiciosPrecio = 0;
			Z48BienesServiciosPrecio = 0;
			A50BienesServiciosAsignarDescuento = "";
			A49BienesServiciosPrecioFijo = "";
			AV93NuevoBienServicio = "";
			AV14Insert_FamiliasId = "";
			AV15Insert_GruposId = "";
			AV16Insert_UnidadMedidaId = "";
			A35GruposPermiteModificarPorArticulo = "";
			AV221IsAuthorized = false;
			AV223Pgmname = "";
			sMode3 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV219StandardActivityType = "";
			AV220UserActivityType = "";
			AV215DinamicObjToLink = "";
			AV217BtnCaption = "";
			AV218Url = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			sXEvt = "";
			Form = new GXWebForm();
			Z33FamiliasDescripcion = "";
			Z34GruposDescripcion = "";
			Z35GruposPermiteModificarPorArticulo = "";
			Z36GruposCuenta01 = "";
			Z37GruposCuenta02 = "";
			Z38GruposCuenta03 = "";
			Z39GruposCuenta04 = "";
			Z40GruposCuenta05 = "";
			Z47UnidadMedidaDescripcion = "";
			sDynURL = "";
			FormProcess = "";
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char3 = "";
			GXt_char4 = "";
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
			GXt_char27 = "";
			GXt_char28 = "";
			GXt_char29 = "";
			GXt_char30 = "";
			GXt_char31 = "";
			GXt_char32 = "";
			GXt_char33 = "";
			GXt_char34 = "";
			GXt_char35 = "";
			GXt_char36 = "";
			GXt_char37 = "";
			GXt_char38 = "";
			GXt_char39 = "";
			GXt_char40 = "";
			sCtrlGx_mode = "";
			sCtrlAV8CveFteMT = "";
			sCtrlAV9BienesServiciosId = "";
			GXt_char41 = "";
			GXt_char42 = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			AV212TrnContext = new SdtK2BTrnContext(context);
			AV213TrnContextAtt = new SdtK2BTrnContext_Attribute(context);
			AV214Navigation = new SdtK2BTrnNavigation(context);
			AV216Context = new SdtK2BContext(context);
		}
#endif

		/// <summary>
		/// Zero means no error. Each failed validation, and the top-level refusal, sets it to 1.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Set to 1 only by the "dyncomponent" branch. Otherwise it stays at the 0 set in
		/// initialize.
		/// </summary>
		private short nDynComponent ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short nDraw ;
		private short nDoneStart ;
		private short Gx_BScreen ;
		private short AV149CveEjeMT ;
		private short RcdFound3 ;
		private short GX_JID ;
		private short wbTemp ;
		private int trnEnded ;
		private int bttEnter_Visible ;
		private int bttEnter_Enabled ;
		private int bttCancel_Visible ;
		private int edtCveFteMT_Enabled ;
		private int edtFamiliasId_Enabled ;
		private int imgprompt_1_24_Visible ;
		private int edtFamiliasDescripcion_Enabled ;
		private int edtGruposId_Enabled ;
		private int imgprompt_25_Visible ;
		private int edtGruposDescripcion_Enabled ;
		private int edtBienesServiciosId_Enabled ;
		private int edtBienesServiciosDescripcion_Enabled ;
		private int edtBienesServiciosDescripcionExtendida_Enabled ;
		private int edtUnidadMedidaId_Enabled ;
		private int imgprompt_1_46_Visible ;
		private int edtUnidadMedidaDescripcion_Enabled ;
		private int edtBienesServiciosPrecio_Enabled ;
		private int edtBienesServiciosCuenta01_Enabled ;
		private int edtBienesServiciosCuenta02_Enabled ;
		private int edtBienesServiciosCuenta03_Enabled ;
		private int edtBienesServiciosCuenta04_Enabled ;
		private int edtBienesServiciosCuenta05_Enabled ;
		private int imgprompt_1_41_42_43_44_45_Visible ;
		private int edtavDescta05_Enabled ;
		private int edtGruposCuenta01_Visible ;
		private int edtGruposCuenta01_Enabled ;
		private int edtGruposCuenta02_Visible ;
		private int edtGruposCuenta02_Enabled ;
		private int edtGruposCuenta03_Visible ;
		private int edtGruposCuenta03_Enabled ;
		private int edtGruposCuenta04_Visible ;
		private int edtGruposCuenta04_Enabled ;
		private int edtGruposCuenta05_Visible ;
		private int edtGruposCuenta05_Enabled ;
		private int AV224GXV1 ;
		private int AnyError1 ;
		private int AnyError24 ;
		private int AnyError25 ;
		private int AnyError46 ;
		private int idxLst ;
		/// <summary>
		/// The price is held as decimal, so it is not subject to binary floating-point rounding.
		/// </summary>
		private decimal A48BienesServiciosPrecio ;
		private decimal Z48BienesServiciosPrecio ;
		/// <summary>
		/// An empty prefix means a top-level page. A non-empty prefix means an embedded component,
		/// and it is prepended to field and event names.
		/// </summary>
		private String sPrefix ;
		private String wcpOGx_mode ;
		private String wcpOAV8CveFteMT ;
		private String wcpOAV9BienesServiciosId ;
		private String scmdbuf ;
		/// <summary>
		/// This field holds the decrypted first parameter during dispatch. For plain requests it
		/// holds the restored original.
		/// </summary>
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		private String sCompPrefix ;
		private String sSFPrefix ;
		private String A1CveFteMT ;
		private String A24FamiliasId ;
		private String A25GruposId ;
		private String A46UnidadMedidaId ;
		private String A50BienesServiciosAsignarDescuento ;
		private String A49BienesServiciosPrecioFijo ;
		private String PreviousTooltip ;
		private String PreviousCaption ;
		private String sXEvt ;
		private String GX_FocusControl ;
		private String edtCveFteMT_Internalname ;
		private String Gx_mode ;
		private String AV8CveFteMT ;
		private String AV9BienesServiciosId ;
		private String ClassString ;
		private String this_Class ;
		private String StyleString ;
		private String sStyleString ;
		private String tblActionscontainerbuttons_Internalname ;
		private String TempTags ;
		private String bttEnter_Internalname ;
		private String bttEnter_Caption ;
		private String bttEnter_Jsonclick ;
		private String bttCancel_Internalname ;
		private String bttCancel_Jsonclick ;
		private String tblK2btabletrndataareacontainer_Internalname ;
		private String tblTable1_Internalname ;
		private String grpDatosbienservicio_Internalname ;
		private String tblTable2_Internalname ;
		private String lblTextblockcveftemt_Internalname ;
		private String lblTextblockcveftemt_Jsonclick ;
		private String edtCveFteMT_Jsonclick ;
		private String lblTextblockfamiliasid_Internalname ;
		private String lblTextblockfamiliasid_Jsonclick ;
		private String edtFamiliasId_Internalname ;
		private String edtFamiliasId_Jsonclick ;
		private String imgprompt_1_24_Internalname ;
		private String imgprompt_1_24_Link ;
		private String A33FamiliasDescripcion ;
		private String edtFamiliasDescripcion_Internalname ;
		private String edtFamiliasDescripcion_Jsonclick ;
		private String lblTextblockgruposid_Internalname ;
		private String lblTextblockgruposid_Jsonclick ;
		private String edtGruposId_Internalname ;
		private String edtGruposId_Jsonclick ;
		private String imgprompt_25_Internalname ;
		private String imgprompt_25_Link ;
		private String A34GruposDescripcion ;
		private String edtGruposDescripcion_Internalname ;
		private String edtGruposDescripcion_Jsonclick ;
		private String lblTextblockbienesserviciosid_Internalname ;
		private String lblTextblockbienesserviciosid_Jsonclick ;
		private String A30BienesServiciosId ;
		private String edtBienesServiciosId_Internalname ;
		private String edtBienesServiciosId_Jsonclick ;
		private String lblTextblockbienesserviciosdescripcion_Internalname ;
		private String lblTextblockbienesserviciosdescripcion_Jsonclick ;
		private String A31BienesServiciosDescripcion ;
		private String edtBienesServiciosDescripcion_Internalname ;
		private String edtBienesServiciosDescripcion_Jsonclick ;
		private String lblTextblockbienesserviciosdescripcionextendida_Internalname ;
		private String lblTextblockbienesserviciosdescripcionextendida_Jsonclick ;
		private String edtBienesServiciosDescripcionExtendida_Internalname ;
		private String lblTextblockunidadmedidaid_Internalname ;
		private String lblTextblockunidadmedidaid_Jsonclick ;
		private String edtUnidadMedidaId_Internalname ;
		private String edtUnidadMedidaId_Jsonclick ;
		private String imgprompt_1_46_Internalname ;
		private String imgprompt_1_46_Link ;
		private String A47UnidadMedidaDescripcion ;
		private String edtUnidadMedidaDescripcion_Internalname ;
		private String edtUnidadMedidaDescripcion_Jsonclick ;
		private String lblTextblockbienesserviciosprecio_Internalname ;
		private String lblTextblockbienesserviciosprecio_Jsonclick ;
		private String edtBienesServiciosPrecio_Internalname ;
		private String edtBienesServiciosPrecio_Jsonclick ;
		private String lblTextblockbienesserviciosasignardescuento_Internalname ;
		private String lblTextblockbienesserviciosasignardescuento_Jsonclick ;
		private String cmbBienesServiciosAsignarDescuento_Internalname ;
		private String cmbBienesServiciosAsignarDescuento_Jsonclick ;
		private String lblTextblockbienesserviciospreciofijo_Internalname ;
		private String lblTextblockbienesserviciospreciofijo_Jsonclick ;
		private String cmbBienesServiciosPrecioFijo_Internalname ;
		private String cmbBienesServiciosPrecioFijo_Jsonclick ;
		private String lblTextblockbienesservicioscuenta01_Internalname ;
		private String lblTextblockbienesservicioscuenta01_Jsonclick ;
		private String A41BienesServiciosCuenta01 ;
		private String edtBienesServiciosCuenta01_Internalname ;
		private String edtBienesServiciosCuenta01_Jsonclick ;
		private String A42BienesServiciosCuenta02 ;
		private String edtBienesServiciosCuenta02_Internalname ;
		private String edtBienesServiciosCuenta02_Jsonclick ;
		private String A43BienesServiciosCuenta03 ;
		private String edtBienesServiciosCuenta03_Internalname ;
		private String edtBienesServiciosCuenta03_Jsonclick ;
		private String A44BienesServiciosCuenta04 ;
		private String edtBienesServiciosCuenta04_Internalname ;
		private String edtBienesServiciosCuenta04_Jsonclick ;
		private String A45BienesServiciosCuenta05 ;
		private String edtBienesServiciosCuenta05_Internalname ;
		private String edtBienesServiciosCuenta05_Jsonclick ;
		private String imgprompt_1_41_42_43_44_45_Internalname ;
		private String imgprompt_1_41_42_43_44_45_Link ;
		private String AV191DesCta05 ;
		private String edtavDescta05_Internalname ;
		private String edtavDescta05_Jsonclick ;
		private String A36GruposCuenta01 ;
		private String edtGruposCuenta01_Internalname ;
		private String edtGruposCuenta01_Jsonclick ;
		private String A37GruposCuenta02 ;
		private String edtGruposCuenta02_Internalname ;
		private String edtGruposCuenta02_Jsonclick ;
		private String A38GruposCuenta03 ;
		private String edtGruposCuenta03_Internalname ;
		private String edtGruposCuenta03_Jsonclick ;
		private String A39GruposCuenta04 ;
		private String edtGruposCuenta04_Internalname ;
		private String edtGruposCuenta04_Jsonclick ;
		private String A40GruposCuenta05 ;
		private String edtGruposCuenta05_Internalname ;
		private String edtGruposCuenta05_Jsonclick ;
		private String Z1CveFteMT ;
		private String Z30BienesServiciosId ;
		private String Z31BienesServiciosDescripcion ;
		private String Z41BienesServiciosCuenta01 ;
		private String Z42BienesServiciosCuenta02 ;
		private String Z43BienesServiciosCuenta03 ;
		private String Z44BienesServiciosCuenta04 ;
		private String Z45BienesServiciosCuenta05 ;
		private String Z49BienesServiciosPrecioFijo ;
		private String Z50BienesServiciosAsignarDescuento ;
		private String Z24FamiliasId ;
		private String Z25GruposId ;
		private String Z46UnidadMedidaId ;
		private String N24FamiliasId ;
		private String N25GruposId ;
		private String N46UnidadMedidaId ;
		private String N41BienesServiciosCuenta01 ;
		private String N42BienesServiciosCuenta02 ;
		private String N43BienesServiciosCuenta03 ;
		private String N44BienesServiciosCuenta04 ;
		private String N45BienesServiciosCuenta05 ;
		private String AV93NuevoBienServicio ;
		private String AV14Insert_FamiliasId ;
		private String AV15Insert_GruposId ;
		private String AV16Insert_UnidadMedidaId ;
		private String A35GruposPermiteModificarPorArticulo ;
		private String AV223Pgmname ;
		private String sMode3 ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String AV219StandardActivityType ;
		private String AV217BtnCaption ;
		private String Z33FamiliasDescripcion ;
		private String Z34GruposDescripcion ;
		private String Z35GruposPermiteModificarPorArticulo ;
		private String Z36GruposCuenta01 ;
		private String Z37GruposCuenta02 ;
		private String Z38GruposCuenta03 ;
		private String Z39GruposCuenta04 ;
		private String Z40GruposCuenta05 ;
		private String Z47UnidadMedidaDescripcion ;
		private String sDynURL ;
		private String FormProcess ;
		private String GXt_char2 ;
		private String GXt_char1 ;
		private String GXt_char3 ;
		private String GXt_char4 ;
		private String GXt_char5 ;
		private String GXt_char6 ;
		private String GXt_char7 ;
		private String GXt_char8 ;
		private String GXt_char9 ;
		private String GXt_char10 ;
		private String GXt_char11 ;
		private String GXt_char12 ;
		private String GXt_char13 ;
		private String GXt_char14 ;
		private String GXt_char15 ;
		private String GXt_char16 ;
		private String GXt_char17 ;
		private String GXt_char18 ;
		private String GXt_char19 ;
		private String GXt_char20 ;
		private String GXt_char21 ;
		private String GXt_char22 ;
		private String GXt_char23 ;
		private String GXt_char24 ;
		private String GXt_char25 ;
		private String GXt_char26 ;
		private String GXt_char27 ;
		private String GXt_char28 ;
		private String GXt_char29 ;
		private String GXt_char30 ;
		private String GXt_char31 ;
		private String GXt_char32 ;
		private String GXt_char33 ;
		private String GXt_char34 ;
		private String GXt_char35 ;
		private String GXt_char36 ;
		private String GXt_char37 ;
		private String GXt_char38 ;
		private String GXt_char39 ;
		private String GXt_char40 ;
		private String sCtrlGx_mode ;
		private String sCtrlAV8CveFteMT ;
		private String sCtrlAV9BienesServiciosId ;
		private String GXt_char41 ;
		private String GXt_char42 ;
		private bool entryPointCalled ;
		private bool wbErr ;
		private bool AV221IsAuthorized ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private String A32BienesServiciosDescripcionExtendida ;
		private String Z32BienesServiciosDescripcionExtendida ;
		private String AV220UserActivityType ;
		private String AV215DinamicObjToLink ;
		private String AV218Url ;
		private GxUnknownObjectCollection isValidOutput ;
		private GXWebForm Form ;
		/// <summary>
		/// Both data stores are fetched by name in each constructor. An embedded instance reads
		/// them from the caller's context.
		/// </summary>
		private IGxDataStore dsTimbradoNomina;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in createObjects and filled with items in INITTRN, so they must not be used
		/// before INITTRN runs.
		/// </summary>
		private GXCombobox cmbBienesServiciosAsignarDescuento ;
		private GXCombobox cmbBienesServiciosPrecioFijo ;
		private IDataStoreProvider pr_default ;
		private String[] T00046_A47UnidadMedidaDescripcion ;
		private String[] T00044_A33FamiliasDescripcion ;
		private String[] T00045_A34GruposDescripcion ;
		private String[] T00045_A35GruposPermiteModificarPorArticulo ;
		private String[] T00045_A36GruposCuenta01 ;
		private String[] T00045_A37GruposCuenta02 ;
		private String[] T00045_A38GruposCuenta03 ;
		private String[] T00045_A39GruposCuenta04 ;
		private String[] T00045_A40GruposCuenta05 ;
		private String[] T00047_A30BienesServiciosId ;
		private String[] T00047_A31BienesServiciosDescripcion ;
		private String[] T00047_A32BienesServiciosDescripcionExtendida ;
		private String[] T00047_A33FamiliasDescripcion ;
		private String[] T00047_A34GruposDescripcion ;
		private String[] T00047_A35GruposPermiteModificarPorArticulo ;
		private String[] T00047_A36GruposCuenta01 ;
		private String[] T00047_A37GruposCuenta02 ;
		private String[] T00047_A38GruposCuenta03 ;
		private String[] T00047_A39GruposCuenta04 ;
		private String[] T00047_A40GruposCuenta05 ;
		private String[] T00047_A41BienesServiciosCuenta01 ;
		private String[] T00047_A42BienesServiciosCuenta02 ;
		private String[] T00047_A43BienesServiciosCuenta03 ;
		private String[] T00047_A44BienesServiciosCuenta04 ;
		private String[] T00047_A45BienesServiciosCuenta05 ;
		private String[] T00047_A47UnidadMedidaDescripcion ;
		private decimal[] T00047_A48BienesServiciosPrecio ;
		private String[] T00047_A49BienesServiciosPrecioFijo ;
		private String[] T00047_A50BienesServiciosAsignarDescuento ;
		private String[] T00047_A1CveFteMT ;
		private String[] T00047_A24FamiliasId ;
		private String[] T00047_A25GruposId ;
		private String[] T00047_A46UnidadMedidaId ;
		private String[] T00048_A33FamiliasDescripcion ;
		private String[] T00049_A34GruposDescripcion ;
		private String[] T00049_A35GruposPermiteModificarPorArticulo ;
		private String[] T00049_A36GruposCuenta01 ;
		private String[] T00049_A37GruposCuenta02 ;
		private String[] T00049_A38GruposCuenta03 ;
		private String[] T00049_A39GruposCuenta04 ;
		private String[] T00049_A40GruposCuenta05 ;
		private String[] T000410_A47UnidadMedidaDescripcion ;
		private String[] T000411_A1CveFteMT ;
		private String[] T000411_A30BienesServiciosId ;
		private String[] T00043_A30BienesServiciosId ;
		private String[] T00043_A31BienesServiciosDescripcion ;
		private String[] T00043_A32BienesServiciosDescripcionExtendida ;
		private String[] T00043_A41BienesServiciosCuenta01 ;
		private String[] T00043_A42BienesServiciosCuenta02 ;
		private String[] T00043_A43BienesServiciosCuenta03 ;
		private String[] T00043_A44BienesServiciosCuenta04 ;
		private String[] T00043_A45BienesServiciosCuenta05 ;
		private decimal[] T00043_A48BienesServiciosPrecio ;
		private String[] T00043_A49BienesServiciosPrecioFijo ;
		private String[] T00043_A50BienesServiciosAsignarDescuento ;
		private String[] T00043_A1CveFteMT ;
		private String[] T00043_A24FamiliasId ;
		private String[] T00043_A25GruposId ;
		private String[] T00043_A46UnidadMedidaId ;
		private String[] T000412_A1CveFteMT ;
		private String[] T000412_A30BienesServiciosId ;
		private String[] T000413_A1CveFteMT ;
		private String[] T000413_A30BienesServiciosId ;
		private String[] T000414_A30BienesServiciosId ;
		private String[] T000414_A31BienesServiciosDescripcion ;
		private String[] T000414_A32BienesServiciosDescripcionExtendida ;
		private String[] T000414_A41BienesServiciosCuenta01 ;
		private String[] T000414_A42BienesServiciosCuenta02 ;
		private String[] T000414_A43BienesServiciosCuenta03 ;
		private String[] T000414_A44BienesServiciosCuenta04 ;
		private String[] T000414_A45BienesServiciosCuenta05 ;
		private decimal[] T000414_A48BienesServiciosPrecio ;
		private String[] T000414_A49BienesServiciosPrecioFijo ;
		private String[] T000414_A50BienesServiciosAsignarDescuento ;
		private String[] T000414_A1CveFteMT ;
		private String[] T000414_A24FamiliasId ;
		private String[] T000414_A25GruposId ;
		private String[] T000414_A46UnidadMedidaId ;
		private String[] T000418_A33FamiliasDescripcion ;
		private String[] T000419_A34GruposDescripcion ;
		private String[] T000419_A35GruposPermiteModificarPorArticulo ;
		private String[] T000419_A36GruposCuenta01 ;
		private String[] T000419_A37GruposCuenta02 ;
		private String[] T000419_A38GruposCuenta03 ;
		private String[] T000419_A39GruposCuenta04 ;
		private String[] T000419_A40GruposCuenta05 ;
		private String[] T000420_A47UnidadMedidaDescripcion ;
		private String[] T000421_A1CveFteMT ;
		private int[] T000421_A93FacturasId ;
		private int[] T000421_A94FacturaDetalleId ;
		private String[] T000422_A1CveFteMT ;
		private String[] T000422_A30BienesServiciosId ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private String[] T00042_A30BienesServiciosId ;
		private String[] T00042_A31BienesServiciosDescripcion ;
		private String[] T00042_A32BienesServiciosDescripcionExtendida ;
		private String[] T00042_A41BienesServiciosCuenta01 ;
		private String[] T00042_A42BienesServiciosCuenta02 ;
		private String[] T00042_A43BienesServiciosCuenta03 ;
		private String[] T00042_A44BienesServiciosCuenta04 ;
		private String[] T00042_A45BienesServiciosCuenta05 ;
		private decimal[] T00042_A48BienesServiciosPrecio ;
		private String[] T00042_A49BienesServiciosPrecioFijo ;
		private String[] T00042_A50BienesServiciosAsignarDescuento ;
		private String[] T00042_A1CveFteMT ;
		private String[] T00042_A24FamiliasId ;
		private String[] T00042_A25GruposId ;
		private String[] T00042_A46UnidadMedidaId ;
		private SdtK2BTrnContext AV212TrnContext ;
		private SdtK2BTrnContext_Attribute AV213TrnContextAtt ;
		private SdtK2BTrnNavigation AV214Navigation ;
		private SdtK2BContext AV216Context ;
	}

}
