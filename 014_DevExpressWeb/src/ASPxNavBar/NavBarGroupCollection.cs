/*
 * Holds the NavBarGroup objects of an ASPxNavBar, wrapping the base Collection with group-typed
 * access, Add overloads, lookup by name or text, and bulk expand or collapse. The Add overloads
 * that take strings build a new group and pass it to the single Add(NavBarGroup). When the base
 * calls OnChanged, the owning navbar is told through GroupsChanged if an owner is set.
 */
using System;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;
namespace DevExpress.Web.ASPxNavBar {
	public class NavBarGroupCollection : Collection {
		[System.ComponentModel.DescriptionAttribute("Provides indexed access to individual groups within the NavBarGroupCollection.")]
		public new NavBarGroup this[int index] {
			// The as cast yields null rather than throwing when the stored item is not a
			// NavBarGroup.
			get { return GetItem(index) as NavBarGroup; }
		}
		public NavBarGroup GetVisibleGroup(int index) {
			return GetVisibleItem(index) as NavBarGroup;
		}
		public int GetVisibleGroupCount() {
			return GetVisibleItemCount();
		}
		/// <summary>
		/// This is null for a collection built with the parameterless constructor or one whose
		/// owner is not an ASPxNavBar.
		/// </summary>
		protected internal ASPxNavBar NavBar { get { return Owner as ASPxNavBar; } }
		public NavBarGroupCollection() : base() { }
		public NavBarGroupCollection(ASPxNavBar navBar)
			: base(navBar) {
		}
		public void Add(NavBarGroup group) {
			base.Add(group);
		}
		public NavBarGroup Add() {
			NavBarGroup group = new NavBarGroup();
			Add(group);
			return group;
		}
		public NavBarGroup Add(string text) {
			// The shorter overloads fill missing arguments with String.Empty, so Add("Mail")
			// creates a group with text "Mail" and an empty name, image, URL and target.
			return Add(text, String.Empty, String.Empty, String.Empty, String.Empty);
		}
		public NavBarGroup Add(string text, string name) {
			return Add(text, name, String.Empty, String.Empty, String.Empty);
		}
		public NavBarGroup Add(string text, string name, string imageUrl) {
			return Add(text, name, imageUrl, String.Empty, String.Empty);
		}
		public NavBarGroup Add(string text, string name, string imageUrl, string navigateUrl) {
			return Add(text, name, imageUrl, navigateUrl, String.Empty);
		}
		public NavBarGroup Add(string text, string name, string imageUrl, string navigateUrl, string target) {
			NavBarGroup group =
				new NavBarGroup(text, name, imageUrl, navigateUrl, target);
			Add(group);
			return group;
		}
		public NavBarGroup FindByName(string name) {
			int index = IndexOfName(name);
			if(index == -1)
				return null;
			return this[index];
		}
		public NavBarGroup FindByText(string text) {
			int index = IndexOfText(text);
			if(index == -1)
				return null;
			return this[index];
		}
		public int IndexOf(NavBarGroup group) {
			return base.IndexOf(group);
		}
		public int IndexOfName(string name) {
			for(int i = 0; i < Count; i++) {
				// String Equals is case-sensitive and ordinal, and the first match wins, so
				// duplicate names resolve to the lowest index.
				if(this[i].Name.Equals(name))
					return i;
			}
			return -1;
		}
		public int IndexOfText(string text) {
			for(int i = 0; i < Count; i++) {
				// The == operator compares string values, so a null argument matches a group whose
				// Text is null.
				if(this[i].Text == text)
					return i;
			}
			return -1;
		}
		public void Insert(int index, NavBarGroup group) {
			base.Insert(index, group);
		}
		public void Remove(NavBarGroup group) {
			base.Remove(group);
		}
		public void CollapseAll(NavBarGroup exceptGroup) {
			for(int i = 0; i < Count; i++) {
				// This is a reference comparison, so passing null collapses every group, which the
				// parameterless overload relies on.
				if(this[i] != exceptGroup) this[i].Expanded = false;
			}
		}
		public void CollapseAll() {
			CollapseAll(null);
		}
		public void ExpandAll() {
			for(int i = 0; i < Count; i++) {
				this[i].Expanded = true;
			}
		}
		/// <summary>
		/// Reports NavBarGroup as the item type to the base collection.
		/// </summary>
		protected override Type GetKnownType() {
			return typeof(NavBarGroup);
		}
		protected override void OnChanged() {
			// With no owning navbar, changes raise no notification.
			if(NavBar != null)
				NavBar.GroupsChanged();
		}
	}
}
