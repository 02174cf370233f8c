/*
 * Holds the issuer's RFC, name and tax regime as three text fields behind pass-through properties.
 * Both constructors end in initialize, which sets all three to "".
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The issuer of an invoice with discounts.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTDescuentos_Emisor : GxUserType
   {
      public SdtFacturaSDTDescuentos_Emisor( )
      {
         initialize();
      }

      public SdtFacturaSDTDescuentos_Emisor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="Rfc")]
      public string gxTpr_Rfc
      {
         // The RFC is stored as given, so its case, spaces and length are left to the caller;
         // nothing here checks it.
         get { return gxTv_SdtFacturaSDTDescuentos_Emisor_Rfc ; }
         set { gxTv_SdtFacturaSDTDescuentos_Emisor_Rfc = value; }
      }

      [XmlElement(ElementName="Nombre")]
      public string gxTpr_Nombre
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Emisor_Nombre ; }
         set { gxTv_SdtFacturaSDTDescuentos_Emisor_Nombre = value; }
      }

      /// <summary>
      /// RegimenFiscal is kept as text, so a code is stored and written exactly as given, leading
      /// zeros included.
      /// </summary>
      [XmlElement(ElementName="RegimenFiscal")]
      public string gxTpr_Regimenfiscal
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Emisor_Regimenfiscal ; }
         set { gxTv_SdtFacturaSDTDescuentos_Emisor_Regimenfiscal = value; }
      }

      public void initialize( )
      {
         gxTv_SdtFacturaSDTDescuentos_Emisor_Rfc = "";
         gxTv_SdtFacturaSDTDescuentos_Emisor_Nombre = "";
         gxTv_SdtFacturaSDTDescuentos_Emisor_Regimenfiscal = "";
      }

      protected string gxTv_SdtFacturaSDTDescuentos_Emisor_Rfc ;
      protected string gxTv_SdtFacturaSDTDescuentos_Emisor_Nombre ;
      protected string gxTv_SdtFacturaSDTDescuentos_Emisor_Regimenfiscal ;
   }

}
