/*
 * Holds one complement of a payroll receipt as a collection of any items. initialize creates that
 * collection with the context the constructor stored first and adds no item to it.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One complement of a payroll receipt.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem : GxUserType
   {
      public SdtFacturaSDTNomina_ComplementoItem( )
      {
         initialize();
      }

      public SdtFacturaSDTNomina_ComplementoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="any")]
      public GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem> gxTpr_Any
      {
         // Each any item holds one payroll complement object. A receipt reaches its payroll data
         // as complement item, then any item, then that item's nomina12 property.
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_Any ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_Any = value; }
      }

      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_ComplementoItem_Any = new GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem>( context, "any", "Facturacion");
      }

      protected GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem> gxTv_SdtFacturaSDTNomina_ComplementoItem_Any ;
   }

}
