/*
 * Builds an Excel export of one invoice's detail lines and defines the SQL cursors for a per-item
 * tax lookup. The helper class describes three parameterised SELECTs: an item's family and group,
 * the taxes assigned to that family and group, and one tax's type and rate. It binds their inputs
 * and copies fetched columns into caller-supplied buffers. The procedure first checks
 * authorization and then opens a randomly named .xls workbook. It writes the invoice state and one
 * row per detail line, getting each line's tax from rcalculaimpuestoporbienservicio. It reports
 * the file name or an error through shared fields that execute reads back after executePrivate.
 */
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds the SQL, parameter layout and result mapping for three cursors, all keyed by the same
	/// index 0, 1 or 2. getCursors builds them, setParameters binds inputs by position and
	/// getResults copies the current row into one-element arrays.
	/// </summary>
	public class rcalculaimpuestoporbienservicio__default : DataStoreHelperBase, IDataStoreHelper
	{
      /// <summary>
      /// Static, so it is built once and shared by every instance; the null check in
      /// cursorDefinitions makes later calls reuse the same definitions.
      /// </summary>
      private static CursorDef[] def;
 		public ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			// The position in this array is the cursor number that setParameters and getResults
			// switch on, so it must stay in the same order as def.
			Cursor[] cursors = new Cursor[3];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			return cursors ;
		}

		private  void cursorDefinitions( ) {
			if ( def == null )
			{
				Object[] prmP00192;
				Object[] prmP00193;
				Object[] prmP00194;
				 // Each entry is name, SQL type, length and scale; entries must follow the
				 // placeholder order in the matching SELECT because setParameters binds by
				 // position, not by name.
				 prmP00192=new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@AV8BienesServiciosId",SqlDbType.Char,10,0}
				};
				 prmP00193=new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@AV9FamiliasId",SqlDbType.Char,10,0} ,
				new Object[] {"@AV10GruposId",SqlDbType.Char,10,0}
				};
				 prmP00194=new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@AV14ImpuestosId",SqlDbType.Int,6,0}
				};
				// Cursor 0 reads one item by key to get its family and group, cursor 1 reads the
				// taxes assigned to that family and group, and cursor 2 reads one tax's type and
				// rate. Every query filters on CveFteMT first and uses the SQL Server NOLOCK hint,
				// so reads do not wait on other transactions' locks and may see uncommitted rows.
				def= new CursorDef[] {
					new CursorDef("P00192", "SELECT [CveFteMT], [BienesServiciosId], [FamiliasId], [GruposId] FROM [FEBienesServicios] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [BienesServiciosId] = @AV8BienesServiciosId ORDER BY [CveFteMT], [BienesServiciosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00192,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P00193", "SELECT [CveFteMT], [GruposId], [FamiliasId], [ImpuestosId] FROM [FEAsignaImpuestoGrupo] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FamiliasId] = @AV9FamiliasId and [GruposId] = @AV10GruposId ORDER BY [CveFteMT], [FamiliasId], [GruposId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00193,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00194", "SELECT [CveFteMT], [ImpuestosId], [ImpuestosTipo], [ImpuestosTasa] FROM [FEImpuestos] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [ImpuestosId] = @AV14ImpuestosId ORDER BY [CveFteMT], [ImpuestosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00194,1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// Buffer slots follow SELECT column order. Cursor 1 reads ImpuestosId as int, matching
		/// cursor 2's Int parameter, so a value fetched by cursor 1 can be passed straight to
		/// cursor 2. A cursor number outside 0 to 2 writes nothing.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 10);
					((string[]) buf[3])[0] = rslt.getString(4, 10);
					return;
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 10);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					return;
			}
		}

		/// <summary>
		/// parms must hold values in placeholder order with matching .NET types. For cursor 2 the
		/// second value must be an int, or the cast throws InvalidCastException. An unknown cursor
		/// number binds nothing.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
					case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					return;
					case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
			}
		}

	}

}
namespace GeneXus.Programs {
	public class exportfacturasfacturadetallewc : GXProcedure
	{
		/// <summary>
		/// Creates and owns a new context with its own data stores. IsMain true makes cleanup close
		/// that context's connections. executeSubmit uses this form for background runs.
		/// </summary>
		public exportfacturasfacturadetallewc( )
		{
			context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
            dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false leaves its connections open for the caller.
		/// </summary>
		public exportfacturasfacturadetallewc( IGxContext context )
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
		/// Inputs are stored in fields before initialize, which does not reset them. The outputs
		/// are read after executePrivate: if authorization is refused or the workbook reports an
		/// error, Filename is empty and ErrorMessage holds the reason.
		/// </summary>
		public void execute( string aP0_CveFteMT ,
		                     int aP1_FacturasId ,
		                     short aP2_OrderedBy ,
		                     out string aP3_Filename ,
		                     out string aP4_ErrorMessage )
		{
			this.AV9CveFteMT = aP0_CveFteMT;
			this.AV10FacturasId = aP1_FacturasId;
			this.AV11OrderedBy = aP2_OrderedBy;
			this.AV12Filename = "" ;
			this.AV13ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP3_Filename=this.AV12Filename;
			aP4_ErrorMessage=this.AV13ErrorMessage;
		}

		/// <summary>
		/// Returns the error message directly, with the file name as the only out value.
		/// </summary>
		public String executeUdp( string aP0_CveFteMT ,
		                          int aP1_FacturasId ,
		                          short aP2_OrderedBy ,
		                          out string aP3_Filename )
		{
			execute(aP0_CveFteMT, aP1_FacturasId, aP2_OrderedBy, out aP3_Filename, out aP4_ErrorMessage);
			return AV13ErrorMessage ;
		}

		/// <summary>
		/// Runs a separate instance on a thread pool thread and returns before that work runs. Any
		/// exception from the worker goes to the event log through executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_CveFteMT ,
		                           int aP1_FacturasId ,
		                           short aP2_OrderedBy ,
		                           out string aP3_Filename ,
		                           out string aP4_ErrorMessage )
		{
			exportfacturasfacturadetallewc objexportfacturasfacturadetallewc;
			objexportfacturasfacturadetallewc = new exportfacturasfacturadetallewc();
			objexportfacturasfacturadetallewc.AV9CveFteMT = aP0_CveFteMT;
			objexportfacturasfacturadetallewc.AV10FacturasId = aP1_FacturasId;
			objexportfacturasfacturadetallewc.AV11OrderedBy = aP2_OrderedBy;
			objexportfacturasfacturadetallewc.AV12Filename = "" ;
			objexportfacturasfacturadetallewc.AV13ErrorMessage = "" ;
			objexportfacturasfacturadetallewc.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objexportfacturasfacturadetallewc);
			aP3_Filename=this.AV12Filename;
			aP4_ErrorMessage=this.AV13ErrorMessage;
		}

