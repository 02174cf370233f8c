/*
 * Wraps a single collection of disability items, exposed through one property under the
 * nomina12:Incapacidad element name. initialize creates the collection with the current context
 * and that same element name, and both constructors call it, so the property is not null right
 * after construction.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The disabilities of a payroll receipt.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades : GxUserType
   {
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades( )
      {
         initialize();
      }

      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="nomina12:Incapacidad")]
      public GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem> gxTpr_Incapacidad
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_Incapacidad ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_Incapacidad = value; }
      }

      /// <summary>
      /// Calling this again swaps in a new collection, so items added earlier are no longer
      /// reachable through this object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_Incapacidad = new GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem>( context, "nomina12:Incapacidad", "Facturacion");
      }

      protected GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem> gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_Incapacidad ;
   }

}
