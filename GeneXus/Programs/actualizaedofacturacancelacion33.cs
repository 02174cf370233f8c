/*
 * Updates the FacturasEstado of one invoice row to the given value. execute stores the three
 * arguments, and initialize builds the data-store provider. Cursor 0 is a SELECT that takes an
 * update lock on the row with the given CveFteMT and FacturasId, and cursor 1 is the UPDATE.
 * executePrivate reads that row, writes the new state back using the row's own key, and stops
 * after the first match. When no row matches, nothing is written and no error is raised. Both the
 * lock and the update stay in the context's open transaction.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Sets the state of an invoice (FacturasEstado) while its cancellation is decided: "F" puts back a
   /// stamped invoice whose cancellation request the customer rejected. The caller commits.
   /// </summary>
   public class actualizaedofacturacancelacion33 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores and marks itself main, so cleanup
      /// will close the connections.
      /// </summary>
      public actualizaedofacturacancelacion33( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = (IGxDataStore)context.GetDataStore( "TimbradoNomina");
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Nested use: shares the caller's context and transaction, so the update is committed or
      /// rolled back with the caller's work, and the connections are left open.
      /// </summary>
      public actualizaedofacturacancelacion33( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = (IGxDataStore)context.GetDataStore( "TimbradoNomina");
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The arguments must be stored before initialize and executePrivate run, because the cursor
      /// parameters are read from these fields.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           string aP2_FacturasEstado )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9FacturasId = aP1_FacturasId;
         this.AV10FacturasEstado = aP2_FacturasEstado;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor P00AE2 */
         pr_default.execute(0, new Object[] {AV8CveFteMT, AV9FacturasId});
         // The loop runs while the cursor status is not 101, the value the cursor reports once no
         // row is left; when no row matches, the body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1CveFteMT = P00AE2_A1CveFteMT[0];
            A93FacturasId = P00AE2_A93FacturasId[0];
            A115FacturasEstado = P00AE2_A115FacturasEstado[0];
            // The state that was read is overwritten at once; the row is loaded so that it is
            // locked and its key comes from the database.
            A115FacturasEstado = AV10FacturasEstado;
            /* Using cursor P00AE3 */
            pr_default.execute(1, new Object[] {A115FacturasEstado, A1CveFteMT, A93FacturasId});
            // Closes the update cursor after its single run; because of the break below, the
            // update happens at most once.
            pr_default.close(1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closing the SELECT ends the read, but the UPDLOCK row lock lasts until the transaction
         // ends, not until this close.
         pr_default.close(0);
         this.cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Only a main instance closes connections; a nested one must leave the caller's
         // connection and transaction intact.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the one-element buffers that getResults fills for the read row and binds them to
      /// cursor 0 in the provider. Cursor 1 returns nothing, so its buffer list is empty.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00AE2_A1CveFteMT = new string[] {""} ;
         P00AE2_A93FacturasId = new int[1] ;
         P00AE2_A115FacturasEstado = new string[] {""} ;
         A1CveFteMT = "";
         A115FacturasEstado = "";
         pr_default = new DataStoreProvider(context, new actualizaedofacturacancelacion33__default(),
            new Object[][] {
                new Object[] {
               P00AE2_A1CveFteMT, P00AE2_A93FacturasId, P00AE2_A115FacturasEstado
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV9FacturasId ;
      private int A93FacturasId ;
      private string AV8CveFteMT ;
      private string AV10FacturasEstado ;
      private string A1CveFteMT ;
      private string A115FacturasEstado ;
      private string scmdbuf ;
      private IGxDataStore dsTimbradoNomina;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private string[] P00AE2_A1CveFteMT ;
      private int[] P00AE2_A93FacturasId ;
      private string[] P00AE2_A115FacturasEstado ;
   }

   /// <summary>
   /// Describes the two cursors for the provider: index 0 is the locked SELECT and index 1 is the
   /// UPDATE, matching the numbers executePrivate passes.
   /// </summary>
   public class actualizaedofacturacancelacion33__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Shared by all instances and built on first use; the null check makes later calls reuse the
      /// same definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AE2;
            prmP00AE2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9FacturasId",SqlDbType.Int,6,0}
            };
            Object[] prmP00AE3;
            prmP00AE3 = new Object[] {
            new Object[] {"@FacturasEstado",SqlDbType.Char,1,0} ,
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // The SELECT filters on both key columns, and UPDLOCK keeps other writers off the
            // matched row until the transaction ends.
            def= new CursorDef[] {
                new CursorDef("P00AE2", "SELECT [CveFteMT], [FacturasId], [FacturasEstado] FROM [FEFacturas] WITH (UPDLOCK) WHERE [CveFteMT] = @AV8CveFteMT and [FacturasId] = @AV9FacturasId ORDER BY [CveFteMT], [FacturasId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00AE2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00AE3", "UPDATE [FEFacturas] SET [FacturasEstado]=@FacturasEstado  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,prmP00AE3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the SELECT columns into the buffers in column order: CveFteMT as 10
               // characters, then FacturasId, then FacturasEstado as 1 character.
               case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 1);
               break;
         }
      }

      /// <summary>
      /// Binds arguments by position, so each Object[] built in executePrivate must keep this order
      /// and these types. For cursor 1, the new state comes first, then CveFteMT and FacturasId,
      /// matching the placeholders of the UPDATE.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               break;
               case 1 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (int)parms[2]);
               break;
         }
      }

   }

}
