/*
 * Answers a validation request for one form field and then releases the request's resources.
 * Valid_Cvefteing copies 44 posted parameters into the record's A fields and reruns
 * AfterKeyLoadScreen, Draw and dynload_actions with those values in place. It then writes a JSON
 * array to the response holding current values, the matching Z values, four button states and the
 * message list. The entries are added without keys, so any reader must match them by position, and
 * reordering or inserting an Add call shifts every later entry. cleanup flushes output and closes
 * the cursors named in CloseOpenCursors, and closes the connections only when IsMain is set.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Controls;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class tfteingresosaltep : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Parameters map strictly by position: GX_Parm1 goes to A1CveFteMT, GX_Parm2 to
		/// A419CveFteIng, and so on up to GX_Parm44 to A460FteIngresoCveFondoFin. Adding, removing
		/// or reordering a parameter means changing this assignment block to match. The seven
		/// GXCombobox parameters replace the page's own combo controls, not just their values.
		/// </summary>
		public void Valid_Cvefteing( string GX_Parm1 ,
                                    long GX_Parm2 ,
                                    short GX_Parm3 ,
                                    string GX_Parm4 ,
                                    string GX_Parm5 ,
                                    GXCombobox cmbGX_Parm6 ,
                                    string GX_Parm7 ,
                                    string GX_Parm8 ,
                                    decimal GX_Parm9 ,
                                    decimal GX_Parm10 ,
                                    short GX_Parm11 ,
                                    short GX_Parm12 ,
                                    GXCombobox cmbGX_Parm13 ,
                                    GXCombobox cmbGX_Parm14 ,
                                    GXCombobox cmbGX_Parm15 ,
                                    long GX_Parm16 ,
                                    decimal GX_Parm17 ,
                                    decimal GX_Parm18 ,
                                    short GX_Parm19 ,
                                    short GX_Parm20 ,
                                    string GX_Parm21 ,
                                    string GX_Parm22 ,
                                    string GX_Parm23 ,
                                    long GX_Parm24 ,
                                    long GX_Parm25 ,
                                    long GX_Parm26 ,
                                    long GX_Parm27 ,
                                    long GX_Parm28 ,
                                    short GX_Parm29 ,
                                    DateTime GX_Parm30 ,
                                    DateTime GX_Parm31 ,
                                    GXCombobox cmbGX_Parm32 ,
                                    decimal GX_Parm33 ,
                                    GXCombobox cmbGX_Parm34 ,
                                    GXCombobox cmbGX_Parm35 ,
                                    GXCombobox cmbGX_Parm36 ,
                                    string GX_Parm37 ,
                                    string GX_Parm38 ,
                                    decimal GX_Parm39 ,
                                    string GX_Parm40 ,
                                    string GX_Parm41 ,
                                    string GX_Parm42 ,
                                    string GX_Parm43 ,
                                    string GX_Parm44 )
		{
			// Plain fields are overwritten without checks, so an empty string or zero from the
			// request replaces whatever the field held before.
			A1CveFteMT = GX_Parm1;
			A419CveFteIng = GX_Parm2;
			A420ClasFteIng = GX_Parm3;
			A421DesFteIng = GX_Parm4;
			A422DeCFteIng = GX_Parm5;
			// Each combo follows the same three steps: keep the posted control, copy its
			// CurrentValue into the matching A field, then write that field back. After this the
			// control and the field hold the same value.
			cmbTpoFteIng = cmbGX_Parm6;
			A423TpoFteIng = cmbTpoFteIng.CurrentValue;
			cmbTpoFteIng.CurrentValue = A423TpoFteIng;
			A424FteIngDia = GX_Parm7;
			// Each n-prefixed flag paired with a field is cleared right after that field is
			// assigned. This applies to 424, 437, 461, 526, 527, 542, 377, 384, 455 and 460, and
			// to no other field.
			n424FteIngDia = false;
			A425FteDINDia = GX_Parm8;
			A426SalMinFteIng = GX_Parm9;
			A427ImpFteIng = GX_Parm10;
			A428MesVenCto = GX_Parm11;
			A429DiaVenCto = GX_Parm12;
			cmbPerModImpCto = cmbGX_Parm13;
			A430PerModImpCto = cmbPerModImpCto.CurrentValue;
			cmbPerModImpCto.CurrentValue = A430PerModImpCto;
			cmbPerDesImpCto = cmbGX_Parm14;
			A431PerDesImpCto = cmbPerDesImpCto.CurrentValue;
			cmbPerDesImpCto.CurrentValue = A431PerDesImpCto;
			cmbCalculaActualizacionImporteFteIng = cmbGX_Parm15;
			A432CalculaActualizacionImporteFteIng = cmbCalculaActualizacionImporteFteIng.CurrentValue;
			cmbCalculaActualizacionImporteFteIng.CurrentValue = A432CalculaActualizacionImporteFteIng;
			A433FuenteIngresoActualizacionFteIng = GX_Parm16;
			A434PorEmbIng = GX_Parm17;
			A435PorMulCto = GX_Parm18;
			A436TpoPerFteIng = GX_Parm19;
			A437CveCtb = GX_Parm20;
			n437CveCtb = false;
			A438DesCtb = GX_Parm21;
			A439AplFteIng = GX_Parm22;
			A440FtoLFteIng = GX_Parm23;
			A441FteIngAdi = GX_Parm24;
			A442FteIngRgo = GX_Parm25;
			A443FteIngRequ = GX_Parm26;
			A444FteIngEmba = GX_Parm27;
			A445FteIngMta = GX_Parm28;
			A446DiaVFteIng = GX_Parm29;
			A447FecVIFteIng = GX_Parm30;
			A448FecVFFteIng = GX_Parm31;
			cmbIndicadorCalcImpBaseFteIng = cmbGX_Parm32;
			A449IndicadorCalcImpBaseFteIng = cmbIndicadorCalcImpBaseFteIng.CurrentValue;
			cmbIndicadorCalcImpBaseFteIng.CurrentValue = A449IndicadorCalcImpBaseFteIng;
			A450PorcentajeImpBaseFteIng = GX_Parm33;
			cmbRedondearImporteFteIng = cmbGX_Parm34;
			A451RedondearImporteFteIng = cmbRedondearImporteFteIng.CurrentValue;
			cmbRedondearImporteFteIng.CurrentValue = A451RedondearImporteFteIng;
			cmbFteIngresoTipoRedondeo = cmbGX_Parm35;
			A452FteIngresoTipoRedondeo = cmbFteIngresoTipoRedondeo.CurrentValue;
			cmbFteIngresoTipoRedondeo.CurrentValue = A452FteIngresoTipoRedondeo;
			cmbFteIngIndCxC = cmbGX_Parm36;
			A454FteIngIndCxC = cmbFteIngIndCxC.CurrentValue;
			cmbFteIngIndCxC.CurrentValue = A454FteIngIndCxC;
			A461FteIngresoUnidadMedida = GX_Parm37;
			n461FteIngresoUnidadMedida = false;
			A526FteIngresosCobroImpIVA = GX_Parm38;
			n526FteIngresosCobroImpIVA = false;
			A527FteIngresosFactorIVA = GX_Parm39;
			n527FteIngresosFactorIVA = false;
			A542FteIngresosObjetoIVA = GX_Parm40;
			n542FteIngresosObjetoIVA = false;
			A377CFDIClaveProdServID = GX_Parm41;
			n377CFDIClaveProdServID = false;
			A384CFDIClaveUnidadID = GX_Parm42;
			n384CFDIClaveUnidadID = false;
			A455FteIngresoCveTpoFteFin = GX_Parm43;
			n455FteIngresoCveTpoFteFin = false;
			A460FteIngresoCveFondoFin = GX_Parm44;
			n460FteIngresoCveFondoFin = false;
			// The reload calls run only after every posted value has been stored, so they see the
			// new key fields. Any A field they change is what gets serialized below, because the
			// output reads the fields after these calls.
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw();
			dynload_actions( ) ;
			// The error branch has an empty body, so the JSON is built and sent whether or not
			// AnyError is 1. Messages still reach the client through GX_msglist at the end of the
			// array.
			if ( AnyError == 1 )
			{
			}
			// The current-value section starts at A420ClasFteIng; A1CveFteMT and A419CveFteIng are
			// not echoed here. NToC renders a number with the given length and decimals, and LTrim
			// drops the leading padding. For example, A427ImpFteIng of 1234.5 with 14 and 2 goes
			// out as 1234.50.
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A420ClasFteIng), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A421DesFteIng));
			isValidOutput.Add(StringUtil.RTrim( A422DeCFteIng));
			// Before each combo is added, its CurrentValue is set again from the A field, so the
			// control sent carries any value the reload steps changed.
			cmbTpoFteIng.CurrentValue = A423TpoFteIng;
			isValidOutput.Add(cmbTpoFteIng);
			isValidOutput.Add(StringUtil.RTrim( A424FteIngDia));
			isValidOutput.Add(StringUtil.RTrim( A425FteDINDia));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A426SalMinFteIng, 12, 4, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A427ImpFteIng, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A428MesVenCto), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A429DiaVenCto), 2, 0, ".", "")));
			cmbPerModImpCto.CurrentValue = A430PerModImpCto;
			isValidOutput.Add(cmbPerModImpCto);
			cmbPerDesImpCto.CurrentValue = A431PerDesImpCto;
			isValidOutput.Add(cmbPerDesImpCto);
			cmbCalculaActualizacionImporteFteIng.CurrentValue = A432CalculaActualizacionImporteFteIng;
			isValidOutput.Add(cmbCalculaActualizacionImporteFteIng);
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A433FuenteIngresoActualizacionFteIng), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A434PorEmbIng, 6, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A435PorMulCto, 6, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A436TpoPerFteIng), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A437CveCtb), 3, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A438DesCtb));
			// These two fields are added as they stand, without the RTrim applied to the other
			// strings.
			isValidOutput.Add(A439AplFteIng);
			isValidOutput.Add(A440FtoLFteIng);
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A441FteIngAdi), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A442FteIngRgo), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A443FteIngRequ), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A444FteIngEmba), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A445FteIngMta), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A446DiaVFteIng), 2, 0, ".", "")));
			// Current dates use the "99/99/9999" picture. The Z dates further down use DToC with
			// "/" instead, so the two sections may not format dates the same way.
			isValidOutput.Add(context.localUtil.Format(A447FecVIFteIng, "99/99/9999"));
			isValidOutput.Add(context.localUtil.Format(A448FecVFFteIng, "99/99/9999"));
			cmbIndicadorCalcImpBaseFteIng.CurrentValue = A449IndicadorCalcImpBaseFteIng;
			isValidOutput.Add(cmbIndicadorCalcImpBaseFteIng);
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A450PorcentajeImpBaseFteIng, 6, 2, ".", "")));
			cmbRedondearImporteFteIng.CurrentValue = A451RedondearImporteFteIng;
			isValidOutput.Add(cmbRedondearImporteFteIng);
			cmbFteIngresoTipoRedondeo.CurrentValue = A452FteIngresoTipoRedondeo;
			isValidOutput.Add(cmbFteIngresoTipoRedondeo);
			cmbFteIngIndCxC.CurrentValue = A454FteIngIndCxC;
			isValidOutput.Add(cmbFteIngIndCxC);
			// From here the order differs from the parameter order: 377, 384, 455, 460, 461, 526,
			// 527 and 542. The factor is formatted with 9 and 6, so 0.16 goes out as 0.160000.
			isValidOutput.Add(StringUtil.RTrim( A377CFDIClaveProdServID));
			isValidOutput.Add(StringUtil.RTrim( A384CFDIClaveUnidadID));
			isValidOutput.Add(StringUtil.RTrim( A455FteIngresoCveTpoFteFin));
			isValidOutput.Add(StringUtil.RTrim( A460FteIngresoCveFondoFin));
			isValidOutput.Add(StringUtil.RTrim( A461FteIngresoUnidadMedida));
			isValidOutput.Add(StringUtil.RTrim( A526FteIngresosCobroImpIVA));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A527FteIngresosFactorIVA, 9, 6, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A542FteIngresosObjetoIVA));
			// A453CveFteIngDescripcion is not set from any parameter. It goes out with whatever
			// value the reload steps or earlier code left in it.
			isValidOutput.Add(StringUtil.RTrim( A453CveFteIngDescripcion));
			// Gx_mode comes after the current values. Then come the Z fields, starting with
			// Z1CveFteMT and Z419CveFteIng, which the current-value section leaves out.
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			isValidOutput.Add(StringUtil.RTrim( Z1CveFteMT));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z419CveFteIng), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z420ClasFteIng), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z421DesFteIng));
			isValidOutput.Add(StringUtil.RTrim( Z422DeCFteIng));
			isValidOutput.Add(StringUtil.RTrim( Z423TpoFteIng));
			isValidOutput.Add(StringUtil.RTrim( Z424FteIngDia));
			isValidOutput.Add(StringUtil.RTrim( Z425FteDINDia));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z426SalMinFteIng, 12, 4, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z427ImpFteIng, 14, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z428MesVenCto), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z429DiaVenCto), 2, 0, ".", "")));
			// In the Z section the combo fields are sent as trimmed strings rather than as
			// controls.
			isValidOutput.Add(StringUtil.RTrim( Z430PerModImpCto));
			isValidOutput.Add(StringUtil.RTrim( Z431PerDesImpCto));
			isValidOutput.Add(StringUtil.RTrim( Z432CalculaActualizacionImporteFteIng));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433FuenteIngresoActualizacionFteIng), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z434PorEmbIng, 6, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z435PorMulCto, 6, 2, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z436TpoPerFteIng), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z437CveCtb), 3, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z438DesCtb));
			isValidOutput.Add(Z439AplFteIng);
			isValidOutput.Add(Z440FtoLFteIng);
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z441FteIngAdi), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z442FteIngRgo), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z443FteIngRequ), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z444FteIngEmba), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z445FteIngMta), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z446DiaVFteIng), 2, 0, ".", "")));
			// DToC is called with 0 and "/", unlike the picture format used for the A dates above.
			isValidOutput.Add(context.localUtil.DToC( Z447FecVIFteIng, 0, "/"));
			isValidOutput.Add(context.localUtil.DToC( Z448FecVFFteIng, 0, "/"));
			isValidOutput.Add(StringUtil.RTrim( Z449IndicadorCalcImpBaseFteIng));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z450PorcentajeImpBaseFteIng, 6, 2, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z451RedondearImporteFteIng));
			isValidOutput.Add(StringUtil.RTrim( Z452FteIngresoTipoRedondeo));
			isValidOutput.Add(StringUtil.RTrim( Z454FteIngIndCxC));
			isValidOutput.Add(StringUtil.RTrim( Z377CFDIClaveProdServID));
			isValidOutput.Add(StringUtil.RTrim( Z384CFDIClaveUnidadID));
			isValidOutput.Add(StringUtil.RTrim( Z455FteIngresoCveTpoFteFin));
			isValidOutput.Add(StringUtil.RTrim( Z460FteIngresoCveFondoFin));
			isValidOutput.Add(StringUtil.RTrim( Z461FteIngresoUnidadMedida));
			isValidOutput.Add(StringUtil.RTrim( Z526FteIngresosCobroImpIVA));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z527FteIngresosFactorIVA, 9, 6, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z542FteIngresosObjetoIVA));
			isValidOutput.Add(StringUtil.RTrim( Z453CveFteIngDescripcion));
			// Four button-enabled flags follow the Z values, then the message list rendered as
			// JavaScript source. These are the last entries in the array.
			isValidOutput.Add(bttBtn_get_Enabled);
			isValidOutput.Add(bttBtn_delete_Enabled);
			isValidOutput.Add(bttBtn_enter_Enabled);
			isValidOutput.Add(bttBtn_check_Enabled);
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			// The whole array is turned into one JSON string and appended to the response. The
			// content type is then set to application/json, and the call's return value is kept in
			// wbTemp.
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType( "application/json");
		}
		/// <summary>
		/// Buffered output is flushed before the cursors are closed. Connections are closed only
		/// when IsMain is set, so when this object runs nested inside another one, the outer
		/// program's connections stay open.
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
		/// <summary>
		/// Closes eight cursors on pr_default by number: 21, 15, 14 and 22 through 26. A cursor not
		/// named here is not closed by cleanup, so any new cursor this object opens must be added
		/// to the list.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(21);
			pr_default.close(15);
			pr_default.close(14);
			pr_default.close(22);
			pr_default.close(23);
			pr_default.close(24);
			pr_default.close(25);
			pr_default.close(26);
		}
	}
}
