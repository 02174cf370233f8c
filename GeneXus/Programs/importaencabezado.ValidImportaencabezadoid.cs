/*
 * Serves a server-side validation call for one field of a web form: the client sends 84 positional
 * values, the code loads them into the page's attribute fields, runs the screen routines, and
 * replies with a JSON array. The reply holds the current attribute values, the mode, a second set
 * of Z-prefixed attribute values, two button states and the message list. The attribute fields
 * (A-prefixed), their null flags (n-prefixed), the Z-prefixed fields, Gx_mode and the
 * isValidOutput list are instance state of the partial class, so this method reads and writes
 * state shared with the rest of the page. All parameters must be loaded before the screen routines
 * run, and the output must be built only after they return.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
    public partial class importaencabezado : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// The parameters map in order to the attribute fields: GX_Parm1 goes to
        /// A766ImportaEncabezadoId, GX_Parm2 to A767CveEmpleado, and so on up to GX_Parm84, which
        /// goes to A1CveFteMT. Their types follow the fields they fill: int for counts and codes,
        /// string for text, decimal for amounts, DateTime for the four dates, short for GX_Parm76
        /// and a GXCombobox control for the 66th. The method returns nothing. Its result is the
        /// JSON text written to the web response at the end, so a caller must pass all 84 values in
        /// this exact order.
        /// </summary>
        public void Valid_Importaencabezadoid( int GX_Parm1 ,
                                               int GX_Parm2 ,
                                               string GX_Parm3 ,
                                               string GX_Parm4 ,
                                               string GX_Parm5 ,
                                               string GX_Parm6 ,
                                               int GX_Parm7 ,
                                               string GX_Parm8 ,
                                               string GX_Parm9 ,
                                               string GX_Parm10 ,
                                               int GX_Parm11 ,
                                               string GX_Parm12 ,
                                               int GX_Parm13 ,
                                               DateTime GX_Parm14 ,
                                               string GX_Parm15 ,
                                               string GX_Parm16 ,
                                               DateTime GX_Parm17 ,
                                               DateTime GX_Parm18 ,
                                               DateTime GX_Parm19 ,
                                               string GX_Parm20 ,
                                               string GX_Parm21 ,
                                               int GX_Parm22 ,
                                               string GX_Parm23 ,
                                               string GX_Parm24 ,
                                               string GX_Parm25 ,
                                               decimal GX_Parm26 ,
                                               decimal GX_Parm27 ,
                                               int GX_Parm28 ,
                                               int GX_Parm29 ,
                                               int GX_Parm30 ,
                                               string GX_Parm31 ,
                                               int GX_Parm32 ,
                                               decimal GX_Parm33 ,
                                               decimal GX_Parm34 ,
                                               decimal GX_Parm35 ,
                                               decimal GX_Parm36 ,
                                               decimal GX_Parm37 ,
                                               decimal GX_Parm38 ,
                                               decimal GX_Parm39 ,
                                               decimal GX_Parm40 ,
                                               decimal GX_Parm41 ,
                                               int GX_Parm42 ,
                                               int GX_Parm43 ,
                                               string GX_Parm44 ,
                                               string GX_Parm45 ,
                                               decimal GX_Parm46 ,
                                               decimal GX_Parm47 ,
                                               string GX_Parm48 ,
                                               int GX_Parm49 ,
                                               int GX_Parm50 ,
                                               string GX_Parm51 ,
                                               string GX_Parm52 ,
                                               string GX_Parm53 ,
                                               string GX_Parm54 ,
                                               string GX_Parm55 ,
                                               string GX_Parm56 ,
                                               string GX_Parm57 ,
                                               string GX_Parm58 ,
                                               string GX_Parm59 ,
                                               string GX_Parm60 ,
                                               string GX_Parm61 ,
                                               string GX_Parm62 ,
                                               decimal GX_Parm63 ,
                                               string GX_Parm64 ,
                                               int GX_Parm65 ,
                                               GXCombobox cmbGX_Parm66 ,
                                               int GX_Parm67 ,
                                               string GX_Parm68 ,
                                               int GX_Parm69 ,
                                               decimal GX_Parm70 ,
                                               int GX_Parm71 ,
                                               string GX_Parm72 ,
                                               int GX_Parm73 ,
                                               decimal GX_Parm74 ,
                                               decimal GX_Parm75 ,
                                               short GX_Parm76 ,
                                               decimal GX_Parm77 ,
                                               decimal GX_Parm78 ,
                                               decimal GX_Parm79 ,
                                               decimal GX_Parm80 ,
                                               decimal GX_Parm81 ,
                                               decimal GX_Parm82 ,
                                               decimal GX_Parm83 ,
                                               string GX_Parm84 )
        {
            // The key value is stored with no null flag beside it. This A field is not echoed back
            // later in the method; only its Z counterpart, Z766ImportaEncabezadoId, appears in the
            // reply.
            A766ImportaEncabezadoId = GX_Parm1;
            A767CveEmpleado = GX_Parm2;
            // Each attribute assignment is followed by clearing its n-flag to false, which marks
            // the value as present rather than null. A new parameter added to this list needs the
            // same pair of lines, or its flag keeps whatever value it held before this call.
            n767CveEmpleado = false;
            A768ImportaEncabezadoTRFC = GX_Parm3;
            n768ImportaEncabezadoTRFC = false;
            A769ImportaEncabezadoTNombreEmpleado = GX_Parm4;
            n769ImportaEncabezadoTNombreEmpleado = false;
            A770ImportaEncabezadoTCURP = GX_Parm5;
            n770ImportaEncabezadoTCURP = false;
            A771ImportaEncabezadoTNumEmpleado = GX_Parm6;
            n771ImportaEncabezadoTNumEmpleado = false;
            A772ImportaEncabezadoNumPlaza = GX_Parm7;
            n772ImportaEncabezadoNumPlaza = false;
            A773ImportaEncabezadoTTipoContrato = GX_Parm8;
            n773ImportaEncabezadoTTipoContrato = false;
            A774ImportaEncabezadoTDepartamento = GX_Parm9;
            n774ImportaEncabezadoTDepartamento = false;
            A775ImportaEncabezadoTPuesto = GX_Parm10;
            n775ImportaEncabezadoTPuesto = false;
            A776ImportaEncabezadoTRiesgoPuesto = GX_Parm11;
            n776ImportaEncabezadoTRiesgoPuesto = false;
            A777ImportaEncabezadoTJornada = GX_Parm12;
            n777ImportaEncabezadoTJornada = false;
            A778ImportaEncabezadoTAdcripcion = GX_Parm13;
            n778ImportaEncabezadoTAdcripcion = false;
            A779ImportaEncabezadoTFechaIngreso = GX_Parm14;
            n779ImportaEncabezadoTFechaIngreso = false;
            A780ImportaEncabezadoTAntiguedad = GX_Parm15;
            n780ImportaEncabezadoTAntiguedad = false;
            A781ImportaEncabezadoTTipoRegimen = GX_Parm16;
            n781ImportaEncabezadoTTipoRegimen = false;
            A782ImportaEncabezadoTFechaPago = GX_Parm17;
            n782ImportaEncabezadoTFechaPago = false;
            A783ImportaEncabezadoTFechaInicio = GX_Parm18;
            n783ImportaEncabezadoTFechaInicio = false;
            A784ImportaEncabezadoTFechaFin = GX_Parm19;
            n784ImportaEncabezadoTFechaFin = false;
            A785ImportaEncabezadoTBanco = GX_Parm20;
            n785ImportaEncabezadoTBanco = false;
            A786ImportaEncabezadoTCLABE = GX_Parm21;
            n786ImportaEncabezadoTCLABE = false;
            A787ImportaEncabezadoTDiasPago = GX_Parm22;
            n787ImportaEncabezadoTDiasPago = false;
            A788ImportaEncabezadoTFormaPago = GX_Parm23;
            n788ImportaEncabezadoTFormaPago = false;
            A789ImportaEncabezadoTMetodoPago = GX_Parm24;
            n789ImportaEncabezadoTMetodoPago = false;
            A790ImportaEncabezadoTRegistroPatronal = GX_Parm25;
            n790ImportaEncabezadoTRegistroPatronal = false;
            A791ImportaEncabezadoTSalarioBase = GX_Parm26;
            n791ImportaEncabezadoTSalarioBase = false;
            A792ImportaEncabezadoTSDI = GX_Parm27;
            n792ImportaEncabezadoTSDI = false;
            A793ImportaEncabezadoTDiasIncapacidad = GX_Parm28;
            n793ImportaEncabezadoTDiasIncapacidad = false;
            A794ImportaEncabezadoTTipoIncapacidad = GX_Parm29;
            n794ImportaEncabezadoTTipoIncapacidad = false;
            A795ImportaEncabezadoTDiasHorasExtra = GX_Parm30;
            n795ImportaEncabezadoTDiasHorasExtra = false;
            A796ImportaEncabezadoTTipoHoraExtra = GX_Parm31;
            n796ImportaEncabezadoTTipoHoraExtra = false;
            A797ImportaEncabezadoTHorasExtra = GX_Parm32;
            n797ImportaEncabezadoTHorasExtra = false;
            A798ImportaEncabezadoTTotalPercepciones = GX_Parm33;
            n798ImportaEncabezadoTTotalPercepciones = false;
            A799ImportaEncabezadoTTotalDeducciones = GX_Parm34;
            n799ImportaEncabezadoTTotalDeducciones = false;
            A800ImportaEncabezadoTTotalGravadoPercepcion = GX_Parm35;
            n800ImportaEncabezadoTTotalGravadoPercepcion = false;
            A801ImportaEncabezadoTTotalExentoPercepcion = GX_Parm36;
            n801ImportaEncabezadoTTotalExentoPercepcion = false;
            A802ImportaEncabezadoTTotalGravadoDeduccion = GX_Parm37;
            n802ImportaEncabezadoTTotalGravadoDeduccion = false;
            A803ImportaEncabezadoTTotalExentoDeduccion = GX_Parm38;
            n803ImportaEncabezadoTTotalExentoDeduccion = false;
            A804ImportaEncabezadoTDescuentoIncapacidad = GX_Parm39;
            n804ImportaEncabezadoTDescuentoIncapacidad = false;
            A805ImportaEncabezadoTImporteHorasExtras = GX_Parm40;
            n805ImportaEncabezadoTImporteHorasExtras = false;
            A806ImportaEncabezadoTLiquido = GX_Parm41;
            n806ImportaEncabezadoTLiquido = false;
            A807ImportaEncabezadoTTipoPago = GX_Parm42;
            n807ImportaEncabezadoTTipoPago = false;
            A808ImportaEncabezadoTSerie = GX_Parm43;
            n808ImportaEncabezadoTSerie = false;
            A809ImportaEncabezadoTRecibo = GX_Parm44;
            n809ImportaEncabezadoTRecibo = false;
            A810ImportaEncabezadoTNumCtaPago = GX_Parm45;
            n810ImportaEncabezadoTNumCtaPago = false;
            A811ImportaEncabezadoTImpuesto = GX_Parm46;
            n811ImportaEncabezadoTImpuesto = false;
            A812ImportaEncabezadoTImpuestoRetenido = GX_Parm47;
            n812ImportaEncabezadoTImpuestoRetenido = false;
            A813ImportaEncabezadoTNivelDescripcion = GX_Parm48;
            n813ImportaEncabezadoTNivelDescripcion = false;
            A814ImportaEncabezadoTRefEstatus = GX_Parm49;
            n814ImportaEncabezadoTRefEstatus = false;
            // Unlike its neighbours, A815ImportaEncabezadoTIDReferencia is assigned without any
            // null flag being cleared in this method.
            A815ImportaEncabezadoTIDReferencia = GX_Parm50;
            A816ImportaEncabezadoTFormadePago = GX_Parm51;
            n816ImportaEncabezadoTFormadePago = false;
            A817ImportaEncabezadoTNumProceso = GX_Parm52;
            n817ImportaEncabezadoTNumProceso = false;
            A818ImportaEncabezadoTApellidoPaterno = GX_Parm53;
            n818ImportaEncabezadoTApellidoPaterno = false;
            A819ImportaEncabezadoTApellidoMaterno = GX_Parm54;
            n819ImportaEncabezadoTApellidoMaterno = false;
            A820ImportaEncabezadoTNombresEmpleado = GX_Parm55;
            n820ImportaEncabezadoTNombresEmpleado = false;
            A821ImportaEncabezadoTNumeroSegSocial = GX_Parm56;
            n821ImportaEncabezadoTNumeroSegSocial = false;
            A822ImportaEncabezadoTPeriodicidadPago = GX_Parm57;
            n822ImportaEncabezadoTPeriodicidadPago = false;
            A823ImportaEncabezadoTTipoNomina = GX_Parm58;
            n823ImportaEncabezadoTTipoNomina = false;
            A824ImportaEncabezadoTEntidadFederativa = GX_Parm59;
            n824ImportaEncabezadoTEntidadFederativa = false;
            A825ImportaEncabezadoTCodigoPostalPadron = GX_Parm60;
            n825ImportaEncabezadoTCodigoPostalPadron = false;
            A826ImportaEncabezadoTRegimenFiscalPadron = GX_Parm61;
            n826ImportaEncabezadoTRegimenFiscalPadron = false;
            A827ImportaEncabezadoTOrigenRecurso = GX_Parm62;
            n827ImportaEncabezadoTOrigenRecurso = false;
            A828ImportaEncabezadoTImporteRecursoMixto = GX_Parm63;
            n828ImportaEncabezadoTImporteRecursoMixto = false;
            A829ImportaEncabezadoTRegimenPatronal = GX_Parm64;
            n829ImportaEncabezadoTRegimenPatronal = false;
            A830ImportaEncabezadoTIndentificaTipoNom = GX_Parm65;
            n830ImportaEncabezadoTIndentificaTipoNom = false;
            // The 66th argument is a control object, not a plain value. The field is replaced by
            // the caller's instance, so the later reads and the object added to the reply are that
            // same instance.
            cmbImportaEnTimbradoNominaDescFormaPago = cmbGX_Parm66;
            // This attribute takes its value from the control's CurrentValue rather than from a
            // scalar parameter. An empty selection on the control therefore becomes the
            // attribute's value.
            A831ImportaEnTimbradoNominaDescFormaPago = cmbImportaEnTimbradoNominaDescFormaPago.CurrentValue;
            n831ImportaEnTimbradoNominaDescFormaPago = false;
            // The value just read is written back to the same control. The assignment is repeated
            // again just before the control is added to the reply, so the control and
            // A831ImportaEnTimbradoNominaDescFormaPago agree when it is serialized.
            cmbImportaEnTimbradoNominaDescFormaPago.CurrentValue = A831ImportaEnTimbradoNominaDescFormaPago;
            A832ImportaEncabezadoTDiasHorasExtraDoble = GX_Parm67;
            n832ImportaEncabezadoTDiasHorasExtraDoble = false;
            A833ImportaEncabezadoTTipoHorasExtrasDoble = GX_Parm68;
            n833ImportaEncabezadoTTipoHorasExtrasDoble = false;
            A834ImportaEncabezadoTCantidadHorasExtrasDoble = GX_Parm69;
            n834ImportaEncabezadoTCantidadHorasExtrasDoble = false;
            A835ImportaEncabezadoTImporteHorasExtrasDoble = GX_Parm70;
            n835ImportaEncabezadoTImporteHorasExtrasDoble = false;
            A836ImportaEncabezadoTDiasHorasExtraDomingo = GX_Parm71;
            n836ImportaEncabezadoTDiasHorasExtraDomingo = false;
            A837ImportaEncabezadoTTipoHorasExtrasDomingo = GX_Parm72;
            n837ImportaEncabezadoTTipoHorasExtrasDomingo = false;
            A838ImportaEncabezadoTCantidadHorasExtrasDomingo = GX_Parm73;
            n838ImportaEncabezadoTCantidadHorasExtrasDomingo = false;
            A839ImportaEncabezadoTImporteHorasExtrasDomingo = GX_Parm74;
            n839ImportaEncabezadoTImporteHorasExtrasDomingo = false;
            A894ImportaEncabezadoTotalPagado = GX_Parm75;
            n894ImportaEncabezadoTotalPagado = false;
            A895ImportaEncabezadoNumAniosSer = GX_Parm76;
            n895ImportaEncabezadoNumAniosSer = false;
            A896ImportaEncabezadoUSMO = GX_Parm77;
            n896ImportaEncabezadoUSMO = false;
            A897ImportaEncabezadoIngresoAcu = GX_Parm78;
            n897ImportaEncabezadoIngresoAcu = false;
            A898ImportaEncabezadoIngresoNoAcu = GX_Parm79;
            n898ImportaEncabezadoIngresoNoAcu = false;
            A921ImportaEncabezadoJubTotalUnaExhibicion = GX_Parm80;
            n921ImportaEncabezadoJubTotalUnaExhibicion = false;
            A922ImportaEncabezadoJubTotalParcialidad = GX_Parm81;
            n922ImportaEncabezadoJubTotalParcialidad = false;
            A923ImportaEncabezadoJubMontoDiario = GX_Parm82;
            n923ImportaEncabezadoJubMontoDiario = false;
            A935ImportaEncabezadoSubsidioCausado = GX_Parm83;
            n935ImportaEncabezadoSubsidioCausado = false;
            // The last parameter fills A1CveFteMT. In the reply, however, this value is placed
            // between A814ImportaEncabezadoTRefEstatus and A815ImportaEncabezadoTIDReferencia, not
            // at the end.
            A1CveFteMT = GX_Parm84;
            n1CveFteMT = false;
            // The handled flag on the context is set to 1 before the screen routines below run.
            context.wbHandled = 1;
            // AfterKeyLoadScreen, Draw and dynload_actions run in this order, and only after every
            // attribute above has been loaded, so they see the full set of client values. The
            // reply is built from the fields after they return, so any field they change goes out
            // with its changed value.
            AfterKeyLoadScreen( ) ;
            Draw( ) ;
            dynload_actions( ) ;
            // The reply is a positional list. Its entries carry no names, so position is their
            // only identity, and inserting, removing or moving one Add shifts every later entry.
            // Integers are formatted by NToC to width 6 with 0 decimals and then left-trimmed, so
            // 42 is padded to "    42" and sent as "42". Text values are right-trimmed, so "ABC
            // " is sent as "ABC".
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A767CveEmpleado), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( A768ImportaEncabezadoTRFC));
            isValidOutput.Add(StringUtil.RTrim( A769ImportaEncabezadoTNombreEmpleado));
            isValidOutput.Add(StringUtil.RTrim( A770ImportaEncabezadoTCURP));
            isValidOutput.Add(StringUtil.RTrim( A771ImportaEncabezadoTNumEmpleado));
            // NumPlaza is an int like the other 6-digit integers, and is cast to decimal because
            // NToC takes a decimal.
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A772ImportaEncabezadoNumPlaza), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( A773ImportaEncabezadoTTipoContrato));
            isValidOutput.Add(StringUtil.RTrim( A774ImportaEncabezadoTDepartamento));
            isValidOutput.Add(StringUtil.RTrim( A775ImportaEncabezadoTPuesto));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A776ImportaEncabezadoTRiesgoPuesto), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( A777ImportaEncabezadoTJornada));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A778ImportaEncabezadoTAdcripcion), 6, 0, ".", "")));
            // The four current-value dates are formatted with localUtil.Format and the picture
            // "99/99/9999". Their Z counterparts later use DToC with "/" as separator, so the two
            // groups of dates are produced by different calls.
            isValidOutput.Add(context.localUtil.Format(A779ImportaEncabezadoTFechaIngreso, "99/99/9999"));
            isValidOutput.Add(StringUtil.RTrim( A780ImportaEncabezadoTAntiguedad));
            isValidOutput.Add(StringUtil.RTrim( A781ImportaEncabezadoTTipoRegimen));
            isValidOutput.Add(context.localUtil.Format(A782ImportaEncabezadoTFechaPago, "99/99/9999"));
            isValidOutput.Add(context.localUtil.Format(A783ImportaEncabezadoTFechaInicio, "99/99/9999"));
            isValidOutput.Add(context.localUtil.Format(A784ImportaEncabezadoTFechaFin, "99/99/9999"));
            isValidOutput.Add(StringUtil.RTrim( A785ImportaEncabezadoTBanco));
            isValidOutput.Add(StringUtil.RTrim( A786ImportaEncabezadoTCLABE));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A787ImportaEncabezadoTDiasPago), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( A788ImportaEncabezadoTFormaPago));
            isValidOutput.Add(StringUtil.RTrim( A789ImportaEncabezadoTMetodoPago));
            isValidOutput.Add(StringUtil.RTrim( A790ImportaEncabezadoTRegistroPatronal));
            // Amounts are formatted by NToC to width 14 with 2 decimals, using "." as the decimal
            // point and no thousands separator, then left-trimmed. For example, 1500.5 goes out as
            // "1500.50" and 0 as "0.00".
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A791ImportaEncabezadoTSalarioBase, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A792ImportaEncabezadoTSDI, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A793ImportaEncabezadoTDiasIncapacidad), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A794ImportaEncabezadoTTipoIncapacidad), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A795ImportaEncabezadoTDiasHorasExtra), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( A796ImportaEncabezadoTTipoHoraExtra));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A797ImportaEncabezadoTHorasExtra), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A798ImportaEncabezadoTTotalPercepciones, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A799ImportaEncabezadoTTotalDeducciones, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A800ImportaEncabezadoTTotalGravadoPercepcion, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A801ImportaEncabezadoTTotalExentoPercepcion, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A802ImportaEncabezadoTTotalGravadoDeduccion, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A803ImportaEncabezadoTTotalExentoDeduccion, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A804ImportaEncabezadoTDescuentoIncapacidad, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A805ImportaEncabezadoTImporteHorasExtras, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A806ImportaEncabezadoTLiquido, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A807ImportaEncabezadoTTipoPago), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A808ImportaEncabezadoTSerie), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( A809ImportaEncabezadoTRecibo));
            isValidOutput.Add(StringUtil.RTrim( A810ImportaEncabezadoTNumCtaPago));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A811ImportaEncabezadoTImpuesto, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A812ImportaEncabezadoTImpuestoRetenido, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( A813ImportaEncabezadoTNivelDescripcion));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A814ImportaEncabezadoTRefEstatus), 6, 0, ".", "")));
            // A1CveFteMT sits in this slot in both the A group and the Z group. A client reading
            // the array must expect it here and not in parameter order.
            isValidOutput.Add(StringUtil.RTrim( A1CveFteMT));
            // TIDReferencia is formatted like the other integers, even though its null flag was
            // not cleared above.
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A815ImportaEncabezadoTIDReferencia), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( A816ImportaEncabezadoTFormadePago));
            isValidOutput.Add(StringUtil.RTrim( A817ImportaEncabezadoTNumProceso));
            isValidOutput.Add(StringUtil.RTrim( A818ImportaEncabezadoTApellidoPaterno));
            isValidOutput.Add(StringUtil.RTrim( A819ImportaEncabezadoTApellidoMaterno));
            isValidOutput.Add(StringUtil.RTrim( A820ImportaEncabezadoTNombresEmpleado));
            isValidOutput.Add(StringUtil.RTrim( A821ImportaEncabezadoTNumeroSegSocial));
            isValidOutput.Add(StringUtil.RTrim( A822ImportaEncabezadoTPeriodicidadPago));
            isValidOutput.Add(StringUtil.RTrim( A823ImportaEncabezadoTTipoNomina));
            isValidOutput.Add(StringUtil.RTrim( A824ImportaEncabezadoTEntidadFederativa));
            isValidOutput.Add(StringUtil.RTrim( A825ImportaEncabezadoTCodigoPostalPadron));
            isValidOutput.Add(StringUtil.RTrim( A826ImportaEncabezadoTRegimenFiscalPadron));
            isValidOutput.Add(StringUtil.RTrim( A827ImportaEncabezadoTOrigenRecurso));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A828ImportaEncabezadoTImporteRecursoMixto, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( A829ImportaEncabezadoTRegimenPatronal));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A830ImportaEncabezadoTIndentificaTipoNom), 6, 0, ".", "")));
            // The control's CurrentValue is set from the attribute once more, and the control
            // object itself is then added to the reply instead of a formatted string. Its Z
            // counterpart further down is sent as a right-trimmed string.
            cmbImportaEnTimbradoNominaDescFormaPago.CurrentValue = A831ImportaEnTimbradoNominaDescFormaPago;
            isValidOutput.Add(cmbImportaEnTimbradoNominaDescFormaPago);
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A832ImportaEncabezadoTDiasHorasExtraDoble), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( A833ImportaEncabezadoTTipoHorasExtrasDoble));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A834ImportaEncabezadoTCantidadHorasExtrasDoble), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A835ImportaEncabezadoTImporteHorasExtrasDoble, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A836ImportaEncabezadoTDiasHorasExtraDomingo), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( A837ImportaEncabezadoTTipoHorasExtrasDomingo));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A838ImportaEncabezadoTCantidadHorasExtrasDomingo), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A839ImportaEncabezadoTImporteHorasExtrasDomingo, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A894ImportaEncabezadoTotalPagado, 14, 2, ".", "")));
            // NumAniosSer is a short and uses width 4 instead of 6. With 0 decimals and
            // left-trimming, 12 goes out as "12". The Z group uses the same width for its
            // counterpart.
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A895ImportaEncabezadoNumAniosSer), 4, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A896ImportaEncabezadoUSMO, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A897ImportaEncabezadoIngresoAcu, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A898ImportaEncabezadoIngresoNoAcu, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A921ImportaEncabezadoJubTotalUnaExhibicion, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A922ImportaEncabezadoJubTotalParcialidad, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A923ImportaEncabezadoJubMontoDiario, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A935ImportaEncabezadoSubsidioCausado, 14, 2, ".", "")));
            // Gx_mode is read from instance state and not set in this method. It marks the
            // boundary between the current values and the Z group.
            isValidOutput.Add(StringUtil.RTrim( Gx_mode));
            // None of the Z fields is assigned in this method, so they carry whatever values the
            // instance held before the call. The group opens with the key,
            // Z766ImportaEncabezadoId, which the A group omits. After that it follows the A
            // group's order and formats, including the A1CveFteMT slot.
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z766ImportaEncabezadoId), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z767CveEmpleado), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( Z768ImportaEncabezadoTRFC));
            isValidOutput.Add(StringUtil.RTrim( Z769ImportaEncabezadoTNombreEmpleado));
            isValidOutput.Add(StringUtil.RTrim( Z770ImportaEncabezadoTCURP));
            isValidOutput.Add(StringUtil.RTrim( Z771ImportaEncabezadoTNumEmpleado));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z772ImportaEncabezadoNumPlaza), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( Z773ImportaEncabezadoTTipoContrato));
            isValidOutput.Add(StringUtil.RTrim( Z774ImportaEncabezadoTDepartamento));
            isValidOutput.Add(StringUtil.RTrim( Z775ImportaEncabezadoTPuesto));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z776ImportaEncabezadoTRiesgoPuesto), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( Z777ImportaEncabezadoTJornada));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z778ImportaEncabezadoTAdcripcion), 6, 0, ".", "")));
            // Z dates are turned into text with DToC, passing 0 and the separator "/". The A group
            // used a picture format instead.
            isValidOutput.Add(context.localUtil.DToC( Z779ImportaEncabezadoTFechaIngreso, 0, "/"));
            isValidOutput.Add(StringUtil.RTrim( Z780ImportaEncabezadoTAntiguedad));
            isValidOutput.Add(StringUtil.RTrim( Z781ImportaEncabezadoTTipoRegimen));
            isValidOutput.Add(context.localUtil.DToC( Z782ImportaEncabezadoTFechaPago, 0, "/"));
            isValidOutput.Add(context.localUtil.DToC( Z783ImportaEncabezadoTFechaInicio, 0, "/"));
            isValidOutput.Add(context.localUtil.DToC( Z784ImportaEncabezadoTFechaFin, 0, "/"));
            isValidOutput.Add(StringUtil.RTrim( Z785ImportaEncabezadoTBanco));
            isValidOutput.Add(StringUtil.RTrim( Z786ImportaEncabezadoTCLABE));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z787ImportaEncabezadoTDiasPago), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( Z788ImportaEncabezadoTFormaPago));
            isValidOutput.Add(StringUtil.RTrim( Z789ImportaEncabezadoTMetodoPago));
            isValidOutput.Add(StringUtil.RTrim( Z790ImportaEncabezadoTRegistroPatronal));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z791ImportaEncabezadoTSalarioBase, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z792ImportaEncabezadoTSDI, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z793ImportaEncabezadoTDiasIncapacidad), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z794ImportaEncabezadoTTipoIncapacidad), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z795ImportaEncabezadoTDiasHorasExtra), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( Z796ImportaEncabezadoTTipoHoraExtra));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z797ImportaEncabezadoTHorasExtra), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z798ImportaEncabezadoTTotalPercepciones, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z799ImportaEncabezadoTTotalDeducciones, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z800ImportaEncabezadoTTotalGravadoPercepcion, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z801ImportaEncabezadoTTotalExentoPercepcion, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z802ImportaEncabezadoTTotalGravadoDeduccion, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z803ImportaEncabezadoTTotalExentoDeduccion, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z804ImportaEncabezadoTDescuentoIncapacidad, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z805ImportaEncabezadoTImporteHorasExtras, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z806ImportaEncabezadoTLiquido, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z807ImportaEncabezadoTTipoPago), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z808ImportaEncabezadoTSerie), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( Z809ImportaEncabezadoTRecibo));
            isValidOutput.Add(StringUtil.RTrim( Z810ImportaEncabezadoTNumCtaPago));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z811ImportaEncabezadoTImpuesto, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z812ImportaEncabezadoTImpuestoRetenido, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( Z813ImportaEncabezadoTNivelDescripcion));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z814ImportaEncabezadoTRefEstatus), 6, 0, ".", "")));
            // Z1CveFteMT occupies the same relative slot as A1CveFteMT in the A group, between the
            // RefEstatus and IDReferencia entries.
            isValidOutput.Add(StringUtil.RTrim( Z1CveFteMT));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z815ImportaEncabezadoTIDReferencia), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( Z816ImportaEncabezadoTFormadePago));
            isValidOutput.Add(StringUtil.RTrim( Z817ImportaEncabezadoTNumProceso));
            isValidOutput.Add(StringUtil.RTrim( Z818ImportaEncabezadoTApellidoPaterno));
            isValidOutput.Add(StringUtil.RTrim( Z819ImportaEncabezadoTApellidoMaterno));
            isValidOutput.Add(StringUtil.RTrim( Z820ImportaEncabezadoTNombresEmpleado));
            isValidOutput.Add(StringUtil.RTrim( Z821ImportaEncabezadoTNumeroSegSocial));
            isValidOutput.Add(StringUtil.RTrim( Z822ImportaEncabezadoTPeriodicidadPago));
            isValidOutput.Add(StringUtil.RTrim( Z823ImportaEncabezadoTTipoNomina));
            isValidOutput.Add(StringUtil.RTrim( Z824ImportaEncabezadoTEntidadFederativa));
            isValidOutput.Add(StringUtil.RTrim( Z825ImportaEncabezadoTCodigoPostalPadron));
            isValidOutput.Add(StringUtil.RTrim( Z826ImportaEncabezadoTRegimenFiscalPadron));
            isValidOutput.Add(StringUtil.RTrim( Z827ImportaEncabezadoTOrigenRecurso));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z828ImportaEncabezadoTImporteRecursoMixto, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( Z829ImportaEncabezadoTRegimenPatronal));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z830ImportaEncabezadoTIndentificaTipoNom), 6, 0, ".", "")));
            // Unlike the A group, which sent the control object, this slot carries a plain
            // right-trimmed string.
            isValidOutput.Add(StringUtil.RTrim( Z831ImportaEnTimbradoNominaDescFormaPago));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z832ImportaEncabezadoTDiasHorasExtraDoble), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( Z833ImportaEncabezadoTTipoHorasExtrasDoble));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z834ImportaEncabezadoTCantidadHorasExtrasDoble), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z835ImportaEncabezadoTImporteHorasExtrasDoble, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z836ImportaEncabezadoTDiasHorasExtraDomingo), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.RTrim( Z837ImportaEncabezadoTTipoHorasExtrasDomingo));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z838ImportaEncabezadoTCantidadHorasExtrasDomingo), 6, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z839ImportaEncabezadoTImporteHorasExtrasDomingo, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z894ImportaEncabezadoTotalPagado, 14, 2, ".", "")));
            // The short NumAniosSer keeps its width of 4 in the Z group as well, matching the A
            // group.
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z895ImportaEncabezadoNumAniosSer), 4, 0, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z896ImportaEncabezadoUSMO, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z897ImportaEncabezadoIngresoAcu, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z898ImportaEncabezadoIngresoNoAcu, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z921ImportaEncabezadoJubTotalUnaExhibicion, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z922ImportaEncabezadoJubTotalParcialidad, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z923ImportaEncabezadoJubMontoDiario, 14, 2, ".", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z935ImportaEncabezadoSubsidioCausado, 14, 2, ".", "")));
            // The enabled states of the delete and enter buttons are added as raw values without
            // string formatting. They are read after the screen routines ran, so they reflect any
            // change those routines made.
            isValidOutput.Add(imgBtn_delete2_Enabled);
            isValidOutput.Add(imgBtn_enter2_Enabled);
            // The message list goes last and is rendered as JavaScript source. It holds every
            // message collected up to this point, after the screen routines and the whole value
            // list have been processed.
            isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
            // The whole list is serialized once into a JSON string and appended to the response.
            // Everything added before this line is part of the payload, and nothing added to
            // isValidOutput afterwards would be sent.
            context.GX_webresponse.AddString(isValidOutput.ToJSonString());
            // The response content type is set to JSON, and the call's return value is kept in
            // wbTemp.
            wbTemp = context.ResponseContentType( "application/json");
        }
    }
}
