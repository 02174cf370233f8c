/*
 * Handles a client-side validation request for the identifier field of one imported payroll
 * record. Valid_Importacionquadarenid takes every field value by position and copies each into the
 * form's A-prefixed working attributes, clearing each one's n flag. It then calls
 * AfterKeyLoadScreen, Draw and dynload_actions. Finally it writes back a JSON array of the A
 * values, the mode, the Z-prefixed values, two button flags and the message list, in a fixed order
 * the client reads by position. cleanup flushes output, closes three cursors of pr_default and,
 * only when IsMain holds, closes the context's connections.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Http;
   using GeneXus.XML;
   using GeneXus.Mail;
   using GeneXus.WebControls;
   using System.Web;
   using System.Web.SessionState;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.Security;
   using GeneXus.Management;
   using GeneXus.Security;
   using GeneXus.Workflow;
   public partial class importacionquadaren : GXDataArea , System.Web.SessionState.IRequiresSessionState	{
      /// <summary>
      /// Parameters are positional. GX_Parm1 is the identifier, and GX_Parm2 through GX_Parm51 feed
      /// the attributes below in the same order, except the forty-second, which is the
      /// payment-method combo object itself. A caller that shifts one argument puts every later
      /// value into the wrong attribute without any error, because many neighbouring parameters
      /// share the same type.
      /// </summary>
      public void Valid_Importacionquadarenid( int GX_Parm1 ,
                                                string GX_Parm2 ,
                                                string GX_Parm3 ,
                                                string GX_Parm4 ,
                                                string GX_Parm5 ,
                                                string GX_Parm6 ,
                                                string GX_Parm7 ,
                                                string GX_Parm8 ,
                                                DateTime GX_Parm9 ,
                                                string GX_Parm10 ,
                                                string GX_Parm11 ,
                                                string GX_Parm12 ,
                                                string GX_Parm13 ,
                                                string GX_Parm14 ,
                                                decimal GX_Parm15 ,
                                                string GX_Parm16 ,
                                                decimal GX_Parm17 ,
                                                decimal GX_Parm18 ,
                                                string GX_Parm19 ,
                                                string GX_Parm20 ,
                                                string GX_Parm21 ,
                                                string GX_Parm22 ,
                                                string GX_Parm23 ,
                                                string GX_Parm24 ,
                                                string GX_Parm25 ,
                                                string GX_Parm26 ,
                                                string GX_Parm27 ,
                                                DateTime GX_Parm28 ,
                                                DateTime GX_Parm29 ,
                                                DateTime GX_Parm30 ,
                                                string GX_Parm31 ,
                                                string GX_Parm32 ,
                                                decimal GX_Parm33 ,
                                                int GX_Parm34 ,
                                                string GX_Parm35 ,
                                                int GX_Parm36 ,
                                                decimal GX_Parm37 ,
                                                int GX_Parm38 ,
                                                string GX_Parm39 ,
                                                int GX_Parm40 ,
                                                decimal GX_Parm41 ,
                                                GXCombobox cmbGX_Parm42 ,
                                                decimal GX_Parm43 ,
                                                short GX_Parm44 ,
                                                decimal GX_Parm45 ,
                                                decimal GX_Parm46 ,
                                                decimal GX_Parm47 ,
                                                decimal GX_Parm48 ,
                                                decimal GX_Parm49 ,
                                                decimal GX_Parm50 ,
                                                decimal GX_Parm51 )
      {
         // The identifier is the only assignment here with no n flag. Every other attribute gets
         // its value and then has its n flag cleared.
         A580ImportacionQuadarenId = GX_Parm1;
         A581Plaza = GX_Parm2;
         // Setting an n flag to false marks the attribute as holding a value. An empty string, a
         // zero amount or an empty date passed in is therefore treated as present rather than null
         // from here on.
         n581Plaza = false;
         A582Ejercicio = GX_Parm3;
         n582Ejercicio = false;
         A583Periodo = GX_Parm4;
         n583Periodo = false;
         A584NumEmpleado = GX_Parm5;
         n584NumEmpleado = false;
         A585NumRecibo = GX_Parm6;
         n585NumRecibo = false;
         A586RegimenContratacion = GX_Parm7;
         n586RegimenContratacion = false;
         A587Banco = GX_Parm8;
         n587Banco = false;
         A588FechaIngreso = GX_Parm9;
         n588FechaIngreso = false;
         A589RiesgoPuesto = GX_Parm10;
         n589RiesgoPuesto = false;
         A590TipoContrato = GX_Parm11;
         n590TipoContrato = false;
         A591TipoNomina = GX_Parm12;
         n591TipoNomina = false;
         A592Jornada = GX_Parm13;
         n592Jornada = false;
         A593OrigenRecurso = GX_Parm14;
         n593OrigenRecurso = false;
         A594Percepcion = GX_Parm15;
         n594Percepcion = false;
         A595Periodicidad = GX_Parm16;
         n595Periodicidad = false;
         A596Deduccion = GX_Parm17;
         n596Deduccion = false;
         A597Total = GX_Parm18;
         n597Total = false;
         A598MedioPago = GX_Parm19;
         n598MedioPago = false;
         A599CtaBancaria = GX_Parm20;
         n599CtaBancaria = false;
         A600RFCEmpleado = GX_Parm21;
         n600RFCEmpleado = false;
         A601NombreCompleto = GX_Parm22;
         n601NombreCompleto = false;
         A602Calle = GX_Parm23;
         n602Calle = false;
         A603NumCalle = GX_Parm24;
         n603NumCalle = false;
         A604Colonia = GX_Parm25;
         n604Colonia = false;
         A605CodigoPostal = GX_Parm26;
         n605CodigoPostal = false;
         A606CurpEmpleado = GX_Parm27;
         n606CurpEmpleado = false;
         A607FechaPago = GX_Parm28;
         n607FechaPago = false;
         A608FechaInicial = GX_Parm29;
         n608FechaInicial = false;
         A869FechaFinal = GX_Parm30;
         n869FechaFinal = false;
         A609Departamento = GX_Parm31;
         n609Departamento = false;
         A610Puesto = GX_Parm32;
         n610Puesto = false;
         A611SalarioDiario = GX_Parm33;
         n611SalarioDiario = false;
         A612DiasHorasExtraDoble = GX_Parm34;
         n612DiasHorasExtraDoble = false;
         A613TipoHorasExtrasDoble = GX_Parm35;
         n613TipoHorasExtrasDoble = false;
         A614CantidadHorasExtrasDoble = GX_Parm36;
         n614CantidadHorasExtrasDoble = false;
         A615ImporteHorasExtrasDoble = GX_Parm37;
         n615ImporteHorasExtrasDoble = false;
         A616DiasHorasExtraDomingo = GX_Parm38;
         n616DiasHorasExtraDomingo = false;
         A617TipoHorasExtrasDomingo = GX_Parm39;
         n617TipoHorasExtrasDomingo = false;
         A618CantidadHorasExtrasDomingo = GX_Parm40;
         n618CantidadHorasExtrasDomingo = false;
         A619ImporteHorasExtrasDomingo = GX_Parm41;
         n619ImporteHorasExtrasDomingo = false;
         // The combo object passed in is kept in cmbMedioFormaPago. The code reads its
         // CurrentValue into A620MedioFormaPago and writes that value back, so the control and the
         // attribute hold the same value before the screen logic runs.
         cmbMedioFormaPago = cmbGX_Parm42;
         A620MedioFormaPago = cmbMedioFormaPago.CurrentValue;
         n620MedioFormaPago = false;
         cmbMedioFormaPago.CurrentValue = A620MedioFormaPago;
         A872ImportacionQuadarenTotalPagado = GX_Parm43;
         n872ImportacionQuadarenTotalPagado = false;
         A873ImportacionQuadarenNumAniosSer = GX_Parm44;
         n873ImportacionQuadarenNumAniosSer = false;
         A874ImportacionQuadarenUSMO = GX_Parm45;
         n874ImportacionQuadarenUSMO = false;
         A875ImportacionQuadarenIngresoAcu = GX_Parm46;
         n875ImportacionQuadarenIngresoAcu = false;
         A876ImportacionQuadarenIngresoNoAcu = GX_Parm47;
         n876ImportacionQuadarenIngresoNoAcu = false;
         A915ImportacionQuadarenJubTotalUnaExhibicion = GX_Parm48;
         n915ImportacionQuadarenJubTotalUnaExhibicion = false;
         A916ImportacionQuadarenJubTotalParcialidad = GX_Parm49;
         n916ImportacionQuadarenJubTotalParcialidad = false;
         A917ImportacionQuadarenJubMontoDiario = GX_Parm50;
         n917ImportacionQuadarenJubMontoDiario = false;
         A934ImportacionQuadarenSubsidioCausado = GX_Parm51;
         n934ImportacionQuadarenSubsidioCausado = false;
         // wbHandled is set on the context before the screen routines run.
         context.wbHandled = 1;
         // These three calls run only after every attribute has been assigned, so they see the
         // posted values. The output list is built after them, so any attribute, mode, flag or
         // message they change is what the client receives.
         AfterKeyLoadScreen();
         Draw();
         dynload_actions( ) ;
         // No separate path is taken when AnyError is 1. The same full output list is sent either
         // way, and any error text travels to the client in GX_msglist, which is added at the end.
         if ( AnyError == 1 )
         {
         }
         // The A block starts with Plaza. The identifier itself is not echoed here and appears
         // only in the Z block. Strings are right-trimmed so fixed-length padding is not sent.
         isValidOutput.Add(StringUtil.RTrim( A581Plaza));
         isValidOutput.Add(StringUtil.RTrim( A582Ejercicio));
         isValidOutput.Add(StringUtil.RTrim( A583Periodo));
         isValidOutput.Add(StringUtil.RTrim( A584NumEmpleado));
         isValidOutput.Add(StringUtil.RTrim( A585NumRecibo));
         isValidOutput.Add(StringUtil.RTrim( A586RegimenContratacion));
         isValidOutput.Add(StringUtil.RTrim( A587Banco));
         // Dates in the A block are formatted through localUtil.Format with the picture
         // "99/99/9999". Dates in the Z block use DToC instead.
         isValidOutput.Add(context.localUtil.Format(A588FechaIngreso, "99/99/9999"));
         isValidOutput.Add(StringUtil.RTrim( A589RiesgoPuesto));
         isValidOutput.Add(StringUtil.RTrim( A590TipoContrato));
         isValidOutput.Add(StringUtil.RTrim( A591TipoNomina));
         isValidOutput.Add(StringUtil.RTrim( A592Jornada));
         isValidOutput.Add(StringUtil.RTrim( A593OrigenRecurso));
         // NToC(value, 14, 2, ".", "") renders a decimal in a field of length 14 with 2 decimals,
         // "." as the decimal separator and no thousands separator. LTrim then removes the left
         // padding. For example, 1234.5 becomes "1234.50".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A594Percepcion, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A595Periodicidad));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A596Deduccion, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A597Total, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A598MedioPago));
         isValidOutput.Add(StringUtil.RTrim( A599CtaBancaria));
         isValidOutput.Add(StringUtil.RTrim( A600RFCEmpleado));
         isValidOutput.Add(StringUtil.RTrim( A601NombreCompleto));
         isValidOutput.Add(StringUtil.RTrim( A602Calle));
         isValidOutput.Add(StringUtil.RTrim( A603NumCalle));
         isValidOutput.Add(StringUtil.RTrim( A604Colonia));
         isValidOutput.Add(StringUtil.RTrim( A605CodigoPostal));
         isValidOutput.Add(StringUtil.RTrim( A606CurpEmpleado));
         isValidOutput.Add(context.localUtil.Format(A607FechaPago, "99/99/9999"));
         isValidOutput.Add(context.localUtil.Format(A608FechaInicial, "99/99/9999"));
         isValidOutput.Add(context.localUtil.Format(A869FechaFinal, "99/99/9999"));
         isValidOutput.Add(StringUtil.RTrim( A609Departamento));
         isValidOutput.Add(StringUtil.RTrim( A610Puesto));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A611SalarioDiario, 14, 2, ".", "")));
         // Integer counts are cast to decimal so NToC can format them with length 6 and no
         // decimals. For example, 3 becomes "3" once the padding is trimmed.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A612DiasHorasExtraDoble), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A613TipoHorasExtrasDoble));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A614CantidadHorasExtrasDoble), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A615ImporteHorasExtrasDoble, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A616DiasHorasExtraDomingo), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A617TipoHorasExtrasDomingo));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A618CantidadHorasExtrasDomingo), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A619ImporteHorasExtrasDomingo, 14, 2, ".", "")));
         // CurrentValue is reassigned from the attribute because the screen routines above may
         // have changed either one. The combo object itself, not a string, goes into the list at
         // this position.
         cmbMedioFormaPago.CurrentValue = A620MedioFormaPago;
         isValidOutput.Add((GXCombobox)cmbMedioFormaPago);
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A872ImportacionQuadarenTotalPagado, 14, 2, ".", "")));
         // The years-of-service value is a short and uses a field length of 4 instead of 6, the
         // length used for the other integers. A value needing more digits than the field length
         // does not fit that picture.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A873ImportacionQuadarenNumAniosSer), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A874ImportacionQuadarenUSMO, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A875ImportacionQuadarenIngresoAcu, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A876ImportacionQuadarenIngresoNoAcu, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A915ImportacionQuadarenJubTotalUnaExhibicion, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A916ImportacionQuadarenJubTotalParcialidad, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A917ImportacionQuadarenJubMontoDiario, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A934ImportacionQuadarenSubsidioCausado, 14, 2, ".", "")));
         // The mode string sits between the A block and the Z block. The client relies on its
         // position to tell where the Z values begin.
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // The Z block follows the same order as the A block, but it opens with the identifier
         // (Z580ImportacionQuadarenId). Inserting or removing an entry in either block shifts
         // every later position the client reads.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z580ImportacionQuadarenId), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z581Plaza));
         isValidOutput.Add(StringUtil.RTrim( Z582Ejercicio));
         isValidOutput.Add(StringUtil.RTrim( Z583Periodo));
         isValidOutput.Add(StringUtil.RTrim( Z584NumEmpleado));
         isValidOutput.Add(StringUtil.RTrim( Z585NumRecibo));
         isValidOutput.Add(StringUtil.RTrim( Z586RegimenContratacion));
         isValidOutput.Add(StringUtil.RTrim( Z587Banco));
         // Z dates are rendered with DToC(date, 0, "/") rather than the "99/99/9999" picture used
         // for the A dates above. The two blocks can therefore differ in form for the same date.
         isValidOutput.Add(context.localUtil.DToC( Z588FechaIngreso, 0, "/"));
         isValidOutput.Add(StringUtil.RTrim( Z589RiesgoPuesto));
         isValidOutput.Add(StringUtil.RTrim( Z590TipoContrato));
         isValidOutput.Add(StringUtil.RTrim( Z591TipoNomina));
         isValidOutput.Add(StringUtil.RTrim( Z592Jornada));
         isValidOutput.Add(StringUtil.RTrim( Z593OrigenRecurso));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z594Percepcion, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z595Periodicidad));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z596Deduccion, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z597Total, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z598MedioPago));
         isValidOutput.Add(StringUtil.RTrim( Z599CtaBancaria));
         isValidOutput.Add(StringUtil.RTrim( Z600RFCEmpleado));
         isValidOutput.Add(StringUtil.RTrim( Z601NombreCompleto));
         isValidOutput.Add(StringUtil.RTrim( Z602Calle));
         isValidOutput.Add(StringUtil.RTrim( Z603NumCalle));
         isValidOutput.Add(StringUtil.RTrim( Z604Colonia));
         isValidOutput.Add(StringUtil.RTrim( Z605CodigoPostal));
         isValidOutput.Add(StringUtil.RTrim( Z606CurpEmpleado));
         isValidOutput.Add(context.localUtil.DToC( Z607FechaPago, 0, "/"));
         isValidOutput.Add(context.localUtil.DToC( Z608FechaInicial, 0, "/"));
         isValidOutput.Add(context.localUtil.DToC( Z869FechaFinal, 0, "/"));
         isValidOutput.Add(StringUtil.RTrim( Z609Departamento));
         isValidOutput.Add(StringUtil.RTrim( Z610Puesto));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z611SalarioDiario, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z612DiasHorasExtraDoble), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z613TipoHorasExtrasDoble));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z614CantidadHorasExtrasDoble), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z615ImporteHorasExtrasDoble, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z616DiasHorasExtraDomingo), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z617TipoHorasExtrasDomingo));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z618CantidadHorasExtrasDomingo), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z619ImporteHorasExtrasDomingo, 14, 2, ".", "")));
         // Unlike the A block, where the combo object is sent, the Z payment-method value is added
         // as a plain trimmed string.
         isValidOutput.Add(StringUtil.RTrim( Z620MedioFormaPago));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z872ImportacionQuadarenTotalPagado, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z873ImportacionQuadarenNumAniosSer), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z874ImportacionQuadarenUSMO, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z875ImportacionQuadarenIngresoAcu, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z876ImportacionQuadarenIngresoNoAcu, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z915ImportacionQuadarenJubTotalUnaExhibicion, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z916ImportacionQuadarenJubTotalParcialidad, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z917ImportacionQuadarenJubMontoDiario, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z934ImportacionQuadarenSubsidioCausado, 14, 2, ".", "")));
         // These two flags, read after the screen logic ran, tell the client whether the delete
         // and enter buttons should be enabled.
         isValidOutput.Add(imgBtn_delete2_Enabled);
         isValidOutput.Add(imgBtn_enter2_Enabled);
         // The message list is serialized last, so messages raised by AfterKeyLoadScreen, Draw or
         // dynload_actions reach the client in the same reply.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         // The whole list is serialized once into a JSON string and appended to the response. The
         // content type is set to application/json, and the value that call returns is stored in
         // wbTemp.
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType( "application/json") ;
      }

      /// <summary>
      /// Flushes the buffered output before releasing cursors, so output already written is sent
      /// before cleanup continues. Connections are closed only when IsMain is true; otherwise the
      /// context's connections stay open.
      /// </summary>
      protected void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes the pr_default cursors with indices 11, 5 and 4, in that order. These are the
      /// cursors this partial class releases during cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(11);
         pr_default.close(5);
         pr_default.close(4);
      }
   }

}
