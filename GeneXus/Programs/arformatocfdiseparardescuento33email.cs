using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// The printed invoice of an emitter whose setting DESCSEPAFA asks for discounts apart: each
   /// discount on its own line under its concept.
   /// </summary>
   public class arformatocfdiseparardescuento33email : arformatocfdi33email
   {
      public arformatocfdiseparardescuento33email( ) : base( )
      {
      }

      public arformatocfdiseparardescuento33email( IGxContext context ) : base( context)
      {
      }

      protected override bool SeparaDescuento( )
      {
         return true ;
      }
   }
}
