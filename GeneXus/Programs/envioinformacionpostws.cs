/*
 * Builds a fixed sample invoice in memory, serializes it to XML and writes the text to a file.
 * Both entry points store the session argument, then call initialize, which creates the invoice
 * objects and the XML writer. After that, executePrivate fills every field from literals and ends
 * in cleanup. executeSubmit runs a fresh instance with its own context on a pool thread, so the
 * caller gets no result or exception back.
 */
using System;

namespace GeneXus.Programs {
	public class envioinformacionpostws : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Creates its own context and data stores, so IsMain is true and cleanup closes this
		/// context's connections.
		/// </summary>
		public envioinformacionpostws() {
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves its connections open.
		/// </summary>
		public envioinformacionpostws(GeneXus.Application.IGxContext context) {
			this.context = context ;
			IsMain = false ;
		}

		public void release( ) {
		}

		public void execute( 	string aP0_IniciarSesion )
		{
			this.AV39IniciarSesion = aP0_IniciarSesion;
			initialize();
			executePrivate();
		}

		public void executeSubmit( 	string aP0_IniciarSesion )
		{
			envioinformacionpostws objenvioinformacionpostws;
			objenvioinformacionpostws = new envioinformacionpostws();
			objenvioinformacionpostws.AV39IniciarSesion = aP0_IniciarSesion;
			objenvioinformacionpostws.initialize();
			// The work runs after this method returns, on the new instance passed as state, not on
			// this one.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objenvioinformacionpostws);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			// An exception on the pool thread would otherwise go unobserved; it is logged and the
			// run stops without reaching cleanup.
			try {
				((envioinformacionpostws)stateInfo).executePrivate();
			} catch ( System.Exception e ) {
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			AV48CveFteMT = "MTULUM";
			// Sets context.wjLoc to eight comma-separated URL-encoded values: the trimmed key,
			// zero, the server date, "X", zero, a fixed number, "N" and "S". Nothing else in this
			// file reads it.
			context.wjLoc = "generarxml.aspx?"+GeneXus.Utils.GXUtil.UrlEncode(GeneXus.Utils.StringUtil.RTrim(AV48CveFteMT))+","+GeneXus.Utils.GXUtil.UrlEncode(""+0)+","+GeneXus.Utils.GXUtil.UrlEncode(GeneXus.Utils.DateTimeUtil.FormatDateParm( GeneXus.Utils.DateTimeUtil.ServerDate( context, "DEFAULT")))+","+GeneXus.Utils.GXUtil.UrlEncode(GeneXus.Utils.StringUtil.RTrim("X"))+","+GeneXus.Utils.GXUtil.UrlEncode(""+0)+","+GeneXus.Utils.GXUtil.UrlEncode(""+96136)+","+GeneXus.Utils.GXUtil.UrlEncode(GeneXus.Utils.StringUtil.RTrim("N"))+","+GeneXus.Utils.GXUtil.UrlEncode(GeneXus.Utils.StringUtil.RTrim("S"));
			AV52FacturaSDT.gxTpr_Version = "3.3";
			AV52FacturaSDT.gxTpr_Serie = "RogueOne2";
			AV52FacturaSDT.gxTpr_Folio = "FA323";
			AV52FacturaSDT.gxTpr_Fecha = "2017-09-14T15:00:00";
			AV52FacturaSDT.gxTpr_Formapago = "01";
			// The literals agree: 1.5 units at 1500000.00 give the 2250000.00 concept amount and
			// subtotal, 16% of that is the 360000.00 tax, and 2250000 + 360000 = 2610000.00 total.
			AV52FacturaSDT.gxTpr_Subtotal = "2250000";
			AV52FacturaSDT.gxTpr_Descuento = "0.00";
			AV52FacturaSDT.gxTpr_Moneda = "MXN";
			AV52FacturaSDT.gxTpr_Total = "2610000.00";
			AV52FacturaSDT.gxTpr_Tipodecomprobante = "I";
			AV52FacturaSDT.gxTpr_Metodopago = "PUE";
			AV52FacturaSDT.gxTpr_Lugarexpedicion = "45079";
			AV52FacturaSDT.gxTpr_Emisor.gxTpr_Rfc = "AAA010101AAA";
			AV52FacturaSDT.gxTpr_Emisor.gxTpr_Nombre = "Cliente generico";
			AV52FacturaSDT.gxTpr_Emisor.gxTpr_Regimenfiscal = "601";
			AV52FacturaSDT.gxTpr_Receptor.gxTpr_Rfc = "XAXX010101000";
			AV52FacturaSDT.gxTpr_Receptor.gxTpr_Nombre = "Cliente de mostrador";
			AV52FacturaSDT.gxTpr_Receptor.gxTpr_Usocfdi = "G03";
			AV20FacturaSDTConceptos = new SdtFacturaSDT2_Conceptos_ConceptoItem(context);
			AV20FacturaSDTConceptos.gxTpr_Claveprodserv = "01010101";
			AV20FacturaSDTConceptos.gxTpr_Noidentificacion = "00001";
			AV20FacturaSDTConceptos.gxTpr_Cantidad = 1.5m;
			AV20FacturaSDTConceptos.gxTpr_Claveunidad = "F52";
			AV20FacturaSDTConceptos.gxTpr_Unidad = "TONELADA";
			AV20FacturaSDTConceptos.gxTpr_Descripcion = "ACEROS";
			AV20FacturaSDTConceptos.gxTpr_Valorunitario = "1500000.00";
			AV20FacturaSDTConceptos.gxTpr_Importe = "2250000.00";
			AV52FacturaSDT.gxTpr_Conceptos.gxTpr_Concepto.Add(AV20FacturaSDTConceptos, 0);
			AV52FacturaSDT.gxTpr_Impuestos.gxTpr_Totalimpuestosretenidos = "0";
			AV52FacturaSDT.gxTpr_Impuestos.gxTpr_Totalimpuestostrasladados = "360000.00";
			AV21FacturaSDTTraslados = new SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem(context);
			AV21FacturaSDTTraslados.gxTpr_Impuesto = "002";
			AV21FacturaSDTTraslados.gxTpr_Tipofactor = "Tasa";
			AV21FacturaSDTTraslados.gxTpr_Tasaocuota = 0.16m;
			AV21FacturaSDTTraslados.gxTpr_Importe = "360000.00";
			AV52FacturaSDT.gxTpr_Impuestos.gxTpr_Traslados.gxTpr_Traslado.Add(AV21FacturaSDTTraslados, 0);
			// Serializes the whole invoice, including the items added above, so a field set after
			// this line would not reach the file.
			AV26XMLCadena = AV52FacturaSDT.ToXml(false, "FacturaSDT2", "Facturacion");
			AV55NombreArchivo = "./certificados_llaves/XMLCFDI/PRUEBAJR.xml";
			// The string is written raw as ready-made XML, and Close must follow the write; an
			// exception here also skips cleanup.
			AV53XML.Open(AV55NombreArchivo);
			AV53XML.WriteRawText(AV26XMLCadena);
			AV53XML.Close();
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
			// Must run before executePrivate, which dereferences the invoice, item and writer
			// objects created below.
			AV48CveFteMT = "";
			AV52FacturaSDT = new SdtFacturaSDT2(context);
			AV20FacturaSDTConceptos = new SdtFacturaSDT2_Conceptos_ConceptoItem(context);
			AV21FacturaSDTTraslados = new SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem(context);
			AV26XMLCadena = "";
			AV55NombreArchivo = "";
			AV53XML = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			context.Gx_err = 0;
		}

		private string AV39IniciarSesion ;
		private string AV48CveFteMT ;
		private string AV55NombreArchivo ;
		private string AV26XMLCadena ;
		private GeneXus.XML.GXXMLWriter AV53XML ;
		private SdtFacturaSDT2 AV52FacturaSDT ;
		private SdtFacturaSDT2_Conceptos_ConceptoItem AV20FacturaSDTConceptos ;
		private SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem AV21FacturaSDTTraslados ;
	}
}
