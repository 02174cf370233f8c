// Entity manager of a family's groups (K2B), as 053 familiasgruposwc links it:
// entitymanagergrupos.aspx?<Mode>,<CveFteMT>,<FamiliasId>,<GruposId>,<TabCode>; it hosts tgrupos.
using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class entitymanagergrupos : k2bentitymanager
   {
      public entitymanagergrupos( )
      {
      }

      public entitymanagergrupos( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "Grupos"; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         return new tgrupos(context );
      }

      protected override int KeyCount
      {
         // Two key parts are read from the request, and KeyParms below receives both of them
         // together.
         get { return 2; }
      }

      protected override object[] KeyParms( string[] keys )
      {
         // Hands the key strings on as they came, in the same array and order, with no conversion
         // to numbers, so the form gets strings.
         return keys;
      }
   }
}
