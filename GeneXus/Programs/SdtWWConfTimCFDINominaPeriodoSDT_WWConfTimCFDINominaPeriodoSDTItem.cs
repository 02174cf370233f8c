/*
 * Holds one period row as auto-properties. Both constructors call initialize, which empties the
 * five string properties. The DateTime properties start at default(DateTime), which is
 * DateTime.MinValue, and the short values start at 0. Only the context-taking constructor assigns
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// One row of the stamping periods list (wwconftimcfdinominaperiodo): a selected row that a task
   /// of the list runs on.
   /// </summary>
   [Serializable]
   public class SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem : GxUserType
   {
      public SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem( )
      {
         initialize();
      }

      public SdtWWConfTimCFDINominaPeriodoSDT_WWConfTimCFDINominaPeriodoSDTItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Source key; it is empty rather than null after construction.
      /// </summary>
      public string gxTpr_Cveftemt { get; set; }
      public int gxTpr_Conftimcfdinominaid { get; set; }
      public string gxTpr_Conftimcfdinominanombre { get; set; }
      public string gxTpr_Conftimcfdinominaaplicacion { get; set; }
      /// <summary>
      /// The exercise and the period number are shorts, so each holds at most 32767.
      /// </summary>
      public short gxTpr_Conftimcfdinominaperiodoeje { get; set; }
      public short gxTpr_Conftimcfdinominaperiodo { get; set; }
      public string gxTpr_Conftimcfdinominaperiodonombre { get; set; }
      public string gxTpr_Conftimcfdinominaperiodoestado { get; set; }
      /// <summary>
      /// The start, end and due dates are not set in initialize and keep DateTime.MinValue until a
      /// caller assigns them.
      /// </summary>
      public DateTime gxTpr_Conftimcfdinominaperiodofecini { get; set; }
      public DateTime gxTpr_Conftimcfdinominaperiodofecfin { get; set; }
      public DateTime gxTpr_Conftimcfdinominaperiodofecven { get; set; }
      /// <summary>
      /// The not-stamped and stamped counts are shorts as well, capped at 32767.
      /// </summary>
      public short gxTpr_Conftimcfdinominaperiodonotimbrados { get; set; }
      public short gxTpr_Conftimcfdinominaperiodotimbrados { get; set; }

      /// <summary>
      /// Resets only the strings, so calling it on a used item keeps its numbers and dates.
      /// </summary>
      public void initialize( )
      {
         gxTpr_Cveftemt = "";
         gxTpr_Conftimcfdinominanombre = "";
         gxTpr_Conftimcfdinominaaplicacion = "";
         gxTpr_Conftimcfdinominaperiodonombre = "";
         gxTpr_Conftimcfdinominaperiodoestado = "";
      }
   }

}
