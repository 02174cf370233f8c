/*
 * Implements the lifecycle of the bitacorasolcanfacturas web component: it prepares, processes,
 * starts and draws the component, resets its attributes, writes the closing hidden fields of its
 * form and names its controls. Each form field name starts with sPrefix, which is built from the
 * component and subfile prefixes, so several instances can share one page. The four parameters
 * (mode, CveFteMT, FacturasId, BitacoraSolCanFacturasId) make a round trip: WCParametersSet writes
 * them as _PARM and _CTRL hidden fields, WCParametersGet reads them back, and the wcpO fields keep
 * the previous values so componentprepare can detect a change. componentprocess, WCStart and
 * componentdraw each swap context.GX_msglist for the local list and restore it afterwards.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.WebSocket;
using GeneXus.Images;
using GeneXus.Images.Wrapper;
using GeneXus.Mail;
using GeneXus.Mail.Wrapper;
using GeneXus.Messaging.Common;
using GeneXus.Printer;
using GeneXus.Printer.Wrapper;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.XML.Wrapper;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class bitacorasolcanfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the hidden fields that a later post reads back. Numbers go through NToC with a
      /// width of 6 or 4, no decimals and no thousands separator, and LTrim then removes the
      /// padding, so 42 is written as "42". Dates are written with "/" as the separator.
      /// </summary>
      protected void RenderHtmlCloseForm1H52( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z93FacturasId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z93FacturasId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z543BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z543BitacoraSolCanFacturasId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z544BitacoraSolCanFacturasEjer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z544BitacoraSolCanFacturasEjer), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z545BitacoraSolCanFacturasUsuario", StringUtil.RTrim( Z545BitacoraSolCanFacturasUsuario));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z546BitacoraSolCanFacturasFecha", context.localUtil.DToC( Z546BitacoraSolCanFacturasFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z547BitacoraSolCanFacturasEdo", StringUtil.RTrim( Z547BitacoraSolCanFacturasEdo));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z549BitacoraSolCanFactUsuarioVerifica", StringUtil.RTrim( Z549BitacoraSolCanFactUsuarioVerifica));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z550BitacoraSolCanFactFechaVerifica", context.localUtil.DToC( Z550BitacoraSolCanFactFechaVerifica, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"Z551BitacoraSolCanFactHoraVerifica", StringUtil.RTrim( Z551BitacoraSolCanFactHoraVerifica));
         // The wcpO values written here are read on the next POST by componentprepare, which
         // compares them with the incoming parameters to decide whether to call setjustcreated.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV7CveFteMT", StringUtil.RTrim( wcpOAV7CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8FacturasId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV8FacturasId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV9BitacoraSolCanFacturasId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCVEFTEMT", StringUtil.RTrim( AV7CveFteMT));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFACTURASID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8FacturasId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vBITACORASOLCANFACTURASID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9BitacoraSolCanFacturasId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"BITACORASOLCANFACTUSUARIOVERIFICA", StringUtil.RTrim( A549BitacoraSolCanFactUsuarioVerifica));
         GxWebStd.gx_hidden_field( context, sPrefix+"BITACORASOLCANFACTFECHAVERIFICA", context.localUtil.DToC( A550BitacoraSolCanFactFechaVerifica, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"BITACORASOLCANFACTHORAVERIFICA", StringUtil.RTrim( A551BitacoraSolCanFactHoraVerifica));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV160Pgmname));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
         // The script is added here only when the component is embedded (non-empty prefix) and the
         // request is an Ajax request. With an empty prefix the inner test is true, its negation
         // is false, and nothing is added.
         if ( ! ( ( StringUtil.Len( sPrefix) == 0 ) || ! context.isAjaxRequest( ) ) )
         {
            context.AddJavascriptSource("bitacorasolcanfacturas.js", "?16244961");
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // Only a top-level instance (empty prefix) sends the encryption key, component objects,
         // server commands and state, and closes the form, body and html tags. An embedded
         // instance writes none of these.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }

      /// <summary>
      /// Clears every non-key attribute to an empty string, zero or DateTime.MinValue and pushes
      /// each new value to the Ajax response. Each n flag is first set to false and, for some
      /// attributes, then recomputed from the cleared value.
      /// </summary>
      protected void InitializeNonKey1H52( )
      {
         A544BitacoraSolCanFacturasEjer = 0;
         n544BitacoraSolCanFacturasEjer = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A544BitacoraSolCanFacturasEjer", StringUtil.LTrim( StringUtil.Str( (decimal)(A544BitacoraSolCanFacturasEjer), 4, 0)));
         n544BitacoraSolCanFacturasEjer = ((0==A544BitacoraSolCanFacturasEjer) ? true : false);
         A545BitacoraSolCanFacturasUsuario = "";
         n545BitacoraSolCanFacturasUsuario = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A545BitacoraSolCanFacturasUsuario", A545BitacoraSolCanFacturasUsuario);
         n545BitacoraSolCanFacturasUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A545BitacoraSolCanFacturasUsuario)) ? true : false);
         A546BitacoraSolCanFacturasFecha = DateTime.MinValue;
         n546BitacoraSolCanFacturasFecha = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A546BitacoraSolCanFacturasFecha", context.localUtil.Format(A546BitacoraSolCanFacturasFecha, "99/99/9999"));
         n546BitacoraSolCanFacturasFecha = ((DateTime.MinValue==A546BitacoraSolCanFacturasFecha) ? true : false);
         A547BitacoraSolCanFacturasEdo = "";
         n547BitacoraSolCanFacturasEdo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A547BitacoraSolCanFacturasEdo", A547BitacoraSolCanFacturasEdo);
         n547BitacoraSolCanFacturasEdo = (String.IsNullOrEmpty(StringUtil.RTrim( A547BitacoraSolCanFacturasEdo)) ? true : false);
         A167FacturasUUID = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A167FacturasUUID", A167FacturasUUID);
         A63DatosFuenteId = 0;
         n63DatosFuenteId = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
         A68DatosFuenteRFC = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
         A2ClienteId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
         A7ClienteRFC = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
         A548BitacoraSolCanFacturasObserv = "";
         n548BitacoraSolCanFacturasObserv = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A548BitacoraSolCanFacturasObserv", A548BitacoraSolCanFacturasObserv);
         n548BitacoraSolCanFacturasObserv = (String.IsNullOrEmpty(StringUtil.RTrim( A548BitacoraSolCanFacturasObserv)) ? true : false);
         A549BitacoraSolCanFactUsuarioVerifica = "";
         n549BitacoraSolCanFactUsuarioVerifica = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A549BitacoraSolCanFactUsuarioVerifica", A549BitacoraSolCanFactUsuarioVerifica);
         A550BitacoraSolCanFactFechaVerifica = DateTime.MinValue;
         n550BitacoraSolCanFactFechaVerifica = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A550BitacoraSolCanFactFechaVerifica", context.localUtil.Format(A550BitacoraSolCanFactFechaVerifica, "99/99/9999"));
         A551BitacoraSolCanFactHoraVerifica = "";
         n551BitacoraSolCanFactHoraVerifica = false;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A551BitacoraSolCanFactHoraVerifica", A551BitacoraSolCanFactHoraVerifica);
      }

      /// <summary>
      /// Clears the three key attributes (CveFteMT, FacturasId, BitacoraSolCanFacturasId) and then
      /// delegates to InitializeNonKey1H52, so after this call every attribute shown by the
      /// component is reset.
      /// </summary>
      protected void InitAll1H52( )
      {
         A1CveFteMT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         A93FacturasId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
         A543BitacoraSolCanFacturasId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A543BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A543BitacoraSolCanFacturasId), 6, 0)));
         InitializeNonKey1H52( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// If the URL is already created, the method returns and keeps the stored values. Otherwise
      /// it saves the control names passed in positions 0 to 3 of obj. WCParametersSet later writes
      /// these names as the _CTRL hidden fields, and WCParametersGet uses them to read each value
      /// from that control.
      /// </summary>
      public override void componentbind( Object [] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlGx_mode = (string)((string)getParm(obj,0));
         sCtrlAV7CveFteMT = (string)((string)getParm(obj,1));
         sCtrlAV8FacturasId = (string)((string)getParm(obj,2));
         sCtrlAV9BitacoraSolCanFacturasId = (string)((string)getParm(obj,3));
      }

      /// <summary>
      /// Rebuilds the full prefix before reading the parameters, because every hidden field name
      /// that WCParametersGet looks up starts with sPrefix.
      /// </summary>
      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Expects obj in this order: component prefix, subfile prefix, mode, CveFteMT, FacturasId,
      /// BitacoraSolCanFacturasId. Objects are created and initialized only while nDoneStart is 0.
      /// </summary>
      public override void componentprepare( Object [] obj )
      {
         if ( nDoneStart == 0 )
         {
            createObjects();
            initialize();
         }
         sCompPrefix = (string)((string)getParm(obj,0));
         sSFPrefix = (string)((string)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "bitacorasolcanfacturas");
         // Full environment and transaction initialization runs only on the first start of a
         // non-dynamic component. In every other case only the prefixed internal control names are
         // recomputed.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITENV( ) ;
            INITTRN( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         // On a POST to a component that is not just created, before the global start, the
         // parameters come from the posted hidden fields. Otherwise they come from obj positions 2
         // to 5. Convert.ToInt32 throws if those positions cannot be converted to a number.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            Gx_mode = (string)getParm(obj,2);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            AV7CveFteMT = (string)getParm(obj,3);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7CveFteMT", AV7CveFteMT);
            AV8FacturasId = Convert.ToInt32(getParm(obj,4));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8FacturasId), 6, 0)));
            AV9BitacoraSolCanFacturasId = Convert.ToInt32(getParm(obj,5));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9BitacoraSolCanFacturasId), 6, 0)));
         }
         // Reads the previous parameter values from the wcpO hidden fields written by
         // RenderHtmlCloseForm1H52. When a field is missing or empty, CToN yields the numeric
         // value that the later comparison uses.
         wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
         wcpOAV7CveFteMT = cgiGet( sPrefix+"wcpOAV7CveFteMT");
         wcpOAV8FacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV8FacturasId"), ".", ","));
         wcpOAV9BitacoraSolCanFacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9BitacoraSolCanFacturasId"), ".", ","));
         // If any parameter differs from its previous value, the component is marked as just
         // created. For example, if wcpOAV8FacturasId posts 12 and AV8FacturasId is now 15, the
         // test is true and setjustcreated runs.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( StringUtil.StrCmp(AV7CveFteMT, wcpOAV7CveFteMT) != 0 ) || ( AV8FacturasId != wcpOAV8FacturasId ) || ( AV9BitacoraSolCanFacturasId != wcpOAV9BitacoraSolCanFacturasId ) ) )
         {
            setjustcreated();
         }
         // Stores the current parameters as the previous ones, so the next render writes them to
         // the wcpO hidden fields and the next post compares against them.
         wcpOGx_mode = Gx_mode;
         wcpOAV7CveFteMT = AV7CveFteMT;
         wcpOAV8FacturasId = AV8FacturasId;
         wcpOAV9BitacoraSolCanFacturasId = AV9BitacoraSolCanFacturasId;
      }

      /// <summary>
      /// For each parameter, the _CTRL hidden field is read first. If it is non-empty, it names
      /// another form field, and the value is read from that field and echoed to the Ajax response.
      /// If it is empty, the value comes from the _PARM hidden field. Numbers are parsed with "."
      /// as the decimal separator and "," as the thousands separator, and the (int) cast drops any
      /// fraction.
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
            Gx_mode = cgiGet( sPrefix+"Gx_mode_PARM");
         }
         sCtrlAV7CveFteMT = cgiGet( sPrefix+"AV7CveFteMT_CTRL");
         if ( StringUtil.Len( sCtrlAV7CveFteMT) > 0 )
         {
            AV7CveFteMT = cgiGet( sCtrlAV7CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV7CveFteMT", AV7CveFteMT);
         }
         else
         {
            AV7CveFteMT = cgiGet( sPrefix+"AV7CveFteMT_PARM");
         }
         sCtrlAV8FacturasId = cgiGet( sPrefix+"AV8FacturasId_CTRL");
         if ( StringUtil.Len( sCtrlAV8FacturasId) > 0 )
         {
            AV8FacturasId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV8FacturasId), ".", ","));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8FacturasId), 6, 0)));
         }
         else
         {
            AV8FacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV8FacturasId_PARM"), ".", ","));
         }
         sCtrlAV9BitacoraSolCanFacturasId = cgiGet( sPrefix+"AV9BitacoraSolCanFacturasId_CTRL");
         if ( StringUtil.Len( sCtrlAV9BitacoraSolCanFacturasId) > 0 )
         {
            AV9BitacoraSolCanFacturasId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV9BitacoraSolCanFacturasId), ".", ","));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9BitacoraSolCanFacturasId), 6, 0)));
         }
         else
         {
            AV9BitacoraSolCanFacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV9BitacoraSolCanFacturasId_PARM"), ".", ","));
         }
      }

      /// <summary>
      /// INITENV and INITTRN must run before WCParametersGet and Process so that Process sees a
      /// fresh transaction with the posted parameters. nDraw is 0 here, while WCStart sets it to 1.
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         // Messages raised while processing go to the local list. SaveComponentMsgList stores them
         // under this prefix before the caller's list is put back.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITENV( ) ;
         INITTRN( ) ;
         nDraw = 0;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         Process( ) ;
         SaveComponentMsgList( sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// WCStart runs only while nDoneStart is 0. componentdraw applies the same test, so an
      /// instance whose nDoneStart is still 0 can call WCStart from both methods.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Runs UserMain with the local message list installed and nDraw set to 1, then saves the
      /// messages and restores the caller's list.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         UserMain() ;
         SaveComponentMsgList( sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes the state that WCParametersGet reads back. Each _PARM field is written on every
      /// call, and a _CTRL field only when its control name is non-blank after RTrim. The numeric
      /// fields use the same NToC formatting as RenderHtmlCloseForm1H52.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlGx_mode)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_CTRL", StringUtil.RTrim( sCtrlGx_mode));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV7CveFteMT_PARM", StringUtil.RTrim( AV7CveFteMT));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV7CveFteMT)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV7CveFteMT_CTRL", StringUtil.RTrim( sCtrlAV7CveFteMT));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV8FacturasId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8FacturasId), 6, 0, ".", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV8FacturasId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV8FacturasId_CTRL", StringUtil.RTrim( sCtrlAV8FacturasId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV9BitacoraSolCanFacturasId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9BitacoraSolCanFacturasId), 6, 0, ".", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9BitacoraSolCanFacturasId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV9BitacoraSolCanFacturasId_CTRL", StringUtil.RTrim( sCtrlAV9BitacoraSolCanFacturasId));
         }
      }

      /// <summary>
      /// Ensures that the start step ran, then writes the parameter hidden fields before Draw
      /// renders the component. cleanup runs before the messages are saved, and the caller's
      /// message list is restored last.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         Draw( ) ;
         cleanup();
         SaveComponentMsgList( sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps a control name to its posted variable field. A leading "&amp;" is removed
      /// (StringUtil.Substring is 1-based here), the rest is upper-cased and prefixed with sPrefix
      /// and "v". For example, "&amp;FacturasId" becomes sPrefix+"vFACTURASID", the field written
      /// by RenderHtmlCloseForm1H52.
      /// </summary>
      public override String getstring( String sGXControl )
      {
         String sCtrl ;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrl = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrl)) ;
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
      /// Registers the two style sheets, then every script in Form.Jscriptsrc. The loop index
      /// starts at 1 and runs up to Count, matching the 1-based Item accessor.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?75080");
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?16244969");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("bitacorasolcanfacturas.js", "?16244969");
      }

      /// <summary>
      /// Builds each control's internal name by prepending sPrefix, so two instances with different
      /// prefixes get different field names on the same page. Internal names set elsewhere must
      /// match these strings.
      /// </summary>
      protected void init_default_properties( )
      {
         edtCveFteMT_Internalname = sPrefix+"CVEFTEMT";
         lblTextblockfacturasid_Internalname = sPrefix+"TEXTBLOCKFACTURASID";
         edtFacturasId_Internalname = sPrefix+"FACTURASID";
         lblTextblockbitacorasolcanfacturasid_Internalname = sPrefix+"TEXTBLOCKBITACORASOLCANFACTURASID";
         edtBitacoraSolCanFacturasId_Internalname = sPrefix+"BITACORASOLCANFACTURASID";
         lblTextblockbitacorasolcanfacturasejer_Internalname = sPrefix+"TEXTBLOCKBITACORASOLCANFACTURASEJER";
         edtBitacoraSolCanFacturasEjer_Internalname = sPrefix+"BITACORASOLCANFACTURASEJER";
         lblTextblockbitacorasolcanfacturasusuario_Internalname = sPrefix+"TEXTBLOCKBITACORASOLCANFACTURASUSUARIO";
         edtBitacoraSolCanFacturasUsuario_Internalname = sPrefix+"BITACORASOLCANFACTURASUSUARIO";
         lblTextblockbitacorasolcanfacturasfecha_Internalname = sPrefix+"TEXTBLOCKBITACORASOLCANFACTURASFECHA";
         edtBitacoraSolCanFacturasFecha_Internalname = sPrefix+"BITACORASOLCANFACTURASFECHA";
         lblTextblockbitacorasolcanfacturasedo_Internalname = sPrefix+"TEXTBLOCKBITACORASOLCANFACTURASEDO";
         cmbBitacoraSolCanFacturasEdo_Internalname = sPrefix+"BITACORASOLCANFACTURASEDO";
         lblTextblockfacturasuuid_Internalname = sPrefix+"TEXTBLOCKFACTURASUUID";
         edtFacturasUUID_Internalname = sPrefix+"FACTURASUUID";
         lblTextblockdatosfuenteid_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTEID";
         edtDatosFuenteId_Internalname = sPrefix+"DATOSFUENTEID";
         lblTextblockdatosfuenterfc_Internalname = sPrefix+"TEXTBLOCKDATOSFUENTERFC";
         edtDatosFuenteRFC_Internalname = sPrefix+"DATOSFUENTERFC";
         lblTextblockclienteid_Internalname = sPrefix+"TEXTBLOCKCLIENTEID";
         edtClienteId_Internalname = sPrefix+"CLIENTEID";
         lblTextblockclienterfc_Internalname = sPrefix+"TEXTBLOCKCLIENTERFC";
         edtClienteRFC_Internalname = sPrefix+"CLIENTERFC";
         lblTextblockbitacorasolcanfacturasobserv_Internalname = sPrefix+"TEXTBLOCKBITACORASOLCANFACTURASOBSERV";
         edtBitacoraSolCanFacturasObserv_Internalname = sPrefix+"BITACORASOLCANFACTURASOBSERV";
         tblTable2_Internalname = sPrefix+"TABLE2";
         tblTable1_Internalname = sPrefix+"TABLE1";
         tblK2btabletrndataareacontainer_Internalname = sPrefix+"K2BTABLETRNDATAAREACONTAINER";
         bttEnter_Internalname = sPrefix+"ENTER";
         bttCancel_Internalname = sPrefix+"CANCEL";
         tblActionscontainerbuttons_Internalname = sPrefix+"ACTIONSCONTAINERBUTTONS";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Calls init_default_properties first, so the internal names exist before the control
      /// properties are set. The five controls for FacturasUUID, DatosFuenteId, DatosFuenteRFC,
      /// ClienteId and ClienteRFC start disabled (Enabled 0), while the key fields, the log fields
      /// and the observation field start enabled. The Enter button caption starts as "Confirm", and
      /// the message list display mode is set to 1.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtBitacoraSolCanFacturasObserv_Enabled = 1;
         edtClienteRFC_Jsonclick = "";
         edtClienteRFC_Enabled = 0;
         edtClienteId_Jsonclick = "";
         edtClienteId_Enabled = 0;
         edtDatosFuenteRFC_Jsonclick = "";
         edtDatosFuenteRFC_Enabled = 0;
         edtDatosFuenteId_Jsonclick = "";
         edtDatosFuenteId_Enabled = 0;
         edtFacturasUUID_Jsonclick = "";
         edtFacturasUUID_Enabled = 0;
         cmbBitacoraSolCanFacturasEdo_Jsonclick = "";
         cmbBitacoraSolCanFacturasEdo.Enabled = 1;
         edtBitacoraSolCanFacturasFecha_Jsonclick = "";
         edtBitacoraSolCanFacturasFecha_Enabled = 1;
         edtBitacoraSolCanFacturasUsuario_Jsonclick = "";
         edtBitacoraSolCanFacturasUsuario_Enabled = 1;
         edtBitacoraSolCanFacturasEjer_Jsonclick = "";
         edtBitacoraSolCanFacturasEjer_Enabled = 1;
         edtBitacoraSolCanFacturasId_Jsonclick = "";
         edtBitacoraSolCanFacturasId_Enabled = 1;
         edtFacturasId_Jsonclick = "";
         edtFacturasId_Enabled = 1;
         edtCveFteMT_Jsonclick = "";
         edtCveFteMT_Enabled = 1;
         edtCveFteMT_Visible = 1;
         bttCancel_Visible = 1;
         bttEnter_Caption = "Confirm";
         bttEnter_Enabled = 1;
         bttEnter_Visible = 1;
         this_Class = "ErrorViewer";
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }
   }

}
