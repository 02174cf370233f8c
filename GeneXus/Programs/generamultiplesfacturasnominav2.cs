/*
 * Finds the invoices of one CveFteMT stamped between two dates, optionally narrowed by series
 * prefix, folio range, payroll process, state and stamping-process prefix, and for each one builds
 * a PDF path and passes it with the invoice id to rformatocfdi33nominav2archivo. The
 * generamultiplesfacturasnominav2__default helper builds the invoice query at run time, leaving
 * out each optional condition whose filter is blank or zero, and tells setParameters which values
 * to skip so that placeholders and bound values line up. For every invoice row, S1128 runs a
 * second cursor over FETimbradoNomina to get the stamping process and employee number used in the
 * file name. execute runs the work on the caller's thread, while executeSubmit runs it on a
 * thread-pool thread in a new instance with its own context. Both paths call initialize before
 * executePrivate, because initialize creates the data provider and the row buffers that the loops
 * read.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure that walks the filtered invoices and asks the report procedure to produce one PDF
   /// per invoice, named from its stamping data and client.
   /// </summary>
   public class generamultiplesfacturasnominav2 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and marks the instance as main, so cleanup closes that context's
      /// connections when the run ends.
      /// </summary>
      public generamultiplesfacturasnominav2( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( (IGxContext)context);
         dsTimbradoNomina = (IGxDataStore)context.GetDataStore("TimbradoNomina");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Reuses the caller's context and leaves IsMain false, so cleanup does not close connections
      /// that the caller still uses.
      /// </summary>
      public generamultiplesfacturasnominav2( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         dsTimbradoNomina = (IGxDataStore)context.GetDataStore("TimbradoNomina");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the nine arguments into fields, then runs initialize and executePrivate on the
      /// calling thread. FechaInicial and FechaFinal are inclusive bounds on the stamping date.
      /// Blank strings and zero folios turn their filters off.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           DateTime aP1_FechaInicial ,
                           DateTime aP2_FechaFinal ,
                           string aP3_SerieFiltro ,
                           long aP4_SerieFolioDesde ,
                           long aP5_SerioFolioHasta ,
                           string aP6_TimbradoNominaProceso ,
                           string aP7_FacturasEstado ,
                           string aP8_FacturasTimbradoProceso )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV15FechaInicial = aP1_FechaInicial;
         this.AV14FechaFinal = aP2_FechaFinal;
         this.AV13SerieFiltro = aP3_SerieFiltro;
         this.AV12SerieFolioDesde = aP4_SerieFolioDesde;
         this.AV11SerioFolioHasta = aP5_SerioFolioHasta;
         this.AV10TimbradoNominaProceso = aP6_TimbradoNominaProceso;
         this.AV9FacturasEstado = aP7_FacturasEstado;
         this.AV8FacturasTimbradoProceso = aP8_FacturasTimbradoProceso;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Sets up a separate instance with the parameterless constructor, so it owns a new context,
      /// and queues its executePrivate on the thread pool. The method returns without waiting, and
      /// errors show up only in the event log.
      /// </summary>
      public void executeSubmit( string aP0_CveFteMT ,
                                 DateTime aP1_FechaInicial ,
                                 DateTime aP2_FechaFinal ,
                                 string aP3_SerieFiltro ,
                                 long aP4_SerieFolioDesde ,
                                 long aP5_SerioFolioHasta ,
                                 string aP6_TimbradoNominaProceso ,
                                 string aP7_FacturasEstado ,
                                 string aP8_FacturasTimbradoProceso )
      {
         generamultiplesfacturasnominav2 objgeneramultiplesfacturasnominav2;
         objgeneramultiplesfacturasnominav2 = new generamultiplesfacturasnominav2();
         objgeneramultiplesfacturasnominav2.A1CveFteMT = aP0_CveFteMT;
         objgeneramultiplesfacturasnominav2.AV15FechaInicial = aP1_FechaInicial;
         objgeneramultiplesfacturasnominav2.AV14FechaFinal = aP2_FechaFinal;
         objgeneramultiplesfacturasnominav2.AV13SerieFiltro = aP3_SerieFiltro;
         objgeneramultiplesfacturasnominav2.AV12SerieFolioDesde = aP4_SerieFolioDesde;
         objgeneramultiplesfacturasnominav2.AV11SerioFolioHasta = aP5_SerioFolioHasta;
         objgeneramultiplesfacturasnominav2.AV10TimbradoNominaProceso = aP6_TimbradoNominaProceso;
         objgeneramultiplesfacturasnominav2.AV9FacturasEstado = aP7_FacturasEstado;
         objgeneramultiplesfacturasnominav2.AV8FacturasTimbradoProceso = aP8_FacturasTimbradoProceso;
         // initialize runs here on the caller's thread, before queuing, so the worker finds its
         // provider and buffers ready.
         objgeneramultiplesfacturasnominav2.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),
         objgeneramultiplesfacturasnominav2);
      }

      /// <summary>
      /// Thread-pool entry point. stateInfo is the instance set up by executeSubmit, not this one.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((generamultiplesfacturasnominav2)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The error is logged and not rethrown on the pool thread, where no caller is waiting
            // to catch it.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Scans the matching invoices in CveFteMT, FacturasId order. For each one it derives the
      /// client's full name, looks up the stamping data through S1128, builds the PDF path and
      /// calls the report procedure. cleanup runs when the scan ends and also on the early-return
      /// branch inside the loop.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P006L2 */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV13SerieFiltro ,
                                              AV12SerieFolioDesde ,
                                              AV11SerioFolioHasta ,
                                              AV10TimbradoNominaProceso ,
                                              AV9FacturasEstado ,
                                              AV8FacturasTimbradoProceso ,
                                              A95SerieId ,
                                              A96SerieFolioId ,
                                              A513TimbradoNominaProceso ,
                                              A117FacturasEstado ,
                                              A560FacturasTimbradoProceso ,
                                              A168FacturasFechaTimbrado ,
                                              AV15FechaInicial ,
                                              AV14FechaFinal ,
                                              A1CveFteMT } ,
                                              new int[]{
                                              7, 4, 4, 7, 7, 7, 7, 4, 7, 10, 7, 7, 10, 8, 8, 8, 7
                                              }
         });
         // Trimmed filters become LIKE patterns padded with '%' to the column width. A series
         // filter "AB" gives "AB" followed by thirteen '%', which matches any SerieId that starts
         // with AB. The stamping-process filter is padded the same way to 40 characters.
         // conditional_P006L2 uses the unpadded values to decide whether these conditions appear
         // at all.
         lV13SerieFiltro = StringUtil.PadR( StringUtil.RTrim( AV13SerieFiltro), 15, "%");
         lV8FacturasTimbradoProceso = StringUtil.PadR( StringUtil.RTrim( AV8FacturasTimbradoProceso), 40, "%");
         // Arguments go in the order setParameters reads from parms[9] onward: CveFteMT, the two
         // dates, then the six optional filters. All nine are passed even when a condition was
         // left out, and the skip flags from conditional_P006L2 drop the unused ones.
         pr_default.execute(0, new Object[] {A1CveFteMT, AV15FechaInicial, AV14FechaFinal, lV13SerieFiltro, AV12SerieFolioDesde, AV11SerioFolioHasta, AV10TimbradoNominaProceso, AV9FacturasEstado, lV8FacturasTimbradoProceso});
         // Loops until getStatus returns 101 for cursor 0. Each pass first copies the buffers that
         // getResults filled into the row fields.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2ClienteId = P006L2_A2ClienteId[0];
            A560FacturasTimbradoProceso = P006L2_A560FacturasTimbradoProceso[0];
            n560FacturasTimbradoProceso = P006L2_n560FacturasTimbradoProceso[0];
            A117FacturasEstado = P006L2_A117FacturasEstado[0];
            A513TimbradoNominaProceso = P006L2_A513TimbradoNominaProceso[0];
            n513TimbradoNominaProceso = P006L2_n513TimbradoNominaProceso[0];
            A96SerieFolioId = P006L2_A96SerieFolioId[0];
            A95SerieId = P006L2_A95SerieId[0];
            A168FacturasFechaTimbrado = P006L2_A168FacturasFechaTimbrado[0];
            A7ClienteRFC = P006L2_A7ClienteRFC[0];
            A93FacturasId = P006L2_A93FacturasId[0];
            n93FacturasId = P006L2_n93FacturasId[0];
            A6ClienteRazonSocial = P006L2_A6ClienteRazonSocial[0];
            A17ClienteTipoPersona = P006L2_A17ClienteTipoPersona[0];
            A5ClienteApellidoMaterno = P006L2_A5ClienteApellidoMaterno[0];
            A4ClienteApellidoPaterno = P006L2_A4ClienteApellidoPaterno[0];
            A3ClienteNombre = P006L2_A3ClienteNombre[0];
            A7ClienteRFC = P006L2_A7ClienteRFC[0];
            A6ClienteRazonSocial = P006L2_A6ClienteRazonSocial[0];
            A17ClienteTipoPersona = P006L2_A17ClienteTipoPersona[0];
            A5ClienteApellidoMaterno = P006L2_A5ClienteApellidoMaterno[0];
            A4ClienteApellidoPaterno = P006L2_A4ClienteApellidoPaterno[0];
            A3ClienteNombre = P006L2_A3ClienteNombre[0];
            // Full name by person type. For "F", the first name and both surnames are trimmed and
            // joined with single spaces, so "Ana", "Lopez" and "Diaz" give "Ana Lopez Diaz". An
            // empty second surname leaves a trailing space, which the Trim applied when the file
            // name is built removes. "M" uses the trimmed business name, and any other value gives
            // an empty name.
            if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
            {
               A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
            }
            else if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
            {
               A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
            }
            else
            {
               A23ClienteNombreCompleto = "";
            }
            // AV17FacturasId must be set before S1128, because it is the invoice key that the
            // second cursor filters on.
            AV17FacturasId = A93FacturasId;
            S1128 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            AV19ClienteRFC = A7ClienteRFC;
            AV23ClienteNombreCompleto = A23ClienteNombreCompleto;
            // Name parts are the stamping process, a space, the employee number, an underscore and
            // the client name. With "P1", "123" and "Ana Lopez Diaz" the path becomes
            // ./certificados_llaves/TIMBRADOSXML/P1 123_Ana Lopez Diaz.pdf. When S1128 found no
            // stamping row, the string starts with " _", and the Trim below removes the leading
            // space, giving _Ana Lopez Diaz.pdf.
            AV21concetena = StringUtil.Trim( AV22TimbradoProceso) + " " + StringUtil.Trim( AV24TimNominaNumEmpleado) + "_" + StringUtil.Trim( AV23ClienteNombreCompleto);
            // Two invoices with the same process, employee number and client name produce the same
            // path.
            AV16NombreArchivoPDF = "./certificados_llaves/TIMBRADOSXML/" + StringUtil.Trim( AV21concetena) + ".pdf";
            // Passes this run's context, together with the invoice key and the path built above.
            new rformatocfdi33nominav2archivo(context ).execute(  A1CveFteMT,  AV17FacturasId,  AV16NombreArchivoPDF) ;
            // Cursor 0 advances only after S1128 has closed cursor 1, so the reads of the two
            // cursors do not interleave within one invoice.
            pr_default.readNext(0);
         }
         // Also reached straight away when no invoice matched the filters.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Reads every payroll stamping row of the current invoice in TimNominaId order, so the
      /// values from the last row win. If no row matches, AV22TimbradoProceso and
      /// AV24TimNominaNumEmpleado stay empty.
      /// </summary>
      protected void S1128( )
      {
         // Reset for each invoice, so values from the previous invoice do not carry over when this
         // one has no stamping row.
         AV22TimbradoProceso = "";
         AV24TimNominaNumEmpleado = "";
         /* Using cursor P006L3 */
         pr_default.execute(1, new Object[] {A1CveFteMT, AV17FacturasId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            // A93FacturasId is reloaded from this cursor. The WHERE clause makes it equal to
            // AV17FacturasId.
            A93FacturasId = P006L3_A93FacturasId[0];
            n93FacturasId = P006L3_n93FacturasId[0];
            A311TimbradoProceso = P006L3_A311TimbradoProceso[0];
            A193TimNominaNumEmpleado = P006L3_A193TimNominaNumEmpleado[0];
            A191TimNominaId = P006L3_A191TimNominaId[0];
            AV22TimbradoProceso = A311TimbradoProceso;
            AV24TimNominaNumEmpleado = A193TimNominaNumEmpleado;
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Closes cursors, closes the context's connections only when this instance created that
      /// context, then ends through exitApplication.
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
      /// Resets every working field and allocates the one-element buffers, then creates pr_default
      /// with the helper and two buffer lists. Within each list, the order is the buf index order
      /// that getResults writes to. Adding or moving a column therefore means changing both the
      /// list and getResults together.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         lV13SerieFiltro = "";
         lV8FacturasTimbradoProceso = "";
         A95SerieId = "";
         A513TimbradoNominaProceso = "";
         A117FacturasEstado = "";
         A560FacturasTimbradoProceso = "";
         A168FacturasFechaTimbrado = (DateTime)(DateTime.MinValue);
         P006L2_A2ClienteId = new long[1] ;
         P006L2_A1CveFteMT = new string[] {""} ;
         P006L2_A560FacturasTimbradoProceso = new string[] {""} ;
         P006L2_n560FacturasTimbradoProceso = new bool[] {false} ;
         P006L2_A117FacturasEstado = new string[] {""} ;
         P006L2_A513TimbradoNominaProceso = new string[] {""} ;
         P006L2_n513TimbradoNominaProceso = new bool[] {false} ;
         P006L2_A96SerieFolioId = new long[1] ;
         P006L2_A95SerieId = new string[] {""} ;
         P006L2_A168FacturasFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
         P006L2_A7ClienteRFC = new string[] {""} ;
         P006L2_A93FacturasId = new int[1] ;
         P006L2_n93FacturasId = new bool[] {false} ;
         P006L2_A6ClienteRazonSocial = new string[] {""} ;
         P006L2_A17ClienteTipoPersona = new string[] {""} ;
         P006L2_A5ClienteApellidoMaterno = new string[] {""} ;
         P006L2_A4ClienteApellidoPaterno = new string[] {""} ;
         P006L2_A3ClienteNombre = new string[] {""} ;
         A7ClienteRFC = "";
         A6ClienteRazonSocial = "";
         A17ClienteTipoPersona = "";
         A5ClienteApellidoMaterno = "";
         A4ClienteApellidoPaterno = "";
         A3ClienteNombre = "";
         A23ClienteNombreCompleto = "";
         AV19ClienteRFC = "";
         AV23ClienteNombreCompleto = "";
         AV21concetena = "";
         AV22TimbradoProceso = "";
         AV24TimNominaNumEmpleado = "";
         AV16NombreArchivoPDF = "";
         P006L3_A1CveFteMT = new string[] {""} ;
         P006L3_A93FacturasId = new int[1] ;
         P006L3_n93FacturasId = new bool[] {false} ;
         P006L3_A311TimbradoProceso = new string[] {""} ;
         P006L3_A193TimNominaNumEmpleado = new string[] {""} ;
         P006L3_A191TimNominaId = new long[1] ;
         A311TimbradoProceso = "";
         A193TimNominaNumEmpleado = "";
         // The first list serves cursor 0 (17 buffers, indexes 0 to 16) and the second serves
         // cursor 1 (6 buffers).
         pr_default = new DataStoreProvider(context, new generamultiplesfacturasnominav2__default(),
            new Object[][] {
                new Object[] {
               P006L2_A2ClienteId, P006L2_A1CveFteMT, P006L2_A560FacturasTimbradoProceso, P006L2_n560FacturasTimbradoProceso, P006L2_A117FacturasEstado, P006L2_A513TimbradoNominaProceso, P006L2_n513TimbradoNominaProceso, P006L2_A96SerieFolioId, P006L2_A95SerieId, P006L2_A168FacturasFechaTimbrado,
               P006L2_A7ClienteRFC, P006L2_A93FacturasId, P006L2_A6ClienteRazonSocial, P006L2_A17ClienteTipoPersona, P006L2_A5ClienteApellidoMaterno, P006L2_A4ClienteApellidoPaterno, P006L2_A3ClienteNombre
               }
               , new Object[] {
               P006L3_A1CveFteMT, P006L3_A93FacturasId, P006L3_n93FacturasId, P006L3_A311TimbradoProceso, P006L3_A193TimNominaNumEmpleado, P006L3_A191TimNominaId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int A93FacturasId ;
      /// <summary>
      /// Key of the current invoice, used as the parameter for cursor 1 and passed to the report
      /// call.
      /// </summary>
      private int AV17FacturasId ;
      private long AV12SerieFolioDesde ;
      private long AV11SerioFolioHasta ;
      private long A96SerieFolioId ;
      private long A2ClienteId ;
      private long A191TimNominaId ;
      /// <summary>
      /// Input key bound in every query of this run. Row data never overwrites it.
      /// </summary>
      private string A1CveFteMT ;
      private string AV13SerieFiltro ;
      private string AV9FacturasEstado ;
      private string scmdbuf ;
      /// <summary>
      /// LIKE pattern built from AV13SerieFiltro in executePrivate.
      /// </summary>
      private string lV13SerieFiltro ;
      private string A95SerieId ;
      private string A117FacturasEstado ;
      private string A7ClienteRFC ;
      private string A6ClienteRazonSocial ;
      private string A17ClienteTipoPersona ;
      private string A5ClienteApellidoMaterno ;
      private string A4ClienteApellidoPaterno ;
      private string A3ClienteNombre ;
      private string A23ClienteNombreCompleto ;
      private string AV19ClienteRFC ;
      private string AV23ClienteNombreCompleto ;
      private string AV21concetena ;
      private string AV24TimNominaNumEmpleado ;
      private string AV16NombreArchivoPDF ;
      private string A193TimNominaNumEmpleado ;
      private DateTime AV15FechaInicial ;
      private DateTime AV14FechaFinal ;
      private DateTime A168FacturasFechaTimbrado ;
      private bool n560FacturasTimbradoProceso ;
      private bool n513TimbradoNominaProceso ;
      private bool n93FacturasId ;
      private bool returnInSub ;
      private string AV10TimbradoNominaProceso ;
      private string AV8FacturasTimbradoProceso ;
      /// <summary>
      /// LIKE pattern built from AV8FacturasTimbradoProceso in executePrivate.
      /// </summary>
      private string lV8FacturasTimbradoProceso ;
      private string A513TimbradoNominaProceso ;
      private string A560FacturasTimbradoProceso ;
      private string AV22TimbradoProceso ;
      private string A311TimbradoProceso ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults fills with the current row of cursor 0.
      /// </summary>
      private long[] P006L2_A2ClienteId ;
      private string[] P006L2_A1CveFteMT ;
      private string[] P006L2_A560FacturasTimbradoProceso ;
      private bool[] P006L2_n560FacturasTimbradoProceso ;
      private string[] P006L2_A117FacturasEstado ;
      private string[] P006L2_A513TimbradoNominaProceso ;
      private bool[] P006L2_n513TimbradoNominaProceso ;
      private long[] P006L2_A96SerieFolioId ;
      private string[] P006L2_A95SerieId ;
      private DateTime[] P006L2_A168FacturasFechaTimbrado ;
      private string[] P006L2_A7ClienteRFC ;
      private int[] P006L2_A93FacturasId ;
      private bool[] P006L2_n93FacturasId ;
      private string[] P006L2_A6ClienteRazonSocial ;
      private string[] P006L2_A17ClienteTipoPersona ;
      private string[] P006L2_A5ClienteApellidoMaterno ;
      private string[] P006L2_A4ClienteApellidoPaterno ;
      private string[] P006L2_A3ClienteNombre ;
      /// <summary>
      /// One-element buffers that getResults fills with the current row of cursor 1.
      /// </summary>
      private string[] P006L3_A1CveFteMT ;
      private int[] P006L3_A93FacturasId ;
      private bool[] P006L3_n93FacturasId ;
      private string[] P006L3_A311TimbradoProceso ;
      private string[] P006L3_A193TimNominaNumEmpleado ;
      private long[] P006L3_A191TimNominaId ;
   }

   /// <summary>
   /// Describes the two cursors that pr_default uses: a query for the invoices that is built at run
   /// time, and a fixed query for stamping rows. It also holds the code that binds their parameters
   /// and reads their columns.
   /// </summary>
   public class generamultiplesfacturasnominav2__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the cursor index used by execute, readNext, close and
      /// getResults: 0 for invoices, 1 for stamping rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so all instances share it. It is built on the first call to cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // Definitions are created once, and later calls reuse them.
       if ( def == null )
       {
          Object[] prmP006L3;
          prmP006L3 = new Object[] {
          new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
          new Object[] {"@AV17FacturasId",SqlDbType.Int,6,0}
          };
          // All nine possible parameters are declared in placeholder order. setParameters binds
          // only those whose condition is in the statement.
          Object[] prmP006L2;
          prmP006L2 = new Object[] {
          new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
          new Object[] {"@AV15FechaInicial",SqlDbType.DateTime,8,0} ,
          new Object[] {"@AV14FechaFinal",SqlDbType.DateTime,8,0} ,
          new Object[] {"@lV13SerieFiltro",SqlDbType.Char,15,0} ,
          new Object[] {"@AV12SerieFolioDesde",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV11SerioFolioHasta",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV10TimbradoNominaProceso",SqlDbType.VarChar,40,0} ,
          new Object[] {"@AV9FacturasEstado",SqlDbType.Char,1,0} ,
          new Object[] {"@lV8FacturasTimbradoProceso",SqlDbType.VarChar,40,0}
          };
       // P006L2 holds "scmdbuf" instead of SQL, and its text comes from getDynamicStatement on
       // each run. P006L3 reads FETimbradoNomina WITH (NOLOCK), so it can see rows that are not
       // yet committed.
       def= new CursorDef[] {
           new CursorDef("P006L2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006L2, 100,0, true, false )
          ,new CursorDef("P006L3", "SELECT [CveFteMT], [FacturasId], [TimbradoProceso], [TimNominaNumEmpleado], [TimNominaId] FROM [FETimbradoNomina] WITH (NOLOCK) WHERE ([CveFteMT] = @CveFteMT) AND ([FacturasId] = @AV17FacturasId) ORDER BY [CveFteMT], [TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false,this,prmP006L3,100,0,false,false )
       };
    }
 }

    /// <summary>
    /// Copies the current row into the buffers by column position. For cursor 0, columns 3 and 5
    /// also record whether they were NULL. Fixed-width reads use the column's declared length, for
    /// example 10 for CveFteMT, matching the parameter definitions.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 1);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((long[]) buf[7])[0] = rslt.getLong(6);
                ((string[]) buf[8])[0] = rslt.getString(7, 15);
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(8);
                ((string[]) buf[10])[0] = rslt.getString(9, 15);
                ((int[]) buf[11])[0] = rslt.getInt(10);
                ((string[]) buf[12])[0] = rslt.getString(11, 120);
                ((string[]) buf[13])[0] = rslt.getString(12, 1);
                ((string[]) buf[14])[0] = rslt.getString(13, 30);
                ((string[]) buf[15])[0] = rslt.getString(14, 30);
                ((string[]) buf[16])[0] = rslt.getString(15, 40);
                return;
             // Cursor 1 records the NULL flag of FacturasId in buf[2].
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 15);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                return;
       }
    }

    /// <summary>
    /// For cursor 0, parms[0] to parms[8] are the skip flags returned by conditional_P006L2, and
    /// parms[9] to parms[17] are the values passed to execute. sIdx counts only bound values, so
    /// each position matches a placeholder that is present. With only SerieFolioDesde set, the
    /// flags are 0,0,0,1,0,1,1,1,1 and the bound positions are 1 CveFteMT, 2 FechaInicial, 3
    /// FechaFinal and 4 SerieFolioDesde.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                short sIdx;
                sIdx = 0;
                // conditional_P006L2 never sets flags 0 to 2, so CveFteMT and both dates are
                // always bound.
                if ( (short)(((short)parms[0])) == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[9]);
                }
                if ( (short)(((short)parms[1])) == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (DateTime)parms[10]);
                }
                if ( (short)(((short)parms[2])) == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (DateTime)parms[11]);
                }
                if ( (short)(((short)parms[3])) == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[12]);
                }
                if ( (short)(((short)parms[4])) == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (long)parms[13]);
                }
                if ( (short)(((short)parms[5])) == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (long)parms[14]);
                }
                if ( (short)(((short)parms[6])) == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[15]);
                }
                if ( (short)(((short)parms[7])) == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[16]);
                }
                if ( (short)(((short)parms[8])) == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (string)parms[17]);
                }
                return;
             // Cursor 1 has a fixed statement with two placeholders, bound by fixed position.
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
       }
    }

      /// <summary>
      /// Builds the invoice query. The CveFteMT condition and the inclusive date range are always
      /// present. Each optional filter adds a condition only when it is set, and a skipped filter
      /// marks its slot in GXv_int2 with 1. Returns the SQL text and the flag array together.
      /// </summary>
      protected object[] conditional_P006L2( IGxContext context ,
                                             string AV13SerieFiltro ,
                                             long AV12SerieFolioDesde ,
                                             long AV11SerioFolioHasta ,
                                             string AV10TimbradoNominaProceso ,
                                             string AV9FacturasEstado ,
                                             string AV8FacturasTimbradoProceso ,
                                             string A95SerieId ,
                                             long A96SerieFolioId ,
                                             string A513TimbradoNominaProceso ,
                                             string A117FacturasEstado ,
                                             string A560FacturasTimbradoProceso ,
                                             DateTime A168FacturasFechaTimbrado ,
                                             DateTime AV15FechaInicial ,
                                             DateTime AV14FechaFinal ,
                                             string A1CveFteMT )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int2 = new short[9];
         Object[] GXv_Object3 = new Object[2];
         // Invoices join FECliente on both CveFteMT and ClienteId, so an invoice without a
         // matching client row is left out.
         scmdbuf = "SELECT T1.[ClienteId], T1.[CveFteMT], T1.[FacturasTimbradoProceso], T1.[FacturasEstado], T1.[TimbradoNominaProceso], T1.[SerieFolioId], T1.[SerieId], T1.[FacturasFechaTimbrado], T2.[ClienteRFC], T1.[FacturasId], T2.[ClienteRazonSocial], T2.[ClienteTipoPersona], T2.[ClienteApellidoMaterno], T2.[ClienteApellidoPaterno], T2.[ClienteNombre] FROM ([FEFACTURAS] T1 WITH (NOLOCK) INNER JOIN [FECliente] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ClienteId] = T1.[ClienteId])";
         scmdbuf = scmdbuf + " WHERE (T1.[CveFteMT] = @CveFteMT)";
         scmdbuf = scmdbuf + " and (T1.[FacturasFechaTimbrado] >= @AV15FechaInicial)";
         scmdbuf = scmdbuf + " and (T1.[FacturasFechaTimbrado] <= @AV14FechaFinal)";
         // RTrim comes first, so a filter of only spaces counts as empty and adds no condition.
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV13SerieFiltro), "") != 0) )
         {
            sWhereString = sWhereString + " and (T1.[SerieId] like @lV13SerieFiltro)";
         }
         else
         {
            GXv_int2[3] = 1;
         }
         // Zero means no lower folio bound. With Desde 100 and Hasta 0, folios from 100 upward are
         // kept.
         if ( ! (0==AV12SerieFolioDesde) )
         {
            sWhereString = sWhereString + " and (T1.[SerieFolioId] >= @AV12SerieFolioDesde)";
         }
         else
         {
            GXv_int2[4] = 1;
         }
         if ( ! (0==AV11SerioFolioHasta) )
         {
            sWhereString = sWhereString + " and (T1.[SerieFolioId] <= @AV11SerioFolioHasta)";
         }
         else
         {
            GXv_int2[5] = 1;
         }
         // Exact match on the payroll process, unlike the LIKE prefix match used for the series
         // and stamping-process filters.
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV10TimbradoNominaProceso), "") != 0) )
         {
            sWhereString = sWhereString + " and (T1.[TimbradoNominaProceso] = @AV10TimbradoNominaProceso)";
         }
         else
         {
            GXv_int2[6] = 1;
         }
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV9FacturasEstado), "") != 0) )
         {
            sWhereString = sWhereString + " and (T1.[FacturasEstado] = @AV9FacturasEstado)";
         }
         else
         {
            GXv_int2[7] = 1;
         }
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV8FacturasTimbradoProceso), "") != 0) )
         {
            sWhereString = sWhereString + " and (T1.[FacturasTimbradoProceso] like @lV8FacturasTimbradoProceso)";
         }
         else
         {
            GXv_int2[8] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // This ordering sets the sequence in which executePrivate handles the invoices.
         scmdbuf = scmdbuf + " ORDER BY T1.[CveFteMT], T1.[FacturasId]";
         GXv_Object3[0] = scmdbuf;
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

      /// <summary>
      /// For cursor 0, passes the 15 values registered by dynParam in executePrivate, in the same
      /// order, to conditional_P006L2. Other cursors go to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P006L2(context, (string)dynConstraints[0] , (long)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (long)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (DateTime)dynConstraints[13] , (string)dynConstraints[14] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

 }

}
