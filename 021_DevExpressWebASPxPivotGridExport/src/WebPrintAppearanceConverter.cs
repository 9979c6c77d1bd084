/*
 * Converts web print appearances into the printing appearance types of XtraPivotGrid. One overload
 * copies the visual settings of a single appearance object. The other reads every public property
 * of a WebPrintAppearance by reflection, converts it, and assigns the result to the target
 * property with the same name.
 */
using System;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Printing;

namespace DevExpress.Web.ASPxPivotGrid.Export {
	public class WebPrintAppearanceConverter {
		public static AppearanceObject Convert(WebPrintAppearanceObject obj) {
			AppearanceObject result = new AppearanceObject();
			result.BackColor = obj.BackColor;
			result.BackColor2 = obj.BackColor2;
			result.BorderColor = obj.BorderColor;
			result.Font = obj.Font;
			result.ForeColor = obj.ForeColor;
			result.GradientMode = obj.GradientMode;
			result.Image = obj.Image;
			return result;
		}
		public static PivotGridAppearancesPrint Convert(WebPrintAppearance app) {
			PivotGridAppearancesPrint result = new PivotGridAppearancesPrint(null); 
			Type stype = result.GetType();
			PropertyInfo[] pinfo = app.GetType().GetProperties();
			for (int i = 0; i < pinfo.Length; i++) {
				// Source properties that have no same-named property on the target are skipped.
				PropertyInfo pi = stype.GetProperty(pinfo[i].Name);
				// Each matched property must hold a WebPrintAppearanceObject on the source and an
				// AppearanceObject on the target, or the casts fail. Assign copies into the
				// target's existing object.
				if (pi != null)
					((AppearanceObject)pi.GetValue(result, null)).Assign(WebPrintAppearanceConverter.Convert((WebPrintAppearanceObject)pinfo[i].GetValue(app, null)));

			}
			return result;
		}
	}
}
