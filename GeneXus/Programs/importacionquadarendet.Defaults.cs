/*
 * Sets up the defaults and helper steps of a web page that edits one detail record, keyed by a
 * parent import id and its own detail id. initialize_properties runs init_default_properties
 * first, so every control has its internal name before the form caption, the toolbar flags and the
 * field flags are set. define_styles and include_jscripts register the stylesheet and scripts the
 * page loads. AfterKeyLoadScreen and Valid_Importacionquadarenid both run cursor 13 on pr_default
 * to check that the parent import exists, and both set AnyError580 and AnyError when it does not.
 * The first runs once the key is loaded and moves focus on to the employee field. The second
 * answers an ajax check from the browser with a JSON reply.
 */
using System;
using System.Web.UI;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class importacionquadarendet: GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets both key parts to 0. After each one is set, ajax_rsp_assign_attri sends it to the
		/// browser so the client copy matches the server field. Str formats the value with a width
		/// of 6 and no decimals, and LTrim drops any leading blanks from that text, so a 0 key is
		/// sent as "0". The two parts are sent under the same names the page uses for these
		/// attributes.
		/// </summary>
		protected void InitAll1M57( )
		{
			A580ImportacionQuadarenId = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("",false, "A580ImportacionQuadarenId", StringUtil.LTrim(StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
			A621ImportacionQuadarenDetId = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("",false, "A621ImportacionQuadarenDetId", StringUtil.LTrim(StringUtil.Str( (decimal)(A621ImportacionQuadarenDetId), 6, 0)));
			// The other fields are reset in InitializeNonKey1M57, which runs only after both key
			// parts hold 0.
			InitializeNonKey1M57( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

      /// <summary>
      /// Adds the theme stylesheet, then every script path listed in Form.Jscriptsrc. The list is
      /// read with 1-based indexes from 1 to Count inclusive. With three entries, items 1, 2 and 3
      /// are added and the loop stops when idxLst reaches 4. With an empty list the loop body never
      /// runs.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         // idxLst is a field, not a local, so after the loop it keeps the value Count + 1 until
         // other code changes it.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // RTrim removes trailing blanks from each path before it is registered. The cast to
            // string assumes every list entry is a string.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?1630091");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Registers the message script before the page's own script, so the scripts are added in
      /// that order.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?58720");
         context.AddJavascriptSource("importacionquadarendet.js", "?1630091");
      }

      /// <summary>
      /// These internal names are the control ids that the page, its script and the ajax replies
      /// refer to. Other code in this class repeats some of them as literals. For example,
      /// "IMPORTACIONQUADARENID" is passed to GX_msglist.addItem as the control for the
      /// missing-parent error. A rename here must be made in those places too.
      /// </summary>
      protected void init_default_properties( )
      {
         // Each toolbar image button has a matching separator control, named with the suffix
         // _SEPARATOR. initialize_properties gives each separator its own visibility flag.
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
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         // Each data field has two controls: a label whose name is TEXTBLOCK followed by the field
         // name, and an edit control with the field name alone. The same pattern runs through all
         // the fields below.
         lblTextblockimportacionquadarenid_Internalname = "TEXTBLOCKIMPORTACIONQUADARENID";
         edtImportacionQuadarenId_Internalname = "IMPORTACIONQUADARENID";
         lblTextblockimportacionquadarendetid_Internalname = "TEXTBLOCKIMPORTACIONQUADARENDETID";
         edtImportacionQuadarenDetId_Internalname = "IMPORTACIONQUADARENDETID";
         lblTextblockempleado_Internalname = "TEXTBLOCKEMPLEADO";
         edtEmpleado_Internalname = "EMPLEADO";
         lblTextblockimportacionquadarendetplaza_Internalname = "TEXTBLOCKIMPORTACIONQUADARENDETPLAZA";
         edtImportacionQuadarenDetPlaza_Internalname = "IMPORTACIONQUADARENDETPLAZA";
         lblTextblockproceso_Internalname = "TEXTBLOCKPROCESO";
         edtProceso_Internalname = "PROCESO";
         lblTextblockrecibo_Internalname = "TEXTBLOCKRECIBO";
         edtRecibo_Internalname = "RECIBO";
         lblTextblockcamposid_Internalname = "TEXTBLOCKCAMPOSID";
         // CAMPOSID is followed by eighty numbered fields, CAMPO1 to CAMPO80. Each one has its own
         // label and edit control and a matching Jsonclick and Enabled pair in
         // initialize_properties.
         edtCamposID_Internalname = "CAMPOSID";
         lblTextblockcampo1_Internalname = "TEXTBLOCKCAMPO1";
         edtCampo1_Internalname = "CAMPO1";
         lblTextblockcampo2_Internalname = "TEXTBLOCKCAMPO2";
         edtCampo2_Internalname = "CAMPO2";
         lblTextblockcampo3_Internalname = "TEXTBLOCKCAMPO3";
         edtCampo3_Internalname = "CAMPO3";
         lblTextblockcampo4_Internalname = "TEXTBLOCKCAMPO4";
         edtCampo4_Internalname = "CAMPO4";
         lblTextblockcampo5_Internalname = "TEXTBLOCKCAMPO5";
         edtCampo5_Internalname = "CAMPO5";
         lblTextblockcampo6_Internalname = "TEXTBLOCKCAMPO6";
         edtCampo6_Internalname = "CAMPO6";
         lblTextblockcampo7_Internalname = "TEXTBLOCKCAMPO7";
         edtCampo7_Internalname = "CAMPO7";
         lblTextblockcampo8_Internalname = "TEXTBLOCKCAMPO8";
         edtCampo8_Internalname = "CAMPO8";
         lblTextblockcampo9_Internalname = "TEXTBLOCKCAMPO9";
         edtCampo9_Internalname = "CAMPO9";
         lblTextblockcampo10_Internalname = "TEXTBLOCKCAMPO10";
         edtCampo10_Internalname = "CAMPO10";
         lblTextblockcampo11_Internalname = "TEXTBLOCKCAMPO11";
         edtCampo11_Internalname = "CAMPO11";
         lblTextblockcampo12_Internalname = "TEXTBLOCKCAMPO12";
         edtCampo12_Internalname = "CAMPO12";
         lblTextblockcampo13_Internalname = "TEXTBLOCKCAMPO13";
         edtCampo13_Internalname = "CAMPO13";
         lblTextblockcampo14_Internalname = "TEXTBLOCKCAMPO14";
         edtCampo14_Internalname = "CAMPO14";
         lblTextblockcampo15_Internalname = "TEXTBLOCKCAMPO15";
         edtCampo15_Internalname = "CAMPO15";
         lblTextblockcampo16_Internalname = "TEXTBLOCKCAMPO16";
         edtCampo16_Internalname = "CAMPO16";
         lblTextblockcampo17_Internalname = "TEXTBLOCKCAMPO17";
         edtCampo17_Internalname = "CAMPO17";
         lblTextblockcampo18_Internalname = "TEXTBLOCKCAMPO18";
         edtCampo18_Internalname = "CAMPO18";
         lblTextblockcampo19_Internalname = "TEXTBLOCKCAMPO19";
         edtCampo19_Internalname = "CAMPO19";
         lblTextblockcampo20_Internalname = "TEXTBLOCKCAMPO20";
         edtCampo20_Internalname = "CAMPO20";
         lblTextblockcampo21_Internalname = "TEXTBLOCKCAMPO21";
         edtCampo21_Internalname = "CAMPO21";
         lblTextblockcampo22_Internalname = "TEXTBLOCKCAMPO22";
         edtCampo22_Internalname = "CAMPO22";
         lblTextblockcampo23_Internalname = "TEXTBLOCKCAMPO23";
         edtCampo23_Internalname = "CAMPO23";
         lblTextblockcampo24_Internalname = "TEXTBLOCKCAMPO24";
         edtCampo24_Internalname = "CAMPO24";
         lblTextblockcampo25_Internalname = "TEXTBLOCKCAMPO25";
         edtCampo25_Internalname = "CAMPO25";
         lblTextblockcampo26_Internalname = "TEXTBLOCKCAMPO26";
         edtCampo26_Internalname = "CAMPO26";
         lblTextblockcampo27_Internalname = "TEXTBLOCKCAMPO27";
         edtCampo27_Internalname = "CAMPO27";
         lblTextblockcampo28_Internalname = "TEXTBLOCKCAMPO28";
         edtCampo28_Internalname = "CAMPO28";
         lblTextblockcampo29_Internalname = "TEXTBLOCKCAMPO29";
         edtCampo29_Internalname = "CAMPO29";
         lblTextblockcampo30_Internalname = "TEXTBLOCKCAMPO30";
         edtCampo30_Internalname = "CAMPO30";
         lblTextblockcampo31_Internalname = "TEXTBLOCKCAMPO31";
         edtCampo31_Internalname = "CAMPO31";
         lblTextblockcampo32_Internalname = "TEXTBLOCKCAMPO32";
         edtCampo32_Internalname = "CAMPO32";
         lblTextblockcampo33_Internalname = "TEXTBLOCKCAMPO33";
         edtCampo33_Internalname = "CAMPO33";
         lblTextblockcampo34_Internalname = "TEXTBLOCKCAMPO34";
         edtCampo34_Internalname = "CAMPO34";
         lblTextblockcampo35_Internalname = "TEXTBLOCKCAMPO35";
         edtCampo35_Internalname = "CAMPO35";
         lblTextblockcampo36_Internalname = "TEXTBLOCKCAMPO36";
         edtCampo36_Internalname = "CAMPO36";
         lblTextblockcampo37_Internalname = "TEXTBLOCKCAMPO37";
         edtCampo37_Internalname = "CAMPO37";
         lblTextblockcampo38_Internalname = "TEXTBLOCKCAMPO38";
         edtCampo38_Internalname = "CAMPO38";
         lblTextblockcampo39_Internalname = "TEXTBLOCKCAMPO39";
         edtCampo39_Internalname = "CAMPO39";
         lblTextblockcampo40_Internalname = "TEXTBLOCKCAMPO40";
         edtCampo40_Internalname = "CAMPO40";
         lblTextblockcampo41_Internalname = "TEXTBLOCKCAMPO41";
         edtCampo41_Internalname = "CAMPO41";
         lblTextblockcampo42_Internalname = "TEXTBLOCKCAMPO42";
         edtCampo42_Internalname = "CAMPO42";
         lblTextblockcampo43_Internalname = "TEXTBLOCKCAMPO43";
         edtCampo43_Internalname = "CAMPO43";
         lblTextblockcampo44_Internalname = "TEXTBLOCKCAMPO44";
         edtCampo44_Internalname = "CAMPO44";
         lblTextblockcampo45_Internalname = "TEXTBLOCKCAMPO45";
         edtCampo45_Internalname = "CAMPO45";
         lblTextblockcampo46_Internalname = "TEXTBLOCKCAMPO46";
         edtCampo46_Internalname = "CAMPO46";
         lblTextblockcampo47_Internalname = "TEXTBLOCKCAMPO47";
         edtCampo47_Internalname = "CAMPO47";
         lblTextblockcampo48_Internalname = "TEXTBLOCKCAMPO48";
         edtCampo48_Internalname = "CAMPO48";
         lblTextblockcampo49_Internalname = "TEXTBLOCKCAMPO49";
         edtCampo49_Internalname = "CAMPO49";
         lblTextblockcampo50_Internalname = "TEXTBLOCKCAMPO50";
         edtCampo50_Internalname = "CAMPO50";
         lblTextblockcampo51_Internalname = "TEXTBLOCKCAMPO51";
         edtCampo51_Internalname = "CAMPO51";
         lblTextblockcampo52_Internalname = "TEXTBLOCKCAMPO52";
         edtCampo52_Internalname = "CAMPO52";
         lblTextblockcampo53_Internalname = "TEXTBLOCKCAMPO53";
         edtCampo53_Internalname = "CAMPO53";
         lblTextblockcampo54_Internalname = "TEXTBLOCKCAMPO54";
         edtCampo54_Internalname = "CAMPO54";
         lblTextblockcampo55_Internalname = "TEXTBLOCKCAMPO55";
         edtCampo55_Internalname = "CAMPO55";
         lblTextblockcampo56_Internalname = "TEXTBLOCKCAMPO56";
         edtCampo56_Internalname = "CAMPO56";
         lblTextblockcampo57_Internalname = "TEXTBLOCKCAMPO57";
         edtCampo57_Internalname = "CAMPO57";
         lblTextblockcampo58_Internalname = "TEXTBLOCKCAMPO58";
         edtCampo58_Internalname = "CAMPO58";
         lblTextblockcampo59_Internalname = "TEXTBLOCKCAMPO59";
         edtCampo59_Internalname = "CAMPO59";
         lblTextblockcampo60_Internalname = "TEXTBLOCKCAMPO60";
         edtCampo60_Internalname = "CAMPO60";
         lblTextblockcampo61_Internalname = "TEXTBLOCKCAMPO61";
         edtCampo61_Internalname = "CAMPO61";
         lblTextblockcampo62_Internalname = "TEXTBLOCKCAMPO62";
         edtCampo62_Internalname = "CAMPO62";
         lblTextblockcampo63_Internalname = "TEXTBLOCKCAMPO63";
         edtCampo63_Internalname = "CAMPO63";
         lblTextblockcampo64_Internalname = "TEXTBLOCKCAMPO64";
         edtCampo64_Internalname = "CAMPO64";
         lblTextblockcampo65_Internalname = "TEXTBLOCKCAMPO65";
         edtCampo65_Internalname = "CAMPO65";
         lblTextblockcampo66_Internalname = "TEXTBLOCKCAMPO66";
         edtCampo66_Internalname = "CAMPO66";
         lblTextblockcampo67_Internalname = "TEXTBLOCKCAMPO67";
         edtCampo67_Internalname = "CAMPO67";
         lblTextblockcampo68_Internalname = "TEXTBLOCKCAMPO68";
         edtCampo68_Internalname = "CAMPO68";
         lblTextblockcampo69_Internalname = "TEXTBLOCKCAMPO69";
         edtCampo69_Internalname = "CAMPO69";
         lblTextblockcampo70_Internalname = "TEXTBLOCKCAMPO70";
         edtCampo70_Internalname = "CAMPO70";
         lblTextblockcampo71_Internalname = "TEXTBLOCKCAMPO71";
         edtCampo71_Internalname = "CAMPO71";
         lblTextblockcampo72_Internalname = "TEXTBLOCKCAMPO72";
         edtCampo72_Internalname = "CAMPO72";
         lblTextblockcampo73_Internalname = "TEXTBLOCKCAMPO73";
         edtCampo73_Internalname = "CAMPO73";
         lblTextblockcampo74_Internalname = "TEXTBLOCKCAMPO74";
         edtCampo74_Internalname = "CAMPO74";
         lblTextblockcampo75_Internalname = "TEXTBLOCKCAMPO75";
         edtCampo75_Internalname = "CAMPO75";
         lblTextblockcampo76_Internalname = "TEXTBLOCKCAMPO76";
         edtCampo76_Internalname = "CAMPO76";
         lblTextblockcampo77_Internalname = "TEXTBLOCKCAMPO77";
         edtCampo77_Internalname = "CAMPO77";
         lblTextblockcampo78_Internalname = "TEXTBLOCKCAMPO78";
         edtCampo78_Internalname = "CAMPO78";
         lblTextblockcampo79_Internalname = "TEXTBLOCKCAMPO79";
         edtCampo79_Internalname = "CAMPO79";
         lblTextblockcampo80_Internalname = "TEXTBLOCKCAMPO80";
         edtCampo80_Internalname = "CAMPO80";
         lblTextblockimportacionquadarendettotalpagado_Internalname = "TEXTBLOCKIMPORTACIONQUADARENDETTOTALPAGADO";
         edtImportacionQuadarenDetTotalPagado_Internalname = "IMPORTACIONQUADARENDETTOTALPAGADO";
         lblTextblockimportacionquadarendetnumaniosser_Internalname = "TEXTBLOCKIMPORTACIONQUADARENDETNUMANIOSSER";
         edtImportacionQuadarenDetNumAniosSer_Internalname = "IMPORTACIONQUADARENDETNUMANIOSSER";
         lblTextblockimportacionquadarendetusmo_Internalname = "TEXTBLOCKIMPORTACIONQUADARENDETUSMO";
         edtImportacionQuadarenDetUSMO_Internalname = "IMPORTACIONQUADARENDETUSMO";
         lblTextblockimportacionquadarendetingresoacu_Internalname = "TEXTBLOCKIMPORTACIONQUADARENDETINGRESOACU";
         edtImportacionQuadarenDetIngresoAcu_Internalname = "IMPORTACIONQUADARENDETINGRESOACU";
         lblTextblockimportacionquadarendetingresonoacu_Internalname = "TEXTBLOCKIMPORTACIONQUADARENDETINGRESONOACU";
         edtImportacionQuadarenDetIngresoNoAcu_Internalname = "IMPORTACIONQUADARENDETINGRESONOACU";
         // TABLE2 holds the data fields, TABLE1 holds the three text buttons, and GROUPDATA and
         // TABLEMAIN enclose them, going by where each name is assigned in this list.
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         // The form itself gets the internal name FORM, set last after all its controls.
         Form.Internalname = "FORM";
      }

		/// <summary>
		/// Must call init_default_properties before any other code reads a control's internal name.
		/// The rest is plain assignments, so their order among themselves does not matter.
		/// </summary>
		public override void initialize_properties( )
		{
			init_default_properties();
			// The header HTML and the background are cleared, the back colour is set to 0xFFFFFF
			// (white in RGB), and the caption is set to the fixed text shown on the form.
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Importacion Quadaren Det";
			// Of the toolbar image buttons, only delete2 and enter2 also get an Enabled flag. The
			// others and all their separators get only a Visible flag, set to 1 here.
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
			// Every edit field gets an empty Jsonclick and an Enabled flag of 1. The assignments
			// run from the last field back to the first key part, which has no effect because each
			// is independent.
			edtImportacionQuadarenDetIngresoNoAcu_Jsonclick = "";
			edtImportacionQuadarenDetIngresoNoAcu_Enabled = 1;
			edtImportacionQuadarenDetIngresoAcu_Jsonclick = "";
			edtImportacionQuadarenDetIngresoAcu_Enabled = 1;
			edtImportacionQuadarenDetUSMO_Jsonclick = "";
			edtImportacionQuadarenDetUSMO_Enabled = 1;
			edtImportacionQuadarenDetNumAniosSer_Jsonclick = "";
			edtImportacionQuadarenDetNumAniosSer_Enabled = 1;
			edtImportacionQuadarenDetTotalPagado_Jsonclick = "";
			edtImportacionQuadarenDetTotalPagado_Enabled = 1;
			edtCampo80_Jsonclick = "";
			edtCampo80_Enabled = 1;
			edtCampo79_Jsonclick = "";
			edtCampo79_Enabled = 1;
			edtCampo78_Jsonclick = "";
			edtCampo78_Enabled = 1;
			edtCampo77_Jsonclick = "";
			edtCampo77_Enabled = 1;
			edtCampo76_Jsonclick = "";
			edtCampo76_Enabled = 1;
			edtCampo75_Jsonclick = "";
			edtCampo75_Enabled = 1;
			edtCampo74_Jsonclick = "";
			edtCampo74_Enabled = 1;
			edtCampo73_Jsonclick = "";
			edtCampo73_Enabled = 1;
			edtCampo72_Jsonclick = "";
			edtCampo72_Enabled = 1;
			edtCampo71_Jsonclick = "";
			edtCampo71_Enabled = 1;
			edtCampo70_Jsonclick = "";
			edtCampo70_Enabled = 1;
			edtCampo69_Jsonclick = "";
			edtCampo69_Enabled = 1;
			edtCampo68_Jsonclick = "";
			edtCampo68_Enabled = 1;
			edtCampo67_Jsonclick = "";
			edtCampo67_Enabled = 1;
			edtCampo66_Jsonclick = "";
			edtCampo66_Enabled = 1;
			edtCampo65_Jsonclick = "";
			edtCampo65_Enabled = 1;
			edtCampo64_Jsonclick = "";
			edtCampo64_Enabled = 1;
			edtCampo63_Jsonclick = "";
			edtCampo63_Enabled = 1;
			edtCampo62_Jsonclick = "";
			edtCampo62_Enabled = 1;
			edtCampo61_Jsonclick = "";
			edtCampo61_Enabled = 1;
			edtCampo60_Jsonclick = "";
			edtCampo60_Enabled = 1;
			edtCampo59_Jsonclick = "";
			edtCampo59_Enabled = 1;
			edtCampo58_Jsonclick = "";
			edtCampo58_Enabled = 1;
			edtCampo57_Jsonclick = "";
			edtCampo57_Enabled = 1;
			edtCampo56_Jsonclick = "";
			edtCampo56_Enabled = 1;
			edtCampo55_Jsonclick = "";
			edtCampo55_Enabled = 1;
			edtCampo54_Jsonclick = "";
			edtCampo54_Enabled = 1;
			edtCampo53_Jsonclick = "";
			edtCampo53_Enabled = 1;
			edtCampo52_Jsonclick = "";
			edtCampo52_Enabled = 1;
			edtCampo51_Jsonclick = "";
			edtCampo51_Enabled = 1;
			edtCampo50_Jsonclick = "";
			edtCampo50_Enabled = 1;
			edtCampo49_Jsonclick = "";
			edtCampo49_Enabled = 1;
			edtCampo48_Jsonclick = "";
			edtCampo48_Enabled = 1;
			edtCampo47_Jsonclick = "";
			edtCampo47_Enabled = 1;
			edtCampo46_Jsonclick = "";
			edtCampo46_Enabled = 1;
			edtCampo45_Jsonclick = "";
			edtCampo45_Enabled = 1;
			edtCampo44_Jsonclick = "";
			edtCampo44_Enabled = 1;
			edtCampo43_Jsonclick = "";
			edtCampo43_Enabled = 1;
			edtCampo42_Jsonclick = "";
			edtCampo42_Enabled = 1;
			edtCampo41_Jsonclick = "";
			edtCampo41_Enabled = 1;
			edtCampo40_Jsonclick = "";
			edtCampo40_Enabled = 1;
			edtCampo39_Jsonclick = "";
			edtCampo39_Enabled = 1;
			edtCampo38_Jsonclick = "";
			edtCampo38_Enabled = 1;
			edtCampo37_Jsonclick = "";
			edtCampo37_Enabled = 1;
			edtCampo36_Jsonclick = "";
			edtCampo36_Enabled = 1;
			edtCampo35_Jsonclick = "";
			edtCampo35_Enabled = 1;
			edtCampo34_Jsonclick = "";
			edtCampo34_Enabled = 1;
			edtCampo33_Jsonclick = "";
			edtCampo33_Enabled = 1;
			edtCampo32_Jsonclick = "";
			edtCampo32_Enabled = 1;
			edtCampo31_Jsonclick = "";
			edtCampo31_Enabled = 1;
			edtCampo30_Jsonclick = "";
			edtCampo30_Enabled = 1;
			edtCampo29_Jsonclick = "";
			edtCampo29_Enabled = 1;
			edtCampo28_Jsonclick = "";
			edtCampo28_Enabled = 1;
			edtCampo27_Jsonclick = "";
			edtCampo27_Enabled = 1;
			edtCampo26_Jsonclick = "";
			edtCampo26_Enabled = 1;
			edtCampo25_Jsonclick = "";
			edtCampo25_Enabled = 1;
			edtCampo24_Jsonclick = "";
			edtCampo24_Enabled = 1;
			edtCampo23_Jsonclick = "";
			edtCampo23_Enabled = 1;
			edtCampo22_Jsonclick = "";
			edtCampo22_Enabled = 1;
			edtCampo21_Jsonclick = "";
			edtCampo21_Enabled = 1;
			edtCampo20_Jsonclick = "";
			edtCampo20_Enabled = 1;
			edtCampo19_Jsonclick = "";
			edtCampo19_Enabled = 1;
			edtCampo18_Jsonclick = "";
			edtCampo18_Enabled = 1;
			edtCampo17_Jsonclick = "";
			edtCampo17_Enabled = 1;
			edtCampo16_Jsonclick = "";
			edtCampo16_Enabled = 1;
			edtCampo15_Jsonclick = "";
			edtCampo15_Enabled = 1;
			edtCampo14_Jsonclick = "";
			edtCampo14_Enabled = 1;
			edtCampo13_Jsonclick = "";
			edtCampo13_Enabled = 1;
			edtCampo12_Jsonclick = "";
			edtCampo12_Enabled = 1;
			edtCampo11_Jsonclick = "";
			edtCampo11_Enabled = 1;
			edtCampo10_Jsonclick = "";
			edtCampo10_Enabled = 1;
			edtCampo9_Jsonclick = "";
			edtCampo9_Enabled = 1;
			edtCampo8_Jsonclick = "";
			edtCampo8_Enabled = 1;
			edtCampo7_Jsonclick = "";
			edtCampo7_Enabled = 1;
			edtCampo6_Jsonclick = "";
			edtCampo6_Enabled = 1;
			edtCampo5_Jsonclick = "";
			edtCampo5_Enabled = 1;
			edtCampo4_Jsonclick = "";
			edtCampo4_Enabled = 1;
			edtCampo3_Jsonclick = "";
			edtCampo3_Enabled = 1;
			edtCampo2_Jsonclick = "";
			edtCampo2_Enabled = 1;
			edtCampo1_Jsonclick = "";
			edtCampo1_Enabled = 1;
			edtCamposID_Jsonclick = "";
			edtCamposID_Enabled = 1;
			edtRecibo_Jsonclick = "";
			edtRecibo_Enabled = 1;
			edtProceso_Jsonclick = "";
			edtProceso_Enabled = 1;
			edtImportacionQuadarenDetPlaza_Jsonclick = "";
			edtImportacionQuadarenDetPlaza_Enabled = 1;
			edtEmpleado_Jsonclick = "";
			edtEmpleado_Enabled = 1;
			edtImportacionQuadarenDetId_Jsonclick = "";
			edtImportacionQuadarenDetId_Enabled = 1;
			edtImportacionQuadarenId_Jsonclick = "";
			edtImportacionQuadarenId_Enabled = 1;
			// The three text buttons for enter, cancel and delete get only a visibility flag, set
			// to 1.
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			// Sets DisplayMode on the message list that GX_msglist.addItem fills in this class.
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// IsConfirmed is cleared before the key is read again, so any earlier confirmation does
		/// not carry over to the record now loaded.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			// Cursor 13 looks up the parent import by A580ImportacionQuadarenId. This key part
			// must already be set, and the lookup uses whatever value it holds, including 0.
			pr_default.execute(13, new Object[] {A580ImportacionQuadarenId});
			// A status of 101 is the case this code treats as no matching parent, and it raises
			// the ForeignKeyNotFound message. Any other status goes on without an error.
			if ( (pr_default.getStatus(13) == 101) )
			{
				// AnyError580 marks the error against this attribute, and AnyError marks the
				// record as a whole. Neither is cleared in this method, so a later successful
				// lookup here leaves any earlier value in place.
				AnyError580 = 1;
				// The fourth argument ties the message to the control with the internal name
				// IMPORTACIONQUADARENID, so the browser can show the error next to that field.
				GX_msglist.addItem("No existe 'Importacion Quadaren'.", "ForeignKeyNotFound", 1, "IMPORTACIONQUADARENID");
				AnyError = 1;
				// Focus is pointed at the parent id field, and the new focus is sent to the
				// browser at once.
				GX_FocusControl = edtImportacionQuadarenId_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("",false, "GX_FocusControl", GX_FocusControl);
			}
			// The cursor is closed on both paths. Valid_Importacionquadarenid opens the same
			// cursor 13, so leaving it open here would leave it open for that call.
			pr_default.close(13);
			// Runs on both paths. After a failed lookup, the focus sent last is EMPLEADO, which
			// replaces the IMPORTACIONQUADARENID focus sent just above.
			GX_FocusControl = edtEmpleado_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("",false, "GX_FocusControl", GX_FocusControl);
			// The standalone steps run last, after the parent check and the focus change, and
			// standaloneNotModal comes before standaloneModal.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Handles an ajax check of the parent id typed in the browser. GX_Parm1 overwrites
		/// A580ImportacionQuadarenId before the lookup, so the check always runs against the value
		/// just sent in.
		/// </summary>
		public void Valid_Importacionquadarenid( int GX_Parm1 )
		{
			A580ImportacionQuadarenId = GX_Parm1;
			// Uses the same cursor 13 and the same status 101 test as AfterKeyLoadScreen, so both
			// places agree on what counts as a missing parent.
			pr_default.execute(13, new Object[] {A580ImportacionQuadarenId});
			if ( (pr_default.getStatus(13) == 101) )
			{
				// Sets the same two error flags and the same message, bound to
				// IMPORTACIONQUADARENID, as the check in AfterKeyLoadScreen.
				AnyError580 = 1;
				GX_msglist.addItem("No existe 'Importacion Quadaren'.", "ForeignKeyNotFound", 1, "IMPORTACIONQUADARENID");
				AnyError = 1;
				// Unlike AfterKeyLoadScreen, this path does not send the focus change with
				// ajax_rsp_assign_attri. The browser learns of the error only through the messages
				// added to the reply below.
				GX_FocusControl = edtImportacionQuadarenId_Internalname;
			}
			pr_default.close(13);
			// dynload_actions runs after the cursor is closed and before the reply is built. With
			// its empty body it adds nothing to the reply.
			dynload_actions( ) ;
			// The message list, with the ForeignKeyNotFound entry if one was added, is turned into
			// script source and added to isValidOutput. The whole collection is then written to
			// the response as one JSON string.
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			// Marks the response as JSON so the browser's ajax handler reads the body as data. The
			// value returned is kept in wbTemp.
			wbTemp = context.ResponseContentType( "application/json");
		}
	}
}
