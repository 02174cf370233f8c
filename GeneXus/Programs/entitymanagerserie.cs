// Entity manager of series (K2B): nothing in the first commit links to it; it follows the K2B naming
// of entitymanagercliente: entitymanagerserie.aspx?<Mode>,<CveFteMT>,<SerieId>,<TabCode>; it hosts
// tserie.
using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class entitymanagerserie : k2bentitymanager
   {
      public entitymanagerserie( )
      {
      }

      public entitymanagerserie( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "Serie"; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         return new tserie(context );
      }

      protected override object[] KeyParms( string[] keys )
      {
         return new object[] {keys[0]};
      }
   }
}
