// Entity manager of the folios of a serie (K2B): nothing in the first commit links to it; it follows
// the K2B naming of entitymanagercliente:
// entitymanagerseriefolio.aspx?<Mode>,<CveFteMT>,<SerieId>,<SerieFolioId>,<TabCode>; it hosts
// tseriefolio.
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class entitymanagerseriefolio : k2bentitymanager
   {
      public entitymanagerseriefolio( )
      {
      }

      public entitymanagerseriefolio( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "SerieFolio"; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         return new tseriefolio(context );
      }

      protected override int KeyCount
      {
         get { return 2; }
      }

      protected override object[] KeyParms( string[] keys )
      {
         return new object[] {keys[0], (long)(NumberUtil.Val( keys[1], "."))};
      }
   }
}
