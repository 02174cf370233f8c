// Stand-in for the generator's runtime library: the base of every web object. ASP.NET hands the
// request to ProcessRequest; the generated webExecute does the rest. Form fields are read by
// their internal names (cgiGet); URL parameters are the comma-separated list after '?'
// (GetNextPar), as the generated links write them. Every web object has the session (GxWebSession).
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public abstract class GXHttpHandler : IHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      protected IGxContext context;
      protected bool IsMain;
      protected bool isStatic;
      string[] urlParms;
      readonly System.Collections.Generic.Dictionary<string, string> changedPost = new System.Collections.Generic.Dictionary<string, string>();
      int nextParm;
      bool ajaxCallMode;
      bool ajaxEventMode;

      public bool IsReusable
      {
         get { return false; }
      }

      public IGxContext getContext( )
      {
         return context;
      }

      public void ProcessRequest( HttpContext httpContext )
      {
         context.HttpContext = httpContext;
         httpContext.Response.ContentType = "text/html; charset=utf-8";
         webExecute();
      }

      public abstract void webExecute( );

      public virtual void initialize( )
      {
      }

      protected virtual void createObjects( )
      {
      }

      protected string GetNextPar( )
      {
         if ( urlParms == null )
         {
            string query = context.HttpContext == null ? "" : context.HttpContext.Request.Url.Query;
            query = query.StartsWith("?") ? query.Substring(1) : query;
            urlParms = query.Length == 0 ? new string[0] : query.Split(',');
         }
         if ( nextParm >= urlParms.Length )
            return "";
         string parm = urlParms[nextParm++];
         // A name=value pair (a form that submits by GET) yields its value.
         int eq = parm.IndexOf('=');
         if ( eq >= 0 )
            parm = parm.Substring(eq + 1);
         return HttpUtility.UrlDecode(parm);
      }

      /// The value posted for a control. A submit button posts its event under `_EventName` next to
      /// the hidden field of that name, so the last non-empty value wins.
      protected string cgiGet( string name )
      {
         string changed;
         if ( changedPost.TryGetValue(name, out changed) )
            return changed;
         if ( context.HttpContext == null )
            return "";
         if ( PostedFile(name) != null )
            return SavedFile(name);
         string[] values = context.HttpContext.Request.Form.GetValues(name);
         if ( values == null )
            values = context.HttpContext.Request.QueryString.GetValues(name);
         string result = "";
         if ( values != null )
         {
            foreach ( string v in values )
            {
               if ( !string.IsNullOrEmpty(v) )
                  result = v;
            }
         }
         return result;
      }

      /// A file posted in the field (a multipart form), or null.
      System.Web.HttpPostedFile PostedFile( string name )
      {
         System.Web.HttpPostedFile file = context.HttpContext.Request.Files[name];
         return file != null && file.ContentLength > 0 ? file : null;
      }

      /// A posted file is kept in a temporary file of the same extension; its path is the value.
      string SavedFile( string name )
      {
         string key = "GX_upload_" + name;
         string path = context.HttpContext.Items[key] as string;
         if ( path == null )
         {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "gxupload", Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            path = System.IO.Path.Combine(dir, System.IO.Path.GetFileName(PostedFile(name).FileName));
            PostedFile(name).SaveAs(path);
            context.HttpContext.Items[key] = path;
         }
         return path;
      }

      /// The name, without its extension, of the file posted in the field.
      protected string CGIGetFileName( string name )
      {
         System.Web.HttpPostedFile file = context.HttpContext == null ? null : PostedFile(name);
         return file == null ? "" : System.IO.Path.GetFileNameWithoutExtension(file.FileName);
      }

      /// The extension, without its dot, of the file posted in the field.
      protected string CGIGetFileType( string name )
      {
         System.Web.HttpPostedFile file = context.HttpContext == null ? null : PostedFile(name);
         return file == null ? "" : System.IO.Path.GetExtension(file.FileName).TrimStart('.');
      }

      /// A control's property assigned for the Ajax answer.
      protected void AssignProp( string prefix, bool sendAjax, string control, string property, string value, bool sendAlways )
      {
         context.httpAjaxContext.ajax_rsp_assign_prop(prefix, sendAjax, control, property, value);
      }

      /// A field validation call ("dyncall"): runs the page's public method of that name, its
      /// parameters taken in order from the URL; combo boxes arrive as their current value, dates as
      /// the page shows them.
      protected void dyncall( string methodName )
      {
         System.Reflection.MethodInfo method = GetType().GetMethod(methodName);
         if ( method == null || !methodName.StartsWith("Valid_") )
            throw new HttpException(404, "No validation " + methodName);
         System.Reflection.ParameterInfo[] pars = method.GetParameters();
         object[] args = new object[pars.Length];
         for ( int i = 0; i < pars.Length; i++ )
         {
            string parm = GetNextPar();
            Type type = pars[i].ParameterType;
            if ( typeof(GeneXus.WebControls.GXWebListControl).IsAssignableFrom(type) )
            {
               GeneXus.WebControls.GXWebListControl control = (GeneXus.WebControls.GXWebListControl)Activator.CreateInstance(type);
               control.CurrentValue = parm;
               args[i] = control;
            }
            else if ( type == typeof(string) )
               args[i] = parm;
            else if ( type == typeof(DateTime) )
               args[i] = context.localUtil.CToD(parm, 2);
            else
               args[i] = Convert.ChangeType(NumberUtil.Val(parm, "."), type);
         }
         // The answer is what the check adds to the response; a form it draws is not sent.
         disableOutput();
         method.Invoke(this, args);
      }

      /// Replaces the value posted for a control, for what reads it later in the request.
      protected void ChangePostValue( string name, string value )
      {
         changedPost[name] = value;
      }

      /// Removes the value posted for a control: what reads it later in the request gets none.
      protected void DeletePostValue( string name )
      {
         changedPost[name] = "";
      }

      /// The request's Ajax answer (values and properties assigned).
      protected HttpAjaxContext httpContext
      {
         get { return context.httpAjaxContext; }
      }

      /// A value of the page as the browser's copy of it gets it (the Ajax response).
      protected void AssignAttri( string prefix, bool sendAjax, string name, string value )
      {
         context.httpAjaxContext.ajax_rsp_assign_attri(prefix, sendAjax, name, value);
      }

      protected string UrlEncode( string s )
      {
         return HttpUtility.UrlEncode(s);
      }

      protected string DecryptAjaxCall( string encrypted, string level )
      {
         // The plain pages send their parameters unencrypted.
         return encrypted;
      }

      protected bool IsValidAjaxCall( bool insideAjaxCall )
      {
         return true;
      }

      protected void setAjaxCallMode( )
      {
         ajaxCallMode = true;
      }

      protected void setAjaxEventMode( )
      {
         ajaxEventMode = true;
      }

      public bool isAjaxCallMode( )
      {
         return ajaxCallMode;
      }

      protected bool isAjaxEventMode( )
      {
         return ajaxEventMode;
      }

      protected void enableOutput( )
      {
         context.OutputEnabled = true;
      }

      protected void disableOutput( )
      {
         context.OutputEnabled = false;
      }

      protected void flushBuffer( )
      {
         if ( context.HttpContext != null && context.HttpContext.Response.IsClientConnected )
            context.HttpContext.Response.Flush();
      }

      public string formatLink( string link )
      {
         return link;
      }

      protected void SendAjaxEncryptionKey( )
      {
         // The plain pages use no encryption key.
      }

      protected void SendComponentObjects( )
      {
         // Component state is only read by the generator's client scripts, which are not shipped.
      }

      protected void SendServerCommands( )
      {
         // Server commands are only read by the generator's client scripts, which are not shipped.
      }

      protected void SendState( )
      {
         // The page state travels in the hidden fields already written by the page itself.
      }

      protected msglist GX_msglist
      {
         get { return context.GX_msglist; }
      }

      protected void AddStyleSheetFile( string file, string query )
      {
         context.WriteHtmlTextNl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + file + query + "\"/>");
      }

      protected void AddThemeStyleSheetFile( string prefix, string file, string query )
      {
         context.AddThemeStyleSheet(file, query);
      }

      /// An object called as an object (not by URL) takes its parameters here.
      public virtual void setparameters( object[] obj )
      {
      }

      /// An object rendered inside another writes its content to the context; nothing is returned.
      public virtual string getresponse( string sGXDynURL )
      {
         return "";
      }

      /// The parameter at a position of a page called as an object (see setparameters).
      protected object getParm( object[] obj, int index )
      {
         return obj != null && index < obj.Length ? obj[index] : null;
      }

      protected void exitApplication( )
      {
      }
   }
}
