using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;

namespace GeneXus.Programs {
   /// <summary>
   /// Builds a discount credit note (TipoDeComprobante "E") from an existing invoice. It copies the
   /// issuer and customer, inserts a header under the next FacturasId for the same CveFteMT plus
   /// one detail line, and writes a CFDI 3.3 XML related to the original UUID with TipoRelacion
   /// "01".
   /// </summary>
   public class creaxmlfacturadescuentos : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It creates its own context, loads the TimbradoNomina and Default
      /// stores, and marks itself main so cleanup closes the connections.
      /// </summary>
      public creaxmlfacturadescuentos( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme("K2B3");
      }

      /// <summary>
      /// Used when another object calls this procedure. It shares the caller's context, so the
      /// commit in executePrivate acts on that context's data stores. It leaves connections open on
      /// cleanup.
      /// </summary>
      public creaxmlfacturadescuentos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTimbradoNomina = context.GetDataStore("TimbradoNomina");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// This is the main entry point. It returns the new FacturasId in aP5_Ultimo and the XML path
      /// in aP6_NombreArchivo, which start as 0 and "".
      /// </summary>
      public void execute( string aP0_CveFteMT ,
                           int aP1_FacturaId ,
                           decimal aP2_ImporteDescuento ,
                           string aP3_FteIngresosDesDescuento ,
                           long aP4_CveFteIngresoDescuento ,
                           out int aP5_Ultimo ,
                           out string aP6_NombreArchivo )
      {
         this.AV9CveFteMT = aP0_CveFteMT;
         this.AV27FacturaId = aP1_FacturaId;
         this.AV28ImporteDescuento = aP2_ImporteDescuento;
         this.AV51FteIngresosDesDescuento = aP3_FteIngresosDesDescuento;
         this.AV53CveFteIngresoDescuento = aP4_CveFteIngresoDescuento;
         this.AV11Ultimo = 0 ;
         this.AV58NombreArchivo = "" ;
         initialize();
         executePrivate();
         aP5_Ultimo=this.AV11Ultimo;
         aP6_NombreArchivo=this.AV58NombreArchivo;
      }

      /// <summary>
      /// This works like execute but also returns the file path as the result, for callers that use
      /// the procedure as a function.
      /// </summary>
      public string executeUdp( string aP0_CveFteMT ,
                                int aP1_FacturaId ,
                                decimal aP2_ImporteDescuento ,
                                string aP3_FteIngresosDesDescuento ,
                                long aP4_CveFteIngresoDescuento ,
                                out int aP5_Ultimo )
      {
         this.AV9CveFteMT = aP0_CveFteMT;
         this.AV27FacturaId = aP1_FacturaId;
         this.AV28ImporteDescuento = aP2_ImporteDescuento;
         this.AV51FteIngresosDesDescuento = aP3_FteIngresosDesDescuento;
         this.AV53CveFteIngresoDescuento = aP4_CveFteIngresoDescuento;
         this.AV11Ultimo = 0 ;
         this.AV58NombreArchivo = "" ;
         initialize();
         executePrivate();
         aP5_Ultimo=this.AV11Ultimo;
         aP6_NombreArchivo=this.AV58NombreArchivo;
         return AV58NombreArchivo ;
      }

      public void executeSubmit( string aP0_CveFteMT ,
                                 int aP1_FacturaId ,
                                 decimal aP2_ImporteDescuento ,
                                 string aP3_FteIngresosDesDescuento ,
                                 long aP4_CveFteIngresoDescuento ,
                                 out int aP5_Ultimo ,
                                 out string aP6_NombreArchivo )
      {
         creaxmlfacturadescuentos objcreaxmlfacturadescuentos;
         objcreaxmlfacturadescuentos = new creaxmlfacturadescuentos();
         objcreaxmlfacturadescuentos.AV9CveFteMT = aP0_CveFteMT;
         objcreaxmlfacturadescuentos.AV27FacturaId = aP1_FacturaId;
         objcreaxmlfacturadescuentos.AV28ImporteDescuento = aP2_ImporteDescuento;
         objcreaxmlfacturadescuentos.AV51FteIngresosDesDescuento = aP3_FteIngresosDesDescuento;
         objcreaxmlfacturadescuentos.AV53CveFteIngresoDescuento = aP4_CveFteIngresoDescuento;
         objcreaxmlfacturadescuentos.AV11Ultimo = 0 ;
         objcreaxmlfacturadescuentos.AV58NombreArchivo = "" ;
         objcreaxmlfacturadescuentos.initialize();
         // The work runs on a thread pool thread with a separate instance built by the
         // parameterless constructor, so it has its own context and closes its own connections.
         // This call returns without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objcreaxmlfacturadescuentos);
         aP5_Ultimo=this.AV11Ultimo;
         aP6_NombreArchivo=this.AV58NombreArchivo;
      }

