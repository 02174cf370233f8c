// Stand-in for the generator's runtime library: a 1-based collection of SDT items of one known class.
using System;
using GeneXus.Application;

namespace GeneXus.Utils
{
   [Serializable]
   public class GXBaseCollection<T> : GxObjectCollection where T : GxUserType
   {
      public GXBaseCollection( ) : this(null, null, null)
      {
      }

      /// type: the item element name ("Sdt.Item" or "Item"); without it, the class name after "_".
      public GXBaseCollection( IGxContext context, string type, string nameSpace )
      {
         this.context = context;
         itemType = typeof(T);
         itemName = type ?? itemType.Name.Substring(itemType.Name.LastIndexOf('_') + 1);
         itemName = itemName.Substring(itemName.LastIndexOf('.') + 1);
      }

      public new T Item( int index )
      {
         return (T)base.Item(index);
      }
   }
}
