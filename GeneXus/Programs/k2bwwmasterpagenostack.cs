using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// The K2B master page for pages that stay off the navigation stack (processes, messages):
   /// the same frame as k2bwwmasterpage3.
   /// </summary>
   public class k2bwwmasterpagenostack : k2bwwmasterpage3
   {
      public k2bwwmasterpagenostack( IGxContext context ) : base( context)
      {
      }

      protected override void PushStack( )
      {
      }
   }
}
