// Stand-in for the generator's runtime library: parameter types named in ParDef descriptions.
namespace GeneXus.Data
{
   public enum GXType
   {
      Char,
      NChar,
      VarChar,
      NVarChar,
      LongVarChar,
      Int16,
      Int32,
      Int64,
      Decimal,
      Date,
      DateTime
   }
}
