/*
 * Sets up the controls of the invoice-line tax form and answers its field-validation callbacks
 * with JSON. init_default_properties and initialize_properties give each control its page name and
 * its starting enabled or visible flag. The three Valid_ methods copy the posted parameters into
 * the shared attribute fields and look up related rows through cursors 14 and 15. They zero the
 * looked-up values when AnyError is 1, then write a positional JSON array of results and messages
 * to the response. cleanup flushes output, closes the cursors and closes connections only when
 * this handler is the main one.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class tfacturadetalleimpuesto : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Maps each control field to the upper-case name the page and the Ajax responses use for
		/// it. initialize_properties calls this first, so the names exist before any focus
		/// assignment such as GX_FocusControl = edtCveFteMT_Internalname reads them.
		/// </summary>
		protected void init_default_properties( )
		{
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_select_Internalname = "BTN_SELECT";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtCveFteMT_Internalname = "CVEFTEMT";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtFacturasId_Internalname = "FACTURASID";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtFacturaDetalleId_Internalname = "FACTURADETALLEID";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtFacturaDetalleImpuestoId_Internalname = "FACTURADETALLEIMPUESTOID";
			bttBtn_get_Internalname = "BTN_GET";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtImpuestosId_Internalname = "IMPUESTOSID";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtImpuestosTasa_Internalname = "IMPUESTOSTASA";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtImpuestosPefijos_Internalname = "IMPUESTOSPEFIJOS";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			cmbImpuestosTipo_Internalname = "IMPUESTOSTIPO";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtFacturaDetalleBienServicioPrecio_Internalname = "FACTURADETALLEBIENSERVICIOPRECIO";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			edtFacturaDetalleCantidad_Internalname = "FACTURADETALLECANTIDAD";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtFacturaDetalleImpuestoTasa_Internalname = "FACTURADETALLEIMPUESTOTASA";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			cmbFacturaDetalleImpuestoTipo_Internalname = "FACTURADETALLEIMPUESTOTIPO";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtFacturaDetalleImpuestoCantidad_Internalname = "FACTURADETALLEIMPUESTOCANTIDAD";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			edtFacturaDetalleImpuestoPrecioBien_Internalname = "FACTURADETALLEIMPUESTOPRECIOBIEN";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			edtFacturaDetalleImpuestoDescuento_Internalname = "FACTURADETALLEIMPUESTODESCUENTO";
			lblTextblock16_Internalname = "TEXTBLOCK16";
			edtFacturaDetalleImpuestoSubTotal_Internalname = "FACTURADETALLEIMPUESTOSUBTOTAL";
			lblTextblock17_Internalname = "TEXTBLOCK17";
			edtFacturaDetalleImpuestoTotal_Internalname = "FACTURADETALLEIMPUESTOTOTAL";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_check_Internalname = "BTN_CHECK";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			bttBtn_help_Internalname = "BTN_HELP";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Flags set to 0 make a control read-only. That covers the subtotal, the total, the line
		/// price and quantity, and the tax rate, prefix and type, which are filled from lookups.
		/// The key fields and the tax rate, type, quantity, price and discount of this record stay
		/// editable.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties();
			edtFacturaDetalleImpuestoTotal_Jsonclick = "";
			edtFacturaDetalleImpuestoTotal_Enabled = 0;
			edtFacturaDetalleImpuestoSubTotal_Jsonclick = "";
			edtFacturaDetalleImpuestoSubTotal_Enabled = 0;
			edtFacturaDetalleImpuestoDescuento_Jsonclick = "";
			edtFacturaDetalleImpuestoDescuento_Enabled = 1;
			edtFacturaDetalleImpuestoPrecioBien_Jsonclick = "";
			edtFacturaDetalleImpuestoPrecioBien_Enabled = 1;
			edtFacturaDetalleImpuestoCantidad_Jsonclick = "";
			edtFacturaDetalleImpuestoCantidad_Enabled = 1;
			cmbFacturaDetalleImpuestoTipo_Jsonclick = "";
			cmbFacturaDetalleImpuestoTipo.Enabled = 1;
			edtFacturaDetalleImpuestoTasa_Jsonclick = "";
			edtFacturaDetalleImpuestoTasa_Enabled = 1;
			edtFacturaDetalleCantidad_Jsonclick = "";
			edtFacturaDetalleCantidad_Enabled = 0;
			edtFacturaDetalleBienServicioPrecio_Jsonclick = "";
			edtFacturaDetalleBienServicioPrecio_Enabled = 0;
			cmbImpuestosTipo_Jsonclick = "";
			cmbImpuestosTipo.Enabled = 0;
			edtImpuestosPefijos_Jsonclick = "";
			edtImpuestosPefijos_Enabled = 0;
			edtImpuestosTasa_Jsonclick = "";
			edtImpuestosTasa_Enabled = 0;
			edtImpuestosId_Jsonclick = "";
			edtImpuestosId_Enabled = 1;
			bttBtn_get_Enabled = 1;
			bttBtn_get_Visible = 1;
			edtFacturaDetalleImpuestoId_Jsonclick = "";
			edtFacturaDetalleImpuestoId_Enabled = 1;
			edtFacturaDetalleId_Jsonclick = "";
			edtFacturaDetalleId_Enabled = 1;
			edtFacturasId_Jsonclick = "";
			edtFacturasId_Enabled = 1;
			edtCveFteMT_Jsonclick = "";
			edtCveFteMT_Enabled = 1;
			bttBtn_help_Visible = 1;
			bttBtn_delete_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_check_Enabled = 1;
			bttBtn_check_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			bttBtn_select_Visible = 1;
			bttBtn_last_Visible = 1;
			bttBtn_next_Visible = 1;
			bttBtn_previous_Visible = 1;
			bttBtn_first_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		/// <summary>
		/// Empty body. Each Valid_ method calls it after its lookup, so anything added here runs
		/// before the error reset and before the output is built.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Runs once the key fields are filled in. It checks through cursor 14 that the parent
		/// invoice line exists, loads that line's price and quantity, and then runs the standalone
		/// steps.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			// Cleared so that a confirmation from an earlier round trip does not carry over into
			// this key load.
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			/* Using cursor T000A16 */
			pr_default.execute(14, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
			// Status 101 from the cursor is taken as no matching row. All three key-part error
			// flags are set together because the key is checked as one unit.
			if ( (pr_default.getStatus(14) == 101) )
			{
				AnyError1 = (int)(1) ;
				AnyError93 = (int)(1) ;
				AnyError94 = (int)(1) ;
				GX_msglist.addItem("No existe 'Detalle de factura'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Columns are copied only when none of the three flags is set. This method sets those
			// flags but never clears them, so any flag already set on entry also blocks the copy.
			if ( ( AnyError1 == 0 ) && ( AnyError93 == 0 ) && ( AnyError94 == 0 ) )
			{
				A97FacturaDetalleBienServicioPrecio = T000A16_A97FacturaDetalleBienServicioPrecio[0];
				// Each value is sent to the client as a number with two decimals, left-trimmed.
				// For example, 1250.5 goes out as "1250.50".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A97FacturaDetalleBienServicioPrecio", StringUtil.LTrim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
				A98FacturaDetalleCantidad = T000A16_A98FacturaDetalleCantidad[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A98FacturaDetalleCantidad", StringUtil.LTrim( StringUtil.Str( A98FacturaDetalleCantidad, 14, 2)));
			}
			// Cursor 14 is closed before the standalone steps run, so those steps start without it
			// still open.
			pr_default.close(14);
			// Focus is always moved to the tax id field here. This overrides the CveFteMT focus
			// set just above when the lookup fails.
			GX_FocusControl = edtImpuestosId_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Ajax check for the invoice-line key. The parameters are the three key parts, then the
		/// line's price and quantity as the client last held them. The response is a JSON array of
		/// the price, the quantity and the message list, in that order.
		/// </summary>
		public void Valid_Facturadetalleid( string GX_Parm1 ,
                                            int GX_Parm2 ,
                                            int GX_Parm3 ,
                                            decimal GX_Parm4 ,
                                            decimal GX_Parm5 )
		{
			A1CveFteMT = GX_Parm1;
			A93FacturasId = GX_Parm2;
			A94FacturaDetalleId = GX_Parm3;
			A97FacturaDetalleBienServicioPrecio = GX_Parm4;
			A98FacturaDetalleCantidad = GX_Parm5;
			/* Using cursor T000A16 */
			pr_default.execute(14, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
			// Same existence check as in AfterKeyLoadScreen, except that focus is only stored here
			// and not pushed as an Ajax attribute.
			if ( (pr_default.getStatus(14) == 101) )
			{
				AnyError1 = (int)(1) ;
				AnyError93 = (int)(1) ;
				AnyError94 = (int)(1) ;
				GX_msglist.addItem("No existe 'Detalle de factura'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
			}
			if ( ( AnyError1 == 0 ) && ( AnyError93 == 0 ) && ( AnyError94 == 0 ) )
			{
				A97FacturaDetalleBienServicioPrecio = T000A16_A97FacturaDetalleBienServicioPrecio[0];
				A98FacturaDetalleCantidad = T000A16_A98FacturaDetalleCantidad[0];
			}
			pr_default.close(14);
			dynload_actions( ) ;
			// On any error the returned price and quantity are zeroed, so the client never shows
			// values from a failed lookup.
			if ( AnyError == 1 )
			{
				A97FacturaDetalleBienServicioPrecio = 0;
				A98FacturaDetalleCantidad = 0;
			}
			// The client reads this array by position. NToC uses "." as the decimal point and no
			// thousands separator, so changing the order or the format of any Add breaks the
			// client side.
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A97FacturaDetalleBienServicioPrecio, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A98FacturaDetalleCantidad, 14, 2, ".", "")));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType("application/json");
		}

		/// <summary>
		/// Ajax check that runs once the full record key is filled in. It binds the key, the
		/// editable fields and both combos, runs AfterKeyLoadScreen and then Draw, and returns a
		/// long positional array. That array holds the current values, then the mode, then the
		/// Z-prefixed values, then four button enabled flags, then the messages.
		/// </summary>
		public void Valid_Facturadetalleimpuestoid( GXCombobox cmbGX_Parm1 ,
                                                    string GX_Parm2 ,
                                                    int GX_Parm3 ,
                                                    int GX_Parm4 ,
                                                    int GX_Parm5 ,
                                                    decimal GX_Parm6 ,
                                                    GXCombobox cmbGX_Parm7 ,
                                                    decimal GX_Parm8 ,
                                                    decimal GX_Parm9 ,
                                                    decimal GX_Parm10 ,
                                                    int GX_Parm11 )
		{
			// The posted combo replaces the form's combo. Its current value is copied into the
			// attribute and written back, so the combo and the attribute agree from here on.
			this.cmbImpuestosTipo = cmbGX_Parm1;
			A112ImpuestosTipo = this.cmbImpuestosTipo.CurrentValue;
			this.cmbImpuestosTipo.CurrentValue = A112ImpuestosTipo;
			A1CveFteMT = GX_Parm2;
			A93FacturasId = GX_Parm3;
			A94FacturaDetalleId = GX_Parm4;
			A111FacturaDetalleImpuestoId = GX_Parm5;
			A104FacturaDetalleImpuestoTasa = GX_Parm6;
			this.cmbFacturaDetalleImpuestoTipo = cmbGX_Parm7;
			A113FacturaDetalleImpuestoTipo = this.cmbFacturaDetalleImpuestoTipo.CurrentValue;
			this.cmbFacturaDetalleImpuestoTipo.CurrentValue = A113FacturaDetalleImpuestoTipo;
			A106FacturaDetalleImpuestoCantidad = GX_Parm8;
			A107FacturaDetalleImpuestoPrecioBien = GX_Parm9;
			A108FacturaDetalleImpuestoDescuento = GX_Parm10;
			A26ImpuestosId = GX_Parm11;
			// Marks the request as handled before the screen logic below runs.
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw();
			dynload_actions( ) ;
			// On error the looked-up tax and line values are cleared. The combo is reset along
			// with them so that the serialized combo matches the empty type.
			if ( AnyError == 1 )
			{
				A29ImpuestosTasa = 0;
				A28ImpuestosPefijos = "";
				A112ImpuestosTipo = "";
				this.cmbImpuestosTipo.CurrentValue = A112ImpuestosTipo;
				A97FacturaDetalleBienServicioPrecio = 0;
				A98FacturaDetalleCantidad = 0;
			}
			// The subtotal and total are not assigned in this method. They go out with whatever
			// values the calls above left in them.
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A26ImpuestosId), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A104FacturaDetalleImpuestoTasa, 8, 2, ".", "")));
			// The combo's current value is set again just before the combo object itself is added,
			// so the serialized control carries the attribute value.
			this.cmbFacturaDetalleImpuestoTipo.CurrentValue = A113FacturaDetalleImpuestoTipo;
			isValidOutput.Add(cmbFacturaDetalleImpuestoTipo);
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A106FacturaDetalleImpuestoCantidad, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A107FacturaDetalleImpuestoPrecioBien, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A108FacturaDetalleImpuestoDescuento, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A29ImpuestosTasa, 8, 2, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A28ImpuestosPefijos));
			this.cmbImpuestosTipo.CurrentValue = A112ImpuestosTipo;
			isValidOutput.Add(cmbImpuestosTipo);
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A97FacturaDetalleBienServicioPrecio, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A98FacturaDetalleCantidad, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A105FacturaDetalleImpuestoSubTotal, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A103FacturaDetalleImpuestoTotal, 14, 2, ".", "")));
			// The mode and the Z-prefixed fields are sent so the client holds the values the
			// server compares against. Their order must match the client's reading order exactly.
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			isValidOutput.Add(StringUtil.RTrim( Z1CveFteMT));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z93FacturasId), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z94FacturaDetalleId), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z111FacturaDetalleImpuestoId), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z26ImpuestosId), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z104FacturaDetalleImpuestoTasa, 8, 2, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z113FacturaDetalleImpuestoTipo));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z106FacturaDetalleImpuestoCantidad, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z107FacturaDetalleImpuestoPrecioBien, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z108FacturaDetalleImpuestoDescuento, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z29ImpuestosTasa, 8, 2, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z28ImpuestosPefijos));
			isValidOutput.Add(StringUtil.RTrim( Z112ImpuestosTipo));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z97FacturaDetalleBienServicioPrecio, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z98FacturaDetalleCantidad, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z105FacturaDetalleImpuestoSubTotal, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z103FacturaDetalleImpuestoTotal, 14, 2, ".", "")));
			// The four button enabled flags are sent as they stand after AfterKeyLoadScreen and
			// Draw, so the client can update those buttons.
			isValidOutput.Add(bttBtn_get_Enabled);
			isValidOutput.Add(bttBtn_delete_Enabled);
			isValidOutput.Add(bttBtn_enter_Enabled);
			isValidOutput.Add(bttBtn_check_Enabled);
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType("application/json");
		}

		/// <summary>
		/// Ajax check for the tax id. It is keyed by CveFteMT and ImpuestosId through cursor 15 and
		/// returns the tax rate, the prefix, the type combo and the messages, in that order.
		/// </summary>
		public void Valid_Impuestosid( string GX_Parm1 ,
                                       int GX_Parm2 ,
                                       decimal GX_Parm3 ,
                                       string GX_Parm4 ,
                                       GXCombobox cmbGX_Parm5 )
		{
			A1CveFteMT = GX_Parm1;
			A26ImpuestosId = GX_Parm2;
			A29ImpuestosTasa = GX_Parm3;
			A28ImpuestosPefijos = GX_Parm4;
			this.cmbImpuestosTipo = cmbGX_Parm5;
			A112ImpuestosTipo = this.cmbImpuestosTipo.CurrentValue;
			this.cmbImpuestosTipo.CurrentValue = A112ImpuestosTipo;
			/* Using cursor T000A17 */
			pr_default.execute(15, new Object[] {A1CveFteMT, A26ImpuestosId});
			// A missing tax row sets both key-part flags and AnyError. The message is attached to
			// the CVEFTEMT control, not to the tax id field.
			if ( (pr_default.getStatus(15) == 101) )
			{
				AnyError1 = (int)(1) ;
				AnyError26 = (int)(1) ;
				GX_msglist.addItem("No existe 'Impuesto'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
			}
			// The rate, prefix and type are copied from the cursor row only when neither flag is
			// set. The combo follows the fetched type.
			if ( ( AnyError1 == 0 ) && ( AnyError26 == 0 ) )
			{
				A29ImpuestosTasa = T000A17_A29ImpuestosTasa[0];
				A28ImpuestosPefijos = T000A17_A28ImpuestosPefijos[0];
				A112ImpuestosTipo = T000A17_A112ImpuestosTipo[0];
				this.cmbImpuestosTipo.CurrentValue = A112ImpuestosTipo;
			}
			pr_default.close(15);
			dynload_actions( ) ;
			// Clearing on error keeps values from an earlier successful lookup from being returned
			// with the error message.
			if ( AnyError == 1 )
			{
				A29ImpuestosTasa = 0;
				A28ImpuestosPefijos = "";
				A112ImpuestosTipo = "";
				this.cmbImpuestosTipo.CurrentValue = A112ImpuestosTipo;
			}
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A29ImpuestosTasa, 8, 2, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A28ImpuestosPefijos));
			isValidOutput.Add(cmbImpuestosTipo);
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType("application/json");
		}

		/// <summary>
		/// Flushes buffered output before closing cursors. Connections are closed only when IsMain
		/// is set, so a handler that is not main leaves them open.
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursor indexes 16, 9, 8, 14 and 15. Of these, this code itself opens only 14 and
		/// 15.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(16);
			pr_default.close(9);
			pr_default.close(8);
			pr_default.close(14);
			pr_default.close(15);
		}
	}

}
