// Stand-in for the generator's runtime library: the base of master pages, which frame a data
// area (the page) and run its start, events and rendering.
namespace GeneXus.Http
{
   public abstract class GXMasterPage : GXHttpHandler
   {
      protected GXDataArea dataArea;
      protected bool showMasterPage;

      public void setDataArea( GXDataArea dataArea, bool showMasterPage )
      {
         this.dataArea = dataArea;
         this.showMasterPage = showMasterPage;
      }

      public GXDataArea getDataAreaObject( )
      {
         return dataArea;
      }

      public virtual void master_styles( )
      {
      }
   }
}
