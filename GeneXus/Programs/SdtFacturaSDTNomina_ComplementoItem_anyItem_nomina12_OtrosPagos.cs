/*
 * Wraps a single collection of other-payment items under the nomina12:OtroPago element name.
 * initialize builds the collection with the current context and that name, and both constructors
 * call it, so the property is not null after construction.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The other payments of a payroll receipt.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos : GxUserType
   {
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos( )
      {
         initialize();
      }

      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="nomina12:OtroPago")]
      public GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem> gxTpr_Otropago
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_Otropago ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_Otropago = value; }
      }

      public void initialize( )
      {
         // A repeat call replaces the collection, so items added earlier are no longer reachable
         // through this object.
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_Otropago = new GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem>( context, "nomina12:OtroPago", "Facturacion");
      }

      protected GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem> gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_Otropago ;
   }

}
