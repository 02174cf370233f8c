/*
 * Checks a comma-delimited payroll import file and collects one error item per problem found, each
 * tagged with its row, column, field label and message, into a collection handed back to the
 * caller. The file is read twice. The first pass looks through header rows 1 and 2 for a column
 * whose row-2 value is "4". The second pass records that column as the extra-days column if row 1
 * holds "P" there, then reads and checks every data row from row 3 on. The reading helpers share a
 * 1-based column counter and a read-status field, and the error routine stamps both onto each
 * error. Every entry point must call initialize before executePrivate.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs as a GeneXus procedure. All row and field state lives in instance fields, so one
   /// instance handles one file at a time; executeSubmit creates a fresh instance for background
   /// runs.
   /// </summary>
   public class verificaimportaciondatosnomina : GXProcedure
   {
      /// <summary>
      /// Builds a standalone instance with its own context and data stores. IsMain is true, so
      /// cleanup also closes the context's connections.
      /// </summary>
      public verificaimportaciondatosnomina( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Builds an instance that shares the caller's context. IsMain is false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public verificaimportaciondatosnomina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the check synchronously. It stores the inputs, creates an empty error collection,
      /// resets the fields through initialize, runs both passes, and hands the filled collection
      /// back through the out parameter. The file name in aP2 is the only input the checks read;
      /// the other two inputs are only stored.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_ImportacionDatosNominaId ,
                           string aP2_ImportacionDatosNominaArchivo ,
                           out IGxCollection aP3_ErroresImportacionDatos )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A572ImportacionDatosNominaId = aP1_ImportacionDatosNominaId;
         this.AV8ImportacionDatosNominaArchivo = aP2_ImportacionDatosNominaArchivo;
         // A new, empty collection is made on each call, so errors from an earlier call never
         // carry over into this result.
         this.AV143ErroresImportacionDatos = new GxObjectCollection( context, "ErroresImportacionDatos.ErroresImportacionDatosItem", "Facturacion", "SdtErroresImportacionDatos_ErroresImportacionDatosItem", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_ErroresImportacionDatos=this.AV143ErroresImportacionDatos;
      }

      /// <summary>
      /// Wraps execute so the error collection comes back as a return value. The out target is the
      /// instance field aP3_ErroresImportacionDatos, and the method then returns the same
      /// collection that execute produced.
      /// </summary>
      public IGxCollection executeUdp( string aP0_CveFteMT ,
                                       int aP1_ImportacionDatosNominaId ,
                                       string aP2_ImportacionDatosNominaArchivo )
      {
         execute(aP0_CveFteMT, aP1_ImportacionDatosNominaId, aP2_ImportacionDatosNominaArchivo, out aP3_ErroresImportacionDatos);
         return AV143ErroresImportacionDatos ;
      }

      /// <summary>
      /// Starts the check on a thread-pool thread using a separate instance that gets its own
      /// inputs, collection and initialize call, and it returns without waiting for that run to
      /// finish.
      /// </summary>
      public void executeSubmit( string aP0_CveFteMT ,
                                 int aP1_ImportacionDatosNominaId ,
                                 string aP2_ImportacionDatosNominaArchivo ,
                                 out IGxCollection aP3_ErroresImportacionDatos )
      {
         verificaimportaciondatosnomina objverificaimportaciondatosnomina;
         objverificaimportaciondatosnomina = new verificaimportaciondatosnomina();
         objverificaimportaciondatosnomina.A1CveFteMT = aP0_CveFteMT;
         objverificaimportaciondatosnomina.A572ImportacionDatosNominaId = aP1_ImportacionDatosNominaId;
         objverificaimportaciondatosnomina.AV8ImportacionDatosNominaArchivo = aP2_ImportacionDatosNominaArchivo;
         objverificaimportaciondatosnomina.AV143ErroresImportacionDatos = new GxObjectCollection( context, "ErroresImportacionDatos.ErroresImportacionDatosItem", "Facturacion", "SdtErroresImportacionDatos_ErroresImportacionDatosItem", "GeneXus.Programs") ;
         objverificaimportaciondatosnomina.initialize();
         // The queued instance runs executePrivate and then its own cleanup on the pool thread, so
         // this instance's state is not touched by that run.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objverificaimportaciondatosnomina);
         aP3_ErroresImportacionDatos=this.AV143ErroresImportacionDatos;
      }

      /// <summary>
      /// Entry point for the pool thread; stateInfo must be the verificaimportaciondatosnomina
      /// instance queued by executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((verificaimportaciondatosnomina)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logged and not rethrown: no caller waits on the pool thread, where a rethrow would
            // end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Does the two passes over the file. Errors are added to AV143ErroresImportacionDatos as
      /// they are found, and checking continues after an error unless a validator reports a stop.
      /// Columns are counted from 1 because each reader increments AV145Columna before reading, and
      /// AV145Columna is set back to 0 at the start of every row.
      /// </summary>
      void executePrivate( )
      {
         // Opens the file with a 1024-character record length, a comma between fields, double
         // quotes around strings, and ISO-8859-1 encoding.
         AV10I = context.FileIOInstance.dfropen( AV8ImportacionDatosNominaArchivo, 1024, ",", "\"", "iso-8859-1");
         AV145Columna = 0;
         AV114ImportacionQuadarenId = 0;
         AV112Fila = 0;
         AV149PosibleColumnaExtra = 0;
         // First pass: dfrnext returns 0 while it can still move to another record. Rows after row
         // 2 are read but otherwise ignored in this pass.
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV112Fila = (int)(AV112Fila+1);
            AV145Columna = 0;
            // Both header rows go through the same full column layout, so the counter has reached
            // the first trailing field when LeerCampos starts (column 49, after 48 fixed columns).
            if ( ( AV112Fila == 1 ) || ( AV112Fila == 2 ) )
            {
               LeerEncabezado( );
               // EsPosibleColumnaExtra can only match on row 2. If no field there is exactly "4",
               // AV149PosibleColumnaExtra stays 0 and this loop reads to the end of the file.
               if ( LeerCampos( EsPosibleColumnaExtra) )
               {
                  // Stops at the first match, so only the leftmost "4" in row 2 is recorded.
                  // Example: if the fourth trailing field (column 52) is "4",
                  // AV149PosibleColumnaExtra becomes 52.
                  break;
               }
            }
         }
         AV10I = context.FileIOInstance.dfrclose( );
         // The file is reopened so the second pass starts again from row 1, now with the candidate
         // column already known.
         AV10I = context.FileIOInstance.dfropen( AV8ImportacionDatosNominaArchivo, 1024, ",", "\"", "iso-8859-1");
         AV145Columna = 0;
         AV114ImportacionQuadarenId = 0;
         AV112Fila = 0;
         // Cleared before the header is read again. It stays 0 unless row 1 has "P" in the
         // candidate column, and since no field sits at column 0, ValidaHorasExtras can then never
         // match.
         AV150ColumnaDiasExtras = 0;
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV112Fila = (int)(AV112Fila+1);
            AV145Columna = 0;
            if ( ( AV112Fila == 1 ) || ( AV112Fila == 2 ) )
            {
               LeerEncabezado( );
               // MarcaColumnaDiasExtras always returns false, so all 80 trailing fields of both
               // header rows are read. The test only succeeds on row 1 (row 2 is read too but
               // cannot match).
               LeerCampos( MarcaColumnaDiasExtras);
            }
            // Data rows. Here dates are read as day/month/year with "/" as the separator, while
            // the header rows were read as year/month/day with "-".
            if ( AV112Fila > 2 )
            {
               // Together with the increments in LeerEncabezado for rows 1 and 2, this keeps the
               // value equal to the row number in this pass (row 3 gives 3).
               AV114ImportacionQuadarenId = (int)(AV114ImportacionQuadarenId+1);
               LeerDatosGenerales( );
               // Column 20. A nonzero AV10I from the date reader is treated as an unreadable date;
               // the error is stamped with column 20 because that was the last column read.
               LeerFecha( out AV111FechaPago, "dmy", "/");
               if ( AV10I != 0 )
               {
                  AV146DatoNoImportado = "Fecha de Pago";
                  AV147Error = "No corresponde a una fecha válida";
                  /* Execute user subroutine: 'AGREGAR ERROR' */
                  S112163 ();
                  // returnInSub is the error routine's early-exit flag. When it is set, the
                  // procedure ends here through cleanup instead of reading on.
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               // Column 21; the same nonzero-status rule as the payment date applies.
               LeerFecha( out AV110FechaInicial, "dmy", "/");
               if ( AV10I != 0 )
               {
                  AV146DatoNoImportado = "Fecha Inicio";
                  AV147Error = "No corresponde a una fecha válida";
                  /* Execute user subroutine: 'AGREGAR ERROR' */
                  S112163 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               // Column 22; the same nonzero-status rule applies.
               LeerFecha( out AV108FechaFinal, "dmy", "/");
               if ( AV10I != 0 )
               {
                  AV146DatoNoImportado = "Fecha de Termino";
                  AV147Error = "No corresponde a una fecha válida";
                  /* Execute user subroutine: 'AGREGAR ERROR' */
                  S112163 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               // Column 23, read with a 50-character limit.
               LeerTexto( out AV103Departamento, 50);
               AV148Longitud = (short)(StringUtil.Len( AV103Departamento));
               // The length is taken from whatever the reader returned, and an error is recorded
               // only when it is more than 50 characters.
               if ( AV148Longitud > 50 )
               {
                  AV146DatoNoImportado = "Departamento";
                  AV147Error = "Se sobrepasa el limite de carácteres, maximo 50";
                  /* Execute user subroutine: 'AGREGAR ERROR' */
                  S112163 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               // Column 24. There is no check on this value; it is read so that the following
               // columns stay aligned.
               LeerTexto( out AV11Banco, 10);
               // Column 25; the same nonzero-status rule as the other dates applies.
               LeerFecha( out AV109FechaIngreso, "dmy", "/");
               if ( AV10I != 0 )
               {
                  AV146DatoNoImportado = "Fecha de Ingreso";
                  AV147Error = "No corresponde a una fecha válida";
                  /* Execute user subroutine: 'AGREGAR ERROR' */
                  S112163 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               // This runs even when the entry-date read just failed. The error is stamped with
               // column 25, the entry-date column that was read last.
               if ( AV108FechaFinal < AV109FechaIngreso )
               {
                  AV146DatoNoImportado = "Fecha de Ingreso";
                  AV147Error = "La fecha de ingreso es mayor a la fecha final, favor de verificar";
                  /* Execute user subroutine: 'AGREGAR ERROR' */
                  S112163 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               // Reads columns 26 to 48. This includes the double-overtime days value at column
               // 37, which ValidaHorasExtras tests next.
               LeerDatosLaborales( );
               // ValidaHorasExtras runs on each trailing field. A true result means it asked for
               // the whole procedure to stop, so the file loop ends here.
               if ( LeerCampos( ValidaHorasExtras) )
               {
                  cleanup();
                  return;
               }
               // AV113ImportacionDatosNominaProceso is only ever set to "" in initialize, so
               // AV128Plaza is assigned an empty string.
               AV128Plaza = AV113ImportacionDatosNominaProceso;
               // Joins the year text and the period text after trimming each one. Example: " 24 "
               // and "07" give "2407".
               AV129Proceso = StringUtil.Trim( AV106EjercicioChar) + StringUtil.Trim( AV127PeriodoChar);
            }
         }
         // Closes the file after the last record of the second pass, then ends through the shared
         // cleanup.
         AV10I = context.FileIOInstance.dfrclose( );
         cleanup();
      }

      /// <summary>
      /// Moves to the next column and reads it as text, limited to aP1_Longitud. The read status is
      /// stored in AV10I so the caller can test it.
      /// </summary>
      private void LeerTexto( out string aP0_Valor ,
                              int aP1_Longitud )
      {
         AV145Columna = (int)(AV145Columna+1);
         GXt_int1 = context.FileIOInstance.dfrgtxt( out aP0_Valor, aP1_Longitud);
         AV10I = GXt_int1;
      }

      /// <summary>
      /// Moves to the next column and reads it as a number. The status is kept in AV10I, but no
      /// caller checks it after a numeric read.
      /// </summary>
      private void LeerNumero( out decimal aP0_Valor )
      {
         AV145Columna = (int)(AV145Columna+1);
         GXt_int1 = context.FileIOInstance.dfrgnum( out aP0_Valor);
         AV10I = GXt_int1;
      }

      /// <summary>
      /// Moves to the next column and reads it as a date in the given order and with the given
      /// separator. The caller treats a nonzero AV10I as an invalid date.
      /// </summary>
      private void LeerFecha( out DateTime aP0_Valor ,
                              string aP1_Formato ,
                              string aP2_Separador )
      {
         AV145Columna = (int)(AV145Columna+1);
         GXt_int1 = context.FileIOInstance.dfrgdate( out aP0_Valor, aP1_Formato, aP2_Separador);
         AV10I = GXt_int1;
      }

      /// <summary>
      /// Reads the 48 fixed columns of a header row with the same layout as a data row, but without
      /// any checks. Dates here use year/month/day with "-", and their read status is ignored.
      /// </summary>
      private void LeerEncabezado( )
      {
         // Keeps the row counter matched for header rows, so row 2 leaves it at 2.
         AV114ImportacionQuadarenId = (int)(AV114ImportacionQuadarenId+1);
         LeerDatosGenerales( );
         LeerFecha( out AV111FechaPago, "ymd", "-");
         LeerFecha( out AV110FechaInicial, "ymd", "-");
         LeerFecha( out AV108FechaFinal, "ymd", "-");
         LeerTexto( out AV103Departamento, 50);
         LeerTexto( out AV11Banco, 10);
         LeerFecha( out AV109FechaIngreso, "ymd", "-");
         LeerDatosLaborales( );
      }

      /// <summary>
      /// Reads columns 1 to 19 in a fixed order: 15 text fields, with the three numeric amounts in
      /// columns 6 to 8. Changing this order moves every later column number, including the ones
      /// used for error stamps and the extra-days match.
      /// </summary>
      private void LeerDatosGenerales( )
      {
         LeerTexto( out AV106EjercicioChar, 10);
         LeerTexto( out AV127PeriodoChar, 10);
         LeerTexto( out AV124OrigenRecurso, 10);
         LeerTexto( out AV141TipoNomina, 10);
         LeerTexto( out AV123NumRecibo, 20);
         LeerNumero( out AV125Percepcion);
         LeerNumero( out AV102Deduccion);
         LeerNumero( out AV142Total);
         LeerTexto( out AV119MedioPago, 20);
         LeerTexto( out AV98CtaBancaria, 20);
         LeerTexto( out AV132RFCEmpleado, 20);
         LeerTexto( out AV120NombreCompleto, 100);
         LeerTexto( out AV12Calle, 100);
         LeerTexto( out AV121NumCalle, 20);
         LeerTexto( out AV96Colonia, 100);
         LeerTexto( out AV95CodigoPostal, 20);
         LeerTexto( out AV122NumEmpleado, 20);
         LeerTexto( out AV100CURPEmpleado, 20);
         LeerTexto( out AV131RegimenContratacion, 10);
      }

      /// <summary>
      /// Reads columns 26 to 48. Values that are whole counts are read as decimals into
      /// GXt_decimal2 and then cast.
      /// </summary>
      private void LeerDatosLaborales( )
      {
         LeerTexto( out AV130Puesto, 50);
         LeerTexto( out AV138TipoContrato, 10);
         LeerTexto( out AV118Jornada, 10);
         LeerTexto( out AV126Periodicidad, 10);
         LeerNumero( out AV134SalarioDiario);
         LeerTexto( out AV133RiesgoPuesto, 10);
         LeerNumero( out AV151TotalPagado);
         LeerNumero( out GXt_decimal2);
         // Casting a decimal to an integer type drops the fraction (2.9 becomes 2) and throws
         // OverflowException when the value is out of range. The same rule holds for the int casts
         // below.
         AV152NumAniosServicio = (short)(GXt_decimal2);
         LeerNumero( out AV153IngresoAcumulable);
         LeerNumero( out AV154IngresoNoAcumulable);
         LeerNumero( out AV155USMO);
         LeerNumero( out GXt_decimal2);
         // Column 37. ValidaHorasExtras only reports an error when this value is not zero.
         AV104DiasHorasExtraDoble = (int)(GXt_decimal2);
         LeerTexto( out AV139TipoHorasExtrasDoble, 10);
         LeerNumero( out GXt_decimal2);
         AV93CantidadHorasExtrasDoble = (int)(GXt_decimal2);
         LeerNumero( out AV116ImporteHorasExtrasDoble);
         LeerNumero( out GXt_decimal2);
         AV105DiasHorasExtraDomingo = (int)(GXt_decimal2);
         LeerTexto( out AV140TipoHorasExtrasDomingo, 10);
         LeerNumero( out GXt_decimal2);
         AV94CantidadHorasExtrasDomingo = (int)(GXt_decimal2);
         LeerNumero( out AV117ImporteHorasExtrasDomingo);
         LeerNumero( out AV156JubiladosTotalUnaExhibicion);
         LeerNumero( out AV157JubiladosTotalParcialidad);
         LeerNumero( out AV158JubiladosMontoDiario);
         LeerNumero( out AV159SubsidioCausado);
      }

      /// <summary>
      /// Reads up to 80 trailing text fields (columns 49 to 128) and runs the validator after each
      /// one. It returns true as soon as the validator does, which leaves the rest of the row
      /// unread, and returns false once all 80 have been read.
      /// </summary>
      private bool LeerCampos( Func<string, bool> aP0_Validar )
      {
         LeerTexto( out AV13Campo1, 20);
         if ( aP0_Validar( AV13Campo1) ) return true ;
         LeerTexto( out AV24Campo2, 20);
         if ( aP0_Validar( AV24Campo2) ) return true ;
         LeerTexto( out AV35Campo3, 20);
         if ( aP0_Validar( AV35Campo3) ) return true ;
         LeerTexto( out AV46Campo4, 20);
         if ( aP0_Validar( AV46Campo4) ) return true ;
         LeerTexto( out AV57Campo5, 20);
         if ( aP0_Validar( AV57Campo5) ) return true ;
         LeerTexto( out AV68Campo6, 20);
         if ( aP0_Validar( AV68Campo6) ) return true ;
         LeerTexto( out AV79Campo7, 20);
         if ( aP0_Validar( AV79Campo7) ) return true ;
         LeerTexto( out AV90Campo8, 20);
         if ( aP0_Validar( AV90Campo8) ) return true ;
         LeerTexto( out AV92Campo9, 20);
         if ( aP0_Validar( AV92Campo9) ) return true ;
         LeerTexto( out AV14Campo10, 20);
         if ( aP0_Validar( AV14Campo10) ) return true ;
         LeerTexto( out AV15Campo11, 20);
         if ( aP0_Validar( AV15Campo11) ) return true ;
         LeerTexto( out AV16Campo12, 20);
         if ( aP0_Validar( AV16Campo12) ) return true ;
         LeerTexto( out AV17Campo13, 20);
         if ( aP0_Validar( AV17Campo13) ) return true ;
         LeerTexto( out AV18Campo14, 20);
         if ( aP0_Validar( AV18Campo14) ) return true ;
         LeerTexto( out AV19Campo15, 20);
         if ( aP0_Validar( AV19Campo15) ) return true ;
         LeerTexto( out AV20Campo16, 20);
         if ( aP0_Validar( AV20Campo16) ) return true ;
         LeerTexto( out AV21Campo17, 20);
         if ( aP0_Validar( AV21Campo17) ) return true ;
         LeerTexto( out AV22Campo18, 20);
         if ( aP0_Validar( AV22Campo18) ) return true ;
         // The nineteenth trailing field (column 67) is read with a 50-character limit; the others
         // use 20.
         LeerTexto( out AV23Campo19, 50);
         if ( aP0_Validar( AV23Campo19) ) return true ;
         LeerTexto( out AV25Campo20, 20);
         if ( aP0_Validar( AV25Campo20) ) return true ;
         LeerTexto( out AV26Campo21, 20);
         if ( aP0_Validar( AV26Campo21) ) return true ;
         LeerTexto( out AV27Campo22, 20);
         if ( aP0_Validar( AV27Campo22) ) return true ;
         LeerTexto( out AV28Campo23, 20);
         if ( aP0_Validar( AV28Campo23) ) return true ;
         LeerTexto( out AV29Campo24, 20);
         if ( aP0_Validar( AV29Campo24) ) return true ;
         LeerTexto( out AV30Campo25, 20);
         if ( aP0_Validar( AV30Campo25) ) return true ;
         LeerTexto( out AV31Campo26, 20);
         if ( aP0_Validar( AV31Campo26) ) return true ;
         LeerTexto( out AV32Campo27, 20);
         if ( aP0_Validar( AV32Campo27) ) return true ;
         LeerTexto( out AV33Campo28, 20);
         if ( aP0_Validar( AV33Campo28) ) return true ;
         LeerTexto( out AV34Campo29, 20);
         if ( aP0_Validar( AV34Campo29) ) return true ;
         LeerTexto( out AV36Campo30, 20);
         if ( aP0_Validar( AV36Campo30) ) return true ;
         LeerTexto( out AV37Campo31, 20);
         if ( aP0_Validar( AV37Campo31) ) return true ;
         LeerTexto( out AV38Campo32, 20);
         if ( aP0_Validar( AV38Campo32) ) return true ;
         LeerTexto( out AV39Campo33, 20);
         if ( aP0_Validar( AV39Campo33) ) return true ;
         LeerTexto( out AV40Campo34, 20);
         if ( aP0_Validar( AV40Campo34) ) return true ;
         LeerTexto( out AV41Campo35, 20);
         if ( aP0_Validar( AV41Campo35) ) return true ;
         LeerTexto( out AV42Campo36, 20);
         if ( aP0_Validar( AV42Campo36) ) return true ;
         LeerTexto( out AV43Campo37, 20);
         if ( aP0_Validar( AV43Campo37) ) return true ;
         LeerTexto( out AV44Campo38, 20);
         if ( aP0_Validar( AV44Campo38) ) return true ;
         LeerTexto( out AV45Campo39, 20);
         if ( aP0_Validar( AV45Campo39) ) return true ;
         LeerTexto( out AV47Campo40, 20);
         if ( aP0_Validar( AV47Campo40) ) return true ;
         LeerTexto( out AV48Campo41, 20);
         if ( aP0_Validar( AV48Campo41) ) return true ;
         LeerTexto( out AV49Campo42, 20);
         if ( aP0_Validar( AV49Campo42) ) return true ;
         LeerTexto( out AV50Campo43, 20);
         if ( aP0_Validar( AV50Campo43) ) return true ;
         LeerTexto( out AV51Campo44, 20);
         if ( aP0_Validar( AV51Campo44) ) return true ;
         LeerTexto( out AV52Campo45, 20);
         if ( aP0_Validar( AV52Campo45) ) return true ;
         LeerTexto( out AV53Campo46, 20);
         if ( aP0_Validar( AV53Campo46) ) return true ;
         LeerTexto( out AV54Campo47, 20);
         if ( aP0_Validar( AV54Campo47) ) return true ;
         LeerTexto( out AV55Campo48, 20);
         if ( aP0_Validar( AV55Campo48) ) return true ;
         LeerTexto( out AV56Campo49, 20);
         if ( aP0_Validar( AV56Campo49) ) return true ;
         LeerTexto( out AV58Campo50, 20);
         if ( aP0_Validar( AV58Campo50) ) return true ;
         LeerTexto( out AV59Campo51, 20);
         if ( aP0_Validar( AV59Campo51) ) return true ;
         LeerTexto( out AV60Campo52, 20);
         if ( aP0_Validar( AV60Campo52) ) return true ;
         LeerTexto( out AV61Campo53, 20);
         if ( aP0_Validar( AV61Campo53) ) return true ;
         LeerTexto( out AV62Campo54, 20);
         if ( aP0_Validar( AV62Campo54) ) return true ;
         LeerTexto( out AV63Campo55, 20);
         if ( aP0_Validar( AV63Campo55) ) return true ;
         LeerTexto( out AV64Campo56, 20);
         if ( aP0_Validar( AV64Campo56) ) return true ;
         LeerTexto( out AV65Campo57, 20);
         if ( aP0_Validar( AV65Campo57) ) return true ;
         LeerTexto( out AV66Campo58, 20);
         if ( aP0_Validar( AV66Campo58) ) return true ;
         LeerTexto( out AV67Campo59, 20);
         if ( aP0_Validar( AV67Campo59) ) return true ;
         LeerTexto( out AV69Campo60, 20);
         if ( aP0_Validar( AV69Campo60) ) return true ;
         LeerTexto( out AV70Campo61, 20);
         if ( aP0_Validar( AV70Campo61) ) return true ;
         LeerTexto( out AV71Campo62, 20);
         if ( aP0_Validar( AV71Campo62) ) return true ;
         LeerTexto( out AV72Campo63, 20);
         if ( aP0_Validar( AV72Campo63) ) return true ;
         LeerTexto( out AV73Campo64, 20);
         if ( aP0_Validar( AV73Campo64) ) return true ;
         LeerTexto( out AV74Campo65, 20);
         if ( aP0_Validar( AV74Campo65) ) return true ;
         LeerTexto( out AV75Campo66, 20);
         if ( aP0_Validar( AV75Campo66) ) return true ;
         LeerTexto( out AV76Campo67, 20);
         if ( aP0_Validar( AV76Campo67) ) return true ;
         LeerTexto( out AV77Campo68, 20);
         if ( aP0_Validar( AV77Campo68) ) return true ;
         LeerTexto( out AV78Campo69, 20);
         if ( aP0_Validar( AV78Campo69) ) return true ;
         LeerTexto( out AV80Campo70, 20);
         if ( aP0_Validar( AV80Campo70) ) return true ;
         LeerTexto( out AV81Campo71, 20);
         if ( aP0_Validar( AV81Campo71) ) return true ;
         LeerTexto( out AV82Campo72, 20);
         if ( aP0_Validar( AV82Campo72) ) return true ;
         LeerTexto( out AV83Campo73, 20);
         if ( aP0_Validar( AV83Campo73) ) return true ;
         LeerTexto( out AV84Campo74, 20);
         if ( aP0_Validar( AV84Campo74) ) return true ;
         LeerTexto( out AV85Campo75, 20);
         if ( aP0_Validar( AV85Campo75) ) return true ;
         LeerTexto( out AV86Campo76, 20);
         if ( aP0_Validar( AV86Campo76) ) return true ;
         LeerTexto( out AV87Campo77, 20);
         if ( aP0_Validar( AV87Campo77) ) return true ;
         LeerTexto( out AV88Campo78, 20);
         if ( aP0_Validar( AV88Campo78) ) return true ;
         LeerTexto( out AV89Campo79, 20);
         if ( aP0_Validar( AV89Campo79) ) return true ;
         LeerTexto( out AV91Campo80, 20);
         if ( aP0_Validar( AV91Campo80) ) return true ;
         // The validator never returned true, so all 80 fields were read.
         return false ;
      }

      /// <summary>
      /// First-pass validator. It matches only the exact text "4" on row 2, and it records the
      /// current column as the candidate by returning true, which stops the scan.
      /// </summary>
      private bool EsPosibleColumnaExtra( string aP0_Campo )
      {
         if ( ( StringUtil.StrCmp(aP0_Campo, "4") == 0 ) && ( AV112Fila == 2 ) )
         {
            AV149PosibleColumnaExtra = (short)(AV145Columna);
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Second-pass header validator. It confirms the candidate column when row 1 holds exactly
      /// "P" at the same column. Example: a candidate of 52 and "P" in row 1 at column 52 give
      /// AV150ColumnaDiasExtras = 52.
      /// </summary>
      private bool MarcaColumnaDiasExtras( string aP0_Campo )
      {
         if ( ( StringUtil.StrCmp(aP0_Campo, "P") == 0 ) && ( AV112Fila == 1 ) && ( AV145Columna == AV149PosibleColumnaExtra ) )
         {
            AV150ColumnaDiasExtras = (short)(AV145Columna);
         }
         // Always false, so the scan goes on and reads the whole row.
         return false ;
      }

      /// <summary>
      /// Data-row validator. It flags a row whose double-overtime days (column 37) are nonzero
      /// while the confirmed extra-days column holds exactly "0". Example: 3 days and "0" at column
      /// 52 give an error stamped with column 52.
      /// </summary>
      private bool ValidaHorasExtras( string aP0_Campo )
      {
         if ( ( AV104DiasHorasExtraDoble != 0 ) && ( StringUtil.StrCmp(aP0_Campo, "0") == 0 ) && ( AV145Columna == AV150ColumnaDiasExtras ) )
         {
            AV146DatoNoImportado = "Horas Extras";
            AV147Error = "El desglose de horas extras no es correcta, favor de verificar";
            /* Execute user subroutine: 'AGREGAR ERROR' */
            S112163 ();
            // Passes the error routine's stop flag back as the result, so the scan goes on unless
            // the routine asked for an early exit.
            return returnInSub ;
         }
         return false ;
      }

      /// <summary>
      /// Adds one error to the result, using the current row, the current column and the label and
      /// message that the caller set just before this call. A new item is created each time, so
      /// earlier entries are not overwritten.
      /// </summary>
      protected void S112163( )
      {
         /* 'AGREGAR ERROR' Routine */
         AV144ErroresImportacionDatosItem = new SdtErroresImportacionDatos_ErroresImportacionDatosItem(context);
         AV144ErroresImportacionDatosItem.gxTpr_Renglon = AV112Fila;
         AV144ErroresImportacionDatosItem.gxTpr_Columna = AV145Columna;
         AV144ErroresImportacionDatosItem.gxTpr_Datonoimportado = AV146DatoNoImportado;
         AV144ErroresImportacionDatosItem.gxTpr_Error = AV147Error;
         // Adds the item to the end of the collection; duplicate errors for the same cell are kept
         // as separate entries.
         AV143ErroresImportacionDatos.Add(AV144ErroresImportacionDatosItem, 0);
      }

      /// <summary>
      /// Shared exit for every path through executePrivate. Connections are closed only for a
      /// standalone instance, because a shared context belongs to the caller.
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
      /// Clears every text field to "" and every date to DateTime.MinValue, and resets the context
      /// error code. Numeric counters are not reset here; executePrivate sets those itself before
      /// each pass.
      /// </summary>
      public override void initialize( )
      {
         AV106EjercicioChar = "";
         AV127PeriodoChar = "";
         AV124OrigenRecurso = "";
         AV141TipoNomina = "";
         AV123NumRecibo = "";
         AV119MedioPago = "";
         AV98CtaBancaria = "";
         AV132RFCEmpleado = "";
         AV120NombreCompleto = "";
         AV12Calle = "";
         AV121NumCalle = "";
         AV96Colonia = "";
         AV95CodigoPostal = "";
         AV122NumEmpleado = "";
         AV100CURPEmpleado = "";
         AV131RegimenContratacion = "";
         AV111FechaPago = DateTime.MinValue;
         AV110FechaInicial = DateTime.MinValue;
         AV108FechaFinal = DateTime.MinValue;
         AV103Departamento = "";
         AV11Banco = "";
         AV109FechaIngreso = DateTime.MinValue;
         AV130Puesto = "";
         AV138TipoContrato = "";
         AV118Jornada = "";
         AV126Periodicidad = "";
         AV133RiesgoPuesto = "";
         AV139TipoHorasExtrasDoble = "";
         AV140TipoHorasExtrasDomingo = "";
         AV13Campo1 = "";
         AV24Campo2 = "";
         AV35Campo3 = "";
         AV46Campo4 = "";
         AV57Campo5 = "";
         AV68Campo6 = "";
         AV79Campo7 = "";
         AV90Campo8 = "";
         AV92Campo9 = "";
         AV14Campo10 = "";
         AV15Campo11 = "";
         AV16Campo12 = "";
         AV17Campo13 = "";
         AV18Campo14 = "";
         AV19Campo15 = "";
         AV20Campo16 = "";
         AV21Campo17 = "";
         AV22Campo18 = "";
         AV23Campo19 = "";
         AV25Campo20 = "";
         AV26Campo21 = "";
         AV27Campo22 = "";
         AV28Campo23 = "";
         AV29Campo24 = "";
         AV30Campo25 = "";
         AV31Campo26 = "";
         AV32Campo27 = "";
         AV33Campo28 = "";
         AV34Campo29 = "";
         AV36Campo30 = "";
         AV37Campo31 = "";
         AV38Campo32 = "";
         AV39Campo33 = "";
         AV40Campo34 = "";
         AV41Campo35 = "";
         AV42Campo36 = "";
         AV43Campo37 = "";
         AV44Campo38 = "";
         AV45Campo39 = "";
         AV47Campo40 = "";
         AV48Campo41 = "";
         AV49Campo42 = "";
         AV50Campo43 = "";
         AV51Campo44 = "";
         AV52Campo45 = "";
         AV53Campo46 = "";
         AV54Campo47 = "";
         AV55Campo48 = "";
         AV56Campo49 = "";
         AV58Campo50 = "";
         AV59Campo51 = "";
         AV60Campo52 = "";
         AV61Campo53 = "";
         AV62Campo54 = "";
         AV63Campo55 = "";
         AV64Campo56 = "";
         AV65Campo57 = "";
         AV66Campo58 = "";
         AV67Campo59 = "";
         AV69Campo60 = "";
         AV70Campo61 = "";
         AV71Campo62 = "";
         AV72Campo63 = "";
         AV73Campo64 = "";
         AV74Campo65 = "";
         AV75Campo66 = "";
         AV76Campo67 = "";
         AV77Campo68 = "";
         AV78Campo69 = "";
         AV80Campo70 = "";
         AV81Campo71 = "";
         AV82Campo72 = "";
         AV83Campo73 = "";
         AV84Campo74 = "";
         AV85Campo75 = "";
         AV86Campo76 = "";
         AV87Campo77 = "";
         AV88Campo78 = "";
         AV89Campo79 = "";
         AV91Campo80 = "";
         AV146DatoNoImportado = "";
         AV147Error = "";
         AV128Plaza = "";
         AV113ImportacionDatosNominaProceso = "";
         AV129Proceso = "";
         AV144ErroresImportacionDatosItem = new SdtErroresImportacionDatos_ErroresImportacionDatosItem(context);
         // The error code is cleared so that an error left by earlier work on a shared context is
         // not seen as coming from this run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// The row-2 column holding "4" from the first pass; 0 means none was found.
      /// </summary>
      private short AV149PosibleColumnaExtra ;
      private short AV152NumAniosServicio ;
      /// <summary>
      /// The confirmed extra-days column from the second pass; 0 disables the overtime check.
      /// </summary>
      private short AV150ColumnaDiasExtras ;
      private short AV148Longitud ;
      /// <summary>
      /// Holds the status returned by each read before it is copied into AV10I.
      /// </summary>
      private short GXt_int1 ;
      private int A572ImportacionDatosNominaId ;
      /// <summary>
      /// The 1-based number of the last column read in the current row. It is shared by all readers
      /// and the validators, and it is stamped onto errors.
      /// </summary>
      private int AV145Columna ;
      /// <summary>
      /// The row number during the second pass. It is stored here but not read by the checks.
      /// </summary>
      private int AV114ImportacionQuadarenId ;
      /// <summary>
      /// The 1-based number of the current file row. Rows 1 and 2 are headers and data starts at
      /// row 3.
      /// </summary>
      private int AV112Fila ;
      private int AV104DiasHorasExtraDoble ;
      private int AV93CantidadHorasExtrasDoble ;
      private int AV105DiasHorasExtraDomingo ;
      private int AV94CantidadHorasExtrasDomingo ;
      /// <summary>
      /// The status of the last file operation or field read. The date checks treat a nonzero value
      /// as a failed read.
      /// </summary>
      private long AV10I ;
      private decimal AV125Percepcion ;
      private decimal AV102Deduccion ;
      private decimal AV142Total ;
      private decimal AV134SalarioDiario ;
      private decimal AV151TotalPagado ;
      private decimal AV153IngresoAcumulable ;
      private decimal AV154IngresoNoAcumulable ;
      private decimal AV155USMO ;
      private decimal AV116ImporteHorasExtrasDoble ;
      private decimal AV117ImporteHorasExtrasDomingo ;
      private decimal AV156JubiladosTotalUnaExhibicion ;
      private decimal AV157JubiladosTotalParcialidad ;
      private decimal AV158JubiladosMontoDiario ;
      private decimal AV159SubsidioCausado ;
      /// <summary>
      /// Scratch value for numeric columns that are cast to integer fields.
      /// </summary>
      private decimal GXt_decimal2 ;
      private string A1CveFteMT ;
      private string AV146DatoNoImportado ;
      private string AV147Error ;
      private string AV128Plaza ;
      private string AV113ImportacionDatosNominaProceso ;
      private string AV129Proceso ;
      private string AV8ImportacionDatosNominaArchivo ;
      private DateTime AV111FechaPago ;
      private DateTime AV110FechaInicial ;
      private DateTime AV108FechaFinal ;
      private DateTime AV109FechaIngreso ;
      /// <summary>
      /// The early-exit flag tested after each error is recorded.
      /// </summary>
      private bool returnInSub ;
      private string AV106EjercicioChar ;
      private string AV127PeriodoChar ;
      private string AV124OrigenRecurso ;
      private string AV141TipoNomina ;
      private string AV123NumRecibo ;
      private string AV119MedioPago ;
      private string AV98CtaBancaria ;
      private string AV132RFCEmpleado ;
      private string AV120NombreCompleto ;
      private string AV12Calle ;
      private string AV121NumCalle ;
      private string AV96Colonia ;
      private string AV95CodigoPostal ;
      private string AV122NumEmpleado ;
      private string AV100CURPEmpleado ;
      private string AV131RegimenContratacion ;
      private string AV103Departamento ;
      private string AV11Banco ;
      private string AV130Puesto ;
      private string AV138TipoContrato ;
      private string AV118Jornada ;
      private string AV126Periodicidad ;
      private string AV133RiesgoPuesto ;
      private string AV139TipoHorasExtrasDoble ;
      private string AV140TipoHorasExtrasDomingo ;
      private string AV13Campo1 ;
      private string AV24Campo2 ;
      private string AV35Campo3 ;
      private string AV46Campo4 ;
      private string AV57Campo5 ;
      private string AV68Campo6 ;
      private string AV79Campo7 ;
      private string AV90Campo8 ;
      private string AV92Campo9 ;
      private string AV14Campo10 ;
      private string AV15Campo11 ;
      private string AV16Campo12 ;
      private string AV17Campo13 ;
      private string AV18Campo14 ;
      private string AV19Campo15 ;
      private string AV20Campo16 ;
      private string AV21Campo17 ;
      private string AV22Campo18 ;
      private string AV23Campo19 ;
      private string AV25Campo20 ;
      private string AV26Campo21 ;
      private string AV27Campo22 ;
      private string AV28Campo23 ;
      private string AV29Campo24 ;
      private string AV30Campo25 ;
      private string AV31Campo26 ;
      private string AV32Campo27 ;
      private string AV33Campo28 ;
      private string AV34Campo29 ;
      private string AV36Campo30 ;
      private string AV37Campo31 ;
      private string AV38Campo32 ;
      private string AV39Campo33 ;
      private string AV40Campo34 ;
      private string AV41Campo35 ;
      private string AV42Campo36 ;
      private string AV43Campo37 ;
      private string AV44Campo38 ;
      private string AV45Campo39 ;
      private string AV47Campo40 ;
      private string AV48Campo41 ;
      private string AV49Campo42 ;
      private string AV50Campo43 ;
      private string AV51Campo44 ;
      private string AV52Campo45 ;
      private string AV53Campo46 ;
      private string AV54Campo47 ;
      private string AV55Campo48 ;
      private string AV56Campo49 ;
      private string AV58Campo50 ;
      private string AV59Campo51 ;
      private string AV60Campo52 ;
      private string AV61Campo53 ;
      private string AV62Campo54 ;
      private string AV63Campo55 ;
      private string AV64Campo56 ;
      private string AV65Campo57 ;
      private string AV66Campo58 ;
      private string AV67Campo59 ;
      private string AV69Campo60 ;
      private string AV70Campo61 ;
      private string AV71Campo62 ;
      private string AV72Campo63 ;
      private string AV73Campo64 ;
      private string AV74Campo65 ;
      private string AV75Campo66 ;
      private string AV76Campo67 ;
      private string AV77Campo68 ;
      private string AV78Campo69 ;
      private string AV80Campo70 ;
      private string AV81Campo71 ;
      private string AV82Campo72 ;
      private string AV83Campo73 ;
      private string AV84Campo74 ;
      private string AV85Campo75 ;
      private string AV86Campo76 ;
      private string AV87Campo77 ;
      private string AV88Campo78 ;
      private string AV89Campo79 ;
      private string AV91Campo80 ;
      /// <summary>
      /// Target for the out argument in executeUdp.
      /// </summary>
      private IGxCollection aP3_ErroresImportacionDatos ;
      /// <summary>
      /// The errors gathered for the current run. It is created fresh by execute or executeSubmit
      /// and returned to the caller.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtErroresImportacionDatos_ErroresImportacionDatosItem ))]
      private IGxCollection AV143ErroresImportacionDatos ;
      private SdtErroresImportacionDatos_ErroresImportacionDatosItem AV144ErroresImportacionDatosItem ;
   }

}
