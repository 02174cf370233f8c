/*
 * Imports a comma-separated payroll file into the database. It empties six import tables in one
 * SQL batch, runs S11326, then reads the file record by record, loading every column into AV
 * fields in a fixed order. Records 1 and 2 take a path that blanks the employee number, receipt
 * number and Proceso before calling S13409. Every later record is counted as imported, gets
 * Proceso from trimmed Ejercicio and Periodo, and goes through S12353 and then S13409. After the
 * file is closed, S14501 runs once; data stores are committed between these stages, and
 * returnInSub being true after any subroutine makes the method call cleanup and stop.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using ADOD = GeneXus.Data.ADO;

using System;
using System.Xml.Serialization;
using com.genexus;
namespace GeneXus.Programs {
   public partial class importadatosnomina : GXProcedure
   {
      /// <summary>
      /// Runs the whole import in one pass, in a fixed order: reset counters, truncate, S11326,
      /// commit, read and process the file, close, commit, S14501, commit, cleanup. Each subroutine
      /// call is followed by a returnInSub check. On true the method calls cleanup and returns, and
      /// no later stage runs.
      /// </summary>
      private void executePrivate( )
      {
         // Counts only records from the third row on, because header rows 1 and 2 never add to it.
         // Resetting it here makes every run start its count at zero.
         AV152RegistrosImportados = 0;
         // Copies the attribute A1CveFteMT as it stands on entry, before the truncates and any
         // subroutine run.
         AV151CveFteMT = A1CveFteMT;
         AV147SentenciaSQL = "";
         // All six truncates go into one command text. The trailing space in each piece is what
         // keeps the statements apart. Without it the text would read "ImportacionQuadarentruncate
         // table ..." and the batch would fail.
         AV147SentenciaSQL = "truncate table ImportacionQuadaren ";
         AV147SentenciaSQL += "truncate table ImportacionQuadarenDet ";
         AV147SentenciaSQL += "truncate table ImportaDetalle ";
         AV147SentenciaSQL += "truncate table ImportaDetalle2 ";
         AV147SentenciaSQL += "truncate table ImportaEncabezado ";
         AV147SentenciaSQL += "truncate table ImportaEncabezado1 ";
         // The leading space plus the six pieces form one command text, so all six truncates go
         // out in a single ExecuteStmt call instead of six. The batch runs before S11326 and
         // before the first record is read, so both start with the six tables empty.
         cmdBuffer=" "+AV147SentenciaSQL ;
         // The command is built on the dsDefault connection with cmdBuffer as its text and is used
         // for this one statement only.
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null );
         // The mask is set before ExecuteStmt, so it decides how errors from this execution are
         // handled. It joins GX_NOMASK and GX_MASKLOOPLOCK with a bitwise OR.
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         // Drop releases the command after it has run; RGZ is not used again in this method.
         RGZ.Drop();
         // Commits right after the truncates, so the emptied tables are committed before S11326
         // runs. A later stop through returnInSub cannot roll the truncates back.
         context.CommitDataStores("ImportaDatosNomina");
         // S11326 runs once, before the file is opened. If returnInSub is true afterwards, cleanup
         // runs and the method returns, so the file is never opened and no record is read.
         S11326 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Commits pending work, including any from S11326, before the first record of the file is
         // processed.
         context.CommitDataStores("ImportaDatosNomina");
         // Opens AV8ImportacionDatosNominaArchivo as delimited text. 1024 is passed as the record
         // length, a comma separates fields, a double quote encloses text, and ISO-8859-1 is the
         // encoding. The open status goes into AV10I, which the read calls below keep overwriting.
         AV10I = context.FileIOInstance.dfropen(AV8ImportacionDatosNominaArchivo, 1024, ",", "\"", "iso-8859-1");
         // AV12Fila holds the 1-based number of the record just read. It starts at zero and is
         // raised first in each pass, so the first record is row 1.
         AV12Fila = 0;
         // AV146ImportacionQuadarenId numbers every record, header rows included. It starts at
         // zero, so the first record gets 1.
         AV146ImportacionQuadarenId = 0;
         // dfrnext moves to the next record and returns 0 while one was read; any other result
         // ends the loop. With an empty file the body never runs, and only the truncates, S11326,
         // S14501 and the commits take place.
         while ( context.FileIOInstance.dfrnext() == 0 )
         {
            AV12Fila = (int)(AV12Fila+1);
            // Rows 1 and 2 are treated as header rows but are still parsed with the full column
            // list. Example: a five-record file sends rows 1 and 2 here and rows 3, 4 and 5 to the
            // next branch. That leaves AV152RegistrosImportados at 3 and
            // AV146ImportacionQuadarenId at 5.
            if ( ( AV12Fila == 1 ) || ( AV12Fila == 2 ) )
            {
               // The id is raised for header rows too. Row 1 gets id 1 and row 2 gets id 2, so the
               // first data row, row 3, gets id 3.
               AV146ImportacionQuadarenId = (int)(AV146ImportacionQuadarenId+1);
               // Columns are read strictly left to right, and each call consumes the next column
               // of the current record. The order of these calls must match the file's column
               // order, because inserting, removing or moving one call shifts every later value
               // into the wrong field. Each status passes through GXt_int1 into AV10I and replaces
               // the previous one.
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV13EjercicioChar, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV15PeriodoChar, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV16OrigenRecurso, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV18TipoNomina, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV20NumRecibo, 20);
               AV10I = GXt_int1;
               // dfrgnum reads the next column as a number into its out argument; text columns use
               // dfrgtxt with the length given for that column.
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV22Percepcion);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV24Deduccion);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV26Total);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV27MedioPago, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV29CtaBancaria, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV31RFCEmpleado, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV33NombreCompleto, 100);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV34Calle, 100);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV35NumCalle, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV36Colonia, 100);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV32CodigoPostal, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV38NumEmpleado, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV40CURPEmpleado, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV41RegimenContratacion, 10);
               AV10I = GXt_int1;
               // Dates are parsed in day-month-year order with '/' between the parts.
               GXt_int1 = context.FileIOInstance.dfrgdate( out  AV42FechaPago, "dmy", "/");
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgdate( out  AV43FechaInicial, "dmy", "/");
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgdate( out  AV44FechaFinal, "dmy", "/");
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV45Departamento, 50);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV46Banco, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgdate( out  AV47FechaIngreso, "dmy", "/");
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV48Puesto, 50);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV50TipoContrato, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV51Jornada, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV52Periodicidad, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV53SalarioDiario);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV54RiesgoPuesto, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV153TotalPagado);
               AV10I = GXt_int1;
               // dfrgnum hands back a decimal, but AV154NumAniosServicio is stored through a cast
               // to short, so the value travels through GXt_decimal2. The cast drops any fraction
               // toward zero: 3.9 becomes 3 and -1.5 becomes -1. A value outside the short range
               // makes the cast throw an OverflowException.
               GXt_decimal2 = AV154NumAniosServicio;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
               AV154NumAniosServicio = (short)(GXt_decimal2);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV155IngresoAcumulable);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV156IngresoNoAcumulable);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV157USMO);
               AV10I = GXt_int1;
               // Day and hour counts take the same route through GXt_decimal2, with a cast to int,
               // so 2.5 read from the file is stored as 2.
               GXt_decimal2 = AV55DiasHorasExtraDoble;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
               AV55DiasHorasExtraDoble = (int)(GXt_decimal2);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV56TipoHorasExtrasDoble, 10);
               AV10I = GXt_int1;
               GXt_decimal2 = AV57CantidadHorasExtrasDoble;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
               AV57CantidadHorasExtrasDoble = (int)(GXt_decimal2);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV58ImporteHorasExtrasDoble);
               AV10I = GXt_int1;
               GXt_decimal2 = AV59DiasHorasExtraDomingo;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
               AV59DiasHorasExtraDomingo = (int)(GXt_decimal2);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV60TipoHorasExtrasDomingo, 10);
               AV10I = GXt_int1;
               GXt_decimal2 = AV61CantidadHorasExtrasDomingo;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
               AV61CantidadHorasExtrasDomingo = (int)(GXt_decimal2);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV62ImporteHorasExtrasDomingo);
               AV10I = GXt_int1;
               // The retiree amounts and the subsidy column are read straight into their own
               // variables, with no cast step.
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV158JubiladosTotalUnaExhibicion);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV159JubiladosTotalParcialidad);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV160JubiladosMontoDiario);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV161SubsidioCausado);
               AV10I = GXt_int1;
               // The variable numbers of Campo1 to Campo80 do not follow column order; Campo1 is
               // AV63 and Campo2 is AV81. The order of the calls decides which column each one
               // receives.
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV63Campo1, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV81Campo2, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV82Campo3, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV83Campo4, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV84Campo5, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV85Campo6, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV86Campo7, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV87Campo8, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV88Campo9, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV64Campo10, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV65Campo11, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV89Campo12, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV66Campo13, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV67Campo14, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV68Campo15, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV69Campo16, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV70Campo17, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV90Campo18, 20);
               AV10I = GXt_int1;
               // Campo19 is the only Campo column read with length 50; every other Campo column
               // uses 20.
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV91Campo19, 50);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV71Campo20, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV72Campo21, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV73Campo22, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV74Campo23, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV75Campo24, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV76Campo25, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV77Campo26, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV78Campo27, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV79Campo28, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV80Campo29, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV92Campo30, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV135Campo31, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV136Campo32, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV93Campo33, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV94Campo34, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV137Campo35, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV95Campo36, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV96Campo37, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV97Campo38, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV98Campo39, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV99Campo40, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV138Campo41, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV100Campo42, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV139Campo43, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV140Campo44, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV101Campo45, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV102Campo46, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV141Campo47, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV142Campo48, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV103Campo49, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV104Campo50, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV105Campo51, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV106Campo52, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV107Campo53, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV108Campo54, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV109Campo55, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV110Campo56, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV111Campo57, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV112Campo58, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV113Campo59, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV114Campo60, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV115Campo61, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV116Campo62, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV117Campo63, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV118Campo64, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV119Campo65, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV120Campo66, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV121Campo67, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV122Campo68, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV123Campo69, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV124Campo70, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV125Campo71, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV126Campo72, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV127Campo73, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV128Campo74, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV129Campo75, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV130Campo76, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV131Campo77, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV132Campo78, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV133Campo79, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV134Campo80, 20);
               AV10I = GXt_int1;
               // The employee and receipt numbers just read from a header row are blanked, so
               // S13409 gets empty values in AV38NumEmpleado and AV20NumRecibo for these rows.
               // Every other column keeps what was read from the row.
               AV38NumEmpleado = "";
               // AV144Plaza takes AV11ImportacionDatosNominaProceso, the same source used for data
               // rows.
               AV144Plaza = AV11ImportacionDatosNominaProceso;
               // Proceso stays empty for header rows; only data rows build it from Ejercicio and
               // Periodo.
               AV145Proceso = "";
               AV20NumRecibo = "";
               // Header rows go to S13409 alone, and S12353 is never called for them.
               S13409 ();
               if ( returnInSub )
               {
                  // Stopping here leaves every remaining record unread.
                  cleanup();
                  if (true) return;
               }
            }
            else if ( AV12Fila > 2 )
            {
               // Only this branch adds to AV152RegistrosImportados. The count is raised before the
               // row is parsed or passed on, so a row after which returnInSub stops the run is
               // still counted.
               AV152RegistrosImportados = (int)(AV152RegistrosImportados+1);
               AV146ImportacionQuadarenId = (int)(AV146ImportacionQuadarenId+1);
               // Uses the same column order and lengths as the header branch. Any change to the
               // column list must be made in both places, or the two kinds of row will be parsed
               // differently.
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV13EjercicioChar, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV15PeriodoChar, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV16OrigenRecurso, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV18TipoNomina, 10);
               AV10I = GXt_int1;
               // Unlike in the header branch, the receipt number read here is kept and passed to
               // the subroutines.
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV20NumRecibo, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV22Percepcion);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV24Deduccion);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV26Total);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV27MedioPago, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV29CtaBancaria, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV31RFCEmpleado, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV33NombreCompleto, 100);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV34Calle, 100);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV35NumCalle, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV36Colonia, 100);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV32CodigoPostal, 20);
               AV10I = GXt_int1;
               // Unlike in the header branch, the employee number read here is kept.
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV38NumEmpleado, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV40CURPEmpleado, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV41RegimenContratacion, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgdate( out  AV42FechaPago, "dmy", "/");
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgdate( out  AV43FechaInicial, "dmy", "/");
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgdate( out  AV44FechaFinal, "dmy", "/");
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV45Departamento, 50);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV46Banco, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgdate( out  AV47FechaIngreso, "dmy", "/");
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV48Puesto, 50);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV50TipoContrato, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV51Jornada, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV52Periodicidad, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV53SalarioDiario);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV54RiesgoPuesto, 10);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV153TotalPagado);
               AV10I = GXt_int1;
               // Same decimal-to-short route as in the header branch, with the same truncation and
               // overflow behaviour.
               GXt_decimal2 = AV154NumAniosServicio;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
               AV154NumAniosServicio = (short)(GXt_decimal2);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV155IngresoAcumulable);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV156IngresoNoAcumulable);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV157USMO);
               AV10I = GXt_int1;
               GXt_decimal2 = AV55DiasHorasExtraDoble;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
               AV55DiasHorasExtraDoble = (int)(GXt_decimal2);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV56TipoHorasExtrasDoble, 10);
               AV10I = GXt_int1;
               GXt_decimal2 = AV57CantidadHorasExtrasDoble;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
               AV57CantidadHorasExtrasDoble = (int)(GXt_decimal2);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV58ImporteHorasExtrasDoble);
               AV10I = GXt_int1;
               GXt_decimal2 = AV59DiasHorasExtraDomingo;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
               AV59DiasHorasExtraDomingo = (int)(GXt_decimal2);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV60TipoHorasExtrasDomingo, 10);
               AV10I = GXt_int1;
               GXt_decimal2 = AV61CantidadHorasExtrasDomingo;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  GXt_decimal2);
               AV61CantidadHorasExtrasDomingo = (int)(GXt_decimal2);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV62ImporteHorasExtrasDomingo);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV158JubiladosTotalUnaExhibicion);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV159JubiladosTotalParcialidad);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV160JubiladosMontoDiario);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgnum( out  AV161SubsidioCausado);
               AV10I = GXt_int1;
               // Campo columns are read in the same order as in the header branch, with Campo19
               // again at length 50.
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV63Campo1, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV81Campo2, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV82Campo3, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV83Campo4, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV84Campo5, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV85Campo6, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV86Campo7, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV87Campo8, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV88Campo9, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV64Campo10, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV65Campo11, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV89Campo12, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV66Campo13, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV67Campo14, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV68Campo15, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV69Campo16, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV70Campo17, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV90Campo18, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV91Campo19, 50);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV71Campo20, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV72Campo21, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV73Campo22, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV74Campo23, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV75Campo24, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV76Campo25, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV77Campo26, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV78Campo27, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV79Campo28, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV80Campo29, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV92Campo30, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV135Campo31, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV136Campo32, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV93Campo33, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV94Campo34, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV137Campo35, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV95Campo36, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV96Campo37, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV97Campo38, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV98Campo39, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV99Campo40, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV138Campo41, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV100Campo42, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV139Campo43, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV140Campo44, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV101Campo45, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV102Campo46, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV141Campo47, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV142Campo48, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV103Campo49, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV104Campo50, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV105Campo51, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV106Campo52, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV107Campo53, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV108Campo54, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV109Campo55, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV110Campo56, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV111Campo57, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV112Campo58, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV113Campo59, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV114Campo60, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV115Campo61, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV116Campo62, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV117Campo63, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV118Campo64, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV119Campo65, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV120Campo66, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV121Campo67, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV122Campo68, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV123Campo69, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV124Campo70, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV125Campo71, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV126Campo72, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV127Campo73, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV128Campo74, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV129Campo75, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV130Campo76, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV131Campo77, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV132Campo78, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV133Campo79, 20);
               AV10I = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV134Campo80, 20);
               AV10I = GXt_int1;
               // Set again on every data row before the subroutines, from the same source as for
               // header rows.
               AV144Plaza = AV11ImportacionDatosNominaProceso;
               // Joins Ejercicio and Periodo with their outer spaces trimmed and no separator
               // between them. For example, Ejercicio " 7 " and Periodo "12" give "712".
               AV145Proceso = StringUtil.Trim( AV13EjercicioChar)+StringUtil.Trim( AV15PeriodoChar);
               // Data rows run S12353 first and S13409 second. returnInSub is checked between the
               // two, so if S12353 sets it, S13409 is skipped for this row and no later record is
               // read.
               S12353 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // S13409 runs only after S12353 has returned without setting returnInSub.
               S13409 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         // Closes the file only after the last record has been read; the close status also goes
         // into AV10I.
         AV10I = context.FileIOInstance.dfrclose();
         // Commits the work done for all rows before S14501 runs.
         context.CommitDataStores("ImportaDatosNomina");
         // S14501 runs once after the whole file is read. The AV fields still hold the last
         // record's values, and AV152RegistrosImportados holds its final count.
         S14501 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Final commit of the work done by S14501. The cleanup after it ends the normal run; the
         // other paths reach cleanup only after returnInSub.
         context.CommitDataStores("ImportaDatosNomina");
         cleanup();
      }

   }
}
