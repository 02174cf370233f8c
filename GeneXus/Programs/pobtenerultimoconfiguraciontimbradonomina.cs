/*
 * Finds the highest payroll stamping setup id stored for one emitter in FEConfTimCFDINomina,
 * returning 0 when the emitter has none. The result comes back either through an out parameter
 * (execute) or as a return value (executeUdp). Both entry points reset the result, build the
 * buffers in initialize and run executePrivate, which reads a single row through cursor 0.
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
   /// The last payroll stamping setup number given in the data source (emitter) AV8CveFteMT; 0 when it has none yet.
   /// tconftimcfdinomina numbers a new setup with the next one (this plus one).
   /// </summary>
   public class pobtenerultimoconfiguraciontimbradonomina : GXProcedure
   {
      public pobtenerultimoconfiguraciontimbradonomina( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         // Both data stores are looked up here and in the shared-context constructor, while the
         // query itself runs through pr_default.
         dsTimbradoNomina = (IGxDataStore)context.GetDataStore( "TimbradoNomina");
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public pobtenerultimoconfiguraciontimbradonomina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = (IGxDataStore)context.GetDataStore( "TimbradoNomina");
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_CveFteMT ,
                           out int aP1_ConfTimCFDINominaId )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         // The result starts at 0, so a caller receives 0 whenever no row is read.
         this.AV9ConfTimCFDINominaId = 0 ;
         initialize();
         executePrivate();
         aP1_ConfTimCFDINominaId=this.AV9ConfTimCFDINominaId;
      }

      /// <summary>
      /// Does the same work as execute, for callers that want the id as a return value.
      /// </summary>
      public int executeUdp( string aP0_CveFteMT )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9ConfTimCFDINominaId = 0 ;
         initialize();
         executePrivate();
         return AV9ConfTimCFDINominaId ;
      }

      void executePrivate( )
      {
         AV9ConfTimCFDINominaId = 0;
         /* Using cursor P00CT2 */
         pr_default.execute(0, new Object[] {AV8CveFteMT});
         // The SQL already returns TOP 1 ordered by id descending, and the break stops after that
         // row. With ids 1, 2 and 5 the loop runs once and yields 5.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1CveFteMT = P00CT2_A1CveFteMT[0];
            A178ConfTimCFDINominaId = P00CT2_A178ConfTimCFDINominaId[0];
            AV9ConfTimCFDINominaId = (int)(A178ConfTimCFDINominaId);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         this.cleanup();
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
         scmdbuf = "";
         P00CT2_A1CveFteMT = new string[] {""} ;
         P00CT2_A178ConfTimCFDINominaId = new int[1] ;
         A1CveFteMT = "";
         pr_default = new DataStoreProvider(context, new pobtenerultimoconfiguraciontimbradonomina__default(),
            new Object[][] {
                new Object[] {
               P00CT2_A1CveFteMT, P00CT2_A178ConfTimCFDINominaId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV9ConfTimCFDINominaId ;
      private int A178ConfTimCFDINominaId ;
      private string AV8CveFteMT ;
      private string scmdbuf ;
      private string A1CveFteMT ;
      private IGxDataStore dsTimbradoNomina;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private string[] P00CT2_A1CveFteMT ;
      private int[] P00CT2_A178ConfTimCFDINominaId ;
   }

   public class pobtenerultimoconfiguraciontimbradonomina__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00CT2;
            prmP00CT2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0}
            };
            // The emitter key goes as Char 10. Ordering by CveFteMT first changes nothing, since
            // every row shares the filtered key, so the id order decides which row comes first.
            def= new CursorDef[] {
                new CursorDef("P00CT2", "SELECT TOP 1 [CveFteMT], [ConfTimCFDINominaId] FROM [FEConfTimCFDINomina] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT ORDER BY [CveFteMT] DESC, [ConfTimCFDINominaId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CT2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Fills slot 0 with the emitter key and slot 1 with the id, in the buffer order given in
      /// initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               break;
         }
      }

      /// <summary>
      /// Binds the emitter as the single parameter of cursor 0.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
               stmt.SetParameter(1, (string)parms[0]);
               break;
         }
      }

   }

}
