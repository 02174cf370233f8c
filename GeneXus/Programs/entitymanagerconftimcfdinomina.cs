// Entity manager of the payroll stamping setups (K2B), entitymanagerconftimcfdinomina.aspx?<Mode>,
// <CveFteMT>,<ConfTimCFDINominaId>,<TabCode>; it hosts tconftimcfdinomina.
using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class entitymanagerconftimcfdinomina : k2bentitymanager
   {
      public entitymanagerconftimcfdinomina( )
      {
      }

      public entitymanagerconftimcfdinomina( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "ConfTimCFDINomina"; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         // Builds the hosted transaction on this page's own context, the one that the IGxContext
         // constructor received.
         return new tconftimcfdinomina(context );
      }

      protected override object KeyParm( long id )
      {
         // The key arrives as a long but the form takes an int, so an id outside the int range
         // cannot reach it unchanged.
         return (int)id;
      }
   }
}
