using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// The voucher type of an invoice (FacturasTipoComprobante: I, E, P...), or empty when there is no such invoice.
	/// </summary>
	public class obtienetipocomprobantefactura : GXProcedure
	{
		public obtienetipocomprobantefactura( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public obtienetipocomprobantefactura( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           out string aP2_FacturasTipoComprobante )
		{
			P00AT2_A175FacturasTipoComprobante = new string[] {""} ;
			pr_default = new DataStoreProvider(context, new obtienetipocomprobantefactura__default(), new Object[][] {new Object[] {P00AT2_A175FacturasTipoComprobante}});
			aP2_FacturasTipoComprobante = "";
			/* Using cursor P00AT2 */
			pr_default.execute(0, new Object[] {aP0_CveFteMT, aP1_FacturasId});
			if ( pr_default.getStatus(0) != 101 )
			{
				aP2_FacturasTipoComprobante = P00AT2_A175FacturasTipoComprobante[0];
			}
			pr_default.close(0);
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		private string[] P00AT2_A175FacturasTipoComprobante ;
		private IDataStoreProvider pr_default ;
	}

	public class obtienetipocomprobantefactura__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
					new CursorDef("P00AT2", "SELECT TOP 1 [FacturasTipoComprobante] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new object[]{"@FacturasId",SqlDbType.Int,6,0}} , 1, 0, false, true )
				};
			}
			return new Cursor[] {new ForEachCursor(def[0])};
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			((string[]) buf[0])[0] = rslt.getString(1, 1);
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			stmt.SetParameter(1, (string)parms[0]);
			stmt.SetParameter(2, (int)parms[1]);
		}

	}

}
