using System;
using System.Threading;
using System.Web.Services;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that writes one CFDI XML file with a nomina12 payroll complement for a given source
   /// key, invoice id and payroll id. It returns the relative path of the written file.
   /// </summary>
   public class generaxmlnominacfdiopt : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores and sets the theme.
      /// IsMain is true, so cleanup closes this context's connections.
      /// </summary>
      public generaxmlnominacfdiopt( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Constructor for calls that share the caller's context. IsMain is false, so connections
      /// stay open for the caller.
      /// </summary>
      public generaxmlnominacfdiopt( IGxContext context )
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
      /// CveFteMT is the 3-character source key passed to every query. pFactura selects the
      /// invoice, TimNominaId the payroll row, and SerieFolioFactura only names the output file.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_pFactura ,
                           long aP2_TimNominaId ,
                           string aP3_SerieFolioFactura ,
                           out string aP4_NombreArchivo )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV33pFactura = aP1_pFactura;
         this.AV53TimNominaId = aP2_TimNominaId;
         this.AV36SerieFolioFactura = aP3_SerieFolioFactura;
         this.AV32NombreArchivo = "" ;
         initialize();
         executePrivate();
         aP4_NombreArchivo=this.AV32NombreArchivo;
      }

      /// <summary>
      /// Same run as execute, but the file name comes back as the return value.
      /// </summary>
      public string executeUdp( string aP0_CveFteMT ,
                                int aP1_pFactura ,
                                long aP2_TimNominaId ,
                                string aP3_SerieFolioFactura )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV33pFactura = aP1_pFactura;
         this.AV53TimNominaId = aP2_TimNominaId;
         this.AV36SerieFolioFactura = aP3_SerieFolioFactura;
         this.AV32NombreArchivo = "" ;
         initialize();
         executePrivate();
         aP4_NombreArchivo=this.AV32NombreArchivo;
         return AV32NombreArchivo ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a new standalone instance with its own
      /// context, and returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_CveFteMT ,
                                 int aP1_pFactura ,
                                 long aP2_TimNominaId ,
                                 string aP3_SerieFolioFactura ,
                                 out string aP4_NombreArchivo )
      {
         generaxmlnominacfdiopt objgeneraxmlnominacfdiopt;
         objgeneraxmlnominacfdiopt = new generaxmlnominacfdiopt();
         objgeneraxmlnominacfdiopt.A1CveFteMT = aP0_CveFteMT;
         objgeneraxmlnominacfdiopt.AV33pFactura = aP1_pFactura;
         objgeneraxmlnominacfdiopt.AV53TimNominaId = aP2_TimNominaId;
         objgeneraxmlnominacfdiopt.AV36SerieFolioFactura = aP3_SerieFolioFactura;
         objgeneraxmlnominacfdiopt.AV32NombreArchivo = "" ;
         objgeneraxmlnominacfdiopt.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objgeneraxmlnominacfdiopt);
         aP4_NombreArchivo=this.AV32NombreArchivo;
      }

      /// <summary>
      /// Runs the queued instance's work. Any exception is saved to the event log under "Design"
      /// and not thrown again on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((generaxmlnominacfdiopt)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Order of steps: preferences, payroll row, XML declaration, tax totals, invoice header,
      /// issuer, recipient with lines, then the payroll complement. Later steps read values set by
      /// earlier ones.
      /// </summary>
      void executePrivate( )
      {
         // The returned file name is a relative path built from the trimmed series-folio text.
         // Example: " A123 " gives "certificados_llaves/XMLCFDI/A123.xml". The writer itself was
         // built with the context's physical path.
         AV32NombreArchivo = "certificados_llaves/XMLCFDI/" + StringUtil.Trim( AV36SerieFolioFactura) + ".xml";
         // The K2B context has to be loaded before 'ENTRA PREFERENCIAS', which reads its Cveftemt
         // and Cveejemt values.
         new k2bgetcontext(context ).execute( out  AV12Context) ;
         /* Execute user subroutine: 'ENTRA PREFERENCIAS' */
         S14602 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // The file is opened before any data is read, so a run that finds no rows still creates
         // the file with whatever was written.
         AV78Xml.Open(AV32NombreArchivo);
         /* Using cursor P004P2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, AV53TimNominaId});
         // The cursor keys on source and payroll id and keeps only the first row. When no row
         // matches, every AV copy keeps its value from initialize: empty strings,
         // DateTime.MinValue and zero. The complement is still written from those defaults, for
         // example NumDiasPagados 15, RiesgoPuesto 1 and NumSeguridadSocial "0".
         while ( (pr_default.getStatus(0) != 101) )
         {
            A191TimNominaId = P004P2_A191TimNominaId[0];
            A192TimNominaRegistroPatronal = P004P2_A192TimNominaRegistroPatronal[0];
            A193TimNominaNumEmpleado = P004P2_A193TimNominaNumEmpleado[0];
            A194TimNominaCURP = P004P2_A194TimNominaCURP[0];
            A195TimNominaTipoRegimen = P004P2_A195TimNominaTipoRegimen[0];
            A196TimNominaNumSeguridadSocial = P004P2_A196TimNominaNumSeguridadSocial[0];
            A197TimNominaFechaPago = P004P2_A197TimNominaFechaPago[0];
            A198TimNominaFechaInicialPago = P004P2_A198TimNominaFechaInicialPago[0];
            A199TimNominaFechaFinalPago = P004P2_A199TimNominaFechaFinalPago[0];
            A200TimNominaNumDiasPagados = P004P2_A200TimNominaNumDiasPagados[0];
            A201TimNominaDepartamento = P004P2_A201TimNominaDepartamento[0];
            A202TimNominaCLABE = P004P2_A202TimNominaCLABE[0];
            A203TimNominaBanco = P004P2_A203TimNominaBanco[0];
            A204TimNominaFechaInicioRealLaboral = P004P2_A204TimNominaFechaInicioRealLaboral[0];
            A205TimNominaAntiguedad = P004P2_A205TimNominaAntiguedad[0];
            A206TimNominaPuesto = P004P2_A206TimNominaPuesto[0];
            A207TimNominaTipoContrato = P004P2_A207TimNominaTipoContrato[0];
            A208TimNominaTipoJornada = P004P2_A208TimNominaTipoJornada[0];
            A209TimNominaPeriodicidadPago = P004P2_A209TimNominaPeriodicidadPago[0];
            A210TimNominaSalarioBaseCorApor = P004P2_A210TimNominaSalarioBaseCorApor[0];
            A211TimNominaRiesgoPuesto = P004P2_A211TimNominaRiesgoPuesto[0];
            A212TimNominaSalarioDiarioIntegrado = P004P2_A212TimNominaSalarioDiarioIntegrado[0];
            A249TimNominaFInicialCalculo = P004P2_A249TimNominaFInicialCalculo[0];
            n249TimNominaFInicialCalculo = P004P2_n249TimNominaFInicialCalculo[0];
            A250TimNominaFFinalCalculo = P004P2_A250TimNominaFFinalCalculo[0];
            n250TimNominaFFinalCalculo = P004P2_n250TimNominaFFinalCalculo[0];
            A310TimbradoNominaPlaza = P004P2_A310TimbradoNominaPlaza[0];
            A369TimbradoNominaFolioRecibo = P004P2_A369TimbradoNominaFolioRecibo[0];
            n369TimbradoNominaFolioRecibo = P004P2_n369TimbradoNominaFolioRecibo[0];
            A312TimbradoNominaEntidadSNCF = P004P2_A312TimbradoNominaEntidadSNCF[0];
            A313TimbradoNominaOrigenRecurso = P004P2_A313TimbradoNominaOrigenRecurso[0];
            A314TimbradoNominaMontoImporte = P004P2_A314TimbradoNominaMontoImporte[0];
            A315TimbradoNominaEntidadFederativa = P004P2_A315TimbradoNominaEntidadFederativa[0];
            A319TimbradoNominaSubPeriodo = P004P2_A319TimbradoNominaSubPeriodo[0];
            // The row is copied into AV variables because the same A fields are overwritten later.
            // A191TimNominaId and others are reassigned by the concept, disability and overtime
            // cursors, and the Nomina attributes must keep reading the payroll row values.
            AV59TimNominaRegistroPatronal = A192TimNominaRegistroPatronal;
            AV55TimNominaNumEmpleado = A193TimNominaNumEmpleado;
            AV47TimNominaCURP = A194TimNominaCURP;
            AV65TimNominaTipoRegimen = A195TimNominaTipoRegimen;
            AV56TimNominaNumSeguridadSocial = A196TimNominaNumSeguridadSocial;
            AV52TimNominaFechaPago = A197TimNominaFechaPago;
            AV50TimNominaFechaInicialPago = A198TimNominaFechaInicialPago;
            AV49TimNominaFechaFinalPago = A199TimNominaFechaFinalPago;
            AV54TimNominaNumDiasPagados = A200TimNominaNumDiasPagados;
            AV48TimNominaDepartamento = A201TimNominaDepartamento;
            AV46TimNominaCLABE = A202TimNominaCLABE;
            AV45TimNominaBanco = A203TimNominaBanco;
            AV51TimNominaFechaInicioRealLaboral = A204TimNominaFechaInicioRealLaboral;
            AV44TimNominaAntiguedad = A205TimNominaAntiguedad;
            AV58TimNominaPuesto = A206TimNominaPuesto;
            AV63TimNominaTipoContrato = A207TimNominaTipoContrato;
            AV64TimNominaTipoJornada = A208TimNominaTipoJornada;
            AV57TimNominaPeriodicidadPago = A209TimNominaPeriodicidadPago;
            AV61TimNominaSalarioBaseCorApor = A210TimNominaSalarioBaseCorApor;
            AV60TimNominaRiesgoPuesto = A211TimNominaRiesgoPuesto;
            AV62TimNominaSalarioDiarioIntegrado = A212TimNominaSalarioDiarioIntegrado;
            AV81TimNominaFInicialCalculo = A249TimNominaFInicialCalculo;
            AV82TimNominaFFinalCalculo = A250TimNominaFFinalCalculo;
            AV84TimbradoNominaPlaza = A310TimbradoNominaPlaza;
            AV94TimbradoNominaFolioRecibo = A369TimbradoNominaFolioRecibo;
            AV89TimbradoNominaEntidadSNCF = A312TimbradoNominaEntidadSNCF;
            AV90TimbradoNominaOrigenRecurso = A313TimbradoNominaOrigenRecurso;
            AV91TimbradoNominaMontoImporte = A314TimbradoNominaMontoImporte;
            AV88TimbradoNominaEntidadFederativa = A315TimbradoNominaEntidadFederativa;
            AV93TimbradoNominaSubPeriodo = A319TimbradoNominaSubPeriodo;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // A For First loop closes its cursor after the break. The same cursor number is reused
         // only once it has been closed.
         pr_default.close(0);
         // The XML declaration is written raw, right after Open and before any element. Any write
         // placed ahead of it would push the declaration out of first position in the file.
         AV78Xml.WriteRawText("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
         /* Execute user subroutine: 'ARMA IMPUESTOS' */
         S12574 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Using cursor P004P3 */
         pr_default.execute(1, new Object[] {A1CveFteMT, AV33pFactura});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A93FacturasId = P004P3_A93FacturasId[0];
            A95SerieId = P004P3_A95SerieId[0];
            A96SerieFolioId = P004P3_A96SerieFolioId[0];
            A122FacturasSelloDigital = P004P3_A122FacturasSelloDigital[0];
            A120FacturasFechaImpresion = P004P3_A120FacturasFechaImpresion[0];
            A121FacturasFechaHoraImpresion = P004P3_A121FacturasFechaHoraImpresion[0];
            A63DatosFuenteId = P004P3_A63DatosFuenteId[0];
            n63DatosFuenteId = P004P3_n63DatosFuenteId[0];
            A308FacturasFormaDePago = P004P3_A308FacturasFormaDePago[0];
            n308FacturasFormaDePago = P004P3_n308FacturasFormaDePago[0];
            // The series id is copied before 'OBTIENE FOLIO INICIAL', which reads AV38SerieId as
            // its key.
            AV38SerieId = A95SerieId;
            AV37SerieFolioId = A96SerieFolioId;
            /* Execute user subroutine: 'OBTIENE FOLIO INICIAL' */
            S11565 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               cleanup();
               return;
            }
            AV24FacturasSelloDigital = A122FacturasSelloDigital;
            // The receipt date takes the year, month and day from the print date and appends the
            // print time text as stored. Example: month 3, day 9 and time "14:05:00" give
            // "Y-03-09T14:05:00", where Y is the unpadded year.
            AV19Ejercicio = (short)(DateTimeUtil.Year( A120FacturasFechaImpresion));
            AV30Mes = (short)(DateTimeUtil.Month( A120FacturasFechaImpresion));
            AV18Dia = (short)(DateTimeUtil.Day( A120FacturasFechaImpresion));
            AV26Hora = A121FacturasFechaHoraImpresion;
            AV16DatosFuenteId = A63DatosFuenteId;
            AV83FacturasFormaDePago = A308FacturasFormaDePago;
            // Month and day are zero-padded by hand to two digits (3 becomes "03", 12 stays "12").
            // The year is only trimmed, so a DateTime.MinValue date comes out as "1-01-01".
            if ( AV30Mes < 10 )
            {
               AV41StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
            }
            else
            {
               AV41StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
            }
            if ( AV18Dia < 10 )
            {
               AV40StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
            }
            else
            {
               AV40StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
            }
            AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia) + "T" + StringUtil.Trim( AV26Hora);
            AV42Subtotal = 0;
            AV17Descuentos = 0;
            AV66Total = 0;
            /* Using cursor P004P4 */
            pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A97FacturaDetalleBienServicioPrecio = P004P4_A97FacturaDetalleBienServicioPrecio[0];
               A98FacturaDetalleCantidad = P004P4_A98FacturaDetalleCantidad[0];
               A99FacturaDetalleDescuentoBienServicio = P004P4_A99FacturaDetalleDescuentoBienServicio[0];
               A94FacturaDetalleId = P004P4_A94FacturaDetalleId[0];
               AV42Subtotal = AV42Subtotal + A98FacturaDetalleCantidad * (A97FacturaDetalleBienServicioPrecio);
               AV17Descuentos = AV17Descuentos + A99FacturaDetalleDescuentoBienServicio;
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // The total uses the tax totals from S12574 and the subtotal and discounts summed just
            // above. Example: subtotal 1000.00, discounts 100.00, transferred tax 160.00 and
            // retained tax 150.00 give 1000 - 100 + 160 - 150 = 910.00.
            AV66Total = AV42Subtotal - AV17Descuentos + AV73TotalImpuestoTrasladado - AV72TotalImpuestoRetenido;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         /* Using cursor P004P5 */
         pr_default.execute(3, new Object[] {A1CveFteMT, AV16DatosFuenteId});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A63DatosFuenteId = P004P5_A63DatosFuenteId[0];
            n63DatosFuenteId = P004P5_n63DatosFuenteId[0];
            A91DatosFuenteCertificadoLlaveNoCertificado = P004P5_A91DatosFuenteCertificadoLlaveNoCertificado[0];
            A92DatosFuenteCertificadoLlaveCertificado = P004P5_A92DatosFuenteCertificadoLlaveCertificado[0];
            A88DatosFuenteCertificadoLlaveId = P004P5_A88DatosFuenteCertificadoLlaveId[0];
            // The nomina12 and xsi prefixes are declared on the root because the complement
            // elements written later use the nomina12 namespace. Dropping the declaration would
            // leave those prefixes unbound.
            AV78Xml.WriteNSStartElement("Comprobante", "cfdi", "http://www.sat.gob.mx/cfd/3");
            AV78Xml.WriteAttribute("xmlns:nomina12", "http://www.sat.gob.mx/nomina12");
            AV78Xml.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            AV78Xml.WriteAttribute("xsi:schemaLocation", "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd http://www.sat.gob.mx/nomina12 http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd");
            AV78Xml.WriteAttribute("version", "3.2");
            AV78Xml.WriteAttribute("fecha", StringUtil.Trim( AV25FechaHora));
            AV78Xml.WriteAttribute("tipoDeComprobante", "egreso");
            // serie carries the plaza number with no decimals, and folio
            // carries the receipt folio from the payroll row, not the invoice series and folio.
            AV78Xml.WriteAttribute("serie", StringUtil.Trim( StringUtil.Str( (decimal)(AV84TimbradoNominaPlaza), 10, 0)));
            AV78Xml.WriteAttribute("folio", StringUtil.Trim( AV94TimbradoNominaFolioRecibo));
            // formaDePago is fixed text. The invoice's FormaDePago field feeds metodoDePago below
            // instead.
            AV78Xml.WriteAttribute("formaDePago", "PAGO EN UNA SOLA EXHIBICIÓN");
            AV78Xml.WriteAttribute("subTotal", StringUtil.Trim( StringUtil.Str( AV42Subtotal, 14, 2)));
            // descuento is emitted only for a positive discount sum; zero or negative sums leave
            // the attribute out.
            if ( AV17Descuentos > Convert.ToDecimal( 0) )
            {
               AV78Xml.WriteAttribute("descuento", StringUtil.Trim( StringUtil.Str( AV17Descuentos, 14, 2)));
            }
            AV78Xml.WriteAttribute("Moneda", StringUtil.Trim( "MXN"));
            AV78Xml.WriteAttribute("total", StringUtil.Trim( StringUtil.Str( AV66Total, 14, 2)));
            AV78Xml.WriteAttribute("metodoDePago", StringUtil.Trim( AV83FacturasFormaDePago));
            // GXt_char1 is a scratch out-argument for ppasautf8. Each free-text value goes through
            // it before being written, and the result is copied to AV74UTF8 so the next call can
            // reuse the scratch variable.
            GXt_char1 = AV74UTF8;
            new ppasautf8(context ).execute(  AV22FACTURALUG, out  GXt_char1) ;
            AV74UTF8 = GXt_char1;
            AV78Xml.WriteAttribute("LugarExpedicion", StringUtil.Trim( AV74UTF8));
            // sello comes from the invoice row, while noCertificado and certificado come from the
            // DatosFuente row read by this cursor.
            AV78Xml.WriteAttribute("sello", StringUtil.Trim( AV24FacturasSelloDigital));
            AV78Xml.WriteAttribute("noCertificado", StringUtil.Trim( A91DatosFuenteCertificadoLlaveNoCertificado));
            AV78Xml.WriteAttribute("certificado", StringUtil.Trim( A92DatosFuenteCertificadoLlaveCertificado));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
         /* Using cursor P004P6 */
         pr_default.execute(4, new Object[] {A1CveFteMT, AV16DatosFuenteId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A63DatosFuenteId = P004P6_A63DatosFuenteId[0];
            n63DatosFuenteId = P004P6_n63DatosFuenteId[0];
            A68DatosFuenteRFC = P004P6_A68DatosFuenteRFC[0];
            A306DatosFuenteRegimenFiscal = P004P6_A306DatosFuenteRegimenFiscal[0];
            n306DatosFuenteRegimenFiscal = P004P6_n306DatosFuenteRegimenFiscal[0];
            A67DatosFuenteRazonSocial = P004P6_A67DatosFuenteRazonSocial[0];
            A79DatosFuenteTipoPersona = P004P6_A79DatosFuenteTipoPersona[0];
            A66DatosFuenteApellidoMaterno = P004P6_A66DatosFuenteApellidoMaterno[0];
            A65DatosFuenteApellidoPaterno = P004P6_A65DatosFuenteApellidoPaterno[0];
            A64DatosFuenteNombre = P004P6_A64DatosFuenteNombre[0];
            // Full name rule: "F" joins first name and both surnames with single spaces, "M" uses
            // the company name, and any other type gives an empty name.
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
            AV78Xml.WriteNSStartElement("Emisor", "cfdi", "http://www.sat.gob.mx/cfd/3");
            GXt_char1 = AV74UTF8;
            new ppasautf8(context ).execute(  A68DatosFuenteRFC, out  GXt_char1) ;
            AV74UTF8 = GXt_char1;
            AV78Xml.WriteAttribute("rfc", StringUtil.Trim( AV74UTF8));
            GXt_char1 = AV74UTF8;
            new ppasautf8(context ).execute(  A87DatosFuenteNombreCompleto, out  GXt_char1) ;
            AV74UTF8 = GXt_char1;
            AV78Xml.WriteAttribute("nombre", StringUtil.Trim( AV74UTF8));
            // In this file, elements written with WriteNSElement are never ended explicitly. The
            // attributes written next attach to them, and the next element follows as a sibling.
            // The WriteEndElement below therefore closes the cfdi Emisor, not RegimenFiscal.
            AV78Xml.WriteNSElement("RegimenFiscal", "http://www.sat.gob.mx/cfd/3", "");
            // A blank fiscal regime is replaced by a fixed regime text, so the Regimen attribute
            // is always present.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A306DatosFuenteRegimenFiscal)) )
            {
               GXt_char1 = AV74UTF8;
               new ppasautf8(context ).execute(  A306DatosFuenteRegimenFiscal, out  GXt_char1) ;
               AV74UTF8 = GXt_char1;
               AV78Xml.WriteAttribute("Regimen", AV74UTF8);
            }
            else
            {
               AV78Xml.WriteAttribute("Regimen", "Personas morales con fines no lucrativos");
            }
            // Closes the cfdi Emisor opened with WriteNSStartElement. Without it, Receptor and
            // Conceptos would be nested inside Emisor.
            AV78Xml.WriteEndElement();
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
         /* Using cursor P004P7 */
         pr_default.execute(5, new Object[] {A1CveFteMT, AV33pFactura});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A2ClienteId = P004P7_A2ClienteId[0];
            A93FacturasId = P004P7_A93FacturasId[0];
            A7ClienteRFC = P004P7_A7ClienteRFC[0];
            A6ClienteRazonSocial = P004P7_A6ClienteRazonSocial[0];
            A17ClienteTipoPersona = P004P7_A17ClienteTipoPersona[0];
            A5ClienteApellidoMaterno = P004P7_A5ClienteApellidoMaterno[0];
            A4ClienteApellidoPaterno = P004P7_A4ClienteApellidoPaterno[0];
            A3ClienteNombre = P004P7_A3ClienteNombre[0];
            A7ClienteRFC = P004P7_A7ClienteRFC[0];
            A6ClienteRazonSocial = P004P7_A6ClienteRazonSocial[0];
            A17ClienteTipoPersona = P004P7_A17ClienteTipoPersona[0];
            A5ClienteApellidoMaterno = P004P7_A5ClienteApellidoMaterno[0];
            A4ClienteApellidoPaterno = P004P7_A4ClienteApellidoPaterno[0];
            A3ClienteNombre = P004P7_A3ClienteNombre[0];
            // The same "F" / "M" / other rule as for the issuer builds the recipient name from the
            // client record joined to the invoice.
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
            // Receptor is a WriteNSElement, so the rfc and nombre attributes land on it, and the
            // Conceptos start element below becomes its sibling under Comprobante.
            AV78Xml.WriteNSElement("Receptor", "http://www.sat.gob.mx/cfd/3", "");
            GXt_char1 = AV74UTF8;
            new ppasautf8(context ).execute(  A7ClienteRFC, out  GXt_char1) ;
            AV74UTF8 = GXt_char1;
            AV78Xml.WriteAttribute("rfc", StringUtil.Trim( AV74UTF8));
            GXt_char1 = AV74UTF8;
            new ppasautf8(context ).execute(  A23ClienteNombreCompleto, out  GXt_char1) ;
            AV74UTF8 = GXt_char1;
            AV78Xml.WriteAttribute("nombre", StringUtil.Trim( AV74UTF8));
            // Conceptos is opened with a start element and must be closed by the WriteEndElement
            // after the detail loop, before Impuestos is written.
            AV78Xml.WriteNSStartElement("Conceptos", "cfdi", "http://www.sat.gob.mx/cfd/3");
            /* Using cursor P004P8 */
            pr_default.execute(6, new Object[] {A1CveFteMT, A93FacturasId});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A97FacturaDetalleBienServicioPrecio = P004P8_A97FacturaDetalleBienServicioPrecio[0];
               A98FacturaDetalleCantidad = P004P8_A98FacturaDetalleCantidad[0];
               A110FacturaDetalleDescripcionExt = P004P8_A110FacturaDetalleDescripcionExt[0];
               A94FacturaDetalleId = P004P8_A94FacturaDetalleId[0];
               // AV42Subtotal is reused here as the per-line amount. This is only safe because the
               // header subTotal attribute was already written from the summed value. Any later
               // use of the invoice subtotal would see the last line's amount instead.
               AV42Subtotal = 0;
               AV78Xml.WriteNSElement("Concepto", "http://www.sat.gob.mx/cfd/3", "");
               // The line amount is quantity times unit price, with no discount taken off;
               // discounts appear only in the header descuento attribute. Example: 2 × 150.25 =
               // 300.50.
               AV42Subtotal = A98FacturaDetalleCantidad * A97FacturaDetalleBienServicioPrecio;
               AV78Xml.WriteAttribute("importe", StringUtil.Trim( StringUtil.Str( AV42Subtotal, 14, 2)));
               AV78Xml.WriteAttribute("valorUnitario", StringUtil.Trim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
               AV78Xml.WriteAttribute("unidad", StringUtil.Trim( AV23FACTURASER));
               AV78Xml.WriteAttribute("cantidad", StringUtil.Trim( StringUtil.Str( A98FacturaDetalleCantidad, 14, 2)));
               GXt_char1 = AV74UTF8;
               new ppasautf8(context ).execute(  A110FacturaDetalleDescripcionExt, out  GXt_char1) ;
               AV74UTF8 = GXt_char1;
               AV78Xml.WriteAttribute("descripcion", StringUtil.Trim( AV74UTF8));
               pr_default.readNext(6);
            }
            pr_default.close(6);
            // Closes Conceptos. Each Concepto inside was written with WriteNSElement and needs no
            // end call of its own.
            AV78Xml.WriteEndElement();
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(5);
         AV28ImpuestoImpreso = "N";
         // Impuestos is written as an empty element with no attributes whatever the tax totals
         // are. The tax amounts appear only inside the total.
         AV78Xml.WriteNSElement("Impuestos", "http://www.sat.gob.mx/cfd/3", "");
         AV78Xml.WriteNSStartElement("Complemento", "cfdi", "http://www.sat.gob.mx/cfd/3");
         // The Nomina element stays open until the second-to-last WriteEndElement at the end, so
         // every nomina12 child below must be balanced before that point.
         AV78Xml.WriteNSStartElement("Nomina", "nomina12", "http://www.sat.gob.mx/nomina12");
         AV78Xml.WriteAttribute("Version", "1.2");
         // The pay date is formatted like the receipt date but without a time part, giving
         // "Y-MM-DD". The same month and day padding applies.
         AV19Ejercicio = (short)(DateTimeUtil.Year( AV52TimNominaFechaPago));
         AV30Mes = (short)(DateTimeUtil.Month( AV52TimNominaFechaPago));
         AV18Dia = (short)(DateTimeUtil.Day( AV52TimNominaFechaPago));
         if ( AV30Mes < 10 )
         {
            AV41StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
         }
         else
         {
            AV41StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
         }
         if ( AV18Dia < 10 )
         {
            AV40StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
         }
         else
         {
            AV40StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
         }
         AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia);
         AV78Xml.WriteAttribute("FechaPago", StringUtil.Trim( AV25FechaHora));
         AV19Ejercicio = (short)(DateTimeUtil.Year( AV50TimNominaFechaInicialPago));
         AV30Mes = (short)(DateTimeUtil.Month( AV50TimNominaFechaInicialPago));
         AV18Dia = (short)(DateTimeUtil.Day( AV50TimNominaFechaInicialPago));
         if ( AV30Mes < 10 )
         {
            AV41StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
         }
         else
         {
            AV41StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
         }
         if ( AV18Dia < 10 )
         {
            AV40StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
         }
         else
         {
            AV40StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
         }
         AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia);
         AV78Xml.WriteAttribute("FechaInicialPago", StringUtil.Trim( AV25FechaHora));
         AV19Ejercicio = (short)(DateTimeUtil.Year( AV49TimNominaFechaFinalPago));
         AV30Mes = (short)(DateTimeUtil.Month( AV49TimNominaFechaFinalPago));
         AV18Dia = (short)(DateTimeUtil.Day( AV49TimNominaFechaFinalPago));
         if ( AV30Mes < 10 )
         {
            AV41StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
         }
         else
         {
            AV41StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
         }
         if ( AV18Dia < 10 )
         {
            AV40StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
         }
         else
         {
            AV40StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
         }
         AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia);
         AV78Xml.WriteAttribute("FechaFinalPago", StringUtil.Trim( AV25FechaHora));
         // A payroll row with zero paid days reports 15. Str with width 2 and no decimals gives
         // "15"; any other value uses width 6 and is left-trimmed.
         if ( 0 == AV54TimNominaNumDiasPagados )
         {
            AV78Xml.WriteAttribute("NumDiasPagados", StringUtil.LTrim( StringUtil.Str( (decimal)(15), 2, 0)));
         }
         else
         {
            AV78Xml.WriteAttribute("NumDiasPagados", StringUtil.LTrim( StringUtil.Str( (decimal)(AV54TimNominaNumDiasPagados), 6, 0)));
         }
         // A subperiod above 1 marks the payroll type "E"; 0 and 1 both give "O".
         if ( AV93TimbradoNominaSubPeriodo > 1 )
         {
            AV78Xml.WriteAttribute("TipoNomina", "E");
         }
         else
         {
            AV78Xml.WriteAttribute("TipoNomina", "O");
         }
         // The five totals are reset before the concept scan because they are instance fields, and
         // the percepción, deducción and otros pagos sections below read them.
         AV70TotalGravadoPercepcion = 0;
         AV68TotalExentoPercepcion = 0;
         AV69TotalGravadoDeduccion = 0;
         AV67TotalExentoDeduccion = 0;
         AV85TotalOtrosPagos = 0;
         /* Using cursor P004P9 */
         pr_default.execute(7, new Object[] {A1CveFteMT, AV53TimNominaId});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A191TimNominaId = P004P9_A191TimNominaId[0];
            A223TimNominaConceptoTipoConcepto = P004P9_A223TimNominaConceptoTipoConcepto[0];
            A214TimNominaConceptoImporteGravado = P004P9_A214TimNominaConceptoImporteGravado[0];
            A216TimNominaConceptoImporteExento = P004P9_A216TimNominaConceptoImporteExento[0];
            A224TimNominaConceptoTipoSAT = P004P9_A224TimNominaConceptoTipoSAT[0];
            A222TimNominaConceptoId = P004P9_A222TimNominaConceptoId[0];
            // Perception rows ("P") keep taxed and exempt amounts in separate totals. Example:
            // 8000.00 taxed and 500.00 exempt give TotalGravado 8000.00, TotalExento 500.00 and
            // TotalPercepciones 8500.00.
            if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "P") == 0 )
            {
               AV70TotalGravadoPercepcion = AV70TotalGravadoPercepcion + A214TimNominaConceptoImporteGravado;
               AV68TotalExentoPercepcion = AV68TotalExentoPercepcion + A216TimNominaConceptoImporteExento;
            }
            // Deduction rows ("D") add taxed plus exempt into one of two buckets. SAT type "002"
            // goes to the total later written as TotalImpuestosRetenidos; every other type goes to
            // TotalOtrasDeducciones. Example: a "002" row of 100.00 + 0.00 and another row of
            // 40.00 + 10.00 give 100.00 and 50.00, so TotalDeducciones is 150.00.
            if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "D") == 0 )
            {
               if ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "002") == 0 )
               {
                  AV69TotalGravadoDeduccion = AV69TotalGravadoDeduccion + A214TimNominaConceptoImporteGravado + A216TimNominaConceptoImporteExento;
               }
               else
               {
                  AV67TotalExentoDeduccion = AV67TotalExentoDeduccion + A214TimNominaConceptoImporteGravado + A216TimNominaConceptoImporteExento;
               }
            }
            // Other-payment rows ("O") add taxed plus exempt into one total. Rows of any other
            // concept type are not counted at all.
            if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "O") == 0 )
            {
               AV85TotalOtrosPagos = AV85TotalOtrosPagos + A214TimNominaConceptoImporteGravado + A216TimNominaConceptoImporteExento;
            }
            pr_default.readNext(7);
         }
         // The totals come from this scan over all concept types, while the detail lines below
         // come from separate cursors filtered by type in SQL. Both read the same join, so totals
         // and lines cover the same rows.
         pr_default.close(7);
         AV86totalPercepciones = AV70TotalGravadoPercepcion + AV68TotalExentoPercepcion;
         AV87TotalDeducciones = AV69TotalGravadoDeduccion + AV67TotalExentoDeduccion;
         // TotalOtrosPagos is written even when zero ("0.00"), whereas TotalDeducciones below is
         // left out when its sum is zero.
         AV78Xml.WriteAttribute("TotalPercepciones", StringUtil.Trim( StringUtil.Str( AV86totalPercepciones, 14, 2)));
         AV78Xml.WriteAttribute("TotalOtrosPagos", StringUtil.Trim( StringUtil.Str( AV85TotalOtrosPagos, 14, 2)));
         if ( AV87TotalDeducciones != Convert.ToDecimal( 0) )
         {
            AV78Xml.WriteAttribute("TotalDeducciones", StringUtil.Trim( StringUtil.Str( AV87TotalDeducciones, 14, 2)));
         }
         // The nomina12 Emisor is a start element because EntidadSNCF may be nested inside it. The
         // WriteEndElement after the SNCF block closes it.
         AV78Xml.WriteNSStartElement("Emisor", "nomina12", "http://www.sat.gob.mx/nomina12");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59TimNominaRegistroPatronal)) )
         {
            AV78Xml.WriteAttribute("RegistroPatronal", StringUtil.Trim( AV59TimNominaRegistroPatronal));
         }
         // EntidadSNCF appears only when the flag is "S", and MontoRecursoPropio only when the
         // resource origin is "IM".
         if ( StringUtil.StrCmp(AV89TimbradoNominaEntidadSNCF, "S") == 0 )
         {
            AV78Xml.WriteNSElement("EntidadSNCF", "http://www.sat.gob.mx/nomina12", "");
            AV78Xml.WriteAttribute("OrigenRecurso", StringUtil.Trim( AV90TimbradoNominaOrigenRecurso));
            if ( StringUtil.StrCmp(AV90TimbradoNominaOrigenRecurso, "IM") == 0 )
            {
               AV78Xml.WriteAttribute("MontoRecursoPropio", StringUtil.Trim( StringUtil.Str( AV91TimbradoNominaMontoImporte, 14, 2)));
            }
         }
         AV78Xml.WriteEndElement();
         // The nomina12 Receptor is a WriteNSElement. All attributes up to the Percepciones start
         // element attach to it.
         AV78Xml.WriteNSElement("Receptor", "http://www.sat.gob.mx/nomina12", "");
         AV78Xml.WriteAttribute("SalarioDiarioIntegrado", StringUtil.Trim( StringUtil.LTrim( StringUtil.Str( AV62TimNominaSalarioDiarioIntegrado, 14, 2))));
         // SalarioBaseCorApor is left out when zero, while SalarioDiarioIntegrado is always
         // written with two decimals.
         if ( ! (Convert.ToDecimal(0)==AV61TimNominaSalarioBaseCorApor) )
         {
            AV78Xml.WriteAttribute("SalarioBaseCorApor", StringUtil.Trim( StringUtil.LTrim( StringUtil.Str( AV61TimNominaSalarioBaseCorApor, 14, 2))));
         }
         // A zero job risk is reported as 1. The change is made on the AV copy only, after the row
         // was read.
         if ( 0 == AV60TimNominaRiesgoPuesto )
         {
            AV60TimNominaRiesgoPuesto = 1;
         }
         AV78Xml.WriteAttribute("RiesgoPuesto", StringUtil.Trim( StringUtil.LTrim( StringUtil.Str( (decimal)(AV60TimNominaRiesgoPuesto), 6, 0))));
         // The attribute name contains a non-ASCII character. The declaration written at the top
         // states UTF-8 for the file.
         AV78Xml.WriteAttribute("Antigüedad", StringUtil.Trim( AV44TimNominaAntiguedad));
         // Puesto, TipoJornada, Departamento and Banco are optional. Each is written only when its
         // value is not blank after a right trim.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58TimNominaPuesto)) )
         {
            GXt_char1 = AV74UTF8;
            new ppasautf8(context ).execute(  AV58TimNominaPuesto, out  GXt_char1) ;
            AV74UTF8 = GXt_char1;
            AV78Xml.WriteAttribute("Puesto", StringUtil.Trim( AV74UTF8));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64TimNominaTipoJornada)) )
         {
            AV78Xml.WriteAttribute("TipoJornada", StringUtil.Trim( AV64TimNominaTipoJornada));
         }
         AV78Xml.WriteAttribute("PeriodicidadPago", StringUtil.Trim( AV57TimNominaPeriodicidadPago));
         AV78Xml.WriteAttribute("ClaveEntFed", StringUtil.Trim( AV88TimbradoNominaEntidadFederativa));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48TimNominaDepartamento)) )
         {
            GXt_char1 = AV74UTF8;
            new ppasautf8(context ).execute(  AV48TimNominaDepartamento, out  GXt_char1) ;
            AV74UTF8 = GXt_char1;
            AV78Xml.WriteAttribute("Departamento", StringUtil.Trim( AV74UTF8));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV45TimNominaBanco)) )
         {
            AV78Xml.WriteAttribute("Banco", StringUtil.Trim( AV45TimNominaBanco));
         }
         // DateTime.MinValue is the empty marker left by the reader and by initialize. A missing
         // start of employment falls back to the initial pay date, so FechaInicioRelLaboral is
         // always written.
         if ( DateTime.MinValue == AV51TimNominaFechaInicioRealLaboral )
         {
            AV51TimNominaFechaInicioRealLaboral = AV50TimNominaFechaInicialPago;
         }
         AV19Ejercicio = (short)(DateTimeUtil.Year( AV51TimNominaFechaInicioRealLaboral));
         AV30Mes = (short)(DateTimeUtil.Month( AV51TimNominaFechaInicioRealLaboral));
         AV18Dia = (short)(DateTimeUtil.Day( AV51TimNominaFechaInicioRealLaboral));
         if ( AV30Mes < 10 )
         {
            AV41StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
         }
         else
         {
            AV41StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mes), 10, 0));
         }
         if ( AV18Dia < 10 )
         {
            AV40StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
         }
         else
         {
            AV40StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Dia), 10, 0));
         }
         AV25FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV41StringMes) + "-" + StringUtil.Trim( AV40StringDia);
         AV78Xml.WriteAttribute("FechaInicioRelLaboral", StringUtil.Trim( AV25FechaHora));
         AV78Xml.WriteAttribute("NumEmpleado", StringUtil.Trim( AV55TimNominaNumEmpleado));
         AV78Xml.WriteAttribute("Curp", StringUtil.Trim( AV47TimNominaCURP));
         AV78Xml.WriteAttribute("TipoRegimen", StringUtil.Trim( AV65TimNominaTipoRegimen));
         AV78Xml.WriteAttribute("TipoContrato", StringUtil.Trim( AV63TimNominaTipoContrato));
         // A blank social security number is written as "0" rather than omitted.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56TimNominaNumSeguridadSocial)) )
         {
            AV78Xml.WriteAttribute("NumSeguridadSocial", StringUtil.Trim( AV56TimNominaNumSeguridadSocial));
         }
         else
         {
            AV78Xml.WriteAttribute("NumSeguridadSocial", "0");
         }
         // TotalSueldos repeats the perception total (taxed plus exempt). The attributes here come
         // from the earlier scan, not from the lines below.
         AV78Xml.WriteNSStartElement("Percepciones", "nomina12", "http://www.sat.gob.mx/nomina12");
         AV78Xml.WriteAttribute("TotalGravado", StringUtil.Trim( StringUtil.Str( AV70TotalGravadoPercepcion, 14, 2)));
         AV78Xml.WriteAttribute("TotalExento", StringUtil.Trim( StringUtil.Str( AV68TotalExentoPercepcion, 14, 2)));
         AV78Xml.WriteAttribute("TotalSueldos", StringUtil.Trim( StringUtil.Str( AV86totalPercepciones, 14, 2)));
         /* Using cursor P004P10 */
         pr_default.execute(8, new Object[] {A1CveFteMT, AV53TimNominaId});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A223TimNominaConceptoTipoConcepto = P004P10_A223TimNominaConceptoTipoConcepto[0];
            A191TimNominaId = P004P10_A191TimNominaId[0];
            A225TimNominaConceptoClave = P004P10_A225TimNominaConceptoClave[0];
            A224TimNominaConceptoTipoSAT = P004P10_A224TimNominaConceptoTipoSAT[0];
            A226TimNominaConceptoConcepto = P004P10_A226TimNominaConceptoConcepto[0];
            A214TimNominaConceptoImporteGravado = P004P10_A214TimNominaConceptoImporteGravado[0];
            A216TimNominaConceptoImporteExento = P004P10_A216TimNominaConceptoImporteExento[0];
            A222TimNominaConceptoId = P004P10_A222TimNominaConceptoId[0];
            AV11ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
            // Concept keys are left-padded with zeros to three characters: "7" becomes "007" and
            // "42" becomes "042". Keys of three or more characters, and empty keys, are kept as
            // they are.
            if ( StringUtil.Len( AV11ClaveConcepto) == 1 )
            {
               AV11ClaveConcepto = "00" + AV11ClaveConcepto;
            }
            else
            {
               if ( StringUtil.Len( AV11ClaveConcepto) == 2 )
               {
                  AV11ClaveConcepto = "0" + AV11ClaveConcepto;
               }
            }
            AV78Xml.WriteNSElement("Percepcion", "http://www.sat.gob.mx/nomina12", "");
            AV78Xml.WriteAttribute("TipoPercepcion", StringUtil.Trim( A224TimNominaConceptoTipoSAT));
            AV78Xml.WriteAttribute("Clave", AV11ClaveConcepto);
            GXt_char1 = AV74UTF8;
            new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
            AV74UTF8 = GXt_char1;
            AV78Xml.WriteAttribute("Concepto", StringUtil.Trim( AV74UTF8));
            AV78Xml.WriteAttribute("ImporteGravado", StringUtil.Trim( StringUtil.Str( A214TimNominaConceptoImporteGravado, 14, 2)));
            AV78Xml.WriteAttribute("ImporteExento", StringUtil.Trim( StringUtil.Str( A216TimNominaConceptoImporteExento, 14, 2)));
            pr_default.readNext(8);
         }
         pr_default.close(8);
         AV78Xml.WriteEndElement();
         // The Deducciones block is written only when at least one deduction bucket is nonzero.
         // Deduction rows whose amounts sum to zero in both buckets produce no element.
         if ( AV69TotalGravadoDeduccion != Convert.ToDecimal( 0) || AV67TotalExentoDeduccion != Convert.ToDecimal( 0) )
         {
            // TotalOtrasDeducciones is always written inside the block. TotalImpuestosRetenidos is
            // written only when the "002" bucket is nonzero.
            AV78Xml.WriteNSStartElement("Deducciones", "nomina12", "http://www.sat.gob.mx/nomina12");
            AV78Xml.WriteAttribute("TotalOtrasDeducciones", StringUtil.Trim( StringUtil.Str( AV67TotalExentoDeduccion, 14, 2)));
            if ( AV69TotalGravadoDeduccion != Convert.ToDecimal( 0) )
            {
               AV78Xml.WriteAttribute("TotalImpuestosRetenidos", StringUtil.Trim( StringUtil.Str( AV69TotalGravadoDeduccion, 14, 2)));
            }
            /* Using cursor P004P11 */
            pr_default.execute(9, new Object[] {A1CveFteMT, AV53TimNominaId});
            while ( (pr_default.getStatus(9) != 101) )
            {
               A223TimNominaConceptoTipoConcepto = P004P11_A223TimNominaConceptoTipoConcepto[0];
               A191TimNominaId = P004P11_A191TimNominaId[0];
               A225TimNominaConceptoClave = P004P11_A225TimNominaConceptoClave[0];
               A224TimNominaConceptoTipoSAT = P004P11_A224TimNominaConceptoTipoSAT[0];
               A226TimNominaConceptoConcepto = P004P11_A226TimNominaConceptoConcepto[0];
               A216TimNominaConceptoImporteExento = P004P11_A216TimNominaConceptoImporteExento[0];
               A214TimNominaConceptoImporteGravado = P004P11_A214TimNominaConceptoImporteGravado[0];
               A222TimNominaConceptoId = P004P11_A222TimNominaConceptoId[0];
               AV11ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
               if ( StringUtil.Len( AV11ClaveConcepto) == 1 )
               {
                  AV11ClaveConcepto = "00" + AV11ClaveConcepto;
               }
               else
               {
                  if ( StringUtil.Len( AV11ClaveConcepto) == 2 )
                  {
                     AV11ClaveConcepto = "0" + AV11ClaveConcepto;
                  }
               }
               AV78Xml.WriteNSElement("Deduccion", "http://www.sat.gob.mx/nomina12", "");
               AV78Xml.WriteAttribute("TipoDeduccion", StringUtil.Trim( A224TimNominaConceptoTipoSAT));
               AV78Xml.WriteAttribute("Clave", AV11ClaveConcepto);
               GXt_char1 = AV74UTF8;
               new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
               AV74UTF8 = GXt_char1;
               AV78Xml.WriteAttribute("Concepto", StringUtil.Trim( AV74UTF8));
               // Each deduction line reports taxed plus exempt as one amount. Example: 40.00 +
               // 10.00 gives Importe 50.00.
               AV92Importe = A214TimNominaConceptoImporteGravado + A216TimNominaConceptoImporteExento;
               AV78Xml.WriteAttribute("Importe", StringUtil.Trim( StringUtil.Str( AV92Importe, 14, 2)));
               pr_default.readNext(9);
            }
            pr_default.close(9);
            // Closes Deducciones. Each Deduccion inside is a WriteNSElement and needs no end call.
            AV78Xml.WriteEndElement();
         }
         // OtrosPagos is written only for a positive total; a zero or negative sum leaves the
         // block out.
         if ( AV85TotalOtrosPagos > Convert.ToDecimal( 0) )
         {
            AV78Xml.WriteNSStartElement("OtrosPagos", "nomina12", "http://www.sat.gob.mx/nomina12");
            /* Using cursor P004P12 */
            pr_default.execute(10, new Object[] {A1CveFteMT, AV53TimNominaId});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A223TimNominaConceptoTipoConcepto = P004P12_A223TimNominaConceptoTipoConcepto[0];
               A191TimNominaId = P004P12_A191TimNominaId[0];
               A225TimNominaConceptoClave = P004P12_A225TimNominaConceptoClave[0];
               A224TimNominaConceptoTipoSAT = P004P12_A224TimNominaConceptoTipoSAT[0];
               A226TimNominaConceptoConcepto = P004P12_A226TimNominaConceptoConcepto[0];
               A216TimNominaConceptoImporteExento = P004P12_A216TimNominaConceptoImporteExento[0];
               A214TimNominaConceptoImporteGravado = P004P12_A214TimNominaConceptoImporteGravado[0];
               A222TimNominaConceptoId = P004P12_A222TimNominaConceptoId[0];
               AV11ClaveConcepto = StringUtil.Trim( A225TimNominaConceptoClave);
               if ( StringUtil.Len( AV11ClaveConcepto) == 1 )
               {
                  AV11ClaveConcepto = "00" + AV11ClaveConcepto;
               }
               else
               {
                  if ( StringUtil.Len( AV11ClaveConcepto) == 2 )
                  {
                     AV11ClaveConcepto = "0" + AV11ClaveConcepto;
                  }
               }
               // OtroPago is opened with a start element, not WriteNSElement, so SubsidioAlEmpleo
               // can be nested inside it. The WriteEndElement after the subsidy check closes each
               // OtroPago.
               AV78Xml.WriteNSStartElement("OtroPago", "nomina12", "http://www.sat.gob.mx/nomina12");
               AV78Xml.WriteAttribute("TipoOtroPago", StringUtil.Trim( A224TimNominaConceptoTipoSAT));
               AV78Xml.WriteAttribute("Clave", AV11ClaveConcepto);
               GXt_char1 = AV74UTF8;
               new ppasautf8(context ).execute(  A226TimNominaConceptoConcepto, out  GXt_char1) ;
               AV74UTF8 = GXt_char1;
               AV78Xml.WriteAttribute("Concepto", StringUtil.Trim( AV74UTF8));
               AV92Importe = A214TimNominaConceptoImporteGravado + A216TimNominaConceptoImporteExento;
               AV78Xml.WriteAttribute("Importe", StringUtil.Trim( StringUtil.Str( AV92Importe, 14, 2)));
               // For SAT type "002" the subsidy element repeats the line amount as
               // SubsidioCausado. Example: Importe 250.00 gives SubsidioCausado 250.00.
               if ( StringUtil.StrCmp(A224TimNominaConceptoTipoSAT, "002") == 0 )
               {
                  AV78Xml.WriteNSElement("SubsidioAlEmpleo", "http://www.sat.gob.mx/nomina12", "");
                  AV78Xml.WriteAttribute("SubsidioCausado", StringUtil.Trim( StringUtil.Str( AV92Importe, 14, 2)));
               }
               AV78Xml.WriteEndElement();
               pr_default.readNext(10);
            }
            pr_default.close(10);
            // Closes OtrosPagos after all OtroPago children have been closed.
            AV78Xml.WriteEndElement();
         }
         /* Using cursor P004P13 */
         pr_default.execute(11, new Object[] {A1CveFteMT, AV53TimNominaId});
         // Disability rows are written directly under Nomina with no container element. Days and
         // type are whole numbers, trimmed and not padded, so type 1 is written as "1".
         while ( (pr_default.getStatus(11) != 101) )
         {
            A191TimNominaId = P004P13_A191TimNominaId[0];
            A233TimNominaIncapacidadDiasIncapacidad = P004P13_A233TimNominaIncapacidadDiasIncapacidad[0];
            A234TimNominaIncapacidadTipoIncapacidad = P004P13_A234TimNominaIncapacidadTipoIncapacidad[0];
            A235TimNominaIncapacidadDescuento = P004P13_A235TimNominaIncapacidadDescuento[0];
            A232TimNominaIncapacidadId = P004P13_A232TimNominaIncapacidadId[0];
            AV78Xml.WriteNSElement("Incapacidad", "http://www.sat.gob.mx/nomina12", "");
            AV78Xml.WriteAttribute("DiasIncapacidad", StringUtil.Trim( StringUtil.Str( (decimal)(A233TimNominaIncapacidadDiasIncapacidad), 10, 0)));
            AV78Xml.WriteAttribute("TipoIncapacidad", StringUtil.Trim( StringUtil.Str( (decimal)(A234TimNominaIncapacidadTipoIncapacidad), 10, 0)));
            AV78Xml.WriteAttribute("Descuento", StringUtil.Trim( StringUtil.Str( A235TimNominaIncapacidadDescuento, 14, 2)));
            pr_default.readNext(11);
         }
         pr_default.close(11);
         /* Using cursor P004P14 */
         pr_default.execute(12, new Object[] {A1CveFteMT, AV53TimNominaId});
         // Overtime rows are also written directly under Nomina. The element and one of its
         // attributes share the name HorasExtra.
         while ( (pr_default.getStatus(12) != 101) )
         {
            A191TimNominaId = P004P14_A191TimNominaId[0];
            A228TimNominaHoraExtraDias = P004P14_A228TimNominaHoraExtraDias[0];
            A229TimNominaHoraExtraTipoHoras = P004P14_A229TimNominaHoraExtraTipoHoras[0];
            A230TimNominaHoraExtraHorasExtras = P004P14_A230TimNominaHoraExtraHorasExtras[0];
            A231TimNominaHoraExtraImportePagado = P004P14_A231TimNominaHoraExtraImportePagado[0];
            A227TimNominaHoraExtraId = P004P14_A227TimNominaHoraExtraId[0];
            AV78Xml.WriteNSElement("HorasExtra", "http://www.sat.gob.mx/nomina12", "");
            AV78Xml.WriteAttribute("Dias", StringUtil.Trim( StringUtil.Str( (decimal)(A228TimNominaHoraExtraDias), 10, 0)));
            AV78Xml.WriteAttribute("TipoHoras", StringUtil.Trim( A229TimNominaHoraExtraTipoHoras));
            AV78Xml.WriteAttribute("HorasExtra", StringUtil.Trim( StringUtil.Str( (decimal)(A230TimNominaHoraExtraHorasExtras), 10, 0)));
            AV78Xml.WriteAttribute("ImportePagado", StringUtil.Trim( StringUtil.Str( A231TimNominaHoraExtraImportePagado, 14, 2)));
            pr_default.readNext(12);
         }
         pr_default.close(12);
         // Closes Nomina. Every start element opened inside it has been balanced by this point.
         AV78Xml.WriteEndElement();
         // Closes Complemento. Comprobante gets no explicit end call here; the document ends at
         // Close().
         AV78Xml.WriteEndElement();
         AV78Xml.Close();
         // cleanup also runs on every early return above, so connections are released by the same
         // rule whatever path ends the run.
         cleanup();
      }

      /// <summary>
      /// Reads the approval number and year of the invoice's series, first row only, into
      /// AV39SerieNoAprobacion and AV35SerieAnoAprobacion.
      /// </summary>
      protected void S11565( )
      {
         /* Using cursor P004P15 */
         pr_default.execute(13, new Object[] {A1CveFteMT, AV38SerieId});
         while ( (pr_default.getStatus(13) != 101) )
         {
            A95SerieId = P004P15_A95SerieId[0];
            A116SerieNoAprobacion = P004P15_A116SerieNoAprobacion[0];
            A115SerieAnoAprobacion = P004P15_A115SerieAnoAprobacion[0];
            AV39SerieNoAprobacion = A116SerieNoAprobacion;
            AV35SerieAnoAprobacion = A115SerieAnoAprobacion;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Builds the retained and transferred tax totals for the invoice. Both are reset to zero
      /// first, so a source with no taxes, or an invoice with no tax lines, gives zero.
      /// </summary>
      protected void S12574( )
      {
         /* 'ARMA IMPUESTOS' Routine */
         AV72TotalImpuestoRetenido = 0;
         AV73TotalImpuestoTrasladado = 0;
         /* Using cursor P004P16 */
         pr_default.execute(14, new Object[] {A1CveFteMT});
         while ( (pr_default.getStatus(14) != 101) )
         {
            A112ImpuestosTipo = P004P16_A112ImpuestosTipo[0];
            A26ImpuestosId = P004P16_A26ImpuestosId[0];
            AV29ImpuestosId = A26ImpuestosId;
            /* Execute user subroutine: 'OBTIENE TOTAL IMPUESTO' */
            S1316 ();
            if ( returnInSub )
            {
               pr_default.close(14);
               returnInSub = true;
               return;
            }
            // Type "R" adds to the retained total; every other tax type adds to the transferred total.
            if ( StringUtil.StrCmp(A112ImpuestosTipo, "R") == 0 )
            {
               AV72TotalImpuestoRetenido = (decimal)(AV72TotalImpuestoRetenido+AV71TotalImpuesto);
            }
            else
            {
               AV73TotalImpuestoTrasladado = (decimal)(AV73TotalImpuestoTrasladado+AV71TotalImpuesto);
            }
            pr_default.readNext(14);
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Sums PrecioBien over the invoice's tax lines for one tax id. The total is reset on each
      /// call, so a tax with no lines on this invoice yields 0.
      /// </summary>
      protected void S1316( )
      {
         /* 'OBTIENE TOTAL IMPUESTO' Routine */
         AV71TotalImpuesto = 0;
         /* Using cursor P004P17 */
         pr_default.execute(15, new Object[] {A1CveFteMT, AV33pFactura, AV29ImpuestosId});
         while ( (pr_default.getStatus(15) != 101) )
         {
            A26ImpuestosId = P004P17_A26ImpuestosId[0];
            A93FacturasId = P004P17_A93FacturasId[0];
            A107FacturaDetalleImpuestoPrecioBien = P004P17_A107FacturaDetalleImpuestoPrecioBien[0];
            A104FacturaDetalleImpuestoTasa = P004P17_A104FacturaDetalleImpuestoTasa[0];
            A111FacturaDetalleImpuestoId = P004P17_A111FacturaDetalleImpuestoId[0];
            A94FacturaDetalleId = P004P17_A94FacturaDetalleId[0];
            AV71TotalImpuesto = AV71TotalImpuesto + A107FacturaDetalleImpuestoPrecioBien;
            AV43TASA = A104FacturaDetalleImpuestoTasa;
            pr_default.readNext(15);
         }
         pr_default.close(15);
      }

      /// <summary>
      /// Reads three text preferences by name. AV77ValTexto is shared by all calls, so each value
      /// is copied out right after its own call. FACTURASER feeds the Concepto unidad and
      /// FACTURALUG feeds LugarExpedicion.
      /// </summary>
      protected void S14602( )
      {
         /* 'ENTRA PREFERENCIAS' Routine */
         AV34Preferen = "FACTURASER";
         // The context values go in and out by reference through scratch variables and are written
         // back after each call.
         GXt_char1 = AV12Context.gxTpr_Cveftemt;
         GXt_int2 = AV12Context.gxTpr_Cveejemt;
         new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV34Preferen, ref  AV77ValTexto, ref  AV75ValNumer, ref  AV76ValOpcio, ref  AV20ExiPref) ;
         AV12Context.gxTpr_Cveftemt = GXt_char1;
         AV12Context.gxTpr_Cveejemt = GXt_int2;
         AV23FACTURASER = AV77ValTexto;
         AV34Preferen = "FACTURALUG";
         GXt_char1 = AV12Context.gxTpr_Cveftemt;
         GXt_int2 = AV12Context.gxTpr_Cveejemt;
         new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV34Preferen, ref  AV77ValTexto, ref  AV75ValNumer, ref  AV76ValOpcio, ref  AV20ExiPref) ;
         AV12Context.gxTpr_Cveftemt = GXt_char1;
         AV12Context.gxTpr_Cveejemt = GXt_int2;
         AV22FACTURALUG = AV77ValTexto;
         AV34Preferen = "FACTURAEFE";
         GXt_char1 = AV12Context.gxTpr_Cveftemt;
         GXt_int2 = AV12Context.gxTpr_Cveejemt;
         new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV34Preferen, ref  AV77ValTexto, ref  AV75ValNumer, ref  AV76ValOpcio, ref  AV20ExiPref) ;
         AV12Context.gxTpr_Cveftemt = GXt_char1;
         AV12Context.gxTpr_Cveejemt = GXt_int2;
         AV21FACTURAEFE = AV77ValTexto;
      }

      /// <summary>
      /// Connections are closed only by an instance that owns its context (IsMain). A shared
      /// context is left to the caller.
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
      /// Must run before executePrivate: it creates the XML writer and the context object, and sets
      /// every string to "" so that trimming and comparisons never see null.
      /// </summary>
      public override void initialize( )
      {
         AV12Context = new SdtK2BContext(context);
         // The writer is tied to the context's physical path. The relative file name is opened on
         // it later.
         AV78Xml = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         scmdbuf = "";
         // Buffers have a single element because each cursor read fills element 0 with the current
         // row only.
         P004P2_A1CveFteMT = new string[] {""} ;
         P004P2_A191TimNominaId = new long[1] ;
         P004P2_A192TimNominaRegistroPatronal = new string[] {""} ;
         P004P2_A193TimNominaNumEmpleado = new string[] {""} ;
         P004P2_A194TimNominaCURP = new string[] {""} ;
         P004P2_A195TimNominaTipoRegimen = new string[] {""} ;
         P004P2_A196TimNominaNumSeguridadSocial = new string[] {""} ;
         P004P2_A197TimNominaFechaPago = new DateTime[] {DateTime.MinValue} ;
         P004P2_A198TimNominaFechaInicialPago = new DateTime[] {DateTime.MinValue} ;
         P004P2_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
         P004P2_A200TimNominaNumDiasPagados = new int[1] ;
         P004P2_A201TimNominaDepartamento = new string[] {""} ;
         P004P2_A202TimNominaCLABE = new string[] {""} ;
         P004P2_A203TimNominaBanco = new string[] {""} ;
         P004P2_A204TimNominaFechaInicioRealLaboral = new DateTime[] {DateTime.MinValue} ;
         P004P2_A205TimNominaAntiguedad = new string[] {""} ;
         P004P2_A206TimNominaPuesto = new string[] {""} ;
         P004P2_A207TimNominaTipoContrato = new string[] {""} ;
         P004P2_A208TimNominaTipoJornada = new string[] {""} ;
         P004P2_A209TimNominaPeriodicidadPago = new string[] {""} ;
         P004P2_A210TimNominaSalarioBaseCorApor = new decimal[1] ;
         P004P2_A211TimNominaRiesgoPuesto = new int[1] ;
         P004P2_A212TimNominaSalarioDiarioIntegrado = new decimal[1] ;
         P004P2_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
         P004P2_n249TimNominaFInicialCalculo = new bool[] {false} ;
         P004P2_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
         P004P2_n250TimNominaFFinalCalculo = new bool[] {false} ;
         P004P2_A310TimbradoNominaPlaza = new int[1] ;
         P004P2_A369TimbradoNominaFolioRecibo = new string[] {""} ;
         P004P2_n369TimbradoNominaFolioRecibo = new bool[] {false} ;
         P004P2_A312TimbradoNominaEntidadSNCF = new string[] {""} ;
         P004P2_A313TimbradoNominaOrigenRecurso = new string[] {""} ;
         P004P2_A314TimbradoNominaMontoImporte = new decimal[1] ;
         P004P2_A315TimbradoNominaEntidadFederativa = new string[] {""} ;
         P004P2_A319TimbradoNominaSubPeriodo = new short[1] ;
         A192TimNominaRegistroPatronal = "";
         A193TimNominaNumEmpleado = "";
         A194TimNominaCURP = "";
         A195TimNominaTipoRegimen = "";
         A196TimNominaNumSeguridadSocial = "";
         A197TimNominaFechaPago = DateTime.MinValue;
         A198TimNominaFechaInicialPago = DateTime.MinValue;
         A199TimNominaFechaFinalPago = DateTime.MinValue;
         A201TimNominaDepartamento = "";
         A202TimNominaCLABE = "";
         A203TimNominaBanco = "";
         A204TimNominaFechaInicioRealLaboral = DateTime.MinValue;
         A205TimNominaAntiguedad = "";
         A206TimNominaPuesto = "";
         A207TimNominaTipoContrato = "";
         A208TimNominaTipoJornada = "";
         A209TimNominaPeriodicidadPago = "";
         A249TimNominaFInicialCalculo = DateTime.MinValue;
         A250TimNominaFFinalCalculo = DateTime.MinValue;
         A369TimbradoNominaFolioRecibo = "";
         A312TimbradoNominaEntidadSNCF = "";
         A313TimbradoNominaOrigenRecurso = "";
         A315TimbradoNominaEntidadFederativa = "";
         AV59TimNominaRegistroPatronal = "";
         AV55TimNominaNumEmpleado = "";
         AV47TimNominaCURP = "";
         AV65TimNominaTipoRegimen = "";
         AV56TimNominaNumSeguridadSocial = "";
         AV52TimNominaFechaPago = DateTime.MinValue;
         AV50TimNominaFechaInicialPago = DateTime.MinValue;
         AV49TimNominaFechaFinalPago = DateTime.MinValue;
         AV48TimNominaDepartamento = "";
         AV46TimNominaCLABE = "";
         AV45TimNominaBanco = "";
         AV51TimNominaFechaInicioRealLaboral = DateTime.MinValue;
         AV44TimNominaAntiguedad = "";
         AV58TimNominaPuesto = "";
         AV63TimNominaTipoContrato = "";
         AV64TimNominaTipoJornada = "";
         AV57TimNominaPeriodicidadPago = "";
         AV81TimNominaFInicialCalculo = DateTime.MinValue;
         AV82TimNominaFFinalCalculo = DateTime.MinValue;
         AV94TimbradoNominaFolioRecibo = "";
         AV89TimbradoNominaEntidadSNCF = "";
         AV90TimbradoNominaOrigenRecurso = "";
         AV88TimbradoNominaEntidadFederativa = "";
         P004P3_A1CveFteMT = new string[] {""} ;
         P004P3_A93FacturasId = new int[1] ;
         P004P3_A95SerieId = new string[] {""} ;
         P004P3_A96SerieFolioId = new long[1] ;
         P004P3_A122FacturasSelloDigital = new string[] {""} ;
         P004P3_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
         P004P3_A121FacturasFechaHoraImpresion = new string[] {""} ;
         P004P3_A63DatosFuenteId = new int[1] ;
         P004P3_n63DatosFuenteId = new bool[] {false} ;
         P004P3_A308FacturasFormaDePago = new string[] {""} ;
         P004P3_n308FacturasFormaDePago = new bool[] {false} ;
         A95SerieId = "";
         A122FacturasSelloDigital = "";
         A120FacturasFechaImpresion = DateTime.MinValue;
         A121FacturasFechaHoraImpresion = "";
         A308FacturasFormaDePago = "";
         AV38SerieId = "";
         AV24FacturasSelloDigital = "";
         AV26Hora = "";
         AV83FacturasFormaDePago = "";
         AV41StringMes = "";
         AV40StringDia = "";
         AV25FechaHora = "";
         P004P4_A1CveFteMT = new string[] {""} ;
         P004P4_A93FacturasId = new int[1] ;
         P004P4_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
         P004P4_A98FacturaDetalleCantidad = new decimal[1] ;
         P004P4_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
         P004P4_A94FacturaDetalleId = new int[1] ;
         P004P5_A1CveFteMT = new string[] {""} ;
         P004P5_A63DatosFuenteId = new int[1] ;
         P004P5_n63DatosFuenteId = new bool[] {false} ;
         P004P5_A91DatosFuenteCertificadoLlaveNoCertificado = new string[] {""} ;
         P004P5_A92DatosFuenteCertificadoLlaveCertificado = new string[] {""} ;
         P004P5_A88DatosFuenteCertificadoLlaveId = new int[1] ;
         A91DatosFuenteCertificadoLlaveNoCertificado = "";
         A92DatosFuenteCertificadoLlaveCertificado = "";
         AV74UTF8 = "";
         AV22FACTURALUG = "";
         P004P6_A1CveFteMT = new string[] {""} ;
         P004P6_A63DatosFuenteId = new int[1] ;
         P004P6_n63DatosFuenteId = new bool[] {false} ;
         P004P6_A68DatosFuenteRFC = new string[] {""} ;
         P004P6_A306DatosFuenteRegimenFiscal = new string[] {""} ;
         P004P6_n306DatosFuenteRegimenFiscal = new bool[] {false} ;
         P004P6_A67DatosFuenteRazonSocial = new string[] {""} ;
         P004P6_A79DatosFuenteTipoPersona = new string[] {""} ;
         P004P6_A66DatosFuenteApellidoMaterno = new string[] {""} ;
         P004P6_A65DatosFuenteApellidoPaterno = new string[] {""} ;
         P004P6_A64DatosFuenteNombre = new string[] {""} ;
         A68DatosFuenteRFC = "";
         A306DatosFuenteRegimenFiscal = "";
         A67DatosFuenteRazonSocial = "";
         A79DatosFuenteTipoPersona = "";
         A66DatosFuenteApellidoMaterno = "";
         A65DatosFuenteApellidoPaterno = "";
         A64DatosFuenteNombre = "";
         A87DatosFuenteNombreCompleto = "";
         P004P7_A2ClienteId = new long[1] ;
         P004P7_A1CveFteMT = new string[] {""} ;
         P004P7_A93FacturasId = new int[1] ;
         P004P7_A7ClienteRFC = new string[] {""} ;
         P004P7_A6ClienteRazonSocial = new string[] {""} ;
         P004P7_A17ClienteTipoPersona = new string[] {""} ;
         P004P7_A5ClienteApellidoMaterno = new string[] {""} ;
         P004P7_A4ClienteApellidoPaterno = new string[] {""} ;
         P004P7_A3ClienteNombre = new string[] {""} ;
         A7ClienteRFC = "";
         A6ClienteRazonSocial = "";
         A17ClienteTipoPersona = "";
         A5ClienteApellidoMaterno = "";
         A4ClienteApellidoPaterno = "";
         A3ClienteNombre = "";
         A23ClienteNombreCompleto = "";
         P004P8_A1CveFteMT = new string[] {""} ;
         P004P8_A93FacturasId = new int[1] ;
         P004P8_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
         P004P8_A98FacturaDetalleCantidad = new decimal[1] ;
         P004P8_A110FacturaDetalleDescripcionExt = new string[] {""} ;
         P004P8_A94FacturaDetalleId = new int[1] ;
         A110FacturaDetalleDescripcionExt = "";
         AV23FACTURASER = "";
         AV28ImpuestoImpreso = "";
         P004P9_A1CveFteMT = new string[] {""} ;
         P004P9_A191TimNominaId = new long[1] ;
         P004P9_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
         P004P9_A214TimNominaConceptoImporteGravado = new decimal[1] ;
         P004P9_A216TimNominaConceptoImporteExento = new decimal[1] ;
         P004P9_A224TimNominaConceptoTipoSAT = new string[] {""} ;
         P004P9_A222TimNominaConceptoId = new long[1] ;
         A223TimNominaConceptoTipoConcepto = "";
         A224TimNominaConceptoTipoSAT = "";
         P004P10_A1CveFteMT = new string[] {""} ;
         P004P10_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
         P004P10_A191TimNominaId = new long[1] ;
         P004P10_A225TimNominaConceptoClave = new string[] {""} ;
         P004P10_A224TimNominaConceptoTipoSAT = new string[] {""} ;
         P004P10_A226TimNominaConceptoConcepto = new string[] {""} ;
         P004P10_A214TimNominaConceptoImporteGravado = new decimal[1] ;
         P004P10_A216TimNominaConceptoImporteExento = new decimal[1] ;
         P004P10_A222TimNominaConceptoId = new long[1] ;
         A225TimNominaConceptoClave = "";
         A226TimNominaConceptoConcepto = "";
         AV11ClaveConcepto = "";
         P004P11_A1CveFteMT = new string[] {""} ;
         P004P11_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
         P004P11_A191TimNominaId = new long[1] ;
         P004P11_A225TimNominaConceptoClave = new string[] {""} ;
         P004P11_A224TimNominaConceptoTipoSAT = new string[] {""} ;
         P004P11_A226TimNominaConceptoConcepto = new string[] {""} ;
         P004P11_A216TimNominaConceptoImporteExento = new decimal[1] ;
         P004P11_A214TimNominaConceptoImporteGravado = new decimal[1] ;
         P004P11_A222TimNominaConceptoId = new long[1] ;
         P004P12_A1CveFteMT = new string[] {""} ;
         P004P12_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
         P004P12_A191TimNominaId = new long[1] ;
         P004P12_A225TimNominaConceptoClave = new string[] {""} ;
         P004P12_A224TimNominaConceptoTipoSAT = new string[] {""} ;
         P004P12_A226TimNominaConceptoConcepto = new string[] {""} ;
         P004P12_A216TimNominaConceptoImporteExento = new decimal[1] ;
         P004P12_A214TimNominaConceptoImporteGravado = new decimal[1] ;
         P004P12_A222TimNominaConceptoId = new long[1] ;
         P004P13_A1CveFteMT = new string[] {""} ;
         P004P13_A191TimNominaId = new long[1] ;
         P004P13_A233TimNominaIncapacidadDiasIncapacidad = new int[1] ;
         P004P13_A234TimNominaIncapacidadTipoIncapacidad = new int[1] ;
         P004P13_A235TimNominaIncapacidadDescuento = new decimal[1] ;
         P004P13_A232TimNominaIncapacidadId = new long[1] ;
         P004P14_A1CveFteMT = new string[] {""} ;
         P004P14_A191TimNominaId = new long[1] ;
         P004P14_A228TimNominaHoraExtraDias = new int[1] ;
         P004P14_A229TimNominaHoraExtraTipoHoras = new string[] {""} ;
         P004P14_A230TimNominaHoraExtraHorasExtras = new int[1] ;
         P004P14_A231TimNominaHoraExtraImportePagado = new decimal[1] ;
         P004P14_A227TimNominaHoraExtraId = new long[1] ;
         A229TimNominaHoraExtraTipoHoras = "";
         P004P15_A1CveFteMT = new string[] {""} ;
         P004P15_A95SerieId = new string[] {""} ;
         P004P15_A116SerieNoAprobacion = new long[1] ;
         P004P15_A115SerieAnoAprobacion = new short[1] ;
         P004P16_A1CveFteMT = new string[] {""} ;
         P004P16_A112ImpuestosTipo = new string[] {""} ;
         P004P16_A26ImpuestosId = new int[1] ;
         A112ImpuestosTipo = "";
         P004P17_A1CveFteMT = new string[] {""} ;
         P004P17_A26ImpuestosId = new int[1] ;
         P004P17_A93FacturasId = new int[1] ;
         P004P17_A107FacturaDetalleImpuestoPrecioBien = new decimal[1] ;
         P004P17_A104FacturaDetalleImpuestoTasa = new decimal[1] ;
         P004P17_A111FacturaDetalleImpuestoId = new int[1] ;
         P004P17_A94FacturaDetalleId = new int[1] ;
         AV34Preferen = "";
         AV77ValTexto = "";
         AV76ValOpcio = "";
         AV20ExiPref = "";
         GXt_char1 = "";
         AV21FACTURAEFE = "";
         // Each inner array lists one cursor's row buffers in the order getResults fills them, and
         // the outer index is the cursor number used in pr_default.execute (0 for P004P2 up to 15
         // for P004P17). Reordering either side misplaces columns.
         pr_default = new DataStoreProvider(context, new generaxmlnominacfdiopt__default(),
            new Object[][] {
                new Object[] {
               P004P2_A1CveFteMT, P004P2_A191TimNominaId, P004P2_A192TimNominaRegistroPatronal, P004P2_A193TimNominaNumEmpleado, P004P2_A194TimNominaCURP, P004P2_A195TimNominaTipoRegimen, P004P2_A196TimNominaNumSeguridadSocial, P004P2_A197TimNominaFechaPago, P004P2_A198TimNominaFechaInicialPago, P004P2_A199TimNominaFechaFinalPago,
               P004P2_A200TimNominaNumDiasPagados, P004P2_A201TimNominaDepartamento, P004P2_A202TimNominaCLABE, P004P2_A203TimNominaBanco, P004P2_A204TimNominaFechaInicioRealLaboral, P004P2_A205TimNominaAntiguedad, P004P2_A206TimNominaPuesto, P004P2_A207TimNominaTipoContrato, P004P2_A208TimNominaTipoJornada, P004P2_A209TimNominaPeriodicidadPago,
               P004P2_A210TimNominaSalarioBaseCorApor, P004P2_A211TimNominaRiesgoPuesto, P004P2_A212TimNominaSalarioDiarioIntegrado, P004P2_A249TimNominaFInicialCalculo, P004P2_n249TimNominaFInicialCalculo, P004P2_A250TimNominaFFinalCalculo, P004P2_n250TimNominaFFinalCalculo, P004P2_A310TimbradoNominaPlaza, P004P2_A369TimbradoNominaFolioRecibo, P004P2_n369TimbradoNominaFolioRecibo,
               P004P2_A312TimbradoNominaEntidadSNCF, P004P2_A313TimbradoNominaOrigenRecurso, P004P2_A314TimbradoNominaMontoImporte, P004P2_A315TimbradoNominaEntidadFederativa, P004P2_A319TimbradoNominaSubPeriodo
               }
               , new Object[] {
               P004P3_A1CveFteMT, P004P3_A93FacturasId, P004P3_A95SerieId, P004P3_A96SerieFolioId, P004P3_A122FacturasSelloDigital, P004P3_A120FacturasFechaImpresion, P004P3_A121FacturasFechaHoraImpresion, P004P3_A63DatosFuenteId, P004P3_n63DatosFuenteId, P004P3_A308FacturasFormaDePago,
               P004P3_n308FacturasFormaDePago
               }
               , new Object[] {
               P004P4_A1CveFteMT, P004P4_A93FacturasId, P004P4_A97FacturaDetalleBienServicioPrecio, P004P4_A98FacturaDetalleCantidad, P004P4_A99FacturaDetalleDescuentoBienServicio, P004P4_A94FacturaDetalleId
               }
               , new Object[] {
               P004P5_A1CveFteMT, P004P5_A63DatosFuenteId, P004P5_n63DatosFuenteId, P004P5_A91DatosFuenteCertificadoLlaveNoCertificado, P004P5_A92DatosFuenteCertificadoLlaveCertificado, P004P5_A88DatosFuenteCertificadoLlaveId
               }
               , new Object[] {
               P004P6_A1CveFteMT, P004P6_A63DatosFuenteId, P004P6_n63DatosFuenteId, P004P6_A68DatosFuenteRFC, P004P6_A306DatosFuenteRegimenFiscal, P004P6_n306DatosFuenteRegimenFiscal, P004P6_A67DatosFuenteRazonSocial, P004P6_A79DatosFuenteTipoPersona, P004P6_A66DatosFuenteApellidoMaterno, P004P6_A65DatosFuenteApellidoPaterno, P004P6_A64DatosFuenteNombre
               }
               , new Object[] {
               P004P7_A2ClienteId, P004P7_A1CveFteMT, P004P7_A93FacturasId, P004P7_A7ClienteRFC, P004P7_A6ClienteRazonSocial, P004P7_A17ClienteTipoPersona, P004P7_A5ClienteApellidoMaterno, P004P7_A4ClienteApellidoPaterno, P004P7_A3ClienteNombre
               }
               , new Object[] {
               P004P8_A1CveFteMT, P004P8_A93FacturasId, P004P8_A97FacturaDetalleBienServicioPrecio, P004P8_A98FacturaDetalleCantidad, P004P8_A110FacturaDetalleDescripcionExt, P004P8_A94FacturaDetalleId
               }
               , new Object[] {
               P004P9_A1CveFteMT, P004P9_A191TimNominaId, P004P9_A223TimNominaConceptoTipoConcepto, P004P9_A214TimNominaConceptoImporteGravado, P004P9_A216TimNominaConceptoImporteExento, P004P9_A224TimNominaConceptoTipoSAT, P004P9_A222TimNominaConceptoId
               }
               , new Object[] {
               P004P10_A1CveFteMT, P004P10_A223TimNominaConceptoTipoConcepto, P004P10_A191TimNominaId, P004P10_A225TimNominaConceptoClave, P004P10_A224TimNominaConceptoTipoSAT, P004P10_A226TimNominaConceptoConcepto, P004P10_A214TimNominaConceptoImporteGravado, P004P10_A216TimNominaConceptoImporteExento, P004P10_A222TimNominaConceptoId
               }
               , new Object[] {
               P004P11_A1CveFteMT, P004P11_A223TimNominaConceptoTipoConcepto, P004P11_A191TimNominaId, P004P11_A225TimNominaConceptoClave, P004P11_A224TimNominaConceptoTipoSAT, P004P11_A226TimNominaConceptoConcepto, P004P11_A216TimNominaConceptoImporteExento, P004P11_A214TimNominaConceptoImporteGravado, P004P11_A222TimNominaConceptoId
               }
               , new Object[] {
               P004P12_A1CveFteMT, P004P12_A223TimNominaConceptoTipoConcepto, P004P12_A191TimNominaId, P004P12_A225TimNominaConceptoClave, P004P12_A224TimNominaConceptoTipoSAT, P004P12_A226TimNominaConceptoConcepto, P004P12_A216TimNominaConceptoImporteExento, P004P12_A214TimNominaConceptoImporteGravado, P004P12_A222TimNominaConceptoId
               }
               , new Object[] {
               P004P13_A1CveFteMT, P004P13_A191TimNominaId, P004P13_A233TimNominaIncapacidadDiasIncapacidad, P004P13_A234TimNominaIncapacidadTipoIncapacidad, P004P13_A235TimNominaIncapacidadDescuento, P004P13_A232TimNominaIncapacidadId
               }
               , new Object[] {
               P004P14_A1CveFteMT, P004P14_A191TimNominaId, P004P14_A228TimNominaHoraExtraDias, P004P14_A229TimNominaHoraExtraTipoHoras, P004P14_A230TimNominaHoraExtraHorasExtras, P004P14_A231TimNominaHoraExtraImportePagado, P004P14_A227TimNominaHoraExtraId
               }
               , new Object[] {
               P004P15_A1CveFteMT, P004P15_A95SerieId, P004P15_A116SerieNoAprobacion, P004P15_A115SerieAnoAprobacion
               }
               , new Object[] {
               P004P16_A1CveFteMT, P004P16_A112ImpuestosTipo, P004P16_A26ImpuestosId
               }
               , new Object[] {
               P004P17_A1CveFteMT, P004P17_A26ImpuestosId, P004P17_A93FacturasId, P004P17_A107FacturaDetalleImpuestoPrecioBien, P004P17_A104FacturaDetalleImpuestoTasa, P004P17_A111FacturaDetalleImpuestoId, P004P17_A94FacturaDetalleId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A319TimbradoNominaSubPeriodo ;
      private short AV93TimbradoNominaSubPeriodo ;
      private short AV19Ejercicio ;
      private short AV30Mes ;
      private short AV18Dia ;
      private short A115SerieAnoAprobacion ;
      private short AV35SerieAnoAprobacion ;
      private short GXt_int2 ;
      private int AV33pFactura ;
      private int A200TimNominaNumDiasPagados ;
      private int A211TimNominaRiesgoPuesto ;
      private int A310TimbradoNominaPlaza ;
      private int AV54TimNominaNumDiasPagados ;
      private int AV60TimNominaRiesgoPuesto ;
      private int AV84TimbradoNominaPlaza ;
      private int A93FacturasId ;
      private int A63DatosFuenteId ;
      private int AV16DatosFuenteId ;
      private int A94FacturaDetalleId ;
      private int A88DatosFuenteCertificadoLlaveId ;
      private int A233TimNominaIncapacidadDiasIncapacidad ;
      private int A234TimNominaIncapacidadTipoIncapacidad ;
      private int A228TimNominaHoraExtraDias ;
      private int A230TimNominaHoraExtraHorasExtras ;
      private int A26ImpuestosId ;
      private int AV29ImpuestosId ;
      private int A111FacturaDetalleImpuestoId ;
      private long AV53TimNominaId ;
      private long A191TimNominaId ;
      private long A96SerieFolioId ;
      private long AV37SerieFolioId ;
      private long A2ClienteId ;
      private long A222TimNominaConceptoId ;
      private long A232TimNominaIncapacidadId ;
      private long A227TimNominaHoraExtraId ;
      private long A116SerieNoAprobacion ;
      private long AV39SerieNoAprobacion ;
      private decimal A210TimNominaSalarioBaseCorApor ;
      private decimal A212TimNominaSalarioDiarioIntegrado ;
      private decimal A314TimbradoNominaMontoImporte ;
      private decimal AV61TimNominaSalarioBaseCorApor ;
      private decimal AV62TimNominaSalarioDiarioIntegrado ;
      private decimal AV91TimbradoNominaMontoImporte ;
      private decimal AV42Subtotal ;
      private decimal AV17Descuentos ;
      private decimal AV66Total ;
      private decimal A97FacturaDetalleBienServicioPrecio ;
      private decimal A98FacturaDetalleCantidad ;
      private decimal A99FacturaDetalleDescuentoBienServicio ;
      private decimal AV73TotalImpuestoTrasladado ;
      private decimal AV72TotalImpuestoRetenido ;
      private decimal AV70TotalGravadoPercepcion ;
      private decimal AV68TotalExentoPercepcion ;
      private decimal AV69TotalGravadoDeduccion ;
      private decimal AV67TotalExentoDeduccion ;
      private decimal AV85TotalOtrosPagos ;
      private decimal A214TimNominaConceptoImporteGravado ;
      private decimal A216TimNominaConceptoImporteExento ;
      private decimal AV86totalPercepciones ;
      private decimal AV87TotalDeducciones ;
      private decimal AV92Importe ;
      private decimal A235TimNominaIncapacidadDescuento ;
      private decimal A231TimNominaHoraExtraImportePagado ;
      private decimal AV71TotalImpuesto ;
      private decimal A107FacturaDetalleImpuestoPrecioBien ;
      private decimal A104FacturaDetalleImpuestoTasa ;
      private decimal AV43TASA ;
      private decimal AV75ValNumer ;
      private string A1CveFteMT ;
      private string AV36SerieFolioFactura ;
      private string AV32NombreArchivo ;
      private string scmdbuf ;
      private string A192TimNominaRegistroPatronal ;
      private string A193TimNominaNumEmpleado ;
      private string A194TimNominaCURP ;
      private string A195TimNominaTipoRegimen ;
      private string A196TimNominaNumSeguridadSocial ;
      private string A201TimNominaDepartamento ;
      private string A202TimNominaCLABE ;
      private string A203TimNominaBanco ;
      private string A205TimNominaAntiguedad ;
      private string A206TimNominaPuesto ;
      private string A207TimNominaTipoContrato ;
      private string A208TimNominaTipoJornada ;
      private string A209TimNominaPeriodicidadPago ;
      private string A312TimbradoNominaEntidadSNCF ;
      private string A313TimbradoNominaOrigenRecurso ;
      private string A315TimbradoNominaEntidadFederativa ;
      private string AV59TimNominaRegistroPatronal ;
      private string AV55TimNominaNumEmpleado ;
      private string AV47TimNominaCURP ;
      private string AV65TimNominaTipoRegimen ;
      private string AV56TimNominaNumSeguridadSocial ;
      private string AV48TimNominaDepartamento ;
      private string AV46TimNominaCLABE ;
      private string AV45TimNominaBanco ;
      private string AV44TimNominaAntiguedad ;
      private string AV58TimNominaPuesto ;
      private string AV63TimNominaTipoContrato ;
      private string AV64TimNominaTipoJornada ;
      private string AV57TimNominaPeriodicidadPago ;
      private string AV89TimbradoNominaEntidadSNCF ;
      private string AV90TimbradoNominaOrigenRecurso ;
      private string AV88TimbradoNominaEntidadFederativa ;
      private string A95SerieId ;
      private string A121FacturasFechaHoraImpresion ;
      private string AV38SerieId ;
      private string AV26Hora ;
      private string AV41StringMes ;
      private string AV40StringDia ;
      private string AV25FechaHora ;
      private string A91DatosFuenteCertificadoLlaveNoCertificado ;
      private string AV22FACTURALUG ;
      private string A68DatosFuenteRFC ;
      private string A67DatosFuenteRazonSocial ;
      private string A79DatosFuenteTipoPersona ;
      private string A66DatosFuenteApellidoMaterno ;
      private string A65DatosFuenteApellidoPaterno ;
      private string A64DatosFuenteNombre ;
      private string A87DatosFuenteNombreCompleto ;
      private string A7ClienteRFC ;
      private string A6ClienteRazonSocial ;
      private string A17ClienteTipoPersona ;
      private string A5ClienteApellidoMaterno ;
      private string A4ClienteApellidoPaterno ;
      private string A3ClienteNombre ;
      private string A23ClienteNombreCompleto ;
      private string AV23FACTURASER ;
      private string AV28ImpuestoImpreso ;
      private string A223TimNominaConceptoTipoConcepto ;
      private string A224TimNominaConceptoTipoSAT ;
      private string A225TimNominaConceptoClave ;
      private string A226TimNominaConceptoConcepto ;
      private string AV11ClaveConcepto ;
      private string A229TimNominaHoraExtraTipoHoras ;
      private string A112ImpuestosTipo ;
      private string AV34Preferen ;
      private string AV77ValTexto ;
      private string AV76ValOpcio ;
      private string AV20ExiPref ;
      private string GXt_char1 ;
      private string AV21FACTURAEFE ;
      private DateTime A197TimNominaFechaPago ;
      private DateTime A198TimNominaFechaInicialPago ;
      private DateTime A199TimNominaFechaFinalPago ;
      private DateTime A204TimNominaFechaInicioRealLaboral ;
      private DateTime A249TimNominaFInicialCalculo ;
      private DateTime A250TimNominaFFinalCalculo ;
      private DateTime AV52TimNominaFechaPago ;
      private DateTime AV50TimNominaFechaInicialPago ;
      private DateTime AV49TimNominaFechaFinalPago ;
      private DateTime AV51TimNominaFechaInicioRealLaboral ;
      private DateTime AV81TimNominaFInicialCalculo ;
      private DateTime AV82TimNominaFFinalCalculo ;
      private DateTime A120FacturasFechaImpresion ;
      private bool returnInSub ;
      private bool n249TimNominaFInicialCalculo ;
      private bool n250TimNominaFFinalCalculo ;
      private bool n369TimbradoNominaFolioRecibo ;
      private bool n63DatosFuenteId ;
      private bool n308FacturasFormaDePago ;
      private bool n306DatosFuenteRegimenFiscal ;
      private string A122FacturasSelloDigital ;
      private string AV24FacturasSelloDigital ;
      private string AV74UTF8 ;
      private string A110FacturaDetalleDescripcionExt ;
      private string A369TimbradoNominaFolioRecibo ;
      private string AV94TimbradoNominaFolioRecibo ;
      private string A308FacturasFormaDePago ;
      private string AV83FacturasFormaDePago ;
      private string A92DatosFuenteCertificadoLlaveCertificado ;
      private string A306DatosFuenteRegimenFiscal ;
      private string aP4_NombreArchivo ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P004P2_A1CveFteMT ;
      private long[] P004P2_A191TimNominaId ;
      private string[] P004P2_A192TimNominaRegistroPatronal ;
      private string[] P004P2_A193TimNominaNumEmpleado ;
      private string[] P004P2_A194TimNominaCURP ;
      private string[] P004P2_A195TimNominaTipoRegimen ;
      private string[] P004P2_A196TimNominaNumSeguridadSocial ;
      private DateTime[] P004P2_A197TimNominaFechaPago ;
      private DateTime[] P004P2_A198TimNominaFechaInicialPago ;
      private DateTime[] P004P2_A199TimNominaFechaFinalPago ;
      private int[] P004P2_A200TimNominaNumDiasPagados ;
      private string[] P004P2_A201TimNominaDepartamento ;
      private string[] P004P2_A202TimNominaCLABE ;
      private string[] P004P2_A203TimNominaBanco ;
      private DateTime[] P004P2_A204TimNominaFechaInicioRealLaboral ;
      private string[] P004P2_A205TimNominaAntiguedad ;
      private string[] P004P2_A206TimNominaPuesto ;
      private string[] P004P2_A207TimNominaTipoContrato ;
      private string[] P004P2_A208TimNominaTipoJornada ;
      private string[] P004P2_A209TimNominaPeriodicidadPago ;
      private decimal[] P004P2_A210TimNominaSalarioBaseCorApor ;
      private int[] P004P2_A211TimNominaRiesgoPuesto ;
      private decimal[] P004P2_A212TimNominaSalarioDiarioIntegrado ;
      private DateTime[] P004P2_A249TimNominaFInicialCalculo ;
      private bool[] P004P2_n249TimNominaFInicialCalculo ;
      private DateTime[] P004P2_A250TimNominaFFinalCalculo ;
      private bool[] P004P2_n250TimNominaFFinalCalculo ;
      private int[] P004P2_A310TimbradoNominaPlaza ;
      private string[] P004P2_A369TimbradoNominaFolioRecibo ;
      private bool[] P004P2_n369TimbradoNominaFolioRecibo ;
      private string[] P004P2_A312TimbradoNominaEntidadSNCF ;
      private string[] P004P2_A313TimbradoNominaOrigenRecurso ;
      private decimal[] P004P2_A314TimbradoNominaMontoImporte ;
      private string[] P004P2_A315TimbradoNominaEntidadFederativa ;
      private short[] P004P2_A319TimbradoNominaSubPeriodo ;
      private string[] P004P3_A1CveFteMT ;
      private int[] P004P3_A93FacturasId ;
      private string[] P004P3_A95SerieId ;
      private long[] P004P3_A96SerieFolioId ;
      private string[] P004P3_A122FacturasSelloDigital ;
      private DateTime[] P004P3_A120FacturasFechaImpresion ;
      private string[] P004P3_A121FacturasFechaHoraImpresion ;
      private int[] P004P3_A63DatosFuenteId ;
      private bool[] P004P3_n63DatosFuenteId ;
      private string[] P004P3_A308FacturasFormaDePago ;
      private bool[] P004P3_n308FacturasFormaDePago ;
      private string[] P004P4_A1CveFteMT ;
      private int[] P004P4_A93FacturasId ;
      private decimal[] P004P4_A97FacturaDetalleBienServicioPrecio ;
      private decimal[] P004P4_A98FacturaDetalleCantidad ;
      private decimal[] P004P4_A99FacturaDetalleDescuentoBienServicio ;
      private int[] P004P4_A94FacturaDetalleId ;
      private string[] P004P5_A1CveFteMT ;
      private int[] P004P5_A63DatosFuenteId ;
      private bool[] P004P5_n63DatosFuenteId ;
      private string[] P004P5_A91DatosFuenteCertificadoLlaveNoCertificado ;
      private string[] P004P5_A92DatosFuenteCertificadoLlaveCertificado ;
      private int[] P004P5_A88DatosFuenteCertificadoLlaveId ;
      private string[] P004P6_A1CveFteMT ;
      private int[] P004P6_A63DatosFuenteId ;
      private bool[] P004P6_n63DatosFuenteId ;
      private string[] P004P6_A68DatosFuenteRFC ;
      private string[] P004P6_A306DatosFuenteRegimenFiscal ;
      private bool[] P004P6_n306DatosFuenteRegimenFiscal ;
      private string[] P004P6_A67DatosFuenteRazonSocial ;
      private string[] P004P6_A79DatosFuenteTipoPersona ;
      private string[] P004P6_A66DatosFuenteApellidoMaterno ;
      private string[] P004P6_A65DatosFuenteApellidoPaterno ;
      private string[] P004P6_A64DatosFuenteNombre ;
      private long[] P004P7_A2ClienteId ;
      private string[] P004P7_A1CveFteMT ;
      private int[] P004P7_A93FacturasId ;
      private string[] P004P7_A7ClienteRFC ;
      private string[] P004P7_A6ClienteRazonSocial ;
      private string[] P004P7_A17ClienteTipoPersona ;
      private string[] P004P7_A5ClienteApellidoMaterno ;
      private string[] P004P7_A4ClienteApellidoPaterno ;
      private string[] P004P7_A3ClienteNombre ;
      private string[] P004P8_A1CveFteMT ;
      private int[] P004P8_A93FacturasId ;
      private decimal[] P004P8_A97FacturaDetalleBienServicioPrecio ;
      private decimal[] P004P8_A98FacturaDetalleCantidad ;
      private string[] P004P8_A110FacturaDetalleDescripcionExt ;
      private int[] P004P8_A94FacturaDetalleId ;
      private string[] P004P9_A1CveFteMT ;
      private long[] P004P9_A191TimNominaId ;
      private string[] P004P9_A223TimNominaConceptoTipoConcepto ;
      private decimal[] P004P9_A214TimNominaConceptoImporteGravado ;
      private decimal[] P004P9_A216TimNominaConceptoImporteExento ;
      private string[] P004P9_A224TimNominaConceptoTipoSAT ;
      private long[] P004P9_A222TimNominaConceptoId ;
      private string[] P004P10_A1CveFteMT ;
      private string[] P004P10_A223TimNominaConceptoTipoConcepto ;
      private long[] P004P10_A191TimNominaId ;
      private string[] P004P10_A225TimNominaConceptoClave ;
      private string[] P004P10_A224TimNominaConceptoTipoSAT ;
      private string[] P004P10_A226TimNominaConceptoConcepto ;
      private decimal[] P004P10_A214TimNominaConceptoImporteGravado ;
      private decimal[] P004P10_A216TimNominaConceptoImporteExento ;
      private long[] P004P10_A222TimNominaConceptoId ;
      private string[] P004P11_A1CveFteMT ;
      private string[] P004P11_A223TimNominaConceptoTipoConcepto ;
      private long[] P004P11_A191TimNominaId ;
      private string[] P004P11_A225TimNominaConceptoClave ;
      private string[] P004P11_A224TimNominaConceptoTipoSAT ;
      private string[] P004P11_A226TimNominaConceptoConcepto ;
      private decimal[] P004P11_A216TimNominaConceptoImporteExento ;
      private decimal[] P004P11_A214TimNominaConceptoImporteGravado ;
      private long[] P004P11_A222TimNominaConceptoId ;
      private string[] P004P12_A1CveFteMT ;
      private string[] P004P12_A223TimNominaConceptoTipoConcepto ;
      private long[] P004P12_A191TimNominaId ;
      private string[] P004P12_A225TimNominaConceptoClave ;
      private string[] P004P12_A224TimNominaConceptoTipoSAT ;
      private string[] P004P12_A226TimNominaConceptoConcepto ;
      private decimal[] P004P12_A216TimNominaConceptoImporteExento ;
      private decimal[] P004P12_A214TimNominaConceptoImporteGravado ;
      private long[] P004P12_A222TimNominaConceptoId ;
      private string[] P004P13_A1CveFteMT ;
      private long[] P004P13_A191TimNominaId ;
      private int[] P004P13_A233TimNominaIncapacidadDiasIncapacidad ;
      private int[] P004P13_A234TimNominaIncapacidadTipoIncapacidad ;
      private decimal[] P004P13_A235TimNominaIncapacidadDescuento ;
      private long[] P004P13_A232TimNominaIncapacidadId ;
      private string[] P004P14_A1CveFteMT ;
      private long[] P004P14_A191TimNominaId ;
      private int[] P004P14_A228TimNominaHoraExtraDias ;
      private string[] P004P14_A229TimNominaHoraExtraTipoHoras ;
      private int[] P004P14_A230TimNominaHoraExtraHorasExtras ;
      private decimal[] P004P14_A231TimNominaHoraExtraImportePagado ;
      private long[] P004P14_A227TimNominaHoraExtraId ;
      private string[] P004P15_A1CveFteMT ;
      private string[] P004P15_A95SerieId ;
      private long[] P004P15_A116SerieNoAprobacion ;
      private short[] P004P15_A115SerieAnoAprobacion ;
      private string[] P004P16_A1CveFteMT ;
      private string[] P004P16_A112ImpuestosTipo ;
      private int[] P004P16_A26ImpuestosId ;
      private string[] P004P17_A1CveFteMT ;
      private int[] P004P17_A26ImpuestosId ;
      private int[] P004P17_A93FacturasId ;
      private decimal[] P004P17_A107FacturaDetalleImpuestoPrecioBien ;
      private decimal[] P004P17_A104FacturaDetalleImpuestoTasa ;
      private int[] P004P17_A111FacturaDetalleImpuestoId ;
      private int[] P004P17_A94FacturaDetalleId ;
      private GXXMLWriter AV78Xml ;
      private SdtK2BContext AV12Context ;
   }

   /// <summary>
   /// Cursor helper: defines the SQL and parameters for the sixteen cursors and copies result
   /// columns into the procedure's buffers.
   /// </summary>
   public class generaxmlnominacfdiopt__default : DataStoreHelperBase, IDataStoreHelper
   {

      /// <summary>
      /// Returns one ForEachCursor per definition. The array position is the cursor number passed
      /// to execute, readNext and close.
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
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
       };
    }

    /// <summary>
    /// The definitions are static and built on the first call only, so all instances share them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Parameter order and types must match the Object arrays passed to execute: source key
          // first, then the id. The source key is Char of length 3.
          Object[] prmP004P2;
          prmP004P2 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0) ,
          new ParDef("@TimNominaId",GXType.Int64,10,0)
          };
          Object[] prmP004P3;
          prmP004P3 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0) ,
          new ParDef("@pFactura",GXType.Int32,9,0)
          };
          Object[] prmP004P4;
          prmP004P4 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0) ,
          new ParDef("@FacturasId",GXType.Int32,9,0)
          };
          Object[] prmP004P5;
          prmP004P5 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0) ,
          new ParDef("@DatosFuenteId",GXType.Int32,9,0)
          };
          Object[] prmP004P6;
          prmP004P6 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0) ,
          new ParDef("@DatosFuenteId",GXType.Int32,9,0)
          };
          Object[] prmP004P7;
          prmP004P7 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0) ,
          new ParDef("@pFactura",GXType.Int32,9,0)
          };
          Object[] prmP004P8;
          prmP004P8 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0) ,
          new ParDef("@FacturasId",GXType.Int32,9,0)
          };
          Object[] prmP004P9;
          prmP004P9 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0) ,
          new ParDef("@TimNominaId",GXType.Int64,10,0)
          };
          Object[] prmP004P10;
          prmP004P10 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0) ,
          new ParDef("@TimNominaId",GXType.Int64,10,0)
          };
          Object[] prmP004P11;
          prmP004P11 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0) ,
          new ParDef("@TimNominaId",GXType.Int64,10,0)
          };
          Object[] prmP004P12;
          prmP004P12 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0) ,
          new ParDef("@TimNominaId",GXType.Int64,10,0)
          };
          Object[] prmP004P13;
          prmP004P13 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0) ,
          new ParDef("@TimNominaId",GXType.Int64,10,0)
          };
          Object[] prmP004P14;
          prmP004P14 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0) ,
          new ParDef("@TimNominaId",GXType.Int64,10,0)
          };
          Object[] prmP004P15;
          prmP004P15 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0) ,
          new ParDef("@SerieId",GXType.Char,3,0)
          };
          Object[] prmP004P16;
          prmP004P16 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0)
          };
          Object[] prmP004P17;
          prmP004P17 = new Object[] {
          new ParDef("@CveFteMT",GXType.Char,3,0) ,
          new ParDef("@pFactura",GXType.Int32,9,0) ,
          new ParDef("@ImpuestosId",GXType.Int32,9,0)
          };
          // Every statement filters on the source key. P004P3, P004P5, P004P6, P004P7 and P004P15
          // ask for TOP 1 to match their For First loops, and P004P10 to P004P12 filter the
          // concept type in SQL as 'P', 'D' and 'O'.
          def= new CursorDef[] {
              new CursorDef("P004P2", "SELECT [CveFteMT], [TimNominaId], [TimNominaRegistroPatronal], [TimNominaNumEmpleado], [TimNominaCURP], [TimNominaTipoRegimen], [TimNominaNumSeguridadSocial], [TimNominaFechaPago], [TimNominaFechaInicialPago], [TimNominaFechaFinalPago], [TimNominaNumDiasPagados], [TimNominaDepartamento], [TimNominaCLABE], [TimNominaBanco], [TimNominaFechaInicioRealLaboral], [TimNominaAntiguedad], [TimNominaPuesto], [TimNominaTipoContrato], [TimNominaTipoJornada], [TimNominaPeriodicidadPago], [TimNominaSalarioBaseCorApor], [TimNominaRiesgoPuesto], [TimNominaSalarioDiarioIntegrado], [TimNominaFInicialCalculo], [TimNominaFFinalCalculo], [TimbradoNominaPlaza], [TimbradoNominaFolioRecibo], [TimbradoNominaEntidadSNCF], [TimbradoNominaOrigenRecurso], [TimbradoNominaMontoImporte], [TimbradoNominaEntidadFederativa], [TimbradoNominaSubPeriodo] FROM [TimbradoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId ORDER BY [CveFteMT], [TimNominaId]  OPTION (FAST 100)",false, GxErrorMask.GX_NOMASK, false, this,prmP004P2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004P3", "SELECT TOP 1 [CveFteMT], [FacturasId], [SerieId], [SerieFolioId], [FacturasSelloDigital], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [DatosFuenteId], [FacturasFormaDePago] FROM [Facturas] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @pFactura ORDER BY [CveFteMT], [FacturasId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP004P3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P004P4", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleId] FROM [FacturaDetalle] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004P4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004P5", "SELECT TOP 1 [CveFteMT], [DatosFuenteId], [DatosFuenteCertificadoLlaveNoCertificado], [DatosFuenteCertificadoLlaveCertificado], [DatosFuenteCertificadoLlaveId] FROM [DatosFuente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ORDER BY [CveFteMT], [DatosFuenteId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP004P5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P004P6", "SELECT TOP 1 [CveFteMT], [DatosFuenteId], [DatosFuenteRFC], [DatosFuenteRegimenFiscal], [DatosFuenteRazonSocial], [DatosFuenteTipoPersona], [DatosFuenteApellidoMaterno], [DatosFuenteApellidoPaterno], [DatosFuenteNombre] FROM [DatosFuente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @DatosFuenteId ORDER BY [CveFteMT], [DatosFuenteId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP004P6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P004P7", "SELECT T2.[ClienteId], T1.[CveFteMT], T1.[FacturasId], T2.[ClienteRFC], T2.[ClienteRazonSocial], T2.[ClienteTipoPersona], T2.[ClienteApellidoMaterno], T2.[ClienteApellidoPaterno], T2.[ClienteNombre] FROM ([Facturas] T1 WITH (NOLOCK) INNER JOIN [Cliente] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ClienteId] = T1.[ClienteId]) WHERE T1.[CveFteMT] = @CveFteMT AND T1.[FacturasId] = @pFactura ORDER BY T1.[CveFteMT], T1.[FacturasId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP004P7,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P004P8", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescripcionExt], [FacturaDetalleId] FROM [FacturaDetalle] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004P8,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004P9", "SELECT T2.[CveFteMT], T2.[TimNominaId], T3.[TimNominaConceptoTipoConcepto], T1.[TimNominaConceptoImporteGravado], T1.[TimNominaConceptoImporteExento], T3.[TimNominaConceptoTipoSAT], T1.[TimNominaConceptoId] FROM (([TimbradoNomina] T2 WITH (NOLOCK) INNER JOIN [TimbradoNominaConceptos] T1 WITH (NOLOCK) ON T1.[CveFteMT] = T2.[CveFteMT] AND T1.[TimNominaId] = T2.[TimNominaId]) INNER JOIN [TimbradoNominaTipoConcepto] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T1.[CveFteMT] AND T3.[TimNominaConceptoId] = T1.[TimNominaConceptoId]) WHERE T2.[CveFteMT] = @CveFteMT and T2.[TimNominaId] = @TimNominaId ORDER BY T2.[CveFteMT], T2.[TimNominaId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004P9,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004P10", "SELECT T2.[CveFteMT], T3.[TimNominaConceptoTipoConcepto], T2.[TimNominaId], T3.[TimNominaConceptoClave], T3.[TimNominaConceptoTipoSAT], T3.[TimNominaConceptoConcepto], T1.[TimNominaConceptoImporteGravado], T1.[TimNominaConceptoImporteExento], T1.[TimNominaConceptoId] FROM (([TimbradoNomina] T2 WITH (NOLOCK) INNER JOIN [TimbradoNominaConceptos] T1 WITH (NOLOCK) ON T1.[CveFteMT] = T2.[CveFteMT] AND T1.[TimNominaId] = T2.[TimNominaId]) INNER JOIN [TimbradoNominaTipoConcepto] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T1.[CveFteMT] AND T3.[TimNominaConceptoId] = T1.[TimNominaConceptoId]) WHERE (T2.[CveFteMT] = @CveFteMT and T3.[TimNominaConceptoTipoConcepto] = 'P') AND (T2.[TimNominaId] = @TimNominaId) ORDER BY T2.[CveFteMT], T2.[TimNominaId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004P10,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004P11", "SELECT T2.[CveFteMT], T3.[TimNominaConceptoTipoConcepto], T2.[TimNominaId], T3.[TimNominaConceptoClave], T3.[TimNominaConceptoTipoSAT], T3.[TimNominaConceptoConcepto], T1.[TimNominaConceptoImporteExento], T1.[TimNominaConceptoImporteGravado], T1.[TimNominaConceptoId] FROM (([TimbradoNomina] T2 WITH (NOLOCK) INNER JOIN [TimbradoNominaConceptos] T1 WITH (NOLOCK) ON T1.[CveFteMT] = T2.[CveFteMT] AND T1.[TimNominaId] = T2.[TimNominaId]) INNER JOIN [TimbradoNominaTipoConcepto] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T1.[CveFteMT] AND T3.[TimNominaConceptoId] = T1.[TimNominaConceptoId]) WHERE (T2.[CveFteMT] = @CveFteMT and T3.[TimNominaConceptoTipoConcepto] = 'D') AND (T2.[TimNominaId] = @TimNominaId) ORDER BY T2.[CveFteMT], T2.[TimNominaId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004P11,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004P12", "SELECT T2.[CveFteMT], T3.[TimNominaConceptoTipoConcepto], T2.[TimNominaId], T3.[TimNominaConceptoClave], T3.[TimNominaConceptoTipoSAT], T3.[TimNominaConceptoConcepto], T1.[TimNominaConceptoImporteExento], T1.[TimNominaConceptoImporteGravado], T1.[TimNominaConceptoId] FROM (([TimbradoNomina] T2 WITH (NOLOCK) INNER JOIN [TimbradoNominaConceptos] T1 WITH (NOLOCK) ON T1.[CveFteMT] = T2.[CveFteMT] AND T1.[TimNominaId] = T2.[TimNominaId]) INNER JOIN [TimbradoNominaTipoConcepto] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T1.[CveFteMT] AND T3.[TimNominaConceptoId] = T1.[TimNominaConceptoId]) WHERE (T2.[CveFteMT] = @CveFteMT and T3.[TimNominaConceptoTipoConcepto] = 'O') AND (T2.[TimNominaId] = @TimNominaId) ORDER BY T2.[CveFteMT], T2.[TimNominaId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004P12,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004P13", "SELECT T2.[CveFteMT], T3.[TimNominaId], T2.[TimNominaIncapacidadDiasIncapacidad], T2.[TimNominaIncapacidadTipoIncapacidad], T2.[TimNominaIncapacidadDescuento], T2.[TimNominaIncapacidadId] FROM ([TimbradoNomina] T3 WITH (NOLOCK) INNER JOIN [TimbradoNominaIncapacidad] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T3.[CveFteMT] AND T2.[TimNominaId] = T3.[TimNominaId]) WHERE T3.[CveFteMT] = @CveFteMT and T3.[TimNominaId] = @TimNominaId ORDER BY T3.[CveFteMT], T3.[TimNominaId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004P13,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004P14", "SELECT T2.[CveFteMT], T3.[TimNominaId], T2.[TimNominaHoraExtraDias], T2.[TimNominaHoraExtraTipoHoras], T2.[TimNominaHoraExtraHorasExtras], T2.[TimNominaHoraExtraImportePagado], T2.[TimNominaHoraExtraId] FROM ([TimbradoNomina] T3 WITH (NOLOCK) INNER JOIN [TimbradoNominaHorasExtra] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T3.[CveFteMT] AND T2.[TimNominaId] = T3.[TimNominaId]) WHERE T3.[CveFteMT] = @CveFteMT and T3.[TimNominaId] = @TimNominaId ORDER BY T3.[CveFteMT], T3.[TimNominaId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004P14,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004P15", "SELECT TOP 1 [CveFteMT], [SerieId], [SerieNoAprobacion], [SerieAnoAprobacion] FROM [Serie] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId ORDER BY [CveFteMT], [SerieId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP004P15,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P004P16", "SELECT [CveFteMT], [ImpuestosTipo], [ImpuestosId] FROM [Impuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT]  OPTION (FAST 100)",false, GxErrorMask.GX_NOMASK, false, this,prmP004P16,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004P17", "SELECT T2.[CveFteMT], T1.[ImpuestosId], T1.[FacturasId], T1.[FacturaDetalleImpuestoPrecioBien], T1.[FacturaDetalleImpuestoTasa], T1.[FacturaDetalleImpuestoId], T1.[FacturaDetalleId] FROM ([FacturaDetalle] T2 WITH (NOLOCK) INNER JOIN [FacturaDetalleImpuesto] T1 WITH (NOLOCK) ON T1.[CveFteMT] = T2.[CveFteMT] AND T1.[FacturasId] = T2.[FacturasId] AND T1.[FacturaDetalleId] = T2.[FacturaDetalleId]) WHERE T2.[CveFteMT] = @CveFteMT and T2.[FacturasId] = @pFactura and T1.[ImpuestosId] = @ImpuestosId ORDER BY T2.[CveFteMT], T2.[FacturasId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004P17,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers for the given cursor. Buffer positions follow the
    /// arrays in initialize, and each wasNull call follows the getter for the same column.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Payroll row: fixed-length strings are read with the column sizes shown, and the
             // three nullable columns also set their null flags.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                ((string[]) buf[3])[0] = rslt.getString(4, 20);
                ((string[]) buf[4])[0] = rslt.getString(5, 18);
                ((string[]) buf[5])[0] = rslt.getString(6, 3);
                ((string[]) buf[6])[0] = rslt.getString(7, 20);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
                ((int[]) buf[10])[0] = rslt.getInt(11);
                ((string[]) buf[11])[0] = rslt.getString(12, 50);
                ((string[]) buf[12])[0] = rslt.getString(13, 30);
                ((string[]) buf[13])[0] = rslt.getString(14, 40);
                ((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
                ((string[]) buf[15])[0] = rslt.getString(16, 40);
                ((string[]) buf[16])[0] = rslt.getString(17, 40);
                ((string[]) buf[17])[0] = rslt.getString(18, 2);
                ((string[]) buf[18])[0] = rslt.getString(19, 2);
                ((string[]) buf[19])[0] = rslt.getString(20, 2);
                ((decimal[]) buf[20])[0] = rslt.getDecimal(21);
                ((int[]) buf[21])[0] = rslt.getInt(22);
                ((decimal[]) buf[22])[0] = rslt.getDecimal(23);
                ((DateTime[]) buf[23])[0] = rslt.getGXDate(24);
                ((bool[]) buf[24])[0] = rslt.wasNull(24);
                ((DateTime[]) buf[25])[0] = rslt.getGXDate(25);
                ((bool[]) buf[26])[0] = rslt.wasNull(25);
                ((int[]) buf[27])[0] = rslt.getInt(26);
                ((string[]) buf[28])[0] = rslt.getString(27, 21);
                ((bool[]) buf[29])[0] = rslt.wasNull(27);
                ((string[]) buf[30])[0] = rslt.getString(28, 2);
                ((string[]) buf[31])[0] = rslt.getString(29, 2);
                ((decimal[]) buf[32])[0] = rslt.getDecimal(30);
                ((string[]) buf[33])[0] = rslt.getString(31, 2);
                ((short[]) buf[34])[0] = rslt.getShort(32);
                return;
             // Invoice row: DatosFuenteId and FormaDePago carry null flags. The seal is read with
             // a length of 1000.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 1000);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 40);
                ((int[]) buf[7])[0] = rslt.getInt(8);
                ((bool[]) buf[8])[0] = rslt.wasNull(8);
                ((string[]) buf[9])[0] = rslt.getString(9, 9);
                ((bool[]) buf[10])[0] = rslt.wasNull(9);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 20);
                ((string[]) buf[4])[0] = rslt.getString(4, 1000);
                ((int[]) buf[5])[0] = rslt.getInt(5);
                return;
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 13);
                ((string[]) buf[4])[0] = rslt.getString(4, 3);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 1000);
                ((string[]) buf[7])[0] = rslt.getString(6, 1);
                ((string[]) buf[8])[0] = rslt.getString(7, 80);
                ((string[]) buf[9])[0] = rslt.getString(8, 80);
                ((string[]) buf[10])[0] = rslt.getString(9, 80);
                return;
             // Client joined to invoice: the client id comes first here, unlike the other cursors,
             // which start with the source key.
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 13);
                ((string[]) buf[4])[0] = rslt.getString(5, 255);
                ((string[]) buf[5])[0] = rslt.getString(6, 15);
                ((string[]) buf[6])[0] = rslt.getString(7, 80);
                ((string[]) buf[7])[0] = rslt.getString(8, 80);
                ((string[]) buf[8])[0] = rslt.getString(9, 80);
                return;
             // Invoice lines for the Conceptos section: the extended description is read as a long
             // varchar.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                ((string[]) buf[4])[0] = rslt.getLongVarchar(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                return;
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 3);
                ((long[]) buf[6])[0] = rslt.getLong(7);
                return;
             // Perception, deduction and other-payment cursors share this layout. The concept text
             // is read as a varchar, and only the order of the taxed and exempt columns differs in
             // the SQL.
             case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 3);
                ((string[]) buf[4])[0] = rslt.getString(5, 3);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                ((long[]) buf[8])[0] = rslt.getLong(9);
                return;
             case 9 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 3);
                ((string[]) buf[4])[0] = rslt.getString(5, 3);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                ((long[]) buf[8])[0] = rslt.getLong(9);
                return;
             case 10 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 3);
                ((string[]) buf[4])[0] = rslt.getString(5, 3);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                ((long[]) buf[8])[0] = rslt.getLong(9);
                return;
             case 11 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                return;
             case 12 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                ((long[]) buf[6])[0] = rslt.getLong(7);
                return;
             case 13 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             case 14 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             // Tax lines: PrecioBien feeds the per-tax sum, and the rate is the fifth column.
             case 15 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                return;
       }
    }

 }

}
