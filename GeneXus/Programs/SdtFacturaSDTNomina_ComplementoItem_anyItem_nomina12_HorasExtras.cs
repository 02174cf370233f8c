/*
 * Wraps a single collection of overtime items, exposed through one property under the
 * nomina12:HorasExtra element name. initialize creates the collection with the current context and
 * that same element name, and both constructors call it, so the property is not null right after
 * construction.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The overtime of a payroll receipt.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras : GxUserType
   {
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras( )
      {
         initialize();
      }

      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="nomina12:HorasExtra")]
      public GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem> gxTpr_Horasextra
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_Horasextra ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_Horasextra = value; }
      }

      /// <summary>
      /// A second call replaces the collection with a new one, so items added before are no longer
      /// reachable through this object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_Horasextra = new GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem>( context, "nomina12:HorasExtra", "Facturacion");
      }

      protected GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem> gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_Horasextra ;
   }

}
