/*
 * Reads, checks and derives one tax line of an invoice detail row, keyed by CveFteMT, FacturasId,
 * FacturaDetalleId and FacturaDetalleImpuestoId, for a web transaction page. getEqualNoModal tests
 * whether the key exists, picks INS or UPD mode, then calls getByPrimaryKey, which reads the row,
 * snapshots it into the Z fields through ZM0A8 and, under a temporary DSP mode, sets the buttons
 * and runs Load0A8. Load0A8 and CheckExtendedTable0A8 both end by deriving the subtotal and total
 * from quantity, price, discount and rate. The A fields hold current values, the Z fields the
 * snapshot, and RcdFound8, Gx_mode and the AnyError flags are shared between the methods. Each
 * method opens its pr_default cursor by number and closes it before returning; status 101 is
 * treated as no row.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using GeneXus.Programs;
using System.Web.UI;
namespace GeneXus.Programs
{
   public partial class tfacturadetalleimpuesto : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the Z snapshot according to GX_JID. With 4 or 0 it copies the stored non-key
      /// columns, taking them from the T000A3 buffers when not inserting, so a row must already
      /// have been fetched by cursor 1, and from the current A values when inserting. With -4 it
      /// copies every field from the A values, including keys and the looked-up tax and detail
      /// columns. Load0A8 calls it with -4 after refreshing those A values.
      /// </summary>
      protected void ZM0A8( short GX_JID )
      {
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
         {
            // The index [0] reads the first row of the buffer, the one getByPrimaryKey has just
            // fetched.
            if ( ! IsIns( ) )
            {
               Z104FacturaDetalleImpuestoTasa = T000A3_A104FacturaDetalleImpuestoTasa[0];
               Z113FacturaDetalleImpuestoTipo = T000A3_A113FacturaDetalleImpuestoTipo[0];
               Z106FacturaDetalleImpuestoCantidad = T000A3_A106FacturaDetalleImpuestoCantidad[0];
               Z107FacturaDetalleImpuestoPrecioBien = T000A3_A107FacturaDetalleImpuestoPrecioBien[0];
               Z108FacturaDetalleImpuestoDescuento = T000A3_A108FacturaDetalleImpuestoDescuento[0];
               Z26ImpuestosId = T000A3_A26ImpuestosId[0];
            }
            else
            {
               Z104FacturaDetalleImpuestoTasa = A104FacturaDetalleImpuestoTasa;
               Z113FacturaDetalleImpuestoTipo = A113FacturaDetalleImpuestoTipo;
               Z106FacturaDetalleImpuestoCantidad = A106FacturaDetalleImpuestoCantidad;
               Z107FacturaDetalleImpuestoPrecioBien = A107FacturaDetalleImpuestoPrecioBien;
               Z108FacturaDetalleImpuestoDescuento = A108FacturaDetalleImpuestoDescuento;
               Z26ImpuestosId = A26ImpuestosId;
            }
         }
         if ( GX_JID == -4 )
         {
            Z111FacturaDetalleImpuestoId = A111FacturaDetalleImpuestoId;
            Z104FacturaDetalleImpuestoTasa = A104FacturaDetalleImpuestoTasa;
            Z113FacturaDetalleImpuestoTipo = A113FacturaDetalleImpuestoTipo;
            Z106FacturaDetalleImpuestoCantidad = A106FacturaDetalleImpuestoCantidad;
            Z107FacturaDetalleImpuestoPrecioBien = A107FacturaDetalleImpuestoPrecioBien;
            Z108FacturaDetalleImpuestoDescuento = A108FacturaDetalleImpuestoDescuento;
            Z1CveFteMT = A1CveFteMT;
            Z93FacturasId = A93FacturasId;
            Z94FacturaDetalleId = A94FacturaDetalleId;
            Z26ImpuestosId = A26ImpuestosId;
            Z97FacturaDetalleBienServicioPrecio = A97FacturaDetalleBienServicioPrecio;
            Z98FacturaDetalleCantidad = A98FacturaDetalleCantidad;
            Z29ImpuestosTasa = A29ImpuestosTasa;
            Z28ImpuestosPefijos = A28ImpuestosPefijos;
            Z112ImpuestosTipo = A112ImpuestosTipo;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>
      /// Sets the buttons from the mode. Get and Delete are disabled in INS and enabled otherwise.
      /// Enter and Check are disabled in DSP and enabled otherwise. Each flag is stored as 0 or 1
      /// and sent to the page as text, so 1 becomes "1". getByPrimaryKey calls this while the mode
      /// is DSP, so in that call Enter and Check come out disabled.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  )
         {
            bttBtn_get_Enabled = 0;
            AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_get_Enabled = 1;
            AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
         }
         if ( IsIns( )  )
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_delete_Enabled = 1;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
         if ( IsDsp( )  )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         if ( IsDsp( )  )
         {
            bttBtn_check_Enabled = 0;
            AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_check_Enabled = 1;
            AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Cursor 4 reads the stored row together with the tax and invoice detail columns for the
      /// full four-part key. Each value is published with AssignAttri in the width and decimals of
      /// its field, and then the Z snapshot is refreshed with -4.
      /// </summary>
      protected void Load0A8( )
      {
         /* Using cursor T000A6 */
         pr_default.execute(4, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A111FacturaDetalleImpuestoId});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound8 = 1;
            A29ImpuestosTasa = T000A6_A29ImpuestosTasa[0];
            AssignAttri("", false, "A29ImpuestosTasa", StringUtil.LTrimStr( A29ImpuestosTasa, 8, 2));
            A28ImpuestosPefijos = T000A6_A28ImpuestosPefijos[0];
            AssignAttri("", false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
            A112ImpuestosTipo = T000A6_A112ImpuestosTipo[0];
            AssignAttri("", false, "A112ImpuestosTipo", A112ImpuestosTipo);
            A97FacturaDetalleBienServicioPrecio = T000A6_A97FacturaDetalleBienServicioPrecio[0];
            AssignAttri("", false, "A97FacturaDetalleBienServicioPrecio", StringUtil.LTrimStr( A97FacturaDetalleBienServicioPrecio, 14, 2));
            A98FacturaDetalleCantidad = T000A6_A98FacturaDetalleCantidad[0];
            AssignAttri("", false, "A98FacturaDetalleCantidad", StringUtil.LTrimStr( A98FacturaDetalleCantidad, 14, 2));
            A104FacturaDetalleImpuestoTasa = T000A6_A104FacturaDetalleImpuestoTasa[0];
            AssignAttri("", false, "A104FacturaDetalleImpuestoTasa", StringUtil.LTrimStr( A104FacturaDetalleImpuestoTasa, 8, 2));
            A113FacturaDetalleImpuestoTipo = T000A6_A113FacturaDetalleImpuestoTipo[0];
            AssignAttri("", false, "A113FacturaDetalleImpuestoTipo", A113FacturaDetalleImpuestoTipo);
            A106FacturaDetalleImpuestoCantidad = T000A6_A106FacturaDetalleImpuestoCantidad[0];
            AssignAttri("", false, "A106FacturaDetalleImpuestoCantidad", StringUtil.LTrimStr( A106FacturaDetalleImpuestoCantidad, 14, 2));
            A107FacturaDetalleImpuestoPrecioBien = T000A6_A107FacturaDetalleImpuestoPrecioBien[0];
            AssignAttri("", false, "A107FacturaDetalleImpuestoPrecioBien", StringUtil.LTrimStr( A107FacturaDetalleImpuestoPrecioBien, 14, 2));
            A108FacturaDetalleImpuestoDescuento = T000A6_A108FacturaDetalleImpuestoDescuento[0];
            AssignAttri("", false, "A108FacturaDetalleImpuestoDescuento", StringUtil.LTrimStr( A108FacturaDetalleImpuestoDescuento, 14, 2));
            A26ImpuestosId = T000A6_A26ImpuestosId[0];
            AssignAttri("", false, "A26ImpuestosId", StringUtil.LTrimStr( (decimal)(A26ImpuestosId), 6, 0));
            // Runs only on a hit, after all the A values above are set, so that the snapshot
            // matches what was loaded.
            ZM0A8( -4) ;
         }
         pr_default.close(4);
         // Runs on a miss as well, in which case the totals are derived from whatever the A fields
         // already hold.
         OnLoadActions0A8( ) ;
      }

      protected void OnLoadActions0A8( )
      {
         // The subtotal is quantity times unit price minus discount, and the total applies the
         // rate as a percentage. For example, 3 × 100.00 − 20.00 gives 280.00, and a rate of 16.00
         // gives 16.00 × 280.00 / 100 = 44.80. A discount larger than quantity times price yields
         // a negative subtotal, which is not clamped.
         A105FacturaDetalleImpuestoSubTotal = (decimal)(A106FacturaDetalleImpuestoCantidad*A107FacturaDetalleImpuestoPrecioBien-A108FacturaDetalleImpuestoDescuento);
         AssignAttri("", false, "A105FacturaDetalleImpuestoSubTotal", StringUtil.LTrimStr( A105FacturaDetalleImpuestoSubTotal, 14, 2));
         A103FacturaDetalleImpuestoTotal = (decimal)(A104FacturaDetalleImpuestoTasa*A105FacturaDetalleImpuestoSubTotal/ (decimal)(100));
         AssignAttri("", false, "A103FacturaDetalleImpuestoTotal", StringUtil.LTrimStr( A103FacturaDetalleImpuestoTotal, 14, 2));
      }

      /// <summary>
      /// Validates the row before it is stored. Cursor 3 must find the tax for CveFteMT and
      /// ImpuestosId, cursor 2 must find the invoice detail, and Tipo must be R or T. Each failure
      /// adds a message, sets AnyError and moves focus to CveFteMT. Checking continues after a
      /// failure, so every error is reported.
      /// </summary>
      protected void CheckExtendedTable0A8( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T000A5 */
         pr_default.execute(3, new Object[] {A1CveFteMT, A26ImpuestosId});
         if ( (pr_default.getStatus(3) == 101) )
         {
            AnyError1 = 1;
            AnyError26 = 1;
            GX_msglist.addItem("No existe 'Impuesto'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // AnyError1 is shared by both lookups. Once it is set, the detail columns below are also
         // left unchanged, even if cursor 2 finds its row.
         if ( ( AnyError1 == 0 ) && ( AnyError26 == 0 ) )
         {
            A29ImpuestosTasa = T000A5_A29ImpuestosTasa[0];
            AssignAttri("", false, "A29ImpuestosTasa", StringUtil.LTrimStr( A29ImpuestosTasa, 8, 2));
            A28ImpuestosPefijos = T000A5_A28ImpuestosPefijos[0];
            AssignAttri("", false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
            A112ImpuestosTipo = T000A5_A112ImpuestosTipo[0];
            AssignAttri("", false, "A112ImpuestosTipo", A112ImpuestosTipo);
         }
         pr_default.close(3);
         /* Using cursor T000A4 */
         pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            AnyError1 = 1;
            AnyError93 = 1;
            AnyError94 = 1;
            GX_msglist.addItem("No existe 'Detalle de factura'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( AnyError1 == 0 ) && ( AnyError93 == 0 ) && ( AnyError94 == 0 ) )
         {
            A97FacturaDetalleBienServicioPrecio = T000A4_A97FacturaDetalleBienServicioPrecio[0];
            AssignAttri("", false, "A97FacturaDetalleBienServicioPrecio", StringUtil.LTrimStr( A97FacturaDetalleBienServicioPrecio, 14, 2));
            A98FacturaDetalleCantidad = T000A4_A98FacturaDetalleCantidad[0];
            AssignAttri("", false, "A98FacturaDetalleCantidad", StringUtil.LTrimStr( A98FacturaDetalleCantidad, 14, 2));
         }
         pr_default.close(2);
         // The comparison is against the exact one-letter codes, so any other value, including an
         // empty one, is out of range. The subtotal and total are still derived afterwards.
         if ( ! ( ( StringUtil.StrCmp(A113FacturaDetalleImpuestoTipo, "R") == 0 ) || ( StringUtil.StrCmp(A113FacturaDetalleImpuestoTipo, "T") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Factura Detalle Impuesto Tipo fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Same formula as OnLoadActions0A8, recomputed here so the derived values follow the
         // edited quantity, price, discount and rate.
         A105FacturaDetalleImpuestoSubTotal = (decimal)(A106FacturaDetalleImpuestoCantidad*A107FacturaDetalleImpuestoPrecioBien-A108FacturaDetalleImpuestoDescuento);
         AssignAttri("", false, "A105FacturaDetalleImpuestoSubTotal", StringUtil.LTrimStr( A105FacturaDetalleImpuestoSubTotal, 14, 2));
         A103FacturaDetalleImpuestoTotal = (decimal)(A104FacturaDetalleImpuestoTasa*A105FacturaDetalleImpuestoSubTotal/ (decimal)(100));
         AssignAttri("", false, "A103FacturaDetalleImpuestoTotal", StringUtil.LTrimStr( A103FacturaDetalleImpuestoTotal, 14, 2));
      }

      /// <summary>
      /// Closes cursors 3 and 2, the two used by CheckExtendedTable0A8, which also closes them
      /// itself.
      /// </summary>
      protected void CloseExtendedTableCursors0A8( )
      {
         pr_default.close(3);
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a lookup of the tax by CveFteMT and ImpuestosId by writing a JavaScript array
      /// literal to the response. The literal holds the rate, the prefix and the type. On a miss
      /// the same array is written from the current A values, followed by ",101" so the caller can
      /// tell that nothing was found.
      /// </summary>
      protected void gxLoad_6( string A1CveFteMT ,
                               int A26ImpuestosId )
      {
         /* Using cursor T000A7 */
         pr_default.execute(5, new Object[] {A1CveFteMT, A26ImpuestosId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            AnyError1 = 1;
            AnyError26 = 1;
            GX_msglist.addItem("No existe 'Impuesto'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( AnyError1 == 0 ) && ( AnyError26 == 0 ) )
         {
            A29ImpuestosTasa = T000A7_A29ImpuestosTasa[0];
            AssignAttri("", false, "A29ImpuestosTasa", StringUtil.LTrimStr( A29ImpuestosTasa, 8, 2));
            A28ImpuestosPefijos = T000A7_A28ImpuestosPefijos[0];
            AssignAttri("", false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
            A112ImpuestosTipo = T000A7_A112ImpuestosTipo[0];
            AssignAttri("", false, "A112ImpuestosTipo", A112ImpuestosTipo);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // NToC formats the rate with two decimals and a point separator, and LTrim drops the
         // leading padding, so 16 is sent as "16.00". Strings are right-trimmed and escaped with
         // EncodeJSConstant before being quoted.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A29ImpuestosTasa, 8, 2, ".", "")))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A28ImpuestosPefijos))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A112ImpuestosTipo))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(5) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(5);
      }

      /// <summary>
      /// Same pattern as gxLoad_6 for the invoice detail found by CveFteMT, FacturasId and
      /// FacturaDetalleId. It returns the unit price and the quantity as two-decimal strings, with
      /// ",101" appended when cursor 6 finds no row.
      /// </summary>
      protected void gxLoad_5( string A1CveFteMT ,
                               int A93FacturasId ,
                               int A94FacturaDetalleId )
      {
         /* Using cursor T000A8 */
         pr_default.execute(6, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
         if ( (pr_default.getStatus(6) == 101) )
         {
            AnyError1 = 1;
            AnyError93 = 1;
            AnyError94 = 1;
            GX_msglist.addItem("No existe 'Detalle de factura'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( AnyError1 == 0 ) && ( AnyError93 == 0 ) && ( AnyError94 == 0 ) )
         {
            A97FacturaDetalleBienServicioPrecio = T000A8_A97FacturaDetalleBienServicioPrecio[0];
            AssignAttri("", false, "A97FacturaDetalleBienServicioPrecio", StringUtil.LTrimStr( A97FacturaDetalleBienServicioPrecio, 14, 2));
            A98FacturaDetalleCantidad = T000A8_A98FacturaDetalleCantidad[0];
            AssignAttri("", false, "A98FacturaDetalleCantidad", StringUtil.LTrimStr( A98FacturaDetalleCantidad, 14, 2));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A97FacturaDetalleBienServicioPrecio, 14, 2, ".", "")))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A98FacturaDetalleCantidad, 14, 2, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(6) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(6);
      }

      /// <summary>
      /// Only tests whether the full key exists, using cursor 7. It sets RcdFound8 to 1 or 0 and
      /// copies no columns.
      /// </summary>
      protected void GetKey0A8( )
      {
         /* Using cursor T000A9 */
         pr_default.execute(7, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A111FacturaDetalleImpuestoId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound8 = 1;
         }
         else
         {
            RcdFound8 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Reads the row by the full key with cursor 1. On a hit, ZM0A8(4) runs before the A fields
      /// are overwritten, while the T000A3 buffers hold the fetched row. The key Z fields are then
      /// aligned with the stored key, and the page is loaded in display mode.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000A3 */
         pr_default.execute(1, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A111FacturaDetalleImpuestoId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0A8( 4) ;
            RcdFound8 = 1;
            A111FacturaDetalleImpuestoId = T000A3_A111FacturaDetalleImpuestoId[0];
            AssignAttri("", false, "A111FacturaDetalleImpuestoId", StringUtil.LTrimStr( (decimal)(A111FacturaDetalleImpuestoId), 6, 0));
            A104FacturaDetalleImpuestoTasa = T000A3_A104FacturaDetalleImpuestoTasa[0];
            AssignAttri("", false, "A104FacturaDetalleImpuestoTasa", StringUtil.LTrimStr( A104FacturaDetalleImpuestoTasa, 8, 2));
            A113FacturaDetalleImpuestoTipo = T000A3_A113FacturaDetalleImpuestoTipo[0];
            AssignAttri("", false, "A113FacturaDetalleImpuestoTipo", A113FacturaDetalleImpuestoTipo);
            A106FacturaDetalleImpuestoCantidad = T000A3_A106FacturaDetalleImpuestoCantidad[0];
            AssignAttri("", false, "A106FacturaDetalleImpuestoCantidad", StringUtil.LTrimStr( A106FacturaDetalleImpuestoCantidad, 14, 2));
            A107FacturaDetalleImpuestoPrecioBien = T000A3_A107FacturaDetalleImpuestoPrecioBien[0];
            AssignAttri("", false, "A107FacturaDetalleImpuestoPrecioBien", StringUtil.LTrimStr( A107FacturaDetalleImpuestoPrecioBien, 14, 2));
            A108FacturaDetalleImpuestoDescuento = T000A3_A108FacturaDetalleImpuestoDescuento[0];
            AssignAttri("", false, "A108FacturaDetalleImpuestoDescuento", StringUtil.LTrimStr( A108FacturaDetalleImpuestoDescuento, 14, 2));
            A1CveFteMT = T000A3_A1CveFteMT[0];
            AssignAttri("", false, "A1CveFteMT", A1CveFteMT);
            A93FacturasId = T000A3_A93FacturasId[0];
            AssignAttri("", false, "A93FacturasId", StringUtil.LTrimStr( (decimal)(A93FacturasId), 6, 0));
            A94FacturaDetalleId = T000A3_A94FacturaDetalleId[0];
            AssignAttri("", false, "A94FacturaDetalleId", StringUtil.LTrimStr( (decimal)(A94FacturaDetalleId), 6, 0));
            A26ImpuestosId = T000A3_A26ImpuestosId[0];
            AssignAttri("", false, "A26ImpuestosId", StringUtil.LTrimStr( (decimal)(A26ImpuestosId), 6, 0));
            // ZM0A8(4) does not copy the key fields, so they are set here to give a complete
            // snapshot of the fetched row.
            Z1CveFteMT = A1CveFteMT;
            Z93FacturasId = A93FacturasId;
            Z94FacturaDetalleId = A94FacturaDetalleId;
            Z111FacturaDetalleImpuestoId = A111FacturaDetalleImpuestoId;
            // The mode is saved and DSP forced so that standaloneModal and Load0A8 see display
            // mode. It is then restored, so the caller's INS or UPD survives.
            sMode8 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load0A8( ) ;
            Gx_mode = sMode8;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss, InitializeNonKey0A8 replaces loading. The same save, switch and restore
            // of the mode follows so the button states are still applied.
            RcdFound8 = 0;
            InitializeNonKey0A8( ) ;
            sMode8 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode8;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Closed only after both branches, because ZM0A8 and the copies read the cursor's
         // buffers.
         pr_default.close(1);
      }

      /// <summary>
      /// Decides the mode before the full read. For example, a key with no stored row gives
      /// RcdFound8 = 0 and INS mode. getByPrimaryKey then finds nothing either, clears the non-key
      /// fields, and the page is ready for a new row.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0A8( ) ;
         if ( RcdFound8 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Must follow the mode choice, because getByPrimaryKey restores whatever Gx_mode holds
         // when it is called.
         getByPrimaryKey( ) ;
      }
   }
}
