// Stand-in for the generator's runtime library: the locations of the web services a program calls,
// one a service name and context, so that what a program sets is what the service's client uses.
// A location starts from the setting "Location.<name>" (a URL such as http://127.0.0.1:8091/Namiki/).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Runtime.CompilerServices;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public class SoapParm
   {
      static readonly ConditionalWeakTable<IGxContext, Dictionary<string, GxLocation>> locations = new ConditionalWeakTable<IGxContext, Dictionary<string, GxLocation>>();

      public static GxLocation getlocation( IGxContext context, string name )
      {
         Dictionary<string, GxLocation> byName = locations.GetOrCreateValue(context);
         GxLocation location;
         lock ( byName )
         {
            if ( !byName.TryGetValue(name, out location) )
            {
               location = new GxLocation();
               Uri url;
               if ( Uri.TryCreate(ConfigurationManager.AppSettings["Location." + name] ?? "", UriKind.Absolute, out url) )
               {
                  location.Host = url.Host;
                  location.Port = url.Port;
                  location.BaseUrl = url.AbsolutePath;
               }
               byName[name] = location;
            }
         }
         return location;
      }
   }
}
