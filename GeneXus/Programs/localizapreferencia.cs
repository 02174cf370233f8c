/*
 * Looks up one stored preference in table XI000005 by four keys (CveFteMT, CveEjeMT, module and
 * preference code). It hands back the preference's text, numeric and option values, plus a flag
 * that is "S" when a row was found and "N" when not. Each entry point copies the ref arguments
 * into fields, calls initialize to build the result buffers and the data-store provider, then runs
 * executePrivate, which opens cursor 0, reads at most one row and calls cleanup.
 * localizapreferencia__default holds the SQL text, binds the four keys in order and copies each
 * column of the row into the buffers that initialize handed to the provider.
 */
using System ;
using System.Data ;
using GeneXus.Application ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
namespace GeneXus.Programs {
public class localizapreferencia : GXProcedure
{
	/// <summary>
	/// Standalone use: builds its own context and loads the data stores, and IsMain = true makes
	/// cleanup close the connections when the run ends.
	/// </summary>
	public localizapreferencia( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetTheme("K2B3");
	}

	/// <summary>
	/// Nested use: shares the caller's context and leaves IsMain false, so cleanup does not close
	/// the caller's connections.
	/// </summary>
	public localizapreferencia( IGxContext context )
	{
		this.context = context;
		IsMain = false ;
		dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// Runs the lookup synchronously; afterwards aP4 to aP6 carry the preference values and aP7 the
	/// found flag, while the four keys come back unchanged. The values passed in for aP4 to aP7 are
	/// never read, because executePrivate resets them before querying.
	/// </summary>
	public void execute( ref string aP0_CveFteMT ,
                         ref short aP1_CveEjeMT ,
                         ref string aP2_Modulo ,
                         ref string aP3_Preferen ,
                         ref string aP4_ValTexPref ,
                         ref decimal aP5_ValNumPref ,
                         ref string aP6_ValOpcPref ,
                         ref string aP7_ExistePref )
	{
		this.AV18CveFteMT = aP0_CveFteMT;
		this.AV19CveEjeMT = aP1_CveEjeMT;
		this.AV10Modulo = aP2_Modulo;
		this.AV12Preferen = aP3_Preferen;
		this.AV16ValTexPref = aP4_ValTexPref;
		this.AV14ValNumPref = aP5_ValNumPref;
		this.AV15ValOpcPref = aP6_ValOpcPref;
		this.AV9ExistePref = aP7_ExistePref;
		// initialize must run before executePrivate, because it creates pr_default and the buffers
		// the cursor writes into.
		initialize();
		executePrivate();
		aP0_CveFteMT=this.AV18CveFteMT;
		aP1_CveEjeMT=this.AV19CveEjeMT;
		aP2_Modulo=this.AV10Modulo;
		aP3_Preferen=this.AV12Preferen;
		aP4_ValTexPref=this.AV16ValTexPref;
		aP5_ValNumPref=this.AV14ValNumPref;
		aP6_ValOpcPref=this.AV15ValOpcPref;
		aP7_ExistePref=this.AV9ExistePref;
	}

	/// <summary>
	/// Same lookup with seven arguments; the found flag is returned instead of passed by reference.
	/// </summary>
	public string executeUdp( ref string aP0_CveFteMT ,
	                          ref short aP1_CveEjeMT ,
	                          ref string aP2_Modulo ,
	                          ref string aP3_Preferen ,
	                          ref string aP4_ValTexPref ,
	                          ref decimal aP5_ValNumPref ,
	                          ref string aP6_ValOpcPref )
	{
		this.AV18CveFteMT = aP0_CveFteMT;
		this.AV19CveEjeMT = aP1_CveEjeMT;
		this.AV10Modulo = aP2_Modulo;
		this.AV12Preferen = aP3_Preferen;
		this.AV16ValTexPref = aP4_ValTexPref;
		this.AV14ValNumPref = aP5_ValNumPref;
		this.AV15ValOpcPref = aP6_ValOpcPref;
		// This reads the class field aP7_ExistePref, not an argument; executePrivate overwrites
		// the flag before it is used.
		this.AV9ExistePref = aP7_ExistePref;
		initialize();
		executePrivate();
		aP0_CveFteMT=this.AV18CveFteMT;
		aP1_CveEjeMT=this.AV19CveEjeMT;
		aP2_Modulo=this.AV10Modulo;
		aP3_Preferen=this.AV12Preferen;
		aP4_ValTexPref=this.AV16ValTexPref;
		aP5_ValNumPref=this.AV14ValNumPref;
		aP6_ValOpcPref=this.AV15ValOpcPref;
		// The flag goes into the field aP7_ExistePref, so the caller receives it only through the
		// return value.
		aP7_ExistePref=this.AV9ExistePref;
		return AV9ExistePref ;
	}

	/// <summary>
	/// Runs the lookup on a thread-pool thread using a fresh standalone instance, so the caller
	/// returns before the query finishes.
	/// </summary>
	public void executeSubmit( ref string aP0_CveFteMT ,
	                           ref short aP1_CveEjeMT ,
	                           ref string aP2_Modulo ,
	                           ref string aP3_Preferen ,
	                           ref string aP4_ValTexPref ,
	                           ref decimal aP5_ValNumPref ,
	                           ref string aP6_ValOpcPref ,
	                           ref string aP7_ExistePref )
	{
		localizapreferencia objlocalizapreferencia;
		objlocalizapreferencia = new localizapreferencia();
		objlocalizapreferencia.AV18CveFteMT = aP0_CveFteMT;
		objlocalizapreferencia.AV19CveEjeMT = aP1_CveEjeMT;
		objlocalizapreferencia.AV10Modulo = aP2_Modulo;
		objlocalizapreferencia.AV12Preferen = aP3_Preferen;
		objlocalizapreferencia.AV16ValTexPref = aP4_ValTexPref;
		objlocalizapreferencia.AV14ValNumPref = aP5_ValNumPref;
		objlocalizapreferencia.AV15ValOpcPref = aP6_ValOpcPref;
		objlocalizapreferencia.AV9ExistePref = aP7_ExistePref;
		objlocalizapreferencia.initialize();
		// executePrivateCatch receives the new object as its state and runs executePrivate on it;
		// an exception there is logged and never reaches this method.
		System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objlocalizapreferencia);
		// These assignments read this instance's fields, not the queued object's, so the arguments
		// do not carry the background lookup's results.
		aP0_CveFteMT=this.AV18CveFteMT;
		aP1_CveEjeMT=this.AV19CveEjeMT;
		aP2_Modulo=this.AV10Modulo;
		aP3_Preferen=this.AV12Preferen;
		aP4_ValTexPref=this.AV16ValTexPref;
		aP5_ValNumPref=this.AV14ValNumPref;
		aP6_ValOpcPref=this.AV15ValOpcPref;
		aP7_ExistePref=this.AV9ExistePref;
	}

