/*
 * Lets a user add, change, delete or view one row of FEGrupos, keyed by data source, family and
 * group, as a web component embedded in another page. The hosting page first calls
 * componentprepare with the mode and key parts, then componentstart or componentdraw, or
 * componentprocess for a posted event. standaloneStartupServer runs once per instance, guarded by
 * nDoneStart: it checks authorization, then either reads the posted form or loads the record.
 * Confirm goes through btn_enter, which reads the key again, writes through the tgrupos__default
 * cursors and commits or rolls back in EndLevel055. After a commit, E12052 sets the redirect in
 * context.wjLoc, and the component's messages are kept in LclMsgLst, swapped in around each step.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The groups' transaction (K2B) over FEGrupos, "TGrupos" of 053 familiasgruposwc, which the first
   /// commit names but lacks. entitymanagergrupos hosts it as its web component in the mode it is
   /// opened with (INS, UPD, DLT or DSP), with the data source, the family and the group of its URL;
   /// the key parts the URL gives are read-only. Only these four modes, as tasignaimpuestogrupo
   /// takes them.
   /// </summary>
   public class tgrupos : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when no context is handed in: it builds its own GxContext, loads the configured data
      /// stores into it and marks itself as the main object.
      /// </summary>
      public tgrupos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Used by an embedding page: the context is shared, so messages, the pending redirect
      /// (wjLoc) and the data stores belong to that page. IsMain false marks the instance as
      /// embedded.
      /// </summary>
      public tgrupos( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
      }

      /// <summary>
      /// A request of its own gets the status description "404", as tasignaimpuestogrupo's.
      /// </summary>
      public override void webExecute( )
      {
         // Only the status description is set; no body is written here.
         context.HttpContext.Response.StatusDescription = ((int)(404)).ToString();
      }

      /// <summary>
      /// Reads the posted form (a POST of this component's event) or, on the first request, the
      /// record of the URL's key: in every mode but INS it must exist (GXM_noinsert); in DLT the
      /// delete checks run now, so a refusal shows before the user confirms.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         /* Execute user event: E11052 */
         E11052 ();
         // Marked done right after the start event, so later calls of componentstart,
         // componentdraw or Process on this instance skip startup.
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         // StringSearch returns a 1-based position, 0 when absent, so a post whose event name
         // lacks this component's prefix goes to the else branch and reloads the record instead of
         // reading fields.
         if ( ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Only the data source is uppercased; the other values are kept as posted. Key values
            // read here are overwritten by standaloneNotModal when the URL gave them.
            A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
            A24FamiliasId = cgiGet( edtFamiliasId_Internalname);
            A25GruposId = cgiGet( edtGruposId_Internalname);
            A34GruposDescripcion = cgiGet( edtGruposDescripcion_Internalname);
            A128GruposTipoIngreso = cgiGet( edtGruposTipoIngreso_Internalname);
            A36GruposCuenta01 = cgiGet( edtGruposCuenta01_Internalname);
            A37GruposCuenta02 = cgiGet( edtGruposCuenta02_Internalname);
            A38GruposCuenta03 = cgiGet( edtGruposCuenta03_Internalname);
            A39GruposCuenta04 = cgiGet( edtGruposCuenta04_Internalname);
            A40GruposCuenta05 = cgiGet( edtGruposCuenta05_Internalname);
            A35GruposPermiteModificarPorArticulo = cgiGet( cmbGruposPermiteModificarPorArticulo_Internalname);
            A129GruposPrefijo = cgiGet( edtGruposPrefijo_Internalname);
            // Runs after the fields are read, so key parts from the URL win over posted key
            // fields.
            standaloneNotModal( ) ;
         }
         else
         {
            // In INS nothing is read, so the fields keep what they held, apart from key parts the
            // URL gave.
            standaloneNotModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               // The read uses the key fields just set; a key part not given by the URL is
               // whatever its field holds, empty after initialize.
               getByPrimaryKey( ) ;
               if ( RcdFound5 == 0 )
               {
                  // Severity 1 marks an error on the CVEFTEMT control; the form still draws, with
                  // the fields as they were.
                  GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CVEFTEMT");
                  AnyError = 1;
               }
               else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  // The same reference checks run again in delete() when the user confirms, so
                  // rows added in between are also caught.
                  OnDeleteControls055( ) ;
                  if ( AnyError == 0 )
                  {
                     // Severity 0 is informational; it is skipped when a reference already blocks
                     // the delete.
                     GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "");
                  }
               }
            }
         }
      }

      /// <summary>
      /// Dispatches the component's posted event: "EENTER." confirms (not in DSP), "E'DOCANCEL'."
      /// goes back; nothing runs while a redirect (not authorized) is pending.
      /// </summary>
      protected void Process( )
      {
         // Only a POST to a component that was not just created handles events; any other request
         // only starts and draws.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! GetJustCreated( ) )
         {
            // If the posted event arrives before componentstart, startup runs here so the posted
            // fields are loaded before the event acts on them.
            if ( nDoneStart == 0 )
            {
               standaloneStartupServer( ) ;
            }
            // A non-blank wjLoc means a redirect is pending, for example from E11052 when the mode
            // is not authorized; no event runs then.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
            {
               // Comparisons are exact, including the trailing period.
               if ( StringUtil.StrCmp(sEvt, "E'DOCANCEL'.") == 0 )
               {
                  /* Execute user event: 'DoCancel' */
                  S122 ();
               }
               else if ( ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) )
               {
                  // DSP never reaches btn_enter, even if an EENTER event is posted; its Confirm
                  // button is also hidden there.
                  btn_enter( ) ;
               }
            }
         }
      }

      /// <summary>
      /// The key parts the URL gives are the record's and read-only; the other fields can be typed
      /// in INS and UPD only.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // A key part given in the URL, non-blank after RTrim, disables its edit and forces the
         // field's value. For example, AV8CveFteMT "MT01" gives edtCveFteMT_Enabled 0 and
         // A1CveFteMT "MT01".
         edtCveFteMT_Enabled = (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT)) ? 1 : 0);
         if ( edtCveFteMT_Enabled == 0 )
         {
            A1CveFteMT = AV8CveFteMT;
         }
         edtFamiliasId_Enabled = (String.IsNullOrEmpty(StringUtil.RTrim( AV9FamiliasId)) ? 1 : 0);
         if ( edtFamiliasId_Enabled == 0 )
         {
            A24FamiliasId = AV9FamiliasId;
         }
         edtGruposId_Enabled = (String.IsNullOrEmpty(StringUtil.RTrim( AV10GruposId)) ? 1 : 0);
         if ( edtGruposId_Enabled == 0 )
         {
            A25GruposId = AV10GruposId;
         }
         // DLT, DSP and any other mode make every non-key field read-only; Draw also applies this
         // flag to the combobox.
         edtAttributes_Enabled = (((StringUtil.StrCmp(Gx_mode, "INS")==0)||(StringUtil.StrCmp(Gx_mode, "UPD")==0)) ? 1 : 0);
         // Chooses the CSS class of the message list: K2BWarning in DLT and ErrorViewer otherwise.
         // Insert055 and Update055 later switch it to K2BMessage on success.
         this_Class = ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? "K2BWarning" : "ErrorViewer");
      }

      /// <summary>
      /// Start: the activity of the mode must be authorized; Confirm (caption by mode) and Cancel
      /// show outside DSP.
      /// </summary>
      protected void E11052( )
      {
         /* Start Routine */
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            AV15StandardActivityType = "Insert";
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            AV15StandardActivityType = "Update";
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            AV15StandardActivityType = "Delete";
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            AV15StandardActivityType = "Display";
         }
         // An unknown mode leaves AV15StandardActivityType as it stood, empty after initialize,
         // and that is what the check receives. The result arrives in AV16IsAuthorized.
         new k2bisauthorizedactivityname(context ).execute(  "TGrupos",  "TGrupos",  AV15StandardActivityType,  "",  AV14Pgmname, out  AV16IsAuthorized) ;
         if ( ! AV16IsAuthorized )
         {
            // Sets a pending redirect instead of stopping: the rest of E11052 still runs, but
            // Process then skips events. The five parameters are URL-encoded, comma-separated and
            // the same as those of the check.
            context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim("TGrupos")) + "," + UrlEncode(StringUtil.RTrim("TGrupos")) + "," + UrlEncode(StringUtil.RTrim(AV15StandardActivityType)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(AV14Pgmname)) ;
         }
         // The caption is chosen by mode and replaces the default "Confirm" set in initialize.
         // GXt_char1 is a scratch field that S122 also uses.
         new k2bgetbuttoncaption(context ).execute(  Gx_mode, out  GXt_char1) ;
         bttEnter_Caption = GXt_char1;
         // Confirm and Cancel are hidden together, only in DSP.
         bttEnter_Visible = ((StringUtil.StrCmp(Gx_mode, "DSP")!=0) ? 1 : 0);
         bttCancel_Visible = bttEnter_Visible;
      }

      /// <summary>
      /// After Trn: where the transaction context of "TGrupos" says, by mode; an Aftertrn of 2 shows
      /// the record in the entity manager (display mode), any other goes back through the stack.
      /// </summary>
      protected void E12052( )
      {
         /* After Trn Routine */
         new k2bgettrncontext(context ).execute( out  AV12TrnContext) ;
         // Navigation applies only when the context names this transaction. Otherwise no redirect
         // is set and the form stays after the commit.
         if ( StringUtil.StrCmp(AV12TrnContext.gxTpr_Transactionname, AV14Pgmname) == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               AV13Navigation = AV12TrnContext.gxTpr_Afterinsert;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               AV13Navigation = AV12TrnContext.gxTpr_Afterupdate;
            }
            else
            {
               // Every mode but INS and UPD takes the after-delete rule, DLT among them.
               AV13Navigation = AV12TrnContext.gxTpr_Afterdelete;
            }
            /* 'DO ACTION' Routine */
            if ( AV13Navigation.gxTpr_Aftertrn == 2 )
            {
               // The entity manager's name is lowercased, and k2bgetdynamicobjecttolink may
               // rewrite it before it becomes the link target.
               AV17DinamicObjToLink = StringUtil.Lower( AV12TrnContext.gxTpr_Entitymanagername);
               new k2bgetdynamicobjecttolink(context ).execute(  ref AV17DinamicObjToLink) ;
               // The order is: next task mode, the three key parts, then the next task code. For
               // keys MT01, F1 and G1 with next mode DSP, this gives ?DSP,MT01,F1,G1, followed by
               // the code.
               context.wjLoc = formatLink(AV17DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV12TrnContext.gxTpr_Entitymanagernexttaskmode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(A24FamiliasId)) + "," + UrlEncode(StringUtil.RTrim(A25GruposId)) + "," + UrlEncode(StringUtil.RTrim(AV12TrnContext.gxTpr_Entitymanagernexttaskcode)) ;
            }
            else
            {
               // Any Aftertrn value other than 2 returns to the previous page.
               S122 ();
            }
         }
      }

      /// <summary>
      /// Sets a pending redirect to the link that k2bstackgoback returns; Cancel and After Trn both
      /// use it.
      /// </summary>
      protected void S122( )
      {
         /* Back through the stack */
         new k2bstackgoback(context ).execute( out  GXt_char1) ;
         context.wjLoc = formatLink(GXt_char1) ;
      }

      /// <summary>
      /// Confirm: INS adds the group unless its key exists (GXM_noupdate); UPD and DLT change or
      /// delete the record read, which must still be there (GXM_recdeleted).
      /// </summary>
      protected void btn_enter( )
      {
         // The key is checked again at confirm time rather than relying on the startup read. The
         // columns land in the T00052 buffers but are not copied into the fields, so the posted
         // values stay.
         pr_default.execute(0, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
         // Status 101 means no row; any other status counts as found.
         RcdFound5 = (short)((pr_default.getStatus(0) != 101) ? 1 : 0);
         pr_default.close(0);
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // In INS an existing key is refused before the insert. Insert055 also handles a
            // duplicate that the database reports for a row added between these two statements.
            if ( RcdFound5 == 1 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
               AnyError = 1;
            }
            else
            {
               Insert055( ) ;
            }
         }
         else if ( RcdFound5 == 0 )
         {
            // In any mode but INS, a row that is gone gives GXM_recdeleted. Nothing is written and
            // EndLevel055 is not called, so neither a commit nor a rollback happens.
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
            AnyError = 1;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            delete( ) ;
         }
         else
         {
            // Every other mode with a found row is updated; DSP is kept out by Process.
            Update055( ) ;
         }
         // Only EndLevel055 sets trnEnded, and only on commit. It is reset before E12052, so the
         // navigation runs once per commit.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            E12052 ();
         }
      }

      /// <summary>
      /// Loads the group for the current key field by field. When the row is absent, RcdFound5 is 0
      /// and the fields keep their previous values.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00052 */
         pr_default.execute(0, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
         RcdFound5 = 0;
         if ( (pr_default.getStatus(0) != 101) )
         {
            RcdFound5 = 1;
            A34GruposDescripcion = T00052_A34GruposDescripcion[0];
            A128GruposTipoIngreso = T00052_A128GruposTipoIngreso[0];
            A36GruposCuenta01 = T00052_A36GruposCuenta01[0];
            A37GruposCuenta02 = T00052_A37GruposCuenta02[0];
            A38GruposCuenta03 = T00052_A38GruposCuenta03[0];
            A39GruposCuenta04 = T00052_A39GruposCuenta04[0];
            A40GruposCuenta05 = T00052_A40GruposCuenta05[0];
            A35GruposPermiteModificarPorArticulo = T00052_A35GruposPermiteModificarPorArticulo[0];
            A129GruposPrefijo = T00052_A129GruposPrefijo[0];
         }
         pr_default.close(0);
      }

      /// <summary>
      /// The group's family must exist.
      /// </summary>
      protected void CheckExtendedTable055( )
      {
         /* Using cursor T00053 */
         pr_default.execute(1, new Object[] {A1CveFteMT, A24FamiliasId});
         // With no family row for this data source and family, status is 101, which sets AnyError
         // and so blocks the insert or update that follows.
         if ( (pr_default.getStatus(1) == 101) )
         {
            GX_msglist.addItem("No existe 'Familia'.", "ForeignKeyNotFound", 1, "FAMILIASID");
            AnyError = 1;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Checks the family, inserts, then calls EndLevel055 on every path. The work is committed on
      /// success and rolled back after any error, including one set before this call.
      /// </summary>
      protected void Insert055( )
      {
         CheckExtendedTable055( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T00054 */
            pr_default.execute(2, new Object[] {A34GruposDescripcion, A128GruposTipoIngreso, A36GruposCuenta01, A37GruposCuenta02, A38GruposCuenta03, A39GruposCuenta04, A40GruposCuenta05, A35GruposPermiteModificarPorArticulo, A129GruposPrefijo, A1CveFteMT, A24FamiliasId, A25GruposId});
            // The status is read after close and 1 is treated as a duplicate key, for example a
            // row another session inserted after btn_enter's check.
            pr_default.close(2);
            if ( (pr_default.getStatus(2) == 1) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else
            {
               // K2BMessage styles the message list as a success for GXM_sucadded.
               this_Class = "K2BMessage";
               GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
            }
         }
         EndLevel055( ) ;
      }

      /// <summary>
      /// Writes all nine non-key columns for the current key; the key columns appear only in the
      /// WHERE clause, so the key itself is never changed.
      /// </summary>
      protected void Update055( )
      {
         CheckExtendedTable055( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T00055 */
            pr_default.execute(3, new Object[] {A34GruposDescripcion, A128GruposTipoIngreso, A36GruposCuenta01, A37GruposCuenta02, A38GruposCuenta03, A39GruposCuenta04, A40GruposCuenta05, A35GruposPermiteModificarPorArticulo, A129GruposPrefijo, A1CveFteMT, A24FamiliasId, A25GruposId});
            pr_default.close(3);
            this_Class = "K2BMessage";
         }
         EndLevel055( ) ;
      }

      /// <summary>
      /// Runs the reference checks at confirm time, then deletes; EndLevel055 commits only if no
      /// check failed.
      /// </summary>
      protected void delete( )
      {
         OnDeleteControls055( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T00056 */
            pr_default.execute(4, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
            pr_default.close(4);
         }
         EndLevel055( ) ;
      }

      /// <summary>
      /// A group that goods or assigned taxes name is not deleted.
      /// </summary>
      protected void OnDeleteControls055( )
      {
         /* Using cursor T00057 */
         pr_default.execute(5, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
         // Any row found in FEBienesServicios for this key (status other than 101) blocks the
         // delete. The check continues so that both messages can show.
         if ( (pr_default.getStatus(5) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Bienes y/o Servicios"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(5);
         /* Using cursor T00058 */
         pr_default.execute(6, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
         // Checked even after the first one fails, so the user sees every reference at once.
         if ( (pr_default.getStatus(6) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Asignación de impuesto a grupo"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Commits when AnyError is 0 (the transaction then ends and After Trn runs), rolls back
      /// otherwise.
      /// </summary>
      protected void EndLevel055( )
      {
         // AnyError accumulates over the request: any earlier error, from a check or a failed
         // write, leads to a rollback here.
         if ( AnyError == 0 )
         {
            // Commit and rollback name the TGrupos data stores; trnEnded tells btn_enter to run
            // E12052.
            context.CommitDataStores( "TGrupos");
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores( "TGrupos");
         }
      }

      /// <summary>
      /// The form: messages, the fieldset "Datos del grupo" with a row a field (a text block and
      /// its control named by the control's internal name), Confirm and Cancel.
      /// </summary>
      protected void Draw( )
      {
         // Nothing of the form is written when gx_redirect returns true.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            context.WriteHtmlText( "<div class=\"Section_TrnMain\">") ;
            context.WriteHtmlText( "<div class=\"Section_ErrorViewer\">") ;
            /* Message list small */ GxWebStd.gx_msg_list( context, "", 1, "", this_Class, sPrefix, "false");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_DataAreaContainer\">") ;
            ClassString = "Group_TransactionTabular";
            // Ids carry sPrefix, so several components on one page keep their ids and posted names
            // apart.
            context.WriteHtmlText( "<fieldset id=\""+sPrefix+"DATOSGRUPO"+"\" class=\""+ClassString+"\">") ;
            context.WriteHtmlText( "<legend class=\""+ClassString+"Title"+"\">Datos del grupo</legend>") ;
            GxWebStd.gx_table_start( context, sPrefix+"TABLE2", sPrefix+"TABLE2", "", "Table_AttributeContainer", 0, "", "", 4, 0, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // Each label call closes the previous row, except for CVEFTEMT, which must stay the
            // first label; the last row is closed after the prefix edit.
            wb_label_055( "CVEFTEMT", "Fuente de datos");
            wb_edit_055( edtCveFteMT_Internalname, A1CveFteMT, edtCveFteMT_Enabled, 10);
            wb_label_055( "FAMILIASID", "Familia");
            wb_edit_055( edtFamiliasId_Internalname, A24FamiliasId, edtFamiliasId_Enabled, 10);
            wb_label_055( "GRUPOSID", "Grupo");
            wb_edit_055( edtGruposId_Internalname, A25GruposId, edtGruposId_Enabled, 10);
            wb_label_055( "GRUPOSDESCRIPCION", "Descripción");
            wb_edit_055( edtGruposDescripcion_Internalname, A34GruposDescripcion, edtAttributes_Enabled, 40);
            wb_label_055( "GRUPOSTIPOINGRESO", "Tipo de ingreso");
            wb_edit_055( edtGruposTipoIngreso_Internalname, A128GruposTipoIngreso, edtAttributes_Enabled, 1);
            // The five account parts share one row under a single label. Their lengths 4, 4, 4, 6
            // and 6 match the CHAR sizes of the cursor parameters.
            wb_label_055( "GRUPOSCUENTA01", "Cuenta contable");
            wb_edit_055( edtGruposCuenta01_Internalname, A36GruposCuenta01, edtAttributes_Enabled, 4);
            wb_edit_055( edtGruposCuenta02_Internalname, A37GruposCuenta02, edtAttributes_Enabled, 4);
            wb_edit_055( edtGruposCuenta03_Internalname, A38GruposCuenta03, edtAttributes_Enabled, 4);
            wb_edit_055( edtGruposCuenta04_Internalname, A39GruposCuenta04, edtAttributes_Enabled, 6);
            wb_edit_055( edtGruposCuenta05_Internalname, A40GruposCuenta05, edtAttributes_Enabled, 6);
            wb_label_055( "GRUPOSPERMITEMODIFICARPORARTICULO", "Permite modificar por artículo");
            // The combobox follows edtAttributes_Enabled like the other non-key fields; its S and
            // N items come from initialize.
            GxWebStd.gx_combobox_ctrl1( context, cmbGruposPermiteModificarPorArticulo, cmbGruposPermiteModificarPorArticulo_Internalname, StringUtil.RTrim( A35GruposPermiteModificarPorArticulo), 1, "", 0, "", "char", "", 1, edtAttributes_Enabled, 0, 0, 0, "chr", 0, "", "", "Attribute_Trn", "", "", true, "HLP_TGrupos.htm");
            wb_label_055( "GRUPOSPREFIJO", "Prefijo");
            wb_edit_055( edtGruposPrefijo_Internalname, A129GruposPrefijo, edtAttributes_Enabled, 3);
            // Closes the row that the last label opened.
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"Section_ActionsBottomTrn\">") ;
            // Visibility comes from E11052 and the caption from the mode.
            GxWebStd.gx_button_ctrl( context, sPrefix+"ENTER", "", bttEnter_Caption, "", 5, "Confirm", "", "", "Button_Standard", bttEnter_Visible, 1, "standard", sPrefix+"EENTER."+"", "", "", context.GetButtonType( ), "HLP_TGrupos.htm");
            // The backslashes escape the quotes around DOCANCEL inside the generated event string.
            GxWebStd.gx_button_ctrl( context, sPrefix+"CANCEL", "", "Cancel", "", 5, "Cancel", "", "", "Button_Standard", bttCancel_Visible, 1, "standard", sPrefix+"E\\'DOCANCEL\\'."+"", "", "", context.GetButtonType( ), "HLP_TGrupos.htm");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Ends the row before (but for the first) and opens the field's row with its text block.
      /// </summary>
      protected void wb_label_055( String sName ,
                                   String sCaption )
      {
         // CVEFTEMT has no previous row to close; if the field order changes, this name must
         // change with it.
         if ( StringUtil.StrCmp(sName, "CVEFTEMT") != 0 )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         context.WriteHtmlText( "<tr><td>") ;
         // The text block id is sPrefix plus TEXTBLOCK plus the field name; for example, the
         // prefix row gets TEXTBLOCKGRUPOSPREFIJO.
         GxWebStd.gx_label_ctrl( context, sPrefix+"TEXTBLOCK"+sName, sCaption, "", "", "", "", "", "TextBlock_TrnAttDesc", 0, "", 1, 1, 0, "HLP_TGrupos.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// Values are RTrimmed so trailing blanks of the fixed-length fields don't show; an nEnabled
      /// of 0 makes the edit read-only.
      /// </summary>
      protected void wb_edit_055( String sCtrlName ,
                                  String sValue ,
                                  int nEnabled ,
                                  int nLength )
      {
         GxWebStd.gx_single_line_edit( context, sCtrlName, StringUtil.RTrim( sValue), StringUtil.RTrim( sValue), "", "", "", "", "", "", 0, "Attribute_Trn", "", "", 1, nEnabled, 0, nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, true, "left", "HLP_TGrupos.htm");
      }

      /// <summary>
      /// Nothing to bind: parameters arrive through componentprepare.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
      }

      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         // Only the prefix is restored.
         sPrefix = sPPrefix + sPSFPrefix;
      }

      /// <summary>
      /// obj holds the component prefix and the subfile prefix, then the mode, the data source, the
      /// family and the group, as the entity manager takes them from its URL on every request.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         // initialize runs only before startup, so a prepare after startup keeps the values
         // already loaded.
         if ( nDoneStart == 0 )
         {
            initialize();
         }
         sPrefix = (String)getParm(obj,0) + (String)getParm(obj,1);
         // Internal names depend on sPrefix, so they are set after it.
         init_default_properties( ) ;
         // The mode and key parts feed standaloneNotModal and E11052, so prepare must run before
         // startup.
         Gx_mode = (String)getParm(obj,2);
         AV8CveFteMT = (String)getParm(obj,3);
         AV9FamiliasId = (String)getParm(obj,4);
         AV10GruposId = (String)getParm(obj,5);
      }

      /// <summary>
      /// The component's messages are kept in its own list while its event runs and while it draws.
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         // Process runs with the component's own message list; the embedding page's list is put
         // back afterwards.
         sPrefix = sPPrefix + sPSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sEvt = sCompEvt;
         Process( ) ;
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         // Startup is skipped if Process or componentdraw has already run it.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Startup runs with the local list active, so GXM_noinsert and GXM_confdelete appear in the
      /// list that Draw writes.
      /// </summary>
      protected void WCStart( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         standaloneStartupServer( ) ;
         context.GX_msglist = BackMsgLst;
      }

      public override void componentdraw( )
      {
         // Draws even when componentstart was not called, running startup first.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         Draw( ) ;
         context.GX_msglist = BackMsgLst;
      }

      public override String getstring( String sGXControl )
      {
         // Reads a posted value named sPrefix plus "v" plus the uppercased control name; for
         // example, gruposid under the prefix W0001 reads W0001vGRUPOSID.
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sGXControl)) ;
      }

      public override void componentjscripts( )
      {
      }

      public override void componentthemes( )
      {
      }

      /// <summary>
      /// Each control's name is sPrefix plus the field name in capitals. standaloneStartupServer
      /// reads the post by these names and Draw writes them, so the two must agree.
      /// </summary>
      protected void init_default_properties( )
      {
         edtCveFteMT_Internalname = sPrefix+"CVEFTEMT";
         edtFamiliasId_Internalname = sPrefix+"FAMILIASID";
         edtGruposId_Internalname = sPrefix+"GRUPOSID";
         edtGruposDescripcion_Internalname = sPrefix+"GRUPOSDESCRIPCION";
         edtGruposTipoIngreso_Internalname = sPrefix+"GRUPOSTIPOINGRESO";
         edtGruposCuenta01_Internalname = sPrefix+"GRUPOSCUENTA01";
         edtGruposCuenta02_Internalname = sPrefix+"GRUPOSCUENTA02";
         edtGruposCuenta03_Internalname = sPrefix+"GRUPOSCUENTA03";
         edtGruposCuenta04_Internalname = sPrefix+"GRUPOSCUENTA04";
         edtGruposCuenta05_Internalname = sPrefix+"GRUPOSCUENTA05";
         cmbGruposPermiteModificarPorArticulo_Internalname = sPrefix+"GRUPOSPERMITEMODIFICARPORARTICULO";
         edtGruposPrefijo_Internalname = sPrefix+"GRUPOSPREFIJO";
      }

      /// <summary>
      /// Clears every field and builds the combobox, the message lists and the data store;
      /// componentprepare calls it once, before startup.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         Gx_mode = "";
         AV8CveFteMT = "";
         AV9FamiliasId = "";
         AV10GruposId = "";
         A1CveFteMT = "";
         A24FamiliasId = "";
         A25GruposId = "";
         A34GruposDescripcion = "";
         A128GruposTipoIngreso = "";
         A36GruposCuenta01 = "";
         A37GruposCuenta02 = "";
         A38GruposCuenta03 = "";
         A39GruposCuenta04 = "";
         A40GruposCuenta05 = "";
         A35GruposPermiteModificarPorArticulo = "";
         A129GruposPrefijo = "";
         sXEvt = "";
         sEvt = "";
         AV15StandardActivityType = "";
         AV17DinamicObjToLink = "";
         GXt_char1 = "";
         bttEnter_Caption = "Confirm";
         this_Class = "ErrorViewer";
         ClassString = "";
         cmbGruposPermiteModificarPorArticulo = new GXCombobox();
         cmbGruposPermiteModificarPorArticulo.Name = "GRUPOSPERMITEMODIFICARPORARTICULO";
         cmbGruposPermiteModificarPorArticulo.WebTags = "";
         // The two items S and N are shown as Si and No; the column is CHAR(1).
         cmbGruposPermiteModificarPorArticulo.addItem("S", "Si", 0);
         cmbGruposPermiteModificarPorArticulo.addItem("N", "No", 0);
         AV12TrnContext = new SdtK2BTrnContext(context);
         AV13Navigation = new SdtK2BTrnNavigation(context);
         // BackMsgLst holds the embedding page's list during a swap; LclMsgLst is this component's
         // own.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // One-element arrays receive cursor 0's nine columns through getResults, and
         // getByPrimaryKey copies them from index 0.
         T00052_A34GruposDescripcion = new String[] {""} ;
         T00052_A128GruposTipoIngreso = new String[] {""} ;
         T00052_A36GruposCuenta01 = new String[] {""} ;
         T00052_A37GruposCuenta02 = new String[] {""} ;
         T00052_A38GruposCuenta03 = new String[] {""} ;
         T00052_A39GruposCuenta04 = new String[] {""} ;
         T00052_A40GruposCuenta05 = new String[] {""} ;
         T00052_A35GruposPermiteModificarPorArticulo = new String[] {""} ;
         T00052_A129GruposPrefijo = new String[] {""} ;
         T00053_A33FamiliasDescripcion = new String[] {""} ;
         T00057_A1CveFteMT = new String[] {""} ;
         T00058_A1CveFteMT = new String[] {""} ;
         // The position in this array is the cursor number passed to pr_default.execute: 0 is
         // T00052 and 6 is T00058; 2 to 4 (insert, update, delete) return no columns.
         pr_default = new DataStoreProvider(context, new tgrupos__default(),
            new Object[][] {
                new Object[] {
               T00052_A34GruposDescripcion, T00052_A128GruposTipoIngreso, T00052_A36GruposCuenta01, T00052_A37GruposCuenta02, T00052_A38GruposCuenta03, T00052_A39GruposCuenta04, T00052_A40GruposCuenta05, T00052_A35GruposPermiteModificarPorArticulo, T00052_A129GruposPrefijo
               }
               , new Object[] {
               T00053_A33FamiliasDescripcion
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T00057_A1CveFteMT
               }
               , new Object[] {
               T00058_A1CveFteMT
               }
            }
         );
         // E12052 compares this name with the transaction context, and the authorization check
         // receives it.
         AV14Pgmname = "TGrupos";
      }

      private short nDoneStart ;
      private short AnyError ;
      private short RcdFound5 ;
      private int trnEnded ;
      private int edtCveFteMT_Enabled ;
      private int edtFamiliasId_Enabled ;
      private int edtGruposId_Enabled ;
      private int edtAttributes_Enabled ;
      private int bttEnter_Visible ;
      private int bttCancel_Visible ;
      private bool AV16IsAuthorized ;
      private String sPrefix ;
      private String Gx_mode ;
      private String AV8CveFteMT ;
      private String AV9FamiliasId ;
      private String AV10GruposId ;
      private String A1CveFteMT ;
      private String A24FamiliasId ;
      private String A25GruposId ;
      private String A34GruposDescripcion ;
      private String A128GruposTipoIngreso ;
      private String A36GruposCuenta01 ;
      private String A37GruposCuenta02 ;
      private String A38GruposCuenta03 ;
      private String A39GruposCuenta04 ;
      private String A40GruposCuenta05 ;
      private String A35GruposPermiteModificarPorArticulo ;
      private String A129GruposPrefijo ;
      private String sXEvt ;
      private String sEvt ;
      private String AV14Pgmname ;
      private String AV15StandardActivityType ;
      private String AV17DinamicObjToLink ;
      private String GXt_char1 ;
      private String bttEnter_Caption ;
      private String this_Class ;
      private String ClassString ;
      private String edtCveFteMT_Internalname ;
      private String edtFamiliasId_Internalname ;
      private String edtGruposId_Internalname ;
      private String edtGruposDescripcion_Internalname ;
      private String edtGruposTipoIngreso_Internalname ;
      private String edtGruposCuenta01_Internalname ;
      private String edtGruposCuenta02_Internalname ;
      private String edtGruposCuenta03_Internalname ;
      private String edtGruposCuenta04_Internalname ;
      private String edtGruposCuenta05_Internalname ;
      private String cmbGruposPermiteModificarPorArticulo_Internalname ;
      private String edtGruposPrefijo_Internalname ;
      private GXCombobox cmbGruposPermiteModificarPorArticulo ;
      private SdtK2BTrnContext AV12TrnContext ;
      private SdtK2BTrnNavigation AV13Navigation ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IDataStoreProvider pr_default ;
      private String[] T00052_A34GruposDescripcion ;
      private String[] T00052_A128GruposTipoIngreso ;
      private String[] T00052_A36GruposCuenta01 ;
      private String[] T00052_A37GruposCuenta02 ;
      private String[] T00052_A38GruposCuenta03 ;
      private String[] T00052_A39GruposCuenta04 ;
      private String[] T00052_A40GruposCuenta05 ;
      private String[] T00052_A35GruposPermiteModificarPorArticulo ;
      private String[] T00052_A129GruposPrefijo ;
      private String[] T00053_A33FamiliasDescripcion ;
      private String[] T00057_A1CveFteMT ;
      private String[] T00058_A1CveFteMT ;
   }

   /// <summary>
   /// Cursor definitions of tgrupos over FEGrupos, keyed by (CveFteMT, FamiliasId, GruposId): 0 reads
   /// the group, 1 its family, 2 inserts, 3 updates, 4 deletes, 5 and 6 look for goods and assigned
   /// taxes that name the group. The insert and the update take the group's values in one order, the
   /// key last.
   /// </summary>
   public class tgrupos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor objects follow the order of def, so index n in pr_default.execute matches def[n]: 2
      /// to 4 write and the others read.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by all instances; cursorDefinitions
      /// fills it only while it is null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // prmKey serves the read, the delete and both reference checks; each key part is
            // CHAR(10).
            Object[] prmKey;
            prmKey = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FamiliasId",SqlDbType.Char,10,0} ,
            new Object[] {"@GruposId",SqlDbType.Char,10,0}
            } ;
            Object[] prmT00053;
            prmT00053 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FamiliasId",SqlDbType.Char,10,0}
            } ;
            // prmT00055 lists the nine values and then the key, and serves both the insert and the
            // update, so the insert's column list keeps that same order.
            Object[] prmT00055;
            prmT00055 = new Object[] {
            new Object[] {"@GruposDescripcion",SqlDbType.Char,40,0} ,
            new Object[] {"@GruposTipoIngreso",SqlDbType.Char,1,0} ,
            new Object[] {"@GruposCuenta01",SqlDbType.Char,4,0} ,
            new Object[] {"@GruposCuenta02",SqlDbType.Char,4,0} ,
            new Object[] {"@GruposCuenta03",SqlDbType.Char,4,0} ,
            new Object[] {"@GruposCuenta04",SqlDbType.Char,6,0} ,
            new Object[] {"@GruposCuenta05",SqlDbType.Char,6,0} ,
            new Object[] {"@GruposPermiteModificarPorArticulo",SqlDbType.Char,1,0} ,
            new Object[] {"@GruposPrefijo",SqlDbType.Char,3,0} ,
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FamiliasId",SqlDbType.Char,10,0} ,
            new Object[] {"@GruposId",SqlDbType.Char,10,0}
            } ;
            // WITH (NOLOCK) reads without taking shared locks; both reference checks stop at the
            // first row with TOP 1.
            def= new CursorDef[] {
                new CursorDef("T00052", "SELECT [GruposDescripcion], [GruposTipoIngreso], [GruposCuenta01], [GruposCuenta02], [GruposCuenta03], [GruposCuenta04], [GruposCuenta05], [GruposPermiteModificarPorArticulo], [GruposPrefijo] FROM [FEGrupos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00053", "SELECT [FamiliasDescripcion] FROM [FEFamilias] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00053,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00054", "INSERT INTO [FEGrupos]([GruposDescripcion], [GruposTipoIngreso], [GruposCuenta01], [GruposCuenta02], [GruposCuenta03], [GruposCuenta04], [GruposCuenta05], [GruposPermiteModificarPorArticulo], [GruposPrefijo], [CveFteMT], [FamiliasId], [GruposId]) VALUES(@GruposDescripcion, @GruposTipoIngreso, @GruposCuenta01, @GruposCuenta02, @GruposCuenta03, @GruposCuenta04, @GruposCuenta05, @GruposPermiteModificarPorArticulo, @GruposPrefijo, @CveFteMT, @FamiliasId, @GruposId)", GxErrorMask.GX_NOMASK,prmT00055)
               ,new CursorDef("T00055", "UPDATE [FEGrupos] SET [GruposDescripcion]=@GruposDescripcion, [GruposTipoIngreso]=@GruposTipoIngreso, [GruposCuenta01]=@GruposCuenta01, [GruposCuenta02]=@GruposCuenta02, [GruposCuenta03]=@GruposCuenta03, [GruposCuenta04]=@GruposCuenta04, [GruposCuenta05]=@GruposCuenta05, [GruposPermiteModificarPorArticulo]=@GruposPermiteModificarPorArticulo, [GruposPrefijo]=@GruposPrefijo  WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId", GxErrorMask.GX_NOMASK,prmT00055)
               ,new CursorDef("T00056", "DELETE FROM [FEGrupos]  WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId", GxErrorMask.GX_NOMASK,prmKey)
               ,new CursorDef("T00057", "SELECT TOP 1 [CveFteMT] FROM [FEBienesServicios] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T00058", "SELECT TOP 1 [CveFteMT] FROM [FEAsignaImpuestoGrupo] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FamiliasId] = @FamiliasId AND [GruposId] = @GruposId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of each buffer array, by 1-based column position and
      /// CHAR length; cursors 2 to 4 return nothing and match no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 1);
                  ((String[]) buf[2])[0] = rslt.getString(3, 4);
                  ((String[]) buf[3])[0] = rslt.getString(4, 4);
                  ((String[]) buf[4])[0] = rslt.getString(5, 4);
                  ((String[]) buf[5])[0] = rslt.getString(6, 6);
                  ((String[]) buf[6])[0] = rslt.getString(7, 6);
                  ((String[]) buf[7])[0] = rslt.getString(8, 1);
                  ((String[]) buf[8])[0] = rslt.getString(9, 3);
                  return;
               case 1 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 5 :
               // Both reference checks read a single CHAR(10) column.
               case 6 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
         }
      }

      /// <summary>
      /// Binds parameters by 1-based position, in the order of the cursor's parameter list, from
      /// the array passed to pr_default.execute.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Cursor 1 takes only the data source and the family.
               case 1 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  return;
               case 2 :
               case 3 :
                  // Nine values, then three key parts: i=0 binds @GruposDescripcion and i=11 binds
                  // @GruposId.
                  for ( int i = 0; i < 12; i++ )
                  {
                     stmt.SetParameter(i+1, (String)parms[i]);
                  }
                  return;
               // Cursors 0, 4, 5 and 6 take the full key in the order CveFteMT, FamiliasId,
               // GruposId.
               default :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (String)parms[2]);
                  return;
         }
      }
   }
}
