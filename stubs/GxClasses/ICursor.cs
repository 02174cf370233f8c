// Stand-in for the generator's runtime library: one cursor of a cursor-definition class.
namespace GeneXus.Data.NTier
{
   public interface ICursor
   {
      short Status { get; }
      void readNext( );
      void close( );
   }
}
