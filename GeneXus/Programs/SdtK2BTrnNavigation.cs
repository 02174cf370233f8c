/*
 * Holds one after-save navigation choice as a short code plus three strings that are read with it.
 * initialize sets only the strings, so Aftertrn keeps the C# default of 0, which is neither 2 nor
 * 3 and therefore means the return rules.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Where a transaction goes after saving: Aftertrn 2 the entity manager, 3 the object to link (in Mode,
   /// with Extraparameter), anything else the return rules.
   /// </summary>
   [Serializable]
   public class SdtK2BTrnNavigation : GxUserType
   {
      public SdtK2BTrnNavigation( )
      {
         initialize();
      }

      public SdtK2BTrnNavigation( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The setter stores any short without a check, so codes other than 2 and 3 are kept exactly
      /// as given.
      /// </summary>
      public short gxTpr_Aftertrn
      {
         get { return gxTv_SdtK2BTrnNavigation_Aftertrn ; }
         set { gxTv_SdtK2BTrnNavigation_Aftertrn = value; }
      }

      public string gxTpr_Mode
      {
         get { return gxTv_SdtK2BTrnNavigation_Mode ; }
         set { gxTv_SdtK2BTrnNavigation_Mode = value; }
      }

      public string gxTpr_Objecttolink
      {
         get { return gxTv_SdtK2BTrnNavigation_Objecttolink ; }
         set { gxTv_SdtK2BTrnNavigation_Objecttolink = value; }
      }

      public string gxTpr_Extraparameter
      {
         get { return gxTv_SdtK2BTrnNavigation_Extraparameter ; }
         set { gxTv_SdtK2BTrnNavigation_Extraparameter = value; }
      }

      public void initialize( )
      {
         // Mode, Objecttolink and Extraparameter start empty, so setting Aftertrn to 3 without
         // also setting them leaves Objecttolink empty.
         gxTv_SdtK2BTrnNavigation_Mode = "";
         gxTv_SdtK2BTrnNavigation_Objecttolink = "";
         gxTv_SdtK2BTrnNavigation_Extraparameter = "";
      }

      protected short gxTv_SdtK2BTrnNavigation_Aftertrn ;
      protected string gxTv_SdtK2BTrnNavigation_Mode ;
      protected string gxTv_SdtK2BTrnNavigation_Objecttolink ;
      protected string gxTv_SdtK2BTrnNavigation_Extraparameter ;
   }

}
