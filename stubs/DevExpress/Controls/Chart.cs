// Stand-in for DevExpress XtraCharts v10.2 (WebChartControl): a chart bound to a pivot grid
// (DataSourceID names it). The pivot's row values are the arguments and each data column a series;
// it is drawn as plain SVG lines. Diagram, label and fill settings are plain storage.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxPivotGrid;

namespace DevExpress.XtraCharts {
	public class AxisLabel { public int Angle { get; set; } public bool Antialiasing { get; set; } }
	public class AxisRange { public bool SideMarginsEnabled { get; set; } }
	public class AxisBase {
		readonly AxisLabel label = new AxisLabel(); readonly AxisRange range = new AxisRange();
		public AxisLabel Label { get { return label; } }
		public AxisRange Range { get { return range; } }
		public string VisibleInPanesSerializable { get; set; }
	}
	public class AxisX : AxisBase { }
	public class AxisY : AxisBase { }
	public abstract class Diagram { }
	public class XYDiagram : Diagram {
		readonly AxisX axisX = new AxisX(); readonly AxisY axisY = new AxisY();
		public AxisX AxisX { get { return axisX; } }
		public AxisY AxisY { get { return axisY; } }
	}
	public class SolidFillOptions { }
	public class RectangleFillStyle { readonly ArrayList options = new ArrayList(); public IList OptionsSerializable { get { return options; } } }
	public class Legend { public double MaxHorizontalPercentage { get; set; } public bool Visible { get; set; } = true; }
	public class SeriesViewBase { }
	public class SplineSeriesView : SeriesViewBase { }
	public class SeriesLabelBase { readonly RectangleFillStyle fillStyle = new RectangleFillStyle(); public RectangleFillStyle FillStyle { get { return fillStyle; } } public bool LineVisible { get; set; } }
	public class PointSeriesLabel : SeriesLabelBase { }
	public class PointOptions { }
	public class SeriesBase {
		readonly ArrayList view = new ArrayList(), label = new ArrayList(), pointOptions = new ArrayList(), legendPointOptions = new ArrayList();
		public string ArgumentDataMember { get; set; }
		public string ValueDataMembersSerializable { get; set; }
		public IList ViewSerializable { get { return view; } }
		public IList LabelSerializable { get { return label; } }
		public IList PointOptionsSerializable { get { return pointOptions; } }
		public IList LegendPointOptionsSerializable { get { return legendPointOptions; } }
	}
}

namespace DevExpress.XtraCharts.Web {
	public class WebChartControl : ASPxWebControl {
		readonly ArrayList diagram = new ArrayList(); readonly RectangleFillStyle fillStyle = new RectangleFillStyle(); readonly Legend legend = new Legend(); readonly SeriesBase seriesTemplate = new SeriesBase();
		IList<string[]> data;
		public IList DiagramSerializable { get { return diagram; } }
		public RectangleFillStyle FillStyle { get { return fillStyle; } }
		public Legend Legend { get { return legend; } }
		public SeriesBase SeriesTemplate { get { return seriesTemplate; } }
		public string DataSourceID { get { return GetStringProperty("DataSourceID", ""); } set { SetStringProperty("DataSourceID", "", value); } }
		public string SeriesDataMember { get { return GetStringProperty("SeriesDataMember", ""); } set { SetStringProperty("SeriesDataMember", "", value); } }
		/// <summary>Reads the bound pivot grid's summaries again.</summary>
		public void RefreshData() {
			ASPxPivotGrid pivot = DevExpress.Web.ASPxClasses.Internal.DataHelper.FindControl<ASPxPivotGrid>(this, DataSourceID);
			data = pivot == null ? null : pivot.GetSummaryRows();
			argumentColumns = pivot == null ? 0 : pivot.RowAreaFieldCount;
		}
		int argumentColumns; // the pivot's row-area columns give the arguments, the rest are series
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
		protected override void RenderContents(HtmlTextWriter writer) {
			if(data == null) RefreshData();
			int w = Width.IsEmpty ? 600 : (int)Width.Value, h = Height.IsEmpty ? 300 : (int)Height.Value;
			writer.Write("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"" + w + "\" height=\"" + h + "\">");
			if(data != null && data.Count > 1) {
				string[] header = data[0];
				int firstValue = Math.Min(argumentColumns, header.Length);
				double max = 1;
				for(int r = 1; r < data.Count; r++) for(int c = firstValue; c < header.Length; c++) max = Math.Max(max, Number(data[r][c]));
				string[] colors = { "#1f77b4", "#ff7f0e", "#2ca02c", "#d62728", "#9467bd", "#8c564b" };
				for(int c = firstValue; c < header.Length; c++) {
					StringBuilder points = new StringBuilder();
					for(int r = 1; r < data.Count; r++) {
						double x = 40 + (w - 60) * (data.Count == 2 ? 0.5 : (r - 1) / (double)(data.Count - 2));
						double y = h - 30 - (h - 50) * Number(data[r][c]) / max;
						points.Append(x.ToString("0.#", CultureInfo.InvariantCulture) + "," + y.ToString("0.#", CultureInfo.InvariantCulture) + " ");
					}
					writer.Write("<polyline fill=\"none\" stroke=\"" + colors[(c - firstValue) % colors.Length] + "\" stroke-width=\"2\" points=\"" + points.ToString().Trim() + "\"><title>" + HttpUtility.HtmlEncode(header[c]) + "</title></polyline>");
				}
				for(int r = 1; r < data.Count; r++) {
					double x = 40 + (w - 60) * (data.Count == 2 ? 0.5 : (r - 1) / (double)(data.Count - 2));
					writer.Write("<text x=\"" + x.ToString("0.#", CultureInfo.InvariantCulture) + "\" y=\"" + (h - 10) + "\" font-size=\"10\" text-anchor=\"middle\">" + HttpUtility.HtmlEncode(string.Join(" ", data[r], 0, Math.Max(1, firstValue))) + "</text>");
				}
			}
			writer.Write("</svg>");
		}
		static double Number(string s) { double d; return double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0; }
	}
}
