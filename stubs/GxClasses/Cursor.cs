// Stand-in for the generator's runtime library: a cursor run on SQLite. It is also the field
// setter handed to setParameters and the field getter handed to getResults. Values are kept by
// parameter number and bound to the turned SQL: an @name takes the value of the (not omitted)
// parameter description of that name, a ? the value of its position.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using GeneXus.Data;
using Mono.Data.Sqlite;

namespace GeneXus.Data.NTier.ADO
{
   public class Cursor : ICursor, IFieldGetter, IFieldSetter
   {
      static readonly DateTime nullDate = new DateTime(1753, 1, 1);
      readonly Dictionary<int, object> values = new Dictionary<int, object>();
      List<CursorDef.Param> active = new List<CursorDef.Param>();
      short[] omitted;
      protected SqliteCommand command;
      protected SqliteDataReader reader;
      protected IDataStoreHelper helper;
      protected int index;
      protected object[] buffer;
      protected short status;
      bool lastWasNull;

      public Cursor( CursorDef def )
      {
         Definition = def;
      }

      public CursorDef Definition { get; }
      public short Status { get { return status; } }

      public void Execute( GxDataStore store, IDataStoreHelper helper, int index, string sql, short[] omitted,
                           object[] parms, object[] buffer )
      {
         close();
         this.helper = helper;
         this.index = index;
         this.buffer = buffer;
         this.omitted = omitted;
         active = new List<CursorDef.Param>();
         for ( int i = 0; i < Definition.Params.Count; i++ )
         {
            if ( !IsOmitted(i) )
               active.Add(Definition.Params[i]);
         }
         values.Clear();
         helper.setParameters(index, this, parms);
         command = store.Connection.CreateCommand();
         SqliteDialect.Turned turned = SqliteDialect.Turn(sql);
         command.CommandText = turned.Text;
         List<string> unknown = new List<string>();
         int position = 0;
         foreach ( string mark in turned.Marks )
         {
            CursorDef.Param p = null;
            int number;
            if ( mark == null )
               number = ++position;
            else
            {
               int j = active.FindIndex(a => string.Equals(a.Name, mark, StringComparison.OrdinalIgnoreCase));
               if ( j >= 0 )
               {
                  p = active[j];
                  number = j + 1;
               }
               else
               {
                  if ( !unknown.Contains(mark) )
                     unknown.Add(mark);
                  number = unknown.IndexOf(mark) + 1;
               }
            }
            object v;
            values.TryGetValue(number, out v);
            SqliteParameter sp = command.CreateParameter();
            sp.Value = ToDb(v, p);
            command.Parameters.Add(sp);
         }
         try
         {
            Run(store);
         }
         catch ( SqliteException e )
         {
            string msg = e.Message ?? "";
            if ( e.ErrorCode == SQLiteErrorCode.Constraint && (msg.Contains("UNIQUE") || msg.Contains("PRIMARY KEY")) )
               status = 1;
            else if ( e.ErrorCode == SQLiteErrorCode.Busy || e.ErrorCode == SQLiteErrorCode.Locked )
               status = 103;
            else
               throw new InvalidOperationException(Definition.Name + ": " + msg + " in: " + turned.Text, e);
            close();
         }
      }

      bool IsOmitted( int i )
      {
         return omitted != null && i < omitted.Length && omitted[i] != 0;
      }

      protected virtual void Run( GxDataStore store )
      {
      }

      // Binding for definitions without setParameters: a nullable ParDef takes a flag, then the value
      // (a caller that passes a variable for it passes the value alone).
      internal void SetFromDefinition( object[] parms )
      {
         int k = omitted != null ? omitted.Length : 0;
         int number = 0;
         for ( int i = 0; i < Definition.Params.Count && k < parms.Length; i++ )
         {
            bool isNull = Definition.Params[i].Nullable && parms[k] is bool && (bool)parms[k++];
            object v = parms[k++];
            if ( !IsOmitted(i) )
               values[++number] = isNull ? DBNull.Value : v;
         }
      }

      static object ToDb( object v, CursorDef.Param p )
      {
         if ( v == null || v is DBNull )
            return DBNull.Value;
         string s = v as string;
         if ( s != null )
         {
            if ( p != null && p.IsBlob )
               return s.Trim().Length > 0 && File.Exists(s.Trim()) ? File.ReadAllBytes(s.Trim()) : new byte[0];
            return p != null && p.IsChar ? s.TrimEnd(' ') : s;
         }
         if ( v is DateTime )
         {
            DateTime d = (DateTime)v;
            if ( d < nullDate )
               d = nullDate;
            return d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
         }
         if ( v is decimal )
         {
            decimal m = (decimal)v;
            if ( m == decimal.Truncate(m) && m >= long.MinValue && m <= long.MaxValue )
               return (long)m;
            return (double)m;
         }
         if ( v is bool )
            return (bool)v ? 1L : 0L;
         if ( v is short || v is int || v is long || v is byte )
            return Convert.ToInt64(v);
         return v;
      }

