/*
 * Puts every field touched here into a known starting state for the tbienesservicios page. Text
 * fields become empty strings, and each per-cursor column buffer becomes a one-element array. It
 * then builds the data-store provider that ties those buffers to the cursors of
 * tbienesservicios__default. The provider receives one group of buffers per cursor, in cursor
 * order, so the row buffers allocated in this method are the storage the provider fills when it
 * fetches data.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GxWebStd;

namespace GeneXus.Programs {
	public partial class tbienesservicios : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Sets strings to "" rather than leaving them null, so later code can concatenate, compare
      /// or render them without null checks. The last step creates pr_default, so any cursor work
      /// through the provider depends on this method having run first.
      /// </summary>
      public override void initialize( )
      {
         // These buffers back the SQL command text and the first web parameter plus a backup copy
         // of it, which stays empty until request handling assigns them.
         sPrefix = "" ;
         scmdbuf = "" ;
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         // A-prefixed fields hold the current attribute values shown and edited on the form;
         // clearing them means a fresh instance starts with a blank record.
         A1CveFteMT = "" ;
         A24FamiliasId = "" ;
         A25GruposId = "" ;
         A46UnidadMedidaId = "" ;
         A35GruposPermiteModificarPorArticulo = "" ;
         A49BienesServiciosPrecioFijo = "" ;
         A50BienesServiciosAsignarDescuento = "" ;
         // PreviousTooltip and PreviousCaption start empty so that any first comparison against a
         // new tooltip or caption sees a change.
         PreviousTooltip = "" ;
         PreviousCaption = "" ;
         // The web form object is created here once; code that writes to Form relies on this
         // instance existing.
         Form = new GXWebForm();
         // The focus control name and the style and tag buffers below are rendering scratch space,
         // rebuilt as each control is drawn.
         GX_FocusControl = "" ;
         sStyleString = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         // Each Jsonclick string holds the client-side click script for a button or label; empty
         // means nothing is wired until rendering assigns one.
         bttBtn_first_Jsonclick = "" ;
         bttBtn_previous_Jsonclick = "" ;
         bttBtn_next_Jsonclick = "" ;
         bttBtn_last_Jsonclick = "" ;
         bttBtn_select_Jsonclick = "" ;
         bttBtn_enter_Jsonclick = "" ;
         bttBtn_check_Jsonclick = "" ;
         bttBtn_cancel_Jsonclick = "" ;
         bttBtn_delete_Jsonclick = "" ;
         bttBtn_help_Jsonclick = "" ;
         lblTextblock1_Jsonclick = "" ;
         lblTextblock2_Jsonclick = "" ;
         // The item key, description and account fields are interleaved with their label click
         // buffers, following the order of the controls on the form.
         A30BienesServiciosId = "" ;
         bttBtn_get_Jsonclick = "" ;
         lblTextblock3_Jsonclick = "" ;
         A31BienesServiciosDescripcion = "" ;
         lblTextblock4_Jsonclick = "" ;
         A32BienesServiciosDescripcionExtendida = "" ;
         lblTextblock5_Jsonclick = "" ;
         lblTextblock6_Jsonclick = "" ;
         A33FamiliasDescripcion = "" ;
         lblTextblock7_Jsonclick = "" ;
         lblTextblock8_Jsonclick = "" ;
         A34GruposDescripcion = "" ;
         lblTextblock9_Jsonclick = "" ;
         lblTextblock10_Jsonclick = "" ;
         A36GruposCuenta01 = "" ;
         lblTextblock11_Jsonclick = "" ;
         A37GruposCuenta02 = "" ;
         lblTextblock12_Jsonclick = "" ;
         A38GruposCuenta03 = "" ;
         lblTextblock13_Jsonclick = "" ;
         A39GruposCuenta04 = "" ;
         lblTextblock14_Jsonclick = "" ;
         A40GruposCuenta05 = "" ;
         lblTextblock15_Jsonclick = "" ;
         A41BienesServiciosCuenta01 = "" ;
         lblTextblock16_Jsonclick = "" ;
         A42BienesServiciosCuenta02 = "" ;
         lblTextblock17_Jsonclick = "" ;
         A43BienesServiciosCuenta03 = "" ;
         lblTextblock18_Jsonclick = "" ;
         A44BienesServiciosCuenta04 = "" ;
         lblTextblock19_Jsonclick = "" ;
         A45BienesServiciosCuenta05 = "" ;
         lblTextblock20_Jsonclick = "" ;
         lblTextblock21_Jsonclick = "" ;
         A47UnidadMedidaDescripcion = "" ;
         lblTextblock22_Jsonclick = "" ;
         lblTextblock23_Jsonclick = "" ;
         lblTextblock24_Jsonclick = "" ;
         // Z-prefixed fields mirror the A-prefixed attributes, so both sets are cleared together
         // and start equal for a new record.
         Z1CveFteMT = "" ;
         Z30BienesServiciosId = "" ;
         Z31BienesServiciosDescripcion = "" ;
         Z41BienesServiciosCuenta01 = "" ;
         Z42BienesServiciosCuenta02 = "" ;
         Z43BienesServiciosCuenta03 = "" ;
         Z44BienesServiciosCuenta04 = "" ;
         Z45BienesServiciosCuenta05 = "" ;
         Z49BienesServiciosPrecioFijo = "" ;
         Z50BienesServiciosAsignarDescuento = "" ;
         Z24FamiliasId = "" ;
         Z25GruposId = "" ;
         Z46UnidadMedidaId = "" ;
         // With Gx_mode empty, no transaction mode is selected until request handling sets one.
         Gx_mode = "" ;
         // Event name, grid id, row id and event type are filled while an incoming event is
         // parsed; starting empty means no event is pending.
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         Z32BienesServiciosDescripcionExtendida = "" ;
         Z33FamiliasDescripcion = "" ;
         Z34GruposDescripcion = "" ;
         Z35GruposPermiteModificarPorArticulo = "" ;
         Z36GruposCuenta01 = "" ;
         Z37GruposCuenta02 = "" ;
         Z38GruposCuenta03 = "" ;
         Z39GruposCuenta04 = "" ;
         Z40GruposCuenta05 = "" ;
         Z47UnidadMedidaDescripcion = "" ;
         // One-element arrays act as single-row fetch buffers: the provider writes the current
         // row's column value into index 0. String buffers start as {""} so reading index 0 before
         // any fetch gives an empty string.
         T00037_A30BienesServiciosId = new String[] {""} ;
         T00037_A31BienesServiciosDescripcion = new String[] {""} ;
         T00037_A32BienesServiciosDescripcionExtendida = new String[] {""} ;
         T00037_A33FamiliasDescripcion = new String[] {""} ;
         T00037_A34GruposDescripcion = new String[] {""} ;
         T00037_A35GruposPermiteModificarPorArticulo = new String[] {""} ;
         T00037_A36GruposCuenta01 = new String[] {""} ;
         T00037_A37GruposCuenta02 = new String[] {""} ;
         T00037_A38GruposCuenta03 = new String[] {""} ;
         T00037_A39GruposCuenta04 = new String[] {""} ;
         T00037_A40GruposCuenta05 = new String[] {""} ;
         T00037_A41BienesServiciosCuenta01 = new String[] {""} ;
         T00037_A42BienesServiciosCuenta02 = new String[] {""} ;
         T00037_A43BienesServiciosCuenta03 = new String[] {""} ;
         T00037_A44BienesServiciosCuenta04 = new String[] {""} ;
         T00037_A45BienesServiciosCuenta05 = new String[] {""} ;
         T00037_A47UnidadMedidaDescripcion = new String[] {""} ;
         // A new decimal[1] starts holding 0m, so the price reads as zero until a row is fetched.
         T00037_A48BienesServiciosPrecio = new decimal[1] ;
         T00037_A49BienesServiciosPrecioFijo = new String[] {""} ;
         T00037_A50BienesServiciosAsignarDescuento = new String[] {""} ;
         T00037_A1CveFteMT = new String[] {""} ;
         T00037_A24FamiliasId = new String[] {""} ;
         T00037_A25GruposId = new String[] {""} ;
         T00037_A46UnidadMedidaId = new String[] {""} ;
         // T00034 to T00036 read a single family description, the group description with its
         // modify flag and five accounts, and a unit description. T00038 to T000310 repeat the
         // same column shapes.
         T00034_A33FamiliasDescripcion = new String[] {""} ;
         T00035_A34GruposDescripcion = new String[] {""} ;
         T00035_A35GruposPermiteModificarPorArticulo = new String[] {""} ;
         T00035_A36GruposCuenta01 = new String[] {""} ;
         T00035_A37GruposCuenta02 = new String[] {""} ;
         T00035_A38GruposCuenta03 = new String[] {""} ;
         T00035_A39GruposCuenta04 = new String[] {""} ;
         T00035_A40GruposCuenta05 = new String[] {""} ;
         T00036_A47UnidadMedidaDescripcion = new String[] {""} ;
         T00038_A33FamiliasDescripcion = new String[] {""} ;
         T00039_A34GruposDescripcion = new String[] {""} ;
         T00039_A35GruposPermiteModificarPorArticulo = new String[] {""} ;
         T00039_A36GruposCuenta01 = new String[] {""} ;
         T00039_A37GruposCuenta02 = new String[] {""} ;
         T00039_A38GruposCuenta03 = new String[] {""} ;
         T00039_A39GruposCuenta04 = new String[] {""} ;
         T00039_A40GruposCuenta05 = new String[] {""} ;
         T000310_A47UnidadMedidaDescripcion = new String[] {""} ;
         // T000311 fetches only the two key columns, CveFteMT and BienesServiciosId, which is
         // enough to check for or locate a record.
         T000311_A1CveFteMT = new String[] {""} ;
         T000311_A30BienesServiciosId = new String[] {""} ;
         // T00033 carries the item's own fifteen columns without the family, group or unit
         // descriptions. T00032 and T000314 have the same layout.
         T00033_A30BienesServiciosId = new String[] {""} ;
         T00033_A31BienesServiciosDescripcion = new String[] {""} ;
         T00033_A32BienesServiciosDescripcionExtendida = new String[] {""} ;
         T00033_A41BienesServiciosCuenta01 = new String[] {""} ;
         T00033_A42BienesServiciosCuenta02 = new String[] {""} ;
         T00033_A43BienesServiciosCuenta03 = new String[] {""} ;
         T00033_A44BienesServiciosCuenta04 = new String[] {""} ;
         T00033_A45BienesServiciosCuenta05 = new String[] {""} ;
         T00033_A48BienesServiciosPrecio = new decimal[1] ;
         T00033_A49BienesServiciosPrecioFijo = new String[] {""} ;
         T00033_A50BienesServiciosAsignarDescuento = new String[] {""} ;
         T00033_A1CveFteMT = new String[] {""} ;
         T00033_A24FamiliasId = new String[] {""} ;
         T00033_A25GruposId = new String[] {""} ;
         T00033_A46UnidadMedidaId = new String[] {""} ;
         // sMode3 holds a copy of the mode so it can be restored after an operation changes
         // Gx_mode.
         sMode3 = "" ;
         // T000312 and T000313 again fetch just the key pair, each for its own cursor.
         T000312_A1CveFteMT = new String[] {""} ;
         T000312_A30BienesServiciosId = new String[] {""} ;
         T000313_A1CveFteMT = new String[] {""} ;
         T000313_A30BienesServiciosId = new String[] {""} ;
         T000314_A30BienesServiciosId = new String[] {""} ;
         T000314_A31BienesServiciosDescripcion = new String[] {""} ;
         T000314_A32BienesServiciosDescripcionExtendida = new String[] {""} ;
         T000314_A41BienesServiciosCuenta01 = new String[] {""} ;
         T000314_A42BienesServiciosCuenta02 = new String[] {""} ;
         T000314_A43BienesServiciosCuenta03 = new String[] {""} ;
         T000314_A44BienesServiciosCuenta04 = new String[] {""} ;
         T000314_A45BienesServiciosCuenta05 = new String[] {""} ;
         T000314_A48BienesServiciosPrecio = new decimal[1] ;
         T000314_A49BienesServiciosPrecioFijo = new String[] {""} ;
         T000314_A50BienesServiciosAsignarDescuento = new String[] {""} ;
         T000314_A1CveFteMT = new String[] {""} ;
         T000314_A24FamiliasId = new String[] {""} ;
         T000314_A25GruposId = new String[] {""} ;
         T000314_A46UnidadMedidaId = new String[] {""} ;
         // T000318 to T000320 repeat the description lookups with the same column shapes as T00034
         // to T00036.
         T000318_A33FamiliasDescripcion = new String[] {""} ;
         T000319_A34GruposDescripcion = new String[] {""} ;
         T000319_A35GruposPermiteModificarPorArticulo = new String[] {""} ;
         T000319_A36GruposCuenta01 = new String[] {""} ;
         T000319_A37GruposCuenta02 = new String[] {""} ;
         T000319_A38GruposCuenta03 = new String[] {""} ;
         T000319_A39GruposCuenta04 = new String[] {""} ;
         T000319_A40GruposCuenta05 = new String[] {""} ;
         T000320_A47UnidadMedidaDescripcion = new String[] {""} ;
         // T000321 returns CveFteMT together with two integer columns, FacturasId and
         // FacturaDetalleId; new int[1] makes both read as 0 before a fetch.
         T000321_A1CveFteMT = new String[] {""} ;
         T000321_A93FacturasId = new int[1] ;
         T000321_A94FacturaDetalleId = new int[1] ;
         // T000322 is another key-pair buffer, the last cursor registered with the provider.
         T000322_A1CveFteMT = new String[] {""} ;
         T000322_A30BienesServiciosId = new String[] {""} ;
         // sDynURL and FormProcess are request-level strings, empty until the page builds a URL or
         // records form processing.
         sDynURL = "" ;
         FormProcess = "" ;
         // GXt_char1 to GXt_char3 are temporary text holders reused by the class's own code.
         GXt_char1 = "" ;
         GXt_char2 = "" ;
         GXt_char3 = "" ;
         // isValidOutput collects values gathered during validation; it starts as an empty
         // collection, not null.
         isValidOutput = new GxUnknownObjectCollection();
         // Groups are positional: group index n is the cursor numbered T0003(n+2), so T00032 is
         // group 0, T000314 is group 12 and T000322 is group 20, making 21 groups in all. The
         // three empty groups at indexes 13 to 15 belong to cursors that return no columns. Inside
         // a group, the buffer order is the column order the provider fills, so reordering a group
         // without reordering its cursor would put values in the wrong fields. The T00037 group
         // has 24 buffers because it joins the item columns with the family, group and unit
         // description columns.
         pr_default = new DataStoreProvider(context, new tbienesservicios__default(),
            new Object[][] {
                new Object[] {
               T00032_A30BienesServiciosId, T00032_A31BienesServiciosDescripcion, T00032_A32BienesServiciosDescripcionExtendida, T00032_A41BienesServiciosCuenta01, T00032_A42BienesServiciosCuenta02, T00032_A43BienesServiciosCuenta03, T00032_A44BienesServiciosCuenta04, T00032_A45BienesServiciosCuenta05, T00032_A48BienesServiciosPrecio, T00032_A49BienesServiciosPrecioFijo,
               T00032_A50BienesServiciosAsignarDescuento, T00032_A1CveFteMT, T00032_A24FamiliasId, T00032_A25GruposId, T00032_A46UnidadMedidaId
               }
               , new Object[] {
               T00033_A30BienesServiciosId, T00033_A31BienesServiciosDescripcion, T00033_A32BienesServiciosDescripcionExtendida, T00033_A41BienesServiciosCuenta01, T00033_A42BienesServiciosCuenta02, T00033_A43BienesServiciosCuenta03, T00033_A44BienesServiciosCuenta04, T00033_A45BienesServiciosCuenta05, T00033_A48BienesServiciosPrecio, T00033_A49BienesServiciosPrecioFijo,
               T00033_A50BienesServiciosAsignarDescuento, T00033_A1CveFteMT, T00033_A24FamiliasId, T00033_A25GruposId, T00033_A46UnidadMedidaId
               }
               , new Object[] {
               T00034_A33FamiliasDescripcion
               }
               , new Object[] {
               T00035_A34GruposDescripcion, T00035_A35GruposPermiteModificarPorArticulo, T00035_A36GruposCuenta01, T00035_A37GruposCuenta02, T00035_A38GruposCuenta03, T00035_A39GruposCuenta04, T00035_A40GruposCuenta05
               }
               , new Object[] {
               T00036_A47UnidadMedidaDescripcion
               }
               , new Object[] {
               T00037_A30BienesServiciosId, T00037_A31BienesServiciosDescripcion, T00037_A32BienesServiciosDescripcionExtendida, T00037_A33FamiliasDescripcion, T00037_A34GruposDescripcion, T00037_A35GruposPermiteModificarPorArticulo, T00037_A36GruposCuenta01, T00037_A37GruposCuenta02, T00037_A38GruposCuenta03, T00037_A39GruposCuenta04,
               T00037_A40GruposCuenta05, T00037_A41BienesServiciosCuenta01, T00037_A42BienesServiciosCuenta02, T00037_A43BienesServiciosCuenta03, T00037_A44BienesServiciosCuenta04, T00037_A45BienesServiciosCuenta05, T00037_A47UnidadMedidaDescripcion, T00037_A48BienesServiciosPrecio, T00037_A49BienesServiciosPrecioFijo, T00037_A50BienesServiciosAsignarDescuento,
               T00037_A1CveFteMT, T00037_A24FamiliasId, T00037_A25GruposId, T00037_A46UnidadMedidaId
               }
               , new Object[] {
               T00038_A33FamiliasDescripcion
               }
               , new Object[] {
               T00039_A34GruposDescripcion, T00039_A35GruposPermiteModificarPorArticulo, T00039_A36GruposCuenta01, T00039_A37GruposCuenta02, T00039_A38GruposCuenta03, T00039_A39GruposCuenta04, T00039_A40GruposCuenta05
               }
               , new Object[] {
               T000310_A47UnidadMedidaDescripcion
               }
               , new Object[] {
               T000311_A1CveFteMT, T000311_A30BienesServiciosId
               }
               , new Object[] {
               T000312_A1CveFteMT, T000312_A30BienesServiciosId
               }
               , new Object[] {
               T000313_A1CveFteMT, T000313_A30BienesServiciosId
               }
               , new Object[] {
               T000314_A30BienesServiciosId, T000314_A31BienesServiciosDescripcion, T000314_A32BienesServiciosDescripcionExtendida, T000314_A41BienesServiciosCuenta01, T000314_A42BienesServiciosCuenta02, T000314_A43BienesServiciosCuenta03, T000314_A44BienesServiciosCuenta04, T000314_A45BienesServiciosCuenta05, T000314_A48BienesServiciosPrecio, T000314_A49BienesServiciosPrecioFijo,
               T000314_A50BienesServiciosAsignarDescuento, T000314_A1CveFteMT, T000314_A24FamiliasId, T000314_A25GruposId, T000314_A46UnidadMedidaId
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               , new Object[] {
               T000318_A33FamiliasDescripcion
               }
               , new Object[] {
               T000319_A34GruposDescripcion, T000319_A35GruposPermiteModificarPorArticulo, T000319_A36GruposCuenta01, T000319_A37GruposCuenta02, T000319_A38GruposCuenta03, T000319_A39GruposCuenta04, T000319_A40GruposCuenta05
               }
               , new Object[] {
               T000320_A47UnidadMedidaDescripcion
               }
               , new Object[] {
               T000321_A1CveFteMT, T000321_A93FacturasId, T000321_A94FacturaDetalleId
               }
               , new Object[] {
               T000322_A1CveFteMT, T000322_A30BienesServiciosId
               }
            }
         );
      }

	}
}
