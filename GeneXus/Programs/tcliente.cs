/*
 * Handles web requests for a form over client data keyed by a CveFteMT string and a ClienteId
 * number, run as a component inside a host page. execute stores the mode and both keys, and
 * webExecute creates controls once, then runs INITENV and INITTRN, then cleans up. INITTRN reads
 * the first request parameter and does one of three things: it hands the call to an AJAX handler,
 * draws the component when that is requested, or flags a plain top-level request as an error. Draw
 * writes the page shell and starts a chain of wb_table methods. In that chain each ...e method
 * closes the tags its opener left open, and the chain ends by closing the form.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Mail;

namespace GeneXus.Programs
{
	public partial class tcliente : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone entry point. It builds its own context and loads every configured data store,
		/// then picks out the TimbradoNomina and Default stores. IsMain true marks this instance as
		/// the main object rather than one created with a caller's context.
		/// </summary>
		public tcliente( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Used when a caller already has a context. The instance shares it instead of loading
		/// stores again, so both objects see the same data stores and request. No theme is set
		/// here, but INITTRN sets one on every run.
		/// </summary>
		public tcliente( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The mode, CveFteMT and ClienteId are copied to fields before running, and INITTRN and
		/// the AJAX branches read them from there. Some AJAX branches overwrite AV9ClienteId or
		/// AV8CveFteMT with a value taken from the request.
		/// </summary>
		public void execute( String aP0_Gx_mode ,
		                     String aP1_CveFteMT ,
		                     long aP2_ClienteId )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV8CveFteMT = aP1_CveFteMT;
			this.AV9ClienteId = aP2_ClienteId;
			executePrivate();
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			cmbClienteTipoPersona = new GXCombobox();
		}

		public override void webExecute( )
		{
			// Setup runs only while initialized is zero. createObjects must come before INITTRN so
			// that cmbClienteTipoPersona exists when INITTRN configures it.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			// INITENV and INITTRN run in this order, and cleanup runs afterwards whether or not
			// INITTRN set GxWebError.
			INITENV();
			INITTRN();
			cleanup();
		}

		protected void  INITENV( )
		{
			// A request already flagged with GxWebError stops here; otherwise there is nothing
			// further to set up.
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		protected void  INITTRN( )
		{
			initialize_properties( ) ;
			// An empty sPrefix means the object is the top-level page rather than a copy embedded
			// under a prefix, and only then does it parse its own request parameters.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				entryPointCalled = false;
				// The raw first parameter is backed up before decryption because the fallback
				// branch for ordinary requests restores the undecrypted value.
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
				// "dyncall" passes the next parameter to dyncall as an AJAX call. The request is
				// validated first, and a failed check sets GxWebError to 1 and stops. Every branch
				// below repeats this pattern.
				if ( ( StringUtil.StrCmp( gxfirstwebparm, "dyncall") == 0 ) )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( ) );
					return  ;
				}
				// "dyncomponent" asks for this object to be drawn as a component. nDynComponent
				// records this, and the next two parameters become sCompPrefix and sSFPrefix. The
				// output of componentdraw is wrapped between ajax_rspStartCmp and ajax_rspEndCmp.
				if ( ( StringUtil.StrCmp( gxfirstwebparm, "dyncomponent") == 0 ) )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					nDynComponent = 1;
					sCompPrefix = GetNextPar( );
					sSFPrefix = GetNextPar( );
					componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix});
					componentstart();
					context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
					componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
					return  ;
				}
				// The next parameter is parsed with "." as the decimal separator and cast to long,
				// so "12.7" becomes 12. It is then echoed back as text using Str with width 10 and
				// 0 decimals, left-trimmed, so 42 is sent as "42".
				if ( ( StringUtil.StrCmp( gxfirstwebparm, "gxajaxAggSel4_CLIENTEID") == 0 ) )
				{
					AV9ClienteId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9ClienteId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9ClienteId), 10, 0)));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GX4ASACLIENTEID061( AV9ClienteId) ;
					return  ;
				}
				// Same pattern for the CveFteMT key: the next parameter is taken as it is, echoed
				// to the client and passed to GX5ASACLIENTEID061.
				if ( ( StringUtil.StrCmp( gxfirstwebparm, "gxajaxAggSel5_CLIENTEID") == 0 ) )
				{
					AV8CveFteMT = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GX5ASACLIENTEID061( AV8CveFteMT) ;
					return  ;
				}
				// This branch sets the attribute A1CveFteMT, not the AV8CveFteMT variable, from
				// the request and passes it to gxLoad_17.
				if ( ( StringUtil.StrCmp( gxfirstwebparm, "gxajaxExecAct_gxLoad_17") == 0 ) )
				{
					A1CveFteMT = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_17( A1CveFteMT) ;
					return  ;
				}
				// An event post: after validation, the next parameter replaces gxfirstwebparm, so
				// the decrypted marker is dropped.
				if ( ( StringUtil.StrCmp( gxfirstwebparm, "gxajaxEvt") == 0 ) )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else
				{
					// Any other request is validated with false, and the raw, undecrypted first
					// parameter is put back.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// The combo is rebuilt on every run with two fixed entries, M (Moral) and F (Física).
			cmbClienteTipoPersona.Name = "CLIENTETIPOPERSONA";
			cmbClienteTipoPersona.WebTags = "";
			cmbClienteTipoPersona.addItem("M", "Moral", 0);
			cmbClienteTipoPersona.addItem("F", "Física", 0);
			// A person type that is empty or only blanks is replaced by the combo's item value at
			// index 1, and that value is pushed to the client. A value already set is kept.
			if ( ( cmbClienteTipoPersona.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A17ClienteTipoPersona)) )
			{
				A17ClienteTipoPersona = cmbClienteTipoPersona.getItemValue(1);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
			}
			// The meta entries, the event name and the reset of wjLoc, nUserReturn and wbHandled
			// apply only to a top-level page.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				((GXWebListControl)(Form.Meta)).addItem("Generator", "GeneXus C#", 0) ;
				((GXWebListControl)(Form.Meta)).addItem("Version", "10_1_8-58720", 0) ;
				((GXWebListControl)(Form.Meta)).addItem("Description", "Cliente", 0);
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// The event name comes from the posted _EventName field.
					sXEvt = cgiGet( "_EventName");
				}
				// A top-level run that did not come through "dyncomponent" in this call leaves
				// nDynComponent at zero. The status description is then set to "404" and
				// GxWebError to 1, so the object is not served as a standalone page.
				if ( nDynComponent == 0 )
				{
					context.HttpContext.Response.StatusDescription = 404.ToString();
					GxWebError = 1;
				}
			}
			// Focus goes to the ClienteId edit on every run, embedded or not, and the choice is
			// sent to the client in the AJAX response.
			GX_FocusControl = edtClienteId_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			// wbErr is reset and the theme is reapplied, which also covers instances built with a
			// caller's context.
			wbErr = false;
			context.SetTheme("K2B3");
		}

		protected void Draw( )
		{
			// For an AJAX request, output is disabled before any HTML is written.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// Drawing is skipped entirely when gx_redirect returns true.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// These three run before any markup is written. The button writer further down
				// reads bttEnter_Caption, bttEnter_Visible and bttEnter_Enabled as they stand at
				// that point.
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				// An embedded copy writes a hidden field named with its prefix plus "_CMPPGM" that
				// holds "tcliente.aspx". With prefix "W0010", for example, the field is
				// "W0010_CMPPGM".
				if ( StringUtil.Len( sPrefix) != 0 )
				{
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "tcliente.aspx");
				}
				// Three divs open here, but only the error viewer is closed in this method.
				// Section_DataAreaContainer is closed in wb_table1_7_061e, and Section_TrnMain is
				// closed in wb_table2_112_061e.
				context.WriteHtmlText( "<div class=\"Section_TrnMain\">") ;
				context.WriteHtmlText( "<div class=\"Section_ErrorViewer\">") ;
				ClassString = this_Class;
				StyleString = "";
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"Section_DataAreaContainer\">") ;
				// Starts the rendering chain. wb_table1_7_061 opens the data-area table and hands
				// off to wb_table3_12_061. Once wb_table3_12_061e is called, control leads back
				// through wb_table1_7_061e to the action buttons and finally to
				// RenderHtmlCloseForm061.
				wb_table1_7_061( true) ;
			}
		}

		/// <summary>
		/// Closes the data-area div and opens the bottom actions section. With wbgen false it
		/// writes nothing and calls nothing further, so the buttons and the form close are skipped.
		/// </summary>
		protected void wb_table1_7_061e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"Section_ActionsBottomTrn\">") ;
				wb_table2_112_061( true) ;
			}
		}

		/// <summary>
		/// Last step of the chain: it closes the actions div and the outer Section_TrnMain div,
		/// then closes the form. With wbgen false nothing is written.
		/// </summary>
		protected void wb_table2_112_061e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				RenderHtmlCloseForm061( ) ;
			}
		}

		/// <summary>
		/// Writes a one-cell table holding the Confirm and Cancel buttons. In both cases it calls
		/// wb_table2_112_061e with the same flag it received.
		/// </summary>
		protected void wb_table2_112_061( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblActionscontainerbuttons_Internalname, tblActionscontainerbuttons_Internalname, "", "Table_TrnActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// The onfocus attribute passes sPrefix to gx.evt.onfocus inside single quotes, so
				// an empty prefix becomes ''.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 115,'" + sPrefix + "',false,'',0)\"";
				ClassString = "Button_Standard";
				StyleString = "";
				// The Enter button's caption, click script, visibility and enabled state all come
				// from fields. Its event name is sPrefix followed by "EENTER.", so with prefix
				// "W0010" it is "W0010EENTER.".
				GxWebStd.gx_button_ctrl( context, bttEnter_Internalname, "", bttEnter_Caption, bttEnter_Jsonclick, 5, "Confirm", "", StyleString, ClassString, bttEnter_Visible, bttEnter_Enabled, "standard", sPrefix+"EENTER.", TempTags, "", context.GetButtonType( ), "HLP_TCliente.htm");
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 116,'" + sPrefix + "',false,'',0)\"";
				ClassString = "Button_Standard";
				StyleString = "";
				// Cancel has a fixed caption and an enabled value of 1, so only bttCancel_Visible
				// can change how it shows. The doubled backslashes emit \' in the event name, so
				// the single quotes around DOCANCEL reach the page escaped.
				GxWebStd.gx_button_ctrl( context, bttCancel_Internalname, "", "Cancel", bttCancel_Jsonclick, 5, "Cancel", "", StyleString, ClassString, bttCancel_Visible, 1, "standard", sPrefix+"E\\'DOCANCEL\\'.", TempTags, "", context.GetButtonType( ), "HLP_TCliente.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_112_061e( true) ;
			}
			else
			{
				wb_table2_112_061e( false) ;
			}
		}

		/// <summary>
		/// Opens the data-area table with an empty marker row whose id is K2bdataareabegin. It then
		/// opens a row whose cell and Section div stay open for wb_table3_12_061 to fill. With
		/// wbgen false nothing happens and the chain stops here.
		/// </summary>
		protected void wb_table1_7_061( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblK2btabletrndataareacontainer_Internalname, tblK2btabletrndataareacontainer_Internalname, "", "Table_DataAreaContainer", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr id=\"K2bdataareabegin\"  class=''>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "<div class=\"Section\"></div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "<div class=\"Section\">") ;
				wb_table3_12_061( true) ;
			}
		}

		/// <summary>
		/// Closes the cell, row and Section div left open by wb_table1_7_061, adds the empty
		/// K2bdataareaend row and closes the table. It then continues to wb_table1_7_061e with the
		/// same flag.
		/// </summary>
		protected void wb_table3_12_061e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr id=\"K2bdataareaend\"  class=''>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "<div class=\"Section\"></div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_7_061e( true) ;
			}
			else
			{
				wb_table1_7_061e( false) ;
			}
		}

		/// <summary>
		/// Arrays under one prefix form one group, with one array per column. The T00065, T00063,
		/// T000610 and T00062 groups each list the same Cliente columns plus CveFteMT. The smaller
		/// groups hold only CveFteMT, ClienteId or FacturasId.
		/// </summary>
		private long[] T00065_A2ClienteId ;
		private String[] T00065_A3ClienteNombre ;
		private String[] T00065_A4ClienteApellidoPaterno ;
		private String[] T00065_A5ClienteApellidoMaterno ;
		private String[] T00065_A6ClienteRazonSocial ;
		private String[] T00065_A7ClienteRFC ;
		private String[] T00065_A62ClienteCedulaFiscal ;
		private String[] T00065_A8ClienteCURP ;
		private String[] T00065_A9ClienteCalle ;
		private String[] T00065_A10ClienteNumeroExt ;
		private String[] T00065_A11ClienteNumeroInt ;
		private String[] T00065_A12ClienteCodigoPostal ;
		private String[] T00065_A13ClienteColonia ;
		private String[] T00065_A14ClienteCiudad ;
		private String[] T00065_A15ClienteEstado ;
		private String[] T00065_A16ClientePais ;
		private String[] T00065_A17ClienteTipoPersona ;
		private String[] T00065_A18ClienteCuenta01 ;
		private String[] T00065_A19ClienteCuenta02 ;
		private String[] T00065_A20ClienteCuenta03 ;
		private String[] T00065_A21ClienteCuenta04 ;
		private String[] T00065_A22ClienteCuenta05 ;
		private String[] T00065_A370ClienteCorreoElectronico ;
		private bool[] T00065_n370ClienteCorreoElectronico ;
		private String[] T00065_A1CveFteMT ;
		private String[] T00064_A1CveFteMT ;
		private String[] T00066_A1CveFteMT ;
		private String[] T00067_A1CveFteMT ;
		private long[] T00067_A2ClienteId ;
		private long[] T00063_A2ClienteId ;
		private String[] T00063_A3ClienteNombre ;
		private String[] T00063_A4ClienteApellidoPaterno ;
		private String[] T00063_A5ClienteApellidoMaterno ;
		private String[] T00063_A6ClienteRazonSocial ;
		private String[] T00063_A7ClienteRFC ;
		private String[] T00063_A62ClienteCedulaFiscal ;
		private String[] T00063_A8ClienteCURP ;
		private String[] T00063_A9ClienteCalle ;
		private String[] T00063_A10ClienteNumeroExt ;
		private String[] T00063_A11ClienteNumeroInt ;
		private String[] T00063_A12ClienteCodigoPostal ;
		private String[] T00063_A13ClienteColonia ;
		private String[] T00063_A14ClienteCiudad ;
		private String[] T00063_A15ClienteEstado ;
		private String[] T00063_A16ClientePais ;
		private String[] T00063_A17ClienteTipoPersona ;
		private String[] T00063_A18ClienteCuenta01 ;
		private String[] T00063_A19ClienteCuenta02 ;
		private String[] T00063_A20ClienteCuenta03 ;
		private String[] T00063_A21ClienteCuenta04 ;
		private String[] T00063_A22ClienteCuenta05 ;
		private String[] T00063_A370ClienteCorreoElectronico ;
		private bool[] T00063_n370ClienteCorreoElectronico ;
		private String[] T00063_A1CveFteMT ;
		private String[] T00068_A1CveFteMT ;
		private long[] T00068_A2ClienteId ;
		private String[] T00069_A1CveFteMT ;
		private long[] T00069_A2ClienteId ;
		private long[] T000610_A2ClienteId ;
		private String[] T000610_A3ClienteNombre ;
		private String[] T000610_A4ClienteApellidoPaterno ;
		private String[] T000610_A5ClienteApellidoMaterno ;
		private String[] T000610_A6ClienteRazonSocial ;
		private String[] T000610_A7ClienteRFC ;
		private String[] T000610_A62ClienteCedulaFiscal ;
		private String[] T000610_A8ClienteCURP ;
		private String[] T000610_A9ClienteCalle ;
		private String[] T000610_A10ClienteNumeroExt ;
		private String[] T000610_A11ClienteNumeroInt ;
		private String[] T000610_A12ClienteCodigoPostal ;
		private String[] T000610_A13ClienteColonia ;
		private String[] T000610_A14ClienteCiudad ;
		private String[] T000610_A15ClienteEstado ;
		private String[] T000610_A16ClientePais ;
		private String[] T000610_A17ClienteTipoPersona ;
		private String[] T000610_A18ClienteCuenta01 ;
		private String[] T000610_A19ClienteCuenta02 ;
		private String[] T000610_A20ClienteCuenta03 ;
		private String[] T000610_A21ClienteCuenta04 ;
		private String[] T000610_A22ClienteCuenta05 ;
		private String[] T000610_A370ClienteCorreoElectronico ;
		private bool[] T000610_n370ClienteCorreoElectronico ;
		private String[] T000610_A1CveFteMT ;
		private String[] T000614_A1CveFteMT ;
		private int[] T000614_A93FacturasId ;
		private String[] T000615_A1CveFteMT ;
		private long[] T000615_A2ClienteId ;
		private String[] T000616_A1CveFteMT ;
		private long[] T00062_A2ClienteId ;
		private String[] T00062_A3ClienteNombre ;
		private String[] T00062_A4ClienteApellidoPaterno ;
		private String[] T00062_A5ClienteApellidoMaterno ;
		private String[] T00062_A6ClienteRazonSocial ;
		private String[] T00062_A7ClienteRFC ;
		private String[] T00062_A62ClienteCedulaFiscal ;
		private String[] T00062_A8ClienteCURP ;
		private String[] T00062_A9ClienteCalle ;
		private String[] T00062_A10ClienteNumeroExt ;
		private String[] T00062_A11ClienteNumeroInt ;
		private String[] T00062_A12ClienteCodigoPostal ;
		private String[] T00062_A13ClienteColonia ;
		private String[] T00062_A14ClienteCiudad ;
		private String[] T00062_A15ClienteEstado ;
		private String[] T00062_A16ClientePais ;
		private String[] T00062_A17ClienteTipoPersona ;
		private String[] T00062_A18ClienteCuenta01 ;
		private String[] T00062_A19ClienteCuenta02 ;
		private String[] T00062_A20ClienteCuenta03 ;
		private String[] T00062_A21ClienteCuenta04 ;
		private String[] T00062_A22ClienteCuenta05 ;
		private String[] T00062_A370ClienteCorreoElectronico ;
		private String[] T00062_A1CveFteMT ;
		private bool[] T00062_n370ClienteCorreoElectronico ;
		/// <summary>
		/// Stays 0 while the request is fine. Every failed check in INITTRN sets it to 1, and
		/// INITENV returns early when it is nonzero.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Set to 1 only by the "dyncomponent" branch. While it is zero on a top-level run, INITTRN
		/// flags a 404.
		/// </summary>
		private short nDynComponent ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// webExecute runs createObjects and initialize only while this is zero.
		/// </summary>
		private short initialized ;
		private short nDraw ;
		private short nDoneStart ;
		private short AV140Ejercicio ;
		private short RcdFound1 ;
		private short GX_JID ;
		private short Gx_BScreen ;
		private short wbTemp ;
		private int trnEnded ;
		/// <summary>
		/// These three fields drive the buttons drawn by wb_table2_112_061. Cancel's enabled value
		/// is written as a constant, so it has no field here.
		/// </summary>
		private int bttEnter_Visible ;
		private int bttEnter_Enabled ;
		private int bttCancel_Visible ;
		private int edtClienteId_Enabled ;
		private int edtClienteNombre_Enabled ;
		private int edtClienteApellidoPaterno_Enabled ;
		private int edtClienteApellidoMaterno_Enabled ;
		private int edtClienteRazonSocial_Enabled ;
		private int edtClienteRFC_Enabled ;
		private int edtClienteCedulaFiscal_Enabled ;
		private int edtClienteCURP_Enabled ;
		private int edtClienteCalle_Enabled ;
		private int edtClienteNumeroExt_Enabled ;
		private int edtClienteNumeroInt_Enabled ;
		private int edtClienteCodigoPostal_Enabled ;
		private int edtClienteColonia_Enabled ;
		private int edtClienteCiudad_Enabled ;
		private int edtClienteEstado_Enabled ;
		private int edtClientePais_Enabled ;
		private int edtClienteCorreoElectronico_Enabled ;
		private int edtClienteCuenta01_Enabled ;
		private int edtClienteCuenta02_Enabled ;
		private int edtClienteCuenta03_Enabled ;
		private int edtClienteCuenta04_Enabled ;
		private int edtClienteCuenta05_Enabled ;
		private int imgprompt_1_18_19_20_21_22_Visible ;
		private int edtavDescta05_Enabled ;
		private int edtClienteNombreCompleto_Visible ;
		private int edtClienteNombreCompleto_Enabled ;
		private int edtCveFteMT_Visible ;
		private int edtCveFteMT_Enabled ;
		private int AnyError1 ;
		private int idxLst ;
		private int GXt_int3 ;
		private long wcpOAV9ClienteId ;
		/// <summary>
		/// The ClienteId key received through execute. The gxajaxAggSel4_CLIENTEID branch
		/// overwrites it from the request.
		/// </summary>
		private long AV9ClienteId ;
		private long A2ClienteId ;
		private long Z2ClienteId ;
		/// <summary>
		/// Empty for a top-level page and non-empty for an embedded copy. It decides whether
		/// request parameters are parsed, headers rendered and the _CMPPGM field written, and it is
		/// prefixed onto event names.
		/// </summary>
		private String sPrefix ;
		private String wcpOGx_mode ;
		private String wcpOAV8CveFteMT ;
		private String scmdbuf ;
		/// <summary>
		/// Holds the decrypted first request parameter that selects the branch. The _bkp copy keeps
		/// the raw value so ordinary requests can restore it.
		/// </summary>
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		private String sCompPrefix ;
		private String sSFPrefix ;
		/// <summary>
		/// Set by execute or by gxajaxAggSel5_CLIENTEID. It is kept apart from A1CveFteMT, which
		/// only gxajaxExecAct_gxLoad_17 sets in the code shown.
		/// </summary>
		private String AV8CveFteMT ;
		private String A1CveFteMT ;
		/// <summary>
		/// A blank value is replaced with a combo item during INITTRN.
		/// </summary>
		private String A17ClienteTipoPersona ;
		private String PreviousTooltip ;
		private String PreviousCaption ;
		private String sXEvt ;
		/// <summary>
		/// Name of the control that gets focus; INITTRN sets it to edtClienteId_Internalname.
		/// </summary>
		private String GX_FocusControl ;
		private String edtClienteId_Internalname ;
		private String Gx_mode ;
		private String ClassString ;
		private String this_Class ;
		private String StyleString ;
		private String sStyleString ;
		private String tblActionscontainerbuttons_Internalname ;
		private String TempTags ;
		private String bttEnter_Internalname ;
		private String bttEnter_Caption ;
		private String bttEnter_Jsonclick ;
		private String bttCancel_Internalname ;
		private String bttCancel_Jsonclick ;
		private String tblK2btabletrndataareacontainer_Internalname ;
		private String tblTable1_Internalname ;
		private String grpDatos_cliente_Internalname ;
		private String tblTable2_Internalname ;
		private String lblTextblockclienteid_Internalname ;
		private String lblTextblockclienteid_Jsonclick ;
		private String edtClienteId_Jsonclick ;
		private String lblTextblockclientetipopersona_Internalname ;
		private String lblTextblockclientetipopersona_Jsonclick ;
		private String cmbClienteTipoPersona_Internalname ;
		private String cmbClienteTipoPersona_Jsonclick ;
		private String lblTextblockclientenombre_Internalname ;
		private String lblTextblockclientenombre_Jsonclick ;
		private String A3ClienteNombre ;
		private String edtClienteNombre_Internalname ;
		private String edtClienteNombre_Jsonclick ;
		private String lblTextblockclienteapellidopaterno_Internalname ;
		private String lblTextblockclienteapellidopaterno_Jsonclick ;
		private String A4ClienteApellidoPaterno ;
		private String edtClienteApellidoPaterno_Internalname ;
		private String edtClienteApellidoPaterno_Jsonclick ;
		private String lblTextblockclienteapellidomaterno_Internalname ;
		private String lblTextblockclienteapellidomaterno_Jsonclick ;
		private String A5ClienteApellidoMaterno ;
		private String edtClienteApellidoMaterno_Internalname ;
		private String edtClienteApellidoMaterno_Jsonclick ;
		private String lblTextblockclienterazonsocial_Internalname ;
		private String lblTextblockclienterazonsocial_Jsonclick ;
		private String A6ClienteRazonSocial ;
		private String edtClienteRazonSocial_Internalname ;
		private String edtClienteRazonSocial_Jsonclick ;
		private String lblTextblockclienterfc_Internalname ;
		private String lblTextblockclienterfc_Jsonclick ;
		private String A7ClienteRFC ;
		private String edtClienteRFC_Internalname ;
		private String edtClienteRFC_Jsonclick ;
		private String lblTextblockclientecedulafiscal_Internalname ;
		private String lblTextblockclientecedulafiscal_Jsonclick ;
		private String edtClienteCedulaFiscal_Internalname ;
		private String edtClienteCedulaFiscal_Jsonclick ;
		private String lblTextblockclientecurp_Internalname ;
		private String lblTextblockclientecurp_Jsonclick ;
		private String A8ClienteCURP ;
		private String edtClienteCURP_Internalname ;
		private String edtClienteCURP_Jsonclick ;
		private String lblTextblockclientecalle_Internalname ;
		private String lblTextblockclientecalle_Jsonclick ;
		private String A9ClienteCalle ;
		private String edtClienteCalle_Internalname ;
		private String edtClienteCalle_Jsonclick ;
		private String lblTextblockclientenumeroext_Internalname ;
		private String lblTextblockclientenumeroext_Jsonclick ;
		private String A10ClienteNumeroExt ;
		private String edtClienteNumeroExt_Internalname ;
		private String edtClienteNumeroExt_Jsonclick ;
		private String lblTextblockclientenumeroint_Internalname ;
		private String lblTextblockclientenumeroint_Jsonclick ;
		private String A11ClienteNumeroInt ;
		private String edtClienteNumeroInt_Internalname ;
		private String edtClienteNumeroInt_Jsonclick ;
		private String lblTextblockclientecodigopostal_Internalname ;
		private String lblTextblockclientecodigopostal_Jsonclick ;
		private String A12ClienteCodigoPostal ;
		private String edtClienteCodigoPostal_Internalname ;
		private String edtClienteCodigoPostal_Jsonclick ;
		private String lblTextblockclientecolonia_Internalname ;
		private String lblTextblockclientecolonia_Jsonclick ;
		private String A13ClienteColonia ;
		private String edtClienteColonia_Internalname ;
		private String edtClienteColonia_Jsonclick ;
		private String lblTextblockclienteciudad_Internalname ;
		private String lblTextblockclienteciudad_Jsonclick ;
		private String A14ClienteCiudad ;
		private String edtClienteCiudad_Internalname ;
		private String edtClienteCiudad_Jsonclick ;
		private String lblTextblockclienteestado_Internalname ;
		private String lblTextblockclienteestado_Jsonclick ;
		private String A15ClienteEstado ;
		private String edtClienteEstado_Internalname ;
		private String edtClienteEstado_Jsonclick ;
		private String lblTextblockclientepais_Internalname ;
		private String lblTextblockclientepais_Jsonclick ;
		private String A16ClientePais ;
		private String edtClientePais_Internalname ;
		private String edtClientePais_Jsonclick ;
		private String lblTextblockclientecorreoelectronico_Internalname ;
		private String lblTextblockclientecorreoelectronico_Jsonclick ;
		private String A370ClienteCorreoElectronico ;
		private String edtClienteCorreoElectronico_Internalname ;
		private String edtClienteCorreoElectronico_Jsonclick ;
		private String lblTextblockclientecuenta01_Internalname ;
		private String lblTextblockclientecuenta01_Jsonclick ;
		private String A18ClienteCuenta01 ;
		private String edtClienteCuenta01_Internalname ;
		private String edtClienteCuenta01_Jsonclick ;
		private String A19ClienteCuenta02 ;
		private String edtClienteCuenta02_Internalname ;
		private String edtClienteCuenta02_Jsonclick ;
		private String A20ClienteCuenta03 ;
		private String edtClienteCuenta03_Internalname ;
		private String edtClienteCuenta03_Jsonclick ;
		private String A21ClienteCuenta04 ;
		private String edtClienteCuenta04_Internalname ;
		private String edtClienteCuenta04_Jsonclick ;
		private String A22ClienteCuenta05 ;
		private String edtClienteCuenta05_Internalname ;
		private String edtClienteCuenta05_Jsonclick ;
		private String imgprompt_1_18_19_20_21_22_Internalname ;
		private String imgprompt_1_18_19_20_21_22_Link ;
		private String AV362DesCta05 ;
		private String edtavDescta05_Internalname ;
		private String edtavDescta05_Jsonclick ;
		private String A23ClienteNombreCompleto ;
		private String edtClienteNombreCompleto_Internalname ;
		private String edtClienteNombreCompleto_Jsonclick ;
		private String edtCveFteMT_Internalname ;
		private String edtCveFteMT_Jsonclick ;
		private String Z1CveFteMT ;
		private String Z3ClienteNombre ;
		private String Z4ClienteApellidoPaterno ;
		private String Z5ClienteApellidoMaterno ;
		private String Z6ClienteRazonSocial ;
		private String Z7ClienteRFC ;
		private String Z8ClienteCURP ;
		private String Z9ClienteCalle ;
		private String Z10ClienteNumeroExt ;
		private String Z11ClienteNumeroInt ;
		private String Z12ClienteCodigoPostal ;
		private String Z13ClienteColonia ;
		private String Z14ClienteCiudad ;
		private String Z15ClienteEstado ;
		private String Z16ClientePais ;
		private String Z17ClienteTipoPersona ;
		private String Z18ClienteCuenta01 ;
		private String Z19ClienteCuenta02 ;
		private String Z20ClienteCuenta03 ;
		private String Z21ClienteCuenta04 ;
		private String Z22ClienteCuenta05 ;
		private String Z370ClienteCorreoElectronico ;
		private String AV383Pgmname ;
		private String sMode1 ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String AV380StandardActivityType ;
		private String AV378BtnCaption ;
		private String sDynURL ;
		private String FormProcess ;
		private String GXt_char2 ;
		private String GXt_char1 ;
		private String GXt_char4 ;
		private String GXt_char5 ;
		private String GXt_char6 ;
		private String GXt_char7 ;
		private String GXt_char8 ;
		private String GXt_char9 ;
		private String GXt_char10 ;
		private String GXt_char11 ;
		private String GXt_char12 ;
		private String GXt_char13 ;
		private String GXt_char14 ;
		private String GXt_char15 ;
		private String GXt_char16 ;
		private String GXt_char17 ;
		private String GXt_char18 ;
		private String GXt_char19 ;
		private String GXt_char20 ;
		private String GXt_char21 ;
		private String GXt_char22 ;
		private String GXt_char23 ;
		private String GXt_char24 ;
		private String GXt_char25 ;
		private String GXt_char26 ;
		private String GXt_char27 ;
		private String GXt_char28 ;
		private String GXt_char29 ;
		private String GXt_char30 ;
		private String GXt_char31 ;
		private String GXt_char32 ;
		private String GXt_char33 ;
		private String GXt_char34 ;
		private String GXt_char35 ;
		private String GXt_char36 ;
		private String GXt_char37 ;
		private String sCtrlGx_mode ;
		private String sCtrlAV8CveFteMT ;
		private String sCtrlAV9ClienteId ;
		private String GXt_char38 ;
		private String GXt_char39 ;
		private bool entryPointCalled ;
		private bool wbErr ;
		private bool n370ClienteCorreoElectronico ;
		private bool AV382IsAuthorized ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private String A62ClienteCedulaFiscal ;
		private String Z62ClienteCedulaFiscal ;
		private String AV381UserActivityType ;
		private String AV376DinamicObjToLink ;
		private String AV379Url ;
		private GxUnknownObjectCollection isValidOutput ;
		/// <summary>
		/// Form whose Meta list receives the top-level meta entries.
		/// </summary>
		private GXWebForm Form ;
		/// <summary>
		/// Both constructors look up these two stores by name: TimbradoNomina and Default.
		/// </summary>
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created by createObjects and given its name and items in INITTRN, which assumes
		/// createObjects has already run.
		/// </summary>
		private GXCombobox cmbClienteTipoPersona ;
		private IDataStoreProvider pr_default ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private SdtK2BTrnContext AV373TrnContext ;
		private SdtK2BTrnNavigation AV375Navigation ;
		private SdtK2BContext AV377Context ;
	}

}
