// Stand-in for the generator's runtime library: a control with a list of value/description
// items (meta tags, combo boxes). Item positions are 1-based.
using System.Collections.Generic;

namespace GeneXus.WebControls
{
   public class GXWebListControl : GXWebControl
   {
      protected List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
      public string CurrentValue = "";

      public int ItemCount
      {
         get { return items.Count; }
      }

      /// An item of a value already listed takes that item's place (a page that fills its combos
      /// on every pass, as a web component does when prepared and then processed, lists each once).
      public void addItem( string value, string description, int index )
      {
         int at = items.FindIndex(i => i.Key == value);
         if ( at >= 0 )
            items[at] = new KeyValuePair<string, string>(value, description);
         else
            items.Add(new KeyValuePair<string, string>(value, description));
      }

      public string getItemValue( int index )
      {
         return index >= 1 && index <= items.Count ? items[index - 1].Key : "";
      }

      public string getItemText( int index )
      {
         return index >= 1 && index <= items.Count ? items[index - 1].Value : "";
      }

      /// The items and the current value, as the client scripts read them.
      public string ToJavascriptSource( )
      {
         System.Text.StringBuilder sb = new System.Text.StringBuilder("{\"v\":[");
         for ( int i = 0; i < items.Count; i++ )
            sb.Append(i > 0 ? "," : "").Append("[").Append(GeneXus.Utils.GXUtil.JSonString(items[i].Key)).Append(",").Append(GeneXus.Utils.GXUtil.JSonString(items[i].Value)).Append("]");
         return sb.Append("],\"s\":").Append(GeneXus.Utils.GXUtil.JSonString(CurrentValue)).Append("}").ToString();
      }

      public void removeAllItems( )
      {
         items.Clear();
      }
   }
}
