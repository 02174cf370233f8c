// Entity manager of the payroll imports (K2B), entitymanagerimportaciondatosnomina.aspx?<Mode>,
// <CveFteMT>,<ImportacionDatosNominaId>,<TabCode>; it hosts importaciondatosnomina, whose form
// uploads the file to import.
using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class entitymanagerimportaciondatosnomina : k2bentitymanager
   {
      public entitymanagerimportaciondatosnomina( )
      {
      }

      public entitymanagerimportaciondatosnomina( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "ImportacionDatosNomina"; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         return new importaciondatosnomina(context );
      }

      protected override object KeyParm( long id )
      {
         return (int)id;
      }

      protected override bool HasUpload
      {
         get { return true; }
      }
   }
}
