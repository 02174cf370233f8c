// Stand-in for the generator's runtime library: one row of a grid, its cells written as HTML
// table cells. A read-only cell shows its (formatted) value, as a link when it has one; an image
// cell shows its image (or, with none, its tooltip) as a link; a hidden cell is not displayed.
// The value of a read-only cell or combo goes back with the form (a hidden field named as the
// cell), as the grid's values did; an enabled combo is a select and a check box a check box of the
// form.
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public class GXWebRow
   {
      readonly StringBuilder html = new StringBuilder();

      public static GXWebRow GetNew( IGxContext context )
      {
         return new GXWebRow();
      }

      public string Html
      {
         get { return html.ToString(); }
      }

      static string Link( string link, string content )
      {
         return string.IsNullOrEmpty(link) ? content : "<a href=\"" + GxWebStd.Enc(link) + "\">" + content + "</a>";
      }

      static string Hidden( string id, object value )
      {
         return "<input type=\"hidden\" name=\"" + GxWebStd.Enc(id) + "\" value=\"" + GxWebStd.Enc(value) + "\"/>";
      }

      /// The cell of a control of the given type ("edit", "bitmap", "combobox", "checkbox") with the
      /// properties the page passes in the generator's order.
      public void AddColumnProperties( string type, int cellType, bool ajax, object[] props )
      {
         string id = System.Convert.ToString(props[type == "combobox" ? 1 : 0]);
         int visible = System.Convert.ToInt32(props[type == "bitmap" ? 6 : type == "combobox" ? 9 : type == "checkbox" ? 4 : 13]);
         html.Append("<td" + (visible == 0 ? " style=\"display:none;\"" : "") + ">");
         if ( type == "bitmap" )
         {
            string url = System.Convert.ToString(props[1]), tooltip = System.Convert.ToString(props[9]);
            string content = string.IsNullOrEmpty(url) ? HttpUtility.HtmlEncode(tooltip) : "<img src=\"" + GxWebStd.Enc(url) + "\" alt=\"" + GxWebStd.Enc(tooltip) + "\"/>";
            html.Append("<span id=\"" + GxWebStd.Enc(id) + "\" title=\"" + GxWebStd.Enc(tooltip) + "\">" + Link(System.Convert.ToString(props[2]), content) + "</span>");
         }
         else if ( type == "combobox" && System.Convert.ToInt32(props[10]) != 0 )
         {
            // An enabled combo is a select of its items; a value none of them has is an option of
            // its own, so the row posts it back unchanged.
            GXCombobox combo = (GXCombobox)props[0];
            string value = System.Convert.ToString(props[2]), options = "";
            bool listed = false;
            for ( int i = 1; i <= combo.ItemCount; i++ )
            {
               bool selected = StringUtil.StrCmp(combo.getItemValue(i), value) == 0;
               listed = listed || selected;
               options += "<option value=\"" + GxWebStd.Enc(combo.getItemValue(i)) + "\"" + (selected ? " selected=\"selected\"" : "") + ">" + HttpUtility.HtmlEncode(combo.getItemText(i)) + "</option>";
            }
            if ( !listed )
               options = "<option value=\"" + GxWebStd.Enc(value) + "\" selected=\"selected\">" + HttpUtility.HtmlEncode(value) + "</option>" + options;
            html.Append("<select name=\"" + GxWebStd.Enc(id) + "\" id=\"" + GxWebStd.Enc(id) + "\">" + options + "</select>");
         }
         else if ( type == "combobox" )
         {
            GXCombobox combo = (GXCombobox)props[0];
            string value = System.Convert.ToString(props[2]), text = value;
            for ( int i = 1; i <= combo.ItemCount; i++ )
               if ( StringUtil.StrCmp(combo.getItemValue(i), value) == 0 )
                  text = combo.getItemText(i);
            html.Append("<span id=\"" + GxWebStd.Enc(id) + "\">" + HttpUtility.HtmlEncode(text) + "</span>" + Hidden(id, value));
         }
         else if ( type == "checkbox" )
         {
            string on = System.Convert.ToString(props[6]);
            html.Append("<input type=\"checkbox\" name=\"" + GxWebStd.Enc(id) + "\" id=\"" + GxWebStd.Enc(id) + "\" value=\"" + GxWebStd.Enc(on) + "\"" + (StringUtil.StrCmp(System.Convert.ToString(props[1]), on) == 0 ? " checked" : "") + (System.Convert.ToInt32(props[5]) == 0 ? " disabled" : "") + "/>");
         }
         else if ( System.Convert.ToInt32(props[14]) != 0 )
            html.Append("<input type=\"text\" name=\"" + GxWebStd.Enc(id) + "\" id=\"" + GxWebStd.Enc(id) + "\" value=\"" + GxWebStd.Enc(props[1]) + "\"/>");
         else
         {
            string shown = System.Convert.ToString(props[2]);
            html.Append("<span id=\"" + GxWebStd.Enc(id) + "\" style=\"text-align:" + GxWebStd.Enc(props[props.Length - 1]) + "\">" + Link(System.Convert.ToString(props[4]), HttpUtility.HtmlEncode(shown.Length > 0 ? shown : System.Convert.ToString(props[1]))) + "</span>" + Hidden(id, props[1]));
         }
         html.Append("</td>");
      }
   }
}
