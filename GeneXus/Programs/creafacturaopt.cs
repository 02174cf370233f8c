using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Utils;
using System.Data;

namespace GeneXus.Programs
{
	/// <summary>
	/// Starts a payroll invoice for one source. It registers the folio, clears anything already
	/// stored under that folio, and inserts a pending header numbered one past the source's highest
	/// invoice id.
	/// </summary>
	[Serializable]
	public class creafacturaopt : GXProcedure
	{
		/// <summary>
		/// Standalone entry. It creates and owns its context and data stores, so cleanup closes the
		/// connections.
		/// </summary>
		public creafacturaopt( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Used when called from another program. It shares the caller's context, and the caller
		/// keeps its connections open.
		/// </summary>
		public creafacturaopt( IGxContext context )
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
		/// The new invoice number is returned in aP12_Ultimo. The folio id is taken from
		/// aP7_TimNominaId.
		/// </summary>
		public void execute( string aP0_CveFteMT ,
							 int aP1_Emisor ,
							 long aP2_Receptor ,
							 string aP3_SerieId ,
							 string aP4_pUsuario ,
							 string aP5_CorreoElectronico ,
							 string aP6_pTipoComprobante ,
							 long aP7_TimNominaId ,
							 DateTime aP8_FechaInicialCalculo ,
							 DateTime aP9_FechaFinalCalculo ,
							 DateTime aP10_pFechaTrabajo ,
							 string aP11_TimbradoNominaMetodoPago ,
							 out int aP12_Ultimo )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.AV9Emisor = aP1_Emisor;
			this.AV13Receptor = aP2_Receptor;
			this.AV15SerieId = aP3_SerieId;
			this.AV12pUsuario = aP4_pUsuario;
			this.AV8CorreoElectronico = aP5_CorreoElectronico;
			this.AV11pTipoComprobante = aP6_pTipoComprobante;
			this.AV16TimNominaId = aP7_TimNominaId;
			this.AV19FechaInicialCalculo = aP8_FechaInicialCalculo;
			this.AV20FechaFinalCalculo = aP9_FechaFinalCalculo;
			this.AV21pFechaTrabajo = aP10_pFechaTrabajo;
			this.AV26TimbradoNominaMetodoPago = aP11_TimbradoNominaMetodoPago;
			// Reset so a reused instance never reports a previous run's number.
			this.AV17Ultimo = 0 ;
			initialize();
			executePrivate();
			aP12_Ultimo=this.AV17Ultimo;
		}

		/// <summary>
		/// Same work as execute, with the number also given as the return value.
		/// </summary>
		public int executeUdp( string aP0_CveFteMT ,
							   int aP1_Emisor ,
							   long aP2_Receptor ,
							   string aP3_SerieId ,
							   string aP4_pUsuario ,
							   string aP5_CorreoElectronico ,
							   string aP6_pTipoComprobante ,
							   long aP7_TimNominaId ,
							   DateTime aP8_FechaInicialCalculo ,
							   DateTime aP9_FechaFinalCalculo ,
							   DateTime aP10_pFechaTrabajo ,
							   string aP11_TimbradoNominaMetodoPago )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.AV9Emisor = aP1_Emisor;
			this.AV13Receptor = aP2_Receptor;
			this.AV15SerieId = aP3_SerieId;
			this.AV12pUsuario = aP4_pUsuario;
			this.AV8CorreoElectronico = aP5_CorreoElectronico;
			this.AV11pTipoComprobante = aP6_pTipoComprobante;
			this.AV16TimNominaId = aP7_TimNominaId;
			this.AV19FechaInicialCalculo = aP8_FechaInicialCalculo;
			this.AV20FechaFinalCalculo = aP9_FechaFinalCalculo;
			this.AV21pFechaTrabajo = aP10_pFechaTrabajo;
			this.AV26TimbradoNominaMetodoPago = aP11_TimbradoNominaMetodoPago;
			this.AV17Ultimo = 0 ;
			initialize();
			executePrivate();
			aP12_Ultimo=this.AV17Ultimo;
			return AV17Ultimo ;
		}

