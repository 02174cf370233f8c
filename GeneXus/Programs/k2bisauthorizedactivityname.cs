// No sign-in service stands behind this program here: the plainest stand-in authorizes every
// activity for every user.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Whether the current user may run an activity (entity, transaction, standard and user activity
   /// type, program): always.
   /// </summary>
   public class k2bisauthorizedactivityname : GXProcedure
   {
      /// <summary>
      /// Run on its own, the procedure makes its own context, loads the data stores and sets the
      /// "K2B3" theme. IsMain true lets cleanup close the connections it opened.
      /// </summary>
      public k2bisauthorizedactivityname( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Called from another program, it reuses that program's context and leaves its connections
      /// alone.
      /// </summary>
      public k2bisauthorizedactivityname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// All five names are copied into fields, but none takes part in the decision; the out flag
      /// starts false and executePrivate sets it to true.
      /// </summary>
      public void execute( string aP0_EntityName ,
                           string aP1_TransactionName ,
                           string aP2_StandardActivityType ,
                           string aP3_UserActivityType ,
                           string aP4_PgmName ,
                           out bool aP5_IsAuthorized )
      {
         this.AV8EntityName = aP0_EntityName;
         this.AV9TransactionName = aP1_TransactionName;
         this.AV10StandardActivityType = aP2_StandardActivityType;
         this.AV11UserActivityType = aP3_UserActivityType;
         this.AV12PgmName = aP4_PgmName;
         this.AV13IsAuthorized = false;
         initialize();
         executePrivate();
         aP5_IsAuthorized=this.AV13IsAuthorized;
      }

      /// <summary>
      /// Same steps as execute, with the flag returned instead of written to an out parameter, so a
      /// caller can use it inside an expression.
      /// </summary>
      public bool executeUdp( string aP0_EntityName ,
                             string aP1_TransactionName ,
                             string aP2_StandardActivityType ,
                             string aP3_UserActivityType ,
                             string aP4_PgmName )
      {
         this.AV8EntityName = aP0_EntityName;
         this.AV9TransactionName = aP1_TransactionName;
         this.AV10StandardActivityType = aP2_StandardActivityType;
         this.AV11UserActivityType = aP3_UserActivityType;
         this.AV12PgmName = aP4_PgmName;
         this.AV13IsAuthorized = false;
         initialize();
         executePrivate();
         return AV13IsAuthorized ;
      }

      void executePrivate( )
      {
         // The answer is fixed: any combination of entity, transaction, activity types and program
         // name, including empty ones, gets true.
         AV13IsAuthorized = true;
         // Cleanup comes last, after the flag is set; it closes connections only when this
         // procedure owns its context.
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

      private string AV8EntityName ;
      private string AV9TransactionName ;
      private string AV10StandardActivityType ;
      private string AV11UserActivityType ;
      private string AV12PgmName ;
      private bool AV13IsAuthorized ;
   }

}
