// Stand-in for the generator's runtime library: a cursor-definition class (`<name>__default`).
using GeneXus.Application;

namespace GeneXus.Data.NTier
{
   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, object[] buf );
      void setParameters( int cursor, IFieldSetter stmt, object[] parms );
      object[] getDynamicStatement( int cursor, IGxContext context, object[] dynConstraints );
   }
}
