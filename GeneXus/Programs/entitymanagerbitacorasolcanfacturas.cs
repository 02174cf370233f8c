// Entity manager of the cancellation requests (K2B), as the list wwbitacorasolcanfacturas links it:
// entitymanagerbitacorasolcanfacturas.aspx?<Mode>,<CveFteMT>,<FacturasId>,<BitacoraSolCanFacturasId>,<TabCode>;
// it hosts the transaction bitacorasolcanfacturas (whose context is named "BitacoraSolCanFacturas").
using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class entitymanagerbitacorasolcanfacturas : k2bentitymanager
   {
      public entitymanagerbitacorasolcanfacturas( )
      {
      }

      public entitymanagerbitacorasolcanfacturas( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "BitacoraSolCanFacturas"; }
      }

      protected override string TransactionName
      {
         get { return "BitacoraSolCanFacturas"; }
      }

      protected override int KeyCount
      {
         get { return 2; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         return new bitacorasolcanfacturas(context );
      }

      protected override object KeyParm( long id )
      {
         return (int)id;
      }
   }
}
