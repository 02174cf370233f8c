// Stand-in for the generator's runtime library: reads the columns (1-based) of the current row.
using System;

namespace GeneXus.Data.NTier
{
   public interface IFieldGetter
   {
      string getString( int id, int size );
      string getVarchar( int id );
      string getLongVarchar( int id );
      short getShort( int id );
      int getInt( int id );
      long getLong( int id );
      decimal getDecimal( int id );
      DateTime getGXDate( int id );
      DateTime getGXDateTime( int id );
      string getBLOBFile( int id, string type, string name );
      bool wasNull( int id );
      bool wasNull( );
   }
}
