namespace ASP {
    
    
    /// <summary>
    /// admin_sys_applicationstate_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class admin_sys_applicationstate_aspx : global::Vallanor.Admin.Sys.ApplicationState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Crumb control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_crumbcontrol_ascx @__BuildControlCrumb() {
            global::ASP.controls_crumbcontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_crumbcontrol_ascx();
            this.Crumb = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Crumb";
            return @__ctrl;
        }
        
        /// <summary>
        /// DescriptionLabel control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlDescriptionLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.DescriptionLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DescriptionLabel";
            @__ctrl.Text = "This page allows you to control system availability and warn users of upcoming main" +
                "tenance.";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(70D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// StatusLabel control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlStatusLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.StatusLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "StatusLabel";
            @__ctrl.CssClass = "Bold";
            return @__ctrl;
        }
        
        /// <summary>
        /// WarnButton control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlWarnButton() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            this.WarnButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "WarnButton";
            @__ctrl.Text = "Warn Users...";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.@WarnButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.@WarnButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// OnlineButton control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlOnlineButton() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            this.OnlineButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "OnlineButton";
            @__ctrl.Text = "Go Online";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.@OnlineButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.@OnlineButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// OfflineButton control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlOfflineButton() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            this.OfflineButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "OfflineButton";
            @__ctrl.Text = "Go Offline...";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.@OfflineButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.@OfflineButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// MessageLabel control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlMessageLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.MessageLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "MessageLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// MessageButton control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlMessageButton() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            this.MessageButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "MessageButton";
            @__ctrl.Text = "Edit Message";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.@MessageButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.@MessageButton_Command);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxMenu.MenuItem @__BuildControl__control3() {
            global::DevExpress.Web.ASPxMenu.MenuItem @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxMenu.MenuItem();
            @__ctrl.Enabled = false;
            @__ctrl.Text = "Current User Activity";
            return @__ctrl;
        }
        
        /// <summary>
        /// Items property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(global::DevExpress.Web.ASPxMenu.MenuItemCollection @__ctrl) {
            global::DevExpress.Web.ASPxMenu.MenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// ItemStyle property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::DevExpress.Web.ASPxMenu.MenuItemStyle @__ctrl) {
            @__ctrl.CssClass = "Blackish";
        }
        
        /// <summary>
        /// UserHeader control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxMenu.ASPxMenu @__BuildControlUserHeader() {
            global::DevExpress.Web.ASPxMenu.ASPxMenu @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxMenu.ASPxMenu();
            this.UserHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UserHeader";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control2(@__ctrl.Items);
            this.@__BuildControl__control4(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// UserActivity control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.admin_controls_useractivitycontrol_ascx @__BuildControlUserActivity() {
            global::ASP.admin_controls_useractivitycontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.admin_controls_useractivitycontrol_ascx();
            this.UserActivity = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UserActivity";
            @__ctrl.HideFilters = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// ReadView control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View @__BuildControlReadView() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.ReadView = @__ctrl;
            @__ctrl.ID = "ReadView";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t"));
            global::ASP.controls_crumbcontrol_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlCrumb();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
			<br />
			"));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlDescriptionLabel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
			<br />
			<br />
			<br />
			<table class=""formtable"" style=""width: 100%"">
				<tr>
					<td class=""formlabel"" style=""width: 140px"">
						Current System State:</td>
					<td>
						"));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlStatusLabel();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
					</td>
					<td>
						<table cellpadding=""0"" cellspacing=""0"" style=""width: 100%"">
							<tr>
								<td style=""width: 1px"">
									"));
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlWarnButton();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlOnlineButton();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								</td>
								<td style=""width: 5px"">
									&nbsp;</td>
								<td>
									"));
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl6;
            @__ctrl6 = this.@__BuildControlOfflineButton();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								</td>
							</tr>
						</table>
					</td>
				</tr>
				<tr>
					<td class=""formlabel"">
						Status Message:</td>
					<td>
						"));
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControlMessageLabel();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td>\r\n\t\t\t\t\t\t"));
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlMessageButton();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
					</td>
				</tr>
			</table>
			<br />
			<br />
			"));
            global::DevExpress.Web.ASPxMenu.ASPxMenu @__ctrl9;
            @__ctrl9 = this.@__BuildControlUserHeader();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t<br />\r\n\t\t\t"));
            global::ASP.admin_controls_useractivitycontrol_ascx @__ctrl10;
            @__ctrl10 = this.@__BuildControlUserActivity();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// NewStatusLabel control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlNewStatusLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.NewStatusLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "NewStatusLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label1 control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.CssClass = "star";
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// MessageMemo control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxMemo @__BuildControlMessageMemo() {
            global::DevExpress.Web.ASPxEditors.ASPxMemo @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxMemo();
            this.MessageMemo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "MessageMemo";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(71D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// SaveButton control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlSaveButton() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            this.SaveButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SaveButton";
            @__ctrl.Text = "Save";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.CssFilePath = "~/App_Themes/Youthful/{0}/styles.css";
            @__ctrl.CssPostfix = "Youthful";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/Youthful/{0}/sprite.css";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.@SaveButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.@SaveButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// CancelButton control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlCancelButton() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            this.CancelButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CancelButton";
            @__ctrl.Text = "Cancel";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CausesValidation = false;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.@CancelButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.@CancelButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// EditView control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View @__BuildControlEditView() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.EditView = @__ctrl;
            @__ctrl.ID = "EditView";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
			<table class=""formtable"" style=""width: 100%"">
				<tr>
					<td class=""formlabel"" style=""width: 125px"">
						New System State:</td>
					<td>
						"));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlNewStatusLabel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
					</td>
				</tr>
				<tr>
					<td class=""formlabel"">
						"));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
						Message:</td>
					<td>
						"));
            global::DevExpress.Web.ASPxEditors.ASPxMemo @__ctrl3;
            @__ctrl3 = this.@__BuildControlMessageMemo();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
					</td>
				</tr>
				<tr>
					<td class=""formlabel"">
						&nbsp;</td>
					<td>
						<table style=""width: 100%"">
							<tr>
								<td align=""right"">
									"));
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlSaveButton();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td style=\"width: 1px\">\r\n\t\t\t\t\t\t\t\t\t"));
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlCancelButton();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								</td>
							</tr>
						</table>
					</td>
				</tr>
			</table>
		"));
            return @__ctrl;
        }
        
        /// <summary>
        /// MainMultiView control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MultiView @__BuildControlMainMultiView() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MainMultiView = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MainMultiView";
            @__ctrl.ActiveViewIndex = 0;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t"));
            global::System.Web.UI.WebControls.View @__ctrl1;
            @__ctrl1 = this.@__BuildControlReadView();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t"));
            global::System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControlEditView();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// PopupControlContentControl control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl @__BuildControl__control6() {
            global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl();
            @__ctrl.ApplyStyleSheetSkin(this);
            return @__ctrl;
        }
        
        /// <summary>
        /// ContentCollection property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(global::DevExpress.Web.ASPxClasses.ContentControlCollection @__ctrl) {
            global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// InfoPopup control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl @__BuildControlInfoPopup() {
            global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl();
            this.InfoPopup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "InfoPopup";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control5(@__ctrl.ContentCollection);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlMainContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.MultiView @__ctrl1;
            @__ctrl1 = this.@__BuildControlMainMultiView();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlInfoPopup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	<br />
	"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.admin_sys_applicationstate_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.Theme = "Aqua";
            this.InitializeCulture();
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlMainContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
			base.SetStringResourcePointer(@__stringResource, 0);
			this.@__BuildControlTree(this);
			base.AddWrappedFileDependencies(@__fileDependencies);
			this.Request.ValidateInput();
        }
        
        /// <summary>
        /// GetTypeHashCode method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1344034981;
        }
        
        /// <summary>
        /// ProcessRequest method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
		
		private static bool @__initialized;
		
		private static object @__stringResource;
		
		private static object @__fileDependencies;
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public admin_sys_applicationstate_aspx() {
			string[] dependencies;
			this.AppRelativeVirtualPath = "~/Admin/Sys/ApplicationState.aspx";
			if ((global::ASP.admin_sys_applicationstate_aspx.@__initialized == false)) {
				global::ASP.admin_sys_applicationstate_aspx.@__stringResource = this.ReadStringResource();
				dependencies = new string[7];
				dependencies[0] = "~/Admin/Sys/ApplicationState.aspx";
				dependencies[1] = "~/Admin/Controls/DemographicsControl.ascx";
				dependencies[2] = "~/Controls/AppStateControl.ascx";
				dependencies[3] = "~/Controls/LicenseStateControl.ascx";
				dependencies[4] = "~/MasterPage.master";
				dependencies[5] = "~/Admin/Controls/UserActivityControl.ascx";
				dependencies[6] = "~/Controls/CrumbControl.ascx";
				global::ASP.admin_sys_applicationstate_aspx.@__fileDependencies = ((object)(this.GetWrappedFileDependencies(dependencies)));
				global::ASP.admin_sys_applicationstate_aspx.@__initialized = true;
			}
		}
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_2p2nohw0 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_2p2nohw0 {
        
        private FastObjectFactory_app_web_2p2nohw0() {
        }
        
        /// <summary>
        /// Create_ASP_admin_sys_useractivity_aspx method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object @Create_ASP_admin_sys_useractivity_aspx() {
            return new global::ASP.admin_sys_useractivity_aspx();
        }
        
        /// <summary>
        /// Create_ASP_admin_sys_eventlog_aspx method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object @Create_ASP_admin_sys_eventlog_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Admin/Sys/EventLog.aspx", typeof(global::System.Web.UI.Page));
        }
        
        /// <summary>
        /// Create_ASP_admin_sys_licensing_aspx method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object @Create_ASP_admin_sys_licensing_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Admin/Sys/Licensing.aspx", typeof(global::System.Web.UI.Page));
        }
        
        /// <summary>
        /// Create_ASP_admin_sys_sysadmins_aspx method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object @Create_ASP_admin_sys_sysadmins_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Admin/Sys/SysAdmins.aspx", typeof(global::System.Web.UI.Page));
        }
        
        /// <summary>
        /// Create_ASP_admin_sys_alerts_aspx method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object @Create_ASP_admin_sys_alerts_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Admin/Sys/Alerts.aspx", typeof(global::System.Web.UI.Page));
        }
        
        /// <summary>
        /// Create_ASP_admin_sys_applicationstate_aspx method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object @Create_ASP_admin_sys_applicationstate_aspx() {
            return new global::ASP.admin_sys_applicationstate_aspx();
        }
    }
}
