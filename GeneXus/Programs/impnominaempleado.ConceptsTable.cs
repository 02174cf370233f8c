/*
 * Renders the concepts subgrid section of the ImpNominaEmpleado page as one link in a chain of
 * table-writing methods. wb_table5_206_0Z33 writes a small table holding the "Conceptos" title and
 * then hands off to wb_table5_206_0Z33e. That method describes the grid's columns, fills its rows
 * and passes control on to wb_table4_33_0Z33e. Rows come either from a database scan or from the
 * posted form, and are followed by blank insert rows. Gx_mode is shared state: it is switched to
 * "INS" while building new rows and restored afterwards, and each change is echoed to the Ajax
 * response.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Data.ADO;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class impnominaempleado : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Second half of the table5 pair, called only after the title table is written. It builds
		/// the grid container, loads its rows according to nKeyPressed and AnyError, and emits the
		/// grid data. It then closes an enclosing table that neither method of this pair opened,
		/// and continues the chain with wb_table4_33_0Z33e, passing wbgen through.
		/// </summary>
		protected void wb_table5_206_0Z33e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<hr class=\"HRDefault\">") ;
				/*  Grid Control  */
				Gridimpnominaempleado_conceptosContainer.AddObjectProperty("GridName", "Gridimpnominaempleado_conceptos");
				Gridimpnominaempleado_conceptosContainer.AddObjectProperty("Class", "Grid");
				// NToC pads the number to a width of 4 with no decimals, so 1 becomes "   1", and
				// LTrim reduces that to "1". The same pattern turns every numeric setting and
				// value below into plain text.
				Gridimpnominaempleado_conceptosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				Gridimpnominaempleado_conceptosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				Gridimpnominaempleado_conceptosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridimpnominaempleado_conceptos_Backcolorstyle), 1, 0, ".", "")));
				 Gridimpnominaempleado_conceptosContainer.AddObjectProperty("CmpContext", "");
				 Gridimpnominaempleado_conceptosContainer.AddObjectProperty("InMasterPage", "false");
				// Each column gets a fresh GXWebColumn object. The column order added here must
				// match the order in which the row methods fill the cells.
				Gridimpnominaempleado_conceptosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A357ImpNominaEmpleadoConceptosId), 6, 0, ".", "")));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosId_Enabled), 5, 0, ".", "")));
				Gridimpnominaempleado_conceptosContainer.AddColumnProperties(Gridimpnominaempleado_conceptosColumn);
				Gridimpnominaempleado_conceptosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Value", StringUtil.RTrim( A358ImpNominaEmpleadoConceptosTipo));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbImpNominaEmpleadoConceptosTipo.Enabled), 5, 0, ".", "")));
				Gridimpnominaempleado_conceptosContainer.AddColumnProperties(Gridimpnominaempleado_conceptosColumn);
				Gridimpnominaempleado_conceptosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Value", StringUtil.RTrim( A359ImpNominaEmpleadoConceptosClave));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosClave_Enabled), 5, 0, ".", "")));
				Gridimpnominaempleado_conceptosContainer.AddColumnProperties(Gridimpnominaempleado_conceptosColumn);
				Gridimpnominaempleado_conceptosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Value", StringUtil.RTrim( A360ImpNominaEmpleadoConceptosInterno));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosInterno_Enabled), 5, 0, ".", "")));
				Gridimpnominaempleado_conceptosContainer.AddColumnProperties(Gridimpnominaempleado_conceptosColumn);
				Gridimpnominaempleado_conceptosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Value", StringUtil.RTrim( A361ImpNominaEmpleadoConceptosDescripcion));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosDescripcion_Enabled), 5, 0, ".", "")));
				Gridimpnominaempleado_conceptosContainer.AddColumnProperties(Gridimpnominaempleado_conceptosColumn);
				Gridimpnominaempleado_conceptosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Amounts are formatted with 18 digits and 2 decimals using "." as the separator,
				// so 1234.5 is sent as "1234.50".
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A362ImpNominaEmpleadoConceptosGravadoImporte, 18, 2, ".", "")));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosGravadoImporte_Enabled), 5, 0, ".", "")));
				Gridimpnominaempleado_conceptosContainer.AddColumnProperties(Gridimpnominaempleado_conceptosColumn);
				Gridimpnominaempleado_conceptosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A363ImpNominaEmpleadoConceptosExentoImporte, 18, 2, ".", "")));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosExentoImporte_Enabled), 5, 0, ".", "")));
				Gridimpnominaempleado_conceptosContainer.AddColumnProperties(Gridimpnominaempleado_conceptosColumn);
				Gridimpnominaempleado_conceptosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A364ImpNominaEmpleadoConceptosHEDias), 4, 0, ".", "")));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosHEDias_Enabled), 5, 0, ".", "")));
				Gridimpnominaempleado_conceptosContainer.AddColumnProperties(Gridimpnominaempleado_conceptosColumn);
				Gridimpnominaempleado_conceptosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Value", StringUtil.RTrim( A365ImpNominaEmpleadoConceptosHETipo));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosHETipo_Enabled), 5, 0, ".", "")));
				Gridimpnominaempleado_conceptosContainer.AddColumnProperties(Gridimpnominaempleado_conceptosColumn);
				Gridimpnominaempleado_conceptosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A366ImpNominaEmpleadoConceptosHECantidad), 4, 0, ".", "")));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosHECantidad_Enabled), 5, 0, ".", "")));
				Gridimpnominaempleado_conceptosContainer.AddColumnProperties(Gridimpnominaempleado_conceptosColumn);
				Gridimpnominaempleado_conceptosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A367ImpNominaEmpleadoConceptosIncapacidadDias), 4, 0, ".", "")));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosIncapacidadDias_Enabled), 5, 0, ".", "")));
				Gridimpnominaempleado_conceptosContainer.AddColumnProperties(Gridimpnominaempleado_conceptosColumn);
				Gridimpnominaempleado_conceptosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Value", StringUtil.RTrim( A368ImpNominaEmpleadoConceptosIncapacidadTipo));
				Gridimpnominaempleado_conceptosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosIncapacidadTipo_Enabled), 5, 0, ".", "")));
				Gridimpnominaempleado_conceptosContainer.AddColumnProperties(Gridimpnominaempleado_conceptosColumn);
				Gridimpnominaempleado_conceptosContainer.AddObjectProperty("Allowselection", "false");
				// Collapsing is offered only when the flag equals exactly 1; any other value sends
				// "false".
				Gridimpnominaempleado_conceptosContainer.AddObjectProperty("Allowcollapsing", subGridimpnominaempleado_conceptos_Allowcollapsing==1 ? "true" : "false");
				Gridimpnominaempleado_conceptosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridimpnominaempleado_conceptos_Collapsed), 9, 0, ".", "")));
				// The row index restarts at 0 so that the posted-row loop below reads from the
				// first row.
				nGXsfl_210_idx = 0;
				// Enter with no validation errors. The grid is reloaded from the database, unless
				// the page is in insert mode, where no stored rows exist yet and only blank rows
				// are shown.
				if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
				{
					/* Enter pressed. */
					nBlankRcdCount34 = 5;
					if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
					{
						nRcdExists_34 = 1;
						ScanStart0Z34( ) ;
						// The scan loop runs while RcdFound34 is nonzero. Each pass resets the
						// level properties, fetches the current record by key and appends it as a
						// grid row.
						while ( RcdFound34 != 0 )
						{
							init_level_properties34( ) ;
							getByPrimaryKey0Z34( ) ;
							AddRow0Z34( ) ;
							ScanNext0Z34( ) ;
						}
						ScanEnd0Z34( ) ;
						nBlankRcdCount34 = 5;
					}
				}
				else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
				{
					/* Load all variables to update. */
					standaloneNotModal0Z34( ) ;
					// Keys 3 and 4, or Enter that produced errors, rebuild the grid from what the
					// browser posted instead of from the database. This keeps the user's edits
					// visible.
					standaloneModal0Z34( ) ;
					sMode34 = Gx_mode;
					// The loop ends only once the row index reaches
					// nRC_Gridimpnominaempleado_conceptos, the number of rows the client posted.
					while ( nGXsfl_210_idx < nRC_Gridimpnominaempleado_conceptos )
					{
						ReadRow0Z34( ) ;
						// Each cell's enabled state is read back from a hidden field named after
						// the column plus the row suffix and "Enabled". It is parsed with "." as
						// the decimal separator and "," as the thousands separator, so the
						// editability sent earlier survives the round trip.
						edtImpNominaEmpleadoConceptosId_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSID_"+sGXsfl_210_idx+"Enabled"), ".", ","));
						cmbImpNominaEmpleadoConceptosTipo.Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSTIPO_"+sGXsfl_210_idx+"Enabled"), ".", ","));
						edtImpNominaEmpleadoConceptosClave_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSCLAVE_"+sGXsfl_210_idx+"Enabled"), ".", ","));
						edtImpNominaEmpleadoConceptosInterno_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSINTERNO_"+sGXsfl_210_idx+"Enabled"), ".", ","));
						edtImpNominaEmpleadoConceptosDescripcion_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSDESCRIPCION_"+sGXsfl_210_idx+"Enabled"), ".", ","));
						edtImpNominaEmpleadoConceptosGravadoImporte_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSGRAVADOIMPORTE_"+sGXsfl_210_idx+"Enabled"), ".", ","));
						edtImpNominaEmpleadoConceptosExentoImporte_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSEXENTOIMPORTE_"+sGXsfl_210_idx+"Enabled"), ".", ","));
						edtImpNominaEmpleadoConceptosHEDias_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSHEDIAS_"+sGXsfl_210_idx+"Enabled"), ".", ","));
						edtImpNominaEmpleadoConceptosHETipo_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSHETIPO_"+sGXsfl_210_idx+"Enabled"), ".", ","));
						edtImpNominaEmpleadoConceptosHECantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSHECANTIDAD_"+sGXsfl_210_idx+"Enabled"), ".", ","));
						edtImpNominaEmpleadoConceptosIncapacidadDias_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADDIAS_"+sGXsfl_210_idx+"Enabled"), ".", ","));
						edtImpNominaEmpleadoConceptosIncapacidadTipo_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADTIPO_"+sGXsfl_210_idx+"Enabled"), ".", ","));
						// A posted row with no stored record is sent as a new row, so the mode is
						// switched to "INS" and the modal defaults are recomputed. Once switched,
						// every later row in this loop also stays in insert mode until the mode is
						// restored after the loop.
						if ( ( nRcdExists_34 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
						{
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							standaloneModal0Z34( ) ;
						}
						SendRow0Z34( ) ;
					}
					// The mode saved before the loop is put back and pushed to the client, so the
					// header record keeps its own mode.
					Gx_mode = sMode34;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				}
				else
				{
					// This covers any other key, such as the first display: stored rows are loaded
					// and each row also gets its standalone defaults before it is added.
					nBlankRcdCount34 = 5;
					nRcdExists_34 = 1;
					ScanStart0Z34( ) ;
					while ( RcdFound34 != 0 )
					{
						init_level_properties34( ) ;
						getByPrimaryKey0Z34( ) ;
						standaloneNotModal0Z34( ) ;
						standaloneModal0Z34( ) ;
						AddRow0Z34( ) ;
						ScanNext0Z34( ) ;
					}
					ScanEnd0Z34( ) ;
				}
				sMode34 = Gx_mode;
				// Blank rows are generated in insert mode with freshly initialised fields, so they
				// render as empty rows ready for new entries.
				Gx_mode = "INS";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				InitAll0Z34( ) ;
				init_level_properties34( ) ;
				standaloneNotModal0Z34( ) ;
				standaloneModal0Z34( ) ;
				nRcdExists_34 = 0;
				nIsMod_34 = 0;
				// The blank rows are the count set by this request plus the user-defined extra.
				// For example, 5 from the Enter path plus 2 gives 7 blank rows. On the posted-row
				// path the count is not reset here, so it keeps its earlier value.
				nBlankRcdCount34 = (short)(nBlankRcdUsr34+nBlankRcdCount34);
				fRowAdded = 0;
				while ( nBlankRcdCount34 > 0 )
				{
					AddRow0Z34( ) ;
					// For key 4, focus moves to the Id field, only once, right after the first
					// blank row is added.
					if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
					{
						fRowAdded = 1;
						GX_FocusControl = edtImpNominaEmpleadoConceptosId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					nBlankRcdCount34 = (short)(nBlankRcdCount34-1);
				}
				// The saved mode is restored after the blank rows so that later rendering sees the
				// page's real mode.
				Gx_mode = sMode34;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				sStyleString = " style=\"display:none;\"";
				sStyleString = "";
				context.WriteHtmlText( "<div id=\""+"Gridimpnominaempleado_conceptosContainerDiv"+"\" "+sStyleString+"></div>") ;
				// The filled container is registered with the Ajax response under
				// "_Gridimpnominaempleado_conceptos" and also serialised into a hidden field, so
				// the client script can draw the grid in the empty div.
				context.httpAjaxContext.ajax_rsp_assign_grid("_Gridimpnominaempleado_conceptos", Gridimpnominaempleado_conceptosContainer);
				GxWebStd.gx_hidden_field( context, "Gridimpnominaempleado_conceptosContainerData", Gridimpnominaempleado_conceptosContainer.ToJavascriptSource());
				// Ajax responses add the grid values through the hidden-field helper. A full page
				// writes the input tag directly, with the values inside single quotes.
				if ( context.isAjaxRequest( ) )
				{
					GxWebStd.gx_hidden_field( context, "Gridimpnominaempleado_conceptosContainerDataV", Gridimpnominaempleado_conceptosContainer.GridValuesHidden());
				}
				else
				{
					context.WriteHtmlText( "<input type=\"hidden\" "+" name=\""+"Gridimpnominaempleado_conceptosContainerDataV"+"\" value='"+Gridimpnominaempleado_conceptosContainer.GridValuesHidden()+"'>") ;
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// Continues the enclosing layout chain with the same flag this method received.
				wb_table4_33_0Z33e( true) ;
			}
			else
			{
				wb_table4_33_0Z33e( false) ;
			}
		}
		/// <summary>
		/// Writes the one-cell title table for the concepts section and then calls the grid half of
		/// the pair. When wbgen is false, nothing is written and the false flag is passed down the
		/// chain.
		/// </summary>
		protected void wb_table5_206_0Z33( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				// Opens the table using the "Table95" class, with its internal name used as both
				// id and name.
				GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table95", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td class=\"SubTitle\" >") ;
				ClassString = "";
				StyleString = "";
				// The "Conceptos" label is tied to the HLP_ImpNominaEmpleado.htm help page.
				GxWebStd.gx_label_ctrl( context, lblTitleconceptos_Internalname, "Conceptos", "", "", lblTitleconceptos_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_ImpNominaEmpleado.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// This title table is closed before the grid half runs, so the grid markup lands
				// after it.
				wb_table5_206_0Z33e( true) ;
			}
			else
			{
				wb_table5_206_0Z33e( false) ;
			}
		}
	}
}
