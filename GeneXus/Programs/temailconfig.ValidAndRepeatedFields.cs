using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class temailconfig : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		// These fields are declared in temailconfig.cs as well; that copy is the one built.
#if TEMAILCONFIG_FIELDS_ALSO_HERE
		/// <summary>
		/// Numeric record fields are held as short, and the output below formats them with fixed
		/// widths: four digits for the port and one digit for the two flags.
		/// </summary>
		short AnyError ;
		short A502EmailConfigServidorSMTPPuerto ;
		short A483EmailConfigAutenticacion ;
		short A500EmailConfigSecure ;
		short Z502EmailConfigServidorSMTPPuerto ;
		short Z483EmailConfigAutenticacion ;
		short Z500EmailConfigSecure ;
		short wbTemp ;
		/// <summary>
		/// The record key is an int, and the output formats it six digits wide.
		/// </summary>
		int A495EmailConfigId ;
		int imgBtn_enter2_Enabled ;
		int imgBtn_delete2_Enabled ;
		GXCombobox cmbEmailConfigTrabajar;
		GXCombobox cmbEmailConfigAsuntoConImporteSP;
		GXCombobox cmbEmailConfigAsuntoConFormaPago;
		GXCombobox cmbEmailConfigAsuntoConFolioCheque;
		GXCombobox cmbEmailConfigAsuntoConFolioTransferencia;
		GXCombobox cmbEmailConfigAsuntoConCuentaBancaria;
		GXCombobox cmbEmailConfigAsuntoConConceptoSP;
		GXCombobox cmbEmailConfigConceptoConImporteSP;
		GXCombobox cmbEmailConfigConceptoConFormaPago;
		GXCombobox cmbEmailConfigConceptoConFolioCheque;
		GXCombobox cmbEmailConfigConceptoConFolioTransferencia;
		GXCombobox cmbEmailConfigConceptoConCuentaBancaria;
		GXCombobox cmbEmailConfigConceptoConConceptoSP;
		int Z495EmailConfigId ;
		string A1CveFteMT ;
		string A503EmailConfigTrabajar ;
		string A480EmailConfigAsuntoConImporteSP ;
		string A479EmailConfigAsuntoConFormaPago ;
		string A477EmailConfigAsuntoConFolioCheque ;
		string A478EmailConfigAsuntoConFolioTransferencia ;
		string A476EmailConfigAsuntoConCuentaBancaria ;
		string A475EmailConfigAsuntoConConceptoSP ;
		string A489EmailConfigConceptoConImporteSP ;
		string A488EmailConfigConceptoConFormaPago ;
		string A486EmailConfigConceptoConFolioCheque ;
		string A487EmailConfigConceptoConFolioTransferencia ;
		string A485EmailConfigConceptoConCuentaBancaria ;
		string A484EmailConfigConceptoConConceptoSP ;
		string A493EmailConfigDe ;
		string A494EmailConfigDeNombre ;
		string A497EmailConfigPara ;
		string A498EmailConfigParaNombre ;
		string A481EmailConfigAsuntoTexto1 ;
		string A490EmailConfigConceptoTexto1 ;
		string A501EmailConfigServidorSMTP ;
		string A496EmailConfigLogin ;
		string A499EmailConfigPassword ;
		string Z1CveFteMT ;
		string Z503EmailConfigTrabajar ;
		string Z493EmailConfigDe ;
		string Z494EmailConfigDeNombre ;
		string Z497EmailConfigPara ;
		string Z498EmailConfigParaNombre ;
		string Z481EmailConfigAsuntoTexto1 ;
		string Z480EmailConfigAsuntoConImporteSP ;
		string Z479EmailConfigAsuntoConFormaPago ;
		string Z477EmailConfigAsuntoConFolioCheque ;
		string Z478EmailConfigAsuntoConFolioTransferencia ;
		string Z476EmailConfigAsuntoConCuentaBancaria ;
		string Z475EmailConfigAsuntoConConceptoSP ;
		string Z490EmailConfigConceptoTexto1 ;
		string Z489EmailConfigConceptoConImporteSP ;
		string Z488EmailConfigConceptoConFormaPago ;
		string Z486EmailConfigConceptoConFolioCheque ;
		string Z487EmailConfigConceptoConFolioTransferencia ;
		string Z485EmailConfigConceptoConCuentaBancaria ;
		string Z484EmailConfigConceptoConConceptoSP ;
		string Z501EmailConfigServidorSMTP ;
		string Z496EmailConfigLogin ;
		string Z499EmailConfigPassword ;
		string Gx_mode ;
		bool n480EmailConfigAsuntoConImporteSP ;
		bool n479EmailConfigAsuntoConFormaPago ;
		bool n477EmailConfigAsuntoConFolioCheque ;
		bool n478EmailConfigAsuntoConFolioTransferencia ;
		bool n476EmailConfigAsuntoConCuentaBancaria ;
		bool n475EmailConfigAsuntoConConceptoSP ;
		bool n489EmailConfigConceptoConImporteSP ;
		bool n488EmailConfigConceptoConFormaPago ;
		bool n486EmailConfigConceptoConFolioCheque ;
		bool n487EmailConfigConceptoConFolioTransferencia ;
		bool n485EmailConfigConceptoConCuentaBancaria ;
		bool n484EmailConfigConceptoConConceptoSP ;
		bool n493EmailConfigDe ;
		bool n494EmailConfigDeNombre ;
		bool n497EmailConfigPara ;
		bool n498EmailConfigParaNombre ;
		bool n481EmailConfigAsuntoTexto1 ;
		bool n492EmailConfigCuerpoMensaje ;
		bool n482EmailConfigAsuntoTexto2 ;
		bool n490EmailConfigConceptoTexto1 ;
		bool n491EmailConfigConceptoTexto2 ;
		bool n501EmailConfigServidorSMTP ;
		bool n502EmailConfigServidorSMTPPuerto ;
		bool n496EmailConfigLogin ;
		bool n499EmailConfigPassword ;
		bool n483EmailConfigAutenticacion ;
		bool n500EmailConfigSecure ;
		string A482EmailConfigAsuntoTexto2 ;
		string A491EmailConfigConceptoTexto2 ;
		string Z482EmailConfigAsuntoTexto2 ;
		string Z491EmailConfigConceptoTexto2 ;
		string A492EmailConfigCuerpoMensaje ;
		string Z492EmailConfigCuerpoMensaje ;
		/// <summary>
		/// Collects the reply of Valid_Emailconfigid in the order the page reads it. It is
		/// serialized once, at the end of that method.
		/// </summary>
		GxUnknownObjectCollection isValidOutput ;
		/// <summary>
		/// All cursors used by this handler go through this provider and are closed by index in
		/// CloseOpenCursors.
		/// </summary>
		IDataStoreProvider pr_default ;
