/*
 * Sets FacturasId to 0 on the FETimbradoNomina rows of the given emitter code where it is still
 * NULL, in one UPDATE, and then commits. execute stores the code, builds the provider through
 * initialize and runs the statement through executePrivate, and cleanup closes cursors and, for a
 * standalone run, connections. Rows that already carry an invoice id are left as they are.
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
   /// Before a stamping run, gives the payroll receipts of an emitter that have no invoice yet the
   /// invoice id 0, the value the stamping queries look for.
   /// </summary>
   public class queryactualizarcamposceronomina : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and data stores and marks itself main, so
      /// cleanup later closes the connections it opened.
      /// </summary>
      public queryactualizarcamposceronomina( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context, and because IsMain is
      /// false, cleanup leaves the caller's connections open.
      /// </summary>
      public queryactualizarcamposceronomina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate, since pr_default is null until then.
      /// </summary>
      public void execute( string aP0_CveFteMT )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Example: for an emitter with three receipts, two of them with NULL FacturasId, both of
      /// those become 0. Running it again finds no NULL rows and changes nothing. The commit is
      /// made under this procedure's name before cleanup.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00QA2 */
         pr_default.execute(0, new Object[] {A1CveFteMT});
         pr_default.close(0);
         context.CommitDataStores("QueryActualizarCamposCeroNomina");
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
         // One empty buffer set, because the only cursor is an update that returns no rows.
         pr_default = new DataStoreProvider(context, new queryactualizarcamposceronomina__default(),
            new Object[][] {
                new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      private string A1CveFteMT ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class queryactualizarcamposceronomina__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00QA2;
            prmP00QA2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            // The IS NULL condition restricts the change to rows without an invoice id, so
            // existing invoice links are kept.
            def= new CursorDef[] {
                 new CursorDef("P00QA2", "UPDATE [FETimbradoNomina] SET [FacturasId]=convert(int, 0)  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] IS NULL", GxErrorMask.GX_NOMASK,prmP00QA2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
