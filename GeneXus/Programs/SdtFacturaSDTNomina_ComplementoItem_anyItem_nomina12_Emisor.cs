/*
 * Represents the employer with one string field and one nested EntidadSNCF object, both exposed as
 * XML-mapped properties. initialize sets the string to empty and creates the nested object with
 * this object's context, so the nested property is non-null after construction unless a caller
 * later assigns null to it.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The employer in the payroll complement.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor : GxUserType
   {
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor( )
      {
         initialize();
      }

      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="RegistroPatronal")]
      public string gxTpr_Registropatronal
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_Registropatronal ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_Registropatronal = value; }
      }

      /// <summary>
      /// The setter replaces the nested object by reference, so changes made through an earlier
      /// reference no longer reach this employer.
      /// </summary>
      [XmlElement(ElementName="nomina12:EntidadSNCF")]
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_EntidadSNCF gxTpr_Entidadsncf
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_Entidadsncf ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_Entidadsncf = value; }
      }

      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_Registropatronal = "";
         // The nested object receives this object's context, which is why the second constructor
         // assigns context before it calls initialize.
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_Entidadsncf = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_EntidadSNCF(context);
      }

      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_Registropatronal ;
      protected SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_EntidadSNCF gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_Entidadsncf ;
   }

}
