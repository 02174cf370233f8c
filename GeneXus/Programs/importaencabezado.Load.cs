#pragma warning disable 162

namespace GeneXus.Programs {
    public partial class importaencabezado : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// The caller must set A766ImportaEncabezadoId first, because it is the only input the
        /// query gets. Nothing is returned: the results are left in the A and n fields and in
        /// RcdFound60.
        /// </summary>
        protected void Load1P60() {
            // This is only a local alias of pr_default. The status check and the close below call
            // pr_default directly, so both names must refer to the same provider.
            GeneXus.Data.NTier.IDataStoreProvider provider = pr_default;
            // The literal 3 appears again in getStatus and close. Changing the number here alone
            // would execute one cursor and then inspect or close another.
            int cursor = 3;
            // The array has exactly one slot because the lookup uses one key field. Adding a key
            // value would need a larger array.
            object[] parameters = new object[1];
            // The key's current value is the sole filter. It is not checked here, so an unset key
            // is sent to the cursor as it is.
            parameters[0] = A766ImportaEncabezadoId;
            // execute fills the T001P5_* buffers that the branch below reads. Read before this
            // call, the buffers would still hold whatever an earlier call left in them.
            provider.execute(cursor, parameters);
            // Status 101 is the only value that skips the copy; any other status is taken to mean
            // a row is present. When the copy is skipped, every A field and n flag keeps its prior
            // value.
            if (!(pr_default.getStatus(3) == 101)) {
                // RcdFound60 is set only here. When no row comes back this method leaves it
                // untouched, so its value then depends on whatever set it earlier.
                RcdFound60 = 1;
                // Each column follows the same three steps: copy the value from slot 0 of its
                // buffer, send it to the client, then copy its flag. The send does not look at the
                // flag, so a flagged column is still sent with whatever its buffer holds.
                A767CveEmpleado = T001P5_A767CveEmpleado[0];
                // Integer columns are cast to decimal for Str, padded to width 6 with no decimals,
                // and then LTrim removes the padding. For example, 42 becomes "    42" and is sent
                // as "42".
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A767CveEmpleado", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A767CveEmpleado, 6, 0)));
                // The flag comes from the same row slot as the value, so the value and its flag
                // always describe one record.
                n767CveEmpleado = T001P5_n767CveEmpleado[0];
                A768ImportaEncabezadoTRFC = T001P5_A768ImportaEncabezadoTRFC[0];
                // Text columns are sent unformatted, exactly as read, so any padding stored in the
                // column reaches the client too.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A768ImportaEncabezadoTRFC", A768ImportaEncabezadoTRFC);
                n768ImportaEncabezadoTRFC = T001P5_n768ImportaEncabezadoTRFC[0];
                // This full-name column is separate from the surname and given-name columns loaded
                // further down. This method neither builds it from them nor compares it with them.
                A769ImportaEncabezadoTNombreEmpleado = T001P5_A769ImportaEncabezadoTNombreEmpleado[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A769ImportaEncabezadoTNombreEmpleado", A769ImportaEncabezadoTNombreEmpleado);
                n769ImportaEncabezadoTNombreEmpleado = T001P5_n769ImportaEncabezadoTNombreEmpleado[0];
                // Text identifiers like this one are neither validated nor trimmed here; the
                // stored string is what the client receives.
                A770ImportaEncabezadoTCURP = T001P5_A770ImportaEncabezadoTCURP[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A770ImportaEncabezadoTCURP", A770ImportaEncabezadoTCURP);
                n770ImportaEncabezadoTCURP = T001P5_n770ImportaEncabezadoTCURP[0];
                // This employee number is a text column and is sent without Str formatting, unlike
                // the numeric A767CveEmpleado above.
                A771ImportaEncabezadoTNumEmpleado = T001P5_A771ImportaEncabezadoTNumEmpleado[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A771ImportaEncabezadoTNumEmpleado", A771ImportaEncabezadoTNumEmpleado);
                n771ImportaEncabezadoTNumEmpleado = T001P5_n771ImportaEncabezadoTNumEmpleado[0];
                A772ImportaEncabezadoNumPlaza = T001P5_A772ImportaEncabezadoNumPlaza[0];
                // This column is numeric like A767CveEmpleado, so it uses the same width-6,
                // zero-decimal formatting.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A772ImportaEncabezadoNumPlaza", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A772ImportaEncabezadoNumPlaza, 6, 0)));
                n772ImportaEncabezadoNumPlaza = T001P5_n772ImportaEncabezadoNumPlaza[0];
                // From here on, text and integer columns alternate. Each line's formatting follows
                // its field's type, so changing a column's type means changing its send line as
                // well.
                A773ImportaEncabezadoTTipoContrato = T001P5_A773ImportaEncabezadoTTipoContrato[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A773ImportaEncabezadoTTipoContrato", A773ImportaEncabezadoTTipoContrato);
                n773ImportaEncabezadoTTipoContrato = T001P5_n773ImportaEncabezadoTTipoContrato[0];
                A774ImportaEncabezadoTDepartamento = T001P5_A774ImportaEncabezadoTDepartamento[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A774ImportaEncabezadoTDepartamento", A774ImportaEncabezadoTDepartamento);
                n774ImportaEncabezadoTDepartamento = T001P5_n774ImportaEncabezadoTDepartamento[0];
                A775ImportaEncabezadoTPuesto = T001P5_A775ImportaEncabezadoTPuesto[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A775ImportaEncabezadoTPuesto", A775ImportaEncabezadoTPuesto);
                n775ImportaEncabezadoTPuesto = T001P5_n775ImportaEncabezadoTPuesto[0];
                A776ImportaEncabezadoTRiesgoPuesto = T001P5_A776ImportaEncabezadoTRiesgoPuesto[0];
                // Risk level is sent as an integer. For example, a stored 3 becomes "     3" from
                // Str and "3" after LTrim.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A776ImportaEncabezadoTRiesgoPuesto", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A776ImportaEncabezadoTRiesgoPuesto, 6, 0)));
                n776ImportaEncabezadoTRiesgoPuesto = T001P5_n776ImportaEncabezadoTRiesgoPuesto[0];
                A777ImportaEncabezadoTJornada = T001P5_A777ImportaEncabezadoTJornada[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A777ImportaEncabezadoTJornada", A777ImportaEncabezadoTJornada);
                n777ImportaEncabezadoTJornada = T001P5_n777ImportaEncabezadoTJornada[0];
                A778ImportaEncabezadoTAdcripcion = T001P5_A778ImportaEncabezadoTAdcripcion[0];
                // This column is numeric and is formatted like the other integers.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A778ImportaEncabezadoTAdcripcion", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A778ImportaEncabezadoTAdcripcion, 6, 0)));
                n778ImportaEncabezadoTAdcripcion = T001P5_n778ImportaEncabezadoTAdcripcion[0];
                A779ImportaEncabezadoTFechaIngreso = T001P5_A779ImportaEncabezadoTFechaIngreso[0];
                // Dates use the picture 99/99/9999, which gives groups of two, two and four digits
                // separated by slashes.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779ImportaEncabezadoTFechaIngreso", base.context.localUtil.Format(A779ImportaEncabezadoTFechaIngreso, "99/99/9999"));
                n779ImportaEncabezadoTFechaIngreso = T001P5_n779ImportaEncabezadoTFechaIngreso[0];
                // This text column is copied as stored. It is not derived here from the entry date
                // above; the two are independent columns.
                A780ImportaEncabezadoTAntiguedad = T001P5_A780ImportaEncabezadoTAntiguedad[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A780ImportaEncabezadoTAntiguedad", A780ImportaEncabezadoTAntiguedad);
                n780ImportaEncabezadoTAntiguedad = T001P5_n780ImportaEncabezadoTAntiguedad[0];
                A781ImportaEncabezadoTTipoRegimen = T001P5_A781ImportaEncabezadoTTipoRegimen[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A781ImportaEncabezadoTTipoRegimen", A781ImportaEncabezadoTTipoRegimen);
                n781ImportaEncabezadoTTipoRegimen = T001P5_n781ImportaEncabezadoTTipoRegimen[0];
                // The three dates for payment, start and end all use the same picture. Nothing
                // here checks that start comes before end or that payment falls between them.
                A782ImportaEncabezadoTFechaPago = T001P5_A782ImportaEncabezadoTFechaPago[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A782ImportaEncabezadoTFechaPago", base.context.localUtil.Format(A782ImportaEncabezadoTFechaPago, "99/99/9999"));
                n782ImportaEncabezadoTFechaPago = T001P5_n782ImportaEncabezadoTFechaPago[0];
                A783ImportaEncabezadoTFechaInicio = T001P5_A783ImportaEncabezadoTFechaInicio[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A783ImportaEncabezadoTFechaInicio", base.context.localUtil.Format(A783ImportaEncabezadoTFechaInicio, "99/99/9999"));
                n783ImportaEncabezadoTFechaInicio = T001P5_n783ImportaEncabezadoTFechaInicio[0];
                A784ImportaEncabezadoTFechaFin = T001P5_A784ImportaEncabezadoTFechaFin[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A784ImportaEncabezadoTFechaFin", base.context.localUtil.Format(A784ImportaEncabezadoTFechaFin, "99/99/9999"));
                n784ImportaEncabezadoTFechaFin = T001P5_n784ImportaEncabezadoTFechaFin[0];
                // Bank and CLABE arrive as text and are sent with no length check or reformatting.
                A785ImportaEncabezadoTBanco = T001P5_A785ImportaEncabezadoTBanco[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A785ImportaEncabezadoTBanco", A785ImportaEncabezadoTBanco);
                n785ImportaEncabezadoTBanco = T001P5_n785ImportaEncabezadoTBanco[0];
                A786ImportaEncabezadoTCLABE = T001P5_A786ImportaEncabezadoTCLABE[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786ImportaEncabezadoTCLABE", A786ImportaEncabezadoTCLABE);
                n786ImportaEncabezadoTCLABE = T001P5_n786ImportaEncabezadoTCLABE[0];
                A787ImportaEncabezadoTDiasPago = T001P5_A787ImportaEncabezadoTDiasPago[0];
                // Days paid is an integer field, so a stored 15 is sent as "15".
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787ImportaEncabezadoTDiasPago", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A787ImportaEncabezadoTDiasPago, 6, 0)));
                n787ImportaEncabezadoTDiasPago = T001P5_n787ImportaEncabezadoTDiasPago[0];
                // This payment-form column and the method column after it are separate text
                // columns. A816 and A831 further down hold more payment-form text, and each is
                // loaded independently.
                A788ImportaEncabezadoTFormaPago = T001P5_A788ImportaEncabezadoTFormaPago[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A788ImportaEncabezadoTFormaPago", A788ImportaEncabezadoTFormaPago);
                n788ImportaEncabezadoTFormaPago = T001P5_n788ImportaEncabezadoTFormaPago[0];
                A789ImportaEncabezadoTMetodoPago = T001P5_A789ImportaEncabezadoTMetodoPago[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A789ImportaEncabezadoTMetodoPago", A789ImportaEncabezadoTMetodoPago);
                n789ImportaEncabezadoTMetodoPago = T001P5_n789ImportaEncabezadoTMetodoPago[0];
                A790ImportaEncabezadoTRegistroPatronal = T001P5_A790ImportaEncabezadoTRegistroPatronal[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A790ImportaEncabezadoTRegistroPatronal", A790ImportaEncabezadoTRegistroPatronal);
                n790ImportaEncabezadoTRegistroPatronal = T001P5_n790ImportaEncabezadoTRegistroPatronal[0];
                A791ImportaEncabezadoTSalarioBase = T001P5_A791ImportaEncabezadoTSalarioBase[0];
                // Money columns skip the decimal cast and use width 14 with 2 decimals. For
                // example, 1234.5 becomes "       1234.50" and is sent as "1234.50".
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A791ImportaEncabezadoTSalarioBase", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A791ImportaEncabezadoTSalarioBase, 14, 2)));
                n791ImportaEncabezadoTSalarioBase = T001P5_n791ImportaEncabezadoTSalarioBase[0];
                // This amount uses the same width and precision as the base salary. Nothing here
                // relates one amount to the other.
                A792ImportaEncabezadoTSDI = T001P5_A792ImportaEncabezadoTSDI[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A792ImportaEncabezadoTSDI", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A792ImportaEncabezadoTSDI, 14, 2)));
                n792ImportaEncabezadoTSDI = T001P5_n792ImportaEncabezadoTSDI[0];
                A793ImportaEncabezadoTDiasIncapacidad = T001P5_A793ImportaEncabezadoTDiasIncapacidad[0];
                // Incapacity days and incapacity type are both integers, so the type is sent as
                // its number.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A793ImportaEncabezadoTDiasIncapacidad", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A793ImportaEncabezadoTDiasIncapacidad, 6, 0)));
                n793ImportaEncabezadoTDiasIncapacidad = T001P5_n793ImportaEncabezadoTDiasIncapacidad[0];
                A794ImportaEncabezadoTTipoIncapacidad = T001P5_A794ImportaEncabezadoTTipoIncapacidad[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A794ImportaEncabezadoTTipoIncapacidad", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A794ImportaEncabezadoTTipoIncapacidad, 6, 0)));
                n794ImportaEncabezadoTTipoIncapacidad = T001P5_n794ImportaEncabezadoTTipoIncapacidad[0];
                // Overtime is split into three groups: plain, doble and domingo. Each group has
                // days, type, hours or quantity, and an amount, all stored as separate columns
                // with no totals computed here.
                A795ImportaEncabezadoTDiasHorasExtra = T001P5_A795ImportaEncabezadoTDiasHorasExtra[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A795ImportaEncabezadoTDiasHorasExtra", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A795ImportaEncabezadoTDiasHorasExtra, 6, 0)));
                n795ImportaEncabezadoTDiasHorasExtra = T001P5_n795ImportaEncabezadoTDiasHorasExtra[0];
                // The overtime type is text while the days and hours beside it are integers, so
                // only this column in the group is sent without Str.
                A796ImportaEncabezadoTTipoHoraExtra = T001P5_A796ImportaEncabezadoTTipoHoraExtra[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A796ImportaEncabezadoTTipoHoraExtra", A796ImportaEncabezadoTTipoHoraExtra);
                n796ImportaEncabezadoTTipoHoraExtra = T001P5_n796ImportaEncabezadoTTipoHoraExtra[0];
                A797ImportaEncabezadoTHorasExtra = T001P5_A797ImportaEncabezadoTHorasExtra[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A797ImportaEncabezadoTHorasExtra", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A797ImportaEncabezadoTHorasExtra, 6, 0)));
                n797ImportaEncabezadoTHorasExtra = T001P5_n797ImportaEncabezadoTHorasExtra[0];
                // The perception and deduction totals are read as stored. This method does not add
                // them up or check them against the taxed and exempt amounts below.
                A798ImportaEncabezadoTTotalPercepciones = T001P5_A798ImportaEncabezadoTTotalPercepciones[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A798ImportaEncabezadoTTotalPercepciones", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A798ImportaEncabezadoTTotalPercepciones, 14, 2)));
                n798ImportaEncabezadoTTotalPercepciones = T001P5_n798ImportaEncabezadoTTotalPercepciones[0];
                A799ImportaEncabezadoTTotalDeducciones = T001P5_A799ImportaEncabezadoTTotalDeducciones[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A799ImportaEncabezadoTTotalDeducciones", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A799ImportaEncabezadoTTotalDeducciones, 14, 2)));
                n799ImportaEncabezadoTTotalDeducciones = T001P5_n799ImportaEncabezadoTTotalDeducciones[0];
                // The taxed and exempt amounts for perceptions and deductions are four independent
                // columns, each formatted to two decimals.
                A800ImportaEncabezadoTTotalGravadoPercepcion = T001P5_A800ImportaEncabezadoTTotalGravadoPercepcion[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A800ImportaEncabezadoTTotalGravadoPercepcion", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A800ImportaEncabezadoTTotalGravadoPercepcion, 14, 2)));
                n800ImportaEncabezadoTTotalGravadoPercepcion = T001P5_n800ImportaEncabezadoTTotalGravadoPercepcion[0];
                A801ImportaEncabezadoTTotalExentoPercepcion = T001P5_A801ImportaEncabezadoTTotalExentoPercepcion[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A801ImportaEncabezadoTTotalExentoPercepcion", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A801ImportaEncabezadoTTotalExentoPercepcion, 14, 2)));
                n801ImportaEncabezadoTTotalExentoPercepcion = T001P5_n801ImportaEncabezadoTTotalExentoPercepcion[0];
                A802ImportaEncabezadoTTotalGravadoDeduccion = T001P5_A802ImportaEncabezadoTTotalGravadoDeduccion[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A802ImportaEncabezadoTTotalGravadoDeduccion", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A802ImportaEncabezadoTTotalGravadoDeduccion, 14, 2)));
                n802ImportaEncabezadoTTotalGravadoDeduccion = T001P5_n802ImportaEncabezadoTTotalGravadoDeduccion[0];
                A803ImportaEncabezadoTTotalExentoDeduccion = T001P5_A803ImportaEncabezadoTTotalExentoDeduccion[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A803ImportaEncabezadoTTotalExentoDeduccion", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A803ImportaEncabezadoTTotalExentoDeduccion, 14, 2)));
                n803ImportaEncabezadoTTotalExentoDeduccion = T001P5_n803ImportaEncabezadoTTotalExentoDeduccion[0];
                A804ImportaEncabezadoTDescuentoIncapacidad = T001P5_A804ImportaEncabezadoTDescuentoIncapacidad[0];
                // The incapacity discount is an amount formatted like the others, with no link
                // here to the incapacity days or type above.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A804ImportaEncabezadoTDescuentoIncapacidad", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A804ImportaEncabezadoTDescuentoIncapacidad, 14, 2)));
                n804ImportaEncabezadoTDescuentoIncapacidad = T001P5_n804ImportaEncabezadoTDescuentoIncapacidad[0];
                A805ImportaEncabezadoTImporteHorasExtras = T001P5_A805ImportaEncabezadoTImporteHorasExtras[0];
                // The plain overtime amount is loaded here, apart from its days and hours above.
                // Each line touches only its own field, so this spacing has no effect on the
                // values.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A805ImportaEncabezadoTImporteHorasExtras", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A805ImportaEncabezadoTImporteHorasExtras, 14, 2)));
                n805ImportaEncabezadoTImporteHorasExtras = T001P5_n805ImportaEncabezadoTImporteHorasExtras[0];
                // The net amount is loaded as stored and is not recomputed from perceptions minus
                // deductions. A row with totals of 1000.00 and 200.00 shows whatever its own
                // column holds, not 800.00.
                A806ImportaEncabezadoTLiquido = T001P5_A806ImportaEncabezadoTLiquido[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A806ImportaEncabezadoTLiquido", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A806ImportaEncabezadoTLiquido, 14, 2)));
                n806ImportaEncabezadoTLiquido = T001P5_n806ImportaEncabezadoTLiquido[0];
                A807ImportaEncabezadoTTipoPago = T001P5_A807ImportaEncabezadoTTipoPago[0];
                // Payment type and the series after it are integers and go through the width-6,
                // zero-decimal path.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A807ImportaEncabezadoTTipoPago", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A807ImportaEncabezadoTTipoPago, 6, 0)));
                n807ImportaEncabezadoTTipoPago = T001P5_n807ImportaEncabezadoTTipoPago[0];
                A808ImportaEncabezadoTSerie = T001P5_A808ImportaEncabezadoTSerie[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A808ImportaEncabezadoTSerie", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A808ImportaEncabezadoTSerie, 6, 0)));
                n808ImportaEncabezadoTSerie = T001P5_n808ImportaEncabezadoTSerie[0];
                A809ImportaEncabezadoTRecibo = T001P5_A809ImportaEncabezadoTRecibo[0];
                // Receipt and account number are text columns and are sent unchanged.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A809ImportaEncabezadoTRecibo", A809ImportaEncabezadoTRecibo);
                n809ImportaEncabezadoTRecibo = T001P5_n809ImportaEncabezadoTRecibo[0];
                A810ImportaEncabezadoTNumCtaPago = T001P5_A810ImportaEncabezadoTNumCtaPago[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A810ImportaEncabezadoTNumCtaPago", A810ImportaEncabezadoTNumCtaPago);
                n810ImportaEncabezadoTNumCtaPago = T001P5_n810ImportaEncabezadoTNumCtaPago[0];
                A811ImportaEncabezadoTImpuesto = T001P5_A811ImportaEncabezadoTImpuesto[0];
                // The tax and withheld-tax amounts are two separate columns, both formatted to two
                // decimals and not compared here.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A811ImportaEncabezadoTImpuesto", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A811ImportaEncabezadoTImpuesto, 14, 2)));
                n811ImportaEncabezadoTImpuesto = T001P5_n811ImportaEncabezadoTImpuesto[0];
                A812ImportaEncabezadoTImpuestoRetenido = T001P5_A812ImportaEncabezadoTImpuestoRetenido[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A812ImportaEncabezadoTImpuestoRetenido", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A812ImportaEncabezadoTImpuestoRetenido, 14, 2)));
                n812ImportaEncabezadoTImpuestoRetenido = T001P5_n812ImportaEncabezadoTImpuestoRetenido[0];
                A813ImportaEncabezadoTNivelDescripcion = T001P5_A813ImportaEncabezadoTNivelDescripcion[0];
                // This level description is sent as plain text.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A813ImportaEncabezadoTNivelDescripcion", A813ImportaEncabezadoTNivelDescripcion);
                n813ImportaEncabezadoTNivelDescripcion = T001P5_n813ImportaEncabezadoTNivelDescripcion[0];
                A814ImportaEncabezadoTRefEstatus = T001P5_A814ImportaEncabezadoTRefEstatus[0];
                // This status reference is an integer and uses the same width-6 formatting as the
                // reference ID after it.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A814ImportaEncabezadoTRefEstatus", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A814ImportaEncabezadoTRefEstatus, 6, 0)));
                n814ImportaEncabezadoTRefEstatus = T001P5_n814ImportaEncabezadoTRefEstatus[0];
                A815ImportaEncabezadoTIDReferencia = T001P5_A815ImportaEncabezadoTIDReferencia[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A815ImportaEncabezadoTIDReferencia", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A815ImportaEncabezadoTIDReferencia, 6, 0)));
                // This is a second payment-form text column, distinct from
                // A788ImportaEncabezadoTFormaPago; both are kept and sent.
                A816ImportaEncabezadoTFormadePago = T001P5_A816ImportaEncabezadoTFormadePago[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A816ImportaEncabezadoTFormadePago", A816ImportaEncabezadoTFormadePago);
                n816ImportaEncabezadoTFormadePago = T001P5_n816ImportaEncabezadoTFormadePago[0];
                A817ImportaEncabezadoTNumProceso = T001P5_A817ImportaEncabezadoTNumProceso[0];
                // The process number is text and is sent as stored.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A817ImportaEncabezadoTNumProceso", A817ImportaEncabezadoTNumProceso);
                n817ImportaEncabezadoTNumProceso = T001P5_n817ImportaEncabezadoTNumProceso[0];
                A818ImportaEncabezadoTApellidoPaterno = T001P5_A818ImportaEncabezadoTApellidoPaterno[0];
                // Surnames and given names come from three columns of their own. Nothing here
                // checks them against A769ImportaEncabezadoTNombreEmpleado.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A818ImportaEncabezadoTApellidoPaterno", A818ImportaEncabezadoTApellidoPaterno);
                n818ImportaEncabezadoTApellidoPaterno = T001P5_n818ImportaEncabezadoTApellidoPaterno[0];
                A819ImportaEncabezadoTApellidoMaterno = T001P5_A819ImportaEncabezadoTApellidoMaterno[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A819ImportaEncabezadoTApellidoMaterno", A819ImportaEncabezadoTApellidoMaterno);
                n819ImportaEncabezadoTApellidoMaterno = T001P5_n819ImportaEncabezadoTApellidoMaterno[0];
                A820ImportaEncabezadoTNombresEmpleado = T001P5_A820ImportaEncabezadoTNombresEmpleado[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A820ImportaEncabezadoTNombresEmpleado", A820ImportaEncabezadoTNombresEmpleado);
                n820ImportaEncabezadoTNombresEmpleado = T001P5_n820ImportaEncabezadoTNombresEmpleado[0];
                A821ImportaEncabezadoTNumeroSegSocial = T001P5_A821ImportaEncabezadoTNumeroSegSocial[0];
                // The social security number stays text, so its characters reach the client
                // exactly as stored.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A821ImportaEncabezadoTNumeroSegSocial", A821ImportaEncabezadoTNumeroSegSocial);
                n821ImportaEncabezadoTNumeroSegSocial = T001P5_n821ImportaEncabezadoTNumeroSegSocial[0];
                A822ImportaEncabezadoTPeriodicidadPago = T001P5_A822ImportaEncabezadoTPeriodicidadPago[0];
                // Periodicity and payroll type are text columns, copied and sent as they are.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A822ImportaEncabezadoTPeriodicidadPago", A822ImportaEncabezadoTPeriodicidadPago);
                n822ImportaEncabezadoTPeriodicidadPago = T001P5_n822ImportaEncabezadoTPeriodicidadPago[0];
                A823ImportaEncabezadoTTipoNomina = T001P5_A823ImportaEncabezadoTTipoNomina[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A823ImportaEncabezadoTTipoNomina", A823ImportaEncabezadoTTipoNomina);
                n823ImportaEncabezadoTTipoNomina = T001P5_n823ImportaEncabezadoTTipoNomina[0];
                A824ImportaEncabezadoTEntidadFederativa = T001P5_A824ImportaEncabezadoTEntidadFederativa[0];
                // Federal entity, postal code and fiscal regime are sent as text. Because the
                // postal code is never converted to a number, a code with a leading zero is sent
                // as stored.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A824ImportaEncabezadoTEntidadFederativa", A824ImportaEncabezadoTEntidadFederativa);
                n824ImportaEncabezadoTEntidadFederativa = T001P5_n824ImportaEncabezadoTEntidadFederativa[0];
                A825ImportaEncabezadoTCodigoPostalPadron = T001P5_A825ImportaEncabezadoTCodigoPostalPadron[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A825ImportaEncabezadoTCodigoPostalPadron", A825ImportaEncabezadoTCodigoPostalPadron);
                n825ImportaEncabezadoTCodigoPostalPadron = T001P5_n825ImportaEncabezadoTCodigoPostalPadron[0];
                A826ImportaEncabezadoTRegimenFiscalPadron = T001P5_A826ImportaEncabezadoTRegimenFiscalPadron[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A826ImportaEncabezadoTRegimenFiscalPadron", A826ImportaEncabezadoTRegimenFiscalPadron);
                n826ImportaEncabezadoTRegimenFiscalPadron = T001P5_n826ImportaEncabezadoTRegimenFiscalPadron[0];
                A827ImportaEncabezadoTOrigenRecurso = T001P5_A827ImportaEncabezadoTOrigenRecurso[0];
                // This origin text is sent as stored. The mixed-resource amount after it is a
                // separate two-decimal column.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A827ImportaEncabezadoTOrigenRecurso", A827ImportaEncabezadoTOrigenRecurso);
                n827ImportaEncabezadoTOrigenRecurso = T001P5_n827ImportaEncabezadoTOrigenRecurso[0];
                A828ImportaEncabezadoTImporteRecursoMixto = T001P5_A828ImportaEncabezadoTImporteRecursoMixto[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A828ImportaEncabezadoTImporteRecursoMixto", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A828ImportaEncabezadoTImporteRecursoMixto, 14, 2)));
                n828ImportaEncabezadoTImporteRecursoMixto = T001P5_n828ImportaEncabezadoTImporteRecursoMixto[0];
                A829ImportaEncabezadoTRegimenPatronal = T001P5_A829ImportaEncabezadoTRegimenPatronal[0];
                // This regime column is text and is sent unformatted.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A829ImportaEncabezadoTRegimenPatronal", A829ImportaEncabezadoTRegimenPatronal);
                n829ImportaEncabezadoTRegimenPatronal = T001P5_n829ImportaEncabezadoTRegimenPatronal[0];
                A830ImportaEncabezadoTIndentificaTipoNom = T001P5_A830ImportaEncabezadoTIndentificaTipoNom[0];
                // This type identifier is an integer, unlike the text column
                // A823ImportaEncabezadoTTipoNomina, so the two are formatted differently.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A830ImportaEncabezadoTIndentificaTipoNom", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A830ImportaEncabezadoTIndentificaTipoNom, 6, 0)));
                n830ImportaEncabezadoTIndentificaTipoNom = T001P5_n830ImportaEncabezadoTIndentificaTipoNom[0];
                A831ImportaEnTimbradoNominaDescFormaPago = T001P5_A831ImportaEnTimbradoNominaDescFormaPago[0];
                // This description text for the payment form is copied and sent like the other
                // strings.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A831ImportaEnTimbradoNominaDescFormaPago", A831ImportaEnTimbradoNominaDescFormaPago);
                n831ImportaEnTimbradoNominaDescFormaPago = T001P5_n831ImportaEnTimbradoNominaDescFormaPago[0];
                A832ImportaEncabezadoTDiasHorasExtraDoble = T001P5_A832ImportaEncabezadoTDiasHorasExtraDoble[0];
                // In the doble overtime group, days and quantity are integers, the type is text,
                // and the amount uses two decimals.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A832ImportaEncabezadoTDiasHorasExtraDoble", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A832ImportaEncabezadoTDiasHorasExtraDoble, 6, 0)));
                n832ImportaEncabezadoTDiasHorasExtraDoble = T001P5_n832ImportaEncabezadoTDiasHorasExtraDoble[0];
                A833ImportaEncabezadoTTipoHorasExtrasDoble = T001P5_A833ImportaEncabezadoTTipoHorasExtrasDoble[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A833ImportaEncabezadoTTipoHorasExtrasDoble", A833ImportaEncabezadoTTipoHorasExtrasDoble);
                n833ImportaEncabezadoTTipoHorasExtrasDoble = T001P5_n833ImportaEncabezadoTTipoHorasExtrasDoble[0];
                A834ImportaEncabezadoTCantidadHorasExtrasDoble = T001P5_A834ImportaEncabezadoTCantidadHorasExtrasDoble[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A834ImportaEncabezadoTCantidadHorasExtrasDoble", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A834ImportaEncabezadoTCantidadHorasExtrasDoble, 6, 0)));
                n834ImportaEncabezadoTCantidadHorasExtrasDoble = T001P5_n834ImportaEncabezadoTCantidadHorasExtrasDoble[0];
                A835ImportaEncabezadoTImporteHorasExtrasDoble = T001P5_A835ImportaEncabezadoTImporteHorasExtrasDoble[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A835ImportaEncabezadoTImporteHorasExtrasDoble", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A835ImportaEncabezadoTImporteHorasExtrasDoble, 14, 2)));
                n835ImportaEncabezadoTImporteHorasExtrasDoble = T001P5_n835ImportaEncabezadoTImporteHorasExtrasDoble[0];
                A836ImportaEncabezadoTDiasHorasExtraDomingo = T001P5_A836ImportaEncabezadoTDiasHorasExtraDomingo[0];
                // The domingo overtime group matches the doble group field for field, with the
                // same formatting for each type.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A836ImportaEncabezadoTDiasHorasExtraDomingo", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A836ImportaEncabezadoTDiasHorasExtraDomingo, 6, 0)));
                n836ImportaEncabezadoTDiasHorasExtraDomingo = T001P5_n836ImportaEncabezadoTDiasHorasExtraDomingo[0];
                A837ImportaEncabezadoTTipoHorasExtrasDomingo = T001P5_A837ImportaEncabezadoTTipoHorasExtrasDomingo[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A837ImportaEncabezadoTTipoHorasExtrasDomingo", A837ImportaEncabezadoTTipoHorasExtrasDomingo);
                n837ImportaEncabezadoTTipoHorasExtrasDomingo = T001P5_n837ImportaEncabezadoTTipoHorasExtrasDomingo[0];
                A838ImportaEncabezadoTCantidadHorasExtrasDomingo = T001P5_A838ImportaEncabezadoTCantidadHorasExtrasDomingo[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A838ImportaEncabezadoTCantidadHorasExtrasDomingo", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A838ImportaEncabezadoTCantidadHorasExtrasDomingo, 6, 0)));
                n838ImportaEncabezadoTCantidadHorasExtrasDomingo = T001P5_n838ImportaEncabezadoTCantidadHorasExtrasDomingo[0];
                A839ImportaEncabezadoTImporteHorasExtrasDomingo = T001P5_A839ImportaEncabezadoTImporteHorasExtrasDomingo[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A839ImportaEncabezadoTImporteHorasExtrasDomingo", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A839ImportaEncabezadoTImporteHorasExtrasDomingo, 14, 2)));
                n839ImportaEncabezadoTImporteHorasExtrasDomingo = T001P5_n839ImportaEncabezadoTImporteHorasExtrasDomingo[0];
                A894ImportaEncabezadoTotalPagado = T001P5_A894ImportaEncabezadoTotalPagado[0];
                // Total paid is another stored amount. It is not derived here from the net amount
                // or the totals above.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A894ImportaEncabezadoTotalPagado", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A894ImportaEncabezadoTotalPagado, 14, 2)));
                n894ImportaEncabezadoTotalPagado = T001P5_n894ImportaEncabezadoTotalPagado[0];
                A895ImportaEncabezadoNumAniosSer = T001P5_A895ImportaEncabezadoNumAniosSer[0];
                // This is the only integer sent with width 4 instead of 6. For example, 12 becomes
                // "  12" from Str and "12" after LTrim.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A895ImportaEncabezadoNumAniosSer", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str((decimal)A895ImportaEncabezadoNumAniosSer, 4, 0)));
                n895ImportaEncabezadoNumAniosSer = T001P5_n895ImportaEncabezadoNumAniosSer[0];
                A896ImportaEncabezadoUSMO = T001P5_A896ImportaEncabezadoUSMO[0];
                // This amount uses two decimals, like the income columns that follow.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A896ImportaEncabezadoUSMO", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A896ImportaEncabezadoUSMO, 14, 2)));
                n896ImportaEncabezadoUSMO = T001P5_n896ImportaEncabezadoUSMO[0];
                A897ImportaEncabezadoIngresoAcu = T001P5_A897ImportaEncabezadoIngresoAcu[0];
                // The accumulable and non-accumulable income amounts are two separate columns and
                // are not summed here.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A897ImportaEncabezadoIngresoAcu", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A897ImportaEncabezadoIngresoAcu, 14, 2)));
                n897ImportaEncabezadoIngresoAcu = T001P5_n897ImportaEncabezadoIngresoAcu[0];
                A898ImportaEncabezadoIngresoNoAcu = T001P5_A898ImportaEncabezadoIngresoNoAcu[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A898ImportaEncabezadoIngresoNoAcu", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A898ImportaEncabezadoIngresoNoAcu, 14, 2)));
                n898ImportaEncabezadoIngresoNoAcu = T001P5_n898ImportaEncabezadoIngresoNoAcu[0];
                A921ImportaEncabezadoJubTotalUnaExhibicion = T001P5_A921ImportaEncabezadoJubTotalUnaExhibicion[0];
                // The three Jub amounts are independent columns: one-payment total, partial total
                // and daily amount. None is computed from another here.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A921ImportaEncabezadoJubTotalUnaExhibicion", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A921ImportaEncabezadoJubTotalUnaExhibicion, 14, 2)));
                n921ImportaEncabezadoJubTotalUnaExhibicion = T001P5_n921ImportaEncabezadoJubTotalUnaExhibicion[0];
                A922ImportaEncabezadoJubTotalParcialidad = T001P5_A922ImportaEncabezadoJubTotalParcialidad[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922ImportaEncabezadoJubTotalParcialidad", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A922ImportaEncabezadoJubTotalParcialidad, 14, 2)));
                n922ImportaEncabezadoJubTotalParcialidad = T001P5_n922ImportaEncabezadoJubTotalParcialidad[0];
                A923ImportaEncabezadoJubMontoDiario = T001P5_A923ImportaEncabezadoJubMontoDiario[0];
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A923ImportaEncabezadoJubMontoDiario", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A923ImportaEncabezadoJubMontoDiario, 14, 2)));
                n923ImportaEncabezadoJubMontoDiario = T001P5_n923ImportaEncabezadoJubMontoDiario[0];
                A935ImportaEncabezadoSubsidioCausado = T001P5_A935ImportaEncabezadoSubsidioCausado[0];
                // This amount is sent with two decimals and is not derived from the tax columns
                // above.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A935ImportaEncabezadoSubsidioCausado", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.Str(A935ImportaEncabezadoSubsidioCausado, 14, 2)));
                n935ImportaEncabezadoSubsidioCausado = T001P5_n935ImportaEncabezadoSubsidioCausado[0];
                A1CveFteMT = T001P5_A1CveFteMT[0];
                // A1CveFteMT is a text column read from the same row and sent like the other
                // strings.
                base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
                n1CveFteMT = T001P5_n1CveFteMT[0];
                // ZM1P60 runs only when a row was found and only after every field and flag has
                // been copied, so it sees the complete record. It is always passed the fixed
                // argument -5.
                ZM1P60(-5);
            }
            // The cursor is closed on both paths, found or not, so it is released before
            // OnLoadActions1P60 runs. This literal must match the cursor number executed above.
            pr_default.close(3);
            // OnLoadActions1P60 runs whether or not a row was found. When none was, it works with
            // whatever the A fields held before this call.
            OnLoadActions1P60();
        }
    }
}
