/*
 * Generates and stamps payroll invoices for one payroll period. It reads the period configuration,
 * walks the matching payroll receipt rows, and for each one builds an invoice, posts its XML to a
 * remote stamping service and records the result. executePrivate chooses receipts by the period's
 * application mode: "T" goes by configured payroll type and "U" by date range alone. Within each
 * mode it also checks whether the first receipt's type marks an import, then calls S11264 per
 * receipt and writes the resulting invoice id and stamp date back to that receipt. S11264 passes
 * its results back only through shared instance fields such as AV23FacturasId, AV126RespuestaPOST,
 * AV28FechaTimbrado, AV75concetena and the two error flags. S13502 must run first because it
 * supplies the service host, the authorization token and the switches for the bulk update and the
 * alternate file and PDF naming.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs
{
	/// <summary>
	/// Holds every working value as an instance field shared by executePrivate and its subroutines,
	/// so one instance serves one run at a time. Fields that initialize does not reset, such as
	/// AV23FacturasId and AV17DatosFuenteId, keep their values from an earlier run on the same
	/// instance. executeSubmit avoids this by creating a separate instance for each background run.
	/// </summary>
	public class creacfdinomina33smarter : GXProcedure
	{
		/// <summary>
		/// Builds a standalone instance with its own context and data stores. IsMain = true makes
		/// cleanup close that context's connections when the run ends.
		/// </summary>
		public creacfdinomina33smarter( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Runs inside a caller's context and uses its data stores. The commits and rollbacks
		/// issued here therefore act on that shared context, and IsMain = false keeps cleanup from
		/// closing connections the caller still owns.
		/// </summary>
		public creacfdinomina33smarter( IGxContext context )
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
		/// Synchronous entry point. The nine parameters are copied into fields before initialize,
		/// which leaves those fields untouched, and executePrivate then runs on the calling thread.
		/// Results reach the caller only through context state, such as the redirect target and
		/// Gx_err.
		/// </summary>
		public void execute( string aP0_CveFteMT ,
							int aP1_pNominaId ,
							short aP2_pEjercicio ,
							short aP3_pPeriodo ,
							string aP4_SerieID ,
							string aP5_pUsuario ,
							DateTime aP6_pFechaTrabajo ,
							short aP7_pEjercicioTrabajo ,
							string aP8_RelacionarCFDICancelados )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.AV45pNominaId = aP1_pNominaId;
			this.AV42pEjercicio = aP2_pEjercicio;
			this.AV46pPeriodo = aP3_pPeriodo;
			this.AV55SerieID = aP4_SerieID;
			this.AV48pUsuario = aP5_pUsuario;
			this.AV44pFechaTrabajo = aP6_pFechaTrabajo;
			this.AV43pEjercicioTrabajo = aP7_pEjercicioTrabajo;
			this.AV141RelacionarCFDICancelados = aP8_RelacionarCFDICancelados;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous entry point. A new standalone instance, with its own context and IsMain
		/// true, receives the parameters and is initialized here, then runs on a thread-pool
		/// thread. The caller returns at once and gets neither a result nor an error.
		/// </summary>
		public void executeSubmit( string aP0_CveFteMT ,
								  int aP1_pNominaId ,
								  short aP2_pEjercicio ,
								  short aP3_pPeriodo ,
								  string aP4_SerieID ,
								  string aP5_pUsuario ,
								  DateTime aP6_pFechaTrabajo ,
								  short aP7_pEjercicioTrabajo ,
								  string aP8_RelacionarCFDICancelados )
		{
			creacfdinomina33smarter objcreacfdinomina33smarter;
			objcreacfdinomina33smarter = new creacfdinomina33smarter();
			objcreacfdinomina33smarter.A1CveFteMT = aP0_CveFteMT;
			objcreacfdinomina33smarter.AV45pNominaId = aP1_pNominaId;
			objcreacfdinomina33smarter.AV42pEjercicio = aP2_pEjercicio;
			objcreacfdinomina33smarter.AV46pPeriodo = aP3_pPeriodo;
			objcreacfdinomina33smarter.AV55SerieID = aP4_SerieID;
			objcreacfdinomina33smarter.AV48pUsuario = aP5_pUsuario;
			objcreacfdinomina33smarter.AV44pFechaTrabajo = aP6_pFechaTrabajo;
			objcreacfdinomina33smarter.AV43pEjercicioTrabajo = aP7_pEjercicioTrabajo;
			objcreacfdinomina33smarter.AV141RelacionarCFDICancelados = aP8_RelacionarCFDICancelados;
			objcreacfdinomina33smarter.initialize();
			// The callback is bound to this instance's executePrivateCatch, but the work runs on
			// the new object passed as state, which the callback casts back before calling
			// executePrivate on it.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objcreacfdinomina33smarter);
		}

		/// <summary>
		/// Thread-pool wrapper for executeSubmit. Any exception from the background run is written
		/// to the event log under "Design" and goes no further, so failures in that mode show up
		/// only in that log.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((creacfdinomina33smarter)stateInfo).executePrivate( );
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Main flow. The four inner receipt loops (cursors 5, 8, 12 and 15) run the same
		/// per-receipt body and differ only in their filters and in the payment method passed on. A
		/// change to that body usually has to be repeated in all four loops.
		/// </summary>
		void executePrivate( )
		{
			// Loads the service host, the token and the two S/N switches before any receipt is
			// processed, since S11264 and the loops below read them.
			S13502 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Reset once per run. S11264 sets it to "S" when a post returns an empty body, and
			// every receipt loop and the payroll type loop stop when they see that.
			AV119ErrorTiempoEspera = "N";
			A95SerieId = AV55SerieID;
			// Inserts a series row for the given series id with a folio range of 1 to 9000000. It
			// is stamped with the calling user and the working date as both creation and
			// modification date.
			A145SerieFolioInicial = 1;
			A146SerieFolioFinal = 9000000;
			A147SerieUsuarioAlta = AV48pUsuario;
			A149SerieUsuarioModifica = "";
			A150SerieFechaModifica = AV44pFechaTrabajo;
			A115SerieAnoAprobacion = 0;
			A116SerieNoAprobacion = 0;
			A148SerieFechaAlta = AV44pFechaTrabajo;
			/* Using cursor P005S2 */
			pr_default.execute(0, new Object[] {A1CveFteMT, A95SerieId, A145SerieFolioInicial, A146SerieFolioFinal, A147SerieUsuarioAlta, A148SerieFechaAlta, A149SerieUsuarioModifica, A150SerieFechaModifica, A115SerieAnoAprobacion, A116SerieNoAprobacion});
			pr_default.close(0);
			// A status of 1 from the insert becomes Gx_err = 1 with the GXM_noupdate message.
			// Nothing here reads it afterwards and the run carries on, so an insert that does not
			// take effect does not stop stamping.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* Using cursor P005S3 */
			pr_default.execute(1, new Object[] {A1CveFteMT});
			// A status of 101 means the cursor has no more rows. Every matching row overwrites
			// AV17DatosFuenteId, so the last one wins; with no rows it keeps its prior value,
			// which is 0 on a fresh instance.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A63DatosFuenteId = P005S3_A63DatosFuenteId[0];
				AV17DatosFuenteId = A63DatosFuenteId;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			/* Using cursor P005S4 */
			pr_default.execute(2, new Object[] {A1CveFteMT, AV45pNominaId, AV42pEjercicio, AV46pPeriodo});
			// Only the first period configuration row for this payroll id, year and period is
			// used; the break below leaves after it. With no row, AV40NominaAplicacion stays
			// empty, neither mode runs, and the run ends in the normal completion branch with
			// nothing stamped.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A182ConfTimCFDINominaPeriodo = P005S4_A182ConfTimCFDINominaPeriodo[0];
				A181ConfTimCFDINominaPeriodoEje = P005S4_A181ConfTimCFDINominaPeriodoEje[0];
				A178ConfTimCFDINominaId = P005S4_A178ConfTimCFDINominaId[0];
				A184ConfTimCFDINominaPeriodoFecIni = P005S4_A184ConfTimCFDINominaPeriodoFecIni[0];
				A185ConfTimCFDINominaPeriodoFecFin = P005S4_A185ConfTimCFDINominaPeriodoFecFin[0];
				A180ConfTimCFDINominaAplicacion = P005S4_A180ConfTimCFDINominaAplicacion[0];
				A179ConfTimCFDINominaNombre = P005S4_A179ConfTimCFDINominaNombre[0];
				A180ConfTimCFDINominaAplicacion = P005S4_A180ConfTimCFDINominaAplicacion[0];
				A179ConfTimCFDINominaNombre = P005S4_A179ConfTimCFDINominaNombre[0];
				// AV29FecIni and AV24FecFin form the date window that every receipt cursor below
				// filters on. AV163ConfTimCFDINominaNombre is the extra filter used on the import
				// paths.
				AV29FecIni = A184ConfTimCFDINominaPeriodoFecIni;
				AV24FecFin = A185ConfTimCFDINominaPeriodoFecFin;
				AV40NominaAplicacion = A180ConfTimCFDINominaAplicacion;
				AV163ConfTimCFDINominaNombre = A179ConfTimCFDINominaNombre;
				/* Exit For each command. */
				break;
			}
			pr_default.close(2);
			// The error list and the web session are cleared so that only failures from this run
			// are shown. AV20ErrorTimbradoNomina is the flag the final redirect tests; S11264 sets
			// it to "S" on any rejected post.
			AV34MuestraErrorTimbrado.Clear();
			AV65VariableSession.Clear();
			AV20ErrorTimbradoNomina = "N";
			// Mode "T": for each payroll type configured for this payroll id, the receipts of that
			// type inside the date window are stamped.
			if ( StringUtil.StrCmp(AV40NominaAplicacion, "T") == 0 )
			{
				/* Using cursor P005S5 */
				pr_default.execute(3, new Object[] {A1CveFteMT, AV45pNominaId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A188ConfTimCFDINominaTipoNomina = P005S5_A188ConfTimCFDINominaTipoNomina[0];
					A178ConfTimCFDINominaId = P005S5_A178ConfTimCFDINominaId[0];
					A871ConfTimCFDINominaProductoPago = P005S5_A871ConfTimCFDINominaProductoPago[0];
					n871ConfTimCFDINominaProductoPago = P005S5_n871ConfTimCFDINominaProductoPago[0];
					A871ConfTimCFDINominaProductoPago = P005S5_A871ConfTimCFDINominaProductoPago[0];
					n871ConfTimCFDINominaProductoPago = P005S5_n871ConfTimCFDINominaProductoPago[0];
					// The configured product-payment value for this payroll type is passed to the
					// receipt cursors as a filter value.
					AV140ConfTimCFDINominaProductoPago = A871ConfTimCFDINominaProductoPago;
					if ( 0 == AV140ConfTimCFDINominaProductoPago )
					{
						AV140ConfTimCFDINominaProductoPago = 0;
					}
					// Reset for each payroll type so that the previous type's import decision does
					// not carry over. It stays "N" when cursor 4 returns no receipt.
					AV164Importacion = "N";
					// dynParam gives the data provider the values its dynamic conditions are
					// decided on. It has to come before execute on the same cursor index, here 4,
					// for the conditions to match the values.
					pr_default.dynParam(4, new Object[]{ new Object[]{
														 AV140ConfTimCFDINominaProductoPago ,
														 A319TimbradoNominaSubPeriodo ,
														 A221TimNominaTipoNomina ,
														 A188ConfTimCFDINominaTipoNomina ,
														 A199TimNominaFechaFinalPago ,
														 AV29FecIni ,
														 AV24FecFin ,
														 A93FacturasId ,
														 A1CveFteMT } ,
														 new int[]{
														 TypeConstants.INT, TypeConstants.SHORT, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.INT, TypeConstants.BOOLEAN, TypeConstants.STRING
														 }
					});
					/* Using cursor P005S6 */
					pr_default.execute(4, new Object[] {A1CveFteMT, A188ConfTimCFDINominaTipoNomina, AV29FecIni, AV24FecFin, AV140ConfTimCFDINominaProductoPago});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A221TimNominaTipoNomina = P005S6_A221TimNominaTipoNomina[0];
						A93FacturasId = P005S6_A93FacturasId[0];
						n93FacturasId = P005S6_n93FacturasId[0];
						A319TimbradoNominaSubPeriodo = P005S6_A319TimbradoNominaSubPeriodo[0];
						A199TimNominaFechaFinalPago = P005S6_A199TimNominaFechaFinalPago[0];
						A191TimNominaId = P005S6_A191TimNominaId[0];
						// Only the first receipt is inspected. If its payroll type is the fixed
						// code NMIG12DEF, the whole set for this payroll type is read through the
						// name-filtered cursor 5 rather than cursor 8.
						if ( StringUtil.StrCmp(A221TimNominaTipoNomina, "NMIG12DEF") == 0 )
						{
							AV164Importacion = "S";
						}
						else
						{
							AV164Importacion = "N";
						}
						/* Exit For each command. */
						break;
					}
					pr_default.close(4);
					// Import path: the same filters as cursor 8, plus
					// AV163ConfTimCFDINominaNombre, the configuration name read from the period
					// row.
					if ( StringUtil.StrCmp(AV164Importacion, "S") == 0 )
					{
						pr_default.dynParam(5, new Object[]{ new Object[]{
															 AV140ConfTimCFDINominaProductoPago ,
															 A319TimbradoNominaSubPeriodo ,
															 A221TimNominaTipoNomina ,
															 A188ConfTimCFDINominaTipoNomina ,
															 A199TimNominaFechaFinalPago ,
															 AV29FecIni ,
															 AV24FecFin ,
															 A311TimbradoProceso ,
															 AV163ConfTimCFDINominaNombre ,
															 A93FacturasId ,
															 A1CveFteMT } ,
															 new int[]{
															 TypeConstants.INT, TypeConstants.SHORT, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.INT, TypeConstants.BOOLEAN, TypeConstants.STRING
															 }
						});
						/* Using cursor P005S7 */
						pr_default.execute(5, new Object[] {A1CveFteMT, A188ConfTimCFDINominaTipoNomina, AV29FecIni, AV24FecFin, AV163ConfTimCFDINominaNombre, AV140ConfTimCFDINominaProductoPago});
						while ( (pr_default.getStatus(5) != 101) )
						{
							A221TimNominaTipoNomina = P005S7_A221TimNominaTipoNomina[0];
							A93FacturasId = P005S7_A93FacturasId[0];
							n93FacturasId = P005S7_n93FacturasId[0];
							A311TimbradoProceso = P005S7_A311TimbradoProceso[0];
							A319TimbradoNominaSubPeriodo = P005S7_A319TimbradoNominaSubPeriodo[0];
							A199TimNominaFechaFinalPago = P005S7_A199TimNominaFechaFinalPago[0];
							A217TimNominaRFC = P005S7_A217TimNominaRFC[0];
							A249TimNominaFInicialCalculo = P005S7_A249TimNominaFInicialCalculo[0];
							n249TimNominaFInicialCalculo = P005S7_n249TimNominaFInicialCalculo[0];
							A250TimNominaFFinalCalculo = P005S7_A250TimNominaFFinalCalculo[0];
							n250TimNominaFFinalCalculo = P005S7_n250TimNominaFFinalCalculo[0];
							A309TimbradoNominaMetodoPago = P005S7_A309TimbradoNominaMetodoPago[0];
							n309TimbradoNominaMetodoPago = P005S7_n309TimbradoNominaMetodoPago[0];
							A571TimbradoNominaFechaTimbrado = P005S7_A571TimbradoNominaFechaTimbrado[0];
							n571TimbradoNominaFechaTimbrado = P005S7_n571TimbradoNominaFechaTimbrado[0];
							A317TimbradoNominaEjercicio = P005S7_A317TimbradoNominaEjercicio[0];
							A318TimbradoNominaPeriodo = P005S7_A318TimbradoNominaPeriodo[0];
							A193TimNominaNumEmpleado = P005S7_A193TimNominaNumEmpleado[0];
							A191TimNominaId = P005S7_A191TimNominaId[0];
							// The receipt values that S11264 reads are copied into AV fields
							// first, because the subroutine takes no parameters and works only
							// from fields.
							AV57TimNominaId = A191TimNominaId;
							AV50RFC = A217TimNominaRFC;
							AV27FechaInicialCalculo = A249TimNominaFInicialCalculo;
							AV26FechaFinalCalculo = A250TimNominaFFinalCalculo;
							AV71TimbradoNominaMetodoPago = A309TimbradoNominaMetodoPago;
							// Creates the invoice and posts it. It also sets AV23FacturasId,
							// AV126RespuestaPOST, AV28FechaTimbrado, AV75concetena and the error
							// flags that the code below reads for this receipt.
							S11264 ();
							if ( returnInSub )
							{
								pr_default.close(5);
								cleanup();
								return;
							}
							// Nothing resets this flag once it is "S". The timeout branch stops
							// the row set, and the payroll type loop then stops as well.
							if ( StringUtil.StrCmp(AV119ErrorTiempoEspera, "N") == 0 )
							{
								// After a rejected post, S11264 has set AV23FacturasId to 0, so
								// the receipt's invoice id is written as 0. After a successful
								// post it is the new invoice's id.
								A93FacturasId = AV23FacturasId;
								n93FacturasId = false;
								// The same comparison S11264 made on the trimmed status value.
								// Only a stamped receipt gets the stamp date, the bulk update and
								// the PDF.
								if ( StringUtil.StrCmp(StringUtil.Trim( AV126RespuestaPOST), "\"success\"") == 0 )
								{
									A571TimbradoNominaFechaTimbrado = AV28FechaTimbrado;
									n571TimbradoNominaFechaTimbrado = false;
									// The keys for S12489's update are taken from the current
									// receipt row just before the call, because S12489 reads only
									// these AV fields.
									AV146TimNominaTipoNomina = A221TimNominaTipoNomina;
									AV147TimbradoNominaEjercicio = A317TimbradoNominaEjercicio;
									AV148TimbradoNominaPeriodo = A318TimbradoNominaPeriodo;
									AV139TimNominaNumEmpleado = A193TimNominaNumEmpleado;
									AV149TimbradoNominaSubPeriodo = A319TimbradoNominaSubPeriodo;
									// For the ACTSISDELI preference, any value other than "S",
									// including an empty one when the preference is not set, skips
									// the bulk update.
									if ( StringUtil.StrCmp(AV145ACTSISDELI, "S") == 0 )
									{
										S12489 ();
										if ( returnInSub )
										{
											pr_default.close(5);
											cleanup();
											return;
										}
									}
									if ( StringUtil.StrCmp(AV136FORMNOMMAT, "S") == 0 )
									{
										// AV75concetena was set by S11264 during this same
										// successful call, in the FORMNOMMAT form. The PDF goes
										// next to the XML with an extra "_" before the extension,
										// so "P1 E7_N" becomes
										// "./certificados_llaves/TIMBRADOSXML/P1 E7_N_.pdf".
										AV131NombreArchivoPDF = "./certificados_llaves/TIMBRADOSXML/" + StringUtil.Trim( AV75concetena) + "_" + ".pdf";
										new rformatocfdi33nominav2archivo(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV131NombreArchivoPDF) ;
									}
								}
							}
							else
							{
								/* Using cursor P005S8 */
								pr_default.execute(6, new Object[] {n93FacturasId, A93FacturasId, n571TimbradoNominaFechaTimbrado, A571TimbradoNominaFechaTimbrado, A1CveFteMT, A191TimNominaId});
								pr_default.close(6);
								break;
							}
							/* Using cursor P005S9 */
							pr_default.execute(7, new Object[] {n93FacturasId, A93FacturasId, n571TimbradoNominaFechaTimbrado, A571TimbradoNominaFechaTimbrado, A1CveFteMT, A191TimNominaId});
							pr_default.close(7);
							pr_default.readNext(5);
						}
						pr_default.close(5);
					}
					else
					{
						// Non-import path: the same per-receipt steps as the import loop above,
						// run over cursor 8, which has no configuration name filter.
						pr_default.dynParam(8, new Object[]{ new Object[]{
															 AV140ConfTimCFDINominaProductoPago ,
															 A319TimbradoNominaSubPeriodo ,
															 A221TimNominaTipoNomina ,
															 A188ConfTimCFDINominaTipoNomina ,
															 A199TimNominaFechaFinalPago ,
															 AV29FecIni ,
															 AV24FecFin ,
															 A93FacturasId ,
															 A1CveFteMT } ,
															 new int[]{
															 TypeConstants.INT, TypeConstants.SHORT, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.DATE, TypeConstants.INT, TypeConstants.BOOLEAN, TypeConstants.STRING
															 }
						});
						/* Using cursor P005S10 */
						pr_default.execute(8, new Object[] {A1CveFteMT, A188ConfTimCFDINominaTipoNomina, AV29FecIni, AV24FecFin, AV140ConfTimCFDINominaProductoPago});
						while ( (pr_default.getStatus(8) != 101) )
						{
							A221TimNominaTipoNomina = P005S10_A221TimNominaTipoNomina[0];
							A93FacturasId = P005S10_A93FacturasId[0];
							n93FacturasId = P005S10_n93FacturasId[0];
							A319TimbradoNominaSubPeriodo = P005S10_A319TimbradoNominaSubPeriodo[0];
							A199TimNominaFechaFinalPago = P005S10_A199TimNominaFechaFinalPago[0];
							A217TimNominaRFC = P005S10_A217TimNominaRFC[0];
							A249TimNominaFInicialCalculo = P005S10_A249TimNominaFInicialCalculo[0];
							n249TimNominaFInicialCalculo = P005S10_n249TimNominaFInicialCalculo[0];
							A250TimNominaFFinalCalculo = P005S10_A250TimNominaFFinalCalculo[0];
							n250TimNominaFFinalCalculo = P005S10_n250TimNominaFFinalCalculo[0];
							A309TimbradoNominaMetodoPago = P005S10_A309TimbradoNominaMetodoPago[0];
							n309TimbradoNominaMetodoPago = P005S10_n309TimbradoNominaMetodoPago[0];
							A571TimbradoNominaFechaTimbrado = P005S10_A571TimbradoNominaFechaTimbrado[0];
							n571TimbradoNominaFechaTimbrado = P005S10_n571TimbradoNominaFechaTimbrado[0];
							A317TimbradoNominaEjercicio = P005S10_A317TimbradoNominaEjercicio[0];
							A318TimbradoNominaPeriodo = P005S10_A318TimbradoNominaPeriodo[0];
							A193TimNominaNumEmpleado = P005S10_A193TimNominaNumEmpleado[0];
							A191TimNominaId = P005S10_A191TimNominaId[0];
							AV57TimNominaId = A191TimNominaId;
							AV50RFC = A217TimNominaRFC;
							AV27FechaInicialCalculo = A249TimNominaFInicialCalculo;
							AV26FechaFinalCalculo = A250TimNominaFFinalCalculo;
							AV71TimbradoNominaMetodoPago = A309TimbradoNominaMetodoPago;
							S11264 ();
							if ( returnInSub )
							{
								pr_default.close(8);
								cleanup();
								return;
							}
							// Same handling as in the import loop: the receipt is updated by
							// cursor 10 in the normal case, or by cursor 9 followed by a stop on
							// timeout.
							if ( StringUtil.StrCmp(AV119ErrorTiempoEspera, "N") == 0 )
							{
								A93FacturasId = AV23FacturasId;
								n93FacturasId = false;
								if ( StringUtil.StrCmp(StringUtil.Trim( AV126RespuestaPOST), "\"success\"") == 0 )
								{
									A571TimbradoNominaFechaTimbrado = AV28FechaTimbrado;
									n571TimbradoNominaFechaTimbrado = false;
									AV146TimNominaTipoNomina = A221TimNominaTipoNomina;
									AV147TimbradoNominaEjercicio = A317TimbradoNominaEjercicio;
									AV148TimbradoNominaPeriodo = A318TimbradoNominaPeriodo;
									AV139TimNominaNumEmpleado = A193TimNominaNumEmpleado;
									AV149TimbradoNominaSubPeriodo = A319TimbradoNominaSubPeriodo;
									if ( StringUtil.StrCmp(AV145ACTSISDELI, "S") == 0 )
									{
										S12489 ();
										if ( returnInSub )
										{
											pr_default.close(8);
											cleanup();
											return;
										}
									}
									if ( StringUtil.StrCmp(AV136FORMNOMMAT, "S") == 0 )
									{
										AV131NombreArchivoPDF = "./certificados_llaves/TIMBRADOSXML/" + StringUtil.Trim( AV75concetena) + "_" + ".pdf";
										new rformatocfdi33nominav2archivo(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV131NombreArchivoPDF) ;
									}
								}
							}
							else
							{
								/* Using cursor P005S11 */
								pr_default.execute(9, new Object[] {n93FacturasId, A93FacturasId, n571TimbradoNominaFechaTimbrado, A571TimbradoNominaFechaTimbrado, A1CveFteMT, A191TimNominaId});
								pr_default.close(9);
								break;
							}
							/* Using cursor P005S12 */
							pr_default.execute(10, new Object[] {n93FacturasId, A93FacturasId, n571TimbradoNominaFechaTimbrado, A571TimbradoNominaFechaTimbrado, A1CveFteMT, A191TimNominaId});
							pr_default.close(10);
							pr_default.readNext(8);
						}
						pr_default.close(8);
					}
					// A timeout in any payroll type ends the whole mode "T" walk, so later payroll
					// types are not posted.
					if ( StringUtil.StrCmp(AV119ErrorTiempoEspera, "S") == 0 )
					{
						break;
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			else if ( StringUtil.StrCmp(AV40NominaAplicacion, "U") == 0 )
			{
				// Mode "U": receipts are taken by company key and date window only, with no
				// payroll type or product filter. The import decision is made once, from the first
				// receipt in the window.
				AV164Importacion = "N";
				/* Using cursor P005S13 */
				pr_default.execute(11, new Object[] {A1CveFteMT, AV29FecIni, AV24FecFin});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A93FacturasId = P005S13_A93FacturasId[0];
					n93FacturasId = P005S13_n93FacturasId[0];
					A199TimNominaFechaFinalPago = P005S13_A199TimNominaFechaFinalPago[0];
					A221TimNominaTipoNomina = P005S13_A221TimNominaTipoNomina[0];
					A191TimNominaId = P005S13_A191TimNominaId[0];
					if ( StringUtil.StrCmp(A221TimNominaTipoNomina, "NMIG12DEF") == 0 )
					{
						AV164Importacion = "S";
					}
					else
					{
						AV164Importacion = "N";
					}
					/* Exit For each command. */
					break;
				}
				pr_default.close(11);
				// The import path for mode U adds the configuration name filter, as cursor 5 does
				// in mode T. Otherwise cursor 15 reads every receipt in the window.
				if ( StringUtil.StrCmp(AV164Importacion, "S") == 0 )
				{
					/* Using cursor P005S14 */
					pr_default.execute(12, new Object[] {A1CveFteMT, AV29FecIni, AV24FecFin, AV163ConfTimCFDINominaNombre});
					while ( (pr_default.getStatus(12) != 101) )
					{
						A311TimbradoProceso = P005S14_A311TimbradoProceso[0];
						A93FacturasId = P005S14_A93FacturasId[0];
						n93FacturasId = P005S14_n93FacturasId[0];
						A199TimNominaFechaFinalPago = P005S14_A199TimNominaFechaFinalPago[0];
						A217TimNominaRFC = P005S14_A217TimNominaRFC[0];
						A249TimNominaFInicialCalculo = P005S14_A249TimNominaFInicialCalculo[0];
						n249TimNominaFInicialCalculo = P005S14_n249TimNominaFInicialCalculo[0];
						A250TimNominaFFinalCalculo = P005S14_A250TimNominaFFinalCalculo[0];
						n250TimNominaFFinalCalculo = P005S14_n250TimNominaFFinalCalculo[0];
						A571TimbradoNominaFechaTimbrado = P005S14_A571TimbradoNominaFechaTimbrado[0];
						n571TimbradoNominaFechaTimbrado = P005S14_n571TimbradoNominaFechaTimbrado[0];
						A221TimNominaTipoNomina = P005S14_A221TimNominaTipoNomina[0];
						A317TimbradoNominaEjercicio = P005S14_A317TimbradoNominaEjercicio[0];
						A318TimbradoNominaPeriodo = P005S14_A318TimbradoNominaPeriodo[0];
						A193TimNominaNumEmpleado = P005S14_A193TimNominaNumEmpleado[0];
						A319TimbradoNominaSubPeriodo = P005S14_A319TimbradoNominaSubPeriodo[0];
						A191TimNominaId = P005S14_A191TimNominaId[0];
						AV57TimNominaId = A191TimNominaId;
						AV50RFC = A217TimNominaRFC;
						AV27FechaInicialCalculo = A249TimNominaFInicialCalculo;
						AV26FechaFinalCalculo = A250TimNominaFFinalCalculo;
						// The mode U cursors read no payment method column, so "NA" is passed
						// instead. In S11264 it becomes the invoice's payment reference.
						AV71TimbradoNominaMetodoPago = "NA";
						S11264 ();
						if ( returnInSub )
						{
							pr_default.close(12);
							cleanup();
							return;
						}
						if ( StringUtil.StrCmp(AV119ErrorTiempoEspera, "N") == 0 )
						{
							A93FacturasId = AV23FacturasId;
							n93FacturasId = false;
							if ( StringUtil.StrCmp(StringUtil.Trim( AV126RespuestaPOST), "\"success\"") == 0 )
							{
								A571TimbradoNominaFechaTimbrado = AV28FechaTimbrado;
								n571TimbradoNominaFechaTimbrado = false;
								AV146TimNominaTipoNomina = A221TimNominaTipoNomina;
								AV147TimbradoNominaEjercicio = A317TimbradoNominaEjercicio;
								AV148TimbradoNominaPeriodo = A318TimbradoNominaPeriodo;
								AV139TimNominaNumEmpleado = A193TimNominaNumEmpleado;
								AV149TimbradoNominaSubPeriodo = A319TimbradoNominaSubPeriodo;
								if ( StringUtil.StrCmp(AV145ACTSISDELI, "S") == 0 )
								{
									S12489 ();
									if ( returnInSub )
									{
										pr_default.close(12);
										cleanup();
										return;
									}
								}
								if ( StringUtil.StrCmp(AV136FORMNOMMAT, "S") == 0 )
								{
									AV131NombreArchivoPDF = "./certificados_llaves/TIMBRADOSXML/" + StringUtil.Trim( AV75concetena) + "_" + ".pdf";
									new rformatocfdi33nominav2archivo(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV131NombreArchivoPDF) ;
								}
							}
						}
						else
						{
							/* Using cursor P005S15 */
							pr_default.execute(13, new Object[] {n93FacturasId, A93FacturasId, n571TimbradoNominaFechaTimbrado, A571TimbradoNominaFechaTimbrado, A1CveFteMT, A191TimNominaId});
							pr_default.close(13);
							break;
						}
						/* Using cursor P005S16 */
						pr_default.execute(14, new Object[] {n93FacturasId, A93FacturasId, n571TimbradoNominaFechaTimbrado, A571TimbradoNominaFechaTimbrado, A1CveFteMT, A191TimNominaId});
						pr_default.close(14);
						pr_default.readNext(12);
					}
					pr_default.close(12);
				}
				else
				{
					/* Using cursor P005S17 */
					pr_default.execute(15, new Object[] {A1CveFteMT, AV29FecIni, AV24FecFin});
					while ( (pr_default.getStatus(15) != 101) )
					{
						A93FacturasId = P005S17_A93FacturasId[0];
						n93FacturasId = P005S17_n93FacturasId[0];
						A199TimNominaFechaFinalPago = P005S17_A199TimNominaFechaFinalPago[0];
						A217TimNominaRFC = P005S17_A217TimNominaRFC[0];
						A249TimNominaFInicialCalculo = P005S17_A249TimNominaFInicialCalculo[0];
						n249TimNominaFInicialCalculo = P005S17_n249TimNominaFInicialCalculo[0];
						A250TimNominaFFinalCalculo = P005S17_A250TimNominaFFinalCalculo[0];
						n250TimNominaFFinalCalculo = P005S17_n250TimNominaFFinalCalculo[0];
						A571TimbradoNominaFechaTimbrado = P005S17_A571TimbradoNominaFechaTimbrado[0];
						n571TimbradoNominaFechaTimbrado = P005S17_n571TimbradoNominaFechaTimbrado[0];
						A221TimNominaTipoNomina = P005S17_A221TimNominaTipoNomina[0];
						A317TimbradoNominaEjercicio = P005S17_A317TimbradoNominaEjercicio[0];
						A318TimbradoNominaPeriodo = P005S17_A318TimbradoNominaPeriodo[0];
						A193TimNominaNumEmpleado = P005S17_A193TimNominaNumEmpleado[0];
						A319TimbradoNominaSubPeriodo = P005S17_A319TimbradoNominaSubPeriodo[0];
						A191TimNominaId = P005S17_A191TimNominaId[0];
						AV57TimNominaId = A191TimNominaId;
						AV50RFC = A217TimNominaRFC;
						AV27FechaInicialCalculo = A249TimNominaFInicialCalculo;
						AV26FechaFinalCalculo = A250TimNominaFFinalCalculo;
						// As in the import branch, "NA" replaces the payment method for every
						// receipt read by cursor 15.
						AV71TimbradoNominaMetodoPago = "NA";
						S11264 ();
						if ( returnInSub )
						{
							pr_default.close(15);
							cleanup();
							return;
						}
						if ( StringUtil.StrCmp(AV119ErrorTiempoEspera, "N") == 0 )
						{
							A93FacturasId = AV23FacturasId;
							n93FacturasId = false;
							if ( StringUtil.StrCmp(StringUtil.Trim( AV126RespuestaPOST), "\"success\"") == 0 )
							{
								A571TimbradoNominaFechaTimbrado = AV28FechaTimbrado;
								n571TimbradoNominaFechaTimbrado = false;
								AV146TimNominaTipoNomina = A221TimNominaTipoNomina;
								AV147TimbradoNominaEjercicio = A317TimbradoNominaEjercicio;
								AV148TimbradoNominaPeriodo = A318TimbradoNominaPeriodo;
								AV139TimNominaNumEmpleado = A193TimNominaNumEmpleado;
								AV149TimbradoNominaSubPeriodo = A319TimbradoNominaSubPeriodo;
								if ( StringUtil.StrCmp(AV145ACTSISDELI, "S") == 0 )
								{
									S12489 ();
									if ( returnInSub )
									{
										pr_default.close(15);
										cleanup();
										return;
									}
								}
								if ( StringUtil.StrCmp(AV136FORMNOMMAT, "S") == 0 )
								{
									AV131NombreArchivoPDF = "./certificados_llaves/TIMBRADOSXML/" + StringUtil.Trim( AV75concetena) + "_" + ".pdf";
									new rformatocfdi33nominav2archivo(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV131NombreArchivoPDF) ;
								}
							}
						}
						else
						{
							/* Using cursor P005S18 */
							pr_default.execute(16, new Object[] {n93FacturasId, A93FacturasId, n571TimbradoNominaFechaTimbrado, A571TimbradoNominaFechaTimbrado, A1CveFteMT, A191TimNominaId});
							pr_default.close(16);
							break;
						}
						/* Using cursor P005S19 */
						pr_default.execute(17, new Object[] {n93FacturasId, A93FacturasId, n571TimbradoNominaFechaTimbrado, A571TimbradoNominaFechaTimbrado, A1CveFteMT, A191TimNominaId});
						pr_default.close(17);
						pr_default.readNext(15);
					}
					pr_default.close(15);
				}
			}
			// Exactly one outcome is chosen, with timeout checked first. A timeout wins even if
			// earlier receipts failed, and the error panel wins over normal completion. Only the
			// last branch commits here; S11264 has already committed each invoice on its own.
			if ( StringUtil.StrCmp(AV119ErrorTiempoEspera, "S") == 0 )
			{
				AV93Mensajes = "Proceso terminado por tiempo de espera agotado sin respuesta del PAC";
				// wjLoc sets the page the web client is sent to. The right-trimmed message is
				// URL-encoded and appended as the query string.
				context.wjLoc = "msjaviso.aspx" + "?" + GXUtil.UrlEncode(StringUtil.RTrim(AV93Mensajes));
			}
			else if ( StringUtil.StrCmp(AV20ErrorTimbradoNomina, "S") == 0 )
			{
				// The error collection is serialized to XML with root MuestraErrorTimbrado in the
				// Facturacion namespace and stored under session key "Error timbrado" for the
				// error panel page.
				AV65VariableSession.Set("Error timbrado", AV34MuestraErrorTimbrado.ToXml(false, "MuestraErrorTimbrado", "Facturacion"));
				context.wjLoc = "panelmuestraerrortimbrado.aspx";
			}
			else
			{
				// Commits the receipt updates written after S11264's last commit for the final
				// receipt.
				context.CommitDataStores("CreaCFDINomina33Smarter");
				AV93Mensajes = "Proceso terminado";
				context.wjLoc = "msjaviso.aspx" + "?" + GXUtil.UrlEncode(StringUtil.RTrim(AV93Mensajes));
			}
			cleanup();
		}

		/// <summary>
		/// Produces and stamps one invoice for the receipt in AV57TimNominaId. It looks up the
		/// client by AV50RFC, builds an invoice with a single detail line from the receipt's
		/// concept totals, writes its XML, and posts it. On success it stores the stamped XML, the
		/// seals and an XML file; otherwise it flags a timeout or records the rejection. Because it
		/// commits several times along the way, the invoice already exists before the post.
		/// </summary>
		protected void S11264( )
		{
			/* 'GENERAR_CFDI_NOMINA' Routine */
			/* Using cursor P005S20 */
			pr_default.execute(18, new Object[] {A1CveFteMT, AV50RFC});
			// The client is found by RFC; with several matches the last one wins. With none, the
			// client id is 0 and the e-mail and name are empty, as they are cleared here.
			AV16ClienteId = 0;
			AV78ClienteCorreoElectronico = "";
			AV138ClienteNombreCompleto = "";
			while ( (pr_default.getStatus(18) != 101) )
			{
				A7ClienteRFC = P005S20_A7ClienteRFC[0];
				A370ClienteCorreoElectronico = P005S20_A370ClienteCorreoElectronico[0];
				n370ClienteCorreoElectronico = P005S20_n370ClienteCorreoElectronico[0];
				A2ClienteId = P005S20_A2ClienteId[0];
				A6ClienteRazonSocial = P005S20_A6ClienteRazonSocial[0];
				A17ClienteTipoPersona = P005S20_A17ClienteTipoPersona[0];
				A5ClienteApellidoMaterno = P005S20_A5ClienteApellidoMaterno[0];
				A4ClienteApellidoPaterno = P005S20_A4ClienteApellidoPaterno[0];
				A3ClienteNombre = P005S20_A3ClienteNombre[0];
				if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
				{
					// Type F joins the trimmed first name and both trimmed surnames with single
					// spaces, so "A", "B", "" gives "A B " with a trailing space. Type M uses the
					// trimmed business name, and any other type leaves the name empty.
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
				AV16ClienteId = A2ClienteId;
				AV78ClienteCorreoElectronico = A370ClienteCorreoElectronico;
				AV138ClienteNombreCompleto = A23ClienteNombreCompleto;
				pr_default.readNext(18);
			}
			pr_default.close(18);
			// The payment reference is at most the first 30 characters of the method passed in,
			// for example "NA" in mode U.
			AV80FacturaReferenciaPago = StringUtil.Substring( AV71TimbradoNominaMetodoPago, 1, 30);
			// The same fixed payment method and use codes are passed to the invoice creator for
			// every receipt. AV49Renglon starts the detail line numbering at 1.
			AV79FacturasMetodoPago = "PUE";
			AV118FacturasUsoCFDI = "P01";
			AV49Renglon = 1;
			/* Using cursor P005S21 */
			pr_default.execute(19, new Object[] {A1CveFteMT, AV57TimNominaId});
			// Only the first row for this receipt is handled; the break at the end of the body
			// leaves after one invoice. Cursor 22 and the detail insert therefore run once per
			// call.
			while ( (pr_default.getStatus(19) != 101) )
			{
				A191TimNominaId = P005S21_A191TimNominaId[0];
				// The totals are reset per receipt. AV60TotalRetencion and AV76TotalOtrosPagos are
				// only zeroed here and never added to.
				AV59TotalPercepcion = 0;
				AV58TotalDeduccion = 0;
				AV60TotalRetencion = 0;
				AV76TotalOtrosPagos = 0;
				/* Using cursor P005S22 */
				pr_default.execute(20, new Object[] {A1CveFteMT, A191TimNominaId});
				while ( (pr_default.getStatus(20) != 101) )
				{
					A223TimNominaConceptoTipoConcepto = P005S22_A223TimNominaConceptoTipoConcepto[0];
					A216TimNominaConceptoImporteExento = P005S22_A216TimNominaConceptoImporteExento[0];
					A214TimNominaConceptoImporteGravado = P005S22_A214TimNominaConceptoImporteGravado[0];
					A222TimNominaConceptoId = P005S22_A222TimNominaConceptoId[0];
					// Each concept adds taxed plus exempt. Type D goes to deductions, while types
					// P and O both go to perceptions; other types are ignored. For example, P
					// 1000+200, O 50+0 and D 300+0 give perceptions 1250 and deductions 300.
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
					pr_default.readNext(20);
				}
				pr_default.close(20);
				// creafacturaopt33 creates the invoice header and returns its id in
				// AV23FacturasId. Every later step here, and the caller's update of the receipt,
				// uses that id.
				new creafacturaopt33(context ).execute(  A1CveFteMT,  AV17DatosFuenteId,  AV16ClienteId,  AV55SerieID,  AV48pUsuario,  AV78ClienteCorreoElectronico,  "N",  AV57TimNominaId,  AV27FechaInicialCalculo,  AV26FechaFinalCalculo,  AV44pFechaTrabajo,  AV80FacturaReferenciaPago,  AV79FacturasMetodoPago,  AV118FacturasUsoCFDI, out  AV23FacturasId) ;
				// A93FacturasId still holds the caller's receipt value, so it is saved in
				// W93FacturasId before being reused as the key of the new detail line.
				W93FacturasId = A93FacturasId;
				n93FacturasId = false;
				A93FacturasId = AV23FacturasId;
				n93FacturasId = false;
				A94FacturaDetalleId = AV49Renglon;
				// The single detail line uses the fixed product code 84111505, quantity 1, unit
				// "ACT", price equal to perceptions plus AV76TotalOtrosPagos (0 here), and
				// discount equal to deductions. With the totals above that gives price 1250 and
				// discount 300.
				A30BienesServiciosId = "84111505";
				A97FacturaDetalleBienServicioPrecio = AV59TotalPercepcion+AV76TotalOtrosPagos;
				A98FacturaDetalleCantidad = 1;
				A99FacturaDetalleDescuentoBienServicio = AV58TotalDeduccion;
				A110FacturaDetalleDescripcionExt = "Pago de nómina";
				A418FacturaDetalleUnidadMedida = "ACT";
				n418FacturaDetalleUnidadMedida = false;
				/* Using cursor P005S23 */
				pr_default.execute(21, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId, A94FacturaDetalleId, A30BienesServiciosId, A97FacturaDetalleBienServicioPrecio, A98FacturaDetalleCantidad, A99FacturaDetalleDescuentoBienServicio, A110FacturaDetalleDescripcionExt, n418FacturaDetalleUnidadMedida, A418FacturaDetalleUnidadMedida});
				pr_default.close(21);
				// The same status check as for the series insert. A failed detail insert only sets
				// Gx_err, and processing continues.
				if ( (pr_default.getStatus(21) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Restores the caller's receipt value. The timeout branch in executePrivate writes
				// A93FacturasId back to the receipt, so without this restore it would store the
				// new invoice id there.
				A93FacturasId = W93FacturasId;
				n93FacturasId = false;
				// First commit: the invoice header and its detail line become permanent before the
				// XML is generated or posted.
				context.CommitDataStores("CreaCFDINomina33Smarter");
				/* Using cursor P005S24 */
				pr_default.execute(22, new Object[] {A1CveFteMT});
				// Every tax row for the company overwrites AV32ImpuestosId, so the last one read
				// is kept.
				while ( (pr_default.getStatus(22) != 101) )
				{
					A28ImpuestosPefijos = P005S24_A28ImpuestosPefijos[0];
					A26ImpuestosId = P005S24_A26ImpuestosId[0];
					AV32ImpuestosId = A26ImpuestosId;
					pr_default.readNext(22);
				}
				pr_default.close(22);
				AV22FacturaDetalleImpuestoId = 1;
				// Advances the line counter, then leaves the receipt loop after this single
				// receipt.
				AV49Renglon = (int)(AV49Renglon+1);
				break;
			}
			pr_default.close(19);
			context.CommitDataStores("CreaCFDINomina33Smarter");
			// Builds the series and folio text from the series id and the receipt id. Str pads to
			// 10 characters and Trim removes the padding, so series "A" with receipt 4521 gives
			// "A4521".
			AV54SerieFolioFactura = StringUtil.Trim( AV55SerieID) + StringUtil.Trim( StringUtil.Str( (decimal)(AV57TimNominaId), 10, 0));
			// Writes the invoice XML to a file and returns its name in AV39NombreArchivo.
			// AV141RelacionarCFDICancelados is passed through unchanged from the caller.
			new generaxmlnominacfdismarterv2(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV57TimNominaId,  AV54SerieFolioFactura,  AV141RelacionarCFDICancelados, out  AV39NombreArchivo) ;
			context.CommitDataStores("CreaCFDINomina33Smarter");
			// The file is read back as raw markup from its first node. Read has to come before
			// ReadRawXML so that the reader is positioned on that node.
			AV72Xml.Open(AV39NombreArchivo);
			AV72Xml.Read();
			AV69XMLString = AV72Xml.ReadRawXML();
			AV72Xml.Close();
			// The body is one multipart/form-data part named "xml" with filename "33.xml". It
			// holds a delimiter line, the part headers, a blank line, an XML declaration, the
			// markup and a closing delimiter with a trailing "--". Each delimiter is "--" plus the
			// boundary declared in the Content-Type header below, which is why body lines carry
			// two more dashes; both must change together.
			AV69XMLString = "------=_Part_3_6510431.1490229284095" + StringUtil.NewLine( ) + "Content-Type: text/xml" + StringUtil.NewLine( ) + "Content-Transfer-Encoding: binary" + StringUtil.NewLine( ) + "Content-Disposition: form-data; name=\"xml\"; filename=\"33.xml\"" + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>" + StringUtil.NewLine( ) + AV69XMLString + StringUtil.NewLine( ) + "------=_Part_3_6510431.1490229284095--";
			AV83CadenaRetornada = "";
			// The host and token come from the COATL/CONSMARFAC preference loaded in S13502. The
			// request is a POST to /cfdi33/issue/v3 over a secure connection with Timeout set to
			// 1800.
			AV82httpclient.Host = StringUtil.Trim( AV121CONSMARFAC);
			AV82httpclient.BaseURL = "/cfdi33/issue/";
			AV82httpclient.AddHeader("Authorization", StringUtil.Trim( AV122TokenInfinito));
			AV82httpclient.AddHeader("Content-Type", "multipart/form-data; boundary=\"----=_Part_3_6510431.1490229284095\"");
			AV82httpclient.Secure = 1;
			AV82httpclient.Timeout = 1800;
			AV82httpclient.AddString(AV69XMLString);
			AV82httpclient.Execute("POST", "v3");
			// ToString returns the response body. An empty body is what the else branch below
			// treats as a timeout.
			AV83CadenaRetornada = AV82httpclient.ToString();
			// The status is cut out by text search rather than JSON parsing. Nine characters skip
			// the text "status": itself, and the value runs up to the next "}". It equals the
			// quoted "success" only when status is the last member before a closing brace, as in
			// ,"status":"success"}.
			AV123InicioRespuesta = (long)(StringUtil.StringSearch( AV83CadenaRetornada, "\"status\":", 1)+9);
			AV124FinalRespuesta = (long)(StringUtil.StringSearch( AV83CadenaRetornada, "}", (int)(AV123InicioRespuesta)));
			AV125LongitudRespuesta = (long)(AV124FinalRespuesta-AV123InicioRespuesta);
			AV126RespuestaPOST = StringUtil.Substring( AV83CadenaRetornada, (int)(AV123InicioRespuesta), (int)(AV125LongitudRespuesta));
			if ( StringUtil.StrCmp(StringUtil.Trim( AV126RespuestaPOST), "\"success\"") == 0 )
			{
				// Eight characters skip "cfdi": and its opening quote, and the value ends at the
				// first "}, after it. Its text is passed through reemplazacaracteresxml, and all
				// later searches run on the result in AV92CadenaXML.
				AV89PosXML = (long)(StringUtil.StringSearch( AV83CadenaRetornada, "\"cfdi\":\"", 1)+8);
				AV106PosXMLFinal = (long)(StringUtil.StringSearch( AV83CadenaRetornada, "\"},", (int)(AV89PosXML)));
				AV90LongitudXML = (long)(AV106PosXMLFinal-AV89PosXML);
				AV91XMLCadena = StringUtil.Substring( AV83CadenaRetornada, (int)(AV89PosXML), (int)(AV90LongitudXML));
				new reemplazacaracteresxml(context ).execute(  AV91XMLCadena, out  AV92CadenaXML) ;
				// The UUID search starts at TimbreFiscalDigital, so a UUID=" that appears earlier
				// in the document is not picked up. Exactly 36 characters are then taken after the
				// six-character prefix.
				AV142InicioBusquedaUUId = (long)(StringUtil.StringSearch( AV92CadenaXML, "TimbreFiscalDigital", 1));
				AV38N_UUID = (long)(StringUtil.StringSearch( AV92CadenaXML, "UUID=\"", (int)(AV142InicioBusquedaUUId))+6);
				// SelloSAT and FechaTimbrado are searched from the start of the document. The seal
				// runs from after the ten-character prefix to the next quote.
				AV37N_selloSAT = (long)(StringUtil.StringSearch( AV92CadenaXML, "SelloSAT=\"", 1)+10);
				AV127N_FinalSelloSAT = (long)(StringUtil.StringSearch( AV92CadenaXML, "\"", (int)(AV37N_selloSAT)));
				AV128LongitudSelloSAT = (long)(AV127N_FinalSelloSAT-AV37N_selloSAT);
				AV36N_FechaTimbrado = (long)(StringUtil.StringSearch( AV92CadenaXML, "FechaTimbrado=\"", 1)+15);
				AV61UUID = StringUtil.Substring( AV92CadenaXML, (int)(AV38N_UUID), 36);
				AV53selloSAT = StringUtil.Substring( AV92CadenaXML, (int)(AV37N_selloSAT), (int)(AV128LongitudSelloSAT));
				// Exactly 19 characters are taken, laid out as YYYY-MM-DDThh:mm:ss. The slices
				// below depend on that layout.
				AV25Fecha = StringUtil.Substring( AV92CadenaXML, (int)(AV36N_FechaTimbrado), 19);
				// The 1-based slices take year at 1 for 4, month at 6 for 2, day at 9 for 2 and
				// time at 12 for 8 characters. The time part keeps its colons.
				AV9AnioTimbrado = StringUtil.Substring( AV25Fecha, 1, 4);
				AV33MesTimbrado = StringUtil.Substring( AV25Fecha, 6, 2);
				AV18DiaTimbrado = StringUtil.Substring( AV25Fecha, 9, 2);
				AV30HoraTimbrado = StringUtil.Substring( AV25Fecha, 12, 8);
				// The date is rebuilt as DD/MM/YYYY and parsed by CToD with format code 2. The
				// result is the stamp date the caller writes to the receipt.
				AV56StrFecha = StringUtil.Trim( AV18DiaTimbrado) + "/" + StringUtil.Trim( AV33MesTimbrado) + "/" + StringUtil.Trim( AV9AnioTimbrado);
				AV28FechaTimbrado = context.localUtil.CToD( AV56StrFecha, 2);
				// SelloCFD is cut out the same way as SelloSAT: after the ten-character prefix, up
				// to the next quote.
				AV107SelloDigitalInicio = (long)(StringUtil.StringSearch( AV92CadenaXML, "SelloCFD=\"", 1)+10);
				AV108SelloDigitalFinal = (long)(StringUtil.StringSearch( AV92CadenaXML, "\"", (int)(AV107SelloDigitalInicio)));
				AV109LongitudSelloDigital = (long)(AV108SelloDigitalFinal-AV107SelloDigitalInicio);
				AV110FacturasSelloDigital = StringUtil.Substring( AV92CadenaXML, (int)(AV107SelloDigitalInicio), (int)(AV109LongitudSelloDigital));
				// The fixed value "1.1" is the first field of the original string assembled below.
				AV111Version = "1.1";
				AV112RFCProvCertifInicio = (long)(StringUtil.StringSearch( AV92CadenaXML, "RfcProvCertif=\"", 1)+15);
				// Exactly 12 characters are taken after RfcProvCertif=", and 20 after
				// NoCertificadoSAT=", without looking for the closing quote.
				AV113RFCProvCertif = StringUtil.Substring( AV92CadenaXML, (int)(AV112RFCProvCertifInicio), 12);
				AV114NoCertificadoSATInicio = (long)(StringUtil.StringSearch( AV92CadenaXML, "NoCertificadoSAT=\"", 1)+18);
				AV115NoCertificadoSAT = StringUtil.Substring( AV92CadenaXML, (int)(AV114NoCertificadoSATInicio), 20);
				// Fields are joined by "|" with "||" at both ends, giving
				// ||1.1|UUID|date|RfcProvCertif|SelloCFD|NoCertificadoSAT||, each trimmed.
				AV116FacturasCadenaOriginal = "||" + StringUtil.Trim( AV111Version) + "|" + StringUtil.Trim( AV61UUID) + "|" + StringUtil.Trim( AV25Fecha) + "|" + StringUtil.Trim( AV113RFCProvCertif) + "|" + StringUtil.Trim( AV110FacturasSelloDigital) + "|" + StringUtil.Trim( AV115NoCertificadoSAT) + "||";
				/* Using cursor P005S25 */
				pr_default.execute(23, new Object[] {A1CveFteMT, AV57TimNominaId});
				// Only the first row for the receipt is read. Plaza, process, receipt folio and
				// employee number are used for the file name and the invoice update.
				while ( (pr_default.getStatus(23) != 101) )
				{
					A191TimNominaId = P005S25_A191TimNominaId[0];
					A310TimbradoNominaPlaza = P005S25_A310TimbradoNominaPlaza[0];
					A311TimbradoProceso = P005S25_A311TimbradoProceso[0];
					A369TimbradoNominaFolioRecibo = P005S25_A369TimbradoNominaFolioRecibo[0];
					n369TimbradoNominaFolioRecibo = P005S25_n369TimbradoNominaFolioRecibo[0];
					A193TimNominaNumEmpleado = P005S25_A193TimNominaNumEmpleado[0];
					AV73TimbradoNominaPlaza = A310TimbradoNominaPlaza;
					AV74TimbradoProceso = A311TimbradoProceso;
					AV77TimbradoNominaFolioRecibo = A369TimbradoNominaFolioRecibo;
					AV139TimNominaNumEmpleado = A193TimNominaNumEmpleado;
					/* Exit For each command. */
					break;
				}
				pr_default.close(23);
				// Stores the stamped XML, the SAT seal, the UUID, the stamp date and time on the
				// invoice, together with the payroll id, year, period and process.
				new pactualizacadenaxmlfacturaopt33(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV92CadenaXML,  AV53selloSAT,  AV61UUID,  AV28FechaTimbrado,  AV30HoraTimbrado,  AV45pNominaId,  AV42pEjercicio,  AV46pPeriodo,  AV74TimbradoProceso) ;
				// Saves the CFD seal and the original string built above on the invoice, then
				// commits both calls.
				new guardasellodigitalfacturacfdi(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV110FacturasSelloDigital,  AV116FacturasCadenaOriginal) ;
				context.CommitDataStores("CreaCFDINomina33Smarter");
				// With FORMNOMMAT "S", the name is process, space, employee number, "_" and client
				// name, for example "P1 E7_N". Otherwise it is process, space, plaza and "_"
				// folio, for example "P1 3_F9". The caller reuses this value for the PDF.
				if ( StringUtil.StrCmp(AV136FORMNOMMAT, "S") == 0 )
				{
					AV75concetena = StringUtil.Trim( AV74TimbradoProceso) + " " + StringUtil.Trim( AV139TimNominaNumEmpleado) + "_" + StringUtil.Trim( AV138ClienteNombreCompleto);
				}
				else
				{
					AV75concetena = StringUtil.Trim( AV74TimbradoProceso) + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV73TimbradoNominaPlaza), 10, 0)) + "_" + StringUtil.Trim( AV77TimbradoNominaFolioRecibo);
				}
				// The stamped XML text is written as-is, without reformatting, under
				// ./certificados_llaves/TIMBRADOSXML with the name built above and ".xml".
				AV39NombreArchivo = "./certificados_llaves/TIMBRADOSXML/" + StringUtil.Trim( AV75concetena) + ".xml";
				AV129XmlWriter.Open(AV39NombreArchivo);
				AV129XmlWriter.WriteRawText(AV92CadenaXML);
				AV129XmlWriter.Close();
			}
			else
			{
				// A body that is empty after right-trimming counts as a timeout. Only the flag is
				// set: the invoice stays committed and no error is recorded for the receipt.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV83CadenaRetornada)) )
				{
					AV119ErrorTiempoEspera = "S";
				}
				else
				{
					// Rejected post: the invoice folio state is set to "N", both error flags are
					// raised, and AV23FacturasId becomes 0, which the caller then writes to the
					// receipt.
					new pactualizaestadofoliofactura(context ).execute(  A1CveFteMT,  AV23FacturasId,  "N") ;
					AV67XMLError = "S";
					AV20ErrorTimbradoNomina = "S";
					AV23FacturasId = 0;
					// RollbackDataStores undoes only what is not yet committed. The invoice header
					// and detail line were committed earlier in this routine, so they remain.
					context.RollbackDataStores("CreaCFDINomina33Smarter");
					/* Using cursor P005S26 */
					pr_default.execute(24, new Object[] {A1CveFteMT, AV57TimNominaId});
					// Only the first matching receipt row is updated. Its error column receives
					// the first 500 characters of the response, and its employee data feeds the
					// error list item.
					while ( (pr_default.getStatus(24) != 101) )
					{
						A191TimNominaId = P005S26_A191TimNominaId[0];
						A316TimbradoNominaError = P005S26_A316TimbradoNominaError[0];
						A193TimNominaNumEmpleado = P005S26_A193TimNominaNumEmpleado[0];
						A217TimNominaRFC = P005S26_A217TimNominaRFC[0];
						A220TimNominaNombre = P005S26_A220TimNominaNombre[0];
						A316TimbradoNominaError = StringUtil.Substring( AV83CadenaRetornada, 1, 500);
						AV139TimNominaNumEmpleado = A193TimNominaNumEmpleado;
						AV143TimNominaRFC = A217TimNominaRFC;
						AV144TimNominaNombre = A220TimNominaNombre;
						/* Using cursor P005S27 */
						pr_default.execute(25, new Object[] {A316TimbradoNominaError, A1CveFteMT, A191TimNominaId});
						pr_default.close(25);
						/* Exit For each command. */
						break;
					}
					pr_default.close(24);
					// Commits the stored error so that it persists even though the run ends on the
					// error panel.
					context.CommitDataStores("CreaCFDINomina33Smarter");
					AV19Error = StringUtil.Substring( AV83CadenaRetornada, 1, 500);
					// One item is appended per rejected receipt, holding receipt id, error text,
					// employee number, RFC and name. The error panel reads the list from the
					// session.
					AV35MuestraErrorTimbradoItem = new SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem(context);
					AV35MuestraErrorTimbradoItem.gxTpr_Timnominaid = AV57TimNominaId;
					AV35MuestraErrorTimbradoItem.gxTpr_Muestraerror = AV19Error;
					AV35MuestraErrorTimbradoItem.gxTpr_Numempleado = AV139TimNominaNumEmpleado;
					AV35MuestraErrorTimbradoItem.gxTpr_Rfcempleado = AV143TimNominaRFC;
					AV35MuestraErrorTimbradoItem.gxTpr_Nombreempleado = AV144TimNominaNombre;
					AV34MuestraErrorTimbrado.Add(AV35MuestraErrorTimbradoItem, 0);
					// Session key "CFDI" is overwritten on each rejection, so it holds the raw
					// response of the last rejected receipt.
					AV65VariableSession.Set("CFDI", AV83CadenaRetornada);
				}
			}
		}

		/// <summary>
		/// Bulk update run after a successful stamp when ACTSISDELI is "S". It writes
		/// AV23FacturasId to the rows matching company, year, payroll type, period, sub-period and
		/// employee number, all copied from the current receipt by the caller.
		/// </summary>
		protected void S12489( )
		{
			/* 'ACTUALIZA_MASIVO_CORRFC' Routine */
			/* Using cursor P005S28 */
			pr_default.execute(26, new Object[] {n933PersonaNominaPeriodoFacturaId, AV23FacturasId, A1CveFteMT, AV147TimbradoNominaEjercicio, AV146TimNominaTipoNomina, AV148TimbradoNominaPeriodo, AV149TimbradoNominaSubPeriodo, AV139TimNominaNumEmpleado});
			pr_default.close(26);
		}

		/// <summary>
		/// Reads three preferences for the working year. ALTEP/ACTSISDELI goes to AV145ACTSISDELI;
		/// COATL/CONSMARFAC goes to the host in AV121CONSMARFAC and the token in
		/// AV122TokenInfinito; FACTURA/FORMNOMMAT goes to AV136FORMNOMMAT.
		/// </summary>
		protected void S13502( )
		{
			/* 'CARGAR_PREFERENCIAS' Routine */
			GXt_char1 = "ALTEP";
			GXt_char2 = "ACTSISDELI";
			new locpreferencia(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  GXt_char1, ref  GXt_char2, ref  AV134ValTexto, ref  AV135ValNumer, ref  AV145ACTSISDELI, ref  AV137ExiPref) ;
			GXt_char3 = "COATL";
			GXt_char4 = "CONSMARFAC";
			new locpreferenciacontextolargo(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  GXt_char3, ref  GXt_char4, ref  AV121CONSMARFAC, ref  AV62ValNumPref, ref  AV98ValOpcPref, ref  AV122TokenInfinito, ref  AV21ExPref) ;
			GXt_char5 = "FACTURA";
			GXt_char6 = "FORMNOMMAT";
			new locpreferencia(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  GXt_char5, ref  GXt_char6, ref  AV134ValTexto, ref  AV135ValNumer, ref  AV136FORMNOMMAT, ref  AV137ExiPref) ;
		}

		/// <summary>
		/// Ends the run: closes cursors, closes connections only when this instance owns its
		/// context (IsMain), then calls exitApplication. Every return path in executePrivate goes
		/// through here.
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
		/// Has nothing to close; every cursor is closed right after its loop or single statement.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets working strings to "" and dates to DateTime.MinValue, and allocates the
		/// one-element row buffers that the data provider fills on each read. It then builds
		/// pr_default, which wires those buffers to their cursors.
		/// </summary>
		public override void initialize( )
		{
			AV119ErrorTiempoEspera = "";
			A95SerieId = "";
			A147SerieUsuarioAlta = "";
			A149SerieUsuarioModifica = "";
			A150SerieFechaModifica = DateTime.MinValue;
			A148SerieFechaAlta = DateTime.MinValue;
			Gx_emsg = "";
			scmdbuf = "";
			// Each P005Sn array holds one column of the current row of cursor n minus 2. For
			// example, P005S3 belongs to cursor 1 and P005S26 to cursor 24.
			P005S3_A1CveFteMT = new String[] {""} ;
			P005S3_A63DatosFuenteId = new int[1] ;
			P005S4_A1CveFteMT = new String[] {""} ;
			P005S4_A182ConfTimCFDINominaPeriodo = new short[1] ;
			P005S4_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
			P005S4_A178ConfTimCFDINominaId = new int[1] ;
			P005S4_A184ConfTimCFDINominaPeriodoFecIni = new DateTime[] {DateTime.MinValue} ;
			P005S4_A185ConfTimCFDINominaPeriodoFecFin = new DateTime[] {DateTime.MinValue} ;
			P005S4_A180ConfTimCFDINominaAplicacion = new String[] {""} ;
			P005S4_A179ConfTimCFDINominaNombre = new String[] {""} ;
			A184ConfTimCFDINominaPeriodoFecIni = DateTime.MinValue;
			A185ConfTimCFDINominaPeriodoFecFin = DateTime.MinValue;
			A180ConfTimCFDINominaAplicacion = "";
			A179ConfTimCFDINominaNombre = "";
			AV29FecIni = DateTime.MinValue;
			AV24FecFin = DateTime.MinValue;
			AV40NominaAplicacion = "";
			AV163ConfTimCFDINominaNombre = "";
			// The typed error list that S11264 fills and executePrivate serializes into the
			// session.
			AV34MuestraErrorTimbrado = new GxObjectCollection( context, "MuestraErrorTimbrado.MuestraErrorTimbradoItem", "Facturacion", "SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem", "GeneXus.Programs");
			AV65VariableSession = new GxWebSession( context);
			AV20ErrorTimbradoNomina = "";
			P005S5_A1CveFteMT = new String[] {""} ;
			P005S5_A188ConfTimCFDINominaTipoNomina = new String[] {""} ;
			P005S5_A178ConfTimCFDINominaId = new int[1] ;
			P005S5_A871ConfTimCFDINominaProductoPago = new int[1] ;
			P005S5_n871ConfTimCFDINominaProductoPago = new bool[] {false} ;
			A188ConfTimCFDINominaTipoNomina = "";
			AV164Importacion = "";
			A221TimNominaTipoNomina = "";
			A199TimNominaFechaFinalPago = DateTime.MinValue;
			P005S6_A1CveFteMT = new String[] {""} ;
			P005S6_A221TimNominaTipoNomina = new String[] {""} ;
			P005S6_A93FacturasId = new int[1] ;
			P005S6_n93FacturasId = new bool[] {false} ;
			P005S6_A319TimbradoNominaSubPeriodo = new short[1] ;
			P005S6_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
			P005S6_A191TimNominaId = new long[1] ;
			A311TimbradoProceso = "";
			P005S7_A1CveFteMT = new String[] {""} ;
			P005S7_A221TimNominaTipoNomina = new String[] {""} ;
			P005S7_A93FacturasId = new int[1] ;
			P005S7_n93FacturasId = new bool[] {false} ;
			P005S7_A311TimbradoProceso = new String[] {""} ;
			P005S7_A319TimbradoNominaSubPeriodo = new short[1] ;
			P005S7_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
			P005S7_A217TimNominaRFC = new String[] {""} ;
			P005S7_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
			P005S7_n249TimNominaFInicialCalculo = new bool[] {false} ;
			P005S7_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
			P005S7_n250TimNominaFFinalCalculo = new bool[] {false} ;
			P005S7_A309TimbradoNominaMetodoPago = new String[] {""} ;
			P005S7_n309TimbradoNominaMetodoPago = new bool[] {false} ;
			P005S7_A571TimbradoNominaFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
			P005S7_n571TimbradoNominaFechaTimbrado = new bool[] {false} ;
			P005S7_A317TimbradoNominaEjercicio = new short[1] ;
			P005S7_A318TimbradoNominaPeriodo = new short[1] ;
			P005S7_A193TimNominaNumEmpleado = new String[] {""} ;
			P005S7_A191TimNominaId = new long[1] ;
			A217TimNominaRFC = "";
			A249TimNominaFInicialCalculo = DateTime.MinValue;
			A250TimNominaFFinalCalculo = DateTime.MinValue;
			A309TimbradoNominaMetodoPago = "";
			A571TimbradoNominaFechaTimbrado = DateTime.MinValue;
			A193TimNominaNumEmpleado = "";
			AV50RFC = "";
			AV27FechaInicialCalculo = DateTime.MinValue;
			AV26FechaFinalCalculo = DateTime.MinValue;
			AV71TimbradoNominaMetodoPago = "";
			AV126RespuestaPOST = "";
			AV28FechaTimbrado = DateTime.MinValue;
			AV146TimNominaTipoNomina = "";
			AV139TimNominaNumEmpleado = "";
			AV145ACTSISDELI = "";
			AV136FORMNOMMAT = "";
			AV131NombreArchivoPDF = "";
			AV75concetena = "";
			P005S10_A1CveFteMT = new String[] {""} ;
			P005S10_A221TimNominaTipoNomina = new String[] {""} ;
			P005S10_A93FacturasId = new int[1] ;
			P005S10_n93FacturasId = new bool[] {false} ;
			P005S10_A319TimbradoNominaSubPeriodo = new short[1] ;
			P005S10_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
			P005S10_A217TimNominaRFC = new String[] {""} ;
			P005S10_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
			P005S10_n249TimNominaFInicialCalculo = new bool[] {false} ;
			P005S10_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
			P005S10_n250TimNominaFFinalCalculo = new bool[] {false} ;
			P005S10_A309TimbradoNominaMetodoPago = new String[] {""} ;
			P005S10_n309TimbradoNominaMetodoPago = new bool[] {false} ;
			P005S10_A571TimbradoNominaFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
			P005S10_n571TimbradoNominaFechaTimbrado = new bool[] {false} ;
			P005S10_A317TimbradoNominaEjercicio = new short[1] ;
			P005S10_A318TimbradoNominaPeriodo = new short[1] ;
			P005S10_A193TimNominaNumEmpleado = new String[] {""} ;
			P005S10_A191TimNominaId = new long[1] ;
			P005S13_A1CveFteMT = new String[] {""} ;
			P005S13_A93FacturasId = new int[1] ;
			P005S13_n93FacturasId = new bool[] {false} ;
			P005S13_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
			P005S13_A221TimNominaTipoNomina = new String[] {""} ;
			P005S13_A191TimNominaId = new long[1] ;
			P005S14_A1CveFteMT = new String[] {""} ;
			P005S14_A311TimbradoProceso = new String[] {""} ;
			P005S14_A93FacturasId = new int[1] ;
			P005S14_n93FacturasId = new bool[] {false} ;
			P005S14_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
			P005S14_A217TimNominaRFC = new String[] {""} ;
			P005S14_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
			P005S14_n249TimNominaFInicialCalculo = new bool[] {false} ;
			P005S14_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
			P005S14_n250TimNominaFFinalCalculo = new bool[] {false} ;
			P005S14_A571TimbradoNominaFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
			P005S14_n571TimbradoNominaFechaTimbrado = new bool[] {false} ;
			P005S14_A221TimNominaTipoNomina = new String[] {""} ;
			P005S14_A317TimbradoNominaEjercicio = new short[1] ;
			P005S14_A318TimbradoNominaPeriodo = new short[1] ;
			P005S14_A193TimNominaNumEmpleado = new String[] {""} ;
			P005S14_A319TimbradoNominaSubPeriodo = new short[1] ;
			P005S14_A191TimNominaId = new long[1] ;
			P005S17_A1CveFteMT = new String[] {""} ;
			P005S17_A93FacturasId = new int[1] ;
			P005S17_n93FacturasId = new bool[] {false} ;
			P005S17_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
			P005S17_A217TimNominaRFC = new String[] {""} ;
			P005S17_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
			P005S17_n249TimNominaFInicialCalculo = new bool[] {false} ;
			P005S17_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
			P005S17_n250TimNominaFFinalCalculo = new bool[] {false} ;
			P005S17_A571TimbradoNominaFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
			P005S17_n571TimbradoNominaFechaTimbrado = new bool[] {false} ;
			P005S17_A221TimNominaTipoNomina = new String[] {""} ;
			P005S17_A317TimbradoNominaEjercicio = new short[1] ;
			P005S17_A318TimbradoNominaPeriodo = new short[1] ;
			P005S17_A193TimNominaNumEmpleado = new String[] {""} ;
			P005S17_A319TimbradoNominaSubPeriodo = new short[1] ;
			P005S17_A191TimNominaId = new long[1] ;
			AV93Mensajes = "";
			P005S20_A1CveFteMT = new String[] {""} ;
			P005S20_A7ClienteRFC = new String[] {""} ;
			P005S20_A370ClienteCorreoElectronico = new String[] {""} ;
			P005S20_n370ClienteCorreoElectronico = new bool[] {false} ;
			P005S20_A2ClienteId = new long[1] ;
			P005S20_A6ClienteRazonSocial = new String[] {""} ;
			P005S20_A17ClienteTipoPersona = new String[] {""} ;
			P005S20_A5ClienteApellidoMaterno = new String[] {""} ;
			P005S20_A4ClienteApellidoPaterno = new String[] {""} ;
			P005S20_A3ClienteNombre = new String[] {""} ;
			A7ClienteRFC = "";
			A370ClienteCorreoElectronico = "";
			A6ClienteRazonSocial = "";
			A17ClienteTipoPersona = "";
			A5ClienteApellidoMaterno = "";
			A4ClienteApellidoPaterno = "";
			A3ClienteNombre = "";
			A23ClienteNombreCompleto = "";
			AV78ClienteCorreoElectronico = "";
			AV138ClienteNombreCompleto = "";
			AV80FacturaReferenciaPago = "";
			AV79FacturasMetodoPago = "";
			AV118FacturasUsoCFDI = "";
			P005S21_A1CveFteMT = new String[] {""} ;
			P005S21_A191TimNominaId = new long[1] ;
			P005S22_A1CveFteMT = new String[] {""} ;
			P005S22_A191TimNominaId = new long[1] ;
			P005S22_A223TimNominaConceptoTipoConcepto = new String[] {""} ;
			P005S22_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P005S22_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P005S22_A222TimNominaConceptoId = new long[1] ;
			A223TimNominaConceptoTipoConcepto = "";
			A30BienesServiciosId = "";
			A110FacturaDetalleDescripcionExt = "";
			A418FacturaDetalleUnidadMedida = "";
			P005S24_A1CveFteMT = new String[] {""} ;
			P005S24_A28ImpuestosPefijos = new String[] {""} ;
			P005S24_A26ImpuestosId = new int[1] ;
			A28ImpuestosPefijos = "";
			AV54SerieFolioFactura = "";
			AV39NombreArchivo = "";
			// Both the reader and the writer are created with the application's physical path,
			// next to the relative file names used in S11264.
			AV72Xml = new GXXMLReader(context.GetPhysicalPath());
			AV69XMLString = "";
			AV83CadenaRetornada = "";
			AV82httpclient = new GxHttpClient( );
			AV121CONSMARFAC = "";
			AV122TokenInfinito = "";
			AV91XMLCadena = "";
			AV92CadenaXML = "";
			AV61UUID = "";
			AV53selloSAT = "";
			AV25Fecha = "";
			AV9AnioTimbrado = "";
			AV33MesTimbrado = "";
			AV18DiaTimbrado = "";
			AV30HoraTimbrado = "";
			AV56StrFecha = "";
			AV110FacturasSelloDigital = "";
			AV111Version = "";
			AV113RFCProvCertif = "";
			AV115NoCertificadoSAT = "";
			AV116FacturasCadenaOriginal = "";
			P005S25_A1CveFteMT = new String[] {""} ;
			P005S25_A191TimNominaId = new long[1] ;
			P005S25_A310TimbradoNominaPlaza = new int[1] ;
			P005S25_A311TimbradoProceso = new String[] {""} ;
			P005S25_A369TimbradoNominaFolioRecibo = new String[] {""} ;
			P005S25_n369TimbradoNominaFolioRecibo = new bool[] {false} ;
			P005S25_A193TimNominaNumEmpleado = new String[] {""} ;
			A369TimbradoNominaFolioRecibo = "";
			AV74TimbradoProceso = "";
			AV77TimbradoNominaFolioRecibo = "";
			AV129XmlWriter = new GXXMLWriter(context.GetPhysicalPath());
			AV67XMLError = "";
			P005S26_A1CveFteMT = new String[] {""} ;
			P005S26_A191TimNominaId = new long[1] ;
			P005S26_A316TimbradoNominaError = new String[] {""} ;
			P005S26_A193TimNominaNumEmpleado = new String[] {""} ;
			P005S26_A217TimNominaRFC = new String[] {""} ;
			P005S26_A220TimNominaNombre = new String[] {""} ;
			A316TimbradoNominaError = "";
			A220TimNominaNombre = "";
			AV143TimNominaRFC = "";
			AV144TimNominaNombre = "";
			AV19Error = "";
			AV35MuestraErrorTimbradoItem = new SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem(context);
			GXt_char1 = "";
			GXt_char2 = "";
			AV134ValTexto = "";
			AV137ExiPref = "";
			GXt_char3 = "";
			GXt_char4 = "";
			AV98ValOpcPref = "";
			AV21ExPref = "";
			GXt_char5 = "";
			GXt_char6 = "";
			// The outer array is indexed by cursor number, 0 to 26. An empty entry marks an insert
			// or update with no result columns (indexes 0, 6, 7, 9, 10, 13, 14, 16, 17, 21, 25,
			// 26). Each other entry lists the buffers that the select at that index fills in
			// column order.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.creacfdinomina33smarter__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P005S3_A1CveFteMT, P005S3_A63DatosFuenteId
					}
					, new Object[] {
					P005S4_A1CveFteMT, P005S4_A182ConfTimCFDINominaPeriodo, P005S4_A181ConfTimCFDINominaPeriodoEje, P005S4_A178ConfTimCFDINominaId, P005S4_A184ConfTimCFDINominaPeriodoFecIni, P005S4_A185ConfTimCFDINominaPeriodoFecFin, P005S4_A180ConfTimCFDINominaAplicacion, P005S4_A179ConfTimCFDINominaNombre
					}
					, new Object[] {
					P005S5_A1CveFteMT, P005S5_A188ConfTimCFDINominaTipoNomina, P005S5_A178ConfTimCFDINominaId, P005S5_A871ConfTimCFDINominaProductoPago, P005S5_n871ConfTimCFDINominaProductoPago
					}
					, new Object[] {
					P005S6_A1CveFteMT, P005S6_A221TimNominaTipoNomina, P005S6_A93FacturasId, P005S6_n93FacturasId, P005S6_A319TimbradoNominaSubPeriodo, P005S6_A199TimNominaFechaFinalPago, P005S6_A191TimNominaId
					}
					, new Object[] {
					P005S7_A1CveFteMT, P005S7_A221TimNominaTipoNomina, P005S7_A93FacturasId, P005S7_n93FacturasId, P005S7_A311TimbradoProceso, P005S7_A319TimbradoNominaSubPeriodo, P005S7_A199TimNominaFechaFinalPago, P005S7_A217TimNominaRFC, P005S7_A249TimNominaFInicialCalculo, P005S7_n249TimNominaFInicialCalculo,
					P005S7_A250TimNominaFFinalCalculo, P005S7_n250TimNominaFFinalCalculo, P005S7_A309TimbradoNominaMetodoPago, P005S7_n309TimbradoNominaMetodoPago, P005S7_A571TimbradoNominaFechaTimbrado, P005S7_n571TimbradoNominaFechaTimbrado, P005S7_A317TimbradoNominaEjercicio, P005S7_A318TimbradoNominaPeriodo, P005S7_A193TimNominaNumEmpleado, P005S7_A191TimNominaId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P005S10_A1CveFteMT, P005S10_A221TimNominaTipoNomina, P005S10_A93FacturasId, P005S10_n93FacturasId, P005S10_A319TimbradoNominaSubPeriodo, P005S10_A199TimNominaFechaFinalPago, P005S10_A217TimNominaRFC, P005S10_A249TimNominaFInicialCalculo, P005S10_n249TimNominaFInicialCalculo, P005S10_A250TimNominaFFinalCalculo,
					P005S10_n250TimNominaFFinalCalculo, P005S10_A309TimbradoNominaMetodoPago, P005S10_n309TimbradoNominaMetodoPago, P005S10_A571TimbradoNominaFechaTimbrado, P005S10_n571TimbradoNominaFechaTimbrado, P005S10_A317TimbradoNominaEjercicio, P005S10_A318TimbradoNominaPeriodo, P005S10_A193TimNominaNumEmpleado, P005S10_A191TimNominaId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P005S13_A1CveFteMT, P005S13_A93FacturasId, P005S13_n93FacturasId, P005S13_A199TimNominaFechaFinalPago, P005S13_A221TimNominaTipoNomina, P005S13_A191TimNominaId
					}
					, new Object[] {
					P005S14_A1CveFteMT, P005S14_A311TimbradoProceso, P005S14_A93FacturasId, P005S14_n93FacturasId, P005S14_A199TimNominaFechaFinalPago, P005S14_A217TimNominaRFC, P005S14_A249TimNominaFInicialCalculo, P005S14_n249TimNominaFInicialCalculo, P005S14_A250TimNominaFFinalCalculo, P005S14_n250TimNominaFFinalCalculo,
					P005S14_A571TimbradoNominaFechaTimbrado, P005S14_n571TimbradoNominaFechaTimbrado, P005S14_A221TimNominaTipoNomina, P005S14_A317TimbradoNominaEjercicio, P005S14_A318TimbradoNominaPeriodo, P005S14_A193TimNominaNumEmpleado, P005S14_A319TimbradoNominaSubPeriodo, P005S14_A191TimNominaId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P005S17_A1CveFteMT, P005S17_A93FacturasId, P005S17_n93FacturasId, P005S17_A199TimNominaFechaFinalPago, P005S17_A217TimNominaRFC, P005S17_A249TimNominaFInicialCalculo, P005S17_n249TimNominaFInicialCalculo, P005S17_A250TimNominaFFinalCalculo, P005S17_n250TimNominaFFinalCalculo, P005S17_A571TimbradoNominaFechaTimbrado,
					P005S17_n571TimbradoNominaFechaTimbrado, P005S17_A221TimNominaTipoNomina, P005S17_A317TimbradoNominaEjercicio, P005S17_A318TimbradoNominaPeriodo, P005S17_A193TimNominaNumEmpleado, P005S17_A319TimbradoNominaSubPeriodo, P005S17_A191TimNominaId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P005S20_A1CveFteMT, P005S20_A7ClienteRFC, P005S20_A370ClienteCorreoElectronico, P005S20_n370ClienteCorreoElectronico, P005S20_A2ClienteId, P005S20_A6ClienteRazonSocial, P005S20_A17ClienteTipoPersona, P005S20_A5ClienteApellidoMaterno, P005S20_A4ClienteApellidoPaterno, P005S20_A3ClienteNombre
					}
					, new Object[] {
					P005S21_A1CveFteMT, P005S21_A191TimNominaId
					}
					, new Object[] {
					P005S22_A1CveFteMT, P005S22_A191TimNominaId, P005S22_A223TimNominaConceptoTipoConcepto, P005S22_A216TimNominaConceptoImporteExento, P005S22_A214TimNominaConceptoImporteGravado, P005S22_A222TimNominaConceptoId
					}
					, new Object[] {
					}
					, new Object[] {
					P005S24_A1CveFteMT, P005S24_A28ImpuestosPefijos, P005S24_A26ImpuestosId
					}
					, new Object[] {
					P005S25_A1CveFteMT, P005S25_A191TimNominaId, P005S25_A310TimbradoNominaPlaza, P005S25_A311TimbradoProceso, P005S25_A369TimbradoNominaFolioRecibo, P005S25_n369TimbradoNominaFolioRecibo, P005S25_A193TimNominaNumEmpleado
					}
					, new Object[] {
					P005S26_A1CveFteMT, P005S26_A191TimNominaId, P005S26_A316TimbradoNominaError, P005S26_A193TimNominaNumEmpleado, P005S26_A217TimNominaRFC, P005S26_A220TimNominaNombre
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Clears any error state left from earlier work on the context before the run begins.
			context.Gx_err = 0;
		}

		private short AV42pEjercicio ;
		private short AV46pPeriodo ;
		private short AV43pEjercicioTrabajo ;
		private short A115SerieAnoAprobacion ;
		private short A182ConfTimCFDINominaPeriodo ;
		private short A181ConfTimCFDINominaPeriodoEje ;
		private short A319TimbradoNominaSubPeriodo ;
		private short A317TimbradoNominaEjercicio ;
		private short A318TimbradoNominaPeriodo ;
		private short AV147TimbradoNominaEjercicio ;
		private short AV148TimbradoNominaPeriodo ;
		private short AV149TimbradoNominaSubPeriodo ;
		private int AV45pNominaId ;
		private int GX_INS17 ;
		private int A63DatosFuenteId ;
		private int AV17DatosFuenteId ;
		private int A178ConfTimCFDINominaId ;
		private int A871ConfTimCFDINominaProductoPago ;
		private int AV140ConfTimCFDINominaProductoPago ;
		/// <summary>
		/// Current receipt's invoice id, written to the receipt by cursors 6 to 17. S11264 also
		/// reuses it briefly as the detail line key.
		/// </summary>
		private int A93FacturasId ;
		/// <summary>
		/// Id of the invoice created by S11264. It is set to 0 after a rejected post and is not
		/// reset by initialize.
		/// </summary>
		private int AV23FacturasId ;
		/// <summary>
		/// Detail line number within the invoice. It starts at 1 and only one line is written per
		/// invoice.
		/// </summary>
		private int AV49Renglon ;
		private int GX_INS7 ;
		/// <summary>
		/// Holds the caller's A93FacturasId while S11264 uses that field for the detail insert.
		/// </summary>
		private int W93FacturasId ;
		private int A94FacturaDetalleId ;
		private int A26ImpuestosId ;
		private int AV32ImpuestosId ;
		private int AV22FacturaDetalleImpuestoId ;
		private int A310TimbradoNominaPlaza ;
		private int AV73TimbradoNominaPlaza ;
		private int A933PersonaNominaPeriodoFacturaId ;
		private long A145SerieFolioInicial ;
		private long A146SerieFolioFinal ;
		private long A116SerieNoAprobacion ;
		private long A191TimNominaId ;
		private long AV57TimNominaId ;
		private long A2ClienteId ;
		private long AV16ClienteId ;
		private long A222TimNominaConceptoId ;
		private long AV123InicioRespuesta ;
		private long AV124FinalRespuesta ;
		private long AV125LongitudRespuesta ;
		private long AV89PosXML ;
		private long AV106PosXMLFinal ;
		private long AV90LongitudXML ;
		private long AV142InicioBusquedaUUId ;
		private long AV38N_UUID ;
		private long AV37N_selloSAT ;
		private long AV127N_FinalSelloSAT ;
		private long AV128LongitudSelloSAT ;
		private long AV36N_FechaTimbrado ;
		private long AV107SelloDigitalInicio ;
		private long AV108SelloDigitalFinal ;
		private long AV109LongitudSelloDigital ;
		private long AV112RFCProvCertifInicio ;
		private long AV114NoCertificadoSATInicio ;
		/// <summary>
		/// Sum of taxed plus exempt amounts of the P and O concepts, which becomes the detail line
		/// price.
		/// </summary>
		private decimal AV59TotalPercepcion ;
		private decimal AV58TotalDeduccion ;
		private decimal AV60TotalRetencion ;
		private decimal AV76TotalOtrosPagos ;
		private decimal A216TimNominaConceptoImporteExento ;
		private decimal A214TimNominaConceptoImporteGravado ;
		private decimal A97FacturaDetalleBienServicioPrecio ;
		private decimal A98FacturaDetalleCantidad ;
		private decimal A99FacturaDetalleDescuentoBienServicio ;
		private decimal AV135ValNumer ;
		private decimal AV62ValNumPref ;
		private string A1CveFteMT ;
		private string AV55SerieID ;
		private string AV48pUsuario ;
		private string AV141RelacionarCFDICancelados ;
		/// <summary>
		/// "N" or "S". Once "S", it stops the receipt loops and the payroll type loop and selects
		/// the timeout message.
		/// </summary>
		private string AV119ErrorTiempoEspera ;
		private string A95SerieId ;
		private string A147SerieUsuarioAlta ;
		private string A149SerieUsuarioModifica ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private string A180ConfTimCFDINominaAplicacion ;
		private string A179ConfTimCFDINominaNombre ;
		private string AV40NominaAplicacion ;
		private string AV163ConfTimCFDINominaNombre ;
		/// <summary>
		/// "S" once any post is rejected. It selects the error panel unless a timeout also
		/// happened.
		/// </summary>
		private string AV20ErrorTimbradoNomina ;
		private string A188ConfTimCFDINominaTipoNomina ;
		/// <summary>
		/// "S" when the first receipt's payroll type is NMIG12DEF, which sends the branch to the
		/// name-filtered cursor.
		/// </summary>
		private string AV164Importacion ;
		private string A221TimNominaTipoNomina ;
		private string A217TimNominaRFC ;
		private string A309TimbradoNominaMetodoPago ;
		private string A193TimNominaNumEmpleado ;
		private string AV50RFC ;
		private string AV71TimbradoNominaMetodoPago ;
		/// <summary>
		/// The status value cut from the response, still in quotes. It is compared with
		/// "\"success\"" after trimming.
		/// </summary>
		private string AV126RespuestaPOST ;
		private string AV146TimNominaTipoNomina ;
		private string AV139TimNominaNumEmpleado ;
		private string AV145ACTSISDELI ;
		private string AV136FORMNOMMAT ;
		private string AV131NombreArchivoPDF ;
		private string AV93Mensajes ;
		private string A7ClienteRFC ;
		private string A370ClienteCorreoElectronico ;
		private string A6ClienteRazonSocial ;
		private string A17ClienteTipoPersona ;
		private string A5ClienteApellidoMaterno ;
		private string A4ClienteApellidoPaterno ;
		private string A3ClienteNombre ;
		private string A23ClienteNombreCompleto ;
		private string AV78ClienteCorreoElectronico ;
		private string AV138ClienteNombreCompleto ;
		private string AV79FacturasMetodoPago ;
		private string AV118FacturasUsoCFDI ;
		private string A223TimNominaConceptoTipoConcepto ;
		private string A30BienesServiciosId ;
		private string A418FacturaDetalleUnidadMedida ;
		private string A28ImpuestosPefijos ;
		private string AV54SerieFolioFactura ;
		private string AV39NombreArchivo ;
		private string AV121CONSMARFAC ;
		private string AV61UUID ;
		private string AV25Fecha ;
		private string AV9AnioTimbrado ;
		private string AV33MesTimbrado ;
		private string AV18DiaTimbrado ;
		private string AV30HoraTimbrado ;
		private string AV56StrFecha ;
		private string AV111Version ;
		private string AV113RFCProvCertif ;
		private string AV115NoCertificadoSAT ;
		private string AV67XMLError ;
		private string A220TimNominaNombre ;
		private string AV143TimNominaRFC ;
		private string AV144TimNominaNombre ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string AV134ValTexto ;
		private string AV137ExiPref ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string AV98ValOpcPref ;
		private string AV21ExPref ;
		private string GXt_char5 ;
		private string GXt_char6 ;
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
		private DateTime A571TimbradoNominaFechaTimbrado ;
		private DateTime AV27FechaInicialCalculo ;
		private DateTime AV26FechaFinalCalculo ;
		private DateTime AV28FechaTimbrado ;
		private bool returnInSub ;
		private bool n871ConfTimCFDINominaProductoPago ;
		private bool n93FacturasId ;
		private bool n249TimNominaFInicialCalculo ;
		private bool n250TimNominaFFinalCalculo ;
		private bool n309TimbradoNominaMetodoPago ;
		private bool n571TimbradoNominaFechaTimbrado ;
		private bool n370ClienteCorreoElectronico ;
		private bool n418FacturaDetalleUnidadMedida ;
		private bool n369TimbradoNominaFolioRecibo ;
		private bool n933PersonaNominaPeriodoFacturaId ;
		private string A110FacturaDetalleDescripcionExt ;
		private string AV69XMLString ;
		/// <summary>
		/// Raw response body from the stamping service. An empty value means timeout, and its first
		/// 500 characters are stored as the error on a rejection.
		/// </summary>
		private string AV83CadenaRetornada ;
		private string AV122TokenInfinito ;
		private string AV91XMLCadena ;
		private string AV92CadenaXML ;
		private string AV53selloSAT ;
		private string AV110FacturasSelloDigital ;
		private string AV116FacturasCadenaOriginal ;
		private string A311TimbradoProceso ;
		/// <summary>
		/// Base file name set on a successful stamp. It is used for the XML here and for the PDF in
		/// executePrivate.
		/// </summary>
		private string AV75concetena ;
		private string AV80FacturaReferenciaPago ;
		private string A369TimbradoNominaFolioRecibo ;
		private string AV74TimbradoProceso ;
		private string AV77TimbradoNominaFolioRecibo ;
		private string A316TimbradoNominaError ;
		private string AV19Error ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Executes every cursor by index. Its status 101 ends a read loop, and status 1 on an
		/// insert sets Gx_err.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private String[] P005S3_A1CveFteMT ;
		private int[] P005S3_A63DatosFuenteId ;
		private String[] P005S4_A1CveFteMT ;
		private short[] P005S4_A182ConfTimCFDINominaPeriodo ;
		private short[] P005S4_A181ConfTimCFDINominaPeriodoEje ;
		private int[] P005S4_A178ConfTimCFDINominaId ;
		private DateTime[] P005S4_A184ConfTimCFDINominaPeriodoFecIni ;
		private DateTime[] P005S4_A185ConfTimCFDINominaPeriodoFecFin ;
		private String[] P005S4_A180ConfTimCFDINominaAplicacion ;
		private String[] P005S4_A179ConfTimCFDINominaNombre ;
		private String[] P005S5_A1CveFteMT ;
		private String[] P005S5_A188ConfTimCFDINominaTipoNomina ;
		private int[] P005S5_A178ConfTimCFDINominaId ;
		private int[] P005S5_A871ConfTimCFDINominaProductoPago ;
		private bool[] P005S5_n871ConfTimCFDINominaProductoPago ;
		private String[] P005S6_A1CveFteMT ;
		private String[] P005S6_A221TimNominaTipoNomina ;
		private int[] P005S6_A93FacturasId ;
		private bool[] P005S6_n93FacturasId ;
		private short[] P005S6_A319TimbradoNominaSubPeriodo ;
		private DateTime[] P005S6_A199TimNominaFechaFinalPago ;
		private long[] P005S6_A191TimNominaId ;
		private String[] P005S7_A1CveFteMT ;
		private String[] P005S7_A221TimNominaTipoNomina ;
		private int[] P005S7_A93FacturasId ;
		private bool[] P005S7_n93FacturasId ;
		private String[] P005S7_A311TimbradoProceso ;
		private short[] P005S7_A319TimbradoNominaSubPeriodo ;
		private DateTime[] P005S7_A199TimNominaFechaFinalPago ;
		private String[] P005S7_A217TimNominaRFC ;
		private DateTime[] P005S7_A249TimNominaFInicialCalculo ;
		private bool[] P005S7_n249TimNominaFInicialCalculo ;
		private DateTime[] P005S7_A250TimNominaFFinalCalculo ;
		private bool[] P005S7_n250TimNominaFFinalCalculo ;
		private String[] P005S7_A309TimbradoNominaMetodoPago ;
		private bool[] P005S7_n309TimbradoNominaMetodoPago ;
		private DateTime[] P005S7_A571TimbradoNominaFechaTimbrado ;
		private bool[] P005S7_n571TimbradoNominaFechaTimbrado ;
		private short[] P005S7_A317TimbradoNominaEjercicio ;
		private short[] P005S7_A318TimbradoNominaPeriodo ;
		private String[] P005S7_A193TimNominaNumEmpleado ;
		private long[] P005S7_A191TimNominaId ;
		private String[] P005S10_A1CveFteMT ;
		private String[] P005S10_A221TimNominaTipoNomina ;
		private int[] P005S10_A93FacturasId ;
		private bool[] P005S10_n93FacturasId ;
		private short[] P005S10_A319TimbradoNominaSubPeriodo ;
		private DateTime[] P005S10_A199TimNominaFechaFinalPago ;
		private String[] P005S10_A217TimNominaRFC ;
		private DateTime[] P005S10_A249TimNominaFInicialCalculo ;
		private bool[] P005S10_n249TimNominaFInicialCalculo ;
		private DateTime[] P005S10_A250TimNominaFFinalCalculo ;
		private bool[] P005S10_n250TimNominaFFinalCalculo ;
		private String[] P005S10_A309TimbradoNominaMetodoPago ;
		private bool[] P005S10_n309TimbradoNominaMetodoPago ;
		private DateTime[] P005S10_A571TimbradoNominaFechaTimbrado ;
		private bool[] P005S10_n571TimbradoNominaFechaTimbrado ;
		private short[] P005S10_A317TimbradoNominaEjercicio ;
		private short[] P005S10_A318TimbradoNominaPeriodo ;
		private String[] P005S10_A193TimNominaNumEmpleado ;
		private long[] P005S10_A191TimNominaId ;
		private String[] P005S13_A1CveFteMT ;
		private int[] P005S13_A93FacturasId ;
		private bool[] P005S13_n93FacturasId ;
		private DateTime[] P005S13_A199TimNominaFechaFinalPago ;
		private String[] P005S13_A221TimNominaTipoNomina ;
		private long[] P005S13_A191TimNominaId ;
		private String[] P005S14_A1CveFteMT ;
		private String[] P005S14_A311TimbradoProceso ;
		private int[] P005S14_A93FacturasId ;
		private bool[] P005S14_n93FacturasId ;
		private DateTime[] P005S14_A199TimNominaFechaFinalPago ;
		private String[] P005S14_A217TimNominaRFC ;
		private DateTime[] P005S14_A249TimNominaFInicialCalculo ;
		private bool[] P005S14_n249TimNominaFInicialCalculo ;
		private DateTime[] P005S14_A250TimNominaFFinalCalculo ;
		private bool[] P005S14_n250TimNominaFFinalCalculo ;
		private DateTime[] P005S14_A571TimbradoNominaFechaTimbrado ;
		private bool[] P005S14_n571TimbradoNominaFechaTimbrado ;
		private String[] P005S14_A221TimNominaTipoNomina ;
		private short[] P005S14_A317TimbradoNominaEjercicio ;
		private short[] P005S14_A318TimbradoNominaPeriodo ;
		private String[] P005S14_A193TimNominaNumEmpleado ;
		private short[] P005S14_A319TimbradoNominaSubPeriodo ;
		private long[] P005S14_A191TimNominaId ;
		private String[] P005S17_A1CveFteMT ;
		private int[] P005S17_A93FacturasId ;
		private bool[] P005S17_n93FacturasId ;
		private DateTime[] P005S17_A199TimNominaFechaFinalPago ;
		private String[] P005S17_A217TimNominaRFC ;
		private DateTime[] P005S17_A249TimNominaFInicialCalculo ;
		private bool[] P005S17_n249TimNominaFInicialCalculo ;
		private DateTime[] P005S17_A250TimNominaFFinalCalculo ;
		private bool[] P005S17_n250TimNominaFFinalCalculo ;
		private DateTime[] P005S17_A571TimbradoNominaFechaTimbrado ;
		private bool[] P005S17_n571TimbradoNominaFechaTimbrado ;
		private String[] P005S17_A221TimNominaTipoNomina ;
		private short[] P005S17_A317TimbradoNominaEjercicio ;
		private short[] P005S17_A318TimbradoNominaPeriodo ;
		private String[] P005S17_A193TimNominaNumEmpleado ;
		private short[] P005S17_A319TimbradoNominaSubPeriodo ;
		private long[] P005S17_A191TimNominaId ;
		private String[] P005S20_A1CveFteMT ;
		private String[] P005S20_A7ClienteRFC ;
		private String[] P005S20_A370ClienteCorreoElectronico ;
		private bool[] P005S20_n370ClienteCorreoElectronico ;
		private long[] P005S20_A2ClienteId ;
		private String[] P005S20_A6ClienteRazonSocial ;
		private String[] P005S20_A17ClienteTipoPersona ;
		private String[] P005S20_A5ClienteApellidoMaterno ;
		private String[] P005S20_A4ClienteApellidoPaterno ;
		private String[] P005S20_A3ClienteNombre ;
		private String[] P005S21_A1CveFteMT ;
		private long[] P005S21_A191TimNominaId ;
		private String[] P005S22_A1CveFteMT ;
		private long[] P005S22_A191TimNominaId ;
		private String[] P005S22_A223TimNominaConceptoTipoConcepto ;
		private decimal[] P005S22_A216TimNominaConceptoImporteExento ;
		private decimal[] P005S22_A214TimNominaConceptoImporteGravado ;
		private long[] P005S22_A222TimNominaConceptoId ;
		private String[] P005S24_A1CveFteMT ;
		private String[] P005S24_A28ImpuestosPefijos ;
		private int[] P005S24_A26ImpuestosId ;
		private String[] P005S25_A1CveFteMT ;
		private long[] P005S25_A191TimNominaId ;
		private int[] P005S25_A310TimbradoNominaPlaza ;
		private String[] P005S25_A311TimbradoProceso ;
		private String[] P005S25_A369TimbradoNominaFolioRecibo ;
		private bool[] P005S25_n369TimbradoNominaFolioRecibo ;
		private String[] P005S25_A193TimNominaNumEmpleado ;
		private String[] P005S26_A1CveFteMT ;
		private long[] P005S26_A191TimNominaId ;
		private String[] P005S26_A316TimbradoNominaError ;
		private String[] P005S26_A193TimNominaNumEmpleado ;
		private String[] P005S26_A217TimNominaRFC ;
		private String[] P005S26_A220TimNominaNombre ;
		private GXXMLReader AV72Xml ;
		private GXXMLWriter AV129XmlWriter ;
		private GxHttpClient AV82httpclient ;
		private GxWebSession AV65VariableSession ;
		/// <summary>
		/// Error list shared between S11264, which adds one item per rejected receipt, and the
		/// final redirect, which serializes it.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem ))]
		private IGxCollection AV34MuestraErrorTimbrado ;
		private SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem AV35MuestraErrorTimbradoItem ;
	}

}
