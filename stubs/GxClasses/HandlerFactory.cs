// Stand-in for the runtime's HTTP handler factory: a request for /<name>.aspx runs the page
// (or HTTP procedure) class GeneXus.Programs.<name> of the program's assembly.
using System;
using System.IO;
using System.Reflection;
using System.Web;

namespace GeneXus.HttpHandlerFactory
{
    public class HandlerFactory : IHttpHandlerFactory
    {
        public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
        {
            string name = "GeneXus.Programs." + Path.GetFileNameWithoutExtension(context.Request.FilePath).ToLowerInvariant();
            Type type = FindType(name);
            if (type == null || !typeof(IHttpHandler).IsAssignableFrom(type) || type.GetConstructor(Type.EmptyTypes) == null)
                throw new HttpException(404, "Not found: " + context.Request.FilePath);
            return (IHttpHandler)Activator.CreateInstance(type);
        }

        public void ReleaseHandler(IHttpHandler handler) { }

        static Type FindType(string name)
        {
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = asm.GetType(name, false);
                if (t != null) return t;
            }
            try { return Assembly.Load("Facturacion").GetType(name, false); }
            catch (FileNotFoundException) { return null; }
        }
    }
}
