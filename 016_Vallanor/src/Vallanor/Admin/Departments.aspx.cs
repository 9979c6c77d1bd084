/*
 * Puts the departments grid into full edit mode on every request, postbacks included.
 */
using System;
using System.Transactions;
using DevExpress.Web.ASPxGridView;
using Vallanor.Data;
using Vallanor.Data.PcyDataTableAdapters;

namespace Vallanor.Admin
{
    public partial class Departments : CommonPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            DeptGridView.ConfigureFullEdit(true);
        }
    }
}
