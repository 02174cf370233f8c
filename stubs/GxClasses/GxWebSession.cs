// Stand-in for the generator's runtime library: the web session, as text values by key. In a web
// request it is the ASP.NET session; a context with no session (a procedure run outside a request)
// keeps its values for as long as that context lives.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Web.SessionState;
using GeneXus.Application;

namespace GeneXus.Http
{
   public class GxWebSession : IGxSession
   {
      static readonly ConditionalWeakTable<IGxContext, Dictionary<string, string>> detached = new ConditionalWeakTable<IGxContext, Dictionary<string, string>>();
      IGxContext context;

      public GxWebSession( IGxContext context )
      {
         this.context = context;
      }

      HttpSessionState Session
      {
         get { return context.HttpContext == null ? null : context.HttpContext.Session; }
      }

      Dictionary<string, string> Detached
      {
         get { return detached.GetOrCreateValue(context); }
      }

      public string Get( string key )
      {
         string value;
         if ( Session != null )
            value = Session[key] as string;
         else
            Detached.TryGetValue(key, out value);
         return value ?? "";
      }

      public void Set( string key, string value )
      {
         if ( Session != null )
            Session[key] = value;
         else
            Detached[key] = value;
      }

      public void Remove( string key )
      {
         if ( Session != null )
            Session.Remove(key);
         else
            Detached.Remove(key);
      }

      public void Clear( )
      {
         if ( Session != null )
            Session.Clear();
         else
            Detached.Clear();
      }
   }
}
