namespace GeneXus.Programs {
   /// <summary>
   /// "Imprimir factura" of the invoice list wwfacturas (imprimirfactura.aspx?CveFteMT,FacturasId): the same form as arformatocfdi33.
   /// </summary>
   public class imprimirfactura : arformatocfdi33
   {
   }
}
