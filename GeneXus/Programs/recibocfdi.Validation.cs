/*
 * Partial code of a web form that edits a receipt record with header fields, two code combos and a
 * grid of detail rows. It sets the form's initial control properties and renders new grid rows for
 * AJAX requests. It also answers client-side field validations. Each validator copies its
 * parameters into the form's attribute fields and runs a numbered cursor on pr_default. A cursor
 * status of 101 is treated as a missing foreign key: it adds a message and sets AnyError. The
 * validator then writes a positional JSON array to the response. cleanup closes the cursors these
 * paths open, including 22 and 24, and closes connections only for the main object.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.WebController;
using GeneXus.Http.Javascript;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Data;
using GeneXus.Procedure;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class recibocfdi : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs init_default_properties first and then overrides its values. All navigation and grid
      /// buttons start visible, and most editors start enabled. edtDesFteIng starts disabled
      /// because its value comes from the lookup in Valid_Cvefteing rather than from typing. The
      /// method ends with the message list display mode.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Recibo CFDI";
         edtCanFteIng_Jsonclick = "";
         edtReciboDetallePrincipal_Jsonclick = "";
         edtReciboDetImpAntesDev_Jsonclick = "";
         edtPerEdoCta_Jsonclick = "";
         edtEjeEdoCta_Jsonclick = "";
         edtDesFteIng_Jsonclick = "";
         edtCveFteIng_Jsonclick = "";
         edtCveDetFolio_Jsonclick = "";
         subGridrecibocfdi_conceptos_Class = "Grid";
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
         subGridrecibocfdi_conceptos_Allowcollapsing = 0;
         edtCanFteIng_Enabled = 1;
         edtReciboDetallePrincipal_Enabled = 1;
         edtReciboDetImpAntesDev_Enabled = 1;
         edtPerEdoCta_Enabled = 1;
         edtEjeEdoCta_Enabled = 1;
         edtDesFteIng_Enabled = 0;
         edtCveFteIng_Enabled = 1;
         edtCveDetFolio_Enabled = 1;
         subGridrecibocfdi_conceptos_Backcolorstyle = 2;
         cmbEdoRec_Jsonclick = "";
         cmbEdoRec.Enabled = 1;
         cmbReciboFormaPago_Jsonclick = "";
         cmbReciboFormaPago.Enabled = 1;
         edtCveCajero_Jsonclick = "";
         edtCveCajero_Enabled = 1;
         edtReciboFacturaCFDI_Jsonclick = "";
         edtReciboFacturaCFDI_Enabled = 1;
         edtCveFolio_Jsonclick = "";
         edtCveFolio_Enabled = 1;
         edtCveSerFol_Jsonclick = "";
         edtCveSerFol_Enabled = 1;
         edtCveFecAsi_Jsonclick = "";
         edtCveFecAsi_Enabled = 1;
         edtCveCaja_Jsonclick = "";
         edtCveCaja_Enabled = 1;
         edtCveFteMT_Jsonclick = "";
         edtCveFteMT_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Renders the grid rows from nGXsfl_85_idx through nRC_Gridrecibocfdi_conceptos inclusive.
      /// The form is forced into INS mode first. If the start index is already past the count, no
      /// row is sent and only the grid container's script is written.
      /// </summary>
      protected void gxnrGridrecibocfdi_conceptos_newrow( short nRC_Gridrecibocfdi_conceptos ,
                                                          short nGXsfl_85_idx ,
                                                          string sGXsfl_85_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // The first row uses the incoming sGXsfl_85_idx suffix exactly as passed. Later rows use
         // the suffix recomputed at the bottom of the loop.
         edtCveDetFolio_Internalname = "CVEDETFOLIO_"+sGXsfl_85_idx;
         edtCveFteIng_Internalname = "CVEFTEING_"+sGXsfl_85_idx;
         edtDesFteIng_Internalname = "DESFTEING_"+sGXsfl_85_idx;
         edtEjeEdoCta_Internalname = "EJEEDOCTA_"+sGXsfl_85_idx;
         edtPerEdoCta_Internalname = "PEREDOCTA_"+sGXsfl_85_idx;
         edtReciboDetImpAntesDev_Internalname = "RECIBODETIMPANTESDEV_"+sGXsfl_85_idx;
         edtReciboDetallePrincipal_Internalname = "RECIBODETALLEPRINCIPAL_"+sGXsfl_85_idx;
         edtCanFteIng_Internalname = "CANFTEING_"+sGXsfl_85_idx;
         while ( nGXsfl_85_idx <= nRC_Gridrecibocfdi_conceptos )
         {
            // The header and row default routines run before each row so every SendRow1B62 call
            // starts from the defaults for a new row.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1B62( ) ;
            standaloneModal1B62( ) ;
            cmbReciboFormaPago.Name = "RECIBOFORMAPAGO";
            cmbReciboFormaPago.WebTags = "";
            cmbReciboFormaPago.addItem("E", "Efectivo", 0);
            cmbReciboFormaPago.addItem("C", "Cheque", 0);
            cmbReciboFormaPago.addItem("T", "Tarjeta", 0);
            cmbReciboFormaPago.addItem("R", "Tarjeta de Crédito", 0);
            cmbReciboFormaPago.addItem("D", "Tarjeta de Débito", 0);
            cmbReciboFormaPago.addItem("O", "Oficio", 0);
            cmbReciboFormaPago.addItem("A", "American Express", 0);
            cmbReciboFormaPago.addItem("N", "Donativo", 0);
            cmbReciboFormaPago.addItem("S", "Donativo en Especie", 0);
            cmbReciboFormaPago.addItem("P", "Depósito", 0);
            cmbReciboFormaPago.addItem("V", "Convenio", 0);
            cmbReciboFormaPago.addItem("F", "Transferencia", 0);
            // If no payment method is set, or it is only blanks, it defaults to getItemValue(1).
            // The value is also pushed to the client.
            if ( ( cmbReciboFormaPago.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A512ReciboFormaPago)) )
            {
               A512ReciboFormaPago = cmbReciboFormaPago.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512ReciboFormaPago", A512ReciboFormaPago);
            }
            cmbEdoRec.Name = "EDOREC";
            cmbEdoRec.WebTags = "";
            cmbEdoRec.addItem("C", "Cancelado", 0);
            cmbEdoRec.addItem("A", "Aplicado", 0);
            cmbEdoRec.addItem("N", "Nuevo", 0);
            cmbEdoRec.addItem("D", "Devuelto", 0);
            // Same defaulting for the receipt state combo: an empty or blank A529EdoRec takes
            // getItemValue(1).
            if ( ( cmbEdoRec.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A529EdoRec)) )
            {
               A529EdoRec = cmbEdoRec.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A529EdoRec", A529EdoRec);
            }
            dynload_actions( ) ;
            SendRow1B62( ) ;
            // After each row the index advances and the suffix is rebuilt as four zero-padded
            // digits. For example, 12 becomes "0012", giving control names such as
            // CVEDETFOLIO_0012.
            nGXsfl_85_idx = (short)(nGXsfl_85_idx+1);
            sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
            edtCveDetFolio_Internalname = "CVEDETFOLIO_"+sGXsfl_85_idx;
            edtCveFteIng_Internalname = "CVEFTEING_"+sGXsfl_85_idx;
            edtDesFteIng_Internalname = "DESFTEING_"+sGXsfl_85_idx;
            edtEjeEdoCta_Internalname = "EJEEDOCTA_"+sGXsfl_85_idx;
            edtPerEdoCta_Internalname = "PEREDOCTA_"+sGXsfl_85_idx;
            edtReciboDetImpAntesDev_Internalname = "RECIBODETIMPANTESDEV_"+sGXsfl_85_idx;
            edtReciboDetallePrincipal_Internalname = "RECIBODETALLEPRINCIPAL_"+sGXsfl_85_idx;
            edtCanFteIng_Internalname = "CANFTEING_"+sGXsfl_85_idx;
         }
         // The grid container's JavaScript is written once, after all requested rows have been
         // added.
         context.GX_webresponse.AddString(Gridrecibocfdi_conceptosContainer.ToJavascriptSource());
      }

      /// <summary>
      /// Resets confirmation and loads the record for the current key through getEqualNoModal. It
      /// then checks with cursor 24 that the company source key exists. A missing key sets
      /// AnyError1 and AnyError and focuses the CveFteMT editor. The assignment at the end then
      /// moves focus to the ReciboFacturaCFDI editor in either case.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         /* Using cursor T001B26 */
         pr_default.execute(24, new Object[] {A1CveFteMT});
         if ( (pr_default.getStatus(24) == 101) )
         {
            AnyError1 = 1;
            GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Cursor 24 is closed on both the found and the missing path, so the next execute(24)
         // starts fresh.
         pr_default.close(24);
         GX_FocusControl = edtReciboFacturaCFDI_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Validates the income source key within the company key using cursor 22. When neither
      /// AnyError1 nor AnyError419 is set, the description comes from the first row of
      /// T001B24_A421DesFteIng. The JSON reply holds the trimmed description first, then the
      /// message list.
      /// </summary>
      public void Valid_Cvefteing( string GX_Parm1 ,
                                   long GX_Parm2 ,
                                   string GX_Parm3 )
      {
         A1CveFteMT = GX_Parm1;
         A419CveFteIng = GX_Parm2;
         A421DesFteIng = GX_Parm3;
         /* Using cursor T001B24 */
         pr_default.execute(22, new Object[] {A1CveFteMT, A419CveFteIng});
         if ( (pr_default.getStatus(22) == 101) )
         {
            AnyError1 = 1;
            AnyError419 = 1;
            GX_msglist.addItem("No existe 'Fuentes de Ingresos'.", "ForeignKeyNotFound", 1, "CVEFTEING");
            AnyError = 1;
            GX_FocusControl = edtCveFteIng_Internalname;
         }
         // Both flags are fields and are not cleared inside this method. The description is copied
         // only when neither holds 1.
         if ( (AnyError1 == 0) && (AnyError419 == 0) )
         {
            A421DesFteIng = T001B24_A421DesFteIng[0];
         }
         pr_default.close(22);
         dynload_actions( ) ;
         // Any error clears the description, so the client receives an empty string instead of a
         // leftover value.
         if ( AnyError == 1 )
         {
            A421DesFteIng = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A421DesFteIng));
         isValidOutput.Add(GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json");
      }

      /// <summary>
      /// Performs the same company source existence check as AfterKeyLoadScreen. The JSON reply
      /// holds only the message list.
      /// </summary>
      public void Valid_Cveftemt( string GX_Parm1 )
      {
         A1CveFteMT = GX_Parm1;
         /* Using cursor T001B26 */
         pr_default.execute(24, new Object[] {A1CveFteMT});
         if ( (pr_default.getStatus(24) == 101) )
         {
            AnyError1 = 1;
            GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         pr_default.close(24);
         dynload_actions( ) ;
         isValidOutput.Add(GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json");
      }

      /// <summary>
      /// Called when the full key (company, box, assignment date, series and folio) has been
      /// entered. It loads the matching record through AfterKeyLoadScreen and Draw. It replies with
      /// the current non-key fields, the mode, the Z-prefixed values, the grid, the two row button
      /// states and the messages, in that fixed order.
      /// </summary>
      public void Valid_Cvefolio( string GX_Parm1 ,
                                  short GX_Parm2 ,
                                  DateTime GX_Parm3 ,
                                  string GX_Parm4 ,
                                  long GX_Parm5 ,
                                  int GX_Parm6 ,
                                  string GX_Parm7 ,
                                  GXCombobox cmbGX_Parm8 ,
                                  GXCombobox cmbGX_Parm9 )
      {
         A1CveFteMT = GX_Parm1;
         A237CveCaja = GX_Parm2;
         A239CveFecAsi = GX_Parm3;
         A240CveSerFol = GX_Parm4;
         A471CveFolio = GX_Parm5;
         A472ReciboFacturaCFDI = GX_Parm6;
         A238CveCajero = GX_Parm7;
         cmbReciboFormaPago = cmbGX_Parm8;
         // The combo objects arrive from the client, so the attributes take their values from each
         // combo's CurrentValue.
         A512ReciboFormaPago = cmbReciboFormaPago.CurrentValue;
         cmbReciboFormaPago.CurrentValue = A512ReciboFormaPago;
         cmbEdoRec = cmbGX_Parm9;
         A529EdoRec = cmbEdoRec.CurrentValue;
         cmbEdoRec.CurrentValue = A529EdoRec;
         // The request is marked as handled before the load and draw steps run.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         dynload_actions( ) ;
         // Numbers are formatted with NToC at a fixed width and no decimals, then left-trimmed.
         // For example, 1234 at width 6 becomes "  1234" and is sent as "1234".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A472ReciboFacturaCFDI), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A238CveCajero));
         // Each combo's CurrentValue is set again from its attribute before it is added, so the
         // reply reflects the value after the load.
         cmbReciboFormaPago.CurrentValue = A512ReciboFormaPago;
         isValidOutput.Add(cmbReciboFormaPago);
         cmbEdoRec.CurrentValue = A529EdoRec;
         isValidOutput.Add(cmbEdoRec);
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // The Z-prefixed key and field values are appended in the same order as the inputs. Key
         // fields come first, then invoice, cashier, payment method and state.
         isValidOutput.Add(StringUtil.RTrim( Z1CveFteMT));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z237CveCaja), 4, 0, ".", "")));
         isValidOutput.Add(context.localUtil.DToC( Z239CveFecAsi, 0, "/"));
         isValidOutput.Add(StringUtil.RTrim( Z240CveSerFol));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z471CveFolio), 10, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z472ReciboFacturaCFDI), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z238CveCajero));
         isValidOutput.Add(StringUtil.RTrim( Z512ReciboFormaPago));
         isValidOutput.Add(StringUtil.RTrim( Z529EdoRec));
         // The grid container and the enabled state of the row delete and enter buttons follow, so
         // the client can refresh the detail rows for the loaded record.
         isValidOutput.Add(Gridrecibocfdi_conceptosContainer);
         isValidOutput.Add(imgBtn_delete2_Enabled);
         isValidOutput.Add(imgBtn_enter2_Enabled);
         isValidOutput.Add(GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json");
      }

      /// <summary>
      /// Flushes buffered output before closing cursors. The database connections are closed only
      /// when this object runs as the main program.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes each cursor index these paths can leave open, including 22 and 24 used by the
      /// lookups above.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(23);
         pr_default.close(22);
         pr_default.close(15);
         pr_default.close(10);
         pr_default.close(9);
         pr_default.close(24);
      }
   }

}
