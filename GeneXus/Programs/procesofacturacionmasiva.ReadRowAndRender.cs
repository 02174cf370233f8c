/*
 * Reads, checks and renders a web form made of a master record and a grid of detail rows.
 * ReadRow1G51 reads one posted grid row at a time, range-checks its numbers, parses its date, sets
 * the null flags, and restores the row's earlier values and row-state numbers from hidden fields.
 * ConfirmValues1G0 walks every posted row and moves each "ZT_" hidden value into its "Z" field.
 * The Render methods write the page head, body and form tags, and on close the hidden master
 * values and the grid row count that the next post reads back. Every per-row method shares
 * nGXsfl_65_idx, sGXsfl_65_idx and the edt..._Internalname control names, so they must be
 * recomputed whenever the row changes.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class procesofacturacionmasiva : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the next grid row from the post into the shared A (current), Z (earlier) and n
      /// (null) fields. The index is increased before reading, so a caller that starts at 0 reads
      /// row "0001" first. Each check that fails leaves an error but still fills the field with 0
      /// or DateTime.MinValue, so the rest of the row is still read. The caller can then see
      /// AnyError and wbErr set.
      /// </summary>
      protected void ReadRow1G51( )
      {
         nGXsfl_65_idx = (short)(nGXsfl_65_idx+1);
         // Row numbers are left-padded to four digits: index 7 becomes "0007" and index 12 becomes
         // "0012".
         sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
         // The control names carry the row suffix, so each cgiGet below reads this row's cells,
         // for example "PROCESOFACTURACIONMASIVAFACT_0007".
         edtProcesoFacturacionMasivaFact_Internalname = "PROCESOFACTURACIONMASIVAFACT_"+sGXsfl_65_idx;
         edtProcesoFacturacionMasivaCaja_Internalname = "PROCESOFACTURACIONMASIVACAJA_"+sGXsfl_65_idx;
         edtProcesoFacturacionMasivaCajaFec_Internalname = "PROCESOFACTURACIONMASIVACAJAFEC_"+sGXsfl_65_idx;
         edtProcesoFacturacionMasivaSerie_Internalname = "PROCESOFACTURACIONMASIVASERIE_"+sGXsfl_65_idx;
         edtProcesoFacturacionMasivaFolio_Internalname = "PROCESOFACTURACIONMASIVAFOLIO_"+sGXsfl_65_idx;
         edtProcesoFacturacionMasivaImpDesc_Internalname = "PROCESOFACTURACIONMASIVAIMPDESC_"+sGXsfl_65_idx;
         edtProcesoFacturacionMasivaDescFteDes_Internalname = "PROCESOFACTURACIONMASIVADESCFTEDES_"+sGXsfl_65_idx;
         edtProcesoFacturacionMasivaFteDesc_Internalname = "PROCESOFACTURACIONMASIVAFTEDESC_"+sGXsfl_65_idx;
         // A cell's enabled state comes back under its control name plus "Enabled", for example
         // "PROCESOFACTURACIONMASIVAFACT_0007Enabled".
         edtProcesoFacturacionMasivaFact_Enabled = (int)(context.localUtil.CToN( cgiGet( "PROCESOFACTURACIONMASIVAFACT_"+sGXsfl_65_idx+"Enabled"), ".", ","));
         edtProcesoFacturacionMasivaCaja_Enabled = (int)(context.localUtil.CToN( cgiGet( "PROCESOFACTURACIONMASIVACAJA_"+sGXsfl_65_idx+"Enabled"), ".", ","));
         edtProcesoFacturacionMasivaCajaFec_Enabled = (int)(context.localUtil.CToN( cgiGet( "PROCESOFACTURACIONMASIVACAJAFEC_"+sGXsfl_65_idx+"Enabled"), ".", ","));
         edtProcesoFacturacionMasivaSerie_Enabled = (int)(context.localUtil.CToN( cgiGet( "PROCESOFACTURACIONMASIVASERIE_"+sGXsfl_65_idx+"Enabled"), ".", ","));
         edtProcesoFacturacionMasivaFolio_Enabled = (int)(context.localUtil.CToN( cgiGet( "PROCESOFACTURACIONMASIVAFOLIO_"+sGXsfl_65_idx+"Enabled"), ".", ","));
         edtProcesoFacturacionMasivaImpDesc_Enabled = (int)(context.localUtil.CToN( cgiGet( "PROCESOFACTURACIONMASIVAIMPDESC_"+sGXsfl_65_idx+"Enabled"), ".", ","));
         edtProcesoFacturacionMasivaDescFteDes_Enabled = (int)(context.localUtil.CToN( cgiGet( "PROCESOFACTURACIONMASIVADESCFTEDES_"+sGXsfl_65_idx+"Enabled"), ".", ","));
         edtProcesoFacturacionMasivaFteDesc_Enabled = (int)(context.localUtil.CToN( cgiGet( "PROCESOFACTURACIONMASIVAFTEDESC_"+sGXsfl_65_idx+"Enabled"), ".", ","));
         // Accepts 0 to 999999 inclusive. On failure it adds the bad-number message tied to this
         // column, sets AnyError, moves focus to this cell and sends the focus name in the Ajax
         // response.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaFact_Internalname), ".", ",") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaFact_Internalname), ".", ",") <= Convert.ToDecimal( 999999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PROCESOFACTURACIONMASIVAFACT");
            AnyError = 1;
            GX_FocusControl = edtProcesoFacturacionMasivaFact_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // Zero is stored on failure so the field never keeps the previous row's value.
            A534ProcesoFacturacionMasivaFact = 0;
         }
         else
         {
            A534ProcesoFacturacionMasivaFact = (int)(context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaFact_Internalname), ".", ","));
         }
         // Accepts 0 to 9999, which fits the short cast in the else branch.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaCaja_Internalname), ".", ",") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaCaja_Internalname), ".", ",") <= Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PROCESOFACTURACIONMASIVACAJA");
            AnyError = 1;
            GX_FocusControl = edtProcesoFacturacionMasivaCaja_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A535ProcesoFacturacionMasivaCaja = 0;
            // The flag is reset in both branches only to be recomputed two lines down, where zero
            // means null. A posted "0" gives A535 = 0 with n535 true, the same result as a failed
            // check.
            n535ProcesoFacturacionMasivaCaja = false;
         }
         else
         {
            A535ProcesoFacturacionMasivaCaja = (short)(context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaCaja_Internalname), ".", ","));
            n535ProcesoFacturacionMasivaCaja = false;
         }
         n535ProcesoFacturacionMasivaCaja = (bool)(((A535ProcesoFacturacionMasivaCaja==0) ? true : false));
         // A status of zero from VCDate means the text is not a valid date in format 2. On failure
         // the date becomes DateTime.MinValue, which the next flag line then treats as null.
         if ( context.localUtil.VCDate( cgiGet( edtProcesoFacturacionMasivaCajaFec_Internalname), 2) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de asignacion de caja"}), 1, "PROCESOFACTURACIONMASIVACAJAFEC");
            AnyError = 1;
            GX_FocusControl = edtProcesoFacturacionMasivaCajaFec_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A536ProcesoFacturacionMasivaCajaFec = DateTime.MinValue;
            n536ProcesoFacturacionMasivaCajaFec = false;
         }
         else
         {
            A536ProcesoFacturacionMasivaCajaFec = context.localUtil.CToD( cgiGet( edtProcesoFacturacionMasivaCajaFec_Internalname), 2);
            n536ProcesoFacturacionMasivaCajaFec = false;
         }
         n536ProcesoFacturacionMasivaCajaFec = (bool)(((DateTime.MinValue==A536ProcesoFacturacionMasivaCajaFec) ? true : false));
         // The series text is taken with no check. Its null flag is true when the text is empty or
         // only spaces: "   " trims to "" and counts as null.
         A537ProcesoFacturacionMasivaSerie = cgiGet( edtProcesoFacturacionMasivaSerie_Internalname);
         n537ProcesoFacturacionMasivaSerie = false;
         n537ProcesoFacturacionMasivaSerie = (String.IsNullOrEmpty(StringUtil.RTrim( A537ProcesoFacturacionMasivaSerie)) ? true : false);
         // Accepts up to ten digits (9999999999), which is beyond int, so the value is held as a
         // long.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaFolio_Internalname), ".", ",") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaFolio_Internalname), ".", ",") <= Convert.ToDecimal( 9999999999L )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PROCESOFACTURACIONMASIVAFOLIO");
            AnyError = 1;
            GX_FocusControl = edtProcesoFacturacionMasivaFolio_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A538ProcesoFacturacionMasivaFolio = 0;
            n538ProcesoFacturacionMasivaFolio = false;
         }
         else
         {
            A538ProcesoFacturacionMasivaFolio = (long)(context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaFolio_Internalname), ".", ","));
            n538ProcesoFacturacionMasivaFolio = false;
         }
         n538ProcesoFacturacionMasivaFolio = (bool)(((A538ProcesoFacturacionMasivaFolio==0) ? true : false));
         // The amount may be negative. The lower bound -9999999999.99 has ten integer digits and
         // the upper bound 99999999999.99 has eleven. The value is kept as the parsed decimal with
         // no cast.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaImpDesc_Internalname), ".", ",") >= Convert.ToDecimal( -9999999999.99m ) ) && ( context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaImpDesc_Internalname), ".", ",") <= Convert.ToDecimal( 99999999999.99m )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PROCESOFACTURACIONMASIVAIMPDESC");
            AnyError = 1;
            GX_FocusControl = edtProcesoFacturacionMasivaImpDesc_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A539ProcesoFacturacionMasivaImpDesc = 0;
            n539ProcesoFacturacionMasivaImpDesc = false;
         }
         else
         {
            A539ProcesoFacturacionMasivaImpDesc = context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaImpDesc_Internalname), ".", ",");
            n539ProcesoFacturacionMasivaImpDesc = false;
         }
         // A zero amount such as "0.00" sets the null flag, just as a failed check does.
         n539ProcesoFacturacionMasivaImpDesc = (bool)(((A539ProcesoFacturacionMasivaImpDesc==Convert.ToDecimal(0)) ? true : false));
         // Treated like the series text: no check, and empty or blank means null.
         A540ProcesoFacturacionMasivaDescFteDes = cgiGet( edtProcesoFacturacionMasivaDescFteDes_Internalname);
         n540ProcesoFacturacionMasivaDescFteDes = false;
         n540ProcesoFacturacionMasivaDescFteDes = (String.IsNullOrEmpty(StringUtil.RTrim( A540ProcesoFacturacionMasivaDescFteDes)) ? true : false);
         // Same ten-digit range and long storage as the folio column.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaFteDesc_Internalname), ".", ",") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaFteDesc_Internalname), ".", ",") <= Convert.ToDecimal( 9999999999L )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PROCESOFACTURACIONMASIVAFTEDESC");
            AnyError = 1;
            GX_FocusControl = edtProcesoFacturacionMasivaFteDesc_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A541ProcesoFacturacionMasivaFteDesc = 0;
            n541ProcesoFacturacionMasivaFteDesc = false;
         }
         else
         {
            A541ProcesoFacturacionMasivaFteDesc = (long)(context.localUtil.CToN( cgiGet( edtProcesoFacturacionMasivaFteDesc_Internalname), ".", ","));
            n541ProcesoFacturacionMasivaFteDesc = false;
         }
         n541ProcesoFacturacionMasivaFteDesc = (bool)(((A541ProcesoFacturacionMasivaFteDesc==0) ? true : false));
         // GXCCtl holds the current hidden-field name. The Z fields receive the row's earlier
         // values, posted as "Z534ProcesoFacturacionMasivaFact_0007" and so on, and they are not
         // range-checked.
         GXCCtl = "Z534ProcesoFacturacionMasivaFact_" + sGXsfl_65_idx;
         Z534ProcesoFacturacionMasivaFact = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ".", ","));
         GXCCtl = "Z535ProcesoFacturacionMasivaCaja_" + sGXsfl_65_idx;
         Z535ProcesoFacturacionMasivaCaja = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ".", ","));
         // The flags here are recomputed from the A values, not the Z values, so they give the
         // same result as the flag lines above.
         n535ProcesoFacturacionMasivaCaja = (bool)(((A535ProcesoFacturacionMasivaCaja==0) ? true : false));
         GXCCtl = "Z536ProcesoFacturacionMasivaCajaFec_" + sGXsfl_65_idx;
         // The earlier date is parsed with format 0, while the visible date cell above uses format
         // 2.
         Z536ProcesoFacturacionMasivaCajaFec = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         n536ProcesoFacturacionMasivaCajaFec = (bool)(((DateTime.MinValue==A536ProcesoFacturacionMasivaCajaFec) ? true : false));
         GXCCtl = "Z537ProcesoFacturacionMasivaSerie_" + sGXsfl_65_idx;
         Z537ProcesoFacturacionMasivaSerie = cgiGet( GXCCtl);
         n537ProcesoFacturacionMasivaSerie = (String.IsNullOrEmpty(StringUtil.RTrim( A537ProcesoFacturacionMasivaSerie)) ? true : false);
         GXCCtl = "Z538ProcesoFacturacionMasivaFolio_" + sGXsfl_65_idx;
         Z538ProcesoFacturacionMasivaFolio = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ".", ","));
         n538ProcesoFacturacionMasivaFolio = (bool)(((A538ProcesoFacturacionMasivaFolio==0) ? true : false));
         GXCCtl = "Z539ProcesoFacturacionMasivaImpDesc_" + sGXsfl_65_idx;
         Z539ProcesoFacturacionMasivaImpDesc = context.localUtil.CToN( cgiGet( GXCCtl), ".", ",");
         n539ProcesoFacturacionMasivaImpDesc = (bool)(((A539ProcesoFacturacionMasivaImpDesc==Convert.ToDecimal(0)) ? true : false));
         GXCCtl = "Z540ProcesoFacturacionMasivaDescFteDes_" + sGXsfl_65_idx;
         Z540ProcesoFacturacionMasivaDescFteDes = cgiGet( GXCCtl);
         n540ProcesoFacturacionMasivaDescFteDes = (String.IsNullOrEmpty(StringUtil.RTrim( A540ProcesoFacturacionMasivaDescFteDes)) ? true : false);
         GXCCtl = "Z541ProcesoFacturacionMasivaFteDesc_" + sGXsfl_65_idx;
         Z541ProcesoFacturacionMasivaFteDesc = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ".", ","));
         n541ProcesoFacturacionMasivaFteDesc = (bool)(((A541ProcesoFacturacionMasivaFteDesc==0) ? true : false));
         // The three row-state numbers are stored in shared fields and overwritten on each call.
         // Whatever uses them must do so before ReadRow1G51 reads the next row.
         GXCCtl = "nRcdDeleted_51_" + sGXsfl_65_idx;
         nRcdDeleted_51 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ".", ","));
         GXCCtl = "nRcdExists_51_" + sGXsfl_65_idx;
         nRcdExists_51 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ".", ","));
         GXCCtl = "nIsMod_51_" + sGXsfl_65_idx;
         nIsMod_51 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ".", ","));
      }

      /// <summary>
      /// Saves only the first column's current enabled state as its default value. The other
      /// columns keep no default here.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtProcesoFacturacionMasivaFact_Enabled = edtProcesoFacturacionMasivaFact_Enabled;
      }

      /// <summary>
      /// Rewrites the hidden earlier-value entries of every posted grid row. For each row the "ZT_"
      /// value replaces the matching "Z" value and the "ZT_" entry is removed. With
      /// nRC_Gridprocesofacturacionmasiva_facturas = 3 it handles rows "0001" to "0003". With 0 or
      /// less the loop never runs and the names stay on "0000".
      /// </summary>
      protected void ConfirmValues1G0( )
      {
         // The index starts at 0 and the names point at row "0000", so the loop's first increment
         // moves to row "0001", as ReadRow1G51 expects.
         nGXsfl_65_idx = 0;
         sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
         edtProcesoFacturacionMasivaFact_Internalname = "PROCESOFACTURACIONMASIVAFACT_"+sGXsfl_65_idx;
         edtProcesoFacturacionMasivaCaja_Internalname = "PROCESOFACTURACIONMASIVACAJA_"+sGXsfl_65_idx;
         edtProcesoFacturacionMasivaCajaFec_Internalname = "PROCESOFACTURACIONMASIVACAJAFEC_"+sGXsfl_65_idx;
         edtProcesoFacturacionMasivaSerie_Internalname = "PROCESOFACTURACIONMASIVASERIE_"+sGXsfl_65_idx;
         edtProcesoFacturacionMasivaFolio_Internalname = "PROCESOFACTURACIONMASIVAFOLIO_"+sGXsfl_65_idx;
         edtProcesoFacturacionMasivaImpDesc_Internalname = "PROCESOFACTURACIONMASIVAIMPDESC_"+sGXsfl_65_idx;
         edtProcesoFacturacionMasivaDescFteDes_Internalname = "PROCESOFACTURACIONMASIVADESCFTEDES_"+sGXsfl_65_idx;
         edtProcesoFacturacionMasivaFteDesc_Internalname = "PROCESOFACTURACIONMASIVAFTEDESC_"+sGXsfl_65_idx;
         while ( nGXsfl_65_idx < nRC_Gridprocesofacturacionmasiva_facturas )
         {
            nGXsfl_65_idx = (short)(nGXsfl_65_idx+1);
            sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
            edtProcesoFacturacionMasivaFact_Internalname = "PROCESOFACTURACIONMASIVAFACT_"+sGXsfl_65_idx;
            edtProcesoFacturacionMasivaCaja_Internalname = "PROCESOFACTURACIONMASIVACAJA_"+sGXsfl_65_idx;
            edtProcesoFacturacionMasivaCajaFec_Internalname = "PROCESOFACTURACIONMASIVACAJAFEC_"+sGXsfl_65_idx;
            edtProcesoFacturacionMasivaSerie_Internalname = "PROCESOFACTURACIONMASIVASERIE_"+sGXsfl_65_idx;
            edtProcesoFacturacionMasivaFolio_Internalname = "PROCESOFACTURACIONMASIVAFOLIO_"+sGXsfl_65_idx;
            edtProcesoFacturacionMasivaImpDesc_Internalname = "PROCESOFACTURACIONMASIVAIMPDESC_"+sGXsfl_65_idx;
            edtProcesoFacturacionMasivaDescFteDes_Internalname = "PROCESOFACTURACIONMASIVADESCFTEDES_"+sGXsfl_65_idx;
            edtProcesoFacturacionMasivaFteDesc_Internalname = "PROCESOFACTURACIONMASIVAFTEDESC_"+sGXsfl_65_idx;
            // The "ZT_" value must be read before it is deleted. Swapping each pair would copy an
            // already removed entry.
            ChangePostValue( "Z534ProcesoFacturacionMasivaFact_"+sGXsfl_65_idx, cgiGet( "ZT_Z534ProcesoFacturacionMasivaFact_"+sGXsfl_65_idx)) ;
            DeletePostValue( "ZT_Z534ProcesoFacturacionMasivaFact_"+sGXsfl_65_idx) ;
            ChangePostValue( "Z535ProcesoFacturacionMasivaCaja_"+sGXsfl_65_idx, cgiGet( "ZT_Z535ProcesoFacturacionMasivaCaja_"+sGXsfl_65_idx)) ;
            DeletePostValue( "ZT_Z535ProcesoFacturacionMasivaCaja_"+sGXsfl_65_idx) ;
            ChangePostValue( "Z536ProcesoFacturacionMasivaCajaFec_"+sGXsfl_65_idx, cgiGet( "ZT_Z536ProcesoFacturacionMasivaCajaFec_"+sGXsfl_65_idx)) ;
            DeletePostValue( "ZT_Z536ProcesoFacturacionMasivaCajaFec_"+sGXsfl_65_idx) ;
            ChangePostValue( "Z537ProcesoFacturacionMasivaSerie_"+sGXsfl_65_idx, cgiGet( "ZT_Z537ProcesoFacturacionMasivaSerie_"+sGXsfl_65_idx)) ;
            DeletePostValue( "ZT_Z537ProcesoFacturacionMasivaSerie_"+sGXsfl_65_idx) ;
            ChangePostValue( "Z538ProcesoFacturacionMasivaFolio_"+sGXsfl_65_idx, cgiGet( "ZT_Z538ProcesoFacturacionMasivaFolio_"+sGXsfl_65_idx)) ;
            DeletePostValue( "ZT_Z538ProcesoFacturacionMasivaFolio_"+sGXsfl_65_idx) ;
            ChangePostValue( "Z539ProcesoFacturacionMasivaImpDesc_"+sGXsfl_65_idx, cgiGet( "ZT_Z539ProcesoFacturacionMasivaImpDesc_"+sGXsfl_65_idx)) ;
            DeletePostValue( "ZT_Z539ProcesoFacturacionMasivaImpDesc_"+sGXsfl_65_idx) ;
            ChangePostValue( "Z540ProcesoFacturacionMasivaDescFteDes_"+sGXsfl_65_idx, cgiGet( "ZT_Z540ProcesoFacturacionMasivaDescFteDes_"+sGXsfl_65_idx)) ;
            DeletePostValue( "ZT_Z540ProcesoFacturacionMasivaDescFteDes_"+sGXsfl_65_idx) ;
            ChangePostValue( "Z541ProcesoFacturacionMasivaFteDesc_"+sGXsfl_65_idx, cgiGet( "ZT_Z541ProcesoFacturacionMasivaFteDesc_"+sGXsfl_65_idx)) ;
            DeletePostValue( "ZT_Z541ProcesoFacturacionMasivaFteDesc_"+sGXsfl_65_idx) ;
         }
      }

      /// <summary>
      /// Writes the page headers from the form's meta and meta-equiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the page title, an optional BASE tag, styles and scripts, and then the opening body
      /// and form tags. The script set depends on whether the client is a smart device. The three
      /// calendar scripts are added in both cases. The page head is closed before the body is
      /// written.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is not empty, so relative links otherwise
         // resolve against the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxgral.js", "?58720");
            context.AddJavascriptSource("gxcfg.js", "?58720");
         }
         else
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
            context.AddJavascriptSource("gxcfg.js", "?58720");
         }
         context.AddJavascriptSource("calendar.js", "?58720");
         context.AddJavascriptSource("calendar-setup.js", "?58720");
         context.AddJavascriptSource("calendar-es.js", "?58720");
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // These key handlers are kept in FormProcess and appended to the body tag further down.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         context.WriteHtmlText( " class=\"Form\"") ;
         // The style attribute opened here is closed by the quote written just before FormProcess.
         // The optional background image has to be written between the two, or it would land
         // outside the attribute. The body starts fully transparent.
         context.WriteHtmlText( "  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
         // A background image is added only when Form.Background is not blank after trimming
         // trailing spaces.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)))
         {
            context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")") ;
         }
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // If the client-side validation throws, the onsubmit handler returns true, so the form is
         // still posted. The action points to the same page that GetSelfLink returns.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("procesofacturacionmasiva.aspx")+"\" class=\"Form\">") ;
         // Three empty hidden fields named for an event, its grid and its row travel with every
         // post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the hidden master earlier values, the confirm and modify states, the mode, the grid
      /// row count and the focus control before closing the form. Each is written as a hidden
      /// field, so the next post can read these values back.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         GxWebStd.gx_hidden_field( context, "Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
         // The id is formatted as up to six digits with no decimals and left-trimmed, so 42 is
         // sent as "42".
         GxWebStd.gx_hidden_field( context, "Z530ProcesoFacturacionMasivaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z530ProcesoFacturacionMasivaId), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z531ProcesoFacturacionMasivaEstatus", StringUtil.RTrim( Z531ProcesoFacturacionMasivaEstatus));
         GxWebStd.gx_hidden_field( context, "Z532ProcesoFacturacionMasivaUsuario", StringUtil.RTrim( Z532ProcesoFacturacionMasivaUsuario));
         GxWebStd.gx_hidden_field( context, "Z533ProcesoFacturacionMasivaFecha", context.localUtil.DToC( Z533ProcesoFacturacionMasivaFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The row count written is the index left by the last row read or rendered.
         // ConfirmValues1G0 loops up to this posted value on the next request.
         GxWebStd.gx_hidden_field( context, "nRC_Gridprocesofacturacionmasiva_facturas", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_65_idx), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // Each failed check in ReadRow1G51 overwrites GX_FocusControl, so the field sent here
         // names the last failing cell. If both the first and the folio columns of row "0003" are
         // bad, focus goes to "PROCESOFACTURACIONMASIVAFOLIO_0003".
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         /* Send saved values. */
         SendAjaxEncryptionKey();
         // These calls run before "</form>" is written. Scripts are included only after the form
         // is closed.
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the standalone startup and returns 1 for an Ajax call or 0 otherwise. The same value
      /// is kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Page content comes only from Draw.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         Draw();
      }

      /// <summary>
      /// Incoming events are handled only by Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process();
      }

      /// <summary>
      /// Always reports that the form has an Enter event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true;
      }

      /// <summary>
      /// Returns the program name. GetPgmdesc returns the readable title.
      /// </summary>
      public override string GetPgmname( )
      {
         return "ProcesoFacturacionMasiva" ;
      }

      public override string GetPgmdesc( )
      {
         return "Proceso Facturacion Masiva" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Returns the same target that the form action in RenderHtmlOpenForm posts to.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("procesofacturacionmasiva.aspx") ;
      }

      /// <summary>
      /// Clears the master's status, user and date. Each value is pushed to the Ajax response as it
      /// changes. The user and date flags end up true because the values are now empty and
      /// MinValue. The status has no null flag. The date is sent through the "99/99/9999" picture.
      /// </summary>
      protected void InitializeNonKey1G50( )
      {
         A531ProcesoFacturacionMasivaEstatus = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A531ProcesoFacturacionMasivaEstatus", A531ProcesoFacturacionMasivaEstatus);
         A532ProcesoFacturacionMasivaUsuario = "";
         n532ProcesoFacturacionMasivaUsuario = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A532ProcesoFacturacionMasivaUsuario", A532ProcesoFacturacionMasivaUsuario);
         n532ProcesoFacturacionMasivaUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A532ProcesoFacturacionMasivaUsuario)) ? true : false);
         A533ProcesoFacturacionMasivaFecha = DateTime.MinValue;
         n533ProcesoFacturacionMasivaFecha = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A533ProcesoFacturacionMasivaFecha", context.localUtil.Format(A533ProcesoFacturacionMasivaFecha, "99/99/9999"));
         n533ProcesoFacturacionMasivaFecha = (bool)(((DateTime.MinValue==A533ProcesoFacturacionMasivaFecha) ? true : false));
      }

      /// <summary>
      /// Clears both master key fields, pushing each to the Ajax response, and then the non-key
      /// fields. The key fields have no null flags.
      /// </summary>
      protected void InitAll1G50( )
      {
         A1CveFteMT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
         A530ProcesoFacturacionMasivaId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A530ProcesoFacturacionMasivaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A530ProcesoFacturacionMasivaId), 6, 0)));
         InitializeNonKey1G50( ) ;
      }

      /// <summary>
      /// Has no body, so calling it does nothing.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Resets the detail fields of the current row except the first column. Unlike ReadRow1G51,
      /// it leaves every null flag false even though the values are now zero or empty: after this
      /// call A538 is 0 with n538 false. Nothing is sent to the Ajax response.
      /// </summary>
      protected void InitializeNonKey1G51( )
      {
         A535ProcesoFacturacionMasivaCaja = 0;
         n535ProcesoFacturacionMasivaCaja = false;
         A536ProcesoFacturacionMasivaCajaFec = DateTime.MinValue;
         n536ProcesoFacturacionMasivaCajaFec = false;
         A537ProcesoFacturacionMasivaSerie = "";
         n537ProcesoFacturacionMasivaSerie = false;
         A538ProcesoFacturacionMasivaFolio = 0;
         n538ProcesoFacturacionMasivaFolio = false;
         A539ProcesoFacturacionMasivaImpDesc = 0;
         n539ProcesoFacturacionMasivaImpDesc = false;
         A540ProcesoFacturacionMasivaDescFteDes = "";
         n540ProcesoFacturacionMasivaDescFteDes = false;
         A541ProcesoFacturacionMasivaFteDesc = 0;
         n541ProcesoFacturacionMasivaFteDesc = false;
      }

   }

}
