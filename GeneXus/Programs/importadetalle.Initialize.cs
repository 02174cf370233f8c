/*
 * Prepares a fresh instance of the importadetalle web form: it clears its string state and
 * allocates the one-element buffers that its database cursors fill. initialize first sets every
 * string field it touches to empty and creates the form object. It then allocates a value array
 * and a matching bool flag array for each column of several cursors, T001Q3, T001Q5 and T001Q10
 * among them. Finally it builds pr_default, a DataStoreProvider over importadetalle__default, and
 * hands it those buffers in one positional Object[][]. Because the provider gets references to the
 * arrays, each buffer must exist before that last statement runs.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.UI.MobileControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Controls;
namespace GeneXus.Programs
{
   public partial class importadetalle : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea hook and only assigns fields; it reads no request data and does
      /// no database work. The buffer allocations come before the pr_default construction at the
      /// end because that statement captures whatever array each field refers to at that moment.
      /// Reassigning one of these fields after the provider is built would leave the provider
      /// holding the old array, so values it fetched would never reach the field.
      /// </summary>
      public override void initialize( )
      {
         // Every string below starts as "" rather than null, so later concatenation, comparison or
         // rendering of these fields starts from an empty value on a new instance.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created for each initialization, so anything written to Form comes
         // from the current instance and not from an earlier one.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         // The three button Jsonclick strings, and the label and image ones further down, all
         // start empty. Any client-side click handler text is therefore absent until other code
         // assigns it.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // The lblTextblock..._Jsonclick fields follow the order of the ImportaDetalle attributes,
         // and a few A-prefixed values are mixed in between them. Only the string-typed A fields
         // are reset here: for example A842ImportaDetalleRFC and A843ImportaDetalleTNumEmpleado
         // are set to "", while numeric A fields such as those with suffixes 844 or 847 are not
         // touched.
         lblTextblockimportaencabezadoid_Jsonclick = "";
         lblTextblockimportadetalleid_Jsonclick = "";
         lblTextblockimportadetallecveempleado_Jsonclick = "";
         lblTextblockimportadetallerfc_Jsonclick = "";
         // Twelve string attributes get "" in this block: suffixes 842, 843, 846, 848, 849, 850,
         // 851, 856, 859, 863, 866 and 867. The Z fields further down reset exactly the same
         // twelve suffixes.
         A842ImportaDetalleRFC = "";
         lblTextblockimportadetalletnumempleado_Jsonclick = "";
         A843ImportaDetalleTNumEmpleado = "";
         lblTextblockimportadetalletnumplaza_Jsonclick = "";
         lblTextblockimportadetalletcantidad_Jsonclick = "";
         lblTextblockimportadetalletunidad_Jsonclick = "";
         A846ImportaDetalleTUnidad = "";
         lblTextblockimportadetalletvalorunitario_Jsonclick = "";
         lblTextblockimportadetallettipoindicador_Jsonclick = "";
         A848ImportaDetalleTTipoIndicador = "";
         lblTextblockimportadetalletclave_Jsonclick = "";
         A849ImportaDetalleTClave = "";
         lblTextblockimportadetalletconcepto_Jsonclick = "";
         A850ImportaDetalleTConcepto = "";
         lblTextblockimportadetallettiposat_Jsonclick = "";
         A851ImportaDetalleTTipoSat = "";
         lblTextblockimportadetalletimporte_Jsonclick = "";
         lblTextblockimportadetalletimportegravado_Jsonclick = "";
         lblTextblockimportadetalletimporteexento_Jsonclick = "";
         lblTextblockimportadetalletidreferencia_Jsonclick = "";
         lblTextblockimportadetallettipomov_Jsonclick = "";
         A856ImportaDetalleTTipoMov = "";
         lblTextblockimportadetalletconsecutivoidref_Jsonclick = "";
         lblTextblockimportadetalletidx_Jsonclick = "";
         lblTextblockimportadetalletnumproceso_Jsonclick = "";
         A859ImportaDetalleTNumProceso = "";
         lblTextblockimportadetalletestatus_Jsonclick = "";
         lblTextblockimportadetalletrefconteo_Jsonclick = "";
         lblTextblockimportadetallethorasextrasdias_Jsonclick = "";
         lblTextblockimportadetallethorasextrastipo_Jsonclick = "";
         A863ImportaDetalleTHorasExtrasTipo = "";
         lblTextblockimportadetallethorasextrascantidad_Jsonclick = "";
         lblTextblockimportadetalletincapacidaddias_Jsonclick = "";
         lblTextblockimportadetalletincapacidadtipo_Jsonclick = "";
         A866ImportaDetalleTIncapacidadTipo = "";
         lblTextblockimportadetalletrecibo_Jsonclick = "";
         A867ImportaDetalleTRecibo = "";
         lblTextblockimportadetalletotalpagado_Jsonclick = "";
         lblTextblockimportadetallenumaniosser_Jsonclick = "";
         lblTextblockimportadetalleusmo_Jsonclick = "";
         lblTextblockimportadetalleingresoacu_Jsonclick = "";
         lblTextblockimportadetalleingresonoacu_Jsonclick = "";
         // Each image button (first, previous, next, last, select, enter2, cancel2, delete2) has a
         // Jsonclick string and a separator Jsonclick string. That makes sixteen fields, all
         // cleared here.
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
         // Each Z-prefixed string shares its numeric suffix with an A-prefixed string reset above,
         // so Z842 pairs with A842 and Z867 with A867. Both members of each pair start at "",
         // which means they compare equal on a fresh instance.
         Z842ImportaDetalleRFC = "";
         Z843ImportaDetalleTNumEmpleado = "";
         Z846ImportaDetalleTUnidad = "";
         Z848ImportaDetalleTTipoIndicador = "";
         Z849ImportaDetalleTClave = "";
         Z850ImportaDetalleTConcepto = "";
         Z851ImportaDetalleTTipoSat = "";
         Z856ImportaDetalleTTipoMov = "";
         Z859ImportaDetalleTNumProceso = "";
         Z863ImportaDetalleTHorasExtrasTipo = "";
         Z866ImportaDetalleTIncapacidadTipo = "";
         Z867ImportaDetalleTRecibo = "";
         // Gx_mode starts empty, so no mode value carries over to a new instance; any code that
         // branches on it sees "" until it is assigned.
         Gx_mode = "";
         // sEvt, EvtGridId, EvtRowId and sEvtType are cleared together, so none of them keeps a
         // value from earlier processing.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The T001Q5 buffers begin here. Value arrays are allocated with length 1, so a cursor
         // fetch writes into element [0]. new int[1] yields 0 and new decimal[1] yields 0m, while
         // string buffers are created as {""} so that element [0] is never null.
         T001Q5_A840ImportaDetalleId = new int[1] ;
         T001Q5_A841ImportaDetalleCveEmpleado = new int[1] ;
         // The n-prefixed bool arrays are null indicators paired with the A value of the same
         // suffix. For instance, T001Q5_n841ImportaDetalleCveEmpleado sits next to
         // T001Q5_A841ImportaDetalleCveEmpleado in the provider list. They start as {false}.
         T001Q5_n841ImportaDetalleCveEmpleado = new bool[] {false} ;
         T001Q5_A842ImportaDetalleRFC = new string[] {""} ;
         T001Q5_n842ImportaDetalleRFC = new bool[] {false} ;
         T001Q5_A843ImportaDetalleTNumEmpleado = new string[] {""} ;
         T001Q5_n843ImportaDetalleTNumEmpleado = new bool[] {false} ;
         T001Q5_A844ImportaDetalleTNumPlaza = new int[1] ;
         T001Q5_n844ImportaDetalleTNumPlaza = new bool[] {false} ;
         T001Q5_A845ImportaDetalleTCantidad = new int[1] ;
         T001Q5_n845ImportaDetalleTCantidad = new bool[] {false} ;
         T001Q5_A846ImportaDetalleTUnidad = new string[] {""} ;
         T001Q5_n846ImportaDetalleTUnidad = new bool[] {false} ;
         // Money-like columns use decimal buffers: suffixes 847, 852, 853, 854, 885, 886, 887 and
         // 888. Changing any of them to double or float would change which type sits at that
         // position in the provider list.
         T001Q5_A847ImportaDetalleTValorUnitario = new decimal[1] ;
         T001Q5_n847ImportaDetalleTValorUnitario = new bool[] {false} ;
         T001Q5_A848ImportaDetalleTTipoIndicador = new string[] {""} ;
         T001Q5_n848ImportaDetalleTTipoIndicador = new bool[] {false} ;
         T001Q5_A849ImportaDetalleTClave = new string[] {""} ;
         T001Q5_n849ImportaDetalleTClave = new bool[] {false} ;
         T001Q5_A850ImportaDetalleTConcepto = new string[] {""} ;
         T001Q5_n850ImportaDetalleTConcepto = new bool[] {false} ;
         T001Q5_A851ImportaDetalleTTipoSat = new string[] {""} ;
         T001Q5_n851ImportaDetalleTTipoSat = new bool[] {false} ;
         T001Q5_A852ImportaDetalleTImporte = new decimal[1] ;
         T001Q5_n852ImportaDetalleTImporte = new bool[] {false} ;
         T001Q5_A853ImportaDetalleTImporteGravado = new decimal[1] ;
         T001Q5_n853ImportaDetalleTImporteGravado = new bool[] {false} ;
         T001Q5_A854ImportaDetalleTImporteExento = new decimal[1] ;
         T001Q5_n854ImportaDetalleTImporteExento = new bool[] {false} ;
         T001Q5_A855ImportaDetalleTIDReferencia = new int[1] ;
         T001Q5_n855ImportaDetalleTIDReferencia = new bool[] {false} ;
         T001Q5_A856ImportaDetalleTTipoMov = new string[] {""} ;
         T001Q5_n856ImportaDetalleTTipoMov = new bool[] {false} ;
         T001Q5_A857ImportaDetalleTConsecutivoIDRef = new int[1] ;
         T001Q5_n857ImportaDetalleTConsecutivoIDRef = new bool[] {false} ;
         // A858ImportaDetalleTIDx has no n-prefixed partner in any of the three full-row cursors.
         // The same holds for A840ImportaDetalleId and A766ImportaEncabezadoId, so 65 buffers per
         // full row (33 values plus 32 flags) are what the provider list below receives.
         T001Q5_A858ImportaDetalleTIDx = new int[1] ;
         T001Q5_A859ImportaDetalleTNumProceso = new string[] {""} ;
         T001Q5_n859ImportaDetalleTNumProceso = new bool[] {false} ;
         T001Q5_A860ImportaDetalleTEstatus = new int[1] ;
         T001Q5_n860ImportaDetalleTEstatus = new bool[] {false} ;
         T001Q5_A861ImportaDetalleTRefConteo = new int[1] ;
         T001Q5_n861ImportaDetalleTRefConteo = new bool[] {false} ;
         T001Q5_A862ImportaDetalleTHorasExtrasDias = new int[1] ;
         T001Q5_n862ImportaDetalleTHorasExtrasDias = new bool[] {false} ;
         T001Q5_A863ImportaDetalleTHorasExtrasTipo = new string[] {""} ;
         T001Q5_n863ImportaDetalleTHorasExtrasTipo = new bool[] {false} ;
         T001Q5_A864ImportaDetalleTHorasExtrasCantidad = new int[1] ;
         T001Q5_n864ImportaDetalleTHorasExtrasCantidad = new bool[] {false} ;
         T001Q5_A865ImportaDetalleTIncapacidadDias = new int[1] ;
         T001Q5_n865ImportaDetalleTIncapacidadDias = new bool[] {false} ;
         T001Q5_A866ImportaDetalleTIncapacidadTipo = new string[] {""} ;
         T001Q5_n866ImportaDetalleTIncapacidadTipo = new bool[] {false} ;
         T001Q5_A867ImportaDetalleTRecibo = new string[] {""} ;
         T001Q5_n867ImportaDetalleTRecibo = new bool[] {false} ;
         T001Q5_A888ImportaDetalleTotalPagado = new decimal[1] ;
         T001Q5_n888ImportaDetalleTotalPagado = new bool[] {false} ;
         // A884ImportaDetalleNumAniosSer is the only short buffer. It needs a short array so that
         // the element type at its position matches what the cursor writes.
         T001Q5_A884ImportaDetalleNumAniosSer = new short[1] ;
         T001Q5_n884ImportaDetalleNumAniosSer = new bool[] {false} ;
         T001Q5_A885ImportaDetalleUSMO = new decimal[1] ;
         T001Q5_n885ImportaDetalleUSMO = new bool[] {false} ;
         T001Q5_A886ImportaDetalleIngresoAcu = new decimal[1] ;
         T001Q5_n886ImportaDetalleIngresoAcu = new bool[] {false} ;
         T001Q5_A887ImportaDetalleIngresoNoAcu = new decimal[1] ;
         T001Q5_n887ImportaDetalleIngresoNoAcu = new bool[] {false} ;
         // A766ImportaEncabezadoId closes every full-row buffer group (T001Q3, T001Q5 and T001Q10
         // alike). It is therefore the last of the 65 positions in each of those provider entries.
         T001Q5_A766ImportaEncabezadoId = new int[1] ;
         // T001Q4 and T001Q6 each allocate only an A766ImportaEncabezadoId buffer. Their provider
         // entries are one-element lists, so a fetch through them fills only that single int.
         T001Q4_A766ImportaEncabezadoId = new int[1] ;
         T001Q6_A766ImportaEncabezadoId = new int[1] ;
         // T001Q7 allocates A766 then A840 buffers in that order. The provider entry lists them in
         // the same order: index 0 is the header id and index 1 is the detail id.
         T001Q7_A766ImportaEncabezadoId = new int[1] ;
         T001Q7_A840ImportaDetalleId = new int[1] ;
         // The T001Q3 block repeats the T001Q5 layout buffer for buffer, with the same types, the
         // same {false} flags and the same 65-position order. Any column added to one full-row
         // cursor has to be added at the same position in the others' lists to keep them parallel.
         T001Q3_A840ImportaDetalleId = new int[1] ;
         T001Q3_A841ImportaDetalleCveEmpleado = new int[1] ;
         T001Q3_n841ImportaDetalleCveEmpleado = new bool[] {false} ;
         T001Q3_A842ImportaDetalleRFC = new string[] {""} ;
         T001Q3_n842ImportaDetalleRFC = new bool[] {false} ;
         T001Q3_A843ImportaDetalleTNumEmpleado = new string[] {""} ;
         T001Q3_n843ImportaDetalleTNumEmpleado = new bool[] {false} ;
         T001Q3_A844ImportaDetalleTNumPlaza = new int[1] ;
         T001Q3_n844ImportaDetalleTNumPlaza = new bool[] {false} ;
         T001Q3_A845ImportaDetalleTCantidad = new int[1] ;
         T001Q3_n845ImportaDetalleTCantidad = new bool[] {false} ;
         T001Q3_A846ImportaDetalleTUnidad = new string[] {""} ;
         T001Q3_n846ImportaDetalleTUnidad = new bool[] {false} ;
         T001Q3_A847ImportaDetalleTValorUnitario = new decimal[1] ;
         T001Q3_n847ImportaDetalleTValorUnitario = new bool[] {false} ;
         T001Q3_A848ImportaDetalleTTipoIndicador = new string[] {""} ;
         T001Q3_n848ImportaDetalleTTipoIndicador = new bool[] {false} ;
         T001Q3_A849ImportaDetalleTClave = new string[] {""} ;
         T001Q3_n849ImportaDetalleTClave = new bool[] {false} ;
         T001Q3_A850ImportaDetalleTConcepto = new string[] {""} ;
         T001Q3_n850ImportaDetalleTConcepto = new bool[] {false} ;
         T001Q3_A851ImportaDetalleTTipoSat = new string[] {""} ;
         T001Q3_n851ImportaDetalleTTipoSat = new bool[] {false} ;
         T001Q3_A852ImportaDetalleTImporte = new decimal[1] ;
         T001Q3_n852ImportaDetalleTImporte = new bool[] {false} ;
         T001Q3_A853ImportaDetalleTImporteGravado = new decimal[1] ;
         T001Q3_n853ImportaDetalleTImporteGravado = new bool[] {false} ;
         T001Q3_A854ImportaDetalleTImporteExento = new decimal[1] ;
         T001Q3_n854ImportaDetalleTImporteExento = new bool[] {false} ;
         T001Q3_A855ImportaDetalleTIDReferencia = new int[1] ;
         T001Q3_n855ImportaDetalleTIDReferencia = new bool[] {false} ;
         T001Q3_A856ImportaDetalleTTipoMov = new string[] {""} ;
         T001Q3_n856ImportaDetalleTTipoMov = new bool[] {false} ;
         T001Q3_A857ImportaDetalleTConsecutivoIDRef = new int[1] ;
         T001Q3_n857ImportaDetalleTConsecutivoIDRef = new bool[] {false} ;
         T001Q3_A858ImportaDetalleTIDx = new int[1] ;
         T001Q3_A859ImportaDetalleTNumProceso = new string[] {""} ;
         T001Q3_n859ImportaDetalleTNumProceso = new bool[] {false} ;
         T001Q3_A860ImportaDetalleTEstatus = new int[1] ;
         T001Q3_n860ImportaDetalleTEstatus = new bool[] {false} ;
         T001Q3_A861ImportaDetalleTRefConteo = new int[1] ;
         T001Q3_n861ImportaDetalleTRefConteo = new bool[] {false} ;
         T001Q3_A862ImportaDetalleTHorasExtrasDias = new int[1] ;
         T001Q3_n862ImportaDetalleTHorasExtrasDias = new bool[] {false} ;
         T001Q3_A863ImportaDetalleTHorasExtrasTipo = new string[] {""} ;
         T001Q3_n863ImportaDetalleTHorasExtrasTipo = new bool[] {false} ;
         T001Q3_A864ImportaDetalleTHorasExtrasCantidad = new int[1] ;
         T001Q3_n864ImportaDetalleTHorasExtrasCantidad = new bool[] {false} ;
         T001Q3_A865ImportaDetalleTIncapacidadDias = new int[1] ;
         T001Q3_n865ImportaDetalleTIncapacidadDias = new bool[] {false} ;
         T001Q3_A866ImportaDetalleTIncapacidadTipo = new string[] {""} ;
         T001Q3_n866ImportaDetalleTIncapacidadTipo = new bool[] {false} ;
         T001Q3_A867ImportaDetalleTRecibo = new string[] {""} ;
         T001Q3_n867ImportaDetalleTRecibo = new bool[] {false} ;
         T001Q3_A888ImportaDetalleTotalPagado = new decimal[1] ;
         T001Q3_n888ImportaDetalleTotalPagado = new bool[] {false} ;
         T001Q3_A884ImportaDetalleNumAniosSer = new short[1] ;
         T001Q3_n884ImportaDetalleNumAniosSer = new bool[] {false} ;
         T001Q3_A885ImportaDetalleUSMO = new decimal[1] ;
         T001Q3_n885ImportaDetalleUSMO = new bool[] {false} ;
         T001Q3_A886ImportaDetalleIngresoAcu = new decimal[1] ;
         T001Q3_n886ImportaDetalleIngresoAcu = new bool[] {false} ;
         T001Q3_A887ImportaDetalleIngresoNoAcu = new decimal[1] ;
         T001Q3_n887ImportaDetalleIngresoNoAcu = new bool[] {false} ;
         T001Q3_A766ImportaEncabezadoId = new int[1] ;
         // sMode61 is cleared on its own here, between the T001Q3 and T001Q8 buffers, so it starts
         // empty like the other mode string Gx_mode.
         sMode61 = "";
         // T001Q8 and T001Q9 each hold an A766/A840 pair, with the same two-int layout as T001Q7.
         T001Q8_A766ImportaEncabezadoId = new int[1] ;
         T001Q8_A840ImportaDetalleId = new int[1] ;
         T001Q9_A766ImportaEncabezadoId = new int[1] ;
         T001Q9_A840ImportaDetalleId = new int[1] ;
         // The T001Q10 block is the third full-row buffer set and follows the same 65-position
         // layout as T001Q3 and T001Q5.
         T001Q10_A840ImportaDetalleId = new int[1] ;
         T001Q10_A841ImportaDetalleCveEmpleado = new int[1] ;
         T001Q10_n841ImportaDetalleCveEmpleado = new bool[] {false} ;
         T001Q10_A842ImportaDetalleRFC = new string[] {""} ;
         T001Q10_n842ImportaDetalleRFC = new bool[] {false} ;
         T001Q10_A843ImportaDetalleTNumEmpleado = new string[] {""} ;
         T001Q10_n843ImportaDetalleTNumEmpleado = new bool[] {false} ;
         T001Q10_A844ImportaDetalleTNumPlaza = new int[1] ;
         T001Q10_n844ImportaDetalleTNumPlaza = new bool[] {false} ;
         T001Q10_A845ImportaDetalleTCantidad = new int[1] ;
         T001Q10_n845ImportaDetalleTCantidad = new bool[] {false} ;
         T001Q10_A846ImportaDetalleTUnidad = new string[] {""} ;
         T001Q10_n846ImportaDetalleTUnidad = new bool[] {false} ;
         T001Q10_A847ImportaDetalleTValorUnitario = new decimal[1] ;
         T001Q10_n847ImportaDetalleTValorUnitario = new bool[] {false} ;
         T001Q10_A848ImportaDetalleTTipoIndicador = new string[] {""} ;
         T001Q10_n848ImportaDetalleTTipoIndicador = new bool[] {false} ;
         T001Q10_A849ImportaDetalleTClave = new string[] {""} ;
         T001Q10_n849ImportaDetalleTClave = new bool[] {false} ;
         T001Q10_A850ImportaDetalleTConcepto = new string[] {""} ;
         T001Q10_n850ImportaDetalleTConcepto = new bool[] {false} ;
         T001Q10_A851ImportaDetalleTTipoSat = new string[] {""} ;
         T001Q10_n851ImportaDetalleTTipoSat = new bool[] {false} ;
         T001Q10_A852ImportaDetalleTImporte = new decimal[1] ;
         T001Q10_n852ImportaDetalleTImporte = new bool[] {false} ;
         T001Q10_A853ImportaDetalleTImporteGravado = new decimal[1] ;
         T001Q10_n853ImportaDetalleTImporteGravado = new bool[] {false} ;
         T001Q10_A854ImportaDetalleTImporteExento = new decimal[1] ;
         T001Q10_n854ImportaDetalleTImporteExento = new bool[] {false} ;
         T001Q10_A855ImportaDetalleTIDReferencia = new int[1] ;
         T001Q10_n855ImportaDetalleTIDReferencia = new bool[] {false} ;
         T001Q10_A856ImportaDetalleTTipoMov = new string[] {""} ;
         T001Q10_n856ImportaDetalleTTipoMov = new bool[] {false} ;
         T001Q10_A857ImportaDetalleTConsecutivoIDRef = new int[1] ;
         T001Q10_n857ImportaDetalleTConsecutivoIDRef = new bool[] {false} ;
         T001Q10_A858ImportaDetalleTIDx = new int[1] ;
         T001Q10_A859ImportaDetalleTNumProceso = new string[] {""} ;
         T001Q10_n859ImportaDetalleTNumProceso = new bool[] {false} ;
         T001Q10_A860ImportaDetalleTEstatus = new int[1] ;
         T001Q10_n860ImportaDetalleTEstatus = new bool[] {false} ;
         T001Q10_A861ImportaDetalleTRefConteo = new int[1] ;
         T001Q10_n861ImportaDetalleTRefConteo = new bool[] {false} ;
         T001Q10_A862ImportaDetalleTHorasExtrasDias = new int[1] ;
         T001Q10_n862ImportaDetalleTHorasExtrasDias = new bool[] {false} ;
         T001Q10_A863ImportaDetalleTHorasExtrasTipo = new string[] {""} ;
         T001Q10_n863ImportaDetalleTHorasExtrasTipo = new bool[] {false} ;
         T001Q10_A864ImportaDetalleTHorasExtrasCantidad = new int[1] ;
         T001Q10_n864ImportaDetalleTHorasExtrasCantidad = new bool[] {false} ;
         T001Q10_A865ImportaDetalleTIncapacidadDias = new int[1] ;
         T001Q10_n865ImportaDetalleTIncapacidadDias = new bool[] {false} ;
         T001Q10_A866ImportaDetalleTIncapacidadTipo = new string[] {""} ;
         T001Q10_n866ImportaDetalleTIncapacidadTipo = new bool[] {false} ;
         T001Q10_A867ImportaDetalleTRecibo = new string[] {""} ;
         T001Q10_n867ImportaDetalleTRecibo = new bool[] {false} ;
         T001Q10_A888ImportaDetalleTotalPagado = new decimal[1] ;
         T001Q10_n888ImportaDetalleTotalPagado = new bool[] {false} ;
         T001Q10_A884ImportaDetalleNumAniosSer = new short[1] ;
         T001Q10_n884ImportaDetalleNumAniosSer = new bool[] {false} ;
         T001Q10_A885ImportaDetalleUSMO = new decimal[1] ;
         T001Q10_n885ImportaDetalleUSMO = new bool[] {false} ;
         T001Q10_A886ImportaDetalleIngresoAcu = new decimal[1] ;
         T001Q10_n886ImportaDetalleIngresoAcu = new bool[] {false} ;
         T001Q10_A887ImportaDetalleIngresoNoAcu = new decimal[1] ;
         T001Q10_n887ImportaDetalleIngresoNoAcu = new bool[] {false} ;
         T001Q10_A766ImportaEncabezadoId = new int[1] ;
         // T001Q14 holds another A766/A840 pair. In the provider array its entry comes right after
         // three empty entries, so its position is fixed by the entries before it.
         T001Q14_A766ImportaEncabezadoId = new int[1] ;
         T001Q14_A840ImportaDetalleId = new int[1] ;
         // sDynURL and FormProcess start as empty strings like the other string fields.
         sDynURL = "";
         FormProcess = "";
         // GXt_char1, GXt_char2 and GXt_char3 are string scratch fields. They are cleared here so
         // they never start out null.
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char3 = "";
         // T001Q15 allocates only the A766ImportaEncabezadoId buffer. It is the last entry in the
         // provider array.
         T001Q15_A766ImportaEncabezadoId = new int[1] ;
         // isValidOutput gets a new, empty GxUnknownObjectCollection on each initialization, so
         // items added to it are not shared with another instance.
         isValidOutput = new GxUnknownObjectCollection();
         // The jagged array passed to DataStoreProvider is positional: entry 0 holds the T001Q2
         // buffers, then entries for T001Q3 through T001Q10 in order, then three empty entries,
         // then T001Q14 and T001Q15, for fourteen entries in all. The empty entries bind no output
         // buffers. Inserting or removing an entry shifts the index of every later one, so T001Q14
         // would no longer sit at index 12. Within each entry the value and flag arrays also keep
         // a fixed order, with A888 listed before A884 through A887, so reordering them moves
         // buffers to different positions.
         pr_default = new DataStoreProvider( context, new GeneXus.Programs.importadetalle__default(),
            new Object[][] {
                new Object[] {
               T001Q2_A840ImportaDetalleId, T001Q2_A841ImportaDetalleCveEmpleado, T001Q2_n841ImportaDetalleCveEmpleado, T001Q2_A842ImportaDetalleRFC, T001Q2_n842ImportaDetalleRFC, T001Q2_A843ImportaDetalleTNumEmpleado, T001Q2_n843ImportaDetalleTNumEmpleado, T001Q2_A844ImportaDetalleTNumPlaza, T001Q2_n844ImportaDetalleTNumPlaza, T001Q2_A845ImportaDetalleTCantidad,
               T001Q2_n845ImportaDetalleTCantidad, T001Q2_A846ImportaDetalleTUnidad, T001Q2_n846ImportaDetalleTUnidad, T001Q2_A847ImportaDetalleTValorUnitario, T001Q2_n847ImportaDetalleTValorUnitario, T001Q2_A848ImportaDetalleTTipoIndicador, T001Q2_n848ImportaDetalleTTipoIndicador, T001Q2_A849ImportaDetalleTClave, T001Q2_n849ImportaDetalleTClave, T001Q2_A850ImportaDetalleTConcepto,
               T001Q2_n850ImportaDetalleTConcepto, T001Q2_A851ImportaDetalleTTipoSat, T001Q2_n851ImportaDetalleTTipoSat, T001Q2_A852ImportaDetalleTImporte, T001Q2_n852ImportaDetalleTImporte, T001Q2_A853ImportaDetalleTImporteGravado, T001Q2_n853ImportaDetalleTImporteGravado, T001Q2_A854ImportaDetalleTImporteExento, T001Q2_n854ImportaDetalleTImporteExento, T001Q2_A855ImportaDetalleTIDReferencia,
               T001Q2_n855ImportaDetalleTIDReferencia, T001Q2_A856ImportaDetalleTTipoMov, T001Q2_n856ImportaDetalleTTipoMov, T001Q2_A857ImportaDetalleTConsecutivoIDRef, T001Q2_n857ImportaDetalleTConsecutivoIDRef, T001Q2_A858ImportaDetalleTIDx, T001Q2_A859ImportaDetalleTNumProceso, T001Q2_n859ImportaDetalleTNumProceso, T001Q2_A860ImportaDetalleTEstatus, T001Q2_n860ImportaDetalleTEstatus,
               T001Q2_A861ImportaDetalleTRefConteo, T001Q2_n861ImportaDetalleTRefConteo, T001Q2_A862ImportaDetalleTHorasExtrasDias, T001Q2_n862ImportaDetalleTHorasExtrasDias, T001Q2_A863ImportaDetalleTHorasExtrasTipo, T001Q2_n863ImportaDetalleTHorasExtrasTipo, T001Q2_A864ImportaDetalleTHorasExtrasCantidad, T001Q2_n864ImportaDetalleTHorasExtrasCantidad, T001Q2_A865ImportaDetalleTIncapacidadDias, T001Q2_n865ImportaDetalleTIncapacidadDias,
               T001Q2_A866ImportaDetalleTIncapacidadTipo, T001Q2_n866ImportaDetalleTIncapacidadTipo, T001Q2_A867ImportaDetalleTRecibo, T001Q2_n867ImportaDetalleTRecibo, T001Q2_A888ImportaDetalleTotalPagado, T001Q2_n888ImportaDetalleTotalPagado, T001Q2_A884ImportaDetalleNumAniosSer, T001Q2_n884ImportaDetalleNumAniosSer, T001Q2_A885ImportaDetalleUSMO, T001Q2_n885ImportaDetalleUSMO,
               T001Q2_A886ImportaDetalleIngresoAcu, T001Q2_n886ImportaDetalleIngresoAcu, T001Q2_A887ImportaDetalleIngresoNoAcu, T001Q2_n887ImportaDetalleIngresoNoAcu, T001Q2_A766ImportaEncabezadoId
               }
               , new Object[] {
               T001Q3_A840ImportaDetalleId, T001Q3_A841ImportaDetalleCveEmpleado, T001Q3_n841ImportaDetalleCveEmpleado, T001Q3_A842ImportaDetalleRFC, T001Q3_n842ImportaDetalleRFC, T001Q3_A843ImportaDetalleTNumEmpleado, T001Q3_n843ImportaDetalleTNumEmpleado, T001Q3_A844ImportaDetalleTNumPlaza, T001Q3_n844ImportaDetalleTNumPlaza, T001Q3_A845ImportaDetalleTCantidad,
               T001Q3_n845ImportaDetalleTCantidad, T001Q3_A846ImportaDetalleTUnidad, T001Q3_n846ImportaDetalleTUnidad, T001Q3_A847ImportaDetalleTValorUnitario, T001Q3_n847ImportaDetalleTValorUnitario, T001Q3_A848ImportaDetalleTTipoIndicador, T001Q3_n848ImportaDetalleTTipoIndicador, T001Q3_A849ImportaDetalleTClave, T001Q3_n849ImportaDetalleTClave, T001Q3_A850ImportaDetalleTConcepto,
               T001Q3_n850ImportaDetalleTConcepto, T001Q3_A851ImportaDetalleTTipoSat, T001Q3_n851ImportaDetalleTTipoSat, T001Q3_A852ImportaDetalleTImporte, T001Q3_n852ImportaDetalleTImporte, T001Q3_A853ImportaDetalleTImporteGravado, T001Q3_n853ImportaDetalleTImporteGravado, T001Q3_A854ImportaDetalleTImporteExento, T001Q3_n854ImportaDetalleTImporteExento, T001Q3_A855ImportaDetalleTIDReferencia,
               T001Q3_n855ImportaDetalleTIDReferencia, T001Q3_A856ImportaDetalleTTipoMov, T001Q3_n856ImportaDetalleTTipoMov, T001Q3_A857ImportaDetalleTConsecutivoIDRef, T001Q3_n857ImportaDetalleTConsecutivoIDRef, T001Q3_A858ImportaDetalleTIDx, T001Q3_A859ImportaDetalleTNumProceso, T001Q3_n859ImportaDetalleTNumProceso, T001Q3_A860ImportaDetalleTEstatus, T001Q3_n860ImportaDetalleTEstatus,
               T001Q3_A861ImportaDetalleTRefConteo, T001Q3_n861ImportaDetalleTRefConteo, T001Q3_A862ImportaDetalleTHorasExtrasDias, T001Q3_n862ImportaDetalleTHorasExtrasDias, T001Q3_A863ImportaDetalleTHorasExtrasTipo, T001Q3_n863ImportaDetalleTHorasExtrasTipo, T001Q3_A864ImportaDetalleTHorasExtrasCantidad, T001Q3_n864ImportaDetalleTHorasExtrasCantidad, T001Q3_A865ImportaDetalleTIncapacidadDias, T001Q3_n865ImportaDetalleTIncapacidadDias,
               T001Q3_A866ImportaDetalleTIncapacidadTipo, T001Q3_n866ImportaDetalleTIncapacidadTipo, T001Q3_A867ImportaDetalleTRecibo, T001Q3_n867ImportaDetalleTRecibo, T001Q3_A888ImportaDetalleTotalPagado, T001Q3_n888ImportaDetalleTotalPagado, T001Q3_A884ImportaDetalleNumAniosSer, T001Q3_n884ImportaDetalleNumAniosSer, T001Q3_A885ImportaDetalleUSMO, T001Q3_n885ImportaDetalleUSMO,
               T001Q3_A886ImportaDetalleIngresoAcu, T001Q3_n886ImportaDetalleIngresoAcu, T001Q3_A887ImportaDetalleIngresoNoAcu, T001Q3_n887ImportaDetalleIngresoNoAcu, T001Q3_A766ImportaEncabezadoId
               }
               , new Object[] {
               T001Q4_A766ImportaEncabezadoId
               }
               , new Object[] {
               T001Q5_A840ImportaDetalleId, T001Q5_A841ImportaDetalleCveEmpleado, T001Q5_n841ImportaDetalleCveEmpleado, T001Q5_A842ImportaDetalleRFC, T001Q5_n842ImportaDetalleRFC, T001Q5_A843ImportaDetalleTNumEmpleado, T001Q5_n843ImportaDetalleTNumEmpleado, T001Q5_A844ImportaDetalleTNumPlaza, T001Q5_n844ImportaDetalleTNumPlaza, T001Q5_A845ImportaDetalleTCantidad,
               T001Q5_n845ImportaDetalleTCantidad, T001Q5_A846ImportaDetalleTUnidad, T001Q5_n846ImportaDetalleTUnidad, T001Q5_A847ImportaDetalleTValorUnitario, T001Q5_n847ImportaDetalleTValorUnitario, T001Q5_A848ImportaDetalleTTipoIndicador, T001Q5_n848ImportaDetalleTTipoIndicador, T001Q5_A849ImportaDetalleTClave, T001Q5_n849ImportaDetalleTClave, T001Q5_A850ImportaDetalleTConcepto,
               T001Q5_n850ImportaDetalleTConcepto, T001Q5_A851ImportaDetalleTTipoSat, T001Q5_n851ImportaDetalleTTipoSat, T001Q5_A852ImportaDetalleTImporte, T001Q5_n852ImportaDetalleTImporte, T001Q5_A853ImportaDetalleTImporteGravado, T001Q5_n853ImportaDetalleTImporteGravado, T001Q5_A854ImportaDetalleTImporteExento, T001Q5_n854ImportaDetalleTImporteExento, T001Q5_A855ImportaDetalleTIDReferencia,
               T001Q5_n855ImportaDetalleTIDReferencia, T001Q5_A856ImportaDetalleTTipoMov, T001Q5_n856ImportaDetalleTTipoMov, T001Q5_A857ImportaDetalleTConsecutivoIDRef, T001Q5_n857ImportaDetalleTConsecutivoIDRef, T001Q5_A858ImportaDetalleTIDx, T001Q5_A859ImportaDetalleTNumProceso, T001Q5_n859ImportaDetalleTNumProceso, T001Q5_A860ImportaDetalleTEstatus, T001Q5_n860ImportaDetalleTEstatus,
               T001Q5_A861ImportaDetalleTRefConteo, T001Q5_n861ImportaDetalleTRefConteo, T001Q5_A862ImportaDetalleTHorasExtrasDias, T001Q5_n862ImportaDetalleTHorasExtrasDias, T001Q5_A863ImportaDetalleTHorasExtrasTipo, T001Q5_n863ImportaDetalleTHorasExtrasTipo, T001Q5_A864ImportaDetalleTHorasExtrasCantidad, T001Q5_n864ImportaDetalleTHorasExtrasCantidad, T001Q5_A865ImportaDetalleTIncapacidadDias, T001Q5_n865ImportaDetalleTIncapacidadDias,
               T001Q5_A866ImportaDetalleTIncapacidadTipo, T001Q5_n866ImportaDetalleTIncapacidadTipo, T001Q5_A867ImportaDetalleTRecibo, T001Q5_n867ImportaDetalleTRecibo, T001Q5_A888ImportaDetalleTotalPagado, T001Q5_n888ImportaDetalleTotalPagado, T001Q5_A884ImportaDetalleNumAniosSer, T001Q5_n884ImportaDetalleNumAniosSer, T001Q5_A885ImportaDetalleUSMO, T001Q5_n885ImportaDetalleUSMO,
               T001Q5_A886ImportaDetalleIngresoAcu, T001Q5_n886ImportaDetalleIngresoAcu, T001Q5_A887ImportaDetalleIngresoNoAcu, T001Q5_n887ImportaDetalleIngresoNoAcu, T001Q5_A766ImportaEncabezadoId
               }
               , new Object[] {
               T001Q6_A766ImportaEncabezadoId
               }
               , new Object[] {
               T001Q7_A766ImportaEncabezadoId, T001Q7_A840ImportaDetalleId
               }
               , new Object[] {
               T001Q8_A766ImportaEncabezadoId, T001Q8_A840ImportaDetalleId
               }
               , new Object[] {
               T001Q9_A766ImportaEncabezadoId, T001Q9_A840ImportaDetalleId
               }
               , new Object[] {
               T001Q10_A840ImportaDetalleId, T001Q10_A841ImportaDetalleCveEmpleado, T001Q10_n841ImportaDetalleCveEmpleado, T001Q10_A842ImportaDetalleRFC, T001Q10_n842ImportaDetalleRFC, T001Q10_A843ImportaDetalleTNumEmpleado, T001Q10_n843ImportaDetalleTNumEmpleado, T001Q10_A844ImportaDetalleTNumPlaza, T001Q10_n844ImportaDetalleTNumPlaza, T001Q10_A845ImportaDetalleTCantidad,
               T001Q10_n845ImportaDetalleTCantidad, T001Q10_A846ImportaDetalleTUnidad, T001Q10_n846ImportaDetalleTUnidad, T001Q10_A847ImportaDetalleTValorUnitario, T001Q10_n847ImportaDetalleTValorUnitario, T001Q10_A848ImportaDetalleTTipoIndicador, T001Q10_n848ImportaDetalleTTipoIndicador, T001Q10_A849ImportaDetalleTClave, T001Q10_n849ImportaDetalleTClave, T001Q10_A850ImportaDetalleTConcepto,
               T001Q10_n850ImportaDetalleTConcepto, T001Q10_A851ImportaDetalleTTipoSat, T001Q10_n851ImportaDetalleTTipoSat, T001Q10_A852ImportaDetalleTImporte, T001Q10_n852ImportaDetalleTImporte, T001Q10_A853ImportaDetalleTImporteGravado, T001Q10_n853ImportaDetalleTImporteGravado, T001Q10_A854ImportaDetalleTImporteExento, T001Q10_n854ImportaDetalleTImporteExento, T001Q10_A855ImportaDetalleTIDReferencia,
               T001Q10_n855ImportaDetalleTIDReferencia, T001Q10_A856ImportaDetalleTTipoMov, T001Q10_n856ImportaDetalleTTipoMov, T001Q10_A857ImportaDetalleTConsecutivoIDRef, T001Q10_n857ImportaDetalleTConsecutivoIDRef, T001Q10_A858ImportaDetalleTIDx, T001Q10_A859ImportaDetalleTNumProceso, T001Q10_n859ImportaDetalleTNumProceso, T001Q10_A860ImportaDetalleTEstatus, T001Q10_n860ImportaDetalleTEstatus,
               T001Q10_A861ImportaDetalleTRefConteo, T001Q10_n861ImportaDetalleTRefConteo, T001Q10_A862ImportaDetalleTHorasExtrasDias, T001Q10_n862ImportaDetalleTHorasExtrasDias, T001Q10_A863ImportaDetalleTHorasExtrasTipo, T001Q10_n863ImportaDetalleTHorasExtrasTipo, T001Q10_A864ImportaDetalleTHorasExtrasCantidad, T001Q10_n864ImportaDetalleTHorasExtrasCantidad, T001Q10_A865ImportaDetalleTIncapacidadDias, T001Q10_n865ImportaDetalleTIncapacidadDias,
               T001Q10_A866ImportaDetalleTIncapacidadTipo, T001Q10_n866ImportaDetalleTIncapacidadTipo, T001Q10_A867ImportaDetalleTRecibo, T001Q10_n867ImportaDetalleTRecibo, T001Q10_A888ImportaDetalleTotalPagado, T001Q10_n888ImportaDetalleTotalPagado, T001Q10_A884ImportaDetalleNumAniosSer, T001Q10_n884ImportaDetalleNumAniosSer, T001Q10_A885ImportaDetalleUSMO, T001Q10_n885ImportaDetalleUSMO,
               T001Q10_A886ImportaDetalleIngresoAcu, T001Q10_n886ImportaDetalleIngresoAcu, T001Q10_A887ImportaDetalleIngresoNoAcu, T001Q10_n887ImportaDetalleIngresoNoAcu, T001Q10_A766ImportaEncabezadoId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001Q14_A766ImportaEncabezadoId, T001Q14_A840ImportaDetalleId
               }
               , new Object[] {
               T001Q15_A766ImportaEncabezadoId
               }
            }
         );
      }

   }

}
