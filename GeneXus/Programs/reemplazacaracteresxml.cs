/*
 * Cleans a text string by applying a fixed list of literal search-and-replace pairs in order, then
 * collapsing runs of spaces to one space. The procedure can run synchronously through execute or
 * executeUdp, or be queued on the thread pool through executeSubmit. Each run calls initialize to
 * reset the collection, executePrivate to do the work, and cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs {
   public class reemplazacaracteresxml : GXProcedure
   {
      /// <summary>
      /// A standalone instance creates and owns its context, so cleanup also closes that context's
      /// connections.
      /// </summary>
      public reemplazacaracteresxml( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// With a context supplied by the caller, IsMain stays false, and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public reemplazacaracteresxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Cadena_Original ,
                           out string aP1_CadenaUTF8 )
      {
         this.AV8Cadena_Original = aP0_Cadena_Original;
         this.AV9CadenaUTF8 = "" ;
         initialize();
         executePrivate();
         aP1_CadenaUTF8=this.AV9CadenaUTF8;
      }

      /// <summary>
      /// Same as execute, but returns the cleaned string instead of using an out parameter.
      /// </summary>
      public string executeUdp( string aP0_Cadena_Original )
      {
         this.AV8Cadena_Original = aP0_Cadena_Original;
         this.AV9CadenaUTF8 = "" ;
         initialize();
         executePrivate();
         aP1_CadenaUTF8=this.AV9CadenaUTF8;
         return AV9CadenaUTF8 ;
      }

      /// <summary>
      /// Runs the work on a new, separately initialised instance on a thread-pool thread and
      /// returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_Cadena_Original ,
                                 out string aP1_CadenaUTF8 )
      {
         reemplazacaracteresxml objreemplazacaracteresxml;
         objreemplazacaracteresxml = new reemplazacaracteresxml();
         objreemplazacaracteresxml.AV8Cadena_Original = aP0_Cadena_Original;
         objreemplazacaracteresxml.AV9CadenaUTF8 = "" ;
         objreemplazacaracteresxml.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objreemplazacaracteresxml);
         aP1_CadenaUTF8=this.AV9CadenaUTF8;
      }

      /// <summary>
      /// Errors from the background run cannot reach the caller that queued it, so they are only
      /// logged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((reemplazacaracteresxml)stateInfo).executePrivate( );
         }
         catch ( Exception e )
         {
            // Failures are written to the event log and not rethrown.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Pairs are added with position 0, which appends them, and they are applied from item 1 to
      /// Count. Each StringReplace works on the output of the previous one.
      /// </summary>
      private void executePrivate( )
      {
         AV10AlfabetoCaracteres.Clear();
         AV11Letra = new SdtAlfabeto_Letra(context);
         // The C# escape gives the two characters backslash and t, not a tab character, and every
         // occurrence is removed. Likewise, the sequences below hold a backslash followed by n.
         AV11Letra.gxTpr_Alpha = "\\t";
         AV11Letra.gxTpr_Betha = "";
         AV10AlfabetoCaracteres.Add(AV11Letra, 0);
         AV11Letra = new SdtAlfabeto_Letra(context);
         AV11Letra.gxTpr_Alpha = ">\\n";
         AV11Letra.gxTpr_Betha = ">";
         AV10AlfabetoCaracteres.Add(AV11Letra, 0);
         AV11Letra = new SdtAlfabeto_Letra(context);
         AV11Letra.gxTpr_Alpha = ">\\n";
         AV11Letra.gxTpr_Betha = ">";
         AV10AlfabetoCaracteres.Add(AV11Letra, 0);
         AV11Letra = new SdtAlfabeto_Letra(context);
         AV11Letra.gxTpr_Alpha = "/>\\n";
         AV11Letra.gxTpr_Betha = "/>";
         AV10AlfabetoCaracteres.Add(AV11Letra, 0);
         AV11Letra = new SdtAlfabeto_Letra(context);
         // Lone backslashes are removed last. If this ran first, a backslash-t would become just t
         // and the earlier pairs would no longer match. For example, a greater-than sign followed
         // by backslash and n becomes a bare greater-than sign only because that pair runs before
         // this one.
         AV11Letra.gxTpr_Alpha = "\\";
         AV11Letra.gxTpr_Betha = "";
         AV10AlfabetoCaracteres.Add(AV11Letra, 0);
         AV9CadenaUTF8 = AV8Cadena_Original;
         AV15GXV1 = 1;
         while ( AV15GXV1 <= AV10AlfabetoCaracteres.Count )
         {
            AV11Letra = ((SdtAlfabeto_Letra)AV10AlfabetoCaracteres.Item(AV15GXV1));
            AV9CadenaUTF8 = StringUtil.StringReplace( AV9CadenaUTF8, AV11Letra.gxTpr_Alpha, AV11Letra.gxTpr_Betha);
            AV15GXV1 = (int)(AV15GXV1+1);
         }
         // StringSearch returns 0 when the text is absent. One replace pass only halves a run of
         // spaces, so four spaces become two and need a second pass to become one. The loop
         // repeats until no double space remains.
         AV12EncontroDobleespacio = StringUtil.StringSearch( AV9CadenaUTF8, "  ", 1);
         while ( AV12EncontroDobleespacio != 0 )
         {
            AV9CadenaUTF8 = StringUtil.StringReplace( AV9CadenaUTF8, "  ", " ");
            AV12EncontroDobleespacio = StringUtil.StringSearch( AV9CadenaUTF8, "  ", 1);
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then ends the procedure
      /// through exitApplication.
      /// </summary>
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

      /// <summary>
      /// Creates a fresh, empty collection for each run and resets the context error code to 0.
      /// </summary>
      public override void initialize( )
      {
         AV10AlfabetoCaracteres = new GxObjectCollection( context, "Alfabeto.Letra", "Facturacion", "SdtAlfabeto_Letra", "GeneXus.Programs");
         AV11Letra = new SdtAlfabeto_Letra(context);
         context.Gx_err = 0;
      }

      private int AV15GXV1 ;
      private long AV12EncontroDobleespacio ;
      private string AV8Cadena_Original ;
      private string AV9CadenaUTF8 ;
      private string aP1_CadenaUTF8 ;
      [ObjectCollection(ItemType=typeof( SdtAlfabeto_Letra ))]
      private IGxCollection AV10AlfabetoCaracteres ;
      private SdtAlfabeto_Letra AV11Letra ;
   }

}
