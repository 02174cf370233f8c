/*
 * Reads one import-header row by its key through cursor 1 of pr_default, using the key already
 * held in A766ImportaEncabezadoId. If a row comes back, every column is copied from the cursor's
 * T001P3_ buffers into the matching A field and its n null flag, and each value is published to
 * the page as text through AssignAttri. Record presence is kept in RcdFound60. Both branches
 * switch Gx_mode to "DSP" around standaloneModal, and the found branch also runs Load1P60 there;
 * the previous mode is restored afterwards. The cursor is closed once, after either branch.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class importaencabezado : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Loads the record whose key the caller has already placed in A766ImportaEncabezadoId; that
      /// field is the only input. On return RcdFound60 holds 1 or 0, and the A fields, n flags and
      /// Z766ImportaEncabezadoId reflect the row read, or the state set by InitializeNonKey1P60
      /// when none was found. Gx_mode ends with the value it had on entry.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001P3 */
         pr_default.execute(1, new Object[] {A766ImportaEncabezadoId});
         // Status 1 is read right after execute, before anything else touches cursor 1. Any status
         // other than 101 takes the found branch. A status of exactly 101 goes to the else branch,
         // which leaves the buffers unread.
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM1P60 is called with 5 before any A field is overwritten below. Anything it reads
            // from those fields therefore still holds the values from before this lookup, not the
            // new row.
            ZM1P60( 5) ;
            // The found branch sets 1 here and the else branch sets 0, so after the call this flag
            // tells which branch ran. It is set before the field copies and before Load1P60, so
            // code reached from there already sees a found record.
            RcdFound60 = 1;
            // The key is copied back from the result buffer even though it was the search value.
            // Element [0] is used for this and every other column because the lookup yields at
            // most one row per key.
            A766ImportaEncabezadoId = T001P3_A766ImportaEncabezadoId[0];
            // Integer columns are cast to decimal for StringUtil.Str, which renders a fixed width
            // with the given decimals. LTrim then strips the left padding. For example, 42 with
            // width 6 and 0 decimals gives "    42", which is published as "42".
            AssignAttri("", false, "A766ImportaEncabezadoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A766ImportaEncabezadoId), 6, 0)));
            A767CveEmpleado = T001P3_A767CveEmpleado[0];
            AssignAttri("", false, "A767CveEmpleado", StringUtil.LTrim( StringUtil.Str( (decimal)(A767CveEmpleado), 6, 0)));
            // The n field is the null indicator for CveEmpleado. It is copied from its own buffer
            // right after the value, so the pair stays consistent. Each nullable column below
            // repeats this value, publish, flag order.
            n767CveEmpleado = T001P3_n767CveEmpleado[0];
            A768ImportaEncabezadoTRFC = T001P3_A768ImportaEncabezadoTRFC[0];
            // Character columns are published as they come from the buffer, with no width
            // formatting or trimming. An empty value is published as empty text.
            AssignAttri("", false, "A768ImportaEncabezadoTRFC", A768ImportaEncabezadoTRFC);
            n768ImportaEncabezadoTRFC = T001P3_n768ImportaEncabezadoTRFC[0];
            A769ImportaEncabezadoTNombreEmpleado = T001P3_A769ImportaEncabezadoTNombreEmpleado[0];
            AssignAttri("", false, "A769ImportaEncabezadoTNombreEmpleado", A769ImportaEncabezadoTNombreEmpleado);
            // Within each group the value is published before its null flag is copied, and
            // AssignAttri never looks at that flag. So a column flagged null still publishes
            // whatever its value buffer holds.
            n769ImportaEncabezadoTNombreEmpleado = T001P3_n769ImportaEncabezadoTNombreEmpleado[0];
            A770ImportaEncabezadoTCURP = T001P3_A770ImportaEncabezadoTCURP[0];
            AssignAttri("", false, "A770ImportaEncabezadoTCURP", A770ImportaEncabezadoTCURP);
            n770ImportaEncabezadoTCURP = T001P3_n770ImportaEncabezadoTCURP[0];
            A771ImportaEncabezadoTNumEmpleado = T001P3_A771ImportaEncabezadoTNumEmpleado[0];
            AssignAttri("", false, "A771ImportaEncabezadoTNumEmpleado", A771ImportaEncabezadoTNumEmpleado);
            n771ImportaEncabezadoTNumEmpleado = T001P3_n771ImportaEncabezadoTNumEmpleado[0];
            A772ImportaEncabezadoNumPlaza = T001P3_A772ImportaEncabezadoNumPlaza[0];
            // NumPlaza follows the same integer rendering as CveEmpleado, with width 6 and 0
            // decimals.
            AssignAttri("", false, "A772ImportaEncabezadoNumPlaza", StringUtil.LTrim( StringUtil.Str( (decimal)(A772ImportaEncabezadoNumPlaza), 6, 0)));
            n772ImportaEncabezadoNumPlaza = T001P3_n772ImportaEncabezadoNumPlaza[0];
            A773ImportaEncabezadoTTipoContrato = T001P3_A773ImportaEncabezadoTTipoContrato[0];
            AssignAttri("", false, "A773ImportaEncabezadoTTipoContrato", A773ImportaEncabezadoTTipoContrato);
            n773ImportaEncabezadoTTipoContrato = T001P3_n773ImportaEncabezadoTTipoContrato[0];
            A774ImportaEncabezadoTDepartamento = T001P3_A774ImportaEncabezadoTDepartamento[0];
            AssignAttri("", false, "A774ImportaEncabezadoTDepartamento", A774ImportaEncabezadoTDepartamento);
            n774ImportaEncabezadoTDepartamento = T001P3_n774ImportaEncabezadoTDepartamento[0];
            A775ImportaEncabezadoTPuesto = T001P3_A775ImportaEncabezadoTPuesto[0];
            AssignAttri("", false, "A775ImportaEncabezadoTPuesto", A775ImportaEncabezadoTPuesto);
            n775ImportaEncabezadoTPuesto = T001P3_n775ImportaEncabezadoTPuesto[0];
            A776ImportaEncabezadoTRiesgoPuesto = T001P3_A776ImportaEncabezadoTRiesgoPuesto[0];
            // RiesgoPuesto is stored as a number and rendered through the same width-6 integer
            // path, not as text, even though neighbouring descriptive columns are strings.
            AssignAttri("", false, "A776ImportaEncabezadoTRiesgoPuesto", StringUtil.LTrim( StringUtil.Str( (decimal)(A776ImportaEncabezadoTRiesgoPuesto), 6, 0)));
            n776ImportaEncabezadoTRiesgoPuesto = T001P3_n776ImportaEncabezadoTRiesgoPuesto[0];
            A777ImportaEncabezadoTJornada = T001P3_A777ImportaEncabezadoTJornada[0];
            AssignAttri("", false, "A777ImportaEncabezadoTJornada", A777ImportaEncabezadoTJornada);
            n777ImportaEncabezadoTJornada = T001P3_n777ImportaEncabezadoTJornada[0];
            A778ImportaEncabezadoTAdcripcion = T001P3_A778ImportaEncabezadoTAdcripcion[0];
            AssignAttri("", false, "A778ImportaEncabezadoTAdcripcion", StringUtil.LTrim( StringUtil.Str( (decimal)(A778ImportaEncabezadoTAdcripcion), 6, 0)));
            n778ImportaEncabezadoTAdcripcion = T001P3_n778ImportaEncabezadoTAdcripcion[0];
            A779ImportaEncabezadoTFechaIngreso = T001P3_A779ImportaEncabezadoTFechaIngreso[0];
            // Date columns go through context.localUtil.Format with the picture "99/99/9999". This
            // yields two digits, two digits and four digits separated by slashes, in the order set
            // by the context's local settings. The same picture is used for every date column in
            // this method.
            AssignAttri("", false, "A779ImportaEncabezadoTFechaIngreso", context.localUtil.Format(A779ImportaEncabezadoTFechaIngreso, "99/99/9999"));
            n779ImportaEncabezadoTFechaIngreso = T001P3_n779ImportaEncabezadoTFechaIngreso[0];
            A780ImportaEncabezadoTAntiguedad = T001P3_A780ImportaEncabezadoTAntiguedad[0];
            AssignAttri("", false, "A780ImportaEncabezadoTAntiguedad", A780ImportaEncabezadoTAntiguedad);
            n780ImportaEncabezadoTAntiguedad = T001P3_n780ImportaEncabezadoTAntiguedad[0];
            A781ImportaEncabezadoTTipoRegimen = T001P3_A781ImportaEncabezadoTTipoRegimen[0];
            AssignAttri("", false, "A781ImportaEncabezadoTTipoRegimen", A781ImportaEncabezadoTTipoRegimen);
            n781ImportaEncabezadoTTipoRegimen = T001P3_n781ImportaEncabezadoTTipoRegimen[0];
            A782ImportaEncabezadoTFechaPago = T001P3_A782ImportaEncabezadoTFechaPago[0];
            // FechaPago, FechaInicio and FechaFin below use the same date picture as FechaIngreso,
            // so all four show on the page in one layout.
            AssignAttri("", false, "A782ImportaEncabezadoTFechaPago", context.localUtil.Format(A782ImportaEncabezadoTFechaPago, "99/99/9999"));
            n782ImportaEncabezadoTFechaPago = T001P3_n782ImportaEncabezadoTFechaPago[0];
            A783ImportaEncabezadoTFechaInicio = T001P3_A783ImportaEncabezadoTFechaInicio[0];
            AssignAttri("", false, "A783ImportaEncabezadoTFechaInicio", context.localUtil.Format(A783ImportaEncabezadoTFechaInicio, "99/99/9999"));
            n783ImportaEncabezadoTFechaInicio = T001P3_n783ImportaEncabezadoTFechaInicio[0];
            A784ImportaEncabezadoTFechaFin = T001P3_A784ImportaEncabezadoTFechaFin[0];
            AssignAttri("", false, "A784ImportaEncabezadoTFechaFin", context.localUtil.Format(A784ImportaEncabezadoTFechaFin, "99/99/9999"));
            n784ImportaEncabezadoTFechaFin = T001P3_n784ImportaEncabezadoTFechaFin[0];
            A785ImportaEncabezadoTBanco = T001P3_A785ImportaEncabezadoTBanco[0];
            AssignAttri("", false, "A785ImportaEncabezadoTBanco", A785ImportaEncabezadoTBanco);
            n785ImportaEncabezadoTBanco = T001P3_n785ImportaEncabezadoTBanco[0];
            A786ImportaEncabezadoTCLABE = T001P3_A786ImportaEncabezadoTCLABE[0];
            AssignAttri("", false, "A786ImportaEncabezadoTCLABE", A786ImportaEncabezadoTCLABE);
            n786ImportaEncabezadoTCLABE = T001P3_n786ImportaEncabezadoTCLABE[0];
            A787ImportaEncabezadoTDiasPago = T001P3_A787ImportaEncabezadoTDiasPago[0];
            // Day counts such as DiasPago use the integer path. For example, 15 becomes "    15"
            // at width 6 and is published as "15".
            AssignAttri("", false, "A787ImportaEncabezadoTDiasPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A787ImportaEncabezadoTDiasPago), 6, 0)));
            n787ImportaEncabezadoTDiasPago = T001P3_n787ImportaEncabezadoTDiasPago[0];
            A788ImportaEncabezadoTFormaPago = T001P3_A788ImportaEncabezadoTFormaPago[0];
            AssignAttri("", false, "A788ImportaEncabezadoTFormaPago", A788ImportaEncabezadoTFormaPago);
            n788ImportaEncabezadoTFormaPago = T001P3_n788ImportaEncabezadoTFormaPago[0];
            A789ImportaEncabezadoTMetodoPago = T001P3_A789ImportaEncabezadoTMetodoPago[0];
            AssignAttri("", false, "A789ImportaEncabezadoTMetodoPago", A789ImportaEncabezadoTMetodoPago);
            n789ImportaEncabezadoTMetodoPago = T001P3_n789ImportaEncabezadoTMetodoPago[0];
            A790ImportaEncabezadoTRegistroPatronal = T001P3_A790ImportaEncabezadoTRegistroPatronal[0];
            AssignAttri("", false, "A790ImportaEncabezadoTRegistroPatronal", A790ImportaEncabezadoTRegistroPatronal);
            n790ImportaEncabezadoTRegistroPatronal = T001P3_n790ImportaEncabezadoTRegistroPatronal[0];
            A791ImportaEncabezadoTSalarioBase = T001P3_A791ImportaEncabezadoTSalarioBase[0];
            // Money columns are passed to Str without a cast, so they already have the type Str
            // takes. They are rendered with width 14 and 2 decimals. For example, 1500.5 becomes "
            // 1500.50", and after LTrim the page receives "1500.50".
            AssignAttri("", false, "A791ImportaEncabezadoTSalarioBase", StringUtil.LTrim( StringUtil.Str( A791ImportaEncabezadoTSalarioBase, 14, 2)));
            n791ImportaEncabezadoTSalarioBase = T001P3_n791ImportaEncabezadoTSalarioBase[0];
            A792ImportaEncabezadoTSDI = T001P3_A792ImportaEncabezadoTSDI[0];
            AssignAttri("", false, "A792ImportaEncabezadoTSDI", StringUtil.LTrim( StringUtil.Str( A792ImportaEncabezadoTSDI, 14, 2)));
            n792ImportaEncabezadoTSDI = T001P3_n792ImportaEncabezadoTSDI[0];
            A793ImportaEncabezadoTDiasIncapacidad = T001P3_A793ImportaEncabezadoTDiasIncapacidad[0];
            // DiasIncapacidad and TipoIncapacidad are both integer columns rendered at width 6,
            // although the second is a type code rather than a count.
            AssignAttri("", false, "A793ImportaEncabezadoTDiasIncapacidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A793ImportaEncabezadoTDiasIncapacidad), 6, 0)));
            n793ImportaEncabezadoTDiasIncapacidad = T001P3_n793ImportaEncabezadoTDiasIncapacidad[0];
            A794ImportaEncabezadoTTipoIncapacidad = T001P3_A794ImportaEncabezadoTTipoIncapacidad[0];
            AssignAttri("", false, "A794ImportaEncabezadoTTipoIncapacidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A794ImportaEncabezadoTTipoIncapacidad), 6, 0)));
            n794ImportaEncabezadoTTipoIncapacidad = T001P3_n794ImportaEncabezadoTTipoIncapacidad[0];
            A795ImportaEncabezadoTDiasHorasExtra = T001P3_A795ImportaEncabezadoTDiasHorasExtra[0];
            AssignAttri("", false, "A795ImportaEncabezadoTDiasHorasExtra", StringUtil.LTrim( StringUtil.Str( (decimal)(A795ImportaEncabezadoTDiasHorasExtra), 6, 0)));
            n795ImportaEncabezadoTDiasHorasExtra = T001P3_n795ImportaEncabezadoTDiasHorasExtra[0];
            A796ImportaEncabezadoTTipoHoraExtra = T001P3_A796ImportaEncabezadoTTipoHoraExtra[0];
            AssignAttri("", false, "A796ImportaEncabezadoTTipoHoraExtra", A796ImportaEncabezadoTTipoHoraExtra);
            n796ImportaEncabezadoTTipoHoraExtra = T001P3_n796ImportaEncabezadoTTipoHoraExtra[0];
            A797ImportaEncabezadoTHorasExtra = T001P3_A797ImportaEncabezadoTHorasExtra[0];
            AssignAttri("", false, "A797ImportaEncabezadoTHorasExtra", StringUtil.LTrim( StringUtil.Str( (decimal)(A797ImportaEncabezadoTHorasExtra), 6, 0)));
            n797ImportaEncabezadoTHorasExtra = T001P3_n797ImportaEncabezadoTHorasExtra[0];
            A798ImportaEncabezadoTTotalPercepciones = T001P3_A798ImportaEncabezadoTTotalPercepciones[0];
            // The totals from here through TImporteHorasExtras all use the two-decimal money
            // rendering. Each total keeps its own null flag, so a total can be null while its
            // siblings are not.
            AssignAttri("", false, "A798ImportaEncabezadoTTotalPercepciones", StringUtil.LTrim( StringUtil.Str( A798ImportaEncabezadoTTotalPercepciones, 14, 2)));
            n798ImportaEncabezadoTTotalPercepciones = T001P3_n798ImportaEncabezadoTTotalPercepciones[0];
            A799ImportaEncabezadoTTotalDeducciones = T001P3_A799ImportaEncabezadoTTotalDeducciones[0];
            AssignAttri("", false, "A799ImportaEncabezadoTTotalDeducciones", StringUtil.LTrim( StringUtil.Str( A799ImportaEncabezadoTTotalDeducciones, 14, 2)));
            n799ImportaEncabezadoTTotalDeducciones = T001P3_n799ImportaEncabezadoTTotalDeducciones[0];
            A800ImportaEncabezadoTTotalGravadoPercepcion = T001P3_A800ImportaEncabezadoTTotalGravadoPercepcion[0];
            AssignAttri("", false, "A800ImportaEncabezadoTTotalGravadoPercepcion", StringUtil.LTrim( StringUtil.Str( A800ImportaEncabezadoTTotalGravadoPercepcion, 14, 2)));
            n800ImportaEncabezadoTTotalGravadoPercepcion = T001P3_n800ImportaEncabezadoTTotalGravadoPercepcion[0];
            A801ImportaEncabezadoTTotalExentoPercepcion = T001P3_A801ImportaEncabezadoTTotalExentoPercepcion[0];
            AssignAttri("", false, "A801ImportaEncabezadoTTotalExentoPercepcion", StringUtil.LTrim( StringUtil.Str( A801ImportaEncabezadoTTotalExentoPercepcion, 14, 2)));
            n801ImportaEncabezadoTTotalExentoPercepcion = T001P3_n801ImportaEncabezadoTTotalExentoPercepcion[0];
            A802ImportaEncabezadoTTotalGravadoDeduccion = T001P3_A802ImportaEncabezadoTTotalGravadoDeduccion[0];
            AssignAttri("", false, "A802ImportaEncabezadoTTotalGravadoDeduccion", StringUtil.LTrim( StringUtil.Str( A802ImportaEncabezadoTTotalGravadoDeduccion, 14, 2)));
            n802ImportaEncabezadoTTotalGravadoDeduccion = T001P3_n802ImportaEncabezadoTTotalGravadoDeduccion[0];
            A803ImportaEncabezadoTTotalExentoDeduccion = T001P3_A803ImportaEncabezadoTTotalExentoDeduccion[0];
            AssignAttri("", false, "A803ImportaEncabezadoTTotalExentoDeduccion", StringUtil.LTrim( StringUtil.Str( A803ImportaEncabezadoTTotalExentoDeduccion, 14, 2)));
            n803ImportaEncabezadoTTotalExentoDeduccion = T001P3_n803ImportaEncabezadoTTotalExentoDeduccion[0];
            A804ImportaEncabezadoTDescuentoIncapacidad = T001P3_A804ImportaEncabezadoTDescuentoIncapacidad[0];
            AssignAttri("", false, "A804ImportaEncabezadoTDescuentoIncapacidad", StringUtil.LTrim( StringUtil.Str( A804ImportaEncabezadoTDescuentoIncapacidad, 14, 2)));
            n804ImportaEncabezadoTDescuentoIncapacidad = T001P3_n804ImportaEncabezadoTDescuentoIncapacidad[0];
            A805ImportaEncabezadoTImporteHorasExtras = T001P3_A805ImportaEncabezadoTImporteHorasExtras[0];
            AssignAttri("", false, "A805ImportaEncabezadoTImporteHorasExtras", StringUtil.LTrim( StringUtil.Str( A805ImportaEncabezadoTImporteHorasExtras, 14, 2)));
            n805ImportaEncabezadoTImporteHorasExtras = T001P3_n805ImportaEncabezadoTImporteHorasExtras[0];
            A806ImportaEncabezadoTLiquido = T001P3_A806ImportaEncabezadoTLiquido[0];
            // TLiquido is read from the stored row and is not recomputed from the percepciones and
            // deducciones totals above. The page shows exactly what the table holds.
            AssignAttri("", false, "A806ImportaEncabezadoTLiquido", StringUtil.LTrim( StringUtil.Str( A806ImportaEncabezadoTLiquido, 14, 2)));
            n806ImportaEncabezadoTLiquido = T001P3_n806ImportaEncabezadoTLiquido[0];
            A807ImportaEncabezadoTTipoPago = T001P3_A807ImportaEncabezadoTTipoPago[0];
            AssignAttri("", false, "A807ImportaEncabezadoTTipoPago", StringUtil.LTrim( StringUtil.Str( (decimal)(A807ImportaEncabezadoTTipoPago), 6, 0)));
            n807ImportaEncabezadoTTipoPago = T001P3_n807ImportaEncabezadoTTipoPago[0];
            A808ImportaEncabezadoTSerie = T001P3_A808ImportaEncabezadoTSerie[0];
            // TSerie is stored and rendered as an integer at width 6, while the receipt value
            // TRecibo just below is published as plain text.
            AssignAttri("", false, "A808ImportaEncabezadoTSerie", StringUtil.LTrim( StringUtil.Str( (decimal)(A808ImportaEncabezadoTSerie), 6, 0)));
            n808ImportaEncabezadoTSerie = T001P3_n808ImportaEncabezadoTSerie[0];
            A809ImportaEncabezadoTRecibo = T001P3_A809ImportaEncabezadoTRecibo[0];
            AssignAttri("", false, "A809ImportaEncabezadoTRecibo", A809ImportaEncabezadoTRecibo);
            n809ImportaEncabezadoTRecibo = T001P3_n809ImportaEncabezadoTRecibo[0];
            A810ImportaEncabezadoTNumCtaPago = T001P3_A810ImportaEncabezadoTNumCtaPago[0];
            AssignAttri("", false, "A810ImportaEncabezadoTNumCtaPago", A810ImportaEncabezadoTNumCtaPago);
            n810ImportaEncabezadoTNumCtaPago = T001P3_n810ImportaEncabezadoTNumCtaPago[0];
            A811ImportaEncabezadoTImpuesto = T001P3_A811ImportaEncabezadoTImpuesto[0];
            // The tax amounts TImpuesto and TImpuestoRetenido use the same width-14, two-decimal
            // rendering as the other money columns.
            AssignAttri("", false, "A811ImportaEncabezadoTImpuesto", StringUtil.LTrim( StringUtil.Str( A811ImportaEncabezadoTImpuesto, 14, 2)));
            n811ImportaEncabezadoTImpuesto = T001P3_n811ImportaEncabezadoTImpuesto[0];
            A812ImportaEncabezadoTImpuestoRetenido = T001P3_A812ImportaEncabezadoTImpuestoRetenido[0];
            AssignAttri("", false, "A812ImportaEncabezadoTImpuestoRetenido", StringUtil.LTrim( StringUtil.Str( A812ImportaEncabezadoTImpuestoRetenido, 14, 2)));
            n812ImportaEncabezadoTImpuestoRetenido = T001P3_n812ImportaEncabezadoTImpuestoRetenido[0];
            A813ImportaEncabezadoTNivelDescripcion = T001P3_A813ImportaEncabezadoTNivelDescripcion[0];
            AssignAttri("", false, "A813ImportaEncabezadoTNivelDescripcion", A813ImportaEncabezadoTNivelDescripcion);
            n813ImportaEncabezadoTNivelDescripcion = T001P3_n813ImportaEncabezadoTNivelDescripcion[0];
            A814ImportaEncabezadoTRefEstatus = T001P3_A814ImportaEncabezadoTRefEstatus[0];
            // TRefEstatus and TIDReferencia are integer columns published with the width-6
            // rendering.
            AssignAttri("", false, "A814ImportaEncabezadoTRefEstatus", StringUtil.LTrim( StringUtil.Str( (decimal)(A814ImportaEncabezadoTRefEstatus), 6, 0)));
            n814ImportaEncabezadoTRefEstatus = T001P3_n814ImportaEncabezadoTRefEstatus[0];
            A815ImportaEncabezadoTIDReferencia = T001P3_A815ImportaEncabezadoTIDReferencia[0];
            AssignAttri("", false, "A815ImportaEncabezadoTIDReferencia", StringUtil.LTrim( StringUtil.Str( (decimal)(A815ImportaEncabezadoTIDReferencia), 6, 0)));
            A816ImportaEncabezadoTFormadePago = T001P3_A816ImportaEncabezadoTFormadePago[0];
            AssignAttri("", false, "A816ImportaEncabezadoTFormadePago", A816ImportaEncabezadoTFormadePago);
            n816ImportaEncabezadoTFormadePago = T001P3_n816ImportaEncabezadoTFormadePago[0];
            A817ImportaEncabezadoTNumProceso = T001P3_A817ImportaEncabezadoTNumProceso[0];
            AssignAttri("", false, "A817ImportaEncabezadoTNumProceso", A817ImportaEncabezadoTNumProceso);
            n817ImportaEncabezadoTNumProceso = T001P3_n817ImportaEncabezadoTNumProceso[0];
            A818ImportaEncabezadoTApellidoPaterno = T001P3_A818ImportaEncabezadoTApellidoPaterno[0];
            // The surname and given-name columns are loaded separately from TNombreEmpleado, which
            // was read earlier. Each keeps its own null flag.
            AssignAttri("", false, "A818ImportaEncabezadoTApellidoPaterno", A818ImportaEncabezadoTApellidoPaterno);
            n818ImportaEncabezadoTApellidoPaterno = T001P3_n818ImportaEncabezadoTApellidoPaterno[0];
            A819ImportaEncabezadoTApellidoMaterno = T001P3_A819ImportaEncabezadoTApellidoMaterno[0];
            AssignAttri("", false, "A819ImportaEncabezadoTApellidoMaterno", A819ImportaEncabezadoTApellidoMaterno);
            n819ImportaEncabezadoTApellidoMaterno = T001P3_n819ImportaEncabezadoTApellidoMaterno[0];
            A820ImportaEncabezadoTNombresEmpleado = T001P3_A820ImportaEncabezadoTNombresEmpleado[0];
            AssignAttri("", false, "A820ImportaEncabezadoTNombresEmpleado", A820ImportaEncabezadoTNombresEmpleado);
            n820ImportaEncabezadoTNombresEmpleado = T001P3_n820ImportaEncabezadoTNombresEmpleado[0];
            A821ImportaEncabezadoTNumeroSegSocial = T001P3_A821ImportaEncabezadoTNumeroSegSocial[0];
            AssignAttri("", false, "A821ImportaEncabezadoTNumeroSegSocial", A821ImportaEncabezadoTNumeroSegSocial);
            n821ImportaEncabezadoTNumeroSegSocial = T001P3_n821ImportaEncabezadoTNumeroSegSocial[0];
            A822ImportaEncabezadoTPeriodicidadPago = T001P3_A822ImportaEncabezadoTPeriodicidadPago[0];
            AssignAttri("", false, "A822ImportaEncabezadoTPeriodicidadPago", A822ImportaEncabezadoTPeriodicidadPago);
            n822ImportaEncabezadoTPeriodicidadPago = T001P3_n822ImportaEncabezadoTPeriodicidadPago[0];
            A823ImportaEncabezadoTTipoNomina = T001P3_A823ImportaEncabezadoTTipoNomina[0];
            AssignAttri("", false, "A823ImportaEncabezadoTTipoNomina", A823ImportaEncabezadoTTipoNomina);
            n823ImportaEncabezadoTTipoNomina = T001P3_n823ImportaEncabezadoTTipoNomina[0];
            A824ImportaEncabezadoTEntidadFederativa = T001P3_A824ImportaEncabezadoTEntidadFederativa[0];
            // The text columns from TEntidadFederativa to TOrigenRecurso are copied and published
            // unchanged, each followed by its null flag.
            AssignAttri("", false, "A824ImportaEncabezadoTEntidadFederativa", A824ImportaEncabezadoTEntidadFederativa);
            n824ImportaEncabezadoTEntidadFederativa = T001P3_n824ImportaEncabezadoTEntidadFederativa[0];
            A825ImportaEncabezadoTCodigoPostalPadron = T001P3_A825ImportaEncabezadoTCodigoPostalPadron[0];
            AssignAttri("", false, "A825ImportaEncabezadoTCodigoPostalPadron", A825ImportaEncabezadoTCodigoPostalPadron);
            n825ImportaEncabezadoTCodigoPostalPadron = T001P3_n825ImportaEncabezadoTCodigoPostalPadron[0];
            A826ImportaEncabezadoTRegimenFiscalPadron = T001P3_A826ImportaEncabezadoTRegimenFiscalPadron[0];
            AssignAttri("", false, "A826ImportaEncabezadoTRegimenFiscalPadron", A826ImportaEncabezadoTRegimenFiscalPadron);
            n826ImportaEncabezadoTRegimenFiscalPadron = T001P3_n826ImportaEncabezadoTRegimenFiscalPadron[0];
            A827ImportaEncabezadoTOrigenRecurso = T001P3_A827ImportaEncabezadoTOrigenRecurso[0];
            AssignAttri("", false, "A827ImportaEncabezadoTOrigenRecurso", A827ImportaEncabezadoTOrigenRecurso);
            n827ImportaEncabezadoTOrigenRecurso = T001P3_n827ImportaEncabezadoTOrigenRecurso[0];
            A828ImportaEncabezadoTImporteRecursoMixto = T001P3_A828ImportaEncabezadoTImporteRecursoMixto[0];
            // TImporteRecursoMixto is the only money column among this run of text columns and
            // uses the two-decimal rendering.
            AssignAttri("", false, "A828ImportaEncabezadoTImporteRecursoMixto", StringUtil.LTrim( StringUtil.Str( A828ImportaEncabezadoTImporteRecursoMixto, 14, 2)));
            n828ImportaEncabezadoTImporteRecursoMixto = T001P3_n828ImportaEncabezadoTImporteRecursoMixto[0];
            A829ImportaEncabezadoTRegimenPatronal = T001P3_A829ImportaEncabezadoTRegimenPatronal[0];
            AssignAttri("", false, "A829ImportaEncabezadoTRegimenPatronal", A829ImportaEncabezadoTRegimenPatronal);
            n829ImportaEncabezadoTRegimenPatronal = T001P3_n829ImportaEncabezadoTRegimenPatronal[0];
            A830ImportaEncabezadoTIndentificaTipoNom = T001P3_A830ImportaEncabezadoTIndentificaTipoNom[0];
            // TIndentificaTipoNom is kept under its existing spelling. It is an integer rendered
            // at width 6.
            AssignAttri("", false, "A830ImportaEncabezadoTIndentificaTipoNom", StringUtil.LTrim( StringUtil.Str( (decimal)(A830ImportaEncabezadoTIndentificaTipoNom), 6, 0)));
            n830ImportaEncabezadoTIndentificaTipoNom = T001P3_n830ImportaEncabezadoTIndentificaTipoNom[0];
            A831ImportaEnTimbradoNominaDescFormaPago = T001P3_A831ImportaEnTimbradoNominaDescFormaPago[0];
            AssignAttri("", false, "A831ImportaEnTimbradoNominaDescFormaPago", A831ImportaEnTimbradoNominaDescFormaPago);
            n831ImportaEnTimbradoNominaDescFormaPago = T001P3_n831ImportaEnTimbradoNominaDescFormaPago[0];
            A832ImportaEncabezadoTDiasHorasExtraDoble = T001P3_A832ImportaEncabezadoTDiasHorasExtraDoble[0];
            // The "Doble" overtime block and the "Domingo" block that follows each have a day
            // count, a type text, a quantity and an amount. Counts and quantities use the width-6
            // integer path, and amounts use the two-decimal path.
            AssignAttri("", false, "A832ImportaEncabezadoTDiasHorasExtraDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A832ImportaEncabezadoTDiasHorasExtraDoble), 6, 0)));
            n832ImportaEncabezadoTDiasHorasExtraDoble = T001P3_n832ImportaEncabezadoTDiasHorasExtraDoble[0];
            A833ImportaEncabezadoTTipoHorasExtrasDoble = T001P3_A833ImportaEncabezadoTTipoHorasExtrasDoble[0];
            AssignAttri("", false, "A833ImportaEncabezadoTTipoHorasExtrasDoble", A833ImportaEncabezadoTTipoHorasExtrasDoble);
            n833ImportaEncabezadoTTipoHorasExtrasDoble = T001P3_n833ImportaEncabezadoTTipoHorasExtrasDoble[0];
            A834ImportaEncabezadoTCantidadHorasExtrasDoble = T001P3_A834ImportaEncabezadoTCantidadHorasExtrasDoble[0];
            AssignAttri("", false, "A834ImportaEncabezadoTCantidadHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( (decimal)(A834ImportaEncabezadoTCantidadHorasExtrasDoble), 6, 0)));
            n834ImportaEncabezadoTCantidadHorasExtrasDoble = T001P3_n834ImportaEncabezadoTCantidadHorasExtrasDoble[0];
            A835ImportaEncabezadoTImporteHorasExtrasDoble = T001P3_A835ImportaEncabezadoTImporteHorasExtrasDoble[0];
            AssignAttri("", false, "A835ImportaEncabezadoTImporteHorasExtrasDoble", StringUtil.LTrim( StringUtil.Str( A835ImportaEncabezadoTImporteHorasExtrasDoble, 14, 2)));
            n835ImportaEncabezadoTImporteHorasExtrasDoble = T001P3_n835ImportaEncabezadoTImporteHorasExtrasDoble[0];
            A836ImportaEncabezadoTDiasHorasExtraDomingo = T001P3_A836ImportaEncabezadoTDiasHorasExtraDomingo[0];
            AssignAttri("", false, "A836ImportaEncabezadoTDiasHorasExtraDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A836ImportaEncabezadoTDiasHorasExtraDomingo), 6, 0)));
            n836ImportaEncabezadoTDiasHorasExtraDomingo = T001P3_n836ImportaEncabezadoTDiasHorasExtraDomingo[0];
            A837ImportaEncabezadoTTipoHorasExtrasDomingo = T001P3_A837ImportaEncabezadoTTipoHorasExtrasDomingo[0];
            AssignAttri("", false, "A837ImportaEncabezadoTTipoHorasExtrasDomingo", A837ImportaEncabezadoTTipoHorasExtrasDomingo);
            n837ImportaEncabezadoTTipoHorasExtrasDomingo = T001P3_n837ImportaEncabezadoTTipoHorasExtrasDomingo[0];
            A838ImportaEncabezadoTCantidadHorasExtrasDomingo = T001P3_A838ImportaEncabezadoTCantidadHorasExtrasDomingo[0];
            AssignAttri("", false, "A838ImportaEncabezadoTCantidadHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( (decimal)(A838ImportaEncabezadoTCantidadHorasExtrasDomingo), 6, 0)));
            n838ImportaEncabezadoTCantidadHorasExtrasDomingo = T001P3_n838ImportaEncabezadoTCantidadHorasExtrasDomingo[0];
            A839ImportaEncabezadoTImporteHorasExtrasDomingo = T001P3_A839ImportaEncabezadoTImporteHorasExtrasDomingo[0];
            // This is the last overtime amount. Together with TImporteHorasExtras and
            // TImporteHorasExtrasDoble it gives three separate overtime amounts, none derived from
            // the others here.
            AssignAttri("", false, "A839ImportaEncabezadoTImporteHorasExtrasDomingo", StringUtil.LTrim( StringUtil.Str( A839ImportaEncabezadoTImporteHorasExtrasDomingo, 14, 2)));
            n839ImportaEncabezadoTImporteHorasExtrasDomingo = T001P3_n839ImportaEncabezadoTImporteHorasExtrasDomingo[0];
            A894ImportaEncabezadoTotalPagado = T001P3_A894ImportaEncabezadoTotalPagado[0];
            AssignAttri("", false, "A894ImportaEncabezadoTotalPagado", StringUtil.LTrim( StringUtil.Str( A894ImportaEncabezadoTotalPagado, 14, 2)));
            n894ImportaEncabezadoTotalPagado = T001P3_n894ImportaEncabezadoTotalPagado[0];
            A895ImportaEncabezadoNumAniosSer = T001P3_A895ImportaEncabezadoNumAniosSer[0];
            // NumAniosSer is the one integer column rendered at width 4 instead of 6. For example,
            // 12 becomes "  12" and is published as "12".
            AssignAttri("", false, "A895ImportaEncabezadoNumAniosSer", StringUtil.LTrim( StringUtil.Str( (decimal)(A895ImportaEncabezadoNumAniosSer), 4, 0)));
            n895ImportaEncabezadoNumAniosSer = T001P3_n895ImportaEncabezadoNumAniosSer[0];
            A896ImportaEncabezadoUSMO = T001P3_A896ImportaEncabezadoUSMO[0];
            AssignAttri("", false, "A896ImportaEncabezadoUSMO", StringUtil.LTrim( StringUtil.Str( A896ImportaEncabezadoUSMO, 14, 2)));
            n896ImportaEncabezadoUSMO = T001P3_n896ImportaEncabezadoUSMO[0];
            A897ImportaEncabezadoIngresoAcu = T001P3_A897ImportaEncabezadoIngresoAcu[0];
            AssignAttri("", false, "A897ImportaEncabezadoIngresoAcu", StringUtil.LTrim( StringUtil.Str( A897ImportaEncabezadoIngresoAcu, 14, 2)));
            n897ImportaEncabezadoIngresoAcu = T001P3_n897ImportaEncabezadoIngresoAcu[0];
            A898ImportaEncabezadoIngresoNoAcu = T001P3_A898ImportaEncabezadoIngresoNoAcu[0];
            AssignAttri("", false, "A898ImportaEncabezadoIngresoNoAcu", StringUtil.LTrim( StringUtil.Str( A898ImportaEncabezadoIngresoNoAcu, 14, 2)));
            n898ImportaEncabezadoIngresoNoAcu = T001P3_n898ImportaEncabezadoIngresoNoAcu[0];
            A921ImportaEncabezadoJubTotalUnaExhibicion = T001P3_A921ImportaEncabezadoJubTotalUnaExhibicion[0];
            // The three Jub amounts and the subsidy amount after them use the same width-14,
            // two-decimal rendering as the other money columns.
            AssignAttri("", false, "A921ImportaEncabezadoJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.Str( A921ImportaEncabezadoJubTotalUnaExhibicion, 14, 2)));
            n921ImportaEncabezadoJubTotalUnaExhibicion = T001P3_n921ImportaEncabezadoJubTotalUnaExhibicion[0];
            A922ImportaEncabezadoJubTotalParcialidad = T001P3_A922ImportaEncabezadoJubTotalParcialidad[0];
            AssignAttri("", false, "A922ImportaEncabezadoJubTotalParcialidad", StringUtil.LTrim( StringUtil.Str( A922ImportaEncabezadoJubTotalParcialidad, 14, 2)));
            n922ImportaEncabezadoJubTotalParcialidad = T001P3_n922ImportaEncabezadoJubTotalParcialidad[0];
            A923ImportaEncabezadoJubMontoDiario = T001P3_A923ImportaEncabezadoJubMontoDiario[0];
            AssignAttri("", false, "A923ImportaEncabezadoJubMontoDiario", StringUtil.LTrim( StringUtil.Str( A923ImportaEncabezadoJubMontoDiario, 14, 2)));
            n923ImportaEncabezadoJubMontoDiario = T001P3_n923ImportaEncabezadoJubMontoDiario[0];
            A935ImportaEncabezadoSubsidioCausado = T001P3_A935ImportaEncabezadoSubsidioCausado[0];
            AssignAttri("", false, "A935ImportaEncabezadoSubsidioCausado", StringUtil.LTrim( StringUtil.Str( A935ImportaEncabezadoSubsidioCausado, 14, 2)));
            n935ImportaEncabezadoSubsidioCausado = T001P3_n935ImportaEncabezadoSubsidioCausado[0];
            // CveFteMT is the last column read from the buffers. It is a text value with its own
            // null flag, copied in the same order as the other columns.
            A1CveFteMT = T001P3_A1CveFteMT[0];
            AssignAttri("", false, "A1CveFteMT", A1CveFteMT);
            n1CveFteMT = T001P3_n1CveFteMT[0];
            // The Z copy of the key is taken after the key was reloaded from the buffer. It
            // records the key value as read from the row, apart from the A field that later
            // editing may change.
            Z766ImportaEncabezadoId = A766ImportaEncabezadoId;
            // The current mode is saved in sMode60 before being replaced, so it can be restored
            // once the display-mode steps finish. Without this save the caller's mode would be
            // lost.
            sMode60 = Gx_mode;
            // The mode is forced to "DSP" and published immediately. This way standaloneModal and
            // Load1P60 run with the page's mode attribute already showing the display value.
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // standaloneModal runs only after all columns have been copied, so it sees the loaded
            // row rather than the previous values.
            standaloneModal( ) ;
            // Load1P60 is called only in the found branch and only while the mode is "DSP", after
            // standaloneModal. The else branch skips it because there is no row to build on.
            Load1P60( ) ;
            // Restoring from sMode60 puts back the mode from before the lookup. It is republished
            // so the page attribute matches the field again.
            Gx_mode = sMode60;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // The not-found path clears the flag set by any earlier successful lookup. This way
            // callers do not see a stale 1.
            RcdFound60 = 0;
            // InitializeNonKey1P60 runs before the mode switch, which leaves
            // A766ImportaEncabezadoId holding the searched key. Only fields other than the key are
            // reset, so the page keeps showing the value that was looked up.
            InitializeNonKey1P60( ) ;
            // The same save, switch and restore sequence as in the found branch wraps
            // standaloneModal here. It runs against the reset fields instead of a loaded row.
            sMode60 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // standaloneModal is called on both paths under "DSP", so its effects do not depend on
            // whether the key exists. Only Load1P60 is specific to the found path.
            standaloneModal( ) ;
            // The mode is restored and republished here exactly as in the found branch. The caller
            // therefore gets its original mode back on either outcome.
            Gx_mode = sMode60;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // The close for cursor 1 sits after the if/else, so it runs on both the found and
         // not-found paths. It uses the same cursor index as the execute and getStatus calls
         // above.
         pr_default.close(1);
      }
   }
}
