/*
 * Holds the state of an ASP.NET web component class and defines one method, INITENV. The private
 * instance fields fall into a few groups: 16-bit flags, integer and decimal values, control names
 * and other strings, typed arrays, two data stores, a data store provider, two combo boxes, two
 * message lists and four context objects. All methods of the class read and write the same copies
 * of these fields. The class implements IRequiresSessionState, so ASP.NET gives its requests read
 * and write access to session state. INITENV reads only GxWebError, and it requires no particular
 * call order.
 */
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public partial class tfacturadetalle : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// INITENV tests this value. Any non-zero value makes it return at once, and zero lets it run
      /// to the end. As a field it starts at 0, so INITENV takes the non-error path until some
      /// method assigns a value.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// These shorts are 16-bit signed integers (range -32768 to 32767), and each one starts at 0
      /// until it is assigned. Adding 1 to 32767 in unchecked code wraps to -32768 and does not
      /// throw.
      /// </summary>
      private short nDynComponent ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short nDraw ;
      private short nDoneStart ;
      private short Gx_BScreen ;
      /// <summary>
      /// Like the other short fields it starts at 0, so any test of it gives false for "non-zero"
      /// until a method sets it.
      /// </summary>
      private short RcdFound7 ;
      private short GX_JID ;
      private short wbTemp ;
      /// <summary>
      /// These two ints share their numeric tags 9 and 10 with AV9FacturasId and
      /// AV10FacturaDetalleId declared below. All four are 32-bit and start at 0.
      /// </summary>
      private int wcpOAV9FacturasId ;
      private int wcpOAV10FacturaDetalleId ;
      /// <summary>
      /// These ints start at 0, and the language never leaves a class field unset. Code that reads
      /// them before assignment sees 0, not garbage.
      /// </summary>
      private int A93FacturasId ;
      private int A94FacturaDetalleId ;
      private int AV10FacturaDetalleId ;
      private int AV9FacturasId ;
      /// <summary>
      /// From here to GXt_int4 the fields are 32-bit ints (range about ±2.1 billion), and each
      /// starts at 0. The _Visible and _Enabled names are integers, not bools, so any non-zero
      /// value counts as true only if the code that reads them compares against 0.
      /// </summary>
      private int trnEnded ;
      private int bttEnter_Visible ;
      private int bttEnter_Enabled ;
      private int bttCancel_Visible ;
      private int edtFacturaDetalleId_Enabled ;
      private int edtBienesServiciosId_Enabled ;
      private int imgprompt_1_30_Visible ;
      private int edtBienesServiciosDescripcion_Enabled ;
      private int edtFacturaDetalleDescripcionExt_Enabled ;
      private int edtFacturaDetalleCantidad_Enabled ;
      private int edtFacturaDetalleBienServicioPrecio_Enabled ;
      private int edtUnidadMedidaId_Enabled ;
      private int edtUnidadMedidaDescripcion_Enabled ;
      private int edtFacturaDetalleDescuentoBienServicio_Enabled ;
      private int edtFacturaDetalleSubTotal_Enabled ;
      private int edtFacturaDetalleImpuesto_Enabled ;
      private int edtFacturaDetalleTotal_Enabled ;
      private int edtCveFteMT_Visible ;
      private int edtCveFteMT_Enabled ;
      private int edtFacturasId_Visible ;
      private int edtFacturasId_Enabled ;
      private int edtSerieId_Enabled ;
      private int edtSerieFolioId_Enabled ;
      private int edtClienteId_Enabled ;
      private int edtClienteNombreCompleto_Enabled ;
      private int edtClienteRFC_Enabled ;
      /// <summary>
      /// Same type as A93FacturasId and A94FacturaDetalleId above, with the same numeric tags 93
      /// and 94. Both start at 0.
      /// </summary>
      private int Z93FacturasId ;
      private int Z94FacturaDetalleId ;
      private int AV154GXV1 ;
      /// <summary>
      /// The AnyError fields here are int, while AnyError above is short. A value copied from one
      /// of these into AnyError must fit in 16 bits, or the required explicit cast truncates it.
      /// </summary>
      private int AnyError1 ;
      private int AnyError30 ;
      private int AnyError46 ;
      private int AnyError93 ;
      private int AnyError2 ;
      private int idxLst ;
      private int GXt_int4 ;
      /// <summary>
      /// These longs are 64-bit, so they hold values past the int range (for example
      /// 3,000,000,000). Each starts at 0L.
      /// </summary>
      private long A2ClienteId ;
      private long A96SerieFolioId ;
      /// <summary>
      /// The matching nullable flag n462FacturaDetalleFteIngreso is a separate bool. The long
      /// itself can't be null, so 0 here does not by itself mean the value is missing.
      /// </summary>
      private long Z462FacturaDetalleFteIngreso ;
      private long A462FacturaDetalleFteIngreso ;
      private long Z96SerieFolioId ;
      private long Z2ClienteId ;
      /// <summary>
      /// These decimal fields use base-10 arithmetic, so an amount such as 0.1 + 0.2 equals exactly
      /// 0.3, which double does not give. Each starts at 0m, and decimal arithmetic throws
      /// OverflowException on overflow instead of wrapping.
      /// </summary>
      private decimal A100FacturaDetalleSubTotal ;
      private decimal A98FacturaDetalleCantidad ;
      private decimal A97FacturaDetalleBienServicioPrecio ;
      private decimal A99FacturaDetalleDescuentoBienServicio ;
      private decimal A101FacturaDetalleImpuesto ;
      private decimal A109FacturaDetalleTotal ;
      private decimal Z97FacturaDetalleBienServicioPrecio ;
      private decimal Z98FacturaDetalleCantidad ;
      private decimal Z99FacturaDetalleDescuentoBienServicio ;
      /// <summary>
      /// The N-prefixed decimals share numeric tags 97 and 99 with the A- and Z-prefixed fields
      /// above. All six are independent fields, so changing one never changes the others.
      /// </summary>
      private decimal N97FacturaDetalleBienServicioPrecio ;
      private decimal N99FacturaDetalleDescuentoBienServicio ;
      private decimal A48BienesServiciosPrecio ;
      private decimal A102FacturaDetalleTotalImpuestos ;
      private decimal Z102FacturaDetalleTotalImpuestos ;
      private decimal Z48BienesServiciosPrecio ;
      /// <summary>
      /// Same decimal type as the fields above, so it starts at 0m like them.
      /// </summary>
      private decimal GXt_decimal3 ;
      /// <summary>
      /// String fields start at null, not at an empty string. Concatenation with + treats null as
      /// "", but calling a method such as Length or Trim on a still-null field throws
      /// NullReferenceException.
      /// </summary>
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string wcpOAV8CveFteMT ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string A1CveFteMT ;
      private string A30BienesServiciosId ;
      private string AV8CveFteMT ;
      private string A46UnidadMedidaId ;
      private string A49BienesServiciosPrecioFijo ;
      private string A50BienesServiciosAsignarDescuento ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string sXEvt ;
      private string GX_FocusControl ;
      /// <summary>
      /// The _Internalname and _Jsonclick strings below come in pairs per control name. Each one
      /// stays null until a method assigns it.
      /// </summary>
      private string edtCveFteMT_Internalname ;
      private string Gx_mode ;
      private string ClassString ;
      private string this_Class ;
      private string StyleString ;
      private string sStyleString ;
      private string tblActionscontainerbuttons_Internalname ;
      private string TempTags ;
      private string bttEnter_Internalname ;
      private string bttEnter_Caption ;
      private string bttEnter_Jsonclick ;
      private string bttCancel_Internalname ;
      private string bttCancel_Jsonclick ;
      private string tblK2btabletrndataareacontainer_Internalname ;
      private string tblTable1_Internalname ;
      private string grpDatos_factura_Internalname ;
      private string grpDatos_bien_servicio_Internalname ;
      private string tblTable3_Internalname ;
      private string lblTextblockfacturadetalleid_Internalname ;
      private string lblTextblockfacturadetalleid_Jsonclick ;
      private string edtFacturaDetalleId_Internalname ;
      private string edtFacturaDetalleId_Jsonclick ;
      private string lblTextblockbienesserviciosid_Internalname ;
      private string lblTextblockbienesserviciosid_Jsonclick ;
      private string edtBienesServiciosId_Internalname ;
      private string edtBienesServiciosId_Jsonclick ;
      private string imgprompt_1_30_Internalname ;
      private string imgprompt_1_30_Link ;
      /// <summary>
      /// This string sits among the control-name fields but carries the A31 tag, the same tag as
      /// Z31BienesServiciosDescripcion further down. Both start at null.
      /// </summary>
      private string A31BienesServiciosDescripcion ;
      private string edtBienesServiciosDescripcion_Internalname ;
      private string edtBienesServiciosDescripcion_Jsonclick ;
      private string lblTextblockfacturadetalledescripcionext_Internalname ;
      private string lblTextblockfacturadetalledescripcionext_Jsonclick ;
      private string edtFacturaDetalleDescripcionExt_Internalname ;
      private string lblTextblockbienesserviciospreciofijo_Internalname ;
      private string lblTextblockbienesserviciospreciofijo_Jsonclick ;
      private string cmbBienesServiciosPrecioFijo_Internalname ;
      private string cmbBienesServiciosPrecioFijo_Jsonclick ;
      private string lblTextblockbienesserviciosasignardescuento_Internalname ;
      private string lblTextblockbienesserviciosasignardescuento_Jsonclick ;
      private string cmbBienesServiciosAsignarDescuento_Internalname ;
      private string cmbBienesServiciosAsignarDescuento_Jsonclick ;
      private string lblTextblockfacturadetallecantidad_Internalname ;
      private string lblTextblockfacturadetallecantidad_Jsonclick ;
      private string edtFacturaDetalleCantidad_Internalname ;
      private string edtFacturaDetalleCantidad_Jsonclick ;
      private string lblTextblockfacturadetallebienservicioprecio_Internalname ;
      private string lblTextblockfacturadetallebienservicioprecio_Jsonclick ;
      private string edtFacturaDetalleBienServicioPrecio_Internalname ;
      private string edtFacturaDetalleBienServicioPrecio_Jsonclick ;
      private string lblTextblockunidadmedidaid_Internalname ;
      private string lblTextblockunidadmedidaid_Jsonclick ;
      private string edtUnidadMedidaId_Internalname ;
      private string edtUnidadMedidaId_Jsonclick ;
      private string A47UnidadMedidaDescripcion ;
      private string edtUnidadMedidaDescripcion_Internalname ;
      private string edtUnidadMedidaDescripcion_Jsonclick ;
      private string lblTextblockfacturadetalledescuentobienservicio_Internalname ;
      private string lblTextblockfacturadetalledescuentobienservicio_Jsonclick ;
      private string edtFacturaDetalleDescuentoBienServicio_Internalname ;
      private string edtFacturaDetalleDescuentoBienServicio_Jsonclick ;
      private string lblTextblockfacturadetallesubtotal_Internalname ;
      private string lblTextblockfacturadetallesubtotal_Jsonclick ;
      private string edtFacturaDetalleSubTotal_Internalname ;
      private string edtFacturaDetalleSubTotal_Jsonclick ;
      private string lblTextblockfacturadetalleimpuesto_Internalname ;
      private string lblTextblockfacturadetalleimpuesto_Jsonclick ;
      private string edtFacturaDetalleImpuesto_Internalname ;
      private string edtFacturaDetalleImpuesto_Jsonclick ;
      private string lblTextblockfacturadetalletotal_Internalname ;
      private string lblTextblockfacturadetalletotal_Jsonclick ;
      private string edtFacturaDetalleTotal_Internalname ;
      private string edtFacturaDetalleTotal_Jsonclick ;
      private string tblTable2_Internalname ;
      private string edtCveFteMT_Jsonclick ;
      private string edtFacturasId_Internalname ;
      private string edtFacturasId_Jsonclick ;
      private string lblTextblockserieid_Internalname ;
      private string lblTextblockserieid_Jsonclick ;
      private string A95SerieId ;
      private string edtSerieId_Internalname ;
      private string edtSerieId_Jsonclick ;
      private string lblTextblockseriefolioid_Internalname ;
      private string lblTextblockseriefolioid_Jsonclick ;
      private string edtSerieFolioId_Internalname ;
      private string edtSerieFolioId_Jsonclick ;
      private string lblTextblockclienteid_Internalname ;
      private string lblTextblockclienteid_Jsonclick ;
      private string edtClienteId_Internalname ;
      private string edtClienteId_Jsonclick ;
      private string A23ClienteNombreCompleto ;
      private string edtClienteNombreCompleto_Internalname ;
      private string edtClienteNombreCompleto_Jsonclick ;
      private string lblTextblockclienterfc_Internalname ;
      private string lblTextblockclienterfc_Jsonclick ;
      private string A7ClienteRFC ;
      private string edtClienteRFC_Internalname ;
      private string edtClienteRFC_Jsonclick ;
      /// <summary>
      /// Z-prefixed strings share their numeric tags with A-prefixed strings elsewhere in the
      /// class, for example Z1CveFteMT with A1CveFteMT. They are still separate references, and
      /// each starts at null.
      /// </summary>
      private string Z1CveFteMT ;
      private string Z418FacturaDetalleUnidadMedida ;
      private string Z30BienesServiciosId ;
      private string N30BienesServiciosId ;
      /// <summary>
      /// Paired by tag with the bool n418FacturaDetalleUnidadMedida. A null string and a false flag
      /// are distinct states, and both are the starting values.
      /// </summary>
      private string A418FacturaDetalleUnidadMedida ;
      private string A3ClienteNombre ;
      private string A4ClienteApellidoPaterno ;
      private string A5ClienteApellidoMaterno ;
      private string A17ClienteTipoPersona ;
      private string A6ClienteRazonSocial ;
      private string AV15Insert_BienesServiciosId ;
      private string AV153Pgmname ;
      private string sMode7 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV149StandardActivityType ;
      private string AV147BtnCaption ;
      private string Z95SerieId ;
      private string Z7ClienteRFC ;
      private string Z3ClienteNombre ;
      private string Z4ClienteApellidoPaterno ;
      private string Z5ClienteApellidoMaterno ;
      private string Z17ClienteTipoPersona ;
      private string Z6ClienteRazonSocial ;
      private string Z31BienesServiciosDescripcion ;
      private string Z50BienesServiciosAsignarDescuento ;
      private string Z49BienesServiciosPrecioFijo ;
      private string Z46UnidadMedidaId ;
      private string Z47UnidadMedidaDescripcion ;
      private string sDynURL ;
      private string FormProcess ;
      /// <summary>
      /// GXt_char1 to GXt_char41 are plain string fields with no ordering between them in the
      /// declarations. Like the other strings, each starts at null.
      /// </summary>
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      private string GXt_char10 ;
      private string GXt_char11 ;
      private string GXt_char12 ;
      private string GXt_char13 ;
      private string GXt_char14 ;
      private string GXt_char15 ;
      private string GXt_char16 ;
      private string GXt_char17 ;
      private string GXt_char18 ;
      private string GXt_char19 ;
      private string GXt_char20 ;
      private string GXt_char21 ;
      private string GXt_char22 ;
      private string GXt_char23 ;
      private string GXt_char24 ;
      private string GXt_char25 ;
      private string GXt_char26 ;
      private string GXt_char27 ;
      private string GXt_char28 ;
      private string GXt_char29 ;
      private string GXt_char30 ;
      private string GXt_char31 ;
      private string GXt_char32 ;
      private string GXt_char33 ;
      private string GXt_char34 ;
      private string GXt_char35 ;
      private string GXt_char36 ;
      private string GXt_char37 ;
      private string GXt_char38 ;
      private string GXt_char39 ;
      /// <summary>
      /// These four sCtrl strings line up by name with Gx_mode, AV8CveFteMT, AV9FacturasId and
      /// AV10FacturaDetalleId. They are strings regardless of the type of the field they name.
      /// </summary>
      private string sCtrlGx_mode ;
      private string sCtrlAV8CveFteMT ;
      private string sCtrlAV9FacturasId ;
      private string sCtrlAV10FacturaDetalleId ;
      private string GXt_char40 ;
      private string GXt_char41 ;
      /// <summary>
      /// Bool fields start at false, so entryPointCalled, wbErr and the rest read false until some
      /// method sets them.
      /// </summary>
      private bool entryPointCalled ;
      private bool wbErr ;
      /// <summary>
      /// Each of these two flags shares a tag with a value field: 418 with the string
      /// A418FacturaDetalleUnidadMedida, and 462 with the long A462FacturaDetalleFteIngreso. The
      /// T-prefixed arrays below repeat the same pairing as bool arrays.
      /// </summary>
      private bool n418FacturaDetalleUnidadMedida ;
      private bool n462FacturaDetalleFteIngreso ;
      private bool AV151IsAuthorized ;
      private bool returnInSub ;
      private bool Gx_longc ;
      /// <summary>
      /// These strings are declared apart from the earlier string block but behave the same:
      /// private, per instance, and null until assigned.
      /// </summary>
      private string A110FacturaDetalleDescripcionExt ;
      private string A32BienesServiciosDescripcionExtendida ;
      private string Z110FacturaDetalleDescripcionExt ;
      private string Z32BienesServiciosDescripcionExtendida ;
      private string AV150UserActivityType ;
      private string AV145DinamicObjToLink ;
      private string AV148Url ;
      /// <summary>
      /// Reference-type fields from here on start at null. Any member access before assignment
      /// throws NullReferenceException.
      /// </summary>
      private GxUnknownObjectCollection isValidOutput ;
      private GXWebForm Form ;
      /// <summary>
      /// Two separate data store references are kept, so code can address each store on its own.
      /// Both are null until a method assigns them.
      /// </summary>
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The two combo boxes line up by name with the strings A49BienesServiciosPrecioFijo and
      /// A50BienesServiciosAsignarDescuento. The control and the string are separate fields, so
      /// setting one doesn't change the other.
      /// </summary>
      private GXCombobox cmbBienesServiciosPrecioFijo ;
      private GXCombobox cmbBienesServiciosAsignarDescuento ;
      /// <summary>
      /// The provider is typed by interface, so any IDataStoreProvider implementation can be
      /// assigned here. It is null until then.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each T-prefixed array field holds only a reference, which starts at null. No array exists
      /// until one is assigned. Arrays sharing a prefix such as T00096_ form a group of element
      /// types that line up with value fields of the same tag.
      /// </summary>
      private string[] T00096_A95SerieId ;
      private long[] T00096_A96SerieFolioId ;
      private long[] T00096_A2ClienteId ;
      private string[] T00097_A7ClienteRFC ;
      private string[] T00097_A3ClienteNombre ;
      private string[] T00097_A4ClienteApellidoPaterno ;
      private string[] T00097_A5ClienteApellidoMaterno ;
      private string[] T00097_A17ClienteTipoPersona ;
      private string[] T00097_A6ClienteRazonSocial ;
      private decimal[] T00099_A102FacturaDetalleTotalImpuestos ;
      private string[] T00094_A31BienesServiciosDescripcion ;
      private string[] T00094_A32BienesServiciosDescripcionExtendida ;
      private decimal[] T00094_A48BienesServiciosPrecio ;
      private string[] T00094_A50BienesServiciosAsignarDescuento ;
      private string[] T00094_A49BienesServiciosPrecioFijo ;
      private string[] T00094_A46UnidadMedidaId ;
      private string[] T00095_A47UnidadMedidaDescripcion ;
      /// <summary>
      /// The T000911_ group is the widest, with 29 arrays spanning ints, longs, decimals, strings
      /// and the two nullable-flag bool arrays. Indexing any of them past its length throws
      /// IndexOutOfRangeException.
      /// </summary>
      private int[] T000911_A94FacturaDetalleId ;
      private string[] T000911_A7ClienteRFC ;
      private string[] T000911_A31BienesServiciosDescripcion ;
      private string[] T000911_A32BienesServiciosDescripcionExtendida ;
      private string[] T000911_A47UnidadMedidaDescripcion ;
      private decimal[] T000911_A48BienesServiciosPrecio ;
      private string[] T000911_A50BienesServiciosAsignarDescuento ;
      private string[] T000911_A49BienesServiciosPrecioFijo ;
      private decimal[] T000911_A97FacturaDetalleBienServicioPrecio ;
      private decimal[] T000911_A98FacturaDetalleCantidad ;
      private decimal[] T000911_A99FacturaDetalleDescuentoBienServicio ;
      private string[] T000911_A110FacturaDetalleDescripcionExt ;
      private string[] T000911_A418FacturaDetalleUnidadMedida ;
      /// <summary>
      /// This bool array sits directly after the string array of tag 418, mirroring the field pair
      /// n418 and A418. The T00093_, T000921_ and T00092_ groups repeat that pairing.
      /// </summary>
      private bool[] T000911_n418FacturaDetalleUnidadMedida ;
      private long[] T000911_A462FacturaDetalleFteIngreso ;
      private bool[] T000911_n462FacturaDetalleFteIngreso ;
      private string[] T000911_A3ClienteNombre ;
      private string[] T000911_A4ClienteApellidoPaterno ;
      private string[] T000911_A5ClienteApellidoMaterno ;
      private string[] T000911_A17ClienteTipoPersona ;
      private string[] T000911_A6ClienteRazonSocial ;
      private string[] T000911_A1CveFteMT ;
      private string[] T000911_A30BienesServiciosId ;
      private string[] T000911_A46UnidadMedidaId ;
      private int[] T000911_A93FacturasId ;
      private string[] T000911_A95SerieId ;
      private long[] T000911_A96SerieFolioId ;
      private long[] T000911_A2ClienteId ;
      private decimal[] T000911_A102FacturaDetalleTotalImpuestos ;
      private string[] T000912_A31BienesServiciosDescripcion ;
      private string[] T000912_A32BienesServiciosDescripcionExtendida ;
      private decimal[] T000912_A48BienesServiciosPrecio ;
      private string[] T000912_A50BienesServiciosAsignarDescuento ;
      private string[] T000912_A49BienesServiciosPrecioFijo ;
      private string[] T000912_A46UnidadMedidaId ;
      private string[] T000913_A47UnidadMedidaDescripcion ;
      private string[] T000914_A95SerieId ;
      private long[] T000914_A96SerieFolioId ;
      private long[] T000914_A2ClienteId ;
      private string[] T000915_A7ClienteRFC ;
      private string[] T000915_A3ClienteNombre ;
      private string[] T000915_A4ClienteApellidoPaterno ;
      private string[] T000915_A5ClienteApellidoMaterno ;
      private string[] T000915_A17ClienteTipoPersona ;
      private string[] T000915_A6ClienteRazonSocial ;
      private decimal[] T000917_A102FacturaDetalleTotalImpuestos ;
      private string[] T000918_A1CveFteMT ;
      private int[] T000918_A93FacturasId ;
      private int[] T000918_A94FacturaDetalleId ;
      /// <summary>
      /// T00093_, T000921_ and T00092_ declare the same twelve element roles. The T00092_ group
      /// lists its two bool arrays last instead of next to their value arrays, but declaration
      /// order has no effect on how the fields behave.
      /// </summary>
      private int[] T00093_A94FacturaDetalleId ;
      private decimal[] T00093_A97FacturaDetalleBienServicioPrecio ;
      private decimal[] T00093_A98FacturaDetalleCantidad ;
      private decimal[] T00093_A99FacturaDetalleDescuentoBienServicio ;
      private string[] T00093_A110FacturaDetalleDescripcionExt ;
      private string[] T00093_A418FacturaDetalleUnidadMedida ;
      private bool[] T00093_n418FacturaDetalleUnidadMedida ;
      private long[] T00093_A462FacturaDetalleFteIngreso ;
      private bool[] T00093_n462FacturaDetalleFteIngreso ;
      private string[] T00093_A1CveFteMT ;
      private string[] T00093_A30BienesServiciosId ;
      private int[] T00093_A93FacturasId ;
      private string[] T000919_A1CveFteMT ;
      private int[] T000919_A93FacturasId ;
      private int[] T000919_A94FacturaDetalleId ;
      private string[] T000920_A1CveFteMT ;
      private int[] T000920_A93FacturasId ;
      private int[] T000920_A94FacturaDetalleId ;
      private int[] T000921_A94FacturaDetalleId ;
      private decimal[] T000921_A97FacturaDetalleBienServicioPrecio ;
      private decimal[] T000921_A98FacturaDetalleCantidad ;
      private decimal[] T000921_A99FacturaDetalleDescuentoBienServicio ;
      private string[] T000921_A110FacturaDetalleDescripcionExt ;
      private string[] T000921_A418FacturaDetalleUnidadMedida ;
      private bool[] T000921_n418FacturaDetalleUnidadMedida ;
      private long[] T000921_A462FacturaDetalleFteIngreso ;
      private bool[] T000921_n462FacturaDetalleFteIngreso ;
      private string[] T000921_A1CveFteMT ;
      private string[] T000921_A30BienesServiciosId ;
      private int[] T000921_A93FacturasId ;
      private string[] T000925_A95SerieId ;
      private long[] T000925_A96SerieFolioId ;
      private long[] T000925_A2ClienteId ;
      private string[] T000926_A7ClienteRFC ;
      private string[] T000926_A3ClienteNombre ;
      private string[] T000926_A4ClienteApellidoPaterno ;
      private string[] T000926_A5ClienteApellidoMaterno ;
      private string[] T000926_A17ClienteTipoPersona ;
      private string[] T000926_A6ClienteRazonSocial ;
      private decimal[] T000928_A102FacturaDetalleTotalImpuestos ;
      private string[] T000929_A31BienesServiciosDescripcion ;
      private string[] T000929_A32BienesServiciosDescripcionExtendida ;
      private decimal[] T000929_A48BienesServiciosPrecio ;
      private string[] T000929_A50BienesServiciosAsignarDescuento ;
      private string[] T000929_A49BienesServiciosPrecioFijo ;
      private string[] T000929_A46UnidadMedidaId ;
      private string[] T000930_A47UnidadMedidaDescripcion ;
      private string[] T000931_A1CveFteMT ;
      private int[] T000931_A93FacturasId ;
      private int[] T000931_A94FacturaDetalleId ;
      /// <summary>
      /// Only the T000931_ group has an array with tag 111. No single field in this class carries
      /// that tag.
      /// </summary>
      private int[] T000931_A111FacturaDetalleImpuestoId ;
      private string[] T000932_A1CveFteMT ;
      private int[] T000932_A93FacturasId ;
      private int[] T000932_A94FacturaDetalleId ;
      /// <summary>
      /// Two message lists are kept side by side. Both start as null references.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Same element roles as the T00093_ group. The order differs only in where the two bool
      /// arrays are declared.
      /// </summary>
      private int[] T00092_A94FacturaDetalleId ;
      private decimal[] T00092_A97FacturaDetalleBienServicioPrecio ;
      private decimal[] T00092_A98FacturaDetalleCantidad ;
      private decimal[] T00092_A99FacturaDetalleDescuentoBienServicio ;
      private string[] T00092_A110FacturaDetalleDescripcionExt ;
      private string[] T00092_A418FacturaDetalleUnidadMedida ;
      private long[] T00092_A462FacturaDetalleFteIngreso ;
      private string[] T00092_A1CveFteMT ;
      private string[] T00092_A30BienesServiciosId ;
      private int[] T00092_A93FacturasId ;
      private bool[] T00092_n418FacturaDetalleUnidadMedida ;
      private bool[] T00092_n462FacturaDetalleFteIngreso ;
      /// <summary>
      /// These four context objects are reference fields and start at null. Any method that reads a
      /// member of one needs it assigned first.
      /// </summary>
      private SdtK2BTrnContext AV142TrnContext ;
      private SdtK2BTrnContext_Attribute AV143TrnContextAtt ;
      private SdtK2BTrnNavigation AV144Navigation ;
      private SdtK2BContext AV146Context ;
      /// <summary>
      /// Protected, so derived classes can call it, but it is not virtual, so a derived class can
      /// hide it and not override it. Its only input is GxWebError, and it returns nothing and sets
      /// no field.
      /// </summary>
      protected void INITENV( )
      {
         // A GxWebError of 0 skips this branch. Any other value, negative included, takes the
         // early return.
         if ( GxWebError != 0 )
         {
            // Leaving here or falling off the end of the method have the same visible effect,
            // because no statement follows the if block.
            return  ;
         }
      }
   }
}
