/*
 * Holds one string value under the SubsidioCausado element, read and written through a single
 * property. Each constructor calls initialize, which sets that value to an empty string. The value
 * is not parsed or checked.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The employment subsidy of an other payment.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_SubsidioAlEmpleo : GxUserType
   {
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_SubsidioAlEmpleo( )
      {
         initialize();
      }

      /// <summary>
      /// OtroPagoItem creates this object through this constructor and passes its own context, so
      /// both hold the same context reference.
      /// </summary>
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_SubsidioAlEmpleo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="SubsidioCausado")]
      public string gxTpr_Subsidiocausado
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_SubsidioAlEmpleo_Subsidiocausado ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_SubsidioAlEmpleo_Subsidiocausado = value; }
      }

      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_SubsidioAlEmpleo_Subsidiocausado = "";
      }

      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_SubsidioAlEmpleo_Subsidiocausado ;
   }

}
