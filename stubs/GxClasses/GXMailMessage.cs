// Stand-in for the generator's runtime library: a mail message (recipients, subject, HTML text,
// attachments as file paths) that a GXSMTPSession sends.
using GeneXus.Utils;

namespace GeneXus.Mail
{
   public class GXMailMessage
   {
      public GXMailRecipientCollection To = new GXMailRecipientCollection();
      public string Subject = "";
      public string HTMLText = "";
      public GxStringCollection Attachments = new GxStringCollection();
   }
}
