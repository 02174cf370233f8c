using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// The printed invoice in the browser for an emitter whose setting DESCSEPAFA asks for discounts
   /// apart (arformatocfdiseparardescuento33email); rformatocfdiseparadodesc33 runs it by name.
   /// </summary>
   public class arformatocfdiseparadodesc33 : arformatocfdi33
   {
      public arformatocfdiseparadodesc33( ) : base( )
      {
      }

      public arformatocfdiseparadodesc33( IGxContext context ) : base( context)
      {
      }

      protected override arformatocfdi33email Reporte( )
      {
         return new arformatocfdiseparardescuento33email(context) ;
      }
   }
}
