/*
 * Renders and drives a web form for a goods-and-services record. RenderHtmlOpenForm writes the
 * page head, the body tag and the opening form tag, RenderHtmlContent draws the fields, and
 * RenderHtmlCloseForm writes hidden state fields and closes the form, so the three must run in
 * that order for the markup to nest correctly. init_default_properties assigns the internal names
 * that every Ajax property or attribute call uses to address a client control, and
 * initialize_properties runs it first before setting which controls start enabled.
 * DisableAttributes033 switches every edit control off, while InitAll033 and InitializeNonKey033
 * blank the record values; each change is echoed to the Ajax response so the browser stays in step
 * with server state.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class tbienesservicios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets every data control's Enabled value to 0 and, after each assignment, sends that value
      /// as the "Enabled" property of the control's internal name in the Ajax response, so the
      /// browser greys out the same control. The number goes out as text: Str(0, 5, 0) pads 0 to
      /// width 5 ("    0"), and LTrim reduces it to "0". Internal names must already be set by
      /// init_default_properties, or the calls address the wrong ids.
      /// </summary>
      protected void DisableAttributes033( )
      {
         edtCveFteMT_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         edtBienesServiciosId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtBienesServiciosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosId_Enabled), 5, 0)));
         edtBienesServiciosDescripcion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtBienesServiciosDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosDescripcion_Enabled), 5, 0)));
         edtBienesServiciosDescripcionExtendida_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtBienesServiciosDescripcionExtendida_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosDescripcionExtendida_Enabled), 5, 0)));
         edtFamiliasId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFamiliasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFamiliasId_Enabled), 5, 0)));
         edtFamiliasDescripcion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFamiliasDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFamiliasDescripcion_Enabled), 5, 0)));
         edtGruposId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtGruposId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposId_Enabled), 5, 0)));
         edtGruposDescripcion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtGruposDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposDescripcion_Enabled), 5, 0)));
         // Combo boxes keep their Enabled flag on the control object itself rather than in a
         // separate field, so this line and the two combo lines further down read cmb...Enabled
         // when building the response value.
         cmbGruposPermiteModificarPorArticulo.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbGruposPermiteModificarPorArticulo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbGruposPermiteModificarPorArticulo.Enabled), 5, 0)));
         edtGruposCuenta01_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtGruposCuenta01_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposCuenta01_Enabled), 5, 0)));
         edtGruposCuenta02_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtGruposCuenta02_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposCuenta02_Enabled), 5, 0)));
         edtGruposCuenta03_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtGruposCuenta03_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposCuenta03_Enabled), 5, 0)));
         edtGruposCuenta04_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtGruposCuenta04_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposCuenta04_Enabled), 5, 0)));
         edtGruposCuenta05_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtGruposCuenta05_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtGruposCuenta05_Enabled), 5, 0)));
         edtBienesServiciosCuenta01_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtBienesServiciosCuenta01_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta01_Enabled), 5, 0)));
         edtBienesServiciosCuenta02_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtBienesServiciosCuenta02_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta02_Enabled), 5, 0)));
         edtBienesServiciosCuenta03_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtBienesServiciosCuenta03_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta03_Enabled), 5, 0)));
         edtBienesServiciosCuenta04_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtBienesServiciosCuenta04_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta04_Enabled), 5, 0)));
         edtBienesServiciosCuenta05_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtBienesServiciosCuenta05_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta05_Enabled), 5, 0)));
         edtUnidadMedidaId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUnidadMedidaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUnidadMedidaId_Enabled), 5, 0)));
         edtUnidadMedidaDescripcion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUnidadMedidaDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUnidadMedidaDescripcion_Enabled), 5, 0)));
         edtBienesServiciosPrecio_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtBienesServiciosPrecio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosPrecio_Enabled), 5, 0)));
         cmbBienesServiciosPrecioFijo.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbBienesServiciosPrecioFijo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbBienesServiciosPrecioFijo.Enabled), 5, 0)));
         cmbBienesServiciosAsignarDescuento.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbBienesServiciosAsignarDescuento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbBienesServiciosAsignarDescuento.Enabled), 5, 0)));
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues030( )
      {
      }

      /// <summary>
      /// Writes the HTML header block from the form's Meta and Metaequiv collections. The remaining
      /// string arguments are passed empty.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Builds everything up to the opening form tag in a fixed order: title, optional base tag,
      /// stylesheets, scripts, raw header HTML, close of head, body tag, form tag, then empty event
      /// fields. Styles, scripts and raw header HTML must come before CloseHtmlHeader so they land
      /// inside the head element.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base tag is written only when sDynURL has at least one character; with an empty value
         // no base element appears and relative URLs resolve against the page address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Page styles from define_styles come before the master page styles, so both stylesheet
         // sets are added before the head is closed.
         define_styles( ) ;
         MasterPageObj.master_styles();
         // Regular browsers get two script files, while smart devices get a larger SD-suffixed
         // set. gxcfg.js is added on both branches.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxgral.js", "?58720");
            context.AddJavascriptSource("gxcfg.js", "?58720");
         }
         else
         {
            context.AddJavascriptSource("gxapiSD.js", "?58720");
            context.AddJavascriptSource("gxfxSD.js", "?58720");
            context.AddJavascriptSource("gxtypesSD.js", "?58720");
            context.AddJavascriptSource("gxpopupSD.js", "?58720");
            context.AddJavascriptSource("gxfrmutlSD.js", "?58720");
            context.AddJavascriptSource("gxgridSD.js", "?58720");
            context.AddJavascriptSource("JavaScripTableSD.js", "?58720");
            context.AddJavascriptSource("rijndaelSD.js", "?58720");
            context.AddJavascriptSource("gxgralSD.js", "?58720");
            context.AddJavascriptSource("gxcfg.js", "?58720");
         }
         // Form.Headerrawhtml is emitted unescaped just before the head closes.
         // initialize_properties sets it to an empty string, which writes nothing.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // FormProcess holds the keyboard handler attributes that route key events to gx.evt. It
         // is appended to the body tag on the line that closes that tag.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The body's inline style starts with opacity 0, so the page is drawn invisible until
         // that style changes. The background colour comes from the integer Form.Backcolor; with
         // the 0xFFFFFF set in initialize_properties, BuildHTMLColor yields white.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
         // The background image is added only when Form.Background is non-empty after
         // right-trimming. A value of only spaces trims to "" and adds nothing. The image rule
         // goes inside the same style attribute, which is closed on the following write.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")") ;
         }
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page. If gx.csv.validForm throws, the catch returns
         // true, so the submit still goes ahead.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tbienesservicios.aspx")+"\" class=\"Form\">") ;
         // Three empty hidden event fields are written directly after the form tag, so they are
         // inside the form and are posted with it.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the Z-prefixed values, IsConfirmed, IsModified, the mode and the focus control as
      /// hidden fields, then sends the remaining state and closes the form. Text values are
      /// right-trimmed before being written. Everything here is written before "&lt;/form&gt;", so
      /// these fields are posted back with the next submit.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         GxWebStd.gx_hidden_field( context, "Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
         GxWebStd.gx_hidden_field( context, "Z30BienesServiciosId", StringUtil.RTrim( Z30BienesServiciosId));
         GxWebStd.gx_hidden_field( context, "Z31BienesServiciosDescripcion", StringUtil.RTrim( Z31BienesServiciosDescripcion));
         GxWebStd.gx_hidden_field( context, "Z41BienesServiciosCuenta01", StringUtil.RTrim( Z41BienesServiciosCuenta01));
         GxWebStd.gx_hidden_field( context, "Z42BienesServiciosCuenta02", StringUtil.RTrim( Z42BienesServiciosCuenta02));
         GxWebStd.gx_hidden_field( context, "Z43BienesServiciosCuenta03", StringUtil.RTrim( Z43BienesServiciosCuenta03));
         GxWebStd.gx_hidden_field( context, "Z44BienesServiciosCuenta04", StringUtil.RTrim( Z44BienesServiciosCuenta04));
         GxWebStd.gx_hidden_field( context, "Z45BienesServiciosCuenta05", StringUtil.RTrim( Z45BienesServiciosCuenta05));
         // The price is written with 2 decimals and "." as the separator, with no thousands
         // separator. For example, 1234.5 becomes "1234.50" once LTrim removes the width padding.
         GxWebStd.gx_hidden_field( context, "Z48BienesServiciosPrecio", StringUtil.LTrim( StringUtil.NToC( Z48BienesServiciosPrecio, 14, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z49BienesServiciosPrecioFijo", StringUtil.RTrim( Z49BienesServiciosPrecioFijo));
         GxWebStd.gx_hidden_field( context, "Z50BienesServiciosAsignarDescuento", StringUtil.RTrim( Z50BienesServiciosAsignarDescuento));
         GxWebStd.gx_hidden_field( context, "Z24FamiliasId", StringUtil.RTrim( Z24FamiliasId));
         GxWebStd.gx_hidden_field( context, "Z25GruposId", StringUtil.RTrim( Z25GruposId));
         GxWebStd.gx_hidden_field( context, "Z46UnidadMedidaId", StringUtil.RTrim( Z46UnidadMedidaId));
         // IsConfirmed and IsModified are written as plain integers in a 4-wide field,
         // left-trimmed. AfterKeyLoadScreen sets IsConfirmed to 0, which goes out here as "0".
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         // The same Gx_mode value is written under two names, "Mode" and "vMODE".
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // The form is closed only after the four Send calls above. include_jscripts then adds the
         // message and page scripts after the form.
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup first and then records whether the request is in Ajax call mode: 1
      /// if it is, 0 if not. The value is stored in gxajaxcallmode as well as returned.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Content rendering delegates entirely to Draw.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         Draw();
      }

      /// <summary>
      /// Event dispatch delegates entirely to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process();
      }

      /// <summary>
      /// Returns true unconditionally.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         return "TBienesServicios" ;
      }

      /// <summary>
      /// Returns the same text that initialize_properties assigns to Form.Caption, which
      /// RenderHtmlOpenForm writes into the title element.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Bienes y/o Servicios" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Returns the same URL that RenderHtmlOpenForm uses as the form's post action.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("tbienesservicios.aspx")  ;
      }

      /// <summary>
      /// Blanks every non-key attribute, setting strings to "" and the price to 0. Each assignment
      /// is followed by an Ajax attribute message under the attribute's name, so the client field
      /// is cleared as well. The price goes out as LTrim(Str(0, 14, 2)), giving "0.00".
      /// </summary>
      protected void InitializeNonKey033( )
      {
         A31BienesServiciosDescripcion = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A31BienesServiciosDescripcion", A31BienesServiciosDescripcion);
         A32BienesServiciosDescripcionExtendida = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A32BienesServiciosDescripcionExtendida", A32BienesServiciosDescripcionExtendida);
         A24FamiliasId = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24FamiliasId", A24FamiliasId);
         A33FamiliasDescripcion = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A33FamiliasDescripcion", A33FamiliasDescripcion);
         A25GruposId = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25GruposId", A25GruposId);
         A34GruposDescripcion = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34GruposDescripcion", A34GruposDescripcion);
         A35GruposPermiteModificarPorArticulo = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35GruposPermiteModificarPorArticulo", A35GruposPermiteModificarPorArticulo);
         A36GruposCuenta01 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36GruposCuenta01", A36GruposCuenta01);
         A37GruposCuenta02 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37GruposCuenta02", A37GruposCuenta02);
         A38GruposCuenta03 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38GruposCuenta03", A38GruposCuenta03);
         A39GruposCuenta04 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39GruposCuenta04", A39GruposCuenta04);
         A40GruposCuenta05 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40GruposCuenta05", A40GruposCuenta05);
         A41BienesServiciosCuenta01 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41BienesServiciosCuenta01", A41BienesServiciosCuenta01);
         A42BienesServiciosCuenta02 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42BienesServiciosCuenta02", A42BienesServiciosCuenta02);
         A43BienesServiciosCuenta03 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43BienesServiciosCuenta03", A43BienesServiciosCuenta03);
         A44BienesServiciosCuenta04 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A44BienesServiciosCuenta04", A44BienesServiciosCuenta04);
         A45BienesServiciosCuenta05 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45BienesServiciosCuenta05", A45BienesServiciosCuenta05);
         A46UnidadMedidaId = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A46UnidadMedidaId", A46UnidadMedidaId);
         A47UnidadMedidaDescripcion = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
         A48BienesServiciosPrecio = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48BienesServiciosPrecio", StringUtil.LTrim( StringUtil.Str( A48BienesServiciosPrecio, 14, 2)));
         A49BienesServiciosPrecioFijo = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49BienesServiciosPrecioFijo", A49BienesServiciosPrecioFijo);
         A50BienesServiciosAsignarDescuento = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A50BienesServiciosAsignarDescuento", A50BienesServiciosAsignarDescuento);
      }

      /// <summary>
      /// Clears the two key attributes, A1CveFteMT and A30BienesServiciosId, and echoes each to the
      /// client. It then calls InitializeNonKey033, so after this call no attribute of the record
      /// keeps a value.
      /// </summary>
      protected void InitAll033( )
      {
         A1CveFteMT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         A30BienesServiciosId = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A30BienesServiciosId", A30BienesServiciosId);
         InitializeNonKey033( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and then one script source per entry in Form.Jscriptsrc. The
      /// loop is 1-based and inclusive, running idxLst from 1 to Count, so a list of 3 adds items
      /// 1, 2 and 3. An empty list skips the loop entirely. idxLst is a field, so its value after
      /// the loop is Count + 1.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?1047564");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message script and the page's own script. RenderHtmlCloseForm calls this after
      /// the form tag is closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?58720");
         context.AddJavascriptSource("tbienesservicios.js", "?1047565");
      }

      /// <summary>
      /// Assigns the id strings for buttons, labels, inputs, combos, tables and the form. These
      /// same strings are the control names passed to ajax_rsp_assign_prop in DisableAttributes033
      /// and stored in GX_FocusControl by AfterKeyLoadScreen. Changing one here changes which
      /// client control those calls address.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtCveFteMT_Internalname = "CVEFTEMT";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtBienesServiciosId_Internalname = "BIENESSERVICIOSID";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtBienesServiciosDescripcion_Internalname = "BIENESSERVICIOSDESCRIPCION";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtBienesServiciosDescripcionExtendida_Internalname = "BIENESSERVICIOSDESCRIPCIONEXTENDIDA";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtFamiliasId_Internalname = "FAMILIASID";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtFamiliasDescripcion_Internalname = "FAMILIASDESCRIPCION";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtGruposId_Internalname = "GRUPOSID";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtGruposDescripcion_Internalname = "GRUPOSDESCRIPCION";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         cmbGruposPermiteModificarPorArticulo_Internalname = "GRUPOSPERMITEMODIFICARPORARTICULO";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtGruposCuenta01_Internalname = "GRUPOSCUENTA01";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtGruposCuenta02_Internalname = "GRUPOSCUENTA02";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtGruposCuenta03_Internalname = "GRUPOSCUENTA03";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtGruposCuenta04_Internalname = "GRUPOSCUENTA04";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtGruposCuenta05_Internalname = "GRUPOSCUENTA05";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtBienesServiciosCuenta01_Internalname = "BIENESSERVICIOSCUENTA01";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         edtBienesServiciosCuenta02_Internalname = "BIENESSERVICIOSCUENTA02";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         edtBienesServiciosCuenta03_Internalname = "BIENESSERVICIOSCUENTA03";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         edtBienesServiciosCuenta04_Internalname = "BIENESSERVICIOSCUENTA04";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         edtBienesServiciosCuenta05_Internalname = "BIENESSERVICIOSCUENTA05";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         edtUnidadMedidaId_Internalname = "UNIDADMEDIDAID";
         lblTextblock21_Internalname = "TEXTBLOCK21";
         edtUnidadMedidaDescripcion_Internalname = "UNIDADMEDIDADESCRIPCION";
         lblTextblock22_Internalname = "TEXTBLOCK22";
         edtBienesServiciosPrecio_Internalname = "BIENESSERVICIOSPRECIO";
         lblTextblock23_Internalname = "TEXTBLOCK23";
         cmbBienesServiciosPrecioFijo_Internalname = "BIENESSERVICIOSPRECIOFIJO";
         lblTextblock24_Internalname = "TEXTBLOCK24";
         cmbBienesServiciosAsignarDescuento_Internalname = "BIENESSERVICIOSASIGNARDESCUENTO";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Calls init_default_properties first, so every internal name exists before any later code
      /// refers to it. It then sets the form caption, background and colour, clears each Jsonclick
      /// string, and sets starting Enabled and Visible flags. Id fields such as FamiliasId,
      /// GruposId and UnidadMedidaId start enabled, while the descriptive and group fields shown
      /// next to them start disabled.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         // 0xFFFFFF is stored as an int; RenderHtmlOpenForm turns it into the body's background
         // colour through BuildHTMLColor.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Bienes y/o Servicios";
         cmbBienesServiciosAsignarDescuento_Jsonclick = "";
         cmbBienesServiciosAsignarDescuento.Enabled = 1;
         cmbBienesServiciosPrecioFijo_Jsonclick = "";
         cmbBienesServiciosPrecioFijo.Enabled = 1;
         edtBienesServiciosPrecio_Jsonclick = "";
         edtBienesServiciosPrecio_Enabled = 1;
         edtUnidadMedidaDescripcion_Jsonclick = "";
         // UnidadMedidaDescripcion starts disabled, while UnidadMedidaId on the next pair of lines
         // starts enabled, so only the id is editable.
         edtUnidadMedidaDescripcion_Enabled = 0;
         edtUnidadMedidaId_Jsonclick = "";
         edtUnidadMedidaId_Enabled = 1;
         edtBienesServiciosCuenta05_Jsonclick = "";
         edtBienesServiciosCuenta05_Enabled = 1;
         edtBienesServiciosCuenta04_Jsonclick = "";
         edtBienesServiciosCuenta04_Enabled = 1;
         edtBienesServiciosCuenta03_Jsonclick = "";
         edtBienesServiciosCuenta03_Enabled = 1;
         edtBienesServiciosCuenta02_Jsonclick = "";
         edtBienesServiciosCuenta02_Enabled = 1;
         edtBienesServiciosCuenta01_Jsonclick = "";
         edtBienesServiciosCuenta01_Enabled = 1;
         edtGruposCuenta05_Jsonclick = "";
         // All five GruposCuenta fields, GruposPermiteModificarPorArticulo and GruposDescripcion
         // start disabled, and of the group fields only GruposId is enabled. The
         // BienesServiciosCuenta01 to 05 fields above start enabled.
         edtGruposCuenta05_Enabled = 0;
         edtGruposCuenta04_Jsonclick = "";
         edtGruposCuenta04_Enabled = 0;
         edtGruposCuenta03_Jsonclick = "";
         edtGruposCuenta03_Enabled = 0;
         edtGruposCuenta02_Jsonclick = "";
         edtGruposCuenta02_Enabled = 0;
         edtGruposCuenta01_Jsonclick = "";
         edtGruposCuenta01_Enabled = 0;
         cmbGruposPermiteModificarPorArticulo_Jsonclick = "";
         cmbGruposPermiteModificarPorArticulo.Enabled = 0;
         edtGruposDescripcion_Jsonclick = "";
         edtGruposDescripcion_Enabled = 0;
         edtGruposId_Jsonclick = "";
         edtGruposId_Enabled = 1;
         edtFamiliasDescripcion_Jsonclick = "";
         edtFamiliasDescripcion_Enabled = 0;
         edtFamiliasId_Jsonclick = "";
         edtFamiliasId_Enabled = 1;
         // The extended description's Enabled flag is set without a matching Jsonclick assignment;
         // every other edit control in this method gets both.
         edtBienesServiciosDescripcionExtendida_Enabled = 1;
         edtBienesServiciosDescripcion_Jsonclick = "";
         edtBienesServiciosDescripcion_Enabled = 1;
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtBienesServiciosId_Jsonclick = "";
         edtBienesServiciosId_Enabled = 1;
         edtCveFteMT_Jsonclick = "";
         edtCveFteMT_Enabled = 1;
         bttBtn_help_Visible = 1;
         bttBtn_delete_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_check_Enabled = 1;
         bttBtn_check_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Runs after a key is loaded. It resets IsConfirmed to 0, which RenderHtmlCloseForm then
      /// posts as the hidden IsConfirmed field, and calls getEqualNoModal. It then moves focus to
      /// the description field, the first field after the two key fields in
      /// init_default_properties. Finally it calls standaloneNotModal before standaloneModal, in
      /// that order.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         GX_FocusControl = edtBienesServiciosDescripcion_Internalname;
         // The focus target is sent to the client through Ajax here and is also written as the
         // hidden GX_FocusControl field when the form closes.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

   }

}
