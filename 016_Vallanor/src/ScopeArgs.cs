/*
 * Holds an employee-scope selection and copies each field, as a string, into the matching select
 * parameter of an ObjectDataSource.
 */
using System.Web.UI.WebControls;

public struct ScopeArgs
{
	public int ScopeID;
	public int EmployeeID;
	public int RecordID;
	public bool ActiveOnly;
	public bool IncludeMeWithReports;
	public bool ReportingGroupMembersOnly;

	public void Bind(ObjectDataSource inSource)
	{
		// Each parameter name used here has to be declared on the data source; bools are written
		// as "True" or "False".
		inSource.SelectParameters["ScopeID"].DefaultValue = this.ScopeID.ToString();
		inSource.SelectParameters["EmployeeID"].DefaultValue = this.EmployeeID.ToString();
		inSource.SelectParameters["RecordID"].DefaultValue = this.RecordID.ToString();
		inSource.SelectParameters["ActiveOnly"].DefaultValue = this.ActiveOnly.ToString();
		inSource.SelectParameters["IncludeMeWithReports"].DefaultValue = this.IncludeMeWithReports.ToString();
		inSource.SelectParameters["ReportingGroupMembersOnly"].DefaultValue = this.ReportingGroupMembersOnly.ToString();
	}
}
