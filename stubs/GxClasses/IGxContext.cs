// Stand-in for the generator's runtime library: the context interface that every program object
// holds (data stores, the HTTP exchange, messages, error state).
using System.Collections.Generic;
using GeneXus.Data;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      List<IGxDataStore> DataStores { get; }
      IGxDataStore GetDataStore( string name );
      void CloseConnections( );
      short Gx_err { get; set; }
      string Gx_emsg { get; set; }
   }
}
