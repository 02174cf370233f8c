/*
 * Reads one invoice's stored XML by emitter code and invoice id with a TOP 1 query and returns it
 * as a string, or an empty string when the query finds no row. execute builds a new provider on
 * each call, whose only buffer is the one-element array that getResults fills, checks the cursor
 * status, and then closes the cursor. Connections are closed only when the class runs standalone.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// The stamped XML of an invoice (FacturasXMLCadena), or empty when there is no such invoice.
	/// </summary>
	public class retornaxmlfactura : GXProcedure
	{
		public retornaxmlfactura( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public retornaxmlfactura( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           out string aP2_XMLCadena )
		{
			P00AX2_A170FacturasXMLCadena = new string[] {""} ;
			// The inner array is cursor 0's buffer list; getResults writes the column into element
			// 0 of its first entry.
			pr_default = new DataStoreProvider(context, Cursors( ), new Object[][] {new Object[] {P00AX2_A170FacturasXMLCadena}});
			aP2_XMLCadena = "";
			/* Using cursor P00AX2 */
			pr_default.execute(0, new Object[] {aP0_CveFteMT, aP1_FacturasId});
			// A status of 101 means the cursor found no row, and the output then keeps the empty
			// string set above.
			if ( pr_default.getStatus(0) != 101 )
			{
				aP2_XMLCadena = P00AX2_A170FacturasXMLCadena[0];
			}
			pr_default.close(0);
			// A context passed in by a caller stays open for that caller; only a standalone run
			// closes its connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Virtual, so a subclass can supply another helper that has the same cursor 0 and buffer
		/// layout.
		/// </summary>
		protected virtual IDataStoreHelper Cursors( )
		{
			return new retornaxmlfactura__default() ;
		}

		private string[] P00AX2_A170FacturasXMLCadena ;
		private IDataStoreProvider pr_default ;
	}

	public class retornaxmlfactura__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
					new CursorDef("P00AX2", "SELECT TOP 1 [FacturasXMLCadena] FROM [FEFACTURAS] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new object[]{"@FacturasId",SqlDbType.Int,6,0}} , 1, 0, false, true )
				};
			}
			return new Cursor[] {new ForEachCursor(def[0])};
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			((string[]) buf[0])[0] = rslt.getLongVarchar(1);
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			// The order matches the parms array built in execute: the emitter code first, then the
			// invoice id.
			stmt.SetParameter(1, (string)parms[0]);
			stmt.SetParameter(2, (int)parms[1]);
		}

	}

}
