/*
 * Sets the start-up state of a GeneXus web form (a GXDataArea that keeps session state) for
 * importing a payroll header record: its caption, colors, toolbar buttons, edit fields and a
 * combo. initialize_properties writes a first value into instance fields and form properties that
 * the rest of the partial class reads when it renders and handles events. Most fields are set in
 * pairs: the field's Jsonclick string is cleared to "" and its Enabled flag is set to 1.
 * AfterKeyLoadScreen runs a fixed sequence after a key is loaded: it clears confirmation, calls
 * getEqualNoModal, moves focus to the employee-key field, reports that focus to the Ajax response,
 * then runs the two standalone routines.
 */
using System.Data.SqlTypes;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Drawing.Printing;
using GeneXus;
using GeneXus.Http;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http.Client;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class importaencabezado : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base form's property setup. It calls init_default_properties first, then
      /// overwrites the form and control fields, so any value set here wins over a default set in
      /// that call for the same field. Every visibility and enabled flag here uses 1, and every
      /// Jsonclick string is emptied.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         // Header raw HTML and background image are both emptied. The back color is the hex
         // literal 0xFFFFFF cast to int, and the caption is the fixed text "Importa Encabezado".
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Importa Encabezado";
         // The toolbar image buttons come next. Each has a Visible flag and a separator Visible
         // flag, both set to 1. Only delete2 and enter2 also get an Enabled flag here.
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
         // From here to edtImportaEncabezadoId, each edit field gets the same pair of settings.
         // Its Jsonclick string is set to "" and its Enabled flag to 1, so every field starts
         // editable with no client click script.
         edtImportaEncabezadoSubsidioCausado_Jsonclick = "";
         edtImportaEncabezadoSubsidioCausado_Enabled = 1;
         edtImportaEncabezadoJubMontoDiario_Jsonclick = "";
         edtImportaEncabezadoJubMontoDiario_Enabled = 1;
         edtImportaEncabezadoJubTotalParcialidad_Jsonclick = "";
         edtImportaEncabezadoJubTotalParcialidad_Enabled = 1;
         edtImportaEncabezadoJubTotalUnaExhibicion_Jsonclick = "";
         edtImportaEncabezadoJubTotalUnaExhibicion_Enabled = 1;
         edtImportaEncabezadoIngresoNoAcu_Jsonclick = "";
         edtImportaEncabezadoIngresoNoAcu_Enabled = 1;
         edtImportaEncabezadoIngresoAcu_Jsonclick = "";
         edtImportaEncabezadoIngresoAcu_Enabled = 1;
         edtImportaEncabezadoUSMO_Jsonclick = "";
         edtImportaEncabezadoUSMO_Enabled = 1;
         edtImportaEncabezadoNumAniosSer_Jsonclick = "";
         edtImportaEncabezadoNumAniosSer_Enabled = 1;
         edtImportaEncabezadoTotalPagado_Jsonclick = "";
         edtImportaEncabezadoTotalPagado_Enabled = 1;
         edtImportaEncabezadoTImporteHorasExtrasDomingo_Jsonclick = "";
         edtImportaEncabezadoTImporteHorasExtrasDomingo_Enabled = 1;
         edtImportaEncabezadoTCantidadHorasExtrasDomingo_Jsonclick = "";
         edtImportaEncabezadoTCantidadHorasExtrasDomingo_Enabled = 1;
         edtImportaEncabezadoTTipoHorasExtrasDomingo_Jsonclick = "";
         edtImportaEncabezadoTTipoHorasExtrasDomingo_Enabled = 1;
         edtImportaEncabezadoTDiasHorasExtraDomingo_Jsonclick = "";
         edtImportaEncabezadoTDiasHorasExtraDomingo_Enabled = 1;
         edtImportaEncabezadoTImporteHorasExtrasDoble_Jsonclick = "";
         edtImportaEncabezadoTImporteHorasExtrasDoble_Enabled = 1;
         edtImportaEncabezadoTCantidadHorasExtrasDoble_Jsonclick = "";
         edtImportaEncabezadoTCantidadHorasExtrasDoble_Enabled = 1;
         edtImportaEncabezadoTTipoHorasExtrasDoble_Jsonclick = "";
         edtImportaEncabezadoTTipoHorasExtrasDoble_Enabled = 1;
         edtImportaEncabezadoTDiasHorasExtraDoble_Jsonclick = "";
         edtImportaEncabezadoTDiasHorasExtraDoble_Enabled = 1;
         // The form-of-payment combo is handled differently from the edit fields. Its Jsonclick is
         // a field of this class, but Enabled is set on the
         // cmbImportaEnTimbradoNominaDescFormaPago control object itself, so that object must
         // already exist when this method runs.
         cmbImportaEnTimbradoNominaDescFormaPago_Jsonclick = "";
         cmbImportaEnTimbradoNominaDescFormaPago.Enabled = 1;
         edtImportaEncabezadoTIndentificaTipoNom_Jsonclick = "";
         edtImportaEncabezadoTIndentificaTipoNom_Enabled = 1;
         edtImportaEncabezadoTRegimenPatronal_Jsonclick = "";
         edtImportaEncabezadoTRegimenPatronal_Enabled = 1;
         edtImportaEncabezadoTImporteRecursoMixto_Jsonclick = "";
         edtImportaEncabezadoTImporteRecursoMixto_Enabled = 1;
         edtImportaEncabezadoTOrigenRecurso_Jsonclick = "";
         edtImportaEncabezadoTOrigenRecurso_Enabled = 1;
         edtImportaEncabezadoTRegimenFiscalPadron_Jsonclick = "";
         edtImportaEncabezadoTRegimenFiscalPadron_Enabled = 1;
         edtImportaEncabezadoTCodigoPostalPadron_Jsonclick = "";
         edtImportaEncabezadoTCodigoPostalPadron_Enabled = 1;
         edtImportaEncabezadoTEntidadFederativa_Jsonclick = "";
         edtImportaEncabezadoTEntidadFederativa_Enabled = 1;
         edtImportaEncabezadoTTipoNomina_Jsonclick = "";
         edtImportaEncabezadoTTipoNomina_Enabled = 1;
         edtImportaEncabezadoTPeriodicidadPago_Jsonclick = "";
         edtImportaEncabezadoTPeriodicidadPago_Enabled = 1;
         edtImportaEncabezadoTNumeroSegSocial_Jsonclick = "";
         edtImportaEncabezadoTNumeroSegSocial_Enabled = 1;
         edtImportaEncabezadoTNombresEmpleado_Jsonclick = "";
         edtImportaEncabezadoTNombresEmpleado_Enabled = 1;
         edtImportaEncabezadoTApellidoMaterno_Jsonclick = "";
         edtImportaEncabezadoTApellidoMaterno_Enabled = 1;
         edtImportaEncabezadoTApellidoPaterno_Jsonclick = "";
         edtImportaEncabezadoTApellidoPaterno_Enabled = 1;
         edtImportaEncabezadoTNumProceso_Jsonclick = "";
         edtImportaEncabezadoTNumProceso_Enabled = 1;
         edtImportaEncabezadoTFormadePago_Jsonclick = "";
         edtImportaEncabezadoTFormadePago_Enabled = 1;
         edtImportaEncabezadoTIDReferencia_Jsonclick = "";
         edtImportaEncabezadoTIDReferencia_Enabled = 1;
         // edtCveFteMT and, further down, edtCveEmpleado break the ImportaEncabezado naming
         // pattern. They still get the same empty Jsonclick and Enabled = 1 as the other fields.
         edtCveFteMT_Jsonclick = "";
         edtCveFteMT_Enabled = 1;
         edtImportaEncabezadoTRefEstatus_Jsonclick = "";
         edtImportaEncabezadoTRefEstatus_Enabled = 1;
         edtImportaEncabezadoTNivelDescripcion_Jsonclick = "";
         edtImportaEncabezadoTNivelDescripcion_Enabled = 1;
         edtImportaEncabezadoTImpuestoRetenido_Jsonclick = "";
         edtImportaEncabezadoTImpuestoRetenido_Enabled = 1;
         edtImportaEncabezadoTImpuesto_Jsonclick = "";
         edtImportaEncabezadoTImpuesto_Enabled = 1;
         edtImportaEncabezadoTNumCtaPago_Jsonclick = "";
         edtImportaEncabezadoTNumCtaPago_Enabled = 1;
         edtImportaEncabezadoTRecibo_Jsonclick = "";
         edtImportaEncabezadoTRecibo_Enabled = 1;
         edtImportaEncabezadoTSerie_Jsonclick = "";
         edtImportaEncabezadoTSerie_Enabled = 1;
         edtImportaEncabezadoTTipoPago_Jsonclick = "";
         edtImportaEncabezadoTTipoPago_Enabled = 1;
         edtImportaEncabezadoTLiquido_Jsonclick = "";
         edtImportaEncabezadoTLiquido_Enabled = 1;
         edtImportaEncabezadoTImporteHorasExtras_Jsonclick = "";
         edtImportaEncabezadoTImporteHorasExtras_Enabled = 1;
         edtImportaEncabezadoTDescuentoIncapacidad_Jsonclick = "";
         edtImportaEncabezadoTDescuentoIncapacidad_Enabled = 1;
         edtImportaEncabezadoTTotalExentoDeduccion_Jsonclick = "";
         edtImportaEncabezadoTTotalExentoDeduccion_Enabled = 1;
         edtImportaEncabezadoTTotalGravadoDeduccion_Jsonclick = "";
         edtImportaEncabezadoTTotalGravadoDeduccion_Enabled = 1;
         edtImportaEncabezadoTTotalExentoPercepcion_Jsonclick = "";
         edtImportaEncabezadoTTotalExentoPercepcion_Enabled = 1;
         edtImportaEncabezadoTTotalGravadoPercepcion_Jsonclick = "";
         edtImportaEncabezadoTTotalGravadoPercepcion_Enabled = 1;
         edtImportaEncabezadoTTotalDeducciones_Jsonclick = "";
         edtImportaEncabezadoTTotalDeducciones_Enabled = 1;
         edtImportaEncabezadoTTotalPercepciones_Jsonclick = "";
         edtImportaEncabezadoTTotalPercepciones_Enabled = 1;
         edtImportaEncabezadoTHorasExtra_Jsonclick = "";
         edtImportaEncabezadoTHorasExtra_Enabled = 1;
         edtImportaEncabezadoTTipoHoraExtra_Jsonclick = "";
         edtImportaEncabezadoTTipoHoraExtra_Enabled = 1;
         edtImportaEncabezadoTDiasHorasExtra_Jsonclick = "";
         edtImportaEncabezadoTDiasHorasExtra_Enabled = 1;
         edtImportaEncabezadoTTipoIncapacidad_Jsonclick = "";
         edtImportaEncabezadoTTipoIncapacidad_Enabled = 1;
         edtImportaEncabezadoTDiasIncapacidad_Jsonclick = "";
         edtImportaEncabezadoTDiasIncapacidad_Enabled = 1;
         edtImportaEncabezadoTSDI_Jsonclick = "";
         edtImportaEncabezadoTSDI_Enabled = 1;
         edtImportaEncabezadoTSalarioBase_Jsonclick = "";
         edtImportaEncabezadoTSalarioBase_Enabled = 1;
         edtImportaEncabezadoTRegistroPatronal_Jsonclick = "";
         edtImportaEncabezadoTRegistroPatronal_Enabled = 1;
         edtImportaEncabezadoTMetodoPago_Jsonclick = "";
         edtImportaEncabezadoTMetodoPago_Enabled = 1;
         edtImportaEncabezadoTFormaPago_Jsonclick = "";
         edtImportaEncabezadoTFormaPago_Enabled = 1;
         edtImportaEncabezadoTDiasPago_Jsonclick = "";
         edtImportaEncabezadoTDiasPago_Enabled = 1;
         edtImportaEncabezadoTCLABE_Jsonclick = "";
         edtImportaEncabezadoTCLABE_Enabled = 1;
         edtImportaEncabezadoTBanco_Jsonclick = "";
         edtImportaEncabezadoTBanco_Enabled = 1;
         edtImportaEncabezadoTFechaFin_Jsonclick = "";
         edtImportaEncabezadoTFechaFin_Enabled = 1;
         edtImportaEncabezadoTFechaInicio_Jsonclick = "";
         edtImportaEncabezadoTFechaInicio_Enabled = 1;
         edtImportaEncabezadoTFechaPago_Jsonclick = "";
         edtImportaEncabezadoTFechaPago_Enabled = 1;
         edtImportaEncabezadoTTipoRegimen_Jsonclick = "";
         edtImportaEncabezadoTTipoRegimen_Enabled = 1;
         edtImportaEncabezadoTAntiguedad_Jsonclick = "";
         edtImportaEncabezadoTAntiguedad_Enabled = 1;
         edtImportaEncabezadoTFechaIngreso_Jsonclick = "";
         edtImportaEncabezadoTFechaIngreso_Enabled = 1;
         edtImportaEncabezadoTAdcripcion_Jsonclick = "";
         edtImportaEncabezadoTAdcripcion_Enabled = 1;
         edtImportaEncabezadoTJornada_Jsonclick = "";
         edtImportaEncabezadoTJornada_Enabled = 1;
         edtImportaEncabezadoTRiesgoPuesto_Jsonclick = "";
         edtImportaEncabezadoTRiesgoPuesto_Enabled = 1;
         edtImportaEncabezadoTPuesto_Jsonclick = "";
         edtImportaEncabezadoTPuesto_Enabled = 1;
         edtImportaEncabezadoTDepartamento_Jsonclick = "";
         edtImportaEncabezadoTDepartamento_Enabled = 1;
         edtImportaEncabezadoTTipoContrato_Jsonclick = "";
         edtImportaEncabezadoTTipoContrato_Enabled = 1;
         edtImportaEncabezadoNumPlaza_Jsonclick = "";
         edtImportaEncabezadoNumPlaza_Enabled = 1;
         edtImportaEncabezadoTNumEmpleado_Jsonclick = "";
         edtImportaEncabezadoTNumEmpleado_Enabled = 1;
         edtImportaEncabezadoTCURP_Jsonclick = "";
         edtImportaEncabezadoTCURP_Enabled = 1;
         edtImportaEncabezadoTNombreEmpleado_Jsonclick = "";
         edtImportaEncabezadoTNombreEmpleado_Enabled = 1;
         edtImportaEncabezadoTRFC_Jsonclick = "";
         edtImportaEncabezadoTRFC_Enabled = 1;
         edtCveEmpleado_Jsonclick = "";
         edtCveEmpleado_Enabled = 1;
         edtImportaEncabezadoId_Jsonclick = "";
         edtImportaEncabezadoId_Enabled = 1;
         // The three bttBtn buttons (delete, cancel, enter) get only a Visible flag of 1. Unlike
         // the image buttons, no Enabled or separator flag is set for them here.
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         // Sets the message list display mode on the shared request context rather than on a form
         // field. The value 1 is passed straight through to GX_msglist.DisplayMode.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Hook for dynamic-load actions. Its body is empty, so calling it changes no state.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Runs after a key has been loaded onto the screen. It resets the confirmation state,
      /// delegates the key lookup to getEqualNoModal, sets focus, and then hands over to the
      /// standalone routines in a fixed order.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // IsConfirmed is cleared to 0 before anything else. Whatever the later calls do, they
         // start from an unconfirmed state.
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // Focus goes to the employee-key field by its internal name, not by its field name. The
         // GX_FocusControl field holds that name so later steps can read it.
         GX_FocusControl = edtCveEmpleado_Internalname;
         // Copies the same focus value into the Ajax response under the attribute name
         // "GX_FocusControl". It is sent with an empty object name and a false flag, which is how
         // the focus choice reaches the client on an Ajax round trip. Without this line the value
         // would change only on the server side.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // standaloneNotModal is called before standaloneModal. Both run after focus has been set
         // and after getEqualNoModal has returned.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

   }

}
