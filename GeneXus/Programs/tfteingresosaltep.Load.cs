/*
 * Reads one record keyed by A1CveFteMT and A419CveFteIng into the form's A-prefixed fields, checks
 * its references and coded values, and answers single-reference lookups from the browser. Load1843
 * runs cursor 7, copies each column from the T00189 buffers, and echoes each one to the Ajax
 * response. It then calls OnLoadActions1843, which rebuilds the derived A453CveFteIngDescripcion.
 * CheckExtendedTable1843 runs cursors 2 to 6 to confirm that referenced rows exist, then tests
 * fixed value sets. Problems raise AnyError, AnyError1 and per-reference flags and add messages to
 * GX_msglist. gxLoad_13 to gxLoad_17 each repeat one reference check, on cursors 8 to 12, and
 * write a small array literal to the response.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GX1;
namespace GeneXus.Programs
{
	public partial class tfteingresosaltep : GXDataArea
	{
      /// <summary>
      /// Fills the record fields from cursor 7, matched on A1CveFteMT and A419CveFteIng. Only index
      /// 0 of each T00189 buffer is read, so at most one row is used. RcdFound43 is written only on
      /// a hit and is never cleared here. OnLoadActions1843 runs whether or not a row was found,
      /// using whatever field values are current at that point.
      /// </summary>
      protected void Load1843( )
      {
         /* Using cursor T00189 */
         pr_default.execute(7, new Object[] {A1CveFteMT, A419CveFteIng});
         // Status 101 is what this code treats as no row found, so any other status counts as a
         // hit.
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound43 = 1;
            A420ClasFteIng = T00189_A420ClasFteIng[0];
            // Numbers go to the client as text. Str pads to the given width and decimals, and
            // LTrim then drops the leading spaces. For example, an A420ClasFteIng of 7 is
            // formatted as " 7" and sent as "7".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A420ClasFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A420ClasFteIng), 2, 0)));
            A421DesFteIng = T00189_A421DesFteIng[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A421DesFteIng", A421DesFteIng);
            A422DeCFteIng = T00189_A422DeCFteIng[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A422DeCFteIng", A422DeCFteIng);
            A423TpoFteIng = T00189_A423TpoFteIng[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A423TpoFteIng", A423TpoFteIng);
            A424FteIngDia = T00189_A424FteIngDia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A424FteIngDia", A424FteIngDia);
            // The n-prefixed companions are copied from their own buffers right after the value
            // and are not sent to the client; only some columns have one.
            n424FteIngDia = T00189_n424FteIngDia[0];
            A425FteDINDia = T00189_A425FteDINDia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A425FteDINDia", A425FteDINDia);
            A426SalMinFteIng = T00189_A426SalMinFteIng[0];
            // Width 12 with 4 decimals keeps four places, so a value of 1500 is sent as
            // "1500.0000" after the trim.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A426SalMinFteIng", StringUtil.LTrim( StringUtil.Str( A426SalMinFteIng, 12, 4)));
            A427ImpFteIng = T00189_A427ImpFteIng[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A427ImpFteIng", StringUtil.LTrim( StringUtil.Str( A427ImpFteIng, 14, 2)));
            A428MesVenCto = T00189_A428MesVenCto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A428MesVenCto", StringUtil.LTrim( StringUtil.Str( (decimal)(A428MesVenCto), 2, 0)));
            A429DiaVenCto = T00189_A429DiaVenCto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A429DiaVenCto", StringUtil.LTrim( StringUtil.Str( (decimal)(A429DiaVenCto), 2, 0)));
            A430PerModImpCto = T00189_A430PerModImpCto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A430PerModImpCto", A430PerModImpCto);
            A431PerDesImpCto = T00189_A431PerDesImpCto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A431PerDesImpCto", A431PerDesImpCto);
            A432CalculaActualizacionImporteFteIng = T00189_A432CalculaActualizacionImporteFteIng[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A432CalculaActualizacionImporteFteIng", A432CalculaActualizacionImporteFteIng);
            A433FuenteIngresoActualizacionFteIng = T00189_A433FuenteIngresoActualizacionFteIng[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433FuenteIngresoActualizacionFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A433FuenteIngresoActualizacionFteIng), 10, 0)));
            A434PorEmbIng = T00189_A434PorEmbIng[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A434PorEmbIng", StringUtil.LTrim( StringUtil.Str( A434PorEmbIng, 6, 2)));
            A435PorMulCto = T00189_A435PorMulCto[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A435PorMulCto", StringUtil.LTrim( StringUtil.Str( A435PorMulCto, 6, 2)));
            A436TpoPerFteIng = T00189_A436TpoPerFteIng[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A436TpoPerFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A436TpoPerFteIng), 2, 0)));
            A437CveCtb = T00189_A437CveCtb[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A437CveCtb", StringUtil.LTrim( StringUtil.Str( (decimal)(A437CveCtb), 3, 0)));
            n437CveCtb = T00189_n437CveCtb[0];
            A438DesCtb = T00189_A438DesCtb[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A438DesCtb", A438DesCtb);
            A439AplFteIng = T00189_A439AplFteIng[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A439AplFteIng", A439AplFteIng);
            A440FtoLFteIng = T00189_A440FtoLFteIng[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A440FtoLFteIng", A440FtoLFteIng);
            A441FteIngAdi = T00189_A441FteIngAdi[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A441FteIngAdi", StringUtil.LTrim( StringUtil.Str( (decimal)(A441FteIngAdi), 10, 0)));
            A442FteIngRgo = T00189_A442FteIngRgo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A442FteIngRgo", StringUtil.LTrim( StringUtil.Str( (decimal)(A442FteIngRgo), 10, 0)));
            A443FteIngRequ = T00189_A443FteIngRequ[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A443FteIngRequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A443FteIngRequ), 10, 0)));
            A444FteIngEmba = T00189_A444FteIngEmba[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444FteIngEmba", StringUtil.LTrim( StringUtil.Str( (decimal)(A444FteIngEmba), 10, 0)));
            A445FteIngMta = T00189_A445FteIngMta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A445FteIngMta", StringUtil.LTrim( StringUtil.Str( (decimal)(A445FteIngMta), 10, 0)));
            A446DiaVFteIng = T00189_A446DiaVFteIng[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A446DiaVFteIng", StringUtil.LTrim( StringUtil.Str( (decimal)(A446DiaVFteIng), 2, 0)));
            A447FecVIFteIng = T00189_A447FecVIFteIng[0];
            // Dates are not formatted with Str; they go through context.localUtil.Format with the
            // 99/99/9999 picture.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A447FecVIFteIng", context.localUtil.Format(A447FecVIFteIng, "99/99/9999"));
            A448FecVFFteIng = T00189_A448FecVFFteIng[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A448FecVFFteIng", context.localUtil.Format(A448FecVFFteIng, "99/99/9999"));
            A449IndicadorCalcImpBaseFteIng = T00189_A449IndicadorCalcImpBaseFteIng[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A449IndicadorCalcImpBaseFteIng", A449IndicadorCalcImpBaseFteIng);
            A450PorcentajeImpBaseFteIng = T00189_A450PorcentajeImpBaseFteIng[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A450PorcentajeImpBaseFteIng", StringUtil.LTrim( StringUtil.Str( A450PorcentajeImpBaseFteIng, 6, 2)));
            A451RedondearImporteFteIng = T00189_A451RedondearImporteFteIng[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451RedondearImporteFteIng", A451RedondearImporteFteIng);
            A452FteIngresoTipoRedondeo = T00189_A452FteIngresoTipoRedondeo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FteIngresoTipoRedondeo", A452FteIngresoTipoRedondeo);
            A454FteIngIndCxC = T00189_A454FteIngIndCxC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A454FteIngIndCxC", A454FteIngIndCxC);
            A461FteIngresoUnidadMedida = T00189_A461FteIngresoUnidadMedida[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A461FteIngresoUnidadMedida", A461FteIngresoUnidadMedida);
            n461FteIngresoUnidadMedida = T00189_n461FteIngresoUnidadMedida[0];
            A526FteIngresosCobroImpIVA = T00189_A526FteIngresosCobroImpIVA[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A526FteIngresosCobroImpIVA", A526FteIngresosCobroImpIVA);
            n526FteIngresosCobroImpIVA = T00189_n526FteIngresosCobroImpIVA[0];
            A527FteIngresosFactorIVA = T00189_A527FteIngresosFactorIVA[0];
            // The factor keeps six decimals within width 9, so 0.16 is sent as "0.160000".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A527FteIngresosFactorIVA", StringUtil.LTrim( StringUtil.Str( A527FteIngresosFactorIVA, 9, 6)));
            n527FteIngresosFactorIVA = T00189_n527FteIngresosFactorIVA[0];
            A542FteIngresosObjetoIVA = T00189_A542FteIngresosObjetoIVA[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A542FteIngresosObjetoIVA", A542FteIngresosObjetoIVA);
            n542FteIngresosObjetoIVA = T00189_n542FteIngresosObjetoIVA[0];
            A377CFDIClaveProdServID = T00189_A377CFDIClaveProdServID[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A377CFDIClaveProdServID", A377CFDIClaveProdServID);
            n377CFDIClaveProdServID = T00189_n377CFDIClaveProdServID[0];
            A384CFDIClaveUnidadID = T00189_A384CFDIClaveUnidadID[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A384CFDIClaveUnidadID", A384CFDIClaveUnidadID);
            n384CFDIClaveUnidadID = T00189_n384CFDIClaveUnidadID[0];
            A455FteIngresoCveTpoFteFin = T00189_A455FteIngresoCveTpoFteFin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A455FteIngresoCveTpoFteFin", A455FteIngresoCveTpoFteFin);
            n455FteIngresoCveTpoFteFin = T00189_n455FteIngresoCveTpoFteFin[0];
            A460FteIngresoCveFondoFin = T00189_A460FteIngresoCveFondoFin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A460FteIngresoCveFondoFin", A460FteIngresoCveFondoFin);
            n460FteIngresoCveFondoFin = T00189_n460FteIngresoCveFondoFin[0];
            // ZM1843 is called with -12 only after every column has been copied, while cursor 7 is
            // still open.
            ZM1843( -12) ;
         }
         // The cursor is closed whether or not a row came back.
         pr_default.close(7);
         OnLoadActions1843( ) ;
      }

      /// <summary>
      /// Rebuilds the derived display text from the key and the description. CheckExtendedTable1843
      /// repeats the same formula, so any change to it must be made in both places.
      /// </summary>
      protected void OnLoadActions1843( )
      {
         // Str pads the key to width 10 and Trim removes the padding. For example, key 25 with
         // description "ABC" gives "25 - ABC", and an empty description gives "25 - ".
         A453CveFteIngDescripcion = StringUtil.Trim( StringUtil.Str( (decimal)(A419CveFteIng), 10, 0)) + " - " + A421DesFteIng;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A453CveFteIngDescripcion", A453CveFteIngDescripcion);
      }

      /// <summary>
      /// Validates the current field values without reading the main record. Reference checks come
      /// first, each cursor opened and closed in turn, then the derived text is rebuilt, then the
      /// fixed value sets are tested. Nothing stops at the first failure, so several messages can
      /// collect in GX_msglist and callers read AnyError afterwards. AnyError1 and the AnyError377,
      /// AnyError384, AnyError455 and AnyError460 flags are only ever set to 1 here, never reset.
      /// </summary>
      protected void CheckExtendedTable1843( )
      {
         // Gx_BScreen is set to 1 before standaloneModal runs, so that call sees this value.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         // This reference has no blank-key exemption, unlike the four checks after it, so an empty
         // A1CveFteMT with no matching row is reported as an error.
         pr_default.execute(2, new Object[] {A1CveFteMT});
         if ( (pr_default.getStatus(2) == 101) )
         {
            AnyError1 = 1;
            // Every reference error in this file moves focus to the edtCveFteMT control and tags
            // the message with CVEFTEMT, even when the missing row is one of the other references.
            GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError1 == 0 )
         {
         }
         pr_default.close(2);
         // The lookup receives A1CveFteMT, the n377 flag and the code, so the reference is checked
         // within the current A1CveFteMT value.
         pr_default.execute(3, new Object[] {A1CveFteMT, n377CFDIClaveProdServID, A377CFDIClaveProdServID});
         if ( (pr_default.getStatus(3) == 101) )
         {
            // A missing row counts as an error only when both keys are non-blank after RTrim. For
            // example, an A377CFDIClaveProdServID of "" or "   " passes even though the cursor
            // returns 101, which makes this reference optional.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || String.IsNullOrEmpty(StringUtil.RTrim( A377CFDIClaveProdServID)) ) )
            {
               AnyError1 = 1;
               AnyError377 = 1;
               GX_msglist.addItem("No existe 'CFDIClave Prod Serv'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError1==0) && (AnyError377==0) )
         {
         }
         pr_default.close(3);
         // Same pattern as the previous check, for A384CFDIClaveUnidadID with its own flag
         // AnyError384.
         pr_default.execute(4, new Object[] {A1CveFteMT, n384CFDIClaveUnidadID, A384CFDIClaveUnidadID});
         if ( (pr_default.getStatus(4) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || String.IsNullOrEmpty(StringUtil.RTrim( A384CFDIClaveUnidadID)) ) )
            {
               AnyError1 = 1;
               AnyError384 = 1;
               GX_msglist.addItem("No existe 'CFDIClave Unidad'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError1==0) && (AnyError384==0) )
         {
         }
         pr_default.close(4);
         // Same pattern again, for A455FteIngresoCveTpoFteFin with AnyError455.
         pr_default.execute(5, new Object[] {A1CveFteMT, n455FteIngresoCveTpoFteFin, A455FteIngresoCveTpoFteFin});
         if ( (pr_default.getStatus(5) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || String.IsNullOrEmpty(StringUtil.RTrim( A455FteIngresoCveTpoFteFin)) ) )
            {
               AnyError1 = 1;
               AnyError455 = 1;
               GX_msglist.addItem("No existe 'Fuente de financiamiento'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError1==0) && (AnyError455==0) )
         {
         }
         pr_default.close(5);
         // Last reference check, for A460FteIngresoCveFondoFin with AnyError460.
         pr_default.execute(6, new Object[] {A1CveFteMT, n460FteIngresoCveFondoFin, A460FteIngresoCveFondoFin});
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || String.IsNullOrEmpty(StringUtil.RTrim( A460FteIngresoCveFondoFin)) ) )
            {
               AnyError1 = 1;
               AnyError460 = 1;
               GX_msglist.addItem("No existe 'Fondo de financiamiento'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError1==0) && (AnyError460==0) )
         {
         }
         pr_default.close(6);
         // Recomputed here, as in OnLoadActions1843, so the text reflects the current field values
         // rather than those from the last load.
         A453CveFteIngDescripcion = StringUtil.Trim( StringUtil.Str( (decimal)(A419CveFteIng), 10, 0)) + " - " + A421DesFteIng;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A453CveFteIngDescripcion", A453CveFteIngDescripcion);
         // The value-set checks from here on set AnyError but not AnyError1, leave the focus
         // control alone, and send their messages with an empty field name. In this first check,
         // only PR or SU pass.
         if ( ! ( ( StringUtil.StrCmp(A423TpoFteIng, "PR") == 0 ) || ( StringUtil.StrCmp(A423TpoFteIng, "SU") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Tipo de fuente de ingreso fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // This and the other S/N flags below accept exactly S or N; any other value, including an
         // empty one, is reported as out of range.
         if ( ! ( ( StringUtil.StrCmp(A430PerModImpCto, "S") == 0 ) || ( StringUtil.StrCmp(A430PerModImpCto, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Permite modificar el importe de la fuente de ingresos en los recibos fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A431PerDesImpCto, "S") == 0 ) || ( StringUtil.StrCmp(A431PerDesImpCto, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Permite hacer descuentos de importe de la fuente de ingresos en los recibos fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A432CalculaActualizacionImporteFteIng, "S") == 0 ) || ( StringUtil.StrCmp(A432CalculaActualizacionImporteFteIng, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Calcula actualización de importe en la fuente de ingresos fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // An empty date (DateTime.MinValue) passes; any other date must be on or after
         // 1753-01-01, so 1752-12-31 fails. The same rule applies to the final date below.
         if ( ! ((DateTime.MinValue==A447FecVIFteIng)||(A447FecVIFteIng>=context.localUtil.YMDToD( 1753, 1, 1))) )
         {
            GX_msglist.addItem("Campo Fecha de vigencia inicial de la fuente de ingreso fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ((DateTime.MinValue==A448FecVFFteIng)||(A448FecVFFteIng>=context.localUtil.YMDToD( 1753, 1, 1))) )
         {
            GX_msglist.addItem("Campo Fecha de vigencia final de la fuente de ingreso fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A449IndicadorCalcImpBaseFteIng, "S") == 0 ) || ( StringUtil.StrCmp(A449IndicadorCalcImpBaseFteIng, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Indicador de cálculo según base gravable fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A451RedondearImporteFteIng, "S") == 0 ) || ( StringUtil.StrCmp(A451RedondearImporteFteIng, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Redondear el importe de la fuente de ingresos en los recibos fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The rounding type is a two-letter code and accepts only MA or MI.
         if ( ! ( ( StringUtil.StrCmp(A452FteIngresoTipoRedondeo, "MA") == 0 ) || ( StringUtil.StrCmp(A452FteIngresoTipoRedondeo, "MI") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Tipo de redondeo fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( ( StringUtil.StrCmp(A454FteIngIndCxC, "S") == 0 ) || ( StringUtil.StrCmp(A454FteIngIndCxC, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Indicador de CxC fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes cursors 2 through 6, the same ones CheckExtendedTable1843 opens; that method
      /// already closes each one after its own check.
      /// </summary>
      protected void CloseExtendedTableCursors1843( )
      {
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
         pr_default.close(5);
         pr_default.close(6);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a browser lookup for one A1CveFteMT value using cursor 8, which is separate from
      /// cursor 2 in CheckExtendedTable1843. The parameter hides the field of the same name, so the
      /// check uses the value sent by the client.
      /// </summary>
      protected void gxLoad_13( string A1CveFteMT )
      {
         pr_default.execute(8, new Object[] {A1CveFteMT});
         if ( (pr_default.getStatus(8) == 101) )
         {
            AnyError1 = 1;
            GX_msglist.addItem("No existe 'Fuente de datos (Empresas)'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError1 == 0 )
         {
         }
         // The reply body is "new Array( new Array())" when the row exists and "new Array( new
         // Array(),101)" when it does not. The only difference is the trailing 101.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(8) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         // Cursor 8 stays open until after the second status read, the one that decides whether
         // the 101 is added.
         pr_default.close(8);
      }

      /// <summary>
      /// Same reply shape as gxLoad_13, for the A377CFDIClaveProdServID reference on cursor 9. Both
      /// keys come from the parameters, but n377CFDIClaveProdServID is read from the form field,
      /// not passed in.
      /// </summary>
      protected void gxLoad_14( string A1CveFteMT ,
                                string A377CFDIClaveProdServID )
      {
         pr_default.execute(9, new Object[] {A1CveFteMT, n377CFDIClaveProdServID, A377CFDIClaveProdServID});
         if ( (pr_default.getStatus(9) == 101) )
         {
            // Blank keys suppress the error message, but when no row matched the 101 is still
            // appended to the reply below.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || String.IsNullOrEmpty(StringUtil.RTrim( A377CFDIClaveProdServID)) ) )
            {
               AnyError1 = 1;
               AnyError377 = 1;
               GX_msglist.addItem("No existe 'CFDIClave Prod Serv'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError1==0) && (AnyError377==0) )
         {
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         // This status is read again after the message checks, so the reply depends only on the
         // cursor result, not on the error flags.
         if ( (pr_default.getStatus(9) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(9);
      }

      /// <summary>
      /// Same pattern on cursor 10 for A384CFDIClaveUnidadID, with the null flag
      /// n384CFDIClaveUnidadID taken from the form field.
      /// </summary>
      protected void gxLoad_15( string A1CveFteMT ,
                                string A384CFDIClaveUnidadID )
      {
         pr_default.execute(10, new Object[] {A1CveFteMT, n384CFDIClaveUnidadID, A384CFDIClaveUnidadID});
         if ( (pr_default.getStatus(10) == 101) )
         {
            // As in gxLoad_14, blank keys only suppress the message; the 101 is still written to
            // the reply.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || String.IsNullOrEmpty(StringUtil.RTrim( A384CFDIClaveUnidadID)) ) )
            {
               AnyError1 = 1;
               AnyError384 = 1;
               GX_msglist.addItem("No existe 'CFDIClave Unidad'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError1==0) && (AnyError384==0) )
         {
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(10) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(10);
      }

      /// <summary>
      /// Same pattern on cursor 11 for A455FteIngresoCveTpoFteFin, using the form's
      /// n455FteIngresoCveTpoFteFin flag.
      /// </summary>
      protected void gxLoad_16( string A1CveFteMT ,
                                string A455FteIngresoCveTpoFteFin )
      {
         pr_default.execute(11, new Object[] {A1CveFteMT, n455FteIngresoCveTpoFteFin, A455FteIngresoCveTpoFteFin});
         if ( (pr_default.getStatus(11) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || String.IsNullOrEmpty(StringUtil.RTrim( A455FteIngresoCveTpoFteFin)) ) )
            {
               AnyError1 = 1;
               AnyError455 = 1;
               GX_msglist.addItem("No existe 'Fuente de financiamiento'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError1==0) && (AnyError455==0) )
         {
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(11) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(11);
      }

      /// <summary>
      /// Same pattern on cursor 12 for A460FteIngresoCveFondoFin, using the form's
      /// n460FteIngresoCveFondoFin flag.
      /// </summary>
      protected void gxLoad_17( string A1CveFteMT ,
                                string A460FteIngresoCveFondoFin )
      {
         pr_default.execute(12, new Object[] {A1CveFteMT, n460FteIngresoCveFondoFin, A460FteIngresoCveFondoFin});
         if ( (pr_default.getStatus(12) == 101) )
         {
            // With both keys non-blank, a missing row sets AnyError1, AnyError460 and AnyError and
            // queues the message before the reply is written.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || String.IsNullOrEmpty(StringUtil.RTrim( A460FteIngresoCveFondoFin)) ) )
            {
               AnyError1 = 1;
               AnyError460 = 1;
               GX_msglist.addItem("No existe 'Fondo de financiamiento'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         if ( (AnyError1==0) && (AnyError460==0) )
         {
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(12) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         // Cursor 12 is closed only after the reply has been built from its status.
         pr_default.close(12);
      }

	}
}
