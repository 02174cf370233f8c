/*
 * Records the start of a long-running process in FEProcesosSistema so that its progress can be
 * followed. execute copies the id, description, program, record total and user into fields, and
 * initialize builds the two-cursor provider. executePrivate then deletes any row with that id,
 * inserts a fresh row with zeroed counters and commits. The helper class holds the two statements
 * in the order they run.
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
   /// Opens the progress record of a long process (FEProcesosSistema, shown by procesossistema):
   /// its id, description, program, the number of records it will go through and its user, started
   /// now and "PRC" (en proceso). A record of the same id is replaced.
   /// </summary>
   public class creaprocesoavance : GXProcedure
   {
      /// <summary>
      /// Standalone run: builds its own context and data stores, and IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public creaprocesoavance( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Shared context: the commit in executePrivate runs on the caller's data stores, so changes
      /// the caller left pending there are committed too.
      /// </summary>
      public creaprocesoavance( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_PorcentajeAvanceProcesosId ,
                           string aP1_Descripcion ,
                           string aP2_Objeto ,
                           int aP3_TotalRegistros ,
                           string aP4_Usuario )
      {
         this.A288PorcentajeAvanceProcesosId = aP0_PorcentajeAvanceProcesosId;
         this.AV8Descripcion = aP1_Descripcion;
         this.AV9Objeto = aP2_Objeto;
         this.AV10TotalRegistros = aP3_TotalRegistros;
         this.AV11Usuario = aP4_Usuario;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Deleting and then inserting resets everything for a reused id: a second call with the same
      /// id restarts the counters, percentage and start time.
      /// </summary>
      void executePrivate( )
      {
         // One server timestamp is taken and bound twice, so the start and last-update times of a
         // new row are equal.
         AV12Ahora = DateTimeUtil.ServerNow( context, "DEFAULT");
         /* Using cursor P00CP2 */
         pr_default.execute(0, new Object[] {A288PorcentajeAvanceProcesosId});
         pr_default.close(0);
         /* Using cursor P00CP3 */
         pr_default.execute(1, new Object[] {A288PorcentajeAvanceProcesosId, AV8Descripcion, AV9Objeto, AV10TotalRegistros, AV12Ahora, AV12Ahora, AV11Usuario});
         pr_default.close(1);
         // The row is committed at once, so other sessions reading progress can see it while the
         // long process is still running.
         context.CommitDataStores("CreaProcesoAvance");
         cleanup();
      }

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

      public override void initialize( )
      {
         // Resets the timestamp and rebuilds the provider. Both cursors are updates, so their
         // buffer lists are empty.
         AV12Ahora = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new creaprocesoavance__default(),
            new Object[][] {
                new Object[] {
                }
                , new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Key of the progress row, bound as VarChar of up to 20 characters.
      /// </summary>
      private string A288PorcentajeAvanceProcesosId ;
      private int AV10TotalRegistros ;
      private string AV11Usuario ;
      private DateTime AV12Ahora ;
      private string AV8Descripcion ;
      private string AV9Objeto ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class creaprocesoavance__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
          ,new UpdateCursor(def[1])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CP2;
            prmP00CP2 = new Object[] {
            new ParDef("@PorcentajeAvanceProcesosId",GXType.VarChar,20,0)
            };
            Object[] prmP00CP3;
            // TotalRegistros is an int field but is bound as a 16-digit Int64. The processed
            // count, percentage, references, status, observations and elapsed times are literals
            // in the insert, not parameters.
            prmP00CP3 = new Object[] {
            new ParDef("@PorcentajeAvanceProcesosId",GXType.VarChar,20,0) ,
            new ParDef("@PorcentajeAvanceProcesosDescripcion",GXType.NChar,250,0) ,
            new ParDef("@PorcentajeAvanceProcesosObjeto",GXType.NChar,250,0) ,
            new ParDef("@PorcentajeAvanceProcesosTotalRegistros",GXType.Int64,16,0) ,
            new ParDef("@PorcentajeAvanceProcesosFechaHoraInicio",GXType.DateTime,8,0) ,
            new ParDef("@PorcentajeAvanceProcesosFechaHoraUltima",GXType.DateTime,8,0) ,
            new ParDef("@PorcentajeAvanceProcesosUsuario",GXType.NChar,8,0)
            };
            // Index 0 is the delete and index 1 the insert, matching the order of the execute
            // calls in executePrivate.
            def= new CursorDef[] {
                 new CursorDef("P00CP2", "DELETE FROM [FEProcesosSistema]  WHERE [PorcentajeAvanceProcesosId] = @PorcentajeAvanceProcesosId", GxErrorMask.GX_NOMASK,prmP00CP2)
                ,new CursorDef("P00CP3", "INSERT INTO [FEProcesosSistema]([PorcentajeAvanceProcesosId], [PorcentajeAvanceProcesosDescripcion], [PorcentajeAvanceProcesosObjeto], [PorcentajeAvanceProcesosTotalRegistros], [PorcentajeAvanceProcesosNoRegistros], [PorcentajeAvanceProcesosPorcentaje], [PorcentajeAvanceProcesosReferenciaNumerica], [PorcentajeAvanceProcesosReferenciaCaracter], [PorcentajeAvanceProcesosFechaHoraInicio], [PorcentajeAvanceProcesosFechaHoraUltima], [PorcentajeAvanceProcesosUsuario], [PorcentajeAvanceProcesosStatus], [PorcentajeAvanceProcesosObservaciones], [PorcentajeAvanceProcesosTiempoTranscurrido], [PorcentajeAvanceProcesosTiempoAproximado]) VALUES(@PorcentajeAvanceProcesosId, @PorcentajeAvanceProcesosDescripcion, @PorcentajeAvanceProcesosObjeto, @PorcentajeAvanceProcesosTotalRegistros, 0, 0, 0, '', @PorcentajeAvanceProcesosFechaHoraInicio, @PorcentajeAvanceProcesosFechaHoraUltima, @PorcentajeAvanceProcesosUsuario, 'PRC', '', '00:00:00', '00:00:00')", GxErrorMask.GX_NOMASK,prmP00CP3)
            };
         }
      }

      /// <summary>
      /// Neither statement returns rows, so there is nothing to copy into buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
