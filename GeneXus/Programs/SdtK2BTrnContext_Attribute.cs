/*
 * Pairs an attribute name with its value as two strings, both set empty by initialize. Instances
 * of this type are what the Attributes collection of SdtK2BTrnContext holds.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One attribute value that a transaction presets on insert.
   /// </summary>
   [Serializable]
   public class SdtK2BTrnContext_Attribute : GxUserType
   {
      public SdtK2BTrnContext_Attribute( )
      {
         initialize();
      }

      public SdtK2BTrnContext_Attribute( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Attributename
      {
         get { return gxTv_SdtK2BTrnContext_Attribute_Attributename ; }
         set { gxTv_SdtK2BTrnContext_Attribute_Attributename = value; }
      }

      public string gxTpr_Attributevalue
      {
         get { return gxTv_SdtK2BTrnContext_Attribute_Attributevalue ; }
         set { gxTv_SdtK2BTrnContext_Attribute_Attributevalue = value; }
      }

      public void initialize( )
      {
         // Both fields are reset to empty strings, so a preset that was never filled has an empty
         // name rather than null.
         gxTv_SdtK2BTrnContext_Attribute_Attributename = "";
         gxTv_SdtK2BTrnContext_Attribute_Attributevalue = "";
      }

      protected string gxTv_SdtK2BTrnContext_Attribute_Attributename ;
      protected string gxTv_SdtK2BTrnContext_Attribute_Attributevalue ;
   }

}
