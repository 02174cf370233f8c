using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The answer of the SAT status query of an invoice (its acknowledgement): its state ("Vigente",
   /// "Cancelado", "No Encontrado") and the state of its cancellation ("En proceso", "Cancelado con
   /// Aceptación", "Solicitud rechazada", ...).
   /// </summary>
   [Serializable]
   public class SdtConsultaCFDIServiceAcuse : GxUserType
   {
      public SdtConsultaCFDIServiceAcuse( )
      {
         initialize();
      }

      public SdtConsultaCFDIServiceAcuse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Estado
      {
         get { return gxTv_SdtConsultaCFDIServiceAcuse_Estado ; }
         set { gxTv_SdtConsultaCFDIServiceAcuse_Estado = value; }
      }

      public string gxTpr_Estatuscancelacion
      {
         get { return gxTv_SdtConsultaCFDIServiceAcuse_Estatuscancelacion ; }
         set { gxTv_SdtConsultaCFDIServiceAcuse_Estatuscancelacion = value; }
      }

      public void initialize( )
      {
         gxTv_SdtConsultaCFDIServiceAcuse_Estado = "";
         gxTv_SdtConsultaCFDIServiceAcuse_Estatuscancelacion = "";
      }

      protected string gxTv_SdtConsultaCFDIServiceAcuse_Estado ;
      protected string gxTv_SdtConsultaCFDIServiceAcuse_Estatuscancelacion ;
   }

}
