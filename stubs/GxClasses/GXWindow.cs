// Stand-in for the generator's runtime library: a window a program opens (context.NewWindow) on a
// page of its own, with its size and the parameters it returns.
namespace GeneXus.WebControls
{
   public class GXWindow
   {
      public string Url { get; set; } = "";
      public int Height { get; set; }
      public int Width { get; set; }
      public int Position { get; set; }
      public int Autoresize { get; set; }
      public object[] ReturnParms { get; private set; } = new object[0];

      public void SetReturnParms( object[] parms )
      {
         ReturnParms = parms;
      }
   }
}
