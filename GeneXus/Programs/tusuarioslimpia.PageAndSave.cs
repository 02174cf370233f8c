/*
 * Drives the edit form for one user, keyed by A155CveUsr, through the mode held in Gx_mode ("INS",
 * "UPD", "DLT" or "DSP"). standaloneStartup sets the button and field states for that mode and
 * then calls Process. Load0V29 reads a row through cursor 2 into the A fields, and ZM0V29 copies
 * those values into the Z fields, which RenderHtmlCloseForm0V29 later writes out as hidden inputs.
 * Update0V29 and delete run validation, the rule hooks and a write in a fixed order, with most
 * steps gated on AnyError still being 0, and end in EndLevel0V29, which commits or rolls back the
 * "TUsuariosLimpia" data stores. wb_table2_5_0V29, wb_table3_27_0V29 and wb_label_0V29 write the
 * toolbar and the field table.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The standard methods of tusuarioslimpia (the system's users, XI000063): the start, the mode
   /// rules, the load of a user, update and delete with the rules around them, and the drawing of
   /// the form with its toolbar. The fields that only tusuarioslimpia.InitializeAndRepeatedFields.cs
   /// declared (its declarations stay out of the build) are declared here.
   /// </summary>
   public partial class tusuarioslimpia
   {
      /// <summary>
      /// Entry point that does nothing except delegate to standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Runs the server startup once, decided by sPrefix and nDraw, and then applies the
      /// mode-based button and field states before Process runs.
      /// </summary>
      protected void standaloneStartup( )
      {
         // An empty sPrefix is the stand-alone case. With a prefix, the server startup runs only
         // on the pass where nDraw is 1.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            // The server startup is skipped once nDoneStart is non-zero, so repeated calls do not
            // run it again.
            if ( nDoneStart == 0 )
            {
               standaloneStartupServer( ) ;
            }
         }
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Only two modes change anything here. In "INS" the delete button is hidden, and in "DSP"
      /// all fields are locked through DisableAttributes0V29. "UPD" and "DLT" leave the form as it
      /// is. Unlike disable_std_buttons_dsp, this method never touches the enter button and never
      /// turns a button back on.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Visible = 0;
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            DisableAttributes0V29( ) ;
         }
      }

      /// <summary>
      /// A user opened to be viewed only: the buttons that change it are hidden and its fields are
      /// read-only.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         bttBtn_enter_Visible = 0;
         bttBtn_delete_Visible = 0;
         // Uses the same field lock as the "DSP" branch of disable_std_buttons.
         DisableAttributes0V29( ) ;
      }

      /// <summary>
      /// Adds a message only when the user has confirmed and no error is pending. "DLT" gets the
      /// "GXM_confdelete" text and every other mode gets "GXM_mustconfirm". Messages are looked up
      /// by key through context.GetMessage and added with type 0, the same type the success
      /// messages below use, while failures use type 1.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "");
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "");
            }
         }
      }

      /// <summary>
      /// Called after the success messages in Update0V29 and delete. It has no statements, so
      /// calling it changes nothing.
      /// </summary>
      protected void ResetCaption0V0( )
      {
      }

      /// <summary>
      /// Refreshes the Z fields, which go out as hidden fields when the form closes. GX_JID picks
      /// the source. 8 and 0 take the T000V3 buffers outside insert mode, or the A fields in insert
      /// mode. -8 takes every A field, the key included. For example, after Load0V29 reads a user
      /// it calls ZM0V29(-8), so every Z field, Z155CveUsr among them, equals its A field.
      /// </summary>
      protected void ZM0V29( short GX_JID )
      {
         // Codes 8 and 0 share this branch, and neither one assigns Z155CveUsr, so the key's Z
         // copy keeps its earlier value.
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the values come from the first entry of each T000V3 buffer. In
            // insert mode they are copied from the A fields instead.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z282UsuarioTonalli = T000V3_A282UsuarioTonalli[0];
               Z156NomUsr = T000V3_A156NomUsr[0];
               Z274PuestoUsuario = T000V3_A274PuestoUsuario[0];
               Z256ClaveSeg = T000V3_A256ClaveSeg[0];
               Z255ClaveCrip = T000V3_A255ClaveCrip[0];
               Z279TpoAutUsr = T000V3_A279TpoAutUsr[0];
               Z264FecAUsu = T000V3_A264FecAUsu[0];
               Z271HorAUsu = T000V3_A271HorAUsu[0];
               Z253AccPerUsu = T000V3_A253AccPerUsu[0];
               Z280TpoUsr = T000V3_A280TpoUsr[0];
               Z260CtaDesUsr = T000V3_A260CtaDesUsr[0];
               Z272ModContUsr = T000V3_A272ModContUsr[0];
               Z268FecVIUsr = T000V3_A268FecVIUsr[0];
               Z267FecVFUsr = T000V3_A267FecVFUsr[0];
               Z259CorreoEUsuario = T000V3_A259CorreoEUsuario[0];
               Z261CveCalendario = T000V3_A261CveCalendario[0];
               Z254ActorSustituto = T000V3_A254ActorSustituto[0];
               Z281UsuarioSustituto = T000V3_A281UsuarioSustituto[0];
               Z278TiempoExpSesionUsuario = T000V3_A278TiempoExpSesionUsuario[0];
               Z262CveIdioma = T000V3_A262CveIdioma[0];
               Z273ObsUsr = T000V3_A273ObsUsr[0];
               Z270HorasSesionUsuario = T000V3_A270HorasSesionUsuario[0];
               Z257Control1Usuario = T000V3_A257Control1Usuario[0];
               Z258Control2Usuario = T000V3_A258Control2Usuario[0];
            }
            else
            {
               Z282UsuarioTonalli = A282UsuarioTonalli;
               Z156NomUsr = A156NomUsr;
               Z274PuestoUsuario = A274PuestoUsuario;
               Z256ClaveSeg = A256ClaveSeg;
               Z255ClaveCrip = A255ClaveCrip;
               Z279TpoAutUsr = A279TpoAutUsr;
               Z264FecAUsu = A264FecAUsu;
               Z271HorAUsu = A271HorAUsu;
               Z253AccPerUsu = A253AccPerUsu;
               Z280TpoUsr = A280TpoUsr;
               Z260CtaDesUsr = A260CtaDesUsr;
               Z272ModContUsr = A272ModContUsr;
               Z268FecVIUsr = A268FecVIUsr;
               Z267FecVFUsr = A267FecVFUsr;
               Z259CorreoEUsuario = A259CorreoEUsuario;
               Z261CveCalendario = A261CveCalendario;
               Z254ActorSustituto = A254ActorSustituto;
               Z281UsuarioSustituto = A281UsuarioSustituto;
               Z278TiempoExpSesionUsuario = A278TiempoExpSesionUsuario;
               Z262CveIdioma = A262CveIdioma;
               Z273ObsUsr = A273ObsUsr;
               Z270HorasSesionUsuario = A270HorasSesionUsuario;
               Z257Control1Usuario = A257Control1Usuario;
               Z258Control2Usuario = A258Control2Usuario;
            }
         }
         // -8 is the code Load0V29 passes after a successful read. It is the only branch that also
         // copies the key into Z155CveUsr.
         if ( GX_JID == -8 )
         {
            Z155CveUsr = A155CveUsr;
            Z282UsuarioTonalli = A282UsuarioTonalli;
            Z156NomUsr = A156NomUsr;
            Z274PuestoUsuario = A274PuestoUsuario;
            Z256ClaveSeg = A256ClaveSeg;
            Z255ClaveCrip = A255ClaveCrip;
            Z279TpoAutUsr = A279TpoAutUsr;
            Z264FecAUsu = A264FecAUsu;
            Z271HorAUsu = A271HorAUsu;
            Z253AccPerUsu = A253AccPerUsu;
            Z280TpoUsr = A280TpoUsr;
            Z260CtaDesUsr = A260CtaDesUsr;
            Z272ModContUsr = A272ModContUsr;
            Z268FecVIUsr = A268FecVIUsr;
            Z267FecVFUsr = A267FecVFUsr;
            Z259CorreoEUsuario = A259CorreoEUsuario;
            Z261CveCalendario = A261CveCalendario;
            Z254ActorSustituto = A254ActorSustituto;
            Z281UsuarioSustituto = A281UsuarioSustituto;
            Z278TiempoExpSesionUsuario = A278TiempoExpSesionUsuario;
            Z262CveIdioma = A262CveIdioma;
            Z273ObsUsr = A273ObsUsr;
            Z270HorasSesionUsuario = A270HorasSesionUsuario;
            Z257Control1Usuario = A257Control1Usuario;
            Z258Control2Usuario = A258Control2Usuario;
         }
      }

      /// <summary>
      /// Clears Gx_BScreen. Unlike standaloneModal, it does not depend on Gx_mode.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Sets both button flags in every branch, unlike disable_std_buttons, which only hides.
      /// Running it after a mode change therefore also turns buttons back on. "INS" gives delete 0
      /// and enter 1, "DSP" gives delete 1 and enter 0, and "UPD" and "DLT" give 1 for both.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Visible = 0;
         }
         else
         {
            bttBtn_delete_Visible = 1;
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Visible = 0;
         }
         else
         {
            bttBtn_enter_Visible = 1;
         }
      }

      /// <summary>
      /// Reads one user by the key in A155CveUsr through cursor 2. Status 101 is the no-row case.
      /// In that case nothing is assigned, RcdFound29 included, so it keeps whatever value it
      /// already had.
      /// </summary>
      protected void Load0V29( )
      {
         /* Using cursor T000V4 */
         pr_default.execute(2, new Object[] {A155CveUsr});
         // Any status other than 101 counts as a found row, and only the first entry of each
         // T000V4 buffer is read.
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound29 = 1;
            A155CveUsr = T000V4_A155CveUsr[0];
            A282UsuarioTonalli = T000V4_A282UsuarioTonalli[0];
            A156NomUsr = T000V4_A156NomUsr[0];
            A274PuestoUsuario = T000V4_A274PuestoUsuario[0];
            A256ClaveSeg = T000V4_A256ClaveSeg[0];
            A255ClaveCrip = T000V4_A255ClaveCrip[0];
            A279TpoAutUsr = T000V4_A279TpoAutUsr[0];
            A264FecAUsu = T000V4_A264FecAUsu[0];
            A271HorAUsu = T000V4_A271HorAUsu[0];
            A253AccPerUsu = T000V4_A253AccPerUsu[0];
            A280TpoUsr = T000V4_A280TpoUsr[0];
            A260CtaDesUsr = T000V4_A260CtaDesUsr[0];
            A272ModContUsr = T000V4_A272ModContUsr[0];
            A268FecVIUsr = T000V4_A268FecVIUsr[0];
            A267FecVFUsr = T000V4_A267FecVFUsr[0];
            A259CorreoEUsuario = T000V4_A259CorreoEUsuario[0];
            A261CveCalendario = T000V4_A261CveCalendario[0];
            A254ActorSustituto = T000V4_A254ActorSustituto[0];
            A281UsuarioSustituto = T000V4_A281UsuarioSustituto[0];
            A278TiempoExpSesionUsuario = T000V4_A278TiempoExpSesionUsuario[0];
            A262CveIdioma = T000V4_A262CveIdioma[0];
            A273ObsUsr = T000V4_A273ObsUsr[0];
            A270HorasSesionUsuario = T000V4_A270HorasSesionUsuario[0];
            A257Control1Usuario = T000V4_A257Control1Usuario[0];
            A258Control2Usuario = T000V4_A258Control2Usuario[0];
            // The flag n261CveCalendario is loaded with the data. Update0V29 passes it to cursor 8
            // right before A261CveCalendario.
            n261CveCalendario = T000V4_n261CveCalendario[0];
            // Called only after every A field is set, so the Z copies match the row just read.
            ZM0V29( -8) ;
         }
         // Cursor 2 is closed whether or not a row was found.
         pr_default.close(2);
      }

      /// <summary>
      /// Saves the current A fields over the stored user. The order is BeforeValidate0V29,
      /// CheckExtendedTable0V29, CheckOptimisticConcurrency0V29, AfterConfirm0V29,
      /// BeforeUpdate0V29, the write through cursor 8, DeferredUpdate0V29, then the after-update
      /// rules. Each later step is skipped once AnyError is set. If validation or the
      /// extended-table check fails, EndLevel0V29 is not reached, so no commit or rollback is
      /// issued from here.
      /// </summary>
      protected void Update0V29( )
      {
         // BeforeValidate0V29 is also the first step of delete. It has no statements, so AnyError
         // keeps its value.
         BeforeValidate0V29( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0V29( ) ;
         }
         if ( AnyError == 0 )
         {
            // The concurrency check runs only after the field checks have passed.
            CheckOptimisticConcurrency0V29( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0V29( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0V29( ) ;
                  // BeforeUpdate0V29 is the last hook before the write. Cursor 8 receives every
                  // data field, with n261CveCalendario just before A261CveCalendario and the key
                  // A155CveUsr last.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000V10 */
                     pr_default.execute(8, new Object[] {A282UsuarioTonalli, A156NomUsr, A274PuestoUsuario, A256ClaveSeg, A255ClaveCrip, A279TpoAutUsr, A264FecAUsu, A271HorAUsu, A253AccPerUsu, A280TpoUsr, A260CtaDesUsr, A272ModContUsr, A268FecVIUsr, A267FecVFUsr, A259CorreoEUsuario, n261CveCalendario, A261CveCalendario, A254ActorSustituto, A281UsuarioSustituto, A278TiempoExpSesionUsuario, A262CveIdioma, A273ObsUsr, A270HorasSesionUsuario, A257Control1Usuario, A258Control2Usuario, A155CveUsr});
                     pr_default.close(8);
                     // Anything placed in DeferredUpdate0V29 runs after the row is written and
                     // before the after-update rules. An AnyError it sets leads to the "GXM_unexp"
                     // branch.
                     DeferredUpdate0V29( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        getByPrimaryKey( ) ;
                        GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
                        ResetCaption0V0( ) ;
                        /* End of After( update) rules */
                     }
                     else
                     {
                        // A failure after the write shows "GXM_unexp" as type 1 and sets AnyError.
                        // EndLevel0V29, which runs next, then rolls back instead of committing.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // Reached whenever validation passed, whatever happened after that. It commits when
            // AnyError is 0 and rolls back otherwise.
            EndLevel0V29( ) ;
         }
         // Runs on every path, including when validation failed and EndLevel0V29 was skipped.
         CloseExtendedTableCursors0V29( ) ;
      }

      protected void DeferredUpdate0V29( )
      {
      }

      /// <summary>
      /// Removes the user in A155CveUsr. Gx_mode is forced to "DLT" first, so standaloneModal and
      /// EndLevel0V29 see the delete mode. The reference checks in OnDeleteControls0V29 can block
      /// the delete before cursor 9 runs. After a successful delete the form moves to the next
      /// user, or clears for a new one when none is found.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate0V29( ) ;
         if ( AnyError == 0 )
         {
            // The concurrency check runs only after BeforeValidate0V29 has left AnyError at 0.
            CheckOptimisticConcurrency0V29( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0V29( ) ;
            AfterConfirm0V29( ) ;
            if ( AnyError == 0 )
            {
               // BeforeDelete0V29 is the last hook before cursor 9 deletes by key.
               BeforeDelete0V29( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000V11 */
                  pr_default.execute(9, new Object[] {A155CveUsr});
                  pr_default.close(9);
                  if ( AnyError == 0 )
                  {
                     /* Start of After( delete) rules */
                     move_next( ) ;
                     // Example: deleting the last user that move_next can reach leaves RcdFound29
                     // at 0, so the form is cleared by InitAll0V29 and switches to "INS".
                     // Otherwise the next user is loaded and the mode becomes "UPD".
                     if ( RcdFound29 == 0 )
                     {
                        InitAll0V29( ) ;
                        Gx_mode = "INS";
                     }
                     else
                     {
                        getByPrimaryKey( ) ;
                        Gx_mode = "UPD";
                     }
                     // The success message is added in both branches, after the new mode is set.
                     GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
                     ResetCaption0V0( ) ;
                     /* End of After( delete) rules */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // The mode left by the after-delete rules is saved, EndLevel0V29 runs as "DLT", and the
         // saved mode is then restored. Example: after deleting the last user the mode is "INS".
         // Without the switch, EndLevel0V29 would skip closing cursor 6. With it, cursor 6 is
         // closed and "INS" is then put back for the form.
         sMode29 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0V29( ) ;
         Gx_mode = sMode29;
      }

      /// <summary>
      /// A user is not deleted while a session of the user is open or a data source's year is
      /// given to the user.
      /// </summary>
      protected void OnDeleteControls0V29( )
      {
         // With Gx_mode already "DLT", this makes both the enter and the delete buttons visible
         // before the checks run.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000V12 */
            pr_default.execute(10, new Object[] {A155CveUsr});
            // Cursor 10 is searched by the user's key. Any row found, meaning any status other
            // than 101, blocks the delete with "GXM_del" naming "Sesiones abiertas".
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Sesiones abiertas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            // Cursor 10 is closed before cursor 11 runs. The second check is not skipped when the
            // first one fails, so both messages can be listed for the same user.
            pr_default.close(10);
            /* Using cursor T000V13 */
            pr_default.execute(11, new Object[] {A155CveUsr});
            if ( (pr_default.getStatus(11) != 101) )
            {
               // A row in cursor 11 for the key blocks the delete with "GXM_del" naming "Usuarios
               // por fuente y ejercicio".
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Usuarios por fuente y ejercicio"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Finishes an update or delete. It closes the cursors, runs BeforeComplete0V29, and commits
      /// or rolls back the "TUsuariosLimpia" data stores depending on AnyError.
      /// </summary>
      protected void EndLevel0V29( )
      {
         // Cursor 6 is closed in every mode except "INS". This is why delete runs it as "DLT" even
         // after switching the form to "INS".
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(6);
         }
         if ( AnyError == 0 )
         {
            // BeforeComplete0V29 runs before the commit decision, so an AnyError set there still
            // turns the commit into a rollback.
            BeforeComplete0V29( ) ;
         }
         if ( AnyError == 0 )
         {
            // Cursors 4 and 5 are closed on both branches before the data stores are committed or
            // rolled back.
            pr_default.close(4);
            pr_default.close(5);
            context.CommitDataStores( "TUsuariosLimpia");
            // trnEnded is set only on a commit. A rollback leaves it as it was.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(4);
            pr_default.close(5);
            context.RollbackDataStores( "TUsuariosLimpia");
         }
         // IsModified is cleared on both outcomes, and RenderHtmlCloseForm0V29 writes it out as a
         // hidden field.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // After an error, context.wjLoc is cleared and nUserReturn is set to 0.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 12 without parameters and reads only the first key into A155CveUsr. The other
      /// A fields are not touched. RcdFound29 is reset to 0 first, so an empty result leaves it at
      /// 0.
      /// </summary>
      protected void ScanStart0V29( )
      {
         /* Using cursor T000V14 */
         pr_default.execute(12);
         RcdFound29 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound29 = 1;
            A155CveUsr = T000V14_A155CveUsr[0];
         }
      }

      /// <summary>
      /// Continues the same cursor 12, so ScanStart0V29 has to run first and ScanEnd0V29 closes it.
      /// Each call moves A155CveUsr to the next key or sets RcdFound29 to 0 when no row is left.
      /// </summary>
      protected void ScanNext0V29( )
      {
         pr_default.readNext(12);
         RcdFound29 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound29 = 1;
            A155CveUsr = T000V14_A155CveUsr[0];
         }
      }

      protected void ScanEnd0V29( )
      {
         pr_default.close(12);
      }

      /// <summary>
      /// Runs after the concurrency check in Update0V29, and after the reference checks in delete.
      /// </summary>
      protected void AfterConfirm0V29( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0V29( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0V29( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0V29( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// Called from EndLevel0V29 only while AnyError is 0, just before the commit decision.
      /// </summary>
      protected void BeforeComplete0V29( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0V29( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Locks all 25 input controls of the field table, the key field included. Edits use their
      /// *_Enabled flags, while the radio and combo controls use their Enabled property. The flags
      /// are read when wb_table3_27_0V29 draws the controls, so the lock shows only if this runs
      /// before drawing.
      /// </summary>
      protected void DisableAttributes0V29( )
      {
         edtCveUsr_Enabled = 0;
         edtUsuarioTonalli_Enabled = 0;
         edtNomUsr_Enabled = 0;
         edtPuestoUsuario_Enabled = 0;
         edtClaveSeg_Enabled = 0;
         edtClaveCrip_Enabled = 0;
         radTpoAutUsr.Enabled = 0;
         edtFecAUsu_Enabled = 0;
         edtHorAUsu_Enabled = 0;
         cmbAccPerUsu.Enabled = 0;
         cmbTpoUsr.Enabled = 0;
         cmbCtaDesUsr.Enabled = 0;
         cmbModContUsr.Enabled = 0;
         edtFecVIUsr_Enabled = 0;
         edtFecVFUsr_Enabled = 0;
         edtCorreoEUsuario_Enabled = 0;
         edtCveCalendario_Enabled = 0;
         edtActorSustituto_Enabled = 0;
         edtUsuarioSustituto_Enabled = 0;
         edtTiempoExpSesionUsuario_Enabled = 0;
         edtCveIdioma_Enabled = 0;
         edtObsUsr_Enabled = 0;
         edtHorasSesionUsuario_Enabled = 0;
         edtControl1Usuario_Enabled = 0;
         edtControl2Usuario_Enabled = 0;
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// The toolbar: browse the users, select, confirm, cancel and delete.
      /// </summary>
      protected void wb_table2_5_0V29( bool wbgen )
      {
         // When wbgen is false nothing is written, and only the closing step
         // wb_table2_5_0V29e(false) runs.
         if ( wbgen )
         {
            // The message list is written ahead of the toolbar, inside the same area.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", sPrefix, "false");
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            TempTags = "";
            StyleString = "";
            // Each event name is sPrefix plus the event, such as "EFIRST.", so a prefixed instance
            // of the form receives its own events. Visibility comes from the matching img*_Visible
            // flag.
            GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "", "|<", imgBtn_first_Jsonclick, 5, "Primero", "", StyleString, "ImageHandCenter", imgBtn_first_Visible, 1, "standard", sPrefix+"EFIRST.", TempTags, "", context.GetButtonType( ), "HLP_TUsuariosLimpia.htm");
            GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "", "<", imgBtn_previous_Jsonclick, 5, "Anterior", "", StyleString, "ImageHandCenter", imgBtn_previous_Visible, 1, "standard", sPrefix+"EPREVIOUS.", TempTags, "", context.GetButtonType( ), "HLP_TUsuariosLimpia.htm");
            GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, "", ">", imgBtn_next_Jsonclick, 5, "Siguiente", "", StyleString, "ImageHandCenter", imgBtn_next_Visible, 1, "standard", sPrefix+"ENEXT.", TempTags, "", context.GetButtonType( ), "HLP_TUsuariosLimpia.htm");
            GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, "", ">|", imgBtn_last_Jsonclick, 5, "Último", "", StyleString, "ImageHandCenter", imgBtn_last_Visible, 1, "standard", sPrefix+"ELAST.", TempTags, "", context.GetButtonType( ), "HLP_TUsuariosLimpia.htm");
            GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "", "Seleccionar", imgBtn_select_Jsonclick, 5, "Seleccionar", "", StyleString, "ImageHandCenter", imgBtn_select_Visible, 1, "standard", sPrefix+"ESELECT.", TempTags, "", context.GetButtonType( ), "HLP_TUsuariosLimpia.htm");
            // Closes the toolbar table and opens the next cell of the enclosing layout, before the
            // closing step runs.
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            wb_table2_5_0V29e( true) ;
         }
         else
         {
            wb_table2_5_0V29e( false) ;
         }
      }

      /// <summary>
      /// The user's data (one row per field, a text block and its control named by the control's
      /// internal name), then the action buttons; it closes the main table and the form.
      /// </summary>
      protected void wb_table3_27_0V29( bool wbgen )
      {
         // As with the toolbar, a false wbgen writes nothing and only calls
         // wb_table1_2_0V29e(false).
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            TempTags = "";
            StyleString = "";
         // Only this first row passes true to wb_label_0V29, so no closing tag is written before
         // it. Every later label closes the row before it, and the last row is closed by the
         // "</td></tr></tbody></table>" written after the fields.
         wb_label_0V29( lblTextblockcveusr_Internalname, "Usuario", true);
         // Text fields go out with trailing blanks removed by RTrim, and the enabled flag comes
         // from DisableAttributes0V29 or from enableDisable.
         GxWebStd.gx_single_line_edit( context, edtCveUsr_Internalname, StringUtil.RTrim( A155CveUsr), StringUtil.RTrim( A155CveUsr), TempTags, "", "", "", "", edtCveUsr_Jsonclick, 0, "Attribute", StyleString, "", 1, edtCveUsr_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockusuariotonalli_Internalname, "Usuario Tonalli", false);
         GxWebStd.gx_single_line_edit( context, edtUsuarioTonalli_Internalname, StringUtil.RTrim( A282UsuarioTonalli), StringUtil.RTrim( A282UsuarioTonalli), TempTags, "", "", "", "", edtUsuarioTonalli_Jsonclick, 0, "Attribute", StyleString, "", 1, edtUsuarioTonalli_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblocknomusr_Internalname, "Nombre", false);
         GxWebStd.gx_single_line_edit( context, edtNomUsr_Internalname, StringUtil.RTrim( A156NomUsr), StringUtil.RTrim( A156NomUsr), TempTags, "", "", "", "", edtNomUsr_Jsonclick, 0, "Attribute", StyleString, "", 1, edtNomUsr_Enabled, 0, 40, "chr", 1, "row", 60, 0, 0, 0, 1, -1, true, "left", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockpuestousuario_Internalname, "Puesto", false);
         GxWebStd.gx_single_line_edit( context, edtPuestoUsuario_Internalname, StringUtil.RTrim( A274PuestoUsuario), StringUtil.RTrim( A274PuestoUsuario), TempTags, "", "", "", "", edtPuestoUsuario_Jsonclick, 0, "Attribute", StyleString, "", 1, edtPuestoUsuario_Enabled, 0, 40, "chr", 1, "row", 60, 0, 0, 0, 1, -1, true, "left", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockclaveseg_Internalname, "Clave de seguridad", false);
         GxWebStd.gx_single_line_edit( context, edtClaveSeg_Internalname, StringUtil.RTrim( A256ClaveSeg), StringUtil.RTrim( A256ClaveSeg), TempTags, "", "", "", "", edtClaveSeg_Jsonclick, 0, "Attribute", StyleString, "", 1, edtClaveSeg_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockclavecrip_Internalname, "Clave cifrada", false);
         // Numbers are turned into text with StringUtil.NToC at length 10 with no decimals, then
         // left-trimmed. The hidden Z copy of the same field is formatted the same way.
         GxWebStd.gx_single_line_edit( context, edtClaveCrip_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A255ClaveCrip), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A255ClaveCrip), 10, 0, ".", "")), TempTags, "", "", "", "", edtClaveCrip_Jsonclick, 0, "Attribute", StyleString, "", 1, edtClaveCrip_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblocktpoautusr_Internalname, "Tipo de autenticación", false);
         GxWebStd.gx_radio_ctrl( context, radTpoAutUsr, radTpoAutUsr_Internalname, StringUtil.RTrim( A279TpoAutUsr), "", 1, radTpoAutUsr.Enabled, StyleString, "Attribute", TempTags, "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockfecausu_Internalname, "Fecha de alta usuario", false);
         // Dates are shown with the mask "99/99/9999", while their hidden Z copies are written
         // with DToC and "/".
         GxWebStd.gx_single_line_edit( context, edtFecAUsu_Internalname, context.localUtil.Format(A264FecAUsu, "99/99/9999"), context.localUtil.Format( A264FecAUsu, "99/99/9999"), TempTags, "", "", "", "", edtFecAUsu_Jsonclick, 0, "Attribute", StyleString, "", 1, edtFecAUsu_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockhorausu_Internalname, "Hora de alta", false);
         GxWebStd.gx_single_line_edit( context, edtHorAUsu_Internalname, StringUtil.RTrim( A271HorAUsu), StringUtil.RTrim( A271HorAUsu), TempTags, "", "", "", "", edtHorAUsu_Jsonclick, 0, "Attribute", StyleString, "", 1, edtHorAUsu_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockaccperusu_Internalname, "Accesos permitidos usuario", false);
         // The numeric A253AccPerUsu goes to the combo as a two-character string from
         // StringUtil.Str, while its hidden Z copy uses NToC at length 10.
         GxWebStd.gx_combobox_ctrl1( context, cmbAccPerUsu, cmbAccPerUsu_Internalname, StringUtil.Str( (decimal)(A253AccPerUsu), 2, 0), 1, cmbAccPerUsu_Jsonclick, 0, "", "char", "", 1, cmbAccPerUsu.Enabled, 0, 0, 0, "chr", 0, "", StyleString, "Attribute", TempTags, "", true, "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblocktpousr_Internalname, "Tipo de usuario", false);
         GxWebStd.gx_combobox_ctrl1( context, cmbTpoUsr, cmbTpoUsr_Internalname, StringUtil.RTrim( A280TpoUsr), 1, cmbTpoUsr_Jsonclick, 0, "", "char", "", 1, cmbTpoUsr.Enabled, 0, 0, 0, "chr", 0, "", StyleString, "Attribute", TempTags, "", true, "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockctadesusr_Internalname, "Cuenta desactivada usuario", false);
         GxWebStd.gx_combobox_ctrl1( context, cmbCtaDesUsr, cmbCtaDesUsr_Internalname, StringUtil.RTrim( A260CtaDesUsr), 1, cmbCtaDesUsr_Jsonclick, 0, "", "char", "", 1, cmbCtaDesUsr.Enabled, 0, 0, 0, "chr", 0, "", StyleString, "Attribute", TempTags, "", true, "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockmodcontusr_Internalname, "Modificación contraseña usuario", false);
         GxWebStd.gx_combobox_ctrl1( context, cmbModContUsr, cmbModContUsr_Internalname, StringUtil.RTrim( A272ModContUsr), 1, cmbModContUsr_Jsonclick, 0, "", "char", "", 1, cmbModContUsr.Enabled, 0, 0, 0, "chr", 0, "", StyleString, "Attribute", TempTags, "", true, "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockfecviusr_Internalname, "Fecha vigencia inicial usuario", false);
         GxWebStd.gx_single_line_edit( context, edtFecVIUsr_Internalname, context.localUtil.Format(A268FecVIUsr, "99/99/9999"), context.localUtil.Format( A268FecVIUsr, "99/99/9999"), TempTags, "", "", "", "", edtFecVIUsr_Jsonclick, 0, "Attribute", StyleString, "", 1, edtFecVIUsr_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockfecvfusr_Internalname, "Fecha vigencia final usuario", false);
         GxWebStd.gx_single_line_edit( context, edtFecVFUsr_Internalname, context.localUtil.Format(A267FecVFUsr, "99/99/9999"), context.localUtil.Format( A267FecVFUsr, "99/99/9999"), TempTags, "", "", "", "", edtFecVFUsr_Jsonclick, 0, "Attribute", StyleString, "", 1, edtFecVFUsr_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockcorreoeusuario_Internalname, "Correo electrónico", false);
         GxWebStd.gx_single_line_edit( context, edtCorreoEUsuario_Internalname, StringUtil.RTrim( A259CorreoEUsuario), StringUtil.RTrim( A259CorreoEUsuario), TempTags, "", "", "", "", edtCorreoEUsuario_Jsonclick, 0, "Attribute", StyleString, "", 1, edtCorreoEUsuario_Enabled, 0, 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, true, "left", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockcvecalendario_Internalname, "Calendario", false);
         GxWebStd.gx_single_line_edit( context, edtCveCalendario_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A261CveCalendario), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A261CveCalendario), 10, 0, ".", "")), TempTags, "", "", "", "", edtCveCalendario_Jsonclick, 0, "Attribute", StyleString, "", 1, edtCveCalendario_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockactorsustituto_Internalname, "Actor sustituto", false);
         GxWebStd.gx_single_line_edit( context, edtActorSustituto_Internalname, StringUtil.RTrim( A254ActorSustituto), StringUtil.RTrim( A254ActorSustituto), TempTags, "", "", "", "", edtActorSustituto_Jsonclick, 0, "Attribute", StyleString, "", 1, edtActorSustituto_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockusuariosustituto_Internalname, "Usuario sustituto", false);
         GxWebStd.gx_single_line_edit( context, edtUsuarioSustituto_Internalname, StringUtil.RTrim( A281UsuarioSustituto), StringUtil.RTrim( A281UsuarioSustituto), TempTags, "", "", "", "", edtUsuarioSustituto_Jsonclick, 0, "Attribute", StyleString, "", 1, edtUsuarioSustituto_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblocktiempoexpsesionusuario_Internalname, "Tiempo de expiración de sesión usuario", false);
         GxWebStd.gx_single_line_edit( context, edtTiempoExpSesionUsuario_Internalname, context.localUtil.TToC( A278TiempoExpSesionUsuario, 10, 8, 0, 3, "/", ":", " "), context.localUtil.TToC( A278TiempoExpSesionUsuario, 10, 8, 0, 3, "/", ":", " "), TempTags, "", "", "", "", edtTiempoExpSesionUsuario_Jsonclick, 0, "Attribute", StyleString, "", 1, edtTiempoExpSesionUsuario_Enabled, 0, 19, "chr", 1, "row", 19, 0, 0, 0, 1, -1, true, "right", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockcveidioma_Internalname, "Idioma", false);
         GxWebStd.gx_single_line_edit( context, edtCveIdioma_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A262CveIdioma), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A262CveIdioma), 10, 0, ".", "")), TempTags, "", "", "", "", edtCveIdioma_Jsonclick, 0, "Attribute", StyleString, "", 1, edtCveIdioma_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockobsusr_Internalname, "Observaciones", false);
         GxWebStd.gx_html_textarea( context, edtObsUsr_Internalname, A273ObsUsr, "", TempTags, 0, 1, edtObsUsr_Enabled, 0, 80, "chr", 5, "row", StyleString, "Attribute", "500", -1, "", true, "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockhorassesionusuario_Internalname, "Horas de sesión usuario", false);
         GxWebStd.gx_single_line_edit( context, edtHorasSesionUsuario_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A270HorasSesionUsuario), 10, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A270HorasSesionUsuario), 10, 0, ".", "")), TempTags, "", "", "", "", edtHorasSesionUsuario_Jsonclick, 0, "Attribute", StyleString, "", 1, edtHorasSesionUsuario_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockcontrol1usuario_Internalname, "Control 1", false);
         GxWebStd.gx_single_line_edit( context, edtControl1Usuario_Internalname, StringUtil.RTrim( A257Control1Usuario), StringUtil.RTrim( A257Control1Usuario), TempTags, "", "", "", "", edtControl1Usuario_Jsonclick, 0, "Attribute", StyleString, "", 1, edtControl1Usuario_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TUsuariosLimpia.htm");
         wb_label_0V29( lblTextblockcontrol2usuario_Internalname, "Control 2", false);
         GxWebStd.gx_single_line_edit( context, edtControl2Usuario_Internalname, StringUtil.RTrim( A258Control2Usuario), StringUtil.RTrim( A258Control2Usuario), TempTags, "", "", "", "", edtControl2Usuario_Jsonclick, 0, "Attribute", StyleString, "", 1, edtControl2Usuario_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TUsuariosLimpia.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // bttBtn_enter_Visible and bttBtn_delete_Visible are the flags set by standaloneModal,
            // disable_std_buttons and disable_std_buttons_dsp, so whichever setting was made last
            // before drawing decides what shows. Cancel uses its own flag, which none of those
            // methods touch.
            GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, "BtnEnter", bttBtn_enter_Visible, 1, "standard", sPrefix+"EENTER.", TempTags, "", context.GetButtonType( ), "HLP_TUsuariosLimpia.htm");
            GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 5, "Cancelar", "", StyleString, "BtnCancel", bttBtn_cancel_Visible, 1, "standard", sPrefix+"ECANCEL.", TempTags, "", context.GetButtonType( ), "HLP_TUsuariosLimpia.htm");
            GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, "BtnDelete", bttBtn_delete_Visible, 1, "standard", sPrefix+"EDELETE.", TempTags, "", context.GetButtonType( ), "HLP_TUsuariosLimpia.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table1_2_0V29e( true) ;
         }
         else
         {
            wb_table1_2_0V29e( false) ;
         }
      }

      /// <summary>
      /// Opens a table row with the caption cell and leaves the second cell open for the control
      /// that follows. With first false it closes the previous row first. Example: three fields
      /// write one opening row, then two closing and opening pairs, and the caller closes the last
      /// row.
      /// </summary>
      protected void wb_label_0V29( String sLblName ,
                                    String sCaption ,
                                    bool first )
      {
         if ( ! first )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLblName, sCaption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, 0, "HLP_TUsuariosLimpia.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// Writes the Z values as hidden fields named sPrefix plus the field name, together with
      /// IsConfirmed, IsModified and the mode. Text is right-trimmed, numbers go through NToC, and
      /// dates go through DToC with "/". With a prefix, only the hidden fields are written and the
      /// form is left open.
      /// </summary>
      protected void RenderHtmlCloseForm0V29( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"Z155CveUsr", StringUtil.RTrim( Z155CveUsr));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z282UsuarioTonalli", StringUtil.RTrim( Z282UsuarioTonalli));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z156NomUsr", StringUtil.RTrim( Z156NomUsr));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z274PuestoUsuario", StringUtil.RTrim( Z274PuestoUsuario));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z256ClaveSeg", StringUtil.RTrim( Z256ClaveSeg));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z255ClaveCrip", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z255ClaveCrip), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z279TpoAutUsr", StringUtil.RTrim( Z279TpoAutUsr));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z264FecAUsu", context.localUtil.DToC( Z264FecAUsu, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z271HorAUsu", StringUtil.RTrim( Z271HorAUsu));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z253AccPerUsu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z253AccPerUsu), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z280TpoUsr", StringUtil.RTrim( Z280TpoUsr));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z260CtaDesUsr", StringUtil.RTrim( Z260CtaDesUsr));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z272ModContUsr", StringUtil.RTrim( Z272ModContUsr));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z268FecVIUsr", context.localUtil.DToC( Z268FecVIUsr, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z267FecVFUsr", context.localUtil.DToC( Z267FecVFUsr, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z259CorreoEUsuario", StringUtil.RTrim( Z259CorreoEUsuario));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z261CveCalendario", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z261CveCalendario), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z254ActorSustituto", StringUtil.RTrim( Z254ActorSustituto));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z281UsuarioSustituto", StringUtil.RTrim( Z281UsuarioSustituto));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z278TiempoExpSesionUsuario", context.localUtil.TToC( Z278TiempoExpSesionUsuario, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z262CveIdioma", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z262CveIdioma), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z273ObsUsr", StringUtil.RTrim( Z273ObsUsr));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z270HorasSesionUsuario", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z270HorasSesionUsuario), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z257Control1Usuario", StringUtil.RTrim( Z257Control1Usuario));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z258Control2Usuario", StringUtil.RTrim( Z258Control2Usuario));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         // The mode is written twice, under "Mode" and under "vMODE".
         GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         // Only the stand-alone form sends its component objects, server commands and state, and
         // then closes the form tag.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
         }
      }

      private short nGotPars ;
      private short nIsMod_29 ;
      private short gxajaxcallmode ;
      private short nBlankRcdCount29 ;
      private short nIsDirty_29 ;
      private long A263CveSesionTonalli ;
      private long Z263CveSesionTonalli ;
      private string GXKey ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Passed as the click argument when wb_table3_27_0V29 draws the Control 2 edit.
      /// </summary>
      private string edtControl2Usuario_Jsonclick = "" ;
   }
}
