// Stand-in for the generator's runtime library: an SMTP session, sending through
// System.Net.Mail. ErrCode 0 means the last step went well; 3 means the server could not be
// reached or refused the message.
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;

namespace GeneXus.Mail
{
   public class GXSMTPSession
   {
      readonly string basePath;
      public string Host = "";
      public short Port = 25;
      public short Authentication;
      public short Secure;
      public string UserName = "";
      public string Password = "";
      public GXMailRecipient Sender = new GXMailRecipient();
      public short ErrCode;
      public string ErrDescription = "";

      public GXSMTPSession( string basePath )
      {
         this.basePath = basePath ?? "";
      }

      /// Checks that the server answers.
      public short Login( )
      {
         // Unlike the library's Login, which opens the SMTP session, this stub only opens and
         // closes a TCP connection to Host and Port; UserName, Password and Secure are first used
         // by Send, so a rejected login shows only there.
         try
         {
            using ( new TcpClient(Host, Port) )
               return Done(0, "");
         }
         catch ( SocketException e )
         {
            return Done(3, e.Message);
         }
      }

      public short Send( GXMailMessage message )
      {
         try
         {
            using ( MailMessage mail = new MailMessage() )
            using ( SmtpClient smtp = new SmtpClient(Host, Port) )
            {
               mail.From = new MailAddress(Sender.Address, Sender.Name);
               foreach ( GXMailRecipient to in message.To )
                  mail.To.Add(new MailAddress(to.Address, to.Name));
               mail.Subject = message.Subject;
               mail.Body = message.HTMLText;
               mail.IsBodyHtml = true;
               for ( int i = 1; i <= message.Attachments.Count; i++ )
               {
                  string file = message.Attachments.Item(i);
                  if ( !string.IsNullOrWhiteSpace(file) )
                     mail.Attachments.Add(new Attachment(Path.Combine(basePath, file.Trim())));
               }
               smtp.EnableSsl = Secure == 1;
               if ( Authentication == 1 )
                  smtp.Credentials = new NetworkCredential(UserName, Password);
               smtp.Send(mail);
            }
            return Done(0, "");
         }
         catch ( Exception e ) when ( e is SmtpException || e is FormatException || e is IOException || e is ArgumentException )
         {
            return Done(3, e.Message);
         }
      }

      public short Logout( )
      {
         return Done(0, "");
      }

      short Done( short code, string description )
      {
         ErrCode = code;
         ErrDescription = description;
         return code;
      }
   }
}
