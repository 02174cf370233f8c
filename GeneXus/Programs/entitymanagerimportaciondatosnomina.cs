// Entity manager of the payroll imports (K2B), entitymanagerimportaciondatosnomina.aspx?<Mode>,
// <CveFteMT>,<ImportacionDatosNominaId>,<TabCode>; it hosts importaciondatosnomina, whose form
// uploads the file to import.
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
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

      /// <summary>
      /// A delete is given the transaction's own context ("ImportacionDatosNomina"), so that it ends
      /// as the other entity managers' do; an import is not, so that it stays on the page with the
      /// errors found or the receipts imported.
      /// </summary>
      protected override string TransactionName
      {
         get { return ( StringUtil.StrCmp(AV8Mode, "DLT") == 0 ? EntityName : base.TransactionName ); }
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
