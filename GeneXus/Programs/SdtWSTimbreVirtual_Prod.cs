using System;
using GeneXus.Application;
namespace GeneXus.Programs
{
   /// <summary>
   /// The stamping provider's production web service (WSTimbreVirtual). Its address is the setting
   /// WSTimbreVirtual.Prod.Url.
   /// </summary>
   public class SdtWSTimbreVirtual_Prod
   {
      public SdtWSTimbreVirtual_Prod( IGxContext context )
      {
         this.context = context;
         service = new WSTimbreVirtualSoap("WSTimbreVirtual.Prod.Url");
      }

      public string getsellofiscaldigital( string cfdi ,
                                           string idAcceso ,
                                           string opcion )
      {
         return service.getsellofiscaldigital(cfdi, idAcceso, opcion);
      }

      protected IGxContext context ;
      protected WSTimbreVirtualSoap service ;
   }

}
