/*
 * Bundles six text settings, three navigation objects and a collection of attribute presets into
 * one GxUserType. initialize builds each nested object itself and passes the instance's context
 * down, so a new context never starts with null navigation targets or a null attribute list.
 * Properties hand out and replace the stored references directly, so a caller that changes a
 * returned navigation object changes this context too.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What a list page hands to the transaction it opens: who called it, how to return, where to go after
   /// insert, update and delete, and attribute values to preset on insert.
   /// </summary>
   [Serializable]
   public class SdtK2BTrnContext : GxUserType
   {
      /// <summary>
      /// Here the nested objects get whatever the inherited context field holds, since this
      /// constructor never assigns it.
      /// </summary>
      public SdtK2BTrnContext( )
      {
         initialize();
      }

      public SdtK2BTrnContext( IGxContext context )
      {
         // The context must be stored before initialize, because initialize passes it to the three
         // navigation objects and the collection; swapping these two lines would give them the
         // field's earlier value instead.
         this.context = context;
         initialize();
      }

      public string gxTpr_Transactionname
      {
         get { return gxTv_SdtK2BTrnContext_Transactionname ; }
         set { gxTv_SdtK2BTrnContext_Transactionname = value; }
      }

      public string gxTpr_Callerurl
      {
         get { return gxTv_SdtK2BTrnContext_Callerurl ; }
         set { gxTv_SdtK2BTrnContext_Callerurl = value; }
      }

      public string gxTpr_Returnmode
      {
         get { return gxTv_SdtK2BTrnContext_Returnmode ; }
         set { gxTv_SdtK2BTrnContext_Returnmode = value; }
      }

      public string gxTpr_Entitymanagername
      {
         get { return gxTv_SdtK2BTrnContext_Entitymanagername ; }
         set { gxTv_SdtK2BTrnContext_Entitymanagername = value; }
      }

      public string gxTpr_Entitymanagernexttaskmode
      {
         get { return gxTv_SdtK2BTrnContext_Entitymanagernexttaskmode ; }
         set { gxTv_SdtK2BTrnContext_Entitymanagernexttaskmode = value; }
      }

      public string gxTpr_Entitymanagernexttaskcode
      {
         get { return gxTv_SdtK2BTrnContext_Entitymanagernexttaskcode ; }
         set { gxTv_SdtK2BTrnContext_Entitymanagernexttaskcode = value; }
      }

      /// <summary>
      /// The setter takes the reference as given, so assigning null here replaces the object
      /// initialize created, and later reads return null.
      /// </summary>
      public SdtK2BTrnNavigation gxTpr_Afterinsert
      {
         get { return gxTv_SdtK2BTrnContext_Afterinsert ; }
         set { gxTv_SdtK2BTrnContext_Afterinsert = value; }
      }

      public SdtK2BTrnNavigation gxTpr_Afterupdate
      {
         get { return gxTv_SdtK2BTrnContext_Afterupdate ; }
         set { gxTv_SdtK2BTrnContext_Afterupdate = value; }
      }

      public SdtK2BTrnNavigation gxTpr_Afterdelete
      {
         get { return gxTv_SdtK2BTrnContext_Afterdelete ; }
         set { gxTv_SdtK2BTrnContext_Afterdelete = value; }
      }

      public GXBaseCollection<SdtK2BTrnContext_Attribute> gxTpr_Attributes
      {
         get { return gxTv_SdtK2BTrnContext_Attributes ; }
         set { gxTv_SdtK2BTrnContext_Attributes = value; }
      }

      public void initialize( )
      {
         gxTv_SdtK2BTrnContext_Transactionname = "";
         gxTv_SdtK2BTrnContext_Callerurl = "";
         gxTv_SdtK2BTrnContext_Returnmode = "";
         gxTv_SdtK2BTrnContext_Entitymanagername = "";
         gxTv_SdtK2BTrnContext_Entitymanagernexttaskmode = "";
         gxTv_SdtK2BTrnContext_Entitymanagernexttaskcode = "";
         // Each of the three is a separate instance, and each one's Aftertrn starts at 0, which is
         // neither 2 nor 3 and so falls under the return rules.
         gxTv_SdtK2BTrnContext_Afterinsert = new SdtK2BTrnNavigation( context);
         gxTv_SdtK2BTrnContext_Afterupdate = new SdtK2BTrnNavigation( context);
         gxTv_SdtK2BTrnContext_Afterdelete = new SdtK2BTrnNavigation( context);
         // The collection is new for each context, so presets added to one context are not seen by
         // another; the two string arguments go to the GXBaseCollection constructor.
         gxTv_SdtK2BTrnContext_Attributes = new GXBaseCollection<SdtK2BTrnContext_Attribute>( context, "Attribute", "Facturacion");
      }

      protected string gxTv_SdtK2BTrnContext_Transactionname ;
      protected string gxTv_SdtK2BTrnContext_Callerurl ;
      protected string gxTv_SdtK2BTrnContext_Returnmode ;
      protected string gxTv_SdtK2BTrnContext_Entitymanagername ;
      protected string gxTv_SdtK2BTrnContext_Entitymanagernexttaskmode ;
      protected string gxTv_SdtK2BTrnContext_Entitymanagernexttaskcode ;
      protected SdtK2BTrnNavigation gxTv_SdtK2BTrnContext_Afterinsert ;
      protected SdtK2BTrnNavigation gxTv_SdtK2BTrnContext_Afterupdate ;
      protected SdtK2BTrnNavigation gxTv_SdtK2BTrnContext_Afterdelete ;
      protected GXBaseCollection<SdtK2BTrnContext_Attribute> gxTv_SdtK2BTrnContext_Attributes ;
   }

}
