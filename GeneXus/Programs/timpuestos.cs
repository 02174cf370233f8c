/*
 * Serves a web form component that inserts, updates, deletes or displays one tax row keyed by a
 * source code (CveFteMT) and a numeric id, with a description, prefixes, a rate and a type that
 * must be R or T. A request enters through webExecute or the component hooks. INITTRN answers
 * small AJAX requests directly, standaloneStartupServer reads posted fields, Process dispatches
 * the posted event, and Draw emits the HTML through a chain of wb_table methods. Pressing Enter
 * runs btn_enter, which picks Insert0G14, Update0G14 or delete from a key lookup and Gx_mode;
 * EndLevel0G14 then commits or rolls back, and AfterTrn handles navigation. The A* fields hold the
 * values being edited and the Z* fields hold the values as first read; both travel between
 * requests in hidden form fields, so the code that reads postbacks and the code that renders the
 * form must stay in step.
 */
using System;
using System.Collections;
using System.ComponentModel;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Web;
using GeneXus.SecurityWeb;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.cgi;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// A page component that can be embedded under a prefix (sPrefix) or driven on its own.
	/// Implementing IRequiresSessionState is a marker that asks ASP.NET to give the request
	/// read/write session state.
	/// </summary>
	public class timpuestos : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Holds nothing beyond an early exit: once GxWebError is nonzero, environment setup stops
		/// at once.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Sets control defaults and, only when not embedded (empty sPrefix), reads the first URL
		/// parameter to see whether the request is one of the AJAX shortcuts. Each shortcut writes
		/// its own response and returns early. A plain request falls through to the combobox and
		/// form setup. Any failed IsValidAjaxCall sets GxWebError = 1 and stops.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			// An embedded instance gets its parameters through componentprepare, so URL parsing is
			// skipped when a prefix is set.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) ) )
			{
			}
			else
			{
				entryPointCalled = false;
				// The raw first parameter is kept in gxfirstwebparm_bkp because decryption
				// replaces it. When the value turns out to be no AJAX keyword, the backup is put
				// back at the end of the else branch below.
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( ));
					return  ;
				}
				// Builds this object as a dynamic component. The next two URL parameters are the
				// component prefix and the subfile prefix, and prepare, start and draw run inside
				// ajax_rspStartCmp/ajax_rspEndCmp so the client can place the markup.
				// nDynComponent = 1 also stops the 404 branch later in this method.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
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
					componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
					componentstart();
					context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
					componentdraw();
					context.httpAjaxContext.ajax_rspEndCmp();
					return  ;
				}
				// Client request for the default of ImpuestosId. The parameter is parsed as a
				// number, echoed to the client, and GX3ASAIMPUESTOSID0G14 answers with the id the
				// form should show.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel3_IMPUESTOSID") == 0 )
				{
					AV9ImpuestosId = (int)(NumberUtil.Val( GetNextPar( ), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9ImpuestosId), 6, 0)));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GX3ASAIMPUESTOSID0G14( AV9ImpuestosId) ;
					return  ;
				}
				// Client request that computes the next id for the given source code. In insert
				// mode GX4ASAIMPUESTOSID0G14 returns the last stored id plus one.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel4_IMPUESTOSID") == 0 )
				{
					AV8CveFteMT = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GX4ASAIMPUESTOSID0G14( AV8CveFteMT) ;
					return  ;
				}
				// Client check of the foreign key on CveFteMT. gxLoad_12 answers with a small
				// array that carries 101 when the source code does not exist.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_12") == 0 )
				{
					A1CveFteMT = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxLoad_12( A1CveFteMT) ;
					return  ;
				}
				// An event postback: the real first parameter follows the gxajaxEvt marker, so it
				// is read again here.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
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
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// The type combobox offers exactly two codes, R and T. CheckExtendedTable0G14 rejects
			// any other value with an OutOfRange message.
			cmbImpuestosTipo.Name = "IMPUESTOSTIPO";
			cmbImpuestosTipo.WebTags = "";
			cmbImpuestosTipo.addItem("R", "Retenido", 0);
			cmbImpuestosTipo.addItem("T", "Trasladado", 0);
			// An empty type is defaulted to the combo's item at index 1, so a new row never starts
			// with a blank type.
			if ( cmbImpuestosTipo.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A112ImpuestosTipo)) )
				{
					A112ImpuestosTipo = cmbImpuestosTipo.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A112ImpuestosTipo", A112ImpuestosTipo);
				}
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) ) )
			{
			}
			else
			{
				Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
				Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
				Form.Meta.addItem("Description", "Impuestos", 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) ) )
				{
				}
				else
				{
					// Reads the posted event name. The following condition has an empty body, so
					// the read only refreshes sXEvt.
					sXEvt = cgiGet( "_EventName");
					if ( ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) ) )
					{
					}
				}
				// On a top-level request that was not a dyncomponent call, the response gets
				// status 404 and GxWebError is set. The form is therefore served only when it runs
				// as a component.
				if ( nDynComponent == 0 )
				{
					context.HttpContext.Response.StatusDescription = 404.ToString();
					GxWebError = 1;
				}
			}
			// Initial focus goes to the source code field. The focus value is also pushed to the
			// client through the AJAX response.
			GX_FocusControl = edtCveFteMT_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			wbErr = false;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Standalone construction: creates its own context, loads the data stores, and marks
		/// itself IsMain so that cleanup closes the connections.
		/// </summary>
		public timpuestos( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Construction inside another program's context. IsMain stays false, so cleanup leaves the
		/// shared connections open.
		/// </summary>
		public timpuestos( IGxContext context )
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
		/// Entry point with the mode (for example INS, UPD, DLT or DSP), the fixed source code and
		/// the fixed id. These land in Gx_mode, AV8CveFteMT and AV9ImpuestosId, which
		/// standaloneNotModal later copies into the key fields.
		/// </summary>
		public void execute( string aP0_Gx_mode ,
							 string aP1_CveFteMT ,
							 int aP2_ImpuestosId )
		{
			Gx_mode = aP0_Gx_mode;
			AV8CveFteMT = aP1_CveFteMT;
			AV9ImpuestosId = aP2_ImpuestosId;
			executePrivate();
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			cmbImpuestosTipo = new GXCombobox();
		}

		/// <summary>
		/// createObjects must run before initialize, because initialize_properties, called later
		/// from INITTRN, sets cmbImpuestosTipo.Enabled and needs the combobox to exist. cleanup
		/// runs on every path, so buffered output is flushed and cursors are closed even after an
		/// error.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
			}
			cleanup();
		}

		/// <summary>
		/// Before any markup is written, disable_std_buttons and set_caption bring button states
		/// and the confirmation message into line with Gx_mode. Rendering is a chain: wb_table1
		/// opens the data area, wb_table3 and wb_table4 nest inside it, each ...e method closes its
		/// own markup and calls the next, and wb_table2_51_0G14e finally calls
		/// RenderHtmlCloseForm0G14.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) ) )
				{
				}
				else
				{
					RenderHtmlHeaders( ) ;
				}
				RenderHtmlOpenForm( ) ;
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) ) )
				{
					// When embedded, a hidden _CMPPGM field records which page this component
					// belongs to.
					GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "timpuestos.aspx");
				}
				context.WriteHtmlText( "<div class=\"Section_TrnMain\">") ;
				context.WriteHtmlText( "<div class=\"Section_ErrorViewer\">") ;
				ClassString = this_Class;
				StyleString = "";
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, sPrefix, "false");
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"Section_DataAreaContainer\">") ;
				wb_table1_7_0G14( true) ;
			}
		}

		/// <summary>
		/// Closes the data-area section and opens the bottom actions section, where the Enter and
		/// Cancel buttons go.
		/// </summary>
		protected void wb_table1_7_0G14e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "<div class=\"Section_ActionsBottomTrn\">") ;
				wb_table2_51_0G14( true) ;
			}
		}

		/// <summary>
		/// The two closing divs end the actions section and the Section_TrnMain div opened in Draw.
		/// Then the hidden state fields and the form closing are written.
		/// </summary>
		protected void wb_table2_51_0G14e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</div>") ;
				RenderHtmlCloseForm0G14( ) ;
			}
		}

		/// <summary>
		/// Renders Enter and Cancel. Their event strings (prefix + "EENTER." and prefix +
		/// "E'DOCANCEL'.") are what Process later parses. For example "EENTER." gives event type
		/// "E", then the trailing "." is stripped to leave "ENTER".
		/// </summary>
		protected void wb_table2_51_0G14( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblActionscontainerbuttons_Internalname, tblActionscontainerbuttons_Internalname, "", "Table_TrnActionsContainer", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = " "+ " onfocus=\"gx.evt.onfocus(this, 54,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Button_Standard";
				StyleString = "";
				// The Enter caption comes from bttEnter_Caption, which E110G2 sets from
				// k2bgetbuttoncaption for the current mode. Its visibility and enabled state come
				// from E110G2, disable_std_buttons and standaloneModal.
				GxWebStd.gx_button_ctrl( context, bttEnter_Internalname, "", bttEnter_Caption, bttEnter_Jsonclick, 5, "Confirm", "", StyleString, ClassString, bttEnter_Visible, bttEnter_Enabled, "standard", sPrefix+"EENTER."+"", TempTags, "", context.GetButtonType( ), "HLP_TImpuestos.htm");
				TempTags = " "+ " onfocus=\"gx.evt.onfocus(this, 55,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Button_Standard";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttCancel_Internalname, "", "Cancel", bttCancel_Jsonclick, 5, "Cancel", "", StyleString, ClassString, bttCancel_Visible, 1, "standard", sPrefix+"E\\'DOCANCEL\\'."+"", TempTags, "", context.GetButtonType( ), "HLP_TImpuestos.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_51_0G14e( true) ;
			}
			else
			{
				wb_table2_51_0G14e( false) ;
			}
		}

		/// <summary>
		/// Opens the outer data-area table with its begin marker row, then delegates the inner
		/// content to wb_table3_12_0G14.
		/// </summary>
		protected void wb_table1_7_0G14( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblK2btabletrndataareacontainer_Internalname, tblK2btabletrndataareacontainer_Internalname, "", "Table_DataAreaContainer", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr id=\"K2bdataareabegin\" "+"class=''"+">") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "<div class=\"Section\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "<div class=\"Section\">") ;
				wb_table3_12_0G14( true) ;
			}
		}

		protected void wb_table3_12_0G14e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr id=\"K2bdataareaend\" "+"class=''"+">") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "<div class=\"Section\">") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_7_0G14e( true) ;
			}
			else
			{
				wb_table1_7_0G14e( false) ;
			}
		}

		/// <summary>
		/// Table1 takes 100% width. The style string is built from the number 100, so it reads "
		/// width: 100%;".
		/// </summary>
		protected void wb_table3_12_0G14( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"text-align:"+context.GetCssProperty( "Align", "left")+"\">") ;
				ClassString = "Group_TransactionTabular";
				StyleString = "";
				context.WriteHtmlText( "<fieldset id=\""+grpDatos_impuesto_Internalname+"\" style=\"-moz-border-radius:3pt;\" class=\""+ClassString+"\">") ;
				context.WriteHtmlText( "<legend class=\""+ClassString+"Title\">Datos del impuesto</legend>") ;
				wb_table4_16_0G14( true) ;
			}
		}

		protected void wb_table4_16_0G14e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</fieldset>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_12_0G14e( true) ;
			}
			else
			{
				wb_table3_12_0G14e( false) ;
			}
		}

		/// <summary>
		/// Emits one label/input row per column: source code, id, description, prefixes, rate and
		/// type. Before each input the current A* value is also pushed through
		/// ajax_rsp_assign_attri, so AJAX responses and the HTML carry the same value.
		/// </summary>
		protected void wb_table4_16_0G14( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table_AttributeContainer", 0, "", "", 4, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockcveftemt_Internalname, "Fuente de datos", "", "", lblTextblockcveftemt_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TImpuestos.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"1\" >") ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				TempTags = " "+ " onfocus=\"gx.evt.onfocus(this, 21,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute_Trn";
				StyleString = "";
				// The source code field holds up to 10 characters. It is shown with the "@!"
				// picture and upper-cased on blur in the browser; standaloneStartupServer
				// upper-cases it again on the server.
				GxWebStd.gx_single_line_edit( context, edtCveFteMT_Internalname, StringUtil.RTrim( A1CveFteMT), StringUtil.RTrim( context.localUtil.Format( A1CveFteMT, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(21);\"", "", "", "", "", edtCveFteMT_Jsonclick, 0, ClassString, StyleString, "", 1, edtCveFteMT_Enabled, 1, 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, true, "left", "HLP_TImpuestos.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockimpuestosid_Internalname, "Impuesto", "", "", lblTextblockimpuestosid_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TImpuestos.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"1\" >") ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
				TempTags = " "+ " onfocus=\"gx.evt.onfocus(this, 26,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute_Trn";
				StyleString = "";
				// The id is an integer of at most 6 digits shown with "ZZZZZ9". The server-side
				// range check in standaloneStartupServer uses the matching bound of 999999.
				GxWebStd.gx_single_line_edit( context, edtImpuestosId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A26ImpuestosId), 6, 0, ".", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A26ImpuestosId), "ZZZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\"gx.num.valid_integer( this,',');;gx.evt.onblur(26);\"", "", "", "", "", edtImpuestosId_Jsonclick, 0, ClassString, StyleString, "", 1, edtImpuestosId_Enabled, 1, 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, true, "right", "HLP_TImpuestos.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockimpuestosdescripcion_Internalname, "Descripci{on de impuesto", "", "", lblTextblockimpuestosdescripcion_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TImpuestos.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"1\" >") ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A27ImpuestosDescripcion", A27ImpuestosDescripcion);
				TempTags = " "+ " onfocus=\"gx.evt.onfocus(this, 31,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute_Trn";
				StyleString = "";
				// Description input, 40 characters wide, shown with the matching 40-character
				// picture.
				GxWebStd.gx_single_line_edit( context, edtImpuestosDescripcion_Internalname, StringUtil.RTrim( A27ImpuestosDescripcion), StringUtil.RTrim( context.localUtil.Format( A27ImpuestosDescripcion, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\";gx.evt.onblur(31);\"", "", "", "", "", edtImpuestosDescripcion_Jsonclick, 0, ClassString, StyleString, "", 1, edtImpuestosDescripcion_Enabled, 0, 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, true, "left", "HLP_TImpuestos.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockimpuestospefijos_Internalname, "Pefijos", "", "", lblTextblockimpuestospefijos_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TImpuestos.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"1\" >") ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
				TempTags = " "+ " onfocus=\"gx.evt.onfocus(this, 36,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute_Trn";
				StyleString = "";
				// Prefixes input, limited to 5 characters.
				GxWebStd.gx_single_line_edit( context, edtImpuestosPefijos_Internalname, StringUtil.RTrim( A28ImpuestosPefijos), StringUtil.RTrim( context.localUtil.Format( A28ImpuestosPefijos, "XXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\";gx.evt.onblur(36);\"", "", "", "", "", edtImpuestosPefijos_Jsonclick, 0, ClassString, StyleString, "", 1, edtImpuestosPefijos_Enabled, 0, 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, true, "left", "HLP_TImpuestos.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockimpuestostasa_Internalname, "Tasa de impuesto", "", "", lblTextblockimpuestostasa_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TImpuestos.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"1\" >") ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A29ImpuestosTasa", StringUtil.LTrim( StringUtil.Str( A29ImpuestosTasa, 8, 2)));
				TempTags = " "+ " onfocus=\"gx.evt.onfocus(this, 41,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Attribute_Trn";
				StyleString = "";
				// Rate shown with 2 decimals in picture "ZZZZ9.99", so at most 99999.99, the same
				// bound checked on postback. Only the enabled input is left-trimmed; a disabled
				// one keeps the padded formatted text.
				GxWebStd.gx_single_line_edit( context, edtImpuestosTasa_Internalname, StringUtil.LTrim( StringUtil.NToC( A29ImpuestosTasa, 8, 2, ".", "")), ((edtImpuestosTasa_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A29ImpuestosTasa, "ZZZZ9.99")) : context.localUtil.Format( A29ImpuestosTasa, "ZZZZ9.99")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\"gx.num.valid_decimal( this, ',','.','2');;gx.evt.onblur(41);\"", "", "", "", "", edtImpuestosTasa_Jsonclick, 0, ClassString, StyleString, "", 1, edtImpuestosTasa_Enabled, 0, 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, true, "right", "HLP_TImpuestos.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "TextBlock_TrnAttDesc";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTextblockimpuestostipo_Internalname, "Tipo de impuesto", "", "", lblTextblockimpuestostipo_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, (short)(0), "HLP_TImpuestos.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td colspan=\"1\" >") ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A112ImpuestosTipo", A112ImpuestosTipo);
				ClassString = "Attribute_Trn";
				StyleString = "";
				TempTags = " "+ " onfocus=\"gx.evt.onfocus(this, 46,'"+sPrefix+"',false,'',0)\"";
				// Draws the type combobox with the current value selected. It then sends the
				// combo's value list to the client, so the client's options match the server's two
				// items.
				GxWebStd.gx_combobox_ctrl1( context, cmbImpuestosTipo, cmbImpuestosTipo_Internalname, A112ImpuestosTipo, 1, cmbImpuestosTipo_Jsonclick, 0, "", "char", "", 1, cmbImpuestosTipo.Enabled, 0, 0, 1, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(46);\"", "", true, "HLP_TImpuestos.htm");
				cmbImpuestosTipo.CurrentValue = A112ImpuestosTipo;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbImpuestosTipo_Internalname, "Values", cmbImpuestosTipo.ToJavascriptSource());
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table4_16_0G14e( true) ;
			}
			else
			{
				wb_table4_16_0G14e( false) ;
			}
		}

		/// <summary>
		/// Called from WCStart; the whole start sequence lives in standaloneStartup.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// An embedded instance runs the server startup only while drawing (nDraw = 1), and
		/// nDoneStart keeps it to one run per object. Button state is then reapplied and Process
		/// handles any posted event.
		/// </summary>
		protected void standaloneStartup( )
		{
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) ) && ( nDraw != 1 ) )
			{
			}
			else
			{
				if ( nDoneStart == 0 )
				{
					standaloneStartupServer( ) ;
				}
			}
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// Runs the Start event first (authorization, button captions and visibility), with
		/// context.wbGlbDoneStart marking when the start phase is done. nDoneStart is set before
		/// any field is read, so a second call does nothing. Then either a matching POST is read
		/// back from the form, or the record is prepared from the parameters.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 0;
			E110G2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			nDoneStart = 1;
			if ( AnyError == 0 )
			{
				sXEvt = cgiGet( "_EventName");
				// A POST counts as this component's own postback only when it is top-level or the
				// event name contains the prefix, and the component was not just recreated. A
				// just-created component skips the stale posted values.
				if ( ( ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
				{
					A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					// The posted id is checked against 0..999999 before it is stored. For example
					// "1000000" adds GXM_badnum on IMPUESTOSID, sets AnyError and wbErr, moves
					// focus there and leaves the id at 0. wbErr later stops Process from running
					// any event.
					if ( ( context.localUtil.CToN( cgiGet( edtImpuestosId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtImpuestosId_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPUESTOSID");
						AnyError = 1;
						GX_FocusControl = edtImpuestosId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A26ImpuestosId = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
					}
					else
					{
						A26ImpuestosId = (int)(context.localUtil.CToN( cgiGet( edtImpuestosId_Internalname), ".", ","));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
					}
					A27ImpuestosDescripcion = cgiGet( edtImpuestosDescripcion_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A27ImpuestosDescripcion", A27ImpuestosDescripcion);
					A28ImpuestosPefijos = cgiGet( edtImpuestosPefijos_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
					// The same guard for the rate, bounded by 0..99999.99. An input of "100000" is
					// refused and the rate is reset to 0.
					if ( ( context.localUtil.CToN( cgiGet( edtImpuestosTasa_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtImpuestosTasa_Internalname), ".", ",") > 99999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPUESTOSTASA");
						AnyError = 1;
						GX_FocusControl = edtImpuestosTasa_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A29ImpuestosTasa = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A29ImpuestosTasa", StringUtil.LTrim( StringUtil.Str( A29ImpuestosTasa, 8, 2)));
					}
					else
					{
						A29ImpuestosTasa = context.localUtil.CToN( cgiGet( edtImpuestosTasa_Internalname), ".", ",");
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A29ImpuestosTasa", StringUtil.LTrim( StringUtil.Str( A29ImpuestosTasa, 8, 2)));
					}
					cmbImpuestosTipo.CurrentValue = cgiGet( cmbImpuestosTipo_Internalname);
					A112ImpuestosTipo = cgiGet( cmbImpuestosTipo_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A112ImpuestosTipo", A112ImpuestosTipo);
					// Restores the Z* snapshot written by RenderHtmlCloseForm0G14. btn_enter
					// compares it with the edited key, and CheckOptimisticConcurrency0G14 compares
					// it with the stored row.
					Z1CveFteMT = cgiGet( sPrefix+"Z1CveFteMT");
					Z26ImpuestosId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z26ImpuestosId"), ".", ","));
					Z27ImpuestosDescripcion = cgiGet( sPrefix+"Z27ImpuestosDescripcion");
					Z28ImpuestosPefijos = cgiGet( sPrefix+"Z28ImpuestosPefijos");
					Z29ImpuestosTasa = context.localUtil.CToN( cgiGet( sPrefix+"Z29ImpuestosTasa"), ".", ",");
					Z112ImpuestosTipo = cgiGet( sPrefix+"Z112ImpuestosTipo");
					// The wcpO* values are the component parameters from the previous request.
					// componentprepare compares them with the current ones to decide whether to
					// restart the component.
					wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
					wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
					wcpOAV9ImpuestosId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9ImpuestosId"), ".", ","));
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ","));
					IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ","));
					// Gx_mode is read from "Mode" and then again from "vMODE". Both hidden fields
					// are written from Gx_mode, so on a normal round trip they agree.
					Gx_mode = cgiGet( sPrefix+"Mode");
					AV8CveFteMT = cgiGet( sPrefix+"vCVEFTEMT");
					AV9ImpuestosId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vIMPUESTOSID"), ".", ","));
					AV230Pgmname = cgiGet( sPrefix+"vPGMNAME");
					Gx_mode = cgiGet( sPrefix+"vMODE");
					standaloneNotModal( ) ;
				}
				else
				{
					standaloneNotModal( ) ;
					// Viewer access: the mode is forced to DSP, the key comes from the next two
					// URL parameters, the row is read, and the Enter button is disabled.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
						A1CveFteMT = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
						A26ImpuestosId = (int)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
						getEqualNoModal( ) ;
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// In display mode the client is sent UPD and then DSP again. After this
						// block Gx_mode is still DSP.
						if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
						{
							sMode14 = Gx_mode;
							Gx_mode = "UPD";
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
							Gx_mode = sMode14;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
						}
						standaloneModal( ) ;
						// Every mode other than insert needs an existing row. If the key is not
						// found, GXM_noinsert is reported on CVEFTEMT. In delete mode, CONFIRM_0G0
						// runs the reference checks up front; when they pass, focus goes to Enter.
						if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound14 == 1 )
							{
								if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
								{
									CONFIRM_0G0( ) ;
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
								AnyError = 1;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Dispatches one posted event under the same ownership test used at startup.
		/// context.wbHandled makes sure only one handler on the page acts per request. Each branch
		/// runs only when no redirect is pending (empty wjLoc) and no return to the caller is set
		/// (nUserReturn != 1). Each branch also skips its action when a field failed to parse
		/// (wbErr).
		/// </summary>
		protected void Process( )
		{
			sXEvt = cgiGet( "_EventName");
			if ( ( ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( context.wbHandled == 0 )
				{
					// Only a top-level instance reads the event from the form. An embedded one has
					// sEvt set by componentprocess before Process is called.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
					{
						/* Read Web Grid Situation Data */
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
					}
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The event string is split into a one-letter type and a name. For
						// "EENTER." the type is "E" and the name becomes "ENTER." and then "ENTER"
						// once the trailing dot is removed.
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
									// An embedded component may get an event before it has
									// started, so the server startup is run first to load posted
									// fields and parameters.
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
									{
										if ( nDoneStart == 0 )
										{
											standaloneStartupServer( ) ;
										}
									}
									if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											E110G2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
									{
										if ( nDoneStart == 0 )
										{
											standaloneStartupServer( ) ;
										}
									}
									if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											// The AFTER TRN event reruns the navigation routine
											// E120G2 that AfterTrn otherwise calls right after a
											// commit.
											E120G2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "'DOCANCEL'") == 0 )
								{
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
									{
										if ( nDoneStart == 0 )
										{
											standaloneStartupServer( ) ;
										}
									}
									if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											dynload_actions( ) ;
											E130G2();
										}
									}
									// nKeyPressed = 3 records a Cancel; btn_enter sets 1 for
									// Enter.
									nKeyPressed = 3;
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
									{
										if ( nDoneStart == 0 )
										{
											standaloneStartupServer( ) ;
										}
									}
									if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											// Enter does nothing in display mode, matching the
											// disabled Enter button that standaloneModal sets for
											// DSP.
											if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
											{
												btn_enter( ) ;
											}
										}
									}
								}
								else
								{
								}
							}
						}
						// Any event string, even an unknown one, marks the request as handled so
						// no other component on the page processes it again.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs only after EndLevel0G14 has committed (trnEnded = 1). It clears the flag, so a
		/// second call in the same request does nothing. After an insert, all fields are cleared
		/// and the parameter-driven defaults are reapplied, so the form is ready for another new
		/// row.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				E120G2(); /* After Trn Routine */
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					InitAll0G14( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GxContentInfo GetContentInfo( )
		{
			return (GxContentInfo)(null) ;
		}

		/// <summary>
		/// Gx_mode holds the current mode. In display or delete mode all
		/// inputs are disabled, while Enter is hidden only for display. All enabled and visible
		/// states are then sent to the client.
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
				DisableAttributes0G14( ) ;
			}
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosId_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosDescripcion_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosPefijos_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosPefijos_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosTasa_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosTasa_Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbImpuestosTipo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbImpuestosTipo.Enabled), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Visible), 5, 0)));
		}

		/// <summary>
		/// After a successful confirmation (IsConfirmed = 1, no errors), adds a prompt asking the
		/// user to confirm. The delete wording is used in DLT mode and the general wording
		/// otherwise.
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
		/// Validates without writing. In delete mode it checks that no other rows reference this
		/// tax; otherwise it checks the source code foreign key and the type range. IsConfirmed
		/// becomes 1 only when no error was raised.
		/// </summary>
		protected void CONFIRM_0G0( )
		{
			BeforeValidate0G14( ) ;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls0G14( ) ;
				}
				else
				{
					CheckExtendedTable0G14( ) ;
					CloseExtendedTableCursors0G14( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		protected void ResetCaption0G0( )
		{
		}

		/// <summary>
		/// Start event. Maps the mode to an activity name: INS to Insert, UPD to Update, DLT to
		/// Delete, DSP to Display; any other mode keeps the previous value. It then asks
		/// k2bisauthorizedactivityname whether the activity is allowed for "TImpuestos".
		/// </summary>
		protected void E110G2( )
		{
			/* Start Routine */
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				AV227StandardActivityType = "Insert";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV227StandardActivityType", AV227StandardActivityType);
				AV228UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV228UserActivityType", AV228UserActivityType);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				AV227StandardActivityType = "Update";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV227StandardActivityType", AV227StandardActivityType);
				AV228UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV228UserActivityType", AV228UserActivityType);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				AV227StandardActivityType = "Delete";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV227StandardActivityType", AV227StandardActivityType);
				AV228UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV228UserActivityType", AV228UserActivityType);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				AV227StandardActivityType = "Display";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV227StandardActivityType", AV227StandardActivityType);
				AV228UserActivityType = "";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV228UserActivityType", AV228UserActivityType);
			}
			new GeneXus.Programs.k2bisauthorizedactivityname(context ).execute(  "TImpuestos",  "TImpuestos",  AV227StandardActivityType,  AV228UserActivityType,  AV230Pgmname, out  AV229IsAuthorized) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV227StandardActivityType", AV227StandardActivityType);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV228UserActivityType", AV228UserActivityType);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV230Pgmname", AV230Pgmname);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV229IsAuthorized", StringUtil.BoolToStr( AV229IsAuthorized));
			// On denial, wjLoc is set to k2bnotauthorized.aspx with five comma-separated
			// URL-encoded values: the two object names, the activity type, the user activity type
			// and the program name. Process skips every later event while wjLoc is non-empty.
			if ( ! AV229IsAuthorized )
			{
				context.wjLoc = formatLink("k2bnotauthorized.aspx") + "?" + UrlEncode(StringUtil.RTrim("TImpuestos")) + "," + UrlEncode(StringUtil.RTrim("TImpuestos")) + "," + UrlEncode(StringUtil.RTrim(AV227StandardActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV228UserActivityType)) + "," + UrlEncode(StringUtil.RTrim(AV230Pgmname));
			}
			new GeneXus.Programs.k2bgetcontext(context ).execute( out  AV224Context) ;
			// GXt_char2 is a scratch variable: the button caption is fetched into it and then
			// copied to AV225BtnCaption and the Enter button.
			GXt_char2 = AV225BtnCaption;
			new GeneXus.Programs.k2bgetbuttoncaption(context ).execute(  Gx_mode, out  GXt_char2) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			AV225BtnCaption = GXt_char2;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV225BtnCaption", AV225BtnCaption);
			bttEnter_Caption = AV225BtnCaption;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Caption", bttEnter_Caption);
			// Both buttons are hidden first and shown again unless the mode is DSP. In display
			// mode neither Enter nor Cancel is visible.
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
		}

		/// <summary>
		/// After-transaction navigation. It applies only when the transaction context names this
		/// program (AV230Pgmname, normally "TImpuestos"). The navigation settings for the current
		/// mode are chosen; for a delete, the return mode is forced to "Stack", because a deleted
		/// row cannot be shown again.
		/// </summary>
		protected void E120G2( )
		{
			/* After Trn Routine */
			new GeneXus.Programs.k2bgettrncontext(context ).execute( out  AV220TrnContext) ;
			if ( StringUtil.StrCmp(AV220TrnContext.gxTpr_Transactionname, AV230Pgmname) == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					AV222Navigation = AV220TrnContext.gxTpr_Afterinsert;
					S112 ();
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
				{
					AV222Navigation = AV220TrnContext.gxTpr_Afterupdate;
					S112 ();
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					AV222Navigation = AV220TrnContext.gxTpr_Afterdelete;
					AV220TrnContext.gxTpr_Returnmode = "Stack";
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV220TrnContext", (Object)(AV220TrnContext));
					S112 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Turns the chosen navigation into a redirect. Aftertrn 2 goes to the entity manager (not
		/// allowed after a delete, which only adds a message). Aftertrn 3 goes to a named object
		/// and fills an empty mode with the current one. Any other value goes back. Both links pass
		/// mode, CveFteMT, ImpuestosId and an extra value; with id 7 the third value is "7".
		/// </summary>
		protected void S112( )
		{
			/* 'PROCESSNAVIGATION' Routine */
			if ( AV222Navigation.gxTpr_Aftertrn == 2 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					GX_msglist.addItem("K2BEntityServices: TransactionNavigation Invalid invocation method. Delete method cannot return using entity manager");
				}
				else
				{
					AV223DinamicObjToLink = StringUtil.Lower( AV220TrnContext.gxTpr_Entitymanagername);
					new GeneXus.Programs.k2bgetdynamicobjecttolink(context ).execute( ref  AV223DinamicObjToLink) ;
					context.wjLoc = formatLink(AV223DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV220TrnContext.gxTpr_Entitymanagernexttaskmode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A26ImpuestosId) + "," + UrlEncode(StringUtil.RTrim(AV220TrnContext.gxTpr_Entitymanagernexttaskcode));
				}
			}
			else if ( AV222Navigation.gxTpr_Aftertrn == 3 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV222Navigation.gxTpr_Mode)) )
				{
					AV222Navigation.gxTpr_Mode = Gx_mode;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV222Navigation", (Object)(AV222Navigation));
				}
				AV223DinamicObjToLink = StringUtil.Lower( AV222Navigation.gxTpr_Objecttolink);
				new GeneXus.Programs.k2bgetdynamicobjecttolink(context ).execute( ref  AV223DinamicObjToLink) ;
				context.wjLoc = formatLink(AV223DinamicObjToLink) + "?" + UrlEncode(StringUtil.RTrim(AV222Navigation.gxTpr_Mode)) + "," + UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + UrlEncode("" +A26ImpuestosId) + "," + UrlEncode(StringUtil.RTrim(AV222Navigation.gxTpr_Extraparameter));
			}
			else
			{
				/* Execute user subroutine: 'GOBACK' */
				S122 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Cancel: reloads the transaction context and goes back, without saving anything.
		/// </summary>
		protected void E130G2( )
		{
			/* 'DoCancel' Routine */
			new GeneXus.Programs.k2bgettrncontext(context ).execute( out  AV220TrnContext) ;
			/* Execute user subroutine: 'GOBACK' */
			S122 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Chooses where "back" is. With return mode "Stack", or when the context belongs to
		/// another transaction, the URL comes from k2bstackgoback. With "CallerObject" the caller's
		/// URL is used. Otherwise control returns to the caller: nUserReturn is set, returnInSub
		/// stops the calling routines, and no redirect is written.
		/// </summary>
		protected void S122( )
		{
			/* 'GOBACK' Routine */
			if ( ( StringUtil.StrCmp(AV220TrnContext.gxTpr_Returnmode, "Stack") == 0 ) || ! ( StringUtil.StrCmp(AV220TrnContext.gxTpr_Transactionname, AV230Pgmname) == 0 ) )
			{
				GXt_char2 = AV226Url;
				new GeneXus.Programs.k2bstackgoback(context ).execute( out  GXt_char2) ;
				AV226Url = GXt_char2;
			}
			else
			{
				if ( StringUtil.StrCmp(AV220TrnContext.gxTpr_Returnmode, "CallerObject") == 0 )
				{
					AV226Url = AV220TrnContext.gxTpr_Callerurl;
				}
				else
				{
					context.setWebReturnParms(new Object[] {});
					context.nUserReturn = 1;
					returnInSub = true;
					if (true) return;
				}
			}
			context.wjLoc = formatLink(AV226Url) ;
		}

		/// <summary>
		/// Takes the Z* snapshot used for the key-change and concurrency checks. For codes 11 and
		/// 0, the non-key columns come from the row just read by cursor T000G3, or from the entered
		/// values when inserting. Code -11 copies every current value, keys included, after
		/// Load0G14 has filled them.
		/// </summary>
		protected void ZM0G14( short GX_JID )
		{
			if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
			{
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
				{
					Z27ImpuestosDescripcion = T000G3_A27ImpuestosDescripcion[0];
					Z28ImpuestosPefijos = T000G3_A28ImpuestosPefijos[0];
					Z29ImpuestosTasa = T000G3_A29ImpuestosTasa[0];
					Z112ImpuestosTipo = T000G3_A112ImpuestosTipo[0];
				}
				else
				{
					Z27ImpuestosDescripcion = A27ImpuestosDescripcion;
					Z28ImpuestosPefijos = A28ImpuestosPefijos;
					Z29ImpuestosTasa = A29ImpuestosTasa;
					Z112ImpuestosTipo = A112ImpuestosTipo;
				}
			}
			if ( GX_JID == -11 )
			{
				Z26ImpuestosId = A26ImpuestosId;
				Z27ImpuestosDescripcion = A27ImpuestosDescripcion;
				Z28ImpuestosPefijos = A28ImpuestosPefijos;
				Z29ImpuestosTasa = A29ImpuestosTasa;
				Z112ImpuestosTipo = A112ImpuestosTipo;
				Z1CveFteMT = A1CveFteMT;
			}
		}

		/// <summary>
		/// Applies the fixed parameters: a non-empty AV8CveFteMT becomes the source code, and a
		/// nonzero AV9ImpuestosId becomes the id, and each field that was fixed is disabled. For
		/// example AV9ImpuestosId = 5 sets the id to 5 and locks its input; 0 leaves the id
		/// editable.
		/// </summary>
		protected void standaloneNotModal( )
		{
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT)) ) )
			{
				A1CveFteMT = AV8CveFteMT;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT)) ) )
			{
				edtCveFteMT_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			}
			else
			{
				edtCveFteMT_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CveFteMT)) ) )
			{
				edtCveFteMT_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			}
			if ( ! (0==AV9ImpuestosId) )
			{
				A26ImpuestosId = AV9ImpuestosId;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
			}
			if ( ! (0==AV9ImpuestosId) )
			{
				edtImpuestosId_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosId_Enabled), 5, 0)));
			}
			else
			{
				edtImpuestosId_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosId_Enabled), 5, 0)));
			}
			if ( ! (0==AV9ImpuestosId) )
			{
				edtImpuestosId_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosId_Enabled), 5, 0)));
			}
		}

		/// <summary>
		/// Mode-dependent state. DLT uses the warning style, DSP disables Enter, and INS sets the
		/// program name unless Gx_BScreen is 1. CheckExtendedTable0G14 sets Gx_BScreen to 1 before
		/// calling this method.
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
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				if ( Gx_BScreen == 0 )
				{
					AV230Pgmname = "TImpuestos";
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV230Pgmname", AV230Pgmname);
				}
			}
		}

		/// <summary>
		/// Reads the non-key columns for the current key through cursor 3. Status 101, used
		/// throughout as "no row", leaves the fields untouched and RcdFound14 as it was. When a row
		/// is found, ZM0G14(-11) then refreshes the whole Z* snapshot.
		/// </summary>
		protected void Load0G14( )
		{
			/* Using cursor T000G5 */
			pr_default.execute(3, new Object[] {A1CveFteMT, A26ImpuestosId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound14 = 1;
				A27ImpuestosDescripcion = T000G5_A27ImpuestosDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A27ImpuestosDescripcion", A27ImpuestosDescripcion);
				A28ImpuestosPefijos = T000G5_A28ImpuestosPefijos[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
				A29ImpuestosTasa = T000G5_A29ImpuestosTasa[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A29ImpuestosTasa", StringUtil.LTrim( StringUtil.Str( A29ImpuestosTasa, 8, 2)));
				A112ImpuestosTipo = T000G5_A112ImpuestosTipo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A112ImpuestosTipo", A112ImpuestosTipo);
				ZM0G14( -11) ;
			}
			pr_default.close(3);
			OnLoadActions0G14( ) ;
		}

		protected void OnLoadActions0G14( )
		{
			AV230Pgmname = "TImpuestos";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV230Pgmname", AV230Pgmname);
		}

		/// <summary>
		/// Checks the data beyond the primary key. The source code must exist, read through cursor
		/// 2, and the type must be exactly "R" or "T". Each failure adds its own message and sets
		/// AnyError; for example type "X" gives "fuera de rango". Cursor 2 is closed here, and
		/// CloseExtendedTableCursors0G14 closes it again.
		/// </summary>
		protected void CheckExtendedTable0G14( )
		{
			Gx_BScreen = 1;
			standaloneModal( ) ;
			AV230Pgmname = "TImpuestos";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV230Pgmname", AV230Pgmname);
			/* Using cursor T000G4 */
			pr_default.execute(2, new Object[] {A1CveFteMT});
			if ( (pr_default.getStatus(2) == 101) )
			{
				AnyError1 = 1;
				GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError1 == 0 )
			{
			}
			pr_default.close(2);
			if ( ! ( ( StringUtil.StrCmp(A112ImpuestosTipo, "R") == 0 ) || ( StringUtil.StrCmp(A112ImpuestosTipo, "T") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Tipo de impuesto fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors0G14( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// AJAX foreign-key check. The client receives "new Array( new Array())" when the source
		/// code exists, and "new Array( new Array(),101)" when it does not.
		/// </summary>
		protected void gxLoad_12( string A1CveFteMT )
		{
			/* Using cursor T000G6 */
			pr_default.execute(4, new Object[] {A1CveFteMT});
			if ( (pr_default.getStatus(4) == 101) )
			{
				AnyError1 = 1;
				GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError1 == 0 )
			{
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(4) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(4);
		}

		/// <summary>
		/// Existence test only: sets RcdFound14 to 1 or 0 for the current key without loading any
		/// column. btn_enter uses it to choose between insert, update and delete.
		/// </summary>
		protected void GetKey0G14( )
		{
			/* Using cursor T000G7 */
			pr_default.execute(5, new Object[] {A1CveFteMT, A26ImpuestosId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound14 = 1;
			}
			else
			{
				RcdFound14 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Loads the row for the current key. On a hit the Z* snapshot is taken first, the values
		/// are copied in, the Z key fields are set, and Load0G14 runs while the mode is briefly
		/// DSP. On a miss the non-key fields are cleared and standaloneModal runs under DSP, which
		/// disables Enter, before the saved mode is restored.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000G3 */
			pr_default.execute(1, new Object[] {A1CveFteMT, A26ImpuestosId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0G14( 11) ;
				RcdFound14 = 1;
				A26ImpuestosId = T000G3_A26ImpuestosId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
				A27ImpuestosDescripcion = T000G3_A27ImpuestosDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A27ImpuestosDescripcion", A27ImpuestosDescripcion);
				A28ImpuestosPefijos = T000G3_A28ImpuestosPefijos[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
				A29ImpuestosTasa = T000G3_A29ImpuestosTasa[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A29ImpuestosTasa", StringUtil.LTrim( StringUtil.Str( A29ImpuestosTasa, 8, 2)));
				A112ImpuestosTipo = T000G3_A112ImpuestosTipo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A112ImpuestosTipo", A112ImpuestosTipo);
				A1CveFteMT = T000G3_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				Z1CveFteMT = A1CveFteMT;
				Z26ImpuestosId = A26ImpuestosId;
				sMode14 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
				Load0G14( ) ;
				Gx_mode = sMode14;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound14 = 0;
				InitializeNonKey0G14( ) ;
				sMode14 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode14;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Both branches are empty, so the outcome is the same as getByPrimaryKey alone; GetKey0G14
		/// only sets RcdFound14 first.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0G14( ) ;
			if ( RcdFound14 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Finds the row that follows the current key, in order of source code and then id. Rows
		/// ordered before the key are skipped; the first row after it becomes the new key, with
		/// RcdFound14 = 1. For example, from ("B",1) over rows ("A",9) and ("B",4), the loop skips
		/// ("A",9) and takes ("B",4).
		/// </summary>
		protected void move_next( )
		{
			RcdFound14 = 0;
			/* Using cursor T000G8 */
			pr_default.execute(6, new Object[] {A1CveFteMT, A26ImpuestosId});
			if ( (pr_default.getStatus(6) != 101) )
			{
				while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000G8_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000G8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000G8_A26ImpuestosId[0] < A26ImpuestosId ) ) )
				{
					pr_default.readNext(6);
				}
				if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T000G8_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000G8_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000G8_A26ImpuestosId[0] > A26ImpuestosId ) ) )
				{
					A1CveFteMT = T000G8_A1CveFteMT[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					A26ImpuestosId = T000G8_A26ImpuestosId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
					RcdFound14 = 1;
				}
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Mirror of move_next through cursor 7. It skips rows ordered after the current key and
		/// accepts the first row strictly before it.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound14 = 0;
			/* Using cursor T000G9 */
			pr_default.execute(7, new Object[] {A1CveFteMT, A26ImpuestosId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000G9_A1CveFteMT[0], A1CveFteMT) > 0 ) || ( StringUtil.StrCmp(T000G9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000G9_A26ImpuestosId[0] > A26ImpuestosId ) ) )
				{
					pr_default.readNext(7);
				}
				if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000G9_A1CveFteMT[0], A1CveFteMT) < 0 ) || ( StringUtil.StrCmp(T000G9_A1CveFteMT[0], A1CveFteMT) == 0 ) && ( T000G9_A26ImpuestosId[0] < A26ImpuestosId ) ) )
				{
					A1CveFteMT = T000G9_A1CveFteMT[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					A26ImpuestosId = T000G9_A26ImpuestosId[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
					RcdFound14 = 1;
				}
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Enter handler, decided by whether the key exists. Existing key: INS reports a duplicate;
		/// a key that differs from the Z snapshot is put back and reported as not fetched;
		/// otherwise DLT deletes and any other mode updates. Missing key: a changed key inserts; an
		/// unchanged key in UPD means the row vanished; any other mode inserts. AfterTrn then runs
		/// once; after a delete it is a no-op, because the first call already cleared trnEnded.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0G14( ) ;
			if ( RcdFound14 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				else if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A26ImpuestosId != Z26ImpuestosId ) )
				{
					A1CveFteMT = Z1CveFteMT;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
					A26ImpuestosId = Z26ImpuestosId;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Update0G14( ) ;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
				}
			}
			else
			{
				// On a new insert the Z key is still empty or zero from the initial form. For
				// example an entered source code "ABC" differs from an empty Z1CveFteMT, so
				// Insert0G14 runs.
				if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A26ImpuestosId != Z26ImpuestosId ) )
				{
					GX_FocusControl = edtCveFteMT_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					Insert0G14( ) ;
					// After a failed insert, focus is cleared instead of staying on the source
					// code field.
					if ( AnyError == 1 )
					{
						GX_FocusControl = "";
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CVEFTEMT");
						AnyError = 1;
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						GX_FocusControl = edtCveFteMT_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						Insert0G14( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			AfterTrn( ) ;
			// After an update or delete at top level with no errors, control returns to the
			// caller. Update0G14 and delete also set this flag.
			if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				if ( ( AnyError == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) ) )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Delete requested directly. If the key was edited since loading, the loaded key is
		/// restored and GXM_getbeforedlt asks the user to fetch the row first. The row is only
		/// removed when the key matches the snapshot.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1CveFteMT, Z1CveFteMT) != 0 ) || ( A26ImpuestosId != Z26ImpuestosId ) )
			{
				A1CveFteMT = Z1CveFteMT;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				A26ImpuestosId = Z26ImpuestosId;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError != 0 )
			{
			}
		}

		/// <summary>
		/// Concurrency check, skipped for inserts. Cursor 8 reads the stored row again: status 103
		/// means it is locked. Status 101, or any non-key column that differs from the Z* snapshot,
		/// means someone else changed it; for example Z29ImpuestosTasa 16.00 against a stored 8.00
		/// gives GXM_waschg. Cursor 8 stays open until EndLevel0G14 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0G14( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor T000G10 */
				pr_default.execute(8, new Object[] {A1CveFteMT, A26ImpuestosId});
				if ( (pr_default.getStatus(8) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FEImpuestos"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z27ImpuestosDescripcion, T000G10_A27ImpuestosDescripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z28ImpuestosPefijos, T000G10_A28ImpuestosPefijos[0]) != 0 ) || ( Z29ImpuestosTasa != T000G10_A29ImpuestosTasa[0] ) || ( StringUtil.StrCmp(Z112ImpuestosTipo, T000G10_A112ImpuestosTipo[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"FEImpuestos"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Insert pipeline. Each step runs only if AnyError is still 0: validate, check the
		/// extended table, snapshot, check concurrency, assign the new id (AfterConfirm0G14), then
		/// insert through cursor 9. A status of 1 after the insert means a duplicate key.
		/// EndLevel0G14 commits or rolls back whenever the extended-table check passed.
		/// </summary>
		protected void Insert0G14( )
		{
			BeforeValidate0G14( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0G14( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM0G14(0) in insert mode copies the entered values into the Z* snapshot, so the
				// hidden fields match the new row once the form is redrawn.
				ZM0G14( 0) ;
				CheckOptimisticConcurrency0G14( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0G14( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0G14( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000G11 */
							pr_default.execute(9, new Object[] {A26ImpuestosId, A27ImpuestosDescripcion, A28ImpuestosPefijos, A29ImpuestosTasa, A112ImpuestosTipo, A1CveFteMT});
							pr_default.close(9);
							if ( (pr_default.getStatus(9) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								this_Class = "K2BMessage";
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
									ResetCaption0G0( ) ;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the stored values are loaded again so the
					// user sees the current row.
					Load0G14( ) ;
				}
				EndLevel0G14( ) ;
			}
			CloseExtendedTableCursors0G14( ) ;
		}

		/// <summary>
		/// Update pipeline with the same guards as insert, except the id is kept. Cursor 10 writes
		/// the non-key columns for the key given as the last two values; status 103 means the row
		/// was locked. On success at top level, nUserReturn = 1 returns control to the caller.
		/// </summary>
		protected void Update0G14( )
		{
			BeforeValidate0G14( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0G14( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0G14( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0G14( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0G14( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000G12 */
							pr_default.execute(10, new Object[] {A27ImpuestosDescripcion, A28ImpuestosPefijos, A29ImpuestosTasa, A112ImpuestosTipo, A1CveFteMT, A26ImpuestosId});
							pr_default.close(10);
							if ( (pr_default.getStatus(10) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"FEImpuestos"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0G14( ) ;
							if ( AnyError == 0 )
							{
								this_Class = "K2BMessage";
								if ( AnyError == 0 )
								{
									if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
									{
										if ( ( AnyError == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) ) )
										{
											context.nUserReturn = 1;
										}
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0G14( ) ;
			}
			CloseExtendedTableCursors0G14( ) ;
		}

		protected void DeferredUpdate0G14( )
		{
		}

		/// <summary>
		/// Delete pipeline: concurrency check, reference checks, then the delete through cursor 11.
		/// EndLevel0G14 always runs, even after an error, so the delete is committed or rolled back
		/// in either case. The mode is set to DLT around it so that EndLevel0G14 treats the call as
		/// non-insert and closes cursor 8.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate0G14( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0G14( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0G14( ) ;
				AfterConfirm0G14( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0G14( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000G13 */
						pr_default.execute(11, new Object[] {A1CveFteMT, A26ImpuestosId});
						pr_default.close(11);
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
								{
									if ( ( AnyError == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) ) )
									{
										context.nUserReturn = 1;
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode14 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
			EndLevel0G14( ) ;
			Gx_mode = sMode14;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Blocks a delete while other rows refer to this tax. Cursor 12 looks for invoice-line
		/// taxes and cursor 13 for group assignments. Both checks run, so both messages can appear
		/// together.
		/// </summary>
		protected void OnDeleteControls0G14( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				AV230Pgmname = "TImpuestos";
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV230Pgmname", AV230Pgmname);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor T000G14 */
				pr_default.execute(12, new Object[] {A1CveFteMT, A26ImpuestosId});
				if ( (pr_default.getStatus(12) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Impuesto por renglon de factura"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(12);
				/* Using cursor T000G15 */
				pr_default.execute(13, new Object[] {A1CveFteMT, A26ImpuestosId});
				if ( (pr_default.getStatus(13) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Asignación de impuesto a grupo"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(13);
			}
		}

		/// <summary>
		/// Ends the transaction under the "TImpuestos" name. With no errors it commits and sets
		/// trnEnded so AfterTrn can navigate. Otherwise it rolls back and clears any pending
		/// redirect or caller return, so the user stays on the form with the error messages.
		/// </summary>
		protected void EndLevel0G14( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(8);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0G14( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(7);
				pr_default.close(6);
				context.CommitDataStores("TImpuestos");
				if ( AnyError == 0 )
				{
					ConfirmValues0G0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(7);
				pr_default.close(6);
				context.RollbackDataStores("TImpuestos");
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Starts a full scan through cursor 14 and places the first key in the key fields.
		/// RcdFound14 is 0 when the scan is empty.
		/// </summary>
		protected void ScanStart0G14( )
		{
			/* Using cursor T000G16 */
			pr_default.execute(14);
			RcdFound14 = 0;
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound14 = 1;
				A1CveFteMT = T000G16_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				A26ImpuestosId = T000G16_A26ImpuestosId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
			}
		}

		/// <summary>
		/// Advances the scan of cursor 14 and loads the next key, or leaves RcdFound14 at 0 at the
		/// end.
		/// </summary>
		protected void ScanNext0G14( )
		{
			/* Scan next routine */
			pr_default.readNext(14);
			RcdFound14 = 0;
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound14 = 1;
				A1CveFteMT = T000G16_A1CveFteMT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
				A26ImpuestosId = T000G16_A26ImpuestosId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
			}
		}

		protected void ScanEnd0G14( )
		{
		}

		/// <summary>
		/// In insert mode, assigns the id as the last id returned by obtenerultimoimpuesto for
		/// AV8CveFteMT plus one; for example a last id of 4 gives a new id of 5. The call passes
		/// AV8CveFteMT by reference, so its value is sent back to the client afterwards.
		/// </summary>
		protected void AfterConfirm0G14( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				GXt_int3 = A26ImpuestosId;
				new obtenerultimoimpuesto(context ).execute( ref  AV8CveFteMT, out  GXt_int3) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
				A26ImpuestosId = (int)(GXt_int3+1);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
			}
		}

		/// <summary>
		/// The empty Before* hooks are called at fixed points in the insert, update, delete and end
		/// pipelines. Code added to any of them can stop the operation by setting AnyError.
		/// </summary>
		protected void BeforeInsert0G14( )
		{
		}

		protected void BeforeUpdate0G14( )
		{
		}

		protected void BeforeDelete0G14( )
		{
		}

		protected void BeforeComplete0G14( )
		{
		}

		protected void BeforeValidate0G14( )
		{
		}

		/// <summary>
		/// Disables every input, including the combobox, and tells the client. disable_std_buttons
		/// calls it for display and delete modes.
		/// </summary>
		protected void DisableAttributes0G14( )
		{
			edtCveFteMT_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtCveFteMT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCveFteMT_Enabled), 5, 0)));
			edtImpuestosId_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosId_Enabled), 5, 0)));
			edtImpuestosDescripcion_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosDescripcion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosDescripcion_Enabled), 5, 0)));
			edtImpuestosPefijos_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosPefijos_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosPefijos_Enabled), 5, 0)));
			edtImpuestosTasa_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtImpuestosTasa_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpuestosTasa_Enabled), 5, 0)));
			cmbImpuestosTipo.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbImpuestosTipo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbImpuestosTipo.Enabled), 5, 0)));
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues0G0( )
		{
		}

		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		/// <summary>
		/// A top-level instance writes the title, an optional base href and the styles. The script
		/// files depend on whether the client is a smart device. The body starts with opacity 0,
		/// and the form posts back to timpuestos.aspx with mode, source code and id in the query;
		/// for example UPD, "ABC" and 5 give "?UPD,ABC,5". The three hidden event fields are the
		/// ones Process reads.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
			{
				context.WriteHtmlText( "<title>") ;
				context.WriteHtmlText( "Impuestos") ;
				context.WriteHtmlTextNl( "</title>") ;
				if ( ( StringUtil.Len( sDynURL) > 0 ) )
				{
					context.WriteHtmlText( "<BASE href=\"" + sDynURL + "\" />") ;
				}
				define_styles( ) ;
			}
			if ( context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxapiSD.js", "?58720");
				context.AddJavascriptSource("gxfxSD.js", "?58720");
				context.AddJavascriptSource("gxtypesSD.js", "?58720");
				context.AddJavascriptSource("gxpopupSD.js", "?58720");
				context.AddJavascriptSource("gxfrmutlSD.js", "?58720");
				context.AddJavascriptSource("gxgridSD.js", "?58720");
				context.AddJavascriptSource("JavaScripTableSD.js", "?58720");
				context.AddJavascriptSource("rijndaelSD.js", "?58720");
				context.AddJavascriptSource("gxgralSD.js", "?58720");
			}
			else
			{
				context.AddJavascriptSource("gxgral.js", "?58720");
				context.AddJavascriptSource("gxcfg.js", "?58720");
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) ) )
			{
			}
			else
			{
				context.CloseHtmlHeader();
				FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
				context.WriteHtmlText( "<body") ;
				context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
				context.WriteHtmlText( "\""+FormProcess+">") ;
				context.skipLines(1);
				context.WriteHtmlText( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("timpuestos.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV8CveFteMT)) + "," + UrlEncode("" +AV9ImpuestosId) +"\" class=\"Form\">") ;
				context.WriteHtmlTextNl( "") ;
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		/// <summary>
		/// Writes the hidden state that standaloneStartupServer reads on the next POST: the Z*
		/// snapshot, the previous component parameters, IsConfirmed, IsModified, the mode and the
		/// parameters. A field added on one side must be added on the other, or it comes back
		/// empty. At top level the AJAX key, component objects and state are sent, and then the
		/// form and page are closed.
		/// </summary>
		protected void RenderHtmlCloseForm0G14( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z26ImpuestosId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z26ImpuestosId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z27ImpuestosDescripcion", StringUtil.RTrim( Z27ImpuestosDescripcion));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z28ImpuestosPefijos", StringUtil.RTrim( Z28ImpuestosPefijos));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z29ImpuestosTasa", StringUtil.LTrim( StringUtil.NToC( Z29ImpuestosTasa, 8, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z112ImpuestosTipo", StringUtil.RTrim( Z112ImpuestosTipo));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8CveFteMT", StringUtil.RTrim( wcpOAV8CveFteMT));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9ImpuestosId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV9ImpuestosId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCVEFTEMT", StringUtil.RTrim( AV8CveFteMT));
			GxWebStd.gx_hidden_field( context, sPrefix+"vIMPUESTOSID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9ImpuestosId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV230Pgmname));
			GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( sPrefix))) && context.isAjaxRequest( ) )
			{
				context.AddJavascriptSource("timpuestos.js", "?1625561");
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			define_styles( ) ;
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) ) )
			{
			}
			else
			{
				SendAjaxEncryptionKey();
				SendComponentObjects();
				SendServerCommands();
				SendState();
				context.WriteHtmlTextNl( "</form>") ;
				include_jscripts( ) ;
				context.WriteHtmlTextNl( "</body>") ;
				context.WriteHtmlTextNl( "</html>") ;
			}
		}

		/// <summary>
		/// Clears the non-key columns, which means an empty type. INITTRN only applies the combo
		/// default when it runs again.
		/// </summary>
		protected void InitializeNonKey0G14( )
		{
			A27ImpuestosDescripcion = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A27ImpuestosDescripcion", A27ImpuestosDescripcion);
			A28ImpuestosPefijos = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28ImpuestosPefijos", A28ImpuestosPefijos);
			A29ImpuestosTasa = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A29ImpuestosTasa", StringUtil.LTrim( StringUtil.Str( A29ImpuestosTasa, 8, 2)));
			A112ImpuestosTipo = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A112ImpuestosTipo", A112ImpuestosTipo);
		}

		/// <summary>
		/// Clears the key and then every other column. AfterTrn uses it after an insert.
		/// </summary>
		protected void InitAll0G14( )
		{
			A1CveFteMT = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
			A26ImpuestosId = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
			InitializeNonKey0G14( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Records the control names bound to the three parameters, unless the URL was already
		/// created.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated() )
			{
				return  ;
			}
			sCtrlGx_mode = (string)((string)getParm(obj,0));
			sCtrlAV8CveFteMT = (string)((string)getParm(obj,1));
			sCtrlAV9ImpuestosId = (string)((string)getParm(obj,2));
		}

		/// <summary>
		/// The full prefix is the component prefix followed by the subfile prefix; parameters are
		/// then read back from the form.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
													string sPSFPrefix )
		{
			sPrefix = sPPrefix+sPSFPrefix;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Prepares the embedded instance. The prefix is built, objects are created on first use,
		/// and the parameters are taken either from the posted form (a POST before the start phase)
		/// or from obj[2..4]. If any parameter differs from the previous request, the component is
		/// marked just created, so stale posted values are ignored; for example an id that was 3
		/// and is now 5 restarts it.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			if ( nDoneStart == 0 )
			{
				createObjects();
				initialize();
			}
			sCompPrefix = (string)((string)getParm(obj,0));
			sSFPrefix = (string)((string)getParm(obj,1));
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "timpuestos");
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITENV();
				INITTRN();
			}
			else
			{
				init_default_properties( ) ;
			}
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				Gx_mode = (string)((string)getParm(obj,2));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
				AV8CveFteMT = (string)((string)getParm(obj,3));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
				AV9ImpuestosId = Convert.ToInt32(getParm(obj,4));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9ImpuestosId), 6, 0)));
			}
			wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
			wcpOAV8CveFteMT = cgiGet( sPrefix+"wcpOAV8CveFteMT");
			wcpOAV9ImpuestosId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9ImpuestosId"), ".", ","));
			if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( StringUtil.StrCmp(AV8CveFteMT, wcpOAV8CveFteMT) != 0 ) || ( AV9ImpuestosId != wcpOAV9ImpuestosId ) ) )
			{
				setjustcreated();
			}
			wcpOGx_mode = Gx_mode;
			wcpOAV8CveFteMT = AV8CveFteMT;
			wcpOAV9ImpuestosId = AV9ImpuestosId;
		}

		/// <summary>
		/// Each parameter is read either through a _CTRL field, which names another form field
		/// holding the value, or directly from its _PARM hidden field. WCParametersSet writes both
		/// kinds.
		/// </summary>
		protected void WCParametersGet( )
		{
			/* Read Component Parameters. */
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
			sCtrlAV8CveFteMT = cgiGet( sPrefix+"AV8CveFteMT_CTRL");
			if ( StringUtil.Len( sCtrlAV8CveFteMT) > 0 )
			{
				AV8CveFteMT = cgiGet( sCtrlAV8CveFteMT);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
			}
			else
			{
				AV8CveFteMT = cgiGet( sPrefix+"AV8CveFteMT_PARM");
			}
			sCtrlAV9ImpuestosId = cgiGet( sPrefix+"AV9ImpuestosId_CTRL");
			if ( StringUtil.Len( sCtrlAV9ImpuestosId) > 0 )
			{
				AV9ImpuestosId = (int)(context.localUtil.CToN( cgiGet( sCtrlAV9ImpuestosId), ".", ","));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9ImpuestosId), 6, 0)));
			}
			else
			{
				AV9ImpuestosId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV9ImpuestosId_PARM"), ".", ","));
			}
		}

		/// <summary>
		/// Handles an event aimed at this embedded instance. The page's message list is swapped for
		/// the local one, sEvt is taken from the caller, Process runs, and the original list is
		/// restored after the local messages are saved under the prefix.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
											   string sPSFPrefix ,
											   string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITENV();
			INITTRN();
			nDraw = 0;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			Process( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Starts the component only once per object, guarded by nDoneStart.
		/// </summary>
		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		/// <summary>
		/// nDraw = 1 lets standaloneStartup run the server startup for an embedded instance.
		/// Messages are collected in the local list and saved under the prefix.
		/// </summary>
		protected void WCStart( )
		{
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			UserMain();
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Writes the parameters, and the names of any bound controls, to hidden fields so
		/// WCParametersGet can restore them on the next request.
		/// </summary>
		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlGx_mode)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_CTRL", StringUtil.RTrim( sCtrlGx_mode));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV8CveFteMT_PARM", StringUtil.RTrim( AV8CveFteMT));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV8CveFteMT)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV8CveFteMT_CTRL", StringUtil.RTrim( sCtrlAV8CveFteMT));
			}
			GxWebStd.gx_hidden_field( context, sPrefix+"AV9ImpuestosId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9ImpuestosId), 6, 0, ".", "")));
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9ImpuestosId)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV9ImpuestosId_CTRL", StringUtil.RTrim( sCtrlAV9ImpuestosId));
			}
		}

		/// <summary>
		/// Starts the component if needed, writes the parameters, then renders and cleans up, with
		/// messages kept in the component's own list.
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
			Draw();
			cleanup();
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Reads a variable's posted value by control name. A leading "&amp;" is dropped and the
		/// name upper-cased with a "v" prefix; for example "&amp;ImpuestosId" reads sPrefix +
		/// "vIMPUESTOSID", one of the hidden fields written in RenderHtmlCloseForm0G14.
		/// </summary>
		public override String getstring( String sGXControl )
		{
			String sCtrl;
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
		/// Adds the theme stylesheet and every script listed in Form.Jscriptsrc; the list is walked
		/// from index 1 to Count.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", "K2B3.css", "?1092149");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?1625566");
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("timpuestos.js", "?1625566");
		}

		/// <summary>
		/// Every control name carries the prefix, so several instances on one page do not clash;
		/// with prefix "W1" the source code input is "W1CVEFTEMT". The names must be set again
		/// whenever sPrefix changes.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockcveftemt_Internalname = sPrefix+"TEXTBLOCKCVEFTEMT";
			edtCveFteMT_Internalname = sPrefix+"CVEFTEMT";
			lblTextblockimpuestosid_Internalname = sPrefix+"TEXTBLOCKIMPUESTOSID";
			edtImpuestosId_Internalname = sPrefix+"IMPUESTOSID";
			lblTextblockimpuestosdescripcion_Internalname = sPrefix+"TEXTBLOCKIMPUESTOSDESCRIPCION";
			edtImpuestosDescripcion_Internalname = sPrefix+"IMPUESTOSDESCRIPCION";
			lblTextblockimpuestospefijos_Internalname = sPrefix+"TEXTBLOCKIMPUESTOSPEFIJOS";
			edtImpuestosPefijos_Internalname = sPrefix+"IMPUESTOSPEFIJOS";
			lblTextblockimpuestostasa_Internalname = sPrefix+"TEXTBLOCKIMPUESTOSTASA";
			edtImpuestosTasa_Internalname = sPrefix+"IMPUESTOSTASA";
			lblTextblockimpuestostipo_Internalname = sPrefix+"TEXTBLOCKIMPUESTOSTIPO";
			cmbImpuestosTipo_Internalname = sPrefix+"IMPUESTOSTIPO";
			tblTable2_Internalname = sPrefix+"TABLE2";
			grpDatos_impuesto_Internalname = sPrefix+"DATOS_IMPUESTO";
			tblTable1_Internalname = sPrefix+"TABLE1";
			tblK2btabletrndataareacontainer_Internalname = sPrefix+"K2BTABLETRNDATAAREACONTAINER";
			bttEnter_Internalname = sPrefix+"ENTER";
			bttCancel_Internalname = sPrefix+"CANCEL";
			tblActionscontainerbuttons_Internalname = sPrefix+"ACTIONSCONTAINERBUTTONS";
			Form.Internalname = sPrefix+"FORM";
		}

		/// <summary>
		/// Resets every input to enabled, the Enter caption to "Confirm", both buttons to visible
		/// and the message style to ErrorViewer. INITTRN calls it at the start of each request.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			cmbImpuestosTipo_Jsonclick = "";
			cmbImpuestosTipo.Enabled = 1;
			edtImpuestosTasa_Jsonclick = "";
			edtImpuestosTasa_Enabled = 1;
			edtImpuestosPefijos_Jsonclick = "";
			edtImpuestosPefijos_Enabled = 1;
			edtImpuestosDescripcion_Jsonclick = "";
			edtImpuestosDescripcion_Enabled = 1;
			edtImpuestosId_Jsonclick = "";
			edtImpuestosId_Enabled = 1;
			edtCveFteMT_Jsonclick = "";
			edtCveFteMT_Enabled = 1;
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

		/// <summary>
		/// AJAX default for the id. A nonzero parameter replaces the current id, and the reply is a
		/// nested array with the id as a quoted string; 5 gives new Array( new Array("5")).
		/// </summary>
		protected void GX3ASAIMPUESTOSID0G14( int AV9ImpuestosId )
		{
			if ( ! (0==AV9ImpuestosId) )
			{
				A26ImpuestosId = AV9ImpuestosId;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A26ImpuestosId), 6, 0, ".", "")))+"\"");
			context.GX_webresponse.AddString(")");
			if ( false )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
		}

		/// <summary>
		/// AJAX next-id computation, the same rule as AfterConfirm0G14 but for the source code sent
		/// by the client. Outside insert mode the current id is returned unchanged.
		/// </summary>
		protected void GX4ASAIMPUESTOSID0G14( string AV8CveFteMT )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				GXt_int3 = A26ImpuestosId;
				new obtenerultimoimpuesto(context ).execute( ref  AV8CveFteMT, out  GXt_int3) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8CveFteMT", AV8CveFteMT);
				A26ImpuestosId = (int)(GXt_int3+1);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26ImpuestosId", StringUtil.LTrim( StringUtil.Str( (decimal)(A26ImpuestosId), 6, 0)));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A26ImpuestosId), 6, 0, ".", "")))+"\"");
			context.GX_webresponse.AddString(")");
			if ( false )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
		}

		/// <summary>
		/// AJAX validation of a typed source code. Cursor 15 looks it up, a missing code adds
		/// ForeignKeyNotFound, and the message list is returned as JSON.
		/// </summary>
		public void Valid_Cveftemt( string GX_Parm1 )
		{
			A1CveFteMT = GX_Parm1;
			/* Using cursor T000G17 */
			pr_default.execute(15, new Object[] {A1CveFteMT});
			if ( (pr_default.getStatus(15) == 101) )
			{
				AnyError1 = 1;
				GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
			}
			if ( AnyError1 == 0 )
			{
			}
			pr_default.close(15);
			dynload_actions( ) ;
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType("application/json") ;
		}

		/// <summary>
		/// Flushes output and closes the scan and navigation cursors. Connections are closed only
		/// when this object owns its context (IsMain).
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer( ) ;
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(14);
			pr_default.close(7);
			pr_default.close(6);
			pr_default.close(15);
		}

		/// <summary>
		/// Resets every field for a fresh object. The one-element arrays are the row buffers that
		/// the data store fills. The position of each buffer group in the DataStoreProvider list is
		/// the cursor number passed to pr_default.execute: 0 is T000G2, 1 is T000G3, and so on up
		/// to 15 for T000G17, while 9 to 11 (insert, update, delete) have no buffers.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			wcpOGx_mode = "";
			wcpOAV8CveFteMT = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A1CveFteMT = "";
			A112ImpuestosTipo = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Form = new GXWebForm();
			sXEvt = "";
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			sStyleString = "";
			TempTags = "";
			bttEnter_Jsonclick = "";
			bttCancel_Jsonclick = "";
			lblTextblockcveftemt_Jsonclick = "";
			lblTextblockimpuestosid_Jsonclick = "";
			lblTextblockimpuestosdescripcion_Jsonclick = "";
			A27ImpuestosDescripcion = "";
			lblTextblockimpuestospefijos_Jsonclick = "";
			A28ImpuestosPefijos = "";
			lblTextblockimpuestostasa_Jsonclick = "";
			lblTextblockimpuestostipo_Jsonclick = "";
			Z1CveFteMT = "";
			Z27ImpuestosDescripcion = "";
			Z28ImpuestosPefijos = "";
			Z112ImpuestosTipo = "";
			AV230Pgmname = "";
			sMode14 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV227StandardActivityType = "";
			AV228UserActivityType = "";
			AV224Context = new SdtK2BContext(context);
			AV225BtnCaption = "";
			AV220TrnContext = new SdtK2BTrnContext(context);
			AV222Navigation = new SdtK2BTrnNavigation(context);
			AV223DinamicObjToLink = "";
			AV226Url = "";
			T000G5_A26ImpuestosId = new int[1] ;
			T000G5_A27ImpuestosDescripcion = new string[] {""} ;
			T000G5_A28ImpuestosPefijos = new string[] {""} ;
			T000G5_A29ImpuestosTasa = new decimal[1] ;
			T000G5_A112ImpuestosTipo = new string[] {""} ;
			T000G5_A1CveFteMT = new string[] {""} ;
			T000G4_A1CveFteMT = new string[] {""} ;
			T000G6_A1CveFteMT = new string[] {""} ;
			T000G7_A1CveFteMT = new string[] {""} ;
			T000G7_A26ImpuestosId = new int[1] ;
			T000G3_A26ImpuestosId = new int[1] ;
			T000G3_A27ImpuestosDescripcion = new string[] {""} ;
			T000G3_A28ImpuestosPefijos = new string[] {""} ;
			T000G3_A29ImpuestosTasa = new decimal[1] ;
			T000G3_A112ImpuestosTipo = new string[] {""} ;
			T000G3_A1CveFteMT = new string[] {""} ;
			T000G8_A1CveFteMT = new string[] {""} ;
			T000G8_A26ImpuestosId = new int[1] ;
			T000G9_A1CveFteMT = new string[] {""} ;
			T000G9_A26ImpuestosId = new int[1] ;
			T000G10_A26ImpuestosId = new int[1] ;
			T000G10_A27ImpuestosDescripcion = new string[] {""} ;
			T000G10_A28ImpuestosPefijos = new string[] {""} ;
			T000G10_A29ImpuestosTasa = new decimal[1] ;
			T000G10_A112ImpuestosTipo = new string[] {""} ;
			T000G10_A1CveFteMT = new string[] {""} ;
			T000G14_A1CveFteMT = new string[] {""} ;
			T000G14_A93FacturasId = new int[1] ;
			T000G14_A94FacturaDetalleId = new int[1] ;
			T000G14_A111FacturaDetalleImpuestoId = new int[1] ;
			T000G15_A1CveFteMT = new string[] {""} ;
			T000G15_A24FamiliasId = new string[] {""} ;
			T000G15_A25GruposId = new string[] {""} ;
			T000G15_A26ImpuestosId = new int[1] ;
			T000G16_A1CveFteMT = new string[] {""} ;
			T000G16_A26ImpuestosId = new int[1] ;
			sDynURL = "";
			FormProcess = "";
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			GXt_char9 = "";
			GXt_char10 = "";
			GXt_char11 = "";
			GXt_char12 = "";
			GXt_char13 = "";
			GXt_char14 = "";
			GXt_char15 = "";
			GXt_char16 = "";
			GXt_char17 = "";
			GXt_char18 = "";
			sCtrlGx_mode = "";
			sCtrlAV8CveFteMT = "";
			sCtrlAV9ImpuestosId = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			GXt_char19 = "";
			GXt_char20 = "";
			T000G17_A1CveFteMT = new string[] {""} ;
			isValidOutput = new GxUnknownObjectCollection();
			pr_default = new DataStoreProvider(context, new timpuestos__default(),
				new Object[][] {
					new Object[] {
					T000G2_A26ImpuestosId, T000G2_A27ImpuestosDescripcion, T000G2_A28ImpuestosPefijos, T000G2_A29ImpuestosTasa, T000G2_A112ImpuestosTipo, T000G2_A1CveFteMT
					}
					, new Object[] {
					T000G3_A26ImpuestosId, T000G3_A27ImpuestosDescripcion, T000G3_A28ImpuestosPefijos, T000G3_A29ImpuestosTasa, T000G3_A112ImpuestosTipo, T000G3_A1CveFteMT
					}
					, new Object[] {
					T000G4_A1CveFteMT
					}
					, new Object[] {
					T000G5_A26ImpuestosId, T000G5_A27ImpuestosDescripcion, T000G5_A28ImpuestosPefijos, T000G5_A29ImpuestosTasa, T000G5_A112ImpuestosTipo, T000G5_A1CveFteMT
					}
					, new Object[] {
					T000G6_A1CveFteMT
					}
					, new Object[] {
					T000G7_A1CveFteMT, T000G7_A26ImpuestosId
					}
					, new Object[] {
					T000G8_A1CveFteMT, T000G8_A26ImpuestosId
					}
					, new Object[] {
					T000G9_A1CveFteMT, T000G9_A26ImpuestosId
					}
					, new Object[] {
					T000G10_A26ImpuestosId, T000G10_A27ImpuestosDescripcion, T000G10_A28ImpuestosPefijos, T000G10_A29ImpuestosTasa, T000G10_A112ImpuestosTipo, T000G10_A1CveFteMT
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000G14_A1CveFteMT, T000G14_A93FacturasId, T000G14_A94FacturaDetalleId, T000G14_A111FacturaDetalleImpuestoId
					}
					, new Object[] {
					T000G15_A1CveFteMT, T000G15_A24FamiliasId, T000G15_A25GruposId, T000G15_A26ImpuestosId
					}
					, new Object[] {
					T000G16_A1CveFteMT, T000G16_A26ImpuestosId
					}
					, new Object[] {
					T000G17_A1CveFteMT
					}
				}
			);
			// Default program name, compared with the transaction context's name in E120G2 and
			// S122.
			AV230Pgmname = "TImpuestos";
		}

		/// <summary>
		/// Nonzero once a request failed validation or was refused; INITENV and webExecute use it
		/// to skip further work.
		/// </summary>
		private short GxWebError ;
		private short nDynComponent ;
		/// <summary>
		/// Set to 1 by CONFIRM_0G0 after a successful validation and carried through a hidden
		/// field; set_caption shows the confirmation prompt while it is 1.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Error flag shared by every step of the pipelines: each step checks it before going on,
		/// and EndLevel0G14 commits only when it is 0.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short nDraw ;
		/// <summary>
		/// Set once the server startup has run, so the start sequence runs only once per object.
		/// </summary>
		private short nDoneStart ;
		/// <summary>
		/// Result of the last key lookup or scan step: 1 when a row was found, 0 otherwise.
		/// </summary>
		private short RcdFound14 ;
		private short GX_JID ;
		/// <summary>
		/// Set to 1 by CheckExtendedTable0G14. While it is 1, standaloneModal does not set the
		/// program name in insert mode.
		/// </summary>
		private short Gx_BScreen ;
		private short wbTemp ;
		private int wcpOAV9ImpuestosId ;
		private int AV9ImpuestosId ;
		/// <summary>
		/// Set to 1 by a commit in EndLevel0G14 and cleared by AfterTrn, which runs the
		/// after-transaction routine only while it is 1.
		/// </summary>
		private int trnEnded ;
		private int bttEnter_Visible ;
		private int bttEnter_Enabled ;
		private int bttCancel_Visible ;
		private int edtCveFteMT_Enabled ;
		/// <summary>
		/// Id of the row being edited; with A1CveFteMT it forms the key used by every cursor.
		/// </summary>
		private int A26ImpuestosId ;
		private int edtImpuestosId_Enabled ;
		private int edtImpuestosDescripcion_Enabled ;
		private int edtImpuestosPefijos_Enabled ;
		private int edtImpuestosTasa_Enabled ;
		/// <summary>
		/// Id as first read, compared with A26ImpuestosId to detect a key edited since loading.
		/// </summary>
		private int Z26ImpuestosId ;
		private int AnyError1 ;
		private int idxLst ;
		private int GXt_int3 ;
		private decimal A29ImpuestosTasa ;
		private decimal Z29ImpuestosTasa ;
		/// <summary>
		/// Prefix of every control and hidden field name; empty when the object is the top-level
		/// page.
		/// </summary>
		private string sPrefix ;
		private string wcpOGx_mode ;
		private string wcpOAV8CveFteMT ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		/// <summary>
		/// Fixed source code parameter; when non-empty it sets and locks the source code field.
		/// </summary>
		private string AV8CveFteMT ;
		private string A1CveFteMT ;
		private string A112ImpuestosTipo ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string sXEvt ;
		private string GX_FocusControl ;
		private string edtCveFteMT_Internalname ;
		/// <summary>
		/// Current mode: INS, UPD, DLT or DSP. It is carried through the hidden Mode and vMODE
		/// fields and is sometimes switched briefly and restored through sMode14.
		/// </summary>
		private string Gx_mode ;
		private string ClassString ;
		private string this_Class ;
		private string StyleString ;
		private string sStyleString ;
		private string tblActionscontainerbuttons_Internalname ;
		private string TempTags ;
		private string bttEnter_Internalname ;
		private string bttEnter_Caption ;
		private string bttEnter_Jsonclick ;
		private string bttCancel_Internalname ;
		private string bttCancel_Jsonclick ;
		private string tblK2btabletrndataareacontainer_Internalname ;
		private string tblTable1_Internalname ;
		private string grpDatos_impuesto_Internalname ;
		private string tblTable2_Internalname ;
		private string lblTextblockcveftemt_Internalname ;
		private string lblTextblockcveftemt_Jsonclick ;
		private string edtCveFteMT_Jsonclick ;
		private string lblTextblockimpuestosid_Internalname ;
		private string lblTextblockimpuestosid_Jsonclick ;
		private string edtImpuestosId_Internalname ;
		private string edtImpuestosId_Jsonclick ;
		private string lblTextblockimpuestosdescripcion_Internalname ;
		private string lblTextblockimpuestosdescripcion_Jsonclick ;
		private string A27ImpuestosDescripcion ;
		private string edtImpuestosDescripcion_Internalname ;
		private string edtImpuestosDescripcion_Jsonclick ;
		private string lblTextblockimpuestospefijos_Internalname ;
		private string lblTextblockimpuestospefijos_Jsonclick ;
		private string A28ImpuestosPefijos ;
		private string edtImpuestosPefijos_Internalname ;
		private string edtImpuestosPefijos_Jsonclick ;
		private string lblTextblockimpuestostasa_Internalname ;
		private string lblTextblockimpuestostasa_Jsonclick ;
		private string edtImpuestosTasa_Internalname ;
		private string edtImpuestosTasa_Jsonclick ;
		private string lblTextblockimpuestostipo_Internalname ;
		private string lblTextblockimpuestostipo_Jsonclick ;
		private string cmbImpuestosTipo_Internalname ;
		private string cmbImpuestosTipo_Jsonclick ;
		/// <summary>
		/// Z* values are the columns as first read, written to and read from hidden fields.
		/// CheckOptimisticConcurrency0G14 compares them with the stored row.
		/// </summary>
		private string Z1CveFteMT ;
		private string Z27ImpuestosDescripcion ;
		private string Z28ImpuestosPefijos ;
		private string Z112ImpuestosTipo ;
		/// <summary>
		/// Program name passed to authorization and compared with the transaction context's name.
		/// </summary>
		private string AV230Pgmname ;
		private string sMode14 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string AV227StandardActivityType ;
		private string AV225BtnCaption ;
		private string sDynURL ;
		private string FormProcess ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private string GXt_char9 ;
		private string GXt_char10 ;
		private string GXt_char11 ;
		private string GXt_char12 ;
		private string GXt_char13 ;
		private string GXt_char14 ;
		private string GXt_char15 ;
		private string GXt_char16 ;
		private string GXt_char17 ;
		private string GXt_char18 ;
		private string sCtrlGx_mode ;
		private string sCtrlAV8CveFteMT ;
		private string sCtrlAV9ImpuestosId ;
		private string GXt_char19 ;
		private string GXt_char20 ;
		private bool entryPointCalled ;
		private bool wbErr ;
		private bool AV229IsAuthorized ;
		/// <summary>
		/// Set by S122 when control returns to the caller, so the calling routines return at once.
		/// </summary>
		private bool returnInSub ;
		private string AV228UserActivityType ;
		private string AV223DinamicObjToLink ;
		private string AV226Url ;
		private GxUnknownObjectCollection isValidOutput ;
		private GXWebForm Form ;
		private IGxDataStore dsTimbradoNomina ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbImpuestosTipo ;
		/// <summary>
		/// Data store provider that runs the cursors, each selected by the index passed to execute,
		/// readNext, getStatus and close.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private int[] T000G5_A26ImpuestosId ;
		private string[] T000G5_A27ImpuestosDescripcion ;
		private string[] T000G5_A28ImpuestosPefijos ;
		private decimal[] T000G5_A29ImpuestosTasa ;
		private string[] T000G5_A112ImpuestosTipo ;
		private string[] T000G5_A1CveFteMT ;
		private string[] T000G4_A1CveFteMT ;
		private string[] T000G6_A1CveFteMT ;
		private string[] T000G7_A1CveFteMT ;
		private int[] T000G7_A26ImpuestosId ;
		private int[] T000G3_A26ImpuestosId ;
		private string[] T000G3_A27ImpuestosDescripcion ;
		private string[] T000G3_A28ImpuestosPefijos ;
		private decimal[] T000G3_A29ImpuestosTasa ;
		private string[] T000G3_A112ImpuestosTipo ;
		private string[] T000G3_A1CveFteMT ;
		private string[] T000G8_A1CveFteMT ;
		private int[] T000G8_A26ImpuestosId ;
		private string[] T000G9_A1CveFteMT ;
		private int[] T000G9_A26ImpuestosId ;
		private int[] T000G10_A26ImpuestosId ;
		private string[] T000G10_A27ImpuestosDescripcion ;
		private string[] T000G10_A28ImpuestosPefijos ;
		private decimal[] T000G10_A29ImpuestosTasa ;
		private string[] T000G10_A112ImpuestosTipo ;
		private string[] T000G10_A1CveFteMT ;
		private string[] T000G14_A1CveFteMT ;
		private int[] T000G14_A93FacturasId ;
		private int[] T000G14_A94FacturaDetalleId ;
		private int[] T000G14_A111FacturaDetalleImpuestoId ;
		private string[] T000G15_A1CveFteMT ;
		private string[] T000G15_A24FamiliasId ;
		private string[] T000G15_A25GruposId ;
		private int[] T000G15_A26ImpuestosId ;
		private string[] T000G16_A1CveFteMT ;
		private int[] T000G16_A26ImpuestosId ;
		/// <summary>
		/// Holds the page's message list while a component method works with LclMsgLst.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		private string[] T000G17_A1CveFteMT ;
		private int[] T000G2_A26ImpuestosId ;
		private string[] T000G2_A27ImpuestosDescripcion ;
		private string[] T000G2_A28ImpuestosPefijos ;
		private decimal[] T000G2_A29ImpuestosTasa ;
		private string[] T000G2_A112ImpuestosTipo ;
		private string[] T000G2_A1CveFteMT ;
		/// <summary>
		/// Transaction context from k2bgettrncontext; it gives the transaction name, return mode,
		/// caller URL and per-mode navigation.
		/// </summary>
		private SdtK2BTrnContext AV220TrnContext ;
		private SdtK2BTrnNavigation AV222Navigation ;
		private SdtK2BContext AV224Context ;
	}

}
