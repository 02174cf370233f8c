// Stand-in for the generator's runtime library: a check box, rendered as an HTML checkbox (a
// grid column of them has a title).
namespace GeneXus.WebControls
{
   public class GXCheckbox : GXWebControl
   {
      public string Caption = "";

      public class ColumnTitle
      {
         public string Text = "";
      }

      public ColumnTitle Title = new ColumnTitle();
   }
}
