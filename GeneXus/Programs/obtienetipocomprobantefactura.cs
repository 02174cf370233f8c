using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The voucher type of an invoice (FacturasTipoComprobante: I, E, P...), or empty when there is
	/// no such invoice: read as retornaxmlfactura reads the invoice's XML.
	/// </summary>
	public class obtienetipocomprobantefactura : retornaxmlfactura
	{
		public obtienetipocomprobantefactura( ) : base( )
		{
		}

		public obtienetipocomprobantefactura( IGxContext context ) : base( context)
		{
		}

		protected override IDataStoreHelper Cursors( )
		{
			return new obtienetipocomprobantefactura__default() ;
		}
	}

	public class obtienetipocomprobantefactura__default : retornaxmlfactura__default, IDataStoreHelper
	{
		private static CursorDef[] def;
		public new ICursor[] getCursors( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
					new CursorDef("P00AT2", "SELECT TOP 1 [FacturasTipoComprobante] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new object[]{"@FacturasId",SqlDbType.Int,6,0}} , 1, 0, false, true )
				};
			}
			return new Cursor[] {new ForEachCursor(def[0])};
		}
	}

}
