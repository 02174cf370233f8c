/*
 * Clears the record held by this form, sets up the page's styles, scripts, control names and
 * control states, and checks the CveFteMT key against the database. InitAll1843 clears the two key
 * attributes and then hands off to InitializeNonKey1843. Each reset value is also sent to the
 * browser through the AJAX response, so the page shows the same values the server holds.
 * initialize_properties runs init_default_properties first, because the internal names it sets are
 * used later as focus targets. AfterKeyLoadScreen and Valid_Cveftemt run cursors on pr_default,
 * treat status 101 as a missing row, and close each cursor before the next check; Valid_Cveftemt
 * replies with its messages as JSON.
 */
using System ;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class tfteingresosaltep : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Puts every non-key attribute back to its empty value: "" for text, 0 for numbers and
		/// DateTime.MinValue for dates. After each assignment the value is sent to the client under
		/// the attribute's own name, so a refresh shows a blank record and not the previous one.
		/// </summary>
		protected void InitializeNonKey1843( )
		{
			A453CveFteIngDescripcion = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A453CveFteIngDescripcion", A453CveFteIngDescripcion);
			A420ClasFteIng = 0;
			// Numbers are sent as text: StringUtil.Str fits the value into the given width and
			// number of decimals, and LTrim removes the leading padding. Here 0 with width 2 and 0
			// decimals is sent as "0".
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A420ClasFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A420ClasFteIng), 2, 0)));
			A421DesFteIng = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A421DesFteIng", A421DesFteIng);
			A422DeCFteIng = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A422DeCFteIng", A422DeCFteIng);
			A423TpoFteIng = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A423TpoFteIng", A423TpoFteIng);
			A424FteIngDia = "";
			// The n-flag is first cleared and then, once the value has been sent, worked out again
			// from the value. An empty string after RTrim sets it to true, so after a reset this
			// attribute always ends flagged.
			n424FteIngDia = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A424FteIngDia", A424FteIngDia);
			n424FteIngDia = (String.IsNullOrEmpty(StringUtil.RTrim( A424FteIngDia)) ? true : false);
			A425FteDINDia = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A425FteDINDia", A425FteDINDia);
			A426SalMinFteIng = 0;
			// Width 12 with 4 decimals, so a zero salary field is sent with four decimal places.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A426SalMinFteIng", StringUtil.LTrim( StringUtil.Str( A426SalMinFteIng, 12, 4)));
			A427ImpFteIng = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A427ImpFteIng", StringUtil.LTrim( StringUtil.Str( A427ImpFteIng, 14, 2)));
			A428MesVenCto = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A428MesVenCto", StringUtil.LTrim( StringUtil.Str( (decimal)(A428MesVenCto), 2, 0)));
			A429DiaVenCto = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A429DiaVenCto", StringUtil.LTrim( StringUtil.Str( (decimal)(A429DiaVenCto), 2, 0)));
			A430PerModImpCto = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A430PerModImpCto", A430PerModImpCto);
			A431PerDesImpCto = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A431PerDesImpCto", A431PerDesImpCto);
			A432CalculaActualizacionImporteFteIng = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A432CalculaActualizacionImporteFteIng", A432CalculaActualizacionImporteFteIng);
			A433FuenteIngresoActualizacionFteIng = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433FuenteIngresoActualizacionFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A433FuenteIngresoActualizacionFteIng), 10, 0)));
			A434PorEmbIng = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A434PorEmbIng", StringUtil.LTrim( StringUtil.Str( A434PorEmbIng, 6, 2)));
			A435PorMulCto = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A435PorMulCto", StringUtil.LTrim( StringUtil.Str( A435PorMulCto, 6, 2)));
			A436TpoPerFteIng = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A436TpoPerFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A436TpoPerFteIng), 2, 0)));
			A437CveCtb = 0;
			// Same pattern as n424FteIngDia, but the test is whether the number is 0. A reset
			// value of 0 therefore leaves n437CveCtb true.
			n437CveCtb = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A437CveCtb", StringUtil.LTrim( StringUtil.Str( (decimal)(A437CveCtb), 3, 0)));
			n437CveCtb = ((0==A437CveCtb) ? true : false);
			A438DesCtb = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A438DesCtb", A438DesCtb);
			A439AplFteIng = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A439AplFteIng", A439AplFteIng);
			A440FtoLFteIng = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A440FtoLFteIng", A440FtoLFteIng);
			A441FteIngAdi = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A441FteIngAdi", StringUtil.LTrim( StringUtil.Str( (decimal)(A441FteIngAdi), 10, 0)));
			A442FteIngRgo = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A442FteIngRgo", StringUtil.LTrim( StringUtil.Str( (decimal)(A442FteIngRgo), 10, 0)));
			A443FteIngRequ = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A443FteIngRequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A443FteIngRequ), 10, 0)));
			A444FteIngEmba = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444FteIngEmba", StringUtil.LTrim( StringUtil.Str( (decimal)(A444FteIngEmba), 10, 0)));
			A445FteIngMta = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A445FteIngMta", StringUtil.LTrim( StringUtil.Str( (decimal)(A445FteIngMta), 10, 0)));
			A446DiaVFteIng = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A446DiaVFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A446DiaVFteIng), 2, 0)));
			A447FecVIFteIng = DateTime.MinValue;
			// Dates are reset to DateTime.MinValue and formatted with the "99/99/9999" picture
			// through localUtil before they go to the client.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A447FecVIFteIng", context.localUtil.Format(A447FecVIFteIng, "99/99/9999"));
			A448FecVFFteIng = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A448FecVFFteIng", context.localUtil.Format(A448FecVFFteIng, "99/99/9999"));
			A449IndicadorCalcImpBaseFteIng = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A449IndicadorCalcImpBaseFteIng", A449IndicadorCalcImpBaseFteIng);
			A450PorcentajeImpBaseFteIng = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A450PorcentajeImpBaseFteIng", StringUtil.LTrim( StringUtil.Str( A450PorcentajeImpBaseFteIng, 6, 2)));
			A451RedondearImporteFteIng = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451RedondearImporteFteIng", A451RedondearImporteFteIng);
			A452FteIngresoTipoRedondeo = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FteIngresoTipoRedondeo", A452FteIngresoTipoRedondeo);
			A454FteIngIndCxC = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A454FteIngIndCxC", A454FteIngIndCxC);
			A377CFDIClaveProdServID = "";
			// For this attribute and the other CFDI and financing fields below, the n-flag is set
			// to false and not worked out again. The empty string therefore goes into later
			// lookups with its flag cleared.
			n377CFDIClaveProdServID = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A377CFDIClaveProdServID", A377CFDIClaveProdServID);
			A384CFDIClaveUnidadID = "";
			n384CFDIClaveUnidadID = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A384CFDIClaveUnidadID", A384CFDIClaveUnidadID);
			A455FteIngresoCveTpoFteFin = "";
			n455FteIngresoCveTpoFteFin = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A455FteIngresoCveTpoFteFin", A455FteIngresoCveTpoFteFin);
			A460FteIngresoCveFondoFin = "";
			n460FteIngresoCveFondoFin = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A460FteIngresoCveFondoFin", A460FteIngresoCveFondoFin);
			A461FteIngresoUnidadMedida = "";
			n461FteIngresoUnidadMedida = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A461FteIngresoUnidadMedida", A461FteIngresoUnidadMedida);
			A526FteIngresosCobroImpIVA = "";
			n526FteIngresosCobroImpIVA = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A526FteIngresosCobroImpIVA", A526FteIngresosCobroImpIVA);
			A527FteIngresosFactorIVA = 0;
			n527FteIngresosFactorIVA = false;
			// The IVA factor is sent with width 9 and 6 decimals, a finer precision than the
			// percentage fields, which use 6 and 2.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A527FteIngresosFactorIVA", StringUtil.LTrim( StringUtil.Str( A527FteIngresosFactorIVA, 9, 6)));
			A542FteIngresosObjetoIVA = "";
			n542FteIngresosObjetoIVA = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A542FteIngresosObjetoIVA", A542FteIngresosObjetoIVA);
		}

		/// <summary>
		/// Clears the whole record. It resets the composite key (A1CveFteMT, A419CveFteIng), sends
		/// both values to the client, and then resets every other attribute through
		/// InitializeNonKey1843.
		/// </summary>
		protected void InitAll1843( )
		{
			A1CveFteMT = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
			A419CveFteIng = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419CveFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A419CveFteIng), 10, 0)));
			InitializeNonKey1843( ) ;
		}

		/// <summary>
		/// Has no statements, so nothing extra happens before a modal insert.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Registers the calendar and theme stylesheets and then every script listed in
		/// Form.Jscriptsrc. The second argument of each call is a fixed query-string suffix that is
		/// added to the resource.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "?75080");
			AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
			// Form.Jscriptsrc is read with 1-based indexes, so the loop runs from 1 to Count
			// inclusive. With three entries it reads items 1, 2 and 3; with none it reads nothing.
			// idxLst is a class field, so this loop reuses that shared counter.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each entry is right-trimmed before it is registered, so trailing spaces never
				// reach the script URL.
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?16291888");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds the Spanish message script and this page's own client script, both with fixed
		/// query-string suffixes.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?58720");
			context.AddJavascriptSource("tfteingresosaltep.js", "?16291888");
		}

		/// <summary>
		/// Gives each control variable the uppercase name the page uses for it. AfterKeyLoadScreen
		/// and Valid_Cveftemt later move focus by these names, so this must run before either
		/// method.
		/// </summary>
		protected void init_default_properties( )
		{
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_select_Internalname = "BTN_SELECT";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			// CVEFTEMT is the control that takes focus when any key or foreign-key lookup in this
			// file fails.
			edtCveFteMT_Internalname = "CVEFTEMT";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtCveFteIng_Internalname = "CVEFTEING";
			bttBtn_get_Internalname = "BTN_GET";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtClasFteIng_Internalname = "CLASFTEING";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtDesFteIng_Internalname = "DESFTEING";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtDeCFteIng_Internalname = "DECFTEING";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			cmbTpoFteIng_Internalname = "TPOFTEING";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtFteIngDia_Internalname = "FTEINGDIA";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtFteDINDia_Internalname = "FTEDINDIA";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtSalMinFteIng_Internalname = "SALMINFTEING";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			edtImpFteIng_Internalname = "IMPFTEING";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtMesVenCto_Internalname = "MESVENCTO";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtDiaVenCto_Internalname = "DIAVENCTO";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			cmbPerModImpCto_Internalname = "PERMODIMPCTO";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			cmbPerDesImpCto_Internalname = "PERDESIMPCTO";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			cmbCalculaActualizacionImporteFteIng_Internalname = "CALCULAACTUALIZACIONIMPORTEFTEING";
			lblTextblock16_Internalname = "TEXTBLOCK16";
			edtFuenteIngresoActualizacionFteIng_Internalname = "FUENTEINGRESOACTUALIZACIONFTEING";
			lblTextblock17_Internalname = "TEXTBLOCK17";
			edtPorEmbIng_Internalname = "POREMBING";
			lblTextblock18_Internalname = "TEXTBLOCK18";
			edtPorMulCto_Internalname = "PORMULCTO";
			lblTextblock19_Internalname = "TEXTBLOCK19";
			edtTpoPerFteIng_Internalname = "TPOPERFTEING";
			lblTextblock20_Internalname = "TEXTBLOCK20";
			edtCveCtb_Internalname = "CVECTB";
			lblTextblock21_Internalname = "TEXTBLOCK21";
			edtDesCtb_Internalname = "DESCTB";
			lblTextblock22_Internalname = "TEXTBLOCK22";
			edtAplFteIng_Internalname = "APLFTEING";
			lblTextblock23_Internalname = "TEXTBLOCK23";
			edtFtoLFteIng_Internalname = "FTOLFTEING";
			lblTextblock24_Internalname = "TEXTBLOCK24";
			edtFteIngAdi_Internalname = "FTEINGADI";
			lblTextblock25_Internalname = "TEXTBLOCK25";
			edtFteIngRgo_Internalname = "FTEINGRGO";
			lblTextblock26_Internalname = "TEXTBLOCK26";
			edtFteIngRequ_Internalname = "FTEINGREQU";
			lblTextblock27_Internalname = "TEXTBLOCK27";
			edtFteIngEmba_Internalname = "FTEINGEMBA";
			lblTextblock28_Internalname = "TEXTBLOCK28";
			edtFteIngMta_Internalname = "FTEINGMTA";
			lblTextblock29_Internalname = "TEXTBLOCK29";
			edtDiaVFteIng_Internalname = "DIAVFTEING";
			lblTextblock30_Internalname = "TEXTBLOCK30";
			edtFecVIFteIng_Internalname = "FECVIFTEING";
			lblTextblock31_Internalname = "TEXTBLOCK31";
			edtFecVFFteIng_Internalname = "FECVFFTEING";
			lblTextblock32_Internalname = "TEXTBLOCK32";
			cmbIndicadorCalcImpBaseFteIng_Internalname = "INDICADORCALCIMPBASEFTEING";
			lblTextblock33_Internalname = "TEXTBLOCK33";
			edtPorcentajeImpBaseFteIng_Internalname = "PORCENTAJEIMPBASEFTEING";
			lblTextblock34_Internalname = "TEXTBLOCK34";
			cmbRedondearImporteFteIng_Internalname = "REDONDEARIMPORTEFTEING";
			lblTextblock35_Internalname = "TEXTBLOCK35";
			cmbFteIngresoTipoRedondeo_Internalname = "FTEINGRESOTIPOREDONDEO";
			lblTextblock36_Internalname = "TEXTBLOCK36";
			edtCveFteIngDescripcion_Internalname = "CVEFTEINGDESCRIPCION";
			lblTextblock37_Internalname = "TEXTBLOCK37";
			cmbFteIngIndCxC_Internalname = "FTEINGINDCXC";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_check_Internalname = "BTN_CHECK";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			bttBtn_help_Internalname = "BTN_HELP";
			tblTable1_Internalname = "TABLE1";
			// The form itself is named last, after all of its tables, labels, fields and buttons.
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Sets the starting look and state of the form. It fills in the control names first, then
		/// the caption and background, clears every Jsonclick handler, and enables and shows the
		/// fields and buttons.
		/// </summary>
		public override void initialize_properties( )
		{
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			// 0xFFFFFF sets a white background.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Fte Ingresos Altep";
			cmbFteIngIndCxC_Jsonclick = "";
			// Combo boxes are enabled through their own Enabled property, while text fields use a
			// separate _Enabled field.
			cmbFteIngIndCxC.Enabled = 1;
			edtCveFteIngDescripcion_Jsonclick = "";
			// The only field set to 0 here, so CveFteIngDescripcion starts out read-only while
			// every other field listed is editable.
			edtCveFteIngDescripcion_Enabled = 0;
			cmbFteIngresoTipoRedondeo_Jsonclick = "";
			cmbFteIngresoTipoRedondeo.Enabled = 1;
			cmbRedondearImporteFteIng_Jsonclick = "";
			cmbRedondearImporteFteIng.Enabled = 1;
			edtPorcentajeImpBaseFteIng_Jsonclick = "";
			edtPorcentajeImpBaseFteIng_Enabled = 1;
			cmbIndicadorCalcImpBaseFteIng_Jsonclick = "";
			cmbIndicadorCalcImpBaseFteIng.Enabled = 1;
			edtFecVFFteIng_Jsonclick = "";
			edtFecVFFteIng_Enabled = 1;
			edtFecVIFteIng_Jsonclick = "";
			edtFecVIFteIng_Enabled = 1;
			edtDiaVFteIng_Jsonclick = "";
			edtDiaVFteIng_Enabled = 1;
			edtFteIngMta_Jsonclick = "";
			edtFteIngMta_Enabled = 1;
			edtFteIngEmba_Jsonclick = "";
			edtFteIngEmba_Enabled = 1;
			edtFteIngRequ_Jsonclick = "";
			edtFteIngRequ_Enabled = 1;
			edtFteIngRgo_Jsonclick = "";
			edtFteIngRgo_Enabled = 1;
			edtFteIngAdi_Jsonclick = "";
			edtFteIngAdi_Enabled = 1;
			edtFtoLFteIng_Enabled = 1;
			edtAplFteIng_Enabled = 1;
			edtDesCtb_Jsonclick = "";
			edtDesCtb_Enabled = 1;
			edtCveCtb_Jsonclick = "";
			edtCveCtb_Enabled = 1;
			edtTpoPerFteIng_Jsonclick = "";
			edtTpoPerFteIng_Enabled = 1;
			edtPorMulCto_Jsonclick = "";
			edtPorMulCto_Enabled = 1;
			edtPorEmbIng_Jsonclick = "";
			edtPorEmbIng_Enabled = 1;
			edtFuenteIngresoActualizacionFteIng_Jsonclick = "";
			edtFuenteIngresoActualizacionFteIng_Enabled = 1;
			cmbCalculaActualizacionImporteFteIng_Jsonclick = "";
			cmbCalculaActualizacionImporteFteIng.Enabled = 1;
			cmbPerDesImpCto_Jsonclick = "";
			cmbPerDesImpCto.Enabled = 1;
			cmbPerModImpCto_Jsonclick = "";
			cmbPerModImpCto.Enabled = 1;
			edtDiaVenCto_Jsonclick = "";
			edtDiaVenCto_Enabled = 1;
			edtMesVenCto_Jsonclick = "";
			edtMesVenCto_Enabled = 1;
			edtImpFteIng_Jsonclick = "";
			edtImpFteIng_Enabled = 1;
			edtSalMinFteIng_Jsonclick = "";
			edtSalMinFteIng_Enabled = 1;
			edtFteDINDia_Jsonclick = "";
			edtFteDINDia_Enabled = 1;
			edtFteIngDia_Jsonclick = "";
			edtFteIngDia_Enabled = 1;
			cmbTpoFteIng_Jsonclick = "";
			cmbTpoFteIng.Enabled = 1;
			edtDeCFteIng_Jsonclick = "";
			edtDeCFteIng_Enabled = 1;
			edtDesFteIng_Jsonclick = "";
			edtDesFteIng_Enabled = 1;
			edtClasFteIng_Jsonclick = "";
			edtClasFteIng_Enabled = 1;
			bttBtn_get_Enabled = 1;
			bttBtn_get_Visible = 1;
			edtCveFteIng_Jsonclick = "";
			edtCveFteIng_Enabled = 1;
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
			// Sets how the message list shows its messages, using mode 1.
			context.GX_msglist.DisplayMode = (short)(1);
		}

		/// <summary>
		/// Has no statements, so the call at the end of Valid_Cveftemt has no effect.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Runs once a key has been loaded on screen. It checks that the CveFteMT parent exists,
		/// puts focus on the first data field, and then runs the non-modal and modal standalone
		/// rules, in that order.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			// Clears any earlier confirmation before the screen is checked again.
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			// Cursor 22 looks up the parent row for A1CveFteMT. Status 101 means no row was found,
			// which raises a ForeignKeyNotFound error tied to CVEFTEMT.
			pr_default.execute(22, new Object[] {A1CveFteMT});
			if ( (pr_default.getStatus(22) == 101) )
			{
				AnyError1 = 1;
				GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				// Focus goes to the key field and is also sent to the client, so the browser moves
				// to the field that failed.
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The cursor is closed whether or not the row was found, which frees it for the next
			// use of cursor 22.
			pr_default.close(22);
			// Focus is set to the ClasFteIng field and sent to the client.
			GX_FocusControl = edtClasFteIng_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Validates the CveFteMT field from the client. It receives the key and four related
		/// codes, checks each one with its own cursor, and writes the collected messages back as a
		/// JSON response.
		/// </summary>
		public void Valid_Cveftemt( string GX_Parm1 ,
								    string GX_Parm2 ,
								    string GX_Parm3 ,
								    string GX_Parm4 ,
								    string GX_Parm5 )
		{
			// The four related codes are copied into the record with their n-flags cleared. The
			// flags are passed to the lookups below together with the values.
			A1CveFteMT = GX_Parm1;
			A377CFDIClaveProdServID = GX_Parm2;
			n377CFDIClaveProdServID = false;
			A384CFDIClaveUnidadID = GX_Parm3;
			n384CFDIClaveUnidadID = false;
			A455FteIngresoCveTpoFteFin = GX_Parm4;
			n455FteIngresoCveTpoFteFin = false;
			A460FteIngresoCveFondoFin = GX_Parm5;
			n460FteIngresoCveFondoFin = false;
			// Same parent check as in AfterKeyLoadScreen, but focus is only stored here and not
			// sent through the AJAX response.
			pr_default.execute(22, new Object[] {A1CveFteMT});
			if ( (pr_default.getStatus(22) == 101) )
			{
				AnyError1 = 1;
				GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
			}
			pr_default.close(22);
			// Cursors 23 to 26 each look up a row keyed by A1CveFteMT and one related code, with
			// that code's n-flag passed alongside. Each cursor is closed before the next one runs.
			pr_default.execute(23, new Object[] {A1CveFteMT, n377CFDIClaveProdServID, A377CFDIClaveProdServID});
			if ( (pr_default.getStatus(23) == 101) )
			{
				// A missing row only counts as an error when both the key and the related code
				// contain something other than spaces. For example, a blank CFDIClaveProdServID
				// with a valid key returns status 101 but adds no message.
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || String.IsNullOrEmpty(StringUtil.RTrim( A377CFDIClaveProdServID))) ) )
				{
					AnyError1 = 1;
					// Besides the shared AnyError and AnyError1 flags, each failed lookup sets its
					// own flag (AnyError377, AnyError384, AnyError455, AnyError460), so the
					// failing relation can be told apart.
					AnyError377 = 1;
					GX_msglist.addItem("No existe 'CFDIClave Prod Serv'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
				}
			}
			pr_default.close(23);
			// Checks the unit code with cursor 24, using the same blank-value rule as the previous
			// check.
			pr_default.execute(24, new Object[] {A1CveFteMT, n384CFDIClaveUnidadID, A384CFDIClaveUnidadID});
			if ( (pr_default.getStatus(24) == 101) )
			{
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || String.IsNullOrEmpty(StringUtil.RTrim( A384CFDIClaveUnidadID))) ) )
				{
					AnyError1 = 1;
					AnyError384 = 1;
					GX_msglist.addItem("No existe 'CFDIClave Unidad'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
				}
			}
			pr_default.close(24);
			// Checks the financing-source type with cursor 25, using the same rule.
			pr_default.execute(25, new Object[] {A1CveFteMT, n455FteIngresoCveTpoFteFin, A455FteIngresoCveTpoFteFin});
			if ( (pr_default.getStatus(25) == 101) )
			{
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || String.IsNullOrEmpty(StringUtil.RTrim( A455FteIngresoCveTpoFteFin))) ) )
				{
					AnyError1 = 1;
					AnyError455 = 1;
					GX_msglist.addItem("No existe 'Fuente de financiamiento'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
				}
			}
			pr_default.close(25);
			// Checks the financing fund with cursor 26, using the same rule.
			pr_default.execute(26, new Object[] {A1CveFteMT, n460FteIngresoCveFondoFin, A460FteIngresoCveFondoFin});
			if ( (pr_default.getStatus(26) == 101) )
			{
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || String.IsNullOrEmpty(StringUtil.RTrim( A460FteIngresoCveFondoFin))) ) )
				{
					AnyError1 = 1;
					AnyError460 = 1;
					GX_msglist.addItem("No existe 'Fondo de financiamiento'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
				}
			}
			pr_default.close(26);
			dynload_actions( ) ;
			// The whole message list, with every error added above, is turned into JavaScript
			// source and added to isValidOutput. That list is then written to the response as one
			// JSON string.
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			// Marks the response as JSON so the client reads the body as data and not as HTML.
			wbTemp = context.ResponseContentType("application/json");
		}

	}

}
