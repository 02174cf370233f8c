/*
 * Resets every field of the page's partial class to an empty starting value, then builds the
 * data-store provider that later reads fill. Strings become "", dates become DateTime.MinValue,
 * and numeric buffers become new zeroed arrays. The web form, the invoices grid container, its
 * column and its row template are all created fresh. The last step hands every fetch buffer to a
 * DataStoreProvider, one group per position, so the provider and the page read and write the same
 * arrays. Any later code that reads these fields assumes initialize has already run.
 */
using GeneXus;
using System;
using System.Data.Common;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Services;
namespace GeneXus.Programs {
   public partial class procesofacturacionmasiva : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base initialize, so it can run before any request handling touches these
      /// fields. It only assigns values and never reads one, so its results do not depend on what
      /// the fields held before. The grid container below is built with context, so context must
      /// already be set when this is called.
      /// </summary>
      public override void initialize( )
      {
         // Starts the output and command buffers empty, so later text appended to them starts from
         // nothing.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The key field and the status field start as empty strings rather than null, so string
         // operations on them work before any record is loaded.
         A1CveFteMT = "";
         A531ProcesoFacturacionMasivaEstatus = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Each call gets a new form object, so nothing from an earlier form object carries over.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         // All the Jsonclick handler strings for buttons and text-block labels start empty, so a
         // control whose handler is never set renders no click script.
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         lblTextblockcveftemt_Jsonclick = "";
         lblTextblockprocesofacturacionmasivaid_Jsonclick = "";
         lblTextblockprocesofacturacionmasivaestatus_Jsonclick = "";
         lblTextblockprocesofacturacionmasivausuario_Jsonclick = "";
         A532ProcesoFacturacionMasivaUsuario = "";
         lblTextblockprocesofacturacionmasivafecha_Jsonclick = "";
         // DateTime.MinValue is the empty value for this date field, in the same way "" is used
         // for strings.
         A533ProcesoFacturacionMasivaFecha = DateTime.MinValue;
         // The invoices grid container takes the current context. The column and row objects
         // created further down are built without it.
         Gridprocesofacturacionmasiva_facturasContainer = new GXWebGrid( context);
         Gridprocesofacturacionmasiva_facturasColumn = new GXWebColumn();
         A536ProcesoFacturacionMasivaCajaFec = DateTime.MinValue;
         A537ProcesoFacturacionMasivaSerie = "";
         A540ProcesoFacturacionMasivaDescFteDes = "";
         // The mode field and the saved grid-level mode both start empty, so no mode carries over
         // into a new request.
         Gx_mode = "";
         sMode51 = "";
         edtProcesoFacturacionMasivaFact_Internalname = "";
         lblTitlefacturas_Jsonclick = "";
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
         // The Z-prefixed fields are reset to the same defaults as their A-prefixed namesakes.
         // Because of this, the two sets compare equal right after initialize.
         Z1CveFteMT = "";
         Z531ProcesoFacturacionMasivaEstatus = "";
         Z532ProcesoFacturacionMasivaUsuario = "";
         Z533ProcesoFacturacionMasivaFecha = DateTime.MinValue;
         // The event-parsing strings start empty, so an event name, grid id, row id or event type
         // from an earlier parse is not reused.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The internal names of the grid's columns start empty and are expected to be assigned
         // before the controls are rendered.
         edtProcesoFacturacionMasivaCaja_Internalname = "";
         edtProcesoFacturacionMasivaCajaFec_Internalname = "";
         edtProcesoFacturacionMasivaSerie_Internalname = "";
         edtProcesoFacturacionMasivaFolio_Internalname = "";
         edtProcesoFacturacionMasivaImpDesc_Internalname = "";
         edtProcesoFacturacionMasivaDescFteDes_Internalname = "";
         edtProcesoFacturacionMasivaFteDesc_Internalname = "";
         Z536ProcesoFacturacionMasivaCajaFec = DateTime.MinValue;
         Z537ProcesoFacturacionMasivaSerie = "";
         Z540ProcesoFacturacionMasivaDescFteDes = "";
         // Fetch buffers for one header-shaped read: id, status, user, date and key. Each buffer
         // is sized to hold exactly one value.
         T001G7_A530ProcesoFacturacionMasivaId = new int[1] ;
         T001G7_A531ProcesoFacturacionMasivaEstatus = new string[] {""} ;
         T001G7_A532ProcesoFacturacionMasivaUsuario = new string[] {""} ;
         // Only user and date have a companion bool array. Each starts false and sits right after
         // its value buffer, both here and in the provider list below.
         T001G7_n532ProcesoFacturacionMasivaUsuario = new bool[] {false} ;
         T001G7_A533ProcesoFacturacionMasivaFecha = new DateTime[] {DateTime.MinValue} ;
         T001G7_n533ProcesoFacturacionMasivaFecha = new bool[] {false} ;
         T001G7_A1CveFteMT = new string[] {""} ;
         // The single-column buffers T001G6, T001G8 and T001G23 each hold only the key value.
         T001G6_A1CveFteMT = new string[] {""} ;
         T001G8_A1CveFteMT = new string[] {""} ;
         T001G9_A1CveFteMT = new string[] {""} ;
         T001G9_A530ProcesoFacturacionMasivaId = new int[1] ;
         T001G5_A530ProcesoFacturacionMasivaId = new int[1] ;
         T001G5_A531ProcesoFacturacionMasivaEstatus = new string[] {""} ;
         T001G5_A532ProcesoFacturacionMasivaUsuario = new string[] {""} ;
         T001G5_n532ProcesoFacturacionMasivaUsuario = new bool[] {false} ;
         T001G5_A533ProcesoFacturacionMasivaFecha = new DateTime[] {DateTime.MinValue} ;
         T001G5_n533ProcesoFacturacionMasivaFecha = new bool[] {false} ;
         T001G5_A1CveFteMT = new string[] {""} ;
         // The header-level saved mode is reset here, alongside the grid-level sMode51 reset
         // above.
         sMode50 = "";
         T001G10_A1CveFteMT = new string[] {""} ;
         T001G10_A530ProcesoFacturacionMasivaId = new int[1] ;
         T001G11_A1CveFteMT = new string[] {""} ;
         T001G11_A530ProcesoFacturacionMasivaId = new int[1] ;
         T001G12_A530ProcesoFacturacionMasivaId = new int[1] ;
         T001G12_A531ProcesoFacturacionMasivaEstatus = new string[] {""} ;
         T001G12_A532ProcesoFacturacionMasivaUsuario = new string[] {""} ;
         T001G12_n532ProcesoFacturacionMasivaUsuario = new bool[] {false} ;
         T001G12_A533ProcesoFacturacionMasivaFecha = new DateTime[] {DateTime.MinValue} ;
         T001G12_n533ProcesoFacturacionMasivaFecha = new bool[] {false} ;
         T001G12_A1CveFteMT = new string[] {""} ;
         // The key-pair buffers T001G9, T001G10, T001G11 and T001G16 each hold only the key and
         // the process id.
         T001G16_A1CveFteMT = new string[] {""} ;
         T001G16_A530ProcesoFacturacionMasivaId = new int[1] ;
         T001G17_A1CveFteMT = new string[] {""} ;
         T001G17_A530ProcesoFacturacionMasivaId = new int[1] ;
         // T001G17, T001G3 and T001G2 share one shape. Each holds key, process id and fact number,
         // then seven line columns, and each line column has its own bool companion. In total that
         // is 17 buffers per group.
         T001G17_A534ProcesoFacturacionMasivaFact = new int[1] ;
         T001G17_A535ProcesoFacturacionMasivaCaja = new short[1] ;
         T001G17_n535ProcesoFacturacionMasivaCaja = new bool[] {false} ;
         T001G17_A536ProcesoFacturacionMasivaCajaFec = new DateTime[] {DateTime.MinValue} ;
         T001G17_n536ProcesoFacturacionMasivaCajaFec = new bool[] {false} ;
         T001G17_A537ProcesoFacturacionMasivaSerie = new string[] {""} ;
         T001G17_n537ProcesoFacturacionMasivaSerie = new bool[] {false} ;
         T001G17_A538ProcesoFacturacionMasivaFolio = new long[1] ;
         T001G17_n538ProcesoFacturacionMasivaFolio = new bool[] {false} ;
         T001G17_A539ProcesoFacturacionMasivaImpDesc = new decimal[1] ;
         T001G17_n539ProcesoFacturacionMasivaImpDesc = new bool[] {false} ;
         T001G17_A540ProcesoFacturacionMasivaDescFteDes = new string[] {""} ;
         T001G17_n540ProcesoFacturacionMasivaDescFteDes = new bool[] {false} ;
         T001G17_A541ProcesoFacturacionMasivaFteDesc = new long[1] ;
         T001G17_n541ProcesoFacturacionMasivaFteDesc = new bool[] {false} ;
         // T001G18 and T001G22 keep only the three fields key, process id and fact number.
         T001G18_A1CveFteMT = new string[] {""} ;
         T001G18_A530ProcesoFacturacionMasivaId = new int[1] ;
         T001G18_A534ProcesoFacturacionMasivaFact = new int[1] ;
         T001G3_A1CveFteMT = new string[] {""} ;
         T001G3_A530ProcesoFacturacionMasivaId = new int[1] ;
         T001G3_A534ProcesoFacturacionMasivaFact = new int[1] ;
         T001G3_A535ProcesoFacturacionMasivaCaja = new short[1] ;
         T001G3_n535ProcesoFacturacionMasivaCaja = new bool[] {false} ;
         T001G3_A536ProcesoFacturacionMasivaCajaFec = new DateTime[] {DateTime.MinValue} ;
         T001G3_n536ProcesoFacturacionMasivaCajaFec = new bool[] {false} ;
         T001G3_A537ProcesoFacturacionMasivaSerie = new string[] {""} ;
         T001G3_n537ProcesoFacturacionMasivaSerie = new bool[] {false} ;
         T001G3_A538ProcesoFacturacionMasivaFolio = new long[1] ;
         T001G3_n538ProcesoFacturacionMasivaFolio = new bool[] {false} ;
         T001G3_A539ProcesoFacturacionMasivaImpDesc = new decimal[1] ;
         T001G3_n539ProcesoFacturacionMasivaImpDesc = new bool[] {false} ;
         T001G3_A540ProcesoFacturacionMasivaDescFteDes = new string[] {""} ;
         T001G3_n540ProcesoFacturacionMasivaDescFteDes = new bool[] {false} ;
         T001G3_A541ProcesoFacturacionMasivaFteDesc = new long[1] ;
         T001G3_n541ProcesoFacturacionMasivaFteDesc = new bool[] {false} ;
         T001G2_A1CveFteMT = new string[] {""} ;
         T001G2_A530ProcesoFacturacionMasivaId = new int[1] ;
         T001G2_A534ProcesoFacturacionMasivaFact = new int[1] ;
         T001G2_A535ProcesoFacturacionMasivaCaja = new short[1] ;
         T001G2_n535ProcesoFacturacionMasivaCaja = new bool[] {false} ;
         T001G2_A536ProcesoFacturacionMasivaCajaFec = new DateTime[] {DateTime.MinValue} ;
         T001G2_n536ProcesoFacturacionMasivaCajaFec = new bool[] {false} ;
         T001G2_A537ProcesoFacturacionMasivaSerie = new string[] {""} ;
         T001G2_n537ProcesoFacturacionMasivaSerie = new bool[] {false} ;
         T001G2_A538ProcesoFacturacionMasivaFolio = new long[1] ;
         T001G2_n538ProcesoFacturacionMasivaFolio = new bool[] {false} ;
         T001G2_A539ProcesoFacturacionMasivaImpDesc = new decimal[1] ;
         T001G2_n539ProcesoFacturacionMasivaImpDesc = new bool[] {false} ;
         T001G2_A540ProcesoFacturacionMasivaDescFteDes = new string[] {""} ;
         T001G2_n540ProcesoFacturacionMasivaDescFteDes = new bool[] {false} ;
         T001G2_A541ProcesoFacturacionMasivaFteDesc = new long[1] ;
         T001G2_n541ProcesoFacturacionMasivaFteDesc = new bool[] {false} ;
         T001G22_A1CveFteMT = new string[] {""} ;
         T001G22_A530ProcesoFacturacionMasivaId = new int[1] ;
         T001G22_A534ProcesoFacturacionMasivaFact = new int[1] ;
         // The row template used when grid lines are built is recreated here. Its lines class
         // string also starts empty.
         Gridprocesofacturacionmasiva_facturasRow = new GXWebRow();
         subGridprocesofacturacionmasiva_facturas_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         // The GXt_char temporaries all start empty. The order in which they are listed has no
         // effect, because each one is assigned independently.
         GXt_char11 = "";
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
         // The dynamic URL and form-process strings start empty, so URL text from an earlier
         // request is not reused.
         sDynURL = "";
         FormProcess = "";
         GXt_char24 = "";
         GXt_char23 = "";
         GXt_char25 = "";
         T001G23_A1CveFteMT = new string[] {""} ;
         // A new, empty collection is created for validation output each time initialize runs.
         isValidOutput = new GxUnknownObjectCollection();
         // The provider must be built last. It receives the array references that exist at this
         // moment, so any buffer reassigned after this line would no longer be the one the
         // provider fills. The groups are passed by position, and the order of the groups must
         // match the order the data helper expects. The empty groups give their positions no
         // result buffers. Within each group, every bool companion comes right after its value
         // buffer, so the column order inside a group must also stay as it is.
         pr_default = new DataStoreProvider(context, new procesofacturacionmasiva__default(),
            new Object[][] {
                new Object[] {
               T001G2_A1CveFteMT, T001G2_A530ProcesoFacturacionMasivaId, T001G2_A534ProcesoFacturacionMasivaFact, T001G2_A535ProcesoFacturacionMasivaCaja, T001G2_n535ProcesoFacturacionMasivaCaja, T001G2_A536ProcesoFacturacionMasivaCajaFec, T001G2_n536ProcesoFacturacionMasivaCajaFec, T001G2_A537ProcesoFacturacionMasivaSerie, T001G2_n537ProcesoFacturacionMasivaSerie, T001G2_A538ProcesoFacturacionMasivaFolio,
               T001G2_n538ProcesoFacturacionMasivaFolio, T001G2_A539ProcesoFacturacionMasivaImpDesc, T001G2_n539ProcesoFacturacionMasivaImpDesc, T001G2_A540ProcesoFacturacionMasivaDescFteDes, T001G2_n540ProcesoFacturacionMasivaDescFteDes, T001G2_A541ProcesoFacturacionMasivaFteDesc, T001G2_n541ProcesoFacturacionMasivaFteDesc
               }
               , new Object[] {
               T001G3_A1CveFteMT, T001G3_A530ProcesoFacturacionMasivaId, T001G3_A534ProcesoFacturacionMasivaFact, T001G3_A535ProcesoFacturacionMasivaCaja, T001G3_n535ProcesoFacturacionMasivaCaja, T001G3_A536ProcesoFacturacionMasivaCajaFec, T001G3_n536ProcesoFacturacionMasivaCajaFec, T001G3_A537ProcesoFacturacionMasivaSerie, T001G3_n537ProcesoFacturacionMasivaSerie, T001G3_A538ProcesoFacturacionMasivaFolio,
               T001G3_n538ProcesoFacturacionMasivaFolio, T001G3_A539ProcesoFacturacionMasivaImpDesc, T001G3_n539ProcesoFacturacionMasivaImpDesc, T001G3_A540ProcesoFacturacionMasivaDescFteDes, T001G3_n540ProcesoFacturacionMasivaDescFteDes, T001G3_A541ProcesoFacturacionMasivaFteDesc, T001G3_n541ProcesoFacturacionMasivaFteDesc
               }
               , new Object[] {
               T001G4_A530ProcesoFacturacionMasivaId, T001G4_A531ProcesoFacturacionMasivaEstatus, T001G4_A532ProcesoFacturacionMasivaUsuario, T001G4_n532ProcesoFacturacionMasivaUsuario, T001G4_A533ProcesoFacturacionMasivaFecha, T001G4_n533ProcesoFacturacionMasivaFecha, T001G4_A1CveFteMT
               }
               , new Object[] {
               T001G5_A530ProcesoFacturacionMasivaId, T001G5_A531ProcesoFacturacionMasivaEstatus, T001G5_A532ProcesoFacturacionMasivaUsuario, T001G5_n532ProcesoFacturacionMasivaUsuario, T001G5_A533ProcesoFacturacionMasivaFecha, T001G5_n533ProcesoFacturacionMasivaFecha, T001G5_A1CveFteMT
               }
               , new Object[] {
               T001G6_A1CveFteMT
               }
               , new Object[] {
               T001G7_A530ProcesoFacturacionMasivaId, T001G7_A531ProcesoFacturacionMasivaEstatus, T001G7_A532ProcesoFacturacionMasivaUsuario, T001G7_n532ProcesoFacturacionMasivaUsuario, T001G7_A533ProcesoFacturacionMasivaFecha, T001G7_n533ProcesoFacturacionMasivaFecha, T001G7_A1CveFteMT
               }
               , new Object[] {
               T001G8_A1CveFteMT
               }
               , new Object[] {
               T001G9_A1CveFteMT, T001G9_A530ProcesoFacturacionMasivaId
               }
               , new Object[] {
               T001G10_A1CveFteMT, T001G10_A530ProcesoFacturacionMasivaId
               }
               , new Object[] {
               T001G11_A1CveFteMT, T001G11_A530ProcesoFacturacionMasivaId
               }
               , new Object[] {
               T001G12_A530ProcesoFacturacionMasivaId, T001G12_A531ProcesoFacturacionMasivaEstatus, T001G12_A532ProcesoFacturacionMasivaUsuario, T001G12_n532ProcesoFacturacionMasivaUsuario, T001G12_A533ProcesoFacturacionMasivaFecha, T001G12_n533ProcesoFacturacionMasivaFecha, T001G12_A1CveFteMT
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001G16_A1CveFteMT, T001G16_A530ProcesoFacturacionMasivaId
               }
               , new Object[] {
               T001G17_A1CveFteMT, T001G17_A530ProcesoFacturacionMasivaId, T001G17_A534ProcesoFacturacionMasivaFact, T001G17_A535ProcesoFacturacionMasivaCaja, T001G17_n535ProcesoFacturacionMasivaCaja, T001G17_A536ProcesoFacturacionMasivaCajaFec, T001G17_n536ProcesoFacturacionMasivaCajaFec, T001G17_A537ProcesoFacturacionMasivaSerie, T001G17_n537ProcesoFacturacionMasivaSerie, T001G17_A538ProcesoFacturacionMasivaFolio,
               T001G17_n538ProcesoFacturacionMasivaFolio, T001G17_A539ProcesoFacturacionMasivaImpDesc, T001G17_n539ProcesoFacturacionMasivaImpDesc, T001G17_A540ProcesoFacturacionMasivaDescFteDes, T001G17_n540ProcesoFacturacionMasivaDescFteDes, T001G17_A541ProcesoFacturacionMasivaFteDesc, T001G17_n541ProcesoFacturacionMasivaFteDesc
               }
               , new Object[] {
               T001G18_A1CveFteMT, T001G18_A530ProcesoFacturacionMasivaId, T001G18_A534ProcesoFacturacionMasivaFact
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001G22_A1CveFteMT, T001G22_A530ProcesoFacturacionMasivaId, T001G22_A534ProcesoFacturacionMasivaFact
               }
               , new Object[] {
               T001G23_A1CveFteMT
               }
            }
         );
      }

   }

}
