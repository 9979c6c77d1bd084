/*
 * Base user control that lets derived controls raise modal-on, modal-off and validation-failed
 * events to subscribers, and keeps a record ID in view state across postbacks.
 */
using System;
using System.Web.UI;

public class CommonControl : System.Web.UI.UserControl
{
	public event System.EventHandler<ModalChangedEventArgs> ModalChanged;
	public event System.EventHandler ValidationFailed;

	protected void GoModal()
	{
		if (ModalChanged != null)
			ModalChanged(this, new ModalChangedEventArgs(true));
	}
	protected void GoFree()
	{
		if (ModalChanged != null)
			ModalChanged(this, new ModalChangedEventArgs(false));
	}
	protected void OnValidationFailed()
	{
		if (this.ValidationFailed != null)
			ValidationFailed(this, new EventArgs());
	}

	protected CommonPage ParentPage
	{
		get { return (CommonPage)this.Page; }
	}

	protected int RecordID
	{
		// Reading before any set throws, because a missing entry cannot unbox to int.
		get { return (int)ViewState["RecordID"]; }
		set { ViewState["RecordID"] = value; }
	}
}