		/// <summary>
		/// Queues the work on a new instance and returns before it runs.
		/// </summary>
		public void executeSubmit( string aP0_CveFteMT ,
								   int aP1_Emisor ,
								   long aP2_Receptor ,
								   string aP3_SerieId ,
								   string aP4_pUsuario ,
								   string aP5_CorreoElectronico ,
								   string aP6_pTipoComprobante ,
								   long aP7_TimNominaId ,
								   DateTime aP8_FechaInicialCalculo ,
								   DateTime aP9_FechaFinalCalculo ,
								   DateTime aP10_pFechaTrabajo ,
								   string aP11_TimbradoNominaMetodoPago ,
								   out int aP12_Ultimo )
		{
			creafacturaopt objcreafacturaopt;
			objcreafacturaopt = new creafacturaopt();
			objcreafacturaopt.A1CveFteMT = aP0_CveFteMT;
			objcreafacturaopt.AV9Emisor = aP1_Emisor;
			objcreafacturaopt.AV13Receptor = aP2_Receptor;
			objcreafacturaopt.AV15SerieId = aP3_SerieId;
			objcreafacturaopt.AV12pUsuario = aP4_pUsuario;
			objcreafacturaopt.AV8CorreoElectronico = aP5_CorreoElectronico;
			objcreafacturaopt.AV11pTipoComprobante = aP6_pTipoComprobante;
			objcreafacturaopt.AV16TimNominaId = aP7_TimNominaId;
			objcreafacturaopt.AV19FechaInicialCalculo = aP8_FechaInicialCalculo;
			objcreafacturaopt.AV20FechaFinalCalculo = aP9_FechaFinalCalculo;
			objcreafacturaopt.AV21pFechaTrabajo = aP10_pFechaTrabajo;
			objcreafacturaopt.AV26TimbradoNominaMetodoPago = aP11_TimbradoNominaMetodoPago;
			objcreafacturaopt.AV17Ultimo = 0 ;
			objcreafacturaopt.initialize();
			// The copy runs on a pool thread with its own new context, so it opens and closes its
			// own connections. Its exceptions are logged there and not rethrown, nor returned to this
			// caller.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objcreafacturaopt);
			aP12_Ultimo=this.AV17Ultimo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((creafacturaopt)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logged and not rethrown, because on a pool thread no caller is waiting to catch
				// it.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// The number lookup further down is keyed by this source copy, so it stays the same
			// even though A1CveFteMT is reused as a column buffer.
			AV24CveFteMT = A1CveFteMT;
			// The payroll stamping id becomes the folio id, so the folio row and every invoice
			// deleted or inserted below share this one key.
			AV14SerieFolioId = AV16TimNominaId;
			A95SerieId = AV15SerieId;
			A96SerieFolioId = AV14SerieFolioId;
			// A new folio is stored in state "N", with the server date and the calling user as its
			// creator.
			A151SerieFolioEstado = "N";
			A152SerieFolioUsuarioAlta = AV12pUsuario;
			A153SerieFolioFechaAlta = (DateTime)(DateTimeUtil.ServerDate( context, "DEFAULT"));
			/* Using cursor P004O2 */
			pr_default.execute(0, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId, A151SerieFolioEstado, A152SerieFolioUsuarioAlta, A153SerieFolioFechaAlta});
			pr_default.close(0);
			// Status 1 only sets Gx_err and the message; the deletes and the header insert still
			// run and are committed.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/* Using cursor P004O3 */
			pr_default.execute(1, new Object[] {A1CveFteMT, AV15SerieId, AV14SerieFolioId});
			// Status 101 ends the loop, so a folio with no tax rows skips it. Each tax row is
			// deleted by its full key while the UPDLOCK cursor is still open.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A96SerieFolioId = P004O3_A96SerieFolioId[0];
				A95SerieId = P004O3_A95SerieId[0];
				A106FacturaDetalleImpuestoCantidad = P004O3_A106FacturaDetalleImpuestoCantidad[0];
				A111FacturaDetalleImpuestoId = P004O3_A111FacturaDetalleImpuestoId[0];
				A94FacturaDetalleId = P004O3_A94FacturaDetalleId[0];
				A93FacturasId = P004O3_A93FacturasId[0];
				A96SerieFolioId = P004O3_A96SerieFolioId[0];
				A95SerieId = P004O3_A95SerieId[0];
				/* Using cursor P004O4 */
				pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A111FacturaDetalleImpuestoId});
				pr_default.close(2);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			/* Using cursor P004O5 */
			pr_default.execute(3, new Object[] {A1CveFteMT, AV15SerieId, AV14SerieFolioId});
			// Lines of the folio are read under UPDLOCK and deleted one by one, the same way as
			// the taxes above.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A96SerieFolioId = P004O5_A96SerieFolioId[0];
				A95SerieId = P004O5_A95SerieId[0];
				A94FacturaDetalleId = P004O5_A94FacturaDetalleId[0];
				A93FacturasId = P004O5_A93FacturasId[0];
				A96SerieFolioId = P004O5_A96SerieFolioId[0];
				A95SerieId = P004O5_A95SerieId[0];
				/* Using cursor P004O6 */
				pr_default.execute(4, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId});
				pr_default.close(4);
				pr_default.readNext(3);
			}
			pr_default.close(3);
			/* Using cursor P004O7 */
			pr_default.execute(5, new Object[] {A1CveFteMT, AV15SerieId, AV14SerieFolioId});
			pr_default.close(5);
			/* Using cursor P004O9 */
			pr_default.execute(6, new Object[] {AV24CveFteMT});
			// COALESCE makes an empty table return 0, so status 101 is only a fallback. Either way
			// the first invoice of a source gets number 1.
			if ( (pr_default.getStatus(6) != 101) )
			{
				A40000GXC1 = P004O9_A40000GXC1[0];
			}
			else
			{
				A40000GXC1 = 0;
			}
			pr_default.close(6);
			AV17Ultimo = 0 ;
			AV17Ultimo = A40000GXC1;
			// Example: highest existing id 41 gives Ultimo 42, and that same value is the returned
			// number and the new header's key.
			AV17Ultimo = (int)(AV17Ultimo+1);
			A93FacturasId = AV17Ultimo;
			A63DatosFuenteId = AV9Emisor;
			// False n-flags make setParameters bind the value; true would send SQL NULL for that
			// column.
			n63DatosFuenteId = false;
			A2ClienteId = AV13Receptor;
			A95SerieId = AV15SerieId;
			A96SerieFolioId = AV14SerieFolioId;
			A123FacturasCadenaOriginal = "";
			// The header also starts in state "N". Stamp, seal, UUID and cancel fields start empty
			// or at DateTime.MinValue.
			A117FacturasEstado = "N";
			A118FacturasFechaRegistro = (DateTime)(DateTimeUtil.ServerDate( context, "DEFAULT"));
			A119FacturasFechaHoraRegistro = context.localUtil.ServerTime( context, "DEFAULT");
			A122FacturasSelloDigital = "";
			A171FacturasCorreoElectronico = AV8CorreoElectronico;
			A172FacturasUsuarioRegistro = AV12pUsuario;
			A236FacturasTipoComprobante = AV11pTipoComprobante;
			n236FacturasTipoComprobante = false;
			// These blanks are overwritten a few lines below by the working date and the current
			// server time.
			A120FacturasFechaImpresion = DateTime.MinValue;
			A121FacturasFechaHoraImpresion = "";
			A167FacturasUUID = "";
			A168FacturasFechaTimbrado = DateTime.MinValue;
			A169FacturasHoraTimbrado = "";
			A170FacturasXMLCadena = "";
			A173FacturasSelloSAT = "";
			A174FacturasFechaCancela = DateTime.MinValue;
			A175FacturasHoraCancela = "";
			A176FacturasUsuarioCancela = "";
			A177FacturasSelloCancela = "";
			A251FacturaFInicialCalculo = AV19FechaInicialCalculo;
			n251FacturaFInicialCalculo = false;
			A252FacturaFFinalCalculo = AV20FechaFinalCalculo;
			n252FacturaFFinalCalculo = false;
			// The print date is the caller's working date, while the print time is the server
			// clock.
			A120FacturasFechaImpresion = AV21pFechaTrabajo;
			A121FacturasFechaHoraImpresion = context.localUtil.ServerTime( context, "DEFAULT");
			// Trimmed because the column is a three-character Char, so padding would count against
			// its length.
			A308FacturasFormaDePago = StringUtil.Trim( AV26TimbradoNominaMetodoPago);
			n308FacturasFormaDePago = false;
			/* Using cursor P004O10 */
			pr_default.execute(7, new Object[] {A1CveFteMT, A93FacturasId, A95SerieId, A96SerieFolioId, A117FacturasEstado, A118FacturasFechaRegistro, A119FacturasFechaHoraRegistro, A120FacturasFechaImpresion, A121FacturasFechaHoraImpresion, A122FacturasSelloDigital, A123FacturasCadenaOriginal, A2ClienteId, n63DatosFuenteId, A63DatosFuenteId, A167FacturasUUID, A168FacturasFechaTimbrado, A169FacturasHoraTimbrado, A170FacturasXMLCadena, A171FacturasCorreoElectronico, A172FacturasUsuarioRegistro, A173FacturasSelloSAT, A174FacturasFechaCancela, A175FacturasHoraCancela, A176FacturasUsuarioCancela, A177FacturasSelloCancela, n236FacturasTipoComprobante, A236FacturasTipoComprobante, n251FacturaFInicialCalculo, A251FacturaFInicialCalculo, n252FacturaFFinalCalculo, A252FacturaFFinalCalculo, n308FacturasFormaDePago, A308FacturasFormaDePago});
			pr_default.close(7);
			// Same status check as the folio insert; a failed header insert still reaches the
			// commit below.
			if ( (pr_default.getStatus(7) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// One commit covers the folio insert, all deletes and the new header, so nothing above
			// is persisted before this point.
			context.CommitDataStores("CreaFacturaOpt");
			// Connections are closed only when this instance created its own context. A caller
			// that shares the context keeps them open.
			cleanup();
		}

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

		public override void initialize( )
		{
			AV24CveFteMT = "";
			A95SerieId = "";
			A151SerieFolioEstado = "";
			A152SerieFolioUsuarioAlta = "";
			A153SerieFolioFechaAlta = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			scmdbuf = "";
			P004O3_A1CveFteMT = new string[] {""} ;
			P004O3_A96SerieFolioId = new long[1] ;
			P004O3_A95SerieId = new string[] {""} ;
			P004O3_A106FacturaDetalleImpuestoCantidad = new decimal[1] ;
			P004O3_A111FacturaDetalleImpuestoId = new int[1] ;
			P004O3_A94FacturaDetalleId = new int[1] ;
			P004O3_A93FacturasId = new int[1] ;
			P004O5_A1CveFteMT = new string[] {""} ;
			P004O5_A96SerieFolioId = new long[1] ;
			P004O5_A95SerieId = new string[] {""} ;
			P004O5_A94FacturaDetalleId = new int[1] ;
			P004O5_A93FacturasId = new int[1] ;
			P004O9_A40000GXC1 = new int[1] ;
			A123FacturasCadenaOriginal = "";
			A117FacturasEstado = "";
			A118FacturasFechaRegistro = DateTime.MinValue;
			A119FacturasFechaHoraRegistro = "";
			A122FacturasSelloDigital = "";
			A171FacturasCorreoElectronico = "";
			A172FacturasUsuarioRegistro = "";
			A236FacturasTipoComprobante = "";
			A120FacturasFechaImpresion = DateTime.MinValue;
			A121FacturasFechaHoraImpresion = "";
			A167FacturasUUID = "";
			A168FacturasFechaTimbrado = DateTime.MinValue;
			A169FacturasHoraTimbrado = "";
			A170FacturasXMLCadena = "";
			A173FacturasSelloSAT = "";
			A174FacturasFechaCancela = DateTime.MinValue;
			A175FacturasHoraCancela = "";
			A176FacturasUsuarioCancela = "";
			A177FacturasSelloCancela = "";
			A251FacturaFInicialCalculo = DateTime.MinValue;
			A252FacturaFFinalCalculo = DateTime.MinValue;
			A308FacturasFormaDePago = "";
			// Each inner array holds the one-slot result buffers for the cursor at that index.
			// Their order must match the buffer positions used in getResults.
			pr_default = new DataStoreProvider(context, new creafacturaopt__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P004O3_A1CveFteMT, P004O3_A96SerieFolioId, P004O3_A95SerieId, P004O3_A106FacturaDetalleImpuestoCantidad, P004O3_A111FacturaDetalleImpuestoId, P004O3_A94FacturaDetalleId, P004O3_A93FacturasId
					}
					, new Object[] {
					}
					, new Object[] {
					P004O5_A1CveFteMT, P004O5_A96SerieFolioId, P004O5_A95SerieId, P004O5_A94FacturaDetalleId, P004O5_A93FacturasId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P004O9_A40000GXC1
					}
					, new Object[] {
					}
				}
			);
			// Closes cursor 6 once before its first use in executePrivate.
			pr_default.close(6);
			context.Gx_err = 0;
		}

		private int AV9Emisor ;
		private int AV17Ultimo ;
		private int GX_INS18 ;
		private int A111FacturaDetalleImpuestoId ;
		private int A94FacturaDetalleId ;
		private int A93FacturasId ;
		private int A40000GXC1 ;
		private int GX_INS9 ;
		private int A63DatosFuenteId ;
		private long AV13Receptor ;
		private long AV16TimNominaId ;
		private long AV14SerieFolioId ;
		private long A96SerieFolioId ;
		private long A2ClienteId ;
		private decimal A106FacturaDetalleImpuestoCantidad ;
		private string A1CveFteMT ;
		private string AV15SerieId ;
		private string AV12pUsuario ;
		private string AV8CorreoElectronico ;
		private string AV11pTipoComprobante ;
		private string AV26TimbradoNominaMetodoPago ;
		private string AV24CveFteMT ;
		private string A95SerieId ;
		private string A151SerieFolioEstado ;
		private string A152SerieFolioUsuarioAlta ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private string A117FacturasEstado ;
		private string A119FacturasFechaHoraRegistro ;
		private string A171FacturasCorreoElectronico ;
		private string A172FacturasUsuarioRegistro ;
		private string A236FacturasTipoComprobante ;
		private string A121FacturasFechaHoraImpresion ;
		private string A167FacturasUUID ;
		private string A169FacturasHoraTimbrado ;
		private string A175FacturasHoraCancela ;
		private string A176FacturasUsuarioCancela ;
		private DateTime AV19FechaInicialCalculo ;
		private DateTime AV20FechaFinalCalculo ;
		private DateTime AV21pFechaTrabajo ;
		private DateTime A153SerieFolioFechaAlta ;
		private DateTime A118FacturasFechaRegistro ;
		private DateTime A120FacturasFechaImpresion ;
		private DateTime A168FacturasFechaTimbrado ;
		private DateTime A174FacturasFechaCancela ;
		private DateTime A251FacturaFInicialCalculo ;
		private DateTime A252FacturaFFinalCalculo ;
		private bool n63DatosFuenteId ;
		private bool n236FacturasTipoComprobante ;
		private bool n251FacturaFInicialCalculo ;
		private bool n252FacturaFFinalCalculo ;
		private bool n308FacturasFormaDePago ;
		private string A123FacturasCadenaOriginal ;
		private string A122FacturasSelloDigital ;
		private string A170FacturasXMLCadena ;
		private string A173FacturasSelloSAT ;
		private string A177FacturasSelloCancela ;
		private string A308FacturasFormaDePago ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P004O3_A1CveFteMT ;
		private long[] P004O3_A96SerieFolioId ;
		private string[] P004O3_A95SerieId ;
		private decimal[] P004O3_A106FacturaDetalleImpuestoCantidad ;
		private int[] P004O3_A111FacturaDetalleImpuestoId ;
		private int[] P004O3_A94FacturaDetalleId ;
		private int[] P004O3_A93FacturasId ;
		private string[] P004O5_A1CveFteMT ;
		private long[] P004O5_A96SerieFolioId ;
		private string[] P004O5_A95SerieId ;
		private int[] P004O5_A94FacturaDetalleId ;
		private int[] P004O5_A93FacturasId ;
		private int[] P004O9_A40000GXC1 ;
		private int aP12_Ultimo ;
	}

