/*
 * Web data area for one record identified by an ImportaEncabezado1Id and ImportaDetalle2Id pair.
 * It keeps the state of its form controls, its attribute values and its per-query column buffers
 * as instance fields that all its methods share. A constructor binds the instance to a GeneXus
 * context and fetches the "TimbradoNomina" and "Default" data stores from it. execute hands
 * control to webExecute. INITTRN reads request parameters in sequence with GetNextPar, so each
 * branch must read them in the order the client sent them; it then either dispatches an Ajax call
 * or prepares the form for a normal render, reporting rejected requests through GxWebError.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class importadetalle2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Constructor for when this page is the entry point. It creates a fresh context, loads the
      /// data stores into it, fetches the two it uses by name, marks the instance as main and
      /// applies the K2B3 theme.
      /// </summary>
      public importadetalle2( )
      {
         context = new GxContext( );
         // Loading happens first because both GetDataStore lookups below read from this same newly
         // created context.
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Constructor for running inside a caller's context. It reuses that context instead of
      /// creating one and sets IsMain to false. It sets no theme, so the page keeps whatever theme
      /// the caller's context already carries.
      /// </summary>
      public importadetalle2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Returns at once when GxWebError is nonzero, for example after INITTRN rejected an Ajax
      /// request and set it to 1.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the first request parameter and dispatches on its decrypted value. The three values
      /// "dyncall", "gxajaxExecAct_gxLoad_2" and "gxajaxEvt" select Ajax paths, and anything else
      /// is a plain page request. Any failed IsValidAjaxCall sets GxWebError to 1 and returns
      /// before the form metadata and focus are set. The dyncall and gxLoad_2 branches also return
      /// early after their work. Only the event and plain branches reach the setup at the end.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         // The raw value is saved because DecryptAjaxCall overwrites gxfirstwebparm, and the
         // plain-request branch needs the undecrypted value back.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
         // Ajax call: switches to call mode, validates the request, then passes the next parameter
         // to dyncall. It returns without running the form setup below.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_2") == 0 )
         {
            // NumberUtil.Val parses with "." as the decimal separator, and the int cast truncates
            // toward zero. A parameter "42" yields 42, and "42.9" also yields 42. The value is
            // echoed to the client through Str(…, 6, 0), which right-aligns it in six positions ("
            // 42"), and LTrim removes that padding so the client receives "42".
            A705ImportaEncabezado1Id = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // gxLoad_2 receives the header id parsed above. Like the dyncall branch, this returns
            // before the form setup.
            gxLoad_2( A705ImportaEncabezado1Id) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event request. After validation, the next parameter replaces gxfirstwebparm, so the
            // field then holds the value that followed "gxajaxEvt" rather than the marker itself.
            // Unlike the other two Ajax branches, control falls through to the form setup below.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else
         {
            // Plain request. IsValidAjaxCall is called with false here, whereas each of the three
            // Ajax branches passes true.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // Restores the undecrypted first parameter saved before DecryptAjaxCall, so later code
            // sees the value exactly as it arrived.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Generator, version and description metadata are added to the form on every pass that
         // reaches this point.
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
         Form.Meta.addItem("Description", "Importa Detalle2", 0) ;
         // The context's location string and the nUserReturn and wbHandled counters are reset for
         // this request before any event handling.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // Initial focus goes to the header id edit control. The same control name is then
         // assigned to the client-side GX_FocusControl attribute through the Ajax context.
         // edtImportaEncabezado1Id_Internalname must already hold a value here.
         GX_FocusControl = edtImportaEncabezado1Id_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // wbErr starts each INITTRN pass as false, and the theme is applied again for this
         // request.
         wbErr = false;
         context.SetTheme("K2B3");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Public entry point. It delegates to executePrivate, which clears isStatic and then runs
      /// webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// isStatic is set to false on every call, immediately before webExecute starts.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Empty override: this page creates no additional objects at this step.
      /// </summary>
      protected override void createObjects( )
      {
      }

      /// <summary>
      /// GxWebError stays 0 while requests pass validation. INITTRN sets it to 1 when an Ajax or
      /// plain request fails IsValidAjaxCall, and INITENV returns early on any nonzero value.
      /// </summary>
      short GxWebError ;
      short IsConfirmed ;
      short IsModified ;
      short AnyError ;
      short nKeyPressed ;
      short initialized ;
      /// <summary>
      /// A- and Z-prefixed fields come in matching pairs with the same attribute name and type.
      /// A890ImportaDetalle2NumAniosSer and Z890ImportaDetalle2NumAniosSer are the only short-typed
      /// pair.
      /// </summary>
      short A890ImportaDetalle2NumAniosSer ;
      short Z890ImportaDetalle2NumAniosSer ;
      short GX_JID ;
      short RcdFound59 ;
      short Gx_BScreen ;
      short gxajaxcallmode ;
      short wbTemp ;
      /// <summary>
      /// INITTRN writes A705ImportaEncabezado1Id from a request parameter in the gxLoad_2 branch,
      /// before validation and before gxLoad_2 runs.
      /// </summary>
      int A705ImportaEncabezado1Id ;
      int trnEnded ;
      /// <summary>
      /// The _Visible and _Enabled integers hold per-control display state for the buttons, edit
      /// fields and toolbar images whose internal names appear in the string fields below.
      /// </summary>
      int bttBtn_enter_Visible ;
      int bttBtn_cancel_Visible ;
      int bttBtn_delete_Visible ;
      int edtImportaEncabezado1Id_Enabled ;
      /// <summary>
      /// A750ImportaDetalle2Id and A705ImportaEncabezado1Id together form the key pair that the
      /// two-column query buffers further down carry.
      /// </summary>
      int A750ImportaDetalle2Id ;
      int edtImportaDetalle2Id_Enabled ;
      int edtImportaDetalleNumEmpleado_Enabled ;
      int A752ImportaDetalleNumPlaza ;
      int edtImportaDetalleNumPlaza_Enabled ;
      int edtImportaDetalleNumProceso_Enabled ;
      int edtImportaDetalleTipoMov_Enabled ;
      int edtImportaDetalleTipoSat_Enabled ;
      int edtImportaDetalleClave_Enabled ;
      int edtImportaDetalleConcepto_Enabled ;
      int edtImportaDetalleImporteGravado_Enabled ;
      int edtImportaDetalleImporteExento_Enabled ;
      int A760ImportaDetalleHorasExtrasDias ;
      int edtImportaDetalleHorasExtrasDias_Enabled ;
      int edtImportaDetalleHorasExtrasTipo_Enabled ;
      int A762ImportaDetalleHorasExtrasCantidad ;
      int edtImportaDetalleHorasExtrasCantidad_Enabled ;
      int A763ImportaDetalleIncapacidadDias ;
      int edtImportaDetalleIncapacidadDias_Enabled ;
      int edtImportaDetalleIncapacidadTipo_Enabled ;
      int edtImportaDetalleRecibo_Enabled ;
      int edtImportaDetalle2TotalPagado_Enabled ;
      int edtImportaDetalle2NumAniosSer_Enabled ;
      int edtImportaDetalle2USMO_Enabled ;
      int edtImportaDetalle2IngresoAcu_Enabled ;
      int edtImportaDetalle2IngresoNoAcu_Enabled ;
      int imgBtn_first_Visible ;
      int imgBtn_first_separator_Visible ;
      int imgBtn_previous_Visible ;
      int imgBtn_previous_separator_Visible ;
      int imgBtn_next_Visible ;
      int imgBtn_next_separator_Visible ;
      int imgBtn_last_Visible ;
      int imgBtn_last_separator_Visible ;
      int imgBtn_select_Visible ;
      int imgBtn_select_separator_Visible ;
      int imgBtn_enter2_Visible ;
      int imgBtn_enter2_Enabled ;
      int imgBtn_enter2_separator_Visible ;
      int imgBtn_cancel2_Visible ;
      int imgBtn_cancel2_separator_Visible ;
      int imgBtn_delete2_Visible ;
      int imgBtn_delete2_Enabled ;
      int imgBtn_delete2_separator_Visible ;
      /// <summary>
      /// Z copies of the integer attributes, covering both key parts (705 and 750) and the numeric
      /// fields 752, 760, 762 and 763.
      /// </summary>
      int Z705ImportaEncabezado1Id ;
      int Z750ImportaDetalle2Id ;
      int Z752ImportaDetalleNumPlaza ;
      int Z760ImportaDetalleHorasExtrasDias ;
      int Z762ImportaDetalleHorasExtrasCantidad ;
      int Z763ImportaDetalleIncapacidadDias ;
      int AnyError705 ;
      int idxLst ;
      /// <summary>
      /// Decimal attributes. The A set and the Z set below cover the same six attribute numbers:
      /// 758, 759, 889, 891, 892 and 893.
      /// </summary>
      decimal A758ImportaDetalleImporteGravado ;
      decimal A759ImportaDetalleImporteExento ;
      decimal A889ImportaDetalle2TotalPagado ;
      decimal A891ImportaDetalle2USMO ;
      decimal A892ImportaDetalle2IngresoAcu ;
      decimal A893ImportaDetalle2IngresoNoAcu ;
      decimal Z758ImportaDetalleImporteGravado ;
      decimal Z759ImportaDetalleImporteExento ;
      decimal Z889ImportaDetalle2TotalPagado ;
      decimal Z891ImportaDetalle2USMO ;
      decimal Z892ImportaDetalle2IngresoAcu ;
      decimal Z893ImportaDetalle2IngresoNoAcu ;
      string sPrefix ;
      string scmdbuf ;
      /// <summary>
      /// After INITTRN, gxfirstwebparm holds one of three values. For a plain request it is the
      /// undecrypted first parameter. For an event it is the parameter after the marker. For the
      /// dyncall and gxLoad_2 branches it is the decrypted marker.
      /// </summary>
      string gxfirstwebparm ;
      string gxfirstwebparm_bkp ;
      string PreviousTooltip ;
      string PreviousCaption ;
      string GX_FocusControl ;
      /// <summary>
      /// Internal names of the form's controls, one per label, edit field, table, button and
      /// toolbar image. The matching _Jsonclick strings are kept alongside each name.
      /// </summary>
      string edtImportaEncabezado1Id_Internalname ;
      string sStyleString ;
      string tblTablemain_Internalname ;
      string ClassString ;
      string StyleString ;
      string grpGroupdata_Internalname ;
      string tblTable1_Internalname ;
      string TempTags ;
      string bttBtn_enter_Internalname ;
      string bttBtn_enter_Jsonclick ;
      string bttBtn_cancel_Internalname ;
      string bttBtn_cancel_Jsonclick ;
      string bttBtn_delete_Internalname ;
      string bttBtn_delete_Jsonclick ;
      string tblTable2_Internalname ;
      string lblTextblockimportaencabezado1id_Internalname ;
      string lblTextblockimportaencabezado1id_Jsonclick ;
      string edtImportaEncabezado1Id_Jsonclick ;
      string lblTextblockimportadetalle2id_Internalname ;
      string lblTextblockimportadetalle2id_Jsonclick ;
      string edtImportaDetalle2Id_Internalname ;
      string edtImportaDetalle2Id_Jsonclick ;
      string lblTextblockimportadetallenumempleado_Internalname ;
      string lblTextblockimportadetallenumempleado_Jsonclick ;
      string edtImportaDetalleNumEmpleado_Internalname ;
      string edtImportaDetalleNumEmpleado_Jsonclick ;
      string lblTextblockimportadetallenumplaza_Internalname ;
      string lblTextblockimportadetallenumplaza_Jsonclick ;
      string edtImportaDetalleNumPlaza_Internalname ;
      string edtImportaDetalleNumPlaza_Jsonclick ;
      string lblTextblockimportadetallenumproceso_Internalname ;
      string lblTextblockimportadetallenumproceso_Jsonclick ;
      /// <summary>
      /// A753ImportaDetalleNumProceso and A754ImportaDetalleTipoMov are declared among these
      /// strings. The other string attributes (751, 755, 756, 757, 761, 764 and 765) are grouped
      /// further down, and every one of them has a Z counterpart.
      /// </summary>
      string A753ImportaDetalleNumProceso ;
      string edtImportaDetalleNumProceso_Internalname ;
      string edtImportaDetalleNumProceso_Jsonclick ;
      string lblTextblockimportadetalletipomov_Internalname ;
      string lblTextblockimportadetalletipomov_Jsonclick ;
      string A754ImportaDetalleTipoMov ;
      string edtImportaDetalleTipoMov_Internalname ;
      string edtImportaDetalleTipoMov_Jsonclick ;
      string lblTextblockimportadetalletiposat_Internalname ;
      string lblTextblockimportadetalletiposat_Jsonclick ;
      string edtImportaDetalleTipoSat_Internalname ;
      string edtImportaDetalleTipoSat_Jsonclick ;
      string lblTextblockimportadetalleclave_Internalname ;
      string lblTextblockimportadetalleclave_Jsonclick ;
      string edtImportaDetalleClave_Internalname ;
      string edtImportaDetalleClave_Jsonclick ;
      string lblTextblockimportadetalleconcepto_Internalname ;
      string lblTextblockimportadetalleconcepto_Jsonclick ;
      string edtImportaDetalleConcepto_Internalname ;
      string edtImportaDetalleConcepto_Jsonclick ;
      string lblTextblockimportadetalleimportegravado_Internalname ;
      string lblTextblockimportadetalleimportegravado_Jsonclick ;
      string edtImportaDetalleImporteGravado_Internalname ;
      string edtImportaDetalleImporteGravado_Jsonclick ;
      string lblTextblockimportadetalleimporteexento_Internalname ;
      string lblTextblockimportadetalleimporteexento_Jsonclick ;
      string edtImportaDetalleImporteExento_Internalname ;
      string edtImportaDetalleImporteExento_Jsonclick ;
      string lblTextblockimportadetallehorasextrasdias_Internalname ;
      string lblTextblockimportadetallehorasextrasdias_Jsonclick ;
      string edtImportaDetalleHorasExtrasDias_Internalname ;
      string edtImportaDetalleHorasExtrasDias_Jsonclick ;
      string lblTextblockimportadetallehorasextrastipo_Internalname ;
      string lblTextblockimportadetallehorasextrastipo_Jsonclick ;
      string edtImportaDetalleHorasExtrasTipo_Internalname ;
      string edtImportaDetalleHorasExtrasTipo_Jsonclick ;
      string lblTextblockimportadetallehorasextrascantidad_Internalname ;
      string lblTextblockimportadetallehorasextrascantidad_Jsonclick ;
      string edtImportaDetalleHorasExtrasCantidad_Internalname ;
      string edtImportaDetalleHorasExtrasCantidad_Jsonclick ;
      string lblTextblockimportadetalleincapacidaddias_Internalname ;
      string lblTextblockimportadetalleincapacidaddias_Jsonclick ;
      string edtImportaDetalleIncapacidadDias_Internalname ;
      string edtImportaDetalleIncapacidadDias_Jsonclick ;
      string lblTextblockimportadetalleincapacidadtipo_Internalname ;
      string lblTextblockimportadetalleincapacidadtipo_Jsonclick ;
      string edtImportaDetalleIncapacidadTipo_Internalname ;
      string edtImportaDetalleIncapacidadTipo_Jsonclick ;
      string lblTextblockimportadetallerecibo_Internalname ;
      string lblTextblockimportadetallerecibo_Jsonclick ;
      string edtImportaDetalleRecibo_Internalname ;
      string edtImportaDetalleRecibo_Jsonclick ;
      string lblTextblockimportadetalle2totalpagado_Internalname ;
      string lblTextblockimportadetalle2totalpagado_Jsonclick ;
      string edtImportaDetalle2TotalPagado_Internalname ;
      string edtImportaDetalle2TotalPagado_Jsonclick ;
      string lblTextblockimportadetalle2numaniosser_Internalname ;
      string lblTextblockimportadetalle2numaniosser_Jsonclick ;
      string edtImportaDetalle2NumAniosSer_Internalname ;
      string edtImportaDetalle2NumAniosSer_Jsonclick ;
      string lblTextblockimportadetalle2usmo_Internalname ;
      string lblTextblockimportadetalle2usmo_Jsonclick ;
      string edtImportaDetalle2USMO_Internalname ;
      string edtImportaDetalle2USMO_Jsonclick ;
      string lblTextblockimportadetalle2ingresoacu_Internalname ;
      string lblTextblockimportadetalle2ingresoacu_Jsonclick ;
      string edtImportaDetalle2IngresoAcu_Internalname ;
      string edtImportaDetalle2IngresoAcu_Jsonclick ;
      string lblTextblockimportadetalle2ingresonoacu_Internalname ;
      string lblTextblockimportadetalle2ingresonoacu_Jsonclick ;
      string edtImportaDetalle2IngresoNoAcu_Internalname ;
      string edtImportaDetalle2IngresoNoAcu_Jsonclick ;
      string tblTabletoolbar_Internalname ;
      string imgBtn_first_Internalname ;
      string imgBtn_first_Jsonclick ;
      string imgBtn_first_separator_Internalname ;
      string imgBtn_first_separator_Jsonclick ;
      string imgBtn_previous_Internalname ;
      string imgBtn_previous_Jsonclick ;
      string imgBtn_previous_separator_Internalname ;
      string imgBtn_previous_separator_Jsonclick ;
      string imgBtn_next_Internalname ;
      string imgBtn_next_Jsonclick ;
      string imgBtn_next_separator_Internalname ;
      string imgBtn_next_separator_Jsonclick ;
      string imgBtn_last_Internalname ;
      string imgBtn_last_Jsonclick ;
      string imgBtn_last_separator_Internalname ;
      string imgBtn_last_separator_Jsonclick ;
      string imgBtn_select_Internalname ;
      string imgBtn_select_Jsonclick ;
      string imgBtn_select_separator_Internalname ;
      string imgBtn_select_separator_Jsonclick ;
      string imgBtn_enter2_Internalname ;
      string imgBtn_enter2_Jsonclick ;
      string imgBtn_enter2_separator_Internalname ;
      string imgBtn_enter2_separator_Jsonclick ;
      string imgBtn_cancel2_Internalname ;
      string imgBtn_cancel2_Jsonclick ;
      string imgBtn_cancel2_separator_Internalname ;
      string imgBtn_cancel2_separator_Jsonclick ;
      string imgBtn_delete2_Internalname ;
      string imgBtn_delete2_Jsonclick ;
      string imgBtn_delete2_separator_Internalname ;
      string imgBtn_delete2_separator_Jsonclick ;
      /// <summary>
      /// Z counterparts of the two string attributes declared in the earlier block.
      /// </summary>
      string Z753ImportaDetalleNumProceso ;
      string Z754ImportaDetalleTipoMov ;
      string Gx_mode ;
      string sEvt ;
      string EvtGridId ;
      string EvtRowId ;
      string sEvtType ;
      string sMode59 ;
      string sDynURL ;
      string FormProcess ;
      string GXt_char2 ;
      string GXt_char1 ;
      string GXt_char3 ;
      /// <summary>
      /// INITTRN resets entryPointCalled to false on every call, before it reads any parameter.
      /// </summary>
      bool entryPointCalled ;
      bool wbErr ;
      /// <summary>
      /// Each non-key attribute has exactly one n flag. The two key parts, 705 and 750, have none.
      /// The same flags recur as bool arrays beside each column in the full-row query buffers.
      /// </summary>
      bool n751ImportaDetalleNumEmpleado ;
      bool n752ImportaDetalleNumPlaza ;
      bool n753ImportaDetalleNumProceso ;
      bool n754ImportaDetalleTipoMov ;
      bool n755ImportaDetalleTipoSat ;
      bool n756ImportaDetalleClave ;
      bool n757ImportaDetalleConcepto ;
      bool n758ImportaDetalleImporteGravado ;
      bool n759ImportaDetalleImporteExento ;
      bool n760ImportaDetalleHorasExtrasDias ;
      bool n761ImportaDetalleHorasExtrasTipo ;
      bool n762ImportaDetalleHorasExtrasCantidad ;
      bool n763ImportaDetalleIncapacidadDias ;
      bool n764ImportaDetalleIncapacidadTipo ;
      bool n765ImportaDetalleRecibo ;
      bool n889ImportaDetalle2TotalPagado ;
      bool n890ImportaDetalle2NumAniosSer ;
      bool n891ImportaDetalle2USMO ;
      bool n892ImportaDetalle2IngresoAcu ;
      bool n893ImportaDetalle2IngresoNoAcu ;
      bool Gx_longc ;
      /// <summary>
      /// String attributes whose Z copies follow directly after them, in the same order.
      /// </summary>
      string A751ImportaDetalleNumEmpleado ;
      string A755ImportaDetalleTipoSat ;
      string A756ImportaDetalleClave ;
      string A757ImportaDetalleConcepto ;
      string A761ImportaDetalleHorasExtrasTipo ;
      string A764ImportaDetalleIncapacidadTipo ;
      string A765ImportaDetalleRecibo ;
      string Z751ImportaDetalleNumEmpleado ;
      string Z755ImportaDetalleTipoSat ;
      string Z756ImportaDetalleClave ;
      string Z757ImportaDetalleConcepto ;
      string Z761ImportaDetalleHorasExtrasTipo ;
      string Z764ImportaDetalleIncapacidadTipo ;
      string Z765ImportaDetalleRecibo ;
      GxUnknownObjectCollection isValidOutput ;
      GXMasterPage MasterPageObj ;
      /// <summary>
      /// Both data stores are looked up by name in each constructor, from whichever context that
      /// constructor ends up holding.
      /// </summary>
      IGxDataStore dsTimbradoNomina ;
      IGxDataStore dsDefault ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// Column buffers for query T001O5. There is one array per column: ImportaDetalle2Id first,
      /// then twenty attributes each followed by its n flag array, then ImportaEncabezado1Id last.
      /// </summary>
      int[] T001O5_A750ImportaDetalle2Id ;
      string[] T001O5_A751ImportaDetalleNumEmpleado ;
      bool[] T001O5_n751ImportaDetalleNumEmpleado ;
      int[] T001O5_A752ImportaDetalleNumPlaza ;
      bool[] T001O5_n752ImportaDetalleNumPlaza ;
      string[] T001O5_A753ImportaDetalleNumProceso ;
      bool[] T001O5_n753ImportaDetalleNumProceso ;
      string[] T001O5_A754ImportaDetalleTipoMov ;
      bool[] T001O5_n754ImportaDetalleTipoMov ;
      string[] T001O5_A755ImportaDetalleTipoSat ;
      bool[] T001O5_n755ImportaDetalleTipoSat ;
      string[] T001O5_A756ImportaDetalleClave ;
      bool[] T001O5_n756ImportaDetalleClave ;
      string[] T001O5_A757ImportaDetalleConcepto ;
      bool[] T001O5_n757ImportaDetalleConcepto ;
      decimal[] T001O5_A758ImportaDetalleImporteGravado ;
      bool[] T001O5_n758ImportaDetalleImporteGravado ;
      decimal[] T001O5_A759ImportaDetalleImporteExento ;
      bool[] T001O5_n759ImportaDetalleImporteExento ;
      int[] T001O5_A760ImportaDetalleHorasExtrasDias ;
      bool[] T001O5_n760ImportaDetalleHorasExtrasDias ;
      string[] T001O5_A761ImportaDetalleHorasExtrasTipo ;
      bool[] T001O5_n761ImportaDetalleHorasExtrasTipo ;
      int[] T001O5_A762ImportaDetalleHorasExtrasCantidad ;
      bool[] T001O5_n762ImportaDetalleHorasExtrasCantidad ;
      int[] T001O5_A763ImportaDetalleIncapacidadDias ;
      bool[] T001O5_n763ImportaDetalleIncapacidadDias ;
      string[] T001O5_A764ImportaDetalleIncapacidadTipo ;
      bool[] T001O5_n764ImportaDetalleIncapacidadTipo ;
      string[] T001O5_A765ImportaDetalleRecibo ;
      bool[] T001O5_n765ImportaDetalleRecibo ;
      decimal[] T001O5_A889ImportaDetalle2TotalPagado ;
      bool[] T001O5_n889ImportaDetalle2TotalPagado ;
      short[] T001O5_A890ImportaDetalle2NumAniosSer ;
      bool[] T001O5_n890ImportaDetalle2NumAniosSer ;
      decimal[] T001O5_A891ImportaDetalle2USMO ;
      bool[] T001O5_n891ImportaDetalle2USMO ;
      decimal[] T001O5_A892ImportaDetalle2IngresoAcu ;
      bool[] T001O5_n892ImportaDetalle2IngresoAcu ;
      decimal[] T001O5_A893ImportaDetalle2IngresoNoAcu ;
      bool[] T001O5_n893ImportaDetalle2IngresoNoAcu ;
      int[] T001O5_A705ImportaEncabezado1Id ;
      /// <summary>
      /// T001O4 and T001O6, like T001O15 further down, buffer only the header id column.
      /// </summary>
      int[] T001O4_A705ImportaEncabezado1Id ;
      int[] T001O6_A705ImportaEncabezado1Id ;
      /// <summary>
      /// T001O7 buffers the key pair, header id first and detail id second, the same shape as
      /// T001O8, T001O9 and T001O14.
      /// </summary>
      int[] T001O7_A705ImportaEncabezado1Id ;
      int[] T001O7_A750ImportaDetalle2Id ;
      /// <summary>
      /// T001O3 uses the same column layout as T001O5: detail id, the twenty value and flag pairs,
      /// then header id.
      /// </summary>
      int[] T001O3_A750ImportaDetalle2Id ;
      string[] T001O3_A751ImportaDetalleNumEmpleado ;
      bool[] T001O3_n751ImportaDetalleNumEmpleado ;
      int[] T001O3_A752ImportaDetalleNumPlaza ;
      bool[] T001O3_n752ImportaDetalleNumPlaza ;
      string[] T001O3_A753ImportaDetalleNumProceso ;
      bool[] T001O3_n753ImportaDetalleNumProceso ;
      string[] T001O3_A754ImportaDetalleTipoMov ;
      bool[] T001O3_n754ImportaDetalleTipoMov ;
      string[] T001O3_A755ImportaDetalleTipoSat ;
      bool[] T001O3_n755ImportaDetalleTipoSat ;
      string[] T001O3_A756ImportaDetalleClave ;
      bool[] T001O3_n756ImportaDetalleClave ;
      string[] T001O3_A757ImportaDetalleConcepto ;
      bool[] T001O3_n757ImportaDetalleConcepto ;
      decimal[] T001O3_A758ImportaDetalleImporteGravado ;
      bool[] T001O3_n758ImportaDetalleImporteGravado ;
      decimal[] T001O3_A759ImportaDetalleImporteExento ;
      bool[] T001O3_n759ImportaDetalleImporteExento ;
      int[] T001O3_A760ImportaDetalleHorasExtrasDias ;
      bool[] T001O3_n760ImportaDetalleHorasExtrasDias ;
      string[] T001O3_A761ImportaDetalleHorasExtrasTipo ;
      bool[] T001O3_n761ImportaDetalleHorasExtrasTipo ;
      int[] T001O3_A762ImportaDetalleHorasExtrasCantidad ;
      bool[] T001O3_n762ImportaDetalleHorasExtrasCantidad ;
      int[] T001O3_A763ImportaDetalleIncapacidadDias ;
      bool[] T001O3_n763ImportaDetalleIncapacidadDias ;
      string[] T001O3_A764ImportaDetalleIncapacidadTipo ;
      bool[] T001O3_n764ImportaDetalleIncapacidadTipo ;
      string[] T001O3_A765ImportaDetalleRecibo ;
      bool[] T001O3_n765ImportaDetalleRecibo ;
      decimal[] T001O3_A889ImportaDetalle2TotalPagado ;
      bool[] T001O3_n889ImportaDetalle2TotalPagado ;
      short[] T001O3_A890ImportaDetalle2NumAniosSer ;
      bool[] T001O3_n890ImportaDetalle2NumAniosSer ;
      decimal[] T001O3_A891ImportaDetalle2USMO ;
      bool[] T001O3_n891ImportaDetalle2USMO ;
      decimal[] T001O3_A892ImportaDetalle2IngresoAcu ;
      bool[] T001O3_n892ImportaDetalle2IngresoAcu ;
      decimal[] T001O3_A893ImportaDetalle2IngresoNoAcu ;
      bool[] T001O3_n893ImportaDetalle2IngresoNoAcu ;
      int[] T001O3_A705ImportaEncabezado1Id ;
      /// <summary>
      /// T001O8 and T001O9 carry the key pair in the same order as T001O7.
      /// </summary>
      int[] T001O8_A705ImportaEncabezado1Id ;
      int[] T001O8_A750ImportaDetalle2Id ;
      int[] T001O9_A705ImportaEncabezado1Id ;
      int[] T001O9_A750ImportaDetalle2Id ;
      /// <summary>
      /// T001O10 repeats the full-row layout of T001O5 and T001O3.
      /// </summary>
      int[] T001O10_A750ImportaDetalle2Id ;
      string[] T001O10_A751ImportaDetalleNumEmpleado ;
      bool[] T001O10_n751ImportaDetalleNumEmpleado ;
      int[] T001O10_A752ImportaDetalleNumPlaza ;
      bool[] T001O10_n752ImportaDetalleNumPlaza ;
      string[] T001O10_A753ImportaDetalleNumProceso ;
      bool[] T001O10_n753ImportaDetalleNumProceso ;
      string[] T001O10_A754ImportaDetalleTipoMov ;
      bool[] T001O10_n754ImportaDetalleTipoMov ;
      string[] T001O10_A755ImportaDetalleTipoSat ;
      bool[] T001O10_n755ImportaDetalleTipoSat ;
      string[] T001O10_A756ImportaDetalleClave ;
      bool[] T001O10_n756ImportaDetalleClave ;
      string[] T001O10_A757ImportaDetalleConcepto ;
      bool[] T001O10_n757ImportaDetalleConcepto ;
      decimal[] T001O10_A758ImportaDetalleImporteGravado ;
      bool[] T001O10_n758ImportaDetalleImporteGravado ;
      decimal[] T001O10_A759ImportaDetalleImporteExento ;
      bool[] T001O10_n759ImportaDetalleImporteExento ;
      int[] T001O10_A760ImportaDetalleHorasExtrasDias ;
      bool[] T001O10_n760ImportaDetalleHorasExtrasDias ;
      string[] T001O10_A761ImportaDetalleHorasExtrasTipo ;
      bool[] T001O10_n761ImportaDetalleHorasExtrasTipo ;
      int[] T001O10_A762ImportaDetalleHorasExtrasCantidad ;
      bool[] T001O10_n762ImportaDetalleHorasExtrasCantidad ;
      int[] T001O10_A763ImportaDetalleIncapacidadDias ;
      bool[] T001O10_n763ImportaDetalleIncapacidadDias ;
      string[] T001O10_A764ImportaDetalleIncapacidadTipo ;
      bool[] T001O10_n764ImportaDetalleIncapacidadTipo ;
      string[] T001O10_A765ImportaDetalleRecibo ;
      bool[] T001O10_n765ImportaDetalleRecibo ;
      decimal[] T001O10_A889ImportaDetalle2TotalPagado ;
      bool[] T001O10_n889ImportaDetalle2TotalPagado ;
      short[] T001O10_A890ImportaDetalle2NumAniosSer ;
      bool[] T001O10_n890ImportaDetalle2NumAniosSer ;
      decimal[] T001O10_A891ImportaDetalle2USMO ;
      bool[] T001O10_n891ImportaDetalle2USMO ;
      decimal[] T001O10_A892ImportaDetalle2IngresoAcu ;
      bool[] T001O10_n892ImportaDetalle2IngresoAcu ;
      decimal[] T001O10_A893ImportaDetalle2IngresoNoAcu ;
      bool[] T001O10_n893ImportaDetalle2IngresoNoAcu ;
      int[] T001O10_A705ImportaEncabezado1Id ;
      /// <summary>
      /// T001O14 buffers the key pair and T001O15 buffers the header id alone.
      /// </summary>
      int[] T001O14_A705ImportaEncabezado1Id ;
      int[] T001O14_A750ImportaDetalle2Id ;
      int[] T001O15_A705ImportaEncabezado1Id ;
      /// <summary>
      /// T001O2 carries the same columns as the other full-row buffers, but its arrays are ordered
      /// differently: all value arrays come first, including the header id, and all n flag arrays
      /// follow.
      /// </summary>
      int[] T001O2_A750ImportaDetalle2Id ;
      string[] T001O2_A751ImportaDetalleNumEmpleado ;
      int[] T001O2_A752ImportaDetalleNumPlaza ;
      string[] T001O2_A753ImportaDetalleNumProceso ;
      string[] T001O2_A754ImportaDetalleTipoMov ;
      string[] T001O2_A755ImportaDetalleTipoSat ;
      string[] T001O2_A756ImportaDetalleClave ;
      string[] T001O2_A757ImportaDetalleConcepto ;
      decimal[] T001O2_A758ImportaDetalleImporteGravado ;
      decimal[] T001O2_A759ImportaDetalleImporteExento ;
      int[] T001O2_A760ImportaDetalleHorasExtrasDias ;
      string[] T001O2_A761ImportaDetalleHorasExtrasTipo ;
      int[] T001O2_A762ImportaDetalleHorasExtrasCantidad ;
      int[] T001O2_A763ImportaDetalleIncapacidadDias ;
      string[] T001O2_A764ImportaDetalleIncapacidadTipo ;
      string[] T001O2_A765ImportaDetalleRecibo ;
      decimal[] T001O2_A889ImportaDetalle2TotalPagado ;
      short[] T001O2_A890ImportaDetalle2NumAniosSer ;
      decimal[] T001O2_A891ImportaDetalle2USMO ;
      decimal[] T001O2_A892ImportaDetalle2IngresoAcu ;
      decimal[] T001O2_A893ImportaDetalle2IngresoNoAcu ;
      int[] T001O2_A705ImportaEncabezado1Id ;
      /// <summary>
      /// The flag arrays follow the same attribute order as the values above, from 751 through 765
      /// and then 889 through 893.
      /// </summary>
      bool[] T001O2_n751ImportaDetalleNumEmpleado ;
      bool[] T001O2_n752ImportaDetalleNumPlaza ;
      bool[] T001O2_n753ImportaDetalleNumProceso ;
      bool[] T001O2_n754ImportaDetalleTipoMov ;
      bool[] T001O2_n755ImportaDetalleTipoSat ;
      bool[] T001O2_n756ImportaDetalleClave ;
      bool[] T001O2_n757ImportaDetalleConcepto ;
      bool[] T001O2_n758ImportaDetalleImporteGravado ;
      bool[] T001O2_n759ImportaDetalleImporteExento ;
      bool[] T001O2_n760ImportaDetalleHorasExtrasDias ;
      bool[] T001O2_n761ImportaDetalleHorasExtrasTipo ;
      bool[] T001O2_n762ImportaDetalleHorasExtrasCantidad ;
      bool[] T001O2_n763ImportaDetalleIncapacidadDias ;
      bool[] T001O2_n764ImportaDetalleIncapacidadTipo ;
      bool[] T001O2_n765ImportaDetalleRecibo ;
      bool[] T001O2_n889ImportaDetalle2TotalPagado ;
      bool[] T001O2_n890ImportaDetalle2NumAniosSer ;
      bool[] T001O2_n891ImportaDetalle2USMO ;
      bool[] T001O2_n892ImportaDetalle2IngresoAcu ;
      bool[] T001O2_n893ImportaDetalle2IngresoNoAcu ;
      /// <summary>
      /// INITTRN adds the Generator, Version and Description meta items to Form on each pass that
      /// reaches its setup.
      /// </summary>
      GXWebForm Form ;
   }

}