      protected bool Fetch( )
      {
         if ( reader != null && reader.Read() )
         {
            status = 0;
            if ( buffer != null )
               helper.getResults(index, this, buffer);
            return true;
         }
         status = 101;
         CloseReader();
         return false;
      }

      public void readNext( )
      {
         Fetch();
      }

      void CloseReader( )
      {
         if ( reader != null )
         {
            reader.Dispose();
            reader = null;
         }
      }

      public void close( )
      {
         CloseReader();
         if ( command != null )
         {
            command.Dispose();
            command = null;
         }
      }

      // IFieldSetter
      public void SetParameter( int id, string value ) { values[id] = value; }
      public void SetParameter( int id, short value ) { values[id] = value; }
      public void SetParameter( int id, int value ) { values[id] = value; }
      public void SetParameter( int id, long value ) { values[id] = value; }
      public void SetParameter( int id, decimal value ) { values[id] = value; }
      public void SetParameter( int id, DateTime value ) { values[id] = value; }
      public void setNull( int id, SqlDbType type ) { values[id] = DBNull.Value; }
      public void setInt( int id, int value ) { values[id] = value; }
      public void setLong( int id, long value ) { values[id] = value; }

      public void setVarchar( int id, string value, int length, bool trim )
      {
         values[id] = value != null && length > 0 && value.Length > length ? value.Substring(0, length) : value;
      }

      // IFieldGetter
      object Value( int id )
      {
         lastWasNull = reader.IsDBNull(id - 1);
         if ( lastWasNull )
            return null;
         try
         {
            return reader.GetValue(id - 1);
         }
         catch ( Exception e ) when ( e is FormatException || e is InvalidCastException )
         {
            return null;
         }
      }

      public bool wasNull( int id )
      {
         return reader.IsDBNull(id - 1);
      }

      // Whether the column read last was null.
      public bool wasNull( )
      {
         return lastWasNull;
      }

      public string getVarchar( int id )
      {
         object v = Value(id);
         if ( v is DateTime )
            return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
         return v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture);
      }

      public string getLongVarchar( int id )
      {
         return getVarchar(id);
      }

      // A char(size) column as SQL Server gives it: padded with blanks to its size.
      public string getString( int id, int size )
      {
         return getVarchar(id).PadRight(size);
      }

      public short getShort( int id )
      {
         object v = Value(id);
         return v == null ? (short)0 : Convert.ToInt16(v, CultureInfo.InvariantCulture);
      }

      public int getInt( int id )
      {
         object v = Value(id);
         return v == null ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture);
      }

      public long getLong( int id )
      {
         object v = Value(id);
         return v == null ? 0 : Convert.ToInt64(v, CultureInfo.InvariantCulture);
      }

      public decimal getDecimal( int id )
      {
         object v = Value(id);
         return v == null ? 0 : Convert.ToDecimal(v, CultureInfo.InvariantCulture);
      }

      // Null and the empty date (1753-01-01) read as DateTime.MinValue.
      public DateTime getGXDateTime( int id )
      {
         object v = Value(id);
         DateTime d;
         if ( v is DateTime )
            d = (DateTime)v;
         else if ( v == null || !DateTime.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out d) )
            return DateTime.MinValue;
         return d <= nullDate ? DateTime.MinValue : DateTime.SpecifyKind(d, DateTimeKind.Unspecified);
      }

      public DateTime getGXDate( int id )
      {
         return getGXDateTime(id).Date;
      }

      // The blob is written to a new temporary file of the given type; its path is returned.
      public string getBLOBFile( int id, string type, string name )
      {
         object v = Value(id);
         byte[] bytes = v as byte[];
         if ( bytes == null && v is string )
            bytes = System.Text.Encoding.UTF8.GetBytes((string)v);
         if ( bytes == null || bytes.Length == 0 )
            return "";
         string dir = Path.Combine(Path.GetTempPath(), "gxblob", Guid.NewGuid().ToString("N"));
         Directory.CreateDirectory(dir);
         string file = string.IsNullOrWhiteSpace(name) ? "blob" : Path.GetFileNameWithoutExtension(name.Trim());
         string ext = (type ?? "").Trim().TrimStart('.');
         string path = Path.Combine(dir, ext.Length > 0 ? file + "." + ext : file);
         File.WriteAllBytes(path, bytes);
         return path;
      }
   }
}
