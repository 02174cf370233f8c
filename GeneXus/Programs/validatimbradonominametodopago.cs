/*
 * Checks whether a payroll configuration has stamped payroll records with no payment method inside
 * one configured period, and returns "S" if it finds any and "N" otherwise. It first reads the
 * period's start and end dates for the given company key, configuration id, year and period. Then,
 * for each payroll type listed under that configuration, it looks for FETimbradoNomina rows of
 * that type whose final payment date falls in the range and whose FacturasId is 0. It does this
 * twice: once for a payment method equal to the empty string and once for a NULL one. The
 * __default helper supplies the SQL, binds parameters and copies each fetched row into the
 * one-element buffers that initialize registers with the data store provider.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object whose fields carry the inputs, the result flag and the last row read by
	/// each cursor. Cursor numbers 0 to 4 used in executePrivate follow the order of the
	/// definitions in validatimbradonominametodopago__default.
	/// </summary>
	public class  validatimbradonominametodopago : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. It creates its own context and loads the data stores, and it
		/// sets IsMain to true so that cleanup closes the connections afterwards.
		/// </summary>
		public validatimbradonominametodopago( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Nested call. It reuses the caller's context and sets IsMain to false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public validatimbradonominametodopago(IGxContext context )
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
		/// Copies the inputs into fields and resets the flag. It must call initialize before
		/// executePrivate, because initialize builds pr_default and the buffers the cursors fill.
		/// executePrivate never assigns A1CveFteMT, so aP0_CveFteMT comes back with the value
		/// passed in.
		/// </summary>
		public void execute( ref string aP0_CveFteMT ,
							 int aP1_pNominaId ,
							 short aP2_pEjercicio ,
							 short aP3_pPeriodo ,
							 out string aP4_Error )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.AV8pNominaId = aP1_pNominaId;
			this.AV9pEjercicio = aP2_pEjercicio;
			this.AV10pPeriodo = aP3_pPeriodo;
			this.AV14Error = "" ;
			initialize();
			executePrivate();
			aP0_CveFteMT=this.A1CveFteMT;
			aP4_Error=this.AV14Error;
		}

		/// <summary>
		/// Same as execute, but it returns the "S"/"N" flag directly instead of through an out
		/// parameter.
		/// </summary>
		public string executeUdp( ref string aP0_CveFteMT ,
								  int aP1_pNominaId ,
								  short aP2_pEjercicio ,
								  short aP3_pPeriodo )
		{
			execute(ref aP0_CveFteMT, aP1_pNominaId, aP2_pEjercicio, aP3_pPeriodo, out aP4_Error);
			return AV14Error ;
		}

		/// <summary>
		/// Runs the check on a thread-pool thread using a separate, fully initialized instance, and
		/// returns without waiting for it. The outputs are read from this instance, not from the
		/// queued one, so aP4_Error receives this object's AV14Error rather than the background
		/// result.
		/// </summary>
		public void executeSubmit( ref string aP0_CveFteMT ,
								   int aP1_pNominaId ,
								   short aP2_pEjercicio ,
								   short aP3_pPeriodo ,
								   out string aP4_Error )
		{
			validatimbradonominametodopago objvalidatimbradonominametodopago;
			objvalidatimbradonominametodopago = new validatimbradonominametodopago();
			objvalidatimbradonominametodopago.A1CveFteMT = aP0_CveFteMT;
			objvalidatimbradonominametodopago.AV8pNominaId = aP1_pNominaId;
			objvalidatimbradonominametodopago.AV9pEjercicio = aP2_pEjercicio;
			objvalidatimbradonominametodopago.AV10pPeriodo = aP3_pPeriodo;
			objvalidatimbradonominametodopago.AV14Error = "" ;
			objvalidatimbradonominametodopago.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objvalidatimbradonominametodopago);;
			aP0_CveFteMT=this.A1CveFteMT;
			aP4_Error=this.AV14Error;
		}

		/// <summary>
		/// Logs the exception to the event log and does not rethrow it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			// Runs on the pool thread. Any exception ends that run and goes only to the event log,
			// so the caller of executeSubmit never sees it.
			try
			{
				((validatimbradonominametodopago)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Starts at "N". Only a matching row in either search pass below changes it to "S".
			AV14Error = "N";
			/* Using cursor P004S2 */
			pr_default.execute(0, new Object[] {A1CveFteMT, AV8pNominaId, AV9pEjercicio, AV10pPeriodo});
			// Each read loop in this method runs until the cursor reports status 101, and the
			// fields are refreshed from the buffers on every pass.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A182ConfTimCFDINominaPeriodo = P004S2_A182ConfTimCFDINominaPeriodo[0];
				A181ConfTimCFDINominaPeriodoEje = P004S2_A181ConfTimCFDINominaPeriodoEje[0];
				A178ConfTimCFDINominaId = P004S2_A178ConfTimCFDINominaId[0];
				A184ConfTimCFDINominaPeriodoFecIni = P004S2_A184ConfTimCFDINominaPeriodoFecIni[0];
				A185ConfTimCFDINominaPeriodoFecFin = P004S2_A185ConfTimCFDINominaPeriodoFecFin[0];
				A180ConfTimCFDINominaAplicacion = P004S2_A180ConfTimCFDINominaAplicacion[0];
				A180ConfTimCFDINominaAplicacion = P004S2_A180ConfTimCFDINominaAplicacion[0];
				// Copies the period dates into variables that later serve as the date-range
				// parameters of P004S4 and P004S6. If P004S2 returns no row, these keep the
				// DateTime.MinValue set in initialize, so both bounds of that range are MinValue.
				AV11FecIni = A184ConfTimCFDINominaPeriodoFecIni;
				AV12FecFin = A185ConfTimCFDINominaPeriodoFecFin;
				AV13NominaAplicacion = A180ConfTimCFDINominaAplicacion;
				// Only the first row of P004S2 is used. The cursor is closed right after the loop
				// exits.
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P004S3 */
			pr_default.execute(1, new Object[] {A1CveFteMT, AV8pNominaId});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A188ConfTimCFDINominaTipoNomina = P004S3_A188ConfTimCFDINominaTipoNomina[0];
				A178ConfTimCFDINominaId = P004S3_A178ConfTimCFDINominaId[0];
				/* Using cursor P004S4 */
				pr_default.execute(2, new Object[] {A1CveFteMT, A188ConfTimCFDINominaTipoNomina, AV11FecIni, AV12FecFin});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A221TimNominaTipoNomina = P004S4_A221TimNominaTipoNomina[0];
					A309TimbradoNominaMetodoPago = P004S4_A309TimbradoNominaMetodoPago[0];
					n309TimbradoNominaMetodoPago = P004S4_n309TimbradoNominaMetodoPago[0];
					A93FacturasId = P004S4_A93FacturasId[0];
					n93FacturasId = P004S4_n93FacturasId[0];
					A199TimNominaFechaFinalPago = P004S4_A199TimNominaFechaFinalPago[0];
					A191TimNominaId = P004S4_A191TimNominaId[0];
					// A single matching row is enough to set the flag. The loop still reads the
					// remaining rows, but the flag cannot change back.
					AV14Error = "S";
					pr_default.readNext(2);
				}
				// Cursor 2 is closed before reading the next type, because the next pass calls
				// execute on it again with the new type.
				pr_default.close(2);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			/* Using cursor P004S5 */
			pr_default.execute(3, new Object[] {A1CveFteMT, AV8pNominaId});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A188ConfTimCFDINominaTipoNomina = P004S5_A188ConfTimCFDINominaTipoNomina[0];
				A178ConfTimCFDINominaId = P004S5_A178ConfTimCFDINominaId[0];
				/* Using cursor P004S6 */
				pr_default.execute(4, new Object[] {A1CveFteMT, A188ConfTimCFDINominaTipoNomina, AV11FecIni, AV12FecFin});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A221TimNominaTipoNomina = P004S6_A221TimNominaTipoNomina[0];
					A309TimbradoNominaMetodoPago = P004S6_A309TimbradoNominaMetodoPago[0];
					n309TimbradoNominaMetodoPago = P004S6_n309TimbradoNominaMetodoPago[0];
					A93FacturasId = P004S6_A93FacturasId[0];
					n93FacturasId = P004S6_n93FacturasId[0];
					A199TimNominaFechaFinalPago = P004S6_A199TimNominaFechaFinalPago[0];
					A191TimNominaId = P004S6_A191TimNominaId[0];
					AV14Error = "S";
					pr_default.readNext(4);
				}
				pr_default.close(4);
				pr_default.readNext(3);
			}
			pr_default.close(3);
			// Runs only after all five cursors are closed. It releases connections depending on
			// IsMain and ends the procedure.
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Only a standalone instance closes the connections, because a nested instance shares
			// them with its caller.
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
		/// Allocates a one-element buffer for each selected column. Each fetch overwrites element
		/// 0, so the fields hold only the last row read. The order of the Object[] groups passed to
		/// DataStoreProvider must match both the cursor order and the buf indices used in
		/// getResults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P004S2_A1CveFteMT = new string[] {""} ;
			P004S2_A182ConfTimCFDINominaPeriodo = new short[1] ;
			P004S2_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
			P004S2_A178ConfTimCFDINominaId = new int[1] ;
			P004S2_A184ConfTimCFDINominaPeriodoFecIni = new DateTime[] {DateTime.MinValue} ;
			P004S2_A185ConfTimCFDINominaPeriodoFecFin = new DateTime[] {DateTime.MinValue} ;
			P004S2_A180ConfTimCFDINominaAplicacion = new string[] {""} ;
			A184ConfTimCFDINominaPeriodoFecIni = DateTime.MinValue;
			A185ConfTimCFDINominaPeriodoFecFin = DateTime.MinValue;
			A180ConfTimCFDINominaAplicacion = "";
			AV11FecIni = DateTime.MinValue;
			AV12FecFin = DateTime.MinValue;
			AV13NominaAplicacion = "";
			P004S3_A1CveFteMT = new string[] {""} ;
			P004S3_A188ConfTimCFDINominaTipoNomina = new string[] {""} ;
			P004S3_A178ConfTimCFDINominaId = new int[1] ;
			A188ConfTimCFDINominaTipoNomina = "";
			P004S4_A1CveFteMT = new string[] {""} ;
			P004S4_A221TimNominaTipoNomina = new string[] {""} ;
			P004S4_A309TimbradoNominaMetodoPago = new string[] {""} ;
			P004S4_n309TimbradoNominaMetodoPago = new bool[] {false} ;
			P004S4_A93FacturasId = new int[1] ;
			P004S4_n93FacturasId = new bool[] {false} ;
			P004S4_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
			P004S4_A191TimNominaId = new long[1] ;
			A221TimNominaTipoNomina = "";
			A309TimbradoNominaMetodoPago = "";
			A199TimNominaFechaFinalPago = DateTime.MinValue;
			P004S5_A1CveFteMT = new string[] {""} ;
			P004S5_A188ConfTimCFDINominaTipoNomina = new string[] {""} ;
			P004S5_A178ConfTimCFDINominaId = new int[1] ;
			P004S6_A1CveFteMT = new string[] {""} ;
			P004S6_A221TimNominaTipoNomina = new string[] {""} ;
			P004S6_A309TimbradoNominaMetodoPago = new string[] {""} ;
			P004S6_n309TimbradoNominaMetodoPago = new bool[] {false} ;
			P004S6_A93FacturasId = new int[1] ;
			P004S6_n93FacturasId = new bool[] {false} ;
			P004S6_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
			P004S6_A191TimNominaId = new long[1] ;
			pr_default = new DataStoreProvider(context, new validatimbradonominametodopago__default(),
				new Object[][] {
					new Object[] {
					P004S2_A1CveFteMT, P004S2_A182ConfTimCFDINominaPeriodo, P004S2_A181ConfTimCFDINominaPeriodoEje, P004S2_A178ConfTimCFDINominaId, P004S2_A184ConfTimCFDINominaPeriodoFecIni, P004S2_A185ConfTimCFDINominaPeriodoFecFin, P004S2_A180ConfTimCFDINominaAplicacion
					}
					, new Object[] {
					P004S3_A1CveFteMT, P004S3_A188ConfTimCFDINominaTipoNomina, P004S3_A178ConfTimCFDINominaId
					}
					, new Object[] {
					P004S4_A1CveFteMT, P004S4_A221TimNominaTipoNomina, P004S4_A309TimbradoNominaMetodoPago, P004S4_n309TimbradoNominaMetodoPago, P004S4_A93FacturasId, P004S4_n93FacturasId, P004S4_A199TimNominaFechaFinalPago, P004S4_A191TimNominaId
					}
					, new Object[] {
					P004S5_A1CveFteMT, P004S5_A188ConfTimCFDINominaTipoNomina, P004S5_A178ConfTimCFDINominaId
					}
					, new Object[] {
					P004S6_A1CveFteMT, P004S6_A221TimNominaTipoNomina, P004S6_A309TimbradoNominaMetodoPago, P004S6_n309TimbradoNominaMetodoPago, P004S6_A93FacturasId, P004S6_n93FacturasId, P004S6_A199TimNominaFechaFinalPago, P004S6_A191TimNominaId
					}
				}
			);
			// Resets the context error code before any cursor runs.
			context.Gx_err = 0;
		}

		private short A182ConfTimCFDINominaPeriodo ;
		private short A181ConfTimCFDINominaPeriodoEje ;
		private short AV9pEjercicio ;
		private short AV10pPeriodo ;
		private int AV8pNominaId ;
		private int A178ConfTimCFDINominaId ;
		private int A93FacturasId ;
		private long A191TimNominaId ;
		private string A1CveFteMT ;
		private string AV14Error ;
		private string scmdbuf ;
		private string A180ConfTimCFDINominaAplicacion ;
		private string AV13NominaAplicacion ;
		private string A188ConfTimCFDINominaTipoNomina ;
		private string A221TimNominaTipoNomina ;
		private string A309TimbradoNominaMetodoPago ;
		private DateTime A184ConfTimCFDINominaPeriodoFecIni ;
		private DateTime A185ConfTimCFDINominaPeriodoFecFin ;
		private DateTime AV11FecIni ;
		private DateTime AV12FecFin ;
		private DateTime A199TimNominaFechaFinalPago ;
		private bool n309TimbradoNominaMetodoPago ;
		private bool n93FacturasId ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		private string aP0_CveFteMT ;
		private IDataStoreProvider pr_default ;
		private string[] P004S2_A1CveFteMT ;
		private short[] P004S2_A182ConfTimCFDINominaPeriodo ;
		private short[] P004S2_A181ConfTimCFDINominaPeriodoEje ;
		private int[] P004S2_A178ConfTimCFDINominaId ;
		private DateTime[] P004S2_A184ConfTimCFDINominaPeriodoFecIni ;
		private DateTime[] P004S2_A185ConfTimCFDINominaPeriodoFecFin ;
		private string[] P004S2_A180ConfTimCFDINominaAplicacion ;
		private string[] P004S3_A1CveFteMT ;
		private string[] P004S3_A188ConfTimCFDINominaTipoNomina ;
		private int[] P004S3_A178ConfTimCFDINominaId ;
		private string[] P004S4_A1CveFteMT ;
		private string[] P004S4_A221TimNominaTipoNomina ;
		private string[] P004S4_A309TimbradoNominaMetodoPago ;
		private bool[] P004S4_n309TimbradoNominaMetodoPago ;
		private int[] P004S4_A93FacturasId ;
		private bool[] P004S4_n93FacturasId ;
		private DateTime[] P004S4_A199TimNominaFechaFinalPago ;
		private long[] P004S4_A191TimNominaId ;
		private string[] P004S5_A1CveFteMT ;
		private string[] P004S5_A188ConfTimCFDINominaTipoNomina ;
		private int[] P004S5_A178ConfTimCFDINominaId ;
		private string[] P004S6_A1CveFteMT ;
		private string[] P004S6_A221TimNominaTipoNomina ;
		private string[] P004S6_A309TimbradoNominaMetodoPago ;
		private bool[] P004S6_n309TimbradoNominaMetodoPago ;
		private int[] P004S6_A93FacturasId ;
		private bool[] P004S6_n93FacturasId ;
		private DateTime[] P004S6_A199TimNominaFechaFinalPago ;
		private long[] P004S6_A191TimNominaId ;
		private string aP4_Error ;
	}

	/// <summary>
	/// Data-access helper for the procedure. It defines the five SQL cursors, binds their
	/// parameters and maps result columns into buffers by cursor number.
	/// </summary>
	public class validatimbradonominametodopago__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns the five cursors in definition order. That order is what gives meaning to the
		/// numbers 0 to 4 passed to pr_default.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4]) };
		}

		/// <summary>
		/// Static, so all instances share these definitions once they are built.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the definitions only on the first call. Later calls reuse the existing array.
			if ( def == null )
			 {
				Object[] prmP004S2;
				 // Parameter descriptors: name, SQL type and two size values. Their order must
				 // match the @ placeholders in the SQL and the positions used in setParameters.
				 prmP004S2 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@AV8pNominaId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV9pEjercicio",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV10pPeriodo",SqlDbType.SmallInt,2,0}
				};
				Object[] prmP004S3;
				 prmP004S3 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@AV8pNominaId",SqlDbType.Int,6,0}
				};
				Object[] prmP004S4;
				 prmP004S4 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ConfTimCFDINominaTipoNomina",SqlDbType.Char,10,0} ,
				new Object[] {"@AV11FecIni",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV12FecFin",SqlDbType.DateTime,8,0}
				};
				Object[] prmP004S5;
				 prmP004S5 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@AV8pNominaId",SqlDbType.Int,6,0}
				};
				Object[] prmP004S6;
				 prmP004S6 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ConfTimCFDINominaTipoNomina",SqlDbType.Char,10,0} ,
				new Object[] {"@AV11FecIni",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV12FecFin",SqlDbType.DateTime,8,0}
				};
				// P004S2 joins each period to its configuration to pick up the application value.
				// P004S3 and P004S5 run the same query. P004S4 and P004S6 differ only in the
				// payment-method test ('' versus IS NULL). Every query reads WITH (NOLOCK).
				def= new CursorDef[] {
					new CursorDef("P004S2", "SELECT T1.[CveFteMT], T1.[ConfTimCFDINominaPeriodo], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaPeriodoFecIni], T1.[ConfTimCFDINominaPeriodoFecFin], T2.[ConfTimCFDINominaAplicacion] FROM ([FEConfTimCFDINominaPeriodo] T1 WITH (NOLOCK) INNER JOIN [FEConfTimCFDINomina] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ConfTimCFDINominaId] = T1.[ConfTimCFDINominaId]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[ConfTimCFDINominaId] = @AV8pNominaId and T1.[ConfTimCFDINominaPeriodoEje] = @AV9pEjercicio and T1.[ConfTimCFDINominaPeriodo] = @AV10pPeriodo ORDER BY T1.[CveFteMT], T1.[ConfTimCFDINominaId], T1.[ConfTimCFDINominaPeriodoEje], T1.[ConfTimCFDINominaPeriodo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004S2,1, GxCacheFrequency.OFF,false,true )
					,new CursorDef("P004S3", "SELECT [CveFteMT], [ConfTimCFDINominaTipoNomina], [ConfTimCFDINominaId] FROM [FEConfTimCFDINominaTipoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ConfTimCFDINominaId] = @AV8pNominaId ORDER BY [CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaTipoNomina] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004S3,100, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P004S4", "SELECT [CveFteMT], [TimNominaTipoNomina], [TimbradoNominaMetodoPago], [FacturasId], [TimNominaFechaFinalPago], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaTipoNomina] = @ConfTimCFDINominaTipoNomina) AND ([TimNominaFechaFinalPago] >= @AV11FecIni) AND ([TimNominaFechaFinalPago] <= @AV12FecFin) AND (([FacturasId] = convert(int, 0))) AND (([TimbradoNominaMetodoPago] = '')) ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004S4,100, GxCacheFrequency.OFF,false,false )
					,new CursorDef("P004S5", "SELECT [CveFteMT], [ConfTimCFDINominaTipoNomina], [ConfTimCFDINominaId] FROM [FEConfTimCFDINominaTipoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ConfTimCFDINominaId] = @AV8pNominaId ORDER BY [CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaTipoNomina] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004S5,100, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P004S6", "SELECT [CveFteMT], [TimNominaTipoNomina], [TimbradoNominaMetodoPago], [FacturasId], [TimNominaFechaFinalPago], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaTipoNomina] = @ConfTimCFDINominaTipoNomina) AND ([TimNominaFechaFinalPago] >= @AV11FecIni) AND ([TimNominaFechaFinalPago] <= @AV12FecFin) AND (([FacturasId] = convert(int, 0))) AND ([TimbradoNominaMetodoPago] IS NULL) ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004S6,100, GxCacheFrequency.OFF,false,false )
				};
			 }
		}

		/// <summary>
		/// Copies the current row of the given cursor into the buffers registered in initialize.
		/// Column numbers start at 1 and buffer indices at 0, so for cursor 2, column 3 (payment
		/// method) goes to buf[2] and its null flag to buf[3].
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Period lookup row. The application column is read with a length of 1 and the two
				// period dates as dates.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((string[]) buf[6])[0] = rslt.getString(7, 1);
					break;
				// Payroll-type row: company key, type code and configuration id.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((int[]) buf[2])[0] = rslt.getInt(3);
					break;
				// Stamped-payroll row. wasNull is checked right after reading columns 3 and 4, so
				// the n-flags record whether the payment method and FacturasId were NULL.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((long[]) buf[7])[0] = rslt.getLong(6);
					break;
				// Same mapping as case 1, because P004S5 selects the same columns as P004S3.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((int[]) buf[2])[0] = rslt.getInt(3);
					break;
				// Same mapping as case 2, because P004S6 selects the same columns as P004S4.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((long[]) buf[7])[0] = rslt.getLong(6);
					break;
			}
		}

		/// <summary>
		/// Binds the values from the Object[] built in executePrivate to the statement by 1-based
		/// position. The casts must match the types passed there: a string, int or short for the
		/// lookups, and strings and DateTime values for the date-range searches.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				// Company key, configuration id, year and period, in the order of the WHERE clause
				// of P004S2.
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					break;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
				// Company key, payroll type and the two period dates. The dates are the lower and
				// upper bounds of TimNominaFechaFinalPago.
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (DateTime)parms[2]);
					stmt.SetParameter(4, (DateTime)parms[3]);
					break;
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
				// Same binding as case 2, because P004S6 takes the same four parameters as P004S4.
				case 4 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (DateTime)parms[2]);
					stmt.SetParameter(4, (DateTime)parms[3]);
					break;
			}
		}

	}

}
