/*
 * Runs one instance of a web component for editing a single record keyed by CveFteMT and
 * BienesServiciosId, in the mode held by Gx_mode. The host drives it in order: componentprepare or
 * componentrestorestate fixes sPrefix and the three parameters, componentprocess handles a posted
 * event, and componentdraw renders the page. On postback, WCParametersGet reads back the
 * parameters that WCParametersSet wrote as hidden fields. Every client control id and hidden field
 * name starts with sPrefix, so several instances can share one page. Ajax entry points reset
 * attributes, propose the next id through rdeterminasiguientebienserviciogrupo, and check a family
 * reference against the database, sending their results back as JSON or a script array.
 */
using System;

using GeneXus.Application;
using GeneXus.Expressions;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Procedure;

using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs {
public partial class tbienesserviciosi : GXWebComponent, IRequiresSessionState
{
   /// <summary>
   /// Clears every non-key attribute to an empty string, or zero for the price. Each value is also
   /// sent through the Ajax response under its own name, so the client fields are cleared along
   /// with the server state.
   /// </summary>
   protected void InitializeNonKey043( )
   {
      A24FamiliasId = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
      A25GruposId = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
      A46UnidadMedidaId = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46UnidadMedidaId", A46UnidadMedidaId);
      // AV93NuevoBienServicio is cleared here as well, so any caller that needs the proposed id
      // must copy it before calling this method, as InitAll043 does.
      AV93NuevoBienServicio = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV93NuevoBienServicio", AV93NuevoBienServicio);
      A31BienesServiciosDescripcion = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A31BienesServiciosDescripcion", A31BienesServiciosDescripcion);
      A32BienesServiciosDescripcionExtendida = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A32BienesServiciosDescripcionExtendida", A32BienesServiciosDescripcionExtendida);
      A33FamiliasDescripcion = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A33FamiliasDescripcion", A33FamiliasDescripcion);
      A34GruposDescripcion = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A34GruposDescripcion", A34GruposDescripcion);
      A35GruposPermiteModificarPorArticulo = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A35GruposPermiteModificarPorArticulo", A35GruposPermiteModificarPorArticulo);
      A36GruposCuenta01 = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A36GruposCuenta01", A36GruposCuenta01);
      A37GruposCuenta02 = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A37GruposCuenta02", A37GruposCuenta02);
      A38GruposCuenta03 = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A38GruposCuenta03", A38GruposCuenta03);
      A39GruposCuenta04 = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A39GruposCuenta04", A39GruposCuenta04);
      A40GruposCuenta05 = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A40GruposCuenta05", A40GruposCuenta05);
      A47UnidadMedidaDescripcion = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
      A48BienesServiciosPrecio = 0;
      // The price is sent as text of width 14 with 2 decimals and then left-trimmed, so the client
      // gets the number without the leading padding.
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A48BienesServiciosPrecio", StringUtil.LTrim( StringUtil.Str( A48BienesServiciosPrecio, 14, 2)));
      A49BienesServiciosPrecioFijo = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A49BienesServiciosPrecioFijo", A49BienesServiciosPrecioFijo);
      A50BienesServiciosAsignarDescuento = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A50BienesServiciosAsignarDescuento", A50BienesServiciosAsignarDescuento);
      A41BienesServiciosCuenta01 = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A41BienesServiciosCuenta01", A41BienesServiciosCuenta01);
      A42BienesServiciosCuenta02 = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A42BienesServiciosCuenta02", A42BienesServiciosCuenta02);
      A43BienesServiciosCuenta03 = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A43BienesServiciosCuenta03", A43BienesServiciosCuenta03);
      A44BienesServiciosCuenta04 = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A44BienesServiciosCuenta04", A44BienesServiciosCuenta04);
      A45BienesServiciosCuenta05 = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A45BienesServiciosCuenta05", A45BienesServiciosCuenta05);
   }

   /// <summary>
   /// Resets the key fields and then all other attributes. CveFteMT is emptied and
   /// BienesServiciosId takes the current AV93NuevoBienServicio.
   /// </summary>
   protected void InitAll043( )
   {
      A1CveFteMT = "";
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
      A30BienesServiciosId = AV93NuevoBienServicio;
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
      // This call must come after the assignment above, because it clears AV93NuevoBienServicio.
      // After the reset, the proposed id survives only in A30BienesServiciosId.
      InitializeNonKey043( ) ;
   }

   protected void StandaloneModalInsert( )
   {
   }

   /// <summary>
   /// Stores the control names passed by the caller for the three parameters. WCParametersSet later
   /// writes these names as _CTRL hidden fields.
   /// </summary>
   public override void componentbind( Object [] obj )
   {
      // Once the URL has been created, the bound names are left unchanged.
      if ( IsUrlCreated() )
      {
         return  ;
      }
      sCtrlGx_mode = (string)(getParm(obj,0));
      sCtrlAV8CveFteMT = (string)(getParm(obj,1));
      sCtrlAV9BienesServiciosId = (string)(getParm(obj,2));
   }

   /// <summary>
   /// The full prefix is the component prefix followed by the subfile prefix. The parameters are
   /// then read back from the posted hidden fields under that prefix.
   /// </summary>
   public override void componentrestorestate( String sPPrefix ,
                                               String sPSFPrefix )
   {
      sPrefix = sPPrefix+sPSFPrefix;
      WCParametersGet( ) ;
   }

   /// <summary>
   /// Prepares the instance before processing or drawing.
   /// </summary>
   public override void componentprepare( Object [] obj )
   {
      // Objects are created and initialized only on the first start. Later calls reuse the
      // existing state.
      if ( nDoneStart == 0 )
      {
         createObjects();
         initialize();
      }
      sCompPrefix = (string)(getParm(obj,0));
      sSFPrefix = (string)(getParm(obj,1));
      sPrefix = sCompPrefix + sSFPrefix;
      AddComponentObject(sPrefix, "tbienesserviciosi");
      // A full environment and transaction init happens only on the first start of a non-dynamic
      // instance. Otherwise only the control ids are rebuilt, because they depend on sPrefix,
      // which was just recomputed.
      if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
      {
         INITENV( ) ;
         INITTRN( ) ;
      }
      else
      {
         init_default_properties( ) ;
      }
      // On a postback of an instance that already exists, before the global start, the parameters
      // come from the posted hidden fields. In every other case they come from positions 2 to 4 of
      // obj.
      if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
      {
         WCParametersGet( ) ;
      }
      else
      {
         Gx_mode = (String)(getParm(obj,2));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         AV8CveFteMT = (String)(getParm(obj,3));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
         AV9BienesServiciosId = (String)(getParm(obj,4));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9BienesServiciosId", AV9BienesServiciosId);
      }
      // These are the parameter values recorded on the previous round trip, read from the posted
      // wcpO fields.
      wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
      wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
      wcpOAV9BienesServiciosId = cgiGet( sPrefix+"wcpOAV9BienesServiciosId");
      // If any parameter differs from its recorded value, the instance is marked as just created,
      // so it starts again with the new values instead of keeping old state.
      if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( StringUtil.StrCmp(AV8CveFteMT, wcpOAV8CveFteMT) != 0 ) || ( StringUtil.StrCmp(AV9BienesServiciosId, wcpOAV9BienesServiciosId) != 0 ) ) )
      {
         setjustcreated();
      }
      // The current values become the reference for the next comparison.
      wcpOGx_mode = Gx_mode;
      wcpOAV8CveFteMT = AV8CveFteMT;
      wcpOAV9BienesServiciosId = AV9BienesServiciosId;
   }

   /// <summary>
   /// For each of the three parameters: if a _CTRL hidden field names a control, the value is read
   /// from that control's posted value and echoed to the client. Otherwise it comes from the _PARM
   /// field. For example, with sPrefix "W0010", a non-empty W0010Gx_mode_CTRL holding "X" makes
   /// Gx_mode the posted value of "X".
   /// </summary>
   protected void WCParametersGet( )
   {
      /* Read variables values. */
      sCtrlGx_mode = cgiGet( sPrefix+"Gx_mode_CTRL");
      if ( StringUtil.Len( sCtrlGx_mode) > 0 )
      {
         Gx_mode = cgiGet( sCtrlGx_mode);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
      }
      else
      {
         // Values from _PARM fields are not echoed through Ajax, unlike those read through a
         // control.
         Gx_mode = cgiGet( sPrefix+"Gx_mode_PARM");
      }
      sCtrlAV8CveFteMT = cgiGet( sPrefix+"AV8CveFteMT_CTRL");
      if ( StringUtil.Len( sCtrlAV8CveFteMT) > 0 )
      {
         AV8CveFteMT = cgiGet( sCtrlAV8CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
      }
      else
      {
         AV8CveFteMT = cgiGet( sPrefix+"AV8CveFteMT_PARM");
      }
      sCtrlAV9BienesServiciosId = cgiGet( sPrefix+"AV9BienesServiciosId_CTRL");
      if ( StringUtil.Len( sCtrlAV9BienesServiciosId) > 0 )
      {
         AV9BienesServiciosId = cgiGet( sCtrlAV9BienesServiciosId);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9BienesServiciosId", AV9BienesServiciosId);
      }
      else
      {
         AV9BienesServiciosId = cgiGet( sPrefix+"AV9BienesServiciosId_PARM");
      }
   }

   /// <summary>
   /// Handles a posted event for this instance.
   /// </summary>
   public override void componentprocess( String sPPrefix ,
                                          String sPSFPrefix ,
                                          String sCompEvt )
   {
      sCompPrefix = sPPrefix;
      sSFPrefix = sPSFPrefix;
      sPrefix = sCompPrefix + sSFPrefix;
      // The global message list is swapped for the component's own list during processing.
      // Messages raised by Process are then saved under this prefix, and the global list is
      // restored afterwards.
      BackMsgLst = context.GX_msglist;
      context.GX_msglist = LclMsgLst;
      INITENV( ) ;
      INITTRN( ) ;
      // nDraw is 0 for this processing pass. WCStart sets it to 1.
      nDraw = 0;
      sEvt = sCompEvt;
      // The parameters must be read before Process runs, because the event logic depends on
      // Gx_mode and the keys.
      WCParametersGet( ) ;
      Process( ) ;
      SaveComponentMsgList(sPrefix);
      context.GX_msglist = BackMsgLst;
   }

   /// <summary>
   /// Starts the instance only if it has not started yet, so UserMain runs at most once per start
   /// cycle.
   /// </summary>
   public override void componentstart( )
   {
      if ( nDoneStart == 0 )
      {
         WCStart( ) ;
      }
   }

   /// <summary>
   /// Runs UserMain with the component's own message list in place. It saves and restores the
   /// global list the same way componentprocess does.
   /// </summary>
   protected void WCStart( )
   {
      nDraw = 1;
      BackMsgLst = context.GX_msglist;
      context.GX_msglist = LclMsgLst;
      UserMain( ) ;
      SaveComponentMsgList(sPrefix);
      context.GX_msglist = BackMsgLst;
   }

   /// <summary>
   /// Writes the hidden fields that WCParametersGet reads on the next post. A _PARM field is always
   /// written, right-trimmed. A _CTRL field is written only when the control name is not blank
   /// after trimming, so an empty name makes the next read fall back to _PARM.
   /// </summary>
   protected void WCParametersSet( )
   {
      GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
      if ( StringUtil.Len( StringUtil.RTrim( sCtrlGx_mode)) > 0 )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_CTRL", StringUtil.RTrim( sCtrlGx_mode));
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"AV8CveFteMT_PARM", StringUtil.RTrim( AV8CveFteMT));
      if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV8CveFteMT)) > 0 )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV8CveFteMT_CTRL", StringUtil.RTrim( sCtrlAV8CveFteMT));
      }
      GxWebStd.gx_hidden_field( context, sPrefix+"AV9BienesServiciosId_PARM", StringUtil.RTrim( AV9BienesServiciosId));
      if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9BienesServiciosId)) > 0 )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV9BienesServiciosId_CTRL", StringUtil.RTrim( sCtrlAV9BienesServiciosId));
      }
   }

   /// <summary>
   /// Renders the instance.
   /// </summary>
   public override void componentdraw( )
   {
      // If no start has happened yet, WCStart runs first so UserMain has executed before drawing.
      if ( nDoneStart == 0 )
      {
         WCStart( ) ;
      }
      BackMsgLst = context.GX_msglist;
      context.GX_msglist = LclMsgLst;
      // The parameter fields are written before Draw so they are part of this response.
      WCParametersSet( ) ;
      Draw( ) ;
      // Cleanup happens before the message list is saved and the global list is restored.
      cleanup();
      SaveComponentMsgList(sPrefix);
      context.GX_msglist = BackMsgLst;
   }

   /// <summary>
   /// Maps a control name to its posted value. A leading "&amp;" is removed, the name is
   /// upper-cased, and "v" plus the component prefix is put in front. For example, "&amp;DesCta05"
   /// with sPrefix "W0010" reads the posted field "W0010vDESCTA05".
   /// </summary>
   public override String getstring( String sGXControl )
   {
      String sCtrlName;
      String sCtrlInternalName;
      sCtrlName = ((sGXControl.StartsWith("&"))? sGXControl.Substring(1) : sGXControl);
      sCtrlInternalName = "v"+StringUtil.Upper( sCtrlName);
      return cgiGet(sPrefix+sCtrlInternalName);
   }

   public override void componentjscripts( )
   {
      include_jscripts( ) ;
   }

   public override void componentthemes()
   {
      define_styles();
   }

   /// <summary>
   /// Registers the theme style sheet, then each script source of the form. Form.Jscriptsrc is
   /// walked with a 1-based index from 1 up to and including Count.
   /// </summary>
   protected void define_styles( )
   {
      AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
      idxLst = 1;
      while ( idxLst <= Form.Jscriptsrc.Count )
      {
         context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?16253212");
         idxLst = (int)(idxLst+1);
      }
   }

   protected void include_jscripts( )
   {
      context.AddJavascriptSource("tbienesserviciosi.js", "?16253212");
   }

   /// <summary>
   /// Builds each control's client id by putting sPrefix in front of a fixed name, so instances on
   /// one page get distinct ids. It must run again whenever sPrefix changes, as the else branch of
   /// componentprepare does.
   /// </summary>
   protected void init_default_properties( )
   {
      lblTextblockcveftemt_Internalname = sPrefix+"TEXTBLOCKCVEFTEMT";
      edtCveFteMT_Internalname = sPrefix+"CVEFTEMT";
      lblTextblockfamiliasid_Internalname = sPrefix+"TEXTBLOCKFAMILIASID";
      edtFamiliasId_Internalname = sPrefix+"FAMILIASID";
      edtFamiliasDescripcion_Internalname = sPrefix+"FAMILIASDESCRIPCION";
      lblTextblockgruposid_Internalname = sPrefix+"TEXTBLOCKGRUPOSID";
      edtGruposId_Internalname = sPrefix+"GRUPOSID";
      edtGruposDescripcion_Internalname = sPrefix+"GRUPOSDESCRIPCION";
      lblTextblockbienesserviciosid_Internalname = sPrefix+"TEXTBLOCKBIENESSERVICIOSID";
      edtBienesServiciosId_Internalname = sPrefix+"BIENESSERVICIOSID";
      lblTextblockbienesserviciosdescripcion_Internalname = sPrefix+"TEXTBLOCKBIENESSERVICIOSDESCRIPCION";
      edtBienesServiciosDescripcion_Internalname = sPrefix+"BIENESSERVICIOSDESCRIPCION";
      lblTextblockbienesserviciosdescripcionextendida_Internalname = sPrefix+"TEXTBLOCKBIENESSERVICIOSDESCRIPCIONEXTENDIDA";
      edtBienesServiciosDescripcionExtendida_Internalname = sPrefix+"BIENESSERVICIOSDESCRIPCIONEXTENDIDA";
      lblTextblockunidadmedidaid_Internalname = sPrefix+"TEXTBLOCKUNIDADMEDIDAID";
      edtUnidadMedidaId_Internalname = sPrefix+"UNIDADMEDIDAID";
      edtUnidadMedidaDescripcion_Internalname = sPrefix+"UNIDADMEDIDADESCRIPCION";
      lblTextblockbienesserviciosprecio_Internalname = sPrefix+"TEXTBLOCKBIENESSERVICIOSPRECIO";
      edtBienesServiciosPrecio_Internalname = sPrefix+"BIENESSERVICIOSPRECIO";
      lblTextblockbienesserviciosasignardescuento_Internalname = sPrefix+"TEXTBLOCKBIENESSERVICIOSASIGNARDESCUENTO";
      cmbBienesServiciosAsignarDescuento_Internalname = sPrefix+"BIENESSERVICIOSASIGNARDESCUENTO";
      lblTextblockbienesserviciospreciofijo_Internalname = sPrefix+"TEXTBLOCKBIENESSERVICIOSPRECIOFIJO";
      cmbBienesServiciosPrecioFijo_Internalname = sPrefix+"BIENESSERVICIOSPRECIOFIJO";
      lblTextblockbienesservicioscuenta01_Internalname = sPrefix+"TEXTBLOCKBIENESSERVICIOSCUENTA01";
      edtBienesServiciosCuenta01_Internalname = sPrefix+"BIENESSERVICIOSCUENTA01";
      edtBienesServiciosCuenta02_Internalname = sPrefix+"BIENESSERVICIOSCUENTA02";
      edtBienesServiciosCuenta03_Internalname = sPrefix+"BIENESSERVICIOSCUENTA03";
      edtBienesServiciosCuenta04_Internalname = sPrefix+"BIENESSERVICIOSCUENTA04";
      edtBienesServiciosCuenta05_Internalname = sPrefix+"BIENESSERVICIOSCUENTA05";
      edtavDescta05_Internalname = sPrefix+"vDESCTA05";
      edtGruposCuenta01_Internalname = sPrefix+"GRUPOSCUENTA01";
      edtGruposCuenta02_Internalname = sPrefix+"GRUPOSCUENTA02";
      edtGruposCuenta03_Internalname = sPrefix+"GRUPOSCUENTA03";
      edtGruposCuenta04_Internalname = sPrefix+"GRUPOSCUENTA04";
      edtGruposCuenta05_Internalname = sPrefix+"GRUPOSCUENTA05";
      tblTable2_Internalname = sPrefix+"TABLE2";
      grpDatosbienservicio_Internalname = sPrefix+"DATOSBIENSERVICIO";
      tblTable1_Internalname = sPrefix+"TABLE1";
      tblK2btabletrndataareacontainer_Internalname = sPrefix+"K2BTABLETRNDATAAREACONTAINER";
      bttEnter_Internalname = sPrefix+"ENTER";
      bttCancel_Internalname = sPrefix+"CANCEL";
      tblActionscontainerbuttons_Internalname = sPrefix+"ACTIONSCONTAINERBUTTONS";
      Form.Internalname = sPrefix+"FORM";
      imgprompt_1_24_Internalname = sPrefix+"PROMPT_1_24";
      imgprompt_25_Internalname = sPrefix+"PROMPT_25";
      imgprompt_1_46_Internalname = sPrefix+"PROMPT_1_46";
      imgprompt_1_41_42_43_44_45_Internalname = sPrefix+"PROMPT_1_41_42_43_44_45";
   }

   /// <summary>
   /// Sets the default state of the controls after building their ids. Description fields and the
   /// group account fields start with Enabled 0, so they are shown but cannot be edited. Key and
   /// data inputs start with Enabled 1, and the prompt images are visible with no link yet.
   /// </summary>
   protected void initialize_properties( )
   {
      init_default_properties( ) ;
      edtGruposCuenta05_Jsonclick = "";
      edtGruposCuenta05_Enabled = 0;
      edtGruposCuenta05_Visible = 1;
      edtGruposCuenta04_Jsonclick = "";
      edtGruposCuenta04_Enabled = 0;
      edtGruposCuenta04_Visible = 1;
      edtGruposCuenta03_Jsonclick = "";
      edtGruposCuenta03_Enabled = 0;
      edtGruposCuenta03_Visible = 1;
      edtGruposCuenta02_Jsonclick = "";
      edtGruposCuenta02_Enabled = 0;
      edtGruposCuenta02_Visible = 1;
      edtGruposCuenta01_Jsonclick = "";
      edtGruposCuenta01_Enabled = 0;
      edtGruposCuenta01_Visible = 1;
      edtavDescta05_Jsonclick = "";
      edtavDescta05_Enabled = 0;
      imgprompt_1_41_42_43_44_45_Visible = 1;
      imgprompt_1_41_42_43_44_45_Link = "";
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
      cmbBienesServiciosPrecioFijo_Jsonclick = "";
      cmbBienesServiciosPrecioFijo.Enabled = 1;
      cmbBienesServiciosAsignarDescuento_Jsonclick = "";
      cmbBienesServiciosAsignarDescuento.Enabled = 1;
      edtBienesServiciosPrecio_Jsonclick = "";
      edtBienesServiciosPrecio_Enabled = 1;
      edtUnidadMedidaDescripcion_Jsonclick = "";
      edtUnidadMedidaDescripcion_Enabled = 0;
      imgprompt_1_46_Visible = 1;
      imgprompt_1_46_Link = "";
      edtUnidadMedidaId_Jsonclick = "";
      edtUnidadMedidaId_Enabled = 1;
      edtBienesServiciosDescripcionExtendida_Enabled = 1;
      edtBienesServiciosDescripcion_Jsonclick = "";
      edtBienesServiciosDescripcion_Enabled = 1;
      edtBienesServiciosId_Jsonclick = "";
      edtBienesServiciosId_Enabled = 1;
      edtGruposDescripcion_Jsonclick = "";
      edtGruposDescripcion_Enabled = 0;
      imgprompt_25_Visible = 1;
      imgprompt_25_Link = "";
      edtGruposId_Jsonclick = "";
      edtGruposId_Enabled = 1;
      edtFamiliasDescripcion_Jsonclick = "";
      edtFamiliasDescripcion_Enabled = 0;
      imgprompt_1_24_Visible = 1;
      imgprompt_1_24_Link = "";
      edtFamiliasId_Jsonclick = "";
      edtFamiliasId_Enabled = 1;
      edtCveFteMT_Jsonclick = "";
      edtCveFteMT_Enabled = 1;
      bttCancel_Visible = 1;
      bttEnter_Caption = "Confirm";
      bttEnter_Enabled = 1;
      bttEnter_Visible = 1;
      // The component's class is set to ErrorViewer, and messages use display mode 1.
      this_Class = "ErrorViewer";
      context.GX_msglist.DisplayMode = 1;
   }

   protected void dynload_actions( )
   {
      /* End function dynload_actions */
   }

   /// <summary>
   /// Ajax handler that asks rdeterminasiguientebienserviciogrupo for the next id for the given
   /// CveFteMT, family and group. The parameters shadow the fields of the same names, so the three
   /// echoed values are the local copies, which the call may have changed through ref. The new id,
   /// however, goes into the AV93NuevoBienServicio field.
   /// </summary>
   protected void XC_33_043( string A1CveFteMT ,
                             string A24FamiliasId ,
                             string A25GruposId )
   {
      new rdeterminasiguientebienserviciogrupo(context ).execute( ref  A1CveFteMT, ref  A24FamiliasId, ref  A25GruposId, out  AV93NuevoBienServicio) ;
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
      context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV93NuevoBienServicio", AV93NuevoBienServicio);
      GxWebStd.set_html_headers( context, 0, "", "");
      // The response body is a script array literal of four right-trimmed, JS-escaped strings in
      // this order: CveFteMT, family, group, new id. It is wrapped in an outer array that ends
      // with 101.
      context.GX_webresponse.AddString("new Array( new Array(");
      context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1CveFteMT))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A24FamiliasId))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A25GruposId))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV93NuevoBienServicio))+"\"");
      context.GX_webresponse.AddString(")");
      context.GX_webresponse.AddString(","+"101"+")");
   }

   /// <summary>
   /// Ajax validation of the family reference. It stores the three arguments, looks up the family
   /// for CveFteMT and FamiliasId, and answers with JSON.
   /// </summary>
   public void Valid_Familiasid( string GX_Parm1 ,
                                 string GX_Parm2 ,
                                 string GX_Parm3 )
   {
      A1CveFteMT = GX_Parm1;
      A24FamiliasId = GX_Parm2;
      A33FamiliasDescripcion = GX_Parm3;
      /* Using cursor T000418 */
      pr_default.execute(16, new Object[] {A1CveFteMT, A24FamiliasId});
      // Status 101 from the cursor is treated as no matching row. That sets the error flags, adds
      // a ForeignKeyNotFound message tied to CVEFTEMT, and moves focus to that field.
      if ( (pr_default.getStatus(16) == 101) )
      {
         AnyError1 = 1;
         AnyError24 = 1;
         GX_msglist.addItem("No existe 'Familia'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
         AnyError = 1;
         GX_FocusControl = edtCveFteMT_Internalname;
      }
      if ( ( AnyError1 == 0 ) && ( AnyError24 == 0 ) )
      {
         // The description is copied from the first row of the result only when neither lookup
         // error flag is set.
         A33FamiliasDescripcion = T000418_A33FamiliasDescripcion[0];
      }
      // The cursor is closed on both the found and not-found paths.
      pr_default.close(16);
      dynload_actions( ) ;
      // On any error the description is blanked, so the client does not keep the value sent in
      // GX_Parm3 or one from an earlier lookup.
      if ( AnyError == 1 )
      {
         A33FamiliasDescripcion = "";
      }
      // The JSON array holds the description first and then the message list as script source. The
      // response type is set to application/json.
      isValidOutput.Add(StringUtil.RTrim( A33FamiliasDescripcion));
      isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
      context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      wbTemp = context.ResponseContentType("application/json");
   }

}
}
