/*
 * Holds the payroll complement of one receipt. Its scalar fields are the version, payroll type,
 * payment dates, days paid and three totals; seven nested parts cover the issuer, receiver,
 * perceptions, deductions, other payments, incapacities and overtime. The dates and totals are
 * text, so the caller formats them, and only the days paid is a number. Both constructors end in
 * initialize, which blanks the eight text fields and builds all seven nested parts with the same
 * context, leaving the days paid at its default. The nested parts use element names with the
 * nomina12 prefix, while the scalar fields use plain names.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The payroll complement 1.2 of a receipt.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12 : GxUserType
   {
      /// <summary>
      /// Parameterless form needed by XmlSerializer. The seven nested parts then receive whatever
      /// context the inherited field already holds.
      /// </summary>
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12( )
      {
         initialize();
      }

      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12( IGxContext context )
      {
         // Assigned before initialize, since initialize hands this context to each of the seven
         // nested parts it creates.
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="Version")]
      public string gxTpr_Version
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Version ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Version = value; }
      }

      [XmlElement(ElementName="TipoNomina")]
      public string gxTpr_Tiponomina
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Tiponomina ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Tiponomina = value; }
      }

      [XmlElement(ElementName="FechaPago")]
      public string gxTpr_Fechapago
      {
         // The payment date and the start and end of the paid period are all text. No check is
         // made that the dates are well formed or that the start comes before the end.
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Fechapago ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Fechapago = value; }
      }

      [XmlElement(ElementName="FechaInicialPago")]
      public string gxTpr_Fechainicialpago
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Fechainicialpago ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Fechainicialpago = value; }
      }

      [XmlElement(ElementName="FechaFinalPago")]
      public string gxTpr_Fechafinalpago
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Fechafinalpago ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Fechafinalpago = value; }
      }

      [XmlElement(ElementName="NumDiasPagados")]
      public int gxTpr_Numdiaspagados
      {
         // NumDiasPagados is not derived from the period dates. Setting the start to the 1st and
         // the end to the 15th still leaves it at 0 until the caller sets it.
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Numdiaspagados ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Numdiaspagados = value; }
      }

      [XmlElement(ElementName="TotalPercepciones")]
      public string gxTpr_Totalpercepciones
      {
         // The three totals are independent text fields. Nothing in this type sums the nested
         // parts into them, so TotalPercepciones stays "" until the caller sets it.
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Totalpercepciones ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Totalpercepciones = value; }
      }

      [XmlElement(ElementName="TotalDeducciones")]
      public string gxTpr_Totaldeducciones
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Totaldeducciones ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Totaldeducciones = value; }
      }

      [XmlElement(ElementName="TotalOtrosPagos")]
      public string gxTpr_Totalotrospagos
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Totalotrospagos ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Totalotrospagos = value; }
      }

      [XmlElement(ElementName="nomina12:Emisor")]
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor gxTpr_Emisor
      {
         // Each nested setter stores the caller's reference and accepts null. After null is set,
         // the getter returns null instead of the part initialize built.
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor = value; }
      }

      [XmlElement(ElementName="nomina12:Receptor")]
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor gxTpr_Receptor
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor = value; }
      }

      [XmlElement(ElementName="nomina12:Percepciones")]
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones gxTpr_Percepciones
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones = value; }
      }

      [XmlElement(ElementName="nomina12:Deducciones")]
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones gxTpr_Deducciones
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones = value; }
      }

      [XmlElement(ElementName="nomina12:OtrosPagos")]
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos gxTpr_Otrospagos
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Otrospagos ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Otrospagos = value; }
      }

      [XmlElement(ElementName="nomina12:Incapacidades")]
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades gxTpr_Incapacidades
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades = value; }
      }

      [XmlElement(ElementName="nomina12:HorasExtras")]
      public SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras gxTpr_Horasextras
      {
         get { return gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Horasextras ; }
         set { gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Horasextras = value; }
      }

      /// <summary>
      /// Resets the complement: the eight text fields become "" and all seven nested parts are
      /// replaced by new instances. NumDiasPagados keeps its current value, so a second call leaves
      /// the days paid as they were.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Version = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Tiponomina = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Fechapago = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Fechainicialpago = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Fechafinalpago = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Totalpercepciones = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Totaldeducciones = "";
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Totalotrospagos = "";
         // Every nested part is created with this object's context, even when the receipt will not
         // use it. A complement with no overtime still holds the overtime part built here.
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor(context);
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor(context);
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones(context);
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones(context);
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Otrospagos = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos(context);
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades(context);
         gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Horasextras = new SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras(context);
      }

      /// <summary>
      /// Protected backing fields; derived types can set them directly without going through the
      /// properties.
      /// </summary>
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Version ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Tiponomina ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Fechapago ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Fechainicialpago ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Fechafinalpago ;
      /// <summary>
      /// The only numeric field in this type. As an int it cannot be null, and it starts at 0.
      /// </summary>
      protected int gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Numdiaspagados ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Totalpercepciones ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Totaldeducciones ;
      protected string gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Totalotrospagos ;
      protected SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Emisor ;
      protected SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Receptor ;
      protected SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Percepciones ;
      protected SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Deducciones ;
      protected SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_OtrosPagos gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Otrospagos ;
      protected SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Incapacidades ;
      protected SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_HorasExtras gxTv_SdtFacturaSDTNomina_ComplementoItem_anyItem_nomina12_Horasextras ;
   }

}
