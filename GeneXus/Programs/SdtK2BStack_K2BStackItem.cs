/*
 * Wraps one URL string in a GxUserType with a get/set property. Both constructors call initialize,
 * which sets the URL to an empty string, and the context-taking one first stores its context in
 * the inherited field.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One page of the navigation stack.
   /// </summary>
   [Serializable]
   public class SdtK2BStack_K2BStackItem : GxUserType
   {
      public SdtK2BStack_K2BStackItem( )
      {
         initialize();
      }

      public SdtK2BStack_K2BStackItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Url
      {
         get { return gxTv_SdtK2BStack_K2BStackItem_Url ; }
         set { gxTv_SdtK2BStack_K2BStackItem_Url = value; }
      }

      public void initialize( )
      {
         gxTv_SdtK2BStack_K2BStackItem_Url = "";
      }

      protected string gxTv_SdtK2BStack_K2BStackItem_Url ;
   }

}
