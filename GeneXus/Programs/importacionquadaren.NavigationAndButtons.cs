/*
 * Implements the record lookup, navigation and button handling of a maintenance form for one table
 * keyed by A580ImportacionQuadarenId. The handlers share a few fields: the key
 * A580ImportacionQuadarenId, the found flag RcdFound56, the mode string Gx_mode, and
 * Z580ImportacionQuadarenId, which holds the key of the row last loaded. A typical handler first
 * positions the key, either through a cursor run by index on pr_default or through the
 * ScanStart1L56/ScanNext1L56/ScanEnd1L56 sequence. It then picks a mode and calls getByPrimaryKey
 * to refill every field and echo it to the Ajax response. Enter and Delete compare the current key
 * with Z580ImportacionQuadarenId, and refuse to update or delete when the user has typed a
 * different key since the last load.
 */
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class importacionquadaren : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Loads the record whose key is in A580ImportacionQuadarenId into the form fields, or clears
      /// the non-key fields when it is absent. RcdFound56 reports which case happened (1 or 0), and
      /// the button handlers branch on it.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001L3 */
         pr_default.execute(1, new Object[] {A580ImportacionQuadarenId});
         // The code treats any status other than 101 as the cursor having returned a row, and only
         // then copies its columns into the form fields.
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM1L56 is called with 5 before any column of the fetched row overwrites the
            // A-prefixed fields.
            ZM1L56( 5) ;
            RcdFound56 = 1;
            // Each column follows the same three steps. The value is copied from element 0 of its
            // buffer, it is echoed to the client with ajax_rsp_assign_attri, and its n-prefixed
            // null flag is copied from the matching buffer. The key itself is also written back,
            // so the client shows the stored value.
            A580ImportacionQuadarenId = T001L3_A580ImportacionQuadarenId[0];
            // Whole numbers go to the client as text. Str(value, 6, 0) gives a width-6 string with
            // no decimals, and LTrim strips the left padding, so a key of 42 is sent as "42".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
            A581Plaza = T001L3_A581Plaza[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A581Plaza", A581Plaza);
            n581Plaza = T001L3_n581Plaza[0];
            A582Ejercicio = T001L3_A582Ejercicio[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A582Ejercicio", A582Ejercicio);
            n582Ejercicio = T001L3_n582Ejercicio[0];
            A583Periodo = T001L3_A583Periodo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A583Periodo", A583Periodo);
            n583Periodo = T001L3_n583Periodo[0];
            A584NumEmpleado = T001L3_A584NumEmpleado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A584NumEmpleado", A584NumEmpleado);
            n584NumEmpleado = T001L3_n584NumEmpleado[0];
            A585NumRecibo = T001L3_A585NumRecibo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A585NumRecibo", A585NumRecibo);
            n585NumRecibo = T001L3_n585NumRecibo[0];
            A586RegimenContratacion = T001L3_A586RegimenContratacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A586RegimenContratacion", A586RegimenContratacion);
            n586RegimenContratacion = T001L3_n586RegimenContratacion[0];
            A587Banco = T001L3_A587Banco[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A587Banco", A587Banco);
            n587Banco = T001L3_n587Banco[0];
            A588FechaIngreso = T001L3_A588FechaIngreso[0];
            // Dates are sent through localUtil.Format with the picture "99/99/9999", so the client
            // gets the formatted text and not the raw date value.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588FechaIngreso", context.localUtil.Format(A588FechaIngreso, "99/99/9999"));
            n588FechaIngreso = T001L3_n588FechaIngreso[0];
            A589RiesgoPuesto = T001L3_A589RiesgoPuesto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A589RiesgoPuesto", A589RiesgoPuesto);
            n589RiesgoPuesto = T001L3_n589RiesgoPuesto[0];
            A590TipoContrato = T001L3_A590TipoContrato[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590TipoContrato", A590TipoContrato);
            n590TipoContrato = T001L3_n590TipoContrato[0];
            A591TipoNomina = T001L3_A591TipoNomina[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591TipoNomina", A591TipoNomina);
            n591TipoNomina = T001L3_n591TipoNomina[0];
            A592Jornada = T001L3_A592Jornada[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A592Jornada", A592Jornada);
            n592Jornada = T001L3_n592Jornada[0];
            A593OrigenRecurso = T001L3_A593OrigenRecurso[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A593OrigenRecurso", A593OrigenRecurso);
            n593OrigenRecurso = T001L3_n593OrigenRecurso[0];
            A594Percepcion = T001L3_A594Percepcion[0];
            // Money amounts use Str(value, 14, 2), a width of 14 with two decimals, so 1500.5 is
            // sent as "1500.50" once LTrim removes the padding.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A594Percepcion", StringUtil.LTrim( StringUtil.Str( A594Percepcion, 14, 2)));
            n594Percepcion = T001L3_n594Percepcion[0];
            A595Periodicidad = T001L3_A595Periodicidad[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A595Periodicidad", A595Periodicidad);
            n595Periodicidad = T001L3_n595Periodicidad[0];
            A596Deduccion = T001L3_A596Deduccion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A596Deduccion", StringUtil.LTrim( StringUtil.Str( A596Deduccion, 14, 2)));
            n596Deduccion = T001L3_n596Deduccion[0];
            A597Total = T001L3_A597Total[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A597Total", StringUtil.LTrim( StringUtil.Str( A597Total, 14, 2)));
            n597Total = T001L3_n597Total[0];
            A598MedioPago = T001L3_A598MedioPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A598MedioPago", A598MedioPago);
            n598MedioPago = T001L3_n598MedioPago[0];
            A599CtaBancaria = T001L3_A599CtaBancaria[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A599CtaBancaria", A599CtaBancaria);
            n599CtaBancaria = T001L3_n599CtaBancaria[0];
            A600RFCEmpleado = T001L3_A600RFCEmpleado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A600RFCEmpleado", A600RFCEmpleado);
            n600RFCEmpleado = T001L3_n600RFCEmpleado[0];
            A601NombreCompleto = T001L3_A601NombreCompleto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A601NombreCompleto", A601NombreCompleto);
            n601NombreCompleto = T001L3_n601NombreCompleto[0];
            A602Calle = T001L3_A602Calle[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A602Calle", A602Calle);
            n602Calle = T001L3_n602Calle[0];
            A603NumCalle = T001L3_A603NumCalle[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603NumCalle", A603NumCalle);
            n603NumCalle = T001L3_n603NumCalle[0];
            A604Colonia = T001L3_A604Colonia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A604Colonia", A604Colonia);
            n604Colonia = T001L3_n604Colonia[0];
            A605CodigoPostal = T001L3_A605CodigoPostal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A605CodigoPostal", A605CodigoPostal);
            n605CodigoPostal = T001L3_n605CodigoPostal[0];
            A606CurpEmpleado = T001L3_A606CurpEmpleado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A606CurpEmpleado", A606CurpEmpleado);
            n606CurpEmpleado = T001L3_n606CurpEmpleado[0];
            A607FechaPago = T001L3_A607FechaPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A607FechaPago", context.localUtil.Format(A607FechaPago, "99/99/9999"));
            n607FechaPago = T001L3_n607FechaPago[0];
            A608FechaInicial = T001L3_A608FechaInicial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A608FechaInicial", context.localUtil.Format(A608FechaInicial, "99/99/9999"));
            n608FechaInicial = T001L3_n608FechaInicial[0];
            A869FechaFinal = T001L3_A869FechaFinal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A869FechaFinal", context.localUtil.Format(A869FechaFinal, "99/99/9999"));
            n869FechaFinal = T001L3_n869FechaFinal[0];
            A609Departamento = T001L3_A609Departamento[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A609Departamento", A609Departamento);
            n609Departamento = T001L3_n609Departamento[0];
            A610Puesto = T001L3_A610Puesto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A610Puesto", A610Puesto);
            n610Puesto = T001L3_n610Puesto[0];
            A611SalarioDiario = T001L3_A611SalarioDiario[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A611SalarioDiario", StringUtil.LTrim( StringUtil.Str( A611SalarioDiario, 14, 2)));
            n611SalarioDiario = T001L3_n611SalarioDiario[0];
            A612DiasHorasExtraDoble = T001L3_A612DiasHorasExtraDoble[0];
            // Counts of days and hours are cast to decimal, because Str works on decimals, and are
            // sent with no decimal places.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A612DiasHorasExtraDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A612DiasHorasExtraDoble), 6, 0)));
            n612DiasHorasExtraDoble = T001L3_n612DiasHorasExtraDoble[0];
            A613TipoHorasExtrasDoble = T001L3_A613TipoHorasExtrasDoble[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A613TipoHorasExtrasDoble", A613TipoHorasExtrasDoble);
            n613TipoHorasExtrasDoble = T001L3_n613TipoHorasExtrasDoble[0];
            A614CantidadHorasExtrasDoble = T001L3_A614CantidadHorasExtrasDoble[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A614CantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A614CantidadHorasExtrasDoble), 6, 0)));
            n614CantidadHorasExtrasDoble = T001L3_n614CantidadHorasExtrasDoble[0];
            A615ImporteHorasExtrasDoble = T001L3_A615ImporteHorasExtrasDoble[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A615ImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( A615ImporteHorasExtrasDoble, 14, 2)));
            n615ImporteHorasExtrasDoble = T001L3_n615ImporteHorasExtrasDoble[0];
            A616DiasHorasExtraDomingo = T001L3_A616DiasHorasExtraDomingo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A616DiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A616DiasHorasExtraDomingo), 6, 0)));
            n616DiasHorasExtraDomingo = T001L3_n616DiasHorasExtraDomingo[0];
            A617TipoHorasExtrasDomingo = T001L3_A617TipoHorasExtrasDomingo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A617TipoHorasExtrasDomingo", A617TipoHorasExtrasDomingo);
            n617TipoHorasExtrasDomingo = T001L3_n617TipoHorasExtrasDomingo[0];
            A618CantidadHorasExtrasDomingo = T001L3_A618CantidadHorasExtrasDomingo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A618CantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A618CantidadHorasExtrasDomingo), 6, 0)));
            n618CantidadHorasExtrasDomingo = T001L3_n618CantidadHorasExtrasDomingo[0];
            A619ImporteHorasExtrasDomingo = T001L3_A619ImporteHorasExtrasDomingo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A619ImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( A619ImporteHorasExtrasDomingo, 14, 2)));
            n619ImporteHorasExtrasDomingo = T001L3_n619ImporteHorasExtrasDomingo[0];
            A620MedioFormaPago = T001L3_A620MedioFormaPago[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A620MedioFormaPago", A620MedioFormaPago);
            n620MedioFormaPago = T001L3_n620MedioFormaPago[0];
            A872ImportacionQuadarenTotalPagado = T001L3_A872ImportacionQuadarenTotalPagado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872ImportacionQuadarenTotalPagado", StringUtil.LTrim( StringUtil.Str( A872ImportacionQuadarenTotalPagado, 14, 2)));
            n872ImportacionQuadarenTotalPagado = T001L3_n872ImportacionQuadarenTotalPagado[0];
            A873ImportacionQuadarenNumAniosSer = T001L3_A873ImportacionQuadarenNumAniosSer[0];
            // This value uses a width of 4 instead of 6. A value that does not fit the width does
            // not get a wider string.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A873ImportacionQuadarenNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A873ImportacionQuadarenNumAniosSer), 4, 0)));
            n873ImportacionQuadarenNumAniosSer = T001L3_n873ImportacionQuadarenNumAniosSer[0];
            A874ImportacionQuadarenUSMO = T001L3_A874ImportacionQuadarenUSMO[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A874ImportacionQuadarenUSMO", StringUtil.LTrim( StringUtil.Str( A874ImportacionQuadarenUSMO, 14, 2)));
            n874ImportacionQuadarenUSMO = T001L3_n874ImportacionQuadarenUSMO[0];
            A875ImportacionQuadarenIngresoAcu = T001L3_A875ImportacionQuadarenIngresoAcu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A875ImportacionQuadarenIngresoAcu", StringUtil.LTrim( StringUtil.Str( A875ImportacionQuadarenIngresoAcu, 14, 2)));
            n875ImportacionQuadarenIngresoAcu = T001L3_n875ImportacionQuadarenIngresoAcu[0];
            A876ImportacionQuadarenIngresoNoAcu = T001L3_A876ImportacionQuadarenIngresoNoAcu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A876ImportacionQuadarenIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A876ImportacionQuadarenIngresoNoAcu, 14, 2)));
            n876ImportacionQuadarenIngresoNoAcu = T001L3_n876ImportacionQuadarenIngresoNoAcu[0];
            A915ImportacionQuadarenJubTotalUnaExhibicion = T001L3_A915ImportacionQuadarenJubTotalUnaExhibicion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A915ImportacionQuadarenJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A915ImportacionQuadarenJubTotalUnaExhibicion, 14, 2)));
            n915ImportacionQuadarenJubTotalUnaExhibicion = T001L3_n915ImportacionQuadarenJubTotalUnaExhibicion[0];
            A916ImportacionQuadarenJubTotalParcialidad = T001L3_A916ImportacionQuadarenJubTotalParcialidad[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A916ImportacionQuadarenJubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A916ImportacionQuadarenJubTotalParcialidad, 14, 2)));
            n916ImportacionQuadarenJubTotalParcialidad = T001L3_n916ImportacionQuadarenJubTotalParcialidad[0];
            A917ImportacionQuadarenJubMontoDiario = T001L3_A917ImportacionQuadarenJubMontoDiario[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A917ImportacionQuadarenJubMontoDiario", StringUtil.LTrim( StringUtil.Str( A917ImportacionQuadarenJubMontoDiario, 14, 2)));
            n917ImportacionQuadarenJubMontoDiario = T001L3_n917ImportacionQuadarenJubMontoDiario[0];
            A934ImportacionQuadarenSubsidioCausado = T001L3_A934ImportacionQuadarenSubsidioCausado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934ImportacionQuadarenSubsidioCausado", StringUtil.LTrim( StringUtil.Str( A934ImportacionQuadarenSubsidioCausado, 14, 2)));
            n934ImportacionQuadarenSubsidioCausado = T001L3_n934ImportacionQuadarenSubsidioCausado[0];
            // Z580ImportacionQuadarenId is only set here, on a successful load. btn_enter and
            // btn_delete compare it with the current key to tell whether the user edited the key
            // after loading.
            Z580ImportacionQuadarenId = A580ImportacionQuadarenId;
            // The caller's mode is saved in sMode56. Gx_mode is switched to DSP only while
            // standaloneModal and Load1L56 run, then restored and echoed again. As a result, a
            // mode a button chose before the call, such as UPD, is still in effect afterwards.
            sMode56 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load1L56( ) ;
            Gx_mode = sMode56;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // In the not-found branch, InitializeNonKey1L56 resets the non-key fields while the
            // typed key stays in place, and Load1L56 is not called. Z580ImportacionQuadarenId
            // keeps whatever value it had before.
            RcdFound56 = 0;
            InitializeNonKey1L56( ) ;
            sMode56 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode56;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both branches, so each call reopens it with the current key.
         pr_default.close(1);
      }

      /// <summary>
      /// Chooses the mode from a first lookup: GetKey1L56 gives RcdFound56 0 for INS, any other
      /// value for UPD. It then loads through getByPrimaryKey, which sets RcdFound56 again, so
      /// callers test the result of that second lookup.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1L56( ) ;
         if ( (RcdFound56 == 0) )
         {
            Gx_mode = "INS";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves A580ImportacionQuadarenId to the next higher key. If there is none, the key is left
      /// as it was and RcdFound56 is 0, so the following getByPrimaryKey reloads the current
      /// record.
      /// </summary>
      protected void move_next( )
      {
         // Cleared first, so that an empty cursor, or a cursor with no qualifying row, reports 0
         // to btn_next.
         RcdFound56 = 0;
         /* Using cursor T001L6 */
         pr_default.execute(4, new Object[] {A580ImportacionQuadarenId});
         if ( (pr_default.getStatus(4) != 101) )
         {
            // Rows whose key is below the current key are skipped. For example, with current key 7
            // and rows yielded as 3 then 12, the loop passes 3 and stops on 12.
            while ( (pr_default.getStatus(4) != 101) && ( ( T001L6_A580ImportacionQuadarenId[0] < A580ImportacionQuadarenId ) ) )
            {
               pr_default.readNext(4);
            }
            // Only a strictly greater key is taken. In the example, 12 becomes the key and
            // RcdFound56 becomes 1, while a row equal to 7 would leave the flag at 0 and the key
            // unchanged.
            if ( (pr_default.getStatus(4) != 101) && ( ( T001L6_A580ImportacionQuadarenId[0] > A580ImportacionQuadarenId ) ) )
            {
               A580ImportacionQuadarenId = T001L6_A580ImportacionQuadarenId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
               RcdFound56 = 1;
            }
         }
         // Cursor 4 is closed on both paths, so the next call re-executes it from the new key.
         pr_default.close(4);
      }

      /// <summary>
      /// Works like move_next in the opposite direction. Rows above the current key are skipped and
      /// the first strictly smaller key is taken; for example, current 12 and first remaining row 7
      /// set the key to 7 and RcdFound56 to 1. If no row qualifies, the key stays as it was and the
      /// flag stays 0.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound56 = 0;
         /* Using cursor T001L7 */
         pr_default.execute(5, new Object[] {A580ImportacionQuadarenId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            while ( (pr_default.getStatus(5) != 101) && ( ( T001L7_A580ImportacionQuadarenId[0] > A580ImportacionQuadarenId ) ) )
            {
               pr_default.readNext(5);
            }
            // A row equal to the current key does not count as a previous record, so RcdFound56
            // stays 0 and the key is not changed.
            if ( (pr_default.getStatus(5) != 101) && ( ( T001L7_A580ImportacionQuadarenId[0] < A580ImportacionQuadarenId ) ) )
            {
               A580ImportacionQuadarenId = T001L7_A580ImportacionQuadarenId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
               RcdFound56 = 1;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Chooses between reject, delete, update and insert from three inputs. These are whether
      /// GetKey1L56 finds the typed key, the current Gx_mode, and whether the key differs from
      /// Z580ImportacionQuadarenId. nKeyPressed is 1 here, while the navigation handlers set 2.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1L56( ) ;
         if ( ( RcdFound56 == 1 ) )
         {
            // The key already exists but the form is in INS mode. Inserting would duplicate the
            // key, so an error is queued against the key field, AnyError is set and nothing is
            // written.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "IMPORTACIONQUADARENID");
               AnyError = 1;
               GX_FocusControl = edtImportacionQuadarenId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( A580ImportacionQuadarenId != Z580ImportacionQuadarenId ) )
            {
               // The key exists but is not the one last loaded. The key is put back to
               // Z580ImportacionQuadarenId and the user is asked to fetch first, so the edits are
               // not applied to a row the form never loaded.
               A580ImportacionQuadarenId = Z580ImportacionQuadarenId;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "IMPORTACIONQUADARENID");
               AnyError = 1;
               GX_FocusControl = edtImportacionQuadarenId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
            {
               // In DLT mode on the loaded row, the record is deleted, then AfterTrn runs and
               // focus returns to the key field.
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtImportacionQuadarenId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               /* Update record */
               Gx_mode = "UPD";
               // Any other mode on the loaded row counts as an update. Gx_mode is forced to UPD
               // and echoed before Update1L56 runs.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               Update1L56( ) ;
               GX_FocusControl = edtImportacionQuadarenId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // The key was not found and differs from the last loaded key, so the input is treated
            // as a new record. The mode becomes INS before Insert1L56 runs.
            if ( ( A580ImportacionQuadarenId != Z580ImportacionQuadarenId ) )
            {
               Gx_mode = "INS";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               GX_FocusControl = edtImportacionQuadarenId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               /* Insert record */
               Insert1L56( ) ;
               if ( ( AnyError == 1 ) )
               {
                  // If the insert set AnyError, focus is cleared instead of being left on the key
                  // field.
                  GX_FocusControl = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key was not found but is still the one loaded, and the mode is UPD. The
               // loaded row has therefore gone from the table, so a record-deleted message is
               // queued instead of inserting it again.
               if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "IMPORTACIONQUADARENID");
                  AnyError = 1;
                  GX_FocusControl = edtImportacionQuadarenId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  // When the key is unchanged and the mode is not UPD, for example a fresh INS
                  // form, a new record is inserted.
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtImportacionQuadarenId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1L56( ) ;
                  if ( ( AnyError == 1 ) )
                  {
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // AfterTrn runs after every branch above, including those that only queued an error.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only the row that was loaded. If the key was edited since, it is restored from
      /// Z580ImportacionQuadarenId and a fetch-before-delete message is queued instead.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( A580ImportacionQuadarenId != Z580ImportacionQuadarenId ) )
         {
            A580ImportacionQuadarenId = Z580ImportacionQuadarenId;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "IMPORTACIONQUADARENID");
            AnyError = 1;
            GX_FocusControl = edtImportacionQuadarenId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtImportacionQuadarenId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // After any error the mode is set to UPD, so the record that is still present can be
         // edited.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // The current key is reloaded in every case. After a successful delete the row no longer
         // exists, so getByPrimaryKey takes its not-found branch and clears the non-key fields.
         getByPrimaryKey( ) ;
         // Open cursors are closed after the reload, as the last step of the delete.
         CloseOpenCursors();
      }

      /// <summary>
      /// Fetches the record for the typed key. IsConfirmed is reset to 0 and nKeyPressed is set to
      /// 2. When the key is missing, getEqualNoModal has already switched to INS and cleared the
      /// non-key fields, and a key-not-found error is added here.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( ( RcdFound56 == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "IMPORTACIONQUADARENID");
            AnyError = 1;
         }
         // Focus goes to the Plaza field whether or not the key was found.
         GX_FocusControl = edtPlaza_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // standaloneNotModal runs before standaloneModal, after the record is loaded, in the same
         // order as every navigation handler below.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // ScanStart1L56 reports through RcdFound56 whether any record exists. getByPrimaryKey
         // then loads whatever key it leaves in A580ImportacionQuadarenId.
         ScanStart1L56( ) ;
         if ( ( RcdFound56 == 0 ) )
         {
            // With no record to browse, an informational message is queued with severity 0 and no
            // field, and Gx_mode keeps its previous value.
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtPlaza_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // ScanEnd1L56 is called on both branches before getByPrimaryKey runs its own lookup.
         ScanEnd1L56( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // If there is no lower key, move_previous leaves the key unchanged. getByPrimaryKey then
         // reloads the current record and Gx_mode keeps its prior value.
         move_previous( ) ;
         if ( ( RcdFound56 == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtPlaza_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         // Same flow as btn_previous, using the next higher key. At the last record, the message
         // is queued and the current record is reloaded.
         move_next( ) ;
         if ( ( RcdFound56 == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtPlaza_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart1L56( ) ;
         if ( ( RcdFound56 == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // ScanNext1L56 is called until it sets RcdFound56 to 0. getByPrimaryKey then loads
            // whatever key the final call leaves in A580ImportacionQuadarenId, and sets RcdFound56
            // again from that lookup.
            while ( RcdFound56 != 0 )
            {
               ScanNext1L56( ) ;
            }
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtPlaza_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // The scan is ended on both branches before the reload.
         ScanEnd1L56( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         // Does the same lookup as btn_get, and the mode becomes INS or UPD depending on whether
         // the key exists. It skips btn_get's not-found message, focus change, reset of
         // IsConfirmed and standalone calls.
         getEqualNoModal( ) ;
      }
   }
}
