/*
 * Writes the closing part of the import record page's HTML form and implements the page-lifecycle
 * overrides for the class. RenderHtmlCloseForm emits one hidden field for each Z-prefixed value,
 * plus the confirmation and modification flags, the mode and the focus control, so they travel
 * back with the next form post. It then sends the encryption key, component objects, server
 * commands and state, closes the form and includes the scripts. The remaining overrides route
 * start, rendering and event dispatch to standaloneStartup, Draw and Process, and report the
 * program's name, description, form and link.
 */
using GeneXus.Http;
using System.Web.UI;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;

using GeneXus.XML;

	using System.Web.SessionState;


namespace GeneXus.Programs {
   public partial class importacionquadaren : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Everything written before the closing tag lands inside the form element, so any new hidden
      /// field must be added above the &lt;/form&gt; write to be posted with the form.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Numbers go through NToC with a total width and a decimal count, then LTrim strips the
         // leading spaces of the fixed-width text; here the width is 6 with no decimals.
         GxWebStd.gx_hidden_field( context, "Z580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z580ImportacionQuadarenId), 6, 0, ".", "")));
         // Character values are right-trimmed, so trailing padding is not sent in the hidden
         // field.
         GxWebStd.gx_hidden_field( context, "Z581Plaza", StringUtil.RTrim( Z581Plaza));
         GxWebStd.gx_hidden_field( context, "Z582Ejercicio", StringUtil.RTrim( Z582Ejercicio));
         GxWebStd.gx_hidden_field( context, "Z583Periodo", StringUtil.RTrim( Z583Periodo));
         GxWebStd.gx_hidden_field( context, "Z584NumEmpleado", StringUtil.RTrim( Z584NumEmpleado));
         GxWebStd.gx_hidden_field( context, "Z585NumRecibo", StringUtil.RTrim( Z585NumRecibo));
         GxWebStd.gx_hidden_field( context, "Z586RegimenContratacion", StringUtil.RTrim( Z586RegimenContratacion));
         GxWebStd.gx_hidden_field( context, "Z587Banco", StringUtil.RTrim( Z587Banco));
         // Dates are written with DToC using format 0 and "/" as the separator; the same pattern
         // is used for the other date fields below.
         GxWebStd.gx_hidden_field( context, "Z588FechaIngreso", context.localUtil.DToC( Z588FechaIngreso, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z589RiesgoPuesto", StringUtil.RTrim( Z589RiesgoPuesto));
         GxWebStd.gx_hidden_field( context, "Z590TipoContrato", StringUtil.RTrim( Z590TipoContrato));
         GxWebStd.gx_hidden_field( context, "Z591TipoNomina", StringUtil.RTrim( Z591TipoNomina));
         GxWebStd.gx_hidden_field( context, "Z592Jornada", StringUtil.RTrim( Z592Jornada));
         GxWebStd.gx_hidden_field( context, "Z593OrigenRecurso", StringUtil.RTrim( Z593OrigenRecurso));
         // Amounts use width 14 with 2 decimals, "." as the decimal separator and no grouping
         // character, so 1234.5 is written as 1234.50.
         GxWebStd.gx_hidden_field( context, "Z594Percepcion", StringUtil.LTrim( StringUtil.NToC( Z594Percepcion, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z595Periodicidad", StringUtil.RTrim( Z595Periodicidad));
         GxWebStd.gx_hidden_field( context, "Z596Deduccion", StringUtil.LTrim( StringUtil.NToC( Z596Deduccion, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z597Total", StringUtil.LTrim( StringUtil.NToC( Z597Total, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z598MedioPago", StringUtil.RTrim( Z598MedioPago));
         GxWebStd.gx_hidden_field( context, "Z599CtaBancaria", StringUtil.RTrim( Z599CtaBancaria));
         GxWebStd.gx_hidden_field( context, "Z600RFCEmpleado", StringUtil.RTrim( Z600RFCEmpleado));
         GxWebStd.gx_hidden_field( context, "Z601NombreCompleto", StringUtil.RTrim( Z601NombreCompleto));
         GxWebStd.gx_hidden_field( context, "Z602Calle", StringUtil.RTrim( Z602Calle));
         GxWebStd.gx_hidden_field( context, "Z603NumCalle", StringUtil.RTrim( Z603NumCalle));
         GxWebStd.gx_hidden_field( context, "Z604Colonia", StringUtil.RTrim( Z604Colonia));
         GxWebStd.gx_hidden_field( context, "Z605CodigoPostal", StringUtil.RTrim( Z605CodigoPostal));
         GxWebStd.gx_hidden_field( context, "Z606CurpEmpleado", StringUtil.RTrim( Z606CurpEmpleado));
         GxWebStd.gx_hidden_field( context, "Z607FechaPago", context.localUtil.DToC( Z607FechaPago, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z608FechaInicial", context.localUtil.DToC( Z608FechaInicial, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z869FechaFinal", context.localUtil.DToC( Z869FechaFinal, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z609Departamento", StringUtil.RTrim( Z609Departamento));
         GxWebStd.gx_hidden_field( context, "Z610Puesto", StringUtil.RTrim( Z610Puesto));
         GxWebStd.gx_hidden_field( context, "Z611SalarioDiario", StringUtil.LTrim( StringUtil.NToC( Z611SalarioDiario, 14, 2, ".", "")));
         // Integer counts are cast to decimal because NToC takes a decimal; width 6 with 0
         // decimals.
         GxWebStd.gx_hidden_field( context, "Z612DiasHorasExtraDoble", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z612DiasHorasExtraDoble), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z613TipoHorasExtrasDoble", StringUtil.RTrim( Z613TipoHorasExtrasDoble));
         GxWebStd.gx_hidden_field( context, "Z614CantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z614CantidadHorasExtrasDoble), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z615ImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.NToC( Z615ImporteHorasExtrasDoble, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z616DiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z616DiasHorasExtraDomingo), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z617TipoHorasExtrasDomingo", StringUtil.RTrim( Z617TipoHorasExtrasDomingo));
         GxWebStd.gx_hidden_field( context, "Z618CantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z618CantidadHorasExtrasDomingo), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z619ImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.NToC( Z619ImporteHorasExtrasDomingo, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z620MedioFormaPago", StringUtil.RTrim( Z620MedioFormaPago));
         GxWebStd.gx_hidden_field( context, "Z872ImportacionQuadarenTotalPagado", StringUtil.LTrim( StringUtil.NToC( Z872ImportacionQuadarenTotalPagado, 14, 2, ".", "")));
         // This count uses a narrower width of 4 digits with no decimals.
         GxWebStd.gx_hidden_field( context, "Z873ImportacionQuadarenNumAniosSer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z873ImportacionQuadarenNumAniosSer), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z874ImportacionQuadarenUSMO", StringUtil.LTrim( StringUtil.NToC( Z874ImportacionQuadarenUSMO, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z875ImportacionQuadarenIngresoAcu", StringUtil.LTrim( StringUtil.NToC( Z875ImportacionQuadarenIngresoAcu, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z876ImportacionQuadarenIngresoNoAcu", StringUtil.LTrim( StringUtil.NToC( Z876ImportacionQuadarenIngresoNoAcu, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z915ImportacionQuadarenJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.NToC( Z915ImportacionQuadarenJubTotalUnaExhibicion, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z916ImportacionQuadarenJubTotalParcialidad", StringUtil.LTrim( StringUtil.NToC( Z916ImportacionQuadarenJubTotalParcialidad, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z917ImportacionQuadarenJubMontoDiario", StringUtil.LTrim( StringUtil.NToC( Z917ImportacionQuadarenJubMontoDiario, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z934ImportacionQuadarenSubsidioCausado", StringUtil.LTrim( StringUtil.NToC( Z934ImportacionQuadarenSubsidioCausado, 14, 2, ".", "")));
         // The confirmation and modification flags are posted as plain numbers so the next request
         // can read them back.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         // The current mode is written twice, under "Mode" and under "vMODE", so both names carry
         // the same value.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // These calls run after all hidden fields and before the form is closed, so their output
         // also stays inside the form.
         this.SendAjaxEncryptionKey();
         this.SendComponentObjects();
         this.SendServerCommands();
         this.SendState();
         // Scripts are included only after the form tag is closed.
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Returns 1 when the request is an Ajax call and 0 otherwise, after standaloneStartup has
      /// run.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // The flag is kept in gxajaxcallmode as well as returned, so later code can read it
         // without checking the request again.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         // Content rendering is handed entirely to Draw.
         Draw();
      }

      public override void DispatchEvents( )
      {
         // Event dispatch is handed entirely to Process.
         Process();
      }

      public override bool HasEnterEvent( )
      {
         // Always reports that the page has an Enter event.
         return true ;
      }

      public override string GetPgmname( )
      {
         // Program name returned to the framework; it matches the page's link target below.
         return "ImportacionQuadaren" ;
      }

      public override string GetPgmdesc( )
      {
         // Human-readable description, kept separate from the program name.
         return "Importacion Quadaren" ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         // Returns the shared Form instance rather than creating a new one.
         return Form;
      }

      public override string GetSelfLink( )
      {
         // The self link is built by passing the page file name to formatLink.
         return formatLink("importacionquadaren.aspx") ;
      }
   }

}
