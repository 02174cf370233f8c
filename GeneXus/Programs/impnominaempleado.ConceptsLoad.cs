/*
 * Manages one level of child rows for a web form, keyed by ImpNominaId, ImpNominaEmpleadoId,
 * ImpNominaEmpleadoPlaza, ImpNominaEmpleadoProceso and ImpNominaEmpleadoConceptosId, and sends
 * field state to the browser through the Ajax response. A row is read by key into the A fields.
 * The Z fields keep the values as they were when read, so later steps can tell whether the stored
 * row has changed. getByPrimaryKey0Z34 drives the read: it snapshots Z, fills A, then runs
 * Load0Z34 under a temporary "DSP" mode before restoring Gx_mode. CheckExtendedTable0Z34 validates
 * ConceptosTipo, GetKey0Z34 only tests whether the key exists, and CheckOptimisticConcurrency0Z34
 * compares the Z snapshot with a fresh read, setting AnyError on a lock or a difference.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Data.Sql;
using System.Data.SqlClient;
namespace GeneXus.Programs {
    public partial class impnominaempleado : GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Locks the header fields of the form. For each field the _Enabled flag is set to 0, then
        /// that flag is sent to the client as the "Enabled" property, so the server value and the
        /// rendered control agree. The value is formatted by StringUtil.Str at width 5 with no
        /// decimals and then left-trimmed, so 0 is sent as "0" rather than a space-padded string. A
        /// field added to this list needs both lines, or the client is not told of the change.
        /// </summary>
        protected void DisableAttributes0Z33() {
            edtImpNominaId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaId_Enabled), 5, 0)));
            edtImpNominaEmpleadoId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoId_Enabled), 5, 0)));
            edtImpNominaEmpleadoPlaza_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoPlaza_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoPlaza_Enabled), 5, 0)));
            edtImpNominaEmpleadoProceso_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoProceso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoProceso_Enabled), 5, 0)));
            edtImpNominaEmpleadoRFC_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoRFC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoRFC_Enabled), 5, 0)));
            edtImpNominaEmpleadoCURP_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoCURP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoCURP_Enabled), 5, 0)));
            edtImpNominaEmpleadoApePaterno_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoApePaterno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoApePaterno_Enabled), 5, 0)));
            edtImpNominaEmpleadoApeMaterno_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoApeMaterno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoApeMaterno_Enabled), 5, 0)));
            edtImpNominaEmpleadoNombre_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoNombre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoNombre_Enabled), 5, 0)));
            edtImpNominaEmpleadoTipoRegimen_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoTipoRegimen_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoTipoRegimen_Enabled), 5, 0)));
            edtImpNominaEmpleadoPagoFecha_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoPagoFecha_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoPagoFecha_Enabled), 5, 0)));
            edtImpNominaEmpleadoInicialFecha_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoInicialFecha_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoInicialFecha_Enabled), 5, 0)));
            edtImpNominaEmpleadoFinalFecha_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoFinalFecha_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoFinalFecha_Enabled), 5, 0)));
            edtImpNominaEmpleadoNumeroDias_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoNumeroDias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoNumeroDias_Enabled), 5, 0)));
            edtImpNominaEmpleadoDepartamento_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoDepartamento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoDepartamento_Enabled), 5, 0)));
            edtImpNominaEmpleadoPuesto_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoPuesto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoPuesto_Enabled), 5, 0)));
            edtImpNominaEmpleadoCuenta_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoCuenta_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoCuenta_Enabled), 5, 0)));
            edtImpNominaEmpleadoBanco_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoBanco_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoBanco_Enabled), 5, 0)));
            edtImpNominaEmpleadoReLaFecha_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoReLaFecha_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoReLaFecha_Enabled), 5, 0)));
            edtImpNominaEmpleadoAntiguedad_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoAntiguedad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoAntiguedad_Enabled), 5, 0)));
            edtImpNominaEmpleadoRiesgoPuesto_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoRiesgoPuesto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoRiesgoPuesto_Enabled), 5, 0)));
            edtImpNominaEmpleadoTipoContrato_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoTipoContrato_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoTipoContrato_Enabled), 5, 0)));
            edtImpNominaEmpleadoRegistrolPatronal_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoRegistrolPatronal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoRegistrolPatronal_Enabled), 5, 0)));
            edtImpNominaEmpleadoSalario_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoSalario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoSalario_Enabled), 5, 0)));
            edtImpNominaEmpleadoNumeroSS_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoNumeroSS_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoNumeroSS_Enabled), 5, 0)));
            edtImpNominaEmpleadoPeriodicidad_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoPeriodicidad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoPeriodicidad_Enabled), 5, 0)));
            edtImpNominaEmpleadoTipoNomina_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoTipoNomina_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoTipoNomina_Enabled), 5, 0)));
            edtImpNominaEmpleadoTipoJornada_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoTipoJornada_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoTipoJornada_Enabled), 5, 0)));
            edtImpNominaEmpleadoMetodoPago_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoMetodoPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoMetodoPago_Enabled), 5, 0)));
            edtImpNominaEmpleadoEntidad_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoEntidad_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoEntidad_Enabled), 5, 0)));
            edtImpNominaEmpleadoCodigoPostal_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoCodigoPostal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoCodigoPostal_Enabled), 5, 0)));
            edtImpNominaEmpleadoRegimenFiscal_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoRegimenFiscal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoRegimenFiscal_Enabled), 5, 0)));
            edtImpNominaEmpleadoOrigen_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoOrigen_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoOrigen_Enabled), 5, 0)));
            edtImpNominaEmpleadoImporte_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtImpNominaEmpleadoImporte_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtImpNominaEmpleadoImporte_Enabled), 5, 0)));
        }
        /// <summary>
        /// Fills the Z snapshot fields according to GX_JID. A value of 8 or 0 copies the non-key
        /// columns, and -8 copies every column including the five key parts. Any other value leaves
        /// Z untouched.
        /// </summary>
        protected void ZM0Z34( short GX_JID )
        {
            if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
            {
                // Outside insert mode the snapshot is taken from the first element of the T000Z3
                // buffers, so it matches the row last read by cursor 1. getByPrimaryKey0Z34 calls
                // this right after a successful read of that cursor.
                if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
                {
                    Z358ImpNominaEmpleadoConceptosTipo = T000Z3_A358ImpNominaEmpleadoConceptosTipo[0];
                    Z359ImpNominaEmpleadoConceptosClave = T000Z3_A359ImpNominaEmpleadoConceptosClave[0];
                    Z360ImpNominaEmpleadoConceptosInterno = T000Z3_A360ImpNominaEmpleadoConceptosInterno[0];
                    Z361ImpNominaEmpleadoConceptosDescripcion = T000Z3_A361ImpNominaEmpleadoConceptosDescripcion[0];
                    Z362ImpNominaEmpleadoConceptosGravadoImporte = T000Z3_A362ImpNominaEmpleadoConceptosGravadoImporte[0];
                    Z363ImpNominaEmpleadoConceptosExentoImporte = T000Z3_A363ImpNominaEmpleadoConceptosExentoImporte[0];
                    Z364ImpNominaEmpleadoConceptosHEDias = T000Z3_A364ImpNominaEmpleadoConceptosHEDias[0];
                    Z365ImpNominaEmpleadoConceptosHETipo = T000Z3_A365ImpNominaEmpleadoConceptosHETipo[0];
                    Z366ImpNominaEmpleadoConceptosHECantidad = T000Z3_A366ImpNominaEmpleadoConceptosHECantidad[0];
                    Z367ImpNominaEmpleadoConceptosIncapacidadDias = T000Z3_A367ImpNominaEmpleadoConceptosIncapacidadDias[0];
                    Z368ImpNominaEmpleadoConceptosIncapacidadTipo = T000Z3_A368ImpNominaEmpleadoConceptosIncapacidadTipo[0];
                }
                else
                {
                    // In insert mode the snapshot is taken from the current A values instead of a
                    // stored row.
                    Z358ImpNominaEmpleadoConceptosTipo = A358ImpNominaEmpleadoConceptosTipo;
                    Z359ImpNominaEmpleadoConceptosClave = A359ImpNominaEmpleadoConceptosClave;
                    Z360ImpNominaEmpleadoConceptosInterno = A360ImpNominaEmpleadoConceptosInterno;
                    Z361ImpNominaEmpleadoConceptosDescripcion = A361ImpNominaEmpleadoConceptosDescripcion;
                    Z362ImpNominaEmpleadoConceptosGravadoImporte = A362ImpNominaEmpleadoConceptosGravadoImporte;
                    Z363ImpNominaEmpleadoConceptosExentoImporte = A363ImpNominaEmpleadoConceptosExentoImporte;
                    Z364ImpNominaEmpleadoConceptosHEDias = A364ImpNominaEmpleadoConceptosHEDias;
                    Z365ImpNominaEmpleadoConceptosHETipo = A365ImpNominaEmpleadoConceptosHETipo;
                    Z366ImpNominaEmpleadoConceptosHECantidad = A366ImpNominaEmpleadoConceptosHECantidad;
                    Z367ImpNominaEmpleadoConceptosIncapacidadDias = A367ImpNominaEmpleadoConceptosIncapacidadDias;
                    Z368ImpNominaEmpleadoConceptosIncapacidadTipo = A368ImpNominaEmpleadoConceptosIncapacidadTipo;
                }
            }
            // Load0Z34 uses this case after copying the T000Z17 buffers into A, so Z then matches
            // the freshly loaded row, key included.
            if ( GX_JID == -8 )
            {
                Z320ImpNominaId = A320ImpNominaId;
                Z324ImpNominaEmpleadoId = A324ImpNominaEmpleadoId;
                Z325ImpNominaEmpleadoPlaza = A325ImpNominaEmpleadoPlaza;
                Z326ImpNominaEmpleadoProceso = A326ImpNominaEmpleadoProceso;
                Z357ImpNominaEmpleadoConceptosId = A357ImpNominaEmpleadoConceptosId;
                Z358ImpNominaEmpleadoConceptosTipo = A358ImpNominaEmpleadoConceptosTipo;
                Z359ImpNominaEmpleadoConceptosClave = A359ImpNominaEmpleadoConceptosClave;
                Z360ImpNominaEmpleadoConceptosInterno = A360ImpNominaEmpleadoConceptosInterno;
                Z361ImpNominaEmpleadoConceptosDescripcion = A361ImpNominaEmpleadoConceptosDescripcion;
                Z362ImpNominaEmpleadoConceptosGravadoImporte = A362ImpNominaEmpleadoConceptosGravadoImporte;
                Z363ImpNominaEmpleadoConceptosExentoImporte = A363ImpNominaEmpleadoConceptosExentoImporte;
                Z364ImpNominaEmpleadoConceptosHEDias = A364ImpNominaEmpleadoConceptosHEDias;
                Z365ImpNominaEmpleadoConceptosHETipo = A365ImpNominaEmpleadoConceptosHETipo;
                Z366ImpNominaEmpleadoConceptosHECantidad = A366ImpNominaEmpleadoConceptosHECantidad;
                Z367ImpNominaEmpleadoConceptosIncapacidadDias = A367ImpNominaEmpleadoConceptosIncapacidadDias;
                Z368ImpNominaEmpleadoConceptosIncapacidadTipo = A368ImpNominaEmpleadoConceptosIncapacidadTipo;
            }
        }

        protected void standaloneNotModal0Z34( )
        {
        }

        /// <summary>
        /// Sets editability by mode. The ConceptosId key field is editable only while inserting, so
        /// the key of a row that is already stored stays fixed.
        /// </summary>
        protected void standaloneModal0Z34( )
        {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               edtImpNominaEmpleadoConceptosId_Enabled = 0;
            }
            else
            {
               edtImpNominaEmpleadoConceptosId_Enabled = 1;
            }
            // getByPrimaryKey0Z34 saves the caller's mode in sMode34 before calling this. In
            // display or delete mode, DisableAttributes0Z34 is called as well.
            if ( StringUtil.StrCmp(sMode34, "DSP") == 0 || StringUtil.StrCmp(sMode34, "DLT") == 0 )
            {
               DisableAttributes0Z34( ) ;
            }
        }

        /// <summary>
        /// Re-reads the row with cursor 15 (T000Z17), using the five key parts currently in A. On a
        /// hit it sets RcdFound34 to 1, copies the non-key columns into A and snapshots everything
        /// into Z. On a miss, A and RcdFound34 are left as they were, so a caller that relies on
        /// RcdFound34 must set it beforehand.
        /// </summary>
        protected void Load0Z34( )
        {
            /* Using cursor T000Z17 */
            pr_default.execute(15, new Object[] {A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso, A357ImpNominaEmpleadoConceptosId});
            // Any status other than 101 is handled as a row found. A status of 101 skips the copy.
            if ( (pr_default.getStatus(15) != 101) )
            {
               RcdFound34 = 1;
               A358ImpNominaEmpleadoConceptosTipo = T000Z17_A358ImpNominaEmpleadoConceptosTipo[0];
               A359ImpNominaEmpleadoConceptosClave = T000Z17_A359ImpNominaEmpleadoConceptosClave[0];
               A360ImpNominaEmpleadoConceptosInterno = T000Z17_A360ImpNominaEmpleadoConceptosInterno[0];
               A361ImpNominaEmpleadoConceptosDescripcion = T000Z17_A361ImpNominaEmpleadoConceptosDescripcion[0];
               A362ImpNominaEmpleadoConceptosGravadoImporte = T000Z17_A362ImpNominaEmpleadoConceptosGravadoImporte[0];
               A363ImpNominaEmpleadoConceptosExentoImporte = T000Z17_A363ImpNominaEmpleadoConceptosExentoImporte[0];
               A364ImpNominaEmpleadoConceptosHEDias = T000Z17_A364ImpNominaEmpleadoConceptosHEDias[0];
               A365ImpNominaEmpleadoConceptosHETipo = T000Z17_A365ImpNominaEmpleadoConceptosHETipo[0];
               A366ImpNominaEmpleadoConceptosHECantidad = T000Z17_A366ImpNominaEmpleadoConceptosHECantidad[0];
               A367ImpNominaEmpleadoConceptosIncapacidadDias = T000Z17_A367ImpNominaEmpleadoConceptosIncapacidadDias[0];
               A368ImpNominaEmpleadoConceptosIncapacidadTipo = T000Z17_A368ImpNominaEmpleadoConceptosIncapacidadTipo[0];
               // The snapshot is taken only after every A column has been filled from T000Z17, so
               // Z and A hold the same values at this point.
               ZM0Z34( -8) ;
            }
            // The cursor is closed whether or not a row was found, and before OnLoadActions0Z34
            // runs.
            pr_default.close(15);
            OnLoadActions0Z34( ) ;
        }

        protected void OnLoadActions0Z34( )
        {
        }

        /// <summary>
        /// Validates the row beyond its key. Gx_BScreen is set to 1 and the mode-based editability
        /// is applied again before the check.
        /// </summary>
        protected void CheckExtendedTable0Z34( )
        {
            Gx_BScreen = 1;
            standaloneModal0Z34( ) ;
            // ConceptosTipo must equal exactly "P", "D" or "O". A value such as "X" adds an
            // OutOfRange message and sets AnyError to 1. The method does not stop at that point;
            // it simply ends, and the caller sees the failure through AnyError rather than through
            // an exception.
            if ( ! ( ( StringUtil.StrCmp(A358ImpNominaEmpleadoConceptosTipo, "P") == 0 ) || ( StringUtil.StrCmp(A358ImpNominaEmpleadoConceptosTipo, "D") == 0 ) || ( StringUtil.StrCmp(A358ImpNominaEmpleadoConceptosTipo, "O") == 0 ) ) )
            {
               GX_msglist.addItem("Campo Imp Nomina Empleado Conceptos Tipo fuera de rango", "OutOfRange", 1, "");
               AnyError = 1;
            }
        }

        /// <summary>
        /// Nothing to close, because CheckExtendedTable0Z34 opens no cursor.
        /// </summary>
        protected void CloseExtendedTableCursors0Z34( )
        {
        }

        /// <summary>
        /// Editability for this level is set in standaloneModal0Z34 instead.
        /// </summary>
        protected void enableDisable0Z34( )
        {
        }

        /// <summary>
        /// Tests only whether a row with the current five-part key exists, using cursor 16
        /// (T000Z18). Unlike Load0Z34, it sets RcdFound34 to 0 or 1 on every call, and it copies no
        /// columns into A.
        /// </summary>
        protected void GetKey0Z34( )
        {
            /* Using cursor T000Z18 */
            pr_default.execute(16, new Object[] {A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso, A357ImpNominaEmpleadoConceptosId});
            if ( (pr_default.getStatus(16) != 101) )
            {
               RcdFound34 = 1;
            }
            else
            {
               RcdFound34 = 0;
            }
            pr_default.close(16);
        }

        /// <summary>
        /// Reads the row for the current key with cursor 1 (T000Z3) and makes it the form's current
        /// record, or reports through RcdFound34 that there is none.
        /// </summary>
        protected void getByPrimaryKey0Z34( )
        {
            /* Using cursor T000Z3 */
            pr_default.execute(1, new Object[] {A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso, A357ImpNominaEmpleadoConceptosId});
            if ( (pr_default.getStatus(1) != 101) )
            {
               // ZM0Z34(8) must run before the A fields are overwritten. Outside insert mode it
               // copies the stored values from the T000Z3 buffers. In insert mode it captures the
               // A values held before this read.
               ZM0Z34( 8) ;
               RcdFound34 = 1;
               // InitializeNonKey0Z34 runs first, and then each listed column is copied from the
               // buffer, so the A values for these columns come from the row just read.
               InitializeNonKey0Z34( ) ;
               // ConceptosId is also taken from the buffer. The other four key parts keep the
               // values used for the lookup.
               A357ImpNominaEmpleadoConceptosId = T000Z3_A357ImpNominaEmpleadoConceptosId[0];
               A358ImpNominaEmpleadoConceptosTipo = T000Z3_A358ImpNominaEmpleadoConceptosTipo[0];
               A359ImpNominaEmpleadoConceptosClave = T000Z3_A359ImpNominaEmpleadoConceptosClave[0];
               A360ImpNominaEmpleadoConceptosInterno = T000Z3_A360ImpNominaEmpleadoConceptosInterno[0];
               A361ImpNominaEmpleadoConceptosDescripcion = T000Z3_A361ImpNominaEmpleadoConceptosDescripcion[0];
               A362ImpNominaEmpleadoConceptosGravadoImporte = T000Z3_A362ImpNominaEmpleadoConceptosGravadoImporte[0];
               A363ImpNominaEmpleadoConceptosExentoImporte = T000Z3_A363ImpNominaEmpleadoConceptosExentoImporte[0];
               A364ImpNominaEmpleadoConceptosHEDias = T000Z3_A364ImpNominaEmpleadoConceptosHEDias[0];
               A365ImpNominaEmpleadoConceptosHETipo = T000Z3_A365ImpNominaEmpleadoConceptosHETipo[0];
               A366ImpNominaEmpleadoConceptosHECantidad = T000Z3_A366ImpNominaEmpleadoConceptosHECantidad[0];
               A367ImpNominaEmpleadoConceptosIncapacidadDias = T000Z3_A367ImpNominaEmpleadoConceptosIncapacidadDias[0];
               A368ImpNominaEmpleadoConceptosIncapacidadTipo = T000Z3_A368ImpNominaEmpleadoConceptosIncapacidadTipo[0];
               // The key parts are copied into Z so the snapshot key matches the row just loaded.
               Z320ImpNominaId = A320ImpNominaId;
               Z324ImpNominaEmpleadoId = A324ImpNominaEmpleadoId;
               Z325ImpNominaEmpleadoPlaza = A325ImpNominaEmpleadoPlaza;
               Z326ImpNominaEmpleadoProceso = A326ImpNominaEmpleadoProceso;
               Z357ImpNominaEmpleadoConceptosId = A357ImpNominaEmpleadoConceptosId;
               // The caller's mode is saved in sMode34, and Gx_mode is switched to "DSP" for the
               // load. Each switch is echoed to the client as the Gx_mode attribute.
               // standaloneModal0Z34 reads the saved mode from sMode34, so a row opened for
               // display or delete gets its attributes locked.
               sMode34 = Gx_mode;
               Gx_mode = "DSP";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               standaloneModal0Z34( ) ;
               // Load0Z34 reads the same key again through cursor 15 and refreshes both A and Z
               // through ZM0Z34(-8).
               Load0Z34( ) ;
               // Gx_mode is restored from sMode34 so that the logic that follows sees the caller's
               // mode rather than "DSP".
               Gx_mode = sMode34;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
               // Not found: InitializeNonKey0Z34 is called, and the same mode switch runs so that
               // editability is set for the saved mode. Nothing is loaded, and Z is left as it
               // was.
               RcdFound34 = 0;
               InitializeNonKey0Z34( ) ;
               sMode34 = Gx_mode;
               Gx_mode = "DSP";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               standaloneModal0Z34( ) ;
               Gx_mode = sMode34;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            }
            // Cursor 1 is closed on both paths, after any nested Load0Z34 call has already closed
            // cursor 15.
            pr_default.close(1);
        }

        /// <summary>
        /// Checks that the stored row still holds the values in the Z snapshot. In insert mode
        /// there is no stored row to compare against, so the whole check is skipped. Failures are
        /// reported through AnyError and a message in GX_msglist.
        /// </summary>
        protected void CheckOptimisticConcurrency0Z34( )
        {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               /* Using cursor T000Z2 */
               pr_default.execute(0, new Object[] {A320ImpNominaId, A324ImpNominaEmpleadoId, A325ImpNominaEmpleadoPlaza, A326ImpNominaEmpleadoProceso, A357ImpNominaEmpleadoConceptosId});
               // Status 103 from cursor 0 (T000Z2) produces the RecordIsLocked message and returns
               // before any column is compared.
               if ( (pr_default.getStatus(0) == 103) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FeImpNominaEmpleadoConceptos"}), "RecordIsLocked", 1, "");
                  AnyError = 1;
                  return  ;
               }
               // Gx_longc collects mismatches across three conditions. Each later condition starts
               // with Gx_longc, so once it is true the remaining comparisons short-circuit. Status
               // 101 is tested first, so when no row came back the T000Z2 buffers are never
               // compared.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z358ImpNominaEmpleadoConceptosTipo, T000Z2_A358ImpNominaEmpleadoConceptosTipo[0]) != 0 ) || ( StringUtil.StrCmp(Z359ImpNominaEmpleadoConceptosClave, T000Z2_A359ImpNominaEmpleadoConceptosClave[0]) != 0 ) || ( StringUtil.StrCmp(Z360ImpNominaEmpleadoConceptosInterno, T000Z2_A360ImpNominaEmpleadoConceptosInterno[0]) != 0 ) || ( StringUtil.StrCmp(Z361ImpNominaEmpleadoConceptosDescripcion, T000Z2_A361ImpNominaEmpleadoConceptosDescripcion[0]) != 0 ) || ( Z362ImpNominaEmpleadoConceptosGravadoImporte != T000Z2_A362ImpNominaEmpleadoConceptosGravadoImporte[0] ) )
               {
                  Gx_longc = true;
               }
               // Continues with the remaining columns. String columns are compared with
               // StringUtil.StrCmp and numeric columns with !=.
               if ( Gx_longc || ( Z363ImpNominaEmpleadoConceptosExentoImporte != T000Z2_A363ImpNominaEmpleadoConceptosExentoImporte[0] ) || ( Z364ImpNominaEmpleadoConceptosHEDias != T000Z2_A364ImpNominaEmpleadoConceptosHEDias[0] ) || ( StringUtil.StrCmp(Z365ImpNominaEmpleadoConceptosHETipo, T000Z2_A365ImpNominaEmpleadoConceptosHETipo[0]) != 0 ) || ( Z366ImpNominaEmpleadoConceptosHECantidad != T000Z2_A366ImpNominaEmpleadoConceptosHECantidad[0] ) || ( Z367ImpNominaEmpleadoConceptosIncapacidadDias != T000Z2_A367ImpNominaEmpleadoConceptosIncapacidadDias[0] ) )
               {
                  Gx_longc = true;
               }
               // Any mismatch or a missing row yields RecordWasChanged. For example, if Z362 holds
               // 100 from the earlier read and the stored value is now 150, the first condition
               // sets Gx_longc, and this branch then sets AnyError to 1 and returns.
               if ( Gx_longc || ( StringUtil.StrCmp(Z368ImpNominaEmpleadoConceptosIncapacidadTipo, T000Z2_A368ImpNominaEmpleadoConceptosIncapacidadTipo[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"FeImpNominaEmpleadoConceptos"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
        }
    }
}
