/*
 * Runs the confirm, start, after-transaction, enter and load steps of a web component that edits
 * one log record keyed by A1CveFteMT, A93FacturasId and A543BitacoraSolCanFacturasId. Gx_mode
 * (INS, UPD, DLT or DSP) steers most steps: the activity type sent for the authorization check,
 * which buttons are visible, which navigation entry is read from the transaction context, and
 * which confirmation message is shown. Load1H52 reads the record through cursor 5 into the
 * A-fields, and ZM1H52 copies those into the Z-fields. After a transaction, E121H2 picks a
 * navigation entry and S112 builds a redirect URL or falls back to S122. When S122 ends the
 * request itself, it sets the shared returnInSub flag so its callers stop. Each changed value is
 * pushed to the client through the ajax_rsp_assign_* calls.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Data.SqlClient;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public partial class bitacorasolcanfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// A message is added only when IsConfirmed is 1 and AnyError is 0. Delete mode gets the
		/// confirm-delete text and every other mode gets the must-confirm text. No caption property
		/// is changed here.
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
		/// AnyError is checked twice. An error from BeforeValidate1H52 skips the mode-specific
		/// checks, and an error from either stage leaves IsConfirmed unchanged. Delete mode runs
		/// only the delete-control checks. Every other mode runs the extended-table checks and then
		/// closes those cursors.
		/// </summary>
		protected void CONFIRM_1H0( )
		{
			BeforeValidate1H52( ) ;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls1H52( ) ;
				}
				else
				{
					CheckExtendedTable1H52( ) ;
					CloseExtendedTableCursors1H52( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		protected void ResetCaption1H0( )
		{
		}

		/// <summary>
		/// Start routine. Only the four known modes assign an activity type. Any other Gx_mode
		/// leaves AV157StandardActivityType and AV158UserActivityType at their previous values
		/// before the authorization call.
		/// </summary>
		protected void E111H2( )
		{
			/* Start Routine */
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				AV157StandardActivityType = "Insert";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV157StandardActivityType", AV157StandardActivityType);
				AV158UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV158UserActivityType", AV158UserActivityType);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				AV157StandardActivityType = "Update";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV157StandardActivityType", AV157StandardActivityType);
				AV158UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV158UserActivityType", AV158UserActivityType);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				AV157StandardActivityType = "Delete";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV157StandardActivityType", AV157StandardActivityType);
				AV158UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV158UserActivityType", AV158UserActivityType);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				AV157StandardActivityType = "Display";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV157StandardActivityType", AV157StandardActivityType);
				AV158UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV158UserActivityType", AV158UserActivityType);
			}
			// The object name is passed twice, followed by the two activity types and
			// AV160Pgmname. The answer comes back through the out parameter AV159IsAuthorized.
			// AV160Pgmname is only assigned in standaloneModal on insert and in OnLoadActions1H52,
			// so this call depends on one of those having run.
			new k2bisauthorizedactivityname(context ).execute(  "BitacoraSolCanFacturas",  "BitacoraSolCanFacturas",  AV157StandardActivityType,  AV158UserActivityType,  AV160Pgmname, out  AV159IsAuthorized) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV157StandardActivityType", AV157StandardActivityType);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV158UserActivityType", AV158UserActivityType);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV160Pgmname", AV160Pgmname);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV159IsAuthorized", StringUtil.BoolToStr( AV159IsAuthorized));
			// Execution continues after the redirect target is set, so the caption and visibility
			// steps below still run.
			if ( ! AV159IsAuthorized )
			{
				// The parameters are right-trimmed, URL-encoded and joined with commas. For
				// example, in insert mode with AV160Pgmname set, the query is
				// "BitacoraSolCanFacturas,BitacoraSolCanFacturas,Insert,,BitacoraSolCanFacturas".
				// The empty user activity type yields two adjacent commas.
				context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim("BitacoraSolCanFacturas")) + "," + UrlEncode(StringUtil.RTrim("BitacoraSolCanFacturas")) + "," + UrlEncode(StringUtil.RTrim(AV157StandardActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV158UserActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV160Pgmname));
			}
			new k2bgetcontext(context ).execute( out  AV154Context) ;
			// GXt_char3 is a scratch variable for the out parameter. The caption it receives
			// becomes AV155BtnCaption and then the Enter button caption.
			GXt_char3 = AV155BtnCaption;
			new k2bgetbuttoncaption(context ).execute(  Gx_mode, out  GXt_char3) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			AV155BtnCaption = GXt_char3;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV155BtnCaption", AV155BtnCaption);
			bttEnter_Caption = AV155BtnCaption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Caption", bttEnter_Caption);
			// Both buttons are hidden first and shown again for every mode except DSP, so display
			// mode ends with neither button visible.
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
			// The CveFteMT input is hidden in every mode. Its value still travels as the first key
			// part in the redirect URLs built by S112.
			edtCveFteMT_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Visible), 5, 0)));
		}

		/// <summary>
		/// After-transaction routine. It acts only when the transaction name in the context equals
		/// AV160Pgmname; any other context leaves the routine without navigating.
		/// </summary>
		protected void E121H2( )
		{
			/* After Trn Routine */
			new k2bgettrncontext(context ).execute( out  AV150TrnContext) ;
			if ( StringUtil.StrCmp(AV150TrnContext.gxTpr_Transactionname, AV160Pgmname) == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					AV152Navigation = AV150TrnContext.gxTpr_Afterinsert;
					S112 ();
					// returnInSub is set by S122 when it ends the request. Returning here keeps
					// the routine from doing further work after that.
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
				{
					AV152Navigation = AV150TrnContext.gxTpr_Afterupdate;
					S112 ();
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					AV152Navigation = AV150TrnContext.gxTpr_Afterdelete;
					// Forcing Returnmode to "Stack" means that, if S112 falls through to S122, the
					// stack branch is the one taken. The modified context is sent back to the
					// client before that happens.
					AV150TrnContext.gxTpr_Returnmode = "Stack";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV150TrnContext", AV150TrnContext);
					S112 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Aftertrn 2 redirects to the entity manager, and this is refused with a message in delete
		/// mode. Aftertrn 3 redirects to the configured object. Any other value falls back to S122.
		/// Both redirects pass five parameters: mode, CveFteMT, FacturasId,
		/// BitacoraSolCanFacturasId and an extra value or task code.
		/// </summary>
		protected void S112( )
		{
			if ( AV152Navigation.gxTpr_Aftertrn == 2 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					GX_msglist.addItem("K2BEntityServices: TransactionNavigation Invalid invocation method. Delete method cannot return using entity manager");
				}
				else
				{
					// The name is lower-cased and then passed by reference, so
					// k2bgetdynamicobjecttolink may replace it before formatLink builds the
					// address.
					AV153DinamicObjToLink = StringUtil.Lower( AV150TrnContext.gxTpr_Entitymanagername);
					new k2bgetdynamicobjecttolink(context ).execute( ref  AV153DinamicObjToLink) ;
					// The numeric keys are turned into text by string concatenation, so they carry
					// no padding. For example, FacturasId 12 and BitacoraSolCanFacturasId 3 appear
					// as ",12,3,".
					context.wjLoc = formatLink(AV153DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV150TrnContext.gxTpr_Entitymanagernexttaskmode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(""+A93FacturasId) + "," + UrlEncode(""+A543BitacoraSolCanFacturasId) + "," + UrlEncode(StringUtil.RTrim(AV150TrnContext.gxTpr_Entitymanagernexttaskcode));
				}
			}
			else if ( AV152Navigation.gxTpr_Aftertrn == 3 )
			{
				// RTrim makes an all-space mode count as blank. A blank mode is replaced by the
				// current Gx_mode, so with Gx_mode "UPD" the URL starts "?UPD,". The updated
				// navigation is sent to the client.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV152Navigation.gxTpr_Mode)) )
				{
					AV152Navigation.gxTpr_Mode = Gx_mode;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV152Navigation", AV152Navigation);
				}
				AV153DinamicObjToLink = StringUtil.Lower( AV152Navigation.gxTpr_Objecttolink);
				new k2bgetdynamicobjecttolink(context ).execute( ref  AV153DinamicObjToLink) ;
				context.wjLoc = formatLink(AV153DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV152Navigation.gxTpr_Mode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode(""+A93FacturasId) + "," + UrlEncode(""+A543BitacoraSolCanFacturasId) + "," + UrlEncode(StringUtil.RTrim(AV152Navigation.gxTpr_Extraparameter));
			}
			else
			{
				S122 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Enter routine. It only reloads the transaction context and runs the return routine, so
		/// the navigation choice here depends on Returnmode alone.
		/// </summary>
		protected void E131H2( )
		{
			/* Enter Routine */
			new k2bgettrncontext(context ).execute( out  AV150TrnContext) ;
			S122 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The stack is used when Returnmode is "Stack" or when the context belongs to a different
		/// transaction than AV160Pgmname. "CallerObject" uses the stored caller URL. Any other
		/// Returnmode sets empty return parameters and nUserReturn to 1, then sets returnInSub and
		/// leaves without a redirect.
		/// </summary>
		protected void S122( )
		{
			/* 'RETURN' Routine */
			if ( StringUtil.StrCmp(AV150TrnContext.gxTpr_Returnmode, "Stack") == 0 || StringUtil.StrCmp(AV150TrnContext.gxTpr_Transactionname, AV160Pgmname) != 0 )
			{
				// GXt_char3 receives the address from k2bstackgoback through its out parameter,
				// and that address is then copied into AV156Url.
				GXt_char3 = AV156Url;
				new k2bstackgoback(context ).execute( out  GXt_char3) ;
				AV156Url = GXt_char3;
			}
			else if ( StringUtil.StrCmp(AV150TrnContext.gxTpr_Returnmode, "CallerObject") == 0 )
			{
				AV156Url = AV150TrnContext.gxTpr_Callerurl;
			}
			else
			{
				context.setWebReturnParms(new Object[] {});
				context.nUserReturn = 1;
				returnInSub = true;
				return;
			}
			// This line is reached only by the stack and caller-URL branches; the third branch
			// returns before it.
			context.wjLoc = formatLink(AV156Url) ;
		}

		/// <summary>
		/// Z-fields hold the values as last known. For GX_JID 14 or 0, non-insert modes take them
		/// from the first element of the T001H3 buffers, while insert mode copies the current
		/// A-values. GX_JID -14 copies every A-value, including the key parts and looked-up fields,
		/// into its Z-field. The Observ field (548) and the key fields are copied only in the -14
		/// branch.
		/// </summary>
		protected void ZM1H52( short GX_JID )
		{
			if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
			{
				if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
				{
					Z544BitacoraSolCanFacturasEjer = T001H3_A544BitacoraSolCanFacturasEjer[0];
					Z545BitacoraSolCanFacturasUsuario = T001H3_A545BitacoraSolCanFacturasUsuario[0];
					Z546BitacoraSolCanFacturasFecha = T001H3_A546BitacoraSolCanFacturasFecha[0];
					Z547BitacoraSolCanFacturasEdo = T001H3_A547BitacoraSolCanFacturasEdo[0];
					Z549BitacoraSolCanFactUsuarioVerifica = T001H3_A549BitacoraSolCanFactUsuarioVerifica[0];
					Z550BitacoraSolCanFactFechaVerifica = T001H3_A550BitacoraSolCanFactFechaVerifica[0];
					Z551BitacoraSolCanFactHoraVerifica = T001H3_A551BitacoraSolCanFactHoraVerifica[0];
				}
				else
				{
					Z544BitacoraSolCanFacturasEjer = A544BitacoraSolCanFacturasEjer;
					Z545BitacoraSolCanFacturasUsuario = A545BitacoraSolCanFacturasUsuario;
					Z546BitacoraSolCanFacturasFecha = A546BitacoraSolCanFacturasFecha;
					Z547BitacoraSolCanFacturasEdo = A547BitacoraSolCanFacturasEdo;
					Z549BitacoraSolCanFactUsuarioVerifica = A549BitacoraSolCanFactUsuarioVerifica;
					Z550BitacoraSolCanFactFechaVerifica = A550BitacoraSolCanFactFechaVerifica;
					Z551BitacoraSolCanFactHoraVerifica = A551BitacoraSolCanFactHoraVerifica;
				}
			}
			if ( GX_JID == -14 )
			{
				Z543BitacoraSolCanFacturasId = A543BitacoraSolCanFacturasId;
				Z544BitacoraSolCanFacturasEjer = A544BitacoraSolCanFacturasEjer;
				Z545BitacoraSolCanFacturasUsuario = A545BitacoraSolCanFacturasUsuario;
				Z546BitacoraSolCanFacturasFecha = A546BitacoraSolCanFacturasFecha;
				Z547BitacoraSolCanFacturasEdo = A547BitacoraSolCanFacturasEdo;
				Z548BitacoraSolCanFacturasObserv = A548BitacoraSolCanFacturasObserv;
				Z549BitacoraSolCanFactUsuarioVerifica = A549BitacoraSolCanFactUsuarioVerifica;
				Z550BitacoraSolCanFactFechaVerifica = A550BitacoraSolCanFactFechaVerifica;
				Z551BitacoraSolCanFactHoraVerifica = A551BitacoraSolCanFactHoraVerifica;
				Z1CveFteMT = A1CveFteMT;
				Z93FacturasId = A93FacturasId;
				Z167FacturasUUID = A167FacturasUUID;
				Z2ClienteId = A2ClienteId;
				Z63DatosFuenteId = A63DatosFuenteId;
				Z7ClienteRFC = A7ClienteRFC;
				Z68DatosFuenteRFC = A68DatosFuenteRFC;
			}
		}

		/// <summary>
		/// Each of the three key parameters is handled the same way. A non-blank or non-zero value
		/// is copied into its key attribute and its input is disabled. A blank or zero value leaves
		/// the attribute alone and enables the input. For example, AV8FacturasId 25 sets
		/// A93FacturasId to 25 and disables that field, while 0 keeps the field editable.
		/// </summary>
		protected void standaloneNotModal( )
		{
			// RTrim makes a value of only spaces count as not given, so the key stays editable in
			// that case.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7CveFteMT)) ) )
			{
				A1CveFteMT = AV7CveFteMT;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV7CveFteMT)) )
			{
				edtCveFteMT_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			}
			else
			{
				edtCveFteMT_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7CveFteMT)) ) )
			{
				edtCveFteMT_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			}
			if ( ! (0==AV8FacturasId) )
			{
				A93FacturasId = AV8FacturasId;
				// Str with width 6 and no decimals pads on the left, and LTrim removes the
				// padding. For example, 25 is sent as "25".
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
			}
			if ( 0 == AV8FacturasId )
			{
				edtFacturasId_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasId_Enabled), 5, 0)));
			}
			else
			{
				edtFacturasId_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasId_Enabled), 5, 0)));
			}
			if ( ! (0==AV8FacturasId) )
			{
				edtFacturasId_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFacturasId_Enabled), 5, 0)));
			}
			if ( ! (0==AV9BitacoraSolCanFacturasId) )
			{
				A543BitacoraSolCanFacturasId = AV9BitacoraSolCanFacturasId;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A543BitacoraSolCanFacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A543BitacoraSolCanFacturasId), 6, 0)));
			}
			if ( 0 == AV9BitacoraSolCanFacturasId )
			{
				edtBitacoraSolCanFacturasId_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBitacoraSolCanFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBitacoraSolCanFacturasId_Enabled), 5, 0)));
			}
			else
			{
				edtBitacoraSolCanFacturasId_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBitacoraSolCanFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBitacoraSolCanFacturasId_Enabled), 5, 0)));
			}
			if ( ! (0==AV9BitacoraSolCanFacturasId) )
			{
				edtBitacoraSolCanFacturasId_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBitacoraSolCanFacturasId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBitacoraSolCanFacturasId_Enabled), 5, 0)));
			}
		}

		/// <summary>
		/// Delete mode switches the form class to a warning style, and display mode disables the
		/// Enter button. On insert with Gx_BScreen 0, three lookups fill the dependent fields.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				this_Class = "K2BWarning";
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttEnter_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Enabled), 5, 0)));
			}
			else
			{
				bttEnter_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Enabled), 5, 0)));
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				AV160Pgmname = "BitacoraSolCanFacturas";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV160Pgmname", AV160Pgmname);
				/* Using cursor T001H4 */
				pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId});
				A167FacturasUUID = T001H4_A167FacturasUUID[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A167FacturasUUID", A167FacturasUUID);
				A2ClienteId = T001H4_A2ClienteId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
				A63DatosFuenteId = T001H4_A63DatosFuenteId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
				n63DatosFuenteId = T001H4_n63DatosFuenteId[0];
				pr_default.close(2);
				/* Using cursor T001H5 */
				pr_default.execute(3, new Object[] {A1CveFteMT, A2ClienteId});
				A7ClienteRFC = T001H5_A7ClienteRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
				pr_default.close(3);
				/* Using cursor T001H6 */
				pr_default.execute(4, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
				A68DatosFuenteRFC = T001H6_A68DatosFuenteRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
				pr_default.close(4);
			}
		}

		/// <summary>
		/// Cursor 5 is searched by all three key parts. A status other than 101 counts as found: it
		/// sets RcdFound52 to 1 and copies each column with its n-prefixed null flag. This method
		/// never sets RcdFound52 to 0, so its earlier value stays when nothing is found. The cursor
		/// is closed and OnLoadActions1H52 runs in both cases.
		/// </summary>
		protected void Load1H52( )
		{
			/* Using cursor T001H7 */
			pr_default.execute(5, new Object[] {A1CveFteMT, A93FacturasId, A543BitacoraSolCanFacturasId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound52 = 1;
				A544BitacoraSolCanFacturasEjer = T001H7_A544BitacoraSolCanFacturasEjer[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A544BitacoraSolCanFacturasEjer", StringUtil.LTrim( StringUtil.Str( (decimal)(A544BitacoraSolCanFacturasEjer), 4, 0)));
				n544BitacoraSolCanFacturasEjer = T001H7_n544BitacoraSolCanFacturasEjer[0];
				A545BitacoraSolCanFacturasUsuario = T001H7_A545BitacoraSolCanFacturasUsuario[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A545BitacoraSolCanFacturasUsuario", A545BitacoraSolCanFacturasUsuario);
				n545BitacoraSolCanFacturasUsuario = T001H7_n545BitacoraSolCanFacturasUsuario[0];
				A546BitacoraSolCanFacturasFecha = T001H7_A546BitacoraSolCanFacturasFecha[0];
				// Dates are sent to the client formatted with the "99/99/9999" picture, as are the
				// verification dates below.
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A546BitacoraSolCanFacturasFecha", context.localUtil.Format(A546BitacoraSolCanFacturasFecha, "99/99/9999"));
				n546BitacoraSolCanFacturasFecha = T001H7_n546BitacoraSolCanFacturasFecha[0];
				A547BitacoraSolCanFacturasEdo = T001H7_A547BitacoraSolCanFacturasEdo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A547BitacoraSolCanFacturasEdo", A547BitacoraSolCanFacturasEdo);
				n547BitacoraSolCanFacturasEdo = T001H7_n547BitacoraSolCanFacturasEdo[0];
				A167FacturasUUID = T001H7_A167FacturasUUID[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A167FacturasUUID", A167FacturasUUID);
				A68DatosFuenteRFC = T001H7_A68DatosFuenteRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
				A7ClienteRFC = T001H7_A7ClienteRFC[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7ClienteRFC", A7ClienteRFC);
				A548BitacoraSolCanFacturasObserv = T001H7_A548BitacoraSolCanFacturasObserv[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A548BitacoraSolCanFacturasObserv", A548BitacoraSolCanFacturasObserv);
				n548BitacoraSolCanFacturasObserv = T001H7_n548BitacoraSolCanFacturasObserv[0];
				A549BitacoraSolCanFactUsuarioVerifica = T001H7_A549BitacoraSolCanFactUsuarioVerifica[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A549BitacoraSolCanFactUsuarioVerifica", A549BitacoraSolCanFactUsuarioVerifica);
				n549BitacoraSolCanFactUsuarioVerifica = T001H7_n549BitacoraSolCanFactUsuarioVerifica[0];
				A550BitacoraSolCanFactFechaVerifica = T001H7_A550BitacoraSolCanFactFechaVerifica[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A550BitacoraSolCanFactFechaVerifica", context.localUtil.Format(A550BitacoraSolCanFactFechaVerifica, "99/99/9999"));
				n550BitacoraSolCanFactFechaVerifica = T001H7_n550BitacoraSolCanFactFechaVerifica[0];
				A551BitacoraSolCanFactHoraVerifica = T001H7_A551BitacoraSolCanFactHoraVerifica[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A551BitacoraSolCanFactHoraVerifica", A551BitacoraSolCanFactHoraVerifica);
				n551BitacoraSolCanFactHoraVerifica = T001H7_n551BitacoraSolCanFactHoraVerifica[0];
				A2ClienteId = T001H7_A2ClienteId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2ClienteId), 10, 0)));
				A63DatosFuenteId = T001H7_A63DatosFuenteId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A63DatosFuenteId", StringUtil.LTrim( StringUtil.Str( (decimal)(A63DatosFuenteId), 6, 0)));
				n63DatosFuenteId = T001H7_n63DatosFuenteId[0];
				// The snapshot runs only after every A-field is loaded, so the Z-fields match the
				// row just read.
				ZM1H52( -14) ;
			}
			pr_default.close(5);
			OnLoadActions1H52( ) ;
		}

		/// <summary>
		/// This sets AV160Pgmname to a fixed name. E111H2, E121H2 and S122 compare against that
		/// name or pass it on.
		/// </summary>
		protected void OnLoadActions1H52( )
		{
			AV160Pgmname = "BitacoraSolCanFacturas";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV160Pgmname", AV160Pgmname);
		}
	}

}
