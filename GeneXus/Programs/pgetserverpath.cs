/*
 * Returns the application's physical folder on the server through the second ref parameter, and
 * passes the first back unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The folder of the application on the server, ending in a separator; files the program names
   /// (keys, certificates, XML) are relative to it.
   /// </summary>
   public class pgetserverpath : GXProcedure
   {
      public pgetserverpath( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         // Only the standalone constructor sets the K2B3 theme; the shared-context one keeps the
         // caller's theme.
         context.SetTheme("K2B3");
      }

      public pgetserverpath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Whatever AbsolutePath held on entry is discarded, because executePrivate overwrites it
      /// with context.GetPhysicalPath() before it is copied back.
      /// </summary>
      public void execute( ref string aP0_Pgmname ,
                           ref string aP1_AbsolutePath )
      {
         this.AV8Pgmname = aP0_Pgmname;
         this.AV9AbsolutePath = aP1_AbsolutePath;
         initialize();
         executePrivate();
         aP0_Pgmname=this.AV8Pgmname;
         aP1_AbsolutePath=this.AV9AbsolutePath;
      }

      void executePrivate( )
      {
         AV9AbsolutePath = context.GetPhysicalPath( );
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that built its own context, then calls
      /// exitApplication.
      /// </summary>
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
         context.Gx_err = 0;
      }

      private string AV8Pgmname ;
      private string AV9AbsolutePath ;
      private string aP0_Pgmname ;
      private string aP1_AbsolutePath ;
   }


}
