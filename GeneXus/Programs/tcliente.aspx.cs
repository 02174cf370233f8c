/*
 * Backs the web form for one client record, keyed by A1CveFteMT and A2ClienteId. E11062 maps
 * Gx_mode to an activity type, checks authorization, and sets up the buttons and the exercise
 * value. After a transaction, E12062 picks the navigation settings for the mode and hands them to
 * S112, which either redirects or falls back to S122 to go back through the stack or the caller
 * URL. E13062 calls S122 directly. standaloneNotModal and standaloneModal set control state from
 * the incoming parameters and the mode, and Load061 reads the record through cursor 3 and
 * snapshots it with ZM061. S112 and S122 share AV373TrnContext and AV375Navigation and signal an
 * early exit through returnInSub, so those values must be loaded before either subroutine runs.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tcliente : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Picks the standard activity type from Gx_mode, asks k2bisauthorizedactivityname whether it
      /// is authorized, then sets up the buttons and hidden fields. If Gx_mode is none of INS, UPD,
      /// DLT or DSP, both activity variables keep their previous values, and those are what the
      /// check receives.
      /// </summary>
      protected void E11062( )
      {
         // Each branch also clears AV381UserActivityType, so only the standard type takes part in
         // the check. For example, mode "UPD" yields the pair ("Update", "").
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            AV380StandardActivityType = "Insert" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV380StandardActivityType", AV380StandardActivityType);
            AV381UserActivityType = "" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV381UserActivityType", AV381UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            AV380StandardActivityType = "Update" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV380StandardActivityType", AV380StandardActivityType);
            AV381UserActivityType = "" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV381UserActivityType", AV381UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            AV380StandardActivityType = "Delete" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV380StandardActivityType", AV380StandardActivityType);
            AV381UserActivityType = "" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV381UserActivityType", AV381UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            AV380StandardActivityType = "Display" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV380StandardActivityType", AV380StandardActivityType);
            AV381UserActivityType = "" ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV381UserActivityType", AV381UserActivityType);
         }
         // Object and entity are both passed as "TCliente". AV383Pgmname is assigned in
         // standaloneModal only for an insert on a fresh screen, and otherwise carries whatever
         // value it already holds.
         new k2bisauthorizedactivityname(context ).execute( "TCliente", "TCliente", AV380StandardActivityType, AV381UserActivityType, AV383Pgmname, out  AV382IsAuthorized) ;
         // Sent to the client again after the call, together with the result, so the browser-side
         // copies match the server state.
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV380StandardActivityType", AV380StandardActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV381UserActivityType", AV381UserActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV383Pgmname", AV383Pgmname);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV382IsAuthorized", StringUtil.BoolToStr( AV382IsAuthorized));
         if ( ! ( AV382IsAuthorized ) )
         {
            // Setting wjLoc requests a redirect to the not-authorized page with the same five
            // values as right-trimmed, URL-encoded, comma-separated parameters. The method does
            // not return here, so the setup below still runs in this request.
            context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim("TCliente")) + "," + UrlEncode(StringUtil.RTrim("TCliente")) + "," + UrlEncode(StringUtil.RTrim(AV380StandardActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV381UserActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV383Pgmname));
         }
         // The context supplies gxTpr_Cveejemt, which is copied into AV140Ejercicio at the end of
         // this method.
         new k2bgetcontext(context ).execute( out  AV377Context) ;
         // The out result lands in the scratch variable GXt_char2 and is then copied into
         // AV378BtnCaption. S122 reuses the same scratch variable for the stack URL.
         GXt_char2 = AV378BtnCaption;
         new k2bgetbuttoncaption(context ).execute( Gx_mode, out  GXt_char2) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         AV378BtnCaption = GXt_char2;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV378BtnCaption", AV378BtnCaption);
         bttEnter_Caption = AV378BtnCaption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Caption", bttEnter_Caption);
         // Both buttons are hidden first and shown again only outside display mode, so a DSP form
         // shows neither Enter nor Cancel.
         bttEnter_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
         bttCancel_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCancel_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCancel_Visible), 5, 0)));
         if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
         {
            bttEnter_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
            bttCancel_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCancel_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCancel_Visible), 5, 0)));
         }
         // The full-name and CveFteMT edit fields are hidden here in every mode.
         edtClienteNombreCompleto_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteNombreCompleto_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNombreCompleto_Visible), 5, 0)));
         edtCveFteMT_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Visible), 5, 0)));
         // AV140Ejercicio is the exercise value that standaloneNotModal embeds, trimmed to at most
         // 4 digits, in the account prompt link.
         AV140Ejercicio = AV377Context.gxTpr_Cveejemt ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV140Ejercicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV140Ejercicio), 4, 0)));
      }

      /// <summary>
      /// Runs after a transaction completes. When the stored transaction context names this
      /// program, the after-insert, after-update or after-delete navigation settings are chosen by
      /// mode and passed to S112. If the context names another transaction, or the mode is DSP,
      /// nothing happens.
      /// </summary>
      protected void E12062( )
      {
         new k2bgettrncontext(context ).execute( out  AV373TrnContext) ;
         if ( StringUtil.StrCmp(AV373TrnContext.gxTpr_Transactionname, AV383Pgmname) == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               AV375Navigation = AV373TrnContext.gxTpr_Afterinsert;
               /* Execute user subroutine: S112 */
               S112 ();
               // Propagates an early exit requested by S112. Because S112 is the last step in each
               // branch, the return only ends the event.
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               AV375Navigation = AV373TrnContext.gxTpr_Afterupdate;
               /* Execute user subroutine: S112 */
               S112 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               AV375Navigation = AV373TrnContext.gxTpr_Afterdelete;
               // A delete forces return mode "Stack". If S112 falls through to S122, the user then
               // goes back through the navigation stack rather than to a caller URL. The changed
               // context is pushed to the client.
               AV373TrnContext.gxTpr_Returnmode = "Stack";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV373TrnContext", AV373TrnContext);
               /* Execute user subroutine: S112 */
               S112 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
      }

      /// <summary>
      /// Chooses where to go after the transaction, using AV375Navigation and AV373TrnContext,
      /// which the caller must set first. Aftertrn 2 redirects to the entity manager object,
      /// Aftertrn 3 redirects to the configured object, and any other value defers to S122.
      /// returnInSub is reset first, so a stale true value does not make callers exit.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         if ( AV375Navigation.gxTpr_Aftertrn == 2 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // In delete mode the entity-manager route only adds this message to the message
               // list and sets no redirect.
               GX_msglist.addItem("K2BEntityServices: TransactionNavigation Invalid invocation method. Delete method cannot return using entity manager");
            }
            else
            {
               // The object name is lower-cased, then passed by ref to k2bgetdynamicobjecttolink,
               // which may replace it before formatLink builds the URL.
               AV376DinamicObjToLink = StringUtil.Lower( AV373TrnContext.gxTpr_Entitymanagername);
               new k2bgetdynamicobjecttolink(context ).execute(  ref  AV376DinamicObjToLink) ;
               // The query parameters, in order, are the next task mode, CveFteMT, ClienteId and
               // the next task code. ClienteId is turned into text by concatenation with an empty
               // string.
               context.wjLoc = formatLink(AV376DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV373TrnContext.gxTpr_Entitymanagernexttaskmode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A2ClienteId) + "," + UrlEncode(StringUtil.RTrim(AV373TrnContext.gxTpr_Entitymanagernexttaskcode));
            }
         }
         else if ( AV375Navigation.gxTpr_Aftertrn == 3 )
         {
            // A blank navigation mode (spaces only count as blank) defaults to the current
            // Gx_mode, so the target opens in the same mode unless configured otherwise. The
            // updated settings are sent to the client.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV375Navigation.gxTpr_Mode)) )
            {
               AV375Navigation.gxTpr_Mode = Gx_mode;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV375Navigation", AV375Navigation);
            }
            AV376DinamicObjToLink = StringUtil.Lower( AV375Navigation.gxTpr_Objecttolink);
            new k2bgetdynamicobjecttolink(context ).execute(  ref  AV376DinamicObjToLink) ;
            // Uses the same parameter order as the entity-manager link, but the mode and the last
            // argument come from the navigation settings.
            context.wjLoc = formatLink(AV376DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV375Navigation.gxTpr_Mode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A2ClienteId) + "," + UrlEncode(StringUtil.RTrim(AV375Navigation.gxTpr_Extraparameter));
         }
         else
         {
            /* Execute user subroutine: S122 */
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Reloads the transaction context and goes straight to S122, with no mode-based navigation
      /// choice.
      /// </summary>
      protected void E13062( )
      {
         new k2bgettrncontext(context ).execute( out  AV373TrnContext) ;
         /* Execute user subroutine: S122 */
         S122 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Resolves where to return. It uses the stack when the return mode is "Stack" or the context
      /// belongs to another transaction, and the caller URL when the mode is "CallerObject".
      /// Otherwise it sets an empty return-parameter list and nUserReturn, sets returnInSub, and
      /// skips the redirect.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         // Because of the transaction-name test, a context left by a different transaction always
         // goes back through the stack, whatever its return mode.
         if ( ( StringUtil.StrCmp(AV373TrnContext.gxTpr_Returnmode, "Stack") == 0 ) || ( StringUtil.StrCmp(AV373TrnContext.gxTpr_Transactionname, AV383Pgmname) != 0 ) )
         {
            GXt_char2 = AV379Url;
            new k2bstackgoback(context ).execute( out  GXt_char2) ;
            AV379Url = GXt_char2;
         }
         else if ( StringUtil.StrCmp(AV373TrnContext.gxTpr_Returnmode, "CallerObject") == 0 )
         {
            AV379Url = AV373TrnContext.gxTpr_Callerurl;
         }
         else
         {
            // Flags a user return with an empty parameter list instead of a redirect. returnInSub
            // tells the invoking events to stop.
            context.setWebReturnParms(new Object[] {});
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // Reached only by the stack and caller-URL branches. Either way, AV379Url becomes the
         // redirect target.
         context.wjLoc = formatLink(AV379Url);
      }

      /// <summary>
      /// Copies values into the Z-prefixed fields. For GX_JID 16 or 0, outside insert mode they
      /// come from row 0 of the T00063 buffers; in insert mode they come from the current A fields.
      /// Neither path sets Z1CveFteMT or Z2ClienteId. For -16, as used by Load061, every A field is
      /// copied, including both key fields. Any other GX_JID changes nothing.
      /// </summary>
      protected void ZM061( short GX_JID )
      {
         if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode, the T00063 buffers must already hold a fetched row, because
            // index 0 is read without a check.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
            {
               Z3ClienteNombre = T00063_A3ClienteNombre[0];
               Z4ClienteApellidoPaterno = T00063_A4ClienteApellidoPaterno[0];
               Z5ClienteApellidoMaterno = T00063_A5ClienteApellidoMaterno[0];
               Z6ClienteRazonSocial = T00063_A6ClienteRazonSocial[0];
               Z7ClienteRFC = T00063_A7ClienteRFC[0];
               Z62ClienteCedulaFiscal = T00063_A62ClienteCedulaFiscal[0];
               Z8ClienteCURP = T00063_A8ClienteCURP[0];
               Z9ClienteCalle = T00063_A9ClienteCalle[0];
               Z10ClienteNumeroExt = T00063_A10ClienteNumeroExt[0];
               Z11ClienteNumeroInt = T00063_A11ClienteNumeroInt[0];
               Z12ClienteCodigoPostal = T00063_A12ClienteCodigoPostal[0];
               Z13ClienteColonia = T00063_A13ClienteColonia[0];
               Z14ClienteCiudad = T00063_A14ClienteCiudad[0];
               Z15ClienteEstado = T00063_A15ClienteEstado[0];
               Z16ClientePais = T00063_A16ClientePais[0];
               Z17ClienteTipoPersona = T00063_A17ClienteTipoPersona[0];
               Z18ClienteCuenta01 = T00063_A18ClienteCuenta01[0];
               Z19ClienteCuenta02 = T00063_A19ClienteCuenta02[0];
               Z20ClienteCuenta03 = T00063_A20ClienteCuenta03[0];
               Z21ClienteCuenta04 = T00063_A21ClienteCuenta04[0];
               Z22ClienteCuenta05 = T00063_A22ClienteCuenta05[0];
               Z370ClienteCorreoElectronico = T00063_A370ClienteCorreoElectronico[0];
            }
            else
            {
               Z3ClienteNombre = A3ClienteNombre;
               Z4ClienteApellidoPaterno = A4ClienteApellidoPaterno;
               Z5ClienteApellidoMaterno = A5ClienteApellidoMaterno;
               Z6ClienteRazonSocial = A6ClienteRazonSocial;
               Z7ClienteRFC = A7ClienteRFC;
               Z62ClienteCedulaFiscal = A62ClienteCedulaFiscal;
               Z8ClienteCURP = A8ClienteCURP;
               Z9ClienteCalle = A9ClienteCalle;
               Z10ClienteNumeroExt = A10ClienteNumeroExt;
               Z11ClienteNumeroInt = A11ClienteNumeroInt;
               Z12ClienteCodigoPostal = A12ClienteCodigoPostal;
               Z13ClienteColonia = A13ClienteColonia;
               Z14ClienteCiudad = A14ClienteCiudad;
               Z15ClienteEstado = A15ClienteEstado;
               Z16ClientePais = A16ClientePais;
               Z17ClienteTipoPersona = A17ClienteTipoPersona;
               Z18ClienteCuenta01 = A18ClienteCuenta01;
               Z19ClienteCuenta02 = A19ClienteCuenta02;
               Z20ClienteCuenta03 = A20ClienteCuenta03;
               Z21ClienteCuenta04 = A21ClienteCuenta04;
               Z22ClienteCuenta05 = A22ClienteCuenta05;
               Z370ClienteCorreoElectronico = A370ClienteCorreoElectronico;
            }
         }
         if ( GX_JID == -16 )
         {
            // Only this branch copies the key fields, so after a load the Z fields describe the
            // whole row.
            Z2ClienteId = A2ClienteId;
            Z3ClienteNombre = A3ClienteNombre;
            Z4ClienteApellidoPaterno = A4ClienteApellidoPaterno;
            Z5ClienteApellidoMaterno = A5ClienteApellidoMaterno;
            Z6ClienteRazonSocial = A6ClienteRazonSocial;
            Z7ClienteRFC = A7ClienteRFC;
            Z62ClienteCedulaFiscal = A62ClienteCedulaFiscal;
            Z8ClienteCURP = A8ClienteCURP;
            Z9ClienteCalle = A9ClienteCalle;
            Z10ClienteNumeroExt = A10ClienteNumeroExt;
            Z11ClienteNumeroInt = A11ClienteNumeroInt;
            Z12ClienteCodigoPostal = A12ClienteCodigoPostal;
            Z13ClienteColonia = A13ClienteColonia;
            Z14ClienteCiudad = A14ClienteCiudad;
            Z15ClienteEstado = A15ClienteEstado;
            Z16ClientePais = A16ClientePais;
            Z17ClienteTipoPersona = A17ClienteTipoPersona;
            Z18ClienteCuenta01 = A18ClienteCuenta01;
            Z19ClienteCuenta02 = A19ClienteCuenta02;
            Z20ClienteCuenta03 = A20ClienteCuenta03;
            Z21ClienteCuenta04 = A21ClienteCuenta04;
            Z22ClienteCuenta05 = A22ClienteCuenta05;
            Z370ClienteCorreoElectronico = A370ClienteCorreoElectronico;
            Z1CveFteMT = A1CveFteMT;
         }
      }

      /// <summary>
      /// Sets control state from the incoming parameters AV8CveFteMT and AV9ClienteId. A non-blank
      /// CveFteMT or a non-zero ClienteId is copied into its key field and that field's edit
      /// control is disabled. A blank or zero value leaves the key untouched and enables the
      /// control. The vDESCTA05 field is always read-only.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtavDescta05_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavDescta05_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDescta05_Enabled), 5, 0)));
         // The blank test right-trims first, so a value made only of spaces counts as empty and
         // does not overwrite A1CveFteMT.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT)) )
         {
            A1CveFteMT = AV8CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT)) )
         {
            edtCveFteMT_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         else
         {
            edtCveFteMT_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT)) )
         {
            edtCveFteMT_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         // Zero means no ClienteId parameter was given, so A2ClienteId keeps its current value.
         if ( ! (0==AV9ClienteId) )
         {
            A2ClienteId = AV9ClienteId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
         }
         if ( ! (0==AV9ClienteId) )
         {
            edtClienteId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteId_Enabled), 5, 0)));
         }
         else
         {
            edtClienteId_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteId_Enabled), 5, 0)));
         }
         if ( ! (0==AV9ClienteId) )
         {
            edtClienteId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteId_Enabled), 5, 0)));
         }
         // In display mode the link is empty, which removes the account lookup. Otherwise it opens
         // prompttcatcta05.aspx with CVEFTEMT and the exercise as inputs, and fills the five
         // CLIENTECUENTA fields and vDESCTA05 as outputs. sPrefix is prepended to every element id
         // so the prompt targets this component's controls. The exercise is formatted with 4
         // digits and no thousands separator, then left-trimmed, so 123 becomes "123".
         imgprompt_1_18_19_20_21_22_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('prompttcatcta05.aspx',[{Ctrl:gx.dom.el('"+sPrefix+"CVEFTEMT'), id:'"+sPrefix+"CVEFTEMT'},'"+StringUtil.LTrim( StringUtil.NToC( (decimal)(AV140Ejercicio), 4, 0, ".", ""))+"',{Ctrl:gx.dom.el('"+sPrefix+"CLIENTECUENTA01'), id:'"+sPrefix+"CLIENTECUENTA01',isOut: true},{Ctrl:gx.dom.el('"+sPrefix+"CLIENTECUENTA02'), id:'"+sPrefix+"CLIENTECUENTA02',isOut: true},{Ctrl:gx.dom.el('"+sPrefix+"CLIENTECUENTA03'), id:'"+sPrefix+"CLIENTECUENTA03',isOut: true},{Ctrl:gx.dom.el('"+sPrefix+"CLIENTECUENTA04'), id:'"+sPrefix+"CLIENTECUENTA04',isOut: true},{Ctrl:gx.dom.el('"+sPrefix+"CLIENTECUENTA05'), id:'"+sPrefix+"CLIENTECUENTA05',isOut: true},{Ctrl:gx.dom.el('"+sPrefix+"vDESCTA05'), id:'"+sPrefix+"vDESCTA05',isOut: true}],null,'"+sPrefix+"', false,false);");
      }

      /// <summary>
      /// Applies mode-dependent settings. Delete mode gets class K2BWarning, display mode disables
      /// Enter, and the program name is set only for an insert on a fresh screen (Gx_BScreen 0).
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            this_Class = "K2BWarning";
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttEnter_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Enabled), 5, 0)));
         }
         else
         {
            bttEnter_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Enabled), 5, 0)));
         }
         // AV383Pgmname is the name E12062 and S122 compare against the transaction context, and
         // it is passed on to the authorization check and the not-authorized link.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            AV383Pgmname = "TCliente";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV383Pgmname", AV383Pgmname);
         }
      }

      /// <summary>
      /// Reads the record for the current key (A1CveFteMT, A2ClienteId) through cursor 3, copies
      /// each column into its A field and sends it to the client. Any status other than 101 counts
      /// as a found row and sets RcdFound1 to 1. With status 101, RcdFound1 is left as it was and
      /// the A fields keep their previous values.
      /// </summary>
      protected void Load061( )
      {
         /* Using cursor T00065 */
         pr_default.execute(3, new Object[] {A1CveFteMT, A2ClienteId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound1 = 1;
            A3ClienteNombre = T00065_A3ClienteNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3ClienteNombre", A3ClienteNombre);
            A4ClienteApellidoPaterno = T00065_A4ClienteApellidoPaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
            A5ClienteApellidoMaterno = T00065_A5ClienteApellidoMaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
            A6ClienteRazonSocial = T00065_A6ClienteRazonSocial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
            A7ClienteRFC = T00065_A7ClienteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
            A62ClienteCedulaFiscal = T00065_A62ClienteCedulaFiscal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A62ClienteCedulaFiscal", A62ClienteCedulaFiscal);
            A8ClienteCURP = T00065_A8ClienteCURP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A8ClienteCURP", A8ClienteCURP);
            A9ClienteCalle = T00065_A9ClienteCalle[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A9ClienteCalle", A9ClienteCalle);
            A10ClienteNumeroExt = T00065_A10ClienteNumeroExt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
            A11ClienteNumeroInt = T00065_A11ClienteNumeroInt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A11ClienteNumeroInt", A11ClienteNumeroInt);
            A12ClienteCodigoPostal = T00065_A12ClienteCodigoPostal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
            A13ClienteColonia = T00065_A13ClienteColonia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A13ClienteColonia", A13ClienteColonia);
            A14ClienteCiudad = T00065_A14ClienteCiudad[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A14ClienteCiudad", A14ClienteCiudad);
            A15ClienteEstado = T00065_A15ClienteEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A15ClienteEstado", A15ClienteEstado);
            A16ClientePais = T00065_A16ClientePais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A16ClientePais", A16ClientePais);
            A17ClienteTipoPersona = T00065_A17ClienteTipoPersona[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
            A18ClienteCuenta01 = T00065_A18ClienteCuenta01[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A18ClienteCuenta01", A18ClienteCuenta01);
            A19ClienteCuenta02 = T00065_A19ClienteCuenta02[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A19ClienteCuenta02", A19ClienteCuenta02);
            A20ClienteCuenta03 = T00065_A20ClienteCuenta03[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A20ClienteCuenta03", A20ClienteCuenta03);
            A21ClienteCuenta04 = T00065_A21ClienteCuenta04[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A21ClienteCuenta04", A21ClienteCuenta04);
            A22ClienteCuenta05 = T00065_A22ClienteCuenta05[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A22ClienteCuenta05", A22ClienteCuenta05);
            A370ClienteCorreoElectronico = T00065_A370ClienteCorreoElectronico[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A370ClienteCorreoElectronico", A370ClienteCorreoElectronico);
            // n370ClienteCorreoElectronico carries the null indicator for the e-mail column, read
            // alongside its value.
            n370ClienteCorreoElectronico = T00065_n370ClienteCorreoElectronico[0];
            // Snapshots the values just read, keys included, into the Z fields through the -16
            // branch.
            ZM061( -16) ;
         }
         // The cursor is closed and OnLoadActions061 runs whether or not a row was found.
         pr_default.close(3);
         OnLoadActions061( ) ;
      }
   }
}
