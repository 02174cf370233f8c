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

      /// Runs a method of a new instance (built with ctorArgs) with the given arguments; the method's
      /// out and ref parameters come back in args. Of overloaded methods, the one of the arguments'
      /// types is taken.
      public static void Execute( string assemblyName, string className, object[] ctorArgs, string methodName, object[] args )
      {
         object instance = GetInstance(assemblyName, className, ctorArgs);
         MethodInfo method;
         try
         {
            method = instance.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
         }
         catch ( AmbiguousMatchException )
         {
            method = instance.GetType().GetMethod(methodName, Array.ConvertAll(args, a => a == null ? typeof(object) : a.GetType()));
         }
         method.Invoke(instance, args);
      }
   }
}
