/*
 * Runs a batch pass over the payroll receipts of one configured period, registering the people
 * found on them as clients and recording whether any receipt failed validation. The run starts
 * from the first process-parameter row, which supplies the source key, configuration id, period
 * and user. Before reading receipts, it inserts placeholder catalog rows: family, group, tax
 * links, unit of measure and a payroll item. The mode of the period's configuration, "T" or "U",
 * picks which cursors supply the receipts, and it also picks the total for the progress record
 * that is advanced once per receipt. Every cursor runs through the single pr_default provider, and
 * each runs with the field values set just before its execute call.
 */
using System;
using System.Collections;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds all working state in instance fields, so one instance serves one run; executeSubmit
   /// creates a fresh instance instead of reusing this one.
   /// </summary>
   public class averificatimbrado : GXProcedure
   {
      /// <summary>
      /// Command-line entry point: returns 0 when the run finishes and 1 when any exception
      /// escapes, after logging the exception and printing it to the console.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            ArrayList argList = new ArrayList();
            foreach ( string arg in args )
            {
               // An argument such as "\config:app.config" is not kept as an argument; the
               // 8-character prefix is cut off and "app.config" becomes the configuration file
               // name before the data stores load.
               if ( arg.StartsWith("\\config:") )
               {
                  Config.ConfigFileName = arg.Substring(8);
               }
               else
               {
                  argList.Add(arg);
               }
            }
            // Rebuilds args from the arguments that are not config switches; execute takes no
            // arguments.
            args = (string[])argList.ToArray(typeof(string));
            new averificatimbrado().execute();
            return 0;
         }
         catch ( Exception e )
         {
            // Failures are written both to the event log under the "Design" source and to standard
            // output, so a scheduled run leaves a trace either way.
            GXUtil.SaveToEventLog( "Design", e);
            System.Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Takes the same path as execute; the args array is not read.
      /// </summary>
      public void executeCmdLine( string [] args)
      {
         execute();
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain is
      /// false so cleanup does not close connections the caller still owns.
      /// </summary>
      public averificatimbrado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone construction: builds its own context and loads every data store before
      /// resolving the two named ones, so IsMain is true and cleanup closes the connections at the
      /// end.
      /// </summary>
      public averificatimbrado( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public void release( )
      {

      }

      /// <summary>
      /// initialize must run first, because it creates pr_default and the result buffers its
      /// cursors write into; executePrivate would fail on a null provider without it.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the whole process in the background on a thread-pool thread using a new instance with
      /// its own context, so the caller returns at once and gets no result or exception back.
      /// </summary>
      public void executeSubmit( )
      {
         averificatimbrado objaverificatimbrado;
         objaverificatimbrado = new averificatimbrado();
         objaverificatimbrado.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objaverificatimbrado);
      }

      /// <summary>
      /// Exceptions on the pool thread are caught here and only logged and printed, because nothing
      /// waits on the queued work item.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((averificatimbrado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Runs the full process in order: parameters, preference, catalog placeholders, period
      /// lookup, progress creation, per-receipt validation and client registration, then stores the
      /// overall outcome flag.
      /// </summary>
      void executePrivate( )
      {
         // The exercise year comes from the server date, not the period's own year; it is passed
         // only to the preference lookup.
         AV52CveEjeMT = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
         AV41NoRegistrosProcesados = 0;
         // The outcome flag starts at "S" and can only be changed to "N" below; one invalid
         // receipt therefore marks the whole run as "N".
         AV51SeguirProcesoTim = "S";
         /* Using cursor P004J2 */
         pr_default.execute(0);
         // Takes the first row cursor 0 returns and stops with break; if no row comes back, every
         // parameter keeps the empty value initialize gave it.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A284ListaParametrosProcesosNombre = P004J2_A284ListaParametrosProcesosNombre[0];
            A285ListaParametrosProcesosParametro_1 = P004J2_A285ListaParametrosProcesosParametro_1[0];
            A286ListaParametrosProcesosParametro_2 = P004J2_A286ListaParametrosProcesosParametro_2[0];
            A287ListaParametrosProcesosParametro_3 = P004J2_A287ListaParametrosProcesosParametro_3[0];
            A303ListaParametrosProcesosParametro_4 = P004J2_A303ListaParametrosProcesosParametro_4[0];
            n303ListaParametrosProcesosParametro_4 = P004J2_n303ListaParametrosProcesosParametro_4[0];
            A305ListaParametrosProcesosParametro_6 = P004J2_A305ListaParametrosProcesosParametro_6[0];
            n305ListaParametrosProcesosParametro_6 = P004J2_n305ListaParametrosProcesosParametro_6[0];
            AV43PorcentajeAvanceProcesosId = A284ListaParametrosProcesosNombre;
            AV44CveFteMT = A285ListaParametrosProcesosParametro_1;
            // Parameters are stored as text and parsed as numbers with "." as the decimal
            // separator, e.g. "12" gives configuration id 12; the period year and period are cast
            // to short.
            AV45ConfTimCFDINominaId = (int)(NumberUtil.Val( A286ListaParametrosProcesosParametro_2, "."));
            AV46ConfTimCFDINominaPeriodoEje = (short)(NumberUtil.Val( A287ListaParametrosProcesosParametro_3, "."));
            AV47ConfTimCFDINominaPeriodo = (short)(NumberUtil.Val( A303ListaParametrosProcesosParametro_4, "."));
            AV50pUsuario = A305ListaParametrosProcesosParametro_6;
            break;
         }
         pr_default.close(0);
         /* Execute user subroutine: 'LOCAPREFERENCIAS' */
         S12445 ();
         // Ends the run early through cleanup, which still commits and releases connections, when
         // the subroutine has set returnInSub.
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // "NOAPLICA" is used as both the family id and the group id of every placeholder row
         // inserted below, so the group, tax links and item all hang from the same family.
         AV18Familias = "NOAPLICA";
         AV21Grupo = "NOAPLICA";
         A1CveFteMT = AV44CveFteMT;
         A24FamiliasId = AV18Familias;
         A33FamiliasDescripcion = "NO APLICA";
         A125FamiliasPrefijo = "NA";
         // Inserts the placeholder family for the source key; the insert runs on every call, and a
         // status of 1 only sets Gx_err and the GXM_noupdate message, so processing continues
         // either way.
         pr_default.execute(1, new Object[] {A1CveFteMT, A24FamiliasId, A33FamiliasDescripcion, A125FamiliasPrefijo});
         pr_default.close(1);
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Committing here keeps the family row even if a later insert in this run fails.
         context.CommitDataStores("VerificaTimbrado");
         // The insert fields are reassigned because cursor calls take their values from these
         // fields, and the family insert and the group insert reuse them.
         A1CveFteMT = AV44CveFteMT;
         A24FamiliasId = AV18Familias;
         A25GruposId = AV21Grupo;
         A34GruposDescripcion = "NO APLICA";
         A128GruposTipoIngreso = "G";
         A36GruposCuenta01 = "";
         A37GruposCuenta02 = "";
         A38GruposCuenta03 = "";
         A39GruposCuenta04 = "";
         A40GruposCuenta05 = "";
         A35GruposPermiteModificarPorArticulo = "N";
         A129GruposPrefijo = "";
         // Inserts the placeholder group under the "NOAPLICA" family with type "G", blank accounts
         // and per-item changes set to "N"; as with every insert here, status 1 is recorded but
         // not treated as fatal.
         pr_default.execute(2, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A34GruposDescripcion, A128GruposTipoIngreso, A36GruposCuenta01, A37GruposCuenta02, A38GruposCuenta03, A39GruposCuenta04, A40GruposCuenta05, A35GruposPermiteModificarPorArticulo, A129GruposPrefijo});
         pr_default.close(2);
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Starts at "N" and becomes "S" if cursor 3 returns any tax row for the source key.
         AV16ExisteIVA = "N";
         /* Using cursor P004J5 */
         pr_default.execute(3, new Object[] {AV44CveFteMT});
         // Reads every matching tax row; AV22ImpuestosId ends up holding the id from the last row
         // read, and that id is the one linked to the group below.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A28ImpuestosPefijos = P004J5_A28ImpuestosPefijos[0];
            A1CveFteMT = P004J5_A1CveFteMT[0];
            A26ImpuestosId = P004J5_A26ImpuestosId[0];
            AV22ImpuestosId = A26ImpuestosId;
            AV16ExisteIVA = "S";
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // When no tax exists for the source key, tax 98 is created with rate 0 and type "R" and
         // linked to the placeholder group; otherwise the last tax found is linked instead.
         if ( StringUtil.StrCmp(AV16ExisteIVA, "N") == 0 )
         {
            A1CveFteMT = AV44CveFteMT;
            A26ImpuestosId = 98;
            A27ImpuestosDescripcion = "ISR";
            A29ImpuestosTasa = 0;
            A28ImpuestosPefijos = "ISR";
            A112ImpuestosTipo = "R";
            pr_default.execute(4, new Object[] {A1CveFteMT, A26ImpuestosId, A27ImpuestosDescripcion, A28ImpuestosPefijos, A29ImpuestosTasa, A112ImpuestosTipo});
            pr_default.close(4);
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A1CveFteMT = AV44CveFteMT;
            A24FamiliasId = AV18Familias;
            A25GruposId = AV21Grupo;
            A26ImpuestosId = 98;
            // Links tax 98 to the "NOAPLICA" family and group; the key is source, family, group
            // and tax id.
            pr_default.execute(5, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
            pr_default.close(5);
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         else
         {
            // Links the existing tax found by cursor 3 instead of creating tax 98.
            A1CveFteMT = AV44CveFteMT;
            A24FamiliasId = AV18Familias;
            A25GruposId = AV21Grupo;
            A26ImpuestosId = AV22ImpuestosId;
            pr_default.execute(6, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
            pr_default.close(6);
            if ( (pr_default.getStatus(6) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Tax 99 is inserted and linked on every run, whichever branch ran above, so the group
         // ends up linked to 99 and to either 98 or the last existing tax.
         A1CveFteMT = AV44CveFteMT;
         A26ImpuestosId = 99;
         A27ImpuestosDescripcion = "ISR";
         A29ImpuestosTasa = 0;
         A28ImpuestosPefijos = "ISR";
         A112ImpuestosTipo = "R";
         pr_default.execute(7, new Object[] {A1CveFteMT, A26ImpuestosId, A27ImpuestosDescripcion, A28ImpuestosPefijos, A29ImpuestosTasa, A112ImpuestosTipo});
         pr_default.close(7);
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // A1CveFteMT is not reassigned here because it still holds the source key set for the tax
         // 99 insert.
         A24FamiliasId = AV18Familias;
         A25GruposId = AV21Grupo;
         A26ImpuestosId = 99;
         pr_default.execute(8, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
         pr_default.close(8);
         if ( (pr_default.getStatus(8) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A1CveFteMT = AV44CveFteMT;
         // Unit of measure "99" is created here because the payroll item inserted next refers to
         // it by id.
         A46UnidadMedidaId = "99";
         A47UnidadMedidaDescripcion = "SERVICIO";
         A154UnidadMedidaDescripcionCorta = "SERVICIO";
         pr_default.execute(9, new Object[] {A1CveFteMT, A46UnidadMedidaId, A47UnidadMedidaDescripcion, A154UnidadMedidaDescripcionCorta});
         pr_default.close(9);
         if ( (pr_default.getStatus(9) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Commits the group, tax and unit rows before the item that depends on them is inserted.
         context.CommitDataStores("VerificaTimbrado");
         A1CveFteMT = AV44CveFteMT;
         // Inserts payroll item "NOM_001" in the placeholder family and group with unit "99",
         // price 0 and no fixed price or discount.
         A30BienesServiciosId = "NOM_001";
         A31BienesServiciosDescripcion = "PAGO DE NÓMINA";
         A32BienesServiciosDescripcionExtendida = "PAGO DE NÓMINA";
         A24FamiliasId = AV18Familias;
         A25GruposId = AV21Grupo;
         A46UnidadMedidaId = "99";
         A48BienesServiciosPrecio = 0;
         A49BienesServiciosPrecioFijo = "N";
         A41BienesServiciosCuenta01 = "";
         A42BienesServiciosCuenta02 = "";
         A43BienesServiciosCuenta03 = "";
         A44BienesServiciosCuenta04 = "";
         A45BienesServiciosCuenta05 = "";
         A50BienesServiciosAsignarDescuento = "N";
         pr_default.execute(10, new Object[] {A1CveFteMT, A30BienesServiciosId, A31BienesServiciosDescripcion, A32BienesServiciosDescripcionExtendida, A24FamiliasId, A25GruposId, A41BienesServiciosCuenta01, A42BienesServiciosCuenta02, A43BienesServiciosCuenta03, A44BienesServiciosCuenta04, A45BienesServiciosCuenta05, A46UnidadMedidaId, A48BienesServiciosPrecio, A49BienesServiciosPrecioFijo, A50BienesServiciosAsignarDescuento});
         pr_default.close(10);
         if ( (pr_default.getStatus(10) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         context.CommitDataStores("VerificaTimbrado");
         /* Using cursor P004J13 */
         pr_default.execute(11, new Object[] {AV44CveFteMT, AV45ConfTimCFDINominaId, AV46ConfTimCFDINominaPeriodoEje, AV47ConfTimCFDINominaPeriodo});
         // Reads the first configuration row for the source key, configuration id, period year and
         // period; if none is found, the dates stay at DateTime.MinValue and the mode stays empty.
         while ( (pr_default.getStatus(11) != 101) )
         {
            A182ConfTimCFDINominaPeriodo = P004J13_A182ConfTimCFDINominaPeriodo[0];
            A181ConfTimCFDINominaPeriodoEje = P004J13_A181ConfTimCFDINominaPeriodoEje[0];
            A178ConfTimCFDINominaId = P004J13_A178ConfTimCFDINominaId[0];
            A1CveFteMT = P004J13_A1CveFteMT[0];
            A184ConfTimCFDINominaPeriodoFecIni = P004J13_A184ConfTimCFDINominaPeriodoFecIni[0];
            A185ConfTimCFDINominaPeriodoFecFin = P004J13_A185ConfTimCFDINominaPeriodoFecFin[0];
            A180ConfTimCFDINominaAplicacion = P004J13_A180ConfTimCFDINominaAplicacion[0];
            A180ConfTimCFDINominaAplicacion = P004J13_A180ConfTimCFDINominaAplicacion[0];
            AV20FecIni = A184ConfTimCFDINominaPeriodoFecIni;
            AV19FecFin = A185ConfTimCFDINominaPeriodoFecFin;
            AV24NominaAplicacion = A180ConfTimCFDINominaAplicacion;
            // Only the first matching configuration row is used.
            break;
         }
         pr_default.close(11);
         // The count of the period's receipts of any type is mode "U"'s progress total.
         /* Using cursor P004J18 */
         pr_default.execute(14, new Object[] {AV20FecIni, AV19FecFin, AV44CveFteMT});
         // A query with no row leaves the count at 0 rather than a stale value.
         if ( (pr_default.getStatus(14) != 101) )
         {
            A40001GXC1 = P004J18_A40001GXC1[0];
         }
         else
         {
            A40001GXC1 = 0;
         }
         pr_default.close(14);
         // Mode "T" counts only receipts of the configuration's payroll type; mode "U" uses the
         // count of all types from cursor 14; any other mode, including an empty one, creates no
         // progress record.
         if ( StringUtil.StrCmp(AV24NominaAplicacion, "T") == 0 )
         {
            /* Using cursor P004J14 */
            pr_default.execute(12, new Object[] {AV44CveFteMT, AV45ConfTimCFDINominaId});
            while ( (pr_default.getStatus(12) != 101) )
            {
               A178ConfTimCFDINominaId = P004J14_A178ConfTimCFDINominaId[0];
               A1CveFteMT = P004J14_A1CveFteMT[0];
               A188ConfTimCFDINominaTipoNomina = P004J14_A188ConfTimCFDINominaTipoNomina[0];
               // Keeps the payroll type of the first configuration row; that type alone filters
               // the count in cursor 13.
               AV49ConfTimCFDINominaTipoNomina = A188ConfTimCFDINominaTipoNomina;
               break;
            }
            pr_default.close(12);
            /* Using cursor P004J16 */
            pr_default.execute(13, new Object[] {AV20FecIni, AV19FecFin, AV44CveFteMT, AV49ConfTimCFDINominaTipoNomina});
            if ( (pr_default.getStatus(13) != 101) )
            {
               A40000GXC1 = P004J16_A40000GXC1[0];
            }
            else
            {
               A40000GXC1 = 0;
            }
            pr_default.close(13);
            // The count becomes the progress total, e.g. 250 receipts gives a record that reaches
            // 250 once every receipt has been processed.
            AV48NumeroDocumentos = A40000GXC1;
            new GeneXus.Programs.creaprocesoavance(context ).execute(  AV43PorcentajeAvanceProcesosId,  "Verifica timbrado de nomina submit",  AV63Pgmname,  AV48NumeroDocumentos,  AV50pUsuario) ;
         }
         else if ( StringUtil.StrCmp(AV24NominaAplicacion, "U") == 0 )
         {
            AV48NumeroDocumentos = A40001GXC1;
            new GeneXus.Programs.creaprocesoavance(context ).execute(  AV43PorcentajeAvanceProcesosId,  "Verifica timbrado de nomina submit",  AV63Pgmname,  AV48NumeroDocumentos,  AV50pUsuario) ;
         }
         // Mode "T" walks each configuration row for the source key and configuration id, and for
         // each one walks the receipts of that row's payroll type between the period's start and
         // end dates.
         if ( StringUtil.StrCmp(AV24NominaAplicacion, "T") == 0 )
         {
            /* Using cursor P004J19 */
            pr_default.execute(15, new Object[] {AV44CveFteMT, AV45ConfTimCFDINominaId});
            // The processing pass reads every configuration row, while the count before it used
            // only the first row's type, so the progress total can differ from the number of
            // receipts processed here.
            while ( (pr_default.getStatus(15) != 101) )
            {
               A188ConfTimCFDINominaTipoNomina = P004J19_A188ConfTimCFDINominaTipoNomina[0];
               A1CveFteMT = P004J19_A1CveFteMT[0];
               A178ConfTimCFDINominaId = P004J19_A178ConfTimCFDINominaId[0];
               /* Using cursor P004J20 */
               pr_default.execute(16, new Object[] {A1CveFteMT, A188ConfTimCFDINominaTipoNomina, AV20FecIni, AV19FecFin});
               // Each receipt column is copied from the buffer row into its field before any check
               // runs, because the checks and the client subroutine read those fields.
               while ( (pr_default.getStatus(16) != 101) )
               {
                  A221TimNominaTipoNomina = P004J20_A221TimNominaTipoNomina[0];
                  A93FacturasId = P004J20_A93FacturasId[0];
                  n93FacturasId = P004J20_n93FacturasId[0];
                  A199TimNominaFechaFinalPago = P004J20_A199TimNominaFechaFinalPago[0];
                  A217TimNominaRFC = P004J20_A217TimNominaRFC[0];
                  A194TimNominaCURP = P004J20_A194TimNominaCURP[0];
                  A220TimNominaNombre = P004J20_A220TimNominaNombre[0];
                  A219TimNominaApellidoPaterno = P004J20_A219TimNominaApellidoPaterno[0];
                  A218TimNominaApellidoMaterno = P004J20_A218TimNominaApellidoMaterno[0];
                  A191TimNominaId = P004J20_A191TimNominaId[0];
                  // A blank RFC, after trailing spaces are trimmed, fails the receipt: the outcome
                  // flag becomes "N" and no client is registered for it.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( A217TimNominaRFC)) )
                  {
                     AV51SeguirProcesoTim = "N";
                  }
                  else
                  {
                     // An RFC whose length is not 13 also fails, e.g. a 12-character value sets
                     // the flag to "N".
                     if ( StringUtil.Len( A217TimNominaRFC) != 13 )
                     {
                        AV51SeguirProcesoTim = "N";
                     }
                     else
                     {
                        // Pattern checks run only when the preference is exactly "S"; otherwise
                        // any 13-character RFC is accepted and the client is registered without
                        // checking the CURP.
                        if ( StringUtil.StrCmp(AV40VERTPOCOMP, "S") == 0 )
                        {
                           // The RFC pattern expects 3 to 4 letters from its class, then two
                           // digits, a two-digit month-like group, a two-digit day-like group and
                           // up to three optional alphanumerics.
                           AV34t_RFC = @"[A-Z,Ñ,&]{3,4}[0-9]{2}[0-1][0-9][0-3][0-9][A-Z,0-9]?[A-Z,0-9]?[0-9,A-Z]?";
                           AV30RFC = A217TimNominaRFC;
                           if ( GxRegex.IsMatch(AV30RFC,AV34t_RFC) )
                           {
                              AV14CURPPersona = A194TimNominaCURP;
                              // The CURP is checked only after the RFC passes; a failed CURP sets
                              // the flag to "N" and skips client registration.
                              AV33t_CURP = @"[A-Z][A,E,I,O,U,X][A-Z]{2}[0-9]{2}[0-1][0-9][0-3][0-9][M,H][A-Z]{2}[B,C,D,F,G,H,J,K,L,M,N,Ñ,P,Q,R,S,T,V,W,X,Y,Z]{3}[0-9,A-Z][0-9]";
                              if ( GxRegex.IsMatch(AV14CURPPersona,AV33t_CURP) )
                              {
                                 AV11ClienteNombre = A220TimNominaNombre;
                                 AV9ClienteApellidoPaterno = A219TimNominaApellidoPaterno;
                                 AV8ClienteApellidoMaterno = A218TimNominaApellidoMaterno;
                                 /* Execute user subroutine: 'REGISTRACLIENTE' */
                                 S11389 ();
                                 // The open receipt cursor is closed before leaving through
                                 // cleanup.
                                 if ( returnInSub )
                                 {
                                    pr_default.close(16);
                                    this.cleanup();
                                    if (true) return;
                                 }
                              }
                              else
                              {
                                 AV51SeguirProcesoTim = "N";
                              }
                           }
                           else
                           {
                              AV51SeguirProcesoTim = "N";
                           }
                        }
                        else
                        {
                           // With checks off, the receipt's RFC, CURP and names are copied to the
                           // fields the client subroutine reads.
                           AV30RFC = A217TimNominaRFC;
                           AV14CURPPersona = A194TimNominaCURP;
                           AV11ClienteNombre = A220TimNominaNombre;
                           AV9ClienteApellidoPaterno = A219TimNominaApellidoPaterno;
                           AV8ClienteApellidoMaterno = A218TimNominaApellidoMaterno;
                           /* Execute user subroutine: 'REGISTRACLIENTE' */
                           S11389 ();
                           if ( returnInSub )
                           {
                              pr_default.close(16);
                              this.cleanup();
                              if (true) return;
                           }
                        }
                     }
                  }
                  // The counter grows for every receipt read, valid or not, and the progress
                  // record is updated after each one.
                  AV41NoRegistrosProcesados = (long)(AV41NoRegistrosProcesados+1);
                  new GeneXus.Programs.actualizaproceso(context ).execute(  AV43PorcentajeAvanceProcesosId,  AV41NoRegistrosProcesados) ;
                  pr_default.readNext(16);
               }
               pr_default.close(16);
               pr_default.readNext(15);
            }
            pr_default.close(15);
         }
         else if ( StringUtil.StrCmp(AV24NominaAplicacion, "U") == 0 )
         {
            /* Using cursor P004J21 */
            pr_default.execute(17, new Object[] {AV44CveFteMT, AV20FecIni, AV19FecFin});
            // Mode "U" reads the period's receipts for the source key without a payroll type
            // filter, in one cursor instead of nested ones.
            while ( (pr_default.getStatus(17) != 101) )
            {
               A93FacturasId = P004J21_A93FacturasId[0];
               n93FacturasId = P004J21_n93FacturasId[0];
               A199TimNominaFechaFinalPago = P004J21_A199TimNominaFechaFinalPago[0];
               A1CveFteMT = P004J21_A1CveFteMT[0];
               A217TimNominaRFC = P004J21_A217TimNominaRFC[0];
               A194TimNominaCURP = P004J21_A194TimNominaCURP[0];
               A220TimNominaNombre = P004J21_A220TimNominaNombre[0];
               A219TimNominaApellidoPaterno = P004J21_A219TimNominaApellidoPaterno[0];
               A218TimNominaApellidoMaterno = P004J21_A218TimNominaApellidoMaterno[0];
               A191TimNominaId = P004J21_A191TimNominaId[0];
               // Applies the same blank, length and optional pattern checks as mode "T" before a
               // client is registered.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A217TimNominaRFC)) )
               {
                  AV51SeguirProcesoTim = "N";
               }
               else
               {
                  if ( StringUtil.Len( A217TimNominaRFC) != 13 )
                  {
                     AV51SeguirProcesoTim = "N";
                  }
                  else
                  {
                     // The "U" path uses the same RFC and CURP patterns and the same "S" switch as
                     // the "T" path.
                     if ( StringUtil.StrCmp(AV40VERTPOCOMP, "S") == 0 )
                     {
                        AV34t_RFC = @"[A-Z,Ñ,&]{3,4}[0-9]{2}[0-1][0-9][0-3][0-9][A-Z,0-9]?[A-Z,0-9]?[0-9,A-Z]?";
                        AV30RFC = A217TimNominaRFC;
                        if ( GxRegex.IsMatch(AV30RFC,AV34t_RFC) )
                        {
                           AV14CURPPersona = A194TimNominaCURP;
                           AV33t_CURP = @"[A-Z][A,E,I,O,U,X][A-Z]{2}[0-9]{2}[0-1][0-9][0-3][0-9][M,H][A-Z]{2}[B,C,D,F,G,H,J,K,L,M,N,Ñ,P,Q,R,S,T,V,W,X,Y,Z]{3}[0-9,A-Z][0-9]";
                           if ( GxRegex.IsMatch(AV14CURPPersona,AV33t_CURP) )
                           {
                              AV11ClienteNombre = A220TimNominaNombre;
                              AV9ClienteApellidoPaterno = A219TimNominaApellidoPaterno;
                              AV8ClienteApellidoMaterno = A218TimNominaApellidoMaterno;
                              /* Execute user subroutine: 'REGISTRACLIENTE' */
                              S11389 ();
                              if ( returnInSub )
                              {
                                 pr_default.close(17);
                                 this.cleanup();
                                 if (true) return;
                              }
                           }
                           else
                           {
                              AV51SeguirProcesoTim = "N";
                           }
                        }
                        else
                        {
                           AV51SeguirProcesoTim = "N";
                        }
                     }
                     else
                     {
                        // With checks off, the receipt's identity fields are copied so the client
                        // subroutine can insert or update the client.
                        AV30RFC = A217TimNominaRFC;
                        AV14CURPPersona = A194TimNominaCURP;
                        AV11ClienteNombre = A220TimNominaNombre;
                        AV9ClienteApellidoPaterno = A219TimNominaApellidoPaterno;
                        AV8ClienteApellidoMaterno = A218TimNominaApellidoMaterno;
                        /* Execute user subroutine: 'REGISTRACLIENTE' */
                        S11389 ();
                        if ( returnInSub )
                        {
                           pr_default.close(17);
                           this.cleanup();
                           if (true) return;
                        }
                     }
                  }
               }
               // Advances the progress record once per receipt, as in mode "T".
               AV41NoRegistrosProcesados = (long)(AV41NoRegistrosProcesados+1);
               new GeneXus.Programs.actualizaproceso(context ).execute(  AV43PorcentajeAvanceProcesosId,  AV41NoRegistrosProcesados) ;
               pr_default.readNext(17);
            }
            pr_default.close(17);
         }
         // Writes the outcome flag, "S" if no receipt failed and "N" otherwise, to the parameter
         // field that cursor 18 updates.
         A304ListaParametrosProcesosParametro_5 = AV51SeguirProcesoTim;
         pr_default.execute(18, new Object[] {n304ListaParametrosProcesosParametro_5, A304ListaParametrosProcesosParametro_5});
         pr_default.close(18);
         // The final commit makes the outcome flag visible to whatever reads the parameter row;
         // cleanup commits once more.
         context.CommitDataStores("VerificaTimbrado");
         this.cleanup();
      }

      /// <summary>
      /// Inserts or updates the client for the current RFC, reading AV30RFC, AV14CURPPersona and
      /// the three name fields, which the caller must set first.
      /// </summary>
      protected void S11389( )
      {
         /* 'REGISTRACLIENTE' Routine */
         AV15ExisteCliente = "N";
         /* Using cursor P004J23 */
         pr_default.execute(19, new Object[] {AV30RFC});
         // Reads every client with this RFC; if several come back, the last one read decides which
         // client id is updated.
         while ( (pr_default.getStatus(19) != 101) )
         {
            A7ClienteRFC = P004J23_A7ClienteRFC[0];
            A2ClienteId = P004J23_A2ClienteId[0];
            A1CveFteMT = P004J23_A1CveFteMT[0];
            AV15ExisteCliente = "S";
            AV10ClienteId = A2ClienteId;
            pr_default.readNext(19);
         }
         pr_default.close(19);
         // With no client for this RFC, a new id is taken from the last id cursor 20 returns plus
         // one: a last id of 41 gives 42, and no rows gives 1.
         if ( StringUtil.StrCmp(AV15ExisteCliente, "N") == 0 )
         {
            AV10ClienteId = 0;
            /* Using cursor P004J24 */
            pr_default.execute(20);
            while ( (pr_default.getStatus(20) != 101) )
            {
               A2ClienteId = P004J24_A2ClienteId[0];
               A1CveFteMT = P004J24_A1CveFteMT[0];
               AV10ClienteId = A2ClienteId;
               pr_default.readNext(20);
            }
            pr_default.close(20);
            AV10ClienteId = (long)(AV10ClienteId+1);
            A1CveFteMT = AV44CveFteMT;
            A2ClienteId = AV10ClienteId;
            A6ClienteRazonSocial = "";
            A7ClienteRFC = AV30RFC;
            // The address fields carry fixed values: street "Desconocido", country "México",
            // person type "F"; the remaining address and account fields are blank.
            A9ClienteCalle = "Desconocido";
            A12ClienteCodigoPostal = "";
            A13ClienteColonia = "";
            A8ClienteCURP = AV14CURPPersona;
            A10ClienteNumeroExt = "";
            A11ClienteNumeroInt = "";
            A14ClienteCiudad = "";
            A15ClienteEstado = "";
            A16ClientePais = "México";
            A3ClienteNombre = AV11ClienteNombre;
            A4ClienteApellidoPaterno = AV9ClienteApellidoPaterno;
            A5ClienteApellidoMaterno = AV8ClienteApellidoMaterno;
            A17ClienteTipoPersona = "F";
            A18ClienteCuenta01 = "";
            A19ClienteCuenta02 = "";
            A20ClienteCuenta03 = "";
            A21ClienteCuenta04 = "";
            A22ClienteCuenta05 = "";
            A62ClienteCedulaFiscal = "";
            // A status of 1 on the client insert sets Gx_err and the GXM_noupdate message, and the
            // receipt still counts as processed.
            pr_default.execute(21, new Object[] {A1CveFteMT, A2ClienteId, A3ClienteNombre, A4ClienteApellidoPaterno, A5ClienteApellidoMaterno, A6ClienteRazonSocial, A7ClienteRFC, A8ClienteCURP, A9ClienteCalle, A10ClienteNumeroExt, A11ClienteNumeroInt, A12ClienteCodigoPostal, A13ClienteColonia, A14ClienteCiudad, A15ClienteEstado, A16ClientePais, A17ClienteTipoPersona, A18ClienteCuenta01, A19ClienteCuenta02, A20ClienteCuenta03, A21ClienteCuenta04, A22ClienteCuenta05, A62ClienteCedulaFiscal});
            pr_default.close(21);
            if ( (pr_default.getStatus(21) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         else
         {
            // An existing client has its RFC, CURP and names overwritten with the receipt's
            // values.
            pr_default.execute(22, new Object[] {AV30RFC, AV14CURPPersona, AV11ClienteNombre, AV9ClienteApellidoPaterno, AV8ClienteApellidoMaterno, AV10ClienteId});
            pr_default.close(22);
         }
         // Each call commits on its own, so clients registered before a later failure stay stored.
         context.CommitDataStores("VerificaTimbrado");
      }

      /// <summary>
      /// Reads the "VERTPOCOMP" preference for the source key, current year and "FACTURA", and
      /// stores its option value in AV40VERTPOCOMP.
      /// </summary>
      protected void S12445( )
      {
         /* 'LOCAPREFERENCIAS' Routine */
         AV29Preferen = "VERTPOCOMP";
         // The literal goes through GXt_char1 because locpreferencia takes every argument by ref.
         GXt_char1 = "FACTURA";
         new GeneXus.Programs.locpreferencia(context ).execute( ref  AV44CveFteMT, ref  AV52CveEjeMT, ref  GXt_char1, ref  AV29Preferen, ref  AV37ValTexPref, ref  AV35ValNumPref, ref  AV36ValOpcPref, ref  AV17ExistePref) ;
         AV40VERTPOCOMP = AV36ValOpcPref;
         // A blank option becomes "N", so pattern checks are off unless the preference is
         // explicitly "S".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV40VERTPOCOMP)) )
         {
            AV40VERTPOCOMP = "N";
         }
      }

      /// <summary>
      /// Every exit path of executePrivate goes through here, which commits pending work before
      /// connections are released.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores("VerificaTimbrado");
         CloseOpenCursors();
         // Connections are closed only when this instance built its own context, so a calling
         // program keeps its connections.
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
      /// Prepares every field and the one-element buffers each read cursor fills, then creates
      /// pr_default; the n-th inner array of the table holds the buffers for cursor n in
      /// pr_default.execute(n).
      /// </summary>
      public override void initialize( )
      {
         AV51SeguirProcesoTim = "";
         scmdbuf = "";
         P004J2_A284ListaParametrosProcesosNombre = new string[] {""} ;
         P004J2_A285ListaParametrosProcesosParametro_1 = new string[] {""} ;
         P004J2_A286ListaParametrosProcesosParametro_2 = new string[] {""} ;
         P004J2_A287ListaParametrosProcesosParametro_3 = new string[] {""} ;
         P004J2_A303ListaParametrosProcesosParametro_4 = new string[] {""} ;
         P004J2_n303ListaParametrosProcesosParametro_4 = new bool[] {false} ;
         P004J2_A305ListaParametrosProcesosParametro_6 = new string[] {""} ;
         P004J2_n305ListaParametrosProcesosParametro_6 = new bool[] {false} ;
         A284ListaParametrosProcesosNombre = "";
         A285ListaParametrosProcesosParametro_1 = "";
         A286ListaParametrosProcesosParametro_2 = "";
         A287ListaParametrosProcesosParametro_3 = "";
         A303ListaParametrosProcesosParametro_4 = "";
         A305ListaParametrosProcesosParametro_6 = "";
         AV43PorcentajeAvanceProcesosId = "";
         AV44CveFteMT = "";
         AV50pUsuario = "";
         AV18Familias = "";
         AV21Grupo = "";
         A1CveFteMT = "";
         A24FamiliasId = "";
         A33FamiliasDescripcion = "";
         A125FamiliasPrefijo = "";
         Gx_emsg = "";
         A25GruposId = "";
         A34GruposDescripcion = "";
         A128GruposTipoIngreso = "";
         A36GruposCuenta01 = "";
         A37GruposCuenta02 = "";
         A38GruposCuenta03 = "";
         A39GruposCuenta04 = "";
         A40GruposCuenta05 = "";
         A35GruposPermiteModificarPorArticulo = "";
         A129GruposPrefijo = "";
         AV16ExisteIVA = "";
         P004J5_A28ImpuestosPefijos = new string[] {""} ;
         P004J5_A1CveFteMT = new string[] {""} ;
         P004J5_A26ImpuestosId = new int[1] ;
         A28ImpuestosPefijos = "";
         A27ImpuestosDescripcion = "";
         A112ImpuestosTipo = "";
         A46UnidadMedidaId = "";
         A47UnidadMedidaDescripcion = "";
         A154UnidadMedidaDescripcionCorta = "";
         A30BienesServiciosId = "";
         A31BienesServiciosDescripcion = "";
         A32BienesServiciosDescripcionExtendida = "";
         A49BienesServiciosPrecioFijo = "";
         A41BienesServiciosCuenta01 = "";
         A42BienesServiciosCuenta02 = "";
         A43BienesServiciosCuenta03 = "";
         A44BienesServiciosCuenta04 = "";
         A45BienesServiciosCuenta05 = "";
         A50BienesServiciosAsignarDescuento = "";
         P004J13_A182ConfTimCFDINominaPeriodo = new short[1] ;
         P004J13_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         P004J13_A178ConfTimCFDINominaId = new int[1] ;
         P004J13_A1CveFteMT = new string[] {""} ;
         P004J13_A184ConfTimCFDINominaPeriodoFecIni = new DateTime[] {DateTime.MinValue} ;
         P004J13_A185ConfTimCFDINominaPeriodoFecFin = new DateTime[] {DateTime.MinValue} ;
         P004J13_A180ConfTimCFDINominaAplicacion = new string[] {""} ;
         A184ConfTimCFDINominaPeriodoFecIni = DateTime.MinValue;
         A185ConfTimCFDINominaPeriodoFecFin = DateTime.MinValue;
         A180ConfTimCFDINominaAplicacion = "";
         AV20FecIni = DateTime.MinValue;
         AV19FecFin = DateTime.MinValue;
         AV24NominaAplicacion = "";
         P004J14_A178ConfTimCFDINominaId = new int[1] ;
         P004J14_A1CveFteMT = new string[] {""} ;
         P004J14_A188ConfTimCFDINominaTipoNomina = new string[] {""} ;
         A188ConfTimCFDINominaTipoNomina = "";
         AV49ConfTimCFDINominaTipoNomina = "";
         P004J16_A40000GXC1 = new int[1] ;
         P004J18_A40001GXC1 = new int[1] ;
         AV63Pgmname = "";
         P004J19_A188ConfTimCFDINominaTipoNomina = new string[] {""} ;
         P004J19_A1CveFteMT = new string[] {""} ;
         P004J19_A178ConfTimCFDINominaId = new int[1] ;
         P004J20_A1CveFteMT = new string[] {""} ;
         P004J20_A221TimNominaTipoNomina = new string[] {""} ;
         P004J20_A93FacturasId = new int[1] ;
         P004J20_n93FacturasId = new bool[] {false} ;
         P004J20_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
         P004J20_A217TimNominaRFC = new string[] {""} ;
         P004J20_A194TimNominaCURP = new string[] {""} ;
         P004J20_A220TimNominaNombre = new string[] {""} ;
         P004J20_A219TimNominaApellidoPaterno = new string[] {""} ;
         P004J20_A218TimNominaApellidoMaterno = new string[] {""} ;
         P004J20_A191TimNominaId = new long[1] ;
         A221TimNominaTipoNomina = "";
         A199TimNominaFechaFinalPago = DateTime.MinValue;
         A217TimNominaRFC = "";
         A194TimNominaCURP = "";
         A220TimNominaNombre = "";
         A219TimNominaApellidoPaterno = "";
         A218TimNominaApellidoMaterno = "";
         AV40VERTPOCOMP = "";
         AV34t_RFC = "";
         AV30RFC = "";
         AV14CURPPersona = "";
         AV33t_CURP = "";
         AV11ClienteNombre = "";
         AV9ClienteApellidoPaterno = "";
         AV8ClienteApellidoMaterno = "";
         P004J21_A93FacturasId = new int[1] ;
         P004J21_n93FacturasId = new bool[] {false} ;
         P004J21_A199TimNominaFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
         P004J21_A1CveFteMT = new string[] {""} ;
         P004J21_A217TimNominaRFC = new string[] {""} ;
         P004J21_A194TimNominaCURP = new string[] {""} ;
         P004J21_A220TimNominaNombre = new string[] {""} ;
         P004J21_A219TimNominaApellidoPaterno = new string[] {""} ;
         P004J21_A218TimNominaApellidoMaterno = new string[] {""} ;
         P004J21_A191TimNominaId = new long[1] ;
         A304ListaParametrosProcesosParametro_5 = "";
         AV15ExisteCliente = "";
         P004J23_A7ClienteRFC = new string[] {""} ;
         P004J23_A2ClienteId = new long[1] ;
         P004J23_A1CveFteMT = new string[] {""} ;
         A7ClienteRFC = "";
         P004J24_A2ClienteId = new long[1] ;
         P004J24_A1CveFteMT = new string[] {""} ;
         A6ClienteRazonSocial = "";
         A9ClienteCalle = "";
         A12ClienteCodigoPostal = "";
         A13ClienteColonia = "";
         A8ClienteCURP = "";
         A10ClienteNumeroExt = "";
         A11ClienteNumeroInt = "";
         A14ClienteCiudad = "";
         A15ClienteEstado = "";
         A16ClientePais = "";
         A3ClienteNombre = "";
         A4ClienteApellidoPaterno = "";
         A5ClienteApellidoMaterno = "";
         A17ClienteTipoPersona = "";
         A18ClienteCuenta01 = "";
         A19ClienteCuenta02 = "";
         A20ClienteCuenta03 = "";
         A21ClienteCuenta04 = "";
         A22ClienteCuenta05 = "";
         A62ClienteCedulaFiscal = "";
         AV29Preferen = "";
         GXt_char1 = "";
         AV37ValTexPref = "";
         AV36ValOpcPref = "";
         AV17ExistePref = "";
         // Cursors whose inner array is empty return no columns; they are the inserts and updates,
         // while the others fill the listed buffers one row at a time.
         pr_default = new DataStoreProvider(context, new averificatimbrado__default(),
            new Object[][] {
                new Object[] {
               P004J2_A284ListaParametrosProcesosNombre, P004J2_A285ListaParametrosProcesosParametro_1, P004J2_A286ListaParametrosProcesosParametro_2, P004J2_A287ListaParametrosProcesosParametro_3, P004J2_A303ListaParametrosProcesosParametro_4, P004J2_n303ListaParametrosProcesosParametro_4, P004J2_A305ListaParametrosProcesosParametro_6, P004J2_n305ListaParametrosProcesosParametro_6
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J5_A28ImpuestosPefijos, P004J5_A1CveFteMT, P004J5_A26ImpuestosId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J13_A182ConfTimCFDINominaPeriodo, P004J13_A181ConfTimCFDINominaPeriodoEje, P004J13_A178ConfTimCFDINominaId, P004J13_A1CveFteMT, P004J13_A184ConfTimCFDINominaPeriodoFecIni, P004J13_A185ConfTimCFDINominaPeriodoFecFin, P004J13_A180ConfTimCFDINominaAplicacion
               }
               , new Object[] {
               P004J14_A178ConfTimCFDINominaId, P004J14_A1CveFteMT, P004J14_A188ConfTimCFDINominaTipoNomina
               }
               , new Object[] {
               P004J16_A40000GXC1
               }
               , new Object[] {
               P004J18_A40001GXC1
               }
               , new Object[] {
               P004J19_A188ConfTimCFDINominaTipoNomina, P004J19_A1CveFteMT, P004J19_A178ConfTimCFDINominaId
               }
               , new Object[] {
               P004J20_A1CveFteMT, P004J20_A221TimNominaTipoNomina, P004J20_A93FacturasId, P004J20_n93FacturasId, P004J20_A199TimNominaFechaFinalPago, P004J20_A217TimNominaRFC, P004J20_A194TimNominaCURP, P004J20_A220TimNominaNombre, P004J20_A219TimNominaApellidoPaterno, P004J20_A218TimNominaApellidoMaterno,
               P004J20_A191TimNominaId
               }
               , new Object[] {
               P004J21_A93FacturasId, P004J21_n93FacturasId, P004J21_A199TimNominaFechaFinalPago, P004J21_A1CveFteMT, P004J21_A217TimNominaRFC, P004J21_A194TimNominaCURP, P004J21_A220TimNominaNombre, P004J21_A219TimNominaApellidoPaterno, P004J21_A218TimNominaApellidoMaterno, P004J21_A191TimNominaId
               }
               , new Object[] {
               }
               , new Object[] {
               P004J23_A7ClienteRFC, P004J23_A2ClienteId, P004J23_A1CveFteMT
               }
               , new Object[] {
               P004J24_A2ClienteId, P004J24_A1CveFteMT
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // The program name is passed to creaprocesoavance when the progress record is created.
         AV63Pgmname = "AVerificaTimbrado";
         pr_default.close(13);
         pr_default.close(14);
         AV63Pgmname = "AVerificaTimbrado";
         // Starts the run with no error recorded in the shared context.
         context.Gx_err = 0;
      }

      private short AV52CveEjeMT ;
      private short AV46ConfTimCFDINominaPeriodoEje ;
      private short AV47ConfTimCFDINominaPeriodo ;
      private short A182ConfTimCFDINominaPeriodo ;
      private short A181ConfTimCFDINominaPeriodoEje ;
      private int AV45ConfTimCFDINominaId ;
      private int GX_INS10 ;
      private int GX_INS13 ;
      private int A26ImpuestosId ;
      private int AV22ImpuestosId ;
      private int GX_INS14 ;
      private int GX_INS2 ;
      private int GX_INS19 ;
      private int GX_INS3 ;
      private int A178ConfTimCFDINominaId ;
      /// <summary>
      /// Receipt counts from cursors 13 and 16 (mode "T", filtered by payroll type) and cursor 14
      /// (all types, used by mode "U").
      /// </summary>
      private int A40000GXC1 ;
      private int A40001GXC1 ;
      private int AV48NumeroDocumentos ;
      private int A93FacturasId ;
      private int GX_INS1 ;
      /// <summary>
      /// Number of receipts read so far, sent to actualizaproceso after each one.
      /// </summary>
      private long AV41NoRegistrosProcesados ;
      private long A191TimNominaId ;
      private long A2ClienteId ;
      private long AV10ClienteId ;
      private decimal A29ImpuestosTasa ;
      private decimal A48BienesServiciosPrecio ;
      private decimal AV35ValNumPref ;
      /// <summary>
      /// Run outcome: "S" until any receipt fails a check, then "N" for the rest of the run; stored
      /// in the parameter row at the end.
      /// </summary>
      private string AV51SeguirProcesoTim ;
      private string scmdbuf ;
      private string A284ListaParametrosProcesosNombre ;
      private string AV44CveFteMT ;
      private string AV50pUsuario ;
      private string AV18Familias ;
      private string AV21Grupo ;
      private string A1CveFteMT ;
      private string A24FamiliasId ;
      private string A33FamiliasDescripcion ;
      private string A125FamiliasPrefijo ;
      private string Gx_emsg ;
      private string A25GruposId ;
      private string A34GruposDescripcion ;
      private string A128GruposTipoIngreso ;
      private string A36GruposCuenta01 ;
      private string A37GruposCuenta02 ;
      private string A38GruposCuenta03 ;
      private string A39GruposCuenta04 ;
      private string A40GruposCuenta05 ;
      private string A35GruposPermiteModificarPorArticulo ;
      private string A129GruposPrefijo ;
      private string AV16ExisteIVA ;
      private string A28ImpuestosPefijos ;
      private string A27ImpuestosDescripcion ;
      private string A112ImpuestosTipo ;
      private string A46UnidadMedidaId ;
      private string A47UnidadMedidaDescripcion ;
      private string A154UnidadMedidaDescripcionCorta ;
      private string A30BienesServiciosId ;
      private string A31BienesServiciosDescripcion ;
      private string A49BienesServiciosPrecioFijo ;
      private string A41BienesServiciosCuenta01 ;
      private string A42BienesServiciosCuenta02 ;
      private string A43BienesServiciosCuenta03 ;
      private string A44BienesServiciosCuenta04 ;
      private string A45BienesServiciosCuenta05 ;
      private string A50BienesServiciosAsignarDescuento ;
      private string A180ConfTimCFDINominaAplicacion ;
      private string AV24NominaAplicacion ;
      private string A188ConfTimCFDINominaTipoNomina ;
      private string AV49ConfTimCFDINominaTipoNomina ;
      private string AV63Pgmname ;
      private string A221TimNominaTipoNomina ;
      private string A217TimNominaRFC ;
      private string A194TimNominaCURP ;
      private string A220TimNominaNombre ;
      private string A219TimNominaApellidoPaterno ;
      private string A218TimNominaApellidoMaterno ;
      private string AV40VERTPOCOMP ;
      private string AV34t_RFC ;
      private string AV30RFC ;
      private string AV14CURPPersona ;
      private string AV33t_CURP ;
      private string AV11ClienteNombre ;
      private string AV9ClienteApellidoPaterno ;
      private string AV8ClienteApellidoMaterno ;
      private string AV15ExisteCliente ;
      private string A7ClienteRFC ;
      private string A6ClienteRazonSocial ;
      private string A9ClienteCalle ;
      private string A12ClienteCodigoPostal ;
      private string A13ClienteColonia ;
      private string A8ClienteCURP ;
      private string A10ClienteNumeroExt ;
      private string A11ClienteNumeroInt ;
      private string A14ClienteCiudad ;
      private string A15ClienteEstado ;
      private string A16ClientePais ;
      private string A3ClienteNombre ;
      private string A4ClienteApellidoPaterno ;
      private string A5ClienteApellidoMaterno ;
      private string A17ClienteTipoPersona ;
      private string A18ClienteCuenta01 ;
      private string A19ClienteCuenta02 ;
      private string A20ClienteCuenta03 ;
      private string A21ClienteCuenta04 ;
      private string A22ClienteCuenta05 ;
      private string AV29Preferen ;
      private string GXt_char1 ;
      private string AV37ValTexPref ;
      private string AV36ValOpcPref ;
      private string AV17ExistePref ;
      private DateTime A184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime A185ConfTimCFDINominaPeriodoFecFin ;
      private DateTime AV20FecIni ;
      private DateTime AV19FecFin ;
      private DateTime A199TimNominaFechaFinalPago ;
      private bool n303ListaParametrosProcesosParametro_4 ;
      private bool n305ListaParametrosProcesosParametro_6 ;
      /// <summary>
      /// When true after a subroutine call, executePrivate closes any open receipt cursor, runs
      /// cleanup and returns.
      /// </summary>
      private bool returnInSub ;
      private bool n93FacturasId ;
      private bool n304ListaParametrosProcesosParametro_5 ;
      private string A32BienesServiciosDescripcionExtendida ;
      private string A285ListaParametrosProcesosParametro_1 ;
      private string A286ListaParametrosProcesosParametro_2 ;
      private string A287ListaParametrosProcesosParametro_3 ;
      private string A303ListaParametrosProcesosParametro_4 ;
      private string A305ListaParametrosProcesosParametro_6 ;
      private string AV43PorcentajeAvanceProcesosId ;
      private string A304ListaParametrosProcesosParametro_5 ;
      private string A62ClienteCedulaFiscal ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Single provider for every cursor; a cursor's number selects both its statement and its
      /// buffer set in the table built by initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers the provider writes the current row into; the code copies them into
      /// the matching fields before using the values.
      /// </summary>
      private string[] P004J2_A284ListaParametrosProcesosNombre ;
      private string[] P004J2_A285ListaParametrosProcesosParametro_1 ;
      private string[] P004J2_A286ListaParametrosProcesosParametro_2 ;
      private string[] P004J2_A287ListaParametrosProcesosParametro_3 ;
      private string[] P004J2_A303ListaParametrosProcesosParametro_4 ;
      private bool[] P004J2_n303ListaParametrosProcesosParametro_4 ;
      private string[] P004J2_A305ListaParametrosProcesosParametro_6 ;
      private bool[] P004J2_n305ListaParametrosProcesosParametro_6 ;
      private string[] P004J5_A28ImpuestosPefijos ;
      private string[] P004J5_A1CveFteMT ;
      private int[] P004J5_A26ImpuestosId ;
      private short[] P004J13_A182ConfTimCFDINominaPeriodo ;
      private short[] P004J13_A181ConfTimCFDINominaPeriodoEje ;
      private int[] P004J13_A178ConfTimCFDINominaId ;
      private string[] P004J13_A1CveFteMT ;
      private DateTime[] P004J13_A184ConfTimCFDINominaPeriodoFecIni ;
      private DateTime[] P004J13_A185ConfTimCFDINominaPeriodoFecFin ;
      private string[] P004J13_A180ConfTimCFDINominaAplicacion ;
      private int[] P004J14_A178ConfTimCFDINominaId ;
      private string[] P004J14_A1CveFteMT ;
      private string[] P004J14_A188ConfTimCFDINominaTipoNomina ;
      private int[] P004J16_A40000GXC1 ;
      private int[] P004J18_A40001GXC1 ;
      private string[] P004J19_A188ConfTimCFDINominaTipoNomina ;
      private string[] P004J19_A1CveFteMT ;
      private int[] P004J19_A178ConfTimCFDINominaId ;
      private string[] P004J20_A1CveFteMT ;
      private string[] P004J20_A221TimNominaTipoNomina ;
      private int[] P004J20_A93FacturasId ;
      private bool[] P004J20_n93FacturasId ;
      private DateTime[] P004J20_A199TimNominaFechaFinalPago ;
      private string[] P004J20_A217TimNominaRFC ;
      private string[] P004J20_A194TimNominaCURP ;
      private string[] P004J20_A220TimNominaNombre ;
      private string[] P004J20_A219TimNominaApellidoPaterno ;
      private string[] P004J20_A218TimNominaApellidoMaterno ;
      private long[] P004J20_A191TimNominaId ;
      private int[] P004J21_A93FacturasId ;
      private bool[] P004J21_n93FacturasId ;
      private DateTime[] P004J21_A199TimNominaFechaFinalPago ;
      private string[] P004J21_A1CveFteMT ;
      private string[] P004J21_A217TimNominaRFC ;
      private string[] P004J21_A194TimNominaCURP ;
      private string[] P004J21_A220TimNominaNombre ;
      private string[] P004J21_A219TimNominaApellidoPaterno ;
      private string[] P004J21_A218TimNominaApellidoMaterno ;
      private long[] P004J21_A191TimNominaId ;
      private string[] P004J23_A7ClienteRFC ;
      private long[] P004J23_A2ClienteId ;
      private string[] P004J23_A1CveFteMT ;
      private long[] P004J24_A2ClienteId ;
      private string[] P004J24_A1CveFteMT ;
   }

}
