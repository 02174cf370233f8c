/*
 * Verifies a stored payroll import file and, only when it has no errors, imports it, marks the
 * import row applied and commits. Errors come back from verificaimportaciondatosnomina as a
 * collection. Each error becomes a message-list line and the procedure stops, so no import, status
 * change or commit happens in that case. On success, importadatosnomina returns the count of
 * imported records, which is reported after the commit.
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
   /// Runs a payroll import just stored (importaciondatosnomina, after its insert): the file is
   /// checked first (verificaimportaciondatosnomina); each error found goes to the message list
   /// (row, column, datum and reason) and nothing is imported. A file without errors is imported
   /// (importadatosnomina), the import is marked applied ("A") and the message list tells how many
   /// records came in.
   /// </summary>
   public class procedimientoverificainsertarnomina : GXProcedure
   {
      public procedimientoverificainsertarnomina( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public procedimientoverificainsertarnomina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = (IGxDataStore)context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_CveFteMT ,
                           int aP1_ImportacionDatosNominaId ,
                           string aP2_ImportacionDatosNominaArchivo ,
                           string aP3_ImportacionDatosNominaProceso )
      {
         this.AV8CveFteMT = aP0_CveFteMT;
         this.AV9ImportacionDatosNominaId = aP1_ImportacionDatosNominaId;
         this.AV10ImportacionDatosNominaArchivo = aP2_ImportacionDatosNominaArchivo;
         this.AV11ImportacionDatosNominaProceso = aP3_ImportacionDatosNominaProceso;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // The verifier receives the emitter, import id and file name but not the process; only
         // the importer also takes the process.
         new verificaimportaciondatosnomina(context ).execute( AV8CveFteMT, AV9ImportacionDatosNominaId, AV10ImportacionDatosNominaArchivo, out AV12ErroresImportacionDatos) ;
         if ( AV12ErroresImportacionDatos.Count > 0 )
         {
            // The collection is 1-based, so the index runs from 1 to Count inclusive.
            AV15i = 1;
            while ( AV15i <= AV12ErroresImportacionDatos.Count )
            {
               AV13Error = ((SdtErroresImportacionDatos_ErroresImportacionDatosItem)AV12ErroresImportacionDatos.Item(AV15i));
               // The index is advanced before the message is built, and the message uses only
               // AV13Error.
               AV15i = (int)(AV15i+1);
               // Numbers are formatted with Str to 8 digits and no decimals, then trimmed. Row 3,
               // column 5 gives "Renglón 3, columna 5: " followed by the datum, " - " and the
               // reason.
               context.GX_msglist.addItem("Renglón "+StringUtil.Trim( StringUtil.Str( (decimal)(AV13Error.gxTpr_Renglon), 8, 0))+", columna "+StringUtil.Trim( StringUtil.Str( (decimal)(AV13Error.gxTpr_Columna), 8, 0))+": "+AV13Error.gxTpr_Datonoimportado+" - "+AV13Error.gxTpr_Error, 1, "");
            }
            // Returning here skips the import, the status update and the commit.
            this.cleanup();
            return  ;
         }
         new importadatosnomina(context ).execute( AV8CveFteMT, AV9ImportacionDatosNominaId, AV10ImportacionDatosNominaArchivo, AV11ImportacionDatosNominaProceso, out AV14RegistrosImportados) ;
         /* Using cursor P00VI2 */
         pr_default.execute(0, new Object[] {AV8CveFteMT, AV9ImportacionDatosNominaId});
         pr_default.close(0);
         // The commit follows the status update, so the 'A' mark is persisted along with any
         // changes still pending in this context.
         context.CommitDataStores("ProcedimientoVerificaInsertarNomina");
         context.GX_msglist.addItem("Se importaron "+StringUtil.Trim( StringUtil.Str( (decimal)(AV14RegistrosImportados), 8, 0))+" registros");
         this.cleanup();
      }

      /// <summary>
      /// This cleanup closes no cursors; connections close only for a standalone context.
      /// </summary>
      protected void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         // The verifier takes this as an out argument, so the collection it hands back replaces
         // this one before Count is read.
         AV12ErroresImportacionDatos = new GxObjectCollection( context, "ErroresImportacionDatos.ErroresImportacionDatosItem", "Facturacion", "SdtErroresImportacionDatos_ErroresImportacionDatosItem", "GeneXus.Programs");
         pr_default = new DataStoreProvider(context, new procedimientoverificainsertarnomina__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private int AV9ImportacionDatosNominaId ;
      private int AV14RegistrosImportados ;
      private int AV15i ;
      private SdtErroresImportacionDatos_ErroresImportacionDatosItem AV13Error ;
      private string AV8CveFteMT ;
      private string AV10ImportacionDatosNominaArchivo ;
      private string AV11ImportacionDatosNominaProceso ;
      private IGxCollection AV12ErroresImportacionDatos ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class procedimientoverificainsertarnomina__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00VI2;
            prmP00VI2 = new Object[] {
            new Object[] {"@CveFteMT",SqlDbType.Char,10,0} ,
            new Object[] {"@ImportacionDatosNominaId",SqlDbType.Int,6,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00VI2", "UPDATE [FEImportacionDatosNomina] SET [ImportacionDatosNominaStatus]='A'  WHERE [CveFteMT] = @CveFteMT AND [ImportacionDatosNominaId] = @ImportacionDatosNominaId", GxErrorMask.GX_NOMASK,prmP00VI2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Binds the emitter and then the import id, in the order of the UPDATE's two parameters.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               break;
         }
      }

   }

}
