/*
 * Supplies the page-level rendering and lifecycle overrides for a GXDataArea web form.
 * ExecuteStartEvent runs the standalone startup and reports whether the request is an Ajax call.
 * RenderHtmlOpenForm writes the title, optional base URL, styles, script includes, the body tag
 * and the opening MAINFORM tag. RenderHtmlCloseForm writes the matching "</form>" after a set of
 * hidden fields holding the Z-prefixed values, the confirmation and mode flags and the serialized
 * state. RenderHtmlContent and DispatchEvents hand off to Draw and Process, and the remaining
 * overrides return fixed names, the form and the self link.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class importacionquadarendet : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs startup first, then records the Ajax mode in the gxajaxcallmode field and returns
		/// that same short, so the caller and later code both see one value.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			// Encodes the Ajax check as 1 when the request is an Ajax call and 0 otherwise.
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
			return gxajaxcallmode ;
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is written only when sDynURL has a length above zero, so relative
			// URLs on the page resolve against it; an empty sDynURL leaves the browser's default
			// base.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// Ordinary browsers get two scripts, while smart devices get the SD-suffixed set plus
			// the shared gxcfg.js; every include carries the same query suffix.
			if ( ! ( context.isSmartDevice( ) ) )
			{
				context.AddJavascriptSource("gxgral.js", "?58720");
				context.AddJavascriptSource("gxcfg.js", "?58720");
			}
			else
			{
				context.AddJavascriptSource("gxapiSD.js", "?58720");
				context.AddJavascriptSource("gxfxSD.js", "?58720");
				context.AddJavascriptSource("gxtypesSD.js", "?58720");
				context.AddJavascriptSource("gxpopupSD.js", "?58720");
				context.AddJavascriptSource("gxfrmutlSD.js", "?58720");
				context.AddJavascriptSource("gxgridSD.js", "?58720");
				context.AddJavascriptSource("JavaScripTableSD.js", "?58720");
				context.AddJavascriptSource("rijndaelSD.js", "?58720");
				context.AddJavascriptSource("gxgralSD.js", "?58720");
				context.AddJavascriptSource("gxcfg.js", "?58720");
			}
			// Raw header HTML from the form is written just before the head is closed, so anything
			// placed in Headerrawhtml still lands inside the head.
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// These key handlers route keyboard events to gx.evt and are appended to the body tag
			// below, so FormProcess must be set before the body tag is finished.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			// The body starts fully transparent, and the style attribute opened here stays open
			// until the closing quote is written after the optional background image, so any
			// output added between these steps ends up inside the style attribute.
			context.WriteHtmlText( " class=\"Form\" "  + " style=\"-moz-opacity:0;opacity:0;background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";") ;
			// The background image is added only when Form.Background is non-blank after
			// right-trimming; a value of only spaces writes no image rule.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				context.WriteHtmlText( " background-image:url(" + context.convertURL( Form.Background) + ")");
			}
			context.WriteHtmlText( "\""+FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to this same page; onsubmit returns the result of
			// gx.csv.validForm, and if that call throws, the catch returns true so the submission
			// still goes ahead.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\""+" name=\"MAINFORM\" method=\"post\" action=\"" + formatLink("importacionquadarendet.aspx") +"\" class=\"Form\">") ;
			// These three hidden fields are written empty inside the form each time the page is
			// rendered.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		public override void RenderHtmlCloseForm( )
		{
			// Numeric values are formatted by NToC with length 6 and no decimals, then LTrim
			// strips the leading padding, so an id of 42 is sent as "42"; text values are only
			// right-trimmed.
			GxWebStd.gx_hidden_field( context, "Z580ImportacionQuadarenId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z580ImportacionQuadarenId), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z621ImportacionQuadarenDetId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z621ImportacionQuadarenDetId), 6, 0, ".", "")));
			// Text fields are right-trimmed, so trailing blanks are not sent, while leading blanks
			// are kept.
			GxWebStd.gx_hidden_field( context, "Z622Empleado", StringUtil.RTrim( Z622Empleado));
			GxWebStd.gx_hidden_field( context, "Z868ImportacionQuadarenDetPlaza", StringUtil.RTrim( Z868ImportacionQuadarenDetPlaza));
			GxWebStd.gx_hidden_field( context, "Z623Proceso", StringUtil.RTrim( Z623Proceso));
			GxWebStd.gx_hidden_field( context, "Z624Recibo", StringUtil.RTrim( Z624Recibo));
			GxWebStd.gx_hidden_field( context, "Z870CamposID", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z870CamposID), 6, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z625Campo1", StringUtil.RTrim( Z625Campo1));
			GxWebStd.gx_hidden_field( context, "Z626Campo2", StringUtil.RTrim( Z626Campo2));
			GxWebStd.gx_hidden_field( context, "Z627Campo3", StringUtil.RTrim( Z627Campo3));
			GxWebStd.gx_hidden_field( context, "Z628Campo4", StringUtil.RTrim( Z628Campo4));
			GxWebStd.gx_hidden_field( context, "Z629Campo5", StringUtil.RTrim( Z629Campo5));
			GxWebStd.gx_hidden_field( context, "Z630Campo6", StringUtil.RTrim( Z630Campo6));
			GxWebStd.gx_hidden_field( context, "Z631Campo7", StringUtil.RTrim( Z631Campo7));
			GxWebStd.gx_hidden_field( context, "Z632Campo8", StringUtil.RTrim( Z632Campo8));
			GxWebStd.gx_hidden_field( context, "Z633Campo9", StringUtil.RTrim( Z633Campo9));
			GxWebStd.gx_hidden_field( context, "Z634Campo10", StringUtil.RTrim( Z634Campo10));
			GxWebStd.gx_hidden_field( context, "Z635Campo11", StringUtil.RTrim( Z635Campo11));
			GxWebStd.gx_hidden_field( context, "Z636Campo12", StringUtil.RTrim( Z636Campo12));
			GxWebStd.gx_hidden_field( context, "Z637Campo13", StringUtil.RTrim( Z637Campo13));
			GxWebStd.gx_hidden_field( context, "Z638Campo14", StringUtil.RTrim( Z638Campo14));
			GxWebStd.gx_hidden_field( context, "Z639Campo15", StringUtil.RTrim( Z639Campo15));
			GxWebStd.gx_hidden_field( context, "Z640Campo16", StringUtil.RTrim( Z640Campo16));
			GxWebStd.gx_hidden_field( context, "Z641Campo17", StringUtil.RTrim( Z641Campo17));
			GxWebStd.gx_hidden_field( context, "Z642Campo18", StringUtil.RTrim( Z642Campo18));
			GxWebStd.gx_hidden_field( context, "Z643Campo19", StringUtil.RTrim( Z643Campo19));
			GxWebStd.gx_hidden_field( context, "Z644Campo20", StringUtil.RTrim( Z644Campo20));
			GxWebStd.gx_hidden_field( context, "Z645Campo21", StringUtil.RTrim( Z645Campo21));
			GxWebStd.gx_hidden_field( context, "Z646Campo22", StringUtil.RTrim( Z646Campo22));
			GxWebStd.gx_hidden_field( context, "Z647Campo23", StringUtil.RTrim( Z647Campo23));
			GxWebStd.gx_hidden_field( context, "Z648Campo24", StringUtil.RTrim( Z648Campo24));
			GxWebStd.gx_hidden_field( context, "Z649Campo25", StringUtil.RTrim( Z649Campo25));
			GxWebStd.gx_hidden_field( context, "Z650Campo26", StringUtil.RTrim( Z650Campo26));
			GxWebStd.gx_hidden_field( context, "Z651Campo27", StringUtil.RTrim( Z651Campo27));
			GxWebStd.gx_hidden_field( context, "Z652Campo28", StringUtil.RTrim( Z652Campo28));
			GxWebStd.gx_hidden_field( context, "Z653Campo29", StringUtil.RTrim( Z653Campo29));
			GxWebStd.gx_hidden_field( context, "Z654Campo30", StringUtil.RTrim( Z654Campo30));
			GxWebStd.gx_hidden_field( context, "Z655Campo31", StringUtil.RTrim( Z655Campo31));
			GxWebStd.gx_hidden_field( context, "Z656Campo32", StringUtil.RTrim( Z656Campo32));
			GxWebStd.gx_hidden_field( context, "Z657Campo33", StringUtil.RTrim( Z657Campo33));
			GxWebStd.gx_hidden_field( context, "Z658Campo34", StringUtil.RTrim( Z658Campo34));
			GxWebStd.gx_hidden_field( context, "Z659Campo35", StringUtil.RTrim( Z659Campo35));
			GxWebStd.gx_hidden_field( context, "Z660Campo36", StringUtil.RTrim( Z660Campo36));
			GxWebStd.gx_hidden_field( context, "Z661Campo37", StringUtil.RTrim( Z661Campo37));
			GxWebStd.gx_hidden_field( context, "Z662Campo38", StringUtil.RTrim( Z662Campo38));
			GxWebStd.gx_hidden_field( context, "Z663Campo39", StringUtil.RTrim( Z663Campo39));
			GxWebStd.gx_hidden_field( context, "Z664Campo40", StringUtil.RTrim( Z664Campo40));
			GxWebStd.gx_hidden_field( context, "Z665Campo41", StringUtil.RTrim( Z665Campo41));
			GxWebStd.gx_hidden_field( context, "Z666Campo42", StringUtil.RTrim( Z666Campo42));
			GxWebStd.gx_hidden_field( context, "Z667Campo43", StringUtil.RTrim( Z667Campo43));
			GxWebStd.gx_hidden_field( context, "Z668Campo44", StringUtil.RTrim( Z668Campo44));
			GxWebStd.gx_hidden_field( context, "Z669Campo45", StringUtil.RTrim( Z669Campo45));
			GxWebStd.gx_hidden_field( context, "Z670Campo46", StringUtil.RTrim( Z670Campo46));
			GxWebStd.gx_hidden_field( context, "Z671Campo47", StringUtil.RTrim( Z671Campo47));
			GxWebStd.gx_hidden_field( context, "Z672Campo48", StringUtil.RTrim( Z672Campo48));
			GxWebStd.gx_hidden_field( context, "Z673Campo49", StringUtil.RTrim( Z673Campo49));
			GxWebStd.gx_hidden_field( context, "Z674Campo50", StringUtil.RTrim( Z674Campo50));
			GxWebStd.gx_hidden_field( context, "Z675Campo51", StringUtil.RTrim( Z675Campo51));
			GxWebStd.gx_hidden_field( context, "Z676Campo52", StringUtil.RTrim( Z676Campo52));
			GxWebStd.gx_hidden_field( context, "Z677Campo53", StringUtil.RTrim( Z677Campo53));
			GxWebStd.gx_hidden_field( context, "Z678Campo54", StringUtil.RTrim( Z678Campo54));
			GxWebStd.gx_hidden_field( context, "Z679Campo55", StringUtil.RTrim( Z679Campo55));
			GxWebStd.gx_hidden_field( context, "Z680Campo56", StringUtil.RTrim( Z680Campo56));
			GxWebStd.gx_hidden_field( context, "Z681Campo57", StringUtil.RTrim( Z681Campo57));
			GxWebStd.gx_hidden_field( context, "Z682Campo58", StringUtil.RTrim( Z682Campo58));
			GxWebStd.gx_hidden_field( context, "Z683Campo59", StringUtil.RTrim( Z683Campo59));
			GxWebStd.gx_hidden_field( context, "Z684Campo60", StringUtil.RTrim( Z684Campo60));
			GxWebStd.gx_hidden_field( context, "Z685Campo61", StringUtil.RTrim( Z685Campo61));
			GxWebStd.gx_hidden_field( context, "Z686Campo62", StringUtil.RTrim( Z686Campo62));
			GxWebStd.gx_hidden_field( context, "Z687Campo63", StringUtil.RTrim( Z687Campo63));
			GxWebStd.gx_hidden_field( context, "Z688Campo64", StringUtil.RTrim( Z688Campo64));
			GxWebStd.gx_hidden_field( context, "Z689Campo65", StringUtil.RTrim( Z689Campo65));
			GxWebStd.gx_hidden_field( context, "Z690Campo66", StringUtil.RTrim( Z690Campo66));
			GxWebStd.gx_hidden_field( context, "Z691Campo67", StringUtil.RTrim( Z691Campo67));
			GxWebStd.gx_hidden_field( context, "Z692Campo68", StringUtil.RTrim( Z692Campo68));
			GxWebStd.gx_hidden_field( context, "Z693Campo69", StringUtil.RTrim( Z693Campo69));
			GxWebStd.gx_hidden_field( context, "Z694Campo70", StringUtil.RTrim( Z694Campo70));
			GxWebStd.gx_hidden_field( context, "Z695Campo71", StringUtil.RTrim( Z695Campo71));
			GxWebStd.gx_hidden_field( context, "Z696Campo72", StringUtil.RTrim( Z696Campo72));
			GxWebStd.gx_hidden_field( context, "Z697Campo73", StringUtil.RTrim( Z697Campo73));
			GxWebStd.gx_hidden_field( context, "Z698Campo74", StringUtil.RTrim( Z698Campo74));
			GxWebStd.gx_hidden_field( context, "Z699Campo75", StringUtil.RTrim( Z699Campo75));
			GxWebStd.gx_hidden_field( context, "Z700Campo76", StringUtil.RTrim( Z700Campo76));
			GxWebStd.gx_hidden_field( context, "Z701Campo77", StringUtil.RTrim( Z701Campo77));
			GxWebStd.gx_hidden_field( context, "Z702Campo78", StringUtil.RTrim( Z702Campo78));
			GxWebStd.gx_hidden_field( context, "Z703Campo79", StringUtil.RTrim( Z703Campo79));
			GxWebStd.gx_hidden_field( context, "Z704Campo80", StringUtil.RTrim( Z704Campo80));
			// Amounts use length 14 with two decimals and "." as the separator, so 1234.5 is
			// written as "1234.50" after the left-trim.
			GxWebStd.gx_hidden_field( context, "Z882ImportacionQuadarenDetTotalPagado", StringUtil.LTrim( StringUtil.NToC( Z882ImportacionQuadarenDetTotalPagado, 14, 2, ".", "")));
			// This count uses length 4 with no decimals, unlike the amounts around it.
			GxWebStd.gx_hidden_field( context, "Z878ImportacionQuadarenDetNumAniosSer", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z878ImportacionQuadarenDetNumAniosSer), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z879ImportacionQuadarenDetUSMO", StringUtil.LTrim( StringUtil.NToC( Z879ImportacionQuadarenDetUSMO, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z880ImportacionQuadarenDetIngresoAcu", StringUtil.LTrim( StringUtil.NToC( Z880ImportacionQuadarenDetIngresoAcu, 14, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z881ImportacionQuadarenDetIngresoNoAcu", StringUtil.LTrim( StringUtil.NToC( Z881ImportacionQuadarenDetIngresoNoAcu, 14, 2, ".", "")));
			// The confirmation and modification flags are written as plain integers of up to four
			// digits.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
			// The same Gx_mode value is written under two names, "Mode" and "vMODE".
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			// The focus control name is written unchanged, without trimming.
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// These four calls run before the closing form tag is written, so any fields they emit
			// are inside MAINFORM and are sent with the post.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			// Script includes are emitted after the form has been closed.
			include_jscripts( ) ;
		}

		public override void RenderHtmlContent( )
		{
			// Content rendering is delegated entirely to Draw.
			Draw();
		}

		public override void DispatchEvents( )
		{
			// Event dispatch is delegated entirely to Process.
			Process();
		}

		public override bool HasEnterEvent( )
		{
			// The form always reports that it has an Enter event.
			return true ;
		}

		public override string GetPgmname( )
		{
			return "ImportacionQuadarenDet" ;
		}

		public override string GetPgmdesc( )
		{
			return "Importacion Quadaren Det" ;
		}

		public override GeneXus.Http.GXWebForm GetForm( )
		{
			return Form ;
		}

		public override string GetSelfLink( )
		{
			// Returns the same link used as the form's post action, so both point to
			// importacionquadarendet.aspx; changing one without the other would make the page post
			// somewhere other than its own address.
			return formatLink("importacionquadarendet.aspx") ;
		}
	}

}
