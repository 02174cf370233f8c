/*
 * Describes one rejected receipt as an id plus four strings. Each property is tagged with
 * XmlElement, so XmlSerializer reads and writes it under the listed element name instead of the
 * gxTpr_ property name. initialize sets the four strings to empty and leaves Timnominaid at 0, so
 * a new item carries receipt id 0.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One payroll receipt the stamping service rejected: the receipt, the employee and the first 500
   /// characters of the answer.
   /// </summary>
   [Serializable]
   public class SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem : GxUserType
   {
      public SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem( )
      {
         initialize();
      }

      public SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// A long holds ids up to 9,223,372,036,854,775,807. The 0 after initialize is only the field
      /// default, not a receipt that was looked up.
      /// </summary>
      [XmlElement(ElementName="TimNominaId")]
      public long gxTpr_Timnominaid
      {
         get { return gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Timnominaid ; }
         set { gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Timnominaid = value; }
      }

      /// <summary>
      /// The setter stores text of any length; no cut to 500 characters happens in this class.
      /// </summary>
      [XmlElement(ElementName="MuestraError")]
      public string gxTpr_Muestraerror
      {
         get { return gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Muestraerror ; }
         set { gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Muestraerror = value; }
      }

      /// <summary>
      /// The employee number is text, so leading zeros such as 007 survive a round trip.
      /// </summary>
      [XmlElement(ElementName="NumEmpleado")]
      public string gxTpr_Numempleado
      {
         get { return gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Numempleado ; }
         set { gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Numempleado = value; }
      }

      /// <summary>
      /// XML element names are case-sensitive, and XmlSerializer skips unknown elements by default,
      /// so input that spells RFCEmpleado differently leaves this property at its default.
      /// </summary>
      [XmlElement(ElementName="RFCEmpleado")]
      public string gxTpr_Rfcempleado
      {
         get { return gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Rfcempleado ; }
         set { gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Rfcempleado = value; }
      }

      [XmlElement(ElementName="NombreEmpleado")]
      public string gxTpr_Nombreempleado
      {
         get { return gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Nombreempleado ; }
         set { gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Nombreempleado = value; }
      }

      public void initialize( )
      {
         // Only the strings are reset here; the numeric id relies on the field default.
         gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Muestraerror = "";
         gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Numempleado = "";
         gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Rfcempleado = "";
         gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Nombreempleado = "";
      }

      protected long gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Timnominaid ;
      protected string gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Muestraerror ;
      protected string gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Numempleado ;
      protected string gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Rfcempleado ;
      protected string gxTv_SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem_Nombreempleado ;
   }

}
