/*
 * Configures a web form captioned "Timbrado nómina" and reloads two computed totals after a record
 * key is read. init_default_properties gives each toolbar image and its separator, each label,
 * edit field, combo box and layout table, and the form itself, a fixed uppercase internal name.
 * initialize_properties runs that naming step first, then sets the form's look and each control's
 * starting visibility, enabled flag and click script. AfterKeyLoadScreen reads cursor 14 by the
 * pair A1CveFteMT and A191TimNominaId, copies or zeroes the gravado and exento totals, closes the
 * cursor, moves focus, and then runs the not-modal standalone step before the modal one.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   public partial class ttimbradonomina : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Fills the partial class's *_Internalname fields with their string identifiers, and
      /// Form.Internalname last. Every edit field is paired with a label whose name is the same
      /// identifier with a TEXTBLOCK prefix, so TIMNOMINACURP goes with TEXTBLOCKTIMNOMINACURP.
      /// Renaming one string therefore changes the name of that single control and leaves its label
      /// or field partner unchanged.
      /// </summary>
      protected void init_default_properties( )
      {
         // Each of the eight toolbar images (first, previous, next, last, select, enter2, cancel2,
         // delete2) has a separate separator name, built by adding _SEPARATOR to the button's
         // name, and the visibility of each separator is set on its own in initialize_properties.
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
         // The toolbar table's name is assigned after all sixteen image and separator names, so
         // the block for the toolbar ends here and the data field names begin.
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockcveftemt_Internalname = "TEXTBLOCKCVEFTEMT";
         // Edit fields use an edt prefix and labels an lbl prefix on the C# side, but both take
         // the plain uppercase identifier as their internal name.
         edtCveFteMT_Internalname = "CVEFTEMT";
         lblTextblocktimnominaid_Internalname = "TEXTBLOCKTIMNOMINAID";
         edtTimNominaId_Internalname = "TIMNOMINAID";
         lblTextblocktimnominaregistropatronal_Internalname = "TEXTBLOCKTIMNOMINAREGISTROPATRONAL";
         edtTimNominaRegistroPatronal_Internalname = "TIMNOMINAREGISTROPATRONAL";
         lblTextblocktimnominanumempleado_Internalname = "TEXTBLOCKTIMNOMINANUMEMPLEADO";
         edtTimNominaNumEmpleado_Internalname = "TIMNOMINANUMEMPLEADO";
         lblTextblocktimnominacurp_Internalname = "TEXTBLOCKTIMNOMINACURP";
         edtTimNominaCURP_Internalname = "TIMNOMINACURP";
         lblTextblocktimnominatiporegimen_Internalname = "TEXTBLOCKTIMNOMINATIPOREGIMEN";
         edtTimNominaTipoRegimen_Internalname = "TIMNOMINATIPOREGIMEN";
         lblTextblocktimnominanumseguridadsocial_Internalname = "TEXTBLOCKTIMNOMINANUMSEGURIDADSOCIAL";
         edtTimNominaNumSeguridadSocial_Internalname = "TIMNOMINANUMSEGURIDADSOCIAL";
         lblTextblocktimnominafechapago_Internalname = "TEXTBLOCKTIMNOMINAFECHAPAGO";
         edtTimNominaFechaPago_Internalname = "TIMNOMINAFECHAPAGO";
         lblTextblocktimnominafechainicialpago_Internalname = "TEXTBLOCKTIMNOMINAFECHAINICIALPAGO";
         edtTimNominaFechaInicialPago_Internalname = "TIMNOMINAFECHAINICIALPAGO";
         lblTextblocktimnominafechafinalpago_Internalname = "TEXTBLOCKTIMNOMINAFECHAFINALPAGO";
         edtTimNominaFechaFinalPago_Internalname = "TIMNOMINAFECHAFINALPAGO";
         lblTextblocktimnominanumdiaspagados_Internalname = "TEXTBLOCKTIMNOMINANUMDIASPAGADOS";
         edtTimNominaNumDiasPagados_Internalname = "TIMNOMINANUMDIASPAGADOS";
         lblTextblocktimbradonominasecretariaid_Internalname = "TEXTBLOCKTIMBRADONOMINASECRETARIAID";
         edtTimbradoNominaSecretariaId_Internalname = "TIMBRADONOMINASECRETARIAID";
         lblTextblocktimnominadepartamento_Internalname = "TEXTBLOCKTIMNOMINADEPARTAMENTO";
         edtTimNominaDepartamento_Internalname = "TIMNOMINADEPARTAMENTO";
         lblTextblocktimnominaclabe_Internalname = "TEXTBLOCKTIMNOMINACLABE";
         edtTimNominaCLABE_Internalname = "TIMNOMINACLABE";
         lblTextblocktimnominabanco_Internalname = "TEXTBLOCKTIMNOMINABANCO";
         edtTimNominaBanco_Internalname = "TIMNOMINABANCO";
         lblTextblocktimnominafechainicioreallaboral_Internalname = "TEXTBLOCKTIMNOMINAFECHAINICIOREALLABORAL";
         edtTimNominaFechaInicioRealLaboral_Internalname = "TIMNOMINAFECHAINICIOREALLABORAL";
         lblTextblocktimnominaantiguedad_Internalname = "TEXTBLOCKTIMNOMINAANTIGUEDAD";
         edtTimNominaAntiguedad_Internalname = "TIMNOMINAANTIGUEDAD";
         lblTextblocktimnominapuesto_Internalname = "TEXTBLOCKTIMNOMINAPUESTO";
         edtTimNominaPuesto_Internalname = "TIMNOMINAPUESTO";
         lblTextblocktimnominatipocontrato_Internalname = "TEXTBLOCKTIMNOMINATIPOCONTRATO";
         edtTimNominaTipoContrato_Internalname = "TIMNOMINATIPOCONTRATO";
         lblTextblocktimnominatipojornada_Internalname = "TEXTBLOCKTIMNOMINATIPOJORNADA";
         edtTimNominaTipoJornada_Internalname = "TIMNOMINATIPOJORNADA";
         lblTextblocktimnominaperiodicidadpago_Internalname = "TEXTBLOCKTIMNOMINAPERIODICIDADPAGO";
         edtTimNominaPeriodicidadPago_Internalname = "TIMNOMINAPERIODICIDADPAGO";
         lblTextblocktimnominasalariobasecorapor_Internalname = "TEXTBLOCKTIMNOMINASALARIOBASECORAPOR";
         edtTimNominaSalarioBaseCorApor_Internalname = "TIMNOMINASALARIOBASECORAPOR";
         lblTextblocktimnominariesgopuesto_Internalname = "TEXTBLOCKTIMNOMINARIESGOPUESTO";
         edtTimNominaRiesgoPuesto_Internalname = "TIMNOMINARIESGOPUESTO";
         lblTextblocktimnominasalariodiariointegrado_Internalname = "TEXTBLOCKTIMNOMINASALARIODIARIOINTEGRADO";
         edtTimNominaSalarioDiarioIntegrado_Internalname = "TIMNOMINASALARIODIARIOINTEGRADO";
         lblTextblocktimnominatotalgravado_Internalname = "TEXTBLOCKTIMNOMINATOTALGRAVADO";
         edtTimNominaTotalGravado_Internalname = "TIMNOMINATOTALGRAVADO";
         lblTextblocktimnominatotalexento_Internalname = "TEXTBLOCKTIMNOMINATOTALEXENTO";
         edtTimNominaTotalExento_Internalname = "TIMNOMINATOTALEXENTO";
         lblTextblocktimnominarfc_Internalname = "TEXTBLOCKTIMNOMINARFC";
         edtTimNominaRFC_Internalname = "TIMNOMINARFC";
         lblTextblocktimnominaapellidomaterno_Internalname = "TEXTBLOCKTIMNOMINAAPELLIDOMATERNO";
         edtTimNominaApellidoMaterno_Internalname = "TIMNOMINAAPELLIDOMATERNO";
         lblTextblocktimnominaapellidopaterno_Internalname = "TEXTBLOCKTIMNOMINAAPELLIDOPATERNO";
         edtTimNominaApellidoPaterno_Internalname = "TIMNOMINAAPELLIDOPATERNO";
         lblTextblocktimnominanombre_Internalname = "TEXTBLOCKTIMNOMINANOMBRE";
         edtTimNominaNombre_Internalname = "TIMNOMINANOMBRE";
         lblTextblockfacturasid_Internalname = "TEXTBLOCKFACTURASID";
         edtFacturasId_Internalname = "FACTURASID";
         lblTextblockserieid_Internalname = "TEXTBLOCKSERIEID";
         edtSerieId_Internalname = "SERIEID";
         lblTextblockseriefolioid_Internalname = "TEXTBLOCKSERIEFOLIOID";
         edtSerieFolioId_Internalname = "SERIEFOLIOID";
         lblTextblocktimnominatiponomina_Internalname = "TEXTBLOCKTIMNOMINATIPONOMINA";
         edtTimNominaTipoNomina_Internalname = "TIMNOMINATIPONOMINA";
         lblTextblocktimnominaejercicio_Internalname = "TEXTBLOCKTIMNOMINAEJERCICIO";
         edtTimNominaEjercicio_Internalname = "TIMNOMINAEJERCICIO";
         lblTextblocktimnominaperiodo_Internalname = "TEXTBLOCKTIMNOMINAPERIODO";
         edtTimNominaPeriodo_Internalname = "TIMNOMINAPERIODO";
         lblTextblocktimnominaparcial_Internalname = "TEXTBLOCKTIMNOMINAPARCIAL";
         edtTimNominaParcial_Internalname = "TIMNOMINAPARCIAL";
         lblTextblocktimnominafinicialcalculo_Internalname = "TEXTBLOCKTIMNOMINAFINICIALCALCULO";
         edtTimNominaFInicialCalculo_Internalname = "TIMNOMINAFINICIALCALCULO";
         lblTextblocktimnominaffinalcalculo_Internalname = "TEXTBLOCKTIMNOMINAFFINALCALCULO";
         edtTimNominaFFinalCalculo_Internalname = "TIMNOMINAFFINALCALCULO";
         lblTextblocktimbradonominametodopago_Internalname = "TEXTBLOCKTIMBRADONOMINAMETODOPAGO";
         edtTimbradoNominaMetodoPago_Internalname = "TIMBRADONOMINAMETODOPAGO";
         lblTextblocktimbradonominaplaza_Internalname = "TEXTBLOCKTIMBRADONOMINAPLAZA";
         edtTimbradoNominaPlaza_Internalname = "TIMBRADONOMINAPLAZA";
         lblTextblocktimbradoproceso_Internalname = "TEXTBLOCKTIMBRADOPROCESO";
         edtTimbradoProceso_Internalname = "TIMBRADOPROCESO";
         lblTextblocktimbradonominaentidadsncf_Internalname = "TEXTBLOCKTIMBRADONOMINAENTIDADSNCF";
         // This and TIMBRADONOMINADESCFORMAPAGO are the only data controls named through a cmb
         // field. initialize_properties sets their Enabled flag through a member of the object
         // instead of a separate integer field.
         cmbTimbradoNominaEntidadSNCF_Internalname = "TIMBRADONOMINAENTIDADSNCF";
         lblTextblocktimbradonominaorigenrecurso_Internalname = "TEXTBLOCKTIMBRADONOMINAORIGENRECURSO";
         edtTimbradoNominaOrigenRecurso_Internalname = "TIMBRADONOMINAORIGENRECURSO";
         lblTextblocktimbradonominamontoimporte_Internalname = "TEXTBLOCKTIMBRADONOMINAMONTOIMPORTE";
         edtTimbradoNominaMontoImporte_Internalname = "TIMBRADONOMINAMONTOIMPORTE";
         lblTextblocktimbradonominaentidadfederativa_Internalname = "TEXTBLOCKTIMBRADONOMINAENTIDADFEDERATIVA";
         edtTimbradoNominaEntidadFederativa_Internalname = "TIMBRADONOMINAENTIDADFEDERATIVA";
         lblTextblocktimbradonominaerror_Internalname = "TEXTBLOCKTIMBRADONOMINAERROR";
         edtTimbradoNominaError_Internalname = "TIMBRADONOMINAERROR";
         lblTextblocktimbradonominaejercicio_Internalname = "TEXTBLOCKTIMBRADONOMINAEJERCICIO";
         edtTimbradoNominaEjercicio_Internalname = "TIMBRADONOMINAEJERCICIO";
         lblTextblocktimbradonominaperiodo_Internalname = "TEXTBLOCKTIMBRADONOMINAPERIODO";
         edtTimbradoNominaPeriodo_Internalname = "TIMBRADONOMINAPERIODO";
         lblTextblocktimbradonominasubperiodo_Internalname = "TEXTBLOCKTIMBRADONOMINASUBPERIODO";
         edtTimbradoNominaSubPeriodo_Internalname = "TIMBRADONOMINASUBPERIODO";
         lblTextblocktimbradonominafoliorecibo_Internalname = "TEXTBLOCKTIMBRADONOMINAFOLIORECIBO";
         edtTimbradoNominaFolioRecibo_Internalname = "TIMBRADONOMINAFOLIORECIBO";
         lblTextblocktimbradonominadescformapago_Internalname = "TEXTBLOCKTIMBRADONOMINADESCFORMAPAGO";
         cmbTimbradoNominaDescFormaPago_Internalname = "TIMBRADONOMINADESCFORMAPAGO";
         lblTextblocktimbradonominafechatimbrado_Internalname = "TEXTBLOCKTIMBRADONOMINAFECHATIMBRADO";
         edtTimbradoNominaFechaTimbrado_Internalname = "TIMBRADONOMINAFECHATIMBRADO";
         lblTextblocktimbradonominatotalpagadoind_Internalname = "TEXTBLOCKTIMBRADONOMINATOTALPAGADOIND";
         edtTimbradoNominaTotalPagadoInd_Internalname = "TIMBRADONOMINATOTALPAGADOIND";
         lblTextblocktimbradonominanumaniosser_Internalname = "TEXTBLOCKTIMBRADONOMINANUMANIOSSER";
         edtTimbradoNominaNumAniosSer_Internalname = "TIMBRADONOMINANUMANIOSSER";
         lblTextblocktimbradonominausmo_Internalname = "TEXTBLOCKTIMBRADONOMINAUSMO";
         edtTimbradoNominaUSMO_Internalname = "TIMBRADONOMINAUSMO";
         lblTextblocktimbradonominaingresoacu_Internalname = "TEXTBLOCKTIMBRADONOMINAINGRESOACU";
         edtTimbradoNominaIngresoAcu_Internalname = "TIMBRADONOMINAINGRESOACU";
         lblTextblocktimbradonominaingresonoacu_Internalname = "TEXTBLOCKTIMBRADONOMINAINGRESONOACU";
         edtTimbradoNominaIngresoNoAcu_Internalname = "TIMBRADONOMINAINGRESONOACU";
         lblTextblocktimbradonominajubtotalunaexhibicion_Internalname = "TEXTBLOCKTIMBRADONOMINAJUBTOTALUNAEXHIBICION";
         edtTimbradoNominaJubTotalUnaExhibicion_Internalname = "TIMBRADONOMINAJUBTOTALUNAEXHIBICION";
         lblTextblocktimbradonominajubtotalparcialidad_Internalname = "TEXTBLOCKTIMBRADONOMINAJUBTOTALPARCIALIDAD";
         edtTimbradoNominaJubTotalParcialidad_Internalname = "TIMBRADONOMINAJUBTOTALPARCIALIDAD";
         lblTextblocktimbradonominajubmontodiario_Internalname = "TEXTBLOCKTIMBRADONOMINAJUBMONTODIARIO";
         edtTimbradoNominaJubMontoDiario_Internalname = "TIMBRADONOMINAJUBMONTODIARIO";
         lblTextblocktimbradonominauuidcancelado_Internalname = "TEXTBLOCKTIMBRADONOMINAUUIDCANCELADO";
         edtTimbradoNominaUUIDCancelado_Internalname = "TIMBRADONOMINAUUIDCANCELADO";
         lblTextblocktimbradonominasubsidiocausado_Internalname = "TEXTBLOCKTIMBRADONOMINASUBSIDIOCAUSADO";
         edtTimbradoNominaSubsidioCausado_Internalname = "TIMBRADONOMINASUBSIDIOCAUSADO";
         // TABLE2 is named after the last data field and before the three text buttons, which sit
         // in TABLE1.
         tblTable2_Internalname = "TABLE2";
         // These three text buttons (BTN_ENTER, BTN_CANCEL, BTN_DELETE) are separate from the
         // image toolbar buttons BTN_ENTER2, BTN_CANCEL2 and BTN_DELETE2 named above, and each set
         // has its own visibility flags.
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         // GROUPDATA and TABLEMAIN are the outer containers, named after the tables they hold.
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         // Form is used here as an object that already exists, and its internal name is set last,
         // after every control name.
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the starting state of the form before it is shown. It must begin by calling
      /// init_default_properties, because the flags below go with controls whose internal names are
      /// only assigned there.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         // An empty header HTML string and an empty background leave the form with no extra header
         // markup and no background image, so only the colour set next applies.
         Form.Headerrawhtml = "";
         Form.Background = "";
         // 0xFFFFFF is the RGB value with all three channels at 255, so the form's background
         // colour is white.
         Form.Backcolor = (int)(0xFFFFFF);
         // The caption is the visible title of the form. It contains the accented character ó, so
         // the page has to be served in an encoding that keeps it.
         Form.Caption = "Timbrado nómina";
         // Every toolbar image and separator starts with its Visible flag at 1. Only delete2 and
         // enter2 also get an Enabled flag here, so those two buttons can be switched off on their
         // own while they stay visible.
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
         // Each edit field gets an empty Jsonclick string and an Enabled value. Most fields start
         // at 1. SerieFolioId, SerieId, TimNominaTotalExento and TimNominaTotalGravado start at 0.
         edtTimbradoNominaSubsidioCausado_Jsonclick = "";
         edtTimbradoNominaSubsidioCausado_Enabled = 1;
         edtTimbradoNominaUUIDCancelado_Jsonclick = "";
         edtTimbradoNominaUUIDCancelado_Enabled = 1;
         edtTimbradoNominaJubMontoDiario_Jsonclick = "";
         edtTimbradoNominaJubMontoDiario_Enabled = 1;
         edtTimbradoNominaJubTotalParcialidad_Jsonclick = "";
         edtTimbradoNominaJubTotalParcialidad_Enabled = 1;
         edtTimbradoNominaJubTotalUnaExhibicion_Jsonclick = "";
         edtTimbradoNominaJubTotalUnaExhibicion_Enabled = 1;
         edtTimbradoNominaIngresoNoAcu_Jsonclick = "";
         edtTimbradoNominaIngresoNoAcu_Enabled = 1;
         edtTimbradoNominaIngresoAcu_Jsonclick = "";
         edtTimbradoNominaIngresoAcu_Enabled = 1;
         edtTimbradoNominaUSMO_Jsonclick = "";
         edtTimbradoNominaUSMO_Enabled = 1;
         edtTimbradoNominaNumAniosSer_Jsonclick = "";
         edtTimbradoNominaNumAniosSer_Enabled = 1;
         edtTimbradoNominaTotalPagadoInd_Jsonclick = "";
         edtTimbradoNominaTotalPagadoInd_Enabled = 1;
         edtTimbradoNominaFechaTimbrado_Jsonclick = "";
         edtTimbradoNominaFechaTimbrado_Enabled = 1;
         cmbTimbradoNominaDescFormaPago_Jsonclick = "";
         // For a combo box the Enabled flag is a member of the control object, so this line works
         // on cmbTimbradoNominaDescFormaPago itself, while the nearby edit fields change integer
         // fields of the class.
         cmbTimbradoNominaDescFormaPago.Enabled = 1;
         edtTimbradoNominaFolioRecibo_Jsonclick = "";
         edtTimbradoNominaFolioRecibo_Enabled = 1;
         edtTimbradoNominaSubPeriodo_Jsonclick = "";
         edtTimbradoNominaSubPeriodo_Enabled = 1;
         edtTimbradoNominaPeriodo_Jsonclick = "";
         edtTimbradoNominaPeriodo_Enabled = 1;
         edtTimbradoNominaEjercicio_Jsonclick = "";
         edtTimbradoNominaEjercicio_Enabled = 1;
         edtTimbradoNominaError_Enabled = 1;
         edtTimbradoNominaEntidadFederativa_Jsonclick = "";
         edtTimbradoNominaEntidadFederativa_Enabled = 1;
         edtTimbradoNominaMontoImporte_Jsonclick = "";
         edtTimbradoNominaMontoImporte_Enabled = 1;
         edtTimbradoNominaOrigenRecurso_Jsonclick = "";
         edtTimbradoNominaOrigenRecurso_Enabled = 1;
         cmbTimbradoNominaEntidadSNCF_Jsonclick = "";
         cmbTimbradoNominaEntidadSNCF.Enabled = 1;
         edtTimbradoProceso_Jsonclick = "";
         edtTimbradoProceso_Enabled = 1;
         edtTimbradoNominaPlaza_Jsonclick = "";
         edtTimbradoNominaPlaza_Enabled = 1;
         edtTimbradoNominaMetodoPago_Jsonclick = "";
         edtTimbradoNominaMetodoPago_Enabled = 1;
         edtTimNominaFFinalCalculo_Jsonclick = "";
         edtTimNominaFFinalCalculo_Enabled = 1;
         edtTimNominaFInicialCalculo_Jsonclick = "";
         edtTimNominaFInicialCalculo_Enabled = 1;
         edtTimNominaParcial_Jsonclick = "";
         edtTimNominaParcial_Enabled = 1;
         edtTimNominaPeriodo_Jsonclick = "";
         edtTimNominaPeriodo_Enabled = 1;
         edtTimNominaEjercicio_Jsonclick = "";
         edtTimNominaEjercicio_Enabled = 1;
         edtTimNominaTipoNomina_Jsonclick = "";
         edtTimNominaTipoNomina_Enabled = 1;
         edtSerieFolioId_Jsonclick = "";
         // SerieFolioId and SerieId start with Enabled set to 0, unlike FacturasId next to them,
         // which starts at 1.
         edtSerieFolioId_Enabled = 0;
         edtSerieId_Jsonclick = "";
         edtSerieId_Enabled = 0;
         edtFacturasId_Jsonclick = "";
         edtFacturasId_Enabled = 1;
         edtTimNominaNombre_Jsonclick = "";
         edtTimNominaNombre_Enabled = 1;
         edtTimNominaApellidoPaterno_Jsonclick = "";
         edtTimNominaApellidoPaterno_Enabled = 1;
         edtTimNominaApellidoMaterno_Jsonclick = "";
         edtTimNominaApellidoMaterno_Enabled = 1;
         edtTimNominaRFC_Jsonclick = "";
         edtTimNominaRFC_Enabled = 1;
         edtTimNominaTotalExento_Jsonclick = "";
         // The two totals start disabled because their values come from cursor 14 in
         // AfterKeyLoadScreen and are not entered by hand. A user edit would be replaced with the
         // loaded value or with 0 the next time a key is loaded.
         edtTimNominaTotalExento_Enabled = 0;
         edtTimNominaTotalGravado_Jsonclick = "";
         edtTimNominaTotalGravado_Enabled = 0;
         edtTimNominaSalarioDiarioIntegrado_Jsonclick = "";
         edtTimNominaSalarioDiarioIntegrado_Enabled = 1;
         edtTimNominaRiesgoPuesto_Jsonclick = "";
         edtTimNominaRiesgoPuesto_Enabled = 1;
         edtTimNominaSalarioBaseCorApor_Jsonclick = "";
         edtTimNominaSalarioBaseCorApor_Enabled = 1;
         edtTimNominaPeriodicidadPago_Jsonclick = "";
         edtTimNominaPeriodicidadPago_Enabled = 1;
         edtTimNominaTipoJornada_Jsonclick = "";
         edtTimNominaTipoJornada_Enabled = 1;
         edtTimNominaTipoContrato_Jsonclick = "";
         edtTimNominaTipoContrato_Enabled = 1;
         edtTimNominaPuesto_Jsonclick = "";
         edtTimNominaPuesto_Enabled = 1;
         edtTimNominaAntiguedad_Jsonclick = "";
         edtTimNominaAntiguedad_Enabled = 1;
         edtTimNominaFechaInicioRealLaboral_Jsonclick = "";
         edtTimNominaFechaInicioRealLaboral_Enabled = 1;
         edtTimNominaBanco_Jsonclick = "";
         edtTimNominaBanco_Enabled = 1;
         edtTimNominaCLABE_Jsonclick = "";
         edtTimNominaCLABE_Enabled = 1;
         edtTimNominaDepartamento_Jsonclick = "";
         edtTimNominaDepartamento_Enabled = 1;
         edtTimbradoNominaSecretariaId_Jsonclick = "";
         edtTimbradoNominaSecretariaId_Enabled = 1;
         edtTimNominaNumDiasPagados_Jsonclick = "";
         edtTimNominaNumDiasPagados_Enabled = 1;
         edtTimNominaFechaFinalPago_Jsonclick = "";
         edtTimNominaFechaFinalPago_Enabled = 1;
         edtTimNominaFechaInicialPago_Jsonclick = "";
         edtTimNominaFechaInicialPago_Enabled = 1;
         edtTimNominaFechaPago_Jsonclick = "";
         edtTimNominaFechaPago_Enabled = 1;
         edtTimNominaNumSeguridadSocial_Jsonclick = "";
         edtTimNominaNumSeguridadSocial_Enabled = 1;
         edtTimNominaTipoRegimen_Jsonclick = "";
         edtTimNominaTipoRegimen_Enabled = 1;
         edtTimNominaCURP_Jsonclick = "";
         edtTimNominaCURP_Enabled = 1;
         edtTimNominaNumEmpleado_Jsonclick = "";
         edtTimNominaNumEmpleado_Enabled = 1;
         edtTimNominaRegistroPatronal_Jsonclick = "";
         edtTimNominaRegistroPatronal_Enabled = 1;
         edtTimNominaId_Jsonclick = "";
         edtTimNominaId_Enabled = 1;
         edtCveFteMT_Jsonclick = "";
         edtCveFteMT_Enabled = 1;
         // The three text buttons only get Visible flags set to 1 here. No Enabled value is set
         // for them in this method.
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         // The message list's display mode is set last, after all control flags. It is a property
         // of the shared context, so it applies to the context's message list and not to a single
         // control.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// The body is empty, so a call to this method changes no state.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Runs after a record's key has been loaded into the screen. The order matters: the equality
      /// read comes first, then the totals query, then focus, then the two standalone steps, so the
      /// standalone logic sees totals that have already been refreshed.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // Clearing IsConfirmed resets the confirmation state each time a key is loaded.
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // Cursor 14 is keyed by the pair A1CveFteMT and A191TimNominaId, so the totals belong to
         // that one combination of keys. The cursor's results are read from the T000Q20 buffers
         // below.
         pr_default.execute(14, new Object[] {A1CveFteMT, A191TimNominaId});
         // Any status other than 101 takes the first element of each result buffer. Status 101
         // goes to the else branch, which sets both totals to 0, so a stale total from an earlier
         // key is never left on screen.
         if ( (pr_default.getStatus(14) != 101) )
         {
            // Only index 0 of each buffer is read, so a single row's values are used even if the
            // buffer holds more than one.
            A213TimNominaTotalGravado = T000Q20_A213TimNominaTotalGravado[0];
            // Str(value, 14, 2) formats the amount in a 14-character field with two decimals, and
            // LTrim removes the leading padding. For example, 1234.5 is sent as "1234.50". The
            // ajax assignment pushes the new value to the client field named
            // A213TimNominaTotalGravado.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213TimNominaTotalGravado", StringUtil.LTrim( StringUtil.Str( A213TimNominaTotalGravado, 14, 2)));
            A215TimNominaTotalExento = T000Q20_A215TimNominaTotalExento[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215TimNominaTotalExento", StringUtil.LTrim( StringUtil.Str( A215TimNominaTotalExento, 14, 2)));
         }
         else
         {
            // The zero values are also sent through the ajax response, so the client shows 0.00 in
            // place of the previous record's amounts.
            A213TimNominaTotalGravado = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213TimNominaTotalGravado", StringUtil.LTrim( StringUtil.Str( A213TimNominaTotalGravado, 14, 2)));
            A215TimNominaTotalExento = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215TimNominaTotalExento", StringUtil.LTrim( StringUtil.Str( A215TimNominaTotalExento, 14, 2)));
         }
         // The cursor is closed after both branches, so it is released whether the row path or the
         // zero path ran.
         pr_default.close(14);
         // Focus moves to the registro patronal field, the first field after the two key fields
         // CVEFTEMT and TIMNOMINAID in the order of init_default_properties.
         GX_FocusControl = edtTimNominaRegistroPatronal_Internalname;
         // Storing the control name in GX_FocusControl alone does not move the cursor on the
         // client. The ajax assignment sends the name to the client so the focus change takes
         // effect there.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // The standalone steps run last, the not-modal one before the modal one, after the totals
         // and focus are set, so whatever they compute sees the refreshed values.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }
   }

}
