/*
 * Formats the "page X of Y" caption shown under a grid from two page numbers. execute returns it
 * through an out parameter and executeUdp as a return value. Both copy the numbers into fields
 * before executePrivate builds the text.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The caption under a grid: "Página 2 de 5" for page 2 of 5.
   /// </summary>
   public class k2bgetpagecountcaption : GXProcedure
   {
      public k2bgetpagecountcaption( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// With the caller's context IsMain stays false, so cleanup does not close connections this
      /// procedure does not own.
      /// </summary>
      public k2bgetpagecountcaption( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_CurrentPage ,
                           int aP1_MaxPages ,
                           out string aP2_Caption )
      {
         this.AV8CurrentPage = aP0_CurrentPage;
         this.AV9MaxPages = aP1_MaxPages;
         this.AV10Caption = "";
         initialize();
         executePrivate();
         aP2_Caption=this.AV10Caption;
      }

      public string executeUdp( int aP0_CurrentPage ,
                               int aP1_MaxPages )
      {
         this.AV8CurrentPage = aP0_CurrentPage;
         this.AV9MaxPages = aP1_MaxPages;
         this.AV10Caption = "";
         initialize();
         executePrivate();
         return AV10Caption ;
      }

      void executePrivate( )
      {
         // Str renders each number right-aligned in ten characters with no decimals, and LTrim
         // removes the padding, so page 12 of 120 yields "Página 12 de 120". Neither number is
         // checked against the other, so 0 and 0 give "Página 0 de 0".
         AV10Caption = "Página " + StringUtil.LTrim( StringUtil.Str( (decimal)(AV8CurrentPage), 10, 0)) + " de " + StringUtil.LTrim( StringUtil.Str( (decimal)(AV9MaxPages), 10, 0));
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV8CurrentPage ;
      private int AV9MaxPages ;
      private string AV10Caption ;
   }

}
