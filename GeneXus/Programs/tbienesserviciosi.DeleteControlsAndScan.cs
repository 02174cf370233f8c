/*
 * Handles the delete check, transaction close, record scan and page framing for a
 * goods-and-services web transaction component. OnDeleteControls043 reloads descriptive values
 * from the related family, group and unit-of-measure rows. It sets the five account fields'
 * editability from the group's flag, then refuses deletion when cursor 19 finds a referencing row.
 * EndLevel043 reads the shared AnyError flag to choose between commit and rollback, and closes
 * cursors 10, 11, 16, 17 and 18 on both paths. ScanStart043 and ScanNext043 walk cursor 20 and
 * report each row through RcdFound3. RenderHtmlOpenForm and RenderHtmlCloseForm043 write the page
 * head, the form tag and the hidden fields posted back on the next request.
 */
using System;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Data.SqlClient;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tbienesserviciosi : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs before a delete. The reads only fill display values and control states; the guard in
      /// the second block is what can block the delete, by setting AnyError to 1 and queuing a user
      /// message.
      /// </summary>
      protected void OnDeleteControls043( )
      {
         // standaloneModal runs first. Both blocks below are gated on AnyError still being 0, so
         // an error raised there skips the reads and the reference check.
         standaloneModal( ) ;
         if ( ( AnyError == 0 ) )
         {
            // The program name is kept in AV223Pgmname, pushed to the Ajax response, and written
            // again as the hidden field vPGMNAME by RenderHtmlCloseForm043.
            AV223Pgmname = "TBienesServiciosI";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV223Pgmname", AV223Pgmname);
            /* Using cursor T000418 */
            pr_default.execute(16, new Object[] {A1CveFteMT, A24FamiliasId});
            A33FamiliasDescripcion = T000418_A33FamiliasDescripcion[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A33FamiliasDescripcion", A33FamiliasDescripcion);
            pr_default.close(16);
            /* Using cursor T000419 */
            pr_default.execute(17, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
            A34GruposDescripcion = T000419_A34GruposDescripcion[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A34GruposDescripcion", A34GruposDescripcion);
            A35GruposPermiteModificarPorArticulo = T000419_A35GruposPermiteModificarPorArticulo[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A35GruposPermiteModificarPorArticulo", A35GruposPermiteModificarPorArticulo);
            A36GruposCuenta01 = T000419_A36GruposCuenta01[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A36GruposCuenta01", A36GruposCuenta01);
            A37GruposCuenta02 = T000419_A37GruposCuenta02[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A37GruposCuenta02", A37GruposCuenta02);
            A38GruposCuenta03 = T000419_A38GruposCuenta03[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A38GruposCuenta03", A38GruposCuenta03);
            A39GruposCuenta04 = T000419_A39GruposCuenta04[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A39GruposCuenta04", A39GruposCuenta04);
            A40GruposCuenta05 = T000419_A40GruposCuenta05[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A40GruposCuenta05", A40GruposCuenta05);
            pr_default.close(17);
            // The five blocks below test the same flag, so the five account fields always end up
            // sharing one state. Only an exact "N" disables them (Enabled 0); any other value,
            // empty included, enables them (Enabled 1). The state is sent as text through
            // Str(value, 5, 0) and LTrim, so 0 is sent as "0".
            if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
            {
               edtBienesServiciosCuenta01_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta01_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta01_Enabled), 5, 0)));
            }
            else
            {
               edtBienesServiciosCuenta01_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta01_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta01_Enabled), 5, 0)));
            }
            if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
            {
               edtBienesServiciosCuenta02_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta02_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta02_Enabled), 5, 0)));
            }
            else
            {
               edtBienesServiciosCuenta02_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta02_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta02_Enabled), 5, 0)));
            }
            if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
            {
               edtBienesServiciosCuenta03_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta03_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta03_Enabled), 5, 0)));
            }
            else
            {
               edtBienesServiciosCuenta03_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta03_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta03_Enabled), 5, 0)));
            }
            if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
            {
               edtBienesServiciosCuenta04_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta04_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta04_Enabled), 5, 0)));
            }
            else
            {
               edtBienesServiciosCuenta04_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta04_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta04_Enabled), 5, 0)));
            }
            if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
            {
               edtBienesServiciosCuenta05_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta05_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta05_Enabled), 5, 0)));
            }
            else
            {
               edtBienesServiciosCuenta05_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta05_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta05_Enabled), 5, 0)));
            }
            /* Using cursor T000420 */
            pr_default.execute(18, new Object[] {A1CveFteMT, A46UnidadMedidaId});
            A47UnidadMedidaDescripcion = T000420_A47UnidadMedidaDescripcion[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
            pr_default.close(18);
         }
         if ( ( AnyError == 0 ) )
         {
            // Cursor 19 looks for a row that refers to this source key and item id. Any status
            // other than 101 is taken as a row found, which blocks the delete.
            pr_default.execute(19, new Object[] {A1CveFteMT, A30BienesServiciosId});
            if ( (pr_default.getStatus(19) != 101) )
            {
               // The message names the referencing entity and is tagged
               // CannotDeleteReferencedRecord. Setting AnyError right after makes EndLevel043 roll
               // back instead of commit.
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Detalle de factura"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(19);
         }
      }

      /// <summary>
      /// Finishes one transaction level. AnyError is the only switch between the commit and
      /// rollback paths. Cursors 10, 11, 16, 17 and 18 are closed on both paths before the data
      /// stores are touched.
      /// </summary>
      protected void EndLevel043( )
      {
         // Cursor 12 is closed only when the mode is anything other than "INS".
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(12);
         }
         if ( ( AnyError == 0 ) )
         {
            // BeforeComplete043 has an empty body, so AnyError cannot change between this check
            // and the next.
            BeforeComplete043( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            pr_default.close(11);
            pr_default.close(10);
            pr_default.close(16);
            pr_default.close(17);
            pr_default.close(18);
            // Commits under the name "TBienesServiciosI". ConfirmValues040 is also empty. trnEnded
            // becomes 1 only on this success path.
            context.CommitDataStores( "TBienesServiciosI");
            if ( ( AnyError == 0 ) )
            {
               ConfirmValues040( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(11);
            pr_default.close(10);
            pr_default.close(16);
            pr_default.close(17);
            pr_default.close(18);
            // The rollback uses the same data-store name as the commit, so the two paths always
            // act on the same stores.
            context.RollbackDataStores( "TBienesServiciosI");
         }
         // IsModified is cleared on both outcomes. It is later written as a hidden field by
         // RenderHtmlCloseForm043.
         IsModified = 0;
         if ( ! ( AnyError == 0 ) )
         {
            // After a failure, the pending location and the user-return flag are cleared.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 20 with no parameters. RcdFound3 is reset to 0 before the status check, so on
      /// an empty result the caller sees 0 and A1CveFteMT and A30BienesServiciosId keep their
      /// previous values.
      /// </summary>
      protected void ScanStart043( )
      {
         /* Using cursor T000422 */
         pr_default.execute(20);
         RcdFound3 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound3 = 1;
            A1CveFteMT = T000422_A1CveFteMT[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A30BienesServiciosId = T000422_A30BienesServiciosId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
         }
      }

      /// <summary>
      /// Advances the cursor opened by ScanStart043 and must be called only after it. RcdFound3
      /// follows the same rule: 1 while a row was read, 0 once the status reaches 101.
      /// </summary>
      protected void ScanNext043( )
      {
         /* Scan next routine */
         pr_default.readNext(20);
         RcdFound3 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound3 = 1;
            A1CveFteMT = T000422_A1CveFteMT[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A30BienesServiciosId = T000422_A30BienesServiciosId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
         }
      }

      /// <summary>
      /// Has no body, so cursor 20 is not closed when a scan ends.
      /// </summary>
      protected void ScanEnd043( )
      {
      }

      /// <summary>
      /// Empty hook, like the four Before hooks that follow. Calling them does nothing.
      /// </summary>
      protected void AfterConfirm043( )
      {
      }

      protected void BeforeInsert043( )
      {
      }

      protected void BeforeUpdate043( )
      {
      }

      protected void BeforeDelete043( )
      {
      }

      protected void BeforeComplete043( )
      {
      }

      protected void BeforeValidate043( )
      {
      }

      /// <summary>
      /// Sets Enabled to 0 unconditionally for every control of the form, including the read-only
      /// descriptions and the group account fields. Each change is pushed to the Ajax response
      /// together with its control's internal name.
      /// </summary>
      protected void DisableAttributes043( )
      {
         // Each Enabled value is sent as text through Str(value, 5, 0) and LTrim, the same
         // encoding used in OnDeleteControls043.
         edtCveFteMT_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         edtFamiliasId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFamiliasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFamiliasId_Enabled), 5, 0)));
         edtFamiliasDescripcion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFamiliasDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFamiliasDescripcion_Enabled), 5, 0)));
         edtGruposId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposId_Enabled), 5, 0)));
         edtGruposDescripcion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposDescripcion_Enabled), 5, 0)));
         edtBienesServiciosId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosId_Enabled), 5, 0)));
         edtBienesServiciosDescripcion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosDescripcion_Enabled), 5, 0)));
         edtBienesServiciosDescripcionExtendida_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosDescripcionExtendida_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosDescripcionExtendida_Enabled), 5, 0)));
         edtUnidadMedidaId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtUnidadMedidaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUnidadMedidaId_Enabled), 5, 0)));
         edtUnidadMedidaDescripcion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtUnidadMedidaDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUnidadMedidaDescripcion_Enabled), 5, 0)));
         edtBienesServiciosPrecio_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosPrecio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosPrecio_Enabled), 5, 0)));
         // The two combo boxes keep their state in the control's own Enabled property rather than
         // in a separate _Enabled field.
         cmbBienesServiciosAsignarDescuento.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbBienesServiciosAsignarDescuento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbBienesServiciosAsignarDescuento.Enabled), 5, 0)));
         cmbBienesServiciosPrecioFijo.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbBienesServiciosPrecioFijo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbBienesServiciosPrecioFijo.Enabled), 5, 0)));
         // This overrides whatever state OnDeleteControls043 derived from the group flag for the
         // five account fields.
         edtBienesServiciosCuenta01_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta01_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta01_Enabled), 5, 0)));
         edtBienesServiciosCuenta02_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta02_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta02_Enabled), 5, 0)));
         edtBienesServiciosCuenta03_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta03_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta03_Enabled), 5, 0)));
         edtBienesServiciosCuenta04_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta04_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta04_Enabled), 5, 0)));
         edtBienesServiciosCuenta05_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta05_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta05_Enabled), 5, 0)));
         edtGruposCuenta01_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposCuenta01_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposCuenta01_Enabled), 5, 0)));
         edtGruposCuenta02_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposCuenta02_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposCuenta02_Enabled), 5, 0)));
         edtGruposCuenta03_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposCuenta03_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposCuenta03_Enabled), 5, 0)));
         edtGruposCuenta04_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposCuenta04_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposCuenta04_Enabled), 5, 0)));
         edtGruposCuenta05_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposCuenta05_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposCuenta05_Enabled), 5, 0)));
      }

      /// <summary>
      /// Empty, like ConfirmValues040 below. Callers get no effect from either method.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues040( )
      {
      }

      protected void RenderHtmlHeaders( )
      {
         // Writes the page header using the form's meta and meta-equiv collections, passing empty
         // strings for the remaining text arguments.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      protected void RenderHtmlOpenForm( )
      {
         // The title, the optional BASE tag and define_styles are written only when sPrefix is
         // empty. With a prefix, none of them are emitted here.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.WriteHtmlText( "Bienes y/o Servicios") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               // A BASE tag is written only when sDynURL is non-empty, so relative links resolve
               // against that URL.
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // The script set depends on isSmartDevice. Smart devices get the SD variants; other
         // clients get gxgral.js and gxcfg.js. Every script is added with the same "?58720" query
         // string.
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
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            // FormProcess routes the body's keyup, keypress and keydown events to the gx.evt
            // handlers; keydown also reuses onkeypress, passing null as the event. The body starts
            // with opacity 0.
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"" ;
            context.WriteHtmlText( "<body") ;
            context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to tbienesserviciosi.aspx with three right-trimmed, URL-encoded,
            // comma-separated parameters. For example, mode "UPD", source "A1" and id "X7" give
            // the query "?UPD,A1,X7".
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tbienesserviciosi.aspx") +"?"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV8CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(AV9BienesServiciosId)) +"\" class=\"Form\">") ;
            // The three event hidden fields start empty on each render.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Writes the hidden state for the next post. Z fields hold the values as loaded, N fields
      /// hold the current foreign keys and account values, and wcpO fields hold the received
      /// parameters. Every name is prefixed with sPrefix, so two prefixes never collide.
      /// </summary>
      protected void RenderHtmlCloseForm043( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z30BienesServiciosId", StringUtil.RTrim( Z30BienesServiciosId));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z31BienesServiciosDescripcion", StringUtil.RTrim( Z31BienesServiciosDescripcion));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z41BienesServiciosCuenta01", StringUtil.RTrim( Z41BienesServiciosCuenta01));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z42BienesServiciosCuenta02", StringUtil.RTrim( Z42BienesServiciosCuenta02));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z43BienesServiciosCuenta03", StringUtil.RTrim( Z43BienesServiciosCuenta03));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z44BienesServiciosCuenta04", StringUtil.RTrim( Z44BienesServiciosCuenta04));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z45BienesServiciosCuenta05", StringUtil.RTrim( Z45BienesServiciosCuenta05));
         // The price is formatted with NToC using 14 digits, 2 decimals and a "." separator, then
         // left-trimmed. For example, 12.5 becomes "12.50".
         GxWebStd.gx_hidden_field( context, sPrefix+"Z48BienesServiciosPrecio", StringUtil.LTrim( StringUtil.NToC( Z48BienesServiciosPrecio, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z49BienesServiciosPrecioFijo", StringUtil.RTrim( Z49BienesServiciosPrecioFijo));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z50BienesServiciosAsignarDescuento", StringUtil.RTrim( Z50BienesServiciosAsignarDescuento));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z24FamiliasId", StringUtil.RTrim( Z24FamiliasId));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z25GruposId", StringUtil.RTrim( Z25GruposId));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z46UnidadMedidaId", StringUtil.RTrim( Z46UnidadMedidaId));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8CveFteMT", StringUtil.RTrim( wcpOAV8CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9BienesServiciosId", StringUtil.RTrim( wcpOAV9BienesServiciosId));
         // IsConfirmed and IsModified are sent as integers of up to 4 digits; Gx_BScreen further
         // down is sent with 1 digit.
         GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         // The mode is written twice, as "Mode" and as "vMODE", from the same Gx_mode value.
         GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"N24FamiliasId", StringUtil.RTrim( A24FamiliasId));
         GxWebStd.gx_hidden_field( context, sPrefix+"N25GruposId", StringUtil.RTrim( A25GruposId));
         GxWebStd.gx_hidden_field( context, sPrefix+"N46UnidadMedidaId", StringUtil.RTrim( A46UnidadMedidaId));
         GxWebStd.gx_hidden_field( context, sPrefix+"N41BienesServiciosCuenta01", StringUtil.RTrim( A41BienesServiciosCuenta01));
         GxWebStd.gx_hidden_field( context, sPrefix+"N42BienesServiciosCuenta02", StringUtil.RTrim( A42BienesServiciosCuenta02));
         GxWebStd.gx_hidden_field( context, sPrefix+"N43BienesServiciosCuenta03", StringUtil.RTrim( A43BienesServiciosCuenta03));
         GxWebStd.gx_hidden_field( context, sPrefix+"N44BienesServiciosCuenta04", StringUtil.RTrim( A44BienesServiciosCuenta04));
         GxWebStd.gx_hidden_field( context, sPrefix+"N45BienesServiciosCuenta05", StringUtil.RTrim( A45BienesServiciosCuenta05));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCVEFTEMT", StringUtil.RTrim( AV8CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"vBIENESSERVICIOSID", StringUtil.RTrim( AV9BienesServiciosId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vNUEVOBIENSERVICIO", StringUtil.RTrim( AV93NuevoBienServicio));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vINSERT_FAMILIASID", StringUtil.RTrim( AV14Insert_FamiliasId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vINSERT_GRUPOSID", StringUtil.RTrim( AV15Insert_GruposId));
         GxWebStd.gx_hidden_field( context, sPrefix+"vINSERT_UNIDADMEDIDAID", StringUtil.RTrim( AV16Insert_UnidadMedidaId));
         // The group's modify-per-article flag is posted back as well, so the value loaded in
         // OnDeleteControls043 is available to the page on the next request.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRUPOSPERMITEMODIFICARPORARTICULO", StringUtil.RTrim( A35GruposPermiteModificarPorArticulo));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV223Pgmname));
         // AV149CveEjeMT is sent as an integer of up to 4 digits.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCVEEJEMT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV149CveEjeMT), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
         // The component's own script is added only when sPrefix is non-empty and the request is
         // an Ajax request.
         if ( StringUtil.Len( sPrefix) != 0 && context.isAjaxRequest( ) )
         {
            context.AddJavascriptSource("tbienesserviciosi.js", "?1625323");
         }
         // The focus control and the styles are written for every render, prefixed or not.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // Only an unprefixed render closes the page. The encryption key, component objects,
         // server commands and state are sent before "</form>" is written, then the scripts and
         // the closing body and html tags follow.
         if ( StringUtil.Len( sPrefix) == 0 )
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
