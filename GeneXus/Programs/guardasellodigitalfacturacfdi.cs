/*
 * Writes a seal and an original chain into one FEFacturas row, found by CveFteMT and FacturasId,
 * with a single UPDATE. execute keeps its four arguments in fields, initialize builds the
 * data-store provider over the helper class, and executePrivate runs that class's only cursor with
 * the values in the order its static definition lists them. cleanup then closes connections only
 * when the procedure owns its context.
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
   /// Stores the digital seal of a stamped invoice and the original chain of its stamp.
   /// </summary>
   public class guardasellodigitalfacturacfdi : GXProcedure
   {
      public guardasellodigitalfacturacfdi( )
      {
         // This constructor serves a run on its own: it makes its own context and loads the data
         // stores, so IsMain is true and cleanup closes that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public guardasellodigitalfacturacfdi( IGxContext context )
      {
         // Sharing the caller's context keeps the update on the caller's connections; IsMain false
         // leaves them open for the caller.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           string aP2_FacturasSelloDigital ,
                           string aP3_FacturasCadenaOriginal )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A93FacturasId = aP1_FacturasId;
         this.AV8FacturasSelloDigital = aP2_FacturasSelloDigital;
         this.AV9FacturasCadenaOriginal = aP3_FacturasCadenaOriginal;
         // initialize has to run before executePrivate, since it creates pr_default.
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the update with seal, chain, CveFteMT and FacturasId in the order of prmP00GS2,
      /// closes the cursor and ends through cleanup.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00GS2 */
         pr_default.execute(0, new Object[] {AV8FacturasSelloDigital, AV9FacturasCadenaOriginal, A1CveFteMT, A93FacturasId});
         pr_default.close(0);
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
         // The update cursor returns no rows, so its result-buffer list holds one empty array.
         pr_default = new DataStoreProvider(context, new guardasellodigitalfacturacfdi__default(),
            new Object[][] {
                new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      private string A1CveFteMT ;
      private int A93FacturasId ;
      private string AV8FacturasSelloDigital ;
      private string AV9FacturasCadenaOriginal ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class guardasellodigitalfacturacfdi__default : DataStoreHelperBase, IDataStoreHelper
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
         // Built once into the static def and shared by every instance.
         if ( def == null )
         {
            Object[] prmP00GS2;
            // LongVarChar with a length of 2097152 lets the seal and the chain each take up to
            // that size; the last two parameters feed the WHERE on the row's key.
            prmP00GS2 = new Object[] {
            new ParDef("@AV8FacturasSelloDigital",GXType.LongVarChar,2097152,0) ,
            new ParDef("@AV9FacturasCadenaOriginal",GXType.LongVarChar,2097152,0) ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,6,0)
            };
            def= new CursorDef[] {
                 new CursorDef("P00GS2", "UPDATE [FEFacturas] SET [FacturasSelloDigital]=@AV8FacturasSelloDigital, [FacturasCadenaOriginal]=@AV9FacturasCadenaOriginal  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,prmP00GS2)
            };
         }
      }

      /// <summary>
      /// The update yields no rows, so there is nothing to copy into buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
