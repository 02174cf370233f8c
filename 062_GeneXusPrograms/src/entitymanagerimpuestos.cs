// Entity manager of taxes (K2B): nothing in the first commit links to it; it follows the K2B naming of
// entitymanagercliente: entitymanagerimpuestos.aspx?<Mode>,<CveFteMT>,<ImpuestosId>,<TabCode>
// (Mode INS, UPD, DLT or DSP).
// No file of the first commit holds it; this is its plainest working form, a web panel that
// hosts the transaction timpuestos as the web component W0002 in the mode it is opened with.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public class entitymanagerimpuestos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public entitymanagerimpuestos( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public entitymanagerimpuestos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Mode ,
                           string aP1_CveFteMT ,
                           int aP2_ImpuestosId ,
                           string aP3_TabCode )
      {
         this.AV8Mode = aP0_Mode;
         this.AV9CveFteMT = aP1_CveFteMT;
         this.AV10ImpuestosId = aP2_ImpuestosId;
         this.AV11TabCode = aP3_TabCode;
         entryPointCalled = true;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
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
      /// The URL parameters, in the order the links write them: mode, data source, tax number and
      /// tab code.
      /// </summary>
      protected void INITPAR( )
      {
         if ( ! entryPointCalled )
         {
            AV8Mode = GetNextPar( );
            AV9CveFteMT = GetNextPar( );
            AV10ImpuestosId = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AV11TabCode = GetNextPar( );
         }
      }

      public override short ExecuteStartEvent( )
      {
         /* Execute user event: Start */
         E113 ();
         return (short)(isAjaxCallMode( ) ? 1 : 0) ;
      }

      /// <summary>
      /// Start: the transaction context tells the transaction where to go after saving. One left
      /// by another transaction is replaced by one like the list pages set: a new record is shown
      /// here (display mode), an update or delete goes back through the stack. The context names
      /// this page as the entity manager. The component is created on every request; a GET
      /// creates it anew, a POST restores it from its hidden fields.
      /// </summary>
      protected void E113( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            new k2bgettrncontext(context ).execute( out  AV12TrnContext) ;
            if ( StringUtil.StrCmp(AV12TrnContext.gxTpr_Transactionname, "TImpuestos") != 0 )
            {
               AV12TrnContext = new SdtK2BTrnContext(context);
               AV12TrnContext.gxTpr_Transactionname = "TImpuestos";
               AV12TrnContext.gxTpr_Returnmode = "Stack";
               AV12TrnContext.gxTpr_Afterinsert.gxTpr_Aftertrn = 2;
            }
            AV12TrnContext.gxTpr_Entitymanagername = "EntityManagerImpuestos";
            AV12TrnContext.gxTpr_Entitymanagernexttaskmode = "DSP";
            AV12TrnContext.gxTpr_Entitymanagernexttaskcode = AV11TabCode;
            new k2bsettrncontext(context ).execute( ref  AV12TrnContext) ;
         }
         WebComp_W0002 = new timpuestos(context );
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            WebComp_W0002.setjustcreated();
         }
         WebComp_W0002.componentprepare(new Object[] {(string)"W0002",(string)"",(string)AV8Mode,(string)AV9CveFteMT,(int)AV10ImpuestosId});
         WebComp_W0002.componentbind(new Object[] {(string)"",(string)"",(string)""});
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            WebComp_W0002.componentstart();
         }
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
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+GetSelfLink( )+"\" class=\"Form\">") ;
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
         return formatLink("entitymanagerimpuestos.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV8Mode)) + "," + UrlEncode(StringUtil.RTrim(AV9CveFteMT)) + "," + UrlEncode("" +AV10ImpuestosId) + "," + UrlEncode(StringUtil.RTrim(AV11TabCode)) ;
      }

      public override string GetPgmname( )
      {
         return "EntityManagerImpuestos" ;
      }

      public override string GetPgmdesc( )
      {
         return "Impuestos" ;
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
         Form.Caption = "Impuestos";
         AV12TrnContext = new SdtK2BTrnContext(context);
         initialized = 1;
      }

      private short initialized ;
      private short GxWebError ;
      private bool entryPointCalled ;
      private int AV10ImpuestosId ;
      private string AV8Mode ;
      private string AV9CveFteMT ;
      private string AV11TabCode ;
      private string sEvt ;
      private GXWebForm Form ;
      private GXMasterPage MasterPageObj ;
      private GXWebComponent WebComp_W0002 ;
      private SdtK2BTrnContext AV12TrnContext ;
   }

}
