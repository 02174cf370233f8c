/*
 * Loads a full set of field values for one Importaencabezado1 record into this web page's
 * attribute fields and runs the page's post-key-load, draw and dynamic-load steps on them. It then
 * sends the results back as a single JSON array: the current values, the mode, the Z-prefixed
 * values, two button states and the message list. Entries go out in a fixed order. A separate
 * cleanup path flushes the buffer and closes three cursors on pr_default. It also closes the
 * context's connections, but only when this object is the main one.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.XML.Xsd;
using GeneXus.Security;
using System.Data.Common;
namespace GeneXus.Programs {
   public partial class importaencabezado1 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Receives one value per page field, matched by position only. GX_Parm1 is the record
      /// identifier, and GX_Parm2 through GX_Parm54 follow the A706 to A936 fields in order. The
      /// form-of-payment combobox arrives at position 36 as a control object rather than a string.
      /// Callers must keep this exact order and these types. Results are written to the HTTP
      /// response, not returned.
      /// </summary>
      public void Valid_Importaencabezado1id( int GX_Parm1 ,
                                              String GX_Parm2 ,
                                              int GX_Parm3 ,
                                              String GX_Parm4 ,
                                              String GX_Parm5 ,
                                              String GX_Parm6 ,
                                              String GX_Parm7 ,
                                              String GX_Parm8 ,
                                              String GX_Parm9 ,
                                              String GX_Parm10 ,
                                              DateTime GX_Parm11 ,
                                              DateTime GX_Parm12 ,
                                              DateTime GX_Parm13 ,
                                              int GX_Parm14 ,
                                              String GX_Parm15 ,
                                              String GX_Parm16 ,
                                              String GX_Parm17 ,
                                              String GX_Parm18 ,
                                              DateTime GX_Parm19 ,
                                              String GX_Parm20 ,
                                              int GX_Parm21 ,
                                              String GX_Parm22 ,
                                              String GX_Parm23 ,
                                              decimal GX_Parm24 ,
                                              String GX_Parm25 ,
                                              String GX_Parm26 ,
                                              String GX_Parm27 ,
                                              String GX_Parm28 ,
                                              String GX_Parm29 ,
                                              String GX_Parm30 ,
                                              String GX_Parm31 ,
                                              String GX_Parm32 ,
                                              String GX_Parm33 ,
                                              decimal GX_Parm34 ,
                                              String GX_Parm35 ,
                                              GXCombobox cmbGX_Parm36 ,
                                              int GX_Parm37 ,
                                              String GX_Parm38 ,
                                              int GX_Parm39 ,
                                              decimal GX_Parm40 ,
                                              int GX_Parm41 ,
                                              String GX_Parm42 ,
                                              int GX_Parm43 ,
                                              decimal GX_Parm44 ,
                                              int GX_Parm45 ,
                                              decimal GX_Parm46 ,
                                              short GX_Parm47 ,
                                              decimal GX_Parm48 ,
                                              decimal GX_Parm49 ,
                                              decimal GX_Parm50 ,
                                              decimal GX_Parm51 ,
                                              decimal GX_Parm52 ,
                                              decimal GX_Parm53 ,
                                              decimal GX_Parm54 )
      {
         // Each incoming value is copied into its A-prefixed field, and the n-prefixed flag paired
         // with it is set to false. The identifier in A705 has no such flag.
         A705ImportaEncabezado1Id = GX_Parm1;
         A706ImportaEncabezadoNumEmpleado = GX_Parm2;
         n706ImportaEncabezadoNumEmpleado = false;
         A707NumPlaza = GX_Parm3;
         n707NumPlaza = false;
         A708NumProceso = GX_Parm4;
         n708NumProceso = false;
         A709ImportaEncabezadoRFC = GX_Parm5;
         n709ImportaEncabezadoRFC = false;
         A710CURP = GX_Parm6;
         n710CURP = false;
         A711ApellidoPaterno = GX_Parm7;
         n711ApellidoPaterno = false;
         A712ApellidoMaterno = GX_Parm8;
         n712ApellidoMaterno = false;
         A713NombresEmpleado = GX_Parm9;
         n713NombresEmpleado = false;
         A714TipoRegimen = GX_Parm10;
         n714TipoRegimen = false;
         A715ImportaEncabezadoFechaPago = GX_Parm11;
         n715ImportaEncabezadoFechaPago = false;
         A716FechaInicio = GX_Parm12;
         n716FechaInicio = false;
         A717FechaFin = GX_Parm13;
         n717FechaFin = false;
         A718DiasPago = GX_Parm14;
         n718DiasPago = false;
         A719ImportaEncabezadoDepartamento = GX_Parm15;
         n719ImportaEncabezadoDepartamento = false;
         A720ImportaEncabezadoPuesto = GX_Parm16;
         n720ImportaEncabezadoPuesto = false;
         A721CLABE = GX_Parm17;
         n721CLABE = false;
         A722ImportaEncabezadoBanco = GX_Parm18;
         n722ImportaEncabezadoBanco = false;
         A723ImportaEncabezadoFechaIngreso = GX_Parm19;
         n723ImportaEncabezadoFechaIngreso = false;
         A724Antiguedad = GX_Parm20;
         n724Antiguedad = false;
         A725ImportaEncabezadoRiesgoPuesto = GX_Parm21;
         n725ImportaEncabezadoRiesgoPuesto = false;
         A726ImportaEncabezadoTipoContrato = GX_Parm22;
         n726ImportaEncabezadoTipoContrato = false;
         A727RegistroPatronal = GX_Parm23;
         n727RegistroPatronal = false;
         A728SDI = GX_Parm24;
         n728SDI = false;
         A729NumeroSegSocial = GX_Parm25;
         n729NumeroSegSocial = false;
         A730PeriodicidadPago = GX_Parm26;
         n730PeriodicidadPago = false;
         A731ImportaEncabezadoTipoNomina = GX_Parm27;
         n731ImportaEncabezadoTipoNomina = false;
         A732ImportaEncabezadoJornada = GX_Parm28;
         n732ImportaEncabezadoJornada = false;
         A733MetodoPago = GX_Parm29;
         n733MetodoPago = false;
         A734EntidadFederativa = GX_Parm30;
         n734EntidadFederativa = false;
         A735CodigoPostalPatron = GX_Parm31;
         n735CodigoPostalPatron = false;
         A736RegimenPatronal = GX_Parm32;
         n736RegimenPatronal = false;
         A737ImportaEncabezadoOrigenRecurso = GX_Parm33;
         n737ImportaEncabezadoOrigenRecurso = false;
         A738ImporteRecursoMixto = GX_Parm34;
         n738ImporteRecursoMixto = false;
         A739ImportaEncabezadoRecibo = GX_Parm35;
         n739ImportaEncabezadoRecibo = false;
         // The passed combobox replaces the page's control, and its CurrentValue becomes the field
         // value. Writing that value straight back leaves the control and the field holding the
         // same string before the page steps below run.
         cmbImportaEncabezadoDescFormaPago = cmbGX_Parm36;
         A740ImportaEncabezadoDescFormaPago = cmbImportaEncabezadoDescFormaPago.CurrentValue;
         n740ImportaEncabezadoDescFormaPago = false;
         cmbImportaEncabezadoDescFormaPago.CurrentValue = A740ImportaEncabezadoDescFormaPago;
         A741ImportaEncabezadoDiasHorasExtraDoble = GX_Parm37;
         n741ImportaEncabezadoDiasHorasExtraDoble = false;
         A742ImportaEncabezadoTipoHorasExtraDoble = GX_Parm38;
         n742ImportaEncabezadoTipoHorasExtraDoble = false;
         A743ImportaEncabezadoCantidadHorasExtrasDoble = GX_Parm39;
         n743ImportaEncabezadoCantidadHorasExtrasDoble = false;
         A744ImportaEncabezadoImporteHorasExtrasDoble = GX_Parm40;
         n744ImportaEncabezadoImporteHorasExtrasDoble = false;
         A745ImportaEncabezadoDiasHorasExtraDomingo = GX_Parm41;
         n745ImportaEncabezadoDiasHorasExtraDomingo = false;
         A746ImportaEncabezadoTipoHorasExtrasDomingo = GX_Parm42;
         n746ImportaEncabezadoTipoHorasExtrasDomingo = false;
         A747ImportaEncabezadoCantidadHorasExtrasDomingo = GX_Parm43;
         n747ImportaEncabezadoCantidadHorasExtrasDomingo = false;
         A748ImportaEncabezadoImporteHorasExtrasDomingo = GX_Parm44;
         n748ImportaEncabezadoImporteHorasExtrasDomingo = false;
         // Apart from the identifier, ConsecutivoParaOrden is the only field here whose value is
         // assigned without setting a paired n-flag.
         A749ConsecutivoParaOrden = GX_Parm45;
         A899ImportaEncabezado1TotalPagado = GX_Parm46;
         n899ImportaEncabezado1TotalPagado = false;
         A900ImportaEncabezado1NumAniosSer = GX_Parm47;
         n900ImportaEncabezado1NumAniosSer = false;
         A901ImportaEncabezado1USMO = GX_Parm48;
         n901ImportaEncabezado1USMO = false;
         A902ImportaEncabezado1IngresoAcu = GX_Parm49;
         n902ImportaEncabezado1IngresoAcu = false;
         A903ImportaEncabezado1IngresoNoAcu = GX_Parm50;
         n903ImportaEncabezado1IngresoNoAcu = false;
         A918ImportaEncabezado1JubTotalUnaExhibicion = GX_Parm51;
         n918ImportaEncabezado1JubTotalUnaExhibicion = false;
         A919ImportaEncabezado1JubTotalParcialidad = GX_Parm52;
         n919ImportaEncabezado1JubTotalParcialidad = false;
         A920ImportaEncabezado1JubMontoDiario = GX_Parm53;
         n920ImportaEncabezado1JubMontoDiario = false;
         A936ImportaEncabezado1SubsidioCausado = GX_Parm54;
         n936ImportaEncabezado1SubsidioCausado = false;
         // wbHandled is set to 1 before the three page steps run on the values just loaded.
         // Everything added to the output afterwards is read after those steps, so it reflects any
         // change they make to the fields.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
         }
         // The list is serialized as one JSON array in the order entries are added, so adding,
         // removing or reordering an entry shifts every later position. The current values come
         // first, in the same order as the parameters from GX_Parm2 on. The identifier's current
         // value is not echoed.
         isValidOutput.Add(StringUtil.RTrim( A706ImportaEncabezadoNumEmpleado));
         // Integer fields go through NToC at width 6 with no decimals, and LTrim then drops any
         // leading spaces. For example, a plaza number of 42 is sent as "42".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A707NumPlaza), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A708NumProceso));
         // String fields are only right-trimmed, so trailing blanks are dropped while leading ones
         // are kept.
         isValidOutput.Add(StringUtil.RTrim( A709ImportaEncabezadoRFC));
         isValidOutput.Add(StringUtil.RTrim( A710CURP));
         isValidOutput.Add(StringUtil.RTrim( A711ApellidoPaterno));
         isValidOutput.Add(StringUtil.RTrim( A712ApellidoMaterno));
         isValidOutput.Add(StringUtil.RTrim( A713NombresEmpleado));
         isValidOutput.Add(StringUtil.RTrim( A714TipoRegimen));
         // Current dates are formatted with the 99/99/9999 picture through localUtil.Format. The
         // Z-prefixed dates further down go through DToC with a slash separator instead, so the
         // two groups use different routines.
         isValidOutput.Add(context.localUtil.Format(A715ImportaEncabezadoFechaPago, "99/99/9999"));
         isValidOutput.Add(context.localUtil.Format(A716FechaInicio, "99/99/9999"));
         isValidOutput.Add(context.localUtil.Format(A717FechaFin, "99/99/9999"));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A718DiasPago), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A719ImportaEncabezadoDepartamento));
         isValidOutput.Add(StringUtil.RTrim( A720ImportaEncabezadoPuesto));
         isValidOutput.Add(StringUtil.RTrim( A721CLABE));
         isValidOutput.Add(StringUtil.RTrim( A722ImportaEncabezadoBanco));
         isValidOutput.Add(context.localUtil.Format(A723ImportaEncabezadoFechaIngreso, "99/99/9999"));
         isValidOutput.Add(StringUtil.RTrim( A724Antiguedad));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A725ImportaEncabezadoRiesgoPuesto), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A726ImportaEncabezadoTipoContrato));
         isValidOutput.Add(StringUtil.RTrim( A727RegistroPatronal));
         // Decimal amounts use width 14 with 2 decimals. An amount of 1234.5 goes out as "1234.50"
         // once leading spaces are trimmed.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A728SDI, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A729NumeroSegSocial));
         isValidOutput.Add(StringUtil.RTrim( A730PeriodicidadPago));
         isValidOutput.Add(StringUtil.RTrim( A731ImportaEncabezadoTipoNomina));
         isValidOutput.Add(StringUtil.RTrim( A732ImportaEncabezadoJornada));
         isValidOutput.Add(StringUtil.RTrim( A733MetodoPago));
         isValidOutput.Add(StringUtil.RTrim( A734EntidadFederativa));
         isValidOutput.Add(StringUtil.RTrim( A735CodigoPostalPatron));
         isValidOutput.Add(StringUtil.RTrim( A736RegimenPatronal));
         isValidOutput.Add(StringUtil.RTrim( A737ImportaEncabezadoOrigenRecurso));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A738ImporteRecursoMixto, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A739ImportaEncabezadoRecibo));
         // CurrentValue is set from the field again just before the control object itself is
         // added. The entry therefore carries the field's value as it stands after the page steps,
         // not as it was received.
         cmbImportaEncabezadoDescFormaPago.CurrentValue = A740ImportaEncabezadoDescFormaPago;
         isValidOutput.Add(cmbImportaEncabezadoDescFormaPago);
         // Overtime day and hour counts are integers at width 6, while the overtime amounts in
         // between use the 14,2 decimal format.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A741ImportaEncabezadoDiasHorasExtraDoble), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A742ImportaEncabezadoTipoHorasExtraDoble));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A743ImportaEncabezadoCantidadHorasExtrasDoble), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A744ImportaEncabezadoImporteHorasExtrasDoble, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A745ImportaEncabezadoDiasHorasExtraDomingo), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A746ImportaEncabezadoTipoHorasExtrasDomingo));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A747ImportaEncabezadoCantidadHorasExtrasDomingo), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A748ImportaEncabezadoImporteHorasExtrasDomingo, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A749ConsecutivoParaOrden), 6, 0, ".", "")));
         // From TotalPagado through SubsidioCausado every value is a decimal at 14,2, except
         // NumAniosSer just below.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A899ImportaEncabezado1TotalPagado, 14, 2, ".", "")));
         // NumAniosSer is a short formatted at width 4 instead of 6; a value of 12 still goes out
         // as "12".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A900ImportaEncabezado1NumAniosSer), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A901ImportaEncabezado1USMO, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A902ImportaEncabezado1IngresoAcu, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A903ImportaEncabezado1IngresoNoAcu, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A918ImportaEncabezado1JubTotalUnaExhibicion, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A919ImportaEncabezado1JubTotalParcialidad, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A920ImportaEncabezado1JubMontoDiario, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A936ImportaEncabezado1SubsidioCausado, 14, 2, ".", "")));
         // The page's mode string sits between the block of current values and the block of
         // Z-prefixed values.
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // The Z-prefixed fields are never assigned in this method; they are sent with whatever
         // they hold after the page steps. Unlike the current-value block, this block starts with
         // the identifier, so it has one more entry.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z705ImportaEncabezado1Id), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z706ImportaEncabezadoNumEmpleado));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z707NumPlaza), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z708NumProceso));
         isValidOutput.Add(StringUtil.RTrim( Z709ImportaEncabezadoRFC));
         isValidOutput.Add(StringUtil.RTrim( Z710CURP));
         isValidOutput.Add(StringUtil.RTrim( Z711ApellidoPaterno));
         isValidOutput.Add(StringUtil.RTrim( Z712ApellidoMaterno));
         isValidOutput.Add(StringUtil.RTrim( Z713NombresEmpleado));
         isValidOutput.Add(StringUtil.RTrim( Z714TipoRegimen));
         // Z dates are converted with DToC using a slash separator rather than the picture used
         // for the current dates.
         isValidOutput.Add(context.localUtil.DToC( Z715ImportaEncabezadoFechaPago, 0, "/"));
         isValidOutput.Add(context.localUtil.DToC( Z716FechaInicio, 0, "/"));
         isValidOutput.Add(context.localUtil.DToC( Z717FechaFin, 0, "/"));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z718DiasPago), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z719ImportaEncabezadoDepartamento));
         isValidOutput.Add(StringUtil.RTrim( Z720ImportaEncabezadoPuesto));
         isValidOutput.Add(StringUtil.RTrim( Z721CLABE));
         isValidOutput.Add(StringUtil.RTrim( Z722ImportaEncabezadoBanco));
         isValidOutput.Add(context.localUtil.DToC( Z723ImportaEncabezadoFechaIngreso, 0, "/"));
         isValidOutput.Add(StringUtil.RTrim( Z724Antiguedad));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z725ImportaEncabezadoRiesgoPuesto), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z726ImportaEncabezadoTipoContrato));
         isValidOutput.Add(StringUtil.RTrim( Z727RegistroPatronal));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z728SDI, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z729NumeroSegSocial));
         isValidOutput.Add(StringUtil.RTrim( Z730PeriodicidadPago));
         isValidOutput.Add(StringUtil.RTrim( Z731ImportaEncabezadoTipoNomina));
         isValidOutput.Add(StringUtil.RTrim( Z732ImportaEncabezadoJornada));
         isValidOutput.Add(StringUtil.RTrim( Z733MetodoPago));
         isValidOutput.Add(StringUtil.RTrim( Z734EntidadFederativa));
         isValidOutput.Add(StringUtil.RTrim( Z735CodigoPostalPatron));
         isValidOutput.Add(StringUtil.RTrim( Z736RegimenPatronal));
         isValidOutput.Add(StringUtil.RTrim( Z737ImportaEncabezadoOrigenRecurso));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z738ImporteRecursoMixto, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z739ImportaEncabezadoRecibo));
         // The Z form-of-payment value is sent as a plain right-trimmed string, whereas its
         // current counterpart was sent as the combobox control.
         isValidOutput.Add(StringUtil.RTrim( Z740ImportaEncabezadoDescFormaPago));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z741ImportaEncabezadoDiasHorasExtraDoble), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z742ImportaEncabezadoTipoHorasExtraDoble));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z743ImportaEncabezadoCantidadHorasExtrasDoble), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z744ImportaEncabezadoImporteHorasExtrasDoble, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z745ImportaEncabezadoDiasHorasExtraDomingo), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z746ImportaEncabezadoTipoHorasExtrasDomingo));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z747ImportaEncabezadoCantidadHorasExtrasDomingo), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z748ImportaEncabezadoImporteHorasExtrasDomingo, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z749ConsecutivoParaOrden), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z899ImportaEncabezado1TotalPagado, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z900ImportaEncabezado1NumAniosSer), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z901ImportaEncabezado1USMO, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z902ImportaEncabezado1IngresoAcu, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z903ImportaEncabezado1IngresoNoAcu, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z918ImportaEncabezado1JubTotalUnaExhibicion, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z919ImportaEncabezado1JubTotalParcialidad, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z920ImportaEncabezado1JubMontoDiario, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z936ImportaEncabezado1SubsidioCausado, 14, 2, ".", "")));
         // The enabled states of the delete and enter image buttons are sent as they stand after
         // the page steps, following the last Z value.
         isValidOutput.Add(imgBtn_delete2_Enabled);
         isValidOutput.Add(imgBtn_enter2_Enabled);
         // The message list is added last, converted to JavaScript source. Any messages in the
         // context after the page steps go out in the same response as the values.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         // The whole list is written to the response as one JSON string, and only then is the
         // content type set to application/json. The value returned by ResponseContentType is just
         // stored in wbTemp.
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json") ;
      }

      /// <summary>
      /// Ends the page's work in a set order: buffered output is flushed through the base class
      /// first, then the open cursors are closed. The context's connections are closed only when
      /// IsMain is true; otherwise they are left open.
      /// </summary>
      protected void cleanup( )
      {
         base.flushBuffer();
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors 11, 5 and 4 on pr_default by number. These numbers must match the cursors
      /// the class opens there, or a cursor could be left open when cleanup runs.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(11);
         pr_default.close(5);
         pr_default.close(4);
      }

   }

}
