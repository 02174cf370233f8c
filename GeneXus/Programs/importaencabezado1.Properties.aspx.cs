/*
 * Sets up the importaencabezado1 web page's controls and their starting state, and reloads the
 * screen after a key lookup. init_default_properties gives every screen element its fixed internal
 * name: the toolbar image buttons with their separators, a text-block label and an input control
 * for each attribute, the data tables, the group and the form. initialize_properties calls it
 * first, then sets the form's look and caption, marks toolbar and bottom buttons visible, and
 * enables each input with an empty Jsonclick. AfterKeyLoadScreen depends on those names. It clears
 * IsConfirmed, calls getEqualNoModal, focuses the employee-number field, reports the focus through
 * the Ajax response, and finishes with standaloneNotModal and then standaloneModal.
 */
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Invisiblecaptcha;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage.Gateway;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class importaencabezado1 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assigns each control field its internal name string. Other code refers to a control by
      /// these strings, not by the C# field. For example, AfterKeyLoadScreen copies
      /// edtImportaEncabezadoNumEmpleado_Internalname into GX_FocusControl. Changing a string here
      /// changes which element that code targets, so keep the values unique and consistent with the
      /// rest of the class.
      /// </summary>
      protected void init_default_properties( )
      {
         // The eight toolbar buttons come in the order first, previous, next, last, select,
         // enter2, cancel2, delete2. Each has a matching separator whose name is the button name
         // plus _SEPARATOR, for example BTN_FIRST and BTN_FIRST_SEPARATOR.
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         // TABLETOOLBAR is the name of the table that follows the toolbar buttons. The attribute
         // rows start on the next line.
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         // From here, each attribute takes two names: a label named TEXTBLOCK plus the attribute
         // name, and the input named by the attribute alone. For example,
         // lblTextblocknumplaza_Internalname is TEXTBLOCKNUMPLAZA and edtNumPlaza_Internalname is
         // NUMPLAZA. To add an attribute, add both names in this pattern.
         lblTextblockimportaencabezado1id_Internalname = "TEXTBLOCKIMPORTAENCABEZADO1ID";
         edtImportaEncabezado1Id_Internalname = "IMPORTAENCABEZADO1ID";
         lblTextblockimportaencabezadonumempleado_Internalname = "TEXTBLOCKIMPORTAENCABEZADONUMEMPLEADO";
         edtImportaEncabezadoNumEmpleado_Internalname = "IMPORTAENCABEZADONUMEMPLEADO";
         lblTextblocknumplaza_Internalname = "TEXTBLOCKNUMPLAZA";
         edtNumPlaza_Internalname = "NUMPLAZA";
         lblTextblocknumproceso_Internalname = "TEXTBLOCKNUMPROCESO";
         edtNumProceso_Internalname = "NUMPROCESO";
         lblTextblockimportaencabezadorfc_Internalname = "TEXTBLOCKIMPORTAENCABEZADORFC";
         edtImportaEncabezadoRFC_Internalname = "IMPORTAENCABEZADORFC";
         lblTextblockcurp_Internalname = "TEXTBLOCKCURP";
         edtCURP_Internalname = "CURP";
         lblTextblockapellidopaterno_Internalname = "TEXTBLOCKAPELLIDOPATERNO";
         edtApellidoPaterno_Internalname = "APELLIDOPATERNO";
         lblTextblockapellidomaterno_Internalname = "TEXTBLOCKAPELLIDOMATERNO";
         edtApellidoMaterno_Internalname = "APELLIDOMATERNO";
         lblTextblocknombresempleado_Internalname = "TEXTBLOCKNOMBRESEMPLEADO";
         edtNombresEmpleado_Internalname = "NOMBRESEMPLEADO";
         lblTextblocktiporegimen_Internalname = "TEXTBLOCKTIPOREGIMEN";
         edtTipoRegimen_Internalname = "TIPOREGIMEN";
         lblTextblockimportaencabezadofechapago_Internalname = "TEXTBLOCKIMPORTAENCABEZADOFECHAPAGO";
         edtImportaEncabezadoFechaPago_Internalname = "IMPORTAENCABEZADOFECHAPAGO";
         lblTextblockfechainicio_Internalname = "TEXTBLOCKFECHAINICIO";
         edtFechaInicio_Internalname = "FECHAINICIO";
         lblTextblockfechafin_Internalname = "TEXTBLOCKFECHAFIN";
         edtFechaFin_Internalname = "FECHAFIN";
         lblTextblockdiaspago_Internalname = "TEXTBLOCKDIASPAGO";
         edtDiasPago_Internalname = "DIASPAGO";
         lblTextblockimportaencabezadodepartamento_Internalname = "TEXTBLOCKIMPORTAENCABEZADODEPARTAMENTO";
         edtImportaEncabezadoDepartamento_Internalname = "IMPORTAENCABEZADODEPARTAMENTO";
         lblTextblockimportaencabezadopuesto_Internalname = "TEXTBLOCKIMPORTAENCABEZADOPUESTO";
         edtImportaEncabezadoPuesto_Internalname = "IMPORTAENCABEZADOPUESTO";
         lblTextblockclabe_Internalname = "TEXTBLOCKCLABE";
         edtCLABE_Internalname = "CLABE";
         lblTextblockimportaencabezadobanco_Internalname = "TEXTBLOCKIMPORTAENCABEZADOBANCO";
         edtImportaEncabezadoBanco_Internalname = "IMPORTAENCABEZADOBANCO";
         lblTextblockimportaencabezadofechaingreso_Internalname = "TEXTBLOCKIMPORTAENCABEZADOFECHAINGRESO";
         edtImportaEncabezadoFechaIngreso_Internalname = "IMPORTAENCABEZADOFECHAINGRESO";
         lblTextblockantiguedad_Internalname = "TEXTBLOCKANTIGUEDAD";
         edtAntiguedad_Internalname = "ANTIGUEDAD";
         lblTextblockimportaencabezadoriesgopuesto_Internalname = "TEXTBLOCKIMPORTAENCABEZADORIESGOPUESTO";
         edtImportaEncabezadoRiesgoPuesto_Internalname = "IMPORTAENCABEZADORIESGOPUESTO";
         lblTextblockimportaencabezadotipocontrato_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTIPOCONTRATO";
         edtImportaEncabezadoTipoContrato_Internalname = "IMPORTAENCABEZADOTIPOCONTRATO";
         lblTextblockregistropatronal_Internalname = "TEXTBLOCKREGISTROPATRONAL";
         edtRegistroPatronal_Internalname = "REGISTROPATRONAL";
         lblTextblocksdi_Internalname = "TEXTBLOCKSDI";
         edtSDI_Internalname = "SDI";
         lblTextblocknumerosegsocial_Internalname = "TEXTBLOCKNUMEROSEGSOCIAL";
         edtNumeroSegSocial_Internalname = "NUMEROSEGSOCIAL";
         lblTextblockperiodicidadpago_Internalname = "TEXTBLOCKPERIODICIDADPAGO";
         edtPeriodicidadPago_Internalname = "PERIODICIDADPAGO";
         lblTextblockimportaencabezadotiponomina_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTIPONOMINA";
         edtImportaEncabezadoTipoNomina_Internalname = "IMPORTAENCABEZADOTIPONOMINA";
         lblTextblockimportaencabezadojornada_Internalname = "TEXTBLOCKIMPORTAENCABEZADOJORNADA";
         edtImportaEncabezadoJornada_Internalname = "IMPORTAENCABEZADOJORNADA";
         lblTextblockmetodopago_Internalname = "TEXTBLOCKMETODOPAGO";
         edtMetodoPago_Internalname = "METODOPAGO";
         lblTextblockentidadfederativa_Internalname = "TEXTBLOCKENTIDADFEDERATIVA";
         edtEntidadFederativa_Internalname = "ENTIDADFEDERATIVA";
         lblTextblockcodigopostalpatron_Internalname = "TEXTBLOCKCODIGOPOSTALPATRON";
         edtCodigoPostalPatron_Internalname = "CODIGOPOSTALPATRON";
         lblTextblockregimenpatronal_Internalname = "TEXTBLOCKREGIMENPATRONAL";
         edtRegimenPatronal_Internalname = "REGIMENPATRONAL";
         lblTextblockimportaencabezadoorigenrecurso_Internalname = "TEXTBLOCKIMPORTAENCABEZADOORIGENRECURSO";
         edtImportaEncabezadoOrigenRecurso_Internalname = "IMPORTAENCABEZADOORIGENRECURSO";
         lblTextblockimporterecursomixto_Internalname = "TEXTBLOCKIMPORTERECURSOMIXTO";
         edtImporteRecursoMixto_Internalname = "IMPORTERECURSOMIXTO";
         lblTextblockimportaencabezadorecibo_Internalname = "TEXTBLOCKIMPORTAENCABEZADORECIBO";
         edtImportaEncabezadoRecibo_Internalname = "IMPORTAENCABEZADORECIBO";
         lblTextblockimportaencabezadodescformapago_Internalname = "TEXTBLOCKIMPORTAENCABEZADODESCFORMAPAGO";
         // This is the only input in the list with the cmb prefix. Every other input uses edt, and
         // initialize_properties enables this one through the object's Enabled property rather
         // than through a separate _Enabled field.
         cmbImportaEncabezadoDescFormaPago_Internalname = "IMPORTAENCABEZADODESCFORMAPAGO";
         lblTextblockimportaencabezadodiashorasextradoble_Internalname = "TEXTBLOCKIMPORTAENCABEZADODIASHORASEXTRADOBLE";
         edtImportaEncabezadoDiasHorasExtraDoble_Internalname = "IMPORTAENCABEZADODIASHORASEXTRADOBLE";
         lblTextblockimportaencabezadotipohorasextradoble_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTIPOHORASEXTRADOBLE";
         edtImportaEncabezadoTipoHorasExtraDoble_Internalname = "IMPORTAENCABEZADOTIPOHORASEXTRADOBLE";
         lblTextblockimportaencabezadocantidadhorasextrasdoble_Internalname = "TEXTBLOCKIMPORTAENCABEZADOCANTIDADHORASEXTRASDOBLE";
         edtImportaEncabezadoCantidadHorasExtrasDoble_Internalname = "IMPORTAENCABEZADOCANTIDADHORASEXTRASDOBLE";
         lblTextblockimportaencabezadoimportehorasextrasdoble_Internalname = "TEXTBLOCKIMPORTAENCABEZADOIMPORTEHORASEXTRASDOBLE";
         edtImportaEncabezadoImporteHorasExtrasDoble_Internalname = "IMPORTAENCABEZADOIMPORTEHORASEXTRASDOBLE";
         lblTextblockimportaencabezadodiashorasextradomingo_Internalname = "TEXTBLOCKIMPORTAENCABEZADODIASHORASEXTRADOMINGO";
         edtImportaEncabezadoDiasHorasExtraDomingo_Internalname = "IMPORTAENCABEZADODIASHORASEXTRADOMINGO";
         lblTextblockimportaencabezadotipohorasextrasdomingo_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTIPOHORASEXTRASDOMINGO";
         edtImportaEncabezadoTipoHorasExtrasDomingo_Internalname = "IMPORTAENCABEZADOTIPOHORASEXTRASDOMINGO";
         lblTextblockimportaencabezadocantidadhorasextrasdomingo_Internalname = "TEXTBLOCKIMPORTAENCABEZADOCANTIDADHORASEXTRASDOMINGO";
         edtImportaEncabezadoCantidadHorasExtrasDomingo_Internalname = "IMPORTAENCABEZADOCANTIDADHORASEXTRASDOMINGO";
         lblTextblockimportaencabezadoimportehorasextrasdomingo_Internalname = "TEXTBLOCKIMPORTAENCABEZADOIMPORTEHORASEXTRASDOMINGO";
         edtImportaEncabezadoImporteHorasExtrasDomingo_Internalname = "IMPORTAENCABEZADOIMPORTEHORASEXTRASDOMINGO";
         lblTextblockconsecutivoparaorden_Internalname = "TEXTBLOCKCONSECUTIVOPARAORDEN";
         edtConsecutivoParaOrden_Internalname = "CONSECUTIVOPARAORDEN";
         lblTextblockimportaencabezado1totalpagado_Internalname = "TEXTBLOCKIMPORTAENCABEZADO1TOTALPAGADO";
         edtImportaEncabezado1TotalPagado_Internalname = "IMPORTAENCABEZADO1TOTALPAGADO";
         lblTextblockimportaencabezado1numaniosser_Internalname = "TEXTBLOCKIMPORTAENCABEZADO1NUMANIOSSER";
         edtImportaEncabezado1NumAniosSer_Internalname = "IMPORTAENCABEZADO1NUMANIOSSER";
         lblTextblockimportaencabezado1usmo_Internalname = "TEXTBLOCKIMPORTAENCABEZADO1USMO";
         edtImportaEncabezado1USMO_Internalname = "IMPORTAENCABEZADO1USMO";
         lblTextblockimportaencabezado1ingresoacu_Internalname = "TEXTBLOCKIMPORTAENCABEZADO1INGRESOACU";
         edtImportaEncabezado1IngresoAcu_Internalname = "IMPORTAENCABEZADO1INGRESOACU";
         lblTextblockimportaencabezado1ingresonoacu_Internalname = "TEXTBLOCKIMPORTAENCABEZADO1INGRESONOACU";
         edtImportaEncabezado1IngresoNoAcu_Internalname = "IMPORTAENCABEZADO1INGRESONOACU";
         lblTextblockimportaencabezado1jubtotalunaexhibicion_Internalname = "TEXTBLOCKIMPORTAENCABEZADO1JUBTOTALUNAEXHIBICION";
         edtImportaEncabezado1JubTotalUnaExhibicion_Internalname = "IMPORTAENCABEZADO1JUBTOTALUNAEXHIBICION";
         lblTextblockimportaencabezado1jubtotalparcialidad_Internalname = "TEXTBLOCKIMPORTAENCABEZADO1JUBTOTALPARCIALIDAD";
         edtImportaEncabezado1JubTotalParcialidad_Internalname = "IMPORTAENCABEZADO1JUBTOTALPARCIALIDAD";
         lblTextblockimportaencabezado1jubmontodiario_Internalname = "TEXTBLOCKIMPORTAENCABEZADO1JUBMONTODIARIO";
         edtImportaEncabezado1JubMontoDiario_Internalname = "IMPORTAENCABEZADO1JUBMONTODIARIO";
         lblTextblockimportaencabezado1subsidiocausado_Internalname = "TEXTBLOCKIMPORTAENCABEZADO1SUBSIDIOCAUSADO";
         edtImportaEncabezado1SubsidioCausado_Internalname = "IMPORTAENCABEZADO1SUBSIDIOCAUSADO";
         // After the last attribute come the container and button names: TABLE2, then BTN_ENTER,
         // BTN_CANCEL and BTN_DELETE, then TABLE1, GROUPDATA and TABLEMAIN. The bottom buttons use
         // the bttBtn prefix and carry no 2 suffix, unlike their toolbar counterparts.
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         // The form's name is set on the Form object itself rather than on a string field. Form
         // must already exist when this runs.
         Form.Internalname = "FORM";
      }
      /// <summary>
      /// Overrides the base class's property setup. init_default_properties runs first so every
      /// control has its internal name before any visibility, enabled or form setting is applied.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties();
         // The form gets an empty header raw HTML and background, and a back color of 0xFFFFFF,
         // which is white in RGB.
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = 0xFFFFFF;
         // This caption is the only display text set in this method. Every other assignment is a
         // flag or an empty string.
         Form.Caption = "Importa Encabezado1";
         // These flags use 1 to switch a control on. Only delete2 and enter2 also get an Enabled
         // flag. Cancel2, select and the four navigation buttons get Visible flags only, as do all
         // the separators.
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         // Each input gets Jsonclick set to an empty string and Enabled set to 1. The inputs are
         // handled in reverse screen order, from SubsidioCausado back to the Id field, but each
         // assignment is independent, so the order carries no meaning.
         edtImportaEncabezado1SubsidioCausado_Jsonclick = "";
         edtImportaEncabezado1SubsidioCausado_Enabled = 1;
         edtImportaEncabezado1JubMontoDiario_Jsonclick = "";
         edtImportaEncabezado1JubMontoDiario_Enabled = 1;
         edtImportaEncabezado1JubTotalParcialidad_Jsonclick = "";
         edtImportaEncabezado1JubTotalParcialidad_Enabled = 1;
         edtImportaEncabezado1JubTotalUnaExhibicion_Jsonclick = "";
         edtImportaEncabezado1JubTotalUnaExhibicion_Enabled = 1;
         edtImportaEncabezado1IngresoNoAcu_Jsonclick = "";
         edtImportaEncabezado1IngresoNoAcu_Enabled = 1;
         edtImportaEncabezado1IngresoAcu_Jsonclick = "";
         edtImportaEncabezado1IngresoAcu_Enabled = 1;
         edtImportaEncabezado1USMO_Jsonclick = "";
         edtImportaEncabezado1USMO_Enabled = 1;
         edtImportaEncabezado1NumAniosSer_Jsonclick = "";
         edtImportaEncabezado1NumAniosSer_Enabled = 1;
         edtImportaEncabezado1TotalPagado_Jsonclick = "";
         edtImportaEncabezado1TotalPagado_Enabled = 1;
         edtConsecutivoParaOrden_Jsonclick = "";
         edtConsecutivoParaOrden_Enabled = 1;
         edtImportaEncabezadoImporteHorasExtrasDomingo_Jsonclick = "";
         edtImportaEncabezadoImporteHorasExtrasDomingo_Enabled = 1;
         edtImportaEncabezadoCantidadHorasExtrasDomingo_Jsonclick = "";
         edtImportaEncabezadoCantidadHorasExtrasDomingo_Enabled = 1;
         edtImportaEncabezadoTipoHorasExtrasDomingo_Jsonclick = "";
         edtImportaEncabezadoTipoHorasExtrasDomingo_Enabled = 1;
         edtImportaEncabezadoDiasHorasExtraDomingo_Jsonclick = "";
         edtImportaEncabezadoDiasHorasExtraDomingo_Enabled = 1;
         edtImportaEncabezadoImporteHorasExtrasDoble_Jsonclick = "";
         edtImportaEncabezadoImporteHorasExtrasDoble_Enabled = 1;
         edtImportaEncabezadoCantidadHorasExtrasDoble_Jsonclick = "";
         edtImportaEncabezadoCantidadHorasExtrasDoble_Enabled = 1;
         edtImportaEncabezadoTipoHorasExtraDoble_Jsonclick = "";
         edtImportaEncabezadoTipoHorasExtraDoble_Enabled = 1;
         edtImportaEncabezadoDiasHorasExtraDoble_Jsonclick = "";
         edtImportaEncabezadoDiasHorasExtraDoble_Enabled = 1;
         cmbImportaEncabezadoDescFormaPago_Jsonclick = "";
         // The combo is enabled through a property of the cmbImportaEncabezadoDescFormaPago
         // object. That object must therefore already exist when initialize_properties runs, or
         // this line throws a NullReferenceException.
         cmbImportaEncabezadoDescFormaPago.Enabled = 1;
         edtImportaEncabezadoRecibo_Jsonclick = "";
         edtImportaEncabezadoRecibo_Enabled = 1;
         edtImporteRecursoMixto_Jsonclick = "";
         edtImporteRecursoMixto_Enabled = 1;
         edtImportaEncabezadoOrigenRecurso_Jsonclick = "";
         edtImportaEncabezadoOrigenRecurso_Enabled = 1;
         edtRegimenPatronal_Jsonclick = "";
         edtRegimenPatronal_Enabled = 1;
         edtCodigoPostalPatron_Jsonclick = "";
         edtCodigoPostalPatron_Enabled = 1;
         edtEntidadFederativa_Jsonclick = "";
         edtEntidadFederativa_Enabled = 1;
         edtMetodoPago_Jsonclick = "";
         edtMetodoPago_Enabled = 1;
         edtImportaEncabezadoJornada_Jsonclick = "";
         edtImportaEncabezadoJornada_Enabled = 1;
         edtImportaEncabezadoTipoNomina_Jsonclick = "";
         edtImportaEncabezadoTipoNomina_Enabled = 1;
         edtPeriodicidadPago_Jsonclick = "";
         edtPeriodicidadPago_Enabled = 1;
         edtNumeroSegSocial_Jsonclick = "";
         edtNumeroSegSocial_Enabled = 1;
         edtSDI_Jsonclick = "";
         edtSDI_Enabled = 1;
         edtRegistroPatronal_Jsonclick = "";
         edtRegistroPatronal_Enabled = 1;
         edtImportaEncabezadoTipoContrato_Jsonclick = "";
         edtImportaEncabezadoTipoContrato_Enabled = 1;
         edtImportaEncabezadoRiesgoPuesto_Jsonclick = "";
         edtImportaEncabezadoRiesgoPuesto_Enabled = 1;
         edtAntiguedad_Jsonclick = "";
         edtAntiguedad_Enabled = 1;
         edtImportaEncabezadoFechaIngreso_Jsonclick = "";
         edtImportaEncabezadoFechaIngreso_Enabled = 1;
         edtImportaEncabezadoBanco_Jsonclick = "";
         edtImportaEncabezadoBanco_Enabled = 1;
         edtCLABE_Jsonclick = "";
         edtCLABE_Enabled = 1;
         edtImportaEncabezadoPuesto_Jsonclick = "";
         edtImportaEncabezadoPuesto_Enabled = 1;
         edtImportaEncabezadoDepartamento_Jsonclick = "";
         edtImportaEncabezadoDepartamento_Enabled = 1;
         edtDiasPago_Jsonclick = "";
         edtDiasPago_Enabled = 1;
         edtFechaFin_Jsonclick = "";
         edtFechaFin_Enabled = 1;
         edtFechaInicio_Jsonclick = "";
         edtFechaInicio_Enabled = 1;
         edtImportaEncabezadoFechaPago_Jsonclick = "";
         edtImportaEncabezadoFechaPago_Enabled = 1;
         edtTipoRegimen_Jsonclick = "";
         edtTipoRegimen_Enabled = 1;
         edtNombresEmpleado_Jsonclick = "";
         edtNombresEmpleado_Enabled = 1;
         edtApellidoMaterno_Jsonclick = "";
         edtApellidoMaterno_Enabled = 1;
         edtApellidoPaterno_Jsonclick = "";
         edtApellidoPaterno_Enabled = 1;
         edtCURP_Jsonclick = "";
         edtCURP_Enabled = 1;
         edtImportaEncabezadoRFC_Jsonclick = "";
         edtImportaEncabezadoRFC_Enabled = 1;
         edtNumProceso_Jsonclick = "";
         edtNumProceso_Enabled = 1;
         edtNumPlaza_Jsonclick = "";
         edtNumPlaza_Enabled = 1;
         edtImportaEncabezadoNumEmpleado_Jsonclick = "";
         edtImportaEncabezadoNumEmpleado_Enabled = 1;
         edtImportaEncabezado1Id_Jsonclick = "";
         // The key field, ImportaEncabezado1Id, is enabled like every other input. Nothing in this
         // method disables it.
         edtImportaEncabezado1Id_Enabled = 1;
         // Only Visible is set for the bottom enter, cancel and delete buttons. Unlike the
         // toolbar's enter2 and delete2, they get no Enabled flag here.
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         // The message list's display mode is set last, after all control defaults. This is the
         // only setting in this method that goes through context rather than a page field.
         context.GX_msglist.DisplayMode = 1;
      }
      /// <summary>
      /// The body is empty, so calling it has no effect.
      /// </summary>
      protected void dynload_actions( )
      {
      }
      /// <summary>
      /// Resets the screen after a record key has been loaded, in a fixed order. IsConfirmed is set
      /// before getEqualNoModal so that call sees 0. Focus is assigned after the lookup. The two
      /// standalone steps come last, with the non-modal one before the modal one.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // IsConfirmed is cleared to 0 on every key load. Any earlier value is gone before the
         // following calls run.
         IsConfirmed = 0;
         // getEqualNoModal runs before the focus and standalone steps. Moving it after them would
         // change the state those steps start from.
         getEqualNoModal( ) ;
         // Focus goes to the employee-number input, not to the Id field that comes first on the
         // screen. The value is the IMPORTAENCABEZADONUMEMPLEADO string from
         // init_default_properties, so that method must have run first; otherwise the focus
         // control is unset.
         GX_FocusControl = edtImportaEncabezadoNumEmpleado_Internalname;
         // Writes the focus name into the Ajax response under the attribute GX_FocusControl.
         // Setting the field alone would not send the change in that response.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // The non-modal standalone step runs before the modal one. Both run on every key load,
         // after the focus has been set.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }
   }
}
