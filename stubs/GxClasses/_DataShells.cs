// TEMPORARY compile shells for the data layer; replaced by the data-layer files at merge.
using System;
using GeneXus.Application;
namespace GeneXus.Data.NTier
{
   public interface IDataStoreProvider { void execute(int cursor, Object[] parms); void execute(int cursor); void readNext(int cursor); short getStatus(int cursor); void close(int cursor); }
   public interface IDataStoreHelper { }
   public interface ICursor { }
   public interface IFieldGetter { short getShort(int i); string getString(int i, int len); string getLongVarchar(int i); decimal getDecimal(int i); int getInt(int i); }
   public interface IFieldSetter { void SetParameter(int i, string v); void SetParameter(int i, decimal v); }
   public class DataStoreHelperBase { }
   public class DataStoreUtil { public static void LoadDataStores(IGxContext c) { } }
   public class DataStoreProvider : IDataStoreProvider { public DataStoreProvider(IGxContext c, IDataStoreHelper h, Object[][] b) { } public void execute(int cursor, Object[] parms) { } public void execute(int cursor) { } public void readNext(int cursor) { } public short getStatus(int cursor) { return 101; } public void close(int cursor) { } }
   public enum GxErrorMask { GX_NOMASK = 0, GX_MASKLOOPLOCK = 2 }
   public enum GxCacheFrequency { OFF = 0 }
}
namespace GeneXus.Data.NTier.ADO
{
   public class Cursor : GeneXus.Data.NTier.ICursor { }
   public class ForEachCursor : Cursor { public ForEachCursor(CursorDef d) { } }
   public class UpdateCursor : Cursor { public UpdateCursor(CursorDef d) { } }
   public class CursorDef { public CursorDef(string name, string stmt, bool a, GeneXus.Data.NTier.GxErrorMask m, bool b, GeneXus.Data.NTier.IDataStoreHelper h, Object[] p, int f, GeneXus.Data.NTier.GxCacheFrequency c, bool d, bool e) { } public CursorDef(string name, string stmt, GeneXus.Data.NTier.GxErrorMask m, Object[] p) { } }
}
