// Stand-in for DevExpress XtraCharts v10.2 (WebChartControl): a chart bound to a pivot grid
// (DataSourceID names it). The pivot's row values are the arguments and each data column a series;
// it is drawn as plain SVG lines, and by the client object's SaveToDisk as a PNG or BMP file
// (System.Drawing) on a full postback. Diagram, label and fill settings are plain storage.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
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
	public class WebChartControl : ASPxWebControl, IPostBackEventHandler {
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
		int ChartWidth { get { return Width.IsEmpty ? 600 : (int)Width.Value; } }
		int ChartHeight { get { return Height.IsEmpty ? 300 : (int)Height.Value; } }
		/// <summary>Lays the chart out: each series' colour, name and points, then each argument's x and text.</summary>
		void Draw(Action<string, string, PointF[]> series, Action<float, string> argument) {
			if(data == null) RefreshData();
			if(data == null || data.Count < 2) return;
			int w = ChartWidth, h = ChartHeight;
			string[] header = data[0];
			int firstValue = Math.Min(argumentColumns, header.Length);
			double max = 1;
			for(int r = 1; r < data.Count; r++) for(int c = firstValue; c < header.Length; c++) max = Math.Max(max, Number(data[r][c]));
			string[] colors = { "#1f77b4", "#ff7f0e", "#2ca02c", "#d62728", "#9467bd", "#8c564b" };
			Func<int, float> x = r => (float)(40 + (w - 60) * (data.Count == 2 ? 0.5 : (r - 1) / (double)(data.Count - 2)));
			for(int c = firstValue; c < header.Length; c++) {
				PointF[] points = new PointF[data.Count - 1];
				for(int r = 1; r < data.Count; r++) points[r - 1] = new PointF(x(r), (float)(h - 30 - (h - 50) * Number(data[r][c]) / max));
				series(colors[(c - firstValue) % colors.Length], header[c], points);
			}
			for(int r = 1; r < data.Count; r++) argument(x(r), string.Join(" ", data[r], 0, Math.Max(1, firstValue)));
		}
		/// <summary>
		/// The chart goes into the page as inline SVG polylines and argument texts, where
		/// DevExpress writes an img element holding a picture drawn on the server; no legend, axes,
		/// point labels or markers are drawn here, whatever the Legend, diagram and series template
		/// settings hold.
		/// </summary>
		protected override void RenderContents(HtmlTextWriter writer) {
			Func<float, string> n = v => v.ToString("0.#", CultureInfo.InvariantCulture);
			writer.Write("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"" + ChartWidth + "\" height=\"" + ChartHeight + "\">");
			Draw((color, name, points) => writer.Write("<polyline fill=\"none\" stroke=\"" + color + "\" stroke-width=\"2\" points=\"" + string.Join(" ", Array.ConvertAll(points, p => n(p.X) + "," + n(p.Y))) + "\"><title>" + HttpUtility.HtmlEncode(name) + "</title></polyline>"),
				(x, text) => writer.Write("<text x=\"" + n(x) + "\" y=\"" + (ChartHeight - 10) + "\" font-size=\"10\" text-anchor=\"middle\">" + HttpUtility.HtmlEncode(text) + "</text>"));
			writer.Write("</svg>");
		}
		/// <summary>The chart drawn as on the page, saved in the given image format.</summary>
		public void ExportToImage(Stream stream, ImageFormat format) {
			using(Bitmap bitmap = new Bitmap(ChartWidth, ChartHeight))
			using(Graphics g = Graphics.FromImage(bitmap))
			using(Font font = new Font(FontFamily.GenericSansSerif, 10, GraphicsUnit.Pixel)) {
				g.Clear(Color.White);
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				Draw((color, name, points) => { using(Pen pen = new Pen(ColorTranslator.FromHtml(color), 2)) if(points.Length > 1) g.DrawLines(pen, points); },
					(x, text) => g.DrawString(text, font, Brushes.Black, x - g.MeasureString(text, font).Width / 2, ChartHeight - 20));
				bitmap.Save(stream, format);
			}
		}
		protected override void GetCreateClientObjectScript(StringBuilder stb, string localVarName, string clientName) {
			base.GetCreateClientObjectScript(stb, localVarName, clientName);
			// A full postback, past the page's partial-update handling, so the answer can be a file.
			stb.Append(localVarName + ".SaveToDisk=function(f){var t=document.getElementById('__EVENTTARGET'),a=document.getElementById('__EVENTARGUMENT');t.value='" + UniqueID + "';a.value='EXPORT:'+f;t.form.submit();t.value=a.value='';};\n");
		}
		protected override void OnPreRender(EventArgs e) {
			base.OnPreRender(e);
			if(Page != null) Page.ClientScript.GetPostBackEventReference(this, "");
		}
		void IPostBackEventHandler.RaisePostBackEvent(string eventArgument) {
			string format = (eventArgument ?? "").StartsWith("EXPORT:") ? eventArgument.Substring(7).ToLowerInvariant() : "";
			// Only png and bmp are exported here; any other format, or an argument without the
			// EXPORT: prefix, returns with the page left to render as usual, while the SaveToDisk
			// of DevExpress also offers other formats such as jpeg.
			if(format != "png" && format != "bmp") return;
			MemoryStream image = new MemoryStream();
			ExportToImage(image, format == "png" ? ImageFormat.Png : ImageFormat.Bmp);
			HttpResponse response = Page.Response;
			response.Clear();
			response.ContentType = "image/" + format;
			response.AppendHeader("Content-Disposition", "attachment; filename=" + ID + "." + format);
			response.BinaryWrite(image.ToArray());
			response.End();
		}
		static double Number(string s) { double d; return double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0; }
	}
}
