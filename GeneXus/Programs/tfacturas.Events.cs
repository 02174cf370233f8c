/*
 * Handles the server-side events of a web component for the TFacturas transaction. Process reads
 * the posted event name and sends it to a routine: START goes to E110B2, AFTER TRN to E120B2,
 * 'DOCANCEL' to E130B2, and ENTER to btn_enter. E110B2 checks authorization, sets the captions and
 * visibility of the Enter and Cancel buttons, and in insert mode reads default keys from the
 * transaction context. E120B2 picks the navigation to follow an insert, update or delete, then
 * calls actualizaestadoseriefolio with "F" for the current series and folio. All of these routines
 * share Gx_mode, sPrefix and the request context. Each value they change is pushed back to the
 * browser through ajax_rsp_assign_attri or ajax_rsp_assign_prop.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.WebServices;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class tfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Dispatches a posted event to its handler. Nothing runs unless the request is a POST, the
      /// component was not just created, and either the component has no prefix or the event name
      /// contains that prefix.
      /// </summary>
      protected void Process( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! this.GetJustCreated( )  && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // A nonzero wbHandled means this request's event was already consumed, so it is not
            // dispatched twice.
            if ( context.wbHandled == 0 )
            {
               // Only a component with no prefix reads the event, grid and row names from the
               // request here. With a prefix, sEvt keeps whatever value it already holds.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
               }
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and the rest is the event body. For
                  // "EENTER.", sEvtType becomes "E" and sEvt becomes "ENTER.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // A component that has a prefix runs standaloneStartupServer first if
                           // startup has not yet been done (nDoneStart is 0). The same guard is
                           // repeated in each event branch below.
                           if ( StringUtil.Len( sPrefix) != 0 )
                           {
                              if ( nDoneStart == 0 )
                              {
                                 standaloneStartupServer( ) ;
                              }
                           }
                           /* Read Web Panel buttons. */
                           if ( ( StringUtil.StrCmp( StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
                           {
                              // This is reached only when no redirect (wjLoc) is pending and the
                              // user has not returned. The event is marked handled even when wbErr
                              // then stops the handler from running.
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // dynload_actions runs before each START and AFTER TRN handler,
                                 // and before the cancel handler.
                                 dynload_actions( ) ;
                                 E110B2( ) ;
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           if ( StringUtil.Len( sPrefix) != 0 )
                           {
                              if ( nDoneStart == 0 )
                              {
                                 standaloneStartupServer( ) ;
                              }
                           }
                           /* Read Web Panel buttons. */
                           if ( ( StringUtil.StrCmp( StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 E120B2( ) ;
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOCANCEL'") == 0 )
                        {
                           if ( StringUtil.Len( sPrefix) != 0 )
                           {
                              if ( nDoneStart == 0 )
                              {
                                 standaloneStartupServer( ) ;
                              }
                           }
                           /* Read Web Panel buttons. */
                           if ( ( StringUtil.StrCmp( StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 E130B2( ) ;
                              }
                           }
                           // nKeyPressed is set to 3 whenever 'DOCANCEL' arrives, even when the
                           // guard above skipped E130B2.
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( StringUtil.Len( sPrefix) != 0 )
                           {
                              if ( nDoneStart == 0 )
                              {
                                 standaloneStartupServer( ) ;
                              }
                           }
                           /* Read Web Panel buttons. */
                           if ( ( StringUtil.StrCmp( StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // In display mode (DSP) ENTER is ignored, so nothing is saved
                                 // from a read-only screen.
                                 if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
                                 {
                                    btn_enter( ) ;
                                 }
                              }
                           }
                        }
                     }
                  }
                  // Any event with a nonempty name is marked handled, including names that matched
                  // no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only when trnEnded is 1, and clears the flag so the after-transaction work happens
      /// once per completed transaction.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            E120B2 ();
            trnEnded = 0;
            // The standalone values are recomputed after E120B2, which may have changed state such
            // as the navigation.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               /* Clear variables for new insertion. */
               InitAll0B9( ) ;
               // In insert mode the record is cleared first and the standalone rules run again, so
               // the derived values match the empty record ready for the next insertion.
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Always returns an empty string.
      /// </summary>
      public override string ToString( )
      {
         return "";
      }

      /// <summary>
      /// Always returns null.
      /// </summary>
      public  GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null;
      }

      /// <summary>
      /// Sends the enabled state of every field, and the visibility of the Enter button, to the
      /// browser. Display mode also hides the Enter button, and both display and delete modes
      /// disable the attributes first.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
               bttEnter_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttEnter_Visible), 5, 0));
            }
            DisableAttributes0B9( ) ;
         }
         // These Enabled properties are sent in every mode. LTrimStr(value, 5, 0) writes the flag
         // as plain integer text, so 0 becomes "0" and 1 becomes "1".
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCveFteMT_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturasId_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSerieId_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSerieFolioId_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioFactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSerieFolioFactura_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDatosFuenteId_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteRazonSocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDatosFuenteRazonSocial_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteRFC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDatosFuenteRFC_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCURP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDatosFuenteCURP_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCalle_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDatosFuenteCalle_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteNumExt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDatosFuenteNumExt_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCodigoPostal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDatosFuenteCodigoPostal_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteColonia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDatosFuenteColonia_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDatosFuenteEstado_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuentePais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDatosFuentePais_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteId_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteNombreCompleto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteNombreCompleto_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteRFC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteRFC_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCURP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteCURP_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCalle_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteCalle_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteNumeroExt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteNumeroExt_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCodigoPostal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteCodigoPostal_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteColonia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteColonia_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteEstado_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClientePais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClientePais_Enabled), 5, 0));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttEnter_Visible), 5, 0));
      }

      /// <summary>
      /// Adds a message only after a confirm that found no errors. In delete mode the message key
      /// is GXM_confdelete; in every other mode it is GXM_mustconfirm.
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
      /// Runs the checks that come before confirmation. Delete mode runs the delete controls; other
      /// modes check the extended table and then close its cursors. IsConfirmed is set to 1 only if
      /// AnyError is still 0, and nothing here sets it back to 0.
      /// </summary>
      protected void CONFIRM_0B0( )
      {
         BeforeValidate0B9( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls0B9( ) ;
            }
            else
            {
               CheckExtendedTable0B9( ) ;
               CloseExtendedTableCursors0B9( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Has an empty body.
      /// </summary>
      protected void ResetCaption0B0( )
      {
      }

      /// <summary>
      /// Start routine. It runs the authorization check, sets up the buttons, reads the insert
      /// defaults and hides the CveFteMT field.
      /// </summary>
      protected void E110B2( )
      {
         /* Start Routine */
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // The four modes map to "Insert", "Update", "Delete" and "Display". For any other mode
            // AV791StandardActivityType keeps its earlier value.
            AV791StandardActivityType = "Insert";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV791StandardActivityType", AV791StandardActivityType);
            AV792UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV792UserActivityType", AV792UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            AV791StandardActivityType = "Update";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV791StandardActivityType", AV791StandardActivityType);
            AV792UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV792UserActivityType", AV792UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            AV791StandardActivityType = "Delete";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV791StandardActivityType", AV791StandardActivityType);
            AV792UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV792UserActivityType", AV792UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            AV791StandardActivityType = "Display";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV791StandardActivityType", AV791StandardActivityType);
            AV792UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV792UserActivityType", AV792UserActivityType);
         }
         // Checks whether the TFacturas activity of this type is allowed for this program and
         // returns the answer in AV793IsAuthorized.
         new k2bisauthorizedactivityname(context ).execute(  "TFacturas",  "TFacturas",  AV791StandardActivityType,  AV792UserActivityType,  AV795Pgmname, out  AV793IsAuthorized) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV791StandardActivityType", AV791StandardActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV792UserActivityType", AV792UserActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV795Pgmname", AV795Pgmname);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV793IsAuthorized", StringUtil.BoolToStr( AV793IsAuthorized));
         if ( ! AV793IsAuthorized )
         {
            // If the check fails, a redirect to k2bnotauthorized.aspx is set, with URL-encoded
            // values joined by commas. For example, in insert mode: TFacturas,TFacturas,Insert,
            // then an empty user activity, then the program name. A nonempty wjLoc makes Process
            // skip the handlers of later events, but the rest of this routine still runs.
            context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim("TFacturas")) + "," + UrlEncode(StringUtil.RTrim("TFacturas")) + "," + UrlEncode(StringUtil.RTrim(AV791StandardActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV792UserActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV795Pgmname));
         }
         new k2bgetcontext(context ).execute( out  AV788Context) ;
         // GXt_char2 serves as a temporary out argument. Its result is copied into AV789BtnCaption
         // and then into the Enter button caption.
         GXt_char2 = AV789BtnCaption;
         new k2bgetbuttoncaption(context ).execute(  Gx_mode, out  GXt_char2) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         AV789BtnCaption = GXt_char2;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV789BtnCaption", AV789BtnCaption);
         bttEnter_Caption = AV789BtnCaption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Caption", bttEnter_Caption);
         // Both buttons are hidden first and shown again only outside display mode. In display
         // mode they stay hidden.
         bttEnter_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttEnter_Visible), 5, 0));
         bttCancel_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCancel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCancel_Visible), 5, 0));
         if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
         {
            bttEnter_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttEnter_Visible), 5, 0));
            bttCancel_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCancel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCancel_Visible), 5, 0));
         }
         // Defaults are read only in insert mode, and only when the transaction context names this
         // program.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            new k2bgettrncontext(context ).execute( out  AV784TrnContext) ;
            if ( StringUtil.StrCmp(AV784TrnContext.gxTpr_Transactionname, AV795Pgmname) == 0 )
            {
               AV796GXV1 = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV796GXV1", StringUtil.LTrimStr( (decimal)(AV796GXV1), 8, 0));
               // The attribute list is 1-based, so items 1 to Count are read. Attributes whose
               // names match no branch are ignored.
               while ( AV796GXV1 <= AV784TrnContext.gxTpr_Attributes.Count )
               {
                  AV785TrnContextAtt = ((SdtK2BTrnContext_Attribute)AV784TrnContext.gxTpr_Attributes.Item(AV796GXV1));
                  if ( StringUtil.StrCmp(AV785TrnContextAtt.gxTpr_Attributename, "SerieId") == 0 )
                  {
                     // SerieId is kept as a string. The other keys below are converted to numbers.
                     AV14Insert_SerieId = AV785TrnContextAtt.gxTpr_Attributevalue;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14Insert_SerieId", AV14Insert_SerieId);
                  }
                  else if ( StringUtil.StrCmp(AV785TrnContextAtt.gxTpr_Attributename, "SerieFolioId") == 0 )
                  {
                     // NumberUtil.Val reads the text with "." as the decimal separator, and the
                     // cast to long drops any fraction. For example, "12" gives 12.
                     AV15Insert_SerieFolioId = (long)(NumberUtil.Val( AV785TrnContextAtt.gxTpr_Attributevalue, "."));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15Insert_SerieFolioId", StringUtil.LTrimStr( (decimal)(AV15Insert_SerieFolioId), 10, 0));
                  }
                  else if ( StringUtil.StrCmp(AV785TrnContextAtt.gxTpr_Attributename, "ClienteId") == 0 )
                  {
                     AV16Insert_ClienteId = (long)(NumberUtil.Val( AV785TrnContextAtt.gxTpr_Attributevalue, "."));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16Insert_ClienteId", StringUtil.LTrimStr( (decimal)(AV16Insert_ClienteId), 10, 0));
                  }
                  else if ( StringUtil.StrCmp(AV785TrnContextAtt.gxTpr_Attributename, "DatosFuenteId") == 0 )
                  {
                     AV341Insert_DatosFuenteId = (int)(NumberUtil.Val( AV785TrnContextAtt.gxTpr_Attributevalue, "."));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV341Insert_DatosFuenteId", StringUtil.LTrimStr( (decimal)(AV341Insert_DatosFuenteId), 6, 0));
                  }
                  else if ( StringUtil.StrCmp(AV785TrnContextAtt.gxTpr_Attributename, "ConfTimCFDINominaId") == 0 )
                  {
                     AV559Insert_ConfTimCFDINominaId = (int)(NumberUtil.Val( AV785TrnContextAtt.gxTpr_Attributevalue, "."));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV559Insert_ConfTimCFDINominaId", StringUtil.LTrimStr( (decimal)(AV559Insert_ConfTimCFDINominaId), 6, 0));
                  }
                  else if ( StringUtil.StrCmp(AV785TrnContextAtt.gxTpr_Attributename, "ConfTimCFDINominaPeriodoEje") == 0 )
                  {
                     // The period values are cast to short. They are sent to the browser formatted
                     // to 4 digits, while the ids above use 10 or 6.
                     AV560Insert_ConfTimCFDINominaPeriodoEje = (short)(NumberUtil.Val( AV785TrnContextAtt.gxTpr_Attributevalue, "."));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV560Insert_ConfTimCFDINominaPeriodoEje", StringUtil.LTrimStr( (decimal)(AV560Insert_ConfTimCFDINominaPeriodoEje), 4, 0));
                  }
                  else if ( StringUtil.StrCmp(AV785TrnContextAtt.gxTpr_Attributename, "ConfTimCFDINominaPeriodo") == 0 )
                  {
                     AV561Insert_ConfTimCFDINominaPeriodo = (short)(NumberUtil.Val( AV785TrnContextAtt.gxTpr_Attributevalue, "."));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV561Insert_ConfTimCFDINominaPeriodo", StringUtil.LTrimStr( (decimal)(AV561Insert_ConfTimCFDINominaPeriodo), 4, 0));
                  }
                  AV796GXV1 = (int)(AV796GXV1+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV796GXV1", StringUtil.LTrimStr( (decimal)(AV796GXV1), 8, 0));
               }
            }
         }
         // The CveFteMT field is hidden in every mode.
         edtCveFteMT_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtCveFteMT_Visible), 5, 0));
         // Looks up the image by its identifier in the K2B3 set and assigns it, as a converted
         // URL, to the change-folio image control.
         AV783CambiarFolio = context.GetImagePath( "49aab9cd-117e-44e0-a44a-469a4c44e38d", "", "K2B3");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavCambiarfolio_Internalname, "Bitmap", context.convertURL( AV783CambiarFolio));
      }

      /// <summary>
      /// After-transaction routine. When the transaction context names this program, it takes the
      /// navigation set for the current mode and runs S112. If returnInSub is set afterward, the
      /// routine returns early and the series-folio update below is skipped.
      /// </summary>
      protected void E120B2( )
      {
         /* After Trn Routine */
         new k2bgettrncontext(context ).execute( out  AV784TrnContext) ;
         if ( StringUtil.StrCmp(AV784TrnContext.gxTpr_Transactionname, AV795Pgmname) == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               AV786Navigation = AV784TrnContext.gxTpr_Afterinsert;
               S112 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               AV786Navigation = AV784TrnContext.gxTpr_Afterupdate;
               S112 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // In delete mode the return mode is set to "Stack" and sent to the browser before
               // S112 runs, so the navigation reads the updated context.
               AV786Navigation = AV784TrnContext.gxTpr_Afterdelete;
               AV784TrnContext.gxTpr_Returnmode = "Stack";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV784TrnContext", AV784TrnContext);
               S112 ();
               if (returnInSub) return;
            }
         }
         // Reached when the context names another transaction, when the mode is none of the three,
         // or when S112 did not request a return. It passes A1CveFteMT, A95SerieId and
         // A96SerieFolioId with "F" to actualizaestadoseriefolio, then pushes those three values
         // to the browser.
         new actualizaestadoseriefolio(context ).execute(  A1CveFteMT,  A95SerieId,  A96SerieFolioId,  "F") ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrimStr( (decimal)(A96SerieFolioId), 10, 0));
      }

   }

}
