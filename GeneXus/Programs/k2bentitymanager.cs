// The K2B entity managers, entitymanager<entity>.aspx?<Mode>,<CveFteMT>,<Id>[,<Id2>...],<TabCode>
// (Mode INS, UPD, DLT or DSP). No file of the first commit holds them; this is their plainest working form,
// a web panel that hosts the entity's transaction as the web component W0002 in the mode it is
// opened with. Each entity manager names its entity and its transaction.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public abstract class k2bentitymanager : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected k2bentitymanager( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      protected k2bentitymanager( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The entity's name, as its programs are named: "Cliente" for TCliente and EntityManagerCliente.
      /// </summary>
      protected abstract string EntityName { get; }

      protected abstract GXWebComponent CreateComponent( );

      /// <summary>
      /// The record's key as the transaction's parameter takes it.
      /// </summary>
      protected virtual object KeyParm( long id )
      {
         return id;
      }

      /// <summary>
      /// How many parts the record's key has after the data source (the URL carries them in turn).
      /// </summary>
      protected virtual int KeyCount
      {
         get { return 1; }
      }

      /// <summary>
      /// The key's parts, as the URL gives them, as the transaction's parameters take them: by
      /// default each a number, as KeyParm takes it.
      /// </summary>
      protected virtual object[] KeyParms( string[] keys )
      {
         return Array.ConvertAll(keys, key => KeyParm( (long)(NumberUtil.Val( key, "."))));
      }

      /// <summary>
      /// The transaction's name, as its transaction context names it.
      /// </summary>
      protected virtual string TransactionName
      {
         get { return "T"+EntityName; }
      }

      /// <summary>
      /// Whether the component takes the mode before the data source (a transaction does; a list
      /// of the entity's children takes the data source and the key alone).
      /// </summary>
      protected virtual bool ComponentTakesMode
      {
         get { return true; }
      }

      /// <summary>
      /// Whether the transaction has an upload field: its form then posts files (multipart).
      /// </summary>
      protected virtual bool HasUpload
      {
         get { return false; }
      }

      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            initialize();
         }
         INITENV( ) ;
         INITPAR( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpage3", "GeneXus.Programs.k2bwwmasterpage3", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute() ;
         }
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// The URL parameters, in the order the links write them: mode, data source, the record key's
      /// parts and tab code.
      /// </summary>
      protected void INITPAR( )
      {
         AV8Mode = GetNextPar( );
         AV9CveFteMT = GetNextPar( );
         AV10Keys = new string[KeyCount];
         for ( int i = 0; i < KeyCount; i++ )
         {
            AV10Keys[i] = GetNextPar( );
         }
         AV11TabCode = GetNextPar( );
      }

      public override short ExecuteStartEvent( )
      {
         /* Execute user event: Start */
         E112 ();
         return (short)(isAjaxCallMode( ) ? 1 : 0) ;
      }

      /// <summary>
      /// Start: the transaction context tells the transaction where to go after saving. One left
      /// by another transaction is replaced by one like the list pages set: a new record is shown
      /// here (display mode), an update or delete goes back through the stack. The context names
      /// this page as the entity manager. The component is created on every request; a GET
      /// creates it anew, a POST restores it from its hidden fields.
      /// </summary>
      protected void E112( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            new k2bgettrncontext(context ).execute( out  AV12TrnContext) ;
            if ( StringUtil.StrCmp(AV12TrnContext.gxTpr_Transactionname, TransactionName) != 0 )
            {
               AV12TrnContext = new SdtK2BTrnContext(context);
               AV12TrnContext.gxTpr_Transactionname = TransactionName;
               AV12TrnContext.gxTpr_Returnmode = "Stack";
               AV12TrnContext.gxTpr_Afterinsert.gxTpr_Aftertrn = 2;
            }
            AV12TrnContext.gxTpr_Entitymanagername = "EntityManager"+EntityName;
            AV12TrnContext.gxTpr_Entitymanagernexttaskmode = "DSP";
            AV12TrnContext.gxTpr_Entitymanagernexttaskcode = AV11TabCode;
            new k2bsettrncontext(context ).execute( ref  AV12TrnContext) ;
         }
         WebComp_W0002 = CreateComponent( );
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            WebComp_W0002.setjustcreated();
         }
         Object[] parms = ( ComponentTakesMode ? new Object[] {(string)"W0002",(string)"",(string)AV8Mode,(string)AV9CveFteMT} : new Object[] {(string)"W0002",(string)"",(string)AV9CveFteMT});
         WebComp_W0002.componentprepare(ConcatParms( parms, KeyParms( AV10Keys)));
         WebComp_W0002.componentbind(new Object[] {(string)"",(string)"",(string)""});
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            WebComp_W0002.componentstart();
         }
      }

      static Object[] ConcatParms( Object[] first, Object[] second )
      {
         Object[] all = new Object[first.Length+second.Length];
         first.CopyTo( all, 0);
         second.CopyTo( all, first.Length);
         return all;
      }

      /// <summary>
      /// A posted event of the component (its name starts with the component's prefix) goes to
      /// the component without the prefix.
      /// </summary>
      public override void DispatchEvents( )
      {
         sEvt = cgiGet( "_EventName");
         if ( ( StringUtil.Len( sEvt) > 5 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "W0002") == 0 ) )
         {
            WebComp_W0002.componentprocess("W0002", "", StringUtil.Right( sEvt, StringUtil.Len( sEvt)-5));
         }
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         define_styles( ) ;
         MasterPageObj.master_styles();
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" enctype=\"multipart/form-data\" action=\""+GetSelfLink( )+"\" class=\"Form\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div class=\"gxwebcomponent\" id=\"gxHTMLWrpW0002\">") ;
         WebComp_W0002.componentdraw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         string keys = "";
         foreach ( string key in AV10Keys )
         {
            keys = keys + "," + UrlEncode(StringUtil.RTrim(key));
         }
         return formatLink("entitymanager"+EntityName.ToLower()+".aspx") + "?" + UrlEncode(StringUtil.RTrim(AV8Mode)) + "," + UrlEncode(StringUtil.RTrim(AV9CveFteMT)) + keys + "," + UrlEncode(StringUtil.RTrim(AV11TabCode)) ;
      }

      public override string GetPgmname( )
      {
         return "EntityManager"+EntityName ;
      }

      public override string GetPgmdesc( )
      {
         return EntityName ;
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "K2B3.css", "");
      }

      protected void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         AV8Mode = "";
         AV9CveFteMT = "";
         AV11TabCode = "";
         sEvt = "";
         Form = new GXWebForm();
         Form.Caption = EntityName;
         AV12TrnContext = new SdtK2BTrnContext(context);
         initialized = 1;
      }

      private short initialized ;
      private short GxWebError ;
      private string[] AV10Keys = new string[0] ;
      protected string AV8Mode ;
      private string AV9CveFteMT ;
      private string AV11TabCode ;
      private string sEvt ;
      private GXWebForm Form ;
      private GXMasterPage MasterPageObj ;
      private GXWebComponent WebComp_W0002 ;
      private SdtK2BTrnContext AV12TrnContext ;
   }

}
