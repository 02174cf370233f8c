using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Task "Iniciar proceso timbrado submit" of the stamping periods list: the checks before a
   /// period's mass stamping (verificainicioprocesotimbradomasivonomina) run for the period, which
   /// then opens the stamping panel or the error report.
   /// </summary>
   public class llamapanelsubmitverificatim : GXProcedure
   {
      public llamapanelsubmitverificatim( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public llamapanelsubmitverificatim( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_CveFteMT ,
                           int aP1_ConfTimCFDINominaId ,
                           short aP2_ConfTimCFDINominaPeriodoEje ,
                           short aP3_ConfTimCFDINominaPeriodo )
      {
         new verificainicioprocesotimbradomasivonomina(context ).execute( aP0_CveFteMT, aP1_ConfTimCFDINominaId, aP2_ConfTimCFDINominaPeriodoEje, aP3_ConfTimCFDINominaPeriodo) ;
         this.cleanup();
      }

      protected void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
      }
   }

}
