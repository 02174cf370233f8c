using System;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using GeneXus.Application;
namespace GeneXus.Programs
{
   /// <summary>
   /// The stamping provider's production web service (WSTimbreVirtual). Its address is the setting
   /// WSTimbreVirtual.Url.
   /// </summary>
   public class SdtWSTimbreVirtual
   {
      public SdtWSTimbreVirtual( IGxContext context )
      {
         this.context = context;
         service = new WSTimbreVirtualSoap("WSTimbreVirtual.Url");
      }

      /// <summary>
      /// Sends a sealed CFDI (its XML text) with the access id; the answer is the stamp
      /// (TimbreFiscalDigital) or the reason it was refused.
      /// </summary>
      public string getsellofiscaldigital( string cfdi ,
                                           string idAcceso ,
                                           string opcion )
      {
         return service.getsellofiscaldigital(cfdi, idAcceso, opcion);
      }

      protected IGxContext context ;
      protected WSTimbreVirtualSoap service ;
   }

   /// <summary>
   /// SOAP client of the WSTimbreVirtual service; the address is read from the named setting.
   /// </summary>
   [WebServiceBinding(Name="WSTimbreVirtualSoap", Namespace="http://tempuri.org/")]
   public class WSTimbreVirtualSoap : SoapHttpClientProtocol
   {
      public WSTimbreVirtualSoap( string setting )
      {
         this.setting = setting;
         address = ConfigurationManager.AppSettings[setting] ?? "";
         if ( address.Length > 0 )
         {
            Url = address;
         }
         Timeout = 600000;
      }

      /// <summary>
      /// The answer of the service; when it cannot be reached, the reason (which the stamping
      /// procedures then record as the receipt's error).
      /// </summary>
      public string getsellofiscaldigital( string cfdi ,
                                           string idAcceso ,
                                           string opcion )
      {
         if ( address.Length == 0 )
         {
            return "Error - Sin direccion del servicio de timbrado (" + setting + ")";
         }
         try
         {
            return Call(cfdi, idAcceso, opcion);
         }
         catch ( Exception e ) when ( e is System.Net.WebException || e is SoapException || e is InvalidOperationException )
         {
            return "Error - Servicio de timbrado: " + e.Message;
         }
      }

      [SoapDocumentMethod("http://tempuri.org/getsellofiscaldigital", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", RequestElementName="getsellofiscaldigital", ResponseElementName="getsellofiscaldigitalResponse", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
      [return: System.Xml.Serialization.XmlElement("getsellofiscaldigitalResult")]
      public string Call( string cfdi ,
                          string idAcceso ,
                          string opcion )
      {
         object[] results = Invoke("Call", new object[] {cfdi, idAcceso, opcion});
         return (string)results[0];
      }

      readonly string setting ;
      readonly string address ;
   }

}
