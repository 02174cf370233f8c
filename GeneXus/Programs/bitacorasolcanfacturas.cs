/*
 * Drives a web component form for one log record keyed by CveFteMT, FacturasId and
 * BitacoraSolCanFacturasId. standaloneStartupServer runs the Start event and then takes one of two
 * paths. For a POST aimed at this component, it reads every posted field into the A attributes,
 * range-checks the numeric ones and sets the matching n null flags. It also reads the Z values and
 * the mode sent back by the page. For other requests, it loads the record by key, for the viewer
 * entry point or for any mode other than insert. Process decodes the posted event name, runs
 * startup first when needed, and dispatches to the Start, After Trn, DoCancel and Enter handlers.
 * These methods share Gx_mode, AnyError, wbErr and nDoneStart.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs.common;
namespace GeneXus.Programs {
   public partial class bitacorasolcanfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs once per request for this component. Process calls it again only when the component
      /// has a prefix and nDoneStart is still 0. Every value read here lands in the A, Z, AV and
      /// wcpO fields that the event handlers and the load methods use afterwards.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E111H2 ();
         // wbGlbDoneStart is 0 while the user Start event runs and is set to 1 once it returns, so
         // the context can tell whether Start is in progress.
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Marks startup as done, so the nDoneStart checks in Process skip a second call to this
         // method.
         nDoneStart = 1;
         // If anything before this point set AnyError, no posted value is read and no record is
         // loaded.
         if ( AnyError == 0 )
         {
            /* Read saved values. */
            sXEvt = cgiGet( "_EventName");
            // Treats the request as a post-back for this component only when it is a POST, the
            // component was not just created, and either there is no prefix (top level) or the
            // event name contains the prefix. For example, prefix "W0012" with _EventName
            // "W0012ENTER." matches because StringSearch returns a position above 0.
            if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               // The key text is upper-cased before it is stored, so it is compared and echoed to
               // the client in upper case.
               A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               // Accepts only 0 to 999999, the range of the six-digit display format used when
               // echoing. Example: a posted "1000000" fails the check and adds GXM_badnum against
               // FACTURASID.
               if ( ( context.localUtil.CToN( cgiGet( edtFacturasId_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtFacturasId_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FACTURASID");
                  AnyError = 1;
                  GX_FocusControl = edtFacturasId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // On a bad number, the attribute is reset to 0 and that 0 is echoed back. wbErr
                  // is set, which stops Process from running the user event handlers for this
                  // request.
                  A93FacturasId = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
               }
               else
               {
                  // The posted text is parsed with "." as decimal and "," as thousands separator,
                  // then cast to int. Any fraction is dropped by the cast.
                  A93FacturasId = (int)(context.localUtil.CToN( cgiGet( edtFacturasId_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
               }
               // Same 0 to 999999 check and reset to 0 as FacturasId, reported against
               // BITACORASOLCANFACTURASID.
               if ( ( context.localUtil.CToN( cgiGet( edtBitacoraSolCanFacturasId_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtBitacoraSolCanFacturasId_Internalname), ".", ",") > Convert.ToDecimal( 999999 ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "BITACORASOLCANFACTURASID");
                  AnyError = 1;
                  GX_FocusControl = edtBitacoraSolCanFacturasId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A543BitacoraSolCanFacturasId = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A543BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A543BitacoraSolCanFacturasId), 6, 0)));
               }
               else
               {
                  A543BitacoraSolCanFacturasId = (int)(context.localUtil.CToN( cgiGet( edtBitacoraSolCanFacturasId_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A543BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A543BitacoraSolCanFacturasId), 6, 0)));
               }
               // The exercise value must lie within 0 to 9999, matching its four-digit format and
               // the short it is stored in.
               if ( ( context.localUtil.CToN( cgiGet( edtBitacoraSolCanFacturasEjer_Internalname), ".", ",") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtBitacoraSolCanFacturasEjer_Internalname), ".", ",") > Convert.ToDecimal( 9999 ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "BITACORASOLCANFACTURASEJER");
                  AnyError = 1;
                  GX_FocusControl = edtBitacoraSolCanFacturasEjer_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A544BitacoraSolCanFacturasEjer = 0;
                  n544BitacoraSolCanFacturasEjer = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A544BitacoraSolCanFacturasEjer", StringUtil.LTrim( StringUtil.Str( (decimal)(A544BitacoraSolCanFacturasEjer), 4, 0)));
               }
               else
               {
                  A544BitacoraSolCanFacturasEjer = (short)(context.localUtil.CToN( cgiGet( edtBitacoraSolCanFacturasEjer_Internalname), ".", ","));
                  n544BitacoraSolCanFacturasEjer = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A544BitacoraSolCanFacturasEjer", StringUtil.LTrim( StringUtil.Str( (decimal)(A544BitacoraSolCanFacturasEjer), 4, 0)));
               }
               // Whatever branch ran above, the null flag is recomputed here, so a value of 0
               // counts as null. A posted "0" therefore ends with n544 true.
               n544BitacoraSolCanFacturasEjer = ((0==A544BitacoraSolCanFacturasEjer) ? true : false);
               A545BitacoraSolCanFacturasUsuario = StringUtil.Upper( cgiGet( edtBitacoraSolCanFacturasUsuario_Internalname));
               n545BitacoraSolCanFacturasUsuario = false;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A545BitacoraSolCanFacturasUsuario", A545BitacoraSolCanFacturasUsuario);
               // The user text counts as null when it is empty after trimming trailing blanks. For
               // example, "   " becomes null.
               n545BitacoraSolCanFacturasUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A545BitacoraSolCanFacturasUsuario)) ? true : false);
               // VCDate with format 2 returns 0 when the posted text is not a valid date. In that
               // case GXM_faildate is raised for the field labelled Fecha.
               if ( context.localUtil.VCDate( cgiGet( edtBitacoraSolCanFacturasFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, "BITACORASOLCANFACTURASFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtBitacoraSolCanFacturasFecha_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // An invalid date becomes DateTime.MinValue. The check further down then turns
                  // n546 to true, overriding the false set on the next line.
                  A546BitacoraSolCanFacturasFecha = DateTime.MinValue;
                  n546BitacoraSolCanFacturasFecha = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A546BitacoraSolCanFacturasFecha", context.localUtil.Format(A546BitacoraSolCanFacturasFecha, "99/99/9999"));
               }
               else
               {
                  A546BitacoraSolCanFacturasFecha = context.localUtil.CToD( cgiGet( edtBitacoraSolCanFacturasFecha_Internalname), 2);
                  n546BitacoraSolCanFacturasFecha = false;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A546BitacoraSolCanFacturasFecha", context.localUtil.Format(A546BitacoraSolCanFacturasFecha, "99/99/9999"));
               }
               n546BitacoraSolCanFacturasFecha = ((DateTime.MinValue==A546BitacoraSolCanFacturasFecha) ? true : false);
               // The combo's current value and the state attribute both take the same posted text,
               // so the control and the attribute stay in step.
               cmbBitacoraSolCanFacturasEdo.CurrentValue = cgiGet( cmbBitacoraSolCanFacturasEdo_Internalname);
               A547BitacoraSolCanFacturasEdo = cgiGet( cmbBitacoraSolCanFacturasEdo_Internalname);
               n547BitacoraSolCanFacturasEdo = false;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A547BitacoraSolCanFacturasEdo", A547BitacoraSolCanFacturasEdo);
               n547BitacoraSolCanFacturasEdo = (String.IsNullOrEmpty(StringUtil.RTrim( A547BitacoraSolCanFacturasEdo)) ? true : false);
               // From here through ClienteRFC the values are read without range checks. The
               // numeric ones are parsed with CToN and cast straight to int or long.
               A167FacturasUUID = cgiGet( edtFacturasUUID_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A167FacturasUUID", A167FacturasUUID);
               A63DatosFuenteId = (int)(context.localUtil.CToN( cgiGet( edtDatosFuenteId_Internalname), ".", ","));
               n63DatosFuenteId = false;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
               A68DatosFuenteRFC = StringUtil.Upper( cgiGet( edtDatosFuenteRFC_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
               // ClienteId is a long and is echoed with a ten-digit format, unlike the six-digit
               // ids above.
               A2ClienteId = (long)(context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
               A7ClienteRFC = StringUtil.Upper( cgiGet( edtClienteRFC_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
               A548BitacoraSolCanFacturasObserv = cgiGet( edtBitacoraSolCanFacturasObserv_Internalname);
               n548BitacoraSolCanFacturasObserv = false;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A548BitacoraSolCanFacturasObserv", A548BitacoraSolCanFacturasObserv);
               n548BitacoraSolCanFacturasObserv = (String.IsNullOrEmpty(StringUtil.RTrim( A548BitacoraSolCanFacturasObserv)) ? true : false);
               /* Read variables values. */
               Z1CveFteMT = cgiGet( sPrefix+"Z1CveFteMT");
               Z93FacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z93FacturasId"), ".", ","));
               Z543BitacoraSolCanFacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z543BitacoraSolCanFacturasId"), ".", ","));
               Z544BitacoraSolCanFacturasEjer = (short)(context.localUtil.CToN( cgiGet( sPrefix+"Z544BitacoraSolCanFacturasEjer"), ".", ","));
               // These null flags are recomputed from the A attributes, not from the Z values read
               // on the neighbouring lines.
               n544BitacoraSolCanFacturasEjer = ((0==A544BitacoraSolCanFacturasEjer) ? true : false);
               Z545BitacoraSolCanFacturasUsuario = cgiGet( sPrefix+"Z545BitacoraSolCanFacturasUsuario");
               n545BitacoraSolCanFacturasUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A545BitacoraSolCanFacturasUsuario)) ? true : false);
               // Hidden dates are parsed with format 0, while the visible date field above uses
               // format 2.
               Z546BitacoraSolCanFacturasFecha = context.localUtil.CToD( cgiGet( sPrefix+"Z546BitacoraSolCanFacturasFecha"), 0);
               n546BitacoraSolCanFacturasFecha = ((DateTime.MinValue==A546BitacoraSolCanFacturasFecha) ? true : false);
               Z547BitacoraSolCanFacturasEdo = cgiGet( sPrefix+"Z547BitacoraSolCanFacturasEdo");
               n547BitacoraSolCanFacturasEdo = (String.IsNullOrEmpty(StringUtil.RTrim( A547BitacoraSolCanFacturasEdo)) ? true : false);
               Z549BitacoraSolCanFactUsuarioVerifica = cgiGet( sPrefix+"Z549BitacoraSolCanFactUsuarioVerifica");
               n549BitacoraSolCanFactUsuarioVerifica = (String.IsNullOrEmpty(StringUtil.RTrim( A549BitacoraSolCanFactUsuarioVerifica)) ? true : false);
               Z550BitacoraSolCanFactFechaVerifica = context.localUtil.CToD( cgiGet( sPrefix+"Z550BitacoraSolCanFactFechaVerifica"), 0);
               n550BitacoraSolCanFactFechaVerifica = ((DateTime.MinValue==A550BitacoraSolCanFactFechaVerifica) ? true : false);
               Z551BitacoraSolCanFactHoraVerifica = cgiGet( sPrefix+"Z551BitacoraSolCanFactHoraVerifica");
               n551BitacoraSolCanFactHoraVerifica = (String.IsNullOrEmpty(StringUtil.RTrim( A551BitacoraSolCanFactHoraVerifica)) ? true : false);
               // The wcpO values are the component's earlier parameters as posted back under the
               // prefix.
               wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
               wcpOAV7CveFteMT = cgiGet( sPrefix+"wcpOAV7CveFteMT");
               wcpOAV8FacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV8FacturasId"), ".", ","));
               wcpOAV9BitacoraSolCanFacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9BitacoraSolCanFacturasId"), ".", ","));
               // The three verification attributes are first filled from their Z hidden fields.
               // The reads of the unprefixed-name hidden fields further down overwrite them, so
               // those later reads decide the final values.
               A549BitacoraSolCanFactUsuarioVerifica = cgiGet( sPrefix+"Z549BitacoraSolCanFactUsuarioVerifica");
               n549BitacoraSolCanFactUsuarioVerifica = false;
               n549BitacoraSolCanFactUsuarioVerifica = (String.IsNullOrEmpty(StringUtil.RTrim( A549BitacoraSolCanFactUsuarioVerifica)) ? true : false);
               A550BitacoraSolCanFactFechaVerifica = context.localUtil.CToD( cgiGet( sPrefix+"Z550BitacoraSolCanFactFechaVerifica"), 0);
               n550BitacoraSolCanFactFechaVerifica = false;
               n550BitacoraSolCanFactFechaVerifica = ((DateTime.MinValue==A550BitacoraSolCanFactFechaVerifica) ? true : false);
               A551BitacoraSolCanFactHoraVerifica = cgiGet( sPrefix+"Z551BitacoraSolCanFactHoraVerifica");
               n551BitacoraSolCanFactHoraVerifica = false;
               n551BitacoraSolCanFactHoraVerifica = (String.IsNullOrEmpty(StringUtil.RTrim( A551BitacoraSolCanFactHoraVerifica)) ? true : false);
               // The confirmation and modification state posted by the page is parsed as numbers
               // into shorts.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ","));
               IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ","));
               // Gx_mode is read from "Mode" and then overwritten by "vMODE" further down, so the
               // vMODE value is the one in force when standaloneNotModal runs.
               Gx_mode = cgiGet( sPrefix+"Mode");
               AV7CveFteMT = cgiGet( sPrefix+"vCVEFTEMT");
               AV8FacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vFACTURASID"), ".", ","));
               AV9BitacoraSolCanFacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vBITACORASOLCANFACTURASID"), ".", ","));
               A549BitacoraSolCanFactUsuarioVerifica = cgiGet( sPrefix+"BITACORASOLCANFACTUSUARIOVERIFICA");
               n549BitacoraSolCanFactUsuarioVerifica = (String.IsNullOrEmpty(StringUtil.RTrim( A549BitacoraSolCanFactUsuarioVerifica)) ? true : false);
               A550BitacoraSolCanFactFechaVerifica = context.localUtil.CToD( cgiGet( sPrefix+"BITACORASOLCANFACTFECHAVERIFICA"), 0);
               n550BitacoraSolCanFactFechaVerifica = ((DateTime.MinValue==A550BitacoraSolCanFactFechaVerifica) ? true : false);
               A551BitacoraSolCanFactHoraVerifica = cgiGet( sPrefix+"BITACORASOLCANFACTHORAVERIFICA");
               n551BitacoraSolCanFactHoraVerifica = (String.IsNullOrEmpty(StringUtil.RTrim( A551BitacoraSolCanFactHoraVerifica)) ? true : false);
               AV160Pgmname = cgiGet( sPrefix+"vPGMNAME");
               Gx_mode = cgiGet( sPrefix+"vMODE");
               // Runs only after every posted value has been read, so the non-modal rules see the
               // complete posted state.
               standaloneNotModal( ) ;
            }
            else
            {
               // Runs for a first load, for a GET, or for an event meant for another component.
               standaloneNotModal( ) ;
               // The viewer entry point forces display mode. It takes the three key parts from the
               // next URL parameters in the fixed order CveFteMT, FacturasId,
               // BitacoraSolCanFacturasId.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  A1CveFteMT = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
                  // NumberUtil.Val parses with "." as the decimal point before the cast to int.
                  A93FacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
                  A543BitacoraSolCanFacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A543BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A543BitacoraSolCanFacturasId), 6, 0)));
                  // After the record is looked up, display mode is set and pushed to the client
                  // again. The standard buttons are then disabled before the modal rules run.
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode, the client is sent UPD and then DSP again from sMode52. The
                  // last assignment leaves the mode as DSP both on the server and in the response.
                  if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
                  {
                     sMode52 = Gx_mode;
                     Gx_mode = "UPD";
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode52;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Every mode except INS needs an existing row. getByPrimaryKey sets RcdFound52,
                  // and only the value 1 counts as found.
                  if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound52 == 1 )
                     {
                        // In delete mode, the confirmation step runs. Focus moves to the Enter
                        // button only when it raised no error.
                        if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                        {
                           CONFIRM_1H0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttEnter_Internalname;
                              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // A missing record in a non-insert mode is reported as GXM_noinsert
                        // against CVEFTEMT and sets AnyError.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CVEFTEMT");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Handles one posted event per request. It acts only for POSTs belonging to this component
      /// and only while context.wbHandled is still 0.
      /// </summary>
      protected void Process( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( context.wbHandled == 0 )
            {
               // Only a top-level component reads the event name, grid and row from the request.
               // With a prefix, sEvt keeps whatever value it already holds.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
               }
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Decodes the event string. "EENTER." splits into type "E" and the rest
                  // "ENTER.", the trailing "." is checked and removed, and "ENTER" is the name
                  // matched below. Names without the leading "E" or the trailing "." match no
                  // branch.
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
                           // An embedded component that has not yet run its startup does so here,
                           // before the event, so the posted values are read first.
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           // The handler runs only when no redirect location is pending and
                           // nUserReturn is not 1. The event is marked handled before the handler
                           // is called.
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              // A validation failure during startup, such as a FacturasId above
                              // 999999, sets wbErr, and then the Start handler is skipped.
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: Start */
                                 E111H2 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           // Same guard sequence as Start: lazy startup, redirect and return
                           // checks, then the After Trn handler unless wbErr is set.
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: After Trn */
                                 E121H2 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOCANCEL'") == 0 )
                        {
                           // Same guard sequence for the DoCancel button event.
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 E131H2 ();
                              }
                           }
                           // nKeyPressed becomes 3 for every DoCancel post, even when the guards
                           // above skip the handler.
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // Enter does nothing in display mode. In every other mode it goes
                                 // to btn_enter.
                                 if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
                                 {
                                    btn_enter( ) ;
                                 }
                              }
                           }
                        }
                     }
                  }
                  // Any prefix-less POST marks the request as handled here, even when the event
                  // name matched no branch above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Acts only when trnEnded is 1. It resets the flag to 0 so the After Trn handler cannot run
      /// twice for one transaction.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            /* Execute user event: After Trn */
            E121H2 ();
            trnEnded = 0;
            // The standalone rules are reapplied after the handler. In insert mode, every field is
            // reinitialised and the rules run once more on the cleared values.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll1H52( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Returns an empty string for every instance.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Returns null for every instance.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// In DSP mode, the Enter button is hidden. In DSP or DLT mode, the attributes are disabled.
      /// In any mode, the current Enabled value of each field is sent to the client, formatted as a
      /// number of up to five digits.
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
            DisableAttributes1H52( ) ;
         }
         // These assignments run in every mode, so the client always gets the current enabled
         // state, whether or not DisableAttributes1H52 changed it.
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBitacoraSolCanFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBitacoraSolCanFacturasId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBitacoraSolCanFacturasEjer_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBitacoraSolCanFacturasEjer_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBitacoraSolCanFacturasUsuario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBitacoraSolCanFacturasUsuario_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBitacoraSolCanFacturasFecha_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBitacoraSolCanFacturasFecha_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbBitacoraSolCanFacturasEdo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbBitacoraSolCanFacturasEdo.Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasUUID_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasUUID_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteRFC_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteId_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtClienteRFC_Enabled), 5, 0)));
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBitacoraSolCanFacturasObserv_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBitacoraSolCanFacturasObserv_Enabled), 5, 0)));
         // The Enter button's visibility is sent in every mode. In DSP mode it is sent a second
         // time after the one above, with the same value 0.
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
      }

   }

}
