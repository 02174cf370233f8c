// Stand-in for the generator's runtime library: writes the HTML of the standard controls. Every
// input is a plain form field named by its internal name; a button posts its event in
// `_EventName`, so the pages work without the generator's client scripts.
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus
{
   public class GxWebStd
   {
      static string Enc( string s )
      {
         return HttpUtility.HtmlAttributeEncode(s ?? "");
      }

      public static void gx_hidden_field( IGxContext context, string name, string value )
      {
         context.WriteHtmlTextNl("<input type=\"hidden\" name=\"" + Enc(name) + "\" id=\"" + Enc(name) + "\" value=\"" + Enc(value) + "\"/>");
      }

      public static void gx_html_headers( IGxContext context, int spa, string title, string text, GXWebControl meta, GXWebControl metaequiv, string extra )
      {
         context.WriteHtmlTextNl("<!DOCTYPE html>");
         context.WriteHtmlTextNl("<html>");
         context.WriteHtmlTextNl("<head>");
         context.WriteHtmlTextNl("<meta charset=\"utf-8\"/>");
         GXWebListControl list = meta as GXWebListControl;
         for ( int i = 1; list != null && i <= list.ItemCount; i++ )
            context.WriteHtmlTextNl("<meta name=\"" + Enc(list.getItemValue(i)) + "\" content=\"" + Enc(list.getItemText(i)) + "\"/>");
      }

      public static void set_html_headers( IGxContext context, int spa, string title, string text )
      {
         if ( context.HttpContext != null )
            context.HttpContext.Response.Cache.SetCacheability(HttpCacheability.NoCache);
      }

      /// The request's messages, errors (type 1) apart from notices.
      public static void gx_msg_list( IGxContext context, string name, short displayMode, string style, string cssClass, string prefix, string forceDisplay )
      {
         msglist messages = context.GX_msglist;
         context.WriteHtmlTextNl("<div class=\"" + Enc(cssClass) + "\" id=\"" + Enc(prefix) + "gxErrorViewer\">");
         for ( int i = 1; i <= messages.ItemCount; i++ )
         {
            msglist.Message m = messages.Item(i);
            context.WriteHtmlTextNl("<div class=\"" + (m.Type == 1 ? "gx-error-message" : "gx-warning-message") + "\">" + HttpUtility.HtmlEncode(m.Text) + "</div>");
         }
         context.WriteHtmlTextNl("</div>");
      }

      /// True when a redirect is pending; the redirect is then sent.
      public static bool gx_redirect( IGxContext context )
      {
         if ( string.IsNullOrEmpty(StringUtil.RTrim(context.wjLoc)) )
            return false;
         context.Redirect(context.wjLoc);
         return true;
      }
   }
}
