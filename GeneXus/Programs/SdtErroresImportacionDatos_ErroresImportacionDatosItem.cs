using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One error found in a payroll file before its import (verificaimportaciondatosnomina): the
   /// file's row and column, the datum that is not imported and why.
   /// </summary>
   [Serializable]
   public class SdtErroresImportacionDatos_ErroresImportacionDatosItem : GxUserType
   {
      public SdtErroresImportacionDatos_ErroresImportacionDatosItem( )
      {
         initialize();
      }

      public SdtErroresImportacionDatos_ErroresImportacionDatosItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public int gxTpr_Renglon { get; set; }
      public int gxTpr_Columna { get; set; }
      public string gxTpr_Datonoimportado { get; set; }
      public string gxTpr_Error { get; set; }

      public void initialize( )
      {
         gxTpr_Datonoimportado = "";
         gxTpr_Error = "";
      }
   }

}
