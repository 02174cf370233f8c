/*
 * Replaces the stored parameter row for one process name: it deletes any FEListaParametrosProcesos
 * row with that name, inserts a new row with the name and six trimmed parameter values, and
 * commits. The procedure class keeps its inputs in AV fields, copies them into A fields, and
 * passes them to a DataStoreProvider built in initialize. That provider is backed by
 * creaparametrossincronizador__default, which defines the DELETE as cursor 0 and the INSERT as
 * cursor 1, and binds their parameters. initialize must run before executePrivate, because it
 * creates pr_default. execute runs on the caller's thread; executeSubmit runs a fresh instance on
 * a thread pool thread and logs any exception.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs
{
   public class creaparametrossincronizador : GXProcedure
   {
		public creaparametrossincronizador( )
		{
			// This constructor builds its own context and loads its data stores. Setting IsMain to
			// true makes cleanup close those connections when the run ends.
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// This constructor is for callers that already hold a context. The context is shared, and
		/// IsMain is false, so cleanup leaves the caller's connections open.
		/// </summary>
		public creaparametrossincronizador( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		public  void release( )
		{
		}

		/// <summary>
		/// The synchronous entry point. It stores the seven arguments, lets initialize build the
		/// provider and reset state, then runs the delete, insert and commit on the calling thread.
		/// </summary>
		public void execute( string aP0_ListaParametrosProcesosNombre ,
							 string aP1_ListaParametrosProcesosParametro_1 ,
							 string aP2_ListaParametrosProcesosParametro_2 ,
							 string aP3_ListaParametrosProcesosParametro_3 ,
							 string aP4_ListaParametrosProcesosParametro_4 ,
							 string aP5_ListaParametrosProcesosParametro_5 ,
							 string aP6_ListaParametrosProcesosParametro_6 )
		{
			this.AV8ListaParametrosProcesosNombre = aP0_ListaParametrosProcesosNombre;
			this.AV9ListaParametrosProcesosParametro_1 = aP1_ListaParametrosProcesosParametro_1;
			this.AV10ListaParametrosProcesosParametro_2 = aP2_ListaParametrosProcesosParametro_2;
			this.AV11ListaParametrosProcesosParametro_3 = aP3_ListaParametrosProcesosParametro_3;
			this.AV12ListaParametrosProcesosParametro_4 = aP4_ListaParametrosProcesosParametro_4;
			this.AV13ListaParametrosProcesosParametro_5 = aP5_ListaParametrosProcesosParametro_5;
			this.AV14ListaParametrosProcesosParametro_6 = aP6_ListaParametrosProcesosParametro_6;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The asynchronous entry point. The parameterless constructor gives the new instance its
		/// own context, so that instance has IsMain true. The method returns as soon as the work is
		/// queued and reports no result or error code to its caller.
		/// </summary>
		public void executeSubmit( string aP0_ListaParametrosProcesosNombre ,
								   string aP1_ListaParametrosProcesosParametro_1 ,
								   string aP2_ListaParametrosProcesosParametro_2 ,
								   string aP3_ListaParametrosProcesosParametro_3 ,
								   string aP4_ListaParametrosProcesosParametro_4 ,
								   string aP5_ListaParametrosProcesosParametro_5 ,
								   string aP6_ListaParametrosProcesosParametro_6 )
		{
			creaparametrossincronizador objcreaparametrossincronizador;
			objcreaparametrossincronizador = new creaparametrossincronizador();
			objcreaparametrossincronizador.AV8ListaParametrosProcesosNombre = aP0_ListaParametrosProcesosNombre;
			objcreaparametrossincronizador.AV9ListaParametrosProcesosParametro_1 = aP1_ListaParametrosProcesosParametro_1;
			objcreaparametrossincronizador.AV10ListaParametrosProcesosParametro_2 = aP2_ListaParametrosProcesosParametro_2;
			objcreaparametrossincronizador.AV11ListaParametrosProcesosParametro_3 = aP3_ListaParametrosProcesosParametro_3;
			objcreaparametrossincronizador.AV12ListaParametrosProcesosParametro_4 = aP4_ListaParametrosProcesosParametro_4;
			objcreaparametrossincronizador.AV13ListaParametrosProcesosParametro_5 = aP5_ListaParametrosProcesosParametro_5;
			objcreaparametrossincronizador.AV14ListaParametrosProcesosParametro_6 = aP6_ListaParametrosProcesosParametro_6;
			objcreaparametrossincronizador.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objcreaparametrossincronizador);
		}

		/// <summary>
		/// This is the thread pool callback. Nothing waits on the work item, so any exception from
		/// the background run is written to the event log under "Design" instead of being rethrown.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((creaparametrossincronizador)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00462 */
			pr_default.execute(0, new Object[] {AV8ListaParametrosProcesosNombre});
			// Cursor 0 deletes by the name exactly as given, so every row with that name is
			// removed before the insert.
			pr_default.close(0);
			// The name is used untrimmed, so the insert writes the same key value the delete
			// matched. Only the six parameter values are trimmed.
			A284ListaParametrosProcesosNombre = AV8ListaParametrosProcesosNombre;
			A285ListaParametrosProcesosParametro_1 = StringUtil.Trim( AV9ListaParametrosProcesosParametro_1);
			A286ListaParametrosProcesosParametro_2 = StringUtil.Trim( AV10ListaParametrosProcesosParametro_2);
			A287ListaParametrosProcesosParametro_3 = StringUtil.Trim( AV11ListaParametrosProcesosParametro_3);
			A303ListaParametrosProcesosParametro_4 = StringUtil.Trim( AV12ListaParametrosProcesosParametro_4);
			// The n flags are cleared, so parameters 4 to 6 are always bound as their trimmed
			// strings and never as SQL NULL. For example, an input of "  " is bound as the trimmed
			// string, not as NULL.
			n303ListaParametrosProcesosParametro_4 = false;
			A304ListaParametrosProcesosParametro_5 = StringUtil.Trim( AV13ListaParametrosProcesosParametro_5);
			n304ListaParametrosProcesosParametro_5 = false;
			A305ListaParametrosProcesosParametro_6 = StringUtil.Trim( AV14ListaParametrosProcesosParametro_6);
			n305ListaParametrosProcesosParametro_6 = false;
			/* Using cursor P00463 */
			pr_default.execute(1, new Object[] {A284ListaParametrosProcesosNombre, A285ListaParametrosProcesosParametro_1, A286ListaParametrosProcesosParametro_2, A287ListaParametrosProcesosParametro_3, n303ListaParametrosProcesosParametro_4, A303ListaParametrosProcesosParametro_4, n304ListaParametrosProcesosParametro_5, A304ListaParametrosProcesosParametro_5, n305ListaParametrosProcesosParametro_6, A305ListaParametrosProcesosParametro_6});
			pr_default.close(1);
			// Status 1 on the insert cursor sets Gx_err to 1 and loads the GXM_noupdate message.
			// Both stay in the context and in this instance; execute does not return them.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// The commit runs in both branches, so the delete is committed even when the insert
			// reports status 1.
			context.CommitDataStores("CreaParametrosSincronizador");
			cleanup();
		}

		/// <summary>
		/// The connections are closed only when this instance created its own context, and then
		/// exitApplication runs.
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
		/// Resets the A fields and the error message, and creates pr_default over the helper class.
		/// The two empty inner arrays belong to cursors 0 and 1, which return no result rows.
		/// </summary>
		public override  void initialize( )
		{
			A284ListaParametrosProcesosNombre = "";
			A285ListaParametrosProcesosParametro_1 = "";
			A286ListaParametrosProcesosParametro_2 = "";
			A287ListaParametrosProcesosParametro_3 = "";
			A303ListaParametrosProcesosParametro_4 = "";
			A304ListaParametrosProcesosParametro_5 = "";
			A305ListaParametrosProcesosParametro_6 = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new creaparametrossincronizador__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int GX_INS30 ;
		/// <summary>
		/// The AV fields hold the raw arguments, and the A fields hold the values bound to the
		/// insert.
		/// </summary>
		string AV8ListaParametrosProcesosNombre ;
		string A284ListaParametrosProcesosNombre ;
		string Gx_emsg ;
		/// <summary>
		/// If one of these flags were true, setParameters would bind NULL to the matching column
		/// among parameters 4 to 6.
		/// </summary>
		private bool n303ListaParametrosProcesosParametro_4 ;
		private bool n304ListaParametrosProcesosParametro_5 ;
		private bool n305ListaParametrosProcesosParametro_6 ;
		string AV9ListaParametrosProcesosParametro_1 ;
		string AV10ListaParametrosProcesosParametro_2 ;
		string AV11ListaParametrosProcesosParametro_3 ;
		string AV12ListaParametrosProcesosParametro_4 ;
		string AV13ListaParametrosProcesosParametro_5 ;
		string AV14ListaParametrosProcesosParametro_6 ;
		string A285ListaParametrosProcesosParametro_1 ;
		string A286ListaParametrosProcesosParametro_2 ;
		string A287ListaParametrosProcesosParametro_3 ;
		string A303ListaParametrosProcesosParametro_4 ;
		string A304ListaParametrosProcesosParametro_5 ;
		string A305ListaParametrosProcesosParametro_6 ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Supplies the SQL for the provider, with index 0 as the DELETE and index 1 as the INSERT.
	/// getCursors wraps both in UpdateCursor, so neither returns rows.
	/// </summary>
	public class creaparametrossincronizador__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// The definitions are static and shared by every instance. They are built on the first
		/// getCursors call and reused after that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The name is declared as Char(40), and each parameter column as VarChar(30). The
				 // DELETE's error mask also includes GX_MASKFOREIGNKEY, while the INSERT's is
				 // GX_NOMASK only.
				 def = new CursorDef[] {
					 new CursorDef("P00462", "DELETE FROM [FEListaParametrosProcesos]  WHERE [ListaParametrosProcesosNombre] = @AV8ListaParametrosProcesosNombre", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,new Object[] {new Object[] {"@AV8ListaParametrosProcesosNombre",SqlDbType.Char,40,0}} )
					,new CursorDef("P00463", "INSERT INTO [FEListaParametrosProcesos] ([ListaParametrosProcesosNombre], [ListaParametrosProcesosParametro_1], [ListaParametrosProcesosParametro_2], [ListaParametrosProcesosParametro_3], [ListaParametrosProcesosParametro_4], [ListaParametrosProcesosParametro_5], [ListaParametrosProcesosParametro_6]) VALUES (@ListaParametrosProcesosNombre, @ListaParametrosProcesosParametro_1, @ListaParametrosProcesosParametro_2, @ListaParametrosProcesosParametro_3, @ListaParametrosProcesosParametro_4, @ListaParametrosProcesosParametro_5, @ListaParametrosProcesosParametro_6)", GxErrorMask.GX_NOMASK,new Object[] {new Object[] {"@ListaParametrosProcesosNombre",SqlDbType.Char,40,0}, new Object[] {"@ListaParametrosProcesosParametro_1",SqlDbType.VarChar,30,0}, new Object[] {"@ListaParametrosProcesosParametro_2",SqlDbType.VarChar,30,0}, new Object[] {"@ListaParametrosProcesosParametro_3",SqlDbType.VarChar,30,0}, new Object[] {"@ListaParametrosProcesosParametro_4",SqlDbType.VarChar,30,0}, new Object[] {"@ListaParametrosProcesosParametro_5",SqlDbType.VarChar,30,0}, new Object[] {"@ListaParametrosProcesosParametro_6",SqlDbType.VarChar,30,0}} )
				};
			}
		}

		/// <summary>
		/// Left empty because neither cursor produces rows to read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Maps positions in the parms array, in the order executePrivate built them, onto the
		/// 1-based SQL parameter ordinals.
		/// </summary>
		public void setParameters( int cursor ,
									 IFieldSetter stmt ,
									 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
					case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					// Parameters 4 to 6 each arrive as a flag followed by a value. parms[4] and
					// [5] feed ordinal 5, [6] and [7] feed ordinal 6, and [8] and [9] feed ordinal
					// 7. When a flag is true, its value is ignored and NULL is bound instead.
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(5, (string)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 6 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(6, (string)parms[7]);
					}
					if ( (bool)parms[8] )
					{
						stmt.setNull( 7 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(7, (string)parms[9]);
					}
					return;
			}
		}

	}

}
