/*
 * Looks up the name of a CFDI unit key for a given CveFteMT. executePrivate opens cursor P005A2 on
 * FECFDICLAVEUNIDAD, filtered by both values, copies the name from the first row and stops. If no
 * row matches, the result stays the empty string set before the query. The helper class holds the
 * SELECT, binds the two parameters and copies each row's columns into the one-element buffers that
 * initialize registers with the data store provider. execute hands the result back through an out
 * parameter, executeUdp returns it, and executeSubmit runs the lookup on a thread pool thread.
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
	public class recuperadescripcionunidadcfdi : GXProcedure
	{
		public recuperadescripcionunidadcfdi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		public recuperadescripcionunidadcfdi( IGxContext context )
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
							string aP1_UnidadCFDI ,
							out string aP2_CFDIClaveUnidadNombre )
		{
			// The key is stored straight into the A1CveFteMT field, which executePrivate passes as
			// the first cursor parameter.
			this.A1CveFteMT = aP0_CveFteMT;
			this.AV8UnidadCFDI = aP1_UnidadCFDI;
			this.AV10CFDIClaveUnidadNombre = "" ;
			initialize();
			executePrivate();
			aP2_CFDIClaveUnidadNombre=this.AV10CFDIClaveUnidadNombre;
		}

		public string executeUdp( string aP0_CveFteMT ,
								string aP1_UnidadCFDI )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.AV8UnidadCFDI = aP1_UnidadCFDI;
			this.AV10CFDIClaveUnidadNombre = "" ;
			initialize();
			executePrivate();
			aP2_CFDIClaveUnidadNombre=this.AV10CFDIClaveUnidadNombre;
			return AV10CFDIClaveUnidadNombre ;
		}

		public void executeSubmit( string aP0_CveFteMT ,
							string aP1_UnidadCFDI ,
							out string aP2_CFDIClaveUnidadNombre )
		{
			recuperadescripcionunidadcfdi objrecuperadescripcionunidadcfdi;
			objrecuperadescripcionunidadcfdi = new recuperadescripcionunidadcfdi();
			objrecuperadescripcionunidadcfdi.A1CveFteMT = aP0_CveFteMT;
			objrecuperadescripcionunidadcfdi.AV8UnidadCFDI = aP1_UnidadCFDI;
			objrecuperadescripcionunidadcfdi.AV10CFDIClaveUnidadNombre = "" ;
			objrecuperadescripcionunidadcfdi.initialize();
			// The queued copy gets its own context, and the call does not wait for the lookup to
			// finish.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objrecuperadescripcionunidadcfdi);
			aP2_CFDIClaveUnidadNombre=this.AV10CFDIClaveUnidadNombre;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((recuperadescripcionunidadcfdi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P005A2 */
			pr_default.execute(0, new Object[] {A1CveFteMT, AV8UnidadCFDI});
			// Status 101 means the cursor has no current row, so an empty result skips the loop
			// body entirely.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults has already written the current row into element 0 of these
				// one-element buffers.
				A384CFDIClaveUnidadID = P005A2_A384CFDIClaveUnidadID[0];
				A385CFDIClaveUnidadNombre = P005A2_A385CFDIClaveUnidadNombre[0];
				n385CFDIClaveUnidadNombre = P005A2_n385CFDIClaveUnidadNombre[0];
				// The unconditional break that follows keeps only the first row returned, even if
				// several rows match.
				AV10CFDIClaveUnidadNombre = A385CFDIClaveUnidadNombre;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance that created its own context.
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
			scmdbuf = "";
			P005A2_A1CveFteMT = new string[] {""} ;
			P005A2_A384CFDIClaveUnidadID = new string[] {""} ;
			P005A2_A385CFDIClaveUnidadNombre = new string[] {""} ;
			P005A2_n385CFDIClaveUnidadNombre = new bool[] {false} ;
			A384CFDIClaveUnidadID = "";
			A385CFDIClaveUnidadNombre = "";
			// The buffers are listed in the same order that getResults fills buf: slot 0 is
			// CveFteMT, 1 the unit ID, 2 the name and 3 the name's null flag. Changing one order
			// without the other would mix up the columns.
			pr_default = new DataStoreProvider(context, new recuperadescripcionunidadcfdi__default(),
				new Object[][] {
					new Object[] {
					P005A2_A1CveFteMT, P005A2_A384CFDIClaveUnidadID, P005A2_A385CFDIClaveUnidadNombre, P005A2_n385CFDIClaveUnidadNombre
					}
				}
			);
			context.Gx_err = 0;
		}

		private string A1CveFteMT ;
		private string AV8UnidadCFDI ;
		private string AV10CFDIClaveUnidadNombre ;
		private string scmdbuf ;
		private string A384CFDIClaveUnidadID ;
		private string A385CFDIClaveUnidadNombre ;
		private bool n385CFDIClaveUnidadNombre ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P005A2_A1CveFteMT ;
		private string[] P005A2_A384CFDIClaveUnidadID ;
		private string[] P005A2_A385CFDIClaveUnidadNombre ;
		private bool[] P005A2_n385CFDIClaveUnidadNombre ;
		private string aP2_CFDIClaveUnidadNombre ;
	}

	public class recuperadescripcionunidadcfdi__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0]) };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP005A2;
				// The unit key is declared as a 3-character char, matching the 3-character read of
				// CFDIClaveUnidadID in getResults.
				prmP005A2 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@AV8UnidadCFDI",SqlDbType.Char,3,0}
				};
				def= new CursorDef[] {
					new CursorDef("P005A2", "SELECT [CveFteMT], [CFDIClaveUnidadID], [CFDIClaveUnidadNombre] FROM [FECFDICLAVEUNIDAD] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [CFDIClaveUnidadID] = @AV8UnidadCFDI ORDER BY [CveFteMT], [CFDIClaveUnidadID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005A2,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// The second getString argument is the length read for each column: 10, 3 and 100
				// characters. The first two match the parameter sizes declared in
				// cursorDefinitions.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 100);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Parameters bind in the order of the @ names in the SELECT: CveFteMT first,
					// then the unit key.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

	}

}