      /// <summary>
      /// Any exception from the queued run is logged to the event log under "Design" and not
      /// rethrown on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
             ((creaxmlfacturadescuentos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The registering user stored on the new header is always "OPERDEMO".
         AV47pUsuario = "OPERDEMO";
         // The preference is looked up by CveFteMT, the server's current year, "COATL" and
         // "RESTAHORAF". Its numeric value AV17ValNumPref is the hour offset used in S1137. Every
         // argument is passed by ref, so the callee can change AV9CveFteMT and
         // AV18EjercicioActual.
         AV18EjercicioActual = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
         GXt_char1 = "COATL";
         GXt_char2 = "RESTAHORAF";
         new locpreferencia(context ).execute( ref  AV9CveFteMT, ref  AV18EjercicioActual, ref  GXt_char1, ref  GXt_char2, ref  AV19ValTexPref, ref  AV17ValNumPref, ref  AV20ValOpcPref, ref  AV21Existe) ;
         /* Using cursor P005R2 */
         pr_default.execute(0, new Object[] {AV9CveFteMT, AV27FacturaId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A93FacturasId = P005R2_A93FacturasId[0];
            A1CveFteMT = P005R2_A1CveFteMT[0];
            A63DatosFuenteId = P005R2_A63DatosFuenteId[0];
            n63DatosFuenteId = P005R2_n63DatosFuenteId[0];
            A2ClienteId = P005R2_A2ClienteId[0];
            A308FacturasFormaDePago = P005R2_A308FacturasFormaDePago[0];
            n308FacturasFormaDePago = P005R2_n308FacturasFormaDePago[0];
            A74DatosFuenteCodigoPostal = P005R2_A74DatosFuenteCodigoPostal[0];
            A68DatosFuenteRFC = P005R2_A68DatosFuenteRFC[0];
            A306DatosFuenteRegimenFiscal = P005R2_A306DatosFuenteRegimenFiscal[0];
            n306DatosFuenteRegimenFiscal = P005R2_n306DatosFuenteRegimenFiscal[0];
            A7ClienteRFC = P005R2_A7ClienteRFC[0];
            A167FacturasUUID = P005R2_A167FacturasUUID[0];
            A171FacturasCorreoElectronico = P005R2_A171FacturasCorreoElectronico[0];
            A522FacturasNombreRFCGenerico = P005R2_A522FacturasNombreRFCGenerico[0];
            n522FacturasNombreRFCGenerico = P005R2_n522FacturasNombreRFCGenerico[0];
            A96SerieFolioId = P005R2_A96SerieFolioId[0];
            A95SerieId = P005R2_A95SerieId[0];
            A6ClienteRazonSocial = P005R2_A6ClienteRazonSocial[0];
            A17ClienteTipoPersona = P005R2_A17ClienteTipoPersona[0];
            A5ClienteApellidoMaterno = P005R2_A5ClienteApellidoMaterno[0];
            A4ClienteApellidoPaterno = P005R2_A4ClienteApellidoPaterno[0];
            A3ClienteNombre = P005R2_A3ClienteNombre[0];
            A67DatosFuenteRazonSocial = P005R2_A67DatosFuenteRazonSocial[0];
            A79DatosFuenteTipoPersona = P005R2_A79DatosFuenteTipoPersona[0];
            A66DatosFuenteApellidoMaterno = P005R2_A66DatosFuenteApellidoMaterno[0];
            A65DatosFuenteApellidoPaterno = P005R2_A65DatosFuenteApellidoPaterno[0];
            A64DatosFuenteNombre = P005R2_A64DatosFuenteNombre[0];
            A74DatosFuenteCodigoPostal = P005R2_A74DatosFuenteCodigoPostal[0];
            A68DatosFuenteRFC = P005R2_A68DatosFuenteRFC[0];
            A306DatosFuenteRegimenFiscal = P005R2_A306DatosFuenteRegimenFiscal[0];
            n306DatosFuenteRegimenFiscal = P005R2_n306DatosFuenteRegimenFiscal[0];
            A67DatosFuenteRazonSocial = P005R2_A67DatosFuenteRazonSocial[0];
            A79DatosFuenteTipoPersona = P005R2_A79DatosFuenteTipoPersona[0];
            A66DatosFuenteApellidoMaterno = P005R2_A66DatosFuenteApellidoMaterno[0];
            A65DatosFuenteApellidoPaterno = P005R2_A65DatosFuenteApellidoPaterno[0];
            A64DatosFuenteNombre = P005R2_A64DatosFuenteNombre[0];
            A7ClienteRFC = P005R2_A7ClienteRFC[0];
            A6ClienteRazonSocial = P005R2_A6ClienteRazonSocial[0];
            A17ClienteTipoPersona = P005R2_A17ClienteTipoPersona[0];
            A5ClienteApellidoMaterno = P005R2_A5ClienteApellidoMaterno[0];
            A4ClienteApellidoPaterno = P005R2_A4ClienteApellidoPaterno[0];
            A3ClienteNombre = P005R2_A3ClienteNombre[0];
            // Series and folio are trimmed and joined with no separator, so "FAC" and 42 give
            // "FAC42". This value names the XML file in S12111.
            A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0));
            // Type "F" joins first name and both surnames with single spaces, and "M" uses the
            // business name. Any other type leaves the name empty. Trim strips the padding of the
            // fixed-length columns.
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
            // The issuer's name follows the same F/M/other rule as the client's.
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
            // These copies outlive the cursor and carry the original invoice's data into S1137 and
            // S12111. A114SerieFolioFactura itself is read again in S12111.
            AV49Emisor = A63DatosFuenteId;
            AV50Receptor = A2ClienteId;
            AV10FacturasFormaDePago = A308FacturasFormaDePago;
            AV22SerieId = A95SerieId;
            AV12SerieFolioId = A96SerieFolioId;
            AV38DatosFuenteCodigoPostal = A74DatosFuenteCodigoPostal;
            AV39DatosFuenteRFC = A68DatosFuenteRFC;
            AV40DatosFuenteNombreCompleto = A87DatosFuenteNombreCompleto;
            AV41DatosFuenteRegimenFiscal = A306DatosFuenteRegimenFiscal;
            AV42ClienteRFC = A7ClienteRFC;
            AV43ClienteNombreCompleto = A23ClienteNombreCompleto;
            AV45FacturasUUID = A167FacturasUUID;
            AV48CorreoElectronico = A171FacturasCorreoElectronico;
            AV55FacturasNombreRFCGenerico = A522FacturasNombreRFCGenerico;
            AV57SerieFolioFactura = A114SerieFolioFactura;
            // Only the first row is used, and the WHERE fixes both key columns. If no invoice
            // matches, the loop body never runs. The copied fields then keep their initialize()
            // values (empty strings, zero ids), and S1137 writes those into the new header.
            if (true) break;
         }
         pr_default.close(0);
         // S1137 inserts the header and detail rows, then S12111 writes the XML. This order is
         // required because S12111 uses the "-D" series, folio and adjusted time that S1137
         // builds.
         S1137( ) ;
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         S12111( ) ;
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // Both inserts are committed together here, after the XML file has already been closed.
         // The returnInSub exits above leave through cleanup without this commit.
         context.CommitDataStores("CreaXMLFacturaDescuentos");
         this.cleanup();
      }

