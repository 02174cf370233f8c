/*
 * Recomputes an invoice detail line's subtotal, tax and total when its discount is validated, and
 * returns those amounts with the message list as a JSON array. The validation method copies its
 * parameters into the component's fields, derives the amounts in a fixed order and writes the
 * response. Cleanup flushes output and closes cursors, and closes connections only when running as
 * the main object.
 */
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public partial class tfacturadetalle : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Parameters map by position onto the fields below, so callers must keep this order.
		/// </summary>
		public void Valid_Facturadetalledescuentobienservicio( decimal GX_Parm1 ,
                                                               decimal GX_Parm2 ,
                                                               decimal GX_Parm3 ,
                                                               String GX_Parm4 ,
                                                               int GX_Parm5 ,
                                                               int GX_Parm6 ,
                                                               String GX_Parm7 ,
                                                               decimal GX_Parm8 ,
                                                               decimal GX_Parm9 ,
                                                               decimal GX_Parm10 )
		{
         A98FacturaDetalleCantidad = GX_Parm1;
         A97FacturaDetalleBienServicioPrecio = GX_Parm2;
         A99FacturaDetalleDescuentoBienServicio = GX_Parm3;
         A1CveFteMT = GX_Parm4;
         A93FacturasId = GX_Parm5;
         A94FacturaDetalleId = GX_Parm6;
         A30BienesServiciosId = GX_Parm7;
         A100FacturaDetalleSubTotal = GX_Parm8;
         A101FacturaDetalleImpuesto = GX_Parm9;
         A109FacturaDetalleTotal = GX_Parm10;
         // The discount is subtracted as a flat amount, e.g. 3 × 10.00 − 5.00 = 25.00; this must
         // run before the tax call, which receives the new subtotal.
         A100FacturaDetalleSubTotal = (decimal)(A98FacturaDetalleCantidad*A97FacturaDetalleBienServicioPrecio-A99FacturaDetalleDescuentoBienServicio);
         GXt_decimal3 = A101FacturaDetalleImpuesto;
         // The tax comes back through the out temporary and only then replaces the field.
         new rcalculaimpuestoporbienservicio(context ).execute( ref  A1CveFteMT, ref  A93FacturasId, ref  A94FacturaDetalleId, ref  A30BienesServiciosId, ref  A100FacturaDetalleSubTotal, out  GXt_decimal3) ;
         A101FacturaDetalleImpuesto = GXt_decimal3;
         // For example, 25.00 + 4.00 = 29.00.
         A109FacturaDetalleTotal = (decimal)(A100FacturaDetalleSubTotal+A101FacturaDetalleImpuesto);
         /*  Sending validation outputs */
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
         }
         // Amounts are formatted to 14 digits with 2 decimals and a "." separator, then
         // left-trimmed; the order subtotal, tax, total, messages is the order the receiver reads
         // them in.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A100FacturaDetalleSubTotal, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A101FacturaDetalleImpuesto, 14, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A109FacturaDetalleTotal, 14, 2, ".", "")));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType( "application/json");
      }

      protected void cleanup( )
      {
         flushBuffer( ) ;
         CloseOpenCursors();
         // Only the main object closes connections, so connections opened by a containing object
         // stay open.
         if ( IsMain )
         {
            context.CloseConnections( );
         }
      }

      protected void CloseOpenCursors( )
      {
         // Cursors are closed by their numeric index on the default data provider.
         pr_default.close(26);
         pr_default.close(15);
         pr_default.close(14);
         pr_default.close(23);
         pr_default.close(24);
         pr_default.close(20);
         pr_default.close(21);
         pr_default.close(22);

      }

   }

}
