namespace GeneXus.Programs {
   /// <summary>
   /// The printed instalment (payment) invoice in the browser for the emitter GUERRERO: the same form as arformatocfdi33.
   /// </summary>
   public class arformatocfdi33complementogro : arformatocfdi33
   {
   }
}
