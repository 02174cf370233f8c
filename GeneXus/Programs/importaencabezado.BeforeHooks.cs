/*
 * Three parameterless hooks on the importaencabezado partial class, for delete, complete and
 * validate, whose bodies hold only placeholder comments.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Programs.rotadrsvta;
namespace GeneXus.Programs
{
	public partial class importaencabezado : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Touches no fields and returns nothing, so calling it has no effect.
		/// </summary>
		protected void BeforeDelete1P60( )
		{
			/* Before Delete Rules */
		}
		/// <summary>
		/// Empty like its siblings; it changes no state.
		/// </summary>
		protected void BeforeComplete1P60( )
		{
			/* Before Complete Rules */
		}
		/// <summary>
		/// Performs no checks and throws nothing.
		/// </summary>
		protected void BeforeValidate1P60( )
		{
			/* Before Validate Rules */
		}
	}
}
