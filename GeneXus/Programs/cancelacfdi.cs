/*
 * Marks one invoice, selected by data source key and id, as cancelled, and stores who cancelled
 * it, when, and the acknowledgement text. executePrivate first fills a missing date or time from
 * the database server. It then reads the row with an update lock and issues one UPDATE carrying
 * the new values, leaving the loop after the first row. Nothing is committed here, so the update
 * succeeds or rolls back together with the caller's work. If no invoice matches the keys, nothing
 * is written and no error is raised.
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
   /// Records an invoice as cancelled (FacturasEstado "C") once the SAT reports it so: the user, date
   /// and time of the cancellation (the server's date and time when none is given) and its
   /// acknowledgement (FacturasSelloCancela). The caller commits.
   /// </summary>
   public class cancelacfdi : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it opens its own context, and IsMain true lets cleanup close the
      /// connections. Both named data stores are looked up from that context.
      /// </summary>
      public cancelacfdi( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = (IGxDataStore)context.GetDataStore( "TimbradoNomina");
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Shared-context constructor: it joins the caller's context and its connections, so the
      /// caller's commit or rollback covers the update made here.
      /// </summary>
      public cancelacfdi( IGxContext context )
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
      /// Every argument is an input and nothing is returned, so the caller cannot tell from this
      /// call whether a row was updated.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           string aP2_Usuario ,
                           DateTime aP3_FechaCancelacion ,
                           string aP4_HoraCancelacion ,
                           string aP5_AcuseCancelacion )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9FacturasId = aP1_FacturasId;
         this.AV11Usuario = aP2_Usuario;
         this.AV12FechaCancelacion = aP3_FechaCancelacion;
         this.AV13HoraCancelacion = aP4_HoraCancelacion;
         this.AV14AcuseCancelacion = aP5_AcuseCancelacion;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // The date is compared against DateTime.MinValue, which stands for an empty date, rather
         // than against null.
         if ( (DateTime.MinValue==AV12FechaCancelacion) )
         {
            AV12FechaCancelacion = DateTimeUtil.ServerDate( context, "DEFAULT");
         }
         // The time is RTrimmed first, so a time made only of spaces also counts as missing and is
         // replaced by the server time.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13HoraCancelacion)) )
         {
            AV13HoraCancelacion = context.localUtil.ServerTime( context, "DEFAULT");
         }
         /* Using cursor P00CC2 */
         pr_default.execute(0, new Object[] {AV8CveFteMT, AV9FacturasId});
         // P00CC2 reads with UPDLOCK, so the selected row stays locked within this transaction
         // until the caller ends it. The loop body runs at most once because of the break at its
         // end.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1CveFteMT = P00CC2_A1CveFteMT[0];
            A93FacturasId = P00CC2_A93FacturasId[0];
            // The state just read is replaced at once: whatever it was before, the row ends with
            // "C" and the new cancellation data.
            A115FacturasEstado = P00CC2_A115FacturasEstado[0];
            A115FacturasEstado = "C";
            A174FacturasFechaCancela = AV12FechaCancelacion;
            A175FacturasHoraCancela = AV13HoraCancelacion;
            A176FacturasUsuarioCancela = AV11Usuario;
            A177FacturasSelloCancela = AV14AcuseCancelacion;
            /* Using cursor P00CC3 */
            pr_default.execute(1, new Object[] {A115FacturasEstado, A174FacturasFechaCancela, A175FacturasHoraCancela, A176FacturasUsuarioCancela, A177FacturasSelloCancela, A1CveFteMT, A93FacturasId});
            // The UPDATE's WHERE uses the key values just read, which equal the inputs, and its
            // cursor is closed right after it runs.
            pr_default.close(1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed here whether or not a row was found.
         pr_default.close(0);
         this.cleanup();
      }

      protected void cleanup( )
      {
         // CloseOpenCursors does nothing, so the connections are closed only when running as main.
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
         scmdbuf = "";
         // The result buffers are sized for one row; the provider fills slot 0 on each fetch.
         P00CC2_A1CveFteMT = new string[] {""} ;
         P00CC2_A93FacturasId = new int[1] ;
         P00CC2_A115FacturasEstado = new string[] {""} ;
         A1CveFteMT = "";
         A115FacturasEstado = "";
         A174FacturasFechaCancela = DateTime.MinValue;
         A175FacturasHoraCancela = "";
         A176FacturasUsuarioCancela = "";
         A177FacturasSelloCancela = "";
         // Cursor 0 gets three buffers in SELECT column order; cursor 1 is the UPDATE and returns
         // nothing, hence its empty array.
         pr_default = new DataStoreProvider(context, new cancelacfdi__default(),
            new Object[][] {
                new Object[] {
               P00CC2_A1CveFteMT, P00CC2_A93FacturasId, P00CC2_A115FacturasEstado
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
      private string AV11Usuario ;
      private DateTime AV12FechaCancelacion ;
      private string AV13HoraCancelacion ;
      private string AV14AcuseCancelacion ;
      private DateTime A174FacturasFechaCancela ;
      private string A175FacturasHoraCancela ;
      private string A176FacturasUsuarioCancela ;
      private string A177FacturasSelloCancela ;
      private string A1CveFteMT ;
      private string A115FacturasEstado ;
      private string scmdbuf ;
      private IGxDataStore dsTimbradoNomina;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private string[] P00CC2_A1CveFteMT ;
      private int[] P00CC2_A93FacturasId ;
      private string[] P00CC2_A115FacturasEstado ;
   }

   public class cancelacfdi__default : DataStoreHelperBase, IDataStoreHelper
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
      /// The array is static, so the definitions are built once and shared across instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CC2;
            prmP00CC2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9FacturasId",SqlDbType.Int,6,0}
            };
            Object[] prmP00CC3;
            prmP00CC3 = new Object[] {
            new Object[] {"@FacturasEstado",SqlDbType.Char,1,0} ,
            new Object[] {"@FacturasFechaCancela",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasHoraCancela",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasUsuarioCancela",SqlDbType.Char,8,0} ,
            new Object[] {"@FacturasSelloCancela",SqlDbType.VarChar,33563648,0} ,
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // The parameter order of P00CC3 is the five new values followed by the two keys, and
            // it must match case 1 of setParameters.
            def= new CursorDef[] {
                new CursorDef("P00CC2", "SELECT [CveFteMT], [FacturasId], [FacturasEstado] FROM [FEFacturas] WITH (UPDLOCK) WHERE [CveFteMT] = @AV8CveFteMT and [FacturasId] = @AV9FacturasId ORDER BY [CveFteMT], [FacturasId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00CC2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00CC3", "UPDATE [FEFacturas] SET [FacturasEstado]=@FacturasEstado, [FacturasFechaCancela]=@FacturasFechaCancela, [FacturasHoraCancela]=@FacturasHoraCancela, [FacturasUsuarioCancela]=@FacturasUsuarioCancela, [FacturasSelloCancela]=@FacturasSelloCancela  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,prmP00CC3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills the three buffers in SELECT order; the lengths 10 and 1 match the Char
               // sizes of CveFteMT and FacturasEstado.
               case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 1);
               break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
               // Case 0 binds the two keys of the SELECT: data source key, then invoice id.
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               break;
               case 1 :
               // Case 1 binds in the order of the UPDATE text: state, date, time, user and
               // acknowledgement, then CveFteMT and FacturasId for the WHERE.
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (DateTime)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               stmt.SetParameter(4, (string)parms[3]);
               stmt.SetParameter(5, (string)parms[4]);
               stmt.SetParameter(6, (string)parms[5]);
               stmt.SetParameter(7, (int)parms[6]);
               break;
         }
      }

   }

}
