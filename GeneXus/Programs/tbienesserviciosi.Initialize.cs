/*
 * Resets this web component's working state and builds the data-store provider that its queries
 * write into. The initialize override sets string fields to empty, creates the form, message lists
 * and context objects bound to the shared request context, and allocates one-element arrays that
 * act as row buffers. The DataStoreProvider receives those buffers grouped by statement, paired
 * with the tbienesserviciosi__default definition, so a query run through pr_default fills the
 * arrays listed for it. After the provider exists, the method sets the program name and copies the
 * group account fields and the new-item id into the item fields.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;


namespace GeneXus.Programs
{
	/// <summary>
	/// GeneXus.Programs.tbienesserviciosi
	/// </summary>
	public partial class tbienesserviciosi : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Called through the GXWebComponent override chain; the order inside matters because the
		/// provider constructor near the end takes references to whatever array objects the buffer
		/// fields hold at that moment, so every buffer has to be allocated above it and must not be
		/// replaced afterwards.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			// The three wcpO fields start empty, as do the matching sCtrl fields further down, so
			// all of them are non-null strings from the first request onward.
			wcpOGx_mode = "";
			wcpOAV8CveFteMT = "";
			wcpOAV9BienesServiciosId = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// A-prefixed fields hold the values of the record on screen; they are reset to empty
			// strings here and are filled later from the query buffers or from the form.
			A1CveFteMT = "";
			A24FamiliasId = "";
			A25GruposId = "";
			A46UnidadMedidaId = "";
			A50BienesServiciosAsignarDescuento = "";
			A49BienesServiciosPrecioFijo = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A fresh GXWebForm is created on each initialize, so nothing from an earlier instance
			// survives in Form.
			Form = new GeneXus.Http.GXWebForm();
			sXEvt = "";
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			sStyleString = "";
			TempTags = "";
			bttEnter_Jsonclick = "";
			bttCancel_Jsonclick = "";
			lblTextblockcveftemt_Jsonclick = "";
			lblTextblockfamiliasid_Jsonclick = "";
			A33FamiliasDescripcion = "";
			lblTextblockgruposid_Jsonclick = "";
			A34GruposDescripcion = "";
			lblTextblockbienesserviciosid_Jsonclick = "";
			A30BienesServiciosId = "";
			lblTextblockbienesserviciosdescripcion_Jsonclick = "";
			A31BienesServiciosDescripcion = "";
			lblTextblockbienesserviciosdescripcionextendida_Jsonclick = "";
			A32BienesServiciosDescripcionExtendida = "";
			lblTextblockunidadmedidaid_Jsonclick = "";
			A47UnidadMedidaDescripcion = "";
			lblTextblockbienesserviciosprecio_Jsonclick = "";
			lblTextblockbienesserviciosasignardescuento_Jsonclick = "";
			lblTextblockbienesserviciospreciofijo_Jsonclick = "";
			lblTextblockbienesservicioscuenta01_Jsonclick = "";
			A41BienesServiciosCuenta01 = "";
			A42BienesServiciosCuenta02 = "";
			A43BienesServiciosCuenta03 = "";
			A44BienesServiciosCuenta04 = "";
			A45BienesServiciosCuenta05 = "";
			AV191DesCta05 = "";
			A36GruposCuenta01 = "";
			A37GruposCuenta02 = "";
			A38GruposCuenta03 = "";
			A39GruposCuenta04 = "";
			A40GruposCuenta05 = "";
			// Z-prefixed copies of the record fields are cleared in the same way as their A
			// counterparts, so both start from the same empty values.
			Z1CveFteMT = "";
			Z30BienesServiciosId = "";
			Z31BienesServiciosDescripcion = "";
			Z41BienesServiciosCuenta01 = "";
			Z42BienesServiciosCuenta02 = "";
			Z43BienesServiciosCuenta03 = "";
			Z44BienesServiciosCuenta04 = "";
			Z45BienesServiciosCuenta05 = "";
			Z49BienesServiciosPrecioFijo = "";
			Z50BienesServiciosAsignarDescuento = "";
			Z24FamiliasId = "";
			Z25GruposId = "";
			Z46UnidadMedidaId = "";
			// N-prefixed fields cover only the foreign keys and the five item account fields, not
			// the full record, and each one starts empty.
			N24FamiliasId = "";
			N25GruposId = "";
			N46UnidadMedidaId = "";
			N41BienesServiciosCuenta01 = "";
			N42BienesServiciosCuenta02 = "";
			N43BienesServiciosCuenta03 = "";
			N44BienesServiciosCuenta04 = "";
			N45BienesServiciosCuenta05 = "";
			// AV93NuevoBienServicio starts empty here and is copied into A30BienesServiciosId at
			// the end of this method, so the item id also ends up empty after initialize.
			AV93NuevoBienServicio = "";
			AV14Insert_FamiliasId = "";
			AV15Insert_GruposId = "";
			AV16Insert_UnidadMedidaId = "";
			A35GruposPermiteModificarPorArticulo = "";
			AV223Pgmname = "";
			sMode3 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV219StandardActivityType = "";
			AV220UserActivityType = "";
			// The K2B context, transaction context, attribute and navigation objects are each
			// built with the current context, so they share this component's request context
			// instead of standing alone.
			AV216Context = new SdtK2BContext(context);
			AV217BtnCaption = "";
			AV212TrnContext = new SdtK2BTrnContext(context);
			AV213TrnContextAtt = new SdtK2BTrnContext_Attribute(context);
			AV214Navigation = new SdtK2BTrnNavigation(context);
			AV215DinamicObjToLink = "";
			AV218Url = "";
			Z32BienesServiciosDescripcionExtendida = "";
			Z33FamiliasDescripcion = "";
			Z34GruposDescripcion = "";
			Z35GruposPermiteModificarPorArticulo = "";
			Z36GruposCuenta01 = "";
			Z37GruposCuenta02 = "";
			Z38GruposCuenta03 = "";
			Z39GruposCuenta04 = "";
			Z40GruposCuenta05 = "";
			Z47UnidadMedidaDescripcion = "";
			// Every T-prefixed array has exactly one element and serves as a receive buffer for
			// one column of one statement; code that reads a row reads index zero.
			T00046_A47UnidadMedidaDescripcion = new string[] {""} ;
			T00044_A33FamiliasDescripcion = new string[] {""} ;
			T00045_A34GruposDescripcion = new string[] {""} ;
			T00045_A35GruposPermiteModificarPorArticulo = new string[] {""} ;
			T00045_A36GruposCuenta01 = new string[] {""} ;
			T00045_A37GruposCuenta02 = new string[] {""} ;
			T00045_A38GruposCuenta03 = new string[] {""} ;
			T00045_A39GruposCuenta04 = new string[] {""} ;
			T00045_A40GruposCuenta05 = new string[] {""} ;
			T00047_A30BienesServiciosId = new string[] {""} ;
			T00047_A31BienesServiciosDescripcion = new string[] {""} ;
			T00047_A32BienesServiciosDescripcionExtendida = new string[] {""} ;
			T00047_A33FamiliasDescripcion = new string[] {""} ;
			T00047_A34GruposDescripcion = new string[] {""} ;
			T00047_A35GruposPermiteModificarPorArticulo = new string[] {""} ;
			T00047_A36GruposCuenta01 = new string[] {""} ;
			T00047_A37GruposCuenta02 = new string[] {""} ;
			T00047_A38GruposCuenta03 = new string[] {""} ;
			T00047_A39GruposCuenta04 = new string[] {""} ;
			T00047_A40GruposCuenta05 = new string[] {""} ;
			T00047_A41BienesServiciosCuenta01 = new string[] {""} ;
			T00047_A42BienesServiciosCuenta02 = new string[] {""} ;
			T00047_A43BienesServiciosCuenta03 = new string[] {""} ;
			T00047_A44BienesServiciosCuenta04 = new string[] {""} ;
			T00047_A45BienesServiciosCuenta05 = new string[] {""} ;
			T00047_A47UnidadMedidaDescripcion = new string[] {""} ;
			// Price buffers are decimal arrays seeded with 0 rather than an empty string, because
			// the price column is numeric in every statement that returns it.
			T00047_A48BienesServiciosPrecio = new decimal[] {0} ;
			T00047_A49BienesServiciosPrecioFijo = new string[] {""} ;
			T00047_A50BienesServiciosAsignarDescuento = new string[] {""} ;
			T00047_A1CveFteMT = new string[] {""} ;
			T00047_A24FamiliasId = new string[] {""} ;
			T00047_A25GruposId = new string[] {""} ;
			T00047_A46UnidadMedidaId = new string[] {""} ;
			T00048_A33FamiliasDescripcion = new string[] {""} ;
			T00049_A34GruposDescripcion = new string[] {""} ;
			T00049_A35GruposPermiteModificarPorArticulo = new string[] {""} ;
			T00049_A36GruposCuenta01 = new string[] {""} ;
			T00049_A37GruposCuenta02 = new string[] {""} ;
			T00049_A38GruposCuenta03 = new string[] {""} ;
			T00049_A39GruposCuenta04 = new string[] {""} ;
			T00049_A40GruposCuenta05 = new string[] {""} ;
			T000410_A47UnidadMedidaDescripcion = new string[] {""} ;
			T000411_A1CveFteMT = new string[] {""} ;
			T000411_A30BienesServiciosId = new string[] {""} ;
			T00043_A30BienesServiciosId = new string[] {""} ;
			T00043_A31BienesServiciosDescripcion = new string[] {""} ;
			T00043_A32BienesServiciosDescripcionExtendida = new string[] {""} ;
			T00043_A41BienesServiciosCuenta01 = new string[] {""} ;
			T00043_A42BienesServiciosCuenta02 = new string[] {""} ;
			T00043_A43BienesServiciosCuenta03 = new string[] {""} ;
			T00043_A44BienesServiciosCuenta04 = new string[] {""} ;
			T00043_A45BienesServiciosCuenta05 = new string[] {""} ;
			T00043_A48BienesServiciosPrecio = new decimal[] {0} ;
			T00043_A49BienesServiciosPrecioFijo = new string[] {""} ;
			T00043_A50BienesServiciosAsignarDescuento = new string[] {""} ;
			T00043_A1CveFteMT = new string[] {""} ;
			T00043_A24FamiliasId = new string[] {""} ;
			T00043_A25GruposId = new string[] {""} ;
			T00043_A46UnidadMedidaId = new string[] {""} ;
			T000412_A1CveFteMT = new string[] {""} ;
			T000412_A30BienesServiciosId = new string[] {""} ;
			T000413_A1CveFteMT = new string[] {""} ;
			T000413_A30BienesServiciosId = new string[] {""} ;
			T000414_A30BienesServiciosId = new string[] {""} ;
			T000414_A31BienesServiciosDescripcion = new string[] {""} ;
			T000414_A32BienesServiciosDescripcionExtendida = new string[] {""} ;
			T000414_A41BienesServiciosCuenta01 = new string[] {""} ;
			T000414_A42BienesServiciosCuenta02 = new string[] {""} ;
			T000414_A43BienesServiciosCuenta03 = new string[] {""} ;
			T000414_A44BienesServiciosCuenta04 = new string[] {""} ;
			T000414_A45BienesServiciosCuenta05 = new string[] {""} ;
			T000414_A48BienesServiciosPrecio = new decimal[] {0} ;
			T000414_A49BienesServiciosPrecioFijo = new string[] {""} ;
			T000414_A50BienesServiciosAsignarDescuento = new string[] {""} ;
			T000414_A1CveFteMT = new string[] {""} ;
			T000414_A24FamiliasId = new string[] {""} ;
			T000414_A25GruposId = new string[] {""} ;
			T000414_A46UnidadMedidaId = new string[] {""} ;
			T000418_A33FamiliasDescripcion = new string[] {""} ;
			T000419_A34GruposDescripcion = new string[] {""} ;
			T000419_A35GruposPermiteModificarPorArticulo = new string[] {""} ;
			T000419_A36GruposCuenta01 = new string[] {""} ;
			T000419_A37GruposCuenta02 = new string[] {""} ;
			T000419_A38GruposCuenta03 = new string[] {""} ;
			T000419_A39GruposCuenta04 = new string[] {""} ;
			T000419_A40GruposCuenta05 = new string[] {""} ;
			T000420_A47UnidadMedidaDescripcion = new string[] {""} ;
			T000421_A1CveFteMT = new string[] {""} ;
			// new int[1] gives a single element that the language sets to 0, so these two integer
			// buffers start at zero without an explicit initializer.
			T000421_A93FacturasId = new int[1] ;
			T000421_A94FacturaDetalleId = new int[1] ;
			T000422_A1CveFteMT = new string[] {""} ;
			T000422_A30BienesServiciosId = new string[] {""} ;
			sDynURL = "";
			FormProcess = "";
			// GXt_char1 to GXt_char42 are scratch strings; they are reset to empty like the other
			// string fields and carry no value between requests.
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			GXt_char9 = "";
			GXt_char10 = "";
			GXt_char11 = "";
			GXt_char12 = "";
			GXt_char13 = "";
			GXt_char14 = "";
			GXt_char15 = "";
			GXt_char16 = "";
			GXt_char17 = "";
			GXt_char18 = "";
			GXt_char19 = "";
			GXt_char20 = "";
			GXt_char21 = "";
			GXt_char22 = "";
			GXt_char23 = "";
			GXt_char24 = "";
			GXt_char25 = "";
			GXt_char26 = "";
			GXt_char27 = "";
			GXt_char28 = "";
			GXt_char29 = "";
			GXt_char30 = "";
			GXt_char31 = "";
			GXt_char32 = "";
			GXt_char33 = "";
			GXt_char34 = "";
			GXt_char35 = "";
			GXt_char36 = "";
			GXt_char37 = "";
			GXt_char38 = "";
			GXt_char39 = "";
			GXt_char40 = "";
			sCtrlGx_mode = "";
			sCtrlAV8CveFteMT = "";
			sCtrlAV9BienesServiciosId = "";
			// Two separate message lists are created, so messages kept in BackMsgLst stay apart
			// from those collected in LclMsgLst.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			GXt_char41 = "";
			GXt_char42 = "";
			isValidOutput = new GxUnknownObjectCollection();
			// Each inner Object[] lists, by position, the buffers for one statement of
			// tbienesserviciosi__default; for example, the third group holds only
			// T00044_A33FamiliasDescripcion, so that statement fills one column. Some groups are
			// empty, meaning those statements return no columns into buffers. The T00042 arrays in
			// the first group are not allocated in this method, so they are passed as whatever
			// those fields hold when the constructor runs. Moving a buffer to another group, or
			// reordering groups, changes which statement writes into which array.
			pr_default = new DataStoreProvider(context, new tbienesserviciosi__default(),
				new Object[][ ]{
					new Object[]{
					T00042_A30BienesServiciosId, T00042_A31BienesServiciosDescripcion, T00042_A32BienesServiciosDescripcionExtendida, T00042_A41BienesServiciosCuenta01, T00042_A42BienesServiciosCuenta02, T00042_A43BienesServiciosCuenta03, T00042_A44BienesServiciosCuenta04, T00042_A45BienesServiciosCuenta05, T00042_A48BienesServiciosPrecio, T00042_A49BienesServiciosPrecioFijo,
					T00042_A50BienesServiciosAsignarDescuento, T00042_A1CveFteMT, T00042_A24FamiliasId, T00042_A25GruposId, T00042_A46UnidadMedidaId
					}
					, new Object[] {
					T00043_A30BienesServiciosId, T00043_A31BienesServiciosDescripcion, T00043_A32BienesServiciosDescripcionExtendida, T00043_A41BienesServiciosCuenta01, T00043_A42BienesServiciosCuenta02, T00043_A43BienesServiciosCuenta03, T00043_A44BienesServiciosCuenta04, T00043_A45BienesServiciosCuenta05, T00043_A48BienesServiciosPrecio, T00043_A49BienesServiciosPrecioFijo,
					T00043_A50BienesServiciosAsignarDescuento, T00043_A1CveFteMT, T00043_A24FamiliasId, T00043_A25GruposId, T00043_A46UnidadMedidaId
					}
					, new Object[] {
					T00044_A33FamiliasDescripcion
					}
					, new Object[] {
					T00045_A34GruposDescripcion, T00045_A35GruposPermiteModificarPorArticulo, T00045_A36GruposCuenta01, T00045_A37GruposCuenta02, T00045_A38GruposCuenta03, T00045_A39GruposCuenta04, T00045_A40GruposCuenta05
					}
					, new Object[] {
					T00046_A47UnidadMedidaDescripcion
					}
					, new Object[] {
					T00047_A30BienesServiciosId, T00047_A31BienesServiciosDescripcion, T00047_A32BienesServiciosDescripcionExtendida, T00047_A33FamiliasDescripcion, T00047_A34GruposDescripcion, T00047_A35GruposPermiteModificarPorArticulo, T00047_A36GruposCuenta01, T00047_A37GruposCuenta02, T00047_A38GruposCuenta03, T00047_A39GruposCuenta04,
					T00047_A40GruposCuenta05, T00047_A41BienesServiciosCuenta01, T00047_A42BienesServiciosCuenta02, T00047_A43BienesServiciosCuenta03, T00047_A44BienesServiciosCuenta04, T00047_A45BienesServiciosCuenta05, T00047_A47UnidadMedidaDescripcion, T00047_A48BienesServiciosPrecio, T00047_A49BienesServiciosPrecioFijo, T00047_A50BienesServiciosAsignarDescuento,
					T00047_A1CveFteMT, T00047_A24FamiliasId, T00047_A25GruposId, T00047_A46UnidadMedidaId
					}
					, new Object[] {
					T00048_A33FamiliasDescripcion
					}
					, new Object[] {
					T00049_A34GruposDescripcion, T00049_A35GruposPermiteModificarPorArticulo, T00049_A36GruposCuenta01, T00049_A37GruposCuenta02, T00049_A38GruposCuenta03, T00049_A39GruposCuenta04, T00049_A40GruposCuenta05
					}
					, new Object[] {
					T000410_A47UnidadMedidaDescripcion
					}
					, new Object[] {
					T000411_A1CveFteMT, T000411_A30BienesServiciosId
					}
					, new Object[] {
					T000412_A1CveFteMT, T000412_A30BienesServiciosId
					}
					, new Object[] {
					T000413_A1CveFteMT, T000413_A30BienesServiciosId
					}
					, new Object[] {
					T000414_A30BienesServiciosId, T000414_A31BienesServiciosDescripcion, T000414_A32BienesServiciosDescripcionExtendida, T000414_A41BienesServiciosCuenta01, T000414_A42BienesServiciosCuenta02, T000414_A43BienesServiciosCuenta03, T000414_A44BienesServiciosCuenta04, T000414_A45BienesServiciosCuenta05, T000414_A48BienesServiciosPrecio, T000414_A49BienesServiciosPrecioFijo,
					T000414_A50BienesServiciosAsignarDescuento, T000414_A1CveFteMT, T000414_A24FamiliasId, T000414_A25GruposId, T000414_A46UnidadMedidaId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000418_A33FamiliasDescripcion
					}
					, new Object[] {
					T000419_A34GruposDescripcion, T000419_A35GruposPermiteModificarPorArticulo, T000419_A36GruposCuenta01, T000419_A37GruposCuenta02, T000419_A38GruposCuenta03, T000419_A39GruposCuenta04, T000419_A40GruposCuenta05
					}
					, new Object[] {
					T000420_A47UnidadMedidaDescripcion
					}
					, new Object[] {
					T000421_A1CveFteMT, T000421_A93FacturasId, T000421_A94FacturaDetalleId
					}
					, new Object[] {
					T000422_A1CveFteMT, T000422_A30BienesServiciosId
					}
				}
			);
			// The program name is fixed after the provider is built; it is a plain literal and
			// does not depend on any query.
			AV223Pgmname = "TBienesServiciosI";
			// The five item account fields are copied from the group account fields, which were
			// all set to empty strings above, so right after initialize each of A41 to A45 is an
			// empty string. The copy runs from account 05 down to 01, but each assignment is
			// independent, so the order has no effect.
			A45BienesServiciosCuenta05 = A40GruposCuenta05;
			A44BienesServiciosCuenta04 = A39GruposCuenta04;
			A43BienesServiciosCuenta03 = A38GruposCuenta03;
			A42BienesServiciosCuenta02 = A37GruposCuenta02;
			A41BienesServiciosCuenta01 = A36GruposCuenta01;
			// Because AV93NuevoBienServicio was set to an empty string earlier in this method,
			// this assignment leaves A30BienesServiciosId empty as well.
			A30BienesServiciosId = AV93NuevoBienServicio;
		}

	}

}
