using GeneXus.Data;
using GeneXus.Db;
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.SD;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class tusuarioslimpia : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives every field a non-null starting value and builds the data store provider. Later
      /// rendering and comparisons can then read any field without a null check. The buffer arrays
      /// must be created before pr_default, because the provider captures these array references
      /// when it is constructed.
      /// </summary>
      public override void initialize( )
      {
         // With an empty prefix, control names are not prefixed.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A280TpoUsr = "";
         A260CtaDesUsr = "";
         A272ModContUsr = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new form object is created for each component instance, so form state is not shared
         // between instances.
         Form = new GXWebForm();
         sXEvt = "";
         GX_FocusControl = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         lblTextblockcveusr_Jsonclick = "";
         A155CveUsr = "";
         lblTextblockusuariotonalli_Jsonclick = "";
         A282UsuarioTonalli = "";
         lblTextblocknomusr_Jsonclick = "";
         A156NomUsr = "";
         lblTextblockpuestousuario_Jsonclick = "";
         A274PuestoUsuario = "";
         lblTextblockclaveseg_Jsonclick = "";
         A256ClaveSeg = "";
         lblTextblockclavecrip_Jsonclick = "";
         lblTextblocktpoautusr_Jsonclick = "";
         A279TpoAutUsr = "";
         lblTextblockfecausu_Jsonclick = "";
         // DateTime.MinValue serves as the empty date for every date field and date buffer on this
         // screen.
         A264FecAUsu = DateTime.MinValue;
         lblTextblockhorausu_Jsonclick = "";
         A271HorAUsu = "";
         lblTextblockaccperusu_Jsonclick = "";
         lblTextblocktpousr_Jsonclick = "";
         lblTextblockctadesusr_Jsonclick = "";
         lblTextblockmodcontusr_Jsonclick = "";
         lblTextblockfecviusr_Jsonclick = "";
         A268FecVIUsr = DateTime.MinValue;
         lblTextblockfecvfusr_Jsonclick = "";
         A267FecVFUsr = DateTime.MinValue;
         lblTextblockcorreoeusuario_Jsonclick = "";
         A259CorreoEUsuario = "";
         lblTextblockcvecalendario_Jsonclick = "";
         lblTextblockactorsustituto_Jsonclick = "";
         A254ActorSustituto = "";
         lblTextblockusuariosustituto_Jsonclick = "";
         A281UsuarioSustituto = "";
         lblTextblocktiempoexpsesionusuario_Jsonclick = "";
         A278TiempoExpSesionUsuario = DateTime.MinValue;
         lblTextblockcveidioma_Jsonclick = "";
         lblTextblockobsusr_Jsonclick = "";
         A273ObsUsr = "";
         lblTextblockhorassesionusuario_Jsonclick = "";
         lblTextblockcontrol1usuario_Jsonclick = "";
         A257Control1Usuario = "";
         lblTextblockcontrol2usuario_Jsonclick = "";
         A258Control2Usuario = "";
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
         // The Z fields start with the same empty values as the matching A fields, so on a fresh
         // screen each pair holds equal values.
         Z155CveUsr = "";
         Z282UsuarioTonalli = "";
         Z156NomUsr = "";
         Z274PuestoUsuario = "";
         Z256ClaveSeg = "";
         Z279TpoAutUsr = "";
         Z264FecAUsu = DateTime.MinValue;
         Z271HorAUsu = "";
         Z280TpoUsr = "";
         Z260CtaDesUsr = "";
         Z272ModContUsr = "";
         Z268FecVIUsr = DateTime.MinValue;
         Z267FecVFUsr = DateTime.MinValue;
         Z259CorreoEUsuario = "";
         Z254ActorSustituto = "";
         Z281UsuarioSustituto = "";
         Z278TiempoExpSesionUsuario = DateTime.MinValue;
         Z257Control1Usuario = "";
         Z258Control2Usuario = "";
         // The screen's mode starts out empty, meaning no mode has been chosen yet for this
         // request.
         Gx_mode = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Z273ObsUsr is reset here, separately from the other Z fields. The matching A273ObsUsr
         // was already reset earlier in this method.
         Z273ObsUsr = "";
         // Every column buffer is a one-element array, so element 0 can be read even before any
         // fetch. Strings start as "", dates as DateTime.MinValue, and numeric and flag types
         // start at their zero or false defaults.
         T000V4_A155CveUsr = new string[] {""} ;
         T000V4_A282UsuarioTonalli = new string[] {""} ;
         T000V4_A156NomUsr = new string[] {""} ;
         T000V4_A274PuestoUsuario = new string[] {""} ;
         T000V4_A256ClaveSeg = new string[] {""} ;
         // This cursor buffer is a long array, while the screen field A255ClaveCrip is an int. A
         // value copied from the buffer to the field has to fit in the int range.
         T000V4_A255ClaveCrip = new long[1] ;
         T000V4_A279TpoAutUsr = new string[] {""} ;
         T000V4_A264FecAUsu = new DateTime[] {DateTime.MinValue} ;
         T000V4_A271HorAUsu = new string[] {""} ;
         T000V4_A253AccPerUsu = new short[1] ;
         T000V4_A280TpoUsr = new string[] {""} ;
         T000V4_A260CtaDesUsr = new string[] {""} ;
         T000V4_A272ModContUsr = new string[] {""} ;
         T000V4_A268FecVIUsr = new DateTime[] {DateTime.MinValue} ;
         T000V4_A267FecVFUsr = new DateTime[] {DateTime.MinValue} ;
         T000V4_A259CorreoEUsuario = new string[] {""} ;
         T000V4_A261CveCalendario = new int[1] ;
         // Among all these columns, only the calendar key has a null indicator. So only
         // CveCalendario can come back from the database as absent rather than as a value.
         // Resetting the flag to false makes each buffer start out as "not null".
         T000V4_n261CveCalendario = new bool[] {false} ;
         T000V4_A254ActorSustituto = new string[] {""} ;
         T000V4_A281UsuarioSustituto = new string[] {""} ;
         T000V4_A278TiempoExpSesionUsuario = new DateTime[] {DateTime.MinValue} ;
         T000V4_A262CveIdioma = new int[1] ;
         T000V4_A273ObsUsr = new string[] {""} ;
         T000V4_A270HorasSesionUsuario = new short[1] ;
         T000V4_A257Control1Usuario = new string[] {""} ;
         T000V4_A258Control2Usuario = new string[] {""} ;
         // T000V5, T000V6, T000V7 and T000V14 return only the user key. Full rows come only
         // through the 26-column cursors T000V3, T000V4 and T000V8, which share one layout.
         T000V5_A155CveUsr = new string[] {""} ;
         T000V3_A155CveUsr = new string[] {""} ;
         T000V3_A282UsuarioTonalli = new string[] {""} ;
         T000V3_A156NomUsr = new string[] {""} ;
         T000V3_A274PuestoUsuario = new string[] {""} ;
         T000V3_A256ClaveSeg = new string[] {""} ;
         T000V3_A255ClaveCrip = new long[1] ;
         T000V3_A279TpoAutUsr = new string[] {""} ;
         T000V3_A264FecAUsu = new DateTime[] {DateTime.MinValue} ;
         T000V3_A271HorAUsu = new string[] {""} ;
         T000V3_A253AccPerUsu = new short[1] ;
         T000V3_A280TpoUsr = new string[] {""} ;
         T000V3_A260CtaDesUsr = new string[] {""} ;
         T000V3_A272ModContUsr = new string[] {""} ;
         T000V3_A268FecVIUsr = new DateTime[] {DateTime.MinValue} ;
         T000V3_A267FecVFUsr = new DateTime[] {DateTime.MinValue} ;
         T000V3_A259CorreoEUsuario = new string[] {""} ;
         T000V3_A261CveCalendario = new int[1] ;
         T000V3_n261CveCalendario = new bool[] {false} ;
         T000V3_A254ActorSustituto = new string[] {""} ;
         T000V3_A281UsuarioSustituto = new string[] {""} ;
         T000V3_A278TiempoExpSesionUsuario = new DateTime[] {DateTime.MinValue} ;
         T000V3_A262CveIdioma = new int[1] ;
         T000V3_A273ObsUsr = new string[] {""} ;
         T000V3_A270HorasSesionUsuario = new short[1] ;
         T000V3_A257Control1Usuario = new string[] {""} ;
         T000V3_A258Control2Usuario = new string[] {""} ;
         // sMode29 starts empty so that no earlier mode value can carry over.
         sMode29 = "";
         T000V6_A155CveUsr = new string[] {""} ;
         T000V7_A155CveUsr = new string[] {""} ;
         T000V8_A155CveUsr = new string[] {""} ;
         T000V8_A282UsuarioTonalli = new string[] {""} ;
         T000V8_A156NomUsr = new string[] {""} ;
         T000V8_A274PuestoUsuario = new string[] {""} ;
         T000V8_A256ClaveSeg = new string[] {""} ;
         T000V8_A255ClaveCrip = new long[1] ;
         T000V8_A279TpoAutUsr = new string[] {""} ;
         T000V8_A264FecAUsu = new DateTime[] {DateTime.MinValue} ;
         T000V8_A271HorAUsu = new string[] {""} ;
         T000V8_A253AccPerUsu = new short[1] ;
         T000V8_A280TpoUsr = new string[] {""} ;
         T000V8_A260CtaDesUsr = new string[] {""} ;
         T000V8_A272ModContUsr = new string[] {""} ;
         T000V8_A268FecVIUsr = new DateTime[] {DateTime.MinValue} ;
         T000V8_A267FecVFUsr = new DateTime[] {DateTime.MinValue} ;
         T000V8_A259CorreoEUsuario = new string[] {""} ;
         T000V8_A261CveCalendario = new int[1] ;
         T000V8_n261CveCalendario = new bool[] {false} ;
         T000V8_A254ActorSustituto = new string[] {""} ;
         T000V8_A281UsuarioSustituto = new string[] {""} ;
         T000V8_A278TiempoExpSesionUsuario = new DateTime[] {DateTime.MinValue} ;
         T000V8_A262CveIdioma = new int[1] ;
         T000V8_A273ObsUsr = new string[] {""} ;
         T000V8_A270HorasSesionUsuario = new short[1] ;
         T000V8_A257Control1Usuario = new string[] {""} ;
         T000V8_A258Control2Usuario = new string[] {""} ;
         // T000V12 and T000V13 return keys that are not part of the user record: a session key,
         // and a pair made of a source key and an axis key. T000V13 also returns CveUsr, which
         // ties each row back to the user.
         T000V12_A263CveSesionTonalli = new long[1] ;
         T000V13_A155CveUsr = new string[] {""} ;
         T000V13_A1CveFteMT = new string[] {""} ;
         T000V13_A51CveEjeMT = new short[1] ;
         T000V14_A155CveUsr = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         // These temporary strings start empty so that none of them holds a leftover value before
         // first use.
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char4 = "";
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
         // There are two separate message lists, so messages kept in one are not mixed with
         // messages in the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         GXt_char31 = "";
         isValidOutput = new GxUnknownObjectCollection();
         // Each inner array belongs to one cursor, in the same order as the cursors declared in
         // tusuarioslimpia__default. Inside each inner array, the buffers follow that cursor's
         // column order. The provider binds them by position, so inserting, dropping or reordering
         // an entry hands one cursor's values to another cursor's buffers. For example, the
         // T000V12 group is the eleventh entry (index 10), and the T000V13 group is index 11.
         pr_default = new DataStoreProvider(context, new tusuarioslimpia__default(),
            new Object[][] {
                new Object[] {
               T000V2_A155CveUsr, T000V2_A282UsuarioTonalli, T000V2_A156NomUsr, T000V2_A274PuestoUsuario, T000V2_A256ClaveSeg, T000V2_A255ClaveCrip, T000V2_A279TpoAutUsr, T000V2_A264FecAUsu, T000V2_A271HorAUsu, T000V2_A253AccPerUsu,
               T000V2_A280TpoUsr, T000V2_A260CtaDesUsr, T000V2_A272ModContUsr, T000V2_A268FecVIUsr, T000V2_A267FecVFUsr, T000V2_A259CorreoEUsuario, T000V2_A261CveCalendario, T000V2_n261CveCalendario, T000V2_A254ActorSustituto, T000V2_A281UsuarioSustituto,
               T000V2_A278TiempoExpSesionUsuario, T000V2_A262CveIdioma, T000V2_A273ObsUsr, T000V2_A270HorasSesionUsuario, T000V2_A257Control1Usuario, T000V2_A258Control2Usuario
               }
               , new Object[] {
               T000V3_A155CveUsr, T000V3_A282UsuarioTonalli, T000V3_A156NomUsr, T000V3_A274PuestoUsuario, T000V3_A256ClaveSeg, T000V3_A255ClaveCrip, T000V3_A279TpoAutUsr, T000V3_A264FecAUsu, T000V3_A271HorAUsu, T000V3_A253AccPerUsu,
               T000V3_A280TpoUsr, T000V3_A260CtaDesUsr, T000V3_A272ModContUsr, T000V3_A268FecVIUsr, T000V3_A267FecVFUsr, T000V3_A259CorreoEUsuario, T000V3_A261CveCalendario, T000V3_n261CveCalendario, T000V3_A254ActorSustituto, T000V3_A281UsuarioSustituto,
               T000V3_A278TiempoExpSesionUsuario, T000V3_A262CveIdioma, T000V3_A273ObsUsr, T000V3_A270HorasSesionUsuario, T000V3_A257Control1Usuario, T000V3_A258Control2Usuario
               }
               , new Object[] {
               T000V4_A155CveUsr, T000V4_A282UsuarioTonalli, T000V4_A156NomUsr, T000V4_A274PuestoUsuario, T000V4_A256ClaveSeg, T000V4_A255ClaveCrip, T000V4_A279TpoAutUsr, T000V4_A264FecAUsu, T000V4_A271HorAUsu, T000V4_A253AccPerUsu,
               T000V4_A280TpoUsr, T000V4_A260CtaDesUsr, T000V4_A272ModContUsr, T000V4_A268FecVIUsr, T000V4_A267FecVFUsr, T000V4_A259CorreoEUsuario, T000V4_A261CveCalendario, T000V4_n261CveCalendario, T000V4_A254ActorSustituto, T000V4_A281UsuarioSustituto,
               T000V4_A278TiempoExpSesionUsuario, T000V4_A262CveIdioma, T000V4_A273ObsUsr, T000V4_A270HorasSesionUsuario, T000V4_A257Control1Usuario, T000V4_A258Control2Usuario
               }
               , new Object[] {
               T000V5_A155CveUsr
               }
               , new Object[] {
               T000V6_A155CveUsr
               }
               , new Object[] {
               T000V7_A155CveUsr
               }
               , new Object[] {
               T000V8_A155CveUsr, T000V8_A282UsuarioTonalli, T000V8_A156NomUsr, T000V8_A274PuestoUsuario, T000V8_A256ClaveSeg, T000V8_A255ClaveCrip, T000V8_A279TpoAutUsr, T000V8_A264FecAUsu, T000V8_A271HorAUsu, T000V8_A253AccPerUsu,
               T000V8_A280TpoUsr, T000V8_A260CtaDesUsr, T000V8_A272ModContUsr, T000V8_A268FecVIUsr, T000V8_A267FecVFUsr, T000V8_A259CorreoEUsuario, T000V8_A261CveCalendario, T000V8_n261CveCalendario, T000V8_A254ActorSustituto, T000V8_A281UsuarioSustituto,
               T000V8_A278TiempoExpSesionUsuario, T000V8_A262CveIdioma, T000V8_A273ObsUsr, T000V8_A270HorasSesionUsuario, T000V8_A257Control1Usuario, T000V8_A258Control2Usuario
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000V12_A263CveSesionTonalli
               }
               , new Object[] {
               T000V13_A155CveUsr, T000V13_A1CveFteMT, T000V13_A51CveEjeMT
               }
               , new Object[] {
               T000V14_A155CveUsr
               }
            }
         );
      }

      /// <summary>
      /// The fields below use two kinds of prefix. A fields carry the values shown and edited on
      /// the screen. Z fields are kept alongside them with the same types, one for each A field.
      /// </summary>
      // tusuarioslimpia.cs declares these fields too (ClaveCrip there as long, as the code reads it);
      // this copy stays out of the build, its own few fields are in tusuarioslimpia.PageAndSave.cs.
