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
#if false // a second copy of members the part declares elsewhere: one copy is built

      /// <summary>
      /// These are the screen's working fields. A-prefixed fields hold the row's current values,
      /// n-prefixed flags mark nullable columns, and the T001M arrays are the one-slot buffers the
      /// cursors fill.
      /// </summary>
      private short AnyError ;
      private short RcdFound57 ;
      private short nIsDirty_57 ;
      private short gxcookieaux ;
      private short nKeyPressed ;
      private short initialized ;
      private short nIsMod_57 ;
      private short GX_JID ;
      private short wbTemp ;
      private short RC00M2 ;
      private int Gx_OldLine ;
      /// <summary>
      /// The batch id is an int, the parent key of the row. Rows are browsed in (batch id, detail
      /// id) order.
      /// </summary>
      private int A580ImportacionQuadarenId ;
      private int nRC_GXsfl_82 ;
      private int nGXsfl_82_idx=1 ;
      /// <summary>
      /// The detail id is the row key used by every single-row read, the update and the delete.
      /// INSERT leaves it out and takes the value SCOPE_IDENTITY returns.
      /// </summary>
      private int A621ImportacionQuadarenDetId ;
      private int A870CamposID ;
      private int Gx_BScreen ;
      private int gxajaxcallmode ;
      private int Z870CamposID ;
      private int Z621ImportacionQuadarenDetId ;
      private int Z580ImportacionQuadarenId ;
      private int idxLst ;
      /// <summary>
      /// These decimals carry the figures declared with 8 or 12 decimal places in the parameter
      /// lists. System.Decimal holds about 28 to 29 significant digits.
      /// </summary>
      private decimal A882ImportacionQuadarenDetTotalPagado ;
      private decimal A879ImportacionQuadarenDetUSMO ;
      private decimal A880ImportacionQuadarenDetIngresoAcu ;
      private decimal A881ImportacionQuadarenDetIngresoNoAcu ;
      private decimal Z882ImportacionQuadarenDetTotalPagado ;
      private decimal Z879ImportacionQuadarenDetUSMO ;
      private decimal Z880ImportacionQuadarenDetIngresoAcu ;
      private decimal Z881ImportacionQuadarenDetIngresoNoAcu ;
      /// <summary>
      /// Years of service is a short, matching the Int16 parameter and getShort in getResults.
      /// </summary>
      private short A878ImportacionQuadarenDetNumAniosSer ;
      private short Z878ImportacionQuadarenDetNumAniosSer ;
      private string sPrefix ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string ClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Jsonclick ;
      private string lblTextblockimportacionquadarenid_Jsonclick ;
      private string lblTextblockimportacionquadarendetid_Jsonclick ;
      private string lblTextblockempleado_Jsonclick ;
      private string lblTextblockimportacionquadarendetplaza_Jsonclick ;
      private string lblTextblockproceso_Jsonclick ;
      private string lblTextblockrecibo_Jsonclick ;
      private string lblTextblockcamposid_Jsonclick ;
      private string lblTextblockcampo1_Jsonclick ;
      private string lblTextblockcampo2_Jsonclick ;
      private string lblTextblockcampo3_Jsonclick ;
      private string lblTextblockcampo4_Jsonclick ;
      private string lblTextblockcampo5_Jsonclick ;
      private string lblTextblockcampo6_Jsonclick ;
      private string lblTextblockcampo7_Jsonclick ;
      private string lblTextblockcampo8_Jsonclick ;
      private string lblTextblockcampo9_Jsonclick ;
      private string lblTextblockcampo10_Jsonclick ;
      private string lblTextblockcampo11_Jsonclick ;
      private string lblTextblockcampo12_Jsonclick ;
      private string lblTextblockcampo13_Jsonclick ;
      private string lblTextblockcampo14_Jsonclick ;
      private string lblTextblockcampo15_Jsonclick ;
      private string lblTextblockcampo16_Jsonclick ;
      private string lblTextblockcampo17_Jsonclick ;
      private string lblTextblockcampo18_Jsonclick ;
      private string lblTextblockcampo19_Jsonclick ;
      private string lblTextblockcampo20_Jsonclick ;
      private string lblTextblockcampo21_Jsonclick ;
      private string lblTextblockcampo22_Jsonclick ;
      private string lblTextblockcampo23_Jsonclick ;
      private string lblTextblockcampo24_Jsonclick ;
      private string lblTextblockcampo25_Jsonclick ;
      private string lblTextblockcampo26_Jsonclick ;
      private string lblTextblockcampo27_Jsonclick ;
      private string lblTextblockcampo28_Jsonclick ;
      private string lblTextblockcampo29_Jsonclick ;
      private string lblTextblockcampo30_Jsonclick ;
      private string lblTextblockcampo31_Jsonclick ;
      private string lblTextblockcampo32_Jsonclick ;
      private string lblTextblockcampo33_Jsonclick ;
      private string lblTextblockcampo34_Jsonclick ;
      private string lblTextblockcampo35_Jsonclick ;
      private string lblTextblockcampo36_Jsonclick ;
      private string lblTextblockcampo37_Jsonclick ;
      private string lblTextblockcampo38_Jsonclick ;
      private string lblTextblockcampo39_Jsonclick ;
      private string lblTextblockcampo40_Jsonclick ;
      private string lblTextblockcampo41_Jsonclick ;
      private string lblTextblockcampo42_Jsonclick ;
      private string lblTextblockcampo43_Jsonclick ;
      private string lblTextblockcampo44_Jsonclick ;
      private string lblTextblockcampo45_Jsonclick ;
      private string lblTextblockcampo46_Jsonclick ;
      private string lblTextblockcampo47_Jsonclick ;
      private string lblTextblockcampo48_Jsonclick ;
      private string lblTextblockcampo49_Jsonclick ;
      private string lblTextblockcampo50_Jsonclick ;
      private string lblTextblockcampo51_Jsonclick ;
      private string lblTextblockcampo52_Jsonclick ;
      private string lblTextblockcampo53_Jsonclick ;
      private string lblTextblockcampo54_Jsonclick ;
      private string lblTextblockcampo55_Jsonclick ;
      private string lblTextblockcampo56_Jsonclick ;
      private string lblTextblockcampo57_Jsonclick ;
      private string lblTextblockcampo58_Jsonclick ;
      private string lblTextblockcampo59_Jsonclick ;
      private string lblTextblockcampo60_Jsonclick ;
      private string lblTextblockcampo61_Jsonclick ;
      private string lblTextblockcampo62_Jsonclick ;
      private string lblTextblockcampo63_Jsonclick ;
      private string lblTextblockcampo64_Jsonclick ;
      private string lblTextblockcampo65_Jsonclick ;
      private string lblTextblockcampo66_Jsonclick ;
      private string lblTextblockcampo67_Jsonclick ;
      private string lblTextblockcampo68_Jsonclick ;
      private string lblTextblockcampo69_Jsonclick ;
      private string lblTextblockcampo70_Jsonclick ;
      private string lblTextblockcampo71_Jsonclick ;
      private string lblTextblockcampo72_Jsonclick ;
      private string lblTextblockcampo73_Jsonclick ;
      private string lblTextblockcampo74_Jsonclick ;
      private string lblTextblockcampo75_Jsonclick ;
      private string lblTextblockcampo76_Jsonclick ;
      private string lblTextblockcampo77_Jsonclick ;
      private string lblTextblockcampo78_Jsonclick ;
      private string lblTextblockcampo79_Jsonclick ;
      private string lblTextblockcampo80_Jsonclick ;
      private string lblTextblockimportacionquadarendettotalpagado_Jsonclick ;
      private string lblTextblockimportacionquadarendetnumaniosser_Jsonclick ;
      private string lblTextblockimportacionquadarendetusmo_Jsonclick ;
      private string lblTextblockimportacionquadarendetingresoacu_Jsonclick ;
      private string lblTextblockimportacionquadarendetingresonoacu_Jsonclick ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string Gx_mode ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// These are the string columns of the current row, all declared 36 characters long. The
      /// getString length of 36 in getResults and the NChar length of 36 in the parameter lists
      /// must agree.
      /// </summary>
      private string A622Empleado ;
      private string A868ImportacionQuadarenDetPlaza ;
      private string A623Proceso ;
      private string A624Recibo ;
      private string A625Campo1 ;
      private string A626Campo2 ;
      private string A627Campo3 ;
      private string A628Campo4 ;
      private string A629Campo5 ;
      private string A630Campo6 ;
      private string A631Campo7 ;
      private string A632Campo8 ;
      private string A633Campo9 ;
      private string A634Campo10 ;
      private string A635Campo11 ;
      private string A636Campo12 ;
      private string A637Campo13 ;
      private string A638Campo14 ;
      private string A639Campo15 ;
      private string A640Campo16 ;
      private string A641Campo17 ;
      private string A642Campo18 ;
      private string A643Campo19 ;
      private string A644Campo20 ;
      private string A645Campo21 ;
      private string A646Campo22 ;
      private string A647Campo23 ;
      private string A648Campo24 ;
      private string A649Campo25 ;
      private string A650Campo26 ;
      private string A651Campo27 ;
      private string A652Campo28 ;
      private string A653Campo29 ;
      private string A654Campo30 ;
      private string A655Campo31 ;
      private string A656Campo32 ;
      private string A657Campo33 ;
      private string A658Campo34 ;
      private string A659Campo35 ;
      private string A660Campo36 ;
      private string A661Campo37 ;
      private string A662Campo38 ;
      private string A663Campo39 ;
      private string A664Campo40 ;
      private string A665Campo41 ;
      private string A666Campo42 ;
      private string A667Campo43 ;
      private string A668Campo44 ;
      private string A669Campo45 ;
      private string A670Campo46 ;
      private string A671Campo47 ;
      private string A672Campo48 ;
      private string A673Campo49 ;
      private string A674Campo50 ;
      private string A675Campo51 ;
      private string A676Campo52 ;
      private string A677Campo53 ;
      private string A678Campo54 ;
      private string A679Campo55 ;
      private string A680Campo56 ;
      private string A681Campo57 ;
      private string A682Campo58 ;
      private string A683Campo59 ;
      private string A684Campo60 ;
      private string A685Campo61 ;
      private string A686Campo62 ;
      private string A687Campo63 ;
      private string A688Campo64 ;
      private string A689Campo65 ;
      private string A690Campo66 ;
      private string A691Campo67 ;
      private string A692Campo68 ;
      private string A693Campo69 ;
      private string A694Campo70 ;
      private string A695Campo71 ;
      private string A696Campo72 ;
      private string A697Campo73 ;
      private string A698Campo74 ;
      private string A699Campo75 ;
      private string A700Campo76 ;
      private string A701Campo77 ;
      private string A702Campo78 ;
      private string A703Campo79 ;
      private string A704Campo80 ;
      private string Z622Empleado ;
      private string Z868ImportacionQuadarenDetPlaza ;
      private string Z623Proceso ;
      private string Z624Recibo ;
      private string Z625Campo1 ;
      private string Z626Campo2 ;
      private string Z627Campo3 ;
      private string Z628Campo4 ;
      private string Z629Campo5 ;
      private string Z630Campo6 ;
      private string Z631Campo7 ;
      private string Z632Campo8 ;
      private string Z633Campo9 ;
      private string Z634Campo10 ;
      private string Z635Campo11 ;
      private string Z636Campo12 ;
      private string Z637Campo13 ;
      private string Z638Campo14 ;
      private string Z639Campo15 ;
      private string Z640Campo16 ;
      private string Z641Campo17 ;
      private string Z642Campo18 ;
      private string Z643Campo19 ;
      private string Z644Campo20 ;
      private string Z645Campo21 ;
      private string Z646Campo22 ;
      private string Z647Campo23 ;
      private string Z648Campo24 ;
      private string Z649Campo25 ;
      private string Z650Campo26 ;
      private string Z651Campo27 ;
      private string Z652Campo28 ;
      private string Z653Campo29 ;
      private string Z654Campo30 ;
      private string Z655Campo31 ;
      private string Z656Campo32 ;
      private string Z657Campo33 ;
      private string Z658Campo34 ;
      private string Z659Campo35 ;
      private string Z660Campo36 ;
      private string Z661Campo37 ;
      private string Z662Campo38 ;
      private string Z663Campo39 ;
      private string Z664Campo40 ;
      private string Z665Campo41 ;
      private string Z666Campo42 ;
      private string Z667Campo43 ;
      private string Z668Campo44 ;
      private string Z669Campo45 ;
      private string Z670Campo46 ;
      private string Z671Campo47 ;
      private string Z672Campo48 ;
      private string Z673Campo49 ;
      private string Z674Campo50 ;
      private string Z675Campo51 ;
      private string Z676Campo52 ;
      private string Z677Campo53 ;
      private string Z678Campo54 ;
      private string Z679Campo55 ;
      private string Z680Campo56 ;
      private string Z681Campo57 ;
      private string Z682Campo58 ;
      private string Z683Campo59 ;
      private string Z684Campo60 ;
      private string Z685Campo61 ;
      private string Z686Campo62 ;
      private string Z687Campo63 ;
      private string Z688Campo64 ;
      private string Z689Campo65 ;
      private string Z690Campo66 ;
      private string Z691Campo67 ;
      private string Z692Campo68 ;
      private string Z693Campo69 ;
      private string Z694Campo70 ;
      private string Z695Campo71 ;
      private string Z696Campo72 ;
      private string Z697Campo73 ;
      private string Z698Campo74 ;
      private string Z699Campo75 ;
      private string Z700Campo76 ;
      private string Z701Campo77 ;
      private string Z702Campo78 ;
      private string Z703Campo79 ;
      private string Z704Campo80 ;
      private string sMode57 ;
      private string sDynURL ;
      private string FormProcess ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char3 ;
      private bool entryPointCalled ;
      /// <summary>
      /// There is one flag per nullable column. The detail id and batch id have none, matching
      /// their missing flag slots in getResults.
      /// </summary>
      private bool n622Empleado ;
      private bool n868ImportacionQuadarenDetPlaza ;
      private bool n623Proceso ;
      private bool n624Recibo ;
      private bool n870CamposID ;
      private bool n625Campo1 ;
      private bool n626Campo2 ;
      private bool n627Campo3 ;
      private bool n628Campo4 ;
      private bool n629Campo5 ;
      private bool n630Campo6 ;
      private bool n631Campo7 ;
      private bool n632Campo8 ;
      private bool n633Campo9 ;
      private bool n634Campo10 ;
      private bool n635Campo11 ;
      private bool n636Campo12 ;
      private bool n637Campo13 ;
      private bool n638Campo14 ;
      private bool n639Campo15 ;
      private bool n640Campo16 ;
      private bool n641Campo17 ;
      private bool n642Campo18 ;
      private bool n643Campo19 ;
      private bool n644Campo20 ;
      private bool n645Campo21 ;
      private bool n646Campo22 ;
      private bool n647Campo23 ;
      private bool n648Campo24 ;
      private bool n649Campo25 ;
      private bool n650Campo26 ;
      private bool n651Campo27 ;
      private bool n652Campo28 ;
      private bool n653Campo29 ;
      private bool n654Campo30 ;
      private bool n655Campo31 ;
      private bool n656Campo32 ;
      private bool n657Campo33 ;
      private bool n658Campo34 ;
      private bool n659Campo35 ;
      private bool n660Campo36 ;
      private bool n661Campo37 ;
      private bool n662Campo38 ;
      private bool n663Campo39 ;
      private bool n664Campo40 ;
      private bool n665Campo41 ;
      private bool n666Campo42 ;
      private bool n667Campo43 ;
      private bool n668Campo44 ;
      private bool n669Campo45 ;
      private bool n670Campo46 ;
      private bool n671Campo47 ;
      private bool n672Campo48 ;
      private bool n673Campo49 ;
      private bool n674Campo50 ;
      private bool n675Campo51 ;
      private bool n676Campo52 ;
      private bool n677Campo53 ;
      private bool n678Campo54 ;
      private bool n679Campo55 ;
      private bool n680Campo56 ;
      private bool n681Campo57 ;
      private bool n682Campo58 ;
      private bool n683Campo59 ;
      private bool n684Campo60 ;
      private bool n685Campo61 ;
      private bool n686Campo62 ;
      private bool n687Campo63 ;
      private bool n688Campo64 ;
      private bool n689Campo65 ;
      private bool n690Campo66 ;
      private bool n691Campo67 ;
      private bool n692Campo68 ;
      private bool n693Campo69 ;
      private bool n694Campo70 ;
      private bool n695Campo71 ;
      private bool n696Campo72 ;
      private bool n697Campo73 ;
      private bool n698Campo74 ;
      private bool n699Campo75 ;
      private bool n700Campo76 ;
      private bool n701Campo77 ;
      private bool n702Campo78 ;
      private bool n703Campo79 ;
      private bool n704Campo80 ;
      private bool n882ImportacionQuadarenDetTotalPagado ;
      private bool n878ImportacionQuadarenDetNumAniosSer ;
      private bool n879ImportacionQuadarenDetUSMO ;
      private bool n880ImportacionQuadarenDetIngresoAcu ;
      private bool n881ImportacionQuadarenDetIngresoNoAcu ;
      private bool wbErr ;
      private GXWebForm Form ;
      /// <summary>
      /// All database access for the screen goes through this provider. It is built in initialize
      /// with the helper class and the per-cursor buffer lists.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The T001M2 arrays are the buffers listed for cursor 0. Their slot order must match the
      /// full-row case in getResults.
      /// </summary>
      private int[] T001M2_A621ImportacionQuadarenDetId ;
      private string[] T001M2_A622Empleado ;
      private bool[] T001M2_n622Empleado ;
      private string[] T001M2_A868ImportacionQuadarenDetPlaza ;
      private bool[] T001M2_n868ImportacionQuadarenDetPlaza ;
      private string[] T001M2_A623Proceso ;
      private bool[] T001M2_n623Proceso ;
      private string[] T001M2_A624Recibo ;
      private bool[] T001M2_n624Recibo ;
      private int[] T001M2_A870CamposID ;
      private bool[] T001M2_n870CamposID ;
      private string[] T001M2_A625Campo1 ;
      private bool[] T001M2_n625Campo1 ;
      private string[] T001M2_A626Campo2 ;
      private bool[] T001M2_n626Campo2 ;
      private string[] T001M2_A627Campo3 ;
      private bool[] T001M2_n627Campo3 ;
      private string[] T001M2_A628Campo4 ;
      private bool[] T001M2_n628Campo4 ;
      private string[] T001M2_A629Campo5 ;
      private bool[] T001M2_n629Campo5 ;
      private string[] T001M2_A630Campo6 ;
      private bool[] T001M2_n630Campo6 ;
      private string[] T001M2_A631Campo7 ;
      private bool[] T001M2_n631Campo7 ;
      private string[] T001M2_A632Campo8 ;
      private bool[] T001M2_n632Campo8 ;
      private string[] T001M2_A633Campo9 ;
      private bool[] T001M2_n633Campo9 ;
      private string[] T001M2_A634Campo10 ;
      private bool[] T001M2_n634Campo10 ;
      private string[] T001M2_A635Campo11 ;
      private bool[] T001M2_n635Campo11 ;
      private string[] T001M2_A636Campo12 ;
      private bool[] T001M2_n636Campo12 ;
      private string[] T001M2_A637Campo13 ;
      private bool[] T001M2_n637Campo13 ;
      private string[] T001M2_A638Campo14 ;
      private bool[] T001M2_n638Campo14 ;
      private string[] T001M2_A639Campo15 ;
      private bool[] T001M2_n639Campo15 ;
      private string[] T001M2_A640Campo16 ;
      private bool[] T001M2_n640Campo16 ;
      private string[] T001M2_A641Campo17 ;
      private bool[] T001M2_n641Campo17 ;
      private string[] T001M2_A642Campo18 ;
      private bool[] T001M2_n642Campo18 ;
      private string[] T001M2_A643Campo19 ;
      private bool[] T001M2_n643Campo19 ;
      private string[] T001M2_A644Campo20 ;
      private bool[] T001M2_n644Campo20 ;
      private string[] T001M2_A645Campo21 ;
      private bool[] T001M2_n645Campo21 ;
      private string[] T001M2_A646Campo22 ;
      private bool[] T001M2_n646Campo22 ;
      private string[] T001M2_A647Campo23 ;
      private bool[] T001M2_n647Campo23 ;
      private string[] T001M2_A648Campo24 ;
      private bool[] T001M2_n648Campo24 ;
      private string[] T001M2_A649Campo25 ;
      private bool[] T001M2_n649Campo25 ;
      private string[] T001M2_A650Campo26 ;
      private bool[] T001M2_n650Campo26 ;
      private string[] T001M2_A651Campo27 ;
      private bool[] T001M2_n651Campo27 ;
      private string[] T001M2_A652Campo28 ;
      private bool[] T001M2_n652Campo28 ;
      private string[] T001M2_A653Campo29 ;
      private bool[] T001M2_n653Campo29 ;
      private string[] T001M2_A654Campo30 ;
      private bool[] T001M2_n654Campo30 ;
      private string[] T001M2_A655Campo31 ;
      private bool[] T001M2_n655Campo31 ;
      private string[] T001M2_A656Campo32 ;
      private bool[] T001M2_n656Campo32 ;
      private string[] T001M2_A657Campo33 ;
      private bool[] T001M2_n657Campo33 ;
      private string[] T001M2_A658Campo34 ;
      private bool[] T001M2_n658Campo34 ;
      private string[] T001M2_A659Campo35 ;
      private bool[] T001M2_n659Campo35 ;
      private string[] T001M2_A660Campo36 ;
      private bool[] T001M2_n660Campo36 ;
      private string[] T001M2_A661Campo37 ;
      private bool[] T001M2_n661Campo37 ;
      private string[] T001M2_A662Campo38 ;
      private bool[] T001M2_n662Campo38 ;
      private string[] T001M2_A663Campo39 ;
      private bool[] T001M2_n663Campo39 ;
      private string[] T001M2_A664Campo40 ;
      private bool[] T001M2_n664Campo40 ;
      private string[] T001M2_A665Campo41 ;
      private bool[] T001M2_n665Campo41 ;
      private string[] T001M2_A666Campo42 ;
      private bool[] T001M2_n666Campo42 ;
      private string[] T001M2_A667Campo43 ;
      private bool[] T001M2_n667Campo43 ;
      private string[] T001M2_A668Campo44 ;
      private bool[] T001M2_n668Campo44 ;
      private string[] T001M2_A669Campo45 ;
      private bool[] T001M2_n669Campo45 ;
      private string[] T001M2_A670Campo46 ;
      private bool[] T001M2_n670Campo46 ;
      private string[] T001M2_A671Campo47 ;
      private bool[] T001M2_n671Campo47 ;
      private string[] T001M2_A672Campo48 ;
      private bool[] T001M2_n672Campo48 ;
      private string[] T001M2_A673Campo49 ;
      private bool[] T001M2_n673Campo49 ;
      private string[] T001M2_A674Campo50 ;
      private bool[] T001M2_n674Campo50 ;
      private string[] T001M2_A675Campo51 ;
      private bool[] T001M2_n675Campo51 ;
      private string[] T001M2_A676Campo52 ;
      private bool[] T001M2_n676Campo52 ;
      private string[] T001M2_A677Campo53 ;
      private bool[] T001M2_n677Campo53 ;
      private string[] T001M2_A678Campo54 ;
      private bool[] T001M2_n678Campo54 ;
      private string[] T001M2_A679Campo55 ;
      private bool[] T001M2_n679Campo55 ;
      private string[] T001M2_A680Campo56 ;
      private bool[] T001M2_n680Campo56 ;
      private string[] T001M2_A681Campo57 ;
      private bool[] T001M2_n681Campo57 ;
      private string[] T001M2_A682Campo58 ;
      private bool[] T001M2_n682Campo58 ;
      private string[] T001M2_A683Campo59 ;
      private bool[] T001M2_n683Campo59 ;
      private string[] T001M2_A684Campo60 ;
      private bool[] T001M2_n684Campo60 ;
      private string[] T001M2_A685Campo61 ;
      private bool[] T001M2_n685Campo61 ;
      private string[] T001M2_A686Campo62 ;
      private bool[] T001M2_n686Campo62 ;
      private string[] T001M2_A687Campo63 ;
      private bool[] T001M2_n687Campo63 ;
      private string[] T001M2_A688Campo64 ;
      private bool[] T001M2_n688Campo64 ;
      private string[] T001M2_A689Campo65 ;
      private bool[] T001M2_n689Campo65 ;
      private string[] T001M2_A690Campo66 ;
      private bool[] T001M2_n690Campo66 ;
      private string[] T001M2_A691Campo67 ;
      private bool[] T001M2_n691Campo67 ;
      private string[] T001M2_A692Campo68 ;
      private bool[] T001M2_n692Campo68 ;
      private string[] T001M2_A693Campo69 ;
      private bool[] T001M2_n693Campo69 ;
      private string[] T001M2_A694Campo70 ;
      private bool[] T001M2_n694Campo70 ;
      private string[] T001M2_A695Campo71 ;
      private bool[] T001M2_n695Campo71 ;
      private string[] T001M2_A696Campo72 ;
      private bool[] T001M2_n696Campo72 ;
      private string[] T001M2_A697Campo73 ;
      private bool[] T001M2_n697Campo73 ;
      private string[] T001M2_A698Campo74 ;
      private bool[] T001M2_n698Campo74 ;
      private string[] T001M2_A699Campo75 ;
      private bool[] T001M2_n699Campo75 ;
      private string[] T001M2_A700Campo76 ;
      private bool[] T001M2_n700Campo76 ;
      private string[] T001M2_A701Campo77 ;
      private bool[] T001M2_n701Campo77 ;
      private string[] T001M2_A702Campo78 ;
      private bool[] T001M2_n702Campo78 ;
      private string[] T001M2_A703Campo79 ;
      private bool[] T001M2_n703Campo79 ;
      private string[] T001M2_A704Campo80 ;
      private bool[] T001M2_n704Campo80 ;
      private decimal[] T001M2_A882ImportacionQuadarenDetTotalPagado ;
      private bool[] T001M2_n882ImportacionQuadarenDetTotalPagado ;
      private short[] T001M2_A878ImportacionQuadarenDetNumAniosSer ;
      private bool[] T001M2_n878ImportacionQuadarenDetNumAniosSer ;
      private decimal[] T001M2_A879ImportacionQuadarenDetUSMO ;
      private bool[] T001M2_n879ImportacionQuadarenDetUSMO ;
      private decimal[] T001M2_A880ImportacionQuadarenDetIngresoAcu ;
      private bool[] T001M2_n880ImportacionQuadarenDetIngresoAcu ;
      private decimal[] T001M2_A881ImportacionQuadarenDetIngresoNoAcu ;
      private bool[] T001M2_n881ImportacionQuadarenDetIngresoNoAcu ;
      /// <summary>
      /// The batch id buffer is the last slot, 181, of every full-row layout.
      /// </summary>
      private int[] T001M2_A580ImportacionQuadarenId ;
      private int[] T001M5_A621ImportacionQuadarenDetId ;
      private string[] T001M5_A622Empleado ;
      private bool[] T001M5_n622Empleado ;
      private string[] T001M5_A868ImportacionQuadarenDetPlaza ;
      private bool[] T001M5_n868ImportacionQuadarenDetPlaza ;
      private string[] T001M5_A623Proceso ;
      private bool[] T001M5_n623Proceso ;
      private string[] T001M5_A624Recibo ;
      private bool[] T001M5_n624Recibo ;
      private int[] T001M5_A870CamposID ;
      private bool[] T001M5_n870CamposID ;
      private string[] T001M5_A625Campo1 ;
      private bool[] T001M5_n625Campo1 ;
      private string[] T001M5_A626Campo2 ;
      private bool[] T001M5_n626Campo2 ;
      private string[] T001M5_A627Campo3 ;
      private bool[] T001M5_n627Campo3 ;
      private string[] T001M5_A628Campo4 ;
      private bool[] T001M5_n628Campo4 ;
      private string[] T001M5_A629Campo5 ;
      private bool[] T001M5_n629Campo5 ;
      private string[] T001M5_A630Campo6 ;
      private bool[] T001M5_n630Campo6 ;
      private string[] T001M5_A631Campo7 ;
      private bool[] T001M5_n631Campo7 ;
      private string[] T001M5_A632Campo8 ;
      private bool[] T001M5_n632Campo8 ;
      private string[] T001M5_A633Campo9 ;
      private bool[] T001M5_n633Campo9 ;
      private string[] T001M5_A634Campo10 ;
      private bool[] T001M5_n634Campo10 ;
      private string[] T001M5_A635Campo11 ;
      private bool[] T001M5_n635Campo11 ;
      private string[] T001M5_A636Campo12 ;
      private bool[] T001M5_n636Campo12 ;
      private string[] T001M5_A637Campo13 ;
      private bool[] T001M5_n637Campo13 ;
      private string[] T001M5_A638Campo14 ;
      private bool[] T001M5_n638Campo14 ;
      private string[] T001M5_A639Campo15 ;
      private bool[] T001M5_n639Campo15 ;
      private string[] T001M5_A640Campo16 ;
      private bool[] T001M5_n640Campo16 ;
      private string[] T001M5_A641Campo17 ;
      private bool[] T001M5_n641Campo17 ;
      private string[] T001M5_A642Campo18 ;
      private bool[] T001M5_n642Campo18 ;
      private string[] T001M5_A643Campo19 ;
      private bool[] T001M5_n643Campo19 ;
      private string[] T001M5_A644Campo20 ;
      private bool[] T001M5_n644Campo20 ;
      private string[] T001M5_A645Campo21 ;
      private bool[] T001M5_n645Campo21 ;
      private string[] T001M5_A646Campo22 ;
      private bool[] T001M5_n646Campo22 ;
      private string[] T001M5_A647Campo23 ;
      private bool[] T001M5_n647Campo23 ;
      private string[] T001M5_A648Campo24 ;
      private bool[] T001M5_n648Campo24 ;
      private string[] T001M5_A649Campo25 ;
      private bool[] T001M5_n649Campo25 ;
      private string[] T001M5_A650Campo26 ;
      private bool[] T001M5_n650Campo26 ;
      private string[] T001M5_A651Campo27 ;
      private bool[] T001M5_n651Campo27 ;
      private string[] T001M5_A652Campo28 ;
      private bool[] T001M5_n652Campo28 ;
      private string[] T001M5_A653Campo29 ;
      private bool[] T001M5_n653Campo29 ;
      private string[] T001M5_A654Campo30 ;
      private bool[] T001M5_n654Campo30 ;
      private string[] T001M5_A655Campo31 ;
      private bool[] T001M5_n655Campo31 ;
      private string[] T001M5_A656Campo32 ;
      private bool[] T001M5_n656Campo32 ;
      private string[] T001M5_A657Campo33 ;
      private bool[] T001M5_n657Campo33 ;
      private string[] T001M5_A658Campo34 ;
      private bool[] T001M5_n658Campo34 ;
      private string[] T001M5_A659Campo35 ;
      private bool[] T001M5_n659Campo35 ;
      private string[] T001M5_A660Campo36 ;
      private bool[] T001M5_n660Campo36 ;
      private string[] T001M5_A661Campo37 ;
      private bool[] T001M5_n661Campo37 ;
      private string[] T001M5_A662Campo38 ;
      private bool[] T001M5_n662Campo38 ;
      private string[] T001M5_A663Campo39 ;
      private bool[] T001M5_n663Campo39 ;
      private string[] T001M5_A664Campo40 ;
      private bool[] T001M5_n664Campo40 ;
      private string[] T001M5_A665Campo41 ;
      private bool[] T001M5_n665Campo41 ;
      private string[] T001M5_A666Campo42 ;
      private bool[] T001M5_n666Campo42 ;
      private string[] T001M5_A667Campo43 ;
      private bool[] T001M5_n667Campo43 ;
      private string[] T001M5_A668Campo44 ;
      private bool[] T001M5_n668Campo44 ;
      private string[] T001M5_A669Campo45 ;
      private bool[] T001M5_n669Campo45 ;
      private string[] T001M5_A670Campo46 ;
      private bool[] T001M5_n670Campo46 ;
      private string[] T001M5_A671Campo47 ;
      private bool[] T001M5_n671Campo47 ;
      private string[] T001M5_A672Campo48 ;
      private bool[] T001M5_n672Campo48 ;
      private string[] T001M5_A673Campo49 ;
      private bool[] T001M5_n673Campo49 ;
      private string[] T001M5_A674Campo50 ;
      private bool[] T001M5_n674Campo50 ;
      private string[] T001M5_A675Campo51 ;
      private bool[] T001M5_n675Campo51 ;
      private string[] T001M5_A676Campo52 ;
      private bool[] T001M5_n676Campo52 ;
      private string[] T001M5_A677Campo53 ;
      private bool[] T001M5_n677Campo53 ;
      private string[] T001M5_A678Campo54 ;
      private bool[] T001M5_n678Campo54 ;
      private string[] T001M5_A679Campo55 ;
      private bool[] T001M5_n679Campo55 ;
      private string[] T001M5_A680Campo56 ;
      private bool[] T001M5_n680Campo56 ;
      private string[] T001M5_A681Campo57 ;
      private bool[] T001M5_n681Campo57 ;
      private string[] T001M5_A682Campo58 ;
      private bool[] T001M5_n682Campo58 ;
      private string[] T001M5_A683Campo59 ;
      private bool[] T001M5_n683Campo59 ;
      private string[] T001M5_A684Campo60 ;
      private bool[] T001M5_n684Campo60 ;
      private string[] T001M5_A685Campo61 ;
      private bool[] T001M5_n685Campo61 ;
      private string[] T001M5_A686Campo62 ;
      private bool[] T001M5_n686Campo62 ;
      private string[] T001M5_A687Campo63 ;
      private bool[] T001M5_n687Campo63 ;
      private string[] T001M5_A688Campo64 ;
      private bool[] T001M5_n688Campo64 ;
      private string[] T001M5_A689Campo65 ;
      private bool[] T001M5_n689Campo65 ;
      private string[] T001M5_A690Campo66 ;
      private bool[] T001M5_n690Campo66 ;
      private string[] T001M5_A691Campo67 ;
      private bool[] T001M5_n691Campo67 ;
      private string[] T001M5_A692Campo68 ;
      private bool[] T001M5_n692Campo68 ;
      private string[] T001M5_A693Campo69 ;
      private bool[] T001M5_n693Campo69 ;
      private string[] T001M5_A694Campo70 ;
      private bool[] T001M5_n694Campo70 ;
      private string[] T001M5_A695Campo71 ;
      private bool[] T001M5_n695Campo71 ;
      private string[] T001M5_A696Campo72 ;
      private bool[] T001M5_n696Campo72 ;
      private string[] T001M5_A697Campo73 ;
      private bool[] T001M5_n697Campo73 ;
      private string[] T001M5_A698Campo74 ;
      private bool[] T001M5_n698Campo74 ;
      private string[] T001M5_A699Campo75 ;
      private bool[] T001M5_n699Campo75 ;
      private string[] T001M5_A700Campo76 ;
      private bool[] T001M5_n700Campo76 ;
      private string[] T001M5_A701Campo77 ;
      private bool[] T001M5_n701Campo77 ;
      private string[] T001M5_A702Campo78 ;
      private bool[] T001M5_n702Campo78 ;
      private string[] T001M5_A703Campo79 ;
      private bool[] T001M5_n703Campo79 ;
      private string[] T001M5_A704Campo80 ;
      private bool[] T001M5_n704Campo80 ;
      private decimal[] T001M5_A882ImportacionQuadarenDetTotalPagado ;
      private bool[] T001M5_n882ImportacionQuadarenDetTotalPagado ;
      private short[] T001M5_A878ImportacionQuadarenDetNumAniosSer ;
      private bool[] T001M5_n878ImportacionQuadarenDetNumAniosSer ;
      private decimal[] T001M5_A879ImportacionQuadarenDetUSMO ;
      private bool[] T001M5_n879ImportacionQuadarenDetUSMO ;
      private decimal[] T001M5_A880ImportacionQuadarenDetIngresoAcu ;
      private bool[] T001M5_n880ImportacionQuadarenDetIngresoAcu ;
      private decimal[] T001M5_A881ImportacionQuadarenDetIngresoNoAcu ;
      private bool[] T001M5_n881ImportacionQuadarenDetIngresoNoAcu ;
      private int[] T001M5_A580ImportacionQuadarenId ;
      private int[] T001M4_A580ImportacionQuadarenId ;
      private int[] T001M6_A580ImportacionQuadarenId ;
      private int[] T001M7_A580ImportacionQuadarenId ;
      private int[] T001M7_A621ImportacionQuadarenDetId ;
      private int[] T001M3_A621ImportacionQuadarenDetId ;
      private string[] T001M3_A622Empleado ;
      private bool[] T001M3_n622Empleado ;
      private string[] T001M3_A868ImportacionQuadarenDetPlaza ;
      private bool[] T001M3_n868ImportacionQuadarenDetPlaza ;
      private string[] T001M3_A623Proceso ;
      private bool[] T001M3_n623Proceso ;
      private string[] T001M3_A624Recibo ;
      private bool[] T001M3_n624Recibo ;
      private int[] T001M3_A870CamposID ;
      private bool[] T001M3_n870CamposID ;
      private string[] T001M3_A625Campo1 ;
      private bool[] T001M3_n625Campo1 ;
      private string[] T001M3_A626Campo2 ;
      private bool[] T001M3_n626Campo2 ;
      private string[] T001M3_A627Campo3 ;
      private bool[] T001M3_n627Campo3 ;
      private string[] T001M3_A628Campo4 ;
      private bool[] T001M3_n628Campo4 ;
      private string[] T001M3_A629Campo5 ;
      private bool[] T001M3_n629Campo5 ;
      private string[] T001M3_A630Campo6 ;
      private bool[] T001M3_n630Campo6 ;
      private string[] T001M3_A631Campo7 ;
      private bool[] T001M3_n631Campo7 ;
      private string[] T001M3_A632Campo8 ;
      private bool[] T001M3_n632Campo8 ;
      private string[] T001M3_A633Campo9 ;
      private bool[] T001M3_n633Campo9 ;
      private string[] T001M3_A634Campo10 ;
      private bool[] T001M3_n634Campo10 ;
      private string[] T001M3_A635Campo11 ;
      private bool[] T001M3_n635Campo11 ;
      private string[] T001M3_A636Campo12 ;
      private bool[] T001M3_n636Campo12 ;
      private string[] T001M3_A637Campo13 ;
      private bool[] T001M3_n637Campo13 ;
      private string[] T001M3_A638Campo14 ;
      private bool[] T001M3_n638Campo14 ;
      private string[] T001M3_A639Campo15 ;
      private bool[] T001M3_n639Campo15 ;
      private string[] T001M3_A640Campo16 ;
      private bool[] T001M3_n640Campo16 ;
      private string[] T001M3_A641Campo17 ;
      private bool[] T001M3_n641Campo17 ;
      private string[] T001M3_A642Campo18 ;
      private bool[] T001M3_n642Campo18 ;
      private string[] T001M3_A643Campo19 ;
      private bool[] T001M3_n643Campo19 ;
      private string[] T001M3_A644Campo20 ;
      private bool[] T001M3_n644Campo20 ;
      private string[] T001M3_A645Campo21 ;
      private bool[] T001M3_n645Campo21 ;
      private string[] T001M3_A646Campo22 ;
      private bool[] T001M3_n646Campo22 ;
      private string[] T001M3_A647Campo23 ;
      private bool[] T001M3_n647Campo23 ;
      private string[] T001M3_A648Campo24 ;
      private bool[] T001M3_n648Campo24 ;
      private string[] T001M3_A649Campo25 ;
      private bool[] T001M3_n649Campo25 ;
      private string[] T001M3_A650Campo26 ;
      private bool[] T001M3_n650Campo26 ;
      private string[] T001M3_A651Campo27 ;
      private bool[] T001M3_n651Campo27 ;
      private string[] T001M3_A652Campo28 ;
      private bool[] T001M3_n652Campo28 ;
      private string[] T001M3_A653Campo29 ;
      private bool[] T001M3_n653Campo29 ;
      private string[] T001M3_A654Campo30 ;
      private bool[] T001M3_n654Campo30 ;
      private string[] T001M3_A655Campo31 ;
      private bool[] T001M3_n655Campo31 ;
      private string[] T001M3_A656Campo32 ;
      private bool[] T001M3_n656Campo32 ;
      private string[] T001M3_A657Campo33 ;
      private bool[] T001M3_n657Campo33 ;
      private string[] T001M3_A658Campo34 ;
      private bool[] T001M3_n658Campo34 ;
      private string[] T001M3_A659Campo35 ;
      private bool[] T001M3_n659Campo35 ;
      private string[] T001M3_A660Campo36 ;
      private bool[] T001M3_n660Campo36 ;
      private string[] T001M3_A661Campo37 ;
      private bool[] T001M3_n661Campo37 ;
      private string[] T001M3_A662Campo38 ;
      private bool[] T001M3_n662Campo38 ;
      private string[] T001M3_A663Campo39 ;
      private bool[] T001M3_n663Campo39 ;
      private string[] T001M3_A664Campo40 ;
      private bool[] T001M3_n664Campo40 ;
      private string[] T001M3_A665Campo41 ;
      private bool[] T001M3_n665Campo41 ;
      private string[] T001M3_A666Campo42 ;
      private bool[] T001M3_n666Campo42 ;
      private string[] T001M3_A667Campo43 ;
      private bool[] T001M3_n667Campo43 ;
      private string[] T001M3_A668Campo44 ;
      private bool[] T001M3_n668Campo44 ;
      private string[] T001M3_A669Campo45 ;
      private bool[] T001M3_n669Campo45 ;
      private string[] T001M3_A670Campo46 ;
      private bool[] T001M3_n670Campo46 ;
      private string[] T001M3_A671Campo47 ;
      private bool[] T001M3_n671Campo47 ;
      private string[] T001M3_A672Campo48 ;
      private bool[] T001M3_n672Campo48 ;
      private string[] T001M3_A673Campo49 ;
      private bool[] T001M3_n673Campo49 ;
      private string[] T001M3_A674Campo50 ;
      private bool[] T001M3_n674Campo50 ;
      private string[] T001M3_A675Campo51 ;
      private bool[] T001M3_n675Campo51 ;
      private string[] T001M3_A676Campo52 ;
      private bool[] T001M3_n676Campo52 ;
      private string[] T001M3_A677Campo53 ;
      private bool[] T001M3_n677Campo53 ;
      private string[] T001M3_A678Campo54 ;
      private bool[] T001M3_n678Campo54 ;
      private string[] T001M3_A679Campo55 ;
      private bool[] T001M3_n679Campo55 ;
      private string[] T001M3_A680Campo56 ;
      private bool[] T001M3_n680Campo56 ;
      private string[] T001M3_A681Campo57 ;
      private bool[] T001M3_n681Campo57 ;
      private string[] T001M3_A682Campo58 ;
      private bool[] T001M3_n682Campo58 ;
      private string[] T001M3_A683Campo59 ;
      private bool[] T001M3_n683Campo59 ;
      private string[] T001M3_A684Campo60 ;
      private bool[] T001M3_n684Campo60 ;
      private string[] T001M3_A685Campo61 ;
      private bool[] T001M3_n685Campo61 ;
      private string[] T001M3_A686Campo62 ;
      private bool[] T001M3_n686Campo62 ;
      private string[] T001M3_A687Campo63 ;
      private bool[] T001M3_n687Campo63 ;
      private string[] T001M3_A688Campo64 ;
      private bool[] T001M3_n688Campo64 ;
      private string[] T001M3_A689Campo65 ;
      private bool[] T001M3_n689Campo65 ;
      private string[] T001M3_A690Campo66 ;
      private bool[] T001M3_n690Campo66 ;
      private string[] T001M3_A691Campo67 ;
      private bool[] T001M3_n691Campo67 ;
      private string[] T001M3_A692Campo68 ;
      private bool[] T001M3_n692Campo68 ;
      private string[] T001M3_A693Campo69 ;
      private bool[] T001M3_n693Campo69 ;
      private string[] T001M3_A694Campo70 ;
      private bool[] T001M3_n694Campo70 ;
      private string[] T001M3_A695Campo71 ;
      private bool[] T001M3_n695Campo71 ;
      private string[] T001M3_A696Campo72 ;
      private bool[] T001M3_n696Campo72 ;
      private string[] T001M3_A697Campo73 ;
      private bool[] T001M3_n697Campo73 ;
      private string[] T001M3_A698Campo74 ;
      private bool[] T001M3_n698Campo74 ;
      private string[] T001M3_A699Campo75 ;
      private bool[] T001M3_n699Campo75 ;
      private string[] T001M3_A700Campo76 ;
      private bool[] T001M3_n700Campo76 ;
      private string[] T001M3_A701Campo77 ;
      private bool[] T001M3_n701Campo77 ;
      private string[] T001M3_A702Campo78 ;
      private bool[] T001M3_n702Campo78 ;
      private string[] T001M3_A703Campo79 ;
      private bool[] T001M3_n703Campo79 ;
      private string[] T001M3_A704Campo80 ;
      private bool[] T001M3_n704Campo80 ;
      private decimal[] T001M3_A882ImportacionQuadarenDetTotalPagado ;
      private bool[] T001M3_n882ImportacionQuadarenDetTotalPagado ;
      private short[] T001M3_A878ImportacionQuadarenDetNumAniosSer ;
      private bool[] T001M3_n878ImportacionQuadarenDetNumAniosSer ;
      private decimal[] T001M3_A879ImportacionQuadarenDetUSMO ;
      private bool[] T001M3_n879ImportacionQuadarenDetUSMO ;
      private decimal[] T001M3_A880ImportacionQuadarenDetIngresoAcu ;
      private bool[] T001M3_n880ImportacionQuadarenDetIngresoAcu ;
      private decimal[] T001M3_A881ImportacionQuadarenDetIngresoNoAcu ;
      private bool[] T001M3_n881ImportacionQuadarenDetIngresoNoAcu ;
      private int[] T001M3_A580ImportacionQuadarenId ;
      private int[] T001M8_A580ImportacionQuadarenId ;
      private int[] T001M8_A621ImportacionQuadarenDetId ;
      private int[] T001M9_A580ImportacionQuadarenId ;
      private int[] T001M9_A621ImportacionQuadarenDetId ;
      private int[] T001M10_A621ImportacionQuadarenDetId ;
      private string[] T001M10_A622Empleado ;
      private bool[] T001M10_n622Empleado ;
      private string[] T001M10_A868ImportacionQuadarenDetPlaza ;
      private bool[] T001M10_n868ImportacionQuadarenDetPlaza ;
      private string[] T001M10_A623Proceso ;
      private bool[] T001M10_n623Proceso ;
      private string[] T001M10_A624Recibo ;
      private bool[] T001M10_n624Recibo ;
      private int[] T001M10_A870CamposID ;
      private bool[] T001M10_n870CamposID ;
      private string[] T001M10_A625Campo1 ;
      private bool[] T001M10_n625Campo1 ;
      private string[] T001M10_A626Campo2 ;
      private bool[] T001M10_n626Campo2 ;
      private string[] T001M10_A627Campo3 ;
      private bool[] T001M10_n627Campo3 ;
      private string[] T001M10_A628Campo4 ;
      private bool[] T001M10_n628Campo4 ;
      private string[] T001M10_A629Campo5 ;
      private bool[] T001M10_n629Campo5 ;
      private string[] T001M10_A630Campo6 ;
      private bool[] T001M10_n630Campo6 ;
      private string[] T001M10_A631Campo7 ;
      private bool[] T001M10_n631Campo7 ;
      private string[] T001M10_A632Campo8 ;
      private bool[] T001M10_n632Campo8 ;
      private string[] T001M10_A633Campo9 ;
      private bool[] T001M10_n633Campo9 ;
      private string[] T001M10_A634Campo10 ;
      private bool[] T001M10_n634Campo10 ;
      private string[] T001M10_A635Campo11 ;
      private bool[] T001M10_n635Campo11 ;
      private string[] T001M10_A636Campo12 ;
      private bool[] T001M10_n636Campo12 ;
      private string[] T001M10_A637Campo13 ;
      private bool[] T001M10_n637Campo13 ;
      private string[] T001M10_A638Campo14 ;
      private bool[] T001M10_n638Campo14 ;
      private string[] T001M10_A639Campo15 ;
      private bool[] T001M10_n639Campo15 ;
      private string[] T001M10_A640Campo16 ;
      private bool[] T001M10_n640Campo16 ;
      private string[] T001M10_A641Campo17 ;
      private bool[] T001M10_n641Campo17 ;
      private string[] T001M10_A642Campo18 ;
      private bool[] T001M10_n642Campo18 ;
      private string[] T001M10_A643Campo19 ;
      private bool[] T001M10_n643Campo19 ;
      private string[] T001M10_A644Campo20 ;
      private bool[] T001M10_n644Campo20 ;
      private string[] T001M10_A645Campo21 ;
      private bool[] T001M10_n645Campo21 ;
      private string[] T001M10_A646Campo22 ;
      private bool[] T001M10_n646Campo22 ;
      private string[] T001M10_A647Campo23 ;
      private bool[] T001M10_n647Campo23 ;
      private string[] T001M10_A648Campo24 ;
      private bool[] T001M10_n648Campo24 ;
      private string[] T001M10_A649Campo25 ;
      private bool[] T001M10_n649Campo25 ;
      private string[] T001M10_A650Campo26 ;
      private bool[] T001M10_n650Campo26 ;
      private string[] T001M10_A651Campo27 ;
      private bool[] T001M10_n651Campo27 ;
      private string[] T001M10_A652Campo28 ;
      private bool[] T001M10_n652Campo28 ;
      private string[] T001M10_A653Campo29 ;
      private bool[] T001M10_n653Campo29 ;
      private string[] T001M10_A654Campo30 ;
      private bool[] T001M10_n654Campo30 ;
      private string[] T001M10_A655Campo31 ;
      private bool[] T001M10_n655Campo31 ;
      private string[] T001M10_A656Campo32 ;
      private bool[] T001M10_n656Campo32 ;
      private string[] T001M10_A657Campo33 ;
      private bool[] T001M10_n657Campo33 ;
      private string[] T001M10_A658Campo34 ;
      private bool[] T001M10_n658Campo34 ;
      private string[] T001M10_A659Campo35 ;
      private bool[] T001M10_n659Campo35 ;
      private string[] T001M10_A660Campo36 ;
      private bool[] T001M10_n660Campo36 ;
      private string[] T001M10_A661Campo37 ;
      private bool[] T001M10_n661Campo37 ;
      private string[] T001M10_A662Campo38 ;
      private bool[] T001M10_n662Campo38 ;
      private string[] T001M10_A663Campo39 ;
      private bool[] T001M10_n663Campo39 ;
      private string[] T001M10_A664Campo40 ;
      private bool[] T001M10_n664Campo40 ;
      private string[] T001M10_A665Campo41 ;
      private bool[] T001M10_n665Campo41 ;
      private string[] T001M10_A666Campo42 ;
      private bool[] T001M10_n666Campo42 ;
      private string[] T001M10_A667Campo43 ;
      private bool[] T001M10_n667Campo43 ;
      private string[] T001M10_A668Campo44 ;
      private bool[] T001M10_n668Campo44 ;
      private string[] T001M10_A669Campo45 ;
      private bool[] T001M10_n669Campo45 ;
      private string[] T001M10_A670Campo46 ;
      private bool[] T001M10_n670Campo46 ;
      private string[] T001M10_A671Campo47 ;
      private bool[] T001M10_n671Campo47 ;
      private string[] T001M10_A672Campo48 ;
      private bool[] T001M10_n672Campo48 ;
      private string[] T001M10_A673Campo49 ;
      private bool[] T001M10_n673Campo49 ;
      private string[] T001M10_A674Campo50 ;
      private bool[] T001M10_n674Campo50 ;
      private string[] T001M10_A675Campo51 ;
      private bool[] T001M10_n675Campo51 ;
      private string[] T001M10_A676Campo52 ;
      private bool[] T001M10_n676Campo52 ;
      private string[] T001M10_A677Campo53 ;
      private bool[] T001M10_n677Campo53 ;
      private string[] T001M10_A678Campo54 ;
      private bool[] T001M10_n678Campo54 ;
      private string[] T001M10_A679Campo55 ;
      private bool[] T001M10_n679Campo55 ;
      private string[] T001M10_A680Campo56 ;
      private bool[] T001M10_n680Campo56 ;
      private string[] T001M10_A681Campo57 ;
      private bool[] T001M10_n681Campo57 ;
      private string[] T001M10_A682Campo58 ;
      private bool[] T001M10_n682Campo58 ;
      private string[] T001M10_A683Campo59 ;
      private bool[] T001M10_n683Campo59 ;
      private string[] T001M10_A684Campo60 ;
      private bool[] T001M10_n684Campo60 ;
      private string[] T001M10_A685Campo61 ;
      private bool[] T001M10_n685Campo61 ;
      private string[] T001M10_A686Campo62 ;
      private bool[] T001M10_n686Campo62 ;
      private string[] T001M10_A687Campo63 ;
      private bool[] T001M10_n687Campo63 ;
      private string[] T001M10_A688Campo64 ;
      private bool[] T001M10_n688Campo64 ;
      private string[] T001M10_A689Campo65 ;
      private bool[] T001M10_n689Campo65 ;
      private string[] T001M10_A690Campo66 ;
      private bool[] T001M10_n690Campo66 ;
      private string[] T001M10_A691Campo67 ;
      private bool[] T001M10_n691Campo67 ;
      private string[] T001M10_A692Campo68 ;
      private bool[] T001M10_n692Campo68 ;
      private string[] T001M10_A693Campo69 ;
      private bool[] T001M10_n693Campo69 ;
      private string[] T001M10_A694Campo70 ;
      private bool[] T001M10_n694Campo70 ;
      private string[] T001M10_A695Campo71 ;
      private bool[] T001M10_n695Campo71 ;
      private string[] T001M10_A696Campo72 ;
      private bool[] T001M10_n696Campo72 ;
      private string[] T001M10_A697Campo73 ;
      private bool[] T001M10_n697Campo73 ;
      private string[] T001M10_A698Campo74 ;
      private bool[] T001M10_n698Campo74 ;
      private string[] T001M10_A699Campo75 ;
      private bool[] T001M10_n699Campo75 ;
      private string[] T001M10_A700Campo76 ;
      private bool[] T001M10_n700Campo76 ;
      private string[] T001M10_A701Campo77 ;
      private bool[] T001M10_n701Campo77 ;
      private string[] T001M10_A702Campo78 ;
      private bool[] T001M10_n702Campo78 ;
      private string[] T001M10_A703Campo79 ;
      private bool[] T001M10_n703Campo79 ;
      private string[] T001M10_A704Campo80 ;
      private bool[] T001M10_n704Campo80 ;
      private decimal[] T001M10_A882ImportacionQuadarenDetTotalPagado ;
      private bool[] T001M10_n882ImportacionQuadarenDetTotalPagado ;
      private short[] T001M10_A878ImportacionQuadarenDetNumAniosSer ;
      private bool[] T001M10_n878ImportacionQuadarenDetNumAniosSer ;
      private decimal[] T001M10_A879ImportacionQuadarenDetUSMO ;
      private bool[] T001M10_n879ImportacionQuadarenDetUSMO ;
      private decimal[] T001M10_A880ImportacionQuadarenDetIngresoAcu ;
      private bool[] T001M10_n880ImportacionQuadarenDetIngresoAcu ;
      private decimal[] T001M10_A881ImportacionQuadarenDetIngresoNoAcu ;
      private bool[] T001M10_n881ImportacionQuadarenDetIngresoNoAcu ;
      private int[] T001M10_A580ImportacionQuadarenId ;
      private int[] T001M14_A580ImportacionQuadarenId ;
      private int[] T001M14_A621ImportacionQuadarenDetId ;
      private int[] T001M15_A580ImportacionQuadarenId ;
      /// <summary>
      /// The validation output collection is recreated empty in initialize.
      /// </summary>
      private GeneXus.Utils.GxUnknownObjectCollection isValidOutput ;
   }

   /// <summary>
   /// This helper supplies the SQL text, parameter definitions and row-copy logic for all cursors
   /// of the screen. The web class reaches it only through the DataStoreProvider created in
   /// initialize, and refers to cursors by number.
   /// </summary>
   public class importacionquadarendet__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// This builds the cursor set from the definitions. cursorDefinitions runs on every call, so
      /// def always holds fresh definitions built from the parameter lists below.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Reads use ForEachCursor and writes use UpdateCursor. Positions 9, 10 and 11 hold the
         // INSERT, UPDATE and DELETE. Changing a cursor's kind or position here without changing
         // def, getResults and the buffer lists breaks the number-to-layout mapping.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
       };
    }

    /// <summary>
    /// This field is static, so every helper instance shares one array. Each call to getCursors
    /// replaces it with a new set of definitions.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// This builds the parameter lists and the SQL for all fourteen cursors. Each ParDef gives a
    /// name, a type, a length and a scale. The names match the @ placeholders in the SQL text. Keep
    /// each list, its SQL placeholders and the values supplied at execution in the same order.
    /// </summary>
    private void cursorDefinitions( )
    {
      // The detail id alone selects the row. The WHERE of every full-row read, the update and the
      // delete uses only this column. Int32 with 9 digits allows ids up to 999,999,999, well
      // inside int's 2,147,483,647.
      Object[] prmT001M2;
      prmT001M2 = new Object[] {
      new ParDef("ImportacionQuadarenDetId",GXType.Int32,9,0)
      };
      // This is the key for T001M3, the NOLOCK full-row read. Under NOLOCK, SQL Server can return
      // data from transactions that have not committed and may still roll back, so a value shown
      // from this read can later disappear.
      Object[] prmT001M3;
      prmT001M3 = new Object[] {
      new ParDef("ImportacionQuadarenDetId",GXType.Int32,9,0)
      };
      // This is the key for T001M4, which looks up the batch id in ImportacionQuadaren. A caller
      // learns whether the parent batch exists from whether a row comes back.
      Object[] prmT001M4;
      prmT001M4 = new Object[] {
      new ParDef("ImportacionQuadarenId",GXType.Int32,9,0)
      };
      // This has the same key parameter as T001M2. The SQL for T001M5 is identical, including
      // UPDLOCK, but it keeps its own parameter list and buffers, so reading through one cursor
      // never overwrites what the other read.
      Object[] prmT001M5;
      prmT001M5 = new Object[] {
      new ParDef("ImportacionQuadarenDetId",GXType.Int32,9,0)
      };
      // T001M6 runs the same batch-existence query as T001M4 with separate buffers, so the two
      // checks do not share results.
      Object[] prmT001M6;
      prmT001M6 = new Object[] {
      new ParDef("ImportacionQuadarenId",GXType.Int32,9,0)
      };
      // T001M7 looks the pair up in ImportacionQuadarenDet. It returns a row only when this detail
      // id exists and belongs to this batch.
      Object[] prmT001M7;
      prmT001M7 = new Object[] {
      new ParDef("ImportacionQuadarenId",GXType.Int32,9,0) ,
      new ParDef("ImportacionQuadarenDetId",GXType.Int32,9,0)
      };
      // This cursor finds the next key in (batch id, detail id) order. SQL binds AND tighter than
      // OR, so the WHERE reads as: batch > @batch OR (batch = @batch AND detail > @detail). For
      // example, from (7, 40) it returns (7, 41) if that row exists, otherwise the lowest detail
      // of the next batch that has rows. From the last row it returns nothing.
      // @ImportacionQuadarenId appears twice in the SQL but is declared once, because SQL Server
      // reuses a named parameter wherever it appears.
      Object[] prmT001M8;
      prmT001M8 = new Object[] {
      new ParDef("ImportacionQuadarenId",GXType.Int32,9,0) ,
      new ParDef("ImportacionQuadarenDetId",GXType.Int32,9,0)
      };
      // This is the mirror of the next-key cursor: strict less-than on both parts, with both ORDER
      // BY keys descending. From (7, 40) it returns (7, 39) if present, otherwise the highest
      // detail of the closest lower batch. From the first row it returns nothing. Both parts of
      // the ORDER BY must stay descending, or TOP 1 would pick the lowest earlier key instead of
      // the one just before.
      Object[] prmT001M9;
      prmT001M9 = new Object[] {
      new ParDef("ImportacionQuadarenId",GXType.Int32,9,0) ,
      new ParDef("ImportacionQuadarenDetId",GXType.Int32,9,0)
      };
      // T001M10 reads the full row by detail id without locking, with the same column list and
      // buffer layout as the other full-row reads.
      Object[] prmT001M10;
      prmT001M10 = new Object[] {
      new ParDef("ImportacionQuadarenDetId",GXType.Int32,9,0)
      };
      // These parameters follow the INSERT column list, not the SELECT column order. Plaza comes
      // first, then years of service, USMO, accumulable income, non-accumulable income, total
      // paid, Empleado, Proceso, Recibo, CamposID, Campo1 to Campo80, and the batch id. The detail
      // id is not among the inserted columns. The statement ends with SELECT SCOPE_IDENTITY(), so
      // SQL Server returns the identity value produced by this insert in this scope. That value is
      // not affected by identities that triggers create in other tables.
      Object[] prmT001M11;
      prmT001M11 = new Object[] {
      new ParDef("ImportacionQuadarenDetPlaza",GXType.NChar,36,0) ,
      new ParDef("ImportacionQuadarenDetNumAniosSer",GXType.Int16,4,0) ,
      new ParDef("ImportacionQuadarenDetUSMO",GXType.Decimal,24,8) ,
      new ParDef("ImportacionQuadarenDetIngresoAcu",GXType.Decimal,24,8) ,
      new ParDef("ImportacionQuadarenDetIngresoNoAcu",GXType.Decimal,24,8) ,
      new ParDef("ImportacionQuadarenDetTotalPagado",GXType.Decimal,30,12) ,
      new ParDef("Empleado",GXType.NChar,36,0) ,
      new ParDef("Proceso",GXType.NChar,36,0) ,
      new ParDef("Recibo",GXType.NChar,36,0) ,
      new ParDef("CamposID",GXType.Int32,9,0) ,
      new ParDef("Campo1",GXType.NChar,36,0) ,
      new ParDef("Campo2",GXType.NChar,36,0) ,
      new ParDef("Campo3",GXType.NChar,36,0) ,
      new ParDef("Campo4",GXType.NChar,36,0) ,
      new ParDef("Campo5",GXType.NChar,36,0) ,
      new ParDef("Campo6",GXType.NChar,36,0) ,
      new ParDef("Campo7",GXType.NChar,36,0) ,
      new ParDef("Campo8",GXType.NChar,36,0) ,
      new ParDef("Campo9",GXType.NChar,36,0) ,
      new ParDef("Campo10",GXType.NChar,36,0) ,
      new ParDef("Campo11",GXType.NChar,36,0) ,
      new ParDef("Campo12",GXType.NChar,36,0) ,
      new ParDef("Campo13",GXType.NChar,36,0) ,
      new ParDef("Campo14",GXType.NChar,36,0) ,
      new ParDef("Campo15",GXType.NChar,36,0) ,
      new ParDef("Campo16",GXType.NChar,36,0) ,
      new ParDef("Campo17",GXType.NChar,36,0) ,
      new ParDef("Campo18",GXType.NChar,36,0) ,
      new ParDef("Campo19",GXType.NChar,36,0) ,
      new ParDef("Campo20",GXType.NChar,36,0) ,
      new ParDef("Campo21",GXType.NChar,36,0) ,
      new ParDef("Campo22",GXType.NChar,36,0) ,
      new ParDef("Campo23",GXType.NChar,36,0) ,
      new ParDef("Campo24",GXType.NChar,36,0) ,
      new ParDef("Campo25",GXType.NChar,36,0) ,
      new ParDef("Campo26",GXType.NChar,36,0) ,
      new ParDef("Campo27",GXType.NChar,36,0) ,
      new ParDef("Campo28",GXType.NChar,36,0) ,
      new ParDef("Campo29",GXType.NChar,36,0) ,
      new ParDef("Campo30",GXType.NChar,36,0) ,
      new ParDef("Campo31",GXType.NChar,36,0) ,
      new ParDef("Campo32",GXType.NChar,36,0) ,
      new ParDef("Campo33",GXType.NChar,36,0) ,
      new ParDef("Campo34",GXType.NChar,36,0) ,
      new ParDef("Campo35",GXType.NChar,36,0) ,
      new ParDef("Campo36",GXType.NChar,36,0) ,
      new ParDef("Campo37",GXType.NChar,36,0) ,
      new ParDef("Campo38",GXType.NChar,36,0) ,
      new ParDef("Campo39",GXType.NChar,36,0) ,
      new ParDef("Campo40",GXType.NChar,36,0) ,
      new ParDef("Campo41",GXType.NChar,36,0) ,
      new ParDef("Campo42",GXType.NChar,36,0) ,
      new ParDef("Campo43",GXType.NChar,36,0) ,
      new ParDef("Campo44",GXType.NChar,36,0) ,
      new ParDef("Campo45",GXType.NChar,36,0) ,
      new ParDef("Campo46",GXType.NChar,36,0) ,
      new ParDef("Campo47",GXType.NChar,36,0) ,
      new ParDef("Campo48",GXType.NChar,36,0) ,
      new ParDef("Campo49",GXType.NChar,36,0) ,
      new ParDef("Campo50",GXType.NChar,36,0) ,
      new ParDef("Campo51",GXType.NChar,36,0) ,
      new ParDef("Campo52",GXType.NChar,36,0) ,
      new ParDef("Campo53",GXType.NChar,36,0) ,
      new ParDef("Campo54",GXType.NChar,36,0) ,
      new ParDef("Campo55",GXType.NChar,36,0) ,
      new ParDef("Campo56",GXType.NChar,36,0) ,
      new ParDef("Campo57",GXType.NChar,36,0) ,
      new ParDef("Campo58",GXType.NChar,36,0) ,
      new ParDef("Campo59",GXType.NChar,36,0) ,
      new ParDef("Campo60",GXType.NChar,36,0) ,
      new ParDef("Campo61",GXType.NChar,36,0) ,
      new ParDef("Campo62",GXType.NChar,36,0) ,
      new ParDef("Campo63",GXType.NChar,36,0) ,
      new ParDef("Campo64",GXType.NChar,36,0) ,
      new ParDef("Campo65",GXType.NChar,36,0) ,
      new ParDef("Campo66",GXType.NChar,36,0) ,
      new ParDef("Campo67",GXType.NChar,36,0) ,
      new ParDef("Campo68",GXType.NChar,36,0) ,
      new ParDef("Campo69",GXType.NChar,36,0) ,
      new ParDef("Campo70",GXType.NChar,36,0) ,
      new ParDef("Campo71",GXType.NChar,36,0) ,
      new ParDef("Campo72",GXType.NChar,36,0) ,
      new ParDef("Campo73",GXType.NChar,36,0) ,
      new ParDef("Campo74",GXType.NChar,36,0) ,
      new ParDef("Campo75",GXType.NChar,36,0) ,
      new ParDef("Campo76",GXType.NChar,36,0) ,
      new ParDef("Campo77",GXType.NChar,36,0) ,
      new ParDef("Campo78",GXType.NChar,36,0) ,
      new ParDef("Campo79",GXType.NChar,36,0) ,
      new ParDef("Campo80",GXType.NChar,36,0) ,
      new ParDef("ImportacionQuadarenId",GXType.Int32,9,0) ,
      new ParDef("ImportacionQuadarenDetId",GXType.Int32,9,0)
      };
      // These parameters follow the SET list of the UPDATE, in the same order as the INSERT, with
      // the detail id last because it is only used in the WHERE. The statement rewrites every
      // column, including the batch id. So updating a row can move it to another batch, and
      // unchanged columns are written back with their current values.
      Object[] prmT001M12;
      prmT001M12 = new Object[] {
      new ParDef("ImportacionQuadarenDetPlaza",GXType.NChar,36,0) ,
      new ParDef("ImportacionQuadarenDetNumAniosSer",GXType.Int16,4,0) ,
      new ParDef("ImportacionQuadarenDetUSMO",GXType.Decimal,24,8) ,
      new ParDef("ImportacionQuadarenDetIngresoAcu",GXType.Decimal,24,8) ,
      new ParDef("ImportacionQuadarenDetIngresoNoAcu",GXType.Decimal,24,8) ,
      new ParDef("ImportacionQuadarenDetTotalPagado",GXType.Decimal,30,12) ,
      new ParDef("Empleado",GXType.NChar,36,0) ,
      new ParDef("Proceso",GXType.NChar,36,0) ,
      new ParDef("Recibo",GXType.NChar,36,0) ,
      new ParDef("CamposID",GXType.Int32,9,0) ,
      new ParDef("Campo1",GXType.NChar,36,0) ,
      new ParDef("Campo2",GXType.NChar,36,0) ,
      new ParDef("Campo3",GXType.NChar,36,0) ,
      new ParDef("Campo4",GXType.NChar,36,0) ,
      new ParDef("Campo5",GXType.NChar,36,0) ,
      new ParDef("Campo6",GXType.NChar,36,0) ,
      new ParDef("Campo7",GXType.NChar,36,0) ,
      new ParDef("Campo8",GXType.NChar,36,0) ,
      new ParDef("Campo9",GXType.NChar,36,0) ,
      new ParDef("Campo10",GXType.NChar,36,0) ,
      new ParDef("Campo11",GXType.NChar,36,0) ,
      new ParDef("Campo12",GXType.NChar,36,0) ,
      new ParDef("Campo13",GXType.NChar,36,0) ,
      new ParDef("Campo14",GXType.NChar,36,0) ,
      new ParDef("Campo15",GXType.NChar,36,0) ,
      new ParDef("Campo16",GXType.NChar,36,0) ,
      new ParDef("Campo17",GXType.NChar,36,0) ,
      new ParDef("Campo18",GXType.NChar,36,0) ,
      new ParDef("Campo19",GXType.NChar,36,0) ,
      new ParDef("Campo20",GXType.NChar,36,0) ,
      new ParDef("Campo21",GXType.NChar,36,0) ,
      new ParDef("Campo22",GXType.NChar,36,0) ,
      new ParDef("Campo23",GXType.NChar,36,0) ,
      new ParDef("Campo24",GXType.NChar,36,0) ,
      new ParDef("Campo25",GXType.NChar,36,0) ,
      new ParDef("Campo26",GXType.NChar,36,0) ,
      new ParDef("Campo27",GXType.NChar,36,0) ,
      new ParDef("Campo28",GXType.NChar,36,0) ,
      new ParDef("Campo29",GXType.NChar,36,0) ,
      new ParDef("Campo30",GXType.NChar,36,0) ,
      new ParDef("Campo31",GXType.NChar,36,0) ,
      new ParDef("Campo32",GXType.NChar,36,0) ,
      new ParDef("Campo33",GXType.NChar,36,0) ,
      new ParDef("Campo34",GXType.NChar,36,0) ,
      new ParDef("Campo35",GXType.NChar,36,0) ,
      new ParDef("Campo36",GXType.NChar,36,0) ,
      new ParDef("Campo37",GXType.NChar,36,0) ,
      new ParDef("Campo38",GXType.NChar,36,0) ,
      new ParDef("Campo39",GXType.NChar,36,0) ,
      new ParDef("Campo40",GXType.NChar,36,0) ,
      new ParDef("Campo41",GXType.NChar,36,0) ,
      new ParDef("Campo42",GXType.NChar,36,0) ,
      new ParDef("Campo43",GXType.NChar,36,0) ,
      new ParDef("Campo44",GXType.NChar,36,0) ,
      new ParDef("Campo45",GXType.NChar,36,0) ,
      new ParDef("Campo46",GXType.NChar,36,0) ,
      new ParDef("Campo47",GXType.NChar,36,0) ,
      new ParDef("Campo48",GXType.NChar,36,0) ,
      new ParDef("Campo49",GXType.NChar,36,0) ,
      new ParDef("Campo50",GXType.NChar,36,0) ,
      new ParDef("Campo51",GXType.NChar,36,0) ,
      new ParDef("Campo52",GXType.NChar,36,0) ,
      new ParDef("Campo53",GXType.NChar,36,0) ,
      new ParDef("Campo54",GXType.NChar,36,0) ,
      new ParDef("Campo55",GXType.NChar,36,0) ,
      new ParDef("Campo56",GXType.NChar,36,0) ,
      new ParDef("Campo57",GXType.NChar,36,0) ,
      new ParDef("Campo58",GXType.NChar,36,0) ,
      new ParDef("Campo59",GXType.NChar,36,0) ,
      new ParDef("Campo60",GXType.NChar,36,0) ,
      new ParDef("Campo61",GXType.NChar,36,0) ,
      new ParDef("Campo62",GXType.NChar,36,0) ,
      new ParDef("Campo63",GXType.NChar,36,0) ,
      new ParDef("Campo64",GXType.NChar,36,0) ,
      new ParDef("Campo65",GXType.NChar,36,0) ,
      new ParDef("Campo66",GXType.NChar,36,0) ,
      new ParDef("Campo67",GXType.NChar,36,0) ,
      new ParDef("Campo68",GXType.NChar,36,0) ,
      new ParDef("Campo69",GXType.NChar,36,0) ,
      new ParDef("Campo70",GXType.NChar,36,0) ,
      new ParDef("Campo71",GXType.NChar,36,0) ,
      new ParDef("Campo72",GXType.NChar,36,0) ,
      new ParDef("Campo73",GXType.NChar,36,0) ,
      new ParDef("Campo74",GXType.NChar,36,0) ,
      new ParDef("Campo75",GXType.NChar,36,0) ,
      new ParDef("Campo76",GXType.NChar,36,0) ,
      new ParDef("Campo77",GXType.NChar,36,0) ,
      new ParDef("Campo78",GXType.NChar,36,0) ,
      new ParDef("Campo79",GXType.NChar,36,0) ,
      new ParDef("Campo80",GXType.NChar,36,0) ,
      new ParDef("ImportacionQuadarenId",GXType.Int32,9,0) ,
      new ParDef("ImportacionQuadarenDetId",GXType.Int32,9,0)
      };
      // The DELETE filters on the detail id only. Whatever batch the row belongs to, exactly the
      // row with this id is removed. An id with no row deletes nothing.
      Object[] prmT001M13;
      prmT001M13 = new Object[] {
      new ParDef("ImportacionQuadarenDetId",GXType.Int32,9,0)
      };
      Object[] prmT001M14;
      prmT001M14 = new Object[] {
      new ParDef("ImportacionQuadarenId",GXType.Int32,9,0) ,
      new ParDef("ImportacionQuadarenDetId",GXType.Int32,9,0)
      };
      // T001M15 is another batch-existence query on ImportacionQuadaren, with its own buffer.
      Object[] prmT001M15;
      prmT001M15 = new Object[] {
      new ParDef("ImportacionQuadarenId",GXType.Int32,9,0)
      };
      // The position of each definition here is its cursor number. It must match the order of the
      // cursors built in getCursors, the cases in getResults and the buffer lists in initialize.
      // The names run two ahead of the positions: T001M2 is cursor 0 and T001M15 is cursor 13.
      // Inserting a definition in the middle shifts every later number in all four places.
      def= new CursorDef[] {
          new CursorDef("T001M2", "SELECT [ImportacionQuadarenDetId], [Empleado], [ImportacionQuadarenDetPlaza], [Proceso], [Recibo], [CamposID], [Campo1], [Campo2], [Campo3], [Campo4], [Campo5], [Campo6], [Campo7], [Campo8], [Campo9], [Campo10], [Campo11], [Campo12], [Campo13], [Campo14], [Campo15], [Campo16], [Campo17], [Campo18], [Campo19], [Campo20], [Campo21], [Campo22], [Campo23], [Campo24], [Campo25], [Campo26], [Campo27], [Campo28], [Campo29], [Campo30], [Campo31], [Campo32], [Campo33], [Campo34], [Campo35], [Campo36], [Campo37], [Campo38], [Campo39], [Campo40], [Campo41], [Campo42], [Campo43], [Campo44], [Campo45], [Campo46], [Campo47], [Campo48], [Campo49], [Campo50], [Campo51], [Campo52], [Campo53], [Campo54], [Campo55], [Campo56], [Campo57], [Campo58], [Campo59], [Campo60], [Campo61], [Campo62], [Campo63], [Campo64], [Campo65], [Campo66], [Campo67], [Campo68], [Campo69], [Campo70], [Campo71], [Campo72], [Campo73], [Campo74], [Campo75], [Campo76], [Campo77], [Campo78], [Campo79], [Campo80], [ImportacionQuadarenDetTotalPagado], [ImportacionQuadarenDetNumAniosSer], [ImportacionQuadarenDetUSMO], [ImportacionQuadarenDetIngresoAcu], [ImportacionQuadarenDetIngresoNoAcu], [ImportacionQuadarenId] FROM [ImportacionQuadarenDet] WITH (UPDLOCK) WHERE [ImportacionQuadarenDetId] = @ImportacionQuadarenDetId ",true, GxErrorMask.GX_NOMASK,false,this,prmT001M2,1, GxCacheFrequency.OFF ,true,false )
         ,new CursorDef("T001M3", "SELECT [ImportacionQuadarenDetId], [Empleado], [ImportacionQuadarenDetPlaza], [Proceso], [Recibo], [CamposID], [Campo1], [Campo2], [Campo3], [Campo4], [Campo5], [Campo6], [Campo7], [Campo8], [Campo9], [Campo10], [Campo11], [Campo12], [Campo13], [Campo14], [Campo15], [Campo16], [Campo17], [Campo18], [Campo19], [Campo20], [Campo21], [Campo22], [Campo23], [Campo24], [Campo25], [Campo26], [Campo27], [Campo28], [Campo29], [Campo30], [Campo31], [Campo32], [Campo33], [Campo34], [Campo35], [Campo36], [Campo37], [Campo38], [Campo39], [Campo40], [Campo41], [Campo42], [Campo43], [Campo44], [Campo45], [Campo46], [Campo47], [Campo48], [Campo49], [Campo50], [Campo51], [Campo52], [Campo53], [Campo54], [Campo55], [Campo56], [Campo57], [Campo58], [Campo59], [Campo60], [Campo61], [Campo62], [Campo63], [Campo64], [Campo65], [Campo66], [Campo67], [Campo68], [Campo69], [Campo70], [Campo71], [Campo72], [Campo73], [Campo74], [Campo75], [Campo76], [Campo77], [Campo78], [Campo79], [Campo80], [ImportacionQuadarenDetTotalPagado], [ImportacionQuadarenDetNumAniosSer], [ImportacionQuadarenDetUSMO], [ImportacionQuadarenDetIngresoAcu], [ImportacionQuadarenDetIngresoNoAcu], [ImportacionQuadarenId] FROM [ImportacionQuadarenDet] WITH (NOLOCK) WHERE [ImportacionQuadarenDetId] = @ImportacionQuadarenDetId ",true, GxErrorMask.GX_NOMASK,false,this,prmT001M3,1, GxCacheFrequency.OFF ,true,false )
         ,new CursorDef("T001M4", "SELECT [ImportacionQuadarenId] FROM [ImportacionQuadaren] WITH (NOLOCK) WHERE [ImportacionQuadarenId] = @ImportacionQuadarenId ",true, GxErrorMask.GX_NOMASK,false,this,prmT001M4,1, GxCacheFrequency.OFF ,true,false )
         ,new CursorDef("T001M5", "SELECT [ImportacionQuadarenDetId], [Empleado], [ImportacionQuadarenDetPlaza], [Proceso], [Recibo], [CamposID], [Campo1], [Campo2], [Campo3], [Campo4], [Campo5], [Campo6], [Campo7], [Campo8], [Campo9], [Campo10], [Campo11], [Campo12], [Campo13], [Campo14], [Campo15], [Campo16], [Campo17], [Campo18], [Campo19], [Campo20], [Campo21], [Campo22], [Campo23], [Campo24], [Campo25], [Campo26], [Campo27], [Campo28], [Campo29], [Campo30], [Campo31], [Campo32], [Campo33], [Campo34], [Campo35], [Campo36], [Campo37], [Campo38], [Campo39], [Campo40], [Campo41], [Campo42], [Campo43], [Campo44], [Campo45], [Campo46], [Campo47], [Campo48], [Campo49], [Campo50], [Campo51], [Campo52], [Campo53], [Campo54], [Campo55], [Campo56], [Campo57], [Campo58], [Campo59], [Campo60], [Campo61], [Campo62], [Campo63], [Campo64], [Campo65], [Campo66], [Campo67], [Campo68], [Campo69], [Campo70], [Campo71], [Campo72], [Campo73], [Campo74], [Campo75], [Campo76], [Campo77], [Campo78], [Campo79], [Campo80], [ImportacionQuadarenDetTotalPagado], [ImportacionQuadarenDetNumAniosSer], [ImportacionQuadarenDetUSMO], [ImportacionQuadarenDetIngresoAcu], [ImportacionQuadarenDetIngresoNoAcu], [ImportacionQuadarenId] FROM [ImportacionQuadarenDet] WITH (UPDLOCK) WHERE [ImportacionQuadarenDetId] = @ImportacionQuadarenDetId ",true, GxErrorMask.GX_NOMASK,false,this,prmT001M5,1, GxCacheFrequency.OFF ,true,false )
         ,new CursorDef("T001M6", "SELECT [ImportacionQuadarenId] FROM [ImportacionQuadaren] WITH (NOLOCK) WHERE [ImportacionQuadarenId] = @ImportacionQuadarenId ",true, GxErrorMask.GX_NOMASK,false,this,prmT001M6,1, GxCacheFrequency.OFF ,true,false )
         ,new CursorDef("T001M7", "SELECT [ImportacionQuadarenId], [ImportacionQuadarenDetId] FROM [ImportacionQuadarenDet] WITH (NOLOCK) WHERE [ImportacionQuadarenId] = @ImportacionQuadarenId and [ImportacionQuadarenDetId] = @ImportacionQuadarenDetId ",true, GxErrorMask.GX_NOMASK,false,this,prmT001M7,1, GxCacheFrequency.OFF ,true,false )
         ,new CursorDef("T001M8", "SELECT TOP 1 [ImportacionQuadarenId], [ImportacionQuadarenDetId] FROM [ImportacionQuadarenDet] WITH (NOLOCK) WHERE ( [ImportacionQuadarenId] > @ImportacionQuadarenId or [ImportacionQuadarenId] = @ImportacionQuadarenId and [ImportacionQuadarenDetId] > @ImportacionQuadarenDetId) ORDER BY [ImportacionQuadarenId], [ImportacionQuadarenDetId]  ",true, GxErrorMask.GX_NOMASK,false,this,prmT001M8,1, GxCacheFrequency.OFF ,true,false )
         ,new CursorDef("T001M9", "SELECT TOP 1 [ImportacionQuadarenId], [ImportacionQuadarenDetId] FROM [ImportacionQuadarenDet] WITH (NOLOCK) WHERE ( [ImportacionQuadarenId] < @ImportacionQuadarenId or [ImportacionQuadarenId] = @ImportacionQuadarenId and [ImportacionQuadarenDetId] < @ImportacionQuadarenDetId) ORDER BY [ImportacionQuadarenId] DESC, [ImportacionQuadarenDetId] DESC ",true, GxErrorMask.GX_NOMASK,false,this,prmT001M9,1, GxCacheFrequency.OFF ,true,false )
         ,new CursorDef("T001M10", "SELECT [ImportacionQuadarenDetId], [Empleado], [ImportacionQuadarenDetPlaza], [Proceso], [Recibo], [CamposID], [Campo1], [Campo2], [Campo3], [Campo4], [Campo5], [Campo6], [Campo7], [Campo8], [Campo9], [Campo10], [Campo11], [Campo12], [Campo13], [Campo14], [Campo15], [Campo16], [Campo17], [Campo18], [Campo19], [Campo20], [Campo21], [Campo22], [Campo23], [Campo24], [Campo25], [Campo26], [Campo27], [Campo28], [Campo29], [Campo30], [Campo31], [Campo32], [Campo33], [Campo34], [Campo35], [Campo36], [Campo37], [Campo38], [Campo39], [Campo40], [Campo41], [Campo42], [Campo43], [Campo44], [Campo45], [Campo46], [Campo47], [Campo48], [Campo49], [Campo50], [Campo51], [Campo52], [Campo53], [Campo54], [Campo55], [Campo56], [Campo57], [Campo58], [Campo59], [Campo60], [Campo61], [Campo62], [Campo63], [Campo64], [Campo65], [Campo66], [Campo67], [Campo68], [Campo69], [Campo70], [Campo71], [Campo72], [Campo73], [Campo74], [Campo75], [Campo76], [Campo77], [Campo78], [Campo79], [Campo80], [ImportacionQuadarenDetTotalPagado], [ImportacionQuadarenDetNumAniosSer], [ImportacionQuadarenDetUSMO], [ImportacionQuadarenDetIngresoAcu], [ImportacionQuadarenDetIngresoNoAcu], [ImportacionQuadarenId] FROM [ImportacionQuadarenDet] WITH (NOLOCK) WHERE [ImportacionQuadarenDetId] = @ImportacionQuadarenDetId ",true, GxErrorMask.GX_NOMASK,false,this,prmT001M10,100, GxCacheFrequency.OFF ,true,false )
         ,new CursorDef("T001M11", "INSERT INTO [ImportacionQuadarenDet]([ImportacionQuadarenDetPlaza], [ImportacionQuadarenDetNumAniosSer], [ImportacionQuadarenDetUSMO], [ImportacionQuadarenDetIngresoAcu], [ImportacionQuadarenDetIngresoNoAcu], [ImportacionQuadarenDetTotalPagado], [Empleado], [Proceso], [Recibo], [CamposID], [Campo1], [Campo2], [Campo3], [Campo4], [Campo5], [Campo6], [Campo7], [Campo8], [Campo9], [Campo10], [Campo11], [Campo12], [Campo13], [Campo14], [Campo15], [Campo16], [Campo17], [Campo18], [Campo19], [Campo20], [Campo21], [Campo22], [Campo23], [Campo24], [Campo25], [Campo26], [Campo27], [Campo28], [Campo29], [Campo30], [Campo31], [Campo32], [Campo33], [Campo34], [Campo35], [Campo36], [Campo37], [Campo38], [Campo39], [Campo40], [Campo41], [Campo42], [Campo43], [Campo44], [Campo45], [Campo46], [Campo47], [Campo48], [Campo49], [Campo50], [Campo51], [Campo52], [Campo53], [Campo54], [Campo55], [Campo56], [Campo57], [Campo58], [Campo59], [Campo60], [Campo61], [Campo62], [Campo63], [Campo64], [Campo65], [Campo66], [Campo67], [Campo68], [Campo69], [Campo70], [Campo71], [Campo72], [Campo73], [Campo74], [Campo75], [Campo76], [Campo77], [Campo78], [Campo79], [Campo80], [ImportacionQuadarenId]) VALUES(@ImportacionQuadarenDetPlaza, @ImportacionQuadarenDetNumAniosSer, @ImportacionQuadarenDetUSMO, @ImportacionQuadarenDetIngresoAcu, @ImportacionQuadarenDetIngresoNoAcu, @ImportacionQuadarenDetTotalPagado, @Empleado, @Proceso, @Recibo, @CamposID, @Campo1, @Campo2, @Campo3, @Campo4, @Campo5, @Campo6, @Campo7, @Campo8, @Campo9, @Campo10, @Campo11, @Campo12, @Campo13, @Campo14, @Campo15, @Campo16, @Campo17, @Campo18, @Campo19, @Campo20, @Campo21, @Campo22, @Campo23, @Campo24, @Campo25, @Campo26, @Campo27, @Campo28, @Campo29, @Campo30, @Campo31, @Campo32, @Campo33, @Campo34, @Campo35, @Campo36, @Campo37, @Campo38, @Campo39, @Campo40, @Campo41, @Campo42, @Campo43, @Campo44, @Campo45, @Campo46, @Campo47, @Campo48, @Campo49, @Campo50, @Campo51, @Campo52, @Campo53, @Campo54, @Campo55, @Campo56, @Campo57, @Campo58, @Campo59, @Campo60, @Campo61, @Campo62, @Campo63, @Campo64, @Campo65, @Campo66, @Campo67, @Campo68, @Campo69, @Campo70, @Campo71, @Campo72, @Campo73, @Campo74, @Campo75, @Campo76, @Campo77, @Campo78, @Campo79, @Campo80, @ImportacionQuadarenId); SELECT SCOPE_IDENTITY()",GxErrorMask.GX_NOMASK,prmT001M11)
         ,new CursorDef("T001M12", "UPDATE [ImportacionQuadarenDet] SET [ImportacionQuadarenDetPlaza]=@ImportacionQuadarenDetPlaza, [ImportacionQuadarenDetNumAniosSer]=@ImportacionQuadarenDetNumAniosSer, [ImportacionQuadarenDetUSMO]=@ImportacionQuadarenDetUSMO, [ImportacionQuadarenDetIngresoAcu]=@ImportacionQuadarenDetIngresoAcu, [ImportacionQuadarenDetIngresoNoAcu]=@ImportacionQuadarenDetIngresoNoAcu, [ImportacionQuadarenDetTotalPagado]=@ImportacionQuadarenDetTotalPagado, [Empleado]=@Empleado, [Proceso]=@Proceso, [Recibo]=@Recibo, [CamposID]=@CamposID, [Campo1]=@Campo1, [Campo2]=@Campo2, [Campo3]=@Campo3, [Campo4]=@Campo4, [Campo5]=@Campo5, [Campo6]=@Campo6, [Campo7]=@Campo7, [Campo8]=@Campo8, [Campo9]=@Campo9, [Campo10]=@Campo10, [Campo11]=@Campo11, [Campo12]=@Campo12, [Campo13]=@Campo13, [Campo14]=@Campo14, [Campo15]=@Campo15, [Campo16]=@Campo16, [Campo17]=@Campo17, [Campo18]=@Campo18, [Campo19]=@Campo19, [Campo20]=@Campo20, [Campo21]=@Campo21, [Campo22]=@Campo22, [Campo23]=@Campo23, [Campo24]=@Campo24, [Campo25]=@Campo25, [Campo26]=@Campo26, [Campo27]=@Campo27, [Campo28]=@Campo28, [Campo29]=@Campo29, [Campo30]=@Campo30, [Campo31]=@Campo31, [Campo32]=@Campo32, [Campo33]=@Campo33, [Campo34]=@Campo34, [Campo35]=@Campo35, [Campo36]=@Campo36, [Campo37]=@Campo37, [Campo38]=@Campo38, [Campo39]=@Campo39, [Campo40]=@Campo40, [Campo41]=@Campo41, [Campo42]=@Campo42, [Campo43]=@Campo43, [Campo44]=@Campo44, [Campo45]=@Campo45, [Campo46]=@Campo46, [Campo47]=@Campo47, [Campo48]=@Campo48, [Campo49]=@Campo49, [Campo50]=@Campo50, [Campo51]=@Campo51, [Campo52]=@Campo52, [Campo53]=@Campo53, [Campo54]=@Campo54, [Campo55]=@Campo55, [Campo56]=@Campo56, [Campo57]=@Campo57, [Campo58]=@Campo58, [Campo59]=@Campo59, [Campo60]=@Campo60, [Campo61]=@Campo61, [Campo62]=@Campo62, [Campo63]=@Campo63, [Campo64]=@Campo64, [Campo65]=@Campo65, [Campo66]=@Campo66, [Campo67]=@Campo67, [Campo68]=@Campo68, [Campo69]=@Campo69, [Campo70]=@Campo70, [Campo71]=@Campo71, [Campo72]=@Campo72, [Campo73]=@Campo73, [Campo74]=@Campo74, [Campo75]=@Campo75, [Campo76]=@Campo76, [Campo77]=@Campo77, [Campo78]=@Campo78, [Campo79]=@Campo79, [Campo80]=@Campo80, [ImportacionQuadarenId]=@ImportacionQuadarenId  WHERE [ImportacionQuadarenDetId] = @ImportacionQuadarenDetId", GxErrorMask.GX_NOMASK,prmT001M12)
         ,new CursorDef("T001M13", "DELETE FROM [ImportacionQuadarenDet]  WHERE [ImportacionQuadarenDetId] = @ImportacionQuadarenDetId", GxErrorMask.GX_NOMASK,prmT001M13)
         ,new CursorDef("T001M14", "SELECT [ImportacionQuadarenId], [ImportacionQuadarenDetId] FROM [ImportacionQuadarenDet] WITH (NOLOCK) WHERE [ImportacionQuadarenId] = @ImportacionQuadarenId and [ImportacionQuadarenDetId] = @ImportacionQuadarenDetId ",true, GxErrorMask.GX_NOMASK,false,this,prmT001M14,1, GxCacheFrequency.OFF ,true,false )
         ,new CursorDef("T001M15", "SELECT [ImportacionQuadarenId] FROM [ImportacionQuadaren] WITH (NOLOCK) WHERE [ImportacionQuadarenId] = @ImportacionQuadarenId ",true, GxErrorMask.GX_NOMASK,false,this,prmT001M15,1, GxCacheFrequency.OFF ,true,false )
      };
   }

   /// <summary>
   /// This copies the current row of rslt into the caller's buffers. buf is the Object[] registered
   /// for this cursor in the DataStoreProvider. Each slot is cast to the array type this method
   /// expects, so a slot holding another type throws InvalidCastException instead of converting.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // The cursor number picks which column layout to copy. The same number indexes the
      // definition in def and the buffer list given to the DataStoreProvider in initialize.
      // Cursors 9, 10 and 11 (insert, update and delete) have no case because they return no rows.
      // A number with no case leaves the buffers as they were. Every case writes only element [0]
      // of each buffer, so each buffer array needs a length of at least one.
      switch ( cursor )
      {
            // This full-row layout is shared by cursors 0, 1, 3 and 8, whose SELECT lists are
            // identical. Result columns count from 1 and buffer slots count from 0. Each nullable
            // column takes two slots: the value, then its null flag. For example, Campo k is
            // column k + 6 and goes to buf[2k + 9], with its flag in buf[2k + 10]. So Campo1 is
            // column 7 into buf[11] and buf[12], and Campo80 is column 86 into buf[169] and
            // buf[170]. The detail id (column 1, buf[0]) and the batch id (column 92, buf[181])
            // have no flag slot, so they are taken as never NULL. Adding, removing or moving a
            // column in any of these four SELECTs means renumbering every later getX call and buf
            // index here, and the matching arrays in the buffer lists. The layout has 182 slots in
            // total.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((string[]) buf[1])[0] = rslt.getString(2, 36) ;
               ((bool[]) buf[2])[0] = rslt.wasNull();
               ((string[]) buf[3])[0] = rslt.getString(3, 36) ;
               ((bool[]) buf[4])[0] = rslt.wasNull();
               ((string[]) buf[5])[0] = rslt.getString(4, 36) ;
               ((bool[]) buf[6])[0] = rslt.wasNull();
               ((string[]) buf[7])[0] = rslt.getString(5, 36) ;
               ((bool[]) buf[8])[0] = rslt.wasNull();
               ((int[]) buf[9])[0] = rslt.getInt(6) ;
               ((bool[]) buf[10])[0] = rslt.wasNull();
               ((string[]) buf[11])[0] = rslt.getString(7, 36) ;
               ((bool[]) buf[12])[0] = rslt.wasNull();
               ((string[]) buf[13])[0] = rslt.getString(8, 36) ;
               ((bool[]) buf[14])[0] = rslt.wasNull();
               ((string[]) buf[15])[0] = rslt.getString(9, 36) ;
               ((bool[]) buf[16])[0] = rslt.wasNull();
               ((string[]) buf[17])[0] = rslt.getString(10, 36) ;
               ((bool[]) buf[18])[0] = rslt.wasNull();
               ((string[]) buf[19])[0] = rslt.getString(11, 36) ;
               ((bool[]) buf[20])[0] = rslt.wasNull();
               ((string[]) buf[21])[0] = rslt.getString(12, 36) ;
               ((bool[]) buf[22])[0] = rslt.wasNull();
               ((string[]) buf[23])[0] = rslt.getString(13, 36) ;
               ((bool[]) buf[24])[0] = rslt.wasNull();
               ((string[]) buf[25])[0] = rslt.getString(14, 36) ;
               ((bool[]) buf[26])[0] = rslt.wasNull();
               ((string[]) buf[27])[0] = rslt.getString(15, 36) ;
               ((bool[]) buf[28])[0] = rslt.wasNull();
               ((string[]) buf[29])[0] = rslt.getString(16, 36) ;
               ((bool[]) buf[30])[0] = rslt.wasNull();
               ((string[]) buf[31])[0] = rslt.getString(17, 36) ;
               ((bool[]) buf[32])[0] = rslt.wasNull();
               ((string[]) buf[33])[0] = rslt.getString(18, 36) ;
               ((bool[]) buf[34])[0] = rslt.wasNull();
               ((string[]) buf[35])[0] = rslt.getString(19, 36) ;
               ((bool[]) buf[36])[0] = rslt.wasNull();
               ((string[]) buf[37])[0] = rslt.getString(20, 36) ;
               ((bool[]) buf[38])[0] = rslt.wasNull();
               ((string[]) buf[39])[0] = rslt.getString(21, 36) ;
               ((bool[]) buf[40])[0] = rslt.wasNull();
               ((string[]) buf[41])[0] = rslt.getString(22, 36) ;
               ((bool[]) buf[42])[0] = rslt.wasNull();
               ((string[]) buf[43])[0] = rslt.getString(23, 36) ;
               ((bool[]) buf[44])[0] = rslt.wasNull();
               ((string[]) buf[45])[0] = rslt.getString(24, 36) ;
               ((bool[]) buf[46])[0] = rslt.wasNull();
               ((string[]) buf[47])[0] = rslt.getString(25, 36) ;
               ((bool[]) buf[48])[0] = rslt.wasNull();
               ((string[]) buf[49])[0] = rslt.getString(26, 36) ;
               ((bool[]) buf[50])[0] = rslt.wasNull();
               ((string[]) buf[51])[0] = rslt.getString(27, 36) ;
               ((bool[]) buf[52])[0] = rslt.wasNull();
               ((string[]) buf[53])[0] = rslt.getString(28, 36) ;
               ((bool[]) buf[54])[0] = rslt.wasNull();
               ((string[]) buf[55])[0] = rslt.getString(29, 36) ;
               ((bool[]) buf[56])[0] = rslt.wasNull();
               ((string[]) buf[57])[0] = rslt.getString(30, 36) ;
               ((bool[]) buf[58])[0] = rslt.wasNull();
               ((string[]) buf[59])[0] = rslt.getString(31, 36) ;
               ((bool[]) buf[60])[0] = rslt.wasNull();
               ((string[]) buf[61])[0] = rslt.getString(32, 36) ;
               ((bool[]) buf[62])[0] = rslt.wasNull();
               ((string[]) buf[63])[0] = rslt.getString(33, 36) ;
               ((bool[]) buf[64])[0] = rslt.wasNull();
               ((string[]) buf[65])[0] = rslt.getString(34, 36) ;
               ((bool[]) buf[66])[0] = rslt.wasNull();
               ((string[]) buf[67])[0] = rslt.getString(35, 36) ;
               ((bool[]) buf[68])[0] = rslt.wasNull();
               ((string[]) buf[69])[0] = rslt.getString(36, 36) ;
               ((bool[]) buf[70])[0] = rslt.wasNull();
               ((string[]) buf[71])[0] = rslt.getString(37, 36) ;
               ((bool[]) buf[72])[0] = rslt.wasNull();
               ((string[]) buf[73])[0] = rslt.getString(38, 36) ;
               ((bool[]) buf[74])[0] = rslt.wasNull();
               ((string[]) buf[75])[0] = rslt.getString(39, 36) ;
               ((bool[]) buf[76])[0] = rslt.wasNull();
               ((string[]) buf[77])[0] = rslt.getString(40, 36) ;
               ((bool[]) buf[78])[0] = rslt.wasNull();
               ((string[]) buf[79])[0] = rslt.getString(41, 36) ;
               ((bool[]) buf[80])[0] = rslt.wasNull();
               ((string[]) buf[81])[0] = rslt.getString(42, 36) ;
               ((bool[]) buf[82])[0] = rslt.wasNull();
               ((string[]) buf[83])[0] = rslt.getString(43, 36) ;
               ((bool[]) buf[84])[0] = rslt.wasNull();
               ((string[]) buf[85])[0] = rslt.getString(44, 36) ;
               ((bool[]) buf[86])[0] = rslt.wasNull();
               ((string[]) buf[87])[0] = rslt.getString(45, 36) ;
               ((bool[]) buf[88])[0] = rslt.wasNull();
               ((string[]) buf[89])[0] = rslt.getString(46, 36) ;
               ((bool[]) buf[90])[0] = rslt.wasNull();
               ((string[]) buf[91])[0] = rslt.getString(47, 36) ;
               ((bool[]) buf[92])[0] = rslt.wasNull();
               ((string[]) buf[93])[0] = rslt.getString(48, 36) ;
               ((bool[]) buf[94])[0] = rslt.wasNull();
               ((string[]) buf[95])[0] = rslt.getString(49, 36) ;
               ((bool[]) buf[96])[0] = rslt.wasNull();
               ((string[]) buf[97])[0] = rslt.getString(50, 36) ;
               ((bool[]) buf[98])[0] = rslt.wasNull();
               ((string[]) buf[99])[0] = rslt.getString(51, 36) ;
               ((bool[]) buf[100])[0] = rslt.wasNull();
               ((string[]) buf[101])[0] = rslt.getString(52, 36) ;
               ((bool[]) buf[102])[0] = rslt.wasNull();
               ((string[]) buf[103])[0] = rslt.getString(53, 36) ;
               ((bool[]) buf[104])[0] = rslt.wasNull();
               ((string[]) buf[105])[0] = rslt.getString(54, 36) ;
               ((bool[]) buf[106])[0] = rslt.wasNull();
               ((string[]) buf[107])[0] = rslt.getString(55, 36) ;
               ((bool[]) buf[108])[0] = rslt.wasNull();
               ((string[]) buf[109])[0] = rslt.getString(56, 36) ;
               ((bool[]) buf[110])[0] = rslt.wasNull();
               ((string[]) buf[111])[0] = rslt.getString(57, 36) ;
               ((bool[]) buf[112])[0] = rslt.wasNull();
               ((string[]) buf[113])[0] = rslt.getString(58, 36) ;
               ((bool[]) buf[114])[0] = rslt.wasNull();
               ((string[]) buf[115])[0] = rslt.getString(59, 36) ;
               ((bool[]) buf[116])[0] = rslt.wasNull();
               ((string[]) buf[117])[0] = rslt.getString(60, 36) ;
               ((bool[]) buf[118])[0] = rslt.wasNull();
               ((string[]) buf[119])[0] = rslt.getString(61, 36) ;
               ((bool[]) buf[120])[0] = rslt.wasNull();
               ((string[]) buf[121])[0] = rslt.getString(62, 36) ;
               ((bool[]) buf[122])[0] = rslt.wasNull();
               ((string[]) buf[123])[0] = rslt.getString(63, 36) ;
               ((bool[]) buf[124])[0] = rslt.wasNull();
               ((string[]) buf[125])[0] = rslt.getString(64, 36) ;
               ((bool[]) buf[126])[0] = rslt.wasNull();
               ((string[]) buf[127])[0] = rslt.getString(65, 36) ;
               ((bool[]) buf[128])[0] = rslt.wasNull();
               ((string[]) buf[129])[0] = rslt.getString(66, 36) ;
               ((bool[]) buf[130])[0] = rslt.wasNull();
               ((string[]) buf[131])[0] = rslt.getString(67, 36) ;
               ((bool[]) buf[132])[0] = rslt.wasNull();
               ((string[]) buf[133])[0] = rslt.getString(68, 36) ;
               ((bool[]) buf[134])[0] = rslt.wasNull();
               ((string[]) buf[135])[0] = rslt.getString(69, 36) ;
               ((bool[]) buf[136])[0] = rslt.wasNull();
               ((string[]) buf[137])[0] = rslt.getString(70, 36) ;
               ((bool[]) buf[138])[0] = rslt.wasNull();
               ((string[]) buf[139])[0] = rslt.getString(71, 36) ;
               ((bool[]) buf[140])[0] = rslt.wasNull();
               ((string[]) buf[141])[0] = rslt.getString(72, 36) ;
               ((bool[]) buf[142])[0] = rslt.wasNull();
               ((string[]) buf[143])[0] = rslt.getString(73, 36) ;
               ((bool[]) buf[144])[0] = rslt.wasNull();
               ((string[]) buf[145])[0] = rslt.getString(74, 36) ;
               ((bool[]) buf[146])[0] = rslt.wasNull();
               ((string[]) buf[147])[0] = rslt.getString(75, 36) ;
               ((bool[]) buf[148])[0] = rslt.wasNull();
               ((string[]) buf[149])[0] = rslt.getString(76, 36) ;
               ((bool[]) buf[150])[0] = rslt.wasNull();
               ((string[]) buf[151])[0] = rslt.getString(77, 36) ;
               ((bool[]) buf[152])[0] = rslt.wasNull();
               ((string[]) buf[153])[0] = rslt.getString(78, 36) ;
               ((bool[]) buf[154])[0] = rslt.wasNull();
               ((string[]) buf[155])[0] = rslt.getString(79, 36) ;
               ((bool[]) buf[156])[0] = rslt.wasNull();
               ((string[]) buf[157])[0] = rslt.getString(80, 36) ;
               ((bool[]) buf[158])[0] = rslt.wasNull();
               ((string[]) buf[159])[0] = rslt.getString(81, 36) ;
               ((bool[]) buf[160])[0] = rslt.wasNull();
               ((string[]) buf[161])[0] = rslt.getString(82, 36) ;
               ((bool[]) buf[162])[0] = rslt.wasNull();
               ((string[]) buf[163])[0] = rslt.getString(83, 36) ;
               ((bool[]) buf[164])[0] = rslt.wasNull();
               ((string[]) buf[165])[0] = rslt.getString(84, 36) ;
               ((bool[]) buf[166])[0] = rslt.wasNull();
               ((string[]) buf[167])[0] = rslt.getString(85, 36) ;
               ((bool[]) buf[168])[0] = rslt.wasNull();
               ((string[]) buf[169])[0] = rslt.getString(86, 36) ;
               ((bool[]) buf[170])[0] = rslt.wasNull();
               ((decimal[]) buf[171])[0] = rslt.getDecimal(87) ;
               ((bool[]) buf[172])[0] = rslt.wasNull();
               ((short[]) buf[173])[0] = rslt.getShort(88) ;
               ((bool[]) buf[174])[0] = rslt.wasNull();
               ((decimal[]) buf[175])[0] = rslt.getDecimal(89) ;
               ((bool[]) buf[176])[0] = rslt.wasNull();
               ((decimal[]) buf[177])[0] = rslt.getDecimal(90) ;
               ((bool[]) buf[178])[0] = rslt.wasNull();
               ((decimal[]) buf[179])[0] = rslt.getDecimal(91) ;
               ((bool[]) buf[180])[0] = rslt.wasNull();
               ((int[]) buf[181])[0] = rslt.getInt(92) ;
               // Each wasNull call reports on the column read just before it. A value line and its
               // flag line must therefore stay next to each other and in this order. If they are
               // swapped, a column gets its neighbour's null state. When a column is NULL, the
               // flag, not the value slot, is what tells the caller the data is missing.
               break;
            // T001M3 has the same layout as the locking read, but its query uses NOLOCK. Rows read
            // here are not locked, so another session can change them before this one writes.
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((string[]) buf[1])[0] = rslt.getString(2, 36) ;
               ((bool[]) buf[2])[0] = rslt.wasNull();
               ((string[]) buf[3])[0] = rslt.getString(3, 36) ;
               ((bool[]) buf[4])[0] = rslt.wasNull();
               ((string[]) buf[5])[0] = rslt.getString(4, 36) ;
               ((bool[]) buf[6])[0] = rslt.wasNull();
               ((string[]) buf[7])[0] = rslt.getString(5, 36) ;
               ((bool[]) buf[8])[0] = rslt.wasNull();
               ((int[]) buf[9])[0] = rslt.getInt(6) ;
               ((bool[]) buf[10])[0] = rslt.wasNull();
               ((string[]) buf[11])[0] = rslt.getString(7, 36) ;
               ((bool[]) buf[12])[0] = rslt.wasNull();
               ((string[]) buf[13])[0] = rslt.getString(8, 36) ;
               ((bool[]) buf[14])[0] = rslt.wasNull();
               ((string[]) buf[15])[0] = rslt.getString(9, 36) ;
               ((bool[]) buf[16])[0] = rslt.wasNull();
               ((string[]) buf[17])[0] = rslt.getString(10, 36) ;
               ((bool[]) buf[18])[0] = rslt.wasNull();
               ((string[]) buf[19])[0] = rslt.getString(11, 36) ;
               ((bool[]) buf[20])[0] = rslt.wasNull();
               ((string[]) buf[21])[0] = rslt.getString(12, 36) ;
               ((bool[]) buf[22])[0] = rslt.wasNull();
               ((string[]) buf[23])[0] = rslt.getString(13, 36) ;
               ((bool[]) buf[24])[0] = rslt.wasNull();
               ((string[]) buf[25])[0] = rslt.getString(14, 36) ;
               ((bool[]) buf[26])[0] = rslt.wasNull();
               ((string[]) buf[27])[0] = rslt.getString(15, 36) ;
               ((bool[]) buf[28])[0] = rslt.wasNull();
               ((string[]) buf[29])[0] = rslt.getString(16, 36) ;
               ((bool[]) buf[30])[0] = rslt.wasNull();
               ((string[]) buf[31])[0] = rslt.getString(17, 36) ;
               ((bool[]) buf[32])[0] = rslt.wasNull();
               ((string[]) buf[33])[0] = rslt.getString(18, 36) ;
               ((bool[]) buf[34])[0] = rslt.wasNull();
               ((string[]) buf[35])[0] = rslt.getString(19, 36) ;
               ((bool[]) buf[36])[0] = rslt.wasNull();
               ((string[]) buf[37])[0] = rslt.getString(20, 36) ;
               ((bool[]) buf[38])[0] = rslt.wasNull();
               ((string[]) buf[39])[0] = rslt.getString(21, 36) ;
               ((bool[]) buf[40])[0] = rslt.wasNull();
               ((string[]) buf[41])[0] = rslt.getString(22, 36) ;
               ((bool[]) buf[42])[0] = rslt.wasNull();
               ((string[]) buf[43])[0] = rslt.getString(23, 36) ;
               ((bool[]) buf[44])[0] = rslt.wasNull();
               ((string[]) buf[45])[0] = rslt.getString(24, 36) ;
               ((bool[]) buf[46])[0] = rslt.wasNull();
               ((string[]) buf[47])[0] = rslt.getString(25, 36) ;
               ((bool[]) buf[48])[0] = rslt.wasNull();
               ((string[]) buf[49])[0] = rslt.getString(26, 36) ;
               ((bool[]) buf[50])[0] = rslt.wasNull();
               ((string[]) buf[51])[0] = rslt.getString(27, 36) ;
               ((bool[]) buf[52])[0] = rslt.wasNull();
               ((string[]) buf[53])[0] = rslt.getString(28, 36) ;
               ((bool[]) buf[54])[0] = rslt.wasNull();
               ((string[]) buf[55])[0] = rslt.getString(29, 36) ;
               ((bool[]) buf[56])[0] = rslt.wasNull();
               ((string[]) buf[57])[0] = rslt.getString(30, 36) ;
               ((bool[]) buf[58])[0] = rslt.wasNull();
               ((string[]) buf[59])[0] = rslt.getString(31, 36) ;
               ((bool[]) buf[60])[0] = rslt.wasNull();
               ((string[]) buf[61])[0] = rslt.getString(32, 36) ;
               ((bool[]) buf[62])[0] = rslt.wasNull();
               ((string[]) buf[63])[0] = rslt.getString(33, 36) ;
               ((bool[]) buf[64])[0] = rslt.wasNull();
               ((string[]) buf[65])[0] = rslt.getString(34, 36) ;
               ((bool[]) buf[66])[0] = rslt.wasNull();
               ((string[]) buf[67])[0] = rslt.getString(35, 36) ;
               ((bool[]) buf[68])[0] = rslt.wasNull();
               ((string[]) buf[69])[0] = rslt.getString(36, 36) ;
               ((bool[]) buf[70])[0] = rslt.wasNull();
               ((string[]) buf[71])[0] = rslt.getString(37, 36) ;
               ((bool[]) buf[72])[0] = rslt.wasNull();
               ((string[]) buf[73])[0] = rslt.getString(38, 36) ;
               ((bool[]) buf[74])[0] = rslt.wasNull();
               ((string[]) buf[75])[0] = rslt.getString(39, 36) ;
               ((bool[]) buf[76])[0] = rslt.wasNull();
               ((string[]) buf[77])[0] = rslt.getString(40, 36) ;
               ((bool[]) buf[78])[0] = rslt.wasNull();
               ((string[]) buf[79])[0] = rslt.getString(41, 36) ;
               ((bool[]) buf[80])[0] = rslt.wasNull();
               ((string[]) buf[81])[0] = rslt.getString(42, 36) ;
               ((bool[]) buf[82])[0] = rslt.wasNull();
               ((string[]) buf[83])[0] = rslt.getString(43, 36) ;
               ((bool[]) buf[84])[0] = rslt.wasNull();
               ((string[]) buf[85])[0] = rslt.getString(44, 36) ;
               ((bool[]) buf[86])[0] = rslt.wasNull();
               ((string[]) buf[87])[0] = rslt.getString(45, 36) ;
               ((bool[]) buf[88])[0] = rslt.wasNull();
               ((string[]) buf[89])[0] = rslt.getString(46, 36) ;
               ((bool[]) buf[90])[0] = rslt.wasNull();
               ((string[]) buf[91])[0] = rslt.getString(47, 36) ;
               ((bool[]) buf[92])[0] = rslt.wasNull();
               ((string[]) buf[93])[0] = rslt.getString(48, 36) ;
               ((bool[]) buf[94])[0] = rslt.wasNull();
               ((string[]) buf[95])[0] = rslt.getString(49, 36) ;
               ((bool[]) buf[96])[0] = rslt.wasNull();
               ((string[]) buf[97])[0] = rslt.getString(50, 36) ;
               ((bool[]) buf[98])[0] = rslt.wasNull();
               ((string[]) buf[99])[0] = rslt.getString(51, 36) ;
               ((bool[]) buf[100])[0] = rslt.wasNull();
               ((string[]) buf[101])[0] = rslt.getString(52, 36) ;
               ((bool[]) buf[102])[0] = rslt.wasNull();
               ((string[]) buf[103])[0] = rslt.getString(53, 36) ;
               ((bool[]) buf[104])[0] = rslt.wasNull();
               ((string[]) buf[105])[0] = rslt.getString(54, 36) ;
               ((bool[]) buf[106])[0] = rslt.wasNull();
               ((string[]) buf[107])[0] = rslt.getString(55, 36) ;
               ((bool[]) buf[108])[0] = rslt.wasNull();
               ((string[]) buf[109])[0] = rslt.getString(56, 36) ;
               ((bool[]) buf[110])[0] = rslt.wasNull();
               ((string[]) buf[111])[0] = rslt.getString(57, 36) ;
               ((bool[]) buf[112])[0] = rslt.wasNull();
               ((string[]) buf[113])[0] = rslt.getString(58, 36) ;
               ((bool[]) buf[114])[0] = rslt.wasNull();
               ((string[]) buf[115])[0] = rslt.getString(59, 36) ;
               ((bool[]) buf[116])[0] = rslt.wasNull();
               ((string[]) buf[117])[0] = rslt.getString(60, 36) ;
               ((bool[]) buf[118])[0] = rslt.wasNull();
               ((string[]) buf[119])[0] = rslt.getString(61, 36) ;
               ((bool[]) buf[120])[0] = rslt.wasNull();
               ((string[]) buf[121])[0] = rslt.getString(62, 36) ;
               ((bool[]) buf[122])[0] = rslt.wasNull();
               ((string[]) buf[123])[0] = rslt.getString(63, 36) ;
               ((bool[]) buf[124])[0] = rslt.wasNull();
               ((string[]) buf[125])[0] = rslt.getString(64, 36) ;
               ((bool[]) buf[126])[0] = rslt.wasNull();
               ((string[]) buf[127])[0] = rslt.getString(65, 36) ;
               ((bool[]) buf[128])[0] = rslt.wasNull();
               ((string[]) buf[129])[0] = rslt.getString(66, 36) ;
               ((bool[]) buf[130])[0] = rslt.wasNull();
               ((string[]) buf[131])[0] = rslt.getString(67, 36) ;
               ((bool[]) buf[132])[0] = rslt.wasNull();
               ((string[]) buf[133])[0] = rslt.getString(68, 36) ;
               ((bool[]) buf[134])[0] = rslt.wasNull();
               ((string[]) buf[135])[0] = rslt.getString(69, 36) ;
               ((bool[]) buf[136])[0] = rslt.wasNull();
               ((string[]) buf[137])[0] = rslt.getString(70, 36) ;
               ((bool[]) buf[138])[0] = rslt.wasNull();
               ((string[]) buf[139])[0] = rslt.getString(71, 36) ;
               ((bool[]) buf[140])[0] = rslt.wasNull();
               ((string[]) buf[141])[0] = rslt.getString(72, 36) ;
               ((bool[]) buf[142])[0] = rslt.wasNull();
               ((string[]) buf[143])[0] = rslt.getString(73, 36) ;
               ((bool[]) buf[144])[0] = rslt.wasNull();
               ((string[]) buf[145])[0] = rslt.getString(74, 36) ;
               ((bool[]) buf[146])[0] = rslt.wasNull();
               ((string[]) buf[147])[0] = rslt.getString(75, 36) ;
               ((bool[]) buf[148])[0] = rslt.wasNull();
               ((string[]) buf[149])[0] = rslt.getString(76, 36) ;
               ((bool[]) buf[150])[0] = rslt.wasNull();
               ((string[]) buf[151])[0] = rslt.getString(77, 36) ;
               ((bool[]) buf[152])[0] = rslt.wasNull();
               ((string[]) buf[153])[0] = rslt.getString(78, 36) ;
               ((bool[]) buf[154])[0] = rslt.wasNull();
               ((string[]) buf[155])[0] = rslt.getString(79, 36) ;
               ((bool[]) buf[156])[0] = rslt.wasNull();
               ((string[]) buf[157])[0] = rslt.getString(80, 36) ;
               ((bool[]) buf[158])[0] = rslt.wasNull();
               ((string[]) buf[159])[0] = rslt.getString(81, 36) ;
               ((bool[]) buf[160])[0] = rslt.wasNull();
               ((string[]) buf[161])[0] = rslt.getString(82, 36) ;
               ((bool[]) buf[162])[0] = rslt.wasNull();
               ((string[]) buf[163])[0] = rslt.getString(83, 36) ;
               ((bool[]) buf[164])[0] = rslt.wasNull();
               ((string[]) buf[165])[0] = rslt.getString(84, 36) ;
               ((bool[]) buf[166])[0] = rslt.wasNull();
               ((string[]) buf[167])[0] = rslt.getString(85, 36) ;
               ((bool[]) buf[168])[0] = rslt.wasNull();
               ((string[]) buf[169])[0] = rslt.getString(86, 36) ;
               ((bool[]) buf[170])[0] = rslt.wasNull();
               ((decimal[]) buf[171])[0] = rslt.getDecimal(87) ;
               ((bool[]) buf[172])[0] = rslt.wasNull();
               ((short[]) buf[173])[0] = rslt.getShort(88) ;
               ((bool[]) buf[174])[0] = rslt.wasNull();
               ((decimal[]) buf[175])[0] = rslt.getDecimal(89) ;
               ((bool[]) buf[176])[0] = rslt.wasNull();
               ((decimal[]) buf[177])[0] = rslt.getDecimal(90) ;
               ((bool[]) buf[178])[0] = rslt.wasNull();
               ((decimal[]) buf[179])[0] = rslt.getDecimal(91) ;
               ((bool[]) buf[180])[0] = rslt.wasNull();
               ((int[]) buf[181])[0] = rslt.getInt(92) ;
               break;
            // T001M4 reads a single column, the batch id from ImportacionQuadaren. Because the
            // WHERE is an equality, the value always equals the parameter when a row is found.
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               break;
            // T001M5 has the full-row layout and reads under UPDLOCK. SQL Server holds that lock
            // until the transaction ends, so a second session reading the same row with UPDLOCK
            // waits. Two sessions therefore cannot both read the same row for update and then
            // overwrite each other.
            case 3 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((string[]) buf[1])[0] = rslt.getString(2, 36) ;
               ((bool[]) buf[2])[0] = rslt.wasNull();
               ((string[]) buf[3])[0] = rslt.getString(3, 36) ;
               ((bool[]) buf[4])[0] = rslt.wasNull();
               ((string[]) buf[5])[0] = rslt.getString(4, 36) ;
               ((bool[]) buf[6])[0] = rslt.wasNull();
               ((string[]) buf[7])[0] = rslt.getString(5, 36) ;
               ((bool[]) buf[8])[0] = rslt.wasNull();
               ((int[]) buf[9])[0] = rslt.getInt(6) ;
               ((bool[]) buf[10])[0] = rslt.wasNull();
               ((string[]) buf[11])[0] = rslt.getString(7, 36) ;
               ((bool[]) buf[12])[0] = rslt.wasNull();
               ((string[]) buf[13])[0] = rslt.getString(8, 36) ;
               ((bool[]) buf[14])[0] = rslt.wasNull();
               ((string[]) buf[15])[0] = rslt.getString(9, 36) ;
               ((bool[]) buf[16])[0] = rslt.wasNull();
               ((string[]) buf[17])[0] = rslt.getString(10, 36) ;
               ((bool[]) buf[18])[0] = rslt.wasNull();
               ((string[]) buf[19])[0] = rslt.getString(11, 36) ;
               ((bool[]) buf[20])[0] = rslt.wasNull();
               ((string[]) buf[21])[0] = rslt.getString(12, 36) ;
               ((bool[]) buf[22])[0] = rslt.wasNull();
               ((string[]) buf[23])[0] = rslt.getString(13, 36) ;
               ((bool[]) buf[24])[0] = rslt.wasNull();
               ((string[]) buf[25])[0] = rslt.getString(14, 36) ;
               ((bool[]) buf[26])[0] = rslt.wasNull();
               ((string[]) buf[27])[0] = rslt.getString(15, 36) ;
               ((bool[]) buf[28])[0] = rslt.wasNull();
               ((string[]) buf[29])[0] = rslt.getString(16, 36) ;
               ((bool[]) buf[30])[0] = rslt.wasNull();
               ((string[]) buf[31])[0] = rslt.getString(17, 36) ;
               ((bool[]) buf[32])[0] = rslt.wasNull();
               ((string[]) buf[33])[0] = rslt.getString(18, 36) ;
               ((bool[]) buf[34])[0] = rslt.wasNull();
               ((string[]) buf[35])[0] = rslt.getString(19, 36) ;
               ((bool[]) buf[36])[0] = rslt.wasNull();
               ((string[]) buf[37])[0] = rslt.getString(20, 36) ;
               ((bool[]) buf[38])[0] = rslt.wasNull();
               ((string[]) buf[39])[0] = rslt.getString(21, 36) ;
               ((bool[]) buf[40])[0] = rslt.wasNull();
               ((string[]) buf[41])[0] = rslt.getString(22, 36) ;
               ((bool[]) buf[42])[0] = rslt.wasNull();
               ((string[]) buf[43])[0] = rslt.getString(23, 36) ;
               ((bool[]) buf[44])[0] = rslt.wasNull();
               ((string[]) buf[45])[0] = rslt.getString(24, 36) ;
               ((bool[]) buf[46])[0] = rslt.wasNull();
               ((string[]) buf[47])[0] = rslt.getString(25, 36) ;
               ((bool[]) buf[48])[0] = rslt.wasNull();
               ((string[]) buf[49])[0] = rslt.getString(26, 36) ;
               ((bool[]) buf[50])[0] = rslt.wasNull();
               ((string[]) buf[51])[0] = rslt.getString(27, 36) ;
               ((bool[]) buf[52])[0] = rslt.wasNull();
               ((string[]) buf[53])[0] = rslt.getString(28, 36) ;
               ((bool[]) buf[54])[0] = rslt.wasNull();
               ((string[]) buf[55])[0] = rslt.getString(29, 36) ;
               ((bool[]) buf[56])[0] = rslt.wasNull();
               ((string[]) buf[57])[0] = rslt.getString(30, 36) ;
               ((bool[]) buf[58])[0] = rslt.wasNull();
               ((string[]) buf[59])[0] = rslt.getString(31, 36) ;
               ((bool[]) buf[60])[0] = rslt.wasNull();
               ((string[]) buf[61])[0] = rslt.getString(32, 36) ;
               ((bool[]) buf[62])[0] = rslt.wasNull();
               ((string[]) buf[63])[0] = rslt.getString(33, 36) ;
               ((bool[]) buf[64])[0] = rslt.wasNull();
               ((string[]) buf[65])[0] = rslt.getString(34, 36) ;
               ((bool[]) buf[66])[0] = rslt.wasNull();
               ((string[]) buf[67])[0] = rslt.getString(35, 36) ;
               ((bool[]) buf[68])[0] = rslt.wasNull();
               ((string[]) buf[69])[0] = rslt.getString(36, 36) ;
               ((bool[]) buf[70])[0] = rslt.wasNull();
               ((string[]) buf[71])[0] = rslt.getString(37, 36) ;
               ((bool[]) buf[72])[0] = rslt.wasNull();
               ((string[]) buf[73])[0] = rslt.getString(38, 36) ;
               ((bool[]) buf[74])[0] = rslt.wasNull();
               ((string[]) buf[75])[0] = rslt.getString(39, 36) ;
               ((bool[]) buf[76])[0] = rslt.wasNull();
               ((string[]) buf[77])[0] = rslt.getString(40, 36) ;
               ((bool[]) buf[78])[0] = rslt.wasNull();
               ((string[]) buf[79])[0] = rslt.getString(41, 36) ;
               ((bool[]) buf[80])[0] = rslt.wasNull();
               ((string[]) buf[81])[0] = rslt.getString(42, 36) ;
               ((bool[]) buf[82])[0] = rslt.wasNull();
               ((string[]) buf[83])[0] = rslt.getString(43, 36) ;
               ((bool[]) buf[84])[0] = rslt.wasNull();
               ((string[]) buf[85])[0] = rslt.getString(44, 36) ;
               ((bool[]) buf[86])[0] = rslt.wasNull();
               ((string[]) buf[87])[0] = rslt.getString(45, 36) ;
               ((bool[]) buf[88])[0] = rslt.wasNull();
               ((string[]) buf[89])[0] = rslt.getString(46, 36) ;
               ((bool[]) buf[90])[0] = rslt.wasNull();
               ((string[]) buf[91])[0] = rslt.getString(47, 36) ;
               ((bool[]) buf[92])[0] = rslt.wasNull();
               ((string[]) buf[93])[0] = rslt.getString(48, 36) ;
               ((bool[]) buf[94])[0] = rslt.wasNull();
               ((string[]) buf[95])[0] = rslt.getString(49, 36) ;
               ((bool[]) buf[96])[0] = rslt.wasNull();
               ((string[]) buf[97])[0] = rslt.getString(50, 36) ;
               ((bool[]) buf[98])[0] = rslt.wasNull();
               ((string[]) buf[99])[0] = rslt.getString(51, 36) ;
               ((bool[]) buf[100])[0] = rslt.wasNull();
               ((string[]) buf[101])[0] = rslt.getString(52, 36) ;
               ((bool[]) buf[102])[0] = rslt.wasNull();
               ((string[]) buf[103])[0] = rslt.getString(53, 36) ;
               ((bool[]) buf[104])[0] = rslt.wasNull();
               ((string[]) buf[105])[0] = rslt.getString(54, 36) ;
               ((bool[]) buf[106])[0] = rslt.wasNull();
               ((string[]) buf[107])[0] = rslt.getString(55, 36) ;
               ((bool[]) buf[108])[0] = rslt.wasNull();
               ((string[]) buf[109])[0] = rslt.getString(56, 36) ;
               ((bool[]) buf[110])[0] = rslt.wasNull();
               ((string[]) buf[111])[0] = rslt.getString(57, 36) ;
               ((bool[]) buf[112])[0] = rslt.wasNull();
               ((string[]) buf[113])[0] = rslt.getString(58, 36) ;
               ((bool[]) buf[114])[0] = rslt.wasNull();
               ((string[]) buf[115])[0] = rslt.getString(59, 36) ;
               ((bool[]) buf[116])[0] = rslt.wasNull();
               ((string[]) buf[117])[0] = rslt.getString(60, 36) ;
               ((bool[]) buf[118])[0] = rslt.wasNull();
               ((string[]) buf[119])[0] = rslt.getString(61, 36) ;
               ((bool[]) buf[120])[0] = rslt.wasNull();
               ((string[]) buf[121])[0] = rslt.getString(62, 36) ;
               ((bool[]) buf[122])[0] = rslt.wasNull();
               ((string[]) buf[123])[0] = rslt.getString(63, 36) ;
               ((bool[]) buf[124])[0] = rslt.wasNull();
               ((string[]) buf[125])[0] = rslt.getString(64, 36) ;
               ((bool[]) buf[126])[0] = rslt.wasNull();
               ((string[]) buf[127])[0] = rslt.getString(65, 36) ;
               ((bool[]) buf[128])[0] = rslt.wasNull();
               ((string[]) buf[129])[0] = rslt.getString(66, 36) ;
               ((bool[]) buf[130])[0] = rslt.wasNull();
               ((string[]) buf[131])[0] = rslt.getString(67, 36) ;
               ((bool[]) buf[132])[0] = rslt.wasNull();
               ((string[]) buf[133])[0] = rslt.getString(68, 36) ;
               ((bool[]) buf[134])[0] = rslt.wasNull();
               ((string[]) buf[135])[0] = rslt.getString(69, 36) ;
               ((bool[]) buf[136])[0] = rslt.wasNull();
               ((string[]) buf[137])[0] = rslt.getString(70, 36) ;
               ((bool[]) buf[138])[0] = rslt.wasNull();
               ((string[]) buf[139])[0] = rslt.getString(71, 36) ;
               ((bool[]) buf[140])[0] = rslt.wasNull();
               ((string[]) buf[141])[0] = rslt.getString(72, 36) ;
               ((bool[]) buf[142])[0] = rslt.wasNull();
               ((string[]) buf[143])[0] = rslt.getString(73, 36) ;
               ((bool[]) buf[144])[0] = rslt.wasNull();
               ((string[]) buf[145])[0] = rslt.getString(74, 36) ;
               ((bool[]) buf[146])[0] = rslt.wasNull();
               ((string[]) buf[147])[0] = rslt.getString(75, 36) ;
               ((bool[]) buf[148])[0] = rslt.wasNull();
               ((string[]) buf[149])[0] = rslt.getString(76, 36) ;
               ((bool[]) buf[150])[0] = rslt.wasNull();
               ((string[]) buf[151])[0] = rslt.getString(77, 36) ;
               ((bool[]) buf[152])[0] = rslt.wasNull();
               ((string[]) buf[153])[0] = rslt.getString(78, 36) ;
               ((bool[]) buf[154])[0] = rslt.wasNull();
               ((string[]) buf[155])[0] = rslt.getString(79, 36) ;
               ((bool[]) buf[156])[0] = rslt.wasNull();
               ((string[]) buf[157])[0] = rslt.getString(80, 36) ;
               ((bool[]) buf[158])[0] = rslt.wasNull();
               ((string[]) buf[159])[0] = rslt.getString(81, 36) ;
               ((bool[]) buf[160])[0] = rslt.wasNull();
               ((string[]) buf[161])[0] = rslt.getString(82, 36) ;
               ((bool[]) buf[162])[0] = rslt.wasNull();
               ((string[]) buf[163])[0] = rslt.getString(83, 36) ;
               ((bool[]) buf[164])[0] = rslt.wasNull();
               ((string[]) buf[165])[0] = rslt.getString(84, 36) ;
               ((bool[]) buf[166])[0] = rslt.wasNull();
               ((string[]) buf[167])[0] = rslt.getString(85, 36) ;
               ((bool[]) buf[168])[0] = rslt.wasNull();
               ((string[]) buf[169])[0] = rslt.getString(86, 36) ;
               ((bool[]) buf[170])[0] = rslt.wasNull();
               ((decimal[]) buf[171])[0] = rslt.getDecimal(87) ;
               ((bool[]) buf[172])[0] = rslt.wasNull();
               ((short[]) buf[173])[0] = rslt.getShort(88) ;
               ((bool[]) buf[174])[0] = rslt.wasNull();
               ((decimal[]) buf[175])[0] = rslt.getDecimal(89) ;
               ((bool[]) buf[176])[0] = rslt.wasNull();
               ((decimal[]) buf[177])[0] = rslt.getDecimal(90) ;
               ((bool[]) buf[178])[0] = rslt.wasNull();
               ((decimal[]) buf[179])[0] = rslt.getDecimal(91) ;
               ((bool[]) buf[180])[0] = rslt.wasNull();
               ((int[]) buf[181])[0] = rslt.getInt(92) ;
               break;
            // T001M6 reads only the batch id from ImportacionQuadaren.
            case 4 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               break;
            // T001M7 reads the batch id into slot 0 and the detail id into slot 1. Neither has a
            // null flag, since both are key columns.
            case 5 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((int[]) buf[1])[0] = rslt.getInt(2) ;
               break;
            // T001M8 reads the next key as batch id then detail id. The two columns come back in
            // SELECT order, so slot 0 is the batch and slot 1 the detail. If no later row exists,
            // no row is read and these buffers are not touched.
            case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((int[]) buf[1])[0] = rslt.getInt(2) ;
               break;
            // T001M9 reads the previous key in the same slot order as the next-key cursor. At the
            // first row no row is read and the buffers are left as they were.
            case 7 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((int[]) buf[1])[0] = rslt.getInt(2) ;
               break;
            // T001M10 has the full-row layout, read without locks. Its slots match the other
            // full-row cases one for one.
            case 8 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((string[]) buf[1])[0] = rslt.getString(2, 36) ;
               ((bool[]) buf[2])[0] = rslt.wasNull();
               ((string[]) buf[3])[0] = rslt.getString(3, 36) ;
               ((bool[]) buf[4])[0] = rslt.wasNull();
               ((string[]) buf[5])[0] = rslt.getString(4, 36) ;
               ((bool[]) buf[6])[0] = rslt.wasNull();
               ((string[]) buf[7])[0] = rslt.getString(5, 36) ;
               ((bool[]) buf[8])[0] = rslt.wasNull();
               ((int[]) buf[9])[0] = rslt.getInt(6) ;
               ((bool[]) buf[10])[0] = rslt.wasNull();
               ((string[]) buf[11])[0] = rslt.getString(7, 36) ;
               ((bool[]) buf[12])[0] = rslt.wasNull();
               ((string[]) buf[13])[0] = rslt.getString(8, 36) ;
               ((bool[]) buf[14])[0] = rslt.wasNull();
               ((string[]) buf[15])[0] = rslt.getString(9, 36) ;
               ((bool[]) buf[16])[0] = rslt.wasNull();
               ((string[]) buf[17])[0] = rslt.getString(10, 36) ;
               ((bool[]) buf[18])[0] = rslt.wasNull();
               ((string[]) buf[19])[0] = rslt.getString(11, 36) ;
               ((bool[]) buf[20])[0] = rslt.wasNull();
               ((string[]) buf[21])[0] = rslt.getString(12, 36) ;
               ((bool[]) buf[22])[0] = rslt.wasNull();
               ((string[]) buf[23])[0] = rslt.getString(13, 36) ;
               ((bool[]) buf[24])[0] = rslt.wasNull();
               ((string[]) buf[25])[0] = rslt.getString(14, 36) ;
               ((bool[]) buf[26])[0] = rslt.wasNull();
               ((string[]) buf[27])[0] = rslt.getString(15, 36) ;
               ((bool[]) buf[28])[0] = rslt.wasNull();
               ((string[]) buf[29])[0] = rslt.getString(16, 36) ;
               ((bool[]) buf[30])[0] = rslt.wasNull();
               ((string[]) buf[31])[0] = rslt.getString(17, 36) ;
               ((bool[]) buf[32])[0] = rslt.wasNull();
               ((string[]) buf[33])[0] = rslt.getString(18, 36) ;
               ((bool[]) buf[34])[0] = rslt.wasNull();
               ((string[]) buf[35])[0] = rslt.getString(19, 36) ;
               ((bool[]) buf[36])[0] = rslt.wasNull();
               ((string[]) buf[37])[0] = rslt.getString(20, 36) ;
               ((bool[]) buf[38])[0] = rslt.wasNull();
               ((string[]) buf[39])[0] = rslt.getString(21, 36) ;
               ((bool[]) buf[40])[0] = rslt.wasNull();
               ((string[]) buf[41])[0] = rslt.getString(22, 36) ;
               ((bool[]) buf[42])[0] = rslt.wasNull();
               ((string[]) buf[43])[0] = rslt.getString(23, 36) ;
               ((bool[]) buf[44])[0] = rslt.wasNull();
               ((string[]) buf[45])[0] = rslt.getString(24, 36) ;
               ((bool[]) buf[46])[0] = rslt.wasNull();
               ((string[]) buf[47])[0] = rslt.getString(25, 36) ;
               ((bool[]) buf[48])[0] = rslt.wasNull();
               ((string[]) buf[49])[0] = rslt.getString(26, 36) ;
               ((bool[]) buf[50])[0] = rslt.wasNull();
               ((string[]) buf[51])[0] = rslt.getString(27, 36) ;
               ((bool[]) buf[52])[0] = rslt.wasNull();
               ((string[]) buf[53])[0] = rslt.getString(28, 36) ;
               ((bool[]) buf[54])[0] = rslt.wasNull();
               ((string[]) buf[55])[0] = rslt.getString(29, 36) ;
               ((bool[]) buf[56])[0] = rslt.wasNull();
               ((string[]) buf[57])[0] = rslt.getString(30, 36) ;
               ((bool[]) buf[58])[0] = rslt.wasNull();
               ((string[]) buf[59])[0] = rslt.getString(31, 36) ;
               ((bool[]) buf[60])[0] = rslt.wasNull();
               ((string[]) buf[61])[0] = rslt.getString(32, 36) ;
               ((bool[]) buf[62])[0] = rslt.wasNull();
               ((string[]) buf[63])[0] = rslt.getString(33, 36) ;
               ((bool[]) buf[64])[0] = rslt.wasNull();
               ((string[]) buf[65])[0] = rslt.getString(34, 36) ;
               ((bool[]) buf[66])[0] = rslt.wasNull();
               ((string[]) buf[67])[0] = rslt.getString(35, 36) ;
               ((bool[]) buf[68])[0] = rslt.wasNull();
               ((string[]) buf[69])[0] = rslt.getString(36, 36) ;
               ((bool[]) buf[70])[0] = rslt.wasNull();
               ((string[]) buf[71])[0] = rslt.getString(37, 36) ;
               ((bool[]) buf[72])[0] = rslt.wasNull();
               ((string[]) buf[73])[0] = rslt.getString(38, 36) ;
               ((bool[]) buf[74])[0] = rslt.wasNull();
               ((string[]) buf[75])[0] = rslt.getString(39, 36) ;
               ((bool[]) buf[76])[0] = rslt.wasNull();
               ((string[]) buf[77])[0] = rslt.getString(40, 36) ;
               ((bool[]) buf[78])[0] = rslt.wasNull();
               ((string[]) buf[79])[0] = rslt.getString(41, 36) ;
               ((bool[]) buf[80])[0] = rslt.wasNull();
               ((string[]) buf[81])[0] = rslt.getString(42, 36) ;
               ((bool[]) buf[82])[0] = rslt.wasNull();
               ((string[]) buf[83])[0] = rslt.getString(43, 36) ;
               ((bool[]) buf[84])[0] = rslt.wasNull();
               ((string[]) buf[85])[0] = rslt.getString(44, 36) ;
               ((bool[]) buf[86])[0] = rslt.wasNull();
               ((string[]) buf[87])[0] = rslt.getString(45, 36) ;
               ((bool[]) buf[88])[0] = rslt.wasNull();
               ((string[]) buf[89])[0] = rslt.getString(46, 36) ;
               ((bool[]) buf[90])[0] = rslt.wasNull();
               ((string[]) buf[91])[0] = rslt.getString(47, 36) ;
               ((bool[]) buf[92])[0] = rslt.wasNull();
               ((string[]) buf[93])[0] = rslt.getString(48, 36) ;
               ((bool[]) buf[94])[0] = rslt.wasNull();
               ((string[]) buf[95])[0] = rslt.getString(49, 36) ;
               ((bool[]) buf[96])[0] = rslt.wasNull();
               ((string[]) buf[97])[0] = rslt.getString(50, 36) ;
               ((bool[]) buf[98])[0] = rslt.wasNull();
               ((string[]) buf[99])[0] = rslt.getString(51, 36) ;
               ((bool[]) buf[100])[0] = rslt.wasNull();
               ((string[]) buf[101])[0] = rslt.getString(52, 36) ;
               ((bool[]) buf[102])[0] = rslt.wasNull();
               ((string[]) buf[103])[0] = rslt.getString(53, 36) ;
               ((bool[]) buf[104])[0] = rslt.wasNull();
               ((string[]) buf[105])[0] = rslt.getString(54, 36) ;
               ((bool[]) buf[106])[0] = rslt.wasNull();
               ((string[]) buf[107])[0] = rslt.getString(55, 36) ;
               ((bool[]) buf[108])[0] = rslt.wasNull();
               ((string[]) buf[109])[0] = rslt.getString(56, 36) ;
               ((bool[]) buf[110])[0] = rslt.wasNull();
               ((string[]) buf[111])[0] = rslt.getString(57, 36) ;
               ((bool[]) buf[112])[0] = rslt.wasNull();
               ((string[]) buf[113])[0] = rslt.getString(58, 36) ;
               ((bool[]) buf[114])[0] = rslt.wasNull();
               ((string[]) buf[115])[0] = rslt.getString(59, 36) ;
               ((bool[]) buf[116])[0] = rslt.wasNull();
               ((string[]) buf[117])[0] = rslt.getString(60, 36) ;
               ((bool[]) buf[118])[0] = rslt.wasNull();
               ((string[]) buf[119])[0] = rslt.getString(61, 36) ;
               ((bool[]) buf[120])[0] = rslt.wasNull();
               ((string[]) buf[121])[0] = rslt.getString(62, 36) ;
               ((bool[]) buf[122])[0] = rslt.wasNull();
               ((string[]) buf[123])[0] = rslt.getString(63, 36) ;
               ((bool[]) buf[124])[0] = rslt.wasNull();
               ((string[]) buf[125])[0] = rslt.getString(64, 36) ;
               ((bool[]) buf[126])[0] = rslt.wasNull();
               ((string[]) buf[127])[0] = rslt.getString(65, 36) ;
               ((bool[]) buf[128])[0] = rslt.wasNull();
               ((string[]) buf[129])[0] = rslt.getString(66, 36) ;
               ((bool[]) buf[130])[0] = rslt.wasNull();
               ((string[]) buf[131])[0] = rslt.getString(67, 36) ;
               ((bool[]) buf[132])[0] = rslt.wasNull();
               ((string[]) buf[133])[0] = rslt.getString(68, 36) ;
               ((bool[]) buf[134])[0] = rslt.wasNull();
               ((string[]) buf[135])[0] = rslt.getString(69, 36) ;
               ((bool[]) buf[136])[0] = rslt.wasNull();
               ((string[]) buf[137])[0] = rslt.getString(70, 36) ;
               ((bool[]) buf[138])[0] = rslt.wasNull();
               ((string[]) buf[139])[0] = rslt.getString(71, 36) ;
               ((bool[]) buf[140])[0] = rslt.wasNull();
               ((string[]) buf[141])[0] = rslt.getString(72, 36) ;
               ((bool[]) buf[142])[0] = rslt.wasNull();
               ((string[]) buf[143])[0] = rslt.getString(73, 36) ;
               ((bool[]) buf[144])[0] = rslt.wasNull();
               ((string[]) buf[145])[0] = rslt.getString(74, 36) ;
               ((bool[]) buf[146])[0] = rslt.wasNull();
               ((string[]) buf[147])[0] = rslt.getString(75, 36) ;
               ((bool[]) buf[148])[0] = rslt.wasNull();
               ((string[]) buf[149])[0] = rslt.getString(76, 36) ;
               ((bool[]) buf[150])[0] = rslt.wasNull();
               ((string[]) buf[151])[0] = rslt.getString(77, 36) ;
               ((bool[]) buf[152])[0] = rslt.wasNull();
               ((string[]) buf[153])[0] = rslt.getString(78, 36) ;
               ((bool[]) buf[154])[0] = rslt.wasNull();
               ((string[]) buf[155])[0] = rslt.getString(79, 36) ;
               ((bool[]) buf[156])[0] = rslt.wasNull();
               ((string[]) buf[157])[0] = rslt.getString(80, 36) ;
               ((bool[]) buf[158])[0] = rslt.wasNull();
               ((string[]) buf[159])[0] = rslt.getString(81, 36) ;
               ((bool[]) buf[160])[0] = rslt.wasNull();
               ((string[]) buf[161])[0] = rslt.getString(82, 36) ;
               ((bool[]) buf[162])[0] = rslt.wasNull();
               ((string[]) buf[163])[0] = rslt.getString(83, 36) ;
               ((bool[]) buf[164])[0] = rslt.wasNull();
               ((string[]) buf[165])[0] = rslt.getString(84, 36) ;
               ((bool[]) buf[166])[0] = rslt.wasNull();
               ((string[]) buf[167])[0] = rslt.getString(85, 36) ;
               ((bool[]) buf[168])[0] = rslt.wasNull();
               ((string[]) buf[169])[0] = rslt.getString(86, 36) ;
               ((bool[]) buf[170])[0] = rslt.wasNull();
               ((decimal[]) buf[171])[0] = rslt.getDecimal(87) ;
               ((bool[]) buf[172])[0] = rslt.wasNull();
               ((short[]) buf[173])[0] = rslt.getShort(88) ;
               ((bool[]) buf[174])[0] = rslt.wasNull();
               ((decimal[]) buf[175])[0] = rslt.getDecimal(89) ;
               ((bool[]) buf[176])[0] = rslt.wasNull();
               ((decimal[]) buf[177])[0] = rslt.getDecimal(90) ;
               ((bool[]) buf[178])[0] = rslt.wasNull();
               ((decimal[]) buf[179])[0] = rslt.getDecimal(91) ;
               ((bool[]) buf[180])[0] = rslt.wasNull();
               ((int[]) buf[181])[0] = rslt.getInt(92) ;
               break;
            // T001M14 reads the batch id then the detail id, in the same two-slot layout as the
            // pair check.
            case 12 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               ((int[]) buf[1])[0] = rslt.getInt(2) ;
               break;
            // T001M15 reads a single batch id column.
            case 13 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               break;
      }
#endif
   }

}

#if false // a second copy of members the part declares elsewhere: one copy is built
}

#endif