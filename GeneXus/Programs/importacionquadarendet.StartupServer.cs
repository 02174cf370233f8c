/*
 * Rebuilds the ImportacionQuadarenDet form's record state at the start of each server request. On
 * a POST it reads every edited control through cgiGet. It range-checks and converts the numeric
 * ones, copies the strings as posted, and echoes each value back to the client with
 * ajax_rsp_assign_attri. It then reads the hidden Z-prefixed values, the IsConfirmed and
 * IsModified flags and the mode, and calls standaloneNotModal. On any other method it calls
 * standaloneNotModal first, then either loads the record named by the next two URL parameters in
 * display mode when the first parameter is "viewer", or starts in insert mode; both paths end in
 * standaloneModal. A failed check adds a message, sets AnyError and wbErr, moves focus and zeroes
 * the field without stopping the remaining reads.
 */
using System;
using GeneXus.Mime;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class importacionquadarendet : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs assign_properties_default first, then does the request work only when AnyError is
		/// still 0 afterwards. It fills the shared A fields, their n null flags, the Z fields,
		/// Gx_mode and the focus control, which the later page steps read.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// These two assignments leave wbGlbDoneStart at 1 before the property defaults are
			// applied.
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			// Runs before any request value is read, so the AnyError test that follows sees the
			// error state left after this call returns.
			assign_properties_default( ) ;
			// If an error is already flagged, nothing is read from the request and no mode is
			// chosen in this method.
			if ( AnyError == 0 )
			{
				// StrCmp returns 0 on an exact match, so only POST requests take this branch. GET
				// and every other method take the else branch further down, which sets up a viewed
				// or a new record instead of reading form controls.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// The posted text is parsed with "." and "," passed as the separator arguments
					// and must lie between 0 and 999999, the six digits it is echoed with. The
					// text is parsed once for each bound and a third time in the else branch, so
					// every parse sees the same posted string.
					if ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenId_Internalname), ".", ",") < Convert.ToDecimal( 0) ) || ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenId_Internalname), ".", ",") > Convert.ToDecimal( 999999) ) )
					{
						// The message is looked up by the GXM_badnum key and filed under the
						// upper-case control name given as the last argument.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENID");
						// AnyError stays 1 for the rest of the request. The checks further down
						// still run and can add their own messages.
						AnyError = 1;
						// Each failing check reassigns the focus control, so the last failing
						// field in reading order keeps focus. If both key fields are out of range,
						// focus ends on the detail id control.
						GX_FocusControl = edtImportacionQuadarenId_Internalname;
						// Sends the focus choice to the client in the same response as the echoed
						// field values.
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected value is replaced by 0 instead of being kept. Example: a
						// posted 1234567 exceeds 999999, so A580ImportacionQuadarenId becomes 0
						// and "0" is sent back to the client.
						A580ImportacionQuadarenId = 0;
						// Str pads the number to six characters with no decimals and LTrim strips
						// the leading spaces, so 42 is sent as "42" rather than "    42".
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
					}
					else
					{
						// The range check above keeps the parsed decimal within what the int cast
						// can hold.
						A580ImportacionQuadarenId = (int)(context.localUtil.CToN( cgiGet( edtImportacionQuadarenId_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
					}
					// Uses the same 0 to 999999 range for the detail id. Together with the header
					// id it forms the pair that the viewer branch reads from the URL.
					if ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetId_Internalname), ".", ",") < Convert.ToDecimal( 0) ) || ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetId_Internalname), ".", ",") > Convert.ToDecimal( 999999) ) )
					{
						// Filed under the detail id control name, so the message attaches to this
						// field and not to the header id.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENDETID");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenDetId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// As with the header id, the rejected value becomes 0 before it is echoed.
						A621ImportacionQuadarenDetId = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A621ImportacionQuadarenDetId", StringUtil.LTrim( StringUtil.Str( (decimal)(A621ImportacionQuadarenDetId), 6, 0)));
					}
					else
					{
						// Reached only when the text parsed to a value between 0 and 999999.
						A621ImportacionQuadarenDetId = (int)(context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetId_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A621ImportacionQuadarenDetId", StringUtil.LTrim( StringUtil.Str( (decimal)(A621ImportacionQuadarenDetId), 6, 0)));
					}
					// Free-text fields get no length or content check. The null flag is cleared
					// and then set from the value, so text made only of spaces counts as null.
					// Example: RTrim of "   " is empty, so n622Empleado ends true.
					A622Empleado = cgiGet( edtEmpleado_Internalname);
					n622Empleado = false;
					// The value is echoed before its null flag is recomputed, and the echo does
					// not depend on that flag.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A622Empleado", A622Empleado);
					n622Empleado = (String.IsNullOrEmpty(StringUtil.RTrim( A622Empleado)) ? true : false);
					// Plaza, Proceso and Recibo follow the same read, clear, echo and recompute
					// steps as Empleado.
					A868ImportacionQuadarenDetPlaza = cgiGet( edtImportacionQuadarenDetPlaza_Internalname);
					n868ImportacionQuadarenDetPlaza = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868ImportacionQuadarenDetPlaza", A868ImportacionQuadarenDetPlaza);
					n868ImportacionQuadarenDetPlaza = (String.IsNullOrEmpty(StringUtil.RTrim( A868ImportacionQuadarenDetPlaza)) ? true : false);
					A623Proceso = cgiGet( edtProceso_Internalname);
					n623Proceso = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A623Proceso", A623Proceso);
					n623Proceso = (String.IsNullOrEmpty(StringUtil.RTrim( A623Proceso)) ? true : false);
					A624Recibo = cgiGet( edtRecibo_Internalname);
					n624Recibo = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A624Recibo", A624Recibo);
					n624Recibo = (String.IsNullOrEmpty(StringUtil.RTrim( A624Recibo)) ? true : false);
					// CamposID uses the same 0 to 999999 range as the two ids but, unlike them,
					// carries a null flag.
					if ( ( context.localUtil.CToN( cgiGet( edtCamposID_Internalname), ".", ",") < Convert.ToDecimal( 0) ) || ( context.localUtil.CToN( cgiGet( edtCamposID_Internalname), ".", ",") > Convert.ToDecimal( 999999) ) )
					{
						// Filed under the CAMPOSID control name, so the message attaches to this
						// field.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAMPOSID");
						AnyError = 1;
						GX_FocusControl = edtCamposID_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// On failure the field becomes 0 and its flag is cleared. The recompute
						// after this if/else sets the flag back to true because the value is 0.
						A870CamposID = 0;
						n870CamposID = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A870CamposID", StringUtil.LTrim( StringUtil.Str( (decimal)(A870CamposID), 6, 0)));
					}
					else
					{
						// In range, the value is cast to int. The flag cleared next is decided
						// again just after the if/else.
						A870CamposID = (int)(context.localUtil.CToN( cgiGet( edtCamposID_Internalname), ".", ","));
						n870CamposID = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A870CamposID", StringUtil.LTrim( StringUtil.Str( (decimal)(A870CamposID), 6, 0)));
					}
					// Zero counts as null for this integer. A posted 0 and a rejected value that
					// was zeroed both end with n870CamposID true; any value from 1 to 999999 ends
					// false.
					n870CamposID = ((0==A870CamposID) ? true : false);
					// Campo1 through Campo80 are eighty free-text fields, each handled with the
					// same four steps as Empleado: read, clear the null flag, echo, then set the
					// flag when the right-trimmed text is empty.
					A625Campo1 = cgiGet( edtCampo1_Internalname);
					n625Campo1 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A625Campo1", A625Campo1);
					n625Campo1 = (String.IsNullOrEmpty(StringUtil.RTrim( A625Campo1)) ? true : false);
					A626Campo2 = cgiGet( edtCampo2_Internalname);
					n626Campo2 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A626Campo2", A626Campo2);
					n626Campo2 = (String.IsNullOrEmpty(StringUtil.RTrim( A626Campo2)) ? true : false);
					A627Campo3 = cgiGet( edtCampo3_Internalname);
					n627Campo3 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A627Campo3", A627Campo3);
					n627Campo3 = (String.IsNullOrEmpty(StringUtil.RTrim( A627Campo3)) ? true : false);
					A628Campo4 = cgiGet( edtCampo4_Internalname);
					n628Campo4 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A628Campo4", A628Campo4);
					n628Campo4 = (String.IsNullOrEmpty(StringUtil.RTrim( A628Campo4)) ? true : false);
					A629Campo5 = cgiGet( edtCampo5_Internalname);
					n629Campo5 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A629Campo5", A629Campo5);
					n629Campo5 = (String.IsNullOrEmpty(StringUtil.RTrim( A629Campo5)) ? true : false);
					A630Campo6 = cgiGet( edtCampo6_Internalname);
					n630Campo6 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A630Campo6", A630Campo6);
					n630Campo6 = (String.IsNullOrEmpty(StringUtil.RTrim( A630Campo6)) ? true : false);
					A631Campo7 = cgiGet( edtCampo7_Internalname);
					n631Campo7 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A631Campo7", A631Campo7);
					n631Campo7 = (String.IsNullOrEmpty(StringUtil.RTrim( A631Campo7)) ? true : false);
					A632Campo8 = cgiGet( edtCampo8_Internalname);
					n632Campo8 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A632Campo8", A632Campo8);
					n632Campo8 = (String.IsNullOrEmpty(StringUtil.RTrim( A632Campo8)) ? true : false);
					A633Campo9 = cgiGet( edtCampo9_Internalname);
					n633Campo9 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A633Campo9", A633Campo9);
					n633Campo9 = (String.IsNullOrEmpty(StringUtil.RTrim( A633Campo9)) ? true : false);
					A634Campo10 = cgiGet( edtCampo10_Internalname);
					n634Campo10 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A634Campo10", A634Campo10);
					n634Campo10 = (String.IsNullOrEmpty(StringUtil.RTrim( A634Campo10)) ? true : false);
					A635Campo11 = cgiGet( edtCampo11_Internalname);
					n635Campo11 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A635Campo11", A635Campo11);
					n635Campo11 = (String.IsNullOrEmpty(StringUtil.RTrim( A635Campo11)) ? true : false);
					// The fields do not depend on each other, so their order only decides the
					// order in which values are echoed.
					A636Campo12 = cgiGet( edtCampo12_Internalname);
					n636Campo12 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A636Campo12", A636Campo12);
					n636Campo12 = (String.IsNullOrEmpty(StringUtil.RTrim( A636Campo12)) ? true : false);
					A637Campo13 = cgiGet( edtCampo13_Internalname);
					n637Campo13 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A637Campo13", A637Campo13);
					n637Campo13 = (String.IsNullOrEmpty(StringUtil.RTrim( A637Campo13)) ? true : false);
					A638Campo14 = cgiGet( edtCampo14_Internalname);
					n638Campo14 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A638Campo14", A638Campo14);
					n638Campo14 = (String.IsNullOrEmpty(StringUtil.RTrim( A638Campo14)) ? true : false);
					A639Campo15 = cgiGet( edtCampo15_Internalname);
					n639Campo15 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A639Campo15", A639Campo15);
					n639Campo15 = (String.IsNullOrEmpty(StringUtil.RTrim( A639Campo15)) ? true : false);
					A640Campo16 = cgiGet( edtCampo16_Internalname);
					n640Campo16 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A640Campo16", A640Campo16);
					n640Campo16 = (String.IsNullOrEmpty(StringUtil.RTrim( A640Campo16)) ? true : false);
					A641Campo17 = cgiGet( edtCampo17_Internalname);
					n641Campo17 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A641Campo17", A641Campo17);
					n641Campo17 = (String.IsNullOrEmpty(StringUtil.RTrim( A641Campo17)) ? true : false);
					A642Campo18 = cgiGet( edtCampo18_Internalname);
					n642Campo18 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642Campo18", A642Campo18);
					n642Campo18 = (String.IsNullOrEmpty(StringUtil.RTrim( A642Campo18)) ? true : false);
					A643Campo19 = cgiGet( edtCampo19_Internalname);
					n643Campo19 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643Campo19", A643Campo19);
					n643Campo19 = (String.IsNullOrEmpty(StringUtil.RTrim( A643Campo19)) ? true : false);
					A644Campo20 = cgiGet( edtCampo20_Internalname);
					n644Campo20 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A644Campo20", A644Campo20);
					n644Campo20 = (String.IsNullOrEmpty(StringUtil.RTrim( A644Campo20)) ? true : false);
					A645Campo21 = cgiGet( edtCampo21_Internalname);
					n645Campo21 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A645Campo21", A645Campo21);
					n645Campo21 = (String.IsNullOrEmpty(StringUtil.RTrim( A645Campo21)) ? true : false);
					A646Campo22 = cgiGet( edtCampo22_Internalname);
					n646Campo22 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A646Campo22", A646Campo22);
					n646Campo22 = (String.IsNullOrEmpty(StringUtil.RTrim( A646Campo22)) ? true : false);
					A647Campo23 = cgiGet( edtCampo23_Internalname);
					n647Campo23 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A647Campo23", A647Campo23);
					n647Campo23 = (String.IsNullOrEmpty(StringUtil.RTrim( A647Campo23)) ? true : false);
					A648Campo24 = cgiGet( edtCampo24_Internalname);
					n648Campo24 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A648Campo24", A648Campo24);
					n648Campo24 = (String.IsNullOrEmpty(StringUtil.RTrim( A648Campo24)) ? true : false);
					A649Campo25 = cgiGet( edtCampo25_Internalname);
					n649Campo25 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A649Campo25", A649Campo25);
					n649Campo25 = (String.IsNullOrEmpty(StringUtil.RTrim( A649Campo25)) ? true : false);
					A650Campo26 = cgiGet( edtCampo26_Internalname);
					n650Campo26 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A650Campo26", A650Campo26);
					n650Campo26 = (String.IsNullOrEmpty(StringUtil.RTrim( A650Campo26)) ? true : false);
					A651Campo27 = cgiGet( edtCampo27_Internalname);
					n651Campo27 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A651Campo27", A651Campo27);
					n651Campo27 = (String.IsNullOrEmpty(StringUtil.RTrim( A651Campo27)) ? true : false);
					A652Campo28 = cgiGet( edtCampo28_Internalname);
					n652Campo28 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652Campo28", A652Campo28);
					n652Campo28 = (String.IsNullOrEmpty(StringUtil.RTrim( A652Campo28)) ? true : false);
					A653Campo29 = cgiGet( edtCampo29_Internalname);
					n653Campo29 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A653Campo29", A653Campo29);
					n653Campo29 = (String.IsNullOrEmpty(StringUtil.RTrim( A653Campo29)) ? true : false);
					A654Campo30 = cgiGet( edtCampo30_Internalname);
					n654Campo30 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A654Campo30", A654Campo30);
					n654Campo30 = (String.IsNullOrEmpty(StringUtil.RTrim( A654Campo30)) ? true : false);
					// Each Campo field also has a matching Z read in the hidden-value section
					// below. Adding or removing one means changing both places and the field's
					// null flag.
					A655Campo31 = cgiGet( edtCampo31_Internalname);
					n655Campo31 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A655Campo31", A655Campo31);
					n655Campo31 = (String.IsNullOrEmpty(StringUtil.RTrim( A655Campo31)) ? true : false);
					A656Campo32 = cgiGet( edtCampo32_Internalname);
					n656Campo32 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A656Campo32", A656Campo32);
					n656Campo32 = (String.IsNullOrEmpty(StringUtil.RTrim( A656Campo32)) ? true : false);
					A657Campo33 = cgiGet( edtCampo33_Internalname);
					n657Campo33 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A657Campo33", A657Campo33);
					n657Campo33 = (String.IsNullOrEmpty(StringUtil.RTrim( A657Campo33)) ? true : false);
					A658Campo34 = cgiGet( edtCampo34_Internalname);
					n658Campo34 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A658Campo34", A658Campo34);
					n658Campo34 = (String.IsNullOrEmpty(StringUtil.RTrim( A658Campo34)) ? true : false);
					A659Campo35 = cgiGet( edtCampo35_Internalname);
					n659Campo35 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A659Campo35", A659Campo35);
					n659Campo35 = (String.IsNullOrEmpty(StringUtil.RTrim( A659Campo35)) ? true : false);
					A660Campo36 = cgiGet( edtCampo36_Internalname);
					n660Campo36 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A660Campo36", A660Campo36);
					n660Campo36 = (String.IsNullOrEmpty(StringUtil.RTrim( A660Campo36)) ? true : false);
					A661Campo37 = cgiGet( edtCampo37_Internalname);
					n661Campo37 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A661Campo37", A661Campo37);
					n661Campo37 = (String.IsNullOrEmpty(StringUtil.RTrim( A661Campo37)) ? true : false);
					A662Campo38 = cgiGet( edtCampo38_Internalname);
					n662Campo38 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A662Campo38", A662Campo38);
					n662Campo38 = (String.IsNullOrEmpty(StringUtil.RTrim( A662Campo38)) ? true : false);
					A663Campo39 = cgiGet( edtCampo39_Internalname);
					n663Campo39 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A663Campo39", A663Campo39);
					n663Campo39 = (String.IsNullOrEmpty(StringUtil.RTrim( A663Campo39)) ? true : false);
					A664Campo40 = cgiGet( edtCampo40_Internalname);
					n664Campo40 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A664Campo40", A664Campo40);
					n664Campo40 = (String.IsNullOrEmpty(StringUtil.RTrim( A664Campo40)) ? true : false);
					A665Campo41 = cgiGet( edtCampo41_Internalname);
					n665Campo41 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A665Campo41", A665Campo41);
					n665Campo41 = (String.IsNullOrEmpty(StringUtil.RTrim( A665Campo41)) ? true : false);
					A666Campo42 = cgiGet( edtCampo42_Internalname);
					n666Campo42 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A666Campo42", A666Campo42);
					n666Campo42 = (String.IsNullOrEmpty(StringUtil.RTrim( A666Campo42)) ? true : false);
					A667Campo43 = cgiGet( edtCampo43_Internalname);
					n667Campo43 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A667Campo43", A667Campo43);
					n667Campo43 = (String.IsNullOrEmpty(StringUtil.RTrim( A667Campo43)) ? true : false);
					A668Campo44 = cgiGet( edtCampo44_Internalname);
					n668Campo44 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A668Campo44", A668Campo44);
					n668Campo44 = (String.IsNullOrEmpty(StringUtil.RTrim( A668Campo44)) ? true : false);
					A669Campo45 = cgiGet( edtCampo45_Internalname);
					n669Campo45 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A669Campo45", A669Campo45);
					n669Campo45 = (String.IsNullOrEmpty(StringUtil.RTrim( A669Campo45)) ? true : false);
					A670Campo46 = cgiGet( edtCampo46_Internalname);
					n670Campo46 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A670Campo46", A670Campo46);
					n670Campo46 = (String.IsNullOrEmpty(StringUtil.RTrim( A670Campo46)) ? true : false);
					A671Campo47 = cgiGet( edtCampo47_Internalname);
					n671Campo47 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A671Campo47", A671Campo47);
					n671Campo47 = (String.IsNullOrEmpty(StringUtil.RTrim( A671Campo47)) ? true : false);
					A672Campo48 = cgiGet( edtCampo48_Internalname);
					n672Campo48 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A672Campo48", A672Campo48);
					n672Campo48 = (String.IsNullOrEmpty(StringUtil.RTrim( A672Campo48)) ? true : false);
					A673Campo49 = cgiGet( edtCampo49_Internalname);
					n673Campo49 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A673Campo49", A673Campo49);
					n673Campo49 = (String.IsNullOrEmpty(StringUtil.RTrim( A673Campo49)) ? true : false);
					A674Campo50 = cgiGet( edtCampo50_Internalname);
					n674Campo50 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A674Campo50", A674Campo50);
					n674Campo50 = (String.IsNullOrEmpty(StringUtil.RTrim( A674Campo50)) ? true : false);
					// Same pattern again: the raw posted text is stored, and only the null flag
					// looks at the trimmed form.
					A675Campo51 = cgiGet( edtCampo51_Internalname);
					n675Campo51 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A675Campo51", A675Campo51);
					n675Campo51 = (String.IsNullOrEmpty(StringUtil.RTrim( A675Campo51)) ? true : false);
					A676Campo52 = cgiGet( edtCampo52_Internalname);
					n676Campo52 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A676Campo52", A676Campo52);
					n676Campo52 = (String.IsNullOrEmpty(StringUtil.RTrim( A676Campo52)) ? true : false);
					A677Campo53 = cgiGet( edtCampo53_Internalname);
					n677Campo53 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A677Campo53", A677Campo53);
					n677Campo53 = (String.IsNullOrEmpty(StringUtil.RTrim( A677Campo53)) ? true : false);
					A678Campo54 = cgiGet( edtCampo54_Internalname);
					n678Campo54 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A678Campo54", A678Campo54);
					n678Campo54 = (String.IsNullOrEmpty(StringUtil.RTrim( A678Campo54)) ? true : false);
					A679Campo55 = cgiGet( edtCampo55_Internalname);
					n679Campo55 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A679Campo55", A679Campo55);
					n679Campo55 = (String.IsNullOrEmpty(StringUtil.RTrim( A679Campo55)) ? true : false);
					A680Campo56 = cgiGet( edtCampo56_Internalname);
					n680Campo56 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A680Campo56", A680Campo56);
					n680Campo56 = (String.IsNullOrEmpty(StringUtil.RTrim( A680Campo56)) ? true : false);
					A681Campo57 = cgiGet( edtCampo57_Internalname);
					n681Campo57 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A681Campo57", A681Campo57);
					n681Campo57 = (String.IsNullOrEmpty(StringUtil.RTrim( A681Campo57)) ? true : false);
					A682Campo58 = cgiGet( edtCampo58_Internalname);
					n682Campo58 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A682Campo58", A682Campo58);
					n682Campo58 = (String.IsNullOrEmpty(StringUtil.RTrim( A682Campo58)) ? true : false);
					A683Campo59 = cgiGet( edtCampo59_Internalname);
					n683Campo59 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683Campo59", A683Campo59);
					n683Campo59 = (String.IsNullOrEmpty(StringUtil.RTrim( A683Campo59)) ? true : false);
					A684Campo60 = cgiGet( edtCampo60_Internalname);
					n684Campo60 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A684Campo60", A684Campo60);
					n684Campo60 = (String.IsNullOrEmpty(StringUtil.RTrim( A684Campo60)) ? true : false);
					A685Campo61 = cgiGet( edtCampo61_Internalname);
					n685Campo61 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A685Campo61", A685Campo61);
					n685Campo61 = (String.IsNullOrEmpty(StringUtil.RTrim( A685Campo61)) ? true : false);
					A686Campo62 = cgiGet( edtCampo62_Internalname);
					n686Campo62 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A686Campo62", A686Campo62);
					n686Campo62 = (String.IsNullOrEmpty(StringUtil.RTrim( A686Campo62)) ? true : false);
					A687Campo63 = cgiGet( edtCampo63_Internalname);
					n687Campo63 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A687Campo63", A687Campo63);
					n687Campo63 = (String.IsNullOrEmpty(StringUtil.RTrim( A687Campo63)) ? true : false);
					A688Campo64 = cgiGet( edtCampo64_Internalname);
					n688Campo64 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A688Campo64", A688Campo64);
					n688Campo64 = (String.IsNullOrEmpty(StringUtil.RTrim( A688Campo64)) ? true : false);
					A689Campo65 = cgiGet( edtCampo65_Internalname);
					n689Campo65 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A689Campo65", A689Campo65);
					n689Campo65 = (String.IsNullOrEmpty(StringUtil.RTrim( A689Campo65)) ? true : false);
					A690Campo66 = cgiGet( edtCampo66_Internalname);
					n690Campo66 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A690Campo66", A690Campo66);
					n690Campo66 = (String.IsNullOrEmpty(StringUtil.RTrim( A690Campo66)) ? true : false);
					A691Campo67 = cgiGet( edtCampo67_Internalname);
					n691Campo67 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A691Campo67", A691Campo67);
					n691Campo67 = (String.IsNullOrEmpty(StringUtil.RTrim( A691Campo67)) ? true : false);
					A692Campo68 = cgiGet( edtCampo68_Internalname);
					n692Campo68 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A692Campo68", A692Campo68);
					n692Campo68 = (String.IsNullOrEmpty(StringUtil.RTrim( A692Campo68)) ? true : false);
					A693Campo69 = cgiGet( edtCampo69_Internalname);
					n693Campo69 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A693Campo69", A693Campo69);
					n693Campo69 = (String.IsNullOrEmpty(StringUtil.RTrim( A693Campo69)) ? true : false);
					A694Campo70 = cgiGet( edtCampo70_Internalname);
					n694Campo70 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A694Campo70", A694Campo70);
					n694Campo70 = (String.IsNullOrEmpty(StringUtil.RTrim( A694Campo70)) ? true : false);
					A695Campo71 = cgiGet( edtCampo71_Internalname);
					n695Campo71 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A695Campo71", A695Campo71);
					n695Campo71 = (String.IsNullOrEmpty(StringUtil.RTrim( A695Campo71)) ? true : false);
					A696Campo72 = cgiGet( edtCampo72_Internalname);
					n696Campo72 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A696Campo72", A696Campo72);
					n696Campo72 = (String.IsNullOrEmpty(StringUtil.RTrim( A696Campo72)) ? true : false);
					A697Campo73 = cgiGet( edtCampo73_Internalname);
					n697Campo73 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A697Campo73", A697Campo73);
					n697Campo73 = (String.IsNullOrEmpty(StringUtil.RTrim( A697Campo73)) ? true : false);
					A698Campo74 = cgiGet( edtCampo74_Internalname);
					n698Campo74 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A698Campo74", A698Campo74);
					n698Campo74 = (String.IsNullOrEmpty(StringUtil.RTrim( A698Campo74)) ? true : false);
					A699Campo75 = cgiGet( edtCampo75_Internalname);
					n699Campo75 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A699Campo75", A699Campo75);
					n699Campo75 = (String.IsNullOrEmpty(StringUtil.RTrim( A699Campo75)) ? true : false);
					A700Campo76 = cgiGet( edtCampo76_Internalname);
					n700Campo76 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A700Campo76", A700Campo76);
					n700Campo76 = (String.IsNullOrEmpty(StringUtil.RTrim( A700Campo76)) ? true : false);
					A701Campo77 = cgiGet( edtCampo77_Internalname);
					n701Campo77 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A701Campo77", A701Campo77);
					n701Campo77 = (String.IsNullOrEmpty(StringUtil.RTrim( A701Campo77)) ? true : false);
					A702Campo78 = cgiGet( edtCampo78_Internalname);
					n702Campo78 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A702Campo78", A702Campo78);
					n702Campo78 = (String.IsNullOrEmpty(StringUtil.RTrim( A702Campo78)) ? true : false);
					A703Campo79 = cgiGet( edtCampo79_Internalname);
					n703Campo79 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A703Campo79", A703Campo79);
					n703Campo79 = (String.IsNullOrEmpty(StringUtil.RTrim( A703Campo79)) ? true : false);
					// Campo80 is the last free-text field. Next come four decimal amounts and one
					// years-of-service count, each with its own range check.
					A704Campo80 = cgiGet( edtCampo80_Internalname);
					n704Campo80 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A704Campo80", A704Campo80);
					n704Campo80 = (String.IsNullOrEmpty(StringUtil.RTrim( A704Campo80)) ? true : false);
					// Monetary fields accept values from -9999999999.99 to 99999999999.99, as
					// written in the two bounds. Example: 1500.5 passes and is echoed as
					// "1500.50", because Str pads it to 14 characters with 2 decimals and LTrim
					// strips the padding.
					if ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetTotalPagado_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 ) ) || ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetTotalPagado_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 ) ) )
					{
						// Filed under this amount's control name, so the message attaches to the
						// TotalPagado field.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENDETTOTALPAGADO");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenDetTotalPagado_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected amount is replaced by 0 and its flag is cleared here. The
						// recompute after the if/else then marks it null.
						A882ImportacionQuadarenDetTotalPagado = 0;
						n882ImportacionQuadarenDetTotalPagado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A882ImportacionQuadarenDetTotalPagado", StringUtil.LTrim( StringUtil.Str( A882ImportacionQuadarenDetTotalPagado, 14, 2)));
					}
					else
					{
						// No cast here: the decimal from CToN is stored as parsed. Only the echoed
						// text is formatted to two decimal places.
						A882ImportacionQuadarenDetTotalPagado = context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetTotalPagado_Internalname), ".", ",");
						n882ImportacionQuadarenDetTotalPagado = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A882ImportacionQuadarenDetTotalPagado", StringUtil.LTrim( StringUtil.Str( A882ImportacionQuadarenDetTotalPagado, 14, 2)));
					}
					// A zero amount is recorded as null, so once this flag is set a posted 0.00
					// and a rejected amount look the same.
					n882ImportacionQuadarenDetTotalPagado = ((Convert.ToDecimal(0)==A882ImportacionQuadarenDetTotalPagado) ? true : false);
					// Years of service must lie between 0 and 9999, a range a short can hold, and
					// is echoed with four digits and no decimals.
					if ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetNumAniosSer_Internalname), ".", ",") < Convert.ToDecimal( 0) ) || ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetNumAniosSer_Internalname), ".", ",") > Convert.ToDecimal( 9999) ) )
					{
						// Filed under the years-of-service control name, so the message attaches
						// to this field.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENDETNUMANIOSSER");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenDetNumAniosSer_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected count becomes 0, and the recompute after the if/else then
						// marks it null.
						A878ImportacionQuadarenDetNumAniosSer = 0;
						n878ImportacionQuadarenDetNumAniosSer = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A878ImportacionQuadarenDetNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A878ImportacionQuadarenDetNumAniosSer), 4, 0)));
					}
					else
					{
						// The range check above keeps the parsed value within what the short cast
						// can hold.
						A878ImportacionQuadarenDetNumAniosSer = (short)(context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetNumAniosSer_Internalname), ".", ","));
						n878ImportacionQuadarenDetNumAniosSer = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A878ImportacionQuadarenDetNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A878ImportacionQuadarenDetNumAniosSer), 4, 0)));
					}
					// As with CamposID, a count of 0 is recorded as null.
					n878ImportacionQuadarenDetNumAniosSer = ((0==A878ImportacionQuadarenDetNumAniosSer) ? true : false);
					// USMO repeats the TotalPagado pattern: the same bounds, the same 14-wide,
					// 2-decimal echo, and zero treated as null.
					if ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetUSMO_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 ) ) || ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetUSMO_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENDETUSMO");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenDetUSMO_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A879ImportacionQuadarenDetUSMO = 0;
						n879ImportacionQuadarenDetUSMO = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A879ImportacionQuadarenDetUSMO", StringUtil.LTrim( StringUtil.Str( A879ImportacionQuadarenDetUSMO, 14, 2)));
					}
					else
					{
						// Stored as the parsed decimal, with no cast and no rounding at this step.
						A879ImportacionQuadarenDetUSMO = context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetUSMO_Internalname), ".", ",");
						n879ImportacionQuadarenDetUSMO = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A879ImportacionQuadarenDetUSMO", StringUtil.LTrim( StringUtil.Str( A879ImportacionQuadarenDetUSMO, 14, 2)));
					}
					n879ImportacionQuadarenDetUSMO = ((Convert.ToDecimal(0)==A879ImportacionQuadarenDetUSMO) ? true : false);
					// IngresoAcu is checked and stored exactly like the other monetary fields.
					if ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetIngresoAcu_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 ) ) || ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetIngresoAcu_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENDETINGRESOACU");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenDetIngresoAcu_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A880ImportacionQuadarenDetIngresoAcu = 0;
						n880ImportacionQuadarenDetIngresoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A880ImportacionQuadarenDetIngresoAcu", StringUtil.LTrim( StringUtil.Str( A880ImportacionQuadarenDetIngresoAcu, 14, 2)));
					}
					else
					{
						// Stored as parsed. Its null flag is decided just after the if/else.
						A880ImportacionQuadarenDetIngresoAcu = context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetIngresoAcu_Internalname), ".", ",");
						n880ImportacionQuadarenDetIngresoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A880ImportacionQuadarenDetIngresoAcu", StringUtil.LTrim( StringUtil.Str( A880ImportacionQuadarenDetIngresoAcu, 14, 2)));
					}
					n880ImportacionQuadarenDetIngresoAcu = ((Convert.ToDecimal(0)==A880ImportacionQuadarenDetIngresoAcu) ? true : false);
					// IngresoNoAcu is the last amount read from an edited control. Everything
					// after it comes from hidden posted values.
					if ( ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetIngresoNoAcu_Internalname), ".", ",") < Convert.ToDecimal( -9999999999.99 ) ) || ( context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetIngresoNoAcu_Internalname), ".", ",") > Convert.ToDecimal( 99999999999.99 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPORTACIONQUADARENDETINGRESONOACU");
						AnyError = 1;
						GX_FocusControl = edtImportacionQuadarenDetIngresoNoAcu_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A881ImportacionQuadarenDetIngresoNoAcu = 0;
						n881ImportacionQuadarenDetIngresoNoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A881ImportacionQuadarenDetIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A881ImportacionQuadarenDetIngresoNoAcu, 14, 2)));
					}
					else
					{
						// Stored as parsed, like the other amounts.
						A881ImportacionQuadarenDetIngresoNoAcu = context.localUtil.CToN( cgiGet( edtImportacionQuadarenDetIngresoNoAcu_Internalname), ".", ",");
						n881ImportacionQuadarenDetIngresoNoAcu = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A881ImportacionQuadarenDetIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A881ImportacionQuadarenDetIngresoNoAcu, 14, 2)));
					}
					// A zero amount is recorded as null, the same rule as for the other three
					// amounts.
					n881ImportacionQuadarenDetIngresoNoAcu = ((Convert.ToDecimal(0)==A881ImportacionQuadarenDetIngresoNoAcu) ? true : false);
					// The Z-prefixed fields are read from hidden posted values named after them,
					// not from the edited controls. They are kept apart from the A fields and are
					// not echoed to the client. The numeric ones are parsed and cast without the
					// range checks applied to the edited fields.
					Z580ImportacionQuadarenId = (int)(context.localUtil.CToN( cgiGet( "Z580ImportacionQuadarenId"), ".", ","));
					// The detail id's Z value is read the same way as the header id's, with no
					// range check before the int cast.
					Z621ImportacionQuadarenDetId = (int)(context.localUtil.CToN( cgiGet( "Z621ImportacionQuadarenDetId"), ".", ","));
					// String Z values are stored exactly as posted, with no trimming.
					Z622Empleado = cgiGet( "Z622Empleado");
					// The null flags here are recomputed from the A values, not from the Z values
					// just read. They therefore reach the same result as the recomputes above.
					n622Empleado = (String.IsNullOrEmpty(StringUtil.RTrim( A622Empleado)) ? true : false);
					Z868ImportacionQuadarenDetPlaza = cgiGet( "Z868ImportacionQuadarenDetPlaza");
					n868ImportacionQuadarenDetPlaza = (String.IsNullOrEmpty(StringUtil.RTrim( A868ImportacionQuadarenDetPlaza)) ? true : false);
					Z623Proceso = cgiGet( "Z623Proceso");
					n623Proceso = (String.IsNullOrEmpty(StringUtil.RTrim( A623Proceso)) ? true : false);
					Z624Recibo = cgiGet( "Z624Recibo");
					n624Recibo = (String.IsNullOrEmpty(StringUtil.RTrim( A624Recibo)) ? true : false);
					// Parsed and cast to int directly. Its flag line still tests A870CamposID for
					// zero.
					Z870CamposID = (int)(context.localUtil.CToN( cgiGet( "Z870CamposID"), ".", ","));
					n870CamposID = ((0==A870CamposID) ? true : false);
					// One Z read per free-text field, from Campo1 to Campo80. Each is followed by
					// the same empty-text test on the matching A value.
					Z625Campo1 = cgiGet( "Z625Campo1");
					n625Campo1 = (String.IsNullOrEmpty(StringUtil.RTrim( A625Campo1)) ? true : false);
					Z626Campo2 = cgiGet( "Z626Campo2");
					n626Campo2 = (String.IsNullOrEmpty(StringUtil.RTrim( A626Campo2)) ? true : false);
					Z627Campo3 = cgiGet( "Z627Campo3");
					n627Campo3 = (String.IsNullOrEmpty(StringUtil.RTrim( A627Campo3)) ? true : false);
					Z628Campo4 = cgiGet( "Z628Campo4");
					n628Campo4 = (String.IsNullOrEmpty(StringUtil.RTrim( A628Campo4)) ? true : false);
					Z629Campo5 = cgiGet( "Z629Campo5");
					n629Campo5 = (String.IsNullOrEmpty(StringUtil.RTrim( A629Campo5)) ? true : false);
					Z630Campo6 = cgiGet( "Z630Campo6");
					n630Campo6 = (String.IsNullOrEmpty(StringUtil.RTrim( A630Campo6)) ? true : false);
					Z631Campo7 = cgiGet( "Z631Campo7");
					n631Campo7 = (String.IsNullOrEmpty(StringUtil.RTrim( A631Campo7)) ? true : false);
					Z632Campo8 = cgiGet( "Z632Campo8");
					n632Campo8 = (String.IsNullOrEmpty(StringUtil.RTrim( A632Campo8)) ? true : false);
					Z633Campo9 = cgiGet( "Z633Campo9");
					n633Campo9 = (String.IsNullOrEmpty(StringUtil.RTrim( A633Campo9)) ? true : false);
					Z634Campo10 = cgiGet( "Z634Campo10");
					n634Campo10 = (String.IsNullOrEmpty(StringUtil.RTrim( A634Campo10)) ? true : false);
					Z635Campo11 = cgiGet( "Z635Campo11");
					n635Campo11 = (String.IsNullOrEmpty(StringUtil.RTrim( A635Campo11)) ? true : false);
					Z636Campo12 = cgiGet( "Z636Campo12");
					n636Campo12 = (String.IsNullOrEmpty(StringUtil.RTrim( A636Campo12)) ? true : false);
					Z637Campo13 = cgiGet( "Z637Campo13");
					n637Campo13 = (String.IsNullOrEmpty(StringUtil.RTrim( A637Campo13)) ? true : false);
					Z638Campo14 = cgiGet( "Z638Campo14");
					n638Campo14 = (String.IsNullOrEmpty(StringUtil.RTrim( A638Campo14)) ? true : false);
					Z639Campo15 = cgiGet( "Z639Campo15");
					n639Campo15 = (String.IsNullOrEmpty(StringUtil.RTrim( A639Campo15)) ? true : false);
					Z640Campo16 = cgiGet( "Z640Campo16");
					n640Campo16 = (String.IsNullOrEmpty(StringUtil.RTrim( A640Campo16)) ? true : false);
					Z641Campo17 = cgiGet( "Z641Campo17");
					n641Campo17 = (String.IsNullOrEmpty(StringUtil.RTrim( A641Campo17)) ? true : false);
					Z642Campo18 = cgiGet( "Z642Campo18");
					n642Campo18 = (String.IsNullOrEmpty(StringUtil.RTrim( A642Campo18)) ? true : false);
					Z643Campo19 = cgiGet( "Z643Campo19");
					n643Campo19 = (String.IsNullOrEmpty(StringUtil.RTrim( A643Campo19)) ? true : false);
					Z644Campo20 = cgiGet( "Z644Campo20");
					n644Campo20 = (String.IsNullOrEmpty(StringUtil.RTrim( A644Campo20)) ? true : false);
					// Each pair in this run reads a Z string, then sets the null flag from the A
					// string with the same name.
					Z645Campo21 = cgiGet( "Z645Campo21");
					n645Campo21 = (String.IsNullOrEmpty(StringUtil.RTrim( A645Campo21)) ? true : false);
					Z646Campo22 = cgiGet( "Z646Campo22");
					n646Campo22 = (String.IsNullOrEmpty(StringUtil.RTrim( A646Campo22)) ? true : false);
					Z647Campo23 = cgiGet( "Z647Campo23");
					n647Campo23 = (String.IsNullOrEmpty(StringUtil.RTrim( A647Campo23)) ? true : false);
					Z648Campo24 = cgiGet( "Z648Campo24");
					n648Campo24 = (String.IsNullOrEmpty(StringUtil.RTrim( A648Campo24)) ? true : false);
					Z649Campo25 = cgiGet( "Z649Campo25");
					n649Campo25 = (String.IsNullOrEmpty(StringUtil.RTrim( A649Campo25)) ? true : false);
					Z650Campo26 = cgiGet( "Z650Campo26");
					n650Campo26 = (String.IsNullOrEmpty(StringUtil.RTrim( A650Campo26)) ? true : false);
					Z651Campo27 = cgiGet( "Z651Campo27");
					n651Campo27 = (String.IsNullOrEmpty(StringUtil.RTrim( A651Campo27)) ? true : false);
					Z652Campo28 = cgiGet( "Z652Campo28");
					n652Campo28 = (String.IsNullOrEmpty(StringUtil.RTrim( A652Campo28)) ? true : false);
					Z653Campo29 = cgiGet( "Z653Campo29");
					n653Campo29 = (String.IsNullOrEmpty(StringUtil.RTrim( A653Campo29)) ? true : false);
					Z654Campo30 = cgiGet( "Z654Campo30");
					n654Campo30 = (String.IsNullOrEmpty(StringUtil.RTrim( A654Campo30)) ? true : false);
					Z655Campo31 = cgiGet( "Z655Campo31");
					n655Campo31 = (String.IsNullOrEmpty(StringUtil.RTrim( A655Campo31)) ? true : false);
					Z656Campo32 = cgiGet( "Z656Campo32");
					n656Campo32 = (String.IsNullOrEmpty(StringUtil.RTrim( A656Campo32)) ? true : false);
					Z657Campo33 = cgiGet( "Z657Campo33");
					n657Campo33 = (String.IsNullOrEmpty(StringUtil.RTrim( A657Campo33)) ? true : false);
					Z658Campo34 = cgiGet( "Z658Campo34");
					n658Campo34 = (String.IsNullOrEmpty(StringUtil.RTrim( A658Campo34)) ? true : false);
					Z659Campo35 = cgiGet( "Z659Campo35");
					n659Campo35 = (String.IsNullOrEmpty(StringUtil.RTrim( A659Campo35)) ? true : false);
					Z660Campo36 = cgiGet( "Z660Campo36");
					n660Campo36 = (String.IsNullOrEmpty(StringUtil.RTrim( A660Campo36)) ? true : false);
					Z661Campo37 = cgiGet( "Z661Campo37");
					n661Campo37 = (String.IsNullOrEmpty(StringUtil.RTrim( A661Campo37)) ? true : false);
					Z662Campo38 = cgiGet( "Z662Campo38");
					n662Campo38 = (String.IsNullOrEmpty(StringUtil.RTrim( A662Campo38)) ? true : false);
					Z663Campo39 = cgiGet( "Z663Campo39");
					n663Campo39 = (String.IsNullOrEmpty(StringUtil.RTrim( A663Campo39)) ? true : false);
					Z664Campo40 = cgiGet( "Z664Campo40");
					n664Campo40 = (String.IsNullOrEmpty(StringUtil.RTrim( A664Campo40)) ? true : false);
					Z665Campo41 = cgiGet( "Z665Campo41");
					n665Campo41 = (String.IsNullOrEmpty(StringUtil.RTrim( A665Campo41)) ? true : false);
					Z666Campo42 = cgiGet( "Z666Campo42");
					n666Campo42 = (String.IsNullOrEmpty(StringUtil.RTrim( A666Campo42)) ? true : false);
					Z667Campo43 = cgiGet( "Z667Campo43");
					n667Campo43 = (String.IsNullOrEmpty(StringUtil.RTrim( A667Campo43)) ? true : false);
					Z668Campo44 = cgiGet( "Z668Campo44");
					n668Campo44 = (String.IsNullOrEmpty(StringUtil.RTrim( A668Campo44)) ? true : false);
					Z669Campo45 = cgiGet( "Z669Campo45");
					n669Campo45 = (String.IsNullOrEmpty(StringUtil.RTrim( A669Campo45)) ? true : false);
					Z670Campo46 = cgiGet( "Z670Campo46");
					n670Campo46 = (String.IsNullOrEmpty(StringUtil.RTrim( A670Campo46)) ? true : false);
					Z671Campo47 = cgiGet( "Z671Campo47");
					n671Campo47 = (String.IsNullOrEmpty(StringUtil.RTrim( A671Campo47)) ? true : false);
					Z672Campo48 = cgiGet( "Z672Campo48");
					n672Campo48 = (String.IsNullOrEmpty(StringUtil.RTrim( A672Campo48)) ? true : false);
					Z673Campo49 = cgiGet( "Z673Campo49");
					n673Campo49 = (String.IsNullOrEmpty(StringUtil.RTrim( A673Campo49)) ? true : false);
					Z674Campo50 = cgiGet( "Z674Campo50");
					n674Campo50 = (String.IsNullOrEmpty(StringUtil.RTrim( A674Campo50)) ? true : false);
					Z675Campo51 = cgiGet( "Z675Campo51");
					n675Campo51 = (String.IsNullOrEmpty(StringUtil.RTrim( A675Campo51)) ? true : false);
					Z676Campo52 = cgiGet( "Z676Campo52");
					n676Campo52 = (String.IsNullOrEmpty(StringUtil.RTrim( A676Campo52)) ? true : false);
					Z677Campo53 = cgiGet( "Z677Campo53");
					n677Campo53 = (String.IsNullOrEmpty(StringUtil.RTrim( A677Campo53)) ? true : false);
					Z678Campo54 = cgiGet( "Z678Campo54");
					n678Campo54 = (String.IsNullOrEmpty(StringUtil.RTrim( A678Campo54)) ? true : false);
					Z679Campo55 = cgiGet( "Z679Campo55");
					n679Campo55 = (String.IsNullOrEmpty(StringUtil.RTrim( A679Campo55)) ? true : false);
					Z680Campo56 = cgiGet( "Z680Campo56");
					n680Campo56 = (String.IsNullOrEmpty(StringUtil.RTrim( A680Campo56)) ? true : false);
					Z681Campo57 = cgiGet( "Z681Campo57");
					n681Campo57 = (String.IsNullOrEmpty(StringUtil.RTrim( A681Campo57)) ? true : false);
					Z682Campo58 = cgiGet( "Z682Campo58");
					n682Campo58 = (String.IsNullOrEmpty(StringUtil.RTrim( A682Campo58)) ? true : false);
					Z683Campo59 = cgiGet( "Z683Campo59");
					n683Campo59 = (String.IsNullOrEmpty(StringUtil.RTrim( A683Campo59)) ? true : false);
					Z684Campo60 = cgiGet( "Z684Campo60");
					n684Campo60 = (String.IsNullOrEmpty(StringUtil.RTrim( A684Campo60)) ? true : false);
					// The Z reads follow the same field order as the A reads above, which keeps
					// the two sections easy to match when a field is added.
					Z685Campo61 = cgiGet( "Z685Campo61");
					n685Campo61 = (String.IsNullOrEmpty(StringUtil.RTrim( A685Campo61)) ? true : false);
					Z686Campo62 = cgiGet( "Z686Campo62");
					n686Campo62 = (String.IsNullOrEmpty(StringUtil.RTrim( A686Campo62)) ? true : false);
					Z687Campo63 = cgiGet( "Z687Campo63");
					n687Campo63 = (String.IsNullOrEmpty(StringUtil.RTrim( A687Campo63)) ? true : false);
					Z688Campo64 = cgiGet( "Z688Campo64");
					n688Campo64 = (String.IsNullOrEmpty(StringUtil.RTrim( A688Campo64)) ? true : false);
					Z689Campo65 = cgiGet( "Z689Campo65");
					n689Campo65 = (String.IsNullOrEmpty(StringUtil.RTrim( A689Campo65)) ? true : false);
					Z690Campo66 = cgiGet( "Z690Campo66");
					n690Campo66 = (String.IsNullOrEmpty(StringUtil.RTrim( A690Campo66)) ? true : false);
					Z691Campo67 = cgiGet( "Z691Campo67");
					n691Campo67 = (String.IsNullOrEmpty(StringUtil.RTrim( A691Campo67)) ? true : false);
					Z692Campo68 = cgiGet( "Z692Campo68");
					n692Campo68 = (String.IsNullOrEmpty(StringUtil.RTrim( A692Campo68)) ? true : false);
					Z693Campo69 = cgiGet( "Z693Campo69");
					n693Campo69 = (String.IsNullOrEmpty(StringUtil.RTrim( A693Campo69)) ? true : false);
					Z694Campo70 = cgiGet( "Z694Campo70");
					n694Campo70 = (String.IsNullOrEmpty(StringUtil.RTrim( A694Campo70)) ? true : false);
					Z695Campo71 = cgiGet( "Z695Campo71");
					n695Campo71 = (String.IsNullOrEmpty(StringUtil.RTrim( A695Campo71)) ? true : false);
					Z696Campo72 = cgiGet( "Z696Campo72");
					n696Campo72 = (String.IsNullOrEmpty(StringUtil.RTrim( A696Campo72)) ? true : false);
					Z697Campo73 = cgiGet( "Z697Campo73");
					n697Campo73 = (String.IsNullOrEmpty(StringUtil.RTrim( A697Campo73)) ? true : false);
					Z698Campo74 = cgiGet( "Z698Campo74");
					n698Campo74 = (String.IsNullOrEmpty(StringUtil.RTrim( A698Campo74)) ? true : false);
					Z699Campo75 = cgiGet( "Z699Campo75");
					n699Campo75 = (String.IsNullOrEmpty(StringUtil.RTrim( A699Campo75)) ? true : false);
					Z700Campo76 = cgiGet( "Z700Campo76");
					n700Campo76 = (String.IsNullOrEmpty(StringUtil.RTrim( A700Campo76)) ? true : false);
					Z701Campo77 = cgiGet( "Z701Campo77");
					n701Campo77 = (String.IsNullOrEmpty(StringUtil.RTrim( A701Campo77)) ? true : false);
					Z702Campo78 = cgiGet( "Z702Campo78");
					n702Campo78 = (String.IsNullOrEmpty(StringUtil.RTrim( A702Campo78)) ? true : false);
					Z703Campo79 = cgiGet( "Z703Campo79");
					n703Campo79 = (String.IsNullOrEmpty(StringUtil.RTrim( A703Campo79)) ? true : false);
					// Campo80's Z value is the last string read. The decimal and short Z values
					// follow.
					Z704Campo80 = cgiGet( "Z704Campo80");
					n704Campo80 = (String.IsNullOrEmpty(StringUtil.RTrim( A704Campo80)) ? true : false);
					// Decimal Z values are stored as parsed, without a cast. The matching flag
					// again tests the A amount against zero.
					Z882ImportacionQuadarenDetTotalPagado = context.localUtil.CToN( cgiGet( "Z882ImportacionQuadarenDetTotalPagado"), ".", ",");
					n882ImportacionQuadarenDetTotalPagado = (Convert.ToDecimal(0)==A882ImportacionQuadarenDetTotalPagado) ? true : false;
					// Cast to short directly. The flag that follows uses the A count, so a zero A
					// count is marked null whatever this Z value holds.
					Z878ImportacionQuadarenDetNumAniosSer = (short)(context.localUtil.CToN( cgiGet( "Z878ImportacionQuadarenDetNumAniosSer"), ".", ","));
					n878ImportacionQuadarenDetNumAniosSer = ((0==A878ImportacionQuadarenDetNumAniosSer) ? true : false);
					// USMO, IngresoAcu and IngresoNoAcu Z values are read the same way as
					// TotalPagado's.
					Z879ImportacionQuadarenDetUSMO = context.localUtil.CToN( cgiGet( "Z879ImportacionQuadarenDetUSMO"), ".", ",");
					n879ImportacionQuadarenDetUSMO = (Convert.ToDecimal(0)==A879ImportacionQuadarenDetUSMO) ? true : false;
					Z880ImportacionQuadarenDetIngresoAcu = context.localUtil.CToN( cgiGet( "Z880ImportacionQuadarenDetIngresoAcu"), ".", ",");
					n880ImportacionQuadarenDetIngresoAcu = (Convert.ToDecimal(0)==A880ImportacionQuadarenDetIngresoAcu) ? true : false;
					// This is the last Z value. Every A field now has its null flag set from its
					// own value.
					Z881ImportacionQuadarenDetIngresoNoAcu = context.localUtil.CToN( cgiGet( "Z881ImportacionQuadarenDetIngresoNoAcu"), ".", ",");
					n881ImportacionQuadarenDetIngresoNoAcu = (Convert.ToDecimal(0)==A881ImportacionQuadarenDetIngresoNoAcu) ? true : false;
					// Both flags are parsed like the numeric fields and cast to short before the
					// mode is read.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
					// Gx_mode is assigned from "Mode" and then from "vMODE", so the vMODE value is
					// the one in effect when standaloneNotModal runs.
					Gx_mode = cgiGet( "Mode");
					Gx_mode = cgiGet( "vMODE");
					// On the POST path this call runs only after every posted value, the Z values
					// and the mode are in place.
					standaloneNotModal( ) ;
				}
				else
				{
					// On this path the call runs before the mode is chosen, so Gx_mode still holds
					// whatever it had on entry.
					standaloneNotModal( ) ;
					// The comparison is exact, so only the word "viewer" selects display mode. Any
					// other first parameter, or none, leads to insert mode.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						// Display mode is set and sent to the client before the keys are read and
						// the record is loaded.
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// The next two URL parameters are taken in order as the header id and the
						// detail id. NumberUtil.Val parses each with "." passed as the separator,
						// and the result is cast to int without the 0 to 999999 check used for
						// posted values. Example: parameters 15 and 3 load header 15, detail 3.
						A580ImportacionQuadarenId = (int)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
						// This must come after the header id read because GetNextPar consumes
						// parameters in sequence.
						A621ImportacionQuadarenDetId = (int)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A621ImportacionQuadarenDetId", StringUtil.LTrim( StringUtil.Str( (decimal)(A621ImportacionQuadarenDetId), 6, 0)));
						// Runs only after both key fields are set. Gx_mode is set to DSP again
						// right after it, so display mode holds whatever mode this call leaves.
						getEqualNoModal( );
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// Standard buttons are disabled only on the viewer path; the insert path
						// does not call this.
						disable_std_buttons_dsp( ) ;
						// standaloneModal ends both non-POST paths and runs after the mode is
						// final.
						standaloneModal( ) ;
					}
					else
					{
						// Any non-POST request without the viewer parameter opens a record in
						// insert mode, and no key is read from the URL on this path.
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						standaloneModal( ) ;
					}
				}
			}
		}
	}
}
