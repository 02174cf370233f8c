/*
 * Serves a web component for one payroll-period record: it reads request parameters, dispatches
 * AJAX and component calls, and writes the HTML form with its confirm and cancel buttons. Control
 * enters through execute or webExecute. webExecute runs initialize at most once while initialized
 * is 0, then INITENV, INITTRN and cleanup. INITTRN decides from the first decrypted parameter
 * whether to answer an AJAX request and return early, or to fall through to normal processing.
 * Rendering starts in Draw and moves through paired wb_table methods whose opener and closer calls
 * must stay in order to keep the markup well formed. All these steps share the private fields, and
 * sPrefix tells a top-level page from an embedded instance.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Security.Principal;
using Model;
namespace GeneXus.Programs{
   public partial class tconftimcfdinominaperiodo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Component parameter fields with the wcpO prefix; they pair with the AV parameters of the
      /// same names but are not read or written anywhere in this class.
      /// </summary>
      private short wcpOAV11ConfTimCFDINominaPeriodoEje ;
      private short wcpOAV12ConfTimCFDINominaPeriodo ;
      /// <summary>
      /// Nonzero once a request has been rejected; INITENV checks it and returns early.
      /// </summary>
      private short GxWebError ;
      private short nDynComponent ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private int wcpOAV10ConfTimCFDINominaId ;
      /// <summary>
      /// Empty when this object runs as the top-level page and nonempty when it is embedded.
      /// INITTRN and Draw branch on its length, and it is passed to every client-side assignment
      /// and event name.
      /// </summary>
      private string sPrefix ;
      /// <summary>
      /// Set from the request in the aggregate and load branches of INITTRN, and passed together
      /// with A178ConfTimCFDINominaId to the loaders those branches call.
      /// </summary>
      private string A1CveFteMT ;
      /// <summary>
      /// Parsed from the request text with NumberUtil.Val, so "42" becomes 42;
      /// n178ConfTimCFDINominaId is cleared beside each such assignment.
      /// </summary>
      private int A178ConfTimCFDINominaId ;
      private short AV11ConfTimCFDINominaPeriodoEje ;
      private short AV12ConfTimCFDINominaPeriodo ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string wcpOGx_mode ;
      private string wcpOAV9CveFteMT ;
      private string scmdbuf ;
      private short initialized ;
      private short A181ConfTimCFDINominaPeriodoEje ;
      private short A182ConfTimCFDINominaPeriodo ;
      private short AV472Ejercicio ;
      /// <summary>
      /// Holds the first request parameter after decryption; gxfirstwebparm_bkp keeps the raw value
      /// so the default branch can restore it.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      /// <summary>
      /// Event name read from the _EventName form field on top-level requests.
      /// </summary>
      private string sXEvt ;
      /// <summary>
      /// Name of the control that should get focus; INITTRN points it at the CveFteMT edit control
      /// and sends it to the client.
      /// </summary>
      private string GX_FocusControl ;
      private string edtCveFteMT_Internalname ;
      private short nDraw ;
      private short nDoneStart ;
      private short Z181ConfTimCFDINominaPeriodoEje ;
      private short Z182ConfTimCFDINominaPeriodo ;
      private short A245ConfTimCFDINominaPeriodoTimbrados ;
      private short A244ConfTimCFDINominaPeriodoNoTimbrados ;
      private short Gx_BScreen ;
      private short RcdFound22 ;
      private short GX_JID ;
      private short wbTemp ;
      private int trnEnded ;
      /// <summary>
      /// Filled from execute's third argument; AV9CveFteMT, AV11 and AV12 take the second, fourth
      /// and fifth arguments, and Gx_mode takes the first.
      /// </summary>
      private int AV10ConfTimCFDINominaId ;
      /// <summary>
      /// Visibility and enablement of the Enter and Cancel buttons, passed straight to
      /// gx_button_ctrl when the action row is written.
      /// </summary>
      private int bttEnter_Visible ;
      private int bttEnter_Enabled ;
      private int bttCancel_Visible ;
      private int edtCveFteMT_Enabled ;
      private int edtConfTimCFDINominaId_Enabled ;
      private int edtConfTimCFDINominaPeriodoEje_Enabled ;
      private int edtConfTimCFDINominaPeriodo_Enabled ;
      private int edtConfTimCFDINominaPeriodoNombre_Enabled ;
      private int edtConfTimCFDINominaPeriodoFecIni_Enabled ;
      private int edtConfTimCFDINominaPeriodoFecFin_Enabled ;
      private int edtConfTimCFDINominaPeriodoFecVen_Enabled ;
      private int edtavEjercicio_Enabled ;
      private int edtavEjercicio_Visible ;
      private int Z178ConfTimCFDINominaId ;
      private int AnyError1 ;
      private int AnyError178 ;
      private int idxLst ;
      private long GXt_int4 ;
      private string Gx_mode ;
      private string AV9CveFteMT ;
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
      private string grpGroup1_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTextblockcveftemt_Internalname ;
      private string lblTextblockcveftemt_Jsonclick ;
      private string edtCveFteMT_Jsonclick ;
      private string lblTextblockconftimcfdinominaid_Internalname ;
      private string lblTextblockconftimcfdinominaid_Jsonclick ;
      private string edtConfTimCFDINominaId_Internalname ;
      private string edtConfTimCFDINominaId_Jsonclick ;
      private string lblTextblockconftimcfdinominaperiodoeje_Internalname ;
      private string lblTextblockconftimcfdinominaperiodoeje_Jsonclick ;
      private string edtConfTimCFDINominaPeriodoEje_Internalname ;
      private string edtConfTimCFDINominaPeriodoEje_Jsonclick ;
      private string lblTextblockconftimcfdinominaperiodo_Internalname ;
      private string lblTextblockconftimcfdinominaperiodo_Jsonclick ;
      private string edtConfTimCFDINominaPeriodo_Internalname ;
      private string edtConfTimCFDINominaPeriodo_Jsonclick ;
      private string lblTextblockconftimcfdinominaperiodonombre_Internalname ;
      private string lblTextblockconftimcfdinominaperiodonombre_Jsonclick ;
      private string A183ConfTimCFDINominaPeriodoNombre ;
      private string edtConfTimCFDINominaPeriodoNombre_Internalname ;
      private string edtConfTimCFDINominaPeriodoNombre_Jsonclick ;
      private string lblTextblockconftimcfdinominaperiodofecini_Internalname ;
      private string lblTextblockconftimcfdinominaperiodofecini_Jsonclick ;
      private string edtConfTimCFDINominaPeriodoFecIni_Internalname ;
      private string edtConfTimCFDINominaPeriodoFecIni_Jsonclick ;
      private string lblTextblockconftimcfdinominaperiodofecfin_Internalname ;
      private string lblTextblockconftimcfdinominaperiodofecfin_Jsonclick ;
      private string edtConfTimCFDINominaPeriodoFecFin_Internalname ;
      private string edtConfTimCFDINominaPeriodoFecFin_Jsonclick ;
      private string lblTextblockconftimcfdinominaperiodofecven_Internalname ;
      private string lblTextblockconftimcfdinominaperiodofecven_Jsonclick ;
      private string edtConfTimCFDINominaPeriodoFecVen_Internalname ;
      private string edtConfTimCFDINominaPeriodoFecVen_Jsonclick ;
      private string edtavEjercicio_Internalname ;
      private string edtavEjercicio_Jsonclick ;
      private string Z1CveFteMT ;
      private string Z183ConfTimCFDINominaPeriodoNombre ;
      private string Z187ConfTimCFDINominaPeriodoEstado ;
      private string A187ConfTimCFDINominaPeriodoEstado ;
      private string A179ConfTimCFDINominaNombre ;
      private string AV497Pgmname ;
      private string sMode22 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV493StandardActivityType ;
      private string AV491BtnCaption ;
      private string Z179ConfTimCFDINominaNombre ;
      private string sDynURL ;
      private string FormProcess ;
      /// <summary>
      /// Start and end dates taken from the request in both aggregate branches and sent to those
      /// calculations; the client receives them formatted with the 99/99/9999 mask.
      /// </summary>
      private DateTime A184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime A185ConfTimCFDINominaPeriodoFecFin ;
      private DateTime A186ConfTimCFDINominaPeriodoFecVen ;
      /// <summary>
      /// Z-prefixed copies sit beside the A-prefixed period fields of the same names; nothing in
      /// this class reads or writes either set.
      /// </summary>
      private DateTime Z184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime Z185ConfTimCFDINominaPeriodoFecFin ;
      private DateTime Z186ConfTimCFDINominaPeriodoFecVen ;
      /// <summary>
      /// Reset to false at the start of every top-level INITTRN run.
      /// </summary>
      private bool entryPointCalled ;
      private bool n178ConfTimCFDINominaId ;
      private bool wbErr ;
      private bool n181ConfTimCFDINominaPeriodoEje ;
      private bool n182ConfTimCFDINominaPeriodo ;
      private bool AV495IsAuthorized ;
      private bool returnInSub ;
      private string AV494UserActivityType ;
      private string AV489DinamicObjToLink ;
      private string AV492Url ;
      private GxUnknownObjectCollection isValidOutput ;
      /// <summary>
      /// Form whose Meta collection receives the descriptive items during top-level INITTRN runs.
      /// </summary>
      GXWebForm Form ;
      /// <summary>
      /// Both data stores are looked up by name in each constructor, once the context is available.
      /// </summary>
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Per-column result buffers grouped by their T000O prefix. T000O2 has no bool companions,
      /// while T000O3, T000O5 and others keep a bool array next to each of the id, year and period
      /// columns.
      /// </summary>
      private string[] T000O4_A179ConfTimCFDINominaNombre ;
      private short[] T000O5_A181ConfTimCFDINominaPeriodoEje ;
      private bool[] T000O5_n181ConfTimCFDINominaPeriodoEje ;
      private short[] T000O5_A182ConfTimCFDINominaPeriodo ;
      private bool[] T000O5_n182ConfTimCFDINominaPeriodo ;
      private string[] T000O5_A179ConfTimCFDINominaNombre ;
      private string[] T000O5_A183ConfTimCFDINominaPeriodoNombre ;
      private DateTime[] T000O5_A184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime[] T000O5_A185ConfTimCFDINominaPeriodoFecFin ;
      private DateTime[] T000O5_A186ConfTimCFDINominaPeriodoFecVen ;
      private string[] T000O5_A187ConfTimCFDINominaPeriodoEstado ;
      private string[] T000O5_A1CveFteMT ;
      private int[] T000O5_A178ConfTimCFDINominaId ;
      private bool[] T000O5_n178ConfTimCFDINominaId ;
      private string[] T000O6_A179ConfTimCFDINominaNombre ;
      private string[] T000O7_A1CveFteMT ;
      private int[] T000O7_A178ConfTimCFDINominaId ;
      private bool[] T000O7_n178ConfTimCFDINominaId ;
      private short[] T000O7_A181ConfTimCFDINominaPeriodoEje ;
      private bool[] T000O7_n181ConfTimCFDINominaPeriodoEje ;
      private short[] T000O7_A182ConfTimCFDINominaPeriodo ;
      private bool[] T000O7_n182ConfTimCFDINominaPeriodo ;
      private short[] T000O3_A181ConfTimCFDINominaPeriodoEje ;
      private bool[] T000O3_n181ConfTimCFDINominaPeriodoEje ;
      private short[] T000O3_A182ConfTimCFDINominaPeriodo ;
      private bool[] T000O3_n182ConfTimCFDINominaPeriodo ;
      private string[] T000O3_A183ConfTimCFDINominaPeriodoNombre ;
      private DateTime[] T000O3_A184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime[] T000O3_A185ConfTimCFDINominaPeriodoFecFin ;
      private DateTime[] T000O3_A186ConfTimCFDINominaPeriodoFecVen ;
      private string[] T000O3_A187ConfTimCFDINominaPeriodoEstado ;
      private string[] T000O3_A1CveFteMT ;
      private int[] T000O3_A178ConfTimCFDINominaId ;
      private bool[] T000O3_n178ConfTimCFDINominaId ;
      private string[] T000O8_A1CveFteMT ;
      private int[] T000O8_A178ConfTimCFDINominaId ;
      private bool[] T000O8_n178ConfTimCFDINominaId ;
      private short[] T000O8_A181ConfTimCFDINominaPeriodoEje ;
      private bool[] T000O8_n181ConfTimCFDINominaPeriodoEje ;
      private short[] T000O8_A182ConfTimCFDINominaPeriodo ;
      private bool[] T000O8_n182ConfTimCFDINominaPeriodo ;
      private string[] T000O9_A1CveFteMT ;
      private int[] T000O9_A178ConfTimCFDINominaId ;
      private bool[] T000O9_n178ConfTimCFDINominaId ;
      private short[] T000O9_A181ConfTimCFDINominaPeriodoEje ;
      private bool[] T000O9_n181ConfTimCFDINominaPeriodoEje ;
      private short[] T000O9_A182ConfTimCFDINominaPeriodo ;
      private bool[] T000O9_n182ConfTimCFDINominaPeriodo ;
      private short[] T000O10_A181ConfTimCFDINominaPeriodoEje ;
      private bool[] T000O10_n181ConfTimCFDINominaPeriodoEje ;
      private short[] T000O10_A182ConfTimCFDINominaPeriodo ;
      private bool[] T000O10_n182ConfTimCFDINominaPeriodo ;
      private string[] T000O10_A183ConfTimCFDINominaPeriodoNombre ;
      private DateTime[] T000O10_A184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime[] T000O10_A185ConfTimCFDINominaPeriodoFecFin ;
      private DateTime[] T000O10_A186ConfTimCFDINominaPeriodoFecVen ;
      private string[] T000O10_A187ConfTimCFDINominaPeriodoEstado ;
      private string[] T000O10_A1CveFteMT ;
      private int[] T000O10_A178ConfTimCFDINominaId ;
      private bool[] T000O10_n178ConfTimCFDINominaId ;
      private string[] T000O14_A179ConfTimCFDINominaNombre ;
      private string[] T000O15_A1CveFteMT ;
      private int[] T000O15_A93FacturasId ;
      private string[] T000O16_A1CveFteMT ;
      private int[] T000O16_A178ConfTimCFDINominaId ;
      private bool[] T000O16_n178ConfTimCFDINominaId ;
      private short[] T000O16_A181ConfTimCFDINominaPeriodoEje ;
      private bool[] T000O16_n181ConfTimCFDINominaPeriodoEje ;
      private short[] T000O16_A182ConfTimCFDINominaPeriodo ;
      private bool[] T000O16_n182ConfTimCFDINominaPeriodo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short[] T000O2_A181ConfTimCFDINominaPeriodoEje ;
      private short[] T000O2_A182ConfTimCFDINominaPeriodo ;
      private string[] T000O2_A183ConfTimCFDINominaPeriodoNombre ;
      private DateTime[] T000O2_A184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime[] T000O2_A185ConfTimCFDINominaPeriodoFecFin ;
      private DateTime[] T000O2_A186ConfTimCFDINominaPeriodoFecVen ;
      private string[] T000O2_A187ConfTimCFDINominaPeriodoEstado ;
      private string[] T000O2_A1CveFteMT ;
      private int[] T000O2_A178ConfTimCFDINominaId ;
      /// <summary>
      /// i-prefixed fields hold a state value and two dates kept apart from the A-prefixed fields
      /// of the same names; nothing in this class reads or writes them.
      /// </summary>
      private string i187ConfTimCFDINominaPeriodoEstado ;
      /// <summary>
      /// Holder strings for the names of the five parameter controls, one for each argument of
      /// execute.
      /// </summary>
      private string sCtrlGx_mode ;
      private string sCtrlAV9CveFteMT ;
      private string sCtrlAV10ConfTimCFDINominaId ;
      private string sCtrlAV11ConfTimCFDINominaPeriodoEje ;
      private string sCtrlAV12ConfTimCFDINominaPeriodo ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private DateTime i184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime i185ConfTimCFDINominaPeriodoFecFin ;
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
      private string GXt_char27 ;
      private string GXt_char28 ;
      private string GXt_char29 ;
      private string GXt_char30 ;
      private string GXt_char31 ;
      private string GXt_char32 ;
      /// <summary>
      /// Context objects kept at class level so later steps of the same request can share them.
      /// </summary>
      private SdtK2BTrnContext AV486TrnContext ;
      private SdtK2BTrnNavigation AV488Navigation ;
      private SdtK2BContext AV490Context ;
      protected void INITENV( )
      {
         // Once a request has been rejected, nothing further is prepared here.
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      protected void INITTRN( )
      {
         // Properties are initialized before the parameters are read, so the branches below work
         // on a fresh control state.
         initialize_properties( ) ;
         // Request parameters are only inspected when running as the top-level page; an embedded
         // instance skips straight to the common setup at the end.
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw value is saved before decryption so the default branch can put it back,
            // leaving later code the undecrypted parameter.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The next parameter names the dynamic call; the method returns right after it, so
               // no page setup runs.
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Marks this request as a component load and then reads the component and subfile
               // prefixes, in that order, from the next two parameters.
               nDynComponent = 1;
               sCompPrefix = GetNextPar( );
               sSFPrefix = GetNextPar( );
               componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
               // Prepare, start and draw must run in this order, with the draw wrapped between the
               // start and end markers of the AJAX response.
               componentstart( ) ;
               context.httpAjaxContext.ajax_rspStartCmp(sPrefix) ;
               componentdraw();
               context.httpAjaxContext.ajax_rspEndCmp();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel4_CONFTIMCFDINOMINAPERIODOTIMBRADOS") == 0 )
            {
               // Parameters must be read in the order the client sends them: key, id, start date,
               // end date. Each value is echoed back to the client as soon as it is parsed.
               A1CveFteMT = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A178ConfTimCFDINominaId = (int)(NumberUtil.Val( GetNextPar( ), "."));
               n178ConfTimCFDINominaId = false;
               // The id is sent back as trimmed text: Str pads 42 to a width of six and LTrim
               // turns it into "42".
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
               A184ConfTimCFDINominaPeriodoFecIni = context.localUtil.ParseDateParm( GetNextPar( ));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
               A185ConfTimCFDINominaPeriodoFecFin = context.localUtil.ParseDateParm( GetNextPar( ));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
               // Here the call is validated only after the parameters have been read and echoed,
               // while the dyncall and dyncomponent branches validate first.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Computes the stamped-count aggregate from the four values just parsed.
               GX4ASACONFTIMCFDINOMINAPERIODOTIMBRADOS0O22( A1CveFteMT, A178ConfTimCFDINominaId, A184ConfTimCFDINominaPeriodoFecIni, A185ConfTimCFDINominaPeriodoFecFin) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel5_CONFTIMCFDINOMINAPERIODONOTIMBRADOS") == 0 )
            {
               // Same four-parameter sequence as the previous branch, ending in the not-stamped
               // aggregate.
               A1CveFteMT = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A178ConfTimCFDINominaId = (int)(NumberUtil.Val( GetNextPar( ), "."));
               n178ConfTimCFDINominaId = false;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
               A184ConfTimCFDINominaPeriodoFecIni = context.localUtil.ParseDateParm( GetNextPar( ));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
               A185ConfTimCFDINominaPeriodoFecFin = context.localUtil.ParseDateParm( GetNextPar( ));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GX5ASACONFTIMCFDINOMINAPERIODONOTIMBRADOS0O22( A1CveFteMT, A178ConfTimCFDINominaId, A184ConfTimCFDINominaPeriodoFecIni, A185ConfTimCFDINominaPeriodoFecFin) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_28") == 0 )
            {
               // Only the key and the id are read here before they are passed to gxLoad_28.
               A1CveFteMT = GetNextPar( );
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               A178ConfTimCFDINominaId = (int)(NumberUtil.Val( GetNextPar( ), "."));
               n178ConfTimCFDINominaId = false;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxLoad_28( A1CveFteMT, A178ConfTimCFDINominaId) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For an event request the next parameter becomes the working first parameter,
               // replacing the keyword that selected this branch.
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // Any other first parameter is checked as a non-AJAX call, and the raw value saved
               // earlier is restored.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // Top-level setup: meta items, reset of the return and handled flags, and the event name
         // read.
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
            Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
            Form.Meta.addItem("Description", "Periodo de aplicación para proceso de timbrado de nomina", 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( ( StringUtil.Len( sPrefix) == 0 ) )
            {
               sXEvt = cgiGet( "_EventName");
            }
            // A top-level request that did not come through the dyncomponent branch gets a 404
            // status description and the error flag, so INITENV stops any later work.
            if ( nDynComponent == 0 )
            {
               context.HttpContext.Response.StatusDescription = 404.ToString();
               GxWebError = 1;
            }
         }
         // Runs for both top-level and embedded instances: focus goes to the CveFteMT edit
         // control, wbErr is cleared and the theme is set.
         GX_FocusControl = edtCveFteMT_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Standalone constructor: it creates its own context and must load the data stores before
      /// looking them up by name.
      /// </summary>
      public tconftimcfdinominaperiodo( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Embedded constructor: it reuses the caller's context, sets IsMain to false and sets no
      /// theme here; INITTRN sets it later.
      /// </summary>
      public tconftimcfdinominaperiodo( IGxContext context )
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
      /// Stores the mode and the four key parameters in fields before running, so INITTRN and
      /// rendering can read them.
      /// </summary>
      public  void execute( string aP0_Gx_mode ,
                            string aP1_CveFteMT ,
                            int aP2_ConfTimCFDINominaId ,
                            short aP3_ConfTimCFDINominaPeriodoEje ,
                            short aP4_ConfTimCFDINominaPeriodo )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV9CveFteMT = aP1_CveFteMT;
         this.AV10ConfTimCFDINominaId = aP2_ConfTimCFDINominaId;
         this.AV11ConfTimCFDINominaPeriodoEje = aP3_ConfTimCFDINominaPeriodoEje;
         this.AV12ConfTimCFDINominaPeriodo = aP4_ConfTimCFDINominaPeriodo;
         executePrivate();
      }

      void executePrivate( )
      {
         // Clears isStatic before the shared webExecute path runs.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      public override void webExecute( )
      {
         // Objects are created and initialized only while initialized is still 0; INITENV, INITTRN
         // and cleanup then run on every call.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         cleanup();
      }

      protected void Draw( )
      {
         // During an AJAX request output is disabled, so this rendering path writes no page HTML.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Nothing is rendered when a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            // Only a top-level page writes the HTML headers; an embedded instance instead writes a
            // hidden _CMPPGM field, keyed by its prefix, that holds this page's program name.
            if ( ( StringUtil.Len( sPrefix) == 0 ) )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( ( StringUtil.Len( sPrefix) != 0 ) )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "tconftimcfdinominaperiodo.aspx");
            }
            context.WriteHtmlText( "<div class=\"Section_TrnMain\">") ;
            context.WriteHtmlText( "<div class=\"Section_ErrorViewer\">") ;
            ClassString = this_Class;
            StyleString = "";
            // Message list output goes inside the error-viewer div, using this_Class as the CSS
            // class.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_DataAreaContainer\">") ;
            // Opens the data area and starts the chain: table1 opens table3, whose closer leads
            // back to table1's closer, which writes the action-button table and finally closes the
            // form.
            wb_table1_7_0O22( true) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the data-area div and opens the bottom actions section. With wbgen false nothing is
      /// written and the chain stops here, so the form is not closed.
      /// </summary>
      protected void wb_table1_7_0O22e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_ActionsBottomTrn\">") ;
            wb_table2_62_0O22( true) ;
         }
         return  ;
      }

      /// <summary>
      /// Last step of the chain: it closes the actions and main section divs and then the form,
      /// which must come after all the inner tables.
      /// </summary>
      protected void wb_table2_62_0O22e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            RenderHtmlCloseForm0O22( ) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the action table with its Confirm and Cancel buttons, then calls its closer with
      /// the same wbgen value.
      /// </summary>
      protected void wb_table2_62_0O22( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblActionscontainerbuttons_Internalname, tblActionscontainerbuttons_Internalname, "", "Table_TrnActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button_Standard";
            StyleString = "";
            // The Enter caption, visibility and enablement come from fields, and its event string
            // EENTER. is prefixed with sPrefix.
            GxWebStd.gx_button_ctrl( context, bttEnter_Internalname, "", bttEnter_Caption, bttEnter_Jsonclick, 5, "Confirm", "", StyleString, ClassString, bttEnter_Visible, bttEnter_Enabled, "standard", sPrefix+"EENTER.", TempTags, "", context.GetButtonType( ), "HLP_TConfTimCFDINominaPeriodo.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button_Standard";
            StyleString = "";
            // The Cancel caption is fixed and it is always enabled (the literal 1), so only its
            // visibility can change.
            GxWebStd.gx_button_ctrl( context, bttCancel_Internalname, "", "Cancel", bttCancel_Jsonclick, 5, "Cancel", "", StyleString, ClassString, bttCancel_Visible, 1, "standard", sPrefix+"E\\'DOCANCEL\\'.", TempTags, "", context.GetButtonType( ), "HLP_TConfTimCFDINominaPeriodo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_62_0O22e( true) ;
         }
         else
         {
            wb_table2_62_0O22e( false) ;
         }
      }

      /// <summary>
      /// Opens the data-area container with an empty begin row, then hands control to table3 before
      /// any closing tags are written.
      /// </summary>
      protected void wb_table1_7_0O22( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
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
            wb_table3_12_0O22( true) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell, row and section that table1 opened, adds an empty end row and closes the
      /// table before returning to table1's closer.
      /// </summary>
      protected void wb_table3_12_0O22e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"K2bdataareaend\"  class=''>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section\"></div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_7_0O22e( true) ;
         }
         else
         {
            // With wbgen false only the outer closer is reached, which passes false onward so no
            // closing markup is written.
            wb_table1_7_0O22e( false) ;
         }
      }

      protected void wb_table3_12_0O22( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The width is built from a number: Str(100,10,0) pads 100 to ten characters and LTrim
            // gives "100", so the style becomes " width: 100%;".
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\"text-align:"+context.GetCssProperty("Align", "left")+"\">") ;
            ClassString = "Group_TransactionTabular";
            StyleString = "";
            // Opens a fieldset with an empty legend for the record fields; the inner table4 step
            // fills it.
            context.WriteHtmlText( "<fieldset id=\""+grpGroup1_Internalname+"\" style=\"-moz-border-radius:3pt;\""+" class=\""+ClassString+"\">") ;
            context.WriteHtmlText( "<legend class=\""+ClassString+"Title"+"\"></legend>") ;
            wb_table4_16_0O22( true) ;
         }
         return  ;
      }
   }

}
