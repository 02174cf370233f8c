/*
 * Builds a one-page PDF of one invoice from three queries and writes it to the file the caller
 * names. execute copies the key and file name into fields, initialize binds one-element buffers to
 * the cursors of arformatocfdi33email__default, and executePrivate reads the header row, then the
 * lines, then the taxes, drawing each section below the one before. The vertical position AV9Y is
 * shared by executePrivate and DrawLine: each drawing call returns the position where the next one
 * starts. Subclasses change only one thing, through SeparaDescuento: whether a discount stays in
 * its column or gets a row of its own.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The printed form of a CFDI 3.3 invoice, written as a PDF file to be mailed: emitter,
   /// customer, series and folio, stamp (UUID, date, seals), the invoice lines with their
   /// amounts, the taxes and the total. The third parameter is the file, relative to the application's folder.
   /// </summary>
   public class arformatocfdi33email : GXProcedure
   {
      /// <summary>
      /// Uses its own context: the data stores are loaded here, and IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public arformatocfdi33email( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Shares a caller's context, as arformatocfdi33 does; IsMain false leaves the connections
      /// open for the caller.
      /// </summary>
      public arformatocfdi33email( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run after these fields are set and before executePrivate, because it
      /// builds the data store provider the cursors use. The ref parameters are only read; nothing
      /// here writes them back.
      /// </summary>
      public void execute( ref string aP0_CveFteMT ,
                           ref int aP1_FacturasId ,
                           ref string aP2_TituloReporte )
      {
         this.A1CveFteMT = aP0_CveFteMT;
         this.A93FacturasId = aP1_FacturasId;
         this.AV8TituloReporte = aP2_TituloReporte;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// A discount goes on a line of its own under its concept instead of in a column.
      /// </summary>
      protected virtual bool SeparaDescuento( )
      {
         // The base form keeps each discount in its column.
         return false ;
      }

      void executePrivate( )
      {
         // The document name is the application's physical folder joined with the trimmed third
         // parameter, so trailing spaces in it do not reach the file name.
         printer = new GxReportBuilderPdf();
         printer.GxSetDocName(System.IO.Path.Combine(context.GetPhysicalPath( ), StringUtil.Trim( AV8TituloReporte)));
         printer.GxStartPage();
         /* Using cursor P00AR2 */
         pr_default.execute(0, new Object[] {A1CveFteMT, A93FacturasId});
         // Status 101 after execute means no row matched the key. The else branch still draws a
         // page, so the file exists in both cases.
         if ( pr_default.getStatus(0) != 101 )
         {
            printer.GxAttris("Helvetica", 14, true);
            // Each GxDrawText returns the vertical position below the text it drew, and the next
            // call uses that as its top. The header starts at 40 and spans 40 to 572 across the
            // page; the emitter line adds 8 points of space under the title.
            AV9Y = printer.GxDrawText("Factura electrónica (CFDI 3.3)", 40, 40, 572, 0);
            printer.GxAttris("Helvetica", 9, false);
            AV9Y = printer.GxDrawText("Emisor: " + Nombre( P00AR2_A64DatosFuenteRazonSocial[0], P00AR2_A65DatosFuenteNombre[0], P00AR2_A66DatosFuenteApellidoPaterno[0], P00AR2_A67DatosFuenteApellidoMaterno[0]) + "   RFC: " + StringUtil.Trim( P00AR2_A68DatosFuenteRFC[0]), 40, AV9Y+8, 572, 0);
            AV9Y = printer.GxDrawText("Receptor: " + Nombre( P00AR2_A6ClienteRazonSocial[0], P00AR2_A3ClienteNombre[0], P00AR2_A4ClienteApellidoPaterno[0], P00AR2_A5ClienteApellidoMaterno[0]) + "   RFC: " + StringUtil.Trim( P00AR2_A7ClienteRFC[0]), 40, AV9Y, 572, 0);
            // Series and folio are joined with no separator, so series A with folio 125 prints as
            // A125. The folio is formatted as a whole number of up to 10 digits.
            AV9Y = printer.GxDrawText("Serie y folio: " + StringUtil.Trim( P00AR2_A95SerieId[0]) + StringUtil.Trim( StringUtil.Str( (decimal)(P00AR2_A96SerieFolioId[0]), 10, 0)) + "   Tipo de comprobante: " + StringUtil.Trim( P00AR2_A175FacturasTipoComprobante[0]) + "   Forma de pago: " + StringUtil.Trim( P00AR2_A176FacturasFormaDePago[0]) + "   Método de pago: " + StringUtil.Trim( P00AR2_A177FacturasMetodoPago[0]) + "   Uso CFDI: " + StringUtil.Trim( P00AR2_A178FacturasUsoCFDI[0]), 40, AV9Y, 572, 0);
            AV9Y = printer.GxDrawText("Folio fiscal (UUID): " + StringUtil.Trim( P00AR2_A167FacturasUUID[0]), 40, AV9Y, 572, 0);
            // The stamp date is formatted with "/" as separator; the stamp time is printed as
            // stored, only trimmed.
            AV9Y = printer.GxDrawText("Fecha y hora de timbrado: " + context.localUtil.DToC( P00AR2_A168FacturasFechaTimbrado[0], 2, "/") + " " + StringUtil.Trim( P00AR2_A169FacturasHoraTimbrado[0]), 40, AV9Y, 572, 0);
            AV9Y = AV9Y+10;
            printer.GxAttris("Helvetica", 8, true);
            // The column titles go through DrawLine in bold, so they line up with the rows below.
            // The rule under them is drawn 2 points below the position DrawLine returns.
            DrawLine("Clave", "Descripción", "Cantidad", "Precio", "Descuento", "Importe");
            printer.GxDrawLine(40, AV9Y+2, 572, AV9Y+2, 1);
            printer.GxAttris("Helvetica", 8, false);
            // Both sums start at zero here because they are fields of the object, not locals of
            // this method.
            AV10Subtotal = 0;
            AV11Descuento = 0;
            /* Using cursor P00AR3 */
            pr_default.execute(1, new Object[] {A1CveFteMT, A93FacturasId});
            while ( pr_default.getStatus(1) != 101 )
            {
               // Each line's amount is quantity times price, rounded to 2 decimals before it is
               // added, so the subtotal is the sum of the printed amounts: 3 × 12.346 = 37.038
               // prints and adds as 37.04.
               AV12Importe = NumberUtil.Round( P00AR3_A181FacturaDetalleCantidad[0]*P00AR3_A180FacturaDetalleBienServicioPrecio[0], 2);
               AV10Subtotal = (decimal)(AV10Subtotal+AV12Importe);
               // Discounts are summed as stored, without rounding.
               AV11Descuento = (decimal)(AV11Descuento+P00AR3_A182FacturaDetalleDescuentoBienServicio[0]);
               // A non-blank extended description follows the catalogue description after one
               // space; a blank one adds nothing.
               AV13Concepto = StringUtil.Trim( P00AR3_A31BienesServiciosDescripcion[0]) + ( String.IsNullOrEmpty(StringUtil.RTrim( P00AR3_A183FacturaDetalleDescripcionExt[0])) ? "" : " " + StringUtil.Trim( P00AR3_A183FacturaDetalleDescripcionExt[0]));
               // With separate discounts, the concept row leaves the discount column empty. A row
               // labelled Descuento follows, with the amount negated in the amount column, but
               // only for a non-zero discount. Otherwise the discount sits in its column even when
               // it is zero, printed as 0.00.
               if ( SeparaDescuento( ) )
               {
                  DrawLine(StringUtil.Trim( P00AR3_A30BienesServiciosId[0]), AV13Concepto, Amount( P00AR3_A181FacturaDetalleCantidad[0]), Amount( P00AR3_A180FacturaDetalleBienServicioPrecio[0]), "", Amount( AV12Importe));
                  if ( P00AR3_A182FacturaDetalleDescuentoBienServicio[0] != 0 )
                  {
                     DrawLine("", "Descuento", "", "", "", "-" + Amount( P00AR3_A182FacturaDetalleDescuentoBienServicio[0]));
                  }
               }
               else
               {
                  DrawLine(StringUtil.Trim( P00AR3_A30BienesServiciosId[0]), AV13Concepto, Amount( P00AR3_A181FacturaDetalleCantidad[0]), Amount( P00AR3_A180FacturaDetalleBienServicioPrecio[0]), Amount( P00AR3_A182FacturaDetalleDescuentoBienServicio[0]), Amount( AV12Importe));
               }
               // Moves to the next line row; the status test at the loop's head ends the loop at
               // 101.
               pr_default.readNext(1);
            }
            // Cursor 1 is closed before the tax cursor runs.
            pr_default.close(1);
            // The rule is drawn 4 points under the last row, and the position moves down the same
            // 4 points so the totals start below it.
            printer.GxDrawLine(40, AV9Y+4, 572, AV9Y+4, 1);
            AV9Y = AV9Y+4;
            // The labels go in the discount column and the amounts in the amount column.
            DrawLine("", "", "", "", "Subtotal", Amount( AV10Subtotal));
            DrawLine("", "", "", "", "Descuento", Amount( AV11Descuento));
            /* Using cursor P00AR4: each tax of the lines, its rate of the line's subtotal after its discount. */
            pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId});
            // Taxes are grouped by control break. P00AR4 is ordered by ImpuestosId, and the inner
            // loop reads rows while the id stays the same, so each tax prints once with the sum
            // over its lines. The outer loop never reads by itself; the inner loop always consumes
            // at least the row it starts on, which moves the cursor to the next tax or to the end.
            while ( pr_default.getStatus(2) != 101 )
            {
               AV15Impuesto = 0;
               AV16ImpuestosId = P00AR4_A26ImpuestosId[0];
               // Type "R" prints as Retención and any other type as Traslado. The rate goes
               // through Amount, so 16 prints as 16.00%.
               AV17ImpuestoTexto = (StringUtil.StrCmp(P00AR4_A112ImpuestosTipo[0], "R") == 0 ? "Retención " : "Traslado ") + StringUtil.Trim( P00AR4_A27ImpuestosDescripcion[0]) + " " + Amount( P00AR4_A29ImpuestosTasa[0]) + "%";
               while ( ( pr_default.getStatus(2) != 101 ) && ( P00AR4_A26ImpuestosId[0] == AV16ImpuestosId ) )
               {
                  // Each line's tax is its amount after discount, times the rate over 100, rounded
                  // to 2 decimals before it is added: (2 × 50 − 10) × 16 / 100 = 14.40. The
                  // quantity times price used here is not rounded before the discount is taken
                  // off, unlike the amount added to the subtotal.
                  AV15Impuesto = (decimal)(AV15Impuesto+NumberUtil.Round( (P00AR4_A181FacturaDetalleCantidad[0]*P00AR4_A180FacturaDetalleBienServicioPrecio[0]-P00AR4_A182FacturaDetalleDescuentoBienServicio[0])*P00AR4_A29ImpuestosTasa[0]/ (decimal)(100), 2));
                  pr_default.readNext(2);
               }
               // A retention prints with no minus sign; only its label sets it apart from a
               // transfer.
               DrawLine("", AV17ImpuestoTexto, "", "", "", Amount( AV15Impuesto));
            }
            pr_default.close(2);
            printer.GxAttris("Helvetica", 8, true);
            // The total comes from totalimportefactura for the same key, not from the subtotal,
            // discount and taxes drawn above.
            DrawLine("", "", "", "", "Total", Amount( new totalimportefactura(context).executeUdp( A1CveFteMT, A93FacturasId)));
            AV9Y = AV9Y+10;
            printer.GxAttris("Helvetica", 7, true);
            // The seals are long texts, which GxDrawText spreads over as many lines as the width
            // from 40 to 572 needs.
            AV9Y = printer.GxDrawText("Sello digital del CFDI", 40, AV9Y, 572, 0);
            printer.GxAttris("Helvetica", 7, false);
            AV9Y = printer.GxDrawText(StringUtil.Trim( P00AR2_A122FacturasSelloDigital[0]), 40, AV9Y, 572, 0);
            printer.GxAttris("Helvetica", 7, true);
            AV9Y = printer.GxDrawText("Sello del SAT", 40, AV9Y+4, 572, 0);
            printer.GxAttris("Helvetica", 7, false);
            AV9Y = printer.GxDrawText(StringUtil.Trim( P00AR2_A173FacturasSelloSAT[0]), 40, AV9Y, 572, 0);
            AV9Y = printer.GxDrawText("Este documento es una representación impresa de un CFDI", 40, AV9Y+10, 572, 2);
         }
         else
         {
            printer.GxAttris("Helvetica", 10, false);
            // The message shows the key that was not found, with the invoice number formatted to
            // up to 6 digits, at the top of the page.
            printer.GxDrawText("No existe la factura " + StringUtil.Trim( A1CveFteMT) + " " + StringUtil.Trim( StringUtil.Str( (decimal)(A93FacturasId), 6, 0)), 40, 40, 572, 0);
         }
         // Cursor 0 is closed on both branches, after the seals have been read from its buffers at
         // the end of the form.
         pr_default.close(0);
         // The page and the document are ended before cleanup, so the PDF is finished before
         // control goes back to the caller.
         printer.GxEndPage();
         printer.GxEndDocument();
         cleanup();
      }

      /// <summary>
      /// One row of the lines table, in its six columns; the description may take more lines.
      /// </summary>
      protected void DrawLine( string sClave ,
                               string sConcepto ,
                               string sCantidad ,
                               string sPrecio ,
                               string sDescuento ,
                               string sImporte )
      {
         // All six columns start at the same top. The next row starts below the tallest of the
         // code, the description and the amount; the positions returned for quantity, price and
         // discount are not taken into account.
         AV14Top = AV9Y;
         // Column spans: code 40–100, description 104–330, quantity 330–385, price 385–450,
         // discount 450–510, amount 510–572. The four numeric columns pass 1 as the last argument
         // and the text columns pass 0.
         AV9Y = printer.GxDrawText(sClave, 40, AV14Top, 100, 0);
         AV9Y = Math.Max(AV9Y, printer.GxDrawText(sConcepto, 104, AV14Top, 330, 0));
         printer.GxDrawText(sCantidad, 330, AV14Top, 385, 1);
         printer.GxDrawText(sPrecio, 385, AV14Top, 450, 1);
         printer.GxDrawText(sDescuento, 450, AV14Top, 510, 1);
         AV9Y = Math.Max(AV9Y, printer.GxDrawText(sImporte, 510, AV14Top, 572, 1));
      }

      /// <summary>
      /// A company's business name; a person's name, when the business name is empty.
      /// </summary>
      protected static string Nombre( string sRazonSocial ,
                                       string sNombre ,
                                       string sApellidoPaterno ,
                                       string sApellidoMaterno )
      {
         // A business name made only of spaces counts as empty. The three parts of the person's
         // name are each trimmed, joined by single spaces and trimmed again, so missing surnames
         // leave no trailing space.
         return String.IsNullOrEmpty(StringUtil.RTrim( sRazonSocial)) ? StringUtil.Trim( StringUtil.Trim( sNombre) + " " + StringUtil.Trim( sApellidoPaterno) + " " + StringUtil.Trim( sApellidoMaterno)) : StringUtil.Trim( sRazonSocial) ;
      }

      protected static string Amount( decimal nValue )
      {
         // Formats with two decimals and trims the padding of the 14-character field: 1234.5 gives
         // 1234.50, and 0 gives 0.00.
         return StringUtil.Trim( StringUtil.Str( nValue, 14, 2)) ;
      }

      protected void cleanup( )
      {
         // Only the instance that made its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         // Each buffer is a one-element array that the data store fills in place with the current
         // row. Strings start as "" and numbers as 0.
         P00AR2_A95SerieId = new string[] {""} ;
         P00AR2_A96SerieFolioId = new long[1] ;
         P00AR2_A167FacturasUUID = new string[] {""} ;
         P00AR2_A168FacturasFechaTimbrado = new DateTime[] {DateTime.MinValue} ;
         P00AR2_A169FacturasHoraTimbrado = new string[] {""} ;
         P00AR2_A175FacturasTipoComprobante = new string[] {""} ;
         P00AR2_A176FacturasFormaDePago = new string[] {""} ;
         P00AR2_A177FacturasMetodoPago = new string[] {""} ;
         P00AR2_A178FacturasUsoCFDI = new string[] {""} ;
         P00AR2_A122FacturasSelloDigital = new string[] {""} ;
         P00AR2_A173FacturasSelloSAT = new string[] {""} ;
         P00AR2_A6ClienteRazonSocial = new string[] {""} ;
         P00AR2_A7ClienteRFC = new string[] {""} ;
         P00AR2_A3ClienteNombre = new string[] {""} ;
         P00AR2_A4ClienteApellidoPaterno = new string[] {""} ;
         P00AR2_A5ClienteApellidoMaterno = new string[] {""} ;
         P00AR2_A64DatosFuenteRazonSocial = new string[] {""} ;
         P00AR2_A65DatosFuenteNombre = new string[] {""} ;
         P00AR2_A66DatosFuenteApellidoPaterno = new string[] {""} ;
         P00AR2_A67DatosFuenteApellidoMaterno = new string[] {""} ;
         P00AR2_A68DatosFuenteRFC = new string[] {""} ;
         P00AR4_A26ImpuestosId = new int[1] ;
         P00AR4_A27ImpuestosDescripcion = new string[] {""} ;
         P00AR4_A112ImpuestosTipo = new string[] {""} ;
         P00AR4_A29ImpuestosTasa = new decimal[1] ;
         P00AR4_A181FacturaDetalleCantidad = new decimal[1] ;
         P00AR4_A180FacturaDetalleBienServicioPrecio = new decimal[1] ;
         P00AR4_A182FacturaDetalleDescuentoBienServicio = new decimal[1] ;
         AV17ImpuestoTexto = "";
         P00AR3_A30BienesServiciosId = new string[] {""} ;
         P00AR3_A31BienesServiciosDescripcion = new string[] {""} ;
         P00AR3_A183FacturaDetalleDescripcionExt = new string[] {""} ;
         P00AR3_A181FacturaDetalleCantidad = new decimal[1] ;
         P00AR3_A180FacturaDetalleBienServicioPrecio = new decimal[1] ;
         P00AR3_A182FacturaDetalleDescuentoBienServicio = new decimal[1] ;
         AV13Concepto = "";
         // For each cursor, the buffer list must follow the order of the columns in its SELECT and
         // the buf indexes in getResults. Provider cursor 0 is P00AR2, 1 is P00AR3 and 2 is
         // P00AR4.
         pr_default = new DataStoreProvider(context, new arformatocfdi33email__default(),
            new Object[][] {
                new Object[] {
               P00AR2_A95SerieId, P00AR2_A96SerieFolioId, P00AR2_A167FacturasUUID, P00AR2_A168FacturasFechaTimbrado, P00AR2_A169FacturasHoraTimbrado, P00AR2_A175FacturasTipoComprobante, P00AR2_A176FacturasFormaDePago, P00AR2_A177FacturasMetodoPago, P00AR2_A178FacturasUsoCFDI, P00AR2_A122FacturasSelloDigital,
               P00AR2_A173FacturasSelloSAT, P00AR2_A6ClienteRazonSocial, P00AR2_A7ClienteRFC, P00AR2_A3ClienteNombre, P00AR2_A4ClienteApellidoPaterno, P00AR2_A5ClienteApellidoMaterno, P00AR2_A64DatosFuenteRazonSocial, P00AR2_A65DatosFuenteNombre, P00AR2_A66DatosFuenteApellidoPaterno, P00AR2_A67DatosFuenteApellidoMaterno,
               P00AR2_A68DatosFuenteRFC
               }
               , new Object[] {
               P00AR3_A30BienesServiciosId, P00AR3_A31BienesServiciosDescripcion, P00AR3_A183FacturaDetalleDescripcionExt, P00AR3_A181FacturaDetalleCantidad, P00AR3_A180FacturaDetalleBienServicioPrecio, P00AR3_A182FacturaDetalleDescuentoBienServicio
               }
               , new Object[] {
               P00AR4_A26ImpuestosId, P00AR4_A27ImpuestosDescripcion, P00AR4_A112ImpuestosTipo, P00AR4_A29ImpuestosTasa, P00AR4_A181FacturaDetalleCantidad, P00AR4_A180FacturaDetalleBienServicioPrecio, P00AR4_A182FacturaDetalleDescuentoBienServicio
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// The invoice id that, with A1CveFteMT, forms the key every cursor runs with.
      /// </summary>
      private int A93FacturasId ;
      /// <summary>
      /// The current vertical position on the page, shared with DrawLine.
      /// </summary>
      private int AV9Y ;
      /// <summary>
      /// The top of the row DrawLine is drawing.
      /// </summary>
      private int AV14Top ;
      /// <summary>
      /// The sum of the rounded line amounts.
      /// </summary>
      private decimal AV10Subtotal ;
      /// <summary>
      /// The sum of the line discounts.
      /// </summary>
      private decimal AV11Descuento ;
      private decimal AV12Importe ;
      /// <summary>
      /// The sum for the tax being printed, reset for each tax id.
      /// </summary>
      private decimal AV15Impuesto ;
      /// <summary>
      /// The tax id of the current group; each row is compared with it to find where the group
      /// ends.
      /// </summary>
      private int AV16ImpuestosId ;
      private string AV17ImpuestoTexto ;
      private string A1CveFteMT ;
      private string AV8TituloReporte ;
      private string AV13Concepto ;
      private GxReportBuilderPdf printer ;
      private IDataStoreProvider pr_default ;
      private string[] P00AR2_A95SerieId ;
      private long[] P00AR2_A96SerieFolioId ;
      private string[] P00AR2_A167FacturasUUID ;
      private DateTime[] P00AR2_A168FacturasFechaTimbrado ;
      private string[] P00AR2_A169FacturasHoraTimbrado ;
      private string[] P00AR2_A175FacturasTipoComprobante ;
      private string[] P00AR2_A176FacturasFormaDePago ;
      private string[] P00AR2_A177FacturasMetodoPago ;
      private string[] P00AR2_A178FacturasUsoCFDI ;
      private string[] P00AR2_A122FacturasSelloDigital ;
      private string[] P00AR2_A173FacturasSelloSAT ;
      private string[] P00AR2_A6ClienteRazonSocial ;
      private string[] P00AR2_A7ClienteRFC ;
      private string[] P00AR2_A3ClienteNombre ;
      private string[] P00AR2_A4ClienteApellidoPaterno ;
      private string[] P00AR2_A5ClienteApellidoMaterno ;
      private string[] P00AR2_A64DatosFuenteRazonSocial ;
      private string[] P00AR2_A65DatosFuenteNombre ;
      private string[] P00AR2_A66DatosFuenteApellidoPaterno ;
      private string[] P00AR2_A67DatosFuenteApellidoMaterno ;
      private string[] P00AR2_A68DatosFuenteRFC ;
      private int[] P00AR4_A26ImpuestosId ;
      private string[] P00AR4_A27ImpuestosDescripcion ;
      private string[] P00AR4_A112ImpuestosTipo ;
      private decimal[] P00AR4_A29ImpuestosTasa ;
      private decimal[] P00AR4_A181FacturaDetalleCantidad ;
      private decimal[] P00AR4_A180FacturaDetalleBienServicioPrecio ;
      private decimal[] P00AR4_A182FacturaDetalleDescuentoBienServicio ;
      private string[] P00AR3_A30BienesServiciosId ;
      private string[] P00AR3_A31BienesServiciosDescripcion ;
      private string[] P00AR3_A183FacturaDetalleDescripcionExt ;
      private decimal[] P00AR3_A181FacturaDetalleCantidad ;
      private decimal[] P00AR3_A180FacturaDetalleBienServicioPrecio ;
      private decimal[] P00AR3_A182FacturaDetalleDescuentoBienServicio ;
   }

   /// <summary>
   /// Holds the SQL, the parameters and the row reading for the three cursors of
   /// arformatocfdi33email.
   /// </summary>
   public class arformatocfdi33email__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The position in this array is the cursor number passed to execute, readNext and close.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // One parameter list serves all three cursors: the data source key as a 10-character
            // char, and the invoice id as an int.
            Object[] prmKey = new Object[] {new object[]{"@CveFteMT",SqlDbType.Char,10,0} ,new object[]{"@FacturasId",SqlDbType.Int,6,0}};
            // P00AR2 takes TOP 1 with LEFT JOINs, so an invoice with no matching client or emitter
            // row is still found. P00AR3 reads lines in FacturaDetalleId order. P00AR4 uses INNER
            // JOINs, so a line tax with no tax row or line row is left out, and it orders by
            // ImpuestosId for the grouping in executePrivate.
            def = new CursorDef[] {
                new CursorDef("P00AR2", "SELECT TOP 1 T1.[SerieId], T1.[SerieFolioId], T1.[FacturasUUID], T1.[FacturasFechaTimbrado], T1.[FacturasHoraTimbrado], T1.[FacturasTipoComprobante], T1.[FacturasFormaDePago], T1.[FacturasMetodoPago], T1.[FacturasUsoCFDI], T1.[FacturasSelloDigital], T1.[FacturasSelloSAT], T2.[ClienteRazonSocial], T2.[ClienteRFC], T2.[ClienteNombre], T2.[ClienteApellidoPaterno], T2.[ClienteApellidoMaterno], T3.[DatosFuenteRazonSocial], T3.[DatosFuenteNombre], T3.[DatosFuenteApellidoPaterno], T3.[DatosFuenteApellidoMaterno], T3.[DatosFuenteRFC] FROM (([FEFACTURAS] T1 WITH (NOLOCK) LEFT JOIN [FECliente] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ClienteId] = T1.[ClienteId]) LEFT JOIN [FEDatosFuente] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T1.[CveFteMT] AND T3.[DatosFuenteId] = T1.[DatosFuenteId]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[FacturasId] = @FacturasId ORDER BY T1.[CveFteMT], T1.[FacturasId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey, 1, 0, false, true )
               ,new CursorDef("P00AR3", "SELECT T1.[BienesServiciosId], T2.[BienesServiciosDescripcion], T1.[FacturaDetalleDescripcionExt], T1.[FacturaDetalleCantidad], T1.[FacturaDetalleBienServicioPrecio], T1.[FacturaDetalleDescuentoBienServicio] FROM ([FEFacturaDetalle] T1 WITH (NOLOCK) LEFT JOIN [FEBienesServicios] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[BienesServiciosId] = T1.[BienesServiciosId]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[FacturasId] = @FacturasId ORDER BY T1.[CveFteMT], T1.[FacturasId], T1.[FacturaDetalleId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey, 100, 0, false, false )
               ,new CursorDef("P00AR4", "SELECT T1.[ImpuestosId], T2.[ImpuestosDescripcion], T2.[ImpuestosTipo], T2.[ImpuestosTasa], T3.[FacturaDetalleCantidad], T3.[FacturaDetalleBienServicioPrecio], T3.[FacturaDetalleDescuentoBienServicio] FROM (([FEFacturaDetalleImpuesto] T1 WITH (NOLOCK) INNER JOIN [FEImpuestos] T2 WITH (NOLOCK) ON T2.[CveFteMT] = T1.[CveFteMT] AND T2.[ImpuestosId] = T1.[ImpuestosId]) INNER JOIN [FEFacturaDetalle] T3 WITH (NOLOCK) ON T3.[CveFteMT] = T1.[CveFteMT] AND T3.[FacturasId] = T1.[FacturasId] AND T3.[FacturaDetalleId] = T1.[FacturaDetalleId]) WHERE T1.[CveFteMT] = @CveFteMT and T1.[FacturasId] = @FacturasId ORDER BY T1.[ImpuestosId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey, 100, 0, false, false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each value goes into element 0 of the buffer at the same index, in SELECT column
               // order; the length given to getString is the number of characters read.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 50);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 3);
                  ((string[]) buf[8])[0] = rslt.getString(9, 3);
                  ((string[]) buf[9])[0] = rslt.getLongVarchar(10);
                  ((string[]) buf[10])[0] = rslt.getLongVarchar(11);
                  ((string[]) buf[11])[0] = rslt.getString(12, 120);
                  ((string[]) buf[12])[0] = rslt.getString(13, 15);
                  ((string[]) buf[13])[0] = rslt.getString(14, 40);
                  ((string[]) buf[14])[0] = rslt.getString(15, 30);
                  ((string[]) buf[15])[0] = rslt.getString(16, 30);
                  ((string[]) buf[16])[0] = rslt.getString(17, 120);
                  ((string[]) buf[17])[0] = rslt.getString(18, 40);
                  ((string[]) buf[18])[0] = rslt.getString(19, 30);
                  ((string[]) buf[19])[0] = rslt.getString(20, 30);
                  ((string[]) buf[20])[0] = rslt.getString(21, 15);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  return;
         }
      }

      /// <summary>
      /// Every cursor binds the same two values from the array passed to execute, in the order
      /// CveFteMT, then FacturasId.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         stmt.SetParameter(1, (string)parms[0]);
         stmt.SetParameter(2, (int)parms[1]);
      }

   }

}