      protected void S1137( )
      {
         // The counter is reset so that an empty result yields 0 before the increment below.
         AV11Ultimo = 0 ;
         /* Using cursor P005R3 */
         pr_default.execute(1, new Object[] {AV9CveFteMT});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1CveFteMT = P005R3_A1CveFteMT[0];
            A93FacturasId = P005R3_A93FacturasId[0];
            A40000GXC1 = P005R3_A40000GXC1[0];
            AV11Ultimo = A40000GXC1;
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The next number is the highest FacturasId under this CveFteMT plus one, so a maximum of
         // 57 gives 58. P005R3 groups by CveFteMT, so a key with no invoices returns no row. The
         // loop then never runs and the new invoice gets 1.
         AV11Ultimo = (int)(AV11Ultimo+1);
         // SerieId "FAC" gives "FAC-D" and folio 42 gives "42-D". Both feed the header's
         // parcialidad fields and the XML Serie and Folio attributes, so they stay in step.
         AV13FacturasSerieDescuento = StringUtil.Trim( AV22SerieId) + "-D";
         AV14FacturasFolioDescuento = StringUtil.Trim( StringUtil.Str( (decimal)(AV12SerieFolioId), 10, 0)) + "-D";
         // The hour is moved back by the RESTAHORAF numeric preference. Server hour 14 with
         // preference 1 gives 13, and the lines below form "13:05:09". That string is stored as
         // the impression time and reused for the XML Fecha.
         AV62FechaHoraAjustada = DateTimeUtil.ServerNow( context, "DEFAULT").AddHours( -(double)(AV17ValNumPref));
         AV15Hora = (short)(DateTimeUtil.Hour( AV62FechaHoraAjustada));
         AV16Minuto = (short)(DateTimeUtil.Minute( DateTimeUtil.ServerNow( context, "DEFAULT")));
         AV23Second = (short)(DateTimeUtil.Second( DateTimeUtil.ServerNow( context, "DEFAULT")));
         AV24FacturaHoraImpresion = context.localUtil.Format( (decimal)(AV15Hora), "99") + ":" + context.localUtil.Format( (decimal)(AV16Minuto), "99") + ":" + context.localUtil.Format( (decimal)(AV23Second), "99");
         AV25FacturasFechaTimbrado = DateTime.MinValue;
         AV26FacturasFechaCancela = DateTime.MinValue;
         A1CveFteMT = AV9CveFteMT;
         A93FacturasId = AV11Ultimo;
         A63DatosFuenteId = AV49Emisor;
         n63DatosFuenteId = false;
         A2ClienteId = AV50Receptor;
         A95SerieId = AV22SerieId;
         A96SerieFolioId = AV12SerieFolioId;
         A123FacturasCadenaOriginal = "";
         A117FacturasEstado = "N";
         A118FacturasFechaRegistro = DateTimeUtil.ServerDate( context, "DEFAULT");
         A119FacturasFechaHoraRegistro = context.localUtil.ServerTime( context, "DEFAULT");
         A122FacturasSelloDigital = "";
         A171FacturasCorreoElectronico = AV48CorreoElectronico;
         A172FacturasUsuarioRegistro = AV47pUsuario;
         // The type "E", the reference "17", method "PUE" and use "P01" set on this row match
         // TipoDeComprobante, FormaPago, MetodoPago and UsoCFDI written in S12111. A change on one
         // side needs the same change on the other.
         A236FacturasTipoComprobante = "E";
         n236FacturasTipoComprobante = false;
         // Description "X" with invoice 123 gives "X Factura: 123". The id is formatted with width
         // 6.
         A468FacturasObservRecibo = StringUtil.Trim( AV51FteIngresosDesDescuento) + " Factura: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV27FacturaId), 6, 0));
         n468FacturasObservRecibo = false;
         // A false n-flag binds the value rather than NULL, so FormaDePago is stored as an empty
         // string.
         A308FacturasFormaDePago = "";
         n308FacturasFormaDePago = false;
         A469FacturaReferenciaPago = "17";
         n469FacturaReferenciaPago = false;
         A463FacturasMetodoPago = "PUE";
         n463FacturasMetodoPago = false;
         A464FacturasUsoCFDI = "P01";
         n464FacturasUsoCFDI = false;
         // OrigenParcialidad stores the original invoice id, linking the two rows in the database
         // as the UUID links them in the XML.
         A465FacturasOrigenParcialidad = AV27FacturaId;
         n465FacturasOrigenParcialidad = false;
         A466FacturasSerieParcialidad = AV13FacturasSerieDescuento;
         n466FacturasSerieParcialidad = false;
         A467FacturasFolioParcialidad = AV14FacturasFolioDescuento;
         n467FacturasFolioParcialidad = false;
         A120FacturasFechaImpresion = AV62FechaHoraAjustada.Date;
         A121FacturasFechaHoraImpresion = AV24FacturaHoraImpresion;
         // The new row starts unstamped. UUID, seals, and stamp and cancellation times are empty,
         // and both dates hold DateTime.MinValue.
         A167FacturasUUID = "";
         A168FacturasFechaTimbrado = AV25FacturasFechaTimbrado;
         A169FacturasHoraTimbrado = "";
         A170FacturasXMLCadena = "";
         A173FacturasSelloSAT = "";
         A174FacturasFechaCancela = AV26FacturasFechaCancela;
         A175FacturasHoraCancela = "";
         A176FacturasUsuarioCancela = "";
         A177FacturasSelloCancela = "";
         A522FacturasNombreRFCGenerico = AV55FacturasNombreRFCGenerico;
         n522FacturasNombreRFCGenerico = false;
         /* Using cursor P005R4 */
         pr_default.execute(2, new Object[] {A1CveFteMT, A93FacturasId, A95SerieId, A96SerieFolioId, A117FacturasEstado, A118FacturasFechaRegistro, A119FacturasFechaHoraRegistro, A120FacturasFechaImpresion, A121FacturasFechaHoraImpresion, A122FacturasSelloDigital, A123FacturasCadenaOriginal, A2ClienteId, n63DatosFuenteId, A63DatosFuenteId, A167FacturasUUID, A168FacturasFechaTimbrado, A169FacturasHoraTimbrado, A170FacturasXMLCadena, A171FacturasCorreoElectronico, A172FacturasUsuarioRegistro, A173FacturasSelloSAT, A174FacturasFechaCancela, A175FacturasHoraCancela, A176FacturasUsuarioCancela, A177FacturasSelloCancela, n236FacturasTipoComprobante, A236FacturasTipoComprobante, n308FacturasFormaDePago, A308FacturasFormaDePago, n463FacturasMetodoPago, A463FacturasMetodoPago, n464FacturasUsoCFDI, A464FacturasUsoCFDI, n465FacturasOrigenParcialidad, A465FacturasOrigenParcialidad, n466FacturasSerieParcialidad, A466FacturasSerieParcialidad, n467FacturasFolioParcialidad, A467FacturasFolioParcialidad, n468FacturasObservRecibo, A468FacturasObservRecibo, n469FacturaReferenciaPago, A469FacturaReferenciaPago, n522FacturasNombreRFCGenerico, A522FacturasNombreRFCGenerico});
         pr_default.close(2);
         // Insert status 1 sets Gx_err to 1, loads the GXM_noupdate message and ends the routine
         // without the detail insert; any other status clears both.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            returnInSub = true;
            if (true) return;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A1CveFteMT = AV9CveFteMT;
         A93FacturasId = AV11Ultimo;
         A94FacturaDetalleId = 1;
         // The product key "93161700" and unit "C62" must agree with ClaveProdServ and ClaveUnidad
         // on the XML Concepto.
         A30BienesServiciosId = "93161700";
         // Price equals the discount, quantity is 1 and the line discount is 0, so the line total
         // equals the discount amount.
         A97FacturaDetalleBienServicioPrecio = AV28ImporteDescuento;
         A98FacturaDetalleCantidad = 1;
         A99FacturaDetalleDescuentoBienServicio = 0;
         A110FacturaDetalleDescripcionExt = StringUtil.Trim( AV51FteIngresosDesDescuento);
         A418FacturaDetalleUnidadMedida = "C62";
         n418FacturaDetalleUnidadMedida = false;
         A462FacturaDetalleFteIngreso = AV53CveFteIngresoDescuento;
         n462FacturaDetalleFteIngreso = false;
         /* Using cursor P005R5 */
         pr_default.execute(3, new Object[] {A1CveFteMT, A93FacturasId, A94FacturaDetalleId, A30BienesServiciosId, A97FacturaDetalleBienServicioPrecio, A98FacturaDetalleCantidad, A99FacturaDetalleDescuentoBienServicio, A110FacturaDetalleDescripcionExt, n418FacturaDetalleUnidadMedida, A418FacturaDetalleUnidadMedida, n462FacturaDetalleFteIngreso, A462FacturaDetalleFteIngreso});
         pr_default.close(3);
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// This routine writes the XML and depends on AV13, AV14 and AV24 having been set by S1137.
      /// </summary>
      protected void S12111( )
      {
         AV57SerieFolioFactura = A114SerieFolioFactura;
         // The file is named after the original invoice's series and folio (A114 from the read in
         // executePrivate), not after the new number. SerieId "FAC" with folio 42 gives
         // "./certificados_llaves/XMLCFDI/FAC42_Descuento.xml", resolved against the physical path
         // handed to the writer in initialize().
         AV58NombreArchivo = "./certificados_llaves/XMLCFDI/" + StringUtil.Trim( AV57SerieFolioFactura) + "_Descuento.xml";
         AV59XML.Open(AV58NombreArchivo);
         AV59XML.WriteRawText("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
         AV59XML.WriteNSStartElement("Comprobante", "cfdi", "http://www.sat.gob.mx/cfd/3");
         AV59XML.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
         AV59XML.WriteAttribute("xsi:schemaLocation", "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd");
         AV30Ejercicio = (short)(DateTimeUtil.Year( AV62FechaHoraAjustada));
         AV31Mes = (short)(DateTimeUtil.Month( AV62FechaHoraAjustada));
         AV32Dia = (short)(DateTimeUtil.Day( AV62FechaHoraAjustada));
         // Month and day are zero-padded, so month 3 becomes "03" and day 7 becomes "07". With the
         // year and the hh:mm:ss from S1137 they form Fecha as yyyy-MM-ddThh:mm:ss. The date and
         // the time both carry the hour offset.
         if ( AV31Mes < 10 )
         {
            AV33StringMes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31Mes), 10, 0));
         }
         else
         {
            AV33StringMes = StringUtil.Trim( StringUtil.Str( (decimal)(AV31Mes), 10, 0));
         }
         if ( AV32Dia < 10 )
         {
            AV34StringDia = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(AV32Dia), 10, 0));
         }
         else
         {
            AV34StringDia = StringUtil.Trim( StringUtil.Str( (decimal)(AV32Dia), 10, 0));
         }
         AV35FechaHora = StringUtil.Trim( StringUtil.Str( (decimal)(AV30Ejercicio), 10, 0)) + "-" + StringUtil.Trim( AV33StringMes) + "-" + StringUtil.Trim( AV34StringDia) + "T" + StringUtil.Trim( AV24FacturaHoraImpresion);
         AV59XML.WriteAttribute("Version", "3.3");
         AV59XML.WriteAttribute("Serie", StringUtil.Trim( AV13FacturasSerieDescuento));
         AV59XML.WriteAttribute("Folio", StringUtil.Trim( AV14FacturasFolioDescuento));
         AV59XML.WriteAttribute("Fecha", StringUtil.Trim( AV35FechaHora));
         AV59XML.WriteAttribute("FormaPago", "17");
         // No tax nodes are written, so SubTotal and Total both equal the discount. Str with 14,2
         // keeps two decimals, so 150.5 becomes "150.50" after Trim.
         AV36Subtotal = AV28ImporteDescuento;
         AV37Total = AV28ImporteDescuento;
         AV59XML.WriteAttribute("SubTotal", StringUtil.Trim( StringUtil.Str( AV36Subtotal, 14, 2)));
         AV59XML.WriteAttribute("Moneda", "MXN");
         AV59XML.WriteAttribute("Total", StringUtil.Trim( StringUtil.Str( AV37Total, 14, 2)));
         AV59XML.WriteAttribute("TipoDeComprobante", "E");
         AV59XML.WriteAttribute("MetodoPago", "PUE");
         // LugarExpedicion is the issuer's postal code.
         AV59XML.WriteAttribute("LugarExpedicion", StringUtil.Trim( AV38DatosFuenteCodigoPostal));
         AV59XML.WriteNSStartElement("CfdiRelacionados", "cfdi", "http://www.sat.gob.mx/cfd/3");
         AV59XML.WriteAttribute("TipoRelacion", "01");
         // CfdiRelacionado gets no WriteEndElement of its own; the one below closes
         // CfdiRelacionados. Its UUID is the original invoice's FacturasUUID, which links this
         // note to that invoice.
         AV59XML.WriteNSElement("CfdiRelacionado", "http://www.sat.gob.mx/cfd/3", "");
         AV59XML.WriteAttribute("UUID", StringUtil.Trim( AV45FacturasUUID));
         AV59XML.WriteEndElement();
         AV59XML.WriteNSStartElement("Emisor", "cfdi", "http://www.sat.gob.mx/cfd/3");
         AV59XML.WriteAttribute("Rfc", StringUtil.Trim( AV39DatosFuenteRFC));
         // AV52UTF8 is shared by every ppasautf8 call, so each attribute write must come directly
         // after its own call.
         new ppasautf8(context ).execute(  AV40DatosFuenteNombreCompleto, out  AV52UTF8) ;
         AV59XML.WriteAttribute("Nombre", StringUtil.Trim( AV52UTF8));
         new ppasautf8(context ).execute(  AV41DatosFuenteRegimenFiscal, out  AV52UTF8) ;
         AV59XML.WriteAttribute("RegimenFiscal", StringUtil.Trim( AV52UTF8));
         AV59XML.WriteEndElement();
         AV59XML.WriteNSStartElement("Receptor", "cfdi", "http://www.sat.gob.mx/cfd/3");
         // S131 must run before the comparison below because it fills AV56RFCGenerico.
         AV54RFCReceptor = AV42ClienteRFC;
         S131( ) ;
         if ( returnInSub )
         {
            if (true) return;
         }
         AV59XML.WriteAttribute("Rfc", StringUtil.Trim( AV42ClienteRFC));
         // The generic-recipient name replaces the client's full name only when the trimmed client
         // RFC equals the RFC kept by S131 and the invoice holds a non-blank generic name. In
         // every other case the client's full name is written.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV56RFCGenerico), StringUtil.Trim( AV54RFCReceptor)) == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV55FacturasNombreRFCGenerico)) )
         {
            new ppasautf8(context ).execute(  AV55FacturasNombreRFCGenerico, out  AV52UTF8) ;
         }
         else
         {
            new ppasautf8(context ).execute(  AV43ClienteNombreCompleto, out  AV52UTF8) ;
         }
         AV59XML.WriteAttribute("Nombre", StringUtil.Trim( AV52UTF8));
         AV59XML.WriteAttribute("UsoCFDI", "P01");
         AV59XML.WriteEndElement();
         AV59XML.WriteNSStartElement("Conceptos", "cfdi", "http://www.sat.gob.mx/cfd/3");
         AV59XML.WriteNSElement("Concepto", "http://www.sat.gob.mx/cfd/3", "");
         AV59XML.WriteAttribute("ClaveProdServ", "93161700");
         // NoIdentificacion is the income-source key as a whole number of width 10, so 5021
         // becomes "5021".
         AV59XML.WriteAttribute("NoIdentificacion", StringUtil.Trim( StringUtil.Str( (decimal)(AV53CveFteIngresoDescuento), 10, 0)));
         AV61CantidadFactura = 1;
         AV59XML.WriteAttribute("Cantidad", StringUtil.Trim( StringUtil.Str( (decimal)(AV61CantidadFactura), 4, 0)));
         AV59XML.WriteAttribute("ClaveUnidad", "C62");
         AV59XML.WriteAttribute("Unidad", "ACT");
         new ppasautf8(context ).execute(  AV51FteIngresosDesDescuento, out  AV52UTF8) ;
         AV59XML.WriteAttribute("Descripcion", StringUtil.Trim( AV52UTF8));
         AV59XML.WriteAttribute("ValorUnitario", StringUtil.Trim( StringUtil.Str( AV28ImporteDescuento, 14, 2)));
         AV59XML.WriteAttribute("Importe", StringUtil.Trim( StringUtil.Str( AV28ImporteDescuento, 14, 2)));
         // This closes Conceptos and the next call closes the Comprobante root. Concepto, written
         // with WriteNSElement, has no end call of its own.
         AV59XML.WriteEndElement();
         AV59XML.WriteEndElement();
         AV59XML.Close();
      }

      /// <summary>
      /// S131 reads every RFCReceptorMasivo row for all CveFteMT values, ordered by CveFteMT and
      /// then id. Each row overwrites AV56RFCGenerico, so only the RFC of the last row in that
      /// order is kept. An empty table leaves the value set by initialize().
      /// </summary>
      protected void S131( )
      {
         /* Using cursor P005R6 */
         pr_default.execute(4);
         while ( (pr_default.getStatus(4) != 101) )
         {
            A523RFCReceptorMasivoId = P005R6_A523RFCReceptorMasivoId[0];
            A525RFCReceptorMasivoRFC = P005R6_A525RFCReceptorMasivoRFC[0];
            A1CveFteMT = P005R6_A1CveFteMT[0];
            AV56RFCGenerico = A525RFCReceptorMasivoRFC;
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain); exitApplication
      /// is called in both cases.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The one-element buffers are allocated before pr_default because the provider fills exactly
      /// these arrays. Their order in the table below must match the buf indexes used in
      /// getResults.
      /// </summary>
      public override void initialize( )
      {
         AV47pUsuario = "";
         GXt_char1 = "";
         AV19ValTexPref = "";
         AV20ValOpcPref = "";
         AV21Existe = "";
         scmdbuf = "";
         P005R2_A93FacturasId = new int[1] ;
         P005R2_A1CveFteMT = new String[] {""} ;
         P005R2_A63DatosFuenteId = new int[1] ;
         P005R2_n63DatosFuenteId = new bool[] {false} ;
         P005R2_A2ClienteId = new long[1] ;
         P005R2_A308FacturasFormaDePago = new String[] {""} ;
         P005R2_n308FacturasFormaDePago = new bool[] {false} ;
         P005R2_A74DatosFuenteCodigoPostal = new String[] {""} ;
         P005R2_A68DatosFuenteRFC = new String[] {""} ;
         P005R2_A306DatosFuenteRegimenFiscal = new String[] {""} ;
         P005R2_n306DatosFuenteRegimenFiscal = new bool[] {false} ;
         P005R2_A7ClienteRFC = new String[] {""} ;
         P005R2_A167FacturasUUID = new String[] {""} ;
         P005R2_A171FacturasCorreoElectronico = new String[] {""} ;
         P005R2_A522FacturasNombreRFCGenerico = new String[] {""} ;
         P005R2_n522FacturasNombreRFCGenerico = new bool[] {false} ;
         P005R2_A96SerieFolioId = new long[1] ;
         P005R2_A95SerieId = new String[] {""} ;
         P005R2_A6ClienteRazonSocial = new String[] {""} ;
         P005R2_A17ClienteTipoPersona = new String[] {""} ;
         P005R2_A5ClienteApellidoMaterno = new String[] {""} ;
         P005R2_A4ClienteApellidoPaterno = new String[] {""} ;
         P005R2_A3ClienteNombre = new String[] {""} ;
         P005R2_A67DatosFuenteRazonSocial = new String[] {""} ;
         P005R2_A79DatosFuenteTipoPersona = new String[] {""} ;
         P005R2_A66DatosFuenteApellidoMaterno = new String[] {""} ;
         P005R2_A65DatosFuenteApellidoPaterno = new String[] {""} ;
         P005R2_A64DatosFuenteNombre = new String[] {""} ;
         A1CveFteMT = "";
         A308FacturasFormaDePago = "";
         A74DatosFuenteCodigoPostal = "";
         A68DatosFuenteRFC = "";
         A306DatosFuenteRegimenFiscal = "";
         A7ClienteRFC = "";
         A167FacturasUUID = "";
         A171FacturasCorreoElectronico = "";
         A522FacturasNombreRFCGenerico = "";
         A95SerieId = "";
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
         A114SerieFolioFactura = "";
         A23ClienteNombreCompleto = "";
         A87DatosFuenteNombreCompleto = "";
         AV10FacturasFormaDePago = "";
         AV22SerieId = "";
         AV38DatosFuenteCodigoPostal = "";
         AV39DatosFuenteRFC = "";
         AV40DatosFuenteNombreCompleto = "";
         AV41DatosFuenteRegimenFiscal = "";
         AV42ClienteRFC = "";
         AV43ClienteNombreCompleto = "";
         AV45FacturasUUID = "";
         AV48CorreoElectronico = "";
         AV55FacturasNombreRFCGenerico = "";
         AV57SerieFolioFactura = "";
         P005R3_A1CveFteMT = new String[] {""} ;
         P005R3_A93FacturasId = new int[1] ;
         P005R3_A40000GXC1 = new int[1] ;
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
         A175FacturasHoraCancela = "";
         A176FacturasUsuarioCancela = "";
         A177FacturasSelloCancela = "";
         Gx_emsg = "";
         A30BienesServiciosId = "";
         A110FacturaDetalleDescripcionExt = "";
         A418FacturaDetalleUnidadMedida = "";
         // The writer resolves the relative file name against the application's physical path.
         AV59XML = new GXXMLWriter(context.GetPhysicalPath());
         AV33StringMes = "";
         AV34StringDia = "";
         AV35FechaHora = "";
         AV52UTF8 = "";
         AV54RFCReceptor = "";
         AV56RFCGenerico = "";
         GXt_char2 = "";
         P005R6_A523RFCReceptorMasivoId = new int[1] ;
         P005R6_A525RFCReceptorMasivoRFC = new String[] {""} ;
         P005R6_A1CveFteMT = new String[] {""} ;
         A525RFCReceptorMasivoRFC = "";
         // There is one entry per cursor, in def order. The insert cursors 2 and 3 return no
         // columns, so their lists are empty.
         pr_default = new DataStoreProvider(context, new creaxmlfacturadescuentos__default(),
            new Object[][] {
                new Object[] {
               P005R2_A93FacturasId, P005R2_A1CveFteMT, P005R2_A63DatosFuenteId, P005R2_n63DatosFuenteId, P005R2_A2ClienteId, P005R2_A308FacturasFormaDePago, P005R2_n308FacturasFormaDePago, P005R2_A74DatosFuenteCodigoPostal, P005R2_A68DatosFuenteRFC, P005R2_A306DatosFuenteRegimenFiscal,
               P005R2_n306DatosFuenteRegimenFiscal, P005R2_A7ClienteRFC, P005R2_A167FacturasUUID, P005R2_A171FacturasCorreoElectronico, P005R2_A522FacturasNombreRFCGenerico, P005R2_n522FacturasNombreRFCGenerico, P005R2_A96SerieFolioId, P005R2_A95SerieId, P005R2_A6ClienteRazonSocial, P005R2_A17ClienteTipoPersona,
               P005R2_A5ClienteApellidoMaterno, P005R2_A4ClienteApellidoPaterno, P005R2_A3ClienteNombre, P005R2_A67DatosFuenteRazonSocial, P005R2_A79DatosFuenteTipoPersona, P005R2_A66DatosFuenteApellidoMaterno, P005R2_A65DatosFuenteApellidoPaterno, P005R2_A64DatosFuenteNombre
               }
               , new Object[] {
               P005R3_A1CveFteMT, P005R3_A93FacturasId, P005R3_A40000GXC1
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P005R6_A523RFCReceptorMasivoId, P005R6_A525RFCReceptorMasivoRFC, P005R6_A1CveFteMT
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV18EjercicioActual ;
      private short AV15Hora ;
      private short AV16Minuto ;
      private short AV23Second ;
      private short AV30Ejercicio ;
      private short AV31Mes ;
      private short AV32Dia ;
      private short AV61CantidadFactura ;
      private int AV27FacturaId ;
      private int A93FacturasId ;
      private int A63DatosFuenteId ;
      private int AV49Emisor ;
      private int AV11Ultimo ;
      private int A40000GXC1 ;
      private int GX_INS9 ;
      private int A465FacturasOrigenParcialidad ;
      private int GX_INS7 ;
      private int A94FacturaDetalleId ;
      private int A523RFCReceptorMasivoId ;
      private long AV53CveFteIngresoDescuento ;
      private long A2ClienteId ;
      private long A96SerieFolioId ;
      private long AV50Receptor ;
      private long AV12SerieFolioId ;
      private long A462FacturaDetalleFteIngreso ;
      private decimal AV28ImporteDescuento ;
      private decimal AV17ValNumPref ;
      private decimal A97FacturaDetalleBienServicioPrecio ;
      private decimal A98FacturaDetalleCantidad ;
      private decimal A99FacturaDetalleDescuentoBienServicio ;
      private decimal AV36Subtotal ;
      private decimal AV37Total ;
      private String AV9CveFteMT ;
      private String AV58NombreArchivo ;
      private String AV47pUsuario ;
      private String GXt_char1 ;
      private String AV19ValTexPref ;
      private String AV20ValOpcPref ;
      private String AV21Existe ;
      private String scmdbuf ;
      private String A1CveFteMT ;
      private String A74DatosFuenteCodigoPostal ;
      private String A68DatosFuenteRFC ;
      private String A7ClienteRFC ;
      private String A167FacturasUUID ;
      private String A171FacturasCorreoElectronico ;
      private String A95SerieId ;
      private String A6ClienteRazonSocial ;
      private String A17ClienteTipoPersona ;
      private String A5ClienteApellidoMaterno ;
      private String A4ClienteApellidoPaterno ;
      private String A3ClienteNombre ;
      private String A67DatosFuenteRazonSocial ;
      private String A79DatosFuenteTipoPersona ;
      private String A66DatosFuenteApellidoMaterno ;
      private String A65DatosFuenteApellidoPaterno ;
      private String A64DatosFuenteNombre ;
      private String A114SerieFolioFactura ;
      private String A23ClienteNombreCompleto ;
      private String A87DatosFuenteNombreCompleto ;
      private String AV22SerieId ;
      private String AV38DatosFuenteCodigoPostal ;
      private String AV39DatosFuenteRFC ;
      private String AV40DatosFuenteNombreCompleto ;
      private String AV42ClienteRFC ;
      private String AV43ClienteNombreCompleto ;
      private String AV45FacturasUUID ;
      private String AV48CorreoElectronico ;
      private String AV57SerieFolioFactura ;
      private String AV13FacturasSerieDescuento ;
      private String AV14FacturasFolioDescuento ;
      private String AV24FacturaHoraImpresion ;
      private String A117FacturasEstado ;
      private String A119FacturasFechaHoraRegistro ;
      private String A172FacturasUsuarioRegistro ;
      private String A236FacturasTipoComprobante ;
      private String A463FacturasMetodoPago ;
      private String A464FacturasUsoCFDI ;
      private String A466FacturasSerieParcialidad ;
      private String A467FacturasFolioParcialidad ;
      private String A121FacturasFechaHoraImpresion ;
      private String A169FacturasHoraTimbrado ;
      private String A175FacturasHoraCancela ;
      private String A176FacturasUsuarioCancela ;
      private String Gx_emsg ;
      private String A30BienesServiciosId ;
      private String A418FacturaDetalleUnidadMedida ;
      private String AV33StringMes ;
      private String AV34StringDia ;
      private String AV35FechaHora ;
      private String AV54RFCReceptor ;
      private String AV56RFCGenerico ;
      private String GXt_char2 ;
      private String A525RFCReceptorMasivoRFC ;
      private DateTime AV25FacturasFechaTimbrado ;
      private DateTime AV26FacturasFechaCancela ;
      private DateTime A118FacturasFechaRegistro ;
      private DateTime A120FacturasFechaImpresion ;
      private DateTime A168FacturasFechaTimbrado ;
      private DateTime A174FacturasFechaCancela ;
      private DateTime AV62FechaHoraAjustada ;
      private bool n63DatosFuenteId ;
      private bool n308FacturasFormaDePago ;
      private bool n306DatosFuenteRegimenFiscal ;
      private bool n522FacturasNombreRFCGenerico ;
      private bool returnInSub ;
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
      private String A123FacturasCadenaOriginal ;
      private String A122FacturasSelloDigital ;
      private String A170FacturasXMLCadena ;
      private String A173FacturasSelloSAT ;
      private String A177FacturasSelloCancela ;
      private String A110FacturaDetalleDescripcionExt ;
      private String AV52UTF8 ;
      private String AV51FteIngresosDesDescuento ;
      private String A308FacturasFormaDePago ;
      private String A306DatosFuenteRegimenFiscal ;
      private String A522FacturasNombreRFCGenerico ;
      private String AV10FacturasFormaDePago ;
      private String AV41DatosFuenteRegimenFiscal ;
      private String AV55FacturasNombreRFCGenerico ;
      private String A468FacturasObservRecibo ;
      private String A469FacturaReferenciaPago ;
      private IGxDataStore dsTimbradoNomina ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P005R2_A93FacturasId ;
      private String[] P005R2_A1CveFteMT ;
      private int[] P005R2_A63DatosFuenteId ;
      private bool[] P005R2_n63DatosFuenteId ;
      private long[] P005R2_A2ClienteId ;
      private String[] P005R2_A308FacturasFormaDePago ;
      private bool[] P005R2_n308FacturasFormaDePago ;
      private String[] P005R2_A74DatosFuenteCodigoPostal ;
      private String[] P005R2_A68DatosFuenteRFC ;
      private String[] P005R2_A306DatosFuenteRegimenFiscal ;
      private bool[] P005R2_n306DatosFuenteRegimenFiscal ;
      private String[] P005R2_A7ClienteRFC ;
      private String[] P005R2_A167FacturasUUID ;
      private String[] P005R2_A171FacturasCorreoElectronico ;
      private String[] P005R2_A522FacturasNombreRFCGenerico ;
      private bool[] P005R2_n522FacturasNombreRFCGenerico ;
      private long[] P005R2_A96SerieFolioId ;
      private String[] P005R2_A95SerieId ;
      private String[] P005R2_A6ClienteRazonSocial ;
      private String[] P005R2_A17ClienteTipoPersona ;
      private String[] P005R2_A5ClienteApellidoMaterno ;
      private String[] P005R2_A4ClienteApellidoPaterno ;
      private String[] P005R2_A3ClienteNombre ;
      private String[] P005R2_A67DatosFuenteRazonSocial ;
      private String[] P005R2_A79DatosFuenteTipoPersona ;
      private String[] P005R2_A66DatosFuenteApellidoMaterno ;
      private String[] P005R2_A65DatosFuenteApellidoPaterno ;
      private String[] P005R2_A64DatosFuenteNombre ;
      private String[] P005R3_A1CveFteMT ;
      private int[] P005R3_A93FacturasId ;
      private int[] P005R3_A40000GXC1 ;
      private int[] P005R6_A523RFCReceptorMasivoId ;
      private String[] P005R6_A525RFCReceptorMasivoRFC ;
      private String[] P005R6_A1CveFteMT ;
      private int aP5_Ultimo ;
      private String aP6_NombreArchivo ;
      private GXXMLWriter AV59XML ;
   }

#if false // Second copy of creaxmlfacturadescuentos__default; the build uses creaxmlfacturadescuentos__default.cs (FE tables of reorg).
   /// <summary>
   /// This class holds the cursor definitions and parameter binding for the procedure's five
   /// statements, indexed 0 to 4 as used by pr_default.execute.
   /// </summary>
   public class creaxmlfacturadescuentos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order must match def: 0, 1 and 4 are reads, 2 and 3 are inserts.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// def is static, built once on first use and then shared by all instances.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP005R2;
          prmP005R2 = new Object[] {
          new ParDef("AV9CveFteMT",GXType.Char,3,0) ,
          new ParDef("AV27FacturaId",GXType.Int32,8,0)
          };
          Object[] prmP005R3;
          prmP005R3 = new Object[] {
          new ParDef("AV9CveFteMT",GXType.Char,3,0)
          };
          Object[] prmP005R4;
          prmP005R4 = new Object[] {
          new ParDef("A1CveFteMT",GXType.Char,3,0) ,
          new ParDef("A93FacturasId",GXType.Int32,8,0) ,
          new ParDef("A95SerieId",GXType.Char,25,0) ,
          new ParDef("A96SerieFolioId",GXType.Int64,10,0) ,
          new ParDef("A117FacturasEstado",GXType.Char,30,0) ,
          new ParDef("A118FacturasFechaRegistro",GXType.Date,8,0) ,
          new ParDef("A119FacturasFechaHoraRegistro",GXType.Char,8,0) ,
          new ParDef("A120FacturasFechaImpresion",GXType.Date,8,0) ,
          new ParDef("A121FacturasFechaHoraImpresion",GXType.Char,8,0) ,
          new ParDef("A122FacturasSelloDigital",GXType.VarChar,50,0) ,
          new ParDef("A123FacturasCadenaOriginal",GXType.NVarChar,300,0) ,
          new ParDef("A2ClienteId",GXType.Int64,10,0) ,
          new ParDef("A63DatosFuenteId",GXType.Int32,8,0){Nullable=true} ,
          new ParDef("A167FacturasUUID",GXType.Char,50,0) ,
          new ParDef("A168FacturasFechaTimbrado",GXType.Date,8,0) ,
          new ParDef("A169FacturasHoraTimbrado",GXType.Char,8,0) ,
          new ParDef("A170FacturasXMLCadena",GXType.VarChar,500,0) ,
          new ParDef("A171FacturasCorreoElectronico",GXType.Char,100,0) ,
          new ParDef("A172FacturasUsuarioRegistro",GXType.Char,30,0) ,
          new ParDef("A173FacturasSelloSAT",GXType.VarChar,500,0) ,
          new ParDef("A174FacturasFechaCancela",GXType.Date,8,0) ,
          new ParDef("A175FacturasHoraCancela",GXType.Char,8,0) ,
          new ParDef("A176FacturasUsuarioCancela",GXType.Char,30,0) ,
          new ParDef("A177FacturasSelloCancela",GXType.VarChar,500,0) ,
          new ParDef("A236FacturasTipoComprobante",GXType.Char,1,0){Nullable=true} ,
          new ParDef("A308FacturasFormaDePago",GXType.Char,2,0){Nullable=true} ,
          new ParDef("A463FacturasMetodoPago",GXType.Char,3,0){Nullable=true} ,
          new ParDef("A464FacturasUsoCFDI",GXType.Char,3,0){Nullable=true} ,
          new ParDef("A465FacturasOrigenParcialidad",GXType.Int32,8,0){Nullable=true} ,
          new ParDef("A466FacturasSerieParcialidad",GXType.Char,25,0){Nullable=true} ,
          new ParDef("A467FacturasFolioParcialidad",GXType.Char,25,0){Nullable=true} ,
          new ParDef("A468FacturasObservRecibo",GXType.VarChar,200,0){Nullable=true} ,
          new ParDef("A469FacturaReferenciaPago",GXType.Char,30,0){Nullable=true} ,
          new ParDef("A522FacturasNombreRFCGenerico",GXType.VarChar,300,0){Nullable=true}
          };
          Object[] prmP005R5;
          prmP005R5 = new Object[] {
          new ParDef("A1CveFteMT",GXType.Char,3,0) ,
          new ParDef("A93FacturasId",GXType.Int32,8,0) ,
          new ParDef("A94FacturaDetalleId",GXType.Int32,8,0) ,
          new ParDef("A30BienesServiciosId",GXType.Char,8,0) ,
          new ParDef("A97FacturaDetalleBienServicioPrecio",GXType.Decimal,25,6) ,
          new ParDef("A98FacturaDetalleCantidad",GXType.Decimal,25,6) ,
          new ParDef("A99FacturaDetalleDescuentoBienServicio",GXType.Decimal,25,6) ,
          new ParDef("A110FacturaDetalleDescripcionExt",GXType.Char,100,0) ,
          new ParDef("A418FacturaDetalleUnidadMedida",GXType.Char,3,0){Nullable=true} ,
          new ParDef("A462FacturaDetalleFteIngreso",GXType.Int64,10,0){Nullable=true}
          };
          Object[] prmP005R6;
          prmP005R6 = new Object[] {
          };
          // P005R3 returns MAX(FacturasId) twice, and only the GXC1 column feeds AV11Ultimo.
          // P005R6 has no filter and reads rows for every CveFteMT.
          def = new CursorDef[] {
              new CursorDef("P005R2", "SELECT T1.FacturasId, T1.CveFteMT, T1.DatosFuenteId, T1.ClienteId, T1.FacturasFormaDePago, T2.DatosFuenteCodigoPostal, T2.DatosFuenteRFC, T2.DatosFuenteRegimenFiscal, T3.ClienteRFC, T1.FacturasUUID, T1.FacturasCorreoElectronico, T1.FacturasNombreRFCGenerico, T1.SerieFolioId, T1.SerieId, T3.ClienteRazonSocial, T3.ClienteTipoPersona, T3.ClienteApellidoMaterno, T3.ClienteApellidoPaterno, T3.ClienteNombre, T2.DatosFuenteRazonSocial, T2.DatosFuenteTipoPersona, T2.DatosFuenteApellidoMaterno, T2.DatosFuenteApellidoPaterno, T2.DatosFuenteNombre FROM ((TimbradoNomina.Facturas T1 INNER JOIN TimbradoNomina.DatosFuente T2 ON T2.CveFteMT = T1.CveFteMT AND T2.DatosFuenteId = T1.DatosFuenteId) INNER JOIN TimbradoNomina.Cliente T3 ON T3.CveFteMT = T1.CveFteMT AND T3.ClienteId = T1.ClienteId) WHERE (T1.CveFteMT = ( :AV9CveFteMT)) AND (T1.FacturasId = :AV27FacturaId) ORDER BY T1.FacturasId DESC ",false, true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNULLNF, false, this,prmP005R2,0, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P005R3", "SELECT CveFteMT, MAX(FacturasId) AS FacturasId, MAX(FacturasId) AS GXC1 FROM TimbradoNomina.Facturas WHERE CveFteMT = :AV9CveFteMT GROUP BY CveFteMT ",false, true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNULLNF, false, this,prmP005R3,0, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P005R4", "INSERT INTO TimbradoNomina.Facturas(CveFteMT, FacturasId, SerieId, SerieFolioId, FacturasEstado, FacturasFechaRegistro, FacturasHoraRegistro, FacturasFechaImpresion, FacturasHoraImpresion, FacturasSelloDigital, FacturasCadenaOriginal, ClienteId, DatosFuenteId, FacturasUUID, FacturasFechaTimbrado, FacturasHoraTimbrado, FacturasXMLCadena, FacturasCorreoElectronico, FacturasUsuarioRegistro, FacturasSelloSAT, FacturasFechaCancela, FacturasHoraCancela, FacturasUsuarioCancela, FacturasSelloCancela, FacturasTipoComprobante, FacturasFormaDePago, FacturasMetodoPago, FacturasUsoCFDI, FacturasOrigenParcialidad, FacturasSerieParcialidad, FacturasFolioParcialidad, FacturasObservRecibo, FacturaReferenciaPago, FacturasNombreRFCGenerico) VALUES(:A1CveFteMT, :A93FacturasId, :A95SerieId, :A96SerieFolioId, :A117FacturasEstado, :A118FacturasFechaRegistro, :A119FacturasFechaHoraRegistro, :A120FacturasFechaImpresion, :A121FacturasFechaHoraImpresion, :A122FacturasSelloDigital, :A123FacturasCadenaOriginal, :A2ClienteId, :A63DatosFuenteId, :A167FacturasUUID, :A168FacturasFechaTimbrado, :A169FacturasHoraTimbrado, :A170FacturasXMLCadena, :A171FacturasCorreoElectronico, :A172FacturasUsuarioRegistro, :A173FacturasSelloSAT, :A174FacturasFechaCancela, :A175FacturasHoraCancela, :A176FacturasUsuarioCancela, :A177FacturasSelloCancela, :A236FacturasTipoComprobante, :A308FacturasFormaDePago, :A463FacturasMetodoPago, :A464FacturasUsoCFDI, :A465FacturasOrigenParcialidad, :A466FacturasSerieParcialidad, :A467FacturasFolioParcialidad, :A468FacturasObservRecibo, :A469FacturaReferenciaPago, :A522FacturasNombreRFCGenerico)", GxErrorMask.GX_NOMASK)
             ,new CursorDef("P005R5", "INSERT INTO TimbradoNomina.FacturaDetalle(CveFteMT, FacturasId, FacturaDetalleId, BienesServiciosId, FacturaDetalleBienServicioPrecio, FacturaDetalleCantidad, FacturaDetalleDescuentoBienServicio, FacturaDetalleDescripcionExt, FacturaDetalleUnidadMedida, FacturaDetalleFteIngreso) VALUES(:A1CveFteMT, :A93FacturasId, :A94FacturaDetalleId, :A30BienesServiciosId, :A97FacturaDetalleBienServicioPrecio, :A98FacturaDetalleCantidad, :A99FacturaDetalleDescuentoBienServicio, :A110FacturaDetalleDescripcionExt, :A418FacturaDetalleUnidadMedida, :A462FacturaDetalleFteIngreso)", GxErrorMask.GX_NOMASK)
             ,new CursorDef("P005R6", "SELECT RFCReceptorMasivoId, RFCReceptorMasivoRFC, CveFteMT FROM TimbradoNomina.RFCReceptorMasivo ORDER BY CveFteMT, RFCReceptorMasivoId ",false, true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNULLNF, false, this,prmP005R6,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public bool getOptimizedDB( )
    {
       return false ;
    }

    /// <summary>
    /// Column ordinals follow the SELECT lists. Each wasNull call comes right after the read of the
    /// nullable column it reports on. Fixed-length reads take the column width, so values arrive
    /// padded and callers trim them.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 3);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                ((String[]) buf[5])[0] = rslt.getString(5, 2);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((String[]) buf[7])[0] = rslt.getString(6, 5);
                ((String[]) buf[8])[0] = rslt.getString(7, 13);
                ((String[]) buf[9])[0] = rslt.getString(8, 3);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((String[]) buf[11])[0] = rslt.getVarchar(9);
                ((String[]) buf[12])[0] = rslt.getString(10, 50);
                ((String[]) buf[13])[0] = rslt.getString(11, 100);
                ((String[]) buf[14])[0] = rslt.getString(12, 300);
                ((bool[]) buf[15])[0] = rslt.wasNull(12);
                ((long[]) buf[16])[0] = rslt.getLong(13);
                ((String[]) buf[17])[0] = rslt.getString(14, 25);
                ((String[]) buf[18])[0] = rslt.getString(15, 300);
                ((String[]) buf[19])[0] = rslt.getString(16, 1);
                ((String[]) buf[20])[0] = rslt.getVarchar(17);
                ((String[]) buf[21])[0] = rslt.getVarchar(18);
                ((String[]) buf[22])[0] = rslt.getString(19, 60);
                ((String[]) buf[23])[0] = rslt.getString(20, 200);
                ((String[]) buf[24])[0] = rslt.getString(21, 1);
                ((String[]) buf[25])[0] = rslt.getVarchar(22);
                ((String[]) buf[26])[0] = rslt.getVarchar(23);
                ((String[]) buf[27])[0] = rslt.getString(24, 50);
                break;
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                break;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 25);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                break;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                break;
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                break;
             // Each nullable column takes two parms slots: a null flag, then the value. From
             // parameter 13 onward the parameter number and the array index therefore drift apart.
             // Parameter 25 reads flag parms[25] and value parms[26]; parameter 34 reads parms[43]
             // and parms[44]. A true flag binds NULL. Adding a column means changing the INSERT
             // text, prmP005R4, the Object[] built in S1137 and this mapping together.
             case 2 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (DateTime)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (DateTime)parms[7]);
                stmt.SetParameter(9, (String)parms[8]);
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (long)parms[11]);
                if ( (bool)parms[12] )
                {
                   stmt.setNull( 13 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(13, (int)parms[13]);
                }
                stmt.SetParameter(14, (String)parms[14]);
                stmt.SetParameter(15, (DateTime)parms[15]);
                stmt.SetParameter(16, (String)parms[16]);
                stmt.SetParameter(17, (String)parms[17]);
                stmt.SetParameter(18, (String)parms[18]);
                stmt.SetParameter(19, (String)parms[19]);
                stmt.SetParameter(20, (String)parms[20]);
                stmt.SetParameter(21, (DateTime)parms[21]);
                stmt.SetParameter(22, (String)parms[22]);
                stmt.SetParameter(23, (String)parms[23]);
                stmt.SetParameter(24, (String)parms[24]);
                if ( (bool)parms[25] )
                {
                   stmt.setNull( 25 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(25, (String)parms[26]);
                }
                if ( (bool)parms[27] )
                {
                   stmt.setNull( 26 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(26, (String)parms[28]);
                }
                if ( (bool)parms[29] )
                {
                   stmt.setNull( 27 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(27, (String)parms[30]);
                }
                if ( (bool)parms[31] )
                {
                   stmt.setNull( 28 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(28, (String)parms[32]);
                }
                if ( (bool)parms[33] )
                {
                   stmt.setNull( 29 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(29, (int)parms[34]);
                }
                if ( (bool)parms[35] )
                {
                   stmt.setNull( 30 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(30, (String)parms[36]);
                }
                if ( (bool)parms[37] )
                {
                   stmt.setNull( 31 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(31, (String)parms[38]);
                }
                if ( (bool)parms[39] )
                {
                   stmt.setNull( 32 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(32, (String)parms[40]);
                }
                if ( (bool)parms[41] )
                {
                   stmt.setNull( 33 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(33, (String)parms[42]);
                }
                if ( (bool)parms[43] )
                {
                   stmt.setNull( 34 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(34, (String)parms[44]);
                }
                break;
             // The two nullable detail columns, unit and income source, use the same
             // flag-then-value layout.
             case 3 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (decimal)parms[4]);
                stmt.SetParameter(6, (decimal)parms[5]);
                stmt.SetParameter(7, (decimal)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                if ( (bool)parms[8] )
                {
                   stmt.setNull( 9 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(9, (String)parms[9]);
                }
                if ( (bool)parms[10] )
                {
                   stmt.setNull( 10 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(10, (long)parms[11]);
                }
                break;
       }
    }

 }

#endif
}
