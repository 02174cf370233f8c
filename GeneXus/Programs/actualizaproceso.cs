/*
 * Brings one FEProcesosSistema row up to date for an id and a count of records done. execute
 * stores both arguments. initialize builds the data-store provider and the one-slot arrays that
 * cursor 0 fills. executePrivate reads the row under an update lock, derives the percentage,
 * elapsed time, remaining estimate and status, and writes them back through cursor 1. The final
 * commit keeps the update and runs even when no row has the id, in which case nothing is written.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Advances the progress record of a process to the number of records done: the percentage of
   /// the total, the time passed since the start (hh:mm:ss) and the time the rest will take at the
   /// same pace. When every record is done the process is "TRM" (terminado).
   /// </summary>
   public class actualizaproceso : GXProcedure
   {
      /// <summary>
      /// Stand-alone use: a fresh context with its data stores loaded, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public actualizaproceso( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Used from other code on its context; IsMain false leaves the caller's connections open.
      /// </summary>
      public actualizaproceso( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate, since it creates pr_default and the buffers the
      /// read cursor writes into.
      /// </summary>
      public void execute( string aP0_PorcentajeAvanceProcesosId ,
                           long aP1_NoRegistros )
      {
         this.A288PorcentajeAvanceProcesosId = aP0_PorcentajeAvanceProcesosId;
         this.AV8NoRegistros = aP1_NoRegistros;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor P00AP2 */
         pr_default.execute(0, new Object[] {A288PorcentajeAvanceProcesosId});
         // Status 101 ends the read; with no row for the id the body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV9Ahora = DateTimeUtil.ServerNow( context, "DEFAULT");
            // Seconds from the stored start time to now: a start of 10:00:00 and a current time of
            // 10:05:00 give 300.
            AV11Segundos = (long)((AV9Ahora-P00AP2_A296PorcentajeAvanceProcesosFechaHoraInicio[0]).TotalSeconds);
            // These defaults stay when the stored total is zero or less: 100 percent and no time
            // left.
            AV10Porcentaje = 100;
            AV12Restantes = 0;
            if ( P00AP2_A291PorcentajeAvanceProcesosTotalRegistros[0] > 0 )
            {
               // Example: 250 of 1000 records gives 25.
               AV10Porcentaje = NumberUtil.Round( AV8NoRegistros*100/P00AP2_A291PorcentajeAvanceProcesosTotalRegistros[0], 2);
               // Remaining time assumes the pace so far continues: 300 seconds for 250 of 1000
               // records gives 300 * 750 / 250 = 900 seconds. With no record done it stays 0.
               AV12Restantes = ((AV8NoRegistros > 0) ? (long)(AV11Segundos*(P00AP2_A291PorcentajeAvanceProcesosTotalRegistros[0]-AV8NoRegistros)/AV8NoRegistros) : 0);
            }
            // A count at or above the total marks the row TRM and anything less marks it PRC, so a
            // total of zero always gives TRM.
            AV15Status = ((AV8NoRegistros >= P00AP2_A291PorcentajeAvanceProcesosTotalRegistros[0]) ? "TRM" : "PRC");
            // As TimeSpan text, 300 seconds is "00:05:00", the eight characters the column takes.
            AV13Transcurrido = TimeSpan.FromSeconds( AV11Segundos).ToString();
            // When more records are reported than the total, the estimate is negative and is
            // written as zero.
            AV14Aproximado = TimeSpan.FromSeconds( Math.Max( 0, AV12Restantes)).ToString();
            /* Using cursor P00AP3 */
            pr_default.execute(1, new Object[] {AV8NoRegistros, AV10Porcentaje, AV9Ahora, AV15Status, AV13Transcurrido, AV14Aproximado, A288PorcentajeAvanceProcesosId});
            pr_default.close(1);
            // The loop body runs at most once, so only the first row read is updated.
            break;
         }
         pr_default.close(0);
         // The commit also ends the transaction that holds the row lock taken by the UPDLOCK read.
         context.CommitDataStores("ActualizaProceso");
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this object made its own context.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the outputs and allocates one-element arrays. Their order in the first inner array
      /// must match the buffer indexes that getResults writes. The empty second array is for the
      /// update cursor, which returns nothing.
      /// </summary>
      public override void initialize( )
      {
         AV13Transcurrido = "";
         AV14Aproximado = "";
         AV15Status = "";
         AV9Ahora = DateTime.MinValue;
         P00AP2_A288PorcentajeAvanceProcesosId = new string[] {""} ;
         P00AP2_A291PorcentajeAvanceProcesosTotalRegistros = new long[1] ;
         P00AP2_A296PorcentajeAvanceProcesosFechaHoraInicio = new DateTime[] {DateTime.MinValue} ;
         pr_default = new DataStoreProvider(context, new actualizaproceso__default(),
            new Object[][] {
                new Object[] {
               P00AP2_A288PorcentajeAvanceProcesosId, P00AP2_A291PorcentajeAvanceProcesosTotalRegistros, P00AP2_A296PorcentajeAvanceProcesosFechaHoraInicio
                }
                , new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      private string A288PorcentajeAvanceProcesosId ;
      private decimal AV10Porcentaje ;
      private long AV11Segundos ;
      private long AV12Restantes ;
      private string AV13Transcurrido ;
      private string AV14Aproximado ;
      private string AV15Status ;
      private long AV8NoRegistros ;
      private DateTime AV9Ahora ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00AP2_A288PorcentajeAvanceProcesosId ;
      private long[] P00AP2_A291PorcentajeAvanceProcesosTotalRegistros ;
      private DateTime[] P00AP2_A296PorcentajeAvanceProcesosFechaHoraInicio ;
   }

   /// <summary>
   /// Index 0 is the locked read and index 1 the update, the same numbers executePrivate passes to
   /// pr_default.
   /// </summary>
   public class actualizaproceso__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AP2;
            prmP00AP2 = new Object[] {
            new ParDef("@PorcentajeAvanceProcesosId",GXType.VarChar,20,0)
            };
            Object[] prmP00AP3;
            // The order matches the value array passed to cursor 1: count, percentage, now,
            // status, the two time texts, then the id for the WHERE clause.
            prmP00AP3 = new Object[] {
            new ParDef("@PorcentajeAvanceProcesosNoRegistros",GXType.Int64,16,0) ,
            new ParDef("@PorcentajeAvanceProcesosPorcentaje",GXType.Decimal,10,4) ,
            new ParDef("@PorcentajeAvanceProcesosFechaHoraUltima",GXType.DateTime,8,0) ,
            new ParDef("@PorcentajeAvanceProcesosStatus",GXType.NChar,3,0) ,
            new ParDef("@PorcentajeAvanceProcesosTiempoTranscurrido",GXType.NChar,8,0) ,
            new ParDef("@PorcentajeAvanceProcesosTiempoAproximado",GXType.NChar,8,0) ,
            new ParDef("@PorcentajeAvanceProcesosId",GXType.VarChar,20,0)
            };
            // WITH (UPDLOCK) makes a second caller for the same id wait until this one commits, so
            // two updates of one row do not interleave.
            def= new CursorDef[] {
                 new CursorDef("P00AP2", "SELECT [PorcentajeAvanceProcesosId], [PorcentajeAvanceProcesosTotalRegistros], [PorcentajeAvanceProcesosFechaHoraInicio] FROM [FEProcesosSistema] WITH (UPDLOCK) WHERE [PorcentajeAvanceProcesosId] = @PorcentajeAvanceProcesosId ORDER BY [PorcentajeAvanceProcesosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AP2,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00AP3", "UPDATE [FEProcesosSistema] SET [PorcentajeAvanceProcesosNoRegistros]=@PorcentajeAvanceProcesosNoRegistros, [PorcentajeAvanceProcesosPorcentaje]=@PorcentajeAvanceProcesosPorcentaje, [PorcentajeAvanceProcesosFechaHoraUltima]=@PorcentajeAvanceProcesosFechaHoraUltima, [PorcentajeAvanceProcesosStatus]=@PorcentajeAvanceProcesosStatus, [PorcentajeAvanceProcesosTiempoTranscurrido]=@PorcentajeAvanceProcesosTiempoTranscurrido, [PorcentajeAvanceProcesosTiempoAproximado]=@PorcentajeAvanceProcesosTiempoAproximado  WHERE [PorcentajeAvanceProcesosId] = @PorcentajeAvanceProcesosId", GxErrorMask.GX_NOMASK,prmP00AP3)
            };
         }
      }

      /// <summary>
      /// Read columns 1 to 3 go into buffers 0 to 2, in the order initialize passed them.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  return;
         }
      }

   }

}
