/*
 * Updates one FEFACTURAS row keyed by CveFteMT and FacturasId. The row is read under an update
 * lock, and its XML string, SelloSAT, UUID, FechaTimbrado, HoraTimbrado and three
 * ConfTimCFDINomina columns are overwritten with the caller's values. FacturasEstado is set to
 * "F", the row's series folio is marked "F" through pactualizaestadoseriefolio, and the row is
 * written back. The pactualizacadenaxmlfacturaopt__default helper defines both SQL statements and
 * moves values between the buffers and the database. initialize must run before executePrivate
 * because it builds pr_default and the buffers. When no row matches, nothing is written and no
 * folio is touched.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Threading;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs{
	public class pactualizacadenaxmlfacturaopt : GXProcedure
	{
		public pactualizacadenaxmlfacturaopt( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		public pactualizacadenaxmlfacturaopt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_CveFteMT ,
							 int aP1_FacturasId ,
							 string aP2_pCadenaXML ,
							 string aP3_FacturasSelloSAT ,
							 string aP4_FacturasUUID ,
							 DateTime aP5_FacturasFechaTimbrado ,
							 string aP6_FacturasHoraTimbrado ,
							 int aP7_pNominaId ,
							 short aP8_pEjercicio ,
							 short aP9_pPeriodo )
		{
			// The two key values go straight into the A-prefixed fields that both cursors bind for
			// their WHERE clauses. The remaining parameters are held in AV fields and copied onto
			// the row inside the loop.
			this.A1CveFteMT = aP0_CveFteMT;
			this.A93FacturasId = aP1_FacturasId;
			this.AV8pCadenaXML = aP2_pCadenaXML;
			this.AV10FacturasSelloSAT = aP3_FacturasSelloSAT;
			this.AV11FacturasUUID = aP4_FacturasUUID;
			this.AV12FacturasFechaTimbrado = aP5_FacturasFechaTimbrado;
			this.AV9FacturasHoraTimbrado = aP6_FacturasHoraTimbrado;
			this.AV14pNominaId = aP7_pNominaId;
			this.AV15pEjercicio = aP8_pEjercicio;
			this.AV13pPeriodo = aP9_pPeriodo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_CveFteMT ,
								   int aP1_FacturasId ,
								   string aP2_pCadenaXML ,
								   string aP3_FacturasSelloSAT ,
								   string aP4_FacturasUUID ,
								   DateTime aP5_FacturasFechaTimbrado ,
								   string aP6_FacturasHoraTimbrado ,
								   int aP7_pNominaId ,
								   short aP8_pEjercicio ,
								   short aP9_pPeriodo )
		{
			pactualizacadenaxmlfacturaopt objpactualizacadenaxmlfacturaopt;
			objpactualizacadenaxmlfacturaopt = new pactualizacadenaxmlfacturaopt();
			objpactualizacadenaxmlfacturaopt.A1CveFteMT = aP0_CveFteMT;
			objpactualizacadenaxmlfacturaopt.A93FacturasId = aP1_FacturasId;
			objpactualizacadenaxmlfacturaopt.AV8pCadenaXML = aP2_pCadenaXML;
			objpactualizacadenaxmlfacturaopt.AV10FacturasSelloSAT = aP3_FacturasSelloSAT;
			objpactualizacadenaxmlfacturaopt.AV11FacturasUUID = aP4_FacturasUUID;
			objpactualizacadenaxmlfacturaopt.AV12FacturasFechaTimbrado = aP5_FacturasFechaTimbrado;
			objpactualizacadenaxmlfacturaopt.AV9FacturasHoraTimbrado = aP6_FacturasHoraTimbrado;
			objpactualizacadenaxmlfacturaopt.AV14pNominaId = aP7_pNominaId;
			objpactualizacadenaxmlfacturaopt.AV15pEjercicio = aP8_pEjercicio;
			objpactualizacadenaxmlfacturaopt.AV13pPeriodo = aP9_pPeriodo;
			objpactualizacadenaxmlfacturaopt.initialize();
			// The instance built by the parameterless constructor owns its context, so its cleanup
			// closes that context's connections. The caller gets no completion signal.
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(Object)(objpactualizacadenaxmlfacturaopt));
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pactualizacadenaxmlfacturaopt)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged under "Design" and not rethrown on the pool thread.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P004Q2 */
			pr_default.execute(0, new Object[] {A1CveFteMT, A93FacturasId});
			// Status 101 means there are no more rows. If the key matches nothing, the loop body
			// never runs, so neither the folio call nor the UPDATE happens.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The row's current values are loaded only to be overwritten below. SerieId and
				// SerieFolioId are the only values used as read.
				A170FacturasXMLCadena = P004Q2_A170FacturasXMLCadena[0];
				A117FacturasEstado = P004Q2_A117FacturasEstado[0];
				A173FacturasSelloSAT = P004Q2_A173FacturasSelloSAT[0];
				A167FacturasUUID = P004Q2_A167FacturasUUID[0];
				A168FacturasFechaTimbrado = P004Q2_A168FacturasFechaTimbrado[0];
				A169FacturasHoraTimbrado = P004Q2_A169FacturasHoraTimbrado[0];
				A178ConfTimCFDINominaId = P004Q2_A178ConfTimCFDINominaId[0];
				n178ConfTimCFDINominaId = P004Q2_n178ConfTimCFDINominaId[0];
				A181ConfTimCFDINominaPeriodoEje = P004Q2_A181ConfTimCFDINominaPeriodoEje[0];
				n181ConfTimCFDINominaPeriodoEje = P004Q2_n181ConfTimCFDINominaPeriodoEje[0];
				A182ConfTimCFDINominaPeriodo = P004Q2_A182ConfTimCFDINominaPeriodo[0];
				n182ConfTimCFDINominaPeriodo = P004Q2_n182ConfTimCFDINominaPeriodo[0];
				A96SerieFolioId = P004Q2_A96SerieFolioId[0];
				A95SerieId = P004Q2_A95SerieId[0];
				A170FacturasXMLCadena = AV8pCadenaXML;
				// The state is always set to "F", whatever value was read from the row.
				A117FacturasEstado = "F";
				A173FacturasSelloSAT = AV10FacturasSelloSAT;
				A167FacturasUUID = AV11FacturasUUID;
				A168FacturasFechaTimbrado = AV12FacturasFechaTimbrado;
				A169FacturasHoraTimbrado = AV9FacturasHoraTimbrado;
				A178ConfTimCFDINominaId = AV14pNominaId;
				// Clearing the n flags makes setParameters bind the nomina id, year and period as
				// values. With a flag set to true, that column would be set to SQL NULL instead.
				n178ConfTimCFDINominaId = false;
				A181ConfTimCFDINominaPeriodoEje = AV15pEjercicio;
				n181ConfTimCFDINominaPeriodoEje = false;
				A182ConfTimCFDINominaPeriodo = AV13pPeriodo;
				n182ConfTimCFDINominaPeriodo = false;
				// The series and folio ids come from the row read by cursor 0, so this call must
				// stay after the loads above. It runs before the invoice UPDATE.
				new pactualizaestadoseriefolio(context ).execute(  A1CveFteMT,  A95SerieId,  A96SerieFolioId,  "F") ;
				/* Using cursor P004Q3 */
				pr_default.execute(1, new Object[] {A170FacturasXMLCadena, A117FacturasEstado, A173FacturasSelloSAT, A167FacturasUUID, A168FacturasFechaTimbrado, A169FacturasHoraTimbrado, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo, A1CveFteMT, A93FacturasId});
				pr_default.close(1);
				// break ends the loop after the first row without fetching again, so at most one
				// pass of updates runs per call.
				break;
			}
			// Cursor 0 is closed whether or not a row was found, before cleanup may close the
			// connections.
			pr_default.close(0);
			cleanup();
		}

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

		public override void initialize( )
		{
			scmdbuf = "";
			// Each P004Q2 array has a single slot that getResults case 0 fills for the fetched
			// row. Their order in the first inner array below is the buf index order getResults
			// uses, so buf[0] is CveFteMT and buf[15] is SerieId.
			P004Q2_A1CveFteMT = new string[] {""} ;
			P004Q2_A93FacturasId = new int[1] ;
			P004Q2_A170FacturasXMLCadena = new string[] {""} ;
			P004Q2_A117FacturasEstado = new string[] {""} ;
			P004Q2_A173FacturasSelloSAT = new string[] {""} ;
			P004Q2_A167FacturasUUID = new string[] {""} ;
			P004Q2_A168FacturasFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
			P004Q2_A169FacturasHoraTimbrado = new string[] {""} ;
			P004Q2_A178ConfTimCFDINominaId = new int[1] ;
			P004Q2_n178ConfTimCFDINominaId = new bool[] {false} ;
			P004Q2_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
			P004Q2_n181ConfTimCFDINominaPeriodoEje = new bool[] {false} ;
			P004Q2_A182ConfTimCFDINominaPeriodo = new short[1] ;
			P004Q2_n182ConfTimCFDINominaPeriodo = new bool[] {false} ;
			P004Q2_A96SerieFolioId = new long[1] ;
			P004Q2_A95SerieId = new string[] {""} ;
			A170FacturasXMLCadena = "";
			A117FacturasEstado = "";
			A173FacturasSelloSAT = "";
			A167FacturasUUID = "";
			A168FacturasFechaTimbrado = DateTime.MinValue;
			A169FacturasHoraTimbrado = "";
			A95SerieId = "";
			// The second inner array is empty because cursor 1 is an UPDATE and returns no
			// columns.
			pr_default = new DataStoreProvider(context, new pactualizacadenaxmlfacturaopt__default(),
				new Object[][] {
					new Object[] {
					P004Q2_A1CveFteMT, P004Q2_A93FacturasId, P004Q2_A170FacturasXMLCadena, P004Q2_A117FacturasEstado, P004Q2_A173FacturasSelloSAT, P004Q2_A167FacturasUUID, P004Q2_A168FacturasFechaTimbrado, P004Q2_A169FacturasHoraTimbrado, P004Q2_A178ConfTimCFDINominaId, P004Q2_n178ConfTimCFDINominaId,
					P004Q2_A181ConfTimCFDINominaPeriodoEje, P004Q2_n181ConfTimCFDINominaPeriodoEje, P004Q2_A182ConfTimCFDINominaPeriodo, P004Q2_n182ConfTimCFDINominaPeriodo, P004Q2_A96SerieFolioId, P004Q2_A95SerieId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private short AV15pEjercicio ;
		private short AV13pPeriodo ;
		private short A181ConfTimCFDINominaPeriodoEje ;
		private short A182ConfTimCFDINominaPeriodo ;
		private int A93FacturasId ;
		private int AV14pNominaId ;
		private int A178ConfTimCFDINominaId ;
		private long A96SerieFolioId ;
		private string A1CveFteMT ;
		private string AV11FacturasUUID ;
		private string AV9FacturasHoraTimbrado ;
		private string A117FacturasEstado ;
		private string A167FacturasUUID ;
		private string A169FacturasHoraTimbrado ;
		private string A95SerieId ;
		private DateTime AV12FacturasFechaTimbrado ;
		private DateTime A168FacturasFechaTimbrado ;
		private bool n178ConfTimCFDINominaId ;
		private bool n181ConfTimCFDINominaPeriodoEje ;
		private bool n182ConfTimCFDINominaPeriodo ;
		private string AV8pCadenaXML ;
		private string AV10FacturasSelloSAT ;
		private string A170FacturasXMLCadena ;
		private string A173FacturasSelloSAT ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P004Q2_A1CveFteMT ;
		private int[] P004Q2_A93FacturasId ;
		private string[] P004Q2_A170FacturasXMLCadena ;
		private string[] P004Q2_A117FacturasEstado ;
		private string[] P004Q2_A173FacturasSelloSAT ;
		private string[] P004Q2_A167FacturasUUID ;
		private DateTime[] P004Q2_A168FacturasFechaTimbrado ;
		private string[] P004Q2_A169FacturasHoraTimbrado ;
		private int[] P004Q2_A178ConfTimCFDINominaId ;
		private bool[] P004Q2_n178ConfTimCFDINominaId ;
		private short[] P004Q2_A181ConfTimCFDINominaPeriodoEje ;
		private bool[] P004Q2_n181ConfTimCFDINominaPeriodoEje ;
		private short[] P004Q2_A182ConfTimCFDINominaPeriodo ;
		private bool[] P004Q2_n182ConfTimCFDINominaPeriodo ;
		private long[] P004Q2_A96SerieFolioId ;
		private string[] P004Q2_A95SerieId ;
	}

	/// <summary>
	/// Holds the cursor definitions and the code that binds parameters and reads columns for
	/// pactualizacadenaxmlfacturaopt. Cursor 0 is the locked SELECT and cursor 1 is the UPDATE.
	/// </summary>
	public class pactualizacadenaxmlfacturaopt__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The cursors are returned in the same order as def, so the cursor number passed to
			// pr_default.execute indexes into this array.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// def is static, so it is built on the first getCursors call and then shared by every
		/// instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP004Q2;
				 // Each entry gives a parameter name and an SqlDbType followed by size figures.
				 // The entries are listed in the order that setParameters binds them.
				 prmP004Q2 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FacturasId",SqlDbType.Int,6,0}
				} ;
				Object[] prmP004Q3;
				 prmP004Q3 = new Object[] {
				new Object[] {"@FacturasXMLCadena",SqlDbType.VarChar,33563648,0} ,
				new Object[] {"@FacturasEstado",SqlDbType.Char,1,0} ,
				new Object[] {"@FacturasSelloSAT",SqlDbType.VarChar,33563648,0} ,
				new Object[] {"@FacturasUUID",SqlDbType.Char,50,0} ,
				new Object[] {"@FacturasFechaTimbrado",SqlDbType.DateTime,8,0} ,
				new Object[] {"@FacturasHoraTimbrado",SqlDbType.Char,8,0} ,
				new Object[] {"@ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodoEje",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@ConfTimCFDINominaPeriodo",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@FacturasId",SqlDbType.Int,6,0}
				} ;
				// P004Q2 reads 13 columns under UPDLOCK for one CveFteMT and FacturasId. P004Q3
				// sets nine columns on rows with the same key. The column order in the SELECT
				// fixes the ordinal numbers used in getResults.
				def= new CursorDef[] {
					new CursorDef("P004Q2", "SELECT [CveFteMT], [FacturasId], [FacturasXMLCadena], [FacturasEstado], [FacturasSelloSAT], [FacturasUUID], [FacturasFechaTimbrado], [FacturasHoraTimbrado], [ConfTimCFDINominaId], [ConfTimCFDINominaPeriodoEje], [ConfTimCFDINominaPeriodo], [SerieFolioId], [SerieId] FROM [FEFACTURAS] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004Q2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P004Q3", "UPDATE [FEFACTURAS] SET [FacturasXMLCadena]=@FacturasXMLCadena, [FacturasEstado]=@FacturasEstado, [FacturasSelloSAT]=@FacturasSelloSAT, [FacturasUUID]=@FacturasUUID, [FacturasFechaTimbrado]=@FacturasFechaTimbrado, [FacturasHoraTimbrado]=@FacturasHoraTimbrado, [ConfTimCFDINominaId]=@ConfTimCFDINominaId, [ConfTimCFDINominaPeriodoEje]=@ConfTimCFDINominaPeriodoEje, [ConfTimCFDINominaPeriodo]=@ConfTimCFDINominaPeriodo  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004Q3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Each column is read by its 1-based ordinal into slot 0 of the matching
					// buffer array. For the three nullable nomina columns, wasNull on the same
					// ordinal fills the flag array that follows; for example, ordinal 9 fills
					// buf[8] with the id and buf[9] with its null flag.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getLongVarchar(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((string[]) buf[4])[0] = rslt.getLongVarchar(5);
						((string[]) buf[5])[0] = rslt.getString(6, 50);
						((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
						((string[]) buf[7])[0] = rslt.getString(8, 8);
						((int[]) buf[8])[0] = rslt.getInt(9);
						((bool[]) buf[9])[0] = rslt.wasNull(9);
						((short[]) buf[10])[0] = rslt.getShort(10);
						((bool[]) buf[11])[0] = rslt.wasNull(10);
						((short[]) buf[12])[0] = rslt.getShort(11);
						((bool[]) buf[13])[0] = rslt.wasNull(11);
						((long[]) buf[14])[0] = rslt.getLong(12);
						((string[]) buf[15])[0] = rslt.getString(13, 15);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					// Cursor 0 binds CveFteMT and FacturasId as parameters 1 and 2 of its WHERE
					// clause.
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
					// Statement positions and parms indexes drift apart because each nullable
					// value has a flag in front of it. Parameter 7 comes from parms[7] with its
					// flag in parms[6], parameter 9 comes from parms[11], and the keys come from
					// parms[12] and parms[13].
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (DateTime)parms[4]);
						stmt.SetParameter(6, (string)parms[5]);
						// A true flag binds SQL NULL typed as Int, and the value in parms[7] is
						// then ignored.
						if ( (bool)parms[6] )
						{
							stmt.setNull( 7 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(7, (int)parms[7]);
						}
						if ( (bool)parms[8] )
						{
							stmt.setNull( 8 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(8, (short)parms[9]);
						}
						if ( (bool)parms[10] )
						{
							stmt.setNull( 9 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(9, (short)parms[11]);
						}
						stmt.SetParameter(10, (string)parms[12]);
						stmt.SetParameter(11, (int)parms[13]);
						return;
			}
		}

	}

}
