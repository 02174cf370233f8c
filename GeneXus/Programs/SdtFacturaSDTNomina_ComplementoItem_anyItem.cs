/*
 * Wraps a single payroll complement object. initialize creates it with this item's context, so the
 * nomina12 property is not null on a new item.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The content of a complement: the payroll complement 1.2.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem : GxUserType
   {
      public SdtFacturaSDTNomina_ComplementoItem_anyItem( )
      {
         initialize();
      }

      public SdtFacturaSDTNomina_ComplementoItem_anyItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="nomina12:Nomina")]
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12 gxTpr_Nomina12
      {
         // The element name carries the nomina12 prefix as written in the attribute. The setter
         // stores the given reference, replacing the object initialize built.
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_Nomina12 ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_Nomina12 = value; }
      }

      public void initialize( )
      {
         // Built eagerly, so callers can fill the payroll fields straight after adding this item,
         // without creating the complement object first.
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_Nomina12 = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12(context);
      }

      protected SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12 gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_Nomina12 ;
   }

}
