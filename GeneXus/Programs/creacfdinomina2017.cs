/*
 * Builds and stamps payroll CFDI invoices for one source key, payroll id, fiscal year and period.
 * execute or executeSubmit copies the parameters into fields, and initialize prepares the buffers
 * and cursors. executePrivate then loads billing preferences, registers the series, reads the
 * period's date window and application mode, and walks the matching payroll stamp rows. For each
 * row, S1188 creates the invoice and its detail line, signs the original string with the key file,
 * generates the XML, and sends it to a production or test stamping web service. It then stores
 * either the returned stamp or the error. Nearly all state lives in instance fields shared by
 * executePrivate and S1188, and it carries over from one loop iteration to the next.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Programs;
using ElectronicInvoice;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs as a GeneXus procedure. pr_default executes numbered cursors defined in
   /// creacfdinomina2017__default, and each P004U* array receives the current row of one of them.
   /// </summary>
   public class creacfdinomina2017 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores. IsMain set to
      /// true makes cleanup close the connections this instance opened.
      /// </summary>
      public creacfdinomina2017( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context, so work done
      /// here joins the caller's connections and transaction. Because IsMain is false, cleanup
      /// leaves those connections open.
      /// </summary>
      public creacfdinomina2017( IGxContext context )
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
      /// Synchronous entry point. The parameters must be stored before initialize and
      /// executePrivate run, because the cursors and subroutines read them only from fields;
      /// initialize does not reset these parameter fields.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_pNominaId ,
                           short aP2_pEjercicio ,
                           short aP3_pPeriodo ,
                           string aP4_SerieID ,
                           string aP5_pUsuario ,
                           DateTime aP6_pFechaTrabajo ,
                           short aP7_pEjercicioTrabajo )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV45pNominaId = aP1_pNominaId;
         this.AV42pEjercicio = aP2_pEjercicio;
         this.AV46pPeriodo = aP3_pPeriodo;
         this.AV55SerieID = aP4_SerieID;
         this.AV48pUsuario = aP5_pUsuario;
         this.AV44pFechaTrabajo = aP6_pFechaTrabajo;
         this.AV43pEjercicioTrabajo = aP7_pEjercicioTrabajo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry point: it builds a separate instance with its own context, copies the
      /// parameters into it and queues it on the thread pool. The caller returns before any invoice
      /// is created and never sees the redirect that the run sets.
      /// </summary>
      public void executeSubmit( string aP0_CveFteMT ,
                                 int aP1_pNominaId ,
                                 short aP2_pEjercicio ,
                                 short aP3_pPeriodo ,
                                 string aP4_SerieID ,
                                 string aP5_pUsuario ,
                                 DateTime aP6_pFechaTrabajo ,
                                 short aP7_pEjercicioTrabajo )
      {
         creacfdinomina2017 objcreacfdinomina2017;
         objcreacfdinomina2017 = new creacfdinomina2017();
         objcreacfdinomina2017.A1CveFteMT = aP0_CveFteMT;
         objcreacfdinomina2017.AV45pNominaId = aP1_pNominaId;
         objcreacfdinomina2017.AV42pEjercicio = aP2_pEjercicio;
         objcreacfdinomina2017.AV46pPeriodo = aP3_pPeriodo;
         objcreacfdinomina2017.AV55SerieID = aP4_SerieID;
         objcreacfdinomina2017.AV48pUsuario = aP5_pUsuario;
         objcreacfdinomina2017.AV44pFechaTrabajo = aP6_pFechaTrabajo;
         objcreacfdinomina2017.AV43pEjercicioTrabajo = aP7_pEjercicioTrabajo;
         objcreacfdinomina2017.initialize();
         // The callback is this instance's method, but it runs the queued instance that is passed
         // as the state object.
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objcreacfdinomina2017);
      }

      /// <summary>
      /// The exception is logged and not rethrown: a rethrow from a thread-pool callback is
      /// unhandled and ends the process under the .NET Framework default policy.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((creacfdinomina2017)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Preferences come first, because the key file name, access id and stamping mode they set
      /// are used for every row. The series insert, data source lookup and period configuration
      /// then fix the values shared by all rows before the stamping loops run.
      /// </summary>
      void executePrivate( )
      {
         /* Execute user subroutine: 'GETINICFDI' */
         S12323 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         // Inserts a series row for the given series id with a folio range of 1 to 9000000 and the
         // user and dates from the parameters. The approval year and number are zero.
         A95SerieId = AV55SerieID;
         A145SerieFolioInicial = 1;
         A146SerieFolioFinal = 9000000;
         A147SerieUsuarioAlta = AV48pUsuario;
         A149SerieUsuarioModifica = "";
         A150SerieFechaModifica = AV44pFechaTrabajo;
         A115SerieAnoAprobacion = 0;
         A116SerieNoAprobacion = 0;
         A148SerieFechaAlta = AV44pFechaTrabajo;
         pr_default.execute(0, new Object[] {A1CveFteMT, A95SerieId, A145SerieFolioInicial, A146SerieFolioFinal, A147SerieUsuarioAlta, A148SerieFechaAlta, A149SerieUsuarioModifica, A150SerieFechaModifica, A115SerieAnoAprobacion, A116SerieNoAprobacion});
         pr_default.close(0);
         // A status of 1 from the insert sets Gx_err and the no-update message but does not stop
         // the run, so repeating a run with an existing series still goes on to stamp.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* Using cursor P004U3 */
         pr_default.execute(1, new Object[] {A1CveFteMT});
         // Every data source row for the key is read and the last one wins. With no rows,
         // AV17DatosFuenteId keeps its earlier value, which is 0 on a fresh instance.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A63DatosFuenteId = P004U3_A63DatosFuenteId[0];
            AV17DatosFuenteId = A63DatosFuenteId;
            pr_default.readNext(1);
         }
         pr_default.close(1);
         /* Using cursor P004U4 */
         pr_default.execute(2, new Object[] {A1CveFteMT, AV45pNominaId, AV42pEjercicio, AV46pPeriodo});
         // Only the first period configuration row for the payroll, year and period is used. With
         // none, the dates stay at DateTime.MinValue and the mode stays empty, so neither branch
         // below runs and the run ends with the finished message.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A182ConfTimCFDINominaPeriodo = P004U4_A182ConfTimCFDINominaPeriodo[0];
            A181ConfTimCFDINominaPeriodoEje = P004U4_A181ConfTimCFDINominaPeriodoEje[0];
            A178ConfTimCFDINominaId = P004U4_A178ConfTimCFDINominaId[0];
            A184ConfTimCFDINominaPeriodoFecIni = P004U4_A184ConfTimCFDINominaPeriodoFecIni[0];
            A185ConfTimCFDINominaPeriodoFecFin = P004U4_A185ConfTimCFDINominaPeriodoFecFin[0];
            A180ConfTimCFDINominaAplicacion = P004U4_A180ConfTimCFDINominaAplicacion[0];
            A180ConfTimCFDINominaAplicacion = P004U4_A180ConfTimCFDINominaAplicacion[0];
            AV29FecIni = A184ConfTimCFDINominaPeriodoFecIni;
            AV24FecFin = A185ConfTimCFDINominaPeriodoFecFin;
            AV40NominaAplicacion = A180ConfTimCFDINominaAplicacion;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // The error collection and the web session are cleared so errors from an earlier run in
         // the same session are not shown again.
         AV34MuestraErrorTimbrado.Clear();
         AV65VariableSession.Clear();
         AV20ErrorTimbradoNomina = "N";
         // Mode "T": for each payroll type configured for this payroll id, every stamp row of that
         // type in the period window is stamped, using the row's own payment method.
         if ( StringUtil.StrCmp(AV40NominaAplicacion, "T") == 0 )
         {
            /* Using cursor P004U5 */
            pr_default.execute(3, new Object[] {A1CveFteMT, AV45pNominaId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A188ConfTimCFDINominaTipoNomina = P004U5_A188ConfTimCFDINominaTipoNomina[0];
               A178ConfTimCFDINominaId = P004U5_A178ConfTimCFDINominaId[0];
               /* Using cursor P004U6 */
               pr_default.execute(4, new Object[] {A1CveFteMT, A188ConfTimCFDINominaTipoNomina, AV29FecIni, AV24FecFin});
               // Cursor 4 filters by key, payroll type and window. Each row's id, RFC, calculation
               // dates and payment method are copied to AV fields because S1188 reads only those.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A221TimNominaTipoNomina = P004U6_A221TimNominaTipoNomina[0];
                  A93FacturasId = P004U6_A93FacturasId[0];
                  n93FacturasId = P004U6_n93FacturasId[0];
                  A199TimNominaFechaFinalPago = P004U6_A199TimNominaFechaFinalPago[0];
                  A217TimNominaRFC = P004U6_A217TimNominaRFC[0];
                  A249TimNominaFInicialCalculo = P004U6_A249TimNominaFInicialCalculo[0];
                  n249TimNominaFInicialCalculo = P004U6_n249TimNominaFInicialCalculo[0];
                  A250TimNominaFFinalCalculo = P004U6_A250TimNominaFFinalCalculo[0];
                  n250TimNominaFFinalCalculo = P004U6_n250TimNominaFFinalCalculo[0];
                  A309TimbradoNominaMetodoPago = P004U6_A309TimbradoNominaMetodoPago[0];
                  n309TimbradoNominaMetodoPago = P004U6_n309TimbradoNominaMetodoPago[0];
                  A191TimNominaId = P004U6_A191TimNominaId[0];
                  AV57TimNominaId = A191TimNominaId;
                  AV50RFC = A217TimNominaRFC;
                  AV27FechaInicialCalculo = A249TimNominaFInicialCalculo;
                  AV26FechaFinalCalculo = A250TimNominaFFinalCalculo;
                  AV71TimbradoNominaMetodoPago = A309TimbradoNominaMetodoPago;
                  S1188 ();
                  if ( returnInSub )
                  {
                     pr_default.close(4);
                     this.cleanup();
                     return;
                  }
                  // S1188 leaves the new invoice id in AV23FacturasId, or 0 when stamping failed,
                  // and cursor 5 writes that id back to the current stamp row. A rejected row
                  // therefore ends with FacturasId 0.
                  A93FacturasId = AV23FacturasId;
                  n93FacturasId = false;
                  pr_default.execute(5, new Object[] {n93FacturasId, A93FacturasId, A1CveFteMT, A191TimNominaId});
                  pr_default.close(5);
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         else if ( StringUtil.StrCmp(AV40NominaAplicacion, "U") == 0 )
         {
            /* Using cursor P004U8 */
            pr_default.execute(6, new Object[] {A1CveFteMT, AV29FecIni, AV24FecFin});
            // Mode "U": every stamp row in the window is stamped regardless of type, and the
            // payment method is the fixed "NA".
            while ( (pr_default.getStatus(6) != 101) )
            {
               A93FacturasId = P004U8_A93FacturasId[0];
               n93FacturasId = P004U8_n93FacturasId[0];
               A199TimNominaFechaFinalPago = P004U8_A199TimNominaFechaFinalPago[0];
               A217TimNominaRFC = P004U8_A217TimNominaRFC[0];
               A249TimNominaFInicialCalculo = P004U8_A249TimNominaFInicialCalculo[0];
               n249TimNominaFInicialCalculo = P004U8_n249TimNominaFInicialCalculo[0];
               A250TimNominaFFinalCalculo = P004U8_A250TimNominaFFinalCalculo[0];
               n250TimNominaFFinalCalculo = P004U8_n250TimNominaFFinalCalculo[0];
               A191TimNominaId = P004U8_A191TimNominaId[0];
               AV57TimNominaId = A191TimNominaId;
               AV50RFC = A217TimNominaRFC;
               AV27FechaInicialCalculo = A249TimNominaFInicialCalculo;
               AV26FechaFinalCalculo = A250TimNominaFFinalCalculo;
               AV71TimbradoNominaMetodoPago = "NA";
               S1188 ();
               if ( returnInSub )
               {
                  pr_default.close(6);
                  this.cleanup();
                  return;
               }
               // Same write-back of the invoice id, or 0, as in the "T" branch, this time through
               // cursor 7.
               A93FacturasId = AV23FacturasId;
               n93FacturasId = false;
               pr_default.execute(7, new Object[] {n93FacturasId, A93FacturasId, A1CveFteMT, A191TimNominaId});
               pr_default.close(7);
               pr_default.readNext(6);
            }
            pr_default.close(6);
         }
         // Any failed row sets AV20ErrorTimbradoNomina to "S". The collected errors are then
         // stored in the session as XML and the user is sent to the error panel, replacing any
         // redirect set inside S1188.
         if ( StringUtil.StrCmp(AV20ErrorTimbradoNomina, "S") == 0 )
         {
            AV65VariableSession.Set("Error timbrado", AV34MuestraErrorTimbrado.ToXml(false, "MuestraErrorTimbrado", "Facturacion"));
            context.wjLoc = "panelmuestraerrortimbrado.aspx";
         }
         else
         {
            // Without failures, the message page receives "Proceso terminado", trimmed and
            // URL-encoded.
            AV86Mensajes = "Proceso terminado";
            context.wjLoc = "msjaviso.aspx?" + GXUtil.UrlEncode(StringUtil.RTrim(AV86Mensajes));
         }
         cleanup();
      }

      /// <summary>
      /// Handles one payroll stamp row from start to end: client, invoice, detail line, original
      /// string, seal, XML, stamping and the recorded outcome. Callers must first set AV50RFC,
      /// AV57TimNominaId, both calculation dates and AV71TimbradoNominaMetodoPago.
      /// </summary>
      protected void S1188( )
      {
         /* Using cursor P004U10 */
         pr_default.execute(8, new Object[] {A1CveFteMT, AV50RFC});
         // The last client row matching the RFC supplies the client id and email passed to
         // creafacturaopt. With none, the client id is 0 and the e-mail is empty.
         AV16ClienteId = 0;
         AV78ClienteCorreoElectronico = "";
         while ( (pr_default.getStatus(8) != 101) )
         {
            A7ClienteRFC = P004U10_A7ClienteRFC[0];
            A370ClienteCorreoElectronico = P004U10_A370ClienteCorreoElectronico[0];
            n370ClienteCorreoElectronico = P004U10_n370ClienteCorreoElectronico[0];
            A2ClienteId = P004U10_A2ClienteId[0];
            AV16ClienteId = A2ClienteId;
            AV78ClienteCorreoElectronico = A370ClienteCorreoElectronico;
            pr_default.readNext(8);
         }
         pr_default.close(8);
         // creafacturaopt creates the invoice header with type "E" from the source, client,
         // series, user, payroll id, dates and payment method. It returns the new invoice id in
         // AV23FacturasId, which every later step keys on.
         new creafacturaopt(context ).execute(  A1CveFteMT,  AV17DatosFuenteId,  AV16ClienteId,  AV55SerieID,  AV48pUsuario,  AV78ClienteCorreoElectronico,  "E",  AV57TimNominaId,  AV27FechaInicialCalculo,  AV26FechaFinalCalculo,  AV44pFechaTrabajo,  AV71TimbradoNominaMetodoPago, out  AV23FacturasId) ;
         // Detail line numbering starts at 1 for each invoice.
         AV49Renglon = 1;
         /* Using cursor P004U11 */
         pr_default.execute(9, new Object[] {A1CveFteMT, AV57TimNominaId});
         // Only the first row for the payroll id is processed, because the loop breaks at its end,
         // so each invoice gets at most one detail line.
         while ( (pr_default.getStatus(9) != 101) )
         {
            A191TimNominaId = P004U11_A191TimNominaId[0];
            // The totals restart at zero for each invoice.
            AV59TotalPercepcion = 0;
            AV58TotalDeduccion = 0;
            AV60TotalRetencion = 0;
            AV76TotalOtrosPagos = 0;
            /* Using cursor P004U12 */
            pr_default.execute(10, new Object[] {A1CveFteMT, A191TimNominaId});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A223TimNominaConceptoTipoConcepto = P004U12_A223TimNominaConceptoTipoConcepto[0];
               A216TimNominaConceptoImporteExento = P004U12_A216TimNominaConceptoImporteExento[0];
               A214TimNominaConceptoImporteGravado = P004U12_A214TimNominaConceptoImporteGravado[0];
               A222TimNominaConceptoId = P004U12_A222TimNominaConceptoId[0];
               // Each concept adds gravado plus exento to one total: "D" goes to deductions, "P"
               // and "O" go to perceptions, and other types are ignored. Example: P 1000+200, O
               // 500+0 and D 150+0 give perceptions of 1700 and deductions of 150.
               if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "D") == 0 )
               {
                  AV58TotalDeduccion = (decimal)(AV58TotalDeduccion+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
               }
               if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "P") == 0 )
               {
                  AV59TotalPercepcion = (decimal)(AV59TotalPercepcion+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
               }
               if ( StringUtil.StrCmp(A223TimNominaConceptoTipoConcepto, "O") == 0 )
               {
                  AV59TotalPercepcion = (decimal)(AV59TotalPercepcion+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
               }
               pr_default.readNext(10);
            }
            pr_default.close(10);
            // A93FacturasId is saved in W93FacturasId and restored after the insert, because the
            // same field serves as the invoice id parameter of the insert.
            W93FacturasId = A93FacturasId;
            n93FacturasId = false;
            A93FacturasId = AV23FacturasId;
            n93FacturasId = false;
            A94FacturaDetalleId = AV49Renglon;
            A30BienesServiciosId = "NOM_001";
            // The line's price is perceptions plus AV76TotalOtrosPagos, the quantity is 1 and the
            // discount is the deductions. With the example above, good "NOM_001" gets a price of
            // 1700 and a discount of 150.
            A97FacturaDetalleBienServicioPrecio = (decimal)(AV59TotalPercepcion+AV76TotalOtrosPagos);
            A98FacturaDetalleCantidad = 1;
            A99FacturaDetalleDescuentoBienServicio = AV58TotalDeduccion;
            A110FacturaDetalleDescripcionExt = "Pago de nómina";
            pr_default.execute(11, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId, A94FacturaDetalleId, A30BienesServiciosId, A97FacturaDetalleBienServicioPrecio, A98FacturaDetalleCantidad, A99FacturaDetalleDescuentoBienServicio, A110FacturaDetalleDescripcionExt});
            pr_default.close(11);
            // A status of 1 from the detail insert sets Gx_err and the message, but the flow
            // continues.
            if ( (pr_default.getStatus(11) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A93FacturasId = W93FacturasId;
            n93FacturasId = false;
            /* Using cursor P004U14 */
            pr_default.execute(12, new Object[] {A1CveFteMT});
            // All tax rows for the key are read, and the last id is kept in AV32ImpuestosId.
            while ( (pr_default.getStatus(12) != 101) )
            {
               A28ImpuestosPefijos = P004U14_A28ImpuestosPefijos[0];
               A26ImpuestosId = P004U14_A26ImpuestosId[0];
               AV32ImpuestosId = A26ImpuestosId;
               pr_default.readNext(12);
            }
            pr_default.close(12);
            AV22FacturaDetalleImpuestoId = 1;
            AV49Renglon = (int)(AV49Renglon+1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(9);
         // The invoice and its detail are committed here, before the original string is built.
         context.CommitDataStores("CreaCFDINomina2017");
         GXt_char1 = AV11CadenaOriginal;
         // The original string is the output for the invoice and payroll id followed directly by
         // the output for the payroll id alone. The seal is computed over this exact concatenated
         // text.
         new generacadenaoriginalnomina_2(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV57TimNominaId, out  GXt_char1) ;
         AV11CadenaOriginal = GXt_char1;
         GXt_char1 = AV11CadenaOriginal;
         new generacadenaoriginalnomina(context ).execute(  A1CveFteMT,  AV57TimNominaId, out  GXt_char1) ;
         AV11CadenaOriginal = AV11CadenaOriginal + GXt_char1;
         new pactualizacadenaoriginal(context ).execute( ref  A1CveFteMT, ref  AV23FacturasId, ref  AV11CadenaOriginal) ;
         new pgetserverpath(context ).execute( ref  AV91Pgmname, ref  AV8AbsolutePath) ;
         // The key file path is the trimmed server path followed by the trimmed SATARCKEYD
         // preference value.
         AV10ArchivoKey = StringUtil.Trim( AV8AbsolutePath) + ""+StringUtil.Trim( AV51SATARCKEYD);
         // WSTIPOCFDI 1 selects production and 2 selects test. In production, the key password
         // depends on CveFteMT, with a default branch for keys not listed. Any other value leaves
         // AV41PasswordKey as it was: empty on a fresh instance, or the value from a previous row.
         if ( AV66WSTIPOCFDI == Convert.ToDecimal( 1) )
         {
            if ( StringUtil.StrCmp(A1CveFteMT, "GUERRERO") == 0 )
            {
               AV41PasswordKey = "<KEY_PASSWORD_1>";
            }
            else if ( StringUtil.StrCmp(A1CveFteMT, "ALTARIX") == 0 )
            {
               AV41PasswordKey = "<KEY_PASSWORD_2>";
            }
            else if ( StringUtil.StrCmp(A1CveFteMT, "DALVELIA") == 0 )
            {
               AV41PasswordKey = "<KEY_PASSWORD_3>";
            }
            else if ( StringUtil.StrCmp(A1CveFteMT, "FENVOZO") == 0 )
            {
               AV41PasswordKey = "<KEY_PASSWORD_4>";
            }
            else if ( StringUtil.StrCmp(A1CveFteMT, "DRANEREN") == 0 )
            {
               AV41PasswordKey = "<KEY_PASSWORD_5>";
            }
            else if ( StringUtil.StrCmp(A1CveFteMT, "BELRINIA") == 0 )
            {
               AV41PasswordKey = "<KEY_PASSWORD_6>";
            }
            else if ( StringUtil.StrCmp(A1CveFteMT, "LANLARA") == 0 )
            {
               AV41PasswordKey = "<KEY_PASSWORD_7>";
            }
            else
            {
               AV41PasswordKey = "<KEY_PASSWORD_DEFAULT>";
            }
         }
         else if ( AV66WSTIPOCFDI == Convert.ToDecimal( 2) )
         {
            AV41PasswordKey = "<KEY_PASSWORD_TEST>";
         }
         FacturaElectronica facturaElectronica = new FacturaElectronica();
         // GenerarSello from the ElectronicInvoice library signs the original string with the key
         // file and password, and the resulting seal is stored on the invoice.
         AV52SelloDigital = facturaElectronica.GenerarSello(AV10ArchivoKey, AV41PasswordKey, AV11CadenaOriginal);
         new pactualizasellodigital(context ).execute( ref  A1CveFteMT, ref  AV23FacturasId, ref  AV52SelloDigital) ;
         // The series-folio label is the trimmed series id followed by the payroll id written with
         // up to 10 digits and trimmed. For example, series "A" and id 57 give "A57".
         AV54SerieFolioFactura = StringUtil.Trim( AV55SerieID) + StringUtil.Trim( StringUtil.Str( (decimal)(AV57TimNominaId), 10, 0));
         // generaxmlnominacfdiopt writes the CFDI XML and returns the file name, which is read
         // back below.
         new generaxmlnominacfdiopt(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV57TimNominaId,  AV54SerieFolioFactura, out  AV39NombreArchivo) ;
         // This second commit keeps the stored original string and seal even when the rollback on
         // the failure path runs.
         context.CommitDataStores("CreaCFDINomina2017");
         AV67XMLError = "N";
         // After the first Read, the whole file is taken as raw XML text, and that text is what is
         // sent for stamping.
         AV68XmlReader.Open( AV39NombreArchivo );
         AV68XmlReader.Read();
         AV69XMLString = AV68XmlReader.ReadRawXML();
         AV12CFDICadena = StringUtil.Trim( AV69XMLString);
         // The same WSTIPOCFDI switch picks the production or test stamping client, and both
         // receive the XML and the IDACCPAC access id. With any other value, AV13CFDICadena2 keeps
         // its earlier content.
         if ( AV66WSTIPOCFDI == Convert.ToDecimal( 1) )
         {
            AV13CFDICadena2 = AV14CFDIProduccion.getsellofiscaldigital(AV69XMLString, AV31idacceso, "");
         }
         else if ( AV66WSTIPOCFDI == Convert.ToDecimal( 2) )
         {
            AV13CFDICadena2 = AV15CFDIPruebas.getsellofiscaldigital(AV69XMLString, AV31idacceso, "");
         }
         AV68XmlReader.Close();
         // The raw response is added to the message list whether stamping succeeded or not.
         GX_msglist.addItem(AV13CFDICadena2);
         // A response containing UUID=" counts as stamped. Anything else, including an empty
         // response, is handled as an error.
         if ( StringUtil.StringSearch( AV13CFDICadena2, "UUID=\"", 1) > 0 )
         {
            // StringSearch is 1-based, and each offset skips the attribute name, the equals sign
            // and the opening quote; for example, UUID=" found at 40 gives a value start of 46.
            // The values are then cut at fixed lengths: 36 for the UUID, 172 for selloSAT and 19
            // for FechaTimbrado.
            AV38N_UUID = StringUtil.StringSearch( AV13CFDICadena2, "UUID=\"", 1)+6;
            AV37N_selloSAT = StringUtil.StringSearch( AV13CFDICadena2, "selloSAT=\"", 1)+10;
            AV36N_FechaTimbrado = StringUtil.StringSearch( AV13CFDICadena2, "FechaTimbrado=\"", 1)+15;
            AV61UUID = StringUtil.Substring( AV13CFDICadena2, (int)(AV38N_UUID), 36);
            AV53selloSAT = StringUtil.Substring( AV13CFDICadena2, (int)(AV37N_selloSAT), 172);
            AV25Fecha = StringUtil.Substring( AV13CFDICadena2, (int)(AV36N_FechaTimbrado), 19);
            // FechaTimbrado is read as YYYY-MM-DDTHH:MM:SS: year at 1, month at 6, day at 9 and
            // time at 12. The date is rebuilt as day/month/year and converted with CToD format 2,
            // and the time is kept as text.
            AV9AnioTimbrado = StringUtil.Substring( AV25Fecha, 1, 4);
            AV33MesTimbrado = StringUtil.Substring( AV25Fecha, 6, 2);
            AV18DiaTimbrado = StringUtil.Substring( AV25Fecha, 9, 2);
            AV30HoraTimbrado = StringUtil.Substring( AV25Fecha, 12, 8);
            AV56StrFecha = StringUtil.Trim( AV18DiaTimbrado)+"/"+StringUtil.Trim( AV33MesTimbrado)+"/"+StringUtil.Trim( AV9AnioTimbrado);
            AV28FechaTimbrado = context.localUtil.CToD( AV56StrFecha, 2);
            // Stores the full response, seal, UUID, stamp date and time on the invoice, together
            // with the payroll id, year and period.
            new pactualizacadenaxmlfacturaopt(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV13CFDICadena2,  AV53selloSAT,  AV61UUID,  AV28FechaTimbrado,  AV30HoraTimbrado,  AV45pNominaId,  AV42pEjercicio,  AV46pPeriodo) ;
            AV67XMLError = "N";
         }
         else
         {
            // On failure, the folio state is set to "N" and the first 500 characters of the
            // response become the error item for this payroll id. The sent XML goes to the session
            // under "CFDI", and a redirect is set that the end of executePrivate later overwrites.
            new pactualizaestadofoliofactura(context ).execute(  A1CveFteMT,  AV23FacturasId,  "N") ;
            AV67XMLError = "S";
            AV20ErrorTimbradoNomina = "S";
            AV19Error = StringUtil.Substring( AV13CFDICadena2, 1, 500);
            AV35MuestraErrorTimbradoItem = new SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem(context);
            AV35MuestraErrorTimbradoItem.gxTpr_Timnominaid = AV57TimNominaId;
            AV35MuestraErrorTimbradoItem.gxTpr_Muestraerror = AV19Error;
            AV34MuestraErrorTimbrado.Add(AV35MuestraErrorTimbradoItem, 0);
            AV65VariableSession.Set("CFDI", AV12CFDICadena);
            context.wjLoc = "mensajecolor.aspx?" + GXUtil.UrlEncode(StringUtil.RTrim(AV19Error)) + "," + GXUtil.UrlEncode(StringUtil.RTrim(""+2));
         }
         // On success, the first stamp row for the payroll id supplies the process, place and
         // receipt folio that name the saved XML copy.
         if ( StringUtil.StrCmp(AV67XMLError, "N") == 0 )
         {
            /* Using cursor P004U15 */
            pr_default.execute(13, new Object[] {A1CveFteMT, AV57TimNominaId});
            while ( (pr_default.getStatus(13) != 101) )
            {
               A191TimNominaId = P004U15_A191TimNominaId[0];
               A310TimbradoNominaPlaza = P004U15_A310TimbradoNominaPlaza[0];
               A311TimbradoProceso = P004U15_A311TimbradoProceso[0];
               A369TimbradoNominaFolioRecibo = P004U15_A369TimbradoNominaFolioRecibo[0];
               n369TimbradoNominaFolioRecibo = P004U15_n369TimbradoNominaFolioRecibo[0];
               AV73TimbradoNominaPlaza = A310TimbradoNominaPlaza;
               AV74TimbradoProceso = A311TimbradoProceso;
               AV77TimbradoNominaFolioRecibo = A369TimbradoNominaFolioRecibo;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(13);
            context.CommitDataStores("CreaCFDINomina2017");
            // The file name is the process, a space, the place number, "_" and the trimmed folio.
            // For example, process "Q1", place 25 and folio "R9" give "Q1 25_R9.xml" under
            // certificados_llaves/TIMBRADOSXML/.
            AV75concetena = AV74TimbradoProceso+" "+StringUtil.Trim( StringUtil.Str( (decimal)(AV73TimbradoNominaPlaza), 10, 0))+"_"+StringUtil.Trim( AV77TimbradoNominaFolioRecibo);
            AV39NombreArchivo = "certificados_llaves/TIMBRADOSXML/" + StringUtil.Trim( AV75concetena) + ".xml";
            AV72Xml.Open( AV39NombreArchivo );
            // The copy is the response text preceded by a UTF-8 XML declaration.
            AV72Xml.WriteRawText("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
            AV72Xml.WriteRawText(AV13CFDICadena2);
            AV72Xml.Close();
         }
         else
         {
            // AV23FacturasId becomes 0, so the caller writes 0 back to the stamp row. The rollback
            // undoes only work since the last commit, so the invoice, detail, original string and
            // seal committed earlier remain. Cursor 14 then runs with the response text, key and
            // payroll id, and that is committed.
            AV23FacturasId = 0;
            context.RollbackDataStores("CreaCFDINomina2017");
            pr_default.execute(14, new Object[] {AV13CFDICadena2, A1CveFteMT, AV57TimNominaId});
            pr_default.close(14);
            context.CommitDataStores("CreaCFDINomina2017");
         }
      }

      /// <summary>
      /// Reads three billing preferences for the key and working year through
      /// plocpreferenciafacturacion: SATARCKEYD as text for the key file, IDACCPAC as text for the
      /// access id, and WSTIPOCFDI as a number for the mode. Every call reuses the same ref
      /// buffers, so each value must be copied before the next call overwrites them.
      /// </summary>
      protected void S12323( )
      {
         /* 'GETINICFDI' Routine */
         AV47Preferencia = "SATARCKEYD";
         new plocpreferenciafacturacion(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  AV47Preferencia, ref  AV64ValTexPref, ref  AV62ValNumPref, ref  AV63ValOpPref, ref  AV21ExPref) ;
         AV51SATARCKEYD = AV64ValTexPref;
         AV47Preferencia = "IDACCPAC";
         new plocpreferenciafacturacion(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  AV47Preferencia, ref  AV64ValTexPref, ref  AV62ValNumPref, ref  AV63ValOpPref, ref  AV21ExPref) ;
         AV31idacceso = AV64ValTexPref;
         AV47Preferencia = "WSTIPOCFDI";
         new plocpreferenciafacturacion(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  AV47Preferencia, ref  AV64ValTexPref, ref  AV62ValNumPref, ref  AV63ValOpPref, ref  AV21ExPref) ;
         AV66WSTIPOCFDI = AV62ValNumPref;
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV31idacceso)) )
         {
            // When the IDACCPAC preference is blank or only spaces, a fixed access id is used
            // instead.
            AV31idacceso = "<STAMPING_SERVICE_ACCESS_ID>";
         }
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then leaves through
      /// exitApplication.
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
      /// Resets every working field, creates the web service clients, XML reader and writer,
      /// session and error collection, and binds the cursor buffers.
      /// </summary>
      public override void initialize( )
      {
         A95SerieId = "";
         A147SerieUsuarioAlta = "";
         A149SerieUsuarioModifica = "";
         A150SerieFechaModifica = (DateTime)(DateTime.MinValue);
         A148SerieFechaAlta = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         scmdbuf = "";
         P004U3_A1CveFteMT = new string[] {""} ;
         P004U3_A63DatosFuenteId = new int[1] ;
         P004U4_A1CveFteMT = new string[] {""} ;
         P004U4_A182ConfTimCFDINominaPeriodo = new short[1] ;
         P004U4_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         P004U4_A178ConfTimCFDINominaId = new int[1] ;
         P004U4_A184ConfTimCFDINominaPeriodoFecIni = new DateTime[] {DateTime.MinValue} ;
         P004U4_A185ConfTimCFDINominaPeriodoFecFin = new DateTime[] {DateTime.MinValue} ;
         P004U4_A180ConfTimCFDINominaAplicacion = new string[] {""} ;
         A184ConfTimCFDINominaPeriodoFecIni = (DateTime)(DateTime.MinValue);
         A185ConfTimCFDINominaPeriodoFecFin = (DateTime)(DateTime.MinValue);
         A180ConfTimCFDINominaAplicacion = "";
         AV29FecIni = DateTime.MinValue;
         AV24FecFin = DateTime.MinValue;
         AV40NominaAplicacion = "";
         AV34MuestraErrorTimbrado = new GxObjectCollection( context, "MuestraErrorTimbrado.MuestraErrorTimbradoItem", "Facturacion", "SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem", "GeneXus.Programs");
         AV65VariableSession = new GxWebSession( context);
         AV20ErrorTimbradoNomina = "";
         P004U5_A1CveFteMT = new string[] {""} ;
         P004U5_A188ConfTimCFDINominaTipoNomina = new string[] {""} ;
         P004U5_A178ConfTimCFDINominaId = new int[1] ;
         A188ConfTimCFDINominaTipoNomina = "";
         P004U6_A1CveFteMT = new string[] {""} ;
         P004U6_A221TimNominaTipoNomina = new string[] {""} ;
         P004U6_A93FacturasId = new int[1] ;
         P004U6_n93FacturasId = new bool[] {false} ;
         P004U6_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
         P004U6_A217TimNominaRFC = new string[] {""} ;
         P004U6_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
         P004U6_n249TimNominaFInicialCalculo = new bool[] {false} ;
         P004U6_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
         P004U6_n250TimNominaFFinalCalculo = new bool[] {false} ;
         P004U6_A309TimbradoNominaMetodoPago = new string[] {""} ;
         P004U6_n309TimbradoNominaMetodoPago = new bool[] {false} ;
         P004U6_A191TimNominaId = new long[1] ;
         A221TimNominaTipoNomina = "";
         A199TimNominaFechaFinalPago = DateTime.MinValue;
         A217TimNominaRFC = "";
         A249TimNominaFInicialCalculo = (DateTime)(DateTime.MinValue);
         A250TimNominaFFinalCalculo = (DateTime)(DateTime.MinValue);
         A309TimbradoNominaMetodoPago = "";
         AV50RFC = "";
         AV27FechaInicialCalculo = (DateTime)(DateTime.MinValue);
         AV26FechaFinalCalculo = (DateTime)(DateTime.MinValue);
         AV71TimbradoNominaMetodoPago = "";
         P004U8_A1CveFteMT = new string[] {""} ;
         P004U8_A93FacturasId = new int[1] ;
         P004U8_n93FacturasId = new bool[] {false} ;
         P004U8_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
         P004U8_A217TimNominaRFC = new string[] {""} ;
         P004U8_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
         P004U8_n249TimNominaFInicialCalculo = new bool[] {false} ;
         P004U8_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
         P004U8_n250TimNominaFFinalCalculo = new bool[] {false} ;
         P004U8_A191TimNominaId = new long[1] ;
         AV86Mensajes = "";
         P004U10_A1CveFteMT = new string[] {""} ;
         P004U10_A7ClienteRFC = new string[] {""} ;
         P004U10_A370ClienteCorreoElectronico = new string[] {""} ;
         P004U10_n370ClienteCorreoElectronico = new bool[] {false} ;
         P004U10_A2ClienteId = new long[1] ;
         A7ClienteRFC = "";
         A370ClienteCorreoElectronico = "";
         AV78ClienteCorreoElectronico = "";
         P004U11_A1CveFteMT = new string[] {""} ;
         P004U11_A191TimNominaId = new long[1] ;
         P004U12_A1CveFteMT = new string[] {""} ;
         P004U12_A191TimNominaId = new long[1] ;
         P004U12_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
         P004U12_A216TimNominaConceptoImporteExento = new decimal[1] ;
         P004U12_A214TimNominaConceptoImporteGravado = new decimal[1] ;
         P004U12_A222TimNominaConceptoId = new long[1] ;
         A223TimNominaConceptoTipoConcepto = "";
         A30BienesServiciosId = "";
         A110FacturaDetalleDescripcionExt = "";
         P004U14_A1CveFteMT = new string[] {""} ;
         P004U14_A28ImpuestosPefijos = new string[] {""} ;
         P004U14_A26ImpuestosId = new int[1] ;
         A28ImpuestosPefijos = "";
         AV11CadenaOriginal = "";
         GXt_char1 = "";
         AV91Pgmname = "";
         AV8AbsolutePath = "";
         AV10ArchivoKey = "";
         AV51SATARCKEYD = "";
         AV41PasswordKey = "";
         AV52SelloDigital = "";
         AV54SerieFolioFactura = "";
         AV39NombreArchivo = "";
         AV67XMLError = "";
         AV68XmlReader = new GXXMLReader(context.GetPhysicalPath());
         AV69XMLString = "";
         AV12CFDICadena = "";
         AV13CFDICadena2 = "";
         AV31idacceso = "";
         AV14CFDIProduccion = new SdtWSTimbreVirtual(context);
         AV15CFDIPruebas = new SdtWSTimbreVirtual_Pruebas(context);
         AV61UUID = "";
         AV53selloSAT = "";
         AV25Fecha = "";
         AV9AnioTimbrado = "";
         AV33MesTimbrado = "";
         AV18DiaTimbrado = "";
         AV30HoraTimbrado = "";
         AV56StrFecha = "";
         AV28FechaTimbrado = DateTime.MinValue;
         AV19Error = "";
         AV35MuestraErrorTimbradoItem = new SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem(context);
         P004U15_A1CveFteMT = new string[] {""} ;
         P004U15_A191TimNominaId = new long[1] ;
         P004U15_A310TimbradoNominaPlaza = new int[1] ;
         P004U15_A311TimbradoProceso = new string[] {""} ;
         P004U15_A369TimbradoNominaFolioRecibo = new string[] {""} ;
         P004U15_n369TimbradoNominaFolioRecibo = new bool[] {false} ;
         A311TimbradoProceso = "";
         A369TimbradoNominaFolioRecibo = "";
         AV74TimbradoProceso = "";
         AV77TimbradoNominaFolioRecibo = "";
         AV75concetena = "";
         AV72Xml = new GXXMLWriter(context.GetPhysicalPath());
         A316TimbradoNominaError = "";
         AV47Preferencia = "";
         AV64ValTexPref = "";
         AV63ValOpPref = "";
         AV21ExPref = "";
         // The entries map by position to cursors 0 to 14. The empty entries belong to the insert
         // and update cursors 0, 5, 7, 11 and 14, and the others list the arrays that receive each
         // fetched row, in column order.
         pr_default = new DataStoreProvider(context, new creacfdinomina2017__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P004U3_A1CveFteMT, P004U3_A63DatosFuenteId
               }
               , new Object[] {
               P004U4_A1CveFteMT, P004U4_A182ConfTimCFDINominaPeriodo, P004U4_A181ConfTimCFDINominaPeriodoEje, P004U4_A178ConfTimCFDINominaId, P004U4_A184ConfTimCFDINominaPeriodoFecIni, P004U4_A185ConfTimCFDINominaPeriodoFecFin, P004U4_A180ConfTimCFDINominaAplicacion
               }
               , new Object[] {
               P004U5_A1CveFteMT, P004U5_A188ConfTimCFDINominaTipoNomina, P004U5_A178ConfTimCFDINominaId
               }
               , new Object[] {
               P004U6_A1CveFteMT, P004U6_A221TimNominaTipoNomina, P004U6_A93FacturasId, P004U6_n93FacturasId, P004U6_A199TimNominaFechaFinalPago, P004U6_A217TimNominaRFC, P004U6_A249TimNominaFInicialCalculo, P004U6_n249TimNominaFInicialCalculo, P004U6_A250TimNominaFFinalCalculo, P004U6_n250TimNominaFFinalCalculo,
               P004U6_A309TimbradoNominaMetodoPago, P004U6_n309TimbradoNominaMetodoPago, P004U6_A191TimNominaId
               }
               ,
               new Object[] {
               }
               , new Object[] {
               P004U8_A1CveFteMT, P004U8_A93FacturasId, P004U8_n93FacturasId, P004U8_A199TimNominaFechaFinalPago, P004U8_A217TimNominaRFC, P004U8_A249TimNominaFInicialCalculo, P004U8_n249TimNominaFInicialCalculo, P004U8_A250TimNominaFFinalCalculo, P004U8_n250TimNominaFFinalCalculo, P004U8_A191TimNominaId
               }
               ,
               new Object[] {
               }
               , new Object[] {
               P004U10_A1CveFteMT, P004U10_A7ClienteRFC, P004U10_A370ClienteCorreoElectronico, P004U10_n370ClienteCorreoElectronico, P004U10_A2ClienteId
               }
               , new Object[] {
               P004U11_A1CveFteMT, P004U11_A191TimNominaId
               }
               , new Object[] {
               P004U12_A1CveFteMT, P004U12_A191TimNominaId, P004U12_A223TimNominaConceptoTipoConcepto, P004U12_A216TimNominaConceptoImporteExento, P004U12_A214TimNominaConceptoImporteGravado, P004U12_A222TimNominaConceptoId
               }
               , new Object[] {
               }
               , new Object[] {
               P004U14_A1CveFteMT, P004U14_A28ImpuestosPefijos, P004U14_A26ImpuestosId
               }
               , new Object[] {
               P004U15_A1CveFteMT, P004U15_A191TimNominaId, P004U15_A310TimbradoNominaPlaza, P004U15_A311TimbradoProceso, P004U15_A369TimbradoNominaFolioRecibo, P004U15_n369TimbradoNominaFolioRecibo
               }
               ,
               new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV91Pgmname = "CreaCFDINomina2017";
         /* GeneXus formulas. */
         AV91Pgmname = "CreaCFDINomina2017";
         context.Gx_err = 0;
      }

      private short AV42pEjercicio ;
      private short AV46pPeriodo ;
      private short AV43pEjercicioTrabajo ;
      private short A115SerieAnoAprobacion ;
      private short A182ConfTimCFDINominaPeriodo ;
      private short A181ConfTimCFDINominaPeriodoEje ;
      private int AV45pNominaId ;
      private int GX_INS17 ;
      private int A63DatosFuenteId ;
      private int AV17DatosFuenteId ;
      private int A178ConfTimCFDINominaId ;
      private int A93FacturasId ;
      private int AV23FacturasId ;
      /// <summary>
      /// Detail line number of the invoice being built; S1188 sets it to 1.
      /// </summary>
      private int AV49Renglon ;
      private int GX_INS7 ;
      /// <summary>
      /// Holds A93FacturasId during the detail insert in S1188.
      /// </summary>
      private int W93FacturasId ;
      private int A94FacturaDetalleId ;
      private int A26ImpuestosId ;
      private int AV32ImpuestosId ;
      private int AV22FacturaDetalleImpuestoId ;
      private int A310TimbradoNominaPlaza ;
      private int AV73TimbradoNominaPlaza ;
      private long A145SerieFolioInicial ;
      private long A146SerieFolioFinal ;
      private long A116SerieNoAprobacion ;
      private long A191TimNominaId ;
      /// <summary>
      /// Id of the stamp row being processed. It keys the invoice, its XML, the error item and the
      /// saved file name.
      /// </summary>
      private long AV57TimNominaId ;
      private long A2ClienteId ;
      private long AV16ClienteId ;
      private long A222TimNominaConceptoId ;
      private long AV38N_UUID ;
      private long AV37N_selloSAT ;
      private long AV36N_FechaTimbrado ;
      private decimal AV59TotalPercepcion ;
      private decimal AV58TotalDeduccion ;
      private decimal AV60TotalRetencion ;
      private decimal AV76TotalOtrosPagos ;
      private decimal A216TimNominaConceptoImporteExento ;
      private decimal A214TimNominaConceptoImporteGravado ;
      private decimal A97FacturaDetalleBienServicioPrecio ;
      private decimal A98FacturaDetalleCantidad ;
      private decimal A99FacturaDetalleDescuentoBienServicio ;
      /// <summary>
      /// Stamping mode from the WSTIPOCFDI preference: 1 is production and 2 is test.
      /// </summary>
      private decimal AV66WSTIPOCFDI ;
      private decimal AV62ValNumPref ;
      private string A1CveFteMT ;
      private string AV55SerieID ;
      private string AV48pUsuario ;
      private string A95SerieId ;
      private string A147SerieUsuarioAlta ;
      private string A149SerieUsuarioModifica ;
      private string Gx_emsg ;
      private string scmdbuf ;
      private string A180ConfTimCFDINominaAplicacion ;
      private string AV40NominaAplicacion ;
      /// <summary>
      /// Set to "S" once any row fails in this run, otherwise "N"; it decides the final redirect.
      /// </summary>
      private string AV20ErrorTimbradoNomina ;
      private string A188ConfTimCFDINominaTipoNomina ;
      private string A221TimNominaTipoNomina ;
      private string A217TimNominaRFC ;
      private string A309TimbradoNominaMetodoPago ;
      private string AV50RFC ;
      private string AV71TimbradoNominaMetodoPago ;
      private string AV86Mensajes ;
      private string A7ClienteRFC ;
      private string A370ClienteCorreoElectronico ;
      private string AV78ClienteCorreoElectronico ;
      private string A223TimNominaConceptoTipoConcepto ;
      private string A30BienesServiciosId ;
      private string A28ImpuestosPefijos ;
      private string GXt_char1 ;
      private string AV91Pgmname ;
      private string AV8AbsolutePath ;
      private string AV10ArchivoKey ;
      private string AV51SATARCKEYD ;
      private string AV54SerieFolioFactura ;
      private string AV39NombreArchivo ;
      /// <summary>
      /// Outcome for the current row only: "N" means stamped and "S" means failed.
      /// </summary>
      private string AV67XMLError ;
      private string AV31idacceso ;
      private string AV61UUID ;
      private string AV25Fecha ;
      private string AV9AnioTimbrado ;
      private string AV33MesTimbrado ;
      private string AV18DiaTimbrado ;
      private string AV30HoraTimbrado ;
      private string AV56StrFecha ;
      private string AV47Preferencia ;
      private string AV64ValTexPref ;
      private string AV63ValOpPref ;
      private string AV21ExPref ;
      private DateTime AV44pFechaTrabajo ;
      private DateTime A150SerieFechaModifica ;
      private DateTime A148SerieFechaAlta ;
      private DateTime A184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime A185ConfTimCFDINominaPeriodoFecFin ;
      private DateTime AV29FecIni ;
      private DateTime AV24FecFin ;
      private DateTime A199TimNominaFechaFinalPago ;
      private DateTime A249TimNominaFInicialCalculo ;
      private DateTime A250TimNominaFFinalCalculo ;
      private DateTime AV27FechaInicialCalculo ;
      private DateTime AV26FechaFinalCalculo ;
      private DateTime AV28FechaTimbrado ;
      /// <summary>
      /// Checked after each subroutine call; when it is true, the run closes the open cursor and
      /// ends through cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The n-prefixed flags are null indicators for the matching columns; false means the value
      /// is present.
      /// </summary>
      private bool n93FacturasId ;
      private bool n249TimNominaFInicialCalculo ;
      private bool n250TimNominaFFinalCalculo ;
      private bool n309TimbradoNominaMetodoPago ;
      private bool n370ClienteCorreoElectronico ;
      private bool n369TimbradoNominaFolioRecibo ;
      private string A110FacturaDetalleDescripcionExt ;
      private string AV11CadenaOriginal ;
      private string AV52SelloDigital ;
      private string AV69XMLString ;
      private string AV12CFDICadena ;
      private string AV13CFDICadena2 ;
      private string AV53selloSAT ;
      private string AV41PasswordKey ;
      private string AV19Error ;
      private string A311TimbradoProceso ;
      private string A369TimbradoNominaFolioRecibo ;
      private string AV74TimbradoProceso ;
      private string AV77TimbradoNominaFolioRecibo ;
      private string AV75concetena ;
      private string A316TimbradoNominaError ;
      private SdtWSTimbreVirtual AV14CFDIProduccion ;
      private SdtWSTimbreVirtual_Pruebas AV15CFDIPruebas ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that the data store fills with the current row of each cursor.
      /// Element 0 holds the values after each execute or readNext.
      /// </summary>
      private string[] P004U3_A1CveFteMT ;
      private int[] P004U3_A63DatosFuenteId ;
      private string[] P004U4_A1CveFteMT ;
      private short[] P004U4_A182ConfTimCFDINominaPeriodo ;
      private short[] P004U4_A181ConfTimCFDINominaPeriodoEje ;
      private int[] P004U4_A178ConfTimCFDINominaId ;
      private DateTime[] P004U4_A184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime[] P004U4_A185ConfTimCFDINominaPeriodoFecFin ;
      private string[] P004U4_A180ConfTimCFDINominaAplicacion ;
      private string[] P004U5_A1CveFteMT ;
      private string[] P004U5_A188ConfTimCFDINominaTipoNomina ;
      private int[] P004U5_A178ConfTimCFDINominaId ;
      private string[] P004U6_A1CveFteMT ;
      private string[] P004U6_A221TimNominaTipoNomina ;
      private int[] P004U6_A93FacturasId ;
      private bool[] P004U6_n93FacturasId ;
      private DateTime[] P004U6_A199TimNominaFechaFinalPago ;
      private string[] P004U6_A217TimNominaRFC ;
      private DateTime[] P004U6_A249TimNominaFInicialCalculo ;
      private bool[] P004U6_n249TimNominaFInicialCalculo ;
      private DateTime[] P004U6_A250TimNominaFFinalCalculo ;
      private bool[] P004U6_n250TimNominaFFinalCalculo ;
      private string[] P004U6_A309TimbradoNominaMetodoPago ;
      private bool[] P004U6_n309TimbradoNominaMetodoPago ;
      private long[] P004U6_A191TimNominaId ;
      private string[] P004U8_A1CveFteMT ;
      private int[] P004U8_A93FacturasId ;
      private bool[] P004U8_n93FacturasId ;
      private DateTime[] P004U8_A199TimNominaFechaFinalPago ;
      private string[] P004U8_A217TimNominaRFC ;
      private DateTime[] P004U8_A249TimNominaFInicialCalculo ;
      private bool[] P004U8_n249TimNominaFInicialCalculo ;
      private DateTime[] P004U8_A250TimNominaFFinalCalculo ;
      private bool[] P004U8_n250TimNominaFFinalCalculo ;
      private long[] P004U8_A191TimNominaId ;
      private string[] P004U10_A1CveFteMT ;
      private string[] P004U10_A7ClienteRFC ;
      private string[] P004U10_A370ClienteCorreoElectronico ;
      private bool[] P004U10_n370ClienteCorreoElectronico ;
      private long[] P004U10_A2ClienteId ;
      private string[] P004U11_A1CveFteMT ;
      private long[] P004U11_A191TimNominaId ;
      private string[] P004U12_A1CveFteMT ;
      private long[] P004U12_A191TimNominaId ;
      private string[] P004U12_A223TimNominaConceptoTipoConcepto ;
      private decimal[] P004U12_A216TimNominaConceptoImporteExento ;
      private decimal[] P004U12_A214TimNominaConceptoImporteGravado ;
      private long[] P004U12_A222TimNominaConceptoId ;
      private string[] P004U14_A1CveFteMT ;
      private string[] P004U14_A28ImpuestosPefijos ;
      private int[] P004U14_A26ImpuestosId ;
      private string[] P004U15_A1CveFteMT ;
      private long[] P004U15_A191TimNominaId ;
      private int[] P004U15_A310TimbradoNominaPlaza ;
      private string[] P004U15_A311TimbradoProceso ;
      private string[] P004U15_A369TimbradoNominaFolioRecibo ;
      private bool[] P004U15_n369TimbradoNominaFolioRecibo ;
      private GXXMLReader AV68XmlReader ;
      private GXXMLWriter AV72Xml ;
      private GxWebSession AV65VariableSession ;
      /// <summary>
      /// Errors collected for failed rows, one item per payroll id, serialized into the session at
      /// the end of the run.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem ))]
      private IGxCollection AV34MuestraErrorTimbrado ;
      private SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem AV35MuestraErrorTimbradoItem ;
   }

}
