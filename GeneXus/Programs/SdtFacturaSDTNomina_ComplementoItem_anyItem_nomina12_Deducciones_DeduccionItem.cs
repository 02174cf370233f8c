/*
 * Stores one deduction as four string fields, each exposed through a property that maps it to an
 * XML element of the same name. The constructors call initialize, which sets every field to an
 * empty string, so a new item holds empty values rather than null. No field is parsed or checked
 * here, so the amount stays text exactly as it was assigned.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One deduction of a payroll receipt.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem : GxUserType
   {
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem( )
      {
         initialize();
      }

      /// <summary>
      /// Sets context before initialize; initialize does not read context in this type, so both
      /// constructors leave the four fields in the same state.
      /// </summary>
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="TipoDeduccion")]
      public string gxTpr_Tipodeduccion
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Tipodeduccion ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Tipodeduccion = value; }
      }

      [XmlElement(ElementName="Clave")]
      public string gxTpr_Clave
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Clave ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Clave = value; }
      }

      [XmlElement(ElementName="Concepto")]
      public string gxTpr_Concepto
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Concepto ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Concepto = value; }
      }

      /// <summary>
      /// Importe is kept as a string, so a value such as "150.00" is stored and returned unchanged,
      /// with no rounding or numeric check in this type.
      /// </summary>
      [XmlElement(ElementName="Importe")]
      public string gxTpr_Importe
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Importe ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Importe = value; }
      }

      /// <summary>
      /// Calling initialize again on a used item sets all four values back to empty strings.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Tipodeduccion = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Clave = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Concepto = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Importe = "";
      }

      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Tipodeduccion ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Clave ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Concepto ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem_Importe ;
   }

}
