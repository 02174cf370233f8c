// Stand-in for the generator's runtime library: the texts of the standard messages asked for by
// code (GxMessages), outside a context; %1, %2, ... take the given arguments.
using System;
using GeneXus.Application;

namespace GeneXus.Resources
{
   public static class GXResourceManager
   {
      public static string GetMessage( string id )
      {
         return GxMessages.Get(id);
      }

      public static string GetMessage( string id, object[] args )
      {
         string text = GxMessages.Get(id);
         for ( int i = args.Length; i >= 1; i-- )
            text = text.Replace("%" + i, Convert.ToString(args[i - 1]));
         return text;
      }
   }
}
