// Stand-in for the generator's runtime library: a mail address with its display name.
namespace GeneXus.Mail
{
   public class GXMailRecipient
   {
      public string Name = "";
      public string Address = "";
   }
}
