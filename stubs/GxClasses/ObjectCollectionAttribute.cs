// Stand-in for the generator's runtime library: marks a collection field with the class of its items.
using System;

namespace GeneXus.Utils
{
   [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
   public class ObjectCollectionAttribute : Attribute
   {
      public Type ItemType { get; set; }
   }
}
