/*
 * Serves a paged web grid of client records from the FECliente table. The records are limited to
 * the CveFteMT value held in the K2B context, and optionally to names that match a filter. The
 * page class names its controls, sets their default captions, tooltips and visibility, and
 * allocates the one-slot buffers that receive each fetched row. Those buffers are handed, in a
 * fixed order, to a DataStoreProvider built over wwcliente__default. That helper assembles the row
 * query and its COUNT(*) companion at run time from the same filter, binds only the parameters
 * that appear in the SQL text, and copies each result column back into its buffer slot.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Security;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Xml.Xsl;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class wwcliente : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Assigns the HTML name string under which each control field is rendered and identified on
      /// the form.
      /// </summary>
      protected void init_default_properties( )
      {
         lblPgmdescriptortextblock_Internalname = "PGMDESCRIPTORTEXTBLOCK";
         tblK2btableactionsleftcontainer_Internalname = "K2BTABLEACTIONSLEFTCONTAINER";
         imgReport_Internalname = "REPORT";
         imgExport_Internalname = "EXPORT";
         imgRefresh_Internalname = "REFRESH";
         imgInsert_Internalname = "INSERT";
         tblK2btableactionsrightcontainer_Internalname = "K2BTABLEACTIONSRIGHTCONTAINER";
         tblK2btableactionsright_Internalname = "K2BTABLEACTIONSRIGHT";
         tblK2btableactionstopcontainer_Internalname = "K2BTABLEACTIONSTOPCONTAINER";
         tblK2btablepgmdescriptioncontent_Internalname = "K2BTABLEPGMDESCRIPTIONCONTENT";
         tblTable2_Internalname = "TABLE2";
         lblTextblockfiltertitle_Internalname = "TEXTBLOCKFILTERTITLE";
         lblK2bfiltertextclientenombre_Internalname = "K2BFILTERTEXTCLIENTENOMBRE";
         edtavClientenombre_Internalname = "vCLIENTENOMBRE";
         tblTable4_Internalname = "TABLE4";
         bttSearchbutton_Internalname = "SEARCHBUTTON";
         tblK2btablefilterscontainer_Internalname = "K2BTABLEFILTERSCONTAINER";
         lblK2bgridorder_Internalname = "K2BGRIDORDER";
         cmbavOrderedby_Internalname = "vORDEREDBY";
         tblK2btableorderbycontainer_Internalname = "K2BTABLEORDERBYCONTAINER";
         imgFirst_Internalname = "FIRST";
         imgPrevious_Internalname = "PREVIOUS";
         tblK2btablepagingleftcontainer_Internalname = "K2BTABLEPAGINGLEFTCONTAINER";
         lblK2bpagecount_Internalname = "K2BPAGECOUNT";
         imgNext_Internalname = "NEXT";
         imgLast_Internalname = "LAST";
         tblK2btablepagingrightcontainer_Internalname = "K2BTABLEPAGINGRIGHTCONTAINER";
         tblK2btablewwpagingcontainer_Internalname = "K2BTABLEWWPAGINGCONTAINER";
         edtavCurrentpage_Internalname = "vCURRENTPAGE";
         edtavK2bmaxpages_Internalname = "vK2BMAXPAGES";
         tblTable3_Internalname = "TABLE3";
         tblK2btablehiddenitemscontainer_Internalname = "K2BTABLEHIDDENITEMSCONTAINER";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGrid_Internalname = "GRID";
      }

      /// <summary>
      /// Resets the page's presentation state in two steps. It first sets the internal names, then
      /// clears the per-column click scripts and sets visibility, tooltips, grid style, message
      /// display mode and the form caption.
      /// </summary>
      public override void initialize_properties( )
      {
         // Runs first so that every control already has its internal name before the remaining
         // defaults are applied.
         init_default_properties();
         edtCveFteMT_Jsonclick = "";
         edtClienteCedulaFiscal_Jsonclick = "";
         edtClienteNombreCompleto_Jsonclick = "";
         edtClientePais_Jsonclick = "";
         edtClienteEstado_Jsonclick = "";
         edtClienteCiudad_Jsonclick = "";
         edtClienteColonia_Jsonclick = "";
         edtClienteCodigoPostal_Jsonclick = "";
         edtClienteNumeroInt_Jsonclick = "";
         edtClienteNumeroExt_Jsonclick = "";
         edtClienteCalle_Jsonclick = "";
         cmbClienteTipoPersona_Jsonclick = "";
         edtClienteCuenta05_Jsonclick = "";
         edtClienteCuenta04_Jsonclick = "";
         edtClienteCuenta03_Jsonclick = "";
         edtClienteCuenta02_Jsonclick = "";
         edtClienteCuenta01_Jsonclick = "";
         edtClienteCURP_Jsonclick = "";
         edtClienteRFC_Jsonclick = "";
         edtClienteRazonSocial_Jsonclick = "";
         edtClienteApellidoMaterno_Jsonclick = "";
         edtClienteApellidoPaterno_Jsonclick = "";
         edtClienteNombre_Jsonclick = "";
         edtClienteId_Jsonclick = "";
         imgInsert_Visible = 1;
         edtavClientenombre_Jsonclick = "";
         edtavClientenombre_Enabled = 1;
         cmbavOrderedby_Jsonclick = "";
         imgPrevious_Visible = 1;
         imgFirst_Visible = 1;
         imgLast_Visible = 1;
         imgNext_Visible = 1;
         edtavK2bmaxpages_Jsonclick = "";
         edtavCurrentpage_Jsonclick = "";
         subGrid_Allowcollapsing = 0;
         edtavDelete_Tooltiptext = "";
         edtavDelete_Link = "";
         edtavUpdate_Tooltiptext = "";
         edtavUpdate_Link = "";
         edtavDisplay_Tooltiptext = "";
         edtavDisplay_Link = "";
         edtavDelete_Visible = -1;
         edtavUpdate_Visible = -1;
         edtavDisplay_Visible = -1;
         subGrid_Class = "Grid_WorkWith";
         subGrid_Backcolorstyle = 3;
         lblK2bpagecount_Caption = "K2BPageCount";
         edtavK2bmaxpages_Visible = 1;
         edtavCurrentpage_Visible = 1;
         imgInsert_Tooltiptext = "New";
         imgRefresh_Tooltiptext = "Refresh";
         imgExport_Tooltiptext = "Export";
         imgReport_Tooltiptext = "PDF Report";
         subGrid_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0x00FFFFFF);
         Form.Caption = "Clientes";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Releases resources at the end of a request. Pending output is flushed before cursors and
      /// connections are closed, so buffered HTML is written out first.
      /// </summary>
      protected void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when this page is the main program of the request;
         // otherwise they are left open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every string field an empty value and every object field a fresh instance, so later
      /// code does not meet null in them. It then builds the data store over the row and count
      /// buffers.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV17Delete = "";
         AV16Update = "";
         AV15Display = "";
         sDynURL = "";
         FormProcess = "";
         AV7ClienteNombre = "";
         // The K2B context object supplies the Cveftemt value passed to every query as its first
         // filter.
         AV5Context = new SdtK2BContext(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtavDisplay_Internalname = "";
         edtavUpdate_Internalname = "";
         edtavDelete_Internalname = "";
         edtClienteId_Internalname = "";
         edtClienteNombre_Internalname = "";
         edtClienteApellidoPaterno_Internalname = "";
         edtClienteApellidoMaterno_Internalname = "";
         edtClienteRazonSocial_Internalname = "";
         edtClienteRFC_Internalname = "";
         edtClienteCURP_Internalname = "";
         edtClienteCuenta01_Internalname = "";
         edtClienteCuenta02_Internalname = "";
         edtClienteCuenta03_Internalname = "";
         edtClienteCuenta04_Internalname = "";
         edtClienteCuenta05_Internalname = "";
         cmbClienteTipoPersona_Internalname = "";
         edtClienteCalle_Internalname = "";
         edtClienteNumeroExt_Internalname = "";
         edtClienteNumeroInt_Internalname = "";
         edtClienteCodigoPostal_Internalname = "";
         edtClienteColonia_Internalname = "";
         edtClienteCiudad_Internalname = "";
         edtClienteEstado_Internalname = "";
         edtClientePais_Internalname = "";
         edtClienteNombreCompleto_Internalname = "";
         edtClienteCedulaFiscal_Internalname = "";
         edtCveFteMT_Internalname = "";
         A3ClienteNombre = "";
         A4ClienteApellidoPaterno = "";
         A5ClienteApellidoMaterno = "";
         A6ClienteRazonSocial = "";
         A7ClienteRFC = "";
         A8ClienteCURP = "";
         A18ClienteCuenta01 = "";
         A19ClienteCuenta02 = "";
         A20ClienteCuenta03 = "";
         A21ClienteCuenta04 = "";
         A22ClienteCuenta05 = "";
         A17ClienteTipoPersona = "";
         A9ClienteCalle = "";
         A10ClienteNumeroExt = "";
         A11ClienteNumeroInt = "";
         A12ClienteCodigoPostal = "";
         A13ClienteColonia = "";
         A14ClienteCiudad = "";
         A15ClienteEstado = "";
         A16ClientePais = "";
         A23ClienteNombreCompleto = "";
         A62ClienteCedulaFiscal = "";
         A1CveFteMT = "";
         GXCCtl = "";
         GridContainer = new GXWebGrid( context);
         scmdbuf = "";
         lV7ClienteNombre = "";
         // Each H000R2_ array holds exactly one element. On every fetch the data store writes the
         // current row's column into slot 0, overwriting the previous row.
         H000R2_A1CveFteMT = new string[] {""} ;
         H000R2_A62ClienteCedulaFiscal = new string[] {""} ;
         H000R2_A16ClientePais = new string[] {""} ;
         H000R2_A15ClienteEstado = new string[] {""} ;
         H000R2_A14ClienteCiudad = new string[] {""} ;
         H000R2_A13ClienteColonia = new string[] {""} ;
         H000R2_A12ClienteCodigoPostal = new string[] {""} ;
         H000R2_A11ClienteNumeroInt = new string[] {""} ;
         H000R2_A10ClienteNumeroExt = new string[] {""} ;
         H000R2_A9ClienteCalle = new string[] {""} ;
         H000R2_A22ClienteCuenta05 = new string[] {""} ;
         H000R2_A21ClienteCuenta04 = new string[] {""} ;
         H000R2_A20ClienteCuenta03 = new string[] {""} ;
         H000R2_A19ClienteCuenta02 = new string[] {""} ;
         H000R2_A18ClienteCuenta01 = new string[] {""} ;
         H000R2_A8ClienteCURP = new string[] {""} ;
         H000R2_A7ClienteRFC = new string[] {""} ;
         // ClienteId is the only numeric column of the row query, so its buffer is a long array
         // filled with getLong.
         H000R2_A2ClienteId = new long[1] ;
         H000R2_A6ClienteRazonSocial = new string[] {""} ;
         H000R2_A17ClienteTipoPersona = new string[] {""} ;
         H000R2_A5ClienteApellidoMaterno = new string[] {""} ;
         H000R2_A4ClienteApellidoPaterno = new string[] {""} ;
         H000R2_A3ClienteNombre = new string[] {""} ;
         // One-int buffer that receives the COUNT(*) result of the second cursor.
         H000R3_AGRID_nRecordCount = new int[1] ;
         AV26Pgmname = "";
         AV22ActivityList = new GxObjectCollection( context, "K2BActivityList.K2BActivityListItem", "Facturacion", "SdtK2BActivityList_K2BActivityListItem", "GeneXus.Programs");
         AV23ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV12HTTPRequest = new GxHttpRequest( context);
         AV9GridStateKey = "";
         AV10GridState = new SdtK2BGridState(context);
         AV11GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
         AV18TrnContext = new SdtK2BTrnContext(context);
         AV13ExcelFilename = "";
         AV14ErrorMessage = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         lblTextblockfiltertitle_Jsonclick = "";
         subGrid_Linesclass = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         GXt_char7 = "";
         GXt_char8 = "";
         GXt_char9 = "";
         GXt_char10 = "";
         GXt_char11 = "";
         GXt_char12 = "";
         GXt_char13 = "";
         GXt_char14 = "";
         GXt_char15 = "";
         GXt_char16 = "";
         GXt_char17 = "";
         GXt_char18 = "";
         GXt_char19 = "";
         GXt_char20 = "";
         GXt_char21 = "";
         GXt_char22 = "";
         GXt_char23 = "";
         GXt_char24 = "";
         GXt_char25 = "";
         GXt_char26 = "";
         GridColumn = new GXWebColumn();
         TempTags = "";
         lblK2bpagecount_Jsonclick = "";
         imgNext_Jsonclick = "";
         imgLast_Jsonclick = "";
         imgFirst_Jsonclick = "";
         imgPrevious_Jsonclick = "";
         lblK2bgridorder_Jsonclick = "";
         bttSearchbutton_Jsonclick = "";
         lblK2bfiltertextclientenombre_Jsonclick = "";
         imgReport_Jsonclick = "";
         imgExport_Jsonclick = "";
         imgRefresh_Jsonclick = "";
         imgInsert_Jsonclick = "";
         lblPgmdescriptortextblock_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         GridRow = new GXWebRow();
         GXt_char27 = "";
         ROClassString = "";
         GXt_char28 = "";
         // The outer array is indexed by cursor number. Entry 0 lists the 23 row buffers in the
         // exact column order getResults writes: buf[0] is CveFteMT, buf[17] is ClienteId and
         // buf[22] is ClienteNombre. Entry 1 holds the count buffer. Reordering one side without
         // the other would put values into the wrong fields.
         this.pr_default = new DataStoreProvider(context, new wwcliente__default(),
            new Object[][] {
                new Object[] {
               H000R2_A1CveFteMT, H000R2_A62ClienteCedulaFiscal, H000R2_A16ClientePais, H000R2_A15ClienteEstado, H000R2_A14ClienteCiudad, H000R2_A13ClienteColonia, H000R2_A12ClienteCodigoPostal, H000R2_A11ClienteNumeroInt, H000R2_A10ClienteNumeroExt, H000R2_A9ClienteCalle,
               H000R2_A22ClienteCuenta05, H000R2_A21ClienteCuenta04, H000R2_A20ClienteCuenta03, H000R2_A19ClienteCuenta02, H000R2_A18ClienteCuenta01, H000R2_A8ClienteCURP, H000R2_A7ClienteRFC, H000R2_A2ClienteId, H000R2_A6ClienteRazonSocial, H000R2_A17ClienteTipoPersona,
               H000R2_A5ClienteApellidoMaterno, H000R2_A4ClienteApellidoPaterno, H000R2_A3ClienteNombre
               }
               , new Object[] {
               H000R3_AGRID_nRecordCount
               }
            }
         );
         /* GeneXus formulas. */
         AV26Pgmname = "WWCliente";
         // Resets the context error code to 0 once the data store has been set up.
         context.Gx_err = 0;
         AV26Pgmname = "WWCliente";
      }

	}

	/// <summary>
	/// Defines the two SQL statements this page runs against FECliente. It builds their text per
	/// request, declares their parameters, reads result columns and binds parameter values.
	/// </summary>
	public class wwcliente__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the row query for cursor 0 and returns a two-element array: the SQL text and a
		/// short array of parameter-omission flags. Flag 0 stays 0, so the CveFteMT parameter is
		/// always bound. Flag 1 becomes 1 when the name filter is left out.
		/// </summary>
		protected Object[] conditional_H000R2(IGxContext context, string AV7ClienteNombre ,
                                            string A3ClienteNombre ,
                                            short AV8OrderedBy ,
                                            string A1CveFteMT ,
                                            string AV5Context_gxTpr_Cveftemt )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int29 = new short[2];
			Object[] GXv_Object30 = new Object[2];
			// WITH (NOLOCK) is a SQL Server table hint, so rows are read without taking shared
			// locks and the list can include changes not yet committed.
			scmdbuf = "SELECT [CveFteMT], [ClienteCedulaFiscal], [ClientePais], [ClienteEstado], [ClienteCiudad], [ClienteColonia], [ClienteCodigoPostal], [ClienteNumeroInt], [ClienteNumeroExt], [ClienteCalle], [ClienteCuenta05], [ClienteCuenta04], [ClienteCuenta03], [ClienteCuenta02], [ClienteCuenta01], [ClienteCURP], [ClienteRFC], [ClienteId], [ClienteRazonSocial], [ClienteTipoPersona], [ClienteApellidoMaterno], [ClienteApellidoPaterno], [ClienteNombre] FROM [FECliente] WITH (NOLOCK)";
			// The context key condition is part of every statement, so the grid never lists rows
			// from another CveFteMT value.
			scmdbuf += " WHERE ([CveFteMT] = @AV5Context__Cveftemt)";
			// The name condition is added only when the filter has non-blank content after
			// trailing spaces are removed. For example, "Ana  " keeps the LIKE clause, while "   "
			// trims to empty and drops it.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7ClienteNombre))) )
			{
				sWhereString += " and ([ClienteNombre] like @lV7ClienteNombre)";
			}
			else
			{
				// Marks the second declared parameter, @lV7ClienteNombre, as absent, so it is not
				// bound; the SQL now has no placeholder for it.
				GXv_int29[1] = 1;
			}
			scmdbuf += sWhereString;
			// Order 0 sorts by CveFteMT then ClienteId, and order 1 by ClienteNombre. Any other
			// value adds no ORDER BY, which leaves row order to the database.
			if ( AV8OrderedBy == 0 )
			{
				scmdbuf += " ORDER BY [CveFteMT], [ClienteId]";
			}
			else if ( AV8OrderedBy == 1 )
			{
				scmdbuf += " ORDER BY [ClienteNombre]";
			}
			// Slot 0 carries the final SQL text and slot 1 the flag array consulted when
			// parameters are bound.
			GXv_Object30[0] = scmdbuf;
			GXv_Object30[1] = GXv_int29;
			return GXv_Object30 ;
		}

		/// <summary>
		/// Builds the cursor 1 count with the same WHERE logic and the same omission flag as the
		/// row query, so the total reflects the rows the grid pages through. It adds no ORDER BY
		/// because a count does not need one.
		/// </summary>
		protected Object[] conditional_H000R3(IGxContext context, string AV7ClienteNombre ,
                                            string A3ClienteNombre ,
                                            short AV8OrderedBy ,
                                            string A1CveFteMT ,
                                            string AV5Context_gxTpr_Cveftemt )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int31 = new short[2];
			Object[] GXv_Object32 = new Object[2];
			scmdbuf = "SELECT COUNT(*) FROM [FECliente] WITH (NOLOCK)";
			scmdbuf += " WHERE ([CveFteMT] = @AV5Context__Cveftemt)";
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7ClienteNombre))) )
			{
				sWhereString += " and ([ClienteNombre] like @lV7ClienteNombre)";
			}
			else
			{
				GXv_int31[1] = 1;
			}
			scmdbuf += sWhereString;
			GXv_Object32[0] = scmdbuf;
			GXv_Object32[1] = GXv_int31;
			return GXv_Object32 ;
		}

		/// <summary>
		/// Called by the data layer to get the run-time SQL for a cursor. dynConstraints must hold,
		/// in this order, the name filter, the row's ClienteNombre, the sort order as a short, the
		/// row's CveFteMT and the context's Cveftemt. Each element is cast to its type by position,
		/// so a different order or type throws.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
             IGxContext context ,
             Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_H000R2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
					case 1 :
						return conditional_H000R3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
			}
			// Cursor numbers other than 0 and 1 fall through to the base helper.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns the two cursors in index order: position 0 is the row query and position 1 the
		/// count. These positions match the case numbers used in getDynamicStatement, getResults
		/// and setParameters.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
            new ForEachCursor(def[0])
            ,new ForEachCursor(def[1])
         };
		}

		/// <summary>
		/// Static, so the cursor definitions are built by the first instance that needs them and
		/// then reused by every later one.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmH000R2;
				 // Parameters are declared in the order their placeholders appear in the SQL. The
				 // context key comes first as Char(10), the width getResults uses for CveFteMT,
				 // and the name pattern second as Char(40), the width of ClienteNombre.
				 prmH000R2 = new Object[] {
				 new Object[] {"@AV5Context__Cveftemt",SqlDbType.Char,10,0} ,
				 new Object[] {"@lV7ClienteNombre",SqlDbType.Char,40,0}
				 };
				 Object[] prmH000R3;
				 prmH000R3 = new Object[] {
				 new Object[] {"@AV5Context__Cveftemt",SqlDbType.Char,10,0} ,
				 new Object[] {"@lV7ClienteNombre",SqlDbType.Char,40,0}
				 };
				 // H000R2 fetches client rows and H000R3 the count, each with its own parameter
				 // list from above.
				 def = new CursorDef[] {
					 new CursorDef("H000R2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmH000R2, 11, GxCacheFrequency.OFF, true, false)
					,new CursorDef("H000R3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmH000R3, 1, GxCacheFrequency.OFF, true, false)
				};
			}
		}

		/// <summary>
		/// Copies the current result row into the buffers registered in initialize. Column indexes
		/// are 1-based while buffer slots are 0-based, so column n lands in buf[n-1].
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// The 23 reads follow the SELECT column list. Fixed widths are passed for Char
					// columns, ClienteCedulaFiscal is read as varchar with no width, and ClienteId
					// is read as a long.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 10) ;
						((string[]) buf[1])[0] = rslt.getVarchar(2) ;
						((string[]) buf[2])[0] = rslt.getString(3, 50) ;
						((string[]) buf[3])[0] = rslt.getString(4, 50) ;
						((string[]) buf[4])[0] = rslt.getString(5, 50) ;
						((string[]) buf[5])[0] = rslt.getString(6, 50) ;
						((string[]) buf[6])[0] = rslt.getString(7, 10) ;
						((string[]) buf[7])[0] = rslt.getString(8, 8) ;
						((string[]) buf[8])[0] = rslt.getString(9, 8) ;
						((string[]) buf[9])[0] = rslt.getString(10, 50) ;
						((string[]) buf[10])[0] = rslt.getString(11, 6) ;
						((string[]) buf[11])[0] = rslt.getString(12, 6) ;
						((string[]) buf[12])[0] = rslt.getString(13, 4) ;
						((string[]) buf[13])[0] = rslt.getString(14, 4) ;
						((string[]) buf[14])[0] = rslt.getString(15, 4) ;
						((string[]) buf[15])[0] = rslt.getString(16, 20) ;
						((string[]) buf[16])[0] = rslt.getString(17, 15) ;
						((long[]) buf[17])[0] = rslt.getLong(18) ;
						((string[]) buf[18])[0] = rslt.getString(19, 120) ;
						((string[]) buf[19])[0] = rslt.getString(20, 1) ;
						((string[]) buf[20])[0] = rslt.getString(21, 30) ;
						((string[]) buf[21])[0] = rslt.getString(22, 30) ;
						((string[]) buf[22])[0] = rslt.getString(23, 40) ;
						break;
					// The count query returns a single integer column.
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						break;
			}
		}

		/// <summary>
		/// Binds values for a cursor by position. parms[0] and parms[1] are read as flags and
		/// parms[2] and parms[3] as the values. A value is bound only when its flag is 0, which
		/// matches the omission flags built with the SQL.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
					case 0 :
						// sIdx counts only the parameters actually bound, so placeholders stay
						// numbered from 1 with no gaps. With a blank name filter only the context
						// key is bound, at position 1.
						sIdx = 0;
						if ( (short)parms[0] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (string)parms[2]);
						}
						if ( (short)parms[1] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (string)parms[3]);
						}
						return;
					case 1 :
						// Same binding as cursor 0, because the count query uses the same two
						// parameters under the same conditions.
						sIdx = 0;
						if ( (short)parms[0] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (string)parms[2]);
						}
						if ( (short)parms[1] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (string)parms[3]);
						}
						return;
			}
		}

	}

}
