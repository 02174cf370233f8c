/*
 * Describes one configured payroll type as four strings and two ints. XmlElement attributes fix
 * the names XmlSerializer uses, such as NominaId for gxTpr_Nominaid. initialize empties only the
 * strings, so Nominaid and Tipoproductopago stay at 0, and an item that is built but never filled
 * refers to payroll 0 and payment product 0. The context-taking constructor sets the inherited
 * context before initialize runs.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One payroll type configured for a payroll: the payroll, its name, the type and its name, and
   /// the payment product.
   /// </summary>
   [Serializable]
   public class SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem : GxUserType
   {
      public SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem( )
      {
         initialize();
      }

      public SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// This uses the same element name, CveFteMT, as SdtSDTErrorNomina_SDTErrorNominaItem, so XML
      /// from either type carries this value under one tag.
      /// </summary>
      [XmlElement(ElementName="CveFteMT")]
      public string gxTpr_Cveftemt
      {
         get { return gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Cveftemt ; }
         set { gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Cveftemt = value; }
      }

      /// <summary>
      /// An int holds -2,147,483,648 to 2,147,483,647, a narrower range than the long ids of the
      /// error items in this program.
      /// </summary>
      [XmlElement(ElementName="NominaId")]
      public int gxTpr_Nominaid
      {
         get { return gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Nominaid ; }
         set { gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Nominaid = value; }
      }

      /// <summary>
      /// The name fields travel alongside their ids, so XML built from an item shows both without
      /// another lookup.
      /// </summary>
      [XmlElement(ElementName="NominaNombre")]
      public string gxTpr_Nominanombre
      {
         get { return gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Nominanombre ; }
         set { gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Nominanombre = value; }
      }

      /// <summary>
      /// TipoNomina is text, not a number, so it is stored and compared exactly as written, spaces
      /// included.
      /// </summary>
      [XmlElement(ElementName="TipoNomina")]
      public string gxTpr_Tiponomina
      {
         get { return gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Tiponomina ; }
         set { gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Tiponomina = value; }
      }

      [XmlElement(ElementName="TipoNominaNombre")]
      public string gxTpr_Tiponominanombre
      {
         get { return gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Tiponominanombre ; }
         set { gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Tiponominanombre = value; }
      }

      /// <summary>
      /// The payment product is an int code that defaults to 0 when it is never set.
      /// </summary>
      [XmlElement(ElementName="TipoProductoPago")]
      public int gxTpr_Tipoproductopago
      {
         get { return gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Tipoproductopago ; }
         set { gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Tipoproductopago = value; }
      }

      public void initialize( )
      {
         // There are four resets for four strings; the two int fields are not touched here and
         // keep their C# defaults.
         gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Cveftemt = "";
         gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Nominanombre = "";
         gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Tiponomina = "";
         gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Tiponominanombre = "";
      }

      protected string gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Cveftemt ;
      protected int gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Nominaid ;
      protected string gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Nominanombre ;
      protected string gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Tiponomina ;
      protected string gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Tiponominanombre ;
      protected int gxTv_SdtSDTConfTimCFDINominaTipoNom_SDTConfTimCFDINominaTipoNomItem_Tipoproductopago ;
   }

}
