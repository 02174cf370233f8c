/*
 * Resets the email-configuration handler's working state to empty values and builds the data-store
 * provider for its database cursors. The single method, initialize, first sets the handler's
 * string fields to "" and creates a new web form. It then allocates one-element buffer arrays for
 * the cursors' columns, pairing most value buffers with a bool array that starts false. Last, it
 * passes those buffer arrays, grouped one set per cursor, to a DataStoreProvider built over
 * temailconfig__default and the handler's context. That call has to come last, because the
 * grouping captures whichever array objects the fields hold at that moment.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Web.UI;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class temailconfig : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base handler's initialize. It reads no input and returns nothing; its only
      /// effects are the field assignments below and the construction of the provider at the end.
      /// </summary>
      public override void initialize( )
      {
         // Fields are set to "" rather than left null so that later calls on them, such as Length,
         // Trim or instance comparisons, run without a null check. A string field missing from
         // this list keeps whatever it held before, which for a field never assigned is null.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The number inside each name ties together the A field, its Z counterpart and the
         // T001Cn_A and T001Cn_n buffers for the same column. For example, 503 links
         // A503EmailConfigTrabajar, Z503EmailConfigTrabajar, T001C5_A503EmailConfigTrabajar and
         // T001C10_A503EmailConfigTrabajar. Only string columns are reset in this method. Numeric
         // ones such as A495EmailConfigId, the SMTP port (502), authentication (483) and secure
         // (500) are not touched here.
         A1CveFteMT = "";
         A503EmailConfigTrabajar = "";
         A480EmailConfigAsuntoConImporteSP = "";
         A479EmailConfigAsuntoConFormaPago = "";
         A477EmailConfigAsuntoConFolioCheque = "";
         A478EmailConfigAsuntoConFolioTransferencia = "";
         A476EmailConfigAsuntoConCuentaBancaria = "";
         A475EmailConfigAsuntoConConceptoSP = "";
         A489EmailConfigConceptoConImporteSP = "";
         A488EmailConfigConceptoConFormaPago = "";
         A486EmailConfigConceptoConFolioCheque = "";
         A487EmailConfigConceptoConFolioTransferencia = "";
         A485EmailConfigConceptoConCuentaBancaria = "";
         A484EmailConfigConceptoConConceptoSP = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Besides the buffers, the output collection and the provider, Form is the only object
         // this method creates. A fresh GXWebForm replaces any form the field held before.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         // The Jsonclick strings for the three main buttons and for each text-block label all
         // start empty. Nothing in this method gives any control a click script.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         lblTextblockcveftemt_Jsonclick = "";
         lblTextblockemailconfigid_Jsonclick = "";
         lblTextblockemailconfigtrabajar_Jsonclick = "";
         lblTextblockemailconfigde_Jsonclick = "";
         // Here the editable column values are interleaved with their labels, so they follow the
         // label sequence rather than column-number order. For example, sender 493 and its name
         // 494 come before recipient 497 and 498, then subject text 481 and body 492.
         A493EmailConfigDe = "";
         lblTextblockemailconfigdenombre_Jsonclick = "";
         A494EmailConfigDeNombre = "";
         lblTextblockemailconfigpara_Jsonclick = "";
         A497EmailConfigPara = "";
         lblTextblockemailconfigparanombre_Jsonclick = "";
         A498EmailConfigParaNombre = "";
         // The subject columns split into two text parts (481 and 482) and a set of Con columns
         // (475 to 480). The concept columns mirror that split with 490 and 491 for text and 484
         // to 489 for the Con columns. Each is reset next to its label, not in number order.
         lblTextblockemailconfigasuntotexto1_Jsonclick = "";
         A481EmailConfigAsuntoTexto1 = "";
         lblTextblockemailconfigcuerpomensaje_Jsonclick = "";
         A492EmailConfigCuerpoMensaje = "";
         lblTextblockemailconfigasuntoconimportesp_Jsonclick = "";
         lblTextblockemailconfigasuntoconformapago_Jsonclick = "";
         lblTextblockemailconfigasuntoconfoliocheque_Jsonclick = "";
         lblTextblockemailconfigasuntoconfoliotransferencia_Jsonclick = "";
         lblTextblockemailconfigasuntoconcuentabancaria_Jsonclick = "";
         lblTextblockemailconfigasuntotexto2_Jsonclick = "";
         A482EmailConfigAsuntoTexto2 = "";
         lblTextblockemailconfigasuntoconconceptosp_Jsonclick = "";
         lblTextblockemailconfigconceptotexto1_Jsonclick = "";
         A490EmailConfigConceptoTexto1 = "";
         lblTextblockemailconfigconceptoconimportesp_Jsonclick = "";
         lblTextblockemailconfigconceptoconformapago_Jsonclick = "";
         lblTextblockemailconfigconceptoconfoliocheque_Jsonclick = "";
         lblTextblockemailconfigconceptoconfoliotransferencia_Jsonclick = "";
         lblTextblockemailconfigconceptoconcuentabancaria_Jsonclick = "";
         lblTextblockemailconfigconceptotexto2_Jsonclick = "";
         A491EmailConfigConceptoTexto2 = "";
         lblTextblockemailconfigconceptoconconceptosp_Jsonclick = "";
         // The SMTP server (501), login (496) and password (499) are strings and are cleared here.
         // Port, authentication and secure are short values, so only their labels appear in this
         // part of the list.
         lblTextblockemailconfigservidorsmtp_Jsonclick = "";
         A501EmailConfigServidorSMTP = "";
         lblTextblockemailconfigservidorsmtppuerto_Jsonclick = "";
         lblTextblockemailconfiglogin_Jsonclick = "";
         A496EmailConfigLogin = "";
         lblTextblockemailconfigpassword_Jsonclick = "";
         A499EmailConfigPassword = "";
         lblTextblockemailconfigautenticacion_Jsonclick = "";
         lblTextblockemailconfigsecure_Jsonclick = "";
         // The image-button navigation row has eight buttons: first, previous, next, last, select,
         // enter2, cancel2 and delete2. Each has its own Jsonclick string plus a separate
         // separator entry, so sixteen strings are cleared here.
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
         // Each Z-prefixed string field matches an A-prefixed string column by number, and both
         // are cleared to "". Z482EmailConfigAsuntoTexto2 and Z491EmailConfigConceptoTexto2 are
         // reset a few lines further down, after the event strings, and end up in the same state.
         // All 26 string columns therefore have a Z twin set to "" by the end of the method.
         Z1CveFteMT = "";
         Z503EmailConfigTrabajar = "";
         Z493EmailConfigDe = "";
         Z494EmailConfigDeNombre = "";
         Z497EmailConfigPara = "";
         Z498EmailConfigParaNombre = "";
         Z481EmailConfigAsuntoTexto1 = "";
         Z492EmailConfigCuerpoMensaje = "";
         Z480EmailConfigAsuntoConImporteSP = "";
         Z479EmailConfigAsuntoConFormaPago = "";
         Z477EmailConfigAsuntoConFolioCheque = "";
         Z478EmailConfigAsuntoConFolioTransferencia = "";
         Z476EmailConfigAsuntoConCuentaBancaria = "";
         Z475EmailConfigAsuntoConConceptoSP = "";
         Z490EmailConfigConceptoTexto1 = "";
         Z489EmailConfigConceptoConImporteSP = "";
         Z488EmailConfigConceptoConFormaPago = "";
         Z486EmailConfigConceptoConFolioCheque = "";
         Z487EmailConfigConceptoConFolioTransferencia = "";
         Z485EmailConfigConceptoConCuentaBancaria = "";
         Z484EmailConfigConceptoConConceptoSP = "";
         Z501EmailConfigServidorSMTP = "";
         Z496EmailConfigLogin = "";
         Z499EmailConfigPassword = "";
         // The mode string and the event, grid-id, row-id and event-type strings start empty. Code
         // that compares them against literal values therefore sees "" rather than null before any
         // request sets them.
         Gx_mode = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         Z482EmailConfigAsuntoTexto2 = "";
         Z491EmailConfigConceptoTexto2 = "";
         // Each T001C5 buffer is a one-element array, so it can carry one row's value for its
         // column at a time. new int[1] and new short[1] start at 0; the string buffers start as
         // {""}.
         T001C5_A495EmailConfigId = new int[1] ;
         T001C5_A503EmailConfigTrabajar = new string[] {""} ;
         T001C5_A493EmailConfigDe = new string[] {""} ;
         // Every value buffer here except those for 495, 503 and 1 is followed by an n-prefixed
         // bool array. These carry the column's null flag in the GeneXus convention and start
         // false. A column without such a companion, such as EmailConfigTrabajar, has no way in
         // these buffers to be marked null.
         T001C5_n493EmailConfigDe = new bool[] {false} ;
         T001C5_A494EmailConfigDeNombre = new string[] {""} ;
         T001C5_n494EmailConfigDeNombre = new bool[] {false} ;
         T001C5_A497EmailConfigPara = new string[] {""} ;
         T001C5_n497EmailConfigPara = new bool[] {false} ;
         T001C5_A498EmailConfigParaNombre = new string[] {""} ;
         T001C5_n498EmailConfigParaNombre = new bool[] {false} ;
         T001C5_A481EmailConfigAsuntoTexto1 = new string[] {""} ;
         T001C5_n481EmailConfigAsuntoTexto1 = new bool[] {false} ;
         T001C5_A492EmailConfigCuerpoMensaje = new string[] {""} ;
         T001C5_n492EmailConfigCuerpoMensaje = new bool[] {false} ;
         T001C5_A480EmailConfigAsuntoConImporteSP = new string[] {""} ;
         T001C5_n480EmailConfigAsuntoConImporteSP = new bool[] {false} ;
         T001C5_A479EmailConfigAsuntoConFormaPago = new string[] {""} ;
         T001C5_n479EmailConfigAsuntoConFormaPago = new bool[] {false} ;
         T001C5_A477EmailConfigAsuntoConFolioCheque = new string[] {""} ;
         T001C5_n477EmailConfigAsuntoConFolioCheque = new bool[] {false} ;
         T001C5_A478EmailConfigAsuntoConFolioTransferencia = new string[] {""} ;
         T001C5_n478EmailConfigAsuntoConFolioTransferencia = new bool[] {false} ;
         T001C5_A476EmailConfigAsuntoConCuentaBancaria = new string[] {""} ;
         T001C5_n476EmailConfigAsuntoConCuentaBancaria = new bool[] {false} ;
         T001C5_A482EmailConfigAsuntoTexto2 = new string[] {""} ;
         T001C5_n482EmailConfigAsuntoTexto2 = new bool[] {false} ;
         T001C5_A475EmailConfigAsuntoConConceptoSP = new string[] {""} ;
         T001C5_n475EmailConfigAsuntoConConceptoSP = new bool[] {false} ;
         T001C5_A490EmailConfigConceptoTexto1 = new string[] {""} ;
         T001C5_n490EmailConfigConceptoTexto1 = new bool[] {false} ;
         T001C5_A489EmailConfigConceptoConImporteSP = new string[] {""} ;
         T001C5_n489EmailConfigConceptoConImporteSP = new bool[] {false} ;
         T001C5_A488EmailConfigConceptoConFormaPago = new string[] {""} ;
         T001C5_n488EmailConfigConceptoConFormaPago = new bool[] {false} ;
         T001C5_A486EmailConfigConceptoConFolioCheque = new string[] {""} ;
         T001C5_n486EmailConfigConceptoConFolioCheque = new bool[] {false} ;
         T001C5_A487EmailConfigConceptoConFolioTransferencia = new string[] {""} ;
         T001C5_n487EmailConfigConceptoConFolioTransferencia = new bool[] {false} ;
         T001C5_A485EmailConfigConceptoConCuentaBancaria = new string[] {""} ;
         T001C5_n485EmailConfigConceptoConCuentaBancaria = new bool[] {false} ;
         T001C5_A491EmailConfigConceptoTexto2 = new string[] {""} ;
         T001C5_n491EmailConfigConceptoTexto2 = new bool[] {false} ;
         T001C5_A484EmailConfigConceptoConConceptoSP = new string[] {""} ;
         T001C5_n484EmailConfigConceptoConConceptoSP = new bool[] {false} ;
         T001C5_A501EmailConfigServidorSMTP = new string[] {""} ;
         T001C5_n501EmailConfigServidorSMTP = new bool[] {false} ;
         // The port, authentication and secure buffers are shorts that start at 0. In the buffer
         // itself, a stored 0 looks the same as the initial value; only the paired n flag can tell
         // the two apart.
         T001C5_A502EmailConfigServidorSMTPPuerto = new short[1] ;
         T001C5_n502EmailConfigServidorSMTPPuerto = new bool[] {false} ;
         T001C5_A496EmailConfigLogin = new string[] {""} ;
         T001C5_n496EmailConfigLogin = new bool[] {false} ;
         T001C5_A499EmailConfigPassword = new string[] {""} ;
         T001C5_n499EmailConfigPassword = new bool[] {false} ;
         T001C5_A483EmailConfigAutenticacion = new short[1] ;
         T001C5_n483EmailConfigAutenticacion = new bool[] {false} ;
         T001C5_A500EmailConfigSecure = new short[1] ;
         T001C5_n500EmailConfigSecure = new bool[] {false} ;
         // EmailConfigTrabajar and CveFteMT are the only columns, besides EmailConfigId, without a
         // null flag. In T001C5, CveFteMT comes last, after all the flagged columns. The next
         // three cursors carry only keys: T001C4 and T001C6 buffer CveFteMT alone, and T001C7
         // buffers CveFteMT followed by EmailConfigId.
         T001C5_A1CveFteMT = new string[] {""} ;
         T001C4_A1CveFteMT = new string[] {""} ;
         T001C6_A1CveFteMT = new string[] {""} ;
         T001C7_A1CveFteMT = new string[] {""} ;
         T001C7_A495EmailConfigId = new int[1] ;
         // T001C3 allocates the same columns in the same order as T001C5, and T001C10 repeats the
         // layout again below. A column added to one full-row set has to be added to each set,
         // T001C2 included, at the same place. Otherwise the inner arrays passed to the provider
         // stop lining up with one another.
         T001C3_A495EmailConfigId = new int[1] ;
         T001C3_A503EmailConfigTrabajar = new string[] {""} ;
         T001C3_A493EmailConfigDe = new string[] {""} ;
         T001C3_n493EmailConfigDe = new bool[] {false} ;
         T001C3_A494EmailConfigDeNombre = new string[] {""} ;
         T001C3_n494EmailConfigDeNombre = new bool[] {false} ;
         T001C3_A497EmailConfigPara = new string[] {""} ;
         T001C3_n497EmailConfigPara = new bool[] {false} ;
         T001C3_A498EmailConfigParaNombre = new string[] {""} ;
         T001C3_n498EmailConfigParaNombre = new bool[] {false} ;
         T001C3_A481EmailConfigAsuntoTexto1 = new string[] {""} ;
         T001C3_n481EmailConfigAsuntoTexto1 = new bool[] {false} ;
         T001C3_A492EmailConfigCuerpoMensaje = new string[] {""} ;
         T001C3_n492EmailConfigCuerpoMensaje = new bool[] {false} ;
         T001C3_A480EmailConfigAsuntoConImporteSP = new string[] {""} ;
         T001C3_n480EmailConfigAsuntoConImporteSP = new bool[] {false} ;
         T001C3_A479EmailConfigAsuntoConFormaPago = new string[] {""} ;
         T001C3_n479EmailConfigAsuntoConFormaPago = new bool[] {false} ;
         T001C3_A477EmailConfigAsuntoConFolioCheque = new string[] {""} ;
         T001C3_n477EmailConfigAsuntoConFolioCheque = new bool[] {false} ;
         T001C3_A478EmailConfigAsuntoConFolioTransferencia = new string[] {""} ;
         T001C3_n478EmailConfigAsuntoConFolioTransferencia = new bool[] {false} ;
         T001C3_A476EmailConfigAsuntoConCuentaBancaria = new string[] {""} ;
         T001C3_n476EmailConfigAsuntoConCuentaBancaria = new bool[] {false} ;
         T001C3_A482EmailConfigAsuntoTexto2 = new string[] {""} ;
         T001C3_n482EmailConfigAsuntoTexto2 = new bool[] {false} ;
         T001C3_A475EmailConfigAsuntoConConceptoSP = new string[] {""} ;
         T001C3_n475EmailConfigAsuntoConConceptoSP = new bool[] {false} ;
         T001C3_A490EmailConfigConceptoTexto1 = new string[] {""} ;
         T001C3_n490EmailConfigConceptoTexto1 = new bool[] {false} ;
         T001C3_A489EmailConfigConceptoConImporteSP = new string[] {""} ;
         T001C3_n489EmailConfigConceptoConImporteSP = new bool[] {false} ;
         T001C3_A488EmailConfigConceptoConFormaPago = new string[] {""} ;
         T001C3_n488EmailConfigConceptoConFormaPago = new bool[] {false} ;
         T001C3_A486EmailConfigConceptoConFolioCheque = new string[] {""} ;
         T001C3_n486EmailConfigConceptoConFolioCheque = new bool[] {false} ;
         T001C3_A487EmailConfigConceptoConFolioTransferencia = new string[] {""} ;
         T001C3_n487EmailConfigConceptoConFolioTransferencia = new bool[] {false} ;
         T001C3_A485EmailConfigConceptoConCuentaBancaria = new string[] {""} ;
         T001C3_n485EmailConfigConceptoConCuentaBancaria = new bool[] {false} ;
         T001C3_A491EmailConfigConceptoTexto2 = new string[] {""} ;
         T001C3_n491EmailConfigConceptoTexto2 = new bool[] {false} ;
         T001C3_A484EmailConfigConceptoConConceptoSP = new string[] {""} ;
         T001C3_n484EmailConfigConceptoConConceptoSP = new bool[] {false} ;
         T001C3_A501EmailConfigServidorSMTP = new string[] {""} ;
         T001C3_n501EmailConfigServidorSMTP = new bool[] {false} ;
         T001C3_A502EmailConfigServidorSMTPPuerto = new short[1] ;
         T001C3_n502EmailConfigServidorSMTPPuerto = new bool[] {false} ;
         T001C3_A496EmailConfigLogin = new string[] {""} ;
         T001C3_n496EmailConfigLogin = new bool[] {false} ;
         T001C3_A499EmailConfigPassword = new string[] {""} ;
         T001C3_n499EmailConfigPassword = new bool[] {false} ;
         T001C3_A483EmailConfigAutenticacion = new short[1] ;
         T001C3_n483EmailConfigAutenticacion = new bool[] {false} ;
         T001C3_A500EmailConfigSecure = new short[1] ;
         T001C3_n500EmailConfigSecure = new bool[] {false} ;
         T001C3_A1CveFteMT = new string[] {""} ;
         // sMode47 is reset here along with the other mode and event strings.
         sMode47 = "";
         // T001C8 and T001C9 buffer only the key pair, in the order CveFteMT first and
         // EmailConfigId second. This order matches T001C7 and T001C14.
         T001C8_A1CveFteMT = new string[] {""} ;
         T001C8_A495EmailConfigId = new int[1] ;
         T001C9_A1CveFteMT = new string[] {""} ;
         T001C9_A495EmailConfigId = new int[1] ;
         // T001C10 is the fourth full-row layout, with the same 57 entries per set as C2, C3 and
         // C5 once the values and null flags are counted.
         T001C10_A495EmailConfigId = new int[1] ;
         T001C10_A503EmailConfigTrabajar = new string[] {""} ;
         T001C10_A493EmailConfigDe = new string[] {""} ;
         T001C10_n493EmailConfigDe = new bool[] {false} ;
         T001C10_A494EmailConfigDeNombre = new string[] {""} ;
         T001C10_n494EmailConfigDeNombre = new bool[] {false} ;
         T001C10_A497EmailConfigPara = new string[] {""} ;
         T001C10_n497EmailConfigPara = new bool[] {false} ;
         T001C10_A498EmailConfigParaNombre = new string[] {""} ;
         T001C10_n498EmailConfigParaNombre = new bool[] {false} ;
         T001C10_A481EmailConfigAsuntoTexto1 = new string[] {""} ;
         T001C10_n481EmailConfigAsuntoTexto1 = new bool[] {false} ;
         T001C10_A492EmailConfigCuerpoMensaje = new string[] {""} ;
         T001C10_n492EmailConfigCuerpoMensaje = new bool[] {false} ;
         T001C10_A480EmailConfigAsuntoConImporteSP = new string[] {""} ;
         T001C10_n480EmailConfigAsuntoConImporteSP = new bool[] {false} ;
         T001C10_A479EmailConfigAsuntoConFormaPago = new string[] {""} ;
         T001C10_n479EmailConfigAsuntoConFormaPago = new bool[] {false} ;
         T001C10_A477EmailConfigAsuntoConFolioCheque = new string[] {""} ;
         T001C10_n477EmailConfigAsuntoConFolioCheque = new bool[] {false} ;
         T001C10_A478EmailConfigAsuntoConFolioTransferencia = new string[] {""} ;
         T001C10_n478EmailConfigAsuntoConFolioTransferencia = new bool[] {false} ;
         T001C10_A476EmailConfigAsuntoConCuentaBancaria = new string[] {""} ;
         T001C10_n476EmailConfigAsuntoConCuentaBancaria = new bool[] {false} ;
         T001C10_A482EmailConfigAsuntoTexto2 = new string[] {""} ;
         T001C10_n482EmailConfigAsuntoTexto2 = new bool[] {false} ;
         T001C10_A475EmailConfigAsuntoConConceptoSP = new string[] {""} ;
         T001C10_n475EmailConfigAsuntoConConceptoSP = new bool[] {false} ;
         T001C10_A490EmailConfigConceptoTexto1 = new string[] {""} ;
         T001C10_n490EmailConfigConceptoTexto1 = new bool[] {false} ;
         T001C10_A489EmailConfigConceptoConImporteSP = new string[] {""} ;
         T001C10_n489EmailConfigConceptoConImporteSP = new bool[] {false} ;
         T001C10_A488EmailConfigConceptoConFormaPago = new string[] {""} ;
         T001C10_n488EmailConfigConceptoConFormaPago = new bool[] {false} ;
         T001C10_A486EmailConfigConceptoConFolioCheque = new string[] {""} ;
         T001C10_n486EmailConfigConceptoConFolioCheque = new bool[] {false} ;
         T001C10_A487EmailConfigConceptoConFolioTransferencia = new string[] {""} ;
         T001C10_n487EmailConfigConceptoConFolioTransferencia = new bool[] {false} ;
         T001C10_A485EmailConfigConceptoConCuentaBancaria = new string[] {""} ;
         T001C10_n485EmailConfigConceptoConCuentaBancaria = new bool[] {false} ;
         T001C10_A491EmailConfigConceptoTexto2 = new string[] {""} ;
         T001C10_n491EmailConfigConceptoTexto2 = new bool[] {false} ;
         T001C10_A484EmailConfigConceptoConConceptoSP = new string[] {""} ;
         T001C10_n484EmailConfigConceptoConConceptoSP = new bool[] {false} ;
         T001C10_A501EmailConfigServidorSMTP = new string[] {""} ;
         T001C10_n501EmailConfigServidorSMTP = new bool[] {false} ;
         T001C10_A502EmailConfigServidorSMTPPuerto = new short[1] ;
         T001C10_n502EmailConfigServidorSMTPPuerto = new bool[] {false} ;
         T001C10_A496EmailConfigLogin = new string[] {""} ;
         T001C10_n496EmailConfigLogin = new bool[] {false} ;
         T001C10_A499EmailConfigPassword = new string[] {""} ;
         T001C10_n499EmailConfigPassword = new bool[] {false} ;
         T001C10_A483EmailConfigAutenticacion = new short[1] ;
         T001C10_n483EmailConfigAutenticacion = new bool[] {false} ;
         T001C10_A500EmailConfigSecure = new short[1] ;
         T001C10_n500EmailConfigSecure = new bool[] {false} ;
         T001C10_A1CveFteMT = new string[] {""} ;
         // T001C14 carries the same two-key layout as T001C7, T001C8 and T001C9.
         T001C14_A1CveFteMT = new string[] {""} ;
         T001C14_A495EmailConfigId = new int[1] ;
         // These are a dynamic URL string, the form-process string and three scratch strings,
         // GXt_char1 to GXt_char3. All start empty, like the other string fields.
         sDynURL = "";
         FormProcess = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char3 = "";
         // T001C15 buffers CveFteMT alone, like T001C4 and T001C6.
         T001C15_A1CveFteMT = new string[] {""} ;
         // A new, empty collection is created for isValidOutput, replacing any earlier one.
         isValidOutput = new GxUnknownObjectCollection();
         // The outer array is ordered by cursor: position n holds the T001C(n+2) buffer set. So 0
         // is T001C2, 3 is T001C5 and 8 is T001C10; positions 9 to 11 are empty and bind no
         // buffers; 12 is T001C14 and 13 is T001C15. Because the sets are matched by position,
         // inserting or removing an entry shifts every later cursor onto the wrong buffers. The
         // inner arrays hold the buffer objects as they stand when this line runs. That is why
         // every buffer must be assigned before it, since an array assigned to a T001Cn field
         // afterward would not be the one stored here.
         pr_default = new DataStoreProvider(context, new temailconfig__default(),
            new Object[][] {
                new Object[] {
               T001C2_A495EmailConfigId, T001C2_A503EmailConfigTrabajar, T001C2_A493EmailConfigDe, T001C2_n493EmailConfigDe, T001C2_A494EmailConfigDeNombre, T001C2_n494EmailConfigDeNombre, T001C2_A497EmailConfigPara, T001C2_n497EmailConfigPara, T001C2_A498EmailConfigParaNombre, T001C2_n498EmailConfigParaNombre,
               T001C2_A481EmailConfigAsuntoTexto1, T001C2_n481EmailConfigAsuntoTexto1, T001C2_A492EmailConfigCuerpoMensaje, T001C2_n492EmailConfigCuerpoMensaje, T001C2_A480EmailConfigAsuntoConImporteSP, T001C2_n480EmailConfigAsuntoConImporteSP, T001C2_A479EmailConfigAsuntoConFormaPago, T001C2_n479EmailConfigAsuntoConFormaPago, T001C2_A477EmailConfigAsuntoConFolioCheque, T001C2_n477EmailConfigAsuntoConFolioCheque,
               T001C2_A478EmailConfigAsuntoConFolioTransferencia, T001C2_n478EmailConfigAsuntoConFolioTransferencia, T001C2_A476EmailConfigAsuntoConCuentaBancaria, T001C2_n476EmailConfigAsuntoConCuentaBancaria, T001C2_A482EmailConfigAsuntoTexto2, T001C2_n482EmailConfigAsuntoTexto2, T001C2_A475EmailConfigAsuntoConConceptoSP, T001C2_n475EmailConfigAsuntoConConceptoSP, T001C2_A490EmailConfigConceptoTexto1, T001C2_n490EmailConfigConceptoTexto1,
               T001C2_A489EmailConfigConceptoConImporteSP, T001C2_n489EmailConfigConceptoConImporteSP, T001C2_A488EmailConfigConceptoConFormaPago, T001C2_n488EmailConfigConceptoConFormaPago, T001C2_A486EmailConfigConceptoConFolioCheque, T001C2_n486EmailConfigConceptoConFolioCheque, T001C2_A487EmailConfigConceptoConFolioTransferencia, T001C2_n487EmailConfigConceptoConFolioTransferencia, T001C2_A485EmailConfigConceptoConCuentaBancaria, T001C2_n485EmailConfigConceptoConCuentaBancaria,
               T001C2_A491EmailConfigConceptoTexto2, T001C2_n491EmailConfigConceptoTexto2, T001C2_A484EmailConfigConceptoConConceptoSP, T001C2_n484EmailConfigConceptoConConceptoSP, T001C2_A501EmailConfigServidorSMTP, T001C2_n501EmailConfigServidorSMTP, T001C2_A502EmailConfigServidorSMTPPuerto, T001C2_n502EmailConfigServidorSMTPPuerto, T001C2_A496EmailConfigLogin, T001C2_n496EmailConfigLogin,
               T001C2_A499EmailConfigPassword, T001C2_n499EmailConfigPassword, T001C2_A483EmailConfigAutenticacion, T001C2_n483EmailConfigAutenticacion, T001C2_A500EmailConfigSecure, T001C2_n500EmailConfigSecure, T001C2_A1CveFteMT
               }
               , new Object[] {
               T001C3_A495EmailConfigId, T001C3_A503EmailConfigTrabajar, T001C3_A493EmailConfigDe, T001C3_n493EmailConfigDe, T001C3_A494EmailConfigDeNombre, T001C3_n494EmailConfigDeNombre, T001C3_A497EmailConfigPara, T001C3_n497EmailConfigPara, T001C3_A498EmailConfigParaNombre, T001C3_n498EmailConfigParaNombre,
               T001C3_A481EmailConfigAsuntoTexto1, T001C3_n481EmailConfigAsuntoTexto1, T001C3_A492EmailConfigCuerpoMensaje, T001C3_n492EmailConfigCuerpoMensaje, T001C3_A480EmailConfigAsuntoConImporteSP, T001C3_n480EmailConfigAsuntoConImporteSP, T001C3_A479EmailConfigAsuntoConFormaPago, T001C3_n479EmailConfigAsuntoConFormaPago, T001C3_A477EmailConfigAsuntoConFolioCheque, T001C3_n477EmailConfigAsuntoConFolioCheque,
               T001C3_A478EmailConfigAsuntoConFolioTransferencia, T001C3_n478EmailConfigAsuntoConFolioTransferencia, T001C3_A476EmailConfigAsuntoConCuentaBancaria, T001C3_n476EmailConfigAsuntoConCuentaBancaria, T001C3_A482EmailConfigAsuntoTexto2, T001C3_n482EmailConfigAsuntoTexto2, T001C3_A475EmailConfigAsuntoConConceptoSP, T001C3_n475EmailConfigAsuntoConConceptoSP, T001C3_A490EmailConfigConceptoTexto1, T001C3_n490EmailConfigConceptoTexto1,
               T001C3_A489EmailConfigConceptoConImporteSP, T001C3_n489EmailConfigConceptoConImporteSP, T001C3_A488EmailConfigConceptoConFormaPago, T001C3_n488EmailConfigConceptoConFormaPago, T001C3_A486EmailConfigConceptoConFolioCheque, T001C3_n486EmailConfigConceptoConFolioCheque, T001C3_A487EmailConfigConceptoConFolioTransferencia, T001C3_n487EmailConfigConceptoConFolioTransferencia, T001C3_A485EmailConfigConceptoConCuentaBancaria, T001C3_n485EmailConfigConceptoConCuentaBancaria,
               T001C3_A491EmailConfigConceptoTexto2, T001C3_n491EmailConfigConceptoTexto2, T001C3_A484EmailConfigConceptoConConceptoSP, T001C3_n484EmailConfigConceptoConConceptoSP, T001C3_A501EmailConfigServidorSMTP, T001C3_n501EmailConfigServidorSMTP, T001C3_A502EmailConfigServidorSMTPPuerto, T001C3_n502EmailConfigServidorSMTPPuerto, T001C3_A496EmailConfigLogin, T001C3_n496EmailConfigLogin,
               T001C3_A499EmailConfigPassword, T001C3_n499EmailConfigPassword, T001C3_A483EmailConfigAutenticacion, T001C3_n483EmailConfigAutenticacion, T001C3_A500EmailConfigSecure, T001C3_n500EmailConfigSecure, T001C3_A1CveFteMT
               }
               , new Object[] {
               T001C4_A1CveFteMT
               }
               , new Object[] {
               T001C5_A495EmailConfigId, T001C5_A503EmailConfigTrabajar, T001C5_A493EmailConfigDe, T001C5_n493EmailConfigDe, T001C5_A494EmailConfigDeNombre, T001C5_n494EmailConfigDeNombre, T001C5_A497EmailConfigPara, T001C5_n497EmailConfigPara, T001C5_A498EmailConfigParaNombre, T001C5_n498EmailConfigParaNombre,
               T001C5_A481EmailConfigAsuntoTexto1, T001C5_n481EmailConfigAsuntoTexto1, T001C5_A492EmailConfigCuerpoMensaje, T001C5_n492EmailConfigCuerpoMensaje, T001C5_A480EmailConfigAsuntoConImporteSP, T001C5_n480EmailConfigAsuntoConImporteSP, T001C5_A479EmailConfigAsuntoConFormaPago, T001C5_n479EmailConfigAsuntoConFormaPago, T001C5_A477EmailConfigAsuntoConFolioCheque, T001C5_n477EmailConfigAsuntoConFolioCheque,
               T001C5_A478EmailConfigAsuntoConFolioTransferencia, T001C5_n478EmailConfigAsuntoConFolioTransferencia, T001C5_A476EmailConfigAsuntoConCuentaBancaria, T001C5_n476EmailConfigAsuntoConCuentaBancaria, T001C5_A482EmailConfigAsuntoTexto2, T001C5_n482EmailConfigAsuntoTexto2, T001C5_A475EmailConfigAsuntoConConceptoSP, T001C5_n475EmailConfigAsuntoConConceptoSP, T001C5_A490EmailConfigConceptoTexto1, T001C5_n490EmailConfigConceptoTexto1,
               T001C5_A489EmailConfigConceptoConImporteSP, T001C5_n489EmailConfigConceptoConImporteSP, T001C5_A488EmailConfigConceptoConFormaPago, T001C5_n488EmailConfigConceptoConFormaPago, T001C5_A486EmailConfigConceptoConFolioCheque, T001C5_n486EmailConfigConceptoConFolioCheque, T001C5_A487EmailConfigConceptoConFolioTransferencia, T001C5_n487EmailConfigConceptoConFolioTransferencia, T001C5_A485EmailConfigConceptoConCuentaBancaria, T001C5_n485EmailConfigConceptoConCuentaBancaria,
               T001C5_A491EmailConfigConceptoTexto2, T001C5_n491EmailConfigConceptoTexto2, T001C5_A484EmailConfigConceptoConConceptoSP, T001C5_n484EmailConfigConceptoConConceptoSP, T001C5_A501EmailConfigServidorSMTP, T001C5_n501EmailConfigServidorSMTP, T001C5_A502EmailConfigServidorSMTPPuerto, T001C5_n502EmailConfigServidorSMTPPuerto, T001C5_A496EmailConfigLogin, T001C5_n496EmailConfigLogin,
               T001C5_A499EmailConfigPassword, T001C5_n499EmailConfigPassword, T001C5_A483EmailConfigAutenticacion, T001C5_n483EmailConfigAutenticacion, T001C5_A500EmailConfigSecure, T001C5_n500EmailConfigSecure, T001C5_A1CveFteMT
               }
               , new Object[] {
               T001C6_A1CveFteMT
               }
               , new Object[] {
               T001C7_A1CveFteMT, T001C7_A495EmailConfigId
               }
               , new Object[] {
               T001C8_A1CveFteMT, T001C8_A495EmailConfigId
               }
               , new Object[] {
               T001C9_A1CveFteMT, T001C9_A495EmailConfigId
               }
               , new Object[] {
               T001C10_A495EmailConfigId, T001C10_A503EmailConfigTrabajar, T001C10_A493EmailConfigDe, T001C10_n493EmailConfigDe, T001C10_A494EmailConfigDeNombre, T001C10_n494EmailConfigDeNombre, T001C10_A497EmailConfigPara, T001C10_n497EmailConfigPara, T001C10_A498EmailConfigParaNombre, T001C10_n498EmailConfigParaNombre,
               T001C10_A481EmailConfigAsuntoTexto1, T001C10_n481EmailConfigAsuntoTexto1, T001C10_A492EmailConfigCuerpoMensaje, T001C10_n492EmailConfigCuerpoMensaje, T001C10_A480EmailConfigAsuntoConImporteSP, T001C10_n480EmailConfigAsuntoConImporteSP, T001C10_A479EmailConfigAsuntoConFormaPago, T001C10_n479EmailConfigAsuntoConFormaPago, T001C10_A477EmailConfigAsuntoConFolioCheque, T001C10_n477EmailConfigAsuntoConFolioCheque,
               T001C10_A478EmailConfigAsuntoConFolioTransferencia, T001C10_n478EmailConfigAsuntoConFolioTransferencia, T001C10_A476EmailConfigAsuntoConCuentaBancaria, T001C10_n476EmailConfigAsuntoConCuentaBancaria, T001C10_A482EmailConfigAsuntoTexto2, T001C10_n482EmailConfigAsuntoTexto2, T001C10_A475EmailConfigAsuntoConConceptoSP, T001C10_n475EmailConfigAsuntoConConceptoSP, T001C10_A490EmailConfigConceptoTexto1, T001C10_n490EmailConfigConceptoTexto1,
               T001C10_A489EmailConfigConceptoConImporteSP, T001C10_n489EmailConfigConceptoConImporteSP, T001C10_A488EmailConfigConceptoConFormaPago, T001C10_n488EmailConfigConceptoConFormaPago, T001C10_A486EmailConfigConceptoConFolioCheque, T001C10_n486EmailConfigConceptoConFolioCheque, T001C10_A487EmailConfigConceptoConFolioTransferencia, T001C10_n487EmailConfigConceptoConFolioTransferencia, T001C10_A485EmailConfigConceptoConCuentaBancaria, T001C10_n485EmailConfigConceptoConCuentaBancaria,
               T001C10_A491EmailConfigConceptoTexto2, T001C10_n491EmailConfigConceptoTexto2, T001C10_A484EmailConfigConceptoConConceptoSP, T001C10_n484EmailConfigConceptoConConceptoSP, T001C10_A501EmailConfigServidorSMTP, T001C10_n501EmailConfigServidorSMTP, T001C10_A502EmailConfigServidorSMTPPuerto, T001C10_n502EmailConfigServidorSMTPPuerto, T001C10_A496EmailConfigLogin, T001C10_n496EmailConfigLogin,
               T001C10_A499EmailConfigPassword, T001C10_n499EmailConfigPassword, T001C10_A483EmailConfigAutenticacion, T001C10_n483EmailConfigAutenticacion, T001C10_A500EmailConfigSecure, T001C10_n500EmailConfigSecure, T001C10_A1CveFteMT
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001C14_A1CveFteMT, T001C14_A495EmailConfigId
               }
               , new Object[] {
               T001C15_A1CveFteMT
               }
            }
         );
      }
   }
}
