/*
 * Implements the page-lifecycle overrides of the importaencabezado1 web form on top of GXDataArea,
 * and implements IRequiresSessionState so that ASP.NET gives each request read and write access to
 * session state. Closing the form writes every Z-prefixed field as a hidden input, followed by the
 * confirmation and modification flags, the mode and the focus control. It then sends the
 * framework's Ajax encryption key, component objects, server commands and state, and only after
 * all of these writes the closing form tag and the scripts. The start event runs standaloneStartup
 * before recording whether the request is an Ajax call, while content rendering and event dispatch
 * are handed to Draw and Process.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;

namespace GeneXus.Programs
{
   public partial class importaencabezado1 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Everything written here goes out before the closing "&lt;/form&gt;" tag, so the hidden
      /// inputs and the framework state sit inside the form and are submitted with it on the next
      /// post.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Integer fields go through NToC with width 6, no decimals, "." as the decimal separator
         // and an empty thousands separator, and LTrim then removes any leading padding, so a
         // value of 42 is written as "42".
         GxWebStd.gx_hidden_field( context, "Z705ImportaEncabezado1Id", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z705ImportaEncabezado1Id), 6, 0, ".", "")));
         // Text fields pass through RTrim, so trailing blanks in the value are not sent in the
         // hidden input.
         GxWebStd.gx_hidden_field( context, "Z706ImportaEncabezadoNumEmpleado", StringUtil.RTrim( Z706ImportaEncabezadoNumEmpleado));
         GxWebStd.gx_hidden_field( context, "Z707NumPlaza", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z707NumPlaza), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z708NumProceso", StringUtil.RTrim( Z708NumProceso));
         GxWebStd.gx_hidden_field( context, "Z709ImportaEncabezadoRFC", StringUtil.RTrim( Z709ImportaEncabezadoRFC));
         GxWebStd.gx_hidden_field( context, "Z710CURP", StringUtil.RTrim( Z710CURP));
         GxWebStd.gx_hidden_field( context, "Z711ApellidoPaterno", StringUtil.RTrim( Z711ApellidoPaterno));
         GxWebStd.gx_hidden_field( context, "Z712ApellidoMaterno", StringUtil.RTrim( Z712ApellidoMaterno));
         GxWebStd.gx_hidden_field( context, "Z713NombresEmpleado", StringUtil.RTrim( Z713NombresEmpleado));
         GxWebStd.gx_hidden_field( context, "Z714TipoRegimen", StringUtil.RTrim( Z714TipoRegimen));
         // Dates are turned into text by localUtil.DToC with "/" as the separator, using the
         // format argument 0 exactly as passed.
         GxWebStd.gx_hidden_field( context, "Z715ImportaEncabezadoFechaPago", context.localUtil.DToC( Z715ImportaEncabezadoFechaPago, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z716FechaInicio", context.localUtil.DToC( Z716FechaInicio, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z717FechaFin", context.localUtil.DToC( Z717FechaFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z718DiasPago", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z718DiasPago), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z719ImportaEncabezadoDepartamento", StringUtil.RTrim( Z719ImportaEncabezadoDepartamento));
         GxWebStd.gx_hidden_field( context, "Z720ImportaEncabezadoPuesto", StringUtil.RTrim( Z720ImportaEncabezadoPuesto));
         GxWebStd.gx_hidden_field( context, "Z721CLABE", StringUtil.RTrim( Z721CLABE));
         GxWebStd.gx_hidden_field( context, "Z722ImportaEncabezadoBanco", StringUtil.RTrim( Z722ImportaEncabezadoBanco));
         GxWebStd.gx_hidden_field( context, "Z723ImportaEncabezadoFechaIngreso", context.localUtil.DToC( Z723ImportaEncabezadoFechaIngreso, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z724Antiguedad", StringUtil.RTrim( Z724Antiguedad));
         GxWebStd.gx_hidden_field( context, "Z725ImportaEncabezadoRiesgoPuesto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z725ImportaEncabezadoRiesgoPuesto), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z726ImportaEncabezadoTipoContrato", StringUtil.RTrim( Z726ImportaEncabezadoTipoContrato));
         GxWebStd.gx_hidden_field( context, "Z727RegistroPatronal", StringUtil.RTrim( Z727RegistroPatronal));
         // Amounts use width 14 with 2 decimals, so 1234.5 is written as "1234.50" once LTrim has
         // removed the padding.
         GxWebStd.gx_hidden_field( context, "Z728SDI", StringUtil.LTrim( StringUtil.NToC( Z728SDI, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z729NumeroSegSocial", StringUtil.RTrim( Z729NumeroSegSocial));
         GxWebStd.gx_hidden_field( context, "Z730PeriodicidadPago", StringUtil.RTrim( Z730PeriodicidadPago));
         GxWebStd.gx_hidden_field( context, "Z731ImportaEncabezadoTipoNomina", StringUtil.RTrim( Z731ImportaEncabezadoTipoNomina));
         GxWebStd.gx_hidden_field( context, "Z732ImportaEncabezadoJornada", StringUtil.RTrim( Z732ImportaEncabezadoJornada));
         GxWebStd.gx_hidden_field( context, "Z733MetodoPago", StringUtil.RTrim( Z733MetodoPago));
         GxWebStd.gx_hidden_field( context, "Z734EntidadFederativa", StringUtil.RTrim( Z734EntidadFederativa));
         GxWebStd.gx_hidden_field( context, "Z735CodigoPostalPatron", StringUtil.RTrim( Z735CodigoPostalPatron));
         GxWebStd.gx_hidden_field( context, "Z736RegimenPatronal", StringUtil.RTrim( Z736RegimenPatronal));
         GxWebStd.gx_hidden_field( context, "Z737ImportaEncabezadoOrigenRecurso", StringUtil.RTrim( Z737ImportaEncabezadoOrigenRecurso));
         GxWebStd.gx_hidden_field( context, "Z738ImporteRecursoMixto", StringUtil.LTrim( StringUtil.NToC( Z738ImporteRecursoMixto, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z739ImportaEncabezadoRecibo", StringUtil.RTrim( Z739ImportaEncabezadoRecibo));
         GxWebStd.gx_hidden_field( context, "Z740ImportaEncabezadoDescFormaPago", StringUtil.RTrim( Z740ImportaEncabezadoDescFormaPago));
         GxWebStd.gx_hidden_field( context, "Z741ImportaEncabezadoDiasHorasExtraDoble", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z741ImportaEncabezadoDiasHorasExtraDoble), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z742ImportaEncabezadoTipoHorasExtraDoble", StringUtil.RTrim( Z742ImportaEncabezadoTipoHorasExtraDoble));
         GxWebStd.gx_hidden_field( context, "Z743ImportaEncabezadoCantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z743ImportaEncabezadoCantidadHorasExtrasDoble), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z744ImportaEncabezadoImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.NToC( Z744ImportaEncabezadoImporteHorasExtrasDoble, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z745ImportaEncabezadoDiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z745ImportaEncabezadoDiasHorasExtraDomingo), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z746ImportaEncabezadoTipoHorasExtrasDomingo", StringUtil.RTrim( Z746ImportaEncabezadoTipoHorasExtrasDomingo));
         GxWebStd.gx_hidden_field( context, "Z747ImportaEncabezadoCantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z747ImportaEncabezadoCantidadHorasExtrasDomingo), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z748ImportaEncabezadoImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.NToC( Z748ImportaEncabezadoImporteHorasExtrasDomingo, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z749ConsecutivoParaOrden", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z749ConsecutivoParaOrden), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z899ImportaEncabezado1TotalPagado", StringUtil.LTrim( StringUtil.NToC( Z899ImportaEncabezado1TotalPagado, 14, 2, ".", "")));
         // This integer is formatted with width 4, unlike the width-6 integer fields above it.
         GxWebStd.gx_hidden_field( context, "Z900ImportaEncabezado1NumAniosSer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z900ImportaEncabezado1NumAniosSer), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z901ImportaEncabezado1USMO", StringUtil.LTrim( StringUtil.NToC( Z901ImportaEncabezado1USMO, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z902ImportaEncabezado1IngresoAcu", StringUtil.LTrim( StringUtil.NToC( Z902ImportaEncabezado1IngresoAcu, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z903ImportaEncabezado1IngresoNoAcu", StringUtil.LTrim( StringUtil.NToC( Z903ImportaEncabezado1IngresoNoAcu, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z918ImportaEncabezado1JubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.NToC( Z918ImportaEncabezado1JubTotalUnaExhibicion, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z919ImportaEncabezado1JubTotalParcialidad", StringUtil.LTrim( StringUtil.NToC( Z919ImportaEncabezado1JubTotalParcialidad, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z920ImportaEncabezado1JubMontoDiario", StringUtil.LTrim( StringUtil.NToC( Z920ImportaEncabezado1JubMontoDiario, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z936ImportaEncabezado1SubsidioCausado", StringUtil.LTrim( StringUtil.NToC( Z936ImportaEncabezado1SubsidioCausado, 14, 2, ".", "")));
         // IsConfirmed and IsModified are written as whole numbers of width 4 so that their
         // current values come back with the form.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         // Gx_mode is written twice, under "Mode" and under "vMODE", so both names carry the same
         // value when the form is posted.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // GX_FocusControl is written as it stands, without any number formatting or trimming.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // These four framework calls follow the hidden fields and precede the closing tag, so
         // whatever they emit also ends up inside the form.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // The scripts are included after the form has been closed, so their markup follows the
         // form element.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup before checking the request type. It then stores 1 in
      /// gxajaxcallmode for an Ajax call and 0 otherwise, and returns that same value.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Content rendering is handed entirely to Draw.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         Draw( ) ;
      }

      /// <summary>
      /// Event dispatch is handed entirely to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Returns true unconditionally, which tells the base class that this form handles an Enter
      /// event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns the Form member unchanged, so callers of GetForm receive the same form object that
      /// the rest of this class works with.
      /// </summary>
      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Both the program name here and the description below are fixed strings, and neither
      /// depends on the request.
      /// </summary>
      public override string GetPgmname( )
      {
         return "ImportaEncabezado1" ;
      }

      public override string GetPgmdesc( )
      {
         return "Importa Encabezado1" ;
      }

      /// <summary>
      /// formatLink builds the page's own link from the fixed page name "importaencabezado1.aspx".
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("importaencabezado1.aspx") ;
      }

   }

}
