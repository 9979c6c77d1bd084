/*
 * Builds an admin page in code where local resource links (description, URL and sort position) are
 * listed, edited and deleted in a DevExpress grid. OnPreInit picks the master page and theme and
 * registers BuildMainContent as the template for the master's content placeholder.
 * BuildMainContent adds a crumb control, explanatory labels, the grid and an ObjectDataSource over
 * LocalResourcesTableAdapter. The grid finds the data source by the ID string "ResourceSource", so
 * the two IDs must stay equal. The data source compares all original values, so Update and Delete
 * receive the row's old values as well as its new ones.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using Vallanor.Data.SysDataTableAdapters;
using DevExpress.Web;
using DevExpress.Web.Data;

namespace Vallanor.Admin.Settings
{
	public partial class Resources
	{
		#region Controls

		/// <summary>
		/// These fields stay null until BuildMainContent runs when the content template is
		/// instantiated.
		/// </summary>
		protected UserControl Crumb;
		protected Label DescriptionLabel;
		protected DevExpress.Web.ASPxGridView.ASPxGridView ResourceGridView;
		protected ObjectDataSource ResourceSource;
		protected Label DescriptionLabel0;

		#endregion

		#region Layout

		/// <summary>
		/// The master page and theme can only be set at PreInit or earlier, so they are set here
		/// rather than in Load.
		/// </summary>
		protected override void OnPreInit(EventArgs e)
		{
			Title = "";
			MasterPageFile = "~/MasterPage.master";
			Theme = "Aqua";
			// "MasterContentHolder" must match a ContentPlaceHolder ID in the master page for this
			// content to render.
			AddContentTemplate("MasterContentHolder", new CompiledTemplateBuilder(BuildMainContent));
			base.OnPreInit(e);
		}

		/// <summary>
		/// Controls render in the order they are added, so the crumb comes first and the refresh
		/// note comes last.
		/// </summary>
		private void BuildMainContent(Control container)
		{
			Crumb = (UserControl)LoadControl("~/Controls/CrumbControl.ascx");
			Crumb.ID = "Crumb";
			container.Controls.Add(Crumb);
			container.Controls.Add(new LiteralControl("<br />"));

			DescriptionLabel = new Label();
			DescriptionLabel.ID = "DescriptionLabel";
			DescriptionLabel.Text = "You can define links to local resources, such as program/policy documents or other web sites. These will appear within a 'Resources'  sub-menu in the 'Help' menu.";
			container.Controls.Add(DescriptionLabel);
			container.Controls.Add(new LiteralControl("<br /><br />"));

			container.Controls.Add(BuildResourceGridView());
			container.Controls.Add(BuildResourceSource());
			container.Controls.Add(new LiteralControl("<br />"));

			DescriptionLabel0 = new Label();
			DescriptionLabel0.ID = "DescriptionLabel0";
			DescriptionLabel0.CssClass = "Bold";
			DescriptionLabel0.Text = "NOTE: You may need to refresh the page to see changes in the 'Help' menu.";
			container.Controls.Add(DescriptionLabel0);
		}

		private DevExpress.Web.ASPxGridView.ASPxGridView BuildResourceGridView()
		{
			ResourceGridView = new DevExpress.Web.ASPxGridView.ASPxGridView();
			ResourceGridView.ID = "ResourceGridView";
			ResourceGridView.AutoGenerateColumns = false;
			// This must equal the ID assigned in BuildResourceSource, or the grid cannot bind.
			ResourceGridView.DataSourceID = "ResourceSource";
			// The grid identifies rows by LocalResourceID, which is the key used for edits and
			// deletes.
			ResourceGridView.KeyFieldName = "LocalResourceID";
			ResourceGridView.ClientIDMode = ClientIDMode.AutoID;

			DevExpress.Web.ASPxGridView.GridViewCommandColumn commandColumn = new DevExpress.Web.ASPxGridView.GridViewCommandColumn();
			commandColumn.ShowInCustomizationForm = true;
			commandColumn.VisibleIndex = 0;
			commandColumn.EditButton.Visible = true;
			commandColumn.DeleteButton.Visible = true;
			ResourceGridView.Columns.Add(commandColumn);

			DevExpress.Web.ASPxGridView.GridViewDataTextColumn descriptionColumn = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
			descriptionColumn.FieldName = "Description";
			descriptionColumn.ShowInCustomizationForm = true;
			descriptionColumn.VisibleIndex = 1;
			descriptionColumn.PropertiesTextEdit.MaxLength = 50;
			descriptionColumn.PropertiesTextEdit.ValidationSettings.RequiredField.IsRequired = true;
			ResourceGridView.Columns.Add(descriptionColumn);

			DevExpress.Web.ASPxGridView.GridViewDataTextColumn urlColumn = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
			urlColumn.Caption = "URL";
			urlColumn.FieldName = "Url";
			urlColumn.VisibleIndex = 2;
			// "{0}" shows the stored URL text unchanged.
			urlColumn.PropertiesTextEdit.DisplayFormatString = "{0}";
			urlColumn.PropertiesTextEdit.MaxLength = 2000;
			// The hint only appears while the editor is empty.
			urlColumn.PropertiesTextEdit.NullText = "Include protocol prefix, such as http://";
			urlColumn.PropertiesTextEdit.ValidationSettings.RequiredField.IsRequired = true;
			ResourceGridView.Columns.Add(urlColumn);

			DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn ordinalColumn = new DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn();
			ordinalColumn.Caption = "Sort Position";
			ordinalColumn.FieldName = "Ordinal";
			ordinalColumn.ShowInCustomizationForm = true;
			ordinalColumn.VisibleIndex = 3;
			ordinalColumn.PropertiesSpinEdit.DisplayFormatString = "g";
			// Sort positions are limited to at most 99 in the editor.
			ordinalColumn.PropertiesSpinEdit.MaxValue = 99;
			ordinalColumn.PropertiesSpinEdit.NumberFormat = DevExpress.Web.ASPxEditors.SpinEditNumberFormat.Custom;
			ordinalColumn.PropertiesSpinEdit.NumberType = DevExpress.Web.ASPxEditors.SpinEditNumberType.Float;
			ordinalColumn.PropertiesSpinEdit.Width = Unit.Pixel(75);
			ordinalColumn.PropertiesSpinEdit.ValidationSettings.RequiredField.IsRequired = true;
			ResourceGridView.Columns.Add(ordinalColumn);

			// Row changes are routed to this class's handlers after each grid edit.
			ResourceGridView.RowDeleted += ResourceGridView_RowDeleted;
			ResourceGridView.RowInserted += ResourceGridView_RowInserted;
			ResourceGridView.RowUpdated += ResourceGridView_RowUpdated;
			return ResourceGridView;
		}

		private ObjectDataSource BuildResourceSource()
		{
			ResourceSource = new ObjectDataSource();
			ResourceSource.ID = "ResourceSource";
			// With CompareAllValues, old values are passed under the "original_" prefix, so the
			// adapter methods must accept parameters named that way.
			ResourceSource.ConflictDetection = ConflictOptions.CompareAllValues;
			ResourceSource.DeleteMethod = "Delete";
			ResourceSource.InsertMethod = "Insert";
			ResourceSource.OldValuesParameterFormatString = "original_{0}";
			ResourceSource.SelectMethod = "GetData";
			ResourceSource.TypeName = "Vallanor.Data.SysDataTableAdapters.LocalResourcesTableAdapter";
			ResourceSource.UpdateMethod = "Update";

			// Delete gets only the four original values, key included, and no current values.
			AddOriginalParameters(ResourceSource.DeleteParameters);

			AddCurrentParameters(ResourceSource.InsertParameters);

			// Update gets the current values followed by the originals: Description, Url, Ordinal,
			// then Original_LocalResourceID, Original_Description, Original_Url and
			// Original_Ordinal, for seven in all.
			AddCurrentParameters(ResourceSource.UpdateParameters);
			AddOriginalParameters(ResourceSource.UpdateParameters);
			return ResourceSource;
		}

		/// <summary>
		/// Adds the editable fields without the key, so Insert receives only Description, Url and
		/// Ordinal.
		/// </summary>
		private static void AddCurrentParameters(ParameterCollection parameters)
		{
			parameters.Add(new Parameter("Description", TypeCode.String));
			parameters.Add(new Parameter("Url", TypeCode.String));
			parameters.Add(new Parameter("Ordinal", TypeCode.Int32));
		}

		/// <summary>
		/// Adds the key and every field as it was when loaded, for the adapter's all-values
		/// comparison.
		/// </summary>
		private static void AddOriginalParameters(ParameterCollection parameters)
		{
			parameters.Add(new Parameter("Original_LocalResourceID", TypeCode.Int32));
			parameters.Add(new Parameter("Original_Description", TypeCode.String));
			parameters.Add(new Parameter("Original_Url", TypeCode.String));
			parameters.Add(new Parameter("Original_Ordinal", TypeCode.Int32));
		}

		#endregion
    }
}
