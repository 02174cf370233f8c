/*
 * Switches off editing for a fixed set of controls on the importaencabezado page in one pass.
 * DisableAttributes1P60 sets each control's Enabled value to 0 on the server, then passes that
 * same value to the AJAX response context. Edit boxes keep this state in an integer field named
 * after the control with an _Enabled suffix. The single combo box keeps it in the Enabled property
 * of its own control object. Each call to the AJAX context pairs the control's internal name with
 * the property name "Enabled" and the value as trimmed text, so server state and the reported
 * client state match.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http.Server ;
using GeneXus.Http.Client ;
namespace GeneXus.Programs
{
   public partial class importaencabezado : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Covers 84 controls: 83 edit boxes and one combo box. It takes no arguments and returns
      /// nothing, and it acts only on instance state and the AJAX context. No control is checked
      /// first, so a control already at 0 is set and reported again. Calling the method twice ends
      /// in the same state as calling it once.
      /// </summary>
      protected void DisableAttributes1P60( )
      {
         // The field must be written before the next call, because that call reads the field back
         // to build the value it sends. If the two were swapped, the response would carry the
         // earlier value, for example 1, while the server field held 0. The identifier edit box is
         // in the list too, so this method leaves no listed control editable.
         this.edtImportaEncabezadoId_Enabled = 0;
         // The integer is cast to decimal for StringUtil.Str, which formats it into a fixed width
         // of 5 characters with 0 decimal places. For 0 this gives the right-aligned text "    0",
         // and StringUtil.LTrim removes the four leading spaces, so the response carries "0". The
         // first two arguments, an empty string and false, are the same in every call in this
         // method.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoId_Enabled), 5, 0)));
         // The control that receives the change is chosen by the value held in
         // edtCveEmpleado_Internalname, not by the field written just before. The name variable
         // and the _Enabled field must refer to the same control. Otherwise the server state of
         // one control and the reported state of another would drift apart.
         this.edtCveEmpleado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveEmpleado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtCveEmpleado_Enabled), 5, 0)));
         // Each pair touches only its own field and its own internal name. Pairs can be reordered
         // without changing the final server state. If a pair is removed, that control simply
         // keeps whatever Enabled value it had before this method ran.
         this.edtImportaEncabezadoTRFC_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTRFC_Enabled), 5, 0)));
         this.edtImportaEncabezadoTNombreEmpleado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTNombreEmpleado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTNombreEmpleado_Enabled), 5, 0)));
         // Only the enabled flag changes here. The value held or shown by the control is not read
         // or written anywhere in this method.
         this.edtImportaEncabezadoTCURP_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTCURP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTCURP_Enabled), 5, 0)));
         this.edtImportaEncabezadoTNumEmpleado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTNumEmpleado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTNumEmpleado_Enabled), 5, 0)));
         // The field and internal-name variable differ from their neighbours only in their prefix.
         // The code handles this control exactly like the others, so the pattern holds as long as
         // both names stay matched.
         this.edtImportaEncabezadoNumPlaza_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoNumPlaza_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoNumPlaza_Enabled), 5, 0)));
         this.edtImportaEncabezadoTTipoContrato_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTTipoContrato_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTTipoContrato_Enabled), 5, 0)));
         this.edtImportaEncabezadoTDepartamento_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTDepartamento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTDepartamento_Enabled), 5, 0)));
         this.edtImportaEncabezadoTPuesto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTPuesto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTPuesto_Enabled), 5, 0)));
         this.edtImportaEncabezadoTRiesgoPuesto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTRiesgoPuesto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTRiesgoPuesto_Enabled), 5, 0)));
         this.edtImportaEncabezadoTJornada_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTJornada_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTJornada_Enabled), 5, 0)));
         this.edtImportaEncabezadoTAdcripcion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTAdcripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTAdcripcion_Enabled), 5, 0)));
         // For date-named controls, the number sent is still just the enabled flag. Any date
         // formatting belongs to the control's value, which this method does not touch, so the
         // reported text is "0" here as well.
         this.edtImportaEncabezadoTFechaIngreso_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTFechaIngreso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTFechaIngreso_Enabled), 5, 0)));
         this.edtImportaEncabezadoTAntiguedad_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTAntiguedad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTAntiguedad_Enabled), 5, 0)));
         // The width of 5 in the formatting call only matters for values with more than five
         // digits. Every value formatted in this method is 0, so the width never truncates or
         // widens anything.
         this.edtImportaEncabezadoTTipoRegimen_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTTipoRegimen_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTTipoRegimen_Enabled), 5, 0)));
         this.edtImportaEncabezadoTFechaPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTFechaPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTFechaPago_Enabled), 5, 0)));
         this.edtImportaEncabezadoTFechaInicio_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTFechaInicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTFechaInicio_Enabled), 5, 0)));
         this.edtImportaEncabezadoTFechaFin_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTFechaFin_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTFechaFin_Enabled), 5, 0)));
         this.edtImportaEncabezadoTBanco_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTBanco_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTBanco_Enabled), 5, 0)));
         // Same two-step pattern. The field is set to 0, then read back and sent as "0" under the
         // property name "Enabled" for the control named by the matching _Internalname variable.
         this.edtImportaEncabezadoTCLABE_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTCLABE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTCLABE_Enabled), 5, 0)));
         this.edtImportaEncabezadoTDiasPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTDiasPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTDiasPago_Enabled), 5, 0)));
         this.edtImportaEncabezadoTFormaPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTFormaPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTFormaPago_Enabled), 5, 0)));
         this.edtImportaEncabezadoTMetodoPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTMetodoPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTMetodoPago_Enabled), 5, 0)));
         // Adding a control to this list needs both lines: the assignment to its _Enabled field
         // and the matching assign call. The assignment alone changes only the server field and
         // leaves the reported state out of date. The call alone, placed without the assignment,
         // would report the field's existing value.
         this.edtImportaEncabezadoTRegistroPatronal_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTRegistroPatronal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTRegistroPatronal_Enabled), 5, 0)));
         this.edtImportaEncabezadoTSalarioBase_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTSalarioBase_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTSalarioBase_Enabled), 5, 0)));
         this.edtImportaEncabezadoTSDI_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTSDI_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTSDI_Enabled), 5, 0)));
         // The order of the pairs follows no rule that the code depends on. Disabling these
         // controls earlier or later in the sequence gives the same result.
         this.edtImportaEncabezadoTDiasIncapacidad_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTDiasIncapacidad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTDiasIncapacidad_Enabled), 5, 0)));
         this.edtImportaEncabezadoTTipoIncapacidad_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTTipoIncapacidad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTTipoIncapacidad_Enabled), 5, 0)));
         this.edtImportaEncabezadoTDiasHorasExtra_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTDiasHorasExtra_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTDiasHorasExtra_Enabled), 5, 0)));
         this.edtImportaEncabezadoTTipoHoraExtra_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTTipoHoraExtra_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTTipoHoraExtra_Enabled), 5, 0)));
         this.edtImportaEncabezadoTHorasExtra_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTHorasExtra_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTHorasExtra_Enabled), 5, 0)));
         // Several total-named controls follow in a run. Setting their Enabled field to 0 only
         // makes them non-editable. The amounts they hold are not recalculated or cleared by this
         // method.
         this.edtImportaEncabezadoTTotalPercepciones_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTTotalPercepciones_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTTotalPercepciones_Enabled), 5, 0)));
         this.edtImportaEncabezadoTTotalDeducciones_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTTotalDeducciones_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTTotalDeducciones_Enabled), 5, 0)));
         this.edtImportaEncabezadoTTotalGravadoPercepcion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTTotalGravadoPercepcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTTotalGravadoPercepcion_Enabled), 5, 0)));
         this.edtImportaEncabezadoTTotalExentoPercepcion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTTotalExentoPercepcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTTotalExentoPercepcion_Enabled), 5, 0)));
         this.edtImportaEncabezadoTTotalGravadoDeduccion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTTotalGravadoDeduccion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTTotalGravadoDeduccion_Enabled), 5, 0)));
         this.edtImportaEncabezadoTTotalExentoDeduccion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTTotalExentoDeduccion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTTotalExentoDeduccion_Enabled), 5, 0)));
         // Same pattern as the surrounding pairs. The decimal cast, the width of 5, zero decimals
         // and LTrim together turn the integer 0 into the text "0" before it is handed to the AJAX
         // context.
         this.edtImportaEncabezadoTDescuentoIncapacidad_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTDescuentoIncapacidad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTDescuentoIncapacidad_Enabled), 5, 0)));
         this.edtImportaEncabezadoTImporteHorasExtras_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTImporteHorasExtras_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTImporteHorasExtras_Enabled), 5, 0)));
         this.edtImportaEncabezadoTLiquido_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTLiquido_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTLiquido_Enabled), 5, 0)));
         this.edtImportaEncabezadoTTipoPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTTipoPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTTipoPago_Enabled), 5, 0)));
         // The property name passed is the literal "Enabled" in every call. The client-side change
         // is therefore always to enablement, never to visibility or value.
         this.edtImportaEncabezadoTSerie_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTSerie_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTSerie_Enabled), 5, 0)));
         this.edtImportaEncabezadoTRecibo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTRecibo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTRecibo_Enabled), 5, 0)));
         this.edtImportaEncabezadoTNumCtaPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTNumCtaPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTNumCtaPago_Enabled), 5, 0)));
         this.edtImportaEncabezadoTImpuesto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTImpuesto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTImpuesto_Enabled), 5, 0)));
         // Same two-step pattern for the control named by
         // edtImportaEncabezadoTImpuestoRetenido_Internalname. Its field is set to 0 before being
         // read back for the response.
         this.edtImportaEncabezadoTImpuestoRetenido_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTImpuestoRetenido_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTImpuestoRetenido_Enabled), 5, 0)));
         this.edtImportaEncabezadoTNivelDescripcion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTNivelDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTNivelDescripcion_Enabled), 5, 0)));
         this.edtImportaEncabezadoTRefEstatus_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTRefEstatus_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTRefEstatus_Enabled), 5, 0)));
         // edtCveFteMT does not carry the ImportaEncabezado prefix, like edtCveEmpleado earlier.
         // It is still disabled and reported in exactly the same way.
         this.edtCveFteMT_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtCveFteMT_Enabled), 5, 0)));
         this.edtImportaEncabezadoTIDReferencia_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTIDReferencia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTIDReferencia_Enabled), 5, 0)));
         this.edtImportaEncabezadoTFormadePago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTFormadePago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTFormadePago_Enabled), 5, 0)));
         this.edtImportaEncabezadoTNumProceso_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTNumProceso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTNumProceso_Enabled), 5, 0)));
         // The name-part controls that follow are each disabled separately. Disabling one does not
         // affect the others, so every one of them needs its own pair.
         this.edtImportaEncabezadoTApellidoPaterno_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTApellidoPaterno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTApellidoPaterno_Enabled), 5, 0)));
         this.edtImportaEncabezadoTApellidoMaterno_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTApellidoMaterno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTApellidoMaterno_Enabled), 5, 0)));
         this.edtImportaEncabezadoTNombresEmpleado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTNombresEmpleado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTNombresEmpleado_Enabled), 5, 0)));
         this.edtImportaEncabezadoTNumeroSegSocial_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTNumeroSegSocial_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTNumeroSegSocial_Enabled), 5, 0)));
         this.edtImportaEncabezadoTPeriodicidadPago_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTPeriodicidadPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTPeriodicidadPago_Enabled), 5, 0)));
         this.edtImportaEncabezadoTTipoNomina_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTTipoNomina_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTTipoNomina_Enabled), 5, 0)));
         // The recorded state is the integer field, and the text sent is derived from it. Code
         // that later reads edtImportaEncabezadoTEntidadFederativa_Enabled on the server sees 0
         // after this method runs.
         this.edtImportaEncabezadoTEntidadFederativa_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTEntidadFederativa_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTEntidadFederativa_Enabled), 5, 0)));
         this.edtImportaEncabezadoTCodigoPostalPadron_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTCodigoPostalPadron_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTCodigoPostalPadron_Enabled), 5, 0)));
         this.edtImportaEncabezadoTRegimenFiscalPadron_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTRegimenFiscalPadron_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTRegimenFiscalPadron_Enabled), 5, 0)));
         this.edtImportaEncabezadoTOrigenRecurso_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTOrigenRecurso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTOrigenRecurso_Enabled), 5, 0)));
         // Same pattern. After this pair, the field is 0 and one more "Enabled" assignment for
         // this control's internal name has been passed to the AJAX context.
         this.edtImportaEncabezadoTImporteRecursoMixto_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTImporteRecursoMixto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTImporteRecursoMixto_Enabled), 5, 0)));
         this.edtImportaEncabezadoTRegimenPatronal_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTRegimenPatronal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTRegimenPatronal_Enabled), 5, 0)));
         this.edtImportaEncabezadoTIndentificaTipoNom_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTIndentificaTipoNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTIndentificaTipoNom_Enabled), 5, 0)));
         // The combo box has no separate _Enabled field. Its state lives in the Enabled property
         // of cmbImportaEnTimbradoNominaDescFormaPago, so this line writes to the control object
         // itself. That object must already exist when the method runs, because its property is
         // dereferenced here.
         this.cmbImportaEnTimbradoNominaDescFormaPago.Enabled = 0;
         // The value sent is read from the combo box's own Enabled property, not from an instance
         // field. It gets the same cast, 5-width zero-decimal formatting and LTrim, so the
         // response carries "0" under the internal name held in
         // cmbImportaEnTimbradoNominaDescFormaPago_Internalname.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbImportaEnTimbradoNominaDescFormaPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbImportaEnTimbradoNominaDescFormaPago.Enabled), 5, 0)));
         // From here the method returns to edit boxes with per-control integer fields. There are
         // four Doble-named controls and, further down, four Domingo-named ones, each set to 0 and
         // reported separately.
         this.edtImportaEncabezadoTDiasHorasExtraDoble_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTDiasHorasExtraDoble_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTDiasHorasExtraDoble_Enabled), 5, 0)));
         this.edtImportaEncabezadoTTipoHorasExtrasDoble_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTTipoHorasExtrasDoble_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTTipoHorasExtrasDoble_Enabled), 5, 0)));
         this.edtImportaEncabezadoTCantidadHorasExtrasDoble_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTCantidadHorasExtrasDoble_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTCantidadHorasExtrasDoble_Enabled), 5, 0)));
         this.edtImportaEncabezadoTImporteHorasExtrasDoble_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTImporteHorasExtrasDoble_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTImporteHorasExtrasDoble_Enabled), 5, 0)));
         // Same pattern for the first Domingo-named control. As with every pair, its _Enabled
         // field is set before it is read back for the response.
         this.edtImportaEncabezadoTDiasHorasExtraDomingo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTDiasHorasExtraDomingo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTDiasHorasExtraDomingo_Enabled), 5, 0)));
         this.edtImportaEncabezadoTTipoHorasExtrasDomingo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTTipoHorasExtrasDomingo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTTipoHorasExtrasDomingo_Enabled), 5, 0)));
         this.edtImportaEncabezadoTCantidadHorasExtrasDomingo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTCantidadHorasExtrasDomingo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTCantidadHorasExtrasDomingo_Enabled), 5, 0)));
         this.edtImportaEncabezadoTImporteHorasExtrasDomingo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTImporteHorasExtrasDomingo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTImporteHorasExtrasDomingo_Enabled), 5, 0)));
         // edtImportaEncabezadoTotalPagado lacks the T that most neighbouring names carry after
         // ImportaEncabezado. The code handles it the same way, with its own field and
         // internal-name variable.
         this.edtImportaEncabezadoTotalPagado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoTotalPagado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoTotalPagado_Enabled), 5, 0)));
         this.edtImportaEncabezadoNumAniosSer_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoNumAniosSer_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoNumAniosSer_Enabled), 5, 0)));
         this.edtImportaEncabezadoUSMO_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoUSMO_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoUSMO_Enabled), 5, 0)));
         this.edtImportaEncabezadoIngresoAcu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoIngresoAcu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoIngresoAcu_Enabled), 5, 0)));
         // Same pattern. The field becomes 0 and that value is reported as "0" for the control
         // named by edtImportaEncabezadoIngresoNoAcu_Internalname.
         this.edtImportaEncabezadoIngresoNoAcu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoIngresoNoAcu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoIngresoNoAcu_Enabled), 5, 0)));
         this.edtImportaEncabezadoJubTotalUnaExhibicion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoJubTotalUnaExhibicion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoJubTotalUnaExhibicion_Enabled), 5, 0)));
         this.edtImportaEncabezadoJubTotalParcialidad_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoJubTotalParcialidad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoJubTotalParcialidad_Enabled), 5, 0)));
         this.edtImportaEncabezadoJubMontoDiario_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoJubMontoDiario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoJubMontoDiario_Enabled), 5, 0)));
         // This is the last pair. Once it runs, all 84 Enabled values handled by this method are 0
         // on the server, and one "Enabled" assignment per control has been passed to the AJAX
         // context.
         this.edtImportaEncabezadoSubsidioCausado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportaEncabezadoSubsidioCausado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtImportaEncabezadoSubsidioCausado_Enabled), 5, 0)));
      }
   }
}
