/*
 * Cleans a text by applying a fixed list of find-and-replace rules in sequence, then collapsing
 * runs of spaces until no double space remains. executePrivate rebuilds the rule list in
 * AV10AlfabetoCaracteres on each run. Each rule pairs a search text (gxTpr_Alpha) with its
 * replacement (gxTpr_Betha), and each rule's output feeds the next replacement. The result comes
 * back through the out parameter or as executeUdp's return value; no data store is used.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Security;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Data.Types;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Save;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class reemplazacaracteresxml : GXProcedure
   {
      /// <summary>
      /// AV15GXV1 is the 1-based index over the rule list. AV12EncontroDobleespacio holds the
      /// StringSearch position, and the space loop stops when it is 0.
      /// </summary>
      private int AV15GXV1 ;
      private long AV12EncontroDobleespacio ;
      private String AV8Cadena_Original ;
      private String AV9CadenaUTF8 ;
      private String aP1_CadenaUTF8 ;
      [ObjectCollection(ItemType=typeof( SdtAlfabeto_Letra ))]
      private IGxCollection AV10AlfabetoCaracteres ;
      private SdtAlfabeto_Letra AV11Letra ;

      public reemplazacaracteresxml( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public reemplazacaracteresxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( String aP0_Cadena_Original ,
                           out String aP1_CadenaUTF8 )
      {
         this.AV8Cadena_Original = aP0_Cadena_Original;
         this.AV9CadenaUTF8 = "" ;
         initialize();
         executePrivate();
         aP1_CadenaUTF8=this.AV9CadenaUTF8;
      }

      public String executeUdp( String aP0_Cadena_Original )
      {
         this.AV8Cadena_Original = aP0_Cadena_Original;
         this.AV9CadenaUTF8 = "" ;
         initialize();
         executePrivate();
         aP1_CadenaUTF8=this.AV9CadenaUTF8;
         return AV9CadenaUTF8 ;
      }

      /// <summary>
      /// Queues the cleaning on a worker thread and returns at once; the out value is this
      /// instance's AV9CadenaUTF8, not the worker's result.
      /// </summary>
      public void executeSubmit( String aP0_Cadena_Original ,
                                 out String aP1_CadenaUTF8 )
      {
         reemplazacaracteresxml objreemplazacaracteresxml;
         objreemplazacaracteresxml = new reemplazacaracteresxml();
         objreemplazacaracteresxml.AV8Cadena_Original = aP0_Cadena_Original;
         objreemplazacaracteresxml.AV9CadenaUTF8 = "" ;
         objreemplazacaracteresxml.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), (Object)objreemplazacaracteresxml);
         aP1_CadenaUTF8=this.AV9CadenaUTF8;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((reemplazacaracteresxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The list is cleared first so a second run on the same instance does not repeat rules.
         // The C# literal "\\t" is a backslash followed by t, not a tab, and ">\\n" likewise
         // matches > followed by a backslash and n.
         AV10AlfabetoCaracteres.Clear();
         AV11Letra = new SdtAlfabeto_Letra(context);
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
         // In C# "\\" is a single backslash, so this last rule strips every backslash left.
         AV11Letra.gxTpr_Alpha = "\\";
         AV11Letra.gxTpr_Betha = "";
         AV10AlfabetoCaracteres.Add(AV11Letra, 0);
         // Each replacement works on the running result, so text produced by one rule can still be
         // changed by a later one.
         AV9CadenaUTF8 = AV8Cadena_Original;
         AV15GXV1 = 1;
         while ( AV15GXV1 <= AV10AlfabetoCaracteres.Count )
         {
            AV11Letra = ((SdtAlfabeto_Letra)AV10AlfabetoCaracteres.Item(AV15GXV1));
            AV9CadenaUTF8 = StringUtil.StringReplace( AV9CadenaUTF8, AV11Letra.gxTpr_Alpha, AV11Letra.gxTpr_Betha);
            AV15GXV1 = (int)(AV15GXV1+1);
         }
         // Each pass halves runs of spaces, so it repeats until none remain: "a    b" (four
         // spaces) becomes "a  b" and then "a b", after which the search finds nothing and the
         // loop ends.
         AV12EncontroDobleespacio = StringUtil.StringSearch( AV9CadenaUTF8, "  ", 1);
         while ( AV12EncontroDobleespacio !=0 )
         {
            AV9CadenaUTF8 = StringUtil.StringReplace( AV9CadenaUTF8, "  ", " ");
            AV12EncontroDobleespacio = StringUtil.StringSearch( AV9CadenaUTF8, "  ", 1);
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

      /// <summary>
      /// The collection is created here, so executePrivate's Clear call depends on initialize
      /// having run first.
      /// </summary>
      public override void initialize( )
      {
         AV10AlfabetoCaracteres = new GxObjectCollection( context, "Alfabeto.Letra", "Facturacion", "SdtAlfabeto_Letra", "GeneXus.Programs");
         AV11Letra = new SdtAlfabeto_Letra(context);
         context.Gx_err = 0;
      }

   }

}
