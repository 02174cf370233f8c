/*
 * Sets up the per-instance state of the importadetalle2 web page. Every text field used for
 * rendering, events and record values is reset to an empty string. For each database cursor, a set
 * of one-element arrays is allocated to receive fetched column values. Each value array
 * (A-prefixed after the cursor name) is paired with a bool array (n-prefixed) for the same column,
 * except A705 and A750, which have no flag. The method ends by building pr_default, passing it one
 * Object[] per cursor slot that holds those arrays in column order.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using System;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using System.Security;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
public partial class importadetalle2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Overrides the base class's initialize and only assigns fields and calls constructors.
   /// Allocation comes before the provider is built because the Object[] lists capture the array
   /// references that exist at that moment. Assigning a new array to one of these fields afterwards
   /// would not reach the provider. Running the method again replaces every buffer, the form and
   /// the provider with new instances.
   /// </summary>
   public override void initialize( )
   {
      // Strings start as empty rather than null, so other members of the class that read these
      // fields get a usable empty value. None of these string assignments depends on the order of
      // the others.
      sPrefix = "";
      scmdbuf = "";
      // gxfirstwebparm and its _bkp copy both start empty, so the two hold equal values right
      // after initialize.
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      PreviousTooltip = "";
      PreviousCaption = "";
      // A fresh GXWebForm is created on each call, so this instance does not reuse a form object
      // from an earlier initialize.
      Form = new GXWebForm();
      GX_FocusControl = "";
      sStyleString = "";
      ClassString = "";
      StyleString = "";
      TempTags = "";
      // The Jsonclick strings for the enter, cancel and delete buttons start empty, as do those of
      // each text block label below.
      bttBtn_enter_Jsonclick = "";
      bttBtn_cancel_Jsonclick = "";
      bttBtn_delete_Jsonclick = "";
      lblTextblockimportaencabezado1id_Jsonclick = "";
      lblTextblockimportadetalle2id_Jsonclick = "";
      lblTextblockimportadetallenumempleado_Jsonclick = "";
      // Among the label resets, only the string-typed A attributes are assigned. Numeric ones such
      // as A752ImportaDetalleNumPlaza or A758ImportaDetalleImporteGravado are not touched by this
      // method.
      A751ImportaDetalleNumEmpleado = "";
      lblTextblockimportadetallenumplaza_Jsonclick = "";
      lblTextblockimportadetallenumproceso_Jsonclick = "";
      A753ImportaDetalleNumProceso = "";
      lblTextblockimportadetalletipomov_Jsonclick = "";
      A754ImportaDetalleTipoMov = "";
      lblTextblockimportadetalletiposat_Jsonclick = "";
      A755ImportaDetalleTipoSat = "";
      lblTextblockimportadetalleclave_Jsonclick = "";
      A756ImportaDetalleClave = "";
      lblTextblockimportadetalleconcepto_Jsonclick = "";
      A757ImportaDetalleConcepto = "";
      lblTextblockimportadetalleimportegravado_Jsonclick = "";
      lblTextblockimportadetalleimporteexento_Jsonclick = "";
      lblTextblockimportadetallehorasextrasdias_Jsonclick = "";
      lblTextblockimportadetallehorasextrastipo_Jsonclick = "";
      A761ImportaDetalleHorasExtrasTipo = "";
      lblTextblockimportadetallehorasextrascantidad_Jsonclick = "";
      lblTextblockimportadetalleincapacidaddias_Jsonclick = "";
      lblTextblockimportadetalleincapacidadtipo_Jsonclick = "";
      A764ImportaDetalleIncapacidadTipo = "";
      lblTextblockimportadetallerecibo_Jsonclick = "";
      A765ImportaDetalleRecibo = "";
      lblTextblockimportadetalle2totalpagado_Jsonclick = "";
      lblTextblockimportadetalle2numaniosser_Jsonclick = "";
      lblTextblockimportadetalle2usmo_Jsonclick = "";
      lblTextblockimportadetalle2ingresoacu_Jsonclick = "";
      lblTextblockimportadetalle2ingresonoacu_Jsonclick = "";
      // There are eight image buttons (first, previous, next, last, select, enter2, cancel2,
      // delete2), each with a Jsonclick string and a matching separator Jsonclick string. All
      // sixteen are reset to empty.
      imgBtn_first_Jsonclick = "";
      imgBtn_first_separator_Jsonclick = "";
      imgBtn_previous_Jsonclick = "";
      imgBtn_previous_separator_Jsonclick = "";
      imgBtn_next_Jsonclick = "";
      imgBtn_next_separator_Jsonclick = "";
      imgBtn_last_Jsonclick = "";
      imgBtn_last_separator_Jsonclick = "";
      imgBtn_select_Jsonclick = "";
      imgBtn_select_separator_Jsonclick = "";
      imgBtn_enter2_Jsonclick = "";
      imgBtn_enter2_separator_Jsonclick = "";
      imgBtn_cancel2_Jsonclick = "";
      imgBtn_cancel2_separator_Jsonclick = "";
      imgBtn_delete2_Jsonclick = "";
      imgBtn_delete2_separator_Jsonclick = "";
      // The Z-prefixed strings match the nine string A attributes reset above (751, 753 to 757,
      // 761, 764, 765) and are likewise set to empty. Numeric Z fields are not assigned here.
      Z751ImportaDetalleNumEmpleado = "";
      Z753ImportaDetalleNumProceso = "";
      Z754ImportaDetalleTipoMov = "";
      Z755ImportaDetalleTipoSat = "";
      Z756ImportaDetalleClave = "";
      Z757ImportaDetalleConcepto = "";
      Z761ImportaDetalleHorasExtrasTipo = "";
      Z764ImportaDetalleIncapacidadTipo = "";
      Z765ImportaDetalleRecibo = "";
      // Gx_mode starts empty, so no mode value from a previous use of these fields remains after
      // initialize.
      Gx_mode = "";
      // sEvt, EvtGridId, EvtRowId and sEvtType all begin empty.
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      // Each T001O5 buffer is a one-element array. Arrays are reference types, so the instance
      // placed in the provider list below is the same one this field points to. A value written
      // into element 0 through the provider is therefore read back through this field.
      T001O5_A750ImportaDetalle2Id = new int[1];
      // String buffers are created with an explicit empty element because new string[1] would hold
      // null. The int, decimal and short buffers use new T[1], whose single element already
      // defaults to 0.
      T001O5_A751ImportaDetalleNumEmpleado = new string[] {""} ;
      // Each n-prefixed bool array belongs to the value column with the same number and starts as
      // false. The explicit {false} gives the same result as new bool[1].
      T001O5_n751ImportaDetalleNumEmpleado = new bool[] {false} ;
      T001O5_A752ImportaDetalleNumPlaza = new int[1];
      T001O5_n752ImportaDetalleNumPlaza = new bool[] {false} ;
      T001O5_A753ImportaDetalleNumProceso = new string[] {""} ;
      T001O5_n753ImportaDetalleNumProceso = new bool[] {false} ;
      T001O5_A754ImportaDetalleTipoMov = new string[] {""} ;
      T001O5_n754ImportaDetalleTipoMov = new bool[] {false} ;
      T001O5_A755ImportaDetalleTipoSat = new string[] {""} ;
      T001O5_n755ImportaDetalleTipoSat = new bool[] {false} ;
      T001O5_A756ImportaDetalleClave = new string[] {""} ;
      T001O5_n756ImportaDetalleClave = new bool[] {false} ;
      T001O5_A757ImportaDetalleConcepto = new string[] {""} ;
      T001O5_n757ImportaDetalleConcepto = new bool[] {false} ;
      // Decimal buffers such as ImporteGravado start at 0m because they come from new decimal[1].
      T001O5_A758ImportaDetalleImporteGravado = new decimal[1];
      T001O5_n758ImportaDetalleImporteGravado = new bool[] {false} ;
      T001O5_A759ImportaDetalleImporteExento = new decimal[1];
      T001O5_n759ImportaDetalleImporteExento = new bool[] {false} ;
      T001O5_A760ImportaDetalleHorasExtrasDias = new int[1];
      T001O5_n760ImportaDetalleHorasExtrasDias = new bool[] {false} ;
      T001O5_A761ImportaDetalleHorasExtrasTipo = new string[] {""} ;
      T001O5_n761ImportaDetalleHorasExtrasTipo = new bool[] {false} ;
      T001O5_A762ImportaDetalleHorasExtrasCantidad = new int[1];
      T001O5_n762ImportaDetalleHorasExtrasCantidad = new bool[] {false} ;
      T001O5_A763ImportaDetalleIncapacidadDias = new int[1];
      T001O5_n763ImportaDetalleIncapacidadDias = new bool[] {false} ;
      T001O5_A764ImportaDetalleIncapacidadTipo = new string[] {""} ;
      T001O5_n764ImportaDetalleIncapacidadTipo = new bool[] {false} ;
      T001O5_A765ImportaDetalleRecibo = new string[] {""} ;
      T001O5_n765ImportaDetalleRecibo = new bool[] {false} ;
      T001O5_A889ImportaDetalle2TotalPagado = new decimal[1];
      T001O5_n889ImportaDetalle2TotalPagado = new bool[] {false} ;
      // NumAniosSer is the only column here with a short buffer; the other integer columns use
      // int[1].
      T001O5_A890ImportaDetalle2NumAniosSer = new short[1];
      T001O5_n890ImportaDetalle2NumAniosSer = new bool[] {false} ;
      T001O5_A891ImportaDetalle2USMO = new decimal[1];
      T001O5_n891ImportaDetalle2USMO = new bool[] {false} ;
      T001O5_A892ImportaDetalle2IngresoAcu = new decimal[1];
      T001O5_n892ImportaDetalle2IngresoAcu = new bool[] {false} ;
      T001O5_A893ImportaDetalle2IngresoNoAcu = new decimal[1];
      T001O5_n893ImportaDetalle2IngresoNoAcu = new bool[] {false} ;
      // A705ImportaEncabezado1Id closes each full-row buffer set and, like A750, has no n-prefixed
      // companion. For T001O5 this gives 22 value arrays and 20 flags, so its provider slot has 42
      // entries.
      T001O5_A705ImportaEncabezado1Id = new int[1];
      // T001O4 binds only A705ImportaEncabezado1Id, one column per fetch; T001O6 and T001O15 below
      // do the same.
      T001O4_A705ImportaEncabezado1Id = new int[1];
      T001O6_A705ImportaEncabezado1Id = new int[1];
      // T001O7 binds the pair A705 and A750, in that order. T001O8, T001O9 and T001O14 later bind
      // the same two columns.
      T001O7_A705ImportaEncabezado1Id = new int[1];
      T001O7_A750ImportaDetalle2Id = new int[1];
      // T001O3 repeats the full T001O5 column set. It is allocated after T001O7, but what places
      // it in the provider is its position in the list (second), not the order of these
      // assignments.
      T001O3_A750ImportaDetalle2Id = new int[1];
      T001O3_A751ImportaDetalleNumEmpleado = new string[] {""} ;
      T001O3_n751ImportaDetalleNumEmpleado = new bool[] {false} ;
      T001O3_A752ImportaDetalleNumPlaza = new int[1];
      T001O3_n752ImportaDetalleNumPlaza = new bool[] {false} ;
      T001O3_A753ImportaDetalleNumProceso = new string[] {""} ;
      T001O3_n753ImportaDetalleNumProceso = new bool[] {false} ;
      T001O3_A754ImportaDetalleTipoMov = new string[] {""} ;
      T001O3_n754ImportaDetalleTipoMov = new bool[] {false} ;
      T001O3_A755ImportaDetalleTipoSat = new string[] {""} ;
      T001O3_n755ImportaDetalleTipoSat = new bool[] {false} ;
      T001O3_A756ImportaDetalleClave = new string[] {""} ;
      T001O3_n756ImportaDetalleClave = new bool[] {false} ;
      T001O3_A757ImportaDetalleConcepto = new string[] {""} ;
      T001O3_n757ImportaDetalleConcepto = new bool[] {false} ;
      T001O3_A758ImportaDetalleImporteGravado = new decimal[1];
      T001O3_n758ImportaDetalleImporteGravado = new bool[] {false} ;
      T001O3_A759ImportaDetalleImporteExento = new decimal[1];
      T001O3_n759ImportaDetalleImporteExento = new bool[] {false} ;
      T001O3_A760ImportaDetalleHorasExtrasDias = new int[1];
      T001O3_n760ImportaDetalleHorasExtrasDias = new bool[] {false} ;
      T001O3_A761ImportaDetalleHorasExtrasTipo = new string[] {""} ;
      T001O3_n761ImportaDetalleHorasExtrasTipo = new bool[] {false} ;
      T001O3_A762ImportaDetalleHorasExtrasCantidad = new int[1];
      T001O3_n762ImportaDetalleHorasExtrasCantidad = new bool[] {false} ;
      T001O3_A763ImportaDetalleIncapacidadDias = new int[1];
      T001O3_n763ImportaDetalleIncapacidadDias = new bool[] {false} ;
      T001O3_A764ImportaDetalleIncapacidadTipo = new string[] {""} ;
      T001O3_n764ImportaDetalleIncapacidadTipo = new bool[] {false} ;
      T001O3_A765ImportaDetalleRecibo = new string[] {""} ;
      T001O3_n765ImportaDetalleRecibo = new bool[] {false} ;
      T001O3_A889ImportaDetalle2TotalPagado = new decimal[1];
      T001O3_n889ImportaDetalle2TotalPagado = new bool[] {false} ;
      T001O3_A890ImportaDetalle2NumAniosSer = new short[1];
      T001O3_n890ImportaDetalle2NumAniosSer = new bool[] {false} ;
      T001O3_A891ImportaDetalle2USMO = new decimal[1];
      T001O3_n891ImportaDetalle2USMO = new bool[] {false} ;
      T001O3_A892ImportaDetalle2IngresoAcu = new decimal[1];
      T001O3_n892ImportaDetalle2IngresoAcu = new bool[] {false} ;
      T001O3_A893ImportaDetalle2IngresoNoAcu = new decimal[1];
      T001O3_n893ImportaDetalle2IngresoNoAcu = new bool[] {false} ;
      // A705 again ends the T001O3 set, so its column order is identical to T001O5 and the
      // full-row slots share one layout.
      T001O3_A705ImportaEncabezado1Id = new int[1];
      // sMode59 is reset between the T001O3 and T001O8 allocations. It is a plain string and does
      // not appear in the provider list.
      sMode59 = "";
      T001O8_A705ImportaEncabezado1Id = new int[1];
      T001O8_A750ImportaDetalle2Id = new int[1];
      T001O9_A705ImportaEncabezado1Id = new int[1];
      T001O9_A750ImportaDetalle2Id = new int[1];
      // T001O10 is the third full-row buffer set, with the same 42 entries in the same order as
      // T001O5 and T001O3.
      T001O10_A750ImportaDetalle2Id = new int[1];
      T001O10_A751ImportaDetalleNumEmpleado = new string[] {""} ;
      T001O10_n751ImportaDetalleNumEmpleado = new bool[] {false} ;
      T001O10_A752ImportaDetalleNumPlaza = new int[1];
      T001O10_n752ImportaDetalleNumPlaza = new bool[] {false} ;
      T001O10_A753ImportaDetalleNumProceso = new string[] {""} ;
      T001O10_n753ImportaDetalleNumProceso = new bool[] {false} ;
      T001O10_A754ImportaDetalleTipoMov = new string[] {""} ;
      T001O10_n754ImportaDetalleTipoMov = new bool[] {false} ;
      T001O10_A755ImportaDetalleTipoSat = new string[] {""} ;
      T001O10_n755ImportaDetalleTipoSat = new bool[] {false} ;
      T001O10_A756ImportaDetalleClave = new string[] {""} ;
      T001O10_n756ImportaDetalleClave = new bool[] {false} ;
      T001O10_A757ImportaDetalleConcepto = new string[] {""} ;
      T001O10_n757ImportaDetalleConcepto = new bool[] {false} ;
      T001O10_A758ImportaDetalleImporteGravado = new decimal[1];
      T001O10_n758ImportaDetalleImporteGravado = new bool[] {false} ;
      T001O10_A759ImportaDetalleImporteExento = new decimal[1];
      T001O10_n759ImportaDetalleImporteExento = new bool[] {false} ;
      T001O10_A760ImportaDetalleHorasExtrasDias = new int[1];
      T001O10_n760ImportaDetalleHorasExtrasDias = new bool[] {false} ;
      T001O10_A761ImportaDetalleHorasExtrasTipo = new string[] {""} ;
      T001O10_n761ImportaDetalleHorasExtrasTipo = new bool[] {false} ;
      T001O10_A762ImportaDetalleHorasExtrasCantidad = new int[1];
      T001O10_n762ImportaDetalleHorasExtrasCantidad = new bool[] {false} ;
      T001O10_A763ImportaDetalleIncapacidadDias = new int[1];
      T001O10_n763ImportaDetalleIncapacidadDias = new bool[] {false} ;
      T001O10_A764ImportaDetalleIncapacidadTipo = new string[] {""} ;
      T001O10_n764ImportaDetalleIncapacidadTipo = new bool[] {false} ;
      T001O10_A765ImportaDetalleRecibo = new string[] {""} ;
      T001O10_n765ImportaDetalleRecibo = new bool[] {false} ;
      T001O10_A889ImportaDetalle2TotalPagado = new decimal[1];
      T001O10_n889ImportaDetalle2TotalPagado = new bool[] {false} ;
      T001O10_A890ImportaDetalle2NumAniosSer = new short[1];
      T001O10_n890ImportaDetalle2NumAniosSer = new bool[] {false} ;
      T001O10_A891ImportaDetalle2USMO = new decimal[1];
      T001O10_n891ImportaDetalle2USMO = new bool[] {false} ;
      T001O10_A892ImportaDetalle2IngresoAcu = new decimal[1];
      T001O10_n892ImportaDetalle2IngresoAcu = new bool[] {false} ;
      T001O10_A893ImportaDetalle2IngresoNoAcu = new decimal[1];
      T001O10_n893ImportaDetalle2IngresoNoAcu = new bool[] {false} ;
      T001O10_A705ImportaEncabezado1Id = new int[1];
      // T001O14 binds A705 and A750. Its list entry comes right after the three empty slots.
      T001O14_A705ImportaEncabezado1Id = new int[1];
      T001O14_A750ImportaDetalle2Id = new int[1];
      // sDynURL and FormProcess start empty, along with the three GXt_char strings below.
      sDynURL = "";
      FormProcess = "";
      // GXt_char2, GXt_char1 and GXt_char3 are independent strings, so the order in which they are
      // reset has no effect.
      GXt_char2 = "";
      GXt_char1 = "";
      GXt_char3 = "";
      // T001O15 binds only A705ImportaEncabezado1Id and is the last entry in the provider list.
      T001O15_A705ImportaEncabezado1Id = new int[1];
      // isValidOutput gets a new, empty GxUnknownObjectCollection on every call.
      isValidOutput = new GxUnknownObjectCollection();
      // pr_default is built from the context, a new importadetalle2__default and fourteen Object[]
      // slots. Their order is T001O2, T001O3, T001O4, T001O5, T001O6, T001O7, T001O8, T001O9,
      // T001O10, three empty arrays, T001O14 and T001O15. Within a full-row slot, each value array
      // is followed by its n flag. The empty arrays bind no buffers but keep T001O14 at index 12
      // and T001O15 at index 13; removing one would shift both.
      pr_default = new DataStoreProvider(context, new importadetalle2__default(),
         new Object[][] {
             new Object[] {
             T001O2_A750ImportaDetalle2Id, T001O2_A751ImportaDetalleNumEmpleado, T001O2_n751ImportaDetalleNumEmpleado, T001O2_A752ImportaDetalleNumPlaza, T001O2_n752ImportaDetalleNumPlaza, T001O2_A753ImportaDetalleNumProceso, T001O2_n753ImportaDetalleNumProceso, T001O2_A754ImportaDetalleTipoMov, T001O2_n754ImportaDetalleTipoMov, T001O2_A755ImportaDetalleTipoSat,
             T001O2_n755ImportaDetalleTipoSat, T001O2_A756ImportaDetalleClave, T001O2_n756ImportaDetalleClave, T001O2_A757ImportaDetalleConcepto, T001O2_n757ImportaDetalleConcepto, T001O2_A758ImportaDetalleImporteGravado, T001O2_n758ImportaDetalleImporteGravado, T001O2_A759ImportaDetalleImporteExento, T001O2_n759ImportaDetalleImporteExento, T001O2_A760ImportaDetalleHorasExtrasDias,
             T001O2_n760ImportaDetalleHorasExtrasDias, T001O2_A761ImportaDetalleHorasExtrasTipo, T001O2_n761ImportaDetalleHorasExtrasTipo, T001O2_A762ImportaDetalleHorasExtrasCantidad, T001O2_n762ImportaDetalleHorasExtrasCantidad, T001O2_A763ImportaDetalleIncapacidadDias, T001O2_n763ImportaDetalleIncapacidadDias, T001O2_A764ImportaDetalleIncapacidadTipo, T001O2_n764ImportaDetalleIncapacidadTipo, T001O2_A765ImportaDetalleRecibo,
             T001O2_n765ImportaDetalleRecibo, T001O2_A889ImportaDetalle2TotalPagado, T001O2_n889ImportaDetalle2TotalPagado, T001O2_A890ImportaDetalle2NumAniosSer, T001O2_n890ImportaDetalle2NumAniosSer, T001O2_A891ImportaDetalle2USMO, T001O2_n891ImportaDetalle2USMO, T001O2_A892ImportaDetalle2IngresoAcu, T001O2_n892ImportaDetalle2IngresoAcu, T001O2_A893ImportaDetalle2IngresoNoAcu,
             T001O2_n893ImportaDetalle2IngresoNoAcu, T001O2_A705ImportaEncabezado1Id
             }
             , new Object[] {
             T001O3_A750ImportaDetalle2Id, T001O3_A751ImportaDetalleNumEmpleado, T001O3_n751ImportaDetalleNumEmpleado, T001O3_A752ImportaDetalleNumPlaza, T001O3_n752ImportaDetalleNumPlaza, T001O3_A753ImportaDetalleNumProceso, T001O3_n753ImportaDetalleNumProceso, T001O3_A754ImportaDetalleTipoMov, T001O3_n754ImportaDetalleTipoMov, T001O3_A755ImportaDetalleTipoSat,
             T001O3_n755ImportaDetalleTipoSat, T001O3_A756ImportaDetalleClave, T001O3_n756ImportaDetalleClave, T001O3_A757ImportaDetalleConcepto, T001O3_n757ImportaDetalleConcepto, T001O3_A758ImportaDetalleImporteGravado, T001O3_n758ImportaDetalleImporteGravado, T001O3_A759ImportaDetalleImporteExento, T001O3_n759ImportaDetalleImporteExento, T001O3_A760ImportaDetalleHorasExtrasDias,
             T001O3_n760ImportaDetalleHorasExtrasDias, T001O3_A761ImportaDetalleHorasExtrasTipo, T001O3_n761ImportaDetalleHorasExtrasTipo, T001O3_A762ImportaDetalleHorasExtrasCantidad, T001O3_n762ImportaDetalleHorasExtrasCantidad, T001O3_A763ImportaDetalleIncapacidadDias, T001O3_n763ImportaDetalleIncapacidadDias, T001O3_A764ImportaDetalleIncapacidadTipo, T001O3_n764ImportaDetalleIncapacidadTipo, T001O3_A765ImportaDetalleRecibo,
             T001O3_n765ImportaDetalleRecibo, T001O3_A889ImportaDetalle2TotalPagado, T001O3_n889ImportaDetalle2TotalPagado, T001O3_A890ImportaDetalle2NumAniosSer, T001O3_n890ImportaDetalle2NumAniosSer, T001O3_A891ImportaDetalle2USMO, T001O3_n891ImportaDetalle2USMO, T001O3_A892ImportaDetalle2IngresoAcu, T001O3_n892ImportaDetalle2IngresoAcu, T001O3_A893ImportaDetalle2IngresoNoAcu,
             T001O3_n893ImportaDetalle2IngresoNoAcu, T001O3_A705ImportaEncabezado1Id
             }
             , new Object[] {
             T001O4_A705ImportaEncabezado1Id
             }
             , new Object[] {
             T001O5_A750ImportaDetalle2Id, T001O5_A751ImportaDetalleNumEmpleado, T001O5_n751ImportaDetalleNumEmpleado, T001O5_A752ImportaDetalleNumPlaza, T001O5_n752ImportaDetalleNumPlaza, T001O5_A753ImportaDetalleNumProceso, T001O5_n753ImportaDetalleNumProceso, T001O5_A754ImportaDetalleTipoMov, T001O5_n754ImportaDetalleTipoMov, T001O5_A755ImportaDetalleTipoSat,
             T001O5_n755ImportaDetalleTipoSat, T001O5_A756ImportaDetalleClave, T001O5_n756ImportaDetalleClave, T001O5_A757ImportaDetalleConcepto, T001O5_n757ImportaDetalleConcepto, T001O5_A758ImportaDetalleImporteGravado, T001O5_n758ImportaDetalleImporteGravado, T001O5_A759ImportaDetalleImporteExento, T001O5_n759ImportaDetalleImporteExento, T001O5_A760ImportaDetalleHorasExtrasDias,
             T001O5_n760ImportaDetalleHorasExtrasDias, T001O5_A761ImportaDetalleHorasExtrasTipo, T001O5_n761ImportaDetalleHorasExtrasTipo, T001O5_A762ImportaDetalleHorasExtrasCantidad, T001O5_n762ImportaDetalleHorasExtrasCantidad, T001O5_A763ImportaDetalleIncapacidadDias, T001O5_n763ImportaDetalleIncapacidadDias, T001O5_A764ImportaDetalleIncapacidadTipo, T001O5_n764ImportaDetalleIncapacidadTipo, T001O5_A765ImportaDetalleRecibo,
             T001O5_n765ImportaDetalleRecibo, T001O5_A889ImportaDetalle2TotalPagado, T001O5_n889ImportaDetalle2TotalPagado, T001O5_A890ImportaDetalle2NumAniosSer, T001O5_n890ImportaDetalle2NumAniosSer, T001O5_A891ImportaDetalle2USMO, T001O5_n891ImportaDetalle2USMO, T001O5_A892ImportaDetalle2IngresoAcu, T001O5_n892ImportaDetalle2IngresoAcu, T001O5_A893ImportaDetalle2IngresoNoAcu,
             T001O5_n893ImportaDetalle2IngresoNoAcu, T001O5_A705ImportaEncabezado1Id
             }
             , new Object[] {
             T001O6_A705ImportaEncabezado1Id
             }
             , new Object[] {
             T001O7_A705ImportaEncabezado1Id, T001O7_A750ImportaDetalle2Id
             }
             , new Object[] {
             T001O8_A705ImportaEncabezado1Id, T001O8_A750ImportaDetalle2Id
             }
             , new Object[] {
             T001O9_A705ImportaEncabezado1Id, T001O9_A750ImportaDetalle2Id
             }
             , new Object[] {
             T001O10_A750ImportaDetalle2Id, T001O10_A751ImportaDetalleNumEmpleado, T001O10_n751ImportaDetalleNumEmpleado, T001O10_A752ImportaDetalleNumPlaza, T001O10_n752ImportaDetalleNumPlaza, T001O10_A753ImportaDetalleNumProceso, T001O10_n753ImportaDetalleNumProceso, T001O10_A754ImportaDetalleTipoMov, T001O10_n754ImportaDetalleTipoMov, T001O10_A755ImportaDetalleTipoSat,
             T001O10_n755ImportaDetalleTipoSat, T001O10_A756ImportaDetalleClave, T001O10_n756ImportaDetalleClave, T001O10_A757ImportaDetalleConcepto, T001O10_n757ImportaDetalleConcepto, T001O10_A758ImportaDetalleImporteGravado, T001O10_n758ImportaDetalleImporteGravado, T001O10_A759ImportaDetalleImporteExento, T001O10_n759ImportaDetalleImporteExento, T001O10_A760ImportaDetalleHorasExtrasDias,
             T001O10_n760ImportaDetalleHorasExtrasDias, T001O10_A761ImportaDetalleHorasExtrasTipo, T001O10_n761ImportaDetalleHorasExtrasTipo, T001O10_A762ImportaDetalleHorasExtrasCantidad, T001O10_n762ImportaDetalleHorasExtrasCantidad, T001O10_A763ImportaDetalleIncapacidadDias, T001O10_n763ImportaDetalleIncapacidadDias, T001O10_A764ImportaDetalleIncapacidadTipo, T001O10_n764ImportaDetalleIncapacidadTipo, T001O10_A765ImportaDetalleRecibo,
             T001O10_n765ImportaDetalleRecibo, T001O10_A889ImportaDetalle2TotalPagado, T001O10_n889ImportaDetalle2TotalPagado, T001O10_A890ImportaDetalle2NumAniosSer, T001O10_n890ImportaDetalle2NumAniosSer, T001O10_A891ImportaDetalle2USMO, T001O10_n891ImportaDetalle2USMO, T001O10_A892ImportaDetalle2IngresoAcu, T001O10_n892ImportaDetalle2IngresoAcu, T001O10_A893ImportaDetalle2IngresoNoAcu,
             T001O10_n893ImportaDetalle2IngresoNoAcu, T001O10_A705ImportaEncabezado1Id
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             }
             , new Object[] {
             T001O14_A705ImportaEncabezado1Id, T001O14_A750ImportaDetalle2Id
             }
             , new Object[] {
             T001O15_A705ImportaEncabezado1Id
             }
         }
      );
   }
}
}