	/// <summary>
	/// An exception from the background run is written to the event log under "Design" and not
	/// rethrown.
	/// </summary>
	void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((localizapreferencia)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
		}
	}

	/// <summary>
	/// Resets the outputs to 0, empty strings and "N" so that a missing row yields defaults rather
	/// than leftover values. Example: for keys with no matching row the loop body never runs, and
	/// the caller gets ValNumPref 0 and ExistePref "N"; with a match it gets that row's three
	/// values and "S".
	/// </summary>
	void executePrivate( )
	{
		AV14ValNumPref = 0 ;
		AV15ValOpcPref = "";
		AV16ValTexPref = "";
		AV9ExistePref = "N";
		/* Using cursor P003V2 */
		pr_default.execute(0, new Object[] {AV18CveFteMT, AV19CveEjeMT, AV10Modulo, AV12Preferen});
		while ( (pr_default.getStatus(0) != 101) )
		{
			// The provider has already filled the one-element buffers from the current row, and
			// index 0 is their only slot.
			A133CvePref = P003V2_A133CvePref[0] ;
			A132CveModApl = P003V2_A132CveModApl[0] ;
			A51CveEjeMT = P003V2_A51CveEjeMT[0] ;
			A1CveFteMT = P003V2_A1CveFteMT[0] ;
			A135ValTexPref = P003V2_A135ValTexPref[0] ;
			A136ValNumPref = P003V2_A136ValNumPref[0] ;
			A137ValOpcPref = P003V2_A137ValOpcPref[0] ;
			// Only the three value columns are passed on to the outputs; the key columns copied
			// above are not returned.
			AV16ValTexPref = A135ValTexPref;
			AV14ValNumPref = A136ValNumPref;
			AV15ValOpcPref = A137ValOpcPref;
			AV9ExistePref = "S";
			/* Exit For each command. Update data (if necessary), close cursors & exit. */
			break;
		}
		// Closes cursor 0 on both the found and not-found paths before cleanup.
		pr_default.close(0);
		cleanup();
	}

