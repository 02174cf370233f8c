// Stand-in for the generator's runtime library: a page's grid. The plain pages have no client
// scripts to draw a grid from its data, so the grid is always written as an HTML table (wrapped):
// the page writes its header, each added row is written as a table row, the page closes it.
using GeneXus.Application;

namespace GeneXus.WebControls
{
   public class GXWebGrid
   {
      readonly IGxContext context;
      public int PageSize;

      public GXWebGrid( IGxContext context )
      {
         this.context = context;
      }

      public void SetWrapped( int wrapped )
      {
      }

      public int GetWrapped( )
      {
         return 1;
      }

      public void AddRow( GXWebRow row )
      {
         context.WriteHtmlTextNl("<tr>" + row.Html + "</tr>");
      }
   }
}
