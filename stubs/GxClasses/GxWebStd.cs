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
      /// A value as an HTML attribute's text.
      internal static string Enc( object s )
      {
         return HttpUtility.HtmlAttributeEncode(System.Convert.ToString(s) ?? "");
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

      /// The request's messages, errors (type 1) apart from notices. The first viewer of the page
      /// shows them (a master page's, when the page has one also); later ones stay empty.
      public static void gx_msg_list( IGxContext context, string name, int displayMode, string style, string cssClass, string prefix, string forceDisplay )
      {
         msglist messages = context.GX_msglist;
         context.WriteHtmlTextNl("<div class=\"" + Enc(cssClass) + "\" id=\"" + Enc(prefix) + "gxErrorViewer\">");
         // A list is shown once a request: the master page and the page share the page's list,
         // while a component shows its own.
         bool shown = false;
         if ( context.HttpContext != null )
         {
            System.Collections.Generic.List<msglist> shownLists = context.HttpContext.Items["GX_msglist_shown"] as System.Collections.Generic.List<msglist>;
            if ( shownLists == null )
               context.HttpContext.Items["GX_msglist_shown"] = shownLists = new System.Collections.Generic.List<msglist>();
            shown = shownLists.Contains(messages);
            shownLists.Add(messages);
         }
         for ( int i = 1; !shown && i <= messages.ItemCount; i++ )
         {
            msglist.Message m = messages.Item(i);
            context.WriteHtmlTextNl("<div class=\"" + (m.Type == 1 ? "gx-error-message" : "gx-warning-message") + "\">" + HttpUtility.HtmlEncode(m.Text) + "</div>");
         }
         context.WriteHtmlTextNl("</div>");
      }

      public static void gx_table_start( IGxContext context, string id, string name, string tags, string cssClass, int border, string align, string title, int cellPadding, int cellSpacing, string style, string rules, int width )
      {
         context.WriteHtmlTextNl("<table id=\"" + Enc(id) + "\" class=\"" + Enc(cssClass) + "\" style=\"" + Enc(style) + "\">");
      }

      public static void gx_label_ctrl( IGxContext context, string id, string caption, string link, string target, string jsonclick, string tooltip, string style, string cssClass, int format, string tags, int visible, int enabled, short htmlFormat, string help )
      {
         if ( visible != 0 )
            context.WriteHtmlText("<span id=\"" + Enc(id) + "\" class=\"" + Enc(cssClass) + "\">" + HttpUtility.HtmlEncode(caption) + "</span>");
      }

      /// A submit button that first puts its event (e.g. "EENTER.") into the _EventName field.
      public static void gx_button_ctrl( IGxContext context, string id, string link, string caption, string jsonclick, int type, string tooltip, string target, string style, string cssClass, int visible, int enabled, string size, string eventName, string tags, string hotkey, string buttonType, string help )
      {
         if ( visible == 0 )
            return;
         context.WriteHtmlText("<input type=\"submit\" name=\"" + Enc(id) + "\" id=\"" + Enc(id) + "\" value=\"" + Enc(caption) + "\" title=\"" + Enc(tooltip) + "\" class=\"" + Enc(cssClass) + "\"" +
            " onclick=\"" + Enc("this.form.elements['_EventName'].value='" + eventName + "';") + "\"" + (enabled == 0 ? " disabled=\"disabled\"" : "") + "/>");
      }

      /// An image; one with an event is a submit button that posts the event (e.g. "E'DONEXT'.") in
      /// `_EventName`, one with a link is a link. Without an image URL it shows its tooltip.
      public static void gx_bitmap( IGxContext context, string id, string url, string link, string target, string tags, string theme, int visible, int enabled, string alt, string tooltip, int border, int autoResize, int width, string widthUnit, int height, string heightUnit, int verticalSpace, int horizontalSpace, int jsEventType, string jsonclick, string eventName, string style, string cssClass, string tags2, string tags3, string jsClick, string tags4, string help )
      {
         if ( visible == 0 )
            return;
         string content = string.IsNullOrEmpty(url) ? HttpUtility.HtmlEncode(tooltip) : "<img src=\"" + Enc(url) + "\" alt=\"" + Enc(alt) + "\" title=\"" + Enc(tooltip) + "\"/>";
         if ( !string.IsNullOrEmpty(eventName) )
            context.WriteHtmlText("<button type=\"submit\" name=\"_EventName\" value=\"" + Enc(eventName) + "\" id=\"" + Enc(id) + "\" title=\"" + Enc(tooltip) + "\" class=\"" + Enc(cssClass) + "\"" + (enabled == 0 ? " disabled=\"disabled\"" : "") + ">" + content + "</button>");
         else if ( !string.IsNullOrEmpty(link) )
            context.WriteHtmlText("<a id=\"" + Enc(id) + "\" href=\"" + Enc(link) + "\" target=\"" + Enc(target) + "\" class=\"" + Enc(cssClass) + "\">" + content + "</a>");
         else
            context.WriteHtmlText("<span id=\"" + Enc(id) + "\" class=\"" + Enc(cssClass) + "\">" + content + "</span>");
      }

      /// A text field named by its internal name; a disabled one is read-only and still posts.
      public static void gx_single_line_edit( IGxContext context, string id, string value, string formattedValue, string tags, string link, string target, string tooltip, string placeholder, string jsonclick, int format, string cssClass, string style, string role, int visible, int enabled, int readOnlyFlag, int size, string sizeUnit, int rows, string rowsUnit, int maxLength, int isPassword, int type, int autoComplete, int autoCorrect, int dataType, bool ajax, string align, string help )
      {
         // A hidden field is not shown and still posts its value.
         if ( visible == 0 )
         {
            gx_hidden_field(context, id, value);
            return;
         }
         context.WriteHtmlText("<input type=\"" + (isPassword == 1 ? "password" : "text") + "\" name=\"" + Enc(id) + "\" id=\"" + Enc(id) + "\" value=\"" + Enc(enabled == 0 ? formattedValue : value) + "\" size=\"" + size + "\" maxlength=\"" + maxLength + "\" class=\"" + Enc(cssClass) + "\" style=\"text-align:" + Enc(align) + "\"" + (enabled == 0 ? " readonly=\"readonly\"" : "") + "/>");
      }

      /// An upload field with the name of the file it holds; a disabled one shows the name only.
      public static void gx_blob_field( IGxContext context, string id, string fileName, int enabled, string cssClass )
      {
         context.WriteHtmlText("<span class=\"" + Enc(cssClass) + "\">" + HttpUtility.HtmlEncode(fileName ?? "") + "</span>");
         if ( enabled != 0 )
            context.WriteHtmlText("<input type=\"file\" name=\"" + Enc(id) + "\" id=\"" + Enc(id) + "\" class=\"" + Enc(cssClass) + "\"/>");
      }

      public static void gx_html_textarea( IGxContext context, string id, string value, string link, string tags, int format, int visible, int enabled, int readOnlyFlag, int cols, string colsUnit, int rows, string rowsUnit, string style, string cssClass, string maxLength, int dataType, string role, bool ajax, string help )
      {
         if ( visible == 0 )
            return;
         context.WriteHtmlText("<textarea name=\"" + Enc(id) + "\" id=\"" + Enc(id) + "\" cols=\"" + cols + "\" rows=\"" + rows + "\" class=\"" + Enc(cssClass) + "\"" + (enabled == 0 ? " readonly=\"readonly\"" : "") + ">" + HttpUtility.HtmlEncode(value ?? "") + "</textarea>");
      }

      /// A check box that posts checkedValue when ticked (an unticked box posts nothing).
      public static void gx_checkbox_ctrl( IGxContext context, string id, string value, string tooltip, string link, int visible, int enabled, string checkedValue, string caption, string style, string cssClass, string tags )
      {
         if ( visible == 0 )
            return;
         context.WriteHtmlText("<input type=\"checkbox\" name=\"" + Enc(id) + "\" id=\"" + Enc(id) + "\" value=\"" + Enc(checkedValue) + "\" class=\"" + Enc(cssClass) + "\"" + (StringUtil.StrCmp(StringUtil.Trim(value), checkedValue) == 0 ? " checked=\"checked\"" : "") + (enabled == 0 ? " disabled=\"disabled\"" : "") + "/>" + HttpUtility.HtmlEncode(caption));
      }

      /// A select of the combo's items; a disabled one posts its value through a hidden field.
      public static void gx_combobox_ctrl1( IGxContext context, GXCombobox combo, string id, string value, int size, string jsonclick, int format, string tooltip, string type, string role, int visible, int enabled, int readOnlyFlag, int autoComplete, int width, string widthUnit, int height, string heightUnit, string style, string cssClass, string tags, string placeholder, bool ajax, string help )
      {
         if ( visible == 0 )
            return;
         context.WriteHtmlText("<select name=\"" + Enc(id) + "\" id=\"" + Enc(id) + "\" class=\"" + Enc(cssClass) + "\"" + (enabled == 0 ? " disabled=\"disabled\"" : "") + ">");
         for ( int i = 1; i <= combo.ItemCount; i++ )
            context.WriteHtmlText("<option value=\"" + Enc(combo.getItemValue(i)) + "\"" + (StringUtil.StrCmp(combo.getItemValue(i), value) == 0 ? " selected=\"selected\"" : "") + ">" + HttpUtility.HtmlEncode(combo.getItemText(i)) + "</option>");
         context.WriteHtmlText("</select>");
         if ( enabled == 0 )
            gx_hidden_field(context, id, value);
      }

      /// A radio group: one button an item, the one of the value checked.
      public static void gx_radio_ctrl( IGxContext context, GXRadio radio, string id, string value, string tooltip, int visible, int enabled, string style, string cssClass, string tags, string help )
      {
         if ( visible == 0 )
            return;
         for ( int i = 1; i <= radio.ItemCount; i++ )
            context.WriteHtmlText("<label><input type=\"radio\" name=\"" + Enc(id) + "\" value=\"" + Enc(radio.getItemValue(i)) + "\" class=\"" + Enc(cssClass) + "\"" + (StringUtil.StrCmp(radio.getItemValue(i), value) == 0 ? " checked=\"checked\"" : "") + (enabled == 0 ? " disabled=\"disabled\"" : "") + "/>" + HttpUtility.HtmlEncode(radio.getItemText(i)) + "</label> ");
         if ( enabled == 0 )
            gx_hidden_field(context, id, value);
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
