/*
 * Renders one row of the concepts grid and appends it to its container. It first picks the row's
 * line class and background from the grid's back-colour style and the row index. It then adds
 * twelve cells in a fixed order: eleven edit fields and one combobox. Next it writes per-row
 * hidden fields: the Z-prefixed values, the row's deleted, exists and modified flags, and each
 * control's enabled state. Every client-side name is suffixed with sGXsfl_210_idx, so the caller
 * must set that index, nGXsfl_210_idx and the A/Z fields before each call. The shared scratch
 * fields TempTags, ClassString, StyleString, ROClassString and GXCCtl are overwritten cell by
 * cell.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Security;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Utils.Html;
using GeneXus.Printer;
using GeneXus.Storage;
using GeneXus.Search;
using GeneXus.Http.Filters;
using GeneXus.Http.Server.Filters;
using GeneXus.WebControls;
using System.Data.SqlTypes;
using GeneXus.Configuration;

namespace GeneXus.Programs {
public partial class impnominaempleado : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Each call builds and adds exactly one row, with no loop of its own. Each call also rewrites
   /// the shared scratch fields and Linesclass, and may rewrite Backcolor, so their values
   /// afterwards reflect only the last row sent.
   /// </summary>
   protected void SendRow0Z34( )
   {
      // A fresh row object is taken from the context on every call, so cells from a previous row
      // are never carried over.
      Gridimpnominaempleado_conceptosRow = GXWebRow.GetNew(context);
      // Style 0 sets no colour. When Class is empty, Linesclass is left as it was, so it keeps
      // whatever an earlier row or setting assigned.
      if ( subGridimpnominaempleado_conceptos_Backcolorstyle == 0 )
      {
         /* None style subfile background logic. */
         subGridimpnominaempleado_conceptos_Backstyle = 0;
         if ( StringUtil.StrCmp(subGridimpnominaempleado_conceptos_Class, "") != 0 )
         {
            subGridimpnominaempleado_conceptos_Linesclass = subGridimpnominaempleado_conceptos_Class+"Odd";
         }
      }
      else if ( subGridimpnominaempleado_conceptos_Backcolorstyle == 1 )
      {
         /* Uniform style subfile background logic. */
         subGridimpnominaempleado_conceptos_Backstyle = 0;
         // Uniform style copies Allbackcolor into Backcolor. The value is pushed to the grid's
         // container div rather than to the row, printed as an integer of up to 9 digits with
         // leading blanks trimmed.
         subGridimpnominaempleado_conceptos_Backcolor = subGridimpnominaempleado_conceptos_Allbackcolor;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Gridimpnominaempleado_conceptosContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridimpnominaempleado_conceptos_Backcolor), 9, 0)));
         if ( StringUtil.StrCmp(subGridimpnominaempleado_conceptos_Class, "") != 0 )
         {
            subGridimpnominaempleado_conceptos_Linesclass = subGridimpnominaempleado_conceptos_Class+"Uniform";
         }
      }
      else if ( subGridimpnominaempleado_conceptos_Backcolorstyle == 2 )
      {
         /* Header style subfile background logic. */
         subGridimpnominaempleado_conceptos_Backstyle = 1;
         if ( StringUtil.StrCmp(subGridimpnominaempleado_conceptos_Class, "") != 0 )
         {
            subGridimpnominaempleado_conceptos_Linesclass = subGridimpnominaempleado_conceptos_Class+"Odd";
         }
         // Header style uses this fixed colour value for every row and always gives the Odd line
         // class, whatever the index.
         subGridimpnominaempleado_conceptos_Backcolor = 16513760;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Gridimpnominaempleado_conceptosContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridimpnominaempleado_conceptos_Backcolor), 9, 0)));
      }
      else if ( subGridimpnominaempleado_conceptos_Backcolorstyle == 3 )
      {
         /* Report style subfile background logic. */
         subGridimpnominaempleado_conceptos_Backstyle = 1;
         // Report style alternates by index parity. For example, index 2 gives 2 % 2 == 0, so
         // Backcolor becomes 0 and the class gets "Even". Index 3 leaves a remainder of 1, so it
         // takes 16513760 and "Odd". Each branch sends its colour to the container div again.
         if ( ((int)((nGXsfl_210_idx) % (2))) == 0 )
         {
            subGridimpnominaempleado_conceptos_Backcolor = (int)(0x0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Gridimpnominaempleado_conceptosContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridimpnominaempleado_conceptos_Backcolor), 9, 0)));
            if ( StringUtil.StrCmp(subGridimpnominaempleado_conceptos_Class, "") != 0 )
            {
               subGridimpnominaempleado_conceptos_Linesclass = subGridimpnominaempleado_conceptos_Class+"Even";
            }
         }
         else
         {
            subGridimpnominaempleado_conceptos_Backcolor = 16513760;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Gridimpnominaempleado_conceptosContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridimpnominaempleado_conceptos_Backcolor), 9, 0)));
            if ( StringUtil.StrCmp(subGridimpnominaempleado_conceptos_Class, "") != 0 )
            {
               subGridimpnominaempleado_conceptos_Linesclass = subGridimpnominaempleado_conceptos_Class+"Odd";
            }
         }
      }
      // On change, gxoch1 sets this row's nIsMod_34_ hidden field to 1, which is how an edit is
      // flagged for the server. The onfocus call carries the control number 211 and grid number
      // 210. Each following cell uses the next number, up to 222, and its onblur repeats the same
      // number.
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_34_" + sGXsfl_210_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 211,'',false,'" + sGXsfl_210_idx + "',210)\"";
      ClassString = "Attribute";
      StyleString = "";
      // The read-only class equals the editable class, so a disabled cell keeps the same look. The
      // Id cell added next sends its value as up to 6 integer digits with a "." separator and
      // shows it through picture ZZZZZ9. On blur the client checks the input with valid_integer
      // before firing the blur event.
      ROClassString = ClassString;
      /* Subfile cell */
      Gridimpnominaempleado_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtImpNominaEmpleadoConceptosId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A357ImpNominaEmpleadoConceptosId), 6, 0, ".", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A357ImpNominaEmpleadoConceptosId), "ZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\""+""+"gx.num.valid_integer( this,',');"+";gx.evt.onblur(211);\"",(string)"",(string)"",(string)"",(string)"",(string)edtImpNominaEmpleadoConceptosId_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtImpNominaEmpleadoConceptosId_Enabled,(short)1,(short)0,(string)"px",(short)17,(string)"px",(short)6,(short)0,(short)0,(short)210,(short)1,(short)-1,(bool)true,(string)"right"});
      // The style strings are reset before TempTags is rebuilt for control 212, so the combobox
      // does not inherit anything from the Id cell.
      ClassString = "Attribute";
      StyleString = "";
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_34_" + sGXsfl_210_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 212,'',false,'" + sGXsfl_210_idx + "',210)\"";
      // The combobox object is shared by all rows, so its name and three items are set only for
      // the first row of an Ajax call. In that case a blank Tipo, after trailing spaces are
      // trimmed, is given the value returned by getItemValue(1) before the cell is built.
      if ( ( nGXsfl_210_idx == 1 ) && ( isAjaxCallMode( ) ) )
      {
         // The control name is the upper-case column name plus the row index, matching the suffix
         // used by the hidden fields below.
         GXCCtl = "IMPNOMINAEMPLEADOCONCEPTOSTIPO_" + sGXsfl_210_idx;
         cmbImpNominaEmpleadoConceptosTipo.Name = GXCCtl;
         cmbImpNominaEmpleadoConceptosTipo.WebTags = "";
         cmbImpNominaEmpleadoConceptosTipo.addItem("P", "Percepción", 0);
         cmbImpNominaEmpleadoConceptosTipo.addItem("D", "Deducción", 0);
         cmbImpNominaEmpleadoConceptosTipo.addItem("O", "Otros Pagos", 0);
         // The default is applied only when the combobox has items. It is skipped when the Tipo
         // already holds a non-blank value.
         if ( cmbImpNominaEmpleadoConceptosTipo.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A358ImpNominaEmpleadoConceptosTipo)) )
            {
               A358ImpNominaEmpleadoConceptosTipo = cmbImpNominaEmpleadoConceptosTipo.getItemValue(1);
            }
         }
      }
      /* ComboBox */
      Gridimpnominaempleado_conceptosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbImpNominaEmpleadoConceptosTipo,(string)cmbImpNominaEmpleadoConceptosTipo_Internalname,A358ImpNominaEmpleadoConceptosTipo,(short)1,(string)cmbImpNominaEmpleadoConceptosTipo_Jsonclick,(short)0,(string)"",(string)"char",(string)"",(short)-1,cmbImpNominaEmpleadoConceptosTipo.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)StyleString,(string)ClassString,TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\""+""+";gx.evt.onblur(212);\"",(string)"",(bool)true});
      // CurrentValue is set only after the cell is added. The full item list is then sent to the
      // client as JavaScript source under the "Values" property, so the browser can rebuild the
      // choices for this row.
      cmbImpNominaEmpleadoConceptosTipo.CurrentValue = A358ImpNominaEmpleadoConceptosTipo;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbImpNominaEmpleadoConceptosTipo_Internalname, "Values", cmbImpNominaEmpleadoConceptosTipo.ToJavascriptSource());
      // The Clave cell sends its value with trailing spaces trimmed. It is shown through picture
      // XXX, has a length of 3 and is left aligned; its onblur has no client-side validation.
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_34_" + sGXsfl_210_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 213,'',false,'" + sGXsfl_210_idx + "',210)\"";
      ClassString = "Attribute";
      StyleString = "";
      ROClassString = ClassString;
      /* Subfile cell */
      Gridimpnominaempleado_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtImpNominaEmpleadoConceptosClave_Internalname,StringUtil.RTrim( A359ImpNominaEmpleadoConceptosClave),StringUtil.RTrim( context.localUtil.Format( A359ImpNominaEmpleadoConceptosClave, "XXX")),TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\""+""+";gx.evt.onblur(213);\"",(string)"",(string)"",(string)"",(string)"",(string)edtImpNominaEmpleadoConceptosClave_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtImpNominaEmpleadoConceptosClave_Enabled,(short)0,(short)0,(string)"px",(short)17,(string)"px",(short)3,(short)0,(short)0,(short)210,(short)1,(short)-1,(bool)true,(string)"left"});
      ClassString = "Attribute";
      StyleString = "";
      // The Interno cell follows the Clave pattern, with an 8-character picture and length.
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_34_" + sGXsfl_210_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 214,'',false,'" + sGXsfl_210_idx + "',210)\"";
      ROClassString = ClassString;
      /* Subfile cell */
      Gridimpnominaempleado_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtImpNominaEmpleadoConceptosInterno_Internalname,StringUtil.RTrim( A360ImpNominaEmpleadoConceptosInterno),StringUtil.RTrim( context.localUtil.Format( A360ImpNominaEmpleadoConceptosInterno, "XXXXXXXX")),TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\""+""+";gx.evt.onblur(214);\"",(string)"",(string)"",(string)"",(string)"",(string)edtImpNominaEmpleadoConceptosInterno_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtImpNominaEmpleadoConceptosInterno_Enabled,(short)0,(short)0,(string)"px",(short)17,(string)"px",(short)8,(short)0,(short)0,(short)210,(short)1,(short)-1,(bool)true,(string)"left"});
      ClassString = "Attribute";
      StyleString = "";
      // The Descripcion cell passes an empty formatted value, so only the trimmed raw text is
      // sent, with a length of 100.
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_34_" + sGXsfl_210_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 215,'',false,'" + sGXsfl_210_idx + "',210)\"";
      ROClassString = ClassString;
      /* Subfile cell */
      Gridimpnominaempleado_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtImpNominaEmpleadoConceptosDescripcion_Internalname,StringUtil.RTrim( A361ImpNominaEmpleadoConceptosDescripcion),(string)"",TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\""+""+";gx.evt.onblur(215);\"",(string)"",(string)"",(string)"",(string)"",(string)edtImpNominaEmpleadoConceptosDescripcion_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtImpNominaEmpleadoConceptosDescripcion_Enabled,(short)0,(short)0,(string)"px",(short)17,(string)"px",(short)100,(short)0,(short)0,(short)210,(short)1,(short)-1,(bool)true,(string)"left"});
      ClassString = "Attribute";
      StyleString = "";
      // GravadoImporte is sent raw with 18 digits and 2 decimals, so 1234.5 becomes "1234.50". The
      // displayed text goes through picture ZZZ,ZZZ,ZZZ,ZZ9.99, and its leading blanks are trimmed
      // only while the cell is enabled; a disabled cell keeps the padded form. On blur the client
      // validates a decimal with ',' as the thousands separator, '.' as the decimal point and 2
      // decimals.
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_34_" + sGXsfl_210_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 216,'',false,'" + sGXsfl_210_idx + "',210)\"";
      ROClassString = ClassString;
      /* Subfile cell */
      Gridimpnominaempleado_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtImpNominaEmpleadoConceptosGravadoImporte_Internalname,StringUtil.LTrim( StringUtil.NToC( A362ImpNominaEmpleadoConceptosGravadoImporte, 18, 2, ".", "")),((edtImpNominaEmpleadoConceptosGravadoImporte_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A362ImpNominaEmpleadoConceptosGravadoImporte, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A362ImpNominaEmpleadoConceptosGravadoImporte, "ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\""+""+"gx.num.valid_decimal( this, ',','.','2');"+";gx.evt.onblur(216);\"",(string)"",(string)"",(string)"",(string)"",(string)edtImpNominaEmpleadoConceptosGravadoImporte_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtImpNominaEmpleadoConceptosGravadoImporte_Enabled,(short)0,(short)0,(string)"px",(short)17,(string)"px",(short)18,(short)0,(short)0,(short)210,(short)1,(short)-1,(bool)true,(string)"right"});
      ClassString = "Attribute";
      StyleString = "";
      // ExentoImporte repeats the GravadoImporte rules exactly, with control number 217.
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_34_" + sGXsfl_210_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 217,'',false,'" + sGXsfl_210_idx + "',210)\"";
      ROClassString = ClassString;
      /* Subfile cell */
      Gridimpnominaempleado_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtImpNominaEmpleadoConceptosExentoImporte_Internalname,StringUtil.LTrim( StringUtil.NToC( A363ImpNominaEmpleadoConceptosExentoImporte, 18, 2, ".", "")),((edtImpNominaEmpleadoConceptosExentoImporte_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A363ImpNominaEmpleadoConceptosExentoImporte, "ZZZ,ZZZ,ZZZ,ZZ9.99")) : context.localUtil.Format( A363ImpNominaEmpleadoConceptosExentoImporte, "ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\""+""+"gx.num.valid_decimal( this, ',','.','2');"+";gx.evt.onblur(217);\"",(string)"",(string)"",(string)"",(string)"",(string)edtImpNominaEmpleadoConceptosExentoImporte_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtImpNominaEmpleadoConceptosExentoImporte_Enabled,(short)0,(short)0,(string)"px",(short)17,(string)"px",(short)18,(short)0,(short)0,(short)210,(short)1,(short)-1,(bool)true,(string)"right"});
      ClassString = "Attribute";
      StyleString = "";
      // HEDias is a 4-digit integer shown through ZZZ9. Its blanks are trimmed only when the cell
      // is enabled, and it is validated as an integer on blur.
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_34_" + sGXsfl_210_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 218,'',false,'" + sGXsfl_210_idx + "',210)\"";
      ROClassString = ClassString;
      /* Subfile cell */
      Gridimpnominaempleado_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtImpNominaEmpleadoConceptosHEDias_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A364ImpNominaEmpleadoConceptosHEDias), 4, 0, ".", "")),((edtImpNominaEmpleadoConceptosHEDias_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A364ImpNominaEmpleadoConceptosHEDias), "ZZZ9")) : context.localUtil.Format( (decimal)(A364ImpNominaEmpleadoConceptosHEDias), "ZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\""+""+"gx.num.valid_integer( this,',');"+";gx.evt.onblur(218);\"",(string)"",(string)"",(string)"",(string)"",(string)edtImpNominaEmpleadoConceptosHEDias_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtImpNominaEmpleadoConceptosHEDias_Enabled,(short)0,(short)0,(string)"px",(short)17,(string)"px",(short)4,(short)0,(short)0,(short)210,(short)1,(short)-1,(bool)true,(string)"right"});
      ClassString = "Attribute";
      StyleString = "";
      // HETipo is a 2-character text cell with picture XX and no client-side validation.
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_34_" + sGXsfl_210_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 219,'',false,'" + sGXsfl_210_idx + "',210)\"";
      ROClassString = ClassString;
      /* Subfile cell */
      Gridimpnominaempleado_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtImpNominaEmpleadoConceptosHETipo_Internalname,StringUtil.RTrim( A365ImpNominaEmpleadoConceptosHETipo),StringUtil.RTrim( context.localUtil.Format( A365ImpNominaEmpleadoConceptosHETipo, "XX")),TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\""+""+";gx.evt.onblur(219);\"",(string)"",(string)"",(string)"",(string)"",(string)edtImpNominaEmpleadoConceptosHETipo_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtImpNominaEmpleadoConceptosHETipo_Enabled,(short)0,(short)0,(string)"px",(short)17,(string)"px",(short)2,(short)0,(short)0,(short)210,(short)1,(short)-1,(bool)true,(string)"left"});
      ClassString = "Attribute";
      StyleString = "";
      // HECantidad uses the same 4-digit integer rules as HEDias.
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_34_" + sGXsfl_210_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 220,'',false,'" + sGXsfl_210_idx + "',210)\"";
      ROClassString = ClassString;
      /* Subfile cell */
      Gridimpnominaempleado_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtImpNominaEmpleadoConceptosHECantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A366ImpNominaEmpleadoConceptosHECantidad), 4, 0, ".", "")),((edtImpNominaEmpleadoConceptosHECantidad_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A366ImpNominaEmpleadoConceptosHECantidad), "ZZZ9")) : context.localUtil.Format( (decimal)(A366ImpNominaEmpleadoConceptosHECantidad), "ZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\""+""+"gx.num.valid_integer( this,',');"+";gx.evt.onblur(220);\"",(string)"",(string)"",(string)"",(string)"",(string)edtImpNominaEmpleadoConceptosHECantidad_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtImpNominaEmpleadoConceptosHECantidad_Enabled,(short)0,(short)0,(string)"px",(short)17,(string)"px",(short)4,(short)0,(short)0,(short)210,(short)1,(short)-1,(bool)true,(string)"right"});
      ClassString = "Attribute";
      StyleString = "";
      // IncapacidadDias uses the same 4-digit integer rules as HEDias.
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_34_" + sGXsfl_210_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 221,'',false,'" + sGXsfl_210_idx + "',210)\"";
      ROClassString = ClassString;
      /* Subfile cell */
      Gridimpnominaempleado_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtImpNominaEmpleadoConceptosIncapacidadDias_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A367ImpNominaEmpleadoConceptosIncapacidadDias), 4, 0, ".", "")),((edtImpNominaEmpleadoConceptosIncapacidadDias_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A367ImpNominaEmpleadoConceptosIncapacidadDias), "ZZZ9")) : context.localUtil.Format( (decimal)(A367ImpNominaEmpleadoConceptosIncapacidadDias), "ZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\""+""+"gx.num.valid_integer( this,',');"+";gx.evt.onblur(221);\"",(string)"",(string)"",(string)"",(string)"",(string)edtImpNominaEmpleadoConceptosIncapacidadDias_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtImpNominaEmpleadoConceptosIncapacidadDias_Enabled,(short)0,(short)0,(string)"px",(short)17,(string)"px",(short)4,(short)0,(short)0,(short)210,(short)1,(short)-1,(bool)true,(string)"right"});
      ClassString = "Attribute";
      StyleString = "";
      // IncapacidadTipo is the last visible cell and uses the 2-character text rules of HETipo.
      TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_34_" + sGXsfl_210_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 222,'',false,'" + sGXsfl_210_idx + "',210)\"";
      ROClassString = ClassString;
      /* Subfile cell */
      Gridimpnominaempleado_conceptosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtImpNominaEmpleadoConceptosIncapacidadTipo_Internalname,StringUtil.RTrim( A368ImpNominaEmpleadoConceptosIncapacidadTipo),StringUtil.RTrim( context.localUtil.Format( A368ImpNominaEmpleadoConceptosIncapacidadTipo, "XX")),TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\""+""+";gx.evt.onblur(222);\"",(string)"",(string)"",(string)"",(string)"",(string)edtImpNominaEmpleadoConceptosIncapacidadTipo_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtImpNominaEmpleadoConceptosIncapacidadTipo_Enabled,(short)0,(short)0,(string)"px",(short)17,(string)"px",(short)2,(short)0,(short)0,(short)210,(short)1,(short)-1,(bool)true,(string)"left"});
      // The hidden fields written between this call and the matching call with null are tied to
      // this row during an Ajax response. The null call must follow before AddRow.
      context.httpAjaxContext.ajax_sending_grid_row(Gridimpnominaempleado_conceptosRow);
      // The Z fields carry each column's prior value back with the row, one field per column,
      // suffixed by the row index.
      GXCCtl = "Z357ImpNominaEmpleadoConceptosId_" + sGXsfl_210_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z357ImpNominaEmpleadoConceptosId), 6, 0, ".", "")));
      GXCCtl = "Z358ImpNominaEmpleadoConceptosTipo_" + sGXsfl_210_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z358ImpNominaEmpleadoConceptosTipo));
      GXCCtl = "Z359ImpNominaEmpleadoConceptosClave_" + sGXsfl_210_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z359ImpNominaEmpleadoConceptosClave));
      GXCCtl = "Z360ImpNominaEmpleadoConceptosInterno_" + sGXsfl_210_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z360ImpNominaEmpleadoConceptosInterno));
      GXCCtl = "Z361ImpNominaEmpleadoConceptosDescripcion_" + sGXsfl_210_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z361ImpNominaEmpleadoConceptosDescripcion));
      GXCCtl = "Z362ImpNominaEmpleadoConceptosGravadoImporte_" + sGXsfl_210_idx;
      // In these hidden fields the amounts are written with 14 digits and 2 decimals, whereas the
      // visible cells use 18 digits.
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z362ImpNominaEmpleadoConceptosGravadoImporte, 14, 2, ".", "")));
      GXCCtl = "Z363ImpNominaEmpleadoConceptosExentoImporte_" + sGXsfl_210_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z363ImpNominaEmpleadoConceptosExentoImporte, 14, 2, ".", "")));
      GXCCtl = "Z364ImpNominaEmpleadoConceptosHEDias_" + sGXsfl_210_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z364ImpNominaEmpleadoConceptosHEDias), 4, 0, ".", "")));
      GXCCtl = "Z365ImpNominaEmpleadoConceptosHETipo_" + sGXsfl_210_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z365ImpNominaEmpleadoConceptosHETipo));
      GXCCtl = "Z366ImpNominaEmpleadoConceptosHECantidad_" + sGXsfl_210_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z366ImpNominaEmpleadoConceptosHECantidad), 4, 0, ".", "")));
      GXCCtl = "Z367ImpNominaEmpleadoConceptosIncapacidadDias_" + sGXsfl_210_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z367ImpNominaEmpleadoConceptosIncapacidadDias), 4, 0, ".", "")));
      GXCCtl = "Z368ImpNominaEmpleadoConceptosIncapacidadTipo_" + sGXsfl_210_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z368ImpNominaEmpleadoConceptosIncapacidadTipo));
      // The three row-state counters go out as 4-digit integers. The client's change handler
      // writes 1 into nIsMod_34_ for this index, so the server can tell modified rows on postback.
      GXCCtl = "nRcdDeleted_34_" + sGXsfl_210_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_34), 4, 0, ".", "")));
      GXCCtl = "nRcdExists_34_" + sGXsfl_210_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_34), 4, 0, ".", "")));
      GXCCtl = "nIsMod_34_" + sGXsfl_210_idx;
      GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_34), 4, 0, ".", "")));
      // Each control's Enabled value is sent as a hidden field named after the control's
      // upper-case name, the row index and the "Enabled" suffix, written with 5 digits. This lets
      // the client restore per-row enabled states.
      GxWebStd.gx_hidden_field( context, "IMPNOMINAEMPLEADOCONCEPTOSID_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosId_Enabled), 5, 0, ".", "")));
      // The combobox reports its own Enabled property rather than a separate field.
      GxWebStd.gx_hidden_field( context, "IMPNOMINAEMPLEADOCONCEPTOSTIPO_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbImpNominaEmpleadoConceptosTipo.Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "IMPNOMINAEMPLEADOCONCEPTOSCLAVE_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosClave_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "IMPNOMINAEMPLEADOCONCEPTOSINTERNO_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosInterno_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "IMPNOMINAEMPLEADOCONCEPTOSDESCRIPCION_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosDescripcion_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "IMPNOMINAEMPLEADOCONCEPTOSGRAVADOIMPORTE_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosGravadoImporte_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "IMPNOMINAEMPLEADOCONCEPTOSEXENTOIMPORTE_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosExentoImporte_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "IMPNOMINAEMPLEADOCONCEPTOSHEDIAS_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosHEDias_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "IMPNOMINAEMPLEADOCONCEPTOSHETIPO_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosHETipo_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "IMPNOMINAEMPLEADOCONCEPTOSHECANTIDAD_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosHECantidad_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADDIAS_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosIncapacidadDias_Enabled), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADTIPO_"+sGXsfl_210_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtImpNominaEmpleadoConceptosIncapacidadTipo_Enabled), 5, 0, ".", "")));
      // Passing null ends the row association set above, so later hidden fields are no longer
      // attached to this row.
      context.httpAjaxContext.ajax_sending_grid_row(null);
      // The row is appended only after its cells and hidden fields are complete. Each call
      // therefore adds one more row to the container in index order.
      Gridimpnominaempleado_conceptosContainer.AddRow(Gridimpnominaempleado_conceptosRow);
   }
}
}
