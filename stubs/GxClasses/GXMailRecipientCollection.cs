// Stand-in for the generator's runtime library: the recipients of a mail message.
using System.Collections;

namespace GeneXus.Mail
{
   public class GXMailRecipientCollection : CollectionBase
   {
      public void Add( GXMailRecipient recipient )
      {
         List.Add(recipient);
      }
   }
}
