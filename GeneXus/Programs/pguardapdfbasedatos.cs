/*
 * Builds the full path of a file name under the application folder and runs one UPDATE on the
 * invoice row keyed by emitter and invoice id, passing the path, the bare name and the extension,
 * then commits. The store helper comes from the virtual Cursors method, so a subclass can
 * substitute another UPDATE with the same five parameters and reuse execute unchanged.
 */
using System;
using System.Data;
using System.IO;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Stores a file of the application's folder (the invoice's printed PDF) in its invoice row,
	/// with its name and extension, and commits. The mail procedures attach it from there.
	/// </summary>
	public class pguardapdfbasedatos : GXProcedure
	{
		public pguardapdfbasedatos( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pguardapdfbasedatos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The ref parameters are only read and are not written back.
		/// </summary>
		public void execute( string aP0_CveFteMT ,
                           ref int aP1_FacturasId ,
                           ref string aP2_NombreArchivo )
		{
			// The name is trimmed first. When it is rooted, Path.Combine returns it as is and the
			// application folder is ignored.
			AV8Archivo = Path.Combine(context.GetPhysicalPath( ), StringUtil.Trim( aP2_NombreArchivo));
			// The provider gets a single empty buffer set, because its only cursor is an update
			// that returns no rows.
			pr_default = new DataStoreProvider(context, Cursors( ), new Object[][] {new Object[] {}});
			/* Using cursor P00AP2 */
			pr_default.execute(0, new Object[] {AV8Archivo, Path.GetFileNameWithoutExtension(AV8Archivo), Path.GetExtension(AV8Archivo).TrimStart('.'), aP0_CveFteMT, aP1_FacturasId});
			pr_default.close(0);
			// The update is committed here, under this procedure's name, before connections are
			// closed.
			context.CommitDataStores("PGuardaPDFBaseDatos");
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected virtual IDataStoreHelper Cursors( )
		{
			return new pguardapdfbasedatos__default() ;
		}

		private string AV8Archivo ;
		private IDataStoreProvider pr_default ;
	}

	public class pguardapdfbasedatos__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// The static definition is built once and shared by every instance of this helper.
			if ( def == null )
			{
				def = new CursorDef[] {
					new CursorDef("P00AP2", "UPDATE [FEFACTURAS] SET [FacturasArchivoPDF]=@FacturasArchivoPDF, [FacturasArchivoPDFNombre]=@FacturasArchivoPDFNombre, [FacturasArchivoPDFExtension]=@FacturasArchivoPDFExtension  WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId", GxErrorMask.GX_NOMASK,new Object[] {new object[]{"@FacturasArchivoPDF",SqlDbType.VarBinary,1024,0} ,new object[]{"@FacturasArchivoPDFNombre",SqlDbType.Char,40,0} ,new object[]{"@FacturasArchivoPDFExtension",SqlDbType.Char,5,0} ,new object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new object[]{"@FacturasId",SqlDbType.Int,6,0}} )
				};
			}
			return new Cursor[] {new UpdateCursor(def[0])};
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// The file goes as its path: the data layer stores the file's bytes in the blob column.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			stmt.SetParameter(1, (string)parms[0]);
			stmt.SetParameter(2, (string)parms[1]);
			stmt.SetParameter(3, (string)parms[2]);
			stmt.SetParameter(4, (string)parms[3]);
			stmt.SetParameter(5, (int)parms[4]);
		}

	}

}
