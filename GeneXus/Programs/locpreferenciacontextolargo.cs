/*
 * Looks up one preference row in XI000005 by CveFteMT, CveEjeMT, module and preference key, and
 * returns its text, number, option and long-text values plus an "S"/"N" existence flag through ref
 * parameters. execute copies the arguments into fields and calls initialize, which builds the
 * result buffers and the data-store provider. executePrivate then reads at most one row and runs
 * cleanup, and the fields are copied back last. The locpreferenciacontextolargo__default class
 * supplies the SELECT, binds the four filter values in order and unpacks eight columns into the
 * buffers that initialize registers, so both classes must agree on every position. executeSubmit
 * queues the same lookup on a thread-pool worker that has its own context.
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
   public class locpreferenciacontextolargo : GXProcedure
   {
      /// <summary>
      /// A1CveFteMT and A51CveEjeMT take the caller's key values and are also the first two query
      /// parameters.
      /// </summary>
      private short A51CveEjeMT ;
      /// <summary>
      /// AV8ValNumPref, AV9ValOpcPref, AV10ValTexPref and AV14ValTLaPref hold the values copied
      /// back to the caller, and AV13ExistePref ends as "N" or "S".
      /// </summary>
      private decimal AV8ValNumPref ;
      private decimal A136ValNumPref ;
      private String A1CveFteMT ;
      private String AV11Modulo ;
      private String AV12Preferen ;
      private String AV10ValTexPref ;
      private String AV9ValOpcPref ;
      private String AV13ExistePref ;
      private String scmdbuf ;
      private String A133CvePref ;
      private String A132CveModApl ;
      private String A135ValTexPref ;
      private String A137ValOpcPref ;
      private String AV14ValTLaPref ;
      private String A138ValTLaPref ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private String aP0_CveFteMT ;
      private short aP1_CveEjeMT ;
      private String aP2_Modulo ;
      private String aP3_Preferen ;
      private String aP4_ValTexPref ;
      private decimal aP5_ValNumPref ;
      private String aP6_ValOpcPref ;
      private String aP7_ValTLaPref ;
      private String aP8_ExistePref ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers registered with the provider in initialize. getResults writes each
      /// fetched column into element 0, and executePrivate reads it from there.
      /// </summary>
      private String[] P005M2_A1CveFteMT ;
      private short[] P005M2_A51CveEjeMT ;
      private String[] P005M2_A133CvePref ;
      private String[] P005M2_A132CveModApl ;
      private String[] P005M2_A135ValTexPref ;
      private decimal[] P005M2_A136ValNumPref ;
      private String[] P005M2_A137ValOpcPref ;
      private String[] P005M2_A138ValTLaPref ;

      /// <summary>
      /// Standalone entry: builds its own context and sets IsMain, so cleanup closes that context's
      /// connections when the lookup ends.
      /// </summary>
      public locpreferenciacontextolargo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so the caller's
      /// connections stay open after cleanup.
      /// </summary>
      public locpreferenciacontextolargo( IGxContext context )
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
      /// Order matters: the fields are set before initialize, and initialize must run before
      /// executePrivate because it creates pr_default. The ref arguments are refreshed only after
      /// executePrivate finishes.
      /// </summary>
      public void execute( ref String aP0_CveFteMT ,
                           ref short aP1_CveEjeMT ,
                           ref String aP2_Modulo ,
                           ref String aP3_Preferen ,
                           ref String aP4_ValTexPref ,
                           ref decimal aP5_ValNumPref ,
                           ref String aP6_ValOpcPref ,
                           ref String aP7_ValTLaPref ,
                           ref String aP8_ExistePref )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A51CveEjeMT = aP1_CveEjeMT;
         this.AV11Modulo = aP2_Modulo;
         this.AV12Preferen = aP3_Preferen;
         this.AV10ValTexPref = aP4_ValTexPref;
         this.AV8ValNumPref = aP5_ValNumPref;
         this.AV9ValOpcPref = aP6_ValOpcPref;
         this.AV14ValTLaPref = aP7_ValTLaPref;
         this.AV13ExistePref = aP8_ExistePref;
         initialize();
         executePrivate();
         aP0_CveFteMT=this.A1CveFteMT;
         aP1_CveEjeMT=this.A51CveEjeMT;
         aP2_Modulo=this.AV11Modulo;
         aP3_Preferen=this.AV12Preferen;
         aP4_ValTexPref=this.AV10ValTexPref;
         aP5_ValNumPref=this.AV8ValNumPref;
         aP6_ValOpcPref=this.AV9ValOpcPref;
         aP7_ValTLaPref=this.AV14ValTLaPref;
         aP8_ExistePref=this.AV13ExistePref;
      }

      /// <summary>
      /// Same flow as execute but with no existence argument: AV13ExistePref is seeded from the
      /// aP8_ExistePref field and then overwritten. The flag is also returned as the method's
      /// value, "S" when a row was read and "N" otherwise.
      /// </summary>
      public String executeUdp( ref String aP0_CveFteMT ,
                                ref short aP1_CveEjeMT ,
                                ref String aP2_Modulo ,
                                ref String aP3_Preferen ,
                                ref String aP4_ValTexPref ,
                                ref decimal aP5_ValNumPref ,
                                ref String aP6_ValOpcPref ,
                                ref String aP7_ValTLaPref )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A51CveEjeMT = aP1_CveEjeMT;
         this.AV11Modulo = aP2_Modulo;
         this.AV12Preferen = aP3_Preferen;
         this.AV10ValTexPref = aP4_ValTexPref;
         this.AV8ValNumPref = aP5_ValNumPref;
         this.AV9ValOpcPref = aP6_ValOpcPref;
         this.AV14ValTLaPref = aP7_ValTLaPref;
         this.AV13ExistePref = aP8_ExistePref;
         initialize();
         executePrivate();
         aP0_CveFteMT=this.A1CveFteMT;
         aP1_CveEjeMT=this.A51CveEjeMT;
         aP2_Modulo=this.AV11Modulo;
         aP3_Preferen=this.AV12Preferen;
         aP4_ValTexPref=this.AV10ValTexPref;
         aP5_ValNumPref=this.AV8ValNumPref;
         aP6_ValOpcPref=this.AV9ValOpcPref;
         aP7_ValTLaPref=this.AV14ValTLaPref;
         aP8_ExistePref=this.AV13ExistePref;
         return AV13ExistePref ;
      }

      /// <summary>
      /// Prepares a fresh instance with its own context, queues its executePrivate on the thread
      /// pool and returns without waiting. The ref arguments are then set from this instance's
      /// fields, not from the queued object, so they do not carry the lookup's result.
      /// </summary>
      public void executeSubmit( ref String aP0_CveFteMT ,
                                 ref short aP1_CveEjeMT ,
                                 ref String aP2_Modulo ,
                                 ref String aP3_Preferen ,
                                 ref String aP4_ValTexPref ,
                                 ref decimal aP5_ValNumPref ,
                                 ref String aP6_ValOpcPref ,
                                 ref String aP7_ValTLaPref ,
                                 ref String aP8_ExistePref )
      {
         locpreferenciacontextolargo objlocpreferenciacontextolargo;
         objlocpreferenciacontextolargo = new locpreferenciacontextolargo();
         objlocpreferenciacontextolargo.A1CveFteMT = aP0_CveFteMT;
         objlocpreferenciacontextolargo.A51CveEjeMT = aP1_CveEjeMT;
         objlocpreferenciacontextolargo.AV11Modulo = aP2_Modulo;
         objlocpreferenciacontextolargo.AV12Preferen = aP3_Preferen;
         objlocpreferenciacontextolargo.AV10ValTexPref = aP4_ValTexPref;
         objlocpreferenciacontextolargo.AV8ValNumPref = aP5_ValNumPref;
         objlocpreferenciacontextolargo.AV9ValOpcPref = aP6_ValOpcPref;
         objlocpreferenciacontextolargo.AV14ValTLaPref = aP7_ValTLaPref;
         objlocpreferenciacontextolargo.AV13ExistePref = aP8_ExistePref;
         objlocpreferenciacontextolargo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), (Object)objlocpreferenciacontextolargo);
         aP0_CveFteMT=this.A1CveFteMT;
         aP1_CveEjeMT=this.A51CveEjeMT;
         aP2_Modulo=this.AV11Modulo;
         aP3_Preferen=this.AV12Preferen;
         aP4_ValTexPref=this.AV10ValTexPref;
         aP5_ValNumPref=this.AV8ValNumPref;
         aP6_ValOpcPref=this.AV9ValOpcPref;
         aP7_ValTLaPref=this.AV14ValTLaPref;
         aP8_ExistePref=this.AV13ExistePref;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((locpreferenciacontextolargo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures are logged and not rethrown on the worker thread, after the caller has
            // already returned.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Outputs are reset first, so a missing row yields 0, empty strings and "N".
         // AV14ValTLaPref is not reset, so it keeps the value the caller passed in when nothing
         // matches.
         AV8ValNumPref = 0;
         AV9ValOpcPref = "";
         AV10ValTexPref = "";
         AV13ExistePref = "N";
         /* Using cursor P005M2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, A51CveEjeMT, AV11Modulo, AV12Preferen});
         // The argument order {A1CveFteMT, A51CveEjeMT, AV11Modulo, AV12Preferen} matches
         // positions 1 to 4 in setParameters. Because of the break the body runs at most once, so
         // only the first row in ORDER BY order is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // A133CvePref and A132CveModApl are copied from the buffers but not returned; only the
            // value columns reach the AV outputs.
            A133CvePref = P005M2_A133CvePref[0];
            A132CveModApl = P005M2_A132CveModApl[0];
            A135ValTexPref = P005M2_A135ValTexPref[0];
            A136ValNumPref = P005M2_A136ValNumPref[0];
            A137ValOpcPref = P005M2_A137ValOpcPref[0];
            A138ValTLaPref = P005M2_A138ValTLaPref[0];
            AV10ValTexPref = A135ValTexPref;
            AV8ValNumPref = A136ValNumPref;
            AV9ValOpcPref = A137ValOpcPref;
            AV13ExistePref = "S";
            AV14ValTLaPref = A138ValTLaPref;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed before cleanup on both the found and the not-found paths.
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
      /// Creates fresh buffers and a new provider on each call, so an instance can run again. The
      /// inner Object[] lists the buffers in the same order that getResults fills buf[0] to buf[7];
      /// changing one list without the other would put columns into the wrong fields.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P005M2_A1CveFteMT = new String[] {""} ;
         P005M2_A51CveEjeMT = new short[1] ;
         P005M2_A133CvePref = new String[] {""} ;
         P005M2_A132CveModApl = new String[] {""} ;
         P005M2_A135ValTexPref = new String[] {""} ;
         P005M2_A136ValNumPref = new decimal[1] ;
         P005M2_A137ValOpcPref = new String[] {""} ;
         P005M2_A138ValTLaPref = new String[] {""} ;
         A133CvePref = "";
         A132CveModApl = "";
         A135ValTexPref = "";
         A137ValOpcPref = "";
         A138ValTLaPref = "";
         pr_default = new DataStoreProvider(context, new locpreferenciacontextolargo__default(),
            new Object[][] {
                new Object[] {
               P005M2_A1CveFteMT, P005M2_A51CveEjeMT, P005M2_A133CvePref, P005M2_A132CveModApl, P005M2_A135ValTexPref, P005M2_A136ValNumPref, P005M2_A137ValOpcPref, P005M2_A138ValTLaPref
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Holds the SQL text, parameter metadata and row mapping for cursor 0 of the procedure above.
   /// </summary>
   public class locpreferenciacontextolargo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and built once on first use, so every instance shares one definition.
      /// </summary>
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0])
         ;
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005M2 ;
            prmP005M2 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@CveEjeMT",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV11Modulo",SqlDbType.Char,10,0} ,
            new Object[] {"@AV12Preferen",SqlDbType.Char,10,0}
            } ;
            // NOLOCK reads without taking shared locks, so a preference row that another
            // transaction is changing can be seen before that change commits.
            def= new CursorDef[] {
                new CursorDef("P005M2", "SELECT [CveFteMT], [CveEjeMT], [CvePref], [CveModApl], [ValTexPref], [ValNumPref], [ValOpcPref], [ValTLaPref] FROM [XI000005] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [CveEjeMT] = @CveEjeMT and [CveModApl] = @AV11Modulo and [CvePref] = @AV12Preferen ORDER BY [CveFteMT], [CveEjeMT], [CveModApl], [CvePref] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005M2, 1,0,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Positions follow the SELECT list: ValTexPref is read up to 250 characters,
               // ValOpcPref up to 1 character, and ValTLaPref through getLongVarchar as long text.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 10);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 10);
                  ((String[]) buf[3])[0] = rslt.getString(4, 10);
                  ((String[]) buf[4])[0] = rslt.getString(5, 250);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((String[]) buf[6])[0] = rslt.getString(7, 1);
                  ((String[]) buf[7])[0] = rslt.getLongVarchar(8);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // The casts unbox the boxed arguments, so parms[1] must be a short; a boxed int
               // there would throw InvalidCastException.
               case 0 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (String)parms[2]);
                  stmt.SetParameter(4, (String)parms[3]);
                  return;
         }
      }

   }

}
