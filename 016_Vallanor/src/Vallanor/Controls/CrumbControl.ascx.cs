/*
 * Builds the breadcrumb trail for the current page on first load. The current page goes in as a
 * non-link titled with the host page's title, then the parent chain is walked upward, each
 * ancestor inserted at the top, so the trail reads from root to current page. Query parameters set
 * through SetParentParams are appended to the immediate parent's link only. Meeting a page already
 * in the trail throws, which stops the walk on cyclic parent links.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Vallanor.Data.SysDataTableAdapters;
using Vallanor.Data;
using static Vallanor.Data.SysData;

namespace Vallanor.Controls
{
	public partial class CrumbControl : CommonControl
	{
		private string _parentParams;

		protected void Page_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Must be called before PreRender, where the parameters are read; "?x=1" and "&amp;x=1"
		/// both end up as "?x=1".
		/// </summary>
		public void SetParentParams(string inParams)
		{
			_parentParams = inParams;
		}

		protected void CrumbList_PreRender(object sender, EventArgs e)
		{
			if (!this.IsPostBack)
			{
				var pages = new PagesDataTable();
				var page = PageManager.GetCurrentPageRow();

				// Add myself
				PagesRow row = pages.NewPagesRow();
				row.ItemArray = page.ItemArray;
				row.Title = this.ParentPage.PageTitle;
				// An empty path marks the current page as a non-link.
				row.Path = string.Empty; // make it a non-link				
				pages.AddPagesRow(row);

				// Add parents
				int parentID = -1;
				if (!page.IsParentPageIDNull())
				{
					parentID = page.ParentPageID;
				}

				while (!page.IsParentPageIDNull())
				{
					page = PageManager.GetPageRowByID(page.ParentPageID);
					// An ancestor already in the table means the parent links loop, which would
					// otherwise never end.
					if (pages.FindByPageID(page.PageID) != null)
					{
						throw new ApplicationException("Page recursion detected for page ID: " + page.ParentPageID);
					}

					row = pages.NewPagesRow();
					row.ItemArray = page.ItemArray;

					if (page.PageID == parentID && _parentParams != null)
					{
						row.Path = row.Path + "?" + _parentParams.TrimStart('?', '&');
					}

					// Add at top
					pages.Rows.InsertAt(row, 0);
				}

				this.CrumbList.DataSource = pages;
				this.CrumbList.DataBind();
			}
		}
	}
}
