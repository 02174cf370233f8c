/*
 * Opens a session with a remote REST service for one CveFteMT. It reads a host, a user and a
 * password through three locpreferencia lookups for the current server year, posts the user and
 * password as JSON to the auth endpoint, and looks for a token in the reply. When the reply
 * contains a "token" field, a fixed 54-character slice after the marker is passed to
 * guardasesionclave33; otherwise nothing is stored. execute runs on the caller's thread, and
 * executeSubmit runs on a pool thread in a fresh instance. initialize must run before
 * executePrivate because it creates the HTTP client and the auth object.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs{
	public class iniciasesioncfdi33 : GXProcedure
	{
		public iniciasesioncfdi33( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("K2B3");
		}

		public iniciasesioncfdi33( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_CveFteMT )
		{
			this.AV9CveFteMT = aP0_CveFteMT;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_CveFteMT )
		{
			iniciasesioncfdi33 objiniciasesioncfdi33;
			objiniciasesioncfdi33 = new iniciasesioncfdi33();
			objiniciasesioncfdi33.AV9CveFteMT = aP0_CveFteMT;
			objiniciasesioncfdi33.initialize();
			// The queued instance comes from the parameterless constructor and owns its context,
			// so IsMain is true and its cleanup closes that context's connections. The caller gets
			// no result back.
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(Object)(objiniciasesioncfdi33));
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((iniciasesioncfdi33)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The server year is the year key for each of the three preference lookups.
			// AV13ValNumPref, AV14ValOpcPref and AV15Existe are passed by ref to every call, so
			// only the last lookup's values remain in them.
			AV8EjercicioActual = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
			GXt_char1 = "COATL";
			GXt_char2 = "DIRURLPAC3";
			new locpreferencia(context ).execute( ref  AV9CveFteMT, ref  AV8EjercicioActual, ref  GXt_char1, ref  GXt_char2, ref  AV10DIRURLPAC3, ref  AV13ValNumPref, ref  AV14ValOpcPref, ref  AV15Existe) ;
			GXt_char3 = "COATL";
			GXt_char4 = "IDACCPAC";
			new locpreferencia(context ).execute( ref  AV9CveFteMT, ref  AV8EjercicioActual, ref  GXt_char3, ref  GXt_char4, ref  AV11IDACCPAC, ref  AV13ValNumPref, ref  AV14ValOpcPref, ref  AV15Existe) ;
			GXt_char5 = "COATL";
			GXt_char6 = "PASSIDPAC";
			new locpreferencia(context ).execute( ref  AV9CveFteMT, ref  AV8EjercicioActual, ref  GXt_char5, ref  GXt_char6, ref  AV12PASSIDPAC, ref  AV13ValNumPref, ref  AV14ValOpcPref, ref  AV15Existe) ;
			AV16SDTAuth.gxTpr_User = StringUtil.Trim( AV11IDACCPAC);
			AV16SDTAuth.gxTpr_Pwd = StringUtil.Trim( AV12PASSIDPAC);
			AV18SesionCorrecta = 0;
			AV19httpclienteAuth.Host = StringUtil.Trim( AV10DIRURLPAC3);
			AV19httpclienteAuth.BaseURL = "/ws/rest/";
			AV19httpclienteAuth.Secure = 1;
			AV19httpclienteAuth.Timeout = 180;
			AV19httpclienteAuth.AddHeader("Content-Type", "application/json");
			AV19httpclienteAuth.AddString(AV16SDTAuth.ToJSonString());
			// The request is a POST to Host plus /ws/rest/auth with the JSON of SDTAuth as its
			// body. The raw reply body is then read with ToString.
			AV19httpclienteAuth.Execute("POST","auth");
			AV20CadenaToken = AV19httpclienteAuth.ToString();
			// StringSearch gives the 1-based start of the nine-character marker "token":" and
			// returns 0 when the marker is absent. For the reply {"token":"abc"} it returns 2, so
			// the value starts at 2+9=11.
			AV18SesionCorrecta = (short)(StringUtil.StringSearch( AV20CadenaToken, "\"token\":\"", 1));
			if ( AV18SesionCorrecta != 0 )
			{
				AV21PosicionToken = (short)(AV18SesionCorrecta+9);
				AV22LongitudToken = (short)(StringUtil.Len( AV20CadenaToken));
				AV22LongitudToken = (short)(AV22LongitudToken-AV21PosicionToken);
				AV22LongitudToken = (short)(AV22LongitudToken-1);
				// Exactly 54 characters are taken from the start of the value, whatever the
				// token's real length is.
				AV23Token_data = StringUtil.Substring( AV20CadenaToken, AV21PosicionToken, 54);
				new guardasesionclave33(context ).execute(  AV9CveFteMT,  1,  AV23Token_data) ;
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
			GXt_char1 = "";
			GXt_char2 = "";
			AV10DIRURLPAC3 = "";
			AV14ValOpcPref = "";
			AV15Existe = "";
			GXt_char3 = "";
			GXt_char4 = "";
			AV11IDACCPAC = "";
			GXt_char5 = "";
			GXt_char6 = "";
			AV12PASSIDPAC = "";
			AV16SDTAuth = new SdtSDTAuth(context);
			AV19httpclienteAuth = new GxHttpClient( );
			AV20CadenaToken = "";
			AV23Token_data = "";
			context.Gx_err = 0;
		}

		private short AV8EjercicioActual ;
		private short AV18SesionCorrecta ;
		private short AV21PosicionToken ;
		private short AV22LongitudToken ;
		private decimal AV13ValNumPref ;
		private string AV9CveFteMT ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string AV10DIRURLPAC3 ;
		private string AV14ValOpcPref ;
		private string AV15Existe ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string AV11IDACCPAC ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string AV12PASSIDPAC ;
		private string AV20CadenaToken ;
		private string AV23Token_data ;
		private GxHttpClient AV19httpclienteAuth ;
		private SdtSDTAuth AV16SDTAuth ;
	}

}
