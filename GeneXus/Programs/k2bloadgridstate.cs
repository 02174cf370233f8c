/*
 * Loads a grid's saved state from the web session, keyed by program name and grid key. Both entry
 * points start from a new grid state object; executePrivate then builds the session key and loads
 * the kept XML into it. The key is built the same way k2bsavegridstate builds it, so the two
 * procedures meet only when they receive the same names after trimming.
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
   /// Returns the grid state that k2bsavegridstate kept in the web session for a program and grid key;
   /// an empty one (page 0, order 0, no filters) when none is kept.
   /// </summary>
   public class k2bloadgridstate : GXProcedure
   {
      public k2bloadgridstate( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public k2bloadgridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ProgramName ,
                           string aP1_GridStateKey ,
                           out SdtK2BGridState aP2_GridState )
      {
         this.AV8ProgramName = aP0_ProgramName;
         this.AV9GridStateKey = aP1_GridStateKey;
         // A new object on each call, so no filters or page from an earlier call carry into this
         // one.
         this.AV10GridState = new SdtK2BGridState(context);
         initialize();
         executePrivate();
         aP2_GridState=this.AV10GridState;
      }

      public SdtK2BGridState executeUdp( string aP0_ProgramName ,
                                        string aP1_GridStateKey )
      {
         this.AV8ProgramName = aP0_ProgramName;
         this.AV9GridStateKey = aP1_GridStateKey;
         this.AV10GridState = new SdtK2BGridState(context);
         initialize();
         executePrivate();
         return AV10GridState ;
      }

      void executePrivate( )
      {
         // Both names are trimmed before joining, so program "clientes " with key "Grid" reads
         // "K2BGridState_clientes_Grid", the same entry as program "clientes".
         AV10GridState.FromXml(AV11WebSession.Get("K2BGridState_"+StringUtil.Trim( AV8ProgramName)+"_"+StringUtil.Trim( AV9GridStateKey)), "");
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
