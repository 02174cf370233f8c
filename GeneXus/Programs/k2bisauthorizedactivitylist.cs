// No sign-in service stands behind this program here: the plainest stand-in authorizes every
// activity for every user.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Marks each activity of the list with whether the current user may run it: every one is.
   /// </summary>
   public class k2bisauthorizedactivitylist : GXProcedure
   {
      public k2bisauthorizedactivitylist( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Uses the caller's context and sets IsMain false, so cleanup keeps the caller's connections
      /// open.
      /// </summary>
      public k2bisauthorizedactivitylist( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Marks items in place: the same collection object comes back through the ref parameter, so
      /// the caller sees the flags on the items it passed.
      /// </summary>
      public void execute( ref IGxCollection aP0_ActivityList )
      {
         this.AV8ActivityList = aP0_ActivityList;
         initialize();
         executePrivate();
         aP0_ActivityList=this.AV8ActivityList;
      }

      void executePrivate( )
      {
         // The collection is indexed from 1, so the loop runs from 1 to Count; an empty list skips
         // the loop and comes back unchanged.
         AV9GXV1 = 1;
         while ( AV9GXV1 <= AV8ActivityList.Count )
         {
            // Each item must be of the activity list item type, since the cast throws on any
            // other.
            AV10ActivityListItem = ((SdtK2BActivityList_K2BActivityListItem)AV8ActivityList.Item(AV9GXV1));
            AV10ActivityListItem.gxTpr_Isauthorized = true;
            AV9GXV1 = (int)(AV9GXV1+1);
         }
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV10ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop counter, reset to 1 at the start of each run.
      /// </summary>
      private int AV9GXV1 ;
      private SdtK2BActivityList_K2BActivityListItem AV10ActivityListItem ;
      [ObjectCollection(ItemType=typeof( SdtK2BActivityList_K2BActivityListItem ))]
      private IGxCollection AV8ActivityList ;
   }

}
