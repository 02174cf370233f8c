/*
 * Reads one request for an invoice-detail web component and dispatches its events, using Gx_mode
 * (INS, UPD, DLT or DSP) to pick the path. standaloneStartupServer runs the Start event and then
 * either rebuilds every attribute from a matching POST or, on a plain request, settles the mode
 * and loads the record by key. While loading, each numeric field is range-checked, and the server
 * value is echoed to the client through ajax_rsp_assign_attri. Process then reads the posted event
 * name and routes START, AFTER TRN, 'DOCANCEL' and ENTER to their handlers. AfterTrn runs the
 * after-transaction event once per finished transaction and, in insert mode, re-initialises the
 * form. AnyError, wbErr, nDoneStart and Gx_mode are shared by all of these steps.
 */
namespace GeneXus.Programs
{
	using System;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Http;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.Search;
	using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.WebControls;
   using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;

	public partial class tfacturadetalle : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Builds the server-side state for one request. Process calls it only when the component has
      /// a prefix and nDoneStart is still 0, so a prefixed component loads its posted values at
      /// most once per request.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while the Start event runs and becomes 1 once it returns.
         // Defaults are applied after that event.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E11092 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         nDoneStart = 1;
         // When the Start event or the defaults have already raised an error, nothing is read from
         // the request and no record is loaded.
         if ( AnyError == 0 )
         {
            sXEvt = cgiGet( "_EventName");
            // The posted-values path needs three things: a POST, a component that is not just
            // created, and, when sPrefix is set, an event name that contains that prefix. With
            // sPrefix "P1", an event named "P1EENTER." matches. Any other event name falls to the
            // else branch, which treats the request as a first render.
            if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               // The key is upper-cased, so a posted "ab" is stored as "AB". Each field read here
               // is also sent back through ajax_rsp_assign_attri, so the client sees the value the
               // server now holds.
               A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
               // Accepted range is 0 to 999999. A value outside it adds the bad-number message to
               // FACTURASID, moves focus to that field, sets AnyError and wbErr, and stores 0
               // instead. Because wbErr is set, Process will not run any user event later in this
               // request.
               if ( ( context.localUtil.CToN( cgiGet( edtFacturasId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFacturasId_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FACTURASID");
                  AnyError = 1;
                  GX_FocusControl = edtFacturasId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A93FacturasId = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
               }
               else
               {
                  // The cast to int drops the fraction, so a posted 12.7 is stored as 12.
                  A93FacturasId = (int)(context.localUtil.CToN( cgiGet( edtFacturasId_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
               }
               A95SerieId = cgiGet( edtSerieId_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95SerieId", A95SerieId);
               // These long fields get no range check: the converted posted text is stored as it
               // is and echoed with 10 digits.
               A96SerieFolioId = (long)(context.localUtil.CToN( cgiGet( edtSerieFolioId_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A96SerieFolioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)));
               A2ClienteId = (long)(context.localUtil.CToN( cgiGet( edtClienteId_Internalname), ".", ","));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
               A23ClienteNombreCompleto = cgiGet( edtClienteNombreCompleto_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
               // The RFC is upper-cased just like the key above, while name fields keep their
               // posted case.
               A7ClienteRFC = StringUtil.Upper( cgiGet( edtClienteRFC_Internalname));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
               // Same rule as FacturasId. Outside 0 to 999999, the field gets an error message,
               // focus, the error flags and a value of 0.
               if ( ( context.localUtil.CToN( cgiGet( edtFacturaDetalleId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFacturaDetalleId_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FACTURADETALLEID");
                  AnyError = 1;
                  GX_FocusControl = edtFacturaDetalleId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A94FacturaDetalleId = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
               }
               else
               {
                  A94FacturaDetalleId = (int)(context.localUtil.CToN( cgiGet( edtFacturaDetalleId_Internalname), ".", ","));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
               }
               A30BienesServiciosId = cgiGet( edtBienesServiciosId_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
               A31BienesServiciosDescripcion = cgiGet( edtBienesServiciosDescripcion_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A31BienesServiciosDescripcion", A31BienesServiciosDescripcion);
               A110FacturaDetalleDescripcionExt = cgiGet( edtFacturaDetalleDescripcionExt_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A110FacturaDetalleDescripcionExt", A110FacturaDetalleDescripcionExt);
               // For each combo, both the control's CurrentValue and the attribute receive the
               // posted value, so the rendered selection matches the attribute.
               cmbBienesServiciosPrecioFijo.CurrentValue = cgiGet( cmbBienesServiciosPrecioFijo_Internalname);
               A49BienesServiciosPrecioFijo = cgiGet( cmbBienesServiciosPrecioFijo_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A49BienesServiciosPrecioFijo", A49BienesServiciosPrecioFijo);
               cmbBienesServiciosAsignarDescuento.CurrentValue = cgiGet( cmbBienesServiciosAsignarDescuento_Internalname);
               A50BienesServiciosAsignarDescuento = cgiGet( cmbBienesServiciosAsignarDescuento_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A50BienesServiciosAsignarDescuento", A50BienesServiciosAsignarDescuento);
               // Quantity may not be negative: the accepted range is 0 to 99999999.99, and the
               // value is echoed with 2 decimals in a 14-character field. A posted -1 gives the
               // bad-number error and a quantity of 0.
               if ( ( context.localUtil.CToN( cgiGet( edtFacturaDetalleCantidad_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFacturaDetalleCantidad_Internalname), ".", ",") > 99999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FACTURADETALLECANTIDAD");
                  AnyError = 1;
                  GX_FocusControl = edtFacturaDetalleCantidad_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A98FacturaDetalleCantidad = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A98FacturaDetalleCantidad", StringUtil.LTrim( StringUtil.Str( A98FacturaDetalleCantidad, 14, 2)));
               }
               else
               {
                  A98FacturaDetalleCantidad = context.localUtil.CToN( cgiGet( edtFacturaDetalleCantidad_Internalname), ".", ",");
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A98FacturaDetalleCantidad", StringUtil.LTrim( StringUtil.Str( A98FacturaDetalleCantidad, 14, 2)));
               }
               if ( ( context.localUtil.CToN( cgiGet( edtFacturaDetalleBienServicioPrecio_Internalname), ".", ",") < -99999999.99m ) || ( context.localUtil.CToN( cgiGet( edtFacturaDetalleBienServicioPrecio_Internalname), ".", ",") > 99999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FACTURADETALLEBIENSERVICIOPRECIO");
                  AnyError = 1;
                  GX_FocusControl = edtFacturaDetalleBienServicioPrecio_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A97FacturaDetalleBienServicioPrecio = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A97FacturaDetalleBienServicioPrecio", StringUtil.LTrim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
               }
               else
               {
                  A97FacturaDetalleBienServicioPrecio = context.localUtil.CToN( cgiGet( edtFacturaDetalleBienServicioPrecio_Internalname), ".", ",");
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A97FacturaDetalleBienServicioPrecio", StringUtil.LTrim( StringUtil.Str( A97FacturaDetalleBienServicioPrecio, 14, 2)));
               }
               A46UnidadMedidaId = cgiGet( edtUnidadMedidaId_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46UnidadMedidaId", A46UnidadMedidaId);
               A47UnidadMedidaDescripcion = cgiGet( edtUnidadMedidaDescripcion_Internalname);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
               if ( ( context.localUtil.CToN( cgiGet( edtFacturaDetalleDescuentoBienServicio_Internalname), ".", ",") < -99999999.99m ) || ( context.localUtil.CToN( cgiGet( edtFacturaDetalleDescuentoBienServicio_Internalname), ".", ",") > 99999999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FACTURADETALLEDESCUENTOBIENSERVICIO");
                  AnyError = 1;
                  GX_FocusControl = edtFacturaDetalleDescuentoBienServicio_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A99FacturaDetalleDescuentoBienServicio = 0;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A99FacturaDetalleDescuentoBienServicio", StringUtil.LTrim( StringUtil.Str( A99FacturaDetalleDescuentoBienServicio, 14, 2)));
               }
               else
               {
                  A99FacturaDetalleDescuentoBienServicio = context.localUtil.CToN( cgiGet( edtFacturaDetalleDescuentoBienServicio_Internalname), ".", ",");
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A99FacturaDetalleDescuentoBienServicio", StringUtil.LTrim( StringUtil.Str( A99FacturaDetalleDescuentoBienServicio, 14, 2)));
               }
               // Subtotal, tax and total are read without range checks, so whatever text the form
               // posts is converted and kept.
               A100FacturaDetalleSubTotal = context.localUtil.CToN( cgiGet( edtFacturaDetalleSubTotal_Internalname), ".", ",");
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A100FacturaDetalleSubTotal", StringUtil.LTrim( StringUtil.Str( A100FacturaDetalleSubTotal, 14, 2)));
               A101FacturaDetalleImpuesto = context.localUtil.CToN( cgiGet( edtFacturaDetalleImpuesto_Internalname), ".", ",");
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A101FacturaDetalleImpuesto", StringUtil.LTrim( StringUtil.Str( A101FacturaDetalleImpuesto, 14, 2)));
               A109FacturaDetalleTotal = context.localUtil.CToN( cgiGet( edtFacturaDetalleTotal_Internalname), ".", ",");
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A109FacturaDetalleTotal", StringUtil.LTrim( StringUtil.Str( A109FacturaDetalleTotal, 14, 2)));
               // The Z values come from hidden fields named with sPrefix, so each embedded
               // component reads only its own copies. They are restored here so they survive the
               // round trip.
               Z1CveFteMT = cgiGet( sPrefix+"Z1CveFteMT");
               Z93FacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z93FacturasId"), ".", ","));
               Z94FacturaDetalleId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z94FacturaDetalleId"), ".", ","));
               Z97FacturaDetalleBienServicioPrecio = context.localUtil.CToN( cgiGet( sPrefix+"Z97FacturaDetalleBienServicioPrecio"), ".", ",");
               Z98FacturaDetalleCantidad = context.localUtil.CToN( cgiGet( sPrefix+"Z98FacturaDetalleCantidad"), ".", ",");
               Z99FacturaDetalleDescuentoBienServicio = context.localUtil.CToN( cgiGet( sPrefix+"Z99FacturaDetalleDescuentoBienServicio"), ".", ",");
               Z418FacturaDetalleUnidadMedida = cgiGet( sPrefix+"Z418FacturaDetalleUnidadMedida");
               // Each n flag marks its attribute as null: text that is empty after trimming
               // trailing spaces, or a number equal to 0. A unit of "   " or an income source of 0
               // therefore counts as null.
               n418FacturaDetalleUnidadMedida = (String.IsNullOrEmpty(StringUtil.RTrim( A418FacturaDetalleUnidadMedida)) ? true : false);
               Z462FacturaDetalleFteIngreso = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z462FacturaDetalleFteIngreso"), ".", ","));
               n462FacturaDetalleFteIngreso = ((0==A462FacturaDetalleFteIngreso) ? true : false);
               Z30BienesServiciosId = cgiGet( sPrefix+"Z30BienesServiciosId");
               wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
               wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
               wcpOAV9FacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9FacturasId"), ".", ","));
               wcpOAV10FacturaDetalleId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV10FacturaDetalleId"), ".", ","));
               A418FacturaDetalleUnidadMedida = cgiGet( sPrefix+"Z418FacturaDetalleUnidadMedida");
               n418FacturaDetalleUnidadMedida = false;
               n418FacturaDetalleUnidadMedida = (String.IsNullOrEmpty(StringUtil.RTrim( A418FacturaDetalleUnidadMedida)) ? true : false);
               A462FacturaDetalleFteIngreso = (long)(context.localUtil.CToN( cgiGet( sPrefix+"Z462FacturaDetalleFteIngreso"), ".", ","));
               n462FacturaDetalleFteIngreso = false;
               n462FacturaDetalleFteIngreso = ((0==A462FacturaDetalleFteIngreso) ? true : false);
               // IsConfirmed and IsModified come back from hidden fields as numbers converted to
               // short.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ","));
               IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ","));
               Gx_mode = cgiGet( sPrefix+"Mode");
               N30BienesServiciosId = cgiGet( sPrefix+"N30BienesServiciosId");
               N97FacturaDetalleBienServicioPrecio = context.localUtil.CToN( cgiGet( sPrefix+"N97FacturaDetalleBienServicioPrecio"), ".", ",");
               N99FacturaDetalleDescuentoBienServicio = context.localUtil.CToN( cgiGet( sPrefix+"N99FacturaDetalleDescuentoBienServicio"), ".", ",");
               // These client and product attributes have no editable field here, so they return
               // only through named hidden fields.
               A3ClienteNombre = cgiGet( sPrefix+"CLIENTENOMBRE");
               A4ClienteApellidoPaterno = cgiGet( sPrefix+"CLIENTEAPELLIDOPATERNO");
               A5ClienteApellidoMaterno = cgiGet( sPrefix+"CLIENTEAPELLIDOMATERNO");
               A17ClienteTipoPersona = cgiGet( sPrefix+"CLIENTETIPOPERSONA");
               A6ClienteRazonSocial = cgiGet( sPrefix+"CLIENTERAZONSOCIAL");
               AV8CveFteMT = cgiGet( sPrefix+"vCVEFTEMT");
               AV9FacturasId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vFACTURASID"), ".", ","));
               AV10FacturaDetalleId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vFACTURADETALLEID"), ".", ","));
               AV15Insert_BienesServiciosId = cgiGet( sPrefix+"vINSERT_BIENESSERVICIOSID");
               A32BienesServiciosDescripcionExtendida = cgiGet( sPrefix+"BIENESSERVICIOSDESCRIPCIONEXTENDIDA");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ".", ","));
               A48BienesServiciosPrecio = context.localUtil.CToN( cgiGet( sPrefix+"BIENESSERVICIOSPRECIO"), ".", ",");
               A418FacturaDetalleUnidadMedida = cgiGet( sPrefix+"FACTURADETALLEUNIDADMEDIDA");
               n418FacturaDetalleUnidadMedida = (String.IsNullOrEmpty(StringUtil.RTrim( A418FacturaDetalleUnidadMedida)) ? true : false);
               A462FacturaDetalleFteIngreso = (long)(context.localUtil.CToN( cgiGet( sPrefix+"FACTURADETALLEFTEINGRESO"), ".", ","));
               n462FacturaDetalleFteIngreso = ((0==A462FacturaDetalleFteIngreso) ? true : false);
               A102FacturaDetalleTotalImpuestos = context.localUtil.CToN( cgiGet( sPrefix+"FACTURADETALLETOTALIMPUESTOS"), ".", ",");
               AV153Pgmname = cgiGet( sPrefix+"vPGMNAME");
               Gx_mode = cgiGet( sPrefix+"vMODE");
               // standaloneNotModal runs only after every posted value, including the final mode,
               // is in place.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a first render, standaloneNotModal runs before the mode-specific steps below.
               standaloneNotModal( ) ;
               // Viewer requests take the record key from the next three URL parameters, in this
               // order: CveFteMT, FacturasId and FacturaDetalleId. The two numbers are parsed with
               // "." as the decimal point.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  A1CveFteMT = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
                  A93FacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
                  A94FacturaDetalleId = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A94FacturaDetalleId", StringUtil.LTrim( StringUtil.Str( (decimal)(A94FacturaDetalleId), 6, 0)));
                  getEqualNoModal( ) ;
                  // The mode is set to DSP again after getEqualNoModal, so display mode holds
                  // whatever that load leaves in Gx_mode. Standard buttons are then disabled
                  // before standaloneModal.
                  Gx_mode = "DSP";
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In DSP, UPD is sent to the client first and then DSP, so the client receives
                  // both assignments in that order and the server mode ends as DSP.
                  if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
                  {
                     sMode7 = Gx_mode;
                     Gx_mode = "UPD";
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode7;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Every mode except INS loads the record by its key. RcdFound7 equal to 1 means
                  // the record was found.
                  if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound7 == 1 )
                     {
                        // In delete mode the found record goes through CONFIRM_090. Only if that
                        // raises no error does focus move to the Enter button.
                        if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                        {
                           CONFIRM_090( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttEnter_Internalname;
                              context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // If no record matches the key, the GXM_noinsert message is attached to
                        // CVEFTEMT and AnyError is set, which leaves the form in error.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CVEFTEMT");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Dispatches the posted event using the same POST and prefix test as
      /// standaloneStartupServer. Once context.wbHandled is 1, later calls in the request skip
      /// dispatch entirely.
      /// </summary>
      protected void Process( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( context.wbHandled == 0 )
            {
               // Only an unprefixed component reads the event name, grid id and row id itself. A
               // prefixed one uses sEvt as it already stands.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
               }
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and the rest is the name. For type "E",
                  // a trailing "." marks a complete name: "EENTER." gives type "E" and then
                  // "ENTER". Other types, or an "E" name without the dot, match no branch.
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
                           // A prefixed component whose startup has not run yet loads its state
                           // first, so the handler sees the posted values.
                           if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                           {
                              standaloneStartupServer( ) ;
                           }
                           // A handler runs only when no redirect location is pending in wjLoc and
                           // nUserReturn is not 1. It is also skipped when wbErr was set while
                           // loading, though wbHandled is still set. dynload_actions always runs
                           // just before the user event.
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: Start */
                                 E11092 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: After Trn */
                                 E12092 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'DOCANCEL'") == 0 )
                        {
                           if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: 'DoCancel' */
                                 E13092 ();
                              }
                           }
                           // nKeyPressed becomes 3 for a cancel even when the handler itself was
                           // skipped.
                           nKeyPressed = 3;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // In display mode Enter does nothing. In every other mode it goes
                                 // to btn_enter.
                                 if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
                                 {
                                    btn_enter( ) ;
                                 }
                              }
                           }
                        }
                     }
                     else
                     {
                     }
                  }
                  // Any non-empty event marks the request as handled, including names that matched
                  // no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only after trnEnded has been set to 1, and resets it to 0 so the after-transaction
      /// event fires once per transaction. Both standalone routines then run again. In insert mode,
      /// InitAll097 runs and the standalone routines run a second time, so the form is ready for
      /// the next entry.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            E12092 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll097( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      public override string ToString( )
      {
         // Always returns an empty string, so the component has no text form.
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         // Always returns null, so no content information is reported.
         return  null;
      }
	}
}
