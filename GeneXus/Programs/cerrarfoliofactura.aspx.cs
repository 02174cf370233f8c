/*
 * Closes one invoice from a page request. webExecute reads the source key and invoice id from the
 * query string and builds the cursor provider in initialize, then hands this data area to the
 * master page, which runs the events. ExecuteStartEvent checks that the key pair exists in
 * FEFacturas. If it does not, the page only shows a message; if it does, it sets state "F",
 * commits and redirects to the list. cerrarfoliofactura__default holds the single existence query,
 * and that query's result lands in the one-element array created in initialize.
 */
using System;
using System.Data;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// "Cerrar factura (Finalizar)" of the invoice list wwfacturas (cerrarfoliofactura.aspx?CveFteMT,FacturasId):
   /// the invoice and its series folio take state "F" (pactualizaestadofoliofactura) and the browser
   /// goes back to wwfacturas.
   /// </summary>
   public class cerrarfoliofactura : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when this page is the entry point of a request: it creates its own context, loads the
      /// data stores and sets the theme.
      /// </summary>
      public cerrarfoliofactura( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Used when another program runs this page inside its own context; it loads no data stores
      /// itself and relies on the ones the caller's context already has.
      /// </summary>
      public cerrarfoliofactura( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         Form = new GXWebForm();
         // GetNextPar reads positionally, so the source key must come first and the id second. The
         // id is parsed with "." as decimal separator and the C# cast truncates it, e.g. "15.7"
         // becomes 15.
         AV8CveFteMT = GetNextPar( );
         AV9FacturasId = (int)(NumberUtil.Val( GetNextPar( ), "."));
         // Must run before the master page executes, because ExecuteStartEvent uses pr_default and
         // the buffer created here.
         initialize();
         Form.Caption = GetPgmdesc( );
         // The master page gets a new context that shares this request's handle, data stores and
         // HTTP context, so work done in the events uses the same connections.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpagenostack", "GeneXus.Programs.k2bwwmasterpagenostack", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute() ;
         // Runs only after the master page, and with it the state update and commit, has finished.
         context.CloseConnections();
      }

      public override short ExecuteStartEvent( )
      {
         // Parameters go in the order setParameters binds them, key first and id second. Any
         // status other than 101 after execute counts as the invoice existing.
         pr_default.execute(0, new Object[] {AV8CveFteMT, AV9FacturasId});
         AV10ExisteFactura = (pr_default.getStatus(0) != 101);
         pr_default.close(0);
         if ( ! AV10ExisteFactura )
         {
            // Example: for id 42 the message reads "No existe la factura 42". No state change,
            // commit or redirect happens, so the page renders with this message.
            GX_msglist.addItem("No existe la factura "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9FacturasId), 10, 0)), 1, "");
         }
         else
         {
            // The commit follows the update directly so the change is saved before the redirect
            // sends the browser away; its label is the same as GetPgmname.
            new pactualizaestadofoliofactura(context ).execute(  AV8CveFteMT,  AV9FacturasId,  "F") ;
            context.CommitDataStores("CerrarFolioFactura");
            context.Redirect( formatLink("wwfacturas.aspx") );
         }
         return 0 ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlTextNl( "<title>"+HttpUtility.HtmlEncode( Form.Caption)+"</title>") ;
         AddThemeStyleSheetFile("", "K2B3.css", "");
         context.CloseHtmlHeader();
         context.WriteHtmlTextNl( "<body class=\"Form\">") ;
      }

      public override void RenderHtmlContent( )
      {
      }

      public override void RenderHtmlCloseForm( )
      {
      }

      public override void DispatchEvents( )
      {
      }

      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override String GetPgmname( )
      {
         return "CerrarFolioFactura" ;
      }

      public override String GetPgmdesc( )
      {
         return "Cerrar factura" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("cerrarfoliofactura.aspx")  ;
      }

      /// <summary>
      /// The one-element array is the fetch buffer that getResults fills for cursor 0, so it must
      /// exist before pr_default is created.
      /// </summary>
      public override void initialize( )
      {
         H00CG2_A93FacturasId = new int[1] ;
         pr_default = new DataStoreProvider(context, new cerrarfoliofactura__default(),
            new Object[][] {
                new Object[] {
               H00CG2_A93FacturasId
               }
            }
         );
      }

      private bool AV10ExisteFactura ;
      private int AV9FacturasId ;
      private string AV8CveFteMT ;
      private IDataStoreProvider pr_default ;
      private int[] H00CG2_A93FacturasId ;
      private GXMasterPage MasterPageObj ;
      private GXWebForm Form ;
   }

   public class cerrarfoliofactura__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Built once into the static def and then shared by every instance. The parameter order
      /// matches the @ names in the SQL and the values setParameters binds.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00CG2;
            prmH00CG2 = new Object[] {
            new Object[] {"@AV8CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@AV9FacturasId",SqlDbType.Int,6,0}
            };
            def= new CursorDef[] {
                new CursorDef("H00CG2", "SELECT [FacturasId] FROM [FEFacturas] WITH (NOLOCK) WHERE [CveFteMT] = @AV8CveFteMT and [FacturasId] = @AV9FacturasId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CG2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the only selected column into slot 0 of the buffer array registered in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               break;
         }
      }

   }

}
