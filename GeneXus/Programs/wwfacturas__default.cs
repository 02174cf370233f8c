/*
 * Builds the SQL for two queries over invoices joined with their customers: one returns rows and
 * one counts them. Both are limited to one CveFteMT value and narrowed by optional filters on
 * state, series, folio and the customer's full name. getDynamicStatement sends each cursor number
 * to its builder. The builder adds one clause for each filter that is set and returns the text
 * with a five-slot flag array that marks the filters left out. setParameters reads those flags and
 * binds only the present values, numbered one after another so they line up with the placeholders.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor definitions of wwfacturas: H001V2 the invoices of the page with their customer, H001V3
	/// their count; both built from the filters given (state, series, folio, customer's name).
	/// </summary>
	public class wwfacturas__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the row query for cursor 0 and returns the SQL text and the flag array. A flag of
		/// 1 in slot i means filter i was left out of the text. Slot 0 is never set, so the
		/// CveFteMT value is always bound. Only the AV filters and AV11OrderedBy change the text.
		/// </summary>
		protected Object[] conditional_H001V2( IGxContext context ,
											   string AV10FacturasEstado ,
											   string AV7SerieId ,
											   long AV8SerieFolioId ,
											   string AV9ClienteNombreCompleto ,
											   string A117FacturasEstado ,
											   string A95SerieId ,
											   long A96SerieFolioId ,
											   string A3ClienteNombre ,
											   string A4ClienteApellidoPaterno ,
											   string A5ClienteApellidoMaterno ,
											   string A17ClienteTipoPersona ,
											   string A6ClienteRazonSocial ,
											   short AV11OrderedBy ,
											   string A1CveFteMT ,
											   string AV5Context_gxTpr_Cveftemt )
		{
			String scmdbuf;
			short[] GXv_int1;
			GXv_int1 = new short [5];
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2];
			scmdbuf = "SELECT T1.[SerieFolioId], T1.[SerieId], T1.[CveFteMT], T1.[FacturasEstado], T1.[ClienteId], T2.[ClienteRFC], T1.[FacturasFechaImpresion], T1.[FacturasId], T2.[ClienteRazonSocial], T2.[ClienteTipoPersona], T2.[ClienteApellidoMaterno], T2.[ClienteApellidoPaterno], T2.[ClienteNombre] FROM ([FEFACTURAS] T1 WITH (NOLOCK) INNER JOIN [FECliente] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ClienteId] = T1.[ClienteId])";
			// This condition is added every time, so every row is limited to the context's
			// CveFteMT value, and its placeholder always comes first.
			scmdbuf = scmdbuf + " WHERE (T1.[CveFteMT] = @AV5Context__Cveftemt)";
			// The value is trimmed of trailing spaces before the test, so a value of only spaces
			// counts as no filter and sets the flag instead.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FacturasEstado)) )
			{
				scmdbuf = scmdbuf + " and (T1.[FacturasEstado] = @AV10FacturasEstado)";
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7SerieId)) )
			{
				// LIKE uses the bound value as the pattern exactly as given; this code adds no
				// wildcards to it.
				scmdbuf = scmdbuf + " and (T1.[SerieId] like @lV7SerieId)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// A folio of 0 means no folio filter, so rows with folio 0 can't be searched for on
			// their own.
			if ( ! (0==AV8SerieFolioId) )
			{
				scmdbuf = scmdbuf + " and (T1.[SerieFolioId] = @AV8SerieFolioId)";
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ClienteNombreCompleto)) )
			{
				// For type 'F' the compared name is the trimmed first name, paternal surname and
				// maternal surname joined by single spaces: " Ana ", "Ruiz", "Gil" gives "Ana Ruiz
				// Gil". For type 'M' it is the trimmed business name. Any other type gives NULL
				// and never matches while this filter is set.
				scmdbuf = scmdbuf + " and (( CASE  WHEN T2.[ClienteTipoPersona] = 'F' THEN RTRIM(LTRIM(T2.[ClienteNombre])) + ' ' + RTRIM(LTRIM(T2.[ClienteApellidoPaterno])) + ' ' + RTRIM(LTRIM(T2.[ClienteApellidoMaterno])) WHEN T2.[ClienteTipoPersona] = 'M' THEN RTRIM(LTRIM(T2.[ClienteRazonSocial])) END) like @lV9ClienteNombreCompleto)";
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// OrderedBy 0 sorts by CveFteMT and invoice id, and 1 sorts by state. Any other value
			// adds no ORDER BY, so the database chooses the order.
			if ( (0==AV11OrderedBy) )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[CveFteMT], T1.[FacturasId]";
			}
			else if ( (1==AV11OrderedBy) )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[FacturasEstado]";
			}
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Builds the count query for cursor 1 with the same WHERE clauses and the same flag layout
		/// as the row query, but with no ORDER BY. Keeping the two builds alike keeps the count
		/// equal to the rows cursor 0 gives for the same filters.
		/// </summary>
		protected Object[] conditional_H001V3( IGxContext context ,
											   string AV10FacturasEstado ,
											   string AV7SerieId ,
											   long AV8SerieFolioId ,
											   string AV9ClienteNombreCompleto ,
											   string A117FacturasEstado ,
											   string A95SerieId ,
											   long A96SerieFolioId ,
											   string A3ClienteNombre ,
											   string A4ClienteApellidoPaterno ,
											   string A5ClienteApellidoMaterno ,
											   string A17ClienteTipoPersona ,
											   string A6ClienteRazonSocial ,
											   short AV11OrderedBy ,
											   string A1CveFteMT ,
											   string AV5Context_gxTpr_Cveftemt )
		{
			String scmdbuf;
			short[] GXv_int1;
			GXv_int1 = new short [5];
			Object[] GXv_Object2;
			GXv_Object2 = new Object [2];
			scmdbuf = "SELECT COUNT(*) FROM ([FEFACTURAS] T1 WITH (NOLOCK) INNER JOIN [FECliente] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ClienteId] = T1.[ClienteId])";
			scmdbuf = scmdbuf + " WHERE (T1.[CveFteMT] = @AV5Context__Cveftemt)";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FacturasEstado)) )
			{
				scmdbuf = scmdbuf + " and (T1.[FacturasEstado] = @AV10FacturasEstado)";
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV7SerieId)) )
			{
				scmdbuf = scmdbuf + " and (T1.[SerieId] like @lV7SerieId)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! (0==AV8SerieFolioId) )
			{
				scmdbuf = scmdbuf + " and (T1.[SerieFolioId] = @AV8SerieFolioId)";
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ClienteNombreCompleto)) )
			{
				scmdbuf = scmdbuf + " and (( CASE  WHEN T2.[ClienteTipoPersona] = 'F' THEN RTRIM(LTRIM(T2.[ClienteNombre])) + ' ' + RTRIM(LTRIM(T2.[ClienteApellidoPaterno])) + ' ' + RTRIM(LTRIM(T2.[ClienteApellidoMaterno])) WHEN T2.[ClienteTipoPersona] = 'M' THEN RTRIM(LTRIM(T2.[ClienteRazonSocial])) END) like @lV9ClienteNombreCompleto)";
			}
			else
			{
				GXv_int1[4] = 1;
			}
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// dynConstraints must hold the 15 values in parameter order with exactly these boxed
		/// types; the unboxing casts throw if, for example, an int is boxed where a long is
		/// expected. Cursor numbers other than 0 and 1 go to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
					return conditional_H001V2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (long)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (short)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] );
					case 1 :
					return conditional_H001V3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (long)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (short)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			// def has to be filled before it is indexed here. Positions 0 and 1 match the cursor
			// numbers used in the switches below.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and reused by every
		/// instance after that.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH001V2;
				// The five entries follow the order of the placeholders in the SQL text. Leaving
				// out a filter drops both its clause and its bound value, so the positions still
				// line up.
				prmH001V2 = new Object[] {
				new Object[] {"@AV5Context__Cveftemt",SqlDbType.Char,10,0} ,
				new Object[] {"@AV10FacturasEstado",SqlDbType.Char,1,0} ,
				new Object[] {"@lV7SerieId",SqlDbType.Char,15,0} ,
				new Object[] {"@AV8SerieFolioId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@lV9ClienteNombreCompleto",SqlDbType.Char,100,0}
				};
				Object[] prmH001V3;
				prmH001V3 = new Object[] {
				new Object[] {"@AV5Context__Cveftemt",SqlDbType.Char,10,0} ,
				new Object[] {"@AV10FacturasEstado",SqlDbType.Char,1,0} ,
				new Object[] {"@lV7SerieId",SqlDbType.Char,15,0} ,
				new Object[] {"@AV8SerieFolioId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@lV9ClienteNombreCompleto",SqlDbType.Char,100,0}
				};
				def= new CursorDef[] {
					new CursorDef("H001V2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001V2,11, 0, true,false )
					,new CursorDef("H001V3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001V3,1, 0, true,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Reads the 13 columns in SELECT order, each into slot 0 of the matching
					// caller array, with the fixed widths passed to getString. Any column added to
					// or moved in the row query's SELECT must be changed here in the same way.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 15);
					((string[]) buf[2])[0] = rslt.getString(3, 10);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((string[]) buf[5])[0] = rslt.getString(6, 15);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
					((int[]) buf[7])[0] = rslt.getInt(8);
					((string[]) buf[8])[0] = rslt.getString(9, 120);
					((string[]) buf[9])[0] = rslt.getString(10, 1);
					((string[]) buf[10])[0] = rslt.getString(11, 30);
					((string[]) buf[11])[0] = rslt.getString(12, 30);
					((string[]) buf[12])[0] = rslt.getString(13, 40);
					return;
					case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

		/// <summary>
		/// parms[0] to parms[4] are the flags returned by the builder, and parms[5] to parms[9] are
		/// the matching values. A value is bound only when its flag is 0, and sIdx counts up so the
		/// bound positions have no gaps.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			short sIdx ;
			switch ( cursor )
			{
				case 0 :
					sIdx = 0;
					// Example: with flags [0,1,0,1,1] (only a series filter), parms[5] is bound at
					// position 1 and parms[7] at position 2. This matches the text's
					// @AV5Context__Cveftemt followed by @lV7SerieId.
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[5]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[6]);
					}
					if ( (short)parms[2] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[7]);
					}
					if ( (short)parms[3] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[8]);
					}
					if ( (short)parms[4] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[9]);
					}
					return;
				// Same binding as cursor 0, because the count query has the same placeholders and
				// flags.
				case 1 :
					sIdx = 0;
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[5]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[6]);
					}
					if ( (short)parms[2] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[7]);
					}
					if ( (short)parms[3] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[8]);
					}
					if ( (short)parms[4] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[9]);
					}
					return;
			}
		}
	}
}