#endif
		/// <summary>
		/// Handles the key-entered check: takes the record key and every field as it stands on the
		/// page, reruns the load steps and answers with one JSON array. The entries carry no names,
		/// so the order of the Add calls below decides which value lands in which slot. Adding,
		/// removing or reordering one call shifts every later entry.
		/// </summary>
		public void Valid_Emailconfigid( string GX_Parm1 ,
		                                int GX_Parm2 ,
		                                GXCombobox cmbGX_Parm3 ,
		                                string GX_Parm4 ,
		                                string GX_Parm5 ,
		                                string GX_Parm6 ,
		                                string GX_Parm7 ,
		                                string GX_Parm8 ,
		                                string GX_Parm9 ,
		                                GXCombobox cmbGX_Parm10 ,
		                                GXCombobox cmbGX_Parm11 ,
		                                GXCombobox cmbGX_Parm12 ,
		                                GXCombobox cmbGX_Parm13 ,
		                                GXCombobox cmbGX_Parm14 ,
		                                string GX_Parm15 ,
		                                GXCombobox cmbGX_Parm16 ,
		                                string GX_Parm17 ,
		                                GXCombobox cmbGX_Parm18 ,
		                                GXCombobox cmbGX_Parm19 ,
		                                GXCombobox cmbGX_Parm20 ,
		                                GXCombobox cmbGX_Parm21 ,
		                                GXCombobox cmbGX_Parm22 ,
		                                string GX_Parm23 ,
		                                GXCombobox cmbGX_Parm24 ,
		                                string GX_Parm25 ,
		                                short GX_Parm26 ,
		                                string GX_Parm27 ,
		                                string GX_Parm28 ,
		                                short GX_Parm29 ,
		                                short GX_Parm30 )
		{
			// The key and the first combo are taken first, then the sender, recipient, subject and
			// body texts, then the subject and body option combos, then the SMTP settings. This
			// follows the parameter order, which the caller must match.
			A1CveFteMT = GX_Parm1;
			A495EmailConfigId = GX_Parm2;
			cmbEmailConfigTrabajar = cmbGX_Parm3;
			// The combo's submitted value is read into the field and written back, so the control
			// and the field hold the same value before the load steps run.
			A503EmailConfigTrabajar = cmbEmailConfigTrabajar.CurrentValue;
			cmbEmailConfigTrabajar.CurrentValue = A503EmailConfigTrabajar;
			A493EmailConfigDe = GX_Parm4;
			// Each value passed in has its matching n-flag cleared, even when the value is empty.
			n493EmailConfigDe = false;
			A494EmailConfigDeNombre = GX_Parm5;
			n494EmailConfigDeNombre = false;
			A497EmailConfigPara = GX_Parm6;
			n497EmailConfigPara = false;
			A498EmailConfigParaNombre = GX_Parm7;
			n498EmailConfigParaNombre = false;
			A481EmailConfigAsuntoTexto1 = GX_Parm8;
			n481EmailConfigAsuntoTexto1 = false;
			A492EmailConfigCuerpoMensaje = GX_Parm9;
			n492EmailConfigCuerpoMensaje = false;
			cmbEmailConfigAsuntoConImporteSP = cmbGX_Parm10;
			A480EmailConfigAsuntoConImporteSP = cmbEmailConfigAsuntoConImporteSP.CurrentValue;
			n480EmailConfigAsuntoConImporteSP = false;
			cmbEmailConfigAsuntoConImporteSP.CurrentValue = A480EmailConfigAsuntoConImporteSP;
			cmbEmailConfigAsuntoConFormaPago = cmbGX_Parm11;
			A479EmailConfigAsuntoConFormaPago = cmbEmailConfigAsuntoConFormaPago.CurrentValue;
			n479EmailConfigAsuntoConFormaPago = false;
			cmbEmailConfigAsuntoConFormaPago.CurrentValue = A479EmailConfigAsuntoConFormaPago;
			cmbEmailConfigAsuntoConFolioCheque = cmbGX_Parm12;
			A477EmailConfigAsuntoConFolioCheque = cmbEmailConfigAsuntoConFolioCheque.CurrentValue;
			n477EmailConfigAsuntoConFolioCheque = false;
			cmbEmailConfigAsuntoConFolioCheque.CurrentValue = A477EmailConfigAsuntoConFolioCheque;
			cmbEmailConfigAsuntoConFolioTransferencia = cmbGX_Parm13;
			A478EmailConfigAsuntoConFolioTransferencia = cmbEmailConfigAsuntoConFolioTransferencia.CurrentValue;
			n478EmailConfigAsuntoConFolioTransferencia = false;
			cmbEmailConfigAsuntoConFolioTransferencia.CurrentValue = A478EmailConfigAsuntoConFolioTransferencia;
			cmbEmailConfigAsuntoConCuentaBancaria = cmbGX_Parm14;
			A476EmailConfigAsuntoConCuentaBancaria = cmbEmailConfigAsuntoConCuentaBancaria.CurrentValue;
			n476EmailConfigAsuntoConCuentaBancaria = false;
			cmbEmailConfigAsuntoConCuentaBancaria.CurrentValue = A476EmailConfigAsuntoConCuentaBancaria;
			A482EmailConfigAsuntoTexto2 = GX_Parm15;
			n482EmailConfigAsuntoTexto2 = false;
			cmbEmailConfigAsuntoConConceptoSP = cmbGX_Parm16;
			A475EmailConfigAsuntoConConceptoSP = cmbEmailConfigAsuntoConConceptoSP.CurrentValue;
			n475EmailConfigAsuntoConConceptoSP = false;
			cmbEmailConfigAsuntoConConceptoSP.CurrentValue = A475EmailConfigAsuntoConConceptoSP;
			A490EmailConfigConceptoTexto1 = GX_Parm17;
			n490EmailConfigConceptoTexto1 = false;
			cmbEmailConfigConceptoConImporteSP = cmbGX_Parm18;
			A489EmailConfigConceptoConImporteSP = cmbEmailConfigConceptoConImporteSP.CurrentValue;
			n489EmailConfigConceptoConImporteSP = false;
			cmbEmailConfigConceptoConImporteSP.CurrentValue = A489EmailConfigConceptoConImporteSP;
			cmbEmailConfigConceptoConFormaPago = cmbGX_Parm19;
			A488EmailConfigConceptoConFormaPago = cmbEmailConfigConceptoConFormaPago.CurrentValue;
			n488EmailConfigConceptoConFormaPago = false;
			cmbEmailConfigConceptoConFormaPago.CurrentValue = A488EmailConfigConceptoConFormaPago;
			cmbEmailConfigConceptoConFolioCheque = cmbGX_Parm20;
			A486EmailConfigConceptoConFolioCheque = cmbEmailConfigConceptoConFolioCheque.CurrentValue;
			n486EmailConfigConceptoConFolioCheque = false;
			cmbEmailConfigConceptoConFolioCheque.CurrentValue = A486EmailConfigConceptoConFolioCheque;
			cmbEmailConfigConceptoConFolioTransferencia = cmbGX_Parm21;
			A487EmailConfigConceptoConFolioTransferencia = cmbEmailConfigConceptoConFolioTransferencia.CurrentValue;
			n487EmailConfigConceptoConFolioTransferencia = false;
			cmbEmailConfigConceptoConFolioTransferencia.CurrentValue = A487EmailConfigConceptoConFolioTransferencia;
			cmbEmailConfigConceptoConCuentaBancaria = cmbGX_Parm22;
			A485EmailConfigConceptoConCuentaBancaria = cmbEmailConfigConceptoConCuentaBancaria.CurrentValue;
			n485EmailConfigConceptoConCuentaBancaria = false;
			cmbEmailConfigConceptoConCuentaBancaria.CurrentValue = A485EmailConfigConceptoConCuentaBancaria;
			A491EmailConfigConceptoTexto2 = GX_Parm23;
			n491EmailConfigConceptoTexto2 = false;
			cmbEmailConfigConceptoConConceptoSP = cmbGX_Parm24;
			A484EmailConfigConceptoConConceptoSP = cmbEmailConfigConceptoConConceptoSP.CurrentValue;
			n484EmailConfigConceptoConConceptoSP = false;
			cmbEmailConfigConceptoConConceptoSP.CurrentValue = A484EmailConfigConceptoConConceptoSP;
			A501EmailConfigServidorSMTP = GX_Parm25;
			n501EmailConfigServidorSMTP = false;
			A502EmailConfigServidorSMTPPuerto = GX_Parm26;
			n502EmailConfigServidorSMTPPuerto = false;
			A496EmailConfigLogin = GX_Parm27;
			n496EmailConfigLogin = false;
			A499EmailConfigPassword = GX_Parm28;
			n499EmailConfigPassword = false;
			A483EmailConfigAutenticacion = GX_Parm29;
			n483EmailConfigAutenticacion = false;
			A500EmailConfigSecure = GX_Parm30;
			n500EmailConfigSecure = false;
			// The request is marked as handled before the screen steps run.
			context.wbHandled = 1;
			// Every field is copied in from the parameters before these steps run, so they work on
			// the page's current values. Moving an assignment below this point would hand them the
			// value left over from the previous request.
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			dynload_actions( ) ;
			// The combo's value is set again from the field right before it is added, so the
			// output carries the field value as it stands after the load steps, whatever those
			// steps did to the control.
			cmbEmailConfigTrabajar.CurrentValue = A503EmailConfigTrabajar;
			isValidOutput.Add(cmbEmailConfigTrabajar);
			isValidOutput.Add(StringUtil.RTrim( A493EmailConfigDe));
			isValidOutput.Add(StringUtil.RTrim( A494EmailConfigDeNombre));
			isValidOutput.Add(StringUtil.RTrim( A497EmailConfigPara));
			isValidOutput.Add(StringUtil.RTrim( A498EmailConfigParaNombre));
			isValidOutput.Add(StringUtil.RTrim( A481EmailConfigAsuntoTexto1));
			isValidOutput.Add(StringUtil.RTrim( A492EmailConfigCuerpoMensaje));
			// The same reset-then-add pairing applies to each combo from here down.
			cmbEmailConfigAsuntoConImporteSP.CurrentValue = A480EmailConfigAsuntoConImporteSP;
			isValidOutput.Add(cmbEmailConfigAsuntoConImporteSP);
			cmbEmailConfigAsuntoConFormaPago.CurrentValue = A479EmailConfigAsuntoConFormaPago;
			isValidOutput.Add(cmbEmailConfigAsuntoConFormaPago);
			cmbEmailConfigAsuntoConFolioCheque.CurrentValue = A477EmailConfigAsuntoConFolioCheque;
			isValidOutput.Add(cmbEmailConfigAsuntoConFolioCheque);
			cmbEmailConfigAsuntoConFolioTransferencia.CurrentValue = A478EmailConfigAsuntoConFolioTransferencia;
			isValidOutput.Add(cmbEmailConfigAsuntoConFolioTransferencia);
			cmbEmailConfigAsuntoConCuentaBancaria.CurrentValue = A476EmailConfigAsuntoConCuentaBancaria;
			isValidOutput.Add(cmbEmailConfigAsuntoConCuentaBancaria);
			// Unlike the neighbouring strings, the Texto2 values are added without RTrim, so any
			// trailing spaces reach the page as they are.
			isValidOutput.Add(A482EmailConfigAsuntoTexto2);
			cmbEmailConfigAsuntoConConceptoSP.CurrentValue = A475EmailConfigAsuntoConConceptoSP;
			isValidOutput.Add(cmbEmailConfigAsuntoConConceptoSP);
			isValidOutput.Add(StringUtil.RTrim( A490EmailConfigConceptoTexto1));
			cmbEmailConfigConceptoConImporteSP.CurrentValue = A489EmailConfigConceptoConImporteSP;
			isValidOutput.Add(cmbEmailConfigConceptoConImporteSP);
			cmbEmailConfigConceptoConFormaPago.CurrentValue = A488EmailConfigConceptoConFormaPago;
			isValidOutput.Add(cmbEmailConfigConceptoConFormaPago);
			cmbEmailConfigConceptoConFolioCheque.CurrentValue = A486EmailConfigConceptoConFolioCheque;
			isValidOutput.Add(cmbEmailConfigConceptoConFolioCheque);
			cmbEmailConfigConceptoConFolioTransferencia.CurrentValue = A487EmailConfigConceptoConFolioTransferencia;
			isValidOutput.Add(cmbEmailConfigConceptoConFolioTransferencia);
			cmbEmailConfigConceptoConCuentaBancaria.CurrentValue = A485EmailConfigConceptoConCuentaBancaria;
			isValidOutput.Add(cmbEmailConfigConceptoConCuentaBancaria);
			isValidOutput.Add(A491EmailConfigConceptoTexto2);
			cmbEmailConfigConceptoConConceptoSP.CurrentValue = A484EmailConfigConceptoConConceptoSP;
			isValidOutput.Add(cmbEmailConfigConceptoConConceptoSP);
			isValidOutput.Add(StringUtil.RTrim( A501EmailConfigServidorSMTP));
			// The port is formatted four wide with no decimals and then left-trimmed. For example,
			// 587 becomes " 587" and is sent as "587".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A502EmailConfigServidorSMTPPuerto), 4, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A496EmailConfigLogin));
			isValidOutput.Add(StringUtil.RTrim( A499EmailConfigPassword));
			// These two flags use a width of one, so the value 1 is sent as "1".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A483EmailConfigAutenticacion), 1, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A500EmailConfigSecure), 1, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			// From here on, the Z-prefixed values go out in the same field order as the A-prefixed
			// ones above. Keep both runs in step when a field is added.
			isValidOutput.Add(StringUtil.RTrim( Z1CveFteMT));
			// The key uses a width of six. For example, 42 is sent as "42".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z495EmailConfigId), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z503EmailConfigTrabajar));
			isValidOutput.Add(StringUtil.RTrim( Z493EmailConfigDe));
			isValidOutput.Add(StringUtil.RTrim( Z494EmailConfigDeNombre));
			isValidOutput.Add(StringUtil.RTrim( Z497EmailConfigPara));
			isValidOutput.Add(StringUtil.RTrim( Z498EmailConfigParaNombre));
			isValidOutput.Add(StringUtil.RTrim( Z481EmailConfigAsuntoTexto1));
			isValidOutput.Add(StringUtil.RTrim( Z492EmailConfigCuerpoMensaje));
			isValidOutput.Add(StringUtil.RTrim( Z480EmailConfigAsuntoConImporteSP));
			isValidOutput.Add(StringUtil.RTrim( Z479EmailConfigAsuntoConFormaPago));
			isValidOutput.Add(StringUtil.RTrim( Z477EmailConfigAsuntoConFolioCheque));
			isValidOutput.Add(StringUtil.RTrim( Z478EmailConfigAsuntoConFolioTransferencia));
			isValidOutput.Add(StringUtil.RTrim( Z476EmailConfigAsuntoConCuentaBancaria));
			isValidOutput.Add(Z482EmailConfigAsuntoTexto2);
			isValidOutput.Add(StringUtil.RTrim( Z475EmailConfigAsuntoConConceptoSP));
			isValidOutput.Add(StringUtil.RTrim( Z490EmailConfigConceptoTexto1));
			isValidOutput.Add(StringUtil.RTrim( Z489EmailConfigConceptoConImporteSP));
			isValidOutput.Add(StringUtil.RTrim( Z488EmailConfigConceptoConFormaPago));
			isValidOutput.Add(StringUtil.RTrim( Z486EmailConfigConceptoConFolioCheque));
			isValidOutput.Add(StringUtil.RTrim( Z487EmailConfigConceptoConFolioTransferencia));
			isValidOutput.Add(StringUtil.RTrim( Z485EmailConfigConceptoConCuentaBancaria));
			isValidOutput.Add(Z491EmailConfigConceptoTexto2);
			isValidOutput.Add(StringUtil.RTrim( Z484EmailConfigConceptoConConceptoSP));
			isValidOutput.Add(StringUtil.RTrim( Z501EmailConfigServidorSMTP));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z502EmailConfigServidorSMTPPuerto), 4, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z496EmailConfigLogin));
			isValidOutput.Add(StringUtil.RTrim( Z499EmailConfigPassword));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z483EmailConfigAutenticacion), 1, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z500EmailConfigSecure), 1, 0, ".", "")));
			// The delete button state goes before the enter button state. This order is part of
			// the slot layout.
			isValidOutput.Add(imgBtn_delete2_Enabled);
			isValidOutput.Add(imgBtn_enter2_Enabled);
			// Messages raised by the load steps go last, written as script source, so they must
			// come after every field value.
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			// The whole array is written as a single JSON string. The content type is set only
			// after the body is added.
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType( "application/json") ;
		}

		/// <summary>
		/// Pending output is flushed before the cursors are closed.
		/// </summary>
		protected void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when this handler is the main one. When it runs inside
			// another, the caller's connections stay open for the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Only the cursor indexes listed here are closed on cleanup. A cursor opened under any
		/// other index through pr_default stays open past this request.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(12);
			pr_default.close(7);
			pr_default.close(6);
			pr_default.close(13);
		}

	}

}
