/*
 * Turns payroll receipts for one payroll and period into stamped CFDI invoices, then sends the
 * user to a result page. executePrivate loads service settings through S12466, picks the key
 * password for the source key, inserts a series row and reads the period's date range and
 * application mode. It then walks the matching payroll receipts and calls S11138 once per receipt.
 * S11138 creates the invoice and its detail line, posts a JSON document to the stamping service,
 * and either stores the returned XML and its seals or records the error. The two share state
 * through the error flags AV123ErrorTiempoEspera and AV20ErrorTimbradoNomina, the new invoice id
 * AV23FacturasId, and the receipt fields A93FacturasId and A191TimNominaId.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Web;

namespace GeneXus.Programs {
	public class creacfdinomina33 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// = true makes cleanup close the connections at the end. The K2B3 theme is set only on
		/// this path.
		/// </summary>
		public creacfdinomina33( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Nested-call constructor: it reuses the caller's context, so every CommitDataStores and
		/// RollbackDataStores here acts on the caller's transaction. IsMain = false leaves the
		/// connections open for the caller.
		/// </summary>
		public creacfdinomina33( GeneXus.Application.IGxContext context )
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
		/// Synchronous entry. The parameters are copied into fields first. initialize then creates
		/// the cursor provider, HTTP client, session and collections that executePrivate needs.
		/// Calling executePrivate without initialize would hit null objects.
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
		/// Asynchronous entry. A fresh instance with its own context gets the parameters and is
		/// initialized on the calling thread. Only executePrivate runs on a thread-pool thread.
		/// Control returns at once, so the caller gets no result and no exception from the run.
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
			creacfdinomina33 objcreacfdinomina33;
			objcreacfdinomina33 = new creacfdinomina33();
			objcreacfdinomina33.A1CveFteMT = aP0_CveFteMT;
			objcreacfdinomina33.AV45pNominaId = aP1_pNominaId;
			objcreacfdinomina33.AV42pEjercicio = aP2_pEjercicio;
			objcreacfdinomina33.AV46pPeriodo = aP3_pPeriodo;
			objcreacfdinomina33.AV55SerieID = aP4_SerieID;
			objcreacfdinomina33.AV48pUsuario = aP5_pUsuario;
			objcreacfdinomina33.AV44pFechaTrabajo = aP6_pFechaTrabajo;
			objcreacfdinomina33.AV43pEjercicioTrabajo = aP7_pEjercicioTrabajo;
			objcreacfdinomina33.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objcreacfdinomina33);
		}

		private void executePrivateCatch( object stateInfo )
		{
			// Exceptions are written to the event log and not rethrown on the pool thread.
			try
			{
				((creacfdinomina33)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Main flow: preferences, key password, series row, source id, period config, then the
		/// receipt loop for mode "T" or "U", and finally the redirect to a result page. Each return
		/// path goes through cleanup.
		/// </summary>
		void executePrivate( )
		{
			// Loads the service host and certificate identifiers before anything touches the
			// database. returnInSub is checked after each subroutine call so that a subroutine can
			// end the whole run.
			S12466 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// "N" means no timeout so far. S11138 sets it to "S" when the service answers with an
			// empty body, and the receipt loops below stop on that value.
			AV123ErrorTiempoEspera = "N";
			// Chooses the keyPwd header value sent to the stamping service by exact comparison
			// with the source key. When no branch matches, AV105keyPwd keeps the value that
			// initialize gave it.
			if ( StringUtil.StrCmp(A1CveFteMT, "ALTARIX") == 0 )
			{
				AV105keyPwd = "<key-password-1>";
			}
			else
			{
				if ( StringUtil.StrCmp(A1CveFteMT, "JALROLOR") == 0 )
				{
					AV105keyPwd = "<key-password-2>";
				}
				else
				{
					if ( StringUtil.StrCmp(A1CveFteMT, "DALVELIA") == 0 )
					{
						AV105keyPwd = "<key-password-3>";
					}
					else
					{
						if ( StringUtil.StrCmp(A1CveFteMT, "TALRILOR") == 0 )
						{
							AV105keyPwd = "<key-password-4>";
						}
						else
						{
							if ( StringUtil.StrCmp(A1CveFteMT, "DRANEREN") == 0 )
							{
								AV105keyPwd = "<key-password-5>";
							}
							else
							{
								if ( StringUtil.StrCmp(A1CveFteMT, "SOLRILOR") == 0 )
								{
									AV105keyPwd = "<key-password-6>";
								}
								else
								{
									if ( StringUtil.StrCmp(A1CveFteMT, "BELRINIA") == 0 )
									{
										AV105keyPwd = "<key-password-7>";
									}
									else
									{
										if ( StringUtil.StrCmp(A1CveFteMT, "NORRERO") == 0 )
										{
											AV105keyPwd = "<key-password-8>";
										}
										else
										{
											if ( StringUtil.StrCmp(A1CveFteMT, "PELROLIX") == 0 )
											{
												AV105keyPwd = "<key-password-9>";
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Builds a series row for the caller's series id with folios 1 through 9000000,
			// created and modified by the caller's user on the working date. The approval year and
			// number are 0.
			A95SerieId = AV55SerieID;
			A145SerieFolioInicial = 1;
			A146SerieFolioFinal = 9000000;
			A147SerieUsuarioAlta = AV48pUsuario;
			A149SerieUsuarioModifica = "";
			A150SerieFechaModifica = AV44pFechaTrabajo;
			A115SerieAnoAprobacion = 0;
			A116SerieNoAprobacion = 0;
			A148SerieFechaAlta = AV44pFechaTrabajo;
			/* Using cursor P00552 */
			pr_default.execute(0, new Object[] {A1CveFteMT, A95SerieId, A145SerieFolioInicial, A146SerieFolioFinal, A147SerieUsuarioAlta, A148SerieFechaAlta, A149SerieUsuarioModifica, A150SerieFechaModifica, A115SerieAnoAprobacion, A116SerieNoAprobacion});
			pr_default.close(0);
			// Status 1 from the insert is turned into Gx_err = 1 and the GXM_noupdate message, and
			// nothing stops. The run goes on whether or not the series row was written.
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
			/* Using cursor P00553 */
			pr_default.execute(1, new Object[] {A1CveFteMT});
			// Reads every data-source row for the source key and keeps the id of the last row
			// read. That id goes to creafacturaopt33 as the issuer for each invoice.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A63DatosFuenteId = P00553_A63DatosFuenteId[0];
				AV17DatosFuenteId = A63DatosFuenteId;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			/* Using cursor P00554 */
			pr_default.execute(2, new Object[] {A1CveFteMT, AV45pNominaId, AV42pEjercicio, AV46pPeriodo});
			// For First loop: only the first period config that matches source, payroll id, year
			// and period is used. With no match, FecIni and FecFin stay at DateTime.MinValue and
			// the mode stays empty. Then neither branch below runs, and the run ends in the
			// commit-and-success path with no receipt stamped.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A182ConfTimCFDINominaPeriodo = P00554_A182ConfTimCFDINominaPeriodo[0];
				A181ConfTimCFDINominaPeriodoEje = P00554_A181ConfTimCFDINominaPeriodoEje[0];
				A178ConfTimCFDINominaId = P00554_A178ConfTimCFDINominaId[0];
				A184ConfTimCFDINominaPeriodoFecIni = P00554_A184ConfTimCFDINominaPeriodoFecIni[0];
				A185ConfTimCFDINominaPeriodoFecFin = P00554_A185ConfTimCFDINominaPeriodoFecFin[0];
				A180ConfTimCFDINominaAplicacion = P00554_A180ConfTimCFDINominaAplicacion[0];
				A180ConfTimCFDINominaAplicacion = P00554_A180ConfTimCFDINominaAplicacion[0];
				AV29FecIni = A184ConfTimCFDINominaPeriodoFecIni;
				AV24FecFin = A185ConfTimCFDINominaPeriodoFecFin;
				AV40NominaAplicacion = A180ConfTimCFDINominaAplicacion;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
			}
			pr_default.close(2);
			AV34MuestraErrorTimbrado.Clear();
			AV65VariableSession.Clear();
			AV20ErrorTimbradoNomina = "N";
			// Mode "T" goes over the payroll types set up for this payroll id, and then over the
			// receipts of each type within the period dates. Each receipt keeps its own payment
			// method.
			if ( StringUtil.StrCmp(AV40NominaAplicacion, "T") == 0 )
			{
				/* Using cursor P00555 */
				pr_default.execute(3, new Object[] {A1CveFteMT, AV45pNominaId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A188ConfTimCFDINominaTipoNomina = P00555_A188ConfTimCFDINominaTipoNomina[0];
					A178ConfTimCFDINominaId = P00555_A178ConfTimCFDINominaId[0];
					/* Using cursor P00556 */
					pr_default.execute(4, new Object[] {A1CveFteMT, A188ConfTimCFDINominaTipoNomina, AV29FecIni, AV24FecFin});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A221TimNominaTipoNomina = P00556_A221TimNominaTipoNomina[0];
						A93FacturasId = P00556_A93FacturasId[0];
						n93FacturasId = P00556_n93FacturasId[0];
						A199TimNominaFechaFinalPago = P00556_A199TimNominaFechaFinalPago[0];
						A217TimNominaRFC = P00556_A217TimNominaRFC[0];
						A249TimNominaFInicialCalculo = P00556_A249TimNominaFInicialCalculo[0];
						n249TimNominaFInicialCalculo = P00556_n249TimNominaFInicialCalculo[0];
						A250TimNominaFFinalCalculo = P00556_A250TimNominaFFinalCalculo[0];
						n250TimNominaFFinalCalculo = P00556_n250TimNominaFFinalCalculo[0];
						A309TimbradoNominaMetodoPago = P00556_A309TimbradoNominaMetodoPago[0];
						n309TimbradoNominaMetodoPago = P00556_n309TimbradoNominaMetodoPago[0];
						A191TimNominaId = P00556_A191TimNominaId[0];
						AV57TimNominaId = A191TimNominaId;
						AV50RFC = A217TimNominaRFC;
						AV27FechaInicialCalculo = A249TimNominaFInicialCalculo;
						AV26FechaFinalCalculo = A250TimNominaFFinalCalculo;
						AV71TimbradoNominaMetodoPago = A309TimbradoNominaMetodoPago;
						S11138 ();
						if ( returnInSub )
						{
							pr_default.close(4);
							cleanup();
							return;
						}
						// After S11138, "N" means the receipt is linked to the new invoice id
						// AV23FacturasId through the update on cursor 6. When S11138 hit an error
						// response, AV23FacturasId was set to 0, so the receipt gets invoice 0.
						if ( StringUtil.StrCmp(AV123ErrorTiempoEspera, "N") == 0 )
						{
							A93FacturasId = AV23FacturasId;
							n93FacturasId = false;
						}
						else
						{
							/* Using cursor P00557 */
							pr_default.execute(5, new Object[] {n93FacturasId, A93FacturasId, A1CveFteMT, A191TimNominaId});
							pr_default.close(5);
							// The break leaves the payslip cursor. The payroll type loop then stops
							// as well.
							if (true) break;
						}
						/* Using cursor P00558 */
						pr_default.execute(6, new Object[] {n93FacturasId, A93FacturasId, A1CveFteMT, A191TimNominaId});
						pr_default.close(6);
						pr_default.readNext(4);
					}
					pr_default.close(4);
					// Carries the timeout out of the payroll-type loop. No later payroll type is
					// processed after the service fails to answer.
					if ( StringUtil.StrCmp(AV123ErrorTiempoEspera, "S") == 0 )
					{
						break;
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			else
			{
				// Mode "U" reads every receipt of the source in the period dates, with no
				// payroll-type filter, and sends "NA" as the payment method. Any other mode value
				// processes no receipts.
				if ( StringUtil.StrCmp(AV40NominaAplicacion, "U") == 0 )
				{
					/* Using cursor P00559 */
					pr_default.execute(7, new Object[] {A1CveFteMT, AV29FecIni, AV24FecFin});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A93FacturasId = P00559_A93FacturasId[0];
						n93FacturasId = P00559_n93FacturasId[0];
						A199TimNominaFechaFinalPago = P00559_A199TimNominaFechaFinalPago[0];
						A217TimNominaRFC = P00559_A217TimNominaRFC[0];
						A249TimNominaFInicialCalculo = P00559_A249TimNominaFInicialCalculo[0];
						n249TimNominaFInicialCalculo = P00559_n249TimNominaFInicialCalculo[0];
						A250TimNominaFFinalCalculo = P00559_A250TimNominaFFinalCalculo[0];
						n250TimNominaFFinalCalculo = P00559_n250TimNominaFFinalCalculo[0];
						A191TimNominaId = P00559_A191TimNominaId[0];
						AV57TimNominaId = A191TimNominaId;
						AV50RFC = A217TimNominaRFC;
						AV27FechaInicialCalculo = A249TimNominaFInicialCalculo;
						AV26FechaFinalCalculo = A250TimNominaFFinalCalculo;
						AV71TimbradoNominaMetodoPago = "NA";
						S11138 ();
						if ( returnInSub )
						{
							pr_default.close(7);
							cleanup();
							return;
						}
						// Same linking rule as in mode "T": on "N" the receipt gets AV23FacturasId
						// (0 after an error response), and on a timeout it is rewritten with its
						// old invoice id and the loop ends.
						if ( StringUtil.StrCmp(AV123ErrorTiempoEspera, "N") == 0 )
						{
							A93FacturasId = AV23FacturasId;
							n93FacturasId = false;
						}
						else
						{
							/* Using cursor P005510 */
							pr_default.execute(8, new Object[] {n93FacturasId, A93FacturasId, A1CveFteMT, A191TimNominaId});
							pr_default.close(8);
							if (true) break;
						}
						/* Using cursor P005511 */
						pr_default.execute(9, new Object[] {n93FacturasId, A93FacturasId, A1CveFteMT, A191TimNominaId});
						pr_default.close(9);
						pr_default.readNext(7);
					}
					pr_default.close(7);
				}
			}
			// The timeout is checked before the error flag. A run that had stamping errors and
			// then timed out shows only the timeout message, and the error collection is not
			// placed in the session.
			if ( StringUtil.StrCmp(AV123ErrorTiempoEspera, "S") == 0 )
			{
				AV93Mensajes = "Proceso terminado por tiempo de espera agotado sin respuesta del PAC";
				context.wjLoc = "msjaviso.aspx?" + GXUtil.UrlEncode(StringUtil.RTrim(AV93Mensajes));
			}
			else
			{
				if ( StringUtil.StrCmp(AV20ErrorTimbradoNomina, "S") == 0 )
				{
					// Stamping errors: the collected items are serialized to XML under the session
					// key "Error timbrado" for the error panel. No final commit is made here, but
					// the per-receipt commits inside S11138 have already been done.
					AV65VariableSession.Set("Error timbrado", AV34MuestraErrorTimbrado.ToXml(false, "MuestraErrorTimbrado", "Facturacion"));
					context.wjLoc = "panelmuestraerrortimbrado.aspx";
				}
				else
				{
					// Success path: the final commit covers the receipt links written by cursors 6
					// and 9 after the last receipt's own commits.
					context.CommitDataStores( "CreaCFDINomina33");
					AV93Mensajes = "Proceso terminado";
					context.wjLoc = "msjaviso.aspx?" + GXUtil.UrlEncode(StringUtil.RTrim(AV93Mensajes));
				}
			}
			cleanup();
		}

		/// <summary>
		/// Stamps one receipt. The receipt's fields come from the caller, and on return
		/// AV23FacturasId holds the new invoice id, or 0 after a rejected request. The error flags
		/// tell the caller what happened. It creates the invoice, adds one detail line, commits,
		/// builds and posts the JSON, and then either saves the stamp data and the XML file, or
		/// rolls back and records the error on the receipt.
		/// </summary>
		protected void S11138( )
		{
			/* Using cursor P005512 */
			pr_default.execute(10, new Object[] {A1CveFteMT, AV50RFC});
			// The loop keeps the last client that matches the RFC. AV16ClienteId is reset per
			// payslip. With no match, the client id is 0 and the e-mail is empty.
			AV16ClienteId = 0;
			AV78ClienteCorreoElectronico = "";
			while ( (pr_default.getStatus(10) != 101) )
			{
				A7ClienteRFC = P005512_A7ClienteRFC[0];
				A370ClienteCorreoElectronico = P005512_A370ClienteCorreoElectronico[0];
				n370ClienteCorreoElectronico = P005512_n370ClienteCorreoElectronico[0];
				A2ClienteId = P005512_A2ClienteId[0];
				AV16ClienteId = A2ClienteId;
				AV78ClienteCorreoElectronico = A370ClienteCorreoElectronico;
				pr_default.readNext(10);
			}
			pr_default.close(10);
			// Fixed invoice settings for every receipt: reference "99", payment method "PUE" and
			// use "P01". They are passed to creafacturaopt33 together with the client found by
			// RFC, and the call returns the new invoice id through its out parameter.
			AV80FacturaReferenciaPago = "99";
			AV79FacturasMetodoPago = "PUE";
			AV122FacturasUsoCFDI = "P01";
			new creafacturaopt33(context ).execute(  A1CveFteMT,  AV17DatosFuenteId,  AV16ClienteId,  AV55SerieID,  AV48pUsuario,  AV78ClienteCorreoElectronico,  "N",  AV57TimNominaId,  AV27FechaInicialCalculo,  AV26FechaFinalCalculo,  AV44pFechaTrabajo,  AV80FacturaReferenciaPago,  AV79FacturasMetodoPago,  AV122FacturasUsoCFDI, out  AV23FacturasId) ;
			// Detail lines are numbered from 1. The For First loop below runs at most once, so
			// each invoice gets a single line numbered 1.
			AV49Renglon = 1;
			/* Using cursor P005513 */
			pr_default.execute(11, new Object[] {A1CveFteMT, AV57TimNominaId});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A191TimNominaId = P005513_A191TimNominaId[0];
				// The totals are reset for the receipt. AV60TotalRetencion and AV76TotalOtrosPagos
				// are not added to anywhere in this loop, so they stay 0.
				AV59TotalPercepcion = 0;
				AV58TotalDeduccion = 0;
				AV60TotalRetencion = 0;
				AV76TotalOtrosPagos = 0;
				/* Using cursor P005514 */
				pr_default.execute(12, new Object[] {A1CveFteMT, A191TimNominaId});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A223TimNominaConceptoTipoConcepto = P005514_A223TimNominaConceptoTipoConcepto[0];
					A216TimNominaConceptoImporteExento = P005514_A216TimNominaConceptoImporteExento[0];
					A214TimNominaConceptoImporteGravado = P005514_A214TimNominaConceptoImporteGravado[0];
					A222TimNominaConceptoId = P005514_A222TimNominaConceptoId[0];
					// Each concept adds its taxable plus exempt amount. "D" goes to deductions,
					// and both "P" and "O" go to perceptions. Any other type is skipped. Example:
					// P 1000+200, O 50+0 and D 150+0 give perceptions 1250 and deductions 150.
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
					pr_default.readNext(12);
				}
				pr_default.close(12);
				// A93FacturasId also holds the caller's current receipt row. It is saved in
				// W93FacturasId, replaced by the new invoice id for the detail insert, and
				// restored after it, so the caller's timeout update on cursor 5 or 8 sees the
				// receipt's own value.
				W93FacturasId = A93FacturasId;
				n93FacturasId = false;
				A93FacturasId = AV23FacturasId;
				n93FacturasId = false;
				// The detail line has quantity 1, a price equal to total perceptions plus other
				// payments, and a discount equal to total deductions. With the example above, that
				// is price 1250 and discount 150, with product code "84111505" and unit "ACT".
				A94FacturaDetalleId = AV49Renglon;
				A30BienesServiciosId = "84111505";
				A97FacturaDetalleBienServicioPrecio = (decimal)(AV59TotalPercepcion+AV76TotalOtrosPagos);
				A98FacturaDetalleCantidad = 1;
				A99FacturaDetalleDescuentoBienServicio = AV58TotalDeduccion;
				A110FacturaDetalleDescripcionExt = "Pago de nómina";
				A418FacturaDetalleUnidadMedida = "ACT";
				n418FacturaDetalleUnidadMedida = false;
				/* Using cursor P005515 */
				pr_default.execute(13, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId, A94FacturaDetalleId, A30BienesServiciosId, A97FacturaDetalleBienServicioPrecio, A98FacturaDetalleCantidad, A99FacturaDetalleDescuentoBienServicio, A110FacturaDetalleDescripcionExt, n418FacturaDetalleUnidadMedida, A418FacturaDetalleUnidadMedida});
				pr_default.close(13);
				// Status 1 from the detail insert sets Gx_err = 1 and the GXM_noupdate message.
				// The run goes on to the tax lookup and the commit either way.
				if ( (pr_default.getStatus(13) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A93FacturasId = W93FacturasId;
				n93FacturasId = false;
				/* Using cursor P005516 */
				pr_default.execute(14, new Object[] {A1CveFteMT});
				// Reads the tax rows for the source and keeps the id of the last one in
				// AV32ImpuestosId. The counter then moves to 2, which takes effect only if another
				// detail line were written.
				while ( (pr_default.getStatus(14) != 101) )
				{
					A28ImpuestosPefijos = P005516_A28ImpuestosPefijos[0];
					A26ImpuestosId = P005516_A26ImpuestosId[0];
					AV32ImpuestosId = A26ImpuestosId;
					pr_default.readNext(14);
				}
				pr_default.close(14);
				AV22FacturaDetalleImpuestoId = 1;
				AV49Renglon = (int)(AV49Renglon+1);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
			}
			pr_default.close(11);
			// Commits the invoice and its detail line before the request is sent. A later
			// RollbackDataStores in the error branch therefore cannot undo them.
			context.CommitDataStores( "CreaCFDINomina33");
			// Folio text is the trimmed series id followed by the receipt id written with up to 10
			// digits and trimmed. Example: series "N" and receipt 4521 give "N4521".
			AV54SerieFolioFactura = StringUtil.Trim( AV55SerieID) + StringUtil.Trim( StringUtil.Str( AV57TimNominaId, 10, 0));
			// creasdtjsonnomina fills the payroll SDT that becomes the request body. Its work is
			// committed right after, on the same shared context.
			new creasdtjsonnomina(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV57TimNominaId,  AV54SerieFolioFactura, out  AV81FacturaSDT) ;
			context.CommitDataStores( "CreaCFDINomina33");
			/* Using cursor P005517 */
			pr_default.execute(15, new Object[] {A1CveFteMT});
			// For First read of the data-source row for the source key. Its session key becomes
			// the Authorization header. With no row, the earlier value of
			// AV94DatosFuenteClaveSesion33 is sent.
			while ( (pr_default.getStatus(15) != 101) )
			{
				A63DatosFuenteId = P005517_A63DatosFuenteId[0];
				A470DatosFuenteClaveSesion33 = P005517_A470DatosFuenteClaveSesion33[0];
				n470DatosFuenteClaveSesion33 = P005517_n470DatosFuenteClaveSesion33[0];
				AV94DatosFuenteClaveSesion33 = A470DatosFuenteClaveSesion33;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
			}
			pr_default.close(15);
			// Edits the serialized JSON as text. "Antiguedad" becomes "Antigüedad", and members
			// that are zero or empty are removed. Each pattern carries its own comma, so the
			// object stays valid. Example: {"A":"1","Banco":"","B":"2"} becomes {"A":"1","B":"2"}.
			// The MontoRecursoPropio pattern takes its leading comma, so it can also remove a last
			// member.
			AV121CadenaJSON = "";
			AV121CadenaJSON = ((GeneXus.Utils.GxUserType)(AV81FacturaSDT)).ToJSonString();
			AV121CadenaJSON = StringUtil.StringReplace( AV121CadenaJSON, "Antiguedad", "Antigüedad");
			AV121CadenaJSON = StringUtil.StringReplace( AV121CadenaJSON, "\"TotalDeducciones\":\"0.00\",", "");
			AV121CadenaJSON = StringUtil.StringReplace( AV121CadenaJSON, "\"TotalOtrosPagos\":\"0.00\",", "");
			AV121CadenaJSON = StringUtil.StringReplace( AV121CadenaJSON, "\"TotalImpuestosRetenidos\":\"0.00\",", "");
			AV121CadenaJSON = StringUtil.StringReplace( AV121CadenaJSON, "\"TotalImpuestosRetenidos\":\"\",", "");
			AV121CadenaJSON = StringUtil.StringReplace( AV121CadenaJSON, "\"NumSeguridadSocial\":\"\",", "");
			AV121CadenaJSON = StringUtil.StringReplace( AV121CadenaJSON, "\"NumSeguridadSocial\":\"0\",", "");
			AV121CadenaJSON = StringUtil.StringReplace( AV121CadenaJSON, "\"RegistroPatronal\":\"\",", "");
			AV121CadenaJSON = StringUtil.StringReplace( AV121CadenaJSON, "\"RegistroPatronal\":\"0\",", "");
			AV121CadenaJSON = StringUtil.StringReplace( AV121CadenaJSON, ",\"MontoRecursoPropio\":\"\"", "");
			AV121CadenaJSON = StringUtil.StringReplace( AV121CadenaJSON, "\"TipoJornada\":\"\",", "");
			AV121CadenaJSON = StringUtil.StringReplace( AV121CadenaJSON, "\"Departamento\":\"\",", "");
			AV121CadenaJSON = StringUtil.StringReplace( AV121CadenaJSON, "\"Banco\":\"\",", "");
			AV121CadenaJSON = StringUtil.StringReplace( AV121CadenaJSON, "\"CuentaBancaria\":\"\",", "");
			AV121CadenaJSON = StringUtil.StringReplace( AV121CadenaJSON, "\"SalarioBaseCotApor\":\"\",", "");
			AV83CadenaRetornada = "";
			// Posts the JSON to /ws/rest/comprobante on the host from the DIRURLPAC3 preference.
			// The headers carry the session key, the per-source key password and the KEYPWDPAC3
			// and CERPWDPAC3 preference values. Secure = 1 selects HTTPS, with a 600 timeout. The
			// response body is read as a string even when the call fails.
			AV82httpclient.Host = StringUtil.Trim( AV99DIRURLPAC3);
			AV82httpclient.BaseURL = "/ws/rest/";
			AV82httpclient.AddHeader("Authorization", StringUtil.Trim( AV94DatosFuenteClaveSesion33));
			AV82httpclient.AddHeader("Content-Type", "application/json");
			AV82httpclient.AddHeader("keyPwd", StringUtil.Trim( AV105keyPwd));
			AV82httpclient.AddHeader("keyId", StringUtil.Trim( AV97KEYPWDPAC3));
			AV82httpclient.AddHeader("cerId", StringUtil.Trim( AV104CERPWDPAC3));
			AV82httpclient.Secure = 1;
			AV82httpclient.Timeout = 600;
			AV82httpclient.AddString(StringUtil.Trim( AV121CadenaJSON));
			AV82httpclient.Execute("POST","comprobante");
			AV83CadenaRetornada = AV82httpclient.ToString();
			// Success test: the text between "xmlFileId": (found position + 12, the prefix length)
			// and ,"uuid": must be at least 36 characters long. If either marker is missing,
			// StringSearch gives 0 and the length comes out negative or short, so the response
			// goes to the error branch.
			AV106PosicionXmlFileId = (long)(StringUtil.StringSearch( AV83CadenaRetornada, "\"xmlFileId\":", 1)+12);
			AV107PosicionXmlFileFinal = StringUtil.StringSearch( AV83CadenaRetornada, ",\"uuid\":", 1);
			AV108LongitudXmlFile = (long)(AV107PosicionXmlFileFinal-AV106PosicionXmlFileId);
			if ( AV108LongitudXmlFile >= 36 )
			{
				// The XML is the text between "xml":" (+7) and ","result":. It is still
				// JSON-escaped at this point, and reemplazacaracteresxml turns it into
				// AV92CadenaXML, which the searches below work on.
				AV89PosXML = (long)(StringUtil.StringSearch( AV83CadenaRetornada, "\"xml\":\"", 1)+7);
				AV109PosXMLFinal = StringUtil.StringSearch( AV83CadenaRetornada, "\",\"result\":", 1);
				AV90LongitudXML = (long)(AV109PosXMLFinal-AV89PosXML);
				AV91XMLCadena = StringUtil.Substring( AV83CadenaRetornada, (int)(AV89PosXML), (int)(AV90LongitudXML));
				new reemplazacaracteresxml(context ).execute(  AV91XMLCadena, out  AV92CadenaXML) ;
				// Each offset adds the length of the attribute prefix it searched for: UUID=" is
				// 6, SelloSAT=" is 10, FechaTimbrado=" is 15. The values are then cut at fixed
				// widths of 36, 344 (a SAT seal) and 19 characters.
				AV38N_UUID = (long)(StringUtil.StringSearch( AV92CadenaXML, "UUID=\"", 1)+6);
				AV37N_selloSAT = (long)(StringUtil.StringSearch( AV92CadenaXML, "SelloSAT=\"", 1)+10);
				AV36N_FechaTimbrado = (long)(StringUtil.StringSearch( AV92CadenaXML, "FechaTimbrado=\"", 1)+15);
				AV61UUID = StringUtil.Substring( AV92CadenaXML, (int)(AV38N_UUID), 36);
				AV53selloSAT = StringUtil.Substring( AV92CadenaXML, (int)(AV37N_selloSAT), 344);
				AV25Fecha = StringUtil.Substring( AV92CadenaXML, (int)(AV36N_FechaTimbrado), 19);
				// FechaTimbrado has the form YYYY-MM-DDThh:mm:ss. Positions 1, 6, 9 and 12 give
				// the year, month, day and time. The date is rebuilt as day/month/year and read by
				// CToD with format 2. The time is kept as the 8-character text.
				AV9AnioTimbrado = StringUtil.Substring( AV25Fecha, 1, 4);
				AV33MesTimbrado = StringUtil.Substring( AV25Fecha, 6, 2);
				AV18DiaTimbrado = StringUtil.Substring( AV25Fecha, 9, 2);
				AV30HoraTimbrado = StringUtil.Substring( AV25Fecha, 12, 8);
				AV56StrFecha = StringUtil.Trim( AV18DiaTimbrado) + "/" + StringUtil.Trim( AV33MesTimbrado) + "/" + StringUtil.Trim( AV9AnioTimbrado);
				AV28FechaTimbrado = context.localUtil.CToD( AV56StrFecha, 2);
				// SelloCFD has no fixed length, so its end is the next quote after the value
				// starts. The length is the end position minus the start position.
				AV110SelloDigitalInicio = (long)(StringUtil.StringSearch( AV92CadenaXML, "SelloCFD=\"", 1)+10);
				AV111SelloDigitalFinal = StringUtil.StringSearch( AV92CadenaXML, "\"", (int)(AV110SelloDigitalInicio));
				AV112LongitudSelloDigital = (long)(AV111SelloDigitalFinal-AV110SelloDigitalInicio);
				AV113FacturasSelloDigital = StringUtil.Substring( AV92CadenaXML, (int)(AV110SelloDigitalInicio), (int)(AV112LongitudSelloDigital));
				AV114Version = "1.1";
				// The RfcProvCertif and NoCertificadoSAT values are cut at fixed widths of 12 and
				// 20 characters after their attribute prefixes, which are 15 and 18 characters
				// long.
				AV115RFCProvCertifInicio = (long)(StringUtil.StringSearch( AV92CadenaXML, "RfcProvCertif=\"", 1)+15);
				AV116RFCProvCertif = StringUtil.Substring( AV92CadenaXML, (int)(AV115RFCProvCertifInicio), 12);
				AV117NoCertificadoSATInicio = (long)(StringUtil.StringSearch( AV92CadenaXML, "NoCertificadoSAT=\"", 1)+18);
				AV118NoCertificadoSAT = StringUtil.Substring( AV92CadenaXML, (int)(AV117NoCertificadoSATInicio), 20);
				// Builds the timbre's original string: "||1.1|" followed by UUID, timestamp text,
				// certifier RFC, CFD seal and SAT certificate number, joined by "|" and ended with
				// "||".
				AV119FacturasCadenaOriginal = "||" + StringUtil.Trim( AV114Version) + "|" + StringUtil.Trim( AV61UUID) + "|" + StringUtil.Trim( AV25Fecha) + "|" + StringUtil.Trim( AV116RFCProvCertif) + "|" + StringUtil.Trim( AV113FacturasSelloDigital) + "|" + StringUtil.Trim( AV118NoCertificadoSAT) + "||";
				// Saves the XML, SAT seal, UUID, stamp date and time on the invoice together with
				// the payroll id, year and period. It then saves the CFD seal and the original
				// string, and commits both updates.
				new pactualizacadenaxmlfacturaopt(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV92CadenaXML,  AV53selloSAT,  AV61UUID,  AV28FechaTimbrado,  AV30HoraTimbrado,  AV45pNominaId,  AV42pEjercicio,  AV46pPeriodo) ;
				new guardasellodigitalfacturacfdi(context ).execute(  A1CveFteMT,  AV23FacturasId,  AV113FacturasSelloDigital,  AV119FacturasCadenaOriginal) ;
				context.CommitDataStores( "CreaCFDINomina33");
				/* Using cursor P005518 */
				pr_default.execute(16, new Object[] {A1CveFteMT, AV57TimNominaId});
				// For First read of the receipt's plaza, process and receipt folio, which make up
				// the file name. Example: process "Q1", plaza 25 and folio "77" give
				// ./certificados_llaves/TIMBRADOSXML/Q1 25_77.xml.
				while ( (pr_default.getStatus(16) != 101) )
				{
					A191TimNominaId = P005518_A191TimNominaId[0];
					A310TimbradoNominaPlaza = P005518_A310TimbradoNominaPlaza[0];
					A311TimbradoProceso = P005518_A311TimbradoProceso[0];
					A369TimbradoNominaFolioRecibo = P005518_A369TimbradoNominaFolioRecibo[0];
					n369TimbradoNominaFolioRecibo = P005518_n369TimbradoNominaFolioRecibo[0];
					AV73TimbradoNominaPlaza = A310TimbradoNominaPlaza;
					AV74TimbradoProceso = A311TimbradoProceso;
					AV77TimbradoNominaFolioRecibo = A369TimbradoNominaFolioRecibo;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
					/* Exiting from a For First loop. */
				}
				pr_default.close(16);
				AV75concetena = AV74TimbradoProceso + " " + StringUtil.Trim( StringUtil.Str( AV73TimbradoNominaPlaza, 10, 0)) + "_" + StringUtil.Trim( AV77TimbradoNominaFolioRecibo);
				AV39NombreArchivo = "./certificados_llaves/TIMBRADOSXML/" + StringUtil.Trim( AV75concetena) + ".xml";
				// The writer was created over the application's physical path. The stamped XML is
				// written as raw text, with no reformatting, and the file is closed at once.
				AV72Xml.Open( AV39NombreArchivo);
				AV72Xml.WriteRawText(AV92CadenaXML);
				AV72Xml.Close();
			}
			else
			{
				// An empty body after trimming is treated as no answer from the service. Only the
				// timeout flag is set, nothing is rolled back here, and the caller stops its
				// loops.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV83CadenaRetornada), "") == 0 )
				{
					AV123ErrorTiempoEspera = "S";
				}
				else
				{
					// A rejected request sets the invoice folio state to "N", raises both error
					// flags and clears AV23FacturasId, so the caller links the receipt to invoice
					// 0. After that it rolls back what is still uncommitted.
					new pactualizaestadofoliofactura(context ).execute(  A1CveFteMT,  AV23FacturasId,  "N") ;
					AV67XMLError = "S";
					AV20ErrorTimbradoNomina = "S";
					AV23FacturasId = 0;
					context.RollbackDataStores( "CreaCFDINomina33");
					/* Using cursor P005519 */
					pr_default.execute(17, new Object[] {A1CveFteMT, AV57TimNominaId});
					while ( (pr_default.getStatus(17) != 101) )
					{
						A191TimNominaId = P005519_A191TimNominaId[0];
						A316TimbradoNominaError = P005519_A316TimbradoNominaError[0];
						A193TimNominaNumEmpleado = P005519_A193TimNominaNumEmpleado[0];
						// The first 500 characters of the service response are stored on the
						// receipt. The text then gets "Empleado " and the employee number as a
						// prefix, with no separator before the response.
						A316TimbradoNominaError = StringUtil.Substring( AV83CadenaRetornada, 1, 500);
						AV83CadenaRetornada = "Empleado " + StringUtil.Trim( A193TimNominaNumEmpleado) + StringUtil.Substring( AV83CadenaRetornada, 1, 500);
						/* Using cursor P005520 */
						pr_default.execute(18, new Object[] {A316TimbradoNominaError, A1CveFteMT, A191TimNominaId});
						pr_default.close(18);
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
						/* Exiting from a For First loop. */
					}
					pr_default.close(17);
					// Commits the stored error text, so it survives the rollback above.
					context.CommitDataStores( "CreaCFDINomina33");
					// The error item shown to the user holds the receipt id and the first 500
					// characters of the prefixed text. The full prefixed text is also placed in
					// the session under "CFDI", and it is overwritten by each later failing
					// receipt.
					AV19Error = StringUtil.Substring( AV83CadenaRetornada, 1, 500);
					AV35MuestraErrorTimbradoItem = new SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem(context);
					AV35MuestraErrorTimbradoItem.gxTpr_Timnominaid = AV57TimNominaId;
					AV35MuestraErrorTimbradoItem.gxTpr_Muestraerror = AV19Error;
					AV34MuestraErrorTimbrado.Add(AV35MuestraErrorTimbradoItem, 0);
					AV65VariableSession.Set("CFDI", AV83CadenaRetornada);
				}
			}
		}

		/// <summary>
		/// Reads five preferences for the source key and the working year in group "EVMEVAN":
		/// service host, access id, access password, key id and certificate id. Each call gets its
		/// own pair of GXt_char variables because they are passed by ref. The numeric, option and
		/// extra outputs share the same scratch fields across all calls.
		/// </summary>
		protected void S12466( )
		{
			/* 'LEE PREFERENCIAS' Routine */
			GXt_char1 = "EVMEVAN";
			GXt_char2 = "DIRURLPAC3";
			new locpreferencia(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  GXt_char1, ref  GXt_char2, ref  AV99DIRURLPAC3, ref  AV62ValNumPref, ref  AV100ValOpcPref, ref  AV21ExPref) ;
			GXt_char3 = "EVMEVAN";
			GXt_char4 = "IDACCPAC";
			new locpreferencia(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  GXt_char3, ref  GXt_char4, ref  AV102IDACCPAC, ref  AV62ValNumPref, ref  AV100ValOpcPref, ref  AV21ExPref) ;
			GXt_char5 = "EVMEVAN";
			GXt_char6 = "PASSIDPAC";
			new locpreferencia(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  GXt_char5, ref  GXt_char6, ref  AV103PASSIDPAC, ref  AV62ValNumPref, ref  AV100ValOpcPref, ref  AV21ExPref) ;
			GXt_char7 = "EVMEVAN";
			GXt_char8 = "KEYPWDPAC3";
			new locpreferencia(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  GXt_char7, ref  GXt_char8, ref  AV97KEYPWDPAC3, ref  AV62ValNumPref, ref  AV100ValOpcPref, ref  AV21ExPref) ;
			GXt_char9 = "EVMEVAN";
			GXt_char10 = "CERPWDPAC3";
			new locpreferencia(context ).execute( ref  A1CveFteMT, ref  AV43pEjercicioTrabajo, ref  GXt_char9, ref  GXt_char10, ref  AV104CERPWDPAC3, ref  AV62ValNumPref, ref  AV100ValOpcPref, ref  AV21ExPref) ;
			// AV31idacceso gets a default access id when it is blank after trimming. The request
			// in S11138 does not send it.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV31idacceso), "") == 0 )
			{
				AV31idacceso = "<access-id>";
			}
		}

		/// <summary>
		/// Ends every run. Connections are closed only when this instance owns its context
		/// (IsMain). A nested call leaves them open for the caller, and exitApplication runs in
		/// both cases.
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
		/// Resets the working fields and creates the objects the run needs. pr_default gets one
		/// buffer array per cursor index, 0 to 18. The position of each array has to match the
		/// cursor numbers used in execute, readNext and close. Empty arrays belong to the insert
		/// and update statements, which return no rows.
		/// </summary>
		public override void initialize( )
		{
			AV123ErrorTiempoEspera = "";
			AV105keyPwd = "";
			A95SerieId = "";
			A147SerieUsuarioAlta = "";
			A149SerieUsuarioModifica = "";
			A150SerieFechaModifica = DateTime.MinValue;
			A148SerieFechaAlta = DateTime.MinValue;
			Gx_emsg = "";
			scmdbuf = "";
			P00553_A1CveFteMT = new string[] {""} ;
			P00553_A63DatosFuenteId = new int[1] ;
			P00554_A1CveFteMT = new string[] {""} ;
			P00554_A182ConfTimCFDINominaPeriodo = new short[1] ;
			P00554_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
			P00554_A178ConfTimCFDINominaId = new int[1] ;
			P00554_A184ConfTimCFDINominaPeriodoFecIni = new DateTime[] {DateTime.MinValue} ;
			P00554_A185ConfTimCFDINominaPeriodoFecFin = new DateTime[] {DateTime.MinValue} ;
			P00554_A180ConfTimCFDINominaAplicacion = new string[] {""} ;
			A184ConfTimCFDINominaPeriodoFecIni = DateTime.MinValue;
			A185ConfTimCFDINominaPeriodoFecFin = DateTime.MinValue;
			A180ConfTimCFDINominaAplicacion = "";
			AV29FecIni = DateTime.MinValue;
			AV24FecFin = DateTime.MinValue;
			AV40NominaAplicacion = "";
			AV34MuestraErrorTimbrado = new GxObjectCollection( context, "MuestraErrorTimbrado.MuestraErrorTimbradoItem", "Facturacion", "SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem", "GeneXus.Programs");
			AV65VariableSession = new GeneXus.Http.GxWebSession( context);
			AV20ErrorTimbradoNomina = "";
			P00555_A1CveFteMT = new string[] {""} ;
			P00555_A188ConfTimCFDINominaTipoNomina = new string[] {""} ;
			P00555_A178ConfTimCFDINominaId = new int[1] ;
			A188ConfTimCFDINominaTipoNomina = "";
			P00556_A1CveFteMT = new string[] {""} ;
			P00556_A221TimNominaTipoNomina = new string[] {""} ;
			P00556_A93FacturasId = new int[1] ;
			P00556_n93FacturasId = new bool[] {false} ;
			P00556_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
			P00556_A217TimNominaRFC = new string[] {""} ;
			P00556_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
			P00556_n249TimNominaFInicialCalculo = new bool[] {false} ;
			P00556_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
			P00556_n250TimNominaFFinalCalculo = new bool[] {false} ;
			P00556_A309TimbradoNominaMetodoPago = new string[] {""} ;
			P00556_n309TimbradoNominaMetodoPago = new bool[] {false} ;
			P00556_A191TimNominaId = new long[1] ;
			A221TimNominaTipoNomina = "";
			A199TimNominaFechaFinalPago = DateTime.MinValue;
			A217TimNominaRFC = "";
			A249TimNominaFInicialCalculo = DateTime.MinValue;
			A250TimNominaFFinalCalculo = DateTime.MinValue;
			A309TimbradoNominaMetodoPago = "";
			AV50RFC = "";
			AV27FechaInicialCalculo = DateTime.MinValue;
			AV26FechaFinalCalculo = DateTime.MinValue;
			AV71TimbradoNominaMetodoPago = "";
			P00559_A1CveFteMT = new string[] {""} ;
			P00559_A93FacturasId = new int[1] ;
			P00559_n93FacturasId = new bool[] {false} ;
			P00559_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
			P00559_A217TimNominaRFC = new string[] {""} ;
			P00559_A249TimNominaFInicialCalculo = new DateTime[] {DateTime.MinValue} ;
			P00559_n249TimNominaFInicialCalculo = new bool[] {false} ;
			P00559_A250TimNominaFFinalCalculo = new DateTime[] {DateTime.MinValue} ;
			P00559_n250TimNominaFFinalCalculo = new bool[] {false} ;
			P00559_A191TimNominaId = new long[1] ;
			AV93Mensajes = "";
			P005512_A1CveFteMT = new string[] {""} ;
			P005512_A7ClienteRFC = new string[] {""} ;
			P005512_A370ClienteCorreoElectronico = new string[] {""} ;
			P005512_n370ClienteCorreoElectronico = new bool[] {false} ;
			P005512_A2ClienteId = new long[1] ;
			A7ClienteRFC = "";
			A370ClienteCorreoElectronico = "";
			AV78ClienteCorreoElectronico = "";
			AV80FacturaReferenciaPago = "";
			AV79FacturasMetodoPago = "";
			AV122FacturasUsoCFDI = "";
			P005513_A1CveFteMT = new string[] {""} ;
			P005513_A191TimNominaId = new long[1] ;
			P005514_A1CveFteMT = new string[] {""} ;
			P005514_A191TimNominaId = new long[1] ;
			P005514_A223TimNominaConceptoTipoConcepto = new string[] {""} ;
			P005514_A216TimNominaConceptoImporteExento = new decimal[1] ;
			P005514_A214TimNominaConceptoImporteGravado = new decimal[1] ;
			P005514_A222TimNominaConceptoId = new long[1] ;
			A223TimNominaConceptoTipoConcepto = "";
			A30BienesServiciosId = "";
			A110FacturaDetalleDescripcionExt = "";
			A418FacturaDetalleUnidadMedida = "";
			P005516_A1CveFteMT = new string[] {""} ;
			P005516_A28ImpuestosPefijos = new string[] {""} ;
			P005516_A26ImpuestosId = new int[1] ;
			A28ImpuestosPefijos = "";
			AV54SerieFolioFactura = "";
			AV81FacturaSDT = new SdtFacturaSDTNomina(context);
			P005517_A1CveFteMT = new string[] {""} ;
			P005517_A63DatosFuenteId = new int[1] ;
			P005517_A470DatosFuenteClaveSesion33 = new string[] {""} ;
			P005517_n470DatosFuenteClaveSesion33 = new bool[] {false} ;
			A470DatosFuenteClaveSesion33 = "";
			AV94DatosFuenteClaveSesion33 = "";
			AV121CadenaJSON = "";
			AV83CadenaRetornada = "";
			AV82httpclient = new GeneXus.Http.Client.GxHttpClient();
			AV99DIRURLPAC3 = "";
			AV97KEYPWDPAC3 = "";
			AV104CERPWDPAC3 = "";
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
			AV28FechaTimbrado = DateTime.MinValue;
			AV113FacturasSelloDigital = "";
			AV114Version = "";
			AV116RFCProvCertif = "";
			AV118NoCertificadoSAT = "";
			AV119FacturasCadenaOriginal = "";
			P005518_A1CveFteMT = new string[] {""} ;
			P005518_A191TimNominaId = new long[1] ;
			P005518_A310TimbradoNominaPlaza = new int[1] ;
			P005518_A311TimbradoProceso = new string[] {""} ;
			P005518_A369TimbradoNominaFolioRecibo = new string[] {""} ;
			P005518_n369TimbradoNominaFolioRecibo = new bool[] {false} ;
			A311TimbradoProceso = "";
			A369TimbradoNominaFolioRecibo = "";
			AV74TimbradoProceso = "";
			AV77TimbradoNominaFolioRecibo = "";
			AV75concetena = "";
			AV39NombreArchivo = "";
			AV72Xml = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			AV67XMLError = "";
			P005519_A1CveFteMT = new string[] {""} ;
			P005519_A191TimNominaId = new long[1] ;
			P005519_A316TimbradoNominaError = new string[] {""} ;
			P005519_A193TimNominaNumEmpleado = new string[] {""} ;
			A316TimbradoNominaError = "";
			A193TimNominaNumEmpleado = "";
			AV19Error = "";
			AV35MuestraErrorTimbradoItem = new SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem(context);
			GXt_char1 = "";
			GXt_char2 = "";
			AV100ValOpcPref = "";
			AV21ExPref = "";
			GXt_char3 = "";
			GXt_char4 = "";
			AV102IDACCPAC = "";
			GXt_char5 = "";
			GXt_char6 = "";
			AV103PASSIDPAC = "";
			GXt_char7 = "";
			GXt_char8 = "";
			GXt_char9 = "";
			GXt_char10 = "";
			AV31idacceso = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.creacfdinomina33__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00553_A1CveFteMT, P00553_A63DatosFuenteId
					}
					, new Object[] {
					P00554_A1CveFteMT, P00554_A182ConfTimCFDINominaPeriodo, P00554_A181ConfTimCFDINominaPeriodoEje, P00554_A178ConfTimCFDINominaId, P00554_A184ConfTimCFDINominaPeriodoFecIni, P00554_A185ConfTimCFDINominaPeriodoFecFin, P00554_A180ConfTimCFDINominaAplicacion
					}
					, new Object[] {
					P00555_A1CveFteMT, P00555_A188ConfTimCFDINominaTipoNomina, P00555_A178ConfTimCFDINominaId
					}
					, new Object[] {
					P00556_A1CveFteMT, P00556_A221TimNominaTipoNomina, P00556_A93FacturasId, P00556_n93FacturasId, P00556_A199TimNominaFechaFinalPago, P00556_A217TimNominaRFC, P00556_A249TimNominaFInicialCalculo, P00556_n249TimNominaFInicialCalculo, P00556_A250TimNominaFFinalCalculo, P00556_n250TimNominaFFinalCalculo,
					P00556_A309TimbradoNominaMetodoPago, P00556_n309TimbradoNominaMetodoPago, P00556_A191TimNominaId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00559_A1CveFteMT, P00559_A93FacturasId, P00559_n93FacturasId, P00559_A199TimNominaFechaFinalPago, P00559_A217TimNominaRFC, P00559_A249TimNominaFInicialCalculo, P00559_n249TimNominaFInicialCalculo, P00559_A250TimNominaFFinalCalculo, P00559_n250TimNominaFFinalCalculo, P00559_A191TimNominaId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P005512_A1CveFteMT, P005512_A7ClienteRFC, P005512_A370ClienteCorreoElectronico, P005512_n370ClienteCorreoElectronico, P005512_A2ClienteId
					}
					, new Object[] {
					P005513_A1CveFteMT, P005513_A191TimNominaId
					}
					, new Object[] {
					P005514_A1CveFteMT, P005514_A191TimNominaId, P005514_A223TimNominaConceptoTipoConcepto, P005514_A216TimNominaConceptoImporteExento, P005514_A214TimNominaConceptoImporteGravado, P005514_A222TimNominaConceptoId
					}
					, new Object[] {
					}
					, new Object[] {
					P005516_A1CveFteMT, P005516_A28ImpuestosPefijos, P005516_A26ImpuestosId
					}
					, new Object[] {
					P005517_A1CveFteMT, P005517_A63DatosFuenteId, P005517_A470DatosFuenteClaveSesion33, P005517_n470DatosFuenteClaveSesion33
					}
					, new Object[] {
					P005518_A1CveFteMT, P005518_A191TimNominaId, P005518_A310TimbradoNominaPlaza, P005518_A311TimbradoProceso, P005518_A369TimbradoNominaFolioRecibo, P005518_n369TimbradoNominaFolioRecibo
					}
					, new Object[] {
					P005519_A1CveFteMT, P005519_A191TimNominaId, P005519_A316TimbradoNominaError, P005519_A193TimNominaNumEmpleado
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A63DatosFuenteId ;
		private int AV17DatosFuenteId ;
		private int A178ConfTimCFDINominaId ;
		private int A93FacturasId ;
		/// <summary>
		/// Invoice id returned by creafacturaopt33 for the current receipt. It is set to 0 after a
		/// rejected request, and the caller writes it to the receipt.
		/// </summary>
		private int AV23FacturasId ;
		private int AV49Renglon ;
		private int GX_INS7 ;
		/// <summary>
		/// Holds the receipt's A93FacturasId while S11138 uses that field for the detail insert, so
		/// the field can be put back afterwards.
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
		/// <summary>
		/// Receipt id loaded by the caller's cursors. Cursors 11, 16 and 17 in S11138 reload it,
		/// filtered by AV57TimNominaId, so it keeps the same receipt.
		/// </summary>
		private long A191TimNominaId ;
		private long AV57TimNominaId ;
		private long A2ClienteId ;
		private long AV16ClienteId ;
		private long A222TimNominaConceptoId ;
		private long AV106PosicionXmlFileId ;
		private long AV107PosicionXmlFileFinal ;
		private long AV108LongitudXmlFile ;
		private long AV89PosXML ;
		private long AV109PosXMLFinal ;
		private long AV90LongitudXML ;
		private long AV38N_UUID ;
		private long AV37N_selloSAT ;
		private long AV36N_FechaTimbrado ;
		private long AV110SelloDigitalInicio ;
		private long AV111SelloDigitalFinal ;
		private long AV112LongitudSelloDigital ;
		private long AV115RFCProvCertifInicio ;
		private long AV117NoCertificadoSATInicio ;
		private decimal AV59TotalPercepcion ;
		private decimal AV58TotalDeduccion ;
		private decimal AV60TotalRetencion ;
		private decimal AV76TotalOtrosPagos ;
		private decimal A216TimNominaConceptoImporteExento ;
		private decimal A214TimNominaConceptoImporteGravado ;
		private decimal A97FacturaDetalleBienServicioPrecio ;
		private decimal A98FacturaDetalleCantidad ;
		private decimal A99FacturaDetalleDescuentoBienServicio ;
		private decimal AV62ValNumPref ;
		private short AV42pEjercicio ;
		private short AV46pPeriodo ;
		private short AV43pEjercicioTrabajo ;
		private short A115SerieAnoAprobacion ;
		private short A182ConfTimCFDINominaPeriodo ;
		private short A181ConfTimCFDINominaPeriodoEje ;
		private int AV45pNominaId ;
		private int GX_INS17 ;
		private string A1CveFteMT ;
		private string AV55SerieID ;
		private string AV48pUsuario ;
		/// <summary>
		/// Timeout flag, "N" or "S". It is set to "N" at the start, set to "S" only by S11138 on an
		/// empty response, and read by both receipt loops and by the final redirect.
		/// </summary>
		private string AV123ErrorTiempoEspera ;
		/// <summary>
		/// Value of the keyPwd header, chosen by source key in executePrivate before any request is
		/// made.
		/// </summary>
		private string AV105keyPwd ;
		private string A95SerieId ;
		private string A147SerieUsuarioAlta ;
		private string A149SerieUsuarioModifica ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private string A180ConfTimCFDINominaAplicacion ;
		private string AV40NominaAplicacion ;
		/// <summary>
		/// Error flag, "N" or "S". Once S11138 sets "S", no code resets it, so any rejected receipt
		/// sends the run to the error panel.
		/// </summary>
		private string AV20ErrorTimbradoNomina ;
		private string A188ConfTimCFDINominaTipoNomina ;
		private string A221TimNominaTipoNomina ;
		private string A217TimNominaRFC ;
		private string A309TimbradoNominaMetodoPago ;
		private string AV50RFC ;
		private string AV71TimbradoNominaMetodoPago ;
		private string AV93Mensajes ;
		private string A7ClienteRFC ;
		private string A370ClienteCorreoElectronico ;
		private string AV78ClienteCorreoElectronico ;
		private string AV79FacturasMetodoPago ;
		private string AV122FacturasUsoCFDI ;
		private string A223TimNominaConceptoTipoConcepto ;
		private string A30BienesServiciosId ;
		private string A418FacturaDetalleUnidadMedida ;
		private string A28ImpuestosPefijos ;
		private string AV54SerieFolioFactura ;
		private string A470DatosFuenteClaveSesion33 ;
		private string AV94DatosFuenteClaveSesion33 ;
		private string AV99DIRURLPAC3 ;
		private string AV97KEYPWDPAC3 ;
		private string AV104CERPWDPAC3 ;
		private string AV61UUID ;
		private string AV25Fecha ;
		private string AV9AnioTimbrado ;
		private string AV33MesTimbrado ;
		private string AV18DiaTimbrado ;
		private string AV30HoraTimbrado ;
		private string AV56StrFecha ;
		private string AV114Version ;
		private string AV116RFCProvCertif ;
		private string AV118NoCertificadoSAT ;
		private string AV39NombreArchivo ;
		private string AV67XMLError ;
		private string A193TimNominaNumEmpleado ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string AV100ValOpcPref ;
		private string AV21ExPref ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string AV102IDACCPAC ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string AV103PASSIDPAC ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private string GXt_char9 ;
		private string GXt_char10 ;
		private string AV31idacceso ;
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
		/// Checked after each subroutine call. When it is true, the open cursor is closed and the
		/// run ends through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n93FacturasId ;
		private bool n249TimNominaFInicialCalculo ;
		private bool n250TimNominaFFinalCalculo ;
		private bool n309TimbradoNominaMetodoPago ;
		private bool n370ClienteCorreoElectronico ;
		private bool n418FacturaDetalleUnidadMedida ;
		private bool n470DatosFuenteClaveSesion33 ;
		private bool n369TimbradoNominaFolioRecibo ;
		private string A110FacturaDetalleDescripcionExt ;
		private string AV121CadenaJSON ;
		private string AV83CadenaRetornada ;
		private string AV91XMLCadena ;
		private string AV92CadenaXML ;
		private string AV53selloSAT ;
		private string AV113FacturasSelloDigital ;
		private string AV119FacturasCadenaOriginal ;
		private string AV80FacturaReferenciaPago ;
		private string A311TimbradoProceso ;
		private string A369TimbradoNominaFolioRecibo ;
		private string AV74TimbradoProceso ;
		private string AV77TimbradoNominaFolioRecibo ;
		private string AV75concetena ;
		private string A316TimbradoNominaError ;
		private string AV19Error ;
		private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider for the Default data store. Each integer index stands for one statement,
		/// and its rows are read through the P-prefixed arrays registered in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P00553_A1CveFteMT ;
		private int[] P00553_A63DatosFuenteId ;
		private string[] P00554_A1CveFteMT ;
		private short[] P00554_A182ConfTimCFDINominaPeriodo ;
		private short[] P00554_A181ConfTimCFDINominaPeriodoEje ;
		private int[] P00554_A178ConfTimCFDINominaId ;
		private DateTime[] P00554_A184ConfTimCFDINominaPeriodoFecIni ;
		private DateTime[] P00554_A185ConfTimCFDINominaPeriodoFecFin ;
		private string[] P00554_A180ConfTimCFDINominaAplicacion ;
		private string[] P00555_A1CveFteMT ;
		private string[] P00555_A188ConfTimCFDINominaTipoNomina ;
		private int[] P00555_A178ConfTimCFDINominaId ;
		private string[] P00556_A1CveFteMT ;
		private string[] P00556_A221TimNominaTipoNomina ;
		private int[] P00556_A93FacturasId ;
		private bool[] P00556_n93FacturasId ;
		private DateTime[] P00556_A199TimNominaFechaFinalPago ;
		private string[] P00556_A217TimNominaRFC ;
		private DateTime[] P00556_A249TimNominaFInicialCalculo ;
		private bool[] P00556_n249TimNominaFInicialCalculo ;
		private DateTime[] P00556_A250TimNominaFFinalCalculo ;
		private bool[] P00556_n250TimNominaFFinalCalculo ;
		private string[] P00556_A309TimbradoNominaMetodoPago ;
		private bool[] P00556_n309TimbradoNominaMetodoPago ;
		private long[] P00556_A191TimNominaId ;
		private string[] P00559_A1CveFteMT ;
		private int[] P00559_A93FacturasId ;
		private bool[] P00559_n93FacturasId ;
		private DateTime[] P00559_A199TimNominaFechaFinalPago ;
		private string[] P00559_A217TimNominaRFC ;
		private DateTime[] P00559_A249TimNominaFInicialCalculo ;
		private bool[] P00559_n249TimNominaFInicialCalculo ;
		private DateTime[] P00559_A250TimNominaFFinalCalculo ;
		private bool[] P00559_n250TimNominaFFinalCalculo ;
		private long[] P00559_A191TimNominaId ;
		private string[] P005512_A1CveFteMT ;
		private string[] P005512_A7ClienteRFC ;
		private string[] P005512_A370ClienteCorreoElectronico ;
		private bool[] P005512_n370ClienteCorreoElectronico ;
		private long[] P005512_A2ClienteId ;
		private string[] P005513_A1CveFteMT ;
		private long[] P005513_A191TimNominaId ;
		private string[] P005514_A1CveFteMT ;
		private long[] P005514_A191TimNominaId ;
		private string[] P005514_A223TimNominaConceptoTipoConcepto ;
		private decimal[] P005514_A216TimNominaConceptoImporteExento ;
		private decimal[] P005514_A214TimNominaConceptoImporteGravado ;
		private long[] P005514_A222TimNominaConceptoId ;
		private string[] P005516_A1CveFteMT ;
		private string[] P005516_A28ImpuestosPefijos ;
		private int[] P005516_A26ImpuestosId ;
		private string[] P005517_A1CveFteMT ;
		private int[] P005517_A63DatosFuenteId ;
		private string[] P005517_A470DatosFuenteClaveSesion33 ;
		private bool[] P005517_n470DatosFuenteClaveSesion33 ;
		private string[] P005518_A1CveFteMT ;
		private long[] P005518_A191TimNominaId ;
		private int[] P005518_A310TimbradoNominaPlaza ;
		private string[] P005518_A311TimbradoProceso ;
		private string[] P005518_A369TimbradoNominaFolioRecibo ;
		private bool[] P005518_n369TimbradoNominaFolioRecibo ;
		private string[] P005519_A1CveFteMT ;
		private long[] P005519_A191TimNominaId ;
		private string[] P005519_A316TimbradoNominaError ;
		private string[] P005519_A193TimNominaNumEmpleado ;
		private GeneXus.XML.GXXMLWriter AV72Xml ;
		private GeneXus.Http.Client.GxHttpClient AV82httpclient ;
		private GeneXus.Http.GxWebSession AV65VariableSession ;
		/// <summary>
		/// Error items collected across all receipts in one run. It is cleared at the start of the
		/// receipt loops and serialized into the session only when the error flag ends the run.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem ))]
		private IGxCollection AV34MuestraErrorTimbrado ;
		private SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem AV35MuestraErrorTimbradoItem ;
		private SdtFacturaSDTNomina AV81FacturaSDT ;
	}

}
