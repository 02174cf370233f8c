/*
 * Prepares the transaction handler's fields before any request work by setting the listed strings
 * to empty text and giving each cursor column a fresh one-element array. It then builds the data
 * store provider and hands it, cursor by cursor, those same arrays as output buffers. Arrays are
 * reference types, so anything the provider stores in an array is read back through the field that
 * holds it. For that reason the arrays named in the provider's table must exist before the
 * provider is constructed. Re-allocating one of them later would leave the provider bound to the
 * old array.
 */
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public partial class tfacturadetalleimpuesto : GXHttpHandler, IRequiresSessionState {
		/// <summary>
		/// Overrides the base handler's hook. It sets each field it names to a starting value;
		/// fields it does not name keep their C# defaults, such as null for references and zero for
		/// numbers.
		/// </summary>
		public override void initialize( )
		{
			// Text fields start as empty strings rather than null, so code that reads them before
			// the first request assigns them gets empty text.
			sPrefix = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A1CveFteMT = "";
			A112ImpuestosTipo = "";
			A113FacturaDetalleImpuestoTipo = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Creates a new form object for each initialization, so form state from an earlier use
			// of the handler is not carried over.
			Form = new GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtn_first_Jsonclick = "";
			bttBtn_previous_Jsonclick = "";
			bttBtn_next_Jsonclick = "";
			bttBtn_last_Jsonclick = "";
			bttBtn_select_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_check_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			bttBtn_help_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			bttBtn_get_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			A28ImpuestosPefijos = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			lblTextblock14_Jsonclick = "";
			lblTextblock15_Jsonclick = "";
			lblTextblock16_Jsonclick = "";
			lblTextblock17_Jsonclick = "";
			Z1CveFteMT = "";
			Z113FacturaDetalleImpuestoTipo = "";
			// Gx_mode starts empty here; it is reset like every other text field in this method.
			Gx_mode = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			Z28ImpuestosPefijos = "";
			Z112ImpuestosTipo = "";
			// Each T000A6 array holds one element, which is one column value of the current row of
			// that cursor. Numeric arrays such as this one start at zero.
			T000A6_A111FacturaDetalleImpuestoId = new int[1] ;
			T000A6_A29ImpuestosTasa = new decimal[1] ;
			// String buffers are built with a single empty-string element instead of new
			// string[1]. That way element 0 reads as empty text, not null, before any fetch.
			T000A6_A28ImpuestosPefijos = new string[] {""} ;
			T000A6_A112ImpuestosTipo = new string[] {""} ;
			T000A6_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			T000A6_A98FacturaDetalleCantidad = new decimal[1] ;
			T000A6_A104FacturaDetalleImpuestoTasa = new decimal[1] ;
			T000A6_A113FacturaDetalleImpuestoTipo = new string[] {""} ;
			T000A6_A106FacturaDetalleImpuestoCantidad = new decimal[1] ;
			T000A6_A107FacturaDetalleImpuestoPrecioBien = new decimal[1] ;
			T000A6_A108FacturaDetalleImpuestoDescuento = new decimal[1] ;
			T000A6_A1CveFteMT = new string[] {""} ;
			T000A6_A93FacturasId = new int[1] ;
			T000A6_A94FacturaDetalleId = new int[1] ;
			T000A6_A26ImpuestosId = new int[1] ;
			// T000A5 and T000A7 have the same three columns, so their buffers are built in
			// parallel. T000A4, T000A8 and T000A16 share a two-column shape in the same way.
			T000A5_A29ImpuestosTasa = new decimal[1] ;
			T000A5_A28ImpuestosPefijos = new string[] {""} ;
			T000A5_A112ImpuestosTipo = new string[] {""} ;
			T000A4_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			T000A4_A98FacturaDetalleCantidad = new decimal[1] ;
			T000A7_A29ImpuestosTasa = new decimal[1] ;
			T000A7_A28ImpuestosPefijos = new string[] {""} ;
			T000A7_A112ImpuestosTipo = new string[] {""} ;
			T000A8_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			T000A8_A98FacturaDetalleCantidad = new decimal[1] ;
			// T000A9, T000A10, T000A11 and T000A18 each have four key-like columns and no data
			// columns.
			T000A9_A1CveFteMT = new string[] {""} ;
			T000A9_A93FacturasId = new int[1] ;
			T000A9_A94FacturaDetalleId = new int[1] ;
			T000A9_A111FacturaDetalleImpuestoId = new int[1] ;
			// T000A3 and T000A12 have the same ten columns in the same order as T000A2 in the
			// provider table.
			T000A3_A111FacturaDetalleImpuestoId = new int[1] ;
			T000A3_A104FacturaDetalleImpuestoTasa = new decimal[1] ;
			T000A3_A113FacturaDetalleImpuestoTipo = new string[] {""} ;
			T000A3_A106FacturaDetalleImpuestoCantidad = new decimal[1] ;
			T000A3_A107FacturaDetalleImpuestoPrecioBien = new decimal[1] ;
			T000A3_A108FacturaDetalleImpuestoDescuento = new decimal[1] ;
			T000A3_A1CveFteMT = new string[] {""} ;
			T000A3_A93FacturasId = new int[1] ;
			T000A3_A94FacturaDetalleId = new int[1] ;
			T000A3_A26ImpuestosId = new int[1] ;
			// sMode8 is reset with the other text fields; this method only clears it.
			sMode8 = "";
			T000A10_A1CveFteMT = new string[] {""} ;
			T000A10_A93FacturasId = new int[1] ;
			T000A10_A94FacturaDetalleId = new int[1] ;
			T000A10_A111FacturaDetalleImpuestoId = new int[1] ;
			T000A11_A1CveFteMT = new string[] {""} ;
			T000A11_A93FacturasId = new int[1] ;
			T000A11_A94FacturaDetalleId = new int[1] ;
			T000A11_A111FacturaDetalleImpuestoId = new int[1] ;
			T000A12_A111FacturaDetalleImpuestoId = new int[1] ;
			T000A12_A104FacturaDetalleImpuestoTasa = new decimal[1] ;
			T000A12_A113FacturaDetalleImpuestoTipo = new string[] {""} ;
			T000A12_A106FacturaDetalleImpuestoCantidad = new decimal[1] ;
			T000A12_A107FacturaDetalleImpuestoPrecioBien = new decimal[1] ;
			T000A12_A108FacturaDetalleImpuestoDescuento = new decimal[1] ;
			T000A12_A1CveFteMT = new string[] {""} ;
			T000A12_A93FacturasId = new int[1] ;
			T000A12_A94FacturaDetalleId = new int[1] ;
			T000A12_A26ImpuestosId = new int[1] ;
			T000A16_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			T000A16_A98FacturaDetalleCantidad = new decimal[1] ;
			T000A17_A29ImpuestosTasa = new decimal[1] ;
			T000A17_A28ImpuestosPefijos = new string[] {""} ;
			T000A17_A112ImpuestosTipo = new string[] {""} ;
			T000A18_A1CveFteMT = new string[] {""} ;
			T000A18_A93FacturasId = new int[1] ;
			T000A18_A94FacturaDetalleId = new int[1] ;
			T000A18_A111FacturaDetalleImpuestoId = new int[1] ;
			// The URL, form-process and scratch character fields also start empty. They are not
			// bound to the provider.
			sDynURL = "";
			FormProcess = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			// Starts an empty collection for isValidOutput, so anything added later begins from
			// nothing.
			isValidOutput = new GxUnknownObjectCollection();
			// The outer array is positional: entry 0 lists the buffers for T000A2, entry 1 for
			// T000A3, and so on through entry 16 for T000A18. For example, entry 4 lists the
			// fifteen T000A6 buffers, from FacturaDetalleImpuestoId to ImpuestosId. Entries 11 to
			// 13 are empty, so no output buffers are registered for T000A13 to T000A15. Inserting
			// or removing an entry would shift every later cursor onto the wrong buffers. The
			// order of buffers inside an entry must also match the column order that
			// tfacturadetalleimpuesto__default defines for that cursor.
			pr_default = new DataStoreProvider(context, new tfacturadetalleimpuesto__default(),
				new Object[][] {
					new Object[] {
					T000A2_A111FacturaDetalleImpuestoId, T000A2_A104FacturaDetalleImpuestoTasa, T000A2_A113FacturaDetalleImpuestoTipo, T000A2_A106FacturaDetalleImpuestoCantidad, T000A2_A107FacturaDetalleImpuestoPrecioBien, T000A2_A108FacturaDetalleImpuestoDescuento, T000A2_A1CveFteMT, T000A2_A93FacturasId, T000A2_A94FacturaDetalleId, T000A2_A26ImpuestosId
					}
					, new Object[] {
					T000A3_A111FacturaDetalleImpuestoId, T000A3_A104FacturaDetalleImpuestoTasa, T000A3_A113FacturaDetalleImpuestoTipo, T000A3_A106FacturaDetalleImpuestoCantidad, T000A3_A107FacturaDetalleImpuestoPrecioBien, T000A3_A108FacturaDetalleImpuestoDescuento, T000A3_A1CveFteMT, T000A3_A93FacturasId, T000A3_A94FacturaDetalleId, T000A3_A26ImpuestosId
					}
					, new Object[] {
					T000A4_A97FacturaDetalleBienServicioPrecio, T000A4_A98FacturaDetalleCantidad
					}
					, new Object[] {
					T000A5_A29ImpuestosTasa, T000A5_A28ImpuestosPefijos, T000A5_A112ImpuestosTipo
					}
					, new Object[] {
					T000A6_A111FacturaDetalleImpuestoId, T000A6_A29ImpuestosTasa, T000A6_A28ImpuestosPefijos, T000A6_A112ImpuestosTipo, T000A6_A97FacturaDetalleBienServicioPrecio, T000A6_A98FacturaDetalleCantidad, T000A6_A104FacturaDetalleImpuestoTasa, T000A6_A113FacturaDetalleImpuestoTipo, T000A6_A106FacturaDetalleImpuestoCantidad, T000A6_A107FacturaDetalleImpuestoPrecioBien, T000A6_A108FacturaDetalleImpuestoDescuento, T000A6_A1CveFteMT, T000A6_A93FacturasId, T000A6_A94FacturaDetalleId, T000A6_A26ImpuestosId
					}
					, new Object[] {
					T000A7_A29ImpuestosTasa, T000A7_A28ImpuestosPefijos, T000A7_A112ImpuestosTipo
					}
					, new Object[] {
					T000A8_A97FacturaDetalleBienServicioPrecio, T000A8_A98FacturaDetalleCantidad
					}
					, new Object[] {
					T000A9_A1CveFteMT, T000A9_A93FacturasId, T000A9_A94FacturaDetalleId, T000A9_A111FacturaDetalleImpuestoId
					}
					, new Object[] {
					T000A10_A1CveFteMT, T000A10_A93FacturasId, T000A10_A94FacturaDetalleId, T000A10_A111FacturaDetalleImpuestoId
					}
					, new Object[] {
					T000A11_A1CveFteMT, T000A11_A93FacturasId, T000A11_A94FacturaDetalleId, T000A11_A111FacturaDetalleImpuestoId
					}
					, new Object[] {
					T000A12_A111FacturaDetalleImpuestoId, T000A12_A104FacturaDetalleImpuestoTasa, T000A12_A113FacturaDetalleImpuestoTipo, T000A12_A106FacturaDetalleImpuestoCantidad, T000A12_A107FacturaDetalleImpuestoPrecioBien, T000A12_A108FacturaDetalleImpuestoDescuento, T000A12_A1CveFteMT, T000A12_A93FacturasId, T000A12_A94FacturaDetalleId, T000A12_A26ImpuestosId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000A16_A97FacturaDetalleBienServicioPrecio, T000A16_A98FacturaDetalleCantidad
					}
					, new Object[] {
					T000A17_A29ImpuestosTasa, T000A17_A28ImpuestosPefijos, T000A17_A112ImpuestosTipo
					}
					, new Object[] {
					T000A18_A1CveFteMT, T000A18_A93FacturasId, T000A18_A94FacturaDetalleId, T000A18_A111FacturaDetalleImpuestoId
					}
				}
			);
		}
	}
}
