/*
 * Exports the emitter's customers to a spreadsheet file and reports either its name or an error.
 * execute copies the filter and order into fields, initialize resets the fields and builds the
 * data-store provider over exportwwcliente__default, and executePrivate does the work. It checks
 * authorization, opens a randomly named .xlsx, writes a title, an optional filter row and a header
 * row, then writes one row per customer of cursor P000S2 and saves. exportwwcliente__default
 * composes that cursor's SQL per call: the emitter code from the K2B context is always a
 * condition, the name pattern is one only when a name was given, and the ORDER BY follows the
 * order number. S1195 checks the document after opening and after saving, and every return path
 * goes through cleanup.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Office;
using System.Threading;

namespace GeneXus.Programs
{
	/// <summary>
	/// Writes the customers of the emitter in the user's context, with the list's name filter and
	/// order, to a new spreadsheet file of the application folder, and returns its name.
	/// </summary>
	public class exportwwcliente : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it creates its own context and data stores, and
		/// IsMain makes cleanup close the connections afterwards.
		/// </summary>
		public exportwwcliente( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3") ;
		}

		/// <summary>
		/// Used when another program calls it: the caller's context and connections are shared, and
		/// because IsMain is false, cleanup leaves them open.
		/// </summary>
		public exportwwcliente( IGxContext context )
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
		/// Results come back through the out parameters: on success a file name and an empty
		/// message, and on any failure an empty file name and the message.
		/// </summary>
		public void execute( string aP0_ClienteNombre ,
							 short aP1_OrderedBy ,
							 out string aP2_Filename ,
							 out string aP3_ErrorMessage )
		{
			this.AV9ClienteNombre = aP0_ClienteNombre;
			this.AV10OrderedBy = aP1_OrderedBy;
			this.AV11Filename = "" ;
			this.AV12ErrorMessage = "" ;
			// initialize runs after the inputs are stored and before the work, so each call gets a
			// new provider and emptied fields.
			initialize();
			executePrivate();
			aP2_Filename=this.AV11Filename;
			aP3_ErrorMessage=this.AV12ErrorMessage;
		}

		public string executeUdp( string aP0_ClienteNombre ,
								  short aP1_OrderedBy ,
								  out string aP2_Filename )
		{
			// The aP3_ErrorMessage field serves only as the out target here; the value returned is
			// that same message, taken from AV12ErrorMessage.
			execute(aP0_ClienteNombre, aP1_OrderedBy, out aP2_Filename, out aP3_ErrorMessage);
			return AV12ErrorMessage ;
		}

		void executePrivate( )
		{
			// The user must be allowed the List activity of TCliente; the program name in
			// AV20Pgmname is set by initialize and passed along with the check.
			if ( ! new k2bisauthorizedactivityname(context).executeUdp(  "TCliente",  "TCliente",  "List",  "",  AV20Pgmname) )
			{
				AV11Filename = "";
				AV12ErrorMessage = "You are not authorized to do activity ";
				AV12ErrorMessage += "EntityName:TCliente";
				AV12ErrorMessage += "TransactionName:TCliente";
				AV12ErrorMessage += "ActivityType:List";
				AV12ErrorMessage += " PgmName:" + StringUtil.RTrim( AV20Pgmname);
				// cleanup ends with exitApplication; the return then skips the export, so no file
				// is opened.
				cleanup();
				if (true) return;
			}
			// The context's Cveftemt is the emitter code that limits the cursor to that emitter's
			// customers.
			new k2bgetcontext(context ).execute( out  AV8Context) ;
			// The random value times 10000, truncated, numbers the file: for 0.4213 the number is
			// 4213 and the name is ExportWWCliente-4213.xlsx, since Trim removes the padding that
			// Str adds to reach eight characters.
			AV18Random = (int)(NumberUtil.Random( )*10000);
			AV11Filename = "ExportWWCliente-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18Random), 8, 0)) + ".xlsx";
			AV15ExcelDocument.Open(AV11Filename);
			// If the file could not be opened, S1195 after Open stops the export with the
			// document's own error message.
			S1195 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Empties the document so that only the cells written below end up in it.
			AV15ExcelDocument.Clear();
			AV16CellRow = 1;
			AV17FirstColumn = 1;
			// Row 1, column 1 holds the title, bold and in size 15; AV17FirstColumn stays 1, so
			// every column below is counted from it.
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Size = 15;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Clientes";
			// Title on row 1; the filter, when given, on row 5; the header three rows below.
			AV16CellRow = (int)(AV16CellRow+4);
			// RTrim makes a name made only of blanks count as no filter, the same test that the
			// cursor's SQL uses to drop the name condition.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ClienteNombre)) )
			{
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Nombre";
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Text = AV9ClienteNombre;
				AV16CellRow = (int)(AV16CellRow+1);
			}
			// With a filter the header lands on row 9 (5, then 6, plus 3); without one it lands on
			// row 8 (5 plus 3).
			AV16CellRow = (int)(AV16CellRow+3);
			// The header's 23 columns must stay in the same order as the data cells written for
			// each customer below.
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Text = "Cliente";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Text = "Nombre";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+2, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+2, 1, 1).Text = "Apellido paterno";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+3, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+3, 1, 1).Text = "Apellido materno";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+4, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+4, 1, 1).Text = "Razón social";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+5, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+5, 1, 1).Text = "RFC";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+6, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+6, 1, 1).Text = "CURP";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+7, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+7, 1, 1).Text = "Cuenta 01";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+8, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+8, 1, 1).Text = "Cuenta 02";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+9, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+9, 1, 1).Text = "Cuenta 03";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+10, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+10, 1, 1).Text = "Cuenta 04";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+11, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+11, 1, 1).Text = "Cuenta 05";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+12, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+12, 1, 1).Text = "Tipo de persona";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+13, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+13, 1, 1).Text = "Calle";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+14, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+14, 1, 1).Text = "Número exterior";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+15, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+15, 1, 1).Text = "Número interior";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+16, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+16, 1, 1).Text = "Código postal";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+17, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+17, 1, 1).Text = "Colonia";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+18, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+18, 1, 1).Text = "Ciudad";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+19, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+19, 1, 1).Text = "Estado";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+20, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+20, 1, 1).Text = "País";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+21, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+21, 1, 1).Text = "Cliente Nombre Completo";
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+22, 1, 1).Bold = 1;
			AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+22, 1, 1).Text = "Cédula fiscal";
			// The same filter and order as the list's grid (wwcliente, cursor H000R2).
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV9ClienteNombre ,
												 A3ClienteNombre ,
												 AV10OrderedBy ,
												 A1CveFteMT ,
												 AV8Context.gxTpr_Cveftemt } ,
												 new int[]{
												 7, 7, 2, 7, 7
												 }
			});
			// The LIKE pattern is the name, right-trimmed and padded to 40 characters with %: Ana
			// becomes Ana followed by 37 % signs, so any name beginning with Ana matches; 40 is
			// also the declared size of the parameter.
			lV9ClienteNombre = StringUtil.PadR( StringUtil.RTrim( AV9ClienteNombre), 40, "%");
			/* Using cursor P000S2 */
			pr_default.execute(0, new Object[] {AV8Context.gxTpr_Cveftemt, lV9ClienteNombre});
			// Status 101 marks the end of the rows; with no customers the loop never runs, and the
			// file holds only the title, the filter and the header.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetch refreshes the one-element buffers that initialize handed to the
				// provider, and the loop copies element 0 of each into the A fields.
				A1CveFteMT = P000S2_A1CveFteMT[0];
				A62ClienteCedulaFiscal = P000S2_A62ClienteCedulaFiscal[0];
				A16ClientePais = P000S2_A16ClientePais[0];
				A15ClienteEstado = P000S2_A15ClienteEstado[0];
				A14ClienteCiudad = P000S2_A14ClienteCiudad[0];
				A13ClienteColonia = P000S2_A13ClienteColonia[0];
				A12ClienteCodigoPostal = P000S2_A12ClienteCodigoPostal[0];
				A11ClienteNumeroInt = P000S2_A11ClienteNumeroInt[0];
				A10ClienteNumeroExt = P000S2_A10ClienteNumeroExt[0];
				A9ClienteCalle = P000S2_A9ClienteCalle[0];
				A22ClienteCuenta05 = P000S2_A22ClienteCuenta05[0];
				A21ClienteCuenta04 = P000S2_A21ClienteCuenta04[0];
				A20ClienteCuenta03 = P000S2_A20ClienteCuenta03[0];
				A19ClienteCuenta02 = P000S2_A19ClienteCuenta02[0];
				A18ClienteCuenta01 = P000S2_A18ClienteCuenta01[0];
				A8ClienteCURP = P000S2_A8ClienteCURP[0];
				A7ClienteRFC = P000S2_A7ClienteRFC[0];
				A2ClienteId = P000S2_A2ClienteId[0];
				A6ClienteRazonSocial = P000S2_A6ClienteRazonSocial[0];
				A17ClienteTipoPersona = P000S2_A17ClienteTipoPersona[0];
				A5ClienteApellidoMaterno = P000S2_A5ClienteApellidoMaterno[0];
				A4ClienteApellidoPaterno = P000S2_A4ClienteApellidoPaterno[0];
				A3ClienteNombre = P000S2_A3ClienteNombre[0];
				// The full name depends on the person type. F joins name, paternal and maternal
				// surname with single spaces after trimming each, so Ana, López and Ruiz give Ana
				// López Ruiz. M uses the trimmed business name, and any other type leaves the full
				// name empty.
				if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
				{
					A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
				}
				else if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
				{
					A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
				}
				else
				{
					A23ClienteNombreCompleto = "";
				}
				// Each customer takes the next row, so the first one lands just under the header.
				AV16CellRow = (int)(AV16CellRow+1);
				// The id is written as a number and every other field as text.
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn, 1, 1).Number = (double)(A2ClienteId);
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+1, 1, 1).Text = A3ClienteNombre;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+2, 1, 1).Text = A4ClienteApellidoPaterno;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+3, 1, 1).Text = A5ClienteApellidoMaterno;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+4, 1, 1).Text = A6ClienteRazonSocial;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+5, 1, 1).Text = A7ClienteRFC;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+6, 1, 1).Text = A8ClienteCURP;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+7, 1, 1).Text = A18ClienteCuenta01;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+8, 1, 1).Text = A19ClienteCuenta02;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+9, 1, 1).Text = A20ClienteCuenta03;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+10, 1, 1).Text = A21ClienteCuenta04;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+11, 1, 1).Text = A22ClienteCuenta05;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+12, 1, 1).Text = A17ClienteTipoPersona;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+13, 1, 1).Text = A9ClienteCalle;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+14, 1, 1).Text = A10ClienteNumeroExt;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+15, 1, 1).Text = A11ClienteNumeroInt;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+16, 1, 1).Text = A12ClienteCodigoPostal;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+17, 1, 1).Text = A13ClienteColonia;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+18, 1, 1).Text = A14ClienteCiudad;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+19, 1, 1).Text = A15ClienteEstado;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+20, 1, 1).Text = A16ClientePais;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+21, 1, 1).Text = A23ClienteNombreCompleto;
				AV15ExcelDocument.get_Cells(AV16CellRow, AV17FirstColumn+22, 1, 1).Text = A62ClienteCedulaFiscal;
				// readNext moves the cursor on and updates the buffers; the loop then checks the
				// status again.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Save writes the file; if it failed, the second S1195 clears the file name and closes
			// the document, so the caller never gets the name of an unsaved file.
			AV15ExcelDocument.Save();
			S1195 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// On success the document is closed here, and cleanup then releases the connections.
			AV15ExcelDocument.Close();
			cleanup();
		}

		/// <summary>
		/// On an error of the document: no file name, its message, the document closed.
		/// </summary>
		protected void S1195( )
		{
			// returnInSub is the only signal back to the caller, which checks it after each call;
			// this class sets it and never resets it.
			if ( AV15ExcelDocument.ErrCode != 0 )
			{
				AV11Filename = "";
				AV12ErrorMessage = AV15ExcelDocument.ErrDescription;
				AV15ExcelDocument.Close();
				returnInSub = true;
				if (true) return;
			}
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this procedure created its own context; a caller's
			// context stays open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// exitApplication runs on every path: after a refusal, after an error and after
			// success.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV20Pgmname = "";
			// AV8Context starts empty here and is filled later by k2bgetcontext.
			AV8Context = new SdtK2BContext(context);
			AV15ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			scmdbuf = "";
			lV9ClienteNombre = "";
			A1CveFteMT = "";
			A62ClienteCedulaFiscal = "";
			A16ClientePais = "";
			A15ClienteEstado = "";
			A14ClienteCiudad = "";
			A13ClienteColonia = "";
			A12ClienteCodigoPostal = "";
			A11ClienteNumeroInt = "";
			A10ClienteNumeroExt = "";
			A9ClienteCalle = "";
			A22ClienteCuenta05 = "";
			A21ClienteCuenta04 = "";
			A20ClienteCuenta03 = "";
			A19ClienteCuenta02 = "";
			A18ClienteCuenta01 = "";
			A8ClienteCURP = "";
			A7ClienteRFC = "";
			A6ClienteRazonSocial = "";
			A17ClienteTipoPersona = "";
			A5ClienteApellidoMaterno = "";
			A4ClienteApellidoPaterno = "";
			A3ClienteNombre = "";
			A23ClienteNombreCompleto = "";
			// Each buffer is a one-element array, which is what the provider fills for every row.
			P000S2_A1CveFteMT = new string[] {""} ;
			P000S2_A62ClienteCedulaFiscal = new string[] {""} ;
			P000S2_A16ClientePais = new string[] {""} ;
			P000S2_A15ClienteEstado = new string[] {""} ;
			P000S2_A14ClienteCiudad = new string[] {""} ;
			P000S2_A13ClienteColonia = new string[] {""} ;
			P000S2_A12ClienteCodigoPostal = new string[] {""} ;
			P000S2_A11ClienteNumeroInt = new string[] {""} ;
			P000S2_A10ClienteNumeroExt = new string[] {""} ;
			P000S2_A9ClienteCalle = new string[] {""} ;
			P000S2_A22ClienteCuenta05 = new string[] {""} ;
			P000S2_A21ClienteCuenta04 = new string[] {""} ;
			P000S2_A20ClienteCuenta03 = new string[] {""} ;
			P000S2_A19ClienteCuenta02 = new string[] {""} ;
			P000S2_A18ClienteCuenta01 = new string[] {""} ;
			P000S2_A8ClienteCURP = new string[] {""} ;
			P000S2_A7ClienteRFC = new string[] {""} ;
			P000S2_A2ClienteId = new long[1] ;
			P000S2_A6ClienteRazonSocial = new string[] {""} ;
			P000S2_A17ClienteTipoPersona = new string[] {""} ;
			P000S2_A5ClienteApellidoMaterno = new string[] {""} ;
			P000S2_A4ClienteApellidoPaterno = new string[] {""} ;
			P000S2_A3ClienteNombre = new string[] {""} ;
			// The buffers are listed in the order that getResults writes them, buf[0] to buf[22],
			// so position, not name, decides which column lands where; ClienteId at buf[17] is the
			// only long.
			pr_default = new DataStoreProvider(context, new exportwwcliente__default(),
				new Object[][] {
					new Object[] {
					P000S2_A1CveFteMT, P000S2_A62ClienteCedulaFiscal, P000S2_A16ClientePais, P000S2_A15ClienteEstado, P000S2_A14ClienteCiudad, P000S2_A13ClienteColonia, P000S2_A12ClienteCodigoPostal, P000S2_A11ClienteNumeroInt, P000S2_A10ClienteNumeroExt, P000S2_A9ClienteCalle, P000S2_A22ClienteCuenta05, P000S2_A21ClienteCuenta04, P000S2_A20ClienteCuenta03, P000S2_A19ClienteCuenta02, P000S2_A18ClienteCuenta01, P000S2_A8ClienteCURP, P000S2_A7ClienteRFC, P000S2_A2ClienteId, P000S2_A6ClienteRazonSocial, P000S2_A17ClienteTipoPersona, P000S2_A5ClienteApellidoMaterno, P000S2_A4ClienteApellidoPaterno, P000S2_A3ClienteNombre
					}
				}
			);
			// The program name is set here, after the provider, and executePrivate later uses it
			// in the authorization check and in the refusal message.
			AV20Pgmname = "ExportWWCliente";
			/* GeneXus formulas. */
			AV20Pgmname = "ExportWWCliente";
			// Gx_err is cleared so the run starts with no error recorded on the context.
			context.Gx_err = 0;
		}

		private short AV10OrderedBy ;
		private int AV18Random ;
		private int AV16CellRow ;
		private int AV17FirstColumn ;
		private long A2ClienteId ;
		private string AV9ClienteNombre ;
		private string AV20Pgmname ;
		private string scmdbuf ;
		private string lV9ClienteNombre ;
		private string A1CveFteMT ;
		private string A62ClienteCedulaFiscal ;
		private string A16ClientePais ;
		private string A15ClienteEstado ;
		private string A14ClienteCiudad ;
		private string A13ClienteColonia ;
		private string A12ClienteCodigoPostal ;
		private string A11ClienteNumeroInt ;
		private string A10ClienteNumeroExt ;
		private string A9ClienteCalle ;
		private string A22ClienteCuenta05 ;
		private string A21ClienteCuenta04 ;
		private string A20ClienteCuenta03 ;
		private string A19ClienteCuenta02 ;
		private string A18ClienteCuenta01 ;
		private string A8ClienteCURP ;
		private string A7ClienteRFC ;
		private string A6ClienteRazonSocial ;
		private string A17ClienteTipoPersona ;
		private string A5ClienteApellidoMaterno ;
		private string A4ClienteApellidoPaterno ;
		private string A3ClienteNombre ;
		private string A23ClienteNombreCompleto ;
		/// <summary>
		/// S1195 sets this on a document error, and executePrivate reads it after each call to
		/// S1195.
		/// </summary>
		private bool returnInSub ;
		private string AV12ErrorMessage ;
		private string AV11Filename ;
		/// <summary>
		/// Serves only as the out target of executeUdp's call to execute.
		/// </summary>
		private string aP3_ErrorMessage ;
		private GeneXus.Data.IGxDataStore dsTimbradoNomina;
		private GeneXus.Data.IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private string[] P000S2_A1CveFteMT ;
		private string[] P000S2_A62ClienteCedulaFiscal ;
		private string[] P000S2_A16ClientePais ;
		private string[] P000S2_A15ClienteEstado ;
		private string[] P000S2_A14ClienteCiudad ;
		private string[] P000S2_A13ClienteColonia ;
		private string[] P000S2_A12ClienteCodigoPostal ;
		private string[] P000S2_A11ClienteNumeroInt ;
		private string[] P000S2_A10ClienteNumeroExt ;
		private string[] P000S2_A9ClienteCalle ;
		private string[] P000S2_A22ClienteCuenta05 ;
		private string[] P000S2_A21ClienteCuenta04 ;
		private string[] P000S2_A20ClienteCuenta03 ;
		private string[] P000S2_A19ClienteCuenta02 ;
		private string[] P000S2_A18ClienteCuenta01 ;
		private string[] P000S2_A8ClienteCURP ;
		private string[] P000S2_A7ClienteRFC ;
		private long[] P000S2_A2ClienteId ;
		private string[] P000S2_A6ClienteRazonSocial ;
		private string[] P000S2_A17ClienteTipoPersona ;
		private string[] P000S2_A5ClienteApellidoMaterno ;
		private string[] P000S2_A4ClienteApellidoPaterno ;
		private string[] P000S2_A3ClienteNombre ;
		private GeneXus.Office.ExcelDocumentI AV15ExcelDocument ;
		private SdtK2BContext AV8Context ;
	}

	/// <summary>
	/// Holds the SQL Server statement of P000S2, which is built per call because its conditions and
	/// its order depend on the filter and the order number.
	/// </summary>
	public class exportwwcliente__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected Object[] conditional_P000S2( IGxContext context ,
											 string AV9ClienteNombre ,
											 string A3ClienteNombre ,
											 short AV10OrderedBy ,
											 string A1CveFteMT ,
											 string AV8Context_gxTpr_Cveftemt )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int1 = new short[2];
			Object[] GXv_Object2 = new Object[2];
			// Columns come in the order that getResults reads them, so a change here must also
			// move the matching getResults line and provider buffer.
			scmdbuf = "SELECT [CveFteMT], [ClienteCedulaFiscal], [ClientePais], [ClienteEstado], [ClienteCiudad], [ClienteColonia], [ClienteCodigoPostal], [ClienteNumeroInt], [ClienteNumeroExt], [ClienteCalle], [ClienteCuenta05], [ClienteCuenta04], [ClienteCuenta03], [ClienteCuenta02], [ClienteCuenta01], [ClienteCURP], [ClienteRFC], [ClienteId], [ClienteRazonSocial], [ClienteTipoPersona], [ClienteApellidoMaterno], [ClienteApellidoPaterno], [ClienteNombre] FROM [FECliente] WITH (NOLOCK)";
			// The emitter condition is always present, so no flag is ever set for it, and it is
			// always the first parameter.
			scmdbuf = scmdbuf + " WHERE ([CveFteMT] = @AV8Context__Cveftemt)";
			// A non-blank name adds the LIKE condition; a blank one sets flag 1 instead, which
			// makes setParameters skip the pattern, so the number of bound values matches the SQL.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ClienteNombre)) )
			{
				sWhereString = sWhereString + " and ([ClienteNombre] like @lV9ClienteNombre)";
			}
			else
			{
				GXv_int1[1] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// 0 sorts by emitter and id, 1 by name; any other number adds no ORDER BY and leaves
			// the row order to the server.
			if ( AV10OrderedBy == 0 )
			{
				scmdbuf = scmdbuf + " ORDER BY [CveFteMT], [ClienteId]";
			}
			else if ( AV10OrderedBy == 1 )
			{
				scmdbuf = scmdbuf + " ORDER BY [ClienteNombre]";
			}
			// Slot 0 carries the text, and slot 1 carries the flags that setParameters reads.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// dynConstraints come in the order of executePrivate's dynParam call:
						// filter name, the A3ClienteNombre field, order, the A1CveFteMT field and
						// the context's emitter code.
						return conditional_P000S2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The array is built by the first call that finds it null and is then shared by every
			// instance.
			if ( def == null )
			{
				Object[] prmP000S2;
				prmP000S2 = new Object[] {
				new Object[] {"@AV8Context__Cveftemt",SqlDbType.Char,10,0} ,
				new Object[] {"@lV9ClienteNombre",SqlDbType.Char,40,0}
				};
				// The statement text comes from conditional_P000S2; its two parameters are the
				// 10-character emitter code and the 40-character pattern.
				def = new CursorDef[] {
					new CursorDef("P000S2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000S2, 100, GxCacheFrequency.OFF, false, false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// The fixed lengths match the columns, e.g. 10 for the emitter code, 1 for the
					// person type and 40 for the name; ClienteCedulaFiscal is read as a varchar
					// with no fixed length.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getString(3, 50);
						((string[]) buf[3])[0] = rslt.getString(4, 50);
						((string[]) buf[4])[0] = rslt.getString(5, 50);
						((string[]) buf[5])[0] = rslt.getString(6, 50);
						((string[]) buf[6])[0] = rslt.getString(7, 10);
						((string[]) buf[7])[0] = rslt.getString(8, 8);
						((string[]) buf[8])[0] = rslt.getString(9, 8);
						((string[]) buf[9])[0] = rslt.getString(10, 50);
						((string[]) buf[10])[0] = rslt.getString(11, 6);
						((string[]) buf[11])[0] = rslt.getString(12, 6);
						((string[]) buf[12])[0] = rslt.getString(13, 4);
						((string[]) buf[13])[0] = rslt.getString(14, 4);
						((string[]) buf[14])[0] = rslt.getString(15, 4);
						((string[]) buf[15])[0] = rslt.getString(16, 20);
						((string[]) buf[16])[0] = rslt.getString(17, 15);
						((long[]) buf[17])[0] = rslt.getLong(18);
						((string[]) buf[18])[0] = rslt.getString(19, 120);
						((string[]) buf[19])[0] = rslt.getString(20, 1);
						((string[]) buf[20])[0] = rslt.getString(21, 30);
						((string[]) buf[21])[0] = rslt.getString(22, 30);
						((string[]) buf[22])[0] = rslt.getString(23, 40);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
					case 0 :
						// Flags come first in parms and values after them; sIdx numbers only the
						// bound values, so with a blank name the emitter code is parameter 1 and
						// nothing else is bound.
						sIdx = 0;
						if ( (short)parms[0] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (string)parms[2]);
						}
						if ( (short)parms[1] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (string)parms[3]);
						}
						return;
			}
		}
	}
}
