/*
 * Resets the page class to its starting state and connects its row buffers to a data-store
 * provider. The single method sets each string field it assigns to an empty string and each date
 * field to DateTime.MinValue, and creates fresh form, file and collection objects. It then
 * allocates one-element arrays for the T001D-prefixed buffers. As its last step it passes those
 * arrays, grouped into an Object[][], to a new DataStoreProvider built with
 * tfacturasfull__default. That order is required, because the provider receives references to
 * whatever array objects the fields hold at that moment.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs
{
   public partial class tfacturasfull : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no arguments and returns nothing; its whole effect is the field state it leaves
      /// behind. The plain assignments can be reordered among themselves, because none of them
      /// reads another field. The provider construction must stay last, since it captures the
      /// current buffer arrays by reference. Calling the method again replaces the form, file
      /// object, collection, every buffer array and the provider with new instances. Anything still
      /// holding the old arrays or the old provider no longer shares values with this object.
      /// </summary>
      public override void initialize( )
      {
         // Empty strings rather than null mean members such as Length or Trim can be called on
         // these fields without a null check.
         sPrefix = "";
         scmdbuf = "";
         // Both gxfirstwebparm and its _bkp copy start empty, so the two hold equal values until
         // other code changes one of them.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A1CveFteMT, A95SerieId and A117FacturasEstado are plain string fields. Their buffer
         // counterparts appear later as one-element arrays, for example T001D10_A1CveFteMT.
         A1CveFteMT = "";
         A95SerieId = "";
         A117FacturasEstado = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on every call, replacing any form object held from before;
         // nothing else in this method touches Form after this line.
         Form = new GXWebForm();
         // GX_FocusControl and the style and tag strings below it start empty. sStyleString,
         // StyleString and ClassString are three separate fields, so resetting one does not reset
         // the others.
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // Eleven button click fields are reset in this method: ten in a run here, from first to
         // help, and bttBtn_get_Jsonclick a few lines further down. Each starts as an empty
         // string.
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
         // Twenty-six label click fields, lblTextblock1_Jsonclick through
         // lblTextblock26_Jsonclick, are reset interleaved with the A-prefixed values. The
         // interleaving has no effect on the result, because each line assigns an independent
         // field.
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         // A114SerieFolioFactura is reset here with the A fields. Its Z counterpart,
         // Z114SerieFolioFactura, is reset much later, just before the T001D35 buffer.
         A114SerieFolioFactura = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         // Date fields in this class are DateTime values and start at DateTime.MinValue, the
         // lowest value the type can hold. The matching time fields, such as
         // A119FacturasFechaHoraRegistro, are strings and start empty.
         A118FacturasFechaRegistro = DateTime.MinValue;
         lblTextblock10_Jsonclick = "";
         A119FacturasFechaHoraRegistro = "";
         lblTextblock11_Jsonclick = "";
         // A120FacturasFechaImpresion follows the same pairing: a DateTime at MinValue here, and a
         // string time field, A121FacturasFechaHoraImpresion, reset to empty two lines below.
         A120FacturasFechaImpresion = DateTime.MinValue;
         lblTextblock12_Jsonclick = "";
         A121FacturasFechaHoraImpresion = "";
         lblTextblock13_Jsonclick = "";
         // A122FacturasSelloDigital and A123FacturasCadenaOriginal are plain strings here. In the
         // buffer groups they become single-element string arrays, for example
         // T001D3_A122FacturasSelloDigital holding one empty string.
         A122FacturasSelloDigital = "";
         lblTextblock14_Jsonclick = "";
         A123FacturasCadenaOriginal = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         // gxblobfileaux is a GxFile built from context.GetPhysicalPath(), the application's
         // physical path, so it depends on the context available when the method runs. Each call
         // creates a new GxFile and drops the earlier one.
         gxblobfileaux = new GxFile(context.GetPhysicalPath());
         // A124FacturasXML is a plain string here. Its buffers, such as T001D10_A124FacturasXML,
         // come with a bool array named with an n prefix, T001D10_n124FacturasXML, which starts
         // false.
         A124FacturasXML = "";
         lblTextblock17_Jsonclick = "";
         // The client fields from A8ClienteCURP to A16ClientePais are reset one by one between
         // label fields. A23ClienteNombreCompleto is reset here too, but no T001D buffer in this
         // method has a column of that name.
         A8ClienteCURP = "";
         lblTextblock18_Jsonclick = "";
         A7ClienteRFC = "";
         lblTextblock19_Jsonclick = "";
         A23ClienteNombreCompleto = "";
         lblTextblock20_Jsonclick = "";
         A3ClienteNombre = "";
         lblTextblock21_Jsonclick = "";
         A9ClienteCalle = "";
         lblTextblock22_Jsonclick = "";
         A10ClienteNumeroExt = "";
         lblTextblock23_Jsonclick = "";
         A12ClienteCodigoPostal = "";
         lblTextblock24_Jsonclick = "";
         A13ClienteColonia = "";
         lblTextblock25_Jsonclick = "";
         A15ClienteEstado = "";
         lblTextblock26_Jsonclick = "";
         A16ClientePais = "";
         // The Z-prefixed fields get the same defaults as their A-prefixed namesakes: strings
         // become empty and dates become DateTime.MinValue. Right after this method, each Z field
         // therefore compares equal to its A field.
         Z1CveFteMT = "";
         Z117FacturasEstado = "";
         // Z118, Z120, Z168 and Z174 are the DateTime members of this run and start at MinValue;
         // the rest of the run are strings and start empty.
         Z118FacturasFechaRegistro = DateTime.MinValue;
         Z119FacturasFechaHoraRegistro = "";
         Z120FacturasFechaImpresion = DateTime.MinValue;
         Z121FacturasFechaHoraImpresion = "";
         Z167FacturasUUID = "";
         Z168FacturasFechaTimbrado = DateTime.MinValue;
         Z169FacturasHoraTimbrado = "";
         Z171FacturasCorreoElectronico = "";
         Z172FacturasUsuarioRegistro = "";
         Z174FacturasFechaCancela = DateTime.MinValue;
         Z176FacturasUsuarioCancela = "";
         Z175FacturasHoraCancela = "";
         Z236FacturasTipoComprobante = "";
         Z468FacturasObservRecibo = "";
         Z308FacturasFormaDePago = "";
         Z469FacturaReferenciaPago = "";
         Z513TimbradoNominaProceso = "";
         Z463FacturasMetodoPago = "";
         Z464FacturasUsoCFDI = "";
         Z466FacturasSerieParcialidad = "";
         Z467FacturasFolioParcialidad = "";
         // Z95SerieId closes this run of Z fields. The remaining Z fields are reset further down
         // in two more groups, one starting with Z122FacturasSelloDigital and one with
         // Z23ClienteNombreCompleto.
         Z95SerieId = "";
         // These A fields are reset after their Z counterparts rather than before. The order is
         // harmless, because no assignment here reads a field that another one writes.
         A236FacturasTipoComprobante = "";
         A468FacturasObservRecibo = "";
         A308FacturasFormaDePago = "";
         A469FacturaReferenciaPago = "";
         A513TimbradoNominaProceso = "";
         A463FacturasMetodoPago = "";
         A464FacturasUsoCFDI = "";
         A466FacturasSerieParcialidad = "";
         A467FacturasFolioParcialidad = "";
         A167FacturasUUID = "";
         // A168FacturasFechaTimbrado and A174FacturasFechaCancela are DateTime and start at
         // MinValue. A169FacturasHoraTimbrado and A175FacturasHoraCancela are their string time
         // partners and start empty.
         A168FacturasFechaTimbrado = DateTime.MinValue;
         A169FacturasHoraTimbrado = "";
         A171FacturasCorreoElectronico = "";
         A172FacturasUsuarioRegistro = "";
         A174FacturasFechaCancela = DateTime.MinValue;
         A176FacturasUsuarioCancela = "";
         A175FacturasHoraCancela = "";
         // Gx_mode starts as an empty string, so no mode value is set until other code assigns
         // one.
         Gx_mode = "";
         // A4ClienteApellidoPaterno through A6ClienteRazonSocial are reset apart from the other
         // client fields. They match, by name and order, the last four columns of the T001D4,
         // T001D11 and T001D28 buffer groups.
         A4ClienteApellidoPaterno = "";
         A5ClienteApellidoMaterno = "";
         A17ClienteTipoPersona = "";
         A6ClienteRazonSocial = "";
         // A173FacturasSelloSAT, A170FacturasXMLCadena and A177FacturasSelloCancela are reset here
         // rather than next to A122 and A123. This has no effect on the result.
         A173FacturasSelloSAT = "";
         A170FacturasXMLCadena = "";
         A177FacturasSelloCancela = "";
         // A504FacturasArchivoPDF and A507FacturasArchivoXML start empty. Their _Filetype and
         // _Filename companions are separate string fields, reset after the T001D10 buffers.
         A504FacturasArchivoPDF = "";
         A507FacturasArchivoXML = "";
         A506FacturasArchivoPDFExtension = "";
         A509FacturasArchivoXMLExtension = "";
         A505FacturasArchivoPDFNombre = "";
         A508FacturasArchivoXMLNombre = "";
         // The nine A-prefixed DatosFuente fields match the nine columns of the T001D5, T001D12
         // and T001D29 buffer groups by name and order.
         A67DatosFuenteRazonSocial = "";
         A68DatosFuenteRFC = "";
         A70DatosFuenteCURP = "";
         A71DatosFuenteCalle = "";
         A72DatosFuenteNumExt = "";
         A74DatosFuenteCodigoPostal = "";
         A75DatosFuenteColonia = "";
         A77DatosFuenteEstado = "";
         A78DatosFuentePais = "";
         // sEvt, EvtGridId, EvtRowId and sEvtType all start empty, so no event name, grid id or
         // row id is held until other code fills them.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Second run of Z fields: the Z counterparts of the long text and file fields reset
         // earlier, all set to empty strings.
         Z122FacturasSelloDigital = "";
         Z123FacturasCadenaOriginal = "";
         Z173FacturasSelloSAT = "";
         Z124FacturasXML = "";
         Z170FacturasXMLCadena = "";
         Z177FacturasSelloCancela = "";
         Z504FacturasArchivoPDF = "";
         Z507FacturasArchivoXML = "";
         Z506FacturasArchivoPDFExtension = "";
         Z509FacturasArchivoXMLExtension = "";
         Z505FacturasArchivoPDFNombre = "";
         Z508FacturasArchivoXMLNombre = "";
         // These Z DatosFuente fields mirror the nine A-prefixed DatosFuente fields set above, in
         // the same order.
         Z67DatosFuenteRazonSocial = "";
         Z68DatosFuenteRFC = "";
         Z70DatosFuenteCURP = "";
         Z71DatosFuenteCalle = "";
         Z72DatosFuenteNumExt = "";
         Z74DatosFuenteCodigoPostal = "";
         Z75DatosFuenteColonia = "";
         Z77DatosFuenteEstado = "";
         Z78DatosFuentePais = "";
         // These Z client fields mirror the A client fields. Z23ClienteNombreCompleto is not among
         // them and is reset near the end instead.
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
         // From here on, most fields are buffers: one-element arrays that each hold a single
         // value. String arrays get an explicit empty string, DateTime arrays get MinValue and
         // bool arrays get false. Arrays made with new int[1], new short[1], new long[1] or new
         // decimal[1] start with a zero element by language rule. Every slot therefore holds a
         // non-null starting value before any data arrives.
         T001D10_A93FacturasId = new int[1] ;
         // T001D10_n93FacturasId and the other n-prefixed arrays are bool buffers paired by name
         // with a value buffer; each one starts false.
         T001D10_n93FacturasId = new bool[] {false} ;
         // T001D10_A115SerieAnoAprobacion (short) and T001D10_A116SerieNoAprobacion (long) are the
         // only two columns of the T001D6, T001D13 and T001D27 groups. In the provider list for
         // T001D10 they come second and third, right after A93FacturasId. Allocation order does
         // not matter; the order inside the provider list does.
         T001D10_A115SerieAnoAprobacion = new short[1] ;
         T001D10_A116SerieNoAprobacion = new long[1] ;
         T001D10_A117FacturasEstado = new string[] {""} ;
         T001D10_A118FacturasFechaRegistro = new DateTime[] {DateTime.MinValue} ;
         T001D10_A119FacturasFechaHoraRegistro = new string[] {""} ;
         T001D10_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
         T001D10_A121FacturasFechaHoraImpresion = new string[] {""} ;
         T001D10_A122FacturasSelloDigital = new string[] {""} ;
         T001D10_A123FacturasCadenaOriginal = new string[] {""} ;
         T001D10_A167FacturasUUID = new string[] {""} ;
         T001D10_A173FacturasSelloSAT = new string[] {""} ;
         T001D10_A168FacturasFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
         T001D10_A169FacturasHoraTimbrado = new string[] {""} ;
         // The thirteen client buffers of T001D10 carry the same names as the T001D4 group.
         // T001D10 adds these, nine DatosFuente buffers and two Serie buffers to the 73 columns it
         // shares with T001D3, giving 73 + 13 + 9 + 2 = 97 entries in its provider list.
         T001D10_A8ClienteCURP = new string[] {""} ;
         T001D10_A7ClienteRFC = new string[] {""} ;
         T001D10_A3ClienteNombre = new string[] {""} ;
         T001D10_A9ClienteCalle = new string[] {""} ;
         T001D10_A10ClienteNumeroExt = new string[] {""} ;
         T001D10_A12ClienteCodigoPostal = new string[] {""} ;
         T001D10_A13ClienteColonia = new string[] {""} ;
         T001D10_A15ClienteEstado = new string[] {""} ;
         T001D10_A16ClientePais = new string[] {""} ;
         T001D10_A67DatosFuenteRazonSocial = new string[] {""} ;
         T001D10_A68DatosFuenteRFC = new string[] {""} ;
         T001D10_A70DatosFuenteCURP = new string[] {""} ;
         T001D10_A71DatosFuenteCalle = new string[] {""} ;
         T001D10_A72DatosFuenteNumExt = new string[] {""} ;
         T001D10_A74DatosFuenteCodigoPostal = new string[] {""} ;
         T001D10_A75DatosFuenteColonia = new string[] {""} ;
         T001D10_A77DatosFuenteEstado = new string[] {""} ;
         T001D10_A78DatosFuentePais = new string[] {""} ;
         T001D10_A170FacturasXMLCadena = new string[] {""} ;
         T001D10_A171FacturasCorreoElectronico = new string[] {""} ;
         T001D10_A172FacturasUsuarioRegistro = new string[] {""} ;
         T001D10_A174FacturasFechaCancela = new DateTime[] {DateTime.MinValue} ;
         T001D10_A176FacturasUsuarioCancela = new string[] {""} ;
         T001D10_A175FacturasHoraCancela = new string[] {""} ;
         T001D10_A177FacturasSelloCancela = new string[] {""} ;
         // The ConfProcesoTimbrado buffers are numeric: one int and two shorts. Each is allocated
         // next to its n-prefixed bool array, and the provider list passes them as adjacent
         // value-then-bool pairs.
         T001D10_A190ConfProcesoTimbradoId = new int[1] ;
         T001D10_n190ConfProcesoTimbradoId = new bool[] {false} ;
         T001D10_A473ConfProcesoTimbradoPerEje = new short[1] ;
         T001D10_n473ConfProcesoTimbradoPerEje = new bool[] {false} ;
         T001D10_A474ConfProcesoTimbradoPeriodo = new short[1] ;
         T001D10_n474ConfProcesoTimbradoPeriodo = new bool[] {false} ;
         // From T001D10_A236FacturasTipoComprobante to T001D10_n508FacturasArchivoXMLNombre, every
         // value buffer has a bool partner. In the provider list each value is immediately
         // followed by that partner, 30 entries in all.
         T001D10_A236FacturasTipoComprobante = new string[] {""} ;
         T001D10_n236FacturasTipoComprobante = new bool[] {false} ;
         T001D10_A510FacturasFacturaOrigenId = new int[1] ;
         T001D10_n510FacturasFacturaOrigenId = new bool[] {false} ;
         T001D10_A468FacturasObservRecibo = new string[] {""} ;
         T001D10_n468FacturasObservRecibo = new bool[] {false} ;
         T001D10_A308FacturasFormaDePago = new string[] {""} ;
         T001D10_n308FacturasFormaDePago = new bool[] {false} ;
         T001D10_A469FacturaReferenciaPago = new string[] {""} ;
         T001D10_n469FacturaReferenciaPago = new bool[] {false} ;
         T001D10_A513TimbradoNominaProceso = new string[] {""} ;
         T001D10_n513TimbradoNominaProceso = new bool[] {false} ;
         T001D10_A463FacturasMetodoPago = new string[] {""} ;
         T001D10_n463FacturasMetodoPago = new bool[] {false} ;
         T001D10_A464FacturasUsoCFDI = new string[] {""} ;
         T001D10_n464FacturasUsoCFDI = new bool[] {false} ;
         T001D10_A465FacturasOrigenParcialidad = new int[1] ;
         T001D10_n465FacturasOrigenParcialidad = new bool[] {false} ;
         T001D10_A466FacturasSerieParcialidad = new string[] {""} ;
         T001D10_n466FacturasSerieParcialidad = new bool[] {false} ;
         T001D10_A467FacturasFolioParcialidad = new string[] {""} ;
         T001D10_n467FacturasFolioParcialidad = new bool[] {false} ;
         T001D10_A506FacturasArchivoPDFExtension = new string[] {""} ;
         T001D10_n506FacturasArchivoPDFExtension = new bool[] {false} ;
         T001D10_A509FacturasArchivoXMLExtension = new string[] {""} ;
         T001D10_n509FacturasArchivoXMLExtension = new bool[] {false} ;
         T001D10_A505FacturasArchivoPDFNombre = new string[] {""} ;
         T001D10_n505FacturasArchivoPDFNombre = new bool[] {false} ;
         T001D10_A508FacturasArchivoXMLNombre = new string[] {""} ;
         T001D10_n508FacturasArchivoXMLNombre = new bool[] {false} ;
         T001D10_A4ClienteApellidoPaterno = new string[] {""} ;
         T001D10_A5ClienteApellidoMaterno = new string[] {""} ;
         T001D10_A17ClienteTipoPersona = new string[] {""} ;
         T001D10_A6ClienteRazonSocial = new string[] {""} ;
         // T001D10_A1CveFteMT is a string buffer, T001D10_A2ClienteId a long buffer, and
         // T001D10_A63DatosFuenteId an int buffer with a bool partner. They appear in that order
         // near the end of the provider list.
         T001D10_A1CveFteMT = new string[] {""} ;
         T001D10_A2ClienteId = new long[1] ;
         T001D10_A63DatosFuenteId = new int[1] ;
         T001D10_n63DatosFuenteId = new bool[] {false} ;
         // T001D10_A95SerieId is a string buffer and T001D10_A96SerieFolioId is a long buffer;
         // neither has a bool partner.
         T001D10_A95SerieId = new string[] {""} ;
         T001D10_A96SerieFolioId = new long[1] ;
         // The ConfTimCFDINomina buffers repeat the ConfProcesoTimbrado layout: an int and two
         // shorts, each with a bool partner that starts false.
         T001D10_A178ConfTimCFDINominaId = new int[1] ;
         T001D10_n178ConfTimCFDINominaId = new bool[] {false} ;
         T001D10_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         T001D10_n181ConfTimCFDINominaPeriodoEje = new bool[] {false} ;
         T001D10_A182ConfTimCFDINominaPeriodo = new short[1] ;
         T001D10_n182ConfTimCFDINominaPeriodo = new bool[] {false} ;
         // The XML text buffer and the two file buffers close the T001D10 group and its provider
         // list. Each is followed by its bool partner, so the list ends with
         // T001D10_n507FacturasArchivoXML.
         T001D10_A124FacturasXML = new string[] {""} ;
         T001D10_n124FacturasXML = new bool[] {false} ;
         T001D10_A504FacturasArchivoPDF = new string[] {""} ;
         T001D10_n504FacturasArchivoPDF = new bool[] {false} ;
         T001D10_A507FacturasArchivoXML = new string[] {""} ;
         T001D10_n507FacturasArchivoXML = new bool[] {false} ;
         // The _Filetype and _Filename values for A504 and A507 are plain strings, not buffers,
         // and none of them is handed to the provider.
         A504FacturasArchivoPDF_Filetype = "";
         A507FacturasArchivoXML_Filetype = "";
         A504FacturasArchivoPDF_Filename = "";
         A507FacturasArchivoXML_Filename = "";
         // T001D4 holds thirteen client string buffers, in the same order as its provider list.
         // T001D11 and T001D28 repeat that layout exactly.
         T001D4_A8ClienteCURP = new string[] {""} ;
         T001D4_A7ClienteRFC = new string[] {""} ;
         T001D4_A3ClienteNombre = new string[] {""} ;
         T001D4_A9ClienteCalle = new string[] {""} ;
         T001D4_A10ClienteNumeroExt = new string[] {""} ;
         T001D4_A12ClienteCodigoPostal = new string[] {""} ;
         T001D4_A13ClienteColonia = new string[] {""} ;
         T001D4_A15ClienteEstado = new string[] {""} ;
         T001D4_A16ClientePais = new string[] {""} ;
         T001D4_A4ClienteApellidoPaterno = new string[] {""} ;
         T001D4_A5ClienteApellidoMaterno = new string[] {""} ;
         T001D4_A17ClienteTipoPersona = new string[] {""} ;
         T001D4_A6ClienteRazonSocial = new string[] {""} ;
         // T001D5 holds nine DatosFuente string buffers; T001D12 and T001D29 repeat the layout.
         T001D5_A67DatosFuenteRazonSocial = new string[] {""} ;
         T001D5_A68DatosFuenteRFC = new string[] {""} ;
         T001D5_A70DatosFuenteCURP = new string[] {""} ;
         T001D5_A71DatosFuenteCalle = new string[] {""} ;
         T001D5_A72DatosFuenteNumExt = new string[] {""} ;
         T001D5_A74DatosFuenteCodigoPostal = new string[] {""} ;
         T001D5_A75DatosFuenteColonia = new string[] {""} ;
         T001D5_A77DatosFuenteEstado = new string[] {""} ;
         T001D5_A78DatosFuentePais = new string[] {""} ;
         // T001D6 pairs a short buffer with a long buffer, both starting at zero. T001D13 and
         // T001D27 use the same two-column layout.
         T001D6_A115SerieAnoAprobacion = new short[1] ;
         T001D6_A116SerieNoAprobacion = new long[1] ;
         // T001D7, T001D8 and T001D9 each hold a single string buffer named A1CveFteMT, so each of
         // their provider lists has exactly one entry.
         T001D7_A1CveFteMT = new string[] {""} ;
         T001D8_A1CveFteMT = new string[] {""} ;
         T001D9_A1CveFteMT = new string[] {""} ;
         T001D11_A8ClienteCURP = new string[] {""} ;
         T001D11_A7ClienteRFC = new string[] {""} ;
         T001D11_A3ClienteNombre = new string[] {""} ;
         T001D11_A9ClienteCalle = new string[] {""} ;
         T001D11_A10ClienteNumeroExt = new string[] {""} ;
         T001D11_A12ClienteCodigoPostal = new string[] {""} ;
         T001D11_A13ClienteColonia = new string[] {""} ;
         T001D11_A15ClienteEstado = new string[] {""} ;
         T001D11_A16ClientePais = new string[] {""} ;
         T001D11_A4ClienteApellidoPaterno = new string[] {""} ;
         T001D11_A5ClienteApellidoMaterno = new string[] {""} ;
         T001D11_A17ClienteTipoPersona = new string[] {""} ;
         T001D11_A6ClienteRazonSocial = new string[] {""} ;
         T001D12_A67DatosFuenteRazonSocial = new string[] {""} ;
         T001D12_A68DatosFuenteRFC = new string[] {""} ;
         T001D12_A70DatosFuenteCURP = new string[] {""} ;
         T001D12_A71DatosFuenteCalle = new string[] {""} ;
         T001D12_A72DatosFuenteNumExt = new string[] {""} ;
         T001D12_A74DatosFuenteCodigoPostal = new string[] {""} ;
         T001D12_A75DatosFuenteColonia = new string[] {""} ;
         T001D12_A77DatosFuenteEstado = new string[] {""} ;
         T001D12_A78DatosFuentePais = new string[] {""} ;
         // T001D13 repeats the short-and-long layout of T001D6.
         T001D13_A115SerieAnoAprobacion = new short[1] ;
         T001D13_A116SerieNoAprobacion = new long[1] ;
         // T001D14, T001D15 and T001D16 repeat the single-column layout of T001D7 to T001D9.
         T001D14_A1CveFteMT = new string[] {""} ;
         T001D15_A1CveFteMT = new string[] {""} ;
         T001D16_A1CveFteMT = new string[] {""} ;
         // The provider list for T001D17 holds two entries: T001D17_A1CveFteMT first, then
         // T001D17_A93FacturasId.
         T001D17_A1CveFteMT = new string[] {""} ;
         T001D17_A93FacturasId = new int[1] ;
         T001D17_n93FacturasId = new bool[] {false} ;
         // T001D3 allocates the 73-column layout shared by T001D2 and T001D20 in the provider
         // list. It covers the invoice text and date columns, the numeric configuration columns
         // with their bool partners, A1CveFteMT through A96SerieFolioId, and the XML and file
         // columns.
         T001D3_A93FacturasId = new int[1] ;
         T001D3_n93FacturasId = new bool[] {false} ;
         T001D3_A117FacturasEstado = new string[] {""} ;
         T001D3_A118FacturasFechaRegistro = new DateTime[] {DateTime.MinValue} ;
         T001D3_A119FacturasFechaHoraRegistro = new string[] {""} ;
         T001D3_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
         T001D3_A121FacturasFechaHoraImpresion = new string[] {""} ;
         T001D3_A122FacturasSelloDigital = new string[] {""} ;
         T001D3_A123FacturasCadenaOriginal = new string[] {""} ;
         T001D3_A167FacturasUUID = new string[] {""} ;
         T001D3_A173FacturasSelloSAT = new string[] {""} ;
         T001D3_A168FacturasFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
         T001D3_A169FacturasHoraTimbrado = new string[] {""} ;
         T001D3_A170FacturasXMLCadena = new string[] {""} ;
         T001D3_A171FacturasCorreoElectronico = new string[] {""} ;
         T001D3_A172FacturasUsuarioRegistro = new string[] {""} ;
         T001D3_A174FacturasFechaCancela = new DateTime[] {DateTime.MinValue} ;
         T001D3_A176FacturasUsuarioCancela = new string[] {""} ;
         T001D3_A175FacturasHoraCancela = new string[] {""} ;
         T001D3_A177FacturasSelloCancela = new string[] {""} ;
         T001D3_A190ConfProcesoTimbradoId = new int[1] ;
         T001D3_n190ConfProcesoTimbradoId = new bool[] {false} ;
         T001D3_A473ConfProcesoTimbradoPerEje = new short[1] ;
         T001D3_n473ConfProcesoTimbradoPerEje = new bool[] {false} ;
         T001D3_A474ConfProcesoTimbradoPeriodo = new short[1] ;
         T001D3_n474ConfProcesoTimbradoPeriodo = new bool[] {false} ;
         T001D3_A236FacturasTipoComprobante = new string[] {""} ;
         T001D3_n236FacturasTipoComprobante = new bool[] {false} ;
         T001D3_A510FacturasFacturaOrigenId = new int[1] ;
         T001D3_n510FacturasFacturaOrigenId = new bool[] {false} ;
         T001D3_A468FacturasObservRecibo = new string[] {""} ;
         T001D3_n468FacturasObservRecibo = new bool[] {false} ;
         T001D3_A308FacturasFormaDePago = new string[] {""} ;
         T001D3_n308FacturasFormaDePago = new bool[] {false} ;
         T001D3_A469FacturaReferenciaPago = new string[] {""} ;
         T001D3_n469FacturaReferenciaPago = new bool[] {false} ;
         T001D3_A513TimbradoNominaProceso = new string[] {""} ;
         T001D3_n513TimbradoNominaProceso = new bool[] {false} ;
         T001D3_A463FacturasMetodoPago = new string[] {""} ;
         T001D3_n463FacturasMetodoPago = new bool[] {false} ;
         T001D3_A464FacturasUsoCFDI = new string[] {""} ;
         T001D3_n464FacturasUsoCFDI = new bool[] {false} ;
         T001D3_A465FacturasOrigenParcialidad = new int[1] ;
         T001D3_n465FacturasOrigenParcialidad = new bool[] {false} ;
         T001D3_A466FacturasSerieParcialidad = new string[] {""} ;
         T001D3_n466FacturasSerieParcialidad = new bool[] {false} ;
         T001D3_A467FacturasFolioParcialidad = new string[] {""} ;
         T001D3_n467FacturasFolioParcialidad = new bool[] {false} ;
         T001D3_A506FacturasArchivoPDFExtension = new string[] {""} ;
         T001D3_n506FacturasArchivoPDFExtension = new bool[] {false} ;
         T001D3_A509FacturasArchivoXMLExtension = new string[] {""} ;
         T001D3_n509FacturasArchivoXMLExtension = new bool[] {false} ;
         T001D3_A505FacturasArchivoPDFNombre = new string[] {""} ;
         T001D3_n505FacturasArchivoPDFNombre = new bool[] {false} ;
         T001D3_A508FacturasArchivoXMLNombre = new string[] {""} ;
         T001D3_n508FacturasArchivoXMLNombre = new bool[] {false} ;
         T001D3_A1CveFteMT = new string[] {""} ;
         T001D3_A2ClienteId = new long[1] ;
         T001D3_A63DatosFuenteId = new int[1] ;
         T001D3_n63DatosFuenteId = new bool[] {false} ;
         T001D3_A95SerieId = new string[] {""} ;
         T001D3_A96SerieFolioId = new long[1] ;
         T001D3_A178ConfTimCFDINominaId = new int[1] ;
         T001D3_n178ConfTimCFDINominaId = new bool[] {false} ;
         T001D3_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         T001D3_n181ConfTimCFDINominaPeriodoEje = new bool[] {false} ;
         T001D3_A182ConfTimCFDINominaPeriodo = new short[1] ;
         T001D3_n182ConfTimCFDINominaPeriodo = new bool[] {false} ;
         T001D3_A124FacturasXML = new string[] {""} ;
         T001D3_n124FacturasXML = new bool[] {false} ;
         T001D3_A504FacturasArchivoPDF = new string[] {""} ;
         T001D3_n504FacturasArchivoPDF = new bool[] {false} ;
         T001D3_A507FacturasArchivoXML = new string[] {""} ;
         T001D3_n507FacturasArchivoXML = new bool[] {false} ;
         // sMode9 is a plain string, reset to empty between the T001D3 and T001D18 buffers.
         sMode9 = "";
         // T001D18 and T001D19 each pass two entries to the provider: a string A1CveFteMT and an
         // int A93FacturasId.
         T001D18_A1CveFteMT = new string[] {""} ;
         T001D18_A93FacturasId = new int[1] ;
         T001D18_n93FacturasId = new bool[] {false} ;
         T001D19_A1CveFteMT = new string[] {""} ;
         T001D19_A93FacturasId = new int[1] ;
         T001D19_n93FacturasId = new bool[] {false} ;
         // T001D20 repeats the T001D3 layout column for column, with 73 entries in its provider
         // list. A column added to one of these allocations does not appear in the others, nor in
         // any provider list, on its own.
         T001D20_A93FacturasId = new int[1] ;
         T001D20_n93FacturasId = new bool[] {false} ;
         T001D20_A117FacturasEstado = new string[] {""} ;
         T001D20_A118FacturasFechaRegistro = new DateTime[] {DateTime.MinValue} ;
         T001D20_A119FacturasFechaHoraRegistro = new string[] {""} ;
         T001D20_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
         T001D20_A121FacturasFechaHoraImpresion = new string[] {""} ;
         T001D20_A122FacturasSelloDigital = new string[] {""} ;
         T001D20_A123FacturasCadenaOriginal = new string[] {""} ;
         T001D20_A167FacturasUUID = new string[] {""} ;
         T001D20_A173FacturasSelloSAT = new string[] {""} ;
         T001D20_A168FacturasFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
         T001D20_A169FacturasHoraTimbrado = new string[] {""} ;
         T001D20_A170FacturasXMLCadena = new string[] {""} ;
         T001D20_A171FacturasCorreoElectronico = new string[] {""} ;
         T001D20_A172FacturasUsuarioRegistro = new string[] {""} ;
         T001D20_A174FacturasFechaCancela = new DateTime[] {DateTime.MinValue} ;
         T001D20_A176FacturasUsuarioCancela = new string[] {""} ;
         T001D20_A175FacturasHoraCancela = new string[] {""} ;
         T001D20_A177FacturasSelloCancela = new string[] {""} ;
         T001D20_A190ConfProcesoTimbradoId = new int[1] ;
         T001D20_n190ConfProcesoTimbradoId = new bool[] {false} ;
         T001D20_A473ConfProcesoTimbradoPerEje = new short[1] ;
         T001D20_n473ConfProcesoTimbradoPerEje = new bool[] {false} ;
         T001D20_A474ConfProcesoTimbradoPeriodo = new short[1] ;
         T001D20_n474ConfProcesoTimbradoPeriodo = new bool[] {false} ;
         T001D20_A236FacturasTipoComprobante = new string[] {""} ;
         T001D20_n236FacturasTipoComprobante = new bool[] {false} ;
         T001D20_A510FacturasFacturaOrigenId = new int[1] ;
         T001D20_n510FacturasFacturaOrigenId = new bool[] {false} ;
         T001D20_A468FacturasObservRecibo = new string[] {""} ;
         T001D20_n468FacturasObservRecibo = new bool[] {false} ;
         T001D20_A308FacturasFormaDePago = new string[] {""} ;
         T001D20_n308FacturasFormaDePago = new bool[] {false} ;
         T001D20_A469FacturaReferenciaPago = new string[] {""} ;
         T001D20_n469FacturaReferenciaPago = new bool[] {false} ;
         T001D20_A513TimbradoNominaProceso = new string[] {""} ;
         T001D20_n513TimbradoNominaProceso = new bool[] {false} ;
         T001D20_A463FacturasMetodoPago = new string[] {""} ;
         T001D20_n463FacturasMetodoPago = new bool[] {false} ;
         T001D20_A464FacturasUsoCFDI = new string[] {""} ;
         T001D20_n464FacturasUsoCFDI = new bool[] {false} ;
         T001D20_A465FacturasOrigenParcialidad = new int[1] ;
         T001D20_n465FacturasOrigenParcialidad = new bool[] {false} ;
         T001D20_A466FacturasSerieParcialidad = new string[] {""} ;
         T001D20_n466FacturasSerieParcialidad = new bool[] {false} ;
         T001D20_A467FacturasFolioParcialidad = new string[] {""} ;
         T001D20_n467FacturasFolioParcialidad = new bool[] {false} ;
         T001D20_A506FacturasArchivoPDFExtension = new string[] {""} ;
         T001D20_n506FacturasArchivoPDFExtension = new bool[] {false} ;
         T001D20_A509FacturasArchivoXMLExtension = new string[] {""} ;
         T001D20_n509FacturasArchivoXMLExtension = new bool[] {false} ;
         T001D20_A505FacturasArchivoPDFNombre = new string[] {""} ;
         T001D20_n505FacturasArchivoPDFNombre = new bool[] {false} ;
         T001D20_A508FacturasArchivoXMLNombre = new string[] {""} ;
         T001D20_n508FacturasArchivoXMLNombre = new bool[] {false} ;
         T001D20_A1CveFteMT = new string[] {""} ;
         T001D20_A2ClienteId = new long[1] ;
         T001D20_A63DatosFuenteId = new int[1] ;
         T001D20_n63DatosFuenteId = new bool[] {false} ;
         T001D20_A95SerieId = new string[] {""} ;
         T001D20_A96SerieFolioId = new long[1] ;
         T001D20_A178ConfTimCFDINominaId = new int[1] ;
         T001D20_n178ConfTimCFDINominaId = new bool[] {false} ;
         T001D20_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         T001D20_n181ConfTimCFDINominaPeriodoEje = new bool[] {false} ;
         T001D20_A182ConfTimCFDINominaPeriodo = new short[1] ;
         T001D20_n182ConfTimCFDINominaPeriodo = new bool[] {false} ;
         T001D20_A124FacturasXML = new string[] {""} ;
         T001D20_n124FacturasXML = new bool[] {false} ;
         T001D20_A504FacturasArchivoPDF = new string[] {""} ;
         T001D20_n504FacturasArchivoPDF = new bool[] {false} ;
         T001D20_A507FacturasArchivoXML = new string[] {""} ;
         T001D20_n507FacturasArchivoXML = new bool[] {false} ;
         // T001D27 repeats the two-column short-and-long layout of T001D6 and T001D13.
         T001D27_A115SerieAnoAprobacion = new short[1] ;
         T001D27_A116SerieNoAprobacion = new long[1] ;
         // T001D28 repeats the thirteen-column client layout of T001D4 and T001D11.
         T001D28_A8ClienteCURP = new string[] {""} ;
         T001D28_A7ClienteRFC = new string[] {""} ;
         T001D28_A3ClienteNombre = new string[] {""} ;
         T001D28_A9ClienteCalle = new string[] {""} ;
         T001D28_A10ClienteNumeroExt = new string[] {""} ;
         T001D28_A12ClienteCodigoPostal = new string[] {""} ;
         T001D28_A13ClienteColonia = new string[] {""} ;
         T001D28_A15ClienteEstado = new string[] {""} ;
         T001D28_A16ClientePais = new string[] {""} ;
         T001D28_A4ClienteApellidoPaterno = new string[] {""} ;
         T001D28_A5ClienteApellidoMaterno = new string[] {""} ;
         T001D28_A17ClienteTipoPersona = new string[] {""} ;
         T001D28_A6ClienteRazonSocial = new string[] {""} ;
         // T001D29 repeats the nine-column DatosFuente layout of T001D5 and T001D12.
         T001D29_A67DatosFuenteRazonSocial = new string[] {""} ;
         T001D29_A68DatosFuenteRFC = new string[] {""} ;
         T001D29_A70DatosFuenteCURP = new string[] {""} ;
         T001D29_A71DatosFuenteCalle = new string[] {""} ;
         T001D29_A72DatosFuenteNumExt = new string[] {""} ;
         T001D29_A74DatosFuenteCodigoPostal = new string[] {""} ;
         T001D29_A75DatosFuenteColonia = new string[] {""} ;
         T001D29_A77DatosFuenteEstado = new string[] {""} ;
         T001D29_A78DatosFuentePais = new string[] {""} ;
         // T001D30 gives the provider three entries: A1CveFteMT, A93FacturasId and the int
         // A543BitacoraSolCanFacturasId.
         T001D30_A1CveFteMT = new string[] {""} ;
         T001D30_A93FacturasId = new int[1] ;
         T001D30_n93FacturasId = new bool[] {false} ;
         T001D30_A543BitacoraSolCanFacturasId = new int[1] ;
         // T001D31 pairs the string A1CveFteMT with the long A191TimNominaId.
         T001D31_A1CveFteMT = new string[] {""} ;
         T001D31_A191TimNominaId = new long[1] ;
         // T001D32 gives three entries: A1CveFteMT, A93FacturasId and the int A94FacturaDetalleId.
         T001D32_A1CveFteMT = new string[] {""} ;
         T001D32_A93FacturasId = new int[1] ;
         T001D32_n93FacturasId = new bool[] {false} ;
         T001D32_A94FacturaDetalleId = new int[1] ;
         // T001D33 gives two entries, the same string-and-int pair as T001D18 and T001D19.
         T001D33_A1CveFteMT = new string[] {""} ;
         T001D33_A93FacturasId = new int[1] ;
         T001D33_n93FacturasId = new bool[] {false} ;
         // sDynURL and FormProcess are plain strings that start empty.
         sDynURL = "";
         FormProcess = "";
         // GXt_char3, GXt_char2 and GXt_char1 are plain string fields reset to empty; they are not
         // buffers and are not passed to the provider.
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         // T001D34 is the only group with decimal buffers, each starting at 0m. Its provider list
         // has seven entries: A1CveFteMT, A93FacturasId, the string A30BienesServiciosId and the
         // int A94FacturaDetalleId. Then come A99, A97 and A98, in that order, which differs from
         // their numeric order.
         T001D34_A1CveFteMT = new string[] {""} ;
         T001D34_A93FacturasId = new int[1] ;
         T001D34_n93FacturasId = new bool[] {false} ;
         T001D34_A30BienesServiciosId = new string[] {""} ;
         T001D34_A94FacturaDetalleId = new int[1] ;
         T001D34_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
         T001D34_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
         T001D34_A98FacturaDetalleCantidad = new decimal[1] ;
         // Z23ClienteNombreCompleto and Z114SerieFolioFactura are the Z counterparts of
         // A23ClienteNombreCompleto and A114SerieFolioFactura; they start empty like the other Z
         // strings.
         Z23ClienteNombreCompleto = "";
         Z114SerieFolioFactura = "";
         // T001D35 and T001D36 are single-column string groups like T001D7.
         T001D35_A1CveFteMT = new string[] {""} ;
         T001D36_A1CveFteMT = new string[] {""} ;
         // isValidOutput becomes a new, empty GxUnknownObjectCollection on each call.
         isValidOutput = new GxUnknownObjectCollection();
         // T001D37 is the last buffer allocated, and its one-entry list fills the final slot of
         // the provider array.
         T001D37_A1CveFteMT = new string[] {""} ;
         // The provider gets context, a new tfacturasfull__default and 36 inner arrays. The inner
         // arrays carry no names, so they line up only by position. Index 0 holds T001D2, index 8
         // the 97 T001D10 buffers, index 18 T001D20, indexes 19 to 24 are empty, and T001D27 to
         // T001D37 fill indexes 25 to 35. The inner arrays refer to the same array objects as the
         // fields. A value written into slot 0 is therefore read through the field, and
         // reassigning a field later breaks that link.
         pr_default = new DataStoreProvider(context, new tfacturasfull__default(),
            new Object[][] {
                new Object[] {
               T001D2_A93FacturasId, T001D2_A117FacturasEstado, T001D2_A118FacturasFechaRegistro, T001D2_A119FacturasFechaHoraRegistro, T001D2_A120FacturasFechaImpresion, T001D2_A121FacturasFechaHoraImpresion, T001D2_A122FacturasSelloDigital, T001D2_A123FacturasCadenaOriginal, T001D2_A167FacturasUUID, T001D2_A173FacturasSelloSAT,
               T001D2_A168FacturasFechaTimbrado, T001D2_A169FacturasHoraTimbrado, T001D2_A170FacturasXMLCadena, T001D2_A171FacturasCorreoElectronico, T001D2_A172FacturasUsuarioRegistro, T001D2_A174FacturasFechaCancela, T001D2_A176FacturasUsuarioCancela, T001D2_A175FacturasHoraCancela, T001D2_A177FacturasSelloCancela, T001D2_A190ConfProcesoTimbradoId,
               T001D2_n190ConfProcesoTimbradoId, T001D2_A473ConfProcesoTimbradoPerEje, T001D2_n473ConfProcesoTimbradoPerEje, T001D2_A474ConfProcesoTimbradoPeriodo, T001D2_n474ConfProcesoTimbradoPeriodo, T001D2_A236FacturasTipoComprobante, T001D2_n236FacturasTipoComprobante, T001D2_A510FacturasFacturaOrigenId, T001D2_n510FacturasFacturaOrigenId, T001D2_A468FacturasObservRecibo,
               T001D2_n468FacturasObservRecibo, T001D2_A308FacturasFormaDePago, T001D2_n308FacturasFormaDePago, T001D2_A469FacturaReferenciaPago, T001D2_n469FacturaReferenciaPago, T001D2_A513TimbradoNominaProceso, T001D2_n513TimbradoNominaProceso, T001D2_A463FacturasMetodoPago, T001D2_n463FacturasMetodoPago, T001D2_A464FacturasUsoCFDI,
               T001D2_n464FacturasUsoCFDI, T001D2_A465FacturasOrigenParcialidad, T001D2_n465FacturasOrigenParcialidad, T001D2_A466FacturasSerieParcialidad, T001D2_n466FacturasSerieParcialidad, T001D2_A467FacturasFolioParcialidad, T001D2_n467FacturasFolioParcialidad, T001D2_A506FacturasArchivoPDFExtension, T001D2_n506FacturasArchivoPDFExtension, T001D2_A509FacturasArchivoXMLExtension,
               T001D2_n509FacturasArchivoXMLExtension, T001D2_A505FacturasArchivoPDFNombre, T001D2_n505FacturasArchivoPDFNombre, T001D2_A508FacturasArchivoXMLNombre, T001D2_n508FacturasArchivoXMLNombre, T001D2_A1CveFteMT, T001D2_A2ClienteId, T001D2_A63DatosFuenteId, T001D2_n63DatosFuenteId, T001D2_A95SerieId,
               T001D2_A96SerieFolioId, T001D2_A178ConfTimCFDINominaId, T001D2_n178ConfTimCFDINominaId, T001D2_A181ConfTimCFDINominaPeriodoEje, T001D2_n181ConfTimCFDINominaPeriodoEje, T001D2_A182ConfTimCFDINominaPeriodo, T001D2_n182ConfTimCFDINominaPeriodo, T001D2_A124FacturasXML, T001D2_n124FacturasXML, T001D2_A504FacturasArchivoPDF,
               T001D2_n504FacturasArchivoPDF, T001D2_A507FacturasArchivoXML, T001D2_n507FacturasArchivoXML
               }
               , new Object[] {
               T001D3_A93FacturasId, T001D3_A117FacturasEstado, T001D3_A118FacturasFechaRegistro, T001D3_A119FacturasFechaHoraRegistro, T001D3_A120FacturasFechaImpresion, T001D3_A121FacturasFechaHoraImpresion, T001D3_A122FacturasSelloDigital, T001D3_A123FacturasCadenaOriginal, T001D3_A167FacturasUUID, T001D3_A173FacturasSelloSAT,
               T001D3_A168FacturasFechaTimbrado, T001D3_A169FacturasHoraTimbrado, T001D3_A170FacturasXMLCadena, T001D3_A171FacturasCorreoElectronico, T001D3_A172FacturasUsuarioRegistro, T001D3_A174FacturasFechaCancela, T001D3_A176FacturasUsuarioCancela, T001D3_A175FacturasHoraCancela, T001D3_A177FacturasSelloCancela, T001D3_A190ConfProcesoTimbradoId,
               T001D3_n190ConfProcesoTimbradoId, T001D3_A473ConfProcesoTimbradoPerEje, T001D3_n473ConfProcesoTimbradoPerEje, T001D3_A474ConfProcesoTimbradoPeriodo, T001D3_n474ConfProcesoTimbradoPeriodo, T001D3_A236FacturasTipoComprobante, T001D3_n236FacturasTipoComprobante, T001D3_A510FacturasFacturaOrigenId, T001D3_n510FacturasFacturaOrigenId, T001D3_A468FacturasObservRecibo,
               T001D3_n468FacturasObservRecibo, T001D3_A308FacturasFormaDePago, T001D3_n308FacturasFormaDePago, T001D3_A469FacturaReferenciaPago, T001D3_n469FacturaReferenciaPago, T001D3_A513TimbradoNominaProceso, T001D3_n513TimbradoNominaProceso, T001D3_A463FacturasMetodoPago, T001D3_n463FacturasMetodoPago, T001D3_A464FacturasUsoCFDI,
               T001D3_n464FacturasUsoCFDI, T001D3_A465FacturasOrigenParcialidad, T001D3_n465FacturasOrigenParcialidad, T001D3_A466FacturasSerieParcialidad, T001D3_n466FacturasSerieParcialidad, T001D3_A467FacturasFolioParcialidad, T001D3_n467FacturasFolioParcialidad, T001D3_A506FacturasArchivoPDFExtension, T001D3_n506FacturasArchivoPDFExtension, T001D3_A509FacturasArchivoXMLExtension,
               T001D3_n509FacturasArchivoXMLExtension, T001D3_A505FacturasArchivoPDFNombre, T001D3_n505FacturasArchivoPDFNombre, T001D3_A508FacturasArchivoXMLNombre, T001D3_n508FacturasArchivoXMLNombre, T001D3_A1CveFteMT, T001D3_A2ClienteId, T001D3_A63DatosFuenteId, T001D3_n63DatosFuenteId, T001D3_A95SerieId,
               T001D3_A96SerieFolioId, T001D3_A178ConfTimCFDINominaId, T001D3_n178ConfTimCFDINominaId, T001D3_A181ConfTimCFDINominaPeriodoEje, T001D3_n181ConfTimCFDINominaPeriodoEje, T001D3_A182ConfTimCFDINominaPeriodo, T001D3_n182ConfTimCFDINominaPeriodo, T001D3_A124FacturasXML, T001D3_n124FacturasXML, T001D3_A504FacturasArchivoPDF,
               T001D3_n504FacturasArchivoPDF, T001D3_A507FacturasArchivoXML, T001D3_n507FacturasArchivoXML
               }
               , new Object[] {
               T001D4_A8ClienteCURP, T001D4_A7ClienteRFC, T001D4_A3ClienteNombre, T001D4_A9ClienteCalle, T001D4_A10ClienteNumeroExt, T001D4_A12ClienteCodigoPostal, T001D4_A13ClienteColonia, T001D4_A15ClienteEstado, T001D4_A16ClientePais, T001D4_A4ClienteApellidoPaterno,
               T001D4_A5ClienteApellidoMaterno, T001D4_A17ClienteTipoPersona, T001D4_A6ClienteRazonSocial
               }
               , new Object[] {
               T001D5_A67DatosFuenteRazonSocial, T001D5_A68DatosFuenteRFC, T001D5_A70DatosFuenteCURP, T001D5_A71DatosFuenteCalle, T001D5_A72DatosFuenteNumExt, T001D5_A74DatosFuenteCodigoPostal, T001D5_A75DatosFuenteColonia, T001D5_A77DatosFuenteEstado, T001D5_A78DatosFuentePais
               }
               , new Object[] {
               T001D6_A115SerieAnoAprobacion, T001D6_A116SerieNoAprobacion
               }
               , new Object[] {
               T001D7_A1CveFteMT
               }
               , new Object[] {
               T001D8_A1CveFteMT
               }
               , new Object[] {
               T001D9_A1CveFteMT
               }
               , new Object[] {
               T001D10_A93FacturasId, T001D10_A115SerieAnoAprobacion, T001D10_A116SerieNoAprobacion, T001D10_A117FacturasEstado, T001D10_A118FacturasFechaRegistro, T001D10_A119FacturasFechaHoraRegistro, T001D10_A120FacturasFechaImpresion, T001D10_A121FacturasFechaHoraImpresion, T001D10_A122FacturasSelloDigital, T001D10_A123FacturasCadenaOriginal,
               T001D10_A167FacturasUUID, T001D10_A173FacturasSelloSAT, T001D10_A168FacturasFechaTimbrado, T001D10_A169FacturasHoraTimbrado, T001D10_A8ClienteCURP, T001D10_A7ClienteRFC, T001D10_A3ClienteNombre, T001D10_A9ClienteCalle, T001D10_A10ClienteNumeroExt, T001D10_A12ClienteCodigoPostal,
               T001D10_A13ClienteColonia, T001D10_A15ClienteEstado, T001D10_A16ClientePais, T001D10_A67DatosFuenteRazonSocial, T001D10_A68DatosFuenteRFC, T001D10_A70DatosFuenteCURP, T001D10_A71DatosFuenteCalle, T001D10_A72DatosFuenteNumExt, T001D10_A74DatosFuenteCodigoPostal, T001D10_A75DatosFuenteColonia,
               T001D10_A77DatosFuenteEstado, T001D10_A78DatosFuentePais, T001D10_A170FacturasXMLCadena, T001D10_A171FacturasCorreoElectronico, T001D10_A172FacturasUsuarioRegistro, T001D10_A174FacturasFechaCancela, T001D10_A176FacturasUsuarioCancela, T001D10_A175FacturasHoraCancela, T001D10_A177FacturasSelloCancela, T001D10_A190ConfProcesoTimbradoId,
               T001D10_n190ConfProcesoTimbradoId, T001D10_A473ConfProcesoTimbradoPerEje, T001D10_n473ConfProcesoTimbradoPerEje, T001D10_A474ConfProcesoTimbradoPeriodo, T001D10_n474ConfProcesoTimbradoPeriodo, T001D10_A236FacturasTipoComprobante, T001D10_n236FacturasTipoComprobante, T001D10_A510FacturasFacturaOrigenId, T001D10_n510FacturasFacturaOrigenId, T001D10_A468FacturasObservRecibo,
               T001D10_n468FacturasObservRecibo, T001D10_A308FacturasFormaDePago, T001D10_n308FacturasFormaDePago, T001D10_A469FacturaReferenciaPago, T001D10_n469FacturaReferenciaPago, T001D10_A513TimbradoNominaProceso, T001D10_n513TimbradoNominaProceso, T001D10_A463FacturasMetodoPago, T001D10_n463FacturasMetodoPago, T001D10_A464FacturasUsoCFDI,
               T001D10_n464FacturasUsoCFDI, T001D10_A465FacturasOrigenParcialidad, T001D10_n465FacturasOrigenParcialidad, T001D10_A466FacturasSerieParcialidad, T001D10_n466FacturasSerieParcialidad, T001D10_A467FacturasFolioParcialidad, T001D10_n467FacturasFolioParcialidad, T001D10_A506FacturasArchivoPDFExtension, T001D10_n506FacturasArchivoPDFExtension, T001D10_A509FacturasArchivoXMLExtension,
               T001D10_n509FacturasArchivoXMLExtension, T001D10_A505FacturasArchivoPDFNombre, T001D10_n505FacturasArchivoPDFNombre, T001D10_A508FacturasArchivoXMLNombre, T001D10_n508FacturasArchivoXMLNombre, T001D10_A4ClienteApellidoPaterno, T001D10_A5ClienteApellidoMaterno, T001D10_A17ClienteTipoPersona, T001D10_A6ClienteRazonSocial, T001D10_A1CveFteMT,
               T001D10_A2ClienteId, T001D10_A63DatosFuenteId, T001D10_n63DatosFuenteId, T001D10_A95SerieId, T001D10_A96SerieFolioId, T001D10_A178ConfTimCFDINominaId, T001D10_n178ConfTimCFDINominaId, T001D10_A181ConfTimCFDINominaPeriodoEje, T001D10_n181ConfTimCFDINominaPeriodoEje, T001D10_A182ConfTimCFDINominaPeriodo,
               T001D10_n182ConfTimCFDINominaPeriodo, T001D10_A124FacturasXML, T001D10_n124FacturasXML, T001D10_A504FacturasArchivoPDF, T001D10_n504FacturasArchivoPDF, T001D10_A507FacturasArchivoXML, T001D10_n507FacturasArchivoXML
               }
               , new Object[] {
               T001D11_A8ClienteCURP, T001D11_A7ClienteRFC, T001D11_A3ClienteNombre, T001D11_A9ClienteCalle, T001D11_A10ClienteNumeroExt, T001D11_A12ClienteCodigoPostal, T001D11_A13ClienteColonia, T001D11_A15ClienteEstado, T001D11_A16ClientePais, T001D11_A4ClienteApellidoPaterno,
               T001D11_A5ClienteApellidoMaterno, T001D11_A17ClienteTipoPersona, T001D11_A6ClienteRazonSocial
               }
               , new Object[] {
               T001D12_A67DatosFuenteRazonSocial, T001D12_A68DatosFuenteRFC, T001D12_A70DatosFuenteCURP, T001D12_A71DatosFuenteCalle, T001D12_A72DatosFuenteNumExt, T001D12_A74DatosFuenteCodigoPostal, T001D12_A75DatosFuenteColonia, T001D12_A77DatosFuenteEstado, T001D12_A78DatosFuentePais
               }
               , new Object[] {
               T001D13_A115SerieAnoAprobacion, T001D13_A116SerieNoAprobacion
               }
               , new Object[] {
               T001D14_A1CveFteMT
               }
               , new Object[] {
               T001D15_A1CveFteMT
               }
               , new Object[] {
               T001D16_A1CveFteMT
               }
               , new Object[] {
               T001D17_A1CveFteMT, T001D17_A93FacturasId
               }
               , new Object[] {
               T001D18_A1CveFteMT, T001D18_A93FacturasId
               }
               , new Object[] {
               T001D19_A1CveFteMT, T001D19_A93FacturasId
               }
               , new Object[] {
               T001D20_A93FacturasId, T001D20_A117FacturasEstado, T001D20_A118FacturasFechaRegistro, T001D20_A119FacturasFechaHoraRegistro, T001D20_A120FacturasFechaImpresion, T001D20_A121FacturasFechaHoraImpresion, T001D20_A122FacturasSelloDigital, T001D20_A123FacturasCadenaOriginal, T001D20_A167FacturasUUID, T001D20_A173FacturasSelloSAT,
               T001D20_A168FacturasFechaTimbrado, T001D20_A169FacturasHoraTimbrado, T001D20_A170FacturasXMLCadena, T001D20_A171FacturasCorreoElectronico, T001D20_A172FacturasUsuarioRegistro, T001D20_A174FacturasFechaCancela, T001D20_A176FacturasUsuarioCancela, T001D20_A175FacturasHoraCancela, T001D20_A177FacturasSelloCancela, T001D20_A190ConfProcesoTimbradoId,
               T001D20_n190ConfProcesoTimbradoId, T001D20_A473ConfProcesoTimbradoPerEje, T001D20_n473ConfProcesoTimbradoPerEje, T001D20_A474ConfProcesoTimbradoPeriodo, T001D20_n474ConfProcesoTimbradoPeriodo, T001D20_A236FacturasTipoComprobante, T001D20_n236FacturasTipoComprobante, T001D20_A510FacturasFacturaOrigenId, T001D20_n510FacturasFacturaOrigenId, T001D20_A468FacturasObservRecibo,
               T001D20_n468FacturasObservRecibo, T001D20_A308FacturasFormaDePago, T001D20_n308FacturasFormaDePago, T001D20_A469FacturaReferenciaPago, T001D20_n469FacturaReferenciaPago, T001D20_A513TimbradoNominaProceso, T001D20_n513TimbradoNominaProceso, T001D20_A463FacturasMetodoPago, T001D20_n463FacturasMetodoPago, T001D20_A464FacturasUsoCFDI,
               T001D20_n464FacturasUsoCFDI, T001D20_A465FacturasOrigenParcialidad, T001D20_n465FacturasOrigenParcialidad, T001D20_A466FacturasSerieParcialidad, T001D20_n466FacturasSerieParcialidad, T001D20_A467FacturasFolioParcialidad, T001D20_n467FacturasFolioParcialidad, T001D20_A506FacturasArchivoPDFExtension, T001D20_n506FacturasArchivoPDFExtension, T001D20_A509FacturasArchivoXMLExtension,
               T001D20_n509FacturasArchivoXMLExtension, T001D20_A505FacturasArchivoPDFNombre, T001D20_n505FacturasArchivoPDFNombre, T001D20_A508FacturasArchivoXMLNombre, T001D20_n508FacturasArchivoXMLNombre, T001D20_A1CveFteMT, T001D20_A2ClienteId, T001D20_A63DatosFuenteId, T001D20_n63DatosFuenteId, T001D20_A95SerieId,
               T001D20_A96SerieFolioId, T001D20_A178ConfTimCFDINominaId, T001D20_n178ConfTimCFDINominaId, T001D20_A181ConfTimCFDINominaPeriodoEje, T001D20_n181ConfTimCFDINominaPeriodoEje, T001D20_A182ConfTimCFDINominaPeriodo, T001D20_n182ConfTimCFDINominaPeriodo, T001D20_A124FacturasXML, T001D20_n124FacturasXML, T001D20_A504FacturasArchivoPDF,
               T001D20_n504FacturasArchivoPDF, T001D20_A507FacturasArchivoXML, T001D20_n507FacturasArchivoXML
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
               }
               , new Object[] {
               }
               , new Object[] {
               T001D27_A115SerieAnoAprobacion, T001D27_A116SerieNoAprobacion
               }
               , new Object[] {
               T001D28_A8ClienteCURP, T001D28_A7ClienteRFC, T001D28_A3ClienteNombre, T001D28_A9ClienteCalle, T001D28_A10ClienteNumeroExt, T001D28_A12ClienteCodigoPostal, T001D28_A13ClienteColonia, T001D28_A15ClienteEstado, T001D28_A16ClientePais, T001D28_A4ClienteApellidoPaterno,
               T001D28_A5ClienteApellidoMaterno, T001D28_A17ClienteTipoPersona, T001D28_A6ClienteRazonSocial
               }
               , new Object[] {
               T001D29_A67DatosFuenteRazonSocial, T001D29_A68DatosFuenteRFC, T001D29_A70DatosFuenteCURP, T001D29_A71DatosFuenteCalle, T001D29_A72DatosFuenteNumExt, T001D29_A74DatosFuenteCodigoPostal, T001D29_A75DatosFuenteColonia, T001D29_A77DatosFuenteEstado, T001D29_A78DatosFuentePais
               }
               , new Object[] {
               T001D30_A1CveFteMT, T001D30_A93FacturasId, T001D30_A543BitacoraSolCanFacturasId
               }
               , new Object[] {
               T001D31_A1CveFteMT, T001D31_A191TimNominaId
               }
               , new Object[] {
               T001D32_A1CveFteMT, T001D32_A93FacturasId, T001D32_A94FacturaDetalleId
               }
               , new Object[] {
               T001D33_A1CveFteMT, T001D33_A93FacturasId
               }
               , new Object[] {
               T001D34_A1CveFteMT, T001D34_A93FacturasId, T001D34_A30BienesServiciosId, T001D34_A94FacturaDetalleId, T001D34_A99FacturaDetalleDescuentoBienServicio, T001D34_A97FacturaDetalleBienServicioPrecio, T001D34_A98FacturaDetalleCantidad
               }
               , new Object[] {
               T001D35_A1CveFteMT
               }
               , new Object[] {
               T001D36_A1CveFteMT
               }
               , new Object[] {
               T001D37_A1CveFteMT
               }
            }
         );
      }

   }
}
