/*
               File: BitacoraSolCanFacturas
        Description: Bitacora Sol Can Facturas
       Generated on: 5/16/2025 16:54:48.43
       Program type: Main program
          Main DBMS: MySQL
*/
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.HttpHandlerFactory;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Configuration;
using log4net;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class bitacorasolcanfacturas : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Validates a two-part Facturas key posted from the form and replies to the browser with
		/// JSON. Valid_Facturasid runs three lookups in order: cursor 16 reads the invoice row,
		/// then 17 reads the client and 18 reads the data-source record. The invoice lookup
		/// supplies part of the keys for the next two. If any lookup sets AnyError, every derived
		/// output is cleared. initialize must run first, because it creates pr_default and the
		/// one-element arrays that each cursor index writes its row into, and the validation reads
		/// those arrays. cleanup flushes output and closes the cursors, and it closes connections
		/// only when IsMain is set.
		/// </summary>
		public void Valid_Facturasid( string GX_Parm1 ,
										 int GX_Parm2 ,
										 long GX_Parm3 ,
										 int GX_Parm4 ,
										 string GX_Parm5 ,
										 string GX_Parm6 ,
										 string GX_Parm7 )
		{
			// The parameters arrive in this order: CveFteMT, FacturasId, ClienteId, DatosFuenteId,
			// UUID, ClienteRFC, DatosFuenteRFC. If the invoice lookup finds nothing, cursors 17
			// and 18 still run, keyed by the posted ClienteId and DatosFuenteId.
			A1CveFteMT = GX_Parm1;
			A93FacturasId = GX_Parm2;
			A2ClienteId = GX_Parm3;
			A63DatosFuenteId = GX_Parm4;
			// The posted DatosFuenteId is marked as not null, and cursor 18 receives this flag
			// together with the value.
			n63DatosFuenteId = false;
			A167FacturasUUID = GX_Parm5;
			A7ClienteRFC = GX_Parm6;
			A68DatosFuenteRFC = GX_Parm7;
			/* Using cursor T001H18 */
			pr_default.execute(16, new Object[] {A1CveFteMT, A93FacturasId});
			// Status 101 from the provider means the keyed read found no row, here no Facturas row
			// for this CveFteMT and FacturasId pair. The message is attached to the CVEFTEMT
			// control and focus moves to the CveFteMT edit.
			if ( (pr_default.getStatus(16) == 101) )
			{
				AnyError1 = 1;
				AnyError93 = 1;
				GX_msglist.addItem("No existe 'Facturas'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
			}
			// Row values are copied only when neither AnyError1 nor AnyError93 is set. Element [0]
			// holds the single row the provider wrote into the buffers created in initialize.
			if ( (AnyError1==0) && (AnyError93==0) )
			{
				A167FacturasUUID = T001H18_A167FacturasUUID[0];
				// The ClienteId and DatosFuenteId copied from the invoice row become the keys for
				// cursors 17 and 18, so this copy has to happen before those executes.
				A2ClienteId = T001H18_A2ClienteId[0];
				A63DatosFuenteId = T001H18_A63DatosFuenteId[0];
				n63DatosFuenteId = T001H18_n63DatosFuenteId[0];
			}
			// Closing the cursor right after its single read releases it before the next lookup.
			// CloseOpenCursors closes the same index again during cleanup.
			pr_default.close(16);
			/* Using cursor T001H19 */
			pr_default.execute(17, new Object[] {A1CveFteMT, A2ClienteId});
			// A missing client is reported under the same CVEFTEMT control. AnyError1 is shared
			// across all three lookups, so an invoice failure flagged above also blocks the
			// ClienteRFC copy even when this read finds a row.
			if ( (pr_default.getStatus(17) == 101) )
			{
				AnyError1 = 1;
				AnyError2 = 1;
				GX_msglist.addItem("No existe 'Cliente'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
				AnyError = 1;
				GX_FocusControl = edtCveFteMT_Internalname;
			}
			if ( (AnyError1==0) && (AnyError2==0) )
			{
				A7ClienteRFC = T001H19_A7ClienteRFC[0];
			}
			pr_default.close(17);
			/* Using cursor T001H20 */
			pr_default.execute(18, new Object[] {A1CveFteMT, n63DatosFuenteId, A63DatosFuenteId});
			// Unlike the other two lookups, a missing data-source row counts as an error only when
			// CveFteMT is non-blank after RTrim and DatosFuenteId is non-zero. For example,
			// DatosFuenteId 0 with status 101 adds no message and sets no error flag in this step.
			if ( (pr_default.getStatus(18) == 101) )
			{
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A1CveFteMT)) || (0==A63DatosFuenteId)) ) )
				{
					AnyError1 = 1;
					AnyError63 = 1;
					GX_msglist.addItem("No existe 'Datos de emisor'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
					AnyError = 1;
					GX_FocusControl = edtCveFteMT_Internalname;
				}
			}
			// The data-source RFC is copied only when neither AnyError1 nor AnyError63 is set.
			if ( (AnyError1==0) && (AnyError63==0) )
			{
				A68DatosFuenteRFC = T001H20_A68DatosFuenteRFC[0];
			}
			pr_default.close(18);
			// dynload_actions runs after all three lookups have finished and before the outputs
			// are reset or sent.
			dynload_actions( ) ;
			// Any failed lookup blanks every derived value, not only the one that failed, so a
			// reply after a failure carries empty strings and zeros in these fields. CveFteMT and
			// FacturasId keep their posted values.
			if ( AnyError == 1 )
			{
				A167FacturasUUID = "";
				A2ClienteId = 0;
				A63DatosFuenteId = 0;
				n63DatosFuenteId = false;
				A7ClienteRFC = "";
				A68DatosFuenteRFC = "";
			}
			/*  Sending validation outputs */
			isValidOutput.Add(StringUtil.RTrim( A167FacturasUUID));
			// NToC formats ClienteId in a 10-character field with no decimals, and LTrim strips
			// the padding, so 4521 is sent as "4521". DatosFuenteId on the next line uses a
			// 6-character field. The array positions follow the order of these calls: UUID,
			// ClienteId, DatosFuenteId, ClienteRFC, DatosFuenteRFC, then the messages.
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A2ClienteId), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A63DatosFuenteId), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A7ClienteRFC));
			isValidOutput.Add(StringUtil.RTrim( A68DatosFuenteRFC));
			// The message list is sent as the last element, serialized as JavaScript source, and
			// it includes any ForeignKeyNotFound entries added above.
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			// The whole collection is written as a single JSON array, and the response content
			// type is set to application/json. wbTemp only receives the return value.
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
			wbTemp = context.ResponseContentType("application/json");
		}

		/// <summary>
		/// Buffered output is flushed before the cursors are closed. Connections are closed only
		/// when IsMain is true, and otherwise they stay open.
		/// </summary>
		protected void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursor indexes 19, 11, 10, 16, 17 and 18. Each index is a position in the array
		/// passed to DataStoreProvider in initialize. Indexes 16 to 18 are the three lookups of
		/// Valid_Facturasid, and 19 is the cursor whose buffers are the T001H21 arrays.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(19);
			pr_default.close(11);
			pr_default.close(10);
			pr_default.close(16);
			pr_default.close(17);
			pr_default.close(18);
		}

		/// <summary>
		/// Sets every string field to empty and every date field to DateTime.MinValue, then
		/// allocates the cursor buffers and the data provider. This method must run before any
		/// cursor is executed, because pr_default is created only here.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			wcpOGx_mode = "";
			wcpOAV7CveFteMT = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A1CveFteMT = "";
			A547BitacoraSolCanFacturasEdo = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Form = new GXWebForm();
			sXEvt = "";
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			sStyleString = "";
			TempTags = "";
			bttEnter_Jsonclick = "";
			bttCancel_Jsonclick = "";
			lblTextblockfacturasid_Jsonclick = "";
			lblTextblockbitacorasolcanfacturasid_Jsonclick = "";
			lblTextblockbitacorasolcanfacturasejer_Jsonclick = "";
			lblTextblockbitacorasolcanfacturasusuario_Jsonclick = "";
			A545BitacoraSolCanFacturasUsuario = "";
			lblTextblockbitacorasolcanfacturasfecha_Jsonclick = "";
			// DateTime.MinValue serves as the empty value for every date attribute in this method.
			A546BitacoraSolCanFacturasFecha = DateTime.MinValue;
			lblTextblockbitacorasolcanfacturasedo_Jsonclick = "";
			lblTextblockfacturasuuid_Jsonclick = "";
			A167FacturasUUID = "";
			lblTextblockdatosfuenteid_Jsonclick = "";
			lblTextblockdatosfuenterfc_Jsonclick = "";
			A68DatosFuenteRFC = "";
			lblTextblockclienteid_Jsonclick = "";
			lblTextblockclienterfc_Jsonclick = "";
			A7ClienteRFC = "";
			lblTextblockbitacorasolcanfacturasobserv_Jsonclick = "";
			A548BitacoraSolCanFacturasObserv = "";
			Z1CveFteMT = "";
			Z545BitacoraSolCanFacturasUsuario = "";
			Z546BitacoraSolCanFacturasFecha = DateTime.MinValue;
			Z547BitacoraSolCanFacturasEdo = "";
			Z549BitacoraSolCanFactUsuarioVerifica = "";
			Z550BitacoraSolCanFactFechaVerifica = DateTime.MinValue;
			Z551BitacoraSolCanFactHoraVerifica = "";
			A549BitacoraSolCanFactUsuarioVerifica = "";
			A550BitacoraSolCanFactFechaVerifica = DateTime.MinValue;
			A551BitacoraSolCanFactHoraVerifica = "";
			AV160Pgmname = "";
			sMode52 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV157StandardActivityType = "";
			AV158UserActivityType = "";
			AV154Context = new SdtK2BContext(context);
			AV155BtnCaption = "";
			AV150TrnContext = new SdtK2BTrnContext(context);
			AV152Navigation = new SdtK2BTrnNavigation(context);
			AV153DinamicObjToLink = "";
			AV156Url = "";
			Z548BitacoraSolCanFacturasObserv = "";
			Z167FacturasUUID = "";
			Z7ClienteRFC = "";
			Z68DatosFuenteRFC = "";
			// Each cursor column gets a one-element array because the provider writes a single row
			// into index 0. String arrays start with "" and null-flag arrays with false, so
			// reading a buffer before any execute gives empty values.
			T001H4_A167FacturasUUID = new string[] {""} ;
			T001H4_A2ClienteId = new long[1] ;
			T001H4_A63DatosFuenteId = new int[1] ;
			T001H4_n63DatosFuenteId = new bool[] {false} ;
			T001H5_A7ClienteRFC = new string[] {""} ;
			T001H6_A68DatosFuenteRFC = new string[] {""} ;
			T001H7_A543BitacoraSolCanFacturasId = new int[1] ;
			T001H7_A544BitacoraSolCanFacturasEjer = new short[1] ;
			T001H7_n544BitacoraSolCanFacturasEjer = new bool[] {false} ;
			T001H7_A545BitacoraSolCanFacturasUsuario = new string[] {""} ;
			T001H7_n545BitacoraSolCanFacturasUsuario = new bool[] {false} ;
			T001H7_A546BitacoraSolCanFacturasFecha = new DateTime[] {DateTime.MinValue} ;
			T001H7_n546BitacoraSolCanFacturasFecha = new bool[] {false} ;
			T001H7_A547BitacoraSolCanFacturasEdo = new string[] {""} ;
			T001H7_n547BitacoraSolCanFacturasEdo = new bool[] {false} ;
			T001H7_A167FacturasUUID = new string[] {""} ;
			T001H7_A68DatosFuenteRFC = new string[] {""} ;
			T001H7_A7ClienteRFC = new string[] {""} ;
			T001H7_A548BitacoraSolCanFacturasObserv = new string[] {""} ;
			T001H7_n548BitacoraSolCanFacturasObserv = new bool[] {false} ;
			T001H7_A549BitacoraSolCanFactUsuarioVerifica = new string[] {""} ;
			T001H7_n549BitacoraSolCanFactUsuarioVerifica = new bool[] {false} ;
			T001H7_A550BitacoraSolCanFactFechaVerifica = new DateTime[] {DateTime.MinValue} ;
			T001H7_n550BitacoraSolCanFactFechaVerifica = new bool[] {false} ;
			T001H7_A551BitacoraSolCanFactHoraVerifica = new string[] {""} ;
			T001H7_n551BitacoraSolCanFactHoraVerifica = new bool[] {false} ;
			T001H7_A1CveFteMT = new string[] {""} ;
			T001H7_A93FacturasId = new int[1] ;
			T001H7_A2ClienteId = new long[1] ;
			T001H7_A63DatosFuenteId = new int[1] ;
			T001H7_n63DatosFuenteId = new bool[] {false} ;
			T001H8_A167FacturasUUID = new string[] {""} ;
			T001H8_A2ClienteId = new long[1] ;
			T001H8_A63DatosFuenteId = new int[1] ;
			T001H8_n63DatosFuenteId = new bool[] {false} ;
			T001H9_A7ClienteRFC = new string[] {""} ;
			T001H10_A68DatosFuenteRFC = new string[] {""} ;
			T001H11_A1CveFteMT = new string[] {""} ;
			T001H11_A93FacturasId = new int[1] ;
			T001H11_A543BitacoraSolCanFacturasId = new int[1] ;
			T001H3_A543BitacoraSolCanFacturasId = new int[1] ;
			T001H3_A544BitacoraSolCanFacturasEjer = new short[1] ;
			T001H3_n544BitacoraSolCanFacturasEjer = new bool[] {false} ;
			T001H3_A545BitacoraSolCanFacturasUsuario = new string[] {""} ;
			T001H3_n545BitacoraSolCanFacturasUsuario = new bool[] {false} ;
			T001H3_A546BitacoraSolCanFacturasFecha = new DateTime[] {DateTime.MinValue} ;
			T001H3_n546BitacoraSolCanFacturasFecha = new bool[] {false} ;
			T001H3_A547BitacoraSolCanFacturasEdo = new string[] {""} ;
			T001H3_n547BitacoraSolCanFacturasEdo = new bool[] {false} ;
			T001H3_A548BitacoraSolCanFacturasObserv = new string[] {""} ;
			T001H3_n548BitacoraSolCanFacturasObserv = new bool[] {false} ;
			T001H3_A549BitacoraSolCanFactUsuarioVerifica = new string[] {""} ;
			T001H3_n549BitacoraSolCanFactUsuarioVerifica = new bool[] {false} ;
			T001H3_A550BitacoraSolCanFactFechaVerifica = new DateTime[] {DateTime.MinValue} ;
			T001H3_n550BitacoraSolCanFactFechaVerifica = new bool[] {false} ;
			T001H3_A551BitacoraSolCanFactHoraVerifica = new string[] {""} ;
			T001H3_n551BitacoraSolCanFactHoraVerifica = new bool[] {false} ;
			T001H3_A1CveFteMT = new string[] {""} ;
			T001H3_A93FacturasId = new int[1] ;
			T001H12_A1CveFteMT = new string[] {""} ;
			T001H12_A93FacturasId = new int[1] ;
			T001H12_A543BitacoraSolCanFacturasId = new int[1] ;
			T001H13_A1CveFteMT = new string[] {""} ;
			T001H13_A93FacturasId = new int[1] ;
			T001H13_A543BitacoraSolCanFacturasId = new int[1] ;
			T001H14_A543BitacoraSolCanFacturasId = new int[1] ;
			T001H14_A544BitacoraSolCanFacturasEjer = new short[1] ;
			T001H14_n544BitacoraSolCanFacturasEjer = new bool[] {false} ;
			T001H14_A545BitacoraSolCanFacturasUsuario = new string[] {""} ;
			T001H14_n545BitacoraSolCanFacturasUsuario = new bool[] {false} ;
			T001H14_A546BitacoraSolCanFacturasFecha = new DateTime[] {DateTime.MinValue} ;
			T001H14_n546BitacoraSolCanFacturasFecha = new bool[] {false} ;
			T001H14_A547BitacoraSolCanFacturasEdo = new string[] {""} ;
			T001H14_n547BitacoraSolCanFacturasEdo = new bool[] {false} ;
			T001H14_A548BitacoraSolCanFacturasObserv = new string[] {""} ;
			T001H14_n548BitacoraSolCanFacturasObserv = new bool[] {false} ;
			T001H14_A549BitacoraSolCanFactUsuarioVerifica = new string[] {""} ;
			T001H14_n549BitacoraSolCanFactUsuarioVerifica = new bool[] {false} ;
			T001H14_A550BitacoraSolCanFactFechaVerifica = new DateTime[] {DateTime.MinValue} ;
			T001H14_n550BitacoraSolCanFactFechaVerifica = new bool[] {false} ;
			T001H14_A551BitacoraSolCanFactHoraVerifica = new string[] {""} ;
			T001H14_n551BitacoraSolCanFactHoraVerifica = new bool[] {false} ;
			T001H14_A1CveFteMT = new string[] {""} ;
			T001H14_A93FacturasId = new int[1] ;
			// These three groups receive the rows of cursors 16, 17 and 18, which Valid_Facturasid
			// reads after each execute.
			T001H18_A167FacturasUUID = new string[] {""} ;
			T001H18_A2ClienteId = new long[1] ;
			T001H18_A63DatosFuenteId = new int[1] ;
			T001H18_n63DatosFuenteId = new bool[] {false} ;
			T001H19_A7ClienteRFC = new string[] {""} ;
			T001H20_A68DatosFuenteRFC = new string[] {""} ;
			T001H21_A1CveFteMT = new string[] {""} ;
			T001H21_A93FacturasId = new int[1] ;
			T001H21_A543BitacoraSolCanFacturasId = new int[1] ;
			sDynURL = "";
			FormProcess = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			GXt_char9 = "";
			GXt_char10 = "";
			GXt_char11 = "";
			GXt_char12 = "";
			GXt_char13 = "";
			GXt_char14 = "";
			GXt_char15 = "";
			GXt_char16 = "";
			GXt_char17 = "";
			GXt_char18 = "";
			GXt_char19 = "";
			GXt_char20 = "";
			GXt_char21 = "";
			GXt_char22 = "";
			GXt_char23 = "";
			GXt_char24 = "";
			GXt_char25 = "";
			GXt_char26 = "";
			sCtrlGx_mode = "";
			sCtrlAV7CveFteMT = "";
			sCtrlAV8FacturasId = "";
			sCtrlAV9BitacoraSolCanFacturasId = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			GXt_char27 = "";
			GXt_char28 = "";
			// isValidOutput is created here, and Valid_Facturasid only adds to it; it collects the
			// values written out as the JSON reply.
			isValidOutput = new GxUnknownObjectCollection();
			// The provider is built from bitacorasolcanfacturas__default and a jagged array in
			// which position i lists the output buffers for cursor i. For example, position 16
			// holds the T001H18 arrays, so execute(16) fills T001H18_A167FacturasUUID. Positions
			// 13 to 15 are empty and have no output buffers.
			pr_default = new DataStoreProvider(context, new bitacorasolcanfacturas__default(),
				new Object[][] {
					new Object[] {
					T001H2_A543BitacoraSolCanFacturasId, T001H2_A544BitacoraSolCanFacturasEjer, T001H2_n544BitacoraSolCanFacturasEjer, T001H2_A545BitacoraSolCanFacturasUsuario, T001H2_n545BitacoraSolCanFacturasUsuario, T001H2_A546BitacoraSolCanFacturasFecha, T001H2_n546BitacoraSolCanFacturasFecha, T001H2_A547BitacoraSolCanFacturasEdo, T001H2_n547BitacoraSolCanFacturasEdo, T001H2_A548BitacoraSolCanFacturasObserv,
					T001H2_n548BitacoraSolCanFacturasObserv, T001H2_A549BitacoraSolCanFactUsuarioVerifica, T001H2_n549BitacoraSolCanFactUsuarioVerifica, T001H2_A550BitacoraSolCanFactFechaVerifica, T001H2_n550BitacoraSolCanFactFechaVerifica, T001H2_A551BitacoraSolCanFactHoraVerifica, T001H2_n551BitacoraSolCanFactHoraVerifica, T001H2_A1CveFteMT, T001H2_A93FacturasId
					}
					,
					new Object[] {
					T001H3_A543BitacoraSolCanFacturasId, T001H3_A544BitacoraSolCanFacturasEjer, T001H3_n544BitacoraSolCanFacturasEjer, T001H3_A545BitacoraSolCanFacturasUsuario, T001H3_n545BitacoraSolCanFacturasUsuario, T001H3_A546BitacoraSolCanFacturasFecha, T001H3_n546BitacoraSolCanFacturasFecha, T001H3_A547BitacoraSolCanFacturasEdo, T001H3_n547BitacoraSolCanFacturasEdo, T001H3_A548BitacoraSolCanFacturasObserv,
					T001H3_n548BitacoraSolCanFacturasObserv, T001H3_A549BitacoraSolCanFactUsuarioVerifica, T001H3_n549BitacoraSolCanFactUsuarioVerifica, T001H3_A550BitacoraSolCanFactFechaVerifica, T001H3_n550BitacoraSolCanFactFechaVerifica, T001H3_A551BitacoraSolCanFactHoraVerifica, T001H3_n551BitacoraSolCanFactHoraVerifica, T001H3_A1CveFteMT, T001H3_A93FacturasId
					}
					,
					new Object[] {
					T001H4_A167FacturasUUID, T001H4_A2ClienteId, T001H4_A63DatosFuenteId, T001H4_n63DatosFuenteId
					}
					,
					new Object[] {
					T001H5_A7ClienteRFC
					}
					,
					new Object[] {
					T001H6_A68DatosFuenteRFC
					}
					,
					new Object[] {
					T001H7_A543BitacoraSolCanFacturasId, T001H7_A544BitacoraSolCanFacturasEjer, T001H7_n544BitacoraSolCanFacturasEjer, T001H7_A545BitacoraSolCanFacturasUsuario, T001H7_n545BitacoraSolCanFacturasUsuario, T001H7_A546BitacoraSolCanFacturasFecha, T001H7_n546BitacoraSolCanFacturasFecha, T001H7_A547BitacoraSolCanFacturasEdo, T001H7_n547BitacoraSolCanFacturasEdo, T001H7_A167FacturasUUID,
					T001H7_A68DatosFuenteRFC, T001H7_A7ClienteRFC, T001H7_A548BitacoraSolCanFacturasObserv, T001H7_n548BitacoraSolCanFacturasObserv, T001H7_A549BitacoraSolCanFactUsuarioVerifica, T001H7_n549BitacoraSolCanFactUsuarioVerifica, T001H7_A550BitacoraSolCanFactFechaVerifica, T001H7_n550BitacoraSolCanFactFechaVerifica, T001H7_A551BitacoraSolCanFactHoraVerifica, T001H7_n551BitacoraSolCanFactHoraVerifica,
					T001H7_A1CveFteMT, T001H7_A93FacturasId, T001H7_A2ClienteId, T001H7_A63DatosFuenteId, T001H7_n63DatosFuenteId
					}
					,
					new Object[] {
					T001H8_A167FacturasUUID, T001H8_A2ClienteId, T001H8_A63DatosFuenteId, T001H8_n63DatosFuenteId
					}
					,
					new Object[] {
					T001H9_A7ClienteRFC
					}
					,
					new Object[] {
					T001H10_A68DatosFuenteRFC
					}
					,
					new Object[] {
					T001H11_A1CveFteMT, T001H11_A93FacturasId, T001H11_A543BitacoraSolCanFacturasId
					}
					,
					new Object[] {
					T001H12_A1CveFteMT, T001H12_A93FacturasId, T001H12_A543BitacoraSolCanFacturasId
					}
					,
					new Object[] {
					T001H13_A1CveFteMT, T001H13_A93FacturasId, T001H13_A543BitacoraSolCanFacturasId
					}
					,
					new Object[] {
					T001H14_A543BitacoraSolCanFacturasId, T001H14_A544BitacoraSolCanFacturasEjer, T001H14_n544BitacoraSolCanFacturasEjer, T001H14_A545BitacoraSolCanFacturasUsuario, T001H14_n545BitacoraSolCanFacturasUsuario, T001H14_A546BitacoraSolCanFacturasFecha, T001H14_n546BitacoraSolCanFacturasFecha, T001H14_A547BitacoraSolCanFacturasEdo, T001H14_n547BitacoraSolCanFacturasEdo, T001H14_A548BitacoraSolCanFacturasObserv,
					T001H14_n548BitacoraSolCanFacturasObserv, T001H14_A549BitacoraSolCanFactUsuarioVerifica, T001H14_n549BitacoraSolCanFactUsuarioVerifica, T001H14_A550BitacoraSolCanFactFechaVerifica, T001H14_n550BitacoraSolCanFactFechaVerifica, T001H14_A551BitacoraSolCanFactHoraVerifica, T001H14_n551BitacoraSolCanFactHoraVerifica, T001H14_A1CveFteMT, T001H14_A93FacturasId
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					T001H18_A167FacturasUUID, T001H18_A2ClienteId, T001H18_A63DatosFuenteId, T001H18_n63DatosFuenteId
					}
					,
					new Object[] {
					T001H19_A7ClienteRFC
					}
					,
					new Object[] {
					T001H20_A68DatosFuenteRFC
					}
					,
					new Object[] {
					T001H21_A1CveFteMT, T001H21_A93FacturasId, T001H21_A543BitacoraSolCanFacturasId
					}
				}
			);
			// AV160Pgmname was emptied earlier in this method and receives its final value, the
			// object's own name, only here, after the provider exists.
			AV160Pgmname = "BitacoraSolCanFacturas";
		}
	}

}
