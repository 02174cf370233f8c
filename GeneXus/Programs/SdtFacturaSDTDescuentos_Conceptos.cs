/*
 * Wraps the invoice's concept lines in one collection, which initialize creates with the context
 * the constructor stored first. There is no other member, so every concept line is reached through
 * gxTpr_Concepto.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The concepts of an invoice with discounts.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTDescuentos_Conceptos : GxUserType
   {
      public SdtFacturaSDTDescuentos_Conceptos( )
      {
         initialize();
      }

      public SdtFacturaSDTDescuentos_Conceptos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="Concepto")]
      public GXBaseCollection<SdtFacturaSDTDescuentos_Conceptos_ConceptoItem> gxTpr_Concepto
      {
         // Lines are added to or removed from the collection this getter returns. The setter swaps
         // in the caller's collection by reference, dropping the one built by initialize.
         get { return gxTv_SdtFacturaSDTDescuentos_Conceptos_Concepto ; }
         set { gxTv_SdtFacturaSDTDescuentos_Conceptos_Concepto = value; }
      }

      public void initialize( )
      {
         gxTv_SdtFacturaSDTDescuentos_Conceptos_Concepto = new GXBaseCollection<SdtFacturaSDTDescuentos_Conceptos_ConceptoItem>( context, "Concepto", "Facturacion");
      }

      protected GXBaseCollection<SdtFacturaSDTDescuentos_Conceptos_ConceptoItem> gxTv_SdtFacturaSDTDescuentos_Conceptos_Concepto ;
   }

}
