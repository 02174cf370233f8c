/*
 * Writes a session key into the DatosFuenteClaveSesion33 column of one FEDATOSFUENTE row, chosen
 * by CveFteMT and DatosFuenteId, and then commits. execute copies the three arguments into fields
 * and calls initialize, which builds a data store provider around guardasesionclave33__default. It
 * then runs executePrivate, which issues the single UPDATE, closes the cursor, commits and cleans
 * up. executeSubmit does the same work on a thread pool thread using a fresh instance with its own
 * context, and logs any exception instead of raising it. The helper class binds the UPDATE
 * parameters and writes NULL when the null flag passed first is true.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data;

namespace GeneXus.Programs
{
	public class guardasesionclave33 : GXProcedure
	{
		public guardasesionclave33( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			// IsMain marks that this instance created its own context, so cleanup is responsible
			// for closing its connections.
			IsMain = true;
			context.SetTheme("K2B3");
		}

		public guardasesionclave33( IGxContext context )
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
							int aP1_DatosFuenteId ,
							string aP2_ClaveSesionFactura33 )
		{
			this.AV8CveFteMT = aP0_CveFteMT;
			this.AV9DatosFuenteId = aP1_DatosFuenteId;
			this.AV10ClaveSesionFactura33 = aP2_ClaveSesionFactura33;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_CveFteMT ,
							int aP1_DatosFuenteId ,
							string aP2_ClaveSesionFactura33 )
		{
			guardasesionclave33 objguardasesionclave33;
			// The parameterless constructor gives the queued instance its own context, so it
			// commits and closes connections apart from the caller. This method returns without
			// waiting for that instance to run.
			objguardasesionclave33 = new guardasesionclave33();
			objguardasesionclave33.AV8CveFteMT = aP0_CveFteMT;
			objguardasesionclave33.AV9DatosFuenteId = aP1_DatosFuenteId;
			objguardasesionclave33.AV10ClaveSesionFactura33 = aP2_ClaveSesionFactura33;
			objguardasesionclave33.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objguardasesionclave33);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((guardasesionclave33)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00522 */
			pr_default.execute(0, new Object[] {n470DatosFuenteClaveSesion33, AV10ClaveSesionFactura33, AV8CveFteMT, AV9DatosFuenteId});
			pr_default.close(0);
			context.CommitDataStores( "GuardaSesionClave33");
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its context closes the connections, so a context
			// passed in by a caller stays open for that caller.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			A470DatosFuenteClaveSesion33 = "";
			// The update cursor returns no rows, so it is registered with an empty buffer array.
			pr_default = new DataStoreProvider(context, new guardasesionclave33__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV9DatosFuenteId ;
		private string AV8CveFteMT ;
		private string AV10ClaveSesionFactura33 ;
		private string A470DatosFuenteClaveSesion33 ;
		private bool n470DatosFuenteClaveSesion33 ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class guardasesionclave33__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new UpdateCursor(def[0]) };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00522;
				prmP00522 = new Object[] {
				new Object[] {"@DatosFuenteClaveSesion33",SqlDbType.Char,100,0} ,
				new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@AV9DatosFuenteId",SqlDbType.Int,6,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00522", "UPDATE [FEDATOSFUENTE] SET [DatosFuenteClaveSesion33]=@DatosFuenteClaveSesion33  WHERE [CveFteMT] = @AV8CveFteMT and [DatosFuenteId] = @AV9DatosFuenteId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00522)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// A true flag binds SQL NULL in place of the string value. Parameters 2 and 3
					// fill the WHERE clause that selects the row.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(1, (string)parms[1]);
					}
					stmt.SetParameter(2, (string)parms[2]);
					stmt.SetParameter(3, (int)parms[3]);
					return;
			}
		}

	}

}
