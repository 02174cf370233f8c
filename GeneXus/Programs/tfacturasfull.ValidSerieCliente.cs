/*
 * Server-side validators for an invoice form check a typed key against the database and send back
 * dependent values. Each Valid_ method copies its parameters into the A-prefixed fields and runs a
 * keyed cursor on pr_default. A status of 101 is handled as no matching row: the method raises
 * error flags, queues a message and moves focus to the CveFteMT control. Otherwise it copies the
 * row's columns from the cursor buffers. It then writes a JSON array of output values, followed by
 * the message list, to the response. cleanup flushes output and closes the cursors named in
 * CloseOpenCursors.
 */
using System;
using System.Web.UI;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class tfacturasfull : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Looks up the series keyed by CveFteMT and SerieId through cursor 25 and returns its
		/// approval year and number. The values passed in GX_Parm3 and GX_Parm4 are replaced by the
		/// row's values when it is found, or by 0 on error.
		/// </summary>
		public void Valid_Serieid( string GX_Parm1 ,
		                           string GX_Parm2 ,
		                           short GX_Parm3 ,
		                           long GX_Parm4 )
		{
			// The cursor reads its key from these fields, and the outputs are later built from
			// them.
			A1CveFteMT = GX_Parm1;
			A95SerieId = GX_Parm2;
			A115SerieAnoAprobacion = GX_Parm3;
			A116SerieNoAprobacion = GX_Parm4;
			/* Using cursor T001D27 */
			pr_default.execute(25, new Object[] {A1CveFteMT, A95SerieId});
			// Both key flags are set so that the copy step below is skipped when no row exists.
			if ( (pr_default.getStatus(25) == 101) )
			{
				AnyError1 = 1 ;
				AnyError95 = 1 ;
				GX_msglist.addItem("No existe 'Serie'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1 ;
				GX_FocusControl = edtCveFteMT_Internalname ;
			}
			if ( (AnyError1 == 0) && (AnyError95 == 0) )
			{
				// Index 0 holds the single row fetched for this key.
				A115SerieAnoAprobacion = T001D27_A115SerieAnoAprobacion[0] ;
				A116SerieNoAprobacion = T001D27_A116SerieNoAprobacion[0] ;
			}
			// The cursor is closed right after use so the same number can be executed again on the
			// next validation.
			pr_default.close(25);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			if ( AnyError == 1 )
			{
				// AnyError is a field and is not reset in this method, so a value of 1 that it
				// already holds also zeroes both outputs.
				A115SerieAnoAprobacion = 0 ;
				A116SerieNoAprobacion = 0 ;
			}
			// The year is formatted to width 4 with no decimals, and LTrim drops the left padding.
			// For example, 2017 becomes "2017".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A115SerieAnoAprobacion), 4, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A116SerieNoAprobacion), 14, 0, ".", "")));
			// The message list always comes last, because the client reads the outputs by
			// position.
			isValidOutput.Add(((GxSimpleCollection<String>)context.GX_msglist).ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType( "application/json");
		}

		/// <summary>
		/// Checks through cursor 35 that the folio exists for CveFteMT, SerieId and SerieFolioId,
		/// then rebuilds the folio text. No columns are copied from the row.
		/// </summary>
		public void Valid_Seriefolioid( string GX_Parm1 ,
		                                string GX_Parm2 ,
		                                long GX_Parm3 ,
		                                string GX_Parm4 )
		{
			A1CveFteMT = GX_Parm1;
			A95SerieId = GX_Parm2;
			A96SerieFolioId = GX_Parm3;
			A114SerieFolioFactura = GX_Parm4;
			pr_default.execute(35, new Object[] {A1CveFteMT, A95SerieId, A96SerieFolioId});
			if ( (pr_default.getStatus(35) == 101) )
			{
				AnyError1 = 1 ;
				AnyError95 = 1 ;
				AnyError96 = 1 ;
				GX_msglist.addItem("No existe 'Folio de factura'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1 ;
				GX_FocusControl = edtCveFteMT_Internalname ;
			}
			pr_default.close(35);
			// The text is built whether or not the lookup failed. For example, SerieId "A " and
			// folio 123 give "A" + "123" = "A123".
			A114SerieFolioFactura = StringUtil.Trim( A95SerieId) + StringUtil.Trim( StringUtil.Str( (decimal)(A96SerieFolioId), 10, 0)) ;
			dynload_actions( ) ;
			/*  Sending validation outputs */
			isValidOutput.Add(StringUtil.RTrim( A114SerieFolioFactura));
			isValidOutput.Add(((GxSimpleCollection<String>)context.GX_msglist).ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType( "application/json");
		}

		/// <summary>
		/// Validates the client key through cursor 26, copies thirteen client columns from the row
		/// and derives the full name from them.
		/// </summary>
		public void Valid_Clienteid( string GX_Parm1 ,
		                             long GX_Parm2 ,
		                             string GX_Parm3 ,
		                             string GX_Parm4 ,
		                             string GX_Parm5 ,
		                             string GX_Parm6 ,
		                             string GX_Parm7 ,
		                             string GX_Parm8 ,
		                             string GX_Parm9 ,
		                             string GX_Parm10 ,
		                             string GX_Parm11 ,
		                             string GX_Parm12 ,
		                             string GX_Parm13 ,
		                             string GX_Parm14 ,
		                             string GX_Parm15 ,
		                             string GX_Parm16 )
		{
			A1CveFteMT = GX_Parm1;
			A2ClienteId = GX_Parm2;
			A3ClienteNombre = GX_Parm3;
			A4ClienteApellidoPaterno = GX_Parm4;
			A5ClienteApellidoMaterno = GX_Parm5;
			A17ClienteTipoPersona = GX_Parm6;
			A6ClienteRazonSocial = GX_Parm7;
			A8ClienteCURP = GX_Parm8;
			A7ClienteRFC = GX_Parm9;
			A9ClienteCalle = GX_Parm10;
			A10ClienteNumeroExt = GX_Parm11;
			A12ClienteCodigoPostal = GX_Parm12;
			A13ClienteColonia = GX_Parm13;
			A15ClienteEstado = GX_Parm14;
			A16ClientePais = GX_Parm15;
			A23ClienteNombreCompleto = GX_Parm16;
			/* Using cursor T001D28 */
			pr_default.execute(26, new Object[] {A1CveFteMT, A2ClienteId});
			if ( (pr_default.getStatus(26) == 101) )
			{
				AnyError1 = 1 ;
				AnyError2 = 1 ;
				GX_msglist.addItem("No existe 'Cliente'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1 ;
				GX_FocusControl = edtCveFteMT_Internalname ;
			}
			if ( (AnyError1 == 0) && (AnyError2 == 0) )
			{
				// This step runs only when neither key flag was raised above.
				A8ClienteCURP = T001D28_A8ClienteCURP[0] ;
				A7ClienteRFC = T001D28_A7ClienteRFC[0] ;
				A3ClienteNombre = T001D28_A3ClienteNombre[0] ;
				A9ClienteCalle = T001D28_A9ClienteCalle[0] ;
				A10ClienteNumeroExt = T001D28_A10ClienteNumeroExt[0] ;
				A12ClienteCodigoPostal = T001D28_A12ClienteCodigoPostal[0] ;
				A13ClienteColonia = T001D28_A13ClienteColonia[0] ;
				A15ClienteEstado = T001D28_A15ClienteEstado[0] ;
				A16ClientePais = T001D28_A16ClientePais[0] ;
				A4ClienteApellidoPaterno = T001D28_A4ClienteApellidoPaterno[0] ;
				A5ClienteApellidoMaterno = T001D28_A5ClienteApellidoMaterno[0] ;
				A17ClienteTipoPersona = T001D28_A17ClienteTipoPersona[0] ;
				A6ClienteRazonSocial = T001D28_A6ClienteRazonSocial[0] ;
			}
			pr_default.close(26);
			// Type "F" joins the given name and both surnames with single spaces. For example,
			// "Ana ", "Ruiz", "Paz" give "Ana Ruiz Paz". Type "M" uses the trimmed razon social.
			// Any other type, including an empty one, yields an empty string.
			if ( StringUtil.StrCmp(A17ClienteTipoPersona, "F") == 0 )
			{
				A23ClienteNombreCompleto = StringUtil.Trim( A3ClienteNombre) + " " + StringUtil.Trim( A4ClienteApellidoPaterno) + " " + StringUtil.Trim( A5ClienteApellidoMaterno) ;
			}
			else if ( StringUtil.StrCmp(A17ClienteTipoPersona, "M") == 0 )
			{
				A23ClienteNombreCompleto = StringUtil.Trim( A6ClienteRazonSocial) ;
			}
			else
			{
				A23ClienteNombreCompleto = "" ;
			}
			dynload_actions( ) ;
			/*  Sending validation outputs */
			if ( AnyError == 1 )
			{
				// On error every copied field is sent back empty instead of keeping the typed
				// value.
				A8ClienteCURP = "" ;
				A7ClienteRFC = "" ;
				A3ClienteNombre = "" ;
				A9ClienteCalle = "" ;
				A10ClienteNumeroExt = "" ;
				A12ClienteCodigoPostal = "" ;
				A13ClienteColonia = "" ;
				A15ClienteEstado = "" ;
				A16ClientePais = "" ;
				A4ClienteApellidoPaterno = "" ;
				A5ClienteApellidoMaterno = "" ;
				A17ClienteTipoPersona = "" ;
				A6ClienteRazonSocial = "" ;
			}
			// Fourteen values follow in this fixed order, and the client maps them by position.
			isValidOutput.Add(StringUtil.RTrim( A8ClienteCURP));
			isValidOutput.Add(StringUtil.RTrim( A7ClienteRFC));
			isValidOutput.Add(StringUtil.RTrim( A3ClienteNombre));
			isValidOutput.Add(StringUtil.RTrim( A9ClienteCalle));
			isValidOutput.Add(StringUtil.RTrim( A10ClienteNumeroExt));
			isValidOutput.Add(StringUtil.RTrim( A12ClienteCodigoPostal));
			isValidOutput.Add(StringUtil.RTrim( A13ClienteColonia));
			isValidOutput.Add(StringUtil.RTrim( A15ClienteEstado));
			isValidOutput.Add(StringUtil.RTrim( A16ClientePais));
			isValidOutput.Add(StringUtil.RTrim( A4ClienteApellidoPaterno));
			isValidOutput.Add(StringUtil.RTrim( A5ClienteApellidoMaterno));
			isValidOutput.Add(StringUtil.RTrim( A17ClienteTipoPersona));
			isValidOutput.Add(StringUtil.RTrim( A6ClienteRazonSocial));
			isValidOutput.Add(StringUtil.RTrim( A23ClienteNombreCompleto));
			isValidOutput.Add(((GxSimpleCollection<String>)context.GX_msglist).ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType( "application/json");
		}

		/// <summary>
		/// Flushes buffered output before closing cursors, so written content is not lost.
		/// </summary>
		protected void cleanup( )
		{
			this.flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when IsMain is true.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Releases every cursor number listed here, including 25, 26 and 35 used by the validators
		/// above.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(31);
			pr_default.close(17);
			pr_default.close(16);
			pr_default.close(26);
			pr_default.close(27);
			pr_default.close(25);
			pr_default.close(35);
			pr_default.close(33);
			pr_default.close(34);
		}

	}

}
