/*
 * Server-side field validation for a web component that maintains goods and services records. Each
 * Valid_ method copies the posted values into the component's fields by position. It then looks up
 * the referenced row through a numbered cursor on pr_default and copies derived values from it.
 * Finally it writes a positional JSON array of outputs plus the message list to the response.
 * Valid_Gruposid also sets whether five account editors are enabled, and on insert it defaults the
 * accounts and the item id. cleanup flushes output, closes the cursors through CloseOpenCursors
 * and closes connections only when IsMain is true.
 */
using System;
using System.Web.SessionState;
using GeneXus.Reports;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tbienesserviciosi : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Validates the group key (CveFteMT, FamiliasId, GruposId). Parameters are bound strictly by
      /// position: GX_Parm1 is the mode, GX_Parm7 is the only short and feeds Gx_BScreen, and
      /// reordering the arguments silently swaps fields.
      /// </summary>
      public void Valid_Gruposid( string GX_Parm1 ,
                                  string GX_Parm2 ,
                                  string GX_Parm3 ,
                                  string GX_Parm4 ,
                                  string GX_Parm5 ,
                                  string GX_Parm6 ,
                                  short GX_Parm7 ,
                                  string GX_Parm8 ,
                                  string GX_Parm9 ,
                                  string GX_Parm10 ,
                                  string GX_Parm11 ,
                                  string GX_Parm12 ,
                                  string GX_Parm13 ,
                                  string GX_Parm14 ,
                                  string GX_Parm15 ,
                                  string GX_Parm16 ,
                                  string GX_Parm17 ,
                                  string GX_Parm18 ,
                                  string GX_Parm19 ,
                                  string GX_Parm20 )
      {
         Gx_mode = GX_Parm1;
         A1CveFteMT = GX_Parm2;
         A24FamiliasId = GX_Parm3;
         A25GruposId = GX_Parm4;
         A35GruposPermiteModificarPorArticulo = GX_Parm5;
         A36GruposCuenta01 = GX_Parm6;
         Gx_BScreen = GX_Parm7;
         A37GruposCuenta02 = GX_Parm8;
         A38GruposCuenta03 = GX_Parm9;
         A39GruposCuenta04 = GX_Parm10;
         A40GruposCuenta05 = GX_Parm11;
         AV9BienesServiciosId = GX_Parm12;
         AV93NuevoBienServicio = GX_Parm13;
         A34GruposDescripcion = GX_Parm14;
         A41BienesServiciosCuenta01 = GX_Parm15;
         A42BienesServiciosCuenta02 = GX_Parm16;
         A43BienesServiciosCuenta03 = GX_Parm17;
         A44BienesServiciosCuenta04 = GX_Parm18;
         A45BienesServiciosCuenta05 = GX_Parm19;
         A30BienesServiciosId = GX_Parm20;
         /* Using cursor T000419 */
         pr_default.execute(17, new Object[] {A1CveFteMT, A24FamiliasId, A25GruposId});
         // Status 101 is the not-found case, as the ForeignKeyNotFound message shows. The three
         // per-key flags block copying from the cursor below, and AnyError marks the whole
         // validation as failed so the derived outputs are blanked later.
         if ( (pr_default.getStatus(17) == 101) )
         {
            AnyError1 = 1;
            AnyError24 = 1;
            AnyError25 = 1;
            GX_msglist.addItem("No existe 'Grupo'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         // Copies the group row from cursor 17's result buffers only when the lookup succeeded;
         // otherwise the fields keep their posted values until they are cleared.
         if ( (AnyError1==0) && (AnyError24==0) && (AnyError25==0) )
         {
            A34GruposDescripcion = T000419_A34GruposDescripcion[0];
            A35GruposPermiteModificarPorArticulo = T000419_A35GruposPermiteModificarPorArticulo[0];
            A36GruposCuenta01 = T000419_A36GruposCuenta01[0];
            A37GruposCuenta02 = T000419_A37GruposCuenta02[0];
            A38GruposCuenta03 = T000419_A38GruposCuenta03[0];
            A39GruposCuenta04 = T000419_A39GruposCuenta04[0];
            A40GruposCuenta05 = T000419_A40GruposCuenta05[0];
         }
         // The buffers have already been read, so the cursor can be closed before the rest of the
         // logic runs.
         pr_default.close(17);
         // Any value other than "N" enables the editor. For example, "S" gives 1 and "N" gives 0.
         // The same test repeats for all five account editors.
         if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
         {
            edtBienesServiciosCuenta01_Enabled = 0;
         }
         else
         {
            edtBienesServiciosCuenta01_Enabled = 1;
         }
         if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
         {
            edtBienesServiciosCuenta02_Enabled = 0;
         }
         else
         {
            edtBienesServiciosCuenta02_Enabled = 1;
         }
         if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
         {
            edtBienesServiciosCuenta03_Enabled = 0;
         }
         else
         {
            edtBienesServiciosCuenta03_Enabled = 1;
         }
         if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
         {
            edtBienesServiciosCuenta04_Enabled = 0;
         }
         else
         {
            edtBienesServiciosCuenta04_Enabled = 1;
         }
         if ( StringUtil.StrCmp(A35GruposPermiteModificarPorArticulo, "N") == 0 )
         {
            edtBienesServiciosCuenta05_Enabled = 0;
         }
         else
         {
            edtBienesServiciosCuenta05_Enabled = 1;
         }
         // Defaults each item account from the group only on insert with Gx_BScreen 0. RTrim makes
         // an all-blank value count as empty: a posted "   " with a group account "4100" becomes
         // "4100", while a non-blank posted account is kept.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A41BienesServiciosCuenta01)) && (0==Gx_BScreen) )
         {
            A41BienesServiciosCuenta01 = A36GruposCuenta01;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A42BienesServiciosCuenta02)) && (0==Gx_BScreen) )
         {
            A42BienesServiciosCuenta02 = A37GruposCuenta02;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A43BienesServiciosCuenta03)) && (0==Gx_BScreen) )
         {
            A43BienesServiciosCuenta03 = A38GruposCuenta03;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A44BienesServiciosCuenta04)) && (0==Gx_BScreen) )
         {
            A44BienesServiciosCuenta04 = A39GruposCuenta04;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A45BienesServiciosCuenta05)) && (0==Gx_BScreen) )
         {
            A45BienesServiciosCuenta05 = A40GruposCuenta05;
         }
         // Proposes the next item id for the group key and returns it in AV93NuevoBienServicio.
         // This call runs even when the group lookup failed.
         new rdeterminasiguientebienserviciogrupo(context ).execute( ref  A1CveFteMT, ref  A24FamiliasId, ref  A25GruposId, out  AV93NuevoBienServicio) ;
         // A non-blank AV9BienesServiciosId wins in every mode. Otherwise the proposed id is used
         // only on insert, when the current id is blank and Gx_BScreen is 0.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9BienesServiciosId)) )
         {
            A30BienesServiciosId = AV9BienesServiciosId;
         }
         else
         {
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A30BienesServiciosId)) && (0==Gx_BScreen) )
            {
               A30BienesServiciosId = AV93NuevoBienServicio;
            }
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
         if ( AnyError == 1 )
         {
            // On failure, the group-derived fields are sent back empty. The account fields, the id
            // and the key fields are still sent as they stand.
            A34GruposDescripcion = "";
            A35GruposPermiteModificarPorArticulo = "";
            A36GruposCuenta01 = "";
            A37GruposCuenta02 = "";
            A38GruposCuenta03 = "";
            A39GruposCuenta04 = "";
            A40GruposCuenta05 = "";
         }
         // The output is positional, 23 entries in all: seven group fields, five enabled flags,
         // five item accounts, the item id, the three key parts, the proposed id and the message
         // list. Reordering or inserting an entry shifts the meaning of every later slot.
         isValidOutput.Add(StringUtil.RTrim( A34GruposDescripcion));
         isValidOutput.Add(StringUtil.RTrim( A35GruposPermiteModificarPorArticulo));
         isValidOutput.Add(StringUtil.RTrim( A36GruposCuenta01));
         isValidOutput.Add(StringUtil.RTrim( A37GruposCuenta02));
         isValidOutput.Add(StringUtil.RTrim( A38GruposCuenta03));
         isValidOutput.Add(StringUtil.RTrim( A39GruposCuenta04));
         isValidOutput.Add(StringUtil.RTrim( A40GruposCuenta05));
         isValidOutput.Add(edtBienesServiciosCuenta01_Enabled);
         isValidOutput.Add(edtBienesServiciosCuenta02_Enabled);
         isValidOutput.Add(edtBienesServiciosCuenta03_Enabled);
         isValidOutput.Add(edtBienesServiciosCuenta04_Enabled);
         isValidOutput.Add(edtBienesServiciosCuenta05_Enabled);
         isValidOutput.Add(StringUtil.RTrim( A41BienesServiciosCuenta01));
         isValidOutput.Add(StringUtil.RTrim( A42BienesServiciosCuenta02));
         isValidOutput.Add(StringUtil.RTrim( A43BienesServiciosCuenta03));
         isValidOutput.Add(StringUtil.RTrim( A44BienesServiciosCuenta04));
         isValidOutput.Add(StringUtil.RTrim( A45BienesServiciosCuenta05));
         isValidOutput.Add(StringUtil.RTrim( A30BienesServiciosId));
         isValidOutput.Add(StringUtil.RTrim( A1CveFteMT));
         isValidOutput.Add(StringUtil.RTrim( A24FamiliasId));
         isValidOutput.Add(StringUtil.RTrim( A25GruposId));
         isValidOutput.Add(StringUtil.RTrim( AV93NuevoBienServicio));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         // The array is serialized once and sent as the whole response body.
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType( "application/json");
      }

      /// <summary>
      /// Validates the unit of measure key (CveFteMT, UnidadMedidaId) through cursor 18. It returns
      /// only two entries: the description and the message list. On failure, focus goes to the
      /// CveFteMT editor rather than the unit editor.
      /// </summary>
      public void Valid_Unidadmedidaid( string GX_Parm1 ,
                                        string GX_Parm2 ,
                                        string GX_Parm3 )
      {
         A1CveFteMT = GX_Parm1;
         A46UnidadMedidaId = GX_Parm2;
         A47UnidadMedidaDescripcion = GX_Parm3;
         /* Using cursor T000420 */
         pr_default.execute(18, new Object[] {A1CveFteMT, A46UnidadMedidaId});
         if ( (pr_default.getStatus(18) == 101) )
         {
            AnyError1 = 1;
            AnyError46 = 1;
            GX_msglist.addItem("No existe 'Unidad de medida'.", "ForeignKeyNotFound", 1, "CVEFTEMT");
            AnyError = 1;
            GX_FocusControl = edtCveFteMT_Internalname;
         }
         // The description is taken from the cursor only when both flags are clear, so a failed
         // lookup leaves the posted value in place until it is blanked below.
         if ( (AnyError1==0) && (AnyError46==0) )
         {
            A47UnidadMedidaDescripcion = T000420_A47UnidadMedidaDescripcion[0];
         }
         pr_default.close(18);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         if ( AnyError == 1 )
         {
            // Blanking on failure keeps a client-posted description from being echoed back as if
            // the lookup had confirmed it.
            A47UnidadMedidaDescripcion = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A47UnidadMedidaDescripcion));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType( "application/json");
      }

      /// <summary>
      /// Output is flushed before the cursors are closed. Connections are closed only when IsMain
      /// is true; otherwise they are left open.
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
      /// Releases cursor slots 20, 11, 10, 16, 17 and 18. Slots 17 and 18 are the lookups used by
      /// the two validation methods above.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(20);
         pr_default.close(11);
         pr_default.close(10);
         pr_default.close(16);
         pr_default.close(17);
         pr_default.close(18);
      }
   }

}
