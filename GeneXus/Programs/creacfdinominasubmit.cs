/*
 * Builds one payroll invoice from a single payroll record, seals it, sends its XML to a stamping
 * web service and keeps or discards the result based on the reply. Every entry point copies its
 * arguments into fields and calls initialize, which binds the cursor buffers. It then calls
 * executePrivate, which loads billing preferences in S12240 and then runs the whole build in
 * S1116. S1116 creates the header, one detail line and two tax lines, and commits. It then stores
 * the original string and its seal, writes the XML file and calls the production or test service
 * chosen by a preference. A valid reply stores the UUID, stamp seal and stamp date and commits;
 * any other reply resets the result to 0 and rolls back.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using System;

namespace GeneXus.Programs {
   /// <summary>
   /// Creates, seals and stamps one payroll invoice for a single payroll id and links the receipt
   /// to it. It returns the invoice id, or 0 when stamping fails.
   /// </summary>
   public class creacfdinominasubmit : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates a fresh context and loads the data
      /// stores itself, so it owns the connections that cleanup later closes.
      /// </summary>
      public creacfdinominasubmit( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both data stores are looked up by name from the context; all cursor work below goes
         // through pr_default, which initialize builds.
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         // IsMain marks this instance as the owner of its context, which makes cleanup close the
         // connections when the run ends.
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context and
      /// transaction, so IsMain is false and cleanup leaves the connections open.
      /// </summary>
      public creacfdinominasubmit( IGxContext context )
      {
         this.context = context;
         // Because IsMain is false here, commits and rollbacks issued by S1116 act on the caller's
         // shared data stores as well.
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously and returns the new invoice id through aP11_FacturasId, or 0 when
      /// stamping is rejected or no reply is received.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_DatosFuenteId ,
                           long aP2_TimNominaId ,
                           string aP3_RFC ,
                           DateTime aP4_FechaInicialCalculo ,
                           DateTime aP5_FechaFinalCalculo ,
                           string aP6_SerieID ,
                           string aP7_pUsuario ,
                           int aP8_pNominaId ,
                           short aP9_pEjercicio ,
                           short aP10_pPeriodo ,
                           out int aP11_FacturasId )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV17DatosFuenteId = aP1_DatosFuenteId;
         this.AV57TimNominaId = aP2_TimNominaId;
         this.AV50RFC = aP3_RFC;
         this.AV27FechaInicialCalculo = aP4_FechaInicialCalculo;
         this.AV26FechaFinalCalculo = aP5_FechaFinalCalculo;
         this.AV55SerieID = aP6_SerieID;
         this.AV48pUsuario = aP7_pUsuario;
         this.AV45pNominaId = aP8_pNominaId;
         this.AV42pEjercicio = aP9_pEjercicio;
         this.AV46pPeriodo = aP10_pPeriodo;
         // The result starts at 0, so a run that ends before creafactura assigns an id still
         // reports 0.
         this.AV23FacturasId = 0 ;
         // initialize must run before executePrivate, because it creates pr_default and the
         // single-slot arrays that the cursors fill.
         initialize();
         executePrivate();
         aP11_FacturasId=this.AV23FacturasId;
      }

      /// <summary>
      /// Same flow as execute, but the invoice id is also given back as the return value.
      /// </summary>
      public int executeUdp( string aP0_CveFteMT ,
                             int aP1_DatosFuenteId ,
                             long aP2_TimNominaId ,
                             string aP3_RFC ,
                             DateTime aP4_FechaInicialCalculo ,
                             DateTime aP5_FechaFinalCalculo ,
                             string aP6_SerieID ,
                             string aP7_pUsuario ,
                             int aP8_pNominaId ,
                             short aP9_pEjercicio ,
                             short aP10_pPeriodo )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV17DatosFuenteId = aP1_DatosFuenteId;
         this.AV57TimNominaId = aP2_TimNominaId;
         this.AV50RFC = aP3_RFC;
         this.AV27FechaInicialCalculo = aP4_FechaInicialCalculo;
         this.AV26FechaFinalCalculo = aP5_FechaFinalCalculo;
         this.AV55SerieID = aP6_SerieID;
         this.AV48pUsuario = aP7_pUsuario;
         this.AV45pNominaId = aP8_pNominaId;
         this.AV42pEjercicio = aP9_pEjercicio;
         this.AV46pPeriodo = aP10_pPeriodo;
         this.AV23FacturasId = 0 ;
         initialize();
         executePrivate();
         aP8_FacturasId=this.AV23FacturasId;
         return AV23FacturasId ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread and returns at once, without waiting for the
      /// invoice to be built.
      /// </summary>
      public void executeSubmit( string aP0_CveFteMT ,
                                 int aP1_DatosFuenteId ,
                                 long aP2_TimNominaId ,
                                 string aP3_RFC ,
                                 DateTime aP4_FechaInicialCalculo ,
                                 DateTime aP5_FechaFinalCalculo ,
                                 string aP6_SerieID ,
                                 string aP7_pUsuario ,
                                 int aP8_pNominaId ,
                                 short aP9_pEjercicio ,
                                 short aP10_pPeriodo ,
                                 out int aP11_FacturasId )
      {
         creacfdinominasubmit objcreacfdinominasubmit;
         // The queued run uses a new instance built with the parameterless constructor, so it gets
         // its own context and closes its own connections in cleanup.
         objcreacfdinominasubmit = new creacfdinominasubmit();
         objcreacfdinominasubmit.A1CveFteMT = aP0_CveFteMT;
         objcreacfdinominasubmit.AV17DatosFuenteId = aP1_DatosFuenteId;
         objcreacfdinominasubmit.AV57TimNominaId = aP2_TimNominaId;
         objcreacfdinominasubmit.AV50RFC = aP3_RFC;
         objcreacfdinominasubmit.AV27FechaInicialCalculo = aP4_FechaInicialCalculo;
         objcreacfdinominasubmit.AV26FechaFinalCalculo = aP5_FechaFinalCalculo;
         objcreacfdinominasubmit.AV55SerieID = aP6_SerieID;
         objcreacfdinominasubmit.AV48pUsuario = aP7_pUsuario;
         objcreacfdinominasubmit.AV45pNominaId = aP8_pNominaId;
         objcreacfdinominasubmit.AV42pEjercicio = aP9_pEjercicio;
         objcreacfdinominasubmit.AV46pPeriodo = aP10_pPeriodo;
         objcreacfdinominasubmit.AV23FacturasId = 0 ;
         objcreacfdinominasubmit.initialize();
         // executePrivateCatch receives the prepared instance as its state object and runs it
         // there; any exception is only written to the event log.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objcreacfdinominasubmit);
         aP11_FacturasId=this.AV23FacturasId;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, so the error is recorded
      /// even though no caller waits on this thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((creacfdinominasubmit)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The server date becomes the print date stored on the invoice; its year, taken on the
         // next line, selects which year's billing preferences S12240 reads.
         AV44pFechaTrabajo = DateTimeUtil.ServerDate( context, "DEFAULT");
         AV43pEjercicioTrabajo = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
         /* Execute user subroutine: S12240 */
         S12240 ();
         // The procedure checks returnInSub after each subroutine, so a subroutine that sets it
         // ends the run early through cleanup.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: S1116 */
         S1116 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Does the whole build. It reads the client, creates the header through creafactura and adds
      /// the lines for the first payroll row found. It then stamps print date and time and commits.
      /// After that it composes the original string, seals it, writes the XML and sends it to the
      /// web service. The reply decides between storing the stamp data with a commit, or a rollback
      /// with AV23FacturasId set to 0.
      /// </summary>
      protected void S1116( )
      {
         ElectronicInvoice.FacturaElectronica GxEv32API ;
         /* Using cursor P004I2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, AV50RFC});
         // The loop has no break, so when several rows match the source key and RFC, the id and
         // email of the last row read are used; with no rows the client id stays 0 and the email
         // empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A7ClienteRFC = P004I2_A7ClienteRFC[0];
            A370ClienteCorreoElectronico = P004I2_A370ClienteCorreoElectronico[0];
            n370ClienteCorreoElectronico = P004I2_n370ClienteCorreoElectronico[0];
            A2ClienteId = P004I2_A2ClienteId[0];
            AV16ClienteId = A2ClienteId;
            AV70ClienteCorreoElectronico = A370ClienteCorreoElectronico;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // creafactura creates the invoice header with type "E" for the payroll id and the
         // calculation period, and returns the new id in AV23FacturasId. Every line, update and
         // commit below is keyed by this id.
         new creafactura(context ).execute(  A1CveFteMT,  AV17DatosFuenteId,  AV16ClienteId,  AV55SerieID,  AV48pUsuario,  AV70ClienteCorreoElectronico,  "E",  AV57TimNominaId,  AV27FechaInicialCalculo,  AV26FechaFinalCalculo, out  AV23FacturasId) ;
         // Line number for the detail row and its tax rows; it starts at 1 because only one
         // payroll row is processed.
         AV49Renglon = 1;
         /* Using cursor P004I3 */
         pr_default.execute(1, new Object[] {A1CveFteMT, AV57TimNominaId});
         // Acts as a "for first" loop: the break at the end of the body means only the first row
         // the cursor returns for this payroll id is processed.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A191TimNominaId = P004I3_A191TimNominaId[0];
            // Totals are reset for each payroll row; each total adds the taxed and exempt amounts
            // of every concept row its cursor returns.
            AV59TotalPercepcion = 0;
            /* Using cursor P004I4 */
            pr_default.execute(2, new Object[] {A1CveFteMT, A191TimNominaId});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A223TimNominaConceptoTipoConcepto = P004I4_A223TimNominaConceptoTipoConcepto[0];
               A216TimNominaConceptoImporteExento = P004I4_A216TimNominaConceptoImporteExento[0];
               A214TimNominaConceptoImporteGravado = P004I4_A214TimNominaConceptoImporteGravado[0];
               A222TimNominaConceptoId = P004I4_A222TimNominaConceptoId[0];
               // Example: concept rows of 1000 taxed + 200 exempt and 500 taxed + 0 exempt give
               // AV59TotalPercepcion = 1700.
               AV59TotalPercepcion = (decimal)(AV59TotalPercepcion+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // Same summing as above over cursor P004I5; the result becomes the discount on the
            // detail line.
            AV58TotalDeduccion = 0;
            /* Using cursor P004I5 */
            pr_default.execute(3, new Object[] {A1CveFteMT, A191TimNominaId});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A224TimNominaConceptoTipoSAT = P004I5_A224TimNominaConceptoTipoSAT[0];
               A223TimNominaConceptoTipoConcepto = P004I5_A223TimNominaConceptoTipoConcepto[0];
               A216TimNominaConceptoImporteExento = P004I5_A216TimNominaConceptoImporteExento[0];
               A214TimNominaConceptoImporteGravado = P004I5_A214TimNominaConceptoImporteGravado[0];
               A222TimNominaConceptoId = P004I5_A222TimNominaConceptoId[0];
               AV58TotalDeduccion = (decimal)(AV58TotalDeduccion+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // A93FacturasId is saved in W93FacturasId before the insert and restored afterwards,
            // so the attribute value read by cursors is not changed by the insert.
            W93FacturasId = A93FacturasId;
            A93FacturasId = AV23FacturasId;
            A94FacturaDetalleId = AV49Renglon;
            // The detail line is one unit of "NOM_001" whose price is the earnings total and whose
            // discount is the deductions total. With earnings 1700 and deductions 300, the line
            // nets 1400.
            A30BienesServiciosId = "NOM_001";
            A97FacturaDetalleBienServicioPrecio = AV59TotalPercepcion;
            A98FacturaDetalleCantidad = 1;
            A99FacturaDetalleDescuentoBienServicio = AV58TotalDeduccion;
            A110FacturaDetalleDescripcionExt = "PAGO DE NÓMINA";
            /* Using cursor P004I6 */
            pr_default.execute(4, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A30BienesServiciosId, A97FacturaDetalleBienServicioPrecio, A98FacturaDetalleCantidad, A99FacturaDetalleDescuentoBienServicio, A110FacturaDetalleDescripcionExt});
            pr_default.close(4);
            // A status of 1 after the insert is reported by setting Gx_err to 1 and loading the
            // GXM_noupdate message. Processing goes on either way, so a failed insert does not
            // stop the invoice.
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Process insert after */
            A93FacturasId = W93FacturasId;
            /* Using cursor P004I7 */
            pr_default.execute(5, new Object[] {A1CveFteMT});
            while ( (pr_default.getStatus(5) != 101) )
            {
               // The loop has no break, so the tax id used below is the one from the last row the
               // cursor returns for this source key.
               A28ImpuestosPefijos = P004I7_A28ImpuestosPefijos[0];
               A26ImpuestosId = P004I7_A26ImpuestosId[0];
               AV32ImpuestosId = A26ImpuestosId;
               pr_default.readNext(5);
            }
            pr_default.close(5);
            // Tax rows are numbered under the detail line: 1 for the transfer row built here, 2
            // for the withholding row built after the retention total.
            AV22FacturaDetalleImpuestoId = 1;
            W93FacturasId = A93FacturasId;
            A93FacturasId = AV23FacturasId;
            A94FacturaDetalleId = AV49Renglon;
            A111FacturaDetalleImpuestoId = AV22FacturaDetalleImpuestoId;
            // The transfer row has rate 0, quantity 1 and base price 0, so it carries no amount;
            // its type is "T".
            A26ImpuestosId = AV32ImpuestosId;
            A104FacturaDetalleImpuestoTasa = 0;
            A113FacturaDetalleImpuestoTipo = "T";
            A106FacturaDetalleImpuestoCantidad = 1;
            A108FacturaDetalleImpuestoDescuento = 0;
            A107FacturaDetalleImpuestoPrecioBien = 0;
            /* Using cursor P004I8 */
            pr_default.execute(6, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A111FacturaDetalleImpuestoId, A26ImpuestosId, A104FacturaDetalleImpuestoTasa, A113FacturaDetalleImpuestoTipo, A106FacturaDetalleImpuestoCantidad, A107FacturaDetalleImpuestoPrecioBien, A108FacturaDetalleImpuestoDescuento});
            pr_default.close(6);
            if ( (pr_default.getStatus(6) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Process insert after */
            A93FacturasId = W93FacturasId;
            // The retention total is summed the same way, from the taxed and exempt amounts of the
            // rows cursor P004I9 returns.
            AV60TotalRetencion = 0;
            /* Using cursor P004I9 */
            pr_default.execute(7, new Object[] {A1CveFteMT, A191TimNominaId});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A224TimNominaConceptoTipoSAT = P004I9_A224TimNominaConceptoTipoSAT[0];
               A223TimNominaConceptoTipoConcepto = P004I9_A223TimNominaConceptoTipoConcepto[0];
               A216TimNominaConceptoImporteExento = P004I9_A216TimNominaConceptoImporteExento[0];
               A214TimNominaConceptoImporteGravado = P004I9_A214TimNominaConceptoImporteGravado[0];
               A222TimNominaConceptoId = P004I9_A222TimNominaConceptoId[0];
               AV60TotalRetencion = (decimal)(AV60TotalRetencion+A214TimNominaConceptoImporteGravado+A216TimNominaConceptoImporteExento);
               pr_default.readNext(7);
            }
            pr_default.close(7);
            // Increments the tax row id from 1 to 2, so the withholding row does not reuse the key
            // of the transfer row inserted above.
            AV22FacturaDetalleImpuestoId = (int)(AV22FacturaDetalleImpuestoId+1);
            W93FacturasId = A93FacturasId;
            A93FacturasId = AV23FacturasId;
            A94FacturaDetalleId = AV49Renglon;
            A111FacturaDetalleImpuestoId = AV22FacturaDetalleImpuestoId;
            // The withholding row uses tax id 99 and type "R", and carries the whole retention
            // total as its base price with rate 0.
            A26ImpuestosId = 99;
            A104FacturaDetalleImpuestoTasa = 0;
            A113FacturaDetalleImpuestoTipo = "R";
            A106FacturaDetalleImpuestoCantidad = 1;
            A108FacturaDetalleImpuestoDescuento = 0;
            A107FacturaDetalleImpuestoPrecioBien = AV60TotalRetencion;
            /* Using cursor P004I10 */
            pr_default.execute(8, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A111FacturaDetalleImpuestoId, A26ImpuestosId, A104FacturaDetalleImpuestoTasa, A113FacturaDetalleImpuestoTipo, A106FacturaDetalleImpuestoCantidad, A107FacturaDetalleImpuestoPrecioBien, A108FacturaDetalleImpuestoDescuento});
            pr_default.close(8);
            if ( (pr_default.getStatus(8) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Process insert after */
            A93FacturasId = W93FacturasId;
            // The line counter is advanced even though the loop exits right after, so it holds 2
            // when the loop ends.
            AV49Renglon = (int)(AV49Renglon+1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         /* Using cursor P004I11 */
         pr_default.execute(9, new Object[] {A1CveFteMT, AV23FacturasId});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A93FacturasId = P004I11_A93FacturasId[0];
            A120FacturasFechaImpresion = P004I11_A120FacturasFechaImpresion[0];
            A121FacturasFechaHoraImpresion = P004I11_A121FacturasFechaHoraImpresion[0];
            A120FacturasFechaImpresion = AV44pFechaTrabajo;
            A121FacturasFechaHoraImpresion = context.localUtil.ServerTime( context, "DEFAULT");
            /* Using cursor P004I12 */
            pr_default.execute(10, new Object[] {A120FacturasFechaImpresion, A121FacturasFechaHoraImpresion, A1CveFteMT, A93FacturasId});
            pr_default.close(10);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(9);
         // This commit makes the header, lines and print date permanent before sealing starts, so
         // a later rollback does not undo them.
         context.CommitDataStores("CreaCFDINominaSubmit");
         GXt_char1 = AV11CadenaOriginal;
         // The original string is made of two parts: the invoice part from
         // generacadenaoriginalnomina_2, followed by the payroll part from
         // generacadenaoriginalnomina. The seal is computed over this exact concatenation, so
         // their order must not change.
         new generacadenaoriginalnomina_2(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV57TimNominaId, out  GXt_char1) ;
         AV11CadenaOriginal = GXt_char1;
         GXt_char1 = AV11CadenaOriginal;
         new generacadenaoriginalnomina(context ).execute(  A1CveFteMT,  AV57TimNominaId, out  GXt_char1) ;
         AV11CadenaOriginal = AV11CadenaOriginal + GXt_char1;
         // The combined original string is stored on the invoice before it is signed.
         new pactualizacadenaoriginal(context ).execute( ref  A1CveFteMT, ref  AV23FacturasId, ref  AV11CadenaOriginal) ;
         new pgetserverpath(context ).execute( ref  AV80Pgmname, ref  AV8AbsolutePath) ;
         // The key file path is the server path returned by pgetserverpath, a slash, and the
         // trimmed SATARCKEYD preference value.
         AV10ArchivoKey = StringUtil.Trim( AV8AbsolutePath)+"/"+StringUtil.Trim( AV51SATARCKEYD);
         // The key password depends on the service mode. In mode 1 it is chosen by source key,
         // with a default for any key not listed, and mode 2 uses a single test password. For any
         // other mode the password stays empty, as set in initialize.
         if ( AV66WSTIPOCFDI == Convert.ToDecimal( 1 ) )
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
         else if ( AV66WSTIPOCFDI == Convert.ToDecimal( 2 ) )
         {
            AV41PasswordKey = "<KEY_PASSWORD_TEST>";
         }
         // GenerarSello signs the original string with the key file and password; the seal is
         // stored on the invoice before the XML is generated.
         GxEv32API = new ElectronicInvoice.FacturaElectronica();
         AV52SelloDigital = GxEv32API.GenerarSello(AV10ArchivoKey, AV41PasswordKey, AV11CadenaOriginal);
         new pactualizasellodigital(context ).execute( ref  A1CveFteMT, ref  AV23FacturasId, ref  AV52SelloDigital) ;
         /* Using cursor P004I13 */
         pr_default.execute(11, new Object[] {A1CveFteMT, AV23FacturasId});
         // The series-folio text comes from the first row returned for this invoice: the trimmed
         // series id followed by the folio, formatted to 10 digits and trimmed. Series "A " with
         // folio 125 gives "A125".
         while ( (pr_default.getStatus(11) != 101) )
         {
            A93FacturasId = P004I13_A93FacturasId[0];
            A96SerieFolioId = P004I13_A96SerieFolioId[0];
            A95SerieId = P004I13_A95SerieId[0];
            A114SerieFolioFactura = StringUtil.Trim( A95SerieId)+StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
            AV54SerieFolioFactura = A114SerieFolioFactura;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(11);
         // generaxmlnominacfdiopt writes the XML for the invoice, payroll id and series-folio, and
         // returns the file name that the reader opens below.
         new generaxmlnominacfdiopt(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV57TimNominaId,  AV54SerieFolioFactura, out  AV39NombreArchivo) ;
         // This second commit keeps the stored seal and the generated XML before the web service
         // is called.
         context.CommitDataStores("CreaCFDINominaSubmit");
         AV67XMLError = "N";
         // The reader opens the generated file, and after the first Read, ReadRawXML returns its
         // raw markup, which is sent unchanged to the service.
         AV68XmlReader.Open(AV39NombreArchivo);
         AV68XmlReader.Read();
         AV69XMLString = AV68XmlReader.ReadRawXML();
         AV12CFDICadena = StringUtil.Trim( AV69XMLString);
         // WSTIPOCFDI selects the service: 1 is the production proxy and 2 the test proxy. With
         // any other value no call is made, the reply stays empty and the run takes the error
         // path.
         if ( AV66WSTIPOCFDI == Convert.ToDecimal( 1 ) )
         {
            AV13CFDICadena2 = AV14CFDIProduccion.getsellofiscaldigital(AV69XMLString, AV31idacceso, "");
         }
         else if ( AV66WSTIPOCFDI == Convert.ToDecimal( 2 ) )
         {
            AV13CFDICadena2 = AV15CFDIPruebas.getsellofiscaldigital(AV69XMLString, AV31idacceso, "");
         }
         // A reply longer than 100 characters that holds UUID, selloSAT and FechaTimbrado is taken
         // as the stamped XML. Anything else, including an empty reply, is treated as an error
         // text, and its first 100 characters are kept for the error list.
         if ( ( StringUtil.Len( AV13CFDICadena2) > 100 ) && ( StringUtil.StringSearch( AV13CFDICadena2, "UUID=\"", 1) > 0 ) && ( StringUtil.StringSearch( AV13CFDICadena2, "selloSAT=\"", 1) > 0 ) && ( StringUtil.StringSearch( AV13CFDICadena2, "FechaTimbrado=\"", 1) > 0 ) )
         {
            new pactualizacadenaxmlfactura(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV13CFDICadena2) ;
            new pactualizaestadofoliofactura(context ).execute(  A1CveFteMT,  AV23FacturasId,  "F") ;
            AV67XMLError = "N";
         }
         else
         {
            // On rejection the invoice folio status is set to "N". The reply's first 100
            // characters are added, with the payroll id, to the error list kept in
            // AV34MuestraErrorTimbrado.
            new pactualizaestadofoliofactura(context ).execute(  A1CveFteMT,  AV23FacturasId,  "N") ;
            AV67XMLError = "S";
            AV20ErrorTimbradoNomina = "S";
            AV19Error = StringUtil.Substring( AV13CFDICadena2, 1, 100);
            AV35MuestraErrorTimbradoItem = new SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem(context);
            AV35MuestraErrorTimbradoItem.gxTpr_Timnominaid = AV57TimNominaId;
            AV35MuestraErrorTimbradoItem.gxTpr_Muestraerror = AV19Error;
            AV34MuestraErrorTimbrado.Add(AV35MuestraErrorTimbradoItem, 0);
         }
         AV68XmlReader.Close();
         // AV67XMLError is "N" only after a reply passed the check above, so this branch reads the
         // stamp fields only from a reply known to contain all three markers.
         if ( StringUtil.StrCmp(AV67XMLError, "N") == 0 )
         {
            // StringSearch gives the 1-based start of each marker, and adding the marker's length
            // gives the first character of its value. If `UUID="` starts at 50, the value starts
            // at 56.
            AV38N_UUID = (long)(StringUtil.StringSearch( AV13CFDICadena2, "UUID=\"", 1)+6);
            AV37N_selloSAT = (long)(StringUtil.StringSearch( AV13CFDICadena2, "selloSAT=\"", 1)+10);
            AV36N_FechaTimbrado = (long)(StringUtil.StringSearch( AV13CFDICadena2, "FechaTimbrado=\"", 1)+15);
            // Fixed lengths are read from each value start: 36 characters of UUID, 172 of stamp
            // seal, and 19 of stamp date in the form yyyy-MM-ddTHH:mm:ss.
            AV61UUID = StringUtil.Substring( AV13CFDICadena2, (int)(AV38N_UUID), 36);
            AV53selloSAT = StringUtil.Substring( AV13CFDICadena2, (int)(AV37N_selloSAT), 172);
            AV25Fecha = StringUtil.Substring( AV13CFDICadena2, (int)(AV36N_FechaTimbrado), 19);
            // Year, month, day and time are cut from fixed offsets 1, 6, 9 and 12 of the
            // 19-character stamp date.
            AV9AnioTimbrado = StringUtil.Substring( AV25Fecha, 1, 4);
            AV33MesTimbrado = StringUtil.Substring( AV25Fecha, 6, 2);
            AV18DiaTimbrado = StringUtil.Substring( AV25Fecha, 9, 2);
            AV30HoraTimbrado = StringUtil.Substring( AV25Fecha, 12, 8);
            // The parts are rebuilt in day/month/year order and converted with CToD; the time part
            // is stored separately as text.
            AV56StrFecha = StringUtil.Trim( AV18DiaTimbrado)+"/"+StringUtil.Trim( AV33MesTimbrado)+"/"+StringUtil.Trim( AV9AnioTimbrado);
            AV28FechaTimbrado = context.localUtil.CToD( AV56StrFecha, 2);
            // UUID, stamp seal, stamp date and time are saved on the invoice. The two cursors that
            // follow record the payroll id, year and period on the invoice, and link the payroll
            // record to the invoice id.
            new pactualizafacturauuid_sellosat(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV61UUID,  AV53selloSAT,  AV28FechaTimbrado,  AV30HoraTimbrado) ;
            /* Using cursor P004I14 */
            pr_default.execute(12, new Object[] {n178ConfTimCFDINominaId, AV45pNominaId, n181ConfTimCFDINominaPeriodoEje, AV42pEjercicio, n182ConfTimCFDINominaPeriodo, AV46pPeriodo, A1CveFteMT, AV23FacturasId});
            pr_default.close(12);
            /* Using cursor P004I15 */
            pr_default.execute(13, new Object[] {AV23FacturasId, A1CveFteMT, AV57TimNominaId});
            pr_default.close(13);
            // This commit makes the stamp data, the payroll link and the stored XML reply
            // permanent together.
            context.CommitDataStores("CreaCFDINominaSubmit");
         }
         else
         {
            // A rejected or missing reply gives the caller 0. The rollback only undoes changes
            // made after the commit that followed XML generation.
            AV23FacturasId = 0 ;
            context.RollbackDataStores("CreaCFDINominaSubmit");
         }
      }

      /// <summary>
      /// Reads three billing preferences for the source key and the working year through
      /// plocpreferenciafacturacion. SATARCKEYD and IDACCPAC come back as text and WSTIPOCFDI as a
      /// number. All three calls share the same output variables, so each value is copied out right
      /// after its call.
      /// </summary>
      protected void S12240( )
      {
         /* 'PREFERENCIAS' Routine */
         AV47Preferencia = "SATARCKEYD";
         new plocpreferenciafacturacion(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  AV47Preferencia, ref  AV64ValTexPref, ref  AV62ValNumPref, ref  AV63ValOpPref, ref  AV21ExPref) ;
         AV51SATARCKEYD = AV64ValTexPref;
         AV47Preferencia = "IDACCPAC";
         new plocpreferenciafacturacion(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  AV47Preferencia, ref  AV64ValTexPref, ref  AV62ValNumPref, ref  AV63ValOpPref, ref  AV21ExPref) ;
         AV31idacceso = AV64ValTexPref;
         AV47Preferencia = "WSTIPOCFDI";
         new plocpreferenciafacturacion(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  AV47Preferencia, ref  AV64ValTexPref, ref  AV62ValNumPref, ref  AV63ValOpPref, ref  AV21ExPref) ;
         // The numeric value chosen here decides both the key password and which web service proxy
         // is called in S1116.
         AV66WSTIPOCFDI = AV62ValNumPref;
         // A blank or whitespace-only access id is replaced by a fixed value, so the service call
         // always receives a non-empty id.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31idacceso)) )
         {
            AV31idacceso = "<ACCESS_ID>";
         }
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, so a caller sharing
      /// the context keeps its connections, and then ends through exitApplication.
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
      /// Gives every text field an empty start value and every cursor a one-slot output array. It
      /// also creates the XML reader, both service proxies and the error collection.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each cursor writes the current row into slot 0 of its arrays, which is why the loops in
         // S1116 read index 0 after each fetch.
         P004I2_A1CveFteMT = new string[] {""} ;
         P004I2_A7ClienteRFC = new string[] {""} ;
         P004I2_A370ClienteCorreoElectronico = new string[] {""} ;
         P004I2_n370ClienteCorreoElectronico = new bool[] {false} ;
         P004I2_A2ClienteId = new long[1] ;
         A7ClienteRFC = "";
         A370ClienteCorreoElectronico = "";
         AV70ClienteCorreoElectronico = "";
         P004I3_A1CveFteMT = new string[] {""} ;
         P004I3_A191TimNominaId = new long[1] ;
         P004I4_A1CveFteMT = new string[] {""} ;
         P004I4_A191TimNominaId = new long[1] ;
         P004I4_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
         P004I4_A216TimNominaConceptoImporteExento = new decimal[1] ;
         P004I4_A214TimNominaConceptoImporteGravado = new decimal[1] ;
         P004I4_A222TimNominaConceptoId = new long[1] ;
         A223TimNominaConceptoTipoConcepto = "";
         P004I5_A1CveFteMT = new string[] {""} ;
         P004I5_A191TimNominaId = new long[1] ;
         P004I5_A224TimNominaConceptoTipoSAT = new string[] {""} ;
         P004I5_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
         P004I5_A216TimNominaConceptoImporteExento = new decimal[1] ;
         P004I5_A214TimNominaConceptoImporteGravado = new decimal[1] ;
         P004I5_A222TimNominaConceptoId = new long[1] ;
         A224TimNominaConceptoTipoSAT = "";
         A30BienesServiciosId = "";
         A110FacturaDetalleDescripcionExt = "";
         Gx_emsg = "";
         P004I7_A1CveFteMT = new string[] {""} ;
         P004I7_A28ImpuestosPefijos = new string[] {""} ;
         P004I7_A26ImpuestosId = new int[1] ;
         A28ImpuestosPefijos = "";
         A113FacturaDetalleImpuestoTipo = "";
         P004I9_A1CveFteMT = new string[] {""} ;
         P004I9_A191TimNominaId = new long[1] ;
         P004I9_A224TimNominaConceptoTipoSAT = new string[] {""} ;
         P004I9_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
         P004I9_A216TimNominaConceptoImporteExento = new decimal[1] ;
         P004I9_A214TimNominaConceptoImporteGravado = new decimal[1] ;
         P004I9_A222TimNominaConceptoId = new long[1] ;
         P004I11_A1CveFteMT = new string[] {""} ;
         P004I11_A93FacturasId = new int[1] ;
         P004I11_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
         P004I11_A121FacturasFechaHoraImpresion = new string[] {""} ;
         A120FacturasFechaImpresion = DateTime.MinValue;
         A121FacturasFechaHoraImpresion = "";
         AV44pFechaTrabajo = DateTime.MinValue;
         AV11CadenaOriginal = "";
         GXt_char1 = "";
         AV80Pgmname = "";
         AV8AbsolutePath = "";
         AV10ArchivoKey = "";
         AV51SATARCKEYD = "";
         AV41PasswordKey = "";
         AV52SelloDigital = "";
         P004I13_A1CveFteMT = new string[] {""} ;
         P004I13_A93FacturasId = new int[1] ;
         P004I13_A96SerieFolioId = new long[1] ;
         P004I13_A95SerieId = new string[] {""} ;
         A95SerieId = "";
         A114SerieFolioFactura = "";
         AV54SerieFolioFactura = "";
         AV39NombreArchivo = "";
         AV67XMLError = "";
         // The reader is created with the application's physical path, and the XML file name
         // returned later is opened through it.
         AV68XmlReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV69XMLString = "";
         AV12CFDICadena = "";
         AV13CFDICadena2 = "";
         AV31idacceso = "";
         AV14CFDIProduccion = new SdtWSTimbreVirtual_Prod(context);
         AV15CFDIPruebas = new SdtWSTimbreVirtual_Pruebas(context);
         AV20ErrorTimbradoNomina = "";
         AV19Error = "";
         AV35MuestraErrorTimbradoItem = new SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem(context);
         AV34MuestraErrorTimbrado = new GxObjectCollection( context, "MuestraErrorTimbrado.MuestraErrorTimbradoItem", "Facturacion", "SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem", "GeneXus.Programs");
         AV61UUID = "";
         AV53selloSAT = "";
         AV25Fecha = "";
         AV9AnioTimbrado = "";
         AV33MesTimbrado = "";
         AV18DiaTimbrado = "";
         AV30HoraTimbrado = "";
         AV56StrFecha = "";
         AV28FechaTimbrado = DateTime.MinValue;
         AV47Preferencia = "";
         AV64ValTexPref = "";
         AV63ValOpPref = "";
         AV21ExPref = "";
         // The inner arrays are matched to cursor numbers 0 to 13 by position. Empty arrays belong
         // to the insert and update cursors, which return no columns, so their order must stay in
         // step with the execute calls.
         pr_default = new DataStoreProvider(context, new creacfdinominasubmit__default(),
            new Object[][] {
                new Object[] {
               P004I2_A1CveFteMT, P004I2_A7ClienteRFC, P004I2_A370ClienteCorreoElectronico, P004I2_n370ClienteCorreoElectronico, P004I2_A2ClienteId
               }
               , new Object[] {
               P004I3_A1CveFteMT, P004I3_A191TimNominaId
               }
               , new Object[] {
               P004I4_A1CveFteMT, P004I4_A191TimNominaId, P004I4_A223TimNominaConceptoTipoConcepto, P004I4_A216TimNominaConceptoImporteExento, P004I4_A214TimNominaConceptoImporteGravado, P004I4_A222TimNominaConceptoId
               }
               , new Object[] {
               P004I5_A1CveFteMT, P004I5_A191TimNominaId, P004I5_A224TimNominaConceptoTipoSAT, P004I5_A223TimNominaConceptoTipoConcepto, P004I5_A216TimNominaConceptoImporteExento, P004I5_A214TimNominaConceptoImporteGravado, P004I5_A222TimNominaConceptoId
               }
               , new Object[] {
               }
               , new Object[] {
               P004I7_A1CveFteMT, P004I7_A28ImpuestosPefijos, P004I7_A26ImpuestosId
               }
               , new Object[] {
               }
               , new Object[] {
               P004I9_A1CveFteMT, P004I9_A191TimNominaId, P004I9_A224TimNominaConceptoTipoSAT, P004I9_A223TimNominaConceptoTipoConcepto, P004I9_A216TimNominaConceptoImporteExento, P004I9_A214TimNominaConceptoImporteGravado, P004I9_A222TimNominaConceptoId
               }
               , new Object[] {
               }
               , new Object[] {
               P004I11_A1CveFteMT, P004I11_A93FacturasId, P004I11_A120FacturasFechaImpresion, P004I11_A121FacturasFechaHoraImpresion
               }
               , new Object[] {
               }
               , new Object[] {
               P004I13_A1CveFteMT, P004I13_A93FacturasId, P004I13_A96SerieFolioId, P004I13_A95SerieId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         AV80Pgmname = "CreaCFDINominaSubmit";
         /* GeneXus formulas. */
         AV80Pgmname = "CreaCFDINominaSubmit";
         // Clears the error state so that an earlier run on the same context does not leave Gx_err
         // set.
         context.Gx_err = 0;
      }

      private short AV43pEjercicioTrabajo ;
      private short AV42pEjercicio ;
      private short AV46pPeriodo ;
      private short A181ConfTimCFDINominaPeriodoEje ;
      private short A182ConfTimCFDINominaPeriodo ;
      private int AV17DatosFuenteId ;
      /// <summary>
      /// The invoice id returned to callers; creafactura sets it and the error path resets it to 0.
      /// </summary>
      private int AV23FacturasId ;
      private int AV49Renglon ;
      private int GX_INS7 ;
      /// <summary>
      /// Holds A93FacturasId while an insert temporarily sets it to the new invoice id.
      /// </summary>
      private int W93FacturasId ;
      private int A93FacturasId ;
      private int A94FacturaDetalleId ;
      private int A26ImpuestosId ;
      private int AV32ImpuestosId ;
      private int AV22FacturaDetalleImpuestoId ;
      private int GX_INS8 ;
      private int A111FacturaDetalleImpuestoId ;
      private int AV45pNominaId ;
      private int A178ConfTimCFDINominaId ;
      private long AV57TimNominaId ;
      private long A2ClienteId ;
      private long AV16ClienteId ;
      private long A191TimNominaId ;
      private long A222TimNominaConceptoId ;
      private long A96SerieFolioId ;
      private long AV38N_UUID ;
      private long AV37N_selloSAT ;
      private long AV36N_FechaTimbrado ;
      private decimal AV59TotalPercepcion ;
      private decimal A216TimNominaConceptoImporteExento ;
      private decimal A214TimNominaConceptoImporteGravado ;
      private decimal AV58TotalDeduccion ;
      private decimal A97FacturaDetalleBienServicioPrecio ;
      private decimal A98FacturaDetalleCantidad ;
      private decimal A99FacturaDetalleDescuentoBienServicio ;
      private decimal A104FacturaDetalleImpuestoTasa ;
      private decimal A106FacturaDetalleImpuestoCantidad ;
      private decimal A108FacturaDetalleImpuestoDescuento ;
      private decimal A107FacturaDetalleImpuestoPrecioBien ;
      private decimal AV60TotalRetencion ;
      /// <summary>
      /// Service mode preference: 1 selects production and 2 selects test in both the password
      /// choice and the web service call.
      /// </summary>
      private decimal AV66WSTIPOCFDI ;
      private decimal AV62ValNumPref ;
      private string A1CveFteMT ;
      private string AV50RFC ;
      private string AV55SerieID ;
      private string AV48pUsuario ;
      private string scmdbuf ;
      private string A7ClienteRFC ;
      private string A370ClienteCorreoElectronico ;
      private string AV70ClienteCorreoElectronico ;
      private string A223TimNominaConceptoTipoConcepto ;
      private string A224TimNominaConceptoTipoSAT ;
      private string A30BienesServiciosId ;
      private string Gx_emsg ;
      private string A28ImpuestosPefijos ;
      private string A113FacturaDetalleImpuestoTipo ;
      private string A121FacturasFechaHoraImpresion ;
      private string GXt_char1 ;
      private string AV80Pgmname ;
      private string AV8AbsolutePath ;
      private string AV10ArchivoKey ;
      private string AV51SATARCKEYD ;
      private string A95SerieId ;
      private string A114SerieFolioFactura ;
      private string AV54SerieFolioFactura ;
      private string AV39NombreArchivo ;
      /// <summary>
      /// "N" after a reply passes the content check and "S" after it fails; the check decides
      /// between the commit path and the rollback path.
      /// </summary>
      private string AV67XMLError ;
      private string AV31idacceso ;
      private string AV20ErrorTimbradoNomina ;
      private string AV19Error ;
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
      private DateTime AV27FechaInicialCalculo ;
      private DateTime AV26FechaFinalCalculo ;
      private DateTime A120FacturasFechaImpresion ;
      private DateTime AV44pFechaTrabajo ;
      private DateTime AV28FechaTimbrado ;
      private bool returnInSub ;
      private bool n370ClienteCorreoElectronico ;
      private bool n178ConfTimCFDINominaId ;
      private bool n181ConfTimCFDINominaPeriodoEje ;
      private bool n182ConfTimCFDINominaPeriodo ;
      private string A110FacturaDetalleDescripcionExt ;
      private string AV11CadenaOriginal ;
      private string AV52SelloDigital ;
      private string AV69XMLString ;
      private string AV12CFDICadena ;
      /// <summary>
      /// Raw reply from the stamping service, either the stamped XML or an error text.
      /// </summary>
      private string AV13CFDICadena2 ;
      private string AV53selloSAT ;
      private string AV41PasswordKey ;
      private SdtWSTimbreVirtual_Prod AV14CFDIProduccion ;
      private SdtWSTimbreVirtual_Pruebas AV15CFDIPruebas ;
      private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Runs every cursor of this procedure by index, and its getStatus value of 101 ends each
      /// read loop.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot output arrays filled by cursor 0 with the client row that matches the source key
      /// and RFC.
      /// </summary>
      private string[] P004I2_A1CveFteMT ;
      private string[] P004I2_A7ClienteRFC ;
      private string[] P004I2_A370ClienteCorreoElectronico ;
      private bool[] P004I2_n370ClienteCorreoElectronico ;
      private long[] P004I2_A2ClienteId ;
      private string[] P004I3_A1CveFteMT ;
      private long[] P004I3_A191TimNominaId ;
      private string[] P004I4_A1CveFteMT ;
      private long[] P004I4_A191TimNominaId ;
      private string[] P004I4_A223TimNominaConceptoTipoConcepto ;
      private decimal[] P004I4_A216TimNominaConceptoImporteExento ;
      private decimal[] P004I4_A214TimNominaConceptoImporteGravado ;
      private long[] P004I4_A222TimNominaConceptoId ;
      private string[] P004I5_A1CveFteMT ;
      private long[] P004I5_A191TimNominaId ;
      private string[] P004I5_A224TimNominaConceptoTipoSAT ;
      private string[] P004I5_A223TimNominaConceptoTipoConcepto ;
      private decimal[] P004I5_A216TimNominaConceptoImporteExento ;
      private decimal[] P004I5_A214TimNominaConceptoImporteGravado ;
      private long[] P004I5_A222TimNominaConceptoId ;
      private string[] P004I7_A1CveFteMT ;
      private string[] P004I7_A28ImpuestosPefijos ;
      private int[] P004I7_A26ImpuestosId ;
      private string[] P004I9_A1CveFteMT ;
      private long[] P004I9_A191TimNominaId ;
      private string[] P004I9_A224TimNominaConceptoTipoSAT ;
      private string[] P004I9_A223TimNominaConceptoTipoConcepto ;
      private decimal[] P004I9_A216TimNominaConceptoImporteExento ;
      private decimal[] P004I9_A214TimNominaConceptoImporteGravado ;
      private long[] P004I9_A222TimNominaConceptoId ;
      private string[] P004I11_A1CveFteMT ;
      private int[] P004I11_A93FacturasId ;
      private DateTime[] P004I11_A120FacturasFechaImpresion ;
      private string[] P004I11_A121FacturasFechaHoraImpresion ;
      private string[] P004I13_A1CveFteMT ;
      private int[] P004I13_A93FacturasId ;
      private long[] P004I13_A96SerieFolioId ;
      private string[] P004I13_A95SerieId ;
      private int aP8_FacturasId ;
      private GeneXus.XML.GXXMLReader AV68XmlReader ;
      [ObjectCollection(ItemType=typeof( SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem ))]
      private IGxCollection AV34MuestraErrorTimbrado ;
      private SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem AV35MuestraErrorTimbradoItem ;
   }

}
