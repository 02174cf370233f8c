/*
 * Describes one concept line: product and unit keys, identification, unit name, description,
 * quantity, unit value and amount. Quantity is a decimal, while unit value and amount are text, so
 * only the quantity has a numeric type here. initialize blanks the seven text fields and leaves
 * the quantity at the decimal default of 0. Nothing in the type ties the three values together;
 * the caller sets each one.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One concept of an invoice with discounts.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTDescuentos_Conceptos_ConceptoItem : GxUserType
   {
      public SdtFacturaSDTDescuentos_Conceptos_ConceptoItem( )
      {
         initialize();
      }

      public SdtFacturaSDTDescuentos_Conceptos_ConceptoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// ClaveProdServ and ClaveUnidad hold keys as text exactly as set; no lookup or check is done
      /// here.
      /// </summary>
      [XmlElement(ElementName="ClaveProdServ")]
      public string gxTpr_Claveprodserv
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Claveprodserv ; }
         set { gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Claveprodserv = value; }
      }

      [XmlElement(ElementName="NoIdentificacion")]
      public string gxTpr_Noidentificacion
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Noidentificacion ; }
         set { gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Noidentificacion = value; }
      }

      /// <summary>
      /// Cantidad is the only numeric field. initialize does not touch it, so a line whose quantity
      /// is never set keeps quantity 0.
      /// </summary>
      [XmlElement(ElementName="Cantidad")]
      public decimal gxTpr_Cantidad
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Cantidad ; }
         set { gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Cantidad = value; }
      }

      [XmlElement(ElementName="ClaveUnidad")]
      public string gxTpr_Claveunidad
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Claveunidad ; }
         set { gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Claveunidad = value; }
      }

      [XmlElement(ElementName="Unidad")]
      public string gxTpr_Unidad
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Unidad ; }
         set { gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Unidad = value; }
      }

      [XmlElement(ElementName="Descripcion")]
      public string gxTpr_Descripcion
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Descripcion ; }
         set { gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Descripcion = value; }
      }

      /// <summary>
      /// ValorUnitario and Importe are text and are not derived from Cantidad. With Cantidad 2 and
      /// ValorUnitario "50.00", Importe stays "" until the caller computes and formats "100.00"
      /// itself.
      /// </summary>
      [XmlElement(ElementName="ValorUnitario")]
      public string gxTpr_Valorunitario
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Valorunitario ; }
         set { gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Valorunitario = value; }
      }

      [XmlElement(ElementName="Importe")]
      public string gxTpr_Importe
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Importe ; }
         set { gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Importe = value; }
      }

      /// <summary>
      /// Assigns "" to each text field so none reads as null on a new line. Cantidad is left out
      /// because a decimal cannot be null and starts at 0. Calling initialize again later blanks
      /// the text but keeps the old quantity.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Claveprodserv = "";
         gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Noidentificacion = "";
         gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Claveunidad = "";
         gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Unidad = "";
         gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Descripcion = "";
         gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Valorunitario = "";
         gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Importe = "";
      }

      protected string gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Claveprodserv ;
      protected string gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Noidentificacion ;
      protected decimal gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Cantidad ;
      protected string gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Claveunidad ;
      protected string gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Unidad ;
      protected string gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Descripcion ;
      protected string gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Valorunitario ;
      protected string gxTv_SdtFacturaSDTDescuentos_Conceptos_ConceptoItem_Importe ;
   }

}
