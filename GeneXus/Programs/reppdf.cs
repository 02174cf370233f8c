using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Shows a report as a PDF: reppdf.aspx?&lt;address of the report with its parameters&gt;, as
   /// pllamarreporteresumennomina sends the browser there; the browser goes on to that address.
   /// </summary>
   public class reppdf : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      public reppdf( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public override void webExecute( )
      {
         AV2Direccion = GetNextPar( );
         context.HttpContext.Response.Redirect(formatLink(AV2Direccion), false);
      }

      private string AV2Direccion ;
   }
}
