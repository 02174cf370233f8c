/*
 * Drives the screen-side event flow of an invoice-line transaction web component, with the current
 * mode in Gx_mode (INS, UPD, DLT, DSP) choosing most branches. The start routine E11092 checks
 * authorization, sets the Enter and Cancel buttons and reads preset values from the transaction
 * context. After a save, E12092 runs two tax procedures on the line and then picks where to go
 * through S112, which falls back to S122. E13092 goes straight to S122. CONFIRM_090 and
 * set_caption handle two-step confirmation, and ZM097 fills the Z-prefixed snapshot fields. Each
 * server-side change to a control or variable is pushed to the browser with an ajax_rsp_assign_*
 * call, so both sides stay in step.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs
{
   public partial class tfacturadetalle : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// In DSP and DLT modes this disables the input attributes through DisableAttributes097, and
      /// in DSP it also hides Enter. In every mode it then sends each control's current Enabled
      /// flag and the Enter visibility to the client, so the client also picks up flags that were
      /// set elsewhere.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp( Gx_mode, "DLT") == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
               bttEnter_Visible = 0;
               // Flags go out as text: Str(value, 5, 0) right-aligns to width 5 and LTrim removes
               // the padding, so 0 becomes "0" and 1 becomes "1".
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
            }
            DisableAttributes097( ) ;
         }
         // These pushes are outside the mode check above, so they run in INS and UPD modes as
         // well.
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSerieFolioId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteNombreCompleto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNombreCompleto_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteRFC_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosDescripcion_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleDescripcionExt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleDescripcionExt_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbBienesServiciosPrecioFijo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbBienesServiciosPrecioFijo.Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbBienesServiciosAsignarDescuento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbBienesServiciosAsignarDescuento.Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleCantidad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleCantidad_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleBienServicioPrecio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleBienServicioPrecio_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtUnidadMedidaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUnidadMedidaId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtUnidadMedidaDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUnidadMedidaDescripcion_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleDescuentoBienServicio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleDescuentoBienServicio_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleSubTotal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleSubTotal_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleImpuesto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleImpuesto_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturaDetalleTotal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturaDetalleTotal_Enabled), 5, 0)));
         // Sent again outside the DSP branch, so the client receives Enter's visibility even when
         // this method did not change it.
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
      }

      /// <summary>
      /// Adds a message only after a confirmation pass has set IsConfirmed to 1 with no error: the
      /// delete-confirmation text in DLT mode and the must-confirm text in any other mode.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( ( IsConfirmed == 1 ) ) && ( AnyError == 0 ) )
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
      /// Runs the pre-validation, then either the delete-side controls (DLT) or the extended-table
      /// checks followed by closing their cursors (all other modes). Each later step runs only
      /// while AnyError is still 0.
      /// </summary>
      protected void CONFIRM_090( )
      {
         BeforeValidate097( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls097( ) ;
            }
            else
            {
               CheckExtendedTable097( ) ;
               CloseExtendedTableCursors097( ) ;
            }
         }
         // IsConfirmed is set only when no step raised an error, and this method never sets it
         // back to 0, so a failed run leaves any earlier value in place.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      protected void ResetCaption090( )
      {
      }

      /// <summary>
      /// Start routine that maps the mode to an activity type (INS to "Insert", UPD to "Update",
      /// DLT to "Delete", DSP to "Display") and always clears the user activity type. Both values,
      /// plus the program name, go to the authorization check.
      /// </summary>
      protected void E11092( )
      {
         /* Start Routine */
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            AV149StandardActivityType = "Insert";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV149StandardActivityType", AV149StandardActivityType);
            AV150UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV150UserActivityType", AV150UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            AV149StandardActivityType = "Update";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV149StandardActivityType", AV149StandardActivityType);
            AV150UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV150UserActivityType", AV150UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            AV149StandardActivityType = "Delete";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV149StandardActivityType", AV149StandardActivityType);
            AV150UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV150UserActivityType", AV150UserActivityType);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            AV149StandardActivityType = "Display";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV149StandardActivityType", AV149StandardActivityType);
            AV150UserActivityType = "";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV150UserActivityType", AV150UserActivityType);
         }
         // The result arrives in AV151IsAuthorized through the out parameter; the inputs are
         // pushed back to the client afterwards as well.
         new k2bisauthorizedactivityname(context ).execute(  "TFacturaDetalle",  "TFacturaDetalle",  AV149StandardActivityType,  AV150UserActivityType,  AV153Pgmname, out  AV151IsAuthorized) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV149StandardActivityType", AV149StandardActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV150UserActivityType", AV150UserActivityType);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV153Pgmname", AV153Pgmname);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV151IsAuthorized", StringUtil.BoolToStr( AV151IsAuthorized));
         if ( ! AV151IsAuthorized )
         {
            // Setting wjLoc requests a redirect, but the routine does not return here, so the rest
            // of the setup still runs. The query string is positional: two object names, standard
            // type, user type and program name, each right-trimmed, URL-encoded and
            // comma-separated.
            context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim("TFacturaDetalle")) + "," + UrlEncode(StringUtil.RTrim("TFacturaDetalle")) + "," + UrlEncode(StringUtil.RTrim(AV149StandardActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV150UserActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV153Pgmname));
         }
         new k2bgetcontext(context ).execute( out  AV146Context) ;
         // GXt_char2 is a temporary that receives the mode-dependent caption through the out
         // parameter before it is copied into AV147BtnCaption and the Enter button.
         GXt_char2 = AV147BtnCaption;
         new k2bgetbuttoncaption(context ).execute(  Gx_mode, out  GXt_char2) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         AV147BtnCaption = GXt_char2;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV147BtnCaption", AV147BtnCaption);
         bttEnter_Caption = AV147BtnCaption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Caption", bttEnter_Caption);
         // Both buttons are hidden first and shown again for every mode except DSP, so display
         // mode ends with Enter and Cancel hidden.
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
         // Reads preset attribute values only in insert mode, and only when the transaction
         // context names this program.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            new k2bgettrncontext(context ).execute( out  AV142TrnContext) ;
            if ( StringUtil.StrCmp(AV142TrnContext.gxTpr_Transactionname, AV153Pgmname) == 0 )
            {
               AV154GXV1 = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV154GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV154GXV1), 8, 0)));
               // The attribute collection is 1-based: with Count 3 the loop reads items 1, 2 and 3
               // and stops when AV154GXV1 reaches 4.
               while ( AV154GXV1 <= AV142TrnContext.gxTpr_Attributes.Count )
               {
                  AV143TrnContextAtt = ((SdtK2BTrnContext_Attribute)AV142TrnContext.gxTpr_Attributes.Item(AV154GXV1));
                  // Only the BienesServiciosId entry is taken; if it appears more than once, the
                  // last match wins. If it is absent, AV15Insert_BienesServiciosId keeps its
                  // earlier value.
                  if ( StringUtil.StrCmp(AV143TrnContextAtt.gxTpr_Attributename, "BienesServiciosId") == 0 )
                  {
                     AV15Insert_BienesServiciosId = AV143TrnContextAtt.gxTpr_Attributevalue;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15Insert_BienesServiciosId", AV15Insert_BienesServiciosId);
                  }
                  // The loop counter is also pushed to the client on each pass, not just at the
                  // end.
                  AV154GXV1 = (int)(AV154GXV1+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV154GXV1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV154GXV1), 8, 0)));
               }
            }
         }
         // The CveFteMT and FacturasId fields are hidden in every mode.
         edtCveFteMT_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Visible), 5, 0)));
         edtFacturasId_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasId_Visible), 5, 0)));
      }

      /// <summary>
      /// After-transaction routine: it first runs the tax procedures for the saved line, then, if
      /// the transaction context belongs to this program, takes the navigation settings for the
      /// current mode and hands them to S112. In DSP mode no navigation is chosen.
      /// </summary>
      protected void E12092( )
      {
         /* After Trn Routine */
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            // Runs only in update mode and always before the procedure below, which runs in every
            // mode. Both get the same line key and the quantity, price and discount by ref, so
            // they can change those values.
            new peliminarimpuestosrenglonfactura(context ).execute( ref  AV8CveFteMT, ref  AV9FacturasId, ref  A94FacturaDetalleId, ref  A30BienesServiciosId, ref  A98FacturaDetalleCantidad, ref  A97FacturaDetalleBienServicioPrecio, ref  A99FacturaDetalleDescuentoBienServicio) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9FacturasId), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
            // Decimal values go out with two places: Str(3.5, 14, 2) gives "3.50" after LTrim.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A98FacturaDetalleCantidad", StringUtil.LTrim( StringUtil.Str( A98FacturaDetalleCantidad, 14, 2)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A97FacturaDetalleBienServicioPrecio", StringUtil.LTrim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A99FacturaDetalleDescuentoBienServicio", StringUtil.LTrim( StringUtil.Str( A99FacturaDetalleDescuentoBienServicio, 14, 2)));
         }
         // Because its arguments are passed by ref, every value is pushed to the client again
         // after this call.
         new pagregaimpuestosrenglonfactura(context ).execute( ref  AV8CveFteMT, ref  AV9FacturasId, ref  A94FacturaDetalleId, ref  A30BienesServiciosId, ref  A98FacturaDetalleCantidad, ref  A97FacturaDetalleBienServicioPrecio, ref  A99FacturaDetalleDescuentoBienServicio) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9FacturasId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A98FacturaDetalleCantidad", StringUtil.LTrim( StringUtil.Str( A98FacturaDetalleCantidad, 14, 2)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A97FacturaDetalleBienServicioPrecio", StringUtil.LTrim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A99FacturaDetalleDescuentoBienServicio", StringUtil.LTrim( StringUtil.Str( A99FacturaDetalleDescuentoBienServicio, 14, 2)));
         // The context is read again here, so settings changed since the start routine are used.
         new k2bgettrncontext(context ).execute( out  AV142TrnContext) ;
         if ( StringUtil.StrCmp(AV142TrnContext.gxTpr_Transactionname, AV153Pgmname) == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               AV144Navigation = AV142TrnContext.gxTpr_Afterinsert;
               S112 ();
               // returnInSub set by the subroutine means it ended early; returning here stops the
               // rest of this routine as well.
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               AV144Navigation = AV142TrnContext.gxTpr_Afterupdate;
               S112 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               AV144Navigation = AV142TrnContext.gxTpr_Afterdelete;
               // Setting Returnmode to "Stack" makes S122, if S112 reaches it, go back through the
               // navigation stack instead of the caller URL.
               AV142TrnContext.gxTpr_Returnmode = "Stack";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV142TrnContext", AV142TrnContext);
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
      /// Chooses the next page from Aftertrn. A value of 2 links to the entity manager (refused for
      /// deletes), 3 links to the configured object, and any other value uses S122. Both links pass
      /// mode, CveFteMT, FacturasId and FacturaDetalleId, plus one extra value, in that order.
      /// </summary>
      protected void S112( )
      {
         if ( AV144Navigation.gxTpr_Aftertrn == 2 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // In delete mode only a message is added and wjLoc is not set here, so no redirect
               // comes from this branch.
               GX_msglist.addItem("K2BEntityServices: TransactionNavigation Invalid invocation method. Delete method cannot return using entity manager");
            }
            else
            {
               // The manager name is lowercased, then k2bgetdynamicobjecttolink gets it by ref and
               // may replace it before it is used as the link target.
               AV145DinamicObjToLink = StringUtil.Lower( AV142TrnContext.gxTpr_Entitymanagername);
               new k2bgetdynamicobjecttolink(context ).execute( ref  AV145DinamicObjToLink) ;
               // Numeric keys are turned into text by concatenating them with "", so they carry no
               // padding; for example, FacturasId 42 becomes "42".
               context.wjLoc = formatLink(AV145DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV142TrnContext.gxTpr_Entitymanagernexttaskmode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A93FacturasId) + "," + UrlEncode("" +A94FacturaDetalleId) + "," + UrlEncode(StringUtil.RTrim(AV142TrnContext.gxTpr_Entitymanagernexttaskcode));
            }
         }
         else if ( AV144Navigation.gxTpr_Aftertrn == 3 )
         {
            // A mode that is empty or only blanks after RTrim falls back to the current mode; for
            // example, Aftertrn 3 with a blank Mode in UPD sends "UPD".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV144Navigation.gxTpr_Mode)) )
            {
               AV144Navigation.gxTpr_Mode = Gx_mode;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV144Navigation", AV144Navigation);
            }
            AV145DinamicObjToLink = StringUtil.Lower( AV144Navigation.gxTpr_Objecttolink);
            new k2bgetdynamicobjecttolink(context ).execute( ref  AV145DinamicObjToLink) ;
            context.wjLoc = formatLink(AV145DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV144Navigation.gxTpr_Mode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A93FacturasId) + "," + UrlEncode("" +A94FacturaDetalleId) + "," + UrlEncode(StringUtil.RTrim(AV144Navigation.gxTpr_Extraparameter));
         }
         else
         {
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Loads the transaction context fresh and applies the return logic in S122 without checking
      /// the mode.
      /// </summary>
      protected void E13092( )
      {
         new k2bgettrncontext(context ).execute( out  AV142TrnContext) ;
         S122 ();
         // Kept so that code placed after the call would be skipped when S122 ends early.
         if (returnInSub) return;
      }

      /// <summary>
      /// Decides where to return. A "Stack" return mode, or a context that belongs to another
      /// program, goes back through the stack; "CallerObject" uses the stored caller URL. In any
      /// other case the component returns to its caller with no parameters.
      /// </summary>
      protected void S122( )
      {
         // "Stack" is tested first, so "CallerObject" is used only when the context names this
         // program and its return mode is not "Stack".
         if ( ( StringUtil.StrCmp(AV142TrnContext.gxTpr_Returnmode, "Stack") == 0 ) || ( StringUtil.StrCmp(AV142TrnContext.gxTpr_Transactionname, AV153Pgmname) != 0 ) )
         {
            new k2bstackgoback(context ).execute( out  AV148Url) ;
         }
         else if ( StringUtil.StrCmp(AV142TrnContext.gxTpr_Returnmode, "CallerObject") == 0 )
         {
            AV148Url = AV142TrnContext.gxTpr_Callerurl;
         }
         else
         {
            // This branch sets no wjLoc. nUserReturn = 1 together with an empty parameter array
            // signals a plain return, and returnInSub tells callers to stop.
            context.setWebReturnParms(new Object[] {});
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // Reached only from the first two branches, with AV148Url holding either the stack URL or
         // the caller URL.
         context.wjLoc = formatLink(AV148Url);
      }

      /// <summary>
      /// Fills the Z-prefixed snapshot fields. For GX_JID 28 or 0 outside insert mode, the values
      /// come from index 0 of the T00093 result arrays, which must already hold the fetched row; in
      /// insert mode they come from the current attributes. For example, ZM097(0) in UPD copies
      /// price, quantity, discount, unit, income source and item id from T00093_*[0].
      /// </summary>
      protected void ZM097( short GX_JID )
      {
         if ( ( GX_JID == 28 ) || ( GX_JID == 0 ) )
         {
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               Z97FacturaDetalleBienServicioPrecio = T00093_A97FacturaDetalleBienServicioPrecio[0];
               Z98FacturaDetalleCantidad = T00093_A98FacturaDetalleCantidad[0];
               Z99FacturaDetalleDescuentoBienServicio = T00093_A99FacturaDetalleDescuentoBienServicio[0];
               Z418FacturaDetalleUnidadMedida = T00093_A418FacturaDetalleUnidadMedida[0];
               Z462FacturaDetalleFteIngreso = T00093_A462FacturaDetalleFteIngreso[0];
               Z30BienesServiciosId = T00093_A30BienesServiciosId[0];
            }
            else
            {
               Z97FacturaDetalleBienServicioPrecio = A97FacturaDetalleBienServicioPrecio;
               Z98FacturaDetalleCantidad = A98FacturaDetalleCantidad;
               Z99FacturaDetalleDescuentoBienServicio = A99FacturaDetalleDescuentoBienServicio;
               Z418FacturaDetalleUnidadMedida = A418FacturaDetalleUnidadMedida;
               Z462FacturaDetalleFteIngreso = A462FacturaDetalleFteIngreso;
               Z30BienesServiciosId = A30BienesServiciosId;
            }
         }
         // This is a separate test, so -28 never takes the branch above. It copies the full
         // attribute set into the snapshot, including the key, the invoice, client, item and unit
         // fields, and the tax total.
         if ( GX_JID == -28 )
         {
            Z94FacturaDetalleId = A94FacturaDetalleId;
            Z97FacturaDetalleBienServicioPrecio = A97FacturaDetalleBienServicioPrecio;
            Z98FacturaDetalleCantidad = A98FacturaDetalleCantidad;
            Z99FacturaDetalleDescuentoBienServicio = A99FacturaDetalleDescuentoBienServicio;
            Z110FacturaDetalleDescripcionExt = A110FacturaDetalleDescripcionExt;
            Z418FacturaDetalleUnidadMedida = A418FacturaDetalleUnidadMedida;
            Z462FacturaDetalleFteIngreso = A462FacturaDetalleFteIngreso;
            Z1CveFteMT = A1CveFteMT;
            Z30BienesServiciosId = A30BienesServiciosId;
            Z93FacturasId = A93FacturasId;
            Z95SerieId = A95SerieId;
            Z96SerieFolioId = A96SerieFolioId;
            Z2ClienteId = A2ClienteId;
            Z7ClienteRFC = A7ClienteRFC;
            Z3ClienteNombre = A3ClienteNombre;
            Z4ClienteApellidoPaterno = A4ClienteApellidoPaterno;
            Z5ClienteApellidoMaterno = A5ClienteApellidoMaterno;
            Z17ClienteTipoPersona = A17ClienteTipoPersona;
            Z6ClienteRazonSocial = A6ClienteRazonSocial;
            Z102FacturaDetalleTotalImpuestos = A102FacturaDetalleTotalImpuestos;
            Z31BienesServiciosDescripcion = A31BienesServiciosDescripcion;
            Z32BienesServiciosDescripcionExtendida = A32BienesServiciosDescripcionExtendida;
            Z48BienesServiciosPrecio = A48BienesServiciosPrecio;
            Z50BienesServiciosAsignarDescuento = A50BienesServiciosAsignarDescuento;
            Z49BienesServiciosPrecioFijo = A49BienesServiciosPrecioFijo;
            Z46UnidadMedidaId = A46UnidadMedidaId;
            Z47UnidadMedidaDescripcion = A47UnidadMedidaDescripcion;
         }
      }

   }
}
