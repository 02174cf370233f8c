/*
 * Resets the working state of the recibocfdi web form and sets up its data access. The initialize
 * override gives every string field it lists an empty value and every date field
 * DateTime.MinValue. It also creates the form, the grid container, the column and the row objects.
 * It then allocates one-element arrays as output buffers for each T001B query, grouped by query.
 * Finally it nests all of those arrays, in query order, into a new DataStoreProvider built around
 * recibocfdi__default. The provider takes the array references at construction, so every buffer
 * must be allocated above it in the same method.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web;
using GeneXus.Application;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class recibocfdi : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// This override of GXDataArea only assigns fields and builds objects; it runs no query.
      /// Calling it again replaces the form, the grid objects, the result collection and the
      /// provider with fresh instances, and sets every field it lists back to its empty value.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as "" rather than null, so code that reads these fields before any other
         // assignment gets an empty string and not a null reference.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A1CveFteMT = "";
         A512ReciboFormaPago = "";
         A529EdoRec = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         lblTextblockcveftemt_Jsonclick = "";
         lblTextblockcvecaja_Jsonclick = "";
         lblTextblockcvefecasi_Jsonclick = "";
         // DateTime is a value type and cannot be null. DateTime.MinValue serves as the empty date
         // here, for Z239CveFecAsi and in every A239CveFecAsi buffer below.
         A239CveFecAsi = DateTime.MinValue;
         lblTextblockcveserfol_Jsonclick = "";
         A240CveSerFol = "";
         lblTextblockcvefolio_Jsonclick = "";
         lblTextblockrecibofacturacfdi_Jsonclick = "";
         lblTextblockcvecajero_Jsonclick = "";
         A238CveCajero = "";
         lblTextblockreciboformapago_Jsonclick = "";
         lblTextblockedorec_Jsonclick = "";
         // The grid container is built with the current context, so context must already be
         // assigned when initialize runs. The column object and the row object further down are
         // created without it.
         Gridrecibocfdi_conceptosContainer = new GXWebGrid( context);
         Gridrecibocfdi_conceptosColumn = new GXWebColumn();
         A421DesFteIng = "";
         Gx_mode = "";
         sMode62 = "";
         edtCveDetFolio_Internalname = "";
         lblTitleconceptos_Jsonclick = "";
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
         // Each Z field gets the same empty value as the A field with the same number. For
         // example, Z239CveFecAsi and A239CveFecAsi both start at DateTime.MinValue, and
         // Z529EdoRec and A529EdoRec both start at "", so each pair starts out equal.
         Z1CveFteMT = "";
         Z239CveFecAsi = DateTime.MinValue;
         Z240CveSerFol = "";
         Z238CveCajero = "";
         Z512ReciboFormaPago = "";
         Z529EdoRec = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtCveFteIng_Internalname = "";
         edtDesFteIng_Internalname = "";
         edtEjeEdoCta_Internalname = "";
         edtPerEdoCta_Internalname = "";
         edtReciboDetImpAntesDev_Internalname = "";
         edtReciboDetallePrincipal_Internalname = "";
         edtCanFteIng_Internalname = "";
         // Each buffer has exactly one slot. Numeric arrays only need their size, because new
         // short[1], new long[1] and new int[1] already hold 0. String arrays are written as {""}
         // because new string[1] would hold null.
         T001B8_A237CveCaja = new short[1] ;
         T001B8_A239CveFecAsi = new DateTime[] {DateTime.MinValue} ;
         T001B8_A240CveSerFol = new string[] {""} ;
         T001B8_A471CveFolio = new long[1] ;
         T001B8_A472ReciboFacturaCFDI = new int[1] ;
         T001B8_A238CveCajero = new string[] {""} ;
         T001B8_A512ReciboFormaPago = new string[] {""} ;
         T001B8_A529EdoRec = new string[] {""} ;
         T001B8_A1CveFteMT = new string[] {""} ;
         // T001B7 and T001B9, like T001B26 further down, return only A1CveFteMT, so each of their
         // buffer sets is a single string array.
         T001B7_A1CveFteMT = new string[] {""} ;
         T001B9_A1CveFteMT = new string[] {""} ;
         T001B10_A1CveFteMT = new string[] {""} ;
         // T001B10, T001B11, T001B12 and T001B17 share the same five-column shape: A1CveFteMT,
         // A237CveCaja, A239CveFecAsi, A240CveSerFol and A471CveFolio. T001B20 and T001B25 add
         // A909CveDetFolio as a sixth column.
         T001B10_A237CveCaja = new short[1] ;
         T001B10_A239CveFecAsi = new DateTime[] {DateTime.MinValue} ;
         T001B10_A240CveSerFol = new string[] {""} ;
         T001B10_A471CveFolio = new long[1] ;
         T001B6_A237CveCaja = new short[1] ;
         T001B6_A239CveFecAsi = new DateTime[] {DateTime.MinValue} ;
         T001B6_A240CveSerFol = new string[] {""} ;
         T001B6_A471CveFolio = new long[1] ;
         T001B6_A472ReciboFacturaCFDI = new int[1] ;
         T001B6_A238CveCajero = new string[] {""} ;
         T001B6_A512ReciboFormaPago = new string[] {""} ;
         T001B6_A529EdoRec = new string[] {""} ;
         T001B6_A1CveFteMT = new string[] {""} ;
         // sMode46 is cleared alongside sMode62 and Gx_mode above, so every mode string starts
         // empty.
         sMode46 = "";
         T001B11_A1CveFteMT = new string[] {""} ;
         T001B11_A237CveCaja = new short[1] ;
         T001B11_A239CveFecAsi = new DateTime[] {DateTime.MinValue} ;
         T001B11_A240CveSerFol = new string[] {""} ;
         T001B11_A471CveFolio = new long[1] ;
         T001B12_A1CveFteMT = new string[] {""} ;
         T001B12_A237CveCaja = new short[1] ;
         T001B12_A239CveFecAsi = new DateTime[] {DateTime.MinValue} ;
         T001B12_A240CveSerFol = new string[] {""} ;
         T001B12_A471CveFolio = new long[1] ;
         T001B13_A237CveCaja = new short[1] ;
         T001B13_A239CveFecAsi = new DateTime[] {DateTime.MinValue} ;
         T001B13_A240CveSerFol = new string[] {""} ;
         T001B13_A471CveFolio = new long[1] ;
         T001B13_A472ReciboFacturaCFDI = new int[1] ;
         T001B13_A238CveCajero = new string[] {""} ;
         T001B13_A512ReciboFormaPago = new string[] {""} ;
         T001B13_A529EdoRec = new string[] {""} ;
         T001B13_A1CveFteMT = new string[] {""} ;
         T001B17_A1CveFteMT = new string[] {""} ;
         T001B17_A237CveCaja = new short[1] ;
         T001B17_A239CveFecAsi = new DateTime[] {DateTime.MinValue} ;
         T001B17_A240CveSerFol = new string[] {""} ;
         T001B17_A471CveFolio = new long[1] ;
         Z421DesFteIng = "";
         T001B18_A237CveCaja = new short[1] ;
         T001B18_A239CveFecAsi = new DateTime[] {DateTime.MinValue} ;
         T001B18_A240CveSerFol = new string[] {""} ;
         T001B18_A471CveFolio = new long[1] ;
         T001B18_A909CveDetFolio = new int[1] ;
         T001B18_A421DesFteIng = new string[] {""} ;
         T001B18_A910EjeEdoCta = new short[1] ;
         T001B18_A911PerEdoCta = new short[1] ;
         T001B18_A912ReciboDetImpAntesDev = new decimal[1] ;
         T001B18_A913ReciboDetallePrincipal = new int[1] ;
         // The n913 and n914 bool arrays are paired with A913ReciboDetallePrincipal and
         // A914CanFteIng in every set that returns those columns (T001B2, T001B3 and T001B18).
         // Each flag starts as false.
         T001B18_n913ReciboDetallePrincipal = new bool[] {false} ;
         T001B18_A914CanFteIng = new decimal[1] ;
         T001B18_n914CanFteIng = new bool[] {false} ;
         T001B18_A1CveFteMT = new string[] {""} ;
         T001B18_A419CveFteIng = new long[1] ;
         // T001B4 returns only A421DesFteIng, and T001B19 and T001B24 do the same. Each is
         // therefore backed by one string array.
         T001B4_A421DesFteIng = new string[] {""} ;
         T001B19_A421DesFteIng = new string[] {""} ;
         T001B20_A1CveFteMT = new string[] {""} ;
         T001B20_A237CveCaja = new short[1] ;
         T001B20_A239CveFecAsi = new DateTime[] {DateTime.MinValue} ;
         T001B20_A240CveSerFol = new string[] {""} ;
         T001B20_A471CveFolio = new long[1] ;
         T001B20_A909CveDetFolio = new int[1] ;
         T001B3_A237CveCaja = new short[1] ;
         T001B3_A239CveFecAsi = new DateTime[] {DateTime.MinValue} ;
         T001B3_A240CveSerFol = new string[] {""} ;
         T001B3_A471CveFolio = new long[1] ;
         T001B3_A909CveDetFolio = new int[1] ;
         T001B3_A910EjeEdoCta = new short[1] ;
         T001B3_A911PerEdoCta = new short[1] ;
         T001B3_A912ReciboDetImpAntesDev = new decimal[1] ;
         T001B3_A913ReciboDetallePrincipal = new int[1] ;
         T001B3_n913ReciboDetallePrincipal = new bool[] {false} ;
         T001B3_A914CanFteIng = new decimal[1] ;
         T001B3_n914CanFteIng = new bool[] {false} ;
         T001B3_A1CveFteMT = new string[] {""} ;
         T001B3_A419CveFteIng = new long[1] ;
         T001B2_A237CveCaja = new short[1] ;
         T001B2_A239CveFecAsi = new DateTime[] {DateTime.MinValue} ;
         T001B2_A240CveSerFol = new string[] {""} ;
         T001B2_A471CveFolio = new long[1] ;
         T001B2_A909CveDetFolio = new int[1] ;
         T001B2_A910EjeEdoCta = new short[1] ;
         T001B2_A911PerEdoCta = new short[1] ;
         T001B2_A912ReciboDetImpAntesDev = new decimal[1] ;
         T001B2_A913ReciboDetallePrincipal = new int[1] ;
         T001B2_n913ReciboDetallePrincipal = new bool[] {false} ;
         T001B2_A914CanFteIng = new decimal[1] ;
         T001B2_n914CanFteIng = new bool[] {false} ;
         T001B2_A1CveFteMT = new string[] {""} ;
         T001B2_A419CveFteIng = new long[1] ;
         T001B24_A421DesFteIng = new string[] {""} ;
         T001B25_A1CveFteMT = new string[] {""} ;
         T001B25_A237CveCaja = new short[1] ;
         T001B25_A239CveFecAsi = new DateTime[] {DateTime.MinValue} ;
         T001B25_A240CveSerFol = new string[] {""} ;
         T001B25_A471CveFolio = new long[1] ;
         T001B25_A909CveDetFolio = new int[1] ;
         // The row object is created once here and kept in a field, so it exists before any later
         // code reads it.
         Gridrecibocfdi_conceptosRow = new GXWebRow();
         subGridrecibocfdi_conceptos_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         // The order of these GXt_char assignments has no effect, because each one only sets its
         // own field to "".
         GXt_char10 = "";
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char11 = "";
         GXt_char12 = "";
         GXt_char13 = "";
         GXt_char14 = "";
         GXt_char15 = "";
         GXt_char16 = "";
         GXt_char17 = "";
         GXt_char18 = "";
         GXt_char19 = "";
         sDynURL = "";
         FormProcess = "";
         GXt_char21 = "";
         GXt_char20 = "";
         GXt_char22 = "";
         T001B26_A1CveFteMT = new string[] {""} ;
         // isValidOutput begins each initialize call as a new, empty collection.
         isValidOutput = new GxUnknownObjectCollection();
         // The provider receives an array of 25 groups, one per position from T001B2 through
         // T001B26. T001B14 to T001B16 and T001B21 to T001B23 have no buffers, so their positions
         // hold empty groups. The groups carry no names, only positions, so moving a group or a
         // buffer would change which arrays end up at each index. Inside a group, the n flags sit
         // right after the value arrays they pair with. For example, in T001B18, A421DesFteIng
         // comes sixth, which pushes its n913 flag to the eleventh place, while the same flag is
         // tenth in T001B2. Every array named here is captured by reference when this expression
         // is evaluated. Any T001B field that was still null at that point would be stored as
         // null.
         pr_default = new DataStoreProvider(context, new recibocfdi__default(),
            new Object[][]
            {
                new Object[] {
               T001B2_A237CveCaja, T001B2_A239CveFecAsi, T001B2_A240CveSerFol, T001B2_A471CveFolio, T001B2_A909CveDetFolio, T001B2_A910EjeEdoCta, T001B2_A911PerEdoCta, T001B2_A912ReciboDetImpAntesDev, T001B2_A913ReciboDetallePrincipal, T001B2_n913ReciboDetallePrincipal,
               T001B2_A914CanFteIng, T001B2_n914CanFteIng, T001B2_A1CveFteMT, T001B2_A419CveFteIng
               }
               , new Object[] {
               T001B3_A237CveCaja, T001B3_A239CveFecAsi, T001B3_A240CveSerFol, T001B3_A471CveFolio, T001B3_A909CveDetFolio, T001B3_A910EjeEdoCta, T001B3_A911PerEdoCta, T001B3_A912ReciboDetImpAntesDev, T001B3_A913ReciboDetallePrincipal, T001B3_n913ReciboDetallePrincipal,
               T001B3_A914CanFteIng, T001B3_n914CanFteIng, T001B3_A1CveFteMT, T001B3_A419CveFteIng
               }
               , new Object[] {
               T001B4_A421DesFteIng
               }
               , new Object[] {
               T001B5_A237CveCaja, T001B5_A239CveFecAsi, T001B5_A240CveSerFol, T001B5_A471CveFolio, T001B5_A472ReciboFacturaCFDI, T001B5_A238CveCajero, T001B5_A512ReciboFormaPago, T001B5_A529EdoRec, T001B5_A1CveFteMT
               }
               , new Object[] {
               T001B6_A237CveCaja, T001B6_A239CveFecAsi, T001B6_A240CveSerFol, T001B6_A471CveFolio, T001B6_A472ReciboFacturaCFDI, T001B6_A238CveCajero, T001B6_A512ReciboFormaPago, T001B6_A529EdoRec, T001B6_A1CveFteMT
               }
               , new Object[] {
               T001B7_A1CveFteMT
               }
               , new Object[] {
               T001B8_A237CveCaja, T001B8_A239CveFecAsi, T001B8_A240CveSerFol, T001B8_A471CveFolio, T001B8_A472ReciboFacturaCFDI, T001B8_A238CveCajero, T001B8_A512ReciboFormaPago, T001B8_A529EdoRec, T001B8_A1CveFteMT
               }
               , new Object[] {
               T001B9_A1CveFteMT
               }
               , new Object[] {
               T001B10_A1CveFteMT, T001B10_A237CveCaja, T001B10_A239CveFecAsi, T001B10_A240CveSerFol, T001B10_A471CveFolio
               }
               , new Object[] {
               T001B11_A1CveFteMT, T001B11_A237CveCaja, T001B11_A239CveFecAsi, T001B11_A240CveSerFol, T001B11_A471CveFolio
               }
               , new Object[] {
               T001B12_A1CveFteMT, T001B12_A237CveCaja, T001B12_A239CveFecAsi, T001B12_A240CveSerFol, T001B12_A471CveFolio
               }
               , new Object[] {
               T001B13_A237CveCaja, T001B13_A239CveFecAsi, T001B13_A240CveSerFol, T001B13_A471CveFolio, T001B13_A472ReciboFacturaCFDI, T001B13_A238CveCajero, T001B13_A512ReciboFormaPago, T001B13_A529EdoRec, T001B13_A1CveFteMT
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001B17_A1CveFteMT, T001B17_A237CveCaja, T001B17_A239CveFecAsi, T001B17_A240CveSerFol, T001B17_A471CveFolio
               }
               , new Object[] {
               T001B18_A237CveCaja, T001B18_A239CveFecAsi, T001B18_A240CveSerFol, T001B18_A471CveFolio, T001B18_A909CveDetFolio, T001B18_A421DesFteIng, T001B18_A910EjeEdoCta, T001B18_A911PerEdoCta, T001B18_A912ReciboDetImpAntesDev, T001B18_A913ReciboDetallePrincipal,
               T001B18_n913ReciboDetallePrincipal, T001B18_A914CanFteIng, T001B18_n914CanFteIng, T001B18_A1CveFteMT, T001B18_A419CveFteIng
               }
               , new Object[] {
               T001B19_A421DesFteIng
               }
               , new Object[] {
               T001B20_A1CveFteMT, T001B20_A237CveCaja, T001B20_A239CveFecAsi, T001B20_A240CveSerFol, T001B20_A471CveFolio, T001B20_A909CveDetFolio
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001B24_A421DesFteIng
               }
               , new Object[] {
               T001B25_A1CveFteMT, T001B25_A237CveCaja, T001B25_A239CveFecAsi, T001B25_A240CveSerFol, T001B25_A471CveFolio, T001B25_A909CveDetFolio
               }
               , new Object[] {
               T001B26_A1CveFteMT
               }
            }
         );
      }
   }

}
