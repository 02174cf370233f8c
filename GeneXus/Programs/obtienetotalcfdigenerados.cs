/*
 * Counts the payroll receipts in FETimbradoNomina that already carry a non-zero FacturasId, for
 * one data source, one stamping setup and an inclusive range of final payment dates. execute
 * stores the arguments, initialize binds a one-element long array to the single COUNT cursor of
 * the __default helper, and executePrivate runs that cursor. It then copies the count into the out
 * value and cleans up. A receipt is counted only when the setup's application is 'U' or the
 * receipt's payroll type is listed for that setup in FEConfTimCFDINominaTipoNomina.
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
   /// How many payroll receipts (FETimbradoNomina) of a stamping period are already stamped: their invoice (FacturasId) is set.
   /// The period is the one the stamping process takes (verificainicioprocesotimbradomasivonomina):
   /// receipts of the data source whose final payment date falls between the period's start and
   /// end dates; a setup that applies by payroll type ("T") counts only the types configured for
   /// it in FEConfTimCFDINominaTipoNomina, one that applies to all ("U") counts every receipt.
   /// </summary>
   public class obtienetotalcfdigenerados : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context, loads the data stores and looks up the
      /// TimbradoNomina and Default stores by name; IsMain makes cleanup close the connections.
      /// </summary>
      public obtienetotalcfdigenerados( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = (IGxDataStore)context.GetDataStore( "TimbradoNomina");
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Use from another procedure: shares the caller's context, and with IsMain false cleanup
      /// leaves its connections open.
      /// </summary>
      public obtienetotalcfdigenerados( IGxContext context )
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
                           int aP1_ConfTimCFDINominaId ,
                           DateTime aP2_FecIni ,
                           DateTime aP3_FecFin ,
                           out long aP4_Total )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9ConfTimCFDINominaId = aP1_ConfTimCFDINominaId;
         this.AV10FecIni = aP2_FecIni;
         this.AV11FecFin = aP3_FecFin;
         this.AV12Total = 0 ;
         // initialize must run before executePrivate, because it creates pr_default and the count
         // buffer.
         initialize();
         executePrivate();
         aP4_Total=this.AV12Total;
      }

      void executePrivate( )
      {
         AV12Total = 0;
         /* Using cursor P00CG2 */
         pr_default.execute(0, new Object[] {AV8CveFteMT, AV9ConfTimCFDINominaId, AV10FecIni, AV11FecFin});
         // COUNT(*) always yields one row, so this branch is taken even when nothing matches and
         // gives 0. The zero set above covers a status of 101.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV12Total = P00CG2_AGGR1[0];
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
         // Single slot that getResults overwrites with the count.
         P00CG2_AGGR1 = new long[1] ;
         pr_default = new DataStoreProvider(context, new obtienetotalcfdigenerados__default(),
            new Object[][] {
                new Object[] {
               P00CG2_AGGR1
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV9ConfTimCFDINominaId ;
      private long AV12Total ;
      private string AV8CveFteMT ;
      private DateTime AV10FecIni ;
      private DateTime AV11FecFin ;
      private IGxDataStore dsTimbradoNomina;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private long[] P00CG2_AGGR1 ;
   }

   public class obtienetotalcfdigenerados__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00CG2;
            // Order here is data source, setup id, start date, end date. It matches the array
            // executePrivate passes and SetParameter positions 1 to 4.
            prmP00CG2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9ConfTimCFDINominaId",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10FecIni",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV11FecFin",SqlDbType.DateTime,8,0}
            };
            // Both date bounds are inclusive. The OR sits inside one parenthesis, so the data
            // source, date and FacturasId filters apply to both branches. Example: if setup 7 has
            // application 'U', every receipt of the data source in the range with FacturasId not 0
            // counts. If setup 7 has any other application value, only receipts whose
            // TimNominaTipoNomina has a row for setup 7 in FEConfTimCFDINominaTipoNomina count.
            def= new CursorDef[] {
                new CursorDef("P00CG2", "SELECT COUNT(*) FROM [FETimbradoNomina] T1 WITH (NOLOCK) WHERE (T1.[CveFteMT] = @AV8CveFteMT) AND (T1.[TimNominaFechaFinalPago] >= @AV10FecIni) AND (T1.[TimNominaFechaFinalPago] <= @AV11FecFin) AND (T1.[FacturasId] <> 0) AND (EXISTS (SELECT 1 FROM [FEConfTimCFDINomina] T2 WITH (NOLOCK) WHERE T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ConfTimCFDINominaId] = @AV9ConfTimCFDINominaId AND T2.[ConfTimCFDINominaAplicacion] = 'U') OR EXISTS (SELECT 1 FROM [FEConfTimCFDINominaTipoNomina] T3 WITH (NOLOCK) WHERE T3.[CveFteMT] = T1.[CveFteMT] AND T3.[ConfTimCFDINominaId] = @AV9ConfTimCFDINominaId AND T3.[ConfTimCFDINominaTipoNomina] = T1.[TimNominaTipoNomina])) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CG2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the single COUNT column as a long into the buffer slot that initialize
               // registered.
               case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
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
               // A cast fails if a caller puts a value of another type at that position of the
               // parameter array.
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               stmt.SetParameter(3, (DateTime)parms[2]);
               stmt.SetParameter(4, (DateTime)parms[3]);
               break;
         }
      }

   }

}
