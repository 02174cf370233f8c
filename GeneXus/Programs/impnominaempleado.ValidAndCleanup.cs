/*
 * Handles a server-side validation callback for one payroll-import employee record and releases
 * this screen's database resources afterwards. Valid_Impnominaempleadoproceso copies the incoming
 * values into the current (A-prefixed) fields and reruns the screen's load, draw and
 * dynamic-action routines. It then answers with a single JSON array holding the current values,
 * the mode, the old (Z-prefixed) values, the grid container, two button flags and the message
 * list. Each entry's position in that array is its only label, so adding, removing or reordering
 * an entry shifts every entry after it. cleanup flushes the output, closes a fixed set of cursors,
 * and closes connections only for the main program.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GxClasses.Web;
namespace GeneXus.Programs {
   public partial class impnominaempleado : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// The 34 parameters map one-to-one and in order onto the A-prefixed fields, from
      /// A320ImpNominaId to A356ImpNominaEmpleadoImporte. Gx_mode, the Z-prefixed old values, the
      /// grid and the button flags are not parameters; they come from the object's existing state.
      /// </summary>
      public void Valid_Impnominaempleadoproceso( int GX_Parm1 ,
                                                  int GX_Parm2 ,
                                                  int GX_Parm3 ,
                                                  string GX_Parm4 ,
                                                  string GX_Parm5 ,
                                                  string GX_Parm6 ,
                                                  string GX_Parm7 ,
                                                  string GX_Parm8 ,
                                                  string GX_Parm9 ,
                                                  string GX_Parm10 ,
                                                  DateTime GX_Parm11 ,
                                                  DateTime GX_Parm12 ,
                                                  DateTime GX_Parm13 ,
                                                  short GX_Parm14 ,
                                                  string GX_Parm15 ,
                                                  string GX_Parm16 ,
                                                  string GX_Parm17 ,
                                                  string GX_Parm18 ,
                                                  DateTime GX_Parm19 ,
                                                  string GX_Parm20 ,
                                                  short GX_Parm21 ,
                                                  string GX_Parm22 ,
                                                  string GX_Parm23 ,
                                                  decimal GX_Parm24 ,
                                                  string GX_Parm25 ,
                                                  string GX_Parm26 ,
                                                  string GX_Parm27 ,
                                                  string GX_Parm28 ,
                                                  string GX_Parm29 ,
                                                  string GX_Parm30 ,
                                                  string GX_Parm31 ,
                                                  string GX_Parm32 ,
                                                  string GX_Parm33 ,
                                                  decimal GX_Parm34 )
      {
         // Every field is assigned before any screen routine runs, because AfterKeyLoadScreen,
         // Draw and dynload_actions below read these fields rather than the parameters.
         A320ImpNominaId = GX_Parm1 ;
         A324ImpNominaEmpleadoId = GX_Parm2 ;
         A325ImpNominaEmpleadoPlaza = GX_Parm3 ;
         A326ImpNominaEmpleadoProceso = GX_Parm4 ;
         A327ImpNominaEmpleadoRFC = GX_Parm5 ;
         A328ImpNominaEmpleadoCURP = GX_Parm6 ;
         A329ImpNominaEmpleadoApePaterno = GX_Parm7 ;
         A330ImpNominaEmpleadoApeMaterno = GX_Parm8 ;
         A331ImpNominaEmpleadoNombre = GX_Parm9 ;
         A332ImpNominaEmpleadoTipoRegimen = GX_Parm10 ;
         A333ImpNominaEmpleadoPagoFecha = GX_Parm11 ;
         A334ImpNominaEmpleadoInicialFecha = GX_Parm12 ;
         A335ImpNominaEmpleadoFinalFecha = GX_Parm13 ;
         A336ImpNominaEmpleadoNumeroDias = GX_Parm14 ;
         A337ImpNominaEmpleadoDepartamento = GX_Parm15 ;
         A338ImpNominaEmpleadoPuesto = GX_Parm16 ;
         A339ImpNominaEmpleadoCuenta = GX_Parm17 ;
         A340ImpNominaEmpleadoBanco = GX_Parm18 ;
         A341ImpNominaEmpleadoReLaFecha = GX_Parm19 ;
         A342ImpNominaEmpleadoAntiguedad = GX_Parm20 ;
         A343ImpNominaEmpleadoRiesgoPuesto = GX_Parm21 ;
         A344ImpNominaEmpleadoTipoContrato = GX_Parm22 ;
         A345ImpNominaEmpleadoRegistrolPatronal = GX_Parm23 ;
         A346ImpNominaEmpleadoSalario = GX_Parm24 ;
         A347ImpNominaEmpleadoNumeroSS = GX_Parm25 ;
         A348ImpNominaEmpleadoPeriodicidad = GX_Parm26 ;
         A349ImpNominaEmpleadoTipoNomina = GX_Parm27 ;
         A350ImpNominaEmpleadoTipoJornada = GX_Parm28 ;
         A351ImpNominaEmpleadoMetodoPago = GX_Parm29 ;
         A352ImpNominaEmpleadoEntidad = GX_Parm30 ;
         A353ImpNominaEmpleadoCodigoPostal = GX_Parm31 ;
         A354ImpNominaEmpleadoRegimenFiscal = GX_Parm32 ;
         A355ImpNominaEmpleadoOrigen = GX_Parm33 ;
         A356ImpNominaEmpleadoImporte = GX_Parm34 ;
         context.wbHandled = 1;
         // These three calls run in this order before any output is collected. Any field they
         // change is therefore sent back with its new value, not the value that came in.
         AfterKeyLoadScreen();
         Draw();
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
         }
         // The current-value block has 30 entries, starting at the RFC. The four key fields
         // (nomina id, employee id, plaza and proceso) are not echoed here, only in the old-value
         // block. Strings are right-trimmed, so trailing padding in a fixed-length value is not
         // sent.
         isValidOutput.Add(StringUtil.RTrim( A327ImpNominaEmpleadoRFC));
         isValidOutput.Add(StringUtil.RTrim( A328ImpNominaEmpleadoCURP));
         isValidOutput.Add(StringUtil.RTrim( A329ImpNominaEmpleadoApePaterno));
         isValidOutput.Add(StringUtil.RTrim( A330ImpNominaEmpleadoApeMaterno));
         isValidOutput.Add(StringUtil.RTrim( A331ImpNominaEmpleadoNombre));
         isValidOutput.Add(StringUtil.RTrim( A332ImpNominaEmpleadoTipoRegimen));
         // Current dates are formatted with the "99/99/9999" picture through localUtil.Format. The
         // old dates further down use DToC with a "/" separator instead, so the two blocks are
         // produced by different calls.
         isValidOutput.Add(context.localUtil.Format(A333ImpNominaEmpleadoPagoFecha, "99/99/9999"));
         isValidOutput.Add(context.localUtil.Format(A334ImpNominaEmpleadoInicialFecha, "99/99/9999"));
         isValidOutput.Add(context.localUtil.Format(A335ImpNominaEmpleadoFinalFecha, "99/99/9999"));
         // NToC renders the short in a 4-wide, 0-decimal field, and LTrim strips the leading
         // blanks of that padding. A value of 15 days is therefore sent as "15".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A336ImpNominaEmpleadoNumeroDias), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A337ImpNominaEmpleadoDepartamento));
         isValidOutput.Add(StringUtil.RTrim( A338ImpNominaEmpleadoPuesto));
         isValidOutput.Add(StringUtil.RTrim( A339ImpNominaEmpleadoCuenta));
         isValidOutput.Add(StringUtil.RTrim( A340ImpNominaEmpleadoBanco));
         isValidOutput.Add(context.localUtil.Format(A341ImpNominaEmpleadoReLaFecha, "99/99/9999"));
         isValidOutput.Add(StringUtil.RTrim( A342ImpNominaEmpleadoAntiguedad));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A343ImpNominaEmpleadoRiesgoPuesto), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A344ImpNominaEmpleadoTipoContrato));
         isValidOutput.Add(StringUtil.RTrim( A345ImpNominaEmpleadoRegistrolPatronal));
         // Money values use 14 positions with 2 decimals, "." as the decimal point and no
         // thousands separator. A salary of 1234.5 is sent as "1234.50" once LTrim removes the
         // padding.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A346ImpNominaEmpleadoSalario, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A347ImpNominaEmpleadoNumeroSS));
         isValidOutput.Add(StringUtil.RTrim( A348ImpNominaEmpleadoPeriodicidad));
         isValidOutput.Add(StringUtil.RTrim( A349ImpNominaEmpleadoTipoNomina));
         isValidOutput.Add(StringUtil.RTrim( A350ImpNominaEmpleadoTipoJornada));
         isValidOutput.Add(StringUtil.RTrim( A351ImpNominaEmpleadoMetodoPago));
         isValidOutput.Add(StringUtil.RTrim( A352ImpNominaEmpleadoEntidad));
         isValidOutput.Add(StringUtil.RTrim( A353ImpNominaEmpleadoCodigoPostal));
         isValidOutput.Add(StringUtil.RTrim( A354ImpNominaEmpleadoRegimenFiscal));
         isValidOutput.Add(StringUtil.RTrim( A355ImpNominaEmpleadoOrigen));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A356ImpNominaEmpleadoImporte, 14, 2, ".", "")));
         // The mode sits at position 31, between the 30 current values and the old-value block. It
         // is right-trimmed like the other strings.
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // The old-value block has 34 entries in the same order as the parameters, the four key
         // fields first. The integer ids use a 6-wide, 0-decimal field, so an id of 42 is sent as
         // "42" after LTrim.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z320ImpNominaId), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z324ImpNominaEmpleadoId), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z325ImpNominaEmpleadoPlaza), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z326ImpNominaEmpleadoProceso));
         isValidOutput.Add(StringUtil.RTrim( Z327ImpNominaEmpleadoRFC));
         isValidOutput.Add(StringUtil.RTrim( Z328ImpNominaEmpleadoCURP));
         isValidOutput.Add(StringUtil.RTrim( Z329ImpNominaEmpleadoApePaterno));
         isValidOutput.Add(StringUtil.RTrim( Z330ImpNominaEmpleadoApeMaterno));
         isValidOutput.Add(StringUtil.RTrim( Z331ImpNominaEmpleadoNombre));
         isValidOutput.Add(StringUtil.RTrim( Z332ImpNominaEmpleadoTipoRegimen));
         // Old dates go through DToC with a "/" separator, not the "99/99/9999" picture used for
         // the current dates.
         isValidOutput.Add(context.localUtil.DToC( Z333ImpNominaEmpleadoPagoFecha, 0, "/"));
         isValidOutput.Add(context.localUtil.DToC( Z334ImpNominaEmpleadoInicialFecha, 0, "/"));
         isValidOutput.Add(context.localUtil.DToC( Z335ImpNominaEmpleadoFinalFecha, 0, "/"));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z336ImpNominaEmpleadoNumeroDias), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z337ImpNominaEmpleadoDepartamento));
         isValidOutput.Add(StringUtil.RTrim( Z338ImpNominaEmpleadoPuesto));
         isValidOutput.Add(StringUtil.RTrim( Z339ImpNominaEmpleadoCuenta));
         isValidOutput.Add(StringUtil.RTrim( Z340ImpNominaEmpleadoBanco));
         isValidOutput.Add(context.localUtil.DToC( Z341ImpNominaEmpleadoReLaFecha, 0, "/"));
         isValidOutput.Add(StringUtil.RTrim( Z342ImpNominaEmpleadoAntiguedad));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z343ImpNominaEmpleadoRiesgoPuesto), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z344ImpNominaEmpleadoTipoContrato));
         isValidOutput.Add(StringUtil.RTrim( Z345ImpNominaEmpleadoRegistrolPatronal));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z346ImpNominaEmpleadoSalario, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z347ImpNominaEmpleadoNumeroSS));
         isValidOutput.Add(StringUtil.RTrim( Z348ImpNominaEmpleadoPeriodicidad));
         isValidOutput.Add(StringUtil.RTrim( Z349ImpNominaEmpleadoTipoNomina));
         isValidOutput.Add(StringUtil.RTrim( Z350ImpNominaEmpleadoTipoJornada));
         isValidOutput.Add(StringUtil.RTrim( Z351ImpNominaEmpleadoMetodoPago));
         isValidOutput.Add(StringUtil.RTrim( Z352ImpNominaEmpleadoEntidad));
         isValidOutput.Add(StringUtil.RTrim( Z353ImpNominaEmpleadoCodigoPostal));
         isValidOutput.Add(StringUtil.RTrim( Z354ImpNominaEmpleadoRegimenFiscal));
         isValidOutput.Add(StringUtil.RTrim( Z355ImpNominaEmpleadoOrigen));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z356ImpNominaEmpleadoImporte, 14, 2, ".", "")));
         // After the old values come the grid container, the enabled state of the delete and enter
         // buttons, and the pending messages as JavaScript source. Together with the earlier
         // blocks this gives 69 entries in total.
         isValidOutput.Add(Gridimpnominaempleado_conceptosContainer);
         isValidOutput.Add(imgBtn_delete2_Enabled);
         isValidOutput.Add(imgBtn_enter2_Enabled);
         // The message list is read last, so it includes any message raised by the three screen
         // routines above.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         // The whole list is serialized once and written to the response. The content type is set
         // to application/json afterwards, and its return value is only stored in wbTemp.
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType( "application/json");
      }

      /// <summary>
      /// Releases this object's resources in a fixed order. Buffered output is flushed first, then
      /// the listed cursors are closed, then connections are closed if this is the main program.
      /// </summary>
      protected void cleanup( )
      {
         // Flushing comes before anything is closed, so output that is still buffered is written
         // while the cursors and connections remain open.
         base.flushBuffer();
         CloseOpenCursors();
         // Only the main program closes the context's connections. When this object runs as a
         // callee of another program, the connections stay open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Only these five cursor slots of pr_default are closed here, in the order 20, 14, 9, 8,
         // 21. A cursor this class opens in any other slot is not closed by this method.
         pr_default.close(20);
         pr_default.close(14);
         pr_default.close(9);
         pr_default.close(8);
         pr_default.close(21);
      }
   }
}
