using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// The printed invoice for the emitter GUERRERO: the same form as arformatocfdi33email.
   /// </summary>
   public class arformatocfdi33emailgro : arformatocfdi33email
   {
      public arformatocfdi33emailgro( ) : base( )
      {
      }

      public arformatocfdi33emailgro( IGxContext context ) : base( context)
      {
      }
   }
}
