/*
 * Handles events posted back to this web component's form. Process reads the event name from the
 * request, strips its leading "E" and trailing ".", and sends START, AFTER TRN, 'DOCANCEL' and
 * ENTER to their handlers. E11072 checks authorization and sets up the buttons. E12072 and E13072
 * decide where the browser goes after a transaction or a cancel, through S112 and S122. These
 * methods share state through Gx_mode, sPrefix, AV413TrnContext and returnInSub, and a pending
 * redirect in context.wjLoc or a user return in context.nUserReturn stops later handlers from
 * running.
 */
using GxClasses.Helpers;
using System;
using System.Web;
using GeneXus.Http;
using System.Web.UI;
using GeneXus.Configuration;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs
{
	public partial class tdatosfuente : GXWebComponent , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Event handling runs only for a POST that is not the component's first creation. The
		/// component must also be top-level (empty sPrefix), or the posted event name must contain
		/// this component's prefix.
		/// </summary>
		protected void Process( )
		{
			sXEvt = cgiGet( "_EventName");
			// StringSearch returns a 1-based position, so a result above zero means the prefix
			// occurs somewhere in the event name.
			if ( ( StringUtil.Len( sPrefix) == 0 || StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) && ! GetJustCreated( ) && StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( context.wbHandled == 0 )
				{
					// Only a top-level component reads the event, grid and row from the request
					// here; with a prefix, sEvt keeps whatever value it already holds.
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
					}
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event type and is removed from sEvt. For
						// example "ESTART." becomes type "E" and sEvt "START.".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// Only events ending in "." are dispatched; stripping that dot turns
							// "START." into "START". Other events fall through untouched but are
							// still marked handled below.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									// An embedded component (non-empty prefix) that has not yet
									// run its startup logic does so before the event. The same
									// check repeats in every branch.
									if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
									{
										standaloneStartupServer( ) ;
									}
									// The handler is skipped if an earlier step already set a
									// redirect (non-blank wjLoc) or requested a user return. This
									// prevents a second navigation from overriding the first.
									if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || ( context.nUserReturn == 1 ) ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											E11072 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
									{
										standaloneStartupServer( ) ;
									}
									if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || ( context.nUserReturn == 1 ) ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											E12072 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "'DOCANCEL'") == 0 )
								{
									if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
									{
										standaloneStartupServer( ) ;
									}
									if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || ( context.nUserReturn == 1 ) ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											E13072 ();
										}
									}
									// The key code is recorded for cancel even when the guard
									// above skipped the handler.
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									if ( StringUtil.Len( sPrefix) != 0 && nDoneStart == 0 )
									{
										standaloneStartupServer( ) ;
									}
									if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) || ( context.nUserReturn == 1 ) ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											// In display mode ENTER does nothing beyond marking
											// the event handled, since there is nothing to save.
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
						// Any non-empty event, known or not, marks the request handled so later
						// processing does not treat it again.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs only after a transaction has ended (trnEnded is 1). It fires the after-transaction
		/// event, clears the flag so this cannot repeat, and reruns the standalone setup. In insert
		/// mode it also resets the fields with InitAll075 and runs the standalone setup again,
		/// leaving the form ready for another insert.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				E12072 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					InitAll075( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// Returns an empty string rather than describing the component.
		/// </summary>
		public override String ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// Returns no content information; callers receive null.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}
		protected void disable_std_buttons( )
		{
			// Attributes are disabled only when the current mode is display or delete; Enter is
			// hidden only when the current mode is display.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
				{
					bttEnter_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
				}
				DisableAttributes075( ) ;
			}
			// Whatever the mode, the current Enabled flag of every field and Enter's visibility
			// are pushed to the client. In insert or update mode this sends whatever values the
			// flags already hold.
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteId_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbDatosFuenteTipoPersona_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDatosFuenteTipoPersona.Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteNombre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteNombre_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteApellidoPaterno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteApellidoPaterno_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteApellidoMaterno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteApellidoMaterno_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteRazonSocial_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteRazonSocial_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteRFC_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCedulaFiscal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteCedulaFiscal_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCURP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteCURP_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCalle_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteCalle_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteNumExt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteNumExt_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteNumInt_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteNumInt_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCodigoPostal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteCodigoPostal_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteColonia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteColonia_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteCiudad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteCiudad_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteEstado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteEstado_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuentePais_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuentePais_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteIndicacionFactura_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteIndicacionFactura_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteImagenCedulaFiscal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteImagenCedulaFiscal_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteLogo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteLogo_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteNombreCompleto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteNombreCompleto_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteRegimenFiscal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteRegimenFiscal_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteArchivoCertificado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteArchivoCertificado_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteArchivoKey_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteArchivoKey_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteClaveCertificado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteClaveCertificado_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
		}

		/// <summary>
		/// Adds a message only once CONFIRM_070 has set IsConfirmed and no error is pending. Delete
		/// mode gets the delete-confirmation message, and every other mode gets the generic
		/// must-confirm one.
		/// </summary>
		protected void set_caption( )
		{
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
		/// Validation runs before confirmation. Delete mode checks dependent records; other modes
		/// check the extended table and then close its cursors. IsConfirmed becomes 1 only if no
		/// step reported an error.
		/// </summary>
		protected void CONFIRM_070( )
		{
			BeforeValidate075( ) ;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls075( ) ;
				}
				else
				{
					CheckExtendedTable075( ) ;
					CloseExtendedTableCursors075( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		protected void ResetCaption070( )
		{
		}

		/// <summary>
		/// Start event. It maps Gx_mode to an activity type: INS to "Insert", UPD to "Update", DLT
		/// to "Delete", DSP to "Display". Any other mode leaves AV420StandardActivityType as it
		/// was. The user activity type is always cleared in these four branches.
		/// </summary>
		protected void E11072( )
		{
			/* Start Routine */
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				AV420StandardActivityType = "Insert";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV420StandardActivityType", AV420StandardActivityType);
				AV421UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV421UserActivityType", AV421UserActivityType);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				AV420StandardActivityType = "Update";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV420StandardActivityType", AV420StandardActivityType);
				AV421UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV421UserActivityType", AV421UserActivityType);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				AV420StandardActivityType = "Delete";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV420StandardActivityType", AV420StandardActivityType);
				AV421UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV421UserActivityType", AV421UserActivityType);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				AV420StandardActivityType = "Display";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV420StandardActivityType", AV420StandardActivityType);
				AV421UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV421UserActivityType", AV421UserActivityType);
			}
			// The authorization check takes the program name and activity types and returns
			// AV422IsAuthorized. All four values are then echoed to the client.
			new k2bisauthorizedactivityname(context ).execute(  "TDatosFuente",  "TDatosFuente",  AV420StandardActivityType,  AV421UserActivityType,  AV423Pgmname, out  AV422IsAuthorized) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV420StandardActivityType", AV420StandardActivityType);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV421UserActivityType", AV421UserActivityType);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV423Pgmname", AV423Pgmname);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV422IsAuthorized", StringUtil.BoolToStr( AV422IsAuthorized));
			// If the user is not authorized, a redirect is set, but the rest of the routine still
			// runs. For mode UPD the query becomes
			// "TDatosFuente,TDatosFuente,Update,,<AV423Pgmname>", with the empty user activity
			// type between the commas.
			if ( ! AV422IsAuthorized )
			{
				context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim("TDatosFuente")) + "," + UrlEncode(StringUtil.RTrim("TDatosFuente")) + "," + UrlEncode(StringUtil.RTrim(AV420StandardActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV421UserActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV423Pgmname));
			}
			new k2bgetcontext(context ).execute( out  AV417Context) ;
			// GXt_char2 is a temporary that receives the out parameter before being copied into
			// AV418BtnCaption.
			GXt_char2 = AV418BtnCaption;
			new k2bgetbuttoncaption(context ).execute(  Gx_mode, out  GXt_char2) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			AV418BtnCaption = GXt_char2;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV418BtnCaption", AV418BtnCaption);
			bttEnter_Caption = AV418BtnCaption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Caption", bttEnter_Caption);
			// Both buttons are hidden first and shown again only outside display mode, so in DSP
			// they stay hidden.
			bttEnter_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
			bttCancel_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCancel_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCancel_Visible), 5, 0)));
			if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			{
				bttEnter_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
				bttCancel_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCancel_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCancel_Visible), 5, 0)));
			}
			// The full-name field is hidden in every mode.
			edtDatosFuenteNombreCompleto_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtDatosFuenteNombreCompleto_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDatosFuenteNombreCompleto_Visible), 5, 0)));
		}

		/// <summary>
		/// After-transaction event. It acts only when the stored transaction context belongs to
		/// this program (its name equals AV423Pgmname), so a context left by another transaction is
		/// ignored. It picks the navigation setting for the current mode; display mode and unknown
		/// modes do nothing.
		/// </summary>
		protected void E12072( )
		{
			/* After Trn Routine */
			new k2bgettrncontext(context ).execute( out  AV413TrnContext) ;
			if ( StringUtil.StrCmp(AV413TrnContext.gxTpr_Transactionname, AV423Pgmname) == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					AV415Navigation = AV413TrnContext.gxTpr_Afterinsert;
					S112 ();
					// returnInSub is set by S122 when it requests a user return; stopping here
					// keeps later code from running after that request.
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
				{
					AV415Navigation = AV413TrnContext.gxTpr_Afterupdate;
					S112 ();
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					AV415Navigation = AV413TrnContext.gxTpr_Afterdelete;
					// After a delete the record no longer exists, so the return mode is forced to
					// "Stack". That way S122 goes back through the navigation stack rather than to
					// a caller that might show the deleted record.
					AV413TrnContext.gxTpr_Returnmode = "Stack";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV413TrnContext", (Object)(AV413TrnContext));
					S112 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Applies the chosen navigation. Aftertrn 2 links to the entity manager. Aftertrn 3 links
		/// to a configured object. Any other value falls back to S122's normal return.
		/// </summary>
		protected void S112( )
		{
			if ( AV415Navigation.gxTpr_Aftertrn == 2 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					// The entity-manager route is refused for deletes. Only a message is added and
					// no redirect is set.
					GX_msglist.addItem("K2BEntityServices: TransactionNavigation Invalid invocation method. Delete method cannot return using entity manager");
				}
				else
				{
					AV416DinamicObjToLink = StringUtil.Lower( AV413TrnContext.gxTpr_Entitymanagername);
					new k2bgetdynamicobjecttolink(context ).execute( ref  AV416DinamicObjToLink) ;
					// The target name is lowercased and resolved, then called with comma-separated
					// parameters: next task mode, CveFteMT key, DatosFuenteId and next task code.
					context.wjLoc = formatLink(AV416DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV413TrnContext.gxTpr_Entitymanagernexttaskmode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A63DatosFuenteId) + "," + UrlEncode(StringUtil.RTrim(AV413TrnContext.gxTpr_Entitymanagernexttaskcode));
				}
			}
			else if ( AV415Navigation.gxTpr_Aftertrn == 3 )
			{
				// A blank navigation mode defaults to the current mode. For example, blank after
				// an update becomes "UPD", and the object is called with "UPD" first.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV415Navigation.gxTpr_Mode)) )
				{
					AV415Navigation.gxTpr_Mode = Gx_mode;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV415Navigation", (Object)(AV415Navigation));
				}
				AV416DinamicObjToLink = StringUtil.Lower( AV415Navigation.gxTpr_Objecttolink);
				new k2bgetdynamicobjecttolink(context ).execute( ref  AV416DinamicObjToLink) ;
				context.wjLoc = formatLink(AV416DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV415Navigation.gxTpr_Mode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A63DatosFuenteId) + "," + UrlEncode(StringUtil.RTrim(AV415Navigation.gxTpr_Extraparameter));
			}
			else
			{
				S122 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Cancel event. It reloads the transaction context and leaves through S122 without saving.
		/// </summary>
		protected void E13072( )
		{
			/* 'DoCancel' Routine */
			new k2bgettrncontext(context ).execute( out  AV413TrnContext) ;
			S122 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Chooses the return target. Stack mode, or a context that belongs to another transaction,
		/// uses the previous stack entry. "CallerObject" uses the stored caller URL. Any other mode
		/// returns to the caller with no parameters and sets returnInSub so callers stop.
		/// </summary>
		protected void S122( )
		{
			if ( ( StringUtil.StrCmp(AV413TrnContext.gxTpr_Returnmode, "Stack") == 0 ) || ( StringUtil.StrCmp(AV413TrnContext.gxTpr_Transactionname, AV423Pgmname) != 0 ) )
			{
				GXt_char2 = AV419Url;
				new k2bstackgoback(context ).execute( out  GXt_char2) ;
				AV419Url = GXt_char2;
			}
			else if ( StringUtil.StrCmp(AV413TrnContext.gxTpr_Returnmode, "CallerObject") == 0 )
			{
				AV419Url = AV413TrnContext.gxTpr_Callerurl;
			}
			else
			{
				context.setWebReturnParms(new Object[] {});
				context.nUserReturn = 1;
				returnInSub = true;
				return;
			}
			// Reached only from the stack or caller-URL branches; the plain return branch exits
			// before setting a redirect.
			context.wjLoc = formatLink(AV419Url) ;
		}
	}
}
