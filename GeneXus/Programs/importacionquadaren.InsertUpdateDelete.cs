/*
 * Inserts, updates and deletes one ImportacionQuadaren row and scans its keys, using numbered
 * cursors on pr_default: 6 re-reads the stored row, 7 inserts, 8 updates, 9 deletes, 10 looks for
 * referencing detail rows, and 11 walks the keys. Each path runs a fixed chain of hooks and checks
 * that share the AnyError flag: 0 means continue, and any step that sets it to 1 makes the later
 * steps skip. EndLevel1L56 closes the path by committing or rolling back the data stores according
 * to AnyError. Gx_mode ("INS", "UPD" or "DLT") decides which checks run and which mode the form
 * lands in after a delete.
 */
using System;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Hilevel;
using GeneXus.Utils;
using GeneXus.Configuration;
using System.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Search;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class importacionquadaren : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Re-reads the stored row through cursor 6 and compares it with the Z-prefixed fields, so an
      /// update or delete fails if the row was locked, removed or changed since it was loaded. For
      /// inserts there is no stored row yet, so nothing is queried. The error is reported through
      /// GX_msglist and AnyError; cursor 6 stays open and is closed later by EndLevel1L56.
      /// </summary>
      protected void CheckOptimisticConcurrency1L56( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.execute(6, new Object[] {A580ImportacionQuadarenId});
            // Status 103 is the one reported as a locked record; the row values are then not
            // compared at all.
            if ( (pr_default.getStatus(6) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ImportacionQuadaren"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc is the running "row differs" flag; it only ever goes from false to true,
               // so after all the blocks it is true if any compared field differs.
               Gx_longc = false;
               // Status 101 on the re-read also counts as a change, so a row deleted by someone
               // else gives "RecordWasChanged" rather than a separate message. Only element [0] of
               // each T001L8 array is read, the single row fetched by key.
               if ( (pr_default.getStatus(6) == 101) || ( StringUtil.StrCmp(Z581Plaza, T001L8_A581Plaza[0]) != 0 ) || ( StringUtil.StrCmp(Z582Ejercicio, T001L8_A582Ejercicio[0]) != 0 ) || ( StringUtil.StrCmp(Z583Periodo, T001L8_A583Periodo[0]) != 0 ) || ( StringUtil.StrCmp(Z584NumEmpleado, T001L8_A584NumEmpleado[0]) != 0 ) || ( StringUtil.StrCmp(Z585NumRecibo, T001L8_A585NumRecibo[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The remaining blocks compare the other columns five at a time; string columns go
               // through StringUtil.StrCmp and dates and numbers through plain inequality.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z586RegimenContratacion, T001L8_A586RegimenContratacion[0]) != 0 ) || ( StringUtil.StrCmp(Z587Banco, T001L8_A587Banco[0]) != 0 ) || ( Z588FechaIngreso != T001L8_A588FechaIngreso[0] ) || ( StringUtil.StrCmp(Z589RiesgoPuesto, T001L8_A589RiesgoPuesto[0]) != 0 ) || ( StringUtil.StrCmp(Z590TipoContrato, T001L8_A590TipoContrato[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z591TipoNomina, T001L8_A591TipoNomina[0]) != 0 ) || ( StringUtil.StrCmp(Z592Jornada, T001L8_A592Jornada[0]) != 0 ) || ( StringUtil.StrCmp(Z593OrigenRecurso, T001L8_A593OrigenRecurso[0]) != 0 ) || ( Z594Percepcion != T001L8_A594Percepcion[0] ) || ( StringUtil.StrCmp(Z595Periodicidad, T001L8_A595Periodicidad[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( Z596Deduccion != T001L8_A596Deduccion[0] ) || ( Z597Total != T001L8_A597Total[0] ) || ( StringUtil.StrCmp(Z598MedioPago, T001L8_A598MedioPago[0]) != 0 ) || ( StringUtil.StrCmp(Z599CtaBancaria, T001L8_A599CtaBancaria[0]) != 0 ) || ( StringUtil.StrCmp(Z600RFCEmpleado, T001L8_A600RFCEmpleado[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z601NombreCompleto, T001L8_A601NombreCompleto[0]) != 0 ) || ( StringUtil.StrCmp(Z602Calle, T001L8_A602Calle[0]) != 0 ) || ( StringUtil.StrCmp(Z603NumCalle, T001L8_A603NumCalle[0]) != 0 ) || ( StringUtil.StrCmp(Z604Colonia, T001L8_A604Colonia[0]) != 0 ) || ( StringUtil.StrCmp(Z605CodigoPostal, T001L8_A605CodigoPostal[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z606CurpEmpleado, T001L8_A606CurpEmpleado[0]) != 0 ) || ( Z607FechaPago != T001L8_A607FechaPago[0] ) || ( Z608FechaInicial != T001L8_A608FechaInicial[0] ) || ( Z869FechaFinal != T001L8_A869FechaFinal[0] ) || ( StringUtil.StrCmp(Z609Departamento, T001L8_A609Departamento[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z610Puesto, T001L8_A610Puesto[0]) != 0 ) || ( Z611SalarioDiario != T001L8_A611SalarioDiario[0] ) || ( Z612DiasHorasExtraDoble != T001L8_A612DiasHorasExtraDoble[0] ) || ( StringUtil.StrCmp(Z613TipoHorasExtrasDoble, T001L8_A613TipoHorasExtrasDoble[0]) != 0 ) || ( Z614CantidadHorasExtrasDoble != T001L8_A614CantidadHorasExtrasDoble[0] ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( Z615ImporteHorasExtrasDoble != T001L8_A615ImporteHorasExtrasDoble[0] ) || ( Z616DiasHorasExtraDomingo != T001L8_A616DiasHorasExtraDomingo[0] ) || ( StringUtil.StrCmp(Z617TipoHorasExtrasDomingo, T001L8_A617TipoHorasExtrasDomingo[0]) != 0 ) || ( Z618CantidadHorasExtrasDomingo != T001L8_A618CantidadHorasExtrasDomingo[0] ) || ( Z619ImporteHorasExtrasDomingo != T001L8_A619ImporteHorasExtrasDomingo[0] ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z620MedioFormaPago, T001L8_A620MedioFormaPago[0]) != 0 ) || ( Z872ImportacionQuadarenTotalPagado != T001L8_A872ImportacionQuadarenTotalPagado[0] ) || ( Z873ImportacionQuadarenNumAniosSer != T001L8_A873ImportacionQuadarenNumAniosSer[0] ) || ( Z874ImportacionQuadarenUSMO != T001L8_A874ImportacionQuadarenUSMO[0] ) || ( Z875ImportacionQuadarenIngresoAcu != T001L8_A875ImportacionQuadarenIngresoAcu[0] ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( Z876ImportacionQuadarenIngresoNoAcu != T001L8_A876ImportacionQuadarenIngresoNoAcu[0] ) || ( Z915ImportacionQuadarenJubTotalUnaExhibicion != T001L8_A915ImportacionQuadarenJubTotalUnaExhibicion[0] ) || ( Z916ImportacionQuadarenJubTotalParcialidad != T001L8_A916ImportacionQuadarenJubTotalParcialidad[0] ) || ( Z917ImportacionQuadarenJubMontoDiario != T001L8_A917ImportacionQuadarenJubMontoDiario[0] ) || ( Z934ImportacionQuadarenSubsidioCausado != T001L8_A934ImportacionQuadarenSubsidioCausado[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ImportacionQuadaren"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the insert chain: validation hooks, extended-table checks, the concurrency check, the
      /// confirm and before-insert hooks, then the insert through cursor 7. Each stage runs only
      /// while AnyError is still 0, and the extended-table cursors are closed whatever the outcome.
      /// </summary>
      protected void Insert1L56( )
      {
         BeforeValidate1L56( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1L56( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM1L56 is called with 0 here; the update path does not make this call.
            ZM1L56( 0) ;
            CheckOptimisticConcurrency1L56( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1L56( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1L56( ) ;
                  if ( AnyError == 0 )
                  {
                     // Every column is passed as a pair: the n-prefixed null flag followed by the
                     // A-prefixed value, with the key A580ImportacionQuadarenId first. Adding a
                     // column means adding both entries in the same position the cursor expects.
                     pr_default.execute(7, new Object[] {A580ImportacionQuadarenId, n581Plaza, A581Plaza, n582Ejercicio, A582Ejercicio, n583Periodo, A583Periodo, n584NumEmpleado, A584NumEmpleado, n585NumRecibo, A585NumRecibo, n586RegimenContratacion, A586RegimenContratacion, n587Banco, A587Banco, n588FechaIngreso, A588FechaIngreso, n589RiesgoPuesto, A589RiesgoPuesto, n590TipoContrato, A590TipoContrato, n591TipoNomina, A591TipoNomina, n592Jornada, A592Jornada, n593OrigenRecurso, A593OrigenRecurso, n594Percepcion, A594Percepcion, n595Periodicidad, A595Periodicidad, n596Deduccion, A596Deduccion, n597Total, A597Total, n598MedioPago, A598MedioPago, n599CtaBancaria, A599CtaBancaria, n600RFCEmpleado, A600RFCEmpleado, n601NombreCompleto, A601NombreCompleto, n602Calle, A602Calle, n603NumCalle, A603NumCalle, n604Colonia, A604Colonia, n605CodigoPostal, A605CodigoPostal, n606CurpEmpleado, A606CurpEmpleado, n607FechaPago, A607FechaPago, n608FechaInicial, A608FechaInicial, n869FechaFinal, A869FechaFinal, n609Departamento, A609Departamento, n610Puesto, A610Puesto, n611SalarioDiario, A611SalarioDiario, n612DiasHorasExtraDoble, A612DiasHorasExtraDoble, n613TipoHorasExtrasDoble, A613TipoHorasExtrasDoble, n614CantidadHorasExtrasDoble, A614CantidadHorasExtrasDoble, n615ImporteHorasExtrasDoble, A615ImporteHorasExtrasDoble, n616DiasHorasExtraDomingo, A616DiasHorasExtraDomingo, n617TipoHorasExtrasDomingo, A617TipoHorasExtrasDomingo, n618CantidadHorasExtrasDomingo, A618CantidadHorasExtrasDomingo, n619ImporteHorasExtrasDomingo, A619ImporteHorasExtrasDomingo, n620MedioFormaPago, A620MedioFormaPago, n872ImportacionQuadarenTotalPagado, A872ImportacionQuadarenTotalPagado, n873ImportacionQuadarenNumAniosSer, A873ImportacionQuadarenNumAniosSer, n874ImportacionQuadarenUSMO, A874ImportacionQuadarenUSMO, n875ImportacionQuadarenIngresoAcu, A875ImportacionQuadarenIngresoAcu, n876ImportacionQuadarenIngresoNoAcu, A876ImportacionQuadarenIngresoNoAcu, n915ImportacionQuadarenJubTotalUnaExhibicion, A915ImportacionQuadarenJubTotalUnaExhibicion, n916ImportacionQuadarenJubTotalParcialidad, A916ImportacionQuadarenJubTotalParcialidad, n917ImportacionQuadarenJubMontoDiario, A917ImportacionQuadarenJubMontoDiario, n934ImportacionQuadarenSubsidioCausado, A934ImportacionQuadarenSubsidioCausado});
                     pr_default.close(7);
                     // Status 1 after the insert is reported as a duplicate primary key; any other
                     // status is taken as success.
                     if ( (pr_default.getStatus(7) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     // The nested AnyError checks are identical; the success message and caption
                     // reset are added only when no error was raised.
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                           ResetCaption1L0( ) ;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load1L56 runs instead of the insert, and
               // EndLevel1L56 then rolls back because AnyError is set.
               Load1L56( ) ;
            }
            EndLevel1L56( ) ;
         }
         CloseExtendedTableCursors1L56( ) ;
      }

      /// <summary>
      /// Runs the update chain in the same order as the insert, minus the ZM1L56 call, and writes
      /// all non-key columns through cursor 8. On success the row is re-read by key so the form
      /// shows what was stored.
      /// </summary>
      protected void Update1L56( )
      {
         BeforeValidate1L56( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1L56( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1L56( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1L56( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1L56( ) ;
                  if ( AnyError == 0 )
                  {
                     // The key A580ImportacionQuadarenId is passed last, after every
                     // null-flag/value pair, unlike the insert where it comes first.
                     pr_default.execute(8, new Object[] {n581Plaza, A581Plaza, n582Ejercicio, A582Ejercicio, n583Periodo, A583Periodo, n584NumEmpleado, A584NumEmpleado, n585NumRecibo, A585NumRecibo, n586RegimenContratacion, A586RegimenContratacion, n587Banco, A587Banco, n588FechaIngreso, A588FechaIngreso, n589RiesgoPuesto, A589RiesgoPuesto, n590TipoContrato, A590TipoContrato, n591TipoNomina, A591TipoNomina, n592Jornada, A592Jornada, n593OrigenRecurso, A593OrigenRecurso, n594Percepcion, A594Percepcion, n595Periodicidad, A595Periodicidad, n596Deduccion, A596Deduccion, n597Total, A597Total, n598MedioPago, A598MedioPago, n599CtaBancaria, A599CtaBancaria, n600RFCEmpleado, A600RFCEmpleado, n601NombreCompleto, A601NombreCompleto, n602Calle, A602Calle, n603NumCalle, A603NumCalle, n604Colonia, A604Colonia, n605CodigoPostal, A605CodigoPostal, n606CurpEmpleado, A606CurpEmpleado, n607FechaPago, A607FechaPago, n608FechaInicial, A608FechaInicial, n869FechaFinal, A869FechaFinal, n609Departamento, A609Departamento, n610Puesto, A610Puesto, n611SalarioDiario, A611SalarioDiario, n612DiasHorasExtraDoble, A612DiasHorasExtraDoble, n613TipoHorasExtrasDoble, A613TipoHorasExtrasDoble, n614CantidadHorasExtrasDoble, A614CantidadHorasExtrasDoble, n615ImporteHorasExtrasDoble, A615ImporteHorasExtrasDoble, n616DiasHorasExtraDomingo, A616DiasHorasExtraDomingo, n617TipoHorasExtrasDomingo, A617TipoHorasExtrasDomingo, n618CantidadHorasExtrasDomingo, A618CantidadHorasExtrasDomingo, n619ImporteHorasExtrasDomingo, A619ImporteHorasExtrasDomingo, n620MedioFormaPago, A620MedioFormaPago, n872ImportacionQuadarenTotalPagado, A872ImportacionQuadarenTotalPagado, n873ImportacionQuadarenNumAniosSer, A873ImportacionQuadarenNumAniosSer, n874ImportacionQuadarenUSMO, A874ImportacionQuadarenUSMO, n875ImportacionQuadarenIngresoAcu, A875ImportacionQuadarenIngresoAcu, n876ImportacionQuadarenIngresoNoAcu, A876ImportacionQuadarenIngresoNoAcu, n915ImportacionQuadarenJubTotalUnaExhibicion, A915ImportacionQuadarenJubTotalUnaExhibicion, n916ImportacionQuadarenJubTotalParcialidad, A916ImportacionQuadarenJubTotalParcialidad, n917ImportacionQuadarenJubMontoDiario, A917ImportacionQuadarenJubMontoDiario, n934ImportacionQuadarenSubsidioCausado, A934ImportacionQuadarenSubsidioCausado, A580ImportacionQuadarenId});
                     pr_default.close(8);
                     // The lock status is read after the cursor is closed; it sets AnyError but
                     // does not stop DeferredUpdate1L56 from running.
                     if ( (pr_default.getStatus(8) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ImportacionQuadaren"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1L56( ) ;
                     // When the lock branch above set AnyError, the else below adds a second,
                     // generic error message after the lock message.
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // getByPrimaryKey reloads the row before the success message so the
                           // displayed values match the database.
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
                           ResetCaption1L0( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel1L56( ) ;
         }
         CloseExtendedTableCursors1L56( ) ;
      }

      /// <summary>
      /// Empty hook called by the update path right after the update statement; any work added here
      /// runs inside the same transaction, before EndLevel1L56 commits or rolls back.
      /// </summary>
      protected void DeferredUpdate1L56( )
      {
      }

      /// <summary>
      /// Deletes the current row: switches to "DLT" mode, checks concurrency and referencing detail
      /// rows, deletes through cursor 9, then moves the form to the next row or to a fresh insert.
      /// The mode is pushed to the client each time it changes so the page reflects it.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1L56( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1L56( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls1L56 may set AnyError; AfterConfirm1L56 runs regardless, and the
            // BeforeDelete1L56 step below is where the error stops the chain.
            OnDeleteControls1L56( ) ;
            AfterConfirm1L56( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1L56( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(9, new Object[] {A580ImportacionQuadarenId});
                  pr_default.close(9);
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After a successful delete the form advances with move_next; RcdFound56
                        // tells whether another row exists to show.
                        move_next( ) ;
                        if ( RcdFound56 == 0 )
                        {
                           // With no following row, the fields are reset and the form switches to
                           // insert mode, so the next submit creates a new record.
                           InitAll1L56( ) ;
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
                        ResetCaption1L0( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel1L56 must see a non-"INS" mode so it closes cursor 6, which the concurrency
         // check opened. The post-delete mode (INS or UPD) is therefore saved, "DLT" is forced
         // during EndLevel1L56, and the saved mode is restored afterwards.
         sMode56 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel1L56( ) ;
         Gx_mode = sMode56;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Refuses the delete while any detail row still points at this key: cursor 10 is queried by
      /// A580ImportacionQuadarenId, and any status other than 101 means a referencing row was
      /// found. standaloneModal runs first, and if it raises an error the lookup is skipped.
      /// </summary>
      protected void OnDeleteControls1L56( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(10, new Object[] {A580ImportacionQuadarenId});
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Importacion Quadaren Det"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(10);
         }
      }

      /// <summary>
      /// Finishes any insert, update or delete. It closes the cursors the path opened, then commits
      /// when AnyError is 0 or rolls back otherwise, so partial writes from a failed path are
      /// undone.
      /// </summary>
      protected void EndLevel1L56( )
      {
         // Cursor 6 is opened only by the concurrency check, which does not query in "INS" mode,
         // so it is closed only for the other modes.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(6);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1L56( ) ;
         }
         if ( AnyError == 0 )
         {
            // Cursors 5 and 4 are closed before the commit or rollback on both branches.
            pr_default.close(5);
            pr_default.close(4);
            context.CommitDataStores( "ImportacionQuadaren");
            if ( AnyError == 0 )
            {
               ConfirmValues1L0( ) ;
            }
            // trnEnded is set only on a successful commit; IsModified is cleared on both outcomes.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(5);
            pr_default.close(4);
            context.RollbackDataStores( "ImportacionQuadaren");
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On failure any pending redirect (wjLoc) and the return flag are cleared, so the user
            // stays on the form with the error messages.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 11 and loads its first key into A580ImportacionQuadarenId, setting RcdFound56
      /// to 1 if a row exists and 0 on status 101. Callers are expected to call ScanNext1L56 while
      /// RcdFound56 is 1, then ScanEnd1L56 to close the cursor.
      /// </summary>
      protected void ScanStart1L56( )
      {
         pr_default.execute(11);
         RcdFound56 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound56 = 1;
            A580ImportacionQuadarenId = T001L13_A580ImportacionQuadarenId[0];
            // The key is sent to the client as text: Str with width 6 and no decimals pads on the
            // left, so 42 becomes "    42", and LTrim turns it into "42".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
         }
      }

      /// <summary>
      /// Advances cursor 11 by one row; status 101 marks the end, leaving RcdFound56 at 0 and the
      /// previous key in A580ImportacionQuadarenId.
      /// </summary>
      protected void ScanNext1L56( )
      {
         pr_default.readNext(11);
         RcdFound56 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound56 = 1;
            A580ImportacionQuadarenId = T001L13_A580ImportacionQuadarenId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
         }
      }

      /// <summary>
      /// Closes the scan cursor; it must run after a scan or cursor 11 stays open.
      /// </summary>
      protected void ScanEnd1L56( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// Empty hook called after the concurrency check in the insert, update and delete paths;
      /// setting AnyError here stops the write.
      /// </summary>
      protected void AfterConfirm1L56( )
      {
      }

      /// <summary>
      /// Empty hook run just before the insert statement; an error set here produces the generic
      /// unexpected-error message instead of the insert.
      /// </summary>
      protected void BeforeInsert1L56( )
      {
      }

      /// <summary>
      /// Empty hook run just before the update statement; setting AnyError here skips the update
      /// and its messages.
      /// </summary>
      protected void BeforeUpdate1L56( )
      {
      }

      /// <summary>
      /// Empty hook run just before the delete statement; setting AnyError here keeps the row and
      /// leads EndLevel1L56 to roll back.
      /// </summary>
      protected void BeforeDelete1L56( )
      {
      }

      /// <summary>
      /// Empty hook called by EndLevel1L56 before committing; setting AnyError here turns the
      /// commit into a rollback.
      /// </summary>
      protected void BeforeComplete1L56( )
      {
      }

      /// <summary>
      /// Empty hook that opens the insert, update and delete paths; an error set here skips every
      /// later check and write.
      /// </summary>
      protected void BeforeValidate1L56( )
      {
      }

   }

}
