/*
 * Holds one concept line as XML-mapped properties: six strings and one decimal, each a direct
 * pass-through to a protected backing field, with XmlElement attributes naming the elements.
 * initialize empties the six strings. Cantidad is not touched there, so it starts at 0. Quantity
 * is therefore a number while unit value, amount and discount are text, so any check such as
 * Importe against Cantidad times ValorUnitario needs the strings parsed first.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One concept of a payroll receipt.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_Conceptos_ConceptoItem : GxUserType
   {
      public SdtFacturaSDTNomina_Conceptos_ConceptoItem( )
      {
         initialize();
      }

      public SdtFacturaSDTNomina_Conceptos_ConceptoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="ClaveProdServ")]
      public string gxTpr_Claveprodserv
      {
         get { return gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Claveprodserv ; }
         set { gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Claveprodserv = value; }
      }

      /// <summary>
      /// The only numeric member. XmlSerializer writes it with invariant formatting, and an unset
      /// quantity appears as 0, not as an absent element.
      /// </summary>
      [XmlElement(ElementName="Cantidad")]
      public decimal gxTpr_Cantidad
      {
         get { return gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Cantidad ; }
         set { gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Cantidad = value; }
      }

      [XmlElement(ElementName="ClaveUnidad")]
      public string gxTpr_Claveunidad
      {
         get { return gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Claveunidad ; }
         set { gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Claveunidad = value; }
      }

      [XmlElement(ElementName="Descripcion")]
      public string gxTpr_Descripcion
      {
         get { return gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Descripcion ; }
         set { gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Descripcion = value; }
      }

      /// <summary>
      /// Stored verbatim as text. No link to Cantidad or Importe is kept, so changing the quantity
      /// never updates these values.
      /// </summary>
      [XmlElement(ElementName="ValorUnitario")]
      public string gxTpr_Valorunitario
      {
         get { return gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Valorunitario ; }
         set { gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Valorunitario = value; }
      }

      [XmlElement(ElementName="Importe")]
      public string gxTpr_Importe
      {
         get { return gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Importe ; }
         set { gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Importe = value; }
      }

      [XmlElement(ElementName="Descuento")]
      public string gxTpr_Descuento
      {
         get { return gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Descuento ; }
         set { gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Descuento = value; }
      }

      /// <summary>
      /// Clears the six strings only; on an instance already in use, Cantidad keeps its last value
      /// after this call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Claveprodserv = "";
         gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Claveunidad = "";
         gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Descripcion = "";
         gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Valorunitario = "";
         gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Importe = "";
         gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Descuento = "";
      }

      protected string gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Claveprodserv ;
      protected decimal gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Cantidad ;
      protected string gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Claveunidad ;
      protected string gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Descripcion ;
      protected string gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Valorunitario ;
      protected string gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Importe ;
      protected string gxTv_SdtFacturaSDTNomina_Conceptos_ConceptoItem_Descuento ;
   }

}
