/*
 * Puts the transaction web component into a known starting state before it handles a request. Text
 * fields become empty strings, date fields become DateTime.MinValue, and context, navigation and
 * message objects are created fresh. Each database statement gets small result buffers, and the
 * DataStoreProvider is built with all of these buffers grouped per statement. Last come the values
 * that differ from plain empties: the program name, the Z defaults for state and dates, and the
 * starting exercise value copied into A181.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Messages;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Model;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Security.Principal;
namespace GeneXus.Programs {
   public partial class tconftimcfdinominaperiodo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Must run before any event or load logic reads these fields. Every assignment here replaces
      /// whatever the previous use of the instance left behind, so a field added to the class and
      /// not reset here would carry over.
      /// </summary>
      public override void initialize( )
      {
         // Text fields start as empty strings rather than null, so later member calls such as Trim
         // or Length on them cannot throw NullReferenceException.
         sPrefix = "";
         wcpOGx_mode = "";
         wcpOAV9CveFteMT = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A1CveFteMT = "";
         // DateTime.MinValue is the empty value for dates in this class. It is used for the A, Z
         // and i date fields and for the single slot of each date buffer array.
         A184ConfTimCFDINominaPeriodoFecIni = DateTime.MinValue;
         A185ConfTimCFDINominaPeriodoFecFin = DateTime.MinValue;
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created on each initialize, so form state is not shared with an
         // earlier instance.
         Form = new GXWebForm();
         sXEvt = "";
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         sStyleString = "";
         TempTags = "";
         bttEnter_Jsonclick = "";
         bttCancel_Jsonclick = "";
         lblTextblockcveftemt_Jsonclick = "";
         lblTextblockconftimcfdinominaid_Jsonclick = "";
         lblTextblockconftimcfdinominaperiodoeje_Jsonclick = "";
         lblTextblockconftimcfdinominaperiodo_Jsonclick = "";
         lblTextblockconftimcfdinominaperiodonombre_Jsonclick = "";
         A183ConfTimCFDINominaPeriodoNombre = "";
         lblTextblockconftimcfdinominaperiodofecini_Jsonclick = "";
         lblTextblockconftimcfdinominaperiodofecfin_Jsonclick = "";
         lblTextblockconftimcfdinominaperiodofecven_Jsonclick = "";
         A186ConfTimCFDINominaPeriodoFecVen = DateTime.MinValue;
         // The Z fields get the same empty values as their A counterparts here. Z185, Z184 and
         // Z187 are overwritten further down with non-empty defaults.
         Z1CveFteMT = "";
         Z183ConfTimCFDINominaPeriodoNombre = "";
         Z184ConfTimCFDINominaPeriodoFecIni = DateTime.MinValue;
         Z185ConfTimCFDINominaPeriodoFecFin = DateTime.MinValue;
         Z186ConfTimCFDINominaPeriodoFecVen = DateTime.MinValue;
         Z187ConfTimCFDINominaPeriodoEstado = "";
         A187ConfTimCFDINominaPeriodoEstado = "";
         A179ConfTimCFDINominaNombre = "";
         AV497Pgmname = "";
         sMode22 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV493StandardActivityType = "";
         AV494UserActivityType = "";
         // The three K2B objects are all built on the same context, so they share its session and
         // connection scope with the rest of the component.
         AV490Context = new SdtK2BContext(context);
         AV491BtnCaption = "";
         AV486TrnContext = new SdtK2BTrnContext(context);
         AV488Navigation = new SdtK2BTrnNavigation(context);
         AV489DinamicObjToLink = "";
         AV492Url = "";
         Z179ConfTimCFDINominaNombre = "";
         sDynURL = "";
         FormProcess = "";
         // GXt_char1 to GXt_char32 are scratch strings. Each is cleared here so no text from an
         // earlier use survives.
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         GXt_char7 = "";
         GXt_char8 = "";
         GXt_char9 = "";
         GXt_char10 = "";
         GXt_char11 = "";
         GXt_char12 = "";
         GXt_char13 = "";
         GXt_char14 = "";
         GXt_char15 = "";
         GXt_char16 = "";
         GXt_char17 = "";
         GXt_char18 = "";
         GXt_char19 = "";
         GXt_char20 = "";
         GXt_char21 = "";
         GXt_char22 = "";
         GXt_char23 = "";
         GXt_char24 = "";
         GXt_char25 = "";
         GXt_char26 = "";
         GXt_char27 = "";
         GXt_char28 = "";
         GXt_char29 = "";
         GXt_char30 = "";
         // The i-prefixed fields are reset to the same empties as the matching A fields.
         i184ConfTimCFDINominaPeriodoFecIni = DateTime.MinValue;
         i185ConfTimCFDINominaPeriodoFecFin = DateTime.MinValue;
         i187ConfTimCFDINominaPeriodoEstado = "";
         sCtrlGx_mode = "";
         sCtrlAV9CveFteMT = "";
         sCtrlAV10ConfTimCFDINominaId = "";
         sCtrlAV11ConfTimCFDINominaPeriodoEje = "";
         sCtrlAV12ConfTimCFDINominaPeriodo = "";
         // Two separate message lists are created. Messages added to one are not visible through
         // the other unless code copies them across.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GXt_char31 = "";
         GXt_char32 = "";
         // isValidOutput starts as an empty collection on every initialize.
         isValidOutput = new GxUnknownObjectCollection();
         // Each result buffer is a one-element array that a statement fills with a single column
         // value. A nullable column also gets a parallel bool array with an n prefix, starting at
         // false. For example, T000O5 has ten value buffers plus three null-flag arrays, for Eje,
         // Periodo and NominaId.
         T000O4_A179ConfTimCFDINominaNombre = new string[] {""} ;
         // new short[1] and new int[1] hold 0 by language default, so these numeric buffers need
         // no explicit initial value.
         T000O5_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         T000O5_n181ConfTimCFDINominaPeriodoEje = new bool[] {false} ;
         T000O5_A182ConfTimCFDINominaPeriodo = new short[1] ;
         T000O5_n182ConfTimCFDINominaPeriodo = new bool[] {false} ;
         T000O5_A179ConfTimCFDINominaNombre = new string[] {""} ;
         T000O5_A183ConfTimCFDINominaPeriodoNombre = new string[] {""} ;
         T000O5_A184ConfTimCFDINominaPeriodoFecIni = new DateTime[] {DateTime.MinValue} ;
         T000O5_A185ConfTimCFDINominaPeriodoFecFin = new DateTime[] {DateTime.MinValue} ;
         T000O5_A186ConfTimCFDINominaPeriodoFecVen = new DateTime[] {DateTime.MinValue} ;
         T000O5_A187ConfTimCFDINominaPeriodoEstado = new string[] {""} ;
         T000O5_A1CveFteMT = new string[] {""} ;
         T000O5_A178ConfTimCFDINominaId = new int[1] ;
         T000O5_n178ConfTimCFDINominaId = new bool[] {false} ;
         T000O6_A179ConfTimCFDINominaNombre = new string[] {""} ;
         T000O7_A1CveFteMT = new string[] {""} ;
         T000O7_A178ConfTimCFDINominaId = new int[1] ;
         T000O7_n178ConfTimCFDINominaId = new bool[] {false} ;
         T000O7_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         T000O7_n181ConfTimCFDINominaPeriodoEje = new bool[] {false} ;
         T000O7_A182ConfTimCFDINominaPeriodo = new short[1] ;
         T000O7_n182ConfTimCFDINominaPeriodo = new bool[] {false} ;
         T000O3_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         T000O3_n181ConfTimCFDINominaPeriodoEje = new bool[] {false} ;
         T000O3_A182ConfTimCFDINominaPeriodo = new short[1] ;
         T000O3_n182ConfTimCFDINominaPeriodo = new bool[] {false} ;
         T000O3_A183ConfTimCFDINominaPeriodoNombre = new string[] {""} ;
         T000O3_A184ConfTimCFDINominaPeriodoFecIni = new DateTime[] {DateTime.MinValue} ;
         T000O3_A185ConfTimCFDINominaPeriodoFecFin = new DateTime[] {DateTime.MinValue} ;
         T000O3_A186ConfTimCFDINominaPeriodoFecVen = new DateTime[] {DateTime.MinValue} ;
         T000O3_A187ConfTimCFDINominaPeriodoEstado = new string[] {""} ;
         T000O3_A1CveFteMT = new string[] {""} ;
         T000O3_A178ConfTimCFDINominaId = new int[1] ;
         T000O3_n178ConfTimCFDINominaId = new bool[] {false} ;
         T000O8_A1CveFteMT = new string[] {""} ;
         T000O8_A178ConfTimCFDINominaId = new int[1] ;
         T000O8_n178ConfTimCFDINominaId = new bool[] {false} ;
         T000O8_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         T000O8_n181ConfTimCFDINominaPeriodoEje = new bool[] {false} ;
         T000O8_A182ConfTimCFDINominaPeriodo = new short[1] ;
         T000O8_n182ConfTimCFDINominaPeriodo = new bool[] {false} ;
         T000O9_A1CveFteMT = new string[] {""} ;
         T000O9_A178ConfTimCFDINominaId = new int[1] ;
         T000O9_n178ConfTimCFDINominaId = new bool[] {false} ;
         T000O9_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         T000O9_n181ConfTimCFDINominaPeriodoEje = new bool[] {false} ;
         T000O9_A182ConfTimCFDINominaPeriodo = new short[1] ;
         T000O9_n182ConfTimCFDINominaPeriodo = new bool[] {false} ;
         T000O10_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         T000O10_n181ConfTimCFDINominaPeriodoEje = new bool[] {false} ;
         T000O10_A182ConfTimCFDINominaPeriodo = new short[1] ;
         T000O10_n182ConfTimCFDINominaPeriodo = new bool[] {false} ;
         T000O10_A183ConfTimCFDINominaPeriodoNombre = new string[] {""} ;
         T000O10_A184ConfTimCFDINominaPeriodoFecIni = new DateTime[] {DateTime.MinValue} ;
         T000O10_A185ConfTimCFDINominaPeriodoFecFin = new DateTime[] {DateTime.MinValue} ;
         T000O10_A186ConfTimCFDINominaPeriodoFecVen = new DateTime[] {DateTime.MinValue} ;
         T000O10_A187ConfTimCFDINominaPeriodoEstado = new string[] {""} ;
         T000O10_A1CveFteMT = new string[] {""} ;
         T000O10_A178ConfTimCFDINominaId = new int[1] ;
         T000O10_n178ConfTimCFDINominaId = new bool[] {false} ;
         // T000O14 buffers only the nomina name, just as T000O4 and T000O6 do.
         T000O14_A179ConfTimCFDINominaNombre = new string[] {""} ;
         T000O15_A1CveFteMT = new string[] {""} ;
         // T000O15 is the only group that reads FacturasId alongside CveFteMT, so its buffers
         // differ in shape from the key-only groups such as T000O7, T000O8, T000O9 and T000O16.
         T000O15_A93FacturasId = new int[1] ;
         T000O16_A1CveFteMT = new string[] {""} ;
         T000O16_A178ConfTimCFDINominaId = new int[1] ;
         T000O16_n178ConfTimCFDINominaId = new bool[] {false} ;
         T000O16_A181ConfTimCFDINominaPeriodoEje = new short[1] ;
         T000O16_n181ConfTimCFDINominaPeriodoEje = new bool[] {false} ;
         T000O16_A182ConfTimCFDINominaPeriodo = new short[1] ;
         T000O16_n182ConfTimCFDINominaPeriodo = new bool[] {false} ;
         // The inner arrays are passed in a fixed order and matched by position to the statements
         // declared in tconftimcfdinominaperiodo__default. Inserting, removing or reordering a
         // group shifts every group after it. The three empty groups hold the places of statements
         // that return no columns. Inside a group, the buffer order must match the column order of
         // its statement.
         pr_default = new DataStoreProvider(context, new tconftimcfdinominaperiodo__default(),
            new Object[][] {
                new Object[] {
               T000O2_A181ConfTimCFDINominaPeriodoEje, T000O2_A182ConfTimCFDINominaPeriodo, T000O2_A183ConfTimCFDINominaPeriodoNombre, T000O2_A184ConfTimCFDINominaPeriodoFecIni, T000O2_A185ConfTimCFDINominaPeriodoFecFin, T000O2_A186ConfTimCFDINominaPeriodoFecVen, T000O2_A187ConfTimCFDINominaPeriodoEstado, T000O2_A1CveFteMT, T000O2_A178ConfTimCFDINominaId
               }
               , new Object[] {
               T000O3_A181ConfTimCFDINominaPeriodoEje, T000O3_A182ConfTimCFDINominaPeriodo, T000O3_A183ConfTimCFDINominaPeriodoNombre, T000O3_A184ConfTimCFDINominaPeriodoFecIni, T000O3_A185ConfTimCFDINominaPeriodoFecFin, T000O3_A186ConfTimCFDINominaPeriodoFecVen, T000O3_A187ConfTimCFDINominaPeriodoEstado, T000O3_A1CveFteMT, T000O3_A178ConfTimCFDINominaId
               }
               , new Object[] {
               T000O4_A179ConfTimCFDINominaNombre
               }
               , new Object[] {
               T000O5_A181ConfTimCFDINominaPeriodoEje, T000O5_A182ConfTimCFDINominaPeriodo, T000O5_A179ConfTimCFDINominaNombre, T000O5_A183ConfTimCFDINominaPeriodoNombre, T000O5_A184ConfTimCFDINominaPeriodoFecIni, T000O5_A185ConfTimCFDINominaPeriodoFecFin, T000O5_A186ConfTimCFDINominaPeriodoFecVen, T000O5_A187ConfTimCFDINominaPeriodoEstado, T000O5_A1CveFteMT, T000O5_A178ConfTimCFDINominaId
               }
               , new Object[] {
               T000O6_A179ConfTimCFDINominaNombre
               }
               , new Object[] {
               T000O7_A1CveFteMT, T000O7_A178ConfTimCFDINominaId, T000O7_A181ConfTimCFDINominaPeriodoEje, T000O7_A182ConfTimCFDINominaPeriodo
               }
               , new Object[] {
               T000O8_A1CveFteMT, T000O8_A178ConfTimCFDINominaId, T000O8_A181ConfTimCFDINominaPeriodoEje, T000O8_A182ConfTimCFDINominaPeriodo
               }
               , new Object[] {
               T000O9_A1CveFteMT, T000O9_A178ConfTimCFDINominaId, T000O9_A181ConfTimCFDINominaPeriodoEje, T000O9_A182ConfTimCFDINominaPeriodo
               }
               , new Object[] {
               T000O10_A181ConfTimCFDINominaPeriodoEje, T000O10_A182ConfTimCFDINominaPeriodo, T000O10_A183ConfTimCFDINominaPeriodoNombre, T000O10_A184ConfTimCFDINominaPeriodoFecIni, T000O10_A185ConfTimCFDINominaPeriodoFecFin, T000O10_A186ConfTimCFDINominaPeriodoFecVen, T000O10_A187ConfTimCFDINominaPeriodoEstado, T000O10_A1CveFteMT, T000O10_A178ConfTimCFDINominaId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000O14_A179ConfTimCFDINominaNombre
               }
               , new Object[] {
               T000O15_A1CveFteMT, T000O15_A93FacturasId
               }
               , new Object[] {
               T000O16_A1CveFteMT, T000O16_A178ConfTimCFDINominaId, T000O16_A181ConfTimCFDINominaPeriodoEje, T000O16_A182ConfTimCFDINominaPeriodo
               }
            }
         );
         // AV497Pgmname was cleared earlier and is now set to the transaction's program name, so
         // code that reads it after initialize sees this name.
         AV497Pgmname = "TConfTimCFDINominaPeriodo";
         // These defaults are set after the provider is built and after Z187 was cleared. Tracing
         // Z187: it is "" at the reset above and "N" from here on, so "N" is its value once
         // initialize returns.
         Z187ConfTimCFDINominaPeriodoEstado = "N";
         // Both Z dates come from DateTimeUtil.ServerDate, not the local machine clock. FecFin is
         // read before FecIni through two separate calls.
         Z185ConfTimCFDINominaPeriodoFecFin = DateTimeUtil.ServerDate( context, "DEFAULT");
         Z184ConfTimCFDINominaPeriodoFecIni = DateTimeUtil.ServerDate( context, "DEFAULT");
         // AV472Ejercicio is not assigned anywhere in this method, so A181 gets whatever value
         // that field holds when initialize runs.
         A181ConfTimCFDINominaPeriodoEje = AV472Ejercicio;
         // Setting the null flag to false marks the copied exercise as present, even when its
         // value is zero.
         n181ConfTimCFDINominaPeriodoEje = false;
      }

   }

}
