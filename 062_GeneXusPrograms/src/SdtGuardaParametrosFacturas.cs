using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cash desk, posting date and cashier an invoice was made from, kept in the session
   /// ("Parametros factura") so the invoice pages can go back to the receipt list they came from.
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

      public short gxTpr_Cvecaja
      {
         get { return gxTv_SdtGuardaParametrosFacturas_Cvecaja ; }
         set { gxTv_SdtGuardaParametrosFacturas_Cvecaja = value; }
      }

      public DateTime gxTpr_Cvefecasi
      {
         get { return gxTv_SdtGuardaParametrosFacturas_Cvefecasi ; }
         set { gxTv_SdtGuardaParametrosFacturas_Cvefecasi = value; }
      }

      public string gxTpr_Cvecajero
      {
         get { return gxTv_SdtGuardaParametrosFacturas_Cvecajero ; }
         set { gxTv_SdtGuardaParametrosFacturas_Cvecajero = value; }
      }

      public void initialize( )
      {
         gxTv_SdtGuardaParametrosFacturas_Cvefecasi = DateTime.MinValue;
         gxTv_SdtGuardaParametrosFacturas_Cvecajero = "";
      }

      protected short gxTv_SdtGuardaParametrosFacturas_Cvecaja ;
      protected DateTime gxTv_SdtGuardaParametrosFacturas_Cvefecasi ;
      protected string gxTv_SdtGuardaParametrosFacturas_Cvecajero ;
   }

}
