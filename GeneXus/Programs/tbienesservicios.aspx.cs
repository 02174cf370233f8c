/*
 * Reads, validates and steps through records identified by the pair A1CveFteMT and
 * A30BienesServiciosId, using numbered cursors on pr_default and copying each column read into a
 * field that is then pushed to the Ajax response. GetKey033 only tests whether a key exists,
 * getEqualNoModal uses that test to pick "INS" or "UPD" and then calls getByPrimaryKey, which
 * loads the row's own columns and calls Load033 under a temporary "DSP" mode to fill the joined
 * family, group and unit values. CheckExtendedTable033 validates the three references and two S/N
 * flags, and gxLoad_4, gxLoad_5 and gxLoad_6 answer single reference lookups with a JavaScript
 * array literal. move_next and move_previous walk the composite key order. RcdFound3, the AnyError
 * flags and the A-prefixed fields are shared by all of these, and each method closes the cursor it
 * opened before returning.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tbienesservicios : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Executes cursor 5 with the composite key and, when a row comes back, copies both the
      /// record's own columns and the joined family, group and unit columns into fields. When no
      /// row matches, RcdFound3 and every field are left as they were. OnLoadActions033 runs in
      /// both cases.
      /// </summary>
      protected  void Load033( )
      {
         /* Using cursor T00037 */
         pr_default.execute(5, new Object[] {A1CveFteMT, A30BienesServiciosId});
         // A status of 101 is treated as no row; any other status means the row was read, and
         // every value is taken from index 0 of its result buffer.
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound3 = 1;
            A31BienesServiciosDescripcion = T00037_A31BienesServiciosDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A31BienesServiciosDescripcion", A31BienesServiciosDescripcion);
            A32BienesServiciosDescripcionExtendida = T00037_A32BienesServiciosDescripcionExtendida[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32BienesServiciosDescripcionExtendida", A32BienesServiciosDescripcionExtendida);
            A33FamiliasDescripcion = T00037_A33FamiliasDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A33FamiliasDescripcion", A33FamiliasDescripcion);
            A34GruposDescripcion = T00037_A34GruposDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34GruposDescripcion", A34GruposDescripcion);
            A35GruposPermiteModificarPorArticulo = T00037_A35GruposPermiteModificarPorArticulo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35GruposPermiteModificarPorArticulo", A35GruposPermiteModificarPorArticulo);
            A36GruposCuenta01 = T00037_A36GruposCuenta01[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36GruposCuenta01", A36GruposCuenta01);
            A37GruposCuenta02 = T00037_A37GruposCuenta02[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37GruposCuenta02", A37GruposCuenta02);
            A38GruposCuenta03 = T00037_A38GruposCuenta03[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38GruposCuenta03", A38GruposCuenta03);
            A39GruposCuenta04 = T00037_A39GruposCuenta04[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39GruposCuenta04", A39GruposCuenta04);
            A40GruposCuenta05 = T00037_A40GruposCuenta05[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40GruposCuenta05", A40GruposCuenta05);
            A41BienesServiciosCuenta01 = T00037_A41BienesServiciosCuenta01[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41BienesServiciosCuenta01", A41BienesServiciosCuenta01);
            A42BienesServiciosCuenta02 = T00037_A42BienesServiciosCuenta02[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42BienesServiciosCuenta02", A42BienesServiciosCuenta02);
            A43BienesServiciosCuenta03 = T00037_A43BienesServiciosCuenta03[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43BienesServiciosCuenta03", A43BienesServiciosCuenta03);
            A44BienesServiciosCuenta04 = T00037_A44BienesServiciosCuenta04[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A44BienesServiciosCuenta04", A44BienesServiciosCuenta04);
            A45BienesServiciosCuenta05 = T00037_A45BienesServiciosCuenta05[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45BienesServiciosCuenta05", A45BienesServiciosCuenta05);
            A47UnidadMedidaDescripcion = T00037_A47UnidadMedidaDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
            A48BienesServiciosPrecio = T00037_A48BienesServiciosPrecio[0];
            // The price is sent as text rather than as a number: Str formats it to width 14 with 2
            // decimals and LTrim drops the leading padding, so 12.5 goes out as 12.50.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48BienesServiciosPrecio", StringUtil.LTrim( StringUtil.Str( A48BienesServiciosPrecio, 14, 2)));
            A49BienesServiciosPrecioFijo = T00037_A49BienesServiciosPrecioFijo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49BienesServiciosPrecioFijo", A49BienesServiciosPrecioFijo);
            A50BienesServiciosAsignarDescuento = T00037_A50BienesServiciosAsignarDescuento[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A50BienesServiciosAsignarDescuento", A50BienesServiciosAsignarDescuento);
            A24FamiliasId = T00037_A24FamiliasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24FamiliasId", A24FamiliasId);
            A25GruposId = T00037_A25GruposId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25GruposId", A25GruposId);
            A46UnidadMedidaId = T00037_A46UnidadMedidaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A46UnidadMedidaId", A46UnidadMedidaId);
            ZM033( -3) ;
         }
         // The cursor is closed on both paths before OnLoadActions033, so nothing after this point
         // can read cursor 5's buffers as a live result.
         pr_default.close(5);
         OnLoadActions033( ) ;
      }

      /// <summary>
      /// Empty hook, reached at the end of every Load033 call whether or not a row was found.
      /// </summary>
      protected  void OnLoadActions033( )
      {
      }

      /// <summary>
      /// Sets Gx_BScreen to 1 and runs standaloneModal, then checks the family, the group and the
      /// unit of measure references in turn, then the two S/N flags. Each failed reference adds a
      /// ForeignKeyNotFound message tied to CVEFTEMT, sets AnyError and moves focus to the CveFteMT
      /// control. The per-reference flags are set here but never cleared, so one failure blocks
      /// later copies. For example, a missing family sets AnyError1 and AnyError24, and then
      /// neither the group values nor the unit description are copied, even if those rows exist.
      /// </summary>
      protected  void CheckExtendedTable033( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T00034 */
         pr_default.execute(2, new Object[] {A1CveFteMT, A24FamiliasId});
         // The family row is looked up by A1CveFteMT together with A24FamiliasId, so the same
         // family id can fail under a different CveFteMT.
         if ( (pr_default.getStatus(2) == 101) )
         {
            AnyError1 = 1;
            AnyError24 = 1;
            GX_msglist.addItem("No existe 'Familia'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Descriptions are copied only when this chain's flags are still zero; otherwise the
         // fields keep their previous values.
         if ( ( AnyError1 == 0 ) && ( AnyError24 == 0 ) )
         {
            A33FamiliasDescripcion = T00034_A33FamiliasDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A33FamiliasDescripcion", A33FamiliasDescripcion);
         }
         pr_default.close(2);
         /* Using cursor T00035 */
         pr_default.execute(3, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
         // A missing group also raises AnyError1 and AnyError24, which then suppresses the unit
         // description copy below through AnyError1.
         if ( (pr_default.getStatus(3) == 101) )
         {
            AnyError1 = 1;
            AnyError24 = 1;
            AnyError25 = 1;
            GX_msglist.addItem("No existe 'Grupo'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // All three flags must be zero. This means a family failure from the check above also
         // blocks these seven group values.
         if ( ( AnyError1 == 0 ) && ( AnyError24 == 0 ) && ( AnyError25 == 0 ) )
         {
            A34GruposDescripcion = T00035_A34GruposDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34GruposDescripcion", A34GruposDescripcion);
            A35GruposPermiteModificarPorArticulo = T00035_A35GruposPermiteModificarPorArticulo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35GruposPermiteModificarPorArticulo", A35GruposPermiteModificarPorArticulo);
            A36GruposCuenta01 = T00035_A36GruposCuenta01[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36GruposCuenta01", A36GruposCuenta01);
            A37GruposCuenta02 = T00035_A37GruposCuenta02[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37GruposCuenta02", A37GruposCuenta02);
            A38GruposCuenta03 = T00035_A38GruposCuenta03[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38GruposCuenta03", A38GruposCuenta03);
            A39GruposCuenta04 = T00035_A39GruposCuenta04[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39GruposCuenta04", A39GruposCuenta04);
            A40GruposCuenta05 = T00035_A40GruposCuenta05[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40GruposCuenta05", A40GruposCuenta05);
         }
         pr_default.close(3);
         /* Using cursor T00036 */
         pr_default.execute(4, new Object[] {A1CveFteMT, A46UnidadMedidaId});
         // The unit lookup uses A1CveFteMT plus A46UnidadMedidaId and shares AnyError1 with the
         // family and group chains.
         if ( (pr_default.getStatus(4) == 101) )
         {
            AnyError1 = 1;
            AnyError46 = 1;
            GX_msglist.addItem("No existe 'Unidad de medida'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( AnyError1 == 0 ) && ( AnyError46 == 0 ) )
         {
            A47UnidadMedidaDescripcion = T00036_A47UnidadMedidaDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
         }
         pr_default.close(4);
         // Only the exact values "S" or "N" pass. Any other value adds an OutOfRange message with
         // no control name and sets AnyError, but does not move focus.
         if ( ! ( ( StringUtil.StrCmp(A49BienesServiciosPrecioFijo, "S") == 0 ) || ( StringUtil.StrCmp(A49BienesServiciosPrecioFijo, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Permite modificar precio fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Same S/N rule as the previous check, applied to A50BienesServiciosAsignarDescuento.
         if ( ! ( ( StringUtil.StrCmp(A50BienesServiciosAsignarDescuento, "S") == 0 ) || ( StringUtil.StrCmp(A50BienesServiciosAsignarDescuento, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Permite asignar descuentos al bien o servicio fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes cursors 2, 3 and 4, the same three that CheckExtendedTable033 executes.
      /// </summary>
      protected  void CloseExtendedTableCursors033( )
      {
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
      }

      /// <summary>
      /// Empty; nothing is enabled or disabled here.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a single family lookup by writing a JavaScript array literal to the response
      /// instead of rendering a page. When found with description X, the output is new Array( new
      /// Array("X")). When not found, ",101" is added before the last parenthesis. In that case the
      /// description sent is whatever the field already held, because the copy is skipped once the
      /// flags are set.
      /// </summary>
      protected void gxLoad_4( String A1CveFteMT ,
                               String A24FamiliasId )
      {
         /* Using cursor T00038 */
         pr_default.execute(6, new Object[] {A1CveFteMT, A24FamiliasId});
         if ( (pr_default.getStatus(6) == 101) )
         {
            AnyError1 = 1;
            AnyError24 = 1;
            GX_msglist.addItem("No existe 'Familia'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Depends on AnyError1 and AnyError24, which are not reset here, so a flag set earlier in
         // the same request also stops the copy.
         if ( ( AnyError1 == 0 ) && ( AnyError24 == 0 ) )
         {
            A33FamiliasDescripcion = T00038_A33FamiliasDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A33FamiliasDescripcion", A33FamiliasDescripcion);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // The value is right-trimmed and passed through EncodeJSConstant before being quoted, so
         // it can sit inside a double-quoted JavaScript string.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A33FamiliasDescripcion))+"\"");
         context.GX_webresponse.AddString(")");
         // Status is read again after writing the values. Cursor 6 is still open at this point, so
         // the result matches the check above.
         if ( (pr_default.getStatus(6) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(6);
      }

      /// <summary>
      /// Same lookup-and-respond shape as gxLoad_4, but for a group keyed by three values, and it
      /// returns seven values instead of one.
      /// </summary>
      protected void gxLoad_5( String A1CveFteMT ,
                               String A24FamiliasId ,
                               String A25GruposId )
      {
         /* Using cursor T00039 */
         pr_default.execute(7, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
         if ( (pr_default.getStatus(7) == 101) )
         {
            AnyError1 = 1;
            AnyError24 = 1;
            AnyError25 = 1;
            GX_msglist.addItem("No existe 'Grupo'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Needs AnyError1, AnyError24 and AnyError25 all zero, the same condition
         // CheckExtendedTable033 uses for the group values.
         if ( ( AnyError1 == 0 ) && ( AnyError24 == 0 ) && ( AnyError25 == 0 ) )
         {
            A34GruposDescripcion = T00039_A34GruposDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34GruposDescripcion", A34GruposDescripcion);
            A35GruposPermiteModificarPorArticulo = T00039_A35GruposPermiteModificarPorArticulo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35GruposPermiteModificarPorArticulo", A35GruposPermiteModificarPorArticulo);
            A36GruposCuenta01 = T00039_A36GruposCuenta01[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36GruposCuenta01", A36GruposCuenta01);
            A37GruposCuenta02 = T00039_A37GruposCuenta02[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37GruposCuenta02", A37GruposCuenta02);
            A38GruposCuenta03 = T00039_A38GruposCuenta03[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38GruposCuenta03", A38GruposCuenta03);
            A39GruposCuenta04 = T00039_A39GruposCuenta04[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39GruposCuenta04", A39GruposCuenta04);
            A40GruposCuenta05 = T00039_A40GruposCuenta05[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40GruposCuenta05", A40GruposCuenta05);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // The inner array lists, in this fixed order, the group description, the
         // GruposPermiteModificarPorArticulo flag and accounts 01 to 05. Each value is
         // right-trimmed and escaped, and the values are comma-separated.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A34GruposDescripcion))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A35GruposPermiteModificarPorArticulo))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A36GruposCuenta01))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A37GruposCuenta02))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A38GruposCuenta03))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A39GruposCuenta04))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A40GruposCuenta05))+"\"");
         context.GX_webresponse.AddString(")");
         // The trailing 101 element is added only when the group row was missing; it sits after
         // the inner array, as in gxLoad_4.
         if ( (pr_default.getStatus(7) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(7);
      }

      /// <summary>
      /// Unit-of-measure counterpart of gxLoad_4, returning one description and the same optional
      /// 101 marker.
      /// </summary>
      protected void gxLoad_6( String A1CveFteMT ,
                               String A46UnidadMedidaId )
      {
         /* Using cursor T000310 */
         pr_default.execute(8, new Object[] {A1CveFteMT, A46UnidadMedidaId});
         if ( (pr_default.getStatus(8) == 101) )
         {
            AnyError1 = 1;
            AnyError46 = 1;
            GX_msglist.addItem("No existe 'Unidad de medida'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Uses AnyError1 as well as AnyError46, so an earlier family or group failure in the same
         // request also stops this copy.
         if ( ( AnyError1 == 0 ) && ( AnyError46 == 0 ) )
         {
            A47UnidadMedidaDescripcion = T000310_A47UnidadMedidaDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A47UnidadMedidaDescripcion))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(8) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(8);
      }

      /// <summary>
      /// Existence test only: sets RcdFound3 to 1 or 0 from cursor 9 and changes no other field.
      /// </summary>
      protected  void GetKey033( )
      {
         /* Using cursor T000311 */
         pr_default.execute(9, new Object[] {A1CveFteMT, A30BienesServiciosId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound3 = 1;
         }
         else
         {
            RcdFound3 = 0;
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Reads cursor 1 by the composite key. On a hit, it copies the row's own columns but not the
      /// joined descriptions, which are filled in by Load033. On a miss, it sets RcdFound3 to 0 and
      /// calls InitializeNonKey033, leaving the typed key in place. On both paths, Gx_mode is saved
      /// in sMode3, switched to "DSP" while standaloneModal (and Load033 on a hit) run, and then
      /// restored.
      /// </summary>
      protected  void getByPrimaryKey( )
      {
         /* Using cursor T00033 */
         pr_default.execute(1, new Object[] {A1CveFteMT, A30BienesServiciosId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM033 is called with 3 before the fields are overwritten, while Load033 calls it
            // with -3 after its copy.
            ZM033( 3) ;
            RcdFound3 = 1;
            A30BienesServiciosId = T00033_A30BienesServiciosId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30BienesServiciosId", A30BienesServiciosId);
            A31BienesServiciosDescripcion = T00033_A31BienesServiciosDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A31BienesServiciosDescripcion", A31BienesServiciosDescripcion);
            A32BienesServiciosDescripcionExtendida = T00033_A32BienesServiciosDescripcionExtendida[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32BienesServiciosDescripcionExtendida", A32BienesServiciosDescripcionExtendida);
            A41BienesServiciosCuenta01 = T00033_A41BienesServiciosCuenta01[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41BienesServiciosCuenta01", A41BienesServiciosCuenta01);
            A42BienesServiciosCuenta02 = T00033_A42BienesServiciosCuenta02[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42BienesServiciosCuenta02", A42BienesServiciosCuenta02);
            A43BienesServiciosCuenta03 = T00033_A43BienesServiciosCuenta03[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43BienesServiciosCuenta03", A43BienesServiciosCuenta03);
            A44BienesServiciosCuenta04 = T00033_A44BienesServiciosCuenta04[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A44BienesServiciosCuenta04", A44BienesServiciosCuenta04);
            A45BienesServiciosCuenta05 = T00033_A45BienesServiciosCuenta05[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45BienesServiciosCuenta05", A45BienesServiciosCuenta05);
            A48BienesServiciosPrecio = T00033_A48BienesServiciosPrecio[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48BienesServiciosPrecio", StringUtil.LTrim( StringUtil.Str( A48BienesServiciosPrecio, 14, 2)));
            A49BienesServiciosPrecioFijo = T00033_A49BienesServiciosPrecioFijo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49BienesServiciosPrecioFijo", A49BienesServiciosPrecioFijo);
            A50BienesServiciosAsignarDescuento = T00033_A50BienesServiciosAsignarDescuento[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A50BienesServiciosAsignarDescuento", A50BienesServiciosAsignarDescuento);
            A1CveFteMT = T00033_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            A24FamiliasId = T00033_A24FamiliasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24FamiliasId", A24FamiliasId);
            A25GruposId = T00033_A25GruposId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25GruposId", A25GruposId);
            A46UnidadMedidaId = T00033_A46UnidadMedidaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A46UnidadMedidaId", A46UnidadMedidaId);
            // The Z fields keep the key exactly as it was loaded, separate from the A fields,
            // which can later be edited.
            Z1CveFteMT = A1CveFteMT;
            Z30BienesServiciosId = A30BienesServiciosId;
            // The mode must be restored afterwards. Otherwise the "INS" or "UPD" that
            // getEqualNoModal just chose would be lost, and the client would stay in "DSP".
            sMode3 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            // Load033 runs cursor 5 on the same key to pick up the family, group and unit values
            // that cursor 1 does not return.
            Load033( ) ;
            Gx_mode = sMode3;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound3 = 0;
            InitializeNonKey033( ) ;
            sMode3 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode3;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Chooses the mode from existence and then loads. For a key not in the table, GetKey033
      /// gives 0, the mode becomes "INS", and getByPrimaryKey clears the non-key fields and
      /// restores "INS". For an existing key, the mode becomes "UPD" and the fields are loaded.
      /// </summary>
      protected  void getEqualNoModal( )
      {
         GetKey033( ) ;
         if ( RcdFound3 == 0 )
         {
            Gx_mode = "INS";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the next key in composite order. The loop skips rows that sort strictly before
      /// the current key, and the check after it accepts the row it stops on only if that row sorts
      /// strictly after. If the cursor stops on the current key itself, RcdFound3 stays 0 and the
      /// key is unchanged. Example: at key ("A","02") with rows ("A","01"),("A","02"), the loop
      /// skips ("A","01"), stops on the equal row, and no move happens.
      /// </summary>
      protected  void move_next( )
      {
         RcdFound3 = 0;
         /* Using cursor T000312 */
         pr_default.execute(10, new Object[] {A1CveFteMT, A30BienesServiciosId});
         if ( (pr_default.getStatus(10) != 101) )
         {
            // Compares first by A1CveFteMT and then by A30BienesServiciosId. Because && binds
            // tighter than ||, the second key only matters when the first ones are equal.
            while ( (pr_default.getStatus(10) != 101) && ( ( StringUtil.StrCmp(T000312_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000312_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000312_A30BienesServiciosId[0], A30BienesServiciosId) < 0 ) ) )
            {
               pr_default.readNext(10);
            }
            // Accepts the row only if it sorts strictly after the current key, and then copies the
            // new key into both fields and sends it to the client.
            if ( (pr_default.getStatus(10) != 101) && ( ( StringUtil.StrCmp(T000312_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000312_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000312_A30BienesServiciosId[0], A30BienesServiciosId) > 0 ) ) )
            {
               A1CveFteMT = T000312_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               A30BienesServiciosId = T000312_A30BienesServiciosId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30BienesServiciosId", A30BienesServiciosId);
               RcdFound3 = 1;
            }
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Mirror of move_next over cursor 11. It skips rows that sort after the current key and
      /// accepts the stopping row only if it sorts strictly before; otherwise RcdFound3 stays 0.
      /// </summary>
      protected  void move_previous( )
      {
         RcdFound3 = 0;
         /* Using cursor T000313 */
         pr_default.execute(11, new Object[] {A1CveFteMT, A30BienesServiciosId});
         if ( (pr_default.getStatus(11) != 101) )
         {
            while ( (pr_default.getStatus(11) != 101) && ( ( StringUtil.StrCmp(T000313_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000313_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000313_A30BienesServiciosId[0], A30BienesServiciosId) > 0 ) ) )
            {
               pr_default.readNext(11);
            }
            // As in move_next, only the two key fields are updated here.
            if ( (pr_default.getStatus(11) != 101) && ( ( StringUtil.StrCmp(T000313_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000313_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( StringUtil.StrCmp(T000313_A30BienesServiciosId[0], A30BienesServiciosId) < 0 ) ) )
            {
               A1CveFteMT = T000313_A1CveFteMT[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
               A30BienesServiciosId = T000313_A30BienesServiciosId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30BienesServiciosId", A30BienesServiciosId);
               RcdFound3 = 1;
            }
         }
         pr_default.close(11);
      }

   }
}
