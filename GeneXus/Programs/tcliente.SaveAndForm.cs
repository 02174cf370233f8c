/*
 * Drives the update and delete paths of a client record editor that runs as a web component, then
 * ends the transaction and renders the form's opening and closing HTML. Update061 and delete run a
 * chain of hook methods, each gated on AnyError still being 0, then run a numbered statement on
 * pr_default and hand off to EndLevel061, which commits or rolls back the "TCliente" data stores.
 * The methods share AnyError, Gx_mode, sPrefix and the A*, Z* and AV* fields, and almost every
 * change to a field is echoed to the browser through ajax_rsp_assign_attri or
 * ajax_rsp_assign_prop. ScanStart061 must run before ScanNext061, because both read cursor 13.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
public partial class tcliente : GXWebComponent , System.Web.SessionState.IRequiresSessionState{
   /// <summary>
   /// Update path: before-validate hook, extended-table check, optimistic-concurrency check,
   /// after-confirm and before-update hooks, then statement 10, with each later step skipped once
   /// AnyError is non-zero. If the first two checks fail, EndLevel061 is never reached, so this
   /// method neither commits nor rolls back; only CloseExtendedTableCursors061 still runs.
   /// </summary>
   protected void Update061( )
   {
      this.BeforeValidate061( ) ;
      if ( ( AnyError == 0 ) )
      {
         this.CheckExtendedTable061( ) ;
      }
      if ( ( AnyError == 0 ) )
      {
         this.CheckOptimisticConcurrency061( ) ;
         if ( ( AnyError == 0 ) )
         {
            this.AfterConfirm061( ) ;
            if ( ( AnyError == 0 ) )
            {
               this.BeforeUpdate061( ) ;
               if ( ( AnyError == 0 ) )
               {
                  // The new column values come first and the key pair A1CveFteMT, A2ClienteId
                  // comes last; n370ClienteCorreoElectronico is passed just before
                  // A370ClienteCorreoElectronico. Reordering this array changes which value binds
                  // to which statement parameter.
                  pr_default.execute(10, new Object[] {A3ClienteNombre, A4ClienteApellidoPaterno, A5ClienteApellidoMaterno, A6ClienteRazonSocial, A7ClienteRFC, A62ClienteCedulaFiscal, A8ClienteCURP, A9ClienteCalle, A10ClienteNumeroExt, A11ClienteNumeroInt, A12ClienteCodigoPostal, A13ClienteColonia, A14ClienteCiudad, A15ClienteEstado, A16ClientePais, A17ClienteTipoPersona, A18ClienteCuenta01, A19ClienteCuenta02, A20ClienteCuenta03, A21ClienteCuenta04, A22ClienteCuenta05, n370ClienteCorreoElectronico, A370ClienteCorreoElectronico, A1CveFteMT, A2ClienteId});
                  pr_default.close(10);
                  // A status of 103 from statement 10 is reported as the record being locked and
                  // sets AnyError, but DeferredUpdate061 is still called afterwards.
                  if ( (pr_default.getStatus(10) == 103) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FECliente"}), "RecordIsLocked", 1, "");
                     AnyError = 1;
                  }
                  this.DeferredUpdate061( ) ;
                  // With AnyError already set, including the lock case above, control reaches the
                  // else branch, so a lock produces both the lock message and the generic
                  // GXM_unexp message.
                  if ( ( AnyError == 0 ) )
                  {
                     /* Start of After( update) rules */
                     this.this_Class = "K2BMessage";
                     /* End of After( update) rules */
                     if ( ( AnyError == 0 ) )
                     {
                        // Only in UPD or DLT mode, and only when the component has no prefix, is
                        // nUserReturn set to 1. EndLevel061 puts it back to 0 if an error is
                        // raised later.
                        if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                        {
                           if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
                           {
                              context.nUserReturn = 1;
                           }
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
         }
         // Commits when AnyError is still 0 after the write, rolls back otherwise.
         this.EndLevel061( ) ;
      }
      // Runs on every path, including when validation failed before any write.
      this.CloseExtendedTableCursors061( ) ;
   }

   protected void DeferredUpdate061( )
   {
   }

   /// <summary>
   /// Delete path: unlike Update061, there is no extended-table check, and OnDeleteControls061 runs
   /// before AfterConfirm061, so a referencing-row error from it stops BeforeDelete061 and
   /// statement 11. Statement 11 deletes by the key pair A1CveFteMT, A2ClienteId.
   /// </summary>
   protected void delete( )
   {
      this.BeforeValidate061( ) ;
      if ( ( AnyError == 0 ) )
      {
         this.CheckOptimisticConcurrency061( ) ;
      }
      if ( ( AnyError == 0 ) )
      {
         this.OnDeleteControls061( ) ;
         this.AfterConfirm061( ) ;
         if ( ( AnyError == 0 ) )
         {
            this.BeforeDelete061( ) ;
            if ( ( AnyError == 0 ) )
            {
               pr_default.execute(11, new Object[] {A1CveFteMT, A2ClienteId});
               pr_default.close(11);
               if ( ( AnyError == 0 ) )
               {
                  if ( ( AnyError == 0 ) )
                  {
                     if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                     {
                        if ( ( AnyError == 0 ) && ( StringUtil.Len( sPrefix) == 0 ) )
                        {
                           context.nUserReturn = 1;
                        }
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
      }
      // Gx_mode is forced to "DLT" around EndLevel061 and then restored from sMode1, with both
      // values pushed to the client. This makes EndLevel061 close cursor 8 even if the screen was
      // in INS mode, since it skips that close only for "INS".
      sMode1 = Gx_mode;
      Gx_mode = "DLT";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
      this.EndLevel061( ) ;
      Gx_mode = sMode1;
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
   }

   /// <summary>
   /// Runs standaloneModal and the After(Delete) rule, then recomputes the full name, and finally
   /// refuses the delete while referencing rows exist. Each stage runs only if AnyError is still 0.
   /// </summary>
   protected void OnDeleteControls061( )
   {
      this.standaloneModal( ) ;
      if ( ( AnyError == 0 ) )
      {
         /* Start of After( Delete) rules */
         AV383Pgmname = "TCliente";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV383Pgmname", AV383Pgmname);
         /* End of After( Delete) rules */
      }
      if ( ( AnyError == 0 ) )
      {
         // "F" joins the trimmed name parts with single spaces, "M" uses the trimmed business
         // name, and any other value gives an empty string. For example, "Ana " + "Ruiz" + "" with
         // type "F" gives "Ana Ruiz ", because the second separator is kept even when the last
         // part is empty.
         if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
         {
            A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
         }
         else
         {
            if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
            {
               A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
            }
            else
            {
               A23ClienteNombreCompleto = "";
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
            }
         }
      }
      if ( ( AnyError == 0 ) )
      {
         // In ScanStart061, status 101 means no row was read, so any other status here means
         // statement 12 found a row for this key. The delete is then refused with GXM_del naming
         // "Facturas", and AnyError is set.
         pr_default.execute(12, new Object[] {A1CveFteMT, A2ClienteId});
         if ( (pr_default.getStatus(12) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Facturas"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(12);
      }
   }

   /// <summary>
   /// Ends the transaction for every mode. Cursor 8 is closed unless the mode is INS. If
   /// BeforeComplete061 raises no error, cursors 7 and 6 are closed and the stores are committed;
   /// otherwise the same cursors are closed and the stores are rolled back. IsModified is cleared
   /// in both cases.
   /// </summary>
   protected void EndLevel061( )
   {
      if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
      {
         pr_default.close(8);
      }
      if ( ( AnyError == 0 ) )
      {
         this.BeforeComplete061( ) ;
      }
      if ( ( AnyError == 0 ) )
      {
         pr_default.close(7);
         pr_default.close(6);
         context.CommitDataStores("TCliente");
         if ( ( AnyError == 0 ) )
         {
            // Called only after a successful commit, and trnEnded is set to 1 only on the commit
            // branch.
            ConfirmValues060( ) ;
         }
         trnEnded = 1;
      }
      else
      {
         pr_default.close(7);
         pr_default.close(6);
         context.RollbackDataStores("TCliente");
      }
      IsModified = 0;
      // On any error, wjLoc and nUserReturn are cleared. This undoes the nUserReturn = 1 that
      // Update061 or delete may have set earlier.
      if ( ( AnyError != 0 ) )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
      }
   }

   /// <summary>
   /// Opens cursor 13 and copies the first row's key from the T000615 buffers into A1CveFteMT and
   /// A2ClienteId. RcdFound1 becomes 1 only if the status is not 101.
   /// </summary>
   protected void ScanStart061( )
   {
      /* Scan By routine */
      pr_default.execute(13);
      RcdFound1 = 0;
      if ( (pr_default.getStatus(13) != 101) )
      {
         RcdFound1 = 1;
         A1CveFteMT = T000615_A1CveFteMT[0];
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         A2ClienteId = T000615_A2ClienteId[0];
         // The numeric key is sent as text: Str with width 10 and no decimals, then left-trimmed,
         // so 42 becomes "42".
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
      }
   }

   /// <summary>
   /// Reads the next row of the cursor opened by ScanStart061 and reuses index 0 of the same
   /// buffers. RcdFound1 becomes 0 once the status reaches 101.
   /// </summary>
   protected void ScanNext061( )
   {
      /* Scan next routine */
      pr_default.readNext(13);
      RcdFound1 = 0;
      if ( (pr_default.getStatus(13) != 101) )
      {
         RcdFound1 = 1;
         A1CveFteMT = T000615_A1CveFteMT[0];
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         A2ClienteId = T000615_A2ClienteId[0];
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
      }
   }

   /// <summary>
   /// Does not close cursor 13.
   /// </summary>
   protected void ScanEnd061( )
   {
   }

   /// <summary>
   /// Only in INS mode is the client key taken from robtenerultimocliente. Update061 and delete
   /// also call this method, but it does nothing in their modes.
   /// </summary>
   protected void AfterConfirm061( )
   {
      /* After Confirm Rules */
      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
      {
         GXt_int3 = (int)(A2ClienteId);
         // AV8CveFteMT is passed by ref, so the call may change it; that is why it is pushed to
         // the client right after. The integer result comes back through GXt_int3.
         new robtenerultimocliente(context ).execute( ref  AV8CveFteMT, out  GXt_int3) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
         // The new key is assigned after validation has run. Any check that reads A2ClienteId
         // before this point sees the earlier value.
         A2ClienteId = GXt_int3;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
      }
   }

   protected void BeforeInsert061( )
   {
   }

   protected void BeforeUpdate061( )
   {
      /* Before Update Rules */
   }

   protected void BeforeDelete061( )
   {
      /* Before Delete Rules */
   }

   protected void BeforeComplete061( )
   {
      /* Before Complete Rules */
   }

   protected void BeforeValidate061( )
   {
      /* Before Validate Rules */
   }

   /// <summary>
   /// Sets Enabled to 0 for each listed form control and sends each one to the browser as an
   /// "Enabled" property with the text "0". The type-of-person combo keeps this flag on
   /// cmbClienteTipoPersona.Enabled rather than in its own field.
   /// </summary>
   protected void DisableAttributes061( )
   {
      edtClienteId_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteId_Enabled), 5, 0)));
      cmbClienteTipoPersona.Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbClienteTipoPersona_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbClienteTipoPersona.Enabled), 5, 0)));
      edtClienteNombre_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteNombre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNombre_Enabled), 5, 0)));
      edtClienteApellidoPaterno_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteApellidoPaterno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteApellidoPaterno_Enabled), 5, 0)));
      edtClienteApellidoMaterno_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteApellidoMaterno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteApellidoMaterno_Enabled), 5, 0)));
      edtClienteRazonSocial_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteRazonSocial_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteRazonSocial_Enabled), 5, 0)));
      edtClienteRFC_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteRFC_Enabled), 5, 0)));
      edtClienteCedulaFiscal_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCedulaFiscal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCedulaFiscal_Enabled), 5, 0)));
      edtClienteCURP_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCURP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCURP_Enabled), 5, 0)));
      edtClienteCalle_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCalle_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCalle_Enabled), 5, 0)));
      edtClienteNumeroExt_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteNumeroExt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNumeroExt_Enabled), 5, 0)));
      edtClienteNumeroInt_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteNumeroInt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNumeroInt_Enabled), 5, 0)));
      edtClienteCodigoPostal_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCodigoPostal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCodigoPostal_Enabled), 5, 0)));
      edtClienteColonia_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteColonia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteColonia_Enabled), 5, 0)));
      edtClienteCiudad_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCiudad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCiudad_Enabled), 5, 0)));
      edtClienteEstado_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteEstado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteEstado_Enabled), 5, 0)));
      edtClientePais_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClientePais_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClientePais_Enabled), 5, 0)));
      edtClienteCorreoElectronico_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCorreoElectronico_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCorreoElectronico_Enabled), 5, 0)));
      edtClienteCuenta01_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCuenta01_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCuenta01_Enabled), 5, 0)));
      edtClienteCuenta02_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCuenta02_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCuenta02_Enabled), 5, 0)));
      edtClienteCuenta03_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCuenta03_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCuenta03_Enabled), 5, 0)));
      edtClienteCuenta04_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCuenta04_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCuenta04_Enabled), 5, 0)));
      edtClienteCuenta05_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCuenta05_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCuenta05_Enabled), 5, 0)));
      edtClienteNombreCompleto_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteNombreCompleto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNombreCompleto_Enabled), 5, 0)));
      edtCveFteMT_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
   }

   protected void assign_properties_default( )
   {
   }

   protected void ConfirmValues060( )
   {
   }

   protected override void RenderHtmlHeaders( )
   {
      GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
   }

   /// <summary>
   /// The title, BASE tag, styles, body and form tags are written only when sPrefix is empty; a
   /// prefixed instance only adds its scripts. The script set depends on isSmartDevice: one pair
   /// for other devices, the SD-suffixed set for smart devices.
   /// </summary>
   protected override void RenderHtmlOpenForm( )
   {
      if ( ( StringUtil.Len( sPrefix) == 0 ) )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Cliente") ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            // The BASE tag is omitted when sDynURL is empty.
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />");
         }
         define_styles( ) ;
      }
      if ( ! context.isSmartDevice( ) )
      {
         context.AddJavascriptSource("gxgral.js", "?58720");
         context.AddJavascriptSource("gxcfg.js", "?58720");
      }
      else
      {
         context.AddJavascriptSource("gxapiSD.js", "?58720");
         context.AddJavascriptSource("gxfxSD.js", "?58720");
         context.AddJavascriptSource("gxtypesSD.js", "?58720");
         context.AddJavascriptSource("gxpopupSD.js", "?58720");
         context.AddJavascriptSource("gxfrmutlSD.js", "?58720");
         context.AddJavascriptSource("gxgridSD.js", "?58720");
         context.AddJavascriptSource("JavaScripTableSD.js", "?58720");
         context.AddJavascriptSource("rijndaelSD.js", "?58720");
         context.AddJavascriptSource("gxgralSD.js", "?58720");
      }
      if ( ( StringUtil.Len( sPrefix) == 0 ) )
      {
         context.CloseHtmlHeader();
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         context.WriteHtmlText( " class=\"Form\" "+" style=\"-moz-opacity:0;opacity:0;"+"\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to tcliente.aspx with mode, AV8CveFteMT and AV9ClienteId, each
         // URL-encoded and separated by commas. For example, mode "UPD" and id 42 give
         // "tcliente.aspx?UPD,<key>,42", where the string values are right-trimmed first.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tcliente.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV8CveFteMT)) + "," + UrlEncode("" +AV9ClienteId) +"\" class=\"Form\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }
   }

   /// <summary>
   /// Writes the Z* fields, the component parameters, the confirmation flags and several variables
   /// as hidden inputs. Each name is prefixed with sPrefix, so instances with different prefixes on
   /// one page get distinct names.
   /// </summary>
   protected void RenderHtmlCloseForm061( )
   {
      /* Send hidden variables. */
      GxWebStd.gx_hidden_field( context, sPrefix+"Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
      // Numbers go through NToC with "." as the decimal point and no thousands separator, then a
      // left trim, so Z2ClienteId 42 is written as "42".
      GxWebStd.gx_hidden_field( context, sPrefix+"Z2ClienteId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2ClienteId), 10, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z3ClienteNombre", StringUtil.RTrim( Z3ClienteNombre));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z4ClienteApellidoPaterno", StringUtil.RTrim( Z4ClienteApellidoPaterno));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z5ClienteApellidoMaterno", StringUtil.RTrim( Z5ClienteApellidoMaterno));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z6ClienteRazonSocial", StringUtil.RTrim( Z6ClienteRazonSocial));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z7ClienteRFC", StringUtil.RTrim( Z7ClienteRFC));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z62ClienteCedulaFiscal", StringUtil.RTrim( Z62ClienteCedulaFiscal));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z8ClienteCURP", StringUtil.RTrim( Z8ClienteCURP));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z9ClienteCalle", StringUtil.RTrim( Z9ClienteCalle));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z10ClienteNumeroExt", StringUtil.RTrim( Z10ClienteNumeroExt));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z11ClienteNumeroInt", StringUtil.RTrim( Z11ClienteNumeroInt));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z12ClienteCodigoPostal", StringUtil.RTrim( Z12ClienteCodigoPostal));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z13ClienteColonia", StringUtil.RTrim( Z13ClienteColonia));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z14ClienteCiudad", StringUtil.RTrim( Z14ClienteCiudad));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z15ClienteEstado", StringUtil.RTrim( Z15ClienteEstado));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z16ClientePais", StringUtil.RTrim( Z16ClientePais));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z17ClienteTipoPersona", StringUtil.RTrim( Z17ClienteTipoPersona));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z18ClienteCuenta01", StringUtil.RTrim( Z18ClienteCuenta01));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z19ClienteCuenta02", StringUtil.RTrim( Z19ClienteCuenta02));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z20ClienteCuenta03", StringUtil.RTrim( Z20ClienteCuenta03));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z21ClienteCuenta04", StringUtil.RTrim( Z21ClienteCuenta04));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z22ClienteCuenta05", StringUtil.RTrim( Z22ClienteCuenta05));
      GxWebStd.gx_hidden_field( context, sPrefix+"Z370ClienteCorreoElectronico", StringUtil.RTrim( Z370ClienteCorreoElectronico));
      GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
      GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8CveFteMT", StringUtil.RTrim( wcpOAV8CveFteMT));
      GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9ClienteId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV9ClienteId), 10, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
      // Gx_mode is written twice, under "Mode" and under "vMODE".
      GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
      GxWebStd.gx_hidden_field( context, sPrefix+"vCVEFTEMT", StringUtil.RTrim( AV8CveFteMT));
      GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTEID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9ClienteId), 10, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV383Pgmname));
      GxWebStd.gx_hidden_field( context, sPrefix+"vEJERCICIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV140Ejercicio), 4, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
      // An embedded instance adds its own script only during an Ajax request.
      if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
      {
         context.AddJavascriptSource("tcliente.js", "?16252863");
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
      define_styles( ) ;
      // Only an unprefixed instance sends the encryption key, component objects, server commands
      // and state; these must be written before "</form>", and the page is then closed with the
      // body and html end tags.
      if ( ( StringUtil.Len( sPrefix) == 0 ) )
      {
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }
   }
}
}
