// Entity manager of families (K2B): entitymanagerfamilias.aspx?<Mode>,<CveFteMT>,<FamiliasId>,<TabCode>.
// The families' transaction is not in the first commit; the page hosts the family's groups,
// familiasgruposwc, which takes the data source and the family (not the mode).
using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class entitymanagerfamilias : k2bentitymanager
   {
      public entitymanagerfamilias( )
      {
      }

      public entitymanagerfamilias( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "Familias"; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         return new familiasgruposwc(context );
      }

      protected override object[] KeyParms( string[] keys )
      {
         return keys;
      }

      protected override bool ComponentTakesMode
      {
         get { return false; }
      }
   }
}
