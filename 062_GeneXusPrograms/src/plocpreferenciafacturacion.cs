using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// A setting of the billing module (module FACTURA) for a fund source and fiscal year: its
   /// text, number and option values, and ExiPref "S" when it exists, "N" otherwise (as
   /// localizapreferencia finds it).
   /// </summary>
   public class plocpreferenciafacturacion : GXProcedure
   {
      public plocpreferenciafacturacion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public plocpreferenciafacturacion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_CveFteMT ,
                           ref short aP1_CveEjeMT ,
                           ref string aP2_Preferen ,
                           ref string aP3_ValTexto ,
                           ref decimal aP4_ValNumer ,
                           ref string aP5_ValOpcio ,
                           ref string aP6_ExiPref )
      {
         AV8Modulo = "FACTURA";
         new localizapreferencia(context ).execute( ref  aP0_CveFteMT, ref  aP1_CveEjeMT, ref  AV8Modulo, ref  aP2_Preferen, ref  aP3_ValTexto, ref  aP4_ValNumer, ref  aP5_ValOpcio, ref  aP6_ExiPref) ;
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      private string AV8Modulo ;
   }
}
