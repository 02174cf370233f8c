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

      /// Creates the object with the constructor's arguments and calls its method; the method's
      /// out and ref parameters come back in args.
      public static void Execute( string assemblyName, string className, object[] constructorArgs, string methodName, object[] args )
      {
         object instance = GetInstance(assemblyName, className, constructorArgs);
         instance.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase).Invoke(instance, args);
      }
   }
}
