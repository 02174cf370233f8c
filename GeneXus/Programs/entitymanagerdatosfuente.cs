// Entity manager of the data sources, the emitters (K2B): nothing in the first commit links to it; it
// follows the K2B naming of entitymanagercliente:
// entitymanagerdatosfuente.aspx?<Mode>,<CveFteMT>,<DatosFuenteId>,<TabCode>; it hosts tdatosfuente.
using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class entitymanagerdatosfuente : k2bentitymanager
   {
      public entitymanagerdatosfuente( )
      {
      }

      public entitymanagerdatosfuente( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "DatosFuente"; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         return new tdatosfuente(context );
      }

      protected override object KeyParm( long id )
      {
         return (int)id;
      }
   }
}
