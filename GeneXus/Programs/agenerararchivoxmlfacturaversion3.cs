/*
 * Builds an XML invoice document in the cfdi namespace for one invoice, identified by the CveFteMT
 * key and the FacturasId number, and saves it to a file named after the series-and-folio string.
 * It then redirects the browser to arabrirarchivoxml.aspx with that file name. Input comes either
 * from the web request (webExecute) or from the ref parameters of execute. executePrivate loads
 * three invoicing preferences, totals the retained and transferred taxes, reads the invoice,
 * issuer, customer, detail lines and taxes through numbered cursors, and emits Comprobante,
 * Emisor, Receptor, Conceptos and Impuestos in that order. Each cursor's SQL, parameters and
 * column mapping live in the companion __default class, whose getResults fills the single-element
 * P002L* arrays created in initialize. Every step shares the instance fields, so initialize must
 * run before executePrivate, and later steps read values that earlier steps left behind.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.Factory;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs
{
	/// <summary>
	/// Web procedure that also implements IRequiresSessionState, so ASP.NET gives it read/write
	/// session access when it serves a request. A-prefixed fields hold column values of the current
	/// row, plus a few derived from them such as the full names. AV-prefixed fields hold working
	/// values. P002L*-prefixed arrays are the fetch buffers of the cursor with the same name.
	/// </summary>
	public class agenerararchivoxmlfacturaversion3 : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// HTTP entry point. It reads up to three positional request parameters into the same
		/// fields that execute fills, runs the generation unless a web error was recorded, and ends
		/// in cleanup.
		/// </summary>
		public override void webExecute( )
		{
			context.SetTheme("K2B3");
			initialize();
			// Request parameters are read only while nGotPars is zero.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// GetNextPar returns the next positional request parameter, taken in order: key,
				// invoice number, then series-folio string.
				gxfirstwebparm = GetNextPar();
				if ( ! entryPointCalled )
				{
					// The first parameter is stored as the CveFteMT key even when it is the
					// literal "viewer".
					A1CveFteMT = gxfirstwebparm;
					// When the first parameter is "viewer", the invoice number and series-folio
					// string are not read, so A93FacturasId and AV9SerieFolioFactura keep whatever
					// they held.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						// NumberUtil.Val parses the text with "." as the decimal separator, and
						// the int cast then drops any fraction, so "42.9" becomes 42.
						A93FacturasId = (int)(NumberUtil.Val( GetNextPar(), "."));
						AV9SerieFolioFactura = GetNextPar();
					}
				}
			}
			// A nonzero GxWebError skips the generation, but cleanup below still runs.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			// executePrivate also calls cleanup on each of its return paths, so it runs here a
			// second time.
			cleanup();
		}

		/// <summary>
		/// Standalone constructor. It creates its own GxContext and loads its data stores, so
		/// IsMain is true and cleanup will close the context's connections.
		/// </summary>
		public agenerararchivoxmlfacturaversion3( )
		{
			context = new GxContext();
			// Loads the data stores so that GetDataStore can resolve "TimbradoNomina" and
			// "Default" by name.
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Constructor for a caller that shares its own context. IsMain is false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public agenerararchivoxmlfacturaversion3( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call. It copies the three arguments into fields, prepares the buffers,
		/// generates the file, and then copies the fields back. The third argument comes back as
		/// the series-folio string that executePrivate rebuilds from the invoice row, when that row
		/// exists.
		/// </summary>
		public void execute( ref string aP0_CveFteMT ,
							 ref int aP1_FacturasId ,
							 ref string aP2_SerieFolioFactura )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.A93FacturasId = aP1_FacturasId;
			this.AV9SerieFolioFactura = aP2_SerieFolioFactura;
			initialize();
			executePrivate();
			aP0_CveFteMT=this.A1CveFteMT;
			aP1_FacturasId=this.A93FacturasId;
			aP2_SerieFolioFactura=this.AV9SerieFolioFactura;
		}

		/// <summary>
		/// Variant that returns the series-folio string instead of taking it as an argument. The
		/// third input is taken from the aP2_SerieFolioFactura field.
		/// </summary>
		public string executeUdp( ref string aP0_CveFteMT ,
								  ref int aP1_FacturasId )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.A93FacturasId = aP1_FacturasId;
			this.AV9SerieFolioFactura = aP2_SerieFolioFactura;
			initialize();
			executePrivate();
			aP0_CveFteMT=this.A1CveFteMT;
			aP1_FacturasId=this.A93FacturasId;
			aP2_SerieFolioFactura=this.AV9SerieFolioFactura;
			return AV9SerieFolioFactura ;
		}

		/// <summary>
		/// Runs the generation on a thread-pool thread using a new instance with its own context,
		/// and returns at once. The ref arguments are assigned from this instance's fields; the
		/// worker's results are not awaited.
		/// </summary>
		public void executeSubmit( ref string aP0_CveFteMT ,
								   ref int aP1_FacturasId ,
								   ref string aP2_SerieFolioFactura )
		{
			agenerararchivoxmlfacturaversion3 objagenerararchivoxmlfacturaversion3;
			objagenerararchivoxmlfacturaversion3 = new agenerararchivoxmlfacturaversion3();
			objagenerararchivoxmlfacturaversion3.A1CveFteMT = aP0_CveFteMT;
			objagenerararchivoxmlfacturaversion3.A93FacturasId = aP1_FacturasId;
			objagenerararchivoxmlfacturaversion3.AV9SerieFolioFactura = aP2_SerieFolioFactura;
			objagenerararchivoxmlfacturaversion3.initialize();
			// The new instance is passed as the callback state, so the worker uses its fields and
			// not those of this instance.
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objagenerararchivoxmlfacturaversion3);
			aP0_CveFteMT=this.A1CveFteMT;
			aP1_FacturasId=this.A93FacturasId;
			aP2_SerieFolioFactura=this.AV9SerieFolioFactura;
		}

		/// <summary>
		/// Thread-pool callback. It runs the generation for the instance passed as state and logs
		/// any exception to the event log under "Design". In .NET an exception left unhandled on a
		/// pool thread would end the process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((agenerararchivoxmlfacturaversion3)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Works in a fixed order: preferences, tax totals needed for the grand total, invoice
		/// header values, Comprobante attributes, issuer, customer with detail lines, tax summary
		/// and per-tax breakdown, then closing the file and redirecting. When a subroutine leaves
		/// returnInSub set, it closes the open cursor, cleans up and returns early.
		/// </summary>
		private void executePrivate( )
		{
			// Path.GetFileName drops any directory part of the trimmed series-folio string before
			// ".xml" is appended, so "dir/A123" yields "A123.xml". The file name is fixed here
			// from the caller's value, before the invoice row is read.
			AV20NombreArchivo = System.IO.Path.GetFileName( StringUtil.Trim( AV9SerieFolioFactura)) + ".xml";
			// Fills AV38Context. S14301 passes its Cveftemt and Cveejemt properties to the
			// preference lookups.
			new k2bgetcontext(context ).execute( out  AV38Context) ;
			// Preferences must be loaded before any attribute is written, because LugarExpedicion
			// and the unidad of each Concepto use them.
			S14301 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Opens the output file through the writer that initialize created with the context's
			// physical path. The XML declaration is written as raw text right after, before any
			// element.
			AV8Xml.Open(AV20NombreArchivo);
			/* Output XML Headers */
			AV8Xml.WriteRawText( "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
			// S12271 fills the retained and transferred tax totals now, because the invoice total
			// computed in the header loop below already needs them.
			S12271 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			/* Using cursor P002L2 */
			pr_default.execute(0, new Object[] {A1CveFteMT, A93FacturasId});
			// Cursor 0 reads the invoice row for the key pair. Status 101 ends the loop when no
			// row is left, and the break at the end keeps only the first row. When the invoice is
			// missing, the header values keep their previous contents.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A120FacturasFechaImpresion = P002L2_A120FacturasFechaImpresion[0];
				A121FacturasFechaHoraImpresion = P002L2_A121FacturasFechaHoraImpresion[0];
				A63DatosFuenteId = P002L2_A63DatosFuenteId[0];
				n63DatosFuenteId = P002L2_n63DatosFuenteId[0];
				A122FacturasSelloDigital = P002L2_A122FacturasSelloDigital[0];
				A96SerieFolioId = P002L2_A96SerieFolioId[0];
				A95SerieId = P002L2_A95SerieId[0];
				// Series and folio are joined with no separator after trimming, and Str(folio, 10,
				// 0) formats the folio with no decimals. Series "AB" with folio 57 gives "AB57".
				A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
				// Replaces the caller's series-folio string with the one built from the database;
				// execute hands this value back.
				AV9SerieFolioFactura = A114SerieFolioFactura;
				AV11SerieId = A95SerieId;
				AV12SerieFolioId = A96SerieFolioId;
				// S11262 looks up the series by AV11SerieId, so it must come after that
				// assignment.
				S11262 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					return;
				}
				// The print date is split into year, month and day so that the fecha value can be
				// rebuilt with zero padding. The time part comes separately, from a string column.
				AV13Ejercicio = (short)(DateTimeUtil.Year( A120FacturasFechaImpresion));
				AV14Mes = (short)(DateTimeUtil.Month( A120FacturasFechaImpresion));
				AV15Dia = (short)(DateTimeUtil.Day( A120FacturasFechaImpresion));
				AV16Hora = A121FacturasFechaHoraImpresion;
				AV46DatosFuenteId = A63DatosFuenteId;
				// Month and day get a leading zero when below 10: month 3 becomes "03", while
				// month 11 stays "11".
				if ( AV14Mes < 10 )
				{
					AV32StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0));
				}
				else
				{
					AV32StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0));
				}
				if ( AV15Dia < 10 )
				{
					AV33StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0));
				}
				else
				{
					AV33StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0));
				}
				// Builds fecha as year-month-day, then "T", then the stored time string. For
				// example, year Y, month 3, day 7 and time H give "Y-03-07TH". The time is only
				// trimmed, not reformatted.
				AV17FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV32StringMes) + "-" + StringUtil.Trim( AV33StringDia) + "T" + StringUtil.Trim( AV16Hora);
				// Subtotal, discounts and total are reset before the detail lines are summed, so
				// the sums start from zero.
				AV18Subtotal = 0;
				AV34Descuentos = 0;
				AV19Total = 0;
				/* Using cursor P002L3 */
				pr_default.execute(1, new Object[] {A1CveFteMT, A93FacturasId});
				// Cursor 1 walks every detail line of the invoice. Unlike the surrounding loops it
				// has no break, so every line is counted.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A97FacturaDetalleBienServicioPrecio = P002L3_A97FacturaDetalleBienServicioPrecio[0];
					A98FacturaDetalleCantidad = P002L3_A98FacturaDetalleCantidad[0];
					A99FacturaDetalleDescuentoBienServicio = P002L3_A99FacturaDetalleDescuentoBienServicio[0];
					A94FacturaDetalleId = P002L3_A94FacturaDetalleId[0];
					// Each line adds quantity times unit price, so 3 × 10.50 adds 31.50. Line
					// discounts are summed separately.
					AV18Subtotal = (decimal)(AV18Subtotal+(A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio));
					AV34Descuentos = (decimal)(AV34Descuentos+A99FacturaDetalleDescuentoBienServicio);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Total is subtotal − discounts + transferred taxes − retained taxes, using the
				// totals S12271 computed earlier. For example, 1000 − 50 + 152 − 0 = 1102.
				AV19Total = (decimal)(AV18Subtotal-AV34Descuentos+AV28TotalImpuestoTrasladado-AV27TotalImpuestoRetenido);
				// The seal is copied to a working field so that the Comprobante written after the
				// next cursor can use it as the sello attribute.
				AV23FacturasSelloDigital = A122FacturasSelloDigital;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closing cursor 0 after the loop also releases it when no invoice row was found.
			pr_default.close(0);
			/* Using cursor P002L4 */
			pr_default.execute(2, new Object[] {A1CveFteMT, AV46DatosFuenteId});
			// Cursor 2 reads the issuer's certificate data by the DatosFuenteId taken from the
			// invoice. Comprobante is opened only when that row exists. It is left open, so
			// Emisor, Receptor, Conceptos and Impuestos become its children.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A63DatosFuenteId = P002L4_A63DatosFuenteId[0];
				n63DatosFuenteId = P002L4_n63DatosFuenteId[0];
				A92DatosFuenteCertificadoLlaveCertificado = P002L4_A92DatosFuenteCertificadoLlaveCertificado[0];
				A91DatosFuenteCertificadoLlaveNoCertificado = P002L4_A91DatosFuenteCertificadoLlaveNoCertificado[0];
				A88DatosFuenteCertificadoLlaveId = P002L4_A88DatosFuenteCertificadoLlaveId[0];
				/* Output Tag */
				AV8Xml.WriteNSStartElement( "Comprobante", "cfdi",  "http://www.sat.gob.mx/cfd/3");
				/* Output Tag Properties */
				AV8Xml.WriteAttribute( "sello", StringUtil.Trim( AV23FacturasSelloDigital));
				// Amounts are formatted by Str with width 14 and 2 decimals and then trimmed, so
				// 1000 becomes "1000.00".
				AV8Xml.WriteAttribute( "subTotal", StringUtil.Trim( StringUtil.Str( AV18Subtotal, 14, 2)));
				AV8Xml.WriteAttribute( "xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				AV8Xml.WriteAttribute( "xsi:schemaLocation", "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd");
				AV8Xml.WriteAttribute( "total", StringUtil.Trim( StringUtil.Str( AV19Total, 14, 2)));
				// LugarExpedicion comes from the FACTURALUG preference loaded by S14301, not from
				// a database row.
				AV8Xml.WriteAttribute( "LugarExpedicion", StringUtil.Trim( AV44FACTURALUG));
				AV8Xml.WriteAttribute( "tipoDeComprobante", "ingreso");
				// The certificate and its number come from the issuer row that cursor 2 just read.
				AV8Xml.WriteAttribute( "certificado", StringUtil.Trim( A92DatosFuenteCertificadoLlaveCertificado));
				AV8Xml.WriteAttribute( "noCertificado", StringUtil.Trim( A91DatosFuenteCertificadoLlaveNoCertificado));
				AV8Xml.WriteAttribute( "metodoDePago", "NO IDENTIFICADO");
				AV8Xml.WriteAttribute( "formaDePago", "PAGO EN UNA SOLA EXHIBICIÓN");
				AV8Xml.WriteAttribute( "Moneda", "Pesos Mexicanos");
				AV8Xml.WriteAttribute( "serie", StringUtil.Trim( AV11SerieId));
				// The folio is written as a whole number with no decimals, for example "57".
				AV8Xml.WriteAttribute( "folio", StringUtil.Trim( StringUtil.Str( (decimal)(AV12SerieFolioId), 10, 0)));
				AV8Xml.WriteAttribute( "fecha", StringUtil.Trim( AV17FechaHora));
				AV8Xml.WriteAttribute( "version", "3.2");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			/* Using cursor P002L5 */
			pr_default.execute(3, new Object[] {A1CveFteMT, AV46DatosFuenteId});
			// Cursor 3 reads the issuer's fiscal data by the same DatosFuenteId. It opens Emisor
			// with nested DomicilioFiscal, ExpedidoEn and RegimenFiscal elements, and ends Emisor
			// before the customer is written.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A63DatosFuenteId = P002L5_A63DatosFuenteId[0];
				n63DatosFuenteId = P002L5_n63DatosFuenteId[0];
				A68DatosFuenteRFC = P002L5_A68DatosFuenteRFC[0];
				A78DatosFuentePais = P002L5_A78DatosFuentePais[0];
				A77DatosFuenteEstado = P002L5_A77DatosFuenteEstado[0];
				A76DatosFuenteCiudad = P002L5_A76DatosFuenteCiudad[0];
				A75DatosFuenteColonia = P002L5_A75DatosFuenteColonia[0];
				A74DatosFuenteCodigoPostal = P002L5_A74DatosFuenteCodigoPostal[0];
				A71DatosFuenteCalle = P002L5_A71DatosFuenteCalle[0];
				A72DatosFuenteNumExt = P002L5_A72DatosFuenteNumExt[0];
				A73DatosFuenteNumInt = P002L5_A73DatosFuenteNumInt[0];
				A67DatosFuenteRazonSocial = P002L5_A67DatosFuenteRazonSocial[0];
				A79DatosFuenteTipoPersona = P002L5_A79DatosFuenteTipoPersona[0];
				A66DatosFuenteApellidoMaterno = P002L5_A66DatosFuenteApellidoMaterno[0];
				A65DatosFuenteApellidoPaterno = P002L5_A65DatosFuenteApellidoPaterno[0];
				A64DatosFuenteNombre = P002L5_A64DatosFuenteNombre[0];
				// The full name depends on the person type. "F" joins first name, paternal and
				// maternal surname with single spaces (X, Y, Z give "X Y Z"). "M" uses the
				// business name. Any other value gives an empty nombre.
				if ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "F") == 0 )
				{
					A87DatosFuenteNombreCompleto = StringUtil.Trim( A64DatosFuenteNombre) + " " + StringUtil.Trim( A65DatosFuenteApellidoPaterno) + " " + StringUtil.Trim( A66DatosFuenteApellidoMaterno);
				}
				else if ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "M") == 0 )
				{
					A87DatosFuenteNombreCompleto = StringUtil.Trim( A67DatosFuenteRazonSocial);
				}
				else
				{
					A87DatosFuenteNombreCompleto = "";
				}
				/* Output Tag */
				AV8Xml.WriteNSStartElement( "Emisor", "cfdi",  "http://www.sat.gob.mx/cfd/3");
				/* Output Tag Properties */
				AV8Xml.WriteAttribute( "nombre", StringUtil.Trim( A87DatosFuenteNombreCompleto));
				AV8Xml.WriteAttribute( "rfc", StringUtil.Trim( A68DatosFuenteRFC));
				/* Output Tag */
				AV8Xml.WriteNSElement( "DomicilioFiscal", "http://www.sat.gob.mx/cfd/3", "");
				/* Output Tag Properties */
				AV8Xml.WriteAttribute( "pais", StringUtil.Trim( A78DatosFuentePais));
				AV8Xml.WriteAttribute( "estado", StringUtil.Trim( A77DatosFuenteEstado));
				AV8Xml.WriteAttribute( "municipio", StringUtil.Trim( A76DatosFuenteCiudad));
				// For the issuer, colonia, noExterior and noInterior are written only when they
				// are non-blank after right trimming. pais, estado, municipio, codigoPostal and
				// calle are written even when empty.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A75DatosFuenteColonia)) )
				{
					AV8Xml.WriteAttribute( "colonia", StringUtil.Trim( A75DatosFuenteColonia));
				}
				AV8Xml.WriteAttribute( "codigoPostal", StringUtil.Trim( A74DatosFuenteCodigoPostal));
				AV8Xml.WriteAttribute( "calle", StringUtil.Trim( A71DatosFuenteCalle));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A72DatosFuenteNumExt)) )
				{
					AV8Xml.WriteAttribute( "noExterior", StringUtil.Trim( A72DatosFuenteNumExt));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A73DatosFuenteNumInt)) )
				{
					AV8Xml.WriteAttribute( "noInterior", StringUtil.Trim( A73DatosFuenteNumInt));
				}
				/* End Tag */
				/* Output Tag */
				AV8Xml.WriteNSElement( "ExpedidoEn", "http://www.sat.gob.mx/cfd/3", "");
				/* Output Tag Properties */
				AV8Xml.WriteAttribute( "pais", StringUtil.Trim( A78DatosFuentePais));
				AV8Xml.WriteAttribute( "estado", StringUtil.Trim( A77DatosFuenteEstado));
				AV8Xml.WriteAttribute( "municipio", StringUtil.Trim( A76DatosFuenteCiudad));
				/* End Tag */
				/* Output Tag */
				AV8Xml.WriteNSElement( "RegimenFiscal", "http://www.sat.gob.mx/cfd/3", "");
				/* Output Tag Properties */
				AV8Xml.WriteAttribute( "Regimen", "Regimen General de Ley");
				/* End Tag */
				AV8Xml.WriteEndElement();
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closing cursor 3 after the loop also releases it when the issuer row was missing and
			// nothing was written.
			pr_default.close(3);
			/* Using cursor P002L6 */
			pr_default.execute(4, new Object[] {A1CveFteMT, A93FacturasId});
			// Cursor 4 joins the invoice to its customer row. Receptor and the whole Conceptos
			// block are written inside this loop, so an invoice with no matching customer row
			// produces neither.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A2ClienteId = P002L6_A2ClienteId[0];
				A7ClienteRFC = P002L6_A7ClienteRFC[0];
				A16ClientePais = P002L6_A16ClientePais[0];
				A15ClienteEstado = P002L6_A15ClienteEstado[0];
				A14ClienteCiudad = P002L6_A14ClienteCiudad[0];
				A13ClienteColonia = P002L6_A13ClienteColonia[0];
				A12ClienteCodigoPostal = P002L6_A12ClienteCodigoPostal[0];
				A9ClienteCalle = P002L6_A9ClienteCalle[0];
				A10ClienteNumeroExt = P002L6_A10ClienteNumeroExt[0];
				A11ClienteNumeroInt = P002L6_A11ClienteNumeroInt[0];
				A6ClienteRazonSocial = P002L6_A6ClienteRazonSocial[0];
				A17ClienteTipoPersona = P002L6_A17ClienteTipoPersona[0];
				A5ClienteApellidoMaterno = P002L6_A5ClienteApellidoMaterno[0];
				A4ClienteApellidoPaterno = P002L6_A4ClienteApellidoPaterno[0];
				A3ClienteNombre = P002L6_A3ClienteNombre[0];
				A7ClienteRFC = P002L6_A7ClienteRFC[0];
				A16ClientePais = P002L6_A16ClientePais[0];
				A15ClienteEstado = P002L6_A15ClienteEstado[0];
				A14ClienteCiudad = P002L6_A14ClienteCiudad[0];
				A13ClienteColonia = P002L6_A13ClienteColonia[0];
				A12ClienteCodigoPostal = P002L6_A12ClienteCodigoPostal[0];
				A9ClienteCalle = P002L6_A9ClienteCalle[0];
				A10ClienteNumeroExt = P002L6_A10ClienteNumeroExt[0];
				A11ClienteNumeroInt = P002L6_A11ClienteNumeroInt[0];
				A6ClienteRazonSocial = P002L6_A6ClienteRazonSocial[0];
				A17ClienteTipoPersona = P002L6_A17ClienteTipoPersona[0];
				A5ClienteApellidoMaterno = P002L6_A5ClienteApellidoMaterno[0];
				A4ClienteApellidoPaterno = P002L6_A4ClienteApellidoPaterno[0];
				A3ClienteNombre = P002L6_A3ClienteNombre[0];
				// Same person-type rule as for the issuer. "F" builds the name from first name and
				// surnames, "M" uses the business name, and anything else gives an empty nombre.
				if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
				{
					A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
				}
				else if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
				{
					A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
				}
				else
				{
					A23ClienteNombreCompleto = "";
				}
				/* Output Tag */
				AV8Xml.WriteNSStartElement( "Receptor", "cfdi",  "http://www.sat.gob.mx/cfd/3");
				/* Output Tag Properties */
				AV8Xml.WriteAttribute( "nombre", StringUtil.Trim( A23ClienteNombreCompleto));
				AV8Xml.WriteAttribute( "rfc", StringUtil.Trim( A7ClienteRFC));
				/* Output Tag */
				AV8Xml.WriteNSElement( "Domicilio", "http://www.sat.gob.mx/cfd/3", "");
				/* Output Tag Properties */
				AV8Xml.WriteAttribute( "pais", StringUtil.Trim( A16ClientePais));
				// For the customer, estado, municipio, colonia, codigoPostal and both street
				// numbers are skipped when blank. pais and calle are always written.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A15ClienteEstado)) )
				{
					AV8Xml.WriteAttribute( "estado", StringUtil.Trim( A15ClienteEstado));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A14ClienteCiudad)) )
				{
					AV8Xml.WriteAttribute( "municipio", StringUtil.Trim( A14ClienteCiudad));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A13ClienteColonia)) )
				{
					AV8Xml.WriteAttribute( "colonia", StringUtil.Trim( A13ClienteColonia));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A12ClienteCodigoPostal)) )
				{
					AV8Xml.WriteAttribute( "codigoPostal", StringUtil.Trim( A12ClienteCodigoPostal));
				}
				// calle is written unconditionally, even when the customer's street is blank.
				AV8Xml.WriteAttribute( "calle", StringUtil.Trim( A9ClienteCalle));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A10ClienteNumeroExt)) )
				{
					AV8Xml.WriteAttribute( "noExterior", StringUtil.Trim( A10ClienteNumeroExt));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A11ClienteNumeroInt)) )
				{
					AV8Xml.WriteAttribute( "noInterior", StringUtil.Trim( A11ClienteNumeroInt));
				}
				/* End Tag */
				AV8Xml.WriteEndElement();
				/* Output Tag */
				AV8Xml.WriteNSStartElement( "Conceptos", "cfdi",  "http://www.sat.gob.mx/cfd/3");
				/* Using cursor P002L7 */
				pr_default.execute(5, new Object[] {A1CveFteMT, A93FacturasId});
				// Cursor 5 walks every detail line, joined to BIENESSERVICIOS for its identifier,
				// and writes one Concepto element per row.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A97FacturaDetalleBienServicioPrecio = P002L7_A97FacturaDetalleBienServicioPrecio[0];
					A98FacturaDetalleCantidad = P002L7_A98FacturaDetalleCantidad[0];
					A110FacturaDetalleDescripcionExt = P002L7_A110FacturaDetalleDescripcionExt[0];
					A30BienesServiciosId = P002L7_A30BienesServiciosId[0];
					A94FacturaDetalleId = P002L7_A94FacturaDetalleId[0];
					// AV18Subtotal is reused as the line amount here, after the invoice subtotal
					// has already been written. From this point on it no longer holds the invoice
					// subtotal.
					AV18Subtotal = 0;
					/* Output Tag */
					AV8Xml.WriteNSElement( "Concepto", "http://www.sat.gob.mx/cfd/3", "");
					/* Output Tag Properties */
					AV18Subtotal = (decimal)(A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio);
					// importe is this line's quantity × unit price, so 2 × 50 gives "100.00". The
					// line discount is not subtracted here.
					AV8Xml.WriteAttribute( "importe", StringUtil.Trim( StringUtil.Str( AV18Subtotal, 14, 2)));
					AV8Xml.WriteAttribute( "valorUnitario", StringUtil.Trim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
					// Every Concepto gets the same unidad, the FACTURASER preference value.
					AV8Xml.WriteAttribute( "unidad", StringUtil.Trim( AV43FACTURASER));
					AV8Xml.WriteAttribute( "cantidad", StringUtil.Trim( StringUtil.Str( A98FacturaDetalleCantidad, 14, 2)));
					AV8Xml.WriteAttribute( "descripcion", StringUtil.Trim( A110FacturaDetalleDescripcionExt));
					AV8Xml.WriteAttribute( "noIdentificacion", StringUtil.Trim( A30BienesServiciosId));
					/* End Tag */
					pr_default.readNext(5);
				}
				pr_default.close(5);
				// Ends Conceptos after the detail cursor has been closed.
				AV8Xml.WriteEndElement();
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(4);
			// The retained and transferred totals are reset and summed again for the Impuestos
			// section, using the same S1313 calculation that S12271 used.
			AV27TotalImpuestoRetenido = 0;
			AV28TotalImpuestoTrasladado = 0;
			/* Using cursor P002L8 */
			pr_default.execute(6, new Object[] {A1CveFteMT});
			// Cursor 6 lists every tax of type 'R' for this CveFteMT. For each one, S1313 sums
			// that tax over the invoice's detail tax rows into AV25TotalImpuesto.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A112ImpuestosTipo = P002L8_A112ImpuestosTipo[0];
				A26ImpuestosId = P002L8_A26ImpuestosId[0];
				AV24ImpuestosId = A26ImpuestosId;
				S1313 ();
				if ( returnInSub )
				{
					pr_default.close(6);
					cleanup();
					return;
				}
				AV27TotalImpuestoRetenido = (decimal)(AV27TotalImpuestoRetenido+AV25TotalImpuesto);
				pr_default.readNext(6);
			}
			pr_default.close(6);
			/* Using cursor P002L9 */
			pr_default.execute(7, new Object[] {A1CveFteMT});
			// Cursor 7 does the same for type 'T' taxes, building the transferred total.
			while ( (pr_default.getStatus(7) != 101) )
			{
				A112ImpuestosTipo = P002L9_A112ImpuestosTipo[0];
				A26ImpuestosId = P002L9_A26ImpuestosId[0];
				AV24ImpuestosId = A26ImpuestosId;
				S1313 ();
				if ( returnInSub )
				{
					pr_default.close(7);
					cleanup();
					return;
				}
				AV28TotalImpuestoTrasladado = (decimal)(AV28TotalImpuestoTrasladado+AV25TotalImpuesto);
				pr_default.readNext(7);
			}
			pr_default.close(7);
			// AV29ImpuestoImpreso records whether the Impuestos start element is open ("S") or not
			// ("N"). This keeps it from being opened twice and lets the end close it only when it
			// was opened.
			AV29ImpuestoImpreso = "N";
			// Only a positive retained total opens Impuestos with totalImpuestosRetenidos. A total
			// of zero or less writes nothing.
			if ( AV27TotalImpuestoRetenido > Convert.ToDecimal( 0) )
			{
				/* Output Tag */
				AV8Xml.WriteNSStartElement( "Impuestos", "cfdi",  "http://www.sat.gob.mx/cfd/3");
				/* Output Tag Properties */
				AV8Xml.WriteAttribute( "totalImpuestosRetenidos", StringUtil.Trim( StringUtil.Str( AV27TotalImpuestoRetenido, 14, 2)));
				AV29ImpuestoImpreso = "S";
			}
			// The transferred total is handled after the retained one. When both are positive, it
			// goes on the same Impuestos element as a second attribute.
			if ( AV28TotalImpuestoTrasladado > Convert.ToDecimal( 0) )
			{
				// When Impuestos is not open yet, it is opened here. Otherwise the attribute is
				// added to the open element, which still has no child content at this point. For
				// example, retained 0 and transferred 16 give an Impuestos element with only
				// totalImpuestosTrasladados.
				if ( StringUtil.StrCmp(AV29ImpuestoImpreso, "N") == 0 )
				{
					/* Output Tag */
					AV8Xml.WriteNSStartElement( "Impuestos", "cfdi",  "http://www.sat.gob.mx/cfd/3");
					/* Output Tag Properties */
					AV8Xml.WriteAttribute( "totalImpuestosTrasladados", StringUtil.Trim( StringUtil.Str( AV28TotalImpuestoTrasladado, 14, 2)));
					AV29ImpuestoImpreso = "S";
				}
				else
				{
					AV8Xml.WriteAttribute( "totalImpuestosTrasladados", StringUtil.Trim( StringUtil.Str( AV28TotalImpuestoTrasladado, 14, 2)));
				}
			}
			/* Output Tag */
			if ( AV27TotalImpuestoRetenido > Convert.ToDecimal( 0) )
			{
				// Retenciones is opened inside Impuestos, which the positive retained total has
				// already opened above.
				AV8Xml.WriteNSStartElement( "Retenciones", "cfdi",  "http://www.sat.gob.mx/cfd/3");
				/* Using cursor P002L10 */
				pr_default.execute(8, new Object[] {A1CveFteMT});
				// Cursor 8 lists the type 'R' taxes again, this time with their prefix, and S1313
				// recomputes each amount.
				while ( (pr_default.getStatus(8) != 101) )
				{
					A28ImpuestosPefijos = P002L10_A28ImpuestosPefijos[0];
					A112ImpuestosTipo = P002L10_A112ImpuestosTipo[0];
					A26ImpuestosId = P002L10_A26ImpuestosId[0];
					AV24ImpuestosId = A26ImpuestosId;
					S1313 ();
					if ( returnInSub )
					{
						pr_default.close(8);
						cleanup();
						return;
					}
					// Only a tax with a positive amount gets a Retencion element; its impuesto
					// attribute is the tax prefix.
					if ( AV25TotalImpuesto > Convert.ToDecimal( 0) )
					{
						AV8Xml.WriteNSElement( "Retencion", "http://www.sat.gob.mx/cfd/3", "");
						AV8Xml.WriteAttribute( "importe", StringUtil.Trim( StringUtil.Str( AV25TotalImpuesto, 14, 2)));
						AV8Xml.WriteAttribute( "impuesto", StringUtil.Trim( A28ImpuestosPefijos));
					}
					pr_default.readNext(8);
				}
				pr_default.close(8);
				AV8Xml.WriteEndElement();
			}
			// Traslados follows the same pattern for type 'T' taxes, nested in the same Impuestos
			// element.
			if ( AV28TotalImpuestoTrasladado > Convert.ToDecimal( 0) )
			{
				AV8Xml.WriteNSStartElement( "Traslados", "cfdi",  "http://www.sat.gob.mx/cfd/3");
				/* Using cursor P002L11 */
				pr_default.execute(9, new Object[] {A1CveFteMT});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A28ImpuestosPefijos = P002L11_A28ImpuestosPefijos[0];
					A112ImpuestosTipo = P002L11_A112ImpuestosTipo[0];
					A26ImpuestosId = P002L11_A26ImpuestosId[0];
					AV24ImpuestosId = A26ImpuestosId;
					S1313 ();
					if ( returnInSub )
					{
						pr_default.close(9);
						cleanup();
						return;
					}
					if ( AV25TotalImpuesto > Convert.ToDecimal( 0) )
					{
						AV8Xml.WriteNSElement( "Traslado", "http://www.sat.gob.mx/cfd/3", "");
						AV8Xml.WriteAttribute( "importe", StringUtil.Trim( StringUtil.Str( AV25TotalImpuesto, 14, 2)));
						AV8Xml.WriteAttribute( "impuesto", StringUtil.Trim( A28ImpuestosPefijos));
						// tasa is the rate of the last detail tax row that S1313 read for this
						// tax. A positive amount means that call read at least one row, so the
						// rate belongs to this tax.
						AV8Xml.WriteAttribute( "tasa", StringUtil.Trim( StringUtil.Str( AV26TASA, 14, 2)));
					}
					pr_default.readNext(9);
				}
				pr_default.close(9);
				AV8Xml.WriteEndElement();
			}
			// Ends Impuestos only when one of the two positive totals opened it.
			if ( StringUtil.StrCmp(AV29ImpuestoImpreso, "S") == 0 )
			{
				AV8Xml.WriteEndElement();
			}
			// Closes the writer, finishing the file before the browser is sent to it.
			AV8Xml.Close();
			// Gx_msg holds the file's relative path, for example "./A123.xml".
			Gx_msg = "./" + AV20NombreArchivo;
			// The redirect URL is arabrirarchivoxml.aspx with two URL-encoded parameters separated
			// by a comma: the relative path, then the bare file name.
			context.wjLoc = formatLink("arabrirarchivoxml.aspx") +"?" + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(AV20NombreArchivo)) ;
			// The redirect happens only for a non-blank location. wjLoc is cleared afterwards so
			// the same redirect is not applied again.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) )
			{
				context.Redirect( context.wjLoc);
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Reads the series row for AV11SerieId and copies its approval number and year into
		/// AV30SerieNoAprobacion and AV31SerieAnoAprobacion. Only the first row counts. When there
		/// is no row, both keep their previous values.
		/// </summary>
		protected void S11262( )
		{
			/* Using cursor P002L12 */
			pr_default.execute(10, new Object[] {A1CveFteMT, AV11SerieId});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A95SerieId = P002L12_A95SerieId[0];
				A116SerieNoAprobacion = P002L12_A116SerieNoAprobacion[0];
				A115SerieAnoAprobacion = P002L12_A115SerieAnoAprobacion[0];
				AV30SerieNoAprobacion = A116SerieNoAprobacion;
				AV31SerieAnoAprobacion = A115SerieAnoAprobacion;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Sums the retained ('R') and transferred ('T') taxes of the invoice into
		/// AV27TotalImpuestoRetenido and AV28TotalImpuestoTrasladado, calling S1313 once per
		/// catalog tax. If S1313 leaves returnInSub set, it closes the current cursor and returns
		/// with the flag still set, so executePrivate stops.
		/// </summary>
		protected void S12271( )
		{
			// Both totals start from zero on each call, so repeated calls do not add up.
			AV27TotalImpuestoRetenido = 0;
			AV28TotalImpuestoTrasladado = 0;
			/* Using cursor P002L13 */
			pr_default.execute(11, new Object[] {A1CveFteMT});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A112ImpuestosTipo = P002L13_A112ImpuestosTipo[0];
				A26ImpuestosId = P002L13_A26ImpuestosId[0];
				AV24ImpuestosId = A26ImpuestosId;
				S1313 ();
				if ( returnInSub )
				{
					pr_default.close(11);
					returnInSub = true;
					return;
				}
				AV27TotalImpuestoRetenido = (decimal)(AV27TotalImpuestoRetenido+AV25TotalImpuesto);
				pr_default.readNext(11);
			}
			pr_default.close(11);
			/* Using cursor P002L14 */
			pr_default.execute(12, new Object[] {A1CveFteMT});
			while ( (pr_default.getStatus(12) != 101) )
			{
				A112ImpuestosTipo = P002L14_A112ImpuestosTipo[0];
				A26ImpuestosId = P002L14_A26ImpuestosId[0];
				AV24ImpuestosId = A26ImpuestosId;
				S1313 ();
				if ( returnInSub )
				{
					pr_default.close(12);
					returnInSub = true;
					return;
				}
				AV28TotalImpuestoTrasladado = (decimal)(AV28TotalImpuestoTrasladado+AV25TotalImpuesto);
				pr_default.readNext(12);
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Computes the invoice's amount for tax AV24ImpuestosId into AV25TotalImpuesto. It reads
		/// every detail tax row for that tax and adds rate × (quantity × price) / 100, so rate 16
		/// on 2 × 50 adds 16. Callers must set AV24ImpuestosId first.
		/// </summary>
		protected void S1313( )
		{
			// Reset so that a tax with no detail rows yields 0 instead of the previous tax's
			// amount.
			AV25TotalImpuesto = 0;
			/* Using cursor P002L15 */
			pr_default.execute(13, new Object[] {A1CveFteMT, A93FacturasId, AV24ImpuestosId});
			while ( (pr_default.getStatus(13) != 101) )
			{
				A26ImpuestosId = P002L15_A26ImpuestosId[0];
				A107FacturaDetalleImpuestoPrecioBien = P002L15_A107FacturaDetalleImpuestoPrecioBien[0];
				A106FacturaDetalleImpuestoCantidad = P002L15_A106FacturaDetalleImpuestoCantidad[0];
				A104FacturaDetalleImpuestoTasa = P002L15_A104FacturaDetalleImpuestoTasa[0];
				A111FacturaDetalleImpuestoId = P002L15_A111FacturaDetalleImpuestoId[0];
				A94FacturaDetalleId = P002L15_A94FacturaDetalleId[0];
				// Dividing by 100 treats the stored rate as a percentage.
				AV25TotalImpuesto = (decimal)(AV25TotalImpuesto+A104FacturaDetalleImpuestoTasa*(A106FacturaDetalleImpuestoCantidad*A107FacturaDetalleImpuestoPrecioBien)/ (decimal)(100));
				// Overwritten on each row, so after the loop it holds the last row's rate. With no
				// rows it keeps the value from an earlier call.
				AV26TASA = A104FacturaDetalleImpuestoTasa;
				pr_default.readNext(13);
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Loads three invoicing preferences by key through plocpreferenciafacturacion: FACTURASER,
		/// FACTURALUG and FACTURAEFE, each into its own AV field. The context's Cveftemt and
		/// Cveejemt properties go through temporaries and are written back afterwards, because C#
		/// does not allow properties as ref arguments.
		/// </summary>
		protected void S14301( )
		{
			// The preference key is passed by reference, so AV37Preferen is set again before each
			// lookup.
			AV37Preferen = "FACTURASER";
			GXt_char1 = AV38Context.gxTpr_Cveftemt;
			GXt_int2 = AV38Context.gxTpr_Cveejemt;
			new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV37Preferen, ref  AV39ValTexto, ref  AV40ValNumer, ref  AV41ValOpcio, ref  AV42ExiPref) ;
			AV38Context.gxTpr_Cveftemt = GXt_char1;
			AV38Context.gxTpr_Cveejemt = GXt_int2;
			// Only the text result of each lookup is copied out. AV39ValTexto is reused by the
			// next lookup, so its value must be copied before that lookup runs.
			AV43FACTURASER = AV39ValTexto;
			AV37Preferen = "FACTURALUG";
			GXt_char1 = AV38Context.gxTpr_Cveftemt;
			GXt_int2 = AV38Context.gxTpr_Cveejemt;
			new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV37Preferen, ref  AV39ValTexto, ref  AV40ValNumer, ref  AV41ValOpcio, ref  AV42ExiPref) ;
			AV38Context.gxTpr_Cveftemt = GXt_char1;
			AV38Context.gxTpr_Cveejemt = GXt_int2;
			AV44FACTURALUG = AV39ValTexto;
			AV37Preferen = "FACTURAEFE";
			GXt_char1 = AV38Context.gxTpr_Cveftemt;
			GXt_int2 = AV38Context.gxTpr_Cveejemt;
			new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV37Preferen, ref  AV39ValTexto, ref  AV40ValNumer, ref  AV41ValOpcio, ref  AV42ExiPref) ;
			AV38Context.gxTpr_Cveftemt = GXt_char1;
			AV38Context.gxTpr_Cveejemt = GXt_int2;
			AV45FACTURAEFE = AV39ValTexto;
		}

		/// <summary>
		/// Closes cursors and, only for the standalone instance (IsMain), closes the context's
		/// connections, then calls exitApplication.
		/// </summary>
		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets working strings, creates the context wrapper and the XML writer, allocates a
		/// one-element buffer per column of every cursor, and builds pr_default. Must run before
		/// executePrivate, which reads element [0] of these arrays after each fetch.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			AV20NombreArchivo = "";
			AV38Context = new SdtK2BContext(context);
			// The writer is given the context's physical path; executePrivate later opens the file
			// by its bare name.
			AV8Xml = new GXXMLWriter(context.GetPhysicalPath());
			scmdbuf = "";
			// Each cursor gets one array per selected column, in select order. Their positions
			// must match the buf indexes that getResults uses for that cursor.
			P002L2_A1CveFteMT = new string[] {""} ;
			P002L2_A93FacturasId = new int[1] ;
			P002L2_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
			P002L2_A121FacturasFechaHoraImpresion = new string[] {""} ;
			P002L2_A63DatosFuenteId = new int[1] ;
			P002L2_n63DatosFuenteId = new bool[] {false} ;
			P002L2_A122FacturasSelloDigital = new string[] {""} ;
			P002L2_A96SerieFolioId = new long[1] ;
			P002L2_A95SerieId = new string[] {""} ;
			A120FacturasFechaImpresion = DateTime.MinValue;
			A121FacturasFechaHoraImpresion = "";
			A122FacturasSelloDigital = "";
			A95SerieId = "";
			A114SerieFolioFactura = "";
			AV11SerieId = "";
			AV16Hora = "";
			AV32StringMes = "";
			AV33StringDia = "";
			AV17FechaHora = "";
			P002L3_A1CveFteMT = new string[] {""} ;
			P002L3_A93FacturasId = new int[1] ;
			P002L3_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			P002L3_A98FacturaDetalleCantidad = new decimal[1] ;
			P002L3_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
			P002L3_A94FacturaDetalleId = new int[1] ;
			AV23FacturasSelloDigital = "";
			P002L4_A1CveFteMT = new string[] {""} ;
			P002L4_A63DatosFuenteId = new int[1] ;
			P002L4_n63DatosFuenteId = new bool[] {false} ;
			P002L4_A92DatosFuenteCertificadoLlaveCertificado = new string[] {""} ;
			P002L4_A91DatosFuenteCertificadoLlaveNoCertificado = new string[] {""} ;
			P002L4_A88DatosFuenteCertificadoLlaveId = new int[1] ;
			A92DatosFuenteCertificadoLlaveCertificado = "";
			A91DatosFuenteCertificadoLlaveNoCertificado = "";
			AV44FACTURALUG = "";
			P002L5_A1CveFteMT = new string[] {""} ;
			P002L5_A63DatosFuenteId = new int[1] ;
			P002L5_n63DatosFuenteId = new bool[] {false} ;
			P002L5_A68DatosFuenteRFC = new string[] {""} ;
			P002L5_A78DatosFuentePais = new string[] {""} ;
			P002L5_A77DatosFuenteEstado = new string[] {""} ;
			P002L5_A76DatosFuenteCiudad = new string[] {""} ;
			P002L5_A75DatosFuenteColonia = new string[] {""} ;
			P002L5_A74DatosFuenteCodigoPostal = new string[] {""} ;
			P002L5_A71DatosFuenteCalle = new string[] {""} ;
			P002L5_A72DatosFuenteNumExt = new string[] {""} ;
			P002L5_A73DatosFuenteNumInt = new string[] {""} ;
			P002L5_A67DatosFuenteRazonSocial = new string[] {""} ;
			P002L5_A79DatosFuenteTipoPersona = new string[] {""} ;
			P002L5_A66DatosFuenteApellidoMaterno = new string[] {""} ;
			P002L5_A65DatosFuenteApellidoPaterno = new string[] {""} ;
			P002L5_A64DatosFuenteNombre = new string[] {""} ;
			A68DatosFuenteRFC = "";
			A78DatosFuentePais = "";
			A77DatosFuenteEstado = "";
			A76DatosFuenteCiudad = "";
			A75DatosFuenteColonia = "";
			A74DatosFuenteCodigoPostal = "";
			A71DatosFuenteCalle = "";
			A72DatosFuenteNumExt = "";
			A73DatosFuenteNumInt = "";
			A67DatosFuenteRazonSocial = "";
			A79DatosFuenteTipoPersona = "";
			A66DatosFuenteApellidoMaterno = "";
			A65DatosFuenteApellidoPaterno = "";
			A64DatosFuenteNombre = "";
			A87DatosFuenteNombreCompleto = "";
			P002L6_A2ClienteId = new long[1] ;
			P002L6_A1CveFteMT = new string[] {""} ;
			P002L6_A93FacturasId = new int[1] ;
			P002L6_A7ClienteRFC = new string[] {""} ;
			P002L6_A16ClientePais = new string[] {""} ;
			P002L6_A15ClienteEstado = new string[] {""} ;
			P002L6_A14ClienteCiudad = new string[] {""} ;
			P002L6_A13ClienteColonia = new string[] {""} ;
			P002L6_A12ClienteCodigoPostal = new string[] {""} ;
			P002L6_A9ClienteCalle = new string[] {""} ;
			P002L6_A10ClienteNumeroExt = new string[] {""} ;
			P002L6_A11ClienteNumeroInt = new string[] {""} ;
			P002L6_A6ClienteRazonSocial = new string[] {""} ;
			P002L6_A17ClienteTipoPersona = new string[] {""} ;
			P002L6_A5ClienteApellidoMaterno = new string[] {""} ;
			P002L6_A4ClienteApellidoPaterno = new string[] {""} ;
			P002L6_A3ClienteNombre = new string[] {""} ;
			A7ClienteRFC = "";
			A16ClientePais = "";
			A15ClienteEstado = "";
			A14ClienteCiudad = "";
			A13ClienteColonia = "";
			A12ClienteCodigoPostal = "";
			A9ClienteCalle = "";
			A10ClienteNumeroExt = "";
			A11ClienteNumeroInt = "";
			A6ClienteRazonSocial = "";
			A17ClienteTipoPersona = "";
			A5ClienteApellidoMaterno = "";
			A4ClienteApellidoPaterno = "";
			A3ClienteNombre = "";
			A23ClienteNombreCompleto = "";
			P002L7_A1CveFteMT = new string[] {""} ;
			P002L7_A93FacturasId = new int[1] ;
			P002L7_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			P002L7_A98FacturaDetalleCantidad = new decimal[1] ;
			P002L7_A110FacturaDetalleDescripcionExt = new string[] {""} ;
			P002L7_A30BienesServiciosId = new string[] {""} ;
			P002L7_A94FacturaDetalleId = new int[1] ;
			A110FacturaDetalleDescripcionExt = "";
			A30BienesServiciosId = "";
			AV43FACTURASER = "";
			P002L8_A1CveFteMT = new string[] {""} ;
			P002L8_A112ImpuestosTipo = new string[] {""} ;
			P002L8_A26ImpuestosId = new int[1] ;
			A112ImpuestosTipo = "";
			P002L9_A1CveFteMT = new string[] {""} ;
			P002L9_A112ImpuestosTipo = new string[] {""} ;
			P002L9_A26ImpuestosId = new int[1] ;
			AV29ImpuestoImpreso = "";
			P002L10_A1CveFteMT = new string[] {""} ;
			P002L10_A28ImpuestosPefijos = new string[] {""} ;
			P002L10_A112ImpuestosTipo = new string[] {""} ;
			P002L10_A26ImpuestosId = new int[1] ;
			A28ImpuestosPefijos = "";
			P002L11_A1CveFteMT = new string[] {""} ;
			P002L11_A28ImpuestosPefijos = new string[] {""} ;
			P002L11_A112ImpuestosTipo = new string[] {""} ;
			P002L11_A26ImpuestosId = new int[1] ;
			Gx_msg = "";
			P002L12_A1CveFteMT = new string[] {""} ;
			P002L12_A95SerieId = new string[] {""} ;
			P002L12_A116SerieNoAprobacion = new long[1] ;
			P002L12_A115SerieAnoAprobacion = new short[1] ;
			P002L13_A1CveFteMT = new string[] {""} ;
			P002L13_A112ImpuestosTipo = new string[] {""} ;
			P002L13_A26ImpuestosId = new int[1] ;
			P002L14_A1CveFteMT = new string[] {""} ;
			P002L14_A112ImpuestosTipo = new string[] {""} ;
			P002L14_A26ImpuestosId = new int[1] ;
			P002L15_A1CveFteMT = new string[] {""} ;
			P002L15_A93FacturasId = new int[1] ;
			P002L15_A26ImpuestosId = new int[1] ;
			P002L15_A107FacturaDetalleImpuestoPrecioBien = new decimal[1] ;
			P002L15_A106FacturaDetalleImpuestoCantidad = new decimal[1] ;
			P002L15_A104FacturaDetalleImpuestoTasa = new decimal[1] ;
			P002L15_A111FacturaDetalleImpuestoId = new int[1] ;
			P002L15_A94FacturaDetalleId = new int[1] ;
			AV37Preferen = "";
			AV39ValTexto = "";
			AV41ValOpcio = "";
			AV42ExiPref = "";
			GXt_char1 = "";
			AV45FACTURAEFE = "";
			// DataStoreProvider binds the i-th group of buffers to cursor i of the __default
			// helper. The order of these groups must therefore follow the order of the CursorDef
			// array.
			pr_default = new DataStoreProvider(context, new agenerararchivoxmlfacturaversion3__default(),
				new Object[][] {
					new Object[] {
					P002L2_A1CveFteMT, P002L2_A93FacturasId, P002L2_A120FacturasFechaImpresion, P002L2_A121FacturasFechaHoraImpresion, P002L2_A63DatosFuenteId, P002L2_n63DatosFuenteId, P002L2_A122FacturasSelloDigital, P002L2_A96SerieFolioId, P002L2_A95SerieId
					}
					, new Object[] {
					P002L3_A1CveFteMT, P002L3_A93FacturasId, P002L3_A97FacturaDetalleBienServicioPrecio, P002L3_A98FacturaDetalleCantidad, P002L3_A99FacturaDetalleDescuentoBienServicio, P002L3_A94FacturaDetalleId
					}
					, new Object[] {
					P002L4_A1CveFteMT, P002L4_A63DatosFuenteId, P002L4_A92DatosFuenteCertificadoLlaveCertificado, P002L4_A91DatosFuenteCertificadoLlaveNoCertificado, P002L4_A88DatosFuenteCertificadoLlaveId
					}
					, new Object[] {
					P002L5_A1CveFteMT, P002L5_A63DatosFuenteId, P002L5_A68DatosFuenteRFC, P002L5_A78DatosFuentePais, P002L5_A77DatosFuenteEstado, P002L5_A76DatosFuenteCiudad, P002L5_A75DatosFuenteColonia, P002L5_A74DatosFuenteCodigoPostal, P002L5_A71DatosFuenteCalle, P002L5_A72DatosFuenteNumExt,
					P002L5_A73DatosFuenteNumInt, P002L5_A67DatosFuenteRazonSocial, P002L5_A79DatosFuenteTipoPersona, P002L5_A66DatosFuenteApellidoMaterno, P002L5_A65DatosFuenteApellidoPaterno, P002L5_A64DatosFuenteNombre
					}
					, new Object[] {
					P002L6_A2ClienteId, P002L6_A1CveFteMT, P002L6_A93FacturasId, P002L6_A7ClienteRFC, P002L6_A16ClientePais, P002L6_A15ClienteEstado, P002L6_A14ClienteCiudad, P002L6_A13ClienteColonia, P002L6_A12ClienteCodigoPostal, P002L6_A9ClienteCalle,
					P002L6_A10ClienteNumeroExt, P002L6_A11ClienteNumeroInt, P002L6_A6ClienteRazonSocial, P002L6_A17ClienteTipoPersona, P002L6_A5ClienteApellidoMaterno, P002L6_A4ClienteApellidoPaterno, P002L6_A3ClienteNombre
					}
					, new Object[] {
					P002L7_A1CveFteMT, P002L7_A93FacturasId, P002L7_A97FacturaDetalleBienServicioPrecio, P002L7_A98FacturaDetalleCantidad, P002L7_A110FacturaDetalleDescripcionExt, P002L7_A30BienesServiciosId, P002L7_A94FacturaDetalleId
					}
					, new Object[] {
					P002L8_A1CveFteMT, P002L8_A112ImpuestosTipo, P002L8_A26ImpuestosId
					}
					, new Object[] {
					P002L9_A1CveFteMT, P002L9_A112ImpuestosTipo, P002L9_A26ImpuestosId
					}
					, new Object[] {
					P002L10_A1CveFteMT, P002L10_A28ImpuestosPefijos, P002L10_A112ImpuestosTipo, P002L10_A26ImpuestosId
					}
					, new Object[] {
					P002L11_A1CveFteMT, P002L11_A28ImpuestosPefijos, P002L11_A112ImpuestosTipo, P002L11_A26ImpuestosId
					}
					, new Object[] {
					P002L12_A1CveFteMT, P002L12_A95SerieId, P002L12_A116SerieNoAprobacion, P002L12_A115SerieAnoAprobacion
					}
					, new Object[] {
					P002L13_A1CveFteMT, P002L13_A112ImpuestosTipo, P002L13_A26ImpuestosId
					}
					, new Object[] {
					P002L14_A1CveFteMT, P002L14_A112ImpuestosTipo, P002L14_A26ImpuestosId
					}
					, new Object[] {
					P002L15_A1CveFteMT, P002L15_A93FacturasId, P002L15_A26ImpuestosId, P002L15_A107FacturaDetalleImpuestoPrecioBien, P002L15_A106FacturaDetalleImpuestoCantidad, P002L15_A104FacturaDetalleImpuestoTasa, P002L15_A111FacturaDetalleImpuestoId, P002L15_A94FacturaDetalleId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Checked by webExecute: request parameters are read only while this is zero.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// A nonzero value stops webExecute from generating the file.
		/// </summary>
		private short GxWebError ;
		private short AV13Ejercicio ;
		private short AV14Mes ;
		private short AV15Dia ;
		private short A115SerieAnoAprobacion ;
		private short AV31SerieAnoAprobacion ;
		private short GXt_int2 ;
		private int A93FacturasId ;
		private int A63DatosFuenteId ;
		/// <summary>
		/// Issuer key copied from the invoice row and used as the filter for cursors 2 and 3.
		/// </summary>
		private int AV46DatosFuenteId ;
		private int A94FacturaDetalleId ;
		private int A88DatosFuenteCertificadoLlaveId ;
		private int A26ImpuestosId ;
		private int AV24ImpuestosId ;
		private int A111FacturaDetalleImpuestoId ;
		private long A96SerieFolioId ;
		private long AV12SerieFolioId ;
		private long A2ClienteId ;
		private long A116SerieNoAprobacion ;
		private long AV30SerieNoAprobacion ;
		/// <summary>
		/// Holds the invoice subtotal while the header is built, then each Concepto's importe.
		/// </summary>
		private decimal AV18Subtotal ;
		private decimal AV34Descuentos ;
		private decimal AV19Total ;
		private decimal A97FacturaDetalleBienServicioPrecio ;
		private decimal A98FacturaDetalleCantidad ;
		private decimal A99FacturaDetalleDescuentoBienServicio ;
		/// <summary>
		/// Transferred tax total. S12271 sets it for the invoice total, and it is summed again
		/// before the Impuestos section.
		/// </summary>
		private decimal AV28TotalImpuestoTrasladado ;
		/// <summary>
		/// Retained tax total, set and recomputed in the same way as the transferred total.
		/// </summary>
		private decimal AV27TotalImpuestoRetenido ;
		/// <summary>
		/// Amount of one tax, as left by the last S1313 call.
		/// </summary>
		private decimal AV25TotalImpuesto ;
		/// <summary>
		/// Rate of the last detail tax row that S1313 read.
		/// </summary>
		private decimal AV26TASA ;
		private decimal A107FacturaDetalleImpuestoPrecioBien ;
		private decimal A106FacturaDetalleImpuestoCantidad ;
		private decimal A104FacturaDetalleImpuestoTasa ;
		private decimal AV40ValNumer ;
		private string gxfirstwebparm ;
		private string A1CveFteMT ;
		private string AV9SerieFolioFactura ;
		private string AV20NombreArchivo ;
		private string scmdbuf ;
		private string A121FacturasFechaHoraImpresion ;
		private string A95SerieId ;
		private string A114SerieFolioFactura ;
		private string AV11SerieId ;
		private string AV16Hora ;
		private string AV32StringMes ;
		private string AV33StringDia ;
		private string AV17FechaHora ;
		private string A91DatosFuenteCertificadoLlaveNoCertificado ;
		private string AV44FACTURALUG ;
		private string A68DatosFuenteRFC ;
		private string A78DatosFuentePais ;
		private string A77DatosFuenteEstado ;
		private string A76DatosFuenteCiudad ;
		private string A75DatosFuenteColonia ;
		private string A74DatosFuenteCodigoPostal ;
		private string A71DatosFuenteCalle ;
		private string A72DatosFuenteNumExt ;
		private string A73DatosFuenteNumInt ;
		private string A67DatosFuenteRazonSocial ;
		private string A79DatosFuenteTipoPersona ;
		private string A66DatosFuenteApellidoMaterno ;
		private string A65DatosFuenteApellidoPaterno ;
		private string A64DatosFuenteNombre ;
		private string A87DatosFuenteNombreCompleto ;
		private string A7ClienteRFC ;
		private string A16ClientePais ;
		private string A15ClienteEstado ;
		private string A14ClienteCiudad ;
		private string A13ClienteColonia ;
		private string A12ClienteCodigoPostal ;
		private string A9ClienteCalle ;
		private string A10ClienteNumeroExt ;
		private string A11ClienteNumeroInt ;
		private string A6ClienteRazonSocial ;
		private string A17ClienteTipoPersona ;
		private string A5ClienteApellidoMaterno ;
		private string A4ClienteApellidoPaterno ;
		private string A3ClienteNombre ;
		private string A23ClienteNombreCompleto ;
		private string A30BienesServiciosId ;
		private string AV43FACTURASER ;
		private string A112ImpuestosTipo ;
		private string AV29ImpuestoImpreso ;
		private string A28ImpuestosPefijos ;
		private string Gx_msg ;
		private string AV37Preferen ;
		private string AV39ValTexto ;
		private string AV41ValOpcio ;
		private string AV42ExiPref ;
		private string GXt_char1 ;
		private string AV45FACTURAEFE ;
		private DateTime A120FacturasFechaImpresion ;
		private bool entryPointCalled ;
		/// <summary>
		/// Set by a subroutine to make executePrivate close its cursor, clean up and stop.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True when the invoice's DatosFuenteId column was null, as reported by the wasNull check
		/// in getResults.
		/// </summary>
		private bool n63DatosFuenteId ;
		private string A122FacturasSelloDigital ;
		private string AV23FacturasSelloDigital ;
		private string A110FacturaDetalleDescripcionExt ;
		private string A92DatosFuenteCertificadoLlaveCertificado ;
		private string aP0_CveFteMT ;
		private int aP1_FacturasId ;
		private string aP2_SerieFolioFactura ;
		/// <summary>
		/// Writer for the output file, opened and closed inside executePrivate.
		/// </summary>
		private GXXMLWriter AV8Xml ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider built in initialize. execute(n) runs cursor n of the helper with the
		/// given parameters, and readNext(n) refills that cursor's buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers hold one element per column and are overwritten on every fetch of their
		/// cursor.
		/// </summary>
		private string[] P002L2_A1CveFteMT ;
		private int[] P002L2_A93FacturasId ;
		private DateTime[] P002L2_A120FacturasFechaImpresion ;
		private string[] P002L2_A121FacturasFechaHoraImpresion ;
		private int[] P002L2_A63DatosFuenteId ;
		private bool[] P002L2_n63DatosFuenteId ;
		private string[] P002L2_A122FacturasSelloDigital ;
		private long[] P002L2_A96SerieFolioId ;
		private string[] P002L2_A95SerieId ;
		private string[] P002L3_A1CveFteMT ;
		private int[] P002L3_A93FacturasId ;
		private decimal[] P002L3_A97FacturaDetalleBienServicioPrecio ;
		private decimal[] P002L3_A98FacturaDetalleCantidad ;
		private decimal[] P002L3_A99FacturaDetalleDescuentoBienServicio ;
		private int[] P002L3_A94FacturaDetalleId ;
		private string[] P002L4_A1CveFteMT ;
		private int[] P002L4_A63DatosFuenteId ;
		private bool[] P002L4_n63DatosFuenteId ;
		private string[] P002L4_A92DatosFuenteCertificadoLlaveCertificado ;
		private string[] P002L4_A91DatosFuenteCertificadoLlaveNoCertificado ;
		private int[] P002L4_A88DatosFuenteCertificadoLlaveId ;
		private string[] P002L5_A1CveFteMT ;
		private int[] P002L5_A63DatosFuenteId ;
		private bool[] P002L5_n63DatosFuenteId ;
		private string[] P002L5_A68DatosFuenteRFC ;
		private string[] P002L5_A78DatosFuentePais ;
		private string[] P002L5_A77DatosFuenteEstado ;
		private string[] P002L5_A76DatosFuenteCiudad ;
		private string[] P002L5_A75DatosFuenteColonia ;
		private string[] P002L5_A74DatosFuenteCodigoPostal ;
		private string[] P002L5_A71DatosFuenteCalle ;
		private string[] P002L5_A72DatosFuenteNumExt ;
		private string[] P002L5_A73DatosFuenteNumInt ;
		private string[] P002L5_A67DatosFuenteRazonSocial ;
		private string[] P002L5_A79DatosFuenteTipoPersona ;
		private string[] P002L5_A66DatosFuenteApellidoMaterno ;
		private string[] P002L5_A65DatosFuenteApellidoPaterno ;
		private string[] P002L5_A64DatosFuenteNombre ;
		private long[] P002L6_A2ClienteId ;
		private string[] P002L6_A1CveFteMT ;
		private int[] P002L6_A93FacturasId ;
		private string[] P002L6_A7ClienteRFC ;
		private string[] P002L6_A16ClientePais ;
		private string[] P002L6_A15ClienteEstado ;
		private string[] P002L6_A14ClienteCiudad ;
		private string[] P002L6_A13ClienteColonia ;
		private string[] P002L6_A12ClienteCodigoPostal ;
		private string[] P002L6_A9ClienteCalle ;
		private string[] P002L6_A10ClienteNumeroExt ;
		private string[] P002L6_A11ClienteNumeroInt ;
		private string[] P002L6_A6ClienteRazonSocial ;
		private string[] P002L6_A17ClienteTipoPersona ;
		private string[] P002L6_A5ClienteApellidoMaterno ;
		private string[] P002L6_A4ClienteApellidoPaterno ;
		private string[] P002L6_A3ClienteNombre ;
		private string[] P002L7_A1CveFteMT ;
		private int[] P002L7_A93FacturasId ;
		private decimal[] P002L7_A97FacturaDetalleBienServicioPrecio ;
		private decimal[] P002L7_A98FacturaDetalleCantidad ;
		private string[] P002L7_A110FacturaDetalleDescripcionExt ;
		private string[] P002L7_A30BienesServiciosId ;
		private int[] P002L7_A94FacturaDetalleId ;
		private string[] P002L8_A1CveFteMT ;
		private string[] P002L8_A112ImpuestosTipo ;
		private int[] P002L8_A26ImpuestosId ;
		private string[] P002L9_A1CveFteMT ;
		private string[] P002L9_A112ImpuestosTipo ;
		private int[] P002L9_A26ImpuestosId ;
		private string[] P002L10_A1CveFteMT ;
		private string[] P002L10_A28ImpuestosPefijos ;
		private string[] P002L10_A112ImpuestosTipo ;
		private int[] P002L10_A26ImpuestosId ;
		private string[] P002L11_A1CveFteMT ;
		private string[] P002L11_A28ImpuestosPefijos ;
		private string[] P002L11_A112ImpuestosTipo ;
		private int[] P002L11_A26ImpuestosId ;
		private string[] P002L12_A1CveFteMT ;
		private string[] P002L12_A95SerieId ;
		private long[] P002L12_A116SerieNoAprobacion ;
		private short[] P002L12_A115SerieAnoAprobacion ;
		private string[] P002L13_A1CveFteMT ;
		private string[] P002L13_A112ImpuestosTipo ;
		private int[] P002L13_A26ImpuestosId ;
		private string[] P002L14_A1CveFteMT ;
		private string[] P002L14_A112ImpuestosTipo ;
		private int[] P002L14_A26ImpuestosId ;
		private string[] P002L15_A1CveFteMT ;
		private int[] P002L15_A93FacturasId ;
		private int[] P002L15_A26ImpuestosId ;
		private decimal[] P002L15_A107FacturaDetalleImpuestoPrecioBien ;
		private decimal[] P002L15_A106FacturaDetalleImpuestoCantidad ;
		private decimal[] P002L15_A104FacturaDetalleImpuestoTasa ;
		private int[] P002L15_A111FacturaDetalleImpuestoId ;
		private int[] P002L15_A94FacturaDetalleId ;
		/// <summary>
		/// Context object filled by k2bgetcontext; it supplies the keys passed to the preference
		/// lookups.
		/// </summary>
		private SdtK2BContext AV38Context ;
	}

	/// <summary>
	/// Supplies the SQL, parameter definitions and column mapping for the fourteen cursors that
	/// executePrivate and its subroutines use. A cursor's number is its position in the def array.
	/// </summary>
	public class agenerararchivoxmlfacturaversion3__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions if needed and wraps each one in a ForEachCursor in the same
		/// order, so index n here is the n passed to pr_default.execute.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			,new ForEachCursor(def[8])
			,new ForEachCursor(def[9])
			,new ForEachCursor(def[10])
			,new ForEachCursor(def[11])
			,new ForEachCursor(def[12])
			,new ForEachCursor(def[13])
			};
		}

		/// <summary>
		/// Static, so one array is shared by every helper instance and built on the first
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check builds the definitions once; later calls reuse the same array.
			if ( def == null )
			{
				// The parameter lists give each placeholder's type and size: CveFteMT is a
				// 4-character NChar and the ids are 32-bit integers, matching the values
				// executePrivate passes.
				Object[] prmP002L2;
				 prmP002L2 = new Object[] {
				new ParDef("CveFteMT",GXType.NChar,4,0) ,
				new ParDef("FacturasId",GXType.Int32,8,0)
				} ;
				Object[] prmP002L3;
				 prmP002L3 = new Object[] {
				new ParDef("CveFteMT",GXType.NChar,4,0) ,
				new ParDef("FacturasId",GXType.Int32,8,0)
				} ;
				// DatosFuenteId is marked nullable, matching the null flag read for the invoice's
				// DatosFuenteId column.
				Object[] prmP002L4;
				 prmP002L4 = new Object[] {
				new ParDef("CveFteMT",GXType.NChar,4,0) ,
				new ParDef("DatosFuenteId",GXType.Int32,8,0){Nullable=true}
				} ;
				Object[] prmP002L5;
				 prmP002L5 = new Object[] {
				new ParDef("CveFteMT",GXType.NChar,4,0) ,
				new ParDef("DatosFuenteId",GXType.Int32,8,0){Nullable=true}
				} ;
				Object[] prmP002L6;
				 prmP002L6 = new Object[] {
				new ParDef("CveFteMT",GXType.NChar,4,0) ,
				new ParDef("FacturasId",GXType.Int32,8,0)
				} ;
				Object[] prmP002L7;
				 prmP002L7 = new Object[] {
				new ParDef("CveFteMT",GXType.NChar,4,0) ,
				new ParDef("FacturasId",GXType.Int32,8,0)
				} ;
				Object[] prmP002L8;
				 prmP002L8 = new Object[] {
				new ParDef("CveFteMT",GXType.NChar,4,0)
				} ;
				Object[] prmP002L9;
				 prmP002L9 = new Object[] {
				new ParDef("CveFteMT",GXType.NChar,4,0)
				} ;
				Object[] prmP002L10;
				 prmP002L10 = new Object[] {
				new ParDef("CveFteMT",GXType.NChar,4,0)
				} ;
				Object[] prmP002L11;
				 prmP002L11 = new Object[] {
				new ParDef("CveFteMT",GXType.NChar,4,0)
				} ;
				// SerieId is a 2-character NChar, the same width getResults reads for it.
				Object[] prmP002L12;
				 prmP002L12 = new Object[] {
				new ParDef("CveFteMT",GXType.NChar,4,0) ,
				new ParDef("SerieId",GXType.NChar,2,0)
				} ;
				Object[] prmP002L13;
				 prmP002L13 = new Object[] {
				new ParDef("CveFteMT",GXType.NChar,4,0)
				} ;
				Object[] prmP002L14;
				 prmP002L14 = new Object[] {
				new ParDef("CveFteMT",GXType.NChar,4,0)
				} ;
				// The third parameter limits the detail tax rows to one tax, the one S1313 is
				// summing.
				Object[] prmP002L15;
				 prmP002L15 = new Object[] {
				new ParDef("CveFteMT",GXType.NChar,4,0) ,
				new ParDef("FacturasId",GXType.Int32,8,0) ,
				new ParDef("AV24ImpuestosId",GXType.Int32,8,0)
				} ;
				// Each CursorDef pairs a name with parameterized SQL. WITH (NOLOCK) reads without
				// taking shared locks, so it can see rows that other transactions have not yet
				// committed. Cursors 6 and 11 run the same 'R' query and cursors 7 and 12 the same
				// 'T' query, because executePrivate and S12271 each make their own pass.
				def= new CursorDef[] {
					new CursorDef("P002L2", "SELECT [CveFteMT], [FacturasId], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [DatosFuenteId], [FacturasSelloDigital], [SerieFolioId], [SerieId] FROM [FACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002L2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P002L3", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleId] FROM [FACTURADETALLE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002L3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P002L4", "SELECT [CveFteMT], [DatosFuenteId], [DatosFuenteCertificadoLlaveCertificado], [DatosFuenteCertificadoLlaveNoCertificado], [DatosFuenteCertificadoLlaveId] FROM [DATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [DatosFuenteId] = @DatosFuenteId ORDER BY [CveFteMT], [DatosFuenteId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002L4,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P002L5", "SELECT [CveFteMT], [DatosFuenteId], [DatosFuenteRFC], [DatosFuentePais], [DatosFuenteEstado], [DatosFuenteCiudad], [DatosFuenteColonia], [DatosFuenteCodigoPostal], [DatosFuenteCalle], [DatosFuenteNumExt], [DatosFuenteNumInt], [DatosFuenteRazonSocial], [DatosFuenteTipoPersona], [DatosFuenteApellidoMaterno], [DatosFuenteApellidoPaterno], [DatosFuenteNombre] FROM [DATOSFUENTE] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [DatosFuenteId] = @DatosFuenteId ORDER BY [CveFteMT], [DatosFuenteId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002L5,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P002L6", "SELECT T2.[ClienteId], T1.[CveFteMT], T1.[FacturasId], T2.[ClienteRFC], T2.[ClientePais], T2.[ClienteEstado], T2.[ClienteCiudad], T2.[ClienteColonia], T2.[ClienteCodigoPostal], T2.[ClienteCalle], T2.[ClienteNumeroExt], T2.[ClienteNumeroInt], T2.[ClienteRazonSocial], T2.[ClienteTipoPersona], T2.[ClienteApellidoMaterno], T2.[ClienteApellidoPaterno], T2.[ClienteNombre] FROM ([FACTURAS] T1 WITH (NOLOCK) INNER JOIN [CLIENTE] T2 WITH (NOLOCK) ON T2.[ClienteId] = T1.[ClienteId] AND T2.[CveFteMT] = T1.[CveFteMT]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[FacturasId] = @FacturasId ORDER BY T1.[CveFteMT], T1.[FacturasId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002L6,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P002L7", "SELECT T1.[CveFteMT], T1.[FacturasId], T1.[FacturaDetalleBienServicioPrecio], T1.[FacturaDetalleCantidad], T1.[FacturaDetalleDescripcionExt], T2.[BienesServiciosId], T1.[FacturaDetalleId] FROM ([FACTURADETALLE] T1 WITH (NOLOCK) INNER JOIN [BIENESSERVICIOS] T2 WITH (NOLOCK) ON T2.[BienesServiciosId] = T1.[BienesServiciosId] AND T2.[CveFteMT] = T1.[CveFteMT]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[FacturasId] = @FacturasId ORDER BY T1.[CveFteMT], T1.[FacturasId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002L7,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P002L8", "SELECT [CveFteMT], [ImpuestosTipo], [ImpuestosId] FROM [IMPUESTOS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ImpuestosTipo] = 'R' ORDER BY [CveFteMT], [ImpuestosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002L8,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P002L9", "SELECT [CveFteMT], [ImpuestosTipo], [ImpuestosId] FROM [IMPUESTOS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ImpuestosTipo] = 'T' ORDER BY [CveFteMT], [ImpuestosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002L9,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P002L10", "SELECT [CveFteMT], [ImpuestosPefijos], [ImpuestosTipo], [ImpuestosId] FROM [IMPUESTOS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ImpuestosTipo] = 'R' ORDER BY [CveFteMT], [ImpuestosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002L10,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P002L11", "SELECT [CveFteMT], [ImpuestosPefijos], [ImpuestosTipo], [ImpuestosId] FROM [IMPUESTOS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ImpuestosTipo] = 'T' ORDER BY [CveFteMT], [ImpuestosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002L11,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P002L12", "SELECT [CveFteMT], [SerieId], [SerieNoAprobacion], [SerieAnoAprobacion] FROM [SERIES] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [SerieId] = @SerieId ORDER BY [CveFteMT], [SerieId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002L12,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002L13", "SELECT [CveFteMT], [ImpuestosTipo], [ImpuestosId] FROM [IMPUESTOS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ImpuestosTipo] = 'R' ORDER BY [CveFteMT], [ImpuestosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002L13,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P002L14", "SELECT [CveFteMT], [ImpuestosTipo], [ImpuestosId] FROM [IMPUESTOS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ImpuestosTipo] = 'T' ORDER BY [CveFteMT], [ImpuestosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002L14,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P002L15", "SELECT [CveFteMT], [FacturasId], [ImpuestosId], [FacturaDetalleImpuestoPrecioBien], [FacturaDetalleImpuestoCantidad], [FacturaDetalleImpuestoTasa], [FacturaDetalleImpuestoId], [FacturaDetalleId] FROM [FACTURADETALLEIMPUESTO] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId and [ImpuestosId] = @AV24ImpuestosId ORDER BY [CveFteMT], [FacturasId], [ImpuestosId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002L15,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}
		/// <summary>
		/// Copies the current row of the given cursor into its buffers. buf[i] is the i-th array
		/// bound in initialize, and rslt columns are numbered from 1 in select order. getString(n,
		/// len) reads a fixed-length column of len characters, while getVarchar reads
		/// variable-length text.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// The case number is the cursor's index in def, not its P002L name: case 0 is P002L2,
			// and so on.
			switch ( cursor )
			{
					// For cursor 0, wasNull must come right after the getInt of column 5, so that
					// it reports whether DatosFuenteId was null.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 4) ;
						((int[]) buf[1])[0] = rslt.getInt(2) ;
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
						((string[]) buf[3])[0] = rslt.getString(4, 4) ;
						((int[]) buf[4])[0] = rslt.getInt(5) ;
						((bool[]) buf[5])[0] = rslt.wasNull();
						((string[]) buf[6])[0] = rslt.getVarchar(6) ;
						((long[]) buf[7])[0] = rslt.getLong(7) ;
						((string[]) buf[8])[0] = rslt.getString(8, 2) ;
						return;
					// Cursor 1 returns the price, quantity and discount of a detail line as
					// decimals, which the subtotal and discount sums use.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 4) ;
						((int[]) buf[1])[0] = rslt.getInt(2) ;
						((decimal[]) buf[2])[0] = rslt.getDecimal(3) ;
						((decimal[]) buf[3])[0] = rslt.getDecimal(4) ;
						((decimal[]) buf[4])[0] = rslt.getDecimal(5) ;
						((int[]) buf[5])[0] = rslt.getInt(6) ;
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 4) ;
						((int[]) buf[1])[0] = rslt.getInt(2) ;
						((string[]) buf[2])[0] = rslt.getVarchar(3) ;
						((string[]) buf[3])[0] = rslt.getVarchar(4) ;
						((int[]) buf[4])[0] = rslt.getInt(5) ;
						return;
					// Cursor 3 returns the issuer's fiscal fields. The person type is read with
					// width 1, the single character that the "F"/"M" check compares.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 4) ;
						((int[]) buf[1])[0] = rslt.getInt(2) ;
						((string[]) buf[2])[0] = rslt.getString(3, 3) ;
						((string[]) buf[3])[0] = rslt.getString(4, 20) ;
						((string[]) buf[4])[0] = rslt.getString(5, 20) ;
						((string[]) buf[5])[0] = rslt.getString(6, 40) ;
						((string[]) buf[6])[0] = rslt.getString(7, 40) ;
						((string[]) buf[7])[0] = rslt.getString(8, 5) ;
						((string[]) buf[8])[0] = rslt.getString(9, 40) ;
						((string[]) buf[9])[0] = rslt.getString(10, 10) ;
						((string[]) buf[10])[0] = rslt.getString(11, 10) ;
						((string[]) buf[11])[0] = rslt.getString(12, 60) ;
						((string[]) buf[12])[0] = rslt.getString(13, 1) ;
						((string[]) buf[13])[0] = rslt.getString(14, 20) ;
						((string[]) buf[14])[0] = rslt.getString(15, 20) ;
						((string[]) buf[15])[0] = rslt.getString(16, 20) ;
						return;
					// Cursor 4 selects ClienteId first, so buffer 0 is a long and the key columns
					// follow it.
					case 4 :
						((long[]) buf[0])[0] = rslt.getLong(1) ;
						((string[]) buf[1])[0] = rslt.getString(2, 4) ;
						((int[]) buf[2])[0] = rslt.getInt(3) ;
						((string[]) buf[3])[0] = rslt.getString(4, 20) ;
						((string[]) buf[4])[0] = rslt.getString(5, 3) ;
						((string[]) buf[5])[0] = rslt.getString(6, 3) ;
						((string[]) buf[6])[0] = rslt.getString(7, 40) ;
						((string[]) buf[7])[0] = rslt.getString(8, 40) ;
						((string[]) buf[8])[0] = rslt.getString(9, 5) ;
						((string[]) buf[9])[0] = rslt.getString(10, 40) ;
						((string[]) buf[10])[0] = rslt.getString(11, 10) ;
						((string[]) buf[11])[0] = rslt.getString(12, 10) ;
						((string[]) buf[12])[0] = rslt.getString(13, 60) ;
						((string[]) buf[13])[0] = rslt.getString(14, 1) ;
						((string[]) buf[14])[0] = rslt.getString(15, 20) ;
						((string[]) buf[15])[0] = rslt.getString(16, 20) ;
						((string[]) buf[16])[0] = rslt.getString(17, 20) ;
						return;
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 4) ;
						((int[]) buf[1])[0] = rslt.getInt(2) ;
						((decimal[]) buf[2])[0] = rslt.getDecimal(3) ;
						((decimal[]) buf[3])[0] = rslt.getDecimal(4) ;
						((string[]) buf[4])[0] = rslt.getVarchar(5) ;
						((string[]) buf[5])[0] = rslt.getString(6, 20) ;
						((int[]) buf[6])[0] = rslt.getInt(7) ;
						return;
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 4) ;
						((string[]) buf[1])[0] = rslt.getString(2, 3) ;
						((int[]) buf[2])[0] = rslt.getInt(3) ;
						return;
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 4) ;
						((string[]) buf[1])[0] = rslt.getString(2, 3) ;
						((int[]) buf[2])[0] = rslt.getInt(3) ;
						return;
					case 8 :
						((string[]) buf[0])[0] = rslt.getString(1, 4) ;
						((string[]) buf[1])[0] = rslt.getVarchar(2) ;
						((string[]) buf[2])[0] = rslt.getString(3, 3) ;
						((int[]) buf[3])[0] = rslt.getInt(4) ;
						return;
					case 9 :
						((string[]) buf[0])[0] = rslt.getString(1, 4) ;
						((string[]) buf[1])[0] = rslt.getVarchar(2) ;
						((string[]) buf[2])[0] = rslt.getString(3, 3) ;
						((int[]) buf[3])[0] = rslt.getInt(4) ;
						return;
					// Cursor 10 (P002L12) reads the series approval number as a long and the year
					// as a short.
					case 10 :
						((string[]) buf[0])[0] = rslt.getString(1, 4) ;
						((string[]) buf[1])[0] = rslt.getString(2, 2) ;
						((long[]) buf[2])[0] = rslt.getLong(3) ;
						((short[]) buf[3])[0] = rslt.getShort(4) ;
						return;
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 4) ;
						((string[]) buf[1])[0] = rslt.getString(2, 3) ;
						((int[]) buf[2])[0] = rslt.getInt(3) ;
						return;
					case 12 :
						((string[]) buf[0])[0] = rslt.getString(1, 4) ;
						((string[]) buf[1])[0] = rslt.getString(2, 3) ;
						((int[]) buf[2])[0] = rslt.getInt(3) ;
						return;
					// Cursor 13 (P002L15) returns the rate, quantity and price that S1313
					// multiplies, in buffers 5, 4 and 3.
					case 13 :
						((string[]) buf[0])[0] = rslt.getString(1, 4) ;
						((int[]) buf[1])[0] = rslt.getInt(2) ;
						((int[]) buf[2])[0] = rslt.getInt(3) ;
						((decimal[]) buf[3])[0] = rslt.getDecimal(4) ;
						((decimal[]) buf[4])[0] = rslt.getDecimal(5) ;
						((decimal[]) buf[5])[0] = rslt.getDecimal(6) ;
						((int[]) buf[6])[0] = rslt.getInt(7) ;
						((int[]) buf[7])[0] = rslt.getInt(8) ;
						return;
			}
		}
	}

}
