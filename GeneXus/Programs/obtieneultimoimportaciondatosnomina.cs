/*
 * Returns the highest ImportacionDatosNominaId recorded in FEImportacionDatosNomina for one data
 * source, or 0 when there is none. execute returns it through an out parameter and executeUdp as
 * its return value. Both store the data source, call initialize to bind the result buffers to the
 * __default helper's cursor, and then call executePrivate to run it. The cursor selects a single
 * row with ids sorted descending, so reading that row gives the maximum.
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
   /// The last payroll import number given in the data source (emitter) AV8CveFteMT; 0 when it has none yet.
   /// importaciondatosnomina numbers a new import with the next one (this plus one).
   /// </summary>
   public class obtieneultimoimportaciondatosnomina : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context, loads the data stores and looks up the
      /// TimbradoNomina and Default stores; IsMain makes cleanup close the connections.
      /// </summary>
      public obtieneultimoimportaciondatosnomina( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = (IGxDataStore)context.GetDataStore( "TimbradoNomina");
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Use from another procedure: shares the caller's context, and cleanup leaves its
      /// connections open.
      /// </summary>
      public obtieneultimoimportaciondatosnomina( IGxContext context )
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
                           out int aP1_ImportacionDatosNominaId )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9ImportacionDatosNominaId = 0 ;
         // initialize must run before executePrivate, because it creates pr_default and the
         // buffers it reads.
         initialize();
         executePrivate();
         aP1_ImportacionDatosNominaId=this.AV9ImportacionDatosNominaId;
      }

      public int executeUdp( string aP0_CveFteMT )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9ImportacionDatosNominaId = 0 ;
         // Same sequence as execute, so both entry points return the same number.
         initialize();
         executePrivate();
         return AV9ImportacionDatosNominaId ;
      }

      void executePrivate( )
      {
         // Reset so that a data source with no imports yields 0.
         AV9ImportacionDatosNominaId = 0;
         /* Using cursor P00UI2 */
         pr_default.execute(0, new Object[] {AV8CveFteMT});
         // The loop leaves after the first row. Status 101 means no row, and then the body is
         // skipped. Example: imports 1, 2 and 5 give 5.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1CveFteMT = P00UI2_A1CveFteMT[0];
            A572ImportacionDatosNominaId = P00UI2_A572ImportacionDatosNominaId[0];
            AV9ImportacionDatosNominaId = (int)(A572ImportacionDatosNominaId);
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
         // Two buffers, in the column order of the SELECT (data source, then id); getResults fills
         // them by position.
         P00UI2_A1CveFteMT = new string[] {""} ;
         P00UI2_A572ImportacionDatosNominaId = new int[1] ;
         A1CveFteMT = "";
         pr_default = new DataStoreProvider(context, new obtieneultimoimportaciondatosnomina__default(),
            new Object[][] {
                new Object[] {
               P00UI2_A1CveFteMT, P00UI2_A572ImportacionDatosNominaId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV9ImportacionDatosNominaId ;
      private int A572ImportacionDatosNominaId ;
      private string AV8CveFteMT ;
      private string scmdbuf ;
      private string A1CveFteMT ;
      private IGxDataStore dsTimbradoNomina;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private string[] P00UI2_A1CveFteMT ;
      private int[] P00UI2_A572ImportacionDatosNominaId ;
   }

   public class obtieneultimoimportaciondatosnomina__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00UI2;
            prmP00UI2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0}
            };
            // The WHERE fixes a single data source, so sorting on CveFteMT changes nothing. The
            // descending id sort is what puts the highest import first.
            def= new CursorDef[] {
                new CursorDef("P00UI2", "SELECT TOP 1 [CveFteMT], [ImportacionDatosNominaId] FROM [FEImportacionDatosNomina] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT ORDER BY [CveFteMT] DESC, [ImportacionDatosNominaId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UI2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the 10-character data source column and then the id, each into the first
               // slot of its buffer.
               case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               ((int[]) buf[1])[0] = rslt.getInt(2);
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
               // The only parameter is the data source, taken from the first element of the array
               // executePrivate passes.
               stmt.SetParameter(1, (string)parms[0]);
               break;
         }
      }

   }

}
