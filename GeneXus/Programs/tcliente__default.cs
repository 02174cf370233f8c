/*
 * Builds and serves the SQL cursors for reading and writing FECliente rows keyed by source key and
 * customer id. getCursors runs cursorDefinitions, which fills the static def array once. It then
 * wraps each definition by its index. For a cursor index, the data store calls setParameters to
 * bind values from a parms array, and getResults to copy each fetched row into typed one-slot
 * arrays in buf. Any index added or moved in def must be matched in getCursors and in both
 * switches, because the three are tied only by position.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of tcliente over FECliente, keyed by (CveFteMT, ClienteId). The index of
	/// each cursor is the one of the pr_default.execute calls and of the buffers given to the
	/// DataStoreProvider in tcliente.initialize: 9 to 11 write (INSERT, UPDATE, DELETE), 2, 4 and 14
	/// look the data source up in XI000003, 12 looks for invoices of the customer.
	/// </summary>
	public class tcliente__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a new array of cursor wrappers on each call, but every wrapper points into the
		/// same static definitions. Slot i wraps def[i], so the index a caller executes picks both
		/// the SQL and the switch branch used below.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Slots 9 to 11 are UpdateCursor because their SQL is INSERT, UPDATE and DELETE and
			// returns no rows. Every other slot is a ForEachCursor over a SELECT.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			,new ForEachCursor(def[8])
			,new UpdateCursor(def[9])
			,new UpdateCursor(def[10])
			,new UpdateCursor(def[11])
			,new ForEachCursor(def[12])
			,new ForEachCursor(def[13])
			,new ForEachCursor(def[14])
		 };
		}

		/// <summary>
		/// Static, so all instances share one set of definitions; it is null until the first
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Each parameter entry is {name, SqlDbType, size, scale}; entry n binds to position n+1 in
		/// setParameters.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The null check builds the definitions only on the first call; later calls reuse the
			// existing array.
			if ( def == null )
			{
				Object[] prmT00062;
				prmT00062 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
				} ;
				// T00063 is T00062 with NOLOCK instead of UPDLOCK, so it reads the same row
				// without taking update locks.
				Object[] prmT00063;
				prmT00063 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmT00064;
				prmT00064 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				Object[] prmT00065;
				prmT00065 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmT00066;
				prmT00066 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				Object[] prmT00067;
				prmT00067 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
				} ;
				// The SQL of T00068 and T00069 names @CveFteMT twice, yet the parameter is
				// declared once and bound once by its name. With keys (A,5), (A,9) and (B,1), the
				// current key (A,9) gives (B,1) as the next row and (A,5) as the previous one,
				// because the comparison and ORDER BY treat CveFteMT as the major key.
				Object[] prmT00068;
				prmT00068 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmT00069;
				prmT00069 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
				} ;
				// T000610 has the same SQL as T00062 (UPDLOCK read of one row), but it has its own
				// slot and buffer index.
				Object[] prmT000610;
				prmT000610 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
				} ;
				// This order follows the INSERT column list: ClienteId first, then the data
				// columns, then CveFteMT last. setParameters case 9 binds in exactly this order.
				Object[] prmT000611;
				prmT000611 = new Object[] {
				new Object[] {"@ClienteId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@ClienteNombre",SqlDbType.Char,40,0} ,
				new Object[] {"@ClienteApellidoPaterno",SqlDbType.Char,30,0} ,
				new Object[] {"@ClienteApellidoMaterno",SqlDbType.Char,30,0} ,
				new Object[] {"@ClienteRazonSocial",SqlDbType.Char,120,0} ,
				new Object[] {"@ClienteRFC",SqlDbType.Char,15,0} ,
				new Object[] {"@ClienteCedulaFiscal",SqlDbType.VarChar,20,0} ,
				new Object[] {"@ClienteCURP",SqlDbType.Char,20,0} ,
				new Object[] {"@ClienteCalle",SqlDbType.Char,50,0} ,
				new Object[] {"@ClienteNumeroExt",SqlDbType.Char,8,0} ,
				new Object[] {"@ClienteNumeroInt",SqlDbType.Char,8,0} ,
				new Object[] {"@ClienteCodigoPostal",SqlDbType.Char,10,0} ,
				new Object[] {"@ClienteColonia",SqlDbType.Char,50,0} ,
				new Object[] {"@ClienteCiudad",SqlDbType.Char,50,0} ,
				new Object[] {"@ClienteEstado",SqlDbType.Char,50,0} ,
				new Object[] {"@ClientePais",SqlDbType.Char,50,0} ,
				new Object[] {"@ClienteTipoPersona",SqlDbType.Char,1,0} ,
				new Object[] {"@ClienteCuenta01",SqlDbType.Char,4,0} ,
				new Object[] {"@ClienteCuenta02",SqlDbType.Char,4,0} ,
				new Object[] {"@ClienteCuenta03",SqlDbType.Char,4,0} ,
				new Object[] {"@ClienteCuenta04",SqlDbType.Char,6,0} ,
				new Object[] {"@ClienteCuenta05",SqlDbType.Char,6,0} ,
				new Object[] {"@ClienteCorreoElectronico",SqlDbType.Char,100,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				// This order follows the UPDATE text: the 22 SET columns, then the two WHERE keys,
				// CveFteMT before ClienteId. It is the reverse of the key order in the insert
				// list.
				Object[] prmT000612;
				prmT000612 = new Object[] {
				new Object[] {"@ClienteNombre",SqlDbType.Char,40,0} ,
				new Object[] {"@ClienteApellidoPaterno",SqlDbType.Char,30,0} ,
				new Object[] {"@ClienteApellidoMaterno",SqlDbType.Char,30,0} ,
				new Object[] {"@ClienteRazonSocial",SqlDbType.Char,120,0} ,
				new Object[] {"@ClienteRFC",SqlDbType.Char,15,0} ,
				new Object[] {"@ClienteCedulaFiscal",SqlDbType.VarChar,20,0} ,
				new Object[] {"@ClienteCURP",SqlDbType.Char,20,0} ,
				new Object[] {"@ClienteCalle",SqlDbType.Char,50,0} ,
				new Object[] {"@ClienteNumeroExt",SqlDbType.Char,8,0} ,
				new Object[] {"@ClienteNumeroInt",SqlDbType.Char,8,0} ,
				new Object[] {"@ClienteCodigoPostal",SqlDbType.Char,10,0} ,
				new Object[] {"@ClienteColonia",SqlDbType.Char,50,0} ,
				new Object[] {"@ClienteCiudad",SqlDbType.Char,50,0} ,
				new Object[] {"@ClienteEstado",SqlDbType.Char,50,0} ,
				new Object[] {"@ClientePais",SqlDbType.Char,50,0} ,
				new Object[] {"@ClienteTipoPersona",SqlDbType.Char,1,0} ,
				new Object[] {"@ClienteCuenta01",SqlDbType.Char,4,0} ,
				new Object[] {"@ClienteCuenta02",SqlDbType.Char,4,0} ,
				new Object[] {"@ClienteCuenta03",SqlDbType.Char,4,0} ,
				new Object[] {"@ClienteCuenta04",SqlDbType.Char,6,0} ,
				new Object[] {"@ClienteCuenta05",SqlDbType.Char,6,0} ,
				new Object[] {"@ClienteCorreoElectronico",SqlDbType.Char,100,0} ,
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmT000613;
				prmT000613 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmT000614;
				prmT000614 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
				new Object[] {"@ClienteId",SqlDbType.Decimal,10,0}
				} ;
				// T000615 has no WHERE clause and reads every key of FECliente, so its parameter
				// list is empty. setParameters has no case for index 13.
				Object[] prmT000615;
				prmT000615 = new Object[] {
				} ;
				Object[] prmT000616;
				prmT000616 = new Object[] {
				new Object[] {"@CveFteMT",SqlDbType.Char,10,0}
				} ;
				// Slot order is what callers index by, not the T0006xx name. For example, slot 8
				// holds T000610 and slot 12 holds T000614. Only the two cursors whose SQL carries
				// OPTION (FAST 100) pass 100 instead of 1 after the parameter array.
				def= new CursorDef[] {
				  new CursorDef("T00062", "SELECT [ClienteId], [ClienteNombre], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteRazonSocial], [ClienteRFC], [ClienteCedulaFiscal], [ClienteCURP], [ClienteCalle], [ClienteNumeroExt], [ClienteNumeroInt], [ClienteCodigoPostal], [ClienteColonia], [ClienteCiudad], [ClienteEstado], [ClientePais], [ClienteTipoPersona], [ClienteCuenta01], [ClienteCuenta02], [ClienteCuenta03], [ClienteCuenta04], [ClienteCuenta05], [ClienteCorreoElectronico], [CveFteMT] FROM [FECliente] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00062,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00063", "SELECT [ClienteId], [ClienteNombre], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteRazonSocial], [ClienteRFC], [ClienteCedulaFiscal], [ClienteCURP], [ClienteCalle], [ClienteNumeroExt], [ClienteNumeroInt], [ClienteCodigoPostal], [ClienteColonia], [ClienteCiudad], [ClienteEstado], [ClientePais], [ClienteTipoPersona], [ClienteCuenta01], [ClienteCuenta02], [ClienteCuenta03], [ClienteCuenta04], [ClienteCuenta05], [ClienteCorreoElectronico], [CveFteMT] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00063,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00064", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT00064,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00065", "SELECT TM1.[ClienteId], TM1.[ClienteNombre], TM1.[ClienteApellidoPaterno], TM1.[ClienteApellidoMaterno], TM1.[ClienteRazonSocial], TM1.[ClienteRFC], TM1.[ClienteCedulaFiscal], TM1.[ClienteCURP], TM1.[ClienteCalle], TM1.[ClienteNumeroExt], TM1.[ClienteNumeroInt], TM1.[ClienteCodigoPostal], TM1.[ClienteColonia], TM1.[ClienteCiudad], TM1.[ClienteEstado], TM1.[ClientePais], TM1.[ClienteTipoPersona], TM1.[ClienteCuenta01], TM1.[ClienteCuenta02], TM1.[ClienteCuenta03], TM1.[ClienteCuenta04], TM1.[ClienteCuenta05], TM1.[ClienteCorreoElectronico], TM1.[CveFteMT] FROM [FECliente] TM1 WITH (NOLOCK) WHERE TM1.[CveFteMT] = @CveFteMT and TM1.[ClienteId] = @ClienteId ORDER BY TM1.[CveFteMT], TM1.[ClienteId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT00065,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00066", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT00066,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00067", "SELECT [CveFteMT], [ClienteId] FROM [FECliente] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00067,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T00068", "SELECT TOP 1 [CveFteMT], [ClienteId] FROM [FECliente] WITH (NOLOCK) WHERE ( [CveFteMT] > @CveFteMT or [CveFteMT] = @CveFteMT and [ClienteId] > @ClienteId) ORDER BY [CveFteMT], [ClienteId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00068,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T00069", "SELECT TOP 1 [CveFteMT], [ClienteId] FROM [FECliente] WITH (NOLOCK) WHERE ( [CveFteMT] < @CveFteMT or [CveFteMT] = @CveFteMT and [ClienteId] < @ClienteId) ORDER BY [CveFteMT] DESC, [ClienteId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00069,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000610", "SELECT [ClienteId], [ClienteNombre], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteRazonSocial], [ClienteRFC], [ClienteCedulaFiscal], [ClienteCURP], [ClienteCalle], [ClienteNumeroExt], [ClienteNumeroInt], [ClienteCodigoPostal], [ClienteColonia], [ClienteCiudad], [ClienteEstado], [ClientePais], [ClienteTipoPersona], [ClienteCuenta01], [ClienteCuenta02], [ClienteCuenta03], [ClienteCuenta04], [ClienteCuenta05], [ClienteCorreoElectronico], [CveFteMT] FROM [FECliente] WITH (UPDLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000610,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000611", "INSERT INTO [FECliente]([ClienteId], [ClienteNombre], [ClienteApellidoPaterno], [ClienteApellidoMaterno], [ClienteRazonSocial], [ClienteRFC], [ClienteCedulaFiscal], [ClienteCURP], [ClienteCalle], [ClienteNumeroExt], [ClienteNumeroInt], [ClienteCodigoPostal], [ClienteColonia], [ClienteCiudad], [ClienteEstado], [ClientePais], [ClienteTipoPersona], [ClienteCuenta01], [ClienteCuenta02], [ClienteCuenta03], [ClienteCuenta04], [ClienteCuenta05], [ClienteCorreoElectronico], [CveFteMT]) VALUES(@ClienteId, @ClienteNombre, @ClienteApellidoPaterno, @ClienteApellidoMaterno, @ClienteRazonSocial, @ClienteRFC, @ClienteCedulaFiscal, @ClienteCURP, @ClienteCalle, @ClienteNumeroExt, @ClienteNumeroInt, @ClienteCodigoPostal, @ClienteColonia, @ClienteCiudad, @ClienteEstado, @ClientePais, @ClienteTipoPersona, @ClienteCuenta01, @ClienteCuenta02, @ClienteCuenta03, @ClienteCuenta04, @ClienteCuenta05, @ClienteCorreoElectronico, @CveFteMT)", GxErrorMask.GX_NOMASK,prmT000611)
				 ,new CursorDef("T000612", "UPDATE [FECliente] SET [ClienteNombre]=@ClienteNombre, [ClienteApellidoPaterno]=@ClienteApellidoPaterno, [ClienteApellidoMaterno]=@ClienteApellidoMaterno, [ClienteRazonSocial]=@ClienteRazonSocial, [ClienteRFC]=@ClienteRFC, [ClienteCedulaFiscal]=@ClienteCedulaFiscal, [ClienteCURP]=@ClienteCURP, [ClienteCalle]=@ClienteCalle, [ClienteNumeroExt]=@ClienteNumeroExt, [ClienteNumeroInt]=@ClienteNumeroInt, [ClienteCodigoPostal]=@ClienteCodigoPostal, [ClienteColonia]=@ClienteColonia, [ClienteCiudad]=@ClienteCiudad, [ClienteEstado]=@ClienteEstado, [ClientePais]=@ClientePais, [ClienteTipoPersona]=@ClienteTipoPersona, [ClienteCuenta01]=@ClienteCuenta01, [ClienteCuenta02]=@ClienteCuenta02, [ClienteCuenta03]=@ClienteCuenta03, [ClienteCuenta04]=@ClienteCuenta04, [ClienteCuenta05]=@ClienteCuenta05, [ClienteCorreoElectronico]=@ClienteCorreoElectronico  WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId", GxErrorMask.GX_NOMASK,prmT000612)
				 ,new CursorDef("T000613", "DELETE FROM [FECliente]  WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId", GxErrorMask.GX_NOMASK,prmT000613)
				 ,new CursorDef("T000614", "SELECT TOP 1 [CveFteMT], [FacturasId] FROM [FEFacturas] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT AND [ClienteId] = @ClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000614,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T000615", "SELECT [CveFteMT], [ClienteId] FROM [FECliente] WITH (NOLOCK) ORDER BY [CveFteMT], [ClienteId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000615,100, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("T000616", "SELECT [CveFteMT] FROM [XI000003] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT ",true, GxErrorMask.GX_NOMASK, false, this,prmT000616,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor `cursor` into buf. Each buf slot is a typed array and
		/// only element 0 is written. Result column k (1-based) feeds slot k-1, except for the
		/// extra null-flag slot in the full-row case. An index with no case leaves buf unchanged.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// The whole row of FECliente (T00062, T00063, T00065, T000610).
					case 0 :
					// Slots 0, 1, 3 and 8 share one 25-slot layout. ClienteId is read as long
					// although the column is Decimal(10,0); that fits, since ten digits top out at
					// 9,999,999,999. Column 7 uses getVarchar because ClienteCedulaFiscal is
					// VarChar. After the email value (column 23) lands in buf[22], buf[23] holds
					// whether it was NULL, and CveFteMT (column 24) shifts to buf[24].
					case 1 :
					case 3 :
					case 8 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((String[]) buf[1])[0] = rslt.getString(2, 40);
						((String[]) buf[2])[0] = rslt.getString(3, 30);
						((String[]) buf[3])[0] = rslt.getString(4, 30);
						((String[]) buf[4])[0] = rslt.getString(5, 120);
						((String[]) buf[5])[0] = rslt.getString(6, 15);
						((String[]) buf[6])[0] = rslt.getVarchar(7);
						((String[]) buf[7])[0] = rslt.getString(8, 20);
						((String[]) buf[8])[0] = rslt.getString(9, 50);
						((String[]) buf[9])[0] = rslt.getString(10, 8);
						((String[]) buf[10])[0] = rslt.getString(11, 8);
						((String[]) buf[11])[0] = rslt.getString(12, 10);
						((String[]) buf[12])[0] = rslt.getString(13, 50);
						((String[]) buf[13])[0] = rslt.getString(14, 50);
						((String[]) buf[14])[0] = rslt.getString(15, 50);
						((String[]) buf[15])[0] = rslt.getString(16, 50);
						((String[]) buf[16])[0] = rslt.getString(17, 1);
						((String[]) buf[17])[0] = rslt.getString(18, 4);
						((String[]) buf[18])[0] = rslt.getString(19, 4);
						((String[]) buf[19])[0] = rslt.getString(20, 4);
						((String[]) buf[20])[0] = rslt.getString(21, 6);
						((String[]) buf[21])[0] = rslt.getString(22, 6);
						((String[]) buf[22])[0] = rslt.getString(23, 100);
						((bool[]) buf[23])[0] = rslt.wasNull(23);
						((String[]) buf[24])[0] = rslt.getString(24, 10);
						return;
					// Slots 2, 4 and 14 all run the same XI000003 lookup; a fetched row puts the
					// matching CveFteMT in buf[0].
					case 2 :
					case 4 :
					case 14 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						return;
					// Slot 5 checks that a key exists, slots 6 and 7 find the next and previous
					// key, and slot 13 lists all keys. All of them return (CveFteMT, ClienteId) as
					// string plus long.
					case 5 :
					case 6 :
					case 7 :
					case 13 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					// The second column here is FacturasId from FEFacturas, read as int, not a
					// customer id. Only its presence matters to the TOP 1 check, but the buffer
					// type must still be int[].
					case 12 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
			}
		}

		/// <summary>
		/// Binds parms to the positional parameters of cursor `cursor` before it runs. Casts must
		/// match the boxed types the caller supplies: a ClienteId boxed as int instead of long
		/// would throw InvalidCastException. Slot 13 has no parameters, so it matches no case.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					// Every cursor filtered on the full key uses the layout parms[0] = CveFteMT,
					// parms[1] = ClienteId. This covers the row reads, existence check,
					// next/previous, DELETE and the invoice check.
					case 0 :
					case 1 :
					case 3 :
					case 5 :
					case 6 :
					case 7 :
					case 8 :
					case 11 :
					case 12 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					// The single-key XI000003 lookups bind only CveFteMT from parms[0].
					case 2 :
					case 4 :
					case 14 :
						stmt.SetParameter(1, (String)parms[0]);
						return;
					// The INSERT uses a 25-entry parms array. Positions 1 to 22 take parms[0] to
					// parms[21], parms[22] is the email null flag, and positions 23 and 24 take
					// parms[23] and parms[24]. Note the flag comes before the email here, while in
					// getResults it comes after.
					case 9 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (String)parms[3]);
						stmt.SetParameter(5, (String)parms[4]);
						stmt.SetParameter(6, (String)parms[5]);
						stmt.SetParameter(7, (String)parms[6]);
						stmt.SetParameter(8, (String)parms[7]);
						stmt.SetParameter(9, (String)parms[8]);
						stmt.SetParameter(10, (String)parms[9]);
						stmt.SetParameter(11, (String)parms[10]);
						stmt.SetParameter(12, (String)parms[11]);
						stmt.SetParameter(13, (String)parms[12]);
						stmt.SetParameter(14, (String)parms[13]);
						stmt.SetParameter(15, (String)parms[14]);
						stmt.SetParameter(16, (String)parms[15]);
						stmt.SetParameter(17, (String)parms[16]);
						stmt.SetParameter(18, (String)parms[17]);
						stmt.SetParameter(19, (String)parms[18]);
						stmt.SetParameter(20, (String)parms[19]);
						stmt.SetParameter(21, (String)parms[20]);
						stmt.SetParameter(22, (String)parms[21]);
						// For example, with parms[22] = true, position 23 is bound to SQL NULL as
						// Char and parms[23] is not read. With false, the email string in
						// parms[23] is bound.
						if ( (bool)parms[22] )
						{
							stmt.setNull( 23 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(23, (String)parms[23]);
						}
						stmt.SetParameter(24, (String)parms[24]);
						return;
					// The UPDATE layout: parms[0] to parms[20] are the name through Cuenta05
					// columns, parms[21] is the email null flag, parms[22] is the email, and
					// parms[23] and parms[24] are the WHERE keys. ClienteId therefore sits last
					// here, while it sits first in the INSERT layout.
					case 10 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (String)parms[3]);
						stmt.SetParameter(5, (String)parms[4]);
						stmt.SetParameter(6, (String)parms[5]);
						stmt.SetParameter(7, (String)parms[6]);
						stmt.SetParameter(8, (String)parms[7]);
						stmt.SetParameter(9, (String)parms[8]);
						stmt.SetParameter(10, (String)parms[9]);
						stmt.SetParameter(11, (String)parms[10]);
						stmt.SetParameter(12, (String)parms[11]);
						stmt.SetParameter(13, (String)parms[12]);
						stmt.SetParameter(14, (String)parms[13]);
						stmt.SetParameter(15, (String)parms[14]);
						stmt.SetParameter(16, (String)parms[15]);
						stmt.SetParameter(17, (String)parms[16]);
						stmt.SetParameter(18, (String)parms[17]);
						stmt.SetParameter(19, (String)parms[18]);
						stmt.SetParameter(20, (String)parms[19]);
						stmt.SetParameter(21, (String)parms[20]);
						// Same null rule as the insert, but the flag sits one slot earlier:
						// parms[21] true sends NULL to position 22 and skips parms[22].
						if ( (bool)parms[21] )
						{
							stmt.setNull( 22 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameter(22, (String)parms[22]);
						}
						// The key values are bound last because the UPDATE names its WHERE
						// parameters after all SET parameters. Swapping them would update a
						// different row or none.
						stmt.SetParameter(23, (String)parms[23]);
						stmt.SetParameter(24, (long)parms[24]);
						return;
			}
		}

	}

}
