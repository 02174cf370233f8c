// Stand-in for the generator's runtime library: the configuration file a program run from the
// command line names (\config:<file>); settings are read from it (ConfigurationManager).
namespace GeneXus.Configuration
{
   public static class Config
   {
      static string file = "";

      public static string ConfigFileName
      {
         get { return file; }
         set
         {
            file = value ?? "";
            if ( file.Length > 0 )
               System.AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", System.IO.Path.GetFullPath(file));
         }
      }
   }
}
