/*
 * Stores one detail row, keyed by a header id and a detail id, through numbered data-store
 * cursors, and walks the key set of that table. Insert, update and delete each run the same gate:
 * each step checks AnyError, a shared flag that an earlier step can set to 1, and the steps after
 * it are skipped once it is set. The outcome then reaches EndLevel1M57, which commits or rolls
 * back and resets the modified state. Gx_mode, the mode string sent to the client after each
 * change, decides which cursors EndLevel1M57 closes. The scan methods use cursor 12 and must run
 * in the order start, next as often as needed, then end.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class importacionquadarendet : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Insert path: validate, check the extended table, check concurrency, then run cursor 9 with
      /// every stored field. A success message is queued only if AnyError stays 0 through every
      /// step.
      /// </summary>
      protected void Insert1M57( )
      {
         this.BeforeValidate1M57( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable1M57( ) ;
         }
         if ( AnyError == 0 )
         {
            this.ZM1M57( 0) ;
            // If this check sets AnyError, the else branch below calls Load1M57 instead of writing
            // anything.
            this.CheckOptimisticConcurrency1M57( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm1M57( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeInsert1M57( ) ;
                  if ( AnyError == 0 )
                  {
                     // The argument order must match the statement behind cursor 9. The detail id
                     // comes first, then pairs in which each n-prefixed null flag comes before its
                     // A-prefixed value, and the header id A580 comes last.
                     pr_default.execute(9, new Object[] {A621ImportacionQuadarenDetId, n622Empleado, A622Empleado, n868ImportacionQuadarenDetPlaza, A868ImportacionQuadarenDetPlaza, n623Proceso, A623Proceso, n624Recibo, A624Recibo, n870CamposID, A870CamposID, n625Campo1, A625Campo1, n626Campo2, A626Campo2, n627Campo3, A627Campo3, n628Campo4, A628Campo4, n629Campo5, A629Campo5, n630Campo6, A630Campo6, n631Campo7, A631Campo7, n632Campo8, A632Campo8, n633Campo9, A633Campo9, n634Campo10, A634Campo10, n635Campo11, A635Campo11, n636Campo12, A636Campo12, n637Campo13, A637Campo13, n638Campo14, A638Campo14, n639Campo15, A639Campo15, n640Campo16, A640Campo16, n641Campo17, A641Campo17, n642Campo18, A642Campo18, n643Campo19, A643Campo19, n644Campo20, A644Campo20, n645Campo21, A645Campo21, n646Campo22, A646Campo22, n647Campo23, A647Campo23, n648Campo24, A648Campo24, n649Campo25, A649Campo25, n650Campo26, A650Campo26, n651Campo27, A651Campo27, n652Campo28, A652Campo28, n653Campo29, A653Campo29, n654Campo30, A654Campo30, n655Campo31, A655Campo31, n656Campo32, A656Campo32, n657Campo33, A657Campo33, n658Campo34, A658Campo34, n659Campo35, A659Campo35, n660Campo36, A660Campo36, n661Campo37, A661Campo37, n662Campo38, A662Campo38, n663Campo39, A663Campo39, n664Campo40, A664Campo40, n665Campo41, A665Campo41, n666Campo42, A666Campo42, n667Campo43, A667Campo43, n668Campo44, A668Campo44, n669Campo45, A669Campo45, n670Campo46, A670Campo46, n671Campo47, A671Campo47, n672Campo48, A672Campo48, n673Campo49, A673Campo49, n674Campo50, A674Campo50, n675Campo51, A675Campo51, n676Campo52, A676Campo52, n677Campo53, A677Campo53, n678Campo54, A678Campo54, n679Campo55, A679Campo55, n680Campo56, A680Campo56, n681Campo57, A681Campo57, n682Campo58, A682Campo58, n683Campo59, A683Campo59, n684Campo60, A684Campo60, n685Campo61, A685Campo61, n686Campo62, A686Campo62, n687Campo63, A687Campo63, n688Campo64, A688Campo64, n689Campo65, A689Campo65, n690Campo66, A690Campo66, n691Campo67, A691Campo67, n692Campo68, A692Campo68, n693Campo69, A693Campo69, n694Campo70, A694Campo70, n695Campo71, A695Campo71, n696Campo72, A696Campo72, n697Campo73, A697Campo73, n698Campo74, A698Campo74, n699Campo75, A699Campo75, n700Campo76, A700Campo76, n701Campo77, A701Campo77, n702Campo78, A702Campo78, n703Campo79, A703Campo79, n704Campo80, A704Campo80, n882ImportacionQuadarenDetTotalPagado, A882ImportacionQuadarenDetTotalPagado, n878ImportacionQuadarenDetNumAniosSer, A878ImportacionQuadarenDetNumAniosSer, n879ImportacionQuadarenDetUSMO, A879ImportacionQuadarenDetUSMO, n880ImportacionQuadarenDetIngresoAcu, A880ImportacionQuadarenDetIngresoAcu, n881ImportacionQuadarenDetIngresoNoAcu, A881ImportacionQuadarenDetIngresoNoAcu, A580ImportacionQuadarenId});
                     pr_default.close(9);
                     // A status of 1 from cursor 9 is reported as a duplicate primary key and
                     // stops the success path. Other statuses are not checked here.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                           this.ResetCaption1M0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // An error left by BeforeInsert1M57 adds a generic unexpected-error message
                     // and keeps AnyError at 1.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               this.Load1M57( ) ;
            }
            // Reached whenever validation passed, even if the concurrency check or the insert
            // failed later, so the rollback branch of EndLevel1M57 handles those failures.
            this.EndLevel1M57( ) ;
         }
         // Runs on every path, including an early validation failure, so cursors opened by the
         // extended-table check are released.
         this.CloseExtendedTableCursors1M57( ) ;
      }

      /// <summary>
      /// Uses the same gate as insert, but cursor 10 receives the field pairs first and both keys
      /// last, header id then detail id, so the row to change is picked by that pair.
      /// </summary>
      protected void Update1M57( )
      {
         this.BeforeValidate1M57( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable1M57( ) ;
         }
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency1M57( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm1M57( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeUpdate1M57( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(10, new Object[] {n622Empleado, A622Empleado, n868ImportacionQuadarenDetPlaza, A868ImportacionQuadarenDetPlaza, n623Proceso, A623Proceso, n624Recibo, A624Recibo, n870CamposID, A870CamposID, n625Campo1, A625Campo1, n626Campo2, A626Campo2, n627Campo3, A627Campo3, n628Campo4, A628Campo4, n629Campo5, A629Campo5, n630Campo6, A630Campo6, n631Campo7, A631Campo7, n632Campo8, A632Campo8, n633Campo9, A633Campo9, n634Campo10, A634Campo10, n635Campo11, A635Campo11, n636Campo12, A636Campo12, n637Campo13, A637Campo13, n638Campo14, A638Campo14, n639Campo15, A639Campo15, n640Campo16, A640Campo16, n641Campo17, A641Campo17, n642Campo18, A642Campo18, n643Campo19, A643Campo19, n644Campo20, A644Campo20, n645Campo21, A645Campo21, n646Campo22, A646Campo22, n647Campo23, A647Campo23, n648Campo24, A648Campo24, n649Campo25, A649Campo25, n650Campo26, A650Campo26, n651Campo27, A651Campo27, n652Campo28, A652Campo28, n653Campo29, A653Campo29, n654Campo30, A654Campo30, n655Campo31, A655Campo31, n656Campo32, A656Campo32, n657Campo33, A657Campo33, n658Campo34, A658Campo34, n659Campo35, A659Campo35, n660Campo36, A660Campo36, n661Campo37, A661Campo37, n662Campo38, A662Campo38, n663Campo39, A663Campo39, n664Campo40, A664Campo40, n665Campo41, A665Campo41, n666Campo42, A666Campo42, n667Campo43, A667Campo43, n668Campo44, A668Campo44, n669Campo45, A669Campo45, n670Campo46, A670Campo46, n671Campo47, A671Campo47, n672Campo48, A672Campo48, n673Campo49, A673Campo49, n674Campo50, A674Campo50, n675Campo51, A675Campo51, n676Campo52, A676Campo52, n677Campo53, A677Campo53, n678Campo54, A678Campo54, n679Campo55, A679Campo55, n680Campo56, A680Campo56, n681Campo57, A681Campo57, n682Campo58, A682Campo58, n683Campo59, A683Campo59, n684Campo60, A684Campo60, n685Campo61, A685Campo61, n686Campo62, A686Campo62, n687Campo63, A687Campo63, n688Campo64, A688Campo64, n689Campo65, A689Campo65, n690Campo66, A690Campo66, n691Campo67, A691Campo67, n692Campo68, A692Campo68, n693Campo69, A693Campo69, n694Campo70, A694Campo70, n695Campo71, A695Campo71, n696Campo72, A696Campo72, n697Campo73, A697Campo73, n698Campo74, A698Campo74, n699Campo75, A699Campo75, n700Campo76, A700Campo76, n701Campo77, A701Campo77, n702Campo78, A702Campo78, n703Campo79, A703Campo79, n704Campo80, A704Campo80, n882ImportacionQuadarenDetTotalPagado, A882ImportacionQuadarenDetTotalPagado, n878ImportacionQuadarenDetNumAniosSer, A878ImportacionQuadarenDetNumAniosSer, n879ImportacionQuadarenDetUSMO, A879ImportacionQuadarenDetUSMO, n880ImportacionQuadarenDetIngresoAcu, A880ImportacionQuadarenDetIngresoAcu, n881ImportacionQuadarenDetIngresoNoAcu, A881ImportacionQuadarenDetIngresoNoAcu, A580ImportacionQuadarenId, A621ImportacionQuadarenDetId});
                     pr_default.close(10);
                     // A status of 103 means the row is locked. The message names the table, and
                     // AnyError then blocks the success branch.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ImportacionQuadarenDet"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     // Called whatever the lock result; its body is empty here.
                     this.DeferredUpdate1M57( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update the row is read again by its key before the
                           // success message is queued.
                           this.getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
                           this.ResetCaption1M0( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            this.EndLevel1M57( ) ;
         }
         this.CloseExtendedTableCursors1M57( ) ;
      }

      protected void DeferredUpdate1M57( )
      {
      }

      /// <summary>
      /// Delete skips CheckExtendedTable1M57 and runs cursor 11 with only the two keys. Afterwards
      /// it moves to the next record. If move_next finds none (RcdFound57 == 0), the form is
      /// cleared and switched to insert mode; otherwise that record is loaded in update mode.
      /// </summary>
      protected void delete( )
      {
         // The mode is set to DLT before validation so that the hooks and standaloneModal run in
         // delete mode, and it is echoed to the client.
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate1M57( ) ;
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency1M57( ) ;
         }
         if ( AnyError == 0 )
         {
            this.OnDeleteControls1M57( ) ;
            this.AfterConfirm1M57( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete1M57( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(11, new Object[] {A580ImportacionQuadarenId, A621ImportacionQuadarenDetId});
                  pr_default.close(11);
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // move_next fills RcdFound57, which picks the mode the form is left in
                        // after the delete.
                        move_next( ) ;
                        if ( RcdFound57 == 0 )
                        {
                           InitAll1M57( ) ;
                           Gx_mode = "INS";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        }
                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
                        this.ResetCaption1M0( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         // EndLevel1M57 closes cursor 8 only when the mode is not INS. Forcing DLT here makes sure
         // cursor 8 is closed even if the branch above switched to INS, and sMode57 restores the
         // post-delete mode afterwards. Example: after the last record is deleted, INS is saved,
         // DLT is set for EndLevel1M57, then INS is restored and sent to the client.
         sMode57 = Gx_mode ;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.EndLevel1M57( ) ;
         Gx_mode = sMode57;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// The only step before a delete is running standaloneModal again.
      /// </summary>
      protected void OnDeleteControls1M57( )
      {
         standaloneModal( ) ;
      }

      protected void EndLevel1M57( )
      {
         // In INS mode cursor 8 is left alone; every other mode closes it.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(8);
         }
         if ( AnyError == 0 )
         {
            this.BeforeComplete1M57( ) ;
         }
         // On success cursors 7 and 6 are closed, the store is committed, values are confirmed and
         // trnEnded is set to 1. The failure branch closes the same cursors and rolls back,
         // leaving trnEnded unchanged.
         if ( AnyError == 0 )
         {
            pr_default.close(7);
            pr_default.close(6);
            context.CommitDataStores( "ImportacionQuadarenDet");
            if ( AnyError == 0 )
            {
               this.ConfirmValues1M0( ) ;
            }
            trnEnded = 1 ;
         }
         else
         {
            pr_default.close(7);
            pr_default.close(6);
            context.RollbackDataStores( "ImportacionQuadarenDet");
         }
         // IsModified is cleared whether the work succeeded or failed.
         IsModified = 0 ;
         if ( AnyError != 0 )
         {
            // On failure the location and user-return values on the context are reset.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 12 and reads the first row's two keys from the T001M14 buffers at index 0. A
      /// status of 101 means no row, which leaves RcdFound57 at 0. ScanNext1M57 reads from this
      /// same cursor, so this method must run first.
      /// </summary>
      protected void ScanStart1M57( )
      {
         pr_default.execute(12);
         RcdFound57 = 0 ;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound57 = 1 ;
            A580ImportacionQuadarenId = T001M14_A580ImportacionQuadarenId[0] ;
            // Each key is sent to the client as Str with width 6 and no decimals, then
            // left-trimmed. For example, 42 becomes "    42" and then "42".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
            A621ImportacionQuadarenDetId = T001M14_A621ImportacionQuadarenDetId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A621ImportacionQuadarenDetId", StringUtil.LTrim( StringUtil.Str( (decimal)(A621ImportacionQuadarenDetId), 6, 0)));
         }
      }

      /// <summary>
      /// Advances cursor 12 and reads the same buffers. RcdFound57 is reset to 0 first, so a status
      /// of 101 at the end of the data reports no record and leaves the keys unchanged.
      /// </summary>
      protected void ScanNext1M57( )
      {
         /* Scan next routine */
         pr_default.readNext(12);
         RcdFound57 = 0 ;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound57 = 1 ;
            A580ImportacionQuadarenId = T001M14_A580ImportacionQuadarenId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
            A621ImportacionQuadarenDetId = T001M14_A621ImportacionQuadarenDetId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A621ImportacionQuadarenDetId", StringUtil.LTrim( StringUtil.Str( (decimal)(A621ImportacionQuadarenDetId), 6, 0)));
         }
      }

      protected void ScanEnd1M57( )
      {
         // Releases cursor 12; ScanStart1M57 must run again before any further reads.
         pr_default.close(12);
      }

      /// <summary>
      /// These hooks have empty bodies and leave AnyError unchanged, so the checks that follow them
      /// pass whenever no earlier step failed.
      /// </summary>
      protected void AfterConfirm1M57( )
      {
      }

      protected void BeforeInsert1M57( )
      {
      }

      protected void BeforeUpdate1M57( )
      {
      }

      protected void BeforeDelete1M57( )
      {
      }

      protected void BeforeComplete1M57( )
      {
      }

      protected void BeforeValidate1M57( )
      {
      }

   }

}
