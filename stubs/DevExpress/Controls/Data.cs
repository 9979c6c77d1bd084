// Stand-in for DevExpress v10.2 (DevExpress.Data and DevExpress.Web.Data): summary types and the
// event arguments of data editing (init new row, validate, insert, update, delete).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace DevExpress.Data {
	public enum ColumnSortOrder { None, Ascending, Descending }
	public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
	public enum CustomSummaryProcess { Start, Calculate, Finalize }
	public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
	/// <summary>
	/// One step of a custom summary: Start once, Calculate once per row (FieldValue, GetValue),
	/// Finalize once; the handler keeps its running result in TotalValue.
	/// </summary>
	public class CustomSummaryEventArgs : EventArgs {
		readonly Func<string, object> getValue;
		public CustomSummaryEventArgs(CustomSummaryProcess process, object item, object fieldValue, int rowHandle, Func<string, object> getValue, bool isTotalSummary) {
			SummaryProcess = process; Item = item; FieldValue = fieldValue; RowHandle = rowHandle; this.getValue = getValue; IsTotalSummary = isTotalSummary;
		}
		public CustomSummaryProcess SummaryProcess { get; private set; }
		public object Item { get; private set; }
		public object FieldValue { get; private set; }
		public int RowHandle { get; private set; }
		public bool IsTotalSummary { get; private set; }
		public bool IsGroupSummary { get { return !IsTotalSummary; } }
		public object TotalValue { get; set; }
		/// <summary>
		/// With no lookup passed to the constructor, GetValue gives null for every field in this
		/// stub, while DevExpress reads the named field of the current row.
		/// </summary>
		public object GetValue(string fieldName) { return getValue == null ? null : getValue(fieldName); }
	}
	public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}

namespace DevExpress.Data.PivotGrid {
	public enum PivotSummaryType { Count, Sum, Min, Max, Average, StdDev, StdDevp, Var, Varp, Custom }
}

namespace DevExpress.Data.Filtering {
	public abstract class CriteriaOperator {
		/// <summary>Keeps the text of a filter expression such as "[Active] = 1".</summary>
		public static CriteriaOperator Parse(string text) { return new TextCriteria(text); }
		/// <summary>
		/// Parse here keeps the text as given and does not parse it, so malformed text raises no
		/// error and ToString returns it unchanged, unlike DevExpress, which parses it into an
		/// operator tree and rejects bad syntax.
		/// </summary>
		class TextCriteria : CriteriaOperator {
			readonly string text;
			public TextCriteria(string text) { this.text = text; }
			public override string ToString() { return text; }
		}
	}
}

