// Stand-in for DevExpress ASPx v10.2: ASPxTreeView (nested lists of nodes, selection by postback)
// and ASPxUploadControl (a file input whose posted files become UploadedFile objects).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;

namespace DevExpress.Web.ASPxTreeView {
	/// <summary>
	/// A tree of nodes is held in nested collections, and each node finds its parent through the
	/// collection that owns it. A node's index path joins its position at each level with "_", so
	/// "0_2" is the third child of the first root node. The tree view puts that path in its
	/// postback links. When the postback is raised, FindByIndexPath turns the path back into a
	/// node, selects it if AllowSelectNode is set, and fires NodeClick. The upload control names
	/// one file input UniqueID + "_F" + i per FileInputCount, reads the posted files back under
	/// those names, and sets the form to multipart in PreRender so the browser sends them.
	/// </summary>
	public class TreeViewImages : ImagesBase {
		public TreeViewImages() { }
		public TreeViewImages(ISkinOwner owner) : base(owner) { }
		public ImageProperties NodeLoadingPanel { get { return GetImage("tvNodeLoading"); } }
	}
	public class TreeViewStyles : StylesBase {
		public AppearanceStyle Node { get { return GetStyle("Node"); } }
		public AppearanceStyle NodeText { get { return GetStyle("NodeText"); } }
		public AppearanceStyle NodeImage { get { return GetStyle("NodeImage"); } }
	}
	public class TreeViewNodeEventArgs : EventArgs {
		public TreeViewNodeEventArgs(TreeViewNode node) { Node = node; }
		public TreeViewNode Node { get; private set; }
	}
	public delegate void TreeViewNodeEventHandler(object source, TreeViewNodeEventArgs e);

