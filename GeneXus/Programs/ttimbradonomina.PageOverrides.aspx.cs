/*
 * Implements the page-lifecycle hooks of the ttimbradonomina web form, which edits a
 * payroll-stamping record. The framework calls these hooks in turn. The start hook runs startup
 * and reports whether the request is an AJAX call. Rendering is handed to Draw and event handling
 * to Process. Name, description and self-link identify the page. On closing the form, every
 * Z-prefixed field, the IsConfirmed and IsModified flags, Gx_mode and the focus control are
 * written as hidden inputs, so the browser posts them back with the next submit.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Procedure;
using GeneXus.XtendedIO;
namespace GeneXus.Programs
{
	public partial class ttimbradonomina : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs standaloneStartup before anything else, then stores the AJAX flag in gxajaxcallmode
		/// and returns it: 1 for an AJAX request, 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			// The conditional yields an int, so it is cast to short to fit both the field and the
			// return type.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		/// <summary>
		/// All markup for the page body comes from Draw; this override adds nothing of its own.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			Draw( ) ;
		}

		/// <summary>
		/// Event handling is left entirely to Process.
		/// </summary>
		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		/// <summary>
		/// Always answers true, so the framework treats this form as having an Enter event whatever
		/// its state.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override String GetPgmname( )
		{
			// A fixed program name, independent of the request.
			return "TTimbradoNomina" ;
		}

		public override String GetPgmdesc( )
		{
			// A fixed, human-readable page description, kept separate from the program name.
			return "Timbrado nómina" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// formatLink turns the page's own aspx name into the link used for self-references,
			// such as posting back to this form.
			return formatLink("ttimbradonomina.aspx") ;
		}

		/// <summary>
		/// Emits the hidden fields, client state and closing form tag. Everything before the
		/// "&lt;/form&gt;" write lands inside the form, so the browser submits it with the next
		/// post.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			// Character fields are RTrimmed so padding after the value is not sent, e.g. "ABC   "
			// becomes "ABC".
			GxWebStd.gx_hidden_field( context, "Z1CveFteMT", StringUtil.RTrim( Z1CveFteMT));
			// Numbers go through NToC with width 10, no decimals and "." as separator, and LTrim
			// drops any left padding. For example, 42 is sent as "42" rather than a space-padded
			// string.
			GxWebStd.gx_hidden_field( context, "Z191TimNominaId", StringUtil.LTrim( StringUtil.NToC( Z191TimNominaId, 10, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z192TimNominaRegistroPatronal", StringUtil.RTrim( Z192TimNominaRegistroPatronal));
			GxWebStd.gx_hidden_field( context, "Z193TimNominaNumEmpleado", StringUtil.RTrim( Z193TimNominaNumEmpleado));
			GxWebStd.gx_hidden_field( context, "Z194TimNominaCURP", StringUtil.RTrim( Z194TimNominaCURP));
			GxWebStd.gx_hidden_field( context, "Z195TimNominaTipoRegimen", StringUtil.RTrim( Z195TimNominaTipoRegimen));
			GxWebStd.gx_hidden_field( context, "Z196TimNominaNumSeguridadSocial", StringUtil.RTrim( Z196TimNominaNumSeguridadSocial));
			// Dates are converted with DToC using format 0 and "/" as separator, matching the
			// other date fields below.
			GxWebStd.gx_hidden_field( context, "Z197TimNominaFechaPago", context.localUtil.DToC( Z197TimNominaFechaPago, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z198TimNominaFechaInicialPago", context.localUtil.DToC( Z198TimNominaFechaInicialPago, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z199TimNominaFechaFinalPago", context.localUtil.DToC( Z199TimNominaFechaFinalPago, 0, "/"));
			// NToC takes a decimal, so this integer field is cast first. A width of 6 with 0
			// decimals suits whole-day counts.
			GxWebStd.gx_hidden_field( context, "Z200TimNominaNumDiasPagados", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z200TimNominaNumDiasPagados), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z939TimbradoNominaSecretariaId", StringUtil.RTrim( Z939TimbradoNominaSecretariaId));
			GxWebStd.gx_hidden_field( context, "Z201TimNominaDepartamento", StringUtil.RTrim( Z201TimNominaDepartamento));
			GxWebStd.gx_hidden_field( context, "Z202TimNominaCLABE", StringUtil.RTrim( Z202TimNominaCLABE));
			GxWebStd.gx_hidden_field( context, "Z203TimNominaBanco", StringUtil.RTrim( Z203TimNominaBanco));
			GxWebStd.gx_hidden_field( context, "Z204TimNominaFechaInicioRealLaboral", context.localUtil.DToC( Z204TimNominaFechaInicioRealLaboral, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z205TimNominaAntiguedad", StringUtil.RTrim( Z205TimNominaAntiguedad));
			GxWebStd.gx_hidden_field( context, "Z206TimNominaPuesto", StringUtil.RTrim( Z206TimNominaPuesto));
			GxWebStd.gx_hidden_field( context, "Z207TimNominaTipoContrato", StringUtil.RTrim( Z207TimNominaTipoContrato));
			GxWebStd.gx_hidden_field( context, "Z208TimNominaTipoJornada", StringUtil.RTrim( Z208TimNominaTipoJornada));
			GxWebStd.gx_hidden_field( context, "Z209TimNominaPeriodicidadPago", StringUtil.RTrim( Z209TimNominaPeriodicidadPago));
			// Money amounts use width 14 with 2 decimals, so 1234.5 is written as "1234.50" once
			// leading padding is trimmed.
			GxWebStd.gx_hidden_field( context, "Z210TimNominaSalarioBaseCorApor", StringUtil.LTrim( StringUtil.NToC( Z210TimNominaSalarioBaseCorApor, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z211TimNominaRiesgoPuesto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z211TimNominaRiesgoPuesto), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z212TimNominaSalarioDiarioIntegrado", StringUtil.LTrim( StringUtil.NToC( Z212TimNominaSalarioDiarioIntegrado, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z217TimNominaRFC", StringUtil.RTrim( Z217TimNominaRFC));
			GxWebStd.gx_hidden_field( context, "Z218TimNominaApellidoMaterno", StringUtil.RTrim( Z218TimNominaApellidoMaterno));
			GxWebStd.gx_hidden_field( context, "Z219TimNominaApellidoPaterno", StringUtil.RTrim( Z219TimNominaApellidoPaterno));
			GxWebStd.gx_hidden_field( context, "Z220TimNominaNombre", StringUtil.RTrim( Z220TimNominaNombre));
			GxWebStd.gx_hidden_field( context, "Z221TimNominaTipoNomina", StringUtil.RTrim( Z221TimNominaTipoNomina));
			// Year-like fields use width 4, while period and partial fields below use width 2.
			GxWebStd.gx_hidden_field( context, "Z246TimNominaEjercicio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z246TimNominaEjercicio), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z247TimNominaPeriodo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z247TimNominaPeriodo), 2, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z248TimNominaParcial", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z248TimNominaParcial), 2, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z249TimNominaFInicialCalculo", context.localUtil.DToC( Z249TimNominaFInicialCalculo, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z250TimNominaFFinalCalculo", context.localUtil.DToC( Z250TimNominaFFinalCalculo, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z309TimbradoNominaMetodoPago", StringUtil.RTrim( Z309TimbradoNominaMetodoPago));
			GxWebStd.gx_hidden_field( context, "Z310TimbradoNominaPlaza", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z310TimbradoNominaPlaza), 8, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z311TimbradoProceso", StringUtil.RTrim( Z311TimbradoProceso));
			GxWebStd.gx_hidden_field( context, "Z312TimbradoNominaEntidadSNCF", StringUtil.RTrim( Z312TimbradoNominaEntidadSNCF));
			GxWebStd.gx_hidden_field( context, "Z313TimbradoNominaOrigenRecurso", StringUtil.RTrim( Z313TimbradoNominaOrigenRecurso));
			GxWebStd.gx_hidden_field( context, "Z314TimbradoNominaMontoImporte", StringUtil.LTrim( StringUtil.NToC( Z314TimbradoNominaMontoImporte, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z315TimbradoNominaEntidadFederativa", StringUtil.RTrim( Z315TimbradoNominaEntidadFederativa));
			GxWebStd.gx_hidden_field( context, "Z316TimbradoNominaError", StringUtil.RTrim( Z316TimbradoNominaError));
			GxWebStd.gx_hidden_field( context, "Z317TimbradoNominaEjercicio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z317TimbradoNominaEjercicio), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z318TimbradoNominaPeriodo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z318TimbradoNominaPeriodo), 2, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z319TimbradoNominaSubPeriodo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z319TimbradoNominaSubPeriodo), 2, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z369TimbradoNominaFolioRecibo", StringUtil.RTrim( Z369TimbradoNominaFolioRecibo));
			GxWebStd.gx_hidden_field( context, "Z554TimbradoNominaDescFormaPago", StringUtil.RTrim( Z554TimbradoNominaDescFormaPago));
			GxWebStd.gx_hidden_field( context, "Z571TimbradoNominaFechaTimbrado", context.localUtil.DToC( Z571TimbradoNominaFechaTimbrado, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z904TimbradoNominaTotalPagadoInd", StringUtil.LTrim( StringUtil.NToC( Z904TimbradoNominaTotalPagadoInd, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z905TimbradoNominaNumAniosSer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z905TimbradoNominaNumAniosSer), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z906TimbradoNominaUSMO", StringUtil.LTrim( StringUtil.NToC( Z906TimbradoNominaUSMO, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z907TimbradoNominaIngresoAcu", StringUtil.LTrim( StringUtil.NToC( Z907TimbradoNominaIngresoAcu, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z908TimbradoNominaIngresoNoAcu", StringUtil.LTrim( StringUtil.NToC( Z908TimbradoNominaIngresoNoAcu, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z924TimbradoNominaJubTotalUnaExhibicion", StringUtil.LTrim( StringUtil.NToC( Z924TimbradoNominaJubTotalUnaExhibicion, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z925TimbradoNominaJubTotalParcialidad", StringUtil.LTrim( StringUtil.NToC( Z925TimbradoNominaJubTotalParcialidad, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z926TimbradoNominaJubMontoDiario", StringUtil.LTrim( StringUtil.NToC( Z926TimbradoNominaJubMontoDiario, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z927TimbradoNominaUUIDCancelado", StringUtil.RTrim( Z927TimbradoNominaUUIDCancelado));
			GxWebStd.gx_hidden_field( context, "Z938TimbradoNominaSubsidioCausado", StringUtil.LTrim( StringUtil.NToC( Z938TimbradoNominaSubsidioCausado, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z93FacturasId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z93FacturasId), 6, 0, ".", "")));
			// The confirmation and modification flags travel as 4-wide integers alongside the
			// record values.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
			// Gx_mode is written twice, under "Mode" and "vMODE", so both names carry the same
			// value.
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			// The focus control name is written as is, with no trimming, unlike the record fields.
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// These four calls run after all hidden fields and before the form is closed, so their
			// output also falls inside the form.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			// Closes the form; the scripts are included only after it, outside the form element.
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}
	}
}
