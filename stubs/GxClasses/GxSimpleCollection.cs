// Stand-in for the generator's runtime library: a collection of simple values answered as
// JavaScript source. The message list is one; the validation answers cast it to this type.
namespace GeneXus.Utils
{
   public abstract class GxSimpleCollection<T>
   {
      public abstract string ToJavascriptSource( );
   }

   public abstract class GxSimpleCollection : GxSimpleCollection<string>
   {
   }
}
