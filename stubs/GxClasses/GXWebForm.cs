// Stand-in for the generator's runtime library: the page form's properties (caption, colours,
// meta tags, extra scripts).
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public class GXWebForm
   {
      public string Caption = "";
      public string Internalname = "";
      public string Background = "";
      public int Backcolor = 0xFFFFFF;
      public int Textcolor;
      public string Headerrawhtml = "";
      public GXWebListControl Meta = new GXWebListControl();
      public GXWebListControl Metaequiv = new GXWebListControl();
      public GxStringCollection Jscriptsrc = new GxStringCollection();
   }
}
