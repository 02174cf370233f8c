/*
 * Records a partial payment against an existing invoice and writes a payment-type CFDI XML file
 * for it. executePrivate first looks up a preference whose numeric value shifts the print time. It
 * then counts and totals the invoices P00502 returns for the given key and invoice id, and reads
 * the original invoice's issuer, client, series, folio, UUID and line totals through P00504 and
 * P00505. S1158 takes the next invoice id, derives the payment's series, folio and name, computes
 * the balances, and inserts a header and one detail line; S12140 then writes the XML from the
 * fields S1158 left behind. All steps share state through instance fields, so initialize must run
 * before executePrivate and S1158 before S12140, and the commit happens only when neither routine
 * sets returnInSub.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// Each instance keeps one run's inputs, intermediates and outputs in fields, so two runs on the
   /// same instance at once would overwrite each other's values; executeSubmit avoids this by
   /// creating a fresh instance for its background run.
   /// </summary>
   public class creasdtjsonfacturacomplementario : GXProcedure {
      /// <summary>
      /// Standalone entry point: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections when the run ends.
      /// </summary>
      public creasdtjsonfacturacomplementario( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Nested entry point: reuses the caller's context, and with IsMain false cleanup leaves that
      /// context's connections open for the caller. The commit at the end of executePrivate runs on
      /// this shared context.
      /// </summary>
      public creasdtjsonfacturacomplementario( IGxContext context )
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
      /// Synchronous entry point: the inputs go into fields, initialize builds the cursors and the
      /// XML writer, executePrivate does the work, and the three outputs are copied back
      /// afterwards. The outputs start empty or zero. If S1158 stops after a failed header insert,
      /// the invoice number and name it has already computed are still returned, but the file path
      /// stays empty because S12140 never runs.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           decimal aP2_ImporteParcialidad ,
                           string aP3_pUsuario ,
                           string aP4_FormaPago ,
                           DateTime aP5_FechaPago ,
                           string aP6_HoraPago ,
                           out string aP7_NombreArchivo ,
                           out int aP8_Ultimo ,
                           out string aP9_NombreFactura )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV25FacturasId = aP1_FacturasId;
         this.AV52ImporteParcialidad = aP2_ImporteParcialidad;
         this.AV45pUsuario = aP3_pUsuario;
         this.AV51FormaPago = aP4_FormaPago;
         this.AV89FechaPago = aP5_FechaPago;
         this.AV90HoraPago = aP6_HoraPago;
         this.AV78NombreArchivo = "" ;
         this.AV34Ultimo = 0 ;
         this.AV87NombreFactura = "" ;
         initialize();
         executePrivate();
         aP7_NombreArchivo=this.AV78NombreArchivo;
         aP8_Ultimo=this.AV34Ultimo;
         aP9_NombreFactura=this.AV87NombreFactura;
      }

      /// <summary>
      /// Follows the same flow as execute, and the invoice name is also returned as the method's
      /// value.
      /// </summary>
      public string executeUdp( string aP0_CveFteMT ,
                                int aP1_FacturasId ,
                                decimal aP2_ImporteParcialidad ,
                                string aP3_pUsuario ,
                                string aP4_FormaPago ,
                                DateTime aP5_FechaPago ,
                                string aP6_HoraPago ,
                                out string aP7_NombreArchivo ,
                                out int aP8_Ultimo )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV25FacturasId = aP1_FacturasId;
         this.AV52ImporteParcialidad = aP2_ImporteParcialidad;
         this.AV45pUsuario = aP3_pUsuario;
         this.AV51FormaPago = aP4_FormaPago;
         this.AV89FechaPago = aP5_FechaPago;
         this.AV90HoraPago = aP6_HoraPago;
         this.AV78NombreArchivo = "" ;
         this.AV34Ultimo = 0 ;
         this.AV87NombreFactura = "" ;
         initialize();
         executePrivate();
         aP7_NombreArchivo=this.AV78NombreArchivo;
         aP8_Ultimo=this.AV34Ultimo;
         aP9_NombreFactura=this.AV87NombreFactura;
         return AV87NombreFactura ;
      }

      /// <summary>
      /// Background entry point: a new standalone instance receives the inputs and is initialized
      /// here. executePrivateCatch then runs it on a thread-pool thread, and this method returns
      /// without waiting for the run to finish.
      /// </summary>
      public void executeSubmit( string aP0_CveFteMT ,
                                 int aP1_FacturasId ,
                                 decimal aP2_ImporteParcialidad ,
                                 string aP3_pUsuario ,
                                 string aP4_FormaPago ,
                                 DateTime aP5_FechaPago ,
                                 string aP6_HoraPago ,
                                 out string aP7_NombreArchivo ,
                                 out int aP8_Ultimo ,
                                 out string aP9_NombreFactura )
      {
         creasdtjsonfacturacomplementario objcreasdtjsonfacturacomplementario;
         objcreasdtjsonfacturacomplementario = new creasdtjsonfacturacomplementario();
         objcreasdtjsonfacturacomplementario.AV8CveFteMT = aP0_CveFteMT;
         objcreasdtjsonfacturacomplementario.AV25FacturasId = aP1_FacturasId;
         objcreasdtjsonfacturacomplementario.AV52ImporteParcialidad = aP2_ImporteParcialidad;
         objcreasdtjsonfacturacomplementario.AV45pUsuario = aP3_pUsuario;
         objcreasdtjsonfacturacomplementario.AV51FormaPago = aP4_FormaPago;
         objcreasdtjsonfacturacomplementario.AV89FechaPago = aP5_FechaPago;
         objcreasdtjsonfacturacomplementario.AV90HoraPago = aP6_HoraPago;
         objcreasdtjsonfacturacomplementario.AV78NombreArchivo = "" ;
         objcreasdtjsonfacturacomplementario.AV34Ultimo = 0 ;
         objcreasdtjsonfacturacomplementario.AV87NombreFactura = "" ;
         objcreasdtjsonfacturacomplementario.initialize();
         // The new instance is passed as the work item's state, and executePrivateCatch casts it
         // back before calling executePrivate on it.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objcreasdtjsonfacturacomplementario);
         aP7_NombreArchivo=this.AV78NombreArchivo;
         aP8_Ultimo=this.AV34Ultimo;
         aP9_NombreFactura=this.AV87NombreFactura;
      }

      /// <summary>
      /// Any exception is logged to the event log and not rethrown. On a pool thread, a rethrown
      /// exception is unhandled.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((creasdtjsonfacturacomplementario)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Runs the whole payment in three stages: reading earlier payments and the original invoice,
      /// then S1158 to insert the records, then S12140 to write the XML. Each stage reads the
      /// fields that the previous stage filled.
      /// </summary>
      void executePrivate( )
      {
         // The server year is passed as the fiscal-year argument of the preference lookup. The
         // lookup's numeric result, AV54ValNumPref, later sets how many hours S1158 subtracts from
         // the server time.
         AV57EjercicioActual = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
         // The literals go through temporaries because locpreferencia takes every argument by ref.
         GXt_char1 = "COATL" ;
         GXt_char2 = "RESTAHORAF" ;
         new locpreferencia(context ).execute( ref  AV8CveFteMT, ref  AV57EjercicioActual, ref  GXt_char1, ref  GXt_char2, ref  AV53ValTexPref, ref  AV54ValNumPref, ref  AV55ValOpcPref, ref  AV56Existe) ;
         // The payment number starts at 1 and grows by one for each row of the first cursor, so
         // two rows give 3. That number goes into the folio, the invoice name, the observation
         // text and NumParcialidad.
         AV33Parcialidades = 1 ;
         AV72TotalFacturaOrginal = 0 ;
         AV86ImportePagosRealizados = 0 ;
         AV84ImpSaldoAnt = 0 ;
         /* Using cursor P00502 */
         pr_default.execute(0, new Object[] {AV8CveFteMT, AV25FacturasId});
         // Rows are read until readNext leaves the status at 101. Each row's key and invoice id
         // are captured and then passed to the nested detail cursor.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A93FacturasId = P00502_A93FacturasId[0] ;
            A1CveFteMT = P00502_A1CveFteMT[0] ;
            A117FacturasEstado = P00502_A117FacturasEstado[0] ;
            A465FacturasOrigenParcialidad = P00502_A465FacturasOrigenParcialidad[0] ;
            n465FacturasOrigenParcialidad = P00502_n465FacturasOrigenParcialidad[0] ;
            // The counter is a short and grows by one for each row returned for this invoice.
            AV33Parcialidades = (short)(AV33Parcialidades+1) ;
            /* Using cursor P00503 */
            pr_default.execute(1, new Object[] {A1CveFteMT, A93FacturasId});
            // Every detail line of the current row is priced with the same subtotal, tax and total
            // formula used for the original invoice below. The sum builds
            // AV86ImportePagosRealizados, which S1158 subtracts from the original total.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A30BienesServiciosId = P00503_A30BienesServiciosId[0] ;
               A94FacturaDetalleId = P00503_A94FacturaDetalleId[0] ;
               A99FacturaDetalleDescuentoBienServicio = P00503_A99FacturaDetalleDescuentoBienServicio[0] ;
               A97FacturaDetalleBienServicioPrecio = P00503_A97FacturaDetalleBienServicioPrecio[0] ;
               A98FacturaDetalleCantidad = P00503_A98FacturaDetalleCantidad[0] ;
               // The subtotal is quantity times price minus discount; for example, quantity 2 at
               // price 50 with a discount of 10 gives 90.
               A100FacturaDetalleSubTotal = (decimal)(A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio-A99FacturaDetalleDescuentoBienServicio) ;
               // The temporary receives the tax through an out parameter.
               // rcalculaimpuestoporbienservicio also gets the key, the ids and the subtotal by
               // ref.
               GXt_decimal3 = A101FacturaDetalleImpuesto ;
               new rcalculaimpuestoporbienservicio(context ).execute( ref  A1CveFteMT, ref  A93FacturasId, ref  A94FacturaDetalleId, ref  A30BienesServiciosId, ref  A100FacturaDetalleSubTotal, out  GXt_decimal3) ;
               A101FacturaDetalleImpuesto = GXt_decimal3 ;
               // The line total is the subtotal plus tax, so 90 with a tax of 14.40 gives 104.40.
               A109FacturaDetalleTotal = (decimal)(A100FacturaDetalleSubTotal+A101FacturaDetalleImpuesto) ;
               AV86ImportePagosRealizados = (decimal)(AV86ImportePagosRealizados+A109FacturaDetalleTotal) ;
               pr_default.readNext(1);
            }
            // The nested cursor is closed before the outer one advances, so index 1 can be opened
            // again for the next row.
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         AV73ImporteSaldoInsoluto = 0 ;
         /* Using cursor P00504 */
         pr_default.execute(2, new Object[] {AV8CveFteMT, AV25FacturasId});
         // Only the first row of P00504 is read. If there is no row, every value copied below
         // keeps its initialize default of empty or zero, the original total stays 0, and S1158
         // still runs and inserts records.
         if ( (pr_default.getStatus(2) != 101) )
         {
            A93FacturasId = P00504_A93FacturasId[0] ;
            A1CveFteMT = P00504_A1CveFteMT[0] ;
            A63DatosFuenteId = P00504_A63DatosFuenteId[0] ;
            n63DatosFuenteId = P00504_n63DatosFuenteId[0] ;
            A2ClienteId = P00504_A2ClienteId[0] ;
            A95SerieId = P00504_A95SerieId[0] ;
            A96SerieFolioId = P00504_A96SerieFolioId[0] ;
            A171FacturasCorreoElectronico = P00504_A171FacturasCorreoElectronico[0] ;
            A74DatosFuenteCodigoPostal = P00504_A74DatosFuenteCodigoPostal[0] ;
            A68DatosFuenteRFC = P00504_A68DatosFuenteRFC[0] ;
            A306DatosFuenteRegimenFiscal = P00504_A306DatosFuenteRegimenFiscal[0] ;
            n306DatosFuenteRegimenFiscal = P00504_n306DatosFuenteRegimenFiscal[0] ;
            A7ClienteRFC = P00504_A7ClienteRFC[0] ;
            A167FacturasUUID = P00504_A167FacturasUUID[0] ;
            A463FacturasMetodoPago = P00504_A463FacturasMetodoPago[0] ;
            n463FacturasMetodoPago = P00504_n463FacturasMetodoPago[0] ;
            A6ClienteRazonSocial = P00504_A6ClienteRazonSocial[0] ;
            A17ClienteTipoPersona = P00504_A17ClienteTipoPersona[0] ;
            A5ClienteApellidoMaterno = P00504_A5ClienteApellidoMaterno[0] ;
            A4ClienteApellidoPaterno = P00504_A4ClienteApellidoPaterno[0] ;
            A3ClienteNombre = P00504_A3ClienteNombre[0] ;
            A67DatosFuenteRazonSocial = P00504_A67DatosFuenteRazonSocial[0] ;
            A79DatosFuenteTipoPersona = P00504_A79DatosFuenteTipoPersona[0] ;
            A66DatosFuenteApellidoMaterno = P00504_A66DatosFuenteApellidoMaterno[0] ;
            A65DatosFuenteApellidoPaterno = P00504_A65DatosFuenteApellidoPaterno[0] ;
            A64DatosFuenteNombre = P00504_A64DatosFuenteNombre[0] ;
            A74DatosFuenteCodigoPostal = P00504_A74DatosFuenteCodigoPostal[0] ;
            A68DatosFuenteRFC = P00504_A68DatosFuenteRFC[0] ;
            A306DatosFuenteRegimenFiscal = P00504_A306DatosFuenteRegimenFiscal[0] ;
            n306DatosFuenteRegimenFiscal = P00504_n306DatosFuenteRegimenFiscal[0] ;
            A67DatosFuenteRazonSocial = P00504_A67DatosFuenteRazonSocial[0] ;
            A79DatosFuenteTipoPersona = P00504_A79DatosFuenteTipoPersona[0] ;
            A66DatosFuenteApellidoMaterno = P00504_A66DatosFuenteApellidoMaterno[0] ;
            A65DatosFuenteApellidoPaterno = P00504_A65DatosFuenteApellidoPaterno[0] ;
            A64DatosFuenteNombre = P00504_A64DatosFuenteNombre[0] ;
            A7ClienteRFC = P00504_A7ClienteRFC[0] ;
            A6ClienteRazonSocial = P00504_A6ClienteRazonSocial[0] ;
            A17ClienteTipoPersona = P00504_A17ClienteTipoPersona[0] ;
            A5ClienteApellidoMaterno = P00504_A5ClienteApellidoMaterno[0] ;
            A4ClienteApellidoPaterno = P00504_A4ClienteApellidoPaterno[0] ;
            A3ClienteNombre = P00504_A3ClienteNombre[0] ;
            // Type F joins the trimmed first name and both surnames with single spaces, type M
            // uses the trimmed company name, and any other type gives an empty name.
            if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
            {
               A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno) ;
            }
            else if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
            {
               A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial) ;
            }
            else
            {
               A23ClienteNombreCompleto = "" ;
            }
            // The issuer's display name follows the same F, M or empty rule as the client's.
            if ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "F") == 0 )
            {
               A87DatosFuenteNombreCompleto = StringUtil.Trim( A64DatosFuenteNombre) + " " + StringUtil.Trim( A65DatosFuenteApellidoPaterno) + " " + StringUtil.Trim( A66DatosFuenteApellidoMaterno) ;
            }
            else if ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "M") == 0 )
            {
               A87DatosFuenteNombreCompleto = StringUtil.Trim( A67DatosFuenteRazonSocial) ;
            }
            else
            {
               A87DatosFuenteNombreCompleto = "" ;
            }
            // These AV copies outlive the cursor. They feed both the new header in S1158 and the
            // XML in S12140, while the A fields are reused to build the insert.
            AV42Emisor = A63DatosFuenteId ;
            AV43Receptor = A2ClienteId ;
            AV36SerieId = A95SerieId ;
            AV37SerieFolioId = A96SerieFolioId ;
            AV44CorreoElectronico = A171FacturasCorreoElectronico ;
            AV66DatosFuenteCodigoPostal = A74DatosFuenteCodigoPostal ;
            AV67DatosFuenteRFC = A68DatosFuenteRFC ;
            AV61DatosFuenteNombreCompleto = A87DatosFuenteNombreCompleto ;
            AV62DatosFuenteRegimenFiscal = A306DatosFuenteRegimenFiscal ;
            AV63ClienteRFC = A7ClienteRFC ;
            AV64ClienteNombreCompleto = A23ClienteNombreCompleto ;
            AV69FacturasUUID = A167FacturasUUID ;
            AV71MetodoPagoDR = A463FacturasMetodoPago ;
            // The original invoice's total is rebuilt from its detail lines rather than read from
            // a stored column. For example, lines totalling 600 and 400 give 1000.
            AV72TotalFacturaOrginal = 0 ;
            /* Using cursor P00505 */
            pr_default.execute(3, new Object[] {A1CveFteMT, A93FacturasId});
            // Uses the same quantity × price − discount + tax formula as the first loop, so the
            // original total and the earlier payments are measured the same way.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A99FacturaDetalleDescuentoBienServicio = P00505_A99FacturaDetalleDescuentoBienServicio[0] ;
               A97FacturaDetalleBienServicioPrecio = P00505_A97FacturaDetalleBienServicioPrecio[0] ;
               A98FacturaDetalleCantidad = P00505_A98FacturaDetalleCantidad[0] ;
               A30BienesServiciosId = P00505_A30BienesServiciosId[0] ;
               A94FacturaDetalleId = P00505_A94FacturaDetalleId[0] ;
               A100FacturaDetalleSubTotal = (decimal)(A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio-A99FacturaDetalleDescuentoBienServicio) ;
               GXt_decimal3 = A101FacturaDetalleImpuesto ;
               new rcalculaimpuestoporbienservicio(context ).execute( ref  A1CveFteMT, ref  A93FacturasId, ref  A94FacturaDetalleId, ref  A30BienesServiciosId, ref  A100FacturaDetalleSubTotal, out  GXt_decimal3) ;
               A101FacturaDetalleImpuesto = GXt_decimal3 ;
               A109FacturaDetalleTotal = (decimal)(A100FacturaDetalleSubTotal+A101FacturaDetalleImpuesto) ;
               AV72TotalFacturaOrginal = (decimal)(AV72TotalFacturaOrginal+A109FacturaDetalleTotal) ;
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         // Cursor 2 is closed whether or not it returned a row.
         pr_default.close(2);
         // S1158 must run first because S12140 writes the series, folio, times and balances that
         // S1158 sets. A failed header insert sets returnInSub, which skips both the XML and the
         // commit.
         S1158 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         S12140 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         // This is the only commit. It covers the header and detail inserts only after the XML
         // file has been written, and the early returns above reach cleanup without it.
         context.CommitDataStores("CreaSDTJsonFacturaComplementario");
         cleanup();
      }

      /// <summary>
      /// Computes the new invoice id and the payment's identifiers, print time and balances, then
      /// inserts one header and one detail line. Its results are left in fields for S12140.
      /// </summary>
      protected void S1158( )
      {
         /* 'GRABA FACTURA' Routine */
         AV34Ultimo = 0 ;
         /* Using cursor P00506 */
         pr_default.execute(4, new Object[] {AV8CveFteMT});
         // Each row of P00506 overwrites AV34Ultimo with its aggregate column, so the last row
         // read wins. With no rows the value stays 0.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1CveFteMT = P00506_A1CveFteMT[0] ;
            A93FacturasId = P00506_A93FacturasId[0] ;
            A40000GXC1 = P00506_A40000GXC1[0] ;
            AV34Ultimo = A40000GXC1 ;
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // The new invoice id is the aggregate plus one, so 57 becomes 58, and no rows give 1.
         AV34Ultimo = (int)(AV34Ultimo+1) ;
         // With series "A", folio 120 and payment 3, this gives series "A-P", folio "120-P-3" and
         // name "A-120-P-3". Each number is formatted to a fixed width and then trimmed.
         AV49FacturasSerieParcialidad = StringUtil.Trim( AV36SerieId) + "-P" ;
         AV50FacturasFolioParcialidad = StringUtil.Trim( StringUtil.Str( (decimal)(AV37SerieFolioId), 10, 0)) + "-P-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV33Parcialidades), 4, 0)) ;
         AV87NombreFactura = StringUtil.Trim( AV36SerieId) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV37SerieFolioId), 10, 0)) + "-P-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV33Parcialidades), 4, 0)) ;
         // The server time is shifted back by the numeric value of the preference read at the start.
         // For example, server hour 14 with a value of 1 gives 13. When the shift crosses midnight,
         // the print date moves with it.
         DateTime fechaHoraImpresion = DateTimeUtil.ServerNow( context, "DEFAULT").AddHours( -(double)AV54ValNumPref) ;
         // The time parts are taken from the shifted time, so the stored print time and the XML
         // Fecha use the same moment.
         AV17Hora = (short)(DateTimeUtil.Hour( fechaHoraImpresion)) ;
         AV58Minuto = (short)(DateTimeUtil.Minute( fechaHoraImpresion)) ;
         AV59Second = (short)(DateTimeUtil.Second( fechaHoraImpresion)) ;
         // Each part uses the picture "99", so hour, minute and second each take two places joined
         // by colons.
         AV60FacturaHoraImpresion = context.localUtil.Format( (decimal)(AV17Hora), "99") + ":" + context.localUtil.Format( (decimal)(AV58Minuto), "99") + ":" + context.localUtil.Format( (decimal)(AV59Second), "99") ;
         // The stamp and cancel dates start at DateTime.MinValue because the new invoice is
         // neither stamped nor cancelled.
         AV75FacturasFechaTimbrado = DateTime.MinValue ;
         AV76FacturasFechaCancela = DateTime.MinValue ;
         // The previous balance is the original total minus the earlier payments, and the
         // remaining balance subtracts this payment. For example, 1000 − 300 = 700 and 700 − 200 =
         // 500.
         AV84ImpSaldoAnt = (decimal)(AV72TotalFacturaOrginal-AV86ImportePagosRealizados) ;
         AV73ImporteSaldoInsoluto = (decimal)(AV84ImpSaldoAnt-AV52ImporteParcialidad) ;
         // A payment larger than the previous balance would make the remainder negative. For
         // example, 700 − 800 = −100, which is stored and written as 0, while ImpSaldoAnt and
         // ImpPagado keep their own values.
         if ( AV73ImporteSaldoInsoluto < Convert.ToDecimal( 0) )
         {
            AV73ImporteSaldoInsoluto = 0 ;
         }
         // The observation records the payment number, the original id and UUID, and the three
         // amounts, each amount with two decimals, such as "ImpSaldoAnt 700.00".
         AV92FacturasObservRecibo = "Parcialidad " + StringUtil.Trim( StringUtil.Str( (decimal)(AV33Parcialidades), 4, 0)) + " de factura " + StringUtil.Trim( StringUtil.Str( (decimal)(AV25FacturasId), 6, 0)) + " (" + StringUtil.Trim( AV69FacturasUUID) + "), ImpSaldoAnt " + StringUtil.Trim( StringUtil.Str( AV84ImpSaldoAnt, 14, 2)) + ", ImpSaldoInsoluto " + StringUtil.Trim( StringUtil.Str( AV73ImporteSaldoInsoluto, 14, 2)) + ", ImpPagado " + StringUtil.Trim( StringUtil.Str( AV52ImporteParcialidad, 14, 2)) ;
         // The header takes the key, the new id, and the issuer, client, series and folio of the
         // original invoice. The payment's own "-P" series and folio go into separate columns.
         A1CveFteMT = AV8CveFteMT ;
         A93FacturasId = AV34Ultimo ;
         A63DatosFuenteId = AV42Emisor ;
         // Setting an n flag to false marks its paired column as holding a value rather than null
         // in the insert.
         n63DatosFuenteId = false ;
         A2ClienteId = AV43Receptor ;
         A95SerieId = AV36SerieId ;
         A96SerieFolioId = AV37SerieFolioId ;
         A123FacturasCadenaOriginal = "" ;
         // A new header starts in state "N".
         A117FacturasEstado = "N" ;
         A118FacturasFechaRegistro = DateTimeUtil.ServerDate( context, "DEFAULT") ;
         A119FacturasFechaHoraRegistro = context.localUtil.ServerTime( context, "DEFAULT") ;
         A122FacturasSelloDigital = "" ;
         A171FacturasCorreoElectronico = AV44CorreoElectronico ;
         A172FacturasUsuarioRegistro = AV45pUsuario ;
         // The voucher type "P" matches the TipoDeComprobante written to the XML.
         A236FacturasTipoComprobante = "P" ;
         n236FacturasTipoComprobante = false ;
         A468FacturasObservRecibo = AV92FacturasObservRecibo ;
         n468FacturasObservRecibo = false ;
         A308FacturasFormaDePago = "" ;
         n308FacturasFormaDePago = false ;
         // The caller's payment form is stored in the reference column, and the form-of-payment
         // column is left empty.
         A469FacturaReferenciaPago = AV51FormaPago ;
         n469FacturaReferenciaPago = false ;
         A463FacturasMetodoPago = "" ;
         n463FacturasMetodoPago = false ;
         // "P01" is also written as UsoCFDI in the XML, so the two must be changed together.
         A464FacturasUsoCFDI = "P01" ;
         n464FacturasUsoCFDI = false ;
         // The link back to the original invoice id is stored here, and the XML's DoctoRelacionado
         // refers to the same invoice through its UUID.
         A465FacturasOrigenParcialidad = AV25FacturasId ;
         n465FacturasOrigenParcialidad = false ;
         A466FacturasSerieParcialidad = AV49FacturasSerieParcialidad ;
         n466FacturasSerieParcialidad = false ;
         A467FacturasFolioParcialidad = AV50FacturasFolioParcialidad ;
         n467FacturasFolioParcialidad = false ;
         // Only the date part of the shifted time is kept. When the hour shift crosses midnight,
         // this date becomes the previous day and matches the XML Fecha.
         A120FacturasFechaImpresion = fechaHoraImpresion.Date ;
         A121FacturasFechaHoraImpresion = AV60FacturaHoraImpresion ;
         // The UUID, stamp fields, seals, XML chain and cancel data stay empty until later
         // processing fills them.
         A167FacturasUUID = "" ;
         A168FacturasFechaTimbrado = AV75FacturasFechaTimbrado ;
         A169FacturasHoraTimbrado = "" ;
         A170FacturasXMLCadena = "" ;
         A173FacturasSelloSAT = "" ;
         A174FacturasFechaCancela = AV76FacturasFechaCancela ;
         A175FacturasHoraCancela = "" ;
         A176FacturasUsuarioCancela = "" ;
         A177FacturasSelloCancela = "" ;
         /* Using cursor P00507 */
         pr_default.execute(5, new Object[] {A1CveFteMT, A93FacturasId, A95SerieId, A96SerieFolioId, A117FacturasEstado, A118FacturasFechaRegistro, A119FacturasFechaHoraRegistro, A120FacturasFechaImpresion, A121FacturasFechaHoraImpresion, A122FacturasSelloDigital, A123FacturasCadenaOriginal, A2ClienteId, n63DatosFuenteId, A63DatosFuenteId, A167FacturasUUID, A168FacturasFechaTimbrado, A169FacturasHoraTimbrado, A170FacturasXMLCadena, A171FacturasCorreoElectronico, A172FacturasUsuarioRegistro, A173FacturasSelloSAT, A174FacturasFechaCancela, A175FacturasHoraCancela, A176FacturasUsuarioCancela, A177FacturasSelloCancela, n236FacturasTipoComprobante, A236FacturasTipoComprobante, n308FacturasFormaDePago, A308FacturasFormaDePago, n463FacturasMetodoPago, A463FacturasMetodoPago, n464FacturasUsoCFDI, A464FacturasUsoCFDI, n465FacturasOrigenParcialidad, A465FacturasOrigenParcialidad, n466FacturasSerieParcialidad, A466FacturasSerieParcialidad, n467FacturasFolioParcialidad, A467FacturasFolioParcialidad, n468FacturasObservRecibo, A468FacturasObservRecibo, n469FacturaReferenciaPago, A469FacturaReferenciaPago});
         // The insert cursor is closed right after execution, and its status is checked
         // afterwards.
         pr_default.close(5);
         // The status is read after the cursor is closed. Status 1 sets Gx_err and the
         // GXM_noupdate message and ends the routine, so no detail line is inserted and
         // executePrivate neither writes the XML nor commits.
         if ( (pr_default.getStatus(5) == 1) )
         {
            context.Gx_err = 1 ;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", "")) ;
            returnInSub = true;
            return;
         }
         else
         {
            context.Gx_err = 0 ;
            Gx_emsg = "" ;
         }
         // The detail line reuses the new id and gets line number 1, since the payment invoice has
         // exactly one line.
         A1CveFteMT = AV8CveFteMT ;
         A93FacturasId = AV34Ultimo ;
         A94FacturaDetalleId = 1 ;
         // This product code is also written as ClaveProdServ in the XML, and "ACT" below is
         // written as ClaveUnidad.
         A30BienesServiciosId = "84111506" ;
         // Quantity 1, price equal to the payment and discount 0 make the line's subtotal 1 ×
         // amount − 0. If a later run's first cursor returns this invoice, this amount plus any
         // computed tax is what it counts as already paid.
         A97FacturaDetalleBienServicioPrecio = AV52ImporteParcialidad ;
         A98FacturaDetalleCantidad = 1 ;
         A99FacturaDetalleDescuentoBienServicio = 0 ;
         A110FacturaDetalleDescripcionExt = "Servicios de facturación" ;
         A418FacturaDetalleUnidadMedida = "ACT" ;
         n418FacturaDetalleUnidadMedida = false ;
         A462FacturaDetalleFteIngreso = 0 ;
         n462FacturaDetalleFteIngreso = false ;
         /* Using cursor P00508 */
         pr_default.execute(6, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A30BienesServiciosId, A97FacturaDetalleBienServicioPrecio, A98FacturaDetalleCantidad, A99FacturaDetalleDescuentoBienServicio, A110FacturaDetalleDescripcionExt, n418FacturaDetalleUnidadMedida, A418FacturaDetalleUnidadMedida, n462FacturaDetalleFteIngreso, A462FacturaDetalleFteIngreso});
         // The detail insert's status is checked after closing, and unlike the header check it
         // does not set returnInSub.
         pr_default.close(6);
         // For the detail insert, only Gx_err and the message reflect status 1.
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1 ;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", "")) ;
         }
         else
         {
            context.Gx_err = 0 ;
            Gx_emsg = "" ;
         }
      }

      /// <summary>
      /// Writes the payment XML for the invoice that S1158 just inserted, using the name, series,
      /// folio, times, parties and balances left in fields by executePrivate and S1158.
      /// </summary>
      protected void S12140( )
      {
         /* 'GENERA XML' Routine */
         AV78NombreArchivo = "./certificados_llaves/XMLCFDI/" + StringUtil.Trim( AV87NombreFactura) + ".xml" ;
         // The file name is the invoice name plus ".xml" inside a fixed relative folder, resolved
         // by the writer created in initialize from the application's physical path. This path is
         // also returned to the caller.
         AV79XML.Open(AV78NombreArchivo);
         AV79XML.WriteRawText("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
         // The root element, Comprobante, declares the cfdi and Pagos prefixes and their schema
         // locations, so every later element can use either prefix.
         AV79XML.WriteNSStartElement("Comprobante", "cfdi", "http://www.sat.gob.mx/cfd/3");
         AV79XML.WriteAttribute("xmlns:pago10", "http://www.sat.gob.mx/Pagos");
         AV79XML.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
         AV79XML.WriteAttribute("xsi:schemaLocation", "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd http://www.sat.gob.mx/Pagos http://www.sat.gob.mx/sitio_internet/cfd/Pagos/Pagos10.xsd");
         // Fecha uses the shifted print date and time from S1158 rather than the registration
         // date.
         AV13Ejercicio = (short)(DateTimeUtil.Year( A120FacturasFechaImpresion)) ;
         AV14Mes = (short)(DateTimeUtil.Month( A120FacturasFechaImpresion)) ;
         AV15Dia = (short)(DateTimeUtil.Day( A120FacturasFechaImpresion)) ;
         // Month and day are zero-padded to two digits, so month 7 becomes "07". Fecha is the
         // shifted print date followed by "T" and the shifted print time.
         if ( AV14Mes < 10 )
         {
            AV18StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0)) ;
         }
         else
         {
            AV18StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0)) ;
         }
         if ( AV15Dia < 10 )
         {
            AV19StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0)) ;
         }
         else
         {
            AV19StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0)) ;
         }
         AV16FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV18StringMes) + "-" + StringUtil.Trim( AV19StringDia) + "T" + StringUtil.Trim( AV60FacturaHoraImpresion) ;
         // The voucher version, payment series and payment folio come from the values S1158 built,
         // for example "A-P" and "120-P-3".
         AV79XML.WriteAttribute("Version", "3.3");
         AV79XML.WriteAttribute("Serie", StringUtil.Trim( AV49FacturasSerieParcialidad));
         AV79XML.WriteAttribute("Folio", StringUtil.Trim( AV50FacturasFolioParcialidad));
         AV79XML.WriteAttribute("Fecha", StringUtil.Trim( AV16FechaHora));
         // The totals are reset here, but the attributes below write literal zeros instead.
         AV24TotalImpuestoTrasladado = 0 ;
         AV23TotalImpuestoRetenido = 0 ;
         AV20Subtotal = 0 ;
         AV21Descuentos = 0 ;
         AV22Total = 0 ;
         // SubTotal and Total are fixed at "0" with currency "XXX", and the paid amount appears
         // only inside the Pagos complement.
         AV79XML.WriteAttribute("SubTotal", "0");
         AV79XML.WriteAttribute("Moneda", "XXX");
         AV79XML.WriteAttribute("Total", "0");
         AV79XML.WriteAttribute("TipoDeComprobante", "P");
         // The place of issue is the issuer's postal code read from the original invoice.
         AV79XML.WriteAttribute("LugarExpedicion", StringUtil.Trim( AV66DatosFuenteCodigoPostal));
         AV79XML.WriteNSStartElement("Emisor", "cfdi", "http://www.sat.gob.mx/cfd/3");
         AV79XML.WriteAttribute("Rfc", StringUtil.Trim( AV67DatosFuenteRFC));
         // The temporary is seeded from AV88UTF8 and receives ppasautf8's output, which is then
         // written as the name. The same pattern repeats for the tax regime and the client's name.
         GXt_char2 = AV88UTF8 ;
         new ppasautf8(context ).execute( AV61DatosFuenteNombreCompleto, out  GXt_char2) ;
         AV88UTF8 = GXt_char2 ;
         AV79XML.WriteAttribute("Nombre", StringUtil.Trim( AV88UTF8));
         GXt_char2 = AV88UTF8 ;
         new ppasautf8(context ).execute( AV62DatosFuenteRegimenFiscal, out  GXt_char2) ;
         AV88UTF8 = GXt_char2 ;
         AV79XML.WriteAttribute("RegimenFiscal", StringUtil.Trim( AV88UTF8));
         AV79XML.WriteEndElement();
         AV79XML.WriteNSStartElement("Receptor", "cfdi", "http://www.sat.gob.mx/cfd/3");
         // The receiver is the client of the original invoice, identified by its tax id and its
         // composed full name.
         AV79XML.WriteAttribute("Rfc", StringUtil.Trim( AV63ClienteRFC));
         GXt_char2 = AV88UTF8 ;
         new ppasautf8(context ).execute( AV64ClienteNombreCompleto, out  GXt_char2) ;
         AV88UTF8 = GXt_char2 ;
         AV79XML.WriteAttribute("Nombre", StringUtil.Trim( AV88UTF8));
         AV79XML.WriteAttribute("UsoCFDI", "P01");
         AV79XML.WriteEndElement();
         AV79XML.WriteNSStartElement("Conceptos", "cfdi", "http://www.sat.gob.mx/cfd/3");
         AV30ImporteConcepto = 0 ;
         // The single concept has fixed code, quantity, unit, description and zero amounts and
         // does not depend on any input.
         AV79XML.WriteNSElement("Concepto", "http://www.sat.gob.mx/cfd/3", "");
         AV79XML.WriteAttribute("ClaveProdServ", "84111506");
         AV79XML.WriteAttribute("Cantidad", "1");
         AV79XML.WriteAttribute("ClaveUnidad", "ACT");
         AV79XML.WriteAttribute("Descripcion", "Pago");
         AV79XML.WriteAttribute("ValorUnitario", "0");
         AV79XML.WriteAttribute("Importe", "0");
         AV79XML.WriteEndElement();
         // FechaPago comes from the caller's payment date, not from the server clock, and is
         // zero-padded like Fecha, so month 3 becomes "03".
         AV13Ejercicio = (short)(DateTimeUtil.Year( AV89FechaPago)) ;
         AV14Mes = (short)(DateTimeUtil.Month( AV89FechaPago)) ;
         AV15Dia = (short)(DateTimeUtil.Day( AV89FechaPago)) ;
         if ( AV14Mes < 10 )
         {
            AV18StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0)) ;
         }
         else
         {
            AV18StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Mes), 10, 0)) ;
         }
         if ( AV15Dia < 10 )
         {
            AV19StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0)) ;
         }
         else
         {
            AV19StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV15Dia), 10, 0)) ;
         }
         // The date is joined to the caller's HoraPago with "T". The time string is only trimmed,
         // so its format is whatever the caller passes in.
         AV91FechaHoraPago = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV18StringMes) + "-" + StringUtil.Trim( AV19StringDia) + "T" + StringUtil.Trim( AV90HoraPago) ;
         AV79XML.WriteNSStartElement("Complemento", "cfdi", "http://www.sat.gob.mx/cfd/3");
         AV79XML.WriteNSStartElement("Pagos", "pago10", "http://www.sat.gob.mx/Pagos");
         AV79XML.WriteAttribute("Version", "1.0");
         // The payment carries the caller's form of payment, a fixed currency, and the amount with
         // two decimals, so 200 becomes "200.00".
         AV79XML.WriteNSStartElement("Pago", "pago10", "http://www.sat.gob.mx/Pagos");
         AV79XML.WriteAttribute("FechaPago", StringUtil.Trim( AV91FechaHoraPago));
         AV79XML.WriteAttribute("FormaDePagoP", StringUtil.Trim( AV51FormaPago));
         AV79XML.WriteAttribute("MonedaP", "MXN");
         // Monto and ImpPagado below both write the same input amount, so the two always agree.
         AV79XML.WriteAttribute("Monto", StringUtil.Trim( StringUtil.Str( AV52ImporteParcialidad, 14, 2)));
         AV79XML.WriteNSElement("DoctoRelacionado", "http://www.sat.gob.mx/Pagos", "");
         // The related document is the original invoice: its UUID, series and folio as read by
         // P00504, not the "-P" values of the new record.
         AV79XML.WriteAttribute("IdDocumento", StringUtil.Trim( AV69FacturasUUID));
         AV79XML.WriteAttribute("Serie", StringUtil.Trim( AV36SerieId));
         AV79XML.WriteAttribute("Folio", StringUtil.Trim( StringUtil.Str( (decimal)(AV37SerieFolioId), 10, 0)));
         AV79XML.WriteAttribute("MonedaDR", "MXN");
         // The payment method comes from the original invoice and is blank when that column is
         // empty.
         AV79XML.WriteAttribute("MetodoDePagoDR", StringUtil.Trim( AV71MetodoPagoDR));
         AV79XML.WriteAttribute("NumParcialidad", StringUtil.Trim( StringUtil.Str( (decimal)(AV33Parcialidades), 4, 0)));
         // These balances are the ones S1158 computed and wrote into the observation text, with
         // the remainder floored at 0.
         AV79XML.WriteAttribute("ImpSaldoAnt", StringUtil.Trim( StringUtil.Str( AV84ImpSaldoAnt, 14, 2)));
         AV79XML.WriteAttribute("ImpPagado", StringUtil.Trim( StringUtil.Str( AV52ImporteParcialidad, 14, 2)));
         AV79XML.WriteAttribute("ImpSaldoInsoluto", StringUtil.Trim( StringUtil.Str( AV73ImporteSaldoInsoluto, 14, 2)));
         // Each end call closes the most recently opened element, so adding or removing a start
         // element means adjusting these calls to match.
         AV79XML.WriteEndElement();
         AV79XML.WriteEndElement();
         AV79XML.WriteEndElement();
         AV79XML.WriteEndElement();
         // Closing the writer finishes the file at the path already placed in AV78NombreArchivo.
         AV79XML.Close();
      }

      /// <summary>
      /// Runs on every exit from executePrivate. Connections are closed only for a standalone
      /// instance, so a nested call leaves the caller's context open.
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

      /// <summary>
      /// This is empty because every cursor is closed right after its own loop or insert.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate. It resets every field to empty or zero, allocates the
      /// one-element buffers that the cursors fill, and creates the XML writer and the data-store
      /// provider.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "" ;
         AV53ValTexPref = "" ;
         AV55ValOpcPref = "" ;
         AV56Existe = "" ;
         scmdbuf = "" ;
         // Each buffer holds one column of the current row. Element 0 is copied into the matching
         // A field after every execute or readNext.
         P00502_A93FacturasId = new int[1] ;
         P00502_A1CveFteMT = new string[] {""} ;
         P00502_A117FacturasEstado = new string[] {""} ;
         P00502_A465FacturasOrigenParcialidad = new int[1] ;
         P00502_n465FacturasOrigenParcialidad = new bool[] {false} ;
         A1CveFteMT = "" ;
         A117FacturasEstado = "" ;
         P00503_A1CveFteMT = new string[] {""} ;
         P00503_A93FacturasId = new int[1] ;
         P00503_A30BienesServiciosId = new string[] {""} ;
         P00503_A94FacturaDetalleId = new int[1] ;
         P00503_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
         P00503_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
         P00503_A98FacturaDetalleCantidad = new decimal[1] ;
         A30BienesServiciosId = "" ;
         P00504_A93FacturasId = new int[1] ;
         P00504_A1CveFteMT = new string[] {""} ;
         P00504_A63DatosFuenteId = new int[1] ;
         P00504_n63DatosFuenteId = new bool[] {false} ;
         P00504_A2ClienteId = new long[1] ;
         P00504_A95SerieId = new string[] {""} ;
         P00504_A96SerieFolioId = new long[1] ;
         P00504_A171FacturasCorreoElectronico = new string[] {""} ;
         P00504_A74DatosFuenteCodigoPostal = new string[] {""} ;
         P00504_A68DatosFuenteRFC = new string[] {""} ;
         P00504_A306DatosFuenteRegimenFiscal = new string[] {""} ;
         P00504_n306DatosFuenteRegimenFiscal = new bool[] {false} ;
         P00504_A7ClienteRFC = new string[] {""} ;
         P00504_A167FacturasUUID = new string[] {""} ;
         P00504_A463FacturasMetodoPago = new string[] {""} ;
         P00504_n463FacturasMetodoPago = new bool[] {false} ;
         P00504_A6ClienteRazonSocial = new string[] {""} ;
         P00504_A17ClienteTipoPersona = new string[] {""} ;
         P00504_A5ClienteApellidoMaterno = new string[] {""} ;
         P00504_A4ClienteApellidoPaterno = new string[] {""} ;
         P00504_A3ClienteNombre = new string[] {""} ;
         P00504_A67DatosFuenteRazonSocial = new string[] {""} ;
         P00504_A79DatosFuenteTipoPersona = new string[] {""} ;
         P00504_A66DatosFuenteApellidoMaterno = new string[] {""} ;
         P00504_A65DatosFuenteApellidoPaterno = new string[] {""} ;
         P00504_A64DatosFuenteNombre = new string[] {""} ;
         A95SerieId = "" ;
         A171FacturasCorreoElectronico = "" ;
         A74DatosFuenteCodigoPostal = "" ;
         A68DatosFuenteRFC = "" ;
         A306DatosFuenteRegimenFiscal = "" ;
         A7ClienteRFC = "" ;
         A167FacturasUUID = "" ;
         A463FacturasMetodoPago = "" ;
         A6ClienteRazonSocial = "" ;
         A17ClienteTipoPersona = "" ;
         A5ClienteApellidoMaterno = "" ;
         A4ClienteApellidoPaterno = "" ;
         A3ClienteNombre = "" ;
         A67DatosFuenteRazonSocial = "" ;
         A79DatosFuenteTipoPersona = "" ;
         A66DatosFuenteApellidoMaterno = "" ;
         A65DatosFuenteApellidoPaterno = "" ;
         A64DatosFuenteNombre = "" ;
         A23ClienteNombreCompleto = "" ;
         A87DatosFuenteNombreCompleto = "" ;
         AV36SerieId = "" ;
         AV44CorreoElectronico = "" ;
         AV66DatosFuenteCodigoPostal = "" ;
         AV67DatosFuenteRFC = "" ;
         AV61DatosFuenteNombreCompleto = "" ;
         AV62DatosFuenteRegimenFiscal = "" ;
         AV63ClienteRFC = "" ;
         AV64ClienteNombreCompleto = "" ;
         AV69FacturasUUID = "" ;
         AV71MetodoPagoDR = "" ;
         P00505_A1CveFteMT = new string[] {""} ;
         P00505_A93FacturasId = new int[1] ;
         P00505_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
         P00505_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
         P00505_A98FacturaDetalleCantidad = new decimal[1] ;
         P00505_A30BienesServiciosId = new string[] {""} ;
         P00505_A94FacturaDetalleId = new int[1] ;
         P00506_A1CveFteMT = new string[] {""} ;
         P00506_A93FacturasId = new int[1] ;
         P00506_A40000GXC1 = new int[1] ;
         AV49FacturasSerieParcialidad = "" ;
         AV50FacturasFolioParcialidad = "" ;
         AV60FacturaHoraImpresion = "" ;
         AV75FacturasFechaTimbrado = (DateTime)(DateTime.MinValue) ;
         AV76FacturasFechaCancela = (DateTime)(DateTime.MinValue) ;
         AV92FacturasObservRecibo = "" ;
         A123FacturasCadenaOriginal = "" ;
         A118FacturasFechaRegistro = DateTime.MinValue ;
         A119FacturasFechaHoraRegistro = "" ;
         A122FacturasSelloDigital = "" ;
         A172FacturasUsuarioRegistro = "" ;
         A236FacturasTipoComprobante = "" ;
         A468FacturasObservRecibo = "" ;
         A308FacturasFormaDePago = "" ;
         A469FacturaReferenciaPago = "" ;
         A464FacturasUsoCFDI = "" ;
         A466FacturasSerieParcialidad = "" ;
         A467FacturasFolioParcialidad = "" ;
         A120FacturasFechaImpresion = DateTime.MinValue ;
         A121FacturasFechaHoraImpresion = "" ;
         A168FacturasFechaTimbrado = (DateTime)(DateTime.MinValue) ;
         A169FacturasHoraTimbrado = "" ;
         A170FacturasXMLCadena = "" ;
         A173FacturasSelloSAT = "" ;
         A174FacturasFechaCancela = (DateTime)(DateTime.MinValue) ;
         A175FacturasHoraCancela = "" ;
         A176FacturasUsuarioCancela = "" ;
         A177FacturasSelloCancela = "" ;
         Gx_emsg = "" ;
         A110FacturaDetalleDescripcionExt = "" ;
         A418FacturaDetalleUnidadMedida = "" ;
         // The writer resolves relative paths such as the XML folder against the application's
         // physical path.
         AV79XML = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         AV18StringMes = "" ;
         AV19StringDia = "" ;
         AV16FechaHora = "" ;
         AV88UTF8 = "" ;
         GXt_char2 = "" ;
         AV91FechaHoraPago = "" ;
         // The buffer groups are listed in cursor-index order, 0 through 4 for the reads. The two
         // empty groups belong to the header and detail inserts at indexes 5 and 6, which return
         // no columns.
         pr_default = new DataStoreProvider(context, new creasdtjsonfacturacomplementario__default(),
            new Object[][] {
                new Object[] {
               P00502_A93FacturasId, P00502_A1CveFteMT, P00502_A117FacturasEstado, P00502_A465FacturasOrigenParcialidad, P00502_n465FacturasOrigenParcialidad
               }
               , new Object[] {
               P00503_A1CveFteMT, P00503_A93FacturasId, P00503_A30BienesServiciosId, P00503_A94FacturaDetalleId, P00503_A99FacturaDetalleDescuentoBienServicio, P00503_A97FacturaDetalleBienServicioPrecio, P00503_A98FacturaDetalleCantidad
               }
               , new Object[] {
               P00504_A93FacturasId, P00504_A1CveFteMT, P00504_A63DatosFuenteId, P00504_n63DatosFuenteId, P00504_A2ClienteId, P00504_A95SerieId, P00504_A96SerieFolioId, P00504_A171FacturasCorreoElectronico, P00504_A74DatosFuenteCodigoPostal, P00504_A68DatosFuenteRFC,
               P00504_A306DatosFuenteRegimenFiscal, P00504_n306DatosFuenteRegimenFiscal, P00504_A7ClienteRFC, P00504_A167FacturasUUID, P00504_A463FacturasMetodoPago, P00504_n463FacturasMetodoPago, P00504_A6ClienteRazonSocial, P00504_A17ClienteTipoPersona, P00504_A5ClienteApellidoMaterno, P00504_A4ClienteApellidoPaterno,
               P00504_A3ClienteNombre, P00504_A67DatosFuenteRazonSocial, P00504_A79DatosFuenteTipoPersona, P00504_A66DatosFuenteApellidoMaterno, P00504_A65DatosFuenteApellidoPaterno, P00504_A64DatosFuenteNombre
               }
               , new Object[] {
               P00505_A1CveFteMT, P00505_A93FacturasId, P00505_A99FacturaDetalleDescuentoBienServicio, P00505_A97FacturaDetalleBienServicioPrecio, P00505_A98FacturaDetalleCantidad, P00505_A30BienesServiciosId, P00505_A94FacturaDetalleId
               }
               , new Object[] {
               P00506_A1CveFteMT, P00506_A93FacturasId, P00506_A40000GXC1
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Clears the error flag so a fresh run starts without a previous failure.
         context.Gx_err = 0;
      }

      private short AV57EjercicioActual ;
      /// <summary>
      /// Payment number: 1 plus the rows of the first cursor, formatted to four places in the
      /// folio, name and XML.
      /// </summary>
      private short AV33Parcialidades ;
      private short AV17Hora ;
      private short AV58Minuto ;
      private short AV59Second ;
      private short AV13Ejercicio ;
      private short AV14Mes ;
      private short AV15Dia ;
      private int AV25FacturasId ;
      private int A93FacturasId ;
      private int A465FacturasOrigenParcialidad ;
      private int A94FacturaDetalleId ;
      private int A63DatosFuenteId ;
      private int AV42Emisor ;
      /// <summary>
      /// New invoice id: the aggregate from P00506 plus one. It is also returned to the caller.
      /// </summary>
      private int AV34Ultimo ;
      private int A40000GXC1 ;
      private int GX_INS9 ;
      private int GX_INS7 ;
      private long A2ClienteId ;
      private long A96SerieFolioId ;
      private long AV43Receptor ;
      private long AV37SerieFolioId ;
      private long A462FacturaDetalleFteIngreso ;
      private decimal AV52ImporteParcialidad ;
      /// <summary>
      /// Numeric preference value, read as hours and subtracted from the server time before the
      /// print date and time are formed.
      /// </summary>
      private decimal AV54ValNumPref ;
      /// <summary>
      /// Original invoice total, rebuilt from its detail lines as quantity × price − discount plus
      /// tax.
      /// </summary>
      private decimal AV72TotalFacturaOrginal ;
      /// <summary>
      /// Sum of the detail totals of the rows returned by the first cursor, subtracted from the
      /// original total to give the previous balance.
      /// </summary>
      private decimal AV86ImportePagosRealizados ;
      /// <summary>
      /// Previous balance: original total minus earlier payments. It is not floored, so it can be
      /// negative.
      /// </summary>
      private decimal AV84ImpSaldoAnt ;
      private decimal A99FacturaDetalleDescuentoBienServicio ;
      private decimal A97FacturaDetalleBienServicioPrecio ;
      private decimal A98FacturaDetalleCantidad ;
      private decimal A100FacturaDetalleSubTotal ;
      private decimal A101FacturaDetalleImpuesto ;
      private decimal A109FacturaDetalleTotal ;
      /// <summary>
      /// Remaining balance after this payment, floored at 0 in S1158.
      /// </summary>
      private decimal AV73ImporteSaldoInsoluto ;
      private decimal GXt_decimal3 ;
      private decimal AV24TotalImpuestoTrasladado ;
      private decimal AV23TotalImpuestoRetenido ;
      private decimal AV20Subtotal ;
      private decimal AV21Descuentos ;
      private decimal AV22Total ;
      private decimal AV30ImporteConcepto ;
      private string AV8CveFteMT ;
      private string AV45pUsuario ;
      private string AV51FormaPago ;
      private string AV90HoraPago ;
      private string AV87NombreFactura ;
      private string GXt_char1 ;
      private string AV53ValTexPref ;
      private string AV55ValOpcPref ;
      private string AV56Existe ;
      private string scmdbuf ;
      private string A1CveFteMT ;
      private string A117FacturasEstado ;
      private string A30BienesServiciosId ;
      private string A95SerieId ;
      private string A171FacturasCorreoElectronico ;
      private string A74DatosFuenteCodigoPostal ;
      private string A68DatosFuenteRFC ;
      private string A7ClienteRFC ;
      private string A167FacturasUUID ;
      private string A463FacturasMetodoPago ;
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
      private string AV36SerieId ;
      private string AV44CorreoElectronico ;
      private string AV66DatosFuenteCodigoPostal ;
      private string AV67DatosFuenteRFC ;
      private string AV61DatosFuenteNombreCompleto ;
      private string AV63ClienteRFC ;
      private string AV64ClienteNombreCompleto ;
      private string AV69FacturasUUID ;
      private string AV71MetodoPagoDR ;
      private string AV49FacturasSerieParcialidad ;
      private string AV50FacturasFolioParcialidad ;
      /// <summary>
      /// Shifted print time as HH:MM:SS. It is stored in the header and appended to the XML Fecha.
      /// </summary>
      private string AV60FacturaHoraImpresion ;
      private string A119FacturasFechaHoraRegistro ;
      private string A172FacturasUsuarioRegistro ;
      private string A236FacturasTipoComprobante ;
      private string A464FacturasUsoCFDI ;
      private string A466FacturasSerieParcialidad ;
      private string A467FacturasFolioParcialidad ;
      private string A121FacturasFechaHoraImpresion ;
      private string A169FacturasHoraTimbrado ;
      private string A175FacturasHoraCancela ;
      private string A176FacturasUsuarioCancela ;
      private string Gx_emsg ;
      private string A418FacturaDetalleUnidadMedida ;
      private string AV78NombreArchivo ;
      private string AV18StringMes ;
      private string AV19StringDia ;
      private string AV16FechaHora ;
      private string GXt_char2 ;
      private string AV91FechaHoraPago ;
      private DateTime AV89FechaPago ;
      private DateTime AV75FacturasFechaTimbrado ;
      private DateTime AV76FacturasFechaCancela ;
      private DateTime A118FacturasFechaRegistro ;
      /// <summary>
      /// Shifted print date. S1158 sets it and S12140 reads it, so it must not be reset between the
      /// two routines.
      /// </summary>
      private DateTime A120FacturasFechaImpresion ;
      private DateTime A168FacturasFechaTimbrado ;
      private DateTime A174FacturasFechaCancela ;
      private bool n465FacturasOrigenParcialidad ;
      private bool n63DatosFuenteId ;
      private bool n306DatosFuenteRegimenFiscal ;
      private bool n463FacturasMetodoPago ;
      /// <summary>
      /// Set only when the header insert reports status 1, and tells executePrivate to skip the XML
      /// and the commit.
      /// </summary>
      private bool returnInSub ;
      private bool n236FacturasTipoComprobante ;
      private bool n468FacturasObservRecibo ;
      private bool n308FacturasFormaDePago ;
      private bool n469FacturaReferenciaPago ;
      private bool n464FacturasUsoCFDI ;
      private bool n466FacturasSerieParcialidad ;
      private bool n467FacturasFolioParcialidad ;
      private bool n418FacturaDetalleUnidadMedida ;
      private bool n462FacturaDetalleFteIngreso ;
      private string A123FacturasCadenaOriginal ;
      private string A122FacturasSelloDigital ;
      private string A170FacturasXMLCadena ;
      private string A173FacturasSelloSAT ;
      private string A177FacturasSelloCancela ;
      private string A110FacturaDetalleDescripcionExt ;
      private string A306DatosFuenteRegimenFiscal ;
      private string AV62DatosFuenteRegimenFiscal ;
      private string AV92FacturasObservRecibo ;
      private string A468FacturasObservRecibo ;
      private string A308FacturasFormaDePago ;
      private string A469FacturaReferenciaPago ;
      private string AV88UTF8 ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsTimbradoNomina ;
      /// <summary>
      /// Provider for the seven cursors, created in initialize, with indexes 0 to 6 matching the
      /// execute, readNext and close calls.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that P00502 fills for each row. The other P arrays below follow the
      /// same pattern for their cursors.
      /// </summary>
      private int[] P00502_A93FacturasId ;
      private string[] P00502_A1CveFteMT ;
      private string[] P00502_A117FacturasEstado ;
      private int[] P00502_A465FacturasOrigenParcialidad ;
      private bool[] P00502_n465FacturasOrigenParcialidad ;
      private string[] P00503_A1CveFteMT ;
      private int[] P00503_A93FacturasId ;
      private string[] P00503_A30BienesServiciosId ;
      private int[] P00503_A94FacturaDetalleId ;
      private decimal[] P00503_A99FacturaDetalleDescuentoBienServicio ;
      private decimal[] P00503_A97FacturaDetalleBienServicioPrecio ;
      private decimal[] P00503_A98FacturaDetalleCantidad ;
      private int[] P00504_A93FacturasId ;
      private string[] P00504_A1CveFteMT ;
      private int[] P00504_A63DatosFuenteId ;
      private bool[] P00504_n63DatosFuenteId ;
      private long[] P00504_A2ClienteId ;
      private string[] P00504_A95SerieId ;
      private long[] P00504_A96SerieFolioId ;
      private string[] P00504_A171FacturasCorreoElectronico ;
      private string[] P00504_A74DatosFuenteCodigoPostal ;
      private string[] P00504_A68DatosFuenteRFC ;
      private string[] P00504_A306DatosFuenteRegimenFiscal ;
      private bool[] P00504_n306DatosFuenteRegimenFiscal ;
      private string[] P00504_A7ClienteRFC ;
      private string[] P00504_A167FacturasUUID ;
      private string[] P00504_A463FacturasMetodoPago ;
      private bool[] P00504_n463FacturasMetodoPago ;
      private string[] P00504_A6ClienteRazonSocial ;
      private string[] P00504_A17ClienteTipoPersona ;
      private string[] P00504_A5ClienteApellidoMaterno ;
      private string[] P00504_A4ClienteApellidoPaterno ;
      private string[] P00504_A3ClienteNombre ;
      private string[] P00504_A67DatosFuenteRazonSocial ;
      private string[] P00504_A79DatosFuenteTipoPersona ;
      private string[] P00504_A66DatosFuenteApellidoMaterno ;
      private string[] P00504_A65DatosFuenteApellidoPaterno ;
      private string[] P00504_A64DatosFuenteNombre ;
      private string[] P00505_A1CveFteMT ;
      private int[] P00505_A93FacturasId ;
      private decimal[] P00505_A99FacturaDetalleDescuentoBienServicio ;
      private decimal[] P00505_A97FacturaDetalleBienServicioPrecio ;
      private decimal[] P00505_A98FacturaDetalleCantidad ;
      private string[] P00505_A30BienesServiciosId ;
      private int[] P00505_A94FacturaDetalleId ;
      private string[] P00506_A1CveFteMT ;
      private int[] P00506_A93FacturasId ;
      private int[] P00506_A40000GXC1 ;
      private string aP7_NombreArchivo ;
      private int aP8_Ultimo ;
      private string aP9_NombreFactura ;
      /// <summary>
      /// XML writer created in initialize, and opened and closed within S12140 for a single file.
      /// </summary>
      private GeneXus.XML.GXXMLWriter AV79XML ;
   }

}
