/*
 * Keeps two text values and one short in protected fields behind plain properties. initialize sets
 * the strings to "" and leaves the short at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The user context of a session: the emitter (CveFteMT), the fiscal year (CveEjeMT) and the user.
   /// </summary>
   [Serializable]
   public class SdtK2BContext : GxUserType
   {
      public SdtK2BContext( )
      {
         initialize();
      }

      public SdtK2BContext( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Cveftemt
      {
         get { return gxTv_SdtK2BContext_Cveftemt ; }
         set { gxTv_SdtK2BContext_Cveftemt = value; }
      }

      /// <summary>
      /// A short, so its range is -32768 to 32767. New instances hold 0 here, and calling
      /// initialize later does not clear it.
      /// </summary>
      public short gxTpr_Cveejemt
      {
         get { return gxTv_SdtK2BContext_Cveejemt ; }
         set { gxTv_SdtK2BContext_Cveejemt = value; }
      }

      public string gxTpr_Usuario
      {
         get { return gxTv_SdtK2BContext_Usuario ; }
         set { gxTv_SdtK2BContext_Usuario = value; }
      }

      public void initialize( )
      {
         gxTv_SdtK2BContext_Cveftemt = "";
         gxTv_SdtK2BContext_Usuario = "";
      }

      protected string gxTv_SdtK2BContext_Cveftemt ;
      protected short gxTv_SdtK2BContext_Cveejemt ;
      protected string gxTv_SdtK2BContext_Usuario ;
   }

}