	/// <summary>
	/// Closes the connections only for a standalone instance, then calls exitApplication.
	/// </summary>
	protected void cleanup( )
	{
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections() ;
		}
		exitApplication();
	}

	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Each buffer is a one-element array that holds the current row. Their order in the object
	/// array must match buf[0] to buf[6] in getResults, which follows the SELECT column order, or
	/// the casts there fail.
	/// </summary>
	public override void initialize( )
	{
		scmdbuf = "" ;
		P003V2_A133CvePref = new string[] {""} ;
		P003V2_A132CveModApl = new string[] {""} ;
		P003V2_A51CveEjeMT = new short[1] ;
		P003V2_A1CveFteMT = new string[] {""} ;
		P003V2_A135ValTexPref = new string[] {""} ;
		P003V2_A136ValNumPref = new decimal[1] ;
		P003V2_A137ValOpcPref = new string[] {""} ;
		A133CvePref = "";
		A132CveModApl = "";
		A1CveFteMT = "";
		A135ValTexPref = "";
		A137ValOpcPref = "";
		pr_default = new DataStoreProvider(context, new localizapreferencia__default(),
			new Object[][] {
				new Object[] {
			P003V2_A133CvePref, P003V2_A132CveModApl, P003V2_A51CveEjeMT, P003V2_A1CveFteMT, P003V2_A135ValTexPref, P003V2_A136ValNumPref, P003V2_A137ValOpcPref
			}
		}
		);
		/* Execute Start event if defined. */
		context.Gx_err = 0;
	}

	private string scmdbuf ;
	/// <summary>
	/// AV fields hold the procedure's arguments and outputs; A fields hold column values copied
	/// from the current row.
	/// </summary>
	private short AV19CveEjeMT ;
	private short A51CveEjeMT ;
	private decimal AV14ValNumPref ;
	private decimal A136ValNumPref ;
	private string AV18CveFteMT ;
	private string AV10Modulo ;
	private string AV12Preferen ;
	private string AV16ValTexPref ;
	private string AV15ValOpcPref ;
	private string AV9ExistePref ;
	private string A133CvePref ;
	private string A132CveModApl ;
	private string A1CveFteMT ;
	private string A135ValTexPref ;
	private string A137ValOpcPref ;
	private IGxDataStore dsTimbradoNomina ;
	private IGxDataStore dsDefault ;
	private string aP0_CveFteMT ;
	private short aP1_CveEjeMT ;
	private string aP2_Modulo ;
	private string aP3_Preferen ;
	private string aP4_ValTexPref ;
	private decimal aP5_ValNumPref ;
	private string aP6_ValOpcPref ;
	private string aP7_ExistePref ;
	/// <summary>
	/// Provider for cursor 0; it is created in initialize and is null until then.
	/// </summary>
	private IDataStoreProvider pr_default ;
	/// <summary>
	/// One-element buffers that the provider passes to getResults as the buf entries.
	/// </summary>
	private string[] P003V2_A133CvePref ;
	private string[] P003V2_A132CveModApl ;
	private short[] P003V2_A51CveEjeMT ;
	private string[] P003V2_A1CveFteMT ;
	private string[] P003V2_A135ValTexPref ;
	private decimal[] P003V2_A136ValNumPref ;
	private string[] P003V2_A137ValOpcPref ;
}

