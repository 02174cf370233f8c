/*
 * Counts the rows in table XI000999 whose CveUsr matches a given user, reports that count as open
 * sessions, and reads AccPerUsu from the first matching XI000063 row as the allowed session count,
 * raising it to at least 1. The execute, executeUdp and executeSubmit entry points each reset the
 * outputs and call initialize before executePrivate, because initialize builds the data store
 * provider and the one-element buffers the cursors fill. The __default helper holds the two SQL
 * cursors, binds the user key to them and copies result columns into those shared buffers.
 */
using System;
using System.Data;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Caching;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
       public class rdeterminasesionesabiertasweb : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores, and sets IsMain so cleanup closes the
      /// connections this instance opened.
      /// </summary>
      public rdeterminasesionesabiertasweb( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = (IGxDataStore)context.GetDataStore( "TimbradoNomina");
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain is false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public rdeterminasesionesabiertasweb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = (IGxDataStore)context.GetDataStore( "TimbradoNomina");
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Outputs are copied from the fields only after executePrivate has set them, so both start
      /// at zero if nothing is read.
      /// </summary>
      public void execute( string aP0_pUsuario ,
                           out short aP1_pNumeroSesionesAbiertas ,
                           out short aP2_pSesionesPermitidasUsuario )
      {
         this.AV9pUsuario = aP0_pUsuario;
         this.AV10pNumeroSesionesAbiertas = 0 ;
         this.AV11pSesionesPermitidasUsuario = 0 ;
         initialize();
         executePrivate();
         aP1_pNumeroSesionesAbiertas=this.AV10pNumeroSesionesAbiertas;
         aP2_pSesionesPermitidasUsuario=this.AV11pSesionesPermitidasUsuario;
      }

      /// <summary>
      /// Returns the allowed session count directly and the open session count through the out
      /// parameter.
      /// </summary>
      public short executeUdp( string aP0_pUsuario ,
                               out short aP1_pNumeroSesionesAbiertas )
      {
         this.AV9pUsuario = aP0_pUsuario;
         this.AV10pNumeroSesionesAbiertas = 0 ;
         this.AV11pSesionesPermitidasUsuario = 0 ;
         initialize();
         executePrivate();
         aP1_pNumeroSesionesAbiertas=this.AV10pNumeroSesionesAbiertas;
         aP2_pSesionesPermitidasUsuario=this.AV11pSesionesPermitidasUsuario;
         return AV11pSesionesPermitidasUsuario ;
      }

      /// <summary>
      /// The queries run on a new instance on a pool thread, and this call returns without waiting
      /// for them.
      /// </summary>
      public void executeSubmit( string aP0_pUsuario ,
                                 out short aP1_pNumeroSesionesAbiertas ,
                                 out short aP2_pSesionesPermitidasUsuario )
      {
         rdeterminasesionesabiertasweb objrdeterminasesionesabiertasweb;
         objrdeterminasesionesabiertasweb = new rdeterminasesionesabiertasweb();
         objrdeterminasesionesabiertasweb.AV9pUsuario = aP0_pUsuario;
         objrdeterminasesionesabiertasweb.AV10pNumeroSesionesAbiertas = 0 ;
         objrdeterminasesionesabiertasweb.AV11pSesionesPermitidasUsuario = 0 ;
         objrdeterminasesionesabiertasweb.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objrdeterminasesionesabiertasweb);
         aP1_pNumeroSesionesAbiertas=this.AV10pNumeroSesionesAbiertas;
         aP2_pSesionesPermitidasUsuario=this.AV11pSesionesPermitidasUsuario;
      }

      /// <summary>
      /// stateInfo is the instance queued by executeSubmit, already initialized.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((rdeterminasesionesabiertasweb)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under "Design" and not rethrown on the pool thread.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Runs the count query first, then the allowance query, then applies the minimum of 1 and
      /// releases resources through cleanup.
      /// </summary>
      private void executePrivate( )
      {
         AV10pNumeroSesionesAbiertas = 0;
         /* Using cursor P003W2 */
         pr_default.execute(0, new Object[] {AV9pUsuario});
         // COUNT(*) yields a single row, so only buffer slot 0 is read.
         cV10pNumeroSesionesAbiertas = P003W2_AV10pNumeroSesionesAbiertas[0];
         pr_default.close(0);
         // Adds the count to a field just reset to zero, so the result equals the count; for
         // example, 3 matching rows give 3, narrowed to short.
         AV10pNumeroSesionesAbiertas = (short)(AV10pNumeroSesionesAbiertas+cV10pNumeroSesionesAbiertas);
         /* Using cursor P003W3 */
         pr_default.execute(1, new Object[] {AV9pUsuario});
         // The loop runs until the cursor status is 101.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A155CveUsr = P003W3_A155CveUsr[0];
            A253AccPerUsu = P003W3_A253AccPerUsu[0];
            AV11pSesionesPermitidasUsuario = A253AccPerUsu;
            // The unconditional break makes only the first matching row count; with no matching
            // row the allowance stays 0.
            if (true) break;
         }
         pr_default.close(1);
         // A missing row, or a stored 0 or negative value, becomes 1; a stored 3 stays 3.
         if ( AV11pSesionesPermitidasUsuario < 1 )
         {
            AV11pSesionesPermitidasUsuario = (short)(1);
         }
         this.cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context, and
      /// exitApplication runs in either case.
      /// </summary>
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
      /// The buffer arrays are handed to the provider in cursor order, 0 for the count and 1 for
      /// CveUsr and AccPerUsu, matching the cursor definitions and getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P003W2_AV10pNumeroSesionesAbiertas = new short[1] ;
         P003W3_A155CveUsr = new string[] {""} ;
         P003W3_A253AccPerUsu = new short[1] ;
         A155CveUsr = "";
         pr_default = new DataStoreProvider(context, new rdeterminasesionesabiertasweb__default(),
            new Object[][] {
                new Object[] {
               P003W2_AV10pNumeroSesionesAbiertas
               }
               , new Object[] {
               P003W3_A155CveUsr, P003W3_A253AccPerUsu
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV11pSesionesPermitidasUsuario ;
      private short AV10pNumeroSesionesAbiertas ;
      private short cV10pNumeroSesionesAbiertas ;
      private short A253AccPerUsu ;
      private string AV9pUsuario ;
      private string scmdbuf ;
      private string A155CveUsr ;
      private IGxDataStore dsTimbradoNomina;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot buffers that getResults overwrites for each fetched row.
      /// </summary>
      private short[] P003W2_AV10pNumeroSesionesAbiertas ;
      private string[] P003W3_A155CveUsr ;
      private short[] P003W3_A253AccPerUsu ;
      private short aP1_pNumeroSesionesAbiertas ;
      private short aP2_pSesionesPermitidasUsuario ;
   }

   public class rdeterminasesionesabiertasweb__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
     }

     /// <summary>
     /// Static, so every instance shares the definitions once they are built.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       // Built lazily on the first getCursors call and never rebuilt.
       if ( def == null )
       {
          Object[] prmP003W2;
          prmP003W2 = new Object[] {
          new Object[] {"@AV9pUsuario",SqlDbType.Char,8,0}
          };
          Object[] prmP003W3;
          prmP003W3 = new Object[] {
          new Object[] {"@AV9pUsuario",SqlDbType.Char,8,0}
          };
          // Both queries filter on CveUsr with the user bound as an 8-character Char parameter,
          // and WITH (NOLOCK) lets SQL Server read without taking shared locks, so uncommitted
          // rows may be counted.
          def= new CursorDef[] {
              new CursorDef("P003W2", "SELECT COUNT(*) FROM [XI000999] WITH (NOLOCK) WHERE [CveUsr] = @AV9pUsuario ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003W3", "SELECT [CveUsr], [AccPerUsu] FROM [XI000063] WITH (NOLOCK) WHERE [CveUsr] = @AV9pUsuario ORDER BY [CveUsr] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Cursor 0 fills one short from column 1; cursor 1 fills an 8-character string from column 1
    /// and a short from column 2, in the buffer order set in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
                case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                break;
                case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 8);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                break;
          }
    }

    /// <summary>
    /// Both cursors bind the user key from parms[0], which executePrivate passes as the only
    /// element, to parameter position 1.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
          switch ( cursor )
          {
                case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                break;
                case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                break;
          }
    }

 }

}
