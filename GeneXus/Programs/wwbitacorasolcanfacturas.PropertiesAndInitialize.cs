/*
 * Prepares the work-with web panel's control names, default display settings and working storage,
 * and releases its resources when a request ends. init_default_properties gives each control field
 * its page name, and initialize_properties calls it before setting visibility, enablement, empty
 * click handlers, grid styling and the form caption. initialize empties the string fields, sets
 * dates to DateTime.MinValue, creates the form, grid, collections and request objects, and builds
 * the data store provider over two cursors. initialize_properties reads Form and other objects
 * that initialize creates, so initialize has to run first. cleanup flushes output and closes
 * connections only when the panel is the main program.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Response;
using System.Web;
using System.Web.SessionState;
using GeneXus.Security;
using GeneXus.Security.Core;
using GeneXus.Storage;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class wwbitacorasolcanfacturas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the name each control field carries in the rendered page: filter labels and inputs,
      /// paging images, order-by combo, action buttons, hidden paging inputs and layout tables.
      /// Every value is a fixed uppercase string. Inputs bound to variables use a leading "v" (for
      /// example vBITACORASOLCANFACTURASID), while labels and tables use their bare names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblPgmdescriptortextblock_Internalname = "PGMDESCRIPTORTEXTBLOCK";
         tblK2btablepgmdescriptioncontent_Internalname = "K2BTABLEPGMDESCRIPTIONCONTENT";
         tblK2btableactionsleftcontainer_Internalname = "K2BTABLEACTIONSLEFTCONTAINER";
         tblK2btableactionstopcontainer_Internalname = "K2BTABLEACTIONSTOPCONTAINER";
         imgRefresh_Internalname = "REFRESH";
         tblK2btableactionsrightcontainer_Internalname = "K2BTABLEACTIONSRIGHTCONTAINER";
         tblK2btableactionsright_Internalname = "K2BTABLEACTIONSRIGHT";
         tblTable2_Internalname = "TABLE2";
         lblTextblockfiltertitle_Internalname = "TEXTBLOCKFILTERTITLE";
         lblK2bfiltertextbitacorasolcanfacturasid_Internalname = "K2BFILTERTEXTBITACORASOLCANFACTURASID";
         edtavBitacorasolcanfacturasid_Internalname = "vBITACORASOLCANFACTURASID";
         lblK2bfiltertextbitacorasolcanfacturasedo_Internalname = "K2BFILTERTEXTBITACORASOLCANFACTURASEDO";
         cmbavBitacorasolcanfacturasedo_Internalname = "vBITACORASOLCANFACTURASEDO";
         lblK2bfiltertextbitacorasolcanfacturasusuario_Internalname = "K2BFILTERTEXTBITACORASOLCANFACTURASUSUARIO";
         edtavBitacorasolcanfacturasusuario_Internalname = "vBITACORASOLCANFACTURASUSUARIO";
         lblK2bfiltertextfrombitacorasolcanfacturasfecha_Internalname = "K2BFILTERTEXTFROMBITACORASOLCANFACTURASFECHA";
         edtavFrombitacorasolcanfacturasfecha_Internalname = "vFROMBITACORASOLCANFACTURASFECHA";
         lblK2bfiltertexttobitacorasolcanfacturasfecha_Internalname = "K2BFILTERTEXTTOBITACORASOLCANFACTURASFECHA";
         edtavTobitacorasolcanfacturasfecha_Internalname = "vTOBITACORASOLCANFACTURASFECHA";
         tblTable4_Internalname = "TABLE4";
         bttSearchbutton_Internalname = "SEARCHBUTTON";
         tblK2btablefilterscontainer_Internalname = "K2BTABLEFILTERSCONTAINER";
         lblK2bgridorder_Internalname = "K2BGRIDORDER";
         cmbavOrderedby_Internalname = "vORDEREDBY";
         tblK2btableorderbycontainer_Internalname = "K2BTABLEORDERBYCONTAINER";
         imgFirst_Internalname = "FIRST";
         imgPrevious_Internalname = "PREVIOUS";
         tblK2btablepagingleftcontainer_Internalname = "K2BTABLEPAGINGLEFTCONTAINER";
         lblK2bpagecount_Internalname = "K2BPAGECOUNT";
         imgNext_Internalname = "NEXT";
         imgLast_Internalname = "LAST";
         tblK2btablepagingrightcontainer_Internalname = "K2BTABLEPAGINGRIGHTCONTAINER";
         tblK2btablewwpagingcontainer_Internalname = "K2BTABLEWWPAGINGCONTAINER";
         tblTable3_Internalname = "TABLE3";
         bttVerificasolicitudespendientes_Internalname = "VERIFICASOLICITUDESPENDIENTES";
         tblK2btableactionsbottomcontainer_Internalname = "K2BTABLEACTIONSBOTTOMCONTAINER";
         edtavCurrentpage_Internalname = "vCURRENTPAGE";
         edtavK2bmaxpages_Internalname = "vK2BMAXPAGES";
         tblK2btablehiddenitemscontainer_Internalname = "K2BTABLEHIDDENITEMSCONTAINER";
         tblTable1_Internalname = "TABLE1";
         // The form and the grid are named here too, alongside the controls they hold.
         Form.Internalname = "FORM";
         subGrid_Internalname = "GRID";
      }

      /// <summary>
      /// Calls init_default_properties before anything else, so every control name is set before
      /// its other properties. Form, chkavSelected and cmbavBitacorasolcanfacturasedo are
      /// dereferenced below, so they must already exist, and initialize creates Form.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         // Grid column click handlers start empty, with one per column of the grid.
         edtBitacoraSolCanFactHoraVerifica_Jsonclick = "";
         edtBitacoraSolCanFactFechaVerifica_Jsonclick = "";
         edtBitacoraSolCanFactUsuarioVerifica_Jsonclick = "";
         edtBitacoraSolCanFacturasObserv_Jsonclick = "";
         edtClienteRFC_Jsonclick = "";
         edtClienteId_Jsonclick = "";
         edtDatosFuenteRFC_Jsonclick = "";
         edtDatosFuenteId_Jsonclick = "";
         edtFacturasUUID_Jsonclick = "";
         cmbBitacoraSolCanFacturasEdo_Jsonclick = "";
         edtBitacoraSolCanFacturasFecha_Jsonclick = "";
         edtBitacoraSolCanFacturasUsuario_Jsonclick = "";
         edtBitacoraSolCanFacturasEjer_Jsonclick = "";
         edtBitacoraSolCanFacturasId_Jsonclick = "";
         edtFacturasId_Jsonclick = "";
         edtCveFteMT_Jsonclick = "";
         // The selection checkbox column starts visible and enabled.
         chkavSelected.Visible = -1;
         chkavSelected.Enabled = 1;
         // Each filter input starts enabled and gets an empty click handler: the ID, state, user,
         // and the from/to date range.
         edtavTobitacorasolcanfacturasfecha_Jsonclick = "";
         edtavTobitacorasolcanfacturasfecha_Enabled = 1;
         edtavFrombitacorasolcanfacturasfecha_Jsonclick = "";
         edtavFrombitacorasolcanfacturasfecha_Enabled = 1;
         edtavBitacorasolcanfacturasusuario_Jsonclick = "";
         edtavBitacorasolcanfacturasusuario_Enabled = 1;
         cmbavBitacorasolcanfacturasedo_Jsonclick = "";
         cmbavBitacorasolcanfacturasedo.Enabled = 1;
         edtavBitacorasolcanfacturasid_Jsonclick = "";
         edtavBitacorasolcanfacturasid_Enabled = 1;
         cmbavOrderedby_Jsonclick = "";
         // All four paging images start visible.
         imgPrevious_Visible = 1;
         imgFirst_Visible = 1;
         imgLast_Visible = 1;
         imgNext_Visible = 1;
         edtavK2bmaxpages_Jsonclick = "";
         edtavCurrentpage_Jsonclick = "";
         subGrid_Allowcollapsing = 0;
         edtavDisplay_Tooltiptext = "";
         edtavDisplay_Link = "";
         subGrid_Sortable = 0;
         // The display column is given the same Visible value as the selection checkbox, with an
         // empty link and tooltip.
         edtavDisplay_Visible = -1;
         chkavSelected_Titleformat = 0;
         chkavSelected.Title.Text = "";
         // The grid gets the Grid_WorkWith style class, with sorting and collapsing both turned
         // off.
         subGrid_Class = "Grid_WorkWith";
         subGrid_Backcolorstyle = 3;
         // Holds a placeholder caption until the page count is known.
         lblK2bpagecount_Caption = "K2BPageCount";
         edtavK2bmaxpages_Visible = 1;
         edtavCurrentpage_Visible = 1;
         // Tooltips appear on the verify-requests button and the refresh image.
         bttVerificasolicitudespendientes_Tooltiptext = "Verificar Solicitud/es";
         imgRefresh_Tooltiptext = "Refresh";
         subGrid_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = 16777215;
         // Sets the window caption, along with the form's empty header HTML, empty background and
         // the back colour 16777215 (0xFFFFFF).
         Form.Caption = "Trabajar con Solicitudes de Cancelacion de Fact.";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Output is flushed before cursors and connections are closed, so buffered page content is
      /// written out first.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // Connections close only when IsMain is true, so when this panel runs inside another
         // object, that caller's connections stay open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Has no body, so calling it from cleanup does nothing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every string field an empty value and every date DateTime.MinValue, so no field is
      /// null once processing starts. It also creates each object that later code and
      /// initialize_properties reference.
      /// </summary>
      public override void initialize( )
      {
         // The first web parameter and its backup both start empty.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV15Display = "";
         sDynURL = "";
         FormProcess = "";
         // Filter variables start blank. The date-range bounds start at DateTime.MinValue, the
         // empty date.
         AV23BitacoraSolCanFacturasEdo = "";
         AV7BitacoraSolCanFacturasUsuario = "";
         AV8FromBitacoraSolCanFacturasFecha = DateTime.MinValue;
         AV9ToBitacoraSolCanFacturasFecha = DateTime.MinValue;
         GX_FocusControl = "";
         // Form is created here, and initialize_properties later sets its caption and colours.
         Form = new GXWebForm();
         sPrefix = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Grid column names start empty here. init_default_properties does not set them.
         chkavSelected_Internalname = "";
         edtavDisplay_Internalname = "";
         edtCveFteMT_Internalname = "";
         edtFacturasId_Internalname = "";
         edtBitacoraSolCanFacturasId_Internalname = "";
         edtBitacoraSolCanFacturasEjer_Internalname = "";
         edtBitacoraSolCanFacturasUsuario_Internalname = "";
         edtBitacoraSolCanFacturasFecha_Internalname = "";
         cmbBitacoraSolCanFacturasEdo_Internalname = "";
         edtFacturasUUID_Internalname = "";
         edtDatosFuenteId_Internalname = "";
         edtDatosFuenteRFC_Internalname = "";
         edtClienteId_Internalname = "";
         edtClienteRFC_Internalname = "";
         edtBitacoraSolCanFacturasObserv_Internalname = "";
         edtBitacoraSolCanFactUsuarioVerifica_Internalname = "";
         edtBitacoraSolCanFactFechaVerifica_Internalname = "";
         edtBitacoraSolCanFactHoraVerifica_Internalname = "";
         // Fields for one grid row's column values start empty, and their dates start at
         // DateTime.MinValue.
         A1CveFteMT = "";
         A545BitacoraSolCanFacturasUsuario = "";
         A546BitacoraSolCanFacturasFecha = DateTime.MinValue;
         A547BitacoraSolCanFacturasEdo = "";
         A167FacturasUUID = "";
         A68DatosFuenteRFC = "";
         A7ClienteRFC = "";
         A548BitacoraSolCanFacturasObserv = "";
         A549BitacoraSolCanFactUsuarioVerifica = "";
         A550BitacoraSolCanFactFechaVerifica = DateTime.MinValue;
         A551BitacoraSolCanFactHoraVerifica = "";
         GXCCtl = "";
         // The grid container is bound to the current context.
         GridContainer = new GXWebGrid( context);
         scmdbuf = "";
         // Working copies of the state and user filters start empty.
         lV23BitacoraSolCanFacturasEdo = "";
         lV7BitacoraSolCanFacturasUsuario = "";
         // One-element buffers for the first cursor's columns. Most have a companion bool array.
         // ClienteRFC, ClienteId, DatosFuenteRFC, FacturasUUID, BitacoraSolCanFacturasId,
         // FacturasId and CveFteMT have no companion.
         H003N2_A551BitacoraSolCanFactHoraVerifica = new string[] {""} ;
         H003N2_n551BitacoraSolCanFactHoraVerifica = new bool[] {false} ;
         H003N2_A550BitacoraSolCanFactFechaVerifica = new DateTime[] {DateTime.MinValue} ;
         H003N2_n550BitacoraSolCanFactFechaVerifica = new bool[] {false} ;
         H003N2_A549BitacoraSolCanFactUsuarioVerifica = new string[] {""} ;
         H003N2_n549BitacoraSolCanFactUsuarioVerifica = new bool[] {false} ;
         H003N2_A548BitacoraSolCanFacturasObserv = new string[] {""} ;
         H003N2_n548BitacoraSolCanFacturasObserv = new bool[] {false} ;
         H003N2_A7ClienteRFC = new string[] {""} ;
         H003N2_A2ClienteId = new long[1] ;
         H003N2_A68DatosFuenteRFC = new string[] {""} ;
         H003N2_A63DatosFuenteId = new int[1] ;
         H003N2_n63DatosFuenteId = new bool[] {false} ;
         H003N2_A167FacturasUUID = new string[] {""} ;
         H003N2_A547BitacoraSolCanFacturasEdo = new string[] {""} ;
         H003N2_n547BitacoraSolCanFacturasEdo = new bool[] {false} ;
         H003N2_A546BitacoraSolCanFacturasFecha = new DateTime[] {DateTime.MinValue} ;
         H003N2_n546BitacoraSolCanFacturasFecha = new bool[] {false} ;
         H003N2_A545BitacoraSolCanFacturasUsuario = new string[] {""} ;
         H003N2_n545BitacoraSolCanFacturasUsuario = new bool[] {false} ;
         H003N2_A544BitacoraSolCanFacturasEjer = new short[1] ;
         H003N2_n544BitacoraSolCanFacturasEjer = new bool[] {false} ;
         H003N2_A543BitacoraSolCanFacturasId = new int[1] ;
         H003N2_A93FacturasId = new int[1] ;
         H003N2_A1CveFteMT = new string[] {""} ;
         // A one-element int buffer for the second cursor's single value, a grid record count.
         H003N3_AGRID_nRecordCount = new int[1] ;
         AV29Pgmname = "";
         // The activity list collection is typed by strings: the item type name, the "Facturacion"
         // namespace, the item class name and "GeneXus.Programs". These strings must name the item
         // class created on the next line.
         AV20ActivityList = new GxObjectCollection( context, "K2BActivityList.K2BActivityListItem", "Facturacion", "SdtK2BActivityList_K2BActivityListItem", "GeneXus.Programs");
         AV21ActivityListItem = new SdtK2BActivityList_K2BActivityListItem(context);
         AV5Context = new SdtK2BContext(context);
         AV14HTTPRequest = new GxHttpRequest( context);
         AV11GridStateKey = "";
         AV12GridState = new SdtK2BGridState(context);
         AV13GridStateFilterValue = new SdtK2BGridState_FilterValue(context);
         AV16TrnContext = new SdtK2BTrnContext(context);
         // The selected-rows collection holds WWBitacoraSolCanFacturasSDT items, and
         // AV25SelectedRow is one such item.
         AV24SelectedRows = new GxObjectCollection( context, "WWBitacoraSolCanFacturasSDT.WWBitacoraSolCanFacturasSDTItem", "Facturacion", "SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem", "GeneXus.Programs");
         AV25SelectedRow = new SdtWWBitacoraSolCanFacturasSDT_WWBitacoraSolCanFacturasSDTItem(context);
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         lblTextblockfiltertitle_Jsonclick = "";
         subGrid_Linesclass = "";
         // GXt_char fields start as empty scratch strings.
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
         GridColumn = new GXWebColumn();
         TempTags = "";
         bttVerificasolicitudespendientes_Jsonclick = "";
         lblK2bpagecount_Jsonclick = "";
         imgNext_Jsonclick = "";
         imgLast_Jsonclick = "";
         imgFirst_Jsonclick = "";
         imgPrevious_Jsonclick = "";
         lblK2bgridorder_Jsonclick = "";
         bttSearchbutton_Jsonclick = "";
         lblK2bfiltertextbitacorasolcanfacturasid_Jsonclick = "";
         lblK2bfiltertextbitacorasolcanfacturasedo_Jsonclick = "";
         lblK2bfiltertextbitacorasolcanfacturasusuario_Jsonclick = "";
         lblK2bfiltertextfrombitacorasolcanfacturasfecha_Jsonclick = "";
         lblK2bfiltertexttobitacorasolcanfacturasfecha_Jsonclick = "";
         GXt_char15 = "";
         imgRefresh_Jsonclick = "";
         lblPgmdescriptortextblock_Jsonclick = "";
         // Two separate message lists are created, BackMsgLst and LclMsgLst.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         GridRow = new GXWebRow();
         GXt_char16 = "";
         ROClassString = "";
         GXt_char17 = "";
         // Binds result buffers to the cursors of wwbitacorasolcanfacturas__default, one inner
         // array per cursor and in the same order. The first array holds the row cursor's buffers
         // and the second holds the record-count buffer. The provider is handed these array
         // objects, and it receives them by position. Reordering the list would change which field
         // each fetched column reaches.
         pr_default = new DataStoreProvider(context, new wwbitacorasolcanfacturas__default(),
            new Object[][] {
                new Object[] {
               H003N2_A551BitacoraSolCanFactHoraVerifica, H003N2_n551BitacoraSolCanFactHoraVerifica, H003N2_A550BitacoraSolCanFactFechaVerifica, H003N2_n550BitacoraSolCanFactFechaVerifica, H003N2_A549BitacoraSolCanFactUsuarioVerifica, H003N2_n549BitacoraSolCanFactUsuarioVerifica, H003N2_A548BitacoraSolCanFacturasObserv, H003N2_n548BitacoraSolCanFacturasObserv, H003N2_A7ClienteRFC, H003N2_A2ClienteId,
               H003N2_A68DatosFuenteRFC, H003N2_A63DatosFuenteId, H003N2_n63DatosFuenteId, H003N2_A167FacturasUUID, H003N2_A547BitacoraSolCanFacturasEdo, H003N2_n547BitacoraSolCanFacturasEdo, H003N2_A546BitacoraSolCanFacturasFecha, H003N2_n546BitacoraSolCanFacturasFecha, H003N2_A545BitacoraSolCanFacturasUsuario, H003N2_n545BitacoraSolCanFacturasUsuario,
               H003N2_A544BitacoraSolCanFacturasEjer, H003N2_n544BitacoraSolCanFacturasEjer, H003N2_A543BitacoraSolCanFacturasId, H003N2_A93FacturasId, H003N2_A1CveFteMT
               }
               , new Object[] {
               H003N3_AGRID_nRecordCount
               }
            }
         );
         // The program name is set after the provider is built, replacing the empty value set
         // earlier in this method.
         AV29Pgmname = "WWBitacoraSolCanFacturas";
         AV29Pgmname = "WWBitacoraSolCanFacturas";
         // The context error code is reset to 0, so later checks start from a clean error state.
         context.Gx_err = 0;
      }
   }

}
