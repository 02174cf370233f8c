/*
 * Holds one related CFDI as a single UUID string, which initialize blanks to "" after any context
 * has been stored. Instances are meant to be items in the CfdiRelacionado collection of the
 * related-CFDI group.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One related CFDI, by its UUID.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTDescuentos_CfdiRelacionados_CfdiRelacionadoItem : GxUserType
   {
      public SdtFacturaSDTDescuentos_CfdiRelacionados_CfdiRelacionadoItem( )
      {
         initialize();
      }

      public SdtFacturaSDTDescuentos_CfdiRelacionados_CfdiRelacionadoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="UUID")]
      public string gxTpr_Uuid
      {
         // The UUID is stored as text exactly as set; neither its form nor its case is checked
         // here.
         get { return gxTv_SdtFacturaSDTDescuentos_CfdiRelacionados_CfdiRelacionadoItem_Uuid ; }
         set { gxTv_SdtFacturaSDTDescuentos_CfdiRelacionados_CfdiRelacionadoItem_Uuid = value; }
      }

      public void initialize( )
      {
         gxTv_SdtFacturaSDTDescuentos_CfdiRelacionados_CfdiRelacionadoItem_Uuid = "";
      }

      protected string gxTv_SdtFacturaSDTDescuentos_CfdiRelacionados_CfdiRelacionadoItem_Uuid ;
   }

}
