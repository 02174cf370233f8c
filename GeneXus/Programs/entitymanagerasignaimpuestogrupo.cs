// Entity manager of the taxes assigned to a group (K2B): nothing in the first commit links to it; it
// follows the K2B naming of entitymanagercliente: entitymanagerasignaimpuestogrupo.aspx?<Mode>,
// <CveFteMT>,<FamiliasId>,<GruposId>,<ImpuestosId>,<TabCode>; it hosts tasignaimpuestogrupo.
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class entitymanagerasignaimpuestogrupo : k2bentitymanager
   {
      public entitymanagerasignaimpuestogrupo( )
      {
      }

      public entitymanagerasignaimpuestogrupo( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "AsignaImpuestoGrupo"; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         return new tasignaimpuestogrupo(context );
      }

      protected override int KeyCount
      {
         get { return 3; }
      }

      protected override object[] KeyParms( string[] keys )
      {
         return new object[] {keys[0], keys[1], (int)(NumberUtil.Val( keys[2], "."))};
      }
   }
}
