// Stand-in for DevExpress v10.2 (DevExpress.Utils, DevExpress.XtraPivotGrid): the print options
// and appearance objects the pivot grid exporter (021 fragment) converts between.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils;

namespace DevExpress.Utils.Serializing {
	public enum XtraSerializationVisibility { Hidden, Visible, Content, Collection, Reference, SimpleCollection, NameCollection }
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class XtraSerializablePropertyAttribute : Attribute {
		public XtraSerializablePropertyAttribute() : this(XtraSerializationVisibility.Visible) { }
		public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility) { Visibility = visibility; }
		public XtraSerializationVisibility Visibility { get; private set; }
	}
}

namespace DevExpress.Utils {
	/// <summary>Colours, font and image of one printed element.</summary>
	public class AppearanceObject {
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public Color BorderColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font { get; set; }
		public LinearGradientMode GradientMode { get; set; }
		public Image Image { get; set; }
		/// <summary>
		/// Assign copies only these seven values. DevExpress's AppearanceObject also holds Options
		/// flags (UseBackColor and the like) and TextOptions, and copies them too; this stub has
		/// neither.
		/// </summary>
		public virtual void Assign(AppearanceObject source) {
			if(source == null) return;
			BackColor = source.BackColor; BackColor2 = source.BackColor2; BorderColor = source.BorderColor;
			ForeColor = source.ForeColor; Font = source.Font; GradientMode = source.GradientMode; Image = source.Image;
		}
	}
}

namespace DevExpress.XtraPivotGrid {
	public class PivotGridPageSettings {
		public bool Landscape { get; set; }
		public System.Drawing.Printing.PaperKind PaperKind { get; set; }
		public System.Drawing.Printing.Margins Margins { get; set; }
		public bool IsEmpty { get { return !Landscape && PaperKind == System.Drawing.Printing.PaperKind.Custom && Margins == null; } }
		public void Reset() { Landscape = false; PaperKind = System.Drawing.Printing.PaperKind.Custom; Margins = null; }
	}
	public class PivotGridOptionsPrint {
		readonly EventHandler optionsChanged;
		bool usePrintAppearance;
		readonly PivotGridPageSettings pageSettings = new PivotGridPageSettings();
		public PivotGridOptionsPrint(EventHandler optionsChanged) { this.optionsChanged = optionsChanged; }
		protected void OnChanged() { if(optionsChanged != null) optionsChanged(this, EventArgs.Empty); }
		public virtual bool UsePrintAppearance { get { return usePrintAppearance; } set { if(usePrintAppearance != value) { usePrintAppearance = value; OnChanged(); } } }
		public virtual PivotGridPageSettings PageSettings { get { return pageSettings; } }
	}
	/// <summary>The printed elements of a pivot grid; names match WebPrintAppearance's.</summary>
	public class PivotGridAppearancesPrint {
		public PivotGridAppearancesPrint(object owner) { }
		public AppearanceObject Cell { get; } = new AppearanceObject();
		public AppearanceObject FieldHeader { get; } = new AppearanceObject();
		public AppearanceObject FieldValue { get; } = new AppearanceObject();
		public AppearanceObject FieldValueTotal { get; } = new AppearanceObject();
		public AppearanceObject FieldValueGrandTotal { get; } = new AppearanceObject();
		public AppearanceObject TotalCell { get; } = new AppearanceObject();
		public AppearanceObject GrandTotalCell { get; } = new AppearanceObject();
		public AppearanceObject Lines { get; } = new AppearanceObject();
	}
}

namespace DevExpress.Web.ASPxPivotGrid {
	public class WebPrintAppearanceObject {
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public Color BorderColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font { get; set; }
		public LinearGradientMode GradientMode { get; set; }
		public Image Image { get; set; }
	}
	public class WebPrintAppearance {
		public WebPrintAppearanceObject Cell { get; } = new WebPrintAppearanceObject();
		public WebPrintAppearanceObject FieldHeader { get; } = new WebPrintAppearanceObject();
		public WebPrintAppearanceObject FieldValue { get; } = new WebPrintAppearanceObject();
		public WebPrintAppearanceObject FieldValueTotal { get; } = new WebPrintAppearanceObject();
		public WebPrintAppearanceObject FieldValueGrandTotal { get; } = new WebPrintAppearanceObject();
		public WebPrintAppearanceObject TotalCell { get; } = new WebPrintAppearanceObject();
		public WebPrintAppearanceObject GrandTotalCell { get; } = new WebPrintAppearanceObject();
		public WebPrintAppearanceObject Lines { get; } = new WebPrintAppearanceObject();
	}
}
