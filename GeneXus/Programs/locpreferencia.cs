/*
 * Looks up one preference by CveFteMT, CveEjeMT, module and preference code. It hands back the
 * preference's text, numeric and option values with a flag: "S" if a row matched, "N" if none did.
 * Each entry point copies the ref arguments into fields, calls initialize to create the result
 * buffers and a provider built on locpreferencia__default, then runs executePrivate.
 * executePrivate opens cursor 0, takes the first row only, closes the cursor and calls cleanup.
 * The first two keys are kept in the A1CveFteMT and A51CveEjeMT fields and are passed back
 * unchanged.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
namespace GeneXus.Programs {
public class locpreferencia : GXProcedure
{
	/// <summary>
	/// Standalone use: creates its own context and loads the data stores, and IsMain = true lets
	/// cleanup close the connections.
	/// </summary>
	public locpreferencia( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetTheme("K2B3");
	}

	/// <summary>
	/// Nested use: reuses the caller's context, and IsMain false keeps cleanup from closing the
	/// caller's connections.
	/// </summary>
	public locpreferencia( IGxContext context )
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
	/// Synchronous lookup. aP4 to aP7 act as outputs only, since executePrivate resets them before
	/// the query.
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
		this.A1CveFteMT = aP0_CveFteMT;
		this.A51CveEjeMT = aP1_CveEjeMT;
		this.AV11Modulo = aP2_Modulo;
		this.AV12Preferen = aP3_Preferen;
		this.AV10ValTexPref = aP4_ValTexPref;
		this.AV8ValNumPref = aP5_ValNumPref;
		this.AV9ValOpcPref = aP6_ValOpcPref;
		this.AV13ExistePref = aP7_ExistePref;
		// initialize runs first because executePrivate needs pr_default and its buffers.
		initialize();
		executePrivate();
		aP0_CveFteMT=this.A1CveFteMT;
		aP1_CveEjeMT=this.A51CveEjeMT;
		aP2_Modulo=this.AV11Modulo;
		aP3_Preferen=this.AV12Preferen;
		aP4_ValTexPref=this.AV10ValTexPref;
		aP5_ValNumPref=this.AV8ValNumPref;
		aP6_ValOpcPref=this.AV9ValOpcPref;
		aP7_ExistePref=this.AV13ExistePref;
	}

	/// <summary>
	/// Seven-argument form that returns the found flag instead of passing it by reference.
	/// </summary>
	public string executeUdp( ref string aP0_CveFteMT ,
	                          ref short aP1_CveEjeMT ,
	                          ref string aP2_Modulo ,
	                          ref string aP3_Preferen ,
	                          ref string aP4_ValTexPref ,
	                          ref decimal aP5_ValNumPref ,
	                          ref string aP6_ValOpcPref )
	{
		this.A1CveFteMT = aP0_CveFteMT;
		this.A51CveEjeMT = aP1_CveEjeMT;
		this.AV11Modulo = aP2_Modulo;
		this.AV12Preferen = aP3_Preferen;
		this.AV10ValTexPref = aP4_ValTexPref;
		this.AV8ValNumPref = aP5_ValNumPref;
		this.AV9ValOpcPref = aP6_ValOpcPref;
		// aP7_ExistePref here is the class field, not an argument, and executePrivate replaces the
		// flag before it is used.
		this.AV13ExistePref = aP7_ExistePref;
		initialize();
		executePrivate();
		aP0_CveFteMT=this.A1CveFteMT;
		aP1_CveEjeMT=this.A51CveEjeMT;
		aP2_Modulo=this.AV11Modulo;
		aP3_Preferen=this.AV12Preferen;
		aP4_ValTexPref=this.AV10ValTexPref;
		aP5_ValNumPref=this.AV8ValNumPref;
		aP6_ValOpcPref=this.AV9ValOpcPref;
		// Writes the flag to the field, so callers get it only from the return value.
		aP7_ExistePref=this.AV13ExistePref;
		return AV13ExistePref ;
	}

	/// <summary>
	/// Queues the lookup on a thread-pool thread with a fresh standalone instance and returns at
	/// once.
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
		locpreferencia objlocpreferencia;
		objlocpreferencia = new locpreferencia();
		objlocpreferencia.A1CveFteMT = aP0_CveFteMT;
		objlocpreferencia.A51CveEjeMT = aP1_CveEjeMT;
		objlocpreferencia.AV11Modulo = aP2_Modulo;
		objlocpreferencia.AV12Preferen = aP3_Preferen;
		objlocpreferencia.AV10ValTexPref = aP4_ValTexPref;
		objlocpreferencia.AV8ValNumPref = aP5_ValNumPref;
		objlocpreferencia.AV9ValOpcPref = aP6_ValOpcPref;
		objlocpreferencia.AV13ExistePref = aP7_ExistePref;
		objlocpreferencia.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objlocpreferencia);
		// These assignments read this instance's fields, not the queued object's, so the arguments
		// do not receive the background results.
		aP0_CveFteMT=this.A1CveFteMT;
		aP1_CveEjeMT=this.A51CveEjeMT;
		aP2_Modulo=this.AV11Modulo;
		aP3_Preferen=this.AV12Preferen;
		aP4_ValTexPref=this.AV10ValTexPref;
		aP5_ValNumPref=this.AV8ValNumPref;
		aP6_ValOpcPref=this.AV9ValOpcPref;
		aP7_ExistePref=this.AV13ExistePref;
	}

	/// <summary>
	/// An exception from the background run is logged to the event log under "Design" and not
	/// rethrown.
	/// </summary>
	void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((locpreferencia)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("Design", e);
		}
	}

	/// <summary>
	/// Starts from 0, empty strings and "N" so that a key with no row returns defaults. Example: a
	/// matching row whose ValNumPref is 12.5 gives the caller 12.5 and "S"; no matching row gives 0
	/// and "N".
	/// </summary>
	void executePrivate( )
	{
		AV8ValNumPref = 0 ;
		AV9ValOpcPref = "";
		AV10ValTexPref = "";
		AV13ExistePref = "N";
		/* Using cursor P003O2 */
		pr_default.execute(0, new Object[] {A1CveFteMT, A51CveEjeMT, AV11Modulo, AV12Preferen});
		while ( (pr_default.getStatus(0) != 101) )
		{
			// Reads buffers 2 to 6. The key buffers 0 and 1 are not copied back, so the A1CveFteMT
			// and A51CveEjeMT fields keep the caller's values.
			A133CvePref = P003O2_A133CvePref[0] ;
			A132CveModApl = P003O2_A132CveModApl[0] ;
			A135ValTexPref = P003O2_A135ValTexPref[0] ;
			A136ValNumPref = P003O2_A136ValNumPref[0] ;
			A137ValOpcPref = P003O2_A137ValOpcPref[0] ;
			AV10ValTexPref = A135ValTexPref;
			AV8ValNumPref = A136ValNumPref;
			AV9ValOpcPref = A137ValOpcPref;
			AV13ExistePref = "S";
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
	/// The provider passes this array to the helper's getResults as buf, so the order here sets
	/// each buffer's index. The two key columns come first, then preference, module and the three
	/// values.
	/// </summary>
	public override void initialize( )
	{
		scmdbuf = "" ;
		P003O2_A1CveFteMT = new string[] {""} ;
		P003O2_A51CveEjeMT = new short[1] ;
		P003O2_A133CvePref = new string[] {""} ;
		P003O2_A132CveModApl = new string[] {""} ;
		P003O2_A135ValTexPref = new string[] {""} ;
		P003O2_A136ValNumPref = new decimal[1] ;
		P003O2_A137ValOpcPref = new string[] {""} ;
		A133CvePref = "";
		A132CveModApl = "";
		A135ValTexPref = "";
		A137ValOpcPref = "";
		pr_default = new DataStoreProvider(context, new locpreferencia__default(),
			new Object[][] {
				new Object[] {
			P003O2_A1CveFteMT, P003O2_A51CveEjeMT, P003O2_A133CvePref, P003O2_A132CveModApl, P003O2_A135ValTexPref, P003O2_A136ValNumPref, P003O2_A137ValOpcPref
			}
		}
		);
		/* Execute Start event if defined. */
		context.Gx_err = 0;
	}

	private string scmdbuf ;
	/// <summary>
	/// A fields hold key and column values of the row; AV fields hold the other arguments and the
	/// outputs.
	/// </summary>
	private short A51CveEjeMT ;
	private decimal AV8ValNumPref ;
	private decimal A136ValNumPref ;
	private string A1CveFteMT ;
	private string AV11Modulo ;
	private string AV12Preferen ;
	private string AV10ValTexPref ;
	private string AV9ValOpcPref ;
	private string AV13ExistePref ;
	private string A133CvePref ;
	private string A132CveModApl ;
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
	/// Provider for cursor 0; it stays null until initialize creates it.
	/// </summary>
	private IDataStoreProvider pr_default ;
	private string[] P003O2_A1CveFteMT ;
	private short[] P003O2_A51CveEjeMT ;
	private string[] P003O2_A133CvePref ;
	private string[] P003O2_A132CveModApl ;
	private string[] P003O2_A135ValTexPref ;
	private decimal[] P003O2_A136ValNumPref ;
	private string[] P003O2_A137ValOpcPref ;
}

}
