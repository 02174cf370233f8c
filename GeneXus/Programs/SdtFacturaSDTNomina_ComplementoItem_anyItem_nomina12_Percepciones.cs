/*
 * Holds three perception totals and the list of perception items, each exposed through a property
 * mapped to an XML element name. Both constructors call initialize, which empties the totals and
 * builds the item collection with the current context. The totals are strings set by callers and
 * are not derived from the items in this type.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The perceptions of a payroll receipt and their totals.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones : GxUserType
   {
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones( )
      {
         initialize();
      }

      /// <summary>
      /// context is assigned before initialize because initialize passes it to the new collection.
      /// </summary>
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="TotalSueldos")]
      public string gxTpr_Totalsueldos
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Totalsueldos ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Totalsueldos = value; }
      }

      /// <summary>
      /// TotalGravado and TotalExento are stored independently, and nothing here ties them to each
      /// other, to TotalSueldos or to the items.
      /// </summary>
      [XmlElement(ElementName="TotalGravado")]
      public string gxTpr_Totalgravado
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Totalgravado ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Totalgravado = value; }
      }

      [XmlElement(ElementName="TotalExento")]
      public string gxTpr_Totalexento
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Totalexento ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Totalexento = value; }
      }

      /// <summary>
      /// The element name matches the name passed to the collection in initialize, so a rename must
      /// change both places.
      /// </summary>
      [XmlElement(ElementName="nomina12:Percepcion")]
      public GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem> gxTpr_Percepcion
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Percepcion ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Percepcion = value; }
      }

      /// <summary>
      /// Example: after two items are added and TotalSueldos is set, a second call leaves a new
      /// collection and an empty TotalSueldos.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Totalsueldos = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Totalgravado = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Totalexento = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Percepcion = new GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem>( context, "nomina12:Percepcion", "Facturacion");
      }

      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Totalsueldos ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Totalgravado ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Totalexento ;
      protected GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_PercepcionItem> gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones_Percepcion ;
   }

}