namespace DevExpress.Web.Data {
	public class ASPxStartRowEditingEventArgs : EventArgs { }
	public class ASPxDataInitNewRowEventArgs : EventArgs {
		public ASPxDataInitNewRowEventArgs(OrderedDictionary newValues) { NewValues = newValues; }
		public OrderedDictionary NewValues { get; private set; }
	}
	public class ASPxDataBaseUpdatingEventArgs : CancelEventArgs {
		public ASPxDataBaseUpdatingEventArgs(OrderedDictionary keys, OrderedDictionary oldValues, OrderedDictionary newValues) { Keys = keys; OldValues = oldValues; NewValues = newValues; }
		public OrderedDictionary Keys { get; private set; }
		public OrderedDictionary OldValues { get; private set; }
		public OrderedDictionary NewValues { get; private set; }
	}
	public class ASPxDataInsertingEventArgs : ASPxDataBaseUpdatingEventArgs {
		public ASPxDataInsertingEventArgs(OrderedDictionary newValues) : base(new OrderedDictionary(), new OrderedDictionary(), newValues) { }
	}
	public class ASPxDataUpdatingEventArgs : ASPxDataBaseUpdatingEventArgs {
		public ASPxDataUpdatingEventArgs(OrderedDictionary keys, OrderedDictionary oldValues, OrderedDictionary newValues) : base(keys, oldValues, newValues) { }
	}
	public class ASPxDataDeletingEventArgs : CancelEventArgs {
		public ASPxDataDeletingEventArgs(OrderedDictionary keys, OrderedDictionary values) { Keys = keys; Values = values; }
		public OrderedDictionary Keys { get; private set; }
		public OrderedDictionary Values { get; private set; }
	}
	public class ASPxDataBaseUpdatedEventArgs : EventArgs {
		public ASPxDataBaseUpdatedEventArgs(int affectedRecords, Exception exception) { AffectedRecords = affectedRecords; Exception = exception; }
		public int AffectedRecords { get; private set; }
		public Exception Exception { get; private set; }
		public bool ExceptionHandled { get; set; }
	}
	public class ASPxDataInsertedEventArgs : ASPxDataBaseUpdatedEventArgs {
		public ASPxDataInsertedEventArgs(int affectedRecords, Exception exception, OrderedDictionary newValues) : base(affectedRecords, exception) { NewValues = newValues; }
		public OrderedDictionary NewValues { get; private set; }
	}
	public class ASPxDataUpdatedEventArgs : ASPxDataBaseUpdatedEventArgs {
		public ASPxDataUpdatedEventArgs(int affectedRecords, Exception exception, OrderedDictionary keys, OrderedDictionary oldValues, OrderedDictionary newValues) : base(affectedRecords, exception) { Keys = keys; OldValues = oldValues; NewValues = newValues; }
		public OrderedDictionary Keys { get; private set; }
		public OrderedDictionary OldValues { get; private set; }
		public OrderedDictionary NewValues { get; private set; }
	}
	public class ASPxDataDeletedEventArgs : ASPxDataBaseUpdatedEventArgs {
		public ASPxDataDeletedEventArgs(int affectedRecords, Exception exception, OrderedDictionary keys, OrderedDictionary values) : base(affectedRecords, exception) { Keys = keys; Values = values; }
		public OrderedDictionary Keys { get; private set; }
		public OrderedDictionary Values { get; private set; }
	}
	/// <summary>Row validation: handlers put messages in Errors (per column) or RowError.</summary>
	public class ASPxDataValidationEventArgs : EventArgs {
		public ASPxDataValidationEventArgs(bool isNewRow, OrderedDictionary keys, OrderedDictionary oldValues, OrderedDictionary newValues) {
			IsNewRow = isNewRow; Keys = keys; OldValues = oldValues; NewValues = newValues;
			Errors = new Dictionary<ASPxGridView.GridViewColumn, string>();
			RowError = "";
		}
		public bool IsNewRow { get; private set; }
		public OrderedDictionary Keys { get; private set; }
		public OrderedDictionary OldValues { get; private set; }
		public OrderedDictionary NewValues { get; private set; }
		public Dictionary<ASPxGridView.GridViewColumn, string> Errors { get; private set; }
		public string RowError { get; set; }
		public bool HasErrors { get { return Errors.Count > 0 || !string.IsNullOrEmpty(RowError); } }
	}
	public delegate void ASPxDataInitNewRowEventHandler(object sender, ASPxDataInitNewRowEventArgs e);
	public delegate void ASPxStartRowEditingEventHandler(object sender, ASPxStartRowEditingEventArgs e);
	public delegate void ASPxDataInsertingEventHandler(object sender, ASPxDataInsertingEventArgs e);
	public delegate void ASPxDataUpdatingEventHandler(object sender, ASPxDataUpdatingEventArgs e);
	public delegate void ASPxDataDeletingEventHandler(object sender, ASPxDataDeletingEventArgs e);
	public delegate void ASPxDataInsertedEventHandler(object sender, ASPxDataInsertedEventArgs e);
	public delegate void ASPxDataUpdatedEventHandler(object sender, ASPxDataUpdatedEventArgs e);
	public delegate void ASPxDataDeletedEventHandler(object sender, ASPxDataDeletedEventArgs e);
	public delegate void ASPxDataValidationEventHandler(object sender, ASPxDataValidationEventArgs e);
}
