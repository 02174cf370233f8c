using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One payroll receipt that cannot be stamped and why (the list SDTErrorNomina that the stamping
   /// checks put in the session for the error report).
   /// </summary>
   [Serializable]
   public class SdtSDTErrorNomina_SDTErrorNominaItem : GxUserType
   {
      public SdtSDTErrorNomina_SDTErrorNominaItem( )
      {
         initialize();
      }

      public SdtSDTErrorNomina_SDTErrorNominaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public string gxTpr_Cveftemt { get; set; }
      public long gxTpr_Timnominaid { get; set; }
      public string gxTpr_Timnominanumempleado { get; set; }
      public string gxTpr_Timnominanombre { get; set; }
      public string gxTpr_Timnominaapellidopaterno { get; set; }
      public string gxTpr_Timnominaapellidomaterno { get; set; }
      public string gxTpr_Timnominarfc { get; set; }
      public string gxTpr_Mensaje { get; set; }

      public void initialize( )
      {
         gxTpr_Cveftemt = "";
         gxTpr_Timnominanumempleado = "";
         gxTpr_Timnominanombre = "";
         gxTpr_Timnominaapellidopaterno = "";
         gxTpr_Timnominaapellidomaterno = "";
         gxTpr_Timnominarfc = "";
         gxTpr_Mensaje = "";
      }
   }

}
