using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Turns the name of a program to link (lower case, as the callers pass it) into its page:
   /// "entitymanagercliente" becomes "entitymanagercliente.aspx". A name that already has an
   /// extension, or none, is left as it is.
   /// </summary>
   public class k2bgetdynamicobjecttolink : GXProcedure
   {
      public k2bgetdynamicobjecttolink( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public k2bgetdynamicobjecttolink( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_ObjectToLink )
      {
         this.AV8ObjectToLink = aP0_ObjectToLink;
         initialize();
         executePrivate();
         aP0_ObjectToLink=this.AV8ObjectToLink;
      }

      void executePrivate( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ObjectToLink)) && ( AV8ObjectToLink.IndexOf(".") < 0 ) )
         {
            AV8ObjectToLink = StringUtil.Trim( AV8ObjectToLink) + ".aspx";
         }
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8ObjectToLink ;
   }

}
