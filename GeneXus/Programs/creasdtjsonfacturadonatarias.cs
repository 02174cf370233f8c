/*
 * Builds the donee version of an invoice voucher. It first gets the ordinary voucher of the given
 * invoice from creasdtjsonfactura and copies its header fields, issuer, receiver, concepts and
 * taxes into a new SdtFacturaDonatariaSDT. It then fills the donee complement with a fixed version
 * and three text values looked up through plocpreferenciafacturacion for the current server year.
 * Both entry points store the two keys, reset the working strings in initialize and run
 * executePrivate, which ends in cleanup. The result comes back either as an out parameter or as
 * the return value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The CFDI 3.3 document of an invoice of an authorized donee for the stamping provider's JSON
   /// service: the voucher of the invoice (creasdtjsonfactura) with the donee complement, whose
   /// authorization number, date and legend are the emitter's invoicing settings DONATNOAUT,
   /// DONATFECAU and DONATLEYEN.
   /// </summary>
   public class creasdtjsonfacturadonatarias : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores and marks the instance as main, so
      /// cleanup will close the connections it opened.
      /// </summary>
      public creasdtjsonfacturadonatarias( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public creasdtjsonfacturadonatarias( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           out SdtFacturaDonatariaSDT aP2_FacturaSDT )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9FacturasId = aP1_FacturasId;
         initialize();
         executePrivate();
         // The out value is the SDT that executePrivate created, not one supplied by the caller.
         aP2_FacturaSDT=this.AV10FacturaSDT;
      }

      public SdtFacturaDonatariaSDT executeUdp( string aP0_CveFteMT ,
                                                int aP1_FacturasId )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9FacturasId = aP1_FacturasId;
         this.aP2_FacturaSDT = new SdtFacturaDonatariaSDT(context);
         initialize();
         executePrivate();
         return AV10FacturaSDT ;
      }

      void executePrivate( )
      {
         // A fresh SDT on every run, so nothing from an earlier call on the same instance is
         // carried into the result.
         AV10FacturaSDT = new SdtFacturaDonatariaSDT(context);
         // Both inputs pass straight to creasdtjsonfactura, and the voucher it returns is the
         // source of every field copied below.
         new creasdtjsonfactura(context ).execute(  AV8CveFteMT,  AV9FacturasId, out  AV11Factura) ;
         AV10FacturaSDT.gxTpr_Version = AV11Factura.gxTpr_Version;
         AV10FacturaSDT.gxTpr_Serie = AV11Factura.gxTpr_Serie;
         AV10FacturaSDT.gxTpr_Folio = AV11Factura.gxTpr_Folio;
         AV10FacturaSDT.gxTpr_Fecha = AV11Factura.gxTpr_Fecha;
         AV10FacturaSDT.gxTpr_Formapago = AV11Factura.gxTpr_Formapago;
         AV10FacturaSDT.gxTpr_Subtotal = AV11Factura.gxTpr_Subtotal;
         AV10FacturaSDT.gxTpr_Descuento = AV11Factura.gxTpr_Descuento;
         AV10FacturaSDT.gxTpr_Moneda = AV11Factura.gxTpr_Moneda;
         AV10FacturaSDT.gxTpr_Total = AV11Factura.gxTpr_Total;
         AV10FacturaSDT.gxTpr_Tipodecomprobante = AV11Factura.gxTpr_Tipodecomprobante;
         AV10FacturaSDT.gxTpr_Metodopago = AV11Factura.gxTpr_Metodopago;
         AV10FacturaSDT.gxTpr_Lugarexpedicion = AV11Factura.gxTpr_Lugarexpedicion;
         AV10FacturaSDT.gxTpr_Emisor = AV11Factura.gxTpr_Emisor;
         AV10FacturaSDT.gxTpr_Receptor = AV11Factura.gxTpr_Receptor;
         AV10FacturaSDT.gxTpr_Conceptos = AV11Factura.gxTpr_Conceptos;
         AV10FacturaSDT.gxTpr_Impuestos = AV11Factura.gxTpr_Impuestos;
         // The complement version is a constant here, not a setting.
         AV10FacturaSDT.gxTpr_Donatarias.gxTpr_Version = "1.1";
         // The settings are looked up for the year of the server's current date, not the year of
         // the voucher's Fecha.
         AV17Ejercicio = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
         // All seven arguments go by ref, so the key is set again before each lookup. Only the
         // text output AV13ValTexto is read afterwards, trimmed of surrounding blanks. The
         // numeric, option and existence outputs are not consulted.
         AV12Preferen = "DONATNOAUT";
         new plocpreferenciafacturacion(context ).execute( ref  AV8CveFteMT, ref  AV17Ejercicio, ref  AV12Preferen, ref  AV13ValTexto, ref  AV14ValNumer, ref  AV15ValOpcio, ref  AV16ExiPref) ;
         AV10FacturaSDT.gxTpr_Donatarias.gxTpr_Noautorizacion = StringUtil.Trim( AV13ValTexto);
         AV12Preferen = "DONATFECAU";
         new plocpreferenciafacturacion(context ).execute( ref  AV8CveFteMT, ref  AV17Ejercicio, ref  AV12Preferen, ref  AV13ValTexto, ref  AV14ValNumer, ref  AV15ValOpcio, ref  AV16ExiPref) ;
         AV10FacturaSDT.gxTpr_Donatarias.gxTpr_Fechaautorizacion = StringUtil.Trim( AV13ValTexto);
         AV12Preferen = "DONATLEYEN";
         new plocpreferenciafacturacion(context ).execute( ref  AV8CveFteMT, ref  AV17Ejercicio, ref  AV12Preferen, ref  AV13ValTexto, ref  AV14ValNumer, ref  AV15ValOpcio, ref  AV16ExiPref) ;
         AV10FacturaSDT.gxTpr_Donatarias.gxTpr_Leyenda = StringUtil.Trim( AV13ValTexto);
         // cleanup runs only when every step above completes; an exception thrown earlier leaves
         // the method before reaching it.
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure owns the context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Both entry points call initialize before each run. AV14ValNumer and AV17Ejercicio are
         // not reset here; AV17Ejercicio is recomputed in executePrivate anyway.
         AV12Preferen = "";
         AV13ValTexto = "";
         AV15ValOpcio = "";
         AV16ExiPref = "";
         // Clears the error code on the context, which may be shared with the caller.
         context.Gx_err = 0;
      }

      private SdtFacturaDonatariaSDT AV10FacturaSDT ;
      /// <summary>
      /// Voucher returned by creasdtjsonfactura, source of the copied fields.
      /// </summary>
      private SdtFacturaSDT2 AV11Factura ;
      private string AV12Preferen ;
      private string AV13ValTexto ;
      private decimal AV14ValNumer ;
      private string AV15ValOpcio ;
      private string AV16ExiPref ;
      /// <summary>
      /// Year passed to every settings lookup.
      /// </summary>
      private short AV17Ejercicio ;
      private string AV8CveFteMT ;
      private int AV9FacturasId ;
      private SdtFacturaDonatariaSDT aP2_FacturaSDT ;
   }


}
