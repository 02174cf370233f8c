// Stand-in for the generator's runtime library: sets the parameters (1-based) of a statement.
using System;
using System.Data;

namespace GeneXus.Data.NTier
{
   public interface IFieldSetter
   {
      void SetParameter( int id, string value );
      void SetParameter( int id, short value );
      void SetParameter( int id, int value );
      void SetParameter( int id, long value );
      void SetParameter( int id, decimal value );
      void SetParameter( int id, DateTime value );
      void setNull( int id, SqlDbType type );
      void setVarchar( int id, string value, int length, bool trim );
      void setInt( int id, int value );
      void setLong( int id, long value );
   }
}
