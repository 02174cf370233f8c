/*
 * Serves one request for the page. Objects are created and initialized only on first use, then
 * environment and transaction setup run before the master page is loaded by name and executed, and
 * cleanup follows.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The page's run: the request's parameters, then the master page runs the page.
	/// </summary>
	public partial class importacionquadarendet : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// A web error or an ajax call skips loading and running the master page entirely.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("k2bwwmasterpage3", "GeneXus.Programs.k2bwwmasterpage3", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				MasterPageObj.webExecute() ;
			}
			cleanup();
		}
	}
}
