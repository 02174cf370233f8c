/*
 * Holds six text values describing one activity. Each public property is a direct wrapper over a
 * protected field, and initialize sets all six to "", so none reads as null. Unlike the invoice
 * types, its properties carry no XmlElement attributes, so an XmlSerializer would use the gxTpr_
 * property names as element names. Instances are created directly and also by the activity list
 * item, which builds one in its own initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// An activity a user may be authorized for: entity, transaction, standard and user activity type, program.
   /// </summary>
   [Serializable]
   public class SdtK2BActivity : GxUserType
   {
      public SdtK2BActivity( )
      {
         initialize();
      }

      /// <summary>
      /// Assigns the context first. The list item passes its own context here, so the nested
      /// activity shares it.
      /// </summary>
      public SdtK2BActivity( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Entityname
      {
         get { return gxTv_SdtK2BActivity_Entityname ; }
         set { gxTv_SdtK2BActivity_Entityname = value; }
      }

      public string gxTpr_Transactionname
      {
         get { return gxTv_SdtK2BActivity_Transactionname ; }
         set { gxTv_SdtK2BActivity_Transactionname = value; }
      }

      public string gxTpr_Standardactivitytype
      {
         get { return gxTv_SdtK2BActivity_Standardactivitytype ; }
         set { gxTv_SdtK2BActivity_Standardactivitytype = value; }
      }

      public string gxTpr_Useractivitytype
      {
         get { return gxTv_SdtK2BActivity_Useractivitytype ; }
         set { gxTv_SdtK2BActivity_Useractivitytype = value; }
      }

      public string gxTpr_Pgmname
      {
         get { return gxTv_SdtK2BActivity_Pgmname ; }
         set { gxTv_SdtK2BActivity_Pgmname = value; }
      }

      public string gxTpr_Description
      {
         get { return gxTv_SdtK2BActivity_Description ; }
         set { gxTv_SdtK2BActivity_Description = value; }
      }

      /// <summary>
      /// Resets all six properties; it can be called again to blank a reused instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtK2BActivity_Entityname = "";
         gxTv_SdtK2BActivity_Transactionname = "";
         gxTv_SdtK2BActivity_Standardactivitytype = "";
         gxTv_SdtK2BActivity_Useractivitytype = "";
         gxTv_SdtK2BActivity_Pgmname = "";
         gxTv_SdtK2BActivity_Description = "";
      }

      protected string gxTv_SdtK2BActivity_Entityname ;
      protected string gxTv_SdtK2BActivity_Transactionname ;
      protected string gxTv_SdtK2BActivity_Standardactivitytype ;
      protected string gxTv_SdtK2BActivity_Useractivitytype ;
      protected string gxTv_SdtK2BActivity_Pgmname ;
      protected string gxTv_SdtK2BActivity_Description ;
   }

}
