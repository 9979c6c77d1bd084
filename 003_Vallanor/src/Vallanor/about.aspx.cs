/*
 * Declares, with no logic of its own, the server controls that a page built on XBasePage works
 * with: a crumb control, three labels, three hyperlinks, a memo and two buttons.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.Web.ASPxEditors;

namespace Vallanor {
	public class About : XBasePage {
		protected Controls_CrumbControl		Crumb;
		protected Label						VersionLabel;
		protected Label						CopyrightLabel;
		protected HyperLink					SupportLink;
		protected HyperLink					IconLink;
		protected HyperLink					EulaLink;
		protected Label						LicenseLabel;
		protected ASPxMemo					DiagMemo;
		protected ASPxButton				ExportButton;
		protected ASPxButton				HiddenExportButton;
	}
}
