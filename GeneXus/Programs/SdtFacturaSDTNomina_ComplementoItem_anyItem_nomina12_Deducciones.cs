/*
 * Holds the deduction totals and the list of deduction items as one serializable object, with each
 * public property reading and writing a protected backing field under an XML element name. Both
 * constructors end in initialize, which sets the two totals to empty strings and builds the item
 * collection, so no property starts out null. The totals are plain strings set by callers and are
 * not computed from the items here.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The deductions of a payroll receipt and their totals.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones : GxUserType
   {
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones( )
      {
         initialize();
      }

      /// <summary>
      /// Assigns context before initialize runs because initialize hands context to the new
      /// collection; with the two lines swapped, the collection would get the earlier value of
      /// context instead.
      /// </summary>
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="TotalOtrasDeducciones")]
      public string gxTpr_Totalotrasdeducciones
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_Totalotrasdeducciones ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_Totalotrasdeducciones = value; }
      }

      [XmlElement(ElementName="TotalImpuestosRetenidos")]
      public string gxTpr_Totalimpuestosretenidos
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_Totalimpuestosretenidos ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_Totalimpuestosretenidos = value; }
      }

      /// <summary>
      /// The element name carries the nomina12 prefix, and the same string is passed to the
      /// collection in initialize, so a rename must change both places.
      /// </summary>
      [XmlElement(ElementName="nomina12:Deduccion")]
      public GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem> gxTpr_Deduccion
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_Deduccion ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_Deduccion = value; }
      }

      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_Totalotrasdeducciones = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_Totalimpuestosretenidos = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_Deduccion = new GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem>( context, "nomina12:Deduccion", "Facturacion");
      }

      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_Totalotrasdeducciones ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_Totalimpuestosretenidos ;
      protected GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_DeduccionItem> gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones_Deduccion ;
   }

}
