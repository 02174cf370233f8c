/*
 * Lists log entries for invoice cancellation requests in a paged grid, filtered by entry id,
 * state, user and a date range, and sorted by a chosen order. STRUP3N0 runs the start event and,
 * on a POST, reads the filter fields and the hidden paging state from the form. RF3N2 then opens a
 * filtered cursor, copies each row into the record attributes, runs the per-row event and renders
 * the grid. The subgrid_* methods move the shared offset GRID_nFirstRecordOnPage, and a count
 * cursor built from the same filters tells them how many rows exist.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Search;
namespace GeneXus.Programs
{
	public partial class wwbitacorasolcanfacturas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Loads one page of grid 64: sets the page size, runs event E113N2, then reads matching
		/// rows until the page is full or the cursor is exhausted.
		/// </summary>
		protected void RF3N2( )
		{
			GridContainer.PageSize = subGrid_Recordsperpage( );
			wbStart = 64;
			nGXsfl_64_idx = 1;
			// Row suffixes are the row index as four zero-padded digits, e.g. index 1 gives
			// "0001", so the first checkbox is named "vSELECTED_0001".
			sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
			chkavSelected_Internalname = "vSELECTED_"+sGXsfl_64_idx;
			edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_64_idx;
			edtCveFteMT_Internalname = "CVEFTEMT_"+sGXsfl_64_idx;
			edtFacturasId_Internalname = "FACTURASID_"+sGXsfl_64_idx;
			edtBitacoraSolCanFacturasId_Internalname = "BITACORASOLCANFACTURASID_"+sGXsfl_64_idx;
			edtBitacoraSolCanFacturasEjer_Internalname = "BITACORASOLCANFACTURASEJER_"+sGXsfl_64_idx;
			edtBitacoraSolCanFacturasUsuario_Internalname = "BITACORASOLCANFACTURASUSUARIO_"+sGXsfl_64_idx;
			edtBitacoraSolCanFacturasFecha_Internalname = "BITACORASOLCANFACTURASFECHA_"+sGXsfl_64_idx;
			cmbBitacoraSolCanFacturasEdo_Internalname = "BITACORASOLCANFACTURASEDO_"+sGXsfl_64_idx;
			edtFacturasUUID_Internalname = "FACTURASUUID_"+sGXsfl_64_idx;
			edtDatosFuenteId_Internalname = "DATOSFUENTEID_"+sGXsfl_64_idx;
			edtDatosFuenteRFC_Internalname = "DATOSFUENTERFC_"+sGXsfl_64_idx;
			edtClienteId_Internalname = "CLIENTEID_"+sGXsfl_64_idx;
			edtClienteRFC_Internalname = "CLIENTERFC_"+sGXsfl_64_idx;
			edtBitacoraSolCanFacturasObserv_Internalname = "BITACORASOLCANFACTURASOBSERV_"+sGXsfl_64_idx;
			edtBitacoraSolCanFactUsuarioVerifica_Internalname = "BITACORASOLCANFACTUSUARIOVERIFICA_"+sGXsfl_64_idx;
			edtBitacoraSolCanFactFechaVerifica_Internalname = "BITACORASOLCANFACTFECHAVERIFICA_"+sGXsfl_64_idx;
			edtBitacoraSolCanFactHoraVerifica_Internalname = "BITACORASOLCANFACTHORAVERIFICA_"+sGXsfl_64_idx;
			/* Execute user event: E113N2 */
			E113N2 ();
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
			{
				// The control names are rebuilt from the current index, so they match the value
				// the index holds after E113N2 ran.
				chkavSelected_Internalname = "vSELECTED_"+sGXsfl_64_idx;
				edtavDisplay_Internalname = "vDISPLAY_"+sGXsfl_64_idx;
				edtCveFteMT_Internalname = "CVEFTEMT_"+sGXsfl_64_idx;
				edtFacturasId_Internalname = "FACTURASID_"+sGXsfl_64_idx;
				edtBitacoraSolCanFacturasId_Internalname = "BITACORASOLCANFACTURASID_"+sGXsfl_64_idx;
				edtBitacoraSolCanFacturasEjer_Internalname = "BITACORASOLCANFACTURASEJER_"+sGXsfl_64_idx;
				edtBitacoraSolCanFacturasUsuario_Internalname = "BITACORASOLCANFACTURASUSUARIO_"+sGXsfl_64_idx;
				edtBitacoraSolCanFacturasFecha_Internalname = "BITACORASOLCANFACTURASFECHA_"+sGXsfl_64_idx;
				cmbBitacoraSolCanFacturasEdo_Internalname = "BITACORASOLCANFACTURASEDO_"+sGXsfl_64_idx;
				edtFacturasUUID_Internalname = "FACTURASUUID_"+sGXsfl_64_idx;
				edtDatosFuenteId_Internalname = "DATOSFUENTEID_"+sGXsfl_64_idx;
				edtDatosFuenteRFC_Internalname = "DATOSFUENTERFC_"+sGXsfl_64_idx;
				edtClienteId_Internalname = "CLIENTEID_"+sGXsfl_64_idx;
				edtClienteRFC_Internalname = "CLIENTERFC_"+sGXsfl_64_idx;
				edtBitacoraSolCanFacturasObserv_Internalname = "BITACORASOLCANFACTURASOBSERV_"+sGXsfl_64_idx;
				edtBitacoraSolCanFactUsuarioVerifica_Internalname = "BITACORASOLCANFACTUSUARIOVERIFICA_"+sGXsfl_64_idx;
				edtBitacoraSolCanFactFechaVerifica_Internalname = "BITACORASOLCANFACTFECHAVERIFICA_"+sGXsfl_64_idx;
				edtBitacoraSolCanFactHoraVerifica_Internalname = "BITACORASOLCANFACTHORAVERIFICA_"+sGXsfl_64_idx;
				// Builds the dynamic form of cursor 0 from the filter variables, the matching
				// record attributes and AV10OrderedBy, so the WHERE and ORDER BY clauses change
				// with the filters. The same block appears in subGrid_Recordcount, and both must
				// stay in step or the page count will not match the rows shown.
				pr_default.dynParam(0, new Object[]{ new Object[]{
				                                     AV22BitacoraSolCanFacturasId ,
				                                     AV23BitacoraSolCanFacturasEdo ,
				                                     AV7BitacoraSolCanFacturasUsuario ,
				                                     AV8FromBitacoraSolCanFacturasFecha ,
				                                     AV9ToBitacoraSolCanFacturasFecha ,
				                                     A543BitacoraSolCanFacturasId ,
				                                     A547BitacoraSolCanFacturasEdo ,
				                                     A545BitacoraSolCanFacturasUsuario ,
				                                     A546BitacoraSolCanFacturasFecha ,
				                                     AV10OrderedBy } ,
				                                     new int[]{
				                                     3, 7, 7, 8, 8, 3, 7, 10, 7, 10, 8, 10, 2
				                                     }
				});
				// The state filter is right-trimmed and padded with "%" to one character, so an
				// empty filter becomes "%" and a value such as "A" stays "A".
				lV23BitacoraSolCanFacturasEdo = StringUtil.PadR( StringUtil.RTrim( AV23BitacoraSolCanFacturasEdo), 1, "%");
				AssignAttri("", false, "AV23BitacoraSolCanFacturasEdo", AV23BitacoraSolCanFacturasEdo);
				// The user filter is padded with "%" to eight characters, e.g. "ABC" becomes
				// "ABC%%%%%" and an empty value becomes "%%%%%%%%". Only the padded copy is sent
				// to the cursor; the AssignAttri call echoes the unpadded value to the page.
				lV7BitacoraSolCanFacturasUsuario = StringUtil.PadR( StringUtil.RTrim( AV7BitacoraSolCanFacturasUsuario), 8, "%");
				AssignAttri("", false, "AV7BitacoraSolCanFacturasUsuario", AV7BitacoraSolCanFacturasUsuario);
				/* Using cursor H003N2 */
				pr_default.execute(0, new Object[] {AV22BitacoraSolCanFacturasId, lV23BitacoraSolCanFacturasEdo, lV7BitacoraSolCanFacturasUsuario, AV8FromBitacoraSolCanFacturasFecha, AV9ToBitacoraSolCanFacturasFecha});
				// Resets the row index before the read loop starts.
				nGXsfl_64_idx = 1;
				GRID_nEOF = 0;
				// Status 101 marks the end of the cursor. With subGrid_Rows at 0 the grid is
				// unpaged and only the end of the cursor stops the loop. Otherwise the loop stops
				// once GRID_nCurrentRecord reaches the page end; e.g. with first record 20 and 10
				// rows per page, it stops at 30.
				while ( (pr_default.getStatus(0) != 101) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
				{
					// Each column is copied from slot 0 of its cursor buffer into the record
					// attribute. The n-prefixed flags carry each nullable column's null indicator
					// alongside its value.
					A551BitacoraSolCanFactHoraVerifica = H003N2_A551BitacoraSolCanFactHoraVerifica[0];
					n551BitacoraSolCanFactHoraVerifica = H003N2_n551BitacoraSolCanFactHoraVerifica[0];
					A550BitacoraSolCanFactFechaVerifica = H003N2_A550BitacoraSolCanFactFechaVerifica[0];
					n550BitacoraSolCanFactFechaVerifica = H003N2_n550BitacoraSolCanFactFechaVerifica[0];
					A549BitacoraSolCanFactUsuarioVerifica = H003N2_A549BitacoraSolCanFactUsuarioVerifica[0];
					n549BitacoraSolCanFactUsuarioVerifica = H003N2_n549BitacoraSolCanFactUsuarioVerifica[0];
					A548BitacoraSolCanFacturasObserv = H003N2_A548BitacoraSolCanFacturasObserv[0];
					n548BitacoraSolCanFacturasObserv = H003N2_n548BitacoraSolCanFacturasObserv[0];
					A7ClienteRFC = H003N2_A7ClienteRFC[0];
					A2ClienteId = H003N2_A2ClienteId[0];
					A68DatosFuenteRFC = H003N2_A68DatosFuenteRFC[0];
					A63DatosFuenteId = H003N2_A63DatosFuenteId[0];
					n63DatosFuenteId = H003N2_n63DatosFuenteId[0];
					A167FacturasUUID = H003N2_A167FacturasUUID[0];
					A547BitacoraSolCanFacturasEdo = H003N2_A547BitacoraSolCanFacturasEdo[0];
					n547BitacoraSolCanFacturasEdo = H003N2_n547BitacoraSolCanFacturasEdo[0];
					A546BitacoraSolCanFacturasFecha = H003N2_A546BitacoraSolCanFacturasFecha[0];
					n546BitacoraSolCanFacturasFecha = H003N2_n546BitacoraSolCanFacturasFecha[0];
					A545BitacoraSolCanFacturasUsuario = H003N2_A545BitacoraSolCanFacturasUsuario[0];
					n545BitacoraSolCanFacturasUsuario = H003N2_n545BitacoraSolCanFacturasUsuario[0];
					A544BitacoraSolCanFacturasEjer = H003N2_A544BitacoraSolCanFacturasEjer[0];
					n544BitacoraSolCanFacturasEjer = H003N2_n544BitacoraSolCanFacturasEjer[0];
					A543BitacoraSolCanFacturasId = H003N2_A543BitacoraSolCanFacturasId[0];
					A93FacturasId = H003N2_A93FacturasId[0];
					A1CveFteMT = H003N2_A1CveFteMT[0];
					A2ClienteId = H003N2_A2ClienteId[0];
					A63DatosFuenteId = H003N2_A63DatosFuenteId[0];
					n63DatosFuenteId = H003N2_n63DatosFuenteId[0];
					A167FacturasUUID = H003N2_A167FacturasUUID[0];
					A7ClienteRFC = H003N2_A7ClienteRFC[0];
					A68DatosFuenteRFC = H003N2_A68DatosFuenteRFC[0];
					/* Execute user event: E203N2 */
					E203N2 ();
					pr_default.readNext(0);
				}
				// GRID_nEOF is 1 only when the loop ended because the cursor ran out.
				// subgrid_nextpage reads it to refuse moving past the last page.
				GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				pr_default.close(0);
				// Closes the grid region and renders the page through WB3N0.
				wbEnd = 64;
				WB3N0( ) ;
			}
		}

		/// <summary>
		/// Divides the record count by the page size, rounding up. For example, 25 records at 10
		/// per page give 2 full pages plus 1, so 3 pages; 20 records give exactly 2.
		/// </summary>
		protected int subGrid_Pagecount( )
		{
			GRID_nRecordCount = subGrid_Recordcount( );
			if ( ((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(GRID_nRecordCount/(decimal)(subGrid_Recordsperpage( ))))) ;
			}
			return (int)((NumberUtil.Int( (long)(GRID_nRecordCount/(decimal)(subGrid_Recordsperpage( )))))+1) ;
		}

		/// <summary>
		/// Counts the rows that match the current filters by using count cursor 1, which is built
		/// from the same dynamic parameters and padded patterns as cursor 0 in RF3N2.
		/// </summary>
		protected int subGrid_Recordcount( )
		{
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     AV22BitacoraSolCanFacturasId ,
			                                     AV23BitacoraSolCanFacturasEdo ,
			                                     AV7BitacoraSolCanFacturasUsuario ,
			                                     AV8FromBitacoraSolCanFacturasFecha ,
			                                     AV9ToBitacoraSolCanFacturasFecha ,
			                                     A543BitacoraSolCanFacturasId ,
			                                     A547BitacoraSolCanFacturasEdo ,
			                                     A545BitacoraSolCanFacturasUsuario ,
			                                     A546BitacoraSolCanFacturasFecha ,
			                                     AV10OrderedBy } ,
			                                     new int[]{
			                                     3, 7, 7, 8, 8, 3, 7, 10, 7, 10, 8, 10, 2
			                                     }
			});
			lV23BitacoraSolCanFacturasEdo = StringUtil.PadR( StringUtil.RTrim( AV23BitacoraSolCanFacturasEdo), 1, "%");
			AssignAttri("", false, "AV23BitacoraSolCanFacturasEdo", AV23BitacoraSolCanFacturasEdo);
			lV7BitacoraSolCanFacturasUsuario = StringUtil.PadR( StringUtil.RTrim( AV7BitacoraSolCanFacturasUsuario), 8, "%");
			AssignAttri("", false, "AV7BitacoraSolCanFacturasUsuario", AV7BitacoraSolCanFacturasUsuario);
			/* Using cursor H003N3 */
			pr_default.execute(1, new Object[] {AV22BitacoraSolCanFacturasId, lV23BitacoraSolCanFacturasEdo, lV7BitacoraSolCanFacturasUsuario, AV8FromBitacoraSolCanFacturasFecha, AV9ToBitacoraSolCanFacturasFecha});
			// The count comes back as a single value in slot 0 of the cursor buffer. It is also
			// stored in GRID_nRecordCount before the cursor is closed.
			GRID_nRecordCount = H003N3_AGRID_nRecordCount[0];
			pr_default.close(1);
			return GRID_nRecordCount ;
		}

		/// <summary>
		/// Returns the configured row count. It returns -1 when subGrid_Rows is zero or negative,
		/// which callers use to mean the grid is unpaged.
		/// </summary>
		protected int subGrid_Recordsperpage( )
		{
			if ( subGrid_Rows > 0 )
			{
				return subGrid_Rows ;
			}
			return -1 ;
		}

		/// <summary>
		/// Works out the 1-based page from the offset; e.g. first record 20 at 10 per page gives
		/// 20/10 + 1 = 3.
		/// </summary>
		protected int subGrid_Currentpage( )
		{
			return (int)((NumberUtil.Int( (long)(GRID_nFirstRecordOnPage/(decimal)(subGrid_Recordsperpage()))))+1) ;
		}

		/// <summary>
		/// Moves the offset back to the start. The return value 0 means the move succeeded.
		/// </summary>
		protected short subgrid_firstpage( )
		{
			GRID_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		/// <summary>
		/// Recounts the matching rows first, so the check uses the current filters and not a stale
		/// count.
		/// </summary>
		protected short subgrid_nextpage( )
		{
			GRID_nRecordCount = subGrid_Recordcount( );
			// Advances only when at least one full page of rows exists and the last load did not
			// reach the end of the cursor. Otherwise it returns 2 and leaves the offset unchanged.
			if ( ( GRID_nRecordCount >= subGrid_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
			{
				GRID_nFirstRecordOnPage = (int)(GRID_nFirstRecordOnPage+subGrid_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Steps back one page only if the offset is at least one page in; on the first page it
		/// returns 2 and the offset stays where it is.
		/// </summary>
		protected short subgrid_previouspage( )
		{
			if ( GRID_nFirstRecordOnPage >= subGrid_Recordsperpage( ) )
			{
				GRID_nFirstRecordOnPage = (int)(GRID_nFirstRecordOnPage-subGrid_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Places the offset at the start of the last page, working it out from a fresh count.
		/// </summary>
		protected short subgrid_lastpage( )
		{
			GRID_nRecordCount = subGrid_Recordcount( );
			if ( GRID_nRecordCount > subGrid_Recordsperpage( ) )
			{
				// When the count is an exact multiple of the page size, the last page starts one
				// page before the end; e.g. 30 rows at 10 per page gives offset 20.
				if ( ((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))) == 0 )
				{
					GRID_nFirstRecordOnPage = (int)(GRID_nRecordCount-subGrid_Recordsperpage( ));
				}
				else
				{
					// Otherwise the partial remainder is dropped to find where the last page
					// starts; e.g. 25 rows at 10 per page gives 25 - 5 = 20.
					GRID_nFirstRecordOnPage = (int)(GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_Recordsperpage( )))));
				}
			}
			else
			{
				// When all rows fit on one page, the offset is 0.
				GRID_nFirstRecordOnPage = 0;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Turns a 1-based page number into a record offset; e.g. page 3 at 10 per page gives 20.
		/// Zero or negative page numbers go to the first page.
		/// </summary>
		protected int subgrid_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRID_nFirstRecordOnPage = (int)(subGrid_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRID_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}

		/// <summary>
		/// Runs before the grid loads. It sets the program name, clears the error state and runs
		/// start event E193N2. On a POST it then reads the posted filter and paging values into the
		/// variables that RF3N2 and the paging methods use.
		/// </summary>
		protected void STRUP3N0( )
		{
			/* Before Start, stand alone formulas. */
			AV29Pgmname = "WWBitacoraSolCanFacturas";
			context.Gx_err = 0;
			// wbGlbDoneStart is 0 while E193N2 runs and becomes 1 only after it returns.
			context.wbGlbDoneStart = 0;
			/* Execute user event: E193N2 */
			E193N2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				/* Read variables values. */
				if ( ( context.localUtil.CToN( cgiGet( edtavBitacorasolcanfacturasid_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavBitacorasolcanfacturasid_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vBITACORASOLCANFACTURASID");
					GX_FocusControl = edtavBitacorasolcanfacturasid_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV22BitacoraSolCanFacturasId = 0;
					AssignAttri("", false, "AV22BitacoraSolCanFacturasId", StringUtil.LTrimStr( (decimal)(AV22BitacoraSolCanFacturasId), 6, 0));
				}
				else
				{
					AV22BitacoraSolCanFacturasId = (int)(context.localUtil.CToN( cgiGet( edtavBitacorasolcanfacturasid_Internalname), ".", ","));
					AssignAttri("", false, "AV22BitacoraSolCanFacturasId", StringUtil.LTrimStr( (decimal)(AV22BitacoraSolCanFacturasId), 6, 0));
				}
				cmbavBitacorasolcanfacturasedo.Name = cmbavBitacorasolcanfacturasedo_Internalname;
				cmbavBitacorasolcanfacturasedo.CurrentValue = cgiGet( cmbavBitacorasolcanfacturasedo_Internalname);
				// The state filter is taken exactly as posted, with no validation; RF3N2 pads it
				// before the query.
				AV23BitacoraSolCanFacturasEdo = cgiGet( cmbavBitacorasolcanfacturasedo_Internalname);
				AssignAttri("", false, "AV23BitacoraSolCanFacturasEdo", AV23BitacoraSolCanFacturasEdo);
				// The user filter is upper-cased when read, so later comparisons see it in
				// capitals.
				AV7BitacoraSolCanFacturasUsuario = StringUtil.Upper( cgiGet( edtavBitacorasolcanfacturasusuario_Internalname));
				AssignAttri("", false, "AV7BitacoraSolCanFacturasUsuario", AV7BitacoraSolCanFacturasUsuario);
				// VCDate returns 0 when the posted text is not a valid date in format 2. A bad
				// date raises an error and resets the bound to DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavFrombitacorasolcanfacturasfecha_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"From Bitacora Sol Can Facturas Fecha"}), 1, "vFROMBITACORASOLCANFACTURASFECHA");
					GX_FocusControl = edtavFrombitacorasolcanfacturasfecha_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV8FromBitacoraSolCanFacturasFecha = DateTime.MinValue;
					AssignAttri("", false, "AV8FromBitacoraSolCanFacturasFecha", context.localUtil.Format(AV8FromBitacoraSolCanFacturasFecha, "99/99/9999"));
				}
				else
				{
					AV8FromBitacoraSolCanFacturasFecha = context.localUtil.CToD( cgiGet( edtavFrombitacorasolcanfacturasfecha_Internalname), 2);
					AssignAttri("", false, "AV8FromBitacoraSolCanFacturasFecha", context.localUtil.Format(AV8FromBitacoraSolCanFacturasFecha, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavTobitacorasolcanfacturasfecha_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"To Bitacora Sol Can Facturas Fecha"}), 1, "vTOBITACORASOLCANFACTURASFECHA");
					GX_FocusControl = edtavTobitacorasolcanfacturasfecha_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV9ToBitacoraSolCanFacturasFecha = DateTime.MinValue;
					AssignAttri("", false, "AV9ToBitacoraSolCanFacturasFecha", context.localUtil.Format(AV9ToBitacoraSolCanFacturasFecha, "99/99/9999"));
				}
				else
				{
					AV9ToBitacoraSolCanFacturasFecha = context.localUtil.CToD( cgiGet( edtavTobitacorasolcanfacturasfecha_Internalname), 2);
					AssignAttri("", false, "AV9ToBitacoraSolCanFacturasFecha", context.localUtil.Format(AV9ToBitacoraSolCanFacturasFecha, "99/99/9999"));
				}
				cmbavOrderedby.Name = cmbavOrderedby_Internalname;
				cmbavOrderedby.CurrentValue = cgiGet( cmbavOrderedby_Internalname);
				// The sort order is parsed with NumberUtil.Val and is not range-checked here.
				AV10OrderedBy = (short)(NumberUtil.Val( cgiGet( cmbavOrderedby_Internalname), "."));
				AssignAttri("", false, "AV10OrderedBy", StringUtil.LTrimStr( (decimal)(AV10OrderedBy), 4, 0));
				// The current page must lie between 0 and 99999; any other value is reported and
				// reset to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ".", ",") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ".", ",") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCURRENTPAGE");
					GX_FocusControl = edtavCurrentpage_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV18CurrentPage = 0;
					AssignAttri("", false, "AV18CurrentPage", StringUtil.LTrimStr( (decimal)(AV18CurrentPage), 5, 0));
				}
				else
				{
					AV18CurrentPage = (int)(context.localUtil.CToN( cgiGet( edtavCurrentpage_Internalname), ".", ","));
					AssignAttri("", false, "AV18CurrentPage", StringUtil.LTrimStr( (decimal)(AV18CurrentPage), 5, 0));
				}
				// The max-pages value allows negatives down to -99999 and values up to 999999.
				if ( ( context.localUtil.CToN( cgiGet( edtavK2bmaxpages_Internalname), ".", ",") < Convert.ToDecimal( -99999 )) || ( context.localUtil.CToN( cgiGet( edtavK2bmaxpages_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vK2BMAXPAGES");
					GX_FocusControl = edtavK2bmaxpages_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV19K2BMaxPages = 0;
					AssignAttri("", false, "AV19K2BMaxPages", StringUtil.LTrimStr( (decimal)(AV19K2BMaxPages), 6, 0));
				}
				else
				{
					AV19K2BMaxPages = (int)(context.localUtil.CToN( cgiGet( edtavK2bmaxpages_Internalname), ".", ","));
					AssignAttri("", false, "AV19K2BMaxPages", StringUtil.LTrimStr( (decimal)(AV19K2BMaxPages), 6, 0));
				}
				/* Read hidden variables. */
				nRC_Grid = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid"), ".", ","));
				// These hidden fields bring back the paging state from the last render: the
				// offset, the end-of-data flag and the rows per page. The subgrid_* methods and
				// RF3N2 work from these values.
				GRID_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ".", ","));
				GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ".", ","));
				subGrid_Rows = (short)(context.localUtil.CToN( cgiGet( "GRID_Rows"), ".", ","));
			}
			else
			{
				// On requests other than POST, no form values are read and only the dynamic load
				// actions run.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs start event E193N2. If the event sets returnInSub, the method returns at once.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E193N2 */
			E193N2 ();
			if (returnInSub) return;
		}
	}

}
