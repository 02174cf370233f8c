// Stand-in for the generator's runtime library: the web session as the program's variables type it
// (GxWebSession is the one kind there is).
namespace GeneXus.Http
{
   public interface IGxSession
   {
      string Get( string key );
      void Set( string key, string value );
      void Remove( string key );
   }
}
