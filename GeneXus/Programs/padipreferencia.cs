/*
 * Inserts one row into XI000005 and commits it, but only when the last argument is "R"; any other
 * value makes the procedure do nothing. The server time is read once and written to both the
 * creation and maintenance time columns. Both user columns take AV21Usuario, which initialize sets
 * to an empty string. The helper class binds the fifteen values one by one in setParameters.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Adds one setting (XI000005) for a fund source, fiscal year, module and key and commits it.
	/// Registra "R" registers the setting; creation and maintenance take the server's time and no user.
	/// </summary>
	public class padipreferencia : GXProcedure
	{
		public padipreferencia( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetTheme("K2B3");
		}

		public padipreferencia( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Every argument is ref, but execute never assigns them back, so callers see their own
		/// values unchanged.
		/// </summary>
		public void execute( ref string aP0_CveFteMt ,
							 ref short aP1_CveEjeMt ,
							 ref string aP2_pModulo ,
							 ref string aP3_Preferen ,
							 ref string aP4_ExpPbref ,
							 ref decimal aP5_ValNumer ,
							 ref string aP6_ValOpcio ,
							 ref string aP7_ValTexto ,
							 ref string aP8_VTexLarg ,
							 ref string aP9_NomDesa ,
							 ref DateTime aP10_FecCreP ,
							 ref string aP11_Registra )
		{
			this.AV8CveFteMt = aP0_CveFteMt;
			this.AV9CveEjeMt = aP1_CveEjeMt;
			this.AV10pModulo = aP2_pModulo;
			this.AV11Preferen = aP3_Preferen;
			this.AV12ExpPbref = aP4_ExpPbref;
			this.AV13ValNumer = aP5_ValNumer;
			this.AV14ValOpcio = aP6_ValOpcio;
			this.AV15ValTexto = aP7_ValTexto;
			this.AV16VTexLarg = aP8_VTexLarg;
			this.AV17NomDesa = aP9_NomDesa;
			this.AV18FecCreP = aP10_FecCreP;
			this.AV19Registra = aP11_Registra;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// Any value other than "R" skips both the insert and the commit; cleanup still runs.
			if ( StringUtil.StrCmp(AV19Registra, "R") == 0 )
			{
				// Read once so both timestamp columns get the identical value. The value array is
				// in INSERT column order, not argument order: ValTexto (argument 7) comes before
				// ValNumer (argument 5) because ValTexPref precedes ValNumPref.
				AV20FHAlta = DateTimeUtil.ServerNow( context, "DEFAULT");
				/* Using cursor P00AD2 */
				pr_default.execute(0, new Object[] {AV8CveFteMt, AV9CveEjeMt, AV10pModulo, AV11Preferen, AV12ExpPbref, AV15ValTexto, AV13ValNumer, AV14ValOpcio, AV16VTexLarg, AV20FHAlta, AV21Usuario, AV20FHAlta, AV21Usuario, AV17NomDesa, AV18FecCreP});
				pr_default.close(0);
				// Commits the insert before cleanup, whether the procedure runs standalone or from
				// another program.
				context.CommitDataStores("padipreferencia");
			}
			cleanup();
		}

		protected void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			AV21Usuario = "";
			pr_default = new DataStoreProvider(context, new padipreferencia__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9CveEjeMt ;
		private decimal AV13ValNumer ;
		private string AV8CveFteMt ;
		private string AV10pModulo ;
		private string AV11Preferen ;
		private string AV12ExpPbref ;
		private string AV14ValOpcio ;
		private string AV15ValTexto ;
		private string AV16VTexLarg ;
		private string AV17NomDesa ;
		private string AV19Registra ;
		private string AV21Usuario ;
		private DateTime AV18FecCreP ;
		private DateTime AV20FHAlta ;
		private IDataStoreProvider pr_default ;
	}

	public class padipreferencia__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			   // Parameters are declared with SqlDbType directly. ValNumPref is Decimal(18,4), and
			   // the two DateTime columns for creation and maintenance receive the same value.
			   def = new CursorDef[] {
 new CursorDef("P00AD2", "INSERT INTO [XI000005]([CveFteMT], [CveEjeMT], [CveModApl], [CvePref], [ExpDetPref], [ValTexPref], [ValNumPref], [ValOpcPref], [ValTLaPref], [FHAltPref], [UsuAltPref], [FHMantPref], [UsuMantPre], [DesCrePref], [FecCrePref]) VALUES(@CveFteMT, @CveEjeMT, @CveModApl, @CvePref, @ExpDetPref, @ValTexPref, @ValNumPref, @ValOpcPref, @ValTLaPref, @FHAltPref, @UsuAltPref, @FHMantPref, @UsuMantPre, @DesCrePref, @FecCrePref)", GxErrorMask.GX_NOMASK,new Object[] {new object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new object[]{"@CveEjeMT",SqlDbType.SmallInt,4,0} ,new object[]{"@CveModApl",SqlDbType.Char,10,0} ,new object[]{"@CvePref",SqlDbType.Char,10,0} ,new object[]{"@ExpDetPref",SqlDbType.VarChar,2097152,0} ,new object[]{"@ValTexPref",SqlDbType.Char,250,0} ,new object[]{"@ValNumPref",SqlDbType.Decimal,18,4} ,new object[]{"@ValOpcPref",SqlDbType.Char,1,0} ,new object[]{"@ValTLaPref",SqlDbType.VarChar,2097152,0} ,new object[]{"@FHAltPref",SqlDbType.DateTime,8,5} ,new object[]{"@UsuAltPref",SqlDbType.Char,8,0} ,new object[]{"@FHMantPref",SqlDbType.DateTime,8,5} ,new object[]{"@UsuMantPre",SqlDbType.Char,8,0} ,new object[]{"@DesCrePref",SqlDbType.Char,60,0} ,new object[]{"@FecCrePref",SqlDbType.DateTime,8,0}} )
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
			// Case 0 binds parms[i] to position i+1 and casts each value to the type the INSERT
			// expects. The array built in executePrivate must hold exactly those types in that
			// order; for example, parms[1] must be a short for CveEjeMT and parms[6] a decimal for
			// ValNumPref.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						stmt.SetParameter(6, (string)parms[5]);
						stmt.SetParameter(7, (decimal)parms[6]);
						stmt.SetParameter(8, (string)parms[7]);
						stmt.SetParameter(9, (string)parms[8]);
						stmt.SetParameter(10, (DateTime)parms[9]);
						stmt.SetParameter(11, (string)parms[10]);
						stmt.SetParameter(12, (DateTime)parms[11]);
						stmt.SetParameter(13, (string)parms[12]);
						stmt.SetParameter(14, (string)parms[13]);
						stmt.SetParameter(15, (DateTime)parms[14]);
						return;
			}
		}

	}

}
