// Stand-in for the generator's runtime library: one named data store (a database connection).
namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      string Id { get; }
      void Close( );
      void Commit( );
      void Rollback( );
   }
}
