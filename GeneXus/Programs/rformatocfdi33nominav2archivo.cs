/*
 * Builds a PDF receipt for one payroll invoice. execute stores the emitter code, invoice id and
 * file name, and initialize allocates the one-element buffers and binds them to the two cursors.
 * executePrivate then reads the header row (the invoice left-joined to customer and data source)
 * and the invoice's detail lines, collecting text lines in AV9Lineas. Subtotal and discount are
 * summed from the detail rows, while the version and total come from the stored XML through a
 * regular expression. WritePdf assembles a minimal PDF by hand, with one text stream, five objects
 * and a cross-reference table of byte offsets. cleanup closes connections only when the class runs
 * standalone, then calls exitApplication.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.IO;
using System.Text;
namespace GeneXus.Programs {
   /// <summary>
   /// The printed form of a stamped payroll receipt (a CFDI with the payroll complement),
   /// written as a PDF file, headed by the CFDI version of its XML: issuer, receiver (the employee's
   /// name), series and folio, the payment line with its
   /// amounts, UUID, stamp date, digital and SAT seals. The file name is relative to the
   /// application folder.
   /// </summary>
   public class rformatocfdi33nominav2archivo : GXProcedure
   {
      public rformatocfdi33nominav2archivo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public rformatocfdi33nominav2archivo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_CveFteMT ,
                           int aP1_FacturasId ,
                           string aP2_NombreArchivoPDF )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A93FacturasId = aP1_FacturasId;
         this.AV8NombreArchivoPDF = aP2_NombreArchivoPDF;
         // initialize must run before executePrivate, because it creates pr_default and the
         // buffers the cursors fill.
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // Reset on every call, so each call starts with no lines and zero totals.
         AV9Lineas = new GxStringCollection();
         AV10Subtotal = 0;
         AV11Descuento = 0;
         /* Using cursor P00RF2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, A93FacturasId});
         // Runs at most once because of the break at its end. With no matching invoice no lines
         // are added, and WritePdf still writes a page whose text block is empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The version is the stamped XML's (the Comprobante's version attribute, not the XML
            // declaration's).
            AV9Lineas.Add("Recibo de nomina - CFDI " + AtributoComprobante( P00RF2_A174FacturasXMLCadena[0], "[Vv]ersion"));
            AV9Lineas.Add("Emisor: " + StringUtil.Trim( P00RF2_A156DatosFuenteRazonSocial[0]) + "  RFC " + StringUtil.Trim( P00RF2_A155DatosFuenteRFC[0]));
            // The receiver is printed from the three name columns in query order, each trimmed,
            // followed by its RFC.
            AV9Lineas.Add("Receptor: " + StringUtil.Trim( P00RF2_A3ClienteNombre[0]) + " " + StringUtil.Trim( P00RF2_A4ClienteApellidoPaterno[0]) + " " + StringUtil.Trim( P00RF2_A5ClienteApellidoMaterno[0]) + "  RFC " + StringUtil.Trim( P00RF2_A7ClienteRFC[0]));
            // The folio is a long cast to decimal so StringUtil.Str can format it with width 10
            // and no decimals; trimming removes the padding.
            AV9Lineas.Add("Serie " + StringUtil.Trim( P00RF2_A95SerieId[0]) + "  Folio " + StringUtil.Trim( StringUtil.Str( (decimal)(P00RF2_A96SerieFolioId[0]), 10, 0)) + "  Fecha " + context.localUtil.DToC( P00RF2_A120FacturasFechaImpresion[0], 2, "/"));
            AV9Lineas.Add("Folio fiscal (UUID): " + StringUtil.Trim( P00RF2_A167FacturasUUID[0]));
            AV9Lineas.Add("Fecha de timbrado: " + context.localUtil.DToC( P00RF2_A168FacturasFechaTimbrado[0], 2, "/") + " " + StringUtil.Trim( P00RF2_A169FacturasHoraTimbrado[0]));
            /* Using cursor P00RF3 */
            pr_default.execute(1, new Object[] {A1CveFteMT, A93FacturasId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               AV9Lineas.Add(StringUtil.Trim( P00RF3_A110FacturaDetalleDescripcionExt[0]) + "  " + StringUtil.Trim( StringUtil.Str( P00RF3_A98FacturaDetalleCantidad[0], 14, 2)) + " x " + StringUtil.Trim( StringUtil.Str( P00RF3_A97FacturaDetalleBienServicioPrecio[0], 14, 2)));
               // Each line adds quantity times price. For example, lines of 2 x 150.00 and 1 x
               // 300.00 give 600.00.
               AV10Subtotal = (decimal)(AV10Subtotal+P00RF3_A98FacturaDetalleCantidad[0]*P00RF3_A97FacturaDetalleBienServicioPrecio[0]);
               // The discount column is added as stored and is not multiplied by the quantity.
               AV11Descuento = (decimal)(AV11Descuento+P00RF3_A99FacturaDetalleDescuentoBienServicio[0]);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // The total is the stamped XML's (the Comprobante's total attribute): the CFDI also takes
            // the withheld taxes of the lines off (the ISR of the background run, 021).
            AV9Lineas.Add("Subtotal " + StringUtil.Trim( StringUtil.Str( AV10Subtotal, 14, 2)) + "  Descuento " + StringUtil.Trim( StringUtil.Str( AV11Descuento, 14, 2)) + "  Total " + AtributoComprobante( P00RF2_A174FacturasXMLCadena[0], "[Tt]otal"));
            AV9Lineas.Add("Sello digital del CFDI: " + StringUtil.Trim( P00RF2_A122FacturasSelloDigital[0]));
            AV9Lineas.Add("Sello del SAT: " + StringUtil.Trim( P00RF2_A173FacturasSelloSAT[0]));
            break;
         }
         pr_default.close(0);
         // GetPhysicalPath gives the application folder, and the trimmed name is appended to it
         // directly. A name such as pdf/recibo.pdf therefore lands in a subfolder, which WritePdf
         // creates if it is missing.
         WritePdf( context.GetPhysicalPath( ) + StringUtil.Trim( AV8NombreArchivoPDF), AV9Lineas);
         cleanup();
      }

      /// <summary>
      /// An attribute of the stamped XML's Comprobante (the name a pattern: CFDI 3.2 writes it in lower
      /// case, 3.3 capitalised); empty when it is not there.
      /// </summary>
      static string AtributoComprobante( string xml ,
                                         string name )
      {
         // Matches the first Comprobante start tag, with or without a prefix such as cfdi:, and
         // captures a double-quoted attribute value that follows whitespace. For <cfdi:Comprobante
         // Version="3.3" Total="1000.00"> and the pattern [Tt]otal it returns 1000.00. A
         // single-quoted value does not match, and with no match group 1 is empty, so the method
         // returns an empty string.
         return System.Text.RegularExpressions.Regex.Match( xml, "<(?:\\w+:)?Comprobante\\b[^>]*?\\s" + name + "=\"([^\"]*)\"").Groups[1].Value ;
      }

      /// <summary>
      /// One A4 page (letter size) of text lines in Helvetica, the long lines cut in pieces of 95
      /// characters.
      /// </summary>
      static void WritePdf( string file ,
                            GxStringCollection lines )
      {
         // BT opens a text object: font F1 at 9 points, starting at 40,760 from the bottom-left
         // corner, with a 12-point leading. Each ' operator then moves down one line before it
         // shows its string.
         StringBuilder text = new StringBuilder("BT /F1 9 Tf 40 760 Td 12 TL");
         for ( int i = 1 ; i <= lines.Count ; i++ )
         {
            string line = lines.Item(i);
            // The start == 0 test makes an empty line still emit one empty string, which keeps the
            // blank line. A 200-character line gives pieces at 0, 95 and 190 of lengths 95, 95 and
            // 10.
            for ( int start = 0 ; start == 0 || start < line.Length ; start += 95 )
            {
               string piece = line.Substring(start, Math.Min(95, line.Length-start));
               // Backslashes are escaped first, so the backslashes added before parentheses are
               // not doubled. An unescaped parenthesis would end the PDF string early.
               text.Append(" (" + piece.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '");
            }
         }
         text.Append(" ET");
         // Object numbers are array index plus one: 1 catalog, 2 page tree, 3 page, 4 content
         // stream and 5 font, matching the "n 0 R" references. The MediaBox is 612 x 792 points.
         // The stream length is counted in Windows-1252 bytes because the file is written in that
         // encoding.
         string[] objects = new string[] {"<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>", "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 5 0 R >> >> /Contents 4 0 R >>", "<< /Length " + Encoding.GetEncoding(1252).GetByteCount(text.ToString()) + " >>\nstream\n" + text + "\nendstream", "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"};
         StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
         int[] offsets = new int[objects.Length];
         for ( int i = 0 ; i < objects.Length ; i++ )
         {
            // Each offset is the byte count of everything written so far, which is where the
            // object starts; the xref table needs these values.
            offsets[i] = Encoding.GetEncoding(1252).GetByteCount(pdf.ToString());
            pdf.Append((i+1) + " 0 obj\n" + objects[i] + "\nendobj\n");
         }
         int xref = Encoding.GetEncoding(1252).GetByteCount(pdf.ToString());
         // Entry 0 is the required head of the free list, so the table covers objects 0 to 5:
         // objects.Length + 1 = 6 entries.
         pdf.Append("xref\n0 " + (objects.Length+1) + "\n0000000000 65535 f \n");
         foreach ( int offset in offsets )
         {
            // Each entry is exactly 20 bytes: a 10-digit offset, a space, the 5-digit generation,
            // " n " and a newline.
            pdf.Append(offset.ToString("D10") + " 00000 n \n");
         }
         // startxref gives the byte offset of the xref keyword recorded above; a reader uses it to
         // find the table.
         pdf.Append("trailer\n<< /Size " + (objects.Length+1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
         // Creates any missing folders on the path and does nothing when they already exist;
         // WriteAllBytes then replaces any existing file.
         Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
         File.WriteAllBytes(file, Encoding.GetEncoding(1252).GetBytes(pdf.ToString()));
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
         P00RF2_A1CveFteMT = new string[] {""} ;
         P00RF2_A93FacturasId = new int[1] ;
         P00RF2_A95SerieId = new string[] {""} ;
         P00RF2_A96SerieFolioId = new long[1] ;
         P00RF2_A120FacturasFechaImpresion = new DateTime[] {DateTime.MinValue} ;
         P00RF2_A167FacturasUUID = new string[] {""} ;
         P00RF2_A168FacturasFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
         P00RF2_A169FacturasHoraTimbrado = new string[] {""} ;
         P00RF2_A122FacturasSelloDigital = new string[] {""} ;
         P00RF2_A173FacturasSelloSAT = new string[] {""} ;
         P00RF2_A7ClienteRFC = new string[] {""} ;
         P00RF2_A6ClienteRazonSocial = new string[] {""} ;
         P00RF2_A3ClienteNombre = new string[] {""} ;
         P00RF2_A4ClienteApellidoPaterno = new string[] {""} ;
         P00RF2_A5ClienteApellidoMaterno = new string[] {""} ;
         P00RF2_A174FacturasXMLCadena = new string[] {""} ;
         P00RF2_A155DatosFuenteRFC = new string[] {""} ;
         P00RF2_A156DatosFuenteRazonSocial = new string[] {""} ;
         P00RF3_A1CveFteMT = new string[] {""} ;
         P00RF3_A93FacturasId = new int[1] ;
         P00RF3_A94FacturaDetalleId = new int[1] ;
         P00RF3_A110FacturaDetalleDescripcionExt = new string[] {""} ;
         P00RF3_A98FacturaDetalleCantidad = new decimal[1] ;
         P00RF3_A97FacturaDetalleBienServicioPrecio = new decimal[1] ;
         P00RF3_A99FacturaDetalleDescuentoBienServicio = new decimal[1] ;
         // The order in each inner array must match the buf indexes in getResults, not the order
         // of the field declarations. For example, the data source columns are entries 12 and 13,
         // and the three name columns are 14 to 16.
         pr_default = new DataStoreProvider(context, new rformatocfdi33nominav2archivo__default(),
            new Object[][] {
                new Object[] {
               P00RF2_A1CveFteMT, P00RF2_A93FacturasId, P00RF2_A95SerieId, P00RF2_A96SerieFolioId, P00RF2_A120FacturasFechaImpresion, P00RF2_A167FacturasUUID, P00RF2_A168FacturasFechaTimbrado, P00RF2_A169FacturasHoraTimbrado, P00RF2_A122FacturasSelloDigital, P00RF2_A173FacturasSelloSAT, P00RF2_A7ClienteRFC, P00RF2_A6ClienteRazonSocial, P00RF2_A155DatosFuenteRFC, P00RF2_A156DatosFuenteRazonSocial, P00RF2_A3ClienteNombre, P00RF2_A4ClienteApellidoPaterno, P00RF2_A5ClienteApellidoMaterno, P00RF2_A174FacturasXMLCadena
                }
                , new Object[] {
               P00RF3_A1CveFteMT, P00RF3_A93FacturasId, P00RF3_A94FacturaDetalleId, P00RF3_A110FacturaDetalleDescripcionExt, P00RF3_A98FacturaDetalleCantidad, P00RF3_A97FacturaDetalleBienServicioPrecio, P00RF3_A99FacturaDetalleDescuentoBienServicio
                }
            }
         );
         context.Gx_err = 0;
      }

      private string A1CveFteMT ;
      private int A93FacturasId ;
      private decimal AV10Subtotal ;
      private decimal AV11Descuento ;
      private string AV8NombreArchivoPDF ;
      private GxStringCollection AV9Lineas ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00RF2_A1CveFteMT ;
      private int[] P00RF2_A93FacturasId ;
      private string[] P00RF2_A95SerieId ;
      private long[] P00RF2_A96SerieFolioId ;
      private DateTime[] P00RF2_A120FacturasFechaImpresion ;
      private string[] P00RF2_A167FacturasUUID ;
      private DateTime[] P00RF2_A168FacturasFechaTimbrado ;
      private string[] P00RF2_A169FacturasHoraTimbrado ;
      private string[] P00RF2_A122FacturasSelloDigital ;
      private string[] P00RF2_A173FacturasSelloSAT ;
      private string[] P00RF2_A7ClienteRFC ;
      private string[] P00RF2_A6ClienteRazonSocial ;
      private string[] P00RF2_A3ClienteNombre ;
      private string[] P00RF2_A4ClienteApellidoPaterno ;
      private string[] P00RF2_A5ClienteApellidoMaterno ;
      private string[] P00RF2_A174FacturasXMLCadena ;
      private string[] P00RF2_A155DatosFuenteRFC ;
      private string[] P00RF2_A156DatosFuenteRazonSocial ;
      private string[] P00RF3_A1CveFteMT ;
      private int[] P00RF3_A93FacturasId ;
      private int[] P00RF3_A94FacturaDetalleId ;
      private string[] P00RF3_A110FacturaDetalleDescripcionExt ;
      private decimal[] P00RF3_A98FacturaDetalleCantidad ;
      private decimal[] P00RF3_A97FacturaDetalleBienServicioPrecio ;
      private decimal[] P00RF3_A99FacturaDetalleDescuentoBienServicio ;
   }

   public class rformatocfdi33nominav2archivo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Shared by all instances and built on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00RF2;
            prmP00RF2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,6,0)
            };
            Object[] prmP00RF3;
            prmP00RF3 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@FacturasId",GXType.Int32,6,0)
            };
            // The left joins match on the emitter code plus the stored ids, so the invoice row is
            // returned even without a customer or data source row. Ordering the detail query by
            // FacturaDetalleId sets the order of the printed lines.
            def= new CursorDef[] {
                 new CursorDef("P00RF2", "SELECT T1.[CveFteMT], T1.[FacturasId], T1.[SerieId], T1.[SerieFolioId], T1.[FacturasFechaImpresion], T1.[FacturasUUID], T1.[FacturasFechaTimbrado], T1.[FacturasHoraTimbrado], T1.[FacturasSelloDigital], T1.[FacturasSelloSAT], T2.[ClienteRFC], T2.[ClienteRazonSocial], T3.[DatosFuenteRFC], T3.[DatosFuenteRazonSocial], T2.[ClienteNombre], T2.[ClienteApellidoPaterno], T2.[ClienteApellidoMaterno], T1.[FacturasXMLCadena] FROM (([FEFacturas] T1 WITH (NOLOCK) LEFT JOIN [FECliente] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ClienteId] = T1.[ClienteId]) LEFT JOIN [FEDATOSFUENTE] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T1.[CveFteMT] AND T3.[DatosFuenteId] = T1.[DatosFuenteId]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[FacturasId] = @FacturasId ORDER BY T1.[CveFteMT], T1.[FacturasId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RF2,1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P00RF3", "SELECT [CveFteMT], [FacturasId], [FacturaDetalleId], [FacturaDetalleDescripcionExt], [FacturaDetalleCantidad], [FacturaDetalleBienServicioPrecio], [FacturaDetalleDescuentoBienServicio] FROM [FEFacturaDetalle] WITH (NOLOCK) WHERE [CveFteMT] = @CveFteMT and [FacturasId] = @FacturasId ORDER BY [CveFteMT], [FacturasId], [FacturaDetalleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RF3,1, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column numbers are 1-based and buffer indexes 0-based; each getString length is
               // the width passed for that column.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 15);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 50);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 8);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getLongVarchar(10);
                  ((string[]) buf[10])[0] = rslt.getString(11, 15);
                  ((string[]) buf[11])[0] = rslt.getString(12, 120);
                  ((string[]) buf[12])[0] = rslt.getString(13, 15);
                  ((string[]) buf[13])[0] = rslt.getString(14, 120);
                  ((string[]) buf[14])[0] = rslt.getString(15, 100);
                  ((string[]) buf[15])[0] = rslt.getString(16, 100);
                  ((string[]) buf[16])[0] = rslt.getString(17, 100);
                  ((string[]) buf[17])[0] = rslt.getLongVarchar(18);
                  return;
               // The description is read as a varchar with no length, unlike the fixed-width key
               // read as column 1.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  return;
         }
      }

   }

}
