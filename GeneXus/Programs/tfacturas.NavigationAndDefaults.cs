/*
 * Decides where the browser goes once an invoice transaction ends, keeps a snapshot of a record's
 * values, and sets the form's defaults and which fields can be edited. S112 reads the
 * after-transaction code in AV786Navigation. Codes 2 and 3 build a link whose parameters are
 * encoded and separated by commas, and any other code falls back to S122, which E130B2 also runs
 * after loading a fresh transaction context. S122 either sets a return URL in context.wjLoc or
 * marks a user return and sets returnInSub, which its callers test so they can stop early. ZM0B9
 * fills the Z fields from current values or from read buffers, and standaloneNotModal applies
 * defaults and enabled states and sends each change to the Ajax response.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Collections.Generic;
namespace GeneXus.Programs {
   public partial class tfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Routes by AV786Navigation.gxTpr_Aftertrn, and the outcome is a redirect in context.wjLoc,
      /// a queued message, or whatever S122 decides. Code 2 and S122 read AV784TrnContext, so that
      /// field should already hold the current transaction context when this runs.
      /// </summary>
      protected void S112( )
      {
         if ( AV786Navigation.gxTpr_Aftertrn == 2 )
         {
            // In delete mode only an error message is queued. context.wjLoc is left as it was, so
            // no redirect to the entity manager is set.
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem("K2BEntityServices: TransactionNavigation Invalid invocation method. Delete method cannot return using entity manager");
            }
            else
            {
               // The entity manager name is lowercased, then passed by reference, so the call can
               // replace it before it is used as the link target.
               AV787DinamicObjToLink = StringUtil.Lower( AV784TrnContext.gxTpr_Entitymanagername);
               new k2bgetdynamicobjecttolink(context ).execute( ref  AV787DinamicObjToLink) ;
               // The query string carries four encoded values, in this order: next task mode,
               // A1CveFteMT, invoice id and next task code. RTrim drops trailing spaces, and the
               // id becomes text by being appended to an empty string. Example: mode "UPD", key
               // "M1 ", id 15 and code "T" give "?UPD,M1,15,T".
               context.wjLoc = formatLink(AV787DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV784TrnContext.gxTpr_Entitymanagernexttaskmode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(""+A93FacturasId) + "," + UrlEncode(StringUtil.RTrim(AV784TrnContext.gxTpr_Entitymanagernexttaskcode));
            }
         }
         else if ( AV786Navigation.gxTpr_Aftertrn == 3 )
         {
            // If the navigation mode is null, empty or only spaces, the current Gx_mode is used.
            // The changed object is then sent back so the client's copy matches the server.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV786Navigation.gxTpr_Mode)) )
            {
               AV786Navigation.gxTpr_Mode = Gx_mode;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV786Navigation", AV786Navigation);
            }
            // Builds the link the same way as code 2, except that the target object, the mode and
            // the last parameter come from the navigation settings and not from the transaction
            // context.
            AV787DinamicObjToLink = StringUtil.Lower( AV786Navigation.gxTpr_Objecttolink);
            new k2bgetdynamicobjecttolink(context ).execute( ref  AV787DinamicObjToLink) ;
            context.wjLoc = formatLink(AV787DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV786Navigation.gxTpr_Mode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(""+A93FacturasId) + "," + UrlEncode(StringUtil.RTrim(AV786Navigation.gxTpr_Extraparameter));
         }
         else
         {
            /* Execute user subroutine: 'DOCLOSE' */
            S122 ();
            // If S122 stopped early, the flag stays set so that whatever called S112 can stop as
            // well.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Reloads AV784TrnContext through k2bgettrncontext before running S122, so S122 tests the
      /// fresh return mode and transaction name and not values left from earlier.
      /// </summary>
      protected void E130B2( )
      {
         new k2bgettrncontext(context ).execute( out  AV784TrnContext) ;
         /* Execute user subroutine: 'DOCLOSE' */
         S122 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Chooses the return URL. Return mode "Stack", or a context whose transaction name differs
      /// from AV795Pgmname, takes its URL from k2bstackgoback. Return mode "CallerObject" uses the
      /// stored caller URL. In every other case no URL is set and the routine returns early.
      /// </summary>
      protected void S122( )
      {
         /* 'DOCLOSE' Routine */
         if ( ( StringUtil.StrCmp(AV784TrnContext.gxTpr_Returnmode, "Stack") == 0 ) || ( StringUtil.StrCmp(AV784TrnContext.gxTpr_Transactionname, AV795Pgmname) != 0 ) )
         {
            // The URL passes through the scratch field GXt_char2: it is set from AV790Url,
            // receives the call's out value, and is copied back.
            GXt_char2 = AV790Url;
            new k2bstackgoback(context ).execute( out  GXt_char2) ;
            AV790Url = GXt_char2;
         }
         else if ( StringUtil.StrCmp(AV784TrnContext.gxTpr_Returnmode, "CallerObject") == 0 )
         {
            AV790Url = AV784TrnContext.gxTpr_Callerurl;
         }
         else
         {
            // In the fallback case an empty set of return parameters is set, nUserReturn is set to
            // 1 and returnInSub is raised. The method returns before context.wjLoc is assigned, so
            // S112 and E130B2 see the flag and stop.
            context.setWebReturnParms(new Object[] {});
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // Only the first two branches reach this line, so wjLoc is built from whichever of the
         // two URLs was chosen.
         context.wjLoc = formatLink(AV790Url);
      }

      /// <summary>
      /// Fills the Z fields as a snapshot of the record. For codes 39 and 0, every mode except
      /// insert copies from the first row of the T000B3 buffers, so those buffers must already hold
      /// a read row; insert mode copies the current A values. Code -39 copies every A value,
      /// including the key, seals, XML and the client and source data, which the first branch
      /// leaves out. Any other code changes nothing.
      /// </summary>
      protected void ZM0B9( short GX_JID )
      {
         if ( ( GX_JID == 39 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               // Only element 0 of each T000B3 buffer is read, so only the first fetched row
               // counts.
               Z117FacturasEstado = T000B3_A117FacturasEstado[0];
               Z118FacturasFechaRegistro = T000B3_A118FacturasFechaRegistro[0];
               Z119FacturasFechaHoraRegistro = T000B3_A119FacturasFechaHoraRegistro[0];
               Z172FacturasUsuarioRegistro = T000B3_A172FacturasUsuarioRegistro[0];
               Z120FacturasFechaImpresion = T000B3_A120FacturasFechaImpresion[0];
               Z121FacturasFechaHoraImpresion = T000B3_A121FacturasFechaHoraImpresion[0];
               Z167FacturasUUID = T000B3_A167FacturasUUID[0];
               Z168FacturasFechaTimbrado = T000B3_A168FacturasFechaTimbrado[0];
               Z169FacturasHoraTimbrado = T000B3_A169FacturasHoraTimbrado[0];
               Z171FacturasCorreoElectronico = T000B3_A171FacturasCorreoElectronico[0];
               Z174FacturasFechaCancela = T000B3_A174FacturasFechaCancela[0];
               Z175FacturasHoraCancela = T000B3_A175FacturasHoraCancela[0];
               Z176FacturasUsuarioCancela = T000B3_A176FacturasUsuarioCancela[0];
               Z236FacturasTipoComprobante = T000B3_A236FacturasTipoComprobante[0];
               Z469FacturaReferenciaPago = T000B3_A469FacturaReferenciaPago[0];
               Z468FacturasObservRecibo = T000B3_A468FacturasObservRecibo[0];
               Z251FacturaFInicialCalculo = T000B3_A251FacturaFInicialCalculo[0];
               Z252FacturaFFinalCalculo = T000B3_A252FacturaFFinalCalculo[0];
               Z308FacturasFormaDePago = T000B3_A308FacturasFormaDePago[0];
               Z463FacturasMetodoPago = T000B3_A463FacturasMetodoPago[0];
               Z464FacturasUsoCFDI = T000B3_A464FacturasUsoCFDI[0];
               Z465FacturasOrigenParcialidad = T000B3_A465FacturasOrigenParcialidad[0];
               Z466FacturasSerieParcialidad = T000B3_A466FacturasSerieParcialidad[0];
               Z467FacturasFolioParcialidad = T000B3_A467FacturasFolioParcialidad[0];
               Z522FacturasNombreRFCGenerico = T000B3_A522FacturasNombreRFCGenerico[0];
               Z528FacturasCondicionesPago = T000B3_A528FacturasCondicionesPago[0];
               Z552FacturasDonataria = T000B3_A552FacturasDonataria[0];
               Z560FacturasTimbradoProceso = T000B3_A560FacturasTimbradoProceso[0];
               Z2ClienteId = T000B3_A2ClienteId[0];
               Z63DatosFuenteId = T000B3_A63DatosFuenteId[0];
               Z95SerieId = T000B3_A95SerieId[0];
               Z96SerieFolioId = T000B3_A96SerieFolioId[0];
               Z178ConfTimCFDINominaId = T000B3_A178ConfTimCFDINominaId[0];
               Z181ConfTimCFDINominaPeriodoEje = T000B3_A181ConfTimCFDINominaPeriodoEje[0];
               Z182ConfTimCFDINominaPeriodo = T000B3_A182ConfTimCFDINominaPeriodo[0];
            }
            else
            {
               // In insert mode no stored row exists to compare with, so the values being entered
               // become the snapshot.
               Z117FacturasEstado = A117FacturasEstado;
               Z118FacturasFechaRegistro = A118FacturasFechaRegistro;
               Z119FacturasFechaHoraRegistro = A119FacturasFechaHoraRegistro;
               Z172FacturasUsuarioRegistro = A172FacturasUsuarioRegistro;
               Z120FacturasFechaImpresion = A120FacturasFechaImpresion;
               Z121FacturasFechaHoraImpresion = A121FacturasFechaHoraImpresion;
               Z167FacturasUUID = A167FacturasUUID;
               Z168FacturasFechaTimbrado = A168FacturasFechaTimbrado;
               Z169FacturasHoraTimbrado = A169FacturasHoraTimbrado;
               Z171FacturasCorreoElectronico = A171FacturasCorreoElectronico;
               Z174FacturasFechaCancela = A174FacturasFechaCancela;
               Z175FacturasHoraCancela = A175FacturasHoraCancela;
               Z176FacturasUsuarioCancela = A176FacturasUsuarioCancela;
               Z236FacturasTipoComprobante = A236FacturasTipoComprobante;
               Z469FacturaReferenciaPago = A469FacturaReferenciaPago;
               Z468FacturasObservRecibo = A468FacturasObservRecibo;
               Z251FacturaFInicialCalculo = A251FacturaFInicialCalculo;
               Z252FacturaFFinalCalculo = A252FacturaFFinalCalculo;
               Z308FacturasFormaDePago = A308FacturasFormaDePago;
               Z463FacturasMetodoPago = A463FacturasMetodoPago;
               Z464FacturasUsoCFDI = A464FacturasUsoCFDI;
               Z465FacturasOrigenParcialidad = A465FacturasOrigenParcialidad;
               Z466FacturasSerieParcialidad = A466FacturasSerieParcialidad;
               Z467FacturasFolioParcialidad = A467FacturasFolioParcialidad;
               Z522FacturasNombreRFCGenerico = A522FacturasNombreRFCGenerico;
               Z528FacturasCondicionesPago = A528FacturasCondicionesPago;
               Z552FacturasDonataria = A552FacturasDonataria;
               Z560FacturasTimbradoProceso = A560FacturasTimbradoProceso;
               Z2ClienteId = A2ClienteId;
               Z63DatosFuenteId = A63DatosFuenteId;
               Z95SerieId = A95SerieId;
               Z96SerieFolioId = A96SerieFolioId;
               Z178ConfTimCFDINominaId = A178ConfTimCFDINominaId;
               Z181ConfTimCFDINominaPeriodoEje = A181ConfTimCFDINominaPeriodoEje;
               Z182ConfTimCFDINominaPeriodo = A182ConfTimCFDINominaPeriodo;
            }
         }
         // This is a separate test and not an else branch. Since -39 can equal neither 39 nor 0,
         // at most one block runs per call. Example: 39 in "UPD" mode reads the buffers, -39 does
         // the full copy, and 5 does nothing.
         if ( GX_JID == -39 )
         {
            // The key A93FacturasId is copied only here; the 39 and 0 branch never touches
            // Z93FacturasId.
            Z93FacturasId = A93FacturasId;
            Z117FacturasEstado = A117FacturasEstado;
            Z118FacturasFechaRegistro = A118FacturasFechaRegistro;
            Z119FacturasFechaHoraRegistro = A119FacturasFechaHoraRegistro;
            Z172FacturasUsuarioRegistro = A172FacturasUsuarioRegistro;
            Z120FacturasFechaImpresion = A120FacturasFechaImpresion;
            Z121FacturasFechaHoraImpresion = A121FacturasFechaHoraImpresion;
            Z122FacturasSelloDigital = A122FacturasSelloDigital;
            Z123FacturasCadenaOriginal = A123FacturasCadenaOriginal;
            Z167FacturasUUID = A167FacturasUUID;
            Z173FacturasSelloSAT = A173FacturasSelloSAT;
            Z168FacturasFechaTimbrado = A168FacturasFechaTimbrado;
            Z169FacturasHoraTimbrado = A169FacturasHoraTimbrado;
            Z124FacturasXML = A124FacturasXML;
            Z170FacturasXMLCadena = A170FacturasXMLCadena;
            Z171FacturasCorreoElectronico = A171FacturasCorreoElectronico;
            Z174FacturasFechaCancela = A174FacturasFechaCancela;
            Z175FacturasHoraCancela = A175FacturasHoraCancela;
            Z176FacturasUsuarioCancela = A176FacturasUsuarioCancela;
            Z177FacturasSelloCancela = A177FacturasSelloCancela;
            Z236FacturasTipoComprobante = A236FacturasTipoComprobante;
            Z469FacturaReferenciaPago = A469FacturaReferenciaPago;
            Z468FacturasObservRecibo = A468FacturasObservRecibo;
            Z251FacturaFInicialCalculo = A251FacturaFInicialCalculo;
            Z252FacturaFFinalCalculo = A252FacturaFFinalCalculo;
            Z308FacturasFormaDePago = A308FacturasFormaDePago;
            Z463FacturasMetodoPago = A463FacturasMetodoPago;
            Z464FacturasUsoCFDI = A464FacturasUsoCFDI;
            Z465FacturasOrigenParcialidad = A465FacturasOrigenParcialidad;
            Z466FacturasSerieParcialidad = A466FacturasSerieParcialidad;
            Z467FacturasFolioParcialidad = A467FacturasFolioParcialidad;
            Z522FacturasNombreRFCGenerico = A522FacturasNombreRFCGenerico;
            Z528FacturasCondicionesPago = A528FacturasCondicionesPago;
            Z552FacturasDonataria = A552FacturasDonataria;
            Z560FacturasTimbradoProceso = A560FacturasTimbradoProceso;
            Z1CveFteMT = A1CveFteMT;
            Z115SerieAnoAprobacion = A115SerieAnoAprobacion;
            Z116SerieNoAprobacion = A116SerieNoAprobacion;
            Z8ClienteCURP = A8ClienteCURP;
            Z7ClienteRFC = A7ClienteRFC;
            Z3ClienteNombre = A3ClienteNombre;
            Z9ClienteCalle = A9ClienteCalle;
            Z10ClienteNumeroExt = A10ClienteNumeroExt;
            Z12ClienteCodigoPostal = A12ClienteCodigoPostal;
            Z13ClienteColonia = A13ClienteColonia;
            Z15ClienteEstado = A15ClienteEstado;
            Z16ClientePais = A16ClientePais;
            Z4ClienteApellidoPaterno = A4ClienteApellidoPaterno;
            Z5ClienteApellidoMaterno = A5ClienteApellidoMaterno;
            Z17ClienteTipoPersona = A17ClienteTipoPersona;
            Z6ClienteRazonSocial = A6ClienteRazonSocial;
            Z2ClienteId = A2ClienteId;
            Z67DatosFuenteRazonSocial = A67DatosFuenteRazonSocial;
            Z68DatosFuenteRFC = A68DatosFuenteRFC;
            Z70DatosFuenteCURP = A70DatosFuenteCURP;
            Z71DatosFuenteCalle = A71DatosFuenteCalle;
            Z72DatosFuenteNumExt = A72DatosFuenteNumExt;
            Z74DatosFuenteCodigoPostal = A74DatosFuenteCodigoPostal;
            Z75DatosFuenteColonia = A75DatosFuenteColonia;
            Z77DatosFuenteEstado = A77DatosFuenteEstado;
            Z78DatosFuentePais = A78DatosFuentePais;
            Z63DatosFuenteId = A63DatosFuenteId;
            Z95SerieId = A95SerieId;
            Z96SerieFolioId = A96SerieFolioId;
            Z178ConfTimCFDINominaId = A178ConfTimCFDINominaId;
            Z181ConfTimCFDINominaPeriodoEje = A181ConfTimCFDINominaPeriodoEje;
            Z182ConfTimCFDINominaPeriodo = A182ConfTimCFDINominaPeriodo;
         }
      }

      /// <summary>
      /// Sets defaults and enabled states, and sends each one to the client through the Ajax
      /// response. Later assignments override earlier ones, so the order of the steps decides the
      /// final state of each control.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         // Gx_BScreen is reset to 0 and sent to the client as a string of width 1.
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // Outside display mode, this link opens prompttseriefolio.aspx with CVEFTEMT as input and
         // SERIEID and SERIEFOLIOID as outputs (isOut). In "DSP" mode the link is empty. Only this
         // prompt link is sent to the client here; the source data and client prompt links below
         // are only stored in fields.
         imgavCambiarfolio_Link = (StringUtil.StrCmp(Gx_mode, "DSP")!=0) ? "javascript:gx.popup.openPrompt('"+"prompttseriefolio.aspx"+"',["+"{Ctrl:gx.dom.el('"+sPrefix+"CVEFTEMT'), id:'"+sPrefix+"CVEFTEMT'}"+","+"{Ctrl:gx.dom.el('"+sPrefix+"SERIEID'), id:'"+sPrefix+"SERIEID',isOut: true}"+","+"{Ctrl:gx.dom.el('"+sPrefix+"SERIEFOLIOID'), id:'"+sPrefix+"SERIEFOLIOID',isOut: true}"+"],"+"null"+",'"+sPrefix+"'"+", false"+",false"+");" : "";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavCambiarfolio_Internalname, "Link", imgavCambiarfolio_Link);
         imgprompt_63_Link = (StringUtil.StrCmp(Gx_mode, "DSP")!=0) ? "javascript:gx.popup.openPrompt('"+"prompttdatosfuente.aspx"+"',["+"{Ctrl:gx.dom.el('"+sPrefix+"CVEFTEMT'), id:'"+sPrefix+"CVEFTEMT'}"+","+"{Ctrl:gx.dom.el('"+sPrefix+"DATOSFUENTEID'), id:'"+sPrefix+"DATOSFUENTEID',isOut: true}"+"],"+"null"+",'"+sPrefix+"'"+", false"+",false"+");" : "";
         imgprompt_2_Link = (StringUtil.StrCmp(Gx_mode, "DSP")!=0) ? "javascript:gx.popup.openPrompt('"+"prompttcliente.aspx"+"',["+"{Ctrl:gx.dom.el('"+sPrefix+"CVEFTEMT'), id:'"+sPrefix+"CVEFTEMT'}"+","+"{Ctrl:gx.dom.el('"+sPrefix+"CLIENTEID'), id:'"+sPrefix+"CLIENTEID',isOut: true}"+"],"+"null"+",'"+sPrefix+"'"+", false"+",false"+");" : "";
         // Id, serie and folio are disabled here and again further down, after the defaults have
         // been applied.
         edtFacturasId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturasId_Enabled), 5, 0));
         edtSerieId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSerieId_Enabled), 5, 0));
         edtSerieFolioId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSerieFolioId_Enabled), 5, 0));
         // A non-blank AV8CveFteMT becomes the record's source key and locks its control. A blank
         // one leaves A1CveFteMT as it was and enables the control.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT))) )
         {
            A1CveFteMT = AV8CveFteMT;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT))) )
         {
            edtCveFteMT_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCveFteMT_Enabled), 5, 0));
         }
         else
         {
            edtCveFteMT_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCveFteMT_Enabled), 5, 0));
         }
         // The source key, serie and folio are passed by reference, so the call can change all
         // three. Each one is then sent to the client, and the key is tested again because it may
         // have been filled only now.
         new obtenersiguientefoliodisponible(context ).execute( ref  AV8CveFteMT, ref  AV136SerieId, ref  AV93SerieFolioId) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV136SerieId", AV136SerieId);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV93SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV93SerieFolioId), 10, 0)));
         // This second test can only disable the control, never re-enable it. A key that was blank
         // before the call but is filled after it ends up locked.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT))) )
         {
            edtCveFteMT_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCveFteMT_Enabled), 5, 0));
         }
         // A nonzero AV9FacturasId becomes the invoice key and clears the key's null flag. It is
         // sent to the client as a number of width 6 with leading spaces trimmed, so 42 is sent as
         // "42".
         if ( ! (0==AV9FacturasId) )
         {
            A93FacturasId = AV9FacturasId;
            n93FacturasId = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
         }
         if ( ! (0==AV9FacturasId) )
         {
            edtFacturasId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturasId_Enabled), 5, 0));
         }
         // These three disables run whatever happened above, so the id, serie and folio controls
         // always end up read-only.
         edtFacturasId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFacturasId_Enabled), 5, 0));
         edtSerieId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSerieId_Enabled), 5, 0));
         edtSerieFolioId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtSerieFolioId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSerieFolioId_Enabled), 5, 0));
         // In insert mode, a nonzero AV16Insert_ClienteId locks the client control. Any other
         // mode, or a zero value, enables it. Example: "INS" with 7 disables the control, while
         // "UPD" with 7 enables it.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ! (0==AV16Insert_ClienteId) )
         {
            edtClienteId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteId_Enabled), 5, 0));
         }
         else
         {
            edtClienteId_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtClienteId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteId_Enabled), 5, 0));
         }
         // Same rule for the source data control, driven by AV341Insert_DatosFuenteId: disabled
         // only in insert mode when that value is nonzero.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ! (0==AV341Insert_DatosFuenteId) )
         {
            edtDatosFuenteId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDatosFuenteId_Enabled), 5, 0));
         }
         else
         {
            edtDatosFuenteId_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDatosFuenteId_Enabled), 5, 0));
         }
      }
   }
}
