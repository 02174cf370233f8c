// Stand-in for the generator's runtime library: one cursor of a cursor-definition class: name,
// T-SQL text and parameter descriptions ({"@name", SqlDbType, size, scale} arrays or ParDef).
using System.Collections.Generic;
using System.Data;

namespace GeneXus.Data.NTier.ADO
{
   public class CursorDef
   {
      internal class Param
      {
         public string Name;
         public bool IsChar;
         public bool IsBlob;
         public bool Nullable;
         public int Size;
      }

      public CursorDef( string name, string stmt, bool current, GxErrorMask errMask, bool hold, IDataStoreHelper parent,
                        object[] parmBinds, int blockSize, int cachingCategory, bool hasNested, bool isForFirst )
         : this(name, stmt, errMask, parmBinds)
      {
      }

      public CursorDef( string name, string stmt, bool current, bool optimized, GxErrorMask errMask, bool hold, IDataStoreHelper parent,
                        object[] parmBinds, int blockSize, int cachingCategory, bool hasNested, bool isForFirst )
         : this(name, stmt, errMask, parmBinds)
      {
      }

      public CursorDef( string name, string stmt, GxErrorMask errMask, object[] parmBinds, int blockSize, int cachingCategory,
                        bool hasNested, bool isForFirst )
         : this(name, stmt, errMask, parmBinds)
      {
      }

      public CursorDef( string name, string stmt, bool current, GxErrorMask errMask, bool hold, IDataStoreHelper parent,
                        bool hasNested, bool isForFirst, bool isDynamic )
         : this(name, stmt, errMask, null)
      {
      }

      public CursorDef( string name, string stmt, GxErrorMask errMask )
         : this(name, stmt, errMask, null)
      {
      }

      public CursorDef( string name, string stmt, GxErrorMask errMask, object[] parmBinds )
      {
         Name = name;
         Statement = stmt;
         ErrorMask = errMask;
         foreach ( object p in parmBinds ?? new object[0] )
            Params.Add(Describe(p));
      }

      public string Name { get; }
      public string Statement { get; }
      public GxErrorMask ErrorMask { get; }
      internal List<Param> Params { get; } = new List<Param>();

      static Param Describe( object p )
      {
         ParDef pd = p as ParDef;
         if ( pd != null )
            return new Param { Name = pd.Name.TrimStart('@'), Size = pd.Size, Nullable = pd.Nullable,
                               IsChar = pd.Type == GXType.Char || pd.Type == GXType.NChar };
         object[] a = (object[])p;
         SqlDbType t = (SqlDbType)a[1];
         return new Param { Name = ((string)a[0]).TrimStart('@'), Size = System.Convert.ToInt32(a[2]),
                            IsChar = t == SqlDbType.Char || t == SqlDbType.NChar,
                            IsBlob = t == SqlDbType.VarBinary || t == SqlDbType.Image || t == SqlDbType.Binary };
      }
   }
}
