// Stand-in for the generator's runtime library: the base of web controls.
namespace GeneXus.WebControls
{
   public class GXWebControl
   {
      public string Name = "";
      public string WebTags = "";
      public int Enabled = 1;
      public int Visible = 1;
   }
}
