/*
 * Part of a web page class that loads, checks and snapshots one ImpNominaEmpleado row, identified
 * by A320ImpNominaId together with A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza and
 * A326ImpNominaEmpleadoProceso, through cursors run on pr_default. Load0Z33 reads the row into the
 * A fields and echoes each one to the browser through the Ajax context. It then calls ZM0Z33(-6)
 * so the Z fields mirror what was loaded. GetKey0Z33 only tests whether the key exists and records
 * the answer in RcdFound33. CheckExtendedTable0Z33 and gxLoad_7 both verify that the parent
 * ImpNominaId exists, collecting errors in GX_msglist and raising AnyError instead of throwing;
 * the Gx_mode string decides both where the Z snapshot comes from and which buttons
 * standaloneModal enables.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;

namespace GeneXus.Programs {
   public partial class impnominaempleado : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Copies values into the Z fields, chosen by GX_JID. For 6 or 0 it copies the 30 non-key
      /// columns, RFC through Importe. For -6 it copies every A field, including the three employee
      /// key parts and A320ImpNominaId. Any other GX_JID leaves all Z fields untouched.
      /// </summary>
      protected void ZM0Z33( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            // Outside "INS" mode the snapshot is taken from row 0 of the T000Z5 buffers, so a
            // cursor read must already have filled them before this runs.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z327ImpNominaEmpleadoRFC = T000Z5_A327ImpNominaEmpleadoRFC[0] ;
               Z328ImpNominaEmpleadoCURP = T000Z5_A328ImpNominaEmpleadoCURP[0] ;
               Z329ImpNominaEmpleadoApePaterno = T000Z5_A329ImpNominaEmpleadoApePaterno[0] ;
               Z330ImpNominaEmpleadoApeMaterno = T000Z5_A330ImpNominaEmpleadoApeMaterno[0] ;
               Z331ImpNominaEmpleadoNombre = T000Z5_A331ImpNominaEmpleadoNombre[0] ;
               Z332ImpNominaEmpleadoTipoRegimen = T000Z5_A332ImpNominaEmpleadoTipoRegimen[0] ;
               Z333ImpNominaEmpleadoPagoFecha = T000Z5_A333ImpNominaEmpleadoPagoFecha[0] ;
               Z334ImpNominaEmpleadoInicialFecha = T000Z5_A334ImpNominaEmpleadoInicialFecha[0] ;
               Z335ImpNominaEmpleadoFinalFecha = T000Z5_A335ImpNominaEmpleadoFinalFecha[0] ;
               Z336ImpNominaEmpleadoNumeroDias = T000Z5_A336ImpNominaEmpleadoNumeroDias[0] ;
               Z337ImpNominaEmpleadoDepartamento = T000Z5_A337ImpNominaEmpleadoDepartamento[0] ;
               Z338ImpNominaEmpleadoPuesto = T000Z5_A338ImpNominaEmpleadoPuesto[0] ;
               Z339ImpNominaEmpleadoCuenta = T000Z5_A339ImpNominaEmpleadoCuenta[0] ;
               Z340ImpNominaEmpleadoBanco = T000Z5_A340ImpNominaEmpleadoBanco[0] ;
               Z341ImpNominaEmpleadoReLaFecha = T000Z5_A341ImpNominaEmpleadoReLaFecha[0] ;
               Z342ImpNominaEmpleadoAntiguedad = T000Z5_A342ImpNominaEmpleadoAntiguedad[0] ;
               Z343ImpNominaEmpleadoRiesgoPuesto = T000Z5_A343ImpNominaEmpleadoRiesgoPuesto[0] ;
               Z344ImpNominaEmpleadoTipoContrato = T000Z5_A344ImpNominaEmpleadoTipoContrato[0] ;
               Z345ImpNominaEmpleadoRegistrolPatronal = T000Z5_A345ImpNominaEmpleadoRegistrolPatronal[0] ;
               Z346ImpNominaEmpleadoSalario = T000Z5_A346ImpNominaEmpleadoSalario[0] ;
               Z347ImpNominaEmpleadoNumeroSS = T000Z5_A347ImpNominaEmpleadoNumeroSS[0] ;
               Z348ImpNominaEmpleadoPeriodicidad = T000Z5_A348ImpNominaEmpleadoPeriodicidad[0] ;
               Z349ImpNominaEmpleadoTipoNomina = T000Z5_A349ImpNominaEmpleadoTipoNomina[0] ;
               Z350ImpNominaEmpleadoTipoJornada = T000Z5_A350ImpNominaEmpleadoTipoJornada[0] ;
               Z351ImpNominaEmpleadoMetodoPago = T000Z5_A351ImpNominaEmpleadoMetodoPago[0] ;
               Z352ImpNominaEmpleadoEntidad = T000Z5_A352ImpNominaEmpleadoEntidad[0] ;
               Z353ImpNominaEmpleadoCodigoPostal = T000Z5_A353ImpNominaEmpleadoCodigoPostal[0] ;
               Z354ImpNominaEmpleadoRegimenFiscal = T000Z5_A354ImpNominaEmpleadoRegimenFiscal[0] ;
               Z355ImpNominaEmpleadoOrigen = T000Z5_A355ImpNominaEmpleadoOrigen[0] ;
               Z356ImpNominaEmpleadoImporte = T000Z5_A356ImpNominaEmpleadoImporte[0] ;
            }
            else
            {
               // In "INS" mode the snapshot is taken from whatever the A fields currently hold
               // instead of from the buffers.
               Z327ImpNominaEmpleadoRFC = A327ImpNominaEmpleadoRFC ;
               Z328ImpNominaEmpleadoCURP = A328ImpNominaEmpleadoCURP ;
               Z329ImpNominaEmpleadoApePaterno = A329ImpNominaEmpleadoApePaterno ;
               Z330ImpNominaEmpleadoApeMaterno = A330ImpNominaEmpleadoApeMaterno ;
               Z331ImpNominaEmpleadoNombre = A331ImpNominaEmpleadoNombre ;
               Z332ImpNominaEmpleadoTipoRegimen = A332ImpNominaEmpleadoTipoRegimen ;
               Z333ImpNominaEmpleadoPagoFecha = A333ImpNominaEmpleadoPagoFecha ;
               Z334ImpNominaEmpleadoInicialFecha = A334ImpNominaEmpleadoInicialFecha ;
               Z335ImpNominaEmpleadoFinalFecha = A335ImpNominaEmpleadoFinalFecha ;
               Z336ImpNominaEmpleadoNumeroDias = A336ImpNominaEmpleadoNumeroDias ;
               Z337ImpNominaEmpleadoDepartamento = A337ImpNominaEmpleadoDepartamento ;
               Z338ImpNominaEmpleadoPuesto = A338ImpNominaEmpleadoPuesto ;
               Z339ImpNominaEmpleadoCuenta = A339ImpNominaEmpleadoCuenta ;
               Z340ImpNominaEmpleadoBanco = A340ImpNominaEmpleadoBanco ;
               Z341ImpNominaEmpleadoReLaFecha = A341ImpNominaEmpleadoReLaFecha ;
               Z342ImpNominaEmpleadoAntiguedad = A342ImpNominaEmpleadoAntiguedad ;
               Z343ImpNominaEmpleadoRiesgoPuesto = A343ImpNominaEmpleadoRiesgoPuesto ;
               Z344ImpNominaEmpleadoTipoContrato = A344ImpNominaEmpleadoTipoContrato ;
               Z345ImpNominaEmpleadoRegistrolPatronal = A345ImpNominaEmpleadoRegistrolPatronal ;
               Z346ImpNominaEmpleadoSalario = A346ImpNominaEmpleadoSalario ;
               Z347ImpNominaEmpleadoNumeroSS = A347ImpNominaEmpleadoNumeroSS ;
               Z348ImpNominaEmpleadoPeriodicidad = A348ImpNominaEmpleadoPeriodicidad ;
               Z349ImpNominaEmpleadoTipoNomina = A349ImpNominaEmpleadoTipoNomina ;
               Z350ImpNominaEmpleadoTipoJornada = A350ImpNominaEmpleadoTipoJornada ;
               Z351ImpNominaEmpleadoMetodoPago = A351ImpNominaEmpleadoMetodoPago ;
               Z352ImpNominaEmpleadoEntidad = A352ImpNominaEmpleadoEntidad ;
               Z353ImpNominaEmpleadoCodigoPostal = A353ImpNominaEmpleadoCodigoPostal ;
               Z354ImpNominaEmpleadoRegimenFiscal = A354ImpNominaEmpleadoRegimenFiscal ;
               Z355ImpNominaEmpleadoOrigen = A355ImpNominaEmpleadoOrigen ;
               Z356ImpNominaEmpleadoImporte = A356ImpNominaEmpleadoImporte ;
            }
         }
         // -6 is the value Load0Z33 passes after a successful read. Unlike the 6/0 branch, this
         // one also copies Z324 to Z326 and Z320ImpNominaId.
         if ( GX_JID == -6 )
         {
            Z324ImpNominaEmpleadoId = A324ImpNominaEmpleadoId ;
            Z325ImpNominaEmpleadoPlaza = A325ImpNominaEmpleadoPlaza ;
            Z326ImpNominaEmpleadoProceso = A326ImpNominaEmpleadoProceso ;
            Z327ImpNominaEmpleadoRFC = A327ImpNominaEmpleadoRFC ;
            Z328ImpNominaEmpleadoCURP = A328ImpNominaEmpleadoCURP ;
            Z329ImpNominaEmpleadoApePaterno = A329ImpNominaEmpleadoApePaterno ;
            Z330ImpNominaEmpleadoApeMaterno = A330ImpNominaEmpleadoApeMaterno ;
            Z331ImpNominaEmpleadoNombre = A331ImpNominaEmpleadoNombre ;
            Z332ImpNominaEmpleadoTipoRegimen = A332ImpNominaEmpleadoTipoRegimen ;
            Z333ImpNominaEmpleadoPagoFecha = A333ImpNominaEmpleadoPagoFecha ;
            Z334ImpNominaEmpleadoInicialFecha = A334ImpNominaEmpleadoInicialFecha ;
            Z335ImpNominaEmpleadoFinalFecha = A335ImpNominaEmpleadoFinalFecha ;
            Z336ImpNominaEmpleadoNumeroDias = A336ImpNominaEmpleadoNumeroDias ;
            Z337ImpNominaEmpleadoDepartamento = A337ImpNominaEmpleadoDepartamento ;
            Z338ImpNominaEmpleadoPuesto = A338ImpNominaEmpleadoPuesto ;
            Z339ImpNominaEmpleadoCuenta = A339ImpNominaEmpleadoCuenta ;
            Z340ImpNominaEmpleadoBanco = A340ImpNominaEmpleadoBanco ;
            Z341ImpNominaEmpleadoReLaFecha = A341ImpNominaEmpleadoReLaFecha ;
            Z342ImpNominaEmpleadoAntiguedad = A342ImpNominaEmpleadoAntiguedad ;
            Z343ImpNominaEmpleadoRiesgoPuesto = A343ImpNominaEmpleadoRiesgoPuesto ;
            Z344ImpNominaEmpleadoTipoContrato = A344ImpNominaEmpleadoTipoContrato ;
            Z345ImpNominaEmpleadoRegistrolPatronal = A345ImpNominaEmpleadoRegistrolPatronal ;
            Z346ImpNominaEmpleadoSalario = A346ImpNominaEmpleadoSalario ;
            Z347ImpNominaEmpleadoNumeroSS = A347ImpNominaEmpleadoNumeroSS ;
            Z348ImpNominaEmpleadoPeriodicidad = A348ImpNominaEmpleadoPeriodicidad ;
            Z349ImpNominaEmpleadoTipoNomina = A349ImpNominaEmpleadoTipoNomina ;
            Z350ImpNominaEmpleadoTipoJornada = A350ImpNominaEmpleadoTipoJornada ;
            Z351ImpNominaEmpleadoMetodoPago = A351ImpNominaEmpleadoMetodoPago ;
            Z352ImpNominaEmpleadoEntidad = A352ImpNominaEmpleadoEntidad ;
            Z353ImpNominaEmpleadoCodigoPostal = A353ImpNominaEmpleadoCodigoPostal ;
            Z354ImpNominaEmpleadoRegimenFiscal = A354ImpNominaEmpleadoRegimenFiscal ;
            Z355ImpNominaEmpleadoOrigen = A355ImpNominaEmpleadoOrigen ;
            Z356ImpNominaEmpleadoImporte = A356ImpNominaEmpleadoImporte ;
            Z320ImpNominaId = A320ImpNominaId ;
         }
      }

      /// <summary>
      /// Has no body, so calling it changes nothing.
      /// </summary>
      protected void standaloneNotModal( )
      {
      }

      /// <summary>
      /// Sets the Enabled state of the delete and enter buttons from Gx_mode and sends each new
      /// state to the browser. Both branches of each test write the property, so the client
      /// receives a value on every call even when it has not changed.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // In "INS" mode delete is disabled (0). Every other mode, "DSP" included, enables it.
            imgBtn_delete2_Enabled = 0;
            // The number is rendered by Str with width 5 and no decimals, then LTrim drops the
            // padding, so 0 is sent as "0" rather than "    0".
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_delete2_Enabled), 5, 0)));
         }
         else
         {
            imgBtn_delete2_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_delete2_Enabled), 5, 0)));
         }
         // Enter is disabled only in "DSP" mode. So "INS" gives delete off and enter on, "DSP"
         // gives delete on and enter off, and any other mode enables both.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_enter2_Enabled), 5, 0)));
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_enter2_Enabled), 5, 0)));
         }
      }

      /// <summary>
      /// Reads the full row for the four-part key with cursor index 5. If a row comes back, it
      /// loads each column into its A field and pushes that value to the client. RcdFound33 is set
      /// only on the found path, and when the status is 101 no field is changed here. The cursor is
      /// closed in either case before OnLoadActions0Z33 runs.
      /// </summary>
      protected void Load0Z33( )
      {
         /* Using cursor T000Z7 */
         pr_default.execute(5, new Object[] {A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso});
         // 101 is the status this code treats as "no row returned", the same value the other
         // methods test for a missing record.
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound33 = 1;
            A327ImpNominaEmpleadoRFC = T000Z7_A327ImpNominaEmpleadoRFC[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A327ImpNominaEmpleadoRFC", A327ImpNominaEmpleadoRFC);
            A328ImpNominaEmpleadoCURP = T000Z7_A328ImpNominaEmpleadoCURP[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A328ImpNominaEmpleadoCURP", A328ImpNominaEmpleadoCURP);
            A329ImpNominaEmpleadoApePaterno = T000Z7_A329ImpNominaEmpleadoApePaterno[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A329ImpNominaEmpleadoApePaterno", A329ImpNominaEmpleadoApePaterno);
            A330ImpNominaEmpleadoApeMaterno = T000Z7_A330ImpNominaEmpleadoApeMaterno[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A330ImpNominaEmpleadoApeMaterno", A330ImpNominaEmpleadoApeMaterno);
            A331ImpNominaEmpleadoNombre = T000Z7_A331ImpNominaEmpleadoNombre[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A331ImpNominaEmpleadoNombre", A331ImpNominaEmpleadoNombre);
            A332ImpNominaEmpleadoTipoRegimen = T000Z7_A332ImpNominaEmpleadoTipoRegimen[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A332ImpNominaEmpleadoTipoRegimen", A332ImpNominaEmpleadoTipoRegimen);
            A333ImpNominaEmpleadoPagoFecha = T000Z7_A333ImpNominaEmpleadoPagoFecha[0] ;
            // Dates are sent to the client formatted by context.localUtil with the "99/99/9999"
            // picture, not as raw DateTime text.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A333ImpNominaEmpleadoPagoFecha", context.localUtil.Format(A333ImpNominaEmpleadoPagoFecha, "99/99/9999"));
            A334ImpNominaEmpleadoInicialFecha = T000Z7_A334ImpNominaEmpleadoInicialFecha[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334ImpNominaEmpleadoInicialFecha", context.localUtil.Format(A334ImpNominaEmpleadoInicialFecha, "99/99/9999"));
            A335ImpNominaEmpleadoFinalFecha = T000Z7_A335ImpNominaEmpleadoFinalFecha[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A335ImpNominaEmpleadoFinalFecha", context.localUtil.Format(A335ImpNominaEmpleadoFinalFecha, "99/99/9999"));
            A336ImpNominaEmpleadoNumeroDias = T000Z7_A336ImpNominaEmpleadoNumeroDias[0] ;
            // The day count is rendered with width 4 and 0 decimals, then left-trimmed, so 15
            // becomes "  15" and then "15".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A336ImpNominaEmpleadoNumeroDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A336ImpNominaEmpleadoNumeroDias), 4, 0)));
            A337ImpNominaEmpleadoDepartamento = T000Z7_A337ImpNominaEmpleadoDepartamento[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A337ImpNominaEmpleadoDepartamento", A337ImpNominaEmpleadoDepartamento);
            A338ImpNominaEmpleadoPuesto = T000Z7_A338ImpNominaEmpleadoPuesto[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A338ImpNominaEmpleadoPuesto", A338ImpNominaEmpleadoPuesto);
            A339ImpNominaEmpleadoCuenta = T000Z7_A339ImpNominaEmpleadoCuenta[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A339ImpNominaEmpleadoCuenta", A339ImpNominaEmpleadoCuenta);
            A340ImpNominaEmpleadoBanco = T000Z7_A340ImpNominaEmpleadoBanco[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A340ImpNominaEmpleadoBanco", A340ImpNominaEmpleadoBanco);
            A341ImpNominaEmpleadoReLaFecha = T000Z7_A341ImpNominaEmpleadoReLaFecha[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A341ImpNominaEmpleadoReLaFecha", context.localUtil.Format(A341ImpNominaEmpleadoReLaFecha, "99/99/9999"));
            A342ImpNominaEmpleadoAntiguedad = T000Z7_A342ImpNominaEmpleadoAntiguedad[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A342ImpNominaEmpleadoAntiguedad", A342ImpNominaEmpleadoAntiguedad);
            A343ImpNominaEmpleadoRiesgoPuesto = T000Z7_A343ImpNominaEmpleadoRiesgoPuesto[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A343ImpNominaEmpleadoRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A343ImpNominaEmpleadoRiesgoPuesto), 4, 0)));
            A344ImpNominaEmpleadoTipoContrato = T000Z7_A344ImpNominaEmpleadoTipoContrato[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A344ImpNominaEmpleadoTipoContrato", A344ImpNominaEmpleadoTipoContrato);
            A345ImpNominaEmpleadoRegistrolPatronal = T000Z7_A345ImpNominaEmpleadoRegistrolPatronal[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A345ImpNominaEmpleadoRegistrolPatronal", A345ImpNominaEmpleadoRegistrolPatronal);
            A346ImpNominaEmpleadoSalario = T000Z7_A346ImpNominaEmpleadoSalario[0] ;
            // Money values use width 14 with 2 decimals, so 1234.5 becomes "1234.50" after LTrim.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A346ImpNominaEmpleadoSalario", StringUtil.LTrim( StringUtil.Str( A346ImpNominaEmpleadoSalario, 14, 2)));
            A347ImpNominaEmpleadoNumeroSS = T000Z7_A347ImpNominaEmpleadoNumeroSS[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A347ImpNominaEmpleadoNumeroSS", A347ImpNominaEmpleadoNumeroSS);
            A348ImpNominaEmpleadoPeriodicidad = T000Z7_A348ImpNominaEmpleadoPeriodicidad[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A348ImpNominaEmpleadoPeriodicidad", A348ImpNominaEmpleadoPeriodicidad);
            A349ImpNominaEmpleadoTipoNomina = T000Z7_A349ImpNominaEmpleadoTipoNomina[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A349ImpNominaEmpleadoTipoNomina", A349ImpNominaEmpleadoTipoNomina);
            A350ImpNominaEmpleadoTipoJornada = T000Z7_A350ImpNominaEmpleadoTipoJornada[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A350ImpNominaEmpleadoTipoJornada", A350ImpNominaEmpleadoTipoJornada);
            A351ImpNominaEmpleadoMetodoPago = T000Z7_A351ImpNominaEmpleadoMetodoPago[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A351ImpNominaEmpleadoMetodoPago", A351ImpNominaEmpleadoMetodoPago);
            A352ImpNominaEmpleadoEntidad = T000Z7_A352ImpNominaEmpleadoEntidad[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A352ImpNominaEmpleadoEntidad", A352ImpNominaEmpleadoEntidad);
            A353ImpNominaEmpleadoCodigoPostal = T000Z7_A353ImpNominaEmpleadoCodigoPostal[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A353ImpNominaEmpleadoCodigoPostal", A353ImpNominaEmpleadoCodigoPostal);
            A354ImpNominaEmpleadoRegimenFiscal = T000Z7_A354ImpNominaEmpleadoRegimenFiscal[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A354ImpNominaEmpleadoRegimenFiscal", A354ImpNominaEmpleadoRegimenFiscal);
            A355ImpNominaEmpleadoOrigen = T000Z7_A355ImpNominaEmpleadoOrigen[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A355ImpNominaEmpleadoOrigen", A355ImpNominaEmpleadoOrigen);
            A356ImpNominaEmpleadoImporte = T000Z7_A356ImpNominaEmpleadoImporte[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A356ImpNominaEmpleadoImporte", StringUtil.LTrim( StringUtil.Str( A356ImpNominaEmpleadoImporte, 14, 2)));
            // Snapshots the just-loaded values, keys included, into the Z fields. This must come
            // after every A assignment above, or the Z copy would hold values from before the
            // read.
            ZM0Z33( -6) ;
         }
         // Closing here frees cursor 5 whether or not a row came back, before OnLoadActions0Z33
         // runs.
         pr_default.close(5);
         OnLoadActions0Z33( ) ;
      }

      /// <summary>
      /// Has no body. Load0Z33 still calls it after every read, found or not.
      /// </summary>
      protected void OnLoadActions0Z33( )
      {
      }

      /// <summary>
      /// Validates fields that depend on other data. It sets Gx_BScreen to 1 and reapplies the
      /// standaloneModal button states. It then checks with cursor 4 that the ImpNominaId parent
      /// exists and range-checks four dates. Every check runs even after an earlier one fails, so
      /// one call can add several messages, and AnyError is left at 1 if any of them failed.
      /// </summary>
      protected void CheckExtendedTable0Z33( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T000Z4 */
         pr_default.execute(4, new Object[] {A320ImpNominaId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            // A missing parent sets both AnyError320 and AnyError and names "IMPNOMINAID" as the
            // message's control. It also moves focus to the ImpNominaId edit box and sends that
            // focus name to the client.
            AnyError320 = 1;
            GX_msglist.addItem("No existe 'Importacion de nomina'.", "ForeignKeyNotFound", 1, "IMPNOMINAID");
            AnyError = 1;
            GX_FocusControl = edtImpNominaId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError320 == 0 )
         {
         }
         // The status of cursor 4 has already been read above, so it can be closed before the date
         // checks.
         pr_default.close(4);
         // A date passes if it is empty (DateTime.MinValue) or falls on or after 1 Jan 1753. For
         // example, 10 May 1700 fails and adds the out-of-range message, while an unset date
         // passes. Only a lower bound is checked.
         if ( ! ( (DateTime.MinValue==A333ImpNominaEmpleadoPagoFecha) || ( A333ImpNominaEmpleadoPagoFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Imp Nomina Empleado Pago Fecha fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The same rule is repeated for the initial, final and ReLa dates, and each failure adds
         // its own message.
         if ( ! ( (DateTime.MinValue==A334ImpNominaEmpleadoInicialFecha) || ( A334ImpNominaEmpleadoInicialFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Imp Nomina Empleado Inicial Fecha fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A335ImpNominaEmpleadoFinalFecha) || ( A335ImpNominaEmpleadoFinalFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Imp Nomina Empleado Final Fecha fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A341ImpNominaEmpleadoReLaFecha) || ( A341ImpNominaEmpleadoReLaFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Imp Nomina Empleado Re La Fecha fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes cursor 4, the one CheckExtendedTable0Z33 opens for the parent lookup, even though
      /// that method already closes it itself.
      /// </summary>
      protected void CloseExtendedTableCursors0Z33( )
      {
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a client request for the ImpNominaId passed in. It checks with cursor 6 that the
      /// parent exists, recording the same error and focus as CheckExtendedTable0Z33, then writes a
      /// short array literal straight to the response. The parameter shadows the A320ImpNominaId
      /// field, so the field is neither read nor changed here.
      /// </summary>
      protected void gxLoad_7( int A320ImpNominaId )
      {
         /* Using cursor T000Z6 */
         pr_default.execute(6, new Object[] {A320ImpNominaId});
         if ( (pr_default.getStatus(6) == 101) )
         {
            AnyError320 = 1;
            GX_msglist.addItem("No existe 'Importacion de nomina'.", "ForeignKeyNotFound", 1, "IMPNOMINAID");
            AnyError = 1;
            GX_FocusControl = edtImpNominaId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError320 == 0 )
         {
         }
         // The headers are set before any body text is added to the response.
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply is "new Array( new Array())" when the parent exists and "new Array( new
         // Array(),101)" when it does not. The inner array stays empty because no columns are
         // returned.
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         // The status is read a second time here, so cursor 6 must stay open until after this
         // check and is closed only at the end.
         if ( (pr_default.getStatus(6) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(6);
      }

      /// <summary>
      /// Tests whether the four-part key exists using cursor index 7, setting RcdFound33 to 1 if a
      /// row is returned and to 0 otherwise. No A or Z field is loaded here; Load0Z33 does that.
      /// </summary>
      protected void GetKey0Z33( )
      {
         /* Using cursor T000Z5 */
         pr_default.execute(7, new Object[] {A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound33 = 1;
         }
         else
         {
            RcdFound33 = 0;
         }
         pr_default.close(7);
      }
   }

}
