// Stand-in for the generator's runtime library: the base of the reorganization program (reorg).
// The program registers its blocks (one method a table) and submits them: they run one after the
// other in the order of their numbers, each one's work committed when it ends; a block that fails
// stops the run. A run is never a resumed one and always makes the tables (no count-only run).
using System;
using System.Collections.Generic;
using System.Reflection;
using GeneXus.Application;

namespace GeneXus.Reorg
{
   public abstract class GXReorganization
   {
      protected IGxContext context;
      protected bool IsMain;
      readonly Dictionary<int, string> messages = new Dictionary<int, string>();

      protected GXReorganization( )
      {
         ReorgExecute = new Blocks(this);
      }

      public virtual void initialize( )
      {
      }

      protected Blocks ReorgExecute { get; }

      /// The program makes its database when it is not there (its own CreateDataBase).
      protected void SetCreateDataBase( )
      {
      }

      protected bool IsResumeMode( )
      {
         return false;
      }

      protected bool MustRunCheck( )
      {
         return true;
      }

      protected bool PrintOnlyRecordCount( )
      {
         return false;
      }

      /// The check before the run failed: the run stops and the command ends with 1.
      protected void SetCheckError( string message )
      {
         Console.Error.WriteLine(message);
         Environment.ExitCode = 1;
      }

      protected void AddMsg( string message, object[] parms )
      {
         Console.WriteLine(message);
      }

      /// The message that tells of block id.
      protected void SetMsg( int id, string message )
      {
         messages[id] = message;
      }

      public class Blocks
      {
         readonly GXReorganization owner;
         readonly SortedDictionary<int, KeyValuePair<string, object[]>> blocks = new SortedDictionary<int, KeyValuePair<string, object[]>>();

         internal Blocks( GXReorganization owner )
         {
            this.owner = owner;
         }

         public void RegisterBlockForSubmit( int id, string method, object[] parms )
         {
            blocks[id] = new KeyValuePair<string, object[]>(method, parms);
         }

         public void SubmitAll( )
         {
            foreach ( KeyValuePair<int, KeyValuePair<string, object[]>> block in blocks )
            {
               try
               {
                  owner.GetType().GetMethod(block.Value.Key).Invoke(owner, block.Value.Value);
                  owner.context.CommitDataStores();
               }
               catch ( TargetInvocationException e )
               {
                  owner.context.RollbackDataStores();
                  string message;
                  owner.messages.TryGetValue(block.Key, out message);
                  throw new Exception(message + " (" + block.Value.Key + "): " + e.InnerException.Message, e.InnerException);
               }
            }
            blocks.Clear();
         }
      }
   }
}
