/*
 * Runs inside the master page k2bwwmasterpagenostack, which receives this page as its data area.
 * Each request reads the payroll, year, period, series and user from the query string, and takes
 * the data source key from the session's K2B context. ExecuteStartEvent loads the period's dates
 * and payroll name; the stamping and the receipt grid both use those dates as their range. The
 * check and the stamping are linked only through the parameter row named by Proceso: E11AG2 starts
 * the check that fills it, Verificacion reads its answer, and E12AG2 goes on only when that answer
 * is "S".
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The payroll stamping run in the background, where preparasistemaparasubmittimnomina sends the
   /// browser (?NominaId,Ejercicio,Periodo,SerieID,Usuario): "Verificar" writes the run's parameters
   /// (creaparametrossincronizador) and submits the check averificatimbrado; "Timbrar", once the
   /// check said "S", submits creacfdinominasubmit for each receipt of the period still to stamp
   /// (with the period's setup and period). The page shows the progress of the processes
   /// (FEProcesosSistema), the check's answer and each receipt still to stamp with its invoice.
   /// </summary>
   public class asistentegeneratimbradonomina : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public asistentegeneratimbradonomina( )
      {
         // Uses its own context with the K2B3 theme, whose style sheet RenderHtmlOpenForm links.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public asistentegeneratimbradonomina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         Form = new GXWebForm();
         Form.Caption = GetPgmdesc( );
         // Parameters are read in query-string order; the year and the period are cast to short.
         AV8pNominaId = (int)(NumberUtil.Val( GetNextPar( ), "."));
         AV9pEjercicio = (short)(NumberUtil.Val( GetNextPar( ), "."));
         AV10pPeriodo = (short)(NumberUtil.Val( GetNextPar( ), "."));
         AV11SerieID = GetNextPar( );
         AV12pUsuario = GetNextPar( );
         // The data source key comes from the session context, not from the URL. Every cursor
         // except P00AG4 and P00AG5 filters on it.
         new k2bgetcontext(context ).execute( out  AV13Context) ;
         A1CveFteMT = AV13Context.gxTpr_Cveftemt;
         // The buffer lists follow cursor numbers 0 to 4 (P00AG2 to P00AG6) and, within each, the
         // buf indexes of getResults.
         pr_default = new DataStoreProvider(context, new asistentegeneratimbradonomina__default(),
            new Object[][] {
                new Object[] {P00AG2_A184FecIni, P00AG2_A185FecFin, P00AG2_A179Nombre}
               , new Object[] {P00AG3_A191TimNominaId, P00AG3_A217RFC, P00AG3_A220Nombre, P00AG3_A249FInicial, P00AG3_A250FFinal, P00AG3_A117Estado, P00AG3_A167UUID}
               , new Object[] {P00AG4_A282Id, P00AG4_A283Descripcion, P00AG4_ATotal, P00AG4_ANoRegistros, P00AG4_APorcentaje}
               , new Object[] {P00AG5_A304Parametro_5}
               , new Object[] {P00AG6_A63DatosFuenteId}
            }
         );
         // The master page is created by name, with a context that shares this page's handle, data
         // stores and HTTP context. It then runs the events and the rendering of this data area.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpagenostack", "GeneXus.Programs.k2bwwmasterpagenostack", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute() ;
         context.CloseConnections();
      }

      public override short ExecuteStartEvent( )
      {
         /* Using cursor P00AG2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, AV8pNominaId, AV9pEjercicio, AV10pPeriodo});
         // With no period row, the dates stay at DateTime.MinValue and the name stays empty, so
         // both the stamping and the receipt grid take that single day as their range.
         if ( pr_default.getStatus(0) != 101 )
         {
            AV14FecIni = P00AG2_A184FecIni[0];
            AV15FecFin = P00AG2_A185FecFin[0];
            AV16NominaNombre = P00AG2_A179Nombre[0];
         }
         pr_default.close(0);
         return 0 ;
      }

      public override void DispatchEvents( )
      {
         // The hidden field _EventName, written empty by RenderHtmlOpenForm, carries the event of
         // the button pressed. The "EREFRESH." of Actualizar matches neither branch and runs no
         // handler here.
         sEvt = cgiGet( "_EventName");
         if ( StringUtil.StrCmp(sEvt, "E'VERIFICA'.") == 0 )
         {
            E11AG2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "E'TIMBRA'.") == 0 )
         {
            E12AG2 ();
         }
      }

      /// <summary>
      /// The check: one parameter row (the process, data source, payroll, year, period, answer,
      /// user), then averificatimbrado in the background.
      /// </summary>
      protected void E11AG2( )
      {
         // The payroll id is formatted to up to 6 digits and the year and period to up to 4, each
         // trimmed, so period 7 is passed as "7". The answer slot is passed empty.
         new creaparametrossincronizador(context ).execute(  Proceso,  A1CveFteMT,  StringUtil.Trim( StringUtil.Str( (decimal)(AV8pNominaId), 6, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV9pEjercicio), 4, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV10pPeriodo), 4, 0)),  "",  AV12pUsuario) ;
         // executeSubmit only starts averificatimbrado. Its answer arrives later in the parameter
         // row, and the page shows it the next time it renders.
         new averificatimbrado(context ).executeSubmit( ) ;
         GX_msglist.addItem("Verificación enviada.");
      }

      /// <summary>
      /// The stamping: each receipt of the period in the background, when the check said "S".
      /// </summary>
      protected void E12AG2( )
      {
         // Only an exact "S" lets the stamping go on. The empty answer of a check still running
         // and an "N" both stop it with the message.
         if ( StringUtil.StrCmp(Verificacion( ), "S") != 0 )
         {
            GX_msglist.addItem("La verificación no ha terminado o encontró recibos con errores: no se puede timbrar.");
            return  ;
         }
         /* Using cursor P00AG6 */
         pr_default.execute(4, new Object[] {A1CveFteMT});
         // Reads every data source of the key in ascending DatosFuenteId order and keeps the last
         // one, so with ids 1 and 3 the receipts go out with 3. With no row, AV17DatosFuenteId
         // keeps the value it already had.
         while ( pr_default.getStatus(4) != 101 )
         {
            AV17DatosFuenteId = P00AG6_A63DatosFuenteId[0];
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // The count starts again on each press of Timbrar.
         AV18Enviados = 0;
         /* Using cursor P00AG3 */
         pr_default.execute(1, new Object[] {AV11SerieID, A1CveFteMT, AV14FecIni, AV15FecFin, AV8pNominaId});
         while ( pr_default.getStatus(1) != 101 )
         {
            // Starts one background job per receipt, each given this page's setup, period, series
            // and user. The count grows when a job is submitted, not when a stamp finishes.
            new creacfdinominasubmit(context ).executeSubmit(  A1CveFteMT,  AV17DatosFuenteId,  P00AG3_A191TimNominaId[0],  P00AG3_A217RFC[0],  P00AG3_A249FInicial[0],  P00AG3_A250FFinal[0],  AV11SerieID,  AV12pUsuario,  AV8pNominaId,  AV9pEjercicio,  AV10pPeriodo, out  AV19FacturasId) ;
            AV18Enviados = (int)(AV18Enviados+1);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         GX_msglist.addItem("Se enviaron "+StringUtil.Trim( StringUtil.Str( (decimal)(AV18Enviados), 10, 0))+" recibos a timbrar.");
      }

      /// <summary>
      /// The check's answer (parameter 5): "S" stamping may go on, "N" a receipt is wrong, empty
      /// while it runs.
      /// </summary>
      string Verificacion( )
      {
         // Stays empty when no parameter row has that name, and also while the check has not yet
         // written its answer.
         string answer = "";
         /* Using cursor P00AG5 */
         pr_default.execute(3, new Object[] {Proceso});
         if ( pr_default.getStatus(3) != 101 )
         {
            answer = StringUtil.Trim( P00AG5_A304Parametro_5[0]);
         }
         pr_default.close(3);
         return answer ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlTextNl( "<title>"+HttpUtility.HtmlEncode( Form.Caption)+"</title>") ;
         AddThemeStyleSheetFile("", "K2B3.css", "");
         context.CloseHtmlHeader();
         context.WriteHtmlTextNl( "<body class=\"Form\">") ;
         // The form posts back to the raw URL, query string included, so GetNextPar reads the same
         // payroll, period, series and user on every postback.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+HttpUtility.HtmlAttributeEncode( context.HttpContext.Request.RawUrl)+"\" class=\"Form\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         // The heading joins the payroll name, year/period, the period's dates and the series into
         // one HTML-encoded string.
         context.WriteHtmlTextNl( "<p>"+HttpUtility.HtmlEncode( StringUtil.Trim( AV16NominaNombre)+" "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9pEjercicio), 4, 0))+"/"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10pPeriodo), 4, 0))+", "+context.localUtil.DToC( AV14FecIni, 2, "/")+" - "+context.localUtil.DToC( AV15FecFin, 2, "/")+", serie "+StringUtil.Trim( AV11SerieID))+"</p>") ;
         GxWebStd.gx_button_ctrl( context, "VERIFICA", "", "Verificar", "", 5, "Verificar", "", "", "Button_Standard", 1, 1, "standard", "E'VERIFICA'.", "", "", "", "");
         GxWebStd.gx_button_ctrl( context, "TIMBRA", "", "Timbrar", "", 5, "Timbrar", "", "", "Button_Standard", 1, 1, "standard", "E'TIMBRA'.", "", "", "", "");
         GxWebStd.gx_button_ctrl( context, "REFRESH", "", "Actualizar", "", 5, "Actualizar", "", "", "Button_Standard", 1, 1, "standard", "EREFRESH.", "", "", "", "");
         context.WriteHtmlTextNl( "<table id=\"GRIDPROCESOS\" class=\"Grid\"><tr><th>Proceso</th><th>Descripción</th><th>Registros</th><th>Total</th><th>Avance</th></tr>") ;
         /* Using cursor P00AG4 */
         pr_default.execute(2);
         while ( pr_default.getStatus(2) != 101 )
         {
            // Processed and total records print as whole numbers and the percentage with 2
            // decimals; text values are HTML-encoded.
            context.WriteHtmlTextNl( "<tr><td>"+HttpUtility.HtmlEncode( StringUtil.Trim( P00AG4_A282Id[0]))+"</td><td>"+HttpUtility.HtmlEncode( StringUtil.Trim( P00AG4_A283Descripcion[0]))+"</td><td>"+StringUtil.Trim( StringUtil.Str( P00AG4_ANoRegistros[0], 16, 0))+"</td><td>"+StringUtil.Trim( StringUtil.Str( P00AG4_ATotal[0], 16, 0))+"</td><td>"+StringUtil.Trim( StringUtil.Str( P00AG4_APorcentaje[0], 10, 2))+" %</td></tr>") ;
            pr_default.readNext(2);
         }
         pr_default.close(2);
         context.WriteHtmlTextNl( "</table>") ;
         // The answer is read on every render, so it reflects the parameter row at the time of the
         // request.
         context.WriteHtmlTextNl( "<p id=\"VERIFICACION\">Verificación: "+HttpUtility.HtmlEncode( Verificacion( ))+"</p>") ;
         context.WriteHtmlTextNl( "<table id=\"GRIDRECIBOS\" class=\"Grid\"><tr><th>Recibo</th><th>RFC</th><th>Nombre</th><th>Estado</th><th>UUID</th></tr>") ;
         // Cursor 1 runs with the same values as in E12AG2, so this grid lists the receipts
         // Timbrar would submit. Each row shows the state and UUID of the invoice whose series is
         // this page's and whose folio is the receipt id.
         pr_default.execute(1, new Object[] {AV11SerieID, A1CveFteMT, AV14FecIni, AV15FecFin, AV8pNominaId});
         while ( pr_default.getStatus(1) != 101 )
         {
            context.WriteHtmlTextNl( "<tr><td>"+StringUtil.Trim( StringUtil.Str( (decimal)(P00AG3_A191TimNominaId[0]), 10, 0))+"</td><td>"+HttpUtility.HtmlEncode( StringUtil.Trim( P00AG3_A217RFC[0]))+"</td><td>"+HttpUtility.HtmlEncode( StringUtil.Trim( P00AG3_A220Nombre[0]))+"</td><td>"+HttpUtility.HtmlEncode( StringUtil.Trim( P00AG3_A117Estado[0]))+"</td><td>"+HttpUtility.HtmlEncode( StringUtil.Trim( P00AG3_A167UUID[0]))+"</td></tr>") ;
            pr_default.readNext(1);
         }
         pr_default.close(1);
         context.WriteHtmlTextNl( "</table>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// The page declares no enter event; only the buttons' events reach DispatchEvents.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override String GetPgmname( )
      {
         return "AsistenteGeneraTimbradoNomina" ;
      }

      public override String GetPgmdesc( )
      {
         return "Timbrado de nómina en segundo plano" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("asistentegeneratimbradonomina.aspx")  ;
      }

      /// <summary>
      /// The name of the run's parameter row, which averificatimbrado takes as its progress record's.
      /// </summary>
      const string Proceso = "VerificaTimbrado";
      private string sEvt ;
      private string A1CveFteMT ;
      private int AV8pNominaId ;
      private short AV9pEjercicio ;
      private short AV10pPeriodo ;
      private string AV11SerieID ;
      private string AV12pUsuario ;
      private SdtK2BContext AV13Context ;
      private DateTime AV14FecIni ;
      private DateTime AV15FecFin ;
      private string AV16NominaNombre = "" ;
      private int AV17DatosFuenteId ;
      private int AV18Enviados ;
      private int AV19FacturasId ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00AG2_A184FecIni = new DateTime[1] ;
      private DateTime[] P00AG2_A185FecFin = new DateTime[1] ;
      private string[] P00AG2_A179Nombre = new string[] {""} ;
      private long[] P00AG3_A191TimNominaId = new long[1] ;
      private string[] P00AG3_A217RFC = new string[] {""} ;
      private string[] P00AG3_A220Nombre = new string[] {""} ;
      private DateTime[] P00AG3_A249FInicial = new DateTime[1] ;
      private DateTime[] P00AG3_A250FFinal = new DateTime[1] ;
      private string[] P00AG3_A117Estado = new string[] {""} ;
      private string[] P00AG3_A167UUID = new string[] {""} ;
      private string[] P00AG4_A282Id = new string[] {""} ;
      private string[] P00AG4_A283Descripcion = new string[] {""} ;
      private decimal[] P00AG4_ATotal = new decimal[1] ;
      private decimal[] P00AG4_ANoRegistros = new decimal[1] ;
      private decimal[] P00AG4_APorcentaje = new decimal[1] ;
      private string[] P00AG5_A304Parametro_5 = new string[] {""} ;
      private int[] P00AG6_A63DatosFuenteId = new int[1] ;
      private GXMasterPage MasterPageObj ;
      private GXWebForm Form ;
   }

   public class asistentegeneratimbradonomina__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the cursor number passed to execute: 0 P00AG2, 1 P00AG3, 2
      /// P00AG4, 3 P00AG5, 4 P00AG6.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
         };
      }

      /// <summary>
      /// Static, so it is built once on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AG2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@ConfTimCFDINominaId",GXType.Int32,6,0) ,
            new ParDef("@ConfTimCFDINominaPeriodoEje",GXType.Int16,4,0) ,
            new ParDef("@ConfTimCFDINominaPeriodo",GXType.Int16,4,0)
            };
            // Parameters are named, so @SerieId binds inside the join even though it is listed
            // first, and @ConfTimCFDINominaId serves both EXISTS tests. Values are passed in this
            // list's order.
            Object[] prmP00AG3 = new Object[] {
            new ParDef("@SerieId",GXType.NChar,15,0) ,
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FecIni",GXType.Date,8,0) ,
            new ParDef("@FecFin",GXType.Date,8,0) ,
            new ParDef("@ConfTimCFDINominaId",GXType.Int32,6,0)
            };
            Object[] prmP00AG4 = new Object[] {
            };
            Object[] prmP00AG5 = new Object[] {
            new ParDef("@ListaParametrosProcesosNombre",GXType.NChar,40,0)
            };
            Object[] prmP00AG6 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0)
            };
            // P00AG2 and P00AG5 read one row. P00AG3 uses a LEFT JOIN to the invoices, so a
            // receipt is listed even before it has an invoice.
            def= new CursorDef[] {
                 new CursorDef("P00AG2", "SELECT T1.[ConfTimCFDINominaPeriodoFecIni], T1.[ConfTimCFDINominaPeriodoFecFin], T2.[ConfTimCFDINominaNombre] FROM ([FEConfTimCFDINominaPeriodo] T1 INNER JOIN [FEConfTimCFDINomina] T2 ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ConfTimCFDINominaId] = T1.[ConfTimCFDINominaId]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[ConfTimCFDINominaId] = @ConfTimCFDINominaId and T1.[ConfTimCFDINominaPeriodoEje] = @ConfTimCFDINominaPeriodoEje and T1.[ConfTimCFDINominaPeriodo] = @ConfTimCFDINominaPeriodo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AG2,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00AG3", "SELECT T1.[TimNominaId], T1.[TimNominaRFC], T1.[TimNominaNombre], T1.[TimNominaFInicialCalculo], T1.[TimNominaFFinalCalculo], F.[FacturasEstado], F.[FacturasUUID] FROM [FETimbradoNomina] T1 LEFT JOIN [FEFacturas] F ON F.[CveFteMT] = T1.[CveFteMT] AND F.[SerieId] = @SerieId AND F.[SerieFolioId] = T1.[TimNominaId] WHERE (T1.[CveFteMT] = @CveFteMT) AND (T1.[TimNominaFechaFinalPago] >= @FecIni) AND (T1.[TimNominaFechaFinalPago] <= @FecFin) AND (T1.[FacturasId] = 0) AND (EXISTS (SELECT 1 FROM [FEConfTimCFDINomina] T2 WHERE T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ConfTimCFDINominaId] = @ConfTimCFDINominaId AND T2.[ConfTimCFDINominaAplicacion] = 'U') OR EXISTS (SELECT 1 FROM [FEConfTimCFDINominaTipoNomina] T3 WHERE T3.[CveFteMT] = T1.[CveFteMT] AND T3.[ConfTimCFDINominaId] = @ConfTimCFDINominaId AND T3.[ConfTimCFDINominaTipoNomina] = T1.[TimNominaTipoNomina])) ORDER BY T1.[TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AG3,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P00AG4", "SELECT [PorcentajeAvanceProcesosId], [PorcentajeAvanceProcesosDescripcion], [PorcentajeAvanceProcesosTotalRegistros], [PorcentajeAvanceProcesosNoRegistros], [PorcentajeAvanceProcesosPorcentaje] FROM [FEProcesosSistema] ORDER BY [PorcentajeAvanceProcesosId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AG4,100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P00AG5", "SELECT [ListaParametrosProcesosParametro_5] FROM [FEListaParametrosProcesos] WHERE [ListaParametrosProcesosNombre] = @ListaParametrosProcesosNombre ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AG5,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00AG6", "SELECT [DatosFuenteId] FROM [FEDATOSFUENTE] WHERE [CveFteMT] = @CveFteMT ORDER BY [CveFteMT], [DatosFuenteId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AG6,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each value goes into element 0 of the buffer at its index, in SELECT column
               // order.
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
               // The RFC is read as 13 characters and the name as 100.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 13);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((string[]) buf[6])[0] = rslt.getString(7, 50);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  return;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

   }

}
