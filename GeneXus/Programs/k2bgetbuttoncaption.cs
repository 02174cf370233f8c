/*
 * Maps a transaction mode code to the caption of its confirm button. A caller either passes the
 * mode and reads the caption back through an out parameter with execute, or gets it as the return
 * value of executeUdp. Both store the mode in a field, reset state in initialize, then let
 * executePrivate pick the caption and call cleanup.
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
   /// The caption of a transaction's confirm button for its mode: "Eliminar" to delete, else "Confirmar".
   /// </summary>
   public class k2bgetbuttoncaption : GXProcedure
   {
      public k2bgetbuttoncaption( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public k2bgetbuttoncaption( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Mode ,
                           out string aP1_BtnCaption )
      {
         this.AV8Mode = aP0_Mode;
         this.AV9BtnCaption = "";
         initialize();
         executePrivate();
         aP1_BtnCaption=this.AV9BtnCaption;
      }

      public string executeUdp( string aP0_Mode )
      {
         this.AV8Mode = aP0_Mode;
         this.AV9BtnCaption = "";
         initialize();
         executePrivate();
         return AV9BtnCaption ;
      }

      void executePrivate( )
      {
         // Only the exact code "DLT" selects the delete caption; "INS", "UPD" or an empty mode all
         // fall to the else branch.
         if ( StringUtil.StrCmp(AV8Mode, "DLT") == 0 )
         {
            AV9BtnCaption = "Eliminar";
         }
         else
         {
            AV9BtnCaption = "Confirmar";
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8Mode ;
      private string AV9BtnCaption ;
   }

}
