using System;
using GeneXus.Application;
namespace GeneXus.Programs
{
   /// <summary>
   /// The stamping provider's test (sandbox) web service (WSTimbreVirtual). Its address is the setting
   /// WSTimbreVirtual.Pruebas.Url.
   /// </summary>
   public class SdtWSTimbreVirtual_Pruebas
   {
      public SdtWSTimbreVirtual_Pruebas( IGxContext context )
      {
         this.context = context;
         service = new WSTimbreVirtualSoap("WSTimbreVirtual.Pruebas.Url");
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
