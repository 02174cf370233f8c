/*
 * Sets up and validates the data-entry form for one detail row that belongs to a header row.
 * initialize_properties resets the caption and colour, turns on every button and field flag, and
 * blanks each field's click script. AfterKeyLoadScreen and Valid_Importaencabezadoid both look up
 * the header id through cursor 13 and queue a not-found message when no row comes back.
 * Valid_Importadetalleid loads every row value from its parameters, runs AfterKeyLoadScreen and
 * Draw, and writes the results back as one JSON array: the values, the mode, the Z-prefixed
 * values, two button flags and the messages. cleanup and CloseOpenCursors release cursors and
 * connections.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Webcomponents;
namespace GeneXus.Programs
{
    public partial class importadetalle : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Resets the form's presentation state before rendering. init_default_properties runs
        /// first, so every assignment below overrides those defaults rather than being overridden
        /// by them.
        /// </summary>
        public override void initialize_properties()
        {
            init_default_properties();
            Form.Headerrawhtml = "";
            Form.Background = "";
            // 0xFFFFFF is the RGB value for white, cast to int because Backcolor takes an int.
            Form.Backcolor = (int)(0xFFFFFF);
            Form.Caption = "Importa Detalle";
            // Each toolbar image button and its separator start visible with value 1, and the
            // delete and enter images also start enabled. imgBtn_delete2_Enabled and
            // imgBtn_enter2_Enabled set here are the same fields that Valid_Importadetalleid
            // appends near the end of its JSON output.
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
            // Every entry field gets the same pair of settings: an empty Jsonclick string, and
            // Enabled set to 1 so the field accepts input.
            edtImportaDetalleIngresoNoAcu_Jsonclick = "";
            edtImportaDetalleIngresoNoAcu_Enabled = 1;
            edtImportaDetalleIngresoAcu_Jsonclick = "";
            edtImportaDetalleIngresoAcu_Enabled = 1;
            edtImportaDetalleUSMO_Jsonclick = "";
            edtImportaDetalleUSMO_Enabled = 1;
            edtImportaDetalleNumAniosSer_Jsonclick = "";
            edtImportaDetalleNumAniosSer_Enabled = 1;
            edtImportaDetalleTotalPagado_Jsonclick = "";
            edtImportaDetalleTotalPagado_Enabled = 1;
            edtImportaDetalleTRecibo_Jsonclick = "";
            edtImportaDetalleTRecibo_Enabled = 1;
            edtImportaDetalleTIncapacidadTipo_Jsonclick = "";
            edtImportaDetalleTIncapacidadTipo_Enabled = 1;
            edtImportaDetalleTIncapacidadDias_Jsonclick = "";
            edtImportaDetalleTIncapacidadDias_Enabled = 1;
            edtImportaDetalleTHorasExtrasCantidad_Jsonclick = "";
            edtImportaDetalleTHorasExtrasCantidad_Enabled = 1;
            edtImportaDetalleTHorasExtrasTipo_Jsonclick = "";
            edtImportaDetalleTHorasExtrasTipo_Enabled = 1;
            edtImportaDetalleTHorasExtrasDias_Jsonclick = "";
            edtImportaDetalleTHorasExtrasDias_Enabled = 1;
            edtImportaDetalleTRefConteo_Jsonclick = "";
            edtImportaDetalleTRefConteo_Enabled = 1;
            edtImportaDetalleTEstatus_Jsonclick = "";
            edtImportaDetalleTEstatus_Enabled = 1;
            edtImportaDetalleTNumProceso_Jsonclick = "";
            edtImportaDetalleTNumProceso_Enabled = 1;
            edtImportaDetalleTIDx_Jsonclick = "";
            edtImportaDetalleTIDx_Enabled = 1;
            edtImportaDetalleTConsecutivoIDRef_Jsonclick = "";
            edtImportaDetalleTConsecutivoIDRef_Enabled = 1;
            edtImportaDetalleTTipoMov_Jsonclick = "";
            edtImportaDetalleTTipoMov_Enabled = 1;
            edtImportaDetalleTIDReferencia_Jsonclick = "";
            edtImportaDetalleTIDReferencia_Enabled = 1;
            edtImportaDetalleTImporteExento_Jsonclick = "";
            edtImportaDetalleTImporteExento_Enabled = 1;
            edtImportaDetalleTImporteGravado_Jsonclick = "";
            edtImportaDetalleTImporteGravado_Enabled = 1;
            edtImportaDetalleTImporte_Jsonclick = "";
            edtImportaDetalleTImporte_Enabled = 1;
            edtImportaDetalleTTipoSat_Jsonclick = "";
            edtImportaDetalleTTipoSat_Enabled = 1;
            edtImportaDetalleTConcepto_Jsonclick = "";
            edtImportaDetalleTConcepto_Enabled = 1;
            edtImportaDetalleTClave_Jsonclick = "";
            edtImportaDetalleTClave_Enabled = 1;
            edtImportaDetalleTTipoIndicador_Jsonclick = "";
            edtImportaDetalleTTipoIndicador_Enabled = 1;
            edtImportaDetalleTValorUnitario_Jsonclick = "";
            edtImportaDetalleTValorUnitario_Enabled = 1;
            edtImportaDetalleTUnidad_Jsonclick = "";
            edtImportaDetalleTUnidad_Enabled = 1;
            edtImportaDetalleTCantidad_Jsonclick = "";
            edtImportaDetalleTCantidad_Enabled = 1;
            edtImportaDetalleTNumPlaza_Jsonclick = "";
            edtImportaDetalleTNumPlaza_Enabled = 1;
            edtImportaDetalleTNumEmpleado_Jsonclick = "";
            edtImportaDetalleTNumEmpleado_Enabled = 1;
            edtImportaDetalleRFC_Jsonclick = "";
            edtImportaDetalleRFC_Enabled = 1;
            edtImportaDetalleCveEmpleado_Jsonclick = "";
            edtImportaDetalleCveEmpleado_Enabled = 1;
            edtImportaDetalleId_Jsonclick = "";
            edtImportaDetalleId_Enabled = 1;
            // The header id field is enabled like the others. Its value is the key that
            // AfterKeyLoadScreen and Valid_Importaencabezadoid check against cursor 13.
            edtImportaEncabezadoId_Jsonclick = "";
            edtImportaEncabezadoId_Enabled = 1;
            bttBtn_delete_Visible = 1;
            bttBtn_cancel_Visible = 1;
            bttBtn_enter_Visible = 1;
            // DisplayMode is set on context.GX_msglist, the message list that both validation
            // methods below serialize into their JSON output.
            context.GX_msglist.DisplayMode = 1;
        }
        protected void dynload_actions( )
        {
      }
      /// <summary>
      /// Runs once the key fields are known. It clears the confirmation flag, calls
      /// getEqualNoModal, checks that the header id in A766ImportaEncabezadoId exists, and then
      /// runs the two standalone steps. A failed check only records messages and flags; execution
      /// still continues to the end.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // After this, any later step that tests IsConfirmed sees 0 for this key load.
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // Cursor 13 runs with the header id as its only parameter. Status 101 is the case handled
         // as "no matching header row", and it adds the ForeignKeyNotFound message bound to the
         // IMPORTAENCABEZADOID control.
         pr_default.execute(13, new Object[] {A766ImportaEncabezadoId});
         if ( (pr_default.getStatus(13) == 101) )
         {
            // AnyError766 marks this one check, while AnyError is the overall flag that
            // Valid_Importadetalleid tests after this method returns.
            AnyError766 = 1;
            GX_msglist.addItem("No existe 'Importa Encabezado'.", "ForeignKeyNotFound", 1, "IMPORTAENCABEZADOID");
            AnyError = 1;
            GX_FocusControl = edtImportaEncabezadoId_Internalname;
            // Writes the focus change into the Ajax response, so the client receives the header id
            // field as the focused control.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError766 == 0 )
         {
         }
         // The cursor is closed whether or not a row was found, so the same cursor can run again
         // in Valid_Importaencabezadoid or on the next key load.
         pr_default.close(13);
         // This assignment runs unconditionally and replaces any focus set in the error branch
         // above. The response therefore always ends with focus on edtImportaDetalleCveEmpleado.
         GX_FocusControl = edtImportaDetalleCveEmpleado_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // The standalone steps run after the lookup and the focus change, with the non-modal one
         // first.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }
      /// <summary>
      /// Field-level check for the header id, called with the value entered on the client. It
      /// stores the value, repeats the cursor 13 existence lookup, and answers with only the
      /// message list as JSON. Unlike AfterKeyLoadScreen, it does not push a focus change through
      /// the Ajax context.
      /// </summary>
      public void Valid_Importaencabezadoid( int GX_Parm1 )
      {
         A766ImportaEncabezadoId = GX_Parm1;
         pr_default.execute(13, new Object[] {A766ImportaEncabezadoId});
         // A missing header sets the message and both error flags. For example, an id with no
         // header row yields one ForeignKeyNotFound entry in the message list sent below.
         if ( (pr_default.getStatus(13) == 101) )
         {
            AnyError766 = 1;
            GX_msglist.addItem("No existe 'Importa Encabezado'.", "ForeignKeyNotFound", 1, "IMPORTAENCABEZADOID");
            AnyError = 1;
            GX_FocusControl = edtImportaEncabezadoId_Internalname;
         }
         if ( AnyError766 == 0 )
         {
         }
         pr_default.close(13);
         dynload_actions( ) ;
         // The JSON array holds a single element, the queued messages as JavaScript source. The
         // content type is then set to application/json for this response.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType( "application/json");
      }
      /// <summary>
      /// Reloads the whole detail row from 34 client-supplied values, then reruns the key load and
      /// redraw and returns the resulting state. Each parameter maps to exactly one A field, in the
      /// order assigned below. GX_Parm31 is the only short, and its field is later formatted with
      /// length 4 instead of 6.
      /// </summary>
      public void Valid_Importadetalleid( int GX_Parm1 ,
                                          int GX_Parm2 ,
                                          int GX_Parm3 ,
                                          string GX_Parm4 ,
                                          string GX_Parm5 ,
                                          int GX_Parm6 ,
                                          int GX_Parm7 ,
                                          string GX_Parm8 ,
                                          decimal GX_Parm9 ,
                                          string GX_Parm10 ,
                                          string GX_Parm11 ,
                                          string GX_Parm12 ,
                                          string GX_Parm13 ,
                                          decimal GX_Parm14 ,
                                          decimal GX_Parm15 ,
                                          decimal GX_Parm16 ,
                                          int GX_Parm17 ,
                                          string GX_Parm18 ,
                                          int GX_Parm19 ,
                                          int GX_Parm20 ,
                                          string GX_Parm21 ,
                                          int GX_Parm22 ,
                                          int GX_Parm23 ,
                                          int GX_Parm24 ,
                                          string GX_Parm25 ,
                                          int GX_Parm26 ,
                                          int GX_Parm27 ,
                                          string GX_Parm28 ,
                                          string GX_Parm29 ,
                                          decimal GX_Parm30 ,
                                          short GX_Parm31 ,
                                          decimal GX_Parm32 ,
                                          decimal GX_Parm33 ,
                                          decimal GX_Parm34 )
      {
         // Each detail value is paired with setting its matching n-prefixed flag to false. The key
         // fields A766 and A840, and A858ImportaDetalleTIDx, have no such flag set here.
         A766ImportaEncabezadoId = GX_Parm1;
         A840ImportaDetalleId = GX_Parm2;
         A841ImportaDetalleCveEmpleado = GX_Parm3;
         n841ImportaDetalleCveEmpleado = false;
         A842ImportaDetalleRFC = GX_Parm4;
         n842ImportaDetalleRFC = false;
         A843ImportaDetalleTNumEmpleado = GX_Parm5;
         n843ImportaDetalleTNumEmpleado = false;
         A844ImportaDetalleTNumPlaza = GX_Parm6;
         n844ImportaDetalleTNumPlaza = false;
         A845ImportaDetalleTCantidad = GX_Parm7;
         n845ImportaDetalleTCantidad = false;
         A846ImportaDetalleTUnidad = GX_Parm8;
         n846ImportaDetalleTUnidad = false;
         A847ImportaDetalleTValorUnitario = GX_Parm9;
         n847ImportaDetalleTValorUnitario = false;
         A848ImportaDetalleTTipoIndicador = GX_Parm10;
         n848ImportaDetalleTTipoIndicador = false;
         A849ImportaDetalleTClave = GX_Parm11;
         n849ImportaDetalleTClave = false;
         A850ImportaDetalleTConcepto = GX_Parm12;
         n850ImportaDetalleTConcepto = false;
         A851ImportaDetalleTTipoSat = GX_Parm13;
         n851ImportaDetalleTTipoSat = false;
         A852ImportaDetalleTImporte = GX_Parm14;
         n852ImportaDetalleTImporte = false;
         A853ImportaDetalleTImporteGravado = GX_Parm15;
         n853ImportaDetalleTImporteGravado = false;
         A854ImportaDetalleTImporteExento = GX_Parm16;
         n854ImportaDetalleTImporteExento = false;
         A855ImportaDetalleTIDReferencia = GX_Parm17;
         n855ImportaDetalleTIDReferencia = false;
         A856ImportaDetalleTTipoMov = GX_Parm18;
         n856ImportaDetalleTTipoMov = false;
         A857ImportaDetalleTConsecutivoIDRef = GX_Parm19;
         n857ImportaDetalleTConsecutivoIDRef = false;
         A858ImportaDetalleTIDx = GX_Parm20;
         A859ImportaDetalleTNumProceso = GX_Parm21;
         n859ImportaDetalleTNumProceso = false;
         A860ImportaDetalleTEstatus = GX_Parm22;
         n860ImportaDetalleTEstatus = false;
         A861ImportaDetalleTRefConteo = GX_Parm23;
         n861ImportaDetalleTRefConteo = false;
         A862ImportaDetalleTHorasExtrasDias = GX_Parm24;
         n862ImportaDetalleTHorasExtrasDias = false;
         A863ImportaDetalleTHorasExtrasTipo = GX_Parm25;
         n863ImportaDetalleTHorasExtrasTipo = false;
         A864ImportaDetalleTHorasExtrasCantidad = GX_Parm26;
         n864ImportaDetalleTHorasExtrasCantidad = false;
         A865ImportaDetalleTIncapacidadDias = GX_Parm27;
         n865ImportaDetalleTIncapacidadDias = false;
         A866ImportaDetalleTIncapacidadTipo = GX_Parm28;
         n866ImportaDetalleTIncapacidadTipo = false;
         A867ImportaDetalleTRecibo = GX_Parm29;
         n867ImportaDetalleTRecibo = false;
         A888ImportaDetalleTotalPagado = GX_Parm30;
         n888ImportaDetalleTotalPagado = false;
         A884ImportaDetalleNumAniosSer = GX_Parm31;
         n884ImportaDetalleNumAniosSer = false;
         A885ImportaDetalleUSMO = GX_Parm32;
         n885ImportaDetalleUSMO = false;
         A886ImportaDetalleIngresoAcu = GX_Parm33;
         n886ImportaDetalleIngresoAcu = false;
         A887ImportaDetalleIngresoNoAcu = GX_Parm34;
         n887ImportaDetalleIngresoNoAcu = false;
         // Sets wbHandled to 1, then runs the key lookup, Draw and dynload_actions in that order.
         // Draw therefore sees the values just copied in, plus any error flags the lookup set.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw();
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
         }
         // From here the response is a JSON array whose entries have no names, only positions. The
         // order is: 32 detail values, then Gx_mode, then 34 Z-prefixed values, then the two
         // button flags and the message list, 70 entries in all. Inserting or reordering an entry
         // shifts every entry after it. Integer fields go through NToC with length 6 and 0
         // decimals and then LTrim, so 42 is sent as "42".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A841ImportaDetalleCveEmpleado), 6, 0, ".", "")));
         // String fields only have trailing spaces removed by RTrim; any leading spaces are kept.
         isValidOutput.Add(StringUtil.RTrim( A842ImportaDetalleRFC));
         isValidOutput.Add(StringUtil.RTrim( A843ImportaDetalleTNumEmpleado));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A844ImportaDetalleTNumPlaza), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A845ImportaDetalleTCantidad), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A846ImportaDetalleTUnidad));
         // Decimal fields use length 14 with 2 decimals and then LTrim, so 1234.5 is sent as
         // "1234.50".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A847ImportaDetalleTValorUnitario, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A848ImportaDetalleTTipoIndicador));
         isValidOutput.Add(StringUtil.RTrim( A849ImportaDetalleTClave));
         isValidOutput.Add(StringUtil.RTrim( A850ImportaDetalleTConcepto));
         isValidOutput.Add(StringUtil.RTrim( A851ImportaDetalleTTipoSat));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A852ImportaDetalleTImporte, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A853ImportaDetalleTImporteGravado, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A854ImportaDetalleTImporteExento, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A855ImportaDetalleTIDReferencia), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A856ImportaDetalleTTipoMov));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A857ImportaDetalleTConsecutivoIDRef), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A858ImportaDetalleTIDx), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A859ImportaDetalleTNumProceso));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A860ImportaDetalleTEstatus), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A861ImportaDetalleTRefConteo), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A862ImportaDetalleTHorasExtrasDias), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A863ImportaDetalleTHorasExtrasTipo));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A864ImportaDetalleTHorasExtrasCantidad), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A865ImportaDetalleTIncapacidadDias), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A866ImportaDetalleTIncapacidadTipo));
         isValidOutput.Add(StringUtil.RTrim( A867ImportaDetalleTRecibo));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A888ImportaDetalleTotalPagado, 14, 2, ".", "")));
         // A884 is a short and is formatted with length 4 rather than the length 6 used for the
         // int fields.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A884ImportaDetalleNumAniosSer), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A885ImportaDetalleUSMO, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A886ImportaDetalleIngresoAcu, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A887ImportaDetalleIngresoNoAcu, 14, 2, ".", "")));
         // Gx_mode is the 33rd entry, placed between the current values and the Z-prefixed block.
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // The Z-prefixed block uses the same formats as the block above. It also starts with both
         // key fields, Z766 and Z840, which the current-value block leaves out; this is why it has
         // 34 entries against 32.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z766ImportaEncabezadoId), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z840ImportaDetalleId), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z841ImportaDetalleCveEmpleado), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z842ImportaDetalleRFC));
         isValidOutput.Add(StringUtil.RTrim( Z843ImportaDetalleTNumEmpleado));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z844ImportaDetalleTNumPlaza), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z845ImportaDetalleTCantidad), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z846ImportaDetalleTUnidad));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z847ImportaDetalleTValorUnitario, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z848ImportaDetalleTTipoIndicador));
         isValidOutput.Add(StringUtil.RTrim( Z849ImportaDetalleTClave));
         isValidOutput.Add(StringUtil.RTrim( Z850ImportaDetalleTConcepto));
         isValidOutput.Add(StringUtil.RTrim( Z851ImportaDetalleTTipoSat));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z852ImportaDetalleTImporte, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z853ImportaDetalleTImporteGravado, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z854ImportaDetalleTImporteExento, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z855ImportaDetalleTIDReferencia), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z856ImportaDetalleTTipoMov));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z857ImportaDetalleTConsecutivoIDRef), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z858ImportaDetalleTIDx), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z859ImportaDetalleTNumProceso));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z860ImportaDetalleTEstatus), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z861ImportaDetalleTRefConteo), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z862ImportaDetalleTHorasExtrasDias), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z863ImportaDetalleTHorasExtrasTipo));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z864ImportaDetalleTHorasExtrasCantidad), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z865ImportaDetalleTIncapacidadDias), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z866ImportaDetalleTIncapacidadTipo));
         isValidOutput.Add(StringUtil.RTrim( Z867ImportaDetalleTRecibo));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z888ImportaDetalleTotalPagado, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z884ImportaDetalleNumAniosSer), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z885ImportaDetalleUSMO, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z886ImportaDetalleIngresoAcu, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z887ImportaDetalleIngresoNoAcu, 14, 2, ".", "")));
         // The two image-button enabled flags are added as raw ints, not formatted strings.
         // initialize_properties sets both to 1.
         isValidOutput.Add(imgBtn_delete2_Enabled);
         isValidOutput.Add(imgBtn_enter2_Enabled);
         // The message list is the last element, so it carries the not-found message from
         // AfterKeyLoadScreen whenever the header is missing.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType( "application/json");
      }
      /// <summary>
      /// Releases request resources in a fixed order: flush the buffered output, close the cursors,
      /// and close the connections only when IsMain is true. When IsMain is false, the connections
      /// are left open.
      /// </summary>
      protected void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }
      /// <summary>
      /// Closes cursors 12, 7, 6 and 13. Cursor 13 is also closed at the end of each header lookup
      /// above.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(12);
         pr_default.close(7);
         pr_default.close(6);
         pr_default.close(13);
      }
   }
}
