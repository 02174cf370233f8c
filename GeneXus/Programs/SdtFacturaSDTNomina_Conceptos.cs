/*
 * Wraps a single list of concept items for XML, named Concepto through the property's XmlElement
 * attribute. initialize creates that list with the instance's context, so a new object starts with
 * an empty list, not null.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The concepts of a payroll receipt.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_Conceptos : GxUserType
   {
      public SdtFacturaSDTNomina_Conceptos( )
      {
         initialize();
      }

      public SdtFacturaSDTNomina_Conceptos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="Concepto")]
      public GXBaseCollection<SdtFacturaSDTNomina_Conceptos_ConceptoItem> gxTpr_Concepto
      {
         get { return gxTv_SdtFacturaSDTNomina_Conceptos_Concepto ; }
         set { gxTv_SdtFacturaSDTNomina_Conceptos_Concepto = value; }
      }

      public void initialize( )
      {
         // The collection gets the context the constructor assigned, which is why the context
         // constructor sets it before calling initialize. The setter above can still replace the
         // list, null included.
         gxTv_SdtFacturaSDTNomina_Conceptos_Concepto = new GXBaseCollection<SdtFacturaSDTNomina_Conceptos_ConceptoItem>( context, "Concepto", "Facturacion");
      }

      protected GXBaseCollection<SdtFacturaSDTNomina_Conceptos_ConceptoItem> gxTv_SdtFacturaSDTNomina_Conceptos_Concepto ;
   }

}
