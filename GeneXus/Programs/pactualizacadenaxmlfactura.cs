/*
 * Writes a given XML text into FacturasXMLCadena of one FEFacturas row, found by fund source and
 * invoice id, with a single parameterized UPDATE. execute copies its arguments into fields,
 * initialize builds the data store provider around the helper class below, and executePrivate runs
 * and closes that cursor before cleanup. No commit is issued here.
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
   /// Stores the XML text of an invoice as the stamping provider returned it.
   /// </summary>
   public class pactualizacadenaxmlfactura : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so cleanup later
      /// closes the connections this run opened.
      /// </summary>
      public pactualizacadenaxmlfactura( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Entry used from another program: reuses the caller's context and connection, and cleanup
      /// leaves them open.
      /// </summary>
      public pactualizacadenaxmlfactura( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           string aP2_CadenaXML )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A93FacturasId = aP1_FacturasId;
         this.AV8CadenaXML = aP2_CadenaXML;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The values must follow the ParDef order of PACTUA2: the new text first, then the two key
      /// columns of the WHERE clause. A key that matches no row leaves the table unchanged.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor PACTUA2 */
         pr_default.execute(0, new Object[] {AV8CadenaXML, A1CveFteMT, A93FacturasId});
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
         // The single empty inner array belongs to the update cursor, which returns no rows and so
         // needs no result buffers.
         pr_default = new DataStoreProvider(context, new pactualizacadenaxmlfactura__default(),
            new Object[][] {
                new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      private string A1CveFteMT ;
      private int A93FacturasId ;
      private string AV8CadenaXML ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pactualizacadenaxmlfactura__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and reused by every
      /// later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPACTUA2;
            prmPACTUA2 = new Object[] {
            new ParDef("@AV8CadenaXML",GXType.LongVarChar,2097152,0) ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,6,0)
            };
            def= new CursorDef[] {
                 new CursorDef("PACTUA2", "UPDATE [FEFacturas] SET [FacturasXMLCadena]=@AV8CadenaXML  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,prmPACTUA2)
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
