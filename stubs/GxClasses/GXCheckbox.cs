// Stand-in for the generator's runtime library: a check box, rendered as an HTML checkbox.
namespace GeneXus.WebControls
{
   public class GXCheckbox : GXWebControl
   {
      public string Caption = "";
   }
}