	[ParseChildren(true), PersistChildren(false)]
	public class TreeViewNode : CollectionItem {
		TreeViewNodeCollection nodes;
		ImageProperties image;
		public TreeViewNode() { }
		public TreeViewNode(string text) { Text = text; }
		public TreeViewNode(string text, string name) : this(text) { Name = name; }
		public string Text { get { return GetStringProperty("Text", ""); } set { SetStringProperty("Text", "", value); } }
		public string Name { get { return GetStringProperty("Name", ""); } set { SetStringProperty("Name", "", value); } }
		public string NavigateUrl { get { return GetStringProperty("NavigateUrl", ""); } set { SetStringProperty("NavigateUrl", "", value); } }
		public string ToolTip { get { return GetStringProperty("ToolTip", ""); } set { SetStringProperty("ToolTip", "", value); } }
		public bool Enabled { get { return GetBoolProperty("Enabled", true); } set { SetBoolProperty("Enabled", true, value); } }
		public bool Expanded { get { return GetBoolProperty("Expanded", false); } set { SetBoolProperty("Expanded", false, value); } }
		public object DataItem { get; set; }
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ImageProperties Image { get { return image ?? (image = new ImageProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TreeViewNodeCollection Nodes { get { return nodes ?? (nodes = new TreeViewNodeCollection(this)); } }
		internal bool HasNodes { get { return nodes != null && nodes.Count > 0; } }
		public TreeViewNode Parent { get { return Collection == null ? null : Collection.Owner as TreeViewNode; } }
		public ASPxTreeView TreeView { get { return OwnerControl as ASPxTreeView; } }
		internal string IndexPath { get { return Parent == null ? Index.ToString() : Parent.IndexPath + "_" + Index; } }
		public override string ToString() { return Text; }
	}
	public class TreeViewNodeCollection : Collection<TreeViewNode> {
		public TreeViewNodeCollection() { }
		public TreeViewNodeCollection(object owner) : base(owner) { }
		public TreeViewNode Add(string text) { TreeViewNode n = new TreeViewNode(text); Add(n); return n; }
		public TreeViewNode Add(string text, string name) { TreeViewNode n = new TreeViewNode(text, name); Add(n); return n; }
		/// <summary>Depth-first search of this level and every child level.</summary>
		public TreeViewNode FindByName(string name) {
			for(int i = 0; i < Count; i++) {
				if(this[i].Name == name) return this[i];
				if(this[i].HasNodes) { TreeViewNode n = this[i].Nodes.FindByName(name); if(n != null) return n; }
			}
			return null;
		}
		public TreeViewNode FindByText(string text) {
			for(int i = 0; i < Count; i++) {
				if(this[i].Text == text) return this[i];
				if(this[i].HasNodes) { TreeViewNode n = this[i].Nodes.FindByText(text); if(n != null) return n; }
			}
			return null;
		}
		internal TreeViewNode FindByIndexPath(string path) {
			TreeViewNodeCollection level = this;
			TreeViewNode node = null;
			foreach(string part in path.Split('_')) {
				int i;
				if(level == null || !int.TryParse(part, out i) || i < 0 || i >= level.Count) return null;
				node = level[i];
				level = node.HasNodes ? node.Nodes : null;
			}
			return node;
		}
	}

	/// <summary>Nodes as nested lists; a click on a node selects it (postback) and raises NodeClick.</summary>
	[ParseChildren(true), PersistChildren(false)]
	public class ASPxTreeView : ASPxWebControl, IPostBackEventHandler {
		static readonly object EventNodeClick = new object();
		TreeViewNodeCollection nodes;
		TreeViewImages images;
		TreeViewStyles styles;
		TreeViewNode selectedNode;
		public ASPxTreeView() { }
		public ASPxTreeView(ASPxWebControl owner) : base(owner) { }
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TreeViewNodeCollection Nodes { get { return nodes ?? (nodes = new TreeViewNodeCollection(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TreeViewImages Images { get { return images ?? (images = new TreeViewImages(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TreeViewStyles Styles { get { return styles ?? (styles = new TreeViewStyles()); } }
		public bool AllowSelectNode { get { return GetBoolProperty("AllowSelectNode", false); } set { SetBoolProperty("AllowSelectNode", false, value); } }
		public bool AutoPostBack { get { return GetBoolProperty("AutoPostBack", false); } set { SetBoolProperty("AutoPostBack", false, value); } }
		public TreeViewNode SelectedNode { get { return selectedNode; } set { selectedNode = value; } }
		public event TreeViewNodeEventHandler NodeClick { add { Events.AddHandler(EventNodeClick, value); } remove { Events.RemoveHandler(EventNodeClick, value); } }
		protected internal override string GetCssClassNamePrefix() { return "dxtv"; }
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
		protected override void CreateControlHierarchy() { Controls.Add(CreateList(Nodes)); }
		WebControl CreateList(TreeViewNodeCollection list) {
			WebControl ul = new WebControl(HtmlTextWriterTag.Ul);
			for(int i = 0; i < list.Count; i++) {
				TreeViewNode node = list[i];
				if(!node.Visible) continue;
				WebControl li = new WebControl(HtmlTextWriterTag.Li);
				Styles.Node.AssignToControl(li);
				if(node == selectedNode) RenderUtils.AppendDefaultDXClassName(li, GetCssClassNamePrefix("NodeSelected"));
				HyperLink link = new HyperLink { Text = HttpUtility.HtmlEncode(node.Text), ToolTip = node.ToolTip };
				Styles.NodeText.AssignToControl(link);
				if(!node.Enabled) link.Enabled = false;
				else if(!string.IsNullOrEmpty(node.NavigateUrl)) link.NavigateUrl = node.NavigateUrl;
				else if(Page != null && (AllowSelectNode || AutoPostBack)) link.NavigateUrl = Page.ClientScript.GetPostBackClientHyperlink(this, "NODE:" + node.IndexPath);
				li.Controls.Add(link);
				if(node.HasNodes) li.Controls.Add(CreateList(node.Nodes));
				ul.Controls.Add(li);
			}
			return ul;
		}
		void IPostBackEventHandler.RaisePostBackEvent(string eventArgument) {
			if(eventArgument == null || !eventArgument.StartsWith("NODE:")) return;
			TreeViewNode node = Nodes.FindByIndexPath(eventArgument.Substring(5));
			if(node == null || !node.Enabled) return;
			if(AllowSelectNode) SelectedNode = node;
			TreeViewNodeEventHandler h = (TreeViewNodeEventHandler)Events[EventNodeClick];
			if(h != null) h(this, new TreeViewNodeEventArgs(node));
		}
	}
}

namespace DevExpress.Web.ASPxUploadControl {
	/// <summary>A file posted with the form.</summary>
	public class UploadedFile {
		readonly HttpPostedFile postedFile;
		public UploadedFile(HttpPostedFile postedFile) { this.postedFile = postedFile; }
		public HttpPostedFile PostedFile { get { return postedFile; } }
		public string FileName { get { return postedFile == null ? "" : Path.GetFileName(postedFile.FileName); } }
		public long ContentLength { get { return postedFile == null ? 0 : postedFile.ContentLength; } }
		public string ContentType { get { return postedFile == null ? "" : postedFile.ContentType; } }
		public Stream FileContent { get { return postedFile == null ? Stream.Null : postedFile.InputStream; } }
		public byte[] FileBytes {
			get {
				if(postedFile == null) return new byte[0];
				byte[] bytes = new byte[postedFile.ContentLength];
				postedFile.InputStream.Position = 0;
				int read = 0;
				while(read < bytes.Length) {
					int n = postedFile.InputStream.Read(bytes, read, bytes.Length - read);
					if(n <= 0) break;
					read += n;
				}
				return bytes;
			}
		}
		/// <summary>
		/// Here a file counts as valid just when it was posted and is non-empty; no size or
		/// extension rules apply, unlike DevExpress, where IsValid also reflects the control's
		/// validation settings.
		/// </summary>
		public bool IsValid { get { return postedFile != null && postedFile.ContentLength > 0; } }
		public void SaveAs(string fileName) {
			if(postedFile == null) throw new InvalidOperationException("No file was uploaded.");
			postedFile.SaveAs(fileName);
		}
	}
	/// <summary>A file input; after a postback UploadedFiles holds what the browser sent.</summary>
	public class ASPxUploadControl : ASPxWebControl {
		public ASPxUploadControl() { }
		public ASPxUploadControl(ASPxWebControl owner) : base(owner) { }
		public int FileInputCount { get { return GetIntProperty("FileInputCount", 1); } set { SetIntProperty("FileInputCount", 1, value); } }
		public UploadedFile[] UploadedFiles {
			get {
				List<UploadedFile> files = new List<UploadedFile>();
				if(Page != null && Page.Request != null)
					for(int i = 0; i < FileInputCount; i++) {
						HttpPostedFile f = Page.Request.Files[UniqueID + "_F" + i];
						if(f != null) files.Add(new UploadedFile(f));
					}
				return files.ToArray();
			}
		}
		public bool HasFile { get { UploadedFile[] f = UploadedFiles; return f.Length > 0 && f[0].IsValid; } }
		protected internal virtual string GetErrorText(int index) { UploadedFile[] f = UploadedFiles; return index < f.Length && !f[index].IsValid ? "The file is empty." : ""; }
		protected override string GetClientObjectClassName() { return "ASPxClientUploadControl"; }
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
		protected override void OnPreRender(EventArgs e) {
			base.OnPreRender(e);
			if(Page != null && Page.Form != null) Page.Form.Enctype = "multipart/form-data";
		}
		protected override void RenderContents(HtmlTextWriter writer) {
			for(int i = 0; i < FileInputCount; i++)
				writer.Write("<input type=\"file\" name=\"" + HttpUtility.HtmlAttributeEncode(UniqueID + "_F" + i) + "\" />");
		}
	}
}
