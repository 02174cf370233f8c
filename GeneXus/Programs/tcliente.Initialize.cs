/*
 * Resets the tcliente web component to known starting values. Text fields become empty strings,
 * and the helper objects (web form, K2B context, transaction context, navigation, message lists,
 * output collection) are created fresh. One-element arrays are allocated as fetch buffers for each
 * column group. The method then builds the data-store provider around a tcliente__default
 * instance, passing it references to those buffer arrays grouped in an array of arrays. Any code
 * that reads these fields sees the values set here until it reassigns them. The program name is
 * set last.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class tcliente : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base component's initialize and takes no parameters. It only assigns
		/// fields, so calling it again discards the previous objects and buffer arrays and
		/// allocates new ones.
		/// </summary>
		public override void initialize( )
		{
			// Strings start as "" rather than null. Code that compares them, reads Length or calls
			// string methods before any other assignment sees an empty value instead of throwing a
			// NullReferenceException.
			sPrefix = "";
			wcpOGx_mode = "";
			wcpOAV8CveFteMT = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A1CveFteMT = "";
			A17ClienteTipoPersona = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm is created on every call, so form state from an earlier use of the
			// component does not carry over.
			Form = new GXWebForm();
			sXEvt = "";
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			sStyleString = "";
			TempTags = "";
			bttEnter_Jsonclick = "";
			bttCancel_Jsonclick = "";
			lblTextblockclienteid_Jsonclick = "";
			lblTextblockclientetipopersona_Jsonclick = "";
			lblTextblockclientenombre_Jsonclick = "";
			A3ClienteNombre = "";
			lblTextblockclienteapellidopaterno_Jsonclick = "";
			A4ClienteApellidoPaterno = "";
			lblTextblockclienteapellidomaterno_Jsonclick = "";
			A5ClienteApellidoMaterno = "";
			lblTextblockclienterazonsocial_Jsonclick = "";
			A6ClienteRazonSocial = "";
			lblTextblockclienterfc_Jsonclick = "";
			A7ClienteRFC = "";
			lblTextblockclientecedulafiscal_Jsonclick = "";
			A62ClienteCedulaFiscal = "";
			lblTextblockclientecurp_Jsonclick = "";
			A8ClienteCURP = "";
			lblTextblockclientecalle_Jsonclick = "";
			A9ClienteCalle = "";
			lblTextblockclientenumeroext_Jsonclick = "";
			A10ClienteNumeroExt = "";
			lblTextblockclientenumeroint_Jsonclick = "";
			A11ClienteNumeroInt = "";
			lblTextblockclientecodigopostal_Jsonclick = "";
			A12ClienteCodigoPostal = "";
			lblTextblockclientecolonia_Jsonclick = "";
			A13ClienteColonia = "";
			lblTextblockclienteciudad_Jsonclick = "";
			A14ClienteCiudad = "";
			lblTextblockclienteestado_Jsonclick = "";
			A15ClienteEstado = "";
			lblTextblockclientepais_Jsonclick = "";
			A16ClientePais = "";
			lblTextblockclientecorreoelectronico_Jsonclick = "";
			A370ClienteCorreoElectronico = "";
			lblTextblockclientecuenta01_Jsonclick = "";
			A18ClienteCuenta01 = "";
			A19ClienteCuenta02 = "";
			A20ClienteCuenta03 = "";
			A21ClienteCuenta04 = "";
			A22ClienteCuenta05 = "";
			AV362DesCta05 = "";
			A23ClienteNombreCompleto = "";
			// Each Z-prefixed field below has an A-prefixed counterpart above with the same number
			// and name, and both start empty. Not every A field has a Z partner:
			// A23ClienteNombreCompleto has none.
			Z1CveFteMT = "";
			Z3ClienteNombre = "";
			Z4ClienteApellidoPaterno = "";
			Z5ClienteApellidoMaterno = "";
			Z6ClienteRazonSocial = "";
			Z7ClienteRFC = "";
			Z62ClienteCedulaFiscal = "";
			Z8ClienteCURP = "";
			Z9ClienteCalle = "";
			Z10ClienteNumeroExt = "";
			Z11ClienteNumeroInt = "";
			Z12ClienteCodigoPostal = "";
			Z13ClienteColonia = "";
			Z14ClienteCiudad = "";
			Z15ClienteEstado = "";
			Z16ClientePais = "";
			Z17ClienteTipoPersona = "";
			Z18ClienteCuenta01 = "";
			Z19ClienteCuenta02 = "";
			Z20ClienteCuenta03 = "";
			Z21ClienteCuenta04 = "";
			Z22ClienteCuenta05 = "";
			Z370ClienteCorreoElectronico = "";
			AV383Pgmname = "";
			sMode1 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV380StandardActivityType = "";
			AV381UserActivityType = "";
			// These K2B objects are constructed with the component's context, the same context
			// object the data-store provider below receives.
			AV377Context = new SdtK2BContext(context);
			AV378BtnCaption = "";
			AV373TrnContext = new SdtK2BTrnContext(context);
			AV375Navigation = new SdtK2BTrnNavigation(context);
			AV376DinamicObjToLink = "";
			AV379Url = "";
			// Every fetch buffer is an array of length one that holds a single value at index 0. A
			// long[1] starts at 0 and a string buffer at "", so reading index 0 before anything
			// writes to it yields those defaults.
			T00065_A2ClienteId = new long[1] ;
			T00065_A3ClienteNombre = new string[] {""} ;
			T00065_A4ClienteApellidoPaterno = new string[] {""} ;
			T00065_A5ClienteApellidoMaterno = new string[] {""} ;
			T00065_A6ClienteRazonSocial = new string[] {""} ;
			T00065_A7ClienteRFC = new string[] {""} ;
			T00065_A62ClienteCedulaFiscal = new string[] {""} ;
			T00065_A8ClienteCURP = new string[] {""} ;
			T00065_A9ClienteCalle = new string[] {""} ;
			T00065_A10ClienteNumeroExt = new string[] {""} ;
			T00065_A11ClienteNumeroInt = new string[] {""} ;
			T00065_A12ClienteCodigoPostal = new string[] {""} ;
			T00065_A13ClienteColonia = new string[] {""} ;
			T00065_A14ClienteCiudad = new string[] {""} ;
			T00065_A15ClienteEstado = new string[] {""} ;
			T00065_A16ClientePais = new string[] {""} ;
			T00065_A17ClienteTipoPersona = new string[] {""} ;
			T00065_A18ClienteCuenta01 = new string[] {""} ;
			T00065_A19ClienteCuenta02 = new string[] {""} ;
			T00065_A20ClienteCuenta03 = new string[] {""} ;
			T00065_A21ClienteCuenta04 = new string[] {""} ;
			T00065_A22ClienteCuenta05 = new string[] {""} ;
			T00065_A370ClienteCorreoElectronico = new string[] {""} ;
			// The bool array beside the e-mail buffer is the only bool buffer in each full column
			// group. It starts false and appears right after the e-mail buffer in the provider
			// list below, keeping the same order.
			T00065_n370ClienteCorreoElectronico = new bool[] {false} ;
			T00065_A1CveFteMT = new string[] {""} ;
			// T00064, T00066 and, further down, T000616 each hold only a CveFteMT buffer. Each
			// appears alone as its own group in the provider list.
			T00064_A1CveFteMT = new string[] {""} ;
			T00066_A1CveFteMT = new string[] {""} ;
			T00067_A1CveFteMT = new string[] {""} ;
			T00067_A2ClienteId = new long[1] ;
			T00063_A2ClienteId = new long[1] ;
			T00063_A3ClienteNombre = new string[] {""} ;
			T00063_A4ClienteApellidoPaterno = new string[] {""} ;
			T00063_A5ClienteApellidoMaterno = new string[] {""} ;
			T00063_A6ClienteRazonSocial = new string[] {""} ;
			T00063_A7ClienteRFC = new string[] {""} ;
			T00063_A62ClienteCedulaFiscal = new string[] {""} ;
			T00063_A8ClienteCURP = new string[] {""} ;
			T00063_A9ClienteCalle = new string[] {""} ;
			T00063_A10ClienteNumeroExt = new string[] {""} ;
			T00063_A11ClienteNumeroInt = new string[] {""} ;
			T00063_A12ClienteCodigoPostal = new string[] {""} ;
			T00063_A13ClienteColonia = new string[] {""} ;
			T00063_A14ClienteCiudad = new string[] {""} ;
			T00063_A15ClienteEstado = new string[] {""} ;
			T00063_A16ClientePais = new string[] {""} ;
			T00063_A17ClienteTipoPersona = new string[] {""} ;
			T00063_A18ClienteCuenta01 = new string[] {""} ;
			T00063_A19ClienteCuenta02 = new string[] {""} ;
			T00063_A20ClienteCuenta03 = new string[] {""} ;
			T00063_A21ClienteCuenta04 = new string[] {""} ;
			T00063_A22ClienteCuenta05 = new string[] {""} ;
			T00063_A370ClienteCorreoElectronico = new string[] {""} ;
			T00063_n370ClienteCorreoElectronico = new bool[] {false} ;
			T00063_A1CveFteMT = new string[] {""} ;
			T00068_A1CveFteMT = new string[] {""} ;
			T00068_A2ClienteId = new long[1] ;
			T00069_A1CveFteMT = new string[] {""} ;
			T00069_A2ClienteId = new long[1] ;
			T000610_A2ClienteId = new long[1] ;
			T000610_A3ClienteNombre = new string[] {""} ;
			T000610_A4ClienteApellidoPaterno = new string[] {""} ;
			T000610_A5ClienteApellidoMaterno = new string[] {""} ;
			T000610_A6ClienteRazonSocial = new string[] {""} ;
			T000610_A7ClienteRFC = new string[] {""} ;
			T000610_A62ClienteCedulaFiscal = new string[] {""} ;
			T000610_A8ClienteCURP = new string[] {""} ;
			T000610_A9ClienteCalle = new string[] {""} ;
			T000610_A10ClienteNumeroExt = new string[] {""} ;
			T000610_A11ClienteNumeroInt = new string[] {""} ;
			T000610_A12ClienteCodigoPostal = new string[] {""} ;
			T000610_A13ClienteColonia = new string[] {""} ;
			T000610_A14ClienteCiudad = new string[] {""} ;
			T000610_A15ClienteEstado = new string[] {""} ;
			T000610_A16ClientePais = new string[] {""} ;
			T000610_A17ClienteTipoPersona = new string[] {""} ;
			T000610_A18ClienteCuenta01 = new string[] {""} ;
			T000610_A19ClienteCuenta02 = new string[] {""} ;
			T000610_A20ClienteCuenta03 = new string[] {""} ;
			T000610_A21ClienteCuenta04 = new string[] {""} ;
			T000610_A22ClienteCuenta05 = new string[] {""} ;
			T000610_A370ClienteCorreoElectronico = new string[] {""} ;
			T000610_n370ClienteCorreoElectronico = new bool[] {false} ;
			T000610_A1CveFteMT = new string[] {""} ;
			T000614_A1CveFteMT = new string[] {""} ;
			// T000614 pairs CveFteMT with an int FacturasId buffer, the only int-typed buffer in
			// this method. All ClienteId buffers are long.
			T000614_A93FacturasId = new int[1] ;
			T000615_A1CveFteMT = new string[] {""} ;
			T000615_A2ClienteId = new long[1] ;
			sDynURL = "";
			FormProcess = "";
			// The numbered GXt_char temporaries are cleared here. GXt_char38 and GXt_char39 are
			// cleared further down, after the message lists are created.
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
			GXt_char27 = "";
			GXt_char28 = "";
			GXt_char29 = "";
			GXt_char30 = "";
			GXt_char31 = "";
			GXt_char32 = "";
			GXt_char33 = "";
			GXt_char34 = "";
			GXt_char35 = "";
			GXt_char36 = "";
			GXt_char37 = "";
			sCtrlGx_mode = "";
			sCtrlAV8CveFteMT = "";
			sCtrlAV9ClienteId = "";
			// BackMsgLst and LclMsgLst are two distinct msglist instances, so adding to one does
			// not affect the other.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			GXt_char38 = "";
			GXt_char39 = "";
			T000616_A1CveFteMT = new string[] {""} ;
			// isValidOutput starts as a new, separate collection each time initialize runs.
			isValidOutput = new GxUnknownObjectCollection();
			// The provider receives a tcliente__default instance plus an Object[][] with fifteen
			// entries, in this order: T00062, T00063, T00064, T00065, T00066, T00067, T00068,
			// T00069, T000610, three empty groups, then T000614, T000615 and T000616. The empty
			// groups still take indexes 9 to 11, so deleting one would shift T000614 from index 12
			// to 11. Order inside a group matters too. Full-row groups run from ClienteId through
			// the e-mail buffer and its bool array to CveFteMT last, while T00067, T00068, T00069
			// and T000615 list CveFteMT before ClienteId.
			pr_default = new DataStoreProvider(context, new tcliente__default(),
				new Object[][] {
				new Object[] {
				T00062_A2ClienteId, T00062_A3ClienteNombre, T00062_A4ClienteApellidoPaterno, T00062_A5ClienteApellidoMaterno, T00062_A6ClienteRazonSocial, T00062_A7ClienteRFC, T00062_A62ClienteCedulaFiscal, T00062_A8ClienteCURP, T00062_A9ClienteCalle, T00062_A10ClienteNumeroExt,
				T00062_A11ClienteNumeroInt, T00062_A12ClienteCodigoPostal, T00062_A13ClienteColonia, T00062_A14ClienteCiudad, T00062_A15ClienteEstado, T00062_A16ClientePais, T00062_A17ClienteTipoPersona, T00062_A18ClienteCuenta01, T00062_A19ClienteCuenta02, T00062_A20ClienteCuenta03,
				T00062_A21ClienteCuenta04, T00062_A22ClienteCuenta05, T00062_A370ClienteCorreoElectronico, T00062_n370ClienteCorreoElectronico, T00062_A1CveFteMT
				}
				, new Object[] {
				T00063_A2ClienteId, T00063_A3ClienteNombre, T00063_A4ClienteApellidoPaterno, T00063_A5ClienteApellidoMaterno, T00063_A6ClienteRazonSocial, T00063_A7ClienteRFC, T00063_A62ClienteCedulaFiscal, T00063_A8ClienteCURP, T00063_A9ClienteCalle, T00063_A10ClienteNumeroExt,
				T00063_A11ClienteNumeroInt, T00063_A12ClienteCodigoPostal, T00063_A13ClienteColonia, T00063_A14ClienteCiudad, T00063_A15ClienteEstado, T00063_A16ClientePais, T00063_A17ClienteTipoPersona, T00063_A18ClienteCuenta01, T00063_A19ClienteCuenta02, T00063_A20ClienteCuenta03,
				T00063_A21ClienteCuenta04, T00063_A22ClienteCuenta05, T00063_A370ClienteCorreoElectronico, T00063_n370ClienteCorreoElectronico, T00063_A1CveFteMT
				}
				, new Object[] {
				T00064_A1CveFteMT
				}
				, new Object[] {
				T00065_A2ClienteId, T00065_A3ClienteNombre, T00065_A4ClienteApellidoPaterno, T00065_A5ClienteApellidoMaterno, T00065_A6ClienteRazonSocial, T00065_A7ClienteRFC, T00065_A62ClienteCedulaFiscal, T00065_A8ClienteCURP, T00065_A9ClienteCalle, T00065_A10ClienteNumeroExt,
				T00065_A11ClienteNumeroInt, T00065_A12ClienteCodigoPostal, T00065_A13ClienteColonia, T00065_A14ClienteCiudad, T00065_A15ClienteEstado, T00065_A16ClientePais, T00065_A17ClienteTipoPersona, T00065_A18ClienteCuenta01, T00065_A19ClienteCuenta02, T00065_A20ClienteCuenta03,
				T00065_A21ClienteCuenta04, T00065_A22ClienteCuenta05, T00065_A370ClienteCorreoElectronico, T00065_n370ClienteCorreoElectronico, T00065_A1CveFteMT
				}
				, new Object[] {
				T00066_A1CveFteMT
				}
				, new Object[] {
				T00067_A1CveFteMT, T00067_A2ClienteId
				}
				, new Object[] {
				T00068_A1CveFteMT, T00068_A2ClienteId
				}
				, new Object[] {
				T00069_A1CveFteMT, T00069_A2ClienteId
				}
				, new Object[] {
				T000610_A2ClienteId, T000610_A3ClienteNombre, T000610_A4ClienteApellidoPaterno, T000610_A5ClienteApellidoMaterno, T000610_A6ClienteRazonSocial, T000610_A7ClienteRFC, T000610_A62ClienteCedulaFiscal, T000610_A8ClienteCURP, T000610_A9ClienteCalle, T000610_A10ClienteNumeroExt,
				T000610_A11ClienteNumeroInt, T000610_A12ClienteCodigoPostal, T000610_A13ClienteColonia, T000610_A14ClienteCiudad, T000610_A15ClienteEstado, T000610_A16ClientePais, T000610_A17ClienteTipoPersona, T000610_A18ClienteCuenta01, T000610_A19ClienteCuenta02, T000610_A20ClienteCuenta03,
				T000610_A21ClienteCuenta04, T000610_A22ClienteCuenta05, T000610_A370ClienteCorreoElectronico, T000610_n370ClienteCorreoElectronico, T000610_A1CveFteMT
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				T000614_A1CveFteMT, T000614_A93FacturasId
				}
				, new Object[] {
				T000615_A1CveFteMT, T000615_A2ClienteId
				}
				, new Object[] {
				T000616_A1CveFteMT
				}
			}
			);
			// The program name is assigned after the provider is built, overwriting the empty
			// value set earlier, so after initialize returns AV383Pgmname holds "TCliente".
			AV383Pgmname = "TCliente";
		}

	}
}
