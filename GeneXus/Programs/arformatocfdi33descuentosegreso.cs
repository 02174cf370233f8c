namespace GeneXus.Programs {
   /// <summary>
   /// The printed discount (egreso) invoice in the browser (cfdipdfxmldescuento): the same form as arformatocfdi33.
   /// </summary>
   public class arformatocfdi33descuentosegreso : arformatocfdi33
   {
   }
}
