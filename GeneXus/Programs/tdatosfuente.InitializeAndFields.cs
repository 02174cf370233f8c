/*
 * Resets and declares all per-instance state of this partial web component class. initialize sets
 * every string field to empty text and creates the form, file helper, message lists and context
 * objects. It then gives each database statement its own set of one-element arrays, one per
 * column, and passes those arrays, grouped per statement and in a fixed order, to a
 * DataStoreProvider over the tdatosfuente__default definitions. That provider and the rest of the
 * class then share the arrays. The field block below declares the A-, Z- and n-prefixed copies of
 * the record's columns, the per-statement buffers, and the scratch and UI strings that the method
 * prepares.
 */
namespace GeneXus.Programs
{
	using System;
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using GeneXus.Resources;
	using GeneXus.Utils;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.Metadata;
	using GeneXus.Cryptography;
	using GeneXus.Encryption;
	using GeneXus.Http.Client;
	using GeneXus.Search;
	using GeneXus.Storage;
	using GeneXus.Http;
	
	using System.Web.Services.Protocols;
	using System.Collections;
	public partial class tdatosfuente : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base component's initialize to give every field a known starting value.
		/// Strings become "" rather than staying null, objects are created, and the statement
		/// buffers are wired into pr_default. Fields left out of this method, such as Gx_mode,
		/// AV8CveFteMT, gxblobfile, AV14WebSession and all int and bool fields, keep their C#
		/// defaults (null, 0 or false) until something assigns them.
		/// </summary>
		public override void initialize( )
		{
			// Empty rather than null, so later concatenation or comparison on these strings sees
			// blank text instead of failing on a null reference. The same reasoning applies to
			// every = "" assignment in this method.
			sPrefix = "" ;
			wcpOGx_mode = "" ;
			wcpOAV8CveFteMT = "" ;
			scmdbuf = "" ;
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			// The A-prefixed fields hold the current value of each record column. A1CveFteMT is
			// the string column that appears in every non-empty statement buffer group below.
			A1CveFteMT = "" ;
			A79DatosFuenteTipoPersona = "" ;
			PreviousTooltip = "" ;
			PreviousCaption = "" ;
			// The form object is created fresh on each initialize, so nothing from an earlier use
			// of the instance carries over.
			Form = new GXWebForm();
			sXEvt = "" ;
			GX_FocusControl = "" ;
			ClassString = "" ;
			StyleString = "" ;
			sStyleString = "" ;
			TempTags = "" ;
			// Each _Jsonclick string belongs to one button or text-block control. It starts empty,
			// so a control that is never given click script renders with none.
			bttEnter_Jsonclick = "" ;
			bttCancel_Jsonclick = "" ;
			lblTextblockcertificadologin_Jsonclick = "" ;
			// AV412CertificadoLogin has a label field but no A, Z or statement-buffer counterpart.
			// It is a working variable rather than a fetched column.
			AV412CertificadoLogin = "" ;
			lblTextblockdatosfuentearchivocertificado_Jsonclick = "" ;
			A372DatosFuenteTipoArchivoCer = "" ;
			// The auxiliary file helper is rooted at the application's physical path from the
			// context. Only this helper is created here; gxblobfile is declared but left null.
			gxblobfileaux = new GxFile(context.GetPhysicalPath());
			A371DatosFuenteArchivoCertificado = "" ;
			lblTextblockdatosfuentearchivokey_Jsonclick = "" ;
			A375DatosFuenteTipoArchivoKey = "" ;
			A374DatosFuenteArchivoKey = "" ;
			lblTextblockdatosfuenteclavecertificado_Jsonclick = "" ;
			A307DatosFuenteClaveCertificado = "" ;
			lblTextblockcveftemt_Jsonclick = "" ;
			lblTextblockdatosfuenteid_Jsonclick = "" ;
			lblTextblockdatosfuentetipopersona_Jsonclick = "" ;
			lblTextblockdatosfuentenombre_Jsonclick = "" ;
			// Each column value is paired with a label _Jsonclick field, in the order the fields
			// are listed. Several columns lack one, such as A87DatosFuenteNombreCompleto and the
			// file-name columns further down.
			A64DatosFuenteNombre = "" ;
			lblTextblockdatosfuenteapellidopaterno_Jsonclick = "" ;
			A65DatosFuenteApellidoPaterno = "" ;
			lblTextblockdatosfuenteapellidomaterno_Jsonclick = "" ;
			A66DatosFuenteApellidoMaterno = "" ;
			lblTextblockdatosfuenterazonsocial_Jsonclick = "" ;
			A67DatosFuenteRazonSocial = "" ;
			lblTextblockdatosfuenterfc_Jsonclick = "" ;
			A68DatosFuenteRFC = "" ;
			lblTextblockdatosfuentecedulafiscal_Jsonclick = "" ;
			A69DatosFuenteCedulaFiscal = "" ;
			lblTextblockdatosfuentecurp_Jsonclick = "" ;
			A70DatosFuenteCURP = "" ;
			lblTextblockdatosfuentecalle_Jsonclick = "" ;
			A71DatosFuenteCalle = "" ;
			lblTextblockdatosfuentenumext_Jsonclick = "" ;
			A72DatosFuenteNumExt = "" ;
			lblTextblockdatosfuentenumint_Jsonclick = "" ;
			A73DatosFuenteNumInt = "" ;
			lblTextblockdatosfuentecodigopostal_Jsonclick = "" ;
			A74DatosFuenteCodigoPostal = "" ;
			lblTextblockdatosfuentecolonia_Jsonclick = "" ;
			A75DatosFuenteColonia = "" ;
			lblTextblockdatosfuenteciudad_Jsonclick = "" ;
			A76DatosFuenteCiudad = "" ;
			lblTextblockdatosfuenteestado_Jsonclick = "" ;
			A77DatosFuenteEstado = "" ;
			lblTextblockdatosfuentepais_Jsonclick = "" ;
			A78DatosFuentePais = "" ;
			lblTextblockdatosfuenteindicacionfactura_Jsonclick = "" ;
			A86DatosFuenteIndicacionFactura = "" ;
			lblTextblockdatosfuenteimagencedulafiscal_Jsonclick = "" ;
			A85DatosFuenteImagenCedulaFiscalTipoArchivo = "" ;
			A83DatosFuenteImagenCedulaFiscal = "" ;
			lblTextblockdatosfuentelogo_Jsonclick = "" ;
			A82DatosFuenteLogoTipoArchivo = "" ;
			A80DatosFuenteLogo = "" ;
			// A87DatosFuenteNombreCompleto has no Z copy and appears in no statement buffer. So
			// none of the fetches wired in this method fill it.
			A87DatosFuenteNombreCompleto = "" ;
			lblTextblockdatosfuenteregimenfiscal_Jsonclick = "" ;
			A306DatosFuenteRegimenFiscal = "" ;
			// The Z-prefixed fields are a second copy of the same columns, kept beside the
			// A-prefixed values. Both sets start empty, so the two agree until one of them is
			// assigned.
			Z1CveFteMT = "" ;
			Z64DatosFuenteNombre = "" ;
			Z65DatosFuenteApellidoPaterno = "" ;
			Z66DatosFuenteApellidoMaterno = "" ;
			Z67DatosFuenteRazonSocial = "" ;
			Z68DatosFuenteRFC = "" ;
			Z69DatosFuenteCedulaFiscal = "" ;
			Z70DatosFuenteCURP = "" ;
			Z71DatosFuenteCalle = "" ;
			Z72DatosFuenteNumExt = "" ;
			Z73DatosFuenteNumInt = "" ;
			Z74DatosFuenteCodigoPostal = "" ;
			Z75DatosFuenteColonia = "" ;
			Z76DatosFuenteCiudad = "" ;
			Z77DatosFuenteEstado = "" ;
			Z78DatosFuentePais = "" ;
			Z79DatosFuenteTipoPersona = "" ;
			Z306DatosFuenteRegimenFiscal = "" ;
			Z307DatosFuenteClaveCertificado = "" ;
			Z86DatosFuenteIndicacionFactura = "" ;
			// DatosFuenteClaveSesion33 has an A, a Z and a nullable n-flag buffer in the
			// statements, but no label field, unlike most columns above it.
			Z470DatosFuenteClaveSesion33 = "" ;
			A470DatosFuenteClaveSesion33 = "" ;
			// These four file-name columns and their type columns appear in the statement buffers
			// next to the logo, fiscal-card image, certificate and key content columns they belong
			// to.
			A81DatosFuenteLogoNombreArchivo = "" ;
			A84DatosFuenteImagenCedulaFiscalNombreArchivo = "" ;
			A373DatosFuenteNombreArchivoCer = "" ;
			A376DatosFuenteNombreArchivoKey = "" ;
			// Cleared here and then set to its fixed program name at the end of this method. The
			// later assignment is the one that holds after initialize returns.
			AV423Pgmname = "" ;
			sMode5 = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			AV420StandardActivityType = "" ;
			AV421UserActivityType = "" ;
			// These three context objects are built with the current request context. Code that
			// reads their members after initialize therefore works on live objects, not null
			// references.
			AV417Context = new SdtK2BContext(context);
			AV418BtnCaption = "" ;
			AV413TrnContext = new SdtK2BTrnContext(context);
			AV415Navigation = new SdtK2BTrnNavigation( context);
			AV416DinamicObjToLink = "" ;
			AV419Url = "" ;
			// The Z copies of the file content and file metadata columns are cleared together with
			// their A counterparts. Both sides stay empty until a record is loaded.
			Z80DatosFuenteLogo = "" ;
			Z83DatosFuenteImagenCedulaFiscal = "" ;
			Z371DatosFuenteArchivoCertificado = "" ;
			Z374DatosFuenteArchivoKey = "" ;
			Z82DatosFuenteLogoTipoArchivo = "" ;
			Z85DatosFuenteImagenCedulaFiscalTipoArchivo = "" ;
			Z372DatosFuenteTipoArchivoCer = "" ;
			Z375DatosFuenteTipoArchivoKey = "" ;
			Z81DatosFuenteLogoNombreArchivo = "" ;
			Z84DatosFuenteImagenCedulaFiscalNombreArchivo = "" ;
			Z373DatosFuenteNombreArchivoCer = "" ;
			Z376DatosFuenteNombreArchivoKey = "" ;
			// The T00075 group holds one slot per column of that statement. new int[1] starts at
			// 0, each string array starts as {""}, and each n flag array starts as {false}. Any of
			// these arrays read before a fetch therefore shows zero, empty text or not-null, never
			// a missing element.
			T00075_A63DatosFuenteId = new int[1] ;
			// Each nullable column has a bool array beside its value array. Every n flag is false
			// here and pairs with the column of the same number, for example n306 with A306.
			T00075_n63DatosFuenteId = new bool[] {false} ;
			T00075_A64DatosFuenteNombre = new string[] {""} ;
			T00075_A65DatosFuenteApellidoPaterno = new string[] {""} ;
			T00075_A66DatosFuenteApellidoMaterno = new string[] {""} ;
			T00075_A67DatosFuenteRazonSocial = new string[] {""} ;
			T00075_A68DatosFuenteRFC = new string[] {""} ;
			T00075_A69DatosFuenteCedulaFiscal = new string[] {""} ;
			T00075_A70DatosFuenteCURP = new string[] {""} ;
			T00075_A71DatosFuenteCalle = new string[] {""} ;
			T00075_A72DatosFuenteNumExt = new string[] {""} ;
			T00075_A73DatosFuenteNumInt = new string[] {""} ;
			T00075_A74DatosFuenteCodigoPostal = new string[] {""} ;
			T00075_A75DatosFuenteColonia = new string[] {""} ;
			T00075_A76DatosFuenteCiudad = new string[] {""} ;
			T00075_A77DatosFuenteEstado = new string[] {""} ;
			T00075_A78DatosFuentePais = new string[] {""} ;
			T00075_A79DatosFuenteTipoPersona = new string[] {""} ;
			T00075_A306DatosFuenteRegimenFiscal = new string[] {""} ;
			T00075_n306DatosFuenteRegimenFiscal = new bool[] {false} ;
			T00075_A307DatosFuenteClaveCertificado = new string[] {""} ;
			T00075_n307DatosFuenteClaveCertificado = new bool[] {false} ;
			T00075_A86DatosFuenteIndicacionFactura = new string[] {""} ;
			T00075_A470DatosFuenteClaveSesion33 = new string[] {""} ;
			T00075_n470DatosFuenteClaveSesion33 = new bool[] {false} ;
			T00075_A82DatosFuenteLogoTipoArchivo = new string[] {""} ;
			T00075_A85DatosFuenteImagenCedulaFiscalTipoArchivo = new string[] {""} ;
			T00075_A372DatosFuenteTipoArchivoCer = new string[] {""} ;
			T00075_n372DatosFuenteTipoArchivoCer = new bool[] {false} ;
			T00075_A375DatosFuenteTipoArchivoKey = new string[] {""} ;
			T00075_n375DatosFuenteTipoArchivoKey = new bool[] {false} ;
			T00075_A81DatosFuenteLogoNombreArchivo = new string[] {""} ;
			T00075_A84DatosFuenteImagenCedulaFiscalNombreArchivo = new string[] {""} ;
			T00075_A373DatosFuenteNombreArchivoCer = new string[] {""} ;
			T00075_n373DatosFuenteNombreArchivoCer = new bool[] {false} ;
			T00075_A376DatosFuenteNombreArchivoKey = new string[] {""} ;
			T00075_n376DatosFuenteNombreArchivoKey = new bool[] {false} ;
			// The key column comes after the address and file columns in this group. It must stay
			// at the same position in the provider list below, after the n376 flag.
			T00075_A1CveFteMT = new string[] {""} ;
			T00075_A80DatosFuenteLogo = new string[] {""} ;
			T00075_A83DatosFuenteImagenCedulaFiscal = new string[] {""} ;
			T00075_A371DatosFuenteArchivoCertificado = new string[] {""} ;
			T00075_n371DatosFuenteArchivoCertificado = new bool[] {false} ;
			T00075_A374DatosFuenteArchivoKey = new string[] {""} ;
			T00075_n374DatosFuenteArchivoKey = new bool[] {false} ;
			// T00074 and T00076 each buffer only the key column, so their statements return a
			// single string per row.
			T00074_A1CveFteMT = new string[] {""} ;
			T00076_A1CveFteMT = new string[] {""} ;
			// T00077 returns the key together with the integer id and its null flag. The provider
			// list below registers only the key and the id for it, not the n63 flag.
			T00077_A1CveFteMT = new string[] {""} ;
			T00077_A63DatosFuenteId = new int[1] ;
			T00077_n63DatosFuenteId = new bool[] {false} ;
			// T00073 uses the same column set and order as T00075 and T00072, so the three groups
			// can be filled in the same positional way.
			T00073_A63DatosFuenteId = new int[1] ;
			T00073_n63DatosFuenteId = new bool[] {false} ;
			T00073_A64DatosFuenteNombre = new string[] {""} ;
			T00073_A65DatosFuenteApellidoPaterno = new string[] {""} ;
			T00073_A66DatosFuenteApellidoMaterno = new string[] {""} ;
			T00073_A67DatosFuenteRazonSocial = new string[] {""} ;
			T00073_A68DatosFuenteRFC = new string[] {""} ;
			T00073_A69DatosFuenteCedulaFiscal = new string[] {""} ;
			T00073_A70DatosFuenteCURP = new string[] {""} ;
			T00073_A71DatosFuenteCalle = new string[] {""} ;
			T00073_A72DatosFuenteNumExt = new string[] {""} ;
			T00073_A73DatosFuenteNumInt = new string[] {""} ;
			T00073_A74DatosFuenteCodigoPostal = new string[] {""} ;
			T00073_A75DatosFuenteColonia = new string[] {""} ;
			T00073_A76DatosFuenteCiudad = new string[] {""} ;
			T00073_A77DatosFuenteEstado = new string[] {""} ;
			T00073_A78DatosFuentePais = new string[] {""} ;
			T00073_A79DatosFuenteTipoPersona = new string[] {""} ;
			T00073_A306DatosFuenteRegimenFiscal = new string[] {""} ;
			T00073_n306DatosFuenteRegimenFiscal = new bool[] {false} ;
			T00073_A307DatosFuenteClaveCertificado = new string[] {""} ;
			T00073_n307DatosFuenteClaveCertificado = new bool[] {false} ;
			T00073_A86DatosFuenteIndicacionFactura = new string[] {""} ;
			T00073_A470DatosFuenteClaveSesion33 = new string[] {""} ;
			T00073_n470DatosFuenteClaveSesion33 = new bool[] {false} ;
			T00073_A82DatosFuenteLogoTipoArchivo = new string[] {""} ;
			T00073_A85DatosFuenteImagenCedulaFiscalTipoArchivo = new string[] {""} ;
			T00073_A372DatosFuenteTipoArchivoCer = new string[] {""} ;
			T00073_n372DatosFuenteTipoArchivoCer = new bool[] {false} ;
			T00073_A375DatosFuenteTipoArchivoKey = new string[] {""} ;
			T00073_n375DatosFuenteTipoArchivoKey = new bool[] {false} ;
			T00073_A81DatosFuenteLogoNombreArchivo = new string[] {""} ;
			T00073_A84DatosFuenteImagenCedulaFiscalNombreArchivo = new string[] {""} ;
			T00073_A373DatosFuenteNombreArchivoCer = new string[] {""} ;
			T00073_n373DatosFuenteNombreArchivoCer = new bool[] {false} ;
			T00073_A376DatosFuenteNombreArchivoKey = new string[] {""} ;
			T00073_n376DatosFuenteNombreArchivoKey = new bool[] {false} ;
			T00073_A1CveFteMT = new string[] {""} ;
			T00073_A80DatosFuenteLogo = new string[] {""} ;
			T00073_A83DatosFuenteImagenCedulaFiscal = new string[] {""} ;
			T00073_A371DatosFuenteArchivoCertificado = new string[] {""} ;
			T00073_n371DatosFuenteArchivoCertificado = new bool[] {false} ;
			T00073_A374DatosFuenteArchivoKey = new string[] {""} ;
			T00073_n374DatosFuenteArchivoKey = new bool[] {false} ;
			// T00078 and T00079 have the same shape as T00077: key string, integer id and null
			// flag.
			T00078_A1CveFteMT = new string[] {""} ;
			T00078_A63DatosFuenteId = new int[1] ;
			T00078_n63DatosFuenteId = new bool[] {false} ;
			T00079_A1CveFteMT = new string[] {""} ;
			T00079_A63DatosFuenteId = new int[1] ;
			T00079_n63DatosFuenteId = new bool[] {false} ;
			// T000710 repeats the full column set of T00073 and T00075, in the same order.
			T000710_A63DatosFuenteId = new int[1] ;
			T000710_n63DatosFuenteId = new bool[] {false} ;
			T000710_A64DatosFuenteNombre = new string[] {""} ;
			T000710_A65DatosFuenteApellidoPaterno = new string[] {""} ;
			T000710_A66DatosFuenteApellidoMaterno = new string[] {""} ;
			T000710_A67DatosFuenteRazonSocial = new string[] {""} ;
			T000710_A68DatosFuenteRFC = new string[] {""} ;
			T000710_A69DatosFuenteCedulaFiscal = new string[] {""} ;
			T000710_A70DatosFuenteCURP = new string[] {""} ;
			T000710_A71DatosFuenteCalle = new string[] {""} ;
			T000710_A72DatosFuenteNumExt = new string[] {""} ;
			T000710_A73DatosFuenteNumInt = new string[] {""} ;
			T000710_A74DatosFuenteCodigoPostal = new string[] {""} ;
			T000710_A75DatosFuenteColonia = new string[] {""} ;
			T000710_A76DatosFuenteCiudad = new string[] {""} ;
			T000710_A77DatosFuenteEstado = new string[] {""} ;
			T000710_A78DatosFuentePais = new string[] {""} ;
			T000710_A79DatosFuenteTipoPersona = new string[] {""} ;
			T000710_A306DatosFuenteRegimenFiscal = new string[] {""} ;
			T000710_n306DatosFuenteRegimenFiscal = new bool[] {false} ;
			T000710_A307DatosFuenteClaveCertificado = new string[] {""} ;
			T000710_n307DatosFuenteClaveCertificado = new bool[] {false} ;
			T000710_A86DatosFuenteIndicacionFactura = new string[] {""} ;
			T000710_A470DatosFuenteClaveSesion33 = new string[] {""} ;
			T000710_n470DatosFuenteClaveSesion33 = new bool[] {false} ;
			T000710_A82DatosFuenteLogoTipoArchivo = new string[] {""} ;
			T000710_A85DatosFuenteImagenCedulaFiscalTipoArchivo = new string[] {""} ;
			T000710_A372DatosFuenteTipoArchivoCer = new string[] {""} ;
			T000710_n372DatosFuenteTipoArchivoCer = new bool[] {false} ;
			T000710_A375DatosFuenteTipoArchivoKey = new string[] {""} ;
			T000710_n375DatosFuenteTipoArchivoKey = new bool[] {false} ;
			T000710_A81DatosFuenteLogoNombreArchivo = new string[] {""} ;
			T000710_A84DatosFuenteImagenCedulaFiscalNombreArchivo = new string[] {""} ;
			T000710_A373DatosFuenteNombreArchivoCer = new string[] {""} ;
			T000710_n373DatosFuenteNombreArchivoCer = new bool[] {false} ;
			T000710_A376DatosFuenteNombreArchivoKey = new string[] {""} ;
			T000710_n376DatosFuenteNombreArchivoKey = new bool[] {false} ;
			T000710_A1CveFteMT = new string[] {""} ;
			T000710_A80DatosFuenteLogo = new string[] {""} ;
			T000710_A83DatosFuenteImagenCedulaFiscal = new string[] {""} ;
			T000710_A371DatosFuenteArchivoCertificado = new string[] {""} ;
			T000710_n371DatosFuenteArchivoCertificado = new bool[] {false} ;
			T000710_A374DatosFuenteArchivoKey = new string[] {""} ;
			T000710_n374DatosFuenteArchivoKey = new bool[] {false} ;
			// T000718 pairs the key with an integer FacturasId. It is the only statement here that
			// buffers that column.
			T000718_A1CveFteMT = new string[] {""} ;
			T000718_A93FacturasId = new int[1] ;
			T000719_A1CveFteMT = new string[] {""} ;
			T000719_A63DatosFuenteId = new int[1] ;
			T000719_n63DatosFuenteId = new bool[] {false} ;
			// T000719 returns three values: the key, the id with its null flag, and an integer
			// DatosFuenteCertificadoLlaveId that no other group reads.
			T000719_A88DatosFuenteCertificadoLlaveId = new int[1] ;
			T000720_A1CveFteMT = new string[] {""} ;
			T000720_A63DatosFuenteId = new int[1] ;
			T000720_n63DatosFuenteId = new bool[] {false} ;
			sDynURL = "" ;
			FormProcess = "" ;
			// GXt_char1 through GXt_char64 are scratch strings. All 64 are cleared here, with 63
			// and 64 reset further down after the message lists are created.
			GXt_char2 = "" ;
			GXt_char1 = "" ;
			GXt_char3 = "" ;
			GXt_char4 = "" ;
			GXt_char5 = "" ;
			GXt_char6 = "" ;
			GXt_char7 = "" ;
			GXt_char8 = "" ;
			GXt_char9 = "" ;
			GXt_char10 = "" ;
			GXt_char11 = "" ;
			GXt_char12 = "" ;
			GXt_char13 = "" ;
			GXt_char14 = "" ;
			GXt_char15 = "" ;
			GXt_char16 = "" ;
			GXt_char17 = "" ;
			GXt_char18 = "" ;
			GXt_char19 = "" ;
			GXt_char20 = "" ;
			GXt_char21 = "" ;
			GXt_char22 = "" ;
			GXt_char23 = "" ;
			GXt_char24 = "" ;
			GXt_char25 = "" ;
			GXt_char26 = "" ;
			GXt_char27 = "" ;
			GXt_char28 = "" ;
			GXt_char29 = "" ;
			GXt_char30 = "" ;
			GXt_char31 = "" ;
			GXt_char32 = "" ;
			GXt_char33 = "" ;
			GXt_char34 = "" ;
			GXt_char35 = "" ;
			GXt_char36 = "" ;
			GXt_char37 = "" ;
			GXt_char38 = "" ;
			GXt_char39 = "" ;
			GXt_char40 = "" ;
			GXt_char41 = "" ;
			GXt_char42 = "" ;
			GXt_char43 = "" ;
			GXt_char44 = "" ;
			GXt_char45 = "" ;
			GXt_char46 = "" ;
			GXt_char47 = "" ;
			GXt_char48 = "" ;
			GXt_char49 = "" ;
			GXt_char50 = "" ;
			GXt_char51 = "" ;
			GXt_char52 = "" ;
			GXt_char53 = "" ;
			GXt_char54 = "" ;
			GXt_char55 = "" ;
			GXt_char56 = "" ;
			GXt_char57 = "" ;
			GXt_char58 = "" ;
			GXt_char59 = "" ;
			GXt_char60 = "" ;
			GXt_char61 = "" ;
			GXt_char62 = "" ;
			// The sCtrl strings start empty, one for the mode, one for the string key and one for
			// the integer id.
			sCtrlGx_mode = "" ;
			sCtrlAV8CveFteMT = "" ;
			sCtrlAV9DatosFuenteId = "" ;
			// Two separate message lists are created, so messages can be kept in one while the
			// other is used. They are distinct objects, not one shared list.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			GXt_char63 = "" ;
			GXt_char64 = "" ;
			T000721_A1CveFteMT = new string[] {""} ;
			// isValidOutput starts as an empty collection on every initialize call, not carrying
			// over entries from earlier use.
			isValidOutput = new GxUnknownObjectCollection();
			// The provider receives twenty buffer groups, indexed 0 to 19. Index 0 is T00072, 1 is
			// T00073, 2 is T00074, 3 is T00075, 4 is T00076, 5 is T00077, 6 is T00078, 7 is
			// T00079, 8 is T000710, indexes 9 to 15 are seven empty groups, 16 is T000718, 17 is
			// T000719, 18 is T000720 and 19 is T000721. The digits in a buffer's name therefore do
			// not equal its index: T000718 sits at 16. Inserting or removing a group shifts every
			// later index.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.tdatosfuente__default(),
				new Object[][] {
					new Object[] {
					T00072_A63DatosFuenteId, T00072_A64DatosFuenteNombre, T00072_A65DatosFuenteApellidoPaterno, T00072_A66DatosFuenteApellidoMaterno, T00072_A67DatosFuenteRazonSocial, T00072_A68DatosFuenteRFC, T00072_A69DatosFuenteCedulaFiscal, T00072_A70DatosFuenteCURP, T00072_A71DatosFuenteCalle, T00072_A72DatosFuenteNumExt,
					T00072_A73DatosFuenteNumInt, T00072_A74DatosFuenteCodigoPostal, T00072_A75DatosFuenteColonia, T00072_A76DatosFuenteCiudad, T00072_A77DatosFuenteEstado, T00072_A78DatosFuentePais, T00072_A79DatosFuenteTipoPersona, T00072_A306DatosFuenteRegimenFiscal, T00072_n306DatosFuenteRegimenFiscal, T00072_A307DatosFuenteClaveCertificado,
					T00072_n307DatosFuenteClaveCertificado, T00072_A86DatosFuenteIndicacionFactura, T00072_A470DatosFuenteClaveSesion33, T00072_n470DatosFuenteClaveSesion33, T00072_A82DatosFuenteLogoTipoArchivo, T00072_A85DatosFuenteImagenCedulaFiscalTipoArchivo, T00072_A372DatosFuenteTipoArchivoCer, T00072_n372DatosFuenteTipoArchivoCer, T00072_A375DatosFuenteTipoArchivoKey, T00072_n375DatosFuenteTipoArchivoKey,
					T00072_A81DatosFuenteLogoNombreArchivo, T00072_A84DatosFuenteImagenCedulaFiscalNombreArchivo, T00072_A373DatosFuenteNombreArchivoCer, T00072_n373DatosFuenteNombreArchivoCer, T00072_A376DatosFuenteNombreArchivoKey, T00072_n376DatosFuenteNombreArchivoKey, T00072_A1CveFteMT, T00072_A80DatosFuenteLogo, T00072_A83DatosFuenteImagenCedulaFiscal, T00072_A371DatosFuenteArchivoCertificado,
					T00072_n371DatosFuenteArchivoCertificado, T00072_A374DatosFuenteArchivoKey, T00072_n374DatosFuenteArchivoKey
					}
					, new Object[] {
					T00073_A63DatosFuenteId, T00073_A64DatosFuenteNombre, T00073_A65DatosFuenteApellidoPaterno, T00073_A66DatosFuenteApellidoMaterno, T00073_A67DatosFuenteRazonSocial, T00073_A68DatosFuenteRFC, T00073_A69DatosFuenteCedulaFiscal, T00073_A70DatosFuenteCURP, T00073_A71DatosFuenteCalle, T00073_A72DatosFuenteNumExt,
					T00073_A73DatosFuenteNumInt, T00073_A74DatosFuenteCodigoPostal, T00073_A75DatosFuenteColonia, T00073_A76DatosFuenteCiudad, T00073_A77DatosFuenteEstado, T00073_A78DatosFuentePais, T00073_A79DatosFuenteTipoPersona, T00073_A306DatosFuenteRegimenFiscal, T00073_n306DatosFuenteRegimenFiscal, T00073_A307DatosFuenteClaveCertificado,
					T00073_n307DatosFuenteClaveCertificado, T00073_A86DatosFuenteIndicacionFactura, T00073_A470DatosFuenteClaveSesion33, T00073_n470DatosFuenteClaveSesion33, T00073_A82DatosFuenteLogoTipoArchivo, T00073_A85DatosFuenteImagenCedulaFiscalTipoArchivo, T00073_A372DatosFuenteTipoArchivoCer, T00073_n372DatosFuenteTipoArchivoCer, T00073_A375DatosFuenteTipoArchivoKey, T00073_n375DatosFuenteTipoArchivoKey,
					T00073_A81DatosFuenteLogoNombreArchivo, T00073_A84DatosFuenteImagenCedulaFiscalNombreArchivo, T00073_A373DatosFuenteNombreArchivoCer, T00073_n373DatosFuenteNombreArchivoCer, T00073_A376DatosFuenteNombreArchivoKey, T00073_n376DatosFuenteNombreArchivoKey, T00073_A1CveFteMT, T00073_A80DatosFuenteLogo, T00073_A83DatosFuenteImagenCedulaFiscal, T00073_A371DatosFuenteArchivoCertificado,
					T00073_n371DatosFuenteArchivoCertificado, T00073_A374DatosFuenteArchivoKey, T00073_n374DatosFuenteArchivoKey
					}
					, new Object[] {
					T00074_A1CveFteMT
					}
					, new Object[] {
					T00075_A63DatosFuenteId, T00075_A64DatosFuenteNombre, T00075_A65DatosFuenteApellidoPaterno, T00075_A66DatosFuenteApellidoMaterno, T00075_A67DatosFuenteRazonSocial, T00075_A68DatosFuenteRFC, T00075_A69DatosFuenteCedulaFiscal, T00075_A70DatosFuenteCURP, T00075_A71DatosFuenteCalle, T00075_A72DatosFuenteNumExt,
					T00075_A73DatosFuenteNumInt, T00075_A74DatosFuenteCodigoPostal, T00075_A75DatosFuenteColonia, T00075_A76DatosFuenteCiudad, T00075_A77DatosFuenteEstado, T00075_A78DatosFuentePais, T00075_A79DatosFuenteTipoPersona, T00075_A306DatosFuenteRegimenFiscal, T00075_n306DatosFuenteRegimenFiscal, T00075_A307DatosFuenteClaveCertificado,
					T00075_n307DatosFuenteClaveCertificado, T00075_A86DatosFuenteIndicacionFactura, T00075_A470DatosFuenteClaveSesion33, T00075_n470DatosFuenteClaveSesion33, T00075_A82DatosFuenteLogoTipoArchivo, T00075_A85DatosFuenteImagenCedulaFiscalTipoArchivo, T00075_A372DatosFuenteTipoArchivoCer, T00075_n372DatosFuenteTipoArchivoCer, T00075_A375DatosFuenteTipoArchivoKey, T00075_n375DatosFuenteTipoArchivoKey,
					T00075_A81DatosFuenteLogoNombreArchivo, T00075_A84DatosFuenteImagenCedulaFiscalNombreArchivo, T00075_A373DatosFuenteNombreArchivoCer, T00075_n373DatosFuenteNombreArchivoCer, T00075_A376DatosFuenteNombreArchivoKey, T00075_n376DatosFuenteNombreArchivoKey, T00075_A1CveFteMT, T00075_A80DatosFuenteLogo, T00075_A83DatosFuenteImagenCedulaFiscal, T00075_A371DatosFuenteArchivoCertificado,
					T00075_n371DatosFuenteArchivoCertificado, T00075_A374DatosFuenteArchivoKey, T00075_n374DatosFuenteArchivoKey
					}
					, new Object[] {
					T00076_A1CveFteMT
					}
					, new Object[] {
					T00077_A1CveFteMT, T00077_A63DatosFuenteId
					}
					, new Object[] {
					T00078_A1CveFteMT, T00078_A63DatosFuenteId
					}
					, new Object[] {
					T00079_A1CveFteMT, T00079_A63DatosFuenteId
					}
					, new Object[] {
					T000710_A63DatosFuenteId, T000710_A64DatosFuenteNombre, T000710_A65DatosFuenteApellidoPaterno, T000710_A66DatosFuenteApellidoMaterno, T000710_A67DatosFuenteRazonSocial, T000710_A68DatosFuenteRFC, T000710_A69DatosFuenteCedulaFiscal, T000710_A70DatosFuenteCURP, T000710_A71DatosFuenteCalle, T000710_A72DatosFuenteNumExt,
					T000710_A73DatosFuenteNumInt, T000710_A74DatosFuenteCodigoPostal, T000710_A75DatosFuenteColonia, T000710_A76DatosFuenteCiudad, T000710_A77DatosFuenteEstado, T000710_A78DatosFuentePais, T000710_A79DatosFuenteTipoPersona, T000710_A306DatosFuenteRegimenFiscal, T000710_n306DatosFuenteRegimenFiscal, T000710_A307DatosFuenteClaveCertificado,
					T000710_n307DatosFuenteClaveCertificado, T000710_A86DatosFuenteIndicacionFactura, T000710_A470DatosFuenteClaveSesion33, T000710_n470DatosFuenteClaveSesion33, T000710_A82DatosFuenteLogoTipoArchivo, T000710_A85DatosFuenteImagenCedulaFiscalTipoArchivo, T000710_A372DatosFuenteTipoArchivoCer, T000710_n372DatosFuenteTipoArchivoCer, T000710_A375DatosFuenteTipoArchivoKey, T000710_n375DatosFuenteTipoArchivoKey,
					T000710_A81DatosFuenteLogoNombreArchivo, T000710_A84DatosFuenteImagenCedulaFiscalNombreArchivo, T000710_A373DatosFuenteNombreArchivoCer, T000710_n373DatosFuenteNombreArchivoCer, T000710_A376DatosFuenteNombreArchivoKey, T000710_n376DatosFuenteNombreArchivoKey, T000710_A1CveFteMT, T000710_A80DatosFuenteLogo, T000710_A83DatosFuenteImagenCedulaFiscal, T000710_A371DatosFuenteArchivoCertificado,
					T000710_n371DatosFuenteArchivoCertificado, T000710_A374DatosFuenteArchivoKey, T000710_n374DatosFuenteArchivoKey
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000718_A1CveFteMT, T000718_A93FacturasId
					}
					, new Object[] {
					T000719_A1CveFteMT, T000719_A63DatosFuenteId, T000719_A88DatosFuenteCertificadoLlaveId
					}
					, new Object[] {
					T000720_A1CveFteMT, T000720_A63DatosFuenteId
					}
					, new Object[] {
					T000721_A1CveFteMT
					}
				}
			);
			// Set last, after the provider is built, so the fixed program name replaces the empty
			// value assigned earlier in this method.
			AV423Pgmname = "TDatosFuente" ;
		}

		/// <summary>
		/// Static, so one table is shared by all instances of the class. initialize neither creates
		/// nor clears it.
		/// </summary>
		private static Hashtable gxapi ;

		/// <summary>
		/// These two ints are not reset by initialize and start at 0 like every other int field
		/// here.
		/// </summary>
		private int trnEnded ;
		private int undoOnError ;
		private string sPrefix ;
		private string wcpOGx_mode ;
		private string wcpOAV8CveFteMT ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// The string key of the record. The same column is buffered as T000xx_A1CveFteMT in every
		/// statement group that returns rows.
		/// </summary>
		private string A1CveFteMT ;
		private string A79DatosFuenteTipoPersona ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string sXEvt ;
		private string GX_FocusControl ;
		private string ClassString ;
		private string StyleString ;
		private string sStyleString ;
		private string TempTags ;
		private string bttEnter_Jsonclick ;
		private string bttCancel_Jsonclick ;
		private string lblTextblockcertificadologin_Jsonclick ;
		/// <summary>
		/// A string that is cleared in initialize but has no statement buffer, so no fetch wired
		/// here sets it.
		/// </summary>
		private string AV412CertificadoLogin ;
		private string lblTextblockdatosfuentearchivocertificado_Jsonclick ;
		private string A372DatosFuenteTipoArchivoCer ;
		private string A371DatosFuenteArchivoCertificado ;
		private string lblTextblockdatosfuentearchivokey_Jsonclick ;
		private string A375DatosFuenteTipoArchivoKey ;
		private string A374DatosFuenteArchivoKey ;
		private string lblTextblockdatosfuenteclavecertificado_Jsonclick ;
		private string A307DatosFuenteClaveCertificado ;
		private string lblTextblockcveftemt_Jsonclick ;
		private string lblTextblockdatosfuenteid_Jsonclick ;
		private string lblTextblockdatosfuentetipopersona_Jsonclick ;
		private string lblTextblockdatosfuentenombre_Jsonclick ;
		private string A64DatosFuenteNombre ;
		private string lblTextblockdatosfuenteapellidopaterno_Jsonclick ;
		private string A65DatosFuenteApellidoPaterno ;
		private string lblTextblockdatosfuenteapellidomaterno_Jsonclick ;
		private string A66DatosFuenteApellidoMaterno ;
		private string lblTextblockdatosfuenterazonsocial_Jsonclick ;
		private string A67DatosFuenteRazonSocial ;
		private string lblTextblockdatosfuenterfc_Jsonclick ;
		private string A68DatosFuenteRFC ;
		private string lblTextblockdatosfuentecedulafiscal_Jsonclick ;
		private string A69DatosFuenteCedulaFiscal ;
		private string lblTextblockdatosfuentecurp_Jsonclick ;
		private string A70DatosFuenteCURP ;
		private string lblTextblockdatosfuentecalle_Jsonclick ;
		private string A71DatosFuenteCalle ;
		private string lblTextblockdatosfuentenumext_Jsonclick ;
		private string A72DatosFuenteNumExt ;
		private string lblTextblockdatosfuentenumint_Jsonclick ;
		private string A73DatosFuenteNumInt ;
		private string lblTextblockdatosfuentecodigopostal_Jsonclick ;
		private string A74DatosFuenteCodigoPostal ;
		private string lblTextblockdatosfuentecolonia_Jsonclick ;
		private string A75DatosFuenteColonia ;
		private string lblTextblockdatosfuenteciudad_Jsonclick ;
		private string A76DatosFuenteCiudad ;
		private string lblTextblockdatosfuenteestado_Jsonclick ;
		private string A77DatosFuenteEstado ;
		private string lblTextblockdatosfuentepais_Jsonclick ;
		private string A78DatosFuentePais ;
		private string lblTextblockdatosfuenteindicacionfactura_Jsonclick ;
		private string A86DatosFuenteIndicacionFactura ;
		private string lblTextblockdatosfuenteimagencedulafiscal_Jsonclick ;
		private string A85DatosFuenteImagenCedulaFiscalTipoArchivo ;
		private string A83DatosFuenteImagenCedulaFiscal ;
		private string lblTextblockdatosfuentelogo_Jsonclick ;
		private string A82DatosFuenteLogoTipoArchivo ;
		private string A80DatosFuenteLogo ;
		/// <summary>
		/// A87DatosFuenteNombreCompleto is declared without a Z twin, unlike most A-prefixed
		/// columns in this block.
		/// </summary>
		private string A87DatosFuenteNombreCompleto ;
		private string lblTextblockdatosfuenteregimenfiscal_Jsonclick ;
		private string A306DatosFuenteRegimenFiscal ;
		/// <summary>
		/// Z copies of the text columns. Their names match the A fields above one for one, except
		/// A87.
		/// </summary>
		private string Z1CveFteMT ;
		private string Z64DatosFuenteNombre ;
		private string Z65DatosFuenteApellidoPaterno ;
		private string Z66DatosFuenteApellidoMaterno ;
		private string Z67DatosFuenteRazonSocial ;
		private string Z68DatosFuenteRFC ;
		private string Z69DatosFuenteCedulaFiscal ;
		private string Z70DatosFuenteCURP ;
		private string Z71DatosFuenteCalle ;
		private string Z72DatosFuenteNumExt ;
		private string Z73DatosFuenteNumInt ;
		private string Z74DatosFuenteCodigoPostal ;
		private string Z75DatosFuenteColonia ;
		private string Z76DatosFuenteCiudad ;
		private string Z77DatosFuenteEstado ;
		private string Z78DatosFuentePais ;
		private string Z79DatosFuenteTipoPersona ;
		private string Z306DatosFuenteRegimenFiscal ;
		private string Z307DatosFuenteClaveCertificado ;
		private string Z86DatosFuenteIndicacionFactura ;
		private string Z470DatosFuenteClaveSesion33 ;
		/// <summary>
		/// A470DatosFuenteClaveSesion33 is declared here, after its Z twin, but it is handled like
		/// the other A columns and is cleared in initialize.
		/// </summary>
		private string A470DatosFuenteClaveSesion33 ;
		private string A81DatosFuenteLogoNombreArchivo ;
		private string A84DatosFuenteImagenCedulaFiscalNombreArchivo ;
		private string A373DatosFuenteNombreArchivoCer ;
		private string A376DatosFuenteNombreArchivoKey ;
		/// <summary>
		/// The program name string, fixed at the end of initialize.
		/// </summary>
		private string AV423Pgmname ;
		private string sMode5 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string AV420StandardActivityType ;
		private string AV421UserActivityType ;
		private string AV418BtnCaption ;
		private string AV416DinamicObjToLink ;
		private string AV419Url ;
		private string sDynURL ;
		private string FormProcess ;
		/// <summary>
		/// Scratch strings with no column behind them, all cleared in initialize. Their numbering
		/// starts at 2 here, with GXt_char1 declared second.
		/// </summary>
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private string GXt_char9 ;
		private string GXt_char10 ;
		private string GXt_char11 ;
		private string GXt_char12 ;
		private string GXt_char13 ;
		private string GXt_char14 ;
		private string GXt_char15 ;
		private string GXt_char16 ;
		private string GXt_char17 ;
		private string GXt_char18 ;
		private string GXt_char19 ;
		private string GXt_char20 ;
		private string GXt_char21 ;
		private string GXt_char22 ;
		private string GXt_char23 ;
		private string GXt_char24 ;
		private string GXt_char25 ;
		private string GXt_char26 ;
		private string GXt_char27 ;
		private string GXt_char28 ;
		private string GXt_char29 ;
		private string GXt_char30 ;
		private string GXt_char31 ;
		private string GXt_char32 ;
		private string GXt_char33 ;
		private string GXt_char34 ;
		private string GXt_char35 ;
		private string GXt_char36 ;
		private string GXt_char37 ;
		private string GXt_char38 ;
		private string GXt_char39 ;
		private string GXt_char40 ;
		private string GXt_char41 ;
		private string GXt_char42 ;
		private string GXt_char43 ;
		private string GXt_char44 ;
		private string GXt_char45 ;
		private string GXt_char46 ;
		private string GXt_char47 ;
		private string GXt_char48 ;
		private string GXt_char49 ;
		private string GXt_char50 ;
		private string GXt_char51 ;
		private string GXt_char52 ;
		private string GXt_char53 ;
		private string GXt_char54 ;
		private string GXt_char55 ;
		private string GXt_char56 ;
		private string GXt_char57 ;
		private string GXt_char58 ;
		private string GXt_char59 ;
		private string GXt_char60 ;
		private string GXt_char61 ;
		private string GXt_char62 ;
		/// <summary>
		/// Control-name strings for the mode, the string key and the integer id, all empty after
		/// initialize.
		/// </summary>
		private string sCtrlGx_mode ;
		private string sCtrlAV8CveFteMT ;
		private string sCtrlAV9DatosFuenteId ;
		private string GXt_char63 ;
		private string GXt_char64 ;
		/// <summary>
		/// These ints, including the record id A63DatosFuenteId and its Z copy, are not set by
		/// initialize and start at 0.
		/// </summary>
		private int gxfirstwebparm_bkp_gxid ;
		private int A63DatosFuenteId ;
		/// <summary>
		/// A plain int counter, starting at 0.
		/// </summary>
		private int AV407i ;
		private int Z63DatosFuenteId ;
		private int AV9DatosFuenteId ;
		/// <summary>
		/// GX_JID and GX_RECORD_COUNTER start at 0, since initialize does not assign them.
		/// </summary>
		private int GX_JID ;
		private int A93FacturasId ;
		private int A88DatosFuenteCertificadoLlaveId ;
		private int GX_RECORD_COUNTER ;
		private int AV7Insert_DatosFuenteId ;
		/// <summary>
		/// Gx_mode and AV8CveFteMT are not assigned in initialize, so they hold null until
		/// something sets them.
		/// </summary>
		private string Gx_mode ;
		private string AV8CveFteMT ;
		/// <summary>
		/// The bool fields here start false. initialize does not assign any of them.
		/// </summary>
		private bool returnInSub ;
		private bool gxdyncontrolsrefreshing ;
		private bool Gx_longc ;
		/// <summary>
		/// Each n flag pairs with the nullable column of the same number, for example n306 with
		/// A306DatosFuenteRegimenFiscal. The statement groups carry a matching bool array for each
		/// flag.
		/// </summary>
		private bool n63DatosFuenteId ;
		private bool n306DatosFuenteRegimenFiscal ;
		private bool n307DatosFuenteClaveCertificado ;
		private bool n470DatosFuenteClaveSesion33 ;
		private bool n372DatosFuenteTipoArchivoCer ;
		private bool n375DatosFuenteTipoArchivoKey ;
		private bool n373DatosFuenteNombreArchivoCer ;
		private bool n376DatosFuenteNombreArchivoKey ;
		private bool n371DatosFuenteArchivoCertificado ;
		private bool n374DatosFuenteArchivoKey ;
		private bool Gx_longc_Title ;
		/// <summary>
		/// gxblobfileaux is built in initialize, while gxblobfile stays null until assigned.
		/// </summary>
		private GxFile gxblobfileaux ;
		private GxFile gxblobfile ;
		/// <summary>
		/// Z copies of the file content, type and file-name columns, all set to empty text in
		/// initialize.
		/// </summary>
		private string Z80DatosFuenteLogo ;
		private string Z83DatosFuenteImagenCedulaFiscal ;
		private string Z371DatosFuenteArchivoCertificado ;
		private string Z374DatosFuenteArchivoKey ;
		private string Z82DatosFuenteLogoTipoArchivo ;
		private string Z85DatosFuenteImagenCedulaFiscalTipoArchivo ;
		private string Z372DatosFuenteTipoArchivoCer ;
		private string Z375DatosFuenteTipoArchivoKey ;
		private string Z81DatosFuenteLogoNombreArchivo ;
		private string Z84DatosFuenteImagenCedulaFiscalNombreArchivo ;
		private string Z373DatosFuenteNombreArchivoCer ;
		private string Z376DatosFuenteNombreArchivoKey ;
		/// <summary>
		/// The session object is not created in initialize and starts null.
		/// </summary>
		private IGxSession AV14WebSession ;
		/// <summary>
		/// The DataStoreProvider built at the end of initialize over the twenty buffer groups. Each
		/// statement index selects the matching group from that list.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The T00072 arrays form group 0 of the provider list. They use the same column order as
		/// T00073, T00075 and T000710, but without an n63 flag array.
		/// </summary>
		private int[] T00072_A63DatosFuenteId ;
		private string[] T00072_A64DatosFuenteNombre ;
		private string[] T00072_A65DatosFuenteApellidoPaterno ;
		private string[] T00072_A66DatosFuenteApellidoMaterno ;
		private string[] T00072_A67DatosFuenteRazonSocial ;
		private string[] T00072_A68DatosFuenteRFC ;
		private string[] T00072_A69DatosFuenteCedulaFiscal ;
		private string[] T00072_A70DatosFuenteCURP ;
		private string[] T00072_A71DatosFuenteCalle ;
		private string[] T00072_A72DatosFuenteNumExt ;
		private string[] T00072_A73DatosFuenteNumInt ;
		private string[] T00072_A74DatosFuenteCodigoPostal ;
		private string[] T00072_A75DatosFuenteColonia ;
		private string[] T00072_A76DatosFuenteCiudad ;
		private string[] T00072_A77DatosFuenteEstado ;
		private string[] T00072_A78DatosFuentePais ;
		private string[] T00072_A79DatosFuenteTipoPersona ;
		private string[] T00072_A306DatosFuenteRegimenFiscal ;
		private bool[] T00072_n306DatosFuenteRegimenFiscal ;
		private string[] T00072_A307DatosFuenteClaveCertificado ;
		private bool[] T00072_n307DatosFuenteClaveCertificado ;
		private string[] T00072_A86DatosFuenteIndicacionFactura ;
		private string[] T00072_A470DatosFuenteClaveSesion33 ;
		private bool[] T00072_n470DatosFuenteClaveSesion33 ;
		private string[] T00072_A82DatosFuenteLogoTipoArchivo ;
		private string[] T00072_A85DatosFuenteImagenCedulaFiscalTipoArchivo ;
		private string[] T00072_A372DatosFuenteTipoArchivoCer ;
		private bool[] T00072_n372DatosFuenteTipoArchivoCer ;
		private string[] T00072_A375DatosFuenteTipoArchivoKey ;
		private bool[] T00072_n375DatosFuenteTipoArchivoKey ;
		private string[] T00072_A81DatosFuenteLogoNombreArchivo ;
		private string[] T00072_A84DatosFuenteImagenCedulaFiscalNombreArchivo ;
		private string[] T00072_A373DatosFuenteNombreArchivoCer ;
		private bool[] T00072_n373DatosFuenteNombreArchivoCer ;
		private string[] T00072_A376DatosFuenteNombreArchivoKey ;
		private bool[] T00072_n376DatosFuenteNombreArchivoKey ;
		private string[] T00072_A1CveFteMT ;
		private string[] T00072_A80DatosFuenteLogo ;
		private string[] T00072_A83DatosFuenteImagenCedulaFiscal ;
		private string[] T00072_A371DatosFuenteArchivoCertificado ;
		private bool[] T00072_n371DatosFuenteArchivoCertificado ;
		private string[] T00072_A374DatosFuenteArchivoKey ;
		private bool[] T00072_n374DatosFuenteArchivoKey ;
		/// <summary>
		/// T00075 arrays, group 3 of the provider list. Unlike T00072, this set includes an n63
		/// flag array, but that array is not part of the list given to the provider.
		/// </summary>
		private int[] T00075_A63DatosFuenteId ;
		private bool[] T00075_n63DatosFuenteId ;
		private string[] T00075_A64DatosFuenteNombre ;
		private string[] T00075_A65DatosFuenteApellidoPaterno ;
		private string[] T00075_A66DatosFuenteApellidoMaterno ;
		private string[] T00075_A67DatosFuenteRazonSocial ;
		private string[] T00075_A68DatosFuenteRFC ;
		private string[] T00075_A69DatosFuenteCedulaFiscal ;
		private string[] T00075_A70DatosFuenteCURP ;
		private string[] T00075_A71DatosFuenteCalle ;
		private string[] T00075_A72DatosFuenteNumExt ;
		private string[] T00075_A73DatosFuenteNumInt ;
		private string[] T00075_A74DatosFuenteCodigoPostal ;
		private string[] T00075_A75DatosFuenteColonia ;
		private string[] T00075_A76DatosFuenteCiudad ;
		private string[] T00075_A77DatosFuenteEstado ;
		private string[] T00075_A78DatosFuentePais ;
		private string[] T00075_A79DatosFuenteTipoPersona ;
		private string[] T00075_A306DatosFuenteRegimenFiscal ;
		private bool[] T00075_n306DatosFuenteRegimenFiscal ;
		private string[] T00075_A307DatosFuenteClaveCertificado ;
		private bool[] T00075_n307DatosFuenteClaveCertificado ;
		private string[] T00075_A86DatosFuenteIndicacionFactura ;
		private string[] T00075_A470DatosFuenteClaveSesion33 ;
		private bool[] T00075_n470DatosFuenteClaveSesion33 ;
		private string[] T00075_A82DatosFuenteLogoTipoArchivo ;
		private string[] T00075_A85DatosFuenteImagenCedulaFiscalTipoArchivo ;
		private string[] T00075_A372DatosFuenteTipoArchivoCer ;
		private bool[] T00075_n372DatosFuenteTipoArchivoCer ;
		private string[] T00075_A375DatosFuenteTipoArchivoKey ;
		private bool[] T00075_n375DatosFuenteTipoArchivoKey ;
		private string[] T00075_A81DatosFuenteLogoNombreArchivo ;
		private string[] T00075_A84DatosFuenteImagenCedulaFiscalNombreArchivo ;
		private string[] T00075_A373DatosFuenteNombreArchivoCer ;
		private bool[] T00075_n373DatosFuenteNombreArchivoCer ;
		private string[] T00075_A376DatosFuenteNombreArchivoKey ;
		private bool[] T00075_n376DatosFuenteNombreArchivoKey ;
		private string[] T00075_A1CveFteMT ;
		private string[] T00075_A80DatosFuenteLogo ;
		private string[] T00075_A83DatosFuenteImagenCedulaFiscal ;
		private string[] T00075_A371DatosFuenteArchivoCertificado ;
		private bool[] T00075_n371DatosFuenteArchivoCertificado ;
		private string[] T00075_A374DatosFuenteArchivoKey ;
		private bool[] T00075_n374DatosFuenteArchivoKey ;
		/// <summary>
		/// Single-column key buffers for groups 2 (T00074) and 4 (T00076).
		/// </summary>
		private string[] T00074_A1CveFteMT ;
		private string[] T00076_A1CveFteMT ;
		private string[] T00077_A1CveFteMT ;
		private int[] T00077_A63DatosFuenteId ;
		private bool[] T00077_n63DatosFuenteId ;
		/// <summary>
		/// T00073 arrays, group 1. Their order follows group 0 column for column.
		/// </summary>
		private int[] T00073_A63DatosFuenteId ;
		private bool[] T00073_n63DatosFuenteId ;
		private string[] T00073_A64DatosFuenteNombre ;
		private string[] T00073_A65DatosFuenteApellidoPaterno ;
		private string[] T00073_A66DatosFuenteApellidoMaterno ;
		private string[] T00073_A67DatosFuenteRazonSocial ;
		private string[] T00073_A68DatosFuenteRFC ;
		private string[] T00073_A69DatosFuenteCedulaFiscal ;
		private string[] T00073_A70DatosFuenteCURP ;
		private string[] T00073_A71DatosFuenteCalle ;
		private string[] T00073_A72DatosFuenteNumExt ;
		private string[] T00073_A73DatosFuenteNumInt ;
		private string[] T00073_A74DatosFuenteCodigoPostal ;
		private string[] T00073_A75DatosFuenteColonia ;
		private string[] T00073_A76DatosFuenteCiudad ;
		private string[] T00073_A77DatosFuenteEstado ;
		private string[] T00073_A78DatosFuentePais ;
		private string[] T00073_A79DatosFuenteTipoPersona ;
		private string[] T00073_A306DatosFuenteRegimenFiscal ;
		private bool[] T00073_n306DatosFuenteRegimenFiscal ;
		private string[] T00073_A307DatosFuenteClaveCertificado ;
		private bool[] T00073_n307DatosFuenteClaveCertificado ;
		private string[] T00073_A86DatosFuenteIndicacionFactura ;
		private string[] T00073_A470DatosFuenteClaveSesion33 ;
		private bool[] T00073_n470DatosFuenteClaveSesion33 ;
		private string[] T00073_A82DatosFuenteLogoTipoArchivo ;
		private string[] T00073_A85DatosFuenteImagenCedulaFiscalTipoArchivo ;
		private string[] T00073_A372DatosFuenteTipoArchivoCer ;
		private bool[] T00073_n372DatosFuenteTipoArchivoCer ;
		private string[] T00073_A375DatosFuenteTipoArchivoKey ;
		private bool[] T00073_n375DatosFuenteTipoArchivoKey ;
		private string[] T00073_A81DatosFuenteLogoNombreArchivo ;
		private string[] T00073_A84DatosFuenteImagenCedulaFiscalNombreArchivo ;
		private string[] T00073_A373DatosFuenteNombreArchivoCer ;
		private bool[] T00073_n373DatosFuenteNombreArchivoCer ;
		private string[] T00073_A376DatosFuenteNombreArchivoKey ;
		private bool[] T00073_n376DatosFuenteNombreArchivoKey ;
		private string[] T00073_A1CveFteMT ;
		private string[] T00073_A80DatosFuenteLogo ;
		private string[] T00073_A83DatosFuenteImagenCedulaFiscal ;
		private string[] T00073_A371DatosFuenteArchivoCertificado ;
		private bool[] T00073_n371DatosFuenteArchivoCertificado ;
		private string[] T00073_A374DatosFuenteArchivoKey ;
		private bool[] T00073_n374DatosFuenteArchivoKey ;
		/// <summary>
		/// Key plus id buffers for groups 6 (T00078) and 7 (T00079). Each has an n63 array that is
		/// not passed to the provider.
		/// </summary>
		private string[] T00078_A1CveFteMT ;
		private int[] T00078_A63DatosFuenteId ;
		private bool[] T00078_n63DatosFuenteId ;
		private string[] T00079_A1CveFteMT ;
		private int[] T00079_A63DatosFuenteId ;
		private bool[] T00079_n63DatosFuenteId ;
		/// <summary>
		/// T000710 arrays, group 8, the last full-column group before the seven empty entries.
		/// </summary>
		private int[] T000710_A63DatosFuenteId ;
		private bool[] T000710_n63DatosFuenteId ;
		private string[] T000710_A64DatosFuenteNombre ;
		private string[] T000710_A65DatosFuenteApellidoPaterno ;
		private string[] T000710_A66DatosFuenteApellidoMaterno ;
		private string[] T000710_A67DatosFuenteRazonSocial ;
		private string[] T000710_A68DatosFuenteRFC ;
		private string[] T000710_A69DatosFuenteCedulaFiscal ;
		private string[] T000710_A70DatosFuenteCURP ;
		private string[] T000710_A71DatosFuenteCalle ;
		private string[] T000710_A72DatosFuenteNumExt ;
		private string[] T000710_A73DatosFuenteNumInt ;
		private string[] T000710_A74DatosFuenteCodigoPostal ;
		private string[] T000710_A75DatosFuenteColonia ;
		private string[] T000710_A76DatosFuenteCiudad ;
		private string[] T000710_A77DatosFuenteEstado ;
		private string[] T000710_A78DatosFuentePais ;
		private string[] T000710_A79DatosFuenteTipoPersona ;
		private string[] T000710_A306DatosFuenteRegimenFiscal ;
		private bool[] T000710_n306DatosFuenteRegimenFiscal ;
		private string[] T000710_A307DatosFuenteClaveCertificado ;
		private bool[] T000710_n307DatosFuenteClaveCertificado ;
		private string[] T000710_A86DatosFuenteIndicacionFactura ;
		private string[] T000710_A470DatosFuenteClaveSesion33 ;
		private bool[] T000710_n470DatosFuenteClaveSesion33 ;
		private string[] T000710_A82DatosFuenteLogoTipoArchivo ;
		private string[] T000710_A85DatosFuenteImagenCedulaFiscalTipoArchivo ;
		private string[] T000710_A372DatosFuenteTipoArchivoCer ;
		private bool[] T000710_n372DatosFuenteTipoArchivoCer ;
		private string[] T000710_A375DatosFuenteTipoArchivoKey ;
		private bool[] T000710_n375DatosFuenteTipoArchivoKey ;
		private string[] T000710_A81DatosFuenteLogoNombreArchivo ;
		private string[] T000710_A84DatosFuenteImagenCedulaFiscalNombreArchivo ;
		private string[] T000710_A373DatosFuenteNombreArchivoCer ;
		private bool[] T000710_n373DatosFuenteNombreArchivoCer ;
		private string[] T000710_A376DatosFuenteNombreArchivoKey ;
		private bool[] T000710_n376DatosFuenteNombreArchivoKey ;
		private string[] T000710_A1CveFteMT ;
		private string[] T000710_A80DatosFuenteLogo ;
		private string[] T000710_A83DatosFuenteImagenCedulaFiscal ;
		private string[] T000710_A371DatosFuenteArchivoCertificado ;
		private bool[] T000710_n371DatosFuenteArchivoCertificado ;
		private string[] T000710_A374DatosFuenteArchivoKey ;
		private bool[] T000710_n374DatosFuenteArchivoKey ;
		/// <summary>
		/// Group 16, the key with an integer FacturasId.
		/// </summary>
		private string[] T000718_A1CveFteMT ;
		private int[] T000718_A93FacturasId ;
		/// <summary>
		/// Group 17, the key, the id and DatosFuenteCertificadoLlaveId. Only the three value arrays
		/// are registered, not n63.
		/// </summary>
		private string[] T000719_A1CveFteMT ;
		private int[] T000719_A63DatosFuenteId ;
		private bool[] T000719_n63DatosFuenteId ;
		private int[] T000719_A88DatosFuenteCertificadoLlaveId ;
		/// <summary>
		/// Group 18, the key and the id.
		/// </summary>
		private string[] T000720_A1CveFteMT ;
		private int[] T000720_A63DatosFuenteId ;
		private bool[] T000720_n63DatosFuenteId ;
		/// <summary>
		/// Group 19, the last entry in the provider list, buffering only the key.
		/// </summary>
		private string[] T000721_A1CveFteMT ;
		/// <summary>
		/// The two message lists created in initialize, kept as separate objects.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		private GeneXus.Application.msglist LclMsgLst ;
		/// <summary>
		/// The collection that initialize recreates empty on each call.
		/// </summary>
		private GxUnknownObjectCollection isValidOutput ;
		private GXWebForm Form ;
		/// <summary>
		/// K2B context, transaction context and navigation objects, each built with the request
		/// context in initialize.
		/// </summary>
		private SdtK2BContext AV417Context ;
		private SdtK2BTrnContext AV413TrnContext ;
		private SdtK2BTrnNavigation AV415Navigation ;
	}

}
