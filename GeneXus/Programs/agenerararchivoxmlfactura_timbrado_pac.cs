/*
 * Writes the stored XML text of one invoice row to a file, then sends the browser to a page that
 * opens that file; a small wrapper also runs that opening procedure by name.
 * agenerararchivoxmlfactura_timbrado_pac gets CveFteMT, FacturasId and SerieFolioFactura from the
 * request or from execute. Its executePrivate reads FacturasXMLCadena from FEFACTURAS through
 * cursor 0 of the __default helper, which holds the SQL, binds both keys and copies result columns
 * into one-element buffers shared with the provider. It then redirects to arabrirarchivoxml.aspx
 * with the file path. rabrirarchivoxml loads arabrirarchivoxml at run time and passes two strings
 * in and back. initialize must run before executePrivate, because it creates the writer and the
 * data provider.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Web.SessionState;
using GeneXus.XML;
namespace GeneXus.Programs {
   public class agenerararchivoxmlfactura_timbrado_pac : GXWebProcedure, IRequiresSessionState
   {
      /// <summary>
      /// Request entry point: parameters are read only while nGotPars is 0, and cleanup runs even
      /// when GxWebError stops the work.
      /// </summary>
      public override void webExecute( )
      {
         context.SetTheme( "K2B3");
         initialize();
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // GetNextPar is called only while entryPointCalled is still false, so the reads after
            // it are skipped if the first read sets that flag.
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               A1CveFteMT = gxfirstwebparm;
               // A first parameter of "viewer" is still stored as CveFteMT, but the id and
               // serie-folio are not read, so they keep their earlier values.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  A93FacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AV11SerieFolioFactura = GetNextPar( );
               }
            }
         }
         if ( ! ( GxWebError != 0 ) )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone use: builds its own context and data stores, and IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public agenerararchivoxmlfactura_timbrado_pac( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme( "K2B3");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public agenerararchivoxmlfactura_timbrado_pac( IGxContext context )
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
      /// The inputs are set before initialize, which does not reset these three fields, so they
      /// survive into executePrivate.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           string aP2_SerieFolioFactura )
      {
         A1CveFteMT = aP0_CveFteMT;
         A93FacturasId = aP1_FacturasId;
         AV11SerieFolioFactura = aP2_SerieFolioFactura;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a separate, freshly initialized instance on a thread-pool thread and returns at once;
      /// this instance's state is not touched.
      /// </summary>
      public void executeSubmit( string aP0_CveFteMT ,
                                 int aP1_FacturasId ,
                                 string aP2_SerieFolioFactura )
      {
         agenerararchivoxmlfactura_timbrado_pac objagenerararchivoxmlfactura_timbrado_pac;
         objagenerararchivoxmlfactura_timbrado_pac = new agenerararchivoxmlfactura_timbrado_pac();
         objagenerararchivoxmlfactura_timbrado_pac.A1CveFteMT = aP0_CveFteMT;
         objagenerararchivoxmlfactura_timbrado_pac.A93FacturasId = aP1_FacturasId;
         objagenerararchivoxmlfactura_timbrado_pac.AV11SerieFolioFactura = aP2_SerieFolioFactura;
         objagenerararchivoxmlfactura_timbrado_pac.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objagenerararchivoxmlfactura_timbrado_pac);
      }

      /// <summary>
      /// Exceptions from the background run are written to the event log under "Design" rather than
      /// passed back to the caller.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((agenerararchivoxmlfactura_timbrado_pac)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
             GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // GetFileName keeps only the text after the last directory separator, so " A/123 " is
         // trimmed and becomes "./certificados_llaves/XMLCFDI/123.xml".
         AV8NombreArchivo = "./certificados_llaves/XMLCFDI/" + System.IO.Path.GetFileName( StringUtil.Trim( AV11SerieFolioFactura)) + ".xml";
         AV9Xml.Open(AV8NombreArchivo);
         // The declaration is written before the query, so if no row matches, the file holds only
         // this line.
         AV9Xml.WriteRawText("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
         /* Using cursor P002U2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, A93FacturasId});
         // Status 101 means the cursor has no current row; the break after the first write keeps
         // this to one row at most.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The buffer element was filled by getResults, through the array that initialize
            // handed to the provider.
            A170FacturasXMLCadena = P002U2_A170FacturasXMLCadena[0];
            AV9Xml.WriteRawText(A170FacturasXMLCadena);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes cursor 0 before the writer, whether or not a row was found.
         pr_default.close(0);
         AV9Xml.Close();
         Gx_msg = AV8NombreArchivo;
         AV10Archivo = System.IO.Path.GetFileName( StringUtil.Trim( AV11SerieFolioFactura)) + ".xml";
         // The query string carries the same file path twice, URL-encoded and separated by a
         // comma, because Gx_msg was just set to AV8NombreArchivo.
         context.wjLoc = formatLink("arabrirarchivoxml.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg)) + "," + UrlEncode(StringUtil.RTrim(AV8NombreArchivo));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            // wjLoc is cleared after the redirect is issued so that the location is not used
            // again.
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Also closes connections only for a standalone run, then calls exitApplication.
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

      public override void initialize( )
      {
         gxfirstwebparm = "";
         AV8NombreArchivo = "";
         A170FacturasXMLCadena = "";
         scmdbuf = "";
         // One-element result buffers; cursor 0 writes element 0 of each in column order.
         P002U2_A1CveFteMT = new String[] {""} ;
         P002U2_A93FacturasId = new int[1] ;
         P002U2_A170FacturasXMLCadena = new String[] {""} ;
         Gx_msg = "";
         AV10Archivo = "";
         // Binds the helper's cursor definitions to these buffers; the inner array's order must
         // match the buf indexes used in getResults.
         pr_default = new DataStoreProvider(context, new agenerararchivoxmlfactura_timbrado_pac__default(),
            new Object[][] {
                new Object[] {
               P002U2_A1CveFteMT, P002U2_A93FacturasId, P002U2_A170FacturasXMLCadena
               }
            }
         );
         // The XML writer is created with the context's physical path.
         AV9Xml = new GXXMLWriter( context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      public GXXMLWriter AV9Xml ;
      private short nGotPars ;
      private short GxWebError ;
      private int A93FacturasId ;
      private String gxfirstwebparm ;
      private String A1CveFteMT ;
      private String AV11SerieFolioFactura ;
      private String AV8NombreArchivo ;
      private String scmdbuf ;
      private String Gx_msg ;
      private String AV10Archivo ;
      private bool entryPointCalled ;
      private String A170FacturasXMLCadena ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P002U2_A1CveFteMT ;
      private int[] P002U2_A93FacturasId ;
      private String[] P002U2_A170FacturasXMLCadena ;
   }

   /// <summary>
   /// Cursor definitions and column mapping for the database access used by
   /// agenerararchivoxmlfactura_timbrado_pac.
   /// </summary>
   public class agenerararchivoxmlfactura_timbrado_pac__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and shared by all
      /// instances afterward.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if (def == null)
         {
            Object[] prmP002U2;
            // @CveFteMT is declared as Char of length 10, which matches the 10-character read of
            // column 1 in getResults.
            prmP002U2 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@FacturasId",SqlDbType.Int,6,0}
            };
            // Selects by the full key CveFteMT plus FacturasId; the NOLOCK table hint reads
            // without taking shared locks.
            def= new CursorDef[] {
                new CursorDef("P002U2", "SELECT [CveFteMT], [FacturasId], [FacturasXMLCadena] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002U2,1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are 1-based; buf[2] is the FacturasXMLCadena buffer, read as a long
               // varchar with no fixed length.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((String[]) buf[2])[0] = rslt.getLongVarchar(3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms carries the values passed to pr_default.execute in that order, so slot 0
                  // must be the string key and slot 1 the int id.
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

   /// <summary>
   /// Runs arabrirarchivoxml by name, passing the server address and the file name and keeping any
   /// values it changes.
   /// </summary>
   public class rabrirarchivoxml : GXProcedure
   {
      public rabrirarchivoxml( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public rabrirarchivoxml( IGxContext context )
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
      /// Copies the ref values in, runs the procedure, then copies back whatever executePrivate
      /// left in the fields.
      /// </summary>
      public void execute( ref string aP0_DireccionServidor ,
                           ref string aP1_NombreArchivo )
      {
         this.AV2DireccionServidor = aP0_DireccionServidor;
         this.AV3NombreArchivo = aP1_NombreArchivo;
         initialize();
         executePrivate();
         aP0_DireccionServidor=this.AV2DireccionServidor;
         aP1_NombreArchivo=this.AV3NombreArchivo;
      }

      /// <summary>
      /// Same run as execute, but it returns the final file name as the result instead of through a
      /// second ref parameter.
      /// </summary>
      public String executeUdp( ref string aP0_DireccionServidor )
      {
         this.AV2DireccionServidor = aP0_DireccionServidor;
         this.AV3NombreArchivo = aP1_NombreArchivo;
         initialize();
         executePrivate();
         aP0_DireccionServidor=this.AV2DireccionServidor;
         aP1_NombreArchivo=this.AV3NombreArchivo;
         return AV3NombreArchivo ;
      }

      public void executeSubmit( ref string aP0_DireccionServidor ,
                                 ref string aP1_NombreArchivo )
      {
         rabrirarchivoxml objrabrirarchivoxml;
         objrabrirarchivoxml = new rabrirarchivoxml();
         objrabrirarchivoxml.AV2DireccionServidor = aP0_DireccionServidor;
         objrabrirarchivoxml.AV3NombreArchivo = aP1_NombreArchivo;
         objrabrirarchivoxml.initialize();
         // The background instance is separate, so the values copied back below are this
         // instance's fields, not the result of the queued run.
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objrabrirarchivoxml);
         aP0_DireccionServidor=this.AV2DireccionServidor;
         aP1_NombreArchivo=this.AV3NombreArchivo;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rabrirarchivoxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
             GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         args = new Object[] {(String)(AV2DireccionServidor),(String)(AV3NombreArchivo)} ;
         // The class is loaded by name and built with this context; "execute" is called with args,
         // which can hold changed values afterward.
         ClassLoader.Execute("arabrirarchivoxml", "GeneXus.Programs.arabrirarchivoxml", new Object[] {(IGxContext)context}, "execute", args);
         // The two values are copied back only when args still has exactly two elements; otherwise
         // the fields keep their input values.
         if ( ( args != null ) && ( args.Length == 2 ) )
         {
            AV2DireccionServidor = (String)(args[0]) ;
            AV3NombreArchivo = (String)(args[1]) ;
         }
         cleanup();
      }

      /// <summary>
      /// Unlike the web procedure's cleanup, this one does not call exitApplication.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private String AV3NombreArchivo ;
      private String AV2DireccionServidor ;
      private object[] args ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private String aP0_DireccionServidor ;
      private String aP1_NombreArchivo ;
   }

}
