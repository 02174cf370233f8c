/*
 * Sets the payment date of payroll receipts to the due date of one configured period, then reports
 * how many receipts it changed. execute copies the arguments into fields, initialize builds the
 * data store provider and its one-row buffers, and executePrivate does the work. It reads the
 * period's start, end and due dates, then walks the configuration's payroll types, calling S1127
 * for each. S1127 updates every receipt of that type whose final payment date falls within the
 * period. The companion helper class supplies the SQL, parameter binding and column reading by
 * cursor index, so indices 0 to 3 used here must match its getCursors order.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public class actualizarfechacfdi : GXProcedure {
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, and sets
		/// IsMain so cleanup also closes the connections.
		/// </summary>
		public actualizarfechacfdi( )	{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( (GxContext)context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Used when another program calls this one with its own context; IsMain is false, so
		/// cleanup leaves that caller's connections open.
		/// </summary>
		public actualizarfechacfdi( IGxContext context )	{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The key is passed by ref and copied back after the run; executePrivate never assigns
		/// A1CveFteMT, so the caller gets back what it passed. initialize must run before
		/// executePrivate because it creates pr_default and the buffers the cursors fill.
		/// </summary>
		public void execute( ref string aP0_CveFteMT ,
							 int aP1_ConfTimCFDINominaId ,
							 short aP2_ConfTimCFDINominaPeriodoEje ,
							 short aP3_ConfTimCFDINominaPeriodo )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.AV9ConfTimCFDINominaId = aP1_ConfTimCFDINominaId;
			this.AV10ConfTimCFDINominaPeriodoEje = aP2_ConfTimCFDINominaPeriodoEje;
			this.AV11ConfTimCFDINominaPeriodo = aP3_ConfTimCFDINominaPeriodo;
			initialize();
			executePrivate();
			aP0_CveFteMT=this.A1CveFteMT;
		}

		/// <summary>
		/// Runs a fresh instance, with its own context, on a thread pool thread and returns at
		/// once, so the commit and the notice window happen after this method has returned.
		/// </summary>
		public void executeSubmit( ref string aP0_CveFteMT ,
								   int aP1_ConfTimCFDINominaId ,
								   short aP2_ConfTimCFDINominaPeriodoEje ,
								   short aP3_ConfTimCFDINominaPeriodo )
		{
			actualizarfechacfdi objactualizarfechacfdi;
			objactualizarfechacfdi = new actualizarfechacfdi();
			objactualizarfechacfdi.A1CveFteMT = aP0_CveFteMT;
			objactualizarfechacfdi.AV9ConfTimCFDINominaId = aP1_ConfTimCFDINominaId;
			objactualizarfechacfdi.AV10ConfTimCFDINominaPeriodoEje = aP2_ConfTimCFDINominaPeriodoEje;
			objactualizarfechacfdi.AV11ConfTimCFDINominaPeriodo = aP3_ConfTimCFDINominaPeriodo;
			objactualizarfechacfdi.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objactualizarfechacfdi);
			aP0_CveFteMT=this.A1CveFteMT;
		}

		/// <summary>
		/// No caller waits for the background run, so an exception is written to the event log
		/// under "Design" instead of being rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((actualizarfechacfdi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate()
		{
		    /* Using cursor P004T2 */
			pr_default.execute(0, new Object[] {A1CveFteMT, AV9ConfTimCFDINominaId, AV10ConfTimCFDINominaPeriodoEje, AV11ConfTimCFDINominaPeriodo});
			// Status 101 means no more rows. The break makes this read at most the first matching
			// period row. If none matches, the three period dates keep DateTime.MinValue from
			// initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A182ConfTimCFDINominaPeriodo = P004T2_A182ConfTimCFDINominaPeriodo[0];
				A181ConfTimCFDINominaPeriodoEje = P004T2_A181ConfTimCFDINominaPeriodoEje[0];
				A178ConfTimCFDINominaId = P004T2_A178ConfTimCFDINominaId[0];
				A184ConfTimCFDINominaPeriodoFecIni = P004T2_A184ConfTimCFDINominaPeriodoFecIni[0];
				A185ConfTimCFDINominaPeriodoFecFin = P004T2_A185ConfTimCFDINominaPeriodoFecFin[0];
				A186ConfTimCFDINominaPeriodoFecVen = P004T2_A186ConfTimCFDINominaPeriodoFecVen[0];
				AV16ConfTimCFDINominaPeriodoFecIni = A184ConfTimCFDINominaPeriodoFecIni;
				AV17ConfTimCFDINominaPeriodoFecFin = A185ConfTimCFDINominaPeriodoFecFin;
				AV12ConfTimCFDINominaPeriodoFecVen = A186ConfTimCFDINominaPeriodoFecVen;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Only the AV copies of the dates are used after this point, as parameters for cursor
			// 2 and as the new payment date.
			pr_default.close(0);
			// Counts updated receipts across all payroll types.
			AV18n = 0;
			/* Using cursor P004T3 */
			pr_default.execute(1, new Object[] {A1CveFteMT, AV9ConfTimCFDINominaId});
			// One pass per payroll type of the configuration, in type order. Each pass reuses the
			// same period dates and adds to the shared counter AV18n.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A178ConfTimCFDINominaId = P004T3_A178ConfTimCFDINominaId[0];
				A188ConfTimCFDINominaTipoNomina = P004T3_A188ConfTimCFDINominaTipoNomina[0];
				AV15ConfTimCFDINominaTipoNomina = A188ConfTimCFDINominaTipoNomina;
				S1127 ();
				if (returnInSub) 
				{
					pr_default.close(1);
					cleanup();
					if (true) return;
				}
				// Cursor 1 is still open while S1127 opens and closes cursors 2 and 3 on the same
				// provider, so nested use of different indices is expected here.
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// A single commit covers the updates from every payroll type. An exception before this
			// point skips the commit and the notice.
			context.CommitDataStores("ActualizarFechaCFDI");
			AV19TipoMensaje = "I";
			// The count is formatted with length 6 and no decimals. For example, with 12 updates,
			// the text carries 12 inside the fixed-width field.
			AV20Mensaje = "AVISO - Se actualizaron " + StringUtil.Str( (decimal)(AV18n), 6, 0) + " registros.";
			// The page address carries four comma-separated, URL-encoded values: message type "I",
			// title, button caption and message text, each right-trimmed first.
			AV21VentanaAviso.Url = "mensajeskipan.aspx?"+GXUtil.UrlEncode(StringUtil.RTrim(AV19TipoMensaje)) + "," + GXUtil.UrlEncode(StringUtil.RTrim("Aviso")) + "," + GXUtil.UrlEncode(StringUtil.RTrim("Cerrar")) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV20Mensaje));
			AV21VentanaAviso.SetReturnParms(new Object[] {"", "", "AV20Mensaje"});
			// The notice opens in a 600 by 200 window with autoresize enabled; the position is 0.
			AV21VentanaAviso.Position = 0;
			AV21VentanaAviso.Height = 200;
			AV21VentanaAviso.Width = 600;
			AV21VentanaAviso.Autoresize = 1;
			context.NewWindow(AV21VentanaAviso);
			cleanup();
		}

		/// <summary>
		/// Finds the receipts of the current payroll type whose final payment date lies within the
		/// period, inclusive at both ends, and sets their payment date to the period due date.
		/// </summary>
		protected void S1127( )
		{
			/* Using cursor P004T4 */
			pr_default.execute(2, new Object[] {A1CveFteMT, AV9ConfTimCFDINominaId, AV16ConfTimCFDINominaPeriodoFecIni, AV17ConfTimCFDINominaPeriodoFecFin, AV15ConfTimCFDINominaTipoNomina});
			while ( (pr_default.getStatus(2) != 101) )
			{
				// Cursor 2 selects with UPDLOCK, so the rows read here stay locked against other
				// writers until the transaction ends with the commit in executePrivate.
				A199TimNominaFechaFinalPago = P004T4_A199TimNominaFechaFinalPago[0];
				A221TimNominaTipoNomina = P004T4_A221TimNominaTipoNomina[0];
				A191TimNominaId = P004T4_A191TimNominaId[0];
				A197TimNominaFechaPago = P004T4_A197TimNominaFechaPago[0];
				// The fetched payment date is replaced by the period due date. Cursor 3 then
				// writes it back, keyed by CveFteMT and TimNominaId.
				A197TimNominaFechaPago = AV12ConfTimCFDINominaPeriodoFecVen;
				// Each matching receipt is counted, including one whose payment date already
				// equals the due date.
				AV18n = (int)(AV18n+1);
				/* Using cursor P004T5 */
				pr_default.execute(3, new Object[] {A197TimNominaFechaPago, A1CveFteMT, A191TimNominaId});
				// The update cursor is closed right after each execution, so every row runs a
				// separate UPDATE.
				pr_default.close(3);
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		protected void cleanup( )
		{
			// Closing cursors comes first. Connections are closed only for a standalone run, and
			// exitApplication ends the run in both cases.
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
		/// Each column gets a one-element array. The provider fills element 0 from the current row
		/// through getResults, so the order of arrays in each group below must match the buf
		/// indices used there. The update cursor has an empty group because it returns no rows.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P004T2_A1CveFteMT = new string[] {""} ;
			P004T2_A182ConfTimCFDINominaPeriodo = new short[1] ;
			P004T2_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
			P004T2_A178ConfTimCFDINominaId = new int[1] ;
			P004T2_A184ConfTimCFDINominaPeriodoFecIni = new DateTime[] {DateTime.MinValue} ;
			P004T2_A185ConfTimCFDINominaPeriodoFecFin = new DateTime[] {DateTime.MinValue} ;
			P004T2_A186ConfTimCFDINominaPeriodoFecVen = new DateTime[] {DateTime.MinValue} ;
			A184ConfTimCFDINominaPeriodoFecIni = DateTime.MinValue;
			A185ConfTimCFDINominaPeriodoFecFin = DateTime.MinValue;
			A186ConfTimCFDINominaPeriodoFecVen = DateTime.MinValue;
			AV16ConfTimCFDINominaPeriodoFecIni = DateTime.MinValue;
			AV17ConfTimCFDINominaPeriodoFecFin = DateTime.MinValue;
			AV12ConfTimCFDINominaPeriodoFecVen = DateTime.MinValue;
			P004T3_A1CveFteMT = new string[] {""} ;
			P004T3_A178ConfTimCFDINominaId = new int[1] ;
			P004T3_A188ConfTimCFDINominaTipoNomina = new string[] {""} ;
			A188ConfTimCFDINominaTipoNomina = "";
			AV15ConfTimCFDINominaTipoNomina = "";
			AV19TipoMensaje = "";
			AV20Mensaje = "";
			AV21VentanaAviso = new GeneXus.WebControls.GXWindow();
			P004T4_A1CveFteMT = new string[] {""} ;
			P004T4_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
			P004T4_A221TimNominaTipoNomina = new string[] {""} ;
			P004T4_A191TimNominaId = new long[1] ;
			P004T4_A197TimNominaFechaPago = new DateTime[] {DateTime.MinValue} ;
			A199TimNominaFechaFinalPago = DateTime.MinValue;
			A221TimNominaTipoNomina = "";
			A197TimNominaFechaPago = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new actualizarfechacfdi__default(),
				new Object[][] {
					new Object[] {
					P004T2_A1CveFteMT, P004T2_A182ConfTimCFDINominaPeriodo, P004T2_A181ConfTimCFDINominaPeriodoEje, P004T2_A178ConfTimCFDINominaId, P004T2_A184ConfTimCFDINominaPeriodoFecIni, P004T2_A185ConfTimCFDINominaPeriodoFecFin, P004T2_A186ConfTimCFDINominaPeriodoFecVen
					}
					, new Object[] {
					P004T3_A1CveFteMT, P004T3_A178ConfTimCFDINominaId, P004T3_A188ConfTimCFDINominaTipoNomina
					}
					, new Object[] {
					P004T4_A1CveFteMT, P004T4_A199TimNominaFechaFinalPago, P004T4_A221TimNominaTipoNomina, P004T4_A191TimNominaId, P004T4_A197TimNominaFechaPago
					}
					, new Object[] {
					}
				}
			);
			// Clears any earlier error code on the context before the cursors run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields prefixed AV hold the arguments and working values. Fields prefixed A hold the
		/// current row's column values, copied from the P004T buffers.
		/// </summary>
		private short AV10ConfTimCFDINominaPeriodoEje ;
		private short AV11ConfTimCFDINominaPeriodo ;
		private short A182ConfTimCFDINominaPeriodo ;
		private short A181ConfTimCFDINominaPeriodoEje ;
		private int AV9ConfTimCFDINominaId ;
		private int A178ConfTimCFDINominaId ;
		private int AV18n ;
		private long A191TimNominaId ;
		private String A1CveFteMT ;
		private String scmdbuf ;
		private String A188ConfTimCFDINominaTipoNomina ;
		private String AV15ConfTimCFDINominaTipoNomina ;
		private String AV19TipoMensaje ;
		private String A221TimNominaTipoNomina ;
		private DateTime A184ConfTimCFDINominaPeriodoFecIni ;
		private DateTime A185ConfTimCFDINominaPeriodoFecFin ;
		private DateTime A186ConfTimCFDINominaPeriodoFecVen ;
		private DateTime AV16ConfTimCFDINominaPeriodoFecIni ;
		private DateTime AV17ConfTimCFDINominaPeriodoFecFin ;
		private DateTime AV12ConfTimCFDINominaPeriodoFecVen ;
		private DateTime A199TimNominaFechaFinalPago ;
		private DateTime A197TimNominaFechaPago ;
		/// <summary>
		/// Checked after each S1127 call; when true, executePrivate closes cursor 1 and stops
		/// before the commit.
		/// </summary>
		private bool returnInSub ;
		private String AV20Mensaje ;
		private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private String aP0_CveFteMT ;
		private IDataStoreProvider pr_default ;
		private String[] P004T2_A1CveFteMT ;
		private short[] P004T2_A182ConfTimCFDINominaPeriodo ;
		private short[] P004T2_A181ConfTimCFDINominaPeriodoEje ;
		private int[] P004T2_A178ConfTimCFDINominaId ;
		private DateTime[] P004T2_A184ConfTimCFDINominaPeriodoFecIni ;
		private DateTime[] P004T2_A185ConfTimCFDINominaPeriodoFecFin ;
		private DateTime[] P004T2_A186ConfTimCFDINominaPeriodoFecVen ;
		private String[] P004T3_A1CveFteMT ;
		private int[] P004T3_A178ConfTimCFDINominaId ;
		private String[] P004T3_A188ConfTimCFDINominaTipoNomina ;
		private String[] P004T4_A1CveFteMT ;
		private DateTime[] P004T4_A199TimNominaFechaFinalPago ;
		private String[] P004T4_A221TimNominaTipoNomina ;
		private long[] P004T4_A191TimNominaId ;
		private DateTime[] P004T4_A197TimNominaFechaPago ;
		private GeneXus.WebControls.GXWindow AV21VentanaAviso ;
	}

	/// <summary>
	/// Maps cursor indices 0 to 3 to SQL statements, binds their parameters, and copies row values
	/// into the buffers set up by the procedure's initialize.
	/// </summary>
	public class actualizarfechacfdi__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Indices 0 to 2 are read cursors and 3 is an update; executePrivate and S1127 rely on
			// this order.
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// The definitions are static, so they are built once on first use and shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP004T2;
				 prmP004T2 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@AV9ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV10ConfTimCFDINominaPeriodoEje",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@AV11ConfTimCFDINominaPeriodo",SqlDbType.SmallInt,4,0}
				} ;
				Object[] prmP004T3;
				 prmP004T3 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@AV9ConfTimCFDINominaId",SqlDbType.Int,6,0}
				} ;
				Object[] prmP004T4;
				 prmP004T4 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@AV9ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
				new Object[] {"@AV16ConfTimCFDINominaPeriodoFecIni",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV17ConfTimCFDINominaPeriodoFecFin",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV15ConfTimCFDINominaTipoNomina",SqlDbType.Char,10,0}
				} ;
				Object[] prmP004T5;
				 prmP004T5 = new Object[] {
				new Object[] {"@TimNominaFechaPago",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@TimNominaId",SqlDbType.Decimal,10,0}
				} ;
				// The period and payroll type queries read WITH (NOLOCK), while the receipt query
				// takes UPDLOCK because its rows are updated next. The receipt query filters only
				// by CveFteMT, date range and type.
				def= new CursorDef[] {
					new CursorDef("P004T2", "SELECT [CveFteMT], [ConfTimCFDINominaPeriodo], [ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaId], [ConfTimCFDINominaPeriodoFecIni], [ConfTimCFDINominaPeriodoFecFin], [ConfTimCFDINominaPeriodoFecVen] FROM [FEConfTimCFDINominaPeriodo] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ConfTimCFDINominaId] = @AV9ConfTimCFDINominaId and [ConfTimCFDINominaPeriodoEje] = @AV10ConfTimCFDINominaPeriodoEje and [ConfTimCFDINominaPeriodo] = @AV11ConfTimCFDINominaPeriodo ORDER BY [CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004T2,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P004T3", "SELECT [CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaTipoNomina] FROM [FEConfTimCFDINominaTipoNomina] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ConfTimCFDINominaId] = @AV9ConfTimCFDINominaId ORDER BY [CveFteMT], [ConfTimCFDINominaId], [ConfTimCFDINominaTipoNomina] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004T3,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P004T4", "SELECT [CveFteMT], [TimNominaFechaFinalPago], [TimNominaTipoNomina], [TimNominaId], [TimNominaFechaPago] FROM [FETimbradoNomina] WITH (UPDLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([TimNominaFechaFinalPago] >= @AV16ConfTimCFDINominaPeriodoFecIni and [TimNominaFechaFinalPago] <= @AV17ConfTimCFDINominaPeriodoFecFin) AND ([TimNominaTipoNomina] = @AV15ConfTimCFDINominaTipoNomina) ORDER BY [CveFteMT], [TimNominaId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004T4,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P004T5", "UPDATE [FETimbradoNomina] SET [TimNominaFechaPago]=@TimNominaFechaPago  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004T5)
				};
				return;

			}
		}

		/// <summary>
		/// Column positions are 1-based and follow the SELECT column order. Char(10) columns are
		/// read with length 10.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 10);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
					return;
				case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 10);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((String[]) buf[2])[0] = rslt.getString(3, 10);
					return;
				case 2 :
					((String[]) buf[0])[0] = rslt.getString(1, 10);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((String[]) buf[2])[0] = rslt.getString(3, 10);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
					return;
			}
		}

		/// <summary>
		/// Parameter positions follow the order of the Object arrays passed to pr_default.execute
		/// and the matching prmP004T definitions.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					return;
				case 1 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameter(3, (DateTime)parms[2]);
					stmt.SetParameter(4, (DateTime)parms[3]);
					stmt.SetParameter(5, (String)parms[4]);
					return;
				case 3 :
					stmt.SetParameter(1, (DateTime)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					// TimNominaId is held as a long and bound here, while its definition declares
					// Decimal with precision 10.
					stmt.SetParameter(3, (long)parms[2]);
					return;
			}
		}

	}

}
