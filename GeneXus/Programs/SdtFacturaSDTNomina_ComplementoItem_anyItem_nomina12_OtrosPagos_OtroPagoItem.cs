/*
 * Describes one other payment with four string fields and a nested SubsidioAlEmpleo object, each
 * exposed through an XML-mapped property. initialize empties the strings and creates the nested
 * object with this object's context, so that property is non-null after construction unless a
 * caller assigns null. None of the strings is parsed or checked, including the amount.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One other payment of a payroll receipt.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem : GxUserType
   {
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem( )
      {
         initialize();
      }

      /// <summary>
      /// context is assigned first because initialize passes it on to the nested SubsidioAlEmpleo
      /// object.
      /// </summary>
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="TipoOtroPago")]
      public string gxTpr_Tipootropago
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Tipootropago ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Tipootropago = value; }
      }

      /// <summary>
      /// Clave, Concepto and Importe use the same element names as in DeduccionItem, but they are
      /// separate properties with their own fields in a different class.
      /// </summary>
      [XmlElement(ElementName="Clave")]
      public string gxTpr_Clave
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Clave ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Clave = value; }
      }

      [XmlElement(ElementName="Concepto")]
      public string gxTpr_Concepto
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Concepto ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Concepto = value; }
      }

      [XmlElement(ElementName="Importe")]
      public string gxTpr_Importe
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Importe ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Importe = value; }
      }

      /// <summary>
      /// The setter replaces the nested object by reference and accepts null.
      /// </summary>
      [XmlElement(ElementName="nomina12:SubsidioAlEmpleo")]
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_SubsidioAlEmpleo gxTpr_Subsidioalempleo
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Subsidioalempleo ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Subsidioalempleo = value; }
      }

      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Tipootropago = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Clave = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Concepto = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Importe = "";
         // A new nested object is created on every call, so an earlier value is dropped: after
         // SubsidioCausado is set to "100.00" and initialize is called,
         // gxTpr_Subsidioalempleo.gxTpr_Subsidiocausado reads as an empty string.
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Subsidioalempleo = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_SubsidioAlEmpleo(context);
      }

      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Tipootropago ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Clave ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Concepto ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Importe ;
      protected SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_SubsidioAlEmpleo gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos_OtroPagoItem_Subsidioalempleo ;
   }

}
