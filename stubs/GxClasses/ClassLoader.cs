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

      /// Runs a method of a new instance (built with ctorArgs) with the given arguments: the public
      /// method of that name (any case) and as many parameters; ref/out values come back in args.
      public static void Execute( string assemblyName, string className, object[] ctorArgs, string methodName, object[] args )
      {
         object instance = GetInstance(assemblyName, className, ctorArgs);
         MethodInfo method = Array.Find(instance.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance), m => string.Equals(m.Name, methodName, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == args.Length);
         try
         {
            method.Invoke(instance, args);
         }
         catch ( TargetInvocationException e )
         {
            throw e.InnerException;
         }
      }
   }
}
