using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Client of the web service VerificaEstadoFacturaSAT (the Namiki application, which asks the SAT
   /// for the state of an invoice). It is reached at the location "VerificaEstadoFacturaSAT" of the
   /// context (SoapParm.getlocation), which the caller points at the host, base path and port of its
   /// preferences; the operation is posted as SOAP 1.1 to &lt;location&gt;VerificaEstadoFacturaSAT.
   /// </summary>
   public class SdtVerificaEstadoFacturaSAT
   {
      public SdtVerificaEstadoFacturaSAT( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// The state of the invoice UUID issued by DatosFuenteRFC to ClienteRFC for Total. When the
      /// service cannot be reached, or gives no answer, the acknowledgement comes back empty and
      /// ErrCode is 1.
      /// </summary>
      public SdtConsultaCFDIServiceAcuse execute( ref string aP0_CveFteMT ,
                                                  string aP1_DatosFuenteRFC ,
                                                  string aP2_ClienteRFC ,
                                                  decimal aP3_Total ,
                                                  string aP4_FacturasUUID )
      {
         SdtConsultaCFDIServiceAcuse acuse = new SdtConsultaCFDIServiceAcuse(context);
         XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/", ns = "Namiki";
         XElement request = new XElement(soap + "Envelope", new XElement(soap + "Body", new XElement(ns + "VerificaEstadoFacturaSAT.Execute",
            new XElement(ns + "Cveftemt", StringUtil.RTrim( aP0_CveFteMT)),
            new XElement(ns + "Rfcemisor", StringUtil.Trim( aP1_DatosFuenteRFC)),
            new XElement(ns + "Rfcreceptor", StringUtil.Trim( aP2_ClienteRFC)),
            new XElement(ns + "Total", aP3_Total.ToString("0.00", CultureInfo.InvariantCulture)),
            new XElement(ns + "Uuid", StringUtil.Trim( aP4_FacturasUUID)))));
         ErrCode = 1;
         ErrDescription = "";
         try
         {
            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(SoapParm.getlocation( context, "VerificaEstadoFacturaSAT").Url + "VerificaEstadoFacturaSAT");
            http.Method = "POST";
            http.ContentType = "text/xml; charset=utf-8";
            http.Headers["SOAPAction"] = "Namikiaction/VerificaEstadoFacturaSAT.Execute";
            http.Timeout = 30000;
            byte[] body = Encoding.UTF8.GetBytes(request.ToString(SaveOptions.DisableFormatting));
            using ( Stream s = http.GetRequestStream() )
               s.Write(body, 0, body.Length);
            using ( WebResponse response = http.GetResponse() )
            using ( StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8) )
            {
               XElement answer = XElement.Parse(reader.ReadToEnd()).Descendants(ns + "VerificaEstadoFacturaSAT.ExecuteResponse").FirstOrDefault();
               if ( answer != null && answer.Element(ns + "Acuse") != null )
               {
                  aP0_CveFteMT = (string)answer.Element(ns + "Cveftemt") ?? aP0_CveFteMT;
                  acuse.FromXml(answer.Element(ns + "Acuse").ToString(), "Acuse");
                  ErrCode = 0;
               }
            }
         }
         catch ( Exception e ) when ( e is WebException || e is System.Xml.XmlException )
         {
            ErrDescription = e.Message;
         }
         return acuse ;
      }

      public short ErrCode ;
      public string ErrDescription ;
      private IGxContext context ;
   }

}
