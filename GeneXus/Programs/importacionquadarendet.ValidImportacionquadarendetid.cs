/*
 * Handles one server-side validation call for this partial class. It takes 92 values from the
 * caller and copies them into the A-prefixed fields. It then runs AfterKeyLoadScreen, Draw and
 * dynload_actions, and answers with a JSON list of trimmed text built in isValidOutput. The fields
 * are assigned before those calls and read after them, so the reply reports the state the calls
 * leave behind, which need not equal what was passed in. The reply holds, in a fixed order, the
 * A-prefixed values, Gx_mode, the Z-prefixed values, two button enable states and the message
 * list; the two key values are sent back only through their Z-prefixed counterparts.
 */
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class importacionquadarendet : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes exactly 92 positional parameters whose order must match the caller: two ints, four
      /// strings, an int, eighty strings, a decimal, a short and three decimals. Parameter k feeds
      /// the field on the matching assignment below, so GX_Parm7 lands in A870CamposID and
      /// GX_Parm88 in A882ImportacionQuadarenDetTotalPagado. Inserting or removing a parameter
      /// shifts every later value into the wrong field, and within a run of strings the compiler
      /// cannot catch it. The method returns nothing; its result is the JSON text it writes to the
      /// response.
      /// </summary>
      public void Valid_Importacionquadarendetid( int GX_Parm1 ,
                                                   int GX_Parm2 ,
                                                   string GX_Parm3 ,
                                                   string GX_Parm4 ,
                                                   string GX_Parm5 ,
                                                   string GX_Parm6 ,
                                                   int GX_Parm7 ,
                                                   string GX_Parm8 ,
                                                   string GX_Parm9 ,
                                                   string GX_Parm10 ,
                                                   string GX_Parm11 ,
                                                   string GX_Parm12 ,
                                                   string GX_Parm13 ,
                                                   string GX_Parm14 ,
                                                   string GX_Parm15 ,
                                                   string GX_Parm16 ,
                                                   string GX_Parm17 ,
                                                   string GX_Parm18 ,
                                                   string GX_Parm19 ,
                                                   string GX_Parm20 ,
                                                   string GX_Parm21 ,
                                                   string GX_Parm22 ,
                                                   string GX_Parm23 ,
                                                   string GX_Parm24 ,
                                                   string GX_Parm25 ,
                                                   string GX_Parm26 ,
                                                   string GX_Parm27 ,
                                                   string GX_Parm28 ,
                                                   string GX_Parm29 ,
                                                   string GX_Parm30 ,
                                                   string GX_Parm31 ,
                                                   string GX_Parm32 ,
                                                   string GX_Parm33 ,
                                                   string GX_Parm34 ,
                                                   string GX_Parm35 ,
                                                   string GX_Parm36 ,
                                                   string GX_Parm37 ,
                                                   string GX_Parm38 ,
                                                   string GX_Parm39 ,
                                                   string GX_Parm40 ,
                                                   string GX_Parm41 ,
                                                   string GX_Parm42 ,
                                                   string GX_Parm43 ,
                                                   string GX_Parm44 ,
                                                   string GX_Parm45 ,
                                                   string GX_Parm46 ,
                                                   string GX_Parm47 ,
                                                   string GX_Parm48 ,
                                                   string GX_Parm49 ,
                                                   string GX_Parm50 ,
                                                   string GX_Parm51 ,
                                                   string GX_Parm52 ,
                                                   string GX_Parm53 ,
                                                   string GX_Parm54 ,
                                                   string GX_Parm55 ,
                                                   string GX_Parm56 ,
                                                   string GX_Parm57 ,
                                                   string GX_Parm58 ,
                                                   string GX_Parm59 ,
                                                   string GX_Parm60 ,
                                                   string GX_Parm61 ,
                                                   string GX_Parm62 ,
                                                   string GX_Parm63 ,
                                                   string GX_Parm64 ,
                                                   string GX_Parm65 ,
                                                   string GX_Parm66 ,
                                                   string GX_Parm67 ,
                                                   string GX_Parm68 ,
                                                   string GX_Parm69 ,
                                                   string GX_Parm70 ,
                                                   string GX_Parm71 ,
                                                   string GX_Parm72 ,
                                                   string GX_Parm73 ,
                                                   string GX_Parm74 ,
                                                   string GX_Parm75 ,
                                                   string GX_Parm76 ,
                                                   string GX_Parm77 ,
                                                   string GX_Parm78 ,
                                                   string GX_Parm79 ,
                                                   string GX_Parm80 ,
                                                   string GX_Parm81 ,
                                                   string GX_Parm82 ,
                                                   string GX_Parm83 ,
                                                   string GX_Parm84 ,
                                                   string GX_Parm85 ,
                                                   string GX_Parm86 ,
                                                   string GX_Parm87 ,
                                                   decimal GX_Parm88 ,
                                                   short GX_Parm89 ,
                                                   decimal GX_Parm90 ,
                                                   decimal GX_Parm91 ,
                                                   decimal GX_Parm92 )
		{
         // The two int key values are stored first and, unlike every other parameter, get no
         // n-prefixed flag cleared. The reply never sends A580ImportacionQuadarenId or
         // A621ImportacionQuadarenDetId back; it sends Z580ImportacionQuadarenId and
         // Z621ImportacionQuadarenDetId in their place.
         A580ImportacionQuadarenId = GX_Parm1 ;
         A621ImportacionQuadarenDetId = GX_Parm2 ;
         A622Empleado = GX_Parm3 ;
         // Each A-prefixed assignment from here on is followed by setting its n-prefixed companion
         // to false. No branch in this method sets any of these flags to true, so a value passed
         // as an empty string or as zero ends up marked exactly like a filled one.
         n622Empleado = false ;
         A868ImportacionQuadarenDetPlaza = GX_Parm4 ;
         n868ImportacionQuadarenDetPlaza = false ;
         A623Proceso = GX_Parm5 ;
         n623Proceso = false ;
         A624Recibo = GX_Parm6 ;
         n624Recibo = false ;
         A870CamposID = GX_Parm7 ;
         n870CamposID = false ;
         A625Campo1 = GX_Parm8 ;
         n625Campo1 = false ;
         A626Campo2 = GX_Parm9 ;
         n626Campo2 = false ;
         A627Campo3 = GX_Parm10 ;
         n627Campo3 = false ;
         A628Campo4 = GX_Parm11 ;
         n628Campo4 = false ;
         A629Campo5 = GX_Parm12 ;
         n629Campo5 = false ;
         A630Campo6 = GX_Parm13 ;
         n630Campo6 = false ;
         A631Campo7 = GX_Parm14 ;
         n631Campo7 = false ;
         A632Campo8 = GX_Parm15 ;
         n632Campo8 = false ;
         A633Campo9 = GX_Parm16 ;
         n633Campo9 = false ;
         A634Campo10 = GX_Parm17 ;
         n634Campo10 = false ;
         A635Campo11 = GX_Parm18 ;
         n635Campo11 = false ;
         A636Campo12 = GX_Parm19 ;
         n636Campo12 = false ;
         A637Campo13 = GX_Parm20 ;
         n637Campo13 = false ;
         A638Campo14 = GX_Parm21 ;
         n638Campo14 = false ;
         A639Campo15 = GX_Parm22 ;
         n639Campo15 = false ;
         A640Campo16 = GX_Parm23 ;
         n640Campo16 = false ;
         A641Campo17 = GX_Parm24 ;
         n641Campo17 = false ;
         A642Campo18 = GX_Parm25 ;
         n642Campo18 = false ;
         A643Campo19 = GX_Parm26 ;
         n643Campo19 = false ;
         A644Campo20 = GX_Parm27 ;
         n644Campo20 = false ;
         A645Campo21 = GX_Parm28 ;
         n645Campo21 = false ;
         A646Campo22 = GX_Parm29 ;
         n646Campo22 = false ;
         A647Campo23 = GX_Parm30 ;
         n647Campo23 = false ;
         A648Campo24 = GX_Parm31 ;
         n648Campo24 = false ;
         A649Campo25 = GX_Parm32 ;
         n649Campo25 = false ;
         A650Campo26 = GX_Parm33 ;
         n650Campo26 = false ;
         A651Campo27 = GX_Parm34 ;
         n651Campo27 = false ;
         A652Campo28 = GX_Parm35 ;
         n652Campo28 = false ;
         A653Campo29 = GX_Parm36 ;
         n653Campo29 = false ;
         A654Campo30 = GX_Parm37 ;
         n654Campo30 = false ;
         A655Campo31 = GX_Parm38 ;
         n655Campo31 = false ;
         A656Campo32 = GX_Parm39 ;
         n656Campo32 = false ;
         A657Campo33 = GX_Parm40 ;
         n657Campo33 = false ;
         A658Campo34 = GX_Parm41 ;
         n658Campo34 = false ;
         A659Campo35 = GX_Parm42 ;
         n659Campo35 = false ;
         A660Campo36 = GX_Parm43 ;
         n660Campo36 = false ;
         A661Campo37 = GX_Parm44 ;
         n661Campo37 = false ;
         A662Campo38 = GX_Parm45 ;
         n662Campo38 = false ;
         A663Campo39 = GX_Parm46 ;
         n663Campo39 = false ;
         A664Campo40 = GX_Parm47 ;
         n664Campo40 = false ;
         A665Campo41 = GX_Parm48 ;
         n665Campo41 = false ;
         A666Campo42 = GX_Parm49 ;
         n666Campo42 = false ;
         A667Campo43 = GX_Parm50 ;
         n667Campo43 = false ;
         A668Campo44 = GX_Parm51 ;
         n668Campo44 = false ;
         A669Campo45 = GX_Parm52 ;
         n669Campo45 = false ;
         A670Campo46 = GX_Parm53 ;
         n670Campo46 = false ;
         A671Campo47 = GX_Parm54 ;
         n671Campo47 = false ;
         A672Campo48 = GX_Parm55 ;
         n672Campo48 = false ;
         A673Campo49 = GX_Parm56 ;
         n673Campo49 = false ;
         A674Campo50 = GX_Parm57 ;
         n674Campo50 = false ;
         A675Campo51 = GX_Parm58 ;
         n675Campo51 = false ;
         A676Campo52 = GX_Parm59 ;
         n676Campo52 = false ;
         A677Campo53 = GX_Parm60 ;
         n677Campo53 = false ;
         A678Campo54 = GX_Parm61 ;
         n678Campo54 = false ;
         A679Campo55 = GX_Parm62 ;
         n679Campo55 = false ;
         A680Campo56 = GX_Parm63 ;
         n680Campo56 = false ;
         A681Campo57 = GX_Parm64 ;
         n681Campo57 = false ;
         A682Campo58 = GX_Parm65 ;
         n682Campo58 = false ;
         A683Campo59 = GX_Parm66 ;
         n683Campo59 = false ;
         A684Campo60 = GX_Parm67 ;
         n684Campo60 = false ;
         A685Campo61 = GX_Parm68 ;
         n685Campo61 = false ;
         A686Campo62 = GX_Parm69 ;
         n686Campo62 = false ;
         A687Campo63 = GX_Parm70 ;
         n687Campo63 = false ;
         A688Campo64 = GX_Parm71 ;
         n688Campo64 = false ;
         A689Campo65 = GX_Parm72 ;
         n689Campo65 = false ;
         A690Campo66 = GX_Parm73 ;
         n690Campo66 = false ;
         A691Campo67 = GX_Parm74 ;
         n691Campo67 = false ;
         A692Campo68 = GX_Parm75 ;
         n692Campo68 = false ;
         A693Campo69 = GX_Parm76 ;
         n693Campo69 = false ;
         A694Campo70 = GX_Parm77 ;
         n694Campo70 = false ;
         A695Campo71 = GX_Parm78 ;
         n695Campo71 = false ;
         A696Campo72 = GX_Parm79 ;
         n696Campo72 = false ;
         A697Campo73 = GX_Parm80 ;
         n697Campo73 = false ;
         A698Campo74 = GX_Parm81 ;
         n698Campo74 = false ;
         A699Campo75 = GX_Parm82 ;
         n699Campo75 = false ;
         A700Campo76 = GX_Parm83 ;
         n700Campo76 = false ;
         A701Campo77 = GX_Parm84 ;
         n701Campo77 = false ;
         A702Campo78 = GX_Parm85 ;
         n702Campo78 = false ;
         A703Campo79 = GX_Parm86 ;
         n703Campo79 = false ;
         A704Campo80 = GX_Parm87 ;
         n704Campo80 = false ;
         // The last five parameters change type: GX_Parm88 and GX_Parm90 to GX_Parm92 are
         // decimals, and GX_Parm89 is a short. The same pattern of an assignment followed by a
         // cleared flag continues, so all 90 non-key values have their flags set to false before
         // any of the following calls runs.
         A882ImportacionQuadarenDetTotalPagado = GX_Parm88 ;
         n882ImportacionQuadarenDetTotalPagado = false ;
         A878ImportacionQuadarenDetNumAniosSer = GX_Parm89 ;
         n878ImportacionQuadarenDetNumAniosSer = false ;
         A879ImportacionQuadarenDetUSMO = GX_Parm90 ;
         n879ImportacionQuadarenDetUSMO = false ;
         A880ImportacionQuadarenDetIngresoAcu = GX_Parm91 ;
         n880ImportacionQuadarenDetIngresoAcu = false ;
         A881ImportacionQuadarenDetIngresoNoAcu = GX_Parm92 ;
         n881ImportacionQuadarenDetIngresoNoAcu = false ;
         // Every field assignment happens before this point, so AfterKeyLoadScreen, Draw and
         // dynload_actions, which are instance methods of the same class, see the incoming values
         // rather than whatever the fields held from an earlier request. context.wbHandled is set
         // to 1 before those calls run; moving it after them could change what they find in the
         // context.
         context.wbHandled = 1 ;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
         }
         // From here on the reply is built by appending to isValidOutput in a fixed order with no
         // names attached, so each value is identified only by its position, and adding, removing
         // or reordering an entry shifts everything after it. All values are read after the three
         // calls above, so they reflect what those calls left in the fields. Text values pass
         // through StringUtil.RTrim, which drops trailing blanks, so an Empleado of "ABC   " is
         // sent as "ABC".
         isValidOutput.Add(StringUtil.RTrim( A622Empleado));
         isValidOutput.Add(StringUtil.RTrim( A868ImportacionQuadarenDetPlaza));
         isValidOutput.Add(StringUtil.RTrim( A623Proceso));
         isValidOutput.Add(StringUtil.RTrim( A624Recibo));
         // Numbers become text through StringUtil.NToC, which takes a total width, a count of
         // decimals, "." as the decimal point and an empty grouping separator; LTrim then strips
         // the leading padding. With width 6 and no decimals, a CamposID of 42 is formatted as "
         // 42" and sent as "42". The int is cast to decimal to match the NToC overload used here.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A870CamposID), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A625Campo1));
         isValidOutput.Add(StringUtil.RTrim( A626Campo2));
         isValidOutput.Add(StringUtil.RTrim( A627Campo3));
         isValidOutput.Add(StringUtil.RTrim( A628Campo4));
         isValidOutput.Add(StringUtil.RTrim( A629Campo5));
         isValidOutput.Add(StringUtil.RTrim( A630Campo6));
         isValidOutput.Add(StringUtil.RTrim( A631Campo7));
         isValidOutput.Add(StringUtil.RTrim( A632Campo8));
         isValidOutput.Add(StringUtil.RTrim( A633Campo9));
         isValidOutput.Add(StringUtil.RTrim( A634Campo10));
         isValidOutput.Add(StringUtil.RTrim( A635Campo11));
         isValidOutput.Add(StringUtil.RTrim( A636Campo12));
         isValidOutput.Add(StringUtil.RTrim( A637Campo13));
         isValidOutput.Add(StringUtil.RTrim( A638Campo14));
         isValidOutput.Add(StringUtil.RTrim( A639Campo15));
         isValidOutput.Add(StringUtil.RTrim( A640Campo16));
         isValidOutput.Add(StringUtil.RTrim( A641Campo17));
         isValidOutput.Add(StringUtil.RTrim( A642Campo18));
         isValidOutput.Add(StringUtil.RTrim( A643Campo19));
         isValidOutput.Add(StringUtil.RTrim( A644Campo20));
         isValidOutput.Add(StringUtil.RTrim( A645Campo21));
         isValidOutput.Add(StringUtil.RTrim( A646Campo22));
         isValidOutput.Add(StringUtil.RTrim( A647Campo23));
         isValidOutput.Add(StringUtil.RTrim( A648Campo24));
         isValidOutput.Add(StringUtil.RTrim( A649Campo25));
         isValidOutput.Add(StringUtil.RTrim( A650Campo26));
         isValidOutput.Add(StringUtil.RTrim( A651Campo27));
         isValidOutput.Add(StringUtil.RTrim( A652Campo28));
         isValidOutput.Add(StringUtil.RTrim( A653Campo29));
         isValidOutput.Add(StringUtil.RTrim( A654Campo30));
         isValidOutput.Add(StringUtil.RTrim( A655Campo31));
         isValidOutput.Add(StringUtil.RTrim( A656Campo32));
         isValidOutput.Add(StringUtil.RTrim( A657Campo33));
         isValidOutput.Add(StringUtil.RTrim( A658Campo34));
         isValidOutput.Add(StringUtil.RTrim( A659Campo35));
         isValidOutput.Add(StringUtil.RTrim( A660Campo36));
         isValidOutput.Add(StringUtil.RTrim( A661Campo37));
         isValidOutput.Add(StringUtil.RTrim( A662Campo38));
         isValidOutput.Add(StringUtil.RTrim( A663Campo39));
         isValidOutput.Add(StringUtil.RTrim( A664Campo40));
         isValidOutput.Add(StringUtil.RTrim( A665Campo41));
         isValidOutput.Add(StringUtil.RTrim( A666Campo42));
         isValidOutput.Add(StringUtil.RTrim( A667Campo43));
         isValidOutput.Add(StringUtil.RTrim( A668Campo44));
         isValidOutput.Add(StringUtil.RTrim( A669Campo45));
         isValidOutput.Add(StringUtil.RTrim( A670Campo46));
         isValidOutput.Add(StringUtil.RTrim( A671Campo47));
         isValidOutput.Add(StringUtil.RTrim( A672Campo48));
         isValidOutput.Add(StringUtil.RTrim( A673Campo49));
         isValidOutput.Add(StringUtil.RTrim( A674Campo50));
         isValidOutput.Add(StringUtil.RTrim( A675Campo51));
         isValidOutput.Add(StringUtil.RTrim( A676Campo52));
         isValidOutput.Add(StringUtil.RTrim( A677Campo53));
         isValidOutput.Add(StringUtil.RTrim( A678Campo54));
         isValidOutput.Add(StringUtil.RTrim( A679Campo55));
         isValidOutput.Add(StringUtil.RTrim( A680Campo56));
         isValidOutput.Add(StringUtil.RTrim( A681Campo57));
         isValidOutput.Add(StringUtil.RTrim( A682Campo58));
         isValidOutput.Add(StringUtil.RTrim( A683Campo59));
         isValidOutput.Add(StringUtil.RTrim( A684Campo60));
         isValidOutput.Add(StringUtil.RTrim( A685Campo61));
         isValidOutput.Add(StringUtil.RTrim( A686Campo62));
         isValidOutput.Add(StringUtil.RTrim( A687Campo63));
         isValidOutput.Add(StringUtil.RTrim( A688Campo64));
         isValidOutput.Add(StringUtil.RTrim( A689Campo65));
         isValidOutput.Add(StringUtil.RTrim( A690Campo66));
         isValidOutput.Add(StringUtil.RTrim( A691Campo67));
         isValidOutput.Add(StringUtil.RTrim( A692Campo68));
         isValidOutput.Add(StringUtil.RTrim( A693Campo69));
         isValidOutput.Add(StringUtil.RTrim( A694Campo70));
         isValidOutput.Add(StringUtil.RTrim( A695Campo71));
         isValidOutput.Add(StringUtil.RTrim( A696Campo72));
         isValidOutput.Add(StringUtil.RTrim( A697Campo73));
         isValidOutput.Add(StringUtil.RTrim( A698Campo74));
         isValidOutput.Add(StringUtil.RTrim( A699Campo75));
         isValidOutput.Add(StringUtil.RTrim( A700Campo76));
         isValidOutput.Add(StringUtil.RTrim( A701Campo77));
         isValidOutput.Add(StringUtil.RTrim( A702Campo78));
         isValidOutput.Add(StringUtil.RTrim( A703Campo79));
         isValidOutput.Add(StringUtil.RTrim( A704Campo80));
         // The decimal amounts use width 14 with 2 decimals. A TotalPagado of 1234.5 is formatted
         // as 1234.50 padded on the left to 14 characters, and LTrim leaves "1234.50". Because the
         // number of decimals is fixed, whole amounts also carry two decimals: 100 is sent as
         // "100.00".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A882ImportacionQuadarenDetTotalPagado, 14, 2, ".", "")));
         // The short is widened to decimal and formatted at width 4 with no decimals, so a value
         // of 7 is sent as "7". It is the only entry in the A-side block formatted at width 4; the
         // other integer entry here and the integer entries in the Z-side block use width 6.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A878ImportacionQuadarenDetNumAniosSer), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A879ImportacionQuadarenDetUSMO, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A880ImportacionQuadarenDetIngresoAcu, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A881ImportacionQuadarenDetIngresoNoAcu, 14, 2, ".", "")));
         // Gx_mode separates the two halves of the reply. The 90 entries before it mirror the
         // A-prefixed fields, and the 92 entries after it, up to the button states, mirror the
         // Z-prefixed fields. Gx_mode is not assigned in this method, so it carries whatever value
         // the instance already held or the calls above set.
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // The Z-side block starts with the two key values that the A-side block left out. It then
         // repeats the A-side sequence with the same trimming and number formats. No Z-prefixed
         // field is written in this method, so their contents come from the instance state as it
         // stands after the three calls.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z580ImportacionQuadarenId), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z621ImportacionQuadarenDetId), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z622Empleado));
         isValidOutput.Add(StringUtil.RTrim( Z868ImportacionQuadarenDetPlaza));
         isValidOutput.Add(StringUtil.RTrim( Z623Proceso));
         isValidOutput.Add(StringUtil.RTrim( Z624Recibo));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z870CamposID), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z625Campo1));
         isValidOutput.Add(StringUtil.RTrim( Z626Campo2));
         isValidOutput.Add(StringUtil.RTrim( Z627Campo3));
         isValidOutput.Add(StringUtil.RTrim( Z628Campo4));
         isValidOutput.Add(StringUtil.RTrim( Z629Campo5));
         isValidOutput.Add(StringUtil.RTrim( Z630Campo6));
         isValidOutput.Add(StringUtil.RTrim( Z631Campo7));
         isValidOutput.Add(StringUtil.RTrim( Z632Campo8));
         isValidOutput.Add(StringUtil.RTrim( Z633Campo9));
         isValidOutput.Add(StringUtil.RTrim( Z634Campo10));
         isValidOutput.Add(StringUtil.RTrim( Z635Campo11));
         isValidOutput.Add(StringUtil.RTrim( Z636Campo12));
         isValidOutput.Add(StringUtil.RTrim( Z637Campo13));
         isValidOutput.Add(StringUtil.RTrim( Z638Campo14));
         isValidOutput.Add(StringUtil.RTrim( Z639Campo15));
         isValidOutput.Add(StringUtil.RTrim( Z640Campo16));
         isValidOutput.Add(StringUtil.RTrim( Z641Campo17));
         isValidOutput.Add(StringUtil.RTrim( Z642Campo18));
         isValidOutput.Add(StringUtil.RTrim( Z643Campo19));
         isValidOutput.Add(StringUtil.RTrim( Z644Campo20));
         isValidOutput.Add(StringUtil.RTrim( Z645Campo21));
         isValidOutput.Add(StringUtil.RTrim( Z646Campo22));
         isValidOutput.Add(StringUtil.RTrim( Z647Campo23));
         isValidOutput.Add(StringUtil.RTrim( Z648Campo24));
         isValidOutput.Add(StringUtil.RTrim( Z649Campo25));
         isValidOutput.Add(StringUtil.RTrim( Z650Campo26));
         isValidOutput.Add(StringUtil.RTrim( Z651Campo27));
         isValidOutput.Add(StringUtil.RTrim( Z652Campo28));
         isValidOutput.Add(StringUtil.RTrim( Z653Campo29));
         isValidOutput.Add(StringUtil.RTrim( Z654Campo30));
         isValidOutput.Add(StringUtil.RTrim( Z655Campo31));
         isValidOutput.Add(StringUtil.RTrim( Z656Campo32));
         isValidOutput.Add(StringUtil.RTrim( Z657Campo33));
         isValidOutput.Add(StringUtil.RTrim( Z658Campo34));
         isValidOutput.Add(StringUtil.RTrim( Z659Campo35));
         isValidOutput.Add(StringUtil.RTrim( Z660Campo36));
         isValidOutput.Add(StringUtil.RTrim( Z661Campo37));
         isValidOutput.Add(StringUtil.RTrim( Z662Campo38));
         isValidOutput.Add(StringUtil.RTrim( Z663Campo39));
         isValidOutput.Add(StringUtil.RTrim( Z664Campo40));
         isValidOutput.Add(StringUtil.RTrim( Z665Campo41));
         isValidOutput.Add(StringUtil.RTrim( Z666Campo42));
         isValidOutput.Add(StringUtil.RTrim( Z667Campo43));
         isValidOutput.Add(StringUtil.RTrim( Z668Campo44));
         isValidOutput.Add(StringUtil.RTrim( Z669Campo45));
         isValidOutput.Add(StringUtil.RTrim( Z670Campo46));
         isValidOutput.Add(StringUtil.RTrim( Z671Campo47));
         isValidOutput.Add(StringUtil.RTrim( Z672Campo48));
         isValidOutput.Add(StringUtil.RTrim( Z673Campo49));
         isValidOutput.Add(StringUtil.RTrim( Z674Campo50));
         isValidOutput.Add(StringUtil.RTrim( Z675Campo51));
         isValidOutput.Add(StringUtil.RTrim( Z676Campo52));
         isValidOutput.Add(StringUtil.RTrim( Z677Campo53));
         isValidOutput.Add(StringUtil.RTrim( Z678Campo54));
         isValidOutput.Add(StringUtil.RTrim( Z679Campo55));
         isValidOutput.Add(StringUtil.RTrim( Z680Campo56));
         isValidOutput.Add(StringUtil.RTrim( Z681Campo57));
         isValidOutput.Add(StringUtil.RTrim( Z682Campo58));
         isValidOutput.Add(StringUtil.RTrim( Z683Campo59));
         isValidOutput.Add(StringUtil.RTrim( Z684Campo60));
         isValidOutput.Add(StringUtil.RTrim( Z685Campo61));
         isValidOutput.Add(StringUtil.RTrim( Z686Campo62));
         isValidOutput.Add(StringUtil.RTrim( Z687Campo63));
         isValidOutput.Add(StringUtil.RTrim( Z688Campo64));
         isValidOutput.Add(StringUtil.RTrim( Z689Campo65));
         isValidOutput.Add(StringUtil.RTrim( Z690Campo66));
         isValidOutput.Add(StringUtil.RTrim( Z691Campo67));
         isValidOutput.Add(StringUtil.RTrim( Z692Campo68));
         isValidOutput.Add(StringUtil.RTrim( Z693Campo69));
         isValidOutput.Add(StringUtil.RTrim( Z694Campo70));
         isValidOutput.Add(StringUtil.RTrim( Z695Campo71));
         isValidOutput.Add(StringUtil.RTrim( Z696Campo72));
         isValidOutput.Add(StringUtil.RTrim( Z697Campo73));
         isValidOutput.Add(StringUtil.RTrim( Z698Campo74));
         isValidOutput.Add(StringUtil.RTrim( Z699Campo75));
         isValidOutput.Add(StringUtil.RTrim( Z700Campo76));
         isValidOutput.Add(StringUtil.RTrim( Z701Campo77));
         isValidOutput.Add(StringUtil.RTrim( Z702Campo78));
         isValidOutput.Add(StringUtil.RTrim( Z703Campo79));
         isValidOutput.Add(StringUtil.RTrim( Z704Campo80));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z882ImportacionQuadarenDetTotalPagado, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z878ImportacionQuadarenDetNumAniosSer), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z879ImportacionQuadarenDetUSMO, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z880ImportacionQuadarenDetIngresoAcu, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z881ImportacionQuadarenDetIngresoNoAcu, 14, 2, ".", "")));
         // The enabled states of imgBtn_delete2 and imgBtn_enter2 come after the Z values. They
         // are not set in this method, so they report whatever the instance holds after the three
         // calls, and they are added as they are, without trimming or number formatting.
         isValidOutput.Add(imgBtn_delete2_Enabled);
         isValidOutput.Add(imgBtn_enter2_Enabled);
         // The message list goes last, converted by its ToJavascriptSource method. It is read
         // after the calls above, so it includes whatever messages those calls left in
         // context.GX_msglist. At this point the list holds 186 entries: 90 A-side values,
         // Gx_mode, 92 Z-side values, two button states and this message text.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         // The whole list is serialised in one step with ToJSonString and added to the response
         // through context.GX_webresponse.AddString. Every entry must therefore be appended before
         // this line; anything added to isValidOutput afterwards would not reach this reply.
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         // The content type is set to application/json after the body text has been added. The
         // value returned by ResponseContentType is stored in wbTemp and is not read again in this
         // method.
         wbTemp = context.ResponseContentType( "application/json") ;
		}

   }

}
