/*
 * Copies the importaencabezado column values into a matching set of Z-prefixed fields, and sets
 * which of two image buttons are enabled for the current Gx_mode. ZM1P60 picks its source from
 * GX_JID and Gx_mode. For 5 or 0 outside INS mode it reads the first element of each T001P3 array.
 * For 5 or 0 in INS mode it reads the A-prefixed fields, and for -5 it copies every A field, the
 * Id included. standaloneModal reads only Gx_mode, stores the two enabled flags and sends each one
 * through the AJAX response. Both methods depend on the value Gx_mode holds when they are called.
 */
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Images.Thumbnail;
using GeneXus.Images;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class importaencabezado : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the Z-prefixed fields for GX_JID 5, 0 or -5; any other value leaves every field
      /// untouched. For 5 and 0 the source depends on Gx_mode, while -5 copies from the A-prefixed
      /// fields regardless of mode. Only the -5 block writes Z766ImportaEncabezadoId, so under 5 or
      /// 0 that field keeps whatever it held before the call.
      /// </summary>
      protected void ZM1P60( short GX_JID )
      {
         // 5 and 0 take exactly the same path; nothing in this method tells them apart, so a
         // caller gets identical results with either. Example: GX_JID 0 with Gx_mode "DSP" enters
         // here and then takes the non-INS branch below.
         if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
         {
            // StrCmp returning 0 means the strings match, so the negated test sends every Gx_mode
            // except INS, DSP included, into this branch. That branch reads from the T001P3 arrays
            // instead of the A fields.
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               // Each value is taken from element [0] of its T001P3 array, so every one of these
               // arrays must hold at least one element before this branch runs; an empty array
               // would make the index throw IndexOutOfRangeException before the remaining fields
               // are set.
               Z767CveEmpleado = T001P3_A767CveEmpleado[0] ;
               // This list, the one in the INS branch and the one in the -5 block name the same
               // columns in the same order. A column added to one list must be added to the other
               // two as well, or its Z field keeps a stale value in the cases whose list lacks it.
               Z768ImportaEncabezadoTRFC = T001P3_A768ImportaEncabezadoTRFC[0] ;
               Z769ImportaEncabezadoTNombreEmpleado = T001P3_A769ImportaEncabezadoTNombreEmpleado[0] ;
               Z770ImportaEncabezadoTCURP = T001P3_A770ImportaEncabezadoTCURP[0] ;
               Z771ImportaEncabezadoTNumEmpleado = T001P3_A771ImportaEncabezadoTNumEmpleado[0] ;
               Z772ImportaEncabezadoNumPlaza = T001P3_A772ImportaEncabezadoNumPlaza[0] ;
               Z773ImportaEncabezadoTTipoContrato = T001P3_A773ImportaEncabezadoTTipoContrato[0] ;
               Z774ImportaEncabezadoTDepartamento = T001P3_A774ImportaEncabezadoTDepartamento[0] ;
               Z775ImportaEncabezadoTPuesto = T001P3_A775ImportaEncabezadoTPuesto[0] ;
               Z776ImportaEncabezadoTRiesgoPuesto = T001P3_A776ImportaEncabezadoTRiesgoPuesto[0] ;
               Z777ImportaEncabezadoTJornada = T001P3_A777ImportaEncabezadoTJornada[0] ;
               Z778ImportaEncabezadoTAdcripcion = T001P3_A778ImportaEncabezadoTAdcripcion[0] ;
               Z779ImportaEncabezadoTFechaIngreso = T001P3_A779ImportaEncabezadoTFechaIngreso[0] ;
               Z780ImportaEncabezadoTAntiguedad = T001P3_A780ImportaEncabezadoTAntiguedad[0] ;
               Z781ImportaEncabezadoTTipoRegimen = T001P3_A781ImportaEncabezadoTTipoRegimen[0] ;
               Z782ImportaEncabezadoTFechaPago = T001P3_A782ImportaEncabezadoTFechaPago[0] ;
               Z783ImportaEncabezadoTFechaInicio = T001P3_A783ImportaEncabezadoTFechaInicio[0] ;
               Z784ImportaEncabezadoTFechaFin = T001P3_A784ImportaEncabezadoTFechaFin[0] ;
               Z785ImportaEncabezadoTBanco = T001P3_A785ImportaEncabezadoTBanco[0] ;
               Z786ImportaEncabezadoTCLABE = T001P3_A786ImportaEncabezadoTCLABE[0] ;
               Z787ImportaEncabezadoTDiasPago = T001P3_A787ImportaEncabezadoTDiasPago[0] ;
               Z788ImportaEncabezadoTFormaPago = T001P3_A788ImportaEncabezadoTFormaPago[0] ;
               Z789ImportaEncabezadoTMetodoPago = T001P3_A789ImportaEncabezadoTMetodoPago[0] ;
               Z790ImportaEncabezadoTRegistroPatronal = T001P3_A790ImportaEncabezadoTRegistroPatronal[0] ;
               Z791ImportaEncabezadoTSalarioBase = T001P3_A791ImportaEncabezadoTSalarioBase[0] ;
               Z792ImportaEncabezadoTSDI = T001P3_A792ImportaEncabezadoTSDI[0] ;
               Z793ImportaEncabezadoTDiasIncapacidad = T001P3_A793ImportaEncabezadoTDiasIncapacidad[0] ;
               Z794ImportaEncabezadoTTipoIncapacidad = T001P3_A794ImportaEncabezadoTTipoIncapacidad[0] ;
               Z795ImportaEncabezadoTDiasHorasExtra = T001P3_A795ImportaEncabezadoTDiasHorasExtra[0] ;
               Z796ImportaEncabezadoTTipoHoraExtra = T001P3_A796ImportaEncabezadoTTipoHoraExtra[0] ;
               Z797ImportaEncabezadoTHorasExtra = T001P3_A797ImportaEncabezadoTHorasExtra[0] ;
               Z798ImportaEncabezadoTTotalPercepciones = T001P3_A798ImportaEncabezadoTTotalPercepciones[0] ;
               Z799ImportaEncabezadoTTotalDeducciones = T001P3_A799ImportaEncabezadoTTotalDeducciones[0] ;
               Z800ImportaEncabezadoTTotalGravadoPercepcion = T001P3_A800ImportaEncabezadoTTotalGravadoPercepcion[0] ;
               Z801ImportaEncabezadoTTotalExentoPercepcion = T001P3_A801ImportaEncabezadoTTotalExentoPercepcion[0] ;
               Z802ImportaEncabezadoTTotalGravadoDeduccion = T001P3_A802ImportaEncabezadoTTotalGravadoDeduccion[0] ;
               Z803ImportaEncabezadoTTotalExentoDeduccion = T001P3_A803ImportaEncabezadoTTotalExentoDeduccion[0] ;
               Z804ImportaEncabezadoTDescuentoIncapacidad = T001P3_A804ImportaEncabezadoTDescuentoIncapacidad[0] ;
               Z805ImportaEncabezadoTImporteHorasExtras = T001P3_A805ImportaEncabezadoTImporteHorasExtras[0] ;
               Z806ImportaEncabezadoTLiquido = T001P3_A806ImportaEncabezadoTLiquido[0] ;
               Z807ImportaEncabezadoTTipoPago = T001P3_A807ImportaEncabezadoTTipoPago[0] ;
               Z808ImportaEncabezadoTSerie = T001P3_A808ImportaEncabezadoTSerie[0] ;
               Z809ImportaEncabezadoTRecibo = T001P3_A809ImportaEncabezadoTRecibo[0] ;
               Z810ImportaEncabezadoTNumCtaPago = T001P3_A810ImportaEncabezadoTNumCtaPago[0] ;
               Z811ImportaEncabezadoTImpuesto = T001P3_A811ImportaEncabezadoTImpuesto[0] ;
               Z812ImportaEncabezadoTImpuestoRetenido = T001P3_A812ImportaEncabezadoTImpuestoRetenido[0] ;
               Z813ImportaEncabezadoTNivelDescripcion = T001P3_A813ImportaEncabezadoTNivelDescripcion[0] ;
               Z814ImportaEncabezadoTRefEstatus = T001P3_A814ImportaEncabezadoTRefEstatus[0] ;
               Z815ImportaEncabezadoTIDReferencia = T001P3_A815ImportaEncabezadoTIDReferencia[0] ;
               Z816ImportaEncabezadoTFormadePago = T001P3_A816ImportaEncabezadoTFormadePago[0] ;
               Z817ImportaEncabezadoTNumProceso = T001P3_A817ImportaEncabezadoTNumProceso[0] ;
               Z818ImportaEncabezadoTApellidoPaterno = T001P3_A818ImportaEncabezadoTApellidoPaterno[0] ;
               Z819ImportaEncabezadoTApellidoMaterno = T001P3_A819ImportaEncabezadoTApellidoMaterno[0] ;
               Z820ImportaEncabezadoTNombresEmpleado = T001P3_A820ImportaEncabezadoTNombresEmpleado[0] ;
               Z821ImportaEncabezadoTNumeroSegSocial = T001P3_A821ImportaEncabezadoTNumeroSegSocial[0] ;
               Z822ImportaEncabezadoTPeriodicidadPago = T001P3_A822ImportaEncabezadoTPeriodicidadPago[0] ;
               Z823ImportaEncabezadoTTipoNomina = T001P3_A823ImportaEncabezadoTTipoNomina[0] ;
               Z824ImportaEncabezadoTEntidadFederativa = T001P3_A824ImportaEncabezadoTEntidadFederativa[0] ;
               Z825ImportaEncabezadoTCodigoPostalPadron = T001P3_A825ImportaEncabezadoTCodigoPostalPadron[0] ;
               Z826ImportaEncabezadoTRegimenFiscalPadron = T001P3_A826ImportaEncabezadoTRegimenFiscalPadron[0] ;
               Z827ImportaEncabezadoTOrigenRecurso = T001P3_A827ImportaEncabezadoTOrigenRecurso[0] ;
               Z828ImportaEncabezadoTImporteRecursoMixto = T001P3_A828ImportaEncabezadoTImporteRecursoMixto[0] ;
               Z829ImportaEncabezadoTRegimenPatronal = T001P3_A829ImportaEncabezadoTRegimenPatronal[0] ;
               Z830ImportaEncabezadoTIndentificaTipoNom = T001P3_A830ImportaEncabezadoTIndentificaTipoNom[0] ;
               // This field's name does not share the ImportaEncabezado prefix of its neighbours,
               // but it is handled the same way and read from the T001P3 array with the matching
               // suffix.
               Z831ImportaEnTimbradoNominaDescFormaPago = T001P3_A831ImportaEnTimbradoNominaDescFormaPago[0] ;
               Z832ImportaEncabezadoTDiasHorasExtraDoble = T001P3_A832ImportaEncabezadoTDiasHorasExtraDoble[0] ;
               Z833ImportaEncabezadoTTipoHorasExtrasDoble = T001P3_A833ImportaEncabezadoTTipoHorasExtrasDoble[0] ;
               Z834ImportaEncabezadoTCantidadHorasExtrasDoble = T001P3_A834ImportaEncabezadoTCantidadHorasExtrasDoble[0] ;
               Z835ImportaEncabezadoTImporteHorasExtrasDoble = T001P3_A835ImportaEncabezadoTImporteHorasExtrasDoble[0] ;
               Z836ImportaEncabezadoTDiasHorasExtraDomingo = T001P3_A836ImportaEncabezadoTDiasHorasExtraDomingo[0] ;
               Z837ImportaEncabezadoTTipoHorasExtrasDomingo = T001P3_A837ImportaEncabezadoTTipoHorasExtrasDomingo[0] ;
               Z838ImportaEncabezadoTCantidadHorasExtrasDomingo = T001P3_A838ImportaEncabezadoTCantidadHorasExtrasDomingo[0] ;
               Z839ImportaEncabezadoTImporteHorasExtrasDomingo = T001P3_A839ImportaEncabezadoTImporteHorasExtrasDomingo[0] ;
               Z894ImportaEncabezadoTotalPagado = T001P3_A894ImportaEncabezadoTotalPagado[0] ;
               Z895ImportaEncabezadoNumAniosSer = T001P3_A895ImportaEncabezadoNumAniosSer[0] ;
               Z896ImportaEncabezadoUSMO = T001P3_A896ImportaEncabezadoUSMO[0] ;
               Z897ImportaEncabezadoIngresoAcu = T001P3_A897ImportaEncabezadoIngresoAcu[0] ;
               Z898ImportaEncabezadoIngresoNoAcu = T001P3_A898ImportaEncabezadoIngresoNoAcu[0] ;
               Z921ImportaEncabezadoJubTotalUnaExhibicion = T001P3_A921ImportaEncabezadoJubTotalUnaExhibicion[0] ;
               Z922ImportaEncabezadoJubTotalParcialidad = T001P3_A922ImportaEncabezadoJubTotalParcialidad[0] ;
               Z923ImportaEncabezadoJubMontoDiario = T001P3_A923ImportaEncabezadoJubMontoDiario[0] ;
               Z935ImportaEncabezadoSubsidioCausado = T001P3_A935ImportaEncabezadoSubsidioCausado[0] ;
               // Z1CveFteMT closes this list, the INS list and the -5 list alike, so all three end
               // on the same field.
               Z1CveFteMT = T001P3_A1CveFteMT[0] ;
            }
            else
            {
               // INS branch: no array is read, so each Z field takes the value the A-prefixed
               // field with the same suffix holds at call time. Example: if A767CveEmpleado is
               // already set when GX_JID is 5 and Gx_mode is INS, Z767CveEmpleado receives that
               // same value.
               Z767CveEmpleado = A767CveEmpleado ;
               Z768ImportaEncabezadoTRFC = A768ImportaEncabezadoTRFC ;
               Z769ImportaEncabezadoTNombreEmpleado = A769ImportaEncabezadoTNombreEmpleado ;
               Z770ImportaEncabezadoTCURP = A770ImportaEncabezadoTCURP ;
               Z771ImportaEncabezadoTNumEmpleado = A771ImportaEncabezadoTNumEmpleado ;
               Z772ImportaEncabezadoNumPlaza = A772ImportaEncabezadoNumPlaza ;
               Z773ImportaEncabezadoTTipoContrato = A773ImportaEncabezadoTTipoContrato ;
               Z774ImportaEncabezadoTDepartamento = A774ImportaEncabezadoTDepartamento ;
               Z775ImportaEncabezadoTPuesto = A775ImportaEncabezadoTPuesto ;
               Z776ImportaEncabezadoTRiesgoPuesto = A776ImportaEncabezadoTRiesgoPuesto ;
               Z777ImportaEncabezadoTJornada = A777ImportaEncabezadoTJornada ;
               Z778ImportaEncabezadoTAdcripcion = A778ImportaEncabezadoTAdcripcion ;
               Z779ImportaEncabezadoTFechaIngreso = A779ImportaEncabezadoTFechaIngreso ;
               Z780ImportaEncabezadoTAntiguedad = A780ImportaEncabezadoTAntiguedad ;
               Z781ImportaEncabezadoTTipoRegimen = A781ImportaEncabezadoTTipoRegimen ;
               Z782ImportaEncabezadoTFechaPago = A782ImportaEncabezadoTFechaPago ;
               Z783ImportaEncabezadoTFechaInicio = A783ImportaEncabezadoTFechaInicio ;
               Z784ImportaEncabezadoTFechaFin = A784ImportaEncabezadoTFechaFin ;
               Z785ImportaEncabezadoTBanco = A785ImportaEncabezadoTBanco ;
               Z786ImportaEncabezadoTCLABE = A786ImportaEncabezadoTCLABE ;
               Z787ImportaEncabezadoTDiasPago = A787ImportaEncabezadoTDiasPago ;
               Z788ImportaEncabezadoTFormaPago = A788ImportaEncabezadoTFormaPago ;
               Z789ImportaEncabezadoTMetodoPago = A789ImportaEncabezadoTMetodoPago ;
               Z790ImportaEncabezadoTRegistroPatronal = A790ImportaEncabezadoTRegistroPatronal ;
               Z791ImportaEncabezadoTSalarioBase = A791ImportaEncabezadoTSalarioBase ;
               Z792ImportaEncabezadoTSDI = A792ImportaEncabezadoTSDI ;
               Z793ImportaEncabezadoTDiasIncapacidad = A793ImportaEncabezadoTDiasIncapacidad ;
               Z794ImportaEncabezadoTTipoIncapacidad = A794ImportaEncabezadoTTipoIncapacidad ;
               Z795ImportaEncabezadoTDiasHorasExtra = A795ImportaEncabezadoTDiasHorasExtra ;
               Z796ImportaEncabezadoTTipoHoraExtra = A796ImportaEncabezadoTTipoHoraExtra ;
               Z797ImportaEncabezadoTHorasExtra = A797ImportaEncabezadoTHorasExtra ;
               Z798ImportaEncabezadoTTotalPercepciones = A798ImportaEncabezadoTTotalPercepciones ;
               Z799ImportaEncabezadoTTotalDeducciones = A799ImportaEncabezadoTTotalDeducciones ;
               Z800ImportaEncabezadoTTotalGravadoPercepcion = A800ImportaEncabezadoTTotalGravadoPercepcion ;
               Z801ImportaEncabezadoTTotalExentoPercepcion = A801ImportaEncabezadoTTotalExentoPercepcion ;
               Z802ImportaEncabezadoTTotalGravadoDeduccion = A802ImportaEncabezadoTTotalGravadoDeduccion ;
               Z803ImportaEncabezadoTTotalExentoDeduccion = A803ImportaEncabezadoTTotalExentoDeduccion ;
               Z804ImportaEncabezadoTDescuentoIncapacidad = A804ImportaEncabezadoTDescuentoIncapacidad ;
               Z805ImportaEncabezadoTImporteHorasExtras = A805ImportaEncabezadoTImporteHorasExtras ;
               Z806ImportaEncabezadoTLiquido = A806ImportaEncabezadoTLiquido ;
               Z807ImportaEncabezadoTTipoPago = A807ImportaEncabezadoTTipoPago ;
               Z808ImportaEncabezadoTSerie = A808ImportaEncabezadoTSerie ;
               Z809ImportaEncabezadoTRecibo = A809ImportaEncabezadoTRecibo ;
               Z810ImportaEncabezadoTNumCtaPago = A810ImportaEncabezadoTNumCtaPago ;
               Z811ImportaEncabezadoTImpuesto = A811ImportaEncabezadoTImpuesto ;
               Z812ImportaEncabezadoTImpuestoRetenido = A812ImportaEncabezadoTImpuestoRetenido ;
               Z813ImportaEncabezadoTNivelDescripcion = A813ImportaEncabezadoTNivelDescripcion ;
               Z814ImportaEncabezadoTRefEstatus = A814ImportaEncabezadoTRefEstatus ;
               Z815ImportaEncabezadoTIDReferencia = A815ImportaEncabezadoTIDReferencia ;
               Z816ImportaEncabezadoTFormadePago = A816ImportaEncabezadoTFormadePago ;
               Z817ImportaEncabezadoTNumProceso = A817ImportaEncabezadoTNumProceso ;
               Z818ImportaEncabezadoTApellidoPaterno = A818ImportaEncabezadoTApellidoPaterno ;
               Z819ImportaEncabezadoTApellidoMaterno = A819ImportaEncabezadoTApellidoMaterno ;
               Z820ImportaEncabezadoTNombresEmpleado = A820ImportaEncabezadoTNombresEmpleado ;
               Z821ImportaEncabezadoTNumeroSegSocial = A821ImportaEncabezadoTNumeroSegSocial ;
               Z822ImportaEncabezadoTPeriodicidadPago = A822ImportaEncabezadoTPeriodicidadPago ;
               Z823ImportaEncabezadoTTipoNomina = A823ImportaEncabezadoTTipoNomina ;
               Z824ImportaEncabezadoTEntidadFederativa = A824ImportaEncabezadoTEntidadFederativa ;
               Z825ImportaEncabezadoTCodigoPostalPadron = A825ImportaEncabezadoTCodigoPostalPadron ;
               Z826ImportaEncabezadoTRegimenFiscalPadron = A826ImportaEncabezadoTRegimenFiscalPadron ;
               Z827ImportaEncabezadoTOrigenRecurso = A827ImportaEncabezadoTOrigenRecurso ;
               Z828ImportaEncabezadoTImporteRecursoMixto = A828ImportaEncabezadoTImporteRecursoMixto ;
               Z829ImportaEncabezadoTRegimenPatronal = A829ImportaEncabezadoTRegimenPatronal ;
               Z830ImportaEncabezadoTIndentificaTipoNom = A830ImportaEncabezadoTIndentificaTipoNom ;
               Z831ImportaEnTimbradoNominaDescFormaPago = A831ImportaEnTimbradoNominaDescFormaPago ;
               Z832ImportaEncabezadoTDiasHorasExtraDoble = A832ImportaEncabezadoTDiasHorasExtraDoble ;
               Z833ImportaEncabezadoTTipoHorasExtrasDoble = A833ImportaEncabezadoTTipoHorasExtrasDoble ;
               Z834ImportaEncabezadoTCantidadHorasExtrasDoble = A834ImportaEncabezadoTCantidadHorasExtrasDoble ;
               Z835ImportaEncabezadoTImporteHorasExtrasDoble = A835ImportaEncabezadoTImporteHorasExtrasDoble ;
               Z836ImportaEncabezadoTDiasHorasExtraDomingo = A836ImportaEncabezadoTDiasHorasExtraDomingo ;
               Z837ImportaEncabezadoTTipoHorasExtrasDomingo = A837ImportaEncabezadoTTipoHorasExtrasDomingo ;
               Z838ImportaEncabezadoTCantidadHorasExtrasDomingo = A838ImportaEncabezadoTCantidadHorasExtrasDomingo ;
               Z839ImportaEncabezadoTImporteHorasExtrasDomingo = A839ImportaEncabezadoTImporteHorasExtrasDomingo ;
               Z894ImportaEncabezadoTotalPagado = A894ImportaEncabezadoTotalPagado ;
               Z895ImportaEncabezadoNumAniosSer = A895ImportaEncabezadoNumAniosSer ;
               Z896ImportaEncabezadoUSMO = A896ImportaEncabezadoUSMO ;
               Z897ImportaEncabezadoIngresoAcu = A897ImportaEncabezadoIngresoAcu ;
               Z898ImportaEncabezadoIngresoNoAcu = A898ImportaEncabezadoIngresoNoAcu ;
               Z921ImportaEncabezadoJubTotalUnaExhibicion = A921ImportaEncabezadoJubTotalUnaExhibicion ;
               Z922ImportaEncabezadoJubTotalParcialidad = A922ImportaEncabezadoJubTotalParcialidad ;
               Z923ImportaEncabezadoJubMontoDiario = A923ImportaEncabezadoJubMontoDiario ;
               Z935ImportaEncabezadoSubsidioCausado = A935ImportaEncabezadoSubsidioCausado ;
               Z1CveFteMT = A1CveFteMT ;
            }
         }
         // This is a separate if, not an else of the first one, but GX_JID cannot equal -5 and
         // also 5 or 0, so at most one of the two blocks runs per call.
         if ( GX_JID == -5 )
         {
            // Z766ImportaEncabezadoId is copied only here; the 5 and 0 paths never set it. After a
            // -5 call, every Z field in this list equals its A counterpart, the Id included.
            Z766ImportaEncabezadoId = A766ImportaEncabezadoId ;
            // Unlike the 5/0 path, this block ignores Gx_mode and never touches the T001P3 arrays,
            // so it does not depend on them holding any element.
            Z767CveEmpleado = A767CveEmpleado ;
            Z768ImportaEncabezadoTRFC = A768ImportaEncabezadoTRFC ;
            Z769ImportaEncabezadoTNombreEmpleado = A769ImportaEncabezadoTNombreEmpleado ;
            Z770ImportaEncabezadoTCURP = A770ImportaEncabezadoTCURP ;
            Z771ImportaEncabezadoTNumEmpleado = A771ImportaEncabezadoTNumEmpleado ;
            Z772ImportaEncabezadoNumPlaza = A772ImportaEncabezadoNumPlaza ;
            Z773ImportaEncabezadoTTipoContrato = A773ImportaEncabezadoTTipoContrato ;
            Z774ImportaEncabezadoTDepartamento = A774ImportaEncabezadoTDepartamento ;
            Z775ImportaEncabezadoTPuesto = A775ImportaEncabezadoTPuesto ;
            Z776ImportaEncabezadoTRiesgoPuesto = A776ImportaEncabezadoTRiesgoPuesto ;
            Z777ImportaEncabezadoTJornada = A777ImportaEncabezadoTJornada ;
            Z778ImportaEncabezadoTAdcripcion = A778ImportaEncabezadoTAdcripcion ;
            Z779ImportaEncabezadoTFechaIngreso = A779ImportaEncabezadoTFechaIngreso ;
            Z780ImportaEncabezadoTAntiguedad = A780ImportaEncabezadoTAntiguedad ;
            Z781ImportaEncabezadoTTipoRegimen = A781ImportaEncabezadoTTipoRegimen ;
            Z782ImportaEncabezadoTFechaPago = A782ImportaEncabezadoTFechaPago ;
            Z783ImportaEncabezadoTFechaInicio = A783ImportaEncabezadoTFechaInicio ;
            Z784ImportaEncabezadoTFechaFin = A784ImportaEncabezadoTFechaFin ;
            Z785ImportaEncabezadoTBanco = A785ImportaEncabezadoTBanco ;
            Z786ImportaEncabezadoTCLABE = A786ImportaEncabezadoTCLABE ;
            Z787ImportaEncabezadoTDiasPago = A787ImportaEncabezadoTDiasPago ;
            Z788ImportaEncabezadoTFormaPago = A788ImportaEncabezadoTFormaPago ;
            Z789ImportaEncabezadoTMetodoPago = A789ImportaEncabezadoTMetodoPago ;
            Z790ImportaEncabezadoTRegistroPatronal = A790ImportaEncabezadoTRegistroPatronal ;
            Z791ImportaEncabezadoTSalarioBase = A791ImportaEncabezadoTSalarioBase ;
            Z792ImportaEncabezadoTSDI = A792ImportaEncabezadoTSDI ;
            Z793ImportaEncabezadoTDiasIncapacidad = A793ImportaEncabezadoTDiasIncapacidad ;
            Z794ImportaEncabezadoTTipoIncapacidad = A794ImportaEncabezadoTTipoIncapacidad ;
            Z795ImportaEncabezadoTDiasHorasExtra = A795ImportaEncabezadoTDiasHorasExtra ;
            Z796ImportaEncabezadoTTipoHoraExtra = A796ImportaEncabezadoTTipoHoraExtra ;
            Z797ImportaEncabezadoTHorasExtra = A797ImportaEncabezadoTHorasExtra ;
            Z798ImportaEncabezadoTTotalPercepciones = A798ImportaEncabezadoTTotalPercepciones ;
            Z799ImportaEncabezadoTTotalDeducciones = A799ImportaEncabezadoTTotalDeducciones ;
            Z800ImportaEncabezadoTTotalGravadoPercepcion = A800ImportaEncabezadoTTotalGravadoPercepcion ;
            Z801ImportaEncabezadoTTotalExentoPercepcion = A801ImportaEncabezadoTTotalExentoPercepcion ;
            Z802ImportaEncabezadoTTotalGravadoDeduccion = A802ImportaEncabezadoTTotalGravadoDeduccion ;
            Z803ImportaEncabezadoTTotalExentoDeduccion = A803ImportaEncabezadoTTotalExentoDeduccion ;
            Z804ImportaEncabezadoTDescuentoIncapacidad = A804ImportaEncabezadoTDescuentoIncapacidad ;
            Z805ImportaEncabezadoTImporteHorasExtras = A805ImportaEncabezadoTImporteHorasExtras ;
            Z806ImportaEncabezadoTLiquido = A806ImportaEncabezadoTLiquido ;
            Z807ImportaEncabezadoTTipoPago = A807ImportaEncabezadoTTipoPago ;
            Z808ImportaEncabezadoTSerie = A808ImportaEncabezadoTSerie ;
            Z809ImportaEncabezadoTRecibo = A809ImportaEncabezadoTRecibo ;
            Z810ImportaEncabezadoTNumCtaPago = A810ImportaEncabezadoTNumCtaPago ;
            Z811ImportaEncabezadoTImpuesto = A811ImportaEncabezadoTImpuesto ;
            Z812ImportaEncabezadoTImpuestoRetenido = A812ImportaEncabezadoTImpuestoRetenido ;
            Z813ImportaEncabezadoTNivelDescripcion = A813ImportaEncabezadoTNivelDescripcion ;
            Z814ImportaEncabezadoTRefEstatus = A814ImportaEncabezadoTRefEstatus ;
            Z815ImportaEncabezadoTIDReferencia = A815ImportaEncabezadoTIDReferencia ;
            Z816ImportaEncabezadoTFormadePago = A816ImportaEncabezadoTFormadePago ;
            Z817ImportaEncabezadoTNumProceso = A817ImportaEncabezadoTNumProceso ;
            Z818ImportaEncabezadoTApellidoPaterno = A818ImportaEncabezadoTApellidoPaterno ;
            Z819ImportaEncabezadoTApellidoMaterno = A819ImportaEncabezadoTApellidoMaterno ;
            Z820ImportaEncabezadoTNombresEmpleado = A820ImportaEncabezadoTNombresEmpleado ;
            Z821ImportaEncabezadoTNumeroSegSocial = A821ImportaEncabezadoTNumeroSegSocial ;
            Z822ImportaEncabezadoTPeriodicidadPago = A822ImportaEncabezadoTPeriodicidadPago ;
            Z823ImportaEncabezadoTTipoNomina = A823ImportaEncabezadoTTipoNomina ;
            Z824ImportaEncabezadoTEntidadFederativa = A824ImportaEncabezadoTEntidadFederativa ;
            Z825ImportaEncabezadoTCodigoPostalPadron = A825ImportaEncabezadoTCodigoPostalPadron ;
            Z826ImportaEncabezadoTRegimenFiscalPadron = A826ImportaEncabezadoTRegimenFiscalPadron ;
            Z827ImportaEncabezadoTOrigenRecurso = A827ImportaEncabezadoTOrigenRecurso ;
            Z828ImportaEncabezadoTImporteRecursoMixto = A828ImportaEncabezadoTImporteRecursoMixto ;
            Z829ImportaEncabezadoTRegimenPatronal = A829ImportaEncabezadoTRegimenPatronal ;
            Z830ImportaEncabezadoTIndentificaTipoNom = A830ImportaEncabezadoTIndentificaTipoNom ;
            Z831ImportaEnTimbradoNominaDescFormaPago = A831ImportaEnTimbradoNominaDescFormaPago ;
            Z832ImportaEncabezadoTDiasHorasExtraDoble = A832ImportaEncabezadoTDiasHorasExtraDoble ;
            Z833ImportaEncabezadoTTipoHorasExtrasDoble = A833ImportaEncabezadoTTipoHorasExtrasDoble ;
            Z834ImportaEncabezadoTCantidadHorasExtrasDoble = A834ImportaEncabezadoTCantidadHorasExtrasDoble ;
            Z835ImportaEncabezadoTImporteHorasExtrasDoble = A835ImportaEncabezadoTImporteHorasExtrasDoble ;
            Z836ImportaEncabezadoTDiasHorasExtraDomingo = A836ImportaEncabezadoTDiasHorasExtraDomingo ;
            Z837ImportaEncabezadoTTipoHorasExtrasDomingo = A837ImportaEncabezadoTTipoHorasExtrasDomingo ;
            Z838ImportaEncabezadoTCantidadHorasExtrasDomingo = A838ImportaEncabezadoTCantidadHorasExtrasDomingo ;
            Z839ImportaEncabezadoTImporteHorasExtrasDomingo = A839ImportaEncabezadoTImporteHorasExtrasDomingo ;
            Z894ImportaEncabezadoTotalPagado = A894ImportaEncabezadoTotalPagado ;
            Z895ImportaEncabezadoNumAniosSer = A895ImportaEncabezadoNumAniosSer ;
            Z896ImportaEncabezadoUSMO = A896ImportaEncabezadoUSMO ;
            Z897ImportaEncabezadoIngresoAcu = A897ImportaEncabezadoIngresoAcu ;
            Z898ImportaEncabezadoIngresoNoAcu = A898ImportaEncabezadoIngresoNoAcu ;
            Z921ImportaEncabezadoJubTotalUnaExhibicion = A921ImportaEncabezadoJubTotalUnaExhibicion ;
            Z922ImportaEncabezadoJubTotalParcialidad = A922ImportaEncabezadoJubTotalParcialidad ;
            Z923ImportaEncabezadoJubMontoDiario = A923ImportaEncabezadoJubMontoDiario ;
            Z935ImportaEncabezadoSubsidioCausado = A935ImportaEncabezadoSubsidioCausado ;
            Z1CveFteMT = A1CveFteMT ;
         }
      }

      /// <summary>
      /// Has no body, so calling it changes no field and sends nothing to the client.
      /// </summary>
      protected void standaloneNotModal( )
      {
      }

      /// <summary>
      /// Sets the enabled state of the delete and enter image buttons from Gx_mode and pushes each
      /// new state to the client. The two checks are independent: delete depends only on INS and
      /// enter only on DSP. Worked cases: INS gives delete 0 and enter 1; DSP gives delete 1 and
      /// enter 0; any other mode gives 1 for both.
      /// </summary>
      protected void standaloneModal( )
      {
         // A StrCmp result of 0 means Gx_mode matches INS; any other result sends control to the
         // else branch, which enables the delete button.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
            // Setting the field alone does not reach the browser; ajax_rsp_assign_prop sends the
            // Enabled property under the button's internal name. The flag is formatted by Str with
            // width 5 and no decimals, and LTrim removes any leading spaces, so 0 goes out as the
            // text "0".
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_delete2_Enabled), 5, 0)));
         }
         else
         {
            // Every mode other than INS, DSP included, enables the delete button, so in DSP mode
            // delete stays enabled while enter is turned off.
            imgBtn_delete2_Enabled = 1;
            // Sent the same way as in the INS branch, so the client receives the Enabled value
            // whichever branch ran.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_delete2_Enabled), 5, 0)));
         }
         // This second check runs whatever the first one decided. A mode cannot be both INS and
         // DSP, so no mode disables both buttons.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            // Mirrors the delete-button call: the enter button's Enabled property goes out as "0"
            // under its internal name.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_enter2_Enabled), 5, 0)));
         }
         else
         {
            // All modes except DSP, INS included, enable the enter button; in INS mode this pairs
            // with the delete button disabled above.
            imgBtn_enter2_Enabled = 1;
            // Sends "1" for the enter button so the client state matches imgBtn_enter2_Enabled
            // after this call.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_enter2_Enabled), 5, 0)));
         }
      }

   }
}
