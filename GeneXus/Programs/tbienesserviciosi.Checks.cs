/*
 * Runs the load-time and validation steps of a web form for a goods-or-services record.
 * CheckExtendedTable043 looks up the family, group and unit of measure through numbered pr_default
 * cursors, flags any missing row, and copies descriptions and the five group accounts into the
 * record's attributes. OnLoadActions043 and the validation pass both lock or unlock the five
 * account editors from the group flag and fill empty fields when inserting. The gxLoad_40,
 * gxLoad_41 and gxLoad_42 methods repeat one lookup each and write the result as JavaScript array
 * text. All these methods share the A-prefixed attribute fields, the AnyError flags, Gx_mode and
 * Gx_BScreen, and every value they change is also sent to the client through ajax_rsp_assign_attri
 * or ajax_rsp_assign_prop.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.RDBMS;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Mail;
namespace GeneXus.Programs {
	public partial class tbienesserviciosi : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Uses the group values already held in A35 to A40, so those must be loaded before this
		/// runs. It does no database access of its own.
		/// </summary>
		protected void OnLoadActions043( )
		{
			// Resets the program name and echoes it to the client, so the client copy matches the
			// server value after every load.
			AV223Pgmname = "TBienesServiciosI";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV223Pgmname", AV223Pgmname);
			// Only the exact value "N" locks an account editor (Enabled 0). Any other value,
			// including empty, unlocks it (Enabled 1). The flag is sent as text: Str(0, 5, 0)
			// gives "    0", and LTrim turns that into "0". The same test is repeated for each of
			// the five account editors.
			if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
			{
				edtBienesServiciosCuenta01_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta01_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta01_Enabled), 5, 0)));
			}
			else
			{
				edtBienesServiciosCuenta01_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta01_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta01_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
			{
				edtBienesServiciosCuenta02_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta02_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta02_Enabled), 5, 0)));
			}
			else
			{
				edtBienesServiciosCuenta02_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta02_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta02_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
			{
				edtBienesServiciosCuenta03_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta03_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta03_Enabled), 5, 0)));
			}
			else
			{
				edtBienesServiciosCuenta03_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta03_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta03_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
			{
				edtBienesServiciosCuenta04_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta04_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta04_Enabled), 5, 0)));
			}
			else
			{
				edtBienesServiciosCuenta04_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta04_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta04_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
			{
				edtBienesServiciosCuenta05_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta05_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta05_Enabled), 5, 0)));
			}
			else
			{
				edtBienesServiciosCuenta05_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta05_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta05_Enabled), 5, 0)));
			}
			// A non-blank AV9BienesServiciosId always wins and overwrites the key. RTrim makes a
			// value of only spaces count as empty.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9BienesServiciosId)) )
			{
				A30BienesServiciosId = AV9BienesServiciosId;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
			}
			else
			{
				// The generated id in AV93NuevoBienServicio is used only when all three hold: the
				// mode is insert, the key is still blank, and Gx_BScreen is 0. An id the user has
				// already typed is kept.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A30BienesServiciosId)) && ( Gx_BScreen == 0 ) )
				{
					A30BienesServiciosId = AV93NuevoBienServicio;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
				}
			}
			// On insert with Gx_BScreen 0, each blank account takes the matching group account
			// (Cuenta01 takes GruposCuenta01, and so on). Accounts that already hold a value are
			// left as they are.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A41BienesServiciosCuenta01)) && ( Gx_BScreen == 0 ) )
			{
				A41BienesServiciosCuenta01 = A36GruposCuenta01;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A41BienesServiciosCuenta01", A41BienesServiciosCuenta01);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A42BienesServiciosCuenta02)) && ( Gx_BScreen == 0 ) )
			{
				A42BienesServiciosCuenta02 = A37GruposCuenta02;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A42BienesServiciosCuenta02", A42BienesServiciosCuenta02);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A43BienesServiciosCuenta03)) && ( Gx_BScreen == 0 ) )
			{
				A43BienesServiciosCuenta03 = A38GruposCuenta03;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A43BienesServiciosCuenta03", A43BienesServiciosCuenta03);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A44BienesServiciosCuenta04)) && ( Gx_BScreen == 0 ) )
			{
				A44BienesServiciosCuenta04 = A39GruposCuenta04;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A44BienesServiciosCuenta04", A44BienesServiciosCuenta04);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A45BienesServiciosCuenta05)) && ( Gx_BScreen == 0 ) )
			{
				A45BienesServiciosCuenta05 = A40GruposCuenta05;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A45BienesServiciosCuenta05", A45BienesServiciosCuenta05);
			}
		}

		/// <summary>
		/// Validates the record's references in a fixed order: family, then group, then unit of
		/// measure, then the two S/N fields. Errors are collected rather than stopping the method,
		/// so one pass can report several problems. Each one sets AnyError to 1 and moves the focus
		/// to the CveFteMT editor.
		/// </summary>
		protected void CheckExtendedTable043( )
		{
			// Sets Gx_BScreen to 1 before standaloneModal runs. This makes the insert defaulting
			// at the end of this method a no-op unless standaloneModal sets the flag back to 0.
			Gx_BScreen = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			AV223Pgmname = "TBienesServiciosI";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV223Pgmname", AV223Pgmname);
			// Looks up the family by CveFteMT and FamiliasId. A status of 101 is treated as no row
			// found, which produces the "No existe" message.
			pr_default.execute(2, new Object[] {A1CveFteMT, A24FamiliasId});
			if ( (pr_default.getStatus(2) == 101) )
			{
				AnyError1 = 1;
				AnyError24 = 1;
				GX_msglist.addItem("No existe 'Familia'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			// The description is copied only when neither flag is set. A flag left at 1 by an
			// earlier step also blocks the copy, and the old description then stays in place.
			if ( ( AnyError1 == 0 ) && ( AnyError24 == 0 ) )
			{
				A33FamiliasDescripcion = T00044_A33FamiliasDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A33FamiliasDescripcion", A33FamiliasDescripcion);
			}
			// Each cursor is closed right after use, so the next execute on the same number starts
			// fresh.
			pr_default.close(2);
			// Looks up the group by the three-part key. A missing group also sets AnyError24, so
			// any later check on the family flags sees a failure as well.
			pr_default.execute(3, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
			if ( (pr_default.getStatus(3) == 101) )
			{
				AnyError1 = 1;
				AnyError24 = 1;
				AnyError25 = 1;
				GX_msglist.addItem("No existe 'Grupo'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			// When the group is found, its description, permission flag and five accounts are read
			// from the first row. Reading these before the enable checks below makes those checks
			// use this group's flag instead of a stale one.
			if ( ( AnyError1 == 0 ) && ( AnyError24 == 0 ) && ( AnyError25 == 0 ) )
			{
				A34GruposDescripcion = T00045_A34GruposDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A34GruposDescripcion", A34GruposDescripcion);
				A35GruposPermiteModificarPorArticulo = T00045_A35GruposPermiteModificarPorArticulo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A35GruposPermiteModificarPorArticulo", A35GruposPermiteModificarPorArticulo);
				A36GruposCuenta01 = T00045_A36GruposCuenta01[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A36GruposCuenta01", A36GruposCuenta01);
				A37GruposCuenta02 = T00045_A37GruposCuenta02[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A37GruposCuenta02", A37GruposCuenta02);
				A38GruposCuenta03 = T00045_A38GruposCuenta03[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A38GruposCuenta03", A38GruposCuenta03);
				A39GruposCuenta04 = T00045_A39GruposCuenta04[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A39GruposCuenta04", A39GruposCuenta04);
				A40GruposCuenta05 = T00045_A40GruposCuenta05[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A40GruposCuenta05", A40GruposCuenta05);
			}
			pr_default.close(3);
			// This repeats the lock logic from OnLoadActions043, now with the group values loaded
			// just above.
			if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
			{
				edtBienesServiciosCuenta01_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta01_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta01_Enabled), 5, 0)));
			}
			else
			{
				edtBienesServiciosCuenta01_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta01_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta01_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
			{
				edtBienesServiciosCuenta02_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta02_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta02_Enabled), 5, 0)));
			}
			else
			{
				edtBienesServiciosCuenta02_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta02_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta02_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
			{
				edtBienesServiciosCuenta03_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta03_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta03_Enabled), 5, 0)));
			}
			else
			{
				edtBienesServiciosCuenta03_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta03_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta03_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
			{
				edtBienesServiciosCuenta04_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta04_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta04_Enabled), 5, 0)));
			}
			else
			{
				edtBienesServiciosCuenta04_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta04_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta04_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
			{
				edtBienesServiciosCuenta05_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta05_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta05_Enabled), 5, 0)));
			}
			else
			{
				edtBienesServiciosCuenta05_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtBienesServiciosCuenta05_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtBienesServiciosCuenta05_Enabled), 5, 0)));
			}
			// Checks the unit of measure in the same way as the family, using its own flag
			// AnyError46.
			pr_default.execute(4, new Object[] {A1CveFteMT, A46UnidadMedidaId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				AnyError1 = 1;
				AnyError46 = 1;
				GX_msglist.addItem("No existe 'Unidad de medida'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ( AnyError1 == 0 ) && ( AnyError46 == 0 ) )
			{
				A47UnidadMedidaDescripcion = T00046_A47UnidadMedidaDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
			}
			pr_default.close(4);
			// The key fields are passed by ref, so the call may change them. That is why all three
			// are sent back to the client afterwards. AV93NuevoBienServicio receives the id that
			// is used as the default key on insert.
			new rdeterminasiguientebienserviciogrupo(context ).execute( ref  A1CveFteMT, ref  A24FamiliasId, ref  A25GruposId, out  AV93NuevoBienServicio) ;
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1CveFteMT", A1CveFteMT);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A24FamiliasId", A24FamiliasId);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25GruposId", A25GruposId);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV93NuevoBienServicio", AV93NuevoBienServicio);
			// Only "S" or "N" is accepted. An empty value fails, AnyError is set to 1, and no
			// focus is moved.
			if ( ! ( ( StringUtil.StrCmp(A49BienesServiciosPrecioFijo, "S") == 0 ) || ( StringUtil.StrCmp(A49BienesServiciosPrecioFijo, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Permite modificar precio fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( StringUtil.StrCmp(A50BienesServiciosAsignarDescuento, "S") == 0 ) || ( StringUtil.StrCmp(A50BienesServiciosAsignarDescuento, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Permite asignar descuentos al bien o servicio fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Applies the same key and account defaulting as OnLoadActions043, after the group
			// accounts have been refreshed.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9BienesServiciosId)) )
			{
				A30BienesServiciosId = AV9BienesServiciosId;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
			}
			else
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A30BienesServiciosId)) && ( Gx_BScreen == 0 ) )
				{
					A30BienesServiciosId = AV93NuevoBienServicio;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A30BienesServiciosId", A30BienesServiciosId);
				}
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A41BienesServiciosCuenta01)) && ( Gx_BScreen == 0 ) )
			{
				A41BienesServiciosCuenta01 = A36GruposCuenta01;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A41BienesServiciosCuenta01", A41BienesServiciosCuenta01);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A42BienesServiciosCuenta02)) && ( Gx_BScreen == 0 ) )
			{
				A42BienesServiciosCuenta02 = A37GruposCuenta02;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A42BienesServiciosCuenta02", A42BienesServiciosCuenta02);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A43BienesServiciosCuenta03)) && ( Gx_BScreen == 0 ) )
			{
				A43BienesServiciosCuenta03 = A38GruposCuenta03;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A43BienesServiciosCuenta03", A43BienesServiciosCuenta03);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A44BienesServiciosCuenta04)) && ( Gx_BScreen == 0 ) )
			{
				A44BienesServiciosCuenta04 = A39GruposCuenta04;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A44BienesServiciosCuenta04", A44BienesServiciosCuenta04);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && String.IsNullOrEmpty(StringUtil.RTrim( A45BienesServiciosCuenta05)) && ( Gx_BScreen == 0 ) )
			{
				A45BienesServiciosCuenta05 = A40GruposCuenta05;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A45BienesServiciosCuenta05", A45BienesServiciosCuenta05);
			}
		}

		/// <summary>
		/// Closes all three cursors used by CheckExtendedTable043. This lets a caller release them
		/// even when validation ends before the method's own close calls.
		/// </summary>
		protected void CloseExtendedTableCursors043( )
		{
			pr_default.close(2);
			pr_default.close(3);
			pr_default.close(4);
		}

		/// <summary>
		/// Has an empty body, so calling it changes no control state.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Serves a single family lookup as response text. The body is a nested array: the inner
		/// array holds the description, and a trailing 101 is added when no row exists. For
		/// example, a found row gives new Array( new Array("Desc")), and a missing one gives new
		/// Array( new Array("Desc"),101).
		/// </summary>
		protected void gxLoad_40( string A1CveFteMT ,
		                          string A24FamiliasId )
		{
			// Cursor 6 performs the same lookup as cursor 2 but stays separate from it, so this
			// request does not disturb the validation cursors.
			pr_default.execute(6, new Object[] {A1CveFteMT, A24FamiliasId});
			if ( (pr_default.getStatus(6) == 101) )
			{
				AnyError1 = 1;
				AnyError24 = 1;
				GX_msglist.addItem("No existe 'Familia'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			// When the family is missing, the description is not refreshed, so whatever
			// A33FamiliasDescripcion held before is written to the response together with the 101
			// marker.
			if ( ( AnyError1 == 0 ) && ( AnyError24 == 0 ) )
			{
				A33FamiliasDescripcion = T00048_A33FamiliasDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A33FamiliasDescripcion", A33FamiliasDescripcion);
			}
			// Response headers are set before any body text is added.
			GxWebStd.set_html_headers( context, 0, "", "");
			// Strings are written inside double quotes after EncodeJSConstant and RTrim, so
			// trailing padding is removed and quotes in the data do not break the array text.
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A33FamiliasDescripcion))+"\"");
			context.GX_webresponse.AddString(")");
			// Status 101 is checked again after the body is written, because the marker has to
			// follow the inner array.
			if ( (pr_default.getStatus(6) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			// The cursor is closed only after the status has been read a second time, since the
			// marker check above depends on that status.
			pr_default.close(6);
		}

		/// <summary>
		/// Serves a single group lookup. The inner array holds seven values in a fixed order:
		/// description, the modify flag, then accounts 01 to 05. The client reads them by position,
		/// so this order must not change.
		/// </summary>
		protected void gxLoad_41( string A1CveFteMT ,
		                          string A24FamiliasId ,
		                          string A25GruposId )
		{
			pr_default.execute(7, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
			if ( (pr_default.getStatus(7) == 101) )
			{
				AnyError1 = 1;
				AnyError24 = 1;
				AnyError25 = 1;
				GX_msglist.addItem("No existe 'Grupo'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ( AnyError1 == 0 ) && ( AnyError24 == 0 ) && ( AnyError25 == 0 ) )
			{
				A34GruposDescripcion = T00049_A34GruposDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A34GruposDescripcion", A34GruposDescripcion);
				A35GruposPermiteModificarPorArticulo = T00049_A35GruposPermiteModificarPorArticulo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A35GruposPermiteModificarPorArticulo", A35GruposPermiteModificarPorArticulo);
				A36GruposCuenta01 = T00049_A36GruposCuenta01[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A36GruposCuenta01", A36GruposCuenta01);
				A37GruposCuenta02 = T00049_A37GruposCuenta02[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A37GruposCuenta02", A37GruposCuenta02);
				A38GruposCuenta03 = T00049_A38GruposCuenta03[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A38GruposCuenta03", A38GruposCuenta03);
				A39GruposCuenta04 = T00049_A39GruposCuenta04[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A39GruposCuenta04", A39GruposCuenta04);
				A40GruposCuenta05 = T00049_A40GruposCuenta05[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A40GruposCuenta05", A40GruposCuenta05);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			// All seven values are written even when the group is missing. In that case they are
			// the values left from earlier, followed by the 101 marker.
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A34GruposDescripcion))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A35GruposPermiteModificarPorArticulo))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A36GruposCuenta01))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A37GruposCuenta02))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A38GruposCuenta03))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A39GruposCuenta04))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A40GruposCuenta05))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(7) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(7);
		}

		/// <summary>
		/// Serves a single unit-of-measure lookup in the same format as the family lookup, using
		/// cursor 8 and error flag AnyError46.
		/// </summary>
		protected void gxLoad_42( string A1CveFteMT ,
		                          string A46UnidadMedidaId )
		{
			pr_default.execute(8, new Object[] {A1CveFteMT, A46UnidadMedidaId});
			if ( (pr_default.getStatus(8) == 101) )
			{
				AnyError1 = 1;
				AnyError46 = 1;
				GX_msglist.addItem("No existe 'Unidad de medida'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
			}
			// A missing unit leaves the previous description in place, and it is still written to
			// the response.
			if ( ( AnyError1 == 0 ) && ( AnyError46 == 0 ) )
			{
				A47UnidadMedidaDescripcion = T000410_A47UnidadMedidaDescripcion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A47UnidadMedidaDescripcion", A47UnidadMedidaDescripcion);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A47UnidadMedidaDescripcion))+"\"");
			context.GX_webresponse.AddString(")");
			// A trailing 101 after the inner array marks the unit as not found. For example, new
			// Array( new Array(""),101).
			if ( (pr_default.getStatus(8) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(8);
		}

	}
}
