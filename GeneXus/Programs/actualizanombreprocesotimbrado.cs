/*
 * Stores a process name in TimbradoProceso of one FETimbradoNomina row, chosen by CveFteMT and
 * TimNominaId. execute keeps the arguments, and initialize registers the single update cursor.
 * executePrivate runs that cursor and goes to cleanup without committing, so the change is
 * committed or rolled back with the context's transaction. A key that matches no row brings no
 * change and no error.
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
   /// Names the stamping process of a payroll receipt: the payroll whose period is being stamped.
   /// </summary>
   public class actualizanombreprocesotimbrado : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and fetches the Default data store; the
      /// connections are closed in cleanup.
      /// </summary>
      public actualizanombreprocesotimbrado( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Nested use: runs in the caller's context, so the caller decides when the name is
      /// committed.
      /// </summary>
      public actualizanombreprocesotimbrado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The key arguments go directly into the attribute variables A1CveFteMT and A191TimNominaId,
      /// which the cursor binds.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           long aP1_TimNominaId ,
                           string aP2_ConfTimCFDINominaNombre )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A191TimNominaId = aP1_TimNominaId;
         this.AV8Nombre = aP2_ConfTimCFDINominaNombre;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor ACTUAL2 */
         pr_default.execute(0, new Object[] {AV8Nombre, A1CveFteMT, A191TimNominaId});
         // Closes the cursor right after the update; nothing is read back.
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Only a main instance closes connections, because a nested one shares the caller's
         // connections.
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
         pr_default = new DataStoreProvider(context, new actualizanombreprocesotimbrado__default(),
            new Object[][] {
                new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      private long A191TimNominaId ;
      private string A1CveFteMT ;
      private string AV8Nombre ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class actualizanombreprocesotimbrado__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The name is declared as NChar with length 40, and TimNominaId as Int64, matching the
            // long that execute takes.
            Object[] prmACTUAL2;
            prmACTUAL2 = new Object[] {
            new ParDef("@AV8Nombre",GXType.NChar,40,0) ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Int64,10,0)
            };
            // Only TimbradoProceso changes; every other column of the row stays as it was.
            def= new CursorDef[] {
                 new CursorDef("ACTUAL2", "UPDATE [FETimbradoNomina] SET [TimbradoProceso]=@AV8Nombre  WHERE [CveFteMT] = @CveFteMT AND [TimNominaId] = @TimNominaId", GxErrorMask.GX_NOMASK,prmACTUAL2)
            };
         }
      }

      /// <summary>
      /// Empty because the update yields no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
