/*
 * Fills in the two time texts of one FEProcesosSistema row from values the row already holds.
 * executePrivate uses cursor 0 to read the total, the count done, and the start and last-update
 * times. It works out the seconds from start to last update and the seconds left at that pace, and
 * turns both into hh:mm:ss with HorasMinutosSegundos. It writes them with cursor 1 and commits.
 * When no row has the id, nothing is written and nothing is committed. initialize must run first,
 * as execute does, to build pr_default and the one-slot buffers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The work of obtienetiemporestante: for one progress record of FEProcesosSistema it stores the
   /// time elapsed from the start to the last advance and, from the share of records done, the time
   /// still to go (both hh:mm:ss), and commits.
   /// </summary>
   public class aobtienetiemporestante : GXProcedure
   {
      /// <summary>
      /// Own context and IsMain true, so cleanup closes the connections.
      /// </summary>
      public aobtienetiemporestante( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves its connections open.
      /// </summary>
      public aobtienetiemporestante( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_PorcentajeAvanceProcesosId )
      {
         this.AV8PorcentajeAvanceProcesosId = aP0_PorcentajeAvanceProcesosId;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor P00AE2 */
         pr_default.execute(0, new Object[] {AV8PorcentajeAvanceProcesosId});
         // The read returns at most one row (TOP 1), so a single test takes the place of a loop.
         if ( pr_default.getStatus(0) != 101 )
         {
            A291PorcentajeAvanceProcesosTotalRegistros = P00AE2_A291PorcentajeAvanceProcesosTotalRegistros[0];
            A292PorcentajeAvanceProcesosNoRegistros = P00AE2_A292PorcentajeAvanceProcesosNoRegistros[0];
            A296PorcentajeAvanceProcesosFechaHoraInicio = P00AE2_A296PorcentajeAvanceProcesosFechaHoraInicio[0];
            A297PorcentajeAvanceProcesosFechaHoraUltima = P00AE2_A297PorcentajeAvanceProcesosFechaHoraUltima[0];
            // The values are copied out and the read cursor is closed before the update runs.
            pr_default.close(0);
            AV9Transcurrido = 0;
            // Elapsed time stays 0 if the start is unset (DateTime.MinValue) or the last update is
            // not later than the start.
            if ( A296PorcentajeAvanceProcesosFechaHoraInicio != DateTime.MinValue && A297PorcentajeAvanceProcesosFechaHoraUltima > A296PorcentajeAvanceProcesosFechaHoraInicio )
            {
               // Example: a start of 10:00:00 and a last update of 10:10:00 give 600 seconds.
               AV9Transcurrido = (long)(A297PorcentajeAvanceProcesosFechaHoraUltima - A296PorcentajeAvanceProcesosFechaHoraInicio).TotalSeconds;
            }
            AV10Restante = 0;
            // An estimate needs at least one record done and some still to do. Otherwise the time
            // left is 0, which also covers a finished process.
            if ( A292PorcentajeAvanceProcesosNoRegistros > 0 && A291PorcentajeAvanceProcesosTotalRegistros > A292PorcentajeAvanceProcesosNoRegistros )
            {
               // Long arithmetic at the pace so far: 600 seconds for 200 of 800 records gives 600
               // * 600 / 200 = 1800 seconds, written "00:30:00".
               AV10Restante = AV9Transcurrido * (A291PorcentajeAvanceProcesosTotalRegistros - A292PorcentajeAvanceProcesosNoRegistros) / A292PorcentajeAvanceProcesosNoRegistros;
            }
            /* Using cursor P00AE3 */
            pr_default.execute(1, new Object[] {HorasMinutosSegundos( AV9Transcurrido), HorasMinutosSegundos( AV10Restante), AV8PorcentajeAvanceProcesosId});
            pr_default.close(1);
            // The commit happens only on this path, since only here is anything written.
            context.CommitDataStores("ObtieneTiempoRestante");
         }
         // Handles the no-row path, where the read cursor is still open.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Splits seconds into hours, minutes and seconds, each padded to two digits: 3725 gives
      /// "01:02:05". Hours are capped at 99 so the text stays at eight characters: 400000 seconds
      /// gives "99:06:40". The checks before each call keep the input from going below 0.
      /// </summary>
      private static string HorasMinutosSegundos( long seconds )
      {
         return StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(Math.Min(seconds / 3600, 99)), 2, 0)), 2, "0") + ":" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)((seconds / 60) % 60), 2, 0)), 2, "0") + ":" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(seconds % 60), 2, 0)), 2, "0");
      }

      /// <summary>
      /// Connections are closed only when this object made its own context.
      /// </summary>
      protected void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// One-element arrays that the read cursor fills; their order must match the buffer indexes
      /// in getResults. The second, empty array belongs to the update cursor.
      /// </summary>
      public override void initialize( )
      {
         P00AE2_A291PorcentajeAvanceProcesosTotalRegistros = new long[1] ;
         P00AE2_A292PorcentajeAvanceProcesosNoRegistros = new long[1] ;
         P00AE2_A296PorcentajeAvanceProcesosFechaHoraInicio = new DateTime[] {DateTime.MinValue} ;
         P00AE2_A297PorcentajeAvanceProcesosFechaHoraUltima = new DateTime[] {DateTime.MinValue} ;
         pr_default = new DataStoreProvider(context, new aobtienetiemporestante__default(),
            new Object[][] {
                new Object[] {
               P00AE2_A291PorcentajeAvanceProcesosTotalRegistros, P00AE2_A292PorcentajeAvanceProcesosNoRegistros, P00AE2_A296PorcentajeAvanceProcesosFechaHoraInicio, P00AE2_A297PorcentajeAvanceProcesosFechaHoraUltima
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private long A291PorcentajeAvanceProcesosTotalRegistros ;
      private long A292PorcentajeAvanceProcesosNoRegistros ;
      private long AV9Transcurrido ;
      private long AV10Restante ;
      private string AV8PorcentajeAvanceProcesosId ;
      private DateTime A296PorcentajeAvanceProcesosFechaHoraInicio ;
      private DateTime A297PorcentajeAvanceProcesosFechaHoraUltima ;
      private IDataStoreProvider pr_default ;
      private long[] P00AE2_A291PorcentajeAvanceProcesosTotalRegistros ;
      private long[] P00AE2_A292PorcentajeAvanceProcesosNoRegistros ;
      private DateTime[] P00AE2_A296PorcentajeAvanceProcesosFechaHoraInicio ;
      private DateTime[] P00AE2_A297PorcentajeAvanceProcesosFechaHoraUltima ;
   }

   public class aobtienetiemporestante__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and filled on first use.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 is the read and index 1 the update, the numbers executePrivate uses.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // WITH (NOLOCK) reads without waiting on other transactions' locks, so the values may
            // not be committed yet. The update writes only the two eight-character time columns.
            def = new CursorDef[] {
                new CursorDef("P00AE2", "SELECT TOP 1 [PorcentajeAvanceProcesosTotalRegistros], [PorcentajeAvanceProcesosNoRegistros], [PorcentajeAvanceProcesosFechaHoraInicio], [PorcentajeAvanceProcesosFechaHoraUltima] FROM [FEProcesosSistema] WITH (NOLOCK) WHERE [PorcentajeAvanceProcesosId] = @AV8PorcentajeAvanceProcesosId ORDER BY [PorcentajeAvanceProcesosId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"@AV8PorcentajeAvanceProcesosId",SqlDbType.VarChar,20,0}} , 1, 0, false, true )
               ,new CursorDef("P00AE3", "UPDATE [FEProcesosSistema] SET [PorcentajeAvanceProcesosTiempoTranscurrido]=@PorcentajeAvanceProcesosTiempoTranscurrido, [PorcentajeAvanceProcesosTiempoAproximado]=@PorcentajeAvanceProcesosTiempoAproximado  WHERE [PorcentajeAvanceProcesosId] = @PorcentajeAvanceProcesosId", GxErrorMask.GX_NOMASK,new Object[] {new Object[] {"@PorcentajeAvanceProcesosTiempoTranscurrido",SqlDbType.Char,8,0} ,new Object[] {"@PorcentajeAvanceProcesosTiempoAproximado",SqlDbType.Char,8,0} ,new Object[] {"@PorcentajeAvanceProcesosId",SqlDbType.VarChar,20,0}} )
            };
         }
      }

      /// <summary>
      /// Columns 1 to 4 go into buffers 0 to 3.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  return;
         }
      }

      /// <summary>
      /// Binds parameters by position. The read takes the id. The update takes the elapsed text,
      /// the remaining text and the id, in the order executePrivate passes them and the order of
      /// the placeholders in the UPDATE.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
         }
      }

   }

}
