/*
 * Valid_Cveusr takes the 25 posted values of one record and copies each into its field, turning
 * the four combo boxes into field values. It runs startup and the after-load step when the
 * conditions allow, redraws, and returns the current values, Gx_mode, the Z values, the two button
 * flags and the message list as one JSON array. cleanup flushes the output buffer, closes three
 * pr_default cursors, and closes the connections only for the main instance.
 */
using GeneXus;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs
{
	public partial class tusuarioslimpia : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each parameter maps to exactly one field, and the JSON output lists values in a fixed
		/// order of its own, so adding or reordering a parameter means changing both the
		/// assignments and the output list together.
		/// </summary>
		public void Valid_Cveusr( string GX_Parm1 ,
								   string GX_Parm2 ,
								   string GX_Parm3 ,
								   string GX_Parm4 ,
								   string GX_Parm5 ,
								   long GX_Parm6 ,
								   string GX_Parm7 ,
								   DateTime GX_Parm8 ,
								   string GX_Parm9 ,
								   GXCombobox cmbGX_Parm10 ,
								   GXCombobox cmbGX_Parm11 ,
								   GXCombobox cmbGX_Parm12 ,
								   GXCombobox cmbGX_Parm13 ,
								   DateTime GX_Parm14 ,
								   DateTime GX_Parm15 ,
								   string GX_Parm16 ,
								   int GX_Parm17 ,
								   string GX_Parm18 ,
								   string GX_Parm19 ,
								   DateTime GX_Parm20 ,
								   int GX_Parm21 ,
								   string GX_Parm22 ,
								   short GX_Parm23 ,
								   string GX_Parm24 ,
								   string GX_Parm25 )
		{
			A155CveUsr = GX_Parm1;
			A282UsuarioTonalli = GX_Parm2;
			A156NomUsr = GX_Parm3;
			A274PuestoUsuario = GX_Parm4;
			A256ClaveSeg = GX_Parm5;
			A255ClaveCrip = GX_Parm6;
			A279TpoAutUsr = GX_Parm7;
			A264FecAUsu = GX_Parm8;
			A271HorAUsu = GX_Parm9;
			cmbAccPerUsu = cmbGX_Parm10;
			// The combo text is parsed as a number with "." as decimal separator and cast to
			// short, then written back as a left-trimmed two-digit string, so "07" becomes 7 and
			// then "7".
			A253AccPerUsu = (short)(NumberUtil.Val( cmbAccPerUsu.CurrentValue, "."));
			cmbAccPerUsu.CurrentValue = StringUtil.LTrim( StringUtil.Str( (decimal)(A253AccPerUsu), 2, 0));
			cmbTpoUsr = cmbGX_Parm11;
			A280TpoUsr = cmbTpoUsr.CurrentValue;
			cmbTpoUsr.CurrentValue = A280TpoUsr;
			cmbCtaDesUsr = cmbGX_Parm12;
			A260CtaDesUsr = cmbCtaDesUsr.CurrentValue;
			cmbCtaDesUsr.CurrentValue = A260CtaDesUsr;
			cmbModContUsr = cmbGX_Parm13;
			A272ModContUsr = cmbModContUsr.CurrentValue;
			cmbModContUsr.CurrentValue = A272ModContUsr;
			A268FecVIUsr = GX_Parm14;
			A267FecVFUsr = GX_Parm15;
			A259CorreoEUsuario = GX_Parm16;
			A261CveCalendario = GX_Parm17;
			// Clearing this flag marks A261CveCalendario as holding a value rather than null.
			n261CveCalendario = false;
			A254ActorSustituto = GX_Parm18;
			A281UsuarioSustituto = GX_Parm19;
			A278TiempoExpSesionUsuario = GX_Parm20;
			A262CveIdioma = GX_Parm21;
			A273ObsUsr = GX_Parm22;
			A270HorasSesionUsuario = GX_Parm23;
			A257Control1Usuario = GX_Parm24;
			A258Control2Usuario = GX_Parm25;
			// Startup runs only when sPrefix is non-empty and nDoneStart is still zero; with an
			// empty prefix it is skipped entirely.
			if ( ! ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDoneStart != 0 ) ) )
			{
				standaloneStartupServer();
			}
			// The after-load step runs only when no redirect location is set and nUserReturn is
			// not 1, and even then it is skipped if wbErr is set; wbHandled is set to 1 in both
			// cases.
			if ( String.IsNullOrEmpty( StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				context.wbHandled = 1;
				if ( ! wbErr )
				{
					AfterKeyLoadScreen ();
				}
			}
			Draw();
			dynload_actions( );
			// Output order is current values first, then Gx_mode, then the Z values, then the two
			// button flags, then messages; the client reads entries by position.
			isValidOutput.Add(StringUtil.RTrim( A282UsuarioTonalli));
			isValidOutput.Add(StringUtil.RTrim( A156NomUsr));
			isValidOutput.Add(StringUtil.RTrim( A274PuestoUsuario));
			isValidOutput.Add(StringUtil.RTrim( A256ClaveSeg));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A255ClaveCrip), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A279TpoAutUsr));
			isValidOutput.Add(context.localUtil.Format(A264FecAUsu, "99/99/9999"));
			isValidOutput.Add(StringUtil.RTrim( A271HorAUsu));
			// Unlike the earlier normalization, this value is not left-trimmed before the combo is
			// added to the output.
			cmbAccPerUsu.CurrentValue = StringUtil.Str( (decimal)(A253AccPerUsu), 2, 0);
			isValidOutput.Add(cmbAccPerUsu);
			cmbTpoUsr.CurrentValue = A280TpoUsr;
			isValidOutput.Add(cmbTpoUsr);
			cmbCtaDesUsr.CurrentValue = A260CtaDesUsr;
			isValidOutput.Add(cmbCtaDesUsr);
			cmbModContUsr.CurrentValue = A272ModContUsr;
			isValidOutput.Add(cmbModContUsr);
			isValidOutput.Add(context.localUtil.Format(A268FecVIUsr, "99/99/9999"));
			isValidOutput.Add(context.localUtil.Format(A267FecVFUsr, "99/99/9999"));
			isValidOutput.Add(StringUtil.RTrim( A259CorreoEUsuario));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A261CveCalendario), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A254ActorSustituto));
			isValidOutput.Add(StringUtil.RTrim( A281UsuarioSustituto));
			isValidOutput.Add(context.localUtil.Format(A278TiempoExpSesionUsuario, "99/99/9999 99:99:99"));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A262CveIdioma), 6, 0, ".", "")));
			isValidOutput.Add(A273ObsUsr);
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A270HorasSesionUsuario), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A257Control1Usuario));
			isValidOutput.Add(StringUtil.RTrim( A258Control2Usuario));
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			isValidOutput.Add(StringUtil.RTrim( Z155CveUsr));
			isValidOutput.Add(StringUtil.RTrim( Z282UsuarioTonalli));
			isValidOutput.Add(StringUtil.RTrim( Z156NomUsr));
			isValidOutput.Add(StringUtil.RTrim( Z274PuestoUsuario));
			isValidOutput.Add(StringUtil.RTrim( Z256ClaveSeg));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z255ClaveCrip), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z279TpoAutUsr));
			// Z dates go through DToC with "/" while the current dates above use the "99/99/9999"
			// picture, so the two lists can show a date in different formats.
			isValidOutput.Add(context.localUtil.DToC( Z264FecAUsu, 0, "/"));
			isValidOutput.Add(StringUtil.RTrim( Z271HorAUsu));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z253AccPerUsu), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z280TpoUsr));
			isValidOutput.Add(StringUtil.RTrim( Z260CtaDesUsr));
			isValidOutput.Add(StringUtil.RTrim( Z272ModContUsr));
			isValidOutput.Add(context.localUtil.DToC( Z268FecVIUsr, 0, "/"));
			isValidOutput.Add(context.localUtil.DToC( Z267FecVFUsr, 0, "/"));
			isValidOutput.Add(StringUtil.RTrim( Z259CorreoEUsuario));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z261CveCalendario), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z254ActorSustituto));
			isValidOutput.Add(StringUtil.RTrim( Z281UsuarioSustituto));
			isValidOutput.Add(context.localUtil.TToC( Z278TiempoExpSesionUsuario, 10, 8, 0, 0, "/", ":", " "));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z262CveIdioma), 6, 0, ".", "")));
			isValidOutput.Add(Z273ObsUsr);
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z270HorasSesionUsuario), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z257Control1Usuario));
			isValidOutput.Add(StringUtil.RTrim( Z258Control2Usuario));
			isValidOutput.Add(imgBtn_delete2_Enabled);
			isValidOutput.Add(imgBtn_enter2_Enabled);
			// Pending messages are sent as JavaScript source so the client can show them.
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			// The whole list is sent as one JSON string, and the content type is set to match
			// before returning.
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType( "application/json");
			return  ;
		}

		protected void cleanup( )
		{
			// Buffered output is flushed before cursors and connections are closed.
			base.flushBuffer();
			CloseOpenCursors();
			// A non-main instance leaves the context's connections open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			// Closes cursors 12, 5 and 4 of pr_default; any other cursor this class opens is not
			// closed here.
			pr_default.close(12);
			pr_default.close(5);
			pr_default.close(4);
		}
	}

}
