// Entity manager of taxes (K2B): nothing in the first commit links to it; it follows the K2B naming
// of entitymanagercliente: entitymanagerimpuestos.aspx?<Mode>,<CveFteMT>,<ImpuestosId>,<TabCode>;
// it hosts timpuestos.
using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class entitymanagerimpuestos : k2bentitymanager
   {
      public entitymanagerimpuestos( )
      {
      }

      public entitymanagerimpuestos( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "Impuestos"; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         return new timpuestos(context );
      }

      protected override object KeyParm( long id )
      {
         return (int)id;
      }
   }
}
