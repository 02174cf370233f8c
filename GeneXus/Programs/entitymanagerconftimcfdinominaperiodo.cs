// Entity manager of the stamping periods (K2B), the page that the period list
// wwconftimcfdinominaperiodo links to, entitymanagerconftimcfdinominaperiodo.aspx?<Mode>,<CveFteMT>,
// <ConfTimCFDINominaId>,<ConfTimCFDINominaPeriodoEje>,<ConfTimCFDINominaPeriodo>,<TabCode>; it
// hosts tconftimcfdinominaperiodo.
using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class entitymanagerconftimcfdinominaperiodo : k2bentitymanager
   {
      public entitymanagerconftimcfdinominaperiodo( )
      {
      }

      public entitymanagerconftimcfdinominaperiodo( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "ConfTimCFDINominaPeriodo"; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         return new tconftimcfdinominaperiodo(context );
      }

      protected override int KeyCount
      {
         get { return 3; }
      }

      protected override object KeyParm( long id )
      {
         return (int)id;
      }
   }
}
