/*
 * Shuts down and resets the state of the importadatosnomina procedure. cleanup closes cursors,
 * closes the context's connections only when the procedure runs as the main program, and then
 * exits. initialize gives the string fields listed an empty string and the date fields
 * DateTime.MinValue, so none of them is null when first read. It then allocates one-element result
 * buffers for a query and builds the data store provider with nine cursor entries, only the last
 * of which has buffers. Last, it sets the context's error code to zero.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Web.UI;
using GeneXus.SoapHandlers.Signing;
using GeneXus.XML;
using GeneXus.XMLRead;
using GeneXus.XMLWrite;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Style;
using GeneXus.Ftp;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Muzzle;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public partial class importadatosnomina : GXProcedure {
		/// <summary>
		/// Steps run in a fixed order: cursors are closed first, then connections if this is the
		/// main program, and exitApplication always runs last, even when no connection was closed.
		/// </summary>
		protected void cleanup( )
		{
			this.CloseOpenCursors();
			// When IsMain is false, the context's connections are left open and only the cursor
			// step and the exit run.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		/// <summary>
		/// The body is empty, so calling it closes nothing; cleanup still calls it before touching
		/// connections.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Fields are given values here, not in their declarations, so any code that reads them
		/// afterwards sees an empty string or DateTime.MinValue rather than null.
		/// </summary>
		public override void initialize( )
		{
			// The AV-prefixed fields set below include the SQL text, command buffer and the eighty
			// Campo values, which are numbered out of step with their prefixes (for example
			// AV63Campo1, AV81Campo2).
			AV151CveFteMT = "";
			AV147SentenciaSQL = "";
			cmdBuffer = "";
			AV13EjercicioChar = "";
			AV15PeriodoChar = "";
			AV16OrigenRecurso = "";
			AV18TipoNomina = "";
			AV20NumRecibo = "";
			AV27MedioPago = "";
			AV29CtaBancaria = "";
			AV31RFCEmpleado = "";
			AV33NombreCompleto = "";
			AV34Calle = "";
			AV35NumCalle = "";
			AV36Colonia = "";
			AV32CodigoPostal = "";
			AV38NumEmpleado = "";
			AV40CURPEmpleado = "";
			AV41RegimenContratacion = "";
			// DateTime.MinValue is the value given to each date field in this method.
			AV42FechaPago = (DateTime)(DateTime.MinValue);
			AV43FechaInicial = (DateTime)(DateTime.MinValue);
			AV44FechaFinal = (DateTime)(DateTime.MinValue);
			AV45Departamento = "";
			AV46Banco = "";
			AV47FechaIngreso = (DateTime)(DateTime.MinValue);
			AV48Puesto = "";
			AV50TipoContrato = "";
			AV51Jornada = "";
			AV52Periodicidad = "";
			AV54RiesgoPuesto = "";
			AV56TipoHorasExtrasDoble = "";
			AV60TipoHorasExtrasDomingo = "";
			AV63Campo1 = "";
			AV81Campo2 = "";
			AV82Campo3 = "";
			AV83Campo4 = "";
			AV84Campo5 = "";
			AV85Campo6 = "";
			AV86Campo7 = "";
			AV87Campo8 = "";
			AV88Campo9 = "";
			AV64Campo10 = "";
			AV65Campo11 = "";
			AV89Campo12 = "";
			AV66Campo13 = "";
			AV67Campo14 = "";
			AV68Campo15 = "";
			AV69Campo16 = "";
			AV70Campo17 = "";
			AV90Campo18 = "";
			AV91Campo19 = "";
			AV71Campo20 = "";
			AV72Campo21 = "";
			AV73Campo22 = "";
			AV74Campo23 = "";
			AV75Campo24 = "";
			AV76Campo25 = "";
			AV77Campo26 = "";
			AV78Campo27 = "";
			AV79Campo28 = "";
			AV80Campo29 = "";
			AV92Campo30 = "";
			AV135Campo31 = "";
			AV136Campo32 = "";
			AV93Campo33 = "";
			AV94Campo34 = "";
			AV137Campo35 = "";
			AV95Campo36 = "";
			AV96Campo37 = "";
			AV97Campo38 = "";
			AV98Campo39 = "";
			AV99Campo40 = "";
			AV138Campo41 = "";
			AV100Campo42 = "";
			AV139Campo43 = "";
			AV140Campo44 = "";
			AV101Campo45 = "";
			AV102Campo46 = "";
			AV141Campo47 = "";
			AV142Campo48 = "";
			AV103Campo49 = "";
			AV104Campo50 = "";
			AV105Campo51 = "";
			AV106Campo52 = "";
			AV107Campo53 = "";
			AV108Campo54 = "";
			AV109Campo55 = "";
			AV110Campo56 = "";
			AV111Campo57 = "";
			AV112Campo58 = "";
			AV113Campo59 = "";
			AV114Campo60 = "";
			AV115Campo61 = "";
			AV116Campo62 = "";
			AV117Campo63 = "";
			AV118Campo64 = "";
			AV119Campo65 = "";
			AV120Campo66 = "";
			AV121Campo67 = "";
			AV122Campo68 = "";
			AV123Campo69 = "";
			AV124Campo70 = "";
			AV125Campo71 = "";
			AV126Campo72 = "";
			AV127Campo73 = "";
			AV128Campo74 = "";
			AV129Campo75 = "";
			AV130Campo76 = "";
			AV131Campo77 = "";
			AV132Campo78 = "";
			AV133Campo79 = "";
			AV134Campo80 = "";
			AV144Plaza = "";
			AV145Proceso = "";
			// The A-prefixed fields get the same resets: an empty string for text,
			// DateTime.MinValue for dates.
			A581Plaza = "";
			A582Ejercicio = "";
			A583Periodo = "";
			A584NumEmpleado = "";
			A585NumRecibo = "";
			A586RegimenContratacion = "";
			A587Banco = "";
			A588FechaIngreso = (DateTime)(DateTime.MinValue);
			A589RiesgoPuesto = "";
			A590TipoContrato = "";
			A591TipoNomina = "";
			A592Jornada = "";
			A593OrigenRecurso = "";
			A595Periodicidad = "";
			A598MedioPago = "";
			A599CtaBancaria = "";
			A600RFCEmpleado = "";
			A601NombreCompleto = "";
			A602Calle = "";
			A603NumCalle = "";
			A604Colonia = "";
			A605CodigoPostal = "";
			A606CurpEmpleado = "";
			A607FechaPago = (DateTime)(DateTime.MinValue);
			A608FechaInicial = (DateTime)(DateTime.MinValue);
			A869FechaFinal = (DateTime)(DateTime.MinValue);
			A609Departamento = "";
			A610Puesto = "";
			A613TipoHorasExtrasDoble = "";
			A617TipoHorasExtrasDomingo = "";
			// The error message starts empty, matching the zeroed error code at the end of the
			// method.
			Gx_emsg = "";
			A622Empleado = "";
			A868ImportacionQuadarenDetPlaza = "";
			A623Proceso = "";
			A624Recibo = "";
			A625Campo1 = "";
			A626Campo2 = "";
			A627Campo3 = "";
			A628Campo4 = "";
			A629Campo5 = "";
			A630Campo6 = "";
			A631Campo7 = "";
			A632Campo8 = "";
			A633Campo9 = "";
			A634Campo10 = "";
			A635Campo11 = "";
			A636Campo12 = "";
			A637Campo13 = "";
			A638Campo14 = "";
			A639Campo15 = "";
			A640Campo16 = "";
			A641Campo17 = "";
			A642Campo18 = "";
			A643Campo19 = "";
			A644Campo20 = "";
			A645Campo21 = "";
			A646Campo22 = "";
			A647Campo23 = "";
			A648Campo24 = "";
			A649Campo25 = "";
			A650Campo26 = "";
			A651Campo27 = "";
			A652Campo28 = "";
			A653Campo29 = "";
			A654Campo30 = "";
			A655Campo31 = "";
			A656Campo32 = "";
			A657Campo33 = "";
			A658Campo34 = "";
			A659Campo35 = "";
			A660Campo36 = "";
			A661Campo37 = "";
			A662Campo38 = "";
			A663Campo39 = "";
			A664Campo40 = "";
			A665Campo41 = "";
			A666Campo42 = "";
			A667Campo43 = "";
			A668Campo44 = "";
			A669Campo45 = "";
			A670Campo46 = "";
			A671Campo47 = "";
			A672Campo48 = "";
			A673Campo49 = "";
			A674Campo50 = "";
			A675Campo51 = "";
			A676Campo52 = "";
			A677Campo53 = "";
			A678Campo54 = "";
			A679Campo55 = "";
			A680Campo56 = "";
			A681Campo57 = "";
			A682Campo58 = "";
			A683Campo59 = "";
			A684Campo60 = "";
			A685Campo61 = "";
			A686Campo62 = "";
			A687Campo63 = "";
			A688Campo64 = "";
			A689Campo65 = "";
			A690Campo66 = "";
			A691Campo67 = "";
			A692Campo68 = "";
			A693Campo69 = "";
			A694Campo70 = "";
			A695Campo71 = "";
			A696Campo72 = "";
			A697Campo73 = "";
			A698Campo74 = "";
			A699Campo75 = "";
			A700Campo76 = "";
			A701Campo77 = "";
			A702Campo78 = "";
			A703Campo79 = "";
			A704Campo80 = "";
			scmdbuf = "";
			// Each array has exactly one element, so one row's CveFteMT and TimNominaId values fit
			// at a time.
			P006R10_A1CveFteMT = new string[] {""} ;
			P006R10_n1CveFteMT = new bool[] {false} ;
			P006R10_A191TimNominaId = new long[1] ;
			// The provider gets an instance of importadatosnomina__default and one Object[] per
			// cursor: eight empty arrays, then a ninth holding P006R10_A1CveFteMT and
			// P006R10_A191TimNominaId in that order. P006R10_n1CveFteMT is not among the arrays
			// passed here.
			pr_default = new DataStoreProvider(context, new importadatosnomina__default(),
				new Object[][]{
					new Object[] {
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
					P006R10_A1CveFteMT, P006R10_A191TimNominaId
					}
				}
			);
			// Setting Gx_err to zero after the provider is built means the procedure starts with
			// no error recorded.
			context.Gx_err = 0;
		}
	}

}
