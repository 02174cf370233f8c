/*
 * Holds three text values for XML. Each gxTpr_ property reads or writes one protected field, and
 * the XmlElement attributes fix the element names; Rfc and Nombre are the same names the issuer
 * type uses. Constructing an instance always runs initialize, so no value starts as null.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The receiver (the employee) of a payroll receipt.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_Receptor : GxUserType
   {
      public SdtFacturaSDTNomina_Receptor( )
      {
         initialize();
      }

      /// <summary>
      /// Stores the given context in the inherited field, then resets the three strings through
      /// initialize.
      /// </summary>
      public SdtFacturaSDTNomina_Receptor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="Rfc")]
      public string gxTpr_Rfc
      {
         get { return gxTv_SdtFacturaSDTNomina_Receptor_Rfc ; }
         set { gxTv_SdtFacturaSDTNomina_Receptor_Rfc = value; }
      }

      [XmlElement(ElementName="Nombre")]
      public string gxTpr_Nombre
      {
         get { return gxTv_SdtFacturaSDTNomina_Receptor_Nombre ; }
         set { gxTv_SdtFacturaSDTNomina_Receptor_Nombre = value; }
      }

      [XmlElement(ElementName="UsoCFDI")]
      public string gxTpr_Usocfdi
      {
         get { return gxTv_SdtFacturaSDTNomina_Receptor_Usocfdi ; }
         set { gxTv_SdtFacturaSDTNomina_Receptor_Usocfdi = value; }
      }

      /// <summary>
      /// Callable again on a reused instance; afterwards all three properties return "".
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_Receptor_Rfc = "";
         gxTv_SdtFacturaSDTNomina_Receptor_Nombre = "";
         gxTv_SdtFacturaSDTNomina_Receptor_Usocfdi = "";
      }

      protected string gxTv_SdtFacturaSDTNomina_Receptor_Rfc ;
      protected string gxTv_SdtFacturaSDTNomina_Receptor_Nombre ;
      protected string gxTv_SdtFacturaSDTNomina_Receptor_Usocfdi ;
   }

}
