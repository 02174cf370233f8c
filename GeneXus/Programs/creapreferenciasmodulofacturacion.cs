/*
 * Seeds billing preferences for one CveFteMt, CveEjeMt and module combination and reports how many
 * it inserted. executePrivate fetches the preset list from arreglopreferenciasfacturacion on the
 * shared context, then walks it by 1-based index. For each item, S1132 resets the working
 * variables, the item's values are copied into AV fields, and S1240 looks up the preference with
 * pr_default cursor 0. Only when no row is found does it call padipreferencia and raise the
 * counter, so rows already stored are left as they are.
 */
using System;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Expressions;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Resources;
using GeneXus.Core.genexus;
namespace GeneXus.Programs {
	/// <summary>
	/// Uses two data stores, TimbradoNomina and Default; the lookup runs through pr_default, which
	/// initialize builds.
	/// </summary>
	public class creapreferenciasmodulofacturacion : GXProcedure
	{
		public creapreferenciasmodulofacturacion( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Used when another procedure is the caller; it keeps the caller's context with IsMain
		/// false, so cleanup leaves the caller's connections open.
		/// </summary>
		public creapreferenciasmodulofacturacion( IGxContext context )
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
		/// aP1 and aP2 are ref parameters, so the values held after the run are copied back; aP3
		/// receives the number of preferences inserted, which is 0 if every key already existed.
		/// </summary>
		public void execute( string aP0_CveFteMt ,
							 ref short aP1_CveEjeMt ,
							 ref string aP2_pModulo ,
							 out long aP3_PreferenciasCreadas )
		{
			this.AV9CveFteMt = aP0_CveFteMt;
			this.AV8CveEjeMt = aP1_CveEjeMt;
			this.AV11pModulo = aP2_pModulo;
			// The counter is set to 0 before initialize, which does not touch it.
			this.AV15PreferenciasCreadas = 0 ;
			initialize();
			executePrivate();
			aP1_CveEjeMt=this.AV8CveEjeMt;
			aP2_pModulo=this.AV11pModulo;
			aP3_PreferenciasCreadas=this.AV15PreferenciasCreadas;
		}

		/// <summary>
		/// Same flow as execute, returning the inserted count instead of writing it to an out
		/// parameter.
		/// </summary>
		public long executeUdp( string aP0_CveFteMt ,
								ref short aP1_CveEjeMt ,
								ref string aP2_pModulo )
		{
			this.AV9CveFteMt = aP0_CveFteMt;
			this.AV8CveEjeMt = aP1_CveEjeMt;
			this.AV11pModulo = aP2_pModulo;
			this.AV15PreferenciasCreadas = 0 ;
			initialize();
			executePrivate();
			aP1_CveEjeMt=this.AV8CveEjeMt;
			aP2_pModulo=this.AV11pModulo;
			aP3_PreferenciasCreadas=this.AV15PreferenciasCreadas;
			return AV15PreferenciasCreadas ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread with a new instance loaded with the same inputs,
		/// and returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_CveFteMt ,
								   ref short aP1_CveEjeMt ,
								   ref string aP2_pModulo ,
								   out long aP3_PreferenciasCreadas )
		{
			creapreferenciasmodulofacturacion objcreapreferenciasmodulofacturacion;
			objcreapreferenciasmodulofacturacion = new creapreferenciasmodulofacturacion();
			objcreapreferenciasmodulofacturacion.AV9CveFteMt = aP0_CveFteMt;
			objcreapreferenciasmodulofacturacion.AV8CveEjeMt = aP1_CveEjeMt;
			objcreapreferenciasmodulofacturacion.AV11pModulo = aP2_pModulo;
			objcreapreferenciasmodulofacturacion.AV15PreferenciasCreadas = 0 ;
			objcreapreferenciasmodulofacturacion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objcreapreferenciasmodulofacturacion);
			aP1_CveEjeMt=this.AV8CveEjeMt;
			aP2_pModulo=this.AV11pModulo;
			aP3_PreferenciasCreadas=this.AV15PreferenciasCreadas;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((creapreferenciasmodulofacturacion)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// The exception is logged and not rethrown, because nothing above a
				// pool-thread callback catches it.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The call's out parameter replaces the temporary collection, so the list processed
			// below is the one arreglopreferenciasfacturacion built on this same context.
			GXt_objcol_SdtListaPreferencias_Preferencia1 = AV10ListaPreferencias;
			new arreglopreferenciasfacturacion(context ).execute( out  GXt_objcol_SdtListaPreferencias_Preferencia1) ;
			AV10ListaPreferencias = GXt_objcol_SdtListaPreferencias_Preferencia1;
			// Items are read by position starting at 1, so the loop covers positions 1 through
			// Count; with the nine presets it makes nine passes.
			AV32GXV1 = 1;
			while ( AV32GXV1 <= AV10ListaPreferencias.Count )
			{
				AV14Preferencia = ((SdtListaPreferencias_Preferencia)AV10ListaPreferencias.Item(AV32GXV1));
				AV13Preferen = AV14Preferencia.gxTpr_Listpref;
				/* Execute user subroutine: 'INICIALIZAR.PREFERENCIA' */
				S1132 ();
				// returnInSub lets a subroutine end the whole procedure, and cleanup still runs
				// before returning.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// These assignments follow S1132, so the item's values replace the ones that S1132
				// reset.
				AV18ValOpcio = AV14Preferencia.gxTpr_Valopcio;
				AV17ValNumer = AV14Preferencia.gxTpr_Valnumer;
				AV19ValTexto = AV14Preferencia.gxTpr_Valtexto;
				AV28VTexLarg = AV14Preferencia.gxTpr_Vtexlarg;
				AV29NomDesa = AV14Preferencia.gxTpr_Nomdesa;
				// The text date from the list is parsed with localUtil.CToD using format 2 before
				// it is passed on as a DateTime.
				AV20FecCreP = context.localUtil.CToD( AV14Preferencia.gxTpr_Feccrep, 2);
				AV21ExpPbref = AV14Preferencia.gxTpr_Exppbref;
				/* Execute user subroutine: 'GRABA.PREFERENCIA' */
				S1240 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV32GXV1 = (int)(AV32GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// Sets per-item defaults: PrefConf "S" enables the lookup-and-insert path in S1240, and
		/// Registra "R" is passed on to padipreferencia.
		/// </summary>
		protected void S1132( )
		{
			/* 'INICIALIZAR.PREFERENCIA' Routine */
			AV17ValNumer = 0;
			AV18ValOpcio = "";
			AV19ValTexto = "";
			AV12PrefConf = "S";
			AV16Registra = "R";
		}

		/// <summary>
		/// Nueva starts at "S" and switches to "N" only when a stored row is found for the current
		/// key.
		/// </summary>
		protected void S1240( )
		{
			/* 'GRABA.PREFERENCIA' Routine */
			AV22Nueva = "S";
			if ( StringUtil.StrCmp(AV12PrefConf, "S") == 0 )
			{
				AV23VNumAct = 0;
				AV24VOpcAct = "";
				AV25VTexAct = "";
				AV26VTexLAct = "";
				// Cursor 0 is filtered by CveFteMt, CveEjeMt, pModulo and the preference key; its
				// columns come back through the P00402 arrays registered in initialize.
				pr_default.execute(0, new Object[] {AV9CveFteMt, AV8CveEjeMt, AV11pModulo, AV13Preferen});
				// The break means the body runs at most once, so only the first matching row is
				// read.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A133CvePref = P00402_A133CvePref[0];
					A132CveModApl = P00402_A132CveModApl[0];
					A51CveEjeMT = P00402_A51CveEjeMT[0];
					A1CveFteMT = P00402_A1CveFteMT[0];
					A136ValNumPref = P00402_A136ValNumPref[0];
					A137ValOpcPref = P00402_A137ValOpcPref[0];
					A135ValTexPref = P00402_A135ValTexPref[0];
					A138ValTLaPref = P00402_A138ValTLaPref[0];
					AV23VNumAct = A136ValNumPref;
					AV24VOpcAct = A137ValOpcPref;
					AV25VTexAct = A135ValTexPref;
					AV26VTexLAct = A138ValTLaPref;
					// Finding a row marks the preference as already present, which skips the
					// insert below.
					AV22Nueva = "N";
					break;
				}
				// Cursor 0 is closed after each lookup so it can be executed again for the next
				// item.
				pr_default.close(0);
				// Inserts only when no row was found. For example, if seven of the nine presets
				// already exist, padipreferencia runs twice and the count returned is 2.
				if ( StringUtil.StrCmp(AV22Nueva, "S") == 0 )
				{
					// Every argument is passed by ref, so padipreferencia may change these fields;
					// the per-item values are set again from the next list item before its call.
					new padipreferencia(context ).execute( ref  AV9CveFteMt, ref  AV8CveEjeMt, ref  AV11pModulo, ref  AV13Preferen, ref  AV21ExpPbref, ref  AV17ValNumer, ref  AV18ValOpcio, ref  AV19ValTexto, ref  AV28VTexLarg, ref  AV29NomDesa, ref  AV20FecCreP, ref  AV16Registra) ;
					AV15PreferenciasCreadas = (long)(AV15PreferenciasCreadas+1);
				}
			}
		}

		/// <summary>
		/// Closes connections only when this instance created its own context.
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
		/// Creates the collections, blank working values and the DataStoreProvider that binds
		/// cursor 0 of creapreferenciasmodulofacturacion__default to the P00402 buffers; it must
		/// run before executePrivate, which uses pr_default.
		/// </summary>
		public override void initialize( )
		{
			AV10ListaPreferencias = new GxObjectCollection( context, "ListaPreferencias.Preferencia", "Facturacion", "SdtListaPreferencias_Preferencia", "GeneXus.Programs");
			GXt_objcol_SdtListaPreferencias_Preferencia1 = new GxObjectCollection( context, "ListaPreferencias.Preferencia", "Facturacion", "SdtListaPreferencias_Preferencia", "GeneXus.Programs");
			AV14Preferencia = new SdtListaPreferencias_Preferencia(context);
			AV13Preferen = "";
			AV18ValOpcio = "";
			AV19ValTexto = "";
			AV28VTexLarg = "";
			AV29NomDesa = "";
			AV20FecCreP = DateTime.MinValue;
			AV21ExpPbref = "";
			AV12PrefConf = "";
			AV16Registra = "";
			AV22Nueva = "";
			AV24VOpcAct = "";
			AV25VTexAct = "";
			AV26VTexLAct = "";
			scmdbuf = "";
			// Single-element buffers: each fetched column lands at index 0, where S1240 reads it.
			P00402_A133CvePref = new string[] {""} ;
			P00402_A132CveModApl = new string[] {""} ;
			P00402_A51CveEjeMT = new short[1] ;
			P00402_A1CveFteMT = new string[] {""} ;
			P00402_A136ValNumPref = new decimal[1] ;
			P00402_A137ValOpcPref = new string[] {""} ;
			P00402_A135ValTexPref = new string[] {""} ;
			P00402_A138ValTLaPref = new string[] {""} ;
			A133CvePref = "";
			A132CveModApl = "";
			A1CveFteMT = "";
			A137ValOpcPref = "";
			A135ValTexPref = "";
			A138ValTLaPref = "";
			pr_default = new DataStoreProvider(context, new creapreferenciasmodulofacturacion__default(),
				new Object[][] {
					new Object[] {
					P00402_A133CvePref, P00402_A132CveModApl, P00402_A51CveEjeMT, P00402_A1CveFteMT, P00402_A136ValNumPref, P00402_A137ValOpcPref, P00402_A135ValTexPref, P00402_A138ValTLaPref
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV8CveEjeMt holds the caller's value, while A51CveEjeMT receives the value read from the
		/// database row.
		/// </summary>
		private short AV8CveEjeMt ;
		private short A51CveEjeMT ;
		/// <summary>
		/// 1-based position of the current item in AV10ListaPreferencias.
		/// </summary>
		private int AV32GXV1 ;
		/// <summary>
		/// Number of preferences inserted during this run.
		/// </summary>
		private long AV15PreferenciasCreadas ;
		private decimal AV17ValNumer ;
		private decimal AV23VNumAct ;
		private decimal A136ValNumPref ;
		private string AV9CveFteMt ;
		private string AV11pModulo ;
		private string AV13Preferen ;
		private string AV18ValOpcio ;
		private string AV19ValTexto ;
		private string AV29NomDesa ;
		private string AV12PrefConf ;
		private string AV16Registra ;
		/// <summary>
		/// "S" while no stored row has been found for the current key, and "N" once one is read.
		/// </summary>
		private string AV22Nueva ;
		private string AV24VOpcAct ;
		private string AV25VTexAct ;
		private string scmdbuf ;
		private string A133CvePref ;
		private string A132CveModApl ;
		private string A1CveFteMT ;
		private string A137ValOpcPref ;
		private string A135ValTexPref ;
		private DateTime AV20FecCreP ;
		private bool returnInSub ;
		private string AV28VTexLarg ;
		private string AV21ExpPbref ;
		private string AV26VTexLAct ;
		private string A138ValTLaPref ;
		private IDataStoreProvider pr_default ;
		private string[] P00402_A133CvePref ;
		private string[] P00402_A132CveModApl ;
		private short[] P00402_A51CveEjeMT ;
		private string[] P00402_A1CveFteMT ;
		private decimal[] P00402_A136ValNumPref ;
		private string[] P00402_A137ValOpcPref ;
		private string[] P00402_A135ValTexPref ;
		private string[] P00402_A138ValTLaPref ;
		private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private short aP1_CveEjeMt ;
		private string aP2_pModulo ;
		private long aP3_PreferenciasCreadas ;
		[ObjectCollection(ItemType=typeof( SdtListaPreferencias_Preferencia ))]
		private IGxCollection AV10ListaPreferencias ;
		[ObjectCollection(ItemType=typeof( SdtListaPreferencias_Preferencia ))]
		private IGxCollection GXt_objcol_SdtListaPreferencias_Preferencia1 ;
		private SdtListaPreferencias_Preferencia AV14Preferencia ;
	}

}
