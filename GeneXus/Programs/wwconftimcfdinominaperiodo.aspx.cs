/*
 * Shows a filtered, paged list of the "Periodo de aplicación para proceso de timbrado de nóminas"
 * rows for the company key held in the session context. The Start event (E192I2) checks
 * authorization, loads that context and fixes the page size. STRUP2I0 then reads the pager state
 * and filter values the browser posted back. RF2I2 runs the Refresh event, which counts matching
 * rows to clamp the current page, and then walks the list cursor. For each row it calls two count
 * procedures before Grid.Load decides whether the row belongs to the current page. The paging
 * helpers and the Enter event only move GRID_nFirstRecordOnPage, which the next load reads.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class wwconftimcfdinominaperiodo : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Loads one grid page. The offset comes from GRID_nFirstRecordOnPage and the page size from
      /// subGrid_Recordsperpage, and the Refresh event runs before any rows are read.
      /// </summary>
      protected void RF2I2( )
      {
         GridContainer.PageSize = (int)(subGrid_Recordsperpage());
         wbStart = 53;
         nGXsfl_53_idx = 1;
         // Builds the four-digit row suffix. For index 1, Str gives "   1", LTrim gives "1" and
         // PadL gives "0001", so the first row's controls are named like "vSELECTED_0001".
         sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_53_idx), 4, 0)), 4, "0");
         chkavSelected_Internalname = "vSELECTED_"+sGXsfl_53_idx;
         edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_53_idx;
         edtConfTimCFDINominaNombre_Internalname = "CONFTIMCFDINOMINANOMBRE_"+sGXsfl_53_idx;
         cmbConfTimCFDINominaAplicacion_Internalname = "CONFTIMCFDINOMINAAPLICACION_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodoEje_Internalname = "CONFTIMCFDINOMINAPERIODOEJE_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodo_Internalname = "CONFTIMCFDINOMINAPERIODO_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodoNombre_Internalname = "CONFTIMCFDINOMINAPERIODONOMBRE_"+sGXsfl_53_idx;
         cmbConfTimCFDINominaPeriodoEstado_Internalname = "CONFTIMCFDINOMINAPERIODOESTADO_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodoFecIni_Internalname = "CONFTIMCFDINOMINAPERIODOFECINI_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodoFecFin_Internalname = "CONFTIMCFDINOMINAPERIODOFECFIN_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodoFecVen_Internalname = "CONFTIMCFDINOMINAPERIODOFECVEN_"+sGXsfl_53_idx;
         edtConfTimCFDINominaId_Internalname = "CONFTIMCFDINOMINAID_"+sGXsfl_53_idx;
         edtCveFteMT_Internalname = "CVEFTEMT_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodoNoTimbrados_Internalname = "CONFTIMCFDINOMINAPERIODONOTIMBRADOS_"+sGXsfl_53_idx;
         edtConfTimCFDINominaPeriodoTimbrados_Internalname = "CONFTIMCFDINOMINAPERIODOTIMBRADOS_"+sGXsfl_53_idx;
         /* Execute user event: Refresh */
         E112I2 ();
         // Rows are read only when no redirect is pending and the user has not returned. A denied
         // Start event sets wjLoc, so no query runs for an unauthorized visit.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            // The row-1 control names are set again after the Refresh event, just before the
            // cursor loop uses them.
            chkavSelected_Internalname = "vSELECTED_"+sGXsfl_53_idx;
            edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_53_idx;
            edtConfTimCFDINominaNombre_Internalname = "CONFTIMCFDINOMINANOMBRE_"+sGXsfl_53_idx;
            cmbConfTimCFDINominaAplicacion_Internalname = "CONFTIMCFDINOMINAAPLICACION_"+sGXsfl_53_idx;
            edtConfTimCFDINominaPeriodoEje_Internalname = "CONFTIMCFDINOMINAPERIODOEJE_"+sGXsfl_53_idx;
            edtConfTimCFDINominaPeriodo_Internalname = "CONFTIMCFDINOMINAPERIODO_"+sGXsfl_53_idx;
            edtConfTimCFDINominaPeriodoNombre_Internalname = "CONFTIMCFDINOMINAPERIODONOMBRE_"+sGXsfl_53_idx;
            cmbConfTimCFDINominaPeriodoEstado_Internalname = "CONFTIMCFDINOMINAPERIODOESTADO_"+sGXsfl_53_idx;
            edtConfTimCFDINominaPeriodoFecIni_Internalname = "CONFTIMCFDINOMINAPERIODOFECINI_"+sGXsfl_53_idx;
            edtConfTimCFDINominaPeriodoFecFin_Internalname = "CONFTIMCFDINOMINAPERIODOFECFIN_"+sGXsfl_53_idx;
            edtConfTimCFDINominaPeriodoFecVen_Internalname = "CONFTIMCFDINOMINAPERIODOFECVEN_"+sGXsfl_53_idx;
            edtConfTimCFDINominaId_Internalname = "CONFTIMCFDINOMINAID_"+sGXsfl_53_idx;
            edtCveFteMT_Internalname = "CVEFTEMT_"+sGXsfl_53_idx;
            edtConfTimCFDINominaPeriodoNoTimbrados_Internalname = "CONFTIMCFDINOMINAPERIODONOTIMBRADOS_"+sGXsfl_53_idx;
            edtConfTimCFDINominaPeriodoTimbrados_Internalname = "CONFTIMCFDINOMINAPERIODOTIMBRADOS_"+sGXsfl_53_idx;
            // Prepares the dynamic conditions of cursor 0 from the period and state filters, the
            // row attributes and the context company key, before the cursor executes.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV32ConfTimCFDINominaPeriodo ,
                                                 AV33ConfTimCFDINominaPeriodoEstado ,
                                                 A182ConfTimCFDINominaPeriodo ,
                                                 A187ConfTimCFDINominaPeriodoEstado ,
                                                 AV5Context.gxTpr_Cveftemt ,
                                                 A1CveFteMT } ,
                                                 new int[]{
                                                 2, 7, 2, 7, 7, 7
                                                 }
            } ) ;
            // Pads the state filter to one character with "%". An empty filter becomes "%", the
            // SQL wildcard, while a one-letter state stays as it is.
            lV33ConfTimCFDINominaPeriodoEstado = StringUtil.PadR( StringUtil.RTrim( AV33ConfTimCFDINominaPeriodoEstado), 1, "%");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ConfTimCFDINominaPeriodoEstado", AV33ConfTimCFDINominaPeriodoEstado);
            /* Using cursor H002I2 */
            pr_default.execute(0, new Object[] {AV5Context.gxTpr_Cveftemt, AV32ConfTimCFDINominaPeriodo, lV33ConfTimCFDINominaPeriodoEstado});
            nGXsfl_53_idx = 1;
            GRID_nEOF = 0;
            // Stops at end of data (status 101) or once the record counter reaches the end of the
            // current page. With subGrid_Rows at 0 it reads every row. Example: size 20 and first
            // record 40 stop the loop when GRID_nCurrentRecord reaches 60.
            while ( (pr_default.getStatus(0) != 101) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
            {
               // Copies the current cursor row into the attribute fields that the count calls, the
               // Grid.Load event and sendrow_532 read.
               A186ConfTimCFDINominaPeriodoFecVen = H002I2_A186ConfTimCFDINominaPeriodoFecVen[0];
               A187ConfTimCFDINominaPeriodoEstado = H002I2_A187ConfTimCFDINominaPeriodoEstado[0];
               A183ConfTimCFDINominaPeriodoNombre = H002I2_A183ConfTimCFDINominaPeriodoNombre[0];
               A182ConfTimCFDINominaPeriodo = H002I2_A182ConfTimCFDINominaPeriodo[0];
               A181ConfTimCFDINominaPeriodoEje = H002I2_A181ConfTimCFDINominaPeriodoEje[0];
               A180ConfTimCFDINominaAplicacion = H002I2_A180ConfTimCFDINominaAplicacion[0];
               A179ConfTimCFDINominaNombre = H002I2_A179ConfTimCFDINominaNombre[0];
               A185ConfTimCFDINominaPeriodoFecFin = H002I2_A185ConfTimCFDINominaPeriodoFecFin[0];
               A184ConfTimCFDINominaPeriodoFecIni = H002I2_A184ConfTimCFDINominaPeriodoFecIni[0];
               A178ConfTimCFDINominaId = H002I2_A178ConfTimCFDINominaId[0];
               A1CveFteMT = H002I2_A1CveFteMT[0];
               A180ConfTimCFDINominaAplicacion = H002I2_A180ConfTimCFDINominaAplicacion[0];
               A179ConfTimCFDINominaNombre = H002I2_A179ConfTimCFDINominaNombre[0];
               // GXt_int4 carries the out value of each count procedure. Both receive the company
               // key, the configuration id and the period start and end dates, and their results
               // are narrowed to short.
               GXt_int4 = A244ConfTimCFDINominaPeriodoNoTimbrados;
               new obtienetotalcfdinogenerados(context ).execute(  A1CveFteMT,  A178ConfTimCFDINominaId,  A184ConfTimCFDINominaPeriodoFecIni,  A185ConfTimCFDINominaPeriodoFecFin, out  GXt_int4) ;
               A244ConfTimCFDINominaPeriodoNoTimbrados = (short)(GXt_int4);
               GXt_int4 = A245ConfTimCFDINominaPeriodoTimbrados;
               new obtienetotalcfdigenerados(context ).execute(  A1CveFteMT,  A178ConfTimCFDINominaId,  A184ConfTimCFDINominaPeriodoFecIni,  A185ConfTimCFDINominaPeriodoFecFin, out  GXt_int4) ;
               A245ConfTimCFDINominaPeriodoTimbrados = (short)(GXt_int4);
               /* Execute user event: Grid.Load */
               E202I2 ();
               // Moves to the next row. Rows before the page are still read here, and E202I2 only
               // skips sending them.
               pr_default.readNext(0);
            }
            // Records whether the cursor ran out. subgrid_nextpage refuses to advance when this is
            // 1.
            GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            // Marks the grid end before WB2I0 writes the grid markup.
            wbEnd = 53;
            WB2I0( ) ;
         }
      }

      /// <summary>
      /// Turns the filtered row count into a page count. Example with 20 per page: 45 rows gives 45
      /// % 20 = 5, so 2 + 1 = 3 pages; 40 rows divides evenly into 2; 0 rows gives 0, which E112I2
      /// treats as "no pages".
      /// </summary>
      protected int subGrid_Pagecount( )
      {
         GRID_nRecordCount = subGrid_Recordcount( );
         if ( ((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))) == 0 )
         {
            return (int)(Math.Round(NumberUtil.Int( (long)(GRID_nRecordCount/ (decimal)(subGrid_Recordsperpage( )))), MidpointRounding.ToEven));
         }
         return (int)(NumberUtil.Int( (long)(GRID_nRecordCount/ (decimal)(subGrid_Recordsperpage( )))) + 1) ;
      }

      /// <summary>
      /// Counts rows with cursor 1, using the same filters and company key as the list cursor so
      /// pages match the rows RF2I2 can reach.
      /// </summary>
      protected int subGrid_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV32ConfTimCFDINominaPeriodo ,
                                              AV33ConfTimCFDINominaPeriodoEstado ,
                                              A182ConfTimCFDINominaPeriodo ,
                                              A187ConfTimCFDINominaPeriodoEstado ,
                                              AV5Context.gxTpr_Cveftemt ,
                                              A1CveFteMT } ,
                                              new int[]{
                                              2, 7, 2, 7, 7, 7
                                              }
         } ) ;
         // The state filter is padded here as well, because E112I2 calls this count before RF2I2
         // pads it for the list cursor.
         lV33ConfTimCFDINominaPeriodoEstado = StringUtil.PadR( StringUtil.RTrim( AV33ConfTimCFDINominaPeriodoEstado), 1, "%");
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ConfTimCFDINominaPeriodoEstado", AV33ConfTimCFDINominaPeriodoEstado);
         /* Using cursor H002I3 */
         pr_default.execute(1, new Object[] {AV5Context.gxTpr_Cveftemt, AV32ConfTimCFDINominaPeriodo, lV33ConfTimCFDINominaPeriodoEstado});
         GRID_nRecordCount = H002I3_AGRID_nRecordCount[0];
         pr_default.close(1);
         return GRID_nRecordCount ;
      }

      /// <summary>
      /// Returns the page size, or -1 when subGrid_Rows is 0 or less, meaning paging is off.
      /// </summary>
      protected int subGrid_Recordsperpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows ;
         }
         return (int)(-1) ;
      }

      /// <summary>
      /// One-based page of the first shown row. Example: first record 40 with size 20 gives 2 + 1 =
      /// 3.
      /// </summary>
      protected int subGrid_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_Recordsperpage( )))) + 1) ;
      }

      /// <summary>
      /// Returns 0 after moving the offset to the first row.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         GRID_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Advances one page only when there are at least a page's worth of rows and the last load
      /// did not reach the end. Otherwise it returns 2 and leaves the offset as it was. Example: 45
      /// rows at offset 40 hit EOF, so the call returns 2.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         GRID_nRecordCount = subGrid_Recordcount( );
         if ( ( GRID_nRecordCount >= subGrid_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            GRID_nFirstRecordOnPage = (int)(GRID_nFirstRecordOnPage+subGrid_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Steps back one page while the offset is at least one page in. Example: offset 20 becomes
      /// 0, and offset 0 returns 2.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         if ( GRID_nFirstRecordOnPage >= subGrid_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage = (int)(GRID_nFirstRecordOnPage-subGrid_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Places the offset at the start of the last page. With 20 per page, 45 rows gives 45 − 5 =
      /// 40, 40 rows gives 40 − 20 = 20, and 15 rows stays on 0.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         GRID_nRecordCount = subGrid_Recordcount( );
         if ( GRID_nRecordCount > subGrid_Recordsperpage( ) )
         {
            if ( ((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))) == 0 )
            {
               GRID_nFirstRecordOnPage = (int)(GRID_nRecordCount-subGrid_Recordsperpage( ));
            }
            else
            {
               GRID_nFirstRecordOnPage = (int)(GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))));
            }
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Converts a one-based page number to a row offset. Page 3 with size 20 gives 40, and page 0
      /// or a negative page gives 0.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID_nFirstRecordOnPage = (int)(subGrid_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Runs the Start event and then, on a POST, restores the pager state and filter values from
      /// the request fields.
      /// </summary>
      protected void STRUP2I0( )
      {
         /* Before Start, stand alone formulas. */
         AV39Pgmname = "WWConfTimCFDINominaPeriodo";
         context.Gx_err = 0;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E192I2 ();
         // Start is flagged as done before the posted values are read.
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_Grid = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_Grid"), ".", ","), 18, MidpointRounding.ToEven));
            // These hidden values carry the row offset, EOF flag and page size between round
            // trips, so paging continues where the last response left it.
            GRID_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ".", ","));
            GRID_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ".", ","), 18, MidpointRounding.ToEven));
            subGrid_Rows = (short)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ".", ","));
            /* Read variables values. */
            if ( ( context.localUtil.CToN( cgiGet( edtavConftimcfdinominaperiodo_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavConftimcfdinominaperiodo_Internalname), ".", ",") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCONFTIMCFDINOMINAPERIODO");
               GX_FocusControl = edtavConftimcfdinominaperiodo_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV32ConfTimCFDINominaPeriodo = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32ConfTimCFDINominaPeriodo), 4, 0)));
            }
            else
            {
               AV32ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( edtavConftimcfdinominaperiodo_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32ConfTimCFDINominaPeriodo), 4, 0)));
            }
            cmbavConftimcfdinominaperiodoestado.Name = cmbavConftimcfdinominaperiodoestado_Internalname;
            cmbavConftimcfdinominaperiodoestado.CurrentValue = cgiGet( cmbavConftimcfdinominaperiodoestado_Internalname);
            // The state filter is taken as posted. RF2I2 and subGrid_Recordcount pad it before
            // querying.
            AV33ConfTimCFDINominaPeriodoEstado = cgiGet( cmbavConftimcfdinominaperiodoestado_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ConfTimCFDINominaPeriodoEstado", AV33ConfTimCFDINominaPeriodoEstado);
            cmbavTareas.Name = cmbavTareas_Internalname;
            cmbavTareas.CurrentValue = cgiGet( cmbavTareas_Internalname);
            // The task value is parsed numerically, so the padded combo value "   3" becomes 3.
            AV31Tareas = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavTareas_Internalname), "."), 18, MidpointRounding.ToEven));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31Tareas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31Tareas), 4, 0)));
            // The current page must be 0 to 99999. It follows the same error pattern as the period
            // filter.
            if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ".", ",") > Convert.ToDecimal( 99999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
               GX_FocusControl = edtavCurrentpage_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27CurrentPage = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CurrentPage), 5, 0)));
            }
            else
            {
               AV27CurrentPage = (int)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CurrentPage), 5, 0)));
            }
            // Max pages must be −99999 to 999999. An out-of-range value is reset to 0 with an
            // error.
            if ( ( context.localUtil.CToN( cgiGet( edtavK2bmaxpages_Internalname), ".", ",") < Convert.ToDecimal( -99999 )) || ( context.localUtil.CToN( cgiGet( edtavK2bmaxpages_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vK2BMAXPAGES");
               GX_FocusControl = edtavK2bmaxpages_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV28K2BMaxPages = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28K2BMaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28K2BMaxPages), 6, 0)));
            }
            else
            {
               AV28K2BMaxPages = (int)(context.localUtil.CToN( cgiGet( edtavK2bmaxpages_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28K2BMaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28K2BMaxPages), 6, 0)));
            }
         }
         else
         {
            // A non-POST request loads the dynamic control data instead of reading posted values.
            dynload_actions( ) ;
         }
      }

		protected void GXStart( )
		{
			/* Execute user event: Start */
			E192I2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Builds a two-item activity list and has k2bisauthorizedactivitylist set each item's
		/// Isauthorized flag by reference. Item 1 is the List activity for this program and item 2
		/// is the Display activity for the entity manager program.
		/// </summary>
		protected void E192I2( )
		{
			/* Start Routine */
			AV29ActivityList = new GxObjectCollection( context, "K2BActivityList.K2BActivityListItem", "Facturacion", "SdtK2BActivityList_K2BActivityListItem", "GeneXus.Programs");
			AV30ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV30ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TConfTimCFDINominaPeriodo";
			AV30ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TConfTimCFDINominaPeriodo";
			AV30ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV30ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV30ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = AV39Pgmname;
			AV29ActivityList.Add(AV30ActivityListItem, 0);
			AV30ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV30ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "Display";
			AV30ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV30ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TConfTimCFDINominaPeriodo";
			AV30ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TConfTimCFDINominaPeriodo";
			AV30ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = "EntityManagerConfTimCFDINominaPeriodo";
			AV29ActivityList.Add(AV30ActivityListItem, 0);
			new k2bisauthorizedactivitylist(context ).execute( ref  AV29ActivityList) ;
			// A denied List activity redirects to k2bnotauthorized.aspx with the entity,
			// transaction, activity types and program name as comma-separated URL-encoded
			// parameters. Setting wjLoc also stops RF2I2 from loading rows.
			if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV29ActivityList.Item(1)).gxTpr_Isauthorized )
			{
				context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV29ActivityList.Item(1)).gxTpr_Activity.gxTpr_Entityname)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV29ActivityList.Item(1)).gxTpr_Activity.gxTpr_Transactionname)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV29ActivityList.Item(1)).gxTpr_Activity.gxTpr_Standardactivitytype)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV29ActivityList.Item(1)).gxTpr_Activity.gxTpr_Useractivitytype)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV29ActivityList.Item(1)).gxTpr_Activity.gxTpr_Pgmname));
			}
			// Loads the context whose company key filters both cursors, so Start must run before
			// any refresh or count.
			new k2bgetcontext(context ).execute( out  AV5Context) ;
			imgReport_Tooltiptext = "PDF Report";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgReport_Internalname, "Tooltiptext", imgReport_Tooltiptext);
			imgExport_Tooltiptext = "Export";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgExport_Internalname, "Tooltiptext", imgExport_Tooltiptext);
			imgRefresh_Tooltiptext = "Refresh";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgRefresh_Internalname, "Tooltiptext", imgRefresh_Tooltiptext);
			AV22Display = context.GetImagePath( "735223c5-407c-454e-b4f6-bcfe97faaa5e", "", "K2B3");
			edtavDisplay_Tooltiptext = "Display";
			// A denied Display activity hides the display column but still allows the list.
			if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV29ActivityList.Item(2)).gxTpr_Isauthorized )
			{
				edtavDisplay_Visible = 0;
			}
			// Fixes the page size at 20, which subGrid_Recordsperpage returns from here on.
			subGrid_Rows = 20;
			Form.Caption = "Periodo de aplicación para proceso de timbrado de nóminas";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Caption", Form.Caption);
			// Current page and max pages are kept as hidden fields, so they are posted back and
			// reread by STRUP2I0.
			edtavCurrentpage_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Visible), 5, 0)));
			edtavK2bmaxpages_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavK2bmaxpages_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavK2bmaxpages_Visible), 5, 0)));
			S112 ();
			if (returnInSub) return;
			S122 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Refresh event. It recounts pages, clamps the current page and rebuilds the caption and
		/// the task combo.
		/// </summary>
		protected void E112I2( )
		{
			/* Refresh Routine */
			S132 ();
			// Stops the refresh when S132 set returnInSub.
			if (returnInSub) return;
			AV28K2BMaxPages = subGrid_Pagecount();
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28K2BMaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28K2BMaxPages), 6, 0)));
			// Clamps the current page. No pages gives 0, a page past the last drops to the last
			// (max 3 with page 5 gives 3), and anything below 1 becomes 1.
			if ( AV28K2BMaxPages == 0 )
			{
				AV27CurrentPage = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CurrentPage), 5, 0)));
			}
			else if ( AV27CurrentPage > AV28K2BMaxPages && AV28K2BMaxPages > 0 )
			{
				AV27CurrentPage = AV28K2BMaxPages;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CurrentPage), 5, 0)));
			}
			else if ( AV27CurrentPage < 1 )
			{
				AV27CurrentPage = 1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CurrentPage), 5, 0)));
			}
			GXt_char3 = "";
			// The page caption text comes from a procedure given the clamped page and the page
			// count.
			new k2bgetpagecountcaption(context ).execute( AV27CurrentPage, AV28K2BMaxPages, out  GXt_char3) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CurrentPage), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28K2BMaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28K2BMaxPages), 6, 0)));
			lblK2bpagecount_Caption = GXt_char3;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblK2bpagecount_Internalname, "Caption", lblK2bpagecount_Caption);
			S142 ();
			if (returnInSub) return;
			// The task combo is refilled on every refresh with codes 0 to 5, each left-padded to
			// four characters, where 0 is the ".:Tareas:." heading.
			cmbavTareas.removeAllItems();
			cmbavTareas.addItem("   0", ".:Tareas:.", 0);
			cmbavTareas.addItem("   1", "Iniciar proceso de timbrado", 0);
			cmbavTareas.addItem("   2", "Resumen de nómina", 0);
			cmbavTareas.addItem("   3", "Reporte Facturas de nómina", 0);
			cmbavTareas.addItem("   4", "Inicar proceso timbrado submit", 0);
			cmbavTareas.addItem("   5", "Actualizar fecha", 0);
		}

		/// <summary>
		/// Grid.Load event, called once per cursor row. It builds the display link and sends only
		/// the rows that fall in the current page.
		/// </summary>
		private void E202I2( )
		{
			/* Grid_Load Routine */
			edtavDisplay_Link = formatLink("entitymanagerconftimcfdinominaperiodo.aspx") + "?" + UrlEncode(StringUtil.RTrim("DSP")) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A178ConfTimCFDINominaId) + "," + UrlEncode("" +A181ConfTimCFDINominaPeriodoEje) + "," + UrlEncode("" +A182ConfTimCFDINominaPeriodo) + "," + UrlEncode(StringUtil.RTrim(""));
			// Keeps wbStart as it is once it has been set to −1.
			if ( wbStart != -1 )
			{
				wbStart = 53;
			}
			// Sends the row when it is flagged as the last page, when paging is off, or when its
			// position is inside the current page. Example: first record 20 and size 20 send
			// positions 20 through 39.
			if ( ( subGrid_Islastpage == 1 ) || ( subGrid_Rows == 0 ) || ( ( GRID_nCurrentRecord >= GRID_nFirstRecordOnPage ) && ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
			{
				sendrow_532( ) ;
			}
			// Counts every row read, sent or not. This position is what places rows on or off the
			// current page.
			GRID_nCurrentRecord = (long)((GRID_nCurrentRecord)+1);
		}

		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E122I2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter event. It shows page 1 and zeroes the row offset so the next load starts from the
		/// first matching row.
		/// </summary>
		protected void E122I2( )
		{
			/* Enter Routine */
			AV27CurrentPage = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CurrentPage), 5, 0)));
			subgrid_firstpage( ) ;
		}

	}
}
