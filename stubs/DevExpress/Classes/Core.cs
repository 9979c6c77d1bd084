// Stand-in for DevExpress ASPx v10.2 (DevExpress.Web.v10.2): the base classes every ASPx control
// and settings object builds on - ASPxWebControl, property storage (StateManager, PropertiesBase),
// item collections and the marker attributes the library fragments put on their members.
// Own code written from the callers (the 014/015/021 fragments, the theme and the pages).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses.Internal;

namespace DevExpress {
	/// <summary>Marks a property that an auto format (theme) may set.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class AutoFormatEnableAttribute : Attribute { }
	/// <summary>Marks a property that an auto format (theme) leaves alone.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class AutoFormatDisableAttribute : Attribute { }
	/// <summary>Marks a URL property whose theme value is resolved against the theme folder.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class AutoFormatUrlPropertyAttribute : Attribute { }
}

namespace DevExpress.Utils {
	public enum DefaultBoolean { True, False, Default }
	public enum FormatType { None, Numeric, DateTime, Custom }
}

namespace DevExpress.Web.ASPxClasses {
	/// <summary>Names the Visual Studio toolbox tab of a control.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ToolboxTabNameAttribute : Attribute {
		public ToolboxTabNameAttribute(string tabName) { TabName = tabName; }
		public string TabName { get; private set; }
	}

	public interface IPropertiesOwner {
		void Changed(PropertiesBase properties);
	}
	public interface ISkinOwner {
		bool IsRightToLeft();
	}
	public interface IWebControlObject { }

	public delegate object GetStateManagerObject(object owner, bool create);

	/// <summary>
	/// Keeps property values in a StateBag; a value equal to its default is removed, so only
	/// changed values travel in view state.
	/// </summary>
	public class StateManager : IStateManager {
		StateBag viewState;
		bool tracking;
		protected internal StateBag ViewState {
			get {
				if(viewState == null) {
					viewState = new StateBag();
					if(tracking) ((IStateManager)viewState).TrackViewState();
				}
				return viewState;
			}
		}
		protected internal StateBag ReadOnlyViewState { get { return ViewState; } }
		protected internal string GetStringProperty(string key, string def) { return ViewStateUtils.GetStringProperty(ViewState, key, def); }
		protected internal void SetStringProperty(string key, string def, string value) { ViewStateUtils.SetStringProperty(ViewState, key, def, value); }
		protected internal bool GetBoolProperty(string key, bool def) { return ViewStateUtils.GetBoolProperty(ViewState, key, def); }
		protected internal void SetBoolProperty(string key, bool def, bool value) { ViewStateUtils.SetBoolProperty(ViewState, key, def, value); }
		protected internal int GetIntProperty(string key, int def) { return ViewStateUtils.GetIntProperty(ViewState, key, def); }
		protected internal void SetIntProperty(string key, int def, int value) { ViewStateUtils.SetIntProperty(ViewState, key, def, value); }
		protected internal Unit GetUnitProperty(string key, Unit def) { return ViewStateUtils.GetUnitProperty(ViewState, key, def); }
		protected internal void SetUnitProperty(string key, Unit def, Unit value) { ViewStateUtils.SetUnitProperty(ViewState, key, def, value); }
		protected internal object GetEnumProperty(string key, object def) { return ViewStateUtils.GetObjectProperty(ViewState, key, def); }
		protected internal void SetEnumProperty(string key, object def, object value) { ViewStateUtils.SetObjectProperty(ViewState, key, def, value); }
		protected internal object GetObjectProperty(string key, object def) { return ViewStateUtils.GetObjectProperty(ViewState, key, def); }
		protected internal void SetObjectProperty(string key, object def, object value) { ViewStateUtils.SetObjectProperty(ViewState, key, def, value); }
		protected internal Color GetColorProperty(string key, Color def) { return (Color)ViewStateUtils.GetObjectProperty(ViewState, key, def); }
		protected internal void SetColorProperty(string key, Color def, Color value) { ViewStateUtils.SetObjectProperty(ViewState, key, def, value); }

		protected bool IsTrackingViewState { get { return tracking; } }
		bool IStateManager.IsTrackingViewState { get { return tracking; } }
		void IStateManager.TrackViewState() { TrackViewState(); }
		object IStateManager.SaveViewState() { return SaveViewState(); }
		void IStateManager.LoadViewState(object state) { LoadViewState(state); }
		protected virtual void TrackViewState() {
			tracking = true;
			if(viewState != null) ((IStateManager)viewState).TrackViewState();
		}
		protected virtual object SaveViewState() { return viewState == null ? null : ((IStateManager)viewState).SaveViewState(); }
		protected virtual void LoadViewState(object state) { if(state != null) ((IStateManager)ViewState).LoadViewState(state); }
	}

	/// <summary>
	/// A group of settings owned by a control (or by another settings object); Changed tells the
	/// owner that a value changed.
	/// </summary>
	public class PropertiesBase : StateManager {
		IPropertiesOwner owner;
		public PropertiesBase() { }
		public PropertiesBase(IPropertiesOwner owner) { this.owner = owner; }
		protected internal IPropertiesOwner Owner { get { return owner; } }
		protected void Changed() { if(owner != null) owner.Changed(this); }
		/// <summary>Copies every stored value of the source of the same type.</summary>
		public virtual void Assign(PropertiesBase source) {
			if(source == null || source == this) return;
			foreach(string key in source.ViewState.Keys)
				ViewState[key] = source.ViewState[key];
		}
		public virtual void Reset() { ViewState.Clear(); }
		public virtual bool IsEmpty { get { return ViewState.Count == 0; } }
		public override string ToString() { return ""; }
	}

	/// <summary>An element of a Collection: menu item, tab, group, column.</summary>
	public class CollectionItem : StateManager, IWebControlObject {
		internal Collection collection;
		public Collection Collection { get { return collection; } }
		public int Index { get { return collection == null ? -1 : collection.IndexOfItem(this); } }
		public virtual bool Visible {
			get { return GetBoolProperty("Visible", true); }
			set { SetBoolProperty("Visible", true, value); }
		}
		public virtual void Assign(CollectionItem source) {
			if(source == null) return;
			foreach(string key in source.ViewState.Keys)
				ViewState[key] = source.ViewState[key];
		}
		/// <summary>The control the item belongs to, found through its collection's owner chain.</summary>
		protected internal ASPxWebControl OwnerControl {
			get {
				object o = collection == null ? null : collection.Owner;
				while(o != null) {
					if(o is ASPxWebControl) return (ASPxWebControl)o;
					CollectionItem item = o as CollectionItem;
					o = item == null || item.collection == null ? null : item.collection.Owner;
				}
				return null;
			}
		}
	}

	/// <summary>
	/// Ordered list of CollectionItem objects. It is an IList so the page parser adds the items
	/// written inside the collection's tag in markup.
	/// </summary>
	public class Collection : StateManager, IList {
		readonly List<CollectionItem> items = new List<CollectionItem>();
		object owner;
		public Collection() { }
		public Collection(object owner) { this.owner = owner; }
		protected internal object Owner { get { return owner; } }
		public int Count { get { return items.Count; } }
		protected CollectionItem GetItem(int index) { return items[index]; }
		protected CollectionItem GetVisibleItem(int index) {
			int i = -1;
			foreach(CollectionItem item in items)
				if(item.Visible && ++i == index) return item;
			return null;
		}
		protected int GetVisibleItemCount() {
			int count = 0;
			foreach(CollectionItem item in items)
				if(item.Visible) count++;
			return count;
		}
		protected virtual Type GetKnownType() { return typeof(CollectionItem); }
		protected virtual void OnChanged() { }
		protected void Add(CollectionItem item) { Insert(items.Count, item); }
		protected void Insert(int index, CollectionItem item) {
			if(item == null) throw new ArgumentNullException("item");
			if(!GetKnownType().IsInstanceOfType(item))
				throw new ArgumentException("The item must be a " + GetKnownType().Name + ".");
			if(item.collection != null && item.collection != this) item.collection.Remove(item);
			item.collection = this;
			items.Insert(index, item);
			if(IsTrackingViewState) ((IStateManager)item).TrackViewState();
			OnChanged();
		}
		protected void Remove(CollectionItem item) {
			if(items.Remove(item)) {
				item.collection = null;
				OnChanged();
			}
		}
		protected int IndexOf(CollectionItem item) { return items.IndexOf(item); }
		public void RemoveAt(int index) { Remove(items[index]); }
		public void Clear() {
			foreach(CollectionItem item in items) item.collection = null;
			items.Clear();
			OnChanged();
		}
		internal int IndexOfItem(CollectionItem item) { return items.IndexOf(item); }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
		protected override void TrackViewState() {
			base.TrackViewState();
			foreach(IStateManager item in items) item.TrackViewState();
		}

		#region IList
		bool IList.IsFixedSize { get { return false; } }
		bool IList.IsReadOnly { get { return false; } }
		object IList.this[int index] { get { return items[index]; } set { items[index] = (CollectionItem)value; } }
		int IList.Add(object value) { Add((CollectionItem)value); return items.Count - 1; }
		bool IList.Contains(object value) { return items.Contains(value as CollectionItem); }
		int IList.IndexOf(object value) { return items.IndexOf(value as CollectionItem); }
		void IList.Insert(int index, object value) { Insert(index, (CollectionItem)value); }
		void IList.Remove(object value) { Remove((CollectionItem)value); }
		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return this; } }
		void ICollection.CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
		#endregion
	}

	/// <summary>Typed collection used by the stand-in's own item lists.</summary>
	public class Collection<T> : Collection, IEnumerable<T> where T : CollectionItem {
		public Collection() { }
		public Collection(object owner) : base(owner) { }
		public T this[int index] { get { return (T)GetItem(index); } }
		public void Add(T item) { base.Add(item); }
		public void Insert(int index, T item) { base.Insert(index, item); }
		public void Remove(T item) { base.Remove(item); }
		public int IndexOf(T item) { return base.IndexOf(item); }
		public bool Contains(T item) { return base.IndexOf(item) >= 0; }
		public int GetVisibleCount() { return GetVisibleItemCount(); }
		protected override Type GetKnownType() { return typeof(T); }
		IEnumerator<T> IEnumerable<T>.GetEnumerator() {
			for(int i = 0; i < Count; i++) yield return this[i];
		}
	}
}
