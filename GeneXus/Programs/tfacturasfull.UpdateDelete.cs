/*
 * Carries out the update and delete steps for one record keyed by A1CveFteMT and A93FacturasId,
 * and offers a forward scan over those keys. Update1D9 and delete each run a chain of rule hooks
 * and checks, every step gated on the shared AnyError flag, then write through pr_default cursors.
 * Update writes the scalar columns first and then the three file columns in DeferredUpdate1D9.
 * Delete first runs OnDeleteControls1D9, which reloads related descriptions and refuses the delete
 * when dependent rows exist. EndLevel1D9 then commits when AnyError is still zero and rolls back
 * otherwise, and each changed attribute is echoed to the client through ajax_rsp_assign_attri.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class tfacturasfull : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      #region Update/Delete

      /// <summary>
      /// Each step runs only while AnyError is 0, so the first failure skips every later step.
      /// EndLevel1D9, which commits or rolls back, is reached only after CheckExtendedTable1D9 has
      /// passed. CloseExtendedTableCursors1D9 runs on every path, including an early failure in
      /// BeforeValidate1D9.
      /// </summary>
      protected void Update1D9( )
      {
         BeforeValidate1D9( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1D9( ) ;
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1D9( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1D9( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1D9( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Update SDT FacturasArchivoPDF file names */
                        A506FacturasArchivoPDFExtension = A504FacturasArchivoPDF_Filetype;
                        // The stored extension and name are copied from the uploaded file's
                        // filetype and filename just before the row write, so that cursor 20
                        // persists them together with the other columns. Clearing each n-flag
                        // marks the column as non-null even when the copied string is empty.
                        n506FacturasArchivoPDFExtension = false;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A506FacturasArchivoPDFExtension", A506FacturasArchivoPDFExtension);
                        /* Update SDT FacturasArchivoXML file names */
                        A509FacturasArchivoXMLExtension = A507FacturasArchivoXML_Filetype;
                        n509FacturasArchivoXMLExtension = false;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509FacturasArchivoXMLExtension", A509FacturasArchivoXMLExtension);
                        /* Update SDT FacturasArchivoPDF file names */
                        A505FacturasArchivoPDFNombre = A504FacturasArchivoPDF_Filename;
                        n505FacturasArchivoPDFNombre = false;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A505FacturasArchivoPDFNombre", A505FacturasArchivoPDFNombre);
                        /* Update SDT FacturasArchivoXML file names */
                        A508FacturasArchivoXMLNombre = A507FacturasArchivoXML_Filename;
                        n508FacturasArchivoXMLNombre = false;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A508FacturasArchivoXMLNombre", A508FacturasArchivoXMLNombre);
                        // Cursor 20 writes the scalar columns. Each nullable column is passed as
                        // its null flag followed by its value, and the key (A1CveFteMT,
                        // n93FacturasId, A93FacturasId) comes last to pick the row. The XML and
                        // the two file contents are not in this list; DeferredUpdate1D9 writes
                        // them.
                        pr_default.execute(20, new Object[] {A117FacturasEstado, A118FacturasFechaRegistro, A119FacturasFechaHoraRegistro, A120FacturasFechaImpresion, A121FacturasFechaHoraImpresion, A122FacturasSelloDigital, A123FacturasCadenaOriginal, A167FacturasUUID, A173FacturasSelloSAT, A168FacturasFechaTimbrado, A169FacturasHoraTimbrado, A170FacturasXMLCadena, A171FacturasCorreoElectronico, A172FacturasUsuarioRegistro, A174FacturasFechaCancela, A176FacturasUsuarioCancela, A175FacturasHoraCancela, A177FacturasSelloCancela, n190ConfProcesoTimbradoId, A190ConfProcesoTimbradoId, n473ConfProcesoTimbradoPerEje, A473ConfProcesoTimbradoPerEje, n474ConfProcesoTimbradoPeriodo, A474ConfProcesoTimbradoPeriodo, n236FacturasTipoComprobante, A236FacturasTipoComprobante, n510FacturasFacturaOrigenId, A510FacturasFacturaOrigenId, n468FacturasObservRecibo, A468FacturasObservRecibo, n308FacturasFormaDePago, A308FacturasFormaDePago, n469FacturaReferenciaPago, A469FacturaReferenciaPago, n513TimbradoNominaProceso, A513TimbradoNominaProceso, n463FacturasMetodoPago, A463FacturasMetodoPago, n464FacturasUsoCFDI, A464FacturasUsoCFDI, n465FacturasOrigenParcialidad, A465FacturasOrigenParcialidad, n466FacturasSerieParcialidad, A466FacturasSerieParcialidad, n467FacturasFolioParcialidad, A467FacturasFolioParcialidad, n506FacturasArchivoPDFExtension, A506FacturasArchivoPDFExtension, n509FacturasArchivoXMLExtension, A509FacturasArchivoXMLExtension, n505FacturasArchivoPDFNombre, A505FacturasArchivoPDFNombre, n508FacturasArchivoXMLNombre, A508FacturasArchivoXMLNombre, A2ClienteId, n63DatosFuenteId, A63DatosFuenteId, A95SerieId, A96SerieFolioId, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo, A1CveFteMT, n93FacturasId, A93FacturasId});
                        pr_default.close(20);
                        // Status 103 is the one reported as a locked record. It sets AnyError, yet
                        // DeferredUpdate1D9 is still called, and that method's own AnyError checks
                        // then skip all three of its writes.
                        if ( (pr_default.getStatus(20) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"FEFACTURAS"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        // DeferredUpdate1D9 must follow cursor 20, because it writes to the same
                        // key that cursor 20 has just updated.
                        DeferredUpdate1D9( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // On success the record is reread by its key, so the attributes
                              // reflect the stored row before the success message is queued and
                              // the caption is reset.
                              getByPrimaryKey();
                              GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
                              ResetCaption1D0( ) ;
                           }
                        }
                        else
                        {
                           // Reached whenever AnyError is set at this point, including the
                           // locked-record case above, so a lock queues both the lock message and
                           // this generic one.
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               // Called only when the extended-table check passed. Any failure after that point
               // (concurrency, hooks, lock) therefore still ends in a rollback here.
               EndLevel1D9( ) ;
            }
         }
         CloseExtendedTableCursors1D9( ) ;
      }

      /// <summary>
      /// Writes the three large columns with one cursor each (21, 22 and 23). Each cursor gets its
      /// null flag and value followed by the same key as cursor 20. Each write is skipped while
      /// AnyError is nonzero.
      /// </summary>
      protected void DeferredUpdate1D9( )
      {
         if ( AnyError == 0 )
         {
            pr_default.execute(21, new Object[] {n124FacturasXML, A124FacturasXML, A1CveFteMT, n93FacturasId, A93FacturasId});
            pr_default.close(21);
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(22, new Object[] {n504FacturasArchivoPDF, A504FacturasArchivoPDF, A1CveFteMT, n93FacturasId, A93FacturasId});
            pr_default.close(22);
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(23, new Object[] {n507FacturasArchivoXML, A507FacturasArchivoXML, A1CveFteMT, n93FacturasId, A93FacturasId});
            pr_default.close(23);
         }
      }

      /// <summary>
      /// Gx_mode is set to DLT before anything else, because EndLevel1D9 reads it. Unlike
      /// Update1D9, this path skips CheckExtendedTable1D9 and always reaches EndLevel1D9, so a
      /// delete that fails at any step is rolled back.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1D9( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1D9( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls1D9 can set AnyError, yet AfterConfirm1D9 is still called right
            // after it. Only the steps that follow test the flag again.
            OnDeleteControls1D9( ) ;
            AfterConfirm1D9( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1D9( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  pr_default.execute(24, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
                  // Cursor 24 removes only this row by key. Dependent rows are never removed here,
                  // which is why OnDeleteControls1D9 blocks the delete when any exist.
                  pr_default.close(24);
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After the delete, RcdFound9 decides the form's next state. With 0 the
                        // attributes are reset and the mode becomes INS. Otherwise the record now
                        // positioned is loaded by key and the mode becomes UPD.
                        move_next();
                        if ( RcdFound9 == 0 )
                        {
                           InitAll1D9( ) ;
                           Gx_mode = "INS";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           getByPrimaryKey();
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        }
                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
                        ResetCaption1D0( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Gx_mode is saved, forced to DLT around EndLevel1D9 and then restored. EndLevel1D9 thus
         // runs in delete mode, where it closes cursor 18 (it skips that for INS), while the form
         // keeps the INS or UPD mode chosen above.
         sMode9 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel1D9( ) ;
         Gx_mode = sMode9;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs the standalone rules, recomputes the total and reloads the descriptive attributes
      /// from lookup cursors 25, 26 and 27. It then checks three dependent tables for rows pointing
      /// at this key. Only element [0] of each lookup buffer is read.
      /// </summary>
      protected void OnDeleteControls1D9( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            GetFacturasTotal( A93FacturasId, A1CveFteMT) ;
            pr_default.execute(25, new Object[] {A1CveFteMT, A95SerieId});
            A115SerieAnoAprobacion = T001D27_A115SerieAnoAprobacion[0];
            // Numeric attributes are sent as fixed-width strings with the leading blanks trimmed:
            // width 4 for the approval year, 14 for the approval number.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A115SerieAnoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A115SerieAnoAprobacion), 4, 0)));
            A116SerieNoAprobacion = T001D27_A116SerieNoAprobacion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A116SerieNoAprobacion", StringUtil.LTrim( StringUtil.Str( (decimal)(A116SerieNoAprobacion), 14, 0)));
            pr_default.close(25);
            // Joins the trimmed series id with the folio number, which is formatted at width 10
            // and trimmed. For example, series "A  " and folio 42 give "A42".
            A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A114SerieFolioFactura", A114SerieFolioFactura);
            pr_default.execute(26, new Object[] {A1CveFteMT, A2ClienteId});
            A8ClienteCURP = T001D28_A8ClienteCURP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A8ClienteCURP", A8ClienteCURP);
            A7ClienteRFC = T001D28_A7ClienteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A7ClienteRFC", A7ClienteRFC);
            A3ClienteNombre = T001D28_A3ClienteNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3ClienteNombre", A3ClienteNombre);
            A9ClienteCalle = T001D28_A9ClienteCalle[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A9ClienteCalle", A9ClienteCalle);
            A10ClienteNumeroExt = T001D28_A10ClienteNumeroExt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A10ClienteNumeroExt", A10ClienteNumeroExt);
            A12ClienteCodigoPostal = T001D28_A12ClienteCodigoPostal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A12ClienteCodigoPostal", A12ClienteCodigoPostal);
            A13ClienteColonia = T001D28_A13ClienteColonia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A13ClienteColonia", A13ClienteColonia);
            A15ClienteEstado = T001D28_A15ClienteEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A15ClienteEstado", A15ClienteEstado);
            A16ClientePais = T001D28_A16ClientePais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A16ClientePais", A16ClientePais);
            A4ClienteApellidoPaterno = T001D28_A4ClienteApellidoPaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4ClienteApellidoPaterno", A4ClienteApellidoPaterno);
            A5ClienteApellidoMaterno = T001D28_A5ClienteApellidoMaterno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5ClienteApellidoMaterno", A5ClienteApellidoMaterno);
            A17ClienteTipoPersona = T001D28_A17ClienteTipoPersona[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A17ClienteTipoPersona", A17ClienteTipoPersona);
            A6ClienteRazonSocial = T001D28_A6ClienteRazonSocial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6ClienteRazonSocial", A6ClienteRazonSocial);
            pr_default.close(26);
            // The full name depends on the person type. "F" joins first name, paternal and
            // maternal surname with single spaces, so "X", "Y", "Z" give "X Y Z", and an empty
            // middle part leaves two spaces. "M" uses the trimmed company name, and any other
            // value leaves the name empty.
            if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
            {
               A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
            }
            else if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
            {
               A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
            }
            else
            {
               A23ClienteNombreCompleto = "";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23ClienteNombreCompleto", A23ClienteNombreCompleto);
            }
            pr_default.execute(27, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
            A67DatosFuenteRazonSocial = T001D29_A67DatosFuenteRazonSocial[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A67DatosFuenteRazonSocial", A67DatosFuenteRazonSocial);
            A68DatosFuenteRFC = T001D29_A68DatosFuenteRFC[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A68DatosFuenteRFC", A68DatosFuenteRFC);
            A70DatosFuenteCURP = T001D29_A70DatosFuenteCURP[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A70DatosFuenteCURP", A70DatosFuenteCURP);
            A71DatosFuenteCalle = T001D29_A71DatosFuenteCalle[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71DatosFuenteCalle", A71DatosFuenteCalle);
            A72DatosFuenteNumExt = T001D29_A72DatosFuenteNumExt[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A72DatosFuenteNumExt", A72DatosFuenteNumExt);
            A74DatosFuenteCodigoPostal = T001D29_A74DatosFuenteCodigoPostal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A74DatosFuenteCodigoPostal", A74DatosFuenteCodigoPostal);
            A75DatosFuenteColonia = T001D29_A75DatosFuenteColonia[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A75DatosFuenteColonia", A75DatosFuenteColonia);
            A77DatosFuenteEstado = T001D29_A77DatosFuenteEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A77DatosFuenteEstado", A77DatosFuenteEstado);
            A78DatosFuentePais = T001D29_A78DatosFuentePais[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A78DatosFuentePais", A78DatosFuentePais);
            pr_default.close(27);
         }
         if ( AnyError == 0 )
         {
            // Cursors 28, 29 and 30 each look for a row that references this key. Any status other
            // than 101, the no-row status, queues a cannot-delete message and sets AnyError. All
            // three checks run even after the first hit, so each blocking reference gets its own
            // message.
            pr_default.execute(28, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
            if ( (pr_default.getStatus(28) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Bitacora Sol Can Facturas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(28);
            pr_default.execute(29, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
            if ( (pr_default.getStatus(29) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Timbrado nómina"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(29);
            pr_default.execute(30, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
            if ( (pr_default.getStatus(30) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Detalle de factura"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(30);
         }
      }

      /// <summary>
      /// Ends the transaction. Cursor 18 is closed except in INS mode. BeforeComplete1D9 runs only
      /// while AnyError is 0. Both outcomes close lookup cursors 16, 17, 25, 26 and 27 before the
      /// commit or rollback.
      /// </summary>
      protected void EndLevel1D9( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            pr_default.close(18);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1D9( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(17);
            pr_default.close(16);
            pr_default.close(26);
            pr_default.close(27);
            pr_default.close(25);
            // Commits only when no error is pending. ConfirmValues1D0 runs only if AnyError is
            // still 0 after the commit, and trnEnded is set on this branch alone.
            context.CommitDataStores( "TFacturasFull");
            if ( AnyError == 0 )
            {
               ConfirmValues1D0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(17);
            pr_default.close(16);
            pr_default.close(26);
            pr_default.close(27);
            pr_default.close(25);
            context.RollbackDataStores( "TFacturasFull");
         }
         // IsModified is cleared whether the transaction committed or rolled back. On failure, the
         // pending wjLoc and nUserReturn values are also cleared.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 31 and loads the first key pair into A1CveFteMT and A93FacturasId. RcdFound9
      /// is 1 when a row came back and 0 on status 101; with 0 the key attributes keep their
      /// earlier values. Expected call order is ScanStart1D9, then ScanNext1D9 while RcdFound9 is
      /// 1, then ScanEnd1D9.
      /// </summary>
      protected void ScanStart1D9( )
      {
         pr_default.execute(31);
         RcdFound9 = 0;
         if ( (pr_default.getStatus(31) != 101) )
         {
            RcdFound9 = 1;
            A1CveFteMT = T001D33_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            A93FacturasId = T001D33_A93FacturasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            n93FacturasId = T001D33_n93FacturasId[0];
         }
      }

      /// <summary>
      /// Advances cursor 31 by one row and updates RcdFound9 and the key attributes exactly as
      /// ScanStart1D9 does. It must only follow ScanStart1D9, since it reads from the cursor that
      /// method opened.
      /// </summary>
      protected void ScanNext1D9( )
      {
         pr_default.readNext(31);
         RcdFound9 = 0;
         if ( (pr_default.getStatus(31) != 101) )
         {
            RcdFound9 = 1;
            A1CveFteMT = T001D33_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1CveFteMT", A1CveFteMT);
            A93FacturasId = T001D33_A93FacturasId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A93FacturasId", StringUtil.LTrim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)));
            n93FacturasId = T001D33_n93FacturasId[0];
         }
      }

      /// <summary>
      /// Releases cursor 31 once a scan is finished.
      /// </summary>
      protected void ScanEnd1D9( )
      {
         pr_default.close(31);
      }

      /// <summary>
      /// Empty rule hook. Update1D9 calls it after the concurrency check and delete calls it after
      /// OnDeleteControls1D9; any error it set would stop the write.
      /// </summary>
      protected void AfterConfirm1D9( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Empty rule hook; neither Update1D9 nor delete calls it.
      /// </summary>
      protected void BeforeInsert1D9( )
      {
         /* Before Insert Rules */
      }

      /// <summary>
      /// Empty rule hook, called by Update1D9 just before the file-name copies and the cursor 20
      /// write.
      /// </summary>
      protected void BeforeUpdate1D9( )
      {
         /* Before Update Rules */
      }

      /// <summary>
      /// Empty rule hook, called by delete just before cursor 24 removes the row.
      /// </summary>
      protected void BeforeDelete1D9( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// Empty rule hook, called by EndLevel1D9 before the commit; setting AnyError here would turn
      /// the commit into a rollback.
      /// </summary>
      protected void BeforeComplete1D9( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// Empty rule hook and the first step of both Update1D9 and delete; an error set here would
      /// skip every later step.
      /// </summary>
      protected void BeforeValidate1D9( )
      {
         /* Before Validate Rules */
      }

      #endregion
   }
}
