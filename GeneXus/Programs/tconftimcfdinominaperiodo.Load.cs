/*
 * Loads, defaults and validates one period record of the tconftimcfdinominaperiodo web component,
 * keyed by A1CveFteMT, A178ConfTimCFDINominaId, A181ConfTimCFDINominaPeriodoEje and
 * A182ConfTimCFDINominaPeriodo, and pushes each changed value to the browser through the ajax
 * context under sPrefix. A lookup by key starts at getEqualNoModal, which calls GetKey0O22 and
 * then getByPrimaryKey; getByPrimaryKey calls Load0O22, which ends in OnLoadActions0O22.
 * Validation runs through CheckExtendedTable0O22, which reruns standaloneModal and then checks the
 * date fields. The methods share the mode string Gx_mode, the Gx_BScreen flag, the found flag
 * RcdFound22, the AnyError flags and numbered cursor slots of pr_default, each of which is closed
 * after use. Whenever a record is loaded or checked, the two counts
 * A245ConfTimCFDINominaPeriodoTimbrados and A244ConfTimCFDINominaPeriodoNoTimbrados are refilled
 * by two procedures from the key and the date range.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class tconftimcfdinominaperiodo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets mode-dependent screen state and, only in insert mode with Gx_BScreen at 0, default
      /// values, so the same code serves a fresh insert screen and a re-check of entered data.
      /// </summary>
      protected void standaloneModal( )
      {
         // Delete mode only changes the style class; the fields themselves are left alone here.
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            this_Class = "K2BWarning";
         }
         // Display mode turns the Enter button off and every other mode turns it on, and the new
         // state is sent to the client in both cases.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttEnter_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Enabled), 5, 0)));
         }
         else
         {
            bttEnter_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttEnter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttEnter_Enabled), 5, 0)));
         }
         // A nonzero AV11ConfTimCFDINominaPeriodoEje always wins and clears the null flag, in any
         // mode. Only when it is 0 can insert mode fill an empty year from AV472Ejercicio instead.
         if ( ! (0==AV11ConfTimCFDINominaPeriodoEje) )
         {
            A181ConfTimCFDINominaPeriodoEje = AV11ConfTimCFDINominaPeriodoEje;
            n181ConfTimCFDINominaPeriodoEje = false;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
         }
         else
         {
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A181ConfTimCFDINominaPeriodoEje == 0 ) && ( Gx_BScreen == 0 ) )
            {
               A181ConfTimCFDINominaPeriodoEje = AV472Ejercicio;
               n181ConfTimCFDINominaPeriodoEje = false;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
            }
         }
         // Both dates start as the server date in insert mode, but only while they are still
         // DateTime.MinValue, so a date already typed is kept.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (DateTime.MinValue==A184ConfTimCFDINominaPeriodoFecIni) && ( Gx_BScreen == 0 ) )
         {
            A184ConfTimCFDINominaPeriodoFecIni = DateTimeUtil.ServerDate( context, "DEFAULT");
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (DateTime.MinValue==A185ConfTimCFDINominaPeriodoFecFin) && ( Gx_BScreen == 0 ) )
         {
            A185ConfTimCFDINominaPeriodoFecFin = DateTimeUtil.ServerDate( context, "DEFAULT");
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
         }
         // An empty or all-blank state becomes "N" on insert; RTrim makes a value of spaces count
         // as empty.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A187ConfTimCFDINominaPeriodoEstado)) && ( Gx_BScreen == 0 ) )
         {
            A187ConfTimCFDINominaPeriodoEstado = "N";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A187ConfTimCFDINominaPeriodoEstado", A187ConfTimCFDINominaPeriodoEstado);
         }
         // On a fresh insert the parent name is looked up and both counts are computed from the
         // default dates, so the new screen opens with filled values.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            AV497Pgmname = "TConfTimCFDINominaPeriodo";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV497Pgmname", AV497Pgmname);
            /* Using cursor T000O4 */
            pr_default.execute(2, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId});
            // Takes the name from the first row of cursor 2 as returned by the execute above.
            A179ConfTimCFDINominaNombre = T000O4_A179ConfTimCFDINominaNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A179ConfTimCFDINominaNombre", A179ConfTimCFDINominaNombre);
            pr_default.close(2);
            // GXt_int4 goes to the procedure as an out argument, so the value the callee writes
            // replaces the one seeded here.
            GXt_int4 = A245ConfTimCFDINominaPeriodoTimbrados;
            new obtienetotalcfdigenerados(context ).execute(  A1CveFteMT,  A178ConfTimCFDINominaId,  A184ConfTimCFDINominaPeriodoFecIni,  A185ConfTimCFDINominaPeriodoFecFin, out  GXt_int4) ;
            // The four inputs of the count procedure are sent back to the client after the call.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
            // The result is cast to short and shown with a four-digit format.
            A245ConfTimCFDINominaPeriodoTimbrados = (short)(GXt_int4);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A245ConfTimCFDINominaPeriodoTimbrados", StringUtil.LTrim( StringUtil.Str( (decimal)(A245ConfTimCFDINominaPeriodoTimbrados), 4, 0)));
            // Same pattern as above for the second count, with the same key and date range.
            GXt_int4 = A244ConfTimCFDINominaPeriodoNoTimbrados;
            new obtienetotalcfdinogenerados(context ).execute(  A1CveFteMT,  A178ConfTimCFDINominaId,  A184ConfTimCFDINominaPeriodoFecIni,  A185ConfTimCFDINominaPeriodoFecFin, out  GXt_int4) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
            A244ConfTimCFDINominaPeriodoNoTimbrados = (short)(GXt_int4);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A244ConfTimCFDINominaPeriodoNoTimbrados", StringUtil.LTrim( StringUtil.Str( (decimal)(A244ConfTimCFDINominaPeriodoNoTimbrados), 4, 0)));
         }
      }

      /// <summary>
      /// Reads the record for the full four-part key through cursor 3. When the status is not 101,
      /// the code treats the row as found and copies the name, period name, the three dates and the
      /// state into the A fields.
      /// </summary>
      protected void Load0O22( )
      {
         /* Using cursor T000O5 */
         pr_default.execute(3, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound22 = 1;
            A179ConfTimCFDINominaNombre = T000O5_A179ConfTimCFDINominaNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A179ConfTimCFDINominaNombre", A179ConfTimCFDINominaNombre);
            A183ConfTimCFDINominaPeriodoNombre = T000O5_A183ConfTimCFDINominaPeriodoNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A183ConfTimCFDINominaPeriodoNombre", A183ConfTimCFDINominaPeriodoNombre);
            A184ConfTimCFDINominaPeriodoFecIni = T000O5_A184ConfTimCFDINominaPeriodoFecIni[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
            A185ConfTimCFDINominaPeriodoFecFin = T000O5_A185ConfTimCFDINominaPeriodoFecFin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
            A186ConfTimCFDINominaPeriodoFecVen = T000O5_A186ConfTimCFDINominaPeriodoFecVen[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A186ConfTimCFDINominaPeriodoFecVen", context.localUtil.Format(A186ConfTimCFDINominaPeriodoFecVen, "99/99/9999"));
            A187ConfTimCFDINominaPeriodoEstado = T000O5_A187ConfTimCFDINominaPeriodoEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A187ConfTimCFDINominaPeriodoEstado", A187ConfTimCFDINominaPeriodoEstado);
            // ZM0O22 is called with -27 here, while getByPrimaryKey calls it with 27.
            ZM0O22( -27) ;
         }
         pr_default.close(3);
         // Runs whether or not a row was found, so the counts are always recomputed from whatever
         // key and dates the fields hold now.
         OnLoadActions0O22( ) ;
      }

      /// <summary>
      /// Recomputes both counts from the current key and date range and pushes the results and
      /// their inputs to the client; it reads no cursor.
      /// </summary>
      protected void OnLoadActions0O22( )
      {
         AV497Pgmname = "TConfTimCFDINominaPeriodo";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV497Pgmname", AV497Pgmname);
         GXt_int4 = A245ConfTimCFDINominaPeriodoTimbrados;
         new obtienetotalcfdigenerados(context ).execute(  A1CveFteMT,  A178ConfTimCFDINominaId,  A184ConfTimCFDINominaPeriodoFecIni,  A185ConfTimCFDINominaPeriodoFecFin, out  GXt_int4) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
         A245ConfTimCFDINominaPeriodoTimbrados = (short)(GXt_int4);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A245ConfTimCFDINominaPeriodoTimbrados", StringUtil.LTrim( StringUtil.Str( (decimal)(A245ConfTimCFDINominaPeriodoTimbrados), 4, 0)));
         GXt_int4 = A244ConfTimCFDINominaPeriodoNoTimbrados;
         new obtienetotalcfdinogenerados(context ).execute(  A1CveFteMT,  A178ConfTimCFDINominaId,  A184ConfTimCFDINominaPeriodoFecIni,  A185ConfTimCFDINominaPeriodoFecFin, out  GXt_int4) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
         A244ConfTimCFDINominaPeriodoNoTimbrados = (short)(GXt_int4);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A244ConfTimCFDINominaPeriodoNoTimbrados", StringUtil.LTrim( StringUtil.Str( (decimal)(A244ConfTimCFDINominaPeriodoNoTimbrados), 4, 0)));
      }

      /// <summary>
      /// Validates the record as entered: it reapplies the mode rules, checks that the parent row
      /// exists, recomputes the counts and checks the dates. Each failure adds a message and sets
      /// AnyError to 1, and nothing here resets AnyError, so one error stays flagged for the
      /// caller.
      /// </summary>
      protected void CheckExtendedTable0O22( )
      {
         // Setting Gx_BScreen to 1 before standaloneModal skips its insert-only branches, so
         // validation never overwrites entered dates, year or state with defaults.
         Gx_BScreen = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         AV497Pgmname = "TConfTimCFDINominaPeriodo";
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV497Pgmname", AV497Pgmname);
         /* Using cursor T000O4 */
         pr_default.execute(2, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId});
         // Status 101 on cursor 2 is handled as a missing parent row: it raises the
         // ForeignKeyNotFound message and moves focus to the CveFteMT field.
         if ( (pr_default.getStatus(2) == 101) )
         {
            AnyError1 = 1;
            AnyError178 = 1;
            GX_msglist.addItem("No existe 'Configuración de proceso de timbrado de nómina'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // The name is copied only when neither AnyError1 nor AnyError178 is set. This method only
         // sets those flags and never clears them.
         if ( ( AnyError1 == 0 ) && ( AnyError178 == 0 ) )
         {
            A179ConfTimCFDINominaNombre = T000O4_A179ConfTimCFDINominaNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A179ConfTimCFDINominaNombre", A179ConfTimCFDINominaNombre);
         }
         pr_default.close(2);
         // The counts are computed before the date checks below, so they use the range as entered
         // even when that range later fails validation.
         GXt_int4 = A245ConfTimCFDINominaPeriodoTimbrados;
         new obtienetotalcfdigenerados(context ).execute(  A1CveFteMT,  A178ConfTimCFDINominaId,  A184ConfTimCFDINominaPeriodoFecIni,  A185ConfTimCFDINominaPeriodoFecFin, out  GXt_int4) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
         A245ConfTimCFDINominaPeriodoTimbrados = (short)(GXt_int4);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A245ConfTimCFDINominaPeriodoTimbrados", StringUtil.LTrim( StringUtil.Str( (decimal)(A245ConfTimCFDINominaPeriodoTimbrados), 4, 0)));
         GXt_int4 = A244ConfTimCFDINominaPeriodoNoTimbrados;
         new obtienetotalcfdinogenerados(context ).execute(  A1CveFteMT,  A178ConfTimCFDINominaId,  A184ConfTimCFDINominaPeriodoFecIni,  A185ConfTimCFDINominaPeriodoFecFin, out  GXt_int4) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
         A244ConfTimCFDINominaPeriodoNoTimbrados = (short)(GXt_int4);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A244ConfTimCFDINominaPeriodoNoTimbrados", StringUtil.LTrim( StringUtil.Str( (decimal)(A244ConfTimCFDINominaPeriodoNoTimbrados), 4, 0)));
         // An empty date (DateTime.MinValue) passes; any other date must be on or after year 1753,
         // month 1, day 1, the lower bound built by YMDToD.
         if ( ! ( (DateTime.MinValue==A184ConfTimCFDINominaPeriodoFecIni) || ( A184ConfTimCFDINominaPeriodoFecIni >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fecha inicial fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // This check has no empty-date exception. With the start date one day after the end date
         // it fails, and with an empty end date and a set start date it also fails, because
         // MinValue is below every set date.
         if ( ! ( A184ConfTimCFDINominaPeriodoFecIni <= A185ConfTimCFDINominaPeriodoFecFin ) )
         {
            GX_msglist.addItem("Error - Fecha inicial no puede ser superior a fecha final, favor de verificar", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A185ConfTimCFDINominaPeriodoFecFin) || ( A185ConfTimCFDINominaPeriodoFecFin >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fecha final fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The end date may not pass the due date. Equal dates pass, since the test is less than
         // or equal.
         if ( ! ( A185ConfTimCFDINominaPeriodoFecFin <= A186ConfTimCFDINominaPeriodoFecVen ) )
         {
            GX_msglist.addItem("Error - Fecha final no puede ser superior a fecha de vencimiento, favor de verificar", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A186ConfTimCFDINominaPeriodoFecVen) || ( A186ConfTimCFDINominaPeriodoFecVen >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de vencimiento fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes cursor 2, the slot that CheckExtendedTable0O22 uses for the parent lookup.
      /// </summary>
      protected void CloseExtendedTableCursors0O22( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a client request for the parent name of the given CveFteMT and nomina id with a
      /// JavaScript array literal written straight into the response. The parameters hide the
      /// fields of the same name, but n178ConfTimCFDINominaId still comes from the field.
      /// </summary>
      protected void gxLoad_28( string A1CveFteMT ,
                                int A178ConfTimCFDINominaId )
      {
         /* Using cursor T000O6 */
         pr_default.execute(4, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId});
         // A missing parent row sets the same error flags, message and focus as
         // CheckExtendedTable0O22.
         if ( (pr_default.getStatus(4) == 101) )
         {
            AnyError1 = 1;
            AnyError178 = 1;
            GX_msglist.addItem("No existe 'Configuración de proceso de timbrado de nómina'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ( AnyError1 == 0 ) && ( AnyError178 == 0 ) )
         {
            A179ConfTimCFDINominaNombre = T000O6_A179ConfTimCFDINominaNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A179ConfTimCFDINominaNombre", A179ConfTimCFDINominaNombre);
         }
         // The body has the form new Array( new Array("name")). When the row was missing, ",101"
         // is added before the last bracket, giving new Array( new Array("name"),101).
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(");
         // The name is right-trimmed and escaped as a JavaScript string constant. If the row was
         // missing, it is whatever A179ConfTimCFDINominaNombre already held.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A179ConfTimCFDINominaNombre))+"\"");
         context.GX_webresponse.AddString(")");
         // The status is read again here, before close, because it is what decides whether the 101
         // marker is written.
         if ( (pr_default.getStatus(4) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(4);
      }

      /// <summary>
      /// Checks only whether a row exists for the full four-part key through cursor 5, setting
      /// RcdFound22 to 1 or 0. It copies no columns.
      /// </summary>
      protected void GetKey0O22( )
      {
         /* Using cursor T000O7 */
         pr_default.execute(5, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound22 = 1;
         }
         else
         {
            RcdFound22 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the record by its full key through cursor 1 and copies every column, including the
      /// null flags, into the A and n fields, then finishes the load with Load0O22.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000O3 */
         pr_default.execute(1, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0O22( 27) ;
            RcdFound22 = 1;
            A181ConfTimCFDINominaPeriodoEje = T000O3_A181ConfTimCFDINominaPeriodoEje[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A181ConfTimCFDINominaPeriodoEje", StringUtil.LTrim( StringUtil.Str( (decimal)(A181ConfTimCFDINominaPeriodoEje), 4, 0)));
            n181ConfTimCFDINominaPeriodoEje = T000O3_n181ConfTimCFDINominaPeriodoEje[0];
            A182ConfTimCFDINominaPeriodo = T000O3_A182ConfTimCFDINominaPeriodo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A182ConfTimCFDINominaPeriodo", StringUtil.LTrim( StringUtil.Str( (decimal)(A182ConfTimCFDINominaPeriodo), 4, 0)));
            n182ConfTimCFDINominaPeriodo = T000O3_n182ConfTimCFDINominaPeriodo[0];
            A183ConfTimCFDINominaPeriodoNombre = T000O3_A183ConfTimCFDINominaPeriodoNombre[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A183ConfTimCFDINominaPeriodoNombre", A183ConfTimCFDINominaPeriodoNombre);
            A184ConfTimCFDINominaPeriodoFecIni = T000O3_A184ConfTimCFDINominaPeriodoFecIni[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A184ConfTimCFDINominaPeriodoFecIni", context.localUtil.Format(A184ConfTimCFDINominaPeriodoFecIni, "99/99/9999"));
            A185ConfTimCFDINominaPeriodoFecFin = T000O3_A185ConfTimCFDINominaPeriodoFecFin[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A185ConfTimCFDINominaPeriodoFecFin", context.localUtil.Format(A185ConfTimCFDINominaPeriodoFecFin, "99/99/9999"));
            A186ConfTimCFDINominaPeriodoFecVen = T000O3_A186ConfTimCFDINominaPeriodoFecVen[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A186ConfTimCFDINominaPeriodoFecVen", context.localUtil.Format(A186ConfTimCFDINominaPeriodoFecVen, "99/99/9999"));
            A187ConfTimCFDINominaPeriodoEstado = T000O3_A187ConfTimCFDINominaPeriodoEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A187ConfTimCFDINominaPeriodoEstado", A187ConfTimCFDINominaPeriodoEstado);
            // The key fields are also overwritten from the row, so the values read back from
            // storage replace those that were used in the lookup.
            A1CveFteMT = T000O3_A1CveFteMT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
            A178ConfTimCFDINominaId = T000O3_A178ConfTimCFDINominaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A178ConfTimCFDINominaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A178ConfTimCFDINominaId), 6, 0)));
            n178ConfTimCFDINominaId = T000O3_n178ConfTimCFDINominaId[0];
            // The Z fields keep the key as it was loaded, so later code can compare the current
            // key against it.
            Z1CveFteMT = A1CveFteMT;
            Z178ConfTimCFDINominaId = A178ConfTimCFDINominaId;
            Z181ConfTimCFDINominaPeriodoEje = A181ConfTimCFDINominaPeriodoEje;
            Z182ConfTimCFDINominaPeriodo = A182ConfTimCFDINominaPeriodo;
            // The mode is switched to DSP only for the Load0O22 call and then set back from
            // sMode22; each change is also sent to the client.
            sMode22 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            Load0O22( ) ;
            Gx_mode = sMode22;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row matches, the non-key fields are reset by InitializeNonKey0O22 and
            // standaloneModal runs under DSP. Under DSP none of its insert defaults apply, and the
            // Enter button is turned off.
            RcdFound22 = 0;
            InitializeNonKey0O22( ) ;
            sMode22 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode22;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both paths.
         pr_default.close(1);
      }

      /// <summary>
      /// Looks up the current key. Whatever GetKey0O22 finds, getByPrimaryKey still runs and sets
      /// RcdFound22 again from its own read.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0O22( ) ;
         if ( RcdFound22 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

   }

}
