/*
 * Serves a web form for one detail row of a Quadaren import: a label and an edit field for each
 * column, with buttons to move between rows and to confirm or delete. A request first goes through
 * INITTRN, which either diverts an ajax "dyncall" or resets the context flags. Process then reads
 * the posted event name and dispatches it to a button handler. ZM1M57 keeps the Z copies in step
 * with the A values, Draw writes the HTML through Row, and cleanup closes the cursors and, for a
 * page that owns its context, the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// The methods of the imported header's page: the request's parameters (importacionquadarendet.aspx?viewer,<id>
	/// shows a row), start-up, the posted events, the form (a label and a field per column, then
	/// the buttons) and the Z copies of a row as read. The page has no table method for its
	/// fields, so Draw writes them one per row with the names the posted form is read by.
	/// </summary>
	public partial class importacionquadarendet : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used when the page is the entry point of the request. It builds its own context and
		/// loads its data stores, then takes the "TimbradoNomina" and "Default" stores from it.
		/// IsMain is set to true so that cleanup later closes the connections this page opened. The
		/// "K2B3" theme is set only here, not when the page is built on a caller's context.
		/// </summary>
		public importacionquadarendet( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("K2B3");
		}

		/// <summary>
		/// Used when another program creates the page and passes in its own context, so both share
		/// connections and state. IsMain is false, so cleanup leaves the connections open for the
		/// caller that owns them. No theme is set, so the caller's choice stays in effect.
		/// </summary>
		public importacionquadarendet( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
			dsDefault = context.GetDataStore("Default");
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// The only check is GxWebError: a nonzero value makes the method return at once.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Reads the first request parameter and keeps a backup copy in gxfirstwebparm_bkp. If that
		/// parameter is "dyncall", the request is an ajax call: the next parameter goes to dyncall,
		/// and the method returns before the description, the context flags and the focus are set.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			gxfirstwebparm = GetNextPar( );
			gxfirstwebparm_bkp = gxfirstwebparm;
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				dyncall( GetNextPar( ));
				return  ;
			}
			Form.Meta.addItem("Description", "Importacion Quadaren Det", 0) ;
			// These resets matter to Process, which dispatches an event only when wjLoc is blank,
			// nUserReturn is not 1, wbErr is false and wbHandled is still 0. Leaving old values
			// here would make Process skip the posted event.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Focus starts on the Id field, which Draw writes first among the fields.
			GX_FocusControl = edtImportacionQuadarenId_Internalname;
			wbErr = false;
		}

		/// <summary>
		/// The order matters: server start-up runs first, then the mode check in
		/// disable_std_buttons, and enableDisable runs last so it sees the final mode.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
		}

		/// <summary>
		/// In "DSP" mode only DisableAttributes1M57 is called here. The buttons are left alone,
		/// unlike in disable_std_buttons_dsp, which also hides the enter and delete buttons.
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				DisableAttributes1M57( ) ;
			}
		}

		/// <summary>
		/// A row opened to be looked at: its fields cannot be changed and there is nothing to
		/// confirm.
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			bttBtn_enter_Visible = 0;
			bttBtn_delete_Visible = 0;
			DisableAttributes1M57( ) ;
		}

		/// <summary>
		/// Runs only for a POST that nothing has handled yet. The posted _EventName holds a
		/// one-letter type followed by the event name, and only type "E" with a trailing "." is
		/// dispatched. Example: "EENTER." gives type "E" and the remainder "ENTER."; the dot is
		/// then dropped to leave "ENTER", and btn_enter is called.
		/// </summary>
		protected void Process( )
		{
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbHandled == 0 ) )
			{
				sEvt = cgiGet( "_EventName");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					// Right with length minus one drops the leading type letter. For a
					// one-character value such as "E", sEvt becomes empty, its last character is
					// not ".", and nothing is dispatched.
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) && ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 ) )
					{
						// Drops the trailing dot so the name can be compared with the plain event
						// names below. For example, "PREVIOUS." becomes "PREVIOUS".
						sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
						// No handler runs if a redirect is already pending (wjLoc not blank), the
						// user has returned (nUserReturn is 1) or an earlier step set wbErr.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
						{
							context.wbHandled = 1;
							// A name that matches none of these branches calls no handler,
							// although wbHandled was already set to 1 above.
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
								// "LSCR" is dispatched to AfterKeyLoadScreen rather than to a btn_
								// method.
								AfterKeyLoadScreen( ) ;
							}
						}
					}
					// Set for any non-empty event name, whether or not it was dispatched, so later
					// steps treat this request as handled.
					context.wbHandled = 1;
				}
			}
		}

		/// <summary>
		/// Acts only when trnEnded is 1, and resets it to 0 first so the work runs once per
		/// finished transaction. The two stand-alone steps run again. In "INS" mode, InitAll1M57 is
		/// then called and the stand-alone steps run a second time on its result, so their
		/// mode-dependent settings apply to the new state.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					InitAll1M57( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// Output is flushed before the cursors are closed. Connections are closed only when IsMain
		/// is true, meaning the page built its own context; a context passed in by a caller stays
		/// open.
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes five cursors of pr_default by their indexes: 13, 12, 7, 6 and 3.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(13);
			pr_default.close(12);
			pr_default.close(7);
			pr_default.close(6);
			pr_default.close(3);
		}

		protected void ResetCaption1M0( )
		{
		}

		protected void standaloneNotModal( )
		{
		}

		/// <summary>
		/// In display mode the enter button is hidden, because there is nothing to confirm. The
		/// other buttons are not changed here.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Visible = 0;
			}
		}

		/// <summary>
		/// GX_JID 1 or 0 fill the Z copies: from the row just read (edit modes) or from the values
		/// (insert). -1 copies every field after Load1M57.
		/// </summary>
		protected void ZM1M57( short GX_JID )
		{
			// Each Z field is filled by at most one of the two blocks, because GX_JID 1 and 0 go
			// to the first block and -1 goes to the second. Any other value, for example 2, leaves
			// every Z field unchanged.
			if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
			{
				// In any mode other than "INS", the values come from slot 0 of the T001M3 buffers.
				// The row must therefore have been fetched into those buffers before this call, or
				// the Z copies hold stale data. The two key fields, Z580 and Z621, are not set in
				// this block.
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z622Empleado = T001M3_A622Empleado[0];
					Z868ImportacionQuadarenDetPlaza = T001M3_A868ImportacionQuadarenDetPlaza[0];
					Z623Proceso = T001M3_A623Proceso[0];
					Z624Recibo = T001M3_A624Recibo[0];
					Z870CamposID = T001M3_A870CamposID[0];
					Z625Campo1 = T001M3_A625Campo1[0];
					Z626Campo2 = T001M3_A626Campo2[0];
					Z627Campo3 = T001M3_A627Campo3[0];
					Z628Campo4 = T001M3_A628Campo4[0];
					Z629Campo5 = T001M3_A629Campo5[0];
					Z630Campo6 = T001M3_A630Campo6[0];
					Z631Campo7 = T001M3_A631Campo7[0];
					Z632Campo8 = T001M3_A632Campo8[0];
					Z633Campo9 = T001M3_A633Campo9[0];
					Z634Campo10 = T001M3_A634Campo10[0];
					Z635Campo11 = T001M3_A635Campo11[0];
					Z636Campo12 = T001M3_A636Campo12[0];
					Z637Campo13 = T001M3_A637Campo13[0];
					Z638Campo14 = T001M3_A638Campo14[0];
					Z639Campo15 = T001M3_A639Campo15[0];
					Z640Campo16 = T001M3_A640Campo16[0];
					Z641Campo17 = T001M3_A641Campo17[0];
					Z642Campo18 = T001M3_A642Campo18[0];
					Z643Campo19 = T001M3_A643Campo19[0];
					Z644Campo20 = T001M3_A644Campo20[0];
					Z645Campo21 = T001M3_A645Campo21[0];
					Z646Campo22 = T001M3_A646Campo22[0];
					Z647Campo23 = T001M3_A647Campo23[0];
					Z648Campo24 = T001M3_A648Campo24[0];
					Z649Campo25 = T001M3_A649Campo25[0];
					Z650Campo26 = T001M3_A650Campo26[0];
					Z651Campo27 = T001M3_A651Campo27[0];
					Z652Campo28 = T001M3_A652Campo28[0];
					Z653Campo29 = T001M3_A653Campo29[0];
					Z654Campo30 = T001M3_A654Campo30[0];
					Z655Campo31 = T001M3_A655Campo31[0];
					Z656Campo32 = T001M3_A656Campo32[0];
					Z657Campo33 = T001M3_A657Campo33[0];
					Z658Campo34 = T001M3_A658Campo34[0];
					Z659Campo35 = T001M3_A659Campo35[0];
					Z660Campo36 = T001M3_A660Campo36[0];
					Z661Campo37 = T001M3_A661Campo37[0];
					Z662Campo38 = T001M3_A662Campo38[0];
					Z663Campo39 = T001M3_A663Campo39[0];
					Z664Campo40 = T001M3_A664Campo40[0];
					Z665Campo41 = T001M3_A665Campo41[0];
					Z666Campo42 = T001M3_A666Campo42[0];
					Z667Campo43 = T001M3_A667Campo43[0];
					Z668Campo44 = T001M3_A668Campo44[0];
					Z669Campo45 = T001M3_A669Campo45[0];
					Z670Campo46 = T001M3_A670Campo46[0];
					Z671Campo47 = T001M3_A671Campo47[0];
					Z672Campo48 = T001M3_A672Campo48[0];
					Z673Campo49 = T001M3_A673Campo49[0];
					Z674Campo50 = T001M3_A674Campo50[0];
					Z675Campo51 = T001M3_A675Campo51[0];
					Z676Campo52 = T001M3_A676Campo52[0];
					Z677Campo53 = T001M3_A677Campo53[0];
					Z678Campo54 = T001M3_A678Campo54[0];
					Z679Campo55 = T001M3_A679Campo55[0];
					Z680Campo56 = T001M3_A680Campo56[0];
					Z681Campo57 = T001M3_A681Campo57[0];
					Z682Campo58 = T001M3_A682Campo58[0];
					Z683Campo59 = T001M3_A683Campo59[0];
					Z684Campo60 = T001M3_A684Campo60[0];
					Z685Campo61 = T001M3_A685Campo61[0];
					Z686Campo62 = T001M3_A686Campo62[0];
					Z687Campo63 = T001M3_A687Campo63[0];
					Z688Campo64 = T001M3_A688Campo64[0];
					Z689Campo65 = T001M3_A689Campo65[0];
					Z690Campo66 = T001M3_A690Campo66[0];
					Z691Campo67 = T001M3_A691Campo67[0];
					Z692Campo68 = T001M3_A692Campo68[0];
					Z693Campo69 = T001M3_A693Campo69[0];
					Z694Campo70 = T001M3_A694Campo70[0];
					Z695Campo71 = T001M3_A695Campo71[0];
					Z696Campo72 = T001M3_A696Campo72[0];
					Z697Campo73 = T001M3_A697Campo73[0];
					Z698Campo74 = T001M3_A698Campo74[0];
					Z699Campo75 = T001M3_A699Campo75[0];
					Z700Campo76 = T001M3_A700Campo76[0];
					Z701Campo77 = T001M3_A701Campo77[0];
					Z702Campo78 = T001M3_A702Campo78[0];
					Z703Campo79 = T001M3_A703Campo79[0];
					Z704Campo80 = T001M3_A704Campo80[0];
					Z882ImportacionQuadarenDetTotalPagado = T001M3_A882ImportacionQuadarenDetTotalPagado[0];
					Z878ImportacionQuadarenDetNumAniosSer = T001M3_A878ImportacionQuadarenDetNumAniosSer[0];
					Z879ImportacionQuadarenDetUSMO = T001M3_A879ImportacionQuadarenDetUSMO[0];
					Z880ImportacionQuadarenDetIngresoAcu = T001M3_A880ImportacionQuadarenDetIngresoAcu[0];
					Z881ImportacionQuadarenDetIngresoNoAcu = T001M3_A881ImportacionQuadarenDetIngresoNoAcu[0];
				}
				else
				{
					// In insert mode there is no stored row yet, so the Z copies take the current
					// A values.
					Z622Empleado = A622Empleado;
					Z868ImportacionQuadarenDetPlaza = A868ImportacionQuadarenDetPlaza;
					Z623Proceso = A623Proceso;
					Z624Recibo = A624Recibo;
					Z870CamposID = A870CamposID;
					Z625Campo1 = A625Campo1;
					Z626Campo2 = A626Campo2;
					Z627Campo3 = A627Campo3;
					Z628Campo4 = A628Campo4;
					Z629Campo5 = A629Campo5;
					Z630Campo6 = A630Campo6;
					Z631Campo7 = A631Campo7;
					Z632Campo8 = A632Campo8;
					Z633Campo9 = A633Campo9;
					Z634Campo10 = A634Campo10;
					Z635Campo11 = A635Campo11;
					Z636Campo12 = A636Campo12;
					Z637Campo13 = A637Campo13;
					Z638Campo14 = A638Campo14;
					Z639Campo15 = A639Campo15;
					Z640Campo16 = A640Campo16;
					Z641Campo17 = A641Campo17;
					Z642Campo18 = A642Campo18;
					Z643Campo19 = A643Campo19;
					Z644Campo20 = A644Campo20;
					Z645Campo21 = A645Campo21;
					Z646Campo22 = A646Campo22;
					Z647Campo23 = A647Campo23;
					Z648Campo24 = A648Campo24;
					Z649Campo25 = A649Campo25;
					Z650Campo26 = A650Campo26;
					Z651Campo27 = A651Campo27;
					Z652Campo28 = A652Campo28;
					Z653Campo29 = A653Campo29;
					Z654Campo30 = A654Campo30;
					Z655Campo31 = A655Campo31;
					Z656Campo32 = A656Campo32;
					Z657Campo33 = A657Campo33;
					Z658Campo34 = A658Campo34;
					Z659Campo35 = A659Campo35;
					Z660Campo36 = A660Campo36;
					Z661Campo37 = A661Campo37;
					Z662Campo38 = A662Campo38;
					Z663Campo39 = A663Campo39;
					Z664Campo40 = A664Campo40;
					Z665Campo41 = A665Campo41;
					Z666Campo42 = A666Campo42;
					Z667Campo43 = A667Campo43;
					Z668Campo44 = A668Campo44;
					Z669Campo45 = A669Campo45;
					Z670Campo46 = A670Campo46;
					Z671Campo47 = A671Campo47;
					Z672Campo48 = A672Campo48;
					Z673Campo49 = A673Campo49;
					Z674Campo50 = A674Campo50;
					Z675Campo51 = A675Campo51;
					Z676Campo52 = A676Campo52;
					Z677Campo53 = A677Campo53;
					Z678Campo54 = A678Campo54;
					Z679Campo55 = A679Campo55;
					Z680Campo56 = A680Campo56;
					Z681Campo57 = A681Campo57;
					Z682Campo58 = A682Campo58;
					Z683Campo59 = A683Campo59;
					Z684Campo60 = A684Campo60;
					Z685Campo61 = A685Campo61;
					Z686Campo62 = A686Campo62;
					Z687Campo63 = A687Campo63;
					Z688Campo64 = A688Campo64;
					Z689Campo65 = A689Campo65;
					Z690Campo66 = A690Campo66;
					Z691Campo67 = A691Campo67;
					Z692Campo68 = A692Campo68;
					Z693Campo69 = A693Campo69;
					Z694Campo70 = A694Campo70;
					Z695Campo71 = A695Campo71;
					Z696Campo72 = A696Campo72;
					Z697Campo73 = A697Campo73;
					Z698Campo74 = A698Campo74;
					Z699Campo75 = A699Campo75;
					Z700Campo76 = A700Campo76;
					Z701Campo77 = A701Campo77;
					Z702Campo78 = A702Campo78;
					Z703Campo79 = A703Campo79;
					Z704Campo80 = A704Campo80;
					Z882ImportacionQuadarenDetTotalPagado = A882ImportacionQuadarenDetTotalPagado;
					Z878ImportacionQuadarenDetNumAniosSer = A878ImportacionQuadarenDetNumAniosSer;
					Z879ImportacionQuadarenDetUSMO = A879ImportacionQuadarenDetUSMO;
					Z880ImportacionQuadarenDetIngresoAcu = A880ImportacionQuadarenDetIngresoAcu;
					Z881ImportacionQuadarenDetIngresoNoAcu = A881ImportacionQuadarenDetIngresoNoAcu;
				}
			}
			if ( GX_JID == -1 )
			{
				// Only this block copies the keys, Z580ImportacionQuadarenId and
				// Z621ImportacionQuadarenDetId, together with every other column.
				Z580ImportacionQuadarenId = A580ImportacionQuadarenId;
				Z621ImportacionQuadarenDetId = A621ImportacionQuadarenDetId;
				Z622Empleado = A622Empleado;
				Z868ImportacionQuadarenDetPlaza = A868ImportacionQuadarenDetPlaza;
				Z623Proceso = A623Proceso;
				Z624Recibo = A624Recibo;
				Z870CamposID = A870CamposID;
				Z625Campo1 = A625Campo1;
				Z626Campo2 = A626Campo2;
				Z627Campo3 = A627Campo3;
				Z628Campo4 = A628Campo4;
				Z629Campo5 = A629Campo5;
				Z630Campo6 = A630Campo6;
				Z631Campo7 = A631Campo7;
				Z632Campo8 = A632Campo8;
				Z633Campo9 = A633Campo9;
				Z634Campo10 = A634Campo10;
				Z635Campo11 = A635Campo11;
				Z636Campo12 = A636Campo12;
				Z637Campo13 = A637Campo13;
				Z638Campo14 = A638Campo14;
				Z639Campo15 = A639Campo15;
				Z640Campo16 = A640Campo16;
				Z641Campo17 = A641Campo17;
				Z642Campo18 = A642Campo18;
				Z643Campo19 = A643Campo19;
				Z644Campo20 = A644Campo20;
				Z645Campo21 = A645Campo21;
				Z646Campo22 = A646Campo22;
				Z647Campo23 = A647Campo23;
				Z648Campo24 = A648Campo24;
				Z649Campo25 = A649Campo25;
				Z650Campo26 = A650Campo26;
				Z651Campo27 = A651Campo27;
				Z652Campo28 = A652Campo28;
				Z653Campo29 = A653Campo29;
				Z654Campo30 = A654Campo30;
				Z655Campo31 = A655Campo31;
				Z656Campo32 = A656Campo32;
				Z657Campo33 = A657Campo33;
				Z658Campo34 = A658Campo34;
				Z659Campo35 = A659Campo35;
				Z660Campo36 = A660Campo36;
				Z661Campo37 = A661Campo37;
				Z662Campo38 = A662Campo38;
				Z663Campo39 = A663Campo39;
				Z664Campo40 = A664Campo40;
				Z665Campo41 = A665Campo41;
				Z666Campo42 = A666Campo42;
				Z667Campo43 = A667Campo43;
				Z668Campo44 = A668Campo44;
				Z669Campo45 = A669Campo45;
				Z670Campo46 = A670Campo46;
				Z671Campo47 = A671Campo47;
				Z672Campo48 = A672Campo48;
				Z673Campo49 = A673Campo49;
				Z674Campo50 = A674Campo50;
				Z675Campo51 = A675Campo51;
				Z676Campo52 = A676Campo52;
				Z677Campo53 = A677Campo53;
				Z678Campo54 = A678Campo54;
				Z679Campo55 = A679Campo55;
				Z680Campo56 = A680Campo56;
				Z681Campo57 = A681Campo57;
				Z682Campo58 = A682Campo58;
				Z683Campo59 = A683Campo59;
				Z684Campo60 = A684Campo60;
				Z685Campo61 = A685Campo61;
				Z686Campo62 = A686Campo62;
				Z687Campo63 = A687Campo63;
				Z688Campo64 = A688Campo64;
				Z689Campo65 = A689Campo65;
				Z690Campo66 = A690Campo66;
				Z691Campo67 = A691Campo67;
				Z692Campo68 = A692Campo68;
				Z693Campo69 = A693Campo69;
				Z694Campo70 = A694Campo70;
				Z695Campo71 = A695Campo71;
				Z696Campo72 = A696Campo72;
				Z697Campo73 = A697Campo73;
				Z698Campo74 = A698Campo74;
				Z699Campo75 = A699Campo75;
				Z700Campo76 = A700Campo76;
				Z701Campo77 = A701Campo77;
				Z702Campo78 = A702Campo78;
				Z703Campo79 = A703Campo79;
				Z704Campo80 = A704Campo80;
				Z882ImportacionQuadarenDetTotalPagado = A882ImportacionQuadarenDetTotalPagado;
				Z878ImportacionQuadarenDetNumAniosSer = A878ImportacionQuadarenDetNumAniosSer;
				Z879ImportacionQuadarenDetUSMO = A879ImportacionQuadarenDetUSMO;
				Z880ImportacionQuadarenDetIngresoAcu = A880ImportacionQuadarenDetIngresoAcu;
				Z881ImportacionQuadarenDetIngresoNoAcu = A881ImportacionQuadarenDetIngresoNoAcu;
			}
		}

		/// <summary>
		/// The page: its messages, the buttons to move between rows, a label and a field per
		/// column, then the buttons to confirm, delete and cancel.
		/// </summary>
		protected void Draw( )
		{
			// When a redirect is pending, nothing is written, so no half-drawn page goes out with
			// the redirect.
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, "", "", 0);
			context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
			// The message list comes first, above the navigation buttons, so messages from the
			// posted event show at the top of the page.
			GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
			context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
			// Each pair gives the event name and the caption. The control is named "BTN_" plus the
			// event name, and it posts "E" plus the event name plus ".". For example, FIRST posts
			// "EFIRST.", which Process parses to "FIRST" and passes to btn_first.
			foreach ( string[] b in new string[][] { new string[] {"FIRST", "|<"}, new string[] {"PREVIOUS", "<"}, new string[] {"NEXT", ">"}, new string[] {"LAST", ">|"} } )
			{
				GxWebStd.gx_button_ctrl( context, "BTN_"+b[0], "", b[1], "", 5, b[1], "", "", "BtnToolbar", 1, 1, "standard", "E"+b[0]+".", "", "", context.GetButtonType( ), "HLP_ImportacionQuadarenDet.htm");
			}
			context.WriteHtmlText( "</td></tr>") ;
			// Whole numbers are formatted with StringUtil.Str at width 6 with no decimals, then
			// LTrim removes the padding. For example, 42 becomes "    42" and then "42".
			Row( "Id", edtImportacionQuadarenId_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)), edtImportacionQuadarenId_Enabled);
			Row( "Det Id", edtImportacionQuadarenDetId_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A621ImportacionQuadarenDetId), 6, 0)), edtImportacionQuadarenDetId_Enabled);
			// String columns go to Row as they are; Row trims their trailing blanks before
			// writing.
			Row( "Empleado", edtEmpleado_Internalname, A622Empleado, edtEmpleado_Enabled);
			Row( "Det Plaza", edtImportacionQuadarenDetPlaza_Internalname, A868ImportacionQuadarenDetPlaza, edtImportacionQuadarenDetPlaza_Enabled);
			Row( "Proceso", edtProceso_Internalname, A623Proceso, edtProceso_Enabled);
			Row( "Recibo", edtRecibo_Internalname, A624Recibo, edtRecibo_Enabled);
			Row( "Campos ID", edtCamposID_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A870CamposID), 6, 0)), edtCamposID_Enabled);
			Row( "Campo1", edtCampo1_Internalname, A625Campo1, edtCampo1_Enabled);
			Row( "Campo2", edtCampo2_Internalname, A626Campo2, edtCampo2_Enabled);
			Row( "Campo3", edtCampo3_Internalname, A627Campo3, edtCampo3_Enabled);
			Row( "Campo4", edtCampo4_Internalname, A628Campo4, edtCampo4_Enabled);
			Row( "Campo5", edtCampo5_Internalname, A629Campo5, edtCampo5_Enabled);
			Row( "Campo6", edtCampo6_Internalname, A630Campo6, edtCampo6_Enabled);
			Row( "Campo7", edtCampo7_Internalname, A631Campo7, edtCampo7_Enabled);
			Row( "Campo8", edtCampo8_Internalname, A632Campo8, edtCampo8_Enabled);
			Row( "Campo9", edtCampo9_Internalname, A633Campo9, edtCampo9_Enabled);
			Row( "Campo10", edtCampo10_Internalname, A634Campo10, edtCampo10_Enabled);
			Row( "Campo11", edtCampo11_Internalname, A635Campo11, edtCampo11_Enabled);
			Row( "Campo12", edtCampo12_Internalname, A636Campo12, edtCampo12_Enabled);
			Row( "Campo13", edtCampo13_Internalname, A637Campo13, edtCampo13_Enabled);
			Row( "Campo14", edtCampo14_Internalname, A638Campo14, edtCampo14_Enabled);
			Row( "Campo15", edtCampo15_Internalname, A639Campo15, edtCampo15_Enabled);
			Row( "Campo16", edtCampo16_Internalname, A640Campo16, edtCampo16_Enabled);
			Row( "Campo17", edtCampo17_Internalname, A641Campo17, edtCampo17_Enabled);
			Row( "Campo18", edtCampo18_Internalname, A642Campo18, edtCampo18_Enabled);
			Row( "Campo19", edtCampo19_Internalname, A643Campo19, edtCampo19_Enabled);
			Row( "Campo20", edtCampo20_Internalname, A644Campo20, edtCampo20_Enabled);
			Row( "Campo21", edtCampo21_Internalname, A645Campo21, edtCampo21_Enabled);
			Row( "Campo22", edtCampo22_Internalname, A646Campo22, edtCampo22_Enabled);
			Row( "Campo23", edtCampo23_Internalname, A647Campo23, edtCampo23_Enabled);
			Row( "Campo24", edtCampo24_Internalname, A648Campo24, edtCampo24_Enabled);
			Row( "Campo25", edtCampo25_Internalname, A649Campo25, edtCampo25_Enabled);
			Row( "Campo26", edtCampo26_Internalname, A650Campo26, edtCampo26_Enabled);
			Row( "Campo27", edtCampo27_Internalname, A651Campo27, edtCampo27_Enabled);
			Row( "Campo28", edtCampo28_Internalname, A652Campo28, edtCampo28_Enabled);
			Row( "Campo29", edtCampo29_Internalname, A653Campo29, edtCampo29_Enabled);
			Row( "Campo30", edtCampo30_Internalname, A654Campo30, edtCampo30_Enabled);
			Row( "Campo31", edtCampo31_Internalname, A655Campo31, edtCampo31_Enabled);
			Row( "Campo32", edtCampo32_Internalname, A656Campo32, edtCampo32_Enabled);
			Row( "Campo33", edtCampo33_Internalname, A657Campo33, edtCampo33_Enabled);
			Row( "Campo34", edtCampo34_Internalname, A658Campo34, edtCampo34_Enabled);
			Row( "Campo35", edtCampo35_Internalname, A659Campo35, edtCampo35_Enabled);
			Row( "Campo36", edtCampo36_Internalname, A660Campo36, edtCampo36_Enabled);
			Row( "Campo37", edtCampo37_Internalname, A661Campo37, edtCampo37_Enabled);
			Row( "Campo38", edtCampo38_Internalname, A662Campo38, edtCampo38_Enabled);
			Row( "Campo39", edtCampo39_Internalname, A663Campo39, edtCampo39_Enabled);
			Row( "Campo40", edtCampo40_Internalname, A664Campo40, edtCampo40_Enabled);
			Row( "Campo41", edtCampo41_Internalname, A665Campo41, edtCampo41_Enabled);
			Row( "Campo42", edtCampo42_Internalname, A666Campo42, edtCampo42_Enabled);
			Row( "Campo43", edtCampo43_Internalname, A667Campo43, edtCampo43_Enabled);
			Row( "Campo44", edtCampo44_Internalname, A668Campo44, edtCampo44_Enabled);
			Row( "Campo45", edtCampo45_Internalname, A669Campo45, edtCampo45_Enabled);
			Row( "Campo46", edtCampo46_Internalname, A670Campo46, edtCampo46_Enabled);
			Row( "Campo47", edtCampo47_Internalname, A671Campo47, edtCampo47_Enabled);
			Row( "Campo48", edtCampo48_Internalname, A672Campo48, edtCampo48_Enabled);
			Row( "Campo49", edtCampo49_Internalname, A673Campo49, edtCampo49_Enabled);
			Row( "Campo50", edtCampo50_Internalname, A674Campo50, edtCampo50_Enabled);
			Row( "Campo51", edtCampo51_Internalname, A675Campo51, edtCampo51_Enabled);
			Row( "Campo52", edtCampo52_Internalname, A676Campo52, edtCampo52_Enabled);
			Row( "Campo53", edtCampo53_Internalname, A677Campo53, edtCampo53_Enabled);
			Row( "Campo54", edtCampo54_Internalname, A678Campo54, edtCampo54_Enabled);
			Row( "Campo55", edtCampo55_Internalname, A679Campo55, edtCampo55_Enabled);
			Row( "Campo56", edtCampo56_Internalname, A680Campo56, edtCampo56_Enabled);
			Row( "Campo57", edtCampo57_Internalname, A681Campo57, edtCampo57_Enabled);
			Row( "Campo58", edtCampo58_Internalname, A682Campo58, edtCampo58_Enabled);
			Row( "Campo59", edtCampo59_Internalname, A683Campo59, edtCampo59_Enabled);
			Row( "Campo60", edtCampo60_Internalname, A684Campo60, edtCampo60_Enabled);
			Row( "Campo61", edtCampo61_Internalname, A685Campo61, edtCampo61_Enabled);
			Row( "Campo62", edtCampo62_Internalname, A686Campo62, edtCampo62_Enabled);
			Row( "Campo63", edtCampo63_Internalname, A687Campo63, edtCampo63_Enabled);
			Row( "Campo64", edtCampo64_Internalname, A688Campo64, edtCampo64_Enabled);
			Row( "Campo65", edtCampo65_Internalname, A689Campo65, edtCampo65_Enabled);
			Row( "Campo66", edtCampo66_Internalname, A690Campo66, edtCampo66_Enabled);
			Row( "Campo67", edtCampo67_Internalname, A691Campo67, edtCampo67_Enabled);
			Row( "Campo68", edtCampo68_Internalname, A692Campo68, edtCampo68_Enabled);
			Row( "Campo69", edtCampo69_Internalname, A693Campo69, edtCampo69_Enabled);
			Row( "Campo70", edtCampo70_Internalname, A694Campo70, edtCampo70_Enabled);
			Row( "Campo71", edtCampo71_Internalname, A695Campo71, edtCampo71_Enabled);
			Row( "Campo72", edtCampo72_Internalname, A696Campo72, edtCampo72_Enabled);
			Row( "Campo73", edtCampo73_Internalname, A697Campo73, edtCampo73_Enabled);
			Row( "Campo74", edtCampo74_Internalname, A698Campo74, edtCampo74_Enabled);
			Row( "Campo75", edtCampo75_Internalname, A699Campo75, edtCampo75_Enabled);
			Row( "Campo76", edtCampo76_Internalname, A700Campo76, edtCampo76_Enabled);
			Row( "Campo77", edtCampo77_Internalname, A701Campo77, edtCampo77_Enabled);
			Row( "Campo78", edtCampo78_Internalname, A702Campo78, edtCampo78_Enabled);
			Row( "Campo79", edtCampo79_Internalname, A703Campo79, edtCampo79_Enabled);
			Row( "Campo80", edtCampo80_Internalname, A704Campo80, edtCampo80_Enabled);
			// Amounts use width 14 with 2 decimals, so 1234.5 is written as "1234.50" after LTrim
			// removes the leading blanks.
			Row( "Det Total Pagado", edtImportacionQuadarenDetTotalPagado_Internalname, StringUtil.LTrim( StringUtil.Str( A882ImportacionQuadarenDetTotalPagado, 14, 2)), edtImportacionQuadarenDetTotalPagado_Enabled);
			// This count uses width 4 with no decimals, so 12 is written as "12".
			Row( "Det Num Anios Ser", edtImportacionQuadarenDetNumAniosSer_Internalname, StringUtil.LTrim( StringUtil.Str( (decimal)(A878ImportacionQuadarenDetNumAniosSer), 4, 0)), edtImportacionQuadarenDetNumAniosSer_Enabled);
			Row( "Det USMO", edtImportacionQuadarenDetUSMO_Internalname, StringUtil.LTrim( StringUtil.Str( A879ImportacionQuadarenDetUSMO, 14, 2)), edtImportacionQuadarenDetUSMO_Enabled);
			Row( "Det Ingreso Acu", edtImportacionQuadarenDetIngresoAcu_Internalname, StringUtil.LTrim( StringUtil.Str( A880ImportacionQuadarenDetIngresoAcu, 14, 2)), edtImportacionQuadarenDetIngresoAcu_Enabled);
			Row( "Det Ingreso No Acu", edtImportacionQuadarenDetIngresoNoAcu_Internalname, StringUtil.LTrim( StringUtil.Str( A881ImportacionQuadarenDetIngresoNoAcu, 14, 2)), edtImportacionQuadarenDetIngresoNoAcu_Enabled);
			context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
			// The visibility of the enter and delete buttons comes from the flags that
			// standaloneModal and disable_std_buttons_dsp set. The buttons post "EENTER." and
			// "EDELETE.", which Process sends to btn_enter and btn_delete.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", "", "BtnEnter", bttBtn_enter_Visible, 1, "standard", "EENTER.", "", "", context.GetButtonType( ), "HLP_ImportacionQuadarenDet.htm");
			GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", "", "BtnDelete", bttBtn_delete_Visible, 1, "standard", "EDELETE.", "", "", context.GetButtonType( ), "HLP_ImportacionQuadarenDet.htm");
			// Closes the tbody and the table opened at the start of Draw. Every Row call has
			// already closed its own tr.
			context.WriteHtmlText( "</td></tr></tbody></table>") ;
		}

		/// <summary>
		/// One row of the form: the label, then the field.
		/// </summary>
		void Row( string caption, string edtName, string value, int enabled )
		{
			// Writes a complete tr: the label goes in the first cell and the edit field in the
			// second, matching the two-column rows that Draw opens with colspan 2.
			context.WriteHtmlText( "<tr><td>") ;
			// The label control is named "TEXTBLOCK" followed by the field's name. This keeps it
			// apart from the field itself, whose control name is edtName.
			GxWebStd.gx_label_ctrl( context, "TEXTBLOCK"+edtName, caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, (short)(0), "HLP_ImportacionQuadarenDet.htm");
			context.WriteHtmlText( "</td><td>") ;
			// The control name is edtName, which is the name the posted value is read back by. The
			// value is trimmed of trailing blanks before it is written, and the enabled flag is
			// passed on exactly as the caller gave it.
			GxWebStd.gx_single_line_edit( context, edtName, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "", "", "", "", "", 0, "Attribute", "", "", 1, enabled, 0, 40, "chr", 1, "row", 100, (short)(0), (short)(0), 0, (short)(1), (short)(-1), true, "left", "HLP_ImportacionQuadarenDet.htm");
			context.WriteHtmlText( "</td></tr>") ;
		}
	}
}
