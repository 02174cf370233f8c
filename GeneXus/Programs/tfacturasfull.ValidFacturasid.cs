/*
 * Validates an invoice key sent from the page and replies with one JSON list of field values.
 * Valid_Facturasid copies 49 incoming parameters into the instance's A-prefixed fields, runs
 * AfterKeyLoadScreen, Draw and dynload_actions in that order, and then reads AnyError. If AnyError
 * is 1, it blanks the customer, data-source and series approval fields. It then appends current
 * values, Z-prefixed values, four button-enabled flags and the message list to isValidOutput. It
 * writes that list to the response as JSON and sets the content type.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Web;
using GeneXus.Http.Client;
using Model;
using GeneXus.Http.GXServices;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class tfacturasfull : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Parameters map one-to-one, in order, onto the fields assigned below, so adding or
      /// reordering one means changing the signature, the assignment block and, where the value is
      /// echoed, the output sequence. GX_Parm3 is the one parameter that is a control rather than a
      /// plain value. Its selected value is read out of the control instead of being passed
      /// separately.
      /// </summary>
      public void Valid_Facturasid( string GX_Parm1 ,
                                    int GX_Parm2 ,
                                    GXCombobox cmbGX_Parm3 ,
                                    DateTime GX_Parm4 ,
                                    string GX_Parm5 ,
                                    DateTime GX_Parm6 ,
                                    string GX_Parm7 ,
                                    string GX_Parm8 ,
                                    string GX_Parm9 ,
                                    string GX_Parm10 ,
                                    string GX_Parm11 ,
                                    DateTime GX_Parm12 ,
                                    string GX_Parm13 ,
                                    string GX_Parm14 ,
                                    string GX_Parm15 ,
                                    string GX_Parm16 ,
                                    string GX_Parm17 ,
                                    DateTime GX_Parm18 ,
                                    string GX_Parm19 ,
                                    string GX_Parm20 ,
                                    string GX_Parm21 ,
                                    string GX_Parm22 ,
                                    string GX_Parm23 ,
                                    int GX_Parm24 ,
                                    short GX_Parm25 ,
                                    short GX_Parm26 ,
                                    string GX_Parm27 ,
                                    int GX_Parm28 ,
                                    string GX_Parm29 ,
                                    string GX_Parm30 ,
                                    string GX_Parm31 ,
                                    string GX_Parm32 ,
                                    string GX_Parm33 ,
                                    string GX_Parm34 ,
                                    int GX_Parm35 ,
                                    string GX_Parm36 ,
                                    string GX_Parm37 ,
                                    string GX_Parm38 ,
                                    string GX_Parm39 ,
                                    string GX_Parm40 ,
                                    string GX_Parm41 ,
                                    long GX_Parm42 ,
                                    int GX_Parm43 ,
                                    string GX_Parm44 ,
                                    long GX_Parm45 ,
                                    int GX_Parm46 ,
                                    short GX_Parm47 ,
                                    short GX_Parm48 ,
                                    decimal GX_Parm49 )
      {
         // The assignments must finish before AfterKeyLoadScreen runs, because the calls below
         // work on these instance fields and not on the parameters.
         A1CveFteMT = GX_Parm1;
         A93FacturasId = GX_Parm2;
         // Each n-prefixed flag is set to false right after its paired field is assigned. Fields
         // with no n-prefixed partner here, such as A1CveFteMT and A2ClienteId, get no flag.
         n93FacturasId = false;
         // The incoming combobox replaces the instance's control, so later reads and writes of
         // cmbFacturasEstado act on the object passed in.
         cmbFacturasEstado = cmbGX_Parm3;
         // The estado value comes from the control's current selection and is then written back,
         // so the field and the control hold the same value before the calls below.
         A117FacturasEstado = cmbFacturasEstado.CurrentValue;
         cmbFacturasEstado.CurrentValue = A117FacturasEstado;
         // Date parameters are stored as DateTime. The paired time-of-day values, such as GX_Parm5
         // and GX_Parm7, arrive and are kept as separate strings.
         A118FacturasFechaRegistro = GX_Parm4;
         A119FacturasFechaHoraRegistro = GX_Parm5;
         A120FacturasFechaImpresion = GX_Parm6;
         A121FacturasFechaHoraImpresion = GX_Parm7;
         A122FacturasSelloDigital = GX_Parm8;
         A123FacturasCadenaOriginal = GX_Parm9;
         A167FacturasUUID = GX_Parm10;
         A173FacturasSelloSAT = GX_Parm11;
         A168FacturasFechaTimbrado = GX_Parm12;
         A169FacturasHoraTimbrado = GX_Parm13;
         A124FacturasXML = GX_Parm14;
         // The XML and file fields hold paths. They are turned into relative URLs only when added
         // to the output, not when stored.
         n124FacturasXML = false;
         A170FacturasXMLCadena = GX_Parm15;
         A171FacturasCorreoElectronico = GX_Parm16;
         A172FacturasUsuarioRegistro = GX_Parm17;
         A174FacturasFechaCancela = GX_Parm18;
         A176FacturasUsuarioCancela = GX_Parm19;
         A175FacturasHoraCancela = GX_Parm20;
         A177FacturasSelloCancela = GX_Parm21;
         A504FacturasArchivoPDF = GX_Parm22;
         n504FacturasArchivoPDF = false;
         A507FacturasArchivoXML = GX_Parm23;
         n507FacturasArchivoXML = false;
         A190ConfProcesoTimbradoId = GX_Parm24;
         n190ConfProcesoTimbradoId = false;
         A473ConfProcesoTimbradoPerEje = GX_Parm25;
         n473ConfProcesoTimbradoPerEje = false;
         A474ConfProcesoTimbradoPeriodo = GX_Parm26;
         n474ConfProcesoTimbradoPeriodo = false;
         A236FacturasTipoComprobante = GX_Parm27;
         n236FacturasTipoComprobante = false;
         A510FacturasFacturaOrigenId = GX_Parm28;
         n510FacturasFacturaOrigenId = false;
         A468FacturasObservRecibo = GX_Parm29;
         n468FacturasObservRecibo = false;
         A308FacturasFormaDePago = GX_Parm30;
         n308FacturasFormaDePago = false;
         A469FacturaReferenciaPago = GX_Parm31;
         n469FacturaReferenciaPago = false;
         A513TimbradoNominaProceso = GX_Parm32;
         n513TimbradoNominaProceso = false;
         A463FacturasMetodoPago = GX_Parm33;
         n463FacturasMetodoPago = false;
         A464FacturasUsoCFDI = GX_Parm34;
         n464FacturasUsoCFDI = false;
         A465FacturasOrigenParcialidad = GX_Parm35;
         n465FacturasOrigenParcialidad = false;
         A466FacturasSerieParcialidad = GX_Parm36;
         n466FacturasSerieParcialidad = false;
         A467FacturasFolioParcialidad = GX_Parm37;
         n467FacturasFolioParcialidad = false;
         A506FacturasArchivoPDFExtension = GX_Parm38;
         n506FacturasArchivoPDFExtension = false;
         A509FacturasArchivoXMLExtension = GX_Parm39;
         n509FacturasArchivoXMLExtension = false;
         A505FacturasArchivoPDFNombre = GX_Parm40;
         n505FacturasArchivoPDFNombre = false;
         A508FacturasArchivoXMLNombre = GX_Parm41;
         n508FacturasArchivoXMLNombre = false;
         // The key parts (A2ClienteId, A63DatosFuenteId, A95SerieId, A96SerieFolioId,
         // A178ConfTimCFDINominaId) are set together with the other fields, so the calls below see
         // the complete parameter set.
         A2ClienteId = GX_Parm42;
         A63DatosFuenteId = GX_Parm43;
         n63DatosFuenteId = false;
         A95SerieId = GX_Parm44;
         A96SerieFolioId = GX_Parm45;
         A178ConfTimCFDINominaId = GX_Parm46;
         n178ConfTimCFDINominaId = false;
         A181ConfTimCFDINominaPeriodoEje = GX_Parm47;
         n181ConfTimCFDINominaPeriodoEje = false;
         A182ConfTimCFDINominaPeriodo = GX_Parm48;
         n182ConfTimCFDINominaPeriodo = false;
         // A511FacturasTotal stays a decimal here and is formatted with two decimal places only in
         // the output.
         A511FacturasTotal = GX_Parm49;
         // wbHandled is set to 1 before the screen routines run. The output is then written
         // straight to the response as JSON.
         context.wbHandled = 1;
         // The three calls run in this fixed order, and AnyError is read only after all of them
         // have finished.
         AfterKeyLoadScreen( ) ;
         Draw();
         dynload_actions( ) ;
         // When AnyError is 1, the customer and data-source text fields become empty strings and
         // the two series approval numbers become 0. The reply then carries blanks for those
         // entries instead of whatever values were loaded.
         if ( AnyError == 1 )
         {
            // A23ClienteNombreCompleto and A114SerieFolioFactura are not cleared in this block, so
            // they go out with whatever value they held.
            A8ClienteCURP = "";
            A7ClienteRFC = "";
            A3ClienteNombre = "";
            A9ClienteCalle = "";
            A10ClienteNumeroExt = "";
            A12ClienteCodigoPostal = "";
            A13ClienteColonia = "";
            A15ClienteEstado = "";
            A16ClientePais = "";
            A4ClienteApellidoPaterno = "";
            A5ClienteApellidoMaterno = "";
            A17ClienteTipoPersona = "";
            A6ClienteRazonSocial = "";
            A67DatosFuenteRazonSocial = "";
            A68DatosFuenteRFC = "";
            A70DatosFuenteCURP = "";
            A71DatosFuenteCalle = "";
            A72DatosFuenteNumExt = "";
            A74DatosFuenteCodigoPostal = "";
            A75DatosFuenteColonia = "";
            A77DatosFuenteEstado = "";
            A78DatosFuentePais = "";
            // Numeric fields are reset to 0 rather than empty. After formatting they appear as "0"
            // in the reply, not as an empty string.
            A115SerieAnoAprobacion = 0;
            A116SerieNoAprobacion = 0;
         }
         // Every Add appends one entry, so the order of these calls fixes each value's position in
         // the serialized list. Inserting or removing an entry shifts every later position.
         isValidOutput.Add(StringUtil.RTrim( A95SerieId));
         // Numbers are formatted to a fixed width and then left-trimmed. For example, SerieFolioId
         // 42 with width 10 and no decimals yields "42" once the leading padding is trimmed.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", "")));
         cmbFacturasEstado.CurrentValue = A117FacturasEstado;
         // The control object itself is appended, not its value. CurrentValue is set again just
         // before this so the serialized control carries the estado held in A117FacturasEstado.
         isValidOutput.Add(cmbFacturasEstado);
         // Dates in the A group are formatted with the "99/99/9999" picture through the context's
         // local settings, so the day and month order follows that locale.
         isValidOutput.Add(context.localUtil.Format(A118FacturasFechaRegistro, "99/99/9999"));
         isValidOutput.Add(StringUtil.RTrim( A119FacturasFechaHoraRegistro));
         isValidOutput.Add(context.localUtil.Format(A120FacturasFechaImpresion, "99/99/9999"));
         isValidOutput.Add(StringUtil.RTrim( A121FacturasFechaHoraImpresion));
         isValidOutput.Add(A122FacturasSelloDigital);
         isValidOutput.Add(A123FacturasCadenaOriginal);
         isValidOutput.Add(StringUtil.RTrim( A167FacturasUUID));
         isValidOutput.Add(A173FacturasSelloSAT);
         isValidOutput.Add(context.localUtil.Format(A168FacturasFechaTimbrado, "99/99/9999"));
         isValidOutput.Add(StringUtil.RTrim( A169FacturasHoraTimbrado));
         // A2ClienteId is a long, cast to decimal for formatting with width 10. A63DatosFuenteId,
         // on the next numeric line, uses width 6.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")));
         // Stored paths for the XML and the PDF and XML file fields are converted with
         // PathToRelativeUrl before being added.
         isValidOutput.Add(context.PathToRelativeUrl( A124FacturasXML));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A63DatosFuenteId), 6, 0, ".", "")));
         isValidOutput.Add(A170FacturasXMLCadena);
         isValidOutput.Add(StringUtil.RTrim( A171FacturasCorreoElectronico));
         isValidOutput.Add(StringUtil.RTrim( A172FacturasUsuarioRegistro));
         isValidOutput.Add(context.localUtil.Format(A174FacturasFechaCancela, "99/99/9999"));
         isValidOutput.Add(StringUtil.RTrim( A176FacturasUsuarioCancela));
         isValidOutput.Add(StringUtil.RTrim( A175FacturasHoraCancela));
         isValidOutput.Add(A177FacturasSelloCancela);
         isValidOutput.Add(context.PathToRelativeUrl( A504FacturasArchivoPDF));
         isValidOutput.Add(context.PathToRelativeUrl( A507FacturasArchivoXML));
         // The configuration ids use width 6, while their execution year and period fields (short)
         // use width 4, each with no decimals.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A190ConfProcesoTimbradoId), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A473ConfProcesoTimbradoPerEje), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A474ConfProcesoTimbradoPeriodo), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A236FacturasTipoComprobante));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A510FacturasFacturaOrigenId), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A178ConfTimCFDINominaId), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A468FacturasObservRecibo));
         isValidOutput.Add(StringUtil.RTrim( A308FacturasFormaDePago));
         isValidOutput.Add(StringUtil.RTrim( A469FacturaReferenciaPago));
         isValidOutput.Add(StringUtil.RTrim( A513TimbradoNominaProceso));
         isValidOutput.Add(StringUtil.RTrim( A463FacturasMetodoPago));
         isValidOutput.Add(StringUtil.RTrim( A464FacturasUsoCFDI));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A465FacturasOrigenParcialidad), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A466FacturasSerieParcialidad));
         isValidOutput.Add(StringUtil.RTrim( A467FacturasFolioParcialidad));
         isValidOutput.Add(StringUtil.RTrim( A506FacturasArchivoPDFExtension));
         isValidOutput.Add(StringUtil.RTrim( A509FacturasArchivoXMLExtension));
         isValidOutput.Add(StringUtil.RTrim( A505FacturasArchivoPDFNombre));
         isValidOutput.Add(StringUtil.RTrim( A508FacturasArchivoXMLNombre));
         // The customer fields follow the invoice's own fields, then the data-source fields, then
         // the series numbers. This is the same grouping the AnyError block clears.
         isValidOutput.Add(StringUtil.RTrim( A8ClienteCURP));
         isValidOutput.Add(StringUtil.RTrim( A7ClienteRFC));
         isValidOutput.Add(StringUtil.RTrim( A3ClienteNombre));
         isValidOutput.Add(StringUtil.RTrim( A9ClienteCalle));
         isValidOutput.Add(StringUtil.RTrim( A10ClienteNumeroExt));
         isValidOutput.Add(StringUtil.RTrim( A12ClienteCodigoPostal));
         isValidOutput.Add(StringUtil.RTrim( A13ClienteColonia));
         isValidOutput.Add(StringUtil.RTrim( A15ClienteEstado));
         isValidOutput.Add(StringUtil.RTrim( A16ClientePais));
         isValidOutput.Add(StringUtil.RTrim( A4ClienteApellidoPaterno));
         isValidOutput.Add(StringUtil.RTrim( A5ClienteApellidoMaterno));
         isValidOutput.Add(StringUtil.RTrim( A17ClienteTipoPersona));
         isValidOutput.Add(StringUtil.RTrim( A6ClienteRazonSocial));
         // A23ClienteNombreCompleto is never assigned in this method. Its value comes from the
         // instance state left by earlier calls.
         isValidOutput.Add(StringUtil.RTrim( A23ClienteNombreCompleto));
         isValidOutput.Add(StringUtil.RTrim( A67DatosFuenteRazonSocial));
         isValidOutput.Add(StringUtil.RTrim( A68DatosFuenteRFC));
         isValidOutput.Add(StringUtil.RTrim( A70DatosFuenteCURP));
         isValidOutput.Add(StringUtil.RTrim( A71DatosFuenteCalle));
         isValidOutput.Add(StringUtil.RTrim( A72DatosFuenteNumExt));
         isValidOutput.Add(StringUtil.RTrim( A74DatosFuenteCodigoPostal));
         isValidOutput.Add(StringUtil.RTrim( A75DatosFuenteColonia));
         isValidOutput.Add(StringUtil.RTrim( A77DatosFuenteEstado));
         isValidOutput.Add(StringUtil.RTrim( A78DatosFuentePais));
         // Serie approval year uses width 4 and approval number width 14. After an AnyError reset
         // both come out as "0".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A115SerieAnoAprobacion), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A116SerieNoAprobacion), 14, 0, ".", "")));
         // The total is formatted with two decimals at width 14. For example, 1234.5 becomes
         // "1234.50" after trimming.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A511FacturasTotal, 14, 2, ".", "")));
         // A114SerieFolioFactura is added last in the A group, followed by Gx_mode.
         isValidOutput.Add(StringUtil.RTrim( A114SerieFolioFactura));
         // Gx_mode is not changed here. The value sent is whatever the mode was after the calls
         // above.
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // The Z-prefixed group repeats the A-prefixed field list in the same order, with only the
         // date formatting differing. None of these values is assigned in this method, so they
         // come from instance state.
         isValidOutput.Add(StringUtil.RTrim( Z1CveFteMT));
         // Z93FacturasId uses width 6 and Z96SerieFolioId width 10, the same widths as the key
         // values in the A group.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z93FacturasId), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z95SerieId));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z96SerieFolioId), 10, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z117FacturasEstado));
         // Z dates use DToC with the "/" separator instead of the "99/99/9999" picture used for A
         // dates. The two groups can therefore differ in textual form for the same date.
         isValidOutput.Add(context.localUtil.DToC( Z118FacturasFechaRegistro, 0, "/"));
         isValidOutput.Add(StringUtil.RTrim( Z119FacturasFechaHoraRegistro));
         isValidOutput.Add(context.localUtil.DToC( Z120FacturasFechaImpresion, 0, "/"));
         isValidOutput.Add(StringUtil.RTrim( Z121FacturasFechaHoraImpresion));
         // Long text fields such as the seals, the original string and the XML string are added
         // without trimming, in both groups.
         isValidOutput.Add(Z122FacturasSelloDigital);
         isValidOutput.Add(Z123FacturasCadenaOriginal);
         isValidOutput.Add(StringUtil.RTrim( Z167FacturasUUID));
         isValidOutput.Add(Z173FacturasSelloSAT);
         isValidOutput.Add(context.localUtil.DToC( Z168FacturasFechaTimbrado, 0, "/"));
         isValidOutput.Add(StringUtil.RTrim( Z169FacturasHoraTimbrado));
         // The Z group keeps the A group's numeric widths: 10 for the customer id, 6 for ids and 4
         // for periods.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2ClienteId), 10, 0, ".", "")));
         isValidOutput.Add(context.PathToRelativeUrl( Z124FacturasXML));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z63DatosFuenteId), 6, 0, ".", "")));
         isValidOutput.Add(Z170FacturasXMLCadena);
         isValidOutput.Add(StringUtil.RTrim( Z171FacturasCorreoElectronico));
         isValidOutput.Add(StringUtil.RTrim( Z172FacturasUsuarioRegistro));
         isValidOutput.Add(context.localUtil.DToC( Z174FacturasFechaCancela, 0, "/"));
         isValidOutput.Add(StringUtil.RTrim( Z176FacturasUsuarioCancela));
         isValidOutput.Add(StringUtil.RTrim( Z175FacturasHoraCancela));
         isValidOutput.Add(Z177FacturasSelloCancela);
         isValidOutput.Add(context.PathToRelativeUrl( Z504FacturasArchivoPDF));
         isValidOutput.Add(context.PathToRelativeUrl( Z507FacturasArchivoXML));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z190ConfProcesoTimbradoId), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z473ConfProcesoTimbradoPerEje), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z474ConfProcesoTimbradoPeriodo), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z236FacturasTipoComprobante));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z510FacturasFacturaOrigenId), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z178ConfTimCFDINominaId), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z181ConfTimCFDINominaPeriodoEje), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z182ConfTimCFDINominaPeriodo), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z468FacturasObservRecibo));
         isValidOutput.Add(StringUtil.RTrim( Z308FacturasFormaDePago));
         isValidOutput.Add(StringUtil.RTrim( Z469FacturaReferenciaPago));
         isValidOutput.Add(StringUtil.RTrim( Z513TimbradoNominaProceso));
         isValidOutput.Add(StringUtil.RTrim( Z463FacturasMetodoPago));
         isValidOutput.Add(StringUtil.RTrim( Z464FacturasUsoCFDI));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z465FacturasOrigenParcialidad), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z466FacturasSerieParcialidad));
         isValidOutput.Add(StringUtil.RTrim( Z467FacturasFolioParcialidad));
         isValidOutput.Add(StringUtil.RTrim( Z506FacturasArchivoPDFExtension));
         isValidOutput.Add(StringUtil.RTrim( Z509FacturasArchivoXMLExtension));
         isValidOutput.Add(StringUtil.RTrim( Z505FacturasArchivoPDFNombre));
         isValidOutput.Add(StringUtil.RTrim( Z508FacturasArchivoXMLNombre));
         // The Z customer and data-source fields are not cleared by the AnyError block. They are
         // sent as held even when the A counterparts were blanked.
         isValidOutput.Add(StringUtil.RTrim( Z8ClienteCURP));
         isValidOutput.Add(StringUtil.RTrim( Z7ClienteRFC));
         isValidOutput.Add(StringUtil.RTrim( Z3ClienteNombre));
         isValidOutput.Add(StringUtil.RTrim( Z9ClienteCalle));
         isValidOutput.Add(StringUtil.RTrim( Z10ClienteNumeroExt));
         isValidOutput.Add(StringUtil.RTrim( Z12ClienteCodigoPostal));
         isValidOutput.Add(StringUtil.RTrim( Z13ClienteColonia));
         isValidOutput.Add(StringUtil.RTrim( Z15ClienteEstado));
         isValidOutput.Add(StringUtil.RTrim( Z16ClientePais));
         isValidOutput.Add(StringUtil.RTrim( Z4ClienteApellidoPaterno));
         isValidOutput.Add(StringUtil.RTrim( Z5ClienteApellidoMaterno));
         isValidOutput.Add(StringUtil.RTrim( Z17ClienteTipoPersona));
         isValidOutput.Add(StringUtil.RTrim( Z6ClienteRazonSocial));
         isValidOutput.Add(StringUtil.RTrim( Z23ClienteNombreCompleto));
         isValidOutput.Add(StringUtil.RTrim( Z67DatosFuenteRazonSocial));
         isValidOutput.Add(StringUtil.RTrim( Z68DatosFuenteRFC));
         isValidOutput.Add(StringUtil.RTrim( Z70DatosFuenteCURP));
         isValidOutput.Add(StringUtil.RTrim( Z71DatosFuenteCalle));
         isValidOutput.Add(StringUtil.RTrim( Z72DatosFuenteNumExt));
         isValidOutput.Add(StringUtil.RTrim( Z74DatosFuenteCodigoPostal));
         isValidOutput.Add(StringUtil.RTrim( Z75DatosFuenteColonia));
         isValidOutput.Add(StringUtil.RTrim( Z77DatosFuenteEstado));
         isValidOutput.Add(StringUtil.RTrim( Z78DatosFuentePais));
         // The Z approval year and number use the same widths as the A group, 4 and 14.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z115SerieAnoAprobacion), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z116SerieNoAprobacion), 14, 0, ".", "")));
         // Z511FacturasTotal is formatted with two decimals at width 14, like A511FacturasTotal.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z511FacturasTotal, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z114SerieFolioFactura));
         // The four button-enabled values are added as they stand after the calls above. This
         // method does not set them itself.
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_delete_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         // The message list is converted to JavaScript source and appended last. Any messages
         // produced during the earlier calls therefore travel in the same reply as the data.
         isValidOutput.Add(((GxSimpleCollection)(context.GX_msglist)).ToJavascriptSource());
         // The whole list is serialized once and written as a single string. Nothing is written to
         // the response before this point in this method.
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         // The response content type is set to application/json after the body string has been
         // added. The returned value is kept in wbTemp.
         wbTemp = context.ResponseContentType("application/json");
      }

   }

}