/// <summary>
/// Describes the single cursor that localizapreferencia uses: its SQL, how its parameters are bound
/// and how result columns are read.
/// </summary>
public class localizapreferencia__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	/// <summary>
	/// Static, so the cursor definition is built once and shared by every instance in the process.
	/// </summary>
	private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		cursorDefinitions();
		GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
		cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
		return cursors ;
	}

	private void cursorDefinitions( )
	{
		// The definition is built only on the first call, and later calls reuse def.
		if ( def == null )
		{
			Object[] prmP003V2;
			 // Each entry gives a parameter name, SQL type and size, and the names match the @
			 // placeholders in the query below.
			 prmP003V2 = new Object[] {
			new Object[] {"@AV18CveFteMT",SqlDbType.Char,10,0} ,
			new Object[] {"@AV19CveEjeMT",SqlDbType.SmallInt,4,0} ,
			new Object[] {"@AV10Modulo",SqlDbType.Char,10,0} ,
			new Object[] {"@AV12Preferen",SqlDbType.Char,10,0}
			} ;
			// The WHERE clause fixes all four ORDER BY columns. WITH (NOLOCK) reads without taking
			// shared locks, so uncommitted rows can be returned.
			def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P003V2", "SELECT [CvePref], [CveModApl], [CveEjeMT], [CveFteMT], [ValTexPref], [ValNumPref], [ValOpcPref] FROM [XI000005] WITH (NOLOCK) WHERE [CveFteMT] = @AV18CveFteMT and [CveEjeMT] = @AV19CveEjeMT and [CveModApl] = @AV10Modulo and [CvePref] = @AV12Preferen ORDER BY [CveFteMT], [CveEjeMT], [CveModApl], [CvePref] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP003V2,1, 0,false,true )
			};
		}
	}

	/// <summary>
	/// Copies the current row into the buffers by position: column n goes to buf[n-1]. The second
	/// argument of getString is the width read, so ValTexPref takes up to 250 characters and
	/// ValOpcPref one.
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
				case 0 :
				   ((string[]) buf[0])[0] = rslt.getString(1, 10) ;
				   ((string[]) buf[1])[0] = rslt.getString(2, 10) ;
				   ((short[]) buf[2])[0] = rslt.getShort(3) ;
				   ((string[]) buf[3])[0] = rslt.getString(4, 10) ;
				   ((string[]) buf[4])[0] = rslt.getString(5, 250) ;
				   ((decimal[]) buf[5])[0] = rslt.getDecimal(6) ;
				   ((string[]) buf[6])[0] = rslt.getString(7, 1) ;
				   return;
		}
	}

	/// <summary>
	/// Binds parms by position, with parms[0] going to the first @ placeholder and so on. The casts
	/// require CveFteMT, module and preference to be boxed as strings and CveEjeMT as a short; any
	/// other boxed type throws InvalidCastException.
	/// </summary>
	public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
	{
		switch ( cursor )
		{
				case 0 :
				   stmt.SetParameter(1, (string)parms[0]);
				   stmt.SetParameter(2, (short)parms[1]);
				   stmt.SetParameter(3, (string)parms[2]);
				   stmt.SetParameter(4, (string)parms[3]);
				   return;
		}
	}

}

}