#if false // Second copy of creafacturaopt__default; the build uses creafacturaopt__default.cs (FE tables of reorg).
	/// <summary>
	/// SQL text, parameter layout and result mapping for the eight statements used by
	/// creafacturaopt, indexed 0 to 7.
	/// </summary>
	public class creafacturaopt__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array position is the number passed to execute, getStatus and close. Reordering
			// entries or changing an execute number pairs the wrong SQL with the wrong parameters.
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new ForEachCursor(def[6])
			,new UpdateCursor(def[7])
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Built once and kept in a static field, so every instance of this helper shares the
			// same definitions.
			if ( def == null )
			{
				Object[] prmP004O2;
				prmP004O2 = new Object[] {
				new ParDef("@CveFteMT",GXType.NChar,2,0) ,
				new ParDef("@SerieId",GXType.NChar,5,0) ,
				new ParDef("@SerieFolioId",GXType.Int64,12,0) ,
				new ParDef("@SerieFolioEstado",GXType.NChar,1,0) ,
				new ParDef("@SerieFolioUsuarioAlta",GXType.NChar,15,0) ,
				new ParDef("@SerieFolioFechaAlta",GXType.Date,8,0)
				};
				Object[] prmP004O3;
				prmP004O3 = new Object[] {
				new ParDef("@CveFteMT",GXType.NChar,2,0) ,
				new ParDef("@SerieId",GXType.NChar,5,0) ,
				new ParDef("@SerieFolioId",GXType.Int64,12,0)
				};
				Object[] prmP004O4;
				prmP004O4 = new Object[] {
				new ParDef("@CveFteMT",GXType.NChar,2,0) ,
				new ParDef("@FacturasId",GXType.Int32,9,0) ,
				new ParDef("@FacturaDetalleId",GXType.Int32,9,0) ,
				new ParDef("@FacturaDetalleImpuestoId",GXType.Int32,9,0)
				};
				Object[] prmP004O5;
				prmP004O5 = new Object[] {
				new ParDef("@CveFteMT",GXType.NChar,2,0) ,
				new ParDef("@SerieId",GXType.NChar,5,0) ,
				new ParDef("@SerieFolioId",GXType.Int64,12,0)
				};
				Object[] prmP004O6;
				prmP004O6 = new Object[] {
				new ParDef("@CveFteMT",GXType.NChar,2,0) ,
				new ParDef("@FacturasId",GXType.Int32,9,0) ,
				new ParDef("@FacturaDetalleId",GXType.Int32,9,0)
				};
				Object[] prmP004O7;
				prmP004O7 = new Object[] {
				new ParDef("@CveFteMT",GXType.NChar,2,0) ,
				new ParDef("@SerieId",GXType.NChar,5,0) ,
				new ParDef("@SerieFolioId",GXType.Int64,12,0)
				};
				Object[] prmP004O9;
				prmP004O9 = new Object[] {
				new ParDef("@AV24CveFteMT",GXType.NChar,2,0)
				};
				Object[] prmP004O10;
				prmP004O10 = new Object[] {
				new ParDef("@CveFteMT",GXType.NChar,2,0) ,
				new ParDef("@FacturasId",GXType.Int32,9,0) ,
				new ParDef("@SerieId",GXType.NChar,5,0) ,
				new ParDef("@SerieFolioId",GXType.Int64,12,0) ,
				new ParDef("@FacturasEstado",GXType.NChar,1,0) ,
				new ParDef("@FacturasFechaRegistro",GXType.Date,8,0) ,
				new ParDef("@FacturasFechaHoraRegistro",GXType.NChar,8,0) ,
				new ParDef("@FacturasFechaImpresion",GXType.Date,8,0) ,
				new ParDef("@FacturasFechaHoraImpresion",GXType.NChar,8,0) ,
				new ParDef("@FacturasSelloDigital",GXType.LongVarChar,2097152,0) ,
				new ParDef("@FacturasCadenaOriginal",GXType.LongVarChar,2097152,0) ,
				new ParDef("@ClienteId",GXType.Int64,12,0) ,
				new ParDef("@DatosFuenteId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@FacturasUUID",GXType.VarChar,40,0) ,
				new ParDef("@FacturasFechaTimbrado",GXType.Date,8,0) ,
				new ParDef("@FacturasHoraTimbrado",GXType.NChar,8,0) ,
				new ParDef("@FacturasXMLCadena",GXType.LongVarChar,2097152,0) ,
				new ParDef("@FacturasCorreoElectronico",GXType.VarChar,70,0) ,
				new ParDef("@FacturasUsuarioRegistro",GXType.NVarChar,25,0) ,
				new ParDef("@FacturasSelloSAT",GXType.LongVarChar,2097152,0) ,
				new ParDef("@FacturasFechaCancela",GXType.Date,8,0) ,
				new ParDef("@FacturasHoraCancela",GXType.NChar,8,0) ,
				new ParDef("@FacturasUsuarioCancela",GXType.NVarChar,25,0) ,
				new ParDef("@FacturasSelloCancela",GXType.LongVarChar,2097152,0) ,
				new ParDef("@FacturasTipoComprobante",GXType.NChar,4,0){Nullable=true} ,
				new ParDef("@FacturaFInicialCalculo",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@FacturaFFinalCalculo",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@FacturasFormaDePago",GXType.Char,3,0){Nullable=true}
				};
				def= new CursorDef[] {
					new CursorDef("P004O2", "INSERT INTO [SerieFolio]([CveFteMT], [SerieId], [SerieFolioId], [SerieFolioEstado], [SerieFolioUsuarioAlta], [SerieFolioFechaAlta]) VALUES(@CveFteMT, @SerieId, @SerieFolioId, @SerieFolioEstado, @SerieFolioUsuarioAlta, @SerieFolioFechaAlta)", GxErrorMask.GX_NOMASK,prmP004O2)
					,new CursorDef("P004O3", "SELECT T1.[CveFteMT], T1.[SerieFolioId], T1.[SerieId], T1.[FacturaDetalleImpuestoCantidad], T1.[FacturaDetalleImpuestoId], T1.[FacturaDetalleId], T1.[FacturasId] FROM [FacturaDetalleImpuesto] T1 WITH (UPDLOCK) WHERE T1.[CveFteMT] = @CveFteMT and T1.[SerieId] = @SerieId and T1.[SerieFolioId] = @SerieFolioId ORDER BY T1.[CveFteMT], T1.[FacturasId], T1.[FacturaDetalleId], T1.[FacturaDetalleImpuestoId]",true, GxErrorMask.GX_NOMASK, false, this,prmP004O3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P004O4", "DELETE FROM [FacturaDetalleImpuesto]  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [FacturaDetalleId] = @FacturaDetalleId AND [FacturaDetalleImpuestoId] = @FacturaDetalleImpuestoId", GxErrorMask.GX_NOMASK,prmP004O4)
					,new CursorDef("P004O5", "SELECT T1.[CveFteMT], T1.[SerieFolioId], T1.[SerieId], T1.[FacturaDetalleId], T1.[FacturasId] FROM [FacturaDetalle] T1 WITH (UPDLOCK) WHERE T1.[CveFteMT] = @CveFteMT and T1.[SerieId] = @SerieId and T1.[SerieFolioId] = @SerieFolioId ORDER BY T1.[CveFteMT], T1.[FacturasId], T1.[FacturaDetalleId]",true, GxErrorMask.GX_NOMASK, false, this,prmP004O5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P004O6", "DELETE FROM [FacturaDetalle]  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId AND [FacturaDetalleId] = @FacturaDetalleId", GxErrorMask.GX_NOMASK,prmP004O6)
					,new CursorDef("P004O7", "DELETE FROM [Facturas]  WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @SerieId AND [SerieFolioId] = @SerieFolioId", GxErrorMask.GX_NOMASK,prmP004O7)
					,new CursorDef("P004O9", "SELECT COALESCE( T1.[GXC1], 0) AS GXC1 FROM (SELECT MAX([FacturasId]) AS GXC1 FROM [Facturas] WITH (UPDLOCK, HOLDLOCK) WHERE [CveFteMT] = @AV24CveFteMT ) T1",true, GxErrorMask.GX_NOMASK, false, this,prmP004O9,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P004O10", "INSERT INTO [Facturas]([CveFteMT], [FacturasId], [SerieId], [SerieFolioId], [FacturasEstado], [FacturasFechaRegistro], [FacturasFechaHoraRegistro], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [FacturasSelloDigital], [FacturasCadenaOriginal], [ClienteId], [DatosFuenteId], [FacturasUUID], [FacturasFechaTimbrado], [FacturasHoraTimbrado], [FacturasXMLCadena], [FacturasCorreoElectronico], [FacturasUsuarioRegistro], [FacturasSelloSAT], [FacturasFechaCancela], [FacturasHoraCancela], [FacturasUsuarioCancela], [FacturasSelloCancela], [FacturasTipoComprobante], [FacturaFInicialCalculo], [FacturaFFinalCalculo], [FacturasFormaDePago]) VALUES(@CveFteMT, @FacturasId, @SerieId, @SerieFolioId, @FacturasEstado, @FacturasFechaRegistro, @FacturasFechaHoraRegistro, @FacturasFechaImpresion, @FacturasFechaHoraImpresion, @FacturasSelloDigital, @FacturasCadenaOriginal, @ClienteId, @DatosFuenteId, @FacturasUUID, @FacturasFechaTimbrado, @FacturasHoraTimbrado, @FacturasXMLCadena, @FacturasCorreoElectronico, @FacturasUsuarioRegistro, @FacturasSelloSAT, @FacturasFechaCancela, @FacturasHoraCancela, @FacturasUsuarioCancela, @FacturasSelloCancela, @FacturasTipoComprobante, @FacturaFInicialCalculo, @FacturaFFinalCalculo, @FacturasFormaDePago)", GxErrorMask.GX_NOMASK,prmP004O10)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions follow the SELECT list of P004O3. buf[0] and buf[2] hold
					// the fixed-length source and series keys, 2 and 5 characters long.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 5);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((int[]) buf[6])[0] = rslt.getInt(7);
						return;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 5);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						return;
					// The single value is the COALESCE result, so it is 0 when the source has no
					// invoices yet.
					case 6 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						stmt.SetParameter(6, (DateTime)parms[5]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
					case 2 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					case 3 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
					case 4 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						return;
					case 5 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
					case 6 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 7 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						stmt.SetParameter(6, (DateTime)parms[5]);
						stmt.SetParameter(7, (string)parms[6]);
						stmt.SetParameter(8, (DateTime)parms[7]);
						stmt.SetParameter(9, (string)parms[8]);
						stmt.SetParameter(10, (string)parms[9]);
						stmt.SetParameter(11, (string)parms[10]);
						stmt.SetParameter(12, (long)parms[11]);
						// From here the parms index no longer equals the SQL parameter position.
						// Each nullable column has a flag first and then its value. Example:
						// parameter 13 reads its flag from parms[12] and its value from parms[13].
						// Parameter 28 reads parms[31] and parms[32].
						if ( (bool)parms[12] )
						{
							stmt.setNull( 13 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(13, (int)parms[13]);
						}
						stmt.SetParameter(14, (string)parms[14]);
						stmt.SetParameter(15, (DateTime)parms[15]);
						stmt.SetParameter(16, (string)parms[16]);
						stmt.SetParameter(17, (string)parms[17]);
						stmt.SetParameter(18, (string)parms[18]);
						stmt.SetParameter(19, (string)parms[19]);
						stmt.SetParameter(20, (string)parms[20]);
						stmt.SetParameter(21, (DateTime)parms[21]);
						stmt.SetParameter(22, (string)parms[22]);
						stmt.SetParameter(23, (string)parms[23]);
						stmt.SetParameter(24, (string)parms[24]);
						if ( (bool)parms[25] )
						{
							stmt.setNull( 25 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(25, (string)parms[26]);
						}
						if ( (bool)parms[27] )
						{
							stmt.setNull( 26 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(26, (DateTime)parms[28]);
						}
						if ( (bool)parms[29] )
						{
							stmt.setNull( 27 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(27, (DateTime)parms[30]);
						}
						if ( (bool)parms[31] )
						{
							stmt.setNull( 28 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(28, (string)parms[32]);
						}
						return;
			}
		}

	}

#endif
}
