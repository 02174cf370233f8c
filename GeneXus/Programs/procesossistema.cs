/*
 * Serves a web form for process-progress records inside the k2bwwmasterpage3 master page:
 * description, object, record counts, percentage, references, start and last timestamps, user,
 * status, notes and elapsed and estimated times. A request enters through execute, which runs
 * webExecute: it builds the status combo box once, then INITTRN reads and decrypts the first URL
 * parameter to choose between a dynamic call, an Ajax event and a normal page request, and fills
 * the combo box and form metadata. Unless a validity check failed or the request is a dynamic
 * call, the master page then runs with this object as its data area, and Ajax requests get either
 * a JSON body or a redirect. Draw writes the markup through a chain of wb_table methods, whose end
 * continuations close the elements their counterparts opened. Column values, their null flags and
 * control names live in instance fields shared by all these steps.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class procesossistema : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Set to 1 in INITTRN when an Ajax validity check fails; webExecute then skips the master
		/// page and every response step and goes straight to cleanup.
		/// </summary>
		private short GxWebError;
		private short IsConfirmed;
		private short IsModified;
		private short AnyError;
		private short nKeyPressed;
		/// <summary>
		/// webExecute runs createObjects and initialize only while this is zero.
		/// </summary>
		private short initialized;
		private short GX_JID;
		private short RcdFound31;
		private short Gx_BScreen;
		private short gxajaxcallmode;
		private short wbTemp;
		private int trnEnded;
		private int bttBtn_enter_Visible;
		private int bttBtn_cancel_Visible;
		private int bttBtn_delete_Visible;
		private int edtPorcentajeAvanceProcesosId_Enabled;
		private int edtPorcentajeAvanceProcesosDescripcion_Enabled;
		private int edtPorcentajeAvanceProcesosObjeto_Enabled;
		private int edtPorcentajeAvanceProcesosTotalRegistros_Enabled;
		private int edtPorcentajeAvanceProcesosNoRegistros_Enabled;
		private int edtPorcentajeAvanceProcesosPorcentaje_Enabled;
		private int edtPorcentajeAvanceProcesosReferenciaNumerica_Enabled;
		private int edtPorcentajeAvanceProcesosReferenciaCaracter_Enabled;
		private int edtPorcentajeAvanceProcesosFechaHoraInicio_Enabled;
		private int edtPorcentajeAvanceProcesosFechaHoraUltima_Enabled;
		private int edtPorcentajeAvanceProcesosUsuario_Enabled;
		private int edtPorcentajeAvanceProcesosObservaciones_Enabled;
		private int edtPorcentajeAvanceProcesosTiempoTranscurrido_Enabled;
		private int edtPorcentajeAvanceProcesosTiempoAproximado_Enabled;
		private int imgBtn_first_Visible;
		private int imgBtn_first_separator_Visible;
		private int imgBtn_previous_Visible;
		private int imgBtn_previous_separator_Visible;
		private int imgBtn_next_Visible;
		private int imgBtn_next_separator_Visible;
		private int imgBtn_last_Visible;
		private int imgBtn_last_separator_Visible;
		private int imgBtn_select_Visible;
		private int imgBtn_select_separator_Visible;
		private int imgBtn_enter2_Visible;
		private int imgBtn_enter2_Enabled;
		private int imgBtn_enter2_separator_Visible;
		private int imgBtn_cancel2_Visible;
		private int imgBtn_cancel2_separator_Visible;
		private int imgBtn_delete2_Visible;
		private int imgBtn_delete2_Enabled;
		private int imgBtn_delete2_separator_Visible;
		private int idxLst;
		/// <summary>
		/// Current values of the record's numeric columns, held as long, with the percentage held
		/// as decimal just below; each has an n-prefixed flag with the same number.
		/// </summary>
		private long A291PorcentajeAvanceProcesosTotalRegistros ;
		private long A292PorcentajeAvanceProcesosNoRegistros ;
		private long A294PorcentajeAvanceProcesosReferenciaNumerica ;
		/// <summary>
		/// Z-prefixed fields mirror the A-prefixed fields one for one, with the same types.
		/// </summary>
		private long Z291PorcentajeAvanceProcesosTotalRegistros ;
		private long Z292PorcentajeAvanceProcesosNoRegistros ;
		private long Z294PorcentajeAvanceProcesosReferenciaNumerica ;
		private decimal A293PorcentajeAvanceProcesosPorcentaje ;
		private decimal Z293PorcentajeAvanceProcesosPorcentaje ;
		private string sPrefix ;
		private string scmdbuf ;
		/// <summary>
		/// Holds the first URL parameter; INITTRN decrypts it in place and, on a normal request,
		/// restores the raw copy kept in gxfirstwebparm_bkp.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Status code of the record; INITTRN fills it from the combo box when blank, and
		/// n299PorcentajeAvanceProcesosStatus tracks whether it is null.
		/// </summary>
		private string A299PorcentajeAvanceProcesosStatus ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		/// <summary>
		/// Internal names of the HTML controls, passed to the GxWebStd writers and used as element
		/// ids; INITTRN points GX_FocusControl at the Id field's name.
		/// </summary>
		private string edtPorcentajeAvanceProcesosId_Internalname ;
		private string sStyleString ;
		private string tblTablemain_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string grpGroupdata_Internalname ;
		private string tblTable1_Internalname ;
		private string TempTags ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string tblTable2_Internalname ;
		private string lblTextblockporcentajeavanceprocesosid_Internalname ;
		private string lblTextblockporcentajeavanceprocesosid_Jsonclick ;
		private string edtPorcentajeAvanceProcesosId_Jsonclick ;
		private string lblTextblockporcentajeavanceprocesosdescripcion_Internalname ;
		private string lblTextblockporcentajeavanceprocesosdescripcion_Jsonclick ;
		private string A289PorcentajeAvanceProcesosDescripcion ;
		private string edtPorcentajeAvanceProcesosDescripcion_Internalname ;
		private string lblTextblockporcentajeavanceprocesosobjeto_Internalname ;
		private string lblTextblockporcentajeavanceprocesosobjeto_Jsonclick ;
		private string A290PorcentajeAvanceProcesosObjeto ;
		private string edtPorcentajeAvanceProcesosObjeto_Internalname ;
		private string lblTextblockporcentajeavanceprocesostotalregistros_Internalname ;
		private string lblTextblockporcentajeavanceprocesostotalregistros_Jsonclick ;
		private string edtPorcentajeAvanceProcesosTotalRegistros_Internalname ;
		private string edtPorcentajeAvanceProcesosTotalRegistros_Jsonclick ;
		private string lblTextblockporcentajeavanceprocesosnoregistros_Internalname ;
		private string lblTextblockporcentajeavanceprocesosnoregistros_Jsonclick ;
		private string edtPorcentajeAvanceProcesosNoRegistros_Internalname ;
		private string edtPorcentajeAvanceProcesosNoRegistros_Jsonclick ;
		private string lblTextblockporcentajeavanceprocesosporcentaje_Internalname ;
		private string lblTextblockporcentajeavanceprocesosporcentaje_Jsonclick ;
		private string edtPorcentajeAvanceProcesosPorcentaje_Internalname ;
		private string edtPorcentajeAvanceProcesosPorcentaje_Jsonclick ;
		private string lblTextblockporcentajeavanceprocesosreferencianumerica_Internalname ;
		private string lblTextblockporcentajeavanceprocesosreferencianumerica_Jsonclick ;
		private string edtPorcentajeAvanceProcesosReferenciaNumerica_Internalname ;
		private string edtPorcentajeAvanceProcesosReferenciaNumerica_Jsonclick ;
		private string lblTextblockporcentajeavanceprocesosreferenciacaracter_Internalname ;
		private string lblTextblockporcentajeavanceprocesosreferenciacaracter_Jsonclick ;
		private string A295PorcentajeAvanceProcesosReferenciaCaracter ;
		private string edtPorcentajeAvanceProcesosReferenciaCaracter_Internalname ;
		private string edtPorcentajeAvanceProcesosReferenciaCaracter_Jsonclick ;
		private string lblTextblockporcentajeavanceprocesosfechahorainicio_Internalname ;
		private string lblTextblockporcentajeavanceprocesosfechahorainicio_Jsonclick ;
		private string edtPorcentajeAvanceProcesosFechaHoraInicio_Internalname ;
		private string edtPorcentajeAvanceProcesosFechaHoraInicio_Jsonclick ;
		private string lblTextblockporcentajeavanceprocesosfechahoraultima_Internalname ;
		private string lblTextblockporcentajeavanceprocesosfechahoraultima_Jsonclick ;
		private string edtPorcentajeAvanceProcesosFechaHoraUltima_Internalname ;
		private string edtPorcentajeAvanceProcesosFechaHoraUltima_Jsonclick ;
		private string lblTextblockporcentajeavanceprocesosusuario_Internalname ;
		private string lblTextblockporcentajeavanceprocesosusuario_Jsonclick ;
		private string A298PorcentajeAvanceProcesosUsuario ;
		private string edtPorcentajeAvanceProcesosUsuario_Internalname ;
		private string edtPorcentajeAvanceProcesosUsuario_Jsonclick ;
		private string lblTextblockporcentajeavanceprocesosstatus_Internalname ;
		private string lblTextblockporcentajeavanceprocesosstatus_Jsonclick ;
		private string cmbPorcentajeAvanceProcesosStatus_Internalname ;
		private string cmbPorcentajeAvanceProcesosStatus_Jsonclick ;
		private string lblTextblockporcentajeavanceprocesosobservaciones_Internalname ;
		private string lblTextblockporcentajeavanceprocesosobservaciones_Jsonclick ;
		private string edtPorcentajeAvanceProcesosObservaciones_Internalname ;
		private string lblTextblockporcentajeavanceprocesostiempotranscurrido_Internalname ;
		private string lblTextblockporcentajeavanceprocesostiempotranscurrido_Jsonclick ;
		private string A301PorcentajeAvanceProcesosTiempoTranscurrido ;
		private string edtPorcentajeAvanceProcesosTiempoTranscurrido_Internalname ;
		private string edtPorcentajeAvanceProcesosTiempoTranscurrido_Jsonclick ;
		private string lblTextblockporcentajeavanceprocesostiempoaproximado_Internalname ;
		private string lblTextblockporcentajeavanceprocesostiempoaproximado_Jsonclick ;
		private string A302PorcentajeAvanceProcesosTiempoAproximado ;
		private string edtPorcentajeAvanceProcesosTiempoAproximado_Internalname ;
		private string edtPorcentajeAvanceProcesosTiempoAproximado_Jsonclick ;
		private string tblTabletoolbar_Internalname ;
		private string imgBtn_first_Internalname ;
		private string imgBtn_first_Jsonclick ;
		private string imgBtn_first_separator_Internalname ;
		private string imgBtn_first_separator_Jsonclick ;
		private string imgBtn_previous_Internalname ;
		private string imgBtn_previous_Jsonclick ;
		private string imgBtn_previous_separator_Internalname ;
		private string imgBtn_previous_separator_Jsonclick ;
		private string imgBtn_next_Internalname ;
		private string imgBtn_next_Jsonclick ;
		private string imgBtn_next_separator_Internalname ;
		private string imgBtn_next_separator_Jsonclick ;
		private string imgBtn_last_Internalname ;
		private string imgBtn_last_Jsonclick ;
		private string imgBtn_last_separator_Internalname ;
		private string imgBtn_last_separator_Jsonclick ;
		private string imgBtn_select_Internalname ;
		private string imgBtn_select_Jsonclick ;
		private string imgBtn_select_separator_Internalname ;
		private string imgBtn_select_separator_Jsonclick ;
		private string imgBtn_enter2_Internalname ;
		private string imgBtn_enter2_Jsonclick ;
		private string imgBtn_enter2_separator_Internalname ;
		private string imgBtn_enter2_separator_Jsonclick ;
		private string imgBtn_cancel2_Internalname ;
		private string imgBtn_cancel2_Jsonclick ;
		private string imgBtn_cancel2_separator_Internalname ;
		private string imgBtn_cancel2_separator_Jsonclick ;
		private string imgBtn_delete2_Internalname ;
		private string imgBtn_delete2_Jsonclick ;
		private string imgBtn_delete2_separator_Internalname ;
		private string imgBtn_delete2_separator_Jsonclick ;
		private string Z289PorcentajeAvanceProcesosDescripcion ;
		private string Z290PorcentajeAvanceProcesosObjeto ;
		private string Z295PorcentajeAvanceProcesosReferenciaCaracter ;
		private string Z298PorcentajeAvanceProcesosUsuario ;
		private string Z299PorcentajeAvanceProcesosStatus ;
		private string Z301PorcentajeAvanceProcesosTiempoTranscurrido ;
		private string Z302PorcentajeAvanceProcesosTiempoAproximado ;
		private string Gx_mode ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string sMode31 ;
		private string sDynURL ;
		private string FormProcess ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private DateTime A296PorcentajeAvanceProcesosFechaHoraInicio ;
		private DateTime A297PorcentajeAvanceProcesosFechaHoraUltima ;
		private DateTime Z296PorcentajeAvanceProcesosFechaHoraInicio ;
		private DateTime Z297PorcentajeAvanceProcesosFechaHoraUltima ;
		/// <summary>
		/// Reset to false at the start of every INITTRN.
		/// </summary>
		private bool entryPointCalled ;
		/// <summary>
		/// Each n-prefixed flag pairs with the A-prefixed column of the same number; INITTRN clears
		/// the status flag when it assigns a default, so a true flag marks the value as null.
		/// </summary>
		private bool n299PorcentajeAvanceProcesosStatus ;
		private bool wbErr ;
		private bool n289PorcentajeAvanceProcesosDescripcion ;
		private bool n290PorcentajeAvanceProcesosObjeto ;
		private bool n291PorcentajeAvanceProcesosTotalRegistros ;
		private bool n292PorcentajeAvanceProcesosNoRegistros ;
		private bool n293PorcentajeAvanceProcesosPorcentaje ;
		private bool n294PorcentajeAvanceProcesosReferenciaNumerica ;
		private bool n295PorcentajeAvanceProcesosReferenciaCaracter ;
		private bool n296PorcentajeAvanceProcesosFechaHoraInicio ;
		private bool n297PorcentajeAvanceProcesosFechaHoraUltima ;
		private bool n298PorcentajeAvanceProcesosUsuario ;
		private bool n300PorcentajeAvanceProcesosObservaciones ;
		private bool n301PorcentajeAvanceProcesosTiempoTranscurrido ;
		private bool n302PorcentajeAvanceProcesosTiempoAproximado ;
		private bool Gx_longc ;
		/// <summary>
		/// Observaciones and Id are declared apart from the other strings but keep the same A/Z
		/// pairing.
		/// </summary>
		private string A300PorcentajeAvanceProcesosObservaciones ;
		private string Z300PorcentajeAvanceProcesosObservaciones ;
		private string A288PorcentajeAvanceProcesosId ;
		private string Z288PorcentajeAvanceProcesosId ;
		private GxUnknownObjectCollection isValidOutput ;
		/// <summary>
		/// Built per request in webExecute through ClassLoader from its class name; it receives
		/// this page as its data area and renders around it.
		/// </summary>
		private GXMasterPage MasterPageObj ;
		/// <summary>
		/// Both stores are looked up by name on the context in each constructor; the parameterless
		/// constructor first loads the stores into a fresh context.
		/// </summary>
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in createObjects and given its name and three status items in INITTRN.
		/// </summary>
		private GXCombobox cmbPorcentajeAvanceProcesosStatus ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers for the cursor named by the prefix: each column has a typed array, and
		/// every column except the Id also has a bool array carrying its null flag.
		/// </summary>
		private decimal[] T000X4_A293PorcentajeAvanceProcesosPorcentaje ;
		private bool[] T000X4_n293PorcentajeAvanceProcesosPorcentaje ;
		private string[] T000X4_A288PorcentajeAvanceProcesosId ;
		private string[] T000X4_A289PorcentajeAvanceProcesosDescripcion ;
		private bool[] T000X4_n289PorcentajeAvanceProcesosDescripcion ;
		private string[] T000X4_A290PorcentajeAvanceProcesosObjeto ;
		private bool[] T000X4_n290PorcentajeAvanceProcesosObjeto ;
		private long[] T000X4_A291PorcentajeAvanceProcesosTotalRegistros ;
		private bool[] T000X4_n291PorcentajeAvanceProcesosTotalRegistros ;
		private long[] T000X4_A292PorcentajeAvanceProcesosNoRegistros ;
		private bool[] T000X4_n292PorcentajeAvanceProcesosNoRegistros ;
		private long[] T000X4_A294PorcentajeAvanceProcesosReferenciaNumerica ;
		private bool[] T000X4_n294PorcentajeAvanceProcesosReferenciaNumerica ;
		private string[] T000X4_A295PorcentajeAvanceProcesosReferenciaCaracter ;
		private bool[] T000X4_n295PorcentajeAvanceProcesosReferenciaCaracter ;
		private DateTime[] T000X4_A296PorcentajeAvanceProcesosFechaHoraInicio ;
		private bool[] T000X4_n296PorcentajeAvanceProcesosFechaHoraInicio ;
		private DateTime[] T000X4_A297PorcentajeAvanceProcesosFechaHoraUltima ;
		private bool[] T000X4_n297PorcentajeAvanceProcesosFechaHoraUltima ;
		private string[] T000X4_A298PorcentajeAvanceProcesosUsuario ;
		private bool[] T000X4_n298PorcentajeAvanceProcesosUsuario ;
		private string[] T000X4_A299PorcentajeAvanceProcesosStatus ;
		private bool[] T000X4_n299PorcentajeAvanceProcesosStatus ;
		private string[] T000X4_A300PorcentajeAvanceProcesosObservaciones ;
		private bool[] T000X4_n300PorcentajeAvanceProcesosObservaciones ;
		private string[] T000X4_A301PorcentajeAvanceProcesosTiempoTranscurrido ;
		private bool[] T000X4_n301PorcentajeAvanceProcesosTiempoTranscurrido ;
		private string[] T000X4_A302PorcentajeAvanceProcesosTiempoAproximado ;
		private bool[] T000X4_n302PorcentajeAvanceProcesosTiempoAproximado ;
		/// <summary>
		/// These buffers hold only the Id column.
		/// </summary>
		private string[] T000X5_A288PorcentajeAvanceProcesosId ;
		private decimal[] T000X3_A293PorcentajeAvanceProcesosPorcentaje ;
		private bool[] T000X3_n293PorcentajeAvanceProcesosPorcentaje ;
		private string[] T000X3_A288PorcentajeAvanceProcesosId ;
		private string[] T000X3_A289PorcentajeAvanceProcesosDescripcion ;
		private bool[] T000X3_n289PorcentajeAvanceProcesosDescripcion ;
		private string[] T000X3_A290PorcentajeAvanceProcesosObjeto ;
		private bool[] T000X3_n290PorcentajeAvanceProcesosObjeto ;
		private long[] T000X3_A291PorcentajeAvanceProcesosTotalRegistros ;
		private bool[] T000X3_n291PorcentajeAvanceProcesosTotalRegistros ;
		private long[] T000X3_A292PorcentajeAvanceProcesosNoRegistros ;
		private bool[] T000X3_n292PorcentajeAvanceProcesosNoRegistros ;
		private long[] T000X3_A294PorcentajeAvanceProcesosReferenciaNumerica ;
		private bool[] T000X3_n294PorcentajeAvanceProcesosReferenciaNumerica ;
		private string[] T000X3_A295PorcentajeAvanceProcesosReferenciaCaracter ;
		private bool[] T000X3_n295PorcentajeAvanceProcesosReferenciaCaracter ;
		private DateTime[] T000X3_A296PorcentajeAvanceProcesosFechaHoraInicio ;
		private bool[] T000X3_n296PorcentajeAvanceProcesosFechaHoraInicio ;
		private DateTime[] T000X3_A297PorcentajeAvanceProcesosFechaHoraUltima ;
		private bool[] T000X3_n297PorcentajeAvanceProcesosFechaHoraUltima ;
		private string[] T000X3_A298PorcentajeAvanceProcesosUsuario ;
		private bool[] T000X3_n298PorcentajeAvanceProcesosUsuario ;
		private string[] T000X3_A299PorcentajeAvanceProcesosStatus ;
		private bool[] T000X3_n299PorcentajeAvanceProcesosStatus ;
		private string[] T000X3_A300PorcentajeAvanceProcesosObservaciones ;
		private bool[] T000X3_n300PorcentajeAvanceProcesosObservaciones ;
		private string[] T000X3_A301PorcentajeAvanceProcesosTiempoTranscurrido ;
		private bool[] T000X3_n301PorcentajeAvanceProcesosTiempoTranscurrido ;
		private string[] T000X3_A302PorcentajeAvanceProcesosTiempoAproximado ;
		private bool[] T000X3_n302PorcentajeAvanceProcesosTiempoAproximado ;
		private string[] T000X6_A288PorcentajeAvanceProcesosId ;
		private string[] T000X7_A288PorcentajeAvanceProcesosId ;
		private decimal[] T000X8_A293PorcentajeAvanceProcesosPorcentaje ;
		private bool[] T000X8_n293PorcentajeAvanceProcesosPorcentaje ;
		private string[] T000X8_A288PorcentajeAvanceProcesosId ;
		private string[] T000X8_A289PorcentajeAvanceProcesosDescripcion ;
		private bool[] T000X8_n289PorcentajeAvanceProcesosDescripcion ;
		private string[] T000X8_A290PorcentajeAvanceProcesosObjeto ;
		private bool[] T000X8_n290PorcentajeAvanceProcesosObjeto ;
		private long[] T000X8_A291PorcentajeAvanceProcesosTotalRegistros ;
		private bool[] T000X8_n291PorcentajeAvanceProcesosTotalRegistros ;
		private long[] T000X8_A292PorcentajeAvanceProcesosNoRegistros ;
		private bool[] T000X8_n292PorcentajeAvanceProcesosNoRegistros ;
		private long[] T000X8_A294PorcentajeAvanceProcesosReferenciaNumerica ;
		private bool[] T000X8_n294PorcentajeAvanceProcesosReferenciaNumerica ;
		private string[] T000X8_A295PorcentajeAvanceProcesosReferenciaCaracter ;
		private bool[] T000X8_n295PorcentajeAvanceProcesosReferenciaCaracter ;
		private DateTime[] T000X8_A296PorcentajeAvanceProcesosFechaHoraInicio ;
		private bool[] T000X8_n296PorcentajeAvanceProcesosFechaHoraInicio ;
		private DateTime[] T000X8_A297PorcentajeAvanceProcesosFechaHoraUltima ;
		private bool[] T000X8_n297PorcentajeAvanceProcesosFechaHoraUltima ;
		private string[] T000X8_A298PorcentajeAvanceProcesosUsuario ;
		private bool[] T000X8_n298PorcentajeAvanceProcesosUsuario ;
		private string[] T000X8_A299PorcentajeAvanceProcesosStatus ;
		private bool[] T000X8_n299PorcentajeAvanceProcesosStatus ;
		private string[] T000X8_A300PorcentajeAvanceProcesosObservaciones ;
		private bool[] T000X8_n300PorcentajeAvanceProcesosObservaciones ;
		private string[] T000X8_A301PorcentajeAvanceProcesosTiempoTranscurrido ;
		private bool[] T000X8_n301PorcentajeAvanceProcesosTiempoTranscurrido ;
		private string[] T000X8_A302PorcentajeAvanceProcesosTiempoAproximado ;
		private bool[] T000X8_n302PorcentajeAvanceProcesosTiempoAproximado ;
		private string[] T000X12_A288PorcentajeAvanceProcesosId ;
		/// <summary>
		/// The T000X2 buffers carry the same columns as T000X4, with all value arrays declared
		/// before the null-flag arrays.
		/// </summary>
		private decimal[] T000X2_A293PorcentajeAvanceProcesosPorcentaje ;
		private string[] T000X2_A288PorcentajeAvanceProcesosId ;
		private string[] T000X2_A289PorcentajeAvanceProcesosDescripcion ;
		private string[] T000X2_A290PorcentajeAvanceProcesosObjeto ;
		private long[] T000X2_A291PorcentajeAvanceProcesosTotalRegistros ;
		private long[] T000X2_A292PorcentajeAvanceProcesosNoRegistros ;
		private long[] T000X2_A294PorcentajeAvanceProcesosReferenciaNumerica ;
		private string[] T000X2_A295PorcentajeAvanceProcesosReferenciaCaracter ;
		private DateTime[] T000X2_A296PorcentajeAvanceProcesosFechaHoraInicio ;
		private DateTime[] T000X2_A297PorcentajeAvanceProcesosFechaHoraUltima ;
		private string[] T000X2_A298PorcentajeAvanceProcesosUsuario ;
		private string[] T000X2_A299PorcentajeAvanceProcesosStatus ;
		private string[] T000X2_A300PorcentajeAvanceProcesosObservaciones ;
		private string[] T000X2_A301PorcentajeAvanceProcesosTiempoTranscurrido ;
		private string[] T000X2_A302PorcentajeAvanceProcesosTiempoAproximado ;
		private bool[] T000X2_n293PorcentajeAvanceProcesosPorcentaje ;
		private bool[] T000X2_n289PorcentajeAvanceProcesosDescripcion ;
		private bool[] T000X2_n290PorcentajeAvanceProcesosObjeto ;
		private bool[] T000X2_n291PorcentajeAvanceProcesosTotalRegistros ;
		private bool[] T000X2_n292PorcentajeAvanceProcesosNoRegistros ;
		private bool[] T000X2_n294PorcentajeAvanceProcesosReferenciaNumerica ;
		private bool[] T000X2_n295PorcentajeAvanceProcesosReferenciaCaracter ;
		private bool[] T000X2_n296PorcentajeAvanceProcesosFechaHoraInicio ;
		private bool[] T000X2_n297PorcentajeAvanceProcesosFechaHoraUltima ;
		private bool[] T000X2_n298PorcentajeAvanceProcesosUsuario ;
		private bool[] T000X2_n299PorcentajeAvanceProcesosStatus ;
		private bool[] T000X2_n300PorcentajeAvanceProcesosObservaciones ;
		private bool[] T000X2_n301PorcentajeAvanceProcesosTiempoTranscurrido ;
		private bool[] T000X2_n302PorcentajeAvanceProcesosTiempoAproximado ;
		/// <summary>
		/// Page form whose meta items INITTRN adds each time it gets past the call-mode checks.
		/// </summary>
		private GXWebForm Form ;
		protected void INITENV( ) {
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Prepares a request: reads the first parameter, decides the call mode, then sets up the
		/// status combo box, form metadata, focus and theme. A failed validity check sets
		/// GxWebError and returns at once, and the dyncall branch returns after dispatching, so
		/// neither path reaches the combo box setup.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// The raw parameter is copied before decryption, because a normal request needs the
			// original text back.
			gxfirstwebparm = GetNextPar( );
			gxfirstwebparm_bkp = gxfirstwebparm;
			// Decrypted with the High level; only a decrypted value of dyncall or gxajaxEvt
			// selects the Ajax branches.
			gxfirstwebparm = DecryptAjaxCall(gxfirstwebparm, "High");
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				// Dynamic call: the mode is set before validation, and the following parameter is
				// handed to dyncall.
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// Ajax event: once validated, the following parameter replaces gxfirstwebparm.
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
				// Normal request: validated with false, then the undecrypted first parameter is
				// restored, so later code sees it exactly as received.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			cmbPorcentajeAvanceProcesosStatus.Name = "PORCENTAJEAVANCEPROCESOSSTATUS";
			cmbPorcentajeAvanceProcesosStatus.WebTags = "";
			// Stored codes PRC, TRM and CAN are shown as En Proceso, Terminado and Cancelado.
			cmbPorcentajeAvanceProcesosStatus.addItem("PRC", "En Proceso", 0);
			cmbPorcentajeAvanceProcesosStatus.addItem("TRM", "Terminado", 0);
			cmbPorcentajeAvanceProcesosStatus.addItem("CAN", "Cancelado", 0);
			// A blank status, including one of only spaces since it is right-trimmed first, takes
			// the combo item at index 1 as its default; the value is then sent in the Ajax
			// response so the browser field matches.
			if ( ( cmbPorcentajeAvanceProcesosStatus.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A299PorcentajeAvanceProcesosStatus)) )
			{
				A299PorcentajeAvanceProcesosStatus = cmbPorcentajeAvanceProcesosStatus.getItemValue(1);
				n299PorcentajeAvanceProcesosStatus = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A299PorcentajeAvanceProcesosStatus", A299PorcentajeAvanceProcesosStatus);
			}
			// Generator, version and description meta items are added to the form on each request
			// that reaches this point.
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
			Form.Meta.addItem("Description", "Procesos del sistema", 0) ;
			// Clearing wjLoc matters: webExecute redirects only when it is non-blank and otherwise
			// sends the JSON response.
			context.wjLoc = "" ;
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Focus starts on the Id field and is pushed to the client as an Ajax attribute.
			GX_FocusControl = edtPorcentajeAvanceProcesosId_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			wbErr = false;
			// The theme is set here as well, which also covers the constructor that takes an
			// existing context and does not set it.
			context.SetTheme( "K2B3" ) ;
		}

		/// <summary>
		/// Standalone entry: creates its own context, loads all data stores into it and marks
		/// itself as the main object.
		/// </summary>
		public procesossistema( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Embedded use: shares the caller's context, so it skips store loading and theme setup and
		/// is not the main object.
		/// </summary>
		public procesossistema( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			executePrivate();
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Runs from webExecute only while initialized is zero, before initialize.
		/// </summary>
		protected override void createObjects( )
		{
			cmbPorcentajeAvanceProcesosStatus = new GXCombobox();
		}

		/// <summary>
		/// Request pipeline: one-time setup, INITENV and INITTRN, then the master page for requests
		/// that passed validation and are not dynamic calls, and cleanup on every path that returns
		/// normally.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV( ) ;
			INITTRN( ) ;
			// A validity failure leaves GxWebError at 1, and a dyncall has put the context in Ajax
			// call mode, so both skip the master page.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ))
			{
				// The master page gets a new GxContext built from this context's handle, data
				// stores and HTTP context, so it works on the same request and stores.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpage3", "GeneXus.Programs.k2bwwmasterpage3", new  Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext) });
				// Registers this object as the master page's data area before the master page
				// runs.
				MasterPageObj.setDataArea(this,false);
				MasterPageObj.webExecute();
				// For Ajax requests output is turned back on after the master page, and the result
				// is a JSON body unless wjLoc holds a redirect target.
				if ( context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( )) ;
					}
					else
					{
						// In the redirect branch output is turned off again before headers are
						// rendered, then the redirect and any queued Ajax commands are dispatched.
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			// Reached after an early error or a dyncall as well as after a full page.
			cleanup();
		}

		/// <summary>
		/// Renders the form: output is off on Ajax requests, and nothing is drawn when gx_redirect
		/// reports a pending redirect. Button state, enabled state and caption are settled before
		/// any markup is written.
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
			/* Form start */
			wb_table1_2_0X31( true) ;
		}

		/// <summary>
		/// End continuation of the outer table, reached from wb_table3_27_0X31e; it adds nothing
		/// whether wbgen is true or false.
		/// </summary>
		protected void wb_table1_2_0X31e( bool wbgen )
		{
			if ( wbgen )
			{
			}
		}

		/// <summary>
		/// Opens the outer table, its body, first row and first cell, then leaves them open for
		/// wb_table2_5_0X31 to fill; wb_table3_27_0X31e closes them later.
		/// </summary>
		protected void wb_table1_2_0X31( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// The outer table uses the TableBorder100x100 class and an empty inline style.
				GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				wb_table2_5_0X31( true) ;
			}
		}

		/// <summary>
		/// Wraps the data area in a fieldset titled Procesos del sistema, then hands over to
		/// wb_table3_27_0X31 for the fields, leaving the fieldset open.
		/// </summary>
		protected void wb_table2_5_0X31e( bool wbgen )
		{
			if ( wbgen )
			{
				ClassString = "Group";
				StyleString = "";
				// The group's internal name becomes the fieldset id, and the same class gets a
				// Title suffix for the legend.
				context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" style=\"-moz-border-radius:3pt;\" class=\""+ClassString+"\">") ;
				context.WriteHtmlText( "<legend class=\""+ClassString+"Title\">Procesos del sistema</legend>") ;
				wb_table3_27_0X31( true) ;
			}
		}

		/// <summary>
		/// Closes what wb_table1_2_0X31 and wb_table2_5_0X31e opened, innermost first: fieldset,
		/// cell, row, body, table. The order must mirror the openings, or the elements nest
		/// wrongly.
		/// </summary>
		protected void wb_table3_27_0X31e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</fieldset>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_2_0X31e( true) ;
			}
			else
			{
				// With wbgen false nothing is closed, and the outer end continuation is still
				// called, also with false.
				wb_table1_2_0X31e( false) ;
			}
		}

	}
}
