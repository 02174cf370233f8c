// Stand-in for the generator's runtime library: a check box (a grid column of them has a title).
namespace GeneXus.WebControls
{
   public class GXCheckbox : GXWebControl
   {
      public class ColumnTitle
      {
         public string Text = "";
      }

      public ColumnTitle Title = new ColumnTitle();
   }
}
