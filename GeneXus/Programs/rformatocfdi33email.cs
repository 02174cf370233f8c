using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	/// <summary>
	/// Starts the report class arformatocfdi33email by name with the invoice key and the file it
	/// writes, as its siblings rformatocfdi33emailgro and rformatocfdiseparardescuento33email do.
	/// </summary>
	public class rformatocfdi33email : GXProcedure
	{
		public rformatocfdi33email( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public rformatocfdi33email( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_CveFteMT ,
                           ref int aP1_FacturasId ,
                           ref string aP2_TituloReporte )
		{
			args = new Object[] {aP0_CveFteMT, aP1_FacturasId, aP2_TituloReporte} ;
			ClassLoader.Execute("arformatocfdi33email", "GeneXus.Programs.arformatocfdi33email", new Object[] {context}, "execute", args);
			aP0_CveFteMT = (string)args[0];
			aP1_FacturasId = (int)args[1];
			aP2_TituloReporte = (string)args[2];
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		private Object[] args ;
	}

}
