/*
 * Groups one relation type with a collection of related CFDI items. initialize sets the relation
 * type to "" and creates the collection, after either constructor has stored any context it was
 * given. Callers add the related CFDIs to the collection returned by gxTpr_Cfdirelacionado.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The CFDI an invoice with discounts relates to and how.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTDescuentos_CfdiRelacionados : GxUserType
   {
      public SdtFacturaSDTDescuentos_CfdiRelacionados( )
      {
         initialize();
      }

      public SdtFacturaSDTDescuentos_CfdiRelacionados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="TipoRelacion")]
      public string gxTpr_Tiporelacion
      {
         get { return gxTv_SdtFacturaSDTDescuentos_CfdiRelacionados_Tiporelacion ; }
         set { gxTv_SdtFacturaSDTDescuentos_CfdiRelacionados_Tiporelacion = value; }
      }

      /// <summary>
      /// One relation type covers every item in this collection. Each item carries one UUID, so
      /// relating three CFDIs means three items under the same TipoRelacion.
      /// </summary>
      [XmlElement(ElementName="CfdiRelacionado")]
      public GXBaseCollection<SdtFacturaSDTDescuentos_CfdiRelacionados_CfdiRelacionadoItem> gxTpr_Cfdirelacionado
      {
         get { return gxTv_SdtFacturaSDTDescuentos_CfdiRelacionados_Cfdirelacionado ; }
         set { gxTv_SdtFacturaSDTDescuentos_CfdiRelacionados_Cfdirelacionado = value; }
      }

      public void initialize( )
      {
         gxTv_SdtFacturaSDTDescuentos_CfdiRelacionados_Tiporelacion = "";
         // The collection is created with this object's context and the names "CfdiRelacionado"
         // and "Facturacion". A collection assigned through the setter replaces this one together
         // with whatever names it was built with.
         gxTv_SdtFacturaSDTDescuentos_CfdiRelacionados_Cfdirelacionado = new GXBaseCollection<SdtFacturaSDTDescuentos_CfdiRelacionados_CfdiRelacionadoItem>( context, "CfdiRelacionado", "Facturacion");
      }

      protected string gxTv_SdtFacturaSDTDescuentos_CfdiRelacionados_Tiporelacion ;
      protected GXBaseCollection<SdtFacturaSDTDescuentos_CfdiRelacionados_CfdiRelacionadoItem> gxTv_SdtFacturaSDTDescuentos_CfdiRelacionados_Cfdirelacionado ;
   }

}
