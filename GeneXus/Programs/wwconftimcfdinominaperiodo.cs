/*
 * Serves a web page that lists payroll periods in a paged grid with a period filter and a state
 * filter, and runs actions on rows the user has checked. On a GET request, S122 restores the saved
 * filters and page, and S132 writes them back under the same program name and empty key. The
 * current page (AV27CurrentPage) is shared by the navigation events, S142, which shows or hides
 * the paging buttons, and the saved state. E172I2 picks a task from AV31Tareas; most tasks first
 * call S202, which rebuilds the checked rows from the posted form into AV34SelectedRows, then
 * require exactly one row. Excel export and part of the HTML layout are also written here.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Service;
using GeneXus.Web;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Security;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Search;
using System.Web;
namespace GeneXus.Programs
{
   public partial class wwconftimcfdinominaperiodo : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Restores the grid state, but only for GET requests, so postbacks keep the values the user
      /// has on screen. The state is looked up by program name (AV39Pgmname) and an empty key. The
      /// two filters are read from positions 1 and 2 of the filter list, and a saved page above
      /// zero moves the grid to that page.
      /// </summary>
      protected void S122( )
      {
         /* 'LOADGRIDSTATE' Routine */
         if ( StringUtil.StrCmp(AV19HTTPRequest.Method, "GET") == 0 )
         {
            // Uses the same empty key as S132, so load and save refer to the same stored state.
            AV16GridStateKey = "";
            new k2bloadgridstate(context ).execute( AV39Pgmname,  AV16GridStateKey, out  AV17GridState) ;
            // Both Item(1) and Item(2) are read below, so a saved list with fewer than two values
            // leaves both filters unchanged instead of failing.
            if ( AV17GridState.gxTpr_Filtervalues.Count >= 2 )
            {
               // Parses the stored text with "." as the decimal mark and narrows it to short. For
               // example, the text "  12" saved by S132 gives 12.
               AV32ConfTimCFDINominaPeriodo = (short)(NumberUtil.Val( ((SdtK2BGridState_FilterValue)AV17GridState.gxTpr_Filtervalues.Item(1)).gxTpr_Value, "."));
               // Sends the restored filter value to the client as text 4 wide with no decimals,
               // trimmed on the left, so the input shows the loaded value.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32ConfTimCFDINominaPeriodo), 4, 0)));
               // The state filter is stored as plain text, so it is copied as is with no parsing.
               AV33ConfTimCFDINominaPeriodoEstado = ((SdtK2BGridState_FilterValue)AV17GridState.gxTpr_Filtervalues.Item(2)).gxTpr_Value;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ConfTimCFDINominaPeriodoEstado", AV33ConfTimCFDINominaPeriodoEstado);
            }
            // A stored page of 0 or less means no page was saved, so the grid stays where it is.
            if ( AV17GridState.gxTpr_Currentpage > 0 )
            {
               AV27CurrentPage = AV17GridState.gxTpr_Currentpage;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CurrentPage), 5, 0)));
               // Moves the grid only after AV27CurrentPage and the client copy are updated, so the
               // counter and the grid agree.
               subgrid_gotopage( AV27CurrentPage) ;
            }
         }
      }

      /// <summary>
      /// Saves the grid state. It reloads the stored state first so that other fields are kept,
      /// sets the current page, replaces the filter list with the period and state filters, and
      /// stores the result under the same program name and key that S122 reads.
      /// </summary>
      protected void S132( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         AV16GridStateKey = "";
         new k2bloadgridstate(context ).execute( AV39Pgmname,  AV16GridStateKey, out  AV17GridState) ;
         // AV27CurrentPage is an int; the stored page is a short, hence the cast.
         AV17GridState.gxTpr_Currentpage = (short)(AV27CurrentPage);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV17GridState", (Object)(AV17GridState));
         // Clears the old filter values so the list holds only the two entries added below.
         AV17GridState.gxTpr_Filtervalues.Clear();
         AV18GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
         // Renders the period as text 4 wide with no decimals; 7 becomes "   7", which S122 parses
         // back with NumberUtil.Val.
         AV18GridStateFilterValue.gxTpr_Value = StringUtil.Str( (decimal)(AV32ConfTimCFDINominaPeriodo), 4, 0);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18GridStateFilterValue", (Object)(AV18GridStateFilterValue));
         // S122 reads the period from position 1 and the state from position 2, so this add must
         // stay before the state's add.
         AV17GridState.gxTpr_Filtervalues.Add(AV18GridStateFilterValue, 0);
         // A new item object is created for the second filter value instead of changing the one
         // just added.
         AV18GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
         AV18GridStateFilterValue.gxTpr_Value = AV33ConfTimCFDINominaPeriodoEstado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18GridStateFilterValue", (Object)(AV18GridStateFilterValue));
         AV17GridState.gxTpr_Filtervalues.Add(AV18GridStateFilterValue, 0);
         // Persists the state; the next GET request gets it back through k2bloadgridstate in S122.
         new k2bsavegridstate(context ).execute( AV39Pgmname,  AV16GridStateKey,  AV17GridState) ;
      }

      /// <summary>
      /// Builds the transaction context used when this list opens the TConfTimCFDINominaPeriodo
      /// transaction. It records the calling URL, a "Stack" return mode and one navigation object
      /// each for after insert, after update and after delete, then hands it to k2bsettrncontext.
      /// </summary>
      protected void S112( )
      {
         /* 'SETTRNCONTEXT' Routine */
         AV25TrnContext = new SdtK2BTrnContext(context);
         AV25TrnContext.gxTpr_Transactionname = "TConfTimCFDINominaPeriodo";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25TrnContext", (Object)(AV25TrnContext));
         // The caller URL is the script name, "?" and the query string. For example, "/x.aspx"
         // with "p=1" gives "/x.aspx?p=1", and an empty query string leaves a trailing "?".
         AV25TrnContext.gxTpr_Callerurl = AV19HTTPRequest.ScriptName+"?"+AV19HTTPRequest.QueryString;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25TrnContext", (Object)(AV25TrnContext));
         AV25TrnContext.gxTpr_Returnmode = "Stack";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25TrnContext", (Object)(AV25TrnContext));
         AV25TrnContext.gxTpr_Afterinsert = new SdtK2BTrnNavigation(context);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25TrnContext", (Object)(AV25TrnContext));
         // After an insert the navigation code is 2; after an update or a delete it is 1.
         AV25TrnContext.gxTpr_Afterinsert.gxTpr_Aftertrn = 2;
         AV25TrnContext.gxTpr_Afterupdate = new SdtK2BTrnNavigation(context);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25TrnContext", (Object)(AV25TrnContext));
         AV25TrnContext.gxTpr_Afterupdate.gxTpr_Aftertrn = 1;
         AV25TrnContext.gxTpr_Afterdelete = new SdtK2BTrnNavigation(context);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25TrnContext", (Object)(AV25TrnContext));
         AV25TrnContext.gxTpr_Afterdelete.gxTpr_Aftertrn = 1;
         // Passed by ref, so the callee may replace the context object held in AV25TrnContext.
         new k2bsettrncontext(context ).execute( ref  AV25TrnContext) ;
      }

      /// <summary>
      /// Sets paging button visibility from AV27CurrentPage. First and Previous show only past page
      /// 1; Next and Last show only while the page is below AV28K2BMaxPages. For example, page 1 of
      /// 3 hides First and Previous and shows Next and Last, page 3 of 3 does the reverse, and a
      /// single page hides all four.
      /// </summary>
      protected void S142( )
      {
         /* 'ENABLENAVIGATIONBUTTONS' Routine */
         if ( AV27CurrentPage > 1 )
         {
            imgFirst_Visible = 1;
            // Each change is sent to the client as the text "1" or "0" for the image's Visible
            // property, so the browser updates the button without a full reload.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgFirst_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgFirst_Visible), 5, 0)));
         }
         else
         {
            imgFirst_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgFirst_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgFirst_Visible), 5, 0)));
         }
         if ( AV27CurrentPage > 1 )
         {
            imgPrevious_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPrevious_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgPrevious_Visible), 5, 0)));
         }
         else
         {
            imgPrevious_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgPrevious_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgPrevious_Visible), 5, 0)));
         }
         // Uses strict less-than, so on the last page (page equal to AV28K2BMaxPages) Next and
         // Last are hidden.
         if ( AV27CurrentPage < AV28K2BMaxPages )
         {
            imgNext_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgNext_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgNext_Visible), 5, 0)));
         }
         else
         {
            imgNext_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgNext_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgNext_Visible), 5, 0)));
         }
         if ( AV27CurrentPage < AV28K2BMaxPages )
         {
            imgLast_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgLast_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgLast_Visible), 5, 0)));
         }
         else
         {
            imgLast_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgLast_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgLast_Visible), 5, 0)));
         }
      }

      /// <summary>
      /// Sets the page counter before moving the grid, so the counter and the client value match
      /// the grid's new position.
      /// </summary>
      protected void E132I2( )
      {
         /* 'GoFirstPage' Routine */
         AV27CurrentPage = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CurrentPage), 5, 0)));
         this.subgrid_firstpage();
      }

      /// <summary>
      /// The counter is lowered without a lower bound; this relies on S142 hiding Previous on page
      /// 1.
      /// </summary>
      protected void E142I2( )
      {
         /* 'GoPreviousPage' Routine */
         AV27CurrentPage = (int)(AV27CurrentPage-1);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CurrentPage), 5, 0)));
         this.subgrid_previouspage();
      }

      /// <summary>
      /// The counter is raised without an upper bound; this relies on S142 hiding Next once the
      /// page reaches AV28K2BMaxPages.
      /// </summary>
      protected void E152I2( )
      {
         /* 'GoNextPage' Routine */
         AV27CurrentPage = (int)(AV27CurrentPage+1);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CurrentPage), 5, 0)));
         this.subgrid_nextpage();
      }

      /// <summary>
      /// Takes the target page from the grid's own page count instead of AV28K2BMaxPages, then
      /// jumps the grid there.
      /// </summary>
      protected void E162I2( )
      {
         /* 'GoLastPage' Routine */
         AV27CurrentPage = subGrid_Pagecount();
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27CurrentPage), 5, 0)));
         this.subgrid_lastpage();
      }

      /// <summary>
      /// Runs the task chosen in AV31Tareas: 1 runs S152, 2 runs S162, 3 runs S172, 4 runs S182 and
      /// 5 runs S192. Any other value does nothing.
      /// </summary>
      protected void E172I2( )
      {
         if ( AV31Tareas == 1 )
         {
            S152 ();
            // returnInSub is set by a subroutine to ask for an early exit; keeping it true and
            // returning passes that request up to the caller.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( AV31Tareas == 2 )
         {
            S162 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( AV31Tareas == 3 )
         {
            S172 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( AV31Tareas == 4 )
         {
            S182 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( AV31Tareas == 5 )
         {
            S192 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Checks that exactly one row is selected, then passes that row's CveFteMT,
      /// ConfTimCFDINominaId, period year field and period number to
      /// verificainicioprocesotimbradomasivonomina. No rows, or more than one, only adds an error
      /// message to the page's message list.
      /// </summary>
      protected void S152( )
      {
         /* 'PANELDEEJECUCIONTIMBRADO' Routine */
         S202 ();
         if (returnInSub) return;
         // The collection is 1-based, so Item(1) below is the single selected row once the count
         // is 1.
         if ( AV34SelectedRows.Count < 1 )
         {
            GX_msglist.addItem("Error : Debe seleccionar alguna línea");
         }
         else if ( AV34SelectedRows.Count == 1 )
         {
            new verificainicioprocesotimbradomasivonomina(context ).execute( ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Cveftemt, ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Conftimcfdinominaid, ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Conftimcfdinominaperiodoeje, ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Conftimcfdinominaperiodo );
         }
         else
         {
            GX_msglist.addItem("Error : Debe seleccionar solo una línea");
         }
      }

      /// <summary>
      /// Needs no selection: it sets context.wjLoc to asistenteimpresionreportenomina.aspx, which
      /// sends the browser there.
      /// </summary>
      protected void S162( )
      {
         /* 'ASISTENTEIMPRESIONREPORTENOMINA' Routine */
         context.wjLoc = formatLink("asistenteimpresionreportenomina.aspx") ;
      }

      /// <summary>
      /// Uses the same rule as S152, with no selection or too many rows rejected, and passes the
      /// same four key fields of the one selected row to muestrareportenomina.
      /// </summary>
      protected void S172( )
      {
         /* 'MUESTRAERRORESREPORTENOMINA' Routine */
         S202 ();
         if (returnInSub) return;
         if ( AV34SelectedRows.Count < 1 )
         {
            GX_msglist.addItem("Error : Debe seleccionar alguna línea");
         }
         else if ( AV34SelectedRows.Count == 1 )
         {
            new muestrareportenomina(context ).execute(  ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Cveftemt,  ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Conftimcfdinominaid,  ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Conftimcfdinominaperiodoeje,  ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Conftimcfdinominaperiodo) ;
         }
         else
         {
            GX_msglist.addItem("Error : Debe seleccionar solo una línea");
         }
      }

      /// <summary>
      /// Uses the same selection rule as S152 and passes the four key fields of the single selected
      /// row to llamapanelsubmitverificatim.
      /// </summary>
      protected void S182( )
      {
         /* 'LANZAPANELVTIM' Routine */
         S202 ();
         if (returnInSub) return;
         if ( AV34SelectedRows.Count < 1 )
         {
            GX_msglist.addItem("Error : Debe seleccionar alguna línea");
         }
         else if ( AV34SelectedRows.Count == 1 )
         {
            new llamapanelsubmitverificatim(context ).execute(  ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Cveftemt,  ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Conftimcfdinominaid,  ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Conftimcfdinominaperiodoeje,  ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Conftimcfdinominaperiodo) ;
         }
         else
         {
            GX_msglist.addItem("Error : Debe seleccionar solo una línea");
         }
      }

      /// <summary>
      /// Uses the same single-row rule and sends the selected row's keys to actualizarfechacfdi.
      /// </summary>
      protected void S192( )
      {
         /* 'ACTUALIZARFECHACFDIS' Routine */
         S202 ();
         if (returnInSub) return;
         if ( AV34SelectedRows.Count < 1 )
         {
            GX_msglist.addItem("Error : Debe seleccionar alguna línea");
         }
         else if ( AV34SelectedRows.Count == 1 )
         {
            // The first argument is taken by ref, and C# cannot pass a property by ref, so the
            // value goes through GXt_char3 and any change is written back into the row afterwards.
            GXt_char3 = ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Cveftemt;
            new actualizarfechacfdi(context ).execute( ref GXt_char3, ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Conftimcfdinominaid, ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Conftimcfdinominaperiodoeje, ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Conftimcfdinominaperiodo) ;
            ((SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem)AV34SelectedRows.Item(1)).gxTpr_Cveftemt = GXt_char3;
         }
         else
         {
            GX_msglist.addItem("Error : Debe seleccionar sólo una línea");
         }
      }

      /// <summary>
      /// Rebuilds the checked rows from the posted form. It reads the row count nRC_Grid, forms
      /// each row's control names from a 4-digit suffix, reads every column of that row, and
      /// appends an item to AV34SelectedRows for each row whose checkbox is set.
      /// </summary>
      protected void S202( )
      {
         /* 'GETSELECTEDROWS' Routine */
         nRC_Grid = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid"), ".", ","));
         nGXsfl_53_fel_idx = 0;
         while ( nGXsfl_53_fel_idx < nRC_Grid )
         {
            // Normally the row index goes up by one. On the last page, an index past the
            // records-per-page count starts again at 1; for example, with 10 rows per page, index
            // 10 is followed by 1 instead of 11.
            nGXsfl_53_fel_idx = (short)(((subGrid_Islastpage==1)&&(nGXsfl_53_fel_idx+1>subGrid_Recordsperpage( )) ? 1 : nGXsfl_53_fel_idx+1));
            // Pads the index to 4 digits, so row 7 becomes "0007" and its checkbox control is
            // named "vSELECTED_0007".
            sGXsfl_53_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_fel_idx), 4, 0), 4, "0");
            chkavSelected_Internalname = "vSELECTED_"+sGXsfl_53_fel_idx;
            edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_53_fel_idx;
            edtConfTimCFDINominaNombre_Internalname = "CONFTIMCFDINOMINANOMBRE_"+sGXsfl_53_fel_idx;
            cmbConfTimCFDINominaAplicacion_Internalname = "CONFTIMCFDINOMINAAPLICACION_"+sGXsfl_53_fel_idx;
            edtConfTimCFDINominaPeriodoEje_Internalname = "CONFTIMCFDINOMINAPERIODOEJE_"+sGXsfl_53_fel_idx;
            edtConfTimCFDINominaPeriodo_Internalname = "CONFTIMCFDINOMINAPERIODO_"+sGXsfl_53_fel_idx;
            edtConfTimCFDINominaPeriodoNombre_Internalname = "CONFTIMCFDINOMINAPERIODONOMBRE_"+sGXsfl_53_fel_idx;
            cmbConfTimCFDINominaPeriodoEstado_Internalname = "CONFTIMCFDINOMINAPERIODOESTADO_"+sGXsfl_53_fel_idx;
            edtConfTimCFDINominaPeriodoFecIni_Internalname = "CONFTIMCFDINOMINAPERIODOFECINI_"+sGXsfl_53_fel_idx;
            edtConfTimCFDINominaPeriodoFecFin_Internalname = "CONFTIMCFDINOMINAPERIODOFECFIN_"+sGXsfl_53_fel_idx;
            edtConfTimCFDINominaPeriodoFecVen_Internalname = "CONFTIMCFDINOMINAPERIODOFECVEN_"+sGXsfl_53_fel_idx;
            edtConfTimCFDINominaId_Internalname = "CONFTIMCFDINOMINAID_"+sGXsfl_53_fel_idx;
            edtCveFteMT_Internalname = "CVEFTEMT_"+sGXsfl_53_fel_idx;
            edtConfTimCFDINominaPeriodoNoTimbrados_Internalname = "CONFTIMCFDINOMINAPERIODONOTIMBRADOS_"+sGXsfl_53_fel_idx;
            edtConfTimCFDINominaPeriodoTimbrados_Internalname = "CONFTIMCFDINOMINAPERIODOTIMBRADOS_"+sGXsfl_53_fel_idx;
            AV36Selected = StringUtil.StrToBool( cgiGet( chkavSelected_Internalname));
            // The image column is posted under its control name with a "GXimg" prefix.
            AV22Display = cgiGet( "GXimg"+edtavDisplay_Internalname);
            A179ConfTimCFDINominaNombre = cgiGet( edtConfTimCFDINominaNombre_Internalname);
            cmbConfTimCFDINominaAplicacion.Name = cmbConfTimCFDINominaAplicacion_Internalname;
            cmbConfTimCFDINominaAplicacion.CurrentValue = cgiGet( cmbConfTimCFDINominaAplicacion_Internalname);
            A180ConfTimCFDINominaAplicacion = cgiGet( cmbConfTimCFDINominaAplicacion_Internalname);
            A181ConfTimCFDINominaPeriodoEje = (short)(context.localUtil.CToN( cgiGet( edtConfTimCFDINominaPeriodoEje_Internalname), ".", ","));
            A182ConfTimCFDINominaPeriodo = (short)(context.localUtil.CToN( cgiGet( edtConfTimCFDINominaPeriodo_Internalname), ".", ","));
            A183ConfTimCFDINominaPeriodoNombre = cgiGet( edtConfTimCFDINominaPeriodoNombre_Internalname);
            cmbConfTimCFDINominaPeriodoEstado.Name = cmbConfTimCFDINominaPeriodoEstado_Internalname;
            cmbConfTimCFDINominaPeriodoEstado.CurrentValue = cgiGet( cmbConfTimCFDINominaPeriodoEstado_Internalname);
            A187ConfTimCFDINominaPeriodoEstado = cgiGet( cmbConfTimCFDINominaPeriodoEstado_Internalname);
            A184ConfTimCFDINominaPeriodoFecIni = context.localUtil.CToD( cgiGet( edtConfTimCFDINominaPeriodoFecIni_Internalname), 2);
            A185ConfTimCFDINominaPeriodoFecFin = context.localUtil.CToD( cgiGet( edtConfTimCFDINominaPeriodoFecFin_Internalname), 2);
            A186ConfTimCFDINominaPeriodoFecVen = context.localUtil.CToD( cgiGet( edtConfTimCFDINominaPeriodoFecVen_Internalname), 2);
            A178ConfTimCFDINominaId = (int)(context.localUtil.CToN( cgiGet( edtConfTimCFDINominaId_Internalname), ".", ","));
            // The CveFteMT key is upper-cased before use, so the item holds the key in upper case
            // whatever case was posted.
            A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
            A244ConfTimCFDINominaPeriodoNoTimbrados = (short)(context.localUtil.CToN( cgiGet( edtConfTimCFDINominaPeriodoNoTimbrados_Internalname), ".", ","));
            A245ConfTimCFDINominaPeriodoTimbrados = (short)(context.localUtil.CToN( cgiGet( edtConfTimCFDINominaPeriodoTimbrados_Internalname), ".", ","));
            // Only checked rows become items. Each column is copied into a new item, and each
            // assignment is sent to the client as AV35SelectedRow.
            if ( AV36Selected )
            {
               AV35SelectedRow = new SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem(context);
               AV35SelectedRow.gxTpr_Conftimcfdinominanombre = A179ConfTimCFDINominaNombre;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SelectedRow", (Object)(AV35SelectedRow));
               AV35SelectedRow.gxTpr_Conftimcfdinominaaplicacion = A180ConfTimCFDINominaAplicacion;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SelectedRow", (Object)(AV35SelectedRow));
               AV35SelectedRow.gxTpr_Conftimcfdinominaperiodoeje = A181ConfTimCFDINominaPeriodoEje;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SelectedRow", (Object)(AV35SelectedRow));
               AV35SelectedRow.gxTpr_Conftimcfdinominaperiodo = A182ConfTimCFDINominaPeriodo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SelectedRow", (Object)(AV35SelectedRow));
               AV35SelectedRow.gxTpr_Conftimcfdinominaperiodonombre = A183ConfTimCFDINominaPeriodoNombre;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SelectedRow", (Object)(AV35SelectedRow));
               AV35SelectedRow.gxTpr_Conftimcfdinominaperiodoestado = A187ConfTimCFDINominaPeriodoEstado;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SelectedRow", (Object)(AV35SelectedRow));
               AV35SelectedRow.gxTpr_Conftimcfdinominaperiodofecini = A184ConfTimCFDINominaPeriodoFecIni;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SelectedRow", (Object)(AV35SelectedRow));
               AV35SelectedRow.gxTpr_Conftimcfdinominaperiodofecfin = A185ConfTimCFDINominaPeriodoFecFin;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SelectedRow", (Object)(AV35SelectedRow));
               AV35SelectedRow.gxTpr_Conftimcfdinominaperiodofecven = A186ConfTimCFDINominaPeriodoFecVen;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SelectedRow", (Object)(AV35SelectedRow));
               AV35SelectedRow.gxTpr_Conftimcfdinominaid = A178ConfTimCFDINominaId;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SelectedRow", (Object)(AV35SelectedRow));
               AV35SelectedRow.gxTpr_Cveftemt = A1CveFteMT;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SelectedRow", (Object)(AV35SelectedRow));
               AV35SelectedRow.gxTpr_Conftimcfdinominaperiodonotimbrados = A244ConfTimCFDINominaPeriodoNoTimbrados;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SelectedRow", (Object)(AV35SelectedRow));
               AV35SelectedRow.gxTpr_Conftimcfdinominaperiodotimbrados = A245ConfTimCFDINominaPeriodoTimbrados;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SelectedRow", (Object)(AV35SelectedRow));
               // Appends the item, so AV34SelectedRows keeps the grid's row order and the first
               // checked row is Item(1).
               AV34SelectedRows.Add(AV35SelectedRow, 0);
            }
         }
         // An index still at 0 means no row was read. The control names are then reset to row
         // "0001" so they still point to a valid first row.
         if ( nGXsfl_53_fel_idx == 0 )
         {
            nGXsfl_53_idx = 1;
            sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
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
         }
         // Leaves the index at 1 after the scan.
         nGXsfl_53_fel_idx = 1;
      }

      /// <summary>
      /// Exports the rows matching the current period and state filters. The export returns either
      /// a file name or an error message; a non-empty name sends the browser to that file, and an
      /// empty one shows the message instead.
      /// </summary>
      protected void E182I2( )
      {
         /* 'ExportExcel' Routine */
         new exportwwconftimcfdinominaperiodo(context ).execute(  AV32ConfTimCFDINominaPeriodo,  AV33ConfTimCFDINominaPeriodoEstado, out  AV20ExcelFilename, out  AV21ErrorMessage) ;
         // The filters are re-sent to the client after the call so the screen still shows the
         // values the export used.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32ConfTimCFDINominaPeriodo), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33ConfTimCFDINominaPeriodoEstado", AV33ConfTimCFDINominaPeriodoEstado);
         if ( StringUtil.StrCmp(AV20ExcelFilename, "") != 0 )
         {
            context.wjLoc = formatLink(AV20ExcelFilename) ;
         }
         else
         {
            GX_msglist.addItem(AV21ErrorMessage);
         }
      }

      /// <summary>
      /// Writes the opening of the outer layout table, a 10px spacer cell and the top actions
      /// section, then has wb_table3_15_2I2 write the actions. With wbgen false, no HTML is written
      /// here but the nested routine is still called with false.
      /// </summary>
      protected void wb_table2_11_2I2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table_Basic_Widht100Percent", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\"width:10px\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div class=\"Section_ActionsTop\" id=\"Section_ActionsTop\">") ;
            wb_table3_15_2I2( true) ;
         }
         else
         {
            wb_table3_15_2I2( false) ;
         }
      }

      /// <summary>
      /// Runs after the actions table. It closes the actions section, writes the error viewer that
      /// shows the page's message list, writes a clickable filters header, and opens the filters
      /// container that wb_table4_38_2I2 fills.
      /// </summary>
      protected void wb_table3_15_2I2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section\" id=\"K2BSectionErrorViewerContainer\">") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // Renders GX_msglist in its current display mode, which is where the row-selection and
            // export errors added elsewhere in this class appear.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</div>") ;
            // Clicking the header calls ChangeDivClassAndColapseDiv with the header's open and
            // closed classes and the filter section's hidden class, which collapses or expands the
            // filters.
            context.WriteHtmlText( "<div onclick=\"ChangeDivClassAndColapseDiv(event, 'Section_FiltersHeader', 'Section_FiltersHeaderClose', 'Section_Filters', 'Section_Basic_DisplayNone');\" title=\"Haz clic para maximizar/minimizar\" class=\"Section_FiltersHeader\" id=\"K2BSectionFiltersHeader\">") ;
            ClassString = "TextBlock_FilterTitle";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockfiltertitle_Internalname, "Filters", "", "", lblTextblockfiltertitle_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_WWConfTimCFDINominaPeriodo.htm");
            context.WriteHtmlText( "</div>") ;
            // This div is left open here, so the filter controls written by wb_table4_38_2I2 land
            // inside it.
            context.WriteHtmlText( "<div class=\"Section_Filters\" id=\"K2BSectionFiltersContainer\">") ;
            wb_table4_38_2I2( true) ;
         }
         else
         {
            wb_table4_38_2I2( false) ;
         }
      }

   }

}
