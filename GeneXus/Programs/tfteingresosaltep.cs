/*
 * Declares the instance state of an ASP.NET page class derived from GXDataArea, for a form that
 * shows and edits one record of values. Three kinds of field sit side by side: on-screen control
 * settings (visibility and enablement ints, internal names, click handler strings), the record
 * values themselves in paired A and Z slots, and typed array buffers grouped by a T-prefixed code.
 * All of them are instance fields, so every member of this partial class reads and writes the same
 * copies. The only method here, INITENV, checks the shared GxWebError field and returns early when
 * it is set.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Razor;
using GeneXus.Cryptography;
namespace GeneXus.Programs {
   public partial class tfteingresosaltep : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Environment setup hook. Its body consists of a single guard on GxWebError, so an earlier
      /// web error makes it return before doing anything else.
      /// </summary>
      protected void INITENV( )
      {
         // A nonzero GxWebError, for example 1, takes the early return; 0 lets control reach the
         // end of the method.
         if ( GxWebError != 0 )
         {
            // Leaves at once so that no setup runs once a web error has been recorded.
            return  ;
         }
      }

      /// <summary>
      /// Web error status read by INITENV. Zero means no error, and any other value makes INITENV
      /// return straight away.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Page status flags. They are declared as shorts rather than bools, so code reading them
      /// compares against numbers, not true and false.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      /// <summary>
      /// Current short-typed record values. Each one has a Z-prefixed twin with the same numeric
      /// suffix and the same type, declared just below.
      /// </summary>
      private short A420ClasFteIng ;
      private short A428MesVenCto ;
      private short A429DiaVenCto ;
      private short A436TpoPerFteIng ;
      private short A437CveCtb ;
      private short A446DiaVFteIng ;
      /// <summary>
      /// Short-typed Z twins of the A fields above. Because the types match exactly, values can be
      /// copied either way without conversion or overflow checks.
      /// </summary>
      private short Z420ClasFteIng ;
      private short Z428MesVenCto ;
      private short Z429DiaVenCto ;
      private short Z436TpoPerFteIng ;
      private short Z437CveCtb ;
      private short Z446DiaVFteIng ;
      /// <summary>
      /// Short-typed working values. RcdFound43 shares the suffix 43 with the string sMode43
      /// declared further down.
      /// </summary>
      private short GX_JID ;
      private short RcdFound43 ;
      private short Gx_BScreen ;
      private short gxajaxcallmode ;
      private short wbTemp ;
      /// <summary>
      /// Int counterpart to the short flags above. It is the only status flag in this block
      /// declared as int.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Button visibility held as ints, not bools. Only enter, check, delete and get also have an
      /// Enabled int, so the other buttons (first, previous, next, last, select, cancel, help) can
      /// only be shown or hidden, never greyed out.
      /// </summary>
      private int bttBtn_first_Visible ;
      private int bttBtn_previous_Visible ;
      private int bttBtn_next_Visible ;
      private int bttBtn_last_Visible ;
      private int bttBtn_select_Visible ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_check_Visible ;
      private int bttBtn_check_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_delete_Enabled ;
      private int bttBtn_help_Visible ;
      /// <summary>
      /// One Enabled int per edit control. The combo boxes declared further down have no Enabled
      /// int in this class, so their enablement is not kept in this block.
      /// </summary>
      private int edtCveFteMT_Enabled ;
      private int edtCveFteIng_Enabled ;
      private int bttBtn_get_Visible ;
      private int bttBtn_get_Enabled ;
      private int edtClasFteIng_Enabled ;
      private int edtDesFteIng_Enabled ;
      private int edtDeCFteIng_Enabled ;
      private int edtFteIngDia_Enabled ;
      private int edtFteDINDia_Enabled ;
      private int edtSalMinFteIng_Enabled ;
      private int edtImpFteIng_Enabled ;
      private int edtMesVenCto_Enabled ;
      private int edtDiaVenCto_Enabled ;
      private int edtFuenteIngresoActualizacionFteIng_Enabled ;
      private int edtPorEmbIng_Enabled ;
      private int edtPorMulCto_Enabled ;
      private int edtTpoPerFteIng_Enabled ;
      private int edtCveCtb_Enabled ;
      private int edtDesCtb_Enabled ;
      private int edtAplFteIng_Enabled ;
      private int edtFtoLFteIng_Enabled ;
      private int edtFteIngAdi_Enabled ;
      private int edtFteIngRgo_Enabled ;
      private int edtFteIngRequ_Enabled ;
      private int edtFteIngEmba_Enabled ;
      private int edtFteIngMta_Enabled ;
      private int edtDiaVFteIng_Enabled ;
      private int edtFecVIFteIng_Enabled ;
      private int edtFecVFFteIng_Enabled ;
      private int edtPorcentajeImpBaseFteIng_Enabled ;
      private int edtCveFteIngDescripcion_Enabled ;
      /// <summary>
      /// Int error counters whose suffixes 377, 384, 455 and 460 match the four nullable string
      /// values A377, A384, A455 and A460, which have no edit control of their own here. AnyError1
      /// matches the suffix of A1CveFteMT.
      /// </summary>
      private int AnyError1 ;
      private int AnyError377 ;
      private int AnyError384 ;
      private int AnyError455 ;
      private int AnyError460 ;
      /// <summary>
      /// Int index used with lists.
      /// </summary>
      private int idxLst ;
      /// <summary>
      /// Long-typed current record values. A419CveFteIng appears in many more of the T array groups
      /// below than the other longs do.
      /// </summary>
      private long A419CveFteIng ;
      private long A433FuenteIngresoActualizacionFteIng ;
      private long A441FteIngAdi ;
      private long A442FteIngRgo ;
      private long A443FteIngRequ ;
      private long A444FteIngEmba ;
      private long A445FteIngMta ;
      /// <summary>
      /// Long Z twins of the A longs, in the same order and with matching suffixes.
      /// </summary>
      private long Z419CveFteIng ;
      private long Z433FuenteIngresoActualizacionFteIng ;
      private long Z441FteIngAdi ;
      private long Z442FteIngRgo ;
      private long Z443FteIngRequ ;
      private long Z444FteIngEmba ;
      private long Z445FteIngMta ;
      /// <summary>
      /// Decimal record values. Keeping them as decimal avoids binary rounding on amounts and
      /// percentages such as A450PorcentajeImpBaseFteIng.
      /// </summary>
      private decimal A426SalMinFteIng ;
      private decimal A427ImpFteIng ;
      private decimal A434PorEmbIng ;
      private decimal A435PorMulCto ;
      private decimal A450PorcentajeImpBaseFteIng ;
      /// <summary>
      /// Decimal Z twins in the same suffix order as the A decimals.
      /// </summary>
      private decimal Z426SalMinFteIng ;
      private decimal Z427ImpFteIng ;
      private decimal Z434PorEmbIng ;
      private decimal Z435PorMulCto ;
      private decimal Z450PorcentajeImpBaseFteIng ;
      /// <summary>
      /// The 527 pair is declared apart from the other decimals and in Z-then-A order. A527 also
      /// has the null flag n527FteIngresosFactorIVA and no edit control in this class.
      /// </summary>
      private decimal Z527FteIngresosFactorIVA ;
      private decimal A527FteIngresosFactorIVA ;
      /// <summary>
      /// General string working fields: a name prefix and a command buffer.
      /// </summary>
      private string sPrefix ;
      private string scmdbuf ;
      /// <summary>
      /// Two slots of the same type, so one can hold a saved copy of the other while the first is
      /// overwritten.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// String value that is present in every T-prefixed array group below, from the single-column
      /// groups to the full-record ones.
      /// </summary>
      private string A1CveFteMT ;
      /// <summary>
      /// The four values with suffixes 377, 384, 455 and 460 each have an n-prefixed bool flag and
      /// an AnyError counter. None of them has an edt or cmb control field in this class.
      /// </summary>
      private string A377CFDIClaveProdServID ;
      private string A384CFDIClaveUnidadID ;
      private string A455FteIngresoCveTpoFteFin ;
      private string A460FteIngresoCveFondoFin ;
      /// <summary>
      /// String values that back the combo boxes (cmbTpoFteIng, cmbPerModImpCto and so on). Each
      /// combo has a GXCombobox object plus an Internalname and Jsonclick string.
      /// </summary>
      private string A423TpoFteIng ;
      private string A430PerModImpCto ;
      private string A431PerDesImpCto ;
      private string A432CalculaActualizacionImporteFteIng ;
      private string A449IndicadorCalcImpBaseFteIng ;
      private string A451RedondearImporteFteIng ;
      private string A452FteIngresoTipoRedondeo ;
      private string A454FteIngIndCxC ;
      /// <summary>
      /// Saved tooltip and caption text kept across steps.
      /// </summary>
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Holds the name of the control that should receive focus. Control names come from the
      /// _Internalname strings below.
      /// </summary>
      private string GX_FocusControl ;
      /// <summary>
      /// First of the many control-name strings. Each edit control, button, label and table has its
      /// own _Internalname, and most also have a _Jsonclick string.
      /// </summary>
      private string edtCveFteMT_Internalname ;
      /// <summary>
      /// Scratch strings for styling and tag text while markup is built.
      /// </summary>
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      /// <summary>
      /// Name and click-handler strings for each of the eleven navigation and action buttons. Every
      /// button listed in the visibility block has both strings.
      /// </summary>
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private string bttBtn_select_Internalname ;
      private string bttBtn_select_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_check_Internalname ;
      private string bttBtn_check_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string bttBtn_help_Internalname ;
      private string bttBtn_help_Jsonclick ;
      /// <summary>
      /// Table and label names. The labels run from lblTextblock1 to lblTextblock37, and each has
      /// both an Internalname and a Jsonclick string.
      /// </summary>
      private string tblTable2_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtCveFteMT_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtCveFteIng_Internalname ;
      private string edtCveFteIng_Jsonclick ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtClasFteIng_Internalname ;
      private string edtClasFteIng_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      /// <summary>
      /// Here record values such as A421DesFteIng sit next to the name strings of the edit control
      /// that shows them, so a value and its control can be found together.
      /// </summary>
      private string A421DesFteIng ;
      private string edtDesFteIng_Internalname ;
      private string edtDesFteIng_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string A422DeCFteIng ;
      private string edtDeCFteIng_Internalname ;
      private string edtDeCFteIng_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      /// <summary>
      /// Combo control names. The GXCombobox objects themselves are declared near the end of the
      /// field list.
      /// </summary>
      private string cmbTpoFteIng_Internalname ;
      private string cmbTpoFteIng_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string A424FteIngDia ;
      private string edtFteIngDia_Internalname ;
      private string edtFteIngDia_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string A425FteDINDia ;
      private string edtFteDINDia_Internalname ;
      private string edtFteDINDia_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtSalMinFteIng_Internalname ;
      private string edtSalMinFteIng_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string edtImpFteIng_Internalname ;
      private string edtImpFteIng_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      /// <summary>
      /// Month and day controls for the short values A428MesVenCto and A429DiaVenCto.
      /// </summary>
      private string edtMesVenCto_Internalname ;
      private string edtMesVenCto_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string edtDiaVenCto_Internalname ;
      private string edtDiaVenCto_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string cmbPerModImpCto_Internalname ;
      private string cmbPerModImpCto_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string cmbPerDesImpCto_Internalname ;
      private string cmbPerDesImpCto_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string cmbCalculaActualizacionImporteFteIng_Internalname ;
      private string cmbCalculaActualizacionImporteFteIng_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      /// <summary>
      /// Control names for the long value A433FuenteIngresoActualizacionFteIng, which also appears
      /// in each full-record T group.
      /// </summary>
      private string edtFuenteIngresoActualizacionFteIng_Internalname ;
      private string edtFuenteIngresoActualizacionFteIng_Jsonclick ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private string edtPorEmbIng_Internalname ;
      private string edtPorEmbIng_Jsonclick ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      private string edtPorMulCto_Internalname ;
      private string edtPorMulCto_Jsonclick ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private string edtTpoPerFteIng_Internalname ;
      private string edtTpoPerFteIng_Jsonclick ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string edtCveCtb_Internalname ;
      private string edtCveCtb_Jsonclick ;
      private string lblTextblock21_Internalname ;
      private string lblTextblock21_Jsonclick ;
      /// <summary>
      /// A438DesCtb is a string value shown next to the short A437CveCtb. A437 has the null flag
      /// n437CveCtb and A438 has none.
      /// </summary>
      private string A438DesCtb ;
      private string edtDesCtb_Internalname ;
      private string edtDesCtb_Jsonclick ;
      private string lblTextblock22_Internalname ;
      private string lblTextblock22_Jsonclick ;
      /// <summary>
      /// Unlike most edit controls, AplFteIng and FtoLFteIng have only an Internalname and no
      /// Jsonclick string. Their values A439 and A440 are declared further down, after the bool
      /// flags.
      /// </summary>
      private string edtAplFteIng_Internalname ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock23_Jsonclick ;
      private string edtFtoLFteIng_Internalname ;
      private string lblTextblock24_Internalname ;
      private string lblTextblock24_Jsonclick ;
      /// <summary>
      /// Name strings for the five long values with suffixes 441 to 445, each shown in its own edit
      /// control.
      /// </summary>
      private string edtFteIngAdi_Internalname ;
      private string edtFteIngAdi_Jsonclick ;
      private string lblTextblock25_Internalname ;
      private string lblTextblock25_Jsonclick ;
      private string edtFteIngRgo_Internalname ;
      private string edtFteIngRgo_Jsonclick ;
      private string lblTextblock26_Internalname ;
      private string lblTextblock26_Jsonclick ;
      private string edtFteIngRequ_Internalname ;
      private string edtFteIngRequ_Jsonclick ;
      private string lblTextblock27_Internalname ;
      private string lblTextblock27_Jsonclick ;
      private string edtFteIngEmba_Internalname ;
      private string edtFteIngEmba_Jsonclick ;
      private string lblTextblock28_Internalname ;
      private string lblTextblock28_Jsonclick ;
      private string edtFteIngMta_Internalname ;
      private string edtFteIngMta_Jsonclick ;
      private string lblTextblock29_Internalname ;
      private string lblTextblock29_Jsonclick ;
      private string edtDiaVFteIng_Internalname ;
      private string edtDiaVFteIng_Jsonclick ;
      private string lblTextblock30_Internalname ;
      private string lblTextblock30_Jsonclick ;
      /// <summary>
      /// Date controls for the DateTime values A447FecVIFteIng and A448FecVFFteIng.
      /// </summary>
      private string edtFecVIFteIng_Internalname ;
      private string edtFecVIFteIng_Jsonclick ;
      private string lblTextblock31_Internalname ;
      private string lblTextblock31_Jsonclick ;
      private string edtFecVFFteIng_Internalname ;
      private string edtFecVFFteIng_Jsonclick ;
      private string lblTextblock32_Internalname ;
      private string lblTextblock32_Jsonclick ;
      private string cmbIndicadorCalcImpBaseFteIng_Internalname ;
      private string cmbIndicadorCalcImpBaseFteIng_Jsonclick ;
      private string lblTextblock33_Internalname ;
      private string lblTextblock33_Jsonclick ;
      private string edtPorcentajeImpBaseFteIng_Internalname ;
      private string edtPorcentajeImpBaseFteIng_Jsonclick ;
      private string lblTextblock34_Internalname ;
      private string lblTextblock34_Jsonclick ;
      private string cmbRedondearImporteFteIng_Internalname ;
      private string cmbRedondearImporteFteIng_Jsonclick ;
      private string lblTextblock35_Internalname ;
      private string lblTextblock35_Jsonclick ;
      private string cmbFteIngresoTipoRedondeo_Internalname ;
      private string cmbFteIngresoTipoRedondeo_Jsonclick ;
      private string lblTextblock36_Internalname ;
      private string lblTextblock36_Jsonclick ;
      /// <summary>
      /// A453CveFteIngDescripcion has a Z twin but appears in none of the T array groups. Unlike
      /// the other column values, it is not carried in the per-group arrays.
      /// </summary>
      private string A453CveFteIngDescripcion ;
      private string edtCveFteIngDescripcion_Internalname ;
      private string edtCveFteIngDescripcion_Jsonclick ;
      private string lblTextblock37_Internalname ;
      private string lblTextblock37_Jsonclick ;
      private string cmbFteIngIndCxC_Internalname ;
      private string cmbFteIngIndCxC_Jsonclick ;
      /// <summary>
      /// String Z twins. Every A field in this class has a Z field with the same suffix and type,
      /// including the ones with no control, such as 461, 526 and 542.
      /// </summary>
      private string Z1CveFteMT ;
      private string Z421DesFteIng ;
      private string Z422DeCFteIng ;
      private string Z423TpoFteIng ;
      private string Z424FteIngDia ;
      private string Z425FteDINDia ;
      private string Z430PerModImpCto ;
      private string Z431PerDesImpCto ;
      private string Z432CalculaActualizacionImporteFteIng ;
      private string Z438DesCtb ;
      private string Z449IndicadorCalcImpBaseFteIng ;
      private string Z451RedondearImporteFteIng ;
      private string Z452FteIngresoTipoRedondeo ;
      private string Z454FteIngIndCxC ;
      private string Z461FteIngresoUnidadMedida ;
      private string Z526FteIngresosCobroImpIVA ;
      private string Z542FteIngresosObjetoIVA ;
      private string Z377CFDIClaveProdServID ;
      private string Z384CFDIClaveUnidadID ;
      private string Z455FteIngresoCveTpoFteFin ;
      private string Z460FteIngresoCveFondoFin ;
      /// <summary>
      /// String values with null flags and no edit or combo control here. They travel only through
      /// fields and the T arrays.
      /// </summary>
      private string A461FteIngresoUnidadMedida ;
      private string A526FteIngresosCobroImpIVA ;
      private string A542FteIngresosObjetoIVA ;
      /// <summary>
      /// Mode string for the form.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Event name parts: the event string, grid and row ids, and event type.
      /// </summary>
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// Saved mode string carrying the suffix 43 shared with RcdFound43.
      /// </summary>
      private string sMode43 ;
      private string sDynURL ;
      private string FormProcess ;
      /// <summary>
      /// Three string temporaries numbered 3 to 1.
      /// </summary>
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string Z453CveFteIngDescripcion ;
      /// <summary>
      /// DateTime record values and their Z twins. These are the only DateTime values in the record
      /// set, apart from one array in the T001822 group.
      /// </summary>
      private DateTime A447FecVIFteIng ;
      private DateTime A448FecVFFteIng ;
      private DateTime Z447FecVIFteIng ;
      private DateTime Z448FecVFFteIng ;
      /// <summary>
      /// Bool set around the page entry point.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Null flags. The ten n-prefixed bools (suffixes 377, 384, 455, 460, 424, 437, 461, 526,
      /// 527, 542) each match a bool array of the same suffix in groups T00189, T00183, T001818 and
      /// T00182. Values without such a flag, for example A421, have no null marker in those groups.
      /// </summary>
      private bool n377CFDIClaveProdServID ;
      private bool n384CFDIClaveUnidadID ;
      private bool n455FteIngresoCveTpoFteFin ;
      private bool n460FteIngresoCveFondoFin ;
      /// <summary>
      /// Bool error marker, separate from the numeric error fields above.
      /// </summary>
      private bool wbErr ;
      private bool n424FteIngDia ;
      private bool n437CveCtb ;
      private bool n461FteIngresoUnidadMedida ;
      private bool n526FteIngresosCobroImpIVA ;
      private bool n527FteIngresosFactorIVA ;
      private bool n542FteIngresosObjetoIVA ;
      private bool Gx_longc ;
      /// <summary>
      /// String values and Z twins for the two edit controls that have no Jsonclick string.
      /// </summary>
      private string A439AplFteIng ;
      private string A440FtoLFteIng ;
      private string Z439AplFteIng ;
      private string Z440FtoLFteIng ;
      /// <summary>
      /// Output collection object.
      /// </summary>
      private GxUnknownObjectCollection isValidOutput ;
      /// <summary>
      /// Master page object for the page layout.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      /// <summary>
      /// Two data store handles, plus the provider pr_default declared below.
      /// </summary>
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The eight combo objects. Each pairs with an A string value of the same name and with its
      /// own Internalname and Jsonclick strings.
      /// </summary>
      private GXCombobox cmbTpoFteIng ;
      private GXCombobox cmbPerModImpCto ;
      private GXCombobox cmbPerDesImpCto ;
      private GXCombobox cmbCalculaActualizacionImporteFteIng ;
      private GXCombobox cmbIndicadorCalcImpBaseFteIng ;
      private GXCombobox cmbRedondearImporteFteIng ;
      private GXCombobox cmbFteIngresoTipoRedondeo ;
      private GXCombobox cmbFteIngIndCxC ;
      /// <summary>
      /// Data store provider the T-prefixed buffers are associated with by their naming.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Group T00189 holds one typed array per record value, 419 through 460, with each bool
      /// n-array placed right after the value it flags. This order is not shared by T00182, so
      /// positions in one group cannot be assumed in another.
      /// </summary>
      private long[] T00189_A419CveFteIng ;
      private short[] T00189_A420ClasFteIng ;
      private string[] T00189_A421DesFteIng ;
      private string[] T00189_A422DeCFteIng ;
      private string[] T00189_A423TpoFteIng ;
      private string[] T00189_A424FteIngDia ;
      private bool[] T00189_n424FteIngDia ;
      private string[] T00189_A425FteDINDia ;
      private decimal[] T00189_A426SalMinFteIng ;
      private decimal[] T00189_A427ImpFteIng ;
      private short[] T00189_A428MesVenCto ;
      private short[] T00189_A429DiaVenCto ;
      private string[] T00189_A430PerModImpCto ;
      private string[] T00189_A431PerDesImpCto ;
      private string[] T00189_A432CalculaActualizacionImporteFteIng ;
      private long[] T00189_A433FuenteIngresoActualizacionFteIng ;
      private decimal[] T00189_A434PorEmbIng ;
      private decimal[] T00189_A435PorMulCto ;
      private short[] T00189_A436TpoPerFteIng ;
      private short[] T00189_A437CveCtb ;
      private bool[] T00189_n437CveCtb ;
      private string[] T00189_A438DesCtb ;
      private string[] T00189_A439AplFteIng ;
      private string[] T00189_A440FtoLFteIng ;
      private long[] T00189_A441FteIngAdi ;
      private long[] T00189_A442FteIngRgo ;
      private long[] T00189_A443FteIngRequ ;
      private long[] T00189_A444FteIngEmba ;
      private long[] T00189_A445FteIngMta ;
      private short[] T00189_A446DiaVFteIng ;
      private DateTime[] T00189_A447FecVIFteIng ;
      private DateTime[] T00189_A448FecVFFteIng ;
      private string[] T00189_A449IndicadorCalcImpBaseFteIng ;
      private decimal[] T00189_A450PorcentajeImpBaseFteIng ;
      private string[] T00189_A451RedondearImporteFteIng ;
      private string[] T00189_A452FteIngresoTipoRedondeo ;
      private string[] T00189_A454FteIngIndCxC ;
      private string[] T00189_A461FteIngresoUnidadMedida ;
      private bool[] T00189_n461FteIngresoUnidadMedida ;
      private string[] T00189_A526FteIngresosCobroImpIVA ;
      private bool[] T00189_n526FteIngresosCobroImpIVA ;
      private decimal[] T00189_A527FteIngresosFactorIVA ;
      private bool[] T00189_n527FteIngresosFactorIVA ;
      private string[] T00189_A542FteIngresosObjetoIVA ;
      private bool[] T00189_n542FteIngresosObjetoIVA ;
      private string[] T00189_A1CveFteMT ;
      private string[] T00189_A377CFDIClaveProdServID ;
      private bool[] T00189_n377CFDIClaveProdServID ;
      private string[] T00189_A384CFDIClaveUnidadID ;
      private bool[] T00189_n384CFDIClaveUnidadID ;
      private string[] T00189_A455FteIngresoCveTpoFteFin ;
      private bool[] T00189_n455FteIngresoCveTpoFteFin ;
      private string[] T00189_A460FteIngresoCveFondoFin ;
      private bool[] T00189_n460FteIngresoCveFondoFin ;
      /// <summary>
      /// Single-column groups T00184 to T00188. Each holds only A1CveFteMT.
      /// </summary>
      private string[] T00184_A1CveFteMT ;
      private string[] T00185_A1CveFteMT ;
      private string[] T00186_A1CveFteMT ;
      private string[] T00187_A1CveFteMT ;
      private string[] T00188_A1CveFteMT ;
      /// <summary>
      /// Single-column groups T001810 to T001814, again holding only A1CveFteMT.
      /// </summary>
      private string[] T001810_A1CveFteMT ;
      private string[] T001811_A1CveFteMT ;
      private string[] T001812_A1CveFteMT ;
      private string[] T001813_A1CveFteMT ;
      private string[] T001814_A1CveFteMT ;
      /// <summary>
      /// Group T001815 pairs A1CveFteMT with A419CveFteIng, the same two-column shape as T001816,
      /// T001817 and T001823.
      /// </summary>
      private string[] T001815_A1CveFteMT ;
      private long[] T001815_A419CveFteIng ;
      /// <summary>
      /// Group T00183 has the same column set and order as T00189: long, short, string, decimal and
      /// DateTime arrays, with bool n-arrays interleaved.
      /// </summary>
      private long[] T00183_A419CveFteIng ;
      private short[] T00183_A420ClasFteIng ;
      private string[] T00183_A421DesFteIng ;
      private string[] T00183_A422DeCFteIng ;
      private string[] T00183_A423TpoFteIng ;
      private string[] T00183_A424FteIngDia ;
      private bool[] T00183_n424FteIngDia ;
      private string[] T00183_A425FteDINDia ;
      private decimal[] T00183_A426SalMinFteIng ;
      private decimal[] T00183_A427ImpFteIng ;
      private short[] T00183_A428MesVenCto ;
      private short[] T00183_A429DiaVenCto ;
      private string[] T00183_A430PerModImpCto ;
      private string[] T00183_A431PerDesImpCto ;
      private string[] T00183_A432CalculaActualizacionImporteFteIng ;
      private long[] T00183_A433FuenteIngresoActualizacionFteIng ;
      private decimal[] T00183_A434PorEmbIng ;
      private decimal[] T00183_A435PorMulCto ;
      private short[] T00183_A436TpoPerFteIng ;
      private short[] T00183_A437CveCtb ;
      private bool[] T00183_n437CveCtb ;
      private string[] T00183_A438DesCtb ;
      private string[] T00183_A439AplFteIng ;
      private string[] T00183_A440FtoLFteIng ;
      private long[] T00183_A441FteIngAdi ;
      private long[] T00183_A442FteIngRgo ;
      private long[] T00183_A443FteIngRequ ;
      private long[] T00183_A444FteIngEmba ;
      private long[] T00183_A445FteIngMta ;
      private short[] T00183_A446DiaVFteIng ;
      private DateTime[] T00183_A447FecVIFteIng ;
      private DateTime[] T00183_A448FecVFFteIng ;
      private string[] T00183_A449IndicadorCalcImpBaseFteIng ;
      private decimal[] T00183_A450PorcentajeImpBaseFteIng ;
      private string[] T00183_A451RedondearImporteFteIng ;
      private string[] T00183_A452FteIngresoTipoRedondeo ;
      private string[] T00183_A454FteIngIndCxC ;
      private string[] T00183_A461FteIngresoUnidadMedida ;
      private bool[] T00183_n461FteIngresoUnidadMedida ;
      private string[] T00183_A526FteIngresosCobroImpIVA ;
      private bool[] T00183_n526FteIngresosCobroImpIVA ;
      private decimal[] T00183_A527FteIngresosFactorIVA ;
      private bool[] T00183_n527FteIngresosFactorIVA ;
      private string[] T00183_A542FteIngresosObjetoIVA ;
      private bool[] T00183_n542FteIngresosObjetoIVA ;
      private string[] T00183_A1CveFteMT ;
      private string[] T00183_A377CFDIClaveProdServID ;
      private bool[] T00183_n377CFDIClaveProdServID ;
      private string[] T00183_A384CFDIClaveUnidadID ;
      private bool[] T00183_n384CFDIClaveUnidadID ;
      private string[] T00183_A455FteIngresoCveTpoFteFin ;
      private bool[] T00183_n455FteIngresoCveTpoFteFin ;
      private string[] T00183_A460FteIngresoCveFondoFin ;
      private bool[] T00183_n460FteIngresoCveFondoFin ;
      /// <summary>
      /// Two-column groups T001816 and T001817 with the same shape as T001815.
      /// </summary>
      private string[] T001816_A1CveFteMT ;
      private long[] T001816_A419CveFteIng ;
      private string[] T001817_A1CveFteMT ;
      private long[] T001817_A419CveFteIng ;
      /// <summary>
      /// Group T001818 has the full column set in the same order as T00189 and T00183.
      /// </summary>
      private long[] T001818_A419CveFteIng ;
      private short[] T001818_A420ClasFteIng ;
      private string[] T001818_A421DesFteIng ;
      private string[] T001818_A422DeCFteIng ;
      private string[] T001818_A423TpoFteIng ;
      private string[] T001818_A424FteIngDia ;
      private bool[] T001818_n424FteIngDia ;
      private string[] T001818_A425FteDINDia ;
      private decimal[] T001818_A426SalMinFteIng ;
      private decimal[] T001818_A427ImpFteIng ;
      private short[] T001818_A428MesVenCto ;
      private short[] T001818_A429DiaVenCto ;
      private string[] T001818_A430PerModImpCto ;
      private string[] T001818_A431PerDesImpCto ;
      private string[] T001818_A432CalculaActualizacionImporteFteIng ;
      private long[] T001818_A433FuenteIngresoActualizacionFteIng ;
      private decimal[] T001818_A434PorEmbIng ;
      private decimal[] T001818_A435PorMulCto ;
      private short[] T001818_A436TpoPerFteIng ;
      private short[] T001818_A437CveCtb ;
      private bool[] T001818_n437CveCtb ;
      private string[] T001818_A438DesCtb ;
      private string[] T001818_A439AplFteIng ;
      private string[] T001818_A440FtoLFteIng ;
      private long[] T001818_A441FteIngAdi ;
      private long[] T001818_A442FteIngRgo ;
      private long[] T001818_A443FteIngRequ ;
      private long[] T001818_A444FteIngEmba ;
      private long[] T001818_A445FteIngMta ;
      private short[] T001818_A446DiaVFteIng ;
      private DateTime[] T001818_A447FecVIFteIng ;
      private DateTime[] T001818_A448FecVFFteIng ;
      private string[] T001818_A449IndicadorCalcImpBaseFteIng ;
      private decimal[] T001818_A450PorcentajeImpBaseFteIng ;
      private string[] T001818_A451RedondearImporteFteIng ;
      private string[] T001818_A452FteIngresoTipoRedondeo ;
      private string[] T001818_A454FteIngIndCxC ;
      private string[] T001818_A461FteIngresoUnidadMedida ;
      private bool[] T001818_n461FteIngresoUnidadMedida ;
      private string[] T001818_A526FteIngresosCobroImpIVA ;
      private bool[] T001818_n526FteIngresosCobroImpIVA ;
      private decimal[] T001818_A527FteIngresosFactorIVA ;
      private bool[] T001818_n527FteIngresosFactorIVA ;
      private string[] T001818_A542FteIngresosObjetoIVA ;
      private bool[] T001818_n542FteIngresosObjetoIVA ;
      private string[] T001818_A1CveFteMT ;
      private string[] T001818_A377CFDIClaveProdServID ;
      private bool[] T001818_n377CFDIClaveProdServID ;
      private string[] T001818_A384CFDIClaveUnidadID ;
      private bool[] T001818_n384CFDIClaveUnidadID ;
      private string[] T001818_A455FteIngresoCveTpoFteFin ;
      private bool[] T001818_n455FteIngresoCveTpoFteFin ;
      private string[] T001818_A460FteIngresoCveFondoFin ;
      private bool[] T001818_n460FteIngresoCveFondoFin ;
      /// <summary>
      /// Group T001822 has a different shape from all other groups: A1CveFteMT plus short,
      /// DateTime, string, long and int arrays. Their suffixes 237, 239, 240, 471 and 909 belong to
      /// no field of this class.
      /// </summary>
      private string[] T001822_A1CveFteMT ;
      private short[] T001822_A237CveCaja ;
      private DateTime[] T001822_A239CveFecAsi ;
      private string[] T001822_A240CveSerFol ;
      private long[] T001822_A471CveFolio ;
      private int[] T001822_A909CveDetFolio ;
      /// <summary>
      /// Group T001823 pairs A1CveFteMT with A419CveFteIng, like T001815.
      /// </summary>
      private string[] T001823_A1CveFteMT ;
      private long[] T001823_A419CveFteIng ;
      /// <summary>
      /// Single-column groups T001824 to T001828, each holding only A1CveFteMT.
      /// </summary>
      private string[] T001824_A1CveFteMT ;
      private string[] T001825_A1CveFteMT ;
      private string[] T001826_A1CveFteMT ;
      private string[] T001827_A1CveFteMT ;
      private string[] T001828_A1CveFteMT ;
      /// <summary>
      /// Group T00182 has the same value columns as T00189, but all ten bool n-arrays are listed at
      /// the end rather than after each value.
      /// </summary>
      private long[] T00182_A419CveFteIng ;
      private short[] T00182_A420ClasFteIng ;
      private string[] T00182_A421DesFteIng ;
      private string[] T00182_A422DeCFteIng ;
      private string[] T00182_A423TpoFteIng ;
      private string[] T00182_A424FteIngDia ;
      private string[] T00182_A425FteDINDia ;
      private decimal[] T00182_A426SalMinFteIng ;
      private decimal[] T00182_A427ImpFteIng ;
      private short[] T00182_A428MesVenCto ;
      private short[] T00182_A429DiaVenCto ;
      private string[] T00182_A430PerModImpCto ;
      private string[] T00182_A431PerDesImpCto ;
      private string[] T00182_A432CalculaActualizacionImporteFteIng ;
      private long[] T00182_A433FuenteIngresoActualizacionFteIng ;
      private decimal[] T00182_A434PorEmbIng ;
      private decimal[] T00182_A435PorMulCto ;
      private short[] T00182_A436TpoPerFteIng ;
      private short[] T00182_A437CveCtb ;
      private string[] T00182_A438DesCtb ;
      private string[] T00182_A439AplFteIng ;
      private string[] T00182_A440FtoLFteIng ;
      private long[] T00182_A441FteIngAdi ;
      private long[] T00182_A442FteIngRgo ;
      private long[] T00182_A443FteIngRequ ;
      private long[] T00182_A444FteIngEmba ;
      private long[] T00182_A445FteIngMta ;
      private short[] T00182_A446DiaVFteIng ;
      private DateTime[] T00182_A447FecVIFteIng ;
      private DateTime[] T00182_A448FecVFFteIng ;
      private string[] T00182_A449IndicadorCalcImpBaseFteIng ;
      private decimal[] T00182_A450PorcentajeImpBaseFteIng ;
      private string[] T00182_A451RedondearImporteFteIng ;
      private string[] T00182_A452FteIngresoTipoRedondeo ;
      private string[] T00182_A454FteIngIndCxC ;
      private string[] T00182_A461FteIngresoUnidadMedida ;
      private string[] T00182_A526FteIngresosCobroImpIVA ;
      private decimal[] T00182_A527FteIngresosFactorIVA ;
      private string[] T00182_A542FteIngresosObjetoIVA ;
      private string[] T00182_A1CveFteMT ;
      private string[] T00182_A377CFDIClaveProdServID ;
      private string[] T00182_A384CFDIClaveUnidadID ;
      private string[] T00182_A455FteIngresoCveTpoFteFin ;
      private string[] T00182_A460FteIngresoCveFondoFin ;
      /// <summary>
      /// Null-flag arrays for group T00182. The suffix order here differs from the order in which
      /// their values are declared above.
      /// </summary>
      private bool[] T00182_n424FteIngDia ;
      private bool[] T00182_n437CveCtb ;
      private bool[] T00182_n461FteIngresoUnidadMedida ;
      private bool[] T00182_n526FteIngresosCobroImpIVA ;
      private bool[] T00182_n527FteIngresosFactorIVA ;
      private bool[] T00182_n542FteIngresosObjetoIVA ;
      private bool[] T00182_n377CFDIClaveProdServID ;
      private bool[] T00182_n384CFDIClaveUnidadID ;
      private bool[] T00182_n455FteIngresoCveTpoFteFin ;
      private bool[] T00182_n460FteIngresoCveFondoFin ;
      /// <summary>
      /// Web form object for the page.
      /// </summary>
      private GXWebForm Form ;
   }

}
