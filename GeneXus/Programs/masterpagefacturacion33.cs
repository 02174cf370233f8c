using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// The master page of the CFDI 3.3 invoicing pages: the plain frame (title, messages, the
   /// page), off the navigation stack.
   /// </summary>
   public class masterpagefacturacion33 : k2bwwmasterpagenostack
   {
      public masterpagefacturacion33( IGxContext context ) : base( context)
      {
      }
   }
}
