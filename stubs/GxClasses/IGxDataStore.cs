// Stand-in for the generator's runtime library: one named data store (a database connection).
namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      string Id { get; }
      /// The database of the store (for statements the program runs itself, GxCommand).
      object Db { get; }
      void Commit( );
      void Rollback( );
      void Close( );
   }
}
