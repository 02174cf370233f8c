/*
 * Wraps a single string so it can be an item of the grid state's filter list. initialize sets it
 * to "", so a new item never holds null, and calling it again blanks a reused item.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One filter value of a grid state.
   /// </summary>
   [Serializable]
   public class SdtK2BGridState_FilterValue : GxUserType
   {
      public SdtK2BGridState_FilterValue( )
      {
         initialize();
      }

      public SdtK2BGridState_FilterValue( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Value
      {
         get { return gxTv_SdtK2BGridState_FilterValue_Value ; }
         set { gxTv_SdtK2BGridState_FilterValue_Value = value; }
      }

      public void initialize( )
      {
         gxTv_SdtK2BGridState_FilterValue_Value = "";
      }

      protected string gxTv_SdtK2BGridState_FilterValue_Value ;
   }

}
