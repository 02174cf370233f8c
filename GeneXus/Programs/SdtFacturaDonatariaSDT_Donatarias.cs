/*
 * Holds the donee complement as four strings, each serialized under a lower-camel-case element
 * name, unlike the capitalized names of the voucher it sits in; initialize empties all four on
 * construction.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The donee complement: the SAT authorization (number and date) and the legend.
   /// </summary>
   [Serializable]
   public class SdtFacturaDonatariaSDT_Donatarias : GxUserType
   {
      public SdtFacturaDonatariaSDT_Donatarias( )
      {
         initialize();
      }

      /// <summary>
      /// Stores context before initialize runs, matching the parent's order, though here initialize
      /// builds no nested part that would use it.
      /// </summary>
      public SdtFacturaDonatariaSDT_Donatarias( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="version")]
      public string gxTpr_Version
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Donatarias_Version ; }
         set { gxTv_SdtFacturaDonatariaSDT_Donatarias_Version = value; }
      }

      [XmlElement(ElementName="noAutorizacion")]
      public string gxTpr_Noautorizacion
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Donatarias_Noautorizacion ; }
         set { gxTv_SdtFacturaDonatariaSDT_Donatarias_Noautorizacion = value; }
      }

      /// <summary>
      /// The authorization date is a string that passes through untouched, so its format is the
      /// caller's to get right.
      /// </summary>
      [XmlElement(ElementName="fechaAutorizacion")]
      public string gxTpr_Fechaautorizacion
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Donatarias_Fechaautorizacion ; }
         set { gxTv_SdtFacturaDonatariaSDT_Donatarias_Fechaautorizacion = value; }
      }

      [XmlElement(ElementName="leyenda")]
      public string gxTpr_Leyenda
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Donatarias_Leyenda ; }
         set { gxTv_SdtFacturaDonatariaSDT_Donatarias_Leyenda = value; }
      }

      /// <summary>
      /// With no nested objects, resetting means emptying the four strings; a second call clears
      /// values set since construction.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaDonatariaSDT_Donatarias_Version = "";
         gxTv_SdtFacturaDonatariaSDT_Donatarias_Noautorizacion = "";
         gxTv_SdtFacturaDonatariaSDT_Donatarias_Fechaautorizacion = "";
         gxTv_SdtFacturaDonatariaSDT_Donatarias_Leyenda = "";
      }

      protected string gxTv_SdtFacturaDonatariaSDT_Donatarias_Version ;
      protected string gxTv_SdtFacturaDonatariaSDT_Donatarias_Noautorizacion ;
      protected string gxTv_SdtFacturaDonatariaSDT_Donatarias_Fechaautorizacion ;
      protected string gxTv_SdtFacturaDonatariaSDT_Donatarias_Leyenda ;
   }

}
