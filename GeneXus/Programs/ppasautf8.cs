/*
 * Cleans a text for use in XML by running it through an ordered list of replacement pairs and then
 * collapsing runs of spaces. executePrivate rebuilds the list on each run as Alfabeto.Letra items,
 * each holding a text to find (Alpha) and its replacement (Betha). It then applies every pair in
 * turn to the whole string with StringReplace. Pairs with an empty replacement delete the
 * character, while five XML-special characters become entities. execute returns the result through
 * an out parameter, executeUdp returns it directly, and executeSubmit queues the work on the
 * thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	public class ppasautf8 : GXProcedure
	{
		public ppasautf8( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("K2B3");
		}

		public ppasautf8( IGxContext context )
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
		/// Runs the same steps as execute, but returns the cleaned text instead of setting an out
		/// parameter, so it can be used inside an expression.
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

		public void executeSubmit( string aP0_Cadena_Original ,
							out string aP1_CadenaUTF8 )
		{
			ppasautf8 objppasautf8;
			objppasautf8 = new ppasautf8();
			objppasautf8.AV8Cadena_Original = aP0_Cadena_Original;
			objppasautf8.AV9CadenaUTF8 = "" ;
			objppasautf8.initialize();
			// The queued instance has its own context, and this method returns without waiting for
			// it to run.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objppasautf8);
			aP1_CadenaUTF8=this.AV9CadenaUTF8;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((ppasautf8)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Clearing first means that a repeated run of the same instance starts from an empty
			// list.
			AV10AlfabetoCaracteres.Clear();
			AV11Letra = new SdtAlfabeto_Letra(context);
			// Semicolons are deleted before any entity is produced, so the semicolons that end
			// &amp;, &quot;, &lt;, &gt; and &apos; survive. For example, "a<b;" becomes "a<b" here
			// and later "a&lt;b".
			AV11Letra.gxTpr_Alpha = ";";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			// The "&" pair comes before the other entities, so the "&" they introduce is not
			// escaped again into "&amp;lt;".
			AV11Letra.gxTpr_Alpha = "&";
			AV11Letra.gxTpr_Betha = "&amp;";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "\"";
			AV11Letra.gxTpr_Betha = "&quot;";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "<";
			AV11Letra.gxTpr_Betha = "&lt;";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = ">";
			AV11Letra.gxTpr_Betha = "&gt;";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			// Only the curly left single quote maps to &apos;. A straight apostrophe passes
			// through unchanged.
			AV11Letra.gxTpr_Alpha = "‘";
			AV11Letra.gxTpr_Betha = "&apos;";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			// From here on, every pair maps a punctuation character to an empty string, which
			// deletes it. For example, "(50%)" ends up as "50".
			AV11Letra.gxTpr_Alpha = "!";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "#";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "$";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "%";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "(";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = ")";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "*";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "+";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "=";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "?";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "@";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "[";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "]";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "/";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "_";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "|";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "{";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			AV11Letra = new SdtAlfabeto_Letra(context);
			AV11Letra.gxTpr_Alpha = "}";
			AV11Letra.gxTpr_Betha = "";
			AV10AlfabetoCaracteres.Add(AV11Letra, 0);
			// The pairs are applied in the order they were added, walking the collection from item
			// 1 to Count, so each replacement sees the output of the ones before it. An empty
			// input passes through every step unchanged.
			AV9CadenaUTF8 = AV8Cadena_Original;
			AV15GXV1 = 1;
			while ( AV15GXV1 <= AV10AlfabetoCaracteres.Count )
			{
				AV11Letra = ((SdtAlfabeto_Letra)AV10AlfabetoCaracteres.Item(AV15GXV1));
				AV9CadenaUTF8 = StringUtil.StringReplace( AV9CadenaUTF8, AV11Letra.gxTpr_Alpha, AV11Letra.gxTpr_Betha);
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			// One StringReplace pass turns three spaces into two, so the loop repeats until no
			// double space remains. For example, "a   b" becomes "a  b" and then "a b".
			AV12EncontroDobleespacio = StringUtil.StringSearch( AV9CadenaUTF8, "  ", 1);
			while ( AV12EncontroDobleespacio > 0 )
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
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// The collection is typed to Alfabeto.Letra items, so each Item it returns can be cast
			// back to SdtAlfabeto_Letra in the loop.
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
