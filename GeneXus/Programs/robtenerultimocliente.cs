/*
 * Computes the next customer id for one emitter code. executePrivate reads the highest ClienteId
 * stored for that code with a TOP 1 query in descending order and adds one to it. execute returns
 * the id through an out parameter and executeUdp returns it as its value; both hand the code back
 * through ref. Each call runs initialize before executePrivate, so the provider and buffers are
 * rebuilt for every call.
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
   /// The customer id that a new customer of the data source (emitter) AV8CveFteMT takes: the last one
   /// given to that data source plus one; 1 for its first customer. tcliente assigns it after
   /// confirming an insert.
   /// </summary>
   public class robtenerultimocliente : GXProcedure
   {
      public robtenerultimocliente( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = (IGxDataStore)context.GetDataStore( "TimbradoNomina");
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public robtenerultimocliente( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = (IGxDataStore)context.GetDataStore( "TimbradoNomina");
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_CveFteMT ,
                           out int aP1_ClienteId )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9ClienteId = 0 ;
         initialize();
         executePrivate();
         aP0_CveFteMT=this.AV8CveFteMT;
         aP1_ClienteId=this.AV9ClienteId;
      }

      public int executeUdp( ref string aP0_CveFteMT )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9ClienteId = 0 ;
         initialize();
         executePrivate();
         aP0_CveFteMT=this.AV8CveFteMT;
         return AV9ClienteId ;
      }

      void executePrivate( )
      {
         // Starts at 0, so the +1 below yields 1 when the query returns no row.
         AV9ClienteId = 0;
         /* Using cursor P00XC2 */
         pr_default.execute(0, new Object[] {AV8CveFteMT});
         // Runs at most once: the query returns a single row, and the loop breaks after reading
         // it.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1CveFteMT = P00XC2_A1CveFteMT[0];
            A2ClienteId = P00XC2_A2ClienteId[0];
            // ClienteId is read as a long and narrowed to int here.
            AV9ClienteId = (int)(A2ClienteId);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // For example, a highest id of 41 gives 42, and no row gives 0 + 1 = 1.
         AV9ClienteId = (int)(AV9ClienteId+1);
         this.cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // A context passed in by a caller stays open for that caller.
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
         P00XC2_A1CveFteMT = new string[] {""} ;
         P00XC2_A2ClienteId = new long[1] ;
         A1CveFteMT = "";
         pr_default = new DataStoreProvider(context, new robtenerultimocliente__default(),
            new Object[][] {
                new Object[] {
               P00XC2_A1CveFteMT, P00XC2_A2ClienteId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV9ClienteId ;
      private long A2ClienteId ;
      private string AV8CveFteMT ;
      private string scmdbuf ;
      private string A1CveFteMT ;
      private IGxDataStore dsTimbradoNomina;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private string[] P00XC2_A1CveFteMT ;
      private long[] P00XC2_A2ClienteId ;
   }

   public class robtenerultimocliente__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00XC2;
            prmP00XC2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0}
            };
            // Ordering by ClienteId descending within one emitter code puts the highest id first,
            // so TOP 1 returns the maximum. NOLOCK reads without waiting on locks and can see rows
            // that are not yet committed.
            def= new CursorDef[] {
                new CursorDef("P00XC2", "SELECT TOP 1 [CveFteMT], [ClienteId] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT ORDER BY [CveFteMT] DESC, [ClienteId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XC2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               ((long[]) buf[1])[0] = rslt.getLong(2);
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
               // Parameter 1 is @AV8CveFteMT, taken from the single entry in parms.
               stmt.SetParameter(1, (string)parms[0]);
               break;
         }
      }

   }

}
