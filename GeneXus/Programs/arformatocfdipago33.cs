namespace GeneXus.Programs {
   /// <summary>
   /// The printed instalment (payment) invoice in the browser: the same form as arformatocfdi33.
   /// </summary>
   public class arformatocfdipago33 : arformatocfdi33
   {
   }
}
