/*
 * Checks a batch of invoice cancellation requests against a remote verification service and
 * records each outcome. executePrivate reads the user and fund key from the context and loads
 * host, base path and port preferences. For each request in state "S" it then totals the invoice,
 * points the service location at the configured endpoint and calls the service. Depending on the
 * returned state and cancellation status it cancels the invoice or sets it back to "F", and S11116
 * writes the verifier, date, time and new state into the matching log row through the two cursors
 * defined in the helper class. execute runs inline, while executeSubmit runs a new instance on the
 * thread pool.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Search;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object that keeps all of its working state in fields, so each run needs initialize
   /// before executePrivate and one instance should not run twice at once.
   /// </summary>
   public class verificasolicitudescancelacionsat : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain is
      /// true so that cleanup also closes the connections this instance opened.
      /// </summary>
      public verificasolicitudescancelacionsat( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context and transaction, and
      /// IsMain is false so that cleanup leaves the caller's connections open.
      /// </summary>
      public verificasolicitudescancelacionsat( IGxContext context )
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
      /// Synchronous run: the collection is stored before initialize because initialize resets
      /// every other field but not this one.
      /// </summary>
      public void execute( IGxCollection aP0_SolicitudesVerificarSAT )
      {
         this.AV8SolicitudesVerificarSAT = aP0_SolicitudesVerificarSAT;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Fire-and-forget run: a fresh instance is built with the parameterless constructor, so it
      /// has its own context and fields, and the caller gets no result; failures only reach the
      /// event log through executePrivateCatch.
      /// </summary>
      public void executeSubmit( IGxCollection aP0_SolicitudesVerificarSAT )
      {
         verificasolicitudescancelacionsat objverificasolicitudescancelacionsat;
         objverificasolicitudescancelacionsat = new verificasolicitudescancelacionsat();
         objverificasolicitudescancelacionsat.AV8SolicitudesVerificarSAT = aP0_SolicitudesVerificarSAT;
         objverificasolicitudescancelacionsat.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objverificasolicitudescancelacionsat);
      }

      /// <summary>
      /// stateInfo is always the instance that executeSubmit queued, so the cast cannot fail for
      /// that caller.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((verificasolicitudescancelacionsat)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // Not rethrown: on a thread-pool thread an unhandled exception would end the
            // process after the event-log entry is saved.
         }
      }

      /// <summary>
      /// Main flow: load the context and preferences, walk the requests and call the service for
      /// each pending one, update the invoice and log row according to the reply, then commit after
      /// the loop.
      /// </summary>
      private void executePrivate( )
      {
         new k2bgetcontext(context ).execute( out  AV21Context) ;
         AV30pUsuario = AV21Context.gxTpr_Usuario;
         // The current server year serves as the exercise key, so with the fund key it selects
         // which preference rows are read.
         AV34Ejercicio = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
         AV10CveFteMT = AV21Context.gxTpr_Cveftemt;
         GXt_char1 = "FACTURA";
         GXt_char2 = "HOSTNAMIKI";
         // The three lookups share the "FACTURA" group and differ in key; host and path arrive in
         // the text output slot, while the port arrives in the numeric slot, so AV45PUERNAMIKI
         // takes the sixth argument in the third call.
         new localizapreferencia(context ).execute( ref  AV10CveFteMT, ref  AV34Ejercicio, ref  GXt_char1, ref  GXt_char2, ref  AV39HOSTNAMIKI, ref  AV40ValNumPref, ref  AV41ValOpcPref, ref  AV42ExistePref) ;
         GXt_char3 = "FACTURA";
         GXt_char4 = "DIRENAMIKI";
         new localizapreferencia(context ).execute( ref  AV10CveFteMT, ref  AV34Ejercicio, ref  GXt_char3, ref  GXt_char4, ref  AV43DIRENAMIKI, ref  AV40ValNumPref, ref  AV41ValOpcPref, ref  AV42ExistePref) ;
         GXt_char5 = "FACTURA";
         GXt_char6 = "PUERNAMIKI";
         new localizapreferencia(context ).execute( ref  AV10CveFteMT, ref  AV34Ejercicio, ref  GXt_char5, ref  GXt_char6, ref  AV44ValTextPref, ref  AV45PUERNAMIKI, ref  AV41ValOpcPref, ref  AV42ExistePref) ;
         // The counter and display string are reset so that an instance reused through execute
         // starts its batch from zero.
         AV13FacturasProcesadas = 0;
         AV20CadenaMuestraSDT = "";
         // AV51GXV1 is a 1-based index into the collection; with an empty collection the body
         // never runs and the commit and cleanup still happen.
         AV51GXV1 = 1;
         while ( AV51GXV1 <= AV8SolicitudesVerificarSAT.Count )
         {
            AV9SolicitudesVerificarSATRegistros = ((SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem)AV8SolicitudesVerificarSAT.Item(AV51GXV1));
            // The fund key from the context is replaced here by each item's own key, so the
            // preferences above were read with the context's key, not with the item's.
            AV10CveFteMT = AV9SolicitudesVerificarSATRegistros.gxTpr_Cveftemt;
            AV11FacturasId = AV9SolicitudesVerificarSATRegistros.gxTpr_Facturasid;
            AV24BitacoraSolCanFacturasEdo = AV9SolicitudesVerificarSATRegistros.gxTpr_Bitacorasolcanfacturasedo;
            // Only requests in state "S" are checked; items in any other state are skipped with no
            // service call and no database change.
            if ( StringUtil.StrCmp(AV24BitacoraSolCanFacturasEdo, "S") == 0 )
            {
               AV22IDSolicitud = AV9SolicitudesVerificarSATRegistros.gxTpr_Bitacorasolcanfacturasid;
               // The temporary receives the out parameter; the total is then copied unchanged into
               // AV38TotalImporteFacturaSinComa, which is the value sent to the service.
               GXt_decimal7 = AV12TotalImporteFactura;
               new totalimportefactura(context ).execute(  AV10CveFteMT,  AV11FacturasId, out  GXt_decimal7) ;
               AV12TotalImporteFactura = GXt_decimal7;
               AV38TotalImporteFacturaSinComa = AV12TotalImporteFactura;
               AV15DatosFuenteRFC = AV9SolicitudesVerificarSATRegistros.gxTpr_Datosfuenterfc;
               AV16ClienteRFC = AV9SolicitudesVerificarSATRegistros.gxTpr_Clienterfc;
               AV17FacturasUUID = AV9SolicitudesVerificarSATRegistros.gxTpr_Facturasuuid;
               // The location is fetched again for every item and its host, base path and port are
               // overwritten from the preferences, so a preference change applies from the next
               // run.
               AV37Location = SoapParm.getlocation( context, "VerificaEstadoFacturaSAT");
               AV37Location.Host = StringUtil.Trim( AV39HOSTNAMIKI);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43DIRENAMIKI)) )
               {
                  AV37Location.BaseUrl = StringUtil.Trim( AV43DIRENAMIKI);
               }
               else
               {
                  // With an empty DIRENAMIKI preference the fixed default base path is used
                  // instead.
                  AV37Location.BaseUrl = "/Namiki/";
               }
               // A zero port preference leaves whatever port getlocation returned; any other value
               // is truncated to int.
               if ( (0==AV45PUERNAMIKI) )
               {
               }
               else
               {
                  AV37Location.Port = (int)(AV45PUERNAMIKI);
               }
               // The fund key is passed by reference, so a value changed by the service is what
               // cancelacfdi, actualizaedofacturacancelacion33 and S11116 use for this item.
               AV46ConsultaCFDIAcuse = AV47VerificaEstadoFacturaSAT.execute(ref  AV10CveFteMT,  AV15DatosFuenteRFC,  AV16ClienteRFC,  AV38TotalImporteFacturaSinComa,  AV17FacturasUUID) ;
               // Counts service calls, not successful cancellations; it is a short, so it only
               // holds up to 32767.
               AV13FacturasProcesadas = (short)(AV13FacturasProcesadas+1);
               // Decision on the reply, after Trim and exact case-sensitive comparison: Estado
               // "Cancelado" with status "Cancelado con Aceptación" gives log state "A", with
               // "Cancelada Plazo Vencido" gives "V", with any other status gives "A"; the invoice
               // is cancelled in all three cases.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV46ConsultaCFDIAcuse.gxTpr_Estado), "Cancelado") == 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV46ConsultaCFDIAcuse.gxTpr_Estatuscancelacion), "Cancelado con Aceptación") == 0 )
                  {
                     AV24BitacoraSolCanFacturasEdo = "A";
                     AV48FacturasEstado = "C";
                     // The cancellation date, time and acknowledgement passed here keep the values
                     // set in initialize, as nothing in this procedure assigns them.
                     new cancelacfdi(context ).execute(  AV10CveFteMT,  AV11FacturasId,  AV30pUsuario,  AV28FechaCancelacion,  AV29HoraCancelacion,  AV31AcuseCancelacion) ;
                     /* Execute user subroutine: S11116 */
                     S11116 ();
                     // returnInSub is checked after every subroutine call; when true the run stops
                     // at once through cleanup, which skips the commit after the loop.
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Trim( AV46ConsultaCFDIAcuse.gxTpr_Estatuscancelacion), "Cancelada Plazo Vencido") == 0 )
                  {
                     AV24BitacoraSolCanFacturasEdo = "V";
                     AV48FacturasEstado = "C";
                     new cancelacfdi(context ).execute(  AV10CveFteMT,  AV11FacturasId,  AV30pUsuario,  AV28FechaCancelacion,  AV29HoraCancelacion,  AV31AcuseCancelacion) ;
                     /* Execute user subroutine: S11116 */
                     S11116 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  else
                  {
                     AV24BitacoraSolCanFacturasEdo = "A";
                     AV48FacturasEstado = "C";
                     new cancelacfdi(context ).execute(  AV10CveFteMT,  AV11FacturasId,  AV30pUsuario,  AV28FechaCancelacion,  AV29HoraCancelacion,  AV31AcuseCancelacion) ;
                     /* Execute user subroutine: S11116 */
                     S11116 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               else
               {
                  // When the state is not "Cancelado", a rejected request gets log state "R" and
                  // the invoice state goes back to "F" through actualizaedofacturacancelacion33.
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV46ConsultaCFDIAcuse.gxTpr_Estatuscancelacion), "Solicitud rechazada") == 0 )
                  {
                     AV24BitacoraSolCanFacturasEdo = "R";
                     AV48FacturasEstado = "F";
                     new actualizaedofacturacancelacion33(context ).execute(  AV10CveFteMT,  AV11FacturasId,  AV48FacturasEstado) ;
                     /* Execute user subroutine: S11116 */
                     S11116 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Trim( AV46ConsultaCFDIAcuse.gxTpr_Estatuscancelacion), "En proceso") == 0 )
                  {
                  }
               }
            }
            AV51GXV1 = (int)(AV51GXV1+1);
         }
         // A single commit covers every log update of the batch; an exception before this point
         // leaves all of them uncommitted.
         context.CommitDataStores("VerificaSolicitudesCancelacionSAT");
         cleanup();
      }

      /// <summary>
      /// Updates the log row keyed by AV10CveFteMT, AV11FacturasId and AV22IDSolicitud, so it must
      /// run after the loop has set those three for the current item; if no row matches, nothing is
      /// written.
      /// </summary>
      protected void S11116( )
      {
         /* Using cursor P00672 */
         pr_default.execute(0, new Object[] {AV10CveFteMT, AV11FacturasId, AV22IDSolicitud});
         // Status 101 on cursor 0 ends the loop when no row is left; with the full key at most one
         // row matches, and the break handles only the first one.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A543BitacoraSolCanFacturasId = P00672_A543BitacoraSolCanFacturasId[0];
            A93FacturasId = P00672_A93FacturasId[0];
            A1CveFteMT = P00672_A1CveFteMT[0];
            A549BitacoraSolCanFactUsuarioVerifica = P00672_A549BitacoraSolCanFactUsuarioVerifica[0];
            n549BitacoraSolCanFactUsuarioVerifica = P00672_n549BitacoraSolCanFactUsuarioVerifica[0];
            A550BitacoraSolCanFactFechaVerifica = P00672_A550BitacoraSolCanFactFechaVerifica[0];
            n550BitacoraSolCanFactFechaVerifica = P00672_n550BitacoraSolCanFactFechaVerifica[0];
            A551BitacoraSolCanFactHoraVerifica = P00672_A551BitacoraSolCanFactHoraVerifica[0];
            n551BitacoraSolCanFactHoraVerifica = P00672_n551BitacoraSolCanFactHoraVerifica[0];
            A547BitacoraSolCanFacturasEdo = P00672_A547BitacoraSolCanFacturasEdo[0];
            n547BitacoraSolCanFacturasEdo = P00672_n547BitacoraSolCanFacturasEdo[0];
            // The verifier comes again from the context user, which is the same source
            // AV30pUsuario was read from.
            A549BitacoraSolCanFactUsuarioVerifica = AV21Context.gxTpr_Usuario;
            // Clearing each null flag makes setParameters bind the value instead of writing NULL
            // into the column.
            n549BitacoraSolCanFactUsuarioVerifica = false;
            A550BitacoraSolCanFactFechaVerifica = DateTimeUtil.ServerDate( context, "DEFAULT");
            n550BitacoraSolCanFactFechaVerifica = false;
            A551BitacoraSolCanFactHoraVerifica = context.localUtil.ServerTime( context, "DEFAULT");
            n551BitacoraSolCanFactHoraVerifica = false;
            // The new state is the one chosen in executePrivate: "A", "V" or "R".
            A547BitacoraSolCanFacturasEdo = AV24BitacoraSolCanFacturasEdo;
            n547BitacoraSolCanFacturasEdo = false;
            /* Using cursor P00673 */
            pr_default.execute(1, new Object[] {n549BitacoraSolCanFactUsuarioVerifica, A549BitacoraSolCanFactUsuarioVerifica, n550BitacoraSolCanFactFechaVerifica, A550BitacoraSolCanFactFechaVerifica, n551BitacoraSolCanFactHoraVerifica, A551BitacoraSolCanFactHoraVerifica, n547BitacoraSolCanFacturasEdo, A547BitacoraSolCanFacturasEdo, A1CveFteMT, A93FacturasId, A543BitacoraSolCanFacturasId});
            // The update cursor is closed right after it runs, so the next call to S11116 can run
            // it again.
            pr_default.close(1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closing the select cursor ends the read; the UPDLOCK taken by the select is held by the
         // database until the commit.
         pr_default.close(0);
      }

      /// <summary>
      /// Shared exit path for both the normal end and the returnInSub exit; connections are closed
      /// only when this instance owns the context.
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
      /// Sets every field to an empty or minimum value and builds the data store provider; the
      /// numbered buffers must exist before pr_default is created, because the provider keeps these
      /// same arrays.
      /// </summary>
      public override void initialize( )
      {
         AV21Context = new SdtK2BContext(context);
         AV30pUsuario = "";
         AV10CveFteMT = "";
         GXt_char1 = "";
         GXt_char2 = "";
         AV39HOSTNAMIKI = "";
         AV41ValOpcPref = "";
         AV42ExistePref = "";
         GXt_char3 = "";
         GXt_char4 = "";
         AV43DIRENAMIKI = "";
         GXt_char5 = "";
         GXt_char6 = "";
         AV44ValTextPref = "";
         AV20CadenaMuestraSDT = "";
         AV9SolicitudesVerificarSATRegistros = new SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem(context);
         AV24BitacoraSolCanFacturasEdo = "";
         AV15DatosFuenteRFC = "";
         AV16ClienteRFC = "";
         AV17FacturasUUID = "";
         AV37Location = new GeneXus.Utils.GxLocation();
         AV46ConsultaCFDIAcuse = new SdtConsultaCFDIServiceAcuse(context);
         AV47VerificaEstadoFacturaSAT = new SdtVerificaEstadoFacturaSAT(context);
         AV48FacturasEstado = "";
         A1CveFteMT = "";
         AV28FechaCancelacion = DateTime.MinValue;
         AV29HoraCancelacion = "";
         AV31AcuseCancelacion = "";
         scmdbuf = "";
         // One-element arrays act as output buffers: getResults writes the current row into
         // element 0 and S11116 reads it from there.
         P00672_A543BitacoraSolCanFacturasId = new int[1] ;
         P00672_A93FacturasId = new int[1] ;
         P00672_A1CveFteMT = new string[] {""} ;
         P00672_A549BitacoraSolCanFactUsuarioVerifica = new string[] {""} ;
         P00672_n549BitacoraSolCanFactUsuarioVerifica = new bool[] {false} ;
         P00672_A550BitacoraSolCanFactFechaVerifica = new DateTime[] {DateTime.MinValue} ;
         P00672_n550BitacoraSolCanFactFechaVerifica = new bool[] {false} ;
         P00672_A551BitacoraSolCanFactHoraVerifica = new string[] {""} ;
         P00672_n551BitacoraSolCanFactHoraVerifica = new bool[] {false} ;
         P00672_A547BitacoraSolCanFacturasEdo = new string[] {""} ;
         P00672_n547BitacoraSolCanFacturasEdo = new bool[] {false} ;
         A549BitacoraSolCanFactUsuarioVerifica = "";
         A550BitacoraSolCanFactFechaVerifica = DateTime.MinValue;
         A551BitacoraSolCanFactHoraVerifica = "";
         A547BitacoraSolCanFacturasEdo = "";
         // The buffer order here matches the buf indices used in getResults for cursor 0; the
         // empty second set belongs to the update cursor, which returns no rows.
         pr_default = new DataStoreProvider(context, new verificasolicitudescancelacionsat__default(),
            new Object[][] {
                new Object[] {
               P00672_A543BitacoraSolCanFacturasId, P00672_A93FacturasId, P00672_A1CveFteMT, P00672_A549BitacoraSolCanFactUsuarioVerifica, P00672_n549BitacoraSolCanFactUsuarioVerifica, P00672_A550BitacoraSolCanFactFechaVerifica, P00672_n550BitacoraSolCanFactFechaVerifica, P00672_A551BitacoraSolCanFactHoraVerifica, P00672_n551BitacoraSolCanFactHoraVerifica, P00672_A547BitacoraSolCanFacturasEdo,
               P00672_n547BitacoraSolCanFacturasEdo
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV34Ejercicio ;
      private short AV13FacturasProcesadas ;
      /// <summary>
      /// 1-based loop position within AV8SolicitudesVerificarSAT.
      /// </summary>
      private int AV51GXV1 ;
      private int AV11FacturasId ;
      private int AV22IDSolicitud ;
      private int A93FacturasId ;
      private int A543BitacoraSolCanFacturasId ;
      private decimal AV40ValNumPref ;
      /// <summary>
      /// Port preference, held as a decimal because it comes from the numeric preference slot.
      /// </summary>
      private decimal AV45PUERNAMIKI ;
      private decimal AV12TotalImporteFactura ;
      private decimal GXt_decimal7 ;
      private decimal AV38TotalImporteFacturaSinComa ;
      private string AV30pUsuario ;
      private string AV10CveFteMT ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string AV39HOSTNAMIKI ;
      private string AV41ValOpcPref ;
      private string AV42ExistePref ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string AV43DIRENAMIKI ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string AV44ValTextPref ;
      private string AV24BitacoraSolCanFacturasEdo ;
      private string AV15DatosFuenteRFC ;
      private string AV16ClienteRFC ;
      private string AV17FacturasUUID ;
      private string AV48FacturasEstado ;
      private string A1CveFteMT ;
      private string AV29HoraCancelacion ;
      private string scmdbuf ;
      private string A549BitacoraSolCanFactUsuarioVerifica ;
      private string A551BitacoraSolCanFactHoraVerifica ;
      private string A547BitacoraSolCanFacturasEdo ;
      private DateTime AV28FechaCancelacion ;
      private DateTime A550BitacoraSolCanFactFechaVerifica ;
      /// <summary>
      /// Signals that a subroutine asked the run to stop.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Each n-prefixed flag marks whether the matching column value is NULL; they are read from
      /// the row and then passed to the update.
      /// </summary>
      private bool n549BitacoraSolCanFactUsuarioVerifica ;
      private bool n550BitacoraSolCanFactFechaVerifica ;
      private bool n551BitacoraSolCanFactHoraVerifica ;
      private bool n547BitacoraSolCanFacturasEdo ;
      private string AV20CadenaMuestraSDT ;
      private string AV31AcuseCancelacion ;
      [ObjectCollection(ItemType=typeof( SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem ))]
      private IGxCollection AV8SolicitudesVerificarSAT ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private SdtK2BContext AV21Context ;
      private SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem AV9SolicitudesVerificarSATRegistros ;
      private GeneXus.Utils.GxLocation AV37Location ;
      private SdtConsultaCFDIServiceAcuse AV46ConsultaCFDIAcuse ;
      private SdtVerificaEstadoFacturaSAT AV47VerificaEstadoFacturaSAT ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row buffers filled by the select cursor, one per selected column plus one null flag
      /// per nullable column.
      /// </summary>
      private int[] P00672_A543BitacoraSolCanFacturasId ;
      private int[] P00672_A93FacturasId ;
      private string[] P00672_A1CveFteMT ;
      private string[] P00672_A549BitacoraSolCanFactUsuarioVerifica ;
      private bool[] P00672_n549BitacoraSolCanFactUsuarioVerifica ;
      private DateTime[] P00672_A550BitacoraSolCanFactFechaVerifica ;
      private bool[] P00672_n550BitacoraSolCanFactFechaVerifica ;
      private string[] P00672_A551BitacoraSolCanFactHoraVerifica ;
      private bool[] P00672_n551BitacoraSolCanFactHoraVerifica ;
      private string[] P00672_A547BitacoraSolCanFacturasEdo ;
      private bool[] P00672_n547BitacoraSolCanFacturasEdo ;
   }

   /// <summary>
   /// Holds the SQL of the two statements used by S11116 and moves values between the buffers and
   /// the database fields.
   /// </summary>
   public class verificasolicitudescancelacionsat__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions are built before the cursors, in the same order as the indices 0 and 1
         // used by pr_default.execute.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so the definitions are shared by every instance and built only once per process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Lazy one-time build; two threads entering at once would both build identical
         // definitions.
         if ( def == null )
         {
            prmP00672 = new Object[] {
            new ParDef("AV10CveFteMT",GXType.NChar,6,0) ,
            new ParDef("AV11FacturasId",GXType.Int32,6,0) ,
            new ParDef("AV22IDSolicitud",GXType.Int32,9,0)
            };
            prmP00673 = new Object[] {
            new ParDef("A549BitacoraSolCanFactUsuarioVerifica",GXType.NChar,10,0) ,
            new ParDef("A550BitacoraSolCanFactFechaVerifica",GXType.Date,8,0) ,
            new ParDef("A551BitacoraSolCanFactHoraVerifica",GXType.NChar,10,0) ,
            new ParDef("A547BitacoraSolCanFacturasEdo",GXType.NVarChar,1,0) ,
            new ParDef("A1CveFteMT",GXType.NChar,6,0) ,
            new ParDef("A93FacturasId",GXType.Int32,6,0) ,
            new ParDef("A543BitacoraSolCanFacturasId",GXType.Int32,9,0)
            };
            // The select uses UPDLOCK so the row stays locked for the update until the commit, and
            // the update uses the same three-column key as the select.
            def =  new CursorDef[] {
                new CursorDef("P00672", "SELECT [BitacoraSolCanFacturasId], [FacturasId], [CveFteMT], [BitacoraSolCanFactUsuarioVerifica], [BitacoraSolCanFactFechaVerifica], [BitacoraSolCanFactHoraVerifica], [BitacoraSolCanFacturasEdo] FROM [BitacoraSolCanFacturas] WITH (UPDLOCK) WHERE ([CveFteMT] = ? and [FacturasId] = ?) AND ([BitacoraSolCanFacturasId] = ?) ORDER BY [CveFteMT], [FacturasId], [BitacoraSolCanFacturasId] ",true, GxErrorMask.GX_NOMASK , false, this,prmP00672,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00673", "UPDATE [BitacoraSolCanFacturas] SET [BitacoraSolCanFactUsuarioVerifica]=?, [BitacoraSolCanFactFechaVerifica]=?, [BitacoraSolCanFactHoraVerifica]=?, [BitacoraSolCanFacturasEdo]=?  WHERE [CveFteMT] = ? AND [FacturasId] = ? AND [BitacoraSolCanFacturasId] = ?", GxErrorMask.GX_NOMASK,prmP00673)
            };
         }
      }

      private static Object[] prmP00673 ;
      private static Object[] prmP00672 ;

      /// <summary>
      /// Copies the columns of the current row into the buffers in select order, reading each null
      /// flag right after its nullable column; strings are read with the declared lengths 6, 10, 10
      /// and 1.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 6);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 10);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
         }
      }

      public void getPrecision( int cursor ,
                                IFieldSetter stmt )
      {
      }

      /// <summary>
      /// Binds values by position: parameter n in the SQL gets the value written for n here, so
      /// this order must match the placeholders in each statement.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Select key: fund key, invoice id and request id, in that order.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  break;
               // The update's parms list pairs a null flag with its value, so with parms[0] true
               // and parms[1] equal to "abc", parameter 1 becomes NULL and "abc" is ignored.
               case 1 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(2, (DateTime)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[7]);
                  }
                  // The key columns are never NULL, so they are bound straight from parms 8 to 10
                  // to the three WHERE placeholders.
                  stmt.SetParameter(5, (string)parms[8]);
                  stmt.SetParameter(6, (int)parms[9]);
                  stmt.SetParameter(7, (int)parms[10]);
                  break;
         }
      }

   }

}
