// Stand-in for the command-line start of the generator's reorganization program: runs the
// program's reorg with the settings of the application folder's web.config (the database of
// DataStore.Default), in an app domain based at that folder as the web server's is.
// Usage: mono web/bin/Reorg.exe [application folder, default the folder above bin/]
using System;
using System.IO;

namespace Reorg
{
   static class Program
   {
      static int Main( string[] args )
      {
         string root = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
         AppDomainSetup setup = new AppDomainSetup { ApplicationBase = root, ConfigurationFile = Path.Combine(root, "web.config"), PrivateBinPath = "bin" };
         try
         {
            AppDomain.CreateDomain("reorg", null, setup).DoCallBack(Run);
            return Environment.ExitCode;
         }
         catch ( Exception e )
         {
            Console.Error.WriteLine(e.Message);
            return 1;
         }
      }

      static void Run( )
      {
         new GeneXus.Programs.reorg().execute();
      }
   }
}
