using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The printed form of an invoice in the browser (arformatocfdi33.aspx?CveFteMT,FacturasId, the PDF
   /// link of cfdipdfxml and cfdipdfxmldescuento): the report arformatocfdi33email writes it to a
   /// file of the session, answered as a PDF.
   /// </summary>
   public class arformatocfdi33 : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      public arformatocfdi33( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public arformatocfdi33( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         AV2CveFteMT = GetNextPar( );
         AV3FacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AV4TituloReporte = "Factura-"+context.HttpContext.Session.SessionID+".pdf";
         execute( ref AV2CveFteMT, ref AV3FacturasId, ref AV4TituloReporte);
         context.ResponseContentType( "application/pdf");
         context.HttpContext.Response.WriteFile(System.IO.Path.Combine(context.GetPhysicalPath( ), AV4TituloReporte));
         context.CloseConnections();
      }

      /// <summary>
      /// Writes the form to the file of the third parameter, relative to the application's folder.
      /// </summary>
      public void execute( ref string aP0_CveFteMT ,
                           ref int aP1_FacturasId ,
                           ref string aP2_TituloReporte )
      {
         Reporte( ).execute( ref aP0_CveFteMT, ref aP1_FacturasId, ref aP2_TituloReporte);
      }

      protected virtual arformatocfdi33email Reporte( )
      {
         return new arformatocfdi33email(context) ;
      }

      private string AV2CveFteMT ;
      private int AV3FacturasId ;
      private string AV4TituloReporte ;
   }
}
