/*
 * Backs a single-record web form for detail rows tied to a header record: it resets the record's
 * fields, names and enables the form's controls, loads styles and scripts, and checks that the
 * header exists. InitAll1O59 zeroes both key ids and then calls InitializeNonKey1O59, so a full
 * reset always clears keys first and every other field after. Each reset value is also pushed to
 * the Ajax response, so the browser copy stays in step with the server fields.
 * initialize_properties must run init_default_properties first, because later code such as focus
 * handling refers to the internal control names it assigns. AfterKeyLoadScreen and
 * Valid_Importaencabezado1id share cursor 13 and open and close it in the same way to look up the
 * header id.
 */
namespace GeneXus.Programs {
	using System;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Http;
	using GeneXus.Http.Client;
	using GeneXus.IO;
	using GeneXus.Images;
	using GeneXus.Procedure;
	using GeneXus.Metadata;
	using GeneXus.Search;
	public partial class importadetalle2 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Rendering is handed to Draw; nothing is written to the page here.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			Draw();
		}
		/// <summary>
		/// Posted events are handed to Process, so this override adds no handling of its own.
		/// </summary>
		public override void DispatchEvents( )
		{
			Process();
		}
		/// <summary>
		/// Always reports that the form has an Enter event, whatever the state of the record.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}
		public override string GetPgmname( )
		{
			return "ImportaDetalle2" ;
		}
		public override string GetPgmdesc( )
		{
			return "Importa Detalle2" ;
		}
		public override GXWebForm GetForm( )
		{
			return Form ;
		}
		/// <summary>
		/// The link is built from the page's own name through formatLink, so any prefix that
		/// formatLink adds is included.
		/// </summary>
		public override string GetSelfLink( )
		{
			return formatLink("importadetalle2.aspx") ;
		}
		/// <summary>
		/// Resets every non-key field to its empty value. Each field follows the same four steps:
		/// set the default, clear its null flag, send the value to the client, then recompute the
		/// flag from the value. Every default here is "" or 0, so every n flag ends up true after
		/// this method. For example, A752ImportaDetalleNumPlaza = 0 makes
		/// n752ImportaDetalleNumPlaza true.
		/// </summary>
		protected void InitializeNonKey1O59( )
		{
			A751ImportaDetalleNumEmpleado = "";
			n751ImportaDetalleNumEmpleado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A751ImportaDetalleNumEmpleado", A751ImportaDetalleNumEmpleado);
			// RTrim runs before the empty check, so a string made only of trailing blanks would
			// also count as null. A plain "" counts as null too.
			n751ImportaDetalleNumEmpleado = ((string.IsNullOrEmpty(StringUtil.RTrim( A751ImportaDetalleNumEmpleado))) ? true : false);
			A752ImportaDetalleNumPlaza = 0;
			n752ImportaDetalleNumPlaza = false;
			// Integer fields are sent as Str(value, 6, 0), which gives width 6 and no decimals.
			// LTrim then strips the left padding, so 0 reaches the client as "0".
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A752ImportaDetalleNumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A752ImportaDetalleNumPlaza), 6, 0)));
			n752ImportaDetalleNumPlaza = ((0==A752ImportaDetalleNumPlaza) ? true : false);
			A753ImportaDetalleNumProceso = "";
			n753ImportaDetalleNumProceso = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A753ImportaDetalleNumProceso", A753ImportaDetalleNumProceso);
			n753ImportaDetalleNumProceso = ((string.IsNullOrEmpty(StringUtil.RTrim( A753ImportaDetalleNumProceso))) ? true : false);
			A754ImportaDetalleTipoMov = "";
			n754ImportaDetalleTipoMov = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A754ImportaDetalleTipoMov", A754ImportaDetalleTipoMov);
			n754ImportaDetalleTipoMov = ((string.IsNullOrEmpty(StringUtil.RTrim( A754ImportaDetalleTipoMov))) ? true : false);
			A755ImportaDetalleTipoSat = "";
			n755ImportaDetalleTipoSat = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A755ImportaDetalleTipoSat", A755ImportaDetalleTipoSat);
			n755ImportaDetalleTipoSat = ((string.IsNullOrEmpty(StringUtil.RTrim( A755ImportaDetalleTipoSat))) ? true : false);
			A756ImportaDetalleClave = "";
			n756ImportaDetalleClave = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A756ImportaDetalleClave", A756ImportaDetalleClave);
			n756ImportaDetalleClave = ((string.IsNullOrEmpty(StringUtil.RTrim( A756ImportaDetalleClave))) ? true : false);
			A757ImportaDetalleConcepto = "";
			n757ImportaDetalleConcepto = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A757ImportaDetalleConcepto", A757ImportaDetalleConcepto);
			n757ImportaDetalleConcepto = ((string.IsNullOrEmpty(StringUtil.RTrim( A757ImportaDetalleConcepto))) ? true : false);
			A758ImportaDetalleImporteGravado = 0;
			n758ImportaDetalleImporteGravado = false;
			// Amount fields use width 14 with 2 decimals. After LTrim, a zero amount is sent as
			// "0.00" rather than a padded string.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A758ImportaDetalleImporteGravado", StringUtil.LTrim( StringUtil.Str( A758ImportaDetalleImporteGravado, 14, 2)));
			// The zero check uses decimal 0, so the comparison with the decimal field has no type
			// conversion. An amount of exactly 0.00 is treated as null.
			n758ImportaDetalleImporteGravado = ((Convert.ToDecimal(0)==A758ImportaDetalleImporteGravado) ? true : false);
			A759ImportaDetalleImporteExento = 0;
			n759ImportaDetalleImporteExento = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A759ImportaDetalleImporteExento", StringUtil.LTrim( StringUtil.Str( A759ImportaDetalleImporteExento, 14, 2)));
			n759ImportaDetalleImporteExento = ((Convert.ToDecimal(0)==A759ImportaDetalleImporteExento) ? true : false);
			A760ImportaDetalleHorasExtrasDias = 0;
			n760ImportaDetalleHorasExtrasDias = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A760ImportaDetalleHorasExtrasDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A760ImportaDetalleHorasExtrasDias), 6, 0)));
			n760ImportaDetalleHorasExtrasDias = ((0==A760ImportaDetalleHorasExtrasDias) ? true : false);
			A761ImportaDetalleHorasExtrasTipo = "";
			n761ImportaDetalleHorasExtrasTipo = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A761ImportaDetalleHorasExtrasTipo", A761ImportaDetalleHorasExtrasTipo);
			n761ImportaDetalleHorasExtrasTipo = ((string.IsNullOrEmpty(StringUtil.RTrim( A761ImportaDetalleHorasExtrasTipo))) ? true : false);
			A762ImportaDetalleHorasExtrasCantidad = 0;
			n762ImportaDetalleHorasExtrasCantidad = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A762ImportaDetalleHorasExtrasCantidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A762ImportaDetalleHorasExtrasCantidad), 6, 0)));
			n762ImportaDetalleHorasExtrasCantidad = ((0==A762ImportaDetalleHorasExtrasCantidad) ? true : false);
			A763ImportaDetalleIncapacidadDias = 0;
			n763ImportaDetalleIncapacidadDias = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A763ImportaDetalleIncapacidadDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A763ImportaDetalleIncapacidadDias), 6, 0)));
			n763ImportaDetalleIncapacidadDias = ((0==A763ImportaDetalleIncapacidadDias) ? true : false);
			A764ImportaDetalleIncapacidadTipo = "";
			n764ImportaDetalleIncapacidadTipo = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A764ImportaDetalleIncapacidadTipo", A764ImportaDetalleIncapacidadTipo);
			n764ImportaDetalleIncapacidadTipo = ((string.IsNullOrEmpty(StringUtil.RTrim( A764ImportaDetalleIncapacidadTipo))) ? true : false);
			A765ImportaDetalleRecibo = "";
			n765ImportaDetalleRecibo = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A765ImportaDetalleRecibo", A765ImportaDetalleRecibo);
			n765ImportaDetalleRecibo = ((string.IsNullOrEmpty(StringUtil.RTrim( A765ImportaDetalleRecibo))) ? true : false);
			A889ImportaDetalle2TotalPagado = 0;
			n889ImportaDetalle2TotalPagado = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A889ImportaDetalle2TotalPagado", StringUtil.LTrim( StringUtil.Str( A889ImportaDetalle2TotalPagado, 14, 2)));
			n889ImportaDetalle2TotalPagado = ((Convert.ToDecimal(0)==A889ImportaDetalle2TotalPagado) ? true : false);
			A890ImportaDetalle2NumAniosSer = 0;
			n890ImportaDetalle2NumAniosSer = false;
			// This field uses width 4 instead of 6, so the client receives at most four characters
			// for it.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A890ImportaDetalle2NumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A890ImportaDetalle2NumAniosSer), 4, 0)));
			n890ImportaDetalle2NumAniosSer = ((0==A890ImportaDetalle2NumAniosSer) ? true : false);
			A891ImportaDetalle2USMO = 0;
			n891ImportaDetalle2USMO = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A891ImportaDetalle2USMO", StringUtil.LTrim( StringUtil.Str( A891ImportaDetalle2USMO, 14, 2)));
			n891ImportaDetalle2USMO = ((Convert.ToDecimal(0)==A891ImportaDetalle2USMO) ? true : false);
			A892ImportaDetalle2IngresoAcu = 0;
			n892ImportaDetalle2IngresoAcu = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A892ImportaDetalle2IngresoAcu", StringUtil.LTrim( StringUtil.Str( A892ImportaDetalle2IngresoAcu, 14, 2)));
			n892ImportaDetalle2IngresoAcu = ((Convert.ToDecimal(0)==A892ImportaDetalle2IngresoAcu) ? true : false);
			A893ImportaDetalle2IngresoNoAcu = 0;
			n893ImportaDetalle2IngresoNoAcu = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A893ImportaDetalle2IngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A893ImportaDetalle2IngresoNoAcu, 14, 2)));
			n893ImportaDetalle2IngresoNoAcu = ((Convert.ToDecimal(0)==A893ImportaDetalle2IngresoNoAcu) ? true : false);
		}

		/// <summary>
		/// Resets the whole record. Both key ids are zeroed and sent to the client before the
		/// non-key fields are cleared. The keys have no null flags, so they are never marked null,
		/// only set to 0.
		/// </summary>
		protected void InitAll1O59( )
		{
			A705ImportaEncabezado1Id = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A705ImportaEncabezado1Id), 6, 0)));
			A750ImportaDetalle2Id = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A750ImportaDetalle2Id", StringUtil.LTrim( StringUtil.Str( (decimal)(A750ImportaDetalle2Id), 6, 0)));
			InitializeNonKey1O59( ) ;
		}

		/// <summary>
		/// Empty: inserting in standalone modal state needs no extra setup.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Registers the theme stylesheet and then every script in Form.Jscriptsrc, each with a
		/// query string added to its file name.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
			idxLst = 1;
			// The collection is read from position 1 to Count inclusive. An empty collection skips
			// the loop and adds only the stylesheet.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?16301384");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds the message script before the page's own script, so the page script can use the
		/// messages already loaded.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?58720");
			context.AddJavascriptSource("importadetalle2.js", "?16301384");
		}

		/// <summary>
		/// Maps each control variable to the fixed internal name the page uses for it in HTML and
		/// Ajax replies. Focus handling and the ajax field assignments depend on these names, so
		/// this must run before them. Each editable field has a paired TEXTBLOCK label name.
		/// </summary>
		protected void init_default_properties( )
		{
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
			lblTextblockimportaencabezado1id_Internalname = "TEXTBLOCKIMPORTAENCABEZADO1ID";
			edtImportaEncabezado1Id_Internalname = "IMPORTAENCABEZADO1ID";
			lblTextblockimportadetalle2id_Internalname = "TEXTBLOCKIMPORTADETALLE2ID";
			edtImportaDetalle2Id_Internalname = "IMPORTADETALLE2ID";
			lblTextblockimportadetallenumempleado_Internalname = "TEXTBLOCKIMPORTADETALLENUMEMPLEADO";
			edtImportaDetalleNumEmpleado_Internalname = "IMPORTADETALLENUMEMPLEADO";
			lblTextblockimportadetallenumplaza_Internalname = "TEXTBLOCKIMPORTADETALLENUMPLAZA";
			edtImportaDetalleNumPlaza_Internalname = "IMPORTADETALLENUMPLAZA";
			lblTextblockimportadetallenumproceso_Internalname = "TEXTBLOCKIMPORTADETALLENUMPROCESO";
			edtImportaDetalleNumProceso_Internalname = "IMPORTADETALLENUMPROCESO";
			lblTextblockimportadetalletipomov_Internalname = "TEXTBLOCKIMPORTADETALLETIPOMOV";
			edtImportaDetalleTipoMov_Internalname = "IMPORTADETALLETIPOMOV";
			lblTextblockimportadetalletiposat_Internalname = "TEXTBLOCKIMPORTADETALLETIPOSAT";
			edtImportaDetalleTipoSat_Internalname = "IMPORTADETALLETIPOSAT";
			lblTextblockimportadetalleclave_Internalname = "TEXTBLOCKIMPORTADETALLECLAVE";
			edtImportaDetalleClave_Internalname = "IMPORTADETALLECLAVE";
			lblTextblockimportadetalleconcepto_Internalname = "TEXTBLOCKIMPORTADETALLECONCEPTO";
			edtImportaDetalleConcepto_Internalname = "IMPORTADETALLECONCEPTO";
			lblTextblockimportadetalleimportegravado_Internalname = "TEXTBLOCKIMPORTADETALLEIMPORTEGRAVADO";
			edtImportaDetalleImporteGravado_Internalname = "IMPORTADETALLEIMPORTEGRAVADO";
			lblTextblockimportadetalleimporteexento_Internalname = "TEXTBLOCKIMPORTADETALLEIMPORTEEXENTO";
			edtImportaDetalleImporteExento_Internalname = "IMPORTADETALLEIMPORTEEXENTO";
			lblTextblockimportadetallehorasextrasdias_Internalname = "TEXTBLOCKIMPORTADETALLEHORASEXTRASDIAS";
			edtImportaDetalleHorasExtrasDias_Internalname = "IMPORTADETALLEHORASEXTRASDIAS";
			lblTextblockimportadetallehorasextrastipo_Internalname = "TEXTBLOCKIMPORTADETALLEHORASEXTRASTIPO";
			edtImportaDetalleHorasExtrasTipo_Internalname = "IMPORTADETALLEHORASEXTRASTIPO";
			lblTextblockimportadetallehorasextrascantidad_Internalname = "TEXTBLOCKIMPORTADETALLEHORASEXTRASCANTIDAD";
			edtImportaDetalleHorasExtrasCantidad_Internalname = "IMPORTADETALLEHORASEXTRASCANTIDAD";
			lblTextblockimportadetalleincapacidaddias_Internalname = "TEXTBLOCKIMPORTADETALLEINCAPACIDADDIAS";
			edtImportaDetalleIncapacidadDias_Internalname = "IMPORTADETALLEINCAPACIDADDIAS";
			lblTextblockimportadetalleincapacidadtipo_Internalname = "TEXTBLOCKIMPORTADETALLEINCAPACIDADTIPO";
			edtImportaDetalleIncapacidadTipo_Internalname = "IMPORTADETALLEINCAPACIDADTIPO";
			lblTextblockimportadetallerecibo_Internalname = "TEXTBLOCKIMPORTADETALLERECIBO";
			edtImportaDetalleRecibo_Internalname = "IMPORTADETALLERECIBO";
			lblTextblockimportadetalle2totalpagado_Internalname = "TEXTBLOCKIMPORTADETALLE2TOTALPAGADO";
			edtImportaDetalle2TotalPagado_Internalname = "IMPORTADETALLE2TOTALPAGADO";
			lblTextblockimportadetalle2numaniosser_Internalname = "TEXTBLOCKIMPORTADETALLE2NUMANIOSSER";
			edtImportaDetalle2NumAniosSer_Internalname = "IMPORTADETALLE2NUMANIOSSER";
			lblTextblockimportadetalle2usmo_Internalname = "TEXTBLOCKIMPORTADETALLE2USMO";
			edtImportaDetalle2USMO_Internalname = "IMPORTADETALLE2USMO";
			lblTextblockimportadetalle2ingresoacu_Internalname = "TEXTBLOCKIMPORTADETALLE2INGRESOACU";
			edtImportaDetalle2IngresoAcu_Internalname = "IMPORTADETALLE2INGRESOACU";
			lblTextblockimportadetalle2ingresonoacu_Internalname = "TEXTBLOCKIMPORTADETALLE2INGRESONOACU";
			edtImportaDetalle2IngresoNoAcu_Internalname = "IMPORTADETALLE2INGRESONOACU";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable1_Internalname = "TABLE1";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			// The form itself is named last, after all of its inner tables and controls.
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Sets up the form's first state. It fills in the internal names first, then blanks the
		/// header HTML and background and sets the caption. It then makes every toolbar image,
		/// separator and button visible, and every edit field enabled with an empty Jsonclick.
		/// </summary>
		public override void initialize_properties( )
		{
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = (int)(0x00FFFFFF);
			Form.Caption = "Importa Detalle2";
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
			edtImportaDetalle2IngresoNoAcu_Jsonclick = "";
			edtImportaDetalle2IngresoNoAcu_Enabled = 1;
			edtImportaDetalle2IngresoAcu_Jsonclick = "";
			edtImportaDetalle2IngresoAcu_Enabled = 1;
			edtImportaDetalle2USMO_Jsonclick = "";
			edtImportaDetalle2USMO_Enabled = 1;
			edtImportaDetalle2NumAniosSer_Jsonclick = "";
			edtImportaDetalle2NumAniosSer_Enabled = 1;
			edtImportaDetalle2TotalPagado_Jsonclick = "";
			edtImportaDetalle2TotalPagado_Enabled = 1;
			edtImportaDetalleRecibo_Jsonclick = "";
			edtImportaDetalleRecibo_Enabled = 1;
			edtImportaDetalleIncapacidadTipo_Jsonclick = "";
			edtImportaDetalleIncapacidadTipo_Enabled = 1;
			edtImportaDetalleIncapacidadDias_Jsonclick = "";
			edtImportaDetalleIncapacidadDias_Enabled = 1;
			edtImportaDetalleHorasExtrasCantidad_Jsonclick = "";
			edtImportaDetalleHorasExtrasCantidad_Enabled = 1;
			edtImportaDetalleHorasExtrasTipo_Jsonclick = "";
			edtImportaDetalleHorasExtrasTipo_Enabled = 1;
			edtImportaDetalleHorasExtrasDias_Jsonclick = "";
			edtImportaDetalleHorasExtrasDias_Enabled = 1;
			edtImportaDetalleImporteExento_Jsonclick = "";
			edtImportaDetalleImporteExento_Enabled = 1;
			edtImportaDetalleImporteGravado_Jsonclick = "";
			edtImportaDetalleImporteGravado_Enabled = 1;
			edtImportaDetalleConcepto_Jsonclick = "";
			edtImportaDetalleConcepto_Enabled = 1;
			edtImportaDetalleClave_Jsonclick = "";
			edtImportaDetalleClave_Enabled = 1;
			edtImportaDetalleTipoSat_Jsonclick = "";
			edtImportaDetalleTipoSat_Enabled = 1;
			edtImportaDetalleTipoMov_Jsonclick = "";
			edtImportaDetalleTipoMov_Enabled = 1;
			edtImportaDetalleNumProceso_Jsonclick = "";
			edtImportaDetalleNumProceso_Enabled = 1;
			edtImportaDetalleNumPlaza_Jsonclick = "";
			edtImportaDetalleNumPlaza_Enabled = 1;
			edtImportaDetalleNumEmpleado_Jsonclick = "";
			edtImportaDetalleNumEmpleado_Enabled = 1;
			edtImportaDetalle2Id_Jsonclick = "";
			edtImportaDetalle2Id_Enabled = 1;
			edtImportaEncabezado1Id_Jsonclick = "";
			edtImportaEncabezado1Id_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		/// <summary>
		/// Empty: no fields are reloaded dynamically. Valid_Importaencabezado1id still calls it so
		/// that this step keeps its place in the validation order.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Runs after the key has been loaded. It clears the confirmation state, runs
		/// getEqualNoModal and then checks the header record through cursor 13.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			pr_default.execute(13, new Object[] {A705ImportaEncabezado1Id});
			// A status of 101 from the cursor means no header row matched
			// A705ImportaEncabezado1Id. In that case the method adds the ForeignKeyNotFound
			// message, raises AnyError and points focus at the header id field.
			if ( (pr_default.getStatus(13) == 101) )
			{
				AnyError705 = 1;
				GX_msglist.addItem("No existe 'Importa Encabezado1'.", "ForeignKeyNotFound", 1, "IMPORTAENCABEZADO1ID");
				AnyError = 1;
				GX_FocusControl = edtImportaEncabezado1Id_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError705 == 0 )
			{
			}
			// The cursor is closed on both paths, whether or not the header was found, so cursor
			// 13 can be reopened on the next check.
			pr_default.close(13);
			// Focus is then set to the employee number field every time. On an error, both focus
			// values are sent, and the employee number field is assigned last.
			GX_FocusControl = edtImportaDetalleNumEmpleado_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			// The non-modal standalone setup runs before the modal one, and only after the header
			// lookup has finished.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Ajax check for a changed header id. It stores the given id, runs the same cursor 13
		/// lookup and replies with JSON instead of HTML.
		/// </summary>
		public void Valid_Importaencabezado1id( int GX_Parm1 )
		{
			A705ImportaEncabezado1Id = GX_Parm1;
			pr_default.execute(13, new Object[] {A705ImportaEncabezado1Id});
			if ( (pr_default.getStatus(13) == 101) )
			{
				AnyError705 = 1;
				GX_msglist.addItem("No existe 'Importa Encabezado1'.", "ForeignKeyNotFound", 1, "IMPORTAENCABEZADO1ID");
				AnyError = 1;
				// Unlike AfterKeyLoadScreen, the focus control is only stored here and is not sent
				// through ajax_rsp_assign_attri.
				GX_FocusControl = edtImportaEncabezado1Id_Internalname;
			}
			if ( AnyError705 == 0 )
			{
			}
			pr_default.close(13);
			dynload_actions( ) ;
			// The message list, including any ForeignKeyNotFound entry, is turned into JavaScript
			// source and added to isValidOutput. The whole collection is then written to the
			// response as a JSON string.
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			// Sets the response content type to application/json, so the client reads the reply as
			// JSON and not as a page.
			wbTemp = context.ResponseContentType( "application/json");
		}
	}
}
