// Stand-in for the generator's runtime library: a window a page opens (context.NewWindow) on a
// URL. Pages here are plain HTML, so the window opens as the next page (see GxContext.NewWindow).
namespace GeneXus.WebControls
{
   public class GXWindow
   {
      public string Url = "";
      public int Position;
      public int Height;
      public int Width;
      public int Autoresize;
      public object[] ReturnParms = new object[0];

      public void SetReturnParms( object[] parms )
      {
         ReturnParms = parms ?? new object[0];
      }
   }
}
