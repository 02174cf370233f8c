/*
 * Validates a customer key entered on the invoice form and sends that customer's stored details
 * back as JSON. Valid_Clienteid loads the sixteen posted values into the shared attribute fields
 * and looks up the (CveFteMT, ClienteId) pair through cursor 23. When a row is found it overwrites
 * the fields with the stored values; when none is found it raises an error message and focuses the
 * CveFteMT control. It then derives the full name and writes the values and messages as one JSON
 * array. cleanup flushes output and closes the cursors listed in CloseOpenCursors.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   public partial class tfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Check/Validate functions
      /// </summary>
      public void Valid_Clienteid( string GX_Parm1 ,
                                   long GX_Parm2 ,
                                   string GX_Parm3 ,
                                   string GX_Parm4 ,
                                   string GX_Parm5 ,
                                   string GX_Parm6 ,
                                   string GX_Parm7 ,
                                   string GX_Parm8 ,
                                   string GX_Parm9 ,
                                   string GX_Parm10 ,
                                   string GX_Parm11 ,
                                   string GX_Parm12 ,
                                   string GX_Parm13 ,
                                   string GX_Parm14 ,
                                   string GX_Parm15 ,
                                   string GX_Parm16 )
      {
         // Each posted parameter is stored in the shared attribute fields, so the lookup and the
         // name derivation below work from the client's current values.
         A1CveFteMT = GX_Parm1;
         A2ClienteId = GX_Parm2;
         A3ClienteNombre = GX_Parm3;
         A4ClienteApellidoPaterno = GX_Parm4;
         A5ClienteApellidoMaterno = GX_Parm5;
         A17ClienteTipoPersona = GX_Parm6;
         A6ClienteRazonSocial = GX_Parm7;
         A8ClienteCURP = GX_Parm8;
         A7ClienteRFC = GX_Parm9;
         A9ClienteCalle = GX_Parm10;
         A10ClienteNumeroExt = GX_Parm11;
         A12ClienteCodigoPostal = GX_Parm12;
         A13ClienteColonia = GX_Parm13;
         A15ClienteEstado = GX_Parm14;
         A16ClientePais = GX_Parm15;
         A23ClienteNombreCompleto = GX_Parm16;
         /* Using cursor T000B25 */
         pr_default.execute(23, new Object[] {A1CveFteMT, A2ClienteId});
         // A status of 101 means no row matched the key pair.
         if ( (pr_default.getStatus(23) == 101) )
         {
            // All three flags are set, and AnyError later decides whether the outputs are blanked.
            AnyError1 = 1;
            AnyError2 = 1;
            GX_msglist.addItem("No existe 'Cliente'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         // The stored row replaces the posted values only when both flags are still zero. This
         // method never resets them; it only sets them.
         if ( ( AnyError1 == 0 ) && ( AnyError2 == 0 ) )
         {
            A8ClienteCURP = T000B25_A8ClienteCURP[0];
            A7ClienteRFC = T000B25_A7ClienteRFC[0];
            A3ClienteNombre = T000B25_A3ClienteNombre[0];
            A9ClienteCalle = T000B25_A9ClienteCalle[0];
            A10ClienteNumeroExt = T000B25_A10ClienteNumeroExt[0];
            A12ClienteCodigoPostal = T000B25_A12ClienteCodigoPostal[0];
            A13ClienteColonia = T000B25_A13ClienteColonia[0];
            A15ClienteEstado = T000B25_A15ClienteEstado[0];
            A16ClientePais = T000B25_A16ClientePais[0];
            A4ClienteApellidoPaterno = T000B25_A4ClienteApellidoPaterno[0];
            A5ClienteApellidoMaterno = T000B25_A5ClienteApellidoMaterno[0];
            A17ClienteTipoPersona = T000B25_A17ClienteTipoPersona[0];
            A6ClienteRazonSocial = T000B25_A6ClienteRazonSocial[0];
         }
         // Cursor 23 is released before the derived name is computed; CloseOpenCursors closes it
         // again.
         pr_default.close(23);
         // Type "F" joins the trimmed first name and both surnames with single spaces, for example
         // "Ana ", "Ruiz", "Paz" giving "Ana Ruiz Paz". Type "M" uses the trimmed RazonSocial. Any
         // other value, including empty, gives an empty name.
         if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
         {
            A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
         }
         else
         {
            if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
            {
               A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
            }
            else
            {
               A23ClienteNombreCompleto = "";
            }
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
         if ( AnyError == 1 )
         {
            // On error the thirteen customer fields are cleared. A23 is not in this list, so it
            // keeps the name derived above from the posted values.
            A8ClienteCURP = "";
            A7ClienteRFC = "";
            A3ClienteNombre = "";
            A9ClienteCalle = "";
            A10ClienteNumeroExt = "";
            A12ClienteCodigoPostal = "";
            A13ClienteColonia = "";
            A15ClienteEstado = "";
            A16ClientePais = "";
            A4ClienteApellidoPaterno = "";
            A5ClienteApellidoMaterno = "";
            A17ClienteTipoPersona = "";
            A6ClienteRazonSocial = "";
         }
         // The order of these adds fixes each value's position in the JSON array: thirteen
         // customer fields, then the full name, then the messages. RTrim strips trailing blanks.
         isValidOutput.Add(StringUtil.RTrim( A8ClienteCURP));
         isValidOutput.Add(StringUtil.RTrim( A7ClienteRFC));
         isValidOutput.Add(StringUtil.RTrim( A3ClienteNombre));
         isValidOutput.Add(StringUtil.RTrim( A9ClienteCalle));
         isValidOutput.Add(StringUtil.RTrim( A10ClienteNumeroExt));
         isValidOutput.Add(StringUtil.RTrim( A12ClienteCodigoPostal));
         isValidOutput.Add(StringUtil.RTrim( A13ClienteColonia));
         isValidOutput.Add(StringUtil.RTrim( A15ClienteEstado));
         isValidOutput.Add(StringUtil.RTrim( A16ClientePais));
         isValidOutput.Add(StringUtil.RTrim( A4ClienteApellidoPaterno));
         isValidOutput.Add(StringUtil.RTrim( A5ClienteApellidoMaterno));
         isValidOutput.Add(StringUtil.RTrim( A17ClienteTipoPersona));
         isValidOutput.Add(StringUtil.RTrim( A6ClienteRazonSocial));
         isValidOutput.Add(StringUtil.RTrim( A23ClienteNombreCompleto));
         // The context's message list is appended last as JavaScript source, so the not-found
         // message travels with the values.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         // Marks the response as JSON before returning.
         wbTemp = context.ResponseContentType("application/json");
         return  ;
      }

      protected void cleanup( )
      {
         // Buffered output is flushed before cursors are released. Connections are closed only
         // when IsMain is true.
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Cursors are closed by slot number, seven in all, including slot 23 used by the customer
         // lookup.
         pr_default.close(29);
         pr_default.close(17);
         pr_default.close(16);
         pr_default.close(23);
         pr_default.close(24);
         pr_default.close(25);
         pr_default.close(30);
      }

   }

}
