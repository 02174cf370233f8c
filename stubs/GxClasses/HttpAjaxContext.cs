// Stand-in for the generator's runtime library: the values and properties a request assigns,
// kept to answer an Ajax call as JSON.
using System.Collections.Generic;
using System.Text;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.Http
{
   public class HttpAjaxContext
   {
      Dictionary<string, string> attributes = new Dictionary<string, string>();
      Dictionary<string, string> properties = new Dictionary<string, string>();

      public void ajax_rsp_assign_attri( string prefix, bool sendAjax, string name, object value )
      {
         attributes[prefix + name] = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
      }

      public void ajax_rsp_assign_prop( string prefix, bool sendAjax, string control, string property, string value )
      {
         properties[prefix + control + "." + property] = value;
      }

      public void ajax_rsp_assign_sdt_attri( string prefix, bool sendAjax, string name, object sdt )
      {
         GxUserType value = sdt as GxUserType;
         attributes[prefix + name] = value == null ? "" : value.ToXml(false, name, "");
      }

      public void ajax_rsp_assign_grid( string name, GeneXus.WebControls.GXWebGrid grid )
      {
         attributes[name] = grid.ToJavascriptSource();
      }

      /// Marks the grid row whose values follow (null ends it); the plain pages write rows as HTML.
      public void ajax_sending_grid_row( object row )
      {
      }

      /// Marks the start and end of a component's fragment in an answer.
      public void ajax_rspStartCmp( string prefix )
      {
      }

      public void ajax_rspEndCmp( )
      {
      }

      public string ToJSonString( msglist messages )
      {
         StringBuilder sb = new StringBuilder("{\"gxValues\":{");
         Append(sb, attributes);
         sb.Append("},\"gxProps\":{");
         Append(sb, properties);
         sb.Append("},\"gxMessages\":").Append(messages.ToJavascriptSource()).Append('}');
         return sb.ToString();
      }

      static void Append( StringBuilder sb, Dictionary<string, string> values )
      {
         bool first = true;
         foreach ( KeyValuePair<string, string> kv in values )
         {
            if ( !first )
               sb.Append(',');
            first = false;
            sb.Append(GXUtil.JSonString(kv.Key)).Append(':').Append(GXUtil.JSonString(kv.Value));
         }
      }
   }
}
