/*
 * Models the voucher as a tree of serializable classes: the root holds twelve header strings and
 * four parts, and the taxes part holds a withheld and a transferred group. The items and each tax
 * group wrap a GXBaseCollection of entry objects. Every class follows one pattern: both
 * constructors end in initialize, which empties its strings and builds each child with the
 * parent's context. Building the root therefore builds the whole tree down to three empty
 * collections. Properties only read and write backing fields; nothing validates, formats or
 * totals, so every amount and key is written by the caller as it must appear.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The CFDI 3.3 voucher of an invoice as creasdtjsonfactura fills it for the stamping service: its header, emitter, receiver, items (Conceptos) and taxes.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDT2 : GxUserType
   {
      /// <summary>
      /// Leaves context as inherited, so the whole tree built by initialize gets that value.
      /// </summary>
      public SdtFacturaSDT2( )
      {
         initialize();
      }

      /// <summary>
      /// Context is set first because initialize hands it down to the emitter, receiver, items and
      /// taxes, and through them to the three collections; reversing the lines would give the tree
      /// the earlier value.
      /// </summary>
      public SdtFacturaSDT2( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="Version")]
      public string gxTpr_Version
      {
         get { return gxTv_SdtFacturaSDT2_Version ; }
         set { gxTv_SdtFacturaSDT2_Version = value; }
      }

      [XmlElement(ElementName="Serie")]
      public string gxTpr_Serie
      {
         get { return gxTv_SdtFacturaSDT2_Serie ; }
         set { gxTv_SdtFacturaSDT2_Serie = value; }
      }

      [XmlElement(ElementName="Folio")]
      public string gxTpr_Folio
      {
         get { return gxTv_SdtFacturaSDT2_Folio ; }
         set { gxTv_SdtFacturaSDT2_Folio = value; }
      }

      [XmlElement(ElementName="Fecha")]
      public string gxTpr_Fecha
      {
         get { return gxTv_SdtFacturaSDT2_Fecha ; }
         set { gxTv_SdtFacturaSDT2_Fecha = value; }
      }

      [XmlElement(ElementName="FormaPago")]
      public string gxTpr_Formapago
      {
         get { return gxTv_SdtFacturaSDT2_Formapago ; }
         set { gxTv_SdtFacturaSDT2_Formapago = value; }
      }

      /// <summary>
      /// The money fields SubTotal, Descuento and Total are strings: the class keeps no numeric
      /// form and checks no relation among them, so SubTotal "200.00" with Descuento "0.00" leaves
      /// Total as set, empty on a new instance.
      /// </summary>
      [XmlElement(ElementName="SubTotal")]
      public string gxTpr_Subtotal
      {
         get { return gxTv_SdtFacturaSDT2_Subtotal ; }
         set { gxTv_SdtFacturaSDT2_Subtotal = value; }
      }

      [XmlElement(ElementName="Descuento")]
      public string gxTpr_Descuento
      {
         get { return gxTv_SdtFacturaSDT2_Descuento ; }
         set { gxTv_SdtFacturaSDT2_Descuento = value; }
      }

      [XmlElement(ElementName="Moneda")]
      public string gxTpr_Moneda
      {
         get { return gxTv_SdtFacturaSDT2_Moneda ; }
         set { gxTv_SdtFacturaSDT2_Moneda = value; }
      }

      [XmlElement(ElementName="Total")]
      public string gxTpr_Total
      {
         get { return gxTv_SdtFacturaSDT2_Total ; }
         set { gxTv_SdtFacturaSDT2_Total = value; }
      }

      /// <summary>
      /// TipoDeComprobante and MetodoPago are free strings here; no list of allowed values is
      /// checked, so an unknown code passes to the output unchanged.
      /// </summary>
      [XmlElement(ElementName="TipoDeComprobante")]
      public string gxTpr_Tipodecomprobante
      {
         get { return gxTv_SdtFacturaSDT2_Tipodecomprobante ; }
         set { gxTv_SdtFacturaSDT2_Tipodecomprobante = value; }
      }

      [XmlElement(ElementName="MetodoPago")]
      public string gxTpr_Metodopago
      {
         get { return gxTv_SdtFacturaSDT2_Metodopago ; }
         set { gxTv_SdtFacturaSDT2_Metodopago = value; }
      }

      [XmlElement(ElementName="LugarExpedicion")]
      public string gxTpr_Lugarexpedicion
      {
         get { return gxTv_SdtFacturaSDT2_Lugarexpedicion ; }
         set { gxTv_SdtFacturaSDT2_Lugarexpedicion = value; }
      }

      /// <summary>
      /// Replacing a part stores the given reference as is; assigning null leaves the voucher with
      /// no emitter, and assigning one object to two vouchers makes them share it.
      /// </summary>
      [XmlElement(ElementName="Emisor")]
      public SdtFacturaSDT2_Emisor gxTpr_Emisor
      {
         get { return gxTv_SdtFacturaSDT2_Emisor ; }
         set { gxTv_SdtFacturaSDT2_Emisor = value; }
      }

      [XmlElement(ElementName="Receptor")]
      public SdtFacturaSDT2_Receptor gxTpr_Receptor
      {
         get { return gxTv_SdtFacturaSDT2_Receptor ; }
         set { gxTv_SdtFacturaSDT2_Receptor = value; }
      }

      /// <summary>
      /// Items live one level down, in the Concepto collection of this part, so adding an item goes
      /// through gxTpr_Conceptos.gxTpr_Concepto.
      /// </summary>
      [XmlElement(ElementName="Conceptos")]
      public SdtFacturaSDT2_Conceptos gxTpr_Conceptos
      {
         get { return gxTv_SdtFacturaSDT2_Conceptos ; }
         set { gxTv_SdtFacturaSDT2_Conceptos = value; }
      }

      [XmlElement(ElementName="Impuestos")]
      public SdtFacturaSDT2_Impuestos gxTpr_Impuestos
      {
         get { return gxTv_SdtFacturaSDT2_Impuestos ; }
         set { gxTv_SdtFacturaSDT2_Impuestos = value; }
      }

      /// <summary>
      /// Resets the header to empty strings and replaces every part with a new empty one, so a
      /// second call discards items and taxes already added; earlier references to the old parts
      /// keep their data.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDT2_Version = "";
         gxTv_SdtFacturaSDT2_Serie = "";
         gxTv_SdtFacturaSDT2_Folio = "";
         gxTv_SdtFacturaSDT2_Fecha = "";
         gxTv_SdtFacturaSDT2_Formapago = "";
         gxTv_SdtFacturaSDT2_Subtotal = "";
         gxTv_SdtFacturaSDT2_Descuento = "";
         gxTv_SdtFacturaSDT2_Moneda = "";
         gxTv_SdtFacturaSDT2_Total = "";
         gxTv_SdtFacturaSDT2_Tipodecomprobante = "";
         gxTv_SdtFacturaSDT2_Metodopago = "";
         gxTv_SdtFacturaSDT2_Lugarexpedicion = "";
         // Each part gets the parent's context at creation; a part replaced later through its
         // setter keeps whatever context it was built with.
         gxTv_SdtFacturaSDT2_Emisor = new SdtFacturaSDT2_Emisor( context);
         gxTv_SdtFacturaSDT2_Receptor = new SdtFacturaSDT2_Receptor( context);
         gxTv_SdtFacturaSDT2_Conceptos = new SdtFacturaSDT2_Conceptos( context);
         gxTv_SdtFacturaSDT2_Impuestos = new SdtFacturaSDT2_Impuestos( context);
      }

      protected string gxTv_SdtFacturaSDT2_Version ;
      protected string gxTv_SdtFacturaSDT2_Serie ;
      protected string gxTv_SdtFacturaSDT2_Folio ;
      protected string gxTv_SdtFacturaSDT2_Fecha ;
      protected string gxTv_SdtFacturaSDT2_Formapago ;
      protected string gxTv_SdtFacturaSDT2_Subtotal ;
      protected string gxTv_SdtFacturaSDT2_Descuento ;
      protected string gxTv_SdtFacturaSDT2_Moneda ;
      protected string gxTv_SdtFacturaSDT2_Total ;
      protected string gxTv_SdtFacturaSDT2_Tipodecomprobante ;
      protected string gxTv_SdtFacturaSDT2_Metodopago ;
      protected string gxTv_SdtFacturaSDT2_Lugarexpedicion ;
      protected SdtFacturaSDT2_Emisor gxTv_SdtFacturaSDT2_Emisor ;
      protected SdtFacturaSDT2_Receptor gxTv_SdtFacturaSDT2_Receptor ;
      protected SdtFacturaSDT2_Conceptos gxTv_SdtFacturaSDT2_Conceptos ;
      protected SdtFacturaSDT2_Impuestos gxTv_SdtFacturaSDT2_Impuestos ;
   }

   /// <summary>
   /// The emitter of the voucher.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDT2_Emisor : GxUserType
   {
      /// <summary>
      /// Like every class here, the parameterless form leaves context as inherited before
      /// initialize runs.
      /// </summary>
      public SdtFacturaSDT2_Emisor( )
      {
         initialize();
      }

      public SdtFacturaSDT2_Emisor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The tax ID, name and regime code are kept exactly as set; no length or pattern check is
      /// made.
      /// </summary>
      [XmlElement(ElementName="Rfc")]
      public string gxTpr_Rfc
      {
         get { return gxTv_SdtFacturaSDT2_Emisor_Rfc ; }
         set { gxTv_SdtFacturaSDT2_Emisor_Rfc = value; }
      }

      [XmlElement(ElementName="Nombre")]
      public string gxTpr_Nombre
      {
         get { return gxTv_SdtFacturaSDT2_Emisor_Nombre ; }
         set { gxTv_SdtFacturaSDT2_Emisor_Nombre = value; }
      }

      [XmlElement(ElementName="RegimenFiscal")]
      public string gxTpr_Regimenfiscal
      {
         get { return gxTv_SdtFacturaSDT2_Emisor_Regimenfiscal ; }
         set { gxTv_SdtFacturaSDT2_Emisor_Regimenfiscal = value; }
      }

      /// <summary>
      /// Empties the three strings; the emitter has no child objects to create.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDT2_Emisor_Rfc = "";
         gxTv_SdtFacturaSDT2_Emisor_Nombre = "";
         gxTv_SdtFacturaSDT2_Emisor_Regimenfiscal = "";
      }

      protected string gxTv_SdtFacturaSDT2_Emisor_Rfc ;
      protected string gxTv_SdtFacturaSDT2_Emisor_Nombre ;
      protected string gxTv_SdtFacturaSDT2_Emisor_Regimenfiscal ;
   }

   /// <summary>
   /// The receiver of the voucher and the use it gives it.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDT2_Receptor : GxUserType
   {
      public SdtFacturaSDT2_Receptor( )
      {
         initialize();
      }

      public SdtFacturaSDT2_Receptor( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Same three-string shape as the emitter, but the third element is UsoCFDI instead of
      /// RegimenFiscal, so the two classes are not interchangeable.
      /// </summary>
      [XmlElement(ElementName="Rfc")]
      public string gxTpr_Rfc
      {
         get { return gxTv_SdtFacturaSDT2_Receptor_Rfc ; }
         set { gxTv_SdtFacturaSDT2_Receptor_Rfc = value; }
      }

      [XmlElement(ElementName="Nombre")]
      public string gxTpr_Nombre
      {
         get { return gxTv_SdtFacturaSDT2_Receptor_Nombre ; }
         set { gxTv_SdtFacturaSDT2_Receptor_Nombre = value; }
      }

      /// <summary>
      /// UsoCFDI holds the receiver's use code as given and stays empty unless something sets it.
      /// </summary>
      [XmlElement(ElementName="UsoCFDI")]
      public string gxTpr_Usocfdi
      {
         get { return gxTv_SdtFacturaSDT2_Receptor_Usocfdi ; }
         set { gxTv_SdtFacturaSDT2_Receptor_Usocfdi = value; }
      }

      public void initialize( )
      {
         gxTv_SdtFacturaSDT2_Receptor_Rfc = "";
         gxTv_SdtFacturaSDT2_Receptor_Nombre = "";
         gxTv_SdtFacturaSDT2_Receptor_Usocfdi = "";
      }

      protected string gxTv_SdtFacturaSDT2_Receptor_Rfc ;
      protected string gxTv_SdtFacturaSDT2_Receptor_Nombre ;
      protected string gxTv_SdtFacturaSDT2_Receptor_Usocfdi ;
   }

   /// <summary>
   /// The items of the voucher.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDT2_Conceptos : GxUserType
   {
      public SdtFacturaSDT2_Conceptos( )
      {
         initialize();
      }

      public SdtFacturaSDT2_Conceptos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The setter replaces the whole collection reference, so items added to the old collection
      /// are no longer part of this voucher.
      /// </summary>
      [XmlElement(ElementName="Concepto")]
      public GXBaseCollection<SdtFacturaSDT2_Conceptos_ConceptoItem> gxTpr_Concepto
      {
         get { return gxTv_SdtFacturaSDT2_Conceptos_Concepto ; }
         set { gxTv_SdtFacturaSDT2_Conceptos_Concepto = value; }
      }

      public void initialize( )
      {
         // Starts with an empty collection built with the parent's context, the item name
         // "Concepto" that matches this property's element name, and "Facturacion"; a voucher with
         // no items added keeps this empty collection rather than null.
         gxTv_SdtFacturaSDT2_Conceptos_Concepto = new GXBaseCollection<SdtFacturaSDT2_Conceptos_ConceptoItem>( context, "Concepto", "Facturacion");
      }

      protected GXBaseCollection<SdtFacturaSDT2_Conceptos_ConceptoItem> gxTv_SdtFacturaSDT2_Conceptos_Concepto ;
   }

   /// <summary>
   /// One item: product or service key, quantity, unit, description, unit value, amount and discount.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDT2_Conceptos_ConceptoItem : GxUserType
   {
      /// <summary>
      /// Items built with this form and then added to the collection carry the inherited context,
      /// not necessarily the voucher's; passing the voucher's context keeps them alike.
      /// </summary>
      public SdtFacturaSDT2_Conceptos_ConceptoItem( )
      {
         initialize();
      }

      public SdtFacturaSDT2_Conceptos_ConceptoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="ClaveProdServ")]
      public string gxTpr_Claveprodserv
      {
         get { return gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Claveprodserv ; }
         set { gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Claveprodserv = value; }
      }

      [XmlElement(ElementName="NoIdentificacion")]
      public string gxTpr_Noidentificacion
      {
         get { return gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Noidentificacion ; }
         set { gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Noidentificacion = value; }
      }

      /// <summary>
      /// Cantidad is the only decimal in an item; unlike the string amounts it is not touched by
      /// initialize, so it starts at the language default of 0.
      /// </summary>
      [XmlElement(ElementName="Cantidad")]
      public decimal gxTpr_Cantidad
      {
         get { return gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Cantidad ; }
         set { gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Cantidad = value; }
      }

      [XmlElement(ElementName="ClaveUnidad")]
      public string gxTpr_Claveunidad
      {
         get { return gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Claveunidad ; }
         set { gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Claveunidad = value; }
      }

      [XmlElement(ElementName="Unidad")]
      public string gxTpr_Unidad
      {
         get { return gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Unidad ; }
         set { gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Unidad = value; }
      }

      [XmlElement(ElementName="Descripcion")]
      public string gxTpr_Descripcion
      {
         get { return gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Descripcion ; }
         set { gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Descripcion = value; }
      }

      /// <summary>
      /// ValorUnitario, Importe and Descuento are strings and nothing ties them to Cantidad: with
      /// Cantidad 3 and ValorUnitario "10.00", Importe holds only what the caller writes, such as
      /// "30.00".
      /// </summary>
      [XmlElement(ElementName="ValorUnitario")]
      public string gxTpr_Valorunitario
      {
         get { return gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Valorunitario ; }
         set { gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Valorunitario = value; }
      }

      [XmlElement(ElementName="Importe")]
      public string gxTpr_Importe
      {
         get { return gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Importe ; }
         set { gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Importe = value; }
      }

      [XmlElement(ElementName="Descuento")]
      public string gxTpr_Descuento
      {
         get { return gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Descuento ; }
         set { gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Descuento = value; }
      }

      /// <summary>
      /// Resets the eight strings but not Cantidad, so calling it again on a used item keeps the
      /// earlier quantity while clearing everything else.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Claveprodserv = "";
         gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Noidentificacion = "";
         gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Claveunidad = "";
         gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Unidad = "";
         gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Descripcion = "";
         gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Valorunitario = "";
         gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Importe = "";
         gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Descuento = "";
      }

      protected string gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Claveprodserv ;
      protected string gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Noidentificacion ;
      /// <summary>
      /// Decimal backing field for the quantity; declared among the strings but outside
      /// initialize's reset.
      /// </summary>
      protected decimal gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Cantidad ;
      protected string gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Claveunidad ;
      protected string gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Unidad ;
      protected string gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Descripcion ;
      protected string gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Valorunitario ;
      protected string gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Importe ;
      protected string gxTv_SdtFacturaSDT2_Conceptos_ConceptoItem_Descuento ;
   }

   /// <summary>
   /// The taxes of the voucher: totals withheld and transferred, and one entry a tax.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDT2_Impuestos : GxUserType
   {
      public SdtFacturaSDT2_Impuestos( )
      {
         initialize();
      }

      public SdtFacturaSDT2_Impuestos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Both totals are strings and are not summed from the entries below, so with two transferred
      /// entries of "16.00" and "8.00" the total stays what the caller set, not "24.00".
      /// </summary>
      [XmlElement(ElementName="TotalImpuestosRetenidos")]
      public string gxTpr_Totalimpuestosretenidos
      {
         get { return gxTv_SdtFacturaSDT2_Impuestos_Totalimpuestosretenidos ; }
         set { gxTv_SdtFacturaSDT2_Impuestos_Totalimpuestosretenidos = value; }
      }

      [XmlElement(ElementName="TotalImpuestosTrasladados")]
      public string gxTpr_Totalimpuestostrasladados
      {
         get { return gxTv_SdtFacturaSDT2_Impuestos_Totalimpuestostrasladados ; }
         set { gxTv_SdtFacturaSDT2_Impuestos_Totalimpuestostrasladados = value; }
      }

      /// <summary>
      /// Withheld and transferred taxes are each a wrapper object holding one collection, so
      /// entries are added through gxTpr_Retenciones.gxTpr_Retencion or
      /// gxTpr_Traslados.gxTpr_Traslado.
      /// </summary>
      [XmlElement(ElementName="Retenciones")]
      public SdtFacturaSDT2_Impuestos_Retenciones gxTpr_Retenciones
      {
         get { return gxTv_SdtFacturaSDT2_Impuestos_Retenciones ; }
         set { gxTv_SdtFacturaSDT2_Impuestos_Retenciones = value; }
      }

      [XmlElement(ElementName="Traslados")]
      public SdtFacturaSDT2_Impuestos_Traslados gxTpr_Traslados
      {
         get { return gxTv_SdtFacturaSDT2_Impuestos_Traslados ; }
         set { gxTv_SdtFacturaSDT2_Impuestos_Traslados = value; }
      }

      /// <summary>
      /// Empties the totals and builds both groups anew; each group's initialize in turn creates
      /// its empty collection, so a fresh taxes part has two empty collections and no null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDT2_Impuestos_Totalimpuestosretenidos = "";
         gxTv_SdtFacturaSDT2_Impuestos_Totalimpuestostrasladados = "";
         gxTv_SdtFacturaSDT2_Impuestos_Retenciones = new SdtFacturaSDT2_Impuestos_Retenciones( context);
         gxTv_SdtFacturaSDT2_Impuestos_Traslados = new SdtFacturaSDT2_Impuestos_Traslados( context);
      }

      protected string gxTv_SdtFacturaSDT2_Impuestos_Totalimpuestosretenidos ;
      protected string gxTv_SdtFacturaSDT2_Impuestos_Totalimpuestostrasladados ;
      /// <summary>
      /// Both groups are created in initialize, so a voucher with only transferred taxes still
      /// carries an empty withheld group.
      /// </summary>
      protected SdtFacturaSDT2_Impuestos_Retenciones gxTv_SdtFacturaSDT2_Impuestos_Retenciones ;
      protected SdtFacturaSDT2_Impuestos_Traslados gxTv_SdtFacturaSDT2_Impuestos_Traslados ;
   }

   /// <summary>
   /// The withheld taxes.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDT2_Impuestos_Retenciones : GxUserType
   {
      public SdtFacturaSDT2_Impuestos_Retenciones( )
      {
         initialize();
      }

      public SdtFacturaSDT2_Impuestos_Retenciones( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Replacing the collection drops every entry held by the previous one from this group.
      /// </summary>
      [XmlElement(ElementName="Retencion")]
      public GXBaseCollection<SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem> gxTpr_Retencion
      {
         get { return gxTv_SdtFacturaSDT2_Impuestos_Retenciones_Retencion ; }
         set { gxTv_SdtFacturaSDT2_Impuestos_Retenciones_Retencion = value; }
      }

      public void initialize( )
      {
         // Created empty with item name "Retencion", matching the element name above, and
         // "Facturacion", as the other two collections are.
         gxTv_SdtFacturaSDT2_Impuestos_Retenciones_Retencion = new GXBaseCollection<SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem>( context, "Retencion", "Facturacion");
      }

      protected GXBaseCollection<SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem> gxTv_SdtFacturaSDT2_Impuestos_Retenciones_Retencion ;
   }

   /// <summary>
   /// One withheld tax: tax, factor type, rate and amount.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem : GxUserType
   {
      public SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem( )
      {
         initialize();
      }

      public SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Impuesto and TipoFactor are codes kept as plain strings with no check against a list.
      /// </summary>
      [XmlElement(ElementName="Impuesto")]
      public string gxTpr_Impuesto
      {
         get { return gxTv_SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem_Impuesto ; }
         set { gxTv_SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem_Impuesto = value; }
      }

      [XmlElement(ElementName="TipoFactor")]
      public string gxTpr_Tipofactor
      {
         get { return gxTv_SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem_Tipofactor ; }
         set { gxTv_SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem_Tipofactor = value; }
      }

      /// <summary>
      /// TasaOCuota is a decimal while Importe is a string, so a rate of 0.16 on a base of "100.00"
      /// does not yield "16.00" here; the caller computes and writes Importe.
      /// </summary>
      [XmlElement(ElementName="TasaOCuota")]
      public decimal gxTpr_Tasaocuota
      {
         get { return gxTv_SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem_Tasaocuota ; }
         set { gxTv_SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem_Tasaocuota = value; }
      }

      [XmlElement(ElementName="Importe")]
      public string gxTpr_Importe
      {
         get { return gxTv_SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem_Importe ; }
         set { gxTv_SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem_Importe = value; }
      }

      /// <summary>
      /// Resets the three strings only; TasaOCuota keeps its value across repeated calls and is 0
      /// on a new entry by language default.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem_Impuesto = "";
         gxTv_SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem_Tipofactor = "";
         gxTv_SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem_Importe = "";
      }

      protected string gxTv_SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem_Impuesto ;
      protected string gxTv_SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem_Tipofactor ;
      protected decimal gxTv_SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem_Tasaocuota ;
      protected string gxTv_SdtFacturaSDT2_Impuestos_Retenciones_RetencionItem_Importe ;
   }

   /// <summary>
   /// The transferred taxes.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDT2_Impuestos_Traslados : GxUserType
   {
      /// <summary>
      /// Parameterless construction of this group gives its collection the inherited context.
      /// </summary>
      public SdtFacturaSDT2_Impuestos_Traslados( )
      {
         initialize();
      }

      public SdtFacturaSDT2_Impuestos_Traslados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Same wrapper shape as the withheld group but a separate type, so the two groups'
      /// collections cannot be swapped.
      /// </summary>
      [XmlElement(ElementName="Traslado")]
      public GXBaseCollection<SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem> gxTpr_Traslado
      {
         get { return gxTv_SdtFacturaSDT2_Impuestos_Traslados_Traslado ; }
         set { gxTv_SdtFacturaSDT2_Impuestos_Traslados_Traslado = value; }
      }

      public void initialize( )
      {
         // Created empty with item name "Traslado" and "Facturacion"; a voucher without
         // transferred taxes still holds this empty collection.
         gxTv_SdtFacturaSDT2_Impuestos_Traslados_Traslado = new GXBaseCollection<SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem>( context, "Traslado", "Facturacion");
      }

      protected GXBaseCollection<SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem> gxTv_SdtFacturaSDT2_Impuestos_Traslados_Traslado ;
   }

   /// <summary>
   /// One transferred tax: tax, factor type, rate and amount.
   /// </summary>
   [Serializable]
   public class SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem : GxUserType
   {
      /// <summary>
      /// Entries are not created by the group; the caller builds each one and adds it to
      /// gxTpr_Traslado, since the group's initialize creates none.
      /// </summary>
      public SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem( )
      {
         initialize();
      }

      public SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="Impuesto")]
      public string gxTpr_Impuesto
      {
         get { return gxTv_SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem_Impuesto ; }
         set { gxTv_SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem_Impuesto = value; }
      }

      [XmlElement(ElementName="TipoFactor")]
      public string gxTpr_Tipofactor
      {
         get { return gxTv_SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem_Tipofactor ; }
         set { gxTv_SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem_Tipofactor = value; }
      }

      /// <summary>
      /// Rate kept as a decimal, unlike the string amount beside it; nothing multiplies it by a
      /// base.
      /// </summary>
      [XmlElement(ElementName="TasaOCuota")]
      public decimal gxTpr_Tasaocuota
      {
         get { return gxTv_SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem_Tasaocuota ; }
         set { gxTv_SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem_Tasaocuota = value; }
      }

      [XmlElement(ElementName="Importe")]
      public string gxTpr_Importe
      {
         get { return gxTv_SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem_Importe ; }
         set { gxTv_SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem_Importe = value; }
      }

      /// <summary>
      /// As in the withheld entry, only the three strings are reset; TasaOCuota stays as it was.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem_Impuesto = "";
         gxTv_SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem_Tipofactor = "";
         gxTv_SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem_Importe = "";
      }

      protected string gxTv_SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem_Impuesto ;
      protected string gxTv_SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem_Tipofactor ;
      /// <summary>
      /// Rate backing field, 0 until set, since initialize leaves it alone.
      /// </summary>
      protected decimal gxTv_SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem_Tasaocuota ;
      protected string gxTv_SdtFacturaSDT2_Impuestos_Traslados_TrasladoItem_Importe ;
   }

}
