/*
 * Defines the image settings for the news control. Two images are looked up by the constant names
 * below, exposed as designer-persisted properties, and registered in the base image list.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.ComponentModel;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;

namespace DevExpress.Web.ASPxNewsControl {
	public class NewsControlImages : ImagesBase {
		/// <summary>
		/// Each property and its PopulateImageInfoList entry use the same constant, so renaming one
		/// changes both the lookup key and the registration.
		/// </summary>
		public const string
			BackToTopImageName = "ncBackToTop",
			ItemImageName = "ncItem";
		public NewsControlImages(ASPxNewsControl newsControl)
			: base(newsControl) {
		}
		[PersistenceMode(PersistenceMode.InnerProperty), Description("For internal use only."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
		public ImageProperties BackToTop { get { return GetImage(BackToTopImageName); } }
		[PersistenceMode(PersistenceMode.InnerProperty), Description("For internal use only."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
		public ImageProperties Item { get { return GetImage(ItemImageName); } }
		protected override void PopulateImageInfoList(List<ImageInfo> list) {
			// Base entries are added first, so the two news-control entries follow them in the
			// list.
			base.PopulateImageInfoList(list);
			list.Add(new ImageInfo(BackToTopImageName, ImageFlags.HasNoResourceImage));
			list.Add(new ImageInfo(ItemImageName, ImageFlags.HasNoResourceImage));
		}
	}
}
