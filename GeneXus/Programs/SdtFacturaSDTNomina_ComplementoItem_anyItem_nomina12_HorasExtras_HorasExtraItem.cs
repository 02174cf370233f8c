/*
 * Describes one overtime line with two integer and two string fields, each exposed through an
 * XML-mapped property. initialize sets only the two strings to empty. The integers start at zero
 * because C# zeroes int fields, and a later call to initialize leaves them as they were.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One overtime line of a payroll receipt.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem : GxUserType
   {
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem( )
      {
         initialize();
      }

      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Dias is an int, so an unset value reads as 0 and cannot be told apart from an explicit
      /// zero.
      /// </summary>
      [XmlElement(ElementName="Dias")]
      public int gxTpr_Dias
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem_Dias ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem_Dias = value; }
      }

      [XmlElement(ElementName="TipoHoras")]
      public string gxTpr_Tipohoras
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem_Tipohoras ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem_Tipohoras = value; }
      }

      /// <summary>
      /// This int property shares the name gxTpr_Horasextra with the collection property of
      /// HorasExtras, but the two belong to different types.
      /// </summary>
      [XmlElement(ElementName="HorasExtra")]
      public int gxTpr_Horasextra
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem_Horasextra ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem_Horasextra = value; }
      }

      /// <summary>
      /// The paid amount is text, unlike the day and hour counts, so no arithmetic or range check
      /// applies to it here.
      /// </summary>
      [XmlElement(ElementName="ImportePagado")]
      public string gxTpr_Importepagado
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem_Importepagado ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem_Importepagado = value; }
      }

      /// <summary>
      /// Example: an item with Dias 2 and TipoHoras set keeps Dias at 2 after initialize, while
      /// TipoHoras and ImportePagado become empty strings.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem_Tipohoras = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem_Importepagado = "";
      }

      protected int gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem_Dias ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem_Tipohoras ;
      protected int gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem_Horasextra ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras_HorasExtraItem_Importepagado ;
   }

}
