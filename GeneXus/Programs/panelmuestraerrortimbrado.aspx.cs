/*
 * Shows the payroll stamping errors stored as XML in the web session as an HTML grid inside the
 * no-stack master page, after filling in employee data that items lack. webExecute loads the list
 * and looks up each item that has a blank employee number in FETimbradoNomina. The lookup uses
 * cursor P00PM2 of the helper class, keyed by the K2B context's emitter key and the item's payroll
 * id; webExecute then hands the page to the master page. ExecuteStartEvent writes a count message
 * and RenderHtmlContent writes one row per item, both from the AV9Errores list that webExecute
 * fills.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The payroll receipts the stamping provider refused in the last run (the list the stamping
   /// procedures keep in the session under "Error timbrado"): receipt, employee and the answer. An
   /// item its caller gave without the employee shows the receipt's.
   /// </summary>
   public class panelmuestraerrortimbrado : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public panelmuestraerrortimbrado( )
      {
         // Standalone entry: the page builds its own context and loads the data stores before
         // doing anything else.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("K2B3");
      }

      public panelmuestraerrortimbrado( IGxContext context )
      {
         // Runs inside a context supplied by a caller instead of creating one.
         this.context = context;
         IsMain = false;
      }

      public override void webExecute( )
      {
         Form = new GXWebForm();
         Form.Caption = GetPgmdesc( );
         // These names tell the collection which item type to build when it reads the XML below.
         AV9Errores = new GxObjectCollection( context, "MuestraErrorTimbrado.MuestraErrorTimbradoItem", "Facturacion", "SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem", "GeneXus.Programs");
         // The list comes from the XML the session holds under "Error timbrado". Employee data
         // filled in below changes only this copy; the session value is not written back.
         AV9Errores.FromXml(new GxWebSession( context).Get("Error timbrado"), "MuestraErrorTimbrado");
         // The K2B context supplies the emitter key (Cveftemt) that scopes the employee lookup.
         new k2bgetcontext(context ).execute( out  AV11Context) ;
         // Cursor 0 writes its single row into these five one-slot arrays, in the order getResults
         // fills buf[0] to buf[4].
         pr_default = new DataStoreProvider(context, new panelmuestraerrortimbrado__default(),
            new Object[][] {
                new Object[] {P00PM2_A193TimNominaNumEmpleado, P00PM2_A217TimNominaRFC, P00PM2_A220TimNominaNombre, P00PM2_A219TimNominaApellidoPaterno, P00PM2_A218TimNominaApellidoMaterno}
            }
         );
         // Collection items are numbered from 1, so the loop runs from 1 to Count; an empty list
         // skips it entirely.
         for ( int i = 1 ; i <= AV9Errores.Count ; i++ )
         {
            AV10Error = (SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem)AV9Errores.Item(i);
            // Only items whose employee number is blank or all spaces are looked up; an item that
            // already carries one is shown as given.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Error.gxTpr_Numempleado)) )
            {
               /* Using cursor P00PM2 */
               pr_default.execute(0, new Object[] {AV11Context.gxTpr_Cveftemt, AV10Error.gxTpr_Timnominaid});
               // Status 101 means the query returned no row; the item then keeps its blank
               // employee fields.
               if ( pr_default.getStatus(0) != 101 )
               {
                  AV10Error.gxTpr_Numempleado = P00PM2_A193TimNominaNumEmpleado[0];
                  AV10Error.gxTpr_Rfcempleado = P00PM2_A217TimNominaRFC[0];
                  // The name is nombre, paterno and materno, each trimmed and joined by one space.
                  // For example, "Ana", "Ruiz" and "" give "Ana Ruiz ", and the grid's Trim drops
                  // the trailing space.
                  AV10Error.gxTpr_Nombreempleado = StringUtil.Trim( P00PM2_A220TimNominaNombre[0])+" "+StringUtil.Trim( P00PM2_A219TimNominaApellidoPaterno[0])+" "+StringUtil.Trim( P00PM2_A218TimNominaApellidoMaterno[0]);
               }
               // The cursor is closed on every pass, found or not, so the next item can open it
               // again with new parameters.
               pr_default.close(0);
            }
         }
         // The master page gets a new context that shares this one's handle, data stores and
         // HttpContext, and this page is set as its data area.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpagenostack", "GeneXus.Programs.k2bwwmasterpagenostack", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute() ;
         context.CloseConnections();
      }

      public override short ExecuteStartEvent( )
      {
         // Example: with 3 items, Str pads the count to 10 characters and Trim strips the padding,
         // giving "No se timbraron 3 recibos de nómina.".
         GX_msglist.addItem("No se timbraron "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9Errores.Count), 10, 0))+" recibos de nómina.", 1, "");
         return 0 ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlTextNl( "<title>"+HttpUtility.HtmlEncode( Form.Caption)+"</title>") ;
         AddThemeStyleSheetFile("", "K2B3.css", "");
         context.CloseHtmlHeader();
         context.WriteHtmlTextNl( "<body class=\"Form\">") ;
      }

      public override void RenderHtmlContent( )
      {
         // The five header cells match, in order, the five cells each item row writes.
         context.WriteHtmlTextNl( "<table id=\"GRIDERRORES\" class=\"Grid\"><tr><th>Recibo</th><th>Empleado</th><th>RFC</th><th>Nombre</th><th>Error</th></tr>") ;
         for ( int i = 1 ; i <= AV9Errores.Count ; i++ )
         {
            AV10Error = (SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem)AV9Errores.Item(i);
            // Text cells are trimmed and then HTML-encoded; the receipt id is a number formatted
            // by Str and Trim, so it goes out as is.
            context.WriteHtmlTextNl( "<tr><td>"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10Error.gxTpr_Timnominaid), 10, 0))+"</td><td>"+HttpUtility.HtmlEncode( StringUtil.Trim( AV10Error.gxTpr_Numempleado))+"</td><td>"+HttpUtility.HtmlEncode( StringUtil.Trim( AV10Error.gxTpr_Rfcempleado))+"</td><td>"+HttpUtility.HtmlEncode( StringUtil.Trim( AV10Error.gxTpr_Nombreempleado))+"</td><td>"+HttpUtility.HtmlEncode( StringUtil.Trim( AV10Error.gxTpr_Muestraerror))+"</td></tr>") ;
         }
         context.WriteHtmlTextNl( "</table>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
      }

      public override void DispatchEvents( )
      {
      }

      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override String GetPgmname( )
      {
         return "PanelMuestraErrorTimbrado" ;
      }

      public override String GetPgmdesc( )
      {
         return "Errores de timbrado" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("panelmuestraerrortimbrado.aspx")  ;
      }

      private GxObjectCollection AV9Errores ;
      private SdtMuestraErrorTimbrado_MuestraErrorTimbradoItem AV10Error ;
      private SdtK2BContext AV11Context ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each array holds one slot, index 0, which the cursor overwrites with the current row's
      /// column.
      /// </summary>
      private string[] P00PM2_A193TimNominaNumEmpleado = new string[] {""} ;
      private string[] P00PM2_A217TimNominaRFC = new string[] {""} ;
      private string[] P00PM2_A220TimNominaNombre = new string[] {""} ;
      private string[] P00PM2_A219TimNominaApellidoPaterno = new string[] {""} ;
      private string[] P00PM2_A218TimNominaApellidoMaterno = new string[] {""} ;
      private GXMasterPage MasterPageObj ;
      private GXWebForm Form ;
   }

   public class panelmuestraerrortimbrado__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static: built once on first use and then shared by every helper instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Parameters bind in this order, @CveFteMT then @TimNominaId, matching the two-value
            // array webExecute passes.
            Object[] prmP00PM2 = new Object[] {
            new ParDef("@CveFteMT",GXType.NChar,10,0) ,
            new ParDef("@TimNominaId",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00PM2", "SELECT [TimNominaNumEmpleado], [TimNominaRFC], [TimNominaNombre], [TimNominaApellidoPaterno], [TimNominaApellidoMaterno] FROM [FETimbradoNomina] WHERE [CveFteMT] = @CveFteMT and [TimNominaId] = @TimNominaId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PM2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The second argument of getString is the column width: 15 for the employee number,
               // 13 for the RFC and 100 for each name part.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 13);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((string[]) buf[4])[0] = rslt.getString(5, 100);
                  return;
         }
      }

   }
}
