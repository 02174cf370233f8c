/*
 * Resets every piece of per-request state that a web form for process-progress records depends on,
 * then builds the data store provider that fills that state from the database. Field values, their
 * Z-prefixed copies, the page's label and button strings, and scratch strings are all set back to
 * empty text or DateTime.MinValue. For each data statement, single-element arrays are allocated to
 * act as output buffers, with bool arrays flagging null columns beside each value. Those same
 * array objects are then handed to the provider, so any row it reads lands directly in fields that
 * the rest of the page code can read. Everything here must finish before the page first uses
 * pr_default or any buffer.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class procesossistema : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// The order in this method matters: every buffer array must exist before the provider is
      /// constructed at the end, because the provider captures the array references themselves. If
      /// a buffer field were reassigned to a new array after that point, the provider would go on
      /// writing into the old array, and the field would no longer see query results.
      /// </summary>
      public override void initialize( )
      {
         // These start as empty strings rather than null. A check against "" is therefore true on
         // a fresh form instead of failing the way a comparison with null would, and string
         // methods can be called without a null guard.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The status text joins the other textual attributes in starting empty. Its Z-prefixed
         // copy and its nullable query buffers are reset further down, using the same empty value.
         A299PorcentajeAvanceProcesosStatus = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Each call replaces the form with a brand-new GXWebForm, so nothing set on an earlier
         // form object carries over once initialize has run.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         // Each visible control has its own _Jsonclick string, and all of them begin empty.
         // Nothing in this method gives any of them content.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         lblTextblockporcentajeavanceprocesosid_Jsonclick = "";
         // The Id attribute is text and starts empty. It is the one column that has no null flag
         // in any of the query buffers below, so the code never treats it as a nullable value.
         A288PorcentajeAvanceProcesosId = "";
         lblTextblockporcentajeavanceprocesosdescripcion_Jsonclick = "";
         A289PorcentajeAvanceProcesosDescripcion = "";
         lblTextblockporcentajeavanceprocesosobjeto_Jsonclick = "";
         A290PorcentajeAvanceProcesosObjeto = "";
         lblTextblockporcentajeavanceprocesostotalregistros_Jsonclick = "";
         // Only the labels are reset for the total, record-count, percentage and numeric-reference
         // attributes. Their numeric values get no assignment in this method, so they keep
         // whatever they already held, which on a new instance is the field default of zero.
         lblTextblockporcentajeavanceprocesosnoregistros_Jsonclick = "";
         lblTextblockporcentajeavanceprocesosporcentaje_Jsonclick = "";
         lblTextblockporcentajeavanceprocesosreferencianumerica_Jsonclick = "";
         lblTextblockporcentajeavanceprocesosreferenciacaracter_Jsonclick = "";
         A295PorcentajeAvanceProcesosReferenciaCaracter = "";
         lblTextblockporcentajeavanceprocesosfechahorainicio_Jsonclick = "";
         // DateTime cannot be null, so both date attributes use DateTime.MinValue as their
         // starting value. The same sentinel is used for the matching Z copies and the query
         // buffers.
         A296PorcentajeAvanceProcesosFechaHoraInicio = (DateTime)(DateTime.MinValue);
         lblTextblockporcentajeavanceprocesosfechahoraultima_Jsonclick = "";
         A297PorcentajeAvanceProcesosFechaHoraUltima = (DateTime)(DateTime.MinValue);
         lblTextblockporcentajeavanceprocesosusuario_Jsonclick = "";
         A298PorcentajeAvanceProcesosUsuario = "";
         lblTextblockporcentajeavanceprocesosstatus_Jsonclick = "";
         lblTextblockporcentajeavanceprocesosobservaciones_Jsonclick = "";
         A300PorcentajeAvanceProcesosObservaciones = "";
         lblTextblockporcentajeavanceprocesostiempotranscurrido_Jsonclick = "";
         A301PorcentajeAvanceProcesosTiempoTranscurrido = "";
         lblTextblockporcentajeavanceprocesostiempoaproximado_Jsonclick = "";
         A302PorcentajeAvanceProcesosTiempoAproximado = "";
         // Every navigation and action image button comes as a pair of strings, one for the button
         // and one for its separator, and both are reset here.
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
         // The Z-prefixed fields mirror the A-prefixed attributes one for one and are reset to the
         // same empty values. Straight after initialize, comparing an attribute with its Z copy
         // therefore finds the two equal.
         Z288PorcentajeAvanceProcesosId = "";
         Z289PorcentajeAvanceProcesosDescripcion = "";
         Z290PorcentajeAvanceProcesosObjeto = "";
         Z295PorcentajeAvanceProcesosReferenciaCaracter = "";
         Z296PorcentajeAvanceProcesosFechaHoraInicio = (DateTime)(DateTime.MinValue);
         Z297PorcentajeAvanceProcesosFechaHoraUltima = (DateTime)(DateTime.MinValue);
         Z298PorcentajeAvanceProcesosUsuario = "";
         Z299PorcentajeAvanceProcesosStatus = "";
         Z301PorcentajeAvanceProcesosTiempoTranscurrido = "";
         Z302PorcentajeAvanceProcesosTiempoAproximado = "";
         // The mode and the event-parsing strings all start empty, so a new request begins with no
         // mode selected and no pending event, row or grid identifier.
         Gx_mode = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // This last Z copy, for the observations text, completes the mirror set started above. It
         // too is reset to the empty string, like its A-prefixed attribute.
         Z300PorcentajeAvanceProcesosObservaciones = "";
         // Query buffers for statement T000X4 start here. new decimal[1] has exactly one element,
         // which starts at zero, and that element is the slot a fetched value is written into.
         T000X4_A293PorcentajeAvanceProcesosPorcentaje = new decimal[1] ;
         // Each nullable column comes with a one-element bool array that starts false, so a buffer
         // that has not been filled yet reads as holding a non-null default.
         T000X4_n293PorcentajeAvanceProcesosPorcentaje = new bool[] {false} ;
         // The Id buffer has no null-flag partner, which matches the Id attribute being the one
         // column handled as never null.
         T000X4_A288PorcentajeAvanceProcesosId = new string[] {""} ;
         T000X4_A289PorcentajeAvanceProcesosDescripcion = new string[] {""} ;
         T000X4_n289PorcentajeAvanceProcesosDescripcion = new bool[] {false} ;
         T000X4_A290PorcentajeAvanceProcesosObjeto = new string[] {""} ;
         T000X4_n290PorcentajeAvanceProcesosObjeto = new bool[] {false} ;
         // The count and reference columns use long[1], so their default slot value is 0 until a
         // row is read into them.
         T000X4_A291PorcentajeAvanceProcesosTotalRegistros = new long[1] ;
         T000X4_n291PorcentajeAvanceProcesosTotalRegistros = new bool[] {false} ;
         T000X4_A292PorcentajeAvanceProcesosNoRegistros = new long[1] ;
         T000X4_n292PorcentajeAvanceProcesosNoRegistros = new bool[] {false} ;
         T000X4_A294PorcentajeAvanceProcesosReferenciaNumerica = new long[1] ;
         T000X4_n294PorcentajeAvanceProcesosReferenciaNumerica = new bool[] {false} ;
         T000X4_A295PorcentajeAvanceProcesosReferenciaCaracter = new string[] {""} ;
         T000X4_n295PorcentajeAvanceProcesosReferenciaCaracter = new bool[] {false} ;
         // The date buffers start at DateTime.MinValue with false flags, the same pairing used for
         // the date attributes.
         T000X4_A296PorcentajeAvanceProcesosFechaHoraInicio = new DateTime[] {DateTime.MinValue} ;
         T000X4_n296PorcentajeAvanceProcesosFechaHoraInicio = new bool[] {false} ;
         T000X4_A297PorcentajeAvanceProcesosFechaHoraUltima = new DateTime[] {DateTime.MinValue} ;
         T000X4_n297PorcentajeAvanceProcesosFechaHoraUltima = new bool[] {false} ;
         T000X4_A298PorcentajeAvanceProcesosUsuario = new string[] {""} ;
         T000X4_n298PorcentajeAvanceProcesosUsuario = new bool[] {false} ;
         T000X4_A299PorcentajeAvanceProcesosStatus = new string[] {""} ;
         T000X4_n299PorcentajeAvanceProcesosStatus = new bool[] {false} ;
         T000X4_A300PorcentajeAvanceProcesosObservaciones = new string[] {""} ;
         T000X4_n300PorcentajeAvanceProcesosObservaciones = new bool[] {false} ;
         T000X4_A301PorcentajeAvanceProcesosTiempoTranscurrido = new string[] {""} ;
         T000X4_n301PorcentajeAvanceProcesosTiempoTranscurrido = new bool[] {false} ;
         T000X4_A302PorcentajeAvanceProcesosTiempoAproximado = new string[] {""} ;
         T000X4_n302PorcentajeAvanceProcesosTiempoAproximado = new bool[] {false} ;
         // T000X5 gets only an Id buffer. Whatever that statement returns, this code keeps only
         // the key column from it.
         T000X5_A288PorcentajeAvanceProcesosId = new string[] {""} ;
         // T000X3 uses the same fifteen-column layout as T000X4: one value array per attribute,
         // plus a flag array for each of the fourteen columns other than the Id.
         T000X3_A293PorcentajeAvanceProcesosPorcentaje = new decimal[1] ;
         T000X3_n293PorcentajeAvanceProcesosPorcentaje = new bool[] {false} ;
         T000X3_A288PorcentajeAvanceProcesosId = new string[] {""} ;
         T000X3_A289PorcentajeAvanceProcesosDescripcion = new string[] {""} ;
         T000X3_n289PorcentajeAvanceProcesosDescripcion = new bool[] {false} ;
         T000X3_A290PorcentajeAvanceProcesosObjeto = new string[] {""} ;
         T000X3_n290PorcentajeAvanceProcesosObjeto = new bool[] {false} ;
         T000X3_A291PorcentajeAvanceProcesosTotalRegistros = new long[1] ;
         T000X3_n291PorcentajeAvanceProcesosTotalRegistros = new bool[] {false} ;
         T000X3_A292PorcentajeAvanceProcesosNoRegistros = new long[1] ;
         T000X3_n292PorcentajeAvanceProcesosNoRegistros = new bool[] {false} ;
         T000X3_A294PorcentajeAvanceProcesosReferenciaNumerica = new long[1] ;
         T000X3_n294PorcentajeAvanceProcesosReferenciaNumerica = new bool[] {false} ;
         T000X3_A295PorcentajeAvanceProcesosReferenciaCaracter = new string[] {""} ;
         T000X3_n295PorcentajeAvanceProcesosReferenciaCaracter = new bool[] {false} ;
         T000X3_A296PorcentajeAvanceProcesosFechaHoraInicio = new DateTime[] {DateTime.MinValue} ;
         T000X3_n296PorcentajeAvanceProcesosFechaHoraInicio = new bool[] {false} ;
         T000X3_A297PorcentajeAvanceProcesosFechaHoraUltima = new DateTime[] {DateTime.MinValue} ;
         T000X3_n297PorcentajeAvanceProcesosFechaHoraUltima = new bool[] {false} ;
         T000X3_A298PorcentajeAvanceProcesosUsuario = new string[] {""} ;
         T000X3_n298PorcentajeAvanceProcesosUsuario = new bool[] {false} ;
         T000X3_A299PorcentajeAvanceProcesosStatus = new string[] {""} ;
         T000X3_n299PorcentajeAvanceProcesosStatus = new bool[] {false} ;
         T000X3_A300PorcentajeAvanceProcesosObservaciones = new string[] {""} ;
         T000X3_n300PorcentajeAvanceProcesosObservaciones = new bool[] {false} ;
         T000X3_A301PorcentajeAvanceProcesosTiempoTranscurrido = new string[] {""} ;
         T000X3_n301PorcentajeAvanceProcesosTiempoTranscurrido = new bool[] {false} ;
         T000X3_A302PorcentajeAvanceProcesosTiempoAproximado = new string[] {""} ;
         T000X3_n302PorcentajeAvanceProcesosTiempoAproximado = new bool[] {false} ;
         // sMode31 starts empty alongside Gx_mode.
         sMode31 = "";
         // T000X6 and T000X7, like T000X5, each carry only an Id buffer.
         T000X6_A288PorcentajeAvanceProcesosId = new string[] {""} ;
         T000X7_A288PorcentajeAvanceProcesosId = new string[] {""} ;
         // T000X8 repeats the full fifteen-value, fourteen-flag layout used by T000X3 and T000X4.
         T000X8_A293PorcentajeAvanceProcesosPorcentaje = new decimal[1] ;
         T000X8_n293PorcentajeAvanceProcesosPorcentaje = new bool[] {false} ;
         T000X8_A288PorcentajeAvanceProcesosId = new string[] {""} ;
         T000X8_A289PorcentajeAvanceProcesosDescripcion = new string[] {""} ;
         T000X8_n289PorcentajeAvanceProcesosDescripcion = new bool[] {false} ;
         T000X8_A290PorcentajeAvanceProcesosObjeto = new string[] {""} ;
         T000X8_n290PorcentajeAvanceProcesosObjeto = new bool[] {false} ;
         T000X8_A291PorcentajeAvanceProcesosTotalRegistros = new long[1] ;
         T000X8_n291PorcentajeAvanceProcesosTotalRegistros = new bool[] {false} ;
         T000X8_A292PorcentajeAvanceProcesosNoRegistros = new long[1] ;
         T000X8_n292PorcentajeAvanceProcesosNoRegistros = new bool[] {false} ;
         T000X8_A294PorcentajeAvanceProcesosReferenciaNumerica = new long[1] ;
         T000X8_n294PorcentajeAvanceProcesosReferenciaNumerica = new bool[] {false} ;
         T000X8_A295PorcentajeAvanceProcesosReferenciaCaracter = new string[] {""} ;
         T000X8_n295PorcentajeAvanceProcesosReferenciaCaracter = new bool[] {false} ;
         T000X8_A296PorcentajeAvanceProcesosFechaHoraInicio = new DateTime[] {DateTime.MinValue} ;
         T000X8_n296PorcentajeAvanceProcesosFechaHoraInicio = new bool[] {false} ;
         T000X8_A297PorcentajeAvanceProcesosFechaHoraUltima = new DateTime[] {DateTime.MinValue} ;
         T000X8_n297PorcentajeAvanceProcesosFechaHoraUltima = new bool[] {false} ;
         T000X8_A298PorcentajeAvanceProcesosUsuario = new string[] {""} ;
         T000X8_n298PorcentajeAvanceProcesosUsuario = new bool[] {false} ;
         T000X8_A299PorcentajeAvanceProcesosStatus = new string[] {""} ;
         T000X8_n299PorcentajeAvanceProcesosStatus = new bool[] {false} ;
         T000X8_A300PorcentajeAvanceProcesosObservaciones = new string[] {""} ;
         T000X8_n300PorcentajeAvanceProcesosObservaciones = new bool[] {false} ;
         T000X8_A301PorcentajeAvanceProcesosTiempoTranscurrido = new string[] {""} ;
         T000X8_n301PorcentajeAvanceProcesosTiempoTranscurrido = new bool[] {false} ;
         T000X8_A302PorcentajeAvanceProcesosTiempoAproximado = new string[] {""} ;
         T000X8_n302PorcentajeAvanceProcesosTiempoAproximado = new bool[] {false} ;
         // T000X12 is the last buffer set and again holds only the Id.
         T000X12_A288PorcentajeAvanceProcesosId = new string[] {""} ;
         // The dynamic URL and form-process strings start empty for each request.
         sDynURL = "";
         FormProcess = "";
         // These three GXt_char fields are scratch strings and are simply cleared here.
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         // A new collection replaces any earlier isValidOutput object, so output from an earlier
         // call is not kept.
         isValidOutput = new GxUnknownObjectCollection();
         // The outer array holds eleven inner arrays, one per statement, in the order T000X2
         // through T000X8, then three empty ones, then T000X12. The full sets list 29 entries
         // each: 15 values plus 14 null flags. Each flag comes right after its value, except the
         // Id, which follows the percentage and has no flag. The single-column sets list only the
         // Id. The three empty slots carry no output buffers. Because these are the same array
         // objects held in the T000X fields, a value the provider puts in element zero can be read
         // through those fields without any copying.
         pr_default = new DataStoreProvider(context, new procesossistema__default(),
            new Object[][] {
                new Object[] {
               T000X2_A293PorcentajeAvanceProcesosPorcentaje, T000X2_n293PorcentajeAvanceProcesosPorcentaje, T000X2_A288PorcentajeAvanceProcesosId, T000X2_A289PorcentajeAvanceProcesosDescripcion, T000X2_n289PorcentajeAvanceProcesosDescripcion, T000X2_A290PorcentajeAvanceProcesosObjeto, T000X2_n290PorcentajeAvanceProcesosObjeto, T000X2_A291PorcentajeAvanceProcesosTotalRegistros, T000X2_n291PorcentajeAvanceProcesosTotalRegistros, T000X2_A292PorcentajeAvanceProcesosNoRegistros,
               T000X2_n292PorcentajeAvanceProcesosNoRegistros, T000X2_A294PorcentajeAvanceProcesosReferenciaNumerica, T000X2_n294PorcentajeAvanceProcesosReferenciaNumerica, T000X2_A295PorcentajeAvanceProcesosReferenciaCaracter, T000X2_n295PorcentajeAvanceProcesosReferenciaCaracter, T000X2_A296PorcentajeAvanceProcesosFechaHoraInicio, T000X2_n296PorcentajeAvanceProcesosFechaHoraInicio, T000X2_A297PorcentajeAvanceProcesosFechaHoraUltima, T000X2_n297PorcentajeAvanceProcesosFechaHoraUltima, T000X2_A298PorcentajeAvanceProcesosUsuario,
               T000X2_n298PorcentajeAvanceProcesosUsuario, T000X2_A299PorcentajeAvanceProcesosStatus, T000X2_n299PorcentajeAvanceProcesosStatus, T000X2_A300PorcentajeAvanceProcesosObservaciones, T000X2_n300PorcentajeAvanceProcesosObservaciones, T000X2_A301PorcentajeAvanceProcesosTiempoTranscurrido, T000X2_n301PorcentajeAvanceProcesosTiempoTranscurrido, T000X2_A302PorcentajeAvanceProcesosTiempoAproximado, T000X2_n302PorcentajeAvanceProcesosTiempoAproximado
               }
               , new Object[] {
               T000X3_A293PorcentajeAvanceProcesosPorcentaje, T000X3_n293PorcentajeAvanceProcesosPorcentaje, T000X3_A288PorcentajeAvanceProcesosId, T000X3_A289PorcentajeAvanceProcesosDescripcion, T000X3_n289PorcentajeAvanceProcesosDescripcion, T000X3_A290PorcentajeAvanceProcesosObjeto, T000X3_n290PorcentajeAvanceProcesosObjeto, T000X3_A291PorcentajeAvanceProcesosTotalRegistros, T000X3_n291PorcentajeAvanceProcesosTotalRegistros, T000X3_A292PorcentajeAvanceProcesosNoRegistros,
               T000X3_n292PorcentajeAvanceProcesosNoRegistros, T000X3_A294PorcentajeAvanceProcesosReferenciaNumerica, T000X3_n294PorcentajeAvanceProcesosReferenciaNumerica, T000X3_A295PorcentajeAvanceProcesosReferenciaCaracter, T000X3_n295PorcentajeAvanceProcesosReferenciaCaracter, T000X3_A296PorcentajeAvanceProcesosFechaHoraInicio, T000X3_n296PorcentajeAvanceProcesosFechaHoraInicio, T000X3_A297PorcentajeAvanceProcesosFechaHoraUltima, T000X3_n297PorcentajeAvanceProcesosFechaHoraUltima, T000X3_A298PorcentajeAvanceProcesosUsuario,
               T000X3_n298PorcentajeAvanceProcesosUsuario, T000X3_A299PorcentajeAvanceProcesosStatus, T000X3_n299PorcentajeAvanceProcesosStatus, T000X3_A300PorcentajeAvanceProcesosObservaciones, T000X3_n300PorcentajeAvanceProcesosObservaciones, T000X3_A301PorcentajeAvanceProcesosTiempoTranscurrido, T000X3_n301PorcentajeAvanceProcesosTiempoTranscurrido, T000X3_A302PorcentajeAvanceProcesosTiempoAproximado, T000X3_n302PorcentajeAvanceProcesosTiempoAproximado
               }
               , new Object[] {
               T000X4_A293PorcentajeAvanceProcesosPorcentaje, T000X4_n293PorcentajeAvanceProcesosPorcentaje, T000X4_A288PorcentajeAvanceProcesosId, T000X4_A289PorcentajeAvanceProcesosDescripcion, T000X4_n289PorcentajeAvanceProcesosDescripcion, T000X4_A290PorcentajeAvanceProcesosObjeto, T000X4_n290PorcentajeAvanceProcesosObjeto, T000X4_A291PorcentajeAvanceProcesosTotalRegistros, T000X4_n291PorcentajeAvanceProcesosTotalRegistros, T000X4_A292PorcentajeAvanceProcesosNoRegistros,
               T000X4_n292PorcentajeAvanceProcesosNoRegistros, T000X4_A294PorcentajeAvanceProcesosReferenciaNumerica, T000X4_n294PorcentajeAvanceProcesosReferenciaNumerica, T000X4_A295PorcentajeAvanceProcesosReferenciaCaracter, T000X4_n295PorcentajeAvanceProcesosReferenciaCaracter, T000X4_A296PorcentajeAvanceProcesosFechaHoraInicio, T000X4_n296PorcentajeAvanceProcesosFechaHoraInicio, T000X4_A297PorcentajeAvanceProcesosFechaHoraUltima, T000X4_n297PorcentajeAvanceProcesosFechaHoraUltima, T000X4_A298PorcentajeAvanceProcesosUsuario,
               T000X4_n298PorcentajeAvanceProcesosUsuario, T000X4_A299PorcentajeAvanceProcesosStatus, T000X4_n299PorcentajeAvanceProcesosStatus, T000X4_A300PorcentajeAvanceProcesosObservaciones, T000X4_n300PorcentajeAvanceProcesosObservaciones, T000X4_A301PorcentajeAvanceProcesosTiempoTranscurrido, T000X4_n301PorcentajeAvanceProcesosTiempoTranscurrido, T000X4_A302PorcentajeAvanceProcesosTiempoAproximado, T000X4_n302PorcentajeAvanceProcesosTiempoAproximado
               }
               , new Object[] {
               T000X5_A288PorcentajeAvanceProcesosId
               }
               , new Object[] {
               T000X6_A288PorcentajeAvanceProcesosId
               }
               , new Object[] {
               T000X7_A288PorcentajeAvanceProcesosId
               }
               , new Object[] {
               T000X8_A293PorcentajeAvanceProcesosPorcentaje, T000X8_n293PorcentajeAvanceProcesosPorcentaje, T000X8_A288PorcentajeAvanceProcesosId, T000X8_A289PorcentajeAvanceProcesosDescripcion, T000X8_n289PorcentajeAvanceProcesosDescripcion, T000X8_A290PorcentajeAvanceProcesosObjeto, T000X8_n290PorcentajeAvanceProcesosObjeto, T000X8_A291PorcentajeAvanceProcesosTotalRegistros, T000X8_n291PorcentajeAvanceProcesosTotalRegistros, T000X8_A292PorcentajeAvanceProcesosNoRegistros,
               T000X8_n292PorcentajeAvanceProcesosNoRegistros, T000X8_A294PorcentajeAvanceProcesosReferenciaNumerica, T000X8_n294PorcentajeAvanceProcesosReferenciaNumerica, T000X8_A295PorcentajeAvanceProcesosReferenciaCaracter, T000X8_n295PorcentajeAvanceProcesosReferenciaCaracter, T000X8_A296PorcentajeAvanceProcesosFechaHoraInicio, T000X8_n296PorcentajeAvanceProcesosFechaHoraInicio, T000X8_A297PorcentajeAvanceProcesosFechaHoraUltima, T000X8_n297PorcentajeAvanceProcesosFechaHoraUltima, T000X8_A298PorcentajeAvanceProcesosUsuario,
               T000X8_n298PorcentajeAvanceProcesosUsuario, T000X8_A299PorcentajeAvanceProcesosStatus, T000X8_n299PorcentajeAvanceProcesosStatus, T000X8_A300PorcentajeAvanceProcesosObservaciones, T000X8_n300PorcentajeAvanceProcesosObservaciones, T000X8_A301PorcentajeAvanceProcesosTiempoTranscurrido, T000X8_n301PorcentajeAvanceProcesosTiempoTranscurrido, T000X8_A302PorcentajeAvanceProcesosTiempoAproximado, T000X8_n302PorcentajeAvanceProcesosTiempoAproximado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000X12_A288PorcentajeAvanceProcesosId
               }
            }
         );
      }
   }
}
