/*
 * Reads one posted grid row of payroll concept fields from the HTTP form, checks the numeric ones
 * against fixed ranges, and also reads back the row's old "Z" values and its row-state flags.
 * ConfirmValues0Z0 walks every posted row and moves each "ZT_" hidden value to its matching "Z"
 * name before the rows are read. Both methods share the row counter nGXsfl_210_idx, its four-digit
 * text form sGXsfl_210_idx and the per-row control names built from them. RenderHtmlHeaders and
 * RenderHtmlOpenForm write the page head, the script includes, the body tag and the start of the
 * form that posts back to this page.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using System.Data.SqlClient;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class impnominaempleado : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Moves the shared row counter forward by one and then reads that row. For example, a
      /// counter of 4 becomes 5, the suffix becomes "0005", and the Id control name becomes
      /// "IMPNOMINAEMPLEADOCONCEPTOSID_0005". Because the counter moves before anything is read, it
      /// must hold the previous row's number when this is called.
      /// </summary>
      protected void ReadRow0Z34( )
      {
         nGXsfl_210_idx = (short)(nGXsfl_210_idx+1);
         // The counter is trimmed to a four-digit integer and left-padded with "0" to width 4, so
         // row 12 gives "0012". Every control name below ends with this suffix.
         sGXsfl_210_idx = (string)((string)(StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_210_idx), 4, 0), 4, "0")));
         edtImpNominaEmpleadoConceptosId_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSID_"+sGXsfl_210_idx;
         cmbImpNominaEmpleadoConceptosTipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSTIPO_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosClave_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSCLAVE_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosInterno_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINTERNO_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosDescripcion_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSDESCRIPCION_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosGravadoImporte_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSGRAVADOIMPORTE_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosExentoImporte_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSEXENTOIMPORTE_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosHEDias_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHEDIAS_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosHETipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHETIPO_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosHECantidad_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHECANTIDAD_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosIncapacidadDias_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADDIAS_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosIncapacidadTipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADTIPO_"+sGXsfl_210_idx;

         // Each control's enabled state comes back from a hidden posted field named "<control
         // name>Enabled". It is parsed with "." as the decimal separator and "," as the thousands
         // separator, so the rendered state is kept across the post.
         edtImpNominaEmpleadoConceptosId_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSID_"+sGXsfl_210_idx+"Enabled"), ".", ","));
         cmbImpNominaEmpleadoConceptosTipo.Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSTIPO_"+sGXsfl_210_idx+"Enabled"), ".", ","));
         edtImpNominaEmpleadoConceptosClave_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSCLAVE_"+sGXsfl_210_idx+"Enabled"), ".", ","));
         edtImpNominaEmpleadoConceptosInterno_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSINTERNO_"+sGXsfl_210_idx+"Enabled"), ".", ","));
         edtImpNominaEmpleadoConceptosDescripcion_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSDESCRIPCION_"+sGXsfl_210_idx+"Enabled"), ".", ","));
         edtImpNominaEmpleadoConceptosGravadoImporte_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSGRAVADOIMPORTE_"+sGXsfl_210_idx+"Enabled"), ".", ","));
         edtImpNominaEmpleadoConceptosExentoImporte_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSEXENTOIMPORTE_"+sGXsfl_210_idx+"Enabled"), ".", ","));
         edtImpNominaEmpleadoConceptosHEDias_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSHEDIAS_"+sGXsfl_210_idx+"Enabled"), ".", ","));
         edtImpNominaEmpleadoConceptosHETipo_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSHETIPO_"+sGXsfl_210_idx+"Enabled"), ".", ","));
         edtImpNominaEmpleadoConceptosHECantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSHECANTIDAD_"+sGXsfl_210_idx+"Enabled"), ".", ","));
         edtImpNominaEmpleadoConceptosIncapacidadDias_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADDIAS_"+sGXsfl_210_idx+"Enabled"), ".", ","));
         edtImpNominaEmpleadoConceptosIncapacidadTipo_Enabled = (int)(context.localUtil.CToN( cgiGet( "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADTIPO_"+sGXsfl_210_idx+"Enabled"), ".", ","));
         // The Id must lie between 0 and 999999. The posted text is parsed once for each bound.
         // When it is out of range, a GXM_badnum message is tied to the field and AnyError and
         // wbErr are set. Focus is moved to the control through the Ajax response, and 0 is
         // stored. The method keeps reading the other fields, so one post can report several bad
         // numbers.
         if ( ( ( context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosId_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosId_Internalname), ".", ",") > Convert.ToDecimal( 999999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPNOMINAEMPLEADOCONCEPTOSID");
            AnyError = 1;
            GX_FocusControl = edtImpNominaEmpleadoConceptosId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A357ImpNominaEmpleadoConceptosId = 0;
         }
         else
         {
            // The cast to int comes only after the range check, so the value fits.
            A357ImpNominaEmpleadoConceptosId = (int)(context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosId_Internalname), ".", ","));
         }
         // The combo's Name is set to this row's control name before CurrentValue is set, so the
         // value belongs to this row's control.
         cmbImpNominaEmpleadoConceptosTipo.Name = cmbImpNominaEmpleadoConceptosTipo_Internalname;
         cmbImpNominaEmpleadoConceptosTipo.CurrentValue = cgiGet(cmbImpNominaEmpleadoConceptosTipo_Internalname);
         // The type, key, internal and description fields are copied as posted text, with no
         // check.
         A358ImpNominaEmpleadoConceptosTipo = cgiGet(cmbImpNominaEmpleadoConceptosTipo_Internalname);
         A359ImpNominaEmpleadoConceptosClave = cgiGet(edtImpNominaEmpleadoConceptosClave_Internalname);
         A360ImpNominaEmpleadoConceptosInterno = cgiGet(edtImpNominaEmpleadoConceptosInterno_Internalname);
         A361ImpNominaEmpleadoConceptosDescripcion = cgiGet(edtImpNominaEmpleadoConceptosDescripcion_Internalname);
         // Taxed amounts must lie between -9999999999.99 and 99999999999.99. For example,
         // 100000000000 fails the upper bound, is reported, and is stored as 0.
         if ( ( ( context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosGravadoImporte_Internalname), ".", ",") < -9999999999.99m ) ) || ( ( context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosGravadoImporte_Internalname), ".", ",") > 99999999999.99m ) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPNOMINAEMPLEADOCONCEPTOSGRAVADOIMPORTE");
            AnyError = 1;
            GX_FocusControl = edtImpNominaEmpleadoConceptosGravadoImporte_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A362ImpNominaEmpleadoConceptosGravadoImporte = 0;
         }
         else
         {
            // Stored as a decimal with no cast, so the cents are kept.
            A362ImpNominaEmpleadoConceptosGravadoImporte = context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosGravadoImporte_Internalname), ".", ",");
         }
         // The exempt amount uses the same bounds and error handling as the taxed amount above.
         if ( ( ( context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosExentoImporte_Internalname), ".", ",") < -9999999999.99m ) ) || ( ( context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosExentoImporte_Internalname), ".", ",") > 99999999999.99m ) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPNOMINAEMPLEADOCONCEPTOSEXENTOIMPORTE");
            AnyError = 1;
            GX_FocusControl = edtImpNominaEmpleadoConceptosExentoImporte_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A363ImpNominaEmpleadoConceptosExentoImporte = 0;
         }
         else
         {
            A363ImpNominaEmpleadoConceptosExentoImporte = context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosExentoImporte_Internalname), ".", ",");
         }
         // Overtime days must lie between 0 and 9999. That range fits a short, which holds up to
         // 32767, so the cast below cannot overflow.
         if ( ( ( context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosHEDias_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosHEDias_Internalname), ".", ",") > Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPNOMINAEMPLEADOCONCEPTOSHEDIAS");
            AnyError = 1;
            GX_FocusControl = edtImpNominaEmpleadoConceptosHEDias_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A364ImpNominaEmpleadoConceptosHEDias = 0;
         }
         else
         {
            A364ImpNominaEmpleadoConceptosHEDias = (short)(context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosHEDias_Internalname), ".", ","));
         }
         // The overtime type is read as plain text, with no check.
         A365ImpNominaEmpleadoConceptosHETipo = cgiGet(edtImpNominaEmpleadoConceptosHETipo_Internalname);
         // The overtime quantity uses the same 0 to 9999 range and the same short cast as the
         // overtime days.
         if ( ( ( context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosHECantidad_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosHECantidad_Internalname), ".", ",") > Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPNOMINAEMPLEADOCONCEPTOSHECANTIDAD");
            AnyError = 1;
            GX_FocusControl = edtImpNominaEmpleadoConceptosHECantidad_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A366ImpNominaEmpleadoConceptosHECantidad = 0;
         }
         else
         {
            A366ImpNominaEmpleadoConceptosHECantidad = (short)(context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosHECantidad_Internalname), ".", ","));
         }
         // Incapacity days are checked the same way, against 0 to 9999.
         if ( ( ( context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosIncapacidadDias_Internalname), ".", ",") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosIncapacidadDias_Internalname), ".", ",") > Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADDIAS");
            AnyError = 1;
            GX_FocusControl = edtImpNominaEmpleadoConceptosIncapacidadDias_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A367ImpNominaEmpleadoConceptosIncapacidadDias = 0;
         }
         else
         {
            A367ImpNominaEmpleadoConceptosIncapacidadDias = (short)(context.localUtil.CToN( cgiGet(edtImpNominaEmpleadoConceptosIncapacidadDias_Internalname), ".", ","));
         }
         // The incapacity type is read as text, with no check.
         A368ImpNominaEmpleadoConceptosIncapacidadTipo = cgiGet(edtImpNominaEmpleadoConceptosIncapacidadTipo_Internalname);
         // The old values come from hidden fields named "Z<attribute>_<suffix>". GXCCtl is reused
         // to hold each field name in turn. These values are parsed without range checks, unlike
         // the edited values above.
         GXCCtl = "Z357ImpNominaEmpleadoConceptosId_" + sGXsfl_210_idx;
         Z357ImpNominaEmpleadoConceptosId = (int)(context.localUtil.CToN( cgiGet(GXCCtl), ".", ","));
         GXCCtl = "Z358ImpNominaEmpleadoConceptosTipo_" + sGXsfl_210_idx;
         Z358ImpNominaEmpleadoConceptosTipo = cgiGet(GXCCtl);
         GXCCtl = "Z359ImpNominaEmpleadoConceptosClave_" + sGXsfl_210_idx;
         Z359ImpNominaEmpleadoConceptosClave = cgiGet(GXCCtl);
         GXCCtl = "Z360ImpNominaEmpleadoConceptosInterno_" + sGXsfl_210_idx;
         Z360ImpNominaEmpleadoConceptosInterno = cgiGet(GXCCtl);
         GXCCtl = "Z361ImpNominaEmpleadoConceptosDescripcion_" + sGXsfl_210_idx;
         Z361ImpNominaEmpleadoConceptosDescripcion = cgiGet(GXCCtl);
         GXCCtl = "Z362ImpNominaEmpleadoConceptosGravadoImporte_" + sGXsfl_210_idx;
         Z362ImpNominaEmpleadoConceptosGravadoImporte = context.localUtil.CToN( cgiGet(GXCCtl), ".", ",");
         GXCCtl = "Z363ImpNominaEmpleadoConceptosExentoImporte_" + sGXsfl_210_idx;
         Z363ImpNominaEmpleadoConceptosExentoImporte = context.localUtil.CToN( cgiGet(GXCCtl), ".", ",");
         GXCCtl = "Z364ImpNominaEmpleadoConceptosHEDias_" + sGXsfl_210_idx;
         Z364ImpNominaEmpleadoConceptosHEDias = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ".", ","));
         GXCCtl = "Z365ImpNominaEmpleadoConceptosHETipo_" + sGXsfl_210_idx;
         Z365ImpNominaEmpleadoConceptosHETipo = cgiGet(GXCCtl);
         GXCCtl = "Z366ImpNominaEmpleadoConceptosHECantidad_" + sGXsfl_210_idx;
         Z366ImpNominaEmpleadoConceptosHECantidad = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ".", ","));
         GXCCtl = "Z367ImpNominaEmpleadoConceptosIncapacidadDias_" + sGXsfl_210_idx;
         Z367ImpNominaEmpleadoConceptosIncapacidadDias = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ".", ","));
         GXCCtl = "Z368ImpNominaEmpleadoConceptosIncapacidadTipo_" + sGXsfl_210_idx;
         Z368ImpNominaEmpleadoConceptosIncapacidadTipo = cgiGet(GXCCtl);
         // Three per-row flags are read back as shorts: deleted, exists and modified. Each one is
         // named with the "_34_" part and the row suffix.
         GXCCtl = "nRcdDeleted_34_" + sGXsfl_210_idx;
         nRcdDeleted_34 = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ".", ","));
         GXCCtl = "nRcdExists_34_" + sGXsfl_210_idx;
         nRcdExists_34 = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ".", ","));
         GXCCtl = "nIsMod_34_" + sGXsfl_210_idx;
         nIsMod_34 = (short)(context.localUtil.CToN( cgiGet(GXCCtl), ".", ","));
         // This call comes only after the current values, the old values and the flags for this
         // row are all loaded, so it sees the complete row.
         CheckModified0Z34( ) ;
      }

      /// <summary>
      /// Only the Id control's current enabled state is saved as its default.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtImpNominaEmpleadoConceptosId_Enabled = edtImpNominaEmpleadoConceptosId_Enabled;
      }

      /// <summary>
      /// Resets the shared counter to 0 and points the control names at suffix "0000". The loop
      /// then runs once for each posted row: with nRC_Gridimpnominaempleado_conceptos equal to 3,
      /// it handles "0001", "0002" and "0003". With a count of 0 or less, no row is touched.
      /// </summary>
      protected void ConfirmValues0Z0( )
      {
         nGXsfl_210_idx = 0;
         sGXsfl_210_idx = (string)((string)(StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_210_idx), 4, 0), 4, "0")));
         edtImpNominaEmpleadoConceptosId_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSID_"+sGXsfl_210_idx;
         cmbImpNominaEmpleadoConceptosTipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSTIPO_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosClave_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSCLAVE_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosInterno_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINTERNO_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosDescripcion_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSDESCRIPCION_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosGravadoImporte_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSGRAVADOIMPORTE_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosExentoImporte_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSEXENTOIMPORTE_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosHEDias_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHEDIAS_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosHETipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHETIPO_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosHECantidad_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHECANTIDAD_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosIncapacidadDias_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADDIAS_"+sGXsfl_210_idx;
         edtImpNominaEmpleadoConceptosIncapacidadTipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADTIPO_"+sGXsfl_210_idx;
         // On exit, the counter equals the row count, or stays 0 when there are no rows. The
         // Internalname fields then name the last row handled.
         while ( nGXsfl_210_idx < nRC_Gridimpnominaempleado_conceptos )
         {
            // The control names are rebuilt for each row, the same way as in ReadRow0Z34.
            nGXsfl_210_idx = (short)(nGXsfl_210_idx+1);
            sGXsfl_210_idx = (string)((string)(StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_210_idx), 4, 0), 4, "0")));
            edtImpNominaEmpleadoConceptosId_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSID_"+sGXsfl_210_idx;
            cmbImpNominaEmpleadoConceptosTipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSTIPO_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosClave_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSCLAVE_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosInterno_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINTERNO_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosDescripcion_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSDESCRIPCION_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosGravadoImporte_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSGRAVADOIMPORTE_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosExentoImporte_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSEXENTOIMPORTE_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosHEDias_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHEDIAS_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosHETipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHETIPO_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosHECantidad_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSHECANTIDAD_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosIncapacidadDias_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADDIAS_"+sGXsfl_210_idx;
            edtImpNominaEmpleadoConceptosIncapacidadTipo_Internalname = "IMPNOMINAEMPLEADOCONCEPTOSINCAPACIDADTIPO_"+sGXsfl_210_idx;
            // For each attribute, the Z post value is overwritten with the posted "ZT_" value, and
            // then the "ZT_" entry is removed. The value must be read before the entry is deleted.
            // Removing it leaves only the Z name for later reads of the row.
            ChangePostValue( "Z357ImpNominaEmpleadoConceptosId_"+sGXsfl_210_idx, cgiGet( "ZT_Z357ImpNominaEmpleadoConceptosId_"+sGXsfl_210_idx)) ;
            DeletePostValue( "ZT_Z357ImpNominaEmpleadoConceptosId_"+sGXsfl_210_idx) ;
            ChangePostValue( "Z358ImpNominaEmpleadoConceptosTipo_"+sGXsfl_210_idx, cgiGet( "ZT_Z358ImpNominaEmpleadoConceptosTipo_"+sGXsfl_210_idx)) ;
            DeletePostValue( "ZT_Z358ImpNominaEmpleadoConceptosTipo_"+sGXsfl_210_idx) ;
            ChangePostValue( "Z359ImpNominaEmpleadoConceptosClave_"+sGXsfl_210_idx, cgiGet( "ZT_Z359ImpNominaEmpleadoConceptosClave_"+sGXsfl_210_idx)) ;
            DeletePostValue( "ZT_Z359ImpNominaEmpleadoConceptosClave_"+sGXsfl_210_idx) ;
            ChangePostValue( "Z360ImpNominaEmpleadoConceptosInterno_"+sGXsfl_210_idx, cgiGet( "ZT_Z360ImpNominaEmpleadoConceptosInterno_"+sGXsfl_210_idx)) ;
            DeletePostValue( "ZT_Z360ImpNominaEmpleadoConceptosInterno_"+sGXsfl_210_idx) ;
            ChangePostValue( "Z361ImpNominaEmpleadoConceptosDescripcion_"+sGXsfl_210_idx, cgiGet( "ZT_Z361ImpNominaEmpleadoConceptosDescripcion_"+sGXsfl_210_idx)) ;
            DeletePostValue( "ZT_Z361ImpNominaEmpleadoConceptosDescripcion_"+sGXsfl_210_idx) ;
            ChangePostValue( "Z362ImpNominaEmpleadoConceptosGravadoImporte_"+sGXsfl_210_idx, cgiGet( "ZT_Z362ImpNominaEmpleadoConceptosGravadoImporte_"+sGXsfl_210_idx)) ;
            DeletePostValue( "ZT_Z362ImpNominaEmpleadoConceptosGravadoImporte_"+sGXsfl_210_idx) ;
            ChangePostValue( "Z363ImpNominaEmpleadoConceptosExentoImporte_"+sGXsfl_210_idx, cgiGet( "ZT_Z363ImpNominaEmpleadoConceptosExentoImporte_"+sGXsfl_210_idx)) ;
            DeletePostValue( "ZT_Z363ImpNominaEmpleadoConceptosExentoImporte_"+sGXsfl_210_idx) ;
            ChangePostValue( "Z364ImpNominaEmpleadoConceptosHEDias_"+sGXsfl_210_idx, cgiGet( "ZT_Z364ImpNominaEmpleadoConceptosHEDias_"+sGXsfl_210_idx)) ;
            DeletePostValue( "ZT_Z364ImpNominaEmpleadoConceptosHEDias_"+sGXsfl_210_idx) ;
            ChangePostValue( "Z365ImpNominaEmpleadoConceptosHETipo_"+sGXsfl_210_idx, cgiGet( "ZT_Z365ImpNominaEmpleadoConceptosHETipo_"+sGXsfl_210_idx)) ;
            DeletePostValue( "ZT_Z365ImpNominaEmpleadoConceptosHETipo_"+sGXsfl_210_idx) ;
            ChangePostValue( "Z366ImpNominaEmpleadoConceptosHECantidad_"+sGXsfl_210_idx, cgiGet( "ZT_Z366ImpNominaEmpleadoConceptosHECantidad_"+sGXsfl_210_idx)) ;
            DeletePostValue( "ZT_Z366ImpNominaEmpleadoConceptosHECantidad_"+sGXsfl_210_idx) ;
            ChangePostValue( "Z367ImpNominaEmpleadoConceptosIncapacidadDias_"+sGXsfl_210_idx, cgiGet( "ZT_Z367ImpNominaEmpleadoConceptosIncapacidadDias_"+sGXsfl_210_idx)) ;
            DeletePostValue( "ZT_Z367ImpNominaEmpleadoConceptosIncapacidadDias_"+sGXsfl_210_idx) ;
            ChangePostValue( "Z368ImpNominaEmpleadoConceptosIncapacidadTipo_"+sGXsfl_210_idx, cgiGet( "ZT_Z368ImpNominaEmpleadoConceptosIncapacidadTipo_"+sGXsfl_210_idx)) ;
            DeletePostValue( "ZT_Z368ImpNominaEmpleadoConceptosIncapacidadTipo_"+sGXsfl_210_idx) ;
         }
      }

      /// <summary>
      /// Writes the HTML header tags from the form's Meta and Metaequiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the title, then an optional BASE tag, the styles, the master page styles, the
      /// script includes and any raw header HTML. The head is then closed before the body and form
      /// tags are written, so anything meant for the head must be added before CloseHtmlHeader.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is not empty, so relative links on the page
         // resolve against that address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // The page's own styles are written before the master page's styles.
         define_styles( ) ;
         /* Master Page Html */
         MasterPageObj.master_styles();
         // A normal browser gets two general scripts, while a smart device gets the SD script set
         // plus gxcfg.js. The three calendar scripts after the branch are added in both cases.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxgral.js", "?58720");
            context.AddJavascriptSource("gxcfg.js", "?58720");
         }
         else
         {
            context.AddJavascriptSource("gxapiSD.js", "?58720");
            context.AddJavascriptSource("gxfxSD.js", "?58720");
            context.AddJavascriptSource("gxtypesSD.js", "?58720");
            context.AddJavascriptSource("gxpopupSD.js", "?58720");
            context.AddJavascriptSource("gxfrmutlSD.js", "?58720");
            context.AddJavascriptSource("gxgridSD.js", "?58720");
            context.AddJavascriptSource("JavaScripTableSD.js", "?58720");
            context.AddJavascriptSource("rijndaelSD.js", "?58720");
            context.AddJavascriptSource("gxgralSD.js", "?58720");
            context.AddJavascriptSource("gxcfg.js", "?58720");
         }
         context.AddJavascriptSource("calendar.js", "?58720");
         context.AddJavascriptSource("calendar-setup.js", "?58720");
         context.AddJavascriptSource("calendar-es.js", "?58720");
         // Form.Headerrawhtml is written as is, right before the head is closed.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // These key handlers are attached to the body tag and pass keyup, keypress and keydown
         // events to gx.evt.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The body starts with zero opacity in its inline style, and its background color comes
         // from Form.Backcolor.
         context.WriteHtmlText( " class=\"Form\" " + " style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
         // A background image is added only when Form.Background has text left after right
         // trimming. Its address is passed through convertURL first.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            context.WriteHtmlText( " background-image:url(") ;
            context.WriteHtmlText( context.convertURL( Form.Background)) ;
            context.WriteHtmlText( ")") ;
         }
         // The style attribute is closed here, and the key handlers are appended before the tag
         // ends.
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to impnominaempleado.aspx. On submit it returns the result of
         // gx.csv.validForm. If that call throws, the catch returns true and the form is still
         // submitted.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\"" + formatLink("impnominaempleado.aspx") +"\" class=\"Form\">") ;
         // Three empty hidden fields, for the event name, the grid id and the row id, are written
         // inside the form so they are posted with it.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }
   }
}
