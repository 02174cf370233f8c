/*
 * Pairs an activity object with a flag. initialize creates a fresh SdtK2BActivity with this item's
 * context, so gxTpr_Activity is non-null on a new item. The flag keeps the bool default false
 * until it is set.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One activity of an activity list and whether the current user is authorized for it.
   /// </summary>
   [Serializable]
   public class SdtK2BActivityList_K2BActivityListItem : GxUserType
   {
      public SdtK2BActivityList_K2BActivityListItem( )
      {
         initialize();
      }

      public SdtK2BActivityList_K2BActivityListItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The setter stores the given reference, so the item and the caller then share one activity
      /// object; nothing here stops null from being assigned.
      /// </summary>
      public SdtK2BActivity gxTpr_Activity
      {
         get { return gxTv_SdtK2BActivityList_K2BActivityListItem_Activity ; }
         set { gxTv_SdtK2BActivityList_K2BActivityListItem_Activity = value; }
      }

      public bool gxTpr_Isauthorized
      {
         get { return gxTv_SdtK2BActivityList_K2BActivityListItem_Isauthorized ; }
         set { gxTv_SdtK2BActivityList_K2BActivityListItem_Isauthorized = value; }
      }

      public void initialize( )
      {
         gxTv_SdtK2BActivityList_K2BActivityListItem_Activity = new SdtK2BActivity( context);
      }

      protected SdtK2BActivity gxTv_SdtK2BActivityList_K2BActivityListItem_Activity ;
      protected bool gxTv_SdtK2BActivityList_K2BActivityListItem_Isauthorized ;
   }

}
