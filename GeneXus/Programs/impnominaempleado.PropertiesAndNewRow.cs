/*
 * Sets up the payroll-import employee form and its concepts grid, builds new grid rows on request,
 * and checks that the entered payroll import exists. initialize_properties gives every field and
 * toolbar button its starting caption, enabled and visible state.
 * gxnrGridimpnominaempleado_conceptos_newrow renders a range of grid rows in insert mode and sends
 * the grid container back as JavaScript. AfterKeyLoadScreen and Valid_Impnominaid both look up
 * A320ImpNominaId through cursor 21 and raise a "not found" error on status 101. All of these
 * methods share the class fields for mode, focus, error flags and per-row control names.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
namespace GeneXus.Programs {
   public partial class impnominaempleado : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Starts from the framework defaults and then overrides them. Each editable header and grid
      /// field ends up enabled with an empty Jsonclick, and every navigation and confirm button
      /// ends up visible.
      /// </summary>
      public override void initialize_properties( )
      {
         // Must run first, so that the explicit assignments below take precedence over whatever
         // defaults it sets.
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         // The background colour is stored as an integer RGB value, here 0xFFFFFF.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Empleado de la importacion de nomina" ;
         edtImpNominaEmpleadoConceptosIncapacidadTipo_Jsonclick = "";
         edtImpNominaEmpleadoConceptosIncapacidadDias_Jsonclick = "";
         edtImpNominaEmpleadoConceptosHECantidad_Jsonclick = "";
         edtImpNominaEmpleadoConceptosHETipo_Jsonclick = "";
         edtImpNominaEmpleadoConceptosHEDias_Jsonclick = "";
         edtImpNominaEmpleadoConceptosExentoImporte_Jsonclick = "";
         edtImpNominaEmpleadoConceptosGravadoImporte_Jsonclick = "";
         edtImpNominaEmpleadoConceptosDescripcion_Jsonclick = "";
         edtImpNominaEmpleadoConceptosInterno_Jsonclick = "";
         edtImpNominaEmpleadoConceptosClave_Jsonclick = "";
         cmbImpNominaEmpleadoConceptosTipo_Jsonclick = "";
         edtImpNominaEmpleadoConceptosId_Jsonclick = "";
         // Grid styling: the CSS class "Grid" here, with collapsing turned off and Backcolorstyle
         // set to 2 further down.
         subGridimpnominaempleado_conceptos_Class = "Grid";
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
         subGridimpnominaempleado_conceptos_Allowcollapsing = 0;
         edtImpNominaEmpleadoConceptosIncapacidadTipo_Enabled = 1;
         edtImpNominaEmpleadoConceptosIncapacidadDias_Enabled = 1;
         edtImpNominaEmpleadoConceptosHECantidad_Enabled = 1;
         edtImpNominaEmpleadoConceptosHETipo_Enabled = 1;
         edtImpNominaEmpleadoConceptosHEDias_Enabled = 1;
         edtImpNominaEmpleadoConceptosExentoImporte_Enabled = 1;
         edtImpNominaEmpleadoConceptosGravadoImporte_Enabled = 1;
         edtImpNominaEmpleadoConceptosDescripcion_Enabled = 1;
         edtImpNominaEmpleadoConceptosInterno_Enabled = 1;
         edtImpNominaEmpleadoConceptosClave_Enabled = 1;
         cmbImpNominaEmpleadoConceptosTipo.Enabled = 1;
         edtImpNominaEmpleadoConceptosId_Enabled = 1;
         subGridimpnominaempleado_conceptos_Backcolorstyle = 2;
         edtImpNominaEmpleadoImporte_Jsonclick = "";
         edtImpNominaEmpleadoImporte_Enabled = 1;
         edtImpNominaEmpleadoOrigen_Jsonclick = "";
         edtImpNominaEmpleadoOrigen_Enabled = 1;
         edtImpNominaEmpleadoRegimenFiscal_Jsonclick = "";
         edtImpNominaEmpleadoRegimenFiscal_Enabled = 1;
         edtImpNominaEmpleadoCodigoPostal_Jsonclick = "";
         edtImpNominaEmpleadoCodigoPostal_Enabled = 1;
         edtImpNominaEmpleadoEntidad_Jsonclick = "";
         edtImpNominaEmpleadoEntidad_Enabled = 1;
         edtImpNominaEmpleadoMetodoPago_Jsonclick = "";
         edtImpNominaEmpleadoMetodoPago_Enabled = 1;
         edtImpNominaEmpleadoTipoJornada_Jsonclick = "";
         edtImpNominaEmpleadoTipoJornada_Enabled = 1;
         edtImpNominaEmpleadoTipoNomina_Jsonclick = "";
         edtImpNominaEmpleadoTipoNomina_Enabled = 1;
         edtImpNominaEmpleadoPeriodicidad_Jsonclick = "";
         edtImpNominaEmpleadoPeriodicidad_Enabled = 1;
         edtImpNominaEmpleadoNumeroSS_Jsonclick = "";
         edtImpNominaEmpleadoNumeroSS_Enabled = 1;
         edtImpNominaEmpleadoSalario_Jsonclick = "";
         edtImpNominaEmpleadoSalario_Enabled = 1;
         edtImpNominaEmpleadoRegistrolPatronal_Jsonclick = "";
         edtImpNominaEmpleadoRegistrolPatronal_Enabled = 1;
         edtImpNominaEmpleadoTipoContrato_Jsonclick = "";
         edtImpNominaEmpleadoTipoContrato_Enabled = 1;
         edtImpNominaEmpleadoRiesgoPuesto_Jsonclick = "";
         edtImpNominaEmpleadoRiesgoPuesto_Enabled = 1;
         edtImpNominaEmpleadoAntiguedad_Jsonclick = "";
         edtImpNominaEmpleadoAntiguedad_Enabled = 1;
         edtImpNominaEmpleadoReLaFecha_Jsonclick = "";
         edtImpNominaEmpleadoReLaFecha_Enabled = 1;
         edtImpNominaEmpleadoBanco_Jsonclick = "";
         edtImpNominaEmpleadoBanco_Enabled = 1;
         edtImpNominaEmpleadoCuenta_Jsonclick = "";
         edtImpNominaEmpleadoCuenta_Enabled = 1;
         edtImpNominaEmpleadoPuesto_Jsonclick = "";
         edtImpNominaEmpleadoPuesto_Enabled = 1;
         edtImpNominaEmpleadoDepartamento_Jsonclick = "";
         edtImpNominaEmpleadoDepartamento_Enabled = 1;
         edtImpNominaEmpleadoNumeroDias_Jsonclick = "";
         edtImpNominaEmpleadoNumeroDias_Enabled = 1;
         edtImpNominaEmpleadoFinalFecha_Jsonclick = "";
         edtImpNominaEmpleadoFinalFecha_Enabled = 1;
         edtImpNominaEmpleadoInicialFecha_Jsonclick = "";
         edtImpNominaEmpleadoInicialFecha_Enabled = 1;
         edtImpNominaEmpleadoPagoFecha_Jsonclick = "";
         edtImpNominaEmpleadoPagoFecha_Enabled = 1;
         edtImpNominaEmpleadoTipoRegimen_Jsonclick = "";
         edtImpNominaEmpleadoTipoRegimen_Enabled = 1;
         edtImpNominaEmpleadoNombre_Jsonclick = "";
         edtImpNominaEmpleadoNombre_Enabled = 1;
         edtImpNominaEmpleadoApeMaterno_Jsonclick = "";
         edtImpNominaEmpleadoApeMaterno_Enabled = 1;
         edtImpNominaEmpleadoApePaterno_Jsonclick = "";
         edtImpNominaEmpleadoApePaterno_Enabled = 1;
         edtImpNominaEmpleadoCURP_Jsonclick = "";
         edtImpNominaEmpleadoCURP_Enabled = 1;
         edtImpNominaEmpleadoRFC_Jsonclick = "";
         edtImpNominaEmpleadoRFC_Enabled = 1;
         edtImpNominaEmpleadoProceso_Jsonclick = "";
         edtImpNominaEmpleadoProceso_Enabled = 1;
         edtImpNominaEmpleadoPlaza_Jsonclick = "";
         edtImpNominaEmpleadoPlaza_Enabled = 1;
         edtImpNominaEmpleadoId_Jsonclick = "";
         edtImpNominaEmpleadoId_Enabled = 1;
         edtImpNominaId_Jsonclick = "";
         edtImpNominaId_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// The body is empty, so the calls from the new-row loop and from Valid_Impnominaid have no
      /// effect as the code stands.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Renders grid rows from index nGXsfl_210_idx through nRC_Gridimpnominaempleado_conceptos
      /// inclusive. sGXsfl_210_idx is the caller-supplied text form of the starting index and is
      /// used as the control-name suffix for the first row.
      /// </summary>
      protected void gxnrGridimpnominaempleado_conceptos_newrow( short nRC_Gridimpnominaempleado_conceptos ,
                                                                 short nGXsfl_210_idx ,
                                                                 string sGXsfl_210_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Forces insert mode and echoes it to the client, so every row produced here is rendered
         // as a new, insertable line.
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // Control names carry the row suffix, for example "IMPNOMINAEMPLEADOCONCEPTOSID_0003" for
         // row 3. They are set before the loop so that the first row uses the caller's suffix.
         edtImpNominaEmpleadoConceptosId_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSID_"+sGXsfl_210_idx;
         cmbImpNominaEmpleadoConceptosTipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSTIPO_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosClave_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSCLAVE_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosInterno_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINTERNO_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosDescripcion_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSDESCRIPCION_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosGravadoImporte_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSGRAVADOIMPORTE_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosExentoImporte_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSEXENTOIMPORTE_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosHEDias_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHEDIAS_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosHETipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHETIPO_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosHECantidad_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHECANTIDAD_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosIncapacidadDias_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADDIAS_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosIncapacidadTipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADTIPO_"+sGXsfl_210_idx;
         // Inclusive bounds: a start of 3 with a count of 5 sends rows 3, 4 and 5. If the start
         // already exceeds the count, no row is sent, but the container is still written below.
         while ( nGXsfl_210_idx <= nRC_Gridimpnominaempleado_conceptos )
         {
            // Reruns the header and line standalone logic for each row before that row's values
            // are prepared and sent.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0Z34( ) ;
            standaloneModal0Z34( ) ;
            // The combo's name is given the same row suffix as the other controls, so each row's
            // type selector posts under its own name.
            GXCCtl = "IMPNOMINAEMPLEADOCONCEPTOSTIPO_" + sGXsfl_210_idx;
            cmbImpNominaEmpleadoConceptosTipo.Name = GXCCtl;
            cmbImpNominaEmpleadoConceptosTipo.WebTags = "";
            // The three type options are added on every pass, with codes "P", "D" and "O" and
            // their Spanish captions.
            cmbImpNominaEmpleadoConceptosTipo.addItem("P", "Percepción", 0);
            cmbImpNominaEmpleadoConceptosTipo.addItem("D", "Deducción", 0);
            cmbImpNominaEmpleadoConceptosTipo.addItem("O", "Otros Pagos", 0);
            if ( cmbImpNominaEmpleadoConceptosTipo.ItemCount > 0 )
            {
               // When the row's type is blank after right-trimming, it defaults to the combo value
               // at position 1. A type that is already set is left unchanged.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A358ImpNominaEmpleadoConceptosTipo)) )
               {
                  A358ImpNominaEmpleadoConceptosTipo = cmbImpNominaEmpleadoConceptosTipo.getItemValue(1);
               }
            }
            /* Load method */
            dynload_actions( ) ;
            // Emits the row using the internal names currently assigned. This is why the names are
            // refreshed at the end of each pass, ready for the next row.
            SendRow0Z34( ) ;
            nGXsfl_210_idx = (short)(nGXsfl_210_idx+1);
            // Rebuilds the four-character suffix by trimming the number and left-padding it with
            // "0". For example, index 4 becomes "0004".
            sGXsfl_210_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_210_idx), 4, 0), 4, "0");
            edtImpNominaEmpleadoConceptosId_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSID_"+sGXsfl_210_idx;
            cmbImpNominaEmpleadoConceptosTipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSTIPO_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosClave_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSCLAVE_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosInterno_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINTERNO_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosDescripcion_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSDESCRIPCION_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosGravadoImporte_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSGRAVADOIMPORTE_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosExentoImporte_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSEXENTOIMPORTE_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosHEDias_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHEDIAS_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosHETipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHETIPO_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosHECantidad_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHECANTIDAD_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosIncapacidadDias_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADDIAS_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosIncapacidadTipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADTIPO_"+sGXsfl_210_idx;
         }
         // After the last row, the whole grid container is serialized to JavaScript and appended
         // to the response.
         context.GX_webresponse.AddString(Gridimpnominaempleado_conceptosContainer.ToJavascriptSource());
         /* End function gxnrGridimpnominaempleado_conceptos_newrow */
      }

      /// <summary>
      /// Runs once the key has been loaded. It clears IsConfirmed, performs the non-modal equality
      /// step, then verifies that the referenced payroll import exists before rerunning the
      /// standalone routines.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         pr_default.execute(21, new Object[] {A320ImpNominaId});
         // Status 101 from cursor 21 is the case this code treats as a missing payroll import. In
         // that case it sets both error flags, queues the message against "IMPNOMINAID" and
         // focuses the id field.
         if ( (pr_default.getStatus(21) == 101) )
         {
            AnyError320 = 1;
            GX_msglist.addItem("No existe 'Importacion de nomina'.", "ForeignKeyNotFound", 1, "IMPNOMINAID");
            AnyError = 1;
            GX_FocusControl = edtImpNominaId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The cursor is closed whether or not the row was found, so the next execute of 21 starts
         // fresh.
         pr_default.close(21);
         // This assignment runs in both branches. The focus value sent last is therefore always
         // the RFC field.
         GX_FocusControl = edtImpNominaEmpleadoRFC_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Field-level check for the payroll import id, called with the value the client entered. It
      /// repeats the cursor 21 lookup, and instead of rendering a screen it answers with a JSON
      /// payload that carries the message list.
      /// </summary>
      public void Valid_Impnominaid( int GX_Parm1 )
      {
         A320ImpNominaId = GX_Parm1;
         pr_default.execute(21, new Object[] {A320ImpNominaId});
         if ( (pr_default.getStatus(21) == 101) )
         {
            AnyError320 = 1;
            GX_msglist.addItem("No existe 'Importacion de nomina'.", "ForeignKeyNotFound", 1, "IMPNOMINAID");
            AnyError = 1;
            // Unlike AfterKeyLoadScreen, the focus change is only stored in the field and is not
            // pushed through ajax_rsp_assign_attri. The client learns of the error only through
            // the messages added to the output below.
            GX_FocusControl = edtImpNominaId_Internalname;
         }
         pr_default.close(21);
         dynload_actions( ) ;
         // The queued messages are placed into isValidOutput, and the whole output is written as a
         // JSON string with an application/json content type.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType( "application/json");
      }
   }

}
