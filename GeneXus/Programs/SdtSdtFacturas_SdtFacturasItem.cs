/*
 * Carries one invoice row as eight values of mixed types: an int, a short, a DateTime, two longs,
 * a decimal and two strings. Each is tagged with XmlElement, so XmlSerializer uses names such as
 * CveFolio. initialize sets the two strings to empty and Cvefecasi to DateTime.MinValue. The
 * numeric fields keep their C# defaults of 0, so an unfilled row has folio 0, cash desk 0 and a
 * zero discount.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One invoice of a mass invoicing run: the invoice, its cash desk and date, its folio and series,
   /// and its discount (amount, income source and its description).
   /// </summary>
   [Serializable]
   public class SdtSdtFacturas_SdtFacturasItem : GxUserType
   {
      public SdtSdtFacturas_SdtFacturasItem( )
      {
         initialize();
      }

      public SdtSdtFacturas_SdtFacturasItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="FacturasId")]
      public int gxTpr_Facturasid
      {
         get { return gxTv_SdtSdtFacturas_SdtFacturasItem_Facturasid ; }
         set { gxTv_SdtSdtFacturas_SdtFacturasItem_Facturasid = value; }
      }

      /// <summary>
      /// Cvecaja is a short, so cash desk numbers range from -32,768 to 32,767. A larger value
      /// needs an explicit cast, which wraps in an unchecked context.
      /// </summary>
      [XmlElement(ElementName="CveCaja")]
      public short gxTpr_Cvecaja
      {
         get { return gxTv_SdtSdtFacturas_SdtFacturasItem_Cvecaja ; }
         set { gxTv_SdtSdtFacturas_SdtFacturasItem_Cvecaja = value; }
      }

      /// <summary>
      /// A caller can tell that the date was never set by comparing it with DateTime.MinValue.
      /// </summary>
      [XmlElement(ElementName="CveFecAsi")]
      public DateTime gxTpr_Cvefecasi
      {
         get { return gxTv_SdtSdtFacturas_SdtFacturasItem_Cvefecasi ; }
         set { gxTv_SdtSdtFacturas_SdtFacturasItem_Cvefecasi = value; }
      }

      [XmlElement(ElementName="CveFolio")]
      public long gxTpr_Cvefolio
      {
         get { return gxTv_SdtSdtFacturas_SdtFacturasItem_Cvefolio ; }
         set { gxTv_SdtSdtFacturas_SdtFacturasItem_Cvefolio = value; }
      }

      [XmlElement(ElementName="CveSerFol")]
      public string gxTpr_Cveserfol
      {
         get { return gxTv_SdtSdtFacturas_SdtFacturasItem_Cveserfol ; }
         set { gxTv_SdtSdtFacturas_SdtFacturasItem_Cveserfol = value; }
      }

      /// <summary>
      /// The decimal type keeps the discount exact in base 10, so amounts such as 10.10 add up
      /// without binary rounding error.
      /// </summary>
      [XmlElement(ElementName="ImporteDescuentoSubEst")]
      public decimal gxTpr_Importedescuentosubest
      {
         get { return gxTv_SdtSdtFacturas_SdtFacturasItem_Importedescuentosubest ; }
         set { gxTv_SdtSdtFacturas_SdtFacturasItem_Importedescuentosubest = value; }
      }

      /// <summary>
      /// The income source is a long code, and its text description is held separately in
      /// Descripcionfuenteingresodes; nothing here keeps the two in step.
      /// </summary>
      [XmlElement(ElementName="FteIngresoDescuento")]
      public long gxTpr_Fteingresodescuento
      {
         get { return gxTv_SdtSdtFacturas_SdtFacturasItem_Fteingresodescuento ; }
         set { gxTv_SdtSdtFacturas_SdtFacturasItem_Fteingresodescuento = value; }
      }

      [XmlElement(ElementName="DescripcionFuenteIngresoDes")]
      public string gxTpr_Descripcionfuenteingresodes
      {
         get { return gxTv_SdtSdtFacturas_SdtFacturasItem_Descripcionfuenteingresodes ; }
         set { gxTv_SdtSdtFacturas_SdtFacturasItem_Descripcionfuenteingresodes = value; }
      }

      public void initialize( )
      {
         // Setting MinValue here matches default(DateTime), so the field reads the same as any
         // DateTime that was never assigned.
         gxTv_SdtSdtFacturas_SdtFacturasItem_Cvefecasi = DateTime.MinValue;
         gxTv_SdtSdtFacturas_SdtFacturasItem_Cveserfol = "";
         gxTv_SdtSdtFacturas_SdtFacturasItem_Descripcionfuenteingresodes = "";
      }

      protected int gxTv_SdtSdtFacturas_SdtFacturasItem_Facturasid ;
      protected short gxTv_SdtSdtFacturas_SdtFacturasItem_Cvecaja ;
      protected DateTime gxTv_SdtSdtFacturas_SdtFacturasItem_Cvefecasi ;
      protected long gxTv_SdtSdtFacturas_SdtFacturasItem_Cvefolio ;
      protected string gxTv_SdtSdtFacturas_SdtFacturasItem_Cveserfol ;
      protected decimal gxTv_SdtSdtFacturas_SdtFacturasItem_Importedescuentosubest ;
      protected long gxTv_SdtSdtFacturas_SdtFacturasItem_Fteingresodescuento ;
      protected string gxTv_SdtSdtFacturas_SdtFacturasItem_Descripcionfuenteingresodes ;
   }

}
