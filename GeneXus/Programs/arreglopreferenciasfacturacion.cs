/*
 * Builds an in-memory list of billing preference definitions and hands it back to the caller,
 * without reading or writing any data store. Each entry point creates a fresh typed collection,
 * calls initialize, then executePrivate. executePrivate appends nine preset
 * SdtListaPreferencias_Preferencia items one after another, each with a key, an option value, a
 * number, a text, a description and a date kept as text. The collection field is the only state
 * shared between the entry point and executePrivate, so it must be assigned before executePrivate
 * runs. creapreferenciasmodulofacturacion consumes this list to seed preferences that are not yet
 * stored.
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
	/// A procedure that opens no database cursors; its only output is the collection returned
	/// through execute or executeUdp.
	/// </summary>
	public class arreglopreferenciasfacturacion : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context, loads the data stores and sets
		/// IsMain, so cleanup closes this context's connections at the end.
		/// </summary>
		public arreglopreferenciasfacturacion( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Constructor for calls from another procedure: it shares the caller's context and leaves
		/// IsMain false, so cleanup leaves the caller's connections open.
		/// creapreferenciasmodulofacturacion calls this form.
		/// </summary>
		public arreglopreferenciasfacturacion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The collection is created before initialize and executePrivate because executePrivate
		/// adds to it without creating it; the filled list is returned through the out parameter.
		/// </summary>
		public void execute( out IGxCollection aP0_Gxm2rootcol )
		{
			Gxm2rootcol = new GxObjectCollection( context, "ListaPreferencias.Preferencia", "Facturacion", "SdtListaPreferencias_Preferencia", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Same flow as execute, but the filled collection is also the return value.
		/// </summary>
		public IGxCollection executeUdp( )
		{
			Gxm2rootcol = new GxObjectCollection( context, "ListaPreferencias.Preferencia", "Facturacion", "SdtListaPreferencias_Preferencia", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Queues the work on a thread-pool thread using a separate, newly built instance with its
		/// own collection, and returns without waiting for that work to finish.
		/// </summary>
		public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
		{
			arreglopreferenciasfacturacion objarreglopreferenciasfacturacion;
			objarreglopreferenciasfacturacion = new arreglopreferenciasfacturacion();
			objarreglopreferenciasfacturacion.Gxm2rootcol = new GxObjectCollection( context, "ListaPreferencias.Preferencia", "Facturacion", "SdtListaPreferencias_Preferencia", "GeneXus.Programs");
			objarreglopreferenciasfacturacion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objarreglopreferenciasfacturacion);
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Thread-pool callback; stateInfo is the instance that executeSubmit prepared and queued.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((arreglopreferenciasfacturacion)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// The exception is logged and not rethrown, because nothing above a
				// pool-thread callback catches it.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Appends the presets in a fixed order. Gxm1listapreferencias is reassigned to a new
		/// object before each Add, so no two entries share one object; each entry is added first
		/// and its fields are set afterwards.
		/// </summary>
		void executePrivate( )
		{
			Gxm1listapreferencias = new SdtListaPreferencias_Preferencia(context);
			Gxm2rootcol.Add(Gxm1listapreferencias, 0);
			// Listpref is the key that creapreferenciasmodulofacturacion passes to its database
			// lookup, so each key here must match the stored preference key exactly.
			Gxm1listapreferencias.gxTpr_Listpref = "NOMINSREPF";
			Gxm1listapreferencias.gxTpr_Valopcio = "";
			Gxm1listapreferencias.gxTpr_Valnumer = 0;
			Gxm1listapreferencias.gxTpr_Valtexto = "NOMBRE DE LA INSTITUCIÓN";
			Gxm1listapreferencias.gxTpr_Vtexlarg = "";
			Gxm1listapreferencias.gxTpr_Nomdesa = "Carlos Daniel Morales Vega";
			// The date is kept as text in the same layout for every entry;
			// creapreferenciasmodulofacturacion converts it with localUtil.CToD(..., 2), so any
			// change to this layout must still be readable by that call.
			Gxm1listapreferencias.gxTpr_Feccrep = "24/02/2015";
			Gxm1listapreferencias.gxTpr_Exppbref = "Permite guardar el nombre de la institución que saldrá en los reportes de facturación. Texto";
			Gxm1listapreferencias = new SdtListaPreferencias_Preferencia(context);
			Gxm2rootcol.Add(Gxm1listapreferencias, 0);
			Gxm1listapreferencias.gxTpr_Listpref = "RFCINSTREP";
			Gxm1listapreferencias.gxTpr_Valopcio = "";
			Gxm1listapreferencias.gxTpr_Valnumer = 0;
			Gxm1listapreferencias.gxTpr_Valtexto = "REFPRU9999";
			Gxm1listapreferencias.gxTpr_Vtexlarg = "";
			Gxm1listapreferencias.gxTpr_Nomdesa = "Carlos Daniel Morales Vega";
			Gxm1listapreferencias.gxTpr_Feccrep = "24/02/2015";
			Gxm1listapreferencias.gxTpr_Exppbref = "Permite guardar el rfc de la institución que saldrá en los reportes de facturación. Texto";
			Gxm1listapreferencias = new SdtListaPreferencias_Preferencia(context);
			Gxm2rootcol.Add(Gxm1listapreferencias, 0);
			Gxm1listapreferencias.gxTpr_Listpref = "REGRESATLA";
			// Choice entries set Valopcio and leave the text empty, while text entries do the
			// opposite; the closing words of each Exppbref description name the field that carries
			// the value.
			Gxm1listapreferencias.gxTpr_Valopcio = "S";
			Gxm1listapreferencias.gxTpr_Valnumer = 0;
			Gxm1listapreferencias.gxTpr_Valtexto = "";
			Gxm1listapreferencias.gxTpr_Vtexlarg = "";
			Gxm1listapreferencias.gxTpr_Nomdesa = "Carlos Daniel Morales Vega";
			Gxm1listapreferencias.gxTpr_Feccrep = "23/03/2015";
			Gxm1listapreferencias.gxTpr_Exppbref = "Permite modificar el comportamiento del regreso del modulo de facturación, haciendo que regrese al tlania o no. Opción";
			Gxm1listapreferencias = new SdtListaPreferencias_Preferencia(context);
			Gxm2rootcol.Add(Gxm1listapreferencias, 0);
			Gxm1listapreferencias.gxTpr_Listpref = "DIRTOFACTO";
			Gxm1listapreferencias.gxTpr_Valopcio = "";
			Gxm1listapreferencias.gxTpr_Valnumer = 0;
			Gxm1listapreferencias.gxTpr_Valtexto = "Facto";
			Gxm1listapreferencias.gxTpr_Vtexlarg = "";
			Gxm1listapreferencias.gxTpr_Nomdesa = "Carlos Daniel Morales Vega";
			Gxm1listapreferencias.gxTpr_Feccrep = "23/03/2015";
			Gxm1listapreferencias.gxTpr_Exppbref = "Permite guardar el directorio de la carpeta de facturación para el regreso a pantalla. Texto";
			Gxm1listapreferencias = new SdtListaPreferencias_Preferencia(context);
			Gxm2rootcol.Add(Gxm1listapreferencias, 0);
			Gxm1listapreferencias.gxTpr_Listpref = "FORMNOMMAT";
			Gxm1listapreferencias.gxTpr_Valopcio = "N";
			Gxm1listapreferencias.gxTpr_Valnumer = 0;
			Gxm1listapreferencias.gxTpr_Valtexto = "";
			Gxm1listapreferencias.gxTpr_Vtexlarg = "";
			Gxm1listapreferencias.gxTpr_Nomdesa = "Carlos Daniel Morales Vega";
			Gxm1listapreferencias.gxTpr_Feccrep = "29/01/2015";
			Gxm1listapreferencias.gxTpr_Exppbref = "Preferencia para activar el Formato de Factura de nómina del Municipio de Quadaren. No = N, Si = S, Valor Opción";
			Gxm1listapreferencias = new SdtListaPreferencias_Preferencia(context);
			Gxm2rootcol.Add(Gxm1listapreferencias, 0);
			Gxm1listapreferencias.gxTpr_Listpref = "FORIMPNOMI";
			Gxm1listapreferencias.gxTpr_Valopcio = "N";
			// This entry sets both a number and a text, as its description states.
			Gxm1listapreferencias.gxTpr_Valnumer = 1;
			Gxm1listapreferencias.gxTpr_Valtexto = "NMIG12";
			Gxm1listapreferencias.gxTpr_Vtexlarg = "";
			Gxm1listapreferencias.gxTpr_Nomdesa = "Carlos Daniel Morales Vega";
			Gxm1listapreferencias.gxTpr_Feccrep = "31/03/2020";
			Gxm1listapreferencias.gxTpr_Exppbref = "Preferencia para Formato de importación de nóminas para timbrado y nombre de tipo de nómina. Valor Numérico y Texto";
			Gxm1listapreferencias = new SdtListaPreferencias_Preferencia(context);
			Gxm2rootcol.Add(Gxm1listapreferencias, 0);
			Gxm1listapreferencias.gxTpr_Listpref = "HOSTNAMIKI";
			Gxm1listapreferencias.gxTpr_Valopcio = "";
			Gxm1listapreferencias.gxTpr_Valnumer = 0;
			Gxm1listapreferencias.gxTpr_Valtexto = "Localhost";
			Gxm1listapreferencias.gxTpr_Vtexlarg = "";
			Gxm1listapreferencias.gxTpr_Nomdesa = "Carlos Daniel Morales Vega";
			Gxm1listapreferencias.gxTpr_Feccrep = "05/03/2021";
			Gxm1listapreferencias.gxTpr_Exppbref = "Preferencia para configurar el nombre del Host de la aplicacion de Namiki. Valor Texto.";
			Gxm1listapreferencias = new SdtListaPreferencias_Preferencia(context);
			Gxm2rootcol.Add(Gxm1listapreferencias, 0);
			Gxm1listapreferencias.gxTpr_Listpref = "DIRENAMIKI";
			Gxm1listapreferencias.gxTpr_Valopcio = "";
			Gxm1listapreferencias.gxTpr_Valnumer = 0;
			Gxm1listapreferencias.gxTpr_Valtexto = "/Namiki/";
			Gxm1listapreferencias.gxTpr_Vtexlarg = "";
			Gxm1listapreferencias.gxTpr_Nomdesa = "Carlos Daniel Morales Vega";
			Gxm1listapreferencias.gxTpr_Feccrep = "05/03/2021";
			Gxm1listapreferencias.gxTpr_Exppbref = "Preferencia para configurar el nombre del Directorio de la aplicacion de Namiki. Valor Texto.";
			Gxm1listapreferencias = new SdtListaPreferencias_Preferencia(context);
			Gxm2rootcol.Add(Gxm1listapreferencias, 0);
			Gxm1listapreferencias.gxTpr_Listpref = "PUERNAMIKI";
			Gxm1listapreferencias.gxTpr_Valopcio = "";
			// This is the only entry whose value is held in Valnumer alone.
			Gxm1listapreferencias.gxTpr_Valnumer = 80;
			Gxm1listapreferencias.gxTpr_Valtexto = "";
			Gxm1listapreferencias.gxTpr_Vtexlarg = "";
			Gxm1listapreferencias.gxTpr_Nomdesa = "Carlos Daniel Morales Vega";
			Gxm1listapreferencias.gxTpr_Feccrep = "05/03/2021";
			Gxm1listapreferencias.gxTpr_Exppbref = "Preferencia para configurar el puerto de la aplicacion de Namiki. Valor Numérico.";
			// cleanup runs once, after the last item is filled.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, of which this procedure opens none, then closes connections only when
		/// this instance owns its context, and finally calls exitApplication.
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
		/// Every entry point calls this before executePrivate; it resets context.Gx_err to 0 and
		/// gives the item field a starting object.
		/// </summary>
		public override void initialize( )
		{
			Gxm1listapreferencias = new SdtListaPreferencias_Preferencia(context);
			context.Gx_err = 0;
		}

		private IGxCollection aP0_Gxm2rootcol ;
		/// <summary>
		/// Holds the result list; each entry point creates it before executePrivate fills it.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtListaPreferencias_Preferencia ))]
		private IGxCollection Gxm2rootcol ;
		private SdtListaPreferencias_Preferencia Gxm1listapreferencias ;
	}

}
