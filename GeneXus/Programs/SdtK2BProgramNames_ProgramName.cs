/*
 * Holds a single program entry as three text values exposed through get/set properties over
 * protected fields. Both constructors run initialize, so every value starts as an empty string
 * rather than null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One entry of the program list: name, description and link.
   /// </summary>
   [Serializable]
   public class SdtK2BProgramNames_ProgramName : GxUserType
   {
      public SdtK2BProgramNames_ProgramName( )
      {
         initialize();
      }

      public SdtK2BProgramNames_ProgramName( IGxContext context )
      {
         // The context goes into the field inherited from GxUserType; the parameterless
         // constructor does not set it.
         this.context = context;
         initialize();
      }

      public string gxTpr_Name
      {
         get { return gxTv_SdtK2BProgramNames_ProgramName_Name ; }
         set { gxTv_SdtK2BProgramNames_ProgramName_Name = value; }
      }

      public string gxTpr_Description
      {
         get { return gxTv_SdtK2BProgramNames_ProgramName_Description ; }
         set { gxTv_SdtK2BProgramNames_ProgramName_Description = value; }
      }

      public string gxTpr_Link
      {
         get { return gxTv_SdtK2BProgramNames_ProgramName_Link ; }
         set { gxTv_SdtK2BProgramNames_ProgramName_Link = value; }
      }

      public void initialize( )
      {
         // These empty defaults last only until a setter stores another value, null included,
         // since the setters store whatever they are given.
         gxTv_SdtK2BProgramNames_ProgramName_Name = "";
         gxTv_SdtK2BProgramNames_ProgramName_Description = "";
         gxTv_SdtK2BProgramNames_ProgramName_Link = "";
      }

      protected string gxTv_SdtK2BProgramNames_ProgramName_Name ;
      protected string gxTv_SdtK2BProgramNames_ProgramName_Description ;
      protected string gxTv_SdtK2BProgramNames_ProgramName_Link ;
   }

}
