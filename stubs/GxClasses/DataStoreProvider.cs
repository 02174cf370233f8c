// Stand-in for the generator's runtime library: runs the cursors of one cursor-definition class
// on the data store its class names (`<name>__default` the store "Default", `<name>__timbradonomina`
// the store "TimbradoNomina"). Status: 0 a row, 101 no (more) rows, 1 duplicate key,
// 103 locked. A dynamic cursor takes its SQL and omitted-parameter flags from dynParam; the flags
// go before the values handed to setParameters.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Data.NTier
{
   public class DataStoreProvider : IDataStoreProvider
   {
      readonly IGxContext context;
      readonly IDataStoreHelper helper;
      readonly object[][] buffers;
      readonly ICursor[] cursors;
      readonly object[][] dynamic;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         dynamic = new object[cursors.Length][];
      }

      GxDataStore Store
      {
         get
         {
            string name = helper.GetType().Name;
            name = name.Substring(name.LastIndexOf("__", StringComparison.Ordinal) + 2);
            if ( context.GetDataStore(name) == null )
               DataStoreUtil.LoadDataStores(context);
            return (GxDataStore)context.GetDataStore(name);
         }
      }

      public void dynParam( int cursor, object[] dynConstraints )
      {
         dynamic[cursor] = helper.getDynamicStatement(cursor, context, (object[])dynConstraints[0]);
      }

      public void execute( int cursor )
      {
         execute(cursor, new object[0]);
      }

      public void execute( int cursor, object[] parms )
      {
         Cursor c = (Cursor)cursors[cursor];
         string sql = c.Definition.Statement;
         short[] omitted = null;
         parms = parms ?? new object[0];
         if ( dynamic[cursor] != null )
         {
            sql = (string)dynamic[cursor][0];
            omitted = dynamic[cursor].Length > 1 ? dynamic[cursor][1] as short[] : null;
            if ( omitted != null )
            {
               object[] all = new object[omitted.Length + parms.Length];
               for ( int i = 0; i < omitted.Length; i++ )
                  all[i] = omitted[i];
               Array.Copy(parms, 0, all, omitted.Length, parms.Length);
               parms = all;
            }
         }
         object[] buf = buffers != null && cursor < buffers.Length ? buffers[cursor] : null;
         c.Execute(Store, helper, cursor, sql, omitted, parms, buf);
      }

      public void readNext( int cursor )
      {
         cursors[cursor].readNext();
      }

      public short getStatus( int cursor )
      {
         return cursors[cursor].Status;
      }

      public void close( int cursor )
      {
         cursors[cursor].close();
      }
   }
}
