// Stand-in for the generator's runtime library: runs the cursors of one cursor-definition class.
namespace GeneXus.Data.NTier
{
   public interface IDataStoreProvider
   {
      void dynParam( int cursor, object[] dynConstraints );
      void execute( int cursor );
      void execute( int cursor, object[] parms );
      void readNext( int cursor );
      short getStatus( int cursor );
      void close( int cursor );
   }
}
