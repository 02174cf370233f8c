/*
 * Copies one imported record from the AV variables into pr_default statements. S11326 runs
 * statements 0 through 5 one after another, closing each before the next starts. S12353 fills the
 * header attribute fields (A-prefixed values with matching n-prefixed null flags) and passes them
 * to statement 6. S13409 does the same for a detail row and statement 7. Both writers share the
 * A580ImportacionQuadarenId key taken from AV146ImportacionQuadarenId, and both report their
 * outcome only through context.Gx_err and Gx_emsg. Every A field must be assigned before its
 * execute call, because the parameter array is built from the field values at that moment.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class importadatosnomina : GXProcedure
	{
      /// <summary>
      /// Runs statements 0 to 5 strictly in index order and closes each one right after it
      /// executes. No rows are read and no status is checked here, so a failure in any of them does
      /// not change Gx_err or Gx_emsg in this method.
      /// </summary>
      protected void S11326( )
      {
         pr_default.execute(0);
         pr_default.close(0);
         pr_default.execute(1);
         pr_default.close(1);
         pr_default.execute(2);
         pr_default.close(2);
         pr_default.execute(3);
         pr_default.close(3);
         // Statement 4 is the only one of the six that takes parameters: a null flag followed by
         // its value, both held in fields that this method does not set.
         pr_default.execute(4, new Object[] {n1CveFteMT, A1CveFteMT});
         pr_default.close(4);
         pr_default.execute(5);
         pr_default.close(5);
      }

      protected void S12353( )
      {
         // Builds the header parameter set from the AV variables and writes it with statement 6.
         // The key A580ImportacionQuadarenId has no null flag and is passed bare as the first
         // parameter; every other column is a flag-then-value pair.
         A580ImportacionQuadarenId = AV146ImportacionQuadarenId ;
         A581Plaza = AV144Plaza ;
         // Each n flag is cleared right after its value is copied, so every column below is sent
         // with its flag false even when the AV source holds an empty or default value.
         n581Plaza = false ;
         A582Ejercicio = AV13EjercicioChar ;
         n582Ejercicio = false ;
         A583Periodo = AV15PeriodoChar ;
         n583Periodo = false ;
         A584NumEmpleado = AV38NumEmpleado ;
         n584NumEmpleado = false ;
         A585NumRecibo = AV20NumRecibo ;
         n585NumRecibo = false ;
         A586RegimenContratacion = AV41RegimenContratacion ;
         n586RegimenContratacion = false ;
         A587Banco = AV46Banco ;
         n587Banco = false ;
         A588FechaIngreso = AV47FechaIngreso ;
         n588FechaIngreso = false ;
         A589RiesgoPuesto = AV54RiesgoPuesto ;
         n589RiesgoPuesto = false ;
         A590TipoContrato = AV50TipoContrato ;
         n590TipoContrato = false ;
         A591TipoNomina = AV18TipoNomina ;
         n591TipoNomina = false ;
         A592Jornada = AV51Jornada ;
         n592Jornada = false ;
         A593OrigenRecurso = AV16OrigenRecurso ;
         n593OrigenRecurso = false ;
         A594Percepcion = AV22Percepcion ;
         n594Percepcion = false ;
         A595Periodicidad = AV52Periodicidad ;
         n595Periodicidad = false ;
         A596Deduccion = AV24Deduccion ;
         n596Deduccion = false ;
         A597Total = AV26Total ;
         n597Total = false ;
         A598MedioPago = AV27MedioPago ;
         n598MedioPago = false ;
         A599CtaBancaria = AV29CtaBancaria ;
         n599CtaBancaria = false ;
         A600RFCEmpleado = AV31RFCEmpleado ;
         n600RFCEmpleado = false ;
         A601NombreCompleto = AV33NombreCompleto ;
         n601NombreCompleto = false ;
         A602Calle = AV34Calle ;
         n602Calle = false ;
         A603NumCalle = AV35NumCalle ;
         n603NumCalle = false ;
         A604Colonia = AV36Colonia ;
         n604Colonia = false ;
         A605CodigoPostal = AV32CodigoPostal ;
         n605CodigoPostal = false ;
         A606CurpEmpleado = AV40CURPEmpleado ;
         n606CurpEmpleado = false ;
         A607FechaPago = AV42FechaPago ;
         n607FechaPago = false ;
         A608FechaInicial = AV43FechaInicial ;
         n608FechaInicial = false ;
         // A869FechaFinal is assigned here, between the other dates, but in the statement 6
         // parameter array its pair comes after A619ImporteHorasExtrasDomingo. Position in the
         // array, not assignment order, is what the statement binds.
         A869FechaFinal = AV44FechaFinal ;
         n869FechaFinal = false ;
         A609Departamento = AV45Departamento ;
         n609Departamento = false ;
         A610Puesto = AV48Puesto ;
         n610Puesto = false ;
         A611SalarioDiario = AV53SalarioDiario ;
         n611SalarioDiario = false ;
         A612DiasHorasExtraDoble = AV55DiasHorasExtraDoble ;
         n612DiasHorasExtraDoble = false ;
         A613TipoHorasExtrasDoble = AV56TipoHorasExtrasDoble ;
         n613TipoHorasExtrasDoble = false ;
         A614CantidadHorasExtrasDoble = AV57CantidadHorasExtrasDoble ;
         n614CantidadHorasExtrasDoble = false ;
         A615ImporteHorasExtrasDoble = AV58ImporteHorasExtrasDoble ;
         n615ImporteHorasExtrasDoble = false ;
         A616DiasHorasExtraDomingo = AV59DiasHorasExtraDomingo ;
         n616DiasHorasExtraDomingo = false ;
         A617TipoHorasExtrasDomingo = AV60TipoHorasExtrasDomingo ;
         n617TipoHorasExtrasDomingo = false ;
         A618CantidadHorasExtrasDomingo = AV61CantidadHorasExtrasDomingo ;
         n618CantidadHorasExtrasDomingo = false ;
         A619ImporteHorasExtrasDomingo = AV62ImporteHorasExtrasDomingo ;
         n619ImporteHorasExtrasDomingo = false ;
         // The A8xx and A9xx columns are filled from AV153 to AV161, whose numbering does not
         // match the column names. Check each pairing when editing, for example
         // A874ImportacionQuadarenUSMO comes from AV157USMO while A875 comes from AV155.
         A872ImportacionQuadarenTotalPagado = AV153TotalPagado ;
         n872ImportacionQuadarenTotalPagado = false ;
         A873ImportacionQuadarenNumAniosSer = AV154NumAniosServicio ;
         n873ImportacionQuadarenNumAniosSer = false ;
         A874ImportacionQuadarenUSMO = AV157USMO ;
         n874ImportacionQuadarenUSMO = false ;
         A875ImportacionQuadarenIngresoAcu = AV155IngresoAcumulable ;
         n875ImportacionQuadarenIngresoAcu = false ;
         A876ImportacionQuadarenIngresoNoAcu = AV156IngresoNoAcumulable ;
         n876ImportacionQuadarenIngresoNoAcu = false ;
         A915ImportacionQuadarenJubTotalUnaExhibicion = AV158JubiladosTotalUnaExhibicion ;
         n915ImportacionQuadarenJubTotalUnaExhibicion = false ;
         A916ImportacionQuadarenJubTotalParcialidad = AV159JubiladosTotalParcialidad ;
         n916ImportacionQuadarenJubTotalParcialidad = false ;
         A917ImportacionQuadarenJubMontoDiario = AV160JubiladosMontoDiario ;
         n917ImportacionQuadarenJubMontoDiario = false ;
         A934ImportacionQuadarenSubsidioCausado = AV161SubsidioCausado ;
         n934ImportacionQuadarenSubsidioCausado = false ;
         // The array order must match the column order that statement 6 expects, with each n flag
         // immediately before its value. Moving or dropping one entry shifts every later binding.
         // For example, a missing n869FechaFinal would bind A869FechaFinal as a flag.
         pr_default.execute(6, new Object[] {A580ImportacionQuadarenId, n581Plaza, A581Plaza, n582Ejercicio, A582Ejercicio, n583Periodo, A583Periodo, n584NumEmpleado, A584NumEmpleado, n585NumRecibo, A585NumRecibo, n586RegimenContratacion, A586RegimenContratacion, n587Banco, A587Banco, n588FechaIngreso, A588FechaIngreso, n589RiesgoPuesto, A589RiesgoPuesto, n590TipoContrato, A590TipoContrato, n591TipoNomina, A591TipoNomina, n592Jornada, A592Jornada, n593OrigenRecurso, A593OrigenRecurso, n594Percepcion, A594Percepcion, n595Periodicidad, A595Periodicidad, n596Deduccion, A596Deduccion, n597Total, A597Total, n598MedioPago, A598MedioPago, n599CtaBancaria, A599CtaBancaria, n600RFCEmpleado, A600RFCEmpleado, n601NombreCompleto, A601NombreCompleto, n602Calle, A602Calle, n603NumCalle, A603NumCalle, n604Colonia, A604Colonia, n605CodigoPostal, A605CodigoPostal, n606CurpEmpleado, A606CurpEmpleado, n607FechaPago, A607FechaPago, n608FechaInicial, A608FechaInicial, n609Departamento, A609Departamento, n610Puesto, A610Puesto, n611SalarioDiario, A611SalarioDiario, n612DiasHorasExtraDoble, A612DiasHorasExtraDoble, n613TipoHorasExtrasDoble, A613TipoHorasExtrasDoble, n614CantidadHorasExtrasDoble, A614CantidadHorasExtrasDoble, n615ImporteHorasExtrasDoble, A615ImporteHorasExtrasDoble, n616DiasHorasExtraDomingo, A616DiasHorasExtraDomingo, n617TipoHorasExtrasDomingo, A617TipoHorasExtrasDomingo, n618CantidadHorasExtrasDomingo, A618CantidadHorasExtrasDomingo, n619ImporteHorasExtrasDomingo, A619ImporteHorasExtrasDomingo, n869FechaFinal, A869FechaFinal, n872ImportacionQuadarenTotalPagado, A872ImportacionQuadarenTotalPagado, n873ImportacionQuadarenNumAniosSer, A873ImportacionQuadarenNumAniosSer, n874ImportacionQuadarenUSMO, A874ImportacionQuadarenUSMO, n875ImportacionQuadarenIngresoAcu, A875ImportacionQuadarenIngresoAcu, n876ImportacionQuadarenIngresoNoAcu, A876ImportacionQuadarenIngresoNoAcu, n915ImportacionQuadarenJubTotalUnaExhibicion, A915ImportacionQuadarenJubTotalUnaExhibicion, n916ImportacionQuadarenJubTotalParcialidad, A916ImportacionQuadarenJubTotalParcialidad, n917ImportacionQuadarenJubMontoDiario, A917ImportacionQuadarenJubMontoDiario, n934ImportacionQuadarenSubsidioCausado, A934ImportacionQuadarenSubsidioCausado});
         pr_default.close(6);
         // The status is read after close(6). A status of 1 is the only case treated as failure:
         // Gx_err becomes 1 and Gx_emsg gets the localized text looked up under the key
         // GXM_noupdate.
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            // Any other status clears both error fields, so an error left over from an earlier
            // call does not survive a successful write.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      protected void S13409( )
      {
         // Builds one detail row for the header identified by AV146ImportacionQuadarenId and
         // writes it with statement 7. It uses the same flag-then-value parameter layout and the
         // same status handling as S12353.
         A580ImportacionQuadarenId = AV146ImportacionQuadarenId ;
         // The detail id is the constant 1, so every call pairs the current header id with detail
         // id 1. Two calls with the same AV146ImportacionQuadarenId therefore produce the same key
         // pair.
         A621ImportacionQuadarenDetId = 1 ;
         // Empleado and Recibo reuse the values that S12353 sends as NumEmpleado and NumRecibo
         // (AV38NumEmpleado and AV20NumRecibo), so a header and detail built from the same AV
         // state carry matching employee and receipt values.
         A622Empleado = AV38NumEmpleado ;
         n622Empleado = false ;
         // A868ImportacionQuadarenDetPlaza is set second but passed as the last pair in the
         // statement 7 array, after Campo80.
         A868ImportacionQuadarenDetPlaza = AV144Plaza ;
         n868ImportacionQuadarenDetPlaza = false ;
         A623Proceso = AV145Proceso ;
         n623Proceso = false ;
         A624Recibo = AV20NumRecibo ;
         n624Recibo = false ;
         // The AV sources of the Campo fields are not numbered in step with the Campo numbers.
         // Campo1 comes from AV63, Campo2 from AV81, Campo10 from AV64 and Campo31 from AV135, so
         // verify each line against its AV variable rather than assuming a sequence.
         A625Campo1 = AV63Campo1 ;
         n625Campo1 = false ;
         A626Campo2 = AV81Campo2 ;
         n626Campo2 = false ;
         A627Campo3 = AV82Campo3 ;
         n627Campo3 = false ;
         A628Campo4 = AV83Campo4 ;
         n628Campo4 = false ;
         A629Campo5 = AV84Campo5 ;
         n629Campo5 = false ;
         A630Campo6 = AV85Campo6 ;
         n630Campo6 = false ;
         A631Campo7 = AV86Campo7 ;
         n631Campo7 = false ;
         A632Campo8 = AV87Campo8 ;
         n632Campo8 = false ;
         A633Campo9 = AV88Campo9 ;
         n633Campo9 = false ;
         A634Campo10 = AV64Campo10 ;
         n634Campo10 = false ;
         A635Campo11 = AV65Campo11 ;
         n635Campo11 = false ;
         A636Campo12 = AV89Campo12 ;
         n636Campo12 = false ;
         A637Campo13 = AV66Campo13 ;
         n637Campo13 = false ;
         A638Campo14 = AV67Campo14 ;
         n638Campo14 = false ;
         A639Campo15 = AV68Campo15 ;
         n639Campo15 = false ;
         A640Campo16 = AV69Campo16 ;
         n640Campo16 = false ;
         A641Campo17 = AV70Campo17 ;
         n641Campo17 = false ;
         A642Campo18 = AV90Campo18 ;
         n642Campo18 = false ;
         A643Campo19 = AV91Campo19 ;
         n643Campo19 = false ;
         A644Campo20 = AV71Campo20 ;
         n644Campo20 = false ;
         A645Campo21 = AV72Campo21 ;
         n645Campo21 = false ;
         A646Campo22 = AV73Campo22 ;
         n646Campo22 = false ;
         A647Campo23 = AV74Campo23 ;
         n647Campo23 = false ;
         A648Campo24 = AV75Campo24 ;
         n648Campo24 = false ;
         A649Campo25 = AV76Campo25 ;
         n649Campo25 = false ;
         A650Campo26 = AV77Campo26 ;
         n650Campo26 = false ;
         A651Campo27 = AV78Campo27 ;
         n651Campo27 = false ;
         A652Campo28 = AV79Campo28 ;
         n652Campo28 = false ;
         A653Campo29 = AV80Campo29 ;
         n653Campo29 = false ;
         // Campo30 comes from AV92, yet Campo31, Campo32, Campo35, Campo41, Campo43, Campo44,
         // Campo47 and Campo48 come from AV135 to AV142. From Campo49 onward the sources run in
         // step, from AV103 up to AV134 for Campo80.
         A654Campo30 = AV92Campo30 ;
         n654Campo30 = false ;
         A655Campo31 = AV135Campo31 ;
         n655Campo31 = false ;
         A656Campo32 = AV136Campo32 ;
         n656Campo32 = false ;
         A657Campo33 = AV93Campo33 ;
         n657Campo33 = false ;
         A658Campo34 = AV94Campo34 ;
         n658Campo34 = false ;
         A659Campo35 = AV137Campo35 ;
         n659Campo35 = false ;
         A660Campo36 = AV95Campo36 ;
         n660Campo36 = false ;
         A661Campo37 = AV96Campo37 ;
         n661Campo37 = false ;
         A662Campo38 = AV97Campo38 ;
         n662Campo38 = false ;
         A663Campo39 = AV98Campo39 ;
         n663Campo39 = false ;
         A664Campo40 = AV99Campo40 ;
         n664Campo40 = false ;
         A665Campo41 = AV138Campo41 ;
         n665Campo41 = false ;
         A666Campo42 = AV100Campo42 ;
         n666Campo42 = false ;
         A667Campo43 = AV139Campo43 ;
         n667Campo43 = false ;
         A668Campo44 = AV140Campo44 ;
         n668Campo44 = false ;
         A669Campo45 = AV101Campo45 ;
         n669Campo45 = false ;
         A670Campo46 = AV102Campo46 ;
         n670Campo46 = false ;
         A671Campo47 = AV141Campo47 ;
         n671Campo47 = false ;
         A672Campo48 = AV142Campo48 ;
         n672Campo48 = false ;
         A673Campo49 = AV103Campo49 ;
         n673Campo49 = false ;
         A674Campo50 = AV104Campo50 ;
         n674Campo50 = false ;
         A675Campo51 = AV105Campo51 ;
         n675Campo51 = false ;
         A676Campo52 = AV106Campo52 ;
         n676Campo52 = false ;
         A677Campo53 = AV107Campo53 ;
         n677Campo53 = false ;
         A678Campo54 = AV108Campo54 ;
         n678Campo54 = false ;
         A679Campo55 = AV109Campo55 ;
         n679Campo55 = false ;
         A680Campo56 = AV110Campo56 ;
         n680Campo56 = false ;
         A681Campo57 = AV111Campo57 ;
         n681Campo57 = false ;
         A682Campo58 = AV112Campo58 ;
         n682Campo58 = false ;
         A683Campo59 = AV113Campo59 ;
         n683Campo59 = false ;
         A684Campo60 = AV114Campo60 ;
         n684Campo60 = false ;
         A685Campo61 = AV115Campo61 ;
         n685Campo61 = false ;
         A686Campo62 = AV116Campo62 ;
         n686Campo62 = false ;
         A687Campo63 = AV117Campo63 ;
         n687Campo63 = false ;
         A688Campo64 = AV118Campo64 ;
         n688Campo64 = false ;
         A689Campo65 = AV119Campo65 ;
         n689Campo65 = false ;
         A690Campo66 = AV120Campo66 ;
         n690Campo66 = false ;
         A691Campo67 = AV121Campo67 ;
         n691Campo67 = false ;
         A692Campo68 = AV122Campo68 ;
         n692Campo68 = false ;
         A693Campo69 = AV123Campo69 ;
         n693Campo69 = false ;
         A694Campo70 = AV124Campo70 ;
         n694Campo70 = false ;
         A695Campo71 = AV125Campo71 ;
         n695Campo71 = false ;
         A696Campo72 = AV126Campo72 ;
         n696Campo72 = false ;
         A697Campo73 = AV127Campo73 ;
         n697Campo73 = false ;
         A698Campo74 = AV128Campo74 ;
         n698Campo74 = false ;
         A699Campo75 = AV129Campo75 ;
         n699Campo75 = false ;
         A700Campo76 = AV130Campo76 ;
         n700Campo76 = false ;
         A701Campo77 = AV131Campo77 ;
         n701Campo77 = false ;
         A702Campo78 = AV132Campo78 ;
         n702Campo78 = false ;
         A703Campo79 = AV133Campo79 ;
         n703Campo79 = false ;
         A704Campo80 = AV134Campo80 ;
         n704Campo80 = false ;
         // The first two parameters are the composite key (header id, then detail id) and carry no
         // null flags. After them come Empleado, Proceso, Recibo, Campo1 to Campo80 and finally
         // DetPlaza, each preceded by its flag. Adding a column requires adding its pair at the
         // position statement 7 expects.
         pr_default.execute(7, new Object[] {A580ImportacionQuadarenId, A621ImportacionQuadarenDetId, n622Empleado, A622Empleado, n623Proceso, A623Proceso, n624Recibo, A624Recibo, n625Campo1, A625Campo1, n626Campo2, A626Campo2, n627Campo3, A627Campo3, n628Campo4, A628Campo4, n629Campo5, A629Campo5, n630Campo6, A630Campo6, n631Campo7, A631Campo7, n632Campo8, A632Campo8, n633Campo9, A633Campo9, n634Campo10, A634Campo10, n635Campo11, A635Campo11, n636Campo12, A636Campo12, n637Campo13, A637Campo13, n638Campo14, A638Campo14, n639Campo15, A639Campo15, n640Campo16, A640Campo16, n641Campo17, A641Campo17, n642Campo18, A642Campo18, n643Campo19, A643Campo19, n644Campo20, A644Campo20, n645Campo21, A645Campo21, n646Campo22, A646Campo22, n647Campo23, A647Campo23, n648Campo24, A648Campo24, n649Campo25, A649Campo25, n650Campo26, A650Campo26, n651Campo27, A651Campo27, n652Campo28, A652Campo28, n653Campo29, A653Campo29, n654Campo30, A654Campo30, n655Campo31, A655Campo31, n656Campo32, A656Campo32, n657Campo33, A657Campo33, n658Campo34, A658Campo34, n659Campo35, A659Campo35, n660Campo36, A660Campo36, n661Campo37, A661Campo37, n662Campo38, A662Campo38, n663Campo39, A663Campo39, n664Campo40, A664Campo40, n665Campo41, A665Campo41, n666Campo42, A666Campo42, n667Campo43, A667Campo43, n668Campo44, A668Campo44, n669Campo45, A669Campo45, n670Campo46, A670Campo46, n671Campo47, A671Campo47, n672Campo48, A672Campo48, n673Campo49, A673Campo49, n674Campo50, A674Campo50, n675Campo51, A675Campo51, n676Campo52, A676Campo52, n677Campo53, A677Campo53, n678Campo54, A678Campo54, n679Campo55, A679Campo55, n680Campo56, A680Campo56, n681Campo57, A681Campo57, n682Campo58, A682Campo58, n683Campo59, A683Campo59, n684Campo60, A684Campo60, n685Campo61, A685Campo61, n686Campo62, A686Campo62, n687Campo63, A687Campo63, n688Campo64, A688Campo64, n689Campo65, A689Campo65, n690Campo66, A690Campo66, n691Campo67, A691Campo67, n692Campo68, A692Campo68, n693Campo69, A693Campo69, n694Campo70, A694Campo70, n695Campo71, A695Campo71, n696Campo72, A696Campo72, n697Campo73, A697Campo73, n698Campo74, A698Campo74, n699Campo75, A699Campo75, n700Campo76, A700Campo76, n701Campo77, A701Campo77, n702Campo78, A702Campo78, n703Campo79, A703Campo79, n704Campo80, A704Campo80, n868ImportacionQuadarenDetPlaza, A868ImportacionQuadarenDetPlaza});
         pr_default.close(7);
         // Same outcome rule as the header write: only a status of 1 after close(7) sets Gx_err to
         // 1 and the GXM_noupdate message.
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            // Clearing the error fields here means the caller sees only the result of this detail
            // write, not the result of any earlier header write.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

	}

}
