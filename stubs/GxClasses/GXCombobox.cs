// Stand-in for the generator's runtime library: a combo box, rendered as an HTML select.
namespace GeneXus.WebControls
{
   public class GXCombobox : GXWebListControl
   {
   }
}
