/*
 * Sets field defaults, edit permissions and prompt links for a web component that edits one item
 * record, and loads that record from the database. standaloneNotModal decides which key and
 * foreign-key fields may be edited and builds the prompt pop-up links, based on Gx_mode and the
 * passed-in AV values. standaloneModal applies mode-dependent defaults: foreign keys passed in for
 * insert, the Enter button state and, on insert, lookups of related descriptions and group
 * accounts. Load043 reads the record for A1CveFteMT and A30BienesServiciosId into the A
 * attributes. Each change to an attribute or property is also sent to the Ajax response under
 * sPrefix, so the page shown in the browser stays in step with server state.
 */
using System;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Service;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class tbienesserviciosi : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      protected void standaloneNotModal( )
      {
         // The description field is always read-only; Enabled is sent as text formatted by
         // Str(value, 5, 0) and left-trimmed, so 0 becomes "0".
         edtavDescta05_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavDescta05_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDescta05_Enabled), 5, 0)));
         // Resetting Gx_BScreen to 0 here means that, once this method has run, the insert lookups
         // in standaloneModal depend only on Gx_mode.
         Gx_BScreen = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // In any mode other than "DSP" the link opens the families prompt, passing CVEFTEMT as
         // input and filling FAMILIASID (isOut: true); in "DSP" the link is empty. Control ids get
         // sPrefix so several instances of the component on one page do not collide.
         imgprompt_1_24_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")!=0) ? "javascript:gx.popup.openPrompt('"+"prompttfamilias.aspx',["+"{Ctrl:gx.dom.el('"+sPrefix+"CVEFTEMT'), id:'"+sPrefix+"CVEFTEMT'},{Ctrl:gx.dom.el('"+sPrefix+"FAMILIASID'), id:'"+sPrefix+"FAMILIASID',isOut: true}"+"],null,'"+sPrefix+"', false,false);" : "");
         // The groups prompt takes CVEFTEMT and FAMILIASID as inputs and returns only GRUPOSID.
         imgprompt_25_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")!=0) ? "javascript:gx.popup.openPrompt('"+"prompttgrupos.aspx',["+"{Ctrl:gx.dom.el('"+sPrefix+"CVEFTEMT'), id:'"+sPrefix+"CVEFTEMT'},{Ctrl:gx.dom.el('"+sPrefix+"FAMILIASID'), id:'"+sPrefix+"FAMILIASID'},{Ctrl:gx.dom.el('"+sPrefix+"GRUPOSID'), id:'"+sPrefix+"GRUPOSID',isOut: true}"+"],null,'"+sPrefix+"', false,false);" : "");
         // The unit-of-measure prompt takes CVEFTEMT and returns UNIDADMEDIDAID; like the others,
         // it is empty in "DSP" mode.
         imgprompt_1_46_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")!=0) ? "javascript:gx.popup.openPrompt('"+"prompttunidadmedida.aspx',["+"{Ctrl:gx.dom.el('"+sPrefix+"CVEFTEMT'), id:'"+sPrefix+"CVEFTEMT'},{Ctrl:gx.dom.el('"+sPrefix+"UNIDADMEDIDAID'), id:'"+sPrefix+"UNIDADMEDIDAID',isOut: true}"+"],null,'"+sPrefix+"', false,false);" : "");
         // A non-blank AV8CveFteMT (blank means empty after RTrim) becomes the record's key value,
         // so the caller can fix the key.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT))) )
         {
            A1CveFteMT = AV8CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         }
         // If the key came from AV8CveFteMT the key field is locked; otherwise the user may type
         // it.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT))) )
         {
            edtCveFteMT_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         else
         {
            edtCveFteMT_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT))) )
         {
            edtCveFteMT_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         }
         // The same rule applies to the item id: a non-blank AV9BienesServiciosId locks the field,
         // while a blank one leaves it editable.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9BienesServiciosId))) )
         {
            edtBienesServiciosId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosId_Enabled), 5, 0)));
         }
         else
         {
            edtBienesServiciosId_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosId_Enabled), 5, 0)));
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9BienesServiciosId))) )
         {
            edtBienesServiciosId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosId_Enabled), 5, 0)));
         }
         // The negated OR reduces to: mode is "INS" and AV14Insert_FamiliasId is non-blank.
         // Example: "INS" with "F1" disables the field; "UPD" or a blank value enables it.
         // standaloneModal copies the same value into A24FamiliasId under the same test.
         if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV14Insert_FamiliasId)) ) )
         {
            edtFamiliasId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFamiliasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFamiliasId_Enabled), 5, 0)));
         }
         else
         {
            edtFamiliasId_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFamiliasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFamiliasId_Enabled), 5, 0)));
         }
         // The group field follows the same rule as the family field, using AV15Insert_GruposId.
         if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV15Insert_GruposId)) ) )
         {
            edtGruposId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposId_Enabled), 5, 0)));
         }
         else
         {
            edtGruposId_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposId_Enabled), 5, 0)));
         }
         // The unit-of-measure field follows the same rule, using AV16Insert_UnidadMedidaId.
         if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV16Insert_UnidadMedidaId)) ) )
         {
            edtUnidadMedidaId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtUnidadMedidaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUnidadMedidaId_Enabled), 5, 0)));
         }
         else
         {
            edtUnidadMedidaId_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtUnidadMedidaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUnidadMedidaId_Enabled), 5, 0)));
         }
         // The account prompt gets CVEFTEMT plus AV149CveEjeMT as a quoted literal, formatted as 4
         // digits with no decimals and left-trimmed (123 becomes '123'). It writes back all five
         // account fields and vDESCTA05.
         imgprompt_1_41_42_43_44_45_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")!=0) ? "javascript:gx.popup.openPrompt('"+"prompttcatcta05.aspx',["+"{Ctrl:gx.dom.el('"+sPrefix+"CVEFTEMT'), id:'"+sPrefix+"CVEFTEMT'}"+",'"+StringUtil.LTrim( StringUtil.NToC( (decimal)(AV149CveEjeMT), 4, 0, ".", ""))+"'"+",{Ctrl:gx.dom.el('"+sPrefix+"BIENESSERVICIOSCUENTA01'), id:'"+sPrefix+"BIENESSERVICIOSCUENTA01',isOut: true},{Ctrl:gx.dom.el('"+sPrefix+"BIENESSERVICIOSCUENTA02'), id:'"+sPrefix+"BIENESSERVICIOSCUENTA02',isOut: true},{Ctrl:gx.dom.el('"+sPrefix+"BIENESSERVICIOSCUENTA03'), id:'"+sPrefix+"BIENESSERVICIOSCUENTA03',isOut: true},{Ctrl:gx.dom.el('"+sPrefix+"BIENESSERVICIOSCUENTA04'), id:'"+sPrefix+"BIENESSERVICIOSCUENTA04',isOut: true},{Ctrl:gx.dom.el('"+sPrefix+"BIENESSERVICIOSCUENTA05'), id:'"+sPrefix+"BIENESSERVICIOSCUENTA05',isOut: true},{Ctrl:gx.dom.el('"+sPrefix+"vDESCTA05'), id:'"+sPrefix+"vDESCTA05',isOut: true}"+"],null,'"+sPrefix+"', false,false);" : "");
      }

      protected void standaloneModal( )
      {
         // In delete mode the component's CSS class switches to "K2BWarning".
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            this_Class = "K2BWarning";
         }
         // For inserts, any foreign key passed in is copied into the attribute, matching the
         // locked fields set in standaloneNotModal. These copies must come before the lookups
         // below, which use A46UnidadMedidaId, A24FamiliasId and A25GruposId as parameters.
         if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV16Insert_UnidadMedidaId)) ) )
         {
            A46UnidadMedidaId = AV16Insert_UnidadMedidaId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46UnidadMedidaId", A46UnidadMedidaId);
         }
         if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV15Insert_GruposId)) ) )
         {
            A25GruposId = AV15Insert_GruposId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
         }
         if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV14Insert_FamiliasId)) ) )
         {
            A24FamiliasId = AV14Insert_FamiliasId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
         }
         // Only display mode disables the Enter button; every other mode enables it.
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
         // On insert with Gx_BScreen at 0, descriptions and group data are filled from the
         // database for the current keys before the user confirms.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (0==Gx_BScreen) )
         {
            // AV223Pgmname is set to a fixed program name and pushed to the client.
            AV223Pgmname = "TBienesServiciosI";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV223Pgmname", AV223Pgmname);
            /* Using cursor T00046 */
            pr_default.execute(4, new Object[] {A1CveFteMT, A46UnidadMedidaId});
            A47UnidadMedidaDescripcion = T00046_A47UnidadMedidaDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
            pr_default.close(4);
            /* Using cursor T00044 */
            pr_default.execute(2, new Object[] {A1CveFteMT, A24FamiliasId});
            A33FamiliasDescripcion = T00044_A33FamiliasDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A33FamiliasDescripcion", A33FamiliasDescripcion);
            pr_default.close(2);
            /* Using cursor T00045 */
            pr_default.execute(3, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
            A34GruposDescripcion = T00045_A34GruposDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A34GruposDescripcion", A34GruposDescripcion);
            A35GruposPermiteModificarPorArticulo = T00045_A35GruposPermiteModificarPorArticulo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A35GruposPermiteModificarPorArticulo", A35GruposPermiteModificarPorArticulo);
            A36GruposCuenta01 = T00045_A36GruposCuenta01[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A36GruposCuenta01", A36GruposCuenta01);
            A37GruposCuenta02 = T00045_A37GruposCuenta02[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A37GruposCuenta02", A37GruposCuenta02);
            A38GruposCuenta03 = T00045_A38GruposCuenta03[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A38GruposCuenta03", A38GruposCuenta03);
            A39GruposCuenta04 = T00045_A39GruposCuenta04[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A39GruposCuenta04", A39GruposCuenta04);
            A40GruposCuenta05 = T00045_A40GruposCuenta05[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A40GruposCuenta05", A40GruposCuenta05);
            pr_default.close(3);
            // The group flag A35GruposPermiteModificarPorArticulo controls the item's five account
            // fields. "N" disables each of them, and any other value, including blank, enables
            // them. The five blocks below repeat this test, one per account.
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
         }
      }

      /// <summary>
      /// Reads the record for the current A1CveFteMT and A30BienesServiciosId through cursor 5. If
      /// a row comes back, every column is copied into its A attribute and sent to the client.
      /// OnLoadActions043 runs whether or not a row was found.
      /// </summary>
      protected void Load043( )
      {
         /* Using cursor T00047 */
         pr_default.execute(5, new Object[] {A1CveFteMT, A30BienesServiciosId});
         // A status other than 101 counts as a found row. On status 101 no attribute is touched
         // and RcdFound3 is not cleared here, so it keeps whatever value it had before.
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound3 = 1;
            A31BienesServiciosDescripcion = T00047_A31BienesServiciosDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A31BienesServiciosDescripcion", A31BienesServiciosDescripcion);
            A32BienesServiciosDescripcionExtendida = T00047_A32BienesServiciosDescripcionExtendida[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A32BienesServiciosDescripcionExtendida", A32BienesServiciosDescripcionExtendida);
            // The row also carries joined family, group and unit descriptions and the group's
            // accounts, so no separate lookups like those in standaloneModal are needed.
            A33FamiliasDescripcion = T00047_A33FamiliasDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A33FamiliasDescripcion", A33FamiliasDescripcion);
            A34GruposDescripcion = T00047_A34GruposDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A34GruposDescripcion", A34GruposDescripcion);
            A35GruposPermiteModificarPorArticulo = T00047_A35GruposPermiteModificarPorArticulo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A35GruposPermiteModificarPorArticulo", A35GruposPermiteModificarPorArticulo);
            A36GruposCuenta01 = T00047_A36GruposCuenta01[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A36GruposCuenta01", A36GruposCuenta01);
            A37GruposCuenta02 = T00047_A37GruposCuenta02[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A37GruposCuenta02", A37GruposCuenta02);
            A38GruposCuenta03 = T00047_A38GruposCuenta03[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A38GruposCuenta03", A38GruposCuenta03);
            A39GruposCuenta04 = T00047_A39GruposCuenta04[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A39GruposCuenta04", A39GruposCuenta04);
            A40GruposCuenta05 = T00047_A40GruposCuenta05[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A40GruposCuenta05", A40GruposCuenta05);
            // The item's own five accounts are loaded separately from the group's default accounts
            // A36 to A40.
            A41BienesServiciosCuenta01 = T00047_A41BienesServiciosCuenta01[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A41BienesServiciosCuenta01", A41BienesServiciosCuenta01);
            A42BienesServiciosCuenta02 = T00047_A42BienesServiciosCuenta02[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A42BienesServiciosCuenta02", A42BienesServiciosCuenta02);
            A43BienesServiciosCuenta03 = T00047_A43BienesServiciosCuenta03[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A43BienesServiciosCuenta03", A43BienesServiciosCuenta03);
            A44BienesServiciosCuenta04 = T00047_A44BienesServiciosCuenta04[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A44BienesServiciosCuenta04", A44BienesServiciosCuenta04);
            A45BienesServiciosCuenta05 = T00047_A45BienesServiciosCuenta05[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A45BienesServiciosCuenta05", A45BienesServiciosCuenta05);
            A47UnidadMedidaDescripcion = T00047_A47UnidadMedidaDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
            A48BienesServiciosPrecio = T00047_A48BienesServiciosPrecio[0];
            // The price is sent as text with 14 digits and 2 decimals, left-trimmed; for example,
            // 1234.5 becomes "1234.50".
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A48BienesServiciosPrecio", StringUtil.LTrim( StringUtil.Str( A48BienesServiciosPrecio, 14, 2)));
            A49BienesServiciosPrecioFijo = T00047_A49BienesServiciosPrecioFijo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A49BienesServiciosPrecioFijo", A49BienesServiciosPrecioFijo);
            A50BienesServiciosAsignarDescuento = T00047_A50BienesServiciosAsignarDescuento[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A50BienesServiciosAsignarDescuento", A50BienesServiciosAsignarDescuento);
            // The foreign keys are loaded last and overwrite any values set earlier from the
            // Insert_ variables.
            A24FamiliasId = T00047_A24FamiliasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
            A25GruposId = T00047_A25GruposId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
            A46UnidadMedidaId = T00047_A46UnidadMedidaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46UnidadMedidaId", A46UnidadMedidaId);
            // ZM043 is called with -39 only when a row was found, after all attributes hold the
            // loaded values.
            ZM043( -39) ;
         }
         // The cursor is closed on both paths, before the load actions run.
         pr_default.close(5);
         OnLoadActions043( ) ;
      }
   }

}
