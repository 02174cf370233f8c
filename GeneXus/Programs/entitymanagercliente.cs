// Entity manager of customers (K2B): the page that the customer list wwcliente links to,
// entitymanagercliente.aspx?<Mode>,<CveFteMT>,<ClienteId>,<TabCode>; it hosts tcliente.
using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class entitymanagercliente : k2bentitymanager
   {
      public entitymanagercliente( )
      {
      }

      public entitymanagercliente( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "Cliente"; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         return new tcliente(context );
      }

      protected override object KeyParm( long id )
      {
         return id;
      }
   }
}
