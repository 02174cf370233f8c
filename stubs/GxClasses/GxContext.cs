// Stand-in for the generator's runtime library: the context of one request or one procedure run.
using System;
using System.Collections.Generic;
using GeneXus.Data;

namespace GeneXus.Application
{
   public partial class GxContext : IGxContext
   {
      List<IGxDataStore> dataStores = new List<IGxDataStore>();

      public GxContext( )
      {
      }

      public List<IGxDataStore> DataStores
      {
         get { return dataStores; }
      }

      public IGxDataStore GetDataStore( string name )
      {
         foreach ( IGxDataStore ds in dataStores )
         {
            if ( string.Equals(ds.Id, name, StringComparison.OrdinalIgnoreCase) )
               return ds;
         }
         return null;
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore ds in dataStores )
            ds.Close();
      }

      public short Gx_err { get; set; }
      public string Gx_emsg { get; set; } = "";
   }
}
