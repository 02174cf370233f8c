/*
 * Stores a grid's state in the web session as XML, under a key made from the program name and grid
 * key. execute copies its three arguments into fields, then executePrivate serializes the state
 * and writes it, replacing any earlier value under that key.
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
   /// Keeps a grid state in the web session for a program and grid key, for k2bloadgridstate.
   /// </summary>
   public class k2bsavegridstate : GXProcedure
   {
      public k2bsavegridstate( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public k2bsavegridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ProgramName ,
                           string aP1_GridStateKey ,
                           SdtK2BGridState aP2_GridState )
      {
         this.AV8ProgramName = aP0_ProgramName;
         this.AV9GridStateKey = aP1_GridStateKey;
         this.AV10GridState = aP2_GridState;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // The key must be built exactly as k2bloadgridstate builds it, trimmed names joined by
         // underscores, or the saved state is never found. The state is serialized with the root
         // name "K2BGridState" at the moment of the call, so later changes to the object are not
         // kept.
         AV11WebSession.Set("K2BGridState_"+StringUtil.Trim( AV8ProgramName)+"_"+StringUtil.Trim( AV9GridStateKey), AV10GridState.ToXml(false, "K2BGridState", "Facturacion"));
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
         AV11WebSession = new GxWebSession( context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private GxWebSession AV11WebSession ;
      private string AV8ProgramName ;
      private string AV9GridStateKey ;
      private SdtK2BGridState AV10GridState ;
   }

}
