/*
 * Blanks a long list of A-prefixed attributes on the page and sets each one's paired n-prefixed
 * flag to mark it as null. InitializeNonKey1M57 handles the attributes one at a time: text
 * attributes become empty strings and numeric ones become zero. Each new value is passed to
 * AssignAttri under its attribute name, and the flag is then recomputed from whether the value is
 * empty or zero. Because every value has just been blanked, every flag this method touches ends as
 * true. Fields the method does not list keep whatever values they held before the call.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using GeneXus.XML;
namespace GeneXus.Programs {
	public partial class importacionquadarendet : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets the attributes in a fixed order: Empleado, ImportacionQuadarenDetPlaza, Proceso,
		/// Recibo, CamposID, Campo1 through Campo80, and then five numeric ImportacionQuadarenDet
		/// amounts. It returns nothing and reads no input, so its only effects are on the class
		/// fields and on the AssignAttri calls it makes.
		/// </summary>
		protected void InitializeNonKey1M57( )
		{
			// Every attribute goes through the same four steps: blank the value, clear its flag,
			// pass the value to AssignAttri, then recompute the flag from the value. Keep that
			// order when adding an attribute, because the last step is the one that makes the flag
			// agree with the value.
			A622Empleado = "";
			// The false written here is overwritten two lines later, so the flag's final state
			// depends only on the emptiness test and not on this assignment.
			n622Empleado = false;
			// The third argument repeats the field's own name as a literal, and every call in this
			// method follows that pattern. Keep the literal and the field name in step when
			// renaming, because the compiler cannot check the text.
			AssignAttri("", false, "A622Empleado", A622Empleado);
			// RTrim runs before IsNullOrEmpty, so a value made only of trailing spaces also counts
			// as empty. For example, "   " trims to "" and sets the flag, while " a" stays " a"
			// and clears it. Here the value is always "", so the flag is always set.
			n622Empleado = (String.IsNullOrEmpty(StringUtil.RTrim( A622Empleado)) ? true : false);
			// ImportacionQuadarenDetPlaza, Proceso and Recibo repeat the text pattern above with
			// their own flags.
			A868ImportacionQuadarenDetPlaza = "";
			n868ImportacionQuadarenDetPlaza = false;
			AssignAttri("", false, "A868ImportacionQuadarenDetPlaza", A868ImportacionQuadarenDetPlaza);
			n868ImportacionQuadarenDetPlaza = (String.IsNullOrEmpty(StringUtil.RTrim( A868ImportacionQuadarenDetPlaza)) ? true : false);
			A623Proceso = "";
			n623Proceso = false;
			AssignAttri("", false, "A623Proceso", A623Proceso);
			n623Proceso = (String.IsNullOrEmpty(StringUtil.RTrim( A623Proceso)) ? true : false);
			A624Recibo = "";
			n624Recibo = false;
			AssignAttri("", false, "A624Recibo", A624Recibo);
			n624Recibo = (String.IsNullOrEmpty(StringUtil.RTrim( A624Recibo)) ? true : false);
			// CamposID is the first numeric attribute. It resets to 0 rather than to empty text,
			// and for numbers the emptiness test is equality with zero.
			A870CamposID = 0;
			n870CamposID = false;
			// Numbers are turned into text for AssignAttri with LTrimStr, here with a length of 6
			// and no decimals. The cast passes the value to LTrimStr as a decimal.
			AssignAttri("", false, "A870CamposID", StringUtil.LTrimStr( (decimal)(A870CamposID), 6, 0));
			// A CamposID of 0 is flagged as null, so this flag cannot tell a real zero from an
			// unset value. With the 0 assigned above, the flag ends true.
			n870CamposID = ((0==A870CamposID) ? true : false);
			// Campo1 through Campo80 repeat the text pattern with attribute numbers 625 to 704,
			// one number per field, in order. For example, Campo1 uses 625 and Campo80 uses 704,
			// that is 625 plus 79.
			A625Campo1 = "";
			n625Campo1 = false;
			AssignAttri("", false, "A625Campo1", A625Campo1);
			n625Campo1 = (String.IsNullOrEmpty(StringUtil.RTrim( A625Campo1)) ? true : false);
			A626Campo2 = "";
			n626Campo2 = false;
			AssignAttri("", false, "A626Campo2", A626Campo2);
			n626Campo2 = (String.IsNullOrEmpty(StringUtil.RTrim( A626Campo2)) ? true : false);
			A627Campo3 = "";
			n627Campo3 = false;
			AssignAttri("", false, "A627Campo3", A627Campo3);
			n627Campo3 = (String.IsNullOrEmpty(StringUtil.RTrim( A627Campo3)) ? true : false);
			A628Campo4 = "";
			n628Campo4 = false;
			AssignAttri("", false, "A628Campo4", A628Campo4);
			n628Campo4 = (String.IsNullOrEmpty(StringUtil.RTrim( A628Campo4)) ? true : false);
			A629Campo5 = "";
			n629Campo5 = false;
			AssignAttri("", false, "A629Campo5", A629Campo5);
			n629Campo5 = (String.IsNullOrEmpty(StringUtil.RTrim( A629Campo5)) ? true : false);
			// Each CampoN field is reset independently of the others. Dropping one block would
			// leave that field and its flag holding the previous record's contents.
			A630Campo6 = "";
			n630Campo6 = false;
			AssignAttri("", false, "A630Campo6", A630Campo6);
			n630Campo6 = (String.IsNullOrEmpty(StringUtil.RTrim( A630Campo6)) ? true : false);
			A631Campo7 = "";
			n631Campo7 = false;
			AssignAttri("", false, "A631Campo7", A631Campo7);
			n631Campo7 = (String.IsNullOrEmpty(StringUtil.RTrim( A631Campo7)) ? true : false);
			A632Campo8 = "";
			n632Campo8 = false;
			AssignAttri("", false, "A632Campo8", A632Campo8);
			n632Campo8 = (String.IsNullOrEmpty(StringUtil.RTrim( A632Campo8)) ? true : false);
			A633Campo9 = "";
			n633Campo9 = false;
			AssignAttri("", false, "A633Campo9", A633Campo9);
			n633Campo9 = (String.IsNullOrEmpty(StringUtil.RTrim( A633Campo9)) ? true : false);
			A634Campo10 = "";
			n634Campo10 = false;
			AssignAttri("", false, "A634Campo10", A634Campo10);
			n634Campo10 = (String.IsNullOrEmpty(StringUtil.RTrim( A634Campo10)) ? true : false);
			A635Campo11 = "";
			n635Campo11 = false;
			AssignAttri("", false, "A635Campo11", A635Campo11);
			n635Campo11 = (String.IsNullOrEmpty(StringUtil.RTrim( A635Campo11)) ? true : false);
			A636Campo12 = "";
			n636Campo12 = false;
			AssignAttri("", false, "A636Campo12", A636Campo12);
			n636Campo12 = (String.IsNullOrEmpty(StringUtil.RTrim( A636Campo12)) ? true : false);
			A637Campo13 = "";
			n637Campo13 = false;
			AssignAttri("", false, "A637Campo13", A637Campo13);
			n637Campo13 = (String.IsNullOrEmpty(StringUtil.RTrim( A637Campo13)) ? true : false);
			A638Campo14 = "";
			n638Campo14 = false;
			AssignAttri("", false, "A638Campo14", A638Campo14);
			n638Campo14 = (String.IsNullOrEmpty(StringUtil.RTrim( A638Campo14)) ? true : false);
			A639Campo15 = "";
			n639Campo15 = false;
			// The blocks have no shared loop or array, so a new CampoN field needs its own
			// four-line block in this same shape.
			AssignAttri("", false, "A639Campo15", A639Campo15);
			n639Campo15 = (String.IsNullOrEmpty(StringUtil.RTrim( A639Campo15)) ? true : false);
			A640Campo16 = "";
			n640Campo16 = false;
			AssignAttri("", false, "A640Campo16", A640Campo16);
			n640Campo16 = (String.IsNullOrEmpty(StringUtil.RTrim( A640Campo16)) ? true : false);
			A641Campo17 = "";
			n641Campo17 = false;
			AssignAttri("", false, "A641Campo17", A641Campo17);
			n641Campo17 = (String.IsNullOrEmpty(StringUtil.RTrim( A641Campo17)) ? true : false);
			A642Campo18 = "";
			n642Campo18 = false;
			AssignAttri("", false, "A642Campo18", A642Campo18);
			n642Campo18 = (String.IsNullOrEmpty(StringUtil.RTrim( A642Campo18)) ? true : false);
			A643Campo19 = "";
			n643Campo19 = false;
			AssignAttri("", false, "A643Campo19", A643Campo19);
			n643Campo19 = (String.IsNullOrEmpty(StringUtil.RTrim( A643Campo19)) ? true : false);
			A644Campo20 = "";
			n644Campo20 = false;
			AssignAttri("", false, "A644Campo20", A644Campo20);
			n644Campo20 = (String.IsNullOrEmpty(StringUtil.RTrim( A644Campo20)) ? true : false);
			A645Campo21 = "";
			n645Campo21 = false;
			AssignAttri("", false, "A645Campo21", A645Campo21);
			n645Campo21 = (String.IsNullOrEmpty(StringUtil.RTrim( A645Campo21)) ? true : false);
			A646Campo22 = "";
			n646Campo22 = false;
			AssignAttri("", false, "A646Campo22", A646Campo22);
			n646Campo22 = (String.IsNullOrEmpty(StringUtil.RTrim( A646Campo22)) ? true : false);
			A647Campo23 = "";
			n647Campo23 = false;
			AssignAttri("", false, "A647Campo23", A647Campo23);
			n647Campo23 = (String.IsNullOrEmpty(StringUtil.RTrim( A647Campo23)) ? true : false);
			A648Campo24 = "";
			n648Campo24 = false;
			AssignAttri("", false, "A648Campo24", A648Campo24);
			n648Campo24 = (String.IsNullOrEmpty(StringUtil.RTrim( A648Campo24)) ? true : false);
			A649Campo25 = "";
			n649Campo25 = false;
			AssignAttri("", false, "A649Campo25", A649Campo25);
			n649Campo25 = (String.IsNullOrEmpty(StringUtil.RTrim( A649Campo25)) ? true : false);
			A650Campo26 = "";
			n650Campo26 = false;
			AssignAttri("", false, "A650Campo26", A650Campo26);
			n650Campo26 = (String.IsNullOrEmpty(StringUtil.RTrim( A650Campo26)) ? true : false);
			A651Campo27 = "";
			n651Campo27 = false;
			AssignAttri("", false, "A651Campo27", A651Campo27);
			n651Campo27 = (String.IsNullOrEmpty(StringUtil.RTrim( A651Campo27)) ? true : false);
			A652Campo28 = "";
			n652Campo28 = false;
			AssignAttri("", false, "A652Campo28", A652Campo28);
			n652Campo28 = (String.IsNullOrEmpty(StringUtil.RTrim( A652Campo28)) ? true : false);
			A653Campo29 = "";
			n653Campo29 = false;
			AssignAttri("", false, "A653Campo29", A653Campo29);
			n653Campo29 = (String.IsNullOrEmpty(StringUtil.RTrim( A653Campo29)) ? true : false);
			A654Campo30 = "";
			n654Campo30 = false;
			// Campo30 follows the same text pattern. Its flag is computed only from its own value,
			// never from neighbouring fields.
			AssignAttri("", false, "A654Campo30", A654Campo30);
			n654Campo30 = (String.IsNullOrEmpty(StringUtil.RTrim( A654Campo30)) ? true : false);
			A655Campo31 = "";
			n655Campo31 = false;
			AssignAttri("", false, "A655Campo31", A655Campo31);
			n655Campo31 = (String.IsNullOrEmpty(StringUtil.RTrim( A655Campo31)) ? true : false);
			A656Campo32 = "";
			n656Campo32 = false;
			AssignAttri("", false, "A656Campo32", A656Campo32);
			n656Campo32 = (String.IsNullOrEmpty(StringUtil.RTrim( A656Campo32)) ? true : false);
			A657Campo33 = "";
			n657Campo33 = false;
			AssignAttri("", false, "A657Campo33", A657Campo33);
			n657Campo33 = (String.IsNullOrEmpty(StringUtil.RTrim( A657Campo33)) ? true : false);
			A658Campo34 = "";
			n658Campo34 = false;
			AssignAttri("", false, "A658Campo34", A658Campo34);
			n658Campo34 = (String.IsNullOrEmpty(StringUtil.RTrim( A658Campo34)) ? true : false);
			A659Campo35 = "";
			n659Campo35 = false;
			AssignAttri("", false, "A659Campo35", A659Campo35);
			n659Campo35 = (String.IsNullOrEmpty(StringUtil.RTrim( A659Campo35)) ? true : false);
			A660Campo36 = "";
			n660Campo36 = false;
			AssignAttri("", false, "A660Campo36", A660Campo36);
			n660Campo36 = (String.IsNullOrEmpty(StringUtil.RTrim( A660Campo36)) ? true : false);
			A661Campo37 = "";
			n661Campo37 = false;
			AssignAttri("", false, "A661Campo37", A661Campo37);
			n661Campo37 = (String.IsNullOrEmpty(StringUtil.RTrim( A661Campo37)) ? true : false);
			A662Campo38 = "";
			n662Campo38 = false;
			AssignAttri("", false, "A662Campo38", A662Campo38);
			n662Campo38 = (String.IsNullOrEmpty(StringUtil.RTrim( A662Campo38)) ? true : false);
			A663Campo39 = "";
			n663Campo39 = false;
			AssignAttri("", false, "A663Campo39", A663Campo39);
			n663Campo39 = (String.IsNullOrEmpty(StringUtil.RTrim( A663Campo39)) ? true : false);
			A664Campo40 = "";
			n664Campo40 = false;
			AssignAttri("", false, "A664Campo40", A664Campo40);
			n664Campo40 = (String.IsNullOrEmpty(StringUtil.RTrim( A664Campo40)) ? true : false);
			A665Campo41 = "";
			n665Campo41 = false;
			AssignAttri("", false, "A665Campo41", A665Campo41);
			n665Campo41 = (String.IsNullOrEmpty(StringUtil.RTrim( A665Campo41)) ? true : false);
			A666Campo42 = "";
			n666Campo42 = false;
			AssignAttri("", false, "A666Campo42", A666Campo42);
			n666Campo42 = (String.IsNullOrEmpty(StringUtil.RTrim( A666Campo42)) ? true : false);
			A667Campo43 = "";
			n667Campo43 = false;
			AssignAttri("", false, "A667Campo43", A667Campo43);
			n667Campo43 = (String.IsNullOrEmpty(StringUtil.RTrim( A667Campo43)) ? true : false);
			A668Campo44 = "";
			n668Campo44 = false;
			AssignAttri("", false, "A668Campo44", A668Campo44);
			n668Campo44 = (String.IsNullOrEmpty(StringUtil.RTrim( A668Campo44)) ? true : false);
			A669Campo45 = "";
			n669Campo45 = false;
			AssignAttri("", false, "A669Campo45", A669Campo45);
			n669Campo45 = (String.IsNullOrEmpty(StringUtil.RTrim( A669Campo45)) ? true : false);
			A670Campo46 = "";
			n670Campo46 = false;
			AssignAttri("", false, "A670Campo46", A670Campo46);
			n670Campo46 = (String.IsNullOrEmpty(StringUtil.RTrim( A670Campo46)) ? true : false);
			A671Campo47 = "";
			n671Campo47 = false;
			AssignAttri("", false, "A671Campo47", A671Campo47);
			n671Campo47 = (String.IsNullOrEmpty(StringUtil.RTrim( A671Campo47)) ? true : false);
			A672Campo48 = "";
			n672Campo48 = false;
			AssignAttri("", false, "A672Campo48", A672Campo48);
			n672Campo48 = (String.IsNullOrEmpty(StringUtil.RTrim( A672Campo48)) ? true : false);
			A673Campo49 = "";
			n673Campo49 = false;
			AssignAttri("", false, "A673Campo49", A673Campo49);
			n673Campo49 = (String.IsNullOrEmpty(StringUtil.RTrim( A673Campo49)) ? true : false);
			A674Campo50 = "";
			n674Campo50 = false;
			// Campo50 follows the same pattern. Its AssignAttri call receives the empty string
			// directly, with no formatting step such as the numeric attributes use.
			AssignAttri("", false, "A674Campo50", A674Campo50);
			n674Campo50 = (String.IsNullOrEmpty(StringUtil.RTrim( A674Campo50)) ? true : false);
			A675Campo51 = "";
			n675Campo51 = false;
			AssignAttri("", false, "A675Campo51", A675Campo51);
			n675Campo51 = (String.IsNullOrEmpty(StringUtil.RTrim( A675Campo51)) ? true : false);
			A676Campo52 = "";
			n676Campo52 = false;
			AssignAttri("", false, "A676Campo52", A676Campo52);
			n676Campo52 = (String.IsNullOrEmpty(StringUtil.RTrim( A676Campo52)) ? true : false);
			A677Campo53 = "";
			n677Campo53 = false;
			AssignAttri("", false, "A677Campo53", A677Campo53);
			n677Campo53 = (String.IsNullOrEmpty(StringUtil.RTrim( A677Campo53)) ? true : false);
			A678Campo54 = "";
			n678Campo54 = false;
			AssignAttri("", false, "A678Campo54", A678Campo54);
			n678Campo54 = (String.IsNullOrEmpty(StringUtil.RTrim( A678Campo54)) ? true : false);
			A679Campo55 = "";
			n679Campo55 = false;
			AssignAttri("", false, "A679Campo55", A679Campo55);
			n679Campo55 = (String.IsNullOrEmpty(StringUtil.RTrim( A679Campo55)) ? true : false);
			A680Campo56 = "";
			n680Campo56 = false;
			AssignAttri("", false, "A680Campo56", A680Campo56);
			n680Campo56 = (String.IsNullOrEmpty(StringUtil.RTrim( A680Campo56)) ? true : false);
			A681Campo57 = "";
			n681Campo57 = false;
			AssignAttri("", false, "A681Campo57", A681Campo57);
			n681Campo57 = (String.IsNullOrEmpty(StringUtil.RTrim( A681Campo57)) ? true : false);
			A682Campo58 = "";
			n682Campo58 = false;
			AssignAttri("", false, "A682Campo58", A682Campo58);
			n682Campo58 = (String.IsNullOrEmpty(StringUtil.RTrim( A682Campo58)) ? true : false);
			A683Campo59 = "";
			n683Campo59 = false;
			AssignAttri("", false, "A683Campo59", A683Campo59);
			n683Campo59 = (String.IsNullOrEmpty(StringUtil.RTrim( A683Campo59)) ? true : false);
			A684Campo60 = "";
			n684Campo60 = false;
			AssignAttri("", false, "A684Campo60", A684Campo60);
			n684Campo60 = (String.IsNullOrEmpty(StringUtil.RTrim( A684Campo60)) ? true : false);
			A685Campo61 = "";
			n685Campo61 = false;
			AssignAttri("", false, "A685Campo61", A685Campo61);
			n685Campo61 = (String.IsNullOrEmpty(StringUtil.RTrim( A685Campo61)) ? true : false);
			A686Campo62 = "";
			n686Campo62 = false;
			AssignAttri("", false, "A686Campo62", A686Campo62);
			n686Campo62 = (String.IsNullOrEmpty(StringUtil.RTrim( A686Campo62)) ? true : false);
			A687Campo63 = "";
			n687Campo63 = false;
			AssignAttri("", false, "A687Campo63", A687Campo63);
			n687Campo63 = (String.IsNullOrEmpty(StringUtil.RTrim( A687Campo63)) ? true : false);
			A688Campo64 = "";
			n688Campo64 = false;
			AssignAttri("", false, "A688Campo64", A688Campo64);
			n688Campo64 = (String.IsNullOrEmpty(StringUtil.RTrim( A688Campo64)) ? true : false);
			A689Campo65 = "";
			n689Campo65 = false;
			// Campo65 follows the same pattern. As with the others, the flag line must stay after
			// the value assignment, or it would test the old value.
			AssignAttri("", false, "A689Campo65", A689Campo65);
			n689Campo65 = (String.IsNullOrEmpty(StringUtil.RTrim( A689Campo65)) ? true : false);
			A690Campo66 = "";
			n690Campo66 = false;
			AssignAttri("", false, "A690Campo66", A690Campo66);
			n690Campo66 = (String.IsNullOrEmpty(StringUtil.RTrim( A690Campo66)) ? true : false);
			A691Campo67 = "";
			n691Campo67 = false;
			AssignAttri("", false, "A691Campo67", A691Campo67);
			n691Campo67 = (String.IsNullOrEmpty(StringUtil.RTrim( A691Campo67)) ? true : false);
			A692Campo68 = "";
			n692Campo68 = false;
			AssignAttri("", false, "A692Campo68", A692Campo68);
			n692Campo68 = (String.IsNullOrEmpty(StringUtil.RTrim( A692Campo68)) ? true : false);
			A693Campo69 = "";
			n693Campo69 = false;
			AssignAttri("", false, "A693Campo69", A693Campo69);
			n693Campo69 = (String.IsNullOrEmpty(StringUtil.RTrim( A693Campo69)) ? true : false);
			A694Campo70 = "";
			n694Campo70 = false;
			AssignAttri("", false, "A694Campo70", A694Campo70);
			n694Campo70 = (String.IsNullOrEmpty(StringUtil.RTrim( A694Campo70)) ? true : false);
			A695Campo71 = "";
			n695Campo71 = false;
			AssignAttri("", false, "A695Campo71", A695Campo71);
			n695Campo71 = (String.IsNullOrEmpty(StringUtil.RTrim( A695Campo71)) ? true : false);
			A696Campo72 = "";
			n696Campo72 = false;
			AssignAttri("", false, "A696Campo72", A696Campo72);
			n696Campo72 = (String.IsNullOrEmpty(StringUtil.RTrim( A696Campo72)) ? true : false);
			A697Campo73 = "";
			n697Campo73 = false;
			AssignAttri("", false, "A697Campo73", A697Campo73);
			n697Campo73 = (String.IsNullOrEmpty(StringUtil.RTrim( A697Campo73)) ? true : false);
			A698Campo74 = "";
			n698Campo74 = false;
			AssignAttri("", false, "A698Campo74", A698Campo74);
			n698Campo74 = (String.IsNullOrEmpty(StringUtil.RTrim( A698Campo74)) ? true : false);
			A699Campo75 = "";
			n699Campo75 = false;
			AssignAttri("", false, "A699Campo75", A699Campo75);
			n699Campo75 = (String.IsNullOrEmpty(StringUtil.RTrim( A699Campo75)) ? true : false);
			A700Campo76 = "";
			n700Campo76 = false;
			AssignAttri("", false, "A700Campo76", A700Campo76);
			n700Campo76 = (String.IsNullOrEmpty(StringUtil.RTrim( A700Campo76)) ? true : false);
			A701Campo77 = "";
			n701Campo77 = false;
			AssignAttri("", false, "A701Campo77", A701Campo77);
			n701Campo77 = (String.IsNullOrEmpty(StringUtil.RTrim( A701Campo77)) ? true : false);
			A702Campo78 = "";
			n702Campo78 = false;
			AssignAttri("", false, "A702Campo78", A702Campo78);
			n702Campo78 = (String.IsNullOrEmpty(StringUtil.RTrim( A702Campo78)) ? true : false);
			A703Campo79 = "";
			n703Campo79 = false;
			AssignAttri("", false, "A703Campo79", A703Campo79);
			n703Campo79 = (String.IsNullOrEmpty(StringUtil.RTrim( A703Campo79)) ? true : false);
			// Campo80 is the last text attribute. After this block, every text field listed here
			// holds "" and has its flag set.
			A704Campo80 = "";
			n704Campo80 = false;
			AssignAttri("", false, "A704Campo80", A704Campo80);
			n704Campo80 = (String.IsNullOrEmpty(StringUtil.RTrim( A704Campo80)) ? true : false);
			// The five closing amounts reset to 0 and are flagged null when equal to zero. For
			// these fields the comparison uses Convert.ToDecimal(0) rather than a plain 0.
			A882ImportacionQuadarenDetTotalPagado = 0;
			n882ImportacionQuadarenDetTotalPagado = false;
			// TotalPagado is formatted with a length of 14 and 2 decimals. Unlike CamposID, it is
			// passed to LTrimStr without a cast.
			AssignAttri("", false, "A882ImportacionQuadarenDetTotalPagado", StringUtil.LTrimStr( A882ImportacionQuadarenDetTotalPagado, 14, 2));
			n882ImportacionQuadarenDetTotalPagado = ((Convert.ToDecimal(0)==A882ImportacionQuadarenDetTotalPagado) ? true : false);
			// NumAniosSer follows the whole-number pattern of CamposID: it is cast to decimal,
			// formatted with a length of 4 and no decimals, and compared against a plain 0.
			A878ImportacionQuadarenDetNumAniosSer = 0;
			n878ImportacionQuadarenDetNumAniosSer = false;
			// A length of 4 with no decimals gives this value less room than the 14-digit amounts
			// around it, so it must keep its own LTrimStr arguments rather than copy theirs.
			AssignAttri("", false, "A878ImportacionQuadarenDetNumAniosSer", StringUtil.LTrimStr( (decimal)(A878ImportacionQuadarenDetNumAniosSer), 4, 0));
			n878ImportacionQuadarenDetNumAniosSer = ((0==A878ImportacionQuadarenDetNumAniosSer) ? true : false);
			// USMO uses the same length of 14 and 2 decimals as TotalPagado, and the same
			// decimal-zero test for its flag.
			A879ImportacionQuadarenDetUSMO = 0;
			n879ImportacionQuadarenDetUSMO = false;
			AssignAttri("", false, "A879ImportacionQuadarenDetUSMO", StringUtil.LTrimStr( A879ImportacionQuadarenDetUSMO, 14, 2));
			n879ImportacionQuadarenDetUSMO = ((Convert.ToDecimal(0)==A879ImportacionQuadarenDetUSMO) ? true : false);
			// IngresoAcu repeats the 14-digit, 2-decimal amount pattern.
			A880ImportacionQuadarenDetIngresoAcu = 0;
			n880ImportacionQuadarenDetIngresoAcu = false;
			AssignAttri("", false, "A880ImportacionQuadarenDetIngresoAcu", StringUtil.LTrimStr( A880ImportacionQuadarenDetIngresoAcu, 14, 2));
			n880ImportacionQuadarenDetIngresoAcu = ((Convert.ToDecimal(0)==A880ImportacionQuadarenDetIngresoAcu) ? true : false);
			// IngresoNoAcu is the last attribute reset and uses the same amount pattern as
			// IngresoAcu.
			A881ImportacionQuadarenDetIngresoNoAcu = 0;
			n881ImportacionQuadarenDetIngresoNoAcu = false;
			AssignAttri("", false, "A881ImportacionQuadarenDetIngresoNoAcu", StringUtil.LTrimStr( A881ImportacionQuadarenDetIngresoNoAcu, 14, 2));
			// This is the final step of the reset. Once it runs, every n flag assigned in this
			// method is true, because each paired value was just set to "" or 0.
			n881ImportacionQuadarenDetIngresoNoAcu = ((Convert.ToDecimal(0)==A881ImportacionQuadarenDetIngresoNoAcu) ? true : false);
		}

	}
}
