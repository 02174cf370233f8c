/*
 * Handles one request of the receipt page in steps the base page calls in turn. ExecuteStartEvent
 * sets up the receipt from the post or the URL, DispatchEvents decodes the posted event and calls
 * its button handler, and the Render methods write the page, with Draw for its content. The A
 * fields hold the values being edited and the Z fields the values as last sent out.
 * RenderHtmlCloseForm posts the Z values, flags, mode and row count back in hidden fields so the
 * next POST can compare them. nGXsfl_85_idx counts concept rows both while rows are read and while
 * they are drawn.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The standard methods of the receipt transaction: the data
   /// area members its master page calls, reading the posted receipt and its concept rows, the
   /// event dispatch, and the page (receipt fields, then the concepts grid: the stored rows and
   /// five blank ones for new concepts).
   /// </summary>
   public partial class recibocfdi : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns 1 for an AJAX call and 0 otherwise. The receipt is set up only for a full page
      /// request with no web error, so AJAX calls skip startup.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // UserMain runs the startup steps that fill the fields before anything is drawn.
            UserMain( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Opens the form that posts back to recibocfdi.aspx; everything drawn afterwards, including
      /// the concepts grid, is inside it.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
         context.CloseHtmlHeader( ) ;
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("recibocfdi.aspx")+"\" class=\"Form\">") ;
         // These three are written empty; the client fills them before posting, and Process reads
         // the event name, grid id and row id from them.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Draw runs under the same condition as startup in ExecuteStartEvent, so the page is drawn
      /// only when the receipt was set up.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            Draw( ) ;
         }
      }

      /// <summary>
      /// Runs after the content is drawn, so nGXsfl_85_idx already holds the number of grid rows
      /// written.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // The Z copies go out in the formats standaloneStartupServer reads them in: numbers with
         // "." as decimal sign and no grouping, and the date with format 0 and "/".
         GxWebStd.gx_hidden_field( context, "Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
         GxWebStd.gx_hidden_field( context, "Z237CveCaja", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z237CveCaja), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z239CveFecAsi", context.localUtil.DToC( Z239CveFecAsi, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z240CveSerFol", StringUtil.RTrim( Z240CveSerFol));
         GxWebStd.gx_hidden_field( context, "Z471CveFolio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z471CveFolio), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z472ReciboFacturaCFDI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z472ReciboFacturaCFDI), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z238CveCajero", StringUtil.RTrim( Z238CveCajero));
         GxWebStd.gx_hidden_field( context, "Z512ReciboFormaPago", StringUtil.RTrim( Z512ReciboFormaPago));
         GxWebStd.gx_hidden_field( context, "Z529EdoRec", StringUtil.RTrim( Z529EdoRec));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // This is the row count of the grid as drawn: 3 stored concepts plus 5 blank rows post
         // back as 8. It is read into nRC_Gridrecibocfdi_conceptos, which tells wb_table4_33_1B46
         // how many rows to replay after an error.
         GxWebStd.gx_hidden_field( context, "nRC_Gridrecibocfdi_conceptos", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_85_idx), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// Events are handled only through Process, which acts on POST requests alone.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override string GetPgmname( )
      {
         return "ReciboCFDI" ;
      }

      public override string GetPgmdesc( )
      {
         return "Recibo CFDI" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// This is the same address the form posts to.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("recibocfdi.aspx") ;
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The order matters: the server step sets Gx_mode (INS or DSP on GET, the posted Mode on
      /// POST), and disable_std_buttons then hides or disables controls by that mode.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
      }

      /// <summary>
      /// On POST the receipt's fields, the hidden Z copies, the flags, the mode and the number of
      /// concept rows are read back. On GET the page opens a blank insert, or a receipt read-only
      /// when the first parameter is "viewer" (then its key follows).
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         // Skipped when an error is already recorded, leaving the receipt fields as they are.
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
               // The limits match the field sizes: 4 digits for CveCaja, 10 for the folio and 6
               // for the invoice. A value out of range becomes 0 with an error on its field.
               A237CveCaja = (short)(ReadNumber( edtCveCaja_Internalname, 9999, "CVECAJA"));
               // VCDate returns 0 for a date that cannot be read; the date is then MinValue, and
               // wbErr keeps Process from running the posted event.
               if ( context.localUtil.VCDate( cgiGet( edtCveFecAsi_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {"Fecha de asignación"}), 1, "CVEFECASI");
                  AnyError = 1;
                  GX_FocusControl = edtCveFecAsi_Internalname;
                  wbErr = true;
                  A239CveFecAsi = DateTime.MinValue;
               }
               else
               {
                  A239CveFecAsi = context.localUtil.CToD( cgiGet( edtCveFecAsi_Internalname), 2);
               }
               A240CveSerFol = cgiGet( edtCveSerFol_Internalname);
               A471CveFolio = (long)(ReadNumber( edtCveFolio_Internalname, 9999999999m, "CVEFOLIO"));
               A472ReciboFacturaCFDI = (int)(ReadNumber( edtReciboFacturaCFDI_Internalname, 999999, "RECIBOFACTURACFDI"));
               // The source key and the cashier are uppercased, matching the "@!" picture they are
               // drawn with.
               A238CveCajero = StringUtil.Upper( cgiGet( edtCveCajero_Internalname));
               // Each combo gets the posted value both as its current selection and as the
               // attribute, so it redraws with the same option.
               cmbReciboFormaPago.CurrentValue = cgiGet( cmbReciboFormaPago_Internalname);
               A512ReciboFormaPago = cgiGet( cmbReciboFormaPago_Internalname);
               cmbEdoRec.CurrentValue = cgiGet( cmbEdoRec_Internalname);
               A529EdoRec = cgiGet( cmbEdoRec_Internalname);
               /* Read variables values. */
               Z1CveFteMT = cgiGet( "Z1CveFteMT");
               // Unlike the visible fields, the hidden Z values are parsed without ReadNumber, so
               // no range check or error message applies to them.
               Z237CveCaja = (short)(context.localUtil.CToN( cgiGet( "Z237CveCaja"), ".", ","));
               Z239CveFecAsi = context.localUtil.CToD( cgiGet( "Z239CveFecAsi"), 0);
               Z240CveSerFol = cgiGet( "Z240CveSerFol");
               Z471CveFolio = (long)(context.localUtil.CToN( cgiGet( "Z471CveFolio"), ".", ","));
               Z472ReciboFacturaCFDI = (int)(context.localUtil.CToN( cgiGet( "Z472ReciboFacturaCFDI"), ".", ","));
               Z238CveCajero = cgiGet( "Z238CveCajero");
               Z512ReciboFormaPago = cgiGet( "Z512ReciboFormaPago");
               Z529EdoRec = cgiGet( "Z529EdoRec");
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
               Gx_mode = cgiGet( "Mode");
               // This is the posted grid's row count; the rows themselves are read later, one
               // ReadRow1B62 call each.
               nRC_Gridrecibocfdi_conceptos = (short)(context.localUtil.CToN( cgiGet( "nRC_Gridrecibocfdi_conceptos"), ".", ","));
               // On POST standaloneNotModal runs after the posted values are in place; on GET it
               // runs before the mode is chosen.
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // Viewer mode: the next five URL parameters are the receipt's key in this order:
               // source, CveCaja, date, series, folio.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  A1CveFteMT = GetNextPar( );
                  A237CveCaja = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  A239CveFecAsi = context.localUtil.ParseDateParm( GetNextPar( ));
                  A240CveSerFol = GetNextPar( );
                  A471CveFolio = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  getEqualNoModal( ) ;
                  // The mode is set again after the lookup so disable_std_buttons sees DSP and
                  // hides the save and delete controls.
                  Gx_mode = "DSP";
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Any other GET, with or without parameters, opens an empty insert.
                  Gx_mode = "INS";
                  standaloneModal( ) ;
               }
            }
         }
      }

      /// <summary>
      /// A number field of the form: outside 0..max it is reported on its field and taken as 0.
      /// </summary>
      protected decimal ReadNumber( string sControl ,
                                    decimal nMax ,
                                    string sField )
      {
         // "." is the decimal separator and "," the thousands separator. Example: with nMax 9999,
         // the input "10000" gives an error on the field and returns 0, and "-1" fails the same
         // way.
         decimal nValue = context.localUtil.CToN( cgiGet( sControl), ".", ",");
         if ( ( nValue < 0 ) || ( nValue > nMax ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, sField);
            AnyError = 1;
            // When several fields are bad, the focus ends on the last one read.
            GX_FocusControl = sControl;
            wbErr = true;
            return 0 ;
         }
         return nValue ;
      }

      /// <summary>
      /// The next posted concept row: its fields, Z copies and flags. Without the client scripts
      /// the row's "modified" flag is not set by the browser, so a row whose values differ from
      /// its Z copies counts as modified.
      /// </summary>
      protected void ReadRow1B62( )
      {
         // The index is raised first, so the first row is 1 with suffix "0001". The suffixed names
         // below address that row's controls, for example "CVEDETFOLIO_0001".
         nGXsfl_85_idx = (short)(nGXsfl_85_idx+1);
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
         edtCveDetFolio_Internalname = "CVEDETFOLIO_"+sGXsfl_85_idx;
         edtCveFteIng_Internalname = "CVEFTEING_"+sGXsfl_85_idx;
         edtDesFteIng_Internalname = "DESFTEING_"+sGXsfl_85_idx;
         edtEjeEdoCta_Internalname = "EJEEDOCTA_"+sGXsfl_85_idx;
         edtPerEdoCta_Internalname = "PEREDOCTA_"+sGXsfl_85_idx;
         edtReciboDetImpAntesDev_Internalname = "RECIBODETIMPANTESDEV_"+sGXsfl_85_idx;
         edtReciboDetallePrincipal_Internalname = "RECIBODETALLEPRINCIPAL_"+sGXsfl_85_idx;
         edtCanFteIng_Internalname = "CANFTEING_"+sGXsfl_85_idx;
         // Each column is range checked like the header fields, and a bad value makes that column
         // 0 and sets wbErr.
         A909CveDetFolio = (int)(ReadNumber( edtCveDetFolio_Internalname, 999999, "CVEDETFOLIO_"+sGXsfl_85_idx));
         A419CveFteIng = (long)(ReadNumber( edtCveFteIng_Internalname, 9999999999m, "CVEFTEING_"+sGXsfl_85_idx));
         A421DesFteIng = cgiGet( edtDesFteIng_Internalname);
         A910EjeEdoCta = (short)(ReadNumber( edtEjeEdoCta_Internalname, 9999, "EJEEDOCTA_"+sGXsfl_85_idx));
         A911PerEdoCta = (short)(ReadNumber( edtPerEdoCta_Internalname, 9999, "PEREDOCTA_"+sGXsfl_85_idx));
         A912ReciboDetImpAntesDev = ReadNumber( edtReciboDetImpAntesDev_Internalname, 999999999999.99m, "RECIBODETIMPANTESDEV_"+sGXsfl_85_idx);
         A913ReciboDetallePrincipal = (int)(ReadNumber( edtReciboDetallePrincipal_Internalname, 999999, "RECIBODETALLEPRINCIPAL_"+sGXsfl_85_idx));
         // A zero principal or quantity is marked null, the same values InitializeNonKey1B62 gives
         // a blank row.
         n913ReciboDetallePrincipal = ((0==A913ReciboDetallePrincipal) ? true : false);
         A914CanFteIng = ReadNumber( edtCanFteIng_Internalname, 999999999999.99m, "CANFTEING_"+sGXsfl_85_idx);
         n914CanFteIng = ((Convert.ToDecimal(0)==A914CanFteIng) ? true : false);
         Z909CveDetFolio = (int)(context.localUtil.CToN( cgiGet( "Z909CveDetFolio_"+sGXsfl_85_idx), ".", ","));
         Z910EjeEdoCta = (short)(context.localUtil.CToN( cgiGet( "Z910EjeEdoCta_"+sGXsfl_85_idx), ".", ","));
         Z911PerEdoCta = (short)(context.localUtil.CToN( cgiGet( "Z911PerEdoCta_"+sGXsfl_85_idx), ".", ","));
         Z912ReciboDetImpAntesDev = context.localUtil.CToN( cgiGet( "Z912ReciboDetImpAntesDev_"+sGXsfl_85_idx), ".", ",");
         Z913ReciboDetallePrincipal = (int)(context.localUtil.CToN( cgiGet( "Z913ReciboDetallePrincipal_"+sGXsfl_85_idx), ".", ","));
         Z914CanFteIng = context.localUtil.CToN( cgiGet( "Z914CanFteIng_"+sGXsfl_85_idx), ".", ",");
         Z419CveFteIng = (long)(context.localUtil.CToN( cgiGet( "Z419CveFteIng_"+sGXsfl_85_idx), ".", ","));
         // These are the row's flags as posted: deleted, already stored, and modified.
         nRcdDeleted_62 = (short)(context.localUtil.CToN( cgiGet( "nRcdDeleted_62_"+sGXsfl_85_idx), ".", ","));
         nRcdExists_62 = (short)(context.localUtil.CToN( cgiGet( "nRcdExists_62_"+sGXsfl_85_idx), ".", ","));
         nIsMod_62 = (short)(context.localUtil.CToN( cgiGet( "nIsMod_62_"+sGXsfl_85_idx), ".", ","));
         // Example: a row posted with PerEdoCta 3 against a Z copy of 2 is marked modified.
         // DesFteIng is not compared, so a change to it alone does not mark the row.
         if ( ( A909CveDetFolio != Z909CveDetFolio ) || ( A419CveFteIng != Z419CveFteIng ) || ( A910EjeEdoCta != Z910EjeEdoCta ) || ( A911PerEdoCta != Z911PerEdoCta ) || ( A912ReciboDetImpAntesDev != Z912ReciboDetImpAntesDev ) || ( A913ReciboDetallePrincipal != Z913ReciboDetallePrincipal ) || ( A914CanFteIng != Z914CanFteIng ) )
         {
            nIsMod_62 = 1;
         }
      }

      /// <summary>
      /// Dispatches the posted event ("EENTER." is type "E", event "ENTER").
      /// </summary>
      protected void Process( )
      {
         // wbHandled keeps the event from being run twice in one request.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Example: "EENTER." gives type "E" and "ENTER."; the trailing dot is removed next.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // No handler runs when a redirect is pending, when the user has returned, or
                  // when a posted field failed to read (wbErr).
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
                  {
                     context.wbHandled = 1;
                     if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        btn_enter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                     {
                        btn_get( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                     {
                        btn_first( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                     {
                        btn_previous( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                     {
                        btn_next( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                     {
                        btn_last( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                     {
                        btn_select( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                     {
                        btn_delete( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                     {
                        AfterKeyLoadScreen( ) ;
                     }
                  }
               }
               // This is set even for an unknown or refused event, so the request counts as
               // handled. "CANCEL", which the cancel controls post, matches no branch here.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Acts once per finished transaction: trnEnded is cleared first, so a second call does
      /// nothing.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert the fields are cleared and the standalone steps run again, so the
            // page offers a new empty receipt.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll1B46( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void disable_std_buttons( )
      {
         // Nothing is stored yet in insert mode, so delete is disabled; the bottom delete button
         // shares this flag.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
         }
         // Display mode hides every save and delete control and makes the fields read-only.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Visible = 0;
            imgBtn_delete2_Visible = 0;
            bttBtn_enter_Visible = 0;
            bttBtn_delete_Visible = 0;
            DisableAttributes1B46( ) ;
         }
      }

      protected void set_caption( )
      {
         // When IsConfirmed is 1 and there are no errors, a message is queued: the delete
         // confirmation in DLT mode, the general confirmation in any other mode.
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

      protected void ConfirmValues1B0( )
      {
      }

      protected void InitializeNonKey1B46( )
      {
         A472ReciboFacturaCFDI = 0;
         A238CveCajero = "";
         A512ReciboFormaPago = "";
         A529EdoRec = "";
      }

      /// <summary>
      /// Clears the five key fields, then the others; AfterTrn calls it to start a new receipt.
      /// </summary>
      protected void InitAll1B46( )
      {
         A1CveFteMT = "";
         A237CveCaja = 0;
         A239CveFecAsi = DateTime.MinValue;
         A240CveSerFol = "";
         A471CveFolio = 0;
         InitializeNonKey1B46( ) ;
      }

      protected void InitializeNonKey1B62( )
      {
         A419CveFteIng = 0;
         A421DesFteIng = "";
         A910EjeEdoCta = 0;
         A911PerEdoCta = 0;
         A912ReciboDetImpAntesDev = 0;
         A913ReciboDetallePrincipal = 0;
         // Principal and quantity are marked null together with their zero values, the same rule
         // ReadRow1B62 applies to posted zeros.
         n913ReciboDetallePrincipal = true;
         A914CanFteIng = 0;
         n914CanFteIng = true;
      }

      protected void InitAll1B62( )
      {
         // Clears the row key as well; the grid's blank rows are built with it.
         A909CveDetFolio = 0;
         InitializeNonKey1B62( ) ;
      }

      protected void init_default_properties( )
      {
         // These names are the HTML ids the page writes and the keys cgiGet reads on the next
         // POST, so drawing and reading must use the same ones.
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockcveftemt_Internalname = "TEXTBLOCKCVEFTEMT";
         edtCveFteMT_Internalname = "CVEFTEMT";
         lblTextblockcvecaja_Internalname = "TEXTBLOCKCVECAJA";
         edtCveCaja_Internalname = "CVECAJA";
         lblTextblockcvefecasi_Internalname = "TEXTBLOCKCVEFECASI";
         edtCveFecAsi_Internalname = "CVEFECASI";
         lblTextblockcveserfol_Internalname = "TEXTBLOCKCVESERFOL";
         edtCveSerFol_Internalname = "CVESERFOL";
         lblTextblockcvefolio_Internalname = "TEXTBLOCKCVEFOLIO";
         edtCveFolio_Internalname = "CVEFOLIO";
         lblTextblockrecibofacturacfdi_Internalname = "TEXTBLOCKRECIBOFACTURACFDI";
         edtReciboFacturaCFDI_Internalname = "RECIBOFACTURACFDI";
         lblTextblockcvecajero_Internalname = "TEXTBLOCKCVECAJERO";
         edtCveCajero_Internalname = "CVECAJERO";
         lblTextblockreciboformapago_Internalname = "TEXTBLOCKRECIBOFORMAPAGO";
         cmbReciboFormaPago_Internalname = "RECIBOFORMAPAGO";
         lblTextblockedorec_Internalname = "TEXTBLOCKEDOREC";
         cmbEdoRec_Internalname = "EDOREC";
         lblTitleconceptos_Internalname = "TITLECONCEPTOS";
         // The grid columns get their base name here. ReadRow1B62 replaces them with row-suffixed
         // names such as "CVEFTEING_0002", so after rows are read they hold the last row's names.
         edtCveDetFolio_Internalname = "CVEDETFOLIO";
         edtCveFteIng_Internalname = "CVEFTEING";
         edtDesFteIng_Internalname = "DESFTEING";
         edtEjeEdoCta_Internalname = "EJEEDOCTA";
         edtPerEdoCta_Internalname = "PEREDOCTA";
         edtReciboDetImpAntesDev_Internalname = "RECIBODETIMPANTESDEV";
         edtReciboDetallePrincipal_Internalname = "RECIBODETALLEPRINCIPAL";
         edtCanFteIng_Internalname = "CANFTEING";
         tblTable3_Internalname = "TABLE3";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         subGridrecibocfdi_conceptos_Internalname = "GRIDRECIBOCFDI_CONCEPTOS";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// The toolbar: the navigation images and the save, cancel and delete images.
      /// </summary>
      protected void wb_table2_5_1B46( bool wbgen )
      {
         // With wbgen false nothing is written, but the closing step is still called, with false.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // Each image posts its event string, which Process decodes. The enter and delete
            // images take their enabled flags from disable_std_buttons, and the other images are
            // always enabled.
            wb_image_1B46( imgBtn_first_Internalname, imgBtn_first_Visible, 1, "Primero", "EFIRST.") ;
            wb_image_1B46( imgBtn_previous_Internalname, imgBtn_previous_Visible, 1, "Anterior", "EPREVIOUS.") ;
            wb_image_1B46( imgBtn_next_Internalname, imgBtn_next_Visible, 1, "Siguiente", "ENEXT.") ;
            wb_image_1B46( imgBtn_last_Internalname, imgBtn_last_Visible, 1, "Último", "ELAST.") ;
            wb_image_1B46( imgBtn_select_Internalname, imgBtn_select_Visible, 1, "Seleccionar", "ESELECT.") ;
            wb_image_1B46( imgBtn_enter2_Internalname, imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "Confirmar", "EENTER.") ;
            wb_image_1B46( imgBtn_cancel2_Internalname, imgBtn_cancel2_Visible, 1, "Cancelar", "ECANCEL.") ;
            wb_image_1B46( imgBtn_delete2_Internalname, imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "Eliminar", "EDELETE.") ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table2_5_1B46e( true) ;
         }
         else
         {
            wb_table2_5_1B46e( false) ;
         }
      }

      protected void wb_image_1B46( string sName ,
                                    int nVisible ,
                                    int nEnabled ,
                                    string sCaption ,
                                    string sEvent )
      {
         // sEvent is the event name posted for this image, in the "E<name>." form Process expects.
         GxWebStd.gx_bitmap( context, sName, "", "", "", "", "K2B3", nVisible, nEnabled, "", sCaption, 0, 0, 0, "px", 0, "px", 0, 0, 5, "", sEvent, "", "ImageHandCenter", "", "", "", "", "HLP_ReciboCFDI.htm");
      }

      /// <summary>
      /// The receipt's fields, then the concepts grid: the stored concepts of the receipt (or, after
      /// a refused save, the rows as posted) and five blank rows for new concepts.
      /// </summary>
      protected void wb_table4_33_1B46( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            ClassString = "Attribute";
            StyleString = "";
            TempTags = "";
            // The first label opens the first field row; each later label closes the row before
            // it.
            wb_label_1B46( lblTextblockcveftemt_Internalname, "Fuente de datos (Empresas)");
            GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( context.localUtil.Format( A1CveFteMT, "@!")), TempTags, "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_ReciboCFDI.htm");
            wb_label_1B46( lblTextblockcvecaja_Internalname, "Caja");
            GxWebStd.gx_single_line_edit( context, edtCveCaja_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A237CveCaja), 4, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A237CveCaja), "ZZZ9")), TempTags, "", "", "", "", edtCveCaja_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveCaja_Enabled, 0, 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, true, "right", "HLP_ReciboCFDI.htm");
            wb_label_1B46( lblTextblockcvefecasi_Internalname, "Fecha de asignación");
            GxWebStd.gx_single_line_edit( context, edtCveFecAsi_Internalname, context.localUtil.Format(A239CveFecAsi, "99/99/9999"), context.localUtil.Format( A239CveFecAsi, "99/99/9999"), TempTags, "", "", "", "", edtCveFecAsi_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFecAsi_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_ReciboCFDI.htm");
            wb_label_1B46( lblTextblockcveserfol_Internalname, "Serie");
            GxWebStd.gx_single_line_edit( context, edtCveSerFol_Internalname, StringUtil.RTrim( A240CveSerFol), StringUtil.RTrim( A240CveSerFol), TempTags, "", "", "", "", edtCveSerFol_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveSerFol_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_ReciboCFDI.htm");
            wb_label_1B46( lblTextblockcvefolio_Internalname, "Folio");
            GxWebStd.gx_single_line_edit( context, edtCveFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A471CveFolio), 10, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A471CveFolio), "ZZZZZZZZZ9")), TempTags, "", "", "", "", edtCveFolio_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFolio_Enabled, 0, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "right", "HLP_ReciboCFDI.htm");
            wb_label_1B46( lblTextblockrecibofacturacfdi_Internalname, "Factura CFDI");
            GxWebStd.gx_single_line_edit( context, edtReciboFacturaCFDI_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A472ReciboFacturaCFDI), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A472ReciboFacturaCFDI), "ZZZZZ9")), TempTags, "", "", "", "", edtReciboFacturaCFDI_Jsonclick, 0, ClassString, StyleString, "", 1, edtReciboFacturaCFDI_Enabled, 0, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_ReciboCFDI.htm");
            wb_label_1B46( lblTextblockcvecajero_Internalname, "Cajero");
            GxWebStd.gx_single_line_edit( context, edtCveCajero_Internalname, StringUtil.RTrim( A238CveCajero), StringUtil.RTrim( context.localUtil.Format( A238CveCajero, "@!")), TempTags, "", "", "", "", edtCveCajero_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveCajero_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "left", "HLP_ReciboCFDI.htm");
            wb_label_1B46( lblTextblockreciboformapago_Internalname, "Forma de pago");
            GxWebStd.gx_combobox_ctrl1( context, cmbReciboFormaPago, cmbReciboFormaPago_Internalname, StringUtil.RTrim( A512ReciboFormaPago), 1, cmbReciboFormaPago_Jsonclick, 0, "", "char", "", 1, cmbReciboFormaPago.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_ReciboCFDI.htm");
            wb_label_1B46( lblTextblockedorec_Internalname, "Estado del recibo");
            GxWebStd.gx_combobox_ctrl1( context, cmbEdoRec, cmbEdoRec_Internalname, StringUtil.RTrim( A529EdoRec), 1, cmbEdoRec_Jsonclick, 0, "", "char", "", 1, cmbEdoRec.Enabled, 0, 0, 0, "chr", 0, "", StyleString, ClassString, TempTags, "", true, "HLP_ReciboCFDI.htm");
            // Closes the last field row, which wb_label_1B46 left open, and then the fields table.
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            GxWebStd.gx_label_ctrl( context, lblTitleconceptos_Internalname, "Conceptos", "", "", lblTitleconceptos_Jsonclick, "", "", "TextBlockTitle", 0, "", 1, 1, (short)(0), "HLP_ReciboCFDI.htm");
            GxWebStd.gx_table_start( context, subGridrecibocfdi_conceptos_Internalname, subGridrecibocfdi_conceptos_Internalname, "", subGridrecibocfdi_conceptos_Class, 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tr><th>Concepto</th><th>Fuente de ingresos</th><th>Descripción</th><th>Ejercicio</th><th>Periodo</th><th>Importe antes de devolución</th><th>Principal</th><th>Cantidad</th></tr>") ;
            // Row numbering restarts for this draw; both AddRow1B62 and ReadRow1B62 advance it.
            nGXsfl_85_idx = 0;
            // The form's mode is saved because drawing rows changes Gx_mode; it is restored after
            // each phase of the grid.
            sMode62 = Gx_mode;
            // After a refused save the posted rows are read and drawn again, so the user's input
            // survives. They already include the blank rows sent last time, so no new blank rows
            // are added.
            if ( ( AnyError != 0 ) && ( nRC_Gridrecibocfdi_conceptos > 0 ) )
            {
               while ( nGXsfl_85_idx < nRC_Gridrecibocfdi_conceptos )
               {
                  ReadRow1B62( ) ;
                  // AddRow numbers the row itself, with the number ReadRow took.
                  nGXsfl_85_idx = (short)(nGXsfl_85_idx-1);
                  AddRow1B62( ) ;
               }
            }
            else
            {
               // Insert mode has no stored concepts to list.
               if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
               {
                  ScanStart1B62( ) ;
                  while ( RcdFound62 != 0 )
                  {
                     // getByPrimaryKey1B62 saves the form's mode in sMode62, so a row shown for
                     // display or delete is read-only and the form keeps its mode.
                     getByPrimaryKey1B62( ) ;
                     // Stored rows go out as existing, unmodified and not deleted, the flags
                     // ReadRow1B62 reads back on the next POST.
                     nRcdExists_62 = 1;
                     nIsMod_62 = 0;
                     nRcdDeleted_62 = 0;
                     AddRow1B62( ) ;
                     ScanNext1B62( ) ;
                  }
                  // Closed once the scan runs out of rows.
                  pr_default.close(23);
               }
               Gx_mode = sMode62;
               // Five blank rows are added for new concepts, and none in display mode. Example: 3
               // stored concepts in update mode draw 8 rows.
               nBlankRcdCount62 = (short)(( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ? 0 : 5);
               while ( nBlankRcdCount62 > 0 )
               {
                  // Each blank row is drawn as an insert.
                  Gx_mode = "INS";
                  standaloneNotModal1B62( ) ;
                  standaloneModal1B62( ) ;
                  InitAll1B62( ) ;
                  // The Z copies are zero to match InitAll1B62, so an untouched blank row posts
                  // back unmodified, and a filled one is marked modified by ReadRow1B62.
                  Z909CveDetFolio = 0;
                  Z910EjeEdoCta = 0;
                  Z911PerEdoCta = 0;
                  Z912ReciboDetImpAntesDev = 0;
                  Z913ReciboDetallePrincipal = 0;
                  Z914CanFteIng = 0;
                  Z419CveFteIng = 0;
                  nRcdExists_62 = 0;
                  nIsMod_62 = 0;
                  nRcdDeleted_62 = 0;
                  AddRow1B62( ) ;
                  nBlankRcdCount62 = (short)(nBlankRcdCount62-1);
               }
            }
            // Restores the form's mode, which the blank rows set to INS.
            Gx_mode = sMode62;
            context.WriteHtmlText( "</table>") ;
            ClassString = "BtnEnter";
            // The bottom buttons use their own visible flags but the toolbar images' enabled
            // flags, so insert mode disables both delete controls.
            GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, imgBtn_enter2_Enabled, "standard", "EENTER.", TempTags, "", context.GetButtonType( ), "HLP_ReciboCFDI.htm");
            ClassString = "BtnCancel";
            GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 5, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "ECANCEL.", TempTags, "", context.GetButtonType( ), "HLP_ReciboCFDI.htm");
            ClassString = "BtnDelete";
            GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, imgBtn_delete2_Enabled, "standard", "EDELETE.", TempTags, "", context.GetButtonType( ), "HLP_ReciboCFDI.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table3_27_1B46e( true) ;
         }
         else
         {
            wb_table3_27_1B46e( false) ;
         }
      }

      /// <summary>
      /// Closes the previous field row (if any), then writes a row with the text block and opens
      /// the cell of its control.
      /// </summary>
      protected void wb_label_1B46( string sLblName ,
                                    string sCaption )
      {
         // The first field (the source key) has no earlier row to close; each later label ends the
         // row before it.
         if ( StringUtil.StrCmp(sLblName, lblTextblockcveftemt_Internalname) != 0 )
         {
            context.WriteHtmlText( "</td></tr>") ;
         }
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLblName, sCaption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, (short)(0), "HLP_ReciboCFDI.htm");
         context.WriteHtmlText( "</td><td>") ;
      }
   }
}
