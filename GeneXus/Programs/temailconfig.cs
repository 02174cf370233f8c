/*
 * Declares the instance state of a web form handler built on GXHttpHandler. Because it implements
 * IRequiresSessionState, ASP.NET gives it read-write session access and serializes requests that
 * share a session. Most fields come in parallel sets that share a numeric tag in their names: an
 * A-prefixed working value, a Z-prefixed value of the same type and, for most columns, an
 * n-prefixed bool null flag. Screen controls are tracked through internal-name, click-script,
 * visibility and enabled fields. Each T001C-prefixed group of arrays forms one set of column
 * buffers that uses the same tags.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class temailconfig : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Every numeric field in the class starts at 0 and every bool at false, while every
		/// string, array and object reference starts at null until something assigns it. Any code
		/// that reads a field must tolerate those defaults.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// IsConfirmed and IsModified are short rather than bool, so they are set and tested with
		/// numeric values instead of true and false.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// AnyError is a short, while the similarly named AnyError1 further down is an int. They
		/// are two separate fields, so setting one never changes the other.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		/// <summary>
		/// The port is held as a short, so it can only hold -32768 through 32767; a value such as
		/// 587 fits. It has its own null flag, n502, and a Z502 twin of the same type.
		/// </summary>
		private short A502EmailConfigServidorSMTPPuerto ;
		/// <summary>
		/// Autenticacion and Secure are stored as short numbers, not bool, even though each pairs
		/// by name with a GXCheckbox declared near the end. Whatever values those checkboxes use
		/// for checked and unchecked must fit in a short.
		/// </summary>
		private short A483EmailConfigAutenticacion ;
		private short A500EmailConfigSecure ;
		/// <summary>
		/// Each Z field has the same type as the A field with the same tag: short here, int for the
		/// id and string for the text columns. A value can therefore be copied between the two
		/// without conversion.
		/// </summary>
		private short Z502EmailConfigServidorSMTPPuerto ;
		private short Z483EmailConfigAutenticacion ;
		private short Z500EmailConfigSecure ;
		private short GX_JID ;
		/// <summary>
		/// RcdFound47 carries the same 47 suffix as sMode47. Keep the suffix consistent across both
		/// if either is renamed.
		/// </summary>
		private short RcdFound47 ;
		private short Gx_BScreen ;
		private short wbTemp ;
		/// <summary>
		/// trnEnded is an int, unlike the short status fields above it.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// Each of the three form buttons (enter, cancel, delete) keeps its visibility in an int
		/// rather than a bool, so visibility is set with numeric values.
		/// </summary>
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		/// <summary>
		/// Fifteen edit controls have an int Enabled field: CveFteMT, the id, the four sender and
		/// recipient fields, the four subject and concept texts, the message body, the SMTP server
		/// and port, login and password. The thirteen combo boxes and two checkboxes have no
		/// Enabled field in this class.
		/// </summary>
		private int edtCveFteMT_Enabled ;
		/// <summary>
		/// A495EmailConfigId is an int with no null flag anywhere in the class. Together with
		/// A1CveFteMT it makes up the only pair of columns read by the two-column sets T001C7, C8,
		/// C9 and C14.
		/// </summary>
		private int A495EmailConfigId ;
		private int edtEmailConfigId_Enabled ;
		private int edtEmailConfigDe_Enabled ;
		private int edtEmailConfigDeNombre_Enabled ;
		private int edtEmailConfigPara_Enabled ;
		private int edtEmailConfigParaNombre_Enabled ;
		private int edtEmailConfigAsuntoTexto1_Enabled ;
		private int edtEmailConfigCuerpoMensaje_Enabled ;
		private int edtEmailConfigAsuntoTexto2_Enabled ;
		private int edtEmailConfigConceptoTexto1_Enabled ;
		private int edtEmailConfigConceptoTexto2_Enabled ;
		private int edtEmailConfigServidorSMTP_Enabled ;
		private int edtEmailConfigServidorSMTPPuerto_Enabled ;
		private int edtEmailConfigLogin_Enabled ;
		private int edtEmailConfigPassword_Enabled ;
		/// <summary>
		/// Each toolbar image button has a Visible int, and so does its separator. The two are
		/// independent fields, so hiding a button leaves its separator showing unless that field is
		/// changed too.
		/// </summary>
		private int imgBtn_first_Visible ;
		private int imgBtn_first_separator_Visible ;
		private int imgBtn_previous_Visible ;
		private int imgBtn_previous_separator_Visible ;
		private int imgBtn_next_Visible ;
		private int imgBtn_next_separator_Visible ;
		private int imgBtn_last_Visible ;
		private int imgBtn_last_separator_Visible ;
		private int imgBtn_select_Visible ;
		private int imgBtn_select_separator_Visible ;
		/// <summary>
		/// Only enter2 and delete2 also carry an Enabled int, so they are the only toolbar buttons
		/// that can be shown yet disabled. First, previous, next, last, select and cancel2 can only
		/// be shown or hidden.
		/// </summary>
		private int imgBtn_enter2_Visible ;
		private int imgBtn_enter2_Enabled ;
		private int imgBtn_enter2_separator_Visible ;
		private int imgBtn_cancel2_Visible ;
		private int imgBtn_cancel2_separator_Visible ;
		private int imgBtn_delete2_Visible ;
		private int imgBtn_delete2_Enabled ;
		private int imgBtn_delete2_separator_Visible ;
		private int Z495EmailConfigId ;
		private int AnyError1 ;
		private int idxLst ;
		/// <summary>
		/// The strings in this block start as null, not empty. C# concatenation treats null as
		/// empty, but calling a member such as Length on one before it is assigned throws.
		/// </summary>
		private string sPrefix ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// A1CveFteMT has no null flag. Every T001C array set in the class reads it, including the
		/// single-column sets C4, C6 and C15.
		/// </summary>
		private string A1CveFteMT ;
		/// <summary>
		/// A503EmailConfigTrabajar pairs by name with cmbEmailConfigTrabajar. It is the only
		/// combo-backed column without a null flag, a trait it shares with the id and CveFteMT.
		/// </summary>
		private string A503EmailConfigTrabajar ;
		/// <summary>
		/// The twelve strings from here to A484 each pair by name with a GXCombobox and each has a
		/// null flag, so a selection can be null as well as empty. Six belong to the Asunto group
		/// and six to the Concepto group, covering the same six topics in the same order:
		/// ImporteSP, FormaPago, FolioCheque, FolioTransferencia, CuentaBancaria and ConceptoSP.
		/// </summary>
		private string A480EmailConfigAsuntoConImporteSP ;
		private string A479EmailConfigAsuntoConFormaPago ;
		private string A477EmailConfigAsuntoConFolioCheque ;
		private string A478EmailConfigAsuntoConFolioTransferencia ;
		private string A476EmailConfigAsuntoConCuentaBancaria ;
		private string A475EmailConfigAsuntoConConceptoSP ;
		private string A489EmailConfigConceptoConImporteSP ;
		private string A488EmailConfigConceptoConFormaPago ;
		private string A486EmailConfigConceptoConFolioCheque ;
		private string A487EmailConfigConceptoConFolioTransferencia ;
		private string A485EmailConfigConceptoConCuentaBancaria ;
		private string A484EmailConfigConceptoConConceptoSP ;
		private string chkEmailConfigAutenticacion_Internalname ;
		private string chkEmailConfigSecure_Internalname ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		/// <summary>
		/// Control internal names follow a prefix scheme: edt for edit fields, cmb for combo boxes,
		/// chk for checkboxes, lblTextblock for labels, bttBtn for buttons, imgBtn for toolbar
		/// images, and tbl or grp for containers. Renaming a control means updating every field
		/// built on its name.
		/// </summary>
		private string edtCveFteMT_Internalname ;
		private string sStyleString ;
		private string tblTablemain_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string grpGroupdata_Internalname ;
		private string tblTable1_Internalname ;
		private string TempTags ;
		private string bttBtn_enter_Internalname ;
		/// <summary>
		/// Most labels, edits, combos and buttons carry a Jsonclick string beside their
		/// Internalname. The exceptions are the three edits noted at the message body.
		/// </summary>
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string tblTable2_Internalname ;
		private string lblTextblockcveftemt_Internalname ;
		private string lblTextblockcveftemt_Jsonclick ;
		private string edtCveFteMT_Jsonclick ;
		private string lblTextblockemailconfigid_Internalname ;
		private string lblTextblockemailconfigid_Jsonclick ;
		private string edtEmailConfigId_Internalname ;
		private string edtEmailConfigId_Jsonclick ;
		private string lblTextblockemailconfigtrabajar_Internalname ;
		private string lblTextblockemailconfigtrabajar_Jsonclick ;
		private string cmbEmailConfigTrabajar_Internalname ;
		private string cmbEmailConfigTrabajar_Jsonclick ;
		private string lblTextblockemailconfigde_Internalname ;
		private string lblTextblockemailconfigde_Jsonclick ;
		/// <summary>
		/// A493EmailConfigDe is declared between its label fields and its edit-control fields. The
		/// same interleaving repeats for DeNombre, Para, ParaNombre, AsuntoTexto1, ConceptoTexto1,
		/// ServidorSMTP, Login and Password; C# field order has no effect on behavior.
		/// </summary>
		private string A493EmailConfigDe ;
		private string edtEmailConfigDe_Internalname ;
		private string edtEmailConfigDe_Jsonclick ;
		private string lblTextblockemailconfigdenombre_Internalname ;
		private string lblTextblockemailconfigdenombre_Jsonclick ;
		private string A494EmailConfigDeNombre ;
		private string edtEmailConfigDeNombre_Internalname ;
		private string edtEmailConfigDeNombre_Jsonclick ;
		private string lblTextblockemailconfigpara_Internalname ;
		private string lblTextblockemailconfigpara_Jsonclick ;
		private string A497EmailConfigPara ;
		private string edtEmailConfigPara_Internalname ;
		private string edtEmailConfigPara_Jsonclick ;
		private string lblTextblockemailconfigparanombre_Internalname ;
		private string lblTextblockemailconfigparanombre_Jsonclick ;
		private string A498EmailConfigParaNombre ;
		private string edtEmailConfigParaNombre_Internalname ;
		private string edtEmailConfigParaNombre_Jsonclick ;
		private string lblTextblockemailconfigasuntotexto1_Internalname ;
		private string lblTextblockemailconfigasuntotexto1_Jsonclick ;
		private string A481EmailConfigAsuntoTexto1 ;
		private string edtEmailConfigAsuntoTexto1_Internalname ;
		private string edtEmailConfigAsuntoTexto1_Jsonclick ;
		private string lblTextblockemailconfigcuerpomensaje_Internalname ;
		private string lblTextblockemailconfigcuerpomensaje_Jsonclick ;
		/// <summary>
		/// The message-body edit has an Internalname but no Jsonclick, and so do the AsuntoTexto2
		/// and ConceptoTexto2 edits. These three are also the columns whose A and Z strings are
		/// declared apart from the others, after the bool flags.
		/// </summary>
		private string edtEmailConfigCuerpoMensaje_Internalname ;
		private string lblTextblockemailconfigasuntoconimportesp_Internalname ;
		private string lblTextblockemailconfigasuntoconimportesp_Jsonclick ;
		/// <summary>
		/// Combo-box controls carry only an Internalname and a Jsonclick here. Their current values
		/// sit in the A strings with the same name, and their objects are the GXCombobox fields
		/// further down.
		/// </summary>
		private string cmbEmailConfigAsuntoConImporteSP_Internalname ;
		private string cmbEmailConfigAsuntoConImporteSP_Jsonclick ;
		private string lblTextblockemailconfigasuntoconformapago_Internalname ;
		private string lblTextblockemailconfigasuntoconformapago_Jsonclick ;
		private string cmbEmailConfigAsuntoConFormaPago_Internalname ;
		private string cmbEmailConfigAsuntoConFormaPago_Jsonclick ;
		private string lblTextblockemailconfigasuntoconfoliocheque_Internalname ;
		private string lblTextblockemailconfigasuntoconfoliocheque_Jsonclick ;
		private string cmbEmailConfigAsuntoConFolioCheque_Internalname ;
		private string cmbEmailConfigAsuntoConFolioCheque_Jsonclick ;
		private string lblTextblockemailconfigasuntoconfoliotransferencia_Internalname ;
		private string lblTextblockemailconfigasuntoconfoliotransferencia_Jsonclick ;
		private string cmbEmailConfigAsuntoConFolioTransferencia_Internalname ;
		private string cmbEmailConfigAsuntoConFolioTransferencia_Jsonclick ;
		private string lblTextblockemailconfigasuntoconcuentabancaria_Internalname ;
		private string lblTextblockemailconfigasuntoconcuentabancaria_Jsonclick ;
		private string cmbEmailConfigAsuntoConCuentaBancaria_Internalname ;
		private string cmbEmailConfigAsuntoConCuentaBancaria_Jsonclick ;
		private string lblTextblockemailconfigasuntotexto2_Internalname ;
		private string lblTextblockemailconfigasuntotexto2_Jsonclick ;
		private string edtEmailConfigAsuntoTexto2_Internalname ;
		private string lblTextblockemailconfigasuntoconconceptosp_Internalname ;
		private string lblTextblockemailconfigasuntoconconceptosp_Jsonclick ;
		private string cmbEmailConfigAsuntoConConceptoSP_Internalname ;
		private string cmbEmailConfigAsuntoConConceptoSP_Jsonclick ;
		private string lblTextblockemailconfigconceptotexto1_Internalname ;
		private string lblTextblockemailconfigconceptotexto1_Jsonclick ;
		private string A490EmailConfigConceptoTexto1 ;
		private string edtEmailConfigConceptoTexto1_Internalname ;
		private string edtEmailConfigConceptoTexto1_Jsonclick ;
		private string lblTextblockemailconfigconceptoconimportesp_Internalname ;
		private string lblTextblockemailconfigconceptoconimportesp_Jsonclick ;
		private string cmbEmailConfigConceptoConImporteSP_Internalname ;
		private string cmbEmailConfigConceptoConImporteSP_Jsonclick ;
		private string lblTextblockemailconfigconceptoconformapago_Internalname ;
		private string lblTextblockemailconfigconceptoconformapago_Jsonclick ;
		private string cmbEmailConfigConceptoConFormaPago_Internalname ;
		private string cmbEmailConfigConceptoConFormaPago_Jsonclick ;
		private string lblTextblockemailconfigconceptoconfoliocheque_Internalname ;
		private string lblTextblockemailconfigconceptoconfoliocheque_Jsonclick ;
		private string cmbEmailConfigConceptoConFolioCheque_Internalname ;
		private string cmbEmailConfigConceptoConFolioCheque_Jsonclick ;
		private string lblTextblockemailconfigconceptoconfoliotransferencia_Internalname ;
		private string lblTextblockemailconfigconceptoconfoliotransferencia_Jsonclick ;
		private string cmbEmailConfigConceptoConFolioTransferencia_Internalname ;
		private string cmbEmailConfigConceptoConFolioTransferencia_Jsonclick ;
		private string lblTextblockemailconfigconceptoconcuentabancaria_Internalname ;
		private string lblTextblockemailconfigconceptoconcuentabancaria_Jsonclick ;
		private string cmbEmailConfigConceptoConCuentaBancaria_Internalname ;
		private string cmbEmailConfigConceptoConCuentaBancaria_Jsonclick ;
		private string lblTextblockemailconfigconceptotexto2_Internalname ;
		private string lblTextblockemailconfigconceptotexto2_Jsonclick ;
		private string edtEmailConfigConceptoTexto2_Internalname ;
		private string lblTextblockemailconfigconceptoconconceptosp_Internalname ;
		private string lblTextblockemailconfigconceptoconconceptosp_Jsonclick ;
		private string cmbEmailConfigConceptoConConceptoSP_Internalname ;
		private string cmbEmailConfigConceptoConConceptoSP_Jsonclick ;
		private string lblTextblockemailconfigservidorsmtp_Internalname ;
		private string lblTextblockemailconfigservidorsmtp_Jsonclick ;
		private string A501EmailConfigServidorSMTP ;
		private string edtEmailConfigServidorSMTP_Internalname ;
		private string edtEmailConfigServidorSMTP_Jsonclick ;
		private string lblTextblockemailconfigservidorsmtppuerto_Internalname ;
		private string lblTextblockemailconfigservidorsmtppuerto_Jsonclick ;
		/// <summary>
		/// The port edit has enabled, internal-name and click fields like the text edits, although
		/// the value behind it is the short A502 rather than a string.
		/// </summary>
		private string edtEmailConfigServidorSMTPPuerto_Internalname ;
		private string edtEmailConfigServidorSMTPPuerto_Jsonclick ;
		private string lblTextblockemailconfiglogin_Internalname ;
		private string lblTextblockemailconfiglogin_Jsonclick ;
		private string A496EmailConfigLogin ;
		private string edtEmailConfigLogin_Internalname ;
		private string edtEmailConfigLogin_Jsonclick ;
		private string lblTextblockemailconfigpassword_Internalname ;
		private string lblTextblockemailconfigpassword_Jsonclick ;
		private string A499EmailConfigPassword ;
		private string edtEmailConfigPassword_Internalname ;
		private string edtEmailConfigPassword_Jsonclick ;
		private string lblTextblockemailconfigautenticacion_Internalname ;
		private string lblTextblockemailconfigautenticacion_Jsonclick ;
		private string lblTextblockemailconfigsecure_Internalname ;
		private string lblTextblockemailconfigsecure_Jsonclick ;
		/// <summary>
		/// The toolbar has eight image buttons (first, previous, next, last, select, enter2,
		/// cancel2, delete2) and eight matching separators. Each of the sixteen has its own
		/// internal name and Jsonclick.
		/// </summary>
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
		/// <summary>
		/// The Z strings mirror every A string column, including the three declared late (Z482,
		/// Z491, Z492). No Z fields exist for the null flags, so these fields keep no earlier copy
		/// of a flag.
		/// </summary>
		private string Z1CveFteMT ;
		private string Z503EmailConfigTrabajar ;
		private string Z493EmailConfigDe ;
		private string Z494EmailConfigDeNombre ;
		private string Z497EmailConfigPara ;
		private string Z498EmailConfigParaNombre ;
		private string Z481EmailConfigAsuntoTexto1 ;
		private string Z480EmailConfigAsuntoConImporteSP ;
		private string Z479EmailConfigAsuntoConFormaPago ;
		private string Z477EmailConfigAsuntoConFolioCheque ;
		private string Z478EmailConfigAsuntoConFolioTransferencia ;
		private string Z476EmailConfigAsuntoConCuentaBancaria ;
		private string Z475EmailConfigAsuntoConConceptoSP ;
		private string Z490EmailConfigConceptoTexto1 ;
		private string Z489EmailConfigConceptoConImporteSP ;
		private string Z488EmailConfigConceptoConFormaPago ;
		private string Z486EmailConfigConceptoConFolioCheque ;
		private string Z487EmailConfigConceptoConFolioTransferencia ;
		private string Z485EmailConfigConceptoConCuentaBancaria ;
		private string Z484EmailConfigConceptoConConceptoSP ;
		private string Z501EmailConfigServidorSMTP ;
		private string Z496EmailConfigLogin ;
		private string Z499EmailConfigPassword ;
		/// <summary>
		/// Gx_mode, sMode47 and the event strings sEvt, EvtGridId, EvtRowId and sEvtType default to
		/// null. Comparing any of them with a string literal using == yields false until it is
		/// assigned.
		/// </summary>
		private string Gx_mode ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string sMode47 ;
		private string sDynURL ;
		private string FormProcess ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string GXt_char3 ;
		private bool entryPointCalled ;
		/// <summary>
		/// The n-prefixed bools are null flags for the A values with the same tag. Twenty-seven
		/// columns have one, declared in two runs with wbErr between them, and only the id,
		/// Trabajar and CveFteMT lack one. A flag defaults to false, so its column counts as not
		/// null until the flag is set.
		/// </summary>
		private bool n480EmailConfigAsuntoConImporteSP ;
		private bool n479EmailConfigAsuntoConFormaPago ;
		private bool n477EmailConfigAsuntoConFolioCheque ;
		private bool n478EmailConfigAsuntoConFolioTransferencia ;
		private bool n476EmailConfigAsuntoConCuentaBancaria ;
		private bool n475EmailConfigAsuntoConConceptoSP ;
		private bool n489EmailConfigConceptoConImporteSP ;
		private bool n488EmailConfigConceptoConFormaPago ;
		private bool n486EmailConfigConceptoConFolioCheque ;
		private bool n487EmailConfigConceptoConFolioTransferencia ;
		private bool n485EmailConfigConceptoConCuentaBancaria ;
		private bool n484EmailConfigConceptoConConceptoSP ;
		/// <summary>
		/// wbErr and the entryPointCalled and Gx_longc fields are the only bools in this block that
		/// are not column null flags.
		/// </summary>
		private bool wbErr ;
		private bool n493EmailConfigDe ;
		private bool n494EmailConfigDeNombre ;
		private bool n497EmailConfigPara ;
		private bool n498EmailConfigParaNombre ;
		private bool n481EmailConfigAsuntoTexto1 ;
		private bool n492EmailConfigCuerpoMensaje ;
		private bool n482EmailConfigAsuntoTexto2 ;
		private bool n490EmailConfigConceptoTexto1 ;
		private bool n491EmailConfigConceptoTexto2 ;
		private bool n501EmailConfigServidorSMTP ;
		private bool n502EmailConfigServidorSMTPPuerto ;
		private bool n496EmailConfigLogin ;
		private bool n499EmailConfigPassword ;
		private bool n483EmailConfigAutenticacion ;
		private bool n500EmailConfigSecure ;
		private bool Gx_longc ;
		/// <summary>
		/// A482, A491 and A492 (AsuntoTexto2, ConceptoTexto2 and CuerpoMensaje) and their Z twins
		/// are declared here, after the bool block, instead of with the other strings. Field order
		/// has no effect in C#, so they work like any other string column, each with its own null
		/// flag declared above.
		/// </summary>
		private string A482EmailConfigAsuntoTexto2 ;
		private string A491EmailConfigConceptoTexto2 ;
		private string Z482EmailConfigAsuntoTexto2 ;
		private string Z491EmailConfigConceptoTexto2 ;
		private string A492EmailConfigCuerpoMensaje ;
		private string Z492EmailConfigCuerpoMensaje ;
		private GxUnknownObjectCollection isValidOutput ;
		private GXWebForm Form ;
		/// <summary>
		/// The class declares two data-store handles, dsTimbradoNomina and dsDefault, plus the
		/// single provider pr_default. All three are null until assigned.
		/// </summary>
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The thirteen combo boxes are one for Trabajar plus six each for the Asunto and Concepto
		/// options, matching the thirteen cmb internal names declared above.
		/// </summary>
		private GXCombobox cmbEmailConfigTrabajar ;
		private GXCombobox cmbEmailConfigAsuntoConImporteSP ;
		private GXCombobox cmbEmailConfigAsuntoConFormaPago ;
		private GXCombobox cmbEmailConfigAsuntoConFolioCheque ;
		private GXCombobox cmbEmailConfigAsuntoConFolioTransferencia ;
		private GXCombobox cmbEmailConfigAsuntoConCuentaBancaria ;
		private GXCombobox cmbEmailConfigAsuntoConConceptoSP ;
		private GXCombobox cmbEmailConfigConceptoConImporteSP ;
		private GXCombobox cmbEmailConfigConceptoConFormaPago ;
		private GXCombobox cmbEmailConfigConceptoConFolioCheque ;
		private GXCombobox cmbEmailConfigConceptoConFolioTransferencia ;
		private GXCombobox cmbEmailConfigConceptoConCuentaBancaria ;
		private GXCombobox cmbEmailConfigConceptoConConceptoSP ;
		/// <summary>
		/// The two checkboxes pair by name with the short-valued Autenticacion and Secure columns
		/// and their internal-name strings.
		/// </summary>
		private GXCheckbox chkEmailConfigAutenticacion ;
		private GXCheckbox chkEmailConfigSecure ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each T001C-prefixed group of arrays is one set of column buffers. Every nullable column
		/// in a set has a value array and a bool flag array under the same tag. Element types match
		/// the A fields (int id, short port and checkbox columns, string text), so a value can move
		/// from array to field without conversion.
		/// </summary>
		private int[] T001C5_A495EmailConfigId ;
		private string[] T001C5_A503EmailConfigTrabajar ;
		private string[] T001C5_A493EmailConfigDe ;
		private bool[] T001C5_n493EmailConfigDe ;
		private string[] T001C5_A494EmailConfigDeNombre ;
		private bool[] T001C5_n494EmailConfigDeNombre ;
		private string[] T001C5_A497EmailConfigPara ;
		private bool[] T001C5_n497EmailConfigPara ;
		private string[] T001C5_A498EmailConfigParaNombre ;
		private bool[] T001C5_n498EmailConfigParaNombre ;
		private string[] T001C5_A481EmailConfigAsuntoTexto1 ;
		private bool[] T001C5_n481EmailConfigAsuntoTexto1 ;
		private string[] T001C5_A492EmailConfigCuerpoMensaje ;
		private bool[] T001C5_n492EmailConfigCuerpoMensaje ;
		private string[] T001C5_A480EmailConfigAsuntoConImporteSP ;
		private bool[] T001C5_n480EmailConfigAsuntoConImporteSP ;
		private string[] T001C5_A479EmailConfigAsuntoConFormaPago ;
		private bool[] T001C5_n479EmailConfigAsuntoConFormaPago ;
		private string[] T001C5_A477EmailConfigAsuntoConFolioCheque ;
		private bool[] T001C5_n477EmailConfigAsuntoConFolioCheque ;
		private string[] T001C5_A478EmailConfigAsuntoConFolioTransferencia ;
		private bool[] T001C5_n478EmailConfigAsuntoConFolioTransferencia ;
		private string[] T001C5_A476EmailConfigAsuntoConCuentaBancaria ;
		private bool[] T001C5_n476EmailConfigAsuntoConCuentaBancaria ;
		private string[] T001C5_A482EmailConfigAsuntoTexto2 ;
		private bool[] T001C5_n482EmailConfigAsuntoTexto2 ;
		private string[] T001C5_A475EmailConfigAsuntoConConceptoSP ;
		private bool[] T001C5_n475EmailConfigAsuntoConConceptoSP ;
		private string[] T001C5_A490EmailConfigConceptoTexto1 ;
		private bool[] T001C5_n490EmailConfigConceptoTexto1 ;
		private string[] T001C5_A489EmailConfigConceptoConImporteSP ;
		private bool[] T001C5_n489EmailConfigConceptoConImporteSP ;
		private string[] T001C5_A488EmailConfigConceptoConFormaPago ;
		private bool[] T001C5_n488EmailConfigConceptoConFormaPago ;
		private string[] T001C5_A486EmailConfigConceptoConFolioCheque ;
		private bool[] T001C5_n486EmailConfigConceptoConFolioCheque ;
		private string[] T001C5_A487EmailConfigConceptoConFolioTransferencia ;
		private bool[] T001C5_n487EmailConfigConceptoConFolioTransferencia ;
		private string[] T001C5_A485EmailConfigConceptoConCuentaBancaria ;
		private bool[] T001C5_n485EmailConfigConceptoConCuentaBancaria ;
		private string[] T001C5_A491EmailConfigConceptoTexto2 ;
		private bool[] T001C5_n491EmailConfigConceptoTexto2 ;
		private string[] T001C5_A484EmailConfigConceptoConConceptoSP ;
		private bool[] T001C5_n484EmailConfigConceptoConConceptoSP ;
		private string[] T001C5_A501EmailConfigServidorSMTP ;
		private bool[] T001C5_n501EmailConfigServidorSMTP ;
		private short[] T001C5_A502EmailConfigServidorSMTPPuerto ;
		private bool[] T001C5_n502EmailConfigServidorSMTPPuerto ;
		private string[] T001C5_A496EmailConfigLogin ;
		private bool[] T001C5_n496EmailConfigLogin ;
		private string[] T001C5_A499EmailConfigPassword ;
		private bool[] T001C5_n499EmailConfigPassword ;
		private short[] T001C5_A483EmailConfigAutenticacion ;
		private bool[] T001C5_n483EmailConfigAutenticacion ;
		private short[] T001C5_A500EmailConfigSecure ;
		private bool[] T001C5_n500EmailConfigSecure ;
		private string[] T001C5_A1CveFteMT ;
		/// <summary>
		/// T001C4 and T001C6 each read only CveFteMT, as does T001C15 further down. Sets C7, C8, C9
		/// and C14 read CveFteMT together with the int id.
		/// </summary>
		private string[] T001C4_A1CveFteMT ;
		private string[] T001C6_A1CveFteMT ;
		private string[] T001C7_A1CveFteMT ;
		private int[] T001C7_A495EmailConfigId ;
		/// <summary>
		/// T001C3 has the same columns as T001C5 and T001C10, in the same order and with the same
		/// element types.
		/// </summary>
		private int[] T001C3_A495EmailConfigId ;
		private string[] T001C3_A503EmailConfigTrabajar ;
		private string[] T001C3_A493EmailConfigDe ;
		private bool[] T001C3_n493EmailConfigDe ;
		private string[] T001C3_A494EmailConfigDeNombre ;
		private bool[] T001C3_n494EmailConfigDeNombre ;
		private string[] T001C3_A497EmailConfigPara ;
		private bool[] T001C3_n497EmailConfigPara ;
		private string[] T001C3_A498EmailConfigParaNombre ;
		private bool[] T001C3_n498EmailConfigParaNombre ;
		private string[] T001C3_A481EmailConfigAsuntoTexto1 ;
		private bool[] T001C3_n481EmailConfigAsuntoTexto1 ;
		private string[] T001C3_A492EmailConfigCuerpoMensaje ;
		private bool[] T001C3_n492EmailConfigCuerpoMensaje ;
		private string[] T001C3_A480EmailConfigAsuntoConImporteSP ;
		private bool[] T001C3_n480EmailConfigAsuntoConImporteSP ;
		private string[] T001C3_A479EmailConfigAsuntoConFormaPago ;
		private bool[] T001C3_n479EmailConfigAsuntoConFormaPago ;
		private string[] T001C3_A477EmailConfigAsuntoConFolioCheque ;
		private bool[] T001C3_n477EmailConfigAsuntoConFolioCheque ;
		private string[] T001C3_A478EmailConfigAsuntoConFolioTransferencia ;
		private bool[] T001C3_n478EmailConfigAsuntoConFolioTransferencia ;
		private string[] T001C3_A476EmailConfigAsuntoConCuentaBancaria ;
		private bool[] T001C3_n476EmailConfigAsuntoConCuentaBancaria ;
		private string[] T001C3_A482EmailConfigAsuntoTexto2 ;
		private bool[] T001C3_n482EmailConfigAsuntoTexto2 ;
		private string[] T001C3_A475EmailConfigAsuntoConConceptoSP ;
		private bool[] T001C3_n475EmailConfigAsuntoConConceptoSP ;
		private string[] T001C3_A490EmailConfigConceptoTexto1 ;
		private bool[] T001C3_n490EmailConfigConceptoTexto1 ;
		private string[] T001C3_A489EmailConfigConceptoConImporteSP ;
		private bool[] T001C3_n489EmailConfigConceptoConImporteSP ;
		private string[] T001C3_A488EmailConfigConceptoConFormaPago ;
		private bool[] T001C3_n488EmailConfigConceptoConFormaPago ;
		private string[] T001C3_A486EmailConfigConceptoConFolioCheque ;
		private bool[] T001C3_n486EmailConfigConceptoConFolioCheque ;
		private string[] T001C3_A487EmailConfigConceptoConFolioTransferencia ;
		private bool[] T001C3_n487EmailConfigConceptoConFolioTransferencia ;
		private string[] T001C3_A485EmailConfigConceptoConCuentaBancaria ;
		private bool[] T001C3_n485EmailConfigConceptoConCuentaBancaria ;
		private string[] T001C3_A491EmailConfigConceptoTexto2 ;
		private bool[] T001C3_n491EmailConfigConceptoTexto2 ;
		private string[] T001C3_A484EmailConfigConceptoConConceptoSP ;
		private bool[] T001C3_n484EmailConfigConceptoConConceptoSP ;
		private string[] T001C3_A501EmailConfigServidorSMTP ;
		private bool[] T001C3_n501EmailConfigServidorSMTP ;
		private short[] T001C3_A502EmailConfigServidorSMTPPuerto ;
		private bool[] T001C3_n502EmailConfigServidorSMTPPuerto ;
		private string[] T001C3_A496EmailConfigLogin ;
		private bool[] T001C3_n496EmailConfigLogin ;
		private string[] T001C3_A499EmailConfigPassword ;
		private bool[] T001C3_n499EmailConfigPassword ;
		private short[] T001C3_A483EmailConfigAutenticacion ;
		private bool[] T001C3_n483EmailConfigAutenticacion ;
		private short[] T001C3_A500EmailConfigSecure ;
		private bool[] T001C3_n500EmailConfigSecure ;
		private string[] T001C3_A1CveFteMT ;
		/// <summary>
		/// T001C8 and T001C9 repeat the CveFteMT-plus-id pair of T001C7.
		/// </summary>
		private string[] T001C8_A1CveFteMT ;
		private int[] T001C8_A495EmailConfigId ;
		private string[] T001C9_A1CveFteMT ;
		private int[] T001C9_A495EmailConfigId ;
		/// <summary>
		/// T001C10 repeats the full column list of C3 and C5: thirty value arrays and twenty-seven
		/// null-flag arrays, ending with CveFteMT.
		/// </summary>
		private int[] T001C10_A495EmailConfigId ;
		private string[] T001C10_A503EmailConfigTrabajar ;
		private string[] T001C10_A493EmailConfigDe ;
		private bool[] T001C10_n493EmailConfigDe ;
		private string[] T001C10_A494EmailConfigDeNombre ;
		private bool[] T001C10_n494EmailConfigDeNombre ;
		private string[] T001C10_A497EmailConfigPara ;
		private bool[] T001C10_n497EmailConfigPara ;
		private string[] T001C10_A498EmailConfigParaNombre ;
		private bool[] T001C10_n498EmailConfigParaNombre ;
		private string[] T001C10_A481EmailConfigAsuntoTexto1 ;
		private bool[] T001C10_n481EmailConfigAsuntoTexto1 ;
		private string[] T001C10_A492EmailConfigCuerpoMensaje ;
		private bool[] T001C10_n492EmailConfigCuerpoMensaje ;
		private string[] T001C10_A480EmailConfigAsuntoConImporteSP ;
		private bool[] T001C10_n480EmailConfigAsuntoConImporteSP ;
		private string[] T001C10_A479EmailConfigAsuntoConFormaPago ;
		private bool[] T001C10_n479EmailConfigAsuntoConFormaPago ;
		private string[] T001C10_A477EmailConfigAsuntoConFolioCheque ;
		private bool[] T001C10_n477EmailConfigAsuntoConFolioCheque ;
		private string[] T001C10_A478EmailConfigAsuntoConFolioTransferencia ;
		private bool[] T001C10_n478EmailConfigAsuntoConFolioTransferencia ;
		private string[] T001C10_A476EmailConfigAsuntoConCuentaBancaria ;
		private bool[] T001C10_n476EmailConfigAsuntoConCuentaBancaria ;
		private string[] T001C10_A482EmailConfigAsuntoTexto2 ;
		private bool[] T001C10_n482EmailConfigAsuntoTexto2 ;
		private string[] T001C10_A475EmailConfigAsuntoConConceptoSP ;
		private bool[] T001C10_n475EmailConfigAsuntoConConceptoSP ;
		private string[] T001C10_A490EmailConfigConceptoTexto1 ;
		private bool[] T001C10_n490EmailConfigConceptoTexto1 ;
		private string[] T001C10_A489EmailConfigConceptoConImporteSP ;
		private bool[] T001C10_n489EmailConfigConceptoConImporteSP ;
		private string[] T001C10_A488EmailConfigConceptoConFormaPago ;
		private bool[] T001C10_n488EmailConfigConceptoConFormaPago ;
		private string[] T001C10_A486EmailConfigConceptoConFolioCheque ;
		private bool[] T001C10_n486EmailConfigConceptoConFolioCheque ;
		private string[] T001C10_A487EmailConfigConceptoConFolioTransferencia ;
		private bool[] T001C10_n487EmailConfigConceptoConFolioTransferencia ;
		private string[] T001C10_A485EmailConfigConceptoConCuentaBancaria ;
		private bool[] T001C10_n485EmailConfigConceptoConCuentaBancaria ;
		private string[] T001C10_A491EmailConfigConceptoTexto2 ;
		private bool[] T001C10_n491EmailConfigConceptoTexto2 ;
		private string[] T001C10_A484EmailConfigConceptoConConceptoSP ;
		private bool[] T001C10_n484EmailConfigConceptoConConceptoSP ;
		private string[] T001C10_A501EmailConfigServidorSMTP ;
		private bool[] T001C10_n501EmailConfigServidorSMTP ;
		private short[] T001C10_A502EmailConfigServidorSMTPPuerto ;
		private bool[] T001C10_n502EmailConfigServidorSMTPPuerto ;
		private string[] T001C10_A496EmailConfigLogin ;
		private bool[] T001C10_n496EmailConfigLogin ;
		private string[] T001C10_A499EmailConfigPassword ;
		private bool[] T001C10_n499EmailConfigPassword ;
		private short[] T001C10_A483EmailConfigAutenticacion ;
		private bool[] T001C10_n483EmailConfigAutenticacion ;
		private short[] T001C10_A500EmailConfigSecure ;
		private bool[] T001C10_n500EmailConfigSecure ;
		private string[] T001C10_A1CveFteMT ;
		private string[] T001C14_A1CveFteMT ;
		private int[] T001C14_A495EmailConfigId ;
		private string[] T001C15_A1CveFteMT ;
		/// <summary>
		/// T001C2 holds the same thirty columns as the other full sets, but it declares all value
		/// arrays first and all twenty-seven flag arrays after them. Only the shared tag links a
		/// value array to its flag array.
		/// </summary>
		private int[] T001C2_A495EmailConfigId ;
		private string[] T001C2_A503EmailConfigTrabajar ;
		private string[] T001C2_A493EmailConfigDe ;
		private string[] T001C2_A494EmailConfigDeNombre ;
		private string[] T001C2_A497EmailConfigPara ;
		private string[] T001C2_A498EmailConfigParaNombre ;
		private string[] T001C2_A481EmailConfigAsuntoTexto1 ;
		private string[] T001C2_A492EmailConfigCuerpoMensaje ;
		private string[] T001C2_A480EmailConfigAsuntoConImporteSP ;
		private string[] T001C2_A479EmailConfigAsuntoConFormaPago ;
		private string[] T001C2_A477EmailConfigAsuntoConFolioCheque ;
		private string[] T001C2_A478EmailConfigAsuntoConFolioTransferencia ;
		private string[] T001C2_A476EmailConfigAsuntoConCuentaBancaria ;
		private string[] T001C2_A482EmailConfigAsuntoTexto2 ;
		private string[] T001C2_A475EmailConfigAsuntoConConceptoSP ;
		private string[] T001C2_A490EmailConfigConceptoTexto1 ;
		private string[] T001C2_A489EmailConfigConceptoConImporteSP ;
		private string[] T001C2_A488EmailConfigConceptoConFormaPago ;
		private string[] T001C2_A486EmailConfigConceptoConFolioCheque ;
		private string[] T001C2_A487EmailConfigConceptoConFolioTransferencia ;
		private string[] T001C2_A485EmailConfigConceptoConCuentaBancaria ;
		private string[] T001C2_A491EmailConfigConceptoTexto2 ;
		private string[] T001C2_A484EmailConfigConceptoConConceptoSP ;
		private string[] T001C2_A501EmailConfigServidorSMTP ;
		private short[] T001C2_A502EmailConfigServidorSMTPPuerto ;
		private string[] T001C2_A496EmailConfigLogin ;
		private string[] T001C2_A499EmailConfigPassword ;
		private short[] T001C2_A483EmailConfigAutenticacion ;
		private short[] T001C2_A500EmailConfigSecure ;
		private string[] T001C2_A1CveFteMT ;
		/// <summary>
		/// The flag arrays here follow the same column order as the value arrays above them, from
		/// De through Secure.
		/// </summary>
		private bool[] T001C2_n493EmailConfigDe ;
		private bool[] T001C2_n494EmailConfigDeNombre ;
		private bool[] T001C2_n497EmailConfigPara ;
		private bool[] T001C2_n498EmailConfigParaNombre ;
		private bool[] T001C2_n481EmailConfigAsuntoTexto1 ;
		private bool[] T001C2_n492EmailConfigCuerpoMensaje ;
		private bool[] T001C2_n480EmailConfigAsuntoConImporteSP ;
		private bool[] T001C2_n479EmailConfigAsuntoConFormaPago ;
		private bool[] T001C2_n477EmailConfigAsuntoConFolioCheque ;
		private bool[] T001C2_n478EmailConfigAsuntoConFolioTransferencia ;
		private bool[] T001C2_n476EmailConfigAsuntoConCuentaBancaria ;
		private bool[] T001C2_n482EmailConfigAsuntoTexto2 ;
		private bool[] T001C2_n475EmailConfigAsuntoConConceptoSP ;
		private bool[] T001C2_n490EmailConfigConceptoTexto1 ;
		private bool[] T001C2_n489EmailConfigConceptoConImporteSP ;
		private bool[] T001C2_n488EmailConfigConceptoConFormaPago ;
		private bool[] T001C2_n486EmailConfigConceptoConFolioCheque ;
		private bool[] T001C2_n487EmailConfigConceptoConFolioTransferencia ;
		private bool[] T001C2_n485EmailConfigConceptoConCuentaBancaria ;
		private bool[] T001C2_n491EmailConfigConceptoTexto2 ;
		private bool[] T001C2_n484EmailConfigConceptoConConceptoSP ;
		private bool[] T001C2_n501EmailConfigServidorSMTP ;
		private bool[] T001C2_n502EmailConfigServidorSMTPPuerto ;
		private bool[] T001C2_n496EmailConfigLogin ;
		private bool[] T001C2_n499EmailConfigPassword ;
		private bool[] T001C2_n483EmailConfigAutenticacion ;
		/// <summary>
		/// No field in this list has an initializer, so every array declared above is null until it
		/// is allocated, and indexing one earlier throws.
		/// </summary>
		private bool[] T001C2_n500EmailConfigSecure ;
	}

}
