/*
 * Emails an invoice's PDF and XML files to the address stored on that invoice, using SMTP settings
 * read from the database for the given key. Each run loads the sender configuration, then the
 * recipient address, then sends by one of two paths chosen by AV33EnviarUsandoSMTP: a
 * System.Net.Mail SmtpClient, or a GeneXus GXSMTPSession with a backup server. The steps pass data
 * only through instance fields. Each query fills one-element buffer arrays that initialize binds
 * to pr_default, and those values are copied into AV fields that later steps read. initialize must
 * run before executePrivate, and cleanup ends every path.
 */
using System;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// GeneXus procedure object. Callers set A1CveFteMT and A93FacturasId, call initialize and then
	/// executePrivate, directly or through the execute variants.
	/// </summary>
	public class penviarfacturaviamail : GXProcedure {
		/// <summary>
		/// Standalone construction: it builds and owns a fresh context and loads its data stores,
		/// so IsMain is true and cleanup will close that context's connections.
		/// </summary>
		public penviarfacturaviamail( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Nested construction: it shares the caller's context, so IsMain is false and cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public penviarfacturaviamail( GeneXus.Application.IGxContext context )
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
		/// Synchronous entry point. The key and invoice id are copied into fields before initialize
		/// so that the queries see them. The invoice id is written back through the ref parameter
		/// after the run.
		/// </summary>
		public void execute( string aP0_CveFteMT ,
							 ref int aP1_FacturasId )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.A93FacturasId = aP1_FacturasId;
			initialize();
			executePrivate();
			aP1_FacturasId=this.A93FacturasId;
		}

		/// <summary>
		/// Same run as execute, but it returns the invoice id instead of writing it through a ref
		/// parameter.
		/// </summary>
		public int executeUdp( string aP0_CveFteMT )
		{
			this.A1CveFteMT = aP0_CveFteMT;
			this.A93FacturasId = aP1_FacturasId;
			initialize();
			executePrivate();
			aP1_FacturasId=this.A93FacturasId;
			return A93FacturasId ;
		}

		/// <summary>
		/// Queues the work on a pool thread and returns at once, before any mail is sent. The
		/// queued object is a separate instance with its own context, so it is the main one there
		/// and closes its own connections in cleanup.
		/// </summary>
		public void executeSubmit( string aP0_CveFteMT ,
								   ref int aP1_FacturasId )
		{
			penviarfacturaviamail objpenviarfacturaviamail;
			objpenviarfacturaviamail = new penviarfacturaviamail();
			objpenviarfacturaviamail.A1CveFteMT = aP0_CveFteMT;
			objpenviarfacturaviamail.A93FacturasId = aP1_FacturasId;
			// initialize runs on the calling thread before queuing, so the buffers and pr_default
			// already exist when executePrivate starts on the pool thread.
			objpenviarfacturaviamail.initialize();
			// Any exception from the queued run is written to the event log under "Design" and
			// not rethrown on the pool thread.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objpenviarfacturaviamail);
			aP1_FacturasId=this.A93FacturasId;
		}

		/// <summary>
		/// Pool-thread callback. stateInfo must be the penviarfacturaviamail instance queued by
		/// executeSubmit, or the cast throws.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((penviarfacturaviamail)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Main sequence. The configuration must load before the recipient and the send, because
		/// both senders read the sender, server, port and flag fields that LoadEmailConfig sets.
		/// Each subroutine is followed by a returnInSub check so that an early exit still reaches
		/// cleanup.
		/// </summary>
		void executePrivate( )
		{
			// The send path is reset on every run. Only the value "S" selects
			// SendMailViaGeneXusSmtp; any other value, including this "N", falls through to
			// SendMailWithSystemSmtp.
			AV33EnviarUsandoSMTP = "N";
			/* Execute user subroutine: LoadEmailConfig */
			LoadEmailConfig ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: LoadRecipientEmail */
			LoadRecipientEmail ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// StrCmp returning 0 means an exact match with "S". For example, "s" or "S " would not
			// match, and the SmtpClient path would run.
			if ( StringUtil.StrCmp(AV33EnviarUsandoSMTP, "S") == 0 )
			{
				/* Execute user subroutine: SendMailViaGeneXusSmtp */
				SendMailViaGeneXusSmtp ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				/* Execute user subroutine: SendMailWithSystemSmtp */
				SendMailWithSystemSmtp ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Reads the email configuration rows for A1CveFteMT through cursor 0 and copies them into
		/// the AV fields. Each row overwrites the previous one, so if two rows match, the second
		/// row's values are the ones used. If no row matches, the AV fields keep the empty values
		/// or zeros set by initialize.
		/// </summary>
		protected void LoadEmailConfig( )
		{
			/* Using cursor P005H2 */
			pr_default.execute(0, new Object[] {A1CveFteMT});
			// The loop reads rows until the cursor status is 101. Each readNext refills the [0]
			// slot of the bound buffer arrays.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A495EmailConfigId = P005H2_A495EmailConfigId[0];
				A493EmailConfigDe = P005H2_A493EmailConfigDe[0];
				n493EmailConfigDe = P005H2_n493EmailConfigDe[0];
				A494EmailConfigDeNombre = P005H2_A494EmailConfigDeNombre[0];
				n494EmailConfigDeNombre = P005H2_n494EmailConfigDeNombre[0];
				A501EmailConfigServidorSMTP = P005H2_A501EmailConfigServidorSMTP[0];
				n501EmailConfigServidorSMTP = P005H2_n501EmailConfigServidorSMTP[0];
				A502EmailConfigServidorSMTPPuerto = P005H2_A502EmailConfigServidorSMTPPuerto[0];
				n502EmailConfigServidorSMTPPuerto = P005H2_n502EmailConfigServidorSMTPPuerto[0];
				A483EmailConfigAutenticacion = P005H2_A483EmailConfigAutenticacion[0];
				n483EmailConfigAutenticacion = P005H2_n483EmailConfigAutenticacion[0];
				A500EmailConfigSecure = P005H2_A500EmailConfigSecure[0];
				n500EmailConfigSecure = P005H2_n500EmailConfigSecure[0];
				A496EmailConfigLogin = P005H2_A496EmailConfigLogin[0];
				n496EmailConfigLogin = P005H2_n496EmailConfigLogin[0];
				A499EmailConfigPassword = P005H2_A499EmailConfigPassword[0];
				n499EmailConfigPassword = P005H2_n499EmailConfigPassword[0];
				// Text fields are trimmed because the database columns may be padded. The port and
				// the two flags are copied unchanged, so their meaning stays numeric: 1 means on
				// for both flags.
				AV9SenderMail = StringUtil.Trim( A493EmailConfigDe);
				AV10SenderName = StringUtil.Trim( A494EmailConfigDeNombre);
				AV8CorreoSMTP = StringUtil.Trim( A501EmailConfigServidorSMTP);
				AV12Puerto = A502EmailConfigServidorSMTPPuerto;
				AV14Autenticacion = A483EmailConfigAutenticacion;
				AV15Secure = A500EmailConfigSecure;
				AV13SenderLogin = StringUtil.Trim( A496EmailConfigLogin);
				AV11SenderPassword = StringUtil.Trim( A499EmailConfigPassword);
				// Subject and body are fixed here, and only SendMailWithSystemSmtp uses them. The
				// other path sets its own subject and an HTML body.
				AV16Asunto = "Factura (CFDI)";
				AV17TextoEmail = "FAVOR DE NO CONTESTAR ESTE CORREO, YA QUE UNICAMENTE ES PARA ENVIO DE FACTURAS ELECTRONICAS";
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Builds a System.Net.Mail message to AV18Destino with the invoice files attached, and
		/// sends it through SmtpClient. Any exception in this block is caught, and its message is
		/// shown through GX_msglist instead of propagating.
		/// </summary>
		protected void SendMailWithSystemSmtp( )
		{
			/* 'SENDEMAIL' Routine */
			try
			{
				// MailAddress throws on a blank or malformed sender, and To.Add throws on a bad
				// recipient address. Both cases land in the catch block below.
				System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage();
				System.Net.Mail.Attachment attachment;
				System.Net.Mail.Attachment attachment1;
				System.Net.Mail.SmtpClient smtp;
				string user;
				string pass;

				message.From = new System.Net.Mail.MailAddress(AV9SenderMail);
				message.To.Add(AV18Destino);
				message.Subject = AV16Asunto;
				message.Body = AV17TextoEmail;
				// The body is sent marked as HTML even though AV17TextoEmail is plain text.
				message.IsBodyHtml = true;
				message.Priority = System.Net.Mail.MailPriority.Normal;

				/* Using cursor P005H3 */
				pr_default.execute(1, new Object[] {A1CveFteMT, A93FacturasId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A505FacturasArchivoPDFNombre = P005H3_A505FacturasArchivoPDFNombre[0];
					n505FacturasArchivoPDFNombre = P005H3_n505FacturasArchivoPDFNombre[0];
					A508FacturasArchivoXMLNombre = P005H3_A508FacturasArchivoXMLNombre[0];
					n508FacturasArchivoXMLNombre = P005H3_n508FacturasArchivoXMLNombre[0];
					A506FacturasArchivoPDFExtension = P005H3_A506FacturasArchivoPDFExtension[0];
					n506FacturasArchivoPDFExtension = P005H3_n506FacturasArchivoPDFExtension[0];
					A509FacturasArchivoXMLExtension = P005H3_A509FacturasArchivoXMLExtension[0];
					n509FacturasArchivoXMLExtension = P005H3_n509FacturasArchivoXMLExtension[0];
					A504FacturasArchivoPDF = P005H3_A504FacturasArchivoPDF[0];
					n504FacturasArchivoPDF = P005H3_n504FacturasArchivoPDF[0];
					A507FacturasArchivoXML = P005H3_A507FacturasArchivoXML[0];
					n507FacturasArchivoXML = P005H3_n507FacturasArchivoXML[0];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A504FacturasArchivoPDF)) )
					{
						AV31UrlPdf = A504FacturasArchivoPDF;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A507FacturasArchivoXML)) )
					{
						AV32UrlXml = A507FacturasArchivoXML;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);

				// The stored values are passed to Attachment as file names, so each must be a path
				// that the process can open. A blank value skips that attachment, so a mail with
				// no file value still sends.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31UrlPdf)) )
				{
					attachment = new System.Net.Mail.Attachment(AV31UrlPdf);
					message.Attachments.Add(attachment);
				}

				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32UrlXml)) )
				{
					attachment1 = new System.Net.Mail.Attachment(AV32UrlXml);
					message.Attachments.Add(attachment1);
				}

				// The port comes from the configuration row. With no row it stays 0, and the
				// SmtpClient constructor rejects it, which the catch block then reports.
				smtp = new System.Net.Mail.SmtpClient(AV8CorreoSMTP, AV12Puerto);
				// AV15Secure equal to 1 turns on SSL. Any other value, including 0 from a missing
				// or null column, sends without it.
				if ( AV15Secure == 1 )
				{
					smtp.EnableSsl = true;
				}
				else
				{
					smtp.EnableSsl = false;
				}

				user = AV13SenderLogin;
				pass = AV11SenderPassword;

				// AV14Autenticacion equal to 1 sends the configured login and password. Any other
				// value uses the process's default credentials instead.
				if ( AV14Autenticacion == 1 )
				{
					smtp.UseDefaultCredentials = false;
					smtp.Credentials = new System.Net.NetworkCredential(user, pass);
				}
				else
				{
					smtp.UseDefaultCredentials = true;
				}
				// A successful send sets AV25errrcode to 1 and shows a confirmation. If the send
				// fails, control jumps to the catch block, which sets the code to 0 and shows the
				// exception text.
				smtp.Send(message);
				AV25errrcode = 1;
				GX_msglist.addItem("Correo electrónico enviado correctamente");
			}
			catch ( Exception e )
			{
				AV25errrcode = 0;
				AV29DescripcionError = e.Message;
				GX_msglist.addItem(AV29DescripcionError);
			}
		}

		/// <summary>
		/// Builds a GXMailMessage with an HTML summary of the invoice's stamp data and both files,
		/// and sends it through a GXSMTPSession. If login to the configured server fails, it
		/// retries once on a backup server.
		/// </summary>
		protected void SendMailViaGeneXusSmtp( )
		{
			/* 'GENERAREMAIL' Routine */
			((System.Collections.CollectionBase)AV28Envio.To).Clear();
			AV20dirTo.Address = AV18Destino;
			AV20dirTo.Name = "Cliente Facturación";
			/* Using cursor P005H4 */
			pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A2ClienteId = P005H4_A2ClienteId[0];
				A63DatosFuenteId = P005H4_A63DatosFuenteId[0];
				n63DatosFuenteId = P005H4_n63DatosFuenteId[0];
				A505FacturasArchivoPDFNombre = P005H4_A505FacturasArchivoPDFNombre[0];
				n505FacturasArchivoPDFNombre = P005H4_n505FacturasArchivoPDFNombre[0];
				A508FacturasArchivoXMLNombre = P005H4_A508FacturasArchivoXMLNombre[0];
				n508FacturasArchivoXMLNombre = P005H4_n508FacturasArchivoXMLNombre[0];
				A506FacturasArchivoPDFExtension = P005H4_A506FacturasArchivoPDFExtension[0];
				n506FacturasArchivoPDFExtension = P005H4_n506FacturasArchivoPDFExtension[0];
				A509FacturasArchivoXMLExtension = P005H4_A509FacturasArchivoXMLExtension[0];
				n509FacturasArchivoXMLExtension = P005H4_n509FacturasArchivoXMLExtension[0];
				A167FacturasUUID = P005H4_A167FacturasUUID[0];
				A68DatosFuenteRFC = P005H4_A68DatosFuenteRFC[0];
				A7ClienteRFC = P005H4_A7ClienteRFC[0];
				A122FacturasSelloDigital = P005H4_A122FacturasSelloDigital[0];
				A173FacturasSelloSAT = P005H4_A173FacturasSelloSAT[0];
				A168FacturasFechaTimbrado = P005H4_A168FacturasFechaTimbrado[0];
				A169FacturasHoraTimbrado = P005H4_A169FacturasHoraTimbrado[0];
				A504FacturasArchivoPDF = P005H4_A504FacturasArchivoPDF[0];
				n504FacturasArchivoPDF = P005H4_n504FacturasArchivoPDF[0];
				A507FacturasArchivoXML = P005H4_A507FacturasArchivoXML[0];
				n507FacturasArchivoXML = P005H4_n507FacturasArchivoXML[0];
				A7ClienteRFC = P005H4_A7ClienteRFC[0];
				A68DatosFuenteRFC = P005H4_A68DatosFuenteRFC[0];
				AV36UUID = A167FacturasUUID;
				AV37DatosFuenteRFC = A68DatosFuenteRFC;
				AV38ClienteRFC = A7ClienteRFC;
				AV39FacturasSelloDigital = A122FacturasSelloDigital;
				AV40FacturasSelloSAT = A173FacturasSelloSAT;
				AV41FacturasFechaTimbrado = A168FacturasFechaTimbrado;
				AV42FacturasHoraTimbrado = A169FacturasHoraTimbrado;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A504FacturasArchivoPDF)) )
				{
					AV31UrlPdf = A504FacturasArchivoPDF;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A507FacturasArchivoXML)) )
				{
					AV32UrlXml = A507FacturasArchivoXML;
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// Both attachments are added without a blank check, so an empty path is passed as is
			// when the invoice has no file stored.
			AV28Envio.To.Add(AV20dirTo);
			AV28Envio.Subject = "FACTURA ELECTRONICA - TALSAREN";
			AV28Envio.Attachments.Add(AV31UrlPdf);
			AV28Envio.Attachments.Add(AV32UrlXml);
			// The body concatenates trimmed values into HTML without escaping them. DToC formats
			// the stamp date with "/" as the separator, and the time string is appended after a
			// comma.
			AV28Envio.HTMLText = "<p><b><h2>FACTURA ELECTRONICA</h2></b></p><body><p><b>UUID: </b>" + StringUtil.Trim( AV36UUID) + "</p><p><b>RFC Emisor:</b> " + StringUtil.Trim( AV37DatosFuenteRFC) + "<p><b>RFC Receptor:</b> " + StringUtil.Trim( AV38ClienteRFC) + "</p></p><p><b>Fecha y hora timbrado: </b>" + StringUtil.Trim( context.localUtil.DToC( AV41FacturasFechaTimbrado, 2, "/")) + ", " + StringUtil.Trim( AV42FacturasHoraTimbrado) + "</p><p><b>Sello SAT:</b>" + StringUtil.Trim( AV40FacturasSelloSAT) + "</p><p><b>NOTA: </b>No responder este correo es unicamente informativo</p></body>";
			AV23menssmtp.Host = AV8CorreoSMTP;
			AV23menssmtp.Sender.Name = AV10SenderName;
			AV23menssmtp.Sender.Address = AV9SenderMail;
			AV23menssmtp.Port = AV12Puerto;
			// Only the value 1 enables authentication; any other stored value disables it.
			if ( AV14Autenticacion == 1 )
			{
				AV23menssmtp.Authentication = 1;
			}
			else
			{
				AV23menssmtp.Authentication = 0;
			}
			// The session logs in with the sender address as the user name, not with
			// AV13SenderLogin.
			AV23menssmtp.UserName = AV9SenderMail;
			AV23menssmtp.Password = AV11SenderPassword;
			AV23menssmtp.Login();
			AV43CodigoError = AV23menssmtp.ErrCode;
			// An ErrCode of 0 or 1 after Login is treated as a usable session. Any other code
			// switches to the backup server.
			if ( ( AV43CodigoError == 0 ) || ( AV43CodigoError == 1 ) )
			{
				AV23menssmtp.Send(AV28Envio);
				AV23menssmtp.Logout();
				GX_msglist.addItem("Correo eléctronico enviado satisfactoriamente");
			}
			else
			{
				// Backup server settings are fixed here. The user name and password come from the
				// SMTP_BACKUP_USER and SMTP_BACKUP_PASSWORD environment variables; if a variable
				// is not set, an empty string is used.
				AV23menssmtp.Host = "smtp.live.com";
				AV23menssmtp.Sender.Name = "TALSAREN";
				AV23menssmtp.Sender.Address = System.Environment.GetEnvironmentVariable("SMTP_BACKUP_USER") ?? "";
				AV23menssmtp.Port = 587;
				AV23menssmtp.Authentication = 1;
				AV23menssmtp.UserName = System.Environment.GetEnvironmentVariable("SMTP_BACKUP_USER") ?? "";
				AV23menssmtp.Password = System.Environment.GetEnvironmentVariable("SMTP_BACKUP_PASSWORD") ?? "";
				AV23menssmtp.Login();
				AV43CodigoError = AV23menssmtp.ErrCode;
				// If the backup login also returns a code other than 0 or 1, no mail is sent and
				// no message is added. Logout runs in either case.
				if ( ( AV43CodigoError == 0 ) || ( AV43CodigoError == 1 ) )
				{
					AV23menssmtp.Send(AV28Envio);
					GX_msglist.addItem("Correo eléctronico enviado satisfactoriamente");
				}
				AV23menssmtp.Logout();
			}
		}

		/// <summary>
		/// Cursor 3 reads the invoice's email address into AV18Destino, trimmed. If no row matches,
		/// AV18Destino stays the empty string set by initialize.
		/// </summary>
		protected void LoadRecipientEmail( )
		{
			/* 'CONSULTAREMAILCLIENTE' Routine */
			/* Using cursor P005H5 */
			pr_default.execute(3, new Object[] {A1CveFteMT, A93FacturasId});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A171FacturasCorreoElectronico = P005H5_A171FacturasCorreoElectronico[0];
				AV18Destino = StringUtil.Trim( A171FacturasCorreoElectronico);
				pr_default.readNext(3);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Shared exit for every path in executePrivate. Connections are closed only when this
		/// object created its own context, so a nested call does not close its caller's
		/// connections.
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
		/// Resets every field and creates the buffers, mail objects and pr_default. It must run
		/// before executePrivate on each instance, because the queries and senders read these
		/// objects.
		/// </summary>
		public override void initialize( )
		{
			AV33EnviarUsandoSMTP = "";
			scmdbuf = "";
			P005H2_A1CveFteMT = new string[] {""} ;
			P005H2_A495EmailConfigId = new int[1] ;
			P005H2_A493EmailConfigDe = new string[] {""} ;
			P005H2_n493EmailConfigDe = new bool[] {false} ;
			P005H2_A494EmailConfigDeNombre = new string[] {""} ;
			P005H2_n494EmailConfigDeNombre = new bool[] {false} ;
			P005H2_A501EmailConfigServidorSMTP = new string[] {""} ;
			P005H2_n501EmailConfigServidorSMTP = new bool[] {false} ;
			P005H2_A502EmailConfigServidorSMTPPuerto = new short[1] ;
			P005H2_n502EmailConfigServidorSMTPPuerto = new bool[] {false} ;
			P005H2_A483EmailConfigAutenticacion = new short[1] ;
			P005H2_n483EmailConfigAutenticacion = new bool[] {false} ;
			P005H2_A500EmailConfigSecure = new short[1] ;
			P005H2_n500EmailConfigSecure = new bool[] {false} ;
			P005H2_A496EmailConfigLogin = new string[] {""} ;
			P005H2_n496EmailConfigLogin = new bool[] {false} ;
			P005H2_A499EmailConfigPassword = new string[] {""} ;
			P005H2_n499EmailConfigPassword = new bool[] {false} ;
			A493EmailConfigDe = "";
			A494EmailConfigDeNombre = "";
			A501EmailConfigServidorSMTP = "";
			A496EmailConfigLogin = "";
			A499EmailConfigPassword = "";
			AV9SenderMail = "";
			AV10SenderName = "";
			AV8CorreoSMTP = "";
			AV13SenderLogin = "";
			AV11SenderPassword = "";
			AV16Asunto = "";
			AV17TextoEmail = "";
			AV18Destino = "";
			P005H3_A1CveFteMT = new string[] {""} ;
			P005H3_A93FacturasId = new int[1] ;
			P005H3_A505FacturasArchivoPDFNombre = new string[] {""} ;
			P005H3_n505FacturasArchivoPDFNombre = new bool[] {false} ;
			P005H3_A508FacturasArchivoXMLNombre = new string[] {""} ;
			P005H3_n508FacturasArchivoXMLNombre = new bool[] {false} ;
			P005H3_A506FacturasArchivoPDFExtension = new string[] {""} ;
			P005H3_n506FacturasArchivoPDFExtension = new bool[] {false} ;
			P005H3_A509FacturasArchivoXMLExtension = new string[] {""} ;
			P005H3_n509FacturasArchivoXMLExtension = new bool[] {false} ;
			P005H3_A504FacturasArchivoPDF = new string[] {""} ;
			P005H3_n504FacturasArchivoPDF = new bool[] {false} ;
			P005H3_A507FacturasArchivoXML = new string[] {""} ;
			P005H3_n507FacturasArchivoXML = new bool[] {false} ;
			A505FacturasArchivoPDFNombre = "";
			A508FacturasArchivoXMLNombre = "";
			A506FacturasArchivoPDFExtension = "";
			A509FacturasArchivoXMLExtension = "";
			A504FacturasArchivoPDF = "";
			A507FacturasArchivoXML = "";
			AV31UrlPdf = "";
			AV32UrlXml = "";
			AV29DescripcionError = "";
			AV28Envio = new GeneXus.Mail.GXMailMessage();
			AV20dirTo = new GeneXus.Mail.GXMailRecipient();
			P005H4_A2ClienteId = new long[1] ;
			P005H4_A63DatosFuenteId = new int[1] ;
			P005H4_n63DatosFuenteId = new bool[] {false} ;
			P005H4_A1CveFteMT = new string[] {""} ;
			P005H4_A93FacturasId = new int[1] ;
			P005H4_A505FacturasArchivoPDFNombre = new string[] {""} ;
			P005H4_n505FacturasArchivoPDFNombre = new bool[] {false} ;
			P005H4_A508FacturasArchivoXMLNombre = new string[] {""} ;
			P005H4_n508FacturasArchivoXMLNombre = new bool[] {false} ;
			P005H4_A506FacturasArchivoPDFExtension = new string[] {""} ;
			P005H4_n506FacturasArchivoPDFExtension = new bool[] {false} ;
			P005H4_A509FacturasArchivoXMLExtension = new string[] {""} ;
			P005H4_n509FacturasArchivoXMLExtension = new bool[] {false} ;
			P005H4_A167FacturasUUID = new string[] {""} ;
			P005H4_A68DatosFuenteRFC = new string[] {""} ;
			P005H4_A7ClienteRFC = new string[] {""} ;
			P005H4_A122FacturasSelloDigital = new string[] {""} ;
			P005H4_A173FacturasSelloSAT = new string[] {""} ;
			P005H4_A168FacturasFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
			P005H4_A169FacturasHoraTimbrado = new string[] {""} ;
			P005H4_A504FacturasArchivoPDF = new string[] {""} ;
			P005H4_n504FacturasArchivoPDF = new bool[] {false} ;
			P005H4_A507FacturasArchivoXML = new string[] {""} ;
			P005H4_n507FacturasArchivoXML = new bool[] {false} ;
			A167FacturasUUID = "";
			A68DatosFuenteRFC = "";
			A7ClienteRFC = "";
			A122FacturasSelloDigital = "";
			A173FacturasSelloSAT = "";
			A168FacturasFechaTimbrado = DateTime.MinValue;
			A169FacturasHoraTimbrado = "";
			AV36UUID = "";
			AV37DatosFuenteRFC = "";
			AV38ClienteRFC = "";
			AV39FacturasSelloDigital = "";
			AV40FacturasSelloSAT = "";
			AV41FacturasFechaTimbrado = DateTime.MinValue;
			AV42FacturasHoraTimbrado = "";
			GXt_char1 = "";
			// The SMTP session is created with the application's physical path.
			AV23menssmtp = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath());
			P005H5_A1CveFteMT = new string[] {""} ;
			P005H5_A93FacturasId = new int[1] ;
			P005H5_A171FacturasCorreoElectronico = new string[] {""} ;
			A171FacturasCorreoElectronico = "";
			// Each inner array lists the buffers that one cursor fills, in positional order. Index
			// 0 is used by LoadEmailConfig, 1 by SendMailWithSystemSmtp, 2 by
			// SendMailViaGeneXusSmtp and 3 by LoadRecipientEmail. Adding a column or moving a
			// buffer changes which field receives which value.
			pr_default = new DataStoreProvider(context, new penviarfacturaviamail__default(),
				new Object[][] {
					new Object[] {
					P005H2_A1CveFteMT, P005H2_A495EmailConfigId, P005H2_A493EmailConfigDe, P005H2_n493EmailConfigDe, P005H2_A494EmailConfigDeNombre, P005H2_n494EmailConfigDeNombre, P005H2_A501EmailConfigServidorSMTP, P005H2_n501EmailConfigServidorSMTP, P005H2_A502EmailConfigServidorSMTPPuerto, P005H2_n502EmailConfigServidorSMTPPuerto,
					P005H2_A483EmailConfigAutenticacion, P005H2_n483EmailConfigAutenticacion, P005H2_A500EmailConfigSecure, P005H2_n500EmailConfigSecure, P005H2_A496EmailConfigLogin, P005H2_n496EmailConfigLogin, P005H2_A499EmailConfigPassword, P005H2_n499EmailConfigPassword
					}
					, new Object[] {
					P005H3_A1CveFteMT, P005H3_A93FacturasId, P005H3_A505FacturasArchivoPDFNombre, P005H3_n505FacturasArchivoPDFNombre, P005H3_A508FacturasArchivoXMLNombre, P005H3_n508FacturasArchivoXMLNombre, P005H3_A506FacturasArchivoPDFExtension, P005H3_n506FacturasArchivoPDFExtension, P005H3_A509FacturasArchivoXMLExtension, P005H3_n509FacturasArchivoXMLExtension,
					P005H3_A504FacturasArchivoPDF, P005H3_n504FacturasArchivoPDF, P005H3_A507FacturasArchivoXML, P005H3_n507FacturasArchivoXML
					}
					, new Object[] {
					P005H4_A2ClienteId, P005H4_A63DatosFuenteId, P005H4_n63DatosFuenteId, P005H4_A1CveFteMT, P005H4_A93FacturasId, P005H4_A505FacturasArchivoPDFNombre, P005H4_n505FacturasArchivoPDFNombre, P005H4_A508FacturasArchivoXMLNombre, P005H4_n508FacturasArchivoXMLNombre, P005H4_A506FacturasArchivoPDFExtension,
					P005H4_n506FacturasArchivoPDFExtension, P005H4_A509FacturasArchivoXMLExtension, P005H4_n509FacturasArchivoXMLExtension, P005H4_A167FacturasUUID, P005H4_A68DatosFuenteRFC, P005H4_A7ClienteRFC, P005H4_A122FacturasSelloDigital, P005H4_A173FacturasSelloSAT, P005H4_A168FacturasFechaTimbrado, P005H4_A169FacturasHoraTimbrado,
					P005H4_A504FacturasArchivoPDF, P005H4_n504FacturasArchivoPDF, P005H4_A507FacturasArchivoXML, P005H4_n507FacturasArchivoXML
					}
					, new Object[] {
					P005H5_A1CveFteMT, P005H5_A93FacturasId, P005H5_A171FacturasCorreoElectronico
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Configuration values copied from cursor 0. The port is passed to both senders, and for
		/// the two flags only the value 1 means on.
		/// </summary>
		private short A502EmailConfigServidorSMTPPuerto ;
		private short A483EmailConfigAutenticacion ;
		private short A500EmailConfigSecure ;
		private short AV12Puerto ;
		private short AV14Autenticacion ;
		private short AV15Secure ;
		private short AV25errrcode ;
		private short AV43CodigoError ;
		/// <summary>
		/// Invoice id input. It is passed to cursors 1 to 3 and written back to the caller after
		/// the run.
		/// </summary>
		private int A93FacturasId ;
		private int A495EmailConfigId ;
		private int A63DatosFuenteId ;
		private long A2ClienteId ;
		/// <summary>
		/// Key input passed to every cursor as its first parameter.
		/// </summary>
		private string A1CveFteMT ;
		private string AV33EnviarUsandoSMTP ;
		private string scmdbuf ;
		private string A493EmailConfigDe ;
		private string A494EmailConfigDeNombre ;
		private string A501EmailConfigServidorSMTP ;
		private string A496EmailConfigLogin ;
		private string A499EmailConfigPassword ;
		private string AV9SenderMail ;
		private string AV10SenderName ;
		private string AV8CorreoSMTP ;
		private string AV13SenderLogin ;
		private string AV11SenderPassword ;
		private string AV16Asunto ;
		private string AV18Destino ;
		private string A505FacturasArchivoPDFNombre ;
		private string A508FacturasArchivoXMLNombre ;
		private string A506FacturasArchivoPDFExtension ;
		private string A509FacturasArchivoXMLExtension ;
		private string AV29DescripcionError ;
		private string A167FacturasUUID ;
		private string A68DatosFuenteRFC ;
		private string A7ClienteRFC ;
		private string A169FacturasHoraTimbrado ;
		private string AV36UUID ;
		private string AV37DatosFuenteRFC ;
		private string AV38ClienteRFC ;
		private string AV42FacturasHoraTimbrado ;
		private string GXt_char1 ;
		private string A171FacturasCorreoElectronico ;
		private DateTime A168FacturasFechaTimbrado ;
		private DateTime AV41FacturasFechaTimbrado ;
		/// <summary>
		/// Tested after each subroutine in executePrivate to end the run early through cleanup.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Null indicators returned beside the matching cursor columns. They are stored but not
		/// tested by the code here.
		/// </summary>
		private bool n493EmailConfigDe ;
		private bool n494EmailConfigDeNombre ;
		private bool n501EmailConfigServidorSMTP ;
		private bool n502EmailConfigServidorSMTPPuerto ;
		private bool n483EmailConfigAutenticacion ;
		private bool n500EmailConfigSecure ;
		private bool n496EmailConfigLogin ;
		private bool n499EmailConfigPassword ;
		private bool n505FacturasArchivoPDFNombre ;
		private bool n508FacturasArchivoXMLNombre ;
		private bool n506FacturasArchivoPDFExtension ;
		private bool n509FacturasArchivoXMLExtension ;
		private bool n504FacturasArchivoPDF ;
		private bool n507FacturasArchivoXML ;
		private bool n63DatosFuenteId ;
		private string A122FacturasSelloDigital ;
		private string A173FacturasSelloSAT ;
		private string AV39FacturasSelloDigital ;
		private string AV40FacturasSelloSAT ;
		private string AV17TextoEmail ;
		private string AV31UrlPdf ;
		private string AV32UrlXml ;
		private string A504FacturasArchivoPDF ;
		private string A507FacturasArchivoXML ;
		/// <summary>
		/// Data stores fetched by both constructors.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private int aP1_FacturasId ;
		/// <summary>
		/// Runs the four cursors and fills the buffer arrays bound in initialize. Cursors are
		/// addressed by index 0 to 3.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element row buffers for cursor 0. Slot [0] holds the current row after each execute
		/// or readNext.
		/// </summary>
		private string[] P005H2_A1CveFteMT ;
		private int[] P005H2_A495EmailConfigId ;
		private string[] P005H2_A493EmailConfigDe ;
		private bool[] P005H2_n493EmailConfigDe ;
		private string[] P005H2_A494EmailConfigDeNombre ;
		private bool[] P005H2_n494EmailConfigDeNombre ;
		private string[] P005H2_A501EmailConfigServidorSMTP ;
		private bool[] P005H2_n501EmailConfigServidorSMTP ;
		private short[] P005H2_A502EmailConfigServidorSMTPPuerto ;
		private bool[] P005H2_n502EmailConfigServidorSMTPPuerto ;
		private short[] P005H2_A483EmailConfigAutenticacion ;
		private bool[] P005H2_n483EmailConfigAutenticacion ;
		private short[] P005H2_A500EmailConfigSecure ;
		private bool[] P005H2_n500EmailConfigSecure ;
		private string[] P005H2_A496EmailConfigLogin ;
		private bool[] P005H2_n496EmailConfigLogin ;
		private string[] P005H2_A499EmailConfigPassword ;
		private bool[] P005H2_n499EmailConfigPassword ;
		/// <summary>
		/// Row buffers for cursor 1, which SendMailWithSystemSmtp uses to find the file values.
		/// </summary>
		private string[] P005H3_A1CveFteMT ;
		private int[] P005H3_A93FacturasId ;
		private string[] P005H3_A505FacturasArchivoPDFNombre ;
		private bool[] P005H3_n505FacturasArchivoPDFNombre ;
		private string[] P005H3_A508FacturasArchivoXMLNombre ;
		private bool[] P005H3_n508FacturasArchivoXMLNombre ;
		private string[] P005H3_A506FacturasArchivoPDFExtension ;
		private bool[] P005H3_n506FacturasArchivoPDFExtension ;
		private string[] P005H3_A509FacturasArchivoXMLExtension ;
		private bool[] P005H3_n509FacturasArchivoXMLExtension ;
		private string[] P005H3_A504FacturasArchivoPDF ;
		private bool[] P005H3_n504FacturasArchivoPDF ;
		private string[] P005H3_A507FacturasArchivoXML ;
		private bool[] P005H3_n507FacturasArchivoXML ;
		/// <summary>
		/// Row buffers for cursor 2, which SendMailViaGeneXusSmtp uses for the stamp data and file
		/// values.
		/// </summary>
		private long[] P005H4_A2ClienteId ;
		private int[] P005H4_A63DatosFuenteId ;
		private bool[] P005H4_n63DatosFuenteId ;
		private string[] P005H4_A1CveFteMT ;
		private int[] P005H4_A93FacturasId ;
		private string[] P005H4_A505FacturasArchivoPDFNombre ;
		private bool[] P005H4_n505FacturasArchivoPDFNombre ;
		private string[] P005H4_A508FacturasArchivoXMLNombre ;
		private bool[] P005H4_n508FacturasArchivoXMLNombre ;
		private string[] P005H4_A506FacturasArchivoPDFExtension ;
		private bool[] P005H4_n506FacturasArchivoPDFExtension ;
		private string[] P005H4_A509FacturasArchivoXMLExtension ;
		private bool[] P005H4_n509FacturasArchivoXMLExtension ;
		private string[] P005H4_A167FacturasUUID ;
		private string[] P005H4_A68DatosFuenteRFC ;
		private string[] P005H4_A7ClienteRFC ;
		private string[] P005H4_A122FacturasSelloDigital ;
		private string[] P005H4_A173FacturasSelloSAT ;
		private DateTime[] P005H4_A168FacturasFechaTimbrado ;
		private string[] P005H4_A169FacturasHoraTimbrado ;
		private string[] P005H4_A504FacturasArchivoPDF ;
		private bool[] P005H4_n504FacturasArchivoPDF ;
		private string[] P005H4_A507FacturasArchivoXML ;
		private bool[] P005H4_n507FacturasArchivoXML ;
		/// <summary>
		/// Row buffers for cursor 3, which holds the recipient address.
		/// </summary>
		private string[] P005H5_A1CveFteMT ;
		private int[] P005H5_A93FacturasId ;
		private string[] P005H5_A171FacturasCorreoElectronico ;
		/// <summary>
		/// Message and recipient for the GXSMTPSession path. They are created in initialize, and
		/// their recipient list is cleared before each use.
		/// </summary>
		private GeneXus.Mail.GXMailMessage AV28Envio ;
		private GeneXus.Mail.GXMailRecipient AV20dirTo ;
		private GeneXus.Mail.GXSMTPSession AV23menssmtp ;
	}

}
