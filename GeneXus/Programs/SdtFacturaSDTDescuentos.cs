/*
 * Holds one discounted invoice as plain text fields plus four nested parts: related CFDIs, issuer,
 * receiver and concepts. Each field has a get/set property whose XmlElement attribute fixes the
 * element name the XML serializer writes or reads. Both constructors end in initialize, which
 * blanks every text field and builds each nested part with the same context, so a freshly built
 * object returns no null from any getter. Callers fill the fields through the properties and then
 * pass the object on. No value is validated, formatted or computed here.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// An invoice with discounts as a CFDI 3.3 document for the stamping provider's JSON service: the
   /// voucher, the CFDI it relates to, its issuer and receiver and its concepts.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDTDescuentos : GxUserType
   {
      /// <summary>
      /// Public parameterless constructor, which XmlSerializer needs in order to build the object
      /// when reading XML. initialize then runs with whatever context the inherited context field
      /// already holds, and the nested parts receive that same value.
      /// </summary>
      public SdtFacturaSDTDescuentos( )
      {
         initialize();
      }

      public SdtFacturaSDTDescuentos( IGxContext context )
      {
         // The context must be stored before initialize runs, because initialize passes this field
         // to every nested part it creates. Swapping the two lines would leave the children
         // holding the earlier value.
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Each property is a straight pass-through to its protected field. The setter stores the
      /// value as given, with no trimming, check or conversion, and the getter returns it
      /// unchanged.
      /// </summary>
      [XmlElement(ElementName="Version")]
      public string gxTpr_Version
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Version ; }
         set { gxTv_SdtFacturaSDTDescuentos_Version = value; }
      }

      [XmlElement(ElementName="Serie")]
      public string gxTpr_Serie
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Serie ; }
         set { gxTv_SdtFacturaSDTDescuentos_Serie = value; }
      }

      [XmlElement(ElementName="Folio")]
      public string gxTpr_Folio
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Folio ; }
         set { gxTv_SdtFacturaSDTDescuentos_Folio = value; }
      }

      [XmlElement(ElementName="Fecha")]
      public string gxTpr_Fecha
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Fecha ; }
         set { gxTv_SdtFacturaSDTDescuentos_Fecha = value; }
      }

      [XmlElement(ElementName="FormaPago")]
      public string gxTpr_Formapago
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Formapago ; }
         set { gxTv_SdtFacturaSDTDescuentos_Formapago = value; }
      }

      /// <summary>
      /// SubTotal and Total are kept as text, not numbers, so an amount is written exactly as the
      /// caller formatted it: "1500.00" stays "1500.00" and "1500" stays "1500". Nothing here
      /// checks that it parses or that Total agrees with the concepts.
      /// </summary>
      [XmlElement(ElementName="SubTotal")]
      public string gxTpr_Subtotal
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Subtotal ; }
         set { gxTv_SdtFacturaSDTDescuentos_Subtotal = value; }
      }

      [XmlElement(ElementName="Moneda")]
      public string gxTpr_Moneda
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Moneda ; }
         set { gxTv_SdtFacturaSDTDescuentos_Moneda = value; }
      }

      [XmlElement(ElementName="Total")]
      public string gxTpr_Total
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Total ; }
         set { gxTv_SdtFacturaSDTDescuentos_Total = value; }
      }

      [XmlElement(ElementName="TipoDeComprobante")]
      public string gxTpr_Tipodecomprobante
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Tipodecomprobante ; }
         set { gxTv_SdtFacturaSDTDescuentos_Tipodecomprobante = value; }
      }

      [XmlElement(ElementName="MetodoPago")]
      public string gxTpr_Metodopago
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Metodopago ; }
         set { gxTv_SdtFacturaSDTDescuentos_Metodopago = value; }
      }

      [XmlElement(ElementName="LugarExpedicion")]
      public string gxTpr_Lugarexpedicion
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Lugarexpedicion ; }
         set { gxTv_SdtFacturaSDTDescuentos_Lugarexpedicion = value; }
      }

      /// <summary>
      /// Setting a nested part stores the caller's reference, not a copy, so the caller and this
      /// invoice share one object and later edits through either are seen by both. Assigning null
      /// replaces the part built by initialize, and the getter then returns null.
      /// </summary>
      [XmlElement(ElementName="CfdiRelacionados")]
      public SdtFacturaSDTDescuentos_CfdiRelacionados gxTpr_Cfdirelacionados
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Cfdirelacionados ; }
         set { gxTv_SdtFacturaSDTDescuentos_Cfdirelacionados = value; }
      }

      [XmlElement(ElementName="Emisor")]
      public SdtFacturaSDTDescuentos_Emisor gxTpr_Emisor
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Emisor ; }
         set { gxTv_SdtFacturaSDTDescuentos_Emisor = value; }
      }

      [XmlElement(ElementName="Receptor")]
      public SdtFacturaSDTDescuentos_Receptor gxTpr_Receptor
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Receptor ; }
         set { gxTv_SdtFacturaSDTDescuentos_Receptor = value; }
      }

      [XmlElement(ElementName="Conceptos")]
      public SdtFacturaSDTDescuentos_Conceptos gxTpr_Conceptos
      {
         get { return gxTv_SdtFacturaSDTDescuentos_Conceptos ; }
         set { gxTv_SdtFacturaSDTDescuentos_Conceptos = value; }
      }

      /// <summary>
      /// Resets the object to its empty state: every text field becomes "" and each nested part is
      /// replaced by a fresh instance. Both constructors call it. Calling it again later discards
      /// all content, including the concepts and related CFDIs set so far.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDTDescuentos_Version = "";
         gxTv_SdtFacturaSDTDescuentos_Serie = "";
         gxTv_SdtFacturaSDTDescuentos_Folio = "";
         gxTv_SdtFacturaSDTDescuentos_Fecha = "";
         gxTv_SdtFacturaSDTDescuentos_Formapago = "";
         gxTv_SdtFacturaSDTDescuentos_Subtotal = "";
         gxTv_SdtFacturaSDTDescuentos_Moneda = "";
         gxTv_SdtFacturaSDTDescuentos_Total = "";
         gxTv_SdtFacturaSDTDescuentos_Tipodecomprobante = "";
         gxTv_SdtFacturaSDTDescuentos_Metodopago = "";
         gxTv_SdtFacturaSDTDescuentos_Lugarexpedicion = "";
         // Nested parts are built eagerly, so a caller can write invoice.gxTpr_Emisor.gxTpr_Rfc
         // straight after construction without creating the issuer first.
         gxTv_SdtFacturaSDTDescuentos_Cfdirelacionados = new SdtFacturaSDTDescuentos_CfdiRelacionados(context);
         gxTv_SdtFacturaSDTDescuentos_Emisor = new SdtFacturaSDTDescuentos_Emisor(context);
         gxTv_SdtFacturaSDTDescuentos_Receptor = new SdtFacturaSDTDescuentos_Receptor(context);
         gxTv_SdtFacturaSDTDescuentos_Conceptos = new SdtFacturaSDTDescuentos_Conceptos(context);
      }

      /// <summary>
      /// The backing fields are protected, so a derived type can read or write them directly and
      /// skip the properties.
      /// </summary>
      protected string gxTv_SdtFacturaSDTDescuentos_Version ;
      protected string gxTv_SdtFacturaSDTDescuentos_Serie ;
      protected string gxTv_SdtFacturaSDTDescuentos_Folio ;
      protected string gxTv_SdtFacturaSDTDescuentos_Fecha ;
      protected string gxTv_SdtFacturaSDTDescuentos_Formapago ;
      protected string gxTv_SdtFacturaSDTDescuentos_Subtotal ;
      protected string gxTv_SdtFacturaSDTDescuentos_Moneda ;
      protected string gxTv_SdtFacturaSDTDescuentos_Total ;
      protected string gxTv_SdtFacturaSDTDescuentos_Tipodecomprobante ;
      protected string gxTv_SdtFacturaSDTDescuentos_Metodopago ;
      protected string gxTv_SdtFacturaSDTDescuentos_Lugarexpedicion ;
      protected SdtFacturaSDTDescuentos_CfdiRelacionados gxTv_SdtFacturaSDTDescuentos_Cfdirelacionados ;
      protected SdtFacturaSDTDescuentos_Emisor gxTv_SdtFacturaSDTDescuentos_Emisor ;
      protected SdtFacturaSDTDescuentos_Receptor gxTv_SdtFacturaSDTDescuentos_Receptor ;
      protected SdtFacturaSDTDescuentos_Conceptos gxTv_SdtFacturaSDTDescuentos_Conceptos ;
   }

}
