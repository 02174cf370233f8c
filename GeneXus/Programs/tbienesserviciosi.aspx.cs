/*
 * Handles the confirm step, the authorization and button setup, navigation after a transaction,
 * and the saving of old field values for a goods and services record form. E11042 turns Gx_mode
 * into an activity type and asks k2bisauthorizedactivityname whether it is allowed, redirecting to
 * k2bnotauthorized.aspx if not. It also sets the buttons and, on insert, copies ids from the
 * transaction context. CONFIRM_040 validates and sets IsConfirmed, which set_caption then reads.
 * E12042 picks a navigation setting by mode and S112 turns it into a redirect or falls back to
 * S122, which also serves E13042. ZM043 fills the Z fields from fetched or current values.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GxClasses.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class tbienesserviciosi : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Adds a message only when IsConfirmed is 1 and AnyError is 0. Delete mode gets the
		/// delete-confirm message and every other mode the generic must-confirm one; otherwise
		/// nothing is added.
		/// </summary>
		protected void set_caption( )
		{
			bool caseLevelBreaker5;
			caseLevelBreaker5 = IsConfirmed==1;
			caseLevelBreaker5 = ( caseLevelBreaker5 && ( AnyError == 0 ) );
			if ( caseLevelBreaker5 )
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
		/// Runs BeforeValidate043 first. If that raises no error, delete mode runs
		/// OnDeleteControls043 and other modes run CheckExtendedTable043 then
		/// CloseExtendedTableCursors043. IsConfirmed becomes 1 only when AnyError is still 0 after
		/// every step, so any failure leaves it unchanged.
		/// </summary>
		protected void CONFIRM_040( )
		{
			BeforeValidate043( ) ;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls043( ) ;
				}
				else
				{
					CheckExtendedTable043( ) ;
					CloseExtendedTableCursors043( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Has an empty body, so calling it changes no state.
		/// </summary>
		protected void ResetCaption040( )
		{
		}

		/// <summary>
		/// Maps the mode to an activity type: INS to Insert, UPD to Update, DLT to Delete, DSP to
		/// Display. Any other mode leaves both activity variables as they were before the
		/// authorization call.
		/// </summary>
		protected void E11042( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				AV219StandardActivityType = "Insert";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV219StandardActivityType", AV219StandardActivityType);
				AV220UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV220UserActivityType", AV220UserActivityType);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				AV219StandardActivityType = "Update";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV219StandardActivityType", AV219StandardActivityType);
				AV220UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV220UserActivityType", AV220UserActivityType);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				AV219StandardActivityType = "Delete";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV219StandardActivityType", AV219StandardActivityType);
				AV220UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV220UserActivityType", AV220UserActivityType);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				AV219StandardActivityType = "Display";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV219StandardActivityType", AV219StandardActivityType);
				AV220UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV220UserActivityType", AV220UserActivityType);
			}
			// Checks the fixed object name, the activity type, an empty user activity type and
			// AV223Pgmname; the answer lands in AV221IsAuthorized.
			new k2bisauthorizedactivityname(context ).execute(  "TBienesServiciosI",  "TBienesServiciosI",  AV219StandardActivityType,  AV220UserActivityType,  AV223Pgmname, out  AV221IsAuthorized) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV219StandardActivityType", AV219StandardActivityType);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV220UserActivityType", AV220UserActivityType);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV223Pgmname", AV223Pgmname);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV221IsAuthorized", StringUtil.BoolToStr( AV221IsAuthorized));
			if ( ! AV221IsAuthorized )
			{
				// Only sets wjLoc, so the rest of this method still runs. The query string is five
				// right-trimmed, URL-encoded values joined by commas.
				context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim("TBienesServiciosI")) + "," + UrlEncode(StringUtil.RTrim("TBienesServiciosI")) + "," + UrlEncode(StringUtil.RTrim(AV219StandardActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV220UserActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV223Pgmname));
			}
			new k2bgetcontext(context ).execute( out  AV216Context) ;
			GXt_char2 = AV217BtnCaption;
			// GXt_char2 acts as a temporary out value, so the caption for the current mode is
			// copied into AV217BtnCaption and then onto the Enter button.
			new k2bgetbuttoncaption(context ).execute(  Gx_mode, out  GXt_char2) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			AV217BtnCaption = GXt_char2;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV217BtnCaption", AV217BtnCaption);
			bttEnter_Caption = AV217BtnCaption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Caption", bttEnter_Caption);
			// Both buttons are hidden first and shown again for every mode except DSP, so display
			// mode ends with Enter and Cancel hidden.
			bttEnter_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttEnter_Visible), 5, 0));
			bttCancel_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCancel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCancel_Visible), 5, 0));
			if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			{
				bttEnter_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttEnter_Visible), 5, 0));
				bttCancel_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCancel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCancel_Visible), 5, 0));
			}
			// Runs only in insert mode and only when the transaction context names this program.
			// It walks the attribute collection with a 1-based index from 1 to Count inclusive.
			// Values for FamiliasId, GruposId and UnidadMedidaId go into the Insert_ variables;
			// other names are ignored, and a repeated name keeps the last value.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				new k2bgettrncontext(context ).execute( out  AV212TrnContext) ;
				if ( StringUtil.StrCmp(AV212TrnContext.gxTpr_Transactionname, AV223Pgmname) == 0 )
				{
					AV224GXV1 = 1;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV224GXV1", StringUtil.LTrimStr( (decimal)(AV224GXV1), 8, 0));
					while ( AV224GXV1 <= AV212TrnContext.gxTpr_Attributes.Count )
					{
						AV213TrnContextAtt = ((SdtK2BTrnContext_Attribute)AV212TrnContext.gxTpr_Attributes.Item(AV224GXV1));
						if ( StringUtil.StrCmp(AV213TrnContextAtt.gxTpr_Attributename, "FamiliasId") == 0 )
						{
							AV14Insert_FamiliasId = AV213TrnContextAtt.gxTpr_Attributevalue;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14Insert_FamiliasId", AV14Insert_FamiliasId);
						}
						else if ( StringUtil.StrCmp(AV213TrnContextAtt.gxTpr_Attributename, "GruposId") == 0 )
						{
							AV15Insert_GruposId = AV213TrnContextAtt.gxTpr_Attributevalue;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15Insert_GruposId", AV15Insert_GruposId);
						}
						else if ( StringUtil.StrCmp(AV213TrnContextAtt.gxTpr_Attributename, "UnidadMedidaId") == 0 )
						{
							AV16Insert_UnidadMedidaId = AV213TrnContextAtt.gxTpr_Attributevalue;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV16Insert_UnidadMedidaId", AV16Insert_UnidadMedidaId);
						}
						AV224GXV1 = (int)(AV224GXV1+1);
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV224GXV1", StringUtil.LTrimStr( (decimal)(AV224GXV1), 8, 0));
					}
				}
			}
			// The five group account fields are hidden in every mode.
			edtGruposCuenta01_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposCuenta01_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtGruposCuenta01_Visible), 5, 0));
			edtGruposCuenta02_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposCuenta02_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtGruposCuenta02_Visible), 5, 0));
			edtGruposCuenta03_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposCuenta03_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtGruposCuenta03_Visible), 5, 0));
			edtGruposCuenta04_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposCuenta04_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtGruposCuenta04_Visible), 5, 0));
			edtGruposCuenta05_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtGruposCuenta05_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtGruposCuenta05_Visible), 5, 0));
			// Takes CveEjeMT from the context fetched above and sends it to the client formatted
			// to 4 digits.
			AV149CveEjeMT = AV216Context.gxTpr_Cveejemt;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV149CveEjeMT", StringUtil.LTrimStr( (decimal)(AV149CveEjeMT), 4, 0));
		}

		/// <summary>
		/// Acts only when the stored transaction context names this program; a context for another
		/// transaction, or a mode other than INS, UPD or DLT, does nothing. Delete also forces
		/// Returnmode to Stack. If S112 then reaches S122, it returns through the stack rather than
		/// the caller URL.
		/// </summary>
		protected void E12042( )
		{
			new k2bgettrncontext(context ).execute( out  AV212TrnContext) ;
			if ( StringUtil.StrCmp(AV212TrnContext.gxTpr_Transactionname, AV223Pgmname) == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					AV214Navigation = AV212TrnContext.gxTpr_Afterinsert;
					S112 ();
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
				{
					AV214Navigation = AV212TrnContext.gxTpr_Afterupdate;
					S112 ();
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					AV214Navigation = AV212TrnContext.gxTpr_Afterdelete;
					AV212TrnContext.gxTpr_Returnmode = "Stack";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV212TrnContext", AV212TrnContext);
					S112 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// An Aftertrn of 2 links to the entity manager, which is refused with a message in delete
		/// mode. A value of 3 links to Objecttolink. Any other value falls through to S122.
		/// </summary>
		protected void S112( )
		{
			if ( AV214Navigation.gxTpr_Aftertrn == 2 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					GX_msglist.addItem("K2BEntityServices: TransactionNavigation Invalid invocation method. Delete method cannot return using entity manager");
				}
				else
				{
					AV215DinamicObjToLink = StringUtil.Lower( AV212TrnContext.gxTpr_Entitymanagername);
					new k2bgetdynamicobjecttolink(context ).execute( ref  AV215DinamicObjToLink) ;
					// Passes the next task mode, A1CveFteMT, A30BienesServiciosId and the next
					// task code, each right-trimmed, URL-encoded and joined by commas.
					context.wjLoc = formatLink(AV215DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV212TrnContext.gxTpr_Entitymanagernexttaskmode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(A30BienesServiciosId)) + "," + UrlEncode(StringUtil.RTrim(AV212TrnContext.gxTpr_Entitymanagernexttaskcode));
				}
			}
			else if ( AV214Navigation.gxTpr_Aftertrn == 3 )
			{
				// A blank or all-space mode is replaced by the current mode. For example, Mode "
				// " trims to empty, so in update mode the link carries "UPD".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV214Navigation.gxTpr_Mode)) )
				{
					AV214Navigation.gxTpr_Mode = Gx_mode;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV214Navigation", AV214Navigation);
				}
				AV215DinamicObjToLink = StringUtil.Lower( AV214Navigation.gxTpr_Objecttolink);
				new k2bgetdynamicobjecttolink(context ).execute( ref  AV215DinamicObjToLink) ;
				// Same parameter layout as the entity manager link, but starting with the
				// navigation mode and ending with Extraparameter.
				context.wjLoc = formatLink(AV215DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV214Navigation.gxTpr_Mode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(StringUtil.RTrim(A30BienesServiciosId)) + "," + UrlEncode(StringUtil.RTrim(AV214Navigation.gxTpr_Extraparameter));
			}
			else
			{
				S122 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Reloads the transaction context before S122, because S122 decides the return path from
		/// that context alone.
		/// </summary>
		protected void E13042( )
		{
			new k2bgettrncontext(context ).execute( out  AV212TrnContext) ;
			S122 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// There are three outcomes. A Returnmode of Stack, or a context belonging to another
		/// transaction, redirects to the URL popped by k2bstackgoback. CallerObject redirects to
		/// Callerurl. Anything else returns to the caller with no parameters.
		/// </summary>
		protected void S122( )
		{
			if ( ( StringUtil.StrCmp(AV212TrnContext.gxTpr_Returnmode, "Stack") == 0 ) || ( StringUtil.StrCmp(AV212TrnContext.gxTpr_Transactionname, AV223Pgmname) != 0 ) )
			{
				GXt_char2 = AV218Url;
				new k2bstackgoback(context ).execute( out  GXt_char2) ;
				AV218Url = GXt_char2;
				context.wjLoc = formatLink(AV218Url) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(AV212TrnContext.gxTpr_Returnmode, "CallerObject") == 0 )
			{
				AV218Url = AV212TrnContext.gxTpr_Callerurl;
				context.wjLoc = formatLink(AV218Url) ;
				return  ;
			}
			// Only this branch sets returnInSub; S112, E12042 and E13042 test it after each call
			// and return at once when it is true.
			context.setWebReturnParms(new Object[] {});
			context.nUserReturn = 1;
			returnInSub = true;
			return;
		}

		/// <summary>
		/// Saves old values into the Z fields according to GX_JID. A JID of 39 or 0 copies the main
		/// record fields: outside insert they come from element 0 of the T00043_ arrays, and in
		/// insert from the current A values. A JID of -39 copies every A field. Any other JID
		/// leaves the Z fields untouched.
		/// </summary>
		protected void ZM043( short GX_JID )
		{
			if ( ( GX_JID == 39 ) || ( GX_JID == 0 ) )
			{
				if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
				{
					Z31BienesServiciosDescripcion = T00043_A31BienesServiciosDescripcion[0];
					Z41BienesServiciosCuenta01 = T00043_A41BienesServiciosCuenta01[0];
					Z42BienesServiciosCuenta02 = T00043_A42BienesServiciosCuenta02[0];
					Z43BienesServiciosCuenta03 = T00043_A43BienesServiciosCuenta03[0];
					Z44BienesServiciosCuenta04 = T00043_A44BienesServiciosCuenta04[0];
					Z45BienesServiciosCuenta05 = T00043_A45BienesServiciosCuenta05[0];
					Z48BienesServiciosPrecio = T00043_A48BienesServiciosPrecio[0];
					Z49BienesServiciosPrecioFijo = T00043_A49BienesServiciosPrecioFijo[0];
					Z50BienesServiciosAsignarDescuento = T00043_A50BienesServiciosAsignarDescuento[0];
					Z24FamiliasId = T00043_A24FamiliasId[0];
					Z25GruposId = T00043_A25GruposId[0];
					Z46UnidadMedidaId = T00043_A46UnidadMedidaId[0];
				}
				else
				{
					Z31BienesServiciosDescripcion = A31BienesServiciosDescripcion;
					Z41BienesServiciosCuenta01 = A41BienesServiciosCuenta01;
					Z42BienesServiciosCuenta02 = A42BienesServiciosCuenta02;
					Z43BienesServiciosCuenta03 = A43BienesServiciosCuenta03;
					Z44BienesServiciosCuenta04 = A44BienesServiciosCuenta04;
					Z45BienesServiciosCuenta05 = A45BienesServiciosCuenta05;
					Z48BienesServiciosPrecio = A48BienesServiciosPrecio;
					Z49BienesServiciosPrecioFijo = A49BienesServiciosPrecioFijo;
					Z50BienesServiciosAsignarDescuento = A50BienesServiciosAsignarDescuento;
					Z24FamiliasId = A24FamiliasId;
					Z25GruposId = A25GruposId;
					Z46UnidadMedidaId = A46UnidadMedidaId;
				}
			}
			// Unlike the 39 case, this also covers the key, the extended description, CveFteMT and
			// the family, group and unit description and account fields, and always reads from the
			// current A values whatever the mode.
			if ( GX_JID == -39 )
			{
				Z30BienesServiciosId = A30BienesServiciosId;
				Z31BienesServiciosDescripcion = A31BienesServiciosDescripcion;
				Z32BienesServiciosDescripcionExtendida = A32BienesServiciosDescripcionExtendida;
				Z41BienesServiciosCuenta01 = A41BienesServiciosCuenta01;
				Z42BienesServiciosCuenta02 = A42BienesServiciosCuenta02;
				Z43BienesServiciosCuenta03 = A43BienesServiciosCuenta03;
				Z44BienesServiciosCuenta04 = A44BienesServiciosCuenta04;
				Z45BienesServiciosCuenta05 = A45BienesServiciosCuenta05;
				Z48BienesServiciosPrecio = A48BienesServiciosPrecio;
				Z49BienesServiciosPrecioFijo = A49BienesServiciosPrecioFijo;
				Z50BienesServiciosAsignarDescuento = A50BienesServiciosAsignarDescuento;
				Z1CveFteMT = A1CveFteMT;
				Z24FamiliasId = A24FamiliasId;
				Z25GruposId = A25GruposId;
				Z46UnidadMedidaId = A46UnidadMedidaId;
				Z33FamiliasDescripcion = A33FamiliasDescripcion;
				Z34GruposDescripcion = A34GruposDescripcion;
				Z35GruposPermiteModificarPorArticulo = A35GruposPermiteModificarPorArticulo;
				Z36GruposCuenta01 = A36GruposCuenta01;
				Z37GruposCuenta02 = A37GruposCuenta02;
				Z38GruposCuenta03 = A38GruposCuenta03;
				Z39GruposCuenta04 = A39GruposCuenta04;
				Z40GruposCuenta05 = A40GruposCuenta05;
				Z47UnidadMedidaDescripcion = A47UnidadMedidaDescripcion;
			}
		}

	}
}
