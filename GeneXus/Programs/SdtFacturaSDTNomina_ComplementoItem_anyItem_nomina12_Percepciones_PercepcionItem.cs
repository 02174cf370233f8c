/*
 * Holds the five text values of one perception entry as an XML-mapped data object. Each public
 * gxTpr_ property reads and writes one protected backing field. The XmlElement attributes give
 * XmlSerializer the element names to use in place of the property names. Both constructors end in
 * initialize, which sets every field to the empty string, so a new instance serializes as five
 * empty elements rather than with values left out. Nothing is checked or converted on the way in
 * or out.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One perception of a payroll receipt.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem : GxUserType
   {
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem( )
      {
         initialize();
      }

      /// <summary>
      /// Assigns the inherited context field before initialize runs; the parameterless constructor
      /// skips this and leaves that field as the base type sets it.
      /// </summary>
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="TipoPercepcion")]
      public string gxTpr_Tipopercepcion
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Tipopercepcion ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Tipopercepcion = value; }
      }

      [XmlElement(ElementName="Clave")]
      public string gxTpr_Clave
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Clave ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Clave = value; }
      }

      [XmlElement(ElementName="Concepto")]
      public string gxTpr_Concepto
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Concepto ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Concepto = value; }
      }

      /// <summary>
      /// Amounts are kept as strings, not numbers, so whatever text the caller assigns, formatting
      /// and decimal separator included, is stored and serialized unchanged; any arithmetic on them
      /// needs parsing first.
      /// </summary>
      [XmlElement(ElementName="ImporteGravado")]
      public string gxTpr_Importegravado
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Importegravado ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Importegravado = value; }
      }

      [XmlElement(ElementName="ImporteExento")]
      public string gxTpr_Importeexento
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Importeexento ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Importeexento = value; }
      }

      /// <summary>
      /// Public, so it can also be called on a used instance to reset it: afterwards each of the
      /// five properties returns "" again.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Tipopercepcion = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Clave = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Concepto = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Importegravado = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Importeexento = "";
      }

      /// <summary>
      /// The backing fields are protected, so XmlSerializer, which only handles public members,
      /// maps this type through the attributed properties alone.
      /// </summary>
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Tipopercepcion ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Clave ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Concepto ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Importegravado ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem_Importeexento ;
   }

}
