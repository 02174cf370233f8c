/*
 * Holds one payroll receipt: twelve voucher fields kept as text, the issuer, receiver and concepts
 * as nested objects, and a collection of complements in which the payroll data sits. Both
 * constructors end in initialize, which blanks the text fields and builds every nested part and
 * the complement collection with the same context. The payroll data is reached through two levels
 * of collections, Complemento and then its any items, each any item holding one nomina12 object.
 * initialize adds no item to the complement collection, so the payroll data only has a place once
 * a caller adds a complement item.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A payroll receipt as a CFDI 3.3 document for the stamping provider's JSON service: the voucher,
   /// its issuer and receiver, its one concept and the payroll complement.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTNomina : GxUserType
   {
      /// <summary>
      /// Public parameterless constructor, as XmlSerializer needs to build the object when reading
      /// XML. initialize then hands on whatever context the inherited field already holds.
      /// </summary>
      public SdtFacturaSDTNomina( )
      {
         initialize();
      }

      public SdtFacturaSDTNomina( IGxContext context )
      {
         // Stored before initialize, so the issuer, receiver, concepts and complement collection
         // are all created with this context and not an earlier one.
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="Version")]
      public string gxTpr_Version
      {
         get { return gxTv_SdtFacturaSDTNomina_Version ; }
         set { gxTv_SdtFacturaSDTNomina_Version = value; }
      }

      [XmlElement(ElementName="Serie")]
      public string gxTpr_Serie
      {
         get { return gxTv_SdtFacturaSDTNomina_Serie ; }
         set { gxTv_SdtFacturaSDTNomina_Serie = value; }
      }

      [XmlElement(ElementName="Folio")]
      public string gxTpr_Folio
      {
         get { return gxTv_SdtFacturaSDTNomina_Folio ; }
         set { gxTv_SdtFacturaSDTNomina_Folio = value; }
      }

      [XmlElement(ElementName="Fecha")]
      public string gxTpr_Fecha
      {
         get { return gxTv_SdtFacturaSDTNomina_Fecha ; }
         set { gxTv_SdtFacturaSDTNomina_Fecha = value; }
      }

      [XmlElement(ElementName="FormaPago")]
      public string gxTpr_Formapago
      {
         get { return gxTv_SdtFacturaSDTNomina_Formapago ; }
         set { gxTv_SdtFacturaSDTNomina_Formapago = value; }
      }

      [XmlElement(ElementName="SubTotal")]
      public string gxTpr_Subtotal
      {
         get { return gxTv_SdtFacturaSDTNomina_Subtotal ; }
         set { gxTv_SdtFacturaSDTNomina_Subtotal = value; }
      }

      [XmlElement(ElementName="Descuento")]
      public string gxTpr_Descuento
      {
         // Descuento is kept as text beside SubTotal and Total, and none of the three is derived
         // from another here. Setting SubTotal "1000.00" and Descuento "150.00" leaves Total at ""
         // until the caller sets it.
         get { return gxTv_SdtFacturaSDTNomina_Descuento ; }
         set { gxTv_SdtFacturaSDTNomina_Descuento = value; }
      }

      [XmlElement(ElementName="Moneda")]
      public string gxTpr_Moneda
      {
         get { return gxTv_SdtFacturaSDTNomina_Moneda ; }
         set { gxTv_SdtFacturaSDTNomina_Moneda = value; }
      }

      [XmlElement(ElementName="Total")]
      public string gxTpr_Total
      {
         get { return gxTv_SdtFacturaSDTNomina_Total ; }
         set { gxTv_SdtFacturaSDTNomina_Total = value; }
      }

      [XmlElement(ElementName="TipoDeComprobante")]
      public string gxTpr_Tipodecomprobante
      {
         get { return gxTv_SdtFacturaSDTNomina_Tipodecomprobante ; }
         set { gxTv_SdtFacturaSDTNomina_Tipodecomprobante = value; }
      }

      [XmlElement(ElementName="MetodoPago")]
      public string gxTpr_Metodopago
      {
         get { return gxTv_SdtFacturaSDTNomina_Metodopago ; }
         set { gxTv_SdtFacturaSDTNomina_Metodopago = value; }
      }

      [XmlElement(ElementName="LugarExpedicion")]
      public string gxTpr_Lugarexpedicion
      {
         get { return gxTv_SdtFacturaSDTNomina_Lugarexpedicion ; }
         set { gxTv_SdtFacturaSDTNomina_Lugarexpedicion = value; }
      }

      [XmlElement(ElementName="Emisor")]
      public SdtFacturaSDTNomina_Emisor gxTpr_Emisor
      {
         // Setting a nested part stores the caller's reference rather than a copy, so both sides
         // see later edits. Null is accepted and is then what the getter returns.
         get { return gxTv_SdtFacturaSDTNomina_Emisor ; }
         set { gxTv_SdtFacturaSDTNomina_Emisor = value; }
      }

      [XmlElement(ElementName="Receptor")]
      public SdtFacturaSDTNomina_Receptor gxTpr_Receptor
      {
         get { return gxTv_SdtFacturaSDTNomina_Receptor ; }
         set { gxTv_SdtFacturaSDTNomina_Receptor = value; }
      }

      [XmlElement(ElementName="Conceptos")]
      public SdtFacturaSDTNomina_Conceptos gxTpr_Conceptos
      {
         get { return gxTv_SdtFacturaSDTNomina_Conceptos ; }
         set { gxTv_SdtFacturaSDTNomina_Conceptos = value; }
      }

      [XmlElement(ElementName="Complemento")]
      public GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem> gxTpr_Complemento
      {
         // Complemento is a collection, so one receipt can carry several complement items. Each
         // item holds its own collection of any items, and each of those holds one nomina12
         // object.
         get { return gxTv_SdtFacturaSDTNomina_Complemento ; }
         set { gxTv_SdtFacturaSDTNomina_Complemento = value; }
      }

      /// <summary>
      /// Blanks all twelve text fields and replaces every nested part with a new instance. Calling
      /// it on a filled object discards the issuer, receiver, concepts and all complements.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTNomina_Version = "";
         gxTv_SdtFacturaSDTNomina_Serie = "";
         gxTv_SdtFacturaSDTNomina_Folio = "";
         gxTv_SdtFacturaSDTNomina_Fecha = "";
         gxTv_SdtFacturaSDTNomina_Formapago = "";
         gxTv_SdtFacturaSDTNomina_Subtotal = "";
         gxTv_SdtFacturaSDTNomina_Descuento = "";
         gxTv_SdtFacturaSDTNomina_Moneda = "";
         gxTv_SdtFacturaSDTNomina_Total = "";
         gxTv_SdtFacturaSDTNomina_Tipodecomprobante = "";
         gxTv_SdtFacturaSDTNomina_Metodopago = "";
         gxTv_SdtFacturaSDTNomina_Lugarexpedicion = "";
         gxTv_SdtFacturaSDTNomina_Emisor = new SdtFacturaSDTNomina_Emisor(context);
         gxTv_SdtFacturaSDTNomina_Receptor = new SdtFacturaSDTNomina_Receptor(context);
         gxTv_SdtFacturaSDTNomina_Conceptos = new SdtFacturaSDTNomina_Conceptos(context);
         // The collection gets this object's context and the names "Complemento" and
         // "Facturacion"; initialize puts no item in it.
         gxTv_SdtFacturaSDTNomina_Complemento = new GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem>( context, "Complemento", "Facturacion");
      }

      /// <summary>
      /// The backing fields are protected, so derived types can read or write them directly and
      /// bypass the properties.
      /// </summary>
      protected string gxTv_SdtFacturaSDTNomina_Version ;
      protected string gxTv_SdtFacturaSDTNomina_Serie ;
      protected string gxTv_SdtFacturaSDTNomina_Folio ;
      protected string gxTv_SdtFacturaSDTNomina_Fecha ;
      protected string gxTv_SdtFacturaSDTNomina_Formapago ;
      protected string gxTv_SdtFacturaSDTNomina_Subtotal ;
      protected string gxTv_SdtFacturaSDTNomina_Descuento ;
      protected string gxTv_SdtFacturaSDTNomina_Moneda ;
      protected string gxTv_SdtFacturaSDTNomina_Total ;
      protected string gxTv_SdtFacturaSDTNomina_Tipodecomprobante ;
      protected string gxTv_SdtFacturaSDTNomina_Metodopago ;
      protected string gxTv_SdtFacturaSDTNomina_Lugarexpedicion ;
      protected SdtFacturaSDTNomina_Emisor gxTv_SdtFacturaSDTNomina_Emisor ;
      protected SdtFacturaSDTNomina_Receptor gxTv_SdtFacturaSDTNomina_Receptor ;
      protected SdtFacturaSDTNomina_Conceptos gxTv_SdtFacturaSDTNomina_Conceptos ;
      protected GXBaseCollection<SdtFacturaSDTNomina_ComplementoItem> gxTv_SdtFacturaSDTNomina_Complemento ;
   }

}
