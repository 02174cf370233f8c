/*
 * A paged web list of client records. E200R2 runs at start: it checks which activities the user
 * may perform, sets up icons, tooltips and a page size of 20, and sets a redirect when listing is
 * not allowed. STRUP0R0 runs that start event and, on a POST, reads back the name filter, sort
 * order, page fields and saved grid paging state. RF0R2 sets each row's control names and calls
 * E110R2 to refresh the page count and the Insert button. Unless a redirect is pending, it then
 * reads one page of rows from cursor 0 and builds each row's full name. The paging helpers move
 * the shared offset GRID_nFirstRecordOnPage by the page size, using the record count from cursor
 * 1.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Caching;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class wwcliente : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the grid. Control names are set, the refresh event runs, and then rows are read
      /// until the cursor ends or the page is full.
      /// </summary>
      protected void RF0R2( )
      {
         // subGrid_Recordsperpage gives the row limit, or -1 when subGrid_Rows is 0 or less.
         GridContainer.PageSize = subGrid_Recordsperpage( ) ;
         wbStart = 50 ;
         nGXsfl_50_idx = 1 ;
         // Row index padded to four digits, so index 1 becomes "0001". This suffix makes each
         // row's control names unique.
         sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_50_idx), 4, 0)), 4, "0");
         // Per-row internal names join a column prefix and the suffix, for example "vDISPLAY_"
         // plus "0001".
         edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_50_idx ;
         edtavUpdate_Internalname = "vUPDATE_"+sGXsfl_50_idx ;
         edtavDelete_Internalname = "vDELETE_"+sGXsfl_50_idx ;
         edtClienteId_Internalname = "CLIENTEID_"+sGXsfl_50_idx ;
         edtClienteNombre_Internalname = "CLIENTENOMBRE_"+sGXsfl_50_idx ;
         edtClienteApellidoPaterno_Internalname = "CLIENTEAPELLIDOPATERNO_"+sGXsfl_50_idx ;
         edtClienteApellidoMaterno_Internalname = "CLIENTEAPELLIDOMATERNO_"+sGXsfl_50_idx ;
         edtClienteRazonSocial_Internalname = "CLIENTERAZONSOCIAL_"+sGXsfl_50_idx ;
         edtClienteRFC_Internalname = "CLIENTERFC_"+sGXsfl_50_idx ;
         edtClienteCURP_Internalname = "CLIENTECURP_"+sGXsfl_50_idx ;
         edtClienteCuenta01_Internalname = "CLIENTECUENTA01_"+sGXsfl_50_idx ;
         edtClienteCuenta02_Internalname = "CLIENTECUENTA02_"+sGXsfl_50_idx ;
         edtClienteCuenta03_Internalname = "CLIENTECUENTA03_"+sGXsfl_50_idx ;
         edtClienteCuenta04_Internalname = "CLIENTECUENTA04_"+sGXsfl_50_idx ;
         edtClienteCuenta05_Internalname = "CLIENTECUENTA05_"+sGXsfl_50_idx ;
         cmbClienteTipoPersona_Internalname = "CLIENTETIPOPERSONA_"+sGXsfl_50_idx ;
         edtClienteCalle_Internalname = "CLIENTECALLE_"+sGXsfl_50_idx ;
         edtClienteNumeroExt_Internalname = "CLIENTENUMEROEXT_"+sGXsfl_50_idx ;
         edtClienteNumeroInt_Internalname = "CLIENTENUMEROINT_"+sGXsfl_50_idx ;
         edtClienteCodigoPostal_Internalname = "CLIENTECODIGOPOSTAL_"+sGXsfl_50_idx ;
         edtClienteColonia_Internalname = "CLIENTECOLONIA_"+sGXsfl_50_idx ;
         edtClienteCiudad_Internalname = "CLIENTECIUDAD_"+sGXsfl_50_idx ;
         edtClienteEstado_Internalname = "CLIENTEESTADO_"+sGXsfl_50_idx ;
         edtClientePais_Internalname = "CLIENTEPAIS_"+sGXsfl_50_idx ;
         edtClienteNombreCompleto_Internalname = "CLIENTENOMBRECOMPLETO_"+sGXsfl_50_idx ;
         edtClienteCedulaFiscal_Internalname = "CLIENTECEDULAFISCAL_"+sGXsfl_50_idx ;
         edtCveFteMT_Internalname = "CVEFTEMT_"+sGXsfl_50_idx ;
         /* Execute user event: E110R2 */
         E110R2 ();
         // The query runs only when no redirect is pending (wjLoc blank after trimming) and
         // nUserReturn is not 1. E200R2 fills wjLoc when listing is not authorized, so an
         // unauthorized user gets no rows.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            // Row-1 control names are set again from the same index after E110R2 has run and
            // before the rows are read.
            edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_50_idx ;
            edtavUpdate_Internalname = "vUPDATE_"+sGXsfl_50_idx ;
            edtavDelete_Internalname = "vDELETE_"+sGXsfl_50_idx ;
            edtClienteId_Internalname = "CLIENTEID_"+sGXsfl_50_idx ;
            edtClienteNombre_Internalname = "CLIENTENOMBRE_"+sGXsfl_50_idx ;
            edtClienteApellidoPaterno_Internalname = "CLIENTEAPELLIDOPATERNO_"+sGXsfl_50_idx ;
            edtClienteApellidoMaterno_Internalname = "CLIENTEAPELLIDOMATERNO_"+sGXsfl_50_idx ;
            edtClienteRazonSocial_Internalname = "CLIENTERAZONSOCIAL_"+sGXsfl_50_idx ;
            edtClienteRFC_Internalname = "CLIENTERFC_"+sGXsfl_50_idx ;
            edtClienteCURP_Internalname = "CLIENTECURP_"+sGXsfl_50_idx ;
            edtClienteCuenta01_Internalname = "CLIENTECUENTA01_"+sGXsfl_50_idx ;
            edtClienteCuenta02_Internalname = "CLIENTECUENTA02_"+sGXsfl_50_idx ;
            edtClienteCuenta03_Internalname = "CLIENTECUENTA03_"+sGXsfl_50_idx ;
            edtClienteCuenta04_Internalname = "CLIENTECUENTA04_"+sGXsfl_50_idx ;
            edtClienteCuenta05_Internalname = "CLIENTECUENTA05_"+sGXsfl_50_idx ;
            cmbClienteTipoPersona_Internalname = "CLIENTETIPOPERSONA_"+sGXsfl_50_idx ;
            edtClienteCalle_Internalname = "CLIENTECALLE_"+sGXsfl_50_idx ;
            edtClienteNumeroExt_Internalname = "CLIENTENUMEROEXT_"+sGXsfl_50_idx ;
            edtClienteNumeroInt_Internalname = "CLIENTENUMEROINT_"+sGXsfl_50_idx ;
            edtClienteCodigoPostal_Internalname = "CLIENTECODIGOPOSTAL_"+sGXsfl_50_idx ;
            edtClienteColonia_Internalname = "CLIENTECOLONIA_"+sGXsfl_50_idx ;
            edtClienteCiudad_Internalname = "CLIENTECIUDAD_"+sGXsfl_50_idx ;
            edtClienteEstado_Internalname = "CLIENTEESTADO_"+sGXsfl_50_idx ;
            edtClientePais_Internalname = "CLIENTEPAIS_"+sGXsfl_50_idx ;
            edtClienteNombreCompleto_Internalname = "CLIENTENOMBRECOMPLETO_"+sGXsfl_50_idx ;
            edtClienteCedulaFiscal_Internalname = "CLIENTECEDULAFISCAL_"+sGXsfl_50_idx ;
            edtCveFteMT_Internalname = "CVEFTEMT_"+sGXsfl_50_idx ;
            // Gives cursor 0 the filter name, sort order and context key, each paired with an
            // entry of the int array, to shape its dynamic statement. subGrid_Recordcount passes
            // the same values to cursor 1, so the count matches these rows.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV7ClienteNombre ,
                                                 A3ClienteNombre ,
                                                 AV8OrderedBy ,
                                                 A1CveFteMT ,
                                                 AV5Context.gxTpr_Cveftemt } ,
                                                 new int[] {
                                                 7, 7, 2, 7, 7
                                                 }
            });
            // The name filter has trailing blanks removed and is padded on the right with '%' to
            // 40 characters. "Ana" becomes "Ana" plus 37 '%' signs, so it works as a prefix match.
            lV7ClienteNombre = StringUtil.PadR( StringUtil.RTrim( AV7ClienteNombre), 40, "%") ;
            // Sends the filter value back to the AJAX client so the field shows what was searched.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7ClienteNombre", AV7ClienteNombre);
            /* Using cursor H000R2 */
            pr_default.execute(0, new Object[] {AV5Context.gxTpr_Cveftemt, lV7ClienteNombre});
            // The row index restarts at 1 and the end-of-data flag is cleared before the read
            // loop.
            nGXsfl_50_idx = 1 ;
            GRID_nEOF = 0 ;
            // The loop stops at cursor status 101, which means no more rows. When subGrid_Rows is
            // 0 there is no page limit. Otherwise it stops once GRID_nCurrentRecord reaches the
            // first record on the page plus the page size.
            while ( ( pr_default.getStatus(0) != 101 ) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
            {
               // Each field of the current row is copied from element 0 of its cursor buffer array
               // into its attribute.
               A1CveFteMT = H000R2_A1CveFteMT[0] ;
               A62ClienteCedulaFiscal = H000R2_A62ClienteCedulaFiscal[0] ;
               A16ClientePais = H000R2_A16ClientePais[0] ;
               A15ClienteEstado = H000R2_A15ClienteEstado[0] ;
               A14ClienteCiudad = H000R2_A14ClienteCiudad[0] ;
               A13ClienteColonia = H000R2_A13ClienteColonia[0] ;
               A12ClienteCodigoPostal = H000R2_A12ClienteCodigoPostal[0] ;
               A11ClienteNumeroInt = H000R2_A11ClienteNumeroInt[0] ;
               A10ClienteNumeroExt = H000R2_A10ClienteNumeroExt[0] ;
               A9ClienteCalle = H000R2_A9ClienteCalle[0] ;
               A22ClienteCuenta05 = H000R2_A22ClienteCuenta05[0] ;
               A21ClienteCuenta04 = H000R2_A21ClienteCuenta04[0] ;
               A20ClienteCuenta03 = H000R2_A20ClienteCuenta03[0] ;
               A19ClienteCuenta02 = H000R2_A19ClienteCuenta02[0] ;
               A18ClienteCuenta01 = H000R2_A18ClienteCuenta01[0] ;
               A8ClienteCURP = H000R2_A8ClienteCURP[0] ;
               A7ClienteRFC = H000R2_A7ClienteRFC[0] ;
               A2ClienteId = H000R2_A2ClienteId[0] ;
               A6ClienteRazonSocial = H000R2_A6ClienteRazonSocial[0] ;
               A17ClienteTipoPersona = H000R2_A17ClienteTipoPersona[0] ;
               A5ClienteApellidoMaterno = H000R2_A5ClienteApellidoMaterno[0] ;
               A4ClienteApellidoPaterno = H000R2_A4ClienteApellidoPaterno[0] ;
               A3ClienteNombre = H000R2_A3ClienteNombre[0] ;
               // Full name depends on person type. For "F" it joins the trimmed first name and
               // both surnames with single spaces, so "Ana", "Ruiz", "Paz" gives "Ana Ruiz Paz".
               // For "M" it is the trimmed business name; any other type gives an empty string.
               if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
               {
                  A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno) ;
               }
               else if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
               {
                  A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial) ;
               }
               else
               {
                  A23ClienteNombreCompleto = "" ;
               }
               /* Execute user event: E210R2 */
               E210R2 ();
               // Moves the cursor to the next row. After the last row, getStatus returns 101 and
               // the loop ends.
               pr_default.readNext(0);
            }
            // GRID_nEOF is 1 only when the cursor ran out before the page filled. subgrid_nextpage
            // checks this flag and will not advance past the data.
            GRID_nEOF = (short)((pr_default.getStatus(0) == 101) ? 1 : 0) ;
            // The cursor is closed whether or not the loop stopped because the page was full.
            pr_default.close(0);
            wbEnd = 50 ;
            // WB0R0 runs after wbEnd is set to 50, closing out the grid started with wbStart 50.
            WB0R0( ) ;
         }
      }

      /// <summary>
      /// Page count is the record count divided by the page size, rounded up. With 45 records and
      /// 20 per page, 45 % 20 is 5, so the result is 2 + 1 = 3. With 40 records the result is 2,
      /// and with 0 records it is 0.
      /// </summary>
      protected int subGrid_Pagecount( )
      {
         GRID_nRecordCount = subGrid_Recordcount( ) ;
         if ( ((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(GRID_nRecordCount/ (decimal)(subGrid_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)(GRID_nRecordCount/ (decimal)(subGrid_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Counts matching records with cursor 1. It uses the same parameters and the same '%'-padded
      /// filter as the grid cursor and returns the single count value.
      /// </summary>
      protected int subGrid_Recordcount( )
      {
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV7ClienteNombre ,
                                              A3ClienteNombre ,
                                              AV8OrderedBy ,
                                              A1CveFteMT ,
                                              AV5Context.gxTpr_Cveftemt } ,
                                              new int[] {
                                              7, 7, 2, 7, 7
                                              }
         });
         lV7ClienteNombre = StringUtil.PadR( StringUtil.RTrim( AV7ClienteNombre), 40, "%") ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7ClienteNombre", AV7ClienteNombre);
         /* Using cursor H000R3 */
         pr_default.execute(1, new Object[] {AV5Context.gxTpr_Cveftemt, lV7ClienteNombre});
         GRID_nRecordCount = H000R3_AGRID_nRecordCount[0] ;
         pr_default.close(1);
         return GRID_nRecordCount ;
      }

      /// <summary>
      /// A positive subGrid_Rows is the page size. -1 marks the grid as unpaged.
      /// </summary>
      protected int subGrid_Recordsperpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            return (int)(subGrid_Rows*1) ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// Page number comes from the offset: with GRID_nFirstRecordOnPage 40 and 20 per page, 40 /
      /// 20 + 1 gives 3.
      /// </summary>
      protected int subGrid_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// The first page always starts at offset 0, and the method returns 0.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         GRID_nFirstRecordOnPage = 0 ;
         return (short)(0) ;
      }

      /// <summary>
      /// Counts the records again, then advances by one page only if the count is at least one page
      /// and the last read did not hit the end. Otherwise it returns 2 and leaves the offset as it
      /// was.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         GRID_nRecordCount = subGrid_Recordcount( ) ;
         if ( ( GRID_nRecordCount >= subGrid_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            GRID_nFirstRecordOnPage = (int)(GRID_nFirstRecordOnPage+subGrid_Recordsperpage( )) ;
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Moves back one page when the offset is at least a page, so 20 goes to 0. An offset of 10
      /// with 20 per page returns 2 and is not changed.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         if ( GRID_nFirstRecordOnPage >= subGrid_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage = (int)(GRID_nFirstRecordOnPage-subGrid_Recordsperpage( )) ;
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Offset of the last page: 45 records at 20 per page gives 45 - 5 = 40, and 40 records gives
      /// 40 - 20 = 20. A count of one page or less gives 0. It always returns 0.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         GRID_nRecordCount = subGrid_Recordcount( ) ;
         if ( GRID_nRecordCount > subGrid_Recordsperpage( ) )
         {
            if ( ((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))) == 0 )
            {
               GRID_nFirstRecordOnPage = (int)(GRID_nRecordCount-subGrid_Recordsperpage( )) ;
            }
            else
            {
               GRID_nFirstRecordOnPage = (int)(GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( ))))) ;
            }
         }
         else
         {
            GRID_nFirstRecordOnPage = 0 ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// The offset of page n is the page size times (n - 1), so page 3 at 20 rows gives 40. Page 0
      /// or a negative number goes to offset 0.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID_nFirstRecordOnPage = (int)(subGrid_Recordsperpage( )*(nPageNo-1)) ;
         }
         else
         {
            GRID_nFirstRecordOnPage = 0 ;
         }
         return (int)(0) ;
      }

      /// <summary>
      /// Runs the start event and then, on a POST, restores the user's inputs and the grid state
      /// from the form.
      /// </summary>
      protected void STRUP0R0( )
      {
         /* Before Start, stand alone formulas. */
         AV26Pgmname = "WWCliente";
         /* Execute Start event if defined. */
         context.Gx_err = 0 ;
         // wbGlbDoneStart stays 0 while E200R2 runs and is set to 1 once the start event is done.
         context.wbGlbDoneStart = 0 ;
         /* Execute user event: E200R2 */
         E200R2 ();
         context.wbGlbDoneStart = 1 ;
         // Only a POST carries form values to read back. Other requests go to dynload_actions
         // instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            AV7ClienteNombre = cgiGet( edtavClientenombre_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7ClienteNombre", AV7ClienteNombre);
            cmbavOrderedby.Name = cmbavOrderedby_Internalname ;
            cmbavOrderedby.CurrentValue = cgiGet( cmbavOrderedby_Internalname);
            // The sort order is read from the combo's posted text as a number, and the combo's
            // current value is kept for redisplay.
            AV8OrderedBy = (short)(NumberUtil.Val( cgiGet( cmbavOrderedby_Internalname), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8OrderedBy", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8OrderedBy), 4, 0)));
            // Current page is accepted only from 0 to 99999. A value outside that range adds the
            // GXM_badnum message, moves focus to the field, sets wbErr and resets the page to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ".", ",") > Convert.ToDecimal( 99999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
               GX_FocusControl = edtavCurrentpage_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV20CurrentPage = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20CurrentPage), 5, 0)));
            }
            else
            {
               AV20CurrentPage = (int)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20CurrentPage), 5, 0)));
            }
            // The max-pages field is accepted from -99999 to 999999. A bad value triggers the same
            // message, focus and error flag, and the field is reset to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavK2bmaxpages_Internalname), ".", ",") < Convert.ToDecimal( -99999 )) || ( context.localUtil.CToN( cgiGet( edtavK2bmaxpages_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vK2BMAXPAGES");
               GX_FocusControl = edtavK2bmaxpages_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV21K2BMaxPages = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21K2BMaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21K2BMaxPages), 6, 0)));
            }
            else
            {
               AV21K2BMaxPages = (int)(context.localUtil.CToN( cgiGet( edtavK2bmaxpages_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21K2BMaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21K2BMaxPages), 6, 0)));
            }
            /* Read saved values. */
            nRC_Grid = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid"), ".", ",")) ;
            // The paging offset and end flag from the previous response are restored, so the
            // paging helpers continue from where the user was.
            GRID_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ".", ",")) ;
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ".", ",")) ;
            // On a POST, the posted GRID_Rows replaces the 20 set in E200R2, because E200R2 ran
            // earlier in this method.
            subGrid_Rows = (short)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ".", ",")) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event alone. returnInSub stops further work once a subroutine has asked to
      /// return.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute Start event if defined. */
         /* Execute user event: E200R2 */
         E200R2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds four activities for TCliente: List (carrying this page's program name), Display,
      /// Update and Delete. k2bisauthorizedactivitylist fills in Isauthorized on the list it
      /// receives by ref. The code then reads Item(1) to Item(4) in that same order.
      /// </summary>
      protected void E200R2( )
      {
         /* Start Routine */
         AV22ActivityList = new GxObjectCollection( context, "K2BActivityList.K2BActivityListItem", "Facturacion", "SdtK2BActivityList_K2BActivityListItem", "GeneXus.Programs");
         AV23ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TCliente";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TCliente";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = AV26Pgmname;
         AV22ActivityList.Add(AV23ActivityListItem, 0);
         AV23ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "Display";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TCliente";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TCliente";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = "EntityManagerCliente";
         AV22ActivityList.Add(AV23ActivityListItem, 0);
         AV23ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "Update";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TCliente";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TCliente";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = "EntityManagerCliente";
         AV22ActivityList.Add(AV23ActivityListItem, 0);
         AV23ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "Delete";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TCliente";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TCliente";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = "EntityManagerCliente";
         AV22ActivityList.Add(AV23ActivityListItem, 0);
         new k2bisauthorizedactivitylist(context ).execute( ref  AV22ActivityList) ;
         if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV22ActivityList.Item(1)).gxTpr_Isauthorized )
         {
            // If List is not authorized, the redirect goes to k2bnotauthorized.aspx with five
            // URL-encoded fields separated by commas. The rest of the method still runs, but RF0R2
            // skips the query once wjLoc is set.
            context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV22ActivityList.Item(1)).gxTpr_Activity.gxTpr_Entityname)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV22ActivityList.Item(1)).gxTpr_Activity.gxTpr_Transactionname)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV22ActivityList.Item(1)).gxTpr_Activity.gxTpr_Standardactivitytype)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV22ActivityList.Item(1)).gxTpr_Activity.gxTpr_Useractivitytype)) + "," + UrlEncode(StringUtil.RTrim(((SdtK2BActivityList_K2BActivityListItem)AV22ActivityList.Item(1)).gxTpr_Activity.gxTpr_Pgmname)) ;
         }
         // Fetches the context. Its Cveftemt value is the first parameter of both the grid cursor
         // and the count cursor.
         new k2bgetcontext(context ).execute( out  AV5Context) ;
         // Tooltips for the toolbar images are set and sent to the client.
         imgReport_Tooltiptext = "PDF Report";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgReport_Internalname, "Tooltiptext", imgReport_Tooltiptext);
         imgExport_Tooltiptext = "Export";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgExport_Internalname, "Tooltiptext", imgExport_Tooltiptext);
         imgRefresh_Tooltiptext = "Refresh";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgRefresh_Internalname, "Tooltiptext", imgRefresh_Tooltiptext);
         imgInsert_Tooltiptext = "New";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgInsert_Internalname, "Tooltiptext", imgInsert_Tooltiptext);
         // Each row action gets its theme icon and tooltip. Its column is hidden when the matching
         // activity is not authorized: Display for item 2, Update for item 3 and Delete for item
         // 4.
         AV15Display = context.GetImagePath( "735223c5-407c-454e-b4f6-bcfe97faaa5e", "", "K2B3");
         edtavDisplay_Tooltiptext = "Display";
         if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV22ActivityList.Item(2)).gxTpr_Isauthorized )
         {
            edtavDisplay_Visible = 0;
         }
         AV16Update = context.GetImagePath( "788f9b72-f982-49f9-99e4-c0374e31a85a", "", "K2B3");
         edtavUpdate_Tooltiptext = "Update";
         if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV22ActivityList.Item(3)).gxTpr_Isauthorized )
         {
            edtavUpdate_Visible = 0;
         }
         AV17Delete = context.GetImagePath( "3e4a9f50-2c57-41b6-9da5-ebe49bca33c0", "", "K2B3");
         edtavDelete_Tooltiptext = "Delete";
         if ( ! ((SdtK2BActivityList_K2BActivityListItem)AV22ActivityList.Item(4)).gxTpr_Isauthorized )
         {
            edtavDelete_Visible = 0;
         }
         // The default is 20 rows per page, and subGrid_Recordsperpage uses it unless a POST
         // restores another value.
         subGrid_Rows = 20;
         Form.Caption = "Clientes";
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Caption", Form.Caption);
         // The current-page and max-pages fields are hidden but still posted back, which lets
         // STRUP0R0 read them.
         edtavCurrentpage_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCurrentpage_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCurrentpage_Visible), 5, 0)));
         edtavK2bmaxpages_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavK2bmaxpages_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavK2bmaxpages_Visible), 5, 0)));
         // Each subroutine call is followed by a returnInSub check, which ends the start event
         // early when it is set.
         S112 ();
         if (returnInSub) return;
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Refresh event: runs S132, recomputes the page count, keeps the current page within range,
      /// updates the page caption and shows or hides Insert.
      /// </summary>
      protected void E110R2( )
      {
         S132 ();
         if (returnInSub) return;
         AV21K2BMaxPages = subGrid_Pagecount( ) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21K2BMaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21K2BMaxPages), 6, 0)));
         // With no pages the current page shows 0, so an empty list reads page 0 of 0.
         if ( AV21K2BMaxPages == 0 )
         {
            AV20CurrentPage = 0 ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20CurrentPage), 5, 0)));
         }
         else
         {
            // Keeps the current page in range. With 3 pages, page 5 becomes 3 and page 0 becomes
            // 1; a page already in range is kept.
            if ( AV20CurrentPage > AV21K2BMaxPages && AV21K2BMaxPages > 0 )
            {
               AV20CurrentPage = AV21K2BMaxPages ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20CurrentPage), 5, 0)));
            }
            else if ( AV20CurrentPage < 1 )
            {
               AV20CurrentPage = 1 ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20CurrentPage), 5, 0)));
            }
         }
         GXt_char3 = "" ;
         // The caption for the page count label is built from the clamped current page and the max
         // pages.
         new k2bgetpagecountcaption(context ).execute(  AV20CurrentPage,  AV21K2BMaxPages, out  GXt_char3) ;
         // Both page values are sent to the client again after the caption call.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20CurrentPage), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21K2BMaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21K2BMaxPages), 6, 0)));
         lblK2bpagecount_Caption = GXt_char3 ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblK2bpagecount_Internalname, "Caption", lblK2bpagecount_Caption);
         S142 ();
         if (returnInSub) return;
         // A new list holds only the Insert activity, so Item(1) here refers to Insert, not List.
         AV22ActivityList = new GxObjectCollection( context, "K2BActivityList.K2BActivityListItem", "Facturacion", "SdtK2BActivityList_K2BActivityListItem", "GeneXus.Programs");
         AV23ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Standardactivitytype = "Insert";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Entityname = "TCliente";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Transactionname = "TCliente";
         AV23ActivityListItem.gxTpr_Activity.gxTpr_Pgmname = "EntityManagerCliente";
         AV22ActivityList.Add(AV23ActivityListItem, 0);
         new k2bisauthorizedactivitylist(context ).execute( ref  AV22ActivityList) ;
         if ( ((SdtK2BActivityList_K2BActivityListItem)AV22ActivityList.Item(1)).gxTpr_Isauthorized )
         {
            /*  Sending Event outputs  */
         }
         else
         {
            // When Insert is not authorized, the New image is hidden and its visibility is sent to
            // the client.
            imgInsert_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgInsert_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgInsert_Visible), 5, 0)));
         }
      }

   }
}
