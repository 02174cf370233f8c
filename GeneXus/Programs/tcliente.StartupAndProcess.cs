/*
 * Handles the server side of one request for a client-record form that can run on its own page or
 * embedded under a name prefix (sPrefix). UserMain enters through standaloneStartup, which runs
 * the one-time setup in standaloneStartupServer, pushes button and field states to the client, and
 * then hands the posted event to Process. On a POST aimed at this instance, setup reads every
 * field and its saved Z copy from the form and echoes the values back through the Ajax response;
 * otherwise it looks up the record by key for display, update or delete. Process decodes the event
 * name and runs the matching handler, and AfterTrn resets the form once a transaction has ended.
 * AnyError, wbErr, nDoneStart, Gx_mode and context.wbHandled are shared between these steps, and
 * their order matters.
 */
using System;
using System.Web.SessionState;
using System.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.DataAccess;
using GeneXus.Reorg;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class tcliente : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for the request; it only delegates, so all work and its ordering live in
      /// standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         // Setup runs for the top-level instance (empty prefix) or when nDraw is 1, and nDoneStart
         // keeps it to once per instance. An embedded instance that skips it here is set up lazily
         // by Process when its event arrives.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               standaloneStartupServer( ) ;
            }
         }
         // These run after setup so that the mode and field values read there decide which
         // controls are disabled, and so that Process sees the final mode.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         /* Execute user event: E11062 */
         context.wbGlbDoneStart = 0;
         E11062 ();
         context.wbGlbDoneStart = 1 ;
         assign_properties_default( ) ;
         // Marks setup as done before any form reading, so Process will not call
         // standaloneStartupServer a second time for this instance.
         nDoneStart = 1 ;
         if ( AnyError == 0 )
         {
            sXEvt = cgiGet( "_EventName");
            // Posted values are read only when the request is a POST, the component was not just
            // created, and the event name contains this instance's prefix (StringSearch returns
            // its 1-based position, so greater than 0 means found). With an empty prefix every
            // POST qualifies.
            if ( ( (StringUtil.Len(sPrefix)==0) || (StringUtil.StringSearch( sXEvt, sPrefix, 1)>0) ) && (! GetJustCreated( )) && ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) )
            {
               // The id must lie in 0..9999999999. For example, "12345678901" fails: an error is
               // queued against CLIENTEID, focus moves to the field, wbErr blocks the later event
               // handlers, and the id is reset to 0 and echoed back.
               if ( ( context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ",") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CLIENTEID");
                  AnyError = 1 ;
                  GX_FocusControl = edtClienteId_Internalname ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true ;
                  A2ClienteId = 0 ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
               }
               else
               {
                  // In range, the parsed decimal is cast to long, which drops any fraction toward
                  // zero, so "12.7" becomes 12.
                  A2ClienteId = (long)(context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ",")) ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
               }
               // Each field below is read from the form by its control name and sent back through
               // ajax_rsp_assign_attri, so the client shows exactly what the server now holds.
               cmbClienteTipoPersona.CurrentValue = cgiGet( cmbClienteTipoPersona_Internalname);
               A17ClienteTipoPersona = cgiGet( cmbClienteTipoPersona_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
               A3ClienteNombre = cgiGet( edtClienteNombre_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3ClienteNombre", A3ClienteNombre);
               A4ClienteApellidoPaterno = cgiGet( edtClienteApellidoPaterno_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
               A5ClienteApellidoMaterno = cgiGet( edtClienteApellidoMaterno_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
               A6ClienteRazonSocial = cgiGet( edtClienteRazonSocial_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
               // RFC, the five account fields, DesCta05 and CveFteMT are upper-cased on read.
               // DesCta05 is the only one of these that is not echoed back to the client.
               A7ClienteRFC = StringUtil.Upper( cgiGet( edtClienteRFC_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
               A62ClienteCedulaFiscal = cgiGet( edtClienteCedulaFiscal_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A62ClienteCedulaFiscal", A62ClienteCedulaFiscal);
               A8ClienteCURP = cgiGet( edtClienteCURP_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A8ClienteCURP", A8ClienteCURP);
               A9ClienteCalle = cgiGet( edtClienteCalle_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A9ClienteCalle", A9ClienteCalle);
               A10ClienteNumeroExt = cgiGet( edtClienteNumeroExt_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
               A11ClienteNumeroInt = cgiGet( edtClienteNumeroInt_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A11ClienteNumeroInt", A11ClienteNumeroInt);
               A12ClienteCodigoPostal = cgiGet( edtClienteCodigoPostal_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
               A13ClienteColonia = cgiGet( edtClienteColonia_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A13ClienteColonia", A13ClienteColonia);
               A14ClienteCiudad = cgiGet( edtClienteCiudad_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A14ClienteCiudad", A14ClienteCiudad);
               A15ClienteEstado = cgiGet( edtClienteEstado_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A15ClienteEstado", A15ClienteEstado);
               A16ClientePais = cgiGet( edtClientePais_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A16ClientePais", A16ClientePais);
               A370ClienteCorreoElectronico = cgiGet( edtClienteCorreoElectronico_Internalname);
               // n370 is the null flag for the e-mail. It is first cleared and then set again to
               // true when the value is empty or only trailing blanks, so a blank e-mail is
               // treated as null.
               n370ClienteCorreoElectronico = false ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A370ClienteCorreoElectronico", A370ClienteCorreoElectronico);
               n370ClienteCorreoElectronico = (String.IsNullOrEmpty(StringUtil.RTrim( A370ClienteCorreoElectronico)) ? true : false) ;
               A18ClienteCuenta01 = StringUtil.Upper( cgiGet( edtClienteCuenta01_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A18ClienteCuenta01", A18ClienteCuenta01);
               A19ClienteCuenta02 = StringUtil.Upper( cgiGet( edtClienteCuenta02_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A19ClienteCuenta02", A19ClienteCuenta02);
               A20ClienteCuenta03 = StringUtil.Upper( cgiGet( edtClienteCuenta03_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A20ClienteCuenta03", A20ClienteCuenta03);
               A21ClienteCuenta04 = StringUtil.Upper( cgiGet( edtClienteCuenta04_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A21ClienteCuenta04", A21ClienteCuenta04);
               A22ClienteCuenta05 = StringUtil.Upper( cgiGet( edtClienteCuenta05_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A22ClienteCuenta05", A22ClienteCuenta05);
               AV362DesCta05 = StringUtil.Upper( cgiGet( edtavDescta05_Internalname));
               A23ClienteNombreCompleto = cgiGet( edtClienteNombreCompleto_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
               A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               /* Read saved values. */
               Z1CveFteMT = cgiGet( sPrefix+"Z1CveFteMT");
               Z2ClienteId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z2ClienteId"), ".", ",")) ;
               Z3ClienteNombre = cgiGet( sPrefix+"Z3ClienteNombre");
               Z4ClienteApellidoPaterno = cgiGet( sPrefix+"Z4ClienteApellidoPaterno");
               Z5ClienteApellidoMaterno = cgiGet( sPrefix+"Z5ClienteApellidoMaterno");
               Z6ClienteRazonSocial = cgiGet( sPrefix+"Z6ClienteRazonSocial");
               Z7ClienteRFC = cgiGet( sPrefix+"Z7ClienteRFC");
               Z62ClienteCedulaFiscal = cgiGet( sPrefix+"Z62ClienteCedulaFiscal");
               Z8ClienteCURP = cgiGet( sPrefix+"Z8ClienteCURP");
               Z9ClienteCalle = cgiGet( sPrefix+"Z9ClienteCalle");
               Z10ClienteNumeroExt = cgiGet( sPrefix+"Z10ClienteNumeroExt");
               Z11ClienteNumeroInt = cgiGet( sPrefix+"Z11ClienteNumeroInt");
               Z12ClienteCodigoPostal = cgiGet( sPrefix+"Z12ClienteCodigoPostal");
               Z13ClienteColonia = cgiGet( sPrefix+"Z13ClienteColonia");
               Z14ClienteCiudad = cgiGet( sPrefix+"Z14ClienteCiudad");
               Z15ClienteEstado = cgiGet( sPrefix+"Z15ClienteEstado");
               Z16ClientePais = cgiGet( sPrefix+"Z16ClientePais");
               Z17ClienteTipoPersona = cgiGet( sPrefix+"Z17ClienteTipoPersona");
               Z18ClienteCuenta01 = cgiGet( sPrefix+"Z18ClienteCuenta01");
               Z19ClienteCuenta02 = cgiGet( sPrefix+"Z19ClienteCuenta02");
               Z20ClienteCuenta03 = cgiGet( sPrefix+"Z20ClienteCuenta03");
               Z21ClienteCuenta04 = cgiGet( sPrefix+"Z21ClienteCuenta04");
               Z22ClienteCuenta05 = cgiGet( sPrefix+"Z22ClienteCuenta05");
               Z370ClienteCorreoElectronico = cgiGet( sPrefix+"Z370ClienteCorreoElectronico");
               n370ClienteCorreoElectronico = (String.IsNullOrEmpty(StringUtil.RTrim( A370ClienteCorreoElectronico)) ? true : false) ;
               // The wcpO values and IsConfirmed, IsModified and the key variables come from
               // hidden fields as well; numeric ones are parsed with the same CToN call, and a
               // value that does not parse goes through whatever CToN returns.
               wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
               wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
               wcpOAV9ClienteId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9ClienteId"), ".", ",")) ;
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ",")) ;
               IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ",")) ;
               // Gx_mode is read from "Mode" and then again from "vMODE", so when both are posted
               // the value in vMODE is the one kept.
               Gx_mode = cgiGet( sPrefix+"Mode");
               AV8CveFteMT = cgiGet( sPrefix+"vCVEFTEMT");
               AV9ClienteId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"vCLIENTEID"), ".", ",")) ;
               AV383Pgmname = cgiGet( sPrefix+"vPGMNAME");
               AV140Ejercicio = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vEJERCICIO"), ".", ",")) ;
               Gx_mode = cgiGet( sPrefix+"vMODE");
               // standaloneNotModal runs only after every posted value is in place, so it works on
               // the submitted state.
               standaloneNotModal( ) ;
            }
            else
            {
               // This branch covers the first draw and any request not aimed at this instance: no
               // posted fields are read, and the record comes from the request parameters or the
               // database.
               standaloneNotModal( ) ;
               // In viewer mode the key comes from the next two request parameters, in order
               // CveFteMT then ClienteId, and the id is parsed with "." as the decimal point. The
               // mode is set to DSP again after getEqualNoModal so that the view stays read-only.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP" ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  A1CveFteMT = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
                  A2ClienteId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP" ;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the response first gets Gx_mode as UPD and then as DSP. Both
                  // assignments are sent in that order, so the last value the client receives is
                  // DSP, and the server keeps DSP.
                  if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
                  {
                     sMode1 = Gx_mode;
                     Gx_mode = "UPD";
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode1;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Any mode other than INS needs an existing record. If the key is found and the
                  // mode is DLT, the delete is checked at once and focus moves to Enter; if it is
                  // not found, GXM_noinsert is queued against CVEFTEMT and AnyError is set.
                  if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound1 == 1 )
                     {
                        if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                        {
                           CONFIRM_060( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttEnter_Internalname;
                              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CVEFTEMT");
                        AnyError = 1 ;
                     }
                  }
               }
            }
         }
      }

      protected void Process( )
      {
         // Decodes the posted event and runs the matching handler. It applies the same POST,
         // prefix and just-created filter as setup, and context.wbHandled stops a second handler
         // from taking an event that was already handled.
         sXEvt = cgiGet( "_EventName");
         if ( ( (StringUtil.Len(sPrefix)==0) || (StringUtil.StringSearch( sXEvt, sPrefix, 1)>0) ) && (! GetJustCreated( )) && ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) )
         {
            if ( context.wbHandled == 0 )
            {
               // Only the top-level instance reads the event fields from the request. With a
               // prefix, sEvt keeps the value it already holds when Process is entered.
               if ( StringUtil.Len(sPrefix) == 0 )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
               }
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The event string is split into a one-letter type and a name. For type E, a
                  // trailing "." is removed, so "ESTART." gives START and "E'DOCANCEL'." gives
                  // 'DOCANCEL'. A name without the dot matches no branch.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // An embedded instance may reach its event before setup has run, so
                           // setup is run here first, once, as nDoneStart allows.
                           if ( StringUtil.Len(sPrefix) != 0 && nDoneStart == 0 )
                           {
                              standaloneStartupServer( ) ;
                           }
                           // The handler runs only when no redirect is pending (wjLoc is empty)
                           // and nUserReturn is not 1. wbErr, set by a bad id, also skips it,
                           // although the event is still counted as handled.
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: E11062 */
                                 E11062 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           if ( StringUtil.Len(sPrefix) != 0 && nDoneStart == 0 )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: E12062 */
                                 E12062 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOCANCEL'") == 0 )
                        {
                           if ( StringUtil.Len(sPrefix) != 0 && nDoneStart == 0 )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: E13062 */
                                 E13062 ();
                              }
                           }
                           // nKeyPressed is set to 3 for a cancel even when the handler was
                           // skipped because of a redirect or an error.
                           nKeyPressed = 3 ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( StringUtil.Len(sPrefix) != 0 && nDoneStart == 0 )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // In display mode Enter is ignored, which matches the hidden
                                 // Enter button in disable_std_buttons.
                                 if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
                                 {
                                    btn_enter( ) ;
                                 }
                              }
                           }
                        }
                     }
                  }
                  // Any non-empty event string counts as handled, even one no branch recognised,
                  // so no other handler processes it afterwards.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only after a transaction has ended (trnEnded is 1) and clears the flag, so each ended
      /// transaction triggers E12062 at most once here.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            /* Execute user event: E12062 */
            E12062 ();
            trnEnded = 0 ;
            // Mode rules are applied again after E12062. In insert mode InitAll061 then clears the
            // form for the next record, and the rules are applied a third time to the cleared
            // values.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll061( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      public override String ToString( )
      {
         // Always returns an empty string, whatever the form holds.
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         // Always returns null, so callers get no content information from this form.
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// Gx_mode is the current mode. In display or delete mode every
      /// attribute is disabled. Enter is hidden only in display, so that a delete can still be
      /// confirmed.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
               bttEnter_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
            }
            DisableAttributes061( ) ;
         }
         // Every field's Enabled value and the Enter button's Visible value are sent on each call,
         // in any mode, so the client always gets the current state even when nothing was disabled
         // here. In display mode Visible is sent twice with the same value.
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbClienteTipoPersona_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbClienteTipoPersona.Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteNombre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNombre_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteApellidoPaterno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteApellidoPaterno_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteApellidoMaterno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteApellidoMaterno_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteRazonSocial_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteRazonSocial_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteRFC_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCedulaFiscal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCedulaFiscal_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCURP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCURP_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCalle_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCalle_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteNumeroExt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNumeroExt_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteNumeroInt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNumeroInt_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCodigoPostal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCodigoPostal_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteColonia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteColonia_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCiudad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCiudad_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteEstado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteEstado_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClientePais_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClientePais_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCorreoElectronico_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCorreoElectronico_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCuenta01_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCuenta01_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCuenta02_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCuenta02_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCuenta03_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCuenta03_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCuenta04_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCuenta04_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteCuenta05_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteCuenta05_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteNombreCompleto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteNombreCompleto_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
      }

      protected void set_caption( )
      {
         // A message is added only when the change has been confirmed and no error is queued. DLT
         // gets GXM_confdelete and any other mode gets GXM_mustconfirm; both are added with 0 as
         // the second argument, whereas the error messages above use 1.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "");
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "");
            }
         }
      }

      /// <summary>
      /// Checks a record before it is saved or deleted. BeforeValidate061 runs first; if it queues
      /// no error, a delete runs OnDeleteControls061, and any other mode checks the related tables
      /// and then closes their cursors.
      /// </summary>
      protected void CONFIRM_060( )
      {
         BeforeValidate061( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls061( ) ;
            }
            else
            {
               CheckExtendedTable061( ) ;
               // The cursors are closed right after the check, whether or not the check queued an
               // error.
               CloseExtendedTableCursors061( ) ;
            }
         }
         // IsConfirmed becomes 1 only if no error was queued by any step. On failure it keeps its
         // previous value, so this method never clears it.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1 ;
         }
      }

      /// <summary>
      /// The body is empty, so calling this method changes no state.
      /// </summary>
      protected void ResetCaption060( )
      {
      }
   }

}
