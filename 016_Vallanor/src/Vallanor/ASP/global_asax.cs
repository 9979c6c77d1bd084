// The precompiled application class of Global.asax (<%@ Application Inherits="Vallanor.Global" %>),
// which the precompiled pages and controls of 002..013 name in their ApplicationInstance property.
namespace ASP
{
	[System.Runtime.CompilerServices.CompilerGlobalScope()]
	public class global_asax : global::Vallanor.Global
	{
		protected global::System.Web.Profile.DefaultProfile Profile
		{
			get { return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
		}
	}
}
