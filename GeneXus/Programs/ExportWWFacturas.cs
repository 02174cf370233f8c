/*
 * Builds a spreadsheet listing invoices joined to their clients and returns the generated file
 * name, or an error message when the export fails. The caller first has to pass the authorization
 * check for listing TFacturas. A single cursor then reads rows limited to the current context's
 * CveFteMT key, plus any of four optional filters: series, series folio, client full name and
 * state. The helper class writes the SQL so that only the filters with a value become WHERE
 * clauses. It keeps a flag array so that parameter binding follows the same clauses. Each fetched
 * row is written as one sheet row below a title, a summary of the filters and a header row.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Office;
using System.Threading;

namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object. Public entry points copy the inputs into fields and call initialize before
	/// executePrivate, because initialize creates the document, the context holder and the cursor
	/// buffers that executePrivate uses.
	/// </summary>
	public class exportwwfacturas : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and sets IsMain, so cleanup also
		/// closes that context's database connections.
		/// </summary>
		public exportwwfacturas( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3") ;
		}

		/// <summary>
		/// Nested-call constructor: it reuses the caller's context and leaves IsMain false, so
		/// cleanup does not close connections the caller still owns.
		/// </summary>
		public exportwwfacturas( IGxContext context )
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
		/// Synchronous run. The filters are copied into fields, the outputs are reset to empty, the
		/// export runs, and then the filename and error fields are copied out. An empty filename
		/// with a non-empty error means the export failed.
		/// </summary>
		public void execute( string aP0_SerieId ,
							 long aP1_SerieFolioId ,
							 string aP2_ClienteNombreCompleto ,
							 string aP3_FacturasEstado ,
							 short aP4_OrderedBy ,
							 out string aP5_Filename ,
							 out string aP6_ErrorMessage )
		{
			this.AV9SerieId = aP0_SerieId;
			this.AV10SerieFolioId = aP1_SerieFolioId;
			this.AV11ClienteNombreCompleto = aP2_ClienteNombreCompleto;
			this.AV12FacturasEstado = aP3_FacturasEstado;
			this.AV13OrderedBy = aP4_OrderedBy;
			this.AV14Filename = "" ;
			this.AV15ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP5_Filename=this.AV14Filename;
			aP6_ErrorMessage=this.AV15ErrorMessage;
		}

		/// <summary>
		/// Same sequence as execute, but the error message is the return value and only the
		/// filename goes out through a parameter.
		/// </summary>
		public string executeUdp( string aP0_SerieId ,
								  long aP1_SerieFolioId ,
								  string aP2_ClienteNombreCompleto ,
								  string aP3_FacturasEstado ,
								  short aP4_OrderedBy ,
								  out string aP5_Filename )
		{
			this.AV9SerieId = aP0_SerieId;
			this.AV10SerieFolioId = aP1_SerieFolioId;
			this.AV11ClienteNombreCompleto = aP2_ClienteNombreCompleto;
			this.AV12FacturasEstado = aP3_FacturasEstado;
			this.AV13OrderedBy = aP4_OrderedBy;
			this.AV14Filename = "" ;
			this.AV15ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP5_Filename=this.AV14Filename;
			aP6_ErrorMessage=this.AV15ErrorMessage;
			return AV15ErrorMessage ;
		}

		/// <summary>
		/// Runs the export in the background on a fresh standalone instance with its own context,
		/// which gets the inputs and is initialized before it is queued.
		/// </summary>
		public void executeSubmit( string aP0_SerieId ,
								   long aP1_SerieFolioId ,
								   string aP2_ClienteNombreCompleto ,
								   string aP3_FacturasEstado ,
								   short aP4_OrderedBy ,
								   out string aP5_Filename ,
								   out string aP6_ErrorMessage )
		{
			exportwwfacturas objexportwwfacturas;
			objexportwwfacturas = new exportwwfacturas();
			objexportwwfacturas.AV9SerieId = aP0_SerieId;
			objexportwwfacturas.AV10SerieFolioId = aP1_SerieFolioId;
			objexportwwfacturas.AV11ClienteNombreCompleto = aP2_ClienteNombreCompleto;
			objexportwwfacturas.AV12FacturasEstado = aP3_FacturasEstado;
			objexportwwfacturas.AV13OrderedBy = aP4_OrderedBy;
			objexportwwfacturas.AV14Filename = "" ;
			objexportwwfacturas.AV15ErrorMessage = "" ;
			objexportwwfacturas.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objexportwwfacturas);
			// These outputs are read from this instance right after queuing. They hold whatever
			// this instance's fields contain, not the result of the queued run.
			aP5_Filename=this.AV14Filename;
			aP6_ErrorMessage=this.AV15ErrorMessage;
		}

		/// <summary>
		/// Logs the exception and does not rethrow it on the pool thread, where that would end the
		/// process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((exportwwfacturas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// Does the whole export: authorization, file creation, filter summary, header, data rows,
		/// save and close. S1196 is checked after opening and after saving, and any error it
		/// records ends the run through cleanup.
		/// </summary>
		private void executePrivate( )
		{
			// On denial the filename stays empty and the message names the entity, transaction,
			// activity and program, so callers can tell denial apart from a document error.
			if ( ! new k2bisauthorizedactivityname(context).executeUdp(  "TFacturas",  "TFacturas",  "List",  "",  AV22Pgmname) )
			{
				AV14Filename = "";
				AV15ErrorMessage = "You are not authorized to do activity ";
				AV15ErrorMessage += "EntityName:TFacturas";
				AV15ErrorMessage += "TransactionName:TFacturas";
				AV15ErrorMessage += "ActivityType:List";
				AV15ErrorMessage += " PgmName:" + StringUtil.RTrim( AV22Pgmname);
				cleanup();
				if (true) return;
			}
			// Loads the context whose Cveftemt value restricts every row the cursor returns.
			new k2bgetcontext(context ).execute( out  AV8Context) ;
			// Scales the random value by 10000 and truncates it to an int. For example, 0.4271
			// becomes 4271, which gives the file name ExportWWFacturas-4271.xls.
			AV19Random = (int)(NumberUtil.Random( )*10000);
			// Str formats the number to a width of 8 with no decimals, and Trim removes the
			// padding before the name is assembled.
			AV14Filename = "ExportWWFacturas-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV19Random), 8, 0)) + ".xls";
			// Opening can fail without an exception; the failure only shows up in ErrCode, which
			// S1196 checks next.
			AV16ExcelDocument.Open(AV14Filename);
			S1196 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Clears any existing content so that the sheet holds only this export.
			AV16ExcelDocument.Clear();
			// CellRow is the current sheet row and moves down as each block is written.
			// FirstColumn anchors every column offset.
			AV17CellRow = 1;
			AV18FirstColumn = 1;
			AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Size = 15;
			AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Bold = 1;
			AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Text = "Facturas";
			// Leaves three empty rows after the title, so the filter summary starts on row 5.
			AV17CellRow = (int)(AV17CellRow+4);
			// Each filter gets a bold label and its value on one row only when it has a value.
			// These checks mirror those in conditional_P00212, so the summary lists exactly the
			// filters the SQL applies.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SerieId)) )
			{
				AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Bold = 1;
				AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Text = "Serie";
				AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+1, 1, 1).Text = AV9SerieId;
				AV17CellRow = (int)(AV17CellRow+1);
			}
			// A folio of zero counts as no filter, both here and in the SQL.
			if ( ! (0==AV10SerieFolioId) )
			{
				AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Bold = 1;
				AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Text = "Folio de serie";
				AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+1, 1, 1).Number = (double)(AV10SerieFolioId);
				AV17CellRow = (int)(AV17CellRow+1);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ClienteNombreCompleto)) )
			{
				AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Bold = 1;
				AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Text = "Nombre cliente";
				AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+1, 1, 1).Text = AV11ClienteNombreCompleto;
				AV17CellRow = (int)(AV17CellRow+1);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12FacturasEstado)) )
			{
				AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Bold = 1;
				AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Text = "Estado";
				AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn+1, 1, 1).Text = AV12FacturasEstado;
				AV17CellRow = (int)(AV17CellRow+1);
			}
			// Adds a gap before the header row. For example, with only Serie and Estado set, they
			// use rows 5 and 6, CellRow becomes 7, the header lands on row 10 and the first
			// invoice goes on row 11.
			AV17CellRow = (int)(AV17CellRow+3);
			AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Bold = 1;
			AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Text = "Facturas";
			AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+1), 1, 1).Bold = 1;
			AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+1), 1, 1).Text = "Serie";
			AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+2), 1, 1).Bold = 1;
			AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+2), 1, 1).Text = "Folio de serie";
			AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+3), 1, 1).Bold = 1;
			AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+3), 1, 1).Text = "Facturas Estado";
			AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+4), 1, 1).Bold = 1;
			AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+4), 1, 1).Text = "Cliente";
			AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+5), 1, 1).Bold = 1;
			AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+5), 1, 1).Text = "Cliente Nombre Completo";
			AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+6), 1, 1).Bold = 1;
			AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+6), 1, 1).Text = "RFC";
			AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+7), 1, 1).Bold = 1;
			AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+7), 1, 1).Text = "Fecha de impresión";
			// Passes the filter values, the sort choice and the context key to the data store,
			// which hands them in this same order to getDynamicStatement. That method builds the
			// SQL for cursor 0 from them.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV12FacturasEstado ,
												 AV9SerieId ,
												 AV10SerieFolioId ,
												 AV11ClienteNombreCompleto ,
												 A117FacturasEstado ,
												 A95SerieId ,
												 A96SerieFolioId ,
												 A3ClienteNombre ,
												 A4ClienteApellidoPaterno ,
												 A5ClienteApellidoMaterno ,
												 A17ClienteTipoPersona ,
												 A6ClienteRazonSocial ,
												 AV13OrderedBy ,
												 A1CveFteMT ,
												 AV8Context.gxTpr_Cveftemt } ,
												 new int[]{
												 7, 7, 4, 7, 7, 7, 4, 7, 7, 7, 7, 7, 2, 7, 7
												 }
			});
			// LIKE patterns are right-padded with % to the declared parameter widths of 15 and
			// 100. For example, series "A" becomes "A" followed by 14 %, which matches every
			// series starting with A. The execute call after this binds values in the declared
			// parameter order: key, state, series, folio, name.
			lV9SerieId = StringUtil.PadR( StringUtil.RTrim( AV9SerieId), 15, "%");
			lV11ClienteNombreCompleto = StringUtil.PadR( StringUtil.RTrim( AV11ClienteNombreCompleto), 100, "%");
			/* Using cursor P00212 */
			pr_default.execute(0, new Object[] {AV8Context.gxTpr_Cveftemt, AV12FacturasEstado, lV9SerieId, AV10SerieFolioId, lV11ClienteNombreCompleto});
			// Reads rows until the cursor reports status 101. On each pass, the single-element
			// buffers hold the current row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults fills element 0 of each buffer on every fetch, so the values are
				// copied into the scalar fields before they are used.
				A96SerieFolioId = P00212_A96SerieFolioId[0];
				A95SerieId = P00212_A95SerieId[0];
				A1CveFteMT = P00212_A1CveFteMT[0];
				A117FacturasEstado = P00212_A117FacturasEstado[0];
				A2ClienteId = P00212_A2ClienteId[0];
				A7ClienteRFC = P00212_A7ClienteRFC[0];
				A120FacturasFechaImpresion = P00212_A120FacturasFechaImpresion[0];
				A93FacturasId = P00212_A93FacturasId[0];
				A6ClienteRazonSocial = P00212_A6ClienteRazonSocial[0];
				A17ClienteTipoPersona = P00212_A17ClienteTipoPersona[0];
				A5ClienteApellidoMaterno = P00212_A5ClienteApellidoMaterno[0];
				A4ClienteApellidoPaterno = P00212_A4ClienteApellidoPaterno[0];
				A3ClienteNombre = P00212_A3ClienteNombre[0];
				A7ClienteRFC = P00212_A7ClienteRFC[0];
				A6ClienteRazonSocial = P00212_A6ClienteRazonSocial[0];
				A17ClienteTipoPersona = P00212_A17ClienteTipoPersona[0];
				A5ClienteApellidoMaterno = P00212_A5ClienteApellidoMaterno[0];
				A4ClienteApellidoPaterno = P00212_A4ClienteApellidoPaterno[0];
				A3ClienteNombre = P00212_A3ClienteNombre[0];
				// Derives the full name with the same rule as the SQL CASE: "F" joins the trimmed
				// first name and both surnames, and "M" uses the trimmed company name. Any other
				// type gets an empty name. In SQL that CASE yields NULL, so such rows never match
				// a name filter.
				if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
				{
					A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
				}
				else
				{
					if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
					{
						A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
					}
					else
					{
						A23ClienteNombreCompleto = "";
					}
				}
				// Moves down first, so the first data row falls just below the header.
				AV17CellRow = (int)(AV17CellRow+1);
				AV16ExcelDocument.get_Cells(AV17CellRow, AV18FirstColumn, 1, 1).Number = (double)(A93FacturasId);
				AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+1), 1, 1).Text = A95SerieId;
				AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+2), 1, 1).Number = (double)(A96SerieFolioId);
				AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+3), 1, 1).Text = A117FacturasEstado;
				AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+4), 1, 1).Number = (double)(A2ClienteId);
				AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+5), 1, 1).Text = A23ClienteNombreCompleto;
				AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+6), 1, 1).Text = A7ClienteRFC;
				// Drops the time part, so the cell holds only the print date.
				GXt_dtime1 = DateTimeUtil.ResetTime( A120FacturasFechaImpresion ) ;
				AV16ExcelDocument.get_Cells(AV17CellRow, (int)(AV18FirstColumn+7), 1, 1).Date = GXt_dtime1;
				pr_default.readNext(0);
			}
			// The cursor is closed before the save, so it is released even if saving reports an
			// error.
			pr_default.close(0);
			// The save result is checked by the following S1196 call. When it fails, the error
			// path closes the document and skips the Close below.
			AV16ExcelDocument.Save();
			S1196 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Normal end: the document is closed and cleanup runs. AV14Filename still holds the
			// generated name for the caller.
			AV16ExcelDocument.Close();
			cleanup();
		}

		/// <summary>
		/// Document error check. When ErrCode is non-zero, it clears the filename, takes the
		/// document's error description, closes the document and sets returnInSub, which the caller
		/// checks to stop.
		/// </summary>
		protected void S1196( )
		{
			if ( AV16ExcelDocument.ErrCode != 0 )
			{
				AV14Filename = "";
				AV15ErrorMessage = AV16ExcelDocument.ErrDescription;
				AV16ExcelDocument.Close();
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Ends the procedure. Cursors are closed, connections are closed only for a standalone
		/// run, and then exitApplication is called.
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
		/// Resets the state of one run. The cursor buffers must exist before the DataStoreProvider
		/// is built, because the provider receives these exact arrays as its fetch targets.
		/// </summary>
		public override void initialize( )
		{
			AV22Pgmname = "";
			AV8Context = new SdtK2BContext(context);
			AV16ExcelDocument = new ExcelDocumentI();
			scmdbuf = "";
			lV9SerieId = "";
			lV11ClienteNombreCompleto = "";
			A117FacturasEstado = "";
			A95SerieId = "";
			A3ClienteNombre = "";
			A4ClienteApellidoPaterno = "";
			A5ClienteApellidoMaterno = "";
			A17ClienteTipoPersona = "";
			A6ClienteRazonSocial = "";
			A1CveFteMT = "";
			// One-element arrays act as output slots for the cursor. Their order in the provider
			// array below fixes the buf indices used in getResults.
			P00212_A96SerieFolioId = new long[1] ;
			P00212_A95SerieId = new string[] {""} ;
			P00212_A1CveFteMT = new string[] {""} ;
			P00212_A117FacturasEstado = new string[] {""} ;
			P00212_A2ClienteId = new long[1] ;
			P00212_A7ClienteRFC = new string[] {""} ;
			P00212_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
			P00212_A93FacturasId = new int[1] ;
			P00212_A6ClienteRazonSocial = new string[] {""} ;
			P00212_A17ClienteTipoPersona = new string[] {""} ;
			P00212_A5ClienteApellidoMaterno = new string[] {""} ;
			P00212_A4ClienteApellidoPaterno = new string[] {""} ;
			P00212_A3ClienteNombre = new string[] {""} ;
			A7ClienteRFC = "";
			A120FacturasFechaImpresion = (DateTime)(DateTime.MinValue);
			A23ClienteNombreCompleto = "";
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			// Binds cursor 0 to the helper below, which supplies the parameter declarations, the
			// dynamic SQL, parameter binding and column reads.
			pr_default = new DataStoreProvider(context, new exportwwfacturas__default(),
				new Object[][] {
					new Object[] {
					P00212_A96SerieFolioId, P00212_A95SerieId, P00212_A1CveFteMT, P00212_A117FacturasEstado, P00212_A2ClienteId, P00212_A7ClienteRFC, P00212_A120FacturasFechaImpresion, P00212_A93FacturasId, P00212_A6ClienteRazonSocial, P00212_A17ClienteTipoPersona,
					P00212_A5ClienteApellidoMaterno, P00212_A4ClienteApellidoPaterno, P00212_A3ClienteNombre
					}
				}
			);
			// The program name set here is the one sent to the authorization check and shown in
			// its denial message.
			AV22Pgmname = "ExportWWFacturas";
			/* GeneXus formulas. */
			AV22Pgmname = "ExportWWFacturas";
			context.Gx_err = 0;
		}

		private short AV13OrderedBy ;
		private int AV19Random ;
		private int AV17CellRow ;
		private int AV18FirstColumn ;
		private int A93FacturasId ;
		private long AV10SerieFolioId ;
		private long A96SerieFolioId ;
		private long A2ClienteId ;
		private string AV9SerieId ;
		private string AV11ClienteNombreCompleto ;
		private string AV12FacturasEstado ;
		private string AV22Pgmname ;
		private string AV8Context_gxTpr_Cveftemt ;
		private string scmdbuf ;
		private string lV9SerieId ;
		private string lV11ClienteNombreCompleto ;
		private string A117FacturasEstado ;
		private string A95SerieId ;
		private string A3ClienteNombre ;
		private string A4ClienteApellidoPaterno ;
		private string A5ClienteApellidoMaterno ;
		private string A17ClienteTipoPersona ;
		private string A6ClienteRazonSocial ;
		private string A1CveFteMT ;
		private string A7ClienteRFC ;
		private string A23ClienteNombreCompleto ;
		private DateTime GXt_dtime1 ;
		private DateTime A120FacturasFechaImpresion ;
		/// <summary>
		/// Set only by S1196. It tells executePrivate to stop after a document error.
		/// </summary>
		private bool returnInSub ;
		private string AV15ErrorMessage ;
		private string AV14Filename ;
		private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private long[] P00212_A96SerieFolioId ;
		private string[] P00212_A95SerieId ;
		private string[] P00212_A1CveFteMT ;
		private string[] P00212_A117FacturasEstado ;
		private long[] P00212_A2ClienteId ;
		private string[] P00212_A7ClienteRFC ;
		private DateTime[] P00212_A120FacturasFechaImpresion ;
		private int[] P00212_A93FacturasId ;
		private string[] P00212_A6ClienteRazonSocial ;
		private string[] P00212_A17ClienteTipoPersona ;
		private string[] P00212_A5ClienteApellidoMaterno ;
		private string[] P00212_A4ClienteApellidoPaterno ;
		private string[] P00212_A3ClienteNombre ;
		private string aP5_Filename ;
		private string aP6_ErrorMessage ;
		/// <summary>
		/// Spreadsheet written by the run. It is created in initialize and opened under the random
		/// file name.
		/// </summary>
		private GeneXus.Office.ExcelDocumentI AV16ExcelDocument ;
		private SdtK2BContext AV8Context ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Data-access helper for the export's single cursor. It declares the parameters, builds the
	/// filtered SQL, binds only the parameters the SQL uses, and maps each result column into the
	/// buffers.
	/// </summary>
	public class exportwwfacturas__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Lazy setup. Later calls reuse the existing definitions.
			if ( def == null )
			 {
				 Object[] prmP00212;
				 // Declares all five parameters in placeholder order with their SQL types and
				 // widths. The padded LIKE values fill the 15 and 100 character widths exactly.
				 prmP00212 = new Object[] {
				 new Object[] {"@AV8Context__Cveftemt",SqlDbType.Char,10,0} ,
				 new Object[] {"@AV12FacturasEstado",SqlDbType.Char,1,0} ,
				 new Object[] {"@lV9SerieId",SqlDbType.Char,15,0} ,
				 new Object[] {"@AV10SerieFolioId",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@lV11ClienteNombreCompleto",SqlDbType.Char,100,0}
				 } ;
				 def = new CursorDef[] {
					 new CursorDef("P00212", "scmdbuf", false,GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP00212,100,0,false,false) 
				 } ;
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 13 follow the SELECT list in order, and each buf index matches the
				// buffer order given to the provider in initialize.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 15);
					((string[]) buf[2])[0] = rslt.getString(3, 10);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((string[]) buf[5])[0] = rslt.getString(6, 15);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
					((int[]) buf[7])[0] = rslt.getInt(8);
					((string[]) buf[8])[0] = rslt.getString(9, 120);
					((string[]) buf[9])[0] = rslt.getString(10, 1);
					((string[]) buf[10])[0] = rslt.getString(11, 30);
					((string[]) buf[11])[0] = rslt.getString(12, 30);
					((string[]) buf[12])[0] = rslt.getString(13, 40);
					break;
			}
		}

		/// <summary>
		/// Binds only the parameters whose placeholders the SQL contains. sIdx counts positions
		/// among the bound parameters.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			short sIdx ;
			switch ( cursor )
			{
				case 0 :
					sIdx = 0;
					// parms begins with five include flags followed by the five values in the same
					// order, and a flag of 0 means "bind". For example, when only the folio is
					// given, the flags are 0,1,1,0,1, so parameter 1 is the key and parameter 2 is
					// the folio.
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[5]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[6]);
					}
					if ( (short)parms[2] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[7]);
					}
					if ( (short)parms[3] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[8]);
					}
					if ( (short)parms[4] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[9]);
					}
					break;
			}
		}

		/// <summary>
		/// Builds the SQL for the current filters and returns it together with a five-element flag
		/// array. An entry of 1 marks a parameter whose clause was left out, which setParameters
		/// then skips.
		/// </summary>
		protected Object[] conditional_P00212( IGxContext context ,
											   string AV12FacturasEstado ,
											   string AV9SerieId ,
											   long AV10SerieFolioId ,
											   string AV11ClienteNombreCompleto ,
											   string A117FacturasEstado ,
											   string A95SerieId ,
											   long A96SerieFolioId ,
											   string A3ClienteNombre ,
											   string A4ClienteApellidoPaterno ,
											   string A5ClienteApellidoMaterno ,
											   string A17ClienteTipoPersona ,
											   string A6ClienteRazonSocial ,
											   short AV13OrderedBy ,
											   string A1CveFteMT ,
											   string AV8Context_gxTpr_Cveftemt )
		{
			String scmdbuf;
			short[] GXv_int1;
			GXv_int1 = new short [5];
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2];
			// Joins each invoice to its client on both the CveFteMT key and the client id.
			scmdbuf = "SELECT T1.[SerieFolioId], T1.[SerieId], T1.[CveFteMT], T1.[FacturasEstado], T1.[ClienteId], T2.[ClienteRFC], T1.[FacturasFechaImpresion], T1.[FacturasId], T2.[ClienteRazonSocial], T2.[ClienteTipoPersona], T2.[ClienteApellidoMaterno], T2.[ClienteApellidoPaterno], T2.[ClienteNombre] FROM ([FEFACTURAS] T1 WITH (NOLOCK) INNER JOIN [FECliente] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ClienteId] = T1.[ClienteId])";
			// The context key condition is always present, so flag 0 stays 0 and that parameter is
			// always bound.
			scmdbuf = scmdbuf + " WHERE (T1.[CveFteMT] = @AV8Context__Cveftemt)";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12FacturasEstado)) )
			{
				scmdbuf = scmdbuf + " and (T1.[FacturasEstado] = @AV12FacturasEstado)";
			}
			else
			{
				// An empty state adds no clause and marks parameter 1 as skipped. The following
				// filters follow the same pattern.
				GXv_int1[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SerieId)) )
			{
				scmdbuf = scmdbuf + " and (T1.[SerieId] like @lV9SerieId)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! (0==AV10SerieFolioId) )
			{
				scmdbuf = scmdbuf + " and (T1.[SerieFolioId] = @AV10SerieFolioId)";
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ClienteNombreCompleto)) )
			{
				// Matches the name pattern against a full name computed with the same rules as the
				// C# loop, so the sheet shows names the way they were filtered.
				scmdbuf = scmdbuf + " and (( CASE  WHEN T2.[ClienteTipoPersona] = 'F' THEN RTRIM(LTRIM(T2.[ClienteNombre])) + ' ' + RTRIM(LTRIM(T2.[ClienteApellidoPaterno])) + ' ' + RTRIM(LTRIM(T2.[ClienteApellidoMaterno])) WHEN T2.[ClienteTipoPersona] = 'M' THEN RTRIM(LTRIM(T2.[ClienteRazonSocial])) END) like @lV11ClienteNombreCompleto)";
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// Sort 0 orders by key and invoice id, and sort 1 orders by state. Any other value
			// adds no ORDER BY, which leaves the row order to the database.
			if ( (0==AV13OrderedBy) )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[CveFteMT], T1.[FacturasId]";
			}
			else if ( (1==AV13OrderedBy) )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[FacturasEstado]";
			}
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Unpacks the dynParam array by position and with matching casts, so the order there must
		/// match the parameters of conditional_P00212.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P00212(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (long)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (short)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] );
			}
			// Cursors other than 0 go to the base implementation.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

	}

}
