/*
 * Runs a web component that shows one record keyed by a mode, CveFteMT, FacturasId and
 * BitacoraSolCanFacturasId, and answers that component's AJAX requests. execute stores the four
 * keys and calls webExecute, which builds the combo box once and then runs INITENV, INITTRN and
 * cleanup in that order. INITTRN reads and decrypts the first request parameter; a dyncall, a
 * dyncomponent or one of three gxLoad actions is served at once and returns. Any other request
 * goes on to fill the state combo and default an empty state. Draw and the wb_table methods write
 * the form as a chain in which each closing method shuts the divs its caller left open.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.WebControls;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	public partial class bitacorasolcanfacturas : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Error flag for the request: INITTRN sets it to 1 when an AJAX call fails validation or a
		/// top-level request is answered with 404, and INITENV returns at once while it is nonzero.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Set to 1 only on the dyncomponent path of INITTRN; when it is still 0 at the end of a
		/// top-level INITTRN, the request is given a 404 status description.
		/// </summary>
		private short nDynComponent ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short A544BitacoraSolCanFacturasEjer ;
		private short nDraw ;
		private short nDoneStart ;
		private short Z544BitacoraSolCanFacturasEjer ;
		private short RcdFound52 ;
		private short GX_JID ;
		private short Gx_BScreen ;
		private short wbTemp ;
		private int wcpOAV8FacturasId ;
		private int wcpOAV9BitacoraSolCanFacturasId ;
		private int A93FacturasId ;
		private int A63DatosFuenteId ;
		private int trnEnded ;
		private int AV8FacturasId ;
		private int AV9BitacoraSolCanFacturasId ;
		private int bttEnter_Visible ;
		private int bttEnter_Enabled ;
		private int bttCancel_Visible ;
		private int edtCveFteMT_Visible ;
		private int edtCveFteMT_Enabled ;
		private int edtFacturasId_Enabled ;
		private int A543BitacoraSolCanFacturasId ;
		private int edtBitacoraSolCanFacturasId_Enabled ;
		private int edtBitacoraSolCanFacturasEjer_Enabled ;
		private int edtBitacoraSolCanFacturasUsuario_Enabled ;
		private int edtBitacoraSolCanFacturasFecha_Enabled ;
		private int edtFacturasUUID_Enabled ;
		private int edtDatosFuenteId_Enabled ;
		private int edtDatosFuenteRFC_Enabled ;
		private int edtClienteId_Enabled ;
		private int edtClienteRFC_Enabled ;
		private int edtBitacoraSolCanFacturasObserv_Enabled ;
		private int Z93FacturasId ;
		private int Z543BitacoraSolCanFacturasId ;
		private int Z63DatosFuenteId ;
		private int AnyError1 ;
		private int AnyError93 ;
		private int AnyError2 ;
		private int AnyError63 ;
		private int idxLst ;
		private long A2ClienteId ;
		private long Z2ClienteId ;
		/// <summary>
		/// Component prefix: an empty value means the page is the top-level request, so INITTRN
		/// parses request parameters and Draw writes HTML headers. A non-empty value is put in
		/// front of AJAX attribute names and of the _CMPPGM hidden field.
		/// </summary>
		private string sPrefix ;
		private string wcpOGx_mode ;
		private string wcpOAV7CveFteMT ;
		private string scmdbuf ;
		/// <summary>
		/// First request parameter after decryption, compared against the dyncall, dyncomponent,
		/// gxLoad and gxajaxEvt commands; gxfirstwebparm_bkp keeps the raw value so it can be
		/// restored when no command matches.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		private string A1CveFteMT ;
		private string A547BitacoraSolCanFacturasEdo ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string sXEvt ;
		private string GX_FocusControl ;
		private string edtCveFteMT_Internalname ;
		/// <summary>
		/// Mode received as the first argument of execute.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// AV7CveFteMT, AV8FacturasId and AV9BitacoraSolCanFacturasId hold the other three execute
		/// arguments, in that order.
		/// </summary>
		private string AV7CveFteMT ;
		private string ClassString ;
		private string this_Class ;
		private string StyleString ;
		private string sStyleString ;
		private string tblActionscontainerbuttons_Internalname ;
		private string TempTags ;
		private string bttEnter_Internalname ;
		private string bttEnter_Caption ;
		private string bttEnter_Jsonclick ;
		private string bttCancel_Internalname ;
		private string bttCancel_Jsonclick ;
		private string tblK2btabletrndataareacontainer_Internalname ;
		private string tblTable1_Internalname ;
		private string tblTable2_Internalname ;
		private string edtCveFteMT_Jsonclick ;
		private string lblTextblockfacturasid_Internalname ;
		private string lblTextblockfacturasid_Jsonclick ;
		private string edtFacturasId_Internalname ;
		private string edtFacturasId_Jsonclick ;
		private string lblTextblockbitacorasolcanfacturasid_Internalname ;
		private string lblTextblockbitacorasolcanfacturasid_Jsonclick ;
		private string edtBitacoraSolCanFacturasId_Internalname ;
		private string edtBitacoraSolCanFacturasId_Jsonclick ;
		private string lblTextblockbitacorasolcanfacturasejer_Internalname ;
		private string lblTextblockbitacorasolcanfacturasejer_Jsonclick ;
		private string edtBitacoraSolCanFacturasEjer_Internalname ;
		private string edtBitacoraSolCanFacturasEjer_Jsonclick ;
		private string lblTextblockbitacorasolcanfacturasusuario_Internalname ;
		private string lblTextblockbitacorasolcanfacturasusuario_Jsonclick ;
		private string A545BitacoraSolCanFacturasUsuario ;
		private string edtBitacoraSolCanFacturasUsuario_Internalname ;
		private string edtBitacoraSolCanFacturasUsuario_Jsonclick ;
		private string lblTextblockbitacorasolcanfacturasfecha_Internalname ;
		private string lblTextblockbitacorasolcanfacturasfecha_Jsonclick ;
		private string edtBitacoraSolCanFacturasFecha_Internalname ;
		private string edtBitacoraSolCanFacturasFecha_Jsonclick ;
		private string lblTextblockbitacorasolcanfacturasedo_Internalname ;
		private string lblTextblockbitacorasolcanfacturasedo_Jsonclick ;
		private string cmbBitacoraSolCanFacturasEdo_Internalname ;
		private string cmbBitacoraSolCanFacturasEdo_Jsonclick ;
		private string lblTextblockfacturasuuid_Internalname ;
		private string lblTextblockfacturasuuid_Jsonclick ;
		private string A167FacturasUUID ;
		private string edtFacturasUUID_Internalname ;
		private string edtFacturasUUID_Jsonclick ;
		private string lblTextblockdatosfuenteid_Internalname ;
		private string lblTextblockdatosfuenteid_Jsonclick ;
		private string edtDatosFuenteId_Internalname ;
		private string edtDatosFuenteId_Jsonclick ;
		private string lblTextblockdatosfuenterfc_Internalname ;
		private string lblTextblockdatosfuenterfc_Jsonclick ;
		private string A68DatosFuenteRFC ;
		private string edtDatosFuenteRFC_Internalname ;
		private string edtDatosFuenteRFC_Jsonclick ;
		private string lblTextblockclienteid_Internalname ;
		private string lblTextblockclienteid_Jsonclick ;
		private string edtClienteId_Internalname ;
		private string edtClienteId_Jsonclick ;
		private string lblTextblockclienterfc_Internalname ;
		private string lblTextblockclienterfc_Jsonclick ;
		private string A7ClienteRFC ;
		private string edtClienteRFC_Internalname ;
		private string edtClienteRFC_Jsonclick ;
		private string lblTextblockbitacorasolcanfacturasobserv_Internalname ;
		private string lblTextblockbitacorasolcanfacturasobserv_Jsonclick ;
		private string edtBitacoraSolCanFacturasObserv_Internalname ;
		private string Z1CveFteMT ;
		private string Z545BitacoraSolCanFacturasUsuario ;
		private string Z547BitacoraSolCanFacturasEdo ;
		private string Z549BitacoraSolCanFactUsuarioVerifica ;
		private string Z551BitacoraSolCanFactHoraVerifica ;
		private string A549BitacoraSolCanFactUsuarioVerifica ;
		private string A551BitacoraSolCanFactHoraVerifica ;
		private string AV160Pgmname ;
		private string sMode52 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string AV157StandardActivityType ;
		private string AV155BtnCaption ;
		private string Z167FacturasUUID ;
		private string Z7ClienteRFC ;
		private string Z68DatosFuenteRFC ;
		private string sDynURL ;
		private string FormProcess ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private string GXt_char9 ;
		private string GXt_char10 ;
		private string GXt_char11 ;
		private string GXt_char12 ;
		private string GXt_char13 ;
		private string GXt_char14 ;
		private string GXt_char15 ;
		private string GXt_char16 ;
		private string GXt_char17 ;
		private string GXt_char18 ;
		private string GXt_char19 ;
		private string GXt_char20 ;
		private string GXt_char21 ;
		private string GXt_char22 ;
		private string GXt_char23 ;
		private string GXt_char24 ;
		private string GXt_char25 ;
		private string GXt_char26 ;
		private string sCtrlGx_mode ;
		private string sCtrlAV7CveFteMT ;
		private string sCtrlAV8FacturasId ;
		private string sCtrlAV9BitacoraSolCanFacturasId ;
		private string GXt_char27 ;
		private string GXt_char28 ;
		private DateTime A546BitacoraSolCanFacturasFecha ;
		private DateTime Z546BitacoraSolCanFacturasFecha ;
		private DateTime Z550BitacoraSolCanFactFechaVerifica ;
		private DateTime A550BitacoraSolCanFactFechaVerifica ;
		private bool entryPointCalled ;
		/// <summary>
		/// The n-prefixed flags pair with the attribute of the same suffix; INITTRN sets a flag to
		/// false whenever it assigns that attribute a value, as it does for A63DatosFuenteId and
		/// A547BitacoraSolCanFacturasEdo.
		/// </summary>
		private bool n63DatosFuenteId ;
		private bool n547BitacoraSolCanFacturasEdo ;
		private bool wbErr ;
		private bool n544BitacoraSolCanFacturasEjer ;
		private bool n545BitacoraSolCanFacturasUsuario ;
		private bool n546BitacoraSolCanFacturasFecha ;
		private bool n548BitacoraSolCanFacturasObserv ;
		private bool n549BitacoraSolCanFactUsuarioVerifica ;
		private bool n550BitacoraSolCanFactFechaVerifica ;
		private bool n551BitacoraSolCanFactHoraVerifica ;
		private bool AV159IsAuthorized ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private string A548BitacoraSolCanFacturasObserv ;
		private string Z548BitacoraSolCanFacturasObserv ;
		private string AV158UserActivityType ;
		private string AV153DinamicObjToLink ;
		private string AV156Url ;
		private GxUnknownObjectCollection isValidOutput ;
		private GXWebForm Form ;
		/// <summary>
		/// Both data stores are fetched by name from the context in each constructor.
		/// </summary>
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// State combo box: created in createObjects, then named and given its four items in
		/// INITTRN, so createObjects must run before INITTRN.
		/// </summary>
		private GXCombobox cmbBitacoraSolCanFacturasEdo ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Parallel result buffers, one array per column: the T001H prefix with a number groups the
		/// columns of one statement. Each nullable value array has a matching n-prefixed bool array
		/// beside it.
		/// </summary>
		private string[] T001H4_A167FacturasUUID ;
		private long[] T001H4_A2ClienteId ;
		private int[] T001H4_A63DatosFuenteId ;
		private bool[] T001H4_n63DatosFuenteId ;
		private string[] T001H5_A7ClienteRFC ;
		private string[] T001H6_A68DatosFuenteRFC ;
		private int[] T001H7_A543BitacoraSolCanFacturasId ;
		private short[] T001H7_A544BitacoraSolCanFacturasEjer ;
		private bool[] T001H7_n544BitacoraSolCanFacturasEjer ;
		private string[] T001H7_A545BitacoraSolCanFacturasUsuario ;
		private bool[] T001H7_n545BitacoraSolCanFacturasUsuario ;
		private DateTime[] T001H7_A546BitacoraSolCanFacturasFecha ;
		private bool[] T001H7_n546BitacoraSolCanFacturasFecha ;
		private string[] T001H7_A547BitacoraSolCanFacturasEdo ;
		private bool[] T001H7_n547BitacoraSolCanFacturasEdo ;
		private string[] T001H7_A167FacturasUUID ;
		private string[] T001H7_A68DatosFuenteRFC ;
		private string[] T001H7_A7ClienteRFC ;
		private string[] T001H7_A548BitacoraSolCanFacturasObserv ;
		private bool[] T001H7_n548BitacoraSolCanFacturasObserv ;
		private string[] T001H7_A549BitacoraSolCanFactUsuarioVerifica ;
		private bool[] T001H7_n549BitacoraSolCanFactUsuarioVerifica ;
		private DateTime[] T001H7_A550BitacoraSolCanFactFechaVerifica ;
		private bool[] T001H7_n550BitacoraSolCanFactFechaVerifica ;
		private string[] T001H7_A551BitacoraSolCanFactHoraVerifica ;
		private bool[] T001H7_n551BitacoraSolCanFactHoraVerifica ;
		private string[] T001H7_A1CveFteMT ;
		private int[] T001H7_A93FacturasId ;
		private long[] T001H7_A2ClienteId ;
		private int[] T001H7_A63DatosFuenteId ;
		private bool[] T001H7_n63DatosFuenteId ;
		private string[] T001H8_A167FacturasUUID ;
		private long[] T001H8_A2ClienteId ;
		private int[] T001H8_A63DatosFuenteId ;
		private bool[] T001H8_n63DatosFuenteId ;
		private string[] T001H9_A7ClienteRFC ;
		private string[] T001H10_A68DatosFuenteRFC ;
		private string[] T001H11_A1CveFteMT ;
		private int[] T001H11_A93FacturasId ;
		private int[] T001H11_A543BitacoraSolCanFacturasId ;
		private int[] T001H3_A543BitacoraSolCanFacturasId ;
		private short[] T001H3_A544BitacoraSolCanFacturasEjer ;
		private bool[] T001H3_n544BitacoraSolCanFacturasEjer ;
		private string[] T001H3_A545BitacoraSolCanFacturasUsuario ;
		private bool[] T001H3_n545BitacoraSolCanFacturasUsuario ;
		private DateTime[] T001H3_A546BitacoraSolCanFacturasFecha ;
		private bool[] T001H3_n546BitacoraSolCanFacturasFecha ;
		private string[] T001H3_A547BitacoraSolCanFacturasEdo ;
		private bool[] T001H3_n547BitacoraSolCanFacturasEdo ;
		private string[] T001H3_A548BitacoraSolCanFacturasObserv ;
		private bool[] T001H3_n548BitacoraSolCanFacturasObserv ;
		private string[] T001H3_A549BitacoraSolCanFactUsuarioVerifica ;
		private bool[] T001H3_n549BitacoraSolCanFactUsuarioVerifica ;
		private DateTime[] T001H3_A550BitacoraSolCanFactFechaVerifica ;
		private bool[] T001H3_n550BitacoraSolCanFactFechaVerifica ;
		private string[] T001H3_A551BitacoraSolCanFactHoraVerifica ;
		private bool[] T001H3_n551BitacoraSolCanFactHoraVerifica ;
		private string[] T001H3_A1CveFteMT ;
		private int[] T001H3_A93FacturasId ;
		private string[] T001H12_A1CveFteMT ;
		private int[] T001H12_A93FacturasId ;
		private int[] T001H12_A543BitacoraSolCanFacturasId ;
		private string[] T001H13_A1CveFteMT ;
		private int[] T001H13_A93FacturasId ;
		private int[] T001H13_A543BitacoraSolCanFacturasId ;
		private int[] T001H14_A543BitacoraSolCanFacturasId ;
		private short[] T001H14_A544BitacoraSolCanFacturasEjer ;
		private bool[] T001H14_n544BitacoraSolCanFacturasEjer ;
		private string[] T001H14_A545BitacoraSolCanFacturasUsuario ;
		private bool[] T001H14_n545BitacoraSolCanFacturasUsuario ;
		private DateTime[] T001H14_A546BitacoraSolCanFacturasFecha ;
		private bool[] T001H14_n546BitacoraSolCanFacturasFecha ;
		private string[] T001H14_A547BitacoraSolCanFacturasEdo ;
		private bool[] T001H14_n547BitacoraSolCanFacturasEdo ;
		private string[] T001H14_A548BitacoraSolCanFacturasObserv ;
		private bool[] T001H14_n548BitacoraSolCanFacturasObserv ;
		private string[] T001H14_A549BitacoraSolCanFactUsuarioVerifica ;
		private bool[] T001H14_n549BitacoraSolCanFactUsuarioVerifica ;
		private DateTime[] T001H14_A550BitacoraSolCanFactFechaVerifica ;
		private bool[] T001H14_n550BitacoraSolCanFactFechaVerifica ;
		private string[] T001H14_A551BitacoraSolCanFactHoraVerifica ;
		private bool[] T001H14_n551BitacoraSolCanFactHoraVerifica ;
		private string[] T001H14_A1CveFteMT ;
		private int[] T001H14_A93FacturasId ;
		private string[] T001H18_A167FacturasUUID ;
		private long[] T001H18_A2ClienteId ;
		private int[] T001H18_A63DatosFuenteId ;
		private bool[] T001H18_n63DatosFuenteId ;
		private string[] T001H19_A7ClienteRFC ;
		private string[] T001H20_A68DatosFuenteRFC ;
		private string[] T001H21_A1CveFteMT ;
		private int[] T001H21_A93FacturasId ;
		private int[] T001H21_A543BitacoraSolCanFacturasId ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private int[] T001H2_A543BitacoraSolCanFacturasId ;
		private short[] T001H2_A544BitacoraSolCanFacturasEjer ;
		private string[] T001H2_A545BitacoraSolCanFacturasUsuario ;
		private DateTime[] T001H2_A546BitacoraSolCanFacturasFecha ;
		private string[] T001H2_A547BitacoraSolCanFacturasEdo ;
		private string[] T001H2_A548BitacoraSolCanFacturasObserv ;
		private string[] T001H2_A549BitacoraSolCanFactUsuarioVerifica ;
		private DateTime[] T001H2_A550BitacoraSolCanFactFechaVerifica ;
		private string[] T001H2_A551BitacoraSolCanFactHoraVerifica ;
		private string[] T001H2_A1CveFteMT ;
		private int[] T001H2_A93FacturasId ;
		private bool[] T001H2_n544BitacoraSolCanFacturasEjer ;
		private bool[] T001H2_n545BitacoraSolCanFacturasUsuario ;
		private bool[] T001H2_n546BitacoraSolCanFacturasFecha ;
		private bool[] T001H2_n547BitacoraSolCanFacturasEdo ;
		private bool[] T001H2_n548BitacoraSolCanFacturasObserv ;
		private bool[] T001H2_n549BitacoraSolCanFactUsuarioVerifica ;
		private bool[] T001H2_n550BitacoraSolCanFactFechaVerifica ;
		private bool[] T001H2_n551BitacoraSolCanFactHoraVerifica ;
		private SdtK2BTrnContext AV150TrnContext ;
		private SdtK2BTrnNavigation AV152Navigation ;
		private SdtK2BContext AV154Context ;

		/// <summary>
		/// Checks only GxWebError and returns; it has no other effect either way.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Request set-up and dispatch. Each AJAX branch below answers the request itself and
		/// returns before the combo box and focus set-up, so only ordinary requests and gxajaxEvt
		/// events reach the code after the dispatch.
		/// </summary>
		protected void INITTRN( )
		{
			// Runs first on every path, including the AJAX ones that return early.
			initialize_properties( ) ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				entryPointCalled = false;
				// GetNextPar consumes parameters in order, so each branch below must read exactly
				// the parameters its caller sent, in the same order.
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				// The raw value is saved before decryption so that a parameter that turns out not
				// to be a command can be put back unchanged.
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// The parameter after "dyncall" names the call to run.
					dyncall( GetNextPar( )) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// Embedded rendering: the next two parameters are the component and subfile
					// prefixes, and the component's prepare, start and draw run in that order,
					// with the draw output wrapped by ajax_rspStartCmp and ajax_rspEndCmp.
					nDynComponent = 1;
					sCompPrefix = GetNextPar( );
					sSFPrefix = GetNextPar( );
					componentprepare(new Object[] {sCompPrefix, sSFPrefix});
					componentstart();
					context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
					componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_15") == 0 )
				{
					// The two key values are parsed and echoed back to the client before
					// IsValidAjaxCall runs; if validation fails, gxLoad_15 is not reached.
					A1CveFteMT = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					A93FacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
					// Str pads the number to a width of 6 with no decimals and LTrim removes the
					// padding, so 42 is sent as "42".
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( A93FacturasId, 6, 0)));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_15( A1CveFteMT, A93FacturasId) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_16") == 0 )
				{
					A1CveFteMT = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					// ClienteId is a long and is formatted to width 10, unlike the int keys, which
					// use width 6.
					A2ClienteId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( A2ClienteId, 10, 0)));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_16( A1CveFteMT, A2ClienteId) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_17") == 0 )
				{
					A1CveFteMT = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					A63DatosFuenteId = (int)(NumberUtil.Val( GetNextPar( ), "."));
					// The value has just been assigned from the request, so the null flag is
					// cleared.
					n63DatosFuenteId = false;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( A63DatosFuenteId, 6, 0)));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_17( A1CveFteMT, A63DatosFuenteId) ;
					return  ;
				}
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// For an event, the next parameter replaces the command word and is processed
					// as the first parameter.
					gxfirstwebparm = GetNextPar( );
				}
				else
				{
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// No command matched, so the undecrypted value is restored for use as an
					// ordinary parameter.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// The four codes S, A, R and V are the only values this combo offers for the state
			// attribute.
			cmbBitacoraSolCanFacturasEdo.Name = "BITACORASOLCANFACTURASEDO";
			cmbBitacoraSolCanFacturasEdo.WebTags = "";
			cmbBitacoraSolCanFacturasEdo.addItem("S", "Solicitud Pendiente Autorizar/Rechazar", 0);
			cmbBitacoraSolCanFacturasEdo.addItem("A", "Solicitud de Cancelacion Autorizada", 0);
			cmbBitacoraSolCanFacturasEdo.addItem("R", "Solicitud de Cancelacion Rechazada", 0);
			cmbBitacoraSolCanFacturasEdo.addItem("V", "Solicitud Autorizada Plazo Vencido", 0);
			// A blank state is set to the item at index 1 and marked non-null, and the new value
			// is echoed to the client. A state that already has a value is left unchanged.
			if ( ( cmbBitacoraSolCanFacturasEdo.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A547BitacoraSolCanFacturasEdo)) )
			{
				A547BitacoraSolCanFacturasEdo = cmbBitacoraSolCanFacturasEdo.getItemValue(1);
				n547BitacoraSolCanFacturasEdo = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A547BitacoraSolCanFacturasEdo", A547BitacoraSolCanFacturasEdo);
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
				Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
				Form.Meta.addItem("Description", "Bitacora Sol Can Facturas", 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					sXEvt = cgiGet( "_EventName");
				}
				// A top-level request that did not arrive as a dyncomponent is answered with
				// status description "404" and GxWebError is set. It still falls through to the
				// focus and theme set-up below.
				if ( nDynComponent == 0 )
				{
					context.HttpContext.Response.StatusDescription = 404.ToString();
					GxWebError = 1;
				}
			}
			// Initial focus goes to the CveFteMT edit control and is sent to the client as
			// GX_FocusControl.
			GX_FocusControl = edtCveFteMT_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			wbErr = false;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Stand-alone entry: creates its own context, loads all data stores into it and marks this
		/// object as the main program.
		/// </summary>
		public bitacorasolcanfacturas()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Embedded entry: shares the caller's context, so it does not call LoadDataStores and
		/// expects the caller's context to provide the two stores. IsMain is false here.
		/// </summary>
		public bitacorasolcanfacturas(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Has an empty body, so calling it releases nothing.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// The four arguments are copied into fields before anything runs, because webExecute and
		/// the methods it calls read them from those fields.
		/// </summary>
		public void execute( string aP0_Gx_mode ,
                           string aP1_CveFteMT ,
                           int aP2_FacturasId ,
                           int aP3_BitacoraSolCanFacturasId )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV7CveFteMT = aP1_CveFteMT;
			this.AV8FacturasId = aP2_FacturasId;
			this.AV9BitacoraSolCanFacturasId = aP3_BitacoraSolCanFacturasId;
			executePrivate();
		}

		void executePrivate( )
		{
			// Marks the run as a non-static execution before handing control to webExecute.
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			cmbBitacoraSolCanFacturasEdo = new GXCombobox();
		}

		public override void webExecute( )
		{
			// createObjects and initialize run only while initialized is 0; INITENV, INITTRN and
			// cleanup run on every call.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV( ) ;
			INITTRN( ) ;
			cleanup();
		}

		/// <summary>
		/// Writes the page body. On an AJAX request output is disabled first, and nothing is
		/// rendered when the context is redirecting.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Button state, enabled flags and caption are set before any HTML is written, so
				// the controls render with those values.
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					// Only an embedded component writes this hidden field, which records the page
					// name under the component prefix.
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "bitacorasolcanfacturas.aspx");
				}
				// Two divs are opened here: Section_TrnMain stays open until wb_table2_78_1H52e,
				// and Section_ErrorViewer is closed right after the message list.
				context.WriteHtmlText( "<div class=\"Section_TrnMain\">") ;
				context.WriteHtmlText( "<div class=\"Section_ErrorViewer\">") ;
				ClassString = this_Class ;
				StyleString = "" ;
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
				context.WriteHtmlText( "</div>") ;
				// Section_DataAreaContainer is left open; wb_table1_7_1H52e writes its closing
				// tag.
				context.WriteHtmlText( "<div class=\"Section_DataAreaContainer\">") ;
				wb_table1_7_1H52( true) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the data-area div, opens the bottom actions div and draws the button table. With
		/// false it writes nothing.
		/// </summary>
		protected void wb_table1_7_1H52e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"Section_ActionsBottomTrn\">") ;
				wb_table2_78_1H52( true) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the actions div and the Section_TrnMain div opened in Draw, then closes the form.
		/// With false nothing is written and the form is not closed.
		/// </summary>
		protected void wb_table2_78_1H52e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				RenderHtmlCloseForm1H52( ) ;
			}
			return  ;
		}

		/// <summary>
		/// Button bar: one table with a single cell holding Confirm and Cancel. The true path
		/// always ends by calling wb_table2_78_1H52e(true), and the false path passes false on.
		/// </summary>
		protected void wb_table2_78_1H52( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "" ;
				GxWebStd.gx_table_start( context, tblActionscontainerbuttons_Internalname, tblActionscontainerbuttons_Internalname, "", "Table_TrnActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 81,'"+sPrefix+"',false,'',0)\"" ;
				ClassString = "Button_Standard" ;
				StyleString = "" ;
				// The Confirm button takes its caption, visibility and enabled state from fields,
				// and posts the EENTER event under the component prefix.
				GxWebStd.gx_button_ctrl( context, bttEnter_Internalname, "", bttEnter_Caption, bttEnter_Jsonclick, 5, "Confirm", "", StyleString, ClassString, bttEnter_Visible, bttEnter_Enabled, "standard", sPrefix+"EENTER.", TempTags, "", context.GetButtonType( ), "HLP_BitacoraSolCanFacturas.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 82,'"+sPrefix+"',false,'',0)\"" ;
				ClassString = "Button_Standard" ;
				StyleString = "" ;
				// Cancel has a fixed caption and an enabled value of 1, so only its visibility can
				// change. The C# literal "\\'" emits a backslash and a quote, so the event name
				// reaches the page as E\'DOCANCEL\'. with the quotes escaped.
				GxWebStd.gx_button_ctrl( context, bttCancel_Internalname, "", "Cancel", bttCancel_Jsonclick, 5, "Cancel", "", StyleString, ClassString, bttCancel_Visible, 1, "standard", sPrefix+"E"+"\\'"+"DOCANCEL"+"\\'"+".", TempTags, "", context.GetButtonType( ), "HLP_BitacoraSolCanFacturas.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_78_1H52e( true) ;
			}
			else
			{
				wb_table2_78_1H52e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Opens the data-area table, writes an empty first row, then opens a row, cell and Section
		/// div and hands off to wb_table3_12_1H52. It does not call wb_table1_7_1H52e itself, and
		/// with false it writes nothing.
		/// </summary>
		protected void wb_table1_7_1H52( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "" ;
				GxWebStd.gx_table_start( context, tblK2btabletrndataareacontainer_Internalname, tblK2btabletrndataareacontainer_Internalname, "", "Table_DataAreaContainer", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr id=\"K2bdataareabegin\"  class=''>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "<div class=\"Section\"></div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "<div class=\"Section\">") ;
				wb_table3_12_1H52( true) ;
			}
			return  ;
		}
	}
}
