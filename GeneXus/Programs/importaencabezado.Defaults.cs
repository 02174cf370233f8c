/*
 * Sets up defaults for the importaencabezado web form: clearing a record, the page's style and
 * script files, and the internal names of its controls. InitAll1P60 sets the integer key to 0,
 * sends that value to the client through the Ajax context, and then calls InitializeNonKey1P60 for
 * the other fields. define_styles and include_jscripts register stylesheets and script files on
 * the page context, each with a fixed suffix string. init_default_properties only assigns string
 * fields. Any code that reads one of those name fields before it runs gets null, because string
 * fields default to null.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Security;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class importaencabezado : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Resets the form to an empty record. The key is cleared and sent to the client first, then
      /// the non-key fields are reset in one call, so key and data are cleared together.
      /// </summary>
      protected void InitAll1P60( )
      {
         // Zero is the empty key value for this form; the next line sends it to the client.
         A766ImportaEncabezadoId = 0;
         // Sends the key to the browser side of the Ajax response as text under the attribute name
         // "A766ImportaEncabezadoId". StringUtil.Str formats the number in a field six characters
         // wide with zero decimals, and LTrim removes any left padding Str adds. For example, 0
         // becomes "     0" and is sent as "0". The empty first argument and false are passed
         // unchanged to ajax_rsp_assign_attri.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)));
         // Called only after the key is set, so that method starts from a record whose key is
         // already 0.
         InitializeNonKey1P60( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Registers the page's stylesheets and then every script listed in Form.Jscriptsrc with the
      /// page context. Each script gets the same suffix string, so the form's extra scripts and its
      /// own script share one suffix.
      /// </summary>
      protected void define_styles( )
      {
         // The calendar stylesheet is always added, whether or not the form shows a date field.
         // The second argument is a fixed suffix passed as is.
         AddStyleSheetFile("calendar-system.css", "?75080");
         // Adds the K2B3.css theme stylesheet with an empty first argument and its own fixed
         // suffix, separate from the calendar file's suffix.
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         // Form.Jscriptsrc is read through Item with indexes starting at 1, so the counter starts
         // at 1 and the loop runs while it is less than or equal to Count. With Count 3 it reads
         // items 1, 2 and 3. With Count 0 the condition fails at once and no script is added.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each item is cast to String and its trailing spaces are cut with RTrim before
            // registration, so a path padded with blanks is added without them. An item that is
            // not a string would make the cast fail.
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?16302311");
            // The counter grows by one on each pass. Nothing else in the loop changes it, so the
            // loop stops after exactly Count passes.
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds two script files in a fixed order: the message file first, then the form's own
      /// script.
      /// </summary>
      protected void include_jscripts( )
      {
         // The message script gets its own suffix, different from the one on the form script
         // below.
         context.AddJavascriptSource("messages.spa.js", "?58720");
         // Uses the same suffix string that define_styles passes for each script in
         // Form.Jscriptsrc.
         context.AddJavascriptSource("importaencabezado.js", "?16302311");
      }

      /// <summary>
      /// Gives each control of the form its internal name as an upper-case string. Image buttons,
      /// text-block labels, edit fields, one combo box, tables, a group and the form itself all get
      /// one. The method only writes fields and reads nothing, so calling it again sets the same
      /// values.
      /// </summary>
      protected void init_default_properties( )
      {
         // The toolbar image buttons come in pairs: each button name is followed by a separator
         // name made by adding "_SEPARATOR". The first, previous, next, last, select, enter2,
         // cancel2 and delete2 buttons follow this pattern.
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
         // These toolbar names end in "2", so they differ from BTN_ENTER, BTN_CANCEL and
         // BTN_DELETE, which are set near the end of this method for the other buttons.
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         // Names the table that holds the toolbar image buttons set above.
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         // From here to the TABLE2 assignment, each data field has a label and an editor. The
         // label's name is the editor's name with "TEXTBLOCK" in front. For example,
         // "IMPORTAENCABEZADOID" gets the label "TEXTBLOCKIMPORTAENCABEZADOID".
         lblTextblockimportaencabezadoid_Internalname = "TEXTBLOCKIMPORTAENCABEZADOID";
         edtImportaEncabezadoId_Internalname = "IMPORTAENCABEZADOID";
         // CveEmpleado follows the same label and editor pattern, but its name has no
         // IMPORTAENCABEZADO prefix, unlike most fields in this list.
         lblTextblockcveempleado_Internalname = "TEXTBLOCKCVEEMPLEADO";
         edtCveEmpleado_Internalname = "CVEEMPLEADO";
         lblTextblockimportaencabezadotrfc_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTRFC";
         edtImportaEncabezadoTRFC_Internalname = "IMPORTAENCABEZADOTRFC";
         lblTextblockimportaencabezadotnombreempleado_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTNOMBREEMPLEADO";
         edtImportaEncabezadoTNombreEmpleado_Internalname = "IMPORTAENCABEZADOTNOMBREEMPLEADO";
         lblTextblockimportaencabezadotcurp_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTCURP";
         edtImportaEncabezadoTCURP_Internalname = "IMPORTAENCABEZADOTCURP";
         lblTextblockimportaencabezadotnumempleado_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTNUMEMPLEADO";
         edtImportaEncabezadoTNumEmpleado_Internalname = "IMPORTAENCABEZADOTNUMEMPLEADO";
         lblTextblockimportaencabezadonumplaza_Internalname = "TEXTBLOCKIMPORTAENCABEZADONUMPLAZA";
         edtImportaEncabezadoNumPlaza_Internalname = "IMPORTAENCABEZADONUMPLAZA";
         lblTextblockimportaencabezadottipocontrato_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTTIPOCONTRATO";
         edtImportaEncabezadoTTipoContrato_Internalname = "IMPORTAENCABEZADOTTIPOCONTRATO";
         lblTextblockimportaencabezadotdepartamento_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTDEPARTAMENTO";
         edtImportaEncabezadoTDepartamento_Internalname = "IMPORTAENCABEZADOTDEPARTAMENTO";
         lblTextblockimportaencabezadotpuesto_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTPUESTO";
         edtImportaEncabezadoTPuesto_Internalname = "IMPORTAENCABEZADOTPUESTO";
         lblTextblockimportaencabezadotriesgopuesto_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTRIESGOPUESTO";
         edtImportaEncabezadoTRiesgoPuesto_Internalname = "IMPORTAENCABEZADOTRIESGOPUESTO";
         lblTextblockimportaencabezadotjornada_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTJORNADA";
         edtImportaEncabezadoTJornada_Internalname = "IMPORTAENCABEZADOTJORNADA";
         lblTextblockimportaencabezadotadcripcion_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTADCRIPCION";
         edtImportaEncabezadoTAdcripcion_Internalname = "IMPORTAENCABEZADOTADCRIPCION";
         lblTextblockimportaencabezadotfechaingreso_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTFECHAINGRESO";
         edtImportaEncabezadoTFechaIngreso_Internalname = "IMPORTAENCABEZADOTFECHAINGRESO";
         lblTextblockimportaencabezadotantiguedad_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTANTIGUEDAD";
         edtImportaEncabezadoTAntiguedad_Internalname = "IMPORTAENCABEZADOTANTIGUEDAD";
         lblTextblockimportaencabezadottiporegimen_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTTIPOREGIMEN";
         edtImportaEncabezadoTTipoRegimen_Internalname = "IMPORTAENCABEZADOTTIPOREGIMEN";
         lblTextblockimportaencabezadotfechapago_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTFECHAPAGO";
         edtImportaEncabezadoTFechaPago_Internalname = "IMPORTAENCABEZADOTFECHAPAGO";
         lblTextblockimportaencabezadotfechainicio_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTFECHAINICIO";
         edtImportaEncabezadoTFechaInicio_Internalname = "IMPORTAENCABEZADOTFECHAINICIO";
         lblTextblockimportaencabezadotfechafin_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTFECHAFIN";
         edtImportaEncabezadoTFechaFin_Internalname = "IMPORTAENCABEZADOTFECHAFIN";
         lblTextblockimportaencabezadotbanco_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTBANCO";
         edtImportaEncabezadoTBanco_Internalname = "IMPORTAENCABEZADOTBANCO";
         lblTextblockimportaencabezadotclabe_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTCLABE";
         edtImportaEncabezadoTCLABE_Internalname = "IMPORTAENCABEZADOTCLABE";
         lblTextblockimportaencabezadotdiaspago_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTDIASPAGO";
         edtImportaEncabezadoTDiasPago_Internalname = "IMPORTAENCABEZADOTDIASPAGO";
         lblTextblockimportaencabezadotformapago_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTFORMAPAGO";
         edtImportaEncabezadoTFormaPago_Internalname = "IMPORTAENCABEZADOTFORMAPAGO";
         lblTextblockimportaencabezadotmetodopago_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTMETODOPAGO";
         edtImportaEncabezadoTMetodoPago_Internalname = "IMPORTAENCABEZADOTMETODOPAGO";
         lblTextblockimportaencabezadotregistropatronal_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTREGISTROPATRONAL";
         edtImportaEncabezadoTRegistroPatronal_Internalname = "IMPORTAENCABEZADOTREGISTROPATRONAL";
         lblTextblockimportaencabezadotsalariobase_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTSALARIOBASE";
         edtImportaEncabezadoTSalarioBase_Internalname = "IMPORTAENCABEZADOTSALARIOBASE";
         lblTextblockimportaencabezadotsdi_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTSDI";
         edtImportaEncabezadoTSDI_Internalname = "IMPORTAENCABEZADOTSDI";
         lblTextblockimportaencabezadotdiasincapacidad_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTDIASINCAPACIDAD";
         edtImportaEncabezadoTDiasIncapacidad_Internalname = "IMPORTAENCABEZADOTDIASINCAPACIDAD";
         lblTextblockimportaencabezadottipoincapacidad_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTTIPOINCAPACIDAD";
         edtImportaEncabezadoTTipoIncapacidad_Internalname = "IMPORTAENCABEZADOTTIPOINCAPACIDAD";
         lblTextblockimportaencabezadotdiashorasextra_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTDIASHORASEXTRA";
         edtImportaEncabezadoTDiasHorasExtra_Internalname = "IMPORTAENCABEZADOTDIASHORASEXTRA";
         lblTextblockimportaencabezadottipohoraextra_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTTIPOHORAEXTRA";
         edtImportaEncabezadoTTipoHoraExtra_Internalname = "IMPORTAENCABEZADOTTIPOHORAEXTRA";
         lblTextblockimportaencabezadothorasextra_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTHORASEXTRA";
         edtImportaEncabezadoTHorasExtra_Internalname = "IMPORTAENCABEZADOTHORASEXTRA";
         lblTextblockimportaencabezadottotalpercepciones_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTTOTALPERCEPCIONES";
         edtImportaEncabezadoTTotalPercepciones_Internalname = "IMPORTAENCABEZADOTTOTALPERCEPCIONES";
         lblTextblockimportaencabezadottotaldeducciones_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTTOTALDEDUCCIONES";
         edtImportaEncabezadoTTotalDeducciones_Internalname = "IMPORTAENCABEZADOTTOTALDEDUCCIONES";
         lblTextblockimportaencabezadottotalgravadopercepcion_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTTOTALGRAVADOPERCEPCION";
         edtImportaEncabezadoTTotalGravadoPercepcion_Internalname = "IMPORTAENCABEZADOTTOTALGRAVADOPERCEPCION";
         lblTextblockimportaencabezadottotalexentopercepcion_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTTOTALEXENTOPERCEPCION";
         edtImportaEncabezadoTTotalExentoPercepcion_Internalname = "IMPORTAENCABEZADOTTOTALEXENTOPERCEPCION";
         lblTextblockimportaencabezadottotalgravadodeduccion_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTTOTALGRAVADODEDUCCION";
         edtImportaEncabezadoTTotalGravadoDeduccion_Internalname = "IMPORTAENCABEZADOTTOTALGRAVADODEDUCCION";
         lblTextblockimportaencabezadottotalexentodeduccion_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTTOTALEXENTODEDUCCION";
         edtImportaEncabezadoTTotalExentoDeduccion_Internalname = "IMPORTAENCABEZADOTTOTALEXENTODEDUCCION";
         lblTextblockimportaencabezadotdescuentoincapacidad_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTDESCUENTOINCAPACIDAD";
         edtImportaEncabezadoTDescuentoIncapacidad_Internalname = "IMPORTAENCABEZADOTDESCUENTOINCAPACIDAD";
         lblTextblockimportaencabezadotimportehorasextras_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTIMPORTEHORASEXTRAS";
         edtImportaEncabezadoTImporteHorasExtras_Internalname = "IMPORTAENCABEZADOTIMPORTEHORASEXTRAS";
         lblTextblockimportaencabezadotliquido_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTLIQUIDO";
         edtImportaEncabezadoTLiquido_Internalname = "IMPORTAENCABEZADOTLIQUIDO";
         lblTextblockimportaencabezadottipopago_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTTIPOPAGO";
         edtImportaEncabezadoTTipoPago_Internalname = "IMPORTAENCABEZADOTTIPOPAGO";
         lblTextblockimportaencabezadotserie_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTSERIE";
         edtImportaEncabezadoTSerie_Internalname = "IMPORTAENCABEZADOTSERIE";
         lblTextblockimportaencabezadotrecibo_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTRECIBO";
         edtImportaEncabezadoTRecibo_Internalname = "IMPORTAENCABEZADOTRECIBO";
         lblTextblockimportaencabezadotnumctapago_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTNUMCTAPAGO";
         edtImportaEncabezadoTNumCtaPago_Internalname = "IMPORTAENCABEZADOTNUMCTAPAGO";
         lblTextblockimportaencabezadotimpuesto_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTIMPUESTO";
         edtImportaEncabezadoTImpuesto_Internalname = "IMPORTAENCABEZADOTIMPUESTO";
         lblTextblockimportaencabezadotimpuestoretenido_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTIMPUESTORETENIDO";
         edtImportaEncabezadoTImpuestoRetenido_Internalname = "IMPORTAENCABEZADOTIMPUESTORETENIDO";
         lblTextblockimportaencabezadotniveldescripcion_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTNIVELDESCRIPCION";
         edtImportaEncabezadoTNivelDescripcion_Internalname = "IMPORTAENCABEZADOTNIVELDESCRIPCION";
         lblTextblockimportaencabezadotrefestatus_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTREFESTATUS";
         edtImportaEncabezadoTRefEstatus_Internalname = "IMPORTAENCABEZADOTREFESTATUS";
         // CveFteMT is another field whose names leave out the IMPORTAENCABEZADO prefix. The label
         // still has "TEXTBLOCK" in front.
         lblTextblockcveftemt_Internalname = "TEXTBLOCKCVEFTEMT";
         edtCveFteMT_Internalname = "CVEFTEMT";
         lblTextblockimportaencabezadotidreferencia_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTIDREFERENCIA";
         edtImportaEncabezadoTIDReferencia_Internalname = "IMPORTAENCABEZADOTIDREFERENCIA";
         lblTextblockimportaencabezadotformadepago_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTFORMADEPAGO";
         edtImportaEncabezadoTFormadePago_Internalname = "IMPORTAENCABEZADOTFORMADEPAGO";
         lblTextblockimportaencabezadotnumproceso_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTNUMPROCESO";
         edtImportaEncabezadoTNumProceso_Internalname = "IMPORTAENCABEZADOTNUMPROCESO";
         lblTextblockimportaencabezadotapellidopaterno_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTAPELLIDOPATERNO";
         edtImportaEncabezadoTApellidoPaterno_Internalname = "IMPORTAENCABEZADOTAPELLIDOPATERNO";
         lblTextblockimportaencabezadotapellidomaterno_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTAPELLIDOMATERNO";
         edtImportaEncabezadoTApellidoMaterno_Internalname = "IMPORTAENCABEZADOTAPELLIDOMATERNO";
         lblTextblockimportaencabezadotnombresempleado_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTNOMBRESEMPLEADO";
         edtImportaEncabezadoTNombresEmpleado_Internalname = "IMPORTAENCABEZADOTNOMBRESEMPLEADO";
         lblTextblockimportaencabezadotnumerosegsocial_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTNUMEROSEGSOCIAL";
         edtImportaEncabezadoTNumeroSegSocial_Internalname = "IMPORTAENCABEZADOTNUMEROSEGSOCIAL";
         lblTextblockimportaencabezadotperiodicidadpago_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTPERIODICIDADPAGO";
         edtImportaEncabezadoTPeriodicidadPago_Internalname = "IMPORTAENCABEZADOTPERIODICIDADPAGO";
         lblTextblockimportaencabezadottiponomina_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTTIPONOMINA";
         edtImportaEncabezadoTTipoNomina_Internalname = "IMPORTAENCABEZADOTTIPONOMINA";
         lblTextblockimportaencabezadotentidadfederativa_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTENTIDADFEDERATIVA";
         edtImportaEncabezadoTEntidadFederativa_Internalname = "IMPORTAENCABEZADOTENTIDADFEDERATIVA";
         lblTextblockimportaencabezadotcodigopostalpadron_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTCODIGOPOSTALPADRON";
         edtImportaEncabezadoTCodigoPostalPadron_Internalname = "IMPORTAENCABEZADOTCODIGOPOSTALPADRON";
         lblTextblockimportaencabezadotregimenfiscalpadron_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTREGIMENFISCALPADRON";
         edtImportaEncabezadoTRegimenFiscalPadron_Internalname = "IMPORTAENCABEZADOTREGIMENFISCALPADRON";
         lblTextblockimportaencabezadotorigenrecurso_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTORIGENRECURSO";
         edtImportaEncabezadoTOrigenRecurso_Internalname = "IMPORTAENCABEZADOTORIGENRECURSO";
         lblTextblockimportaencabezadotimporterecursomixto_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTIMPORTERECURSOMIXTO";
         edtImportaEncabezadoTImporteRecursoMixto_Internalname = "IMPORTAENCABEZADOTIMPORTERECURSOMIXTO";
         lblTextblockimportaencabezadotregimenpatronal_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTREGIMENPATRONAL";
         edtImportaEncabezadoTRegimenPatronal_Internalname = "IMPORTAENCABEZADOTREGIMENPATRONAL";
         // The label field and the edit field spell this name differently in their casing, but
         // both strings are "IMPORTAENCABEZADOTINDENTIFICATIPONOM" with or without the "TEXTBLOCK"
         // prefix. Any change must keep the two strings matching.
         lblTextblockimportaencabezadotindentificatiponom_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTINDENTIFICATIPONOM";
         edtImportaEncabezadoTIndentificaTipoNom_Internalname = "IMPORTAENCABEZADOTINDENTIFICATIPONOM";
         lblTextblockimportaentimbradonominadescformapago_Internalname = "TEXTBLOCKIMPORTAENTIMBRADONOMINADESCFORMAPAGO";
         // The only control in this method whose field name starts with cmb rather than edt. Its
         // string uses the IMPORTAENTIMBRADONOMINA prefix, and so does its label string on the
         // line above.
         cmbImportaEnTimbradoNominaDescFormaPago_Internalname = "IMPORTAENTIMBRADONOMINADESCFORMAPAGO";
         lblTextblockimportaencabezadotdiashorasextradoble_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTDIASHORASEXTRADOBLE";
         edtImportaEncabezadoTDiasHorasExtraDoble_Internalname = "IMPORTAENCABEZADOTDIASHORASEXTRADOBLE";
         lblTextblockimportaencabezadottipohorasextrasdoble_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTTIPOHORASEXTRASDOBLE";
         edtImportaEncabezadoTTipoHorasExtrasDoble_Internalname = "IMPORTAENCABEZADOTTIPOHORASEXTRASDOBLE";
         lblTextblockimportaencabezadotcantidadhorasextrasdoble_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTCANTIDADHORASEXTRASDOBLE";
         edtImportaEncabezadoTCantidadHorasExtrasDoble_Internalname = "IMPORTAENCABEZADOTCANTIDADHORASEXTRASDOBLE";
         lblTextblockimportaencabezadotimportehorasextrasdoble_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTIMPORTEHORASEXTRASDOBLE";
         edtImportaEncabezadoTImporteHorasExtrasDoble_Internalname = "IMPORTAENCABEZADOTIMPORTEHORASEXTRASDOBLE";
         lblTextblockimportaencabezadotdiashorasextradomingo_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTDIASHORASEXTRADOMINGO";
         edtImportaEncabezadoTDiasHorasExtraDomingo_Internalname = "IMPORTAENCABEZADOTDIASHORASEXTRADOMINGO";
         lblTextblockimportaencabezadottipohorasextrasdomingo_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTTIPOHORASEXTRASDOMINGO";
         edtImportaEncabezadoTTipoHorasExtrasDomingo_Internalname = "IMPORTAENCABEZADOTTIPOHORASEXTRASDOMINGO";
         lblTextblockimportaencabezadotcantidadhorasextrasdomingo_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTCANTIDADHORASEXTRASDOMINGO";
         edtImportaEncabezadoTCantidadHorasExtrasDomingo_Internalname = "IMPORTAENCABEZADOTCANTIDADHORASEXTRASDOMINGO";
         lblTextblockimportaencabezadotimportehorasextrasdomingo_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTIMPORTEHORASEXTRASDOMINGO";
         edtImportaEncabezadoTImporteHorasExtrasDomingo_Internalname = "IMPORTAENCABEZADOTIMPORTEHORASEXTRASDOMINGO";
         // These strings read "IMPORTAENCABEZADOTOTALPAGADO", matching the field names. Unlike
         // most fields here, there is no extra T after "IMPORTAENCABEZADO".
         lblTextblockimportaencabezadototalpagado_Internalname = "TEXTBLOCKIMPORTAENCABEZADOTOTALPAGADO";
         edtImportaEncabezadoTotalPagado_Internalname = "IMPORTAENCABEZADOTOTALPAGADO";
         // From here to the subsidy field, the names use the IMPORTAENCABEZADO prefix with no T
         // after it, as the field names do.
         lblTextblockimportaencabezadonumaniosser_Internalname = "TEXTBLOCKIMPORTAENCABEZADONUMANIOSSER";
         edtImportaEncabezadoNumAniosSer_Internalname = "IMPORTAENCABEZADONUMANIOSSER";
         lblTextblockimportaencabezadousmo_Internalname = "TEXTBLOCKIMPORTAENCABEZADOUSMO";
         edtImportaEncabezadoUSMO_Internalname = "IMPORTAENCABEZADOUSMO";
         lblTextblockimportaencabezadoingresoacu_Internalname = "TEXTBLOCKIMPORTAENCABEZADOINGRESOACU";
         edtImportaEncabezadoIngresoAcu_Internalname = "IMPORTAENCABEZADOINGRESOACU";
         lblTextblockimportaencabezadoingresonoacu_Internalname = "TEXTBLOCKIMPORTAENCABEZADOINGRESONOACU";
         edtImportaEncabezadoIngresoNoAcu_Internalname = "IMPORTAENCABEZADOINGRESONOACU";
         lblTextblockimportaencabezadojubtotalunaexhibicion_Internalname = "TEXTBLOCKIMPORTAENCABEZADOJUBTOTALUNAEXHIBICION";
         edtImportaEncabezadoJubTotalUnaExhibicion_Internalname = "IMPORTAENCABEZADOJUBTOTALUNAEXHIBICION";
         lblTextblockimportaencabezadojubtotalparcialidad_Internalname = "TEXTBLOCKIMPORTAENCABEZADOJUBTOTALPARCIALIDAD";
         edtImportaEncabezadoJubTotalParcialidad_Internalname = "IMPORTAENCABEZADOJUBTOTALPARCIALIDAD";
         lblTextblockimportaencabezadojubmontodiario_Internalname = "TEXTBLOCKIMPORTAENCABEZADOJUBMONTODIARIO";
         edtImportaEncabezadoJubMontoDiario_Internalname = "IMPORTAENCABEZADOJUBMONTODIARIO";
         lblTextblockimportaencabezadosubsidiocausado_Internalname = "TEXTBLOCKIMPORTAENCABEZADOSUBSIDIOCAUSADO";
         edtImportaEncabezadoSubsidioCausado_Internalname = "IMPORTAENCABEZADOSUBSIDIOCAUSADO";
         // Names the table that holds the data fields, set after all label and editor pairs.
         tblTable2_Internalname = "TABLE2";
         // Names the three action buttons. Their field names start with btt, not imgBtn, and their
         // strings have no "2" suffix, which keeps them apart from the toolbar's enter, cancel and
         // delete image buttons.
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         // Names the table that holds the three action buttons set just above.
         tblTable1_Internalname = "TABLE1";
         // Names the group that contains the data controls.
         grpGroupdata_Internalname = "GROUPDATA";
         // The outermost table is named after the tables, group and buttons inside it.
         tblTablemain_Internalname = "TABLEMAIN";
         // The form's name is set on the Form object itself rather than on a string field of this
         // class, so it follows Form and not this class's fields.
         Form.Internalname = "FORM";
      }
   }
}
