/*
 * Holds the receiver's RFC, name and CFDI use code as three text fields behind pass-through
 * properties. initialize, run by both constructors after any context is stored, sets all three to
 * "".
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The receiver of an invoice with discounts.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTDescuentos_Receptor : GxUserType
   {
      public SdtFacturaSDTDescuentos_Receptor( )
      {
         initialize();
      }

      public SdtFacturaSDTDescuentos_Receptor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The receiver uses the same element names, Rfc and Nombre, as the issuer type. The
      /// enclosing Receptor element on the invoice is what tells the two apart.
      /// </summary>
      [XmlElement(ElementName="Rfc")]
      public string gxTpr_Rfc
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Receptor_Rfc ; }
         set { gxTv_SdtFacturaSDTDescuentos_Receptor_Rfc = value; }
      }

      [XmlElement(ElementName="Nombre")]
      public string gxTpr_Nombre
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Receptor_Nombre ; }
         set { gxTv_SdtFacturaSDTDescuentos_Receptor_Nombre = value; }
      }

      [XmlElement(ElementName="UsoCFDI")]
      public string gxTpr_Usocfdi
      {
         // UsoCFDI is stored as text exactly as set; nothing here checks it against the voucher
         // type or the receiver's RFC.
         get { return gxTv_SdtFacturaSDTDescuentos_Receptor_Usocfdi ; }
         set { gxTv_SdtFacturaSDTDescuentos_Receptor_Usocfdi = value; }
      }

      public void initialize( )
      {
         gxTv_SdtFacturaSDTDescuentos_Receptor_Rfc = "";
         gxTv_SdtFacturaSDTDescuentos_Receptor_Nombre = "";
         gxTv_SdtFacturaSDTDescuentos_Receptor_Usocfdi = "";
      }

      protected string gxTv_SdtFacturaSDTDescuentos_Receptor_Rfc ;
      protected string gxTv_SdtFacturaSDTDescuentos_Receptor_Nombre ;
      protected string gxTv_SdtFacturaSDTDescuentos_Receptor_Usocfdi ;
   }

}
