/*
 * Handles a validation request for one detail record and tears down the screen's data resources.
 * Valid_Importadetalle2id loads twenty-two incoming values into the record's attribute fields and
 * runs the screen's after-key-load, draw and dynamic-load steps. It then answers with one JSON
 * array holding the current values, the matching Z-prefixed values, the enabled state of two image
 * buttons and the message list. cleanup flushes the output buffer, closes four cursors on the
 * default data provider through CloseOpenCursors, and closes the context's connections only when
 * this object is the main program.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Images;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class importadetalle2 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// The parameters arrive in a fixed positional order: the first two go to
      /// A705ImportaEncabezado1Id and A750ImportaDetalle2Id, and the other twenty follow the
      /// attribute order used in the body. The response array carries no names either, so each
      /// entry's meaning rests on its position. Adding, removing or reordering a parameter or an
      /// output entry shifts every position after it.
      /// </summary>
      public void Valid_Importadetalle2id( int GX_Parm1 ,
                                           int GX_Parm2 ,
                                           string GX_Parm3 ,
                                           int GX_Parm4 ,
                                           string GX_Parm5 ,
                                           string GX_Parm6 ,
                                           string GX_Parm7 ,
                                           string GX_Parm8 ,
                                           string GX_Parm9 ,
                                           decimal GX_Parm10 ,
                                           decimal GX_Parm11 ,
                                           int GX_Parm12 ,
                                           string GX_Parm13 ,
                                           int GX_Parm14 ,
                                           int GX_Parm15 ,
                                           string GX_Parm16 ,
                                           string GX_Parm17 ,
                                           decimal GX_Parm18 ,
                                           short GX_Parm19 ,
                                           decimal GX_Parm20 ,
                                           decimal GX_Parm21 ,
                                           decimal GX_Parm22 )
      {
         // The two key values are assigned without a null flag. Every other value below also
         // clears its n-prefixed flag. A value counts as present even when it arrives as an empty
         // string or zero, so this request can never leave a field marked null.
         A705ImportaEncabezado1Id = GX_Parm1;
         A750ImportaDetalle2Id = GX_Parm2;
         A751ImportaDetalleNumEmpleado = GX_Parm3;
         n751ImportaDetalleNumEmpleado = false;
         A752ImportaDetalleNumPlaza = GX_Parm4;
         n752ImportaDetalleNumPlaza = false;
         A753ImportaDetalleNumProceso = GX_Parm5;
         n753ImportaDetalleNumProceso = false;
         A754ImportaDetalleTipoMov = GX_Parm6;
         n754ImportaDetalleTipoMov = false;
         A755ImportaDetalleTipoSat = GX_Parm7;
         n755ImportaDetalleTipoSat = false;
         A756ImportaDetalleClave = GX_Parm8;
         n756ImportaDetalleClave = false;
         A757ImportaDetalleConcepto = GX_Parm9;
         n757ImportaDetalleConcepto = false;
         A758ImportaDetalleImporteGravado = GX_Parm10;
         n758ImportaDetalleImporteGravado = false;
         A759ImportaDetalleImporteExento = GX_Parm11;
         n759ImportaDetalleImporteExento = false;
         A760ImportaDetalleHorasExtrasDias = GX_Parm12;
         n760ImportaDetalleHorasExtrasDias = false;
         A761ImportaDetalleHorasExtrasTipo = GX_Parm13;
         n761ImportaDetalleHorasExtrasTipo = false;
         A762ImportaDetalleHorasExtrasCantidad = GX_Parm14;
         n762ImportaDetalleHorasExtrasCantidad = false;
         A763ImportaDetalleIncapacidadDias = GX_Parm15;
         n763ImportaDetalleIncapacidadDias = false;
         A764ImportaDetalleIncapacidadTipo = GX_Parm16;
         n764ImportaDetalleIncapacidadTipo = false;
         A765ImportaDetalleRecibo = GX_Parm17;
         n765ImportaDetalleRecibo = false;
         A889ImportaDetalle2TotalPagado = GX_Parm18;
         n889ImportaDetalle2TotalPagado = false;
         A890ImportaDetalle2NumAniosSer = GX_Parm19;
         n890ImportaDetalle2NumAniosSer = false;
         A891ImportaDetalle2USMO = GX_Parm20;
         n891ImportaDetalle2USMO = false;
         A892ImportaDetalle2IngresoAcu = GX_Parm21;
         n892ImportaDetalle2IngresoAcu = false;
         A893ImportaDetalle2IngresoNoAcu = GX_Parm22;
         n893ImportaDetalle2IngresoNoAcu = false;
         // Marks the request as handled on the context before the screen logic runs on the freshly
         // assigned values.
         context.wbHandled = 1;
         // The order matters. AfterKeyLoadScreen runs first with the values just assigned, then
         // Draw and dynload_actions. The values and button states added to the output afterwards
         // therefore reflect any changes those steps made.
         AfterKeyLoadScreen();
         Draw( ) ;
         dynload_actions( ) ;
         // The error branch is empty, so the output is built and sent whether or not an error was
         // raised. Errors reach the caller only through the message list appended last. In the
         // list, strings are right-trimmed of trailing blanks. Numbers go through NToC with a
         // length and decimal count and are then left-trimmed of padding. For example, an amount
         // of 1234.5 with (14, 2) becomes "1234.50", a plaza number 42 with (6, 0) becomes "42",
         // and the years-of-service field uses length 4. After the twenty current values come
         // Gx_mode and the twenty-two Z-prefixed values, which include both keys. The two button
         // enabled flags and the JavaScript form of the message list close the list.
         if ( AnyError == 1 )
         {
         }
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( A751ImportaDetalleNumEmpleado));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A752ImportaDetalleNumPlaza), 6, 0, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( A753ImportaDetalleNumProceso));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( A754ImportaDetalleTipoMov));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( A755ImportaDetalleTipoSat));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( A756ImportaDetalleClave));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( A757ImportaDetalleConcepto));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( A758ImportaDetalleImporteGravado, 14, 2, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( A759ImportaDetalleImporteExento, 14, 2, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A760ImportaDetalleHorasExtrasDias), 6, 0, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( A761ImportaDetalleHorasExtrasTipo));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A762ImportaDetalleHorasExtrasCantidad), 6, 0, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A763ImportaDetalleIncapacidadDias), 6, 0, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( A764ImportaDetalleIncapacidadTipo));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( A765ImportaDetalleRecibo));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( A889ImportaDetalle2TotalPagado, 14, 2, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A890ImportaDetalle2NumAniosSer), 4, 0, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( A891ImportaDetalle2USMO, 14, 2, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( A892ImportaDetalle2IngresoAcu, 14, 2, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( A893ImportaDetalle2IngresoNoAcu, 14, 2, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( Gx_mode));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z705ImportaEncabezado1Id), 6, 0, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z750ImportaDetalle2Id), 6, 0, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( Z751ImportaDetalleNumEmpleado));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z752ImportaDetalleNumPlaza), 6, 0, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( Z753ImportaDetalleNumProceso));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( Z754ImportaDetalleTipoMov));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( Z755ImportaDetalleTipoSat));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( Z756ImportaDetalleClave));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( Z757ImportaDetalleConcepto));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( Z758ImportaDetalleImporteGravado, 14, 2, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( Z759ImportaDetalleImporteExento, 14, 2, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z760ImportaDetalleHorasExtrasDias), 6, 0, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( Z761ImportaDetalleHorasExtrasTipo));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z762ImportaDetalleHorasExtrasCantidad), 6, 0, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z763ImportaDetalleIncapacidadDias), 6, 0, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( Z764ImportaDetalleIncapacidadTipo));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.RTrim( Z765ImportaDetalleRecibo));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( Z889ImportaDetalle2TotalPagado, 14, 2, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z890ImportaDetalle2NumAniosSer), 4, 0, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( Z891ImportaDetalle2USMO, 14, 2, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( Z892ImportaDetalle2IngresoAcu, 14, 2, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(StringUtil.LTrim( StringUtil.NToC( Z893ImportaDetalle2IngresoNoAcu, 14, 2, ".", "")));
         ((System.Collections.ArrayList)(isValidOutput)).Add(imgBtn_delete2_Enabled);
         ((System.Collections.ArrayList)(isValidOutput)).Add(imgBtn_enter2_Enabled);
         ((System.Collections.ArrayList)(isValidOutput)).Add(context.GX_msglist.ToJavascriptSource());
         // The same isValidOutput object is treated as an ArrayList while entries are added and as
         // a GxSimpleCollection to serialize it. The whole array is written to the response as a
         // single JSON string.
         context.GX_webresponse.AddString(((GxSimpleCollection)(isValidOutput)).ToJSonString());
         // Sets the response content type to JSON so the body written above is sent as JSON rather
         // than page markup.
         wbTemp = context.ResponseContentType("application/json");
         return  ;
      }

      /// <summary>
      /// Releases what the screen holds, in a fixed order.
      /// </summary>
      protected void cleanup()
      {
         // Flushes first, so any pending output is written before cursors and connections go away.
         this.flushBuffer();
         // Cursors are closed before connections, so no open cursor is left on a connection that
         // is being shut.
         CloseOpenCursors();
         // When this object is not the main program, the context's connections stay open for
         // whatever invoked it; only the main program closes them.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors 12, 7, 6 and 13 on pr_default by index. Any cursor index not listed here is
      /// not closed by cleanup.
      /// </summary>
      protected void CloseOpenCursors()
      {
         pr_default.close(12);
         pr_default.close(7);
         pr_default.close(6);
         pr_default.close(13);
      }

   }

}
