/*
 * Sends one mail carrying the stored files of two invoices of an emitter. It reads the emitter's
 * mail settings, then the first invoice's address, builds the message, attaches the PDF and XML of
 * each invoice when present, and sends it over SMTP. All database reads go through pr_default,
 * whose cursor slots 0, 1 and 3 are used here, and initialize must build its buffers before
 * executePrivate runs. Any exception, from the database, the mail classes or the server, stops the
 * send and its text becomes the only message added; otherwise a success line is added.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Sends an income invoice together with its discount (egresos) invoice: the PDF and XML stored
	/// for each go in one message to the income invoice's address, from the emitter's mail
	/// settings, as penviarfacturaviamail sends one invoice (through System.Net.Mail, with its
	/// cursors). The outcome goes to the message list.
	/// </summary>
	public class penviarfacturaviamailegresos : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, so this instance owns its connections
		/// and IsMain is set.
		/// </summary>
		public penviarfacturaviamailegresos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public penviarfacturaviamailegresos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The two ref parameters are only read; their values are not written back to the caller.
		/// </summary>
		public void execute( string aP0_CveFteMT ,
							 ref int aP1_FacturasId ,
							 ref int aP2_FacturaDescuento )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.A93FacturasId = aP1_FacturasId;
			this.AV8FacturaDescuento = aP2_FacturaDescuento;
			// initialize must run before executePrivate, because it creates the cursor buffers and
			// pr_default that executePrivate reads.
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			try
			{
				// Disposing the message at the end of this block also disposes its attachments,
				// which releases the files they opened.
				using ( System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage() )
				{
					/* Using cursor P005H2 */
					pr_default.execute(0, new Object[] {A1CveFteMT});
					// Each configuration row of the emitter overwrites the settings, so with
					// several rows the last one read wins. With none, the sender stays empty and
					// the MailAddress below throws, which ends in the catch.
					while ( pr_default.getStatus(0) != 101 )
					{
						AV9SenderMail = StringUtil.Trim( P005H2_A493EmailConfigDe[0]);
						AV10CorreoSMTP = StringUtil.Trim( P005H2_A501EmailConfigServidorSMTP[0]);
						AV11Puerto = P005H2_A502EmailConfigServidorSMTPPuerto[0];
						AV12Autenticacion = P005H2_A483EmailConfigAutenticacion[0];
						AV13Secure = P005H2_A500EmailConfigSecure[0];
						AV14SenderLogin = StringUtil.Trim( P005H2_A496EmailConfigLogin[0]);
						AV15SenderPassword = StringUtil.Trim( P005H2_A499EmailConfigPassword[0]);
						pr_default.readNext(0);
					}
					pr_default.close(0);
					/* Using cursor P005H5 */
					pr_default.execute(3, new Object[] {A1CveFteMT, A93FacturasId});
					if ( pr_default.getStatus(3) != 101 )
					{
						AV16Destino = StringUtil.Trim( P005H5_A171FacturasCorreoElectronico[0]);
					}
					pr_default.close(3);
					message.From = new System.Net.Mail.MailAddress(AV9SenderMail);
					message.To.Add(AV16Destino);
					message.Subject = "Factura (CFDI)";
					message.Body = "FAVOR DE NO CONTESTAR ESTE CORREO, YA QUE UNICAMENTE ES PARA ENVIO DE FACTURAS ELECTRONICAS";
					message.IsBodyHtml = true;
					// Both invoices go through the same cursor 1, the income one first and then
					// the discount one. When the two ids are equal, its files are attached twice,
					// and an id with no row adds nothing.
					foreach ( int factura in new int[] {A93FacturasId, AV8FacturaDescuento} )
					{
						/* Using cursor P005H3 */
						pr_default.execute(1, new Object[] {A1CveFteMT, factura});
						if ( pr_default.getStatus(1) != 101 )
						{
							// Each stored column is handed to Attachment as a file path, which it
							// opens. Values that are blank after trimming trailing spaces are
							// skipped, so an invoice missing its PDF or XML still sends the other
							// file.
							foreach ( string archivo in new string[] {P005H3_A504FacturasArchivoPDF[0], P005H3_A507FacturasArchivoXML[0]} )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( archivo)) )
								{
									message.Attachments.Add(new System.Net.Mail.Attachment(archivo));
								}
							}
						}
						pr_default.close(1);
					}
					// The port, a short in the settings, widens to the int the client takes; the
					// client is disposed after its single send.
					using ( System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(AV10CorreoSMTP, AV11Puerto) )
					{
						// Only the value 1 turns on SSL, and only 1 sends credentials; any other
						// value, including 0, sends without them.
						smtp.EnableSsl = ( AV13Secure == 1 );
						if ( AV12Autenticacion == 1 )
						{
							smtp.Credentials = new System.Net.NetworkCredential(AV14SenderLogin, AV15SenderPassword);
						}
						smtp.Send(message);
					}
				}
				// Reached only when Send returned without an exception.
				GX_msglist.addItem("Correo electrónico enviado correctamente");
			}
			catch ( Exception e )
			{
				// Any failure is reported by its exception text and nothing is rethrown. This
				// covers an empty sender or recipient address, an attachment file that cannot be
				// opened and an SMTP error.
				GX_msglist.addItem(e.Message);
			}
			// Connections are closed only when this procedure built its own context in the
			// parameterless constructor; a shared context is left open for its caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// The buffers of the cursors of penviarfacturaviamail that this procedure runs: the mail
		/// settings (0), an invoice's stored files (1) and its address (3). Cursor 2 is not run.
		/// </summary>
		public override void initialize( )
		{
			AV9SenderMail = "";
			AV10CorreoSMTP = "";
			AV14SenderLogin = "";
			AV15SenderPassword = "";
			AV16Destino = "";
			P005H2_A1CveFteMT = new string[] {""} ;
			P005H2_A495EmailConfigId = new int[1] ;
			P005H2_A493EmailConfigDe = new string[] {""} ;
			P005H2_A494EmailConfigDeNombre = new string[] {""} ;
			P005H2_A501EmailConfigServidorSMTP = new string[] {""} ;
			P005H2_A502EmailConfigServidorSMTPPuerto = new short[1] ;
			P005H2_A483EmailConfigAutenticacion = new short[1] ;
			P005H2_A500EmailConfigSecure = new short[1] ;
			P005H2_A496EmailConfigLogin = new string[] {""} ;
			P005H2_A499EmailConfigPassword = new string[] {""} ;
			P005H3_A1CveFteMT = new string[] {""} ;
			P005H3_A93FacturasId = new int[1] ;
			P005H3_A505FacturasArchivoPDFNombre = new string[] {""} ;
			P005H3_A508FacturasArchivoXMLNombre = new string[] {""} ;
			P005H3_A506FacturasArchivoPDFExtension = new string[] {""} ;
			P005H3_A509FacturasArchivoXMLExtension = new string[] {""} ;
			P005H3_A504FacturasArchivoPDF = new string[] {""} ;
			P005H3_A507FacturasArchivoXML = new string[] {""} ;
			P005H5_A1CveFteMT = new string[] {""} ;
			P005H5_A93FacturasId = new int[1] ;
			P005H5_A171FacturasCorreoElectronico = new string[] {""} ;
			// Each nullable column's null flag goes in a buffer of its own, which is not read.
			pr_default = new DataStoreProvider(context, new penviarfacturaviamail__default(),
				new Object[][] {
					new Object[] {
					P005H2_A1CveFteMT, P005H2_A495EmailConfigId, P005H2_A493EmailConfigDe, new bool[1], P005H2_A494EmailConfigDeNombre, new bool[1], P005H2_A501EmailConfigServidorSMTP, new bool[1], P005H2_A502EmailConfigServidorSMTPPuerto, new bool[1],
					P005H2_A483EmailConfigAutenticacion, new bool[1], P005H2_A500EmailConfigSecure, new bool[1], P005H2_A496EmailConfigLogin, new bool[1], P005H2_A499EmailConfigPassword, new bool[1]
					}
					, new Object[] {
					P005H3_A1CveFteMT, P005H3_A93FacturasId, P005H3_A505FacturasArchivoPDFNombre, new bool[1], P005H3_A508FacturasArchivoXMLNombre, new bool[1], P005H3_A506FacturasArchivoPDFExtension, new bool[1], P005H3_A509FacturasArchivoXMLExtension, new bool[1],
					P005H3_A504FacturasArchivoPDF, new bool[1], P005H3_A507FacturasArchivoXML, new bool[1]
					}
					, new Object[] {
					}
					, new Object[] {
					P005H5_A1CveFteMT, P005H5_A93FacturasId, P005H5_A171FacturasCorreoElectronico
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Port, authentication flag and SSL flag, as read from the mail settings; both flags are
		/// compared with 1.
		/// </summary>
		private short AV11Puerto ;
		private short AV12Autenticacion ;
		private short AV13Secure ;
		private int A93FacturasId ;
		private int AV8FacturaDescuento ;
		private string A1CveFteMT ;
		private string AV9SenderMail ;
		private string AV10CorreoSMTP ;
		private string AV14SenderLogin ;
		private string AV15SenderPassword ;
		private string AV16Destino ;
		private string[] P005H2_A1CveFteMT ;
		private int[] P005H2_A495EmailConfigId ;
		private string[] P005H2_A493EmailConfigDe ;
		private string[] P005H2_A494EmailConfigDeNombre ;
		private string[] P005H2_A501EmailConfigServidorSMTP ;
		private short[] P005H2_A502EmailConfigServidorSMTPPuerto ;
		private short[] P005H2_A483EmailConfigAutenticacion ;
		private short[] P005H2_A500EmailConfigSecure ;
		private string[] P005H2_A496EmailConfigLogin ;
		private string[] P005H2_A499EmailConfigPassword ;
		private string[] P005H3_A1CveFteMT ;
		private int[] P005H3_A93FacturasId ;
		private string[] P005H3_A505FacturasArchivoPDFNombre ;
		private string[] P005H3_A508FacturasArchivoXMLNombre ;
		private string[] P005H3_A506FacturasArchivoPDFExtension ;
		private string[] P005H3_A509FacturasArchivoXMLExtension ;
		private string[] P005H3_A504FacturasArchivoPDF ;
		private string[] P005H3_A507FacturasArchivoXML ;
		private string[] P005H5_A1CveFteMT ;
		private int[] P005H5_A93FacturasId ;
		private string[] P005H5_A171FacturasCorreoElectronico ;
		private IDataStoreProvider pr_default ;
	}

}
