/*
 * Prepares a company's catalog for stamping a payroll record, then validates that record's
 * employee before moving on. Given a source key, a year, a payroll id and a period, executePrivate
 * reads a VERTPOCOMP preference through S12435. It sends fixed placeholder rows through numbered
 * pr_default statements, committing after each stage: a 'NOAPLICA' family and group, taxes 98 and
 * 99, unit '99' and item 'NOM_001'. It then reads a payroll row, checks its RFC and CURP, and
 * passes a valid one to S11379 to add or update a client. Errors are stored in the web session and
 * shown in a popup; with none, the page redirects to the stamping screen.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Security;
using System.Security.Cryptography;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Every value sent to or read from the data store passes through these fields, so one instance
   /// holds the state of one run: the parameters, the cursor row buffers, and the A-prefixed column
   /// values handed to pr_default.
   /// </summary>
   public class verificainicioprocesotimbradoviatico : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores and the K2B3
      /// theme, and marks the instance as main so cleanup also closes the connections it opened.
      /// </summary>
      public verificainicioprocesotimbradoviatico( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context and its connections. IsMain is false,
      /// so cleanup commits but leaves the connections open for the caller.
      /// </summary>
      public verificainicioprocesotimbradoviatico( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Nothing is released here; commits and connection closing happen in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The parameters are copied into fields before initialize, which
      /// resets every other field and builds pr_default but leaves these four untouched;
      /// executePrivate then reads them.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           short aP1_pEjercicio ,
                           long aP2_TimNominaId ,
                           short aP3_pPeriodo )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV26pEjercicio = aP1_pEjercicio;
         this.AV41TimNominaId = aP2_TimNominaId;
         this.AV28pPeriodo = aP3_pPeriodo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry point. A fresh instance is built with the parameterless constructor, so
      /// it has its own context and closes its own connections. It gets the parameters, is
      /// initialized here and runs on a thread-pool thread. The call returns at once with no
      /// result, and the popup or redirect set by that run belongs to the new context, not the
      /// caller's.
      /// </summary>
      public void executeSubmit( string aP0_CveFteMT ,
                                 short aP1_pEjercicio ,
                                 long aP2_TimNominaId ,
                                 short aP3_pPeriodo )
      {
         verificainicioprocesotimbradoviatico objverificainicioprocesotimbradoviatico;
         objverificainicioprocesotimbradoviatico = new verificainicioprocesotimbradoviatico();
         objverificainicioprocesotimbradoviatico.A1CveFteMT = aP0_CveFteMT;
         objverificainicioprocesotimbradoviatico.AV26pEjercicio = aP1_pEjercicio;
         objverificainicioprocesotimbradoviatico.AV41TimNominaId = aP2_TimNominaId;
         objverificainicioprocesotimbradoviatico.AV28pPeriodo = aP3_pPeriodo;
         objverificainicioprocesotimbradoviatico.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch), objverificainicioprocesotimbradoviatico);
      }

      /// <summary>
      /// Runs on the pool thread; stateInfo is the instance queued by executeSubmit, not this one.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((verificainicioprocesotimbradoviatico)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under "Design" and not rethrown.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// Runs the whole procedure in a fixed order: preference lookup, catalog placeholders,
      /// payroll validation, then popup or redirect. A failed statement only sets context.Gx_err
      /// and Gx_emsg and never stops the run, so every later step still executes.
      /// </summary>
      void executePrivate( )
      {
         // Loads the K2B context; S12435 reads its Cveejemt value to look up the preference.
         new k2bgetcontext(context ).execute( out  AV13Context) ;
         /* Execute user subroutine: S12435 */
         S12435 ();
         // returnInSub lets a subroutine ask for an early exit; cleanup still commits and closes
         // before the return.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Both placeholder keys are 'NOAPLICA'. Every group, tax link and item sent below refers
         // to them, so changing a value here changes the parent key of all those rows.
         AV18Familias = "NOAPLICA";
         AV21Grupo = "NOAPLICA";
         A24FamiliasId = AV18Familias;
         A33FamiliasDescripcion = "NO APLICA";
         A125FamiliasPrefijo = "NA";
         // Statement 0 gets the source key and the family values. A status of 1 is treated as a
         // failed write: Gx_err becomes 1 and Gx_emsg holds the GXM_noupdate message. Any other
         // status clears both. Each later write in this class follows the same pattern.
         pr_default.execute(0, new Object[] {A1CveFteMT, A24FamiliasId, A33FamiliasDescripcion, A125FamiliasPrefijo});
         pr_default.close(0);
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Commits the family before the group that names it as parent is sent.
         context.CommitDataStores("VerificaInicioProcesoTimbradoViatico");
         // A24FamiliasId is set again to the same family key, and the group row is sent under it
         // with type 'G', empty accounts and no per-item changes allowed.
         A24FamiliasId = AV18Familias;
         A25GruposId = AV21Grupo;
         A34GruposDescripcion = "NO APLICA";
         A128GruposTipoIngreso = "G";
         A36GruposCuenta01 = "";
         A37GruposCuenta02 = "";
         A38GruposCuenta03 = "";
         A39GruposCuenta04 = "";
         A40GruposCuenta05 = "";
         A35GruposPermiteModificarPorArticulo = "N";
         A129GruposPrefijo = "";
         pr_default.execute(1, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A34GruposDescripcion, A128GruposTipoIngreso, A36GruposCuenta01, A37GruposCuenta02, A38GruposCuenta03, A39GruposCuenta04, A40GruposCuenta05, A35GruposPermiteModificarPorArticulo, A129GruposPrefijo});
         pr_default.close(1);
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // 'N' remains only if cursor 2 returns no row for this source key; any row sets 'S'.
         AV16ExisteIVA = "N";
         /* Using cursor P006U4 */
         pr_default.execute(2, new Object[] {A1CveFteMT});
         // Status 101 marks the end of the rows. Each row overwrites AV22ImpuestosId, so with
         // several rows the last one read is the tax linked below.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A28ImpuestosPefijos = P006U4_A28ImpuestosPefijos[0];
            A26ImpuestosId = P006U4_A26ImpuestosId[0];
            AV22ImpuestosId = A26ImpuestosId;
            AV16ExisteIVA = "S";
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // With no existing tax, tax 98 (ISR, rate 0, type 'R') is sent through statement 3 and
         // linked to the placeholder family and group through statement 4. Otherwise the id found
         // above is linked through statement 5.
         if ( StringUtil.StrCmp(AV16ExisteIVA, "N") == 0 )
         {
            A26ImpuestosId = 98;
            A27ImpuestosDescripcion = "ISR";
            A29ImpuestosTasa = 0;
            A28ImpuestosPefijos = "ISR";
            A112ImpuestosTipo = "R";
            pr_default.execute(3, new Object[] {A1CveFteMT, A26ImpuestosId, A27ImpuestosDescripcion, A28ImpuestosPefijos, A29ImpuestosTasa, A112ImpuestosTipo});
            pr_default.close(3);
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A24FamiliasId = AV18Familias;
            A25GruposId = AV21Grupo;
            A26ImpuestosId = 98;
            pr_default.execute(4, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
            pr_default.close(4);
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         else
         {
            A24FamiliasId = AV18Familias;
            A25GruposId = AV21Grupo;
            A26ImpuestosId = AV22ImpuestosId;
            pr_default.execute(5, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
            pr_default.close(5);
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Tax 99 is sent and linked on every run, whichever branch ran above. The placeholder
         // group is therefore sent two tax links each time: 98 or the found id, plus 99.
         A26ImpuestosId = 99;
         A27ImpuestosDescripcion = "ISR";
         A29ImpuestosTasa = 0;
         A28ImpuestosPefijos = "ISR";
         A112ImpuestosTipo = "R";
         pr_default.execute(6, new Object[] {A1CveFteMT, A26ImpuestosId, A27ImpuestosDescripcion, A28ImpuestosPefijos, A29ImpuestosTasa, A112ImpuestosTipo});
         pr_default.close(6);
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A24FamiliasId = AV18Familias;
         A25GruposId = AV21Grupo;
         A26ImpuestosId = 99;
         pr_default.execute(7, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId, A26ImpuestosId});
         pr_default.close(7);
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Unit '99' is the unit the item below refers to through A46UnidadMedidaId.
         A46UnidadMedidaId = "99";
         A47UnidadMedidaDescripcion = "SERVICIO";
         A154UnidadMedidaDescripcionCorta = "SERVICIO";
         pr_default.execute(8, new Object[] {A1CveFteMT, A46UnidadMedidaId, A47UnidadMedidaDescripcion, A154UnidadMedidaDescripcionCorta});
         pr_default.close(8);
         if ( (pr_default.getStatus(8) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // This commit covers the group, both taxes, their links and the unit. All of them come
         // before the item that refers to the family, group and unit.
         context.CommitDataStores("VerificaInicioProcesoTimbradoViatico");
         // Placeholder item 'NOM_001' has price 0, fixed-price and discount flags 'N' and empty
         // accounts, and sits under the placeholder family, group and unit.
         A30BienesServiciosId = "NOM_001";
         A31BienesServiciosDescripcion = "PAGO DE NÓMINA";
         A32BienesServiciosDescripcionExtendida = "PAGO DE NÓMINA";
         A24FamiliasId = AV18Familias;
         A25GruposId = AV21Grupo;
         A46UnidadMedidaId = "99";
         A48BienesServiciosPrecio = 0;
         A49BienesServiciosPrecioFijo = "N";
         A41BienesServiciosCuenta01 = "";
         A42BienesServiciosCuenta02 = "";
         A43BienesServiciosCuenta03 = "";
         A44BienesServiciosCuenta04 = "";
         A45BienesServiciosCuenta05 = "";
         A50BienesServiciosAsignarDescuento = "N";
         pr_default.execute(9, new Object[] {A1CveFteMT, A30BienesServiciosId, A31BienesServiciosDescripcion, A32BienesServiciosDescripcionExtendida, A24FamiliasId, A25GruposId, A41BienesServiciosCuenta01, A42BienesServiciosCuenta02, A43BienesServiciosCuenta03, A44BienesServiciosCuenta04, A45BienesServiciosCuenta05, A46UnidadMedidaId, A48BienesServiciosPrecio, A49BienesServiciosPrecioFijo, A50BienesServiciosAsignarDescuento});
         pr_default.close(9);
         if ( (pr_default.getStatus(9) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         context.CommitDataStores("VerificaInicioProcesoTimbradoViatico");
         // ConError starts at 'N' and the error list is emptied, so each run reports only its own
         // findings.
         AV12ConError = "N";
         AV31SDTErrorNomina.Clear();
         /* Using cursor P006U12 */
         pr_default.execute(10, new Object[] {A1CveFteMT, AV41TimNominaId});
         while ( (pr_default.getStatus(10) != 101) )
         {
            // n93FacturasId is the null flag read with the invoice id; neither is used again in
            // this method.
            A93FacturasId = P006U12_A93FacturasId[0];
            n93FacturasId = P006U12_n93FacturasId[0];
            A191TimNominaId = P006U12_A191TimNominaId[0];
            A217TimNominaRFC = P006U12_A217TimNominaRFC[0];
            A193TimNominaNumEmpleado = P006U12_A193TimNominaNumEmpleado[0];
            A220TimNominaNombre = P006U12_A220TimNominaNombre[0];
            A219TimNominaApellidoPaterno = P006U12_A219TimNominaApellidoPaterno[0];
            A218TimNominaApellidoMaterno = P006U12_A218TimNominaApellidoMaterno[0];
            A194TimNominaCURP = P006U12_A194TimNominaCURP[0];
            // Checks run in order, and the first failure records one error item. First comes an
            // empty RFC (after trailing spaces are trimmed), then a length other than 13. Only
            // when VERTPOCOMP is 'S' do the RFC and CURP patterns follow. For example, a
            // 12-character RFC yields 'RFC Longitud incorrecta'. A 13-character RFC with
            // VERTPOCOMP 'N' skips both patterns and goes straight to S11379.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( A217TimNominaRFC)) )
            {
               AV32SDTErrorNominaItem = new SdtSDTErrorNomina_SDTErrorNominaItem(context);
               AV32SDTErrorNominaItem.gxTpr_Cveftemt = A1CveFteMT;
               AV32SDTErrorNominaItem.gxTpr_Timnominaid = A191TimNominaId;
               AV32SDTErrorNominaItem.gxTpr_Timnominanumempleado = A193TimNominaNumEmpleado;
               AV32SDTErrorNominaItem.gxTpr_Timnominanombre = A220TimNominaNombre;
               AV32SDTErrorNominaItem.gxTpr_Timnominaapellidopaterno = A219TimNominaApellidoPaterno;
               AV32SDTErrorNominaItem.gxTpr_Timnominaapellidomaterno = A218TimNominaApellidoMaterno;
               AV32SDTErrorNominaItem.gxTpr_Timnominarfc = A217TimNominaRFC;
               AV32SDTErrorNominaItem.gxTpr_Mensaje = "Sin RFC";
               AV31SDTErrorNomina.Add(AV32SDTErrorNominaItem, 0);
            }
            else if ( StringUtil.Len( A217TimNominaRFC) != 13 )
            {
               AV32SDTErrorNominaItem = new SdtSDTErrorNomina_SDTErrorNominaItem(context);
               AV32SDTErrorNominaItem.gxTpr_Cveftemt = A1CveFteMT;
               AV32SDTErrorNominaItem.gxTpr_Timnominaid = A191TimNominaId;
               AV32SDTErrorNominaItem.gxTpr_Timnominanumempleado = A193TimNominaNumEmpleado;
               AV32SDTErrorNominaItem.gxTpr_Timnominanombre = A220TimNominaNombre;
               AV32SDTErrorNominaItem.gxTpr_Timnominaapellidopaterno = A219TimNominaApellidoPaterno;
               AV32SDTErrorNominaItem.gxTpr_Timnominaapellidomaterno = A218TimNominaApellidoMaterno;
               AV32SDTErrorNominaItem.gxTpr_Timnominarfc = A217TimNominaRFC;
               AV32SDTErrorNominaItem.gxTpr_Mensaje = "RFC Longitud incorrecta";
               AV31SDTErrorNomina.Add(AV32SDTErrorNominaItem, 0);
            }
            else if ( StringUtil.StrCmp(AV40VERTPOCOMP, "S") == 0 )
            {
               // The RFC pattern wants 3 or 4 leading characters from its letter class (Ñ and &
               // included), then six digits in which the third is 0 or 1 and the fifth is 0 to 3,
               // then up to three optional letters or digits.
               AV34t_RFC = "[A-Z,Ñ,&]{3,4}[0-9]{2}[0-1][0-9][0-3][0-9][A-Z,0-9]?[A-Z,0-9]?[0-9,A-Z]?";
               // AV30RFC is the RFC that S11379 searches by.
               AV30RFC = A217TimNominaRFC;
               if ( GxRegex.IsMatch(AV30RFC,AV34t_RFC) )
               {
                  AV14CURPPersona = A194TimNominaCURP;
                  // The CURP pattern checks each position. It wants a letter, then a vowel or X,
                  // two letters, and six digits with the same limits as in the RFC. Then come M or
                  // H, two letters, three consonants, a letter or digit, and a final digit.
                  AV33t_CURP = "[A-Z][A,E,I,O,U,X][A-Z]{2}[0-9]{2}[0-1][0-9][0-3][0-9][M,H][A-Z]{2}[B,C,D,F,G,H,J,K,L,M,N,Ñ,P,Q,R,S,T,V,W,X,Y,Z]{3}[0-9,A-Z][0-9]";
                  if ( GxRegex.IsMatch(AV14CURPPersona,AV33t_CURP) )
                  {
                     // Only a record whose RFC and CURP both match reaches S11379. The names are
                     // copied into the AV fields it reads, next to the RFC and CURP set above.
                     AV11ClienteNombre = A220TimNominaNombre;
                     AV9ClienteApellidoPaterno = A219TimNominaApellidoPaterno;
                     AV8ClienteApellidoMaterno = A218TimNominaApellidoMaterno;
                     /* Execute user subroutine: S11379 */
                     S11379 ();
                     if ( returnInSub )
                     {
                        // Cursor 10 is still open inside the loop, so it is closed before cleanup
                        // on an early exit.
                        pr_default.close(10);
                        cleanup();
                        if (true) return;
                     }
                  }
                  else
                  {
                     // A CURP that fails the pattern records 'Formato incorrecto de CURP', and no
                     // client is written for this record.
                     AV32SDTErrorNominaItem = new SdtSDTErrorNomina_SDTErrorNominaItem(context);
                     AV32SDTErrorNominaItem.gxTpr_Cveftemt = A1CveFteMT;
                     AV32SDTErrorNominaItem.gxTpr_Timnominaid = A191TimNominaId;
                     AV32SDTErrorNominaItem.gxTpr_Timnominanumempleado = A193TimNominaNumEmpleado;
                     AV32SDTErrorNominaItem.gxTpr_Timnominanombre = A220TimNominaNombre;
                     AV32SDTErrorNominaItem.gxTpr_Timnominaapellidopaterno = A219TimNominaApellidoPaterno;
                     AV32SDTErrorNominaItem.gxTpr_Timnominaapellidomaterno = A218TimNominaApellidoMaterno;
                     AV32SDTErrorNominaItem.gxTpr_Timnominarfc = A217TimNominaRFC;
                     AV32SDTErrorNominaItem.gxTpr_Timnominarfc = AV14CURPPersona;
                     AV32SDTErrorNominaItem.gxTpr_Mensaje = "Formato incorrecto de CURP";
                     AV31SDTErrorNomina.Add(AV32SDTErrorNominaItem, 0);
                  }
               }
               else
               {
                  // An RFC that fails the pattern records 'Formato de RFC Incorrecto'; the CURP is
                  // then not checked.
                  AV32SDTErrorNominaItem = new SdtSDTErrorNomina_SDTErrorNominaItem(context);
                  AV32SDTErrorNominaItem.gxTpr_Cveftemt = A1CveFteMT;
                  AV32SDTErrorNominaItem.gxTpr_Timnominaid = A191TimNominaId;
                  AV32SDTErrorNominaItem.gxTpr_Timnominanumempleado = A193TimNominaNumEmpleado;
                  AV32SDTErrorNominaItem.gxTpr_Timnominanombre = A220TimNominaNombre;
                  AV32SDTErrorNominaItem.gxTpr_Timnominaapellidopaterno = A219TimNominaApellidoPaterno;
                  AV32SDTErrorNominaItem.gxTpr_Timnominaapellidomaterno = A218TimNominaApellidoMaterno;
                  AV32SDTErrorNominaItem.gxTpr_Timnominarfc = A217TimNominaRFC;
                  AV32SDTErrorNominaItem.gxTpr_Mensaje = "Formato de RFC Incorrecto";
                  AV31SDTErrorNomina.Add(AV32SDTErrorNominaItem, 0);
               }
            }
            else
            {
               // With VERTPOCOMP other than 'S', any non-empty 13-character RFC is accepted, and
               // the CURP goes to S11379 unchecked.
               AV30RFC = A217TimNominaRFC;
               AV14CURPPersona = A194TimNominaCURP;
               AV11ClienteNombre = A220TimNominaNombre;
               AV9ClienteApellidoPaterno = A219TimNominaApellidoPaterno;
               AV8ClienteApellidoMaterno = A218TimNominaApellidoMaterno;
               /* Execute user subroutine: S11379 */
               S11379 ();
               if ( returnInSub )
               {
                  pr_default.close(10);
                  cleanup();
                  if (true) return;
               }
            }
            // The loop ends after its first row. readNext is never called on cursor 10, so at most
            // one payroll record is validated per run.
            break;
         }
         pr_default.close(10);
         // Any error item switches ConError to 'S' and sends the list to the popup.
         if ( AV31SDTErrorNomina.Count > 0 )
         {
            AV12ConError = "S";
            // The list is stored as XML in the web session under key SDTERRORNOMINA. Then a 650 by
            // 430 window for arsdterrornomina.aspx is opened, and cierrapantalla is called.
            AV38VariableSession.Set("SDTERRORNOMINA", AV31SDTErrorNomina.ToXml(false, "SDTErrorNomina", "Facturacion"));
            AV39Window.Url = "arsdterrornomina.aspx";
            AV39Window.SetReturnParms(new Object[] {});
            AV39Window.Height = 430;
            AV39Window.Width = 650;
            context.NewWindow(AV39Window);
            new cierrapantalla(context ).execute(  );
         }
         // Only a run with no errors sets the redirect. atimbradonomina.aspx gets the source key
         // (trailing spaces trimmed), AV27pNominaId, the year and the period, each URL-encoded and
         // joined by commas.
         if ( StringUtil.StrCmp(AV12ConError, "N") == 0 )
         {
            context.wjLoc = "atimbradonomina.aspx" + "?" + GXUtil.UrlEncode(StringUtil.RTrim(A1CveFteMT)) + "," + GXUtil.UrlEncode("" +AV27pNominaId) + "," + GXUtil.UrlEncode("" +AV26pEjercicio) + "," + GXUtil.UrlEncode("" +AV28pPeriodo);
         }
         // cleanup commits once more and ends the run.
         this.cleanup();
      }

      /// <summary>
      /// Adds or updates a client for the current source key by RFC. It uses AV30RFC,
      /// AV14CURPPersona and the three AV name fields set by the caller. Cursor 11 decides whether
      /// a new client is added or updated data is sent for the one found, and the work is committed
      /// before returning.
      /// </summary>
      protected void S11379( )
      {
         AV15ExisteCliente = "N";
         /* Using cursor P006U13 */
         pr_default.execute(11, new Object[] {A1CveFteMT, AV30RFC});
         // If several clients share the RFC, AV10ClienteId keeps the id of the last row read.
         while ( (pr_default.getStatus(11) != 101) )
         {
            A7ClienteRFC = P006U13_A7ClienteRFC[0];
            A2ClienteId = P006U13_A2ClienteId[0];
            AV15ExisteCliente = "S";
            AV10ClienteId = A2ClienteId;
            pr_default.readNext(11);
         }
         pr_default.close(11);
         if ( StringUtil.StrCmp(AV15ExisteCliente, "N") == 0 )
         {
            // A new id is the id of the last row cursor 12 reads, plus one. For example, if the
            // last id read is 41, the new client gets 42. With no rows, the id is 0 + 1 = 1.
            AV10ClienteId = 0;
            /* Using cursor P006U14 */
            pr_default.execute(12, new Object[] {A1CveFteMT});
            while ( (pr_default.getStatus(12) != 101) )
            {
               A2ClienteId = P006U14_A2ClienteId[0];
               AV10ClienteId = A2ClienteId;
               pr_default.readNext(12);
            }
            pr_default.close(12);
            AV10ClienteId = (long)(AV10ClienteId+1);
            A2ClienteId = AV10ClienteId;
            // The new client is a natural person ('F'). It gets the payroll record's RFC, CURP and
            // names, street 'Desconocido' and country 'México', with every other address, account
            // and fiscal field empty.
            A6ClienteRazonSocial = "";
            A7ClienteRFC = AV30RFC;
            A9ClienteCalle = "Desconocido";
            A12ClienteCodigoPostal = "";
            A13ClienteColonia = "";
            A8ClienteCURP = AV14CURPPersona;
            A10ClienteNumeroExt = "";
            A11ClienteNumeroInt = "";
            A14ClienteCiudad = "";
            A15ClienteEstado = "";
            A16ClientePais = "México";
            A3ClienteNombre = AV11ClienteNombre;
            A4ClienteApellidoPaterno = AV9ClienteApellidoPaterno;
            A5ClienteApellidoMaterno = AV8ClienteApellidoMaterno;
            A17ClienteTipoPersona = "F";
            A18ClienteCuenta01 = "";
            A19ClienteCuenta02 = "";
            A20ClienteCuenta03 = "";
            A21ClienteCuenta04 = "";
            A22ClienteCuenta05 = "";
            A62ClienteCedulaFiscal = "";
            pr_default.execute(13, new Object[] {A1CveFteMT, A2ClienteId, A3ClienteNombre, A4ClienteApellidoPaterno, A5ClienteApellidoMaterno, A6ClienteRazonSocial, A7ClienteRFC, A8ClienteCURP, A9ClienteCalle, A10ClienteNumeroExt, A11ClienteNumeroInt, A12ClienteCodigoPostal, A13ClienteColonia, A14ClienteCiudad, A15ClienteEstado, A16ClientePais, A17ClienteTipoPersona, A18ClienteCuenta01, A19ClienteCuenta02, A20ClienteCuenta03, A21ClienteCuenta04, A22ClienteCuenta05, A62ClienteCedulaFiscal});
            pr_default.close(13);
            if ( (pr_default.getStatus(13) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         else
         {
            // For an existing client, statement 14 gets the RFC, CURP and names with the source
            // key and the found id; its status is not checked.
            pr_default.execute(14, new Object[] {AV30RFC, AV14CURPPersona, AV11ClienteNombre, AV9ClienteApellidoPaterno, AV8ClienteApellidoMaterno, A1CveFteMT, AV10ClienteId});
            pr_default.close(14);
         }
         // Committed here, so each client is stored before control returns to executePrivate.
         context.CommitDataStores("VerificaInicioProcesoTimbradoViatico");
      }

      /// <summary>
      /// Reads the VERTPOCOMP preference through locpreferencia, with the source key, the context's
      /// Cveejemt value and the text 'FACTURA'. Every argument is passed by ref, so Cveejemt goes
      /// through GXt_int1 and is written back to the context afterwards. The option value becomes
      /// AV40VERTPOCOMP.
      /// </summary>
      protected void S12435( )
      {
         AV29Preferen = "VERTPOCOMP";
         GXt_int1 = AV13Context.gxTpr_Cveejemt;
         GXt_char2 = "FACTURA";
         new locpreferencia(context ).execute( ref  A1CveFteMT, ref  GXt_int1, ref  GXt_char2, ref  AV29Preferen, ref  AV37ValTexPref, ref  AV35ValNumPref, ref  AV36ValOpcPref, ref  AV17ExistePref) ;
         AV13Context.gxTpr_Cveejemt = GXt_int1;
         AV40VERTPOCOMP = AV36ValOpcPref;
         // An empty option falls back to 'N', which skips the RFC and CURP pattern checks.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV40VERTPOCOMP)) )
         {
            AV40VERTPOCOMP = "N";
         }
      }

      /// <summary>
      /// Commits pending work, closes connections only for a standalone instance, then calls
      /// exitApplication. Every return from executePrivate passes through here.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores( "VerificaInicioProcesoTimbradoViatico");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the fields and allocates one-element arrays that serve as row buffers. Each cursor
      /// read copies element 0 of its buffers into the matching A field.
      /// </summary>
      public override void initialize( )
      {
         AV13Context = new SdtK2BContext(context);
         AV18Familias = "";
         AV21Grupo = "";
         A24FamiliasId = "";
         A33FamiliasDescripcion = "";
         A125FamiliasPrefijo = "";
         Gx_emsg = "";
         A25GruposId = "";
         A34GruposDescripcion = "";
         A128GruposTipoIngreso = "";
         A36GruposCuenta01 = "";
         A37GruposCuenta02 = "";
         A38GruposCuenta03 = "";
         A39GruposCuenta04 = "";
         A40GruposCuenta05 = "";
         A35GruposPermiteModificarPorArticulo = "";
         A129GruposPrefijo = "";
         AV16ExisteIVA = "";
         scmdbuf = "";
         P006U4_A1CveFteMT = new string[] {""} ;
         P006U4_A28ImpuestosPefijos = new string[] {""} ;
         P006U4_A26ImpuestosId = new int[1] ;
         A28ImpuestosPefijos = "";
         A27ImpuestosDescripcion = "";
         A112ImpuestosTipo = "";
         A46UnidadMedidaId = "";
         A47UnidadMedidaDescripcion = "";
         A154UnidadMedidaDescripcionCorta = "";
         A30BienesServiciosId = "";
         A31BienesServiciosDescripcion = "";
         A32BienesServiciosDescripcionExtendida = "";
         A49BienesServiciosPrecioFijo = "";
         A41BienesServiciosCuenta01 = "";
         A42BienesServiciosCuenta02 = "";
         A43BienesServiciosCuenta03 = "";
         A44BienesServiciosCuenta04 = "";
         A45BienesServiciosCuenta05 = "";
         A50BienesServiciosAsignarDescuento = "";
         AV12ConError = "";
         // Typed collection of SDTErrorNomina items; its names are also used when it is turned
         // into XML for the session.
         AV31SDTErrorNomina = new GxObjectCollection( context, "SDTErrorNomina.SDTErrorNominaItem", "Facturacion", "SdtSDTErrorNomina_SDTErrorNominaItem", "GeneXus.Programs");
         P006U12_A1CveFteMT = new string[] {""} ;
         P006U12_A93FacturasId = new int[1] ;
         P006U12_n93FacturasId = new bool[] {false} ;
         P006U12_A191TimNominaId = new long[1] ;
         P006U12_A217TimNominaRFC = new string[] {""} ;
         P006U12_A193TimNominaNumEmpleado = new string[] {""} ;
         P006U12_A220TimNominaNombre = new string[] {""} ;
         P006U12_A219TimNominaApellidoPaterno = new string[] {""} ;
         P006U12_A218TimNominaApellidoMaterno = new string[] {""} ;
         P006U12_A194TimNominaCURP = new string[] {""} ;
         A217TimNominaRFC = "";
         A193TimNominaNumEmpleado = "";
         A220TimNominaNombre = "";
         A219TimNominaApellidoPaterno = "";
         A218TimNominaApellidoMaterno = "";
         A194TimNominaCURP = "";
         AV32SDTErrorNominaItem = new SdtSDTErrorNomina_SDTErrorNominaItem(context);
         AV40VERTPOCOMP = "";
         AV34t_RFC = "";
         AV30RFC = "";
         AV14CURPPersona = "";
         AV33t_CURP = "";
         AV11ClienteNombre = "";
         AV9ClienteApellidoPaterno = "";
         AV8ClienteApellidoMaterno = "";
         AV38VariableSession = new GxWebSession( context);
         AV39Window = new GXWindow();
         AV15ExisteCliente = "";
         P006U13_A1CveFteMT = new string[] {""} ;
         P006U13_A7ClienteRFC = new string[] {""} ;
         P006U13_A2ClienteId = new long[1] ;
         A7ClienteRFC = "";
         P006U14_A1CveFteMT = new string[] {""} ;
         P006U14_A2ClienteId = new long[1] ;
         A6ClienteRazonSocial = "";
         A9ClienteCalle = "";
         A12ClienteCodigoPostal = "";
         A13ClienteColonia = "";
         A8ClienteCURP = "";
         A10ClienteNumeroExt = "";
         A11ClienteNumeroInt = "";
         A14ClienteCiudad = "";
         A15ClienteEstado = "";
         A16ClientePais = "";
         A3ClienteNombre = "";
         A4ClienteApellidoPaterno = "";
         A5ClienteApellidoMaterno = "";
         A17ClienteTipoPersona = "";
         A18ClienteCuenta01 = "";
         A19ClienteCuenta02 = "";
         A20ClienteCuenta03 = "";
         A21ClienteCuenta04 = "";
         A22ClienteCuenta05 = "";
         A62ClienteCedulaFiscal = "";
         AV29Preferen = "";
         GXt_char2 = "";
         AV37ValTexPref = "";
         AV36ValOpcPref = "";
         AV17ExistePref = "";
         // Each inner array matches, by position, the statement number used with pr_default.
         // Position 2 fills the P006U4 buffers, 10 the P006U12 ones, 11 P006U13 and 12 P006U14.
         // Empty entries belong to statements that fill no buffers, so reordering them would send
         // reads to the wrong arrays.
         pr_default = new DataStoreProvider(context, new verificainicioprocesotimbradoviatico__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P006U4_A1CveFteMT, P006U4_A28ImpuestosPefijos, P006U4_A26ImpuestosId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P006U12_A1CveFteMT, P006U12_A93FacturasId, P006U12_n93FacturasId, P006U12_A191TimNominaId, P006U12_A217TimNominaRFC, P006U12_A193TimNominaNumEmpleado, P006U12_A220TimNominaNombre, P006U12_A219TimNominaApellidoPaterno, P006U12_A218TimNominaApellidoMaterno, P006U12_A194TimNominaCURP
               }
               , new Object[] {
               P006U13_A1CveFteMT, P006U13_A7ClienteRFC, P006U13_A2ClienteId
               }
               , new Object[] {
               P006U14_A1CveFteMT, P006U14_A2ClienteId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Starts the run with no error flagged.
         context.Gx_err = 0;
      }

      private short AV26pEjercicio ;
      private short AV28pPeriodo ;
      /// <summary>
      /// GXt_int1 and GXt_char2 are temporaries for the by-ref locpreferencia call.
      /// </summary>
      private short GXt_int1 ;
      private int A26ImpuestosId ;
      /// <summary>
      /// Id of the last tax row cursor 2 returned; it is linked when such a row exists.
      /// </summary>
      private int AV22ImpuestosId ;
      private int A93FacturasId ;
      private int AV27pNominaId ;
      private long AV41TimNominaId ;
      private long A191TimNominaId ;
      private long A2ClienteId ;
      /// <summary>
      /// Client id found by RFC, or computed as the next id in S11379.
      /// </summary>
      private long AV10ClienteId ;
      private decimal A29ImpuestosTasa ;
      private decimal A48BienesServiciosPrecio ;
      private decimal AV35ValNumPref ;
      private string A1CveFteMT ;
      private string AV18Familias ;
      private string AV21Grupo ;
      private string A24FamiliasId ;
      private string A33FamiliasDescripcion ;
      private string A125FamiliasPrefijo ;
      private string Gx_emsg ;
      private string A25GruposId ;
      private string A34GruposDescripcion ;
      private string A128GruposTipoIngreso ;
      private string A36GruposCuenta01 ;
      private string A37GruposCuenta02 ;
      private string A38GruposCuenta03 ;
      private string A39GruposCuenta04 ;
      private string A40GruposCuenta05 ;
      private string A35GruposPermiteModificarPorArticulo ;
      private string A129GruposPrefijo ;
      private string AV16ExisteIVA ;
      private string scmdbuf ;
      private string A28ImpuestosPefijos ;
      private string A27ImpuestosDescripcion ;
      private string A112ImpuestosTipo ;
      private string A46UnidadMedidaId ;
      private string A47UnidadMedidaDescripcion ;
      private string A154UnidadMedidaDescripcionCorta ;
      private string A30BienesServiciosId ;
      private string A31BienesServiciosDescripcion ;
      private string A49BienesServiciosPrecioFijo ;
      private string A41BienesServiciosCuenta01 ;
      private string A42BienesServiciosCuenta02 ;
      private string A43BienesServiciosCuenta03 ;
      private string A44BienesServiciosCuenta04 ;
      private string A45BienesServiciosCuenta05 ;
      private string A50BienesServiciosAsignarDescuento ;
      /// <summary>
      /// 'S' once any error item was collected, which blocks the redirect.
      /// </summary>
      private string AV12ConError ;
      private string A217TimNominaRFC ;
      private string A193TimNominaNumEmpleado ;
      private string A220TimNominaNombre ;
      private string A219TimNominaApellidoPaterno ;
      private string A218TimNominaApellidoMaterno ;
      private string A194TimNominaCURP ;
      /// <summary>
      /// 'S' turns on the RFC and CURP pattern checks; anything else, including the 'N' default,
      /// skips them.
      /// </summary>
      private string AV40VERTPOCOMP ;
      private string AV34t_RFC ;
      private string AV30RFC ;
      private string AV14CURPPersona ;
      private string AV33t_CURP ;
      private string AV11ClienteNombre ;
      private string AV9ClienteApellidoPaterno ;
      private string AV8ClienteApellidoMaterno ;
      private string AV15ExisteCliente ;
      private string A7ClienteRFC ;
      private string A6ClienteRazonSocial ;
      private string A9ClienteCalle ;
      private string A12ClienteCodigoPostal ;
      private string A13ClienteColonia ;
      private string A8ClienteCURP ;
      private string A10ClienteNumeroExt ;
      private string A11ClienteNumeroInt ;
      private string A14ClienteCiudad ;
      private string A15ClienteEstado ;
      private string A16ClientePais ;
      private string A3ClienteNombre ;
      private string A4ClienteApellidoPaterno ;
      private string A5ClienteApellidoMaterno ;
      private string A17ClienteTipoPersona ;
      private string A18ClienteCuenta01 ;
      private string A19ClienteCuenta02 ;
      private string A20ClienteCuenta03 ;
      private string A21ClienteCuenta04 ;
      private string A22ClienteCuenta05 ;
      private string AV29Preferen ;
      private string GXt_char2 ;
      private string AV37ValTexPref ;
      private string AV36ValOpcPref ;
      private string AV17ExistePref ;
      /// <summary>
      /// Checked after each subroutine call to end the run early.
      /// </summary>
      private bool returnInSub ;
      private bool n93FacturasId ;
      private string A32BienesServiciosDescripcionExtendida ;
      private string A62ClienteCedulaFiscal ;
      /// <summary>
      /// Both data stores are fetched in each constructor; statements run through pr_default.
      /// </summary>
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P006U4_A1CveFteMT ;
      private string[] P006U4_A28ImpuestosPefijos ;
      private int[] P006U4_A26ImpuestosId ;
      private string[] P006U12_A1CveFteMT ;
      private int[] P006U12_A93FacturasId ;
      private bool[] P006U12_n93FacturasId ;
      private long[] P006U12_A191TimNominaId ;
      private string[] P006U12_A217TimNominaRFC ;
      private string[] P006U12_A193TimNominaNumEmpleado ;
      private string[] P006U12_A220TimNominaNombre ;
      private string[] P006U12_A219TimNominaApellidoPaterno ;
      private string[] P006U12_A218TimNominaApellidoMaterno ;
      private string[] P006U12_A194TimNominaCURP ;
      private string[] P006U13_A1CveFteMT ;
      private string[] P006U13_A7ClienteRFC ;
      private long[] P006U13_A2ClienteId ;
      private string[] P006U14_A1CveFteMT ;
      private long[] P006U14_A2ClienteId ;
      private GxWebSession AV38VariableSession ;
      /// <summary>
      /// Error items for the validated payroll record; stored in the session when not empty.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTErrorNomina_SDTErrorNominaItem ))]
      private IGxCollection AV31SDTErrorNomina ;
      private GXWindow AV39Window ;
      /// <summary>
      /// K2B context loaded at the start of the run; S12435 reads and writes back its Cveejemt
      /// value.
      /// </summary>
      private SdtK2BContext AV13Context ;
      private SdtSDTErrorNomina_SDTErrorNominaItem AV32SDTErrorNominaItem ;
   }

}