#if TUSUARIOSLIMPIA_SECOND_DECLARATIONS
      private short nGotPars ;
      private short GxWebError ;
      private short nIsMod_29 ;
      private short gxajaxcallmode ;
      /// <summary>
      /// The session-hours value is a short, the same as its cursor buffers, so it is limited to
      /// the short range.
      /// </summary>
      private short A270HorasSesionUsuario ;
      private short A253AccPerUsu ;
      private short Z270HorasSesionUsuario ;
      private short Z253AccPerUsu ;
      private short nBlankRcdCount29 ;
      private short nIsDirty_29 ;
      private short GX_JID ;
      private short Gx_BScreen ;
      private short RcdFound29 ;
      private int trnEnded ;
      /// <summary>
      /// Declared as int here, although the cursor buffers for this column are long arrays.
      /// </summary>
      private int A255ClaveCrip ;
      /// <summary>
      /// Nullable column: n261CveCalendario tells whether it is empty. Zero alone does not mean
      /// absent.
      /// </summary>
      private int A261CveCalendario ;
      private int A262CveIdioma ;
      private int Z255ClaveCrip ;
      private int Z261CveCalendario ;
      private int Z262CveIdioma ;
      private int idxLst ;
      /// <summary>
      /// Declared as long, matching the long buffer of cursor T000V12.
      /// </summary>
      private long A263CveSesionTonalli ;
      private long Z263CveSesionTonalli ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sPrefix ;
      private string A280TpoUsr ;
      private string A260CtaDesUsr ;
      private string A272ModContUsr ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string sXEvt ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string ClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Jsonclick ;
      private string lblTextblockcveusr_Jsonclick ;
      private string A155CveUsr ;
      private string lblTextblockusuariotonalli_Jsonclick ;
      private string A282UsuarioTonalli ;
      private string lblTextblocknomusr_Jsonclick ;
      private string A156NomUsr ;
      private string lblTextblockpuestousuario_Jsonclick ;
      private string A274PuestoUsuario ;
      private string lblTextblockclaveseg_Jsonclick ;
      private string A256ClaveSeg ;
      private string lblTextblockclavecrip_Jsonclick ;
      private string lblTextblocktpoautusr_Jsonclick ;
      private string A279TpoAutUsr ;
      private string lblTextblockfecausu_Jsonclick ;
      private string lblTextblockhorausu_Jsonclick ;
      private string A271HorAUsu ;
      private string lblTextblockaccperusu_Jsonclick ;
      private string lblTextblocktpousr_Jsonclick ;
      private string lblTextblockctadesusr_Jsonclick ;
      private string lblTextblockmodcontusr_Jsonclick ;
      private string lblTextblockfecviusr_Jsonclick ;
      private string lblTextblockfecvfusr_Jsonclick ;
      private string lblTextblockcorreoeusuario_Jsonclick ;
      private string A259CorreoEUsuario ;
      private string lblTextblockcvecalendario_Jsonclick ;
      private string lblTextblockactorsustituto_Jsonclick ;
      private string A254ActorSustituto ;
      private string lblTextblockusuariosustituto_Jsonclick ;
      private string A281UsuarioSustituto ;
      private string lblTextblocktiempoexpsesionusuario_Jsonclick ;
      private string lblTextblockcveidioma_Jsonclick ;
      private string lblTextblockobsusr_Jsonclick ;
      private string lblTextblockhorassesionusuario_Jsonclick ;
      private string lblTextblockcontrol1usuario_Jsonclick ;
      private string A257Control1Usuario ;
      private string lblTextblockcontrol2usuario_Jsonclick ;
      private string A258Control2Usuario ;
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
      private string Z155CveUsr ;
      private string Z282UsuarioTonalli ;
      private string Z156NomUsr ;
      private string Z274PuestoUsuario ;
      private string Z256ClaveSeg ;
      private string Z279TpoAutUsr ;
      private string Z271HorAUsu ;
      private string Z280TpoUsr ;
      private string Z260CtaDesUsr ;
      private string Z272ModContUsr ;
      private string Z259CorreoEUsuario ;
      private string Z254ActorSustituto ;
      private string Z281UsuarioSustituto ;
      private string Z257Control1Usuario ;
      private string Z258Control2Usuario ;
      private string Gx_mode ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sMode29 ;
      private string sDynURL ;
      private string FormProcess ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      private string GXt_char10 ;
      private string GXt_char11 ;
      private string GXt_char12 ;
      private string GXt_char13 ;
      private string GXt_char14 ;
      private string GXt_char15 ;
      private string GXt_char16 ;
      private string GXt_char17 ;
      private string GXt_char18 ;
      private string GXt_char19 ;
      private string GXt_char20 ;
      private string GXt_char21 ;
      private string GXt_char22 ;
      private string GXt_char23 ;
      private string GXt_char24 ;
      private string GXt_char25 ;
      private string GXt_char26 ;
      private string GXt_char27 ;
      private string GXt_char28 ;
      private string GXt_char29 ;
      private string GXt_char30 ;
      private string GXt_char31 ;
      private DateTime A264FecAUsu ;
      private DateTime A268FecVIUsr ;
      private DateTime A267FecVFUsr ;
      private DateTime A278TiempoExpSesionUsuario ;
      private DateTime Z264FecAUsu ;
      private DateTime Z268FecVIUsr ;
      private DateTime Z267FecVFUsr ;
      private DateTime Z278TiempoExpSesionUsuario ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Null indicator for A261CveCalendario. It must be read together with the value, because a
      /// true flag means the calendar key is absent whatever number the value holds.
      /// </summary>
      private bool n261CveCalendario ;
      private bool wbErr ;
      private bool Gx_longc ;
      /// <summary>
      /// ObsUsr is declared separately from the other string pairs, but it is still a string column
      /// with an A/Z pair like the rest.
      /// </summary>
      private string Z273ObsUsr ;
      private string A273ObsUsr ;
      private IGxDataStore dsDefault ;
      private GXWebForm Form ;
      private GeneXus.Utils.GxUnknownObjectCollection isValidOutput ;
      /// <summary>
      /// Provider for every cursor of this screen. Its per-cursor buffers are the T000Vn arrays
      /// declared below.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers for cursor T000V4, in the same column order as its entry in pr_default.
      /// </summary>
      private string[] T000V4_A155CveUsr ;
      private string[] T000V4_A282UsuarioTonalli ;
      private string[] T000V4_A156NomUsr ;
      private string[] T000V4_A274PuestoUsuario ;
      private string[] T000V4_A256ClaveSeg ;
      private long[] T000V4_A255ClaveCrip ;
      private string[] T000V4_A279TpoAutUsr ;
      private DateTime[] T000V4_A264FecAUsu ;
      private string[] T000V4_A271HorAUsu ;
      private short[] T000V4_A253AccPerUsu ;
      private string[] T000V4_A280TpoUsr ;
      private string[] T000V4_A260CtaDesUsr ;
      private string[] T000V4_A272ModContUsr ;
      private DateTime[] T000V4_A268FecVIUsr ;
      private DateTime[] T000V4_A267FecVFUsr ;
      private string[] T000V4_A259CorreoEUsuario ;
      private int[] T000V4_A261CveCalendario ;
      private bool[] T000V4_n261CveCalendario ;
      private string[] T000V4_A254ActorSustituto ;
      private string[] T000V4_A281UsuarioSustituto ;
      private DateTime[] T000V4_A278TiempoExpSesionUsuario ;
      private int[] T000V4_A262CveIdioma ;
      private string[] T000V4_A273ObsUsr ;
      private short[] T000V4_A270HorasSesionUsuario ;
      private string[] T000V4_A257Control1Usuario ;
      private string[] T000V4_A258Control2Usuario ;
      private string[] T000V5_A155CveUsr ;
      /// <summary>
      /// Buffers for cursor T000V3, with the same 26-column layout as T000V4 and T000V8.
      /// </summary>
      private string[] T000V3_A155CveUsr ;
      private string[] T000V3_A282UsuarioTonalli ;
      private string[] T000V3_A156NomUsr ;
      private string[] T000V3_A274PuestoUsuario ;
      private string[] T000V3_A256ClaveSeg ;
      private long[] T000V3_A255ClaveCrip ;
      private string[] T000V3_A279TpoAutUsr ;
      private DateTime[] T000V3_A264FecAUsu ;
      private string[] T000V3_A271HorAUsu ;
      private short[] T000V3_A253AccPerUsu ;
      private string[] T000V3_A280TpoUsr ;
      private string[] T000V3_A260CtaDesUsr ;
      private string[] T000V3_A272ModContUsr ;
      private DateTime[] T000V3_A268FecVIUsr ;
      private DateTime[] T000V3_A267FecVFUsr ;
      private string[] T000V3_A259CorreoEUsuario ;
      private int[] T000V3_A261CveCalendario ;
      private bool[] T000V3_n261CveCalendario ;
      private string[] T000V3_A254ActorSustituto ;
      private string[] T000V3_A281UsuarioSustituto ;
      private DateTime[] T000V3_A278TiempoExpSesionUsuario ;
      private int[] T000V3_A262CveIdioma ;
      private string[] T000V3_A273ObsUsr ;
      private short[] T000V3_A270HorasSesionUsuario ;
      private string[] T000V3_A257Control1Usuario ;
      private string[] T000V3_A258Control2Usuario ;
      private string[] T000V6_A155CveUsr ;
      private string[] T000V7_A155CveUsr ;
      /// <summary>
      /// Buffers for cursor T000V8, with the same layout as T000V3 and T000V4.
      /// </summary>
      private string[] T000V8_A155CveUsr ;
      private string[] T000V8_A282UsuarioTonalli ;
      private string[] T000V8_A156NomUsr ;
      private string[] T000V8_A274PuestoUsuario ;
      private string[] T000V8_A256ClaveSeg ;
      private long[] T000V8_A255ClaveCrip ;
      private string[] T000V8_A279TpoAutUsr ;
      private DateTime[] T000V8_A264FecAUsu ;
      private string[] T000V8_A271HorAUsu ;
      private short[] T000V8_A253AccPerUsu ;
      private string[] T000V8_A280TpoUsr ;
      private string[] T000V8_A260CtaDesUsr ;
      private string[] T000V8_A272ModContUsr ;
      private DateTime[] T000V8_A268FecVIUsr ;
      private DateTime[] T000V8_A267FecVFUsr ;
      private string[] T000V8_A259CorreoEUsuario ;
      private int[] T000V8_A261CveCalendario ;
      private bool[] T000V8_n261CveCalendario ;
      private string[] T000V8_A254ActorSustituto ;
      private string[] T000V8_A281UsuarioSustituto ;
      private DateTime[] T000V8_A278TiempoExpSesionUsuario ;
      private int[] T000V8_A262CveIdioma ;
      private string[] T000V8_A273ObsUsr ;
      private short[] T000V8_A270HorasSesionUsuario ;
      private string[] T000V8_A257Control1Usuario ;
      private string[] T000V8_A258Control2Usuario ;
      /// <summary>
      /// Single-column buffer for cursor T000V12.
      /// </summary>
      private long[] T000V12_A263CveSesionTonalli ;
      /// <summary>
      /// Three-column buffers for cursor T000V13: user key, source key and axis key, in that order.
      /// </summary>
      private string[] T000V13_A155CveUsr ;
      private string[] T000V13_A1CveFteMT ;
      private short[] T000V13_A51CveEjeMT ;
      private string[] T000V14_A155CveUsr ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
#endif
   }

}
