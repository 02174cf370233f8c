using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Reorg;
using System;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class importacionquadarendet : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// This resets every field before a request is served. Strings become empty and each result
      /// buffer becomes a one-element array (the full-row buffers for T001M2 are not among them).
      /// Later code that reads, compares or joins these strings therefore never meets null. The
      /// data store then receives the buffers it will fill.
      /// </summary>
      public override void initialize( )
      {
         // These are empty strings rather than null. That way, joining or comparing them before a
         // request sets them gives "" instead of throwing.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         GX_FocusControl = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         // These Jsonclick strings exist one per button, label and image. They start empty, and
         // each stays empty unless a later step gives it a value.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         lblTextblockimportacionquadarenid_Jsonclick = "";
         lblTextblockimportacionquadarendetid_Jsonclick = "";
         lblTextblockempleado_Jsonclick = "";
         // The current value of each row column starts empty. Empleado, Plaza, Proceso, Recibo and
         // Campo1 to Campo80 are all strings held in NChar(36) parameters.
         A622Empleado = "";
         lblTextblockimportacionquadarendetplaza_Jsonclick = "";
         A868ImportacionQuadarenDetPlaza = "";
         lblTextblockproceso_Jsonclick = "";
         A623Proceso = "";
         lblTextblockrecibo_Jsonclick = "";
         A624Recibo = "";
         lblTextblockcamposid_Jsonclick = "";
         lblTextblockcampo1_Jsonclick = "";
         A625Campo1 = "";
         lblTextblockcampo2_Jsonclick = "";
         A626Campo2 = "";
         lblTextblockcampo3_Jsonclick = "";
         A627Campo3 = "";
         lblTextblockcampo4_Jsonclick = "";
         A628Campo4 = "";
         lblTextblockcampo5_Jsonclick = "";
         A629Campo5 = "";
         lblTextblockcampo6_Jsonclick = "";
         A630Campo6 = "";
         lblTextblockcampo7_Jsonclick = "";
         A631Campo7 = "";
         lblTextblockcampo8_Jsonclick = "";
         A632Campo8 = "";
         lblTextblockcampo9_Jsonclick = "";
         A633Campo9 = "";
         lblTextblockcampo10_Jsonclick = "";
         A634Campo10 = "";
         lblTextblockcampo11_Jsonclick = "";
         A635Campo11 = "";
         lblTextblockcampo12_Jsonclick = "";
         A636Campo12 = "";
         lblTextblockcampo13_Jsonclick = "";
         A637Campo13 = "";
         lblTextblockcampo14_Jsonclick = "";
         A638Campo14 = "";
         lblTextblockcampo15_Jsonclick = "";
         A639Campo15 = "";
         lblTextblockcampo16_Jsonclick = "";
         A640Campo16 = "";
         lblTextblockcampo17_Jsonclick = "";
         A641Campo17 = "";
         lblTextblockcampo18_Jsonclick = "";
         A642Campo18 = "";
         lblTextblockcampo19_Jsonclick = "";
         A643Campo19 = "";
         lblTextblockcampo20_Jsonclick = "";
         A644Campo20 = "";
         lblTextblockcampo21_Jsonclick = "";
         A645Campo21 = "";
         lblTextblockcampo22_Jsonclick = "";
         A646Campo22 = "";
         lblTextblockcampo23_Jsonclick = "";
         A647Campo23 = "";
         lblTextblockcampo24_Jsonclick = "";
         A648Campo24 = "";
         lblTextblockcampo25_Jsonclick = "";
         A649Campo25 = "";
         lblTextblockcampo26_Jsonclick = "";
         A650Campo26 = "";
         lblTextblockcampo27_Jsonclick = "";
         A651Campo27 = "";
         lblTextblockcampo28_Jsonclick = "";
         A652Campo28 = "";
         lblTextblockcampo29_Jsonclick = "";
         A653Campo29 = "";
         lblTextblockcampo30_Jsonclick = "";
         A654Campo30 = "";
         lblTextblockcampo31_Jsonclick = "";
         A655Campo31 = "";
         lblTextblockcampo32_Jsonclick = "";
         A656Campo32 = "";
         lblTextblockcampo33_Jsonclick = "";
         A657Campo33 = "";
         lblTextblockcampo34_Jsonclick = "";
         A658Campo34 = "";
         lblTextblockcampo35_Jsonclick = "";
         A659Campo35 = "";
         lblTextblockcampo36_Jsonclick = "";
         A660Campo36 = "";
         lblTextblockcampo37_Jsonclick = "";
         A661Campo37 = "";
         lblTextblockcampo38_Jsonclick = "";
         A662Campo38 = "";
         lblTextblockcampo39_Jsonclick = "";
         A663Campo39 = "";
         lblTextblockcampo40_Jsonclick = "";
         A664Campo40 = "";
         lblTextblockcampo41_Jsonclick = "";
         A665Campo41 = "";
         lblTextblockcampo42_Jsonclick = "";
         A666Campo42 = "";
         lblTextblockcampo43_Jsonclick = "";
         A667Campo43 = "";
         lblTextblockcampo44_Jsonclick = "";
         A668Campo44 = "";
         lblTextblockcampo45_Jsonclick = "";
         A669Campo45 = "";
         lblTextblockcampo46_Jsonclick = "";
         A670Campo46 = "";
         lblTextblockcampo47_Jsonclick = "";
         A671Campo47 = "";
         lblTextblockcampo48_Jsonclick = "";
         A672Campo48 = "";
         lblTextblockcampo49_Jsonclick = "";
         A673Campo49 = "";
         lblTextblockcampo50_Jsonclick = "";
         A674Campo50 = "";
         lblTextblockcampo51_Jsonclick = "";
         A675Campo51 = "";
         lblTextblockcampo52_Jsonclick = "";
         A676Campo52 = "";
         lblTextblockcampo53_Jsonclick = "";
         A677Campo53 = "";
         lblTextblockcampo54_Jsonclick = "";
         A678Campo54 = "";
         lblTextblockcampo55_Jsonclick = "";
         A679Campo55 = "";
         lblTextblockcampo56_Jsonclick = "";
         A680Campo56 = "";
         lblTextblockcampo57_Jsonclick = "";
         A681Campo57 = "";
         lblTextblockcampo58_Jsonclick = "";
         A682Campo58 = "";
         lblTextblockcampo59_Jsonclick = "";
         A683Campo59 = "";
         lblTextblockcampo60_Jsonclick = "";
         A684Campo60 = "";
         lblTextblockcampo61_Jsonclick = "";
         A685Campo61 = "";
         lblTextblockcampo62_Jsonclick = "";
         A686Campo62 = "";
         lblTextblockcampo63_Jsonclick = "";
         A687Campo63 = "";
         lblTextblockcampo64_Jsonclick = "";
         A688Campo64 = "";
         lblTextblockcampo65_Jsonclick = "";
         A689Campo65 = "";
         lblTextblockcampo66_Jsonclick = "";
         A690Campo66 = "";
         lblTextblockcampo67_Jsonclick = "";
         A691Campo67 = "";
         lblTextblockcampo68_Jsonclick = "";
         A692Campo68 = "";
         lblTextblockcampo69_Jsonclick = "";
         A693Campo69 = "";
         lblTextblockcampo70_Jsonclick = "";
         A694Campo70 = "";
         lblTextblockcampo71_Jsonclick = "";
         A695Campo71 = "";
         lblTextblockcampo72_Jsonclick = "";
         A696Campo72 = "";
         lblTextblockcampo73_Jsonclick = "";
         A697Campo73 = "";
         lblTextblockcampo74_Jsonclick = "";
         A698Campo74 = "";
         lblTextblockcampo75_Jsonclick = "";
         A699Campo75 = "";
         lblTextblockcampo76_Jsonclick = "";
         A700Campo76 = "";
         lblTextblockcampo77_Jsonclick = "";
         A701Campo77 = "";
         lblTextblockcampo78_Jsonclick = "";
         A702Campo78 = "";
         lblTextblockcampo79_Jsonclick = "";
         A703Campo79 = "";
         lblTextblockcampo80_Jsonclick = "";
         A704Campo80 = "";
         lblTextblockimportacionquadarendettotalpagado_Jsonclick = "";
         lblTextblockimportacionquadarendetnumaniosser_Jsonclick = "";
         lblTextblockimportacionquadarendetusmo_Jsonclick = "";
         lblTextblockimportacionquadarendetingresoacu_Jsonclick = "";
         lblTextblockimportacionquadarendetingresonoacu_Jsonclick = "";
         imgBtn_first_Jsonclick = "";
         imgBtn_first_separator_Jsonclick = "";
         imgBtn_previous_Jsonclick = "";
         imgBtn_previous_separator_Jsonclick = "";
         imgBtn_next_Jsonclick = "";
         imgBtn_next_separator_Jsonclick = "";
         imgBtn_last_Jsonclick = "";
         imgBtn_last_separator_Jsonclick = "";
         imgBtn_select_Jsonclick = "";
         imgBtn_select_separator_Jsonclick = "";
         imgBtn_enter2_Jsonclick = "";
         imgBtn_enter2_separator_Jsonclick = "";
         imgBtn_cancel2_Jsonclick = "";
         imgBtn_cancel2_separator_Jsonclick = "";
         imgBtn_delete2_Jsonclick = "";
         imgBtn_delete2_separator_Jsonclick = "";
         // Each Z field sits beside the A field with the same number and starts empty in the same
         // way. The decimal, short and int Z fields keep their type defaults of zero.
         Z622Empleado = "";
         Z868ImportacionQuadarenDetPlaza = "";
         Z623Proceso = "";
         Z624Recibo = "";
         Z625Campo1 = "";
         Z626Campo2 = "";
         Z627Campo3 = "";
         Z628Campo4 = "";
         Z629Campo5 = "";
         Z630Campo6 = "";
         Z631Campo7 = "";
         Z632Campo8 = "";
         Z633Campo9 = "";
         Z634Campo10 = "";
         Z635Campo11 = "";
         Z636Campo12 = "";
         Z637Campo13 = "";
         Z638Campo14 = "";
         Z639Campo15 = "";
         Z640Campo16 = "";
         Z641Campo17 = "";
         Z642Campo18 = "";
         Z643Campo19 = "";
         Z644Campo20 = "";
         Z645Campo21 = "";
         Z646Campo22 = "";
         Z647Campo23 = "";
         Z648Campo24 = "";
         Z649Campo25 = "";
         Z650Campo26 = "";
         Z651Campo27 = "";
         Z652Campo28 = "";
         Z653Campo29 = "";
         Z654Campo30 = "";
         Z655Campo31 = "";
         Z656Campo32 = "";
         Z657Campo33 = "";
         Z658Campo34 = "";
         Z659Campo35 = "";
         Z660Campo36 = "";
         Z661Campo37 = "";
         Z662Campo38 = "";
         Z663Campo39 = "";
         Z664Campo40 = "";
         Z665Campo41 = "";
         Z666Campo42 = "";
         Z667Campo43 = "";
         Z668Campo44 = "";
         Z669Campo45 = "";
         Z670Campo46 = "";
         Z671Campo47 = "";
         Z672Campo48 = "";
         Z673Campo49 = "";
         Z674Campo50 = "";
         Z675Campo51 = "";
         Z676Campo52 = "";
         Z677Campo53 = "";
         Z678Campo54 = "";
         Z679Campo55 = "";
         Z680Campo56 = "";
         Z681Campo57 = "";
         Z682Campo58 = "";
         Z683Campo59 = "";
         Z684Campo60 = "";
         Z685Campo61 = "";
         Z686Campo62 = "";
         Z687Campo63 = "";
         Z688Campo64 = "";
         Z689Campo65 = "";
         Z690Campo66 = "";
         Z691Campo67 = "";
         Z692Campo68 = "";
         Z693Campo69 = "";
         Z694Campo70 = "";
         Z695Campo71 = "";
         Z696Campo72 = "";
         Z697Campo73 = "";
         Z698Campo74 = "";
         Z699Campo75 = "";
         Z700Campo76 = "";
         Z701Campo77 = "";
         Z702Campo78 = "";
         Z703Campo79 = "";
         Z704Campo80 = "";
         // These mode and event strings start empty, so a request that sets none of them is not
         // mistaken for an earlier one.
         Gx_mode = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // A fresh form object is created here, so nothing from a previous use of the page carries
         // over.
         Form = new GeneXus.Http.GXWebForm();
         // This is the detail id buffer for T001M5. It has length one because getResults writes
         // only element [0].
         T001M5_A621ImportacionQuadarenDetId = new int[1];
         // Each string buffer starts holding "" and its flag starts false. Until a row is read,
         // the pair reads as an empty, non-null value.
         T001M5_A622Empleado = new string[] {""} ;
         T001M5_n622Empleado = new bool[] {false} ;
         T001M5_A868ImportacionQuadarenDetPlaza = new string[] {""} ;
         T001M5_n868ImportacionQuadarenDetPlaza = new bool[] {false} ;
         T001M5_A623Proceso = new string[] {""} ;
         T001M5_n623Proceso = new bool[] {false} ;
         T001M5_A624Recibo = new string[] {""} ;
         T001M5_n624Recibo = new bool[] {false} ;
         // CamposID is an int read into an int[1]. It is the only nullable integer column, which
         // is why it has a bool[] flag beside it.
         T001M5_A870CamposID = new int[1];
         T001M5_n870CamposID = new bool[] {false} ;
         T001M5_A625Campo1 = new string[] {""} ;
         T001M5_n625Campo1 = new bool[] {false} ;
         T001M5_A626Campo2 = new string[] {""} ;
         T001M5_n626Campo2 = new bool[] {false} ;
         T001M5_A627Campo3 = new string[] {""} ;
         T001M5_n627Campo3 = new bool[] {false} ;
         T001M5_A628Campo4 = new string[] {""} ;
         T001M5_n628Campo4 = new bool[] {false} ;
         T001M5_A629Campo5 = new string[] {""} ;
         T001M5_n629Campo5 = new bool[] {false} ;
         T001M5_A630Campo6 = new string[] {""} ;
         T001M5_n630Campo6 = new bool[] {false} ;
         T001M5_A631Campo7 = new string[] {""} ;
         T001M5_n631Campo7 = new bool[] {false} ;
         T001M5_A632Campo8 = new string[] {""} ;
         T001M5_n632Campo8 = new bool[] {false} ;
         T001M5_A633Campo9 = new string[] {""} ;
         T001M5_n633Campo9 = new bool[] {false} ;
         T001M5_A634Campo10 = new string[] {""} ;
         T001M5_n634Campo10 = new bool[] {false} ;
         T001M5_A635Campo11 = new string[] {""} ;
         T001M5_n635Campo11 = new bool[] {false} ;
         T001M5_A636Campo12 = new string[] {""} ;
         T001M5_n636Campo12 = new bool[] {false} ;
         T001M5_A637Campo13 = new string[] {""} ;
         T001M5_n637Campo13 = new bool[] {false} ;
         T001M5_A638Campo14 = new string[] {""} ;
         T001M5_n638Campo14 = new bool[] {false} ;
         T001M5_A639Campo15 = new string[] {""} ;
         T001M5_n639Campo15 = new bool[] {false} ;
         T001M5_A640Campo16 = new string[] {""} ;
         T001M5_n640Campo16 = new bool[] {false} ;
         T001M5_A641Campo17 = new string[] {""} ;
         T001M5_n641Campo17 = new bool[] {false} ;
         T001M5_A642Campo18 = new string[] {""} ;
         T001M5_n642Campo18 = new bool[] {false} ;
         T001M5_A643Campo19 = new string[] {""} ;
         T001M5_n643Campo19 = new bool[] {false} ;
         T001M5_A644Campo20 = new string[] {""} ;
         T001M5_n644Campo20 = new bool[] {false} ;
         T001M5_A645Campo21 = new string[] {""} ;
         T001M5_n645Campo21 = new bool[] {false} ;
         T001M5_A646Campo22 = new string[] {""} ;
         T001M5_n646Campo22 = new bool[] {false} ;
         T001M5_A647Campo23 = new string[] {""} ;
         T001M5_n647Campo23 = new bool[] {false} ;
         T001M5_A648Campo24 = new string[] {""} ;
         T001M5_n648Campo24 = new bool[] {false} ;
         T001M5_A649Campo25 = new string[] {""} ;
         T001M5_n649Campo25 = new bool[] {false} ;
         T001M5_A650Campo26 = new string[] {""} ;
         T001M5_n650Campo26 = new bool[] {false} ;
         T001M5_A651Campo27 = new string[] {""} ;
         T001M5_n651Campo27 = new bool[] {false} ;
         T001M5_A652Campo28 = new string[] {""} ;
         T001M5_n652Campo28 = new bool[] {false} ;
         T001M5_A653Campo29 = new string[] {""} ;
         T001M5_n653Campo29 = new bool[] {false} ;
         T001M5_A654Campo30 = new string[] {""} ;
         T001M5_n654Campo30 = new bool[] {false} ;
         T001M5_A655Campo31 = new string[] {""} ;
         T001M5_n655Campo31 = new bool[] {false} ;
         T001M5_A656Campo32 = new string[] {""} ;
         T001M5_n656Campo32 = new bool[] {false} ;
         T001M5_A657Campo33 = new string[] {""} ;
         T001M5_n657Campo33 = new bool[] {false} ;
         T001M5_A658Campo34 = new string[] {""} ;
         T001M5_n658Campo34 = new bool[] {false} ;
         T001M5_A659Campo35 = new string[] {""} ;
         T001M5_n659Campo35 = new bool[] {false} ;
         T001M5_A660Campo36 = new string[] {""} ;
         T001M5_n660Campo36 = new bool[] {false} ;
         T001M5_A661Campo37 = new string[] {""} ;
         T001M5_n661Campo37 = new bool[] {false} ;
         T001M5_A662Campo38 = new string[] {""} ;
         T001M5_n662Campo38 = new bool[] {false} ;
         T001M5_A663Campo39 = new string[] {""} ;
         T001M5_n663Campo39 = new bool[] {false} ;
         T001M5_A664Campo40 = new string[] {""} ;
         T001M5_n664Campo40 = new bool[] {false} ;
         T001M5_A665Campo41 = new string[] {""} ;
         T001M5_n665Campo41 = new bool[] {false} ;
         T001M5_A666Campo42 = new string[] {""} ;
         T001M5_n666Campo42 = new bool[] {false} ;
         T001M5_A667Campo43 = new string[] {""} ;
         T001M5_n667Campo43 = new bool[] {false} ;
         T001M5_A668Campo44 = new string[] {""} ;
         T001M5_n668Campo44 = new bool[] {false} ;
         T001M5_A669Campo45 = new string[] {""} ;
         T001M5_n669Campo45 = new bool[] {false} ;
         T001M5_A670Campo46 = new string[] {""} ;
         T001M5_n670Campo46 = new bool[] {false} ;
         T001M5_A671Campo47 = new string[] {""} ;
         T001M5_n671Campo47 = new bool[] {false} ;
         T001M5_A672Campo48 = new string[] {""} ;
         T001M5_n672Campo48 = new bool[] {false} ;
         T001M5_A673Campo49 = new string[] {""} ;
         T001M5_n673Campo49 = new bool[] {false} ;
         T001M5_A674Campo50 = new string[] {""} ;
         T001M5_n674Campo50 = new bool[] {false} ;
         T001M5_A675Campo51 = new string[] {""} ;
         T001M5_n675Campo51 = new bool[] {false} ;
         T001M5_A676Campo52 = new string[] {""} ;
         T001M5_n676Campo52 = new bool[] {false} ;
         T001M5_A677Campo53 = new string[] {""} ;
         T001M5_n677Campo53 = new bool[] {false} ;
         T001M5_A678Campo54 = new string[] {""} ;
         T001M5_n678Campo54 = new bool[] {false} ;
         T001M5_A679Campo55 = new string[] {""} ;
         T001M5_n679Campo55 = new bool[] {false} ;
         T001M5_A680Campo56 = new string[] {""} ;
         T001M5_n680Campo56 = new bool[] {false} ;
         T001M5_A681Campo57 = new string[] {""} ;
         T001M5_n681Campo57 = new bool[] {false} ;
         T001M5_A682Campo58 = new string[] {""} ;
         T001M5_n682Campo58 = new bool[] {false} ;
         T001M5_A683Campo59 = new string[] {""} ;
         T001M5_n683Campo59 = new bool[] {false} ;
         T001M5_A684Campo60 = new string[] {""} ;
         T001M5_n684Campo60 = new bool[] {false} ;
         T001M5_A685Campo61 = new string[] {""} ;
         T001M5_n685Campo61 = new bool[] {false} ;
         T001M5_A686Campo62 = new string[] {""} ;
         T001M5_n686Campo62 = new bool[] {false} ;
         T001M5_A687Campo63 = new string[] {""} ;
         T001M5_n687Campo63 = new bool[] {false} ;
         T001M5_A688Campo64 = new string[] {""} ;
         T001M5_n688Campo64 = new bool[] {false} ;
         T001M5_A689Campo65 = new string[] {""} ;
         T001M5_n689Campo65 = new bool[] {false} ;
         T001M5_A690Campo66 = new string[] {""} ;
         T001M5_n690Campo66 = new bool[] {false} ;
         T001M5_A691Campo67 = new string[] {""} ;
         T001M5_n691Campo67 = new bool[] {false} ;
         T001M5_A692Campo68 = new string[] {""} ;
         T001M5_n692Campo68 = new bool[] {false} ;
         T001M5_A693Campo69 = new string[] {""} ;
         T001M5_n693Campo69 = new bool[] {false} ;
         T001M5_A694Campo70 = new string[] {""} ;
         T001M5_n694Campo70 = new bool[] {false} ;
         T001M5_A695Campo71 = new string[] {""} ;
         T001M5_n695Campo71 = new bool[] {false} ;
         T001M5_A696Campo72 = new string[] {""} ;
         T001M5_n696Campo72 = new bool[] {false} ;
         T001M5_A697Campo73 = new string[] {""} ;
         T001M5_n697Campo73 = new bool[] {false} ;
         T001M5_A698Campo74 = new string[] {""} ;
         T001M5_n698Campo74 = new bool[] {false} ;
         T001M5_A699Campo75 = new string[] {""} ;
         T001M5_n699Campo75 = new bool[] {false} ;
         T001M5_A700Campo76 = new string[] {""} ;
         T001M5_n700Campo76 = new bool[] {false} ;
         T001M5_A701Campo77 = new string[] {""} ;
         T001M5_n701Campo77 = new bool[] {false} ;
         T001M5_A702Campo78 = new string[] {""} ;
         T001M5_n702Campo78 = new bool[] {false} ;
         T001M5_A703Campo79 = new string[] {""} ;
         T001M5_n703Campo79 = new bool[] {false} ;
         T001M5_A704Campo80 = new string[] {""} ;
         T001M5_n704Campo80 = new bool[] {false} ;
         // The money figures are decimal buffers with a flag each. Total paid is declared as 30
         // digits with 12 after the point, for example 1500.75 goes as 1500.750000000000. USMO and
         // the two income figures are declared as 24 digits with 8 after the point.
         T001M5_A882ImportacionQuadarenDetTotalPagado = new decimal[1] ;
         T001M5_n882ImportacionQuadarenDetTotalPagado = new bool[] {false} ;
         // Years of service comes back as a short. The parameter allows 4 digits, so up to 9999,
         // well inside short's 32,767.
         T001M5_A878ImportacionQuadarenDetNumAniosSer = new short[1] ;
         T001M5_n878ImportacionQuadarenDetNumAniosSer = new bool[] {false} ;
         T001M5_A879ImportacionQuadarenDetUSMO = new decimal[1] ;
         T001M5_n879ImportacionQuadarenDetUSMO = new bool[] {false} ;
         T001M5_A880ImportacionQuadarenDetIngresoAcu = new decimal[1] ;
         T001M5_n880ImportacionQuadarenDetIngresoAcu = new bool[] {false} ;
         T001M5_A881ImportacionQuadarenDetIngresoNoAcu = new decimal[1] ;
         T001M5_n881ImportacionQuadarenDetIngresoNoAcu = new bool[] {false} ;
         // The batch id buffer has no flag array. It sits in slot 181 and is read as never NULL.
         T001M5_A580ImportacionQuadarenId = new int[1];
         // T001M4, T001M6 and T001M15 each get their own one-element buffer for the batch id. Each
         // existence check therefore keeps its own result.
         T001M4_A580ImportacionQuadarenId = new int[1];
         T001M6_A580ImportacionQuadarenId = new int[1];
         T001M7_A580ImportacionQuadarenId = new int[1];
         // The pair check returns two ints, batch then detail, in slots 0 and 1.
         T001M7_A621ImportacionQuadarenDetId = new int[1];
         // T001M3 buffers are laid out exactly as T001M5's. They must stay so, since both feed the
         // same full-row case layout.
         T001M3_A621ImportacionQuadarenDetId = new int[1];
         T001M3_A622Empleado = new string[] {""} ;
         T001M3_n622Empleado = new bool[] {false} ;
         T001M3_A868ImportacionQuadarenDetPlaza = new string[] {""} ;
         T001M3_n868ImportacionQuadarenDetPlaza = new bool[] {false} ;
         T001M3_A623Proceso = new string[] {""} ;
         T001M3_n623Proceso = new bool[] {false} ;
         T001M3_A624Recibo = new string[] {""} ;
         T001M3_n624Recibo = new bool[] {false} ;
         T001M3_A870CamposID = new int[1];
         T001M3_n870CamposID = new bool[] {false} ;
         T001M3_A625Campo1 = new string[] {""} ;
         T001M3_n625Campo1 = new bool[] {false} ;
         T001M3_A626Campo2 = new string[] {""} ;
         T001M3_n626Campo2 = new bool[] {false} ;
         T001M3_A627Campo3 = new string[] {""} ;
         T001M3_n627Campo3 = new bool[] {false} ;
         T001M3_A628Campo4 = new string[] {""} ;
         T001M3_n628Campo4 = new bool[] {false} ;
         T001M3_A629Campo5 = new string[] {""} ;
         T001M3_n629Campo5 = new bool[] {false} ;
         T001M3_A630Campo6 = new string[] {""} ;
         T001M3_n630Campo6 = new bool[] {false} ;
         T001M3_A631Campo7 = new string[] {""} ;
         T001M3_n631Campo7 = new bool[] {false} ;
         T001M3_A632Campo8 = new string[] {""} ;
         T001M3_n632Campo8 = new bool[] {false} ;
         T001M3_A633Campo9 = new string[] {""} ;
         T001M3_n633Campo9 = new bool[] {false} ;
         T001M3_A634Campo10 = new string[] {""} ;
         T001M3_n634Campo10 = new bool[] {false} ;
         T001M3_A635Campo11 = new string[] {""} ;
         T001M3_n635Campo11 = new bool[] {false} ;
         T001M3_A636Campo12 = new string[] {""} ;
         T001M3_n636Campo12 = new bool[] {false} ;
         T001M3_A637Campo13 = new string[] {""} ;
         T001M3_n637Campo13 = new bool[] {false} ;
         T001M3_A638Campo14 = new string[] {""} ;
         T001M3_n638Campo14 = new bool[] {false} ;
         T001M3_A639Campo15 = new string[] {""} ;
         T001M3_n639Campo15 = new bool[] {false} ;
         T001M3_A640Campo16 = new string[] {""} ;
         T001M3_n640Campo16 = new bool[] {false} ;
         T001M3_A641Campo17 = new string[] {""} ;
         T001M3_n641Campo17 = new bool[] {false} ;
         T001M3_A642Campo18 = new string[] {""} ;
         T001M3_n642Campo18 = new bool[] {false} ;
         T001M3_A643Campo19 = new string[] {""} ;
         T001M3_n643Campo19 = new bool[] {false} ;
         T001M3_A644Campo20 = new string[] {""} ;
         T001M3_n644Campo20 = new bool[] {false} ;
         T001M3_A645Campo21 = new string[] {""} ;
         T001M3_n645Campo21 = new bool[] {false} ;
         T001M3_A646Campo22 = new string[] {""} ;
         T001M3_n646Campo22 = new bool[] {false} ;
         T001M3_A647Campo23 = new string[] {""} ;
         T001M3_n647Campo23 = new bool[] {false} ;
         T001M3_A648Campo24 = new string[] {""} ;
         T001M3_n648Campo24 = new bool[] {false} ;
         T001M3_A649Campo25 = new string[] {""} ;
         T001M3_n649Campo25 = new bool[] {false} ;
         T001M3_A650Campo26 = new string[] {""} ;
         T001M3_n650Campo26 = new bool[] {false} ;
         T001M3_A651Campo27 = new string[] {""} ;
         T001M3_n651Campo27 = new bool[] {false} ;
         T001M3_A652Campo28 = new string[] {""} ;
         T001M3_n652Campo28 = new bool[] {false} ;
         T001M3_A653Campo29 = new string[] {""} ;
         T001M3_n653Campo29 = new bool[] {false} ;
         T001M3_A654Campo30 = new string[] {""} ;
         T001M3_n654Campo30 = new bool[] {false} ;
         T001M3_A655Campo31 = new string[] {""} ;
         T001M3_n655Campo31 = new bool[] {false} ;
         T001M3_A656Campo32 = new string[] {""} ;
         T001M3_n656Campo32 = new bool[] {false} ;
         T001M3_A657Campo33 = new string[] {""} ;
         T001M3_n657Campo33 = new bool[] {false} ;
         T001M3_A658Campo34 = new string[] {""} ;
         T001M3_n658Campo34 = new bool[] {false} ;
         T001M3_A659Campo35 = new string[] {""} ;
         T001M3_n659Campo35 = new bool[] {false} ;
         T001M3_A660Campo36 = new string[] {""} ;
         T001M3_n660Campo36 = new bool[] {false} ;
         T001M3_A661Campo37 = new string[] {""} ;
         T001M3_n661Campo37 = new bool[] {false} ;
         T001M3_A662Campo38 = new string[] {""} ;
         T001M3_n662Campo38 = new bool[] {false} ;
         T001M3_A663Campo39 = new string[] {""} ;
         T001M3_n663Campo39 = new bool[] {false} ;
         T001M3_A664Campo40 = new string[] {""} ;
         T001M3_n664Campo40 = new bool[] {false} ;
         T001M3_A665Campo41 = new string[] {""} ;
         T001M3_n665Campo41 = new bool[] {false} ;
         T001M3_A666Campo42 = new string[] {""} ;
         T001M3_n666Campo42 = new bool[] {false} ;
         T001M3_A667Campo43 = new string[] {""} ;
         T001M3_n667Campo43 = new bool[] {false} ;
         T001M3_A668Campo44 = new string[] {""} ;
         T001M3_n668Campo44 = new bool[] {false} ;
         T001M3_A669Campo45 = new string[] {""} ;
         T001M3_n669Campo45 = new bool[] {false} ;
         T001M3_A670Campo46 = new string[] {""} ;
         T001M3_n670Campo46 = new bool[] {false} ;
         T001M3_A671Campo47 = new string[] {""} ;
         T001M3_n671Campo47 = new bool[] {false} ;
         T001M3_A672Campo48 = new string[] {""} ;
         T001M3_n672Campo48 = new bool[] {false} ;
         T001M3_A673Campo49 = new string[] {""} ;
         T001M3_n673Campo49 = new bool[] {false} ;
         T001M3_A674Campo50 = new string[] {""} ;
         T001M3_n674Campo50 = new bool[] {false} ;
         T001M3_A675Campo51 = new string[] {""} ;
         T001M3_n675Campo51 = new bool[] {false} ;
         T001M3_A676Campo52 = new string[] {""} ;
         T001M3_n676Campo52 = new bool[] {false} ;
         T001M3_A677Campo53 = new string[] {""} ;
         T001M3_n677Campo53 = new bool[] {false} ;
         T001M3_A678Campo54 = new string[] {""} ;
         T001M3_n678Campo54 = new bool[] {false} ;
         T001M3_A679Campo55 = new string[] {""} ;
         T001M3_n679Campo55 = new bool[] {false} ;
         T001M3_A680Campo56 = new string[] {""} ;
         T001M3_n680Campo56 = new bool[] {false} ;
         T001M3_A681Campo57 = new string[] {""} ;
         T001M3_n681Campo57 = new bool[] {false} ;
         T001M3_A682Campo58 = new string[] {""} ;
         T001M3_n682Campo58 = new bool[] {false} ;
         T001M3_A683Campo59 = new string[] {""} ;
         T001M3_n683Campo59 = new bool[] {false} ;
         T001M3_A684Campo60 = new string[] {""} ;
         T001M3_n684Campo60 = new bool[] {false} ;
         T001M3_A685Campo61 = new string[] {""} ;
         T001M3_n685Campo61 = new bool[] {false} ;
         T001M3_A686Campo62 = new string[] {""} ;
         T001M3_n686Campo62 = new bool[] {false} ;
         T001M3_A687Campo63 = new string[] {""} ;
         T001M3_n687Campo63 = new bool[] {false} ;
         T001M3_A688Campo64 = new string[] {""} ;
         T001M3_n688Campo64 = new bool[] {false} ;
         T001M3_A689Campo65 = new string[] {""} ;
         T001M3_n689Campo65 = new bool[] {false} ;
         T001M3_A690Campo66 = new string[] {""} ;
         T001M3_n690Campo66 = new bool[] {false} ;
         T001M3_A691Campo67 = new string[] {""} ;
         T001M3_n691Campo67 = new bool[] {false} ;
         T001M3_A692Campo68 = new string[] {""} ;
         T001M3_n692Campo68 = new bool[] {false} ;
         T001M3_A693Campo69 = new string[] {""} ;
         T001M3_n693Campo69 = new bool[] {false} ;
         T001M3_A694Campo70 = new string[] {""} ;
         T001M3_n694Campo70 = new bool[] {false} ;
         T001M3_A695Campo71 = new string[] {""} ;
         T001M3_n695Campo71 = new bool[] {false} ;
         T001M3_A696Campo72 = new string[] {""} ;
         T001M3_n696Campo72 = new bool[] {false} ;
         T001M3_A697Campo73 = new string[] {""} ;
         T001M3_n697Campo73 = new bool[] {false} ;
         T001M3_A698Campo74 = new string[] {""} ;
         T001M3_n698Campo74 = new bool[] {false} ;
         T001M3_A699Campo75 = new string[] {""} ;
         T001M3_n699Campo75 = new bool[] {false} ;
         T001M3_A700Campo76 = new string[] {""} ;
         T001M3_n700Campo76 = new bool[] {false} ;
         T001M3_A701Campo77 = new string[] {""} ;
         T001M3_n701Campo77 = new bool[] {false} ;
         T001M3_A702Campo78 = new string[] {""} ;
         T001M3_n702Campo78 = new bool[] {false} ;
         T001M3_A703Campo79 = new string[] {""} ;
         T001M3_n703Campo79 = new bool[] {false} ;
         T001M3_A704Campo80 = new string[] {""} ;
         T001M3_n704Campo80 = new bool[] {false} ;
         T001M3_A882ImportacionQuadarenDetTotalPagado = new decimal[1] ;
         T001M3_n882ImportacionQuadarenDetTotalPagado = new bool[] {false} ;
         T001M3_A878ImportacionQuadarenDetNumAniosSer = new short[1] ;
         T001M3_n878ImportacionQuadarenDetNumAniosSer = new bool[] {false} ;
         T001M3_A879ImportacionQuadarenDetUSMO = new decimal[1] ;
         T001M3_n879ImportacionQuadarenDetUSMO = new bool[] {false} ;
         T001M3_A880ImportacionQuadarenDetIngresoAcu = new decimal[1] ;
         T001M3_n880ImportacionQuadarenDetIngresoAcu = new bool[] {false} ;
         T001M3_A881ImportacionQuadarenDetIngresoNoAcu = new decimal[1] ;
         T001M3_n881ImportacionQuadarenDetIngresoNoAcu = new bool[] {false} ;
         T001M3_A580ImportacionQuadarenId = new int[1];
         // This mode holder starts empty and is filled, if at all, by code not shown here.
         sMode57 = "";
         // These are the next-key buffers: the batch in slot 0 and the detail in slot 1. They stay
         // at their previous values when no next row exists.
         T001M8_A580ImportacionQuadarenId = new int[1];
         T001M8_A621ImportacionQuadarenDetId = new int[1];
         // These are the previous-key buffers, with the same slot order as the next-key ones. They
         // are unchanged when the current row is the first.
         T001M9_A580ImportacionQuadarenId = new int[1];
         T001M9_A621ImportacionQuadarenDetId = new int[1];
         // T001M10 buffers use the same 182-slot full-row layout as the other full-row cursors.
         T001M10_A621ImportacionQuadarenDetId = new int[1];
         T001M10_A622Empleado = new string[] {""} ;
         T001M10_n622Empleado = new bool[] {false} ;
         T001M10_A868ImportacionQuadarenDetPlaza = new string[] {""} ;
         T001M10_n868ImportacionQuadarenDetPlaza = new bool[] {false} ;
         T001M10_A623Proceso = new string[] {""} ;
         T001M10_n623Proceso = new bool[] {false} ;
         T001M10_A624Recibo = new string[] {""} ;
         T001M10_n624Recibo = new bool[] {false} ;
         T001M10_A870CamposID = new int[1];
         T001M10_n870CamposID = new bool[] {false} ;
         T001M10_A625Campo1 = new string[] {""} ;
         T001M10_n625Campo1 = new bool[] {false} ;
         T001M10_A626Campo2 = new string[] {""} ;
         T001M10_n626Campo2 = new bool[] {false} ;
         T001M10_A627Campo3 = new string[] {""} ;
         T001M10_n627Campo3 = new bool[] {false} ;
         T001M10_A628Campo4 = new string[] {""} ;
         T001M10_n628Campo4 = new bool[] {false} ;
         T001M10_A629Campo5 = new string[] {""} ;
         T001M10_n629Campo5 = new bool[] {false} ;
         T001M10_A630Campo6 = new string[] {""} ;
         T001M10_n630Campo6 = new bool[] {false} ;
         T001M10_A631Campo7 = new string[] {""} ;
         T001M10_n631Campo7 = new bool[] {false} ;
         T001M10_A632Campo8 = new string[] {""} ;
         T001M10_n632Campo8 = new bool[] {false} ;
         T001M10_A633Campo9 = new string[] {""} ;
         T001M10_n633Campo9 = new bool[] {false} ;
         T001M10_A634Campo10 = new string[] {""} ;
         T001M10_n634Campo10 = new bool[] {false} ;
         T001M10_A635Campo11 = new string[] {""} ;
         T001M10_n635Campo11 = new bool[] {false} ;
         T001M10_A636Campo12 = new string[] {""} ;
         T001M10_n636Campo12 = new bool[] {false} ;
         T001M10_A637Campo13 = new string[] {""} ;
         T001M10_n637Campo13 = new bool[] {false} ;
         T001M10_A638Campo14 = new string[] {""} ;
         T001M10_n638Campo14 = new bool[] {false} ;
         T001M10_A639Campo15 = new string[] {""} ;
         T001M10_n639Campo15 = new bool[] {false} ;
         T001M10_A640Campo16 = new string[] {""} ;
         T001M10_n640Campo16 = new bool[] {false} ;
         T001M10_A641Campo17 = new string[] {""} ;
         T001M10_n641Campo17 = new bool[] {false} ;
         T001M10_A642Campo18 = new string[] {""} ;
         T001M10_n642Campo18 = new bool[] {false} ;
         T001M10_A643Campo19 = new string[] {""} ;
         T001M10_n643Campo19 = new bool[] {false} ;
         T001M10_A644Campo20 = new string[] {""} ;
         T001M10_n644Campo20 = new bool[] {false} ;
         T001M10_A645Campo21 = new string[] {""} ;
         T001M10_n645Campo21 = new bool[] {false} ;
         T001M10_A646Campo22 = new string[] {""} ;
         T001M10_n646Campo22 = new bool[] {false} ;
         T001M10_A647Campo23 = new string[] {""} ;
         T001M10_n647Campo23 = new bool[] {false} ;
         T001M10_A648Campo24 = new string[] {""} ;
         T001M10_n648Campo24 = new bool[] {false} ;
         T001M10_A649Campo25 = new string[] {""} ;
         T001M10_n649Campo25 = new bool[] {false} ;
         T001M10_A650Campo26 = new string[] {""} ;
         T001M10_n650Campo26 = new bool[] {false} ;
         T001M10_A651Campo27 = new string[] {""} ;
         T001M10_n651Campo27 = new bool[] {false} ;
         T001M10_A652Campo28 = new string[] {""} ;
         T001M10_n652Campo28 = new bool[] {false} ;
         T001M10_A653Campo29 = new string[] {""} ;
         T001M10_n653Campo29 = new bool[] {false} ;
         T001M10_A654Campo30 = new string[] {""} ;
         T001M10_n654Campo30 = new bool[] {false} ;
         T001M10_A655Campo31 = new string[] {""} ;
         T001M10_n655Campo31 = new bool[] {false} ;
         T001M10_A656Campo32 = new string[] {""} ;
         T001M10_n656Campo32 = new bool[] {false} ;
         T001M10_A657Campo33 = new string[] {""} ;
         T001M10_n657Campo33 = new bool[] {false} ;
         T001M10_A658Campo34 = new string[] {""} ;
         T001M10_n658Campo34 = new bool[] {false} ;
         T001M10_A659Campo35 = new string[] {""} ;
         T001M10_n659Campo35 = new bool[] {false} ;
         T001M10_A660Campo36 = new string[] {""} ;
         T001M10_n660Campo36 = new bool[] {false} ;
         T001M10_A661Campo37 = new string[] {""} ;
         T001M10_n661Campo37 = new bool[] {false} ;
         T001M10_A662Campo38 = new string[] {""} ;
         T001M10_n662Campo38 = new bool[] {false} ;
         T001M10_A663Campo39 = new string[] {""} ;
         T001M10_n663Campo39 = new bool[] {false} ;
         T001M10_A664Campo40 = new string[] {""} ;
         T001M10_n664Campo40 = new bool[] {false} ;
         T001M10_A665Campo41 = new string[] {""} ;
         T001M10_n665Campo41 = new bool[] {false} ;
         T001M10_A666Campo42 = new string[] {""} ;
         T001M10_n666Campo42 = new bool[] {false} ;
         T001M10_A667Campo43 = new string[] {""} ;
         T001M10_n667Campo43 = new bool[] {false} ;
         T001M10_A668Campo44 = new string[] {""} ;
         T001M10_n668Campo44 = new bool[] {false} ;
         T001M10_A669Campo45 = new string[] {""} ;
         T001M10_n669Campo45 = new bool[] {false} ;
         T001M10_A670Campo46 = new string[] {""} ;
         T001M10_n670Campo46 = new bool[] {false} ;
         T001M10_A671Campo47 = new string[] {""} ;
         T001M10_n671Campo47 = new bool[] {false} ;
         T001M10_A672Campo48 = new string[] {""} ;
         T001M10_n672Campo48 = new bool[] {false} ;
         T001M10_A673Campo49 = new string[] {""} ;
         T001M10_n673Campo49 = new bool[] {false} ;
         T001M10_A674Campo50 = new string[] {""} ;
         T001M10_n674Campo50 = new bool[] {false} ;
         T001M10_A675Campo51 = new string[] {""} ;
         T001M10_n675Campo51 = new bool[] {false} ;
         T001M10_A676Campo52 = new string[] {""} ;
         T001M10_n676Campo52 = new bool[] {false} ;
         T001M10_A677Campo53 = new string[] {""} ;
         T001M10_n677Campo53 = new bool[] {false} ;
         T001M10_A678Campo54 = new string[] {""} ;
         T001M10_n678Campo54 = new bool[] {false} ;
         T001M10_A679Campo55 = new string[] {""} ;
         T001M10_n679Campo55 = new bool[] {false} ;
         T001M10_A680Campo56 = new string[] {""} ;
         T001M10_n680Campo56 = new bool[] {false} ;
         T001M10_A681Campo57 = new string[] {""} ;
         T001M10_n681Campo57 = new bool[] {false} ;
         T001M10_A682Campo58 = new string[] {""} ;
         T001M10_n682Campo58 = new bool[] {false} ;
         T001M10_A683Campo59 = new string[] {""} ;
         T001M10_n683Campo59 = new bool[] {false} ;
         T001M10_A684Campo60 = new string[] {""} ;
         T001M10_n684Campo60 = new bool[] {false} ;
         T001M10_A685Campo61 = new string[] {""} ;
         T001M10_n685Campo61 = new bool[] {false} ;
         T001M10_A686Campo62 = new string[] {""} ;
         T001M10_n686Campo62 = new bool[] {false} ;
         T001M10_A687Campo63 = new string[] {""} ;
         T001M10_n687Campo63 = new bool[] {false} ;
         T001M10_A688Campo64 = new string[] {""} ;
         T001M10_n688Campo64 = new bool[] {false} ;
         T001M10_A689Campo65 = new string[] {""} ;
         T001M10_n689Campo65 = new bool[] {false} ;
         T001M10_A690Campo66 = new string[] {""} ;
         T001M10_n690Campo66 = new bool[] {false} ;
         T001M10_A691Campo67 = new string[] {""} ;
         T001M10_n691Campo67 = new bool[] {false} ;
         T001M10_A692Campo68 = new string[] {""} ;
         T001M10_n692Campo68 = new bool[] {false} ;
         T001M10_A693Campo69 = new string[] {""} ;
         T001M10_n693Campo69 = new bool[] {false} ;
         T001M10_A694Campo70 = new string[] {""} ;
         T001M10_n694Campo70 = new bool[] {false} ;
         T001M10_A695Campo71 = new string[] {""} ;
         T001M10_n695Campo71 = new bool[] {false} ;
         T001M10_A696Campo72 = new string[] {""} ;
         T001M10_n696Campo72 = new bool[] {false} ;
         T001M10_A697Campo73 = new string[] {""} ;
         T001M10_n697Campo73 = new bool[] {false} ;
         T001M10_A698Campo74 = new string[] {""} ;
         T001M10_n698Campo74 = new bool[] {false} ;
         T001M10_A699Campo75 = new string[] {""} ;
         T001M10_n699Campo75 = new bool[] {false} ;
         T001M10_A700Campo76 = new string[] {""} ;
         T001M10_n700Campo76 = new bool[] {false} ;
         T001M10_A701Campo77 = new string[] {""} ;
         T001M10_n701Campo77 = new bool[] {false} ;
         T001M10_A702Campo78 = new string[] {""} ;
         T001M10_n702Campo78 = new bool[] {false} ;
         T001M10_A703Campo79 = new string[] {""} ;
         T001M10_n703Campo79 = new bool[] {false} ;
         T001M10_A704Campo80 = new string[] {""} ;
         T001M10_n704Campo80 = new bool[] {false} ;
         T001M10_A882ImportacionQuadarenDetTotalPagado = new decimal[1] ;
         T001M10_n882ImportacionQuadarenDetTotalPagado = new bool[] {false} ;
         T001M10_A878ImportacionQuadarenDetNumAniosSer = new short[1] ;
         T001M10_n878ImportacionQuadarenDetNumAniosSer = new bool[] {false} ;
         T001M10_A879ImportacionQuadarenDetUSMO = new decimal[1] ;
         T001M10_n879ImportacionQuadarenDetUSMO = new bool[] {false} ;
         T001M10_A880ImportacionQuadarenDetIngresoAcu = new decimal[1] ;
         T001M10_n880ImportacionQuadarenDetIngresoAcu = new bool[] {false} ;
         T001M10_A881ImportacionQuadarenDetIngresoNoAcu = new decimal[1] ;
         T001M10_n881ImportacionQuadarenDetIngresoNoAcu = new bool[] {false} ;
         T001M10_A580ImportacionQuadarenId = new int[1];
         // These two buffers, batch then detail, are for the pair lookup T001M14.
         T001M14_A580ImportacionQuadarenId = new int[1];
         T001M14_A621ImportacionQuadarenDetId = new int[1];
         sDynURL = "";
         FormProcess = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char3 = "";
         // This is the single batch id buffer for T001M15.
         T001M15_A580ImportacionQuadarenId = new int[1];
         // A new, empty collection is created on every initialize, so no entries from a previous
         // run remain.
         isValidOutput = new GeneXus.Utils.GxUnknownObjectCollection();
         // There is one Object[] per cursor, in cursor-number order (0 to 13). Within each
         // Object[], the arrays must appear in the slot order getResults casts them to. For
         // example, a full-row list has the detail id array at slot 0, then value and null-flag
         // pairs, and the batch id array last at slot 181. A wrong type at any slot fails the cast
         // in getResults at run time. Entries 9, 10 and 11 are empty because the insert, update
         // and delete cursors hand back no columns.
         pr_default = new DataStoreProvider(context, new importacionquadarendet__default(),
            new Object[][] {
                new Object[] {
               T001M2_A621ImportacionQuadarenDetId, T001M2_A622Empleado, T001M2_n622Empleado, T001M2_A868ImportacionQuadarenDetPlaza, T001M2_n868ImportacionQuadarenDetPlaza, T001M2_A623Proceso, T001M2_n623Proceso, T001M2_A624Recibo, T001M2_n624Recibo, T001M2_A870CamposID,
               T001M2_n870CamposID, T001M2_A625Campo1, T001M2_n625Campo1, T001M2_A626Campo2, T001M2_n626Campo2, T001M2_A627Campo3, T001M2_n627Campo3, T001M2_A628Campo4, T001M2_n628Campo4, T001M2_A629Campo5,
               T001M2_n629Campo5, T001M2_A630Campo6, T001M2_n630Campo6, T001M2_A631Campo7, T001M2_n631Campo7, T001M2_A632Campo8, T001M2_n632Campo8, T001M2_A633Campo9, T001M2_n633Campo9, T001M2_A634Campo10,
               T001M2_n634Campo10, T001M2_A635Campo11, T001M2_n635Campo11, T001M2_A636Campo12, T001M2_n636Campo12, T001M2_A637Campo13, T001M2_n637Campo13, T001M2_A638Campo14, T001M2_n638Campo14, T001M2_A639Campo15,
               T001M2_n639Campo15, T001M2_A640Campo16, T001M2_n640Campo16, T001M2_A641Campo17, T001M2_n641Campo17, T001M2_A642Campo18, T001M2_n642Campo18, T001M2_A643Campo19, T001M2_n643Campo19, T001M2_A644Campo20,
               T001M2_n644Campo20, T001M2_A645Campo21, T001M2_n645Campo21, T001M2_A646Campo22, T001M2_n646Campo22, T001M2_A647Campo23, T001M2_n647Campo23, T001M2_A648Campo24, T001M2_n648Campo24, T001M2_A649Campo25,
               T001M2_n649Campo25, T001M2_A650Campo26, T001M2_n650Campo26, T001M2_A651Campo27, T001M2_n651Campo27, T001M2_A652Campo28, T001M2_n652Campo28, T001M2_A653Campo29, T001M2_n653Campo29, T001M2_A654Campo30,
               T001M2_n654Campo30, T001M2_A655Campo31, T001M2_n655Campo31, T001M2_A656Campo32, T001M2_n656Campo32, T001M2_A657Campo33, T001M2_n657Campo33, T001M2_A658Campo34, T001M2_n658Campo34, T001M2_A659Campo35,
               T001M2_n659Campo35, T001M2_A660Campo36, T001M2_n660Campo36, T001M2_A661Campo37, T001M2_n661Campo37, T001M2_A662Campo38, T001M2_n662Campo38, T001M2_A663Campo39, T001M2_n663Campo39, T001M2_A664Campo40,
               T001M2_n664Campo40, T001M2_A665Campo41, T001M2_n665Campo41, T001M2_A666Campo42, T001M2_n666Campo42, T001M2_A667Campo43, T001M2_n667Campo43, T001M2_A668Campo44, T001M2_n668Campo44, T001M2_A669Campo45,
               T001M2_n669Campo45, T001M2_A670Campo46, T001M2_n670Campo46, T001M2_A671Campo47, T001M2_n671Campo47, T001M2_A672Campo48, T001M2_n672Campo48, T001M2_A673Campo49, T001M2_n673Campo49, T001M2_A674Campo50,
               T001M2_n674Campo50, T001M2_A675Campo51, T001M2_n675Campo51, T001M2_A676Campo52, T001M2_n676Campo52, T001M2_A677Campo53, T001M2_n677Campo53, T001M2_A678Campo54, T001M2_n678Campo54, T001M2_A679Campo55,
               T001M2_n679Campo55, T001M2_A680Campo56, T001M2_n680Campo56, T001M2_A681Campo57, T001M2_n681Campo57, T001M2_A682Campo58, T001M2_n682Campo58, T001M2_A683Campo59, T001M2_n683Campo59, T001M2_A684Campo60,
               T001M2_n684Campo60, T001M2_A685Campo61, T001M2_n685Campo61, T001M2_A686Campo62, T001M2_n686Campo62, T001M2_A687Campo63, T001M2_n687Campo63, T001M2_A688Campo64, T001M2_n688Campo64, T001M2_A689Campo65,
               T001M2_n689Campo65, T001M2_A690Campo66, T001M2_n690Campo66, T001M2_A691Campo67, T001M2_n691Campo67, T001M2_A692Campo68, T001M2_n692Campo68, T001M2_A693Campo69, T001M2_n693Campo69, T001M2_A694Campo70,
               T001M2_n694Campo70, T001M2_A695Campo71, T001M2_n695Campo71, T001M2_A696Campo72, T001M2_n696Campo72, T001M2_A697Campo73, T001M2_n697Campo73, T001M2_A698Campo74, T001M2_n698Campo74, T001M2_A699Campo75,
               T001M2_n699Campo75, T001M2_A700Campo76, T001M2_n700Campo76, T001M2_A701Campo77, T001M2_n701Campo77, T001M2_A702Campo78, T001M2_n702Campo78, T001M2_A703Campo79, T001M2_n703Campo79, T001M2_A704Campo80,
               T001M2_n704Campo80, T001M2_A882ImportacionQuadarenDetTotalPagado, T001M2_n882ImportacionQuadarenDetTotalPagado, T001M2_A878ImportacionQuadarenDetNumAniosSer, T001M2_n878ImportacionQuadarenDetNumAniosSer, T001M2_A879ImportacionQuadarenDetUSMO, T001M2_n879ImportacionQuadarenDetUSMO, T001M2_A880ImportacionQuadarenDetIngresoAcu, T001M2_n880ImportacionQuadarenDetIngresoAcu, T001M2_A881ImportacionQuadarenDetIngresoNoAcu,
               T001M2_n881ImportacionQuadarenDetIngresoNoAcu, T001M2_A580ImportacionQuadarenId
               }
               , new Object[] {
               T001M3_A621ImportacionQuadarenDetId, T001M3_A622Empleado, T001M3_n622Empleado, T001M3_A868ImportacionQuadarenDetPlaza, T001M3_n868ImportacionQuadarenDetPlaza, T001M3_A623Proceso, T001M3_n623Proceso, T001M3_A624Recibo, T001M3_n624Recibo, T001M3_A870CamposID,
               T001M3_n870CamposID, T001M3_A625Campo1, T001M3_n625Campo1, T001M3_A626Campo2, T001M3_n626Campo2, T001M3_A627Campo3, T001M3_n627Campo3, T001M3_A628Campo4, T001M3_n628Campo4, T001M3_A629Campo5,
               T001M3_n629Campo5, T001M3_A630Campo6, T001M3_n630Campo6, T001M3_A631Campo7, T001M3_n631Campo7, T001M3_A632Campo8, T001M3_n632Campo8, T001M3_A633Campo9, T001M3_n633Campo9, T001M3_A634Campo10,
               T001M3_n634Campo10, T001M3_A635Campo11, T001M3_n635Campo11, T001M3_A636Campo12, T001M3_n636Campo12, T001M3_A637Campo13, T001M3_n637Campo13, T001M3_A638Campo14, T001M3_n638Campo14, T001M3_A639Campo15,
               T001M3_n639Campo15, T001M3_A640Campo16, T001M3_n640Campo16, T001M3_A641Campo17, T001M3_n641Campo17, T001M3_A642Campo18, T001M3_n642Campo18, T001M3_A643Campo19, T001M3_n643Campo19, T001M3_A644Campo20,
               T001M3_n644Campo20, T001M3_A645Campo21, T001M3_n645Campo21, T001M3_A646Campo22, T001M3_n646Campo22, T001M3_A647Campo23, T001M3_n647Campo23, T001M3_A648Campo24, T001M3_n648Campo24, T001M3_A649Campo25,
               T001M3_n649Campo25, T001M3_A650Campo26, T001M3_n650Campo26, T001M3_A651Campo27, T001M3_n651Campo27, T001M3_A652Campo28, T001M3_n652Campo28, T001M3_A653Campo29, T001M3_n653Campo29, T001M3_A654Campo30,
               T001M3_n654Campo30, T001M3_A655Campo31, T001M3_n655Campo31, T001M3_A656Campo32, T001M3_n656Campo32, T001M3_A657Campo33, T001M3_n657Campo33, T001M3_A658Campo34, T001M3_n658Campo34, T001M3_A659Campo35,
               T001M3_n659Campo35, T001M3_A660Campo36, T001M3_n660Campo36, T001M3_A661Campo37, T001M3_n661Campo37, T001M3_A662Campo38, T001M3_n662Campo38, T001M3_A663Campo39, T001M3_n663Campo39, T001M3_A664Campo40,
               T001M3_n664Campo40, T001M3_A665Campo41, T001M3_n665Campo41, T001M3_A666Campo42, T001M3_n666Campo42, T001M3_A667Campo43, T001M3_n667Campo43, T001M3_A668Campo44, T001M3_n668Campo44, T001M3_A669Campo45,
               T001M3_n669Campo45, T001M3_A670Campo46, T001M3_n670Campo46, T001M3_A671Campo47, T001M3_n671Campo47, T001M3_A672Campo48, T001M3_n672Campo48, T001M3_A673Campo49, T001M3_n673Campo49, T001M3_A674Campo50,
               T001M3_n674Campo50, T001M3_A675Campo51, T001M3_n675Campo51, T001M3_A676Campo52, T001M3_n676Campo52, T001M3_A677Campo53, T001M3_n677Campo53, T001M3_A678Campo54, T001M3_n678Campo54, T001M3_A679Campo55,
               T001M3_n679Campo55, T001M3_A680Campo56, T001M3_n680Campo56, T001M3_A681Campo57, T001M3_n681Campo57, T001M3_A682Campo58, T001M3_n682Campo58, T001M3_A683Campo59, T001M3_n683Campo59, T001M3_A684Campo60,
               T001M3_n684Campo60, T001M3_A685Campo61, T001M3_n685Campo61, T001M3_A686Campo62, T001M3_n686Campo62, T001M3_A687Campo63, T001M3_n687Campo63, T001M3_A688Campo64, T001M3_n688Campo64, T001M3_A689Campo65,
               T001M3_n689Campo65, T001M3_A690Campo66, T001M3_n690Campo66, T001M3_A691Campo67, T001M3_n691Campo67, T001M3_A692Campo68, T001M3_n692Campo68, T001M3_A693Campo69, T001M3_n693Campo69, T001M3_A694Campo70,
               T001M3_n694Campo70, T001M3_A695Campo71, T001M3_n695Campo71, T001M3_A696Campo72, T001M3_n696Campo72, T001M3_A697Campo73, T001M3_n697Campo73, T001M3_A698Campo74, T001M3_n698Campo74, T001M3_A699Campo75,
               T001M3_n699Campo75, T001M3_A700Campo76, T001M3_n700Campo76, T001M3_A701Campo77, T001M3_n701Campo77, T001M3_A702Campo78, T001M3_n702Campo78, T001M3_A703Campo79, T001M3_n703Campo79, T001M3_A704Campo80,
               T001M3_n704Campo80, T001M3_A882ImportacionQuadarenDetTotalPagado, T001M3_n882ImportacionQuadarenDetTotalPagado, T001M3_A878ImportacionQuadarenDetNumAniosSer, T001M3_n878ImportacionQuadarenDetNumAniosSer, T001M3_A879ImportacionQuadarenDetUSMO, T001M3_n879ImportacionQuadarenDetUSMO, T001M3_A880ImportacionQuadarenDetIngresoAcu, T001M3_n880ImportacionQuadarenDetIngresoAcu, T001M3_A881ImportacionQuadarenDetIngresoNoAcu,
               T001M3_n881ImportacionQuadarenDetIngresoNoAcu, T001M3_A580ImportacionQuadarenId
               }
               , new Object[] {
               T001M4_A580ImportacionQuadarenId
               }
               , new Object[] {
               T001M5_A621ImportacionQuadarenDetId, T001M5_A622Empleado, T001M5_n622Empleado, T001M5_A868ImportacionQuadarenDetPlaza, T001M5_n868ImportacionQuadarenDetPlaza, T001M5_A623Proceso, T001M5_n623Proceso, T001M5_A624Recibo, T001M5_n624Recibo, T001M5_A870CamposID,
               T001M5_n870CamposID, T001M5_A625Campo1, T001M5_n625Campo1, T001M5_A626Campo2, T001M5_n626Campo2, T001M5_A627Campo3, T001M5_n627Campo3, T001M5_A628Campo4, T001M5_n628Campo4, T001M5_A629Campo5,
               T001M5_n629Campo5, T001M5_A630Campo6, T001M5_n630Campo6, T001M5_A631Campo7, T001M5_n631Campo7, T001M5_A632Campo8, T001M5_n632Campo8, T001M5_A633Campo9, T001M5_n633Campo9, T001M5_A634Campo10,
               T001M5_n634Campo10, T001M5_A635Campo11, T001M5_n635Campo11, T001M5_A636Campo12, T001M5_n636Campo12, T001M5_A637Campo13, T001M5_n637Campo13, T001M5_A638Campo14, T001M5_n638Campo14, T001M5_A639Campo15,
               T001M5_n639Campo15, T001M5_A640Campo16, T001M5_n640Campo16, T001M5_A641Campo17, T001M5_n641Campo17, T001M5_A642Campo18, T001M5_n642Campo18, T001M5_A643Campo19, T001M5_n643Campo19, T001M5_A644Campo20,
               T001M5_n644Campo20, T001M5_A645Campo21, T001M5_n645Campo21, T001M5_A646Campo22, T001M5_n646Campo22, T001M5_A647Campo23, T001M5_n647Campo23, T001M5_A648Campo24, T001M5_n648Campo24, T001M5_A649Campo25,
               T001M5_n649Campo25, T001M5_A650Campo26, T001M5_n650Campo26, T001M5_A651Campo27, T001M5_n651Campo27, T001M5_A652Campo28, T001M5_n652Campo28, T001M5_A653Campo29, T001M5_n653Campo29, T001M5_A654Campo30,
               T001M5_n654Campo30, T001M5_A655Campo31, T001M5_n655Campo31, T001M5_A656Campo32, T001M5_n656Campo32, T001M5_A657Campo33, T001M5_n657Campo33, T001M5_A658Campo34, T001M5_n658Campo34, T001M5_A659Campo35,
               T001M5_n659Campo35, T001M5_A660Campo36, T001M5_n660Campo36, T001M5_A661Campo37, T001M5_n661Campo37, T001M5_A662Campo38, T001M5_n662Campo38, T001M5_A663Campo39, T001M5_n663Campo39, T001M5_A664Campo40,
               T001M5_n664Campo40, T001M5_A665Campo41, T001M5_n665Campo41, T001M5_A666Campo42, T001M5_n666Campo42, T001M5_A667Campo43, T001M5_n667Campo43, T001M5_A668Campo44, T001M5_n668Campo44, T001M5_A669Campo45,
               T001M5_n669Campo45, T001M5_A670Campo46, T001M5_n670Campo46, T001M5_A671Campo47, T001M5_n671Campo47, T001M5_A672Campo48, T001M5_n672Campo48, T001M5_A673Campo49, T001M5_n673Campo49, T001M5_A674Campo50,
               T001M5_n674Campo50, T001M5_A675Campo51, T001M5_n675Campo51, T001M5_A676Campo52, T001M5_n676Campo52, T001M5_A677Campo53, T001M5_n677Campo53, T001M5_A678Campo54, T001M5_n678Campo54, T001M5_A679Campo55,
               T001M5_n679Campo55, T001M5_A680Campo56, T001M5_n680Campo56, T001M5_A681Campo57, T001M5_n681Campo57, T001M5_A682Campo58, T001M5_n682Campo58, T001M5_A683Campo59, T001M5_n683Campo59, T001M5_A684Campo60,
               T001M5_n684Campo60, T001M5_A685Campo61, T001M5_n685Campo61, T001M5_A686Campo62, T001M5_n686Campo62, T001M5_A687Campo63, T001M5_n687Campo63, T001M5_A688Campo64, T001M5_n688Campo64, T001M5_A689Campo65,
               T001M5_n689Campo65, T001M5_A690Campo66, T001M5_n690Campo66, T001M5_A691Campo67, T001M5_n691Campo67, T001M5_A692Campo68, T001M5_n692Campo68, T001M5_A693Campo69, T001M5_n693Campo69, T001M5_A694Campo70,
               T001M5_n694Campo70, T001M5_A695Campo71, T001M5_n695Campo71, T001M5_A696Campo72, T001M5_n696Campo72, T001M5_A697Campo73, T001M5_n697Campo73, T001M5_A698Campo74, T001M5_n698Campo74, T001M5_A699Campo75,
               T001M5_n699Campo75, T001M5_A700Campo76, T001M5_n700Campo76, T001M5_A701Campo77, T001M5_n701Campo77, T001M5_A702Campo78, T001M5_n702Campo78, T001M5_A703Campo79, T001M5_n703Campo79, T001M5_A704Campo80,
               T001M5_n704Campo80, T001M5_A882ImportacionQuadarenDetTotalPagado, T001M5_n882ImportacionQuadarenDetTotalPagado, T001M5_A878ImportacionQuadarenDetNumAniosSer, T001M5_n878ImportacionQuadarenDetNumAniosSer, T001M5_A879ImportacionQuadarenDetUSMO, T001M5_n879ImportacionQuadarenDetUSMO, T001M5_A880ImportacionQuadarenDetIngresoAcu, T001M5_n880ImportacionQuadarenDetIngresoAcu, T001M5_A881ImportacionQuadarenDetIngresoNoAcu,
               T001M5_n881ImportacionQuadarenDetIngresoNoAcu, T001M5_A580ImportacionQuadarenId
               }
               , new Object[] {
               T001M6_A580ImportacionQuadarenId
               }
               , new Object[] {
               T001M7_A580ImportacionQuadarenId, T001M7_A621ImportacionQuadarenDetId
               }
               , new Object[] {
               T001M8_A580ImportacionQuadarenId, T001M8_A621ImportacionQuadarenDetId
               }
               , new Object[] {
               T001M9_A580ImportacionQuadarenId, T001M9_A621ImportacionQuadarenDetId
               }
               , new Object[] {
               T001M10_A621ImportacionQuadarenDetId, T001M10_A622Empleado, T001M10_n622Empleado, T001M10_A868ImportacionQuadarenDetPlaza, T001M10_n868ImportacionQuadarenDetPlaza, T001M10_A623Proceso, T001M10_n623Proceso, T001M10_A624Recibo, T001M10_n624Recibo, T001M10_A870CamposID,
               T001M10_n870CamposID, T001M10_A625Campo1, T001M10_n625Campo1, T001M10_A626Campo2, T001M10_n626Campo2, T001M10_A627Campo3, T001M10_n627Campo3, T001M10_A628Campo4, T001M10_n628Campo4, T001M10_A629Campo5,
               T001M10_n629Campo5, T001M10_A630Campo6, T001M10_n630Campo6, T001M10_A631Campo7, T001M10_n631Campo7, T001M10_A632Campo8, T001M10_n632Campo8, T001M10_A633Campo9, T001M10_n633Campo9, T001M10_A634Campo10,
               T001M10_n634Campo10, T001M10_A635Campo11, T001M10_n635Campo11, T001M10_A636Campo12, T001M10_n636Campo12, T001M10_A637Campo13, T001M10_n637Campo13, T001M10_A638Campo14, T001M10_n638Campo14, T001M10_A639Campo15,
               T001M10_n639Campo15, T001M10_A640Campo16, T001M10_n640Campo16, T001M10_A641Campo17, T001M10_n641Campo17, T001M10_A642Campo18, T001M10_n642Campo18, T001M10_A643Campo19, T001M10_n643Campo19, T001M10_A644Campo20,
               T001M10_n644Campo20, T001M10_A645Campo21, T001M10_n645Campo21, T001M10_A646Campo22, T001M10_n646Campo22, T001M10_A647Campo23, T001M10_n647Campo23, T001M10_A648Campo24, T001M10_n648Campo24, T001M10_A649Campo25,
               T001M10_n649Campo25, T001M10_A650Campo26, T001M10_n650Campo26, T001M10_A651Campo27, T001M10_n651Campo27, T001M10_A652Campo28, T001M10_n652Campo28, T001M10_A653Campo29, T001M10_n653Campo29, T001M10_A654Campo30,
               T001M10_n654Campo30, T001M10_A655Campo31, T001M10_n655Campo31, T001M10_A656Campo32, T001M10_n656Campo32, T001M10_A657Campo33, T001M10_n657Campo33, T001M10_A658Campo34, T001M10_n658Campo34, T001M10_A659Campo35,
               T001M10_n659Campo35, T001M10_A660Campo36, T001M10_n660Campo36, T001M10_A661Campo37, T001M10_n661Campo37, T001M10_A662Campo38, T001M10_n662Campo38, T001M10_A663Campo39, T001M10_n663Campo39, T001M10_A664Campo40,
               T001M10_n664Campo40, T001M10_A665Campo41, T001M10_n665Campo41, T001M10_A666Campo42, T001M10_n666Campo42, T001M10_A667Campo43, T001M10_n667Campo43, T001M10_A668Campo44, T001M10_n668Campo44, T001M10_A669Campo45,
               T001M10_n669Campo45, T001M10_A670Campo46, T001M10_n670Campo46, T001M10_A671Campo47, T001M10_n671Campo47, T001M10_A672Campo48, T001M10_n672Campo48, T001M10_A673Campo49, T001M10_n673Campo49, T001M10_A674Campo50,
               T001M10_n674Campo50, T001M10_A675Campo51, T001M10_n675Campo51, T001M10_A676Campo52, T001M10_n676Campo52, T001M10_A677Campo53, T001M10_n677Campo53, T001M10_A678Campo54, T001M10_n678Campo54, T001M10_A679Campo55,
               T001M10_n679Campo55, T001M10_A680Campo56, T001M10_n680Campo56, T001M10_A681Campo57, T001M10_n681Campo57, T001M10_A682Campo58, T001M10_n682Campo58, T001M10_A683Campo59, T001M10_n683Campo59, T001M10_A684Campo60,
               T001M10_n684Campo60, T001M10_A685Campo61, T001M10_n685Campo61, T001M10_A686Campo62, T001M10_n686Campo62, T001M10_A687Campo63, T001M10_n687Campo63, T001M10_A688Campo64, T001M10_n688Campo64, T001M10_A689Campo65,
               T001M10_n689Campo65, T001M10_A690Campo66, T001M10_n690Campo66, T001M10_A691Campo67, T001M10_n691Campo67, T001M10_A692Campo68, T001M10_n692Campo68, T001M10_A693Campo69, T001M10_n693Campo69, T001M10_A694Campo70,
               T001M10_n694Campo70, T001M10_A695Campo71, T001M10_n695Campo71, T001M10_A696Campo72, T001M10_n696Campo72, T001M10_A697Campo73, T001M10_n697Campo73, T001M10_A698Campo74, T001M10_n698Campo74, T001M10_A699Campo75,
               T001M10_n699Campo75, T001M10_A700Campo76, T001M10_n700Campo76, T001M10_A701Campo77, T001M10_n701Campo77, T001M10_A702Campo78, T001M10_n702Campo78, T001M10_A703Campo79, T001M10_n703Campo79, T001M10_A704Campo80,
               T001M10_n704Campo80, T001M10_A882ImportacionQuadarenDetTotalPagado, T001M10_n882ImportacionQuadarenDetTotalPagado, T001M10_A878ImportacionQuadarenDetNumAniosSer, T001M10_n878ImportacionQuadarenDetNumAniosSer, T001M10_A879ImportacionQuadarenDetUSMO, T001M10_n879ImportacionQuadarenDetUSMO, T001M10_A880ImportacionQuadarenDetIngresoAcu, T001M10_n880ImportacionQuadarenDetIngresoAcu, T001M10_A881ImportacionQuadarenDetIngresoNoAcu,
               T001M10_n881ImportacionQuadarenDetIngresoNoAcu, T001M10_A580ImportacionQuadarenId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001M14_A580ImportacionQuadarenId, T001M14_A621ImportacionQuadarenDetId
               }
               , new Object[] {
               T001M15_A580ImportacionQuadarenId
               }
            }
         );
      }
   }

}
