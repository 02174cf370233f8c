/*
 * Writes one text value into the web session under the given key. execute copies the key and value
 * into fields, initialize creates the session wrapper on the current context, and executePrivate
 * writes the pair before cleanup.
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
   /// Keeps a text value in the web session under a key, replacing the one kept before.
   /// </summary>
   public class k2bsessionset : GXProcedure
   {
      public k2bsessionset( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing its connections.
      /// </summary>
      public k2bsessionset( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Key ,
                           string aP1_Value )
      {
         this.AV8Key = aP0_Key;
         this.AV9Value = aP1_Value;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // The key is used as given, with no trimming, unlike the grid state procedures, which
         // trim the names they join.
         AV10WebSession.Set(AV8Key, AV9Value);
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
         AV10WebSession = new GxWebSession( context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private GxWebSession AV10WebSession ;
      private string AV8Key ;
      private string AV9Value ;
   }

}
