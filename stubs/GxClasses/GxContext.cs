// Stand-in for the generator's runtime library: the context of one request or one procedure run.
// Output goes straight to the HTTP response; the message list is shared by every context of the
// same request (page and master page), so the master page shows the page's messages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Application
{
   public partial class GxContext : IGxContext
   {
      List<IGxDataStore> dataStores = new List<IGxDataStore>();
      HttpAjaxContext ajaxContext = new HttpAjaxContext();
      msglist ownMessages = new msglist();
      LocalUtil localUtilObj = new LocalUtil();
      GxHttpResponse response;

      public GxContext( )
      {
         HttpContext = System.Web.HttpContext.Current;
      }

      public GxContext( int handle, List<IGxDataStore> dataStores, HttpContext httpContext )
      {
         this.handle = handle;
         this.dataStores = dataStores;
         HttpContext = httpContext;
      }

      public List<IGxDataStore> DataStores
      {
         get { return dataStores; }
      }

      public IGxDataStore GetDataStore( string name )
      {
         foreach ( IGxDataStore ds in dataStores )
         {
            if ( string.Equals(ds.Id, name, StringComparison.OrdinalIgnoreCase) )
               return ds;
         }
         return null;
      }

      public void CloseConnections( )
      {
         foreach ( IGxDataStore ds in dataStores )
            ds.Close();
      }

      public void CommitDataStores( )
      {
         foreach ( IGxDataStore ds in dataStores )
            ds.Commit();
      }

      public void RollbackDataStores( )
      {
         foreach ( IGxDataStore ds in dataStores )
            ds.Rollback();
      }

      /// Commit or rollback named after the program that asks; it applies to every data store.
      public void CommitDataStores( string pgmName )
      {
         CommitDataStores();
      }

      public void RollbackDataStores( string pgmName )
      {
         RollbackDataStores();
      }

      public short Gx_err { get; set; }
      public string Gx_emsg { get; set; } = "";
      public int handle { get; private set; }
      public HttpContext HttpContext { get; set; }
      public HttpAjaxContext httpAjaxContext { get { return ajaxContext; } }
      public LocalUtil localUtil { get { return localUtilObj; } }
      public string wjLoc { get; set; } = "";
      /// The delimited-file reader of the programs run in this context.
      public GxFileIO FileIOInstance { get; } = new GxFileIO();
      public short nUserReturn { get; set; }
      public short wbHandled { get; set; }
      public short wbGlbDoneStart { get; set; }
      public bool OutputEnabled { get; set; } = true;
      public string Theme { get; private set; } = "";

      public GxHttpResponse GX_webresponse
      {
         get
         {
            if ( response == null )
               response = new GxHttpResponse(this);
            return response;
         }
      }

      public msglist GX_msglist
      {
         get
         {
            if ( HttpContext == null )
               return ownMessages;
            msglist shared = HttpContext.Items["GX_msglist"] as msglist;
            if ( shared == null )
            {
               // The messages of a page that returned to itself show on it (see Redirect).
               shared = ( HttpContext.Session != null ? HttpContext.Session["GX_msglist"] as msglist : null ) ?? ownMessages;
               if ( HttpContext.Session != null )
                  HttpContext.Session.Remove("GX_msglist");
               HttpContext.Items["GX_msglist"] = shared;
            }
            return shared;
         }
         set
         {
            if ( HttpContext == null )
               ownMessages = value;
            else
               HttpContext.Items["GX_msglist"] = value;
         }
      }

      /// The application's folder (web/), with a final separator; program files are relative to it.
      public string GetPhysicalPath( )
      {
         string path = HttpContext != null ? HttpContext.Request.PhysicalApplicationPath : AppDomain.CurrentDomain.BaseDirectory;
         return path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? path : path + System.IO.Path.DirectorySeparatorChar;
      }

      /// A file's URL relative to the application folder; a path outside it is kept as it is.
      public string PathToRelativeUrl( string path )
      {
         if ( string.IsNullOrEmpty(path) )
            return "";
         string root = GetPhysicalPath();
         if ( path.StartsWith(root, StringComparison.OrdinalIgnoreCase) )
            return path.Substring(root.Length).Replace('\\', '/');
         return path;
      }

      /// A page rendered inside another (getresponse) writes no form of its own while wrapped.
      public bool Wrapped { get; private set; }

      public void SetWrapped( bool wrapped )
      {
         Wrapped = wrapped;
      }

      /// Pages are plain HTML here: a window the page opens is shown as the next page.
      public void NewWindow( GXWindow window )
      {
         if ( window != null && !string.IsNullOrEmpty(window.Url) )
            wjLoc = window.Url;
      }

      public void SetTheme( string theme )
      {
         Theme = theme;
      }

      public string GetMessage( string id, string lang )
      {
         return GxMessages.Get(id);
      }

      /// A message whose text holds %1, %2, ... for the given arguments.
      public string GetMessage( string id, object[] args )
      {
         string text = GxMessages.Get(id);
         for ( int i = args.Length; i >= 1; i-- )
            text = text.Replace("%" + i, Convert.ToString(args[i - 1]));
         return text;
      }

      public string GetRequestMethod( )
      {
         return HttpContext == null ? "" : HttpContext.Request.HttpMethod;
      }

      public bool isAjaxRequest( )
      {
         // Only the original client scripts send these requests; the plain pages never do.
         return HttpContext != null && HttpContext.Request.Headers["GxAjaxRequest"] == "1";
      }

      public bool isSmartDevice( )
      {
         return false;
      }

      public short ResponseContentType( string contentType )
      {
         if ( HttpContext != null )
            HttpContext.Response.ContentType = contentType;
         return 0;
      }

      public void Redirect( string url )
      {
         wjLoc = url;
         if ( HttpContext != null && !Redirected )
         {
            // A page that returns to itself (one opened directly has no other page to go back to)
            // keeps its messages for the page it shows next.
            if ( HttpContext.Session != null && url.TrimStart('/') == HttpContext.Request.RawUrl.TrimStart('/') )
               HttpContext.Session["GX_msglist"] = GX_msglist;
            HttpContext.Response.Redirect(url, false);
         }
      }

      /// Once the response redirects, the page writes nothing more (Mono clears the response's
      /// redirecting flag when Redirect returns; its Location stays).
      bool Redirected
      {
         get { return HttpContext.Response.IsRequestBeingRedirected || HttpContext.Response.RedirectLocation != null; }
      }

      public void DispatchAjaxCommands( )
      {
         if ( isAjaxRequest() )
            GX_webresponse.AddString(getJSONResponse());
      }

      public string getJSONResponse( )
      {
         return ajaxContext.ToJSonString(GX_msglist);
      }

      public void WriteHtmlText( string text )
      {
         if ( OutputEnabled && HttpContext != null && !Redirected )
            HttpContext.Response.Write(text);
      }

      public void WriteHtmlTextNl( string text )
      {
         WriteHtmlText(text + "\n");
      }

      public void AddJavascriptSource( string file, string query )
      {
         // The generator's client scripts are not shipped: the pages work as plain HTML forms.
      }

      /// Closes the head; the theme's style sheet goes in first when the page has not linked it.
      public void CloseHtmlHeader( )
      {
         if ( Theme.Length > 0 && ( HttpContext == null || !HttpContext.Items.Contains("GX_theme_css") ) )
            AddThemeStyleSheet(Theme + ".css", "");
         WriteHtmlTextNl("</head>");
      }

      public void AddThemeStyleSheet( string file, string query )
      {
         if ( HttpContext != null )
            HttpContext.Items["GX_theme_css"] = true;
         WriteHtmlTextNl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + file + query + "\"/>");
      }

      public void skipLines( int lines )
      {
         for ( int i = 0; i < lines; i++ )
            WriteHtmlText("\n");
      }

      public string BuildHTMLColor( int color )
      {
         Color c = Color.FromArgb(color);
         return ColorTranslator.ToHtml(Color.FromArgb(c.R, c.G, c.B));
      }

      public string convertURL( string url )
      {
         return url;
      }

      /// The values a called page hands back to its caller; these pages hand back none.
      public void setWebReturnParms( object[] parms )
      {
      }

      /// The URL of a theme image, by its id. No theme images ship with the application, so there
      /// is none: controls then show their tooltip text.
      public string GetImagePath( string imageId, string kbId, string theme )
      {
         return "";
      }

      public string GetTheme( )
      {
         return Theme;
      }

      /// Text written into the page, HTML-encoded.
      public void SendWebValue( string text )
      {
         WriteHtmlText(HttpUtility.HtmlEncode(text ?? ""));
      }

      public string GetCssProperty( string property, string value )
      {
         return value;
      }

      public string GetButtonType( )
      {
         return "submit";
      }
   }
}
