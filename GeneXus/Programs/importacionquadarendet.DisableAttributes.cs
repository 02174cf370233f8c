/*
 * Sets each edit control listed in DisableAttributes1M57 to read-only, both in the page object and
 * in the Ajax response sent to the browser. For every control, DisableAttributes1M57 first sets
 * the control's _Enabled field to 0. It then queues a property change named "Enabled" for that
 * control's internal name, and the value it sends is read back from the field just written. The
 * _Enabled fields belong to the partial class, so they keep the value 0 after the method returns,
 * and any other code in the class that reads them sees the controls as disabled.
 * assign_properties_default and ConfirmValues1M0 have empty bodies. RenderHtmlHeaders passes the
 * form's two meta lists to the header writer.
 */
using System ;
using GeneXus.Utils ;
using GeneXus.Resources ;
using GeneXus.Application ;
using GeneXus.Metadata ;
using GeneXus.Data.NTier ;
using GeneXus.Http ;
using System.Web.SessionState ;
using System.Xml.Serialization ;
namespace GeneXus.Programs {
   public partial class importacionquadarendet : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Disables the controls one at a time, in a fixed order, with no condition and no early
      /// exit, so every listed control ends up disabled on every call. Each control takes a pair of
      /// statements: the flag assignment, then the Ajax assignment that reads the flag. Calling the
      /// method twice leaves the same state but queues each property change a second time, with the
      /// same value "0". To bring a new control into this pass, add both lines of its pair, in that
      /// order, with its own _Enabled and _Internalname fields.
      /// </summary>
      protected void DisableAttributes1M57( )
      {
         // The two key fields are disabled first. This field keeps the value 0 until some other
         // code sets it again, so a caller that wants a control editable after this pass must
         // assign the flag afresh and send its own property change.
         edtImportacionQuadarenId_Enabled = 0;
         // The value is cast to decimal for StringUtil.Str, which formats it with a width of 5 and
         // 0 decimals. StringUtil.LTrim then strips any leading spaces that formatting adds, so a
         // flag of 0 is sent as the text "0". Because the value is read from the field on the line
         // above, that assignment must come first. If the two lines were swapped, the browser
         // would get whatever the flag held before, for example 1, while the server side held 0.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenId_Enabled), 5, 0)));
         edtImportacionQuadarenDetId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenDetId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenDetId_Enabled), 5, 0)));
         // Same pair as the key fields. The control is named by edtEmpleado_Internalname, so the
         // browser-side property change only reaches the right element if that field holds the
         // name the control was rendered with.
         edtEmpleado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmpleado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmpleado_Enabled), 5, 0)));
         edtImportacionQuadarenDetPlaza_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenDetPlaza_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenDetPlaza_Enabled), 5, 0)));
         // Each pair stands alone. Deleting one pair leaves that single control with its earlier
         // Enabled value in both the field and the browser, while all the others are still
         // disabled.
         edtProceso_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtProceso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtProceso_Enabled), 5, 0)));
         edtRecibo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRecibo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRecibo_Enabled), 5, 0)));
         // edtCamposID comes just before the numbered range and is handled the same way: flag to
         // 0, then a property change that reads the flag.
         edtCamposID_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCamposID_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCamposID_Enabled), 5, 0)));
         // Campo1 through Campo80 follow in rising numeric order, one pair each, with no number
         // skipped. The property changes are queued in the same order as the calls, so the
         // response lists Campo1 before Campo2 and so on, up to Campo80.
         edtCampo1_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo1_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo1_Enabled), 5, 0)));
         edtCampo2_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo2_Enabled), 5, 0)));
         edtCampo3_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo3_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo3_Enabled), 5, 0)));
         edtCampo4_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo4_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo4_Enabled), 5, 0)));
         edtCampo5_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo5_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo5_Enabled), 5, 0)));
         edtCampo6_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo6_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo6_Enabled), 5, 0)));
         edtCampo7_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo7_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo7_Enabled), 5, 0)));
         edtCampo8_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo8_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo8_Enabled), 5, 0)));
         edtCampo9_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo9_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo9_Enabled), 5, 0)));
         edtCampo10_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo10_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo10_Enabled), 5, 0)));
         edtCampo11_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo11_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo11_Enabled), 5, 0)));
         edtCampo12_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo12_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo12_Enabled), 5, 0)));
         edtCampo13_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo13_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo13_Enabled), 5, 0)));
         edtCampo14_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo14_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo14_Enabled), 5, 0)));
         edtCampo15_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo15_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo15_Enabled), 5, 0)));
         // Middle of the numbered run. Each of these lines changes only its own control's flag and
         // Ajax property, so the numbered controls do not depend on one another and can be
         // reordered without changing the end state.
         edtCampo16_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo16_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo16_Enabled), 5, 0)));
         edtCampo17_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo17_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo17_Enabled), 5, 0)));
         edtCampo18_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo18_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo18_Enabled), 5, 0)));
         edtCampo19_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo19_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo19_Enabled), 5, 0)));
         edtCampo20_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo20_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo20_Enabled), 5, 0)));
         edtCampo21_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo21_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo21_Enabled), 5, 0)));
         edtCampo22_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo22_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo22_Enabled), 5, 0)));
         edtCampo23_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo23_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo23_Enabled), 5, 0)));
         edtCampo24_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo24_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo24_Enabled), 5, 0)));
         edtCampo25_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo25_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo25_Enabled), 5, 0)));
         edtCampo26_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo26_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo26_Enabled), 5, 0)));
         edtCampo27_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo27_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo27_Enabled), 5, 0)));
         edtCampo28_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo28_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo28_Enabled), 5, 0)));
         edtCampo29_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo29_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo29_Enabled), 5, 0)));
         edtCampo30_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo30_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo30_Enabled), 5, 0)));
         edtCampo31_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo31_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo31_Enabled), 5, 0)));
         edtCampo32_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo32_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo32_Enabled), 5, 0)));
         edtCampo33_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo33_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo33_Enabled), 5, 0)));
         edtCampo34_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo34_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo34_Enabled), 5, 0)));
         edtCampo35_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo35_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo35_Enabled), 5, 0)));
         edtCampo36_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo36_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo36_Enabled), 5, 0)));
         edtCampo37_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo37_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo37_Enabled), 5, 0)));
         edtCampo38_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo38_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo38_Enabled), 5, 0)));
         edtCampo39_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo39_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo39_Enabled), 5, 0)));
         edtCampo40_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo40_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo40_Enabled), 5, 0)));
         // The formatting is the same on every line, with width 5 and 0 decimals. A flag of 0
         // always yields "0", so every numbered control receives that exact string in the
         // response.
         edtCampo41_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo41_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo41_Enabled), 5, 0)));
         edtCampo42_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo42_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo42_Enabled), 5, 0)));
         edtCampo43_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo43_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo43_Enabled), 5, 0)));
         edtCampo44_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo44_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo44_Enabled), 5, 0)));
         edtCampo45_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo45_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo45_Enabled), 5, 0)));
         edtCampo46_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo46_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo46_Enabled), 5, 0)));
         edtCampo47_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo47_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo47_Enabled), 5, 0)));
         edtCampo48_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo48_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo48_Enabled), 5, 0)));
         edtCampo49_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo49_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo49_Enabled), 5, 0)));
         edtCampo50_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo50_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo50_Enabled), 5, 0)));
         edtCampo51_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo51_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo51_Enabled), 5, 0)));
         edtCampo52_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo52_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo52_Enabled), 5, 0)));
         edtCampo53_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo53_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo53_Enabled), 5, 0)));
         edtCampo54_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo54_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo54_Enabled), 5, 0)));
         edtCampo55_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo55_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo55_Enabled), 5, 0)));
         edtCampo56_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo56_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo56_Enabled), 5, 0)));
         edtCampo57_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo57_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo57_Enabled), 5, 0)));
         edtCampo58_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo58_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo58_Enabled), 5, 0)));
         edtCampo59_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo59_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo59_Enabled), 5, 0)));
         edtCampo60_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo60_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo60_Enabled), 5, 0)));
         edtCampo61_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo61_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo61_Enabled), 5, 0)));
         edtCampo62_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo62_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo62_Enabled), 5, 0)));
         edtCampo63_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo63_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo63_Enabled), 5, 0)));
         edtCampo64_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo64_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo64_Enabled), 5, 0)));
         edtCampo65_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo65_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo65_Enabled), 5, 0)));
         edtCampo66_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo66_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo66_Enabled), 5, 0)));
         edtCampo67_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo67_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo67_Enabled), 5, 0)));
         edtCampo68_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo68_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo68_Enabled), 5, 0)));
         edtCampo69_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo69_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo69_Enabled), 5, 0)));
         edtCampo70_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo70_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo70_Enabled), 5, 0)));
         edtCampo71_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo71_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo71_Enabled), 5, 0)));
         edtCampo72_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo72_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo72_Enabled), 5, 0)));
         edtCampo73_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo73_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo73_Enabled), 5, 0)));
         edtCampo74_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo74_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo74_Enabled), 5, 0)));
         edtCampo75_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo75_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo75_Enabled), 5, 0)));
         edtCampo76_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo76_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo76_Enabled), 5, 0)));
         edtCampo77_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo77_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo77_Enabled), 5, 0)));
         edtCampo78_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo78_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo78_Enabled), 5, 0)));
         edtCampo79_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo79_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo79_Enabled), 5, 0)));
         // Campo80 is the last numbered control. After this pair, all eighty numbered fields hold
         // 0 on the server and have a matching "Enabled" change queued.
         edtCampo80_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCampo80_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCampo80_Enabled), 5, 0)));
         // After the numbered range, the same two-line pattern covers the TotalPagado,
         // NumAniosSer, USMO, IngresoAcu and IngresoNoAcu controls. Their flags are set to 0 just
         // like the others, so these controls are disabled as well.
         edtImportacionQuadarenDetTotalPagado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenDetTotalPagado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenDetTotalPagado_Enabled), 5, 0)));
         edtImportacionQuadarenDetNumAniosSer_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenDetNumAniosSer_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenDetNumAniosSer_Enabled), 5, 0)));
         edtImportacionQuadarenDetUSMO_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenDetUSMO_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenDetUSMO_Enabled), 5, 0)));
         // IngresoAcu and, next, IngresoNoAcu are handled as separate pairs. Each gets its own
         // flag and its own property change under its own internal name.
         edtImportacionQuadarenDetIngresoAcu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenDetIngresoAcu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenDetIngresoAcu_Enabled), 5, 0)));
         // This is the last pair of the pass. Once the method returns, every control it touched
         // holds 0 in its _Enabled field, and each one has a queued change that disables it in the
         // browser.
         edtImportacionQuadarenDetIngresoNoAcu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImportacionQuadarenDetIngresoNoAcu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImportacionQuadarenDetIngresoNoAcu_Enabled), 5, 0)));
      }

      /// <summary>
      /// The body is empty, so a call changes no field and queues nothing in the Ajax response.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// The body is empty. A call writes no value and queues no response entry, so it has no
      /// effect on the flags set by DisableAttributes1M57.
      /// </summary>
      protected void ConfirmValues1M0( )
      {
      }

      /// <summary>
      /// Writes the page's HTML header. The form's Meta and Metaequiv lists are passed to
      /// gx_html_headers, so whatever was set on the form is what this header receives.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         // Apart from the two lists, every argument is a literal: the 0 and the three empty
         // strings are the same on each request. Only Form.Meta and Form.Metaequiv can change what
         // this call writes, so anything that should appear in the header has to be added to those
         // lists before this method runs.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }
   }
}
