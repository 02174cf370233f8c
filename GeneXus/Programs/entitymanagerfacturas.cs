// Entity manager of invoices (K2B): the page that the invoice list wwfacturas links to,
// entitymanagerfacturas.aspx?<Mode>,<CveFteMT>,<FacturasId>,<TabCode>; it hosts tfacturas.
using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class entitymanagerfacturas : k2bentitymanager
   {
      public entitymanagerfacturas( )
      {
      }

      public entitymanagerfacturas( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "Facturas"; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         return new tfacturas(context );
      }

      protected override object KeyParm( long id )
      {
         return (int)(id);
      }
   }
}
