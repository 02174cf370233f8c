/*
 * Serves a web page that edits one record through many attribute fields and three yes/no combo
 * boxes, placed inside a master page. webExecute runs createObjects and initialize while
 * initialized is 0, then INITENV and INITTRN, and renders the master page only if no error was
 * flagged and no Ajax call mode was set. INITTRN reads and decrypts the first request parameter,
 * then routes the request to a dynamic call, one of three key-driven load actions, an Ajax event,
 * or a normal page request. Request state lives in instance fields shared by these methods, and
 * GxWebError is the flag that stops rendering.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Http;
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class tbienesservicios : GXDataArea,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone entry constructor: it builds its own context and loads that context's data
		/// stores before looking up "TimbradoNomina" and "Default". IsMain is true, and the theme
		/// is set here and again in INITTRN.
		/// </summary>
		public tbienesservicios( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}
		/// <summary>
		/// Embedded constructor: it reuses the caller's context without loading data stores, so the
		/// caller's context must already hold the "TimbradoNomina" and "Default" stores. IsMain is
		/// false, and the theme is left to INITTRN.
		/// </summary>
		public tbienesservicios( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}
		/// <summary>
		/// Public entry point for callers; it runs the whole request through executePrivate and
		/// webExecute.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}
		void executePrivate( )
		{
			// isStatic is cleared before webExecute so the request is processed as a dynamic page.
			isStatic = false;
			webExecute();
		}
		/// <summary>
		/// The three combo boxes must exist before INITTRN, which names them, adds their items and
		/// reads ItemCount; calling INITTRN first would dereference null combos.
		/// </summary>
		protected override void createObjects( )
		{
			cmbGruposPermiteModificarPorArticulo = new GXCombobox();
			cmbBienesServiciosPrecioFijo = new GXCombobox();
			cmbBienesServiciosAsignarDescuento = new GXCombobox();
		}
		public override void webExecute( )
		{
			// One-time setup: createObjects and initialize run only while initialized is 0, so the
			// combos and other objects are built before INITTRN uses them.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			// INITENV and INITTRN run in this order on every request, and INITTRN can set
			// GxWebError to 1, which the next test reads.
			INITENV();
			INITTRN();
			// Rendering is skipped when GxWebError is nonzero or when INITTRN switched to Ajax
			// call mode (dyncall or a gxLoad action); those requests go straight to cleanup after
			// the routine they called.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page is loaded by name and given a new GxContext built from this
				// context's handle, data stores and HttpContext, so both work on the same request;
				// setDataArea links this page in as its content before the master page executes.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpage3", "GeneXus.Programs.k2bwwmasterpage3", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				MasterPageObj.webExecute() ;
				// After an Ajax request has rendered, the response is either the JSON payload,
				// when no redirect location is pending, or a redirect to context.wjLoc.
				if ( context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
					{
						// With wjLoc blank after RTrim, the accumulated JSON response is appended
						// as the body.
						context.GX_webresponse.AddString(context.getJSONResponse( ));
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						// Headers are rendered before the redirect is issued, and the queued Ajax
						// commands are dispatched after it.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// cleanup runs on every path, including after a flagged error or an Ajax call that
			// skipped rendering.
			cleanup();
		}
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}
		/// <summary>
		/// Routes the request from its first parameter: dyncall, gxajaxExecAct_gxLoad_4/5/6 and
		/// gxajaxEvt each take their own branch, and anything else is treated as a normal request.
		/// Each branch validates the call and sets GxWebError to 1 on failure.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// The raw first parameter is kept because DecryptAjaxCall replaces gxfirstwebparm; a
			// normal request gets the raw value back further down.
			gxfirstwebparm = GetNextPar( );
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
			// The dynamic call sets Ajax call mode before validation, so even a rejected call
			// skips the master page in webExecute; the next parameter is handed to dyncall.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( ));
				return  ;
			}
			// Load action 4 reads two keys in fixed order, A1CveFteMT then A24FamiliasId, so the
			// client must send them in that order. Each key is stored in its field and echoed into
			// the Ajax response before the call is validated. For example, parameters
			// gxajaxExecAct_gxLoad_4, K, F end in gxLoad_4(K, F).
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_4") == 0 )
			{
				A1CveFteMT = GetNextPar( );
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				A24FamiliasId = GetNextPar( );
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24FamiliasId", A24FamiliasId);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_4 ( A1CveFteMT, A24FamiliasId) ;
				return  ;
			}
			// Load action 5 reads three keys in order, A1CveFteMT, A24FamiliasId and then
			// A25GruposId, echoes each one, and passes all three to gxLoad_5 once the call
			// validates.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_5") == 0 )
			{
				A1CveFteMT = GetNextPar( );
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				A24FamiliasId = GetNextPar( );
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24FamiliasId", A24FamiliasId);
				A25GruposId = GetNextPar( );
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25GruposId", A25GruposId);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_5 ( A1CveFteMT, A24FamiliasId, A25GruposId) ;
				return  ;
			}
			// Load action 6 reads A1CveFteMT and then A46UnidadMedidaId in that order, echoes
			// both, and passes them to gxLoad_6 once the call validates.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_6") == 0 )
			{
				A1CveFteMT = GetNextPar( );
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
				A46UnidadMedidaId = GetNextPar( );
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A46UnidadMedidaId", A46UnidadMedidaId);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_6 ( A1CveFteMT, A46UnidadMedidaId) ;
				return  ;
			}
			// Ajax event: after validation, the next parameter replaces gxfirstwebparm, so the
			// rest of the method sees that parameter instead of the marker.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetNextPar( );
			}
			else if ( ! IsValidAjaxCall( false) )
			{
				GxWebError = 1;
				return  ;
			}
			else
			{
				// A normal request gets back the undecrypted first parameter saved earlier.
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Each combo gets the values S and N, captioned Si and No. The ItemCount test always
			// passes here because two items were just added.
			cmbGruposPermiteModificarPorArticulo.Name = "GRUPOSPERMITEMODIFICARPORARTICULO";
			cmbGruposPermiteModificarPorArticulo.WebTags = "";
			cmbGruposPermiteModificarPorArticulo.addItem("S", "Si", 0);
			cmbGruposPermiteModificarPorArticulo.addItem("N", "No", 0);
			// A value that is empty or only spaces after RTrim is replaced by the combo's item at
			// index 1, and the new value is echoed to the Ajax response; a non-blank value, even
			// one not in the list, is kept.
			if ( ( cmbGruposPermiteModificarPorArticulo.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A35GruposPermiteModificarPorArticulo)) )
			{
				A35GruposPermiteModificarPorArticulo = cmbGruposPermiteModificarPorArticulo.getItemValue(1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35GruposPermiteModificarPorArticulo", A35GruposPermiteModificarPorArticulo);
			}
			cmbBienesServiciosPrecioFijo.Name = "BIENESSERVICIOSPRECIOFIJO";
			cmbBienesServiciosPrecioFijo.WebTags = "";
			cmbBienesServiciosPrecioFijo.addItem("S", "Si", 0);
			cmbBienesServiciosPrecioFijo.addItem("N", "No", 0);
			// Same defaulting rule for A49BienesServiciosPrecioFijo: blank takes item 1 of its
			// combo, and anything else stays as it is.
			if ( ( cmbBienesServiciosPrecioFijo.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A49BienesServiciosPrecioFijo)) )
			{
				A49BienesServiciosPrecioFijo = cmbBienesServiciosPrecioFijo.getItemValue(1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49BienesServiciosPrecioFijo", A49BienesServiciosPrecioFijo);
			}
			cmbBienesServiciosAsignarDescuento.Name = "BIENESSERVICIOSASIGNARDESCUENTO";
			cmbBienesServiciosAsignarDescuento.WebTags = "";
			cmbBienesServiciosAsignarDescuento.addItem("S", "Si", 0);
			cmbBienesServiciosAsignarDescuento.addItem("N", "No", 0);
			// Same defaulting rule for A50BienesServiciosAsignarDescuento, using its own combo.
			if ( ( cmbBienesServiciosAsignarDescuento.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A50BienesServiciosAsignarDescuento)) )
			{
				A50BienesServiciosAsignarDescuento = cmbBienesServiciosAsignarDescuento.getItemValue(1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A50BienesServiciosAsignarDescuento", A50BienesServiciosAsignarDescuento);
			}
			((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0) ;
			((GXWebListControl)Form.Meta).addItem("Version", "10_1_8-58720", 0) ;
			((GXWebListControl)Form.Meta).addItem("Description", "Bienes y/o Servicios", 0) ;
			// Clears any redirect location and the return and handled flags, so a later redirect
			// in webExecute happens only if something sets wjLoc again after this point.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			// Initial focus goes to the CveFteMT edit, addressed by its internal name, and is
			// echoed to the Ajax response so the client applies it.
			GX_FocusControl = edtCveFteMT_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			wbErr = false;
			// The theme is set here for every request that gets this far, which covers the
			// embedded constructor that never sets it.
			context.SetTheme("K2B3");
		}
		/// <summary>
		/// Output is disabled for Ajax requests, and drawing stops early if a redirect is
		/// pending. Buttons, enabled states and the caption are set before the table is written,
		/// because the table uses them.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			disable_std_buttons( ) ;
			enableDisable( ) ;
			set_caption( ) ;
			wb_table1_2_033( true) ;
		}
		protected void wb_table1_2_033e( bool wbgen )
		{
			if ( wbgen )
			{
			}
		}
		/// <summary>
		/// Nonzero marks a rejected request. INITTRN sets it to 1 on a failed validation, and
		/// webExecute and INITENV test it.
		/// </summary>
		private short GxWebError ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// Zero means the one-time setup in webExecute still has to run.
		/// </summary>
		private short initialized ;
		private short GX_JID ;
		private short RcdFound3 ;
		private short Gx_BScreen ;
		private short gxajaxcallmode ;
		private short wbTemp ;
		/// <summary>
		/// Visibility and enabled flags for the navigation and action buttons and for each edit
		/// control, used when the page is drawn.
		/// </summary>
		private int trnEnded ;
		private int bttBtn_first_Visible ;
		private int bttBtn_previous_Visible ;
		private int bttBtn_next_Visible ;
		private int bttBtn_last_Visible ;
		private int bttBtn_select_Visible ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_enter_Enabled ;
		private int bttBtn_check_Visible ;
		private int bttBtn_check_Enabled ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int bttBtn_delete_Enabled ;
		private int bttBtn_help_Visible ;
		private int edtCveFteMT_Enabled ;
		private int edtBienesServiciosId_Enabled ;
		private int bttBtn_get_Visible ;
		private int bttBtn_get_Enabled ;
		private int edtBienesServiciosDescripcion_Enabled ;
		private int edtBienesServiciosDescripcionExtendida_Enabled ;
		private int edtFamiliasId_Enabled ;
		private int edtFamiliasDescripcion_Enabled ;
		private int edtGruposId_Enabled ;
		private int edtGruposDescripcion_Enabled ;
		private int edtGruposCuenta01_Enabled ;
		private int edtGruposCuenta02_Enabled ;
		private int edtGruposCuenta03_Enabled ;
		private int edtGruposCuenta04_Enabled ;
		private int edtGruposCuenta05_Enabled ;
		private int edtBienesServiciosCuenta01_Enabled ;
		private int edtBienesServiciosCuenta02_Enabled ;
		private int edtBienesServiciosCuenta03_Enabled ;
		private int edtBienesServiciosCuenta04_Enabled ;
		private int edtBienesServiciosCuenta05_Enabled ;
		private int edtUnidadMedidaId_Enabled ;
		private int edtUnidadMedidaDescripcion_Enabled ;
		private int edtBienesServiciosPrecio_Enabled ;
		private int AnyError1 ;
		private int AnyError24 ;
		private int AnyError25 ;
		private int AnyError46 ;
		private int idxLst ;
		/// <summary>
		/// Price attribute held as decimal; the other attribute values in this class are strings.
		/// </summary>
		private decimal A48BienesServiciosPrecio ;
		private decimal Z48BienesServiciosPrecio ;
		private String sPrefix ;
		private String scmdbuf ;
		/// <summary>
		/// Decrypted first parameter, or the next parameter for an Ajax event; the _bkp field keeps
		/// the raw value for normal requests.
		/// </summary>
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		/// <summary>
		/// These four key fields are filled from request parameters by the load actions in INITTRN
		/// and echoed back by name.
		/// </summary>
		private String A1CveFteMT ;
		private String A24FamiliasId ;
		private String A25GruposId ;
		private String A46UnidadMedidaId ;
		/// <summary>
		/// Values bound to the three yes/no combos; INITTRN fills a blank one with the combo's item
		/// at index 1.
		/// </summary>
		private String A35GruposPermiteModificarPorArticulo ;
		private String A49BienesServiciosPrecioFijo ;
		private String A50BienesServiciosAsignarDescuento ;
		private String PreviousTooltip ;
		private String PreviousCaption ;
		/// <summary>
		/// Internal name of the control to focus, sent to the client through the Ajax response.
		/// </summary>
		private String GX_FocusControl ;
		/// <summary>
		/// Internal name of the CveFteMT edit, used as the initial focus target in INITTRN.
		/// </summary>
		private String edtCveFteMT_Internalname ;
		private String sStyleString ;
		private String tblTable1_Internalname ;
		private String TempTags ;
		private String ClassString ;
		private String StyleString ;
		private String bttBtn_first_Internalname ;
		private String bttBtn_first_Jsonclick ;
		private String bttBtn_previous_Internalname ;
		private String bttBtn_previous_Jsonclick ;
		private String bttBtn_next_Internalname ;
		private String bttBtn_next_Jsonclick ;
		private String bttBtn_last_Internalname ;
		private String bttBtn_last_Jsonclick ;
		private String bttBtn_select_Internalname ;
		private String bttBtn_select_Jsonclick ;
		private String bttBtn_enter_Internalname ;
		private String bttBtn_enter_Jsonclick ;
		private String bttBtn_check_Internalname ;
		private String bttBtn_check_Jsonclick ;
		private String bttBtn_cancel_Internalname ;
		private String bttBtn_cancel_Jsonclick ;
		private String bttBtn_delete_Internalname ;
		private String bttBtn_delete_Jsonclick ;
		private String bttBtn_help_Internalname ;
		private String bttBtn_help_Jsonclick ;
		private String tblTable2_Internalname ;
		private String lblTextblock1_Internalname ;
		private String lblTextblock1_Jsonclick ;
		private String edtCveFteMT_Jsonclick ;
		private String lblTextblock2_Internalname ;
		private String lblTextblock2_Jsonclick ;
		private String A30BienesServiciosId ;
		private String edtBienesServiciosId_Internalname ;
		private String edtBienesServiciosId_Jsonclick ;
		private String bttBtn_get_Internalname ;
		private String bttBtn_get_Jsonclick ;
		private String lblTextblock3_Internalname ;
		private String lblTextblock3_Jsonclick ;
		private String A31BienesServiciosDescripcion ;
		private String edtBienesServiciosDescripcion_Internalname ;
		private String edtBienesServiciosDescripcion_Jsonclick ;
		private String lblTextblock4_Internalname ;
		private String lblTextblock4_Jsonclick ;
		private String edtBienesServiciosDescripcionExtendida_Internalname ;
		private String lblTextblock5_Internalname ;
		private String lblTextblock5_Jsonclick ;
		private String edtFamiliasId_Internalname ;
		private String edtFamiliasId_Jsonclick ;
		private String lblTextblock6_Internalname ;
		private String lblTextblock6_Jsonclick ;
		private String A33FamiliasDescripcion ;
		private String edtFamiliasDescripcion_Internalname ;
		private String edtFamiliasDescripcion_Jsonclick ;
		private String lblTextblock7_Internalname ;
		private String lblTextblock7_Jsonclick ;
		private String edtGruposId_Internalname ;
		private String edtGruposId_Jsonclick ;
		private String lblTextblock8_Internalname ;
		private String lblTextblock8_Jsonclick ;
		private String A34GruposDescripcion ;
		private String edtGruposDescripcion_Internalname ;
		private String edtGruposDescripcion_Jsonclick ;
		private String lblTextblock9_Internalname ;
		private String lblTextblock9_Jsonclick ;
		private String cmbGruposPermiteModificarPorArticulo_Internalname ;
		private String cmbGruposPermiteModificarPorArticulo_Jsonclick ;
		private String lblTextblock10_Internalname ;
		private String lblTextblock10_Jsonclick ;
		private String A36GruposCuenta01 ;
		private String edtGruposCuenta01_Internalname ;
		private String edtGruposCuenta01_Jsonclick ;
		private String lblTextblock11_Internalname ;
		private String lblTextblock11_Jsonclick ;
		private String A37GruposCuenta02 ;
		private String edtGruposCuenta02_Internalname ;
		private String edtGruposCuenta02_Jsonclick ;
		private String lblTextblock12_Internalname ;
		private String lblTextblock12_Jsonclick ;
		private String A38GruposCuenta03 ;
		private String edtGruposCuenta03_Internalname ;
		private String edtGruposCuenta03_Jsonclick ;
		private String lblTextblock13_Internalname ;
		private String lblTextblock13_Jsonclick ;
		private String A39GruposCuenta04 ;
		private String edtGruposCuenta04_Internalname ;
		private String edtGruposCuenta04_Jsonclick ;
		private String lblTextblock14_Internalname ;
		private String lblTextblock14_Jsonclick ;
		private String A40GruposCuenta05 ;
		private String edtGruposCuenta05_Internalname ;
		private String edtGruposCuenta05_Jsonclick ;
		private String lblTextblock15_Internalname ;
		private String lblTextblock15_Jsonclick ;
		private String A41BienesServiciosCuenta01 ;
		private String edtBienesServiciosCuenta01_Internalname ;
		private String edtBienesServiciosCuenta01_Jsonclick ;
		private String lblTextblock16_Internalname ;
		private String lblTextblock16_Jsonclick ;
		private String A42BienesServiciosCuenta02 ;
		private String edtBienesServiciosCuenta02_Internalname ;
		private String edtBienesServiciosCuenta02_Jsonclick ;
		private String lblTextblock17_Internalname ;
		private String lblTextblock17_Jsonclick ;
		private String A43BienesServiciosCuenta03 ;
		private String edtBienesServiciosCuenta03_Internalname ;
		private String edtBienesServiciosCuenta03_Jsonclick ;
		private String lblTextblock18_Internalname ;
		private String lblTextblock18_Jsonclick ;
		private String A44BienesServiciosCuenta04 ;
		private String edtBienesServiciosCuenta04_Internalname ;
		private String edtBienesServiciosCuenta04_Jsonclick ;
		private String lblTextblock19_Internalname ;
		private String lblTextblock19_Jsonclick ;
		private String A45BienesServiciosCuenta05 ;
		private String edtBienesServiciosCuenta05_Internalname ;
		private String edtBienesServiciosCuenta05_Jsonclick ;
		private String lblTextblock20_Internalname ;
		private String lblTextblock20_Jsonclick ;
		private String edtUnidadMedidaId_Internalname ;
		private String edtUnidadMedidaId_Jsonclick ;
		private String lblTextblock21_Internalname ;
		private String lblTextblock21_Jsonclick ;
		private String A47UnidadMedidaDescripcion ;
		private String edtUnidadMedidaDescripcion_Internalname ;
		private String edtUnidadMedidaDescripcion_Jsonclick ;
		private String lblTextblock22_Internalname ;
		private String lblTextblock22_Jsonclick ;
		private String edtBienesServiciosPrecio_Internalname ;
		private String edtBienesServiciosPrecio_Jsonclick ;
		private String lblTextblock23_Internalname ;
		private String lblTextblock23_Jsonclick ;
		private String cmbBienesServiciosPrecioFijo_Internalname ;
		private String cmbBienesServiciosPrecioFijo_Jsonclick ;
		private String lblTextblock24_Internalname ;
		private String lblTextblock24_Jsonclick ;
		private String cmbBienesServiciosAsignarDescuento_Internalname ;
		private String cmbBienesServiciosAsignarDescuento_Jsonclick ;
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
		private String Gx_mode ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String Z33FamiliasDescripcion ;
		private String Z34GruposDescripcion ;
		private String Z35GruposPermiteModificarPorArticulo ;
		private String Z36GruposCuenta01 ;
		private String Z37GruposCuenta02 ;
		private String Z38GruposCuenta03 ;
		private String Z39GruposCuenta04 ;
		private String Z40GruposCuenta05 ;
		private String Z47UnidadMedidaDescripcion ;
		private String sMode3 ;
		private String sDynURL ;
		private String FormProcess ;
		private String GXt_char1 ;
		private String GXt_char2 ;
		private String GXt_char3 ;
		private bool entryPointCalled ;
		private bool wbErr ;
		private bool Gx_longc ;
		/// <summary>
		/// Extended description attribute and its Z-named counterpart, declared apart from the
		/// other string attributes.
		/// </summary>
		private String A32BienesServiciosDescripcionExtendida ;
		private String Z32BienesServiciosDescripcionExtendida ;
		private GxUnknownObjectCollection isValidOutput ;
		/// <summary>
		/// Created on each request that passes the error and Ajax-mode test in webExecute; this
		/// page is set as its data area.
		/// </summary>
		private GXMasterPage MasterPageObj ;
		/// <summary>
		/// Looked up by name from the context in both constructors.
		/// </summary>
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in createObjects; INITTRN sets their names, adds items and defaults the bound
		/// values.
		/// </summary>
		private GXCombobox cmbGruposPermiteModificarPorArticulo ;
		private GXCombobox cmbBienesServiciosPrecioFijo ;
		private GXCombobox cmbBienesServiciosAsignarDescuento ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Arrays grouped by a shared prefix, each group listing attribute names. The price is held
		/// as decimal in every group, and the group with A93FacturasId and A94FacturaDetalleId
		/// holds those two as int.
		/// </summary>
		private String[] T00037_A30BienesServiciosId ;
		private String[] T00037_A31BienesServiciosDescripcion ;
		private String[] T00037_A32BienesServiciosDescripcionExtendida ;
		private String[] T00037_A33FamiliasDescripcion ;
		private String[] T00037_A34GruposDescripcion ;
		private String[] T00037_A35GruposPermiteModificarPorArticulo ;
		private String[] T00037_A36GruposCuenta01 ;
		private String[] T00037_A37GruposCuenta02 ;
		private String[] T00037_A38GruposCuenta03 ;
		private String[] T00037_A39GruposCuenta04 ;
		private String[] T00037_A40GruposCuenta05 ;
		private String[] T00037_A41BienesServiciosCuenta01 ;
		private String[] T00037_A42BienesServiciosCuenta02 ;
		private String[] T00037_A43BienesServiciosCuenta03 ;
		private String[] T00037_A44BienesServiciosCuenta04 ;
		private String[] T00037_A45BienesServiciosCuenta05 ;
		private String[] T00037_A47UnidadMedidaDescripcion ;
		private decimal[] T00037_A48BienesServiciosPrecio ;
		private String[] T00037_A49BienesServiciosPrecioFijo ;
		private String[] T00037_A50BienesServiciosAsignarDescuento ;
		private String[] T00037_A1CveFteMT ;
		private String[] T00037_A24FamiliasId ;
		private String[] T00037_A25GruposId ;
		private String[] T00037_A46UnidadMedidaId ;
		private String[] T00034_A33FamiliasDescripcion ;
		private String[] T00035_A34GruposDescripcion ;
		private String[] T00035_A35GruposPermiteModificarPorArticulo ;
		private String[] T00035_A36GruposCuenta01 ;
		private String[] T00035_A37GruposCuenta02 ;
		private String[] T00035_A38GruposCuenta03 ;
		private String[] T00035_A39GruposCuenta04 ;
		private String[] T00035_A40GruposCuenta05 ;
		private String[] T00036_A47UnidadMedidaDescripcion ;
		private String[] T00038_A33FamiliasDescripcion ;
		private String[] T00039_A34GruposDescripcion ;
		private String[] T00039_A35GruposPermiteModificarPorArticulo ;
		private String[] T00039_A36GruposCuenta01 ;
		private String[] T00039_A37GruposCuenta02 ;
		private String[] T00039_A38GruposCuenta03 ;
		private String[] T00039_A39GruposCuenta04 ;
		private String[] T00039_A40GruposCuenta05 ;
		private String[] T000310_A47UnidadMedidaDescripcion ;
		private String[] T000311_A1CveFteMT ;
		private String[] T000311_A30BienesServiciosId ;
		private String[] T00033_A30BienesServiciosId ;
		private String[] T00033_A31BienesServiciosDescripcion ;
		private String[] T00033_A32BienesServiciosDescripcionExtendida ;
		private String[] T00033_A41BienesServiciosCuenta01 ;
		private String[] T00033_A42BienesServiciosCuenta02 ;
		private String[] T00033_A43BienesServiciosCuenta03 ;
		private String[] T00033_A44BienesServiciosCuenta04 ;
		private String[] T00033_A45BienesServiciosCuenta05 ;
		private decimal[] T00033_A48BienesServiciosPrecio ;
		private String[] T00033_A49BienesServiciosPrecioFijo ;
		private String[] T00033_A50BienesServiciosAsignarDescuento ;
		private String[] T00033_A1CveFteMT ;
		private String[] T00033_A24FamiliasId ;
		private String[] T00033_A25GruposId ;
		private String[] T00033_A46UnidadMedidaId ;
		private String[] T000312_A1CveFteMT ;
		private String[] T000312_A30BienesServiciosId ;
		private String[] T000313_A1CveFteMT ;
		private String[] T000313_A30BienesServiciosId ;
		private String[] T000314_A30BienesServiciosId ;
		private String[] T000314_A31BienesServiciosDescripcion ;
		private String[] T000314_A32BienesServiciosDescripcionExtendida ;
		private String[] T000314_A41BienesServiciosCuenta01 ;
		private String[] T000314_A42BienesServiciosCuenta02 ;
		private String[] T000314_A43BienesServiciosCuenta03 ;
		private String[] T000314_A44BienesServiciosCuenta04 ;
		private String[] T000314_A45BienesServiciosCuenta05 ;
		private decimal[] T000314_A48BienesServiciosPrecio ;
		private String[] T000314_A49BienesServiciosPrecioFijo ;
		private String[] T000314_A50BienesServiciosAsignarDescuento ;
		private String[] T000314_A1CveFteMT ;
		private String[] T000314_A24FamiliasId ;
		private String[] T000314_A25GruposId ;
		private String[] T000314_A46UnidadMedidaId ;
		private String[] T000318_A33FamiliasDescripcion ;
		private String[] T000319_A34GruposDescripcion ;
		private String[] T000319_A35GruposPermiteModificarPorArticulo ;
		private String[] T000319_A36GruposCuenta01 ;
		private String[] T000319_A37GruposCuenta02 ;
		private String[] T000319_A38GruposCuenta03 ;
		private String[] T000319_A39GruposCuenta04 ;
		private String[] T000319_A40GruposCuenta05 ;
		private String[] T000320_A47UnidadMedidaDescripcion ;
		private String[] T000321_A1CveFteMT ;
		private int[] T000321_A93FacturasId ;
		private int[] T000321_A94FacturaDetalleId ;
		private String[] T000322_A1CveFteMT ;
		private String[] T000322_A30BienesServiciosId ;
		private String[] T00032_A30BienesServiciosId ;
		private String[] T00032_A31BienesServiciosDescripcion ;
		private String[] T00032_A32BienesServiciosDescripcionExtendida ;
		private String[] T00032_A41BienesServiciosCuenta01 ;
		private String[] T00032_A42BienesServiciosCuenta02 ;
		private String[] T00032_A43BienesServiciosCuenta03 ;
		private String[] T00032_A44BienesServiciosCuenta04 ;
		private String[] T00032_A45BienesServiciosCuenta05 ;
		private decimal[] T00032_A48BienesServiciosPrecio ;
		private String[] T00032_A49BienesServiciosPrecioFijo ;
		private String[] T00032_A50BienesServiciosAsignarDescuento ;
		private String[] T00032_A1CveFteMT ;
		private String[] T00032_A24FamiliasId ;
		private String[] T00032_A25GruposId ;
		private String[] T00032_A46UnidadMedidaId ;
		/// <summary>
		/// Its Meta list control receives the generator, version and description entries added in
		/// INITTRN.
		/// </summary>
		private GXWebForm Form ;
	}
}
