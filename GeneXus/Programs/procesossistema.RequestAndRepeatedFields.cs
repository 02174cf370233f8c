using GeneXus;
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Webpanels;
namespace GeneXus.Programs
{
	public partial class procesossistema : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
#if false // the same fields are declared in procesossistema.cs (the copy built)
		private short IsConfirmed;
		private short IsModified;
		private short AnyError;
		private int trnEnded;
		private int imgBtn_delete2_Enabled;
		private long A291PorcentajeAvanceProcesosTotalRegistros;
		private long A292PorcentajeAvanceProcesosNoRegistros;
		private long A294PorcentajeAvanceProcesosReferenciaNumerica;
		private long Z291PorcentajeAvanceProcesosTotalRegistros;
		private long Z292PorcentajeAvanceProcesosNoRegistros;
		private long Z294PorcentajeAvanceProcesosReferenciaNumerica;
		private decimal A293PorcentajeAvanceProcesosPorcentaje;
		private decimal Z293PorcentajeAvanceProcesosPorcentaje;
		private string gxfirstwebparm;
		private string A299PorcentajeAvanceProcesosStatus;
		private string GX_FocusControl;
		private string edtPorcentajeAvanceProcesosId_Internalname;
		private string A289PorcentajeAvanceProcesosDescripcion;
		private string edtPorcentajeAvanceProcesosDescripcion_Internalname;
		private string A290PorcentajeAvanceProcesosObjeto;
		private string edtPorcentajeAvanceProcesosObjeto_Internalname;
		private string edtPorcentajeAvanceProcesosTotalRegistros_Internalname;
		private string edtPorcentajeAvanceProcesosNoRegistros_Internalname;
		private string edtPorcentajeAvanceProcesosPorcentaje_Internalname;
		private string edtPorcentajeAvanceProcesosReferenciaNumerica_Internalname;
		private string A295PorcentajeAvanceProcesosReferenciaCaracter;
		private string edtPorcentajeAvanceProcesosReferenciaCaracter_Internalname;
		private string edtPorcentajeAvanceProcesosFechaHoraInicio_Internalname;
		private string edtPorcentajeAvanceProcesosFechaHoraUltima_Internalname;
		private string A298PorcentajeAvanceProcesosUsuario;
		private string edtPorcentajeAvanceProcesosUsuario_Internalname;
		private string cmbPorcentajeAvanceProcesosStatus_Internalname;
		private string edtPorcentajeAvanceProcesosObservaciones_Internalname;
		private string A301PorcentajeAvanceProcesosTiempoTranscurrido;
		private string edtPorcentajeAvanceProcesosTiempoTranscurrido_Internalname;
		private string A302PorcentajeAvanceProcesosTiempoAproximado;
		private string edtPorcentajeAvanceProcesosTiempoAproximado_Internalname;
		private string imgBtn_delete2_Internalname;
		private string Z289PorcentajeAvanceProcesosDescripcion;
		private string Z290PorcentajeAvanceProcesosObjeto;
		private string Z295PorcentajeAvanceProcesosReferenciaCaracter;
		private string Z298PorcentajeAvanceProcesosUsuario;
		private string Z299PorcentajeAvanceProcesosStatus;
		private string Z301PorcentajeAvanceProcesosTiempoTranscurrido;
		private string Z302PorcentajeAvanceProcesosTiempoAproximado;
		private string Gx_mode;
		private string sEvt;
		private string EvtGridId;
		private string EvtRowId;
		private string sEvtType;
		private DateTime A296PorcentajeAvanceProcesosFechaHoraInicio;
		private DateTime A297PorcentajeAvanceProcesosFechaHoraUltima;
		private DateTime Z296PorcentajeAvanceProcesosFechaHoraInicio;
		private DateTime Z297PorcentajeAvanceProcesosFechaHoraUltima;
		/// <summary>
		/// Each n flag is true exactly when its A value is blank after trimming trailing spaces, 0,
		/// or DateTime.MinValue. This holds after every assignment in the POST path.
		/// </summary>
		private bool n299PorcentajeAvanceProcesosStatus;
		private bool wbErr;
		private bool n289PorcentajeAvanceProcesosDescripcion;
		private bool n290PorcentajeAvanceProcesosObjeto;
		private bool n291PorcentajeAvanceProcesosTotalRegistros;
		private bool n292PorcentajeAvanceProcesosNoRegistros;
		private bool n293PorcentajeAvanceProcesosPorcentaje;
		private bool n294PorcentajeAvanceProcesosReferenciaNumerica;
		private bool n295PorcentajeAvanceProcesosReferenciaCaracter;
		private bool n296PorcentajeAvanceProcesosFechaHoraInicio;
		private bool n297PorcentajeAvanceProcesosFechaHoraUltima;
		private bool n298PorcentajeAvanceProcesosUsuario;
		private bool n300PorcentajeAvanceProcesosObservaciones;
		private bool n301PorcentajeAvanceProcesosTiempoTranscurrido;
		private bool n302PorcentajeAvanceProcesosTiempoAproximado;
		private string A300PorcentajeAvanceProcesosObservaciones;
		private string A288PorcentajeAvanceProcesosId;
		private string Z288PorcentajeAvanceProcesosId;
		private GXCombobox cmbPorcentajeAvanceProcesosStatus;
#endif
		/// <summary>
		/// This sets up the screen for each request. On POST it reads and validates every field
		/// from the form. On GET it chooses display mode or insert mode from the first URL
		/// parameter.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// The Id is taken as typed with no null flag, unlike the other text fields.
					A288PorcentajeAvanceProcesosId = cgiGet( edtPorcentajeAvanceProcesosId_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A288PorcentajeAvanceProcesosId", A288PorcentajeAvanceProcesosId);
					// Description, object and user are stored in upper case. Id, character
					// reference, status and notes keep the case they were typed in.
					A289PorcentajeAvanceProcesosDescripcion = StringUtil.Upper( cgiGet( edtPorcentajeAvanceProcesosDescripcion_Internalname));
					n289PorcentajeAvanceProcesosDescripcion = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A289PorcentajeAvanceProcesosDescripcion", A289PorcentajeAvanceProcesosDescripcion);
					// The flag is first cleared and then recomputed, so input that is empty after
					// trimming trailing spaces counts as null. Input made only of spaces is
					// therefore stored as null.
					n289PorcentajeAvanceProcesosDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A289PorcentajeAvanceProcesosDescripcion)) ? true : false);
					A290PorcentajeAvanceProcesosObjeto = StringUtil.Upper( cgiGet( edtPorcentajeAvanceProcesosObjeto_Internalname));
					n290PorcentajeAvanceProcesosObjeto = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A290PorcentajeAvanceProcesosObjeto", A290PorcentajeAvanceProcesosObjeto);
					n290PorcentajeAvanceProcesosObjeto = (String.IsNullOrEmpty(StringUtil.RTrim( A290PorcentajeAvanceProcesosObjeto)) ? true : false);
					// The allowed range is 0 to 9999999999999999, sixteen nines, which matches the
					// 16-digit width used to echo the value back. A negative or longer number adds
					// GXM_badnum, sets AnyError, moves focus to the field and clears the value to
					// 0. Parsing continues with the remaining fields, so one request can report
					// several errors.
					if ( context.localUtil.CToN( cgiGet( edtPorcentajeAvanceProcesosTotalRegistros_Internalname), ".", ",") < Convert.ToDecimal( 0 ) || context.localUtil.CToN( cgiGet( edtPorcentajeAvanceProcesosTotalRegistros_Internalname), ".", ",") > Convert.ToDecimal( 9999999999999999L ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PORCENTAJEAVANCEPROCESOSTOTALREGISTROS");
						AnyError = 1;
						GX_FocusControl = edtPorcentajeAvanceProcesosTotalRegistros_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A291PorcentajeAvanceProcesosTotalRegistros = 0;
						n291PorcentajeAvanceProcesosTotalRegistros = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A291PorcentajeAvanceProcesosTotalRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(A291PorcentajeAvanceProcesosTotalRegistros), 16, 0)));
					}
					else
					{
						// The cast to long drops any fraction that passed the range check. For
						// example, 12.7 becomes 12, and 12 is the value echoed back to the page.
						A291PorcentajeAvanceProcesosTotalRegistros = (long)(context.localUtil.CToN( cgiGet( edtPorcentajeAvanceProcesosTotalRegistros_Internalname), ".", ","));
						n291PorcentajeAvanceProcesosTotalRegistros = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A291PorcentajeAvanceProcesosTotalRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(A291PorcentajeAvanceProcesosTotalRegistros), 16, 0)));
					}
					// A number rejected above was reset to 0, so this also marks it null. For
					// example, "-5" gives an error message, a stored 0 and a null flag of true, so
					// bad input is never kept as a value.
					n291PorcentajeAvanceProcesosTotalRegistros = ((0==A291PorcentajeAvanceProcesosTotalRegistros) ? true : false);
					if ( context.localUtil.CToN( cgiGet( edtPorcentajeAvanceProcesosNoRegistros_Internalname), ".", ",") < Convert.ToDecimal( 0 ) || context.localUtil.CToN( cgiGet( edtPorcentajeAvanceProcesosNoRegistros_Internalname), ".", ",") > Convert.ToDecimal( 9999999999999999L ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PORCENTAJEAVANCEPROCESOSNOREGISTROS");
						AnyError = 1;
						GX_FocusControl = edtPorcentajeAvanceProcesosNoRegistros_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A292PorcentajeAvanceProcesosNoRegistros = 0;
						n292PorcentajeAvanceProcesosNoRegistros = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A292PorcentajeAvanceProcesosNoRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(A292PorcentajeAvanceProcesosNoRegistros), 16, 0)));
					}
					else
					{
						A292PorcentajeAvanceProcesosNoRegistros = (long)(context.localUtil.CToN( cgiGet( edtPorcentajeAvanceProcesosNoRegistros_Internalname), ".", ","));
						n292PorcentajeAvanceProcesosNoRegistros = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A292PorcentajeAvanceProcesosNoRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(A292PorcentajeAvanceProcesosNoRegistros), 16, 0)));
					}
					n292PorcentajeAvanceProcesosNoRegistros = ((0==A292PorcentajeAvanceProcesosNoRegistros) ? true : false);
					// The percentage has no range check, unlike the record counts. It is echoed
					// with 6 digits and 2 decimals, so 45.5 comes back as "45.50".
					A293PorcentajeAvanceProcesosPorcentaje = context.localUtil.CToN( cgiGet( edtPorcentajeAvanceProcesosPorcentaje_Internalname), ".", ",");
					n293PorcentajeAvanceProcesosPorcentaje = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A293PorcentajeAvanceProcesosPorcentaje", StringUtil.LTrim( StringUtil.Str( A293PorcentajeAvanceProcesosPorcentaje, 6, 2)));
					if ( context.localUtil.CToN( cgiGet( edtPorcentajeAvanceProcesosReferenciaNumerica_Internalname), ".", ",") < Convert.ToDecimal( 0 ) || context.localUtil.CToN( cgiGet( edtPorcentajeAvanceProcesosReferenciaNumerica_Internalname), ".", ",") > Convert.ToDecimal( 9999999999999999L ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PORCENTAJEAVANCEPROCESOSREFERENCIANUMERICA");
						AnyError = 1;
						GX_FocusControl = edtPorcentajeAvanceProcesosReferenciaNumerica_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A294PorcentajeAvanceProcesosReferenciaNumerica = 0;
						n294PorcentajeAvanceProcesosReferenciaNumerica = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A294PorcentajeAvanceProcesosReferenciaNumerica", StringUtil.LTrim( StringUtil.Str( (decimal)(A294PorcentajeAvanceProcesosReferenciaNumerica), 16, 0)));
					}
					else
					{
						A294PorcentajeAvanceProcesosReferenciaNumerica = (long)(context.localUtil.CToN( cgiGet( edtPorcentajeAvanceProcesosReferenciaNumerica_Internalname), ".", ","));
						n294PorcentajeAvanceProcesosReferenciaNumerica = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A294PorcentajeAvanceProcesosReferenciaNumerica", StringUtil.LTrim( StringUtil.Str( (decimal)(A294PorcentajeAvanceProcesosReferenciaNumerica), 16, 0)));
					}
					n294PorcentajeAvanceProcesosReferenciaNumerica = ((0==A294PorcentajeAvanceProcesosReferenciaNumerica) ? true : false);
					A295PorcentajeAvanceProcesosReferenciaCaracter = cgiGet( edtPorcentajeAvanceProcesosReferenciaCaracter_Internalname);
					n295PorcentajeAvanceProcesosReferenciaCaracter = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A295PorcentajeAvanceProcesosReferenciaCaracter", A295PorcentajeAvanceProcesosReferenciaCaracter);
					n295PorcentajeAvanceProcesosReferenciaCaracter = (String.IsNullOrEmpty(StringUtil.RTrim( A295PorcentajeAvanceProcesosReferenciaCaracter)) ? true : false);
					// A result of 0 from VCDateTime means the text is not a valid date-time. The
					// field name passed to the message ("Inicio") is what the user sees in the
					// error.
					if ( context.localUtil.VCDateTime( cgiGet( edtPorcentajeAvanceProcesosFechaHoraInicio_Internalname), 2, 0) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Inicio"}), 1, "PORCENTAJEAVANCEPROCESOSFECHAHORAINICIO");
						AnyError = 1;
						GX_FocusControl = edtPorcentajeAvanceProcesosFechaHoraInicio_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A296PorcentajeAvanceProcesosFechaHoraInicio = DateTime.MinValue;
						n296PorcentajeAvanceProcesosFechaHoraInicio = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A296PorcentajeAvanceProcesosFechaHoraInicio", context.localUtil.TToC( A296PorcentajeAvanceProcesosFechaHoraInicio, 8, 5, 0, 3, "/", ":", " "));
					}
					else
					{
						A296PorcentajeAvanceProcesosFechaHoraInicio = context.localUtil.CToT( cgiGet( edtPorcentajeAvanceProcesosFechaHoraInicio_Internalname));
						n296PorcentajeAvanceProcesosFechaHoraInicio = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A296PorcentajeAvanceProcesosFechaHoraInicio", context.localUtil.TToC( A296PorcentajeAvanceProcesosFechaHoraInicio, 8, 5, 0, 3, "/", ":", " "));
					}
					// A date that failed validation was set to DateTime.MinValue above, so it is
					// stored as null, the same as an empty date.
					n296PorcentajeAvanceProcesosFechaHoraInicio = ((DateTime.MinValue==A296PorcentajeAvanceProcesosFechaHoraInicio) ? true : false);
					if ( context.localUtil.VCDateTime( cgiGet( edtPorcentajeAvanceProcesosFechaHoraUltima_Internalname), 2, 0) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Última actualización"}), 1, "PORCENTAJEAVANCEPROCESOSFECHAHORAULTIMA");
						AnyError = 1;
						GX_FocusControl = edtPorcentajeAvanceProcesosFechaHoraUltima_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A297PorcentajeAvanceProcesosFechaHoraUltima = DateTime.MinValue;
						n297PorcentajeAvanceProcesosFechaHoraUltima = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A297PorcentajeAvanceProcesosFechaHoraUltima", context.localUtil.TToC( A297PorcentajeAvanceProcesosFechaHoraUltima, 8, 5, 0, 3, "/", ":", " "));
					}
					else
					{
						A297PorcentajeAvanceProcesosFechaHoraUltima = context.localUtil.CToT( cgiGet( edtPorcentajeAvanceProcesosFechaHoraUltima_Internalname));
						n297PorcentajeAvanceProcesosFechaHoraUltima = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A297PorcentajeAvanceProcesosFechaHoraUltima", context.localUtil.TToC( A297PorcentajeAvanceProcesosFechaHoraUltima, 8, 5, 0, 3, "/", ":", " "));
					}
					n297PorcentajeAvanceProcesosFechaHoraUltima = ((DateTime.MinValue==A297PorcentajeAvanceProcesosFechaHoraUltima) ? true : false);
					A298PorcentajeAvanceProcesosUsuario = StringUtil.Upper( cgiGet( edtPorcentajeAvanceProcesosUsuario_Internalname));
					n298PorcentajeAvanceProcesosUsuario = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A298PorcentajeAvanceProcesosUsuario", A298PorcentajeAvanceProcesosUsuario);
					n298PorcentajeAvanceProcesosUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A298PorcentajeAvanceProcesosUsuario)) ? true : false);
					// The combo box selection and the status value come from the same posted
					// field, so they always match after a post.
					cmbPorcentajeAvanceProcesosStatus.CurrentValue = cgiGet( cmbPorcentajeAvanceProcesosStatus_Internalname);
					A299PorcentajeAvanceProcesosStatus = cgiGet( cmbPorcentajeAvanceProcesosStatus_Internalname);
					n299PorcentajeAvanceProcesosStatus = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A299PorcentajeAvanceProcesosStatus", A299PorcentajeAvanceProcesosStatus);
					n299PorcentajeAvanceProcesosStatus = (String.IsNullOrEmpty(StringUtil.RTrim( A299PorcentajeAvanceProcesosStatus)) ? true : false);
					A300PorcentajeAvanceProcesosObservaciones = cgiGet( edtPorcentajeAvanceProcesosObservaciones_Internalname);
					n300PorcentajeAvanceProcesosObservaciones = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A300PorcentajeAvanceProcesosObservaciones", A300PorcentajeAvanceProcesosObservaciones);
					n300PorcentajeAvanceProcesosObservaciones = (String.IsNullOrEmpty(StringUtil.RTrim( A300PorcentajeAvanceProcesosObservaciones)) ? true : false);
					// The elapsed and estimated times are taken as free text with no format check.
					A301PorcentajeAvanceProcesosTiempoTranscurrido = cgiGet( edtPorcentajeAvanceProcesosTiempoTranscurrido_Internalname);
					n301PorcentajeAvanceProcesosTiempoTranscurrido = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A301PorcentajeAvanceProcesosTiempoTranscurrido", A301PorcentajeAvanceProcesosTiempoTranscurrido);
					n301PorcentajeAvanceProcesosTiempoTranscurrido = (String.IsNullOrEmpty(StringUtil.RTrim( A301PorcentajeAvanceProcesosTiempoTranscurrido)) ? true : false);
					A302PorcentajeAvanceProcesosTiempoAproximado = cgiGet( edtPorcentajeAvanceProcesosTiempoAproximado_Internalname);
					n302PorcentajeAvanceProcesosTiempoAproximado = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302PorcentajeAvanceProcesosTiempoAproximado", A302PorcentajeAvanceProcesosTiempoAproximado);
					n302PorcentajeAvanceProcesosTiempoAproximado = (String.IsNullOrEmpty(StringUtil.RTrim( A302PorcentajeAvanceProcesosTiempoAproximado)) ? true : false);
					// The Z values come from hidden form fields named after them, not from the
					// edit controls. The null flags set next to them are still recomputed from the
					// A values, so reading a Z value never changes whether an edited field counts
					// as null.
					Z288PorcentajeAvanceProcesosId = cgiGet( "Z288PorcentajeAvanceProcesosId");
					Z293PorcentajeAvanceProcesosPorcentaje = context.localUtil.CToN( cgiGet( "Z293PorcentajeAvanceProcesosPorcentaje"), ".", ",");
					// This is the only place the percentage gets a null flag. It is computed from
					// the edited value, not the Z value, so a percentage of exactly 0 is stored as
					// null.
					n293PorcentajeAvanceProcesosPorcentaje = ((Convert.ToDecimal(0)==A293PorcentajeAvanceProcesosPorcentaje) ? true : false);
					Z289PorcentajeAvanceProcesosDescripcion = cgiGet( "Z289PorcentajeAvanceProcesosDescripcion");
					n289PorcentajeAvanceProcesosDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A289PorcentajeAvanceProcesosDescripcion)) ? true : false);
					Z290PorcentajeAvanceProcesosObjeto = cgiGet( "Z290PorcentajeAvanceProcesosObjeto");
					n290PorcentajeAvanceProcesosObjeto = (String.IsNullOrEmpty(StringUtil.RTrim( A290PorcentajeAvanceProcesosObjeto)) ? true : false);
					Z291PorcentajeAvanceProcesosTotalRegistros = (long)(context.localUtil.CToN( cgiGet( "Z291PorcentajeAvanceProcesosTotalRegistros"), ".", ","));
					n291PorcentajeAvanceProcesosTotalRegistros = ((0==A291PorcentajeAvanceProcesosTotalRegistros) ? true : false);
					Z292PorcentajeAvanceProcesosNoRegistros = (long)(context.localUtil.CToN( cgiGet( "Z292PorcentajeAvanceProcesosNoRegistros"), ".", ","));
					n292PorcentajeAvanceProcesosNoRegistros = ((0==A292PorcentajeAvanceProcesosNoRegistros) ? true : false);
					Z294PorcentajeAvanceProcesosReferenciaNumerica = (long)(context.localUtil.CToN( cgiGet( "Z294PorcentajeAvanceProcesosReferenciaNumerica"), ".", ","));
					n294PorcentajeAvanceProcesosReferenciaNumerica = ((0==A294PorcentajeAvanceProcesosReferenciaNumerica) ? true : false);
					Z295PorcentajeAvanceProcesosReferenciaCaracter = cgiGet( "Z295PorcentajeAvanceProcesosReferenciaCaracter");
					n295PorcentajeAvanceProcesosReferenciaCaracter = (String.IsNullOrEmpty(StringUtil.RTrim( A295PorcentajeAvanceProcesosReferenciaCaracter)) ? true : false);
					Z296PorcentajeAvanceProcesosFechaHoraInicio = context.localUtil.CToT( cgiGet( "Z296PorcentajeAvanceProcesosFechaHoraInicio"), 0);
					n296PorcentajeAvanceProcesosFechaHoraInicio = ((DateTime.MinValue==A296PorcentajeAvanceProcesosFechaHoraInicio) ? true : false);
					Z297PorcentajeAvanceProcesosFechaHoraUltima = context.localUtil.CToT( cgiGet( "Z297PorcentajeAvanceProcesosFechaHoraUltima"), 0);
					n297PorcentajeAvanceProcesosFechaHoraUltima = ((DateTime.MinValue==A297PorcentajeAvanceProcesosFechaHoraUltima) ? true : false);
					Z298PorcentajeAvanceProcesosUsuario = cgiGet( "Z298PorcentajeAvanceProcesosUsuario");
					n298PorcentajeAvanceProcesosUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A298PorcentajeAvanceProcesosUsuario)) ? true : false);
					Z299PorcentajeAvanceProcesosStatus = cgiGet( "Z299PorcentajeAvanceProcesosStatus");
					n299PorcentajeAvanceProcesosStatus = (String.IsNullOrEmpty(StringUtil.RTrim( A299PorcentajeAvanceProcesosStatus)) ? true : false);
					Z301PorcentajeAvanceProcesosTiempoTranscurrido = cgiGet( "Z301PorcentajeAvanceProcesosTiempoTranscurrido");
					n301PorcentajeAvanceProcesosTiempoTranscurrido = (String.IsNullOrEmpty(StringUtil.RTrim( A301PorcentajeAvanceProcesosTiempoTranscurrido)) ? true : false);
					Z302PorcentajeAvanceProcesosTiempoAproximado = cgiGet( "Z302PorcentajeAvanceProcesosTiempoAproximado");
					n302PorcentajeAvanceProcesosTiempoAproximado = (String.IsNullOrEmpty(StringUtil.RTrim( A302PorcentajeAvanceProcesosTiempoAproximado)) ? true : false);
					// IsConfirmed and IsModified are read back from the posted form. Each
					// non-numeric or fractional value is cast to short.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ".", ","));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ".", ","));
					// "Mode" is read and then overwritten by "vMODE", so the mode in effect is
					// always the one from "vMODE".
					Gx_mode = cgiGet( "Mode");
					Gx_mode = cgiGet( "vMODE");
					// This runs only after every field and Z value has been read, so it sees the
					// values from the current post.
					standaloneNotModal( ) ;
				}
				else
				{
					standaloneNotModal( ) ;
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// In viewer mode the record key is taken from the next URL parameter and
						// the record is loaded with it.
						A288PorcentajeAvanceProcesosId = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A288PorcentajeAvanceProcesosId", A288PorcentajeAvanceProcesosId);
						getEqualNoModal( ) ;
						// The mode is set to DSP again after getEqualNoModal. This keeps display
						// mode in effect for disable_std_buttons_dsp and standaloneModal whatever
						// the load leaves in Gx_mode.
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons_dsp( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// A GET request without "viewer" as the first parameter always opens in
						// insert mode.
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						standaloneModal( ) ;
					}
				}
			}
		}

		/// <summary>
		/// This dispatches the posted event to the matching button or navigation handler. It does
		/// nothing on GET or when no event name is posted.
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The first character of the event name is its type. For example, "EENTER."
					// gives type "E" and, once the trailing "." is removed, the event "ENTER".
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Events of type "M" are left for other handling and are not marked as handled
					// here.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							// Only "E" events whose name ends in "." are dispatched. Any other
							// event of a type other than "M" falls through without calling a
							// handler.
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									btn_enter( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
								{
									context.wbHandled = 1;
									btn_first( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
								{
									context.wbHandled = 1;
									btn_previous( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
								{
									context.wbHandled = 1;
									btn_next( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
								{
									context.wbHandled = 1;
									btn_last( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
								{
									context.wbHandled = 1;
									btn_select( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
								{
									context.wbHandled = 1;
									btn_delete( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									context.wbHandled = 1;
									AfterKeyLoadScreen( ) ;
								}
							}
						}
						// Every event of a type other than "M" is marked handled, including names
						// that match no branch above.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void AfterTrn( )
		{
			// This runs once per finished transaction because the flag is reset at once. A second
			// call without a new transaction does nothing.
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					// After an insert the fields are cleared and the standalone steps are run
					// again, so the form is ready for the next record in insert mode.
					InitAll0X31( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// This returns an empty string rather than any field value.
		/// </summary>
		public override string ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// This returns null, so callers get no content information from this screen.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		protected void disable_std_buttons( )
		{
			// The delete button is disabled only in insert mode. In other modes its enabled state
			// is left as it is.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				imgBtn_delete2_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_delete2_Enabled), 5, 0)));
			}
		}
	}
}
