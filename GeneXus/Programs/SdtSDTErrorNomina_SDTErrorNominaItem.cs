/*
 * Records one receipt that failed a pre-stamping check as seven strings and one long id. Each
 * property is tagged with XmlElement, so XmlSerializer uses names such as TimNominaRFC and
 * Mensaje. initialize sets every string to empty and leaves Timnominaid at 0. Both constructors
 * run initialize, and the context-taking one first stores the context in the inherited field. The
 * getters and setters read and write the protected fields directly, with no checks.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One payroll receipt with an error found before stamping: the employee and the message.
   /// </summary>
   [Serializable]
   public class SdtSDTErrorNomina_SDTErrorNominaItem : GxUserType
   {
      public SdtSDTErrorNomina_SDTErrorNominaItem( )
      {
         initialize();
      }

      public SdtSDTErrorNomina_SDTErrorNominaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// This uses the same CveFteMT element name as the payroll-type items, so both carry that
      /// value under one tag.
      /// </summary>
      [XmlElement(ElementName="CveFteMT")]
      public string gxTpr_Cveftemt
      {
         get { return gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Cveftemt ; }
         set { gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Cveftemt = value; }
      }

      /// <summary>
      /// This is a long, like the id in SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem, so one
      /// receipt id fits both error item kinds without narrowing.
      /// </summary>
      [XmlElement(ElementName="TimNominaId")]
      public long gxTpr_Timnominaid
      {
         get { return gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominaid ; }
         set { gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominaid = value; }
      }

      [XmlElement(ElementName="TimNominaNumEmpleado")]
      public string gxTpr_Timnominanumempleado
      {
         get { return gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominanumempleado ; }
         set { gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominanumempleado = value; }
      }

      /// <summary>
      /// The RFC is stored as given, with no format or length check in this class.
      /// </summary>
      [XmlElement(ElementName="TimNominaRFC")]
      public string gxTpr_Timnominarfc
      {
         get { return gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominarfc ; }
         set { gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominarfc = value; }
      }

      /// <summary>
      /// The name is kept in three separate fields. A full name needs them joined, for example
      /// Timnominanombre, then a space, then the two surnames.
      /// </summary>
      [XmlElement(ElementName="TimNominaNombre")]
      public string gxTpr_Timnominanombre
      {
         get { return gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominanombre ; }
         set { gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominanombre = value; }
      }

      [XmlElement(ElementName="TimNominaApellidoPaterno")]
      public string gxTpr_Timnominaapellidopaterno
      {
         get { return gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominaapellidopaterno ; }
         set { gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominaapellidopaterno = value; }
      }

      [XmlElement(ElementName="TimNominaApellidoMaterno")]
      public string gxTpr_Timnominaapellidomaterno
      {
         get { return gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominaapellidomaterno ; }
         set { gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominaapellidomaterno = value; }
      }

      /// <summary>
      /// Mensaje holds the check's message as given; the setter neither trims it nor limits its
      /// length.
      /// </summary>
      [XmlElement(ElementName="Mensaje")]
      public string gxTpr_Mensaje
      {
         get { return gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Mensaje ; }
         set { gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Mensaje = value; }
      }

      public void initialize( )
      {
         // Seven resets cover every string field. Only the long id is left at its default of 0, so
         // an empty item reads as receipt 0.
         gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Cveftemt = "";
         gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominanumempleado = "";
         gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominarfc = "";
         gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominanombre = "";
         gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominaapellidopaterno = "";
         gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominaapellidomaterno = "";
         gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Mensaje = "";
      }

      protected string gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Cveftemt ;
      protected long gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominaid ;
      protected string gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominanumempleado ;
      protected string gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominarfc ;
      protected string gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominanombre ;
      protected string gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominaapellidopaterno ;
      protected string gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Timnominaapellidomaterno ;
      protected string gxTv_SdtSDTErrorNomina_SDTErrorNominaItem_Mensaje ;
   }

}
