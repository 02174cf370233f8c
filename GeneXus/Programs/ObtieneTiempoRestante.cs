/*
 * Passes one process id string to the class GeneXus.Programs.aobtienetiemporestante, which it
 * loads and runs by name through ClassLoader with the current context and the "execute" method.
 * Nothing comes back to the caller. execute runs the call on the calling thread. executeSubmit
 * runs a new instance on a thread pool thread and logs any exception.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using System.Threading;
namespace GeneXus.Programs
{
   public class obtienetiemporestante : GXProcedure
   {
		public obtienetiemporestante( )
		{
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, and IsMain is false, so cleanup does not close the caller's
		/// connections.
		/// </summary>
		public obtienetiemporestante( IGxContext context )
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

		public void execute( string aP0_PorcentajeAvanceProcesosId )
		{
			this.AV2PorcentajeAvanceProcesosId = aP0_PorcentajeAvanceProcesosId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Builds a separate instance with its own context, copies the id into it, then queues the
		/// run and returns at once.
		/// </summary>
		public void executeSubmit( string aP0_PorcentajeAvanceProcesosId )
		{
			obtienetiemporestante objobtienetiemporestante;
			objobtienetiemporestante = new obtienetiemporestante();
			objobtienetiemporestante.AV2PorcentajeAvanceProcesosId = aP0_PorcentajeAvanceProcesosId;
			objobtienetiemporestante.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objobtienetiemporestante);
		}

		/// <summary>
		/// Exceptions on the background thread are logged under "Design", because no caller is
		/// waiting to receive them.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((obtienetiemporestante)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			args = new Object[] {AV2PorcentajeAvanceProcesosId} ;
			// The target class is located by its name string when this runs, not by a compile-time
			// reference. The caller's context goes to its constructor, and the single id goes to
			// its execute method.
			ClassLoader.Execute("aobtienetiemporestante","GeneXus.Programs.aobtienetiemporestante", new Object[] {context }, "execute", args);
			cleanup();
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
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Only the error code is reset, since this procedure opens no cursors of its own.
		/// </summary>
		public override  void initialize( )
		{
			context.Gx_err = 0;
		}

		string AV2PorcentajeAvanceProcesosId ;
		private Object[] args ;
	}

}
