/*
 * Resets the web component's working state to known starting values before a request is handled.
 * The initialize override assigns empty strings to the text fields and fresh instances to the form
 * and context objects. It allocates one-element buffer arrays and binds them, grouped in nested
 * arrays, to a DataStoreProvider built over a tfacturadetalle__default instance. It ends by
 * setting the program name and evaluating two formulas that copy catalogue values into detail
 * fields. The formula lines rely on the resets above them, so their position at the end of the
 * method matters.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Server;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Web.Security;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Drawing.Printing;

#nullable disable
namespace GeneXus.Programs {
	public partial class tfacturadetalle : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base component's initialize and takes no input. It only assigns fields, so
		/// calling it again replaces any earlier buffers, form, context objects and provider with
		/// new ones. Any state built by earlier code in the instance is lost.
		/// </summary>
		public override void initialize( )
		{
			// Text fields start as empty strings, not null. Later string work on them then needs
			// no null checks, and their values match the "" used inside the string buffers further
			// down.
			sPrefix = "";
			wcpOGx_mode = "";
			wcpOAV8CveFteMT = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// The key and attribute values for the current record start empty, so a new request
			// does not see a record left over from an earlier one.
			A1CveFteMT = "";
			A30BienesServiciosId = "";
			A46UnidadMedidaId = "";
			A49BienesServiciosPrecioFijo = "";
			A50BienesServiciosAsignarDescuento = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm is created here, so each initialize starts with a form object that
			// holds none of the earlier request's settings.
			Form = new GXWebForm();
			sXEvt = "";
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			sStyleString = "";
			TempTags = "";
			bttEnter_Jsonclick = "";
			bttCancel_Jsonclick = "";
			lblTextblockfacturadetalleid_Jsonclick = "";
			lblTextblockbienesserviciosid_Jsonclick = "";
			A31BienesServiciosDescripcion = "";
			lblTextblockfacturadetalledescripcionext_Jsonclick = "";
			A110FacturaDetalleDescripcionExt = "";
			lblTextblockbienesserviciospreciofijo_Jsonclick = "";
			lblTextblockbienesserviciosasignardescuento_Jsonclick = "";
			lblTextblockfacturadetallecantidad_Jsonclick = "";
			lblTextblockfacturadetallebienservicioprecio_Jsonclick = "";
			lblTextblockunidadmedidaid_Jsonclick = "";
			A47UnidadMedidaDescripcion = "";
			lblTextblockfacturadetalledescuentobienservicio_Jsonclick = "";
			lblTextblockfacturadetallesubtotal_Jsonclick = "";
			lblTextblockfacturadetalleimpuesto_Jsonclick = "";
			lblTextblockfacturadetalletotal_Jsonclick = "";
			lblTextblockserieid_Jsonclick = "";
			A95SerieId = "";
			lblTextblockseriefolioid_Jsonclick = "";
			lblTextblockclienteid_Jsonclick = "";
			A23ClienteNombreCompleto = "";
			lblTextblockclienterfc_Jsonclick = "";
			A7ClienteRFC = "";
			// The Z and N prefixed copies are reset together with their A counterparts, so a
			// comparison between the two sets right after initialize finds both empty.
			Z1CveFteMT = "";
			Z418FacturaDetalleUnidadMedida = "";
			Z30BienesServiciosId = "";
			N30BienesServiciosId = "";
			A418FacturaDetalleUnidadMedida = "";
			A3ClienteNombre = "";
			A4ClienteApellidoPaterno = "";
			A5ClienteApellidoMaterno = "";
			A17ClienteTipoPersona = "";
			A6ClienteRazonSocial = "";
			AV15Insert_BienesServiciosId = "";
			A32BienesServiciosDescripcionExtendida = "";
			AV153Pgmname = "";
			sMode7 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV149StandardActivityType = "";
			AV150UserActivityType = "";
			// The K2B context, transaction context, attribute and navigation objects are all built
			// with the current context. Each call makes new instances, and the old ones are not
			// reused.
			AV146Context = new SdtK2BContext(context);
			AV147BtnCaption = "";
			AV142TrnContext = new SdtK2BTrnContext(context);
			AV143TrnContextAtt = new SdtK2BTrnContext_Attribute(context);
			AV144Navigation = new SdtK2BTrnNavigation(context);
			AV145DinamicObjToLink = "";
			AV148Url = "";
			Z110FacturaDetalleDescripcionExt = "";
			Z95SerieId = "";
			Z7ClienteRFC = "";
			Z3ClienteNombre = "";
			Z4ClienteApellidoPaterno = "";
			Z5ClienteApellidoMaterno = "";
			Z17ClienteTipoPersona = "";
			Z6ClienteRazonSocial = "";
			Z31BienesServiciosDescripcion = "";
			Z32BienesServiciosDescripcionExtendida = "";
			Z50BienesServiciosAsignarDescuento = "";
			Z49BienesServiciosPrecioFijo = "";
			Z46UnidadMedidaId = "";
			Z47UnidadMedidaDescripcion = "";
			// Each query result column gets a buffer of exactly one element. String buffers hold
			// "" and numeric buffers hold the type's default of zero. A read made before any fetch
			// therefore returns an empty or zero value rather than failing on a null array.
			T00096_A95SerieId = new string[] {""} ;
			T00096_A96SerieFolioId = new long[1] ;
			T00096_A2ClienteId = new long[1] ;
			T00097_A7ClienteRFC = new string[] {""} ;
			T00097_A3ClienteNombre = new string[] {""} ;
			T00097_A4ClienteApellidoPaterno = new string[] {""} ;
			T00097_A5ClienteApellidoMaterno = new string[] {""} ;
			T00097_A17ClienteTipoPersona = new string[] {""} ;
			T00097_A6ClienteRazonSocial = new string[] {""} ;
			T00099_A102FacturaDetalleTotalImpuestos = new decimal[1] ;
			T00094_A31BienesServiciosDescripcion = new string[] {""} ;
			T00094_A32BienesServiciosDescripcionExtendida = new string[] {""} ;
			T00094_A48BienesServiciosPrecio = new decimal[1] ;
			T00094_A50BienesServiciosAsignarDescuento = new string[] {""} ;
			T00094_A49BienesServiciosPrecioFijo = new string[] {""} ;
			T00094_A46UnidadMedidaId = new string[] {""} ;
			T00095_A47UnidadMedidaDescripcion = new string[] {""} ;
			T000911_A94FacturaDetalleId = new int[1] ;
			T000911_A7ClienteRFC = new string[] {""} ;
			T000911_A31BienesServiciosDescripcion = new string[] {""} ;
			T000911_A32BienesServiciosDescripcionExtendida = new string[] {""} ;
			T000911_A47UnidadMedidaDescripcion = new string[] {""} ;
			T000911_A48BienesServiciosPrecio = new decimal[1] ;
			T000911_A50BienesServiciosAsignarDescuento = new string[] {""} ;
			T000911_A49BienesServiciosPrecioFijo = new string[] {""} ;
			T000911_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			T000911_A98FacturaDetalleCantidad = new decimal[1] ;
			T000911_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
			T000911_A110FacturaDetalleDescripcionExt = new string[] {""} ;
			T000911_A418FacturaDetalleUnidadMedida = new string[] {""} ;
			// The columns 418 and 462 each come with a companion bool buffer that starts as false.
			// These buffers sit next to their value buffers in the same groups passed to the
			// provider.
			T000911_n418FacturaDetalleUnidadMedida = new bool[] {false} ;
			T000911_A462FacturaDetalleFteIngreso = new long[1] ;
			T000911_n462FacturaDetalleFteIngreso = new bool[] {false} ;
			T000911_A3ClienteNombre = new string[] {""} ;
			T000911_A4ClienteApellidoPaterno = new string[] {""} ;
			T000911_A5ClienteApellidoMaterno = new string[] {""} ;
			T000911_A17ClienteTipoPersona = new string[] {""} ;
			T000911_A6ClienteRazonSocial = new string[] {""} ;
			T000911_A1CveFteMT = new string[] {""} ;
			T000911_A30BienesServiciosId = new string[] {""} ;
			T000911_A46UnidadMedidaId = new string[] {""} ;
			T000911_A93FacturasId = new int[1] ;
			T000911_A95SerieId = new string[] {""} ;
			T000911_A96SerieFolioId = new long[1] ;
			T000911_A2ClienteId = new long[1] ;
			T000911_A102FacturaDetalleTotalImpuestos = new decimal[1] ;
			T000912_A31BienesServiciosDescripcion = new string[] {""} ;
			T000912_A32BienesServiciosDescripcionExtendida = new string[] {""} ;
			T000912_A48BienesServiciosPrecio = new decimal[1] ;
			T000912_A50BienesServiciosAsignarDescuento = new string[] {""} ;
			T000912_A49BienesServiciosPrecioFijo = new string[] {""} ;
			T000912_A46UnidadMedidaId = new string[] {""} ;
			T000913_A47UnidadMedidaDescripcion = new string[] {""} ;
			T000914_A95SerieId = new string[] {""} ;
			T000914_A96SerieFolioId = new long[1] ;
			T000914_A2ClienteId = new long[1] ;
			T000915_A7ClienteRFC = new string[] {""} ;
			T000915_A3ClienteNombre = new string[] {""} ;
			T000915_A4ClienteApellidoPaterno = new string[] {""} ;
			T000915_A5ClienteApellidoMaterno = new string[] {""} ;
			T000915_A17ClienteTipoPersona = new string[] {""} ;
			T000915_A6ClienteRazonSocial = new string[] {""} ;
			T000917_A102FacturaDetalleTotalImpuestos = new decimal[1] ;
			T000918_A1CveFteMT = new string[] {""} ;
			T000918_A93FacturasId = new int[1] ;
			T000918_A94FacturaDetalleId = new int[1] ;
			T00093_A94FacturaDetalleId = new int[1] ;
			T00093_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			T00093_A98FacturaDetalleCantidad = new decimal[1] ;
			T00093_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
			T00093_A110FacturaDetalleDescripcionExt = new string[] {""} ;
			T00093_A418FacturaDetalleUnidadMedida = new string[] {""} ;
			T00093_n418FacturaDetalleUnidadMedida = new bool[] {false} ;
			T00093_A462FacturaDetalleFteIngreso = new long[1] ;
			T00093_n462FacturaDetalleFteIngreso = new bool[] {false} ;
			T00093_A1CveFteMT = new string[] {""} ;
			T00093_A30BienesServiciosId = new string[] {""} ;
			T00093_A93FacturasId = new int[1] ;
			T000919_A1CveFteMT = new string[] {""} ;
			T000919_A93FacturasId = new int[1] ;
			T000919_A94FacturaDetalleId = new int[1] ;
			T000920_A1CveFteMT = new string[] {""} ;
			T000920_A93FacturasId = new int[1] ;
			T000920_A94FacturaDetalleId = new int[1] ;
			T000921_A94FacturaDetalleId = new int[1] ;
			T000921_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			T000921_A98FacturaDetalleCantidad = new decimal[1] ;
			T000921_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
			T000921_A110FacturaDetalleDescripcionExt = new string[] {""} ;
			T000921_A418FacturaDetalleUnidadMedida = new string[] {""} ;
			T000921_n418FacturaDetalleUnidadMedida = new bool[] {false} ;
			T000921_A462FacturaDetalleFteIngreso = new long[1] ;
			T000921_n462FacturaDetalleFteIngreso = new bool[] {false} ;
			T000921_A1CveFteMT = new string[] {""} ;
			T000921_A30BienesServiciosId = new string[] {""} ;
			T000921_A93FacturasId = new int[1] ;
			T000925_A95SerieId = new string[] {""} ;
			T000925_A96SerieFolioId = new long[1] ;
			T000925_A2ClienteId = new long[1] ;
			T000926_A7ClienteRFC = new string[] {""} ;
			T000926_A3ClienteNombre = new string[] {""} ;
			T000926_A4ClienteApellidoPaterno = new string[] {""} ;
			T000926_A5ClienteApellidoMaterno = new string[] {""} ;
			T000926_A17ClienteTipoPersona = new string[] {""} ;
			T000926_A6ClienteRazonSocial = new string[] {""} ;
			T000928_A102FacturaDetalleTotalImpuestos = new decimal[1] ;
			T000929_A31BienesServiciosDescripcion = new string[] {""} ;
			T000929_A32BienesServiciosDescripcionExtendida = new string[] {""} ;
			T000929_A48BienesServiciosPrecio = new decimal[1] ;
			T000929_A50BienesServiciosAsignarDescuento = new string[] {""} ;
			T000929_A49BienesServiciosPrecioFijo = new string[] {""} ;
			T000929_A46UnidadMedidaId = new string[] {""} ;
			T000930_A47UnidadMedidaDescripcion = new string[] {""} ;
			T000931_A1CveFteMT = new string[] {""} ;
			T000931_A93FacturasId = new int[1] ;
			T000931_A94FacturaDetalleId = new int[1] ;
			T000931_A111FacturaDetalleImpuestoId = new int[1] ;
			T000932_A1CveFteMT = new string[] {""} ;
			T000932_A93FacturasId = new int[1] ;
			T000932_A94FacturaDetalleId = new int[1] ;
			// The URL, form process text and the numbered GXt_char temporaries are cleared. These
			// fields carry no value from one initialize to the next.
			sDynURL = "";
			FormProcess = "";
			GXt_char2 = "";
			GXt_char1 = "";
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
			// The sCtrl fields for the mode and the three key parameters start empty.
			sCtrlGx_mode = "";
			sCtrlAV8CveFteMT = "";
			sCtrlAV9FacturasId = "";
			sCtrlAV10FacturaDetalleId = "";
			// Two separate message lists are created, so messages collected in one do not show up
			// in the other.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			GXt_char40 = "";
			GXt_char41 = "";
			// The output collection is new and empty after each initialize.
			isValidOutput = new GxUnknownObjectCollection();
			// The provider receives the tfacturadetalle__default instance and a nested array with
			// one inner Object[] per entry. Each inner Object[] holds the buffer arrays for that
			// entry in a fixed order. Because the grouping is positional, adding, removing or
			// reordering an inner array or a buffer within it shifts every later binding. Three
			// inner arrays are empty, so those entries are bound to no buffers at all. The buffers
			// are passed as array references, so the same arrays assigned above are the ones used
			// here.
			pr_default = new DataStoreProvider(context, new tfacturadetalle__default(),
				new Object[][]
				{
					new Object[] {
					T00092_A94FacturaDetalleId, T00092_A97FacturaDetalleBienServicioPrecio, T00092_A98FacturaDetalleCantidad, T00092_A99FacturaDetalleDescuentoBienServicio, T00092_A110FacturaDetalleDescripcionExt, T00092_A418FacturaDetalleUnidadMedida, T00092_n418FacturaDetalleUnidadMedida, T00092_A462FacturaDetalleFteIngreso, T00092_n462FacturaDetalleFteIngreso, T00092_A1CveFteMT,
					T00092_A30BienesServiciosId, T00092_A93FacturasId
					}
					, new Object[] {
					T00093_A94FacturaDetalleId, T00093_A97FacturaDetalleBienServicioPrecio, T00093_A98FacturaDetalleCantidad, T00093_A99FacturaDetalleDescuentoBienServicio, T00093_A110FacturaDetalleDescripcionExt, T00093_A418FacturaDetalleUnidadMedida, T00093_n418FacturaDetalleUnidadMedida, T00093_A462FacturaDetalleFteIngreso, T00093_n462FacturaDetalleFteIngreso, T00093_A1CveFteMT,
					T00093_A30BienesServiciosId, T00093_A93FacturasId
					}
					, new Object[] {
					T00094_A31BienesServiciosDescripcion, T00094_A32BienesServiciosDescripcionExtendida, T00094_A48BienesServiciosPrecio, T00094_A50BienesServiciosAsignarDescuento, T00094_A49BienesServiciosPrecioFijo, T00094_A46UnidadMedidaId
					}
					, new Object[] {
					T00095_A47UnidadMedidaDescripcion
					}
					, new Object[] {
					T00096_A95SerieId, T00096_A96SerieFolioId, T00096_A2ClienteId
					}
					, new Object[] {
					T00097_A7ClienteRFC, T00097_A3ClienteNombre, T00097_A4ClienteApellidoPaterno, T00097_A5ClienteApellidoMaterno, T00097_A17ClienteTipoPersona, T00097_A6ClienteRazonSocial
					}
					, new Object[] {
					T00099_A102FacturaDetalleTotalImpuestos
					}
					, new Object[] {
					T000911_A94FacturaDetalleId, T000911_A7ClienteRFC, T000911_A31BienesServiciosDescripcion, T000911_A32BienesServiciosDescripcionExtendida, T000911_A47UnidadMedidaDescripcion, T000911_A48BienesServiciosPrecio, T000911_A50BienesServiciosAsignarDescuento, T000911_A49BienesServiciosPrecioFijo, T000911_A97FacturaDetalleBienServicioPrecio, T000911_A98FacturaDetalleCantidad,
					T000911_A99FacturaDetalleDescuentoBienServicio, T000911_A110FacturaDetalleDescripcionExt, T000911_A418FacturaDetalleUnidadMedida, T000911_n418FacturaDetalleUnidadMedida, T000911_A462FacturaDetalleFteIngreso, T000911_n462FacturaDetalleFteIngreso, T000911_A3ClienteNombre, T000911_A4ClienteApellidoPaterno, T000911_A5ClienteApellidoMaterno, T000911_A17ClienteTipoPersona,
					T000911_A6ClienteRazonSocial, T000911_A1CveFteMT, T000911_A30BienesServiciosId, T000911_A46UnidadMedidaId, T000911_A93FacturasId, T000911_A95SerieId, T000911_A96SerieFolioId, T000911_A2ClienteId, T000911_A102FacturaDetalleTotalImpuestos
					}
					, new Object[] {
					T000912_A31BienesServiciosDescripcion, T000912_A32BienesServiciosDescripcionExtendida, T000912_A48BienesServiciosPrecio, T000912_A50BienesServiciosAsignarDescuento, T000912_A49BienesServiciosPrecioFijo, T000912_A46UnidadMedidaId
					}
					, new Object[] {
					T000913_A47UnidadMedidaDescripcion
					}
					, new Object[] {
					T000914_A95SerieId, T000914_A96SerieFolioId, T000914_A2ClienteId
					}
					, new Object[] {
					T000915_A7ClienteRFC, T000915_A3ClienteNombre, T000915_A4ClienteApellidoPaterno, T000915_A5ClienteApellidoMaterno, T000915_A17ClienteTipoPersona, T000915_A6ClienteRazonSocial
					}
					, new Object[] {
					T000917_A102FacturaDetalleTotalImpuestos
					}
					, new Object[] {
					T000918_A1CveFteMT, T000918_A93FacturasId, T000918_A94FacturaDetalleId
					}
					, new Object[] {
					T000919_A1CveFteMT, T000919_A93FacturasId, T000919_A94FacturaDetalleId
					}
					, new Object[] {
					T000920_A1CveFteMT, T000920_A93FacturasId, T000920_A94FacturaDetalleId
					}
					, new Object[] {
					T000921_A94FacturaDetalleId, T000921_A97FacturaDetalleBienServicioPrecio, T000921_A98FacturaDetalleCantidad, T000921_A99FacturaDetalleDescuentoBienServicio, T000921_A110FacturaDetalleDescripcionExt, T000921_A418FacturaDetalleUnidadMedida, T000921_n418FacturaDetalleUnidadMedida, T000921_A462FacturaDetalleFteIngreso, T000921_n462FacturaDetalleFteIngreso, T000921_A1CveFteMT,
					T000921_A30BienesServiciosId, T000921_A93FacturasId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000925_A95SerieId, T000925_A96SerieFolioId, T000925_A2ClienteId
					}
					, new Object[] {
					T000926_A7ClienteRFC, T000926_A3ClienteNombre, T000926_A4ClienteApellidoPaterno, T000926_A5ClienteApellidoMaterno, T000926_A17ClienteTipoPersona, T000926_A6ClienteRazonSocial
					}
					, new Object[] {
					T000928_A102FacturaDetalleTotalImpuestos
					}
					, new Object[] {
					T000929_A31BienesServiciosDescripcion, T000929_A32BienesServiciosDescripcionExtendida, T000929_A48BienesServiciosPrecio, T000929_A50BienesServiciosAsignarDescuento, T000929_A49BienesServiciosPrecioFijo, T000929_A46UnidadMedidaId
					}
					, new Object[] {
					T000930_A47UnidadMedidaDescripcion
					}
					, new Object[] {
					T000931_A1CveFteMT, T000931_A93FacturasId, T000931_A94FacturaDetalleId, T000931_A111FacturaDetalleImpuestoId
					}
					, new Object[] {
					T000932_A1CveFteMT, T000932_A93FacturasId, T000932_A94FacturaDetalleId
					}
				}
			);
			/* GeneXus formulas. */
			AV153Pgmname = "TFacturaDetalle";
			// The detail's unit price is set from the product price field. That field is not
			// assigned anywhere in this method, so the result is whatever A48BienesServiciosPrecio
			// holds when initialize runs. For a decimal field with no earlier assignment, the
			// price comes out as 0.
			A97FacturaDetalleBienServicioPrecio = A48BienesServiciosPrecio;
			// The detail's extended description is copied from the product's extended description.
			// That field was set to "" earlier in this method, so after initialize
			// A110FacturaDetalleDescripcionExt is also "". This line must stay after that reset,
			// or it would copy an older value instead.
			A110FacturaDetalleDescripcionExt = A32BienesServiciosDescripcionExtendida;
		}

	}
}
