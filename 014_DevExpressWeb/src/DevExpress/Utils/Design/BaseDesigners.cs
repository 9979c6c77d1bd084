/*
 * Builds cached smart-tag action lists for a control designer and a component designer, which work
 * the same way. The first ActionLists read calls CreateActionLists, which runs
 * RegisterActionLists, and by default that calls RegisterAboutAction. RegisterAboutAction adds the
 * list from GetAboutAction when it is not null, then passes the designer and collection to
 * DXSmartTagsHelper.CreateDefaultLinks. DXAboutActionList shows one About item that runs a
 * supplied delegate.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Reflection;
using System.Drawing.Design;
using DevExpress.Utils.Design;

namespace DevExpress.Utils.Design {
	public class BaseControlDesignerSimple : ControlDesigner {
	    #region Action Lists
        /// <summary>
        /// Stays null until the first ActionLists read; later reads return the same collection, so
        /// RegisterActionLists overrides run only once per designer.
        /// </summary>
        DesignerActionListCollection actionLists = null;
        public override DesignerActionListCollection ActionLists {
            get {
                if(actionLists == null) {
                    actionLists = CreateActionLists();
                }
                return actionLists;
            }
        }
        protected virtual DesignerActionListCollection CreateActionLists() {
            DesignerActionListCollection res = new DesignerActionListCollection();
            RegisterActionLists(res);
            return res;
        }
        /// <summary>
        /// Overrides that skip the base call also skip the About list and the default links.
        /// </summary>
        protected virtual void RegisterActionLists(DesignerActionListCollection list) {
            RegisterAboutAction(list);
        }
        protected virtual void RegisterAboutAction(DesignerActionListCollection list) {
            DXAboutActionList aboutAction = GetAboutAction();
            // Inserting at list.Count appends, so the About list comes after any lists already
            // registered.
            if(aboutAction != null) list.Insert(list.Count, aboutAction);
            DXSmartTagsHelper.CreateDefaultLinks(this, list);
        }

        /// <summary>
        /// Null by default, so no About list is added unless a subclass returns one.
        /// </summary>
        protected virtual DXAboutActionList GetAboutAction() { return null; } 
        #endregion // ActionLists
    }

	public class BaseComponentDesignerSimple : ComponentDesigner {
	    #region Action Lists
        DesignerActionListCollection actionLists = null;
        public override DesignerActionListCollection ActionLists {
            get {
                if(actionLists == null) {
                    actionLists = CreateActionLists();
                }
                return actionLists;
            }
        }
        protected virtual DesignerActionListCollection CreateActionLists() {
            DesignerActionListCollection res = new DesignerActionListCollection();
            RegisterActionLists(res);
            return res;
        }
        protected virtual void RegisterActionLists(DesignerActionListCollection list) {
            RegisterAboutAction(list);
        }
        protected virtual void RegisterAboutAction(DesignerActionListCollection list) {
            DXAboutActionList aboutAction = GetAboutAction();
            if(aboutAction != null) list.Insert(list.Count, aboutAction);
            DXSmartTagsHelper.CreateDefaultLinks(this, list);
        }
        protected virtual DXAboutActionList GetAboutAction() { return null; }
        #endregion
    }

    public class DXAboutActionList : DesignerActionList {
        /// <summary>
        /// May be null, in which case About does nothing.
        /// </summary>
        MethodInvoker aboutMethod;

        public DXAboutActionList(IComponent component, MethodInvoker aboutMethod) : base(component) {
            this.aboutMethod = aboutMethod;
        }
        public override DesignerActionItemCollection GetSortedActionItems() {
            // The first string names the method to invoke by reflection, so it must stay in step
            // with About; the item sits in the Information category and is not a designer verb.
            return new DesignerActionItemCollection {
				new DesignerActionMethodItem(this, "About", "About", "Information", false)
			};

        }
		public virtual void About() {
            if(aboutMethod != null) aboutMethod();
        }
    }
}
