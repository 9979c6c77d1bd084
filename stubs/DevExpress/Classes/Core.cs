// Stand-in for DevExpress ASPx v10.2 (DevExpress.Web.v10.2): the base classes every ASPx control
// and settings object builds on - ASPxWebControl, property storage (StateManager, PropertiesBase),
// item collections and the marker attributes the library fragments put on their members.
// Own code written from the callers (the 014/015/021 fragments, the theme and the pages).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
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
			TrackNested(this);
		}
		protected virtual object SaveViewState() {
			object own = viewState == null ? null : ((IStateManager)viewState).SaveViewState(), nested = SaveNested(this);
			return nested == null ? own : new Triplet(NestedMark, own, nested);
		}
		protected virtual void LoadViewState(object state) {
			Triplet t = state as Triplet;
			if(t != null && NestedMark.Equals(t.First)) { LoadNested(this, t.Third); state = t.Second; }
			if(state != null) ((IStateManager)ViewState).LoadViewState(state);
		}
		/// <summary>Marks every value (and those of nested settings) to be saved: for objects made after tracking began.</summary>
		internal virtual void SetDirty() {
			ViewState.SetDirty(true);
			foreach(PropertyInfo p in StateProperties(GetType())) { StateManager m = p.GetValue(this, null) as StateManager; if(m != null) m.SetDirty(); }
		}

		#region Nested state
		// Settings objects and item lists travel in view state with their owner (a control, a
		// settings object or an item): the public properties marked PersistenceMode.InnerProperty
		// whose type is a StateManager, so what code sets or adds on the first load survives postbacks.
		internal const string NestedMark = "dxn";
		static readonly Dictionary<Type, PropertyInfo[]> stateProperties = new Dictionary<Type, PropertyInfo[]>();
		internal static PropertyInfo[] StateProperties(Type type) {
			lock(stateProperties) {
				PropertyInfo[] result;
				if(stateProperties.TryGetValue(type, out result)) return result;
				SortedDictionary<string, PropertyInfo> found = new SortedDictionary<string, PropertyInfo>(StringComparer.Ordinal);
				foreach(PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
					PersistenceModeAttribute a = (PersistenceModeAttribute)Attribute.GetCustomAttribute(p, typeof(PersistenceModeAttribute));
					PropertyInfo seen;
					if(a == null || a.Mode == PersistenceMode.Attribute || !p.CanRead || p.GetIndexParameters().Length > 0 || !typeof(StateManager).IsAssignableFrom(p.PropertyType)) continue;
					if(!found.TryGetValue(p.Name, out seen) || seen.DeclaringType.IsAssignableFrom(p.DeclaringType)) found[p.Name] = p;
				}
				result = new PropertyInfo[found.Count];
				found.Values.CopyTo(result, 0);
				return stateProperties[type] = result;
			}
		}
		static IStateManager Nested(object owner, PropertyInfo p) { return p.GetValue(owner, null) as IStateManager; }
		internal static void TrackNested(object owner) {
			foreach(PropertyInfo p in StateProperties(owner.GetType())) { IStateManager m = Nested(owner, p); if(m != null && !m.IsTrackingViewState) m.TrackViewState(); }
		}
		internal static object SaveNested(object owner) {
			PropertyInfo[] props = StateProperties(owner.GetType());
			object[] states = null;
			for(int i = 0; i < props.Length; i++) {
				IStateManager m = Nested(owner, props[i]);
				object s = m == null ? null : m.SaveViewState();
				if(s != null) (states ?? (states = new object[props.Length]))[i] = s;
			}
			return states;
		}
		internal static void LoadNested(object owner, object state) {
			PropertyInfo[] props = StateProperties(owner.GetType());
			object[] states = state as object[];
			if(states == null) return;
			for(int i = 0; i < states.Length && i < props.Length; i++) {
				IStateManager m = states[i] == null ? null : Nested(owner, props[i]);
				if(m != null) m.LoadViewState(states[i]);
			}
		}
		#endregion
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
		/// <summary>Added by code after tracking began: view state keeps its type to make it again.</summary>
		internal bool addedByCode;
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
			if(IsTrackingViewState) {
				((IStateManager)item).TrackViewState();
				item.SetDirty();
				item.addedByCode = changed = true;
			}
			OnChanged();
		}
		protected void Remove(CollectionItem item) {
			if(items.Remove(item)) {
				item.collection = null;
				changed |= IsTrackingViewState;
				OnChanged();
			}
		}
		protected int IndexOf(CollectionItem item) { return items.IndexOf(item); }
		public void RemoveAt(int index) { Remove(items[index]); }
		public void Clear() {
			foreach(CollectionItem item in items) item.collection = null;
			changed |= IsTrackingViewState;
			items.Clear();
			OnChanged();
		}
		internal int IndexOfItem(CollectionItem item) { return items.IndexOf(item); }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
		protected override void TrackViewState() {
			base.TrackViewState();
			foreach(IStateManager item in items) item.TrackViewState();
		}
		/// <summary>True once items were added or removed after tracking began: the list's length and the added items' types are saved.</summary>
		bool changed;
		internal override void SetDirty() {
			base.SetDirty();
			changed = true;
			foreach(CollectionItem item in items) { item.addedByCode = true; item.SetDirty(); }
		}
		protected override object SaveViewState() {
			object own = base.SaveViewState();
			object[] states = new object[items.Count];
			bool any = changed || own != null;
			for(int i = 0; i < items.Count; i++) {
				object s = ((IStateManager)items[i]).SaveViewState();
				if(s == null && !items[i].addedByCode) continue;
				states[i] = new Pair(items[i].addedByCode ? items[i].GetType().AssemblyQualifiedName : null, s);
				any = true;
			}
			return any ? new Triplet(own, changed ? (object)items.Count : null, states) : null;
		}
		/// <summary>Restores item values; items code added are made again (replacing one at their place), removed ones dropped from the end.</summary>
		protected override void LoadViewState(object state) {
			Triplet t = state as Triplet;
			if(t == null) { base.LoadViewState(state); return; }
			base.LoadViewState(t.First);
			if(t.Second != null) while(items.Count > (int)t.Second) RemoveAt(items.Count - 1);
			object[] states = (object[])t.Third;
			for(int i = 0; i < states.Length; i++) {
				Pair p = states[i] as Pair;
				if(p == null) continue;
				if(p.First != null) {
					CollectionItem item = (CollectionItem)Activator.CreateInstance(Type.GetType((string)p.First, true), true);
					if(i < items.Count) RemoveAt(i);
					Insert(Math.Min(i, items.Count), item);
				}
				if(p.Second != null && i < items.Count) ((IStateManager)items[i]).LoadViewState(p.Second);
			}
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
		protected override Type GetKnownType() { return typeof(T); }
		IEnumerator<T> IEnumerable<T>.GetEnumerator() {
			for(int i = 0; i < Count; i++) yield return this[i];
		}
	}
}
