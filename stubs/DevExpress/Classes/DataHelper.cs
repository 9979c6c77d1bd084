// Stand-in for DevExpress ASPx v10.2: reading rows from a control's DataSource or DataSourceID (an
// ObjectDataSource, SqlDataSource or any IDataSource on the page) and the fields of a row.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Web.UI;

namespace DevExpress.Web.ASPxClasses.Internal {
	public static class DataHelper {
		/// <summary>Finds a data source control by ID, searching the naming containers outwards.</summary>
		public static IDataSource FindDataSource(Control owner, string dataSourceID) {
			if(string.IsNullOrEmpty(dataSourceID)) return null;
			for(Control c = owner; c != null; c = c.NamingContainer) {
				Control found = c.FindControl(dataSourceID);
				if(found is IDataSource) return (IDataSource)found;
				if(c.NamingContainer == null && c.Page != null && c != c.Page) {
					found = c.Page.FindControl(dataSourceID);
					if(found is IDataSource) return (IDataSource)found;
				}
			}
			throw new InvalidOperationException("The DataSourceID of '" + owner.ID + "' must be the ID of a data source control: '" + dataSourceID + "' was not found.");
		}
		/// <summary>A control of type T by ID: in the naming containers from the owner outwards, else anywhere on the page.</summary>
		public static T FindControl<T>(Control owner, string id) where T : Control {
			if(owner == null || string.IsNullOrEmpty(id)) return null;
			for(Control c = owner.NamingContainer; c != null; c = c.NamingContainer) { T found = c.FindControl(id) as T; if(found != null) return found; }
			return owner.Page == null ? null : FindIn<T>(owner.Page, id);
		}
		static T FindIn<T>(Control parent, string id) where T : Control {
			foreach(Control c in parent.Controls) {
				if(c is T && c.ID == id) return (T)c;
				T found = FindIn<T>(c, id);
				if(found != null) return found;
			}
			return null;
		}
		public static DataSourceView GetView(Control owner, string dataSourceID) {
			IDataSource ds = FindDataSource(owner, dataSourceID);
			return ds == null ? null : ds.GetView("");
		}
		/// <summary>Calls changed whenever the DataSourceID control's view changes (its select parameters, an edit); subscribes once a view.</summary>
		public static void ObserveView(Control owner, string dataSourceID, ref DataSourceView observed, EventHandler changed) {
			DataSourceView view = GetView(owner, dataSourceID);
			if(view == null || view == observed) return;
			observed = view;
			view.DataSourceViewChanged += changed;
		}
		/// <summary>The rows: DataSource if set, else the selected rows of the DataSourceID control.</summary>
		public static IEnumerable Select(Control owner, object dataSource, string dataSourceID) {
			if(dataSource != null) return ToEnumerable(dataSource);
			DataSourceView view = GetView(owner, dataSourceID);
			if(view == null) return new object[0];
			IEnumerable result = null;
			view.Select(DataSourceSelectArguments.Empty, data => result = data);
			return ToEnumerable(result);
		}
		public static IEnumerable ToEnumerable(object data) {
			if(data == null) return new object[0];
			if(data is DataSet) return ((DataSet)data).Tables.Count == 0 ? new object[0] : (IEnumerable)((DataSet)data).Tables[0].DefaultView;
			if(data is DataTable) return ((DataTable)data).DefaultView;
			if(data is IListSource) return ((IListSource)data).GetList();
			if(data is IEnumerable) return (IEnumerable)data;
			throw new ArgumentException("The data source must be a list, a DataSet or a DataTable.");
		}
		/// <summary>A field of a row (DataRowView, DataRow or object property); null for DBNull.</summary>
		public static object GetValue(object row, string fieldName) {
			if(row == null || string.IsNullOrEmpty(fieldName)) return null;
			object value;
			if(row is DataRowView) {
				DataRowView drv = (DataRowView)row;
				value = drv.DataView.Table.Columns.Contains(fieldName) ? drv[fieldName] : null;
			}
			else if(row is DataRow) {
				DataRow dr = (DataRow)row;
				value = dr.Table.Columns.Contains(fieldName) ? dr[fieldName] : null;
			}
			else if(row is IDictionary) value = ((IDictionary)row)[fieldName];
			else {
				PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(fieldName, true);
				value = pd == null ? null : pd.GetValue(row);
			}
			return value is DBNull ? null : value;
		}
		public static string[] GetFieldNames(object row) {
			if(row is DataRowView) {
				DataColumnCollection cols = ((DataRowView)row).DataView.Table.Columns;
				string[] names = new string[cols.Count];
				for(int i = 0; i < names.Length; i++) names[i] = cols[i].ColumnName;
				return names;
			}
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties(row);
			string[] result = new string[props.Count];
			for(int i = 0; i < result.Length; i++) result[i] = props[i].Name;
			return result;
		}
		/// <summary>Converts a posted or stored value to the type a field expects.</summary>
		public static object ConvertValue(object value, Type type) {
			if(value == null || type == null || type.IsInstanceOfType(value)) return value;
			Type t = Nullable.GetUnderlyingType(type) ?? type;
			string s = value as string;
			if(s != null && s.Length == 0 && t != typeof(string)) return null;
			if(t.IsEnum) return Enum.Parse(t, Convert.ToString(value), true);
			if(t == typeof(Guid)) return new Guid(Convert.ToString(value));
			return Convert.ChangeType(value, t, System.Globalization.CultureInfo.CurrentCulture);
		}
	}
}
