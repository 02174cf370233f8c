/*
 * Carries a donee invoice as a tree of plain properties, each tagged with the XML element name a
 * serializer writes it under. Both constructors end in initialize. It sets the twelve header
 * strings to empty and builds a fresh emitter, receiver, items, taxes and donee part, so a new
 * instance has no null member until a setter stores one. The emitter, receiver, items and taxes
 * reuse the nested types declared beside SdtFacturaSDT2, so code that fills those parts for a
 * plain invoice fills them here the same way. The class does not derive from SdtFacturaSDT2, so
 * neither can stand in for the other.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// An invoice of an authorized donee (donataria) as a CFDI 3.3 document for the stamping
   /// provider's JSON service: the voucher as any invoice's (SdtFacturaSDT2's parts) and the donee
   /// complement.
   /// </summary>
   [Serializable]
   public class SdtFacturaDonatariaSDT : GxUserType
   {
      /// <summary>
      /// Leaves context as the inherited member holds it, so the nested parts that initialize
      /// builds receive that same value; use the other constructor when they need a specific
      /// context.
      /// </summary>
      public SdtFacturaDonatariaSDT( )
      {
         initialize();
      }

      /// <summary>
      /// Context must be stored before initialize runs, because initialize passes it to every
      /// nested part it creates; swapping the two lines would give the emitter, receiver, items,
      /// taxes and donee part the earlier value instead.
      /// </summary>
      public SdtFacturaDonatariaSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="Version")]
      public string gxTpr_Version
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Version ; }
         set { gxTv_SdtFacturaDonatariaSDT_Version = value; }
      }

      [XmlElement(ElementName="Serie")]
      public string gxTpr_Serie
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Serie ; }
         set { gxTv_SdtFacturaDonatariaSDT_Serie = value; }
      }

      [XmlElement(ElementName="Folio")]
      public string gxTpr_Folio
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Folio ; }
         set { gxTv_SdtFacturaDonatariaSDT_Folio = value; }
      }

      /// <summary>
      /// The date is a string and the class neither parses nor formats it, so it reaches the output
      /// exactly as the caller wrote it.
      /// </summary>
      [XmlElement(ElementName="Fecha")]
      public string gxTpr_Fecha
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Fecha ; }
         set { gxTv_SdtFacturaDonatariaSDT_Fecha = value; }
      }

      [XmlElement(ElementName="FormaPago")]
      public string gxTpr_Formapago
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Formapago ; }
         set { gxTv_SdtFacturaDonatariaSDT_Formapago = value; }
      }

      /// <summary>
      /// SubTotal, Descuento and Total are strings and the class does no arithmetic on them: with
      /// SubTotal "100.00" and Descuento "10.00", Total stays whatever was set, empty on a new
      /// instance, so the caller writes every amount already formatted and consistent.
      /// </summary>
      [XmlElement(ElementName="SubTotal")]
      public string gxTpr_Subtotal
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Subtotal ; }
         set { gxTv_SdtFacturaDonatariaSDT_Subtotal = value; }
      }

      [XmlElement(ElementName="Descuento")]
      public string gxTpr_Descuento
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Descuento ; }
         set { gxTv_SdtFacturaDonatariaSDT_Descuento = value; }
      }

      [XmlElement(ElementName="Moneda")]
      public string gxTpr_Moneda
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Moneda ; }
         set { gxTv_SdtFacturaDonatariaSDT_Moneda = value; }
      }

      [XmlElement(ElementName="Total")]
      public string gxTpr_Total
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Total ; }
         set { gxTv_SdtFacturaDonatariaSDT_Total = value; }
      }

      [XmlElement(ElementName="TipoDeComprobante")]
      public string gxTpr_Tipodecomprobante
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Tipodecomprobante ; }
         set { gxTv_SdtFacturaDonatariaSDT_Tipodecomprobante = value; }
      }

      [XmlElement(ElementName="MetodoPago")]
      public string gxTpr_Metodopago
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Metodopago ; }
         set { gxTv_SdtFacturaDonatariaSDT_Metodopago = value; }
      }

      [XmlElement(ElementName="LugarExpedicion")]
      public string gxTpr_Lugarexpedicion
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Lugarexpedicion ; }
         set { gxTv_SdtFacturaDonatariaSDT_Lugarexpedicion = value; }
      }

      /// <summary>
      /// The setter stores the reference it is given, with no copy and no null check, so an emitter
      /// assigned to two invoices is shared and a change through one shows in both.
      /// </summary>
      [XmlElement(ElementName="Emisor")]
      public SdtFacturaSDT2_Emisor gxTpr_Emisor
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Emisor ; }
         set { gxTv_SdtFacturaDonatariaSDT_Emisor = value; }
      }

      [XmlElement(ElementName="Receptor")]
      public SdtFacturaSDT2_Receptor gxTpr_Receptor
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Receptor ; }
         set { gxTv_SdtFacturaDonatariaSDT_Receptor = value; }
      }

      [XmlElement(ElementName="Conceptos")]
      public SdtFacturaSDT2_Conceptos gxTpr_Conceptos
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Conceptos ; }
         set { gxTv_SdtFacturaDonatariaSDT_Conceptos = value; }
      }

      [XmlElement(ElementName="Impuestos")]
      public SdtFacturaSDT2_Impuestos gxTpr_Impuestos
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Impuestos ; }
         set { gxTv_SdtFacturaDonatariaSDT_Impuestos = value; }
      }

      /// <summary>
      /// Unlike the other element names, this one is the literal string "donat:Donatarias" with its
      /// prefix inside the name, and no Namespace is set on the attribute.
      /// </summary>
      [XmlElement(ElementName="donat:Donatarias")]
      public SdtFacturaDonatariaSDT_Donatarias gxTpr_Donatarias
      {
         get { return gxTv_SdtFacturaDonatariaSDT_Donatarias ; }
         set { gxTv_SdtFacturaDonatariaSDT_Donatarias = value; }
      }

      /// <summary>
      /// Calling this again on a filled instance empties the strings and swaps each nested part for
      /// a new empty one; anyone still holding the old emitter, items or complement keeps the old
      /// data, now detached from this invoice.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaDonatariaSDT_Version = "";
         gxTv_SdtFacturaDonatariaSDT_Serie = "";
         gxTv_SdtFacturaDonatariaSDT_Folio = "";
         gxTv_SdtFacturaDonatariaSDT_Fecha = "";
         gxTv_SdtFacturaDonatariaSDT_Formapago = "";
         gxTv_SdtFacturaDonatariaSDT_Subtotal = "";
         gxTv_SdtFacturaDonatariaSDT_Descuento = "";
         gxTv_SdtFacturaDonatariaSDT_Moneda = "";
         gxTv_SdtFacturaDonatariaSDT_Total = "";
         gxTv_SdtFacturaDonatariaSDT_Tipodecomprobante = "";
         gxTv_SdtFacturaDonatariaSDT_Metodopago = "";
         gxTv_SdtFacturaDonatariaSDT_Lugarexpedicion = "";
         gxTv_SdtFacturaDonatariaSDT_Emisor = new SdtFacturaSDT2_Emisor(context);
         gxTv_SdtFacturaDonatariaSDT_Receptor = new SdtFacturaSDT2_Receptor(context);
         gxTv_SdtFacturaDonatariaSDT_Conceptos = new SdtFacturaSDT2_Conceptos(context);
         gxTv_SdtFacturaDonatariaSDT_Impuestos = new SdtFacturaSDT2_Impuestos(context);
         // The donee part is created with the same context as the shared voucher parts, so all
         // five children of one invoice start with one context.
         gxTv_SdtFacturaDonatariaSDT_Donatarias = new SdtFacturaDonatariaSDT_Donatarias(context);
      }

      /// <summary>
      /// Backing fields are protected, so a subclass can reach them without going through the
      /// properties.
      /// </summary>
      protected string gxTv_SdtFacturaDonatariaSDT_Version ;
      protected string gxTv_SdtFacturaDonatariaSDT_Serie ;
      protected string gxTv_SdtFacturaDonatariaSDT_Folio ;
      protected string gxTv_SdtFacturaDonatariaSDT_Fecha ;
      protected string gxTv_SdtFacturaDonatariaSDT_Formapago ;
      protected string gxTv_SdtFacturaDonatariaSDT_Subtotal ;
      protected string gxTv_SdtFacturaDonatariaSDT_Descuento ;
      protected string gxTv_SdtFacturaDonatariaSDT_Moneda ;
      protected string gxTv_SdtFacturaDonatariaSDT_Total ;
      protected string gxTv_SdtFacturaDonatariaSDT_Tipodecomprobante ;
      protected string gxTv_SdtFacturaDonatariaSDT_Metodopago ;
      protected string gxTv_SdtFacturaDonatariaSDT_Lugarexpedicion ;
      protected SdtFacturaSDT2_Emisor gxTv_SdtFacturaDonatariaSDT_Emisor ;
      protected SdtFacturaSDT2_Receptor gxTv_SdtFacturaDonatariaSDT_Receptor ;
      protected SdtFacturaSDT2_Conceptos gxTv_SdtFacturaDonatariaSDT_Conceptos ;
      protected SdtFacturaSDT2_Impuestos gxTv_SdtFacturaDonatariaSDT_Impuestos ;
      protected SdtFacturaDonatariaSDT_Donatarias gxTv_SdtFacturaDonatariaSDT_Donatarias ;
   }

}
