/*
 * Loads one detail row of an import, keyed by A580ImportacionQuadarenId plus
 * A621ImportacionQuadarenDetId, into the page's attribute fields and sends each value to the
 * browser through the Ajax response. It also checks that the parent import row exists, answers a
 * client request for that same check with a small script array, and tests whether a detail key
 * exists without loading its columns. All methods share the pr_default cursor provider and use
 * fixed cursor slots 2 to 5. Each execute is closed on the same slot before the method returns.
 * The key fields must hold the wanted values before any of these methods is called, because every
 * cursor takes its parameters from them. Results come back through shared state: RcdFound57,
 * AnyError, AnyError580, GX_msglist and GX_FocusControl.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class importacionquadarendet : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs cursor slot 3 with both key fields. When a row comes back, it copies every column
		/// and its null flag into the class fields and echoes the value to the client. RcdFound57
		/// is set to 1 only on a hit and is left untouched when nothing is found, so its earlier
		/// value stands in that case.
		/// </summary>
		protected void Load1M57()
		{
			/* Using cursor T001M5 */
			pr_default.execute(3, new Object[] {A580ImportacionQuadarenId, A621ImportacionQuadarenDetId});
			// A status of 101 is treated as no row. Any other status means element [0] of each
			// T001M5_ buffer holds the fetched row.
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound57 = 1;
				// Each column comes with an n-prefixed flag copied beside it, so a null column
				// stays distinguishable from an empty or zero value in the class fields.
				A622Empleado = T001M5_A622Empleado[0];
				n622Empleado = T001M5_n622Empleado[0];
				// After each field is assigned, its new value is sent under the attribute's own
				// name so the matching form control shows the loaded row. If the send is dropped,
				// the server field changes but the page keeps showing the old value.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A622Empleado", A622Empleado);
				A868ImportacionQuadarenDetPlaza = T001M5_A868ImportacionQuadarenDetPlaza[0];
				n868ImportacionQuadarenDetPlaza = T001M5_n868ImportacionQuadarenDetPlaza[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868ImportacionQuadarenDetPlaza", A868ImportacionQuadarenDetPlaza);
				A623Proceso = T001M5_A623Proceso[0];
				n623Proceso = T001M5_n623Proceso[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A623Proceso", A623Proceso);
				A624Recibo = T001M5_A624Recibo[0];
				n624Recibo = T001M5_n624Recibo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A624Recibo", A624Recibo);
				A870CamposID = T001M5_A870CamposID[0];
				n870CamposID = T001M5_n870CamposID[0];
				// Numbers are turned into text before they are sent. Str formats to 6 digits with
				// 0 decimals, and LTrim then strips the leading spaces Str pads with. For example,
				// 42 becomes "42" rather than a padded string.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A870CamposID", StringUtil.LTrim( StringUtil.Str( (decimal)(A870CamposID), 6, 0)));
				// Campo1 through Campo80 all follow the same three-step pattern: value, null flag,
				// then send. They are passed to the client as they are, with no formatting. Adding
				// or removing a column means adding or removing all three lines together.
				A625Campo1 = T001M5_A625Campo1[0];
				n625Campo1 = T001M5_n625Campo1[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A625Campo1", A625Campo1);
				A626Campo2 = T001M5_A626Campo2[0];
				n626Campo2 = T001M5_n626Campo2[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A626Campo2", A626Campo2);
				A627Campo3 = T001M5_A627Campo3[0];
				n627Campo3 = T001M5_n627Campo3[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A627Campo3", A627Campo3);
				A628Campo4 = T001M5_A628Campo4[0];
				n628Campo4 = T001M5_n628Campo4[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A628Campo4", A628Campo4);
				A629Campo5 = T001M5_A629Campo5[0];
				n629Campo5 = T001M5_n629Campo5[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A629Campo5", A629Campo5);
				A630Campo6 = T001M5_A630Campo6[0];
				n630Campo6 = T001M5_n630Campo6[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A630Campo6", A630Campo6);
				A631Campo7 = T001M5_A631Campo7[0];
				n631Campo7 = T001M5_n631Campo7[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A631Campo7", A631Campo7);
				A632Campo8 = T001M5_A632Campo8[0];
				n632Campo8 = T001M5_n632Campo8[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A632Campo8", A632Campo8);
				A633Campo9 = T001M5_A633Campo9[0];
				n633Campo9 = T001M5_n633Campo9[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A633Campo9", A633Campo9);
				A634Campo10 = T001M5_A634Campo10[0];
				n634Campo10 = T001M5_n634Campo10[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A634Campo10", A634Campo10);
				A635Campo11 = T001M5_A635Campo11[0];
				n635Campo11 = T001M5_n635Campo11[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A635Campo11", A635Campo11);
				A636Campo12 = T001M5_A636Campo12[0];
				n636Campo12 = T001M5_n636Campo12[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A636Campo12", A636Campo12);
				A637Campo13 = T001M5_A637Campo13[0];
				n637Campo13 = T001M5_n637Campo13[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A637Campo13", A637Campo13);
				A638Campo14 = T001M5_A638Campo14[0];
				n638Campo14 = T001M5_n638Campo14[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A638Campo14", A638Campo14);
				A639Campo15 = T001M5_A639Campo15[0];
				n639Campo15 = T001M5_n639Campo15[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A639Campo15", A639Campo15);
				A640Campo16 = T001M5_A640Campo16[0];
				n640Campo16 = T001M5_n640Campo16[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A640Campo16", A640Campo16);
				A641Campo17 = T001M5_A641Campo17[0];
				n641Campo17 = T001M5_n641Campo17[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A641Campo17", A641Campo17);
				A642Campo18 = T001M5_A642Campo18[0];
				n642Campo18 = T001M5_n642Campo18[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642Campo18", A642Campo18);
				A643Campo19 = T001M5_A643Campo19[0];
				n643Campo19 = T001M5_n643Campo19[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643Campo19", A643Campo19);
				A644Campo20 = T001M5_A644Campo20[0];
				n644Campo20 = T001M5_n644Campo20[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A644Campo20", A644Campo20);
				A645Campo21 = T001M5_A645Campo21[0];
				n645Campo21 = T001M5_n645Campo21[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A645Campo21", A645Campo21);
				A646Campo22 = T001M5_A646Campo22[0];
				n646Campo22 = T001M5_n646Campo22[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A646Campo22", A646Campo22);
				A647Campo23 = T001M5_A647Campo23[0];
				n647Campo23 = T001M5_n647Campo23[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A647Campo23", A647Campo23);
				A648Campo24 = T001M5_A648Campo24[0];
				n648Campo24 = T001M5_n648Campo24[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A648Campo24", A648Campo24);
				A649Campo25 = T001M5_A649Campo25[0];
				n649Campo25 = T001M5_n649Campo25[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A649Campo25", A649Campo25);
				A650Campo26 = T001M5_A650Campo26[0];
				n650Campo26 = T001M5_n650Campo26[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A650Campo26", A650Campo26);
				A651Campo27 = T001M5_A651Campo27[0];
				n651Campo27 = T001M5_n651Campo27[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A651Campo27", A651Campo27);
				A652Campo28 = T001M5_A652Campo28[0];
				n652Campo28 = T001M5_n652Campo28[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652Campo28", A652Campo28);
				A653Campo29 = T001M5_A653Campo29[0];
				n653Campo29 = T001M5_n653Campo29[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A653Campo29", A653Campo29);
				A654Campo30 = T001M5_A654Campo30[0];
				n654Campo30 = T001M5_n654Campo30[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A654Campo30", A654Campo30);
				A655Campo31 = T001M5_A655Campo31[0];
				n655Campo31 = T001M5_n655Campo31[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A655Campo31", A655Campo31);
				A656Campo32 = T001M5_A656Campo32[0];
				n656Campo32 = T001M5_n656Campo32[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A656Campo32", A656Campo32);
				A657Campo33 = T001M5_A657Campo33[0];
				n657Campo33 = T001M5_n657Campo33[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A657Campo33", A657Campo33);
				A658Campo34 = T001M5_A658Campo34[0];
				n658Campo34 = T001M5_n658Campo34[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A658Campo34", A658Campo34);
				A659Campo35 = T001M5_A659Campo35[0];
				n659Campo35 = T001M5_n659Campo35[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A659Campo35", A659Campo35);
				A660Campo36 = T001M5_A660Campo36[0];
				n660Campo36 = T001M5_n660Campo36[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A660Campo36", A660Campo36);
				A661Campo37 = T001M5_A661Campo37[0];
				n661Campo37 = T001M5_n661Campo37[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A661Campo37", A661Campo37);
				A662Campo38 = T001M5_A662Campo38[0];
				n662Campo38 = T001M5_n662Campo38[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A662Campo38", A662Campo38);
				A663Campo39 = T001M5_A663Campo39[0];
				n663Campo39 = T001M5_n663Campo39[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A663Campo39", A663Campo39);
				A664Campo40 = T001M5_A664Campo40[0];
				n664Campo40 = T001M5_n664Campo40[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A664Campo40", A664Campo40);
				A665Campo41 = T001M5_A665Campo41[0];
				n665Campo41 = T001M5_n665Campo41[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A665Campo41", A665Campo41);
				A666Campo42 = T001M5_A666Campo42[0];
				n666Campo42 = T001M5_n666Campo42[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A666Campo42", A666Campo42);
				A667Campo43 = T001M5_A667Campo43[0];
				n667Campo43 = T001M5_n667Campo43[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A667Campo43", A667Campo43);
				A668Campo44 = T001M5_A668Campo44[0];
				n668Campo44 = T001M5_n668Campo44[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A668Campo44", A668Campo44);
				A669Campo45 = T001M5_A669Campo45[0];
				n669Campo45 = T001M5_n669Campo45[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A669Campo45", A669Campo45);
				A670Campo46 = T001M5_A670Campo46[0];
				n670Campo46 = T001M5_n670Campo46[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A670Campo46", A670Campo46);
				A671Campo47 = T001M5_A671Campo47[0];
				n671Campo47 = T001M5_n671Campo47[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A671Campo47", A671Campo47);
				A672Campo48 = T001M5_A672Campo48[0];
				n672Campo48 = T001M5_n672Campo48[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A672Campo48", A672Campo48);
				A673Campo49 = T001M5_A673Campo49[0];
				n673Campo49 = T001M5_n673Campo49[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A673Campo49", A673Campo49);
				A674Campo50 = T001M5_A674Campo50[0];
				n674Campo50 = T001M5_n674Campo50[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A674Campo50", A674Campo50);
				A675Campo51 = T001M5_A675Campo51[0];
				n675Campo51 = T001M5_n675Campo51[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A675Campo51", A675Campo51);
				A676Campo52 = T001M5_A676Campo52[0];
				n676Campo52 = T001M5_n676Campo52[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A676Campo52", A676Campo52);
				A677Campo53 = T001M5_A677Campo53[0];
				n677Campo53 = T001M5_n677Campo53[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A677Campo53", A677Campo53);
				A678Campo54 = T001M5_A678Campo54[0];
				n678Campo54 = T001M5_n678Campo54[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A678Campo54", A678Campo54);
				A679Campo55 = T001M5_A679Campo55[0];
				n679Campo55 = T001M5_n679Campo55[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A679Campo55", A679Campo55);
				A680Campo56 = T001M5_A680Campo56[0];
				n680Campo56 = T001M5_n680Campo56[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A680Campo56", A680Campo56);
				A681Campo57 = T001M5_A681Campo57[0];
				n681Campo57 = T001M5_n681Campo57[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A681Campo57", A681Campo57);
				A682Campo58 = T001M5_A682Campo58[0];
				n682Campo58 = T001M5_n682Campo58[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A682Campo58", A682Campo58);
				A683Campo59 = T001M5_A683Campo59[0];
				n683Campo59 = T001M5_n683Campo59[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683Campo59", A683Campo59);
				A684Campo60 = T001M5_A684Campo60[0];
				n684Campo60 = T001M5_n684Campo60[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A684Campo60", A684Campo60);
				A685Campo61 = T001M5_A685Campo61[0];
				n685Campo61 = T001M5_n685Campo61[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A685Campo61", A685Campo61);
				A686Campo62 = T001M5_A686Campo62[0];
				n686Campo62 = T001M5_n686Campo62[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A686Campo62", A686Campo62);
				A687Campo63 = T001M5_A687Campo63[0];
				n687Campo63 = T001M5_n687Campo63[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A687Campo63", A687Campo63);
				A688Campo64 = T001M5_A688Campo64[0];
				n688Campo64 = T001M5_n688Campo64[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A688Campo64", A688Campo64);
				A689Campo65 = T001M5_A689Campo65[0];
				n689Campo65 = T001M5_n689Campo65[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A689Campo65", A689Campo65);
				A690Campo66 = T001M5_A690Campo66[0];
				n690Campo66 = T001M5_n690Campo66[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A690Campo66", A690Campo66);
				A691Campo67 = T001M5_A691Campo67[0];
				n691Campo67 = T001M5_n691Campo67[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A691Campo67", A691Campo67);
				A692Campo68 = T001M5_A692Campo68[0];
				n692Campo68 = T001M5_n692Campo68[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A692Campo68", A692Campo68);
				A693Campo69 = T001M5_A693Campo69[0];
				n693Campo69 = T001M5_n693Campo69[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A693Campo69", A693Campo69);
				A694Campo70 = T001M5_A694Campo70[0];
				n694Campo70 = T001M5_n694Campo70[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A694Campo70", A694Campo70);
				A695Campo71 = T001M5_A695Campo71[0];
				n695Campo71 = T001M5_n695Campo71[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A695Campo71", A695Campo71);
				A696Campo72 = T001M5_A696Campo72[0];
				n696Campo72 = T001M5_n696Campo72[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A696Campo72", A696Campo72);
				A697Campo73 = T001M5_A697Campo73[0];
				n697Campo73 = T001M5_n697Campo73[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A697Campo73", A697Campo73);
				A698Campo74 = T001M5_A698Campo74[0];
				n698Campo74 = T001M5_n698Campo74[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A698Campo74", A698Campo74);
				A699Campo75 = T001M5_A699Campo75[0];
				n699Campo75 = T001M5_n699Campo75[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A699Campo75", A699Campo75);
				A700Campo76 = T001M5_A700Campo76[0];
				n700Campo76 = T001M5_n700Campo76[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A700Campo76", A700Campo76);
				A701Campo77 = T001M5_A701Campo77[0];
				n701Campo77 = T001M5_n701Campo77[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A701Campo77", A701Campo77);
				A702Campo78 = T001M5_A702Campo78[0];
				n702Campo78 = T001M5_n702Campo78[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A702Campo78", A702Campo78);
				A703Campo79 = T001M5_A703Campo79[0];
				n703Campo79 = T001M5_n703Campo79[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A703Campo79", A703Campo79);
				A704Campo80 = T001M5_A704Campo80[0];
				n704Campo80 = T001M5_n704Campo80[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A704Campo80", A704Campo80);
				A882ImportacionQuadarenDetTotalPagado = T001M5_A882ImportacionQuadarenDetTotalPagado[0];
				n882ImportacionQuadarenDetTotalPagado = T001M5_n882ImportacionQuadarenDetTotalPagado[0];
				// Amount fields are formatted to 14 digits with 2 decimals and then left-trimmed,
				// so a value of 1234.5 is sent as "1234.50".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A882ImportacionQuadarenDetTotalPagado", StringUtil.LTrim( StringUtil.Str( A882ImportacionQuadarenDetTotalPagado, 14, 2)));
				A878ImportacionQuadarenDetNumAniosSer = T001M5_A878ImportacionQuadarenDetNumAniosSer[0];
				n878ImportacionQuadarenDetNumAniosSer = T001M5_n878ImportacionQuadarenDetNumAniosSer[0];
				// This count is cast to decimal and formatted with 4 digits and no decimals. Only
				// the numeric fields get this treatment; the Campo fields do not.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A878ImportacionQuadarenDetNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A878ImportacionQuadarenDetNumAniosSer), 4, 0)));
				A879ImportacionQuadarenDetUSMO = T001M5_A879ImportacionQuadarenDetUSMO[0];
				n879ImportacionQuadarenDetUSMO = T001M5_n879ImportacionQuadarenDetUSMO[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A879ImportacionQuadarenDetUSMO", StringUtil.LTrim( StringUtil.Str( A879ImportacionQuadarenDetUSMO, 14, 2)));
				A880ImportacionQuadarenDetIngresoAcu = T001M5_A880ImportacionQuadarenDetIngresoAcu[0];
				n880ImportacionQuadarenDetIngresoAcu = T001M5_n880ImportacionQuadarenDetIngresoAcu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A880ImportacionQuadarenDetIngresoAcu", StringUtil.LTrim( StringUtil.Str( A880ImportacionQuadarenDetIngresoAcu, 14, 2)));
				A881ImportacionQuadarenDetIngresoNoAcu = T001M5_A881ImportacionQuadarenDetIngresoNoAcu[0];
				n881ImportacionQuadarenDetIngresoNoAcu = T001M5_n881ImportacionQuadarenDetIngresoNoAcu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A881ImportacionQuadarenDetIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A881ImportacionQuadarenDetIngresoNoAcu, 14, 2)));
				// This call is made only on the found path, after every field has been filled, so
				// it sees the complete loaded row.
				ZM1M57( -1) ;
			}
			// Slot 3 is closed on both the found and not-found paths, so the cursor is never left
			// open.
			pr_default.close(3);
			// This runs whether or not a row was found. The hook it calls is currently empty, so
			// for now the call has no effect.
			OnLoadActions1M57( ) ;
		}

		/// <summary>
		/// This is an empty hook. Code added here runs at the end of every Load1M57 call, including
		/// when no row was found, so it must not assume the fields were just loaded.
		/// </summary>
		protected void OnLoadActions1M57( )
		{
		}

		/// <summary>
		/// Validates the references of the detail row: the parent import named by
		/// A580ImportacionQuadarenId must exist.
		/// </summary>
		protected void CheckExtendedTable1M57( )
		{
			// Gx_BScreen is set to 1 before standaloneModal so that call runs with it already set.
			Gx_BScreen = 1;
			standaloneModal( ) ;
			/* Using cursor T001M4 */
			pr_default.execute(2, new Object[] {A580ImportacionQuadarenId});
			// Only A580ImportacionQuadarenId is passed here, because this checks the parent row
			// rather than the detail row. Status 101 means no parent row matched.
			if ( (pr_default.getStatus(2) == 101) )
			{
				// Both the field flag AnyError580 and the general AnyError are raised, so the
				// failing field and the failed record can each be detected. The message is tied to
				// the IMPORTACIONQUADARENID control, and the focus name is sent to the browser so
				// the cursor moves to that field.
				AnyError580 = 1;
				GX_msglist.addItem("No existe 'Importacion Quadaren'.", "ForeignKeyNotFound", 1, "IMPORTACIONQUADARENID");
				AnyError = 1;
				GX_FocusControl = edtImportacionQuadarenId_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Slot 2 is closed whether or not the parent was found.
			pr_default.close(2);
		}

		/// <summary>
		/// Releases the same slot 2 cursor that CheckExtendedTable1M57 opens, and does nothing
		/// else.
		/// </summary>
		protected void CloseExtendedTableCursors1M57( )
		{
			pr_default.close(2);
		}

		/// <summary>
		/// This is empty, so calling it changes no control state.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Repeats the parent-existence check on slot 4 and records the same error state as
		/// CheckExtendedTable1M57. It then writes a script array straight into the web response
		/// instead of filling fields. The body is "new Array( new Array())" when the parent exists
		/// and "new Array( new Array(),101)" when it is missing, so the client can read the status
		/// from the second element.
		/// </summary>
		protected void gxLoad_2( int A580ImportacionQuadarenId )
		{
			/* Using cursor T001M6 */
			pr_default.execute(4, new Object[] {A580ImportacionQuadarenId});
			// The status of slot 4 is read here and again further down, so the cursor is closed
			// only after both reads.
			if ( (pr_default.getStatus(4) == 101) )
			{
				AnyError580 = 1;
				GX_msglist.addItem("No existe 'Importacion Quadaren'.", "ForeignKeyNotFound", 1, "IMPORTACIONQUADARENID");
				AnyError = 1;
				GX_FocusControl = edtImportacionQuadarenId_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Headers are set before any body text is added to the response.
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			// The inner array is always empty; this method sends back no column values.
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString(")");
			// The ",101" element is added only when the parent row is missing. A found parent
			// produces a one-element outer array.
			if ( (pr_default.getStatus(4) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			// Closed last because the status check just above still needed the open cursor.
			pr_default.close(4);
		}

		/// <summary>
		/// Uses cursor slot 5 with both key fields to test only whether the detail row exists; no
		/// column is copied and nothing is sent to the client. Unlike Load1M57, it sets RcdFound57
		/// on both paths, so afterwards RcdFound57 is always exactly 0 or 1 for the current key.
		/// </summary>
		protected void GetKey1M57( )
		{
			/* Using cursor T001M7 */
			pr_default.execute(5, new Object[] {A580ImportacionQuadarenId, A621ImportacionQuadarenDetId});
			// Any status other than 101 counts as found, matching the rule Load1M57 uses.
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound57 = 1;
			}
			else
			{
				// Reset explicitly so that a 1 left over from an earlier lookup cannot report a
				// missing key as present.
				RcdFound57 = 0;
			}
			// Slot 5 is closed on both paths before returning.
			pr_default.close(5);
		}
	}
}
