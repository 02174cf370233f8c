// Stand-in for the generator's runtime library: creates program objects by class name.
using System;
using System.Reflection;

namespace GeneXus.Metadata
{
   public class ClassLoader
   {
      public static Type FindType( string assemblyName, string className )
      {
         foreach ( Assembly a in AppDomain.CurrentDomain.GetAssemblies() )
         {
            Type t = a.GetType(className, false, true);
            if ( t != null )
               return t;
         }
         throw new TypeLoadException("Class " + className + " not found");
      }

      public static object GetInstance( string assemblyName, string className, object[] args )
      {
         return Activator.CreateInstance(FindType(assemblyName, className), args);
      }

      /// Creates the object with ctorArgs and calls its method with args; ref/out values come back in args.
      public static void Execute( string assemblyName, string className, object[] ctorArgs, string method, object[] args )
      {
         object o = GetInstance(assemblyName, className, ctorArgs);
         try
         {
            o.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase).Invoke(o, args);
         }
         catch ( TargetInvocationException e )
         {
            throw e.InnerException;
         }
      }
   }
}
