/*
 * Gives the customer-entry page a known starting state before any request work. Every string field
 * is set to empty rather than left null, and a new GXWebForm is created. Each T-prefixed field
 * gets a one-element array that serves as a fetch buffer. Last, a DataStoreProvider is built from
 * a taltacliente__default instance and a fixed, ordered list of those buffer arrays, so the arrays
 * must exist before the provider is constructed.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs
{
public partial class taltacliente : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs in one pass and reads no input. Any field it reaches is overwritten on each call.
      /// Code that builds strings from these fields can count on an empty value instead of the null
      /// that C# gives an unassigned string field.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // A1CveFteMT is emptied together with the other A-prefixed fields. A1CveFteMT and
         // A17ClienteTipoPersona are set here, ahead of the label and button fields, while the
         // other A-prefixed strings follow the label fields further down.
         A1CveFteMT = "";
         A17ClienteTipoPersona = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm object replaces any earlier one, so form content set before this call
         // does not carry over.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // The Jsonclick strings for the navigation, action and help buttons all start empty. Any
         // per-control click script is assigned to them later by the page.
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         // Each lblTextblockN_Jsonclick is emptied next to the A-prefixed value it is listed
         // beside. lblTextblock17 and lblTextblock18 sit together because A17ClienteTipoPersona
         // was already emptied above.
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         A3ClienteNombre = "";
         lblTextblock4_Jsonclick = "";
         A4ClienteApellidoPaterno = "";
         lblTextblock5_Jsonclick = "";
         A5ClienteApellidoMaterno = "";
         lblTextblock6_Jsonclick = "";
         A6ClienteRazonSocial = "";
         lblTextblock7_Jsonclick = "";
         A7ClienteRFC = "";
         lblTextblock8_Jsonclick = "";
         A8ClienteCURP = "";
         lblTextblock9_Jsonclick = "";
         A9ClienteCalle = "";
         lblTextblock10_Jsonclick = "";
         A10ClienteNumeroExt = "";
         lblTextblock11_Jsonclick = "";
         A11ClienteNumeroInt = "";
         lblTextblock12_Jsonclick = "";
         A12ClienteCodigoPostal = "";
         lblTextblock13_Jsonclick = "";
         A13ClienteColonia = "";
         lblTextblock14_Jsonclick = "";
         A14ClienteCiudad = "";
         lblTextblock15_Jsonclick = "";
         A15ClienteEstado = "";
         lblTextblock16_Jsonclick = "";
         A16ClientePais = "";
         lblTextblock17_Jsonclick = "";
         lblTextblock18_Jsonclick = "";
         A18ClienteCuenta01 = "";
         lblTextblock19_Jsonclick = "";
         A19ClienteCuenta02 = "";
         lblTextblock20_Jsonclick = "";
         A20ClienteCuenta03 = "";
         lblTextblock21_Jsonclick = "";
         A21ClienteCuenta04 = "";
         lblTextblock22_Jsonclick = "";
         A22ClienteCuenta05 = "";
         lblTextblock23_Jsonclick = "";
         A23ClienteNombreCompleto = "";
         // The Z-prefixed strings mirror the A-prefixed columns one for one and start out equal to
         // them, both empty. Because the two sets begin equal, comparing them gives no difference
         // until one side is changed.
         Z1CveFteMT = "";
         Z3ClienteNombre = "";
         Z4ClienteApellidoPaterno = "";
         Z5ClienteApellidoMaterno = "";
         Z6ClienteRazonSocial = "";
         Z7ClienteRFC = "";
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
         // Z62ClienteCedulaFiscal and A62ClienteCedulaFiscal are paired here, after the Cuenta
         // fields. Z23ClienteNombreCompleto is set separately near the end of the method.
         Z62ClienteCedulaFiscal = "";
         A62ClienteCedulaFiscal = "";
         // Gx_mode starts empty, so no mode is in force until later code assigns one.
         Gx_mode = "";
         // sEvt, EvtGridId, EvtRowId and sEvtType hold parts of an incoming event, and all are
         // cleared so nothing from a previous request is left in them.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // A length-1 array has only slot 0. For example, T00015_A2ClienteId reads 0 and
         // T00015_A3ClienteNombre reads "" until something writes into that slot.
         T00015_A2ClienteId = new long[1];
         T00015_A3ClienteNombre = new string[] {""} ;
         T00015_A4ClienteApellidoPaterno = new string[] {""} ;
         T00015_A5ClienteApellidoMaterno = new string[] {""} ;
         T00015_A6ClienteRazonSocial = new string[] {""} ;
         T00015_A7ClienteRFC = new string[] {""} ;
         T00015_A8ClienteCURP = new string[] {""} ;
         T00015_A9ClienteCalle = new string[] {""} ;
         T00015_A10ClienteNumeroExt = new string[] {""} ;
         T00015_A11ClienteNumeroInt = new string[] {""} ;
         T00015_A12ClienteCodigoPostal = new string[] {""} ;
         T00015_A13ClienteColonia = new string[] {""} ;
         T00015_A14ClienteCiudad = new string[] {""} ;
         T00015_A15ClienteEstado = new string[] {""} ;
         T00015_A16ClientePais = new string[] {""} ;
         T00015_A17ClienteTipoPersona = new string[] {""} ;
         T00015_A18ClienteCuenta01 = new string[] {""} ;
         T00015_A19ClienteCuenta02 = new string[] {""} ;
         T00015_A20ClienteCuenta03 = new string[] {""} ;
         T00015_A21ClienteCuenta04 = new string[] {""} ;
         T00015_A22ClienteCuenta05 = new string[] {""} ;
         T00015_A62ClienteCedulaFiscal = new string[] {""} ;
         T00015_A1CveFteMT = new string[] {""} ;
         // T00014, T00016 and T00116 each get a single CveFteMT buffer. T00017, T00018, T00019 and
         // T000115 also get a ClienteId buffer, and T000114 instead gets a FacturasId buffer.
         T00014_A1CveFteMT = new string[] {""} ;
         T00016_A1CveFteMT = new string[] {""} ;
         T00017_A1CveFteMT = new string[] {""} ;
         T00017_A2ClienteId = new long[1];
         // The T00013 group allocates the same 23 columns as T00015, in the same order: ClienteId
         // first, then the Cliente text columns, then CedulaFiscal and CveFteMT.
         T00013_A2ClienteId = new long[1];
         T00013_A3ClienteNombre = new string[] {""} ;
         T00013_A4ClienteApellidoPaterno = new string[] {""} ;
         T00013_A5ClienteApellidoMaterno = new string[] {""} ;
         T00013_A6ClienteRazonSocial = new string[] {""} ;
         T00013_A7ClienteRFC = new string[] {""} ;
         T00013_A8ClienteCURP = new string[] {""} ;
         T00013_A9ClienteCalle = new string[] {""} ;
         T00013_A10ClienteNumeroExt = new string[] {""} ;
         T00013_A11ClienteNumeroInt = new string[] {""} ;
         T00013_A12ClienteCodigoPostal = new string[] {""} ;
         T00013_A13ClienteColonia = new string[] {""} ;
         T00013_A14ClienteCiudad = new string[] {""} ;
         T00013_A15ClienteEstado = new string[] {""} ;
         T00013_A16ClientePais = new string[] {""} ;
         T00013_A17ClienteTipoPersona = new string[] {""} ;
         T00013_A18ClienteCuenta01 = new string[] {""} ;
         T00013_A19ClienteCuenta02 = new string[] {""} ;
         T00013_A20ClienteCuenta03 = new string[] {""} ;
         T00013_A21ClienteCuenta04 = new string[] {""} ;
         T00013_A22ClienteCuenta05 = new string[] {""} ;
         T00013_A62ClienteCedulaFiscal = new string[] {""} ;
         T00013_A1CveFteMT = new string[] {""} ;
         // sMode1 is a second mode string next to Gx_mode, and it also starts empty.
         sMode1 = "";
         T00018_A1CveFteMT = new string[] {""} ;
         T00018_A2ClienteId = new long[1];
         T00019_A1CveFteMT = new string[] {""} ;
         T00019_A2ClienteId = new long[1];
         // The T000110 buffers repeat the 23-column layout of T00013 and T00015.
         T000110_A2ClienteId = new long[1];
         T000110_A3ClienteNombre = new string[] {""} ;
         T000110_A4ClienteApellidoPaterno = new string[] {""} ;
         T000110_A5ClienteApellidoMaterno = new string[] {""} ;
         T000110_A6ClienteRazonSocial = new string[] {""} ;
         T000110_A7ClienteRFC = new string[] {""} ;
         T000110_A8ClienteCURP = new string[] {""} ;
         T000110_A9ClienteCalle = new string[] {""} ;
         T000110_A10ClienteNumeroExt = new string[] {""} ;
         T000110_A11ClienteNumeroInt = new string[] {""} ;
         T000110_A12ClienteCodigoPostal = new string[] {""} ;
         T000110_A13ClienteColonia = new string[] {""} ;
         T000110_A14ClienteCiudad = new string[] {""} ;
         T000110_A15ClienteEstado = new string[] {""} ;
         T000110_A16ClientePais = new string[] {""} ;
         T000110_A17ClienteTipoPersona = new string[] {""} ;
         T000110_A18ClienteCuenta01 = new string[] {""} ;
         T000110_A19ClienteCuenta02 = new string[] {""} ;
         T000110_A20ClienteCuenta03 = new string[] {""} ;
         T000110_A21ClienteCuenta04 = new string[] {""} ;
         T000110_A22ClienteCuenta05 = new string[] {""} ;
         T000110_A62ClienteCedulaFiscal = new string[] {""} ;
         T000110_A1CveFteMT = new string[] {""} ;
         T000114_A1CveFteMT = new string[] {""} ;
         // FacturasId is buffered as int, while every ClienteId buffer is long.
         T000114_A93FacturasId = new int[1] ;
         T000115_A1CveFteMT = new string[] {""} ;
         T000115_A2ClienteId = new long[1];
         // sDynURL and FormProcess begin empty, so any URL or form-processing text is built up
         // later from nothing.
         sDynURL = "";
         FormProcess = "";
         // GXt_char1 to GXt_char3 are scratch strings, and all three start empty.
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         T000116_A1CveFteMT = new string[] {""} ;
         Z23ClienteNombreCompleto = "";
         // isValidOutput is a fresh, empty collection on each initialize call.
         isValidOutput = new GxUnknownObjectCollection();
         // The provider receives 15 inner arrays. Their order runs T00012 to T000110 (nine
         // groups), then three empty groups, then T000114, T000115 and T000116. The groups reach
         // the provider only as an array, so position is their sole link to taltacliente__default.
         // Adding, removing or reordering a group, including an empty one, moves every later group
         // to a new index. The inner arrays hold references to the buffer arrays. Assigning a new
         // array to a T field after this point would leave the provider writing into the old one.
         // The T00012 arrays are listed in the first group but are not allocated in this method.
         pr_default = new DataStoreProvider(context, new taltacliente__default(),
            new Object[][] {
                new Object[] {
               T00012_A2ClienteId, T00012_A3ClienteNombre, T00012_A4ClienteApellidoPaterno, T00012_A5ClienteApellidoMaterno, T00012_A6ClienteRazonSocial, T00012_A7ClienteRFC, T00012_A8ClienteCURP, T00012_A9ClienteCalle, T00012_A10ClienteNumeroExt, T00012_A11ClienteNumeroInt,
               T00012_A12ClienteCodigoPostal, T00012_A13ClienteColonia, T00012_A14ClienteCiudad, T00012_A15ClienteEstado, T00012_A16ClientePais, T00012_A17ClienteTipoPersona, T00012_A18ClienteCuenta01, T00012_A19ClienteCuenta02, T00012_A20ClienteCuenta03, T00012_A21ClienteCuenta04,
               T00012_A22ClienteCuenta05, T00012_A62ClienteCedulaFiscal, T00012_A1CveFteMT
               }
               , new Object[] {
               T00013_A2ClienteId, T00013_A3ClienteNombre, T00013_A4ClienteApellidoPaterno, T00013_A5ClienteApellidoMaterno, T00013_A6ClienteRazonSocial, T00013_A7ClienteRFC, T00013_A8ClienteCURP, T00013_A9ClienteCalle, T00013_A10ClienteNumeroExt, T00013_A11ClienteNumeroInt,
               T00013_A12ClienteCodigoPostal, T00013_A13ClienteColonia, T00013_A14ClienteCiudad, T00013_A15ClienteEstado, T00013_A16ClientePais, T00013_A17ClienteTipoPersona, T00013_A18ClienteCuenta01, T00013_A19ClienteCuenta02, T00013_A20ClienteCuenta03, T00013_A21ClienteCuenta04,
               T00013_A22ClienteCuenta05, T00013_A62ClienteCedulaFiscal, T00013_A1CveFteMT
               }
               , new Object[] {
               T00014_A1CveFteMT
               }
               , new Object[] {
               T00015_A2ClienteId, T00015_A3ClienteNombre, T00015_A4ClienteApellidoPaterno, T00015_A5ClienteApellidoMaterno, T00015_A6ClienteRazonSocial, T00015_A7ClienteRFC, T00015_A8ClienteCURP, T00015_A9ClienteCalle, T00015_A10ClienteNumeroExt, T00015_A11ClienteNumeroInt,
               T00015_A12ClienteCodigoPostal, T00015_A13ClienteColonia, T00015_A14ClienteCiudad, T00015_A15ClienteEstado, T00015_A16ClientePais, T00015_A17ClienteTipoPersona, T00015_A18ClienteCuenta01, T00015_A19ClienteCuenta02, T00015_A20ClienteCuenta03, T00015_A21ClienteCuenta04,
               T00015_A22ClienteCuenta05, T00015_A62ClienteCedulaFiscal, T00015_A1CveFteMT
               }
               , new Object[] {
               T00016_A1CveFteMT
               }
               , new Object[] {
               T00017_A1CveFteMT, T00017_A2ClienteId
               }
               , new Object[] {
               T00018_A1CveFteMT, T00018_A2ClienteId
               }
               , new Object[] {
               T00019_A1CveFteMT, T00019_A2ClienteId
               }
               , new Object[] {
               T000110_A2ClienteId, T000110_A3ClienteNombre, T000110_A4ClienteApellidoPaterno, T000110_A5ClienteApellidoMaterno, T000110_A6ClienteRazonSocial, T000110_A7ClienteRFC, T000110_A8ClienteCURP, T000110_A9ClienteCalle, T000110_A10ClienteNumeroExt, T000110_A11ClienteNumeroInt,
               T000110_A12ClienteCodigoPostal, T000110_A13ClienteColonia, T000110_A14ClienteCiudad, T000110_A15ClienteEstado, T000110_A16ClientePais, T000110_A17ClienteTipoPersona, T000110_A18ClienteCuenta01, T000110_A19ClienteCuenta02, T000110_A20ClienteCuenta03, T000110_A21ClienteCuenta04,
               T000110_A22ClienteCuenta05, T000110_A62ClienteCedulaFiscal, T000110_A1CveFteMT
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000114_A1CveFteMT, T000114_A93FacturasId
               }
               , new Object[] {
               T000115_A1CveFteMT, T000115_A2ClienteId
               }
               , new Object[] {
               T000116_A1CveFteMT
               }
            }
         );
      }
   }

}
