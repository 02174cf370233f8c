/*
 * Sets up a data-entry screen for importacionquadaren records. It gives each toolbar button,
 * label, edit field, table and the form a fixed internal name, then sets the form's caption and
 * look and sets each control's Visible or Enabled flag. initialize_properties calls
 * init_default_properties first, so the names are in place before the other properties are
 * assigned. AfterKeyLoadScreen runs a fixed sequence: it clears IsConfirmed, calls
 * getEqualNoModal, points focus at the Plaza field and sends that choice to the client, then calls
 * standaloneNotModal and standaloneModal.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Http;
namespace GeneXus.Programs
{
   public partial class importacionquadaren : GXDataArea
   {
      /// <summary>
      /// Maps each control field to the string that identifies that control. The fields are plain
      /// strings, so any code that reads one sends whatever text is stored here; AfterKeyLoadScreen
      /// does this with edtPlaza_Internalname. initialize_properties runs this method before
      /// anything else, so the names are set before they are used.
      /// </summary>
      protected void init_default_properties( )
      {
         // Each toolbar image button gets a name plus a separator name formed by adding
         // _SEPARATOR. There are eight such pairs: first, previous, next, last, select, enter2,
         // cancel2 and delete2.
         imgBtn_first_Internalname = "BTN_FIRST" ;
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR" ;
         imgBtn_previous_Internalname = "BTN_PREVIOUS" ;
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR" ;
         imgBtn_next_Internalname = "BTN_NEXT" ;
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR" ;
         imgBtn_last_Internalname = "BTN_LAST" ;
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR" ;
         imgBtn_select_Internalname = "BTN_SELECT" ;
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR" ;
         imgBtn_enter2_Internalname = "BTN_ENTER2" ;
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR" ;
         imgBtn_cancel2_Internalname = "BTN_CANCEL2" ;
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR" ;
         imgBtn_delete2_Internalname = "BTN_DELETE2" ;
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR" ;
         tblTabletoolbar_Internalname = "TABLETOOLBAR" ;
         // From here on, each field comes as a pair: a label named TEXTBLOCK plus the field's
         // name, then the field itself. For example, TEXTBLOCKPLAZA goes with PLAZA. The pattern
         // holds down to TEXTBLOCKIMPORTACIONQUADARENSUBSIDIOCAUSADO and
         // IMPORTACIONQUADARENSUBSIDIOCAUSADO.
         lblTextblockimportacionquadarenid_Internalname = "TEXTBLOCKIMPORTACIONQUADARENID" ;
         edtImportacionQuadarenId_Internalname = "IMPORTACIONQUADARENID" ;
         lblTextblockplaza_Internalname = "TEXTBLOCKPLAZA" ;
         edtPlaza_Internalname = "PLAZA" ;
         lblTextblockejercicio_Internalname = "TEXTBLOCKEJERCICIO" ;
         edtEjercicio_Internalname = "EJERCICIO" ;
         lblTextblockperiodo_Internalname = "TEXTBLOCKPERIODO" ;
         edtPeriodo_Internalname = "PERIODO" ;
         lblTextblocknumempleado_Internalname = "TEXTBLOCKNUMEMPLEADO" ;
         edtNumEmpleado_Internalname = "NUMEMPLEADO" ;
         lblTextblocknumrecibo_Internalname = "TEXTBLOCKNUMRECIBO" ;
         edtNumRecibo_Internalname = "NUMRECIBO" ;
         lblTextblockregimencontratacion_Internalname = "TEXTBLOCKREGIMENCONTRATACION" ;
         edtRegimenContratacion_Internalname = "REGIMENCONTRATACION" ;
         lblTextblockbanco_Internalname = "TEXTBLOCKBANCO" ;
         edtBanco_Internalname = "BANCO" ;
         lblTextblockfechaingreso_Internalname = "TEXTBLOCKFECHAINGRESO" ;
         edtFechaIngreso_Internalname = "FECHAINGRESO" ;
         lblTextblockriesgopuesto_Internalname = "TEXTBLOCKRIESGOPUESTO" ;
         edtRiesgoPuesto_Internalname = "RIESGOPUESTO" ;
         lblTextblocktipocontrato_Internalname = "TEXTBLOCKTIPOCONTRATO" ;
         edtTipoContrato_Internalname = "TIPOCONTRATO" ;
         lblTextblocktiponomina_Internalname = "TEXTBLOCKTIPONOMINA" ;
         edtTipoNomina_Internalname = "TIPONOMINA" ;
         lblTextblockjornada_Internalname = "TEXTBLOCKJORNADA" ;
         edtJornada_Internalname = "JORNADA" ;
         lblTextblockorigenrecurso_Internalname = "TEXTBLOCKORIGENRECURSO" ;
         edtOrigenRecurso_Internalname = "ORIGENRECURSO" ;
         lblTextblockpercepcion_Internalname = "TEXTBLOCKPERCEPCION" ;
         edtPercepcion_Internalname = "PERCEPCION" ;
         lblTextblockperiodicidad_Internalname = "TEXTBLOCKPERIODICIDAD" ;
         edtPeriodicidad_Internalname = "PERIODICIDAD" ;
         lblTextblockdeduccion_Internalname = "TEXTBLOCKDEDUCCION" ;
         edtDeduccion_Internalname = "DEDUCCION" ;
         lblTextblocktotal_Internalname = "TEXTBLOCKTOTAL" ;
         edtTotal_Internalname = "TOTAL" ;
         lblTextblockmediopago_Internalname = "TEXTBLOCKMEDIOPAGO" ;
         edtMedioPago_Internalname = "MEDIOPAGO" ;
         lblTextblockctabancaria_Internalname = "TEXTBLOCKCTABANCARIA" ;
         edtCtaBancaria_Internalname = "CTABANCARIA" ;
         lblTextblockrfcempleado_Internalname = "TEXTBLOCKRFCEMPLEADO" ;
         edtRFCEmpleado_Internalname = "RFCEMPLEADO" ;
         lblTextblocknombrecompleto_Internalname = "TEXTBLOCKNOMBRECOMPLETO" ;
         edtNombreCompleto_Internalname = "NOMBRECOMPLETO" ;
         lblTextblockcalle_Internalname = "TEXTBLOCKCALLE" ;
         edtCalle_Internalname = "CALLE" ;
         lblTextblocknumcalle_Internalname = "TEXTBLOCKNUMCALLE" ;
         edtNumCalle_Internalname = "NUMCALLE" ;
         lblTextblockcolonia_Internalname = "TEXTBLOCKCOLONIA" ;
         edtColonia_Internalname = "COLONIA" ;
         lblTextblockcodigopostal_Internalname = "TEXTBLOCKCODIGOPOSTAL" ;
         edtCodigoPostal_Internalname = "CODIGOPOSTAL" ;
         lblTextblockcurpempleado_Internalname = "TEXTBLOCKCURPEMPLEADO" ;
         edtCurpEmpleado_Internalname = "CURPEMPLEADO" ;
         lblTextblockfechapago_Internalname = "TEXTBLOCKFECHAPAGO" ;
         edtFechaPago_Internalname = "FECHAPAGO" ;
         lblTextblockfechainicial_Internalname = "TEXTBLOCKFECHAINICIAL" ;
         edtFechaInicial_Internalname = "FECHAINICIAL" ;
         lblTextblockfechafinal_Internalname = "TEXTBLOCKFECHAFINAL" ;
         edtFechaFinal_Internalname = "FECHAFINAL" ;
         lblTextblockdepartamento_Internalname = "TEXTBLOCKDEPARTAMENTO" ;
         edtDepartamento_Internalname = "DEPARTAMENTO" ;
         lblTextblockpuesto_Internalname = "TEXTBLOCKPUESTO" ;
         edtPuesto_Internalname = "PUESTO" ;
         lblTextblocksalariodiario_Internalname = "TEXTBLOCKSALARIODIARIO" ;
         edtSalarioDiario_Internalname = "SALARIODIARIO" ;
         lblTextblockdiashorasextradoble_Internalname = "TEXTBLOCKDIASHORASEXTRADOBLE" ;
         edtDiasHorasExtraDoble_Internalname = "DIASHORASEXTRADOBLE" ;
         lblTextblocktipohorasextrasdoble_Internalname = "TEXTBLOCKTIPOHORASEXTRASDOBLE" ;
         edtTipoHorasExtrasDoble_Internalname = "TIPOHORASEXTRASDOBLE" ;
         lblTextblockcantidadhorasextrasdoble_Internalname = "TEXTBLOCKCANTIDADHORASEXTRASDOBLE" ;
         edtCantidadHorasExtrasDoble_Internalname = "CANTIDADHORASEXTRASDOBLE" ;
         lblTextblockimportehorasextrasdoble_Internalname = "TEXTBLOCKIMPORTEHORASEXTRASDOBLE" ;
         edtImporteHorasExtrasDoble_Internalname = "IMPORTEHORASEXTRASDOBLE" ;
         lblTextblockdiashorasextradomingo_Internalname = "TEXTBLOCKDIASHORASEXTRADOMINGO" ;
         edtDiasHorasExtraDomingo_Internalname = "DIASHORASEXTRADOMINGO" ;
         lblTextblocktipohorasextrasdomingo_Internalname = "TEXTBLOCKTIPOHORASEXTRASDOMINGO" ;
         edtTipoHorasExtrasDomingo_Internalname = "TIPOHORASEXTRASDOMINGO" ;
         lblTextblockcantidadhorasextrasdomingo_Internalname = "TEXTBLOCKCANTIDADHORASEXTRASDOMINGO" ;
         edtCantidadHorasExtrasDomingo_Internalname = "CANTIDADHORASEXTRASDOMINGO" ;
         lblTextblockimportehorasextrasdomingo_Internalname = "TEXTBLOCKIMPORTEHORASEXTRASDOMINGO" ;
         edtImporteHorasExtrasDomingo_Internalname = "IMPORTEHORASEXTRASDOMINGO" ;
         lblTextblockmedioformapago_Internalname = "TEXTBLOCKMEDIOFORMAPAGO" ;
         // MEDIOFORMAPAGO is the only field here held by a combo box rather than an edit control,
         // but its name follows the same label-and-field pattern. Its enabled state is set through
         // a property on the cmbMedioFormaPago object, not through a separate _Enabled field.
         cmbMedioFormaPago_Internalname = "MEDIOFORMAPAGO" ;
         lblTextblockimportacionquadarentotalpagado_Internalname = "TEXTBLOCKIMPORTACIONQUADARENTOTALPAGADO" ;
         edtImportacionQuadarenTotalPagado_Internalname = "IMPORTACIONQUADARENTOTALPAGADO" ;
         lblTextblockimportacionquadarennumaniosser_Internalname = "TEXTBLOCKIMPORTACIONQUADARENNUMANIOSSER" ;
         edtImportacionQuadarenNumAniosSer_Internalname = "IMPORTACIONQUADARENNUMANIOSSER" ;
         lblTextblockimportacionquadarenusmo_Internalname = "TEXTBLOCKIMPORTACIONQUADARENUSMO" ;
         edtImportacionQuadarenUSMO_Internalname = "IMPORTACIONQUADARENUSMO" ;
         lblTextblockimportacionquadareningresoacu_Internalname = "TEXTBLOCKIMPORTACIONQUADARENINGRESOACU" ;
         edtImportacionQuadarenIngresoAcu_Internalname = "IMPORTACIONQUADARENINGRESOACU" ;
         lblTextblockimportacionquadareningresonoacu_Internalname = "TEXTBLOCKIMPORTACIONQUADARENINGRESONOACU" ;
         edtImportacionQuadarenIngresoNoAcu_Internalname = "IMPORTACIONQUADARENINGRESONOACU" ;
         lblTextblockimportacionquadarenjubtotalunaexhibicion_Internalname = "TEXTBLOCKIMPORTACIONQUADARENJUBTOTALUNAEXHIBICION" ;
         edtImportacionQuadarenJubTotalUnaExhibicion_Internalname = "IMPORTACIONQUADARENJUBTOTALUNAEXHIBICION" ;
         lblTextblockimportacionquadarenjubtotalparcialidad_Internalname = "TEXTBLOCKIMPORTACIONQUADARENJUBTOTALPARCIALIDAD" ;
         edtImportacionQuadarenJubTotalParcialidad_Internalname = "IMPORTACIONQUADARENJUBTOTALPARCIALIDAD" ;
         lblTextblockimportacionquadarenjubmontodiario_Internalname = "TEXTBLOCKIMPORTACIONQUADARENJUBMONTODIARIO" ;
         edtImportacionQuadarenJubMontoDiario_Internalname = "IMPORTACIONQUADARENJUBMONTODIARIO" ;
         lblTextblockimportacionquadarensubsidiocausado_Internalname = "TEXTBLOCKIMPORTACIONQUADARENSUBSIDIOCAUSADO" ;
         edtImportacionQuadarenSubsidioCausado_Internalname = "IMPORTACIONQUADARENSUBSIDIOCAUSADO" ;
         // Gives names to the layout tables, the data group and the main table. It also names the
         // plain bttBtn_ buttons ENTER, CANCEL and DELETE, which are separate controls from the
         // image buttons ENTER2, CANCEL2 and DELETE2 named above.
         tblTable2_Internalname = "TABLE2" ;
         bttBtn_enter_Internalname = "BTN_ENTER" ;
         bttBtn_cancel_Internalname = "BTN_CANCEL" ;
         bttBtn_delete_Internalname = "BTN_DELETE" ;
         tblTable1_Internalname = "TABLE1" ;
         grpGroupdata_Internalname = "GROUPDATA" ;
         tblTablemain_Internalname = "TABLEMAIN" ;
         // Form is set through a property on an object rather than through a field, so Form must
         // already be assigned when this method runs or this line throws.
         Form.Internalname = "FORM" ;
      }

      /// <summary>
      /// Sets the default state in a fixed order: names first, then form appearance, then flags for
      /// toolbar images, edit fields, the combo box and the plain buttons, and last the message
      /// list display mode. Every Visible and Enabled value assigned here is 1, and every Jsonclick
      /// string is set to empty.
      /// </summary>
      public override void initialize_properties( )
      {
         // Must come first, because the names it sets identify the controls whose properties
         // follow. Calling init_default_properties on its own would not reset the flags set below,
         // since it only assigns names.
         init_default_properties( ) ;
         // The header HTML and the background are both set to empty strings. The back color is
         // given as a hexadecimal literal cast to int.
         Form.Headerrawhtml = "" ;
         Form.Background = "" ;
         Form.Backcolor = (int)(0xFFFFFF) ;
         // The caption is a literal string here, not read from a resource.
         Form.Caption = "Importacion Quadaren" ;
         // Among the image buttons, only enter2 and delete2 get an Enabled flag. The rest,
         // including cancel2, select and the four navigation buttons, are set through Visible
         // alone.
         imgBtn_delete2_separator_Visible = 1 ;
         imgBtn_delete2_Enabled = 1 ;
         imgBtn_delete2_Visible = 1 ;
         imgBtn_cancel2_separator_Visible = 1 ;
         imgBtn_cancel2_Visible = 1 ;
         imgBtn_enter2_separator_Visible = 1 ;
         imgBtn_enter2_Enabled = 1 ;
         imgBtn_enter2_Visible = 1 ;
         imgBtn_select_separator_Visible = 1 ;
         imgBtn_select_Visible = 1 ;
         imgBtn_last_separator_Visible = 1 ;
         imgBtn_last_Visible = 1 ;
         imgBtn_next_separator_Visible = 1 ;
         imgBtn_next_Visible = 1 ;
         imgBtn_previous_separator_Visible = 1 ;
         imgBtn_previous_Visible = 1 ;
         imgBtn_first_separator_Visible = 1 ;
         imgBtn_first_Visible = 1 ;
         // Edit fields are set in reverse of their naming order, from SubsidioCausado back to
         // ImportacionQuadarenId at the end. Each one gets an empty Jsonclick and Enabled set to
         // 1.
         edtImportacionQuadarenSubsidioCausado_Jsonclick = "" ;
         edtImportacionQuadarenSubsidioCausado_Enabled = 1 ;
         edtImportacionQuadarenJubMontoDiario_Jsonclick = "" ;
         edtImportacionQuadarenJubMontoDiario_Enabled = 1 ;
         edtImportacionQuadarenJubTotalParcialidad_Jsonclick = "" ;
         edtImportacionQuadarenJubTotalParcialidad_Enabled = 1 ;
         edtImportacionQuadarenJubTotalUnaExhibicion_Jsonclick = "" ;
         edtImportacionQuadarenJubTotalUnaExhibicion_Enabled = 1 ;
         edtImportacionQuadarenIngresoNoAcu_Jsonclick = "" ;
         edtImportacionQuadarenIngresoNoAcu_Enabled = 1 ;
         edtImportacionQuadarenIngresoAcu_Jsonclick = "" ;
         edtImportacionQuadarenIngresoAcu_Enabled = 1 ;
         edtImportacionQuadarenUSMO_Jsonclick = "" ;
         edtImportacionQuadarenUSMO_Enabled = 1 ;
         edtImportacionQuadarenNumAniosSer_Jsonclick = "" ;
         edtImportacionQuadarenNumAniosSer_Enabled = 1 ;
         edtImportacionQuadarenTotalPagado_Jsonclick = "" ;
         edtImportacionQuadarenTotalPagado_Enabled = 1 ;
         cmbMedioFormaPago_Jsonclick = "" ;
         // This is the one exception in the edit-field run: Enabled is a property of
         // cmbMedioFormaPago, so that object must already exist when initialize_properties runs,
         // or this line throws.
         cmbMedioFormaPago.Enabled = 1 ;
         edtImporteHorasExtrasDomingo_Jsonclick = "" ;
         edtImporteHorasExtrasDomingo_Enabled = 1 ;
         edtCantidadHorasExtrasDomingo_Jsonclick = "" ;
         edtCantidadHorasExtrasDomingo_Enabled = 1 ;
         edtTipoHorasExtrasDomingo_Jsonclick = "" ;
         edtTipoHorasExtrasDomingo_Enabled = 1 ;
         edtDiasHorasExtraDomingo_Jsonclick = "" ;
         edtDiasHorasExtraDomingo_Enabled = 1 ;
         edtImporteHorasExtrasDoble_Jsonclick = "" ;
         edtImporteHorasExtrasDoble_Enabled = 1 ;
         edtCantidadHorasExtrasDoble_Jsonclick = "" ;
         edtCantidadHorasExtrasDoble_Enabled = 1 ;
         edtTipoHorasExtrasDoble_Jsonclick = "" ;
         edtTipoHorasExtrasDoble_Enabled = 1 ;
         edtDiasHorasExtraDoble_Jsonclick = "" ;
         edtDiasHorasExtraDoble_Enabled = 1 ;
         edtSalarioDiario_Jsonclick = "" ;
         edtSalarioDiario_Enabled = 1 ;
         edtPuesto_Jsonclick = "" ;
         edtPuesto_Enabled = 1 ;
         edtDepartamento_Jsonclick = "" ;
         edtDepartamento_Enabled = 1 ;
         edtFechaFinal_Jsonclick = "" ;
         edtFechaFinal_Enabled = 1 ;
         edtFechaInicial_Jsonclick = "" ;
         edtFechaInicial_Enabled = 1 ;
         edtFechaPago_Jsonclick = "" ;
         edtFechaPago_Enabled = 1 ;
         edtCurpEmpleado_Jsonclick = "" ;
         edtCurpEmpleado_Enabled = 1 ;
         edtCodigoPostal_Jsonclick = "" ;
         edtCodigoPostal_Enabled = 1 ;
         edtColonia_Jsonclick = "" ;
         edtColonia_Enabled = 1 ;
         edtNumCalle_Jsonclick = "" ;
         edtNumCalle_Enabled = 1 ;
         edtCalle_Jsonclick = "" ;
         edtCalle_Enabled = 1 ;
         edtNombreCompleto_Jsonclick = "" ;
         edtNombreCompleto_Enabled = 1 ;
         edtRFCEmpleado_Jsonclick = "" ;
         edtRFCEmpleado_Enabled = 1 ;
         edtCtaBancaria_Jsonclick = "" ;
         edtCtaBancaria_Enabled = 1 ;
         edtMedioPago_Jsonclick = "" ;
         edtMedioPago_Enabled = 1 ;
         edtTotal_Jsonclick = "" ;
         edtTotal_Enabled = 1 ;
         edtDeduccion_Jsonclick = "" ;
         edtDeduccion_Enabled = 1 ;
         edtPeriodicidad_Jsonclick = "" ;
         edtPeriodicidad_Enabled = 1 ;
         edtPercepcion_Jsonclick = "" ;
         edtPercepcion_Enabled = 1 ;
         edtOrigenRecurso_Jsonclick = "" ;
         edtOrigenRecurso_Enabled = 1 ;
         edtJornada_Jsonclick = "" ;
         edtJornada_Enabled = 1 ;
         edtTipoNomina_Jsonclick = "" ;
         edtTipoNomina_Enabled = 1 ;
         edtTipoContrato_Jsonclick = "" ;
         edtTipoContrato_Enabled = 1 ;
         edtRiesgoPuesto_Jsonclick = "" ;
         edtRiesgoPuesto_Enabled = 1 ;
         edtFechaIngreso_Jsonclick = "" ;
         edtFechaIngreso_Enabled = 1 ;
         edtBanco_Jsonclick = "" ;
         edtBanco_Enabled = 1 ;
         edtRegimenContratacion_Jsonclick = "" ;
         edtRegimenContratacion_Enabled = 1 ;
         edtNumRecibo_Jsonclick = "" ;
         edtNumRecibo_Enabled = 1 ;
         edtNumEmpleado_Jsonclick = "" ;
         edtNumEmpleado_Enabled = 1 ;
         edtPeriodo_Jsonclick = "" ;
         edtPeriodo_Enabled = 1 ;
         edtEjercicio_Jsonclick = "" ;
         edtEjercicio_Enabled = 1 ;
         edtPlaza_Jsonclick = "" ;
         edtPlaza_Enabled = 1 ;
         edtImportacionQuadarenId_Jsonclick = "" ;
         edtImportacionQuadarenId_Enabled = 1 ;
         // The three plain buttons get Visible only and no Enabled flag, unlike the image buttons
         // enter2 and delete2.
         bttBtn_delete_Visible = 1 ;
         bttBtn_cancel_Visible = 1 ;
         bttBtn_enter_Visible = 1 ;
         // Sets the display mode on the message list held by context. That list is reached through
         // context rather than through a field of this class.
         context.GX_msglist.DisplayMode = 1 ;
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Runs after a key is loaded. Its five steps always run in this order: reset IsConfirmed,
      /// getEqualNoModal, assign and send the focus target, standaloneNotModal, then
      /// standaloneModal.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // Cleared before getEqualNoModal, so that call and the ones after it start with
         // IsConfirmed at 0 rather than any value set earlier.
         IsConfirmed = 0 ;
         getEqualNoModal( ) ;
         // Focus goes to the Plaza control, not to the ImportacionQuadarenId control before it.
         // The target is chosen by internal name, so renaming "PLAZA" in init_default_properties
         // moves the focus target with it.
         GX_FocusControl = edtPlaza_Internalname ;
         // Writes the focus target into the AJAX response. The third argument is the variable's
         // name as a string and the fourth is its value at this moment, which is the PLAZA
         // internal name assigned just above.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // standaloneNotModal runs before standaloneModal. Both run only after the focus target
         // has been assigned and written to the response.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

   }

}
