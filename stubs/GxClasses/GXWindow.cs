// Stand-in for the generator's runtime library: a window (popup) a page asks to open, by URL.
namespace GeneXus.Utils
{
   public class GXWindow
   {
      public string Url = "";
      public int Position;
      public int Height;
      public int Width;
      public int Autoresize;
      public object[] ReturnParms = new object[0];

      /// The variables the opened page hands back on close (the plain pages hand back none).
      public void SetReturnParms( object[] parms )
      {
         ReturnParms = parms;
      }
   }
}
