/*
 * Starts one invoice for a payroll receipt and returns the new invoice id. The receipt id becomes
 * the folio number, which gets a new FEFolio row. Any invoice already under that series and folio
 * is deleted, its detail taxes first, then detail lines, then header. The highest FEFacturas id of
 * the source is read under an update lock, and a header one higher is inserted with state "N" and
 * empty stamp fields. execute hands the id back through an out parameter, executeUdp as its return
 * value, and both run initialize before executePrivate.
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
   /// Starts a payroll invoice for one source: registers the folio (the payroll receipt id) of the
   /// series, removes any invoice stored before under that folio, and inserts a pending header
   /// numbered one past the source's highest invoice id.
   /// </summary>
   public class creafactura : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and marks itself main, so cleanup
      /// will close the connections it opened.
      /// </summary>
      public creafactura( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and with IsMain false cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public creafactura( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies every argument into fields before initialize, because executePrivate reads only
      /// those fields. AV17Ultimo is returned once executePrivate has finished.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_Emisor ,
                           long aP2_Receptor ,
                           string aP3_SerieId ,
                           string aP4_pUsuario ,
                           string aP5_CorreoElectronico ,
                           string aP6_pTipoComprobante ,
                           long aP7_TimNominaId ,
                           DateTime aP8_FechaInicialCalculo ,
                           DateTime aP9_FechaFinalCalculo ,
                           out int aP10_Ultimo )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV9Emisor = aP1_Emisor;
         this.AV13Receptor = aP2_Receptor;
         this.AV15SerieId = aP3_SerieId;
         this.AV12pUsuario = aP4_pUsuario;
         this.AV8CorreoElectronico = aP5_CorreoElectronico;
         this.AV11pTipoComprobante = aP6_pTipoComprobante;
         this.AV16TimNominaId = aP7_TimNominaId;
         this.AV19FechaInicialCalculo = aP8_FechaInicialCalculo;
         this.AV20FechaFinalCalculo = aP9_FechaFinalCalculo;
         initialize();
         executePrivate();
         aP10_Ultimo=this.AV17Ultimo;
      }

      /// <summary>
      /// Same flow as execute, returning the new invoice id instead of writing an out parameter.
      /// </summary>
      public int executeUdp( string aP0_CveFteMT ,
                             int aP1_Emisor ,
                             long aP2_Receptor ,
                             string aP3_SerieId ,
                             string aP4_pUsuario ,
                             string aP5_CorreoElectronico ,
                             string aP6_pTipoComprobante ,
                             long aP7_TimNominaId ,
                             DateTime aP8_FechaInicialCalculo ,
                             DateTime aP9_FechaFinalCalculo )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.AV9Emisor = aP1_Emisor;
         this.AV13Receptor = aP2_Receptor;
         this.AV15SerieId = aP3_SerieId;
         this.AV12pUsuario = aP4_pUsuario;
         this.AV8CorreoElectronico = aP5_CorreoElectronico;
         this.AV11pTipoComprobante = aP6_pTipoComprobante;
         this.AV16TimNominaId = aP7_TimNominaId;
         this.AV19FechaInicialCalculo = aP8_FechaInicialCalculo;
         this.AV20FechaFinalCalculo = aP9_FechaFinalCalculo;
         this.aP10_Ultimo = 0;
         initialize();
         executePrivate();
         return AV17Ultimo ;
      }

      void executePrivate( )
      {
         // The payroll receipt id is the folio: the folio row and any invoice stored under it share
         // this key, so stamping a receipt again replaces its earlier invoice.
         AV14SerieFolioId = AV16TimNominaId;
         // Only the folio key, state "N", creating user and server date go into the folio row.
         A95SerieId = AV15SerieId;
         A96SerieFolioId = AV14SerieFolioId;
         A151SerieFolioEstado = "N";
         A152SerieFolioUsuarioAlta = AV12pUsuario;
         A153SerieFolioFechaAlta = (DateTime)(DateTimeUtil.ServerDate( context, "DEFAULT"));
         /* Using cursor P00CA2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId, A151SerieFolioEstado, A152SerieFolioUsuarioAlta, A153SerieFolioFechaAlta});
         pr_default.close(0);
         // A status of 1 from the folio insert sets Gx_err to 1 with the GXM_noupdate message,
         // otherwise both are cleared. Execution goes on in either case, so the deletes and the
         // new header still run.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* Using cursor P00CA3 */
         pr_default.execute(1, new Object[] {A1CveFteMT, AV15SerieId, AV14SerieFolioId});
         pr_default.close(1);
         /* Using cursor P00CA4 */
         pr_default.execute(2, new Object[] {A1CveFteMT, AV15SerieId, AV14SerieFolioId});
         pr_default.close(2);
         /* Using cursor P00CA5 */
         pr_default.execute(3, new Object[] {A1CveFteMT, AV15SerieId, AV14SerieFolioId});
         pr_default.close(3);
         /* Using cursor P00CA6 */
         pr_default.execute(4, new Object[] {A1CveFteMT});
         if ( (pr_default.getStatus(4) != 101) )
         {
            A40000GXC1 = P00CA6_A40000GXC1[0];
         }
         else
         {
            A40000GXC1 = 0;
         }
         pr_default.close(4);
         // Next id is the highest plus one: with 41 as the current maximum the new invoice is 42,
         // and with none it is 1. The UPDLOCK, HOLDLOCK read keeps other transactions from taking
         // the same lock on that range until this transaction ends.
         AV17Ultimo = (int)(A40000GXC1+1);
         A93FacturasId = AV17Ultimo;
         A117FacturasEstado = "N";
         // Registration and print dates both take the server date, and their times take the server
         // time as 8-character text.
         A118FacturasFechaRegistro = (DateTime)(DateTimeUtil.ServerDate( context, "DEFAULT"));
         A119FacturasFechaHoraRegistro = context.localUtil.ServerTime( context, "DEFAULT");
         A120FacturasFechaImpresion = (DateTime)(DateTimeUtil.ServerDate( context, "DEFAULT"));
         A121FacturasFechaHoraImpresion = context.localUtil.ServerTime( context, "DEFAULT");
         /* Using cursor P00CA7 */
         pr_default.execute(5, new Object[] {A1CveFteMT, A93FacturasId, A95SerieId, A96SerieFolioId, A117FacturasEstado, A118FacturasFechaRegistro, A119FacturasFechaHoraRegistro, A120FacturasFechaImpresion, A121FacturasFechaHoraImpresion, AV13Receptor, AV9Emisor, AV8CorreoElectronico, AV12pUsuario, AV11pTipoComprobante, AV19FechaInicialCalculo, AV20FechaFinalCalculo});
         pr_default.close(5);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this procedure created its own context.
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
      /// Resets field values and builds the provider that binds cursor numbers to
      /// creafactura__default. Only cursor 4 gets a result buffer; the others are writes and need
      /// none.
      /// </summary>
      public override void initialize( )
      {
         A117FacturasEstado = "";
         A118FacturasFechaRegistro = DateTime.MinValue;
         A119FacturasFechaHoraRegistro = "";
         A120FacturasFechaImpresion = DateTime.MinValue;
         A121FacturasFechaHoraImpresion = "";
         A151SerieFolioEstado = "";
         A152SerieFolioUsuarioAlta = "";
         A153SerieFolioFechaAlta = DateTime.MinValue;
         A95SerieId = "";
         Gx_emsg = "";
         P00CA6_A40000GXC1 = new int[1] ;
         pr_default = new DataStoreProvider(context, new creafactura__default(),
            new Object[][] {
                new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
                }
                , new Object[] {
               P00CA6_A40000GXC1
                }
                , new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      private string A117FacturasEstado ;
      private DateTime A118FacturasFechaRegistro ;
      private string A119FacturasFechaHoraRegistro ;
      private DateTime A120FacturasFechaImpresion ;
      private string A121FacturasFechaHoraImpresion ;
      private string A151SerieFolioEstado ;
      private string A152SerieFolioUsuarioAlta ;
      private DateTime A153SerieFolioFechaAlta ;
      private string A1CveFteMT ;
      /// <summary>
      /// Highest existing invoice id for the source, or 0 when there is none.
      /// </summary>
      private int A40000GXC1 ;
      private int A93FacturasId ;
      private string A95SerieId ;
      private long A96SerieFolioId ;
      private string AV11pTipoComprobante ;
      private string AV12pUsuario ;
      private long AV13Receptor ;
      /// <summary>
      /// Folio number, taken from the payroll receipt id.
      /// </summary>
      private long AV14SerieFolioId ;
      private string AV15SerieId ;
      private long AV16TimNominaId ;
      /// <summary>
      /// Id of the inserted header, returned to the caller.
      /// </summary>
      private int AV17Ultimo ;
      private DateTime AV19FechaInicialCalculo ;
      private DateTime AV20FechaFinalCalculo ;
      private string AV8CorreoElectronico ;
      private int AV9Emisor ;
      private string Gx_emsg ;
      private int aP10_Ultimo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffer that getResults fills from the MAX query.
      /// </summary>
      private int[] P00CA6_A40000GXC1 ;
   }

   /// <summary>
   /// SQL for creafactura, indexed by the cursor numbers that executePrivate passes: 0 is the folio
   /// insert, 1 to 3 are the deletes, 4 is the MAX read and 5 is the header insert.
   /// </summary>
   public class creafactura__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
          ,new UpdateCursor(def[1])
          ,new UpdateCursor(def[2])
          ,new UpdateCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new UpdateCursor(def[5])
         };
      }

      /// <summary>
      /// Built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CA2;
            // Parameters are positional and must match the VALUES order of P00CA2; the folio date
            // is bound as a DateTime, not a Date.
            prmP00CA2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@SerieId",GXType.NChar,15,0) ,
            new ParDef("@SerieFolioId",GXType.Int64,10,0) ,
            new ParDef("@SerieFolioEstado",GXType.NChar,1,0) ,
            new ParDef("@SerieFolioUsuarioAlta",GXType.NChar,8,0) ,
            new ParDef("@SerieFolioFechaAlta",GXType.DateTime,8,0)
            };
            Object[] prmP00CA3;
            prmP00CA3 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV15SerieId",GXType.NChar,15,0) ,
            new ParDef("@AV14SerieFolioId",GXType.Int64,10,0)
            };
            Object[] prmP00CA4;
            prmP00CA4 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV15SerieId",GXType.NChar,15,0) ,
            new ParDef("@AV14SerieFolioId",GXType.Int64,10,0)
            };
            Object[] prmP00CA5;
            prmP00CA5 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV15SerieId",GXType.NChar,15,0) ,
            new ParDef("@AV14SerieFolioId",GXType.Int64,10,0)
            };
            Object[] prmP00CA6;
            prmP00CA6 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            Object[] prmP00CA7;
            // FacturasId and DatosFuenteId are declared as Int32 with precision 6, and the hour
            // fields as 8-character NChar strings.
            prmP00CA7 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,6,0) ,
            new ParDef("@SerieId",GXType.NChar,15,0) ,
            new ParDef("@SerieFolioId",GXType.Int64,10,0) ,
            new ParDef("@FacturasEstado",GXType.NChar,1,0) ,
            new ParDef("@FacturasFechaRegistro",GXType.Date,8,0) ,
            new ParDef("@FacturasFechaHoraRegistro",GXType.NChar,8,0) ,
            new ParDef("@FacturasFechaImpresion",GXType.Date,8,0) ,
            new ParDef("@FacturasFechaHoraImpresion",GXType.NChar,8,0) ,
            new ParDef("@ClienteId",GXType.Int64,10,0) ,
            new ParDef("@DatosFuenteId",GXType.Int32,6,0) ,
            new ParDef("@FacturasCorreoElectronico",GXType.NChar,100,0) ,
            new ParDef("@FacturasUsuarioRegistro",GXType.NChar,8,0) ,
            new ParDef("@FacturasTipoComprobante",GXType.NChar,1,0) ,
            new ParDef("@FacturaFInicialCalculo",GXType.Date,8,0) ,
            new ParDef("@FacturaFFinalCalculo",GXType.Date,8,0)
            };
            // Each delete is scoped to the source key and to one series and folio, so invoices of
            // other folios in the same source are kept. P00CA6 fetches a single row.
            def= new CursorDef[] {
                 new CursorDef("P00CA2", "INSERT INTO [FEFolio]([CveFteMT], [SerieId], [SerieFolioId], [SerieFolioEstado], [SerieFolioUsuarioAlta], [SerieFolioFechaAlta]) VALUES(@CveFteMT, @SerieId, @SerieFolioId, @SerieFolioEstado, @SerieFolioUsuarioAlta, @SerieFolioFechaAlta)", GxErrorMask.GX_NOMASK,prmP00CA2)
                ,new CursorDef("P00CA3", "DELETE FROM [FEFacturaDetalleImpuesto]  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] IN (SELECT [FacturasId] FROM [FEFacturas] WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @AV15SerieId AND [SerieFolioId] = @AV14SerieFolioId)", GxErrorMask.GX_NOMASK,prmP00CA3)
                ,new CursorDef("P00CA4", "DELETE FROM [FEFacturaDetalle]  WHERE [CveFteMT] = @CveFteMT AND [FacturasId] IN (SELECT [FacturasId] FROM [FEFacturas] WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @AV15SerieId AND [SerieFolioId] = @AV14SerieFolioId)", GxErrorMask.GX_NOMASK,prmP00CA4)
                ,new CursorDef("P00CA5", "DELETE FROM [FEFacturas]  WHERE [CveFteMT] = @CveFteMT AND [SerieId] = @AV15SerieId AND [SerieFolioId] = @AV14SerieFolioId", GxErrorMask.GX_NOMASK,prmP00CA5)
                ,new CursorDef("P00CA6", "SELECT COALESCE( MAX([FacturasId]), 0) AS GXC1 FROM [FEFacturas] WITH (UPDLOCK, HOLDLOCK) WHERE [CveFteMT] = @CveFteMT ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CA6,1, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P00CA7", "INSERT INTO [FEFacturas]([CveFteMT], [FacturasId], [SerieId], [SerieFolioId], [FacturasEstado], [FacturasFechaRegistro], [FacturasFechaHoraRegistro], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [ClienteId], [DatosFuenteId], [FacturasCorreoElectronico], [FacturasUsuarioRegistro], [FacturasTipoComprobante], [FacturaFInicialCalculo], [FacturaFFinalCalculo], [FacturasSelloDigital], [FacturasCadenaOriginal], [FacturasUUID], [FacturasXMLCadena], [FacturasSelloSAT], [FacturasFechaTimbrado], [FacturasHoraTimbrado], [FacturasFechaCancela], [FacturasHoraCancela], [FacturasUsuarioCancela], [FacturasSelloCancela]) VALUES(@CveFteMT, @FacturasId, @SerieId, @SerieFolioId, @FacturasEstado, @FacturasFechaRegistro, @FacturasFechaHoraRegistro, @FacturasFechaImpresion, @FacturasFechaHoraImpresion, @ClienteId, @DatosFuenteId, @FacturasCorreoElectronico, @FacturasUsuarioRegistro, @FacturasTipoComprobante, @FacturaFInicialCalculo, @FacturaFFinalCalculo, '', '', '', '', '', convert(datetime, '17530101'), '', convert(datetime, '17530101'), '', '', '')", GxErrorMask.GX_NOMASK,prmP00CA7)
            };
         }
      }

      /// <summary>
      /// Only cursor 4 returns data: the MAX value is written into the first buffer of that cursor.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

   }

}
