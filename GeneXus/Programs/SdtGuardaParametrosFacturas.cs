/*
 * Bundles two text keys, a cashier string, a short and a DateTime into one XML-mapped object. Each
 * property passes straight through to a protected field, and the XmlElement attributes name the
 * elements. initialize empties the strings and sets the date to DateTime.MinValue, while the short
 * CveCaja keeps its default 0, so an untouched instance has no null members.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cash-desk context an invoice is made in: the emitter, the cash desk, its cashier and the
   /// accounting date.
   /// </summary>
   [Serializable]
   public class SdtGuardaParametrosFacturas : GxUserType
   {
      public SdtGuardaParametrosFacturas( )
      {
         initialize();
      }

      public SdtGuardaParametrosFacturas( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="CveFteMT")]
      public string gxTpr_Cveftemt
      {
         get { return gxTv_SdtGuardaParametrosFacturas_Cveftemt ; }
         set { gxTv_SdtGuardaParametrosFacturas_Cveftemt = value; }
      }

      /// <summary>
      /// A short, so it holds -32768 to 32767. A new instance carries 0 here, since initialize does
      /// not set it.
      /// </summary>
      [XmlElement(ElementName="CveCaja")]
      public short gxTpr_Cvecaja
      {
         get { return gxTv_SdtGuardaParametrosFacturas_Cvecaja ; }
         set { gxTv_SdtGuardaParametrosFacturas_Cvecaja = value; }
      }

      [XmlElement(ElementName="CveCajero")]
      public string gxTpr_Cvecajero
      {
         get { return gxTv_SdtGuardaParametrosFacturas_Cvecajero ; }
         set { gxTv_SdtGuardaParametrosFacturas_Cvecajero = value; }
      }

      /// <summary>
      /// A new instance holds DateTime.MinValue here, and a DateTime cannot be null, so test for
      /// that value to tell whether a date was assigned.
      /// </summary>
      [XmlElement(ElementName="CveFecAsi")]
      public DateTime gxTpr_Cvefecasi
      {
         get { return gxTv_SdtGuardaParametrosFacturas_Cvefecasi ; }
         set { gxTv_SdtGuardaParametrosFacturas_Cvefecasi = value; }
      }

      public void initialize( )
      {
         gxTv_SdtGuardaParametrosFacturas_Cveftemt = "";
         gxTv_SdtGuardaParametrosFacturas_Cvecajero = "";
         gxTv_SdtGuardaParametrosFacturas_Cvefecasi = DateTime.MinValue;
      }

      protected string gxTv_SdtGuardaParametrosFacturas_Cveftemt ;
      protected short gxTv_SdtGuardaParametrosFacturas_Cvecaja ;
      protected string gxTv_SdtGuardaParametrosFacturas_Cvecajero ;
      protected DateTime gxTv_SdtGuardaParametrosFacturas_Cvefecasi ;
   }

}