		/// <summary>
		/// Logs a failure on the worker thread and does not rethrow it, which would end the process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((exportfacturasfacturadetallewc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
         // On refusal the message parts are joined without separators, for example "You are not
         // authorized to do activity
         // EntityName:TFacturaDetalleTransactionName:TFacturaDetalleActivityType:List
         // PgmName:ExportFacturasFacturaDetalleWC".
         if ( ! new k2bisauthorizedactivityname(context ).executeUdp(  "TFacturaDetalle",  "TFacturaDetalle",  "List",  "",  AV21Pgmname) )
         {
            AV12Filename = "";
            AV13ErrorMessage = "You are not authorized to do activity ";
            AV13ErrorMessage += "EntityName:TFacturaDetalle";
            AV13ErrorMessage += "TransactionName:TFacturaDetalle";
            AV13ErrorMessage += "ActivityType:List";
            AV13ErrorMessage = AV13ErrorMessage + " PgmName:" + AV21Pgmname;
            cleanup();
            return;
         }
         new k2bgetcontext(context ).execute( out  AV8Context) ;
         // The random value is scaled by 10000 and truncated. A draw of 0.4271 gives 4271, and
         // Trim removes the padding Str adds to width 8, giving
         // "ExportFacturasFacturaDetalleWC-4271.xls".
         AV17Random = (int)(NumberUtil.Random( )*10000);
         AV12Filename = "ExportFacturasFacturaDetalleWC-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17Random), 8, 0)) + ".xls";
         // S1180 right after Open stops the run if opening set a nonzero ErrCode.
         AV14ExcelDocument.Open(AV12Filename);
         /* Execute user subroutine: S1180 */
         S1180 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         // The title goes in row 1, column 1, at size 15 and bold; the row then moves to 5 for the
         // state line.
         AV14ExcelDocument.Clear();
         AV15CellRow = 1;
         AV16FirstColumn = 1;
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn, 1, 1).Size = 15;
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn, 1, 1).Bold = 1;
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn, 1, 1).Text = "Detalle de factura";
         AV15CellRow = (int)(AV15CellRow+4);
         /* Using cursor P00222 */
         pr_default.execute(0, new Object[] {AV9CveFteMT, AV10FacturasId});
         // The break ends the loop after the first fetched row, so at most one state line is
         // written, at row 5. If no invoice matches, nothing is written and the row stays 5.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A93FacturasId = P00222_A93FacturasId[0];
            A1CveFteMT = P00222_A1CveFteMT[0];
            A117FacturasEstado = P00222_A117FacturasEstado[0];
            AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn, 1, 1).Bold = 1;
            AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn, 1, 1).Text = "Estado";
            AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+1, 1, 1).Text = A117FacturasEstado;
            AV15CellRow = (int)(AV15CellRow+1);
            break;
         }
         pr_default.close(0);
         // Leaves a gap before the column headers: row 9 when a state line was written (5+1+3),
         // row 8 otherwise.
         AV15CellRow = (int)(AV15CellRow+3);
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn, 1, 1).Bold = 1;
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn, 1, 1).Text = "Renglón";
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+1, 1, 1).Bold = 1;
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+1, 1, 1).Text = "Precio del Bien Servicio";
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+2, 1, 1).Bold = 1;
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+2, 1, 1).Text = "Cantidad";
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+3, 1, 1).Bold = 1;
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+3, 1, 1).Text = "Sub Total";
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+4, 1, 1).Bold = 1;
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+4, 1, 1).Text = "Descuento";
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+5, 1, 1).Bold = 1;
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+5, 1, 1).Text = "Impuestos";
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+6, 1, 1).Bold = 1;
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+6, 1, 1).Text = "Impuestos";
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+7, 1, 1).Bold = 1;
         AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+7, 1, 1).Text = "Total";
         // Passes the ordering choice and key values to the provider before cursor 1 is executed.
         // A1CveFteMT and A93FacturasId here still hold what cursor 0 fetched, or their initial
         // values if it found nothing.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV11OrderedBy ,
                                              A1CveFteMT ,
                                              AV9CveFteMT ,
                                              A93FacturasId ,
                                              AV10FacturasId } ,
                                              new int[]{
                                              2, 7, 7, 3, 3
                                              }
         });
         /* Using cursor P00224 */
         pr_default.execute(1, new Object[] {AV9CveFteMT, AV10FacturasId});
         // Each line is written one row below the previous one, so the first line lands just under
         // the headers. The subtotal is quantity × price − discount, for example 3 × 100.00 −
         // 20.00 = 280.00. The total adds the computed tax, for example 280.00 + 44.80 = 324.80.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A102FacturaDetalleTotalImpuestos = P00224_A102FacturaDetalleTotalImpuestos[0];
            A30BienesServiciosId = P00224_A30BienesServiciosId[0];
            A94FacturaDetalleId = P00224_A94FacturaDetalleId[0];
            A93FacturasId = P00224_A93FacturasId[0];
            A1CveFteMT = P00224_A1CveFteMT[0];
            A99FacturaDetalleDescuentoBienServicio = P00224_A99FacturaDetalleDescuentoBienServicio[0];
            A97FacturaDetalleBienServicioPrecio = P00224_A97FacturaDetalleBienServicioPrecio[0];
            A98FacturaDetalleCantidad = P00224_A98FacturaDetalleCantidad[0];
            A102FacturaDetalleTotalImpuestos = P00224_A102FacturaDetalleTotalImpuestos[0];
            A100FacturaDetalleSubTotal = (decimal)(A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio-A99FacturaDetalleDescuentoBienServicio);
            GXt_decimal1 = A101FacturaDetalleImpuesto;
            // Arguments are passed by ref, so the callee may change the key fields and subtotal.
            // The total on the next lines uses A100 as it stands after the call.
            new rcalculaimpuestoporbienservicio(context ).execute( ref  A1CveFteMT, ref  A93FacturasId, ref  A94FacturaDetalleId, ref  A30BienesServiciosId, ref  A100FacturaDetalleSubTotal, out  GXt_decimal1) ;
            A101FacturaDetalleImpuesto = GXt_decimal1;
            A109FacturaDetalleTotal = (decimal)(A100FacturaDetalleSubTotal+A101FacturaDetalleImpuesto);
            AV15CellRow = (int)(AV15CellRow+1);
            AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn, 1, 1).Number = A94FacturaDetalleId;
            // Decimal amounts are converted to double because the cell Number property takes a
            // double. Column 6 gets the tax computed here, while column 7 gets the stored total
            // taxes from the row.
            AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+1, 1, 1).Number = (double)(A97FacturaDetalleBienServicioPrecio);
            AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+2, 1, 1).Number = (double)(A98FacturaDetalleCantidad);
            AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+3, 1, 1).Number = (double)(A100FacturaDetalleSubTotal);
            AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+4, 1, 1).Number = (double)(A99FacturaDetalleDescuentoBienServicio);
            AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+5, 1, 1).Number = (double)(A101FacturaDetalleImpuesto);
            AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+6, 1, 1).Number = (double)(A102FacturaDetalleTotalImpuestos);
            AV14ExcelDocument.get_Cells(AV15CellRow, AV16FirstColumn+7, 1, 1).Number = (double)(A109FacturaDetalleTotal);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The second S1180 check catches a failed save; on the success path the document is
         // closed here, and on failure S1180 has already closed it.
         AV14ExcelDocument.Save();
         /* Execute user subroutine: S1180 */
         S1180 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         AV14ExcelDocument.Close();
         cleanup();
      }

      /// <summary>
      /// After an Excel call, clears Filename, copies the error text, closes the document and sets
      /// returnInSub when ErrCode is nonzero. Each caller must test returnInSub right after the
      /// call and stop.
      /// </summary>
      protected void S1180( )
      {
         if ( AV14ExcelDocument.ErrCode != 0 )
         {
            AV12Filename = "";
            AV13ErrorMessage = AV14ExcelDocument.ErrDescription;
            AV14ExcelDocument.Close();
            returnInSub = true;
         }
      }

		/// <summary>
		/// Runs on every exit path of executePrivate. Connections are closed only when this
		/// instance created its own context.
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
		/// Allocates the one-slot fetch buffers and hands them to the data store provider. Inside
		/// the Object[][], each cursor's list must follow its column order, because the loops read
		/// element 0 of these same arrays after each fetch.
		/// </summary>
		public override void initialize( )
		{
			AV21Pgmname = "";
			AV8Context = new SdtK2BContext(context);
			AV14ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			scmdbuf = "";
			P00222_A93FacturasId = new int[1] ;
			P00222_A1CveFteMT = new string[] {""} ;
			P00222_A117FacturasEstado = new string[] {""} ;
			A1CveFteMT = "";
			A117FacturasEstado = "";
			P00224_A102FacturaDetalleTotalImpuestos = new decimal[1] ;
			P00224_A30BienesServiciosId = new string[] {""} ;
			P00224_A94FacturaDetalleId = new int[1] ;
			P00224_A93FacturasId = new int[1] ;
			P00224_A1CveFteMT = new string[] {""} ;
			P00224_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
			P00224_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
			P00224_A98FacturaDetalleCantidad = new decimal[1] ;
			A30BienesServiciosId = "";
			pr_default = new DataStoreProvider(context, new exportfacturasfacturadetallewc__default(),
				new Object[][] {
						new Object[] {
						P00222_A93FacturasId, P00222_A1CveFteMT, P00222_A117FacturasEstado
						}
						, new Object[] {
						P00224_A102FacturaDetalleTotalImpuestos, P00224_A30BienesServiciosId, P00224_A94FacturaDetalleId, P00224_A93FacturasId, P00224_A1CveFteMT, P00224_A99FacturaDetalleDescuentoBienServicio, P00224_A97FacturaDetalleBienServicioPrecio, P00224_A98FacturaDetalleCantidad
						}
					}
			);
			/* GeneXus formulas. */
			AV21Pgmname = "ExportFacturasFacturaDetalleWC";
			// Clears any earlier error code on the context before the run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// A-prefixed fields hold the current cursor row or values derived from it; AV-prefixed
		/// fields hold the parameters and working state of one run.
		/// </summary>
		private decimal A102FacturaDetalleTotalImpuestos ;
		private decimal A99FacturaDetalleDescuentoBienServicio ;
		private decimal A97FacturaDetalleBienServicioPrecio ;
		private decimal A98FacturaDetalleCantidad ;
		private decimal A100FacturaDetalleSubTotal ;
		private decimal A101FacturaDetalleImpuesto ;
		private decimal GXt_decimal1 ;
		private decimal A109FacturaDetalleTotal ;
		private short AV11OrderedBy ;
		private int AV10FacturasId ;
		private int AV17Random ;
		/// <summary>
		/// One-based row of the most recently written line; each section moves it down before
		/// writing.
		/// </summary>
		private int AV15CellRow ;
		private int AV16FirstColumn ;
		private int A93FacturasId ;
		private int A94FacturaDetalleId ;
		private string AV9CveFteMT ;
		private string AV21Pgmname ;
		private string scmdbuf ;
		private string A1CveFteMT ;
		private string A117FacturasEstado ;
		private string A30BienesServiciosId ;
      private String aP3_Filename;
      private String aP4_ErrorMessage;
      private bool returnInSub ;
		private string AV13ErrorMessage ;
		private string AV12Filename ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that the provider fills on each fetch, for cursor 0 (P00222) and cursor
      /// 1 (P00224).
      /// </summary>
      private int[] P00222_A93FacturasId ;
      private string[] P00222_A1CveFteMT ;
      private string[] P00222_A117FacturasEstado ;
      private decimal[] P00224_A102FacturaDetalleTotalImpuestos ;
      private string[] P00224_A30BienesServiciosId ;
      private int[] P00224_A94FacturaDetalleId ;
      private int[] P00224_A93FacturasId ;
      private string[] P00224_A1CveFteMT ;
      private decimal[] P00224_A99FacturaDetalleDescuentoBienServicio ;
      private decimal[] P00224_A97FacturaDetalleBienServicioPrecio ;
      private decimal[] P00224_A98FacturaDetalleCantidad ;
      private GeneXus.Office.ExcelDocumentI AV14ExcelDocument ;
		private SdtK2BContext AV8Context ;
      private IGxDataStore dsTimbradoNomina;
      private IGxDataStore dsDefault;
	}

}
