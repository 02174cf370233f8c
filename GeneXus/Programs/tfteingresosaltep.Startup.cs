/*
 * Turns each incoming request into form state for this screen before any further processing. On a
 * POST, every visible editor and combo value is read from the request into its A-prefixed
 * attribute. Numeric fields are range-checked and dates validated, and each failure queues a
 * message, raises AnyError and wbErr, moves focus and resets the value. Every result is echoed
 * through the AJAX response, then the Z-prefixed copies, hidden attributes, confirmation flags and
 * mode are restored from hidden fields before standaloneNotModal runs. On any other method the
 * record is loaded by its two URL keys in display mode when the first parameter is "viewer", and
 * otherwise the form enters insert mode.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GxWebStd;
using GeneXus.Data.ADO;
using System.Data.SqlTypes;
using System.Web.UI.WebControls;

namespace GeneXus.Programs {
	public partial class tfteingresosaltep : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills the shared attribute fields, null flags, AnyError, wbErr, GX_FocusControl and
		/// Gx_mode that the other methods of this partial class read afterwards. Field errors do
		/// not stop the reading: every later field is still parsed, so several messages can pile up
		/// in one request.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			// Property defaults are applied before the AnyError test below, so any error present
			// at that point skips reading the request.
			assign_properties_default( ) ;
			// The whole request is read only while AnyError is zero; otherwise the method returns
			// with the attributes untouched.
			if ( ( AnyError == 0 ) )
			{
				// StrCmp returns 0 on an exact match, so only a POST reads posted values; GET and
				// every other method take the else branch.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					/* Read saved values. */
					A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
					// Echoing the upper-cased value makes the client show the stored form, e.g. a
					// posted "ab1" comes back as "AB1".
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
					// The posted text is converted twice, once for each bound, with the same
					// separator arguments. The allowed span 0 to 9999999999 is exactly ten digits,
					// which matches the 10-digit formatting used when the value is echoed.
					if ( ( context.localUtil.CToN( cgiGet( edtCveFteIng_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCveFteIng_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) )
					{
						// The failure steps are the same for every numeric field below: the
						// message is tied to the field's control id, AnyError becomes 1, focus
						// moves to the field, wbErr is set, and the value is reset to 0 and
						// echoed. Each failure overwrites GX_FocusControl, so with several bad
						// fields focus ends on the last one checked.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CVEFTEING");
						AnyError = 1;
						GX_FocusControl = edtCveFteIng_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A419CveFteIng = 0;
						// Str formats the value 10 wide with no decimals and LTrim drops the left
						// padding, so the reset value goes back as "0" rather than a padded
						// string.
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419CveFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A419CveFteIng), 10, 0)));
					}
					else
					{
						// The decimal-to-long cast truncates toward zero, so a posted 15.8 is
						// stored as 15.
						A419CveFteIng = (long)(context.localUtil.CToN( cgiGet( edtCveFteIng_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419CveFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A419CveFteIng), 10, 0)));
					}
					// The bound here is 0 to 99, matching the two-digit width used when echoing;
					// the value is stored as a short.
					if ( ( context.localUtil.CToN( cgiGet( edtClasFteIng_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtClasFteIng_Internalname), ".", ",") > Convert.ToDecimal( 99 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CLASFTEING");
						AnyError = 1;
						GX_FocusControl = edtClasFteIng_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A420ClasFteIng = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A420ClasFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A420ClasFteIng), 2, 0)));
					}
					else
					{
						// The short cast truncates in the same way, e.g. 7.9 becomes 7.
						A420ClasFteIng = (short)(context.localUtil.CToN( cgiGet( edtClasFteIng_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A420ClasFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A420ClasFteIng), 2, 0)));
					}
					// Both text fields are upper-cased before they are stored, unlike the combo
					// values that follow.
					A421DesFteIng = StringUtil.Upper( cgiGet( edtDesFteIng_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A421DesFteIng", A421DesFteIng);
					A422DeCFteIng = StringUtil.Upper( cgiGet( edtDeCFteIng_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A422DeCFteIng", A422DeCFteIng);
					// The combo's CurrentValue and the attribute both take the raw posted value,
					// so the selection shown and the stored value stay the same.
					cmbTpoFteIng.CurrentValue = cgiGet( cmbTpoFteIng_Internalname);
					A423TpoFteIng = cgiGet( cmbTpoFteIng_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A423TpoFteIng", A423TpoFteIng);
					A424FteIngDia = StringUtil.Upper( cgiGet( edtFteIngDia_Internalname));
					// The null flag is cleared first and then recomputed from the trimmed text, so
					// a value of only blanks, such as "   ", ends up flagged as null.
					n424FteIngDia = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A424FteIngDia", A424FteIngDia);
					n424FteIngDia = (String.IsNullOrEmpty(StringUtil.RTrim( A424FteIngDia)) ? true : false);
					// This field is stored as posted, with no upper-casing.
					A425FteDINDia = cgiGet( edtFteDINDia_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A425FteDINDia", A425FteDINDia);
					// The upper bound 9999999.9999 has seven integer digits and four decimals,
					// which fills the 12-wide, 4-decimal echo format exactly (7 + 1 + 4 = 12).
					if ( ( context.localUtil.CToN( cgiGet( edtSalMinFteIng_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtSalMinFteIng_Internalname), ".", ",") > 9999999.9999m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "SALMINFTEING");
						AnyError = 1;
						GX_FocusControl = edtSalMinFteIng_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A426SalMinFteIng = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A426SalMinFteIng", StringUtil.LTrim( StringUtil.Str( A426SalMinFteIng, 12, 4)));
					}
					else
					{
						A426SalMinFteIng = context.localUtil.CToN( cgiGet( edtSalMinFteIng_Internalname), ".", ",");
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A426SalMinFteIng", StringUtil.LTrim( StringUtil.Str( A426SalMinFteIng, 12, 4)));
					}
					// Unlike the fields above, negatives are accepted. The widest allowed value,
					// 99999999999.99, is 11 + 1 + 2 = 14 characters. The negative bound has one
					// integer digit fewer, so its minus sign still fits the 14-wide format.
					if ( ( context.localUtil.CToN( cgiGet( edtImpFteIng_Internalname), ".", ",") < -9999999999.99m ) || ( context.localUtil.CToN( cgiGet( edtImpFteIng_Internalname), ".", ",") > 99999999999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPFTEING");
						AnyError = 1;
						GX_FocusControl = edtImpFteIng_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A427ImpFteIng = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A427ImpFteIng", StringUtil.LTrim( StringUtil.Str( A427ImpFteIng, 14, 2)));
					}
					else
					{
						A427ImpFteIng = context.localUtil.CToN( cgiGet( edtImpFteIng_Internalname), ".", ",");
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A427ImpFteIng", StringUtil.LTrim( StringUtil.Str( A427ImpFteIng, 14, 2)));
					}
					// Bound 0 to 99 with the same reset-and-focus handling, echoed two digits
					// wide.
					if ( ( context.localUtil.CToN( cgiGet( edtMesVenCto_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtMesVenCto_Internalname), ".", ",") > Convert.ToDecimal( 99 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "MESVENCTO");
						AnyError = 1;
						GX_FocusControl = edtMesVenCto_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A428MesVenCto = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A428MesVenCto", StringUtil.LTrim( StringUtil.Str( (decimal)(A428MesVenCto), 2, 0)));
					}
					else
					{
						A428MesVenCto = (short)(context.localUtil.CToN( cgiGet( edtMesVenCto_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A428MesVenCto", StringUtil.LTrim( StringUtil.Str( (decimal)(A428MesVenCto), 2, 0)));
					}
					// Same 0 to 99 check as the previous field.
					if ( ( context.localUtil.CToN( cgiGet( edtDiaVenCto_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDiaVenCto_Internalname), ".", ",") > Convert.ToDecimal( 99 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DIAVENCTO");
						AnyError = 1;
						GX_FocusControl = edtDiaVenCto_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A429DiaVenCto = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A429DiaVenCto", StringUtil.LTrim( StringUtil.Str( (decimal)(A429DiaVenCto), 2, 0)));
					}
					else
					{
						A429DiaVenCto = (short)(context.localUtil.CToN( cgiGet( edtDiaVenCto_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A429DiaVenCto", StringUtil.LTrim( StringUtil.Str( (decimal)(A429DiaVenCto), 2, 0)));
					}
					// The three combos are read without validation; whatever value is posted is
					// stored and echoed as it is.
					cmbPerModImpCto.CurrentValue = cgiGet( cmbPerModImpCto_Internalname);
					A430PerModImpCto = cgiGet( cmbPerModImpCto_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A430PerModImpCto", A430PerModImpCto);
					cmbPerDesImpCto.CurrentValue = cgiGet( cmbPerDesImpCto_Internalname);
					A431PerDesImpCto = cgiGet( cmbPerDesImpCto_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A431PerDesImpCto", A431PerDesImpCto);
					cmbCalculaActualizacionImporteFteIng.CurrentValue = cgiGet( cmbCalculaActualizacionImporteFteIng_Internalname);
					A432CalculaActualizacionImporteFteIng = cgiGet( cmbCalculaActualizacionImporteFteIng_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A432CalculaActualizacionImporteFteIng", A432CalculaActualizacionImporteFteIng);
					// Same ten-digit, non-negative long check as the first numeric key field.
					if ( ( context.localUtil.CToN( cgiGet( edtFuenteIngresoActualizacionFteIng_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFuenteIngresoActualizacionFteIng_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FUENTEINGRESOACTUALIZACIONFTEING");
						AnyError = 1;
						GX_FocusControl = edtFuenteIngresoActualizacionFteIng_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A433FuenteIngresoActualizacionFteIng = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433FuenteIngresoActualizacionFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A433FuenteIngresoActualizacionFteIng), 10, 0)));
					}
					else
					{
						A433FuenteIngresoActualizacionFteIng = (long)(context.localUtil.CToN( cgiGet( edtFuenteIngresoActualizacionFteIng_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433FuenteIngresoActualizacionFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A433FuenteIngresoActualizacionFteIng), 10, 0)));
					}
					// The range -99.99 to 999.99 fits the 6-wide, 2-decimal format at both ends:
					// "999.99" and "-99.99" are each six characters.
					if ( ( context.localUtil.CToN( cgiGet( edtPorEmbIng_Internalname), ".", ",") < -99.99m ) || ( context.localUtil.CToN( cgiGet( edtPorEmbIng_Internalname), ".", ",") > 999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "POREMBING");
						AnyError = 1;
						GX_FocusControl = edtPorEmbIng_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A434PorEmbIng = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A434PorEmbIng", StringUtil.LTrim( StringUtil.Str( A434PorEmbIng, 6, 2)));
					}
					else
					{
						A434PorEmbIng = context.localUtil.CToN( cgiGet( edtPorEmbIng_Internalname), ".", ",");
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A434PorEmbIng", StringUtil.LTrim( StringUtil.Str( A434PorEmbIng, 6, 2)));
					}
					// Same percentage range and format as the field before.
					if ( ( context.localUtil.CToN( cgiGet( edtPorMulCto_Internalname), ".", ",") < -99.99m ) || ( context.localUtil.CToN( cgiGet( edtPorMulCto_Internalname), ".", ",") > 999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PORMULCTO");
						AnyError = 1;
						GX_FocusControl = edtPorMulCto_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A435PorMulCto = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A435PorMulCto", StringUtil.LTrim( StringUtil.Str( A435PorMulCto, 6, 2)));
					}
					else
					{
						A435PorMulCto = context.localUtil.CToN( cgiGet( edtPorMulCto_Internalname), ".", ",");
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A435PorMulCto", StringUtil.LTrim( StringUtil.Str( A435PorMulCto, 6, 2)));
					}
					// Bound 0 to 99, stored as a short.
					if ( ( context.localUtil.CToN( cgiGet( edtTpoPerFteIng_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTpoPerFteIng_Internalname), ".", ",") > Convert.ToDecimal( 99 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TPOPERFTEING");
						AnyError = 1;
						GX_FocusControl = edtTpoPerFteIng_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A436TpoPerFteIng = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A436TpoPerFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A436TpoPerFteIng), 2, 0)));
					}
					else
					{
						A436TpoPerFteIng = (short)(context.localUtil.CToN( cgiGet( edtTpoPerFteIng_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A436TpoPerFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A436TpoPerFteIng), 2, 0)));
					}
					// Allowed span 0 to 999 matches the 3-digit echo width. The null flag is
					// cleared in both branches and only settled after the if/else.
					if ( ( context.localUtil.CToN( cgiGet( edtCveCtb_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCveCtb_Internalname), ".", ",") > Convert.ToDecimal( 999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CVECTB");
						AnyError = 1;
						GX_FocusControl = edtCveCtb_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A437CveCtb = 0;
						n437CveCtb = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A437CveCtb", StringUtil.LTrim( StringUtil.Str( (decimal)(A437CveCtb), 3, 0)));
					}
					else
					{
						A437CveCtb = (short)(context.localUtil.CToN( cgiGet( edtCveCtb_Internalname), ".", ","));
						n437CveCtb = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A437CveCtb", StringUtil.LTrim( StringUtil.Str( (decimal)(A437CveCtb), 3, 0)));
					}
					// A zero value is treated as null. A posted "0", or a value reset to 0 after a
					// range error, leaves n437CveCtb true.
					n437CveCtb = ((0==A437CveCtb) ? true : false);
					// These three text fields are stored exactly as posted, with no case change or
					// validation.
					A438DesCtb = cgiGet( edtDesCtb_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A438DesCtb", A438DesCtb);
					A439AplFteIng = cgiGet( edtAplFteIng_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A439AplFteIng", A439AplFteIng);
					A440FtoLFteIng = cgiGet( edtFtoLFteIng_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A440FtoLFteIng", A440FtoLFteIng);
					// This field and the four that follow use the same ten-digit, non-negative
					// long check and the same failure handling.
					if ( ( context.localUtil.CToN( cgiGet( edtFteIngAdi_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFteIngAdi_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FTEINGADI");
						AnyError = 1;
						GX_FocusControl = edtFteIngAdi_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A441FteIngAdi = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A441FteIngAdi", StringUtil.LTrim( StringUtil.Str( (decimal)(A441FteIngAdi), 10, 0)));
					}
					else
					{
						A441FteIngAdi = (long)(context.localUtil.CToN( cgiGet( edtFteIngAdi_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A441FteIngAdi", StringUtil.LTrim( StringUtil.Str( (decimal)(A441FteIngAdi), 10, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtFteIngRgo_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFteIngRgo_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FTEINGRGO");
						AnyError = 1;
						GX_FocusControl = edtFteIngRgo_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A442FteIngRgo = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A442FteIngRgo", StringUtil.LTrim( StringUtil.Str( (decimal)(A442FteIngRgo), 10, 0)));
					}
					else
					{
						A442FteIngRgo = (long)(context.localUtil.CToN( cgiGet( edtFteIngRgo_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A442FteIngRgo", StringUtil.LTrim( StringUtil.Str( (decimal)(A442FteIngRgo), 10, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtFteIngRequ_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFteIngRequ_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FTEINGREQU");
						AnyError = 1;
						GX_FocusControl = edtFteIngRequ_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A443FteIngRequ = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A443FteIngRequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A443FteIngRequ), 10, 0)));
					}
					else
					{
						A443FteIngRequ = (long)(context.localUtil.CToN( cgiGet( edtFteIngRequ_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A443FteIngRequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A443FteIngRequ), 10, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtFteIngEmba_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFteIngEmba_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FTEINGEMBA");
						AnyError = 1;
						GX_FocusControl = edtFteIngEmba_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A444FteIngEmba = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444FteIngEmba", StringUtil.LTrim( StringUtil.Str( (decimal)(A444FteIngEmba), 10, 0)));
					}
					else
					{
						A444FteIngEmba = (long)(context.localUtil.CToN( cgiGet( edtFteIngEmba_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444FteIngEmba", StringUtil.LTrim( StringUtil.Str( (decimal)(A444FteIngEmba), 10, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtFteIngMta_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFteIngMta_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FTEINGMTA");
						AnyError = 1;
						GX_FocusControl = edtFteIngMta_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A445FteIngMta = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A445FteIngMta", StringUtil.LTrim( StringUtil.Str( (decimal)(A445FteIngMta), 10, 0)));
					}
					else
					{
						A445FteIngMta = (long)(context.localUtil.CToN( cgiGet( edtFteIngMta_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A445FteIngMta", StringUtil.LTrim( StringUtil.Str( (decimal)(A445FteIngMta), 10, 0)));
					}
					// Bound 0 to 99, stored as a short.
					if ( ( context.localUtil.CToN( cgiGet( edtDiaVFteIng_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDiaVFteIng_Internalname), ".", ",") > Convert.ToDecimal( 99 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DIAVFTEING");
						AnyError = 1;
						GX_FocusControl = edtDiaVFteIng_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A446DiaVFteIng = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A446DiaVFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A446DiaVFteIng), 2, 0)));
					}
					else
					{
						A446DiaVFteIng = (short)(context.localUtil.CToN( cgiGet( edtDiaVFteIng_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A446DiaVFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A446DiaVFteIng), 2, 0)));
					}
					// A VCDate result of zero is treated as an invalid date. The message key
					// receives the field label as its argument, and the attribute is reset to
					// DateTime.MinValue and echoed in the "99/99/9999" pattern.
					if ( context.localUtil.VCDate( cgiGet( edtFecVIFteIng_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[] {"Fecha de vigencia inicial de la fuente de ingreso"}), 1, "FECVIFTEING");
						AnyError = 1;
						GX_FocusControl = edtFecVIFteIng_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A447FecVIFteIng = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A447FecVIFteIng", context.localUtil.Format(A447FecVIFteIng, "99/99/9999"));
					}
					else
					{
						// CToD receives the same format argument used by the VCDate check, so text
						// that passed validation is parsed the same way.
						A447FecVIFteIng = context.localUtil.CToD( cgiGet( edtFecVIFteIng_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A447FecVIFteIng", context.localUtil.Format(A447FecVIFteIng, "99/99/9999"));
					}
					// The final date gets the same validation and reset as the initial date, with
					// its own label and control id.
					if ( context.localUtil.VCDate( cgiGet( edtFecVFFteIng_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[] {"Fecha de vigencia final de la fuente de ingreso"}), 1, "FECVFFTEING");
						AnyError = 1;
						GX_FocusControl = edtFecVFFteIng_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A448FecVFFteIng = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A448FecVFFteIng", context.localUtil.Format(A448FecVFFteIng, "99/99/9999"));
					}
					else
					{
						A448FecVFFteIng = context.localUtil.CToD( cgiGet( edtFecVFFteIng_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A448FecVFFteIng", context.localUtil.Format(A448FecVFFteIng, "99/99/9999"));
					}
					// Read as posted, like the other combos.
					cmbIndicadorCalcImpBaseFteIng.CurrentValue = cgiGet( cmbIndicadorCalcImpBaseFteIng_Internalname);
					A449IndicadorCalcImpBaseFteIng = cgiGet( cmbIndicadorCalcImpBaseFteIng_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A449IndicadorCalcImpBaseFteIng", A449IndicadorCalcImpBaseFteIng);
					// Same -99.99 to 999.99 range and 6-wide, 2-decimal format as the other
					// percentage-style fields.
					if ( ( context.localUtil.CToN( cgiGet( edtPorcentajeImpBaseFteIng_Internalname), ".", ",") < -99.99m ) || ( context.localUtil.CToN( cgiGet( edtPorcentajeImpBaseFteIng_Internalname), ".", ",") > 999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PORCENTAJEIMPBASEFTEING");
						AnyError = 1;
						GX_FocusControl = edtPorcentajeImpBaseFteIng_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A450PorcentajeImpBaseFteIng = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A450PorcentajeImpBaseFteIng", StringUtil.LTrim( StringUtil.Str( A450PorcentajeImpBaseFteIng, 6, 2)));
					}
					else
					{
						A450PorcentajeImpBaseFteIng = context.localUtil.CToN( cgiGet( edtPorcentajeImpBaseFteIng_Internalname), ".", ",");
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A450PorcentajeImpBaseFteIng", StringUtil.LTrim( StringUtil.Str( A450PorcentajeImpBaseFteIng, 6, 2)));
					}
					// Both rounding combos are stored unvalidated.
					cmbRedondearImporteFteIng.CurrentValue = cgiGet( cmbRedondearImporteFteIng_Internalname);
					A451RedondearImporteFteIng = cgiGet( cmbRedondearImporteFteIng_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451RedondearImporteFteIng", A451RedondearImporteFteIng);
					cmbFteIngresoTipoRedondeo.CurrentValue = cgiGet( cmbFteIngresoTipoRedondeo_Internalname);
					A452FteIngresoTipoRedondeo = cgiGet( cmbFteIngresoTipoRedondeo_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FteIngresoTipoRedondeo", A452FteIngresoTipoRedondeo);
					// Upper-cased, like the other free-text key and description fields.
					A453CveFteIngDescripcion = StringUtil.Upper( cgiGet( edtCveFteIngDescripcion_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A453CveFteIngDescripcion", A453CveFteIngDescripcion);
					cmbFteIngIndCxC.CurrentValue = cgiGet( cmbFteIngIndCxC_Internalname);
					A454FteIngIndCxC = cgiGet( cmbFteIngIndCxC_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A454FteIngIndCxC", A454FteIngIndCxC);
					/* Read variables values. */
					Z1CveFteMT = cgiGet( "Z1CveFteMT");
					// The Z-prefixed values come from hidden fields named after each variable.
					// They are parsed with no range check, and numeric ones are narrowed by cast,
					// so 3.6 would become 3.
					Z419CveFteIng = (long)(context.localUtil.CToN( cgiGet( "Z419CveFteIng"), ".", ","));
					Z420ClasFteIng = (short)(context.localUtil.CToN( cgiGet( "Z420ClasFteIng"), ".", ","));
					Z421DesFteIng = cgiGet( "Z421DesFteIng");
					Z422DeCFteIng = cgiGet( "Z422DeCFteIng");
					Z423TpoFteIng = cgiGet( "Z423TpoFteIng");
					Z424FteIngDia = cgiGet( "Z424FteIngDia");
					// This null flag is computed from the A424FteIngDia value read above, not from
					// the Z copy just loaded.
					n424FteIngDia = (String.IsNullOrEmpty(StringUtil.RTrim( A424FteIngDia)) ? true : false);
					Z425FteDINDia = cgiGet( "Z425FteDINDia");
					Z426SalMinFteIng = context.localUtil.CToN( cgiGet( "Z426SalMinFteIng"), ".", ",");
					Z427ImpFteIng = context.localUtil.CToN( cgiGet( "Z427ImpFteIng"), ".", ",");
					Z428MesVenCto = (short)(context.localUtil.CToN( cgiGet( "Z428MesVenCto"), ".", ","));
					Z429DiaVenCto = (short)(context.localUtil.CToN( cgiGet( "Z429DiaVenCto"), ".", ","));
					Z430PerModImpCto = cgiGet( "Z430PerModImpCto");
					Z431PerDesImpCto = cgiGet( "Z431PerDesImpCto");
					Z432CalculaActualizacionImporteFteIng = cgiGet( "Z432CalculaActualizacionImporteFteIng");
					Z433FuenteIngresoActualizacionFteIng = (long)(context.localUtil.CToN( cgiGet( "Z433FuenteIngresoActualizacionFteIng"), ".", ","));
					Z434PorEmbIng = context.localUtil.CToN( cgiGet( "Z434PorEmbIng"), ".", ",");
					Z435PorMulCto = context.localUtil.CToN( cgiGet( "Z435PorMulCto"), ".", ",");
					Z436TpoPerFteIng = (short)(context.localUtil.CToN( cgiGet( "Z436TpoPerFteIng"), ".", ","));
					Z437CveCtb = (short)(context.localUtil.CToN( cgiGet( "Z437CveCtb"), ".", ","));
					// As at the earlier step, the flag follows A437CveCtb, so a zero visible value
					// marks it null regardless of the Z copy.
					n437CveCtb = ((0==A437CveCtb) ? true : false);
					Z438DesCtb = cgiGet( "Z438DesCtb");
					Z441FteIngAdi = (long)(context.localUtil.CToN( cgiGet( "Z441FteIngAdi"), ".", ","));
					Z442FteIngRgo = (long)(context.localUtil.CToN( cgiGet( "Z442FteIngRgo"), ".", ","));
					Z443FteIngRequ = (long)(context.localUtil.CToN( cgiGet( "Z443FteIngRequ"), ".", ","));
					Z444FteIngEmba = (long)(context.localUtil.CToN( cgiGet( "Z444FteIngEmba"), ".", ","));
					Z445FteIngMta = (long)(context.localUtil.CToN( cgiGet( "Z445FteIngMta"), ".", ","));
					Z446DiaVFteIng = (short)(context.localUtil.CToN( cgiGet( "Z446DiaVFteIng"), ".", ","));
					// Both hidden dates are parsed with format argument 0, not the 2 used for the
					// visible date editors.
					Z447FecVIFteIng = context.localUtil.CToD( cgiGet( "Z447FecVIFteIng"), 0);
					Z448FecVFFteIng = context.localUtil.CToD( cgiGet( "Z448FecVFFteIng"), 0);
					Z449IndicadorCalcImpBaseFteIng = cgiGet( "Z449IndicadorCalcImpBaseFteIng");
					Z450PorcentajeImpBaseFteIng = context.localUtil.CToN( cgiGet( "Z450PorcentajeImpBaseFteIng"), ".", ",");
					Z451RedondearImporteFteIng = cgiGet( "Z451RedondearImporteFteIng");
					Z452FteIngresoTipoRedondeo = cgiGet( "Z452FteIngresoTipoRedondeo");
					Z454FteIngIndCxC = cgiGet( "Z454FteIngIndCxC");
					Z461FteIngresoUnidadMedida = cgiGet( "Z461FteIngresoUnidadMedida");
					// At this point A461FteIngresoUnidadMedida has not yet been read in this
					// request, so the flag reflects its prior value until it is recomputed below.
					n461FteIngresoUnidadMedida = (String.IsNullOrEmpty(StringUtil.RTrim( A461FteIngresoUnidadMedida)) ? true : false);
					Z526FteIngresosCobroImpIVA = cgiGet( "Z526FteIngresosCobroImpIVA");
					n526FteIngresosCobroImpIVA = (String.IsNullOrEmpty(StringUtil.RTrim( A526FteIngresosCobroImpIVA)) ? true : false);
					Z527FteIngresosFactorIVA = context.localUtil.CToN( cgiGet( "Z527FteIngresosFactorIVA"), ".", ",");
					// For the decimal factor, zero is treated as null: a value of 0 sets
					// n527FteIngresosFactorIVA true.
					n527FteIngresosFactorIVA = (Convert.ToDecimal(0)==A527FteIngresosFactorIVA ? true : false);
					Z542FteIngresosObjetoIVA = cgiGet( "Z542FteIngresosObjetoIVA");
					n542FteIngresosObjetoIVA = (String.IsNullOrEmpty(StringUtil.RTrim( A542FteIngresosObjetoIVA)) ? true : false);
					Z377CFDIClaveProdServID = cgiGet( "Z377CFDIClaveProdServID");
					n377CFDIClaveProdServID = (String.IsNullOrEmpty(StringUtil.RTrim( A377CFDIClaveProdServID)) ? true : false);
					Z384CFDIClaveUnidadID = cgiGet( "Z384CFDIClaveUnidadID");
					n384CFDIClaveUnidadID = (String.IsNullOrEmpty(StringUtil.RTrim( A384CFDIClaveUnidadID)) ? true : false);
					Z455FteIngresoCveTpoFteFin = cgiGet( "Z455FteIngresoCveTpoFteFin");
					n455FteIngresoCveTpoFteFin = (String.IsNullOrEmpty(StringUtil.RTrim( A455FteIngresoCveTpoFteFin)) ? true : false);
					Z460FteIngresoCveFondoFin = cgiGet( "Z460FteIngresoCveFondoFin");
					n460FteIngresoCveFondoFin = (String.IsNullOrEmpty(StringUtil.RTrim( A460FteIngresoCveFondoFin)) ? true : false);
					// The hidden attributes are first copied from their Z fields, with each null
					// flag cleared and then recomputed from blank text, or from zero for the
					// factor.
					A461FteIngresoUnidadMedida = cgiGet( "Z461FteIngresoUnidadMedida");
					n461FteIngresoUnidadMedida = false;
					n461FteIngresoUnidadMedida = (String.IsNullOrEmpty(StringUtil.RTrim( A461FteIngresoUnidadMedida)) ? true : false);
					A526FteIngresosCobroImpIVA = cgiGet( "Z526FteIngresosCobroImpIVA");
					n526FteIngresosCobroImpIVA = false;
					n526FteIngresosCobroImpIVA = (String.IsNullOrEmpty(StringUtil.RTrim( A526FteIngresosCobroImpIVA)) ? true : false);
					A527FteIngresosFactorIVA = context.localUtil.CToN( cgiGet( "Z527FteIngresosFactorIVA"), ".", ",");
					n527FteIngresosFactorIVA = false;
					n527FteIngresosFactorIVA = (Convert.ToDecimal(0)==A527FteIngresosFactorIVA ? true : false);
					A542FteIngresosObjetoIVA = cgiGet( "Z542FteIngresosObjetoIVA");
					n542FteIngresosObjetoIVA = false;
					n542FteIngresosObjetoIVA = (String.IsNullOrEmpty(StringUtil.RTrim( A542FteIngresosObjetoIVA)) ? true : false);
					A377CFDIClaveProdServID = cgiGet( "Z377CFDIClaveProdServID");
					n377CFDIClaveProdServID = false;
					n377CFDIClaveProdServID = (String.IsNullOrEmpty(StringUtil.RTrim( A377CFDIClaveProdServID)) ? true : false);
					A384CFDIClaveUnidadID = cgiGet( "Z384CFDIClaveUnidadID");
					n384CFDIClaveUnidadID = false;
					n384CFDIClaveUnidadID = (String.IsNullOrEmpty(StringUtil.RTrim( A384CFDIClaveUnidadID)) ? true : false);
					A455FteIngresoCveTpoFteFin = cgiGet( "Z455FteIngresoCveTpoFteFin");
					n455FteIngresoCveTpoFteFin = false;
					n455FteIngresoCveTpoFteFin = (String.IsNullOrEmpty(StringUtil.RTrim( A455FteIngresoCveTpoFteFin)) ? true : false);
					A460FteIngresoCveFondoFin = cgiGet( "Z460FteIngresoCveFondoFin");
					n460FteIngresoCveFondoFin = false;
					n460FteIngresoCveFondoFin = (String.IsNullOrEmpty(StringUtil.RTrim( A460FteIngresoCveFondoFin)) ? true : false);
					// Both flags are parsed as shorts from hidden fields, so non-numeric text
					// yields whatever CToN returns for it.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
					// Gx_mode is read here and again from "vMODE" at the end of this branch; the
					// later read is the value standaloneNotModal sees.
					Gx_mode = cgiGet( "Mode");
					// The same hidden attributes are read again from upper-case-named fields. This
					// last assignment, with its recomputed null flag, gives the values that the
					// rest of the request works with.
					A461FteIngresoUnidadMedida = cgiGet( "FTEINGRESOUNIDADMEDIDA");
					n461FteIngresoUnidadMedida = (String.IsNullOrEmpty(StringUtil.RTrim( A461FteIngresoUnidadMedida)) ? true : false);
					A526FteIngresosCobroImpIVA = cgiGet( "FTEINGRESOSCOBROIMPIVA");
					n526FteIngresosCobroImpIVA = (String.IsNullOrEmpty(StringUtil.RTrim( A526FteIngresosCobroImpIVA)) ? true : false);
					A527FteIngresosFactorIVA = context.localUtil.CToN( cgiGet( "FTEINGRESOSFACTORIVA"), ".", ",");
					n527FteIngresosFactorIVA = (Convert.ToDecimal(0)==A527FteIngresosFactorIVA ? true : false);
					A542FteIngresosObjetoIVA = cgiGet( "FTEINGRESOSOBJETOIVA");
					n542FteIngresosObjetoIVA = (String.IsNullOrEmpty(StringUtil.RTrim( A542FteIngresosObjetoIVA)) ? true : false);
					A377CFDIClaveProdServID = cgiGet( "CFDICLAVEPRODSERVID");
					n377CFDIClaveProdServID = (String.IsNullOrEmpty(StringUtil.RTrim( A377CFDIClaveProdServID)) ? true : false);
					A384CFDIClaveUnidadID = cgiGet( "CFDICLAVEUNIDADID");
					n384CFDIClaveUnidadID = (String.IsNullOrEmpty(StringUtil.RTrim( A384CFDIClaveUnidadID)) ? true : false);
					A455FteIngresoCveTpoFteFin = cgiGet( "FTEINGRESOCVETPOFTEFIN");
					n455FteIngresoCveTpoFteFin = (String.IsNullOrEmpty(StringUtil.RTrim( A455FteIngresoCveTpoFteFin)) ? true : false);
					A460FteIngresoCveFondoFin = cgiGet( "FTEINGRESOCVEFONDOFIN");
					n460FteIngresoCveFondoFin = (String.IsNullOrEmpty(StringUtil.RTrim( A460FteIngresoCveFondoFin)) ? true : false);
					Gx_mode = cgiGet( "vMODE");
					// Called only after every posted and hidden value is in place, so it works on
					// the request's data and final mode.
					standaloneNotModal( ) ;
				}
				else
				{
					// On non-POST requests this runs before any mode or key is set, the reverse of
					// the POST path.
					standaloneNotModal( ) ;
					// Any first parameter other than exactly "viewer", including an empty one,
					// leads to insert mode.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// GetNextPar consumes URL parameters in order: the first gives the string
						// key, the second the numeric key. Reading them in another order would
						// swap the keys.
						A1CveFteMT = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
						// NumberUtil.Val parses with "." as its separator argument and the result
						// is cast to long, so a fractional part is truncated.
						A419CveFteIng = (long)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419CveFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A419CveFteIng), 10, 0)));
						// Runs only after both key attributes are assigned and echoed.
						getEqualNoModal( ) ;
						// The mode is set to display again after the lookup, so display mode holds
						// whatever that call left in Gx_mode.
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// Buttons are adjusted for display before standaloneModal, so it runs with
						// the final mode and button state.
						disable_std_buttons_dsp( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// Insert mode is assigned and echoed before standaloneModal, so that call
						// works in insert mode.
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						standaloneModal( ) ;
					}
				}
			}
		}
	}
}
