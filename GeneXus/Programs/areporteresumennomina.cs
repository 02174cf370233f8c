/*
 * Builds a PDF payroll summary for one CveFteMT and a pay-date range and, inside a web request,
 * sends it back. executePrivate draws a title and a header row, then walks the receipts from
 * cursor 0 in receipt order. For each receipt it draws one row and adds its perceptions and
 * deductions to running totals. It ends with a rule and a totals row. AV9Y is the shared vertical
 * position: DrawLine reads and advances it, and the loop starts a new page once it passes 740.
 * initialize must run first to reset the totals and build pr_default.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The payroll summary (areporteresumennomina.aspx?CveFteMT,Desde,Hasta, dates yyyymmdd, as
   /// pllamarreporteresumennomina writes them): a PDF with a row per receipt paid in the range
   /// (employee, RFC, name, perceptions, deductions, net pay) and their totals.
   /// </summary>
   public class areporteresumennomina : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         AV2CveFteMT = GetNextPar( );
         // DateParm accepts only eight-digit year, month, day text; anything else becomes
         // DateTime.MinValue.
         AV3DesdeFecha = DateParm( GetNextPar( ));
         AV4HastaFecha = DateParm( GetNextPar( ));
         initialize();
         executePrivate();
      }

      public areporteresumennomina( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public areporteresumennomina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_CveFteMT ,
                           DateTime aP1_DesdeFecha ,
                           DateTime aP2_HastaFecha )
      {
         this.AV2CveFteMT = aP0_CveFteMT;
         this.AV3DesdeFecha = aP1_DesdeFecha;
         this.AV4HastaFecha = aP2_HastaFecha;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Parsing uses the invariant culture, so the server's regional settings do not change the
      /// result.
      /// </summary>
      static DateTime DateParm( string parm )
      {
         DateTime d;
         return DateTime.TryParseExact( parm, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d) ? d : DateTime.MinValue ;
      }

      void executePrivate( )
      {
         // A fixed name in the application folder, so every run writes to the same path.
         AV5Archivo = System.IO.Path.Combine(context.GetPhysicalPath( ), "ReporteResumenNomina.pdf");
         printer = new GxReportBuilderPdf();
         printer.GxSetDocName(AV5Archivo);
         printer.GxStartPage();
         printer.GxAttris("Helvetica", 12, true);
         // The value GxDrawText returns becomes the vertical position below the title.
         AV9Y = printer.GxDrawText("Resumen de nómina del "+context.localUtil.DToC( AV3DesdeFecha, 2, "/")+" al "+context.localUtil.DToC( AV4HastaFecha, 2, "/"), 40, 40, 572, 0);
         printer.GxAttris("Helvetica", 8, true);
         DrawLine("Recibo", "Empleado", "RFC", "Nombre", "Percepciones", "Deducciones", "Neto");
         printer.GxAttris("Helvetica", 8, false);
         /* Using cursor P00RN2 */
         pr_default.execute(0, new Object[] {AV2CveFteMT, AV3DesdeFecha, AV4HastaFecha});
         while ( pr_default.getStatus(0) != 101 )
         {
            // Page break: once the position passes 740 the page is closed and the next one starts
            // at 40. The header row is not repeated.
            if ( AV9Y > 740 )
            {
               printer.GxEndPage();
               printer.GxStartPage();
               AV9Y = 40;
            }
            // Running totals and the receipt count feed the final row.
            AV10Percepciones = (decimal)(AV10Percepciones+P00RN2_APercepciones[0]);
            AV11Deducciones = (decimal)(AV11Deducciones+P00RN2_ADeducciones[0]);
            AV12Recibos = (int)(AV12Recibos+1);
            // Columns are the receipt id as whole-number text, the employee number, the RFC, and
            // the first name and both surnames joined by spaces. Then come perceptions,
            // deductions, and their difference as net.
            DrawLine(StringUtil.Trim( StringUtil.Str( (decimal)(P00RN2_A191TimNominaId[0]), 10, 0)), StringUtil.Trim( P00RN2_A193NumEmpleado[0]), StringUtil.Trim( P00RN2_A217RFC[0]), StringUtil.Trim( P00RN2_A220Nombre[0])+" "+StringUtil.Trim( P00RN2_A219ApellidoPaterno[0])+" "+StringUtil.Trim( P00RN2_A218ApellidoMaterno[0]), Amount( P00RN2_APercepciones[0]), Amount( P00RN2_ADeducciones[0]), Amount( P00RN2_APercepciones[0]-P00RN2_ADeducciones[0]));
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // A rule two points under the last row separates the totals.
         printer.GxDrawLine(40, AV9Y+2, 572, AV9Y+2, 1);
         AV9Y = AV9Y+4;
         printer.GxAttris("Helvetica", 8, true);
         // Example: receipts of 1000.00/200.00 and 500.00/50.00 give "Total de 2 recibos",
         // 1500.00, 250.00 and 1250.00.
         DrawLine("", "", "", "Total de "+StringUtil.Trim( StringUtil.Str( (decimal)(AV12Recibos), 10, 0))+" recibos", Amount( AV10Percepciones), Amount( AV11Deducciones), Amount( AV10Percepciones-AV11Deducciones));
         printer.GxEndPage();
         printer.GxEndDocument();
         // Only a web request gets the file; when called from code, the PDF is just left on disk.
         if ( context.HttpContext != null )
         {
            context.ResponseContentType( "application/pdf");
            context.HttpContext.Response.WriteFile(AV5Archivo);
         }
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Each cell of a row starts four points under the current position. The position then
      /// becomes the largest value the seven GxDrawText calls return, so a name that takes more
      /// height pushes the next row down. The last argument is 1 for the three amount columns and 0
      /// for the others.
      /// </summary>
      void DrawLine( string recibo ,
                     string empleado ,
                     string rfc ,
                     string nombre ,
                     string percepciones ,
                     string deducciones ,
                     string neto )
      {
         int y = AV9Y+4;
         AV9Y = Math.Max(AV9Y, printer.GxDrawText(recibo, 40, y, 80, 0));
         AV9Y = Math.Max(AV9Y, printer.GxDrawText(empleado, 84, y, 134, 0));
         AV9Y = Math.Max(AV9Y, printer.GxDrawText(rfc, 138, y, 208, 0));
         AV9Y = Math.Max(AV9Y, printer.GxDrawText(nombre, 212, y, 372, 0));
         AV9Y = Math.Max(AV9Y, printer.GxDrawText(percepciones, 376, y, 440, 1));
         AV9Y = Math.Max(AV9Y, printer.GxDrawText(deducciones, 444, y, 508, 1));
         AV9Y = Math.Max(AV9Y, printer.GxDrawText(neto, 512, y, 572, 1));
      }

      /// <summary>
      /// Two decimals, trimmed: 1234.5 becomes "1234.50".
      /// </summary>
      static string Amount( decimal value )
      {
         return StringUtil.Trim( StringUtil.Str( value, 14, 2)) ;
      }

      /// <summary>
      /// Resets the position, totals and count so each run starts from zero. The buffers in the
      /// inner array must be in the order getResults fills them.
      /// </summary>
      public override void initialize( )
      {
         AV9Y = 0;
         AV10Percepciones = 0;
         AV11Deducciones = 0;
         AV12Recibos = 0;
         pr_default = new DataStoreProvider(context, new areporteresumennomina__default(),
            new Object[][] {
                new Object[] {
               P00RN2_A191TimNominaId, P00RN2_A193NumEmpleado, P00RN2_A217RFC, P00RN2_A220Nombre, P00RN2_A219ApellidoPaterno, P00RN2_A218ApellidoMaterno, P00RN2_APercepciones, P00RN2_ADeducciones
               }
            }
         );
      }

      private string AV2CveFteMT ;
      private DateTime AV3DesdeFecha ;
      private DateTime AV4HastaFecha ;
      private string AV5Archivo ;
      private int AV9Y ;
      private decimal AV10Percepciones ;
      private decimal AV11Deducciones ;
      private int AV12Recibos ;
      private GxReportBuilderPdf printer ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 overwrites for each row it reads.
      /// </summary>
      private long[] P00RN2_A191TimNominaId = new long[1] ;
      private string[] P00RN2_A193NumEmpleado = new string[] {""} ;
      private string[] P00RN2_A217RFC = new string[] {""} ;
      private string[] P00RN2_A220Nombre = new string[] {""} ;
      private string[] P00RN2_A219ApellidoPaterno = new string[] {""} ;
      private string[] P00RN2_A218ApellidoMaterno = new string[] {""} ;
      private decimal[] P00RN2_APercepciones = new decimal[1] ;
      private decimal[] P00RN2_ADeducciones = new decimal[1] ;
   }

   public class areporteresumennomina__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00RN2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@AV3DesdeFecha",GXType.Date,8,0) ,
            new ParDef("@AV4HastaFecha",GXType.Date,8,0)
            };
            // A receipt's perceptions and deductions are the sums of taxed plus exempt amounts
            // over its concepts of type 'P' and 'D'. COALESCE turns a receipt with none into 0.
            // Both ends of the pay-date range are included, and rows come in receipt-id order.
            def= new CursorDef[] {
                new CursorDef("P00RN2", "SELECT T1.[TimNominaId], T1.[TimNominaNumEmpleado], T1.[TimNominaRFC], T1.[TimNominaNombre], T1.[TimNominaApellidoPaterno], T1.[TimNominaApellidoMaterno], COALESCE((SELECT SUM(C.[TimNominaConceptoImporteGravado] + C.[TimNominaConceptoImporteExento]) FROM [FETimbradoNominaConceptos] C WHERE C.[CveFteMT] = T1.[CveFteMT] AND C.[TimNominaId] = T1.[TimNominaId] AND C.[TimNominaConceptoTipoConcepto] = 'P'), 0), COALESCE((SELECT SUM(C.[TimNominaConceptoImporteGravado] + C.[TimNominaConceptoImporteExento]) FROM [FETimbradoNominaConceptos] C WHERE C.[CveFteMT] = T1.[CveFteMT] AND C.[TimNominaId] = T1.[TimNominaId] AND C.[TimNominaConceptoTipoConcepto] = 'D'), 0) FROM [FETimbradoNomina] T1 WHERE T1.[CveFteMT] = @CveFteMT AND T1.[TimNominaFechaPago] >= @AV3DesdeFecha AND T1.[TimNominaFechaPago] <= @AV4HastaFecha ORDER BY T1.[TimNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RN2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Text columns are read at widths 15, 13 and 100; columns 7 and 8 are the two sums.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 13);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((string[]) buf[4])[0] = rslt.getString(5, 100);
                  ((string[]) buf[5])[0] = rslt.getString(6, 100);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  return;
         }
      }

   }

}
