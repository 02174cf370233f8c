/*
 * Runs the web transaction component for one record keyed by CveFteMT and
 * ImportacionDatosNominaId. When the form starts, the current Gx_mode is turned into an activity
 * type, checked for authorization, and used to set up the buttons and field defaults. The
 * standalone routines set which fields are enabled and which values an insert starts with.
 * Loading, existence and validation routines read the record through pr_default cursors and save
 * the old values in the Z* fields. After a commit or on Enter, the navigation routines pick the
 * next URL through context.wjLoc and share the returnInSub flag, which tells callers to stop.
 */
using System;
using System.Collections;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class importaciondatosnomina : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start routine: it sets the activity type, checks authorization, sets up the buttons and
      /// hides the key fields. A mode other than the four checked leaves AV199StandardActivityType
      /// unchanged from its earlier value.
      /// </summary>
      protected void E111K2( )
      {
         // Each mode branch clears the user activity type and pushes both values to the client, so
         // the authorization call below always gets an empty user activity.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            AV199StandardActivityType = "Insert";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV199StandardActivityType", AV199StandardActivityType);
            AV200UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV200UserActivityType", AV200UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            AV199StandardActivityType = "Update";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV199StandardActivityType", AV199StandardActivityType);
            AV200UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV200UserActivityType", AV200UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            AV199StandardActivityType = "Delete";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV199StandardActivityType", AV199StandardActivityType);
            AV200UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV200UserActivityType", AV200UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            AV199StandardActivityType = "Display";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV199StandardActivityType", AV199StandardActivityType);
            AV200UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV200UserActivityType", AV200UserActivityType);
         }
         // The activity name is passed twice, along with the program name. AV201IsAuthorized comes
         // back as the result.
         new k2bisauthorizedactivityname(context ).execute( "ImportacionDatosNomina", "ImportacionDatosNomina", AV199StandardActivityType, AV200UserActivityType, AV203Pgmname, out  AV201IsAuthorized) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV199StandardActivityType", AV199StandardActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV200UserActivityType", AV200UserActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV203Pgmname", AV203Pgmname);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV201IsAuthorized", StringUtil.BoolToStr( AV201IsAuthorized));
         if ( ! AV201IsAuthorized )
         {
            // The redirect carries five comma-separated URL-encoded values. With mode UPD it
            // starts k2bnotauthorized.aspx?ImportacionDatosNomina,ImportacionDatosNomina,Update,,
            // and the empty user activity leaves a blank slot. The method does not return here, so
            // the setup below still runs.
            context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim("ImportacionDatosNomina")) + "," + UrlEncode(StringUtil.RTrim("ImportacionDatosNomina")) + "," + UrlEncode(StringUtil.RTrim(AV199StandardActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV200UserActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV203Pgmname));
         }
         new k2bgetcontext(context ).execute( out  AV196Context) ;
         // The caption for the current mode passes through the shared temporary GXt_char3 and is
         // then copied to AV197BtnCaption and to the Enter button.
         GXt_char3 = AV197BtnCaption;
         new k2bgetbuttoncaption(context ).execute( Gx_mode, out  GXt_char3) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         AV197BtnCaption = GXt_char3;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV197BtnCaption", AV197BtnCaption);
         bttEnter_Caption = AV197BtnCaption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Caption", bttEnter_Caption);
         // Both buttons are hidden first and made visible again only when the mode is not DSP, so
         // display mode shows neither Enter nor Cancel.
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
         // The two key fields are hidden in every mode. Their values come from parameters or
         // defaults instead of user input.
         edtCveFteMT_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Visible), 5, 0)));
         edtImportacionDatosNominaId_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImportacionDatosNominaId_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionDatosNominaId_Visible), 5, 0)));
         // The context value kept here is the CveFteMT default that standaloneModal assigns on
         // insert when AV7CveFteMT is empty.
         AV29InsertCveFteMT = AV196Context.gxTpr_Cveftemt;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29InsertCveFteMT", AV29InsertCveFteMT);
      }

      /// <summary>
      /// After-transaction routine: it acts only when the transaction context names this program
      /// (AV203Pgmname). It then takes the per-mode navigation record and hands off to S112.
      /// </summary>
      protected void E121K2( )
      {
         /* After Trn Routine */
         new k2bgettrncontext(context ).execute( out  AV192TrnContext) ;
         if ( StringUtil.StrCmp(AV192TrnContext.gxTpr_Transactionname, AV203Pgmname) == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               // Insert uses the after-insert navigation settings, update uses after-update, and
               // delete uses after-delete.
               AV194Navigation = AV192TrnContext.gxTpr_Afterinsert;
               /* Execute user subroutine: 'DOFULLAFTERTRN' */
               S112 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               AV194Navigation = AV192TrnContext.gxTpr_Afterupdate;
               /* Execute user subroutine: 'DOFULLAFTERTRN' */
               S112 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               AV194Navigation = AV192TrnContext.gxTpr_Afterdelete;
               // Delete forces Returnmode to Stack. If S112 falls through to S122, the return then
               // goes back through k2bstackgoback, because a delete cannot go back through the
               // entity manager.
               AV192TrnContext.gxTpr_Returnmode = "Stack";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV192TrnContext", AV192TrnContext);
               /* Execute user subroutine: 'DOFULLAFTERTRN' */
               S112 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Chooses where to go after a transaction. Aftertrn 2 goes to the entity manager, Aftertrn 3
      /// goes to a configured object, and any other value goes to the plain return logic in S122.
      /// </summary>
      protected void S112( )
      {
         if ( AV194Navigation.gxTpr_Aftertrn == 2 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // For a delete with Aftertrn 2, only this message is added and no redirect URL is
               // set.
               GX_msglist.addItem("K2BEntityServices: TransactionNavigation Invalid invocation method. Delete method cannot return using entity manager");
            }
            else
            {
               // The entity manager name is lowercased and then resolved by reference through
               // k2bgetdynamicobjecttolink, which may replace it before the link is formatted.
               AV195DinamicObjToLink = StringUtil.Lower( AV192TrnContext.gxTpr_Entitymanagername);
               new k2bgetdynamicobjecttolink(context ).execute( ref  AV195DinamicObjToLink) ;
               // The query string is next-task mode, CveFteMT, Id and next-task code. For example,
               // mode UPD, key X1 and Id 15 give ...?UPD,X1,15, followed by the encoded task code.
               context.wjLoc = formatLink(AV195DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV192TrnContext.gxTpr_Entitymanagernexttaskmode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A572ImportacionDatosNominaId) + "," + UrlEncode(StringUtil.RTrim(AV192TrnContext.gxTpr_Entitymanagernexttaskcode));
            }
         }
         else if ( AV194Navigation.gxTpr_Aftertrn == 3 )
         {
            // A blank mode, including one of only spaces because of RTrim, takes the current
            // Gx_mode and is pushed back to the client.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV194Navigation.gxTpr_Mode)) )
            {
               AV194Navigation.gxTpr_Mode = Gx_mode;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV194Navigation", AV194Navigation);
            }
            AV195DinamicObjToLink = StringUtil.Lower( AV194Navigation.gxTpr_Objecttolink);
            new k2bgetdynamicobjecttolink(context ).execute( ref  AV195DinamicObjToLink) ;
            // Same four-slot query string as the entity manager branch, but with the navigation
            // mode and Extraparameter. For example, mode DSP, key X1, Id 15 and empty extra give
            // ...?DSP,X1,15,.
            context.wjLoc = formatLink(AV195DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV194Navigation.gxTpr_Mode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A572ImportacionDatosNominaId) + "," + UrlEncode(StringUtil.RTrim(AV194Navigation.gxTpr_Extraparameter));
         }
         else
         {
            /* Execute user subroutine: 'DOAFTER' */
            S122 ();
            // S122 may set returnInSub. Checking it here stops the rest of the caller chain.
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Enter routine: it reloads the transaction context and goes straight to the return logic,
      /// without the per-mode navigation choice that E121K2 makes.
      /// </summary>
      protected void E131K2( )
      {
         /* 'Enter' Routine */
         new k2bgettrncontext(context ).execute( out  AV192TrnContext) ;
         /* Execute user subroutine: 'DOAFTER' */
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds the return target. The stack is used when Returnmode is Stack or when the context
      /// belongs to another transaction, CallerObject uses the stored caller URL, and any other
      /// mode returns to the caller with no parameters.
      /// </summary>
      protected void S122( )
      {
         if ( ( StringUtil.StrCmp(AV192TrnContext.gxTpr_Returnmode, "Stack") == 0 ) || ( StringUtil.StrCmp(AV192TrnContext.gxTpr_Transactionname, AV203Pgmname) != 0 ) )
         {
            GXt_char3 = AV198Url;
            new k2bstackgoback(context ).execute( out  GXt_char3) ;
            AV198Url = GXt_char3;
         }
         else if ( StringUtil.StrCmp(AV192TrnContext.gxTpr_Returnmode, "CallerObject") == 0 )
         {
            AV198Url = AV192TrnContext.gxTpr_Callerurl;
         }
         else
         {
            // This path returns to the caller with an empty parameter list and sets returnInSub so
            // every calling routine stops. context.wjLoc is not set on this path.
            context.setWebReturnParms(new Object[] {});
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // Reached only from the stack and CallerObject branches, each of which has filled
         // AV198Url.
         context.wjLoc = formatLink(AV198Url) ;
      }

      /// <summary>
      /// Copies values into the Z* old-value fields. GX_JID 21 or 0 saves the four non-key fields,
      /// and -21 saves every attribute, including the key, the file and its name and extension.
      /// </summary>
      protected void ZM1K55( short GX_JID )
      {
         if ( ( GX_JID == 21 ) || ( GX_JID == 0 ) )
         {
            // On insert there is no stored row, so the current values serve as the old values.
            // Other modes take them from the first row of the T001K3 buffers.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               Z573ImportacionDatosNominaStatus = A573ImportacionDatosNominaStatus;
               Z577ImportacionDatosNominaUsuario = A577ImportacionDatosNominaUsuario;
               Z578ImportacionDatosNominaFecha = A578ImportacionDatosNominaFecha;
               Z579ImportacionDatosNominaProceso = A579ImportacionDatosNominaProceso;
            }
            else
            {
               Z573ImportacionDatosNominaStatus = T001K3_A573ImportacionDatosNominaStatus[0];
               Z577ImportacionDatosNominaUsuario = T001K3_A577ImportacionDatosNominaUsuario[0];
               Z578ImportacionDatosNominaFecha = T001K3_A578ImportacionDatosNominaFecha[0];
               Z579ImportacionDatosNominaProceso = T001K3_A579ImportacionDatosNominaProceso[0];
            }
         }
         // Load1K55 calls this with -21 after a successful read, so every Z* field matches the row
         // just loaded.
         if ( GX_JID == -21 )
         {
            Z572ImportacionDatosNominaId = A572ImportacionDatosNominaId;
            Z573ImportacionDatosNominaStatus = A573ImportacionDatosNominaStatus;
            Z577ImportacionDatosNominaUsuario = A577ImportacionDatosNominaUsuario;
            Z578ImportacionDatosNominaFecha = A578ImportacionDatosNominaFecha;
            Z574ImportacionDatosNominaArchivo = A574ImportacionDatosNominaArchivo;
            Z579ImportacionDatosNominaProceso = A579ImportacionDatosNominaProceso;
            Z575ImportacionDatosNominaExtension = A575ImportacionDatosNominaExtension;
            Z576ImportacionDatosNominaNombre = A576ImportacionDatosNominaNombre;
            Z1CveFteMT = A1CveFteMT;
         }
      }

      /// <summary>
      /// Sets which fields can be edited. Status, user, date and Observaciones are disabled
      /// unconditionally, and the two key fields are locked when they were passed in.
      /// </summary>
      protected void standaloneNotModal( )
      {
         cmbImportacionDatosNominaStatus.Enabled = 0;
         // Str(value, 5, 0) followed by LTrim turns the numeric flag into text for the client, so
         // 0 becomes "0".
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbImportacionDatosNominaStatus_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbImportacionDatosNominaStatus.Enabled), 5, 0)));
         edtImportacionDatosNominaUsuario_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImportacionDatosNominaUsuario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionDatosNominaUsuario_Enabled), 5, 0)));
         edtImportacionDatosNominaFecha_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImportacionDatosNominaFecha_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionDatosNominaFecha_Enabled), 5, 0)));
         edtavObservaciones_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavObservaciones_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavObservaciones_Enabled), 5, 0)));
         // A non-empty AV7CveFteMT means the key was supplied, so the field is locked. An empty or
         // all-space value leaves it editable.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7CveFteMT))) )
         {
            edtCveFteMT_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         else
         {
            edtCveFteMT_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7CveFteMT))) )
         {
            edtCveFteMT_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         // A non-zero AV8ImportacionDatosNominaId becomes the record Id. Zero means no Id was
         // passed, and the field stays editable.
         if ( ! (0==AV8ImportacionDatosNominaId) )
         {
            A572ImportacionDatosNominaId = AV8ImportacionDatosNominaId;
            // The Id is formatted as 6 digits with no decimals and left-trimmed, so 42 is sent as
            // "42".
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A572ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A572ImportacionDatosNominaId), 6, 0)));
         }
         if ( ! (0==AV8ImportacionDatosNominaId) )
         {
            edtImportacionDatosNominaId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImportacionDatosNominaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionDatosNominaId_Enabled), 5, 0)));
         }
         else
         {
            edtImportacionDatosNominaId_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImportacionDatosNominaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionDatosNominaId_Enabled), 5, 0)));
         }
         if ( ! (0==AV8ImportacionDatosNominaId) )
         {
            edtImportacionDatosNominaId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImportacionDatosNominaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionDatosNominaId_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Applies mode-dependent defaults. Delete gets the K2BWarning class, and insert gets status
      /// N, today's server date and the user from AV196Context, which E111K2 fills through
      /// k2bgetcontext.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            this_Class = "K2BWarning";
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            A573ImportacionDatosNominaStatus = "N";
            // Setting the n* flag to false marks the column as holding a value instead of null.
            n573ImportacionDatosNominaStatus = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A573ImportacionDatosNominaStatus", A573ImportacionDatosNominaStatus);
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            A578ImportacionDatosNominaFecha = DateTimeUtil.ServerDate( context, "DEFAULT");
            n578ImportacionDatosNominaFecha = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A578ImportacionDatosNominaFecha", context.localUtil.Format(A578ImportacionDatosNominaFecha, "99/99/9999"));
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            A577ImportacionDatosNominaUsuario = AV196Context.gxTpr_Usuario;
            n577ImportacionDatosNominaUsuario = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A577ImportacionDatosNominaUsuario", A577ImportacionDatosNominaUsuario);
         }
         // A passed AV7CveFteMT takes precedence in every mode. Only on insert without it does the
         // context default from E111K2 apply.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV7CveFteMT))) )
         {
            A1CveFteMT = AV7CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            A1CveFteMT = AV29InsertCveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         }
         // The Enter button is disabled in display mode and enabled in all other modes.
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
         // CheckExtendedTable1K55 sets Gx_BScreen to 1 before calling here, so the program name is
         // set in this block only on the first pass of an insert.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            AV203Pgmname = "ImportacionDatosNomina";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV203Pgmname", AV203Pgmname);
         }
      }

      /// <summary>
      /// Reads the row for the current CveFteMT and Id through cursor 3. Status 101 means no row,
      /// in which case RcdFound55 and the attributes are left as they were.
      /// </summary>
      protected void Load1K55( )
      {
         /* Using cursor T001K5 */
         pr_default.execute(3, new Object[] {A1CveFteMT, A572ImportacionDatosNominaId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound55 = 1;
            A573ImportacionDatosNominaStatus = T001K5_A573ImportacionDatosNominaStatus[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A573ImportacionDatosNominaStatus", A573ImportacionDatosNominaStatus);
            // Each column is copied together with its n* null flag, so a null column keeps its
            // null state instead of being treated as empty.
            n573ImportacionDatosNominaStatus = T001K5_n573ImportacionDatosNominaStatus[0];
            A577ImportacionDatosNominaUsuario = T001K5_A577ImportacionDatosNominaUsuario[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A577ImportacionDatosNominaUsuario", A577ImportacionDatosNominaUsuario);
            n577ImportacionDatosNominaUsuario = T001K5_n577ImportacionDatosNominaUsuario[0];
            A578ImportacionDatosNominaFecha = T001K5_A578ImportacionDatosNominaFecha[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A578ImportacionDatosNominaFecha", context.localUtil.Format(A578ImportacionDatosNominaFecha, "99/99/9999"));
            n578ImportacionDatosNominaFecha = T001K5_n578ImportacionDatosNominaFecha[0];
            A579ImportacionDatosNominaProceso = T001K5_A579ImportacionDatosNominaProceso[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A579ImportacionDatosNominaProceso", A579ImportacionDatosNominaProceso);
            n579ImportacionDatosNominaProceso = T001K5_n579ImportacionDatosNominaProceso[0];
            A575ImportacionDatosNominaExtension = T001K5_A575ImportacionDatosNominaExtension[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A575ImportacionDatosNominaExtension", A575ImportacionDatosNominaExtension);
            n575ImportacionDatosNominaExtension = T001K5_n575ImportacionDatosNominaExtension[0];
            // The stored extension and name become the file control's type and file name, so the
            // blob is shown with its original metadata.
            edtImportacionDatosNominaArchivo_Filetype = A575ImportacionDatosNominaExtension;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImportacionDatosNominaArchivo_Internalname, "Filetype", edtImportacionDatosNominaArchivo_Filetype);
            A576ImportacionDatosNominaNombre = T001K5_A576ImportacionDatosNominaNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A576ImportacionDatosNominaNombre", A576ImportacionDatosNominaNombre);
            n576ImportacionDatosNominaNombre = T001K5_n576ImportacionDatosNominaNombre[0];
            edtImportacionDatosNominaArchivo_Filename = A576ImportacionDatosNominaNombre;
            A574ImportacionDatosNominaArchivo = T001K5_A574ImportacionDatosNominaArchivo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A574ImportacionDatosNominaArchivo", A574ImportacionDatosNominaArchivo);
            n574ImportacionDatosNominaArchivo = T001K5_n574ImportacionDatosNominaArchivo[0];
            // Saves the loaded values as the old values for later comparison.
            ZM1K55( -21) ;
         }
         // The cursor is closed and the on-load actions run whether or not a row was found.
         pr_default.close(3);
         OnLoadActions1K55( ) ;
      }

      protected void OnLoadActions1K55( )
      {
         AV203Pgmname = "ImportacionDatosNomina";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV203Pgmname", AV203Pgmname);
      }

      /// <summary>
      /// Validates the extended table. It reapplies the modal defaults, checks that CveFteMT exists
      /// through cursor 2, and range-checks status and date. Each failure adds a message and sets
      /// AnyError.
      /// </summary>
      protected void CheckExtendedTable1K55( )
      {
         // Gx_BScreen = 1 stops standaloneModal from resetting the program name. The name is set
         // right after standaloneModal returns instead.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         AV203Pgmname = "ImportacionDatosNomina";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV203Pgmname", AV203Pgmname);
         /* Using cursor T001K4 */
         pr_default.execute(2, new Object[] {A1CveFteMT});
         // Status 101 means the referenced CveFteMT has no row. Focus moves to that field and
         // AnyError1 is set along with AnyError.
         if ( (pr_default.getStatus(2) == 101) )
         {
            AnyError1 = 1;
            GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(2);
         // The status must be N, A or C, or blank, which includes all spaces after RTrim. A value
         // such as X fails.
         if ( ! ( ( StringUtil.StrCmp(A573ImportacionDatosNominaStatus, "N") == 0 ) || ( StringUtil.StrCmp(A573ImportacionDatosNominaStatus, "A") == 0 ) || ( StringUtil.StrCmp(A573ImportacionDatosNominaStatus, "C") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A573ImportacionDatosNominaStatus)) ) )
         {
            GX_msglist.addItem("Campo Status de Proceso fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The date passes if it is unset (DateTime.MinValue) or on or after 1753-01-01. For
         // example, 1700-05-01 fails.
         if ( ! ( (DateTime.MinValue==A578ImportacionDatosNominaFecha) || (A578ImportacionDatosNominaFecha>=context.localUtil.YMDToD( 1753, 1, 1)) ) )
         {
            GX_msglist.addItem("Campo Fecha de importacion fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes the cursor used by the foreign-key lookup in CheckExtendedTable1K55.
      /// </summary>
      protected void CloseExtendedTableCursors1K55( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Ajax foreign-key check for CveFteMT through cursor 4. It adds the same error as
      /// CheckExtendedTable1K55 and writes a small script array to the response.
      /// </summary>
      protected void gxLoad_22( string A1CveFteMT )
      {
         /* Using cursor T001K6 */
         pr_default.execute(4, new Object[] {A1CveFteMT});
         if ( (pr_default.getStatus(4) == 101) )
         {
            AnyError1 = 1;
            GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // The response is built in pieces. An existing key yields "new Array( new Array())", and
         // a missing key appends ",101" to give "new Array( new Array(),101)".
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(4) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(4);
      }

      /// <summary>
      /// Existence check only. RcdFound55 becomes 1 or 0 depending on whether cursor 5 finds the
      /// key, and no attribute values are loaded.
      /// </summary>
      protected void GetKey1K55( )
      {
         /* Using cursor T001K7 */
         pr_default.execute(5, new Object[] {A1CveFteMT, A572ImportacionDatosNominaId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound55 = 1;
         }
         else
         {
            RcdFound55 = 0;
         }
         pr_default.close(5);
      }
   }
}
