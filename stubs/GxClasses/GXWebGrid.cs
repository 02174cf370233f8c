// Stand-in for the generator's runtime library: a page's grid. The plain pages have no client
// scripts to draw a grid from its data, so the grid is always written as an HTML table (wrapped):
// the page writes its header, each added row is written as a table row, the page closes it.
using System.Collections.Generic;
using System.Linq;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public class GXWebGrid
   {
      readonly IGxContext context;
      public int PageSize;

      public GXWebGrid( IGxContext context )
      {
         this.context = context;
      }

      public void SetWrapped( int wrapped )
      {
      }

      public int GetWrapped( )
      {
         return 1;
      }

      readonly Dictionary<string, string> properties = new Dictionary<string, string>();
      readonly List<GXWebColumn> columns = new List<GXWebColumn>();

      /// The grid's and its columns' properties, for a page that hands its grid to client scripts.
      public void AddObjectProperty( string name, string value )
      {
         properties[name] = value;
      }

      public void AddColumnProperties( GXWebColumn column )
      {
         columns.Add(column);
      }

      public void Clear( )
      {
         properties.Clear();
         columns.Clear();
      }

      public string ToJavascriptSource( )
      {
         return "{" + string.Join(",", properties.Select(p => Pair(p.Key, p.Value))) + ",\"Columns\":[" +
                string.Join(",", columns.Select(c => "{" + string.Join(",", c.Properties.Select(p => Pair(p.Key, p.Value))) + "}")) + "]}";
      }

      /// The rows are written as HTML here, so no row values travel hidden.
      public string GridValuesHidden( )
      {
         return "[]";
      }

      static string Pair( string name, string value )
      {
         return "\"" + GXUtil.EncodeJSConstant(name) + "\":\"" + GXUtil.EncodeJSConstant(value) + "\"";
      }

      public void AddRow( GXWebRow row )
      {
         context.WriteHtmlTextNl("<tr>" + row.Html + "</tr>");
      }
   }
}
