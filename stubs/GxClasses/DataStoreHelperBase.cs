// Stand-in for the generator's runtime library: base of the cursor-definition classes. Classes
// whose parameters are ParDef lists have no setParameters of their own: the values are bound
// from the list, a nullable ParDef taking a null flag and then the value.
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Data.NTier
{
   public class DataStoreHelperBase
   {
      public virtual object[] getDynamicStatement( int cursor, IGxContext context, object[] dynConstraints )
      {
         return null;
      }

      public virtual void setParameters( int cursor, IFieldSetter stmt, object[] parms )
      {
         ((Cursor)stmt).SetFromDefinition(parms);
      }
   }
}
