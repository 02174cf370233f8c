/*
 * Builds the list of list-screen programs the current user may open in the billing application.
 * executePrivate first fills an activity list with 14 "List" activities, one per entity, and
 * passes it by reference to k2bisauthorizedactivitylist. It then walks the same 14 programs in the
 * same order, setting name, description, link and a 1-based security index before each call to
 * S11195. S11195 looks up the activity at that index and appends a program entry only when it is
 * flagged authorized. The entry points return the resulting program-name collection, and cleanup
 * ends every run.
 */
using System;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// GeneXus procedure whose state lives in AV-prefixed fields shared between executePrivate and
	/// S11195, so one instance should not run two calls at once.
	/// </summary>
	public class k2blistprograms : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context, loads the data stores and sets the theme.
		/// IsMain true makes cleanup close this context's connections.
		/// </summary>
		public k2blistprograms( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(this.context);
			IsMain = true;
			context.SetTheme( "K2B3");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context. IsMain false keeps cleanup from closing
		/// connections the caller still owns.
		/// </summary>
		public k2blistprograms(GeneXus.Application.IGxContext context )
		{
			this.context = context;IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. initialize must run before executePrivate, because it creates
		/// AV13ActivityList; without it the first Add in executePrivate would act on a null field.
		/// </summary>
		public void execute(
					out IGxCollection aP0_ProgramNames )
		{
			this.AV8ProgramNames = new GxObjectCollection( context, "K2BProgramNames.ProgramName", "Facturacion", "SdtK2BProgramNames_ProgramName", "GeneXus.Programs");
			initialize();
			executePrivate();
			// executePrivate replaces AV8ProgramNames with a new collection, so the value handed
			// out is the one it filled, not the one created at the top of this method.
			aP0_ProgramNames=this.AV8ProgramNames;
		}

		/// <summary>
		/// Same sequence as execute, but the filled collection is returned instead of passed out.
		/// </summary>
		public IGxCollection executeUdp( )
		{
			this.AV8ProgramNames = new GxObjectCollection( context, "K2BProgramNames.ProgramName", "Facturacion", "SdtK2BProgramNames_ProgramName", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP0_ProgramNames=this.AV8ProgramNames;
			return AV8ProgramNames ;
		}

		/// <summary>
		/// Runs the work on a separate instance built with the default constructor, so it has its
		/// own context and IsMain is true.
		/// </summary>
		public void executeSubmit( out IGxCollection aP0_ProgramNames )
		{
			k2blistprograms objk2blistprograms;
			objk2blistprograms = new k2blistprograms();
			objk2blistprograms.AV8ProgramNames = new GxObjectCollection( context, "K2BProgramNames.ProgramName", "Facturacion", "SdtK2BProgramNames_ProgramName", "GeneXus.Programs");
			objk2blistprograms.initialize();
			// Queues executePrivate on a thread-pool thread and returns without waiting for it to
			// finish.
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objk2blistprograms);
			aP0_ProgramNames=this.AV8ProgramNames;
		}

		/// <summary>
		/// Thread-pool callback; stateInfo is the instance queued by executeSubmit.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((k2blistprograms)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				// The error is written to the event log under "Design" and not rethrown on
				// the pool thread.
			}
		}

		/// <summary>
		/// Two passes over the same 14 programs in the same order: first build the activity list
		/// and have authorization applied, then append an entry for each authorized program. Both
		/// passes must keep matching order, since S11195 pairs them only by position.
		/// </summary>
		void executePrivate( )
		{
			// Every item uses standard type "List" with an empty user type; entity and transaction
			// names are equal, and Pgmname is the matching WW program name.
			AV14ActivityItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV14ActivityItem.gxTpr_Activity.gxTpr_Entityname = "BitacoraSolCanFacturas";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Transactionname = "BitacoraSolCanFacturas";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Pgmname = "WWBitacoraSolCanFacturas";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Description = "Bitacora Sol Can Facturas";
			// The security indexes 1 to 14 used later assume this item sits at the position
			// matching its order of addition here, so index 1 is BitacoraSolCanFacturas.
			AV13ActivityList.Add(AV14ActivityItem, 0);
			AV14ActivityItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV14ActivityItem.gxTpr_Activity.gxTpr_Entityname = "ImportacionDatosNomina";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Transactionname = "ImportacionDatosNomina";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Pgmname = "WWImportacionDatosNomina";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Description = "Importacion Datos Nomina";
			AV13ActivityList.Add(AV14ActivityItem, 0);
			AV14ActivityItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV14ActivityItem.gxTpr_Activity.gxTpr_Entityname = "TBienesServiciosI";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Transactionname = "TBienesServiciosI";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Pgmname = "WWBienesServiciosI";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Description = "Bienes y/o Servicios";
			AV13ActivityList.Add(AV14ActivityItem, 0);
			AV14ActivityItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV14ActivityItem.gxTpr_Activity.gxTpr_Entityname = "TCliente";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Transactionname = "TCliente";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Pgmname = "WWCliente";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Description = "Cliente";
			AV13ActivityList.Add(AV14ActivityItem, 0);
			AV14ActivityItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV14ActivityItem.gxTpr_Activity.gxTpr_Entityname = "TConfTimCFDINomina";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Transactionname = "TConfTimCFDINomina";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Pgmname = "WWConfTimCFDINomina";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Description = "Configuración de proceso de timbrado de nómina";
			AV13ActivityList.Add(AV14ActivityItem, 0);
			AV14ActivityItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV14ActivityItem.gxTpr_Activity.gxTpr_Entityname = "TConfTimCFDINominaPeriodo";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Transactionname = "TConfTimCFDINominaPeriodo";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Pgmname = "WWConfTimCFDINominaPeriodo";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Description = "Periodo de aplicación para proceso de timbrado de nomina";
			AV13ActivityList.Add(AV14ActivityItem, 0);
			AV14ActivityItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV14ActivityItem.gxTpr_Activity.gxTpr_Entityname = "TDatosFuente";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Transactionname = "TDatosFuente";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Pgmname = "WWDatosFuente";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Description = "Datos de emisor";
			AV13ActivityList.Add(AV14ActivityItem, 0);
			AV14ActivityItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV14ActivityItem.gxTpr_Activity.gxTpr_Entityname = "TFacturas";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Transactionname = "TFacturas";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Pgmname = "WWFacturas";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Description = "Facturas";
			AV13ActivityList.Add(AV14ActivityItem, 0);
			AV14ActivityItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV14ActivityItem.gxTpr_Activity.gxTpr_Entityname = "TFamilias";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Transactionname = "TFamilias";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Pgmname = "WWFamilias";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Description = "Familias";
			AV13ActivityList.Add(AV14ActivityItem, 0);
			AV14ActivityItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV14ActivityItem.gxTpr_Activity.gxTpr_Entityname = "TImpuestos";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Transactionname = "TImpuestos";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Pgmname = "WWImpuestos";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Description = "Impuestos";
			AV13ActivityList.Add(AV14ActivityItem, 0);
			AV14ActivityItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV14ActivityItem.gxTpr_Activity.gxTpr_Entityname = "TMonedas";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Transactionname = "TMonedas";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Pgmname = "WWMonedas";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Description = "Monedas";
			AV13ActivityList.Add(AV14ActivityItem, 0);
			AV14ActivityItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV14ActivityItem.gxTpr_Activity.gxTpr_Entityname = "TSerie";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Transactionname = "TSerie";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Pgmname = "WWSerie";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Description = "Serie";
			AV13ActivityList.Add(AV14ActivityItem, 0);
			AV14ActivityItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV14ActivityItem.gxTpr_Activity.gxTpr_Entityname = "TSerieFolio";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Transactionname = "TSerieFolio";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Pgmname = "WWSerieFolio";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Description = "Folio de factura";
			AV13ActivityList.Add(AV14ActivityItem, 0);
			AV14ActivityItem = new SdtK2BActivityList_K2BActivityListItem(context);
			AV14ActivityItem.gxTpr_Activity.gxTpr_Entityname = "TUnidadMedida";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Transactionname = "TUnidadMedida";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Standardactivitytype = "List";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Useractivitytype = "";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Pgmname = "WWUnidadMedida";
			AV14ActivityItem.gxTpr_Activity.gxTpr_Description = "Unidad de medida";
			AV13ActivityList.Add(AV14ActivityItem, 0);
			// The list goes in by reference. Afterwards, S11195 reads each item's Isauthorized
			// flag, so this call must follow all 14 Adds and precede any S11195 call.
			new k2bisauthorizedactivitylist(context ).execute( ref  AV13ActivityList) ;
			// Starts the output collection empty, discarding whatever the entry point created.
			this.AV8ProgramNames = new GxObjectCollection( context, "K2BProgramNames.ProgramName", "Facturacion", "SdtK2BProgramNames_ProgramName", "GeneXus.Programs");
			// The description and link set here are what the output entry carries; the activity
			// item's own description is not copied.
			this.AV10name = "WWBitacoraSolCanFacturas";
			this.AV11description = "Trabajar con Solicitudes de Cancelacion de Fact.";
			this.AV12link = "wwbitacorasolcanfacturas.aspx";
			// Index 1 selects the first activity added above. Giving a new program an index that
			// does not match its activity's position would test the wrong item's authorization.
			AV15SecurityIndex = 1;
			S11195( ) ;
			// If the routine signals an early return, cleanup runs and the remaining programs are
			// not checked.
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			this.AV10name = "WWImportacionDatosNomina";
			this.AV11description = "Importacion Datos Nominas";
			this.AV12link = "wwimportaciondatosnomina.aspx";
			AV15SecurityIndex = 2;
			S11195( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			this.AV10name = "WWBienesServiciosI";
			this.AV11description = "Bienes y/o Servicios";
			this.AV12link = "wwbienesserviciosi.aspx";
			AV15SecurityIndex = 3;
			S11195( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			this.AV10name = "WWCliente";
			this.AV11description = "Clientes";
			this.AV12link = "wwcliente.aspx";
			AV15SecurityIndex = 4;
			S11195( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			this.AV10name = "WWConfTimCFDINomina";
			this.AV11description = "Configuración de proceso de timbrado de nóminas";
			this.AV12link = "wwconftimcfdinomina.aspx";
			AV15SecurityIndex = 5;
			S11195( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			this.AV10name = "WWConfTimCFDINominaPeriodo";
			this.AV11description = "Periodo de aplicación para proceso de timbrado de nominas";
			this.AV12link = "wwconftimcfdinominaperiodo.aspx";
			AV15SecurityIndex = 6;
			S11195( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			this.AV10name = "WWDatosFuente";
			this.AV11description = "Datos de emisores";
			this.AV12link = "wwdatosfuente.aspx";
			AV15SecurityIndex = 7;
			S11195( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			this.AV10name = "WWFacturas";
			this.AV11description = "Facturas";
			this.AV12link = "wwfacturas.aspx";
			AV15SecurityIndex = 8;
			S11195( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			this.AV10name = "WWFamilias";
			this.AV11description = "Familias";
			this.AV12link = "wwfamilias.aspx";
			AV15SecurityIndex = 9;
			S11195( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			this.AV10name = "WWImpuestos";
			this.AV11description = "Impuestos";
			this.AV12link = "wwimpuestos.aspx";
			AV15SecurityIndex = 10;
			S11195( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			this.AV10name = "WWMonedas";
			this.AV11description = "Monedas";
			this.AV12link = "wwmonedas.aspx";
			AV15SecurityIndex = 11;
			S11195( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			this.AV10name = "WWSerie";
			this.AV11description = "Series";
			this.AV12link = "wwserie.aspx";
			AV15SecurityIndex = 12;
			S11195( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			this.AV10name = "WWSerieFolio";
			this.AV11description = "Folio de facturas";
			this.AV12link = "wwseriefolio.aspx";
			AV15SecurityIndex = 13;
			S11195( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			this.AV10name = "WWUnidadMedida";
			this.AV11description = "Unidad de medidas";
			this.AV12link = "wwunidadmedida.aspx";
			AV15SecurityIndex = 14;
			S11195( ) ;
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// Appends a program entry from AV10name, AV11description and AV12link. With a positive
		/// AV15SecurityIndex, the entry is added only if the activity at that index is authorized.
		/// Zero or negative skips the check and always adds. Example: if the authorization call
		/// cleared item 3, the call with index 3 adds nothing for WWBienesServiciosI, and the
		/// output holds 13 entries.
		/// </summary>
		protected void S11195( )
		{
			/* 'VERIFICARPERMISOSOBJETO' Routine */
			if ( AV15SecurityIndex > 0 )
			{
				// Casts the item at AV15SecurityIndex to an activity item and reads its flag; the
				// index must lie within the 14 items added in executePrivate.
				if ( ((SdtK2BActivityList_K2BActivityListItem)AV13ActivityList.Item(AV15SecurityIndex)).gxTpr_Isauthorized )
				{
					// A new object is created per entry, so entries already added are not changed
					// when the next program's values are set.
					AV9ProgramName = new SdtK2BProgramNames_ProgramName(context);
					AV9ProgramName.gxTpr_Name = this.AV10name;
					AV9ProgramName.gxTpr_Description = this.AV11description;
					AV9ProgramName.gxTpr_Link = this.AV12link;
					AV8ProgramNames.Add(AV9ProgramName, 0);
				}
			}
			else
			{
				// No security index: the program is listed without any authorization check.
				AV9ProgramName = new SdtK2BProgramNames_ProgramName(context);
				AV9ProgramName.gxTpr_Name = this.AV10name;
				AV9ProgramName.gxTpr_Description = this.AV11description;
				AV9ProgramName.gxTpr_Link = this.AV12link;
				AV8ProgramNames.Add(AV9ProgramName, 0);
			}
		}

		/// <summary>
		/// Ends every run of executePrivate, whether it returns early or finishes.
		/// </summary>
		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			// Runs for both standalone and nested instances; only the connection closing depends
			// on IsMain.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the working fields and context.Gx_err before each run. Entry points call it after
		/// setting AV8ProgramNames, which it does not touch.
		/// </summary>
		public override void initialize( )
		{
			AV14ActivityItem = new SdtK2BActivityList_K2BActivityListItem(context);
			// The activity list that executePrivate fills and S11195 reads by index.
			AV13ActivityList = new GxObjectCollection( context, "K2BActivityList.K2BActivityListItem", "Facturacion", "SdtK2BActivityList_K2BActivityListItem", "GeneXus.Programs");
			AV10name = "";
			AV11description = "";
			AV12link = "";
			AV9ProgramName = new SdtK2BProgramNames_ProgramName(context);
			// Clears the context's error code so an earlier failure does not carry into this run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// 1-based position of the current program's activity in AV13ActivityList, set before each
		/// S11195 call; values of 0 or less mean no check.
		/// </summary>
		private short AV15SecurityIndex ;
		private bool returnInSub ;
		/// <summary>
		/// Name, description and link of the program being considered; S11195 copies them into each
		/// new entry.
		/// </summary>
		private String AV10name ;
		private String AV11description ;
		private String AV12link ;
		private IGxCollection aP0_ProgramNames ;
		/// <summary>
		/// Output: one entry per authorized program, in the fixed order of executePrivate.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtK2BProgramNames_ProgramName ))]
		private IGxCollection AV8ProgramNames ;
		/// <summary>
		/// Activities whose authorization flags decide which programs are listed.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtK2BActivityList_K2BActivityListItem ))]
		private IGxCollection AV13ActivityList ;
		/// <summary>
		/// Scratch objects reused for building each program entry and each activity item.
		/// </summary>
		private SdtK2BProgramNames_ProgramName AV9ProgramName ;
		private SdtK2BActivityList_K2BActivityListItem AV14ActivityItem ;
	}

}
