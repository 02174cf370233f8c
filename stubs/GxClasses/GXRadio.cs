// Stand-in for the generator's runtime library: a radio group, rendered as HTML radio buttons
// (GxWebStd.gx_radio_ctrl).
namespace GeneXus.WebControls
{
   public class GXRadio : GXWebListControl
   {
   }
}
