/*
 * Writes a digital seal string into FacturasSelloDigital of one FEFacturas row, keyed by fund
 * source and invoice id, through one parameterized UPDATE run in executePrivate. The three
 * arguments are ref, and execute copies the fields back into them after the update. Nothing
 * changes those fields, so callers get their values back as passed. No commit is issued here.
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
   /// Stores the digital seal (sello) of an invoice, computed over its original chain.
   /// </summary>
   public class pactualizasellodigital : GXProcedure
   {
      public pactualizasellodigital( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Called from another program: shares its context, so the update runs on the caller's
      /// connection.
      /// </summary>
      public pactualizasellodigital( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_CveFteMT ,
                           ref int aP1_FacturasId ,
                           ref string aP2_SelloDigital )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A93FacturasId = aP1_FacturasId;
         this.AV8SelloDigital = aP2_SelloDigital;
         initialize();
         executePrivate();
         aP0_CveFteMT=this.A1CveFteMT;
         aP1_FacturasId=this.A93FacturasId;
         aP2_SelloDigital=this.AV8SelloDigital;
      }

      /// <summary>
      /// The seal is bound first, then the two key values, in the ParDef order of PACTUA2. A key
      /// that matches no row leaves the table unchanged.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor PACTUA2 */
         pr_default.execute(0, new Object[] {AV8SelloDigital, A1CveFteMT, A93FacturasId});
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure created its own context.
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
         pr_default = new DataStoreProvider(context, new pactualizasellodigital__default(),
            new Object[][] {
                new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      private string A1CveFteMT ;
      private int A93FacturasId ;
      private string AV8SelloDigital ;
      private string aP0_CveFteMT ;
      private int aP1_FacturasId ;
      private string aP2_SelloDigital ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pactualizasellodigital__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static: built on the first getCursors call and reused by later instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPACTUA2;
            // The seal is bound as a long text parameter, and the key as NChar 10 and Int32,
            // matching the two columns of the WHERE clause.
            prmPACTUA2 = new Object[] {
            new ParDef("@AV8SelloDigital",GXType.LongVarChar,2097152,0) ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,6,0)
            };
            def= new CursorDef[] {
                 new CursorDef("PACTUA2", "UPDATE [FEFacturas] SET [FacturasSelloDigital]=@AV8SelloDigital  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,prmPACTUA2)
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
