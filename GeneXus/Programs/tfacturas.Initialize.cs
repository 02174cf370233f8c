/*
 * Sets the tfacturas web component's fields to known starting values and wires up its data access.
 * Plain strings become empty and dates become DateTime.MinValue. The form, the SdtK2B context
 * objects, the two message lists and a result collection are created new. One-element arrays are
 * allocated as per-column buffers. Those buffers are then passed, grouped by statement, into a
 * DataStoreProvider built over tfacturas__default and stored in pr_default. The method ends by
 * setting the program name and copying two AV-prefixed values into Z-prefixed fields, so these
 * last steps rely on the resets above having already run.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public partial class tfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base component's initialize. It takes no arguments, returns nothing and
      /// works only by assigning fields of this partial class. Near the end it passes context to
      /// the SdtK2B constructors and to DataStoreProvider, so context must already be usable when
      /// this runs. A repeat call resets the same fields again, creates new objects for Form and
      /// the other constructed members, and replaces pr_default with a newly built provider.
      /// </summary>
      public override void initialize( )
      {
         // Strings are set to "" rather than left null, so a later comparison against "" or a
         // method call on the value finds a defined string from the first request onward.
         sPrefix = "";
         // The wcpO-prefixed pair is cleared together with the sCtrl-prefixed fields further down
         // that carry the same suffixes. All of them start empty on every call.
         wcpOGx_mode = "";
         wcpOAV8CveFteMT = "";
         // scmdbuf is cleared here and is not written again anywhere in this method.
         scmdbuf = "";
         // gxfirstwebparm and its _bkp copy both start as "". The two therefore match until other
         // code assigns one of them.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // AV136SerieId is read again by the last statement of this method, which copies it into
         // Z95SerieId. Nothing in between assigns it, so after initialize that copy is always the
         // empty string. Example: AV136SerieId = "" here, and later Z95SerieId = AV136SerieId
         // gives "".
         AV136SerieId = "";
         // The SerieId value exists here in five forms: AV136, A95, Z95, N95 and i95. Every form
         // ends this method as "", and Z95SerieId is assigned twice.
         A95SerieId = "";
         // A1CveFteMT is the in-memory value. Almost every statement buffer allocated below also
         // carries a CveFteMT column of its own.
         A1CveFteMT = "";
         // The previous tooltip and caption start empty, so on a first request they hold no text
         // from any earlier render.
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form gets a new GXWebForm on every call. Any form state held before a repeat call is
         // dropped, not carried over.
         Form = new GXWebForm();
         // Event and focus strings start empty, so on the first request no event text is set and
         // no control name is held for focus.
         sXEvt = "";
         GX_FocusControl = "";
         // The four styling and tag strings are working buffers, reset together so none keeps text
         // from an earlier use.
         ClassString = "";
         StyleString = "";
         sStyleString = "";
         TempTags = "";
         // The Jsonclick strings for the two buttons and the text-block labels are cleared here
         // and in the lines that follow. Each label's string is cleared next to the value fields
         // it sits beside.
         bttEnter_Jsonclick = "";
         bttCancel_Jsonclick = "";
         lblTextblockclienteid_Jsonclick = "";
         // Only part of the Cliente fields is cleared in this group. A3, A4, A5, A17 and A6 are
         // cleared further down, so a new Cliente column has to be reset in whichever group fits,
         // and must not be missed in both.
         A23ClienteNombreCompleto = "";
         lblTextblockclienterfc_Jsonclick = "";
         A7ClienteRFC = "";
         lblTextblockclientecurp_Jsonclick = "";
         A8ClienteCURP = "";
         lblTextblockclientecalle_Jsonclick = "";
         A9ClienteCalle = "";
         A10ClienteNumeroExt = "";
         A12ClienteCodigoPostal = "";
         A13ClienteColonia = "";
         lblTextblockclienteestado_Jsonclick = "";
         A15ClienteEstado = "";
         lblTextblockclientepais_Jsonclick = "";
         A16ClientePais = "";
         // The DatosFuente display fields follow the same pattern as the Cliente ones. Each starts
         // as "", interleaved with the Jsonclick strings of its labels.
         lblTextblockdatosfuenteid_Jsonclick = "";
         A67DatosFuenteRazonSocial = "";
         lblTextblockdatosfuenterfc_Jsonclick = "";
         A68DatosFuenteRFC = "";
         lblTextblockdatosfuentecurp_Jsonclick = "";
         A70DatosFuenteCURP = "";
         lblTextblockdatosfuentecalle_Jsonclick = "";
         A71DatosFuenteCalle = "";
         A72DatosFuenteNumExt = "";
         A74DatosFuenteCodigoPostal = "";
         A75DatosFuenteColonia = "";
         lblTextblockdatosfuenteestado_Jsonclick = "";
         A77DatosFuenteEstado = "";
         lblTextblockdatosfuentepais_Jsonclick = "";
         A78DatosFuentePais = "";
         // These three labels have Jsonclick strings but no value field cleared beside them. Their
         // values are numeric or reset elsewhere in this method.
         lblTextblockfacturasid_Jsonclick = "";
         lblTextblockserieid_Jsonclick = "";
         lblTextblockseriefolioid_Jsonclick = "";
         // AV783CambiarFolio is a string and starts as "". Any flag meaning given to it is decided
         // by code that reads it later.
         AV783CambiarFolio = "";
         lblTextblockseriefoliofactura_Jsonclick = "";
         // A114SerieFolioFactura is the last display value in this group. The Z-prefixed group
         // that follows starts the snapshot fields.
         A114SerieFolioFactura = "";
         // Each Z-prefixed field here gets the same starting value as the A-prefixed field of the
         // same name reset further down. The two sets therefore agree before any row is read into
         // either.
         Z1CveFteMT = "";
         Z117FacturasEstado = "";
         // DateTime cannot be null, so date fields use DateTime.MinValue as their empty value. The
         // matching time-of-day fields are strings and start as "".
         Z118FacturasFechaRegistro = DateTime.MinValue;
         Z119FacturasFechaHoraRegistro = "";
         Z172FacturasUsuarioRegistro = "";
         Z120FacturasFechaImpresion = DateTime.MinValue;
         Z121FacturasFechaHoraImpresion = "";
         Z167FacturasUUID = "";
         Z168FacturasFechaTimbrado = DateTime.MinValue;
         Z169FacturasHoraTimbrado = "";
         Z171FacturasCorreoElectronico = "";
         Z174FacturasFechaCancela = DateTime.MinValue;
         Z175FacturasHoraCancela = "";
         Z176FacturasUsuarioCancela = "";
         Z236FacturasTipoComprobante = "";
         Z469FacturaReferenciaPago = "";
         Z468FacturasObservRecibo = "";
         Z251FacturaFInicialCalculo = DateTime.MinValue;
         Z252FacturaFFinalCalculo = DateTime.MinValue;
         Z308FacturasFormaDePago = "";
         Z463FacturasMetodoPago = "";
         Z464FacturasUsoCFDI = "";
         Z466FacturasSerieParcialidad = "";
         Z467FacturasFolioParcialidad = "";
         Z522FacturasNombreRFCGenerico = "";
         Z528FacturasCondicionesPago = "";
         Z552FacturasDonataria = "";
         Z560FacturasTimbradoProceso = "";
         // Z95SerieId is cleared here and assigned again by the final statement of the method from
         // AV136SerieId. Both steps leave it as "".
         Z95SerieId = "";
         // N95SerieId is reset only here. It stays "" until other code assigns it.
         N95SerieId = "";
         // The A-prefixed values from here to the Cliente name parts mirror the Z-prefixed list
         // above, in a different order. Adding a column means resetting it in both lists.
         A236FacturasTipoComprobante = "";
         A469FacturaReferenciaPago = "";
         A468FacturasObservRecibo = "";
         // The two calculation dates start at DateTime.MinValue like the other date fields. So
         // does each date buffer allocated below, through its {DateTime.MinValue} initializer.
         A251FacturaFInicialCalculo = DateTime.MinValue;
         A252FacturaFFinalCalculo = DateTime.MinValue;
         A308FacturasFormaDePago = "";
         A463FacturasMetodoPago = "";
         A464FacturasUsoCFDI = "";
         A466FacturasSerieParcialidad = "";
         A467FacturasFolioParcialidad = "";
         A522FacturasNombreRFCGenerico = "";
         A528FacturasCondicionesPago = "";
         A552FacturasDonataria = "";
         A560FacturasTimbradoProceso = "";
         A117FacturasEstado = "";
         A118FacturasFechaRegistro = DateTime.MinValue;
         A119FacturasFechaHoraRegistro = "";
         A172FacturasUsuarioRegistro = "";
         A120FacturasFechaImpresion = DateTime.MinValue;
         A121FacturasFechaHoraImpresion = "";
         A167FacturasUUID = "";
         A168FacturasFechaTimbrado = DateTime.MinValue;
         A169FacturasHoraTimbrado = "";
         A171FacturasCorreoElectronico = "";
         A174FacturasFechaCancela = DateTime.MinValue;
         A175FacturasHoraCancela = "";
         A176FacturasUsuarioCancela = "";
         // These Cliente name parts and the tipo persona field complete the Cliente reset begun in
         // the display group above.
         A3ClienteNombre = "";
         A4ClienteApellidoPaterno = "";
         A5ClienteApellidoMaterno = "";
         A17ClienteTipoPersona = "";
         A6ClienteRazonSocial = "";
         // AV14Insert_SerieId and AV114SerieFolioUsado are strings and start empty, the same as
         // the other SerieId-related values.
         AV14Insert_SerieId = "";
         AV114SerieFolioUsado = "";
         // These six values are cleared outside the main A-prefixed list. Their Z-prefixed copies
         // are cleared separately further down, so both places need updating together.
         A122FacturasSelloDigital = "";
         A123FacturasCadenaOriginal = "";
         A173FacturasSelloSAT = "";
         A124FacturasXML = "";
         A170FacturasXMLCadena = "";
         A177FacturasSelloCancela = "";
         // AV795Pgmname is "" only for the rest of this method. The first statement after the
         // provider sets it to "TFacturas", so that is the value left when initialize returns.
         AV795Pgmname = "";
         // sMode9 starts empty, so no mode string is held until other code assigns one.
         sMode9 = "";
         // The four event-parsing strings start empty, so the first request does not see an event
         // name, grid id or row id left over from an earlier one.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Both activity-type strings start empty. Their values are assigned by code outside this
         // method.
         AV791StandardActivityType = "";
         AV792UserActivityType = "";
         // AV788Context is built from the component's context, so context has to be set before
         // initialize runs. A new object is created on each call.
         AV788Context = new SdtK2BContext(context);
         // AV789BtnCaption is a plain string and starts empty.
         AV789BtnCaption = "";
         // Three separate SdtK2B objects are created, each with the same context. This method does
         // not link them to each other, and no reference to one is stored in another.
         AV784TrnContext = new SdtK2BTrnContext(context);
         AV785TrnContextAtt = new SdtK2BTrnContext_Attribute(context);
         AV786Navigation = new SdtK2BTrnNavigation(context);
         // Both strings start empty, so no link target or URL is held until other code assigns
         // one.
         AV787DinamicObjToLink = "";
         AV790Url = "";
         // These are the Z-prefixed copies of the six values cleared outside the main A list. Each
         // starts as "", matching its A-prefixed counterpart.
         Z122FacturasSelloDigital = "";
         Z123FacturasCadenaOriginal = "";
         Z173FacturasSelloSAT = "";
         Z124FacturasXML = "";
         Z170FacturasXMLCadena = "";
         Z177FacturasSelloCancela = "";
         // The Z-prefixed Cliente fields are cleared in the same order as the column buffers of
         // T000B4, T000B11 and T000B25: CURP, RFC, Nombre, then the address fields, then the
         // remaining name parts.
         Z8ClienteCURP = "";
         Z7ClienteRFC = "";
         Z3ClienteNombre = "";
         Z9ClienteCalle = "";
         Z10ClienteNumeroExt = "";
         Z12ClienteCodigoPostal = "";
         Z13ClienteColonia = "";
         Z15ClienteEstado = "";
         Z16ClientePais = "";
         Z4ClienteApellidoPaterno = "";
         Z5ClienteApellidoMaterno = "";
         Z17ClienteTipoPersona = "";
         Z6ClienteRazonSocial = "";
         // The Z-prefixed DatosFuente fields follow the column order of the T000B5, T000B12 and
         // T000B26 buffers.
         Z67DatosFuenteRazonSocial = "";
         Z68DatosFuenteRFC = "";
         Z70DatosFuenteCURP = "";
         Z71DatosFuenteCalle = "";
         Z72DatosFuenteNumExt = "";
         Z74DatosFuenteCodigoPostal = "";
         Z75DatosFuenteColonia = "";
         Z77DatosFuenteEstado = "";
         Z78DatosFuentePais = "";
         // From here on the fields are one-element arrays. Each array object is passed into the
         // provider below, and arrays are references, so a value stored at index 0 through the
         // provider shows through the field. Assigning a new array to one of these fields later
         // would leave the provider holding the old one.
         T000B5_A67DatosFuenteRazonSocial = new string[] {""} ;
         T000B5_A68DatosFuenteRFC = new string[] {""} ;
         T000B5_A70DatosFuenteCURP = new string[] {""} ;
         T000B5_A71DatosFuenteCalle = new string[] {""} ;
         T000B5_A72DatosFuenteNumExt = new string[] {""} ;
         T000B5_A74DatosFuenteCodigoPostal = new string[] {""} ;
         T000B5_A75DatosFuenteColonia = new string[] {""} ;
         T000B5_A77DatosFuenteEstado = new string[] {""} ;
         T000B5_A78DatosFuentePais = new string[] {""} ;
         // T000B4 has thirteen Cliente buffers. T000B11 and T000B25 are allocated with the same
         // thirteen columns in the same order.
         T000B4_A8ClienteCURP = new string[] {""} ;
         T000B4_A7ClienteRFC = new string[] {""} ;
         T000B4_A3ClienteNombre = new string[] {""} ;
         T000B4_A9ClienteCalle = new string[] {""} ;
         T000B4_A10ClienteNumeroExt = new string[] {""} ;
         T000B4_A12ClienteCodigoPostal = new string[] {""} ;
         T000B4_A13ClienteColonia = new string[] {""} ;
         T000B4_A15ClienteEstado = new string[] {""} ;
         T000B4_A16ClientePais = new string[] {""} ;
         T000B4_A4ClienteApellidoPaterno = new string[] {""} ;
         T000B4_A5ClienteApellidoMaterno = new string[] {""} ;
         T000B4_A17ClienteTipoPersona = new string[] {""} ;
         T000B4_A6ClienteRazonSocial = new string[] {""} ;
         // Numeric buffers use new T[1], so element 0 starts at the type's default. For example,
         // T000B6_A115SerieAnoAprobacion[0] is 0 until a value is stored there.
         T000B6_A115SerieAnoAprobacion = new short[1] ;
         T000B6_A116SerieNoAprobacion = new long[1] ;
         // The T000B10 buffers form the widest group. It holds the columns of the T000B3 group
         // plus the Cliente, DatosFuente and SerieAnoAprobacion/SerieNoAprobacion columns.
         T000B10_A93FacturasId = new int[1] ;
         // The n-prefixed bool buffers start as {false}. Each sits next to the column buffer whose
         // name it shares, and not every column has one.
         T000B10_n93FacturasId = new bool[] {false} ;
         T000B10_A117FacturasEstado = new string[] {""} ;
         T000B10_A118FacturasFechaRegistro = new DateTime[] {DateTime.MinValue} ;
         T000B10_A119FacturasFechaHoraRegistro = new string[] {""} ;
         T000B10_A172FacturasUsuarioRegistro = new string[] {""} ;
         T000B10_A115SerieAnoAprobacion = new short[1] ;
         T000B10_A116SerieNoAprobacion = new long[1] ;
         T000B10_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
         T000B10_A121FacturasFechaHoraImpresion = new string[] {""} ;
         T000B10_A122FacturasSelloDigital = new string[] {""} ;
         T000B10_A123FacturasCadenaOriginal = new string[] {""} ;
         T000B10_A167FacturasUUID = new string[] {""} ;
         T000B10_A173FacturasSelloSAT = new string[] {""} ;
         T000B10_A168FacturasFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
         T000B10_A169FacturasHoraTimbrado = new string[] {""} ;
         T000B10_A8ClienteCURP = new string[] {""} ;
         T000B10_A7ClienteRFC = new string[] {""} ;
         T000B10_A3ClienteNombre = new string[] {""} ;
         T000B10_A9ClienteCalle = new string[] {""} ;
         T000B10_A10ClienteNumeroExt = new string[] {""} ;
         T000B10_A12ClienteCodigoPostal = new string[] {""} ;
         T000B10_A13ClienteColonia = new string[] {""} ;
         T000B10_A15ClienteEstado = new string[] {""} ;
         T000B10_A16ClientePais = new string[] {""} ;
         T000B10_A67DatosFuenteRazonSocial = new string[] {""} ;
         T000B10_A68DatosFuenteRFC = new string[] {""} ;
         T000B10_A70DatosFuenteCURP = new string[] {""} ;
         T000B10_A71DatosFuenteCalle = new string[] {""} ;
         T000B10_A72DatosFuenteNumExt = new string[] {""} ;
         T000B10_A74DatosFuenteCodigoPostal = new string[] {""} ;
         T000B10_A75DatosFuenteColonia = new string[] {""} ;
         T000B10_A77DatosFuenteEstado = new string[] {""} ;
         T000B10_A78DatosFuentePais = new string[] {""} ;
         T000B10_A170FacturasXMLCadena = new string[] {""} ;
         T000B10_A171FacturasCorreoElectronico = new string[] {""} ;
         T000B10_A174FacturasFechaCancela = new DateTime[] {DateTime.MinValue} ;
         T000B10_A175FacturasHoraCancela = new string[] {""} ;
         T000B10_A176FacturasUsuarioCancela = new string[] {""} ;
         T000B10_A177FacturasSelloCancela = new string[] {""} ;
         T000B10_A236FacturasTipoComprobante = new string[] {""} ;
         T000B10_n236FacturasTipoComprobante = new bool[] {false} ;
         T000B10_A469FacturaReferenciaPago = new string[] {""} ;
         T000B10_n469FacturaReferenciaPago = new bool[] {false} ;
         T000B10_A468FacturasObservRecibo = new string[] {""} ;
         T000B10_n468FacturasObservRecibo = new bool[] {false} ;
         T000B10_A251FacturaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
         T000B10_n251FacturaFInicialCalculo = new bool[] {false} ;
         T000B10_A252FacturaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
         T000B10_n252FacturaFFinalCalculo = new bool[] {false} ;
         T000B10_A308FacturasFormaDePago = new string[] {""} ;
         T000B10_n308FacturasFormaDePago = new bool[] {false} ;
         T000B10_A463FacturasMetodoPago = new string[] {""} ;
         T000B10_n463FacturasMetodoPago = new bool[] {false} ;
         T000B10_A464FacturasUsoCFDI = new string[] {""} ;
         T000B10_n464FacturasUsoCFDI = new bool[] {false} ;
         T000B10_A465FacturasOrigenParcialidad = new int[1] ;
         T000B10_n465FacturasOrigenParcialidad = new bool[] {false} ;
         T000B10_A466FacturasSerieParcialidad = new string[] {""} ;
         T000B10_n466FacturasSerieParcialidad = new bool[] {false} ;
         T000B10_A467FacturasFolioParcialidad = new string[] {""} ;
         T000B10_n467FacturasFolioParcialidad = new bool[] {false} ;
         T000B10_A522FacturasNombreRFCGenerico = new string[] {""} ;
         T000B10_n522FacturasNombreRFCGenerico = new bool[] {false} ;
         T000B10_A528FacturasCondicionesPago = new string[] {""} ;
         T000B10_n528FacturasCondicionesPago = new bool[] {false} ;
         T000B10_A552FacturasDonataria = new string[] {""} ;
         T000B10_n552FacturasDonataria = new bool[] {false} ;
         T000B10_A560FacturasTimbradoProceso = new string[] {""} ;
         T000B10_n560FacturasTimbradoProceso = new bool[] {false} ;
         T000B10_A4ClienteApellidoPaterno = new string[] {""} ;
         T000B10_A5ClienteApellidoMaterno = new string[] {""} ;
         T000B10_A17ClienteTipoPersona = new string[] {""} ;
         T000B10_A6ClienteRazonSocial = new string[] {""} ;
         // The T000B10 group ends with CveFteMT, ClienteId (long), DatosFuenteId (int, with flag),
         // SerieId (string), SerieFolioId (long), the three ConfTimCFDINomina values with flags,
         // and FacturasXML with its flag.
         T000B10_A1CveFteMT = new string[] {""} ;
         T000B10_A2ClienteId = new long[1] ;
         T000B10_A63DatosFuenteId = new int[1] ;
         T000B10_n63DatosFuenteId = new bool[] {false} ;
         T000B10_A95SerieId = new string[] {""} ;
         T000B10_A96SerieFolioId = new long[1] ;
         T000B10_A178ConfTimCFDINominaId = new int[1] ;
         T000B10_n178ConfTimCFDINominaId = new bool[] {false} ;
         T000B10_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         T000B10_n181ConfTimCFDINominaPeriodoEje = new bool[] {false} ;
         T000B10_A182ConfTimCFDINominaPeriodo = new short[1] ;
         T000B10_n182ConfTimCFDINominaPeriodo = new bool[] {false} ;
         T000B10_A124FacturasXML = new string[] {""} ;
         T000B10_n124FacturasXML = new bool[] {false} ;
         // T000B7, T000B8 and T000B9 each carry just one CveFteMT buffer. Each goes into its own
         // slot of the provider list.
         T000B7_A1CveFteMT = new string[] {""} ;
         T000B8_A1CveFteMT = new string[] {""} ;
         T000B9_A1CveFteMT = new string[] {""} ;
         // T000B11 repeats the T000B4 Cliente shape. It is a separate set of arrays, so the two
         // groups never share storage.
         T000B11_A8ClienteCURP = new string[] {""} ;
         T000B11_A7ClienteRFC = new string[] {""} ;
         T000B11_A3ClienteNombre = new string[] {""} ;
         T000B11_A9ClienteCalle = new string[] {""} ;
         T000B11_A10ClienteNumeroExt = new string[] {""} ;
         T000B11_A12ClienteCodigoPostal = new string[] {""} ;
         T000B11_A13ClienteColonia = new string[] {""} ;
         T000B11_A15ClienteEstado = new string[] {""} ;
         T000B11_A16ClientePais = new string[] {""} ;
         T000B11_A4ClienteApellidoPaterno = new string[] {""} ;
         T000B11_A5ClienteApellidoMaterno = new string[] {""} ;
         T000B11_A17ClienteTipoPersona = new string[] {""} ;
         T000B11_A6ClienteRazonSocial = new string[] {""} ;
         // T000B12 repeats the T000B5 DatosFuente shape, again with its own arrays.
         T000B12_A67DatosFuenteRazonSocial = new string[] {""} ;
         T000B12_A68DatosFuenteRFC = new string[] {""} ;
         T000B12_A70DatosFuenteCURP = new string[] {""} ;
         T000B12_A71DatosFuenteCalle = new string[] {""} ;
         T000B12_A72DatosFuenteNumExt = new string[] {""} ;
         T000B12_A74DatosFuenteCodigoPostal = new string[] {""} ;
         T000B12_A75DatosFuenteColonia = new string[] {""} ;
         T000B12_A77DatosFuenteEstado = new string[] {""} ;
         T000B12_A78DatosFuentePais = new string[] {""} ;
         // T000B13 repeats the T000B6 pair: a short buffer and a long buffer, both starting at 0.
         T000B13_A115SerieAnoAprobacion = new short[1] ;
         T000B13_A116SerieNoAprobacion = new long[1] ;
         // T000B14, T000B15 and T000B16 are more single-column CveFteMT buffers. Each gets its own
         // slot below.
         T000B14_A1CveFteMT = new string[] {""} ;
         T000B15_A1CveFteMT = new string[] {""} ;
         T000B16_A1CveFteMT = new string[] {""} ;
         // T000B17 pairs CveFteMT with FacturasId and a flag. Only the CveFteMT and FacturasId
         // arrays appear in its provider slot.
         T000B17_A1CveFteMT = new string[] {""} ;
         T000B17_A93FacturasId = new int[1] ;
         T000B17_n93FacturasId = new bool[] {false} ;
         // The T000B3 group has the same columns, in the same order, as the T000B20 group. The
         // provider list has a slot for each of them.
         T000B3_A93FacturasId = new int[1] ;
         T000B3_n93FacturasId = new bool[] {false} ;
         T000B3_A117FacturasEstado = new string[] {""} ;
         T000B3_A118FacturasFechaRegistro = new DateTime[] {DateTime.MinValue} ;
         T000B3_A119FacturasFechaHoraRegistro = new string[] {""} ;
         T000B3_A172FacturasUsuarioRegistro = new string[] {""} ;
         T000B3_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
         T000B3_A121FacturasFechaHoraImpresion = new string[] {""} ;
         T000B3_A122FacturasSelloDigital = new string[] {""} ;
         T000B3_A123FacturasCadenaOriginal = new string[] {""} ;
         T000B3_A167FacturasUUID = new string[] {""} ;
         T000B3_A173FacturasSelloSAT = new string[] {""} ;
         T000B3_A168FacturasFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
         T000B3_A169FacturasHoraTimbrado = new string[] {""} ;
         T000B3_A170FacturasXMLCadena = new string[] {""} ;
         T000B3_A171FacturasCorreoElectronico = new string[] {""} ;
         T000B3_A174FacturasFechaCancela = new DateTime[] {DateTime.MinValue} ;
         T000B3_A175FacturasHoraCancela = new string[] {""} ;
         T000B3_A176FacturasUsuarioCancela = new string[] {""} ;
         T000B3_A177FacturasSelloCancela = new string[] {""} ;
         T000B3_A236FacturasTipoComprobante = new string[] {""} ;
         T000B3_n236FacturasTipoComprobante = new bool[] {false} ;
         T000B3_A469FacturaReferenciaPago = new string[] {""} ;
         T000B3_n469FacturaReferenciaPago = new bool[] {false} ;
         T000B3_A468FacturasObservRecibo = new string[] {""} ;
         T000B3_n468FacturasObservRecibo = new bool[] {false} ;
         T000B3_A251FacturaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
         T000B3_n251FacturaFInicialCalculo = new bool[] {false} ;
         T000B3_A252FacturaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
         T000B3_n252FacturaFFinalCalculo = new bool[] {false} ;
         T000B3_A308FacturasFormaDePago = new string[] {""} ;
         T000B3_n308FacturasFormaDePago = new bool[] {false} ;
         T000B3_A463FacturasMetodoPago = new string[] {""} ;
         T000B3_n463FacturasMetodoPago = new bool[] {false} ;
         T000B3_A464FacturasUsoCFDI = new string[] {""} ;
         T000B3_n464FacturasUsoCFDI = new bool[] {false} ;
         T000B3_A465FacturasOrigenParcialidad = new int[1] ;
         T000B3_n465FacturasOrigenParcialidad = new bool[] {false} ;
         T000B3_A466FacturasSerieParcialidad = new string[] {""} ;
         T000B3_n466FacturasSerieParcialidad = new bool[] {false} ;
         T000B3_A467FacturasFolioParcialidad = new string[] {""} ;
         T000B3_n467FacturasFolioParcialidad = new bool[] {false} ;
         T000B3_A522FacturasNombreRFCGenerico = new string[] {""} ;
         T000B3_n522FacturasNombreRFCGenerico = new bool[] {false} ;
         T000B3_A528FacturasCondicionesPago = new string[] {""} ;
         T000B3_n528FacturasCondicionesPago = new bool[] {false} ;
         T000B3_A552FacturasDonataria = new string[] {""} ;
         T000B3_n552FacturasDonataria = new bool[] {false} ;
         T000B3_A560FacturasTimbradoProceso = new string[] {""} ;
         T000B3_n560FacturasTimbradoProceso = new bool[] {false} ;
         T000B3_A1CveFteMT = new string[] {""} ;
         T000B3_A2ClienteId = new long[1] ;
         T000B3_A63DatosFuenteId = new int[1] ;
         T000B3_n63DatosFuenteId = new bool[] {false} ;
         T000B3_A95SerieId = new string[] {""} ;
         T000B3_A96SerieFolioId = new long[1] ;
         T000B3_A178ConfTimCFDINominaId = new int[1] ;
         T000B3_n178ConfTimCFDINominaId = new bool[] {false} ;
         T000B3_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         T000B3_n181ConfTimCFDINominaPeriodoEje = new bool[] {false} ;
         T000B3_A182ConfTimCFDINominaPeriodo = new short[1] ;
         T000B3_n182ConfTimCFDINominaPeriodo = new bool[] {false} ;
         T000B3_A124FacturasXML = new string[] {""} ;
         T000B3_n124FacturasXML = new bool[] {false} ;
         // T000B18 and T000B19 have the same shape as T000B17: CveFteMT, FacturasId and a flag.
         T000B18_A1CveFteMT = new string[] {""} ;
         T000B18_A93FacturasId = new int[1] ;
         T000B18_n93FacturasId = new bool[] {false} ;
         T000B19_A1CveFteMT = new string[] {""} ;
         T000B19_A93FacturasId = new int[1] ;
         T000B19_n93FacturasId = new bool[] {false} ;
         // The T000B20 group has the same columns as T000B3, again as separate arrays so each slot
         // has its own storage.
         T000B20_A93FacturasId = new int[1] ;
         T000B20_n93FacturasId = new bool[] {false} ;
         T000B20_A117FacturasEstado = new string[] {""} ;
         T000B20_A118FacturasFechaRegistro = new DateTime[] {DateTime.MinValue} ;
         T000B20_A119FacturasFechaHoraRegistro = new string[] {""} ;
         T000B20_A172FacturasUsuarioRegistro = new string[] {""} ;
         T000B20_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
         T000B20_A121FacturasFechaHoraImpresion = new string[] {""} ;
         T000B20_A122FacturasSelloDigital = new string[] {""} ;
         T000B20_A123FacturasCadenaOriginal = new string[] {""} ;
         T000B20_A167FacturasUUID = new string[] {""} ;
         T000B20_A173FacturasSelloSAT = new string[] {""} ;
         T000B20_A168FacturasFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
         T000B20_A169FacturasHoraTimbrado = new string[] {""} ;
         T000B20_A170FacturasXMLCadena = new string[] {""} ;
         T000B20_A171FacturasCorreoElectronico = new string[] {""} ;
         T000B20_A174FacturasFechaCancela = new DateTime[] {DateTime.MinValue} ;
         T000B20_A175FacturasHoraCancela = new string[] {""} ;
         T000B20_A176FacturasUsuarioCancela = new string[] {""} ;
         T000B20_A177FacturasSelloCancela = new string[] {""} ;
         T000B20_A236FacturasTipoComprobante = new string[] {""} ;
         T000B20_n236FacturasTipoComprobante = new bool[] {false} ;
         T000B20_A469FacturaReferenciaPago = new string[] {""} ;
         T000B20_n469FacturaReferenciaPago = new bool[] {false} ;
         T000B20_A468FacturasObservRecibo = new string[] {""} ;
         T000B20_n468FacturasObservRecibo = new bool[] {false} ;
         T000B20_A251FacturaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
         T000B20_n251FacturaFInicialCalculo = new bool[] {false} ;
         T000B20_A252FacturaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
         T000B20_n252FacturaFFinalCalculo = new bool[] {false} ;
         T000B20_A308FacturasFormaDePago = new string[] {""} ;
         T000B20_n308FacturasFormaDePago = new bool[] {false} ;
         T000B20_A463FacturasMetodoPago = new string[] {""} ;
         T000B20_n463FacturasMetodoPago = new bool[] {false} ;
         T000B20_A464FacturasUsoCFDI = new string[] {""} ;
         T000B20_n464FacturasUsoCFDI = new bool[] {false} ;
         T000B20_A465FacturasOrigenParcialidad = new int[1] ;
         T000B20_n465FacturasOrigenParcialidad = new bool[] {false} ;
         T000B20_A466FacturasSerieParcialidad = new string[] {""} ;
         T000B20_n466FacturasSerieParcialidad = new bool[] {false} ;
         T000B20_A467FacturasFolioParcialidad = new string[] {""} ;
         T000B20_n467FacturasFolioParcialidad = new bool[] {false} ;
         T000B20_A522FacturasNombreRFCGenerico = new string[] {""} ;
         T000B20_n522FacturasNombreRFCGenerico = new bool[] {false} ;
         T000B20_A528FacturasCondicionesPago = new string[] {""} ;
         T000B20_n528FacturasCondicionesPago = new bool[] {false} ;
         T000B20_A552FacturasDonataria = new string[] {""} ;
         T000B20_n552FacturasDonataria = new bool[] {false} ;
         T000B20_A560FacturasTimbradoProceso = new string[] {""} ;
         T000B20_n560FacturasTimbradoProceso = new bool[] {false} ;
         T000B20_A1CveFteMT = new string[] {""} ;
         T000B20_A2ClienteId = new long[1] ;
         T000B20_A63DatosFuenteId = new int[1] ;
         T000B20_n63DatosFuenteId = new bool[] {false} ;
         T000B20_A95SerieId = new string[] {""} ;
         T000B20_A96SerieFolioId = new long[1] ;
         T000B20_A178ConfTimCFDINominaId = new int[1] ;
         T000B20_n178ConfTimCFDINominaId = new bool[] {false} ;
         T000B20_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         T000B20_n181ConfTimCFDINominaPeriodoEje = new bool[] {false} ;
         T000B20_A182ConfTimCFDINominaPeriodo = new short[1] ;
         T000B20_n182ConfTimCFDINominaPeriodo = new bool[] {false} ;
         T000B20_A124FacturasXML = new string[] {""} ;
         T000B20_n124FacturasXML = new bool[] {false} ;
         // T000B25 and T000B26 repeat the Cliente and DatosFuente shapes for a third time.
         T000B25_A8ClienteCURP = new string[] {""} ;
         T000B25_A7ClienteRFC = new string[] {""} ;
         T000B25_A3ClienteNombre = new string[] {""} ;
         T000B25_A9ClienteCalle = new string[] {""} ;
         T000B25_A10ClienteNumeroExt = new string[] {""} ;
         T000B25_A12ClienteCodigoPostal = new string[] {""} ;
         T000B25_A13ClienteColonia = new string[] {""} ;
         T000B25_A15ClienteEstado = new string[] {""} ;
         T000B25_A16ClientePais = new string[] {""} ;
         T000B25_A4ClienteApellidoPaterno = new string[] {""} ;
         T000B25_A5ClienteApellidoMaterno = new string[] {""} ;
         T000B25_A17ClienteTipoPersona = new string[] {""} ;
         T000B25_A6ClienteRazonSocial = new string[] {""} ;
         // These nine DatosFuente buffers follow the same order as the T000B5 and T000B12 groups.
         T000B26_A67DatosFuenteRazonSocial = new string[] {""} ;
         T000B26_A68DatosFuenteRFC = new string[] {""} ;
         T000B26_A70DatosFuenteCURP = new string[] {""} ;
         T000B26_A71DatosFuenteCalle = new string[] {""} ;
         T000B26_A72DatosFuenteNumExt = new string[] {""} ;
         T000B26_A74DatosFuenteCodigoPostal = new string[] {""} ;
         T000B26_A75DatosFuenteColonia = new string[] {""} ;
         T000B26_A77DatosFuenteEstado = new string[] {""} ;
         T000B26_A78DatosFuentePais = new string[] {""} ;
         // T000B27 repeats the SerieAnoAprobacion/SerieNoAprobacion numeric pair. Both values
         // start at 0.
         T000B27_A115SerieAnoAprobacion = new short[1] ;
         T000B27_A116SerieNoAprobacion = new long[1] ;
         // T000B28 adds BitacoraSolCanFacturasId as an int buffer, after CveFteMT and FacturasId.
         T000B28_A1CveFteMT = new string[] {""} ;
         T000B28_A93FacturasId = new int[1] ;
         T000B28_n93FacturasId = new bool[] {false} ;
         T000B28_A543BitacoraSolCanFacturasId = new int[1] ;
         // T000B29 pairs CveFteMT with TimNominaId, a long buffer that starts at 0.
         T000B29_A1CveFteMT = new string[] {""} ;
         T000B29_A191TimNominaId = new long[1] ;
         // T000B30 pairs CveFteMT and FacturasId with FacturaDetalleId, an int buffer that starts
         // at 0.
         T000B30_A1CveFteMT = new string[] {""} ;
         T000B30_A93FacturasId = new int[1] ;
         T000B30_n93FacturasId = new bool[] {false} ;
         T000B30_A94FacturaDetalleId = new int[1] ;
         // T000B31 has the same CveFteMT and FacturasId shape as T000B17 through T000B19.
         T000B31_A1CveFteMT = new string[] {""} ;
         T000B31_A93FacturasId = new int[1] ;
         T000B31_n93FacturasId = new bool[] {false} ;
         // sDynURL and FormProcess start empty, so no URL or form-process text is held until later
         // code builds one.
         sDynURL = "";
         FormProcess = "";
         // Each GXt_char scratch string is reset to "" so none keeps text from an earlier use.
         // This run goes up to GXt_char112, and GXt_char113 and GXt_char114 are reset further
         // down.
         GXt_char2 = "";
         GXt_char1 = "";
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
         GXt_char41 = "";
         GXt_char42 = "";
         GXt_char43 = "";
         GXt_char44 = "";
         GXt_char45 = "";
         GXt_char46 = "";
         GXt_char47 = "";
         GXt_char48 = "";
         GXt_char49 = "";
         GXt_char50 = "";
         GXt_char51 = "";
         GXt_char52 = "";
         GXt_char53 = "";
         GXt_char54 = "";
         GXt_char55 = "";
         GXt_char56 = "";
         GXt_char57 = "";
         GXt_char58 = "";
         GXt_char59 = "";
         GXt_char60 = "";
         GXt_char61 = "";
         GXt_char62 = "";
         GXt_char63 = "";
         GXt_char64 = "";
         GXt_char65 = "";
         GXt_char66 = "";
         GXt_char67 = "";
         GXt_char68 = "";
         GXt_char69 = "";
         GXt_char70 = "";
         GXt_char71 = "";
         GXt_char72 = "";
         GXt_char73 = "";
         GXt_char74 = "";
         GXt_char75 = "";
         GXt_char76 = "";
         GXt_char77 = "";
         GXt_char78 = "";
         GXt_char79 = "";
         GXt_char80 = "";
         GXt_char81 = "";
         GXt_char82 = "";
         GXt_char83 = "";
         GXt_char84 = "";
         GXt_char85 = "";
         GXt_char86 = "";
         GXt_char87 = "";
         GXt_char88 = "";
         GXt_char89 = "";
         GXt_char90 = "";
         GXt_char91 = "";
         GXt_char92 = "";
         GXt_char93 = "";
         GXt_char94 = "";
         GXt_char95 = "";
         GXt_char96 = "";
         GXt_char97 = "";
         GXt_char98 = "";
         GXt_char99 = "";
         GXt_char100 = "";
         GXt_char101 = "";
         GXt_char102 = "";
         GXt_char103 = "";
         GXt_char104 = "";
         GXt_char105 = "";
         GXt_char106 = "";
         GXt_char107 = "";
         GXt_char108 = "";
         GXt_char109 = "";
         GXt_char110 = "";
         GXt_char111 = "";
         GXt_char112 = "";
         // i95SerieId is the last SerieId variant cleared. Like the others it ends this method as
         // "".
         i95SerieId = "";
         // The sCtrl-prefixed strings start empty, alongside the wcpO-prefixed fields with the
         // same suffixes.
         sCtrlGx_mode = "";
         sCtrlAV8CveFteMT = "";
         sCtrlAV9FacturasId = "";
         // BackMsgLst and LclMsgLst are two distinct new message lists, so entries added to one
         // are not visible through the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // GXt_char113 is reset separately from the main GXt_char run, with the same empty
         // starting value.
         GXt_char113 = "";
         // isValidOutput starts as an empty new collection on every call, so it holds no items
         // from before.
         isValidOutput = new GxUnknownObjectCollection();
         // The T000B32 buffer is allocated after the message lists but still before the provider
         // is built. That order matters, because the provider is given this array object.
         T000B32_A1CveFteMT = new string[] {""} ;
         GXt_char114 = "";
         // Builds the data provider over a new tfacturas__default and the buffer arrays. The outer
         // array is positional: its groups run in order from T000B2 to T000B32, and four empty
         // groups sit between T000B20 and T000B25. The empty ones supply no buffers but still take
         // up positions, so removing, adding or reordering any group shifts every later one. Order
         // inside a group is positional too.
         this.pr_default = new DataStoreProvider(context, new tfacturas__default(),
            new Object[][] {
                new Object[] {
               T000B2_A93FacturasId, T000B2_A117FacturasEstado, T000B2_A118FacturasFechaRegistro, T000B2_A119FacturasFechaHoraRegistro, T000B2_A172FacturasUsuarioRegistro, T000B2_A120FacturasFechaImpresion, T000B2_A121FacturasFechaHoraImpresion, T000B2_A122FacturasSelloDigital, T000B2_A123FacturasCadenaOriginal, T000B2_A167FacturasUUID,
               T000B2_A173FacturasSelloSAT, T000B2_A168FacturasFechaTimbrado, T000B2_A169FacturasHoraTimbrado, T000B2_A170FacturasXMLCadena, T000B2_A171FacturasCorreoElectronico, T000B2_A174FacturasFechaCancela, T000B2_A175FacturasHoraCancela, T000B2_A176FacturasUsuarioCancela, T000B2_A177FacturasSelloCancela, T000B2_A236FacturasTipoComprobante,
               T000B2_n236FacturasTipoComprobante, T000B2_A469FacturaReferenciaPago, T000B2_n469FacturaReferenciaPago, T000B2_A468FacturasObservRecibo, T000B2_n468FacturasObservRecibo, T000B2_A251FacturaFInicialCalculo, T000B2_n251FacturaFInicialCalculo, T000B2_A252FacturaFFinalCalculo, T000B2_n252FacturaFFinalCalculo, T000B2_A308FacturasFormaDePago,
               T000B2_n308FacturasFormaDePago, T000B2_A463FacturasMetodoPago, T000B2_n463FacturasMetodoPago, T000B2_A464FacturasUsoCFDI, T000B2_n464FacturasUsoCFDI, T000B2_A465FacturasOrigenParcialidad, T000B2_n465FacturasOrigenParcialidad, T000B2_A466FacturasSerieParcialidad, T000B2_n466FacturasSerieParcialidad, T000B2_A467FacturasFolioParcialidad,
               T000B2_n467FacturasFolioParcialidad, T000B2_A522FacturasNombreRFCGenerico, T000B2_n522FacturasNombreRFCGenerico, T000B2_A528FacturasCondicionesPago, T000B2_n528FacturasCondicionesPago, T000B2_A552FacturasDonataria, T000B2_n552FacturasDonataria, T000B2_A560FacturasTimbradoProceso, T000B2_n560FacturasTimbradoProceso, T000B2_A1CveFteMT,
               T000B2_A2ClienteId, T000B2_A63DatosFuenteId, T000B2_n63DatosFuenteId, T000B2_A95SerieId, T000B2_A96SerieFolioId, T000B2_A178ConfTimCFDINominaId, T000B2_n178ConfTimCFDINominaId, T000B2_A181ConfTimCFDINominaPeriodoEje, T000B2_n181ConfTimCFDINominaPeriodoEje, T000B2_A182ConfTimCFDINominaPeriodo,
               T000B2_n182ConfTimCFDINominaPeriodo, T000B2_A124FacturasXML, T000B2_n124FacturasXML
               }
               , new Object[] {
               T000B3_A93FacturasId, T000B3_A117FacturasEstado, T000B3_A118FacturasFechaRegistro, T000B3_A119FacturasFechaHoraRegistro, T000B3_A172FacturasUsuarioRegistro, T000B3_A120FacturasFechaImpresion, T000B3_A121FacturasFechaHoraImpresion, T000B3_A122FacturasSelloDigital, T000B3_A123FacturasCadenaOriginal, T000B3_A167FacturasUUID,
               T000B3_A173FacturasSelloSAT, T000B3_A168FacturasFechaTimbrado, T000B3_A169FacturasHoraTimbrado, T000B3_A170FacturasXMLCadena, T000B3_A171FacturasCorreoElectronico, T000B3_A174FacturasFechaCancela, T000B3_A175FacturasHoraCancela, T000B3_A176FacturasUsuarioCancela, T000B3_A177FacturasSelloCancela, T000B3_A236FacturasTipoComprobante,
               T000B3_n236FacturasTipoComprobante, T000B3_A469FacturaReferenciaPago, T000B3_n469FacturaReferenciaPago, T000B3_A468FacturasObservRecibo, T000B3_n468FacturasObservRecibo, T000B3_A251FacturaFInicialCalculo, T000B3_n251FacturaFInicialCalculo, T000B3_A252FacturaFFinalCalculo, T000B3_n252FacturaFFinalCalculo, T000B3_A308FacturasFormaDePago,
               T000B3_n308FacturasFormaDePago, T000B3_A463FacturasMetodoPago, T000B3_n463FacturasMetodoPago, T000B3_A464FacturasUsoCFDI, T000B3_n464FacturasUsoCFDI, T000B3_A465FacturasOrigenParcialidad, T000B3_n465FacturasOrigenParcialidad, T000B3_A466FacturasSerieParcialidad, T000B3_n466FacturasSerieParcialidad, T000B3_A467FacturasFolioParcialidad,
               T000B3_n467FacturasFolioParcialidad, T000B3_A522FacturasNombreRFCGenerico, T000B3_n522FacturasNombreRFCGenerico, T000B3_A528FacturasCondicionesPago, T000B3_n528FacturasCondicionesPago, T000B3_A552FacturasDonataria, T000B3_n552FacturasDonataria, T000B3_A560FacturasTimbradoProceso, T000B3_n560FacturasTimbradoProceso, T000B3_A1CveFteMT,
               T000B3_A2ClienteId, T000B3_A63DatosFuenteId, T000B3_n63DatosFuenteId, T000B3_A95SerieId, T000B3_A96SerieFolioId, T000B3_A178ConfTimCFDINominaId, T000B3_n178ConfTimCFDINominaId, T000B3_A181ConfTimCFDINominaPeriodoEje, T000B3_n181ConfTimCFDINominaPeriodoEje, T000B3_A182ConfTimCFDINominaPeriodo,
               T000B3_n182ConfTimCFDINominaPeriodo, T000B3_A124FacturasXML, T000B3_n124FacturasXML
               }
               , new Object[] {
               T000B4_A8ClienteCURP, T000B4_A7ClienteRFC, T000B4_A3ClienteNombre, T000B4_A9ClienteCalle, T000B4_A10ClienteNumeroExt, T000B4_A12ClienteCodigoPostal, T000B4_A13ClienteColonia, T000B4_A15ClienteEstado, T000B4_A16ClientePais, T000B4_A4ClienteApellidoPaterno,
               T000B4_A5ClienteApellidoMaterno, T000B4_A17ClienteTipoPersona, T000B4_A6ClienteRazonSocial
               }
               , new Object[] {
               T000B5_A67DatosFuenteRazonSocial, T000B5_A68DatosFuenteRFC, T000B5_A70DatosFuenteCURP, T000B5_A71DatosFuenteCalle, T000B5_A72DatosFuenteNumExt, T000B5_A74DatosFuenteCodigoPostal, T000B5_A75DatosFuenteColonia, T000B5_A77DatosFuenteEstado, T000B5_A78DatosFuentePais
               }
               , new Object[] {
               T000B6_A115SerieAnoAprobacion, T000B6_A116SerieNoAprobacion
               }
               , new Object[] {
               T000B7_A1CveFteMT
               }
               , new Object[] {
               T000B8_A1CveFteMT
               }
               , new Object[] {
               T000B9_A1CveFteMT
               }
               , new Object[] {
               T000B10_A93FacturasId, T000B10_A117FacturasEstado, T000B10_A118FacturasFechaRegistro, T000B10_A119FacturasFechaHoraRegistro, T000B10_A172FacturasUsuarioRegistro, T000B10_A115SerieAnoAprobacion, T000B10_A116SerieNoAprobacion, T000B10_A120FacturasFechaImpresion, T000B10_A121FacturasFechaHoraImpresion, T000B10_A122FacturasSelloDigital,
               T000B10_A123FacturasCadenaOriginal, T000B10_A167FacturasUUID, T000B10_A173FacturasSelloSAT, T000B10_A168FacturasFechaTimbrado, T000B10_A169FacturasHoraTimbrado, T000B10_A8ClienteCURP, T000B10_A7ClienteRFC, T000B10_A3ClienteNombre, T000B10_A9ClienteCalle, T000B10_A10ClienteNumeroExt,
               T000B10_A12ClienteCodigoPostal, T000B10_A13ClienteColonia, T000B10_A15ClienteEstado, T000B10_A16ClientePais, T000B10_A67DatosFuenteRazonSocial, T000B10_A68DatosFuenteRFC, T000B10_A70DatosFuenteCURP, T000B10_A71DatosFuenteCalle, T000B10_A72DatosFuenteNumExt, T000B10_A74DatosFuenteCodigoPostal,
               T000B10_A75DatosFuenteColonia, T000B10_A77DatosFuenteEstado, T000B10_A78DatosFuentePais, T000B10_A170FacturasXMLCadena, T000B10_A171FacturasCorreoElectronico, T000B10_A174FacturasFechaCancela, T000B10_A175FacturasHoraCancela, T000B10_A176FacturasUsuarioCancela, T000B10_A177FacturasSelloCancela, T000B10_A236FacturasTipoComprobante,
               T000B10_n236FacturasTipoComprobante, T000B10_A469FacturaReferenciaPago, T000B10_n469FacturaReferenciaPago, T000B10_A468FacturasObservRecibo, T000B10_n468FacturasObservRecibo, T000B10_A251FacturaFInicialCalculo, T000B10_n251FacturaFInicialCalculo, T000B10_A252FacturaFFinalCalculo, T000B10_n252FacturaFFinalCalculo, T000B10_A308FacturasFormaDePago,
               T000B10_n308FacturasFormaDePago, T000B10_A463FacturasMetodoPago, T000B10_n463FacturasMetodoPago, T000B10_A464FacturasUsoCFDI, T000B10_n464FacturasUsoCFDI, T000B10_A465FacturasOrigenParcialidad, T000B10_n465FacturasOrigenParcialidad, T000B10_A466FacturasSerieParcialidad, T000B10_n466FacturasSerieParcialidad, T000B10_A467FacturasFolioParcialidad,
               T000B10_n467FacturasFolioParcialidad, T000B10_A522FacturasNombreRFCGenerico, T000B10_n522FacturasNombreRFCGenerico, T000B10_A528FacturasCondicionesPago, T000B10_n528FacturasCondicionesPago, T000B10_A552FacturasDonataria, T000B10_n552FacturasDonataria, T000B10_A560FacturasTimbradoProceso, T000B10_n560FacturasTimbradoProceso, T000B10_A4ClienteApellidoPaterno,
               T000B10_A5ClienteApellidoMaterno, T000B10_A17ClienteTipoPersona, T000B10_A6ClienteRazonSocial, T000B10_A1CveFteMT, T000B10_A2ClienteId, T000B10_A63DatosFuenteId, T000B10_n63DatosFuenteId, T000B10_A95SerieId, T000B10_A96SerieFolioId, T000B10_A178ConfTimCFDINominaId,
               T000B10_n178ConfTimCFDINominaId, T000B10_A181ConfTimCFDINominaPeriodoEje, T000B10_n181ConfTimCFDINominaPeriodoEje, T000B10_A182ConfTimCFDINominaPeriodo, T000B10_n182ConfTimCFDINominaPeriodo, T000B10_A124FacturasXML, T000B10_n124FacturasXML
               }
               , new Object[] {
               T000B11_A8ClienteCURP, T000B11_A7ClienteRFC, T000B11_A3ClienteNombre, T000B11_A9ClienteCalle, T000B11_A10ClienteNumeroExt, T000B11_A12ClienteCodigoPostal, T000B11_A13ClienteColonia, T000B11_A15ClienteEstado, T000B11_A16ClientePais, T000B11_A4ClienteApellidoPaterno,
               T000B11_A5ClienteApellidoMaterno, T000B11_A17ClienteTipoPersona, T000B11_A6ClienteRazonSocial
               }
               , new Object[] {
               T000B12_A67DatosFuenteRazonSocial, T000B12_A68DatosFuenteRFC, T000B12_A70DatosFuenteCURP, T000B12_A71DatosFuenteCalle, T000B12_A72DatosFuenteNumExt, T000B12_A74DatosFuenteCodigoPostal, T000B12_A75DatosFuenteColonia, T000B12_A77DatosFuenteEstado, T000B12_A78DatosFuentePais
               }
               , new Object[] {
               T000B13_A115SerieAnoAprobacion, T000B13_A116SerieNoAprobacion
               }
               , new Object[] {
               T000B14_A1CveFteMT
               }
               , new Object[] {
               T000B15_A1CveFteMT
               }
               , new Object[] {
               T000B16_A1CveFteMT
               }
               , new Object[] {
               T000B17_A1CveFteMT, T000B17_A93FacturasId
               }
               , new Object[] {
               T000B18_A1CveFteMT, T000B18_A93FacturasId
               }
               , new Object[] {
               T000B19_A1CveFteMT, T000B19_A93FacturasId
               }
               , new Object[] {
               T000B20_A93FacturasId, T000B20_A117FacturasEstado, T000B20_A118FacturasFechaRegistro, T000B20_A119FacturasFechaHoraRegistro, T000B20_A172FacturasUsuarioRegistro, T000B20_A120FacturasFechaImpresion, T000B20_A121FacturasFechaHoraImpresion, T000B20_A122FacturasSelloDigital, T000B20_A123FacturasCadenaOriginal, T000B20_A167FacturasUUID,
               T000B20_A173FacturasSelloSAT, T000B20_A168FacturasFechaTimbrado, T000B20_A169FacturasHoraTimbrado, T000B20_A170FacturasXMLCadena, T000B20_A171FacturasCorreoElectronico, T000B20_A174FacturasFechaCancela, T000B20_A175FacturasHoraCancela, T000B20_A176FacturasUsuarioCancela, T000B20_A177FacturasSelloCancela, T000B20_A236FacturasTipoComprobante,
               T000B20_n236FacturasTipoComprobante, T000B20_A469FacturaReferenciaPago, T000B20_n469FacturaReferenciaPago, T000B20_A468FacturasObservRecibo, T000B20_n468FacturasObservRecibo, T000B20_A251FacturaFInicialCalculo, T000B20_n251FacturaFInicialCalculo, T000B20_A252FacturaFFinalCalculo, T000B20_n252FacturaFFinalCalculo, T000B20_A308FacturasFormaDePago,
               T000B20_n308FacturasFormaDePago, T000B20_A463FacturasMetodoPago, T000B20_n463FacturasMetodoPago, T000B20_A464FacturasUsoCFDI, T000B20_n464FacturasUsoCFDI, T000B20_A465FacturasOrigenParcialidad, T000B20_n465FacturasOrigenParcialidad, T000B20_A466FacturasSerieParcialidad, T000B20_n466FacturasSerieParcialidad, T000B20_A467FacturasFolioParcialidad,
               T000B20_n467FacturasFolioParcialidad, T000B20_A522FacturasNombreRFCGenerico, T000B20_n522FacturasNombreRFCGenerico, T000B20_A528FacturasCondicionesPago, T000B20_n528FacturasCondicionesPago, T000B20_A552FacturasDonataria, T000B20_n552FacturasDonataria, T000B20_A560FacturasTimbradoProceso, T000B20_n560FacturasTimbradoProceso, T000B20_A1CveFteMT,
               T000B20_A2ClienteId, T000B20_A63DatosFuenteId, T000B20_n63DatosFuenteId, T000B20_A95SerieId, T000B20_A96SerieFolioId, T000B20_A178ConfTimCFDINominaId, T000B20_n178ConfTimCFDINominaId, T000B20_A181ConfTimCFDINominaPeriodoEje, T000B20_n181ConfTimCFDINominaPeriodoEje, T000B20_A182ConfTimCFDINominaPeriodo,
               T000B20_n182ConfTimCFDINominaPeriodo, T000B20_A124FacturasXML, T000B20_n124FacturasXML
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000B25_A8ClienteCURP, T000B25_A7ClienteRFC, T000B25_A3ClienteNombre, T000B25_A9ClienteCalle, T000B25_A10ClienteNumeroExt, T000B25_A12ClienteCodigoPostal, T000B25_A13ClienteColonia, T000B25_A15ClienteEstado, T000B25_A16ClientePais, T000B25_A4ClienteApellidoPaterno,
               T000B25_A5ClienteApellidoMaterno, T000B25_A17ClienteTipoPersona, T000B25_A6ClienteRazonSocial
               }
               , new Object[] {
               T000B26_A67DatosFuenteRazonSocial, T000B26_A68DatosFuenteRFC, T000B26_A70DatosFuenteCURP, T000B26_A71DatosFuenteCalle, T000B26_A72DatosFuenteNumExt, T000B26_A74DatosFuenteCodigoPostal, T000B26_A75DatosFuenteColonia, T000B26_A77DatosFuenteEstado, T000B26_A78DatosFuentePais
               }
               , new Object[] {
               T000B27_A115SerieAnoAprobacion, T000B27_A116SerieNoAprobacion
               }
               , new Object[] {
               T000B28_A1CveFteMT, T000B28_A93FacturasId, T000B28_A543BitacoraSolCanFacturasId
               }
               , new Object[] {
               T000B29_A1CveFteMT, T000B29_A191TimNominaId
               }
               , new Object[] {
               T000B30_A1CveFteMT, T000B30_A93FacturasId, T000B30_A94FacturaDetalleId
               }
               , new Object[] {
               T000B31_A1CveFteMT, T000B31_A93FacturasId
               }
               , new Object[] {
               T000B32_A1CveFteMT
               }
            }
         );
         // The program name is fixed here, after its earlier reset to "". When initialize returns
         // it always holds "TFacturas".
         AV795Pgmname = "TFacturas";
         // Z96SerieFolioId takes whatever AV93SerieFolioId holds when this line runs, because this
         // method does not assign AV93SerieFolioId. For example, if it holds 0 then
         // Z96SerieFolioId becomes 0.
         Z96SerieFolioId = AV93SerieFolioId;
         // AV136SerieId was set to "" at the start of this method and not changed since, so this
         // copy leaves Z95SerieId as "", the same value it already had.
         Z95SerieId = AV136SerieId;
      }

   }

}
