// Stand-in for the generator's runtime library: the texts of the standard messages the program
// asks for by code (context.GetMessage). Unknown codes come back as the code itself.
using System.Collections.Generic;

namespace GeneXus.Application
{
   public class GxMessages
   {
      static readonly Dictionary<string, string> texts = new Dictionary<string, string>
      {
         { "GXM_badnum", "Número no válido" },
         { "GXM_baddatetime", "Fecha u hora no válida" },
         { "GXM_faildate", "Fecha no válida" },
         { "GXM_noupdate", "El registro ya existe" },
         { "GXM_noinsert", "El registro no existe" },
         { "GXM_unexp", "Error inesperado" },
         { "GXM_lock", "El registro de %1 está bloqueado por otro usuario" },
         { "GXM_filecrea", "No se pudo crear el archivo" },
         { "GXM_norectobrow", "No hay registros para recorrer" },
         { "GXM_recdeleted", "El registro fue eliminado" },
         { "GXM_waschg", "El registro de %1 fue modificado por otro usuario" },
         { "GXM_getbeforeupd", "Obtenga el registro antes de modificarlo" },
         { "GXM_getbeforedlt", "Obtenga el registro antes de eliminarlo" },
         { "GXM_del", "No se puede eliminar: hay registros de %1 que lo usan" },
         { "GXM_sucadded", "Datos agregados" },
         { "GXM_sucupdated", "Datos modificados" },
         { "GXM_sucdeleted", "Datos eliminados" },
         { "GXM_mustconfirm", "Confirme los datos" },
         { "GXM_confdelete", "Confirme la eliminación" },
         { "GXM_keynfound", "No se encontró el registro" },
         { "GXM_dbcrea", "Creando la base de datos" },
         { "GXM_bad_DBMS_version", "Versión del gestor de base de datos no admitida" },
      };

      /// <summary>
      /// Each code maps to one fixed Spanish text in this stub, whatever the application's
      /// language, unlike the library, which gives the message in the current language.
      /// </summary>
      public static string Get( string id )
      {
         string text;
         return texts.TryGetValue(id, out text) ? text : id;
      }
   }
}
