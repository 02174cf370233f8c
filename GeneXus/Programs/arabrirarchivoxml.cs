/*
 * Sends one XML file from the application's physical folder to the browser as a download, taking
 * its name from the request. The folder and the requested path are both normalized with
 * Path.GetFullPath. The file is sent only if the full path still starts with the folder and the
 * file exists; otherwise the response is 404.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The work of rabrirarchivoxml, and its address arabrirarchivoxml.aspx?DireccionServidor,NombreArchivo:
   /// hands the browser the XML file NombreArchivo of the application's folder as a download.
   /// A file that is not there (or not in that folder) is answered "not found".
   /// </summary>
   public class arabrirarchivoxml : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the two positional request parameters in order.
      /// </summary>
      public override void webExecute( )
      {
         AV2DireccionServidor = GetNextPar( );
         AV3NombreArchivo = GetNextPar( );
         executePrivate();
      }

      public arabrirarchivoxml( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public arabrirarchivoxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_DireccionServidor ,
                           ref string aP1_NombreArchivo )
      {
         this.AV2DireccionServidor = aP0_DireccionServidor;
         this.AV3NombreArchivo = aP1_NombreArchivo;
         executePrivate();
      }

      void executePrivate( )
      {
         AV4Carpeta = Path.GetFullPath(context.GetPhysicalPath( ));
         // Normalizing resolves "..", so a name such as "..\x.xml" ends up outside the folder and
         // fails the prefix test below.
         AV5Archivo = Path.GetFullPath(Path.Combine(AV4Carpeta, StringUtil.Trim( AV3NombreArchivo)));
         // Called from code with no web request, nothing is written.
         if ( context.HttpContext != null )
         {
            if ( AV5Archivo.StartsWith(AV4Carpeta) && File.Exists(AV5Archivo) )
            {
               context.ResponseContentType( "text/xml");
               // Only the bare file name goes into the header.
               GX_webresponse.AppendHeader("Content-Disposition", "attachment; filename=" + Path.GetFileName(AV5Archivo));
               context.HttpContext.Response.WriteFile(AV5Archivo);
            }
            else
            {
               context.HttpContext.Response.StatusCode = 404;
            }
         }
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      private string AV2DireccionServidor ;
      private string AV3NombreArchivo ;
      private string AV4Carpeta ;
      private string AV5Archivo ;
   }
}
