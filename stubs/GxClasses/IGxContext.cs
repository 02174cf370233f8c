// Stand-in for the generator's runtime library: the context interface that every program object
// holds (data stores, the HTTP exchange, output, messages, error state).
using System.Collections.Generic;
using System.Web;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      List<IGxDataStore> DataStores { get; }
      IGxDataStore GetDataStore( string name );
      void CloseConnections( );
      void CommitDataStores( );
      void RollbackDataStores( );
      void CommitDataStores( string pgmName );
      void RollbackDataStores( string pgmName );
      string GetMessage( string id, object[] args );
      short Gx_err { get; set; }
      string Gx_emsg { get; set; }
      int handle { get; }
      HttpContext HttpContext { get; set; }
      HttpAjaxContext httpAjaxContext { get; }
      GxHttpResponse GX_webresponse { get; }
      msglist GX_msglist { get; set; }
      LocalUtil localUtil { get; }
      string wjLoc { get; set; }
      short nUserReturn { get; set; }
      short wbHandled { get; set; }
      short wbGlbDoneStart { get; set; }
      bool OutputEnabled { get; set; }
      void SetTheme( string theme );
      string GetMessage( string id, string lang );
      string GetRequestMethod( );
      bool isAjaxRequest( );
      bool isSmartDevice( );
      short ResponseContentType( string contentType );
      void Redirect( string url );
      GxFileIO FileIOInstance { get; }
      void DispatchAjaxCommands( );
      string getJSONResponse( );
      void WriteHtmlText( string text );
      void WriteHtmlTextNl( string text );
      void AddJavascriptSource( string file, string query );
      void CloseHtmlHeader( );
      void AddThemeStyleSheet( string file, string query );
      void skipLines( int lines );
      string BuildHTMLColor( int color );
      string convertURL( string url );
      string GetButtonType( );
      void setWebReturnParms( object[] parms );
      string GetCssProperty( string property, string value );
      string GetImagePath( string imageId, string kbId, string theme );
      string GetTheme( );
      void SendWebValue( string text );
      string GetPhysicalPath( );
      string PathToRelativeUrl( string path );
      void SetWrapped( bool wrapped );
      void NewWindow( GXWindow window );
   }
}
