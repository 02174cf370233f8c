/*
 * Deletes, for one data source and one import process key, the payroll receipts that have no
 * invoice yet (FacturasId 0), together with their concept and extra-hour rows. execute stores both
 * keys, initialize builds the provider, and executePrivate runs the three DELETE cursors in index
 * order, closing each one before the next. cleanup then closes connections only when the procedure
 * owns its context.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Removes what a payroll import brought in (importaciondatosnomina, before its delete): the
   /// payroll receipts of the data source that the import wrote with its process
   /// (TimbradoProceso, see importadatosnomina) and are not stamped yet (FacturasId 0), with
   /// their concepts and extra hours. Stamped receipts stay.
   /// </summary>
   public class borrarprocedimientoimportacionnomina : GXProcedure
   {
      /// <summary>
      /// Used standalone, the procedure creates its own context, and IsMain makes cleanup close
      /// that context's connections.
      /// </summary>
      public borrarprocedimientoimportacionnomina( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Called from another program, it shares the caller's context, and IsMain false leaves the
      /// caller's connections open.
      /// </summary>
      public borrarprocedimientoimportacionnomina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_CveFteMT ,
                           string aP1_ImportacionDatosNominaProceso )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9Proceso = aP1_ImportacionDatosNominaProceso;
         // initialize must run before executePrivate, which uses the pr_default that initialize
         // creates.
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursors P00BI2 to P00BI5: concepts, extra hours, then the receipts. */
         for ( short i = 0 ; i < 3 ; i++ )
         {
            // The order matters. The first two DELETEs find their receipts through a subquery on
            // FETimbradoNomina, so running them after the third, which removes those receipts,
            // would match nothing and leave the child rows behind.
            pr_default.execute(i, new Object[] {AV8CveFteMT, AV9Proceso});
            pr_default.close(i);
         }
         this.cleanup();
      }

      protected void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         // There is one empty buffer per cursor, because DELETE cursors return no rows.
         pr_default = new DataStoreProvider(context, new borrarprocedimientoimportacionnomina__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private string AV9Proceso ;
      private string AV8CveFteMT ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class borrarprocedimientoimportacionnomina__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00BI2;
            prmP00BI2 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9Proceso",SqlDbType.VarChar,40,0}
            };
            // This receipt subquery is inlined into both child DELETEs. Its @CveFteMT and
            // @AV9Proceso are the same named parameters as the outer WHERE clause's, so the two
            // bound values serve every reference.
            string sReceipts = "SELECT T1.[TimNominaId] FROM [FETimbradoNomina] T1 WHERE T1.[CveFteMT] = @CveFteMT AND T1.[TimbradoProceso] = @AV9Proceso AND T1.[FacturasId] = 0";
            def= new CursorDef[] {
                new CursorDef("P00BI2", "DELETE FROM [FETimbradoNominaConceptos]  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] IN ("+sReceipts+")", GxErrorMask.GX_NOMASK,prmP00BI2)
               ,new CursorDef("P00BI3", "DELETE FROM [FETimbradoNominaHorasExtras12]  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] IN ("+sReceipts+")", GxErrorMask.GX_NOMASK,prmP00BI2)
               ,new CursorDef("P00BI4", "DELETE FROM [FETimbradoNomina]  WHERE [CveFteMT] = @CveFteMT AND [TimbradoProceso] = @AV9Proceso AND [FacturasId] = 0", GxErrorMask.GX_NOMASK,prmP00BI2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Every cursor takes the same two values in the same order, so there is no switch on
         // cursor.
         stmt.SetParameter(1, (string)parms[0]);
         stmt.SetParameter(2, (string)parms[1]);
      }

   }

}
