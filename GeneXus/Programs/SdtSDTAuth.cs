/*
 * Holds the two credentials as strings that initialize sets to empty. XmlElement maps them to the
 * lowercase elements user and pwd, so XmlSerializer output uses those names.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The user and password sent to the stamping provider to open a session.
   /// </summary>
   [Serializable]
   public class SdtSDTAuth : GxUserType
   {
      public SdtSDTAuth( )
      {
         initialize();
      }

      public SdtSDTAuth( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [XmlElement(ElementName="user")]
      public string gxTpr_User
      {
         get { return gxTv_SdtSDTAuth_User ; }
         set { gxTv_SdtSDTAuth_User = value; }
      }

      [XmlElement(ElementName="pwd")]
      public string gxTpr_Pwd
      {
         get { return gxTv_SdtSDTAuth_Pwd ; }
         set { gxTv_SdtSDTAuth_Pwd = value; }
      }

      /// <summary>
      /// Both constructors run this reset, so a new instance serializes empty user and pwd elements
      /// unless both setters are called.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAuth_User = "";
         gxTv_SdtSDTAuth_Pwd = "";
      }

      protected string gxTv_SdtSDTAuth_User ;
      protected string gxTv_SdtSDTAuth_Pwd ;
   }

}
