namespace GeneXus.Programs {
   /// <summary>
   /// The printed discount (egreso) invoice in the browser for the emitter GUERRERO: the same form as arformatocfdi33.
   /// </summary>
   public class arformatocfdidescuentosegresosgro : arformatocfdi33
   {
   }
}
