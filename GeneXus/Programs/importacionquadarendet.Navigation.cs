/*
 * Loads, positions and steps through detail rows keyed by the pair (A580ImportacionQuadarenId,
 * A621ImportacionQuadarenDetId), copying column values into the class's attribute fields and
 * echoing each one to the client through the Ajax response. getEqualNoModal takes RcdFound57 as
 * left by GetKey1M57, picks "INS" or "UPD" from it, and then calls getByPrimaryKey to read the
 * full row. move_next and move_previous open a cursor with the current key and skip rows until
 * they pass it in key order. On success they overwrite only the two key fields and set RcdFound57
 * to 1, without loading any other column. The methods share RcdFound57, Gx_mode and the pr_default
 * cursor slots 1, 6 and 7, and each cursor is closed by the method that opens it.
 */
using System;

namespace GeneXus.Programs {
   using System;
   using GeneXus.Http;
   using GeneXus.Utils;
public partial class importacionquadarendet : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Loads the detail row whose composite key is (A580ImportacionQuadarenId,
	/// A621ImportacionQuadarenDetId) and pushes every loaded value to the client. RcdFound57 ends
	/// as 1 when a row was read and 0 otherwise. Either way Gx_mode is left as the caller set it.
	/// </summary>
	protected void getByPrimaryKey( )
	{
		/* Using cursor T001M3 */
		pr_default.execute(1, new Object[] {A580ImportacionQuadarenId, A621ImportacionQuadarenDetId});
		// Any status other than 101 is treated as a row read and takes this branch. Status 101
		// takes the else branch, which clears the non-key fields instead of loading them.
		if ( (pr_default.getStatus(1) != 101) )
		{
			// Called with 1 before any field is overwritten from the cursor, so it runs while the
			// fields still hold their values from before this load.
			ZM1M57( 1) ;
			RcdFound57 = 1 ;
			// Numeric keys are sent to the client as text: Str with width 6 and 0 decimals pads
			// the number, and LTrim removes the padding, so 42 is sent as "42".
			A621ImportacionQuadarenDetId = T001M3_A621ImportacionQuadarenDetId[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A621ImportacionQuadarenDetId", StringUtil.LTrim( StringUtil.Str( (decimal)(A621ImportacionQuadarenDetId), 6, 0)));
			// Every column follows the same three steps. The value is copied from the cursor
			// buffer, then pushed to the client, and then its n-prefixed flag is copied. The flags
			// are kept on the server and are never sent to the client.
			A622Empleado = T001M3_A622Empleado[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A622Empleado", A622Empleado);
			n622Empleado = T001M3_n622Empleado[0] ;
			A868ImportacionQuadarenDetPlaza = T001M3_A868ImportacionQuadarenDetPlaza[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868ImportacionQuadarenDetPlaza", A868ImportacionQuadarenDetPlaza);
			n868ImportacionQuadarenDetPlaza = T001M3_n868ImportacionQuadarenDetPlaza[0] ;
			A623Proceso = T001M3_A623Proceso[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A623Proceso", A623Proceso);
			n623Proceso = T001M3_n623Proceso[0] ;
			A624Recibo = T001M3_A624Recibo[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A624Recibo", A624Recibo);
			n624Recibo = T001M3_n624Recibo[0] ;
			// A870CamposID is numeric, so it gets the same width-6 formatting as the key before it
			// is sent, while the Campo columns around it are sent unchanged.
			A870CamposID = T001M3_A870CamposID[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A870CamposID", StringUtil.LTrim( StringUtil.Str( (decimal)(A870CamposID), 6, 0)));
			n870CamposID = T001M3_n870CamposID[0] ;
			A625Campo1 = T001M3_A625Campo1[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A625Campo1", A625Campo1);
			n625Campo1 = T001M3_n625Campo1[0] ;
			A626Campo2 = T001M3_A626Campo2[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A626Campo2", A626Campo2);
			n626Campo2 = T001M3_n626Campo2[0] ;
			A627Campo3 = T001M3_A627Campo3[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A627Campo3", A627Campo3);
			n627Campo3 = T001M3_n627Campo3[0] ;
			A628Campo4 = T001M3_A628Campo4[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A628Campo4", A628Campo4);
			n628Campo4 = T001M3_n628Campo4[0] ;
			A629Campo5 = T001M3_A629Campo5[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A629Campo5", A629Campo5);
			n629Campo5 = T001M3_n629Campo5[0] ;
			A630Campo6 = T001M3_A630Campo6[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A630Campo6", A630Campo6);
			n630Campo6 = T001M3_n630Campo6[0] ;
			A631Campo7 = T001M3_A631Campo7[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A631Campo7", A631Campo7);
			n631Campo7 = T001M3_n631Campo7[0] ;
			A632Campo8 = T001M3_A632Campo8[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A632Campo8", A632Campo8);
			n632Campo8 = T001M3_n632Campo8[0] ;
			A633Campo9 = T001M3_A633Campo9[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A633Campo9", A633Campo9);
			n633Campo9 = T001M3_n633Campo9[0] ;
			A634Campo10 = T001M3_A634Campo10[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A634Campo10", A634Campo10);
			n634Campo10 = T001M3_n634Campo10[0] ;
			A635Campo11 = T001M3_A635Campo11[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A635Campo11", A635Campo11);
			n635Campo11 = T001M3_n635Campo11[0] ;
			A636Campo12 = T001M3_A636Campo12[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A636Campo12", A636Campo12);
			n636Campo12 = T001M3_n636Campo12[0] ;
			A637Campo13 = T001M3_A637Campo13[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A637Campo13", A637Campo13);
			n637Campo13 = T001M3_n637Campo13[0] ;
			A638Campo14 = T001M3_A638Campo14[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A638Campo14", A638Campo14);
			n638Campo14 = T001M3_n638Campo14[0] ;
			A639Campo15 = T001M3_A639Campo15[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A639Campo15", A639Campo15);
			n639Campo15 = T001M3_n639Campo15[0] ;
			A640Campo16 = T001M3_A640Campo16[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A640Campo16", A640Campo16);
			n640Campo16 = T001M3_n640Campo16[0] ;
			A641Campo17 = T001M3_A641Campo17[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A641Campo17", A641Campo17);
			n641Campo17 = T001M3_n641Campo17[0] ;
			A642Campo18 = T001M3_A642Campo18[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642Campo18", A642Campo18);
			n642Campo18 = T001M3_n642Campo18[0] ;
			A643Campo19 = T001M3_A643Campo19[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643Campo19", A643Campo19);
			n643Campo19 = T001M3_n643Campo19[0] ;
			A644Campo20 = T001M3_A644Campo20[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A644Campo20", A644Campo20);
			n644Campo20 = T001M3_n644Campo20[0] ;
			A645Campo21 = T001M3_A645Campo21[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A645Campo21", A645Campo21);
			n645Campo21 = T001M3_n645Campo21[0] ;
			A646Campo22 = T001M3_A646Campo22[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A646Campo22", A646Campo22);
			n646Campo22 = T001M3_n646Campo22[0] ;
			A647Campo23 = T001M3_A647Campo23[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A647Campo23", A647Campo23);
			n647Campo23 = T001M3_n647Campo23[0] ;
			A648Campo24 = T001M3_A648Campo24[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A648Campo24", A648Campo24);
			n648Campo24 = T001M3_n648Campo24[0] ;
			A649Campo25 = T001M3_A649Campo25[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A649Campo25", A649Campo25);
			n649Campo25 = T001M3_n649Campo25[0] ;
			A650Campo26 = T001M3_A650Campo26[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A650Campo26", A650Campo26);
			n650Campo26 = T001M3_n650Campo26[0] ;
			A651Campo27 = T001M3_A651Campo27[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A651Campo27", A651Campo27);
			n651Campo27 = T001M3_n651Campo27[0] ;
			A652Campo28 = T001M3_A652Campo28[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652Campo28", A652Campo28);
			n652Campo28 = T001M3_n652Campo28[0] ;
			A653Campo29 = T001M3_A653Campo29[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A653Campo29", A653Campo29);
			n653Campo29 = T001M3_n653Campo29[0] ;
			A654Campo30 = T001M3_A654Campo30[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A654Campo30", A654Campo30);
			n654Campo30 = T001M3_n654Campo30[0] ;
			A655Campo31 = T001M3_A655Campo31[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A655Campo31", A655Campo31);
			n655Campo31 = T001M3_n655Campo31[0] ;
			A656Campo32 = T001M3_A656Campo32[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A656Campo32", A656Campo32);
			n656Campo32 = T001M3_n656Campo32[0] ;
			A657Campo33 = T001M3_A657Campo33[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A657Campo33", A657Campo33);
			n657Campo33 = T001M3_n657Campo33[0] ;
			A658Campo34 = T001M3_A658Campo34[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A658Campo34", A658Campo34);
			n658Campo34 = T001M3_n658Campo34[0] ;
			A659Campo35 = T001M3_A659Campo35[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A659Campo35", A659Campo35);
			n659Campo35 = T001M3_n659Campo35[0] ;
			A660Campo36 = T001M3_A660Campo36[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A660Campo36", A660Campo36);
			n660Campo36 = T001M3_n660Campo36[0] ;
			A661Campo37 = T001M3_A661Campo37[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A661Campo37", A661Campo37);
			n661Campo37 = T001M3_n661Campo37[0] ;
			A662Campo38 = T001M3_A662Campo38[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A662Campo38", A662Campo38);
			n662Campo38 = T001M3_n662Campo38[0] ;
			A663Campo39 = T001M3_A663Campo39[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A663Campo39", A663Campo39);
			n663Campo39 = T001M3_n663Campo39[0] ;
			A664Campo40 = T001M3_A664Campo40[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A664Campo40", A664Campo40);
			n664Campo40 = T001M3_n664Campo40[0] ;
			A665Campo41 = T001M3_A665Campo41[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A665Campo41", A665Campo41);
			n665Campo41 = T001M3_n665Campo41[0] ;
			A666Campo42 = T001M3_A666Campo42[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A666Campo42", A666Campo42);
			n666Campo42 = T001M3_n666Campo42[0] ;
			A667Campo43 = T001M3_A667Campo43[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A667Campo43", A667Campo43);
			n667Campo43 = T001M3_n667Campo43[0] ;
			A668Campo44 = T001M3_A668Campo44[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A668Campo44", A668Campo44);
			n668Campo44 = T001M3_n668Campo44[0] ;
			A669Campo45 = T001M3_A669Campo45[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A669Campo45", A669Campo45);
			n669Campo45 = T001M3_n669Campo45[0] ;
			A670Campo46 = T001M3_A670Campo46[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A670Campo46", A670Campo46);
			n670Campo46 = T001M3_n670Campo46[0] ;
			A671Campo47 = T001M3_A671Campo47[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A671Campo47", A671Campo47);
			n671Campo47 = T001M3_n671Campo47[0] ;
			A672Campo48 = T001M3_A672Campo48[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A672Campo48", A672Campo48);
			n672Campo48 = T001M3_n672Campo48[0] ;
			A673Campo49 = T001M3_A673Campo49[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A673Campo49", A673Campo49);
			n673Campo49 = T001M3_n673Campo49[0] ;
			A674Campo50 = T001M3_A674Campo50[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A674Campo50", A674Campo50);
			n674Campo50 = T001M3_n674Campo50[0] ;
			A675Campo51 = T001M3_A675Campo51[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A675Campo51", A675Campo51);
			n675Campo51 = T001M3_n675Campo51[0] ;
			A676Campo52 = T001M3_A676Campo52[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A676Campo52", A676Campo52);
			n676Campo52 = T001M3_n676Campo52[0] ;
			A677Campo53 = T001M3_A677Campo53[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A677Campo53", A677Campo53);
			n677Campo53 = T001M3_n677Campo53[0] ;
			A678Campo54 = T001M3_A678Campo54[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A678Campo54", A678Campo54);
			n678Campo54 = T001M3_n678Campo54[0] ;
			A679Campo55 = T001M3_A679Campo55[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A679Campo55", A679Campo55);
			n679Campo55 = T001M3_n679Campo55[0] ;
			A680Campo56 = T001M3_A680Campo56[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A680Campo56", A680Campo56);
			n680Campo56 = T001M3_n680Campo56[0] ;
			A681Campo57 = T001M3_A681Campo57[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A681Campo57", A681Campo57);
			n681Campo57 = T001M3_n681Campo57[0] ;
			A682Campo58 = T001M3_A682Campo58[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A682Campo58", A682Campo58);
			n682Campo58 = T001M3_n682Campo58[0] ;
			A683Campo59 = T001M3_A683Campo59[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683Campo59", A683Campo59);
			n683Campo59 = T001M3_n683Campo59[0] ;
			A684Campo60 = T001M3_A684Campo60[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A684Campo60", A684Campo60);
			n684Campo60 = T001M3_n684Campo60[0] ;
			A685Campo61 = T001M3_A685Campo61[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A685Campo61", A685Campo61);
			n685Campo61 = T001M3_n685Campo61[0] ;
			A686Campo62 = T001M3_A686Campo62[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A686Campo62", A686Campo62);
			n686Campo62 = T001M3_n686Campo62[0] ;
			A687Campo63 = T001M3_A687Campo63[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A687Campo63", A687Campo63);
			n687Campo63 = T001M3_n687Campo63[0] ;
			A688Campo64 = T001M3_A688Campo64[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A688Campo64", A688Campo64);
			n688Campo64 = T001M3_n688Campo64[0] ;
			A689Campo65 = T001M3_A689Campo65[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A689Campo65", A689Campo65);
			n689Campo65 = T001M3_n689Campo65[0] ;
			A690Campo66 = T001M3_A690Campo66[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A690Campo66", A690Campo66);
			n690Campo66 = T001M3_n690Campo66[0] ;
			A691Campo67 = T001M3_A691Campo67[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A691Campo67", A691Campo67);
			n691Campo67 = T001M3_n691Campo67[0] ;
			A692Campo68 = T001M3_A692Campo68[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A692Campo68", A692Campo68);
			n692Campo68 = T001M3_n692Campo68[0] ;
			A693Campo69 = T001M3_A693Campo69[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A693Campo69", A693Campo69);
			n693Campo69 = T001M3_n693Campo69[0] ;
			A694Campo70 = T001M3_A694Campo70[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A694Campo70", A694Campo70);
			n694Campo70 = T001M3_n694Campo70[0] ;
			A695Campo71 = T001M3_A695Campo71[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A695Campo71", A695Campo71);
			n695Campo71 = T001M3_n695Campo71[0] ;
			A696Campo72 = T001M3_A696Campo72[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A696Campo72", A696Campo72);
			n696Campo72 = T001M3_n696Campo72[0] ;
			A697Campo73 = T001M3_A697Campo73[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A697Campo73", A697Campo73);
			n697Campo73 = T001M3_n697Campo73[0] ;
			A698Campo74 = T001M3_A698Campo74[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A698Campo74", A698Campo74);
			n698Campo74 = T001M3_n698Campo74[0] ;
			A699Campo75 = T001M3_A699Campo75[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A699Campo75", A699Campo75);
			n699Campo75 = T001M3_n699Campo75[0] ;
			A700Campo76 = T001M3_A700Campo76[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A700Campo76", A700Campo76);
			n700Campo76 = T001M3_n700Campo76[0] ;
			A701Campo77 = T001M3_A701Campo77[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A701Campo77", A701Campo77);
			n701Campo77 = T001M3_n701Campo77[0] ;
			A702Campo78 = T001M3_A702Campo78[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A702Campo78", A702Campo78);
			n702Campo78 = T001M3_n702Campo78[0] ;
			A703Campo79 = T001M3_A703Campo79[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A703Campo79", A703Campo79);
			n703Campo79 = T001M3_n703Campo79[0] ;
			A704Campo80 = T001M3_A704Campo80[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A704Campo80", A704Campo80);
			n704Campo80 = T001M3_n704Campo80[0] ;
			// Amounts are formatted with 2 decimals in a 14-wide field and then left-trimmed, so a
			// value of 1234.5 reaches the client as "1234.50".
			A882ImportacionQuadarenDetTotalPagado = T001M3_A882ImportacionQuadarenDetTotalPagado[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A882ImportacionQuadarenDetTotalPagado", StringUtil.LTrim( StringUtil.Str( A882ImportacionQuadarenDetTotalPagado, 14, 2)));
			n882ImportacionQuadarenDetTotalPagado = T001M3_n882ImportacionQuadarenDetTotalPagado[0] ;
			A878ImportacionQuadarenDetNumAniosSer = T001M3_A878ImportacionQuadarenDetNumAniosSer[0] ;
			// This count uses a width of 4 with no decimals, so 12 is sent as "12". A value wider
			// than 4 digits will not fit that field.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A878ImportacionQuadarenDetNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A878ImportacionQuadarenDetNumAniosSer), 4, 0)));
			n878ImportacionQuadarenDetNumAniosSer = T001M3_n878ImportacionQuadarenDetNumAniosSer[0] ;
			A879ImportacionQuadarenDetUSMO = T001M3_A879ImportacionQuadarenDetUSMO[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A879ImportacionQuadarenDetUSMO", StringUtil.LTrim( StringUtil.Str( A879ImportacionQuadarenDetUSMO, 14, 2)));
			n879ImportacionQuadarenDetUSMO = T001M3_n879ImportacionQuadarenDetUSMO[0] ;
			A880ImportacionQuadarenDetIngresoAcu = T001M3_A880ImportacionQuadarenDetIngresoAcu[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A880ImportacionQuadarenDetIngresoAcu", StringUtil.LTrim( StringUtil.Str( A880ImportacionQuadarenDetIngresoAcu, 14, 2)));
			n880ImportacionQuadarenDetIngresoAcu = T001M3_n880ImportacionQuadarenDetIngresoAcu[0] ;
			A881ImportacionQuadarenDetIngresoNoAcu = T001M3_A881ImportacionQuadarenDetIngresoNoAcu[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A881ImportacionQuadarenDetIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A881ImportacionQuadarenDetIngresoNoAcu, 14, 2)));
			n881ImportacionQuadarenDetIngresoNoAcu = T001M3_n881ImportacionQuadarenDetIngresoNoAcu[0] ;
			// The header key is copied from the cursor last, after every other column, and it is
			// sent with the same width-6 formatting as A621ImportacionQuadarenDetId.
			A580ImportacionQuadarenId = T001M3_A580ImportacionQuadarenId[0] ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
			// The Z fields keep a copy of the key that was actually loaded. This branch is the
			// only place here that updates them, so a failed lookup leaves them holding the
			// previous record's key.
			Z580ImportacionQuadarenId = A580ImportacionQuadarenId ;
			Z621ImportacionQuadarenDetId = A621ImportacionQuadarenDetId ;
			// The caller's mode is saved, and "DSP" is set only for the duration of
			// standaloneModal and Load1M57. It is restored right after, so the client receives
			// both the temporary "DSP" and the restored mode.
			sMode57 = Gx_mode ;
			Gx_mode = "DSP";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			standaloneModal( ) ;
			// Load1M57 runs only after all the fields have been assigned from the cursor, and it
			// runs while the mode is "DSP".
			Load1M57( ) ;
			Gx_mode = sMode57;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}
		else
		{
			// When no row is found, the key fields keep the values that were searched for and only
			// the non-key fields are reset. Load1M57 is not called in this branch.
			RcdFound57 = 0 ;
			InitializeNonKey1M57( ) ;
			sMode57 = Gx_mode ;
			Gx_mode = "DSP";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			// standaloneModal runs under "DSP" in this branch as well, so its behaviour does not
			// depend on whether the row was found.
			standaloneModal( ) ;
			Gx_mode = sMode57;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}
		// Reached from both branches, so cursor 1 is closed whether or not a row was read.
		pr_default.close(1);
	}

	/// <summary>
	/// Sets the mode from the existence check made by GetKey1M57 and then loads the row under that
	/// mode. Because getByPrimaryKey restores the mode it receives, Gx_mode ends as "INS" or "UPD".
	/// </summary>
	protected void getEqualNoModal( )
	{
		GetKey1M57( ) ;
		if ( (RcdFound57 == 0) )
		{
			// RcdFound57 is 0 when GetKey1M57 finds no row for the current key, so the form
			// switches to insert mode.
			Gx_mode = "INS";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}
		else
		{
			Gx_mode = "UPD";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}
		// getByPrimaryKey sets RcdFound57 again from its own read, replacing the value set by
		// GetKey1M57. On an insert it clears the non-key fields while leaving the key fields as
		// they are.
		getByPrimaryKey( ) ;
	}

	/// <summary>
	/// Finds the first row whose key comes strictly after the current key. Keys are compared on
	/// A580ImportacionQuadarenId first and on A621ImportacionQuadarenDetId when the first parts are
	/// equal.
	/// </summary>
	protected void move_next( )
	{
		// Reset first, so that an empty cursor or no qualifying row leaves RcdFound57 at 0 and the
		// key fields unchanged.
		RcdFound57 = 0;
		/* Using cursor T001M8 */
		pr_default.execute(6, new Object[] {A580ImportacionQuadarenId, A621ImportacionQuadarenDetId});
		if ( (pr_default.getStatus(6) != 101) )
		{
			// Skips rows whose key is below the current one. With a current key of (5,3), rows
			// (4,9) and (5,2) are skipped, and the loop stops at (5,3), (5,4) or (6,1). The loop
			// also stops when the cursor status becomes 101.
			while ( (pr_default.getStatus(6) != 101) && ( ( T001M8_A580ImportacionQuadarenId[0] < A580ImportacionQuadarenId ) || ( T001M8_A580ImportacionQuadarenId[0] == A580ImportacionQuadarenId ) && ( T001M8_A621ImportacionQuadarenDetId[0] < A621ImportacionQuadarenDetId ) ) )
			{
				pr_default.readNext(6);
			}
			// Only a key that is strictly greater is accepted. From (5,3), a stop at (5,4) or
			// (6,1) succeeds. A stop on (5,3) itself or at status 101 leaves RcdFound57 at 0.
			if ( (pr_default.getStatus(6) != 101) && ( ( T001M8_A580ImportacionQuadarenId[0] > A580ImportacionQuadarenId ) || ( T001M8_A580ImportacionQuadarenId[0] == A580ImportacionQuadarenId ) && ( T001M8_A621ImportacionQuadarenDetId[0] > A621ImportacionQuadarenDetId ) ) )
			{
				// Only the two key fields are moved to the found row and sent to the client. The
				// other columns keep their old values until a separate load, such as
				// getByPrimaryKey, reads the row.
				A580ImportacionQuadarenId = T001M8_A580ImportacionQuadarenId[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
				A621ImportacionQuadarenDetId = T001M8_A621ImportacionQuadarenDetId[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A621ImportacionQuadarenDetId", StringUtil.LTrim( StringUtil.Str( (decimal)(A621ImportacionQuadarenDetId), 6, 0)));
				RcdFound57 = 1 ;
			}
		}
		// Cursor 6 is closed on every path, including when it returned no rows at all.
		pr_default.close(6);
	}

	/// <summary>
	/// Mirror of move_next: it finds the nearest row whose key comes strictly before the current
	/// key, in the same order of A580ImportacionQuadarenId first and A621ImportacionQuadarenDetId
	/// second.
	/// </summary>
	protected void move_previous( )
	{
		// Reset first, so that an empty cursor or no earlier row leaves RcdFound57 at 0 and the
		// current key untouched.
		RcdFound57 = 0;
		/* Using cursor T001M9 */
		pr_default.execute(7, new Object[] {A580ImportacionQuadarenId, A621ImportacionQuadarenDetId});
		if ( (pr_default.getStatus(7) != 101) )
		{
			// Skips rows whose key is above the current one. From (5,3), rows (6,0) and (5,7) are
			// skipped, and the loop stops at (5,3), (5,2) or (4,9), or when the status becomes
			// 101.
			while ( (pr_default.getStatus(7) != 101) && ( ( T001M9_A580ImportacionQuadarenId[0] > A580ImportacionQuadarenId ) || ( T001M9_A580ImportacionQuadarenId[0] == A580ImportacionQuadarenId ) && ( T001M9_A621ImportacionQuadarenDetId[0] > A621ImportacionQuadarenDetId ) ) )
			{
				pr_default.readNext(7);
			}
			// Only a key that is strictly smaller is accepted. From (5,3), a stop at (5,2) or
			// (4,9) succeeds, while a stop on the equal key (5,3) leaves RcdFound57 at 0.
			if ( (pr_default.getStatus(7) != 101) && ( ( T001M9_A580ImportacionQuadarenId[0] < A580ImportacionQuadarenId ) || ( T001M9_A580ImportacionQuadarenId[0] == A580ImportacionQuadarenId ) && ( T001M9_A621ImportacionQuadarenDetId[0] < A621ImportacionQuadarenDetId ) ) )
			{
				// As in move_next, only the key pair is updated and sent to the client. The
				// non-key fields still hold the previous row's values.
				A580ImportacionQuadarenId = T001M9_A580ImportacionQuadarenId[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.Str( (decimal)(A580ImportacionQuadarenId), 6, 0)));
				A621ImportacionQuadarenDetId = T001M9_A621ImportacionQuadarenDetId[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A621ImportacionQuadarenDetId", StringUtil.LTrim( StringUtil.Str( (decimal)(A621ImportacionQuadarenDetId), 6, 0)));
				RcdFound57 = 1 ;
			}
		}
		// Cursor 7 is closed on every path, whether or not an earlier row was found.
		pr_default.close(7);
	}

}
}
