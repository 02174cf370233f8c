// Stand-in for the generator's runtime library: a collection of SDT items, 1-based.
namespace GeneXus.Utils
{
   public interface IGxCollection
   {
      int Count { get; }
      object Item( int index );
      void Add( object item, int index );
      void Clear( );
      void RemoveItem( int index );
      string ToXml( bool includeHeader, string name, string nameSpace );
      bool FromXml( string xml, string name );
   }
}
