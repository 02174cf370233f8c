/*
 * Checks the issuer key posted from the invoice form and returns the matching issuer data as JSON.
 * Valid_Cveftemt copies the posted values into the form's attribute fields and runs three lookups
 * through pr_default, on cursors 27, 33 and 34. A lookup that finds no row adds a
 * ForeignKeyNotFound message and sets the AnyError flags. If no error was raised, the nine issuer
 * fields come from cursor 27's row. The trimmed fields and the message list are written out as one
 * JSON array.
 */
namespace GeneXus.Programs {
   using System;
   using System.Xml.Serialization;
   using System.Data.SqlClient;
   using System.Data.SqlTypes;
   using System.Web.UI;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Serialization;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using System.Web;
   using System.Web.Security;
   using System.Web.SessionState;
   using GeneXus.Search;
   using GxWebStandard;
   public partial class tfacturasfull : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Parameters are positional. GX_Parm6 to GX_Parm14 only seed the nine issuer fields. These
      /// are then overwritten by the lookup row or blanked on error, so the posted values for them
      /// never reach the output unchanged unless the lookup branch is skipped.
      /// </summary>
      public void Valid_Cveftemt( string GX_Parm1 ,
                                  int GX_Parm2 ,
                                  int GX_Parm3 ,
                                  short GX_Parm4 ,
                                  short GX_Parm5 ,
                                  string GX_Parm6 ,
                                  string GX_Parm7 ,
                                  string GX_Parm8 ,
                                  string GX_Parm9 ,
                                  string GX_Parm10 ,
                                  string GX_Parm11 ,
                                  string GX_Parm12 ,
                                  string GX_Parm13 ,
                                  string GX_Parm14 )
      {
         A1CveFteMT = GX_Parm1;
         A63DatosFuenteId = GX_Parm2;
         // Each n flag is cleared next to its value. The cursors receive the flag and the value as
         // a pair, so the key is passed as present rather than null.
         n63DatosFuenteId = false;
         A178ConfTimCFDINominaId = GX_Parm3;
         n178ConfTimCFDINominaId = false;
         A181ConfTimCFDINominaPeriodoEje = GX_Parm4;
         n181ConfTimCFDINominaPeriodoEje = false;
         A182ConfTimCFDINominaPeriodo = GX_Parm5;
         n182ConfTimCFDINominaPeriodo = false;
         A67DatosFuenteRazonSocial = GX_Parm6;
         A68DatosFuenteRFC = GX_Parm7;
         A70DatosFuenteCURP = GX_Parm8;
         A71DatosFuenteCalle = GX_Parm9;
         A72DatosFuenteNumExt = GX_Parm10;
         A74DatosFuenteCodigoPostal = GX_Parm11;
         A75DatosFuenteColonia = GX_Parm12;
         A77DatosFuenteEstado = GX_Parm13;
         A78DatosFuentePais = GX_Parm14;
         /* Using cursor T001D29 */
         pr_default.execute(27, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
         if ( (pr_default.getStatus(27) == 101) )
         {
            // A blank key or a zero id counts as no reference, so no error is raised. For example,
            // a key of "   " trims to empty and skips the message even when the id is 5.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || (0==A63DatosFuenteId)) ) )
            {
               AnyError1 = 1;
               AnyError63 = 1;
               // The message is tied to the CVEFTEMT control, and focus moves back to the key
               // field so the user can correct it.
               GX_msglist.addItem("No existe 'Datos de emisor'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
         }
         // The issuer fields are taken from the first row of cursor 27 only while neither
         // AnyError1 nor AnyError63 is set.
         if ( ( (AnyError1==0) && (AnyError63==0) ) )
         {
            A67DatosFuenteRazonSocial = T001D29_A67DatosFuenteRazonSocial[0];
            A68DatosFuenteRFC = T001D29_A68DatosFuenteRFC[0];
            A70DatosFuenteCURP = T001D29_A70DatosFuenteCURP[0];
            A71DatosFuenteCalle = T001D29_A71DatosFuenteCalle[0];
            A72DatosFuenteNumExt = T001D29_A72DatosFuenteNumExt[0];
            A74DatosFuenteCodigoPostal = T001D29_A74DatosFuenteCodigoPostal[0];
            A75DatosFuenteColonia = T001D29_A75DatosFuenteColonia[0];
            A77DatosFuenteEstado = T001D29_A77DatosFuenteEstado[0];
            A78DatosFuentePais = T001D29_A78DatosFuentePais[0];
         }
         // Each cursor is closed before the next one is executed on the same pr_default handler.
         pr_default.close(27);
         /* Using cursor T001D35 */
         pr_default.execute(33, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId});
         if ( (pr_default.getStatus(33) == 101) )
         {
            // This is the same test as above, applied to the timbrado configuration id instead of
            // the issuer id.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || (0==A178ConfTimCFDINominaId)) ) )
            {
               AnyError1 = 1;
               AnyError178 = 1;
               GX_msglist.addItem("No existe 'Configuración de proceso de timbrado de nómina'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
         }
         pr_default.close(33);
         /* Using cursor T001D36 */
         pr_default.execute(34, new Object[] {A1CveFteMT, n178ConfTimCFDINominaId, A178ConfTimCFDINominaId, n181ConfTimCFDINominaPeriodoEje, A181ConfTimCFDINominaPeriodoEje, n182ConfTimCFDINominaPeriodo, A182ConfTimCFDINominaPeriodo});
         if ( (pr_default.getStatus(34) == 101) )
         {
            // A zero in any period value also skips the error. For example, a period execution of
            // 0 with a period of 3 adds no message, even when the lookup found no row.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || (0==A178ConfTimCFDINominaId) || (0==A181ConfTimCFDINominaPeriodoEje)) || (0==A182ConfTimCFDINominaPeriodo) ) )
            {
               AnyError1 = 1;
               AnyError178 = 1;
               AnyError181 = 1;
               AnyError182 = 1;
               GX_msglist.addItem("No existe 'Periodo de aplicación para proceso de timbrado de nomina'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
         }
         pr_default.close(34);
         dynload_actions( ) ;
         // A failure in any of the three lookups blanks all nine issuer fields. The client then
         // gets empty strings rather than stale or posted values.
         if ( AnyError == 1 )
         {
            A67DatosFuenteRazonSocial = "";
            A68DatosFuenteRFC = "";
            A70DatosFuenteCURP = "";
            A71DatosFuenteCalle = "";
            A72DatosFuenteNumExt = "";
            A74DatosFuenteCodigoPostal = "";
            A75DatosFuenteColonia = "";
            A77DatosFuenteEstado = "";
            A78DatosFuentePais = "";
         }
         // The output array holds the nine trimmed fields in this fixed order, followed by the
         // message list.
         isValidOutput.Add(StringUtil.RTrim( A67DatosFuenteRazonSocial));
         isValidOutput.Add(StringUtil.RTrim( A68DatosFuenteRFC));
         isValidOutput.Add(StringUtil.RTrim( A70DatosFuenteCURP));
         isValidOutput.Add(StringUtil.RTrim( A71DatosFuenteCalle));
         isValidOutput.Add(StringUtil.RTrim( A72DatosFuenteNumExt));
         isValidOutput.Add(StringUtil.RTrim( A74DatosFuenteCodigoPostal));
         isValidOutput.Add(StringUtil.RTrim( A75DatosFuenteColonia));
         isValidOutput.Add(StringUtil.RTrim( A77DatosFuenteEstado));
         isValidOutput.Add(StringUtil.RTrim( A78DatosFuentePais));
         // The message list is added as script source, so the errors raised above travel in the
         // same response.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         // The response is marked as JSON to match the array written just before.
         wbTemp = context.ResponseContentType( "application/json") ;
      }

   }

}
