// Entity manager of goods and services (K2B): nothing in the first commit links to it; it follows
// the K2B naming of entitymanagercliente:
// entitymanagerbienesserviciosi.aspx?<Mode>,<CveFteMT>,<BienesServiciosId>,<TabCode>; it hosts
// tbienesserviciosi.
using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class entitymanagerbienesserviciosi : k2bentitymanager
   {
      public entitymanagerbienesserviciosi( )
      {
      }

      public entitymanagerbienesserviciosi( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "BienesServiciosI"; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         return new tbienesserviciosi(context );
      }

      protected override object[] KeyParms( string[] keys )
      {
         return new object[] {keys[0]};
      }
   }
}
