/*
 * Holds a page number, an order number and a list of filter values. initialize builds the list
 * with this instance's context, so a new state has an empty list rather than null, while the two
 * shorts start at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The state of a list grid kept between visits: current page, order and filter values (by position).
   /// </summary>
   [Serializable]
   public class SdtK2BGridState : GxUserType
   {
      public SdtK2BGridState( )
      {
         initialize();
      }

      public SdtK2BGridState( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public short gxTpr_Currentpage
      {
         get { return gxTv_SdtK2BGridState_Currentpage ; }
         set { gxTv_SdtK2BGridState_Currentpage = value; }
      }

      public short gxTpr_Orderedby
      {
         get { return gxTv_SdtK2BGridState_Orderedby ; }
         set { gxTv_SdtK2BGridState_Orderedby = value; }
      }

      /// <summary>
      /// The setter swaps the list reference. A later initialize call creates a new empty list but
      /// leaves page and order as they were.
      /// </summary>
      public GXBaseCollection<SdtK2BGridState_FilterValue> gxTpr_Filtervalues
      {
         get { return gxTv_SdtK2BGridState_Filtervalues ; }
         set { gxTv_SdtK2BGridState_Filtervalues = value; }
      }

      public void initialize( )
      {
         gxTv_SdtK2BGridState_Filtervalues = new GXBaseCollection<SdtK2BGridState_FilterValue>( context, "FilterValue", "Facturacion");
      }

      protected short gxTv_SdtK2BGridState_Currentpage ;
      protected short gxTv_SdtK2BGridState_Orderedby ;
      protected GXBaseCollection<SdtK2BGridState_FilterValue> gxTv_SdtK2BGridState_Filtervalues ;
   }

}
