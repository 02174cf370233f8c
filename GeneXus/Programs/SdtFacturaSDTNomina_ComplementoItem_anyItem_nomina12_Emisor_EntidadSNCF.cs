/*
 * Holds two string values, under the OrigenRecurso and MontoRecursoPropio element names, each read
 * and written through its own property. Both are set to empty strings by initialize, which each
 * constructor calls, and neither is parsed or checked, so the amount keeps whatever text is
 * assigned.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The origin of the resources of a public employer.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_EntidadSNCF : GxUserType
   {
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_EntidadSNCF( )
      {
         initialize();
      }

      /// <summary>
      /// Emisor builds this object through this constructor and passes its own context, so both
      /// objects hold the same context reference.
      /// </summary>
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_EntidadSNCF( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="OrigenRecurso")]
      public string gxTpr_Origenrecurso
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_EntidadSNCF_Origenrecurso ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_EntidadSNCF_Origenrecurso = value; }
      }

      [XmlElement(ElementName="MontoRecursoPropio")]
      public string gxTpr_Montorecursopropio
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_EntidadSNCF_Montorecursopropio ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_EntidadSNCF_Montorecursopropio = value; }
      }

      /// <summary>
      /// initialize does not read context, so both constructors leave the fields in the same state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_EntidadSNCF_Origenrecurso = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_EntidadSNCF_Montorecursopropio = "";
      }

      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_EntidadSNCF_Origenrecurso ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor_EntidadSNCF_Montorecursopropio ;
   }

}
