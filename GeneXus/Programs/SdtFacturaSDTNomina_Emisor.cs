/*
 * Carries three text values as XML-mapped properties that pass straight through to protected
 * fields. Both constructors run initialize, which sets all three to "", so the object serializes
 * with empty elements instead of missing ones.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The issuer of a payroll receipt.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_Emisor : GxUserType
   {
      public SdtFacturaSDTNomina_Emisor( )
      {
         initialize();
      }

      /// <summary>
      /// Sets the inherited context field before initialize; the parameterless constructor leaves
      /// it as the base type provides it.
      /// </summary>
      public SdtFacturaSDTNomina_Emisor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="Rfc")]
      public string gxTpr_Rfc
      {
         get { return gxTv_SdtFacturaSDTNomina_Emisor_Rfc ; }
         set { gxTv_SdtFacturaSDTNomina_Emisor_Rfc = value; }
      }

      [XmlElement(ElementName="Nombre")]
      public string gxTpr_Nombre
      {
         get { return gxTv_SdtFacturaSDTNomina_Emisor_Nombre ; }
         set { gxTv_SdtFacturaSDTNomina_Emisor_Nombre = value; }
      }

      [XmlElement(ElementName="RegimenFiscal")]
      public string gxTpr_Regimenfiscal
      {
         get { return gxTv_SdtFacturaSDTNomina_Emisor_Regimenfiscal ; }
         set { gxTv_SdtFacturaSDTNomina_Emisor_Regimenfiscal = value; }
      }

      /// <summary>
      /// Can also be called later to blank all three values at once.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_Emisor_Rfc = "";
         gxTv_SdtFacturaSDTNomina_Emisor_Nombre = "";
         gxTv_SdtFacturaSDTNomina_Emisor_Regimenfiscal = "";
      }

      protected string gxTv_SdtFacturaSDTNomina_Emisor_Rfc ;
      protected string gxTv_SdtFacturaSDTNomina_Emisor_Nombre ;
      protected string gxTv_SdtFacturaSDTNomina_Emisor_Regimenfiscal ;
   }

}
