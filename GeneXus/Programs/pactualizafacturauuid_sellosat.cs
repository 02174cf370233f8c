/*
 * Writes FacturasSelloSAT, FacturasUUID, FacturasFechaTimbrado and FacturasHoraTimbrado onto the
 * FEFACTURAS row that matches CveFteMT and FacturasId. execute stores the arguments in fields, and
 * initialize builds a provider around the pactualizafacturauuid_sellosat__default class.
 * executePrivate then runs its single UPDATE cursor, closes it and calls cleanup. executeSubmit
 * runs the same update on a thread-pool worker and returns at once.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Security;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Data.Types;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Save;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pactualizafacturauuid_sellosat : GXProcedure
   {
      /// <summary>
      /// A1CveFteMT and A93FacturasId select the row to update; the AV8 to AV11 fields carry the
      /// new column values.
      /// </summary>
      private int A93FacturasId ;
      private String A1CveFteMT ;
      private String AV9FacturasUUID ;
      private String AV11FacturasHoraTimbrado ;
      private String A167FacturasUUID ;
      private String A169FacturasHoraTimbrado ;
      private DateTime AV10FacturasFechaTimbrado ;
      private DateTime A168FacturasFechaTimbrado ;
      private String AV8FacturasSelloSAT ;
      private String A173FacturasSelloSAT ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;

      /// <summary>
      /// Standalone use: own context and IsMain true, so cleanup closes its connections.
      /// </summary>
      public pactualizafacturauuid_sellosat( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Nested use shares the caller's context; with IsMain false its connections stay open after
      /// cleanup.
      /// </summary>
      public pactualizafacturauuid_sellosat( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Returns nothing. initialize must come before executePrivate because it creates pr_default.
      /// </summary>
      public void execute( String aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           String aP2_FacturasUUID ,
                           String aP3_FacturasSelloSAT ,
                           DateTime aP4_FacturasFechaTimbrado ,
                           String aP5_FacturasHoraTimbrado )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A93FacturasId = aP1_FacturasId;
         this.AV9FacturasUUID = aP2_FacturasUUID;
         this.AV8FacturasSelloSAT = aP3_FacturasSelloSAT;
         this.AV10FacturasFechaTimbrado = aP4_FacturasFechaTimbrado;
         this.AV11FacturasHoraTimbrado = aP5_FacturasHoraTimbrado;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The caller gets no result or error from this call: the update runs later on a worker
      /// thread with a new context, and any exception there is only logged by executePrivateCatch.
      /// </summary>
      public void executeSubmit( String aP0_CveFteMT ,
                                 int aP1_FacturasId ,
                                 String aP2_FacturasUUID ,
                                 String aP3_FacturasSelloSAT ,
                                 DateTime aP4_FacturasFechaTimbrado ,
                                 String aP5_FacturasHoraTimbrado )
      {
         pactualizafacturauuid_sellosat objpactualizafacturauuid_sellosat;
         objpactualizafacturauuid_sellosat = new pactualizafacturauuid_sellosat();
         objpactualizafacturauuid_sellosat.A1CveFteMT = aP0_CveFteMT;
         objpactualizafacturauuid_sellosat.A93FacturasId = aP1_FacturasId;
         objpactualizafacturauuid_sellosat.AV9FacturasUUID = aP2_FacturasUUID;
         objpactualizafacturauuid_sellosat.AV8FacturasSelloSAT = aP3_FacturasSelloSAT;
         objpactualizafacturauuid_sellosat.AV10FacturasFechaTimbrado = aP4_FacturasFechaTimbrado;
         objpactualizafacturauuid_sellosat.AV11FacturasHoraTimbrado = aP5_FacturasHoraTimbrado;
         objpactualizafacturauuid_sellosat.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), (Object)objpactualizafacturauuid_sellosat);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pactualizafacturauuid_sellosat)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures are logged and not rethrown on the worker thread. The caller has already
            // returned and never sees them.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// The argument order {seal, UUID, date, time, CveFteMT, FacturasId} follows the SET columns
      /// and then the WHERE keys, matching positions 1 to 6 in setParameters. Reordering either
      /// side writes values into the wrong columns.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P003L2 */
         pr_default.execute(0, new Object[] {AV8FacturasSelloSAT, AV9FacturasUUID, AV10FacturasFechaTimbrado, AV11FacturasHoraTimbrado, A1CveFteMT, A93FacturasId});
         // An update returns no rows to read, so the cursor is closed right after execute.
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

      /// <summary>
      /// The provider gets an empty buffer list because the UPDATE cursor returns no columns.
      /// </summary>
      public override void initialize( )
      {
         A173FacturasSelloSAT = "";
         A167FacturasUUID = "";
         A168FacturasFechaTimbrado = (DateTime)(DateTime.MinValue);
         A169FacturasHoraTimbrado = "";
         pr_default = new DataStoreProvider(context, new pactualizafacturauuid_sellosat__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Supplies the UPDATE statement and parameter binding for cursor 0; getResults is empty because
   /// nothing is read back.
   /// </summary>
   public class pactualizafacturauuid_sellosat__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new UpdateCursor(def[0])
         ;
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003L2 ;
            prmP003L2 = new Object[] {
            new Object[] {"@FacturasSelloSAT",SqlDbType.VarChar,33563648,0} ,
            new Object[] {"@FacturasUUID",SqlDbType.Char,50,0} ,
            new Object[] {"@FacturasFechaTimbrado",SqlDbType.DateTime,8,0} ,
            new Object[] {"@FacturasHoraTimbrado",SqlDbType.Char,8,0} ,
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            } ;
            // The WHERE clause uses both key columns, so only rows matching that pair change. The
            // UUID is bound as Char(50), which pads shorter values with trailing spaces in the
            // column.
            def= new CursorDef[] {
                new CursorDef("P003L2", "UPDATE [FEFACTURAS] SET [FacturasSelloSAT]=@FacturasSelloSAT, [FacturasUUID]=@FacturasUUID, [FacturasFechaTimbrado]=@FacturasFechaTimbrado, [FacturasHoraTimbrado]=@FacturasHoraTimbrado  WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP003L2)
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
         switch ( cursor )
         {
               // These casts unbox, so parms[2] must be a boxed DateTime and parms[5] a boxed int;
               // any other type throws InvalidCastException.
               case 0 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  stmt.SetParameter(4, (String)parms[3]);
                  stmt.SetParameter(5, (String)parms[4]);
                  stmt.SetParameter(6, (int)parms[5]);
                  return;
         }
      }

   }

}
