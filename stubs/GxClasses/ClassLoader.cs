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

      /// Runs a method of a new instance (built with ctorArgs) with the given arguments.
      public static void Execute( string assemblyName, string className, object[] ctorArgs, string methodName, object[] args )
      {
         object instance = GetInstance(assemblyName, className, ctorArgs);
         instance.GetType().GetMethod(methodName, Array.ConvertAll(args, a => a.GetType())).Invoke(instance, args);
      }
   }
}
