/*
 * Describes one disability with an integer day count and two string fields, each mapped to an XML
 * element. initialize sets only the two strings to empty. DiasIncapacidad starts at zero as an int
 * field and keeps its value across later calls to initialize.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One disability of a payroll receipt.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem : GxUserType
   {
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem( )
      {
         initialize();
      }

      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// As an int, an unset day count reads as 0, the same as an explicit zero.
      /// </summary>
      [XmlElement(ElementName="DiasIncapacidad")]
      public int gxTpr_Diasincapacidad
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem_Diasincapacidad ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem_Diasincapacidad = value; }
      }

      [XmlElement(ElementName="TipoIncapacidad")]
      public string gxTpr_Tipoincapacidad
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem_Tipoincapacidad ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem_Tipoincapacidad = value; }
      }

      /// <summary>
      /// The amount is held as text and is neither parsed nor rounded in this type.
      /// </summary>
      [XmlElement(ElementName="ImporteMonetario")]
      public string gxTpr_Importemonetario
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem_Importemonetario ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem_Importemonetario = value; }
      }

      /// <summary>
      /// Example: with DiasIncapacidad 3 and both strings set, initialize leaves the count at 3 and
      /// empties the two strings.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem_Tipoincapacidad = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem_Importemonetario = "";
      }

      protected int gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem_Diasincapacidad ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem_Tipoincapacidad ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades_IncapacidadItem_Importemonetario ;
   }

}
