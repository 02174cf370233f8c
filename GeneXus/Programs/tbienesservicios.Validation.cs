/*
 * Handles per-field AJAX validation and teardown for a web form that edits a goods-and-services
 * record. Each Valid_ method copies the posted field values into the A-prefixed members and does
 * its work: the three foreign-key validators look up a related row through a cursor, while
 * Valid_Bienesserviciosid reloads the screen for the key. Each then blanks derived descriptions if
 * AnyError is set and writes an ordered JSON array of values plus the message list as the
 * response. The isValidOutput list, the AnyError flags and pr_default are shared across these
 * methods. cleanup releases cursors and, for the main program only, connections.
 */
using GeneXus;
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public partial class tbienesservicios : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Flushes buffered output before closing cursors, then closes database connections only when
      /// IsMain is set, so a call that is not the main program leaves its caller's connections
      /// open.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursor slots by index; 16, 17 and 18 are the ones the Valid_ methods below execute,
      /// and 10, 11 and 20 are closed here as well.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(20);
         pr_default.close(11);
         pr_default.close(10);
         pr_default.close(16);
         pr_default.close(17);
         pr_default.close(18);
      }

      /// <summary>
      /// Validates the record key: it copies every posted field into the matching A member, runs
      /// AfterKeyLoadScreen, Draw and dynload_actions, then answers with a positional JSON array
      /// that the client must read by index.
      /// </summary>
      public void Valid_Bienesserviciosid( GXCombobox cmbGX_Parm1 ,
                                           string GX_Parm2 ,
                                           string GX_Parm3 ,
                                           string GX_Parm4 ,
                                           string GX_Parm5 ,
                                           string GX_Parm6 ,
                                           string GX_Parm7 ,
                                           string GX_Parm8 ,
                                           string GX_Parm9 ,
                                           string GX_Parm10 ,
                                           decimal GX_Parm11 ,
                                           GXCombobox cmbGX_Parm12 ,
                                           GXCombobox cmbGX_Parm13 ,
                                           string GX_Parm14 ,
                                           string GX_Parm15 ,
                                           string GX_Parm16 )
      {
         cmbGruposPermiteModificarPorArticulo = cmbGX_Parm1;
         // The attribute takes its value from the posted combo rather than a string parameter, and
         // the next line writes it back so combo and attribute hold the same value.
         A35GruposPermiteModificarPorArticulo = cmbGruposPermiteModificarPorArticulo.CurrentValue;
         cmbGruposPermiteModificarPorArticulo.CurrentValue = A35GruposPermiteModificarPorArticulo;
         A1CveFteMT = GX_Parm2;
         A30BienesServiciosId = GX_Parm3;
         A31BienesServiciosDescripcion = GX_Parm4;
         A32BienesServiciosDescripcionExtendida = GX_Parm5;
         A41BienesServiciosCuenta01 = GX_Parm6;
         A42BienesServiciosCuenta02 = GX_Parm7;
         A43BienesServiciosCuenta03 = GX_Parm8;
         A44BienesServiciosCuenta04 = GX_Parm9;
         A45BienesServiciosCuenta05 = GX_Parm10;
         A48BienesServiciosPrecio = GX_Parm11;
         cmbBienesServiciosPrecioFijo = cmbGX_Parm12;
         A49BienesServiciosPrecioFijo = cmbBienesServiciosPrecioFijo.CurrentValue;
         cmbBienesServiciosPrecioFijo.CurrentValue = A49BienesServiciosPrecioFijo;
         cmbBienesServiciosAsignarDescuento = cmbGX_Parm13;
         A50BienesServiciosAsignarDescuento = cmbBienesServiciosAsignarDescuento.CurrentValue;
         cmbBienesServiciosAsignarDescuento.CurrentValue = A50BienesServiciosAsignarDescuento;
         A24FamiliasId = GX_Parm14;
         A25GruposId = GX_Parm15;
         A46UnidadMedidaId = GX_Parm16;
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         dynload_actions( ) ;
         // When any error was flagged during the reload, the descriptions and group fields looked
         // up from related tables are blanked, so the response carries empty values instead of
         // stale ones; the group combo is reset to match.
         if ( AnyError == 1 )
         {
            A33FamiliasDescripcion = "";
            A34GruposDescripcion = "";
            A35GruposPermiteModificarPorArticulo = "";
            cmbGruposPermiteModificarPorArticulo.CurrentValue = A35GruposPermiteModificarPorArticulo;
            A36GruposCuenta01 = "";
            A37GruposCuenta02 = "";
            A38GruposCuenta03 = "";
            A39GruposCuenta04 = "";
            A40GruposCuenta05 = "";
            A47UnidadMedidaDescripcion = "";
         }
         // Output order is fixed and has 55 entries: 25 current values, Gx_mode, 24 Z values, four
         // button-enabled flags, then the message list; adding, removing or reordering an entry
         // shifts every later index the client reads.
         isValidOutput.Add(StringUtil.RTrim( A31BienesServiciosDescripcion));
         isValidOutput.Add(A32BienesServiciosDescripcionExtendida);
         isValidOutput.Add(StringUtil.RTrim( A24FamiliasId));
         isValidOutput.Add(StringUtil.RTrim( A25GruposId));
         isValidOutput.Add(StringUtil.RTrim( A41BienesServiciosCuenta01));
         isValidOutput.Add(StringUtil.RTrim( A42BienesServiciosCuenta02));
         isValidOutput.Add(StringUtil.RTrim( A43BienesServiciosCuenta03));
         isValidOutput.Add(StringUtil.RTrim( A44BienesServiciosCuenta04));
         isValidOutput.Add(StringUtil.RTrim( A45BienesServiciosCuenta05));
         isValidOutput.Add(StringUtil.RTrim( A46UnidadMedidaId));
         // The price is formatted to length 14 with two decimals and a dot separator, then
         // left-trimmed, so a price of 1234.5 is sent as "1234.50" without leading padding.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A48BienesServiciosPrecio, 14, 2, ".", "")));
         // The combo object itself is added to the output, not a string, so its CurrentValue is
         // set from the attribute just before it is serialized; the same is done for the other two
         // combos below.
         cmbBienesServiciosPrecioFijo.CurrentValue = A49BienesServiciosPrecioFijo;
         isValidOutput.Add(cmbBienesServiciosPrecioFijo);
         cmbBienesServiciosAsignarDescuento.CurrentValue = A50BienesServiciosAsignarDescuento;
         isValidOutput.Add(cmbBienesServiciosAsignarDescuento);
         isValidOutput.Add(StringUtil.RTrim( A33FamiliasDescripcion));
         isValidOutput.Add(StringUtil.RTrim( A34GruposDescripcion));
         cmbGruposPermiteModificarPorArticulo.CurrentValue = A35GruposPermiteModificarPorArticulo;
         isValidOutput.Add(cmbGruposPermiteModificarPorArticulo);
         isValidOutput.Add(StringUtil.RTrim( A36GruposCuenta01));
         isValidOutput.Add(StringUtil.RTrim( A37GruposCuenta02));
         isValidOutput.Add(StringUtil.RTrim( A38GruposCuenta03));
         isValidOutput.Add(StringUtil.RTrim( A39GruposCuenta04));
         isValidOutput.Add(StringUtil.RTrim( A40GruposCuenta05));
         isValidOutput.Add(StringUtil.RTrim( A47UnidadMedidaDescripcion));
         // The mode and the Z-prefixed values follow the current values; this method does not
         // assign the Z members, so they carry whatever the screen reload left in them.
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         isValidOutput.Add(StringUtil.RTrim( Z1CveFteMT));
         isValidOutput.Add(StringUtil.RTrim( Z30BienesServiciosId));
         isValidOutput.Add(StringUtil.RTrim( Z31BienesServiciosDescripcion));
         isValidOutput.Add(Z32BienesServiciosDescripcionExtendida);
         isValidOutput.Add(StringUtil.RTrim( Z24FamiliasId));
         isValidOutput.Add(StringUtil.RTrim( Z25GruposId));
         isValidOutput.Add(StringUtil.RTrim( Z41BienesServiciosCuenta01));
         isValidOutput.Add(StringUtil.RTrim( Z42BienesServiciosCuenta02));
         isValidOutput.Add(StringUtil.RTrim( Z43BienesServiciosCuenta03));
         isValidOutput.Add(StringUtil.RTrim( Z44BienesServiciosCuenta04));
         isValidOutput.Add(StringUtil.RTrim( Z45BienesServiciosCuenta05));
         isValidOutput.Add(StringUtil.RTrim( Z46UnidadMedidaId));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z48BienesServiciosPrecio, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z49BienesServiciosPrecioFijo));
         isValidOutput.Add(StringUtil.RTrim( Z50BienesServiciosAsignarDescuento));
         isValidOutput.Add(StringUtil.RTrim( Z33FamiliasDescripcion));
         isValidOutput.Add(StringUtil.RTrim( Z34GruposDescripcion));
         isValidOutput.Add(StringUtil.RTrim( Z35GruposPermiteModificarPorArticulo));
         isValidOutput.Add(StringUtil.RTrim( Z36GruposCuenta01));
         isValidOutput.Add(StringUtil.RTrim( Z37GruposCuenta02));
         isValidOutput.Add(StringUtil.RTrim( Z38GruposCuenta03));
         isValidOutput.Add(StringUtil.RTrim( Z39GruposCuenta04));
         isValidOutput.Add(StringUtil.RTrim( Z40GruposCuenta05));
         isValidOutput.Add(StringUtil.RTrim( Z47UnidadMedidaDescripcion));
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_delete_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         // The whole list becomes the response body as a JSON array, and the content type is set
         // to application/json.
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json");
      }

      /// <summary>
      /// Validates the family reference: it looks the family up by CveFteMT and FamiliasId through
      /// cursor 16 and returns its description plus the message list.
      /// </summary>
      public void Valid_Familiasid( string GX_Parm1 ,
                                    string GX_Parm2 ,
                                    string GX_Parm3 )
      {
         A1CveFteMT = GX_Parm1;
         A24FamiliasId = GX_Parm2;
         A33FamiliasDescripcion = GX_Parm3;
         /* Using cursor T000318 */
         pr_default.execute(16, new Object[] {A1CveFteMT, A24FamiliasId});
         // Status 101 is treated as no matching row, as the message added shows; the error is
         // attached to CVEFTEMT and focus goes to the CveFteMT control.
         if ( (pr_default.getStatus(16) == 101) )
         {
            AnyError1 = 1;
            AnyError24 = 1;
            GX_msglist.addItem("No existe 'Familia'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         // The description is taken from the first row of the cursor buffer only when neither
         // AnyError1 nor AnyError24 is set.
         if ( (0==AnyError1) && (0==AnyError24) )
         {
            A33FamiliasDescripcion = T000318_A33FamiliasDescripcion[0];
         }
         // The cursor is closed before dynload_actions runs, so slot 16 is not left open while the
         // response is built.
         pr_default.close(16);
         dynload_actions( ) ;
         // Any error, including one raised by dynload_actions, blanks the description and
         // overrides the value posted in GX_Parm3.
         if ( AnyError == 1 )
         {
            A33FamiliasDescripcion = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A33FamiliasDescripcion));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json");
      }

      /// <summary>
      /// Validates the group reference against cursor 17 using the three-part key CveFteMT,
      /// FamiliasId and GruposId; on success it fills the description, the modify-per-article combo
      /// and the five group accounts from the first row.
      /// </summary>
      public void Valid_Gruposid( string GX_Parm1 ,
                                  string GX_Parm2 ,
                                  string GX_Parm3 ,
                                  string GX_Parm4 ,
                                  GXCombobox cmbGX_Parm5 ,
                                  string GX_Parm6 ,
                                  string GX_Parm7 ,
                                  string GX_Parm8 ,
                                  string GX_Parm9 ,
                                  string GX_Parm10 )
      {
         A1CveFteMT = GX_Parm1;
         A24FamiliasId = GX_Parm2;
         A25GruposId = GX_Parm3;
         A34GruposDescripcion = GX_Parm4;
         cmbGruposPermiteModificarPorArticulo = cmbGX_Parm5;
         A35GruposPermiteModificarPorArticulo = cmbGruposPermiteModificarPorArticulo.CurrentValue;
         cmbGruposPermiteModificarPorArticulo.CurrentValue = A35GruposPermiteModificarPorArticulo;
         A36GruposCuenta01 = GX_Parm6;
         A37GruposCuenta02 = GX_Parm7;
         A38GruposCuenta03 = GX_Parm8;
         A39GruposCuenta04 = GX_Parm9;
         A40GruposCuenta05 = GX_Parm10;
         /* Using cursor T000319 */
         pr_default.execute(17, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
         // A missing group sets three error flags, one for each part of the key, and the copy
         // below runs only when all three are zero.
         if ( (pr_default.getStatus(17) == 101) )
         {
            AnyError1 = 1;
            AnyError24 = 1;
            AnyError25 = 1;
            GX_msglist.addItem("No existe 'Grupo'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         if ( (0==AnyError1) && (0==AnyError24) && (0==AnyError25) )
         {
            A34GruposDescripcion = T000319_A34GruposDescripcion[0];
            A35GruposPermiteModificarPorArticulo = T000319_A35GruposPermiteModificarPorArticulo[0];
            // The combo is updated right after its attribute, because the combo object, not the
            // string, is what gets serialized.
            cmbGruposPermiteModificarPorArticulo.CurrentValue = A35GruposPermiteModificarPorArticulo;
            A36GruposCuenta01 = T000319_A36GruposCuenta01[0];
            A37GruposCuenta02 = T000319_A37GruposCuenta02[0];
            A38GruposCuenta03 = T000319_A38GruposCuenta03[0];
            A39GruposCuenta04 = T000319_A39GruposCuenta04[0];
            A40GruposCuenta05 = T000319_A40GruposCuenta05[0];
         }
         pr_default.close(17);
         dynload_actions( ) ;
         // On error all seven group-derived values are blanked, including the combo, so none of
         // the posted values is echoed back.
         if ( AnyError == 1 )
         {
            A34GruposDescripcion = "";
            A35GruposPermiteModificarPorArticulo = "";
            cmbGruposPermiteModificarPorArticulo.CurrentValue = A35GruposPermiteModificarPorArticulo;
            A36GruposCuenta01 = "";
            A37GruposCuenta02 = "";
            A38GruposCuenta03 = "";
            A39GruposCuenta04 = "";
            A40GruposCuenta05 = "";
         }
         // Answers with eight entries in this order: description, combo, accounts 01 to 05, and
         // the message list.
         isValidOutput.Add(StringUtil.RTrim( A34GruposDescripcion));
         isValidOutput.Add(cmbGruposPermiteModificarPorArticulo);
         isValidOutput.Add(StringUtil.RTrim( A36GruposCuenta01));
         isValidOutput.Add(StringUtil.RTrim( A37GruposCuenta02));
         isValidOutput.Add(StringUtil.RTrim( A38GruposCuenta03));
         isValidOutput.Add(StringUtil.RTrim( A39GruposCuenta04));
         isValidOutput.Add(StringUtil.RTrim( A40GruposCuenta05));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json");
      }

      /// <summary>
      /// Validates the unit-of-measure reference by looking it up through cursor 18 on CveFteMT and
      /// UnidadMedidaId, returning its description plus the message list.
      /// </summary>
      public void Valid_Unidadmedidaid( string GX_Parm1 ,
                                        string GX_Parm2 ,
                                        string GX_Parm3 )
      {
         A1CveFteMT = GX_Parm1;
         A46UnidadMedidaId = GX_Parm2;
         A47UnidadMedidaDescripcion = GX_Parm3;
         /* Using cursor T000320 */
         pr_default.execute(18, new Object[] {A1CveFteMT, A46UnidadMedidaId});
         // When no row is found, the error is flagged on AnyError1 and AnyError46, attached to
         // CVEFTEMT, and focus is sent to the CveFteMT control rather than the unit field.
         if ( (pr_default.getStatus(18) == 101) )
         {
            AnyError1 = 1;
            AnyError46 = 1;
            GX_msglist.addItem("No existe 'Unidad de medida'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         if ( (0==AnyError1) && (0==AnyError46) )
         {
            A47UnidadMedidaDescripcion = T000320_A47UnidadMedidaDescripcion[0];
         }
         // The cursor is closed before dynload_actions, matching the other validators.
         pr_default.close(18);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A47UnidadMedidaDescripcion = "";
         }
         // Answers with two entries: the description, blank after any error, and the message list.
         isValidOutput.Add(StringUtil.RTrim( A47UnidadMedidaDescripcion));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json");
      }
   }

}
