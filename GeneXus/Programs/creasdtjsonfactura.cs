/*
 * Builds an invoice structure (SdtFacturaSDT2) for one invoice, chosen by a key string and an
 * invoice id, by reading the database through eight numbered cursors on pr_default. executePrivate
 * reads the invoice header row and calls S11169, which uses S127 to sum tax amounts. Two detail
 * cursors then produce the subtotal, the discounts and one Conceptos item per line, and two more
 * cursors add Traslado and Retencion items when their totals are positive. Money amounts are
 * written as trimmed text with two decimals. initialize must run before executePrivate because it
 * creates the row buffers and the provider that the cursors fill; each entry point calls them in
 * that order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object that keeps all working state in instance fields, so one instance runs one
	/// build at a time: the cursors write into shared buffer arrays, and the subroutines pass
	/// results back through fields such as AV28TotalImpuesto.
	/// </summary>
	public class creasdtjsonfactura : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor: creates its own context, loads the data stores and marks the
		/// instance as main, so cleanup later closes the connections it opened.
		/// </summary>
		public creasdtjsonfactura( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Constructor for calls from another program: shares the caller's context and leaves
		/// IsMain false, so cleanup does not close the caller's connections.
		/// </summary>
		public creasdtjsonfactura( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Has no body, so calling it frees nothing; resources are released by cleanup at the end
		/// of executePrivate.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: stores the two keys, starts with a fresh SdtFacturaSDT2,
		/// prepares buffers and the provider in initialize, runs the build, and hands the filled
		/// structure back through the out parameter.
		/// </summary>
		public void execute( string aP0_CveFteMT ,
                             int aP1_FacturasId ,
                             out SdtFacturaSDT2 aP2_FacturaSDT )
		{
			this.AV8CveFteMT = aP0_CveFteMT;
			this.AV25FacturasId = aP1_FacturasId;
			this.AV10FacturaSDT = new SdtFacturaSDT2(context) ;
			initialize();
			executePrivate();
			aP2_FacturaSDT=this.AV10FacturaSDT;
		}

		/// <summary>
		/// Same sequence as execute, but returns the built structure as the method result instead
		/// of through an out parameter.
		/// </summary>
		public SdtFacturaSDT2 executeUdp( string aP0_CveFteMT ,
		                                  int aP1_FacturasId )
		{
			this.AV8CveFteMT = aP0_CveFteMT;
			this.AV25FacturasId = aP1_FacturasId;
			this.AV10FacturaSDT = new SdtFacturaSDT2(context) ;
			initialize();
			executePrivate();
			aP2_FacturaSDT=this.AV10FacturaSDT;
			return AV10FacturaSDT ;
		}

		/// <summary>
		/// Runs the build on a thread-pool thread with a second instance created by the
		/// parameterless constructor, so that instance has its own context and the method returns
		/// before the build finishes.
		/// </summary>
		public void executeSubmit( string aP0_CveFteMT ,
		                           int aP1_FacturasId ,
		                           out SdtFacturaSDT2 aP2_FacturaSDT )
		{
			creasdtjsonfactura objcreasdtjsonfactura;
			objcreasdtjsonfactura = new creasdtjsonfactura();
			objcreasdtjsonfactura.AV8CveFteMT = aP0_CveFteMT;
			objcreasdtjsonfactura.AV25FacturasId = aP1_FacturasId;
			objcreasdtjsonfactura.AV10FacturaSDT = new SdtFacturaSDT2(context) ;
			objcreasdtjsonfactura.initialize();
			// The worker instance is passed as the state object, so executePrivateCatch runs
			// executePrivate on it and not on this instance.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch),objcreasdtjsonfactura);
			aP2_FacturaSDT=this.AV10FacturaSDT;
		}

		/// <summary>
		/// Logs any failure of the queued build to the event log; it is not rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			// Runs on the thread-pool thread after executeSubmit has returned, so no caller can
			// see an exception thrown here.
			try
			{
				((creasdtjsonfactura)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Builds the whole structure from the header row of cursor 0; the loop ends with an
		/// unconditional break, so at most one header row is used even if the cursor returns more.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P004W2 */
			pr_default.execute(0, new Object[] {AV8CveFteMT, AV25FacturasId});
			// The provider reports status 101 when no row is left, which ends this and every other
			// cursor loop in the class.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each cursor fills element 0 of its buffer arrays for the current row; the values
				// are copied into the A-fields before the next read overwrites them.
				A2ClienteId = P004W2_A2ClienteId[0];
				A63DatosFuenteId = P004W2_A63DatosFuenteId[0];
				// The n-prefixed flags receive the null indicator of the nullable column read next
				// to them.
				n63DatosFuenteId = P004W2_n63DatosFuenteId[0];
				A93FacturasId = P004W2_A93FacturasId[0];
				A1CveFteMT = P004W2_A1CveFteMT[0];
				A120FacturasFechaImpresion = P004W2_A120FacturasFechaImpresion[0];
				A121FacturasFechaHoraImpresion = P004W2_A121FacturasFechaHoraImpresion[0];
				A95SerieId = P004W2_A95SerieId[0];
				A96SerieFolioId = P004W2_A96SerieFolioId[0];
				A469FacturaReferenciaPago = P004W2_A469FacturaReferenciaPago[0];
				n469FacturaReferenciaPago = P004W2_n469FacturaReferenciaPago[0];
				A236FacturasTipoComprobante = P004W2_A236FacturasTipoComprobante[0];
				n236FacturasTipoComprobante = P004W2_n236FacturasTipoComprobante[0];
				A463FacturasMetodoPago = P004W2_A463FacturasMetodoPago[0];
				n463FacturasMetodoPago = P004W2_n463FacturasMetodoPago[0];
				A74DatosFuenteCodigoPostal = P004W2_A74DatosFuenteCodigoPostal[0];
				A68DatosFuenteRFC = P004W2_A68DatosFuenteRFC[0];
				A306DatosFuenteRegimenFiscal = P004W2_A306DatosFuenteRegimenFiscal[0];
				n306DatosFuenteRegimenFiscal = P004W2_n306DatosFuenteRegimenFiscal[0];
				A7ClienteRFC = P004W2_A7ClienteRFC[0];
				A464FacturasUsoCFDI = P004W2_A464FacturasUsoCFDI[0];
				n464FacturasUsoCFDI = P004W2_n464FacturasUsoCFDI[0];
				A6ClienteRazonSocial = P004W2_A6ClienteRazonSocial[0];
				A17ClienteTipoPersona = P004W2_A17ClienteTipoPersona[0];
				A5ClienteApellidoMaterno = P004W2_A5ClienteApellidoMaterno[0];
				A4ClienteApellidoPaterno = P004W2_A4ClienteApellidoPaterno[0];
				A3ClienteNombre = P004W2_A3ClienteNombre[0];
				A67DatosFuenteRazonSocial = P004W2_A67DatosFuenteRazonSocial[0];
				A79DatosFuenteTipoPersona = P004W2_A79DatosFuenteTipoPersona[0];
				A66DatosFuenteApellidoMaterno = P004W2_A66DatosFuenteApellidoMaterno[0];
				A65DatosFuenteApellidoPaterno = P004W2_A65DatosFuenteApellidoPaterno[0];
				A64DatosFuenteNombre = P004W2_A64DatosFuenteNombre[0];
				A7ClienteRFC = P004W2_A7ClienteRFC[0];
				A6ClienteRazonSocial = P004W2_A6ClienteRazonSocial[0];
				A17ClienteTipoPersona = P004W2_A17ClienteTipoPersona[0];
				A5ClienteApellidoMaterno = P004W2_A5ClienteApellidoMaterno[0];
				A4ClienteApellidoPaterno = P004W2_A4ClienteApellidoPaterno[0];
				A3ClienteNombre = P004W2_A3ClienteNombre[0];
				A74DatosFuenteCodigoPostal = P004W2_A74DatosFuenteCodigoPostal[0];
				A68DatosFuenteRFC = P004W2_A68DatosFuenteRFC[0];
				A306DatosFuenteRegimenFiscal = P004W2_A306DatosFuenteRegimenFiscal[0];
				n306DatosFuenteRegimenFiscal = P004W2_n306DatosFuenteRegimenFiscal[0];
				A67DatosFuenteRazonSocial = P004W2_A67DatosFuenteRazonSocial[0];
				A79DatosFuenteTipoPersona = P004W2_A79DatosFuenteTipoPersona[0];
				A66DatosFuenteApellidoMaterno = P004W2_A66DatosFuenteApellidoMaterno[0];
				A65DatosFuenteApellidoPaterno = P004W2_A65DatosFuenteApellidoPaterno[0];
				A64DatosFuenteNombre = P004W2_A64DatosFuenteNombre[0];
				// Client display name by person type: "F" joins first name and both surnames, each
				// trimmed, with single spaces ("A", "B", "C" gives "A B C"); "M" uses the trimmed
				// business name; any other value gives an empty name.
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
				// Same rule for the issuer record: "F" joins the three name parts, "M" takes the
				// business name, anything else leaves the name empty.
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
				// The date part comes from the print date, while the time part is taken as text
				// from the separate print date-time field.
				AV13Ejercicio = (short)(DateTimeUtil.Year( A120FacturasFechaImpresion));
				AV14Mes = (short)(DateTimeUtil.Month( A120FacturasFechaImpresion));
				AV15Dia = (short)(DateTimeUtil.Day( A120FacturasFechaImpresion));
				AV17Hora = A121FacturasFechaHoraImpresion;
				// Pads month and day to two digits, so month 3 becomes "03" while day 15 stays
				// "15".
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
				// Result has the form year-month-day, then "T", then the trimmed time text, e.g.
				// year, "03", "07" and time "10:05:00" give "…-03-07T10:05:00".
				AV16FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV18StringMes) + "-" + StringUtil.Trim( AV19StringDia) + "T" + StringUtil.Trim( AV17Hora);
				// Version is fixed at "3.3" regardless of the row.
				AV10FacturaSDT.gxTpr_Version = "3.3";
				AV10FacturaSDT.gxTpr_Serie = StringUtil.Trim( A95SerieId);
				// Folio number is formatted with no decimals and trimmed, so 125 becomes "125".
				AV10FacturaSDT.gxTpr_Folio = StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
				AV10FacturaSDT.gxTpr_Fecha = AV16FechaHora;
				AV10FacturaSDT.gxTpr_Formapago = StringUtil.Trim( A469FacturaReferenciaPago);
				// S11169 also zeroes both tax totals before refilling them; they must be filled
				// here because the Total below and the two tax sections depend on them.
				AV24TotalImpuestoTrasladado = 0;
				AV23TotalImpuestoRetenido = 0;
				S11169 ();
				// Abandons the build when the subroutine has asked for an early return, closing
				// cursor 0 first so it is not left open.
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				// Subtotal and discount sums are recomputed from the invoice's detail lines
				// through cursor 1.
				AV20Subtotal = 0;
				AV21Descuentos = 0;
				AV22Total = 0;
				/* Using cursor P004W3 */
				pr_default.execute(1, new Object[] {A1CveFteMT, A93FacturasId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A97FacturaDetalleBienServicioPrecio = P004W3_A97FacturaDetalleBienServicioPrecio[0];
					A98FacturaDetalleCantidad = P004W3_A98FacturaDetalleCantidad[0];
					A99FacturaDetalleDescuentoBienServicio = P004W3_A99FacturaDetalleDescuentoBienServicio[0];
					A94FacturaDetalleId = P004W3_A94FacturaDetalleId[0];
					// Each line adds quantity times price rounded to 2 decimals, e.g. 3 × 10.333 =
					// 30.999 adds 31.00; discounts are added unrounded.
					AV20Subtotal = (decimal)(AV20Subtotal+NumberUtil.Round( A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio, 2));
					AV21Descuentos = (decimal)(AV21Descuentos+A99FacturaDetalleDescuentoBienServicio);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Example: subtotal 100.00, discounts 10.00, transferred 14.40 and retained 0 give
				// a total of 104.40.
				AV22Total = (decimal)(AV20Subtotal-AV21Descuentos+AV24TotalImpuestoTrasladado-AV23TotalImpuestoRetenido);
				// Str with length 14 and 2 decimals, then Trim, gives text such as "104.40"
				// without padding.
				AV10FacturaSDT.gxTpr_Subtotal = StringUtil.Trim( StringUtil.Str( AV20Subtotal, 14, 2));
				AV10FacturaSDT.gxTpr_Descuento = StringUtil.Trim( StringUtil.Str( AV21Descuentos, 14, 2));
				AV10FacturaSDT.gxTpr_Moneda = "MXN";
				AV10FacturaSDT.gxTpr_Total = StringUtil.Trim( StringUtil.Str( AV22Total, 14, 2));
				// Only the codes E, I, T, N and P are copied; any other value, including empty,
				// leaves the voucher type as the new structure had it.
				if ( StringUtil.StrCmp(A236FacturasTipoComprobante, "E") == 0 )
				{
					AV10FacturaSDT.gxTpr_Tipodecomprobante = "E";
				}
				else
				{
					if ( StringUtil.StrCmp(A236FacturasTipoComprobante, "I") == 0 )
					{
						AV10FacturaSDT.gxTpr_Tipodecomprobante = "I";
					}
					else
					{
						if ( StringUtil.StrCmp(A236FacturasTipoComprobante, "T") == 0 )
						{
							AV10FacturaSDT.gxTpr_Tipodecomprobante = "T";
						}
						else
						{
							if ( StringUtil.StrCmp(A236FacturasTipoComprobante, "N") == 0 )
							{
								AV10FacturaSDT.gxTpr_Tipodecomprobante = "N";
							}
							else
							{
								if ( StringUtil.StrCmp(A236FacturasTipoComprobante, "P") == 0 )
								{
									AV10FacturaSDT.gxTpr_Tipodecomprobante = "P";
								}
							}
						}
					}
				}
				AV10FacturaSDT.gxTpr_Metodopago = StringUtil.Trim( A463FacturasMetodoPago);
				// Place of issue is the issuer's postal code.
				AV10FacturaSDT.gxTpr_Lugarexpedicion = StringUtil.Trim( A74DatosFuenteCodigoPostal);
				AV10FacturaSDT.gxTpr_Emisor.gxTpr_Rfc = StringUtil.Trim( A68DatosFuenteRFC);
				// GXt_char1 is a temporary for the out argument; each ppasautf8 result lands in
				// AV35UTF8 and is trimmed before use.
				GXt_char1 = AV35UTF8;
				new ppasautf8(context ).execute(  A87DatosFuenteNombreCompleto, out  GXt_char1) ;
				AV35UTF8 = GXt_char1;
				AV10FacturaSDT.gxTpr_Emisor.gxTpr_Nombre = StringUtil.Trim( AV35UTF8);
				GXt_char1 = AV35UTF8;
				new ppasautf8(context ).execute(  A306DatosFuenteRegimenFiscal, out  GXt_char1) ;
				AV35UTF8 = GXt_char1;
				AV10FacturaSDT.gxTpr_Emisor.gxTpr_Regimenfiscal = StringUtil.Trim( AV35UTF8);
				// Receiver RFC and CFDI use are copied trimmed, without going through ppasautf8.
				AV10FacturaSDT.gxTpr_Receptor.gxTpr_Rfc = StringUtil.Trim( A7ClienteRFC);
				GXt_char1 = AV35UTF8;
				new ppasautf8(context ).execute(  A23ClienteNombreCompleto, out  GXt_char1) ;
				AV35UTF8 = GXt_char1;
				AV10FacturaSDT.gxTpr_Receptor.gxTpr_Nombre = StringUtil.Trim( AV35UTF8);
				AV10FacturaSDT.gxTpr_Receptor.gxTpr_Usocfdi = StringUtil.Trim( A464FacturasUsoCFDI);
				/* Using cursor P004W4 */
				pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A30BienesServiciosId = P004W4_A30BienesServiciosId[0];
					A462FacturaDetalleFteIngreso = P004W4_A462FacturaDetalleFteIngreso[0];
					n462FacturaDetalleFteIngreso = P004W4_n462FacturaDetalleFteIngreso[0];
					A98FacturaDetalleCantidad = P004W4_A98FacturaDetalleCantidad[0];
					A418FacturaDetalleUnidadMedida = P004W4_A418FacturaDetalleUnidadMedida[0];
					n418FacturaDetalleUnidadMedida = P004W4_n418FacturaDetalleUnidadMedida[0];
					A110FacturaDetalleDescripcionExt = P004W4_A110FacturaDetalleDescripcionExt[0];
					A97FacturaDetalleBienServicioPrecio = P004W4_A97FacturaDetalleBienServicioPrecio[0];
					A99FacturaDetalleDescuentoBienServicio = P004W4_A99FacturaDetalleDescuentoBienServicio[0];
					A94FacturaDetalleId = P004W4_A94FacturaDetalleId[0];
					// Line amount and item are reset per row; a new item object is made for every
					// line added.
					AV32ImporteConcepto = 0;
					AV11FacturaSDTConceptos = new SdtFacturaSDT2_Conceptos_ConceptoItem(context);
					AV11FacturaSDTConceptos.gxTpr_Claveprodserv = StringUtil.Trim( A30BienesServiciosId);
					// Income-source number is written with no decimals as the identification
					// number.
					AV11FacturaSDTConceptos.gxTpr_Noidentificacion = StringUtil.Trim( StringUtil.Str( (decimal)(A462FacturaDetalleFteIngreso), 10, 0));
					AV31CantidadFactura = A98FacturaDetalleCantidad;
					AV11FacturaSDTConceptos.gxTpr_Cantidad = AV31CantidadFactura;
					AV11FacturaSDTConceptos.gxTpr_Claveunidad = A418FacturaDetalleUnidadMedida;
					GXt_char1 = AV37CFDIClaveUnidadNombre;
					// Unit name is looked up from the key string and the line's unit code, then
					// passed through ppasautf8.
					new recuperadescripcionunidadcfdi(context ).execute(  A1CveFteMT,  A418FacturaDetalleUnidadMedida, out  GXt_char1) ;
					AV37CFDIClaveUnidadNombre = GXt_char1;
					GXt_char1 = AV35UTF8;
					new ppasautf8(context ).execute(  AV37CFDIClaveUnidadNombre, out  GXt_char1) ;
					AV35UTF8 = GXt_char1;
					// Unit text is cut to its first 20 characters and the description below to
					// 100, both trimmed afterwards.
					AV11FacturaSDTConceptos.gxTpr_Unidad = StringUtil.Trim( StringUtil.Substring( AV35UTF8, 1, 20));
					GXt_char1 = AV35UTF8;
					new ppasautf8(context ).execute(  A110FacturaDetalleDescripcionExt, out  GXt_char1) ;
					AV35UTF8 = GXt_char1;
					AV11FacturaSDTConceptos.gxTpr_Descripcion = StringUtil.Trim( StringUtil.Substring( AV35UTF8, 1, 100));
					AV11FacturaSDTConceptos.gxTpr_Valorunitario = StringUtil.Trim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2));
					// Uses the same per-line rounding as the subtotal loop, so line amounts read
					// through cursor 2 match the values summed from cursor 1.
					AV32ImporteConcepto = NumberUtil.Round( A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio, 2);
					AV11FacturaSDTConceptos.gxTpr_Importe = StringUtil.Trim( StringUtil.Str( AV32ImporteConcepto, 14, 2));
					AV11FacturaSDTConceptos.gxTpr_Descuento = StringUtil.Trim( StringUtil.Str( A99FacturaDetalleDescuentoBienServicio, 14, 2));
					AV10FacturaSDT.gxTpr_Conceptos.gxTpr_Concepto.Add(AV11FacturaSDTConceptos, 0);
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// Header tax totals come from S11169 and are written even when zero, as "0.00".
				AV10FacturaSDT.gxTpr_Impuestos.gxTpr_Totalimpuestosretenidos = StringUtil.Trim( StringUtil.Str( AV23TotalImpuestoRetenido, 14, 2));
				AV10FacturaSDT.gxTpr_Impuestos.gxTpr_Totalimpuestostrasladados = StringUtil.Trim( StringUtil.Str( AV24TotalImpuestoTrasladado, 14, 2));
				// Transfer items are read only when the transferred total is positive; otherwise
				// no Traslado entries are added.
				if ( AV24TotalImpuestoTrasladado > Convert.ToDecimal(0) )
				{
					/* Using cursor P004W5 */
					pr_default.execute(3, new Object[] {A93FacturasId, AV8CveFteMT});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1CveFteMT = P004W5_A1CveFteMT[0];
						A112ImpuestosTipo = P004W5_A112ImpuestosTipo[0];
						A28ImpuestosPefijos = P004W5_A28ImpuestosPefijos[0];
						A26ImpuestosId = P004W5_A26ImpuestosId[0];
						A94FacturaDetalleId = P004W5_A94FacturaDetalleId[0];
						A111FacturaDetalleImpuestoId = P004W5_A111FacturaDetalleImpuestoId[0];
						A112ImpuestosTipo = P004W5_A112ImpuestosTipo[0];
						A28ImpuestosPefijos = P004W5_A28ImpuestosPefijos[0];
						AV26ImpuestosId = A26ImpuestosId;
						// S127 overwrites AV28TotalImpuesto and AV27TASA for the current tax id,
						// so they describe this row's tax only until the next call.
						S127 ();
						if ( returnInSub )
						{
							pr_default.close(3);
							cleanup();
							if (true) return;
						}
						// IVA maps to "002" and IEPS to "003"; any other prefix leaves
						// AV33Impuestos as set by the previous row, or empty on the first.
						if ( StringUtil.StrCmp(A28ImpuestosPefijos, "IVA") == 0 )
						{
							AV33Impuestos = "002";
						}
						if ( StringUtil.StrCmp(A28ImpuestosPefijos, "IEPS") == 0 )
						{
							AV33Impuestos = "003";
						}
						// An item is added only when the recomputed amount is positive, with
						// factor type "Tasa" and the rate from the last row S127 read.
						if ( AV28TotalImpuesto > Convert.ToDecimal(0) )
						{
							AV12FacturaSDTTraslados = new SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem(context);
							AV12FacturaSDTTraslados.gxTpr_Impuesto = AV33Impuestos;
							AV12FacturaSDTTraslados.gxTpr_Tipofactor = "Tasa";
							AV12FacturaSDTTraslados.gxTpr_Tasaocuota = AV27TASA;
							AV12FacturaSDTTraslados.gxTpr_Importe = StringUtil.Trim( StringUtil.Str( AV28TotalImpuesto, 14, 2));
							AV10FacturaSDT.gxTpr_Impuestos.gxTpr_Traslados.gxTpr_Traslado.Add(AV12FacturaSDTTraslados, 0);
						}
						pr_default.readNext(3);
					}
					pr_default.close(3);
				}
				// Retention items are read only when the retained total is positive, in the same
				// way as the transfer section.
				if ( AV23TotalImpuestoRetenido > Convert.ToDecimal(0) )
				{
					/* Using cursor P004W6 */
					pr_default.execute(4, new Object[] {A93FacturasId, AV8CveFteMT});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A1CveFteMT = P004W6_A1CveFteMT[0];
						A112ImpuestosTipo = P004W6_A112ImpuestosTipo[0];
						A28ImpuestosPefijos = P004W6_A28ImpuestosPefijos[0];
						A26ImpuestosId = P004W6_A26ImpuestosId[0];
						A94FacturaDetalleId = P004W6_A94FacturaDetalleId[0];
						A111FacturaDetalleImpuestoId = P004W6_A111FacturaDetalleImpuestoId[0];
						A112ImpuestosTipo = P004W6_A112ImpuestosTipo[0];
						A28ImpuestosPefijos = P004W6_A28ImpuestosPefijos[0];
						AV26ImpuestosId = A26ImpuestosId;
						S127 ();
						if ( returnInSub )
						{
							pr_default.close(4);
							cleanup();
							if (true) return;
						}
						// IVA maps to "002" and ISR to "001"; other prefixes keep the previous
						// code.
						if ( StringUtil.StrCmp(A28ImpuestosPefijos, "IVA") == 0 )
						{
							AV33Impuestos = "002";
						}
						if ( StringUtil.StrCmp(A28ImpuestosPefijos, "ISR") == 0 )
						{
							AV33Impuestos = "001";
						}
						// Adds a Retencion item with the same rule as transfers: positive amount,
						// factor "Tasa", rate from S127.
						if ( AV28TotalImpuesto > Convert.ToDecimal(0) )
						{
							AV34FacturaSDTRetenciones = new SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem(context);
							AV34FacturaSDTRetenciones.gxTpr_Impuesto = AV33Impuestos;
							AV34FacturaSDTRetenciones.gxTpr_Tipofactor = "Tasa";
							AV34FacturaSDTRetenciones.gxTpr_Tasaocuota = AV27TASA;
							AV34FacturaSDTRetenciones.gxTpr_Importe = StringUtil.Trim( StringUtil.Str( AV28TotalImpuesto, 14, 2));
							AV10FacturaSDT.gxTpr_Impuestos.gxTpr_Retenciones.gxTpr_Retencion.Add(AV34FacturaSDTRetenciones, 0);
						}
						pr_default.readNext(4);
					}
					pr_default.close(4);
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Reached after the single header row or when cursor 0 had none; cleanup then ends the
			// procedure.
			pr_default.close(0);
			cleanup();
			/* End function executePrivate */
		}

		/// <summary>
		/// Fills the retained total from the tax ids returned by cursor 5 and the transferred total
		/// from those of cursor 6, each summed through S127 for this invoice.
		/// </summary>
		protected void S11169( )
		{
			/* 'OBTENERIVA' Routine */
			AV23TotalImpuestoRetenido = 0;
			// Both totals start at zero, so a cursor with no rows leaves its total at 0.
			AV24TotalImpuestoTrasladado = 0;
			/* Using cursor P004W7 */
			pr_default.execute(5, new Object[] {AV8CveFteMT});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A112ImpuestosTipo = P004W7_A112ImpuestosTipo[0];
				A1CveFteMT = P004W7_A1CveFteMT[0];
				A26ImpuestosId = P004W7_A26ImpuestosId[0];
				AV26ImpuestosId = A26ImpuestosId;
				S127 ();
				if ( returnInSub )
				{
					pr_default.close(5);
					// Closes the open cursor and keeps the early-return flag set so executePrivate
					// also stops.
					returnInSub = true;
					if (true) return;
				}
				// Adds S127's result for this tax id, e.g. amounts 16.00 and 4.00 for two ids give
				// 20.00.
				AV23TotalImpuestoRetenido = (decimal)(AV23TotalImpuestoRetenido+AV28TotalImpuesto);
				pr_default.readNext(5);
			}
			pr_default.close(5);
			/* Using cursor P004W8 */
			pr_default.execute(6, new Object[] {AV8CveFteMT});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A112ImpuestosTipo = P004W8_A112ImpuestosTipo[0];
				A1CveFteMT = P004W8_A1CveFteMT[0];
				A26ImpuestosId = P004W8_A26ImpuestosId[0];
				AV26ImpuestosId = A26ImpuestosId;
				S127 ();
				if ( returnInSub )
				{
					pr_default.close(6);
					returnInSub = true;
					if (true) return;
				}
				AV24TotalImpuestoTrasladado = (decimal)(AV24TotalImpuestoTrasladado+AV28TotalImpuesto);
				pr_default.readNext(6);
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Sums one tax for the whole invoice into AV28TotalImpuesto and leaves the rate of the
		/// last row read in AV27TASA; callers set AV26ImpuestosId first.
		/// </summary>
		protected void S127( )
		{
			/* 'OBTENERIMPUESTO' Routine */
			AV28TotalImpuesto = 0;
			/* Using cursor P004W9 */
			pr_default.execute(7, new Object[] {AV8CveFteMT, AV25FacturasId, AV26ImpuestosId});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A26ImpuestosId = P004W9_A26ImpuestosId[0];
				A93FacturasId = P004W9_A93FacturasId[0];
				A1CveFteMT = P004W9_A1CveFteMT[0];
				A107FacturaDetalleImpuestoPrecioBien = P004W9_A107FacturaDetalleImpuestoPrecioBien[0];
				A106FacturaDetalleImpuestoCantidad = P004W9_A106FacturaDetalleImpuestoCantidad[0];
				A104FacturaDetalleImpuestoTasa = P004W9_A104FacturaDetalleImpuestoTasa[0];
				A111FacturaDetalleImpuestoId = P004W9_A111FacturaDetalleImpuestoId[0];
				A94FacturaDetalleId = P004W9_A94FacturaDetalleId[0];
				// Rate is a percentage: rate 16, quantity 2, price 50.00 adds 16 × 100 / 100 =
				// 16.00; the result is not rounded here.
				AV28TotalImpuesto = (decimal)(AV28TotalImpuesto+A104FacturaDetalleImpuestoTasa*(A106FacturaDetalleImpuestoCantidad*A107FacturaDetalleImpuestoPrecioBien)/ (decimal)(100));
				AV27TASA = A104FacturaDetalleImpuestoTasa;
				pr_default.readNext(7);
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Runs at the end of every path through executePrivate; connections are closed only for
		/// the stand-alone instance.
		/// </summary>
		protected void cleanup( )
		{
			// Has an empty body, so it closes nothing; the cursors are closed by executePrivate
			// itself.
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
		/// Must run before executePrivate: it resets the text fields and creates the one-element
		/// buffers and the provider that fills them.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P004W2_A2ClienteId = new long[1] ;
			P004W2_A63DatosFuenteId = new int[1] ;
			// Buffer arrays hold one row each; the provider writes the current row's columns into
			// element 0.
			P004W2_n63DatosFuenteId = new bool[] {false} ;
			P004W2_A93FacturasId = new int[1] ;
			P004W2_A1CveFteMT = new string[] {""} ;
			P004W2_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
			P004W2_A121FacturasFechaHoraImpresion = new string[] {""} ;
			P004W2_A95SerieId = new string[] {""} ;
			P004W2_A96SerieFolioId = new long[1] ;
			P004W2_A469FacturaReferenciaPago = new string[] {""} ;
			P004W2_n469FacturaReferenciaPago = new bool[] {false} ;
			P004W2_A236FacturasTipoComprobante = new string[] {""} ;
			P004W2_n236FacturasTipoComprobante = new bool[] {false} ;
			P004W2_A463FacturasMetodoPago = new string[] {""} ;
			P004W2_n463FacturasMetodoPago = new bool[] {false} ;
			P004W2_A74DatosFuenteCodigoPostal = new string[] {""} ;
			P004W2_A68DatosFuenteRFC = new string[] {""} ;
			P004W2_A306DatosFuenteRegimenFiscal = new string[] {""} ;
			P004W2_n306DatosFuenteRegimenFiscal = new bool[] {false} ;
			P004W2_A7ClienteRFC = new string[] {""} ;
			P004W2_A464FacturasUsoCFDI = new string[] {""} ;
			P004W2_n464FacturasUsoCFDI = new bool[] {false} ;
			P004W2_A6ClienteRazonSocial = new string[] {""} ;
			P004W2_A17ClienteTipoPersona = new string[] {""} ;
			P004W2_A5ClienteApellidoMaterno = new string[] {""} ;
			P004W2_A4ClienteApellidoPaterno = new string[] {""} ;
			P004W2_A3ClienteNombre = new string[] {""} ;
			P004W2_A67DatosFuenteRazonSocial = new string[] {""} ;
			P004W2_A79DatosFuenteTipoPersona = new string[] {""} ;
			P004W2_A66DatosFuenteApellidoMaterno = new string[] {""} ;
			P004W2_A65DatosFuenteApellidoPaterno = new string[] {""} ;
			P004W2_A64DatosFuenteNombre = new string[] {""} ;
			A1CveFteMT = "";
			A120FacturasFechaImpresion = (DateTime)(DateTime.MinValue);
			A121FacturasFechaHoraImpresion = "";
			A95SerieId = "";
			A469FacturaReferenciaPago = "";
			A236FacturasTipoComprobante = "";
			A463FacturasMetodoPago = "";
			A74DatosFuenteCodigoPostal = "";
			A68DatosFuenteRFC = "";
			A306DatosFuenteRegimenFiscal = "";
			A7ClienteRFC = "";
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
			A23ClienteNombreCompleto = "";
			A87DatosFuenteNombreCompleto = "";
			AV17Hora = "";
			AV18StringMes = "";
			AV19StringDia = "";
			AV16FechaHora = "";
			P004W3_A1CveFteMT = new string[] {""} ;
			P004W3_A93FacturasId = new int[1] ;
			P004W3_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			P004W3_A98FacturaDetalleCantidad = new short[1] ;
			P004W3_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
			P004W3_A94FacturaDetalleId = new int[1] ;
			AV35UTF8 = "";
			P004W4_A1CveFteMT = new string[] {""} ;
			P004W4_A93FacturasId = new int[1] ;
			P004W4_A30BienesServiciosId = new string[] {""} ;
			P004W4_A462FacturaDetalleFteIngreso = new long[1] ;
			P004W4_n462FacturaDetalleFteIngreso = new bool[] {false} ;
			P004W4_A98FacturaDetalleCantidad = new short[1] ;
			P004W4_A418FacturaDetalleUnidadMedida = new string[] {""} ;
			P004W4_n418FacturaDetalleUnidadMedida = new bool[] {false} ;
			P004W4_A110FacturaDetalleDescripcionExt = new string[] {""} ;
			P004W4_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			P004W4_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
			P004W4_A94FacturaDetalleId = new int[1] ;
			A30BienesServiciosId = "";
			A418FacturaDetalleUnidadMedida = "";
			A110FacturaDetalleDescripcionExt = "";
			AV11FacturaSDTConceptos = new SdtFacturaSDT2_Conceptos_ConceptoItem(context);
			AV37CFDIClaveUnidadNombre = "";
			GXt_char1 = "";
			P004W5_A93FacturasId = new int[1] ;
			P004W5_A1CveFteMT = new string[] {""} ;
			P004W5_A112ImpuestosTipo = new string[] {""} ;
			P004W5_A28ImpuestosPefijos = new string[] {""} ;
			P004W5_A26ImpuestosId = new int[1] ;
			P004W5_A94FacturaDetalleId = new int[1] ;
			P004W5_A111FacturaDetalleImpuestoId = new int[1] ;
			A112ImpuestosTipo = "";
			A28ImpuestosPefijos = "";
			AV33Impuestos = "";
			AV12FacturaSDTTraslados = new SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem(context);
			P004W6_A93FacturasId = new int[1] ;
			P004W6_A1CveFteMT = new string[] {""} ;
			P004W6_A112ImpuestosTipo = new string[] {""} ;
			P004W6_A28ImpuestosPefijos = new string[] {""} ;
			P004W6_A26ImpuestosId = new int[1] ;
			P004W6_A94FacturaDetalleId = new int[1] ;
			P004W6_A111FacturaDetalleImpuestoId = new int[1] ;
			AV34FacturaSDTRetenciones = new SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem(context);
			P004W7_A112ImpuestosTipo = new string[] {""} ;
			P004W7_A1CveFteMT = new string[] {""} ;
			P004W7_A26ImpuestosId = new int[1] ;
			P004W8_A112ImpuestosTipo = new string[] {""} ;
			P004W8_A1CveFteMT = new string[] {""} ;
			P004W8_A26ImpuestosId = new int[1] ;
			P004W9_A26ImpuestosId = new int[1] ;
			P004W9_A93FacturasId = new int[1] ;
			P004W9_A1CveFteMT = new string[] {""} ;
			P004W9_A107FacturaDetalleImpuestoPrecioBien = new decimal[1] ;
			P004W9_A106FacturaDetalleImpuestoCantidad = new short[1] ;
			P004W9_A104FacturaDetalleImpuestoTasa = new decimal[1] ;
			P004W9_A111FacturaDetalleImpuestoId = new int[1] ;
			P004W9_A94FacturaDetalleId = new int[1] ;
			// The outer array is indexed by cursor number 0 to 7, and each inner list gives the
			// buffers in the order the cursor's columns are filled, so columns and buffers must
			// stay in the same order.
			pr_default = new DataStoreProvider(context, new creasdtjsonfactura__default(),
				new Object[][] {
					new Object[] {
					P004W2_A2ClienteId, P004W2_A63DatosFuenteId, P004W2_n63DatosFuenteId, P004W2_A93FacturasId, P004W2_A1CveFteMT, P004W2_A120FacturasFechaImpresion, P004W2_A121FacturasFechaHoraImpresion, P004W2_A95SerieId, P004W2_A96SerieFolioId, P004W2_A469FacturaReferenciaPago,
					P004W2_n469FacturaReferenciaPago, P004W2_A236FacturasTipoComprobante, P004W2_n236FacturasTipoComprobante, P004W2_A463FacturasMetodoPago, P004W2_n463FacturasMetodoPago, P004W2_A74DatosFuenteCodigoPostal, P004W2_A68DatosFuenteRFC, P004W2_A306DatosFuenteRegimenFiscal, P004W2_n306DatosFuenteRegimenFiscal, P004W2_A7ClienteRFC,
					P004W2_A464FacturasUsoCFDI, P004W2_n464FacturasUsoCFDI, P004W2_A6ClienteRazonSocial, P004W2_A17ClienteTipoPersona, P004W2_A5ClienteApellidoMaterno, P004W2_A4ClienteApellidoPaterno, P004W2_A3ClienteNombre, P004W2_A67DatosFuenteRazonSocial, P004W2_A79DatosFuenteTipoPersona, P004W2_A66DatosFuenteApellidoMaterno,
					P004W2_A65DatosFuenteApellidoPaterno, P004W2_A64DatosFuenteNombre
					}
					, new Object[] {
					P004W3_A1CveFteMT, P004W3_A93FacturasId, P004W3_A97FacturaDetalleBienServicioPrecio, P004W3_A98FacturaDetalleCantidad, P004W3_A99FacturaDetalleDescuentoBienServicio, P004W3_A94FacturaDetalleId
					}
					, new Object[] {
					P004W4_A1CveFteMT, P004W4_A93FacturasId, P004W4_A30BienesServiciosId, P004W4_A462FacturaDetalleFteIngreso, P004W4_n462FacturaDetalleFteIngreso, P004W4_A98FacturaDetalleCantidad, P004W4_A418FacturaDetalleUnidadMedida, P004W4_n418FacturaDetalleUnidadMedida, P004W4_A110FacturaDetalleDescripcionExt, P004W4_A97FacturaDetalleBienServicioPrecio,
					P004W4_A99FacturaDetalleDescuentoBienServicio, P004W4_A94FacturaDetalleId
					}
					, new Object[] {
					P004W5_A93FacturasId, P004W5_A1CveFteMT, P004W5_A112ImpuestosTipo, P004W5_A28ImpuestosPefijos, P004W5_A26ImpuestosId, P004W5_A94FacturaDetalleId, P004W5_A111FacturaDetalleImpuestoId
					}
					, new Object[] {
					P004W6_A93FacturasId, P004W6_A1CveFteMT, P004W6_A112ImpuestosTipo, P004W6_A28ImpuestosPefijos, P004W6_A26ImpuestosId, P004W6_A94FacturaDetalleId, P004W6_A111FacturaDetalleImpuestoId
					}
					, new Object[] {
					P004W7_A112ImpuestosTipo, P004W7_A1CveFteMT, P004W7_A26ImpuestosId
					}
					, new Object[] {
					P004W8_A112ImpuestosTipo, P004W8_A1CveFteMT, P004W8_A26ImpuestosId
					}
					, new Object[] {
					P004W9_A26ImpuestosId, P004W9_A93FacturasId, P004W9_A1CveFteMT, P004W9_A107FacturaDetalleImpuestoPrecioBien, P004W9_A106FacturaDetalleImpuestoCantidad, P004W9_A104FacturaDetalleImpuestoTasa, P004W9_A111FacturaDetalleImpuestoId, P004W9_A94FacturaDetalleId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV13Ejercicio ;
		private short AV14Mes ;
		private short AV15Dia ;
		private short A98FacturaDetalleCantidad ;
		private short A106FacturaDetalleImpuestoCantidad ;
		private int AV25FacturasId ;
		private int A63DatosFuenteId ;
		private int A93FacturasId ;
		private int A94FacturaDetalleId ;
		private int A26ImpuestosId ;
		private int A111FacturaDetalleImpuestoId ;
		private int AV26ImpuestosId ;
		private long A2ClienteId ;
		private long A96SerieFolioId ;
		private long A462FacturaDetalleFteIngreso ;
		/// <summary>
		/// Transferred tax total set by S11169; it feeds Total and decides whether Traslado items
		/// are read.
		/// </summary>
		private decimal AV24TotalImpuestoTrasladado ;
		/// <summary>
		/// Retained tax total set by S11169; it is subtracted in Total and decides whether
		/// Retencion items are read.
		/// </summary>
		private decimal AV23TotalImpuestoRetenido ;
		private decimal AV20Subtotal ;
		private decimal AV21Descuentos ;
		private decimal AV22Total ;
		private decimal A97FacturaDetalleBienServicioPrecio ;
		private decimal A99FacturaDetalleDescuentoBienServicio ;
		private decimal AV32ImporteConcepto ;
		private decimal AV31CantidadFactura ;
		/// <summary>
		/// Output of S127 for the current tax id; read by S11169 and the two tax sections right
		/// after each call.
		/// </summary>
		private decimal AV28TotalImpuesto ;
		/// <summary>
		/// Rate of the last row S127 read, copied into each tax item as its rate.
		/// </summary>
		private decimal AV27TASA ;
		private decimal A107FacturaDetalleImpuestoPrecioBien ;
		private decimal A104FacturaDetalleImpuestoTasa ;
		private string AV8CveFteMT ;
		private string scmdbuf ;
		private string A1CveFteMT ;
		private string A121FacturasFechaHoraImpresion ;
		private string A95SerieId ;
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
		private string A23ClienteNombreCompleto ;
		private string A87DatosFuenteNombreCompleto ;
		private string AV17Hora ;
		private string AV18StringMes ;
		private string AV19StringDia ;
		private string AV16FechaHora ;
		private string A30BienesServiciosId ;
		private string A418FacturaDetalleUnidadMedida ;
		private string AV37CFDIClaveUnidadNombre ;
		/// <summary>
		/// Temporary used as the out argument of called procedures before the result is copied into
		/// the named field.
		/// </summary>
		private string GXt_char1 ;
		private string A112ImpuestosTipo ;
		private string A28ImpuestosPefijos ;
		private string AV33Impuestos ;
		private DateTime A120FacturasFechaImpresion ;
		private bool n63DatosFuenteId ;
		private bool n469FacturaReferenciaPago ;
		private bool n236FacturasTipoComprobante ;
		private bool n463FacturasMetodoPago ;
		private bool n306DatosFuenteRegimenFiscal ;
		private bool n464FacturasUsoCFDI ;
		/// <summary>
		/// Early-return flag checked after each subroutine call; when set, the caller closes its
		/// cursor and stops.
		/// </summary>
		private bool returnInSub ;
		private bool n462FacturaDetalleFteIngreso ;
		private bool n418FacturaDetalleUnidadMedida ;
		private string AV35UTF8 ;
		private string A110FacturaDetalleDescripcionExt ;
		private string A469FacturaReferenciaPago ;
		private string A306DatosFuenteRegimenFiscal ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider created in initialize; the cursor number passed to execute, getStatus, readNext
		/// and close selects one of its eight cursors.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P004W2_A2ClienteId ;
		private int[] P004W2_A63DatosFuenteId ;
		private bool[] P004W2_n63DatosFuenteId ;
		private int[] P004W2_A93FacturasId ;
		private string[] P004W2_A1CveFteMT ;
		private DateTime[] P004W2_A120FacturasFechaImpresion ;
		private string[] P004W2_A121FacturasFechaHoraImpresion ;
		private string[] P004W2_A95SerieId ;
		private long[] P004W2_A96SerieFolioId ;
		private string[] P004W2_A469FacturaReferenciaPago ;
		private bool[] P004W2_n469FacturaReferenciaPago ;
		private string[] P004W2_A236FacturasTipoComprobante ;
		private bool[] P004W2_n236FacturasTipoComprobante ;
		private string[] P004W2_A463FacturasMetodoPago ;
		private bool[] P004W2_n463FacturasMetodoPago ;
		private string[] P004W2_A74DatosFuenteCodigoPostal ;
		private string[] P004W2_A68DatosFuenteRFC ;
		private string[] P004W2_A306DatosFuenteRegimenFiscal ;
		private bool[] P004W2_n306DatosFuenteRegimenFiscal ;
		private string[] P004W2_A7ClienteRFC ;
		private string[] P004W2_A464FacturasUsoCFDI ;
		private bool[] P004W2_n464FacturasUsoCFDI ;
		private string[] P004W2_A6ClienteRazonSocial ;
		private string[] P004W2_A17ClienteTipoPersona ;
		private string[] P004W2_A5ClienteApellidoMaterno ;
		private string[] P004W2_A4ClienteApellidoPaterno ;
		private string[] P004W2_A3ClienteNombre ;
		private string[] P004W2_A67DatosFuenteRazonSocial ;
		private string[] P004W2_A79DatosFuenteTipoPersona ;
		private string[] P004W2_A66DatosFuenteApellidoMaterno ;
		private string[] P004W2_A65DatosFuenteApellidoPaterno ;
		private string[] P004W2_A64DatosFuenteNombre ;
		private string[] P004W3_A1CveFteMT ;
		private int[] P004W3_A93FacturasId ;
		private decimal[] P004W3_A97FacturaDetalleBienServicioPrecio ;
		private short[] P004W3_A98FacturaDetalleCantidad ;
		private decimal[] P004W3_A99FacturaDetalleDescuentoBienServicio ;
		private int[] P004W3_A94FacturaDetalleId ;
		private string[] P004W4_A1CveFteMT ;
		private int[] P004W4_A93FacturasId ;
		private string[] P004W4_A30BienesServiciosId ;
		private long[] P004W4_A462FacturaDetalleFteIngreso ;
		private bool[] P004W4_n462FacturaDetalleFteIngreso ;
		private short[] P004W4_A98FacturaDetalleCantidad ;
		private string[] P004W4_A418FacturaDetalleUnidadMedida ;
		private bool[] P004W4_n418FacturaDetalleUnidadMedida ;
		private string[] P004W4_A110FacturaDetalleDescripcionExt ;
		private decimal[] P004W4_A97FacturaDetalleBienServicioPrecio ;
		private decimal[] P004W4_A99FacturaDetalleDescuentoBienServicio ;
		private int[] P004W4_A94FacturaDetalleId ;
		private int[] P004W5_A93FacturasId ;
		private string[] P004W5_A1CveFteMT ;
		private string[] P004W5_A112ImpuestosTipo ;
		private string[] P004W5_A28ImpuestosPefijos ;
		private int[] P004W5_A26ImpuestosId ;
		private int[] P004W5_A94FacturaDetalleId ;
		private int[] P004W5_A111FacturaDetalleImpuestoId ;
		private int[] P004W6_A93FacturasId ;
		private string[] P004W6_A1CveFteMT ;
		private string[] P004W6_A112ImpuestosTipo ;
		private string[] P004W6_A28ImpuestosPefijos ;
		private int[] P004W6_A26ImpuestosId ;
		private int[] P004W6_A94FacturaDetalleId ;
		private int[] P004W6_A111FacturaDetalleImpuestoId ;
		private string[] P004W7_A112ImpuestosTipo ;
		private string[] P004W7_A1CveFteMT ;
		private int[] P004W7_A26ImpuestosId ;
		private string[] P004W8_A112ImpuestosTipo ;
		private string[] P004W8_A1CveFteMT ;
		private int[] P004W8_A26ImpuestosId ;
		private int[] P004W9_A26ImpuestosId ;
		private int[] P004W9_A93FacturasId ;
		private string[] P004W9_A1CveFteMT ;
		private decimal[] P004W9_A107FacturaDetalleImpuestoPrecioBien ;
		private short[] P004W9_A106FacturaDetalleImpuestoCantidad ;
		private decimal[] P004W9_A104FacturaDetalleImpuestoTasa ;
		private int[] P004W9_A111FacturaDetalleImpuestoId ;
		private int[] P004W9_A94FacturaDetalleId ;
		private SdtFacturaSDT2 aP2_FacturaSDT ;
		/// <summary>
		/// Structure being built; each entry point creates it before the build and returns it
		/// afterwards.
		/// </summary>
		private SdtFacturaSDT2 AV10FacturaSDT ;
		/// <summary>
		/// Current Concepto item, replaced by a new object for each detail line before being added.
		/// </summary>
		private SdtFacturaSDT2_Conceptos_ConceptoItem AV11FacturaSDTConceptos ;
		private SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem AV34FacturaSDTRetenciones ;
		private SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem AV12FacturaSDTTraslados ;
	}

}
