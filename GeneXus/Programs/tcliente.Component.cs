/*
 * Runs a customer-record transaction as an embeddable web component. The host drives it through
 * prepare, process, start and draw. The three parameters (mode, source key and client id) come
 * from the host's call array or from hidden form fields, and are written back to hidden
 * _PARM/_CTRL fields on draw so the next postback can read them. Control names and ajax attribute
 * assignments are all scoped by sPrefix, so it must be set before parameters are read or written.
 * Process, start and draw put the component's own message list in place of the context's and
 * restore it afterwards. Ajax handlers compute a default client id or validate the source key
 * through database cursors and answer with JavaScript or JSON text; cleanup closes those cursors.
 */
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using System.Diagnostics;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class tcliente : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets every non-key customer attribute to an empty string and pushes each new value to
      /// the ajax response, so the browser form clears along with the server state. Key attributes
      /// are left alone; InitAll061 resets those first.
      /// </summary>
      protected void InitializeNonKey061( )
      {
         A23ClienteNombreCompleto = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
         A3ClienteNombre = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3ClienteNombre", A3ClienteNombre);
         A4ClienteApellidoPaterno = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
         A5ClienteApellidoMaterno = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
         A6ClienteRazonSocial = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
         A7ClienteRFC = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
         A62ClienteCedulaFiscal = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A62ClienteCedulaFiscal", A62ClienteCedulaFiscal);
         A8ClienteCURP = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A8ClienteCURP", A8ClienteCURP);
         A9ClienteCalle = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A9ClienteCalle", A9ClienteCalle);
         A10ClienteNumeroExt = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
         A11ClienteNumeroInt = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A11ClienteNumeroInt", A11ClienteNumeroInt);
         A12ClienteCodigoPostal = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
         A13ClienteColonia = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A13ClienteColonia", A13ClienteColonia);
         A14ClienteCiudad = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A14ClienteCiudad", A14ClienteCiudad);
         A15ClienteEstado = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A15ClienteEstado", A15ClienteEstado);
         A16ClientePais = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A16ClientePais", A16ClientePais);
         A17ClienteTipoPersona = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
         A18ClienteCuenta01 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A18ClienteCuenta01", A18ClienteCuenta01);
         A19ClienteCuenta02 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A19ClienteCuenta02", A19ClienteCuenta02);
         A20ClienteCuenta03 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A20ClienteCuenta03", A20ClienteCuenta03);
         A21ClienteCuenta04 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A21ClienteCuenta04", A21ClienteCuenta04);
         A22ClienteCuenta05 = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A22ClienteCuenta05", A22ClienteCuenta05);
         A370ClienteCorreoElectronico = "";
         // The null flag is cleared here and then recomputed from the value below. With the value
         // just set to "", RTrim gives "", IsNullOrEmpty is true, and the flag ends up true
         // (null).
         n370ClienteCorreoElectronico = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A370ClienteCorreoElectronico", A370ClienteCorreoElectronico);
         n370ClienteCorreoElectronico = (String.IsNullOrEmpty(StringUtil.RTrim( A370ClienteCorreoElectronico)) ? true : false);
      }

      /// <summary>
      /// Full reset: the two key attributes first, then all non-key attributes through
      /// InitializeNonKey061.
      /// </summary>
      protected void InitAll061( )
      {
         A1CveFteMT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         A2ClienteId = 0;
         // The numeric id is sent to the client as text: Str with 10 digits and 0 decimals,
         // left-trimmed, so 0 becomes "0".
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
         InitializeNonKey061( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Records the names of the host controls bound to the three parameters. Positions 0 to 2 of
      /// obj are mode, source key and client id. Once the URL has been created, nothing is read.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlGx_mode = (string)getParm(obj,0);
         sCtrlAV8CveFteMT = (string)getParm(obj,1);
         sCtrlAV9ClienteId = (string)getParm(obj,2);
      }

      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         // The prefix is the component prefix plus the optional subfile prefix. For example,
         // "W0010" with "" stays "W0010", and "W0010" with "0001" becomes "W00100001". Parameters
         // are read afterwards because their hidden field names depend on it.
         sPrefix = (String.IsNullOrEmpty(sPSFPrefix) ? sPPrefix : sPPrefix+sPSFPrefix);
         this.WCParametersGet();
      }

      /// <summary>
      /// Objects are created and initialized only on the first call (nDoneStart == 0). Later calls
      /// only refresh the prefix and default control names.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         if ( nDoneStart == 0 )
         {
            createObjects();
            initialize();
         }
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         // Registers this instance under its prefix so the host can route later process and draw
         // calls to it.
         AddComponentObject(sPrefix, "tcliente");
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITENV();
            INITTRN();
         }
         else
         {
            init_default_properties( ) ;
         }
         // On a POST to an existing instance, before the global start, the parameters come from
         // the hidden fields written by WCParametersSet. Otherwise they come from obj positions 2
         // to 4, after the two prefixes.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet();
         }
         else
         {
            Gx_mode = (string)getParm(obj,2);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            AV8CveFteMT = (string)getParm(obj,3);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
            // Convert.ToInt64 throws if position 4 holds something that cannot be converted to a
            // number.
            AV9ClienteId = Convert.ToInt64(getParm(obj,4));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9ClienteId), 10, 0)));
         }
         // The values posted from the previous render are read back to detect a parameter change.
         wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
         wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
         wcpOAV9ClienteId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9ClienteId"), ".", ","));
         // If any parameter differs from what was rendered last time, the component is marked as
         // just created so it restarts with the new values. For example, a previous mode of "UPD"
         // against a current "INS" triggers this. The current values are then stored as the new
         // baseline.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( StringUtil.StrCmp(AV8CveFteMT, wcpOAV8CveFteMT) != 0 ) || ( AV9ClienteId != wcpOAV9ClienteId ) ) )
         {
            setjustcreated();
         }
         wcpOGx_mode = Gx_mode;
         wcpOAV8CveFteMT = AV8CveFteMT;
         wcpOAV9ClienteId = AV9ClienteId;
      }

      /// <summary>
      /// For each parameter, a non-empty _CTRL field holds the name of another form control whose
      /// posted value is used. Otherwise the value stored directly in the _PARM field is used. Only
      /// the _CTRL path echoes the value back through ajax.
      /// </summary>
      protected void WCParametersGet( )
      {
         sCtrlGx_mode = cgiGet( sPrefix+"Gx_mode_CTRL");
         if ( StringUtil.Len( sCtrlGx_mode) > 0 )
         {
            Gx_mode = cgiGet( sCtrlGx_mode);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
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
         sCtrlAV9ClienteId = cgiGet( sPrefix+"AV9ClienteId_CTRL");
         if ( StringUtil.Len( sCtrlAV9ClienteId) > 0 )
         {
            // The posted text is converted with "." as the decimal separator and "," as the
            // thousands separator, then cast to long.
            AV9ClienteId = (long)(context.localUtil.CToN( cgiGet( sCtrlAV9ClienteId), ".", ","));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9ClienteId), 10, 0)));
         }
         else
         {
            AV9ClienteId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"AV9ClienteId_PARM"), ".", ","));
         }
      }

      /// <summary>
      /// Handles a postback event for this instance. The prefix must be set before INITENV, INITTRN
      /// and parameter reading. nDraw = 0 marks this as an event pass rather than a render.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         // The context message list is swapped for the component's own and restored after the
         // messages are saved under the prefix. Without the restore, the host would keep writing
         // into this component's list.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITENV();
         INITTRN();
         nDraw = 0;
         sEvt = sCompEvt;
         WCParametersGet();
         this.Process();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component only once. componentdraw makes the same check, so a draw without a
      /// prior start still runs WCStart.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
      }

      protected void WCStart( )
      {
         // nDraw = 1 marks a render pass, as opposed to the event pass set in componentprocess.
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         UserMain();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Mirror of WCParametersGet. It always writes the _PARM values and writes a _CTRL field only
      /// when a bound control name is known. Because the names match, the next POST can restore the
      /// same parameters. The id is written with "." as the decimal separator and no thousands
      /// separator, so CToN on read gives back the same number.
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
         GxWebStd.gx_hidden_field( context, sPrefix+"AV9ClienteId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9ClienteId), 10, 0, ".", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9ClienteId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV9ClienteId_CTRL", StringUtil.RTrim( sCtrlAV9ClienteId));
         }
      }

      /// <summary>
      /// Render order: start if needed, write the hidden parameters, draw the form, then clean up.
      /// The parameters must go out before Draw so they are part of the emitted form.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet();
         this.Draw();
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns the posted value of a control by name. A leading "&amp;" is stripped and the rest
      /// is upper-cased under a "v" prefix. For example, "&amp;Descta05" reads sPrefix +
      /// "vDESCTA05", while a name without "&amp;" is used as given.
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlName;
         // StringUtil.Substring is 1-based here: (1,1) is the first character, and (2, Len-1) is
         // everything after it.
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName));
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the theme stylesheet, then registers every script listed in the form. The list is
      /// walked with 1-based indexes from 1 to Count inclusive.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?16252872");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("tcliente.js", "?16252872");
      }

      /// <summary>
      /// Builds every control's client name by putting the instance prefix in front of a fixed id.
      /// This keeps the controls of each component instance apart in the page. It runs before any
      /// property that refers to these names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockclienteid_Internalname = sPrefix+"TEXTBLOCKCLIENTEID";
         edtClienteId_Internalname = sPrefix+"CLIENTEID";
         lblTextblockclientetipopersona_Internalname = sPrefix+"TEXTBLOCKCLIENTETIPOPERSONA";
         cmbClienteTipoPersona_Internalname = sPrefix+"CLIENTETIPOPERSONA";
         lblTextblockclientenombre_Internalname = sPrefix+"TEXTBLOCKCLIENTENOMBRE";
         edtClienteNombre_Internalname = sPrefix+"CLIENTENOMBRE";
         lblTextblockclienteapellidopaterno_Internalname = sPrefix+"TEXTBLOCKCLIENTEAPELLIDOPATERNO";
         edtClienteApellidoPaterno_Internalname = sPrefix+"CLIENTEAPELLIDOPATERNO";
         lblTextblockclienteapellidomaterno_Internalname = sPrefix+"TEXTBLOCKCLIENTEAPELLIDOMATERNO";
         edtClienteApellidoMaterno_Internalname = sPrefix+"CLIENTEAPELLIDOMATERNO";
         lblTextblockclienterazonsocial_Internalname = sPrefix+"TEXTBLOCKCLIENTERAZONSOCIAL";
         edtClienteRazonSocial_Internalname = sPrefix+"CLIENTERAZONSOCIAL";
         lblTextblockclienterfc_Internalname = sPrefix+"TEXTBLOCKCLIENTERFC";
         edtClienteRFC_Internalname = sPrefix+"CLIENTERFC";
         lblTextblockclientecedulafiscal_Internalname = sPrefix+"TEXTBLOCKCLIENTECEDULAFISCAL";
         edtClienteCedulaFiscal_Internalname = sPrefix+"CLIENTECEDULAFISCAL";
         lblTextblockclientecurp_Internalname = sPrefix+"TEXTBLOCKCLIENTECURP";
         edtClienteCURP_Internalname = sPrefix+"CLIENTECURP";
         lblTextblockclientecalle_Internalname = sPrefix+"TEXTBLOCKCLIENTECALLE";
         edtClienteCalle_Internalname = sPrefix+"CLIENTECALLE";
         lblTextblockclientenumeroext_Internalname = sPrefix+"TEXTBLOCKCLIENTENUMEROEXT";
         edtClienteNumeroExt_Internalname = sPrefix+"CLIENTENUMEROEXT";
         lblTextblockclientenumeroint_Internalname = sPrefix+"TEXTBLOCKCLIENTENUMEROINT";
         edtClienteNumeroInt_Internalname = sPrefix+"CLIENTENUMEROINT";
         lblTextblockclientecodigopostal_Internalname = sPrefix+"TEXTBLOCKCLIENTECODIGOPOSTAL";
         edtClienteCodigoPostal_Internalname = sPrefix+"CLIENTECODIGOPOSTAL";
         lblTextblockclientecolonia_Internalname = sPrefix+"TEXTBLOCKCLIENTECOLONIA";
         edtClienteColonia_Internalname = sPrefix+"CLIENTECOLONIA";
         lblTextblockclienteciudad_Internalname = sPrefix+"TEXTBLOCKCLIENTECIUDAD";
         edtClienteCiudad_Internalname = sPrefix+"CLIENTECIUDAD";
         lblTextblockclienteestado_Internalname = sPrefix+"TEXTBLOCKCLIENTEESTADO";
         edtClienteEstado_Internalname = sPrefix+"CLIENTEESTADO";
         lblTextblockclientepais_Internalname = sPrefix+"TEXTBLOCKCLIENTEPAIS";
         edtClientePais_Internalname = sPrefix+"CLIENTEPAIS";
         lblTextblockclientecorreoelectronico_Internalname = sPrefix+"TEXTBLOCKCLIENTECORREOELECTRONICO";
         edtClienteCorreoElectronico_Internalname = sPrefix+"CLIENTECORREOELECTRONICO";
         lblTextblockclientecuenta01_Internalname = sPrefix+"TEXTBLOCKCLIENTECUENTA01";
         edtClienteCuenta01_Internalname = sPrefix+"CLIENTECUENTA01";
         edtClienteCuenta02_Internalname = sPrefix+"CLIENTECUENTA02";
         edtClienteCuenta03_Internalname = sPrefix+"CLIENTECUENTA03";
         edtClienteCuenta04_Internalname = sPrefix+"CLIENTECUENTA04";
         edtClienteCuenta05_Internalname = sPrefix+"CLIENTECUENTA05";
         edtavDescta05_Internalname = sPrefix+"vDESCTA05";
         edtClienteNombreCompleto_Internalname = sPrefix+"CLIENTENOMBRECOMPLETO";
         edtCveFteMT_Internalname = sPrefix+"CVEFTEMT";
         tblTable2_Internalname = sPrefix+"TABLE2";
         grpDatos_cliente_Internalname = sPrefix+"DATOS_CLIENTE";
         tblTable1_Internalname = sPrefix+"TABLE1";
         tblK2btabletrndataareacontainer_Internalname = sPrefix+"K2BTABLETRNDATAAREACONTAINER";
         bttEnter_Internalname = sPrefix+"ENTER";
         bttCancel_Internalname = sPrefix+"CANCEL";
         tblActionscontainerbuttons_Internalname = sPrefix+"ACTIONSCONTAINERBUTTONS";
         Form.Internalname = sPrefix+"FORM";
         imgprompt_1_18_19_20_21_22_Internalname = sPrefix+"PROMPT_1_18_19_20_21_22";
      }

      /// <summary>
      /// Sets the default state of the controls. The full-name field and the vDESCTA05 variable are
      /// rendered read-only (Enabled = 0), and every other input and the Confirm button start
      /// enabled.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtCveFteMT_Jsonclick = "";
         edtCveFteMT_Enabled = 1;
         edtCveFteMT_Visible = 1;
         edtClienteNombreCompleto_Jsonclick = "";
         edtClienteNombreCompleto_Enabled = 0;
         edtClienteNombreCompleto_Visible = 1;
         edtavDescta05_Jsonclick = "";
         edtavDescta05_Enabled = 0;
         imgprompt_1_18_19_20_21_22_Visible = 1;
         imgprompt_1_18_19_20_21_22_Link = "";
         edtClienteCuenta05_Jsonclick = "";
         edtClienteCuenta05_Enabled = 1;
         edtClienteCuenta04_Jsonclick = "";
         edtClienteCuenta04_Enabled = 1;
         edtClienteCuenta03_Jsonclick = "";
         edtClienteCuenta03_Enabled = 1;
         edtClienteCuenta02_Jsonclick = "";
         edtClienteCuenta02_Enabled = 1;
         edtClienteCuenta01_Jsonclick = "";
         edtClienteCuenta01_Enabled = 1;
         edtClienteCorreoElectronico_Jsonclick = "";
         edtClienteCorreoElectronico_Enabled = 1;
         edtClientePais_Jsonclick = "";
         edtClientePais_Enabled = 1;
         edtClienteEstado_Jsonclick = "";
         edtClienteEstado_Enabled = 1;
         edtClienteCiudad_Jsonclick = "";
         edtClienteCiudad_Enabled = 1;
         edtClienteColonia_Jsonclick = "";
         edtClienteColonia_Enabled = 1;
         edtClienteCodigoPostal_Jsonclick = "";
         edtClienteCodigoPostal_Enabled = 1;
         edtClienteNumeroInt_Jsonclick = "";
         edtClienteNumeroInt_Enabled = 1;
         edtClienteNumeroExt_Jsonclick = "";
         edtClienteNumeroExt_Enabled = 1;
         edtClienteCalle_Jsonclick = "";
         edtClienteCalle_Enabled = 1;
         edtClienteCURP_Jsonclick = "";
         edtClienteCURP_Enabled = 1;
         edtClienteCedulaFiscal_Jsonclick = "";
         edtClienteCedulaFiscal_Enabled = 1;
         edtClienteRFC_Jsonclick = "";
         edtClienteRFC_Enabled = 1;
         edtClienteRazonSocial_Jsonclick = "";
         edtClienteRazonSocial_Enabled = 1;
         edtClienteApellidoMaterno_Jsonclick = "";
         edtClienteApellidoMaterno_Enabled = 1;
         edtClienteApellidoPaterno_Jsonclick = "";
         edtClienteApellidoPaterno_Enabled = 1;
         edtClienteNombre_Jsonclick = "";
         edtClienteNombre_Enabled = 1;
         cmbClienteTipoPersona_Jsonclick = "";
         cmbClienteTipoPersona.Enabled = 1;
         edtClienteId_Jsonclick = "";
         edtClienteId_Enabled = 1;
         bttCancel_Visible = 1;
         bttEnter_Caption = "Confirm";
         bttEnter_Enabled = 1;
         bttEnter_Visible = 1;
         this_Class = "ErrorViewer";
         // DisplayMode is set on the context message list that is current at this point.
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Ajax handler that supplies the default client id. The parameter AV9ClienteId shadows the
      /// field of the same name. When it is 0, a new id is requested from robtenerultimocliente for
      /// the current source key, which is passed by ref and may change. Otherwise the given id is
      /// used as is.
      /// </summary>
      protected void GX4ASACLIENTEID061( long AV9ClienteId )
      {
         if ( (0==AV9ClienteId) )
         {
            // The procedure returns an int, so the id goes through the int temporary GXt_int3
            // before being stored in the long attribute.
            GXt_int3 = (int)A2ClienteId;
            new robtenerultimocliente(context ).execute( ref  AV8CveFteMT, out  GXt_int3) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
            A2ClienteId = GXt_int3;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
         }
         else
         {
            A2ClienteId = AV9ClienteId;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply is a JavaScript array literal. For an id of 42 the text is new Array( new
         // Array("42"),101).
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("101");
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Same reply format as GX4ASACLIENTEID061, but driven by mode. A new id is requested only
      /// when Gx_mode is "INS"; in any other mode the current A2ClienteId is returned unchanged.
      /// The AV8CveFteMT echoed to the client is this parameter, which shadows the field.
      /// </summary>
      protected void GX5ASACLIENTEID061( string AV8CveFteMT )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            GXt_int3 = (int)A2ClienteId;
            new robtenerultimocliente(context ).execute( ref  AV8CveFteMT, out  GXt_int3) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
            A2ClienteId = GXt_int3;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("101");
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Ajax validation of the source key. Cursor 14 is run with the entered key; a status of 101
      /// is treated as no matching row. In that case both error flags are set, a ForeignKeyNotFound
      /// message is added and focus moves to the CVEFTEMT field. The cursor is closed whether or
      /// not the key was found.
      /// </summary>
      public void Valid_Cveftemt( string GX_Parm1 )
      {
         A1CveFteMT = GX_Parm1;
         pr_default.execute(14, new Object[] {A1CveFteMT});
         if ( (pr_default.getStatus(14) == 101) )
         {
            AnyError1 = 1;
            GX_msglist.addItem("No existe \'Fuente de datos (Empresas)\'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         pr_default.close(14);
         dynload_actions( ) ;
         // The accumulated messages, including any error just added, are serialized into the JSON
         // body. The response content type is then set to JSON.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json");
      }

      /// <summary>
      /// Flushes the output buffer, then closes the cursors. Connections are closed only when this
      /// object is the main one; otherwise they are left open.
      /// </summary>
      protected void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors 13, 7, 6 and 14. Cursor 14 is the one used by Valid_Cveftemt.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(13);
         pr_default.close(7);
         pr_default.close(6);
         pr_default.close(14);
      }
   }
}
