// Entity manager of invoice lines (K2B): the page that tfacturadetalle returns to after saving,
// entitymanagerfacturadetalle.aspx?<Mode>,<CveFteMT>,<FacturasId>,<FacturaDetalleId>,<TabCode>; it
// hosts tfacturadetalle.
using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class entitymanagerfacturadetalle : k2bentitymanager
   {
      public entitymanagerfacturadetalle( )
      {
      }

      public entitymanagerfacturadetalle( IGxContext context ) : base( context)
      {
      }

      protected override string EntityName
      {
         get { return "FacturaDetalle"; }
      }

      protected override GXWebComponent CreateComponent( )
      {
         return new tfacturadetalle(context );
      }

      protected override object KeyParm( long id )
      {
         return (int)(id);
      }

      protected override int KeyCount
      {
         get { return 2; }
      }
   }
}
