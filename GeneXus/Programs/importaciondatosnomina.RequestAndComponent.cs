/*
 * Shows and handles the form for one payroll-import record, either as a standalone page or as a
 * web component embedded under a name prefix. A request starts in UserMain or WCStart, runs the
 * Start event and loads posted or stored values in standaloneStartupServer, and then dispatches
 * the posted event in Process. The form is written by wb_table4_15_1K55 and FieldRow.
 * RenderHtmlCloseForm1K55 writes the saved values and parameters as hidden fields, and the next
 * post reads them back. All control names come from init_default_properties and carry sPrefix, so
 * every posted value is looked up under the same prefixed name it was written with.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The methods of the payroll import's form: the request's steps (start, posted values, events, after the
	/// transaction), the form's fields (the file to import is an upload field) and hidden values,
	/// and the web component's calls.
	/// </summary>
	public partial class importaciondatosnomina : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		protected void standaloneStartup( )
		{
			// The server startup runs when there is no prefix (standalone page) or when WCStart
			// has set nDraw to 1. nDoneStart keeps it from running twice in one request.
			if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
			{
				if ( nDoneStart == 0 )
				{
					standaloneStartupServer( ) ;
				}
			}
			// Field disabling for display and delete modes must come before Process, so events see
			// the final enabled state.
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// Start, then the posted values on a post aimed at this component: the process, the file
		/// uploaded (a file of the server, with its name and extension) and the values as loaded;
		/// on other requests the record of the parameters.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is 0 while the Start event runs and 1 afterwards. componentprepare
			// tests it to decide whether parameters come from posted fields.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E111K2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			nDoneStart = 1;
			// Values are loaded only when the Start event raised no error.
			if ( AnyError == 0 )
			{
				sXEvt = cgiGet( "_EventName");
				// The posted values are read only on a POST whose event name contains this
				// instance's prefix, or on any POST when there is no prefix, and only if the
				// component was not just created. Otherwise the record is loaded from its key.
				if ( ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
				{
					// The key is upper-cased, so keys typed in lower case still match stored rows.
					A1CveFteMT = StringUtil.Upper( cgiGet( edtCveFteMT_Internalname));
					// Numbers arrive as text with "." as the decimal and "," as the thousands
					// separator, and are truncated to int.
					A572ImportacionDatosNominaId = (int)(context.localUtil.CToN( cgiGet( edtImportacionDatosNominaId_Internalname), ".", ","));
					cmbImportacionDatosNominaStatus.CurrentValue = cgiGet( cmbImportacionDatosNominaStatus_Internalname);
					A573ImportacionDatosNominaStatus = cgiGet( cmbImportacionDatosNominaStatus_Internalname);
					n573ImportacionDatosNominaStatus = false;
					A579ImportacionDatosNominaProceso = cgiGet( edtImportacionDatosNominaProceso_Internalname);
					// An all-blank process text marks the attribute as null rather than as an
					// empty value.
					n579ImportacionDatosNominaProceso = String.IsNullOrEmpty(StringUtil.RTrim( A579ImportacionDatosNominaProceso));
					A577ImportacionDatosNominaUsuario = cgiGet( edtImportacionDatosNominaUsuario_Internalname);
					n577ImportacionDatosNominaUsuario = false;
					A578ImportacionDatosNominaFecha = context.localUtil.CToD( cgiGet( edtImportacionDatosNominaFecha_Internalname), 2);
					n578ImportacionDatosNominaFecha = false;
					A574ImportacionDatosNominaArchivo = cgiGet( edtImportacionDatosNominaArchivo_Internalname);
					n574ImportacionDatosNominaArchivo = String.IsNullOrEmpty(StringUtil.RTrim( A574ImportacionDatosNominaArchivo));
					// The uploaded file's name and type are taken from the upload field itself,
					// not from a text value.
					edtImportacionDatosNominaArchivo_Filename = CGIGetFileName( edtImportacionDatosNominaArchivo_Internalname);
					edtImportacionDatosNominaArchivo_Filetype = CGIGetFileType( edtImportacionDatosNominaArchivo_Internalname);
					AV202Observaciones = cgiGet( edtavObservaciones_Internalname);
					/* Read saved values. */
					Z1CveFteMT = cgiGet( sPrefix+"Z1CveFteMT");
					Z572ImportacionDatosNominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z572ImportacionDatosNominaId"), ".", ","));
					Z573ImportacionDatosNominaStatus = cgiGet( sPrefix+"Z573ImportacionDatosNominaStatus");
					Z577ImportacionDatosNominaUsuario = cgiGet( sPrefix+"Z577ImportacionDatosNominaUsuario");
					Z578ImportacionDatosNominaFecha = context.localUtil.CToT( cgiGet( sPrefix+"Z578ImportacionDatosNominaFecha"), 0);
					Z579ImportacionDatosNominaProceso = cgiGet( sPrefix+"Z579ImportacionDatosNominaProceso");
					wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
					wcpOAV7CveFteMT = cgiGet( sPrefix+"wcpOAV7CveFteMT");
					wcpOAV8ImportacionDatosNominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV8ImportacionDatosNominaId"), ".", ","));
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ".", ","));
					IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ".", ","));
					AV7CveFteMT = cgiGet( sPrefix+"vCVEFTEMT");
					AV8ImportacionDatosNominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vIMPORTACIONDATOSNOMINAID"), ".", ","));
					AV29InsertCveFteMT = cgiGet( sPrefix+"vINSERTCVEFTEMT");
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ".", ","));
					AV203Pgmname = cgiGet( sPrefix+"vPGMNAME");
					Gx_mode = cgiGet( sPrefix+"vMODE");
					standaloneNotModal( ) ;
				}
				else
				{
					standaloneNotModal( ) ;
					standaloneModal( ) ;
					// In any mode other than insert, the record for the current key must exist. If
					// it is missing, an error is raised against the CVEFTEMT field, AnyError is
					// set and no field is loaded.
					if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
					{
						getByPrimaryKey( ) ;
						if ( RcdFound55 == 1 )
						{
							// In delete mode the record is validated at once, and focus goes to
							// the Enter button only when validation passed.
							if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
							{
								/* Confirm record */
								CONFIRM_1K0( ) ;
								if ( AnyError == 0 )
								{
									GX_FocusControl = bttEnter_Internalname;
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

		protected void Process( )
		{
			sXEvt = cgiGet( "_EventName");
			// The same guard as in standaloneStartupServer, so events addressed to another
			// component on the page are ignored here.
			if ( ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( context.wbHandled == 0 )
				{
					// Without a prefix the event name is read straight from the post. Inside a
					// component, componentprocess has already put it into sEvt.
					if ( StringUtil.Len( sPrefix) == 0 )
					{
						sEvt = cgiGet( "_EventName");
					}
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event type and the rest is the name. For
						// example, "EENTER." gives type "E" and name "ENTER.", and the trailing
						// dot is then stripped to "ENTER".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							// A component that receives an event before its startup ran does the
							// startup first, so posted values are loaded before the handler.
							if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
							{
								standaloneStartupServer( ) ;
							}
							// Events run only when no redirect is pending and the user has not
							// been returned.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
							{
								context.wbHandled = 1;
								if ( ! wbErr )
								{
									dynload_actions( ) ;
									if ( StringUtil.StrCmp(sEvt, "START") == 0 )
									{
										/* Execute user event: Start */
										E111K2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
									{
										/* Execute user event: After Trn */
										E121K2 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'DOCANCEL'") == 0 )
									{
										/* Execute user event: 'DoCancel' */
										E131K2 ();
										// After Cancel, nKeyPressed is set to 3.
										nKeyPressed = 3;
									}
									else if ( ( StringUtil.StrCmp(sEvt, "ENTER") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) )
									{
										btn_enter( ) ;
									}
								}
							}
						}
						// The event counts as handled even when its name matched nothing, so no
						// later step handles it again.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void AfterTrn( )
		{
			// trnEnded is reset right after the event, so the After Trn event runs once per
			// finished transaction.
			if ( trnEnded == 1 )
			{
				/* Execute user event: After Trn */
				E121K2 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert, the fields are cleared and the defaults are re-applied, ready
				// for the next record.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					InitAll1K55( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		public override String ToString( )
		{
			return "" ;
		}

		protected void disable_std_buttons( )
		{
			// Display mode hides Enter and locks all fields. Delete mode locks the fields but
			// keeps Enter, which confirms the delete.
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
				{
					bttEnter_Visible = 0;
				}
				DisableAttributes1K55( ) ;
			}
		}

		protected void set_caption( )
		{
			// The confirmation prompt appears only after a validation pass that set IsConfirmed
			// with no errors. Delete and the other modes get different messages.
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
		/// Validates the current values: delete mode checks what the delete touches, and other
		/// modes check the related tables and then close their cursors. IsConfirmed becomes 1 only
		/// if every step left AnyError at 0.
		/// </summary>
		protected void CONFIRM_1K0( )
		{
			BeforeValidate1K55( ) ;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls1K55( ) ;
				}
				else
				{
					CheckExtendedTable1K55( ) ;
					CloseExtendedTableCursors1K55( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		protected void ResetCaption1K0( )
		{
		}

		protected void DisableAttributes1K55( )
		{
			edtCveFteMT_Enabled = 0;
			edtImportacionDatosNominaId_Enabled = 0;
			cmbImportacionDatosNominaStatus.Enabled = 0;
			edtImportacionDatosNominaProceso_Enabled = 0;
			edtImportacionDatosNominaUsuario_Enabled = 0;
			edtImportacionDatosNominaFecha_Enabled = 0;
			edtImportacionDatosNominaArchivo_Enabled = 0;
			edtavObservaciones_Enabled = 0;
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues1K0( )
		{
		}

		/// <summary>
		/// Clears every attribute except the key. The null flags become false, so the fields count
		/// as empty values rather than null, and the date becomes DateTime.MinValue as its empty
		/// value.
		/// </summary>
		protected void InitializeNonKey1K55( )
		{
			A573ImportacionDatosNominaStatus = "";
			n573ImportacionDatosNominaStatus = false;
			A577ImportacionDatosNominaUsuario = "";
			n577ImportacionDatosNominaUsuario = false;
			A578ImportacionDatosNominaFecha = (DateTime)(DateTime.MinValue);
			n578ImportacionDatosNominaFecha = false;
			A574ImportacionDatosNominaArchivo = "";
			n574ImportacionDatosNominaArchivo = false;
			A579ImportacionDatosNominaProceso = "";
			n579ImportacionDatosNominaProceso = false;
			A575ImportacionDatosNominaExtension = "";
			n575ImportacionDatosNominaExtension = false;
			A576ImportacionDatosNominaNombre = "";
			n576ImportacionDatosNominaNombre = false;
		}

		/// <summary>
		/// Clears the two key parts as well as every other attribute.
		/// </summary>
		protected void InitAll1K55( )
		{
			A1CveFteMT = "";
			A572ImportacionDatosNominaId = 0;
			InitializeNonKey1K55( ) ;
		}

		/// <summary>
		/// The fields: data source and number (hidden), state, process, the file to import, the
		/// user and date of the import, and the observations.
		/// </summary>
		protected void wb_table4_15_1K55( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// A row is written for each field in a fixed order. The key fields come last, and
				// their visible flags decide whether they appear as rows or as hidden fields.
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table_AttributeContainer", 0, "", "", 4, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				FieldRow( lblTextblockimportaciondatosnominastatus_Internalname, "Estado", cmbImportacionDatosNominaStatus_Internalname, null, StringUtil.RTrim( A573ImportacionDatosNominaStatus), 1, cmbImportacionDatosNominaStatus.Enabled, 1) ;
				FieldRow( lblTextblockimportaciondatosnominaproceso_Internalname, "Proceso", edtImportacionDatosNominaProceso_Internalname, null, A579ImportacionDatosNominaProceso, 1, edtImportacionDatosNominaProceso_Enabled, 20) ;
				context.WriteHtmlText( "<tr><td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblockimportaciondatosnominaarchivo_Internalname, "Archivo", "", "", lblTextblockimportaciondatosnominaarchivo_Jsonclick, "", "", "TextBlock_TrnAttDesc", 0, "", 1, 1, 0, "HLP_ImportacionDatosNomina.htm");
				context.WriteHtmlText( "</td><td>") ;
				// The file cell shows the stored name with the extension appended only when there
				// is one. For example, name "datos" with extension "xlsx" shows "datos.xlsx", and
				// an empty extension shows just "datos".
				GxWebStd.gx_blob_field( context, edtImportacionDatosNominaArchivo_Internalname, StringUtil.RTrim( A576ImportacionDatosNominaNombre)+( String.IsNullOrEmpty(StringUtil.RTrim( A575ImportacionDatosNominaExtension)) ? "" : "."+StringUtil.RTrim( A575ImportacionDatosNominaExtension)), edtImportacionDatosNominaArchivo_Enabled, "Attribute_Trn") ;
				context.WriteHtmlText( "</td></tr>") ;
				FieldRow( lblTextblockimportaciondatosnominausuario_Internalname, "Usuario", edtImportacionDatosNominaUsuario_Internalname, null, StringUtil.RTrim( A577ImportacionDatosNominaUsuario), 1, edtImportacionDatosNominaUsuario_Enabled, 8) ;
				// The date is written in the "99/99/9999" picture, which is 10 characters wide,
				// the field's length.
				FieldRow( lblTextblockimportaciondatosnominafecha_Internalname, "Fecha", edtImportacionDatosNominaFecha_Internalname, null, context.localUtil.Format(A578ImportacionDatosNominaFecha, "99/99/9999"), 1, edtImportacionDatosNominaFecha_Enabled, 10) ;
				FieldRow( lblTextblockobservaciones_Internalname, "Observaciones", edtavObservaciones_Internalname, null, AV202Observaciones, 1, edtavObservaciones_Enabled, 100) ;
				FieldRow( "", "", edtCveFteMT_Internalname, null, StringUtil.RTrim( A1CveFteMT), edtCveFteMT_Visible, edtCveFteMT_Enabled, 10) ;
				// The number is formatted with 6 digits and no decimals, then left-trimmed, so 42
				// is written as "42".
				FieldRow( "", "", edtImportacionDatosNominaId_Internalname, null, StringUtil.LTrim( StringUtil.NToC( (decimal)(A572ImportacionDatosNominaId), 6, 0, ".", "")), edtImportacionDatosNominaId_Visible, edtImportacionDatosNominaId_Enabled, 6) ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// These tags close the cell, row and table around this one, and wb_table3_12_1K55e
				// is then called with the same flag.
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_12_1K55e( true) ;
			}
			else
			{
				wb_table3_12_1K55e( false) ;
			}
		}

		/// <summary>
		/// A row of the form: its caption and its field, a text field or (with the status) the
		/// combo; a hidden field is only posted.
		/// </summary>
		void FieldRow( string labelName ,
		               string caption ,
		               string fieldName ,
		               string unused ,
		               string value ,
		               int visible ,
		               int enabled ,
		               int length )
		{
			// A field whose visible flag is 0 gets no row. Its value is still written as a hidden
			// field under the same name, so the next post can read it back with cgiGet.
			if ( visible == 0 )
			{
				GxWebStd.gx_hidden_field( context, fieldName, value);
				return  ;
			}
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, labelName, caption, "", "", "", "", "", "TextBlock_TrnAttDesc", 0, "", 1, 1, 0, "HLP_ImportacionDatosNomina.htm");
			context.WriteHtmlText( "</td><td>") ;
			// The status field is recognised by its internal name and drawn as a combo. Its
			// CurrentValue is set first, so the stored value shows as selected.
			if ( StringUtil.StrCmp(fieldName, cmbImportacionDatosNominaStatus_Internalname) == 0 )
			{
				cmbImportacionDatosNominaStatus.CurrentValue = value;
				GxWebStd.gx_combobox_ctrl1( context, cmbImportacionDatosNominaStatus, fieldName, value, 1, cmbImportacionDatosNominaStatus_Jsonclick, 0, "", "char", "", 1, enabled, 0, 0, 0, "px", 0, "px", "", "Attribute_Trn", "", "", true, "HLP_ImportacionDatosNomina.htm");
			}
			else
			{
				// The length is used for both the size and the maximum length of the edit field.
				GxWebStd.gx_single_line_edit( context, fieldName, value, value, "", "", "", "", "", "", 0, "Attribute_Trn", "", "", 1, enabled, 0, length, "chr", 1, "row", length, 0, 0, 0, 1, -1, true, "left", "HLP_ImportacionDatosNomina.htm");
			}
			context.WriteHtmlText( "</td></tr>") ;
		}

		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		protected void RenderHtmlOpenForm( )
		{
			// The page header, form tag and event fields are written only when this code runs as a
			// standalone page. An embedded component lives inside its host's form.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.WriteHtmlText( "<title>") ;
				context.WriteHtmlText( "Importacion Datos Nomina") ;
				context.WriteHtmlTextNl( "</title>") ;
				define_styles( ) ;
				context.CloseHtmlHeader();
				context.WriteHtmlText( "<body class=\"Form\">") ;
				// The multipart encoding lets the file field upload its content. The action URL
				// carries mode, key and number, URL-encoded and comma-separated: "UPD", "A1" and 5
				// give "?UPD,A1,5".
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" enctype=\"multipart/form-data\" action=\""+formatLink("importaciondatosnomina.aspx") +"?"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV7CveFteMT)) + "," + UrlEncode(""+AV8ImportacionDatosNominaId) + "\" class=\"Form\">") ;
				// standaloneStartupServer and Process read the event name from this field on the
				// next post.
				GxWebStd.gx_hidden_field( context, "_EventName", "");
				GxWebStd.gx_hidden_field( context, "_EventGridId", "");
				GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			}
		}

		protected void RenderHtmlCloseForm1K55( )
		{
			// Every value written here is read back under the same prefixed name in
			// standaloneStartupServer, so names and number formats on both sides must stay in
			// step.
			GxWebStd.gx_hidden_field( context, sPrefix+"Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z572ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z572ImportacionDatosNominaId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z573ImportacionDatosNominaStatus", StringUtil.RTrim( Z573ImportacionDatosNominaStatus));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z577ImportacionDatosNominaUsuario", StringUtil.RTrim( Z577ImportacionDatosNominaUsuario));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z578ImportacionDatosNominaFecha", context.localUtil.TToC( Z578ImportacionDatosNominaFecha, 10, 8, 0, 0, "/", ":", " "));
			GxWebStd.gx_hidden_field( context, sPrefix+"Z579ImportacionDatosNominaProceso", Z579ImportacionDatosNominaProceso);
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV7CveFteMT", StringUtil.RTrim( wcpOAV7CveFteMT));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8ImportacionDatosNominaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV8ImportacionDatosNominaId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vCVEFTEMT", StringUtil.RTrim( AV7CveFteMT));
			GxWebStd.gx_hidden_field( context, sPrefix+"vIMPORTACIONDATOSNOMINAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8ImportacionDatosNominaId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vINSERTCVEFTEMT", StringUtil.RTrim( AV29InsertCveFteMT));
			GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV203Pgmname));
			GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
			// Only a standalone page sends component objects, server commands and state, and
			// closes the form.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				SendComponentObjects();
				SendServerCommands();
				SendState();
				context.WriteHtmlTextNl( "</form>") ;
			}
		}

		public override void componentbind( Object[] obj )
		{
			// When the component is created from a URL, the parameters do not come from bound
			// controls.
			if ( IsUrlCreated( ) )
			{
				return  ;
			}
			// The three parameters are stored as control names, in the order mode, key and number.
			sCtrlGx_mode = (string)(getParm(obj,0));
			sCtrlAV7CveFteMT = (string)(getParm(obj,1));
			sCtrlAV8ImportacionDatosNominaId = (string)(getParm(obj,2));
		}

		public override void componentrestorestate( string sPPrefix ,
		                                            string sPSFPrefix )
		{
			// The component's full prefix is the parent prefix followed by its own.
			sPrefix = sPPrefix + sPSFPrefix;
			WCParametersGet( ) ;
		}

		public override void componentprepare( Object[] obj )
		{
			// Objects are created only on the first call in a request.
			if ( nDoneStart == 0 )
			{
				createObjects();
				initialize();
			}
			sCompPrefix = (string)(getParm(obj,0));
			sSFPrefix = (string)(getParm(obj,1));
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "importaciondatosnomina");
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITENV( ) ;
				INITTRN( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			// On a POST before any Start event has run, the parameters come from the posted hidden
			// fields. Otherwise they come from the caller's array, where positions 2 to 4 hold
			// mode, key and number.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				Gx_mode = (string)(getParm(obj,2));
				AV7CveFteMT = (string)(getParm(obj,3));
				AV8ImportacionDatosNominaId = Convert.ToInt32(getParm(obj,4));
			}
			wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
			wcpOAV7CveFteMT = cgiGet( sPrefix+"wcpOAV7CveFteMT");
			wcpOAV8ImportacionDatosNominaId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV8ImportacionDatosNominaId"), ".", ","));
			// If mode, key or number differ from the values posted last time, the component is
			// treated as just created. The old posted values then belong to a different record and
			// are not loaded.
			if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) || ( StringUtil.StrCmp(AV7CveFteMT, wcpOAV7CveFteMT) != 0 ) || ( AV8ImportacionDatosNominaId != wcpOAV8ImportacionDatosNominaId ) ) )
			{
				setjustcreated();
			}
			// The current parameters become the previous ones, and RenderHtmlCloseForm1K55 writes
			// them out.
			wcpOGx_mode = Gx_mode;
			wcpOAV7CveFteMT = AV7CveFteMT;
			wcpOAV8ImportacionDatosNominaId = AV8ImportacionDatosNominaId;
		}

		protected void WCParametersGet( )
		{
			/* Read Companion SDT Parameters */
			sCtrlGx_mode = cgiGet( sPrefix+"Gx_mode_CTRL");
			Gx_mode = ( StringUtil.Len( sCtrlGx_mode) > 0 ) ? cgiGet( sCtrlGx_mode) : cgiGet( sPrefix+"Gx_mode_PARM");
			sCtrlAV7CveFteMT = cgiGet( sPrefix+"AV7CveFteMT_CTRL");
			AV7CveFteMT = ( StringUtil.Len( sCtrlAV7CveFteMT) > 0 ) ? cgiGet( sCtrlAV7CveFteMT) : cgiGet( sPrefix+"AV7CveFteMT_PARM");
			sCtrlAV8ImportacionDatosNominaId = cgiGet( sPrefix+"AV8ImportacionDatosNominaId_CTRL");
			AV8ImportacionDatosNominaId = (int)(context.localUtil.CToN( ( StringUtil.Len( sCtrlAV8ImportacionDatosNominaId) > 0 ) ? cgiGet( sCtrlAV8ImportacionDatosNominaId) : cgiGet( sPrefix+"AV8ImportacionDatosNominaId_PARM"), ".", ","));
		}

		protected void WCParametersSet( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"Gx_mode_PARM", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, sPrefix+"AV7CveFteMT_PARM", StringUtil.RTrim( AV7CveFteMT));
			GxWebStd.gx_hidden_field( context, sPrefix+"AV8ImportacionDatosNominaId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8ImportacionDatosNominaId), 6, 0, ".", "")));
		}

		public override void componentprocess( string sPPrefix ,
		                                       string sPSFPrefix ,
		                                       string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			// The component works on its own message list while it runs. The host's list must be
			// restored at the end, or its messages would be lost.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITENV( ) ;
			INITTRN( ) ;
			// nDraw 0 means this call only processes an event and draws nothing.
			nDraw = 0;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			Process( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		protected void WCStart( )
		{
			// nDraw 1 makes standaloneStartup run the server startup even though a prefix is set.
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			UserMain( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		public override void componentdraw( )
		{
			// A component drawn before it started is started first, so its values are loaded
			// before the form is written.
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// The parameters are written before the form, so the next post can read them in
			// WCParametersGet.
			WCParametersSet( ) ;
			Draw( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		public override String getstring( string sGXControl )
		{
			// A leading "&" is dropped and the name is upper-cased under prefix plus "v". For
			// example, "&Observaciones" reads the field sPrefix+"vOBSERVACIONES".
			string sCtrlName = ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 ) ? StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1) : sGXControl;
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
		}

		public override void componentjscripts( )
		{
		}

		public override void componentthemes( )
		{
			define_styles( ) ;
		}

		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", "K2B3.css", "?1192149");
		}

		protected void init_default_properties( )
		{
			// Each control name carries sPrefix, so several instances on one page post separate
			// values.
			lblTextblockimportaciondatosnominastatus_Internalname = sPrefix+"TEXTBLOCKIMPORTACIONDATOSNOMINASTATUS";
			cmbImportacionDatosNominaStatus_Internalname = sPrefix+"IMPORTACIONDATOSNOMINASTATUS";
			lblTextblockimportaciondatosnominaproceso_Internalname = sPrefix+"TEXTBLOCKIMPORTACIONDATOSNOMINAPROCESO";
			edtImportacionDatosNominaProceso_Internalname = sPrefix+"IMPORTACIONDATOSNOMINAPROCESO";
			lblTextblockimportaciondatosnominaarchivo_Internalname = sPrefix+"TEXTBLOCKIMPORTACIONDATOSNOMINAARCHIVO";
			edtImportacionDatosNominaArchivo_Internalname = sPrefix+"IMPORTACIONDATOSNOMINAARCHIVO";
			lblTextblockimportaciondatosnominausuario_Internalname = sPrefix+"TEXTBLOCKIMPORTACIONDATOSNOMINAUSUARIO";
			edtImportacionDatosNominaUsuario_Internalname = sPrefix+"IMPORTACIONDATOSNOMINAUSUARIO";
			lblTextblockimportaciondatosnominafecha_Internalname = sPrefix+"TEXTBLOCKIMPORTACIONDATOSNOMINAFECHA";
			edtImportacionDatosNominaFecha_Internalname = sPrefix+"IMPORTACIONDATOSNOMINAFECHA";
			lblTextblockobservaciones_Internalname = sPrefix+"TEXTBLOCKOBSERVACIONES";
			edtavObservaciones_Internalname = sPrefix+"vOBSERVACIONES";
			edtCveFteMT_Internalname = sPrefix+"CVEFTEMT";
			edtImportacionDatosNominaId_Internalname = sPrefix+"IMPORTACIONDATOSNOMINAID";
			tblTable2_Internalname = sPrefix+"TABLE2";
			tblTable1_Internalname = sPrefix+"TABLE1";
			tblK2btabletrndataareacontainer_Internalname = sPrefix+"K2BTABLETRNDATAAREACONTAINER";
			bttEnter_Internalname = sPrefix+"ENTER";
			bttCancel_Internalname = sPrefix+"CANCEL";
			tblActionscontainerbuttons_Internalname = sPrefix+"ACTIONSCONTAINERBUTTONS";
			Form.Internalname = sPrefix+"FORM";
		}

		protected void initialize_properties( )
		{
			// Names are assigned first, then every field and button is reset to enabled and
			// visible. Later steps such as disable_std_buttons may turn them off.
			init_default_properties( ) ;
			edtImportacionDatosNominaProceso_Enabled = 1;
			edtImportacionDatosNominaArchivo_Enabled = 1;
			edtImportacionDatosNominaUsuario_Enabled = 1;
			edtImportacionDatosNominaFecha_Enabled = 1;
			edtavObservaciones_Enabled = 1;
			edtCveFteMT_Enabled = 1;
			edtCveFteMT_Visible = 1;
			edtImportacionDatosNominaId_Enabled = 1;
			edtImportacionDatosNominaId_Visible = 1;
			cmbImportacionDatosNominaStatus.Enabled = 1;
			bttCancel_Visible = 1;
			bttEnter_Caption = "Confirm";
			bttEnter_Enabled = 1;
			bttEnter_Visible = 1;
			this_Class = "ErrorViewer";
			// Messages are shown with display mode 1.
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
		}
	}
}
