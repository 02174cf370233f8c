/*
 * Creates a discount invoice linked to an existing one. It reads the source invoice together with
 * its customer and issuer, inserts a new Facturas row and one FacturaDetalle row for the discount
 * amount, and fills a SdtFacturaSDTDescuentos structure, which it returns along with the new
 * invoice id. execute copies the inputs into fields, runs initialize to build the cursors and
 * buffers, and then runs executePrivate. executePrivate reads the source invoice, calls S1135 to
 * number and insert the rows, calls S12107 to fill the structure, and commits. The subroutines
 * pass data to each other only through instance fields, so S12107 depends on what the first read
 * and S1135 leave behind. The helper class creasdtjsonfacturadescuentos__default holds the SQL for
 * the four cursors and copies result columns into the buffer arrays.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier ;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// All state of this GXProcedure lives in instance fields: the AV fields hold inputs and working
   /// values, the A fields hold column values of the row being read or written, and the n fields
   /// are null flags paired with nullable columns. Every call overwrites these fields.
   /// </summary>
   public class creasdtjsonfacturadescuentos : GXProcedure
   {
      /// <summary>
      /// Builds its own context, loads the data stores and marks the instance as main, so cleanup
      /// also closes the connections.
      /// </summary>
      public creasdtjsonfacturadescuentos( )
      {
         context = new GxContext( );
         // Registers the data stores before they are looked up by name below.
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context, so IsMain is
      /// false and cleanup leaves the caller's connections open.
      /// </summary>
      public creasdtjsonfacturadescuentos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Nothing to release here; each cursor is closed right after use, and cleanup handles the
      /// connections.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. aP0 and aP1 identify the source invoice, and aP2 is the discount
      /// amount used as unit price, subtotal and total. aP3 is the text used in the description and
      /// the observation field, and aP4 goes to the detail row and to the concept identification.
      /// aP5 returns the new invoice id, 0 when the header insert fails, and aP6 returns the filled
      /// structure.
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_FacturaId ,
                           decimal aP2_ImporteDescuento ,
                           string aP3_FteIngresosDesDescuento ,
                           long aP4_CveFteIngresoDescuento ,
                           out int aP5_Ultimo ,
                           out SdtFacturaSDTDescuentos aP6_FacturaSDT )
      {
         this.AV9CveFteMT = aP0_CveFteMT;
         this.AV27FacturaId = aP1_FacturaId;
         this.AV28ImporteDescuento = aP2_ImporteDescuento;
         this.AV54FteIngresosDesDescuento = aP3_FteIngresosDesDescuento;
         this.AV56CveFteIngresoDescuento = aP4_CveFteIngresoDescuento;
         // Outputs are reset before the run so that values from an earlier call on this instance
         // do not carry over.
         this.AV11Ultimo = 0 ;
         this.AV29FacturaSDT = new SdtFacturaSDTDescuentos(context) ;
         // initialize must run before executePrivate, because it creates pr_default and the
         // single-element buffer arrays that the cursors fill.
         initialize();
         executePrivate();
         // Copied after executePrivate returns, so these reflect S1135's numbering and S12107's
         // filling, or 0 when the header insert failed.
         aP5_Ultimo=this.AV11Ultimo;
         aP6_FacturaSDT=this.AV29FacturaSDT;
      }

      /// <summary>
      /// Function-style wrapper over execute that returns the structure and still hands back the
      /// new id through aP5_Ultimo.
      /// </summary>
      public SdtFacturaSDTDescuentos executeUdp( string aP0_CveFteMT ,
                                                 int aP1_FacturaId ,
                                                 decimal aP2_ImporteDescuento ,
                                                 string aP3_FteIngresosDesDescuento ,
                                                 long aP4_CveFteIngresoDescuento ,
                                                 out int aP5_Ultimo )
      {
         // aP6_FacturaSDT here is the private field of that name, used only as the target of the
         // out argument; the return value is read from AV29FacturaSDT.
         execute(aP0_CveFteMT, aP1_FacturaId, aP2_ImporteDescuento, aP3_FteIngresosDesDescuento, aP4_CveFteIngresoDescuento, out aP5_Ultimo, out aP6_FacturaSDT);
         return AV29FacturaSDT ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread: a new instance with its own context receives
      /// the inputs and is initialized here, and executePrivateCatch runs it later.
      /// </summary>
      public void executeSubmit( string aP0_CveFteMT ,
                                 int aP1_FacturaId ,
                                 decimal aP2_ImporteDescuento ,
                                 string aP3_FteIngresosDesDescuento ,
                                 long aP4_CveFteIngresoDescuento ,
                                 out int aP5_Ultimo ,
                                 out SdtFacturaSDTDescuentos aP6_FacturaSDT )
      {
         creasdtjsonfacturadescuentos objcreasdtjsonfacturadescuentos;
         // The parameterless constructor gives the queued instance its own context, with IsMain
         // true, so its cleanup closes that context's connections.
         objcreasdtjsonfacturadescuentos = new creasdtjsonfacturadescuentos();
         objcreasdtjsonfacturadescuentos.AV9CveFteMT = aP0_CveFteMT;
         objcreasdtjsonfacturadescuentos.AV27FacturaId = aP1_FacturaId;
         objcreasdtjsonfacturadescuentos.AV28ImporteDescuento = aP2_ImporteDescuento;
         objcreasdtjsonfacturadescuentos.AV54FteIngresosDesDescuento = aP3_FteIngresosDesDescuento;
         objcreasdtjsonfacturadescuentos.AV56CveFteIngresoDescuento = aP4_CveFteIngresoDescuento;
         objcreasdtjsonfacturadescuentos.AV11Ultimo = 0 ;
         objcreasdtjsonfacturadescuentos.AV29FacturaSDT = new SdtFacturaSDTDescuentos(context) ;
         objcreasdtjsonfacturadescuentos.initialize();
         // The new instance is passed as state; QueueUserWorkItem returns at once, so the work may
         // still be running when this method returns.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch) ,objcreasdtjsonfacturadescuentos);
         aP5_Ultimo=this.AV11Ultimo;
         aP6_FacturaSDT=this.AV29FacturaSDT;
      }

      /// <summary>
      /// Thread-pool callback; stateInfo must be the instance queued by executeSubmit, since it is
      /// cast without a type check.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((creasdtjsonfacturadescuentos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and not rethrown. On a thread-pool thread an unhandled
            // exception ends the process under the default .NET policy.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// Reads the source invoice into AV fields, then runs S1135 and S12107 in that order,
      /// stopping through cleanup as soon as returnInSub is set. It commits only when both
      /// subroutines finish, and every path ends in cleanup.
      /// </summary>
      void executePrivate( )
      {
         // This literal becomes FacturasUsuarioRegistro in the inserted header row.
         AV50pUsuario = "USRDEMO";
         // Year of the server date, passed to locpreferencia together with the two literal keys
         // below.
         AV18EjercicioActual = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
         GXt_char1 = "COATL";
         GXt_char2 = "RESTAHORAF";
         // Of this call's outputs, only AV17ValNumPref is used afterwards; S1135 subtracts it, in
         // hours, from the server time to get the print time.
         new locpreferencia(context ).execute( ref  AV9CveFteMT, ref  AV18EjercicioActual, ref  GXt_char1, ref  GXt_char2, ref  AV19ValTexPref, ref  AV17ValNumPref, ref  AV20ValOpcPref, ref  AV21Existe) ;
         /* Using cursor P00512 */
         pr_default.execute(0, new Object[] {AV9CveFteMT, AV27FacturaId});
         // Cursor 0 selects the invoice with key (CveFteMT, FacturaId) joined to its customer and
         // issuer; the loop copies the first row and breaks, so at most one row is used. If
         // nothing matches, including when the inner-joined Cliente or DatosFuente row is absent,
         // the body never runs. The AV strings then keep the empty values from initialize, and
         // AV52Emisor and AV53Receptor keep their earlier values, zero on a new instance.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each column arrives in element 0 of its buffer array, filled by getResults case 0;
            // the n fields are the null flags of the nullable columns.
            A93FacturasId = P00512_A93FacturasId[0];
            A1CveFteMT = P00512_A1CveFteMT[0];
            A63DatosFuenteId = P00512_A63DatosFuenteId[0];
            n63DatosFuenteId = P00512_n63DatosFuenteId[0];
            A2ClienteId = P00512_A2ClienteId[0];
            A308FacturasFormaDePago = P00512_A308FacturasFormaDePago[0];
            n308FacturasFormaDePago = P00512_n308FacturasFormaDePago[0];
            A95SerieId = P00512_A95SerieId[0];
            A96SerieFolioId = P00512_A96SerieFolioId[0];
            A74DatosFuenteCodigoPostal = P00512_A74DatosFuenteCodigoPostal[0];
            A68DatosFuenteRFC = P00512_A68DatosFuenteRFC[0];
            A306DatosFuenteRegimenFiscal = P00512_A306DatosFuenteRegimenFiscal[0];
            n306DatosFuenteRegimenFiscal = P00512_n306DatosFuenteRegimenFiscal[0];
            A7ClienteRFC = P00512_A7ClienteRFC[0];
            A167FacturasUUID = P00512_A167FacturasUUID[0];
            A171FacturasCorreoElectronico = P00512_A171FacturasCorreoElectronico[0];
            A6ClienteRazonSocial = P00512_A6ClienteRazonSocial[0];
            A17ClienteTipoPersona = P00512_A17ClienteTipoPersona[0];
            A5ClienteApellidoMaterno = P00512_A5ClienteApellidoMaterno[0];
            A4ClienteApellidoPaterno = P00512_A4ClienteApellidoPaterno[0];
            A3ClienteNombre = P00512_A3ClienteNombre[0];
            A67DatosFuenteRazonSocial = P00512_A67DatosFuenteRazonSocial[0];
            A79DatosFuenteTipoPersona = P00512_A79DatosFuenteTipoPersona[0];
            A66DatosFuenteApellidoMaterno = P00512_A66DatosFuenteApellidoMaterno[0];
            A65DatosFuenteApellidoPaterno = P00512_A65DatosFuenteApellidoPaterno[0];
            A64DatosFuenteNombre = P00512_A64DatosFuenteNombre[0];
            A74DatosFuenteCodigoPostal = P00512_A74DatosFuenteCodigoPostal[0];
            A68DatosFuenteRFC = P00512_A68DatosFuenteRFC[0];
            A306DatosFuenteRegimenFiscal = P00512_A306DatosFuenteRegimenFiscal[0];
            n306DatosFuenteRegimenFiscal = P00512_n306DatosFuenteRegimenFiscal[0];
            A67DatosFuenteRazonSocial = P00512_A67DatosFuenteRazonSocial[0];
            A79DatosFuenteTipoPersona = P00512_A79DatosFuenteTipoPersona[0];
            A66DatosFuenteApellidoMaterno = P00512_A66DatosFuenteApellidoMaterno[0];
            A65DatosFuenteApellidoPaterno = P00512_A65DatosFuenteApellidoPaterno[0];
            A64DatosFuenteNombre = P00512_A64DatosFuenteNombre[0];
            A7ClienteRFC = P00512_A7ClienteRFC[0];
            A6ClienteRazonSocial = P00512_A6ClienteRazonSocial[0];
            A17ClienteTipoPersona = P00512_A17ClienteTipoPersona[0];
            A5ClienteApellidoMaterno = P00512_A5ClienteApellidoMaterno[0];
            A4ClienteApellidoPaterno = P00512_A4ClienteApellidoPaterno[0];
            A3ClienteNombre = P00512_A3ClienteNombre[0];
            // Customer display name by person type. "F" trims first name, paternal and maternal
            // surnames and joins them with single spaces, "M" uses the trimmed business name, and
            // any other value gives an empty string. For example, names "X" and "Y" with an empty
            // maternal surname give "X Y " with a trailing space, which S12107's Trim removes.
            if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
            {
               A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno);
            }
            else if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
            {
               A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial);
            }
            else
            {
               A23ClienteNombreCompleto = "";
            }
            // Same rule for the issuer name, built from the DatosFuente columns.
            if ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "F") == 0 )
            {
               A87DatosFuenteNombreCompleto = StringUtil.Trim( A64DatosFuenteNombre) + " " + StringUtil.Trim( A65DatosFuenteApellidoPaterno) + " " + StringUtil.Trim( A66DatosFuenteApellidoMaterno);
            }
            else if ( StringUtil.StrCmp(A79DatosFuenteTipoPersona, "M") == 0 )
            {
               A87DatosFuenteNombreCompleto = StringUtil.Trim( A67DatosFuenteRazonSocial);
            }
            else
            {
               A87DatosFuenteNombreCompleto = "";
            }
            // Values are copied into AV fields because S1135 overwrites the A fields before its
            // inserts, and S12107 reads only AV fields.
            AV52Emisor = A63DatosFuenteId;
            AV53Receptor = A2ClienteId;
            AV10FacturasFormaDePago = A308FacturasFormaDePago;
            AV22SerieId = A95SerieId;
            AV12SerieFolioId = A96SerieFolioId;
            AV40DatosFuenteCodigoPostal = A74DatosFuenteCodigoPostal;
            AV41DatosFuenteRFC = A68DatosFuenteRFC;
            AV42DatosFuenteNombreCompleto = A87DatosFuenteNombreCompleto;
            AV43DatosFuenteRegimenFiscal = A306DatosFuenteRegimenFiscal;
            AV44ClienteRFC = A7ClienteRFC;
            AV45ClienteNombreCompleto = A23ClienteNombreCompleto;
            // UUID of the source invoice, listed later by S12107 as the related document.
            AV48FacturasUUID = A167FacturasUUID;
            AV51CorreoElectronico = A171FacturasCorreoElectronico;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed explicitly because the loop leaves it after the first row.
         pr_default.close(0);
         // S1135 numbers and inserts the new rows. It sets returnInSub only when the header insert
         // reports status 1, and in that case the structure is not built and no commit happens
         // here.
         S1135 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // S12107 only fills AV29FacturaSDT in memory and uses no cursor.
         S12107 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Commits the header and detail together; a detail insert with status 1 does not prevent
         // this commit, only a header failure does.
         context.CommitDataStores("CreaSDTJsonFacturaDescuentos");
         cleanup();
      }

      /// <summary>
      /// Allocates the next invoice id for this CveFteMT, then inserts the discount header and its
      /// single detail line. The values it derives (serie and folio with "-D", print date and time)
      /// are kept in AV fields for S12107.
      /// </summary>
      protected void S1135( )
      {
         AV11Ultimo = 0;
         /* Using cursor P00513 */
         pr_default.execute(1, new Object[] {AV9CveFteMT});
         // Cursor 1 returns at most one row: the highest FacturasId for this CveFteMT, found by
         // ranking FacturasId descending and keeping rank 1. With no invoices for the key, the
         // loop does not run and AV11Ultimo stays 0.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1CveFteMT = P00513_A1CveFteMT[0];
            A93FacturasId = P00513_A93FacturasId[0];
            A40000GXC1 = P00513_A40000GXC1[0];
            AV11Ultimo = A40000GXC1;
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The next id is the highest plus one: a highest id of 57 gives 58, and no rows gives 1.
         AV11Ultimo = (int)(AV11Ultimo+1);
         // A serie of "A" gives "A-D".
         AV13FacturasSerieDescuento = StringUtil.Trim( AV22SerieId) + "-D";
         // Str pads the folio to width 10 and Trim strips the padding, so folio 1234 gives
         // "1234-D".
         AV14FacturasFolioDescuento = StringUtil.Trim( StringUtil.Str( (decimal)(AV12SerieFolioId), 10, 0)) + "-D";
         // The print time is the server time shifted back by AV17ValNumPref hours. With a value of
         // 1, a server time of 10:05 becomes 09:05, and near midnight the shift can move the date
         // back one day.
         AV57FechaHoraImpresion = DateTimeUtil.ServerNow( context, "DEFAULT").AddHours( -(double)(AV17ValNumPref));
         AV15Hora = (short)(DateTimeUtil.Hour( AV57FechaHoraImpresion));
         AV16Minuto = (short)(DateTimeUtil.Minute( DateTimeUtil.ServerNow( context, "DEFAULT")));
         AV23Second = (short)(DateTimeUtil.Second( DateTimeUtil.ServerNow( context, "DEFAULT")));
         // Each part is formatted with picture "Z9", trimmed and left-padded with "0" to two
         // digits, giving hh:mm:ss; hour 9, minute 5 and second 30 give "09:05:30".
         AV24FacturaHoraImpresion = StringUtil.PadL( StringUtil.Trim( context.localUtil.Format( (decimal)(AV15Hora), "Z9")), 2, "0") + ":" + StringUtil.PadL( StringUtil.Trim( context.localUtil.Format( (decimal)(AV16Minuto), "Z9")), 2, "0") + ":" + StringUtil.PadL( StringUtil.Trim( context.localUtil.Format( (decimal)(AV23Second), "Z9")), 2, "0");
         // Stamping and cancellation dates start at DateTime.MinValue, and their related text
         // fields start as empty strings below.
         AV25FacturasFechaTimbrado = DateTime.MinValue;
         AV26FacturasFechaCancela = DateTime.MinValue;
         // Header values for cursor 2. The keys are the source CveFteMT and the new id, emisor and
         // receptor come from the source invoice, and serie and folio id stay those of the source
         // invoice, while the "-D" forms go to the parcialidad columns.
         A1CveFteMT = AV9CveFteMT;
         A93FacturasId = AV11Ultimo;
         A63DatosFuenteId = AV52Emisor;
         n63DatosFuenteId = false;
         A2ClienteId = AV53Receptor;
         A95SerieId = AV22SerieId;
         A96SerieFolioId = AV12SerieFolioId;
         A123FacturasCadenaOriginal = "";
         A117FacturasEstado = "N";
         A118FacturasFechaRegistro = DateTimeUtil.ServerDate( context, "DEFAULT");
         A119FacturasFechaHoraRegistro = context.localUtil.ServerTime( context, "DEFAULT");
         A122FacturasSelloDigital = "";
         A171FacturasCorreoElectronico = AV51CorreoElectronico;
         A172FacturasUsuarioRegistro = AV50pUsuario;
         // Type "E", method "PUE" and use "P01" are the same values S12107 writes into the
         // structure.
         A236FacturasTipoComprobante = "E";
         n236FacturasTipoComprobante = false;
         // The observation is the trimmed description, then " Factura: ", then the source id; for
         // id 42 it ends in " Factura: 42".
         A468FacturasObservRecibo = StringUtil.Trim( AV54FteIngresosDesDescuento) + " Factura: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV27FacturaId), 6, 0));
         n468FacturasObservRecibo = false;
         // Forma de pago is stored empty here, while FacturaReferenciaPago gets "17", the value
         // S12107 writes as Formapago. Setting each n flag to false makes its value non-null in
         // the insert.
         A308FacturasFormaDePago = "";
         n308FacturasFormaDePago = false;
         A469FacturaReferenciaPago = "17";
         n469FacturaReferenciaPago = false;
         A463FacturasMetodoPago = "PUE";
         n463FacturasMetodoPago = false;
         A464FacturasUsoCFDI = "P01";
         n464FacturasUsoCFDI = false;
         // OrigenParcialidad, SerieParcialidad and FolioParcialidad link the new row back to the
         // source invoice and carry the "-D" serie and folio.
         A465FacturasOrigenParcialidad = AV27FacturaId;
         n465FacturasOrigenParcialidad = false;
         A466FacturasSerieParcialidad = AV13FacturasSerieDescuento;
         n466FacturasSerieParcialidad = false;
         A467FacturasFolioParcialidad = AV14FacturasFolioDescuento;
         n467FacturasFolioParcialidad = false;
         // Print date and time come from the shifted print time, not from the registration date
         // and time set above.
         A120FacturasFechaImpresion = AV57FechaHoraImpresion.Date;
         A121FacturasFechaHoraImpresion = AV24FacturaHoraImpresion;
         A167FacturasUUID = "";
         A168FacturasFechaTimbrado = AV25FacturasFechaTimbrado;
         A169FacturasHoraTimbrado = "";
         A170FacturasXMLCadena = "";
         A173FacturasSelloSAT = "";
         A174FacturasFechaCancela = AV26FacturasFechaCancela;
         A175FacturasHoraCancela = "";
         A176FacturasUsuarioCancela = "";
         A177FacturasSelloCancela = "";
         /* Using cursor P00514 */
         pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId, A95SerieId, A96SerieFolioId, A117FacturasEstado, A118FacturasFechaRegistro, A119FacturasFechaHoraRegistro, A120FacturasFechaImpresion, A121FacturasFechaHoraImpresion, A122FacturasSelloDigital, A123FacturasCadenaOriginal, A2ClienteId, n63DatosFuenteId, A63DatosFuenteId, A167FacturasUUID, A168FacturasFechaTimbrado, A169FacturasHoraTimbrado, A170FacturasXMLCadena, A171FacturasCorreoElectronico, A172FacturasUsuarioRegistro, A173FacturasSelloSAT, A174FacturasFechaCancela, A175FacturasHoraCancela, A176FacturasUsuarioCancela, A177FacturasSelloCancela, n236FacturasTipoComprobante, A236FacturasTipoComprobante, n308FacturasFormaDePago, A308FacturasFormaDePago, n463FacturasMetodoPago, A463FacturasMetodoPago, n464FacturasUsoCFDI, A464FacturasUsoCFDI, n465FacturasOrigenParcialidad, A465FacturasOrigenParcialidad, n466FacturasSerieParcialidad, A466FacturasSerieParcialidad, n467FacturasFolioParcialidad, A467FacturasFolioParcialidad, n468FacturasObservRecibo, A468FacturasObservRecibo, n469FacturaReferenciaPago, A469FacturaReferenciaPago});
         pr_default.close(2);
         // Status 1 from the insert sets Gx_err and the GXM_noupdate message, clears AV11Ultimo
         // and sets returnInSub, so the detail insert, the SDT and the commit in executePrivate
         // do not follow.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            AV11Ultimo = 0;
            returnInSub = true;
            return;
         }
         else
         {
            // Clears any earlier error so that Gx_err reflects only this insert.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Detail row for cursor 3: a single line with id 1 under the new header, quantity 1, no
         // discount, and the whole discount amount as price. Price times quantity therefore equals
         // the subtotal and total that S12107 writes.
         A1CveFteMT = AV9CveFteMT;
         A93FacturasId = AV11Ultimo;
         A94FacturaDetalleId = 1;
         // The same product/service key is written as Claveprodserv in S12107, and unit "C62"
         // matches Claveunidad there.
         A30BienesServiciosId = "93161700";
         A97FacturaDetalleBienServicioPrecio = AV28ImporteDescuento;
         A98FacturaDetalleCantidad = 1;
         A99FacturaDetalleDescuentoBienServicio = 0;
         A110FacturaDetalleDescripcionExt = StringUtil.Trim( AV54FteIngresosDesDescuento);
         A418FacturaDetalleUnidadMedida = "C62";
         n418FacturaDetalleUnidadMedida = false;
         // The code from aP4 is stored here and also written, formatted, as Noidentificacion in
         // the structure.
         A462FacturaDetalleFteIngreso = AV56CveFteIngresoDescuento;
         n462FacturaDetalleFteIngreso = false;
         /* Using cursor P00515 */
         pr_default.execute(3, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A30BienesServiciosId, A97FacturaDetalleBienServicioPrecio, A98FacturaDetalleCantidad, A99FacturaDetalleDescuentoBienServicio, A110FacturaDetalleDescripcionExt, n418FacturaDetalleUnidadMedida, A418FacturaDetalleUnidadMedida, n462FacturaDetalleFteIngreso, A462FacturaDetalleFteIngreso});
         pr_default.close(3);
         // Status 1 is reported through Gx_err and Gx_emsg, and execution goes on.
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Fills AV29FacturaSDT from the AV fields left by the first read and by S1135: header,
      /// issuer, receiver, one concept and one related document. It must run after S1135, which
      /// sets the serie, folio, print date and time used here.
      /// </summary>
      protected void S12107( )
      {
         // Date parts come from the shifted print time, so the structure's date agrees with the
         // stored FacturasFechaImpresion.
         AV32Ejercicio = (short)(DateTimeUtil.Year( AV57FechaHoraImpresion));
         AV33Mes = (short)(DateTimeUtil.Month( AV57FechaHoraImpresion));
         AV34Dia = (short)(DateTimeUtil.Day( AV57FechaHoraImpresion));
         // Months and days below 10 get a leading zero: month 3 gives "03", and month 11 gives
         // "11".
         if ( AV33Mes < 10 )
         {
            AV35StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV33Mes), 10, 0));
         }
         else
         {
            AV35StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV33Mes), 10, 0));
         }
         if ( AV34Dia < 10 )
         {
            AV36StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV34Dia), 10, 0));
         }
         else
         {
            AV36StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV34Dia), 10, 0));
         }
         // The result has the form year-MM-DDThh:mm:ss; for example, month 3, day 7 and time
         // 09:05:30 give a value ending in "-03-07T09:05:30".
         AV37FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV32Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV35StringMes) + "-" + StringUtil.Trim( AV36StringDia) + "T" + StringUtil.Trim( AV24FacturaHoraImpresion);
         // Version, payment form, currency, voucher type and method are fixed literals.
         AV29FacturaSDT.gxTpr_Version = "3.3";
         AV29FacturaSDT.gxTpr_Serie = StringUtil.Trim( AV13FacturasSerieDescuento);
         AV29FacturaSDT.gxTpr_Folio = StringUtil.Trim( AV14FacturasFolioDescuento);
         AV29FacturaSDT.gxTpr_Fecha = AV37FechaHora;
         AV29FacturaSDT.gxTpr_Formapago = "17";
         // Subtotal and total are both the discount amount, written with two decimals and trimmed:
         // 1500.5 gives "1500.50".
         AV38Subtotal = AV28ImporteDescuento;
         AV39Total = AV28ImporteDescuento;
         AV29FacturaSDT.gxTpr_Subtotal = StringUtil.Trim( StringUtil.Str( AV38Subtotal, 14, 2));
         AV29FacturaSDT.gxTpr_Moneda = "MXN";
         AV29FacturaSDT.gxTpr_Total = StringUtil.Trim( StringUtil.Str( AV39Total, 14, 2));
         AV29FacturaSDT.gxTpr_Tipodecomprobante = "E";
         AV29FacturaSDT.gxTpr_Metodopago = "PUE";
         // The place of issue is the issuer's postal code read from the source invoice.
         AV29FacturaSDT.gxTpr_Lugarexpedicion = StringUtil.Trim( AV40DatosFuenteCodigoPostal);
         AV29FacturaSDT.gxTpr_Emisor.gxTpr_Rfc = StringUtil.Trim( AV41DatosFuenteRFC);
         // GXt_char2 is a scratch out-target: each ppasautf8 result passes through AV55UTF8 and is
         // trimmed before use. The same pattern repeats for the receiver name and the concept
         // description.
         GXt_char2 = AV55UTF8;
         new ppasautf8(context ).execute(  AV42DatosFuenteNombreCompleto, out  GXt_char2) ;
         AV55UTF8 = GXt_char2;
         AV29FacturaSDT.gxTpr_Emisor.gxTpr_Nombre = StringUtil.Trim( AV55UTF8);
         AV29FacturaSDT.gxTpr_Emisor.gxTpr_Regimenfiscal = StringUtil.Trim( AV43DatosFuenteRegimenFiscal);
         AV29FacturaSDT.gxTpr_Receptor.gxTpr_Rfc = StringUtil.Trim( AV44ClienteRFC);
         GXt_char2 = AV55UTF8;
         new ppasautf8(context ).execute(  AV45ClienteNombreCompleto, out  GXt_char2) ;
         AV55UTF8 = GXt_char2;
         AV29FacturaSDT.gxTpr_Receptor.gxTpr_Nombre = StringUtil.Trim( AV55UTF8);
         AV29FacturaSDT.gxTpr_Receptor.gxTpr_Usocfdi = "P01";
         // A new concept item is built on each run, replacing the one created in initialize.
         AV46FacturaSDTConceptos = new SdtFacturaSDTDescuentos_Conceptos_ConceptoItem(context);
         AV46FacturaSDTConceptos.gxTpr_Claveprodserv = "93161700";
         // Noidentificacion is aP4 without padding: 305 gives "305".
         AV46FacturaSDTConceptos.gxTpr_Noidentificacion = StringUtil.Trim( StringUtil.Str( (decimal)(AV56CveFteIngresoDescuento), 10, 0));
         AV46FacturaSDTConceptos.gxTpr_Cantidad = 1;
         AV46FacturaSDTConceptos.gxTpr_Claveunidad = "C62";
         // Unit text "ACT" appears only in the structure; the detail row stores only "C62".
         AV46FacturaSDTConceptos.gxTpr_Unidad = "ACT";
         GXt_char2 = AV55UTF8;
         new ppasautf8(context ).execute(  AV54FteIngresosDesDescuento, out  GXt_char2) ;
         AV55UTF8 = GXt_char2;
         AV46FacturaSDTConceptos.gxTpr_Descripcion = StringUtil.Trim( AV55UTF8);
         // Unit value and amount both equal the discount amount because the quantity is 1.
         AV46FacturaSDTConceptos.gxTpr_Valorunitario = StringUtil.Trim( StringUtil.Str( AV28ImporteDescuento, 14, 2));
         AV46FacturaSDTConceptos.gxTpr_Importe = StringUtil.Trim( StringUtil.Str( AV28ImporteDescuento, 14, 2));
         AV29FacturaSDT.gxTpr_Conceptos.gxTpr_Concepto.Add(AV46FacturaSDTConceptos, 0);
         // Relation type "01" with the UUID of the source invoice; if the source invoice was not
         // found, the UUID is empty.
         AV29FacturaSDT.gxTpr_Cfdirelacionados.gxTpr_Tiporelacion = "01";
         AV49FacturaSDTCFDIRelacionados = new SdtFacturaSDTDescuentos_CfdiRelacionados_CfdiRelacionadoItem(context);
         AV49FacturaSDTCFDIRelacionados.gxTpr_Uuid = AV48FacturasUUID;
         AV29FacturaSDT.gxTpr_Cfdirelacionados.gxTpr_Cfdirelacionado.Add(AV49FacturaSDTCFDIRelacionados, 0);
      }

      /// <summary>
      /// Ends every path of executePrivate. Connections are closed only for a main instance; a
      /// called instance leaves the caller's context open.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      /// <summary>
      /// Empty; every cursor is closed right after use in executePrivate and S1135.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets working strings and dates and creates the result buffers before each run; execute
      /// calls it, and executeSubmit calls it for the new instance. It builds pr_default over the
      /// helper class with one buffer list per cursor, in cursor order: 26 arrays for cursor 0,
      /// three for cursor 1, and none for the two insert cursors. Every buffer has one element
      /// because rows are read one at a time from element 0.
      /// </summary>
      public override void initialize( )
      {
         AV50pUsuario = "";
         GXt_char1 = "";
         AV19ValTexPref = "";
         AV20ValOpcPref = "";
         AV21Existe = "";
         scmdbuf = "";
         P00512_A93FacturasId = new int[1] ;
         P00512_A1CveFteMT = new string[] {""} ;
         P00512_A63DatosFuenteId = new int[1] ;
         P00512_n63DatosFuenteId = new bool[] {false} ;
         P00512_A2ClienteId = new long[1] ;
         P00512_A308FacturasFormaDePago = new string[] {""} ;
         P00512_n308FacturasFormaDePago = new bool[] {false} ;
         P00512_A95SerieId = new string[] {""} ;
         P00512_A96SerieFolioId = new long[1] ;
         P00512_A74DatosFuenteCodigoPostal = new string[] {""} ;
         P00512_A68DatosFuenteRFC = new string[] {""} ;
         P00512_A306DatosFuenteRegimenFiscal = new string[] {""} ;
         P00512_n306DatosFuenteRegimenFiscal = new bool[] {false} ;
         P00512_A7ClienteRFC = new string[] {""} ;
         P00512_A167FacturasUUID = new string[] {""} ;
         P00512_A171FacturasCorreoElectronico = new string[] {""} ;
         P00512_A6ClienteRazonSocial = new string[] {""} ;
         P00512_A17ClienteTipoPersona = new string[] {""} ;
         P00512_A5ClienteApellidoMaterno = new string[] {""} ;
         P00512_A4ClienteApellidoPaterno = new string[] {""} ;
         P00512_A3ClienteNombre = new string[] {""} ;
         P00512_A67DatosFuenteRazonSocial = new string[] {""} ;
         P00512_A79DatosFuenteTipoPersona = new string[] {""} ;
         P00512_A66DatosFuenteApellidoMaterno = new string[] {""} ;
         P00512_A65DatosFuenteApellidoPaterno = new string[] {""} ;
         P00512_A64DatosFuenteNombre = new string[] {""} ;
         A1CveFteMT = "";
         A308FacturasFormaDePago = "";
         A95SerieId = "";
         A74DatosFuenteCodigoPostal = "";
         A68DatosFuenteRFC = "";
         A306DatosFuenteRegimenFiscal = "";
         A7ClienteRFC = "";
         A167FacturasUUID = "";
         A171FacturasCorreoElectronico = "";
         A6ClienteRazonSocial = "";
         A17ClienteTipoPersona = "";
         A5ClienteApellidoMaterno = "";
         A4ClienteApellidoPaterno = "";
         A3ClienteNombre = "";
         A67DatosFuenteRazonSocial = "";
         A79DatosFuenteTipoPersona = "";
         A66DatosFuenteApellidoMaterno = "";
         A65DatosFuenteApellidoPaterno = "";
         A64DatosFuenteNombre = "";
         A23ClienteNombreCompleto = "";
         A87DatosFuenteNombreCompleto = "";
         AV10FacturasFormaDePago = "";
         AV22SerieId = "";
         AV40DatosFuenteCodigoPostal = "";
         AV41DatosFuenteRFC = "";
         AV42DatosFuenteNombreCompleto = "";
         AV43DatosFuenteRegimenFiscal = "";
         AV44ClienteRFC = "";
         AV45ClienteNombreCompleto = "";
         AV48FacturasUUID = "";
         AV51CorreoElectronico = "";
         P00513_A1CveFteMT = new string[] {""} ;
         P00513_A93FacturasId = new int[1] ;
         P00513_A40000GXC1 = new int[1] ;
         AV13FacturasSerieDescuento = "";
         AV14FacturasFolioDescuento = "";
         AV24FacturaHoraImpresion = "";
         AV25FacturasFechaTimbrado = DateTime.MinValue;
         AV26FacturasFechaCancela = DateTime.MinValue;
         A123FacturasCadenaOriginal = "";
         A117FacturasEstado = "";
         A118FacturasFechaRegistro = DateTime.MinValue;
         A119FacturasFechaHoraRegistro = "";
         A122FacturasSelloDigital = "";
         A172FacturasUsuarioRegistro = "";
         A236FacturasTipoComprobante = "";
         A468FacturasObservRecibo = "";
         A469FacturaReferenciaPago = "";
         A463FacturasMetodoPago = "";
         A464FacturasUsoCFDI = "";
         A466FacturasSerieParcialidad = "";
         A467FacturasFolioParcialidad = "";
         A120FacturasFechaImpresion = DateTime.MinValue;
         A121FacturasFechaHoraImpresion = "";
         A168FacturasFechaTimbrado = DateTime.MinValue;
         A169FacturasHoraTimbrado = "";
         A170FacturasXMLCadena = "";
         A173FacturasSelloSAT = "";
         A174FacturasFechaCancela = DateTime.MinValue;
         AV57FechaHoraImpresion = DateTime.MinValue;
         // Resetting returnInSub here means a failed earlier run does not stop the next one.
         returnInSub = false;
         A175FacturasHoraCancela = "";
         A176FacturasUsuarioCancela = "";
         A177FacturasSelloCancela = "";
         Gx_emsg = "";
         A30BienesServiciosId = "";
         A110FacturaDetalleDescripcionExt = "";
         A418FacturaDetalleUnidadMedida = "";
         AV35StringMes = "";
         AV36StringDia = "";
         AV37FechaHora = "";
         AV55UTF8 = "";
         AV46FacturaSDTConceptos = new SdtFacturaSDTDescuentos_Conceptos_ConceptoItem(context);
         GXt_char2 = "";
         AV49FacturaSDTCFDIRelacionados = new SdtFacturaSDTDescuentos_CfdiRelacionados_CfdiRelacionadoItem(context);
         // Buffer order in each list must match the buf indexes used by getResults for the same
         // cursor.
         pr_default = new DataStoreProvider(context, new creasdtjsonfacturadescuentos__default(),
            new Object[][] {
                new Object[] {
               P00512_A93FacturasId, P00512_A1CveFteMT, P00512_A63DatosFuenteId, P00512_n63DatosFuenteId, P00512_A2ClienteId, P00512_A308FacturasFormaDePago, P00512_n308FacturasFormaDePago, P00512_A95SerieId, P00512_A96SerieFolioId, P00512_A74DatosFuenteCodigoPostal,
               P00512_A68DatosFuenteRFC, P00512_A306DatosFuenteRegimenFiscal, P00512_n306DatosFuenteRegimenFiscal, P00512_A7ClienteRFC, P00512_A167FacturasUUID, P00512_A171FacturasCorreoElectronico, P00512_A6ClienteRazonSocial, P00512_A17ClienteTipoPersona, P00512_A5ClienteApellidoMaterno, P00512_A4ClienteApellidoPaterno,
               P00512_A3ClienteNombre, P00512_A67DatosFuenteRazonSocial, P00512_A79DatosFuenteTipoPersona, P00512_A66DatosFuenteApellidoMaterno, P00512_A65DatosFuenteApellidoPaterno, P00512_A64DatosFuenteNombre
               }
               , new Object[] {
               P00513_A1CveFteMT, P00513_A93FacturasId, P00513_A40000GXC1
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV18EjercicioActual ;
      private short AV15Hora ;
      private short AV16Minuto ;
      private short AV23Second ;
      private short A98FacturaDetalleCantidad ;
      private short AV32Ejercicio ;
      private short AV33Mes ;
      private short AV34Dia ;
      private int AV27FacturaId ;
      private int A93FacturasId ;
      private int A63DatosFuenteId ;
      private int AV52Emisor ;
      /// <summary>
      /// New invoice id, set by S1135 to the highest id plus one, or 0 after a failed header
      /// insert; returned as aP5_Ultimo.
      /// </summary>
      private int AV11Ultimo ;
      private int A40000GXC1 ;
      private long AV56CveFteIngresoDescuento ;
      private long A2ClienteId ;
      private long A96SerieFolioId ;
      private long AV53Receptor ;
      private long AV12SerieFolioId ;
      private long A462FacturaDetalleFteIngreso ;
      private decimal AV28ImporteDescuento ;
      /// <summary>
      /// Numeric preference from locpreferencia, used as an hour offset for the print time.
      /// </summary>
      private decimal AV17ValNumPref ;
      private decimal A97FacturaDetalleBienServicioPrecio ;
      private decimal A99FacturaDetalleDescuentoBienServicio ;
      private decimal AV38Subtotal ;
      private decimal AV39Total ;
      private int A94FacturaDetalleId ;
      private int A465FacturasOrigenParcialidad ;
      private int GX_INS7 ;
      private int GX_INS9 ;
      private string AV9CveFteMT ;
      private string AV50pUsuario ;
      private string GXt_char1 ;
      private string AV19ValTexPref ;
      private string AV20ValOpcPref ;
      private string AV21Existe ;
      private string scmdbuf ;
      private string A1CveFteMT ;
      private string A95SerieId ;
      private string A74DatosFuenteCodigoPostal ;
      private string A68DatosFuenteRFC ;
      private string A7ClienteRFC ;
      private string A167FacturasUUID ;
      private string A171FacturasCorreoElectronico ;
      private string A6ClienteRazonSocial ;
      private string A17ClienteTipoPersona ;
      private string A5ClienteApellidoMaterno ;
      private string A4ClienteApellidoPaterno ;
      private string A3ClienteNombre ;
      private string A67DatosFuenteRazonSocial ;
      private string A79DatosFuenteTipoPersona ;
      private string A66DatosFuenteApellidoMaterno ;
      private string A65DatosFuenteApellidoPaterno ;
      private string A64DatosFuenteNombre ;
      private string A23ClienteNombreCompleto ;
      private string A87DatosFuenteNombreCompleto ;
      private string AV22SerieId ;
      private string AV40DatosFuenteCodigoPostal ;
      private string AV41DatosFuenteRFC ;
      private string AV42DatosFuenteNombreCompleto ;
      private string AV44ClienteRFC ;
      private string AV45ClienteNombreCompleto ;
      private string AV48FacturasUUID ;
      private string AV51CorreoElectronico ;
      private string AV13FacturasSerieDescuento ;
      private string AV14FacturasFolioDescuento ;
      private string AV24FacturaHoraImpresion ;
      private string A117FacturasEstado ;
      private string A119FacturasFechaHoraRegistro ;
      private string A172FacturasUsuarioRegistro ;
      private string A236FacturasTipoComprobante ;
      private string A463FacturasMetodoPago ;
      private string A464FacturasUsoCFDI ;
      private string A466FacturasSerieParcialidad ;
      private string A467FacturasFolioParcialidad ;
      private string A121FacturasFechaHoraImpresion ;
      private string A169FacturasHoraTimbrado ;
      private string A175FacturasHoraCancela ;
      private string A176FacturasUsuarioCancela ;
      private string Gx_emsg ;
      private string A30BienesServiciosId ;
      private string A418FacturaDetalleUnidadMedida ;
      private string AV35StringMes ;
      private string AV36StringDia ;
      private string AV37FechaHora ;
      private string GXt_char2 ;
      private DateTime AV25FacturasFechaTimbrado ;
      private DateTime AV26FacturasFechaCancela ;
      private DateTime A118FacturasFechaRegistro ;
      private DateTime A120FacturasFechaImpresion ;
      private DateTime A168FacturasFechaTimbrado ;
      private DateTime A174FacturasFechaCancela ;
      private DateTime AV57FechaHoraImpresion ;
      /// <summary>
      /// Set by S1135 when the header insert fails; executePrivate checks it after each subroutine
      /// and stops.
      /// </summary>
      private bool returnInSub ;
      private bool n63DatosFuenteId ;
      private bool n308FacturasFormaDePago ;
      private bool n306DatosFuenteRegimenFiscal ;
      private bool n236FacturasTipoComprobante ;
      private bool n468FacturasObservRecibo ;
      private bool n469FacturaReferenciaPago ;
      private bool n463FacturasMetodoPago ;
      private bool n464FacturasUsoCFDI ;
      private bool n465FacturasOrigenParcialidad ;
      private bool n466FacturasSerieParcialidad ;
      private bool n467FacturasFolioParcialidad ;
      private bool n418FacturaDetalleUnidadMedida ;
      private bool n462FacturaDetalleFteIngreso ;
      private string A123FacturasCadenaOriginal ;
      private string A122FacturasSelloDigital ;
      private string A170FacturasXMLCadena ;
      private string A173FacturasSelloSAT ;
      private string A177FacturasSelloCancela ;
      private string A110FacturaDetalleDescripcionExt ;
      private string AV55UTF8 ;
      private string AV54FteIngresosDesDescuento ;
      private string A308FacturasFormaDePago ;
      private string A306DatosFuenteRegimenFiscal ;
      private string AV10FacturasFormaDePago ;
      private string AV43DatosFuenteRegimenFiscal ;
      private string A468FacturasObservRecibo ;
      private string A469FacturaReferenciaPago ;
      private GeneXus.Data.IGxDataStore dsTimbradoNomina ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the four cursors by index: 0 reads the source invoice, 1 finds the highest id, 2
      /// inserts the header and 3 inserts the detail.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers written by getResults case 0, in that case's buf order.
      /// </summary>
      private int[] P00512_A93FacturasId ;
      private string[] P00512_A1CveFteMT ;
      private int[] P00512_A63DatosFuenteId ;
      private bool[] P00512_n63DatosFuenteId ;
      private long[] P00512_A2ClienteId ;
      private string[] P00512_A308FacturasFormaDePago ;
      private bool[] P00512_n308FacturasFormaDePago ;
      private string[] P00512_A95SerieId ;
      private long[] P00512_A96SerieFolioId ;
      private string[] P00512_A74DatosFuenteCodigoPostal ;
      private string[] P00512_A68DatosFuenteRFC ;
      private string[] P00512_A306DatosFuenteRegimenFiscal ;
      private bool[] P00512_n306DatosFuenteRegimenFiscal ;
      private string[] P00512_A7ClienteRFC ;
      private string[] P00512_A167FacturasUUID ;
      private string[] P00512_A171FacturasCorreoElectronico ;
      private string[] P00512_A6ClienteRazonSocial ;
      private string[] P00512_A17ClienteTipoPersona ;
      private string[] P00512_A5ClienteApellidoMaterno ;
      private string[] P00512_A4ClienteApellidoPaterno ;
      private string[] P00512_A3ClienteNombre ;
      private string[] P00512_A67DatosFuenteRazonSocial ;
      private string[] P00512_A79DatosFuenteTipoPersona ;
      private string[] P00512_A66DatosFuenteApellidoMaterno ;
      private string[] P00512_A65DatosFuenteApellidoPaterno ;
      private string[] P00512_A64DatosFuenteNombre ;
      /// <summary>
      /// Buffers for cursor 1; the third holds the GXC1 column that becomes AV11Ultimo.
      /// </summary>
      private string[] P00513_A1CveFteMT ;
      private int[] P00513_A93FacturasId ;
      private int[] P00513_A40000GXC1 ;
      private int aP5_Ultimo ;
      private SdtFacturaSDTDescuentos aP6_FacturaSDT ;
      /// <summary>
      /// Result structure, created in execute and filled by S12107.
      /// </summary>
      private SdtFacturaSDTDescuentos AV29FacturaSDT ;
      private SdtFacturaSDTDescuentos_Conceptos_ConceptoItem AV46FacturaSDTConceptos ;
      private SdtFacturaSDTDescuentos_CfdiRelacionados_CfdiRelacionadoItem AV49FacturaSDTCFDIRelacionados ;
   }

   /// <summary>
   /// Cursor definitions and row readers for the procedure, given to DataStoreProvider in
   /// initialize.
   /// </summary>
   public class creasdtjsonfacturadescuentos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the cursors in pr_default's index order: the two reads as ForEachCursor and the
      /// two inserts as UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
       {
         Object[] prmP00512;
         // Each ParDef gives name, type, length and decimals; the values passed to
         // pr_default.execute must follow this order.
         prmP00512 = new Object[] {
         new ParDef("CveFteMT",GXType.Char,1,0) ,
         new ParDef("FacturaId",GXType.Int32,6,0)
         };
         Object[] prmP00513;
         prmP00513 = new Object[] {
         new ParDef("CveFteMT",GXType.Char,1,0)
         };
         // For Nullable parameters the caller passes the n flag just before the value. With ten
         // nullable entries, S1135 therefore passes 43 values for these 33 parameters.
         Object[] prmP00514;
         prmP00514 = new Object[] {
         new ParDef("CveFteMT",GXType.Char,1,0) ,
         new ParDef("FacturasId",GXType.Int32,6,0) ,
         new ParDef("FacturasSerieId",GXType.Char,3,0) ,
         new ParDef("FacturasSerieFolioId",GXType.Int64,10,0) ,
         new ParDef("FacturasEstado",GXType.NChar,1,0) ,
         new ParDef("FacturasFechaRegistro",GXType.Date,8,0) ,
         new ParDef("FacturasFechaHoraRegistro",GXType.NChar,6,0) ,
         new ParDef("FacturasFechaImpresion",GXType.Date,8,0) ,
         new ParDef("FacturasFechaHoraImpresion",GXType.NChar,6,0) ,
         new ParDef("FacturasSelloDigital",GXType.VarChar,2000,0) ,
         new ParDef("FacturasCadenaOriginal",GXType.VarChar,2000,0) ,
         new ParDef("FacturasReceptorId",GXType.Int64,10,0) ,
         new ParDef("FacturasEmisorId",GXType.Int32,6,0){Nullable=true} ,
         new ParDef("FacturasUUID",GXType.Char,36,0) ,
         new ParDef("FacturasFechaTimbrado",GXType.DateTime,10,0) ,
         new ParDef("FacturasHoraTimbrado",GXType.NChar,6,0) ,
         new ParDef("FacturasXMLCadena",GXType.VarChar,2000,0) ,
         new ParDef("FacturasCorreoElectronico",GXType.Char,100,0) ,
         new ParDef("FacturasUsuarioRegistro",GXType.Char,20,0) ,
         new ParDef("FacturasSelloSAT",GXType.VarChar,2000,0) ,
         new ParDef("FacturasFechaCancela",GXType.DateTime,10,0) ,
         new ParDef("FacturasHoraCancela",GXType.NChar,6,0) ,
         new ParDef("FacturasUsuarioCancela",GXType.Char,20,0) ,
         new ParDef("FacturasSelloCancela",GXType.VarChar,2000,0) ,
         new ParDef("FacturasTipoComprobante",GXType.Char,1,0){Nullable=true} ,
         new ParDef("FacturasFormaDePago",GXType.Char,2,0){Nullable=true} ,
         new ParDef("FacturasMetodoPago",GXType.Char,3,0){Nullable=true} ,
         new ParDef("FacturasUsoCFDI",GXType.Char,3,0){Nullable=true} ,
         new ParDef("FacturasOrigenParcialidad",GXType.Int32,6,0){Nullable=true} ,
         new ParDef("FacturasSerieParcialidad",GXType.Char,3,0){Nullable=true} ,
         new ParDef("FacturasFolioParcialidad",GXType.Char,10,0){Nullable=true} ,
         new ParDef("FacturasObservRecibo",GXType.VarChar,100,0){Nullable=true} ,
         new ParDef("FacturaReferenciaPago",GXType.Char,20,0){Nullable=true}
         };
         Object[] prmP00515;
         // The same pattern applies here: two nullable parameters, so twelve values are passed for
         // ten parameters.
         prmP00515 = new Object[] {
         new ParDef("CveFteMT",GXType.Char,1,0) ,
         new ParDef("FacturasId",GXType.Int32,6,0) ,
         new ParDef("FacturaDetalleId",GXType.Int32,3,0) ,
         new ParDef("FacturaDetaBienServicioId",GXType.Char,8,0) ,
         new ParDef("FacturaDetalleBienServicioPrecio",GXType.Decimal,14,2) ,
         new ParDef("FacturaDetalleCantidad",GXType.Int16,3,0) ,
         new ParDef("FacturaDetalleDescuentoBienServicio",GXType.Decimal,14,2) ,
         new ParDef("FacturaDetalleDescripcionExt",GXType.VarChar,1000,0) ,
         new ParDef("FacturaDetalleUnidadMedida",GXType.Char,3,0){Nullable=true} ,
         new ParDef("FacturaDetalleFteIngreso",GXType.Int64,10,0){Nullable=true}
         };
         // P00512 reads with NOLOCK through inner joins to Cliente on the receptor and to
         // DatosFuente on the emisor. P00513 ranks rows per CveFteMT by FacturasId descending and
         // keeps rank 1; S1135 reads the COALESCE column GXC1. P00514 and P00515 are plain
         // inserts.
         def= new CursorDef[] {
             new CursorDef("P00512", "SELECT T1.[FacturasId], T1.[FacturasCveFteMT], T1.[FacturasEmisorId], T1.[FacturasReceptorId], T1.[FacturasFormaDePago], T1.[FacturasSerieId], T1.[FacturasSerieFolioId], T3.[DatosFuenteCodigoPostal], T3.[DatosFuenteRFC], T3.[DatosFuenteRegimenFiscal], T2.[ClienteRFC], T1.[FacturasUUID], T1.[FacturasCorreoElectronico], T2.[ClienteRazonSocial], T2.[ClienteTipoPersona], T2.[ClienteApellidoMaterno], T2.[ClienteApellidoPaterno], T2.[ClienteNombre], T3.[DatosFuenteRazonSocial], T3.[DatosFuenteTipoPersona], T3.[DatosFuenteApellidoMaterno], T3.[DatosFuenteApellidoPaterno], T3.[DatosFuenteNombre] FROM (([Facturas] T1 WITH (NOLOCK) INNER JOIN [Cliente] T2 WITH (NOLOCK) ON T2.[ClienteId] = T1.[FacturasReceptorId]) INNER JOIN [DatosFuente] T3 WITH (NOLOCK) ON T3.[DatosFuenteId] = T1.[FacturasEmisorId]) WHERE T1.[FacturasCveFteMT] = @CveFteMT and T1.[FacturasId] = @FacturaId ORDER BY T1.[FacturasCveFteMT], T1.[FacturasId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00512,1,GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00513", "SELECT [FacturasCveFteMT], [FacturasId], COALESCE( T1.[FacturasId], 0) AS GXC1 FROM (SELECT [FacturasCveFteMT], [FacturasId], ROW_NUMBER() OVER (PARTITION BY [FacturasCveFteMT] ORDER BY [FacturasId] DESC ) AS GX_OrderNumber FROM [Facturas]  WHERE [FacturasCveFteMT] = @CveFteMT ) as T1 WHERE T1.GX_OrderNumber = 1 ORDER BY [FacturasCveFteMT] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00513,1,GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00514", "INSERT INTO [Facturas] ([FacturasCveFteMT], [FacturasId], [FacturasSerieId], [FacturasSerieFolioId], [FacturasEstado], [FacturasFechaRegistro], [FacturasFechaHoraRegistro], [FacturasFechaImpresion], [FacturasFechaHoraImpresion], [FacturasSelloDigital], [FacturasCadenaOriginal], [FacturasReceptorId], [FacturasEmisorId], [FacturasUUID], [FacturasFechaTimbrado], [FacturasHoraTimbrado], [FacturasXMLCadena], [FacturasCorreoElectronico], [FacturasUsuarioRegistro], [FacturasSelloSAT], [FacturasFechaCancela], [FacturasHoraCancela], [FacturasUsuarioCancela], [FacturasSelloCancela], [FacturasTipoComprobante], [FacturasFormaDePago], [FacturasMetodoPago], [FacturasUsoCFDI], [FacturasOrigenParcialidad], [FacturasSerieParcialidad], [FacturasFolioParcialidad], [FacturasObservRecibo], [FacturaReferenciaPago]) VALUES (@CveFteMT, @FacturasId, @FacturasSerieId, @FacturasSerieFolioId, @FacturasEstado, @FacturasFechaRegistro, @FacturasFechaHoraRegistro, @FacturasFechaImpresion, @FacturasFechaHoraImpresion, @FacturasSelloDigital, @FacturasCadenaOriginal, @FacturasReceptorId, @FacturasEmisorId, @FacturasUUID, @FacturasFechaTimbrado, @FacturasHoraTimbrado, @FacturasXMLCadena, @FacturasCorreoElectronico, @FacturasUsuarioRegistro, @FacturasSelloSAT, @FacturasFechaCancela, @FacturasHoraCancela, @FacturasUsuarioCancela, @FacturasSelloCancela, @FacturasTipoComprobante, @FacturasFormaDePago, @FacturasMetodoPago, @FacturasUsoCFDI, @FacturasOrigenParcialidad, @FacturasSerieParcialidad, @FacturasFolioParcialidad, @FacturasObservRecibo, @FacturaReferenciaPago)", GxErrorMask.GX_NOMASK,prmP00514)
            ,new CursorDef("P00515", "INSERT INTO [FacturaDetalle] ([FacturasCveFteMT], [FacturasId], [FacturaDetalleId], [FacturaDetaBienServicioId], [FacturaDetalleBienServicioPrecio], [FacturaDetalleCantidad], [FacturaDetalleDescuentoBienServicio], [FacturaDetalleDescripcionExt], [FacturaDetalleUnidadMedida], [FacturaDetalleFteIngreso]) VALUES (@CveFteMT, @FacturasId, @FacturaDetalleId, @FacturaDetaBienServicioId, @FacturaDetalleBienServicioPrecio, @FacturaDetalleCantidad, @FacturaDetalleDescuentoBienServicio, @FacturaDetalleDescripcionExt, @FacturaDetalleUnidadMedida, @FacturaDetalleFteIngreso)", GxErrorMask.GX_NOMASK,prmP00515)
         };
      }
   }

    /// <summary>
    /// Copies the current row into element 0 of each buffer; buf positions follow the lists in
    /// initialize, and column numbers follow the SELECT list.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Nullable columns 3, 5 and 10 are read and then checked with wasNull to set the n
             // flags, which is why 23 columns fill 26 buffers.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((string[]) buf[7])[0] = rslt.getVarchar(6);
                ((long[]) buf[8])[0] = rslt.getLong(7);
                ((string[]) buf[9])[0] = rslt.getVarchar(8);
                ((string[]) buf[10])[0] = rslt.getVarchar(9);
                ((string[]) buf[11])[0] = rslt.getVarchar(10);
                ((bool[]) buf[12])[0] = rslt.wasNull(10);
                ((string[]) buf[13])[0] = rslt.getVarchar(11);
                ((string[]) buf[14])[0] = rslt.getVarchar(12);
                ((string[]) buf[15])[0] = rslt.getVarchar(13);
                ((string[]) buf[16])[0] = rslt.getVarchar(14);
                ((string[]) buf[17])[0] = rslt.getVarchar(15);
                ((string[]) buf[18])[0] = rslt.getVarchar(16);
                ((string[]) buf[19])[0] = rslt.getVarchar(17);
                ((string[]) buf[20])[0] = rslt.getVarchar(18);
                ((string[]) buf[21])[0] = rslt.getVarchar(19);
                ((string[]) buf[22])[0] = rslt.getVarchar(20);
                ((string[]) buf[23])[0] = rslt.getVarchar(21);
                ((string[]) buf[24])[0] = rslt.getVarchar(22);
                ((string[]) buf[25])[0] = rslt.getVarchar(23);
                return;
             // Cursor 1 supplies CveFteMT, FacturasId and GXC1; the insert cursors return no rows
             // and have no case here.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
       }
    }

   }

}
