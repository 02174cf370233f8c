/*
 * Checks that the entered Facturas key exists and returns its series and folio as JSON for the
 * page, and releases cursors and connections when the page ends. Valid_Facturasid copies its
 * parameters into shared fields, looks up cursor 15 by CveFteMT and FacturasId, and writes series,
 * folio and the message list to the response. cleanup flushes output, closes the open cursors, and
 * closes connections only when IsMain.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Images;
using GeneXus.Deploy.AzureFunctions.HttpHandler;
using GeneXus.Encryption;
using GeneXus.SD.Logging;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class ttimbradonomina : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public void Valid_Facturasid( string GX_Parm1 ,
                                    int GX_Parm2 ,
                                    string GX_Parm3 ,
                                    long GX_Parm4 )
      {
         A1CveFteMT = GX_Parm1;
         A93FacturasId = GX_Parm2;
         n93FacturasId = false;
         A95SerieId = GX_Parm3;
         A96SerieFolioId = GX_Parm4;
         /* Using cursor T000Q21 */
         pr_default.execute(15, new Object[] {A1CveFteMT, n93FacturasId, A93FacturasId});
         // Status 101 is the not-found result that triggers the foreign-key message.
         if ( (pr_default.getStatus(15) == 101) )
         {
            // A blank CveFteMT or a zero FacturasId counts as not yet entered, so it raises no
            // error.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || (0==A93FacturasId) ) )
            {
               AnyError1 = 1;
               AnyError93 = 1;
               GX_msglist.addItem("No existe 'Facturas'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
               AnyError = 1;
               GX_FocusControl = edtCveFteMT_Internalname;
            }
         }
         // The cursor row is read only when no lookup error was flagged.
         if ( (0==AnyError1) && (0==AnyError93) )
         {
            A95SerieId = T000Q21_A95SerieId[0];
            A96SerieFolioId = T000Q21_A96SerieFolioId[0];
         }
         pr_default.close(15);
         dynload_actions( ) ;
         // On any error, series is cleared to "" and folio to 0, so the client gets no stale
         // values.
         if ( AnyError == 1 )
         {
            A95SerieId = "";
            A96SerieFolioId = 0;
         }
         isValidOutput.Add(StringUtil.RTrim( A95SerieId));
         // Folio is formatted with up to 10 digits and no decimals, for example 42 becomes "42".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A96SerieFolioId), 10, 0, ".", "")));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType( "application/json") ;
      }

      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // Connections are closed only by the main program.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(19);
         pr_default.close(9);
         pr_default.close(8);
         pr_default.close(15);
         pr_default.close(14);
      }

   }

}
