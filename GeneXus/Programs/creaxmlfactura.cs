/*
 * Builds one CFDI 3.3 invoice XML file for a given CveFteMT and invoice id, and hands back the
 * file's relative name. executePrivate reads the invoice header, client, issuer and series through
 * the first cursor. It then writes the Comprobante attributes, Emisor, Receptor, one Concepto per
 * detail line and the invoice-level Impuestos block, plus a Donatarias complement when Donatarias
 * is "S". Tax totals come from S12302, which calls S138 once per tax id; the subroutines pass
 * their results through instance fields, not return values. The SQL and the row mapping for every
 * cursor live in creaxmlfactura__default, and their indexes and column order must match the buffer
 * arrays built in initialize.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each run keeps its whole state in instance fields. A-prefixed fields mirror the current
	/// cursor row, AV-prefixed ones hold the inputs and computed values, and the P005P* arrays are
	/// the one-element buffers the cursors fill. Because the subroutines talk to each other through
	/// these shared fields, a call order matters: for example, AV26ImpuestosId must be set before
	/// S138 runs. executeSubmit gives the background run its own instance for the same reason.
	/// </summary>
	public class creaxmlfactura : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It creates its own GxContext, loads the data stores and sets
		/// IsMain, so cleanup closes this context's connections when the run ends. The K2B3 theme
		/// is applied to that new context only.
		/// </summary>
		public creaxmlfactura( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore( "TimbradoNomina");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true ;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Constructor for calls from another program. It reuses the caller's context and leaves
		/// IsMain false, so cleanup does not close connections the caller still owns.
		/// </summary>
		public creaxmlfactura( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore( "TimbradoNomina");
			dsDefault = context.GetDataStore( "Default");
		}

		/// <summary>
		/// Does nothing here; cursors and connections are released by cleanup at the end of
		/// executePrivate.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. It copies the three inputs into fields, resets the file name,
		/// then calls initialize before executePrivate, because the cursor provider, the row
		/// buffers and the XML writer are created in initialize. The out value is read only after
		/// the whole build has finished.
		/// </summary>
		public void execute( string aP0_CveFteMT ,
							 int aP1_FacturasId ,
							 string aP2_Donatarias ,
							 out string aP3_NombreArchivo )
		{
			this.AV8CveFteMT = aP0_CveFteMT;
			this.AV25FacturasId = aP1_FacturasId;
			this.AV55Donatarias = aP2_Donatarias;
			this.AV38NombreArchivo = "" ;
			initialize();
			executePrivate();
			aP3_NombreArchivo=this.AV38NombreArchivo;
		}

		/// <summary>
		/// Runs the same steps as execute but returns the file name instead of using an out
		/// parameter, and also stores it in the aP3_NombreArchivo field. AV38NombreArchivo is
		/// assigned only inside the invoice loop, so it stays empty when no invoice row matches.
		/// </summary>
		public string executeUdp( string aP0_CveFteMT ,
								  int aP1_FacturasId ,
								  string aP2_Donatarias )
		{
			this.AV8CveFteMT = aP0_CveFteMT;
			this.AV25FacturasId = aP1_FacturasId;
			this.AV55Donatarias = aP2_Donatarias;
			this.AV38NombreArchivo = "" ;
			initialize();
			executePrivate();
			aP3_NombreArchivo=this.AV38NombreArchivo;
			return AV38NombreArchivo ;
		}

		/// <summary>
		/// Runs the build on a thread-pool thread and returns before the file is written. A fresh
		/// instance built with the standalone constructor gets the inputs and initialize, then is
		/// handed to executePrivateCatch as the work item's state, so the background run owns its
		/// own context and fields.
		/// </summary>
		public void executeSubmit( string aP0_CveFteMT ,
								   int aP1_FacturasId ,
								   string aP2_Donatarias ,
								   out string aP3_NombreArchivo )
		{
			creaxmlfactura objcreaxmlfactura;
			objcreaxmlfactura = new creaxmlfactura();
			objcreaxmlfactura.AV8CveFteMT = aP0_CveFteMT;
			objcreaxmlfactura.AV25FacturasId = aP1_FacturasId;
			objcreaxmlfactura.AV55Donatarias = aP2_Donatarias;
			objcreaxmlfactura.AV38NombreArchivo = "" ;
			objcreaxmlfactura.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objcreaxmlfactura);
			aP3_NombreArchivo=this.AV38NombreArchivo;
		}

		/// <summary>
		/// Errors from the background run are written to the event log and not rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			// The cast picks up the queued instance passed as state, not this one, so the run uses
			// the inputs that executeSubmit set on it.
			try
			{
				((creaxmlfactura)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Reads the invoice cursor as a For First loop: only the first matching row is processed,
		/// and the break at its end leaves the loop. The order of the writes follows the XML
		/// writer. Every Comprobante attribute, including SubTotal and Total, must be written
		/// before the first child element. That is why the tax totals and the subtotal are computed
		/// before Emisor is started. Each read loop in this class runs while getStatus is not 101,
		/// and advances with readNext.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P005P2 */
			pr_default.execute(0, new Object[] {AV8CveFteMT, AV25FacturasId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the buffer cells filled by getResults into the row fields. Several fields
				// are copied twice; the second copy reads the same cell, so the values do not
				// change.
				A2ClienteId = P005P2_A2ClienteId[0];
				A63DatosFuenteId = P005P2_A63DatosFuenteId[0];
				n63DatosFuenteId = P005P2_n63DatosFuenteId[0];
				A93FacturasId = P005P2_A93FacturasId[0];
				A1CveFteMT = P005P2_A1CveFteMT[0];
				A120FacturasFechaImpresion = P005P2_A120FacturasFechaImpresion[0];
				A121FacturasFechaHoraImpresion = P005P2_A121FacturasFechaHoraImpresion[0];
				A469FacturaReferenciaPago = P005P2_A469FacturaReferenciaPago[0];
				n469FacturaReferenciaPago = P005P2_n469FacturaReferenciaPago[0];
				A528FacturasCondicionesPago = P005P2_A528FacturasCondicionesPago[0];
				n528FacturasCondicionesPago = P005P2_n528FacturasCondicionesPago[0];
				A236FacturasTipoComprobante = P005P2_A236FacturasTipoComprobante[0];
				n236FacturasTipoComprobante = P005P2_n236FacturasTipoComprobante[0];
				A463FacturasMetodoPago = P005P2_A463FacturasMetodoPago[0];
				n463FacturasMetodoPago = P005P2_n463FacturasMetodoPago[0];
				A74DatosFuenteCodigoPostal = P005P2_A74DatosFuenteCodigoPostal[0];
				A68DatosFuenteRFC = P005P2_A68DatosFuenteRFC[0];
				A306DatosFuenteRegimenFiscal = P005P2_A306DatosFuenteRegimenFiscal[0];
				n306DatosFuenteRegimenFiscal = P005P2_n306DatosFuenteRegimenFiscal[0];
				A7ClienteRFC = P005P2_A7ClienteRFC[0];
				A522FacturasNombreRFCGenerico = P005P2_A522FacturasNombreRFCGenerico[0];
				n522FacturasNombreRFCGenerico = P005P2_n522FacturasNombreRFCGenerico[0];
				A464FacturasUsoCFDI = P005P2_A464FacturasUsoCFDI[0];
				n464FacturasUsoCFDI = P005P2_n464FacturasUsoCFDI[0];
				A6ClienteRazonSocial = P005P2_A6ClienteRazonSocial[0];
				A17ClienteTipoPersona = P005P2_A17ClienteTipoPersona[0];
				A5ClienteApellidoMaterno = P005P2_A5ClienteApellidoMaterno[0];
				A4ClienteApellidoPaterno = P005P2_A4ClienteApellidoPaterno[0];
				A3ClienteNombre = P005P2_A3ClienteNombre[0];
				A67DatosFuenteRazonSocial = P005P2_A67DatosFuenteRazonSocial[0];
				A79DatosFuenteTipoPersona = P005P2_A79DatosFuenteTipoPersona[0];
				A66DatosFuenteApellidoMaterno = P005P2_A66DatosFuenteApellidoMaterno[0];
				A65DatosFuenteApellidoPaterno = P005P2_A65DatosFuenteApellidoPaterno[0];
				A64DatosFuenteNombre = P005P2_A64DatosFuenteNombre[0];
				A96SerieFolioId = P005P2_A96SerieFolioId[0];
				A95SerieId = P005P2_A95SerieId[0];
				A7ClienteRFC = P005P2_A7ClienteRFC[0];
				A6ClienteRazonSocial = P005P2_A6ClienteRazonSocial[0];
				A17ClienteTipoPersona = P005P2_A17ClienteTipoPersona[0];
				A5ClienteApellidoMaterno = P005P2_A5ClienteApellidoMaterno[0];
				A4ClienteApellidoPaterno = P005P2_A4ClienteApellidoPaterno[0];
				A3ClienteNombre = P005P2_A3ClienteNombre[0];
				A74DatosFuenteCodigoPostal = P005P2_A74DatosFuenteCodigoPostal[0];
				A68DatosFuenteRFC = P005P2_A68DatosFuenteRFC[0];
				A306DatosFuenteRegimenFiscal = P005P2_A306DatosFuenteRegimenFiscal[0];
				n306DatosFuenteRegimenFiscal = P005P2_n306DatosFuenteRegimenFiscal[0];
				A67DatosFuenteRazonSocial = P005P2_A67DatosFuenteRazonSocial[0];
				A79DatosFuenteTipoPersona = P005P2_A79DatosFuenteTipoPersona[0];
				A66DatosFuenteApellidoMaterno = P005P2_A66DatosFuenteApellidoMaterno[0];
				A65DatosFuenteApellidoPaterno = P005P2_A65DatosFuenteApellidoPaterno[0];
				A64DatosFuenteNombre = P005P2_A64DatosFuenteNombre[0];
				// Builds the series-folio key from the trimmed series followed by the folio,
				// formatted with Str(..., 10, 0) and trimmed. Example: series "A" with folio 123
				// gives "A123". The key later becomes the file name.
				A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
				// Builds the client's display name from the person type. "F" joins first name,
				// paternal and maternal surnames with single spaces, "M" uses the trimmed company
				// name, and any other value leaves the name empty. Example: parts "N", "P" and "M"
				// give "N P M". A blank middle part still keeps both spaces, giving "N  M".
				if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
				{
					A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
				}
				else
				{
					if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
					{
						A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
					}
					else
					{
						A23ClienteNombreCompleto = "";
					}
				}
				// Builds the issuer's display name with the same F/M rule, using the DatosFuente
				// name, surname and company columns.
				if ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "F") == 0 )
				{
					A87DatosFuenteNombreCompleto = StringUtil.Trim( A64DatosFuenteNombre) + " " + StringUtil.Trim( A65DatosFuenteApellidoPaterno) + " " + StringUtil.Trim( A66DatosFuenteApellidoMaterno);
				}
				else
				{
					if ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "M") == 0 )
					{
						A87DatosFuenteNombreCompleto = StringUtil.Trim( A67DatosFuenteRazonSocial);
					}
					else
					{
						A87DatosFuenteNombreCompleto = "";
					}
				}
				AV39SerieFolioFactura = A114SerieFolioFactura;
				// Names the output file after the series-folio key, under the relative
				// certificados_llaves/XMLCFDI folder. For key "A123" the file is A123.xml in that
				// folder. This path is the value the entry points return.
				AV38NombreArchivo = "./certificados_llaves/XMLCFDI/" + StringUtil.Trim( AV39SerieFolioFactura) + ".xml";
				// Opens the file before any write. The XML declaration goes out as raw text.
				// Comprobante opens in the cfdi namespace and stays open until the last
				// WriteEndElement at the end of executePrivate.
				AV40Xml.Open(AV38NombreArchivo);
				AV40Xml.WriteRawText("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
				AV40Xml.WriteNSStartElement("Comprobante", "cfdi", "http://www.sat.gob.mx/cfd/3");
				// Adds the donat namespace declaration and the longer schema location only when
				// Donatarias is exactly "S", matching the complement written after the loop. Any
				// other value, including empty, gets only the cfdi schema pair.
				if ( StringUtil.StrCmp(AV55Donatarias, "S") == 0 )
				{
					AV40Xml.WriteAttribute("xmlns:donat", "http://www.sat.gob.mx/donat");
				}
				AV40Xml.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				if ( StringUtil.StrCmp(AV55Donatarias, "S") == 0 )
				{
					AV40Xml.WriteAttribute("xsi:schemaLocation", "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd http://www.sat.gob.mx/donat http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd");
				}
				else
				{
					AV40Xml.WriteAttribute("xsi:schemaLocation", "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd");
				}
				// Builds the Fecha attribute by hand: the year as Str writes it, month and day
				// padded to two digits, a "T", then the stored time text, trimmed. Month 3 becomes
				// "03" and day 12 stays "12". The date part alone is kept in AV56FechaDonatarias
				// for the complement's fechaAutorizacion.
				AV13Ejercicio = (short)(DateTimeUtil.Year( A120FacturasFechaImpresion));
				AV14Mes = (short)(DateTimeUtil.Month( A120FacturasFechaImpresion));
				AV15Dia = (short)(DateTimeUtil.Day( A120FacturasFechaImpresion));
				AV17Hora = A121FacturasFechaHoraImpresion;
				if ( AV14Mes < 10 )
				{
					AV18StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0));
				}
				else
				{
					AV18StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0));
				}
				if ( AV15Dia < 10 )
				{
					AV19StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0));
				}
				else
				{
					AV19StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0));
				}
				AV16FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV18StringMes) + "-" + StringUtil.Trim( AV19StringDia) + "T" + StringUtil.Trim( AV17Hora);
				AV56FechaDonatarias = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV18StringMes) + "-" + StringUtil.Trim( AV19StringDia);
				AV40Xml.WriteAttribute("Version", "3.3");
				AV40Xml.WriteAttribute("Serie", StringUtil.Trim( A95SerieId));
				AV40Xml.WriteAttribute("Folio", StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
				AV40Xml.WriteAttribute("Fecha", StringUtil.Trim( AV16FechaHora));
				// Writes FormaPago from FacturaReferenciaPago, which is read with length 2. It is
				// written on every run, unlike CondicionesDePago and Descuento, which are skipped
				// when blank or zero.
				AV40Xml.WriteAttribute("FormaPago", StringUtil.Trim( A469FacturaReferenciaPago));
				// Zeroes both tax totals before S12302, which zeroes them again and then
				// accumulates them. They must be known at this point because Total, which depends
				// on them, is a Comprobante attribute and has to be written before any child
				// element.
				AV24TotalImpuestoTrasladado = 0;
				AV23TotalImpuestoRetenido = 0;
				/* Execute user subroutine: S12302 */
				S12302 ();
				// Checks returnInSub after each subroutine call. When it is set, the open cursor
				// is closed and cleanup runs before the early return.
				if (returnInSub) 
				{
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				// Sums the subtotal and the discounts over every detail line through cursor 1,
				// before the Conceptos loop. SubTotal, Descuento and Total are Comprobante
				// attributes, so they cannot wait until the Concepto lines are written.
				AV20Subtotal = 0;
				AV21Descuentos = 0;
				AV22Total = 0;
				/* Using cursor P005P3 */
				pr_default.execute(1, new Object[] {A1CveFteMT, A93FacturasId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A97FacturaDetalleBienServicioPrecio = P005P3_A97FacturaDetalleBienServicioPrecio[0];
					A98FacturaDetalleCantidad = P005P3_A98FacturaDetalleCantidad[0];
					A99FacturaDetalleDescuentoBienServicio = P005P3_A99FacturaDetalleDescuentoBienServicio[0];
					A94FacturaDetalleId = P005P3_A94FacturaDetalleId[0];
					// Adds each line's quantity × price, rounded to two places, using the same
					// rounding as the Concepto Importe, so SubTotal matches the sum of the written
					// Importe values. Discounts are added without rounding. Example: 3 × 1.111 =
					// 3.333 adds 3.33.
					AV20Subtotal = (decimal)(AV20Subtotal+NumberUtil.Round( A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio, 2));
					AV21Descuentos = (decimal)(AV21Descuentos+A99FacturaDetalleDescuentoBienServicio);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Computes Total as subtotal − discounts + transferred − retained. Example:
				// subtotal 100.00, discount 10.00, transferred 14.40 and retained 0 give 104.40.
				AV22Total = (decimal)(AV20Subtotal-AV21Descuentos+AV24TotalImpuestoTrasladado-AV23TotalImpuestoRetenido);
				AV57FacturasCondicionesPago = A528FacturasCondicionesPago;
				// Writes CondicionesDePago only when the conditions text is not empty after RTrim.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV57FacturasCondicionesPago)) )
				{
					AV40Xml.WriteAttribute("CondicionesDePago", StringUtil.Trim( AV57FacturasCondicionesPago));
				}
				// Formats amounts with Str(value, 14, 2) and trims them, so they always carry two
				// decimals, e.g. 104.4 becomes "104.40". Descuento appears only when the summed
				// discount is positive, and Moneda is fixed to "MXN".
				AV40Xml.WriteAttribute("SubTotal", StringUtil.Trim( StringUtil.Str( AV20Subtotal, 14, 2)));
				if ( AV21Descuentos > Convert.ToDecimal( 0 ) )
				{
					AV40Xml.WriteAttribute("Descuento", StringUtil.Trim( StringUtil.Str( AV21Descuentos, 14, 2)));
				}
				AV40Xml.WriteAttribute("Moneda", "MXN");
				AV40Xml.WriteAttribute("Total", StringUtil.Trim( StringUtil.Str( AV22Total, 14, 2)));
				// Writes TipoDeComprobante only for the five codes E, I, T, N and P. Any other
				// stored value leaves the attribute out.
				if ( StringUtil.StrCmp(A236FacturasTipoComprobante, "E") == 0 )
				{
					AV40Xml.WriteAttribute("TipoDeComprobante", "E");
				}
				else
				{
					if ( StringUtil.StrCmp(A236FacturasTipoComprobante, "I") == 0 )
					{
						AV40Xml.WriteAttribute("TipoDeComprobante", "I");
					}
					else
					{
						if ( StringUtil.StrCmp(A236FacturasTipoComprobante, "T") == 0 )
						{
							AV40Xml.WriteAttribute("TipoDeComprobante", "T");
						}
						else
						{
							if ( StringUtil.StrCmp(A236FacturasTipoComprobante, "N") == 0 )
							{
								AV40Xml.WriteAttribute("TipoDeComprobante", "N");
							}
							else
							{
								if ( StringUtil.StrCmp(A236FacturasTipoComprobante, "P") == 0 )
								{
									AV40Xml.WriteAttribute("TipoDeComprobante", "P");
								}
							}
						}
					}
				}
				// Writes MetodoPago and LugarExpedicion, the issuer's postal code, as the last
				// Comprobante attributes. From here on only child elements are written.
				AV40Xml.WriteAttribute("MetodoPago", StringUtil.Trim( A463FacturasMetodoPago));
				AV40Xml.WriteAttribute("LugarExpedicion", StringUtil.Trim( A74DatosFuenteCodigoPostal));
				// Writes Emisor with the issuer RFC as stored. The name and the tax regime pass
				// through ppasautf8 first. AV33UTF8 is reset to empty before each call and read
				// right after, so no value carries over between fields.
				AV40Xml.WriteNSStartElement("Emisor", "cfdi", "http://www.sat.gob.mx/cfd/3");
				AV40Xml.WriteAttribute("Rfc", StringUtil.Trim( A68DatosFuenteRFC));
				AV33UTF8 = "";
				new ppasautf8(context ).execute(  A87DatosFuenteNombreCompleto, out  AV33UTF8) ;
				AV40Xml.WriteAttribute("Nombre", StringUtil.Trim( AV33UTF8));
				AV33UTF8 = "";
				new ppasautf8(context ).execute(  A306DatosFuenteRegimenFiscal, out  AV33UTF8) ;
				AV40Xml.WriteAttribute("RegimenFiscal", StringUtil.Trim( AV33UTF8));
				AV40Xml.WriteEndElement();
				// Starts Receptor. S11295 must run first, because the choice of name below depends
				// on AV37RFCGenerico.
				AV40Xml.WriteNSStartElement("Receptor", "cfdi", "http://www.sat.gob.mx/cfd/3");
				AV36RFCReceptor = A7ClienteRFC;
				/* Execute user subroutine: S11295 */
				S11295 ();
				if (returnInSub) 
				{
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				AV40Xml.WriteAttribute("Rfc", StringUtil.Trim( A7ClienteRFC));
				// Uses the invoice's stored generic-RFC name only when the client RFC equals
				// AV37RFCGenerico (both trimmed) and that stored name is not blank. Otherwise the
				// client display name built above is used. Both paths go through ppasautf8.
				if ( ( StringUtil.StrCmp(StringUtil.Trim( AV37RFCGenerico), StringUtil.Trim( AV36RFCReceptor)) == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A522FacturasNombreRFCGenerico)) )
				{
					AV33UTF8 = "";
					new ppasautf8(context ).execute(  A522FacturasNombreRFCGenerico, out  AV33UTF8) ;
				}
				else
				{
					AV33UTF8 = "";
					new ppasautf8(context ).execute(  A23ClienteNombreCompleto, out  AV33UTF8) ;
				}
				AV40Xml.WriteAttribute("Nombre", StringUtil.Trim( AV33UTF8));
				AV40Xml.WriteAttribute("UsoCFDI", StringUtil.Trim( A464FacturasUsoCFDI));
				AV40Xml.WriteEndElement();
				// Opens Conceptos. Cursor 2 walks the invoice's detail lines in FacturaDetalleId
				// order and writes one Concepto for each.
				AV40Xml.WriteNSStartElement("Conceptos", "cfdi", "http://www.sat.gob.mx/cfd/3");
				/* Using cursor P005P4 */
				pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A462FacturaDetalleFteIngreso = P005P4_A462FacturaDetalleFteIngreso[0];
					n462FacturaDetalleFteIngreso = P005P4_n462FacturaDetalleFteIngreso[0];
					A30BienesServiciosId = P005P4_A30BienesServiciosId[0];
					A98FacturaDetalleCantidad = P005P4_A98FacturaDetalleCantidad[0];
					A418FacturaDetalleUnidadMedida = P005P4_A418FacturaDetalleUnidadMedida[0];
					n418FacturaDetalleUnidadMedida = P005P4_n418FacturaDetalleUnidadMedida[0];
					A110FacturaDetalleDescripcionExt = P005P4_A110FacturaDetalleDescripcionExt[0];
					A97FacturaDetalleBienServicioPrecio = P005P4_A97FacturaDetalleBienServicioPrecio[0];
					A99FacturaDetalleDescuentoBienServicio = P005P4_A99FacturaDetalleDescuentoBienServicio[0];
					A94FacturaDetalleId = P005P4_A94FacturaDetalleId[0];
					// Copies the line's income source into AV58FacturaDetalleFteIngreso, the input
					// to S14335. S14335 then sets AV59FteIngresosObjetoIVA, which decides below
					// whether the line gets an exempt Traslado.
					AV58FacturaDetalleFteIngreso = A462FacturaDetalleFteIngreso;
					AV30ImporteConcepto = 0;
					/* Execute user subroutine: S14335 */
					S14335 ();
					if (returnInSub) 
					{
						pr_default.close(2);
						cleanup();
						if (true) return;
					}
					AV40Xml.WriteNSStartElement("Concepto", "cfdi", "http://www.sat.gob.mx/cfd/3");
					AV40Xml.WriteAttribute("ClaveProdServ", StringUtil.Trim( A30BienesServiciosId));
					// Leaves NoIdentificacion, the income source number, out of donation invoices.
					if ( StringUtil.StrCmp(AV55Donatarias, "S") != 0 )
					{
						AV40Xml.WriteAttribute("NoIdentificacion", StringUtil.Trim( StringUtil.Str( (decimal)(A462FacturaDetalleFteIngreso), 10, 0)));
					}
					AV29CantidadFactura = A98FacturaDetalleCantidad;
					AV40Xml.WriteAttribute("Cantidad", StringUtil.Trim( StringUtil.Str( AV29CantidadFactura, 14, 2)));
					AV40Xml.WriteAttribute("ClaveUnidad", StringUtil.Trim( A418FacturaDetalleUnidadMedida));
					// Uses the fixed unit name "Donativo" for donation invoices. Otherwise
					// recuperadescripcionunidadcfdi looks the name up from the CveFteMT and the
					// unit key.
					if ( StringUtil.StrCmp(AV55Donatarias, "S") == 0 )
					{
						AV35CFDIClaveUnidadNombre = "Donativo";
					}
					else
					{
						AV35CFDIClaveUnidadNombre = "";
						new recuperadescripcionunidadcfdi(context ).execute(  A1CveFteMT,  A418FacturaDetalleUnidadMedida, out  AV35CFDIClaveUnidadNombre) ;
					}
					AV33UTF8 = "";
					new ppasautf8(context ).execute(  AV35CFDIClaveUnidadNombre, out  AV33UTF8) ;
					// Keeps only the first 20 characters of the converted unit name (Substring is
					// 1-based), and below the first 1000 of the description. These cuts are
					// applied after ppasautf8, so they count the converted text.
					AV40Xml.WriteAttribute("Unidad", StringUtil.Trim( StringUtil.Substring( AV33UTF8, 1, 20)));
					AV33UTF8 = "";
					new ppasautf8(context ).execute(  A110FacturaDetalleDescripcionExt, out  AV33UTF8) ;
					AV40Xml.WriteAttribute("Descripcion", StringUtil.Trim( StringUtil.Substring( AV33UTF8, 1, 1000)));
					AV40Xml.WriteAttribute("ValorUnitario", StringUtil.Trim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
					// Computes Importe as quantity × unit price, rounded to two places as in the
					// subtotal loop. Example: 2 × 45.00 gives "90.00". The line discount is
					// written only when it is positive.
					AV30ImporteConcepto = NumberUtil.Round( A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio, 2);
					AV40Xml.WriteAttribute("Importe", StringUtil.Trim( StringUtil.Str( AV30ImporteConcepto, 14, 2)));
					if ( A99FacturaDetalleDescuentoBienServicio > Convert.ToDecimal( 0 ) )
					{
						AV40Xml.WriteAttribute("Descuento", StringUtil.Trim( StringUtil.Str( A99FacturaDetalleDescuentoBienServicio, 14, 2)));
					}
					// Gives an exempt line ("E") its own Impuestos/Traslados block holding one
					// Traslado with TipoFactor Exento, tax code "002" and the line Importe as
					// Base. Traslado is written with WriteNSElement. The two WriteEndElement calls
					// after its attributes pair with the Traslados and Impuestos starts, and the
					// one after this if closes Concepto.
					if ( StringUtil.StrCmp(AV59FteIngresosObjetoIVA, "E") == 0 )
					{
						AV40Xml.WriteNSStartElement("Impuestos", "cfdi", "http://www.sat.gob.mx/cfd/3");
						AV40Xml.WriteNSStartElement("Traslados", "cfdi", "http://www.sat.gob.mx/cfd/3");
						AV40Xml.WriteNSElement("Traslado", "http://www.sat.gob.mx/cfd/3", "");
						AV40Xml.WriteAttribute("TipoFactor", "Exento");
						AV40Xml.WriteAttribute("Impuesto", "002");
						AV40Xml.WriteAttribute("Base", StringUtil.Trim( StringUtil.Str( AV30ImporteConcepto, 14, 2)));
						AV40Xml.WriteEndElement();
						AV40Xml.WriteEndElement();
					}
					AV40Xml.WriteEndElement();
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// Closes Conceptos after cursor 2 is closed; the invoice-level Impuestos element
				// that follows is a sibling of Conceptos.
				AV40Xml.WriteEndElement();
				// AV54ImpuestoImpreso records whether the invoice-level Impuestos element has been
				// opened. Its totals are attributes, so both are written before the Retenciones or
				// Traslados children start. When only transferred taxes exist, the element is
				// opened in the transferred branch instead.
				AV54ImpuestoImpreso = "N";
				if ( AV23TotalImpuestoRetenido > Convert.ToDecimal( 0 ) )
				{
					AV40Xml.WriteNSStartElement("Impuestos", "cfdi", "http://www.sat.gob.mx/cfd/3");
					AV40Xml.WriteAttribute("TotalImpuestosRetenidos", StringUtil.Trim( StringUtil.Str( AV23TotalImpuestoRetenido, 14, 2)));
					AV54ImpuestoImpreso = "S";
				}
				if ( AV24TotalImpuestoTrasladado > Convert.ToDecimal( 0 ) )
				{
					if ( StringUtil.StrCmp(AV54ImpuestoImpreso, "N") == 0 )
					{
						AV40Xml.WriteNSStartElement("Impuestos", "cfdi", "http://www.sat.gob.mx/cfd/3");
						AV40Xml.WriteAttribute("TotalImpuestosTrasladados", StringUtil.Trim( StringUtil.Str( AV24TotalImpuestoTrasladado, 14, 2)));
						AV54ImpuestoImpreso = "S";
					}
					else
					{
						AV40Xml.WriteAttribute("TotalImpuestosTrasladados", StringUtil.Trim( StringUtil.Str( AV24TotalImpuestoTrasladado, 14, 2)));
					}
				}
				// Lists each retained tax once in Retenciones. Cursor 3 returns one row per
				// detail-tax entry of type "R". For each row, S138 recomputes AV28TotalImpuesto
				// and AV27TASA for that tax id across the whole invoice. The prefix picks the
				// code: IVA gives "002" and ISR gives "001".
				if ( AV23TotalImpuestoRetenido > Convert.ToDecimal( 0 ) )
				{
					AV40Xml.WriteNSStartElement("Retenciones", "cfdi", "http://www.sat.gob.mx/cfd/3");
					AV60ImpuestosEscritos = "";
					/* Using cursor P005P5 */
					pr_default.execute(3, new Object[] {A93FacturasId, AV8CveFteMT});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1CveFteMT = P005P5_A1CveFteMT[0];
						A112ImpuestosTipo = P005P5_A112ImpuestosTipo[0];
						A28ImpuestosPefijos = P005P5_A28ImpuestosPefijos[0];
						A26ImpuestosId = P005P5_A26ImpuestosId[0];
						A94FacturaDetalleId = P005P5_A94FacturaDetalleId[0];
						A111FacturaDetalleImpuestoId = P005P5_A111FacturaDetalleImpuestoId[0];
						A112ImpuestosTipo = P005P5_A112ImpuestosTipo[0];
						A28ImpuestosPefijos = P005P5_A28ImpuestosPefijos[0];
						AV26ImpuestosId = A26ImpuestosId;
						/* Execute user subroutine: S138 */
						S138 ();
						if (returnInSub) 
						{
							pr_default.close(3);
							cleanup();
							if (true) return;
						}
						if ( StringUtil.StrCmp(A28ImpuestosPefijos, "IVA") == 0 )
						{
							AV31Impuestos = "002";
						}
						if ( StringUtil.StrCmp(A28ImpuestosPefijos, "ISR") == 0 )
						{
							AV31Impuestos = "001";
						}
						// A Retencion element is written only when the amount recomputed for this
						// row's tax id is positive, and once per tax id: the cursor gives a row per
						// detail line, and the amount is already the whole invoice's.
						if ( ( AV28TotalImpuesto > Convert.ToDecimal( 0 ) ) && ( StringUtil.StringSearch( AV60ImpuestosEscritos, "|"+StringUtil.Trim( StringUtil.Str( (decimal)(AV26ImpuestosId), 10, 0))+"|", 1) == 0 ) )
						{
							// Wraps the id in bars before both the search and the append, so one
							// id cannot match inside another. After id 5 the list is "|5|":
							// searching it for "|15|" finds nothing, while a second row for id 5
							// is found and skipped.
							AV60ImpuestosEscritos = AV60ImpuestosEscritos+"|"+StringUtil.Trim( StringUtil.Str( (decimal)(AV26ImpuestosId), 10, 0))+"|";
							AV40Xml.WriteNSElement("Retencion", "http://www.sat.gob.mx/cfd/3", "");
							AV40Xml.WriteAttribute("Impuesto", StringUtil.Trim( AV31Impuestos));
							AV40Xml.WriteAttribute("TipoFactor", "Tasa");
							// Writes as TasaOCuota the rate of the last row S138 read for this tax
							// id, formatted with Str(rate, 8, 2), so a stored 16 is written as
							// "16.00". Importe is the recomputed invoice-wide amount for that id.
							AV40Xml.WriteAttribute("TasaOCuota", StringUtil.Trim( StringUtil.Str( AV27TASA, 8, 2)));
							AV40Xml.WriteAttribute("Importe", StringUtil.Trim( StringUtil.Str( AV28TotalImpuesto, 14, 2)));
						}
						pr_default.readNext(3);
					}
					pr_default.close(3);
					AV40Xml.WriteEndElement();
				}
				// Builds Traslados the same way with cursor 4, which is limited to type "T". IVA
				// maps to "002" and IEPS to "003", and a fresh AV60ImpuestosEscritos list starts
				// empty here.
				if ( AV24TotalImpuestoTrasladado > Convert.ToDecimal( 0 ) )
				{
					AV40Xml.WriteNSStartElement("Traslados", "cfdi", "http://www.sat.gob.mx/cfd/3");
					AV60ImpuestosEscritos = "";
					/* Using cursor P005P6 */
					pr_default.execute(4, new Object[] {A93FacturasId, AV8CveFteMT});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A1CveFteMT = P005P6_A1CveFteMT[0];
						A112ImpuestosTipo = P005P6_A112ImpuestosTipo[0];
						A28ImpuestosPefijos = P005P6_A28ImpuestosPefijos[0];
						A26ImpuestosId = P005P6_A26ImpuestosId[0];
						A94FacturaDetalleId = P005P6_A94FacturaDetalleId[0];
						A111FacturaDetalleImpuestoId = P005P6_A111FacturaDetalleImpuestoId[0];
						A112ImpuestosTipo = P005P6_A112ImpuestosTipo[0];
						A28ImpuestosPefijos = P005P6_A28ImpuestosPefijos[0];
						AV26ImpuestosId = A26ImpuestosId;
						/* Execute user subroutine: S138 */
						S138 ();
						if (returnInSub) 
						{
							pr_default.close(4);
							cleanup();
							if (true) return;
						}
						if ( StringUtil.StrCmp(A28ImpuestosPefijos, "IVA") == 0 )
						{
							AV31Impuestos = "002";
						}
						if ( StringUtil.StrCmp(A28ImpuestosPefijos, "IEPS") == 0 )
						{
							AV31Impuestos = "003";
						}
						// Once per tax id, as Retencion above.
						if ( ( AV28TotalImpuesto > Convert.ToDecimal( 0 ) ) && ( StringUtil.StringSearch( AV60ImpuestosEscritos, "|"+StringUtil.Trim( StringUtil.Str( (decimal)(AV26ImpuestosId), 10, 0))+"|", 1) == 0 ) )
						{
							AV60ImpuestosEscritos = AV60ImpuestosEscritos+"|"+StringUtil.Trim( StringUtil.Str( (decimal)(AV26ImpuestosId), 10, 0))+"|";
							AV40Xml.WriteNSElement("Traslado", "http://www.sat.gob.mx/cfd/3", "");
							AV40Xml.WriteAttribute("Impuesto", StringUtil.Trim( AV31Impuestos));
							AV40Xml.WriteAttribute("TipoFactor", "Tasa");
							AV40Xml.WriteAttribute("TasaOCuota", StringUtil.Trim( StringUtil.Str( AV27TASA, 8, 2)));
							AV40Xml.WriteAttribute("Importe", StringUtil.Trim( StringUtil.Str( AV28TotalImpuesto, 14, 2)));
						}
						pr_default.readNext(4);
					}
					pr_default.close(4);
					AV40Xml.WriteEndElement();
				}
				// Closes the invoice-level Impuestos element only when one of the two branches
				// above opened it.
				if ( StringUtil.StrCmp(AV54ImpuestoImpreso, "S") == 0 )
				{
					AV40Xml.WriteEndElement();
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closes cursor 0 after the single invoice row. The complement and the closing of
			// Comprobante are written outside the loop.
			pr_default.close(0);
			// Writes the Donatarias complement only when Donatarias is "S", matching the namespace
			// added at the start. It carries a fixed version, authorization text and legend.
			// fechaAutorizacion is the invoice date without the time, taken from
			// AV56FechaDonatarias, which was set inside the loop.
			if ( StringUtil.StrCmp(AV55Donatarias, "S") == 0 )
			{
				AV40Xml.WriteNSStartElement("Complemento", "cfdi", "http://www.sat.gob.mx/cfd/3");
				AV40Xml.WriteNSStartElement("Donatarias", "donat", "http://www.sat.gob.mx/donat");
				AV40Xml.WriteAttribute("version", "1.1");
				AV40Xml.WriteAttribute("noAutorizacion", "Gobierno");
				AV40Xml.WriteAttribute("fechaAutorizacion", StringUtil.Trim( AV56FechaDonatarias));
				AV40Xml.WriteAttribute("leyenda", "Este comprobante ampara un donativo, el cual será destinado por la donataria a los fines propios de su objeto social. En el caso de que los bienes donados hayan sido deducidos previamente para los efectos del impuesto sobre la renta, este donativo no es deducible. La reproducción no autorizada de este comprobante constituye un delito en los términos de las disposiciones fiscales.");
				AV40Xml.WriteEndElement();
				AV40Xml.WriteEndElement();
			}
			// Closes Comprobante. Close then finishes the file, and cleanup releases cursors and
			// connections.
			AV40Xml.WriteEndElement();
			AV40Xml.Close();
			cleanup();
		}

		/// <summary>
		/// Reads the first RFCReceptorMasivo row, ordered by CveFteMT and with no filter, through
		/// cursor 5 and keeps its RFC in AV37RFCGenerico. Every row read overwrites the field. When
		/// the table has no rows, the field keeps its earlier value.
		/// </summary>
		protected void S11295( )
		{
			/* Using cursor P005P7 */
			pr_default.execute(5);
			while ( (pr_default.getStatus(5) != 101) )
			{
				A523RFCReceptorMasivoId = P005P7_A523RFCReceptorMasivoId[0];
				A525RFCReceptorMasivoRFC = P005P7_A525RFCReceptorMasivoRFC[0];
				A1CveFteMT = P005P7_A1CveFteMT[0];
				AV37RFCGenerico = A525RFCReceptorMasivoRFC;
				pr_default.readNext(5);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// This fills the invoice-level retained and transferred totals by running S138 once per
		/// tax id of type 'R' and once per tax id of type 'T' for this CveFteMT. Each pass adds
		/// AV28TotalImpuesto to the matching total.
		/// </summary>
		protected void S12302( )
		{
			/* Using cursor P005P8 */
			AV23TotalImpuestoRetenido = 0;
			AV24TotalImpuestoTrasladado = 0;
			// Lists through cursor 6 every tax id of type "R" for this CveFteMT, not only those
			// used on the invoice. Ids absent from the invoice add zero, because S138 finds no
			// detail-tax rows for them.
			pr_default.execute(6, new Object[] {AV8CveFteMT});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A112ImpuestosTipo = P005P8_A112ImpuestosTipo[0];
				A1CveFteMT = P005P8_A1CveFteMT[0];
				A26ImpuestosId = P005P8_A26ImpuestosId[0];
				AV26ImpuestosId = A26ImpuestosId;
				/* Execute user subroutine: S138 */
				S138 ();
				if (returnInSub) 
				{
					pr_default.close(6);
					// Closes the cursor on an early exit and leaves returnInSub set, so the
					// caller's own check after S12302 also returns.
					returnInSub = true;
					if (true) return;
				}
				AV23TotalImpuestoRetenido = (decimal)(AV23TotalImpuestoRetenido+AV28TotalImpuesto);
				pr_default.readNext(6);
			}
			pr_default.close(6);
			/* Using cursor P005P9 */
			pr_default.execute(7, new Object[] {AV8CveFteMT});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A112ImpuestosTipo = P005P9_A112ImpuestosTipo[0];
				A1CveFteMT = P005P9_A1CveFteMT[0];
				A26ImpuestosId = P005P9_A26ImpuestosId[0];
				AV26ImpuestosId = A26ImpuestosId;
				/* Execute user subroutine: S138 */
				S138 ();
				if (returnInSub) 
				{
					pr_default.close(7);
					returnInSub = true;
					if (true) return;
				}
				AV24TotalImpuestoTrasladado = (decimal)(AV24TotalImpuestoTrasladado+AV28TotalImpuesto);
				pr_default.readNext(7);
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Sums rate × (quantity × price) / 100 over the invoice's detail-tax rows for
		/// AV26ImpuestosId, using the AV8CveFteMT and AV25FacturasId inputs. Example: rate 16,
		/// quantity 2 and price 45 give 16 × 90 / 100 = 14.40. No rounding happens here; amounts
		/// are rounded only when Str formats them. Callers must set AV26ImpuestosId before each
		/// call.
		/// </summary>
		protected void S138( )
		{
			/* Using cursor P005P10 */
			AV28TotalImpuesto = 0;
			pr_default.execute(8, new Object[] {AV8CveFteMT, AV25FacturasId, AV26ImpuestosId});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A26ImpuestosId = P005P10_A26ImpuestosId[0];
				A93FacturasId = P005P10_A93FacturasId[0];
				A1CveFteMT = P005P10_A1CveFteMT[0];
				A107FacturaDetalleImpuestoPrecioBien = P005P10_A107FacturaDetalleImpuestoPrecioBien[0];
				A106FacturaDetalleImpuestoCantidad = P005P10_A106FacturaDetalleImpuestoCantidad[0];
				A104FacturaDetalleImpuestoTasa = P005P10_A104FacturaDetalleImpuestoTasa[0];
				A111FacturaDetalleImpuestoId = P005P10_A111FacturaDetalleImpuestoId[0];
				A94FacturaDetalleId = P005P10_A94FacturaDetalleId[0];
				AV28TotalImpuesto = (decimal)(AV28TotalImpuesto+A104FacturaDetalleImpuestoTasa*(A106FacturaDetalleImpuestoCantidad*A107FacturaDetalleImpuestoPrecioBien)/ (decimal)(100));
				// Overwrites AV27TASA on every row, so the last row read wins when rows for one id
				// carry different rates. With no rows, it keeps the previous id's rate while the
				// total stays zero.
				AV27TASA = A104FacturaDetalleImpuestoTasa;
				pr_default.readNext(8);
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Looks up the current line's income source in FteIngresosSAT through cursor 9 and copies
		/// its ObjetoIVA flag into AV59FteIngresosObjetoIVA. The flag is reset to "N" first, so a
		/// line whose source is not found gets no exempt Traslado. Only the first row is used.
		/// </summary>
		protected void S14335( )
		{
			/* Using cursor P005P11 */
			AV59FteIngresosObjetoIVA = "N";
			pr_default.execute(9, new Object[] {AV8CveFteMT, AV58FacturaDetalleFteIngreso});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A419CveFteIng = P005P11_A419CveFteIng[0];
				A1CveFteMT = P005P11_A1CveFteMT[0];
				A542FteIngresosObjetoIVA = P005P11_A542FteIngresosObjetoIVA[0];
				n542FteIngresosObjetoIVA = P005P11_n542FteIngresosObjetoIVA[0];
				AV59FteIngresosObjetoIVA = A542FteIngresosObjetoIVA;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Runs on the normal end and on every early return. The CloseOpenCursors call has an empty
		/// body here. Connections are closed only for an instance built with the standalone
		/// constructor, then exitApplication is called.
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
		/// Creates every row buffer as a one-element array and hands them to the DataStoreProvider
		/// grouped by cursor. The group order must match the cursor indexes passed to execute, and
		/// the order inside each group must match the buf indexes in getResults; otherwise values
		/// land in the wrong fields. The XML writer is built here with the context's physical path.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P005P2_A2ClienteId = new long[1] ;
			P005P2_A63DatosFuenteId = new int[1] ;
			P005P2_n63DatosFuenteId = new bool[] {false} ;
			P005P2_A93FacturasId = new int[1] ;
			P005P2_A1CveFteMT = new string[] {""} ;
			P005P2_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
			P005P2_A121FacturasFechaHoraImpresion = new string[] {""} ;
			P005P2_A469FacturaReferenciaPago = new string[] {""} ;
			P005P2_n469FacturaReferenciaPago = new bool[] {false} ;
			P005P2_A528FacturasCondicionesPago = new string[] {""} ;
			P005P2_n528FacturasCondicionesPago = new bool[] {false} ;
			P005P2_A236FacturasTipoComprobante = new string[] {""} ;
			P005P2_n236FacturasTipoComprobante = new bool[] {false} ;
			P005P2_A463FacturasMetodoPago = new string[] {""} ;
			P005P2_n463FacturasMetodoPago = new bool[] {false} ;
			P005P2_A74DatosFuenteCodigoPostal = new string[] {""} ;
			P005P2_A68DatosFuenteRFC = new string[] {""} ;
			P005P2_A306DatosFuenteRegimenFiscal = new string[] {""} ;
			P005P2_n306DatosFuenteRegimenFiscal = new bool[] {false} ;
			P005P2_A7ClienteRFC = new string[] {""} ;
			P005P2_A522FacturasNombreRFCGenerico = new string[] {""} ;
			P005P2_n522FacturasNombreRFCGenerico = new bool[] {false} ;
			P005P2_A464FacturasUsoCFDI = new string[] {""} ;
			P005P2_n464FacturasUsoCFDI = new bool[] {false} ;
			P005P2_A6ClienteRazonSocial = new string[] {""} ;
			P005P2_A17ClienteTipoPersona = new string[] {""} ;
			P005P2_A5ClienteApellidoMaterno = new string[] {""} ;
			P005P2_A4ClienteApellidoPaterno = new string[] {""} ;
			P005P2_A3ClienteNombre = new string[] {""} ;
			P005P2_A67DatosFuenteRazonSocial = new string[] {""} ;
			P005P2_A79DatosFuenteTipoPersona = new string[] {""} ;
			P005P2_A66DatosFuenteApellidoMaterno = new string[] {""} ;
			P005P2_A65DatosFuenteApellidoPaterno = new string[] {""} ;
			P005P2_A64DatosFuenteNombre = new string[] {""} ;
			P005P2_A96SerieFolioId = new long[1] ;
			P005P2_A95SerieId = new string[] {""} ;
			A1CveFteMT = "";
			A120FacturasFechaImpresion = DateTime.MinValue;
			A121FacturasFechaHoraImpresion = "";
			A469FacturaReferenciaPago = "";
			A528FacturasCondicionesPago = "";
			A236FacturasTipoComprobante = "";
			A463FacturasMetodoPago = "";
			A74DatosFuenteCodigoPostal = "";
			A68DatosFuenteRFC = "";
			A306DatosFuenteRegimenFiscal = "";
			A7ClienteRFC = "";
			A522FacturasNombreRFCGenerico = "";
			A464FacturasUsoCFDI = "";
			A6ClienteRazonSocial = "";
			A17ClienteTipoPersona = "";
			A5ClienteApellidoMaterno = "";
			A4ClienteApellidoPaterno = "";
			A3ClienteNombre = "";
			A67DatosFuenteRazonSocial = "";
			A79DatosFuenteTipoPersona = "";
			A66DatosFuenteApellidoMaterno = "";
			A65DatosFuenteApellidoPaterno = "";
			A64DatosFuenteNombre = "";
			A95SerieId = "";
			A114SerieFolioFactura = "";
			A23ClienteNombreCompleto = "";
			A87DatosFuenteNombreCompleto = "";
			AV39SerieFolioFactura = "";
			AV40Xml = new GXXMLWriter(context.GetPhysicalPath());
			AV17Hora = "";
			AV18StringMes = "";
			AV19StringDia = "";
			AV16FechaHora = "";
			AV56FechaDonatarias = "";
			P005P3_A1CveFteMT = new string[] {""} ;
			P005P3_A93FacturasId = new int[1] ;
			P005P3_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			P005P3_A98FacturaDetalleCantidad = new decimal[1] ;
			P005P3_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
			P005P3_A94FacturaDetalleId = new int[1] ;
			AV57FacturasCondicionesPago = "";
			AV33UTF8 = "";
			AV36RFCReceptor = "";
			AV37RFCGenerico = "";
			P005P4_A1CveFteMT = new string[] {""} ;
			P005P4_A93FacturasId = new int[1] ;
			P005P4_A462FacturaDetalleFteIngreso = new long[1] ;
			P005P4_n462FacturaDetalleFteIngreso = new bool[] {false} ;
			P005P4_A30BienesServiciosId = new string[] {""} ;
			P005P4_A98FacturaDetalleCantidad = new decimal[1] ;
			P005P4_A418FacturaDetalleUnidadMedida = new string[] {""} ;
			P005P4_n418FacturaDetalleUnidadMedida = new bool[] {false} ;
			P005P4_A110FacturaDetalleDescripcionExt = new string[] {""} ;
			P005P4_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			P005P4_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
			P005P4_A94FacturaDetalleId = new int[1] ;
			A30BienesServiciosId = "";
			A418FacturaDetalleUnidadMedida = "";
			A110FacturaDetalleDescripcionExt = "";
			AV35CFDIClaveUnidadNombre = "";
			GXt_char1 = "";
			AV59FteIngresosObjetoIVA = "";
			AV54ImpuestoImpreso = "";
			AV60ImpuestosEscritos = "";
			P005P5_A93FacturasId = new int[1] ;
			P005P5_A1CveFteMT = new string[] {""} ;
			P005P5_A112ImpuestosTipo = new string[] {""} ;
			P005P5_A28ImpuestosPefijos = new string[] {""} ;
			P005P5_A26ImpuestosId = new int[1] ;
			P005P5_A94FacturaDetalleId = new int[1] ;
			P005P5_A111FacturaDetalleImpuestoId = new int[1] ;
			A112ImpuestosTipo = "";
			A28ImpuestosPefijos = "";
			AV31Impuestos = "";
			P005P6_A93FacturasId = new int[1] ;
			P005P6_A1CveFteMT = new string[] {""} ;
			P005P6_A112ImpuestosTipo = new string[] {""} ;
			P005P6_A28ImpuestosPefijos = new string[] {""} ;
			P005P6_A26ImpuestosId = new int[1] ;
			P005P6_A94FacturaDetalleId = new int[1] ;
			P005P6_A111FacturaDetalleImpuestoId = new int[1] ;
			P005P7_A523RFCReceptorMasivoId = new int[1] ;
			P005P7_A525RFCReceptorMasivoRFC = new string[] {""} ;
			P005P7_A1CveFteMT = new string[] {""} ;
			A525RFCReceptorMasivoRFC = "";
			P005P8_A112ImpuestosTipo = new string[] {""} ;
			P005P8_A1CveFteMT = new string[] {""} ;
			P005P8_A26ImpuestosId = new int[1] ;
			P005P9_A112ImpuestosTipo = new string[] {""} ;
			P005P9_A1CveFteMT = new string[] {""} ;
			P005P9_A26ImpuestosId = new int[1] ;
			P005P10_A26ImpuestosId = new int[1] ;
			P005P10_A93FacturasId = new int[1] ;
			P005P10_A1CveFteMT = new string[] {""} ;
			P005P10_A107FacturaDetalleImpuestoPrecioBien = new decimal[1] ;
			P005P10_A106FacturaDetalleImpuestoCantidad = new decimal[1] ;
			P005P10_A104FacturaDetalleImpuestoTasa = new decimal[1] ;
			P005P10_A111FacturaDetalleImpuestoId = new int[1] ;
			P005P10_A94FacturaDetalleId = new int[1] ;
			P005P11_A419CveFteIng = new long[1] ;
			P005P11_A1CveFteMT = new string[] {""} ;
			P005P11_A542FteIngresosObjetoIVA = new string[] {""} ;
			P005P11_n542FteIngresosObjetoIVA = new bool[] {false} ;
			A542FteIngresosObjetoIVA = "";
			// The ten groups correspond to cursors 0 to 9, that is, P005P2 through P005P11.
			pr_default = new DataStoreProvider(context, new creaxmlfactura__default(),
				new Object[][] {
					new Object[] {
					P005P2_A2ClienteId, P005P2_A63DatosFuenteId, P005P2_n63DatosFuenteId, P005P2_A93FacturasId, P005P2_A1CveFteMT, P005P2_A120FacturasFechaImpresion, P005P2_A121FacturasFechaHoraImpresion, P005P2_A469FacturaReferenciaPago, P005P2_n469FacturaReferenciaPago, P005P2_A528FacturasCondicionesPago,
					P005P2_n528FacturasCondicionesPago, P005P2_A236FacturasTipoComprobante, P005P2_n236FacturasTipoComprobante, P005P2_A463FacturasMetodoPago, P005P2_n463FacturasMetodoPago, P005P2_A74DatosFuenteCodigoPostal, P005P2_A68DatosFuenteRFC, P005P2_A306DatosFuenteRegimenFiscal, P005P2_n306DatosFuenteRegimenFiscal, P005P2_A7ClienteRFC,
					P005P2_A522FacturasNombreRFCGenerico, P005P2_n522FacturasNombreRFCGenerico, P005P2_A464FacturasUsoCFDI, P005P2_n464FacturasUsoCFDI, P005P2_A6ClienteRazonSocial, P005P2_A17ClienteTipoPersona, P005P2_A5ClienteApellidoMaterno, P005P2_A4ClienteApellidoPaterno, P005P2_A3ClienteNombre, P005P2_A67DatosFuenteRazonSocial,
					P005P2_A79DatosFuenteTipoPersona, P005P2_A66DatosFuenteApellidoMaterno, P005P2_A65DatosFuenteApellidoPaterno, P005P2_A64DatosFuenteNombre, P005P2_A96SerieFolioId, P005P2_A95SerieId
					}
					, new Object[] {
					P005P3_A1CveFteMT, P005P3_A93FacturasId, P005P3_A97FacturaDetalleBienServicioPrecio, P005P3_A98FacturaDetalleCantidad, P005P3_A99FacturaDetalleDescuentoBienServicio, P005P3_A94FacturaDetalleId
					}
					, new Object[] {
					P005P4_A1CveFteMT, P005P4_A93FacturasId, P005P4_A462FacturaDetalleFteIngreso, P005P4_n462FacturaDetalleFteIngreso, P005P4_A30BienesServiciosId, P005P4_A98FacturaDetalleCantidad, P005P4_A418FacturaDetalleUnidadMedida, P005P4_n418FacturaDetalleUnidadMedida, P005P4_A110FacturaDetalleDescripcionExt, P005P4_A97FacturaDetalleBienServicioPrecio,
					P005P4_A99FacturaDetalleDescuentoBienServicio, P005P4_A94FacturaDetalleId
					}
					, new Object[] {
					P005P5_A93FacturasId, P005P5_A1CveFteMT, P005P5_A112ImpuestosTipo, P005P5_A28ImpuestosPefijos, P005P5_A26ImpuestosId, P005P5_A94FacturaDetalleId, P005P5_A111FacturaDetalleImpuestoId
					}
					, new Object[] {
					P005P6_A93FacturasId, P005P6_A1CveFteMT, P005P6_A112ImpuestosTipo, P005P6_A28ImpuestosPefijos, P005P6_A26ImpuestosId, P005P6_A94FacturaDetalleId, P005P6_A111FacturaDetalleImpuestoId
					}
					, new Object[] {
					P005P7_A523RFCReceptorMasivoId, P005P7_A525RFCReceptorMasivoRFC, P005P7_A1CveFteMT
					}
					, new Object[] {
					P005P8_A112ImpuestosTipo, P005P8_A1CveFteMT, P005P8_A26ImpuestosId
					}
					, new Object[] {
					P005P9_A112ImpuestosTipo, P005P9_A1CveFteMT, P005P9_A26ImpuestosId
					}
					, new Object[] {
					P005P10_A26ImpuestosId, P005P10_A93FacturasId, P005P10_A1CveFteMT, P005P10_A107FacturaDetalleImpuestoPrecioBien, P005P10_A106FacturaDetalleImpuestoCantidad, P005P10_A104FacturaDetalleImpuestoTasa, P005P10_A111FacturaDetalleImpuestoId, P005P10_A94FacturaDetalleId
					}
					, new Object[] {
					P005P11_A419CveFteIng, P005P11_A1CveFteMT, P005P11_A542FteIngresosObjetoIVA, P005P11_n542FteIngresosObjetoIVA
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV13Ejercicio ;
		private short AV14Mes ;
		private short AV15Dia ;
		private int AV25FacturasId ;
		private int A63DatosFuenteId ;
		private int A93FacturasId ;
		private int A94FacturaDetalleId ;
		private int A26ImpuestosId ;
		private int A111FacturaDetalleImpuestoId ;
		/// <summary>
		/// Input to S138: the tax id whose invoice-wide amount and rate are computed.
		/// </summary>
		private int AV26ImpuestosId ;
		private int A523RFCReceptorMasivoId ;
		private long A2ClienteId ;
		private long A96SerieFolioId ;
		private long A462FacturaDetalleFteIngreso ;
		private long AV58FacturaDetalleFteIngreso ;
		private long A419CveFteIng ;
		/// <summary>
		/// Invoice-level tax totals. S12302 fills them; they are then read for Total and for
		/// deciding whether the Impuestos, Retenciones and Traslados elements are written.
		/// </summary>
		private decimal AV24TotalImpuestoTrasladado ;
		private decimal AV23TotalImpuestoRetenido ;
		private decimal AV20Subtotal ;
		private decimal AV21Descuentos ;
		private decimal AV22Total ;
		private decimal A97FacturaDetalleBienServicioPrecio ;
		private decimal A98FacturaDetalleCantidad ;
		private decimal A99FacturaDetalleDescuentoBienServicio ;
		private decimal AV30ImporteConcepto ;
		private decimal AV29CantidadFactura ;
		/// <summary>
		/// Outputs of S138, read by S12302 and by the Retencion and Traslado writers right after
		/// each call.
		/// </summary>
		private decimal AV28TotalImpuesto ;
		private decimal AV27TASA ;
		private decimal A107FacturaDetalleImpuestoPrecioBien ;
		private decimal A106FacturaDetalleImpuestoCantidad ;
		private decimal A104FacturaDetalleImpuestoTasa ;
		private string AV8CveFteMT ;
		private string AV55Donatarias ;
		private string AV38NombreArchivo ;
		private string scmdbuf ;
		private string A1CveFteMT ;
		private string A121FacturasFechaHoraImpresion ;
		private string A236FacturasTipoComprobante ;
		private string A463FacturasMetodoPago ;
		private string A74DatosFuenteCodigoPostal ;
		private string A68DatosFuenteRFC ;
		private string A7ClienteRFC ;
		private string A464FacturasUsoCFDI ;
		private string A6ClienteRazonSocial ;
		private string A17ClienteTipoPersona ;
		private string A5ClienteApellidoMaterno ;
		private string A4ClienteApellidoPaterno ;
		private string A3ClienteNombre ;
		private string A67DatosFuenteRazonSocial ;
		private string A79DatosFuenteTipoPersona ;
		private string A66DatosFuenteApellidoMaterno ;
		private string A65DatosFuenteApellidoPaterno ;
		private string A64DatosFuenteNombre ;
		private string A95SerieId ;
		private string A114SerieFolioFactura ;
		private string A23ClienteNombreCompleto ;
		private string A87DatosFuenteNombreCompleto ;
		private string AV39SerieFolioFactura ;
		private string AV17Hora ;
		private string AV18StringMes ;
		private string AV19StringDia ;
		private string AV16FechaHora ;
		private string AV56FechaDonatarias ;
		private string AV36RFCReceptor ;
		private string AV37RFCGenerico ;
		private string A30BienesServiciosId ;
		private string A418FacturaDetalleUnidadMedida ;
		private string AV35CFDIClaveUnidadNombre ;
		private string GXt_char1 ;
		private string AV59FteIngresosObjetoIVA ;
		/// <summary>
		/// Either "N" or "S"; records whether the invoice-level Impuestos element is currently
		/// open.
		/// </summary>
		private string AV54ImpuestoImpreso ;
		/// <summary>
		/// Bar-delimited tax ids already written in the current Retenciones or Traslados list.
		/// </summary>
		private string AV60ImpuestosEscritos ;
		private string A112ImpuestosTipo ;
		private string A28ImpuestosPefijos ;
		private string AV31Impuestos ;
		private string A525RFCReceptorMasivoRFC ;
		private string A542FteIngresosObjetoIVA ;
		private DateTime A120FacturasFechaImpresion ;
		private bool n63DatosFuenteId ;
		private bool n469FacturaReferenciaPago ;
		private bool n528FacturasCondicionesPago ;
		private bool n236FacturasTipoComprobante ;
		private bool n463FacturasMetodoPago ;
		private bool n306DatosFuenteRegimenFiscal ;
		private bool n522FacturasNombreRFCGenerico ;
		private bool n464FacturasUsoCFDI ;
		/// <summary>
		/// Checked after each subroutine call to trigger an early return.
		/// </summary>
		private bool returnInSub ;
		private bool n462FacturaDetalleFteIngreso ;
		private bool n418FacturaDetalleUnidadMedida ;
		private bool n542FteIngresosObjetoIVA ;
		private string AV33UTF8 ;
		private string A110FacturaDetalleDescripcionExt ;
		private string A469FacturaReferenciaPago ;
		private string A528FacturasCondicionesPago ;
		private string A306DatosFuenteRegimenFiscal ;
		private string A522FacturasNombreRFCGenerico ;
		private string AV57FacturasCondicionesPago ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider. Its cursor numbers 0 to 9 index the definitions in
		/// creaxmlfactura__default.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers named P005Pn_*, filled by getResults for cursor n − 2. Example: the P005P10
		/// arrays belong to cursor 8.
		/// </summary>
		private long[] P005P2_A2ClienteId ;
		private int[] P005P2_A63DatosFuenteId ;
		private bool[] P005P2_n63DatosFuenteId ;
		private int[] P005P2_A93FacturasId ;
		private string[] P005P2_A1CveFteMT ;
		private DateTime[] P005P2_A120FacturasFechaImpresion ;
		private string[] P005P2_A121FacturasFechaHoraImpresion ;
		private string[] P005P2_A469FacturaReferenciaPago ;
		private bool[] P005P2_n469FacturaReferenciaPago ;
		private string[] P005P2_A528FacturasCondicionesPago ;
		private bool[] P005P2_n528FacturasCondicionesPago ;
		private string[] P005P2_A236FacturasTipoComprobante ;
		private bool[] P005P2_n236FacturasTipoComprobante ;
		private string[] P005P2_A463FacturasMetodoPago ;
		private bool[] P005P2_n463FacturasMetodoPago ;
		private string[] P005P2_A74DatosFuenteCodigoPostal ;
		private string[] P005P2_A68DatosFuenteRFC ;
		private string[] P005P2_A306DatosFuenteRegimenFiscal ;
		private bool[] P005P2_n306DatosFuenteRegimenFiscal ;
		private string[] P005P2_A7ClienteRFC ;
		private string[] P005P2_A522FacturasNombreRFCGenerico ;
		private bool[] P005P2_n522FacturasNombreRFCGenerico ;
		private string[] P005P2_A464FacturasUsoCFDI ;
		private bool[] P005P2_n464FacturasUsoCFDI ;
		private string[] P005P2_A6ClienteRazonSocial ;
		private string[] P005P2_A17ClienteTipoPersona ;
		private string[] P005P2_A5ClienteApellidoMaterno ;
		private string[] P005P2_A4ClienteApellidoPaterno ;
		private string[] P005P2_A3ClienteNombre ;
		private string[] P005P2_A67DatosFuenteRazonSocial ;
		private string[] P005P2_A79DatosFuenteTipoPersona ;
		private string[] P005P2_A66DatosFuenteApellidoMaterno ;
		private string[] P005P2_A65DatosFuenteApellidoPaterno ;
		private string[] P005P2_A64DatosFuenteNombre ;
		private long[] P005P2_A96SerieFolioId ;
		private string[] P005P2_A95SerieId ;
		private string[] P005P3_A1CveFteMT ;
		private int[] P005P3_A93FacturasId ;
		private decimal[] P005P3_A97FacturaDetalleBienServicioPrecio ;
		private decimal[] P005P3_A98FacturaDetalleCantidad ;
		private decimal[] P005P3_A99FacturaDetalleDescuentoBienServicio ;
		private int[] P005P3_A94FacturaDetalleId ;
		private string[] P005P4_A1CveFteMT ;
		private int[] P005P4_A93FacturasId ;
		private long[] P005P4_A462FacturaDetalleFteIngreso ;
		private bool[] P005P4_n462FacturaDetalleFteIngreso ;
		private string[] P005P4_A30BienesServiciosId ;
		private decimal[] P005P4_A98FacturaDetalleCantidad ;
		private string[] P005P4_A418FacturaDetalleUnidadMedida ;
		private bool[] P005P4_n418FacturaDetalleUnidadMedida ;
		private string[] P005P4_A110FacturaDetalleDescripcionExt ;
		private decimal[] P005P4_A97FacturaDetalleBienServicioPrecio ;
		private decimal[] P005P4_A99FacturaDetalleDescuentoBienServicio ;
		private int[] P005P4_A94FacturaDetalleId ;
		private int[] P005P5_A93FacturasId ;
		private string[] P005P5_A1CveFteMT ;
		private string[] P005P5_A112ImpuestosTipo ;
		private string[] P005P5_A28ImpuestosPefijos ;
		private int[] P005P5_A26ImpuestosId ;
		private int[] P005P5_A94FacturaDetalleId ;
		private int[] P005P5_A111FacturaDetalleImpuestoId ;
		private int[] P005P6_A93FacturasId ;
		private string[] P005P6_A1CveFteMT ;
		private string[] P005P6_A112ImpuestosTipo ;
		private string[] P005P6_A28ImpuestosPefijos ;
		private int[] P005P6_A26ImpuestosId ;
		private int[] P005P6_A94FacturaDetalleId ;
		private int[] P005P6_A111FacturaDetalleImpuestoId ;
		private int[] P005P7_A523RFCReceptorMasivoId ;
		private string[] P005P7_A525RFCReceptorMasivoRFC ;
		private string[] P005P7_A1CveFteMT ;
		private string[] P005P8_A112ImpuestosTipo ;
		private string[] P005P8_A1CveFteMT ;
		private int[] P005P8_A26ImpuestosId ;
		private string[] P005P9_A112ImpuestosTipo ;
		private string[] P005P9_A1CveFteMT ;
		private int[] P005P9_A26ImpuestosId ;
		private int[] P005P10_A26ImpuestosId ;
		private int[] P005P10_A93FacturasId ;
		private string[] P005P10_A1CveFteMT ;
		private decimal[] P005P10_A107FacturaDetalleImpuestoPrecioBien ;
		private decimal[] P005P10_A106FacturaDetalleImpuestoCantidad ;
		private decimal[] P005P10_A104FacturaDetalleImpuestoTasa ;
		private int[] P005P10_A111FacturaDetalleImpuestoId ;
		private int[] P005P10_A94FacturaDetalleId ;
		private long[] P005P11_A419CveFteIng ;
		private string[] P005P11_A1CveFteMT ;
		private string[] P005P11_A542FteIngresosObjetoIVA ;
		private bool[] P005P11_n542FteIngresosObjetoIVA ;
		private string aP3_NombreArchivo ;
		/// <summary>
		/// Writer for the output file. It is opened inside the invoice loop and closed at the end
		/// of executePrivate.
		/// </summary>
		private GXXMLWriter AV40Xml ;
	}

	/// <summary>
	/// Holds the SQL, parameter lists and row-to-buffer mapping for the ten cursors that
	/// creaxmlfactura runs through pr_default.
	/// </summary>
	public class creaxmlfactura__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions once, then wraps each one in a ForEachCursor in the same index
		/// order that the execute(n) calls rely on.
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
			};
		}

		/// <summary>
		/// Static, so the definitions are shared by every instance and built on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the array only once, guarded by the null check. The parameter lists declare
			// CveFteMT as a three-character NChar, the invoice and tax ids as Int32, and the
			// income source as Int64. Each list's names match the @ placeholders in its SQL.
			if ( def == null )
			 {
				Object[] prmP005P2;
				 prmP005P2 = new Object[] {
				new ParDef("@AV8CveFteMT",GXType.NChar,3,0) ,
				new ParDef("@AV25FacturasId",GXType.Int32,8,0)
				};
				Object[] prmP005P3;
				 prmP005P3 = new Object[] {
				new ParDef("@CveFteMT",GXType.NChar,3,0) ,
				new ParDef("@FacturasId",GXType.Int32,8,0)
				};
				Object[] prmP005P4;
				 prmP005P4 = new Object[] {
				new ParDef("@CveFteMT",GXType.NChar,3,0) ,
				new ParDef("@FacturasId",GXType.Int32,8,0)
				};
				Object[] prmP005P5;
				 prmP005P5 = new Object[] {
				new ParDef("@FacturasId",GXType.Int32,8,0) ,
				new ParDef("@AV8CveFteMT",GXType.NChar,3,0)
				};
				Object[] prmP005P6;
				 prmP005P6 = new Object[] {
				new ParDef("@FacturasId",GXType.Int32,8,0) ,
				new ParDef("@AV8CveFteMT",GXType.NChar,3,0)
				};
				Object[] prmP005P7;
				 prmP005P7 = new Object[] {
				};
				Object[] prmP005P8;
				 prmP005P8 = new Object[] {
				new ParDef("@AV8CveFteMT",GXType.NChar,3,0)
				};
				Object[] prmP005P9;
				 prmP005P9 = new Object[] {
				new ParDef("@AV8CveFteMT",GXType.NChar,3,0)
				};
				Object[] prmP005P10;
				 prmP005P10 = new Object[] {
				new ParDef("@AV8CveFteMT",GXType.NChar,3,0) ,
				new ParDef("@AV25FacturasId",GXType.Int32,8,0) ,
				new ParDef("@AV26ImpuestosId",GXType.Int32,8,0)
				};
				Object[] prmP005P11;
				 prmP005P11 = new Object[] {
				new ParDef("@AV8CveFteMT",GXType.NChar,3,0) ,
				new ParDef("@AV58FacturaDetalleFteIngreso",GXType.Int64,10,0)
				};
				// Pairs each cursor name and SQL with the parameter list above. P005P5 and P005P6
				// differ only in their 'R' or 'T' tax-type filter, as do P005P8 and P005P9. Every
				// table is read WITH (NOLOCK).
				def= new CursorDef[] {
					new CursorDef("P005P2", "SELECT T1.[ClienteId], T1.[DatosFuenteId], T2.[CveFteMT], T1.[FacturasId], T2.[FacturasFechaImpresion], T2.[FacturasFechaHoraImpresion], T2.[FacturaReferenciaPago], T2.[FacturasCondicionesPago], T2.[FacturasTipoComprobante], T2.[FacturasMetodoPago], T4.[DatosFuenteCodigoPostal], T4.[DatosFuenteRFC], T4.[DatosFuenteRegimenFiscal], T3.[ClienteRFC], T2.[FacturasNombreRFCGenerico], T2.[FacturasUsoCFDI], T3.[ClienteRazonSocial], T3.[ClienteTipoPersona], T3.[ClienteApellidoMaterno], T3.[ClienteApellidoPaterno], T3.[ClienteNombre], T4.[DatosFuenteRazonSocial], T4.[DatosFuenteTipoPersona], T4.[DatosFuenteApellidoMaterno], T4.[DatosFuenteApellidoPaterno], T4.[DatosFuenteNombre], T1.[SerieFolioId], T5.[SerieId] FROM (((([Facturas] T1 WITH (NOLOCK) INNER JOIN [FacturasValores] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[FacturasId] = T1.[FacturasId]) INNER JOIN [Clientes] T3 WITH (NOLOCK) ON T3.[ClienteId] = T1.[ClienteId]) INNER JOIN [DatosFuente] T4 WITH (NOLOCK) ON T4.[DatosFuenteId] = T1.[DatosFuenteId]) INNER JOIN [SeriesFolios] T5 WITH (NOLOCK) ON T5.[SerieFolioId] = T1.[SerieFolioId]) WHERE T2.[CveFteMT] = @AV8CveFteMT and T1.[FacturasId] = @AV25FacturasId ORDER BY T1.[CveFteMT], T1.[FacturasId]  OPTION (OPTIMIZE FOR (@AV8CveFteMT = '', @AV25FacturasId = 0))",true, GxErrorMask.GX_NOMASK, false, this,prmP005P2,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P005P3", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleId] FROM [FacturasDetalle] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId]  OPTION (OPTIMIZE FOR (@CveFteMT = '', @FacturasId = 0))",true, GxErrorMask.GX_NOMASK, false, this,prmP005P3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P005P4", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleFteIngreso], [BienesServiciosId], [FacturaDetalleCantidad], [FacturaDetalleUnidadMedida], [FacturaDetalleDescripcionExt], [FacturaDetalleBienServicioPrecio], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleId] FROM [FacturasDetalle] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId]  OPTION (OPTIMIZE FOR (@CveFteMT = '', @FacturasId = 0))",true, GxErrorMask.GX_NOMASK, false, this,prmP005P4,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P005P5", "SELECT T1.[FacturasId], T1.[CveFteMT], T2.[ImpuestosTipo], T2.[ImpuestosPefijos], T1.[ImpuestosId], T1.[FacturaDetalleId], T1.[FacturaDetalleImpuestoId] FROM ([FacturasDetalleImpuestos] T1 WITH (NOLOCK) INNER JOIN [Impuestos] T2 WITH (NOLOCK) ON T2.[ImpuestosId] = T1.[ImpuestosId]) WHERE T1.[FacturasId] = @FacturasId and T1.[CveFteMT] = @AV8CveFteMT and T2.[ImpuestosTipo] = ( 'R') ORDER BY T1.[FacturasId], T1.[CveFteMT]  OPTION (OPTIMIZE FOR (@FacturasId = 0, @AV8CveFteMT = ''))",true, GxErrorMask.GX_NOMASK, false, this,prmP005P5,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P005P6", "SELECT T1.[FacturasId], T1.[CveFteMT], T2.[ImpuestosTipo], T2.[ImpuestosPefijos], T1.[ImpuestosId], T1.[FacturaDetalleId], T1.[FacturaDetalleImpuestoId] FROM ([FacturasDetalleImpuestos] T1 WITH (NOLOCK) INNER JOIN [Impuestos] T2 WITH (NOLOCK) ON T2.[ImpuestosId] = T1.[ImpuestosId]) WHERE T1.[FacturasId] = @FacturasId and T1.[CveFteMT] = @AV8CveFteMT and T2.[ImpuestosTipo] = ( 'T') ORDER BY T1.[FacturasId], T1.[CveFteMT]  OPTION (OPTIMIZE FOR (@FacturasId = 0, @AV8CveFteMT = ''))",true, GxErrorMask.GX_NOMASK, false, this,prmP005P6,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P005P7", "SELECT TOP 1 [RFCReceptorMasivoId], [RFCReceptorMasivoRFC], [CveFteMT] FROM [RFCReceptorMasivo] WITH (NOLOCK) ORDER BY [CveFteMT]  OPTION (OPTIMIZE FOR (@AV37RFCGenerico = ''))",true, GxErrorMask.GX_NOMASK, false, this,prmP005P7,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P005P8", "SELECT T1.[ImpuestosTipo], T1.[CveFteMT], T1.[ImpuestosId] FROM [Impuestos] T1 WITH (NOLOCK) WHERE ( T1.[CveFteMT] = @AV8CveFteMT and T1.[ImpuestosTipo] = ( 'R')) ORDER BY T1.[CveFteMT], T1.[ImpuestosId]  OPTION (OPTIMIZE FOR (@AV8CveFteMT = ''))",true, GxErrorMask.GX_NOMASK, false, this,prmP005P8,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P005P9", "SELECT T1.[ImpuestosTipo], T1.[CveFteMT], T1.[ImpuestosId] FROM [Impuestos] T1 WITH (NOLOCK) WHERE ( T1.[CveFteMT] = @AV8CveFteMT and T1.[ImpuestosTipo] = ( 'T')) ORDER BY T1.[CveFteMT], T1.[ImpuestosId]  OPTION (OPTIMIZE FOR (@AV8CveFteMT = ''))",true, GxErrorMask.GX_NOMASK, false, this,prmP005P9,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P005P10", "SELECT [ImpuestosId], [FacturasId], [CveFteMT], [FacturaDetalleImpuestoPrecioBien], [FacturaDetalleImpuestoCantidad], [FacturaDetalleImpuestoTasa], [FacturaDetalleImpuestoId], [FacturaDetalleId] FROM [FacturasDetalleImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT and [FacturasId] = @AV25FacturasId and [ImpuestosId] = @AV26ImpuestosId ORDER BY [CveFteMT], [FacturasId], [ImpuestosId]  OPTION (OPTIMIZE FOR (@AV8CveFteMT = '', @AV25FacturasId = 0, @AV26ImpuestosId = 0))",true, GxErrorMask.GX_NOMASK, false, this,prmP005P10,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P005P11", "SELECT TOP 1 [FteIngresosIdSAT], [CveFteMT], [FteIngresosObjetoIVA] FROM [FteIngresosSAT] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT and [FteIngresosIdSAT] = @AV58FacturaDetalleFteIngreso ORDER BY [CveFteMT]  OPTION (OPTIMIZE FOR (@AV8CveFteMT = '', @AV58FacturaDetalleFteIngreso = 0))",true, GxErrorMask.GX_NOMASK, false, this,prmP005P11,1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into its buffers. Column numbers are 1-based,
		/// getString's second argument is the length read, and each wasNull call fills the flag
		/// buffer that follows its value.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// This case fills the 36 invoice, client, issuer and series buffers from the
					// columns of the P005P2 SELECT (its third column is CveFteMT, its fourth FacturasId).
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((string[]) buf[4])[0] = rslt.getString(3, 10);
						((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
						((string[]) buf[6])[0] = rslt.getString(6, 5);
						((string[]) buf[7])[0] = rslt.getString(7, 2);
						((bool[]) buf[8])[0] = rslt.wasNull(7);
						((string[]) buf[9])[0] = rslt.getString(8, 40);
						((bool[]) buf[10])[0] = rslt.wasNull(8);
						((string[]) buf[11])[0] = rslt.getString(9, 1);
						((bool[]) buf[12])[0] = rslt.wasNull(9);
						((string[]) buf[13])[0] = rslt.getString(10, 3);
						((bool[]) buf[14])[0] = rslt.wasNull(10);
						((string[]) buf[15])[0] = rslt.getString(11, 5);
						((string[]) buf[16])[0] = rslt.getString(12, 20);
						((string[]) buf[17])[0] = rslt.getString(13, 3);
						((bool[]) buf[18])[0] = rslt.wasNull(13);
						((string[]) buf[19])[0] = rslt.getString(14, 20);
						((string[]) buf[20])[0] = rslt.getString(15, 50);
						((bool[]) buf[21])[0] = rslt.wasNull(15);
						((string[]) buf[22])[0] = rslt.getString(16, 3);
						((bool[]) buf[23])[0] = rslt.wasNull(16);
						((string[]) buf[24])[0] = rslt.getString(17, 254);
						((string[]) buf[25])[0] = rslt.getString(18, 1);
						((string[]) buf[26])[0] = rslt.getString(19, 60);
						((string[]) buf[27])[0] = rslt.getString(20, 60);
						((string[]) buf[28])[0] = rslt.getString(21, 60);
						((string[]) buf[29])[0] = rslt.getString(22, 254);
						((string[]) buf[30])[0] = rslt.getString(23, 1);
						((string[]) buf[31])[0] = rslt.getString(24, 60);
						((string[]) buf[32])[0] = rslt.getString(25, 60);
						((string[]) buf[33])[0] = rslt.getString(26, 60);
						((long[]) buf[34])[0] = rslt.getLong(27);
						((string[]) buf[35])[0] = rslt.getString(28, 10);
						return;
					// Case 1 is the subtotal cursor. Price, quantity and discount are read as
					// decimals, with the detail id last.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((decimal[]) buf[2])[0] = rslt.getDecimal(3);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						return;
					// Case 2 is the Concepto cursor. It reads the income source as a long with its
					// null flag, the unit key at length 3 with its null flag, and the description
					// at length 1000, which matches the 1000-character cut applied when the
					// Concepto is written.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 20);
						((decimal[]) buf[5])[0] = rslt.getDecimal(5);
						((string[]) buf[6])[0] = rslt.getString(6, 3);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((string[]) buf[8])[0] = rslt.getString(7, 1000);
						((decimal[]) buf[9])[0] = rslt.getDecimal(8);
						((decimal[]) buf[10])[0] = rslt.getDecimal(9);
						((int[]) buf[11])[0] = rslt.getInt(10);
						return;
					// Cases 3 and 4 share one layout: invoice id, CveFteMT, tax type,
					// four-character prefix, tax id, detail id and detail-tax id.
					case 3 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getString(4, 4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((int[]) buf[6])[0] = rslt.getInt(7);
						return;
					case 4 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getString(4, 4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((int[]) buf[6])[0] = rslt.getInt(7);
						return;
					// Case 5 reads the generic RFC row, with the RFC at length 60.
					case 5 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((string[]) buf[2])[0] = rslt.getString(3, 3);
						return;
					// Cases 6 and 7 read the tax type, CveFteMT and tax id for the R and T lists
					// used by S12302.
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
					// Case 8 feeds S138. It reads price, quantity and rate as decimals alongside
					// the ids.
					case 8 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 3);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((decimal[]) buf[5])[0] = rslt.getDecimal(6);
						((int[]) buf[6])[0] = rslt.getInt(7);
						((int[]) buf[7])[0] = rslt.getInt(8);
						return;
					// Case 9 feeds S14335. It reads the ObjetoIVA flag at length 9, followed by
					// its null flag.
					case 9 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 9);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
			}
		}

	}

}
