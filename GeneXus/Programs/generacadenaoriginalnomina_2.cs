/*
 * Builds a pipe-delimited original chain for a payroll receipt linked to an invoice, and returns
 * it through execute, executeUdp or a thread-pool run started by executeSubmit. Each entry point
 * stores the CveFteMT key, the invoice id and the payroll id in fields, calls initialize to create
 * the row buffers and the data-store provider, and then runs executePrivate. executePrivate first
 * loads three preferences and the retained and transferred tax totals. It then reads the invoice
 * with its client, sums line amounts and discounts, and appends header, emitter, client and one
 * group per line to AV9CadenaOriginal. Subroutines share all state through instance fields, every
 * cursor is filtered by the CveFteMT passed in, and the nested __default class defines the eleven
 * SQL cursors and copies each row into the registered buffers.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// One run's state lives entirely in instance fields, so one object shared by concurrent calls
   /// would mix their values; executeSubmit builds a separate instance for its pool-thread run.
   /// </summary>
   public class generacadenaoriginalnomina_2 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own GxContext and loads the data stores, and IsMain
      /// true makes cleanup close the connections when the run ends.
      /// </summary>
      public generacadenaoriginalnomina_2( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context and
      /// connections, and IsMain false keeps cleanup from closing them.
      /// </summary>
      public generacadenaoriginalnomina_2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Nothing is held here to free; connections are closed in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: the three inputs go into fields that initialize does not touch, and the
      /// chain is read back from AV9CadenaOriginal after executePrivate returns.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           long aP2_TimNominaId ,
                           out string aP3_CadenaOriginal )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV8FacturasId = aP1_FacturasId;
         this.AV43TimNominaId = aP2_TimNominaId;
         // Cleared first so that an early return before the chain is started still yields an empty
         // string.
         this.AV9CadenaOriginal = "" ;
         // initialize has to run before executePrivate, because it creates pr_default and the
         // one-element arrays the cursors fill.
         initialize();
         executePrivate();
         aP3_CadenaOriginal=this.AV9CadenaOriginal;
      }

      /// <summary>
      /// Same run as execute, but the chain is handed back as the return value; a copy is also kept
      /// in the aP3_CadenaOriginal field.
      /// </summary>
      public string executeUdp( string aP0_CveFteMT ,
                                int aP1_FacturasId ,
                                long aP2_TimNominaId )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV8FacturasId = aP1_FacturasId;
         this.AV43TimNominaId = aP2_TimNominaId;
         this.AV9CadenaOriginal = "" ;
         initialize();
         executePrivate();
         aP3_CadenaOriginal=this.AV9CadenaOriginal;
         return AV9CadenaOriginal ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread with a newly built instance, which gets its own
      /// context and connections through the parameterless constructor.
      /// </summary>
      public void executeSubmit( string aP0_CveFteMT ,
                                 int aP1_FacturasId ,
                                 long aP2_TimNominaId ,
                                 out string aP3_CadenaOriginal )
      {
         generacadenaoriginalnomina_2 objgeneracadenaoriginalnomina_2;
         objgeneracadenaoriginalnomina_2 = new generacadenaoriginalnomina_2();
         objgeneracadenaoriginalnomina_2.A1CveFteMT = aP0_CveFteMT;
         objgeneracadenaoriginalnomina_2.AV8FacturasId = aP1_FacturasId;
         objgeneracadenaoriginalnomina_2.AV43TimNominaId = aP2_TimNominaId;
         objgeneracadenaoriginalnomina_2.AV9CadenaOriginal = "" ;
         objgeneracadenaoriginalnomina_2.initialize();
         // executePrivateCatch receives the new instance as its state object, so the pool thread
         // works only on that object's fields.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgeneracadenaoriginalnomina_2);
         aP3_CadenaOriginal=this.AV9CadenaOriginal;
      }

      /// <summary>
      /// Any exception is written to the event log and not rethrown on the pool thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((generacadenaoriginalnomina_2)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// The order of steps matters: the context feeds the preference lookups, S13251 yields the
      /// tax totals that AV17Total needs, and the invoice row supplies the data source id and
      /// series that later subroutines and cursors query by.
      /// </summary>
      void executePrivate( )
      {
         // Fills AV28Context; S15281 passes its Cveftemt and Cveejemt to every preference lookup,
         // so this call must come first.
         new k2bgetcontext(context ).execute( out  AV28Context) ;
         /* Execute user subroutine: S15281 */
         S15281 ();
         // returnInSub is checked after each subroutine; when it is set, cleanup runs and the
         // method ends without touching the chain further.
         if (returnInSub)
         {
            cleanup();
            if (true) return;
         }
         // Fixed version text that opens the chain once it is rebuilt from the invoice row.
         this.AV10Version = "3.2";
         AV9CadenaOriginal = "";
         /* Execute user subroutine: S13251 */
         S13251 ();
         if (returnInSub)
         {
            cleanup();
            if (true) return;
         }
         /* Using cursor P003N2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, AV43TimNominaId});
         // Status 101 means no row is available; with a row the body runs once and breaks, so only
         // the first row is ever used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Values come from index 0 of the buffers that getResults filled for this row.
            A191TimNominaId = P003N2_A191TimNominaId[0];
            A310TimbradoNominaPlaza = P003N2_A310TimbradoNominaPlaza[0];
            AV42TimbradoNominaPlaza = A310TimbradoNominaPlaza;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P003N3 */
         pr_default.execute(1, new Object[] {A1CveFteMT, AV8FacturasId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A2ClienteId = P003N3_A2ClienteId[0];
            A93FacturasId = P003N3_A93FacturasId[0];
            A120FacturasFechaImpresion = P003N3_A120FacturasFechaImpresion[0];
            A121FacturasFechaHoraImpresion = P003N3_A121FacturasFechaHoraImpresion[0];
            A63DatosFuenteId = P003N3_A63DatosFuenteId[0];
            n63DatosFuenteId = P003N3_n63DatosFuenteId[0];
            A308FacturasFormaDePago = P003N3_A308FacturasFormaDePago[0];
            n308FacturasFormaDePago = P003N3_n308FacturasFormaDePago[0];
            A95SerieId = P003N3_A95SerieId[0];
            A236FacturasTipoComprobante = P003N3_A236FacturasTipoComprobante[0];
            n236FacturasTipoComprobante = P003N3_n236FacturasTipoComprobante[0];
            A7ClienteRFC = P003N3_A7ClienteRFC[0];
            A6ClienteRazonSocial = P003N3_A6ClienteRazonSocial[0];
            A17ClienteTipoPersona = P003N3_A17ClienteTipoPersona[0];
            A5ClienteApellidoMaterno = P003N3_A5ClienteApellidoMaterno[0];
            A4ClienteApellidoPaterno = P003N3_A4ClienteApellidoPaterno[0];
            A3ClienteNombre = P003N3_A3ClienteNombre[0];
            A7ClienteRFC = P003N3_A7ClienteRFC[0];
            A6ClienteRazonSocial = P003N3_A6ClienteRazonSocial[0];
            A17ClienteTipoPersona = P003N3_A17ClienteTipoPersona[0];
            A5ClienteApellidoMaterno = P003N3_A5ClienteApellidoMaterno[0];
            A4ClienteApellidoPaterno = P003N3_A4ClienteApellidoPaterno[0];
            A3ClienteNombre = P003N3_A3ClienteNombre[0];
            // Client name by person type: 'F' joins first name and both surnames with single
            // spaces ("A", "B", "C" give "A B C"), 'M' uses the trimmed business name, and any
            // other value, blank included, gives an empty name.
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
            // Year, month and day come from the print date, while the time of day comes separately
            // from the 8-character text column read into A121FacturasFechaHoraImpresion.
            AV12Ejercicio = (short)(DateTimeUtil.Year( A120FacturasFechaImpresion));
            AV13Mes = (short)(DateTimeUtil.Month( A120FacturasFechaImpresion));
            AV14Dia = (short)(DateTimeUtil.Day( A120FacturasFechaImpresion));
            AV15Hora = A121FacturasFechaHoraImpresion;
            // The data source id and payment form are copied here because S12203 and cursor 10
            // read the AV copies, not the row fields.
            AV37DatosFuenteId = A63DatosFuenteId;
            AV41FacturasFormaDePago = A308FacturasFormaDePago;
            // Month and day are padded to two digits: month 3 becomes "03", month 11 stays "11";
            // Str with 10 digits and 0 decimals followed by Trim gives the bare number.
            if ( AV13Mes < 10 )
            {
               AV19StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13Mes), 10, 0));
            }
            else
            {
               AV19StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Mes), 10, 0));
            }
            if ( AV14Dia < 10 )
            {
               AV20StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Dia), 10, 0));
            }
            else
            {
               AV20StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Dia), 10, 0));
            }
            // S11194 looks up the series by AV18SerieFactura, so this must be set before the call.
            AV18SerieFactura = A95SerieId;
            /* Execute user subroutine: S11194 */
            S11194 ();
            if (returnInSub)
            {
               pr_default.close(1);
               cleanup();
               if (true) return;
            }
            // Discounts restart at zero for this invoice before the line sums below.
            AV27Descuentos = 0;
            /* Using cursor P003N4 */
            pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A97FacturaDetalleBienServicioPrecio = P003N4_A97FacturaDetalleBienServicioPrecio[0];
               A98FacturaDetalleCantidad = P003N4_A98FacturaDetalleCantidad[0];
               A99FacturaDetalleDescuentoBienServicio = P003N4_A99FacturaDetalleDescuentoBienServicio[0];
               A94FacturaDetalleId = P003N4_A94FacturaDetalleId[0];
               AV16Subtotal = (decimal)(AV16Subtotal+A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio);
               AV27Descuentos = (decimal)(AV27Descuentos+A99FacturaDetalleDescuentoBienServicio);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // Total = subtotal − discounts + transferred tax − retained tax, with the S13251
            // totals: 1000.00 − 50.00 + 160.00 − 10.00 = 1100.00.
            AV17Total = (decimal)(AV16Subtotal-AV27Descuentos+AV22TotalImpuestoTrasladado-AV21TotalImpuestoRetenido);
            // This assignment starts the string again from "||" plus the version. Everything after
            // it is appended with a single "|" separator.
            // The XML's serie and folio are the receipt's plaza and folio, and its noCertificado the
            // emitter's certificate number: the chain holds them where the SAT puts them.
            /* Using cursor P003N11 */
            pr_default.execute(9, new Object[] {A1CveFteMT, AV43TimNominaId});
            // Cursor 9 (P003N11) reads FETimbradoNomina; when it finds no row, the plaza from
            // cursor 0 and the folio's current value, empty after initialize, stay in use.
            if ( pr_default.getStatus(9) != 101 )
            {
               AV42TimbradoNominaPlaza = P003N11_A310TimbradoNominaPlaza[0];
               AV90TimbradoNominaFolioRecibo = P003N11_A369TimbradoNominaFolioRecibo[0];
            }
            pr_default.close(9);
            /* Using cursor P003N12 */
            pr_default.execute(10, new Object[] {A1CveFteMT, AV37DatosFuenteId});
            // Cursor 10 (P003N12) gives the certificate number of the invoice's data source, or an
            // empty string when no row is found, which leaves an empty field between two
            // separators.
            AV91NoCertificado = (pr_default.getStatus(10) != 101) ? P003N12_A91DatosFuenteCertificadoLlaveNoCertificado[0] : "";
            pr_default.close(10);
            AV9CadenaOriginal = "||" + StringUtil.Trim( AV10Version);
            // The plaza is written as a plain integer without padding, e.g. 7 becomes "7".
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV42TimbradoNominaPlaza), 10, 0));
            // The folio field is written only when it holds non-blank text, so a blank folio drops
            // the field instead of leaving an empty one.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90TimbradoNominaFolioRecibo)) )
            {
               AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV90TimbradoNominaFolioRecibo);
            }
            // The date-time is the year, a dash, the padded month, a dash, the padded day, "T" and
            // the stored time text, e.g. month "03", day "07" and time "10:15:00" end in
            // "-03-07T10:15:00".
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV19StringMes) + "-" + StringUtil.Trim( AV20StringDia) + "T" + StringUtil.Trim( AV15Hora);
            // The payment method is a fixed literal and is not read from the invoice.
            AV9CadenaOriginal += "|PAGO EN UNA SOLA EXHIBICIÓN";
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV91NoCertificado);
            // Amounts use Str with 14 digits and 2 decimals and are then trimmed, so 1000 prints
            // as "1000.00".
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV16Subtotal, 14, 2));
            // The discount field appears only when the sum is above zero; a zero or negative sum
            // leaves it out.
            if ( AV27Descuentos > Convert.ToDecimal( 0 ) )
            {
               AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV27Descuentos, 14, 2));
            }
            AV9CadenaOriginal += "|MXN";
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV17Total, 14, 2));
            // Only "E" selects "egreso"; any other type, blank included, writes "ingreso".
            if ( StringUtil.StrCmp(A236FacturasTipoComprobante, "E") == 0 )
            {
               AV9CadenaOriginal += "|egreso";
            }
            else
            {
               AV9CadenaOriginal += "|ingreso";
            }
            // The payment form from the invoice is written as stored, only trimmed.
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV41FacturasFormaDePago);
            // GXt_char1 is a temporary for the out parameter, and AV38UTF8 carries the converted
            // text into the chain; the same three-step pattern repeats for each value passed
            // through ppasautf8.
            GXt_char1 = AV38UTF8;
            // The place of issue is the FACTURALUG preference loaded in S15281.
            new ppasautf8(context ).execute(  AV35FACTURALUG, out  GXt_char1) ;
            AV38UTF8 = GXt_char1;
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
            /* Execute user subroutine: S12203 */
            S12203 ();
            if (returnInSub)
            {
               pr_default.close(1);
               cleanup();
               if (true) return;
            }
            // After the emitter block appended by S12203, the client's RFC and then the full name
            // built above are passed through ppasautf8 and appended.
            GXt_char1 = AV38UTF8;
            new ppasautf8(context ).execute(  A7ClienteRFC, out  GXt_char1) ;
            AV38UTF8 = GXt_char1;
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
            GXt_char1 = AV38UTF8;
            new ppasautf8(context ).execute(  A23ClienteNombreCompleto, out  GXt_char1) ;
            AV38UTF8 = GXt_char1;
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
            /* Using cursor P003N5 */
            pr_default.execute(3, new Object[] {A1CveFteMT, A93FacturasId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A98FacturaDetalleCantidad = P003N5_A98FacturaDetalleCantidad[0];
               A110FacturaDetalleDescripcionExt = P003N5_A110FacturaDetalleDescripcionExt[0];
               A97FacturaDetalleBienServicioPrecio = P003N5_A97FacturaDetalleBienServicioPrecio[0];
               A94FacturaDetalleId = P003N5_A94FacturaDetalleId[0];
               // AV16Subtotal is reused as the line amount; the invoice subtotal has already been
               // written into the chain before this loop.
               AV16Subtotal = 0;
               // Each group starts with the quantity, formatted with 2 decimals like the other
               // amounts.
               AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( A98FacturaDetalleCantidad, 14, 2));
               // The second field of every group is the FACTURASER preference text, the same for
               // all lines.
               AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV34FACTURASER);
               GXt_char1 = AV38UTF8;
               new ppasautf8(context ).execute(  A110FacturaDetalleDescripcionExt, out  GXt_char1) ;
               AV38UTF8 = GXt_char1;
               // The line's extended description goes through ppasautf8 before it is appended.
               AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
               AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2));
               // Line amount = quantity × unit price, e.g. 2.00 × 150.00 gives 300.00, written
               // after the price.
               AV16Subtotal = (decimal)(A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio);
               AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( AV16Subtotal, 14, 2));
               pr_default.readNext(3);
            }
            pr_default.close(3);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Reached after the For First break or when no invoice row exists; cursor 1 is closed and
         // cleanup runs on both paths.
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Looks up the invoice's series for this CveFteMT by AV18SerieFactura and, from the first
      /// matching row only, appends the approval number and approval year as plain integers to
      /// AV9CadenaOriginal; with no matching row nothing is appended.
      /// </summary>
      protected void S11194( )
      {
         /* Using cursor P003N6 */
         pr_default.execute(4, new Object[] {A1CveFteMT, AV18SerieFactura});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A95SerieId = P003N6_A95SerieId[0];
            A116SerieNoAprobacion = P003N6_A116SerieNoAprobacion[0];
            A115SerieAnoAprobacion = P003N6_A115SerieAnoAprobacion[0];
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 10, 0));
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 10, 0));
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Appends the emitter block for data source AV37DatosFuenteId: RFC, full name built by
      /// person type the same way as the client's, and fiscal regime. Only the first matching row
      /// is used; with no row nothing is appended, and the client fields then follow the place of
      /// issue directly.
      /// </summary>
      protected void S12203( )
      {
         /* Using cursor P003N7 */
         pr_default.execute(5, new Object[] {A1CveFteMT, AV37DatosFuenteId});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A63DatosFuenteId = P003N7_A63DatosFuenteId[0];
            n63DatosFuenteId = P003N7_n63DatosFuenteId[0];
            A68DatosFuenteRFC = P003N7_A68DatosFuenteRFC[0];
            A306DatosFuenteRegimenFiscal = P003N7_A306DatosFuenteRegimenFiscal[0];
            n306DatosFuenteRegimenFiscal = P003N7_n306DatosFuenteRegimenFiscal[0];
            A67DatosFuenteRazonSocial = P003N7_A67DatosFuenteRazonSocial[0];
            A79DatosFuenteTipoPersona = P003N7_A79DatosFuenteTipoPersona[0];
            A66DatosFuenteApellidoMaterno = P003N7_A66DatosFuenteApellidoMaterno[0];
            A65DatosFuenteApellidoPaterno = P003N7_A65DatosFuenteApellidoPaterno[0];
            A64DatosFuenteNombre = P003N7_A64DatosFuenteNombre[0];
            // 'F' joins name and both surnames with single spaces, 'M' uses the trimmed business
            // name, and any other type gives an empty name.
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
            // RFC and name are appended as read, only trimmed, while the regime below goes through
            // ppasautf8.
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( A68DatosFuenteRFC);
            AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( A87DatosFuenteNombreCompleto);
            // A regime that is blank after right-trim is replaced by a fixed description text, so
            // this field is never left empty.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A306DatosFuenteRegimenFiscal)) )
            {
               GXt_char1 = AV38UTF8;
               new ppasautf8(context ).execute(  A306DatosFuenteRegimenFiscal, out  GXt_char1) ;
               AV38UTF8 = GXt_char1;
               AV9CadenaOriginal = AV9CadenaOriginal + "|" + StringUtil.Trim( AV38UTF8);
            }
            else
            {
               AV9CadenaOriginal += "|Personas morales con fines no lucrativos";
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Computes AV21TotalImpuestoRetenido from taxes of type 'R' (cursor 6) and
      /// AV22TotalImpuestoTrasladado from taxes of type 'T' (cursor 7) for this CveFteMT. For each
      /// tax id, S148 sums that tax over the invoice's detail rows and the result is added to the
      /// matching total. Example: two 'T' taxes summing 100.00 and 60.00 give 160.00, and one 'R'
      /// tax of 10.00 gives 10.00.
      /// </summary>
      protected void S13251( )
      {
         // Both totals start at zero on every run, so repeated runs on one instance do not add
         // onto earlier totals.
         AV21TotalImpuestoRetenido = 0;
         AV22TotalImpuestoTrasladado = 0;
         /* Using cursor P003N8 */
         pr_default.execute(6, new Object[] {A1CveFteMT});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A112ImpuestosTipo = P003N8_A112ImpuestosTipo[0];
            A26ImpuestosId = P003N8_A26ImpuestosId[0];
            // S148 reads the tax id from AV26ImpuestosId, so it must be set before each call.
            AV26ImpuestosId = A26ImpuestosId;
            /* Execute user subroutine: S148 */
            S148 ();
            // On an early exit the open tax cursor is closed and returnInSub stays set, so
            // executePrivate also stops after this subroutine returns.
            if ( returnInSub )
            {
               pr_default.close(6);
               returnInSub = true;
               if (true) return;
            }
            // AV24TotalImpuesto holds only this tax id's sum, because S148 resets it on each call.
            AV21TotalImpuestoRetenido = (decimal)(AV21TotalImpuestoRetenido+AV24TotalImpuesto);
            pr_default.readNext(6);
         }
         pr_default.close(6);
         /* Using cursor P003N9 */
         pr_default.execute(7, new Object[] {A1CveFteMT});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A112ImpuestosTipo = P003N9_A112ImpuestosTipo[0];
            A26ImpuestosId = P003N9_A26ImpuestosId[0];
            AV26ImpuestosId = A26ImpuestosId;
            /* Execute user subroutine: S148 */
            S148 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            AV22TotalImpuestoTrasladado = (decimal)(AV22TotalImpuestoTrasladado+AV24TotalImpuesto);
            pr_default.readNext(7);
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Sums FacturaDetalleImpuestoPrecioBien over every detail-tax row of invoice AV8FacturasId
      /// with tax AV26ImpuestosId into AV24TotalImpuesto; with no rows the sum stays zero. AV25TASA
      /// ends with the rate of the last row read.
      /// </summary>
      protected void S148( )
      {
         // Reset on each call so that S13251 receives one tax's sum at a time.
         AV24TotalImpuesto = 0;
         /* Using cursor P003N10 */
         pr_default.execute(8, new Object[] {A1CveFteMT, AV8FacturasId, AV26ImpuestosId});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A26ImpuestosId = P003N10_A26ImpuestosId[0];
            A93FacturasId = P003N10_A93FacturasId[0];
            A107FacturaDetalleImpuestoPrecioBien = P003N10_A107FacturaDetalleImpuestoPrecioBien[0];
            A104FacturaDetalleImpuestoTasa = P003N10_A104FacturaDetalleImpuestoTasa[0];
            A111FacturaDetalleImpuestoId = P003N10_A111FacturaDetalleImpuestoId[0];
            A94FacturaDetalleId = P003N10_A94FacturaDetalleId[0];
            AV24TotalImpuesto = (decimal)(AV24TotalImpuesto+A107FacturaDetalleImpuestoPrecioBien);
            AV25TASA = A104FacturaDetalleImpuestoTasa;
            pr_default.readNext(8);
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Loads three billing preferences in turn: FACTURASER into AV34FACTURASER, FACTURALUG into
      /// AV35FACTURALUG and FACTURAEFE into AV36FACTURAEFE. Each call passes the context's Cveftemt
      /// and Cveejemt by ref through temporaries and writes any changed value back into
      /// AV28Context. This lookup uses the context's key, not the A1CveFteMT passed to execute.
      /// </summary>
      protected void S15281( )
      {
         AV29Preferen = "FACTURASER";
         GXt_char1 = AV28Context.gxTpr_Cveftemt;
         GXt_int2 = AV28Context.gxTpr_Cveejemt;
         new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV29Preferen, ref  AV30ValTexto, ref  AV31ValNumer, ref  AV32ValOpcio, ref  AV33ExiPref) ;
         AV28Context.gxTpr_Cveftemt = GXt_char1;
         AV28Context.gxTpr_Cveejemt = GXt_int2;
         // AV30ValTexto is shared by all three lookups, so each text value has to be copied out
         // before the next call overwrites it.
         AV34FACTURASER = AV30ValTexto;
         AV29Preferen = "FACTURALUG";
         GXt_char1 = AV28Context.gxTpr_Cveftemt;
         GXt_int2 = AV28Context.gxTpr_Cveejemt;
         new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV29Preferen, ref  AV30ValTexto, ref  AV31ValNumer, ref  AV32ValOpcio, ref  AV33ExiPref) ;
         AV28Context.gxTpr_Cveftemt = GXt_char1;
         AV28Context.gxTpr_Cveejemt = GXt_int2;
         AV35FACTURALUG = AV30ValTexto;
         AV29Preferen = "FACTURAEFE";
         GXt_char1 = AV28Context.gxTpr_Cveftemt;
         GXt_int2 = AV28Context.gxTpr_Cveejemt;
         new plocpreferenciafacturacion(context ).execute( ref  GXt_char1, ref  GXt_int2, ref  AV29Preferen, ref  AV30ValTexto, ref  AV31ValNumer, ref  AV32ValOpcio, ref  AV33ExiPref) ;
         AV28Context.gxTpr_Cveftemt = GXt_char1;
         AV28Context.gxTpr_Cveejemt = GXt_int2;
         AV36FACTURAEFE = AV30ValTexto;
      }

      /// <summary>
      /// Ends a run: it closes cursors, closes the connections only for a standalone instance
      /// (IsMain), then calls exitApplication. Every exit from executePrivate goes through here.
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
      /// Creates the context object, clears string fields and allocates the one-element arrays that
      /// receive each cursor row, then builds pr_default with them. Each inner Object[] must list
      /// its arrays in the positions getResults writes to buf for that cursor, and the outer order
      /// must match the cursor indexes passed to pr_default.execute.
      /// </summary>
      public override void initialize( )
      {
         // Placeholder object; executePrivate replaces it with the context returned by
         // k2bgetcontext.
         AV28Context = new SdtK2BContext(context);
         AV10Version = "";
         scmdbuf = "";
         P003N2_A1CveFteMT = new string[] {""} ;
         P003N2_A191TimNominaId = new long[1] ;
         P003N2_A310TimbradoNominaPlaza = new int[1] ;
         P003N3_A2ClienteId = new long[1] ;
         P003N3_A1CveFteMT = new string[] {""} ;
         P003N3_A93FacturasId = new int[1] ;
         P003N3_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
         P003N3_A121FacturasFechaHoraImpresion = new string[] {""} ;
         P003N3_A63DatosFuenteId = new int[1] ;
         P003N3_n63DatosFuenteId = new bool[] {false} ;
         P003N3_A308FacturasFormaDePago = new string[] {""} ;
         P003N3_n308FacturasFormaDePago = new bool[] {false} ;
         P003N3_A95SerieId = new string[] {""} ;
         P003N3_A236FacturasTipoComprobante = new string[] {""} ;
         P003N3_n236FacturasTipoComprobante = new bool[] {false} ;
         P003N3_A7ClienteRFC = new string[] {""} ;
         P003N3_A6ClienteRazonSocial = new string[] {""} ;
         P003N3_A17ClienteTipoPersona = new string[] {""} ;
         P003N3_A5ClienteApellidoMaterno = new string[] {""} ;
         P003N3_A4ClienteApellidoPaterno = new string[] {""} ;
         P003N3_A3ClienteNombre = new string[] {""} ;
         A120FacturasFechaImpresion = (DateTime)(DateTime.MinValue);
         A121FacturasFechaHoraImpresion = "";
         A308FacturasFormaDePago = "";
         A95SerieId = "";
         A236FacturasTipoComprobante = "";
         A7ClienteRFC = "";
         A6ClienteRazonSocial = "";
         A17ClienteTipoPersona = "";
         A5ClienteApellidoMaterno = "";
         A4ClienteApellidoPaterno = "";
         A3ClienteNombre = "";
         A23ClienteNombreCompleto = "";
         AV15Hora = "";
         AV41FacturasFormaDePago = "";
         AV19StringMes = "";
         AV20StringDia = "";
         AV18SerieFactura = "";
         P003N4_A1CveFteMT = new string[] {""} ;
         P003N4_A93FacturasId = new int[1] ;
         P003N4_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
         P003N4_A98FacturaDetalleCantidad = new decimal[1] ;
         P003N4_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
         P003N4_A94FacturaDetalleId = new int[1] ;
         AV38UTF8 = "";
         AV35FACTURALUG = "";
         P003N5_A1CveFteMT = new string[] {""} ;
         P003N5_A93FacturasId = new int[1] ;
         P003N5_A98FacturaDetalleCantidad = new decimal[1] ;
         P003N5_A110FacturaDetalleDescripcionExt = new string[] {""} ;
         P003N5_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
         P003N5_A94FacturaDetalleId = new int[1] ;
         A110FacturaDetalleDescripcionExt = "";
         AV34FACTURASER = "";
         P003N6_A1CveFteMT = new string[] {""} ;
         P003N6_A95SerieId = new string[] {""} ;
         P003N6_A116SerieNoAprobacion = new long[1] ;
         P003N6_A115SerieAnoAprobacion = new short[1] ;
         P003N7_A1CveFteMT = new string[] {""} ;
         P003N7_A63DatosFuenteId = new int[1] ;
         P003N7_n63DatosFuenteId = new bool[] {false} ;
         P003N7_A68DatosFuenteRFC = new string[] {""} ;
         P003N7_A306DatosFuenteRegimenFiscal = new string[] {""} ;
         P003N7_n306DatosFuenteRegimenFiscal = new bool[] {false} ;
         P003N7_A67DatosFuenteRazonSocial = new string[] {""} ;
         P003N7_A79DatosFuenteTipoPersona = new string[] {""} ;
         P003N7_A66DatosFuenteApellidoMaterno = new string[] {""} ;
         P003N7_A65DatosFuenteApellidoPaterno = new string[] {""} ;
         P003N7_A64DatosFuenteNombre = new string[] {""} ;
         A68DatosFuenteRFC = "";
         A306DatosFuenteRegimenFiscal = "";
         A67DatosFuenteRazonSocial = "";
         A79DatosFuenteTipoPersona = "";
         A66DatosFuenteApellidoMaterno = "";
         A65DatosFuenteApellidoPaterno = "";
         A64DatosFuenteNombre = "";
         A87DatosFuenteNombreCompleto = "";
         P003N8_A1CveFteMT = new string[] {""} ;
         P003N8_A112ImpuestosTipo = new string[] {""} ;
         P003N8_A26ImpuestosId = new int[1] ;
         A112ImpuestosTipo = "";
         P003N9_A1CveFteMT = new string[] {""} ;
         P003N9_A112ImpuestosTipo = new string[] {""} ;
         P003N9_A26ImpuestosId = new int[1] ;
         P003N10_A1CveFteMT = new string[] {""} ;
         P003N10_A26ImpuestosId = new int[1] ;
         P003N10_A93FacturasId = new int[1] ;
         P003N10_A107FacturaDetalleImpuestoPrecioBien = new decimal[1] ;
         P003N10_A104FacturaDetalleImpuestoTasa = new decimal[1] ;
         P003N10_A111FacturaDetalleImpuestoId = new int[1] ;
         P003N10_A94FacturaDetalleId = new int[1] ;
         P003N11_A310TimbradoNominaPlaza = new int[1] ;
         P003N11_A369TimbradoNominaFolioRecibo = new string[] {""} ;
         P003N12_A91DatosFuenteCertificadoLlaveNoCertificado = new string[] {""} ;
         AV90TimbradoNominaFolioRecibo = "";
         AV91NoCertificado = "";
         AV29Preferen = "";
         AV30ValTexto = "";
         AV32ValOpcio = "";
         AV33ExiPref = "";
         GXt_char1 = "";
         AV36FACTURAEFE = "";
         // The provider pairs the __default helper's cursor definitions with these buffer sets,
         // index by index, from cursor 0 to cursor 10.
         pr_default = new DataStoreProvider(context, new generacadenaoriginalnomina_2__default(),
            new Object[][] {
                new Object[] {
               P003N2_A1CveFteMT, P003N2_A191TimNominaId, P003N2_A310TimbradoNominaPlaza
               }
               , new Object[] {
               P003N3_A2ClienteId, P003N3_A1CveFteMT, P003N3_A93FacturasId, P003N3_A120FacturasFechaImpresion, P003N3_A121FacturasFechaHoraImpresion, P003N3_A63DatosFuenteId, P003N3_n63DatosFuenteId, P003N3_A308FacturasFormaDePago, P003N3_n308FacturasFormaDePago, P003N3_A95SerieId,
               P003N3_A236FacturasTipoComprobante, P003N3_n236FacturasTipoComprobante, P003N3_A7ClienteRFC, P003N3_A6ClienteRazonSocial, P003N3_A17ClienteTipoPersona, P003N3_A5ClienteApellidoMaterno, P003N3_A4ClienteApellidoPaterno, P003N3_A3ClienteNombre
               }
               , new Object[] {
               P003N4_A1CveFteMT, P003N4_A93FacturasId, P003N4_A97FacturaDetalleBienServicioPrecio, P003N4_A98FacturaDetalleCantidad, P003N4_A99FacturaDetalleDescuentoBienServicio, P003N4_A94FacturaDetalleId
               }
               , new Object[] {
               P003N5_A1CveFteMT, P003N5_A93FacturasId, P003N5_A98FacturaDetalleCantidad, P003N5_A110FacturaDetalleDescripcionExt, P003N5_A97FacturaDetalleBienServicioPrecio, P003N5_A94FacturaDetalleId
               }
               , new Object[] {
               P003N6_A1CveFteMT, P003N6_A95SerieId, P003N6_A116SerieNoAprobacion, P003N6_A115SerieAnoAprobacion
               }
               , new Object[] {
               P003N7_A1CveFteMT, P003N7_A63DatosFuenteId, P003N7_A68DatosFuenteRFC, P003N7_A306DatosFuenteRegimenFiscal, P003N7_n306DatosFuenteRegimenFiscal, P003N7_A67DatosFuenteRazonSocial, P003N7_A79DatosFuenteTipoPersona, P003N7_A66DatosFuenteApellidoMaterno, P003N7_A65DatosFuenteApellidoPaterno, P003N7_A64DatosFuenteNombre
               }
               , new Object[] {
               P003N8_A1CveFteMT, P003N8_A112ImpuestosTipo, P003N8_A26ImpuestosId
               }
               , new Object[] {
               P003N9_A1CveFteMT, P003N9_A112ImpuestosTipo, P003N9_A26ImpuestosId
               }
               , new Object[] {
               P003N10_A1CveFteMT, P003N10_A26ImpuestosId, P003N10_A93FacturasId, P003N10_A107FacturaDetalleImpuestoPrecioBien, P003N10_A104FacturaDetalleImpuestoTasa, P003N10_A111FacturaDetalleImpuestoId, P003N10_A94FacturaDetalleId
               }
               , new Object[] {
               P003N11_A310TimbradoNominaPlaza, P003N11_A369TimbradoNominaFolioRecibo
               }
               , new Object[] {
               P003N12_A91DatosFuenteCertificadoLlaveNoCertificado
               }
            }
         );
         // Clears the context's error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Date parts of the invoice print date, used only to build the date-time field.
      /// </summary>
      private short AV12Ejercicio ;
      private short AV13Mes ;
      private short AV14Dia ;
      private short A115SerieAnoAprobacion ;
      private short GXt_int2 ;
      private int AV8FacturasId ;
      private int A310TimbradoNominaPlaza ;
      /// <summary>
      /// Plaza written to the chain: set from cursor 0, then replaced by cursor 9 when that cursor
      /// finds a row.
      /// </summary>
      private int AV42TimbradoNominaPlaza ;
      private string AV90TimbradoNominaFolioRecibo ;
      private string AV91NoCertificado ;
      private int[] P003N11_A310TimbradoNominaPlaza ;
      private string[] P003N11_A369TimbradoNominaFolioRecibo ;
      private string[] P003N12_A91DatosFuenteCertificadoLlaveNoCertificado ;
      private int A93FacturasId ;
      private int A63DatosFuenteId ;
      private int AV37DatosFuenteId ;
      private int A94FacturaDetalleId ;
      private int A26ImpuestosId ;
      private int AV26ImpuestosId ;
      private int A111FacturaDetalleImpuestoId ;
      private long AV43TimNominaId ;
      private long A191TimNominaId ;
      private long A2ClienteId ;
      private long A116SerieNoAprobacion ;
      /// <summary>
      /// Running sums over the invoice's detail lines; AV16Subtotal is later reused as each line's
      /// amount.
      /// </summary>
      private decimal AV27Descuentos ;
      private decimal A97FacturaDetalleBienServicioPrecio ;
      private decimal A98FacturaDetalleCantidad ;
      private decimal A99FacturaDetalleDescuentoBienServicio ;
      private decimal AV16Subtotal ;
      private decimal AV17Total ;
      /// <summary>
      /// Tax totals from S13251, added and subtracted when AV17Total is computed.
      /// </summary>
      private decimal AV22TotalImpuestoTrasladado ;
      private decimal AV21TotalImpuestoRetenido ;
      private decimal AV24TotalImpuesto ;
      private decimal A107FacturaDetalleImpuestoPrecioBien ;
      private decimal A104FacturaDetalleImpuestoTasa ;
      private decimal AV25TASA ;
      private decimal AV31ValNumer ;
      /// <summary>
      /// Key passed as the first parameter to every cursor, limiting all reads to one CveFteMT.
      /// </summary>
      private string A1CveFteMT ;
      private string AV10Version ;
      private string scmdbuf ;
      private string A121FacturasFechaHoraImpresion ;
      private string A95SerieId ;
      private string A236FacturasTipoComprobante ;
      private string A7ClienteRFC ;
      private string A6ClienteRazonSocial ;
      private string A17ClienteTipoPersona ;
      private string A5ClienteApellidoMaterno ;
      private string A4ClienteApellidoPaterno ;
      private string A3ClienteNombre ;
      private string A23ClienteNombreCompleto ;
      private string AV15Hora ;
      private string AV19StringMes ;
      private string AV20StringDia ;
      private string AV18SerieFactura ;
      private string AV35FACTURALUG ;
      private string AV34FACTURASER ;
      private string A68DatosFuenteRFC ;
      private string A67DatosFuenteRazonSocial ;
      private string A79DatosFuenteTipoPersona ;
      private string A66DatosFuenteApellidoMaterno ;
      private string A65DatosFuenteApellidoPaterno ;
      private string A64DatosFuenteNombre ;
      private string A87DatosFuenteNombreCompleto ;
      private string A112ImpuestosTipo ;
      private string AV29Preferen ;
      private string AV30ValTexto ;
      private string AV32ValOpcio ;
      private string AV33ExiPref ;
      private string GXt_char1 ;
      private string AV36FACTURAEFE ;
      private DateTime A120FacturasFechaImpresion ;
      /// <summary>
      /// Checked after each subroutine call; when true the caller closes its open cursor and ends
      /// the run.
      /// </summary>
      private bool returnInSub ;
      private bool n63DatosFuenteId ;
      private bool n308FacturasFormaDePago ;
      private bool n236FacturasTipoComprobante ;
      private bool n306DatosFuenteRegimenFiscal ;
      /// <summary>
      /// The chain being built, and the procedure's result.
      /// </summary>
      private string AV9CadenaOriginal ;
      private string AV38UTF8 ;
      private string A110FacturaDetalleDescripcionExt ;
      private string A308FacturasFormaDePago ;
      private string AV41FacturasFormaDePago ;
      private string A306DatosFuenteRegimenFiscal ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors by index 0 to 10; each execute is paired with a close on the same index
      /// before the method moves on or exits.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers for cursor 0; the P003N3 to P003N12 arrays follow the same
      /// pattern, one array per selected column.
      /// </summary>
      private string[] P003N2_A1CveFteMT ;
      private long[] P003N2_A191TimNominaId ;
      private int[] P003N2_A310TimbradoNominaPlaza ;
      private long[] P003N3_A2ClienteId ;
      private string[] P003N3_A1CveFteMT ;
      private int[] P003N3_A93FacturasId ;
      private DateTime[] P003N3_A120FacturasFechaImpresion ;
      private string[] P003N3_A121FacturasFechaHoraImpresion ;
      private int[] P003N3_A63DatosFuenteId ;
      private bool[] P003N3_n63DatosFuenteId ;
      private string[] P003N3_A308FacturasFormaDePago ;
      private bool[] P003N3_n308FacturasFormaDePago ;
      private string[] P003N3_A95SerieId ;
      private string[] P003N3_A236FacturasTipoComprobante ;
      private bool[] P003N3_n236FacturasTipoComprobante ;
      private string[] P003N3_A7ClienteRFC ;
      private string[] P003N3_A6ClienteRazonSocial ;
      private string[] P003N3_A17ClienteTipoPersona ;
      private string[] P003N3_A5ClienteApellidoMaterno ;
      private string[] P003N3_A4ClienteApellidoPaterno ;
      private string[] P003N3_A3ClienteNombre ;
      private string[] P003N4_A1CveFteMT ;
      private int[] P003N4_A93FacturasId ;
      private decimal[] P003N4_A97FacturaDetalleBienServicioPrecio ;
      private decimal[] P003N4_A98FacturaDetalleCantidad ;
      private decimal[] P003N4_A99FacturaDetalleDescuentoBienServicio ;
      private int[] P003N4_A94FacturaDetalleId ;
      private string[] P003N5_A1CveFteMT ;
      private int[] P003N5_A93FacturasId ;
      private decimal[] P003N5_A98FacturaDetalleCantidad ;
      private string[] P003N5_A110FacturaDetalleDescripcionExt ;
      private decimal[] P003N5_A97FacturaDetalleBienServicioPrecio ;
      private int[] P003N5_A94FacturaDetalleId ;
      private string[] P003N6_A1CveFteMT ;
      private string[] P003N6_A95SerieId ;
      private long[] P003N6_A116SerieNoAprobacion ;
      private short[] P003N6_A115SerieAnoAprobacion ;
      private string[] P003N7_A1CveFteMT ;
      private int[] P003N7_A63DatosFuenteId ;
      private bool[] P003N7_n63DatosFuenteId ;
      private string[] P003N7_A68DatosFuenteRFC ;
      private string[] P003N7_A306DatosFuenteRegimenFiscal ;
      private bool[] P003N7_n306DatosFuenteRegimenFiscal ;
      private string[] P003N7_A67DatosFuenteRazonSocial ;
      private string[] P003N7_A79DatosFuenteTipoPersona ;
      private string[] P003N7_A66DatosFuenteApellidoMaterno ;
      private string[] P003N7_A65DatosFuenteApellidoPaterno ;
      private string[] P003N7_A64DatosFuenteNombre ;
      private string[] P003N8_A1CveFteMT ;
      private string[] P003N8_A112ImpuestosTipo ;
      private int[] P003N8_A26ImpuestosId ;
      private string[] P003N9_A1CveFteMT ;
      private string[] P003N9_A112ImpuestosTipo ;
      private int[] P003N9_A26ImpuestosId ;
      private string[] P003N10_A1CveFteMT ;
      private int[] P003N10_A26ImpuestosId ;
      private int[] P003N10_A93FacturasId ;
      private decimal[] P003N10_A107FacturaDetalleImpuestoPrecioBien ;
      private decimal[] P003N10_A104FacturaDetalleImpuestoTasa ;
      private int[] P003N10_A111FacturaDetalleImpuestoId ;
      private int[] P003N10_A94FacturaDetalleId ;
      /// <summary>
      /// Receives the chain in executeUdp; it is an instance field, not the caller's variable.
      /// </summary>
      private string aP3_CadenaOriginal ;
      private SdtK2BContext AV28Context ;
   }

   /// <summary>
   /// Holds the SQL text, parameter lists and row-to-buffer mapping for the eleven cursors that
   /// pr_default runs.
   /// </summary>
   public class generacadenaoriginalnomina_2__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor per definition in definition order, so index n here is the same
      /// n passed to pr_default.execute.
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
       };
    }

    /// <summary>
    /// Static, so all instances share one array; cursorDefinitions rebuilds it on every getCursors
    /// call.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Each parameter list matches the @ names in its SQL text: CveFteMT is a 2-character NChar in
    /// every cursor, invoice, data source and tax ids are Int32 with 9 digits, payroll ids Int64
    /// with 10, and the series id a 4-character NChar.
    /// </summary>
    private void cursorDefinitions( )
    {
       Object[] prmP003N2;
       prmP003N2 = new Object[] {
       new ParDef("@CveFteMT",GXType.NChar,2,0) ,
       new ParDef("@AV43TimNominaId",GXType.Int64,10,0)
       };
       Object[] prmP003N3;
       prmP003N3 = new Object[] {
       new ParDef("@CveFteMT",GXType.NChar,2,0) ,
       new ParDef("@AV8FacturasId",GXType.Int32,9,0)
       };
       Object[] prmP003N4;
       prmP003N4 = new Object[] {
       new ParDef("@CveFteMT",GXType.NChar,2,0) ,
       new ParDef("@FacturasId",GXType.Int32,9,0)
       };
       Object[] prmP003N5;
       prmP003N5 = new Object[] {
       new ParDef("@CveFteMT",GXType.NChar,2,0) ,
       new ParDef("@FacturasId",GXType.Int32,9,0)
       };
       Object[] prmP003N6;
       prmP003N6 = new Object[] {
       new ParDef("@CveFteMT",GXType.NChar,2,0) ,
       new ParDef("@AV18SerieFactura",GXType.NChar,4,0)
       };
       Object[] prmP003N7;
       prmP003N7 = new Object[] {
       new ParDef("@CveFteMT",GXType.NChar,2,0) ,
       new ParDef("@AV37DatosFuenteId",GXType.Int32,9,0)
       };
       Object[] prmP003N8;
       prmP003N8 = new Object[] {
       new ParDef("@CveFteMT",GXType.NChar,2,0)
       };
       Object[] prmP003N9;
       prmP003N9 = new Object[] {
       new ParDef("@CveFteMT",GXType.NChar,2,0)
       };
       Object[] prmP003N10;
       prmP003N10 = new Object[] {
       new ParDef("@CveFteMT",GXType.NChar,2,0) ,
       new ParDef("@AV8FacturasId",GXType.Int32,9,0) ,
       new ParDef("@AV26ImpuestosId",GXType.Int32,9,0)
       };
       Object[] prmP003N11;
       prmP003N11 = new Object[] {
       new ParDef("@CveFteMT",GXType.NChar,2,0) ,
       new ParDef("@AV43TimNominaId",GXType.Int64,10,0)
       };
       Object[] prmP003N12;
       prmP003N12 = new Object[] {
       new ParDef("@CveFteMT",GXType.NChar,2,0) ,
       new ParDef("@AV37DatosFuenteId",GXType.Int32,9,0)
       };
       // P003N2 filters on the Sucursal row's CveFteMT reached through the join while selecting
       // the TimbradoNomina column. P003N8 and P003N9 differ only in the fixed ImpuestosTipo 'R'
       // or 'T'. P003N11 and P003N12 read FETimbradoNomina and DatosFuente without the NOLOCK hint
       // the other cursors use.
       def= new CursorDef[] {
           new CursorDef("P003N2", "SELECT t1.[CveFteMT], t1.[TimNominaId], t1.[TimbradoNominaPlaza] FROM ([TimbradoNomina] t1 WITH (NOLOCK) INNER JOIN [Sucursal] t2 WITH (NOLOCK) ON t2.[SucursalId] = t1.[SucursalId]) WHERE (t1.[TimNominaId] = @AV43TimNominaId) AND (t2.[CveFteMT] = @CveFteMT) ORDER BY t1.[TimNominaId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP003N2,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P003N3", "SELECT T1.[ClienteId], T1.[CveFteMT], T1.[FacturasId], T1.[FacturasFechaImpresion], T1.[FacturasFechaHoraImpresion], T1.[DatosFuenteId], T1.[FacturasFormaDePago], T1.[SerieId], T1.[FacturasTipoComprobante], T2.[ClienteRFC], T2.[ClienteRazonSocial], T2.[ClienteTipoPersona], T2.[ClienteApellidoMaterno], T2.[ClienteApellidoPaterno], T2.[ClienteNombre] FROM ([Facturas] T1 WITH (NOLOCK) LEFT JOIN [Cliente] T2 WITH (NOLOCK) ON T2.[ClienteId] = T1.[ClienteId]) WHERE (T1.[CveFteMT] = @CveFteMT) AND (T1.[FacturasId] = @AV8FacturasId) ORDER BY T1.[CveFteMT], T1.[FacturasId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP003N3,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("P003N4", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleId] FROM [FacturaDetalle] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP003N4,100, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P003N5", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleCantidad], [FacturaDetalleDescripcionExt], [FacturaDetalleBienServicioPrecio], [FacturaDetalleId] FROM [FacturaDetalle] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP003N5,100, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P003N6", "SELECT [CveFteMT], [SerieId], [SerieNoAprobacion], [SerieAnoAprobacion] FROM [Serie] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [SerieId] = @AV18SerieFactura ORDER BY [CveFteMT], [SerieId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP003N6,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P003N7", "SELECT T1.[CveFteMT], T1.[DatosFuenteId], T1.[DatosFuenteRFC], T1.[DatosFuenteRegimenFiscal], T1.[DatosFuenteRazonSocial], T1.[DatosFuenteTipoPersona], T1.[DatosFuenteApellidoMaterno], T1.[DatosFuenteApellidoPaterno], T1.[DatosFuenteNombre] FROM [DatosFuente] T1 WITH (NOLOCK) WHERE T1.[CveFteMT] = @CveFteMT AND T1.[DatosFuenteId] = @AV37DatosFuenteId ORDER BY T1.[CveFteMT], T1.[DatosFuenteId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP003N7,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P003N8", "SELECT [CveFteMT], [ImpuestosTipo], [ImpuestosId] FROM [Impuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ImpuestosTipo] = 'R' ORDER BY [CveFteMT], [ImpuestosTipo], [ImpuestosId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP003N8,0, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P003N9", "SELECT [CveFteMT], [ImpuestosTipo], [ImpuestosId] FROM [Impuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ImpuestosTipo] = 'T' ORDER BY [CveFteMT], [ImpuestosTipo], [ImpuestosId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP003N9,0, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P003N10", "SELECT [CveFteMT], [ImpuestosId], [FacturasId], [FacturaDetalleImpuestoPrecioBien], [FacturaDetalleImpuestoTasa], [FacturaDetalleImpuestoId], [FacturaDetalleId] FROM [FacturaDetalleImpuesto] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @AV8FacturasId and [ImpuestosId] = @AV26ImpuestosId ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId], [FacturaDetalleImpuestoId], [ImpuestosId] ,[CveFteMT], [FacturasId], [FacturaDetalleId], [FacturaDetalleImpuestoId], [ImpuestosId] ,[CveFteMT], [FacturasId], [FacturaDetalleId], [FacturaDetalleImpuestoId], [ImpuestosId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP003N10,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P003N11", "SELECT [TimbradoNominaPlaza], [TimbradoNominaFolioRecibo] FROM [FETimbradoNomina] WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @AV43TimNominaId",false, GxErrorMask.GX_NOMASK, false, this,prmP003N11,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P003N12", "SELECT TOP 1 [DatosFuenteCertificadoLlaveNoCertificado] FROM [DatosFuente] WHERE [CveFteMT] = @CveFteMT AND [DatosFuenteId] = @AV37DatosFuenteId ORDER BY [CveFteMT], [DatosFuenteId]",false, GxErrorMask.GX_NOMASK, false, this,prmP003N12,1, GxCacheFrequency.OFF ,true,false )
       };
    }

    /// <summary>
    /// Copies the current row of cursor number cursor into buf; buf[i] is the i-th array registered
    /// in initialize for that cursor, and column numbers are 1-based positions in its SELECT list.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Payroll stamp row: key, payroll id and plaza, in SELECT order.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             // Invoice row: each wasNull reads right after the column it tests, and string lengths
             // follow the column sizes, e.g. 8 for the print time and 13 for the client RFC.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 8);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((string[]) buf[7])[0] = rslt.getVarchar(7);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((string[]) buf[9])[0] = rslt.getString(8, 4);
                ((string[]) buf[10])[0] = rslt.getString(9, 1);
                ((bool[]) buf[11])[0] = rslt.wasNull(9);
                ((string[]) buf[12])[0] = rslt.getString(10, 13);
                ((string[]) buf[13])[0] = rslt.getString(11, 100);
                ((string[]) buf[14])[0] = rslt.getString(12, 1);
                ((string[]) buf[15])[0] = rslt.getString(13, 50);
                ((string[]) buf[16])[0] = rslt.getString(14, 50);
                ((string[]) buf[17])[0] = rslt.getString(15, 50);
                return;
             // Cursors 2 and 3 read the same table with different column orders, so their buffer
             // positions differ even for the same fields.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 100);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                return;
             // Series row: the approval number is read as long and the approval year as short,
             // matching the fields S11194 formats.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 4);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             // Data source row: the regime is read as varchar followed by its NULL flag, and the
             // other text columns are read at fixed lengths.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 13);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 150);
                ((string[]) buf[6])[0] = rslt.getString(6, 1);
                ((string[]) buf[7])[0] = rslt.getString(7, 50);
                ((string[]) buf[8])[0] = rslt.getString(8, 50);
                ((string[]) buf[9])[0] = rslt.getString(9, 150);
                return;
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             // Detail-tax row: the amount and rate are decimals in positions 3 and 4, which S148
             // sums and keeps.
             case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                return;
             // Cursor 9 returns the plaza and a 30-character folio; cursor 10 returns only the
             // 20-character certificate number.
             case 9 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                return;
             case 10 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                return;
       }
    }

 }

}
