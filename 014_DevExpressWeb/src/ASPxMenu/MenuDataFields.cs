/*
 * Holds five field-name strings, null until assigned, accessible to derived or same-assembly code.
 */
namespace DevExpress.Web.ASPxMenu {
	public class MenuDataFields {
		protected internal string navigateUrlFieldName;
		protected internal string textFieldName;
		protected internal string toolTipFieldName;
		protected internal string imageUrlFieldName;
		protected internal string nameFieldName;
	}
}
