/*
 * Reuses the execute of pguardapdfbasedatos and replaces only the cursor helper, so the same path,
 * name and extension go to the XML columns of the invoice row.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Stores the invoice's XML file in its invoice row, as pguardapdfbasedatos stores the PDF.
	/// </summary>
	public class pguardaxmlbasedatos : pguardapdfbasedatos
	{
		public pguardaxmlbasedatos( ) : base( )
		{
		}

		public pguardaxmlbasedatos( IGxContext context ) : base( context)
		{
		}

		protected override IDataStoreHelper Cursors( )
		{
			return new pguardaxmlbasedatos__default() ;
		}
	}

	/// <summary>
	/// setParameters and getResults are inherited, so the five parameters must keep the PDF
	/// cursor's order and types.
	/// </summary>
	public class pguardaxmlbasedatos__default : pguardapdfbasedatos__default, IDataStoreHelper
	{
		private static CursorDef[] def;
		/// <summary>
		/// Because the class restates IDataStoreHelper, the interface calls this new method and not
		/// the base one. It keeps its own static def, separate from the base's.
		/// </summary>
		public new ICursor[] getCursors( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
					new CursorDef("P00AQ2", "UPDATE [FEFACTURAS] SET [FacturasArchivoXML]=@FacturasArchivoXML, [FacturasArchivoXMLNombre]=@FacturasArchivoXMLNombre, [FacturasArchivoXMLExtension]=@FacturasArchivoXMLExtension  WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,new Object[] {new object[]{"@FacturasArchivoXML",SqlDbType.VarBinary,1024,0} ,new object[]{"@FacturasArchivoXMLNombre",SqlDbType.Char,40,0} ,new object[]{"@FacturasArchivoXMLExtension",SqlDbType.Char,5,0} ,new object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new object[]{"@FacturasId",SqlDbType.Int,6,0}} )
				};
			}
			return new Cursor[] {new UpdateCursor(def[0])};
		}
	}

}
