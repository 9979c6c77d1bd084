namespace ASP {
    public class admin_controls_demographicscontrol_ascx : Vallanor.Admin.Controls.DemographicsControl {
        private static bool __initialized;
        private static object __stringResource;
        [System.Diagnostics.DebuggerNonUserCode()]
        public admin_controls_demographicscontrol_ascx() {
            this.AppRelativeVirtualPath = "~/Admin/Controls/DemographicsControl.ascx";
            if ((admin_controls_demographicscontrol_ascx.__initialized == false)) {
                admin_controls_demographicscontrol_ascx.__stringResource = this.ReadStringResource();
                admin_controls_demographicscontrol_ascx.__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlEditButton() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.EditButton = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EditButton";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Edit"));
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.EditButton_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.EditButton_Command);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlHistoryButton() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.HistoryButton = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "HistoryButton";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("View History"));
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.HistoryButton_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.HistoryButton_Command);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlEffectiveLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.EffectiveLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EffectiveLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlHomePhoneLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.HomePhoneLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "HomePhoneLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlMobilePhoneLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.MobilePhoneLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MobilePhoneLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlHomeEmailLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.HomeEmailLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "HomeEmailLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlGeneralReadPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.GeneralReadPanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GeneralReadPanel";
            __ctrl.GroupingText = "General";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t<table class=\"grouptable\">\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\" style=\"width: 125px\">\r\n\t" +
                        "\t\t\t\t\t\t\t\tEffective Date:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control2 = this.__BuildControlEffectiveLabel();
            __parser.AddParsedSubObject(__control2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\">" +
                        "\r\n\t\t\t\t\t\t\t\t\tHome Phone:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class=\"formvalue\">\r\n" +
                        "\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control3 = this.__BuildControlHomePhoneLabel();
            __parser.AddParsedSubObject(__control3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\">" +
                        "\r\n\t\t\t\t\t\t\t\t\tMobile Phone:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class=\"formvalue\">\r\n" +
                        "\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control4 = this.__BuildControlMobilePhoneLabel();
            __parser.AddParsedSubObject(__control4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\">" +
                        "\r\n\t\t\t\t\t\t\t\t\tHome Email:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class=\"formvalue\">\r\n" +
                        "\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control5 = this.__BuildControlHomeEmailLabel();
            __parser.AddParsedSubObject(__control5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlENameLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.ENameLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ENameLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlERelationshipLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.ERelationshipLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ERelationshipLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlEMobilePhoneLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.EMobilePhoneLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EMobilePhoneLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlEWorkPhoneLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.EWorkPhoneLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EWorkPhoneLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlEHomePhoneLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.EHomePhoneLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EHomePhoneLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlEmergencyReadPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.EmergencyReadPanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EmergencyReadPanel";
            __ctrl.GroupingText = "Emergency";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t<table class=\"grouptable\" style=\"width: 100%\">\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td" +
                        " class=\"formlabel\" style=\"width: 125px\">\r\n\t\t\t\t\t\t\t\t\tName:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t" +
                        "<td class=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control6 = this.__BuildControlENameLabel();
            __parser.AddParsedSubObject(__control6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cl" +
                        "ass=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tRelationship:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class" +
                        "=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control7 = this.__BuildControlERelationshipLabel();
            __parser.AddParsedSubObject(__control7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cl" +
                        "ass=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tMobile Phone:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class" +
                        "=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control8 = this.__BuildControlEMobilePhoneLabel();
            __parser.AddParsedSubObject(__control8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cl" +
                        "ass=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tWork Phone:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class" +
                        "=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control9 = this.__BuildControlEWorkPhoneLabel();
            __parser.AddParsedSubObject(__control9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cl" +
                        "ass=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tHome Phone:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class" +
                        "=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control10 = this.__BuildControlEHomePhoneLabel();
            __parser.AddParsedSubObject(__control10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlPStreetLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.PStreetLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "PStreetLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlPCityLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.PCityLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "PCityLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlPStateLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.PStateLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "PStateLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlPZipLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.PZipLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "PZipLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlPCountryLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.PCountryLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "PCountryLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPhysicalReadPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.PhysicalReadPanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "PhysicalReadPanel";
            __ctrl.GroupingText = "Physical Address";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t<table class=\"grouptable\" style=\"width: 100%\">\r\n\t\t\t\t\t\t\t<tr>\r\n\t" +
                        "\t\t\t\t\t\t\t\t<td class=\"formlabel\" style=\"width: 125px\">\r\n\t\t\t\t\t\t\t\t\tStreet Address:" +
                        "\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control11 = this.__BuildControlPStreetLabel();
            __parser.AddParsedSubObject(__control11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cl" +
                        "ass=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tCity:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class=\"formvalue\">" +
                        "\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control12 = this.__BuildControlPCityLabel();
            __parser.AddParsedSubObject(__control12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cl" +
                        "ass=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tState/Province:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td cl" +
                        "ass=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control13 = this.__BuildControlPStateLabel();
            __parser.AddParsedSubObject(__control13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cl" +
                        "ass=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tZip/Postal Code:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td cl" +
                        "ass=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control14 = this.__BuildControlPZipLabel();
            __parser.AddParsedSubObject(__control14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cl" +
                        "ass=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tCountry:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class=" +
                        "\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control15 = this.__BuildControlPCountryLabel();
            __parser.AddParsedSubObject(__control15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlMailingReadSameView() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.MailingReadSameView = __ctrl;
            __ctrl.ID = "MailingReadSameView";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t<table class=\"grouptable\" style=\"width: 100%\">\r\n\t\t\t\t\t\t\t\t\t<t" +
                        "r>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t\t\tSame as physical\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t" +
                        "\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlMStreetLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.MStreetLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MStreetLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlMCityLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.MCityLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MCityLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlMStateLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.MStateLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MStateLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlMZipLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.MZipLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MZipLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlMCountryLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.MCountryLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MCountryLabel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlMailingReadAddressView() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.MailingReadAddressView = __ctrl;
            __ctrl.ID = "MailingReadAddressView";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t<table class=\"grouptable\" style=\"width: 100%\">\r\n\t\t\t\t\t\t\t\t\t<t" +
                        "r>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"formlabel\" style=\"width: 125px\">\r\n\t\t\t\t\t\t\t\t\t\t\tStreet Add" +
                        "ress:\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control16 = this.__BuildControlMStreetLabel();
            __parser.AddParsedSubObject(__control16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t" +
                        "\t<td class=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\t\t\tCity:\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t" +
                        "\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control17 = this.__BuildControlMCityLabel();
            __parser.AddParsedSubObject(__control17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t" +
                        "\t<td class=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\t\t\tState/Province:\r\n\t\t\t\t\t\t\t\t\t\t</td>" +
                        "\r\n\t\t\t\t\t\t\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control18 = this.__BuildControlMStateLabel();
            __parser.AddParsedSubObject(__control18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t" +
                        "\t<td class=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\t\t\tZip/Postal Code:\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t" +
                        "\t\t\t\t\t\t\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control19 = this.__BuildControlMZipLabel();
            __parser.AddParsedSubObject(__control19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t" +
                        "\t<td class=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\t\t\tCountry:\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t" +
                        "\t\t\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control20 = this.__BuildControlMCountryLabel();
            __parser.AddParsedSubObject(__control20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView __BuildControlMailingReadMultiView() {
            System.Web.UI.WebControls.MultiView __ctrl;
            __ctrl = new System.Web.UI.WebControls.MultiView();
            this.MailingReadMultiView = __ctrl;
            __ctrl.ID = "MailingReadMultiView";
            __ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.View __control21 = this.__BuildControlMailingReadSameView();
            __parser.AddParsedSubObject(__control21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.View __control22 = this.__BuildControlMailingReadAddressView();
            __parser.AddParsedSubObject(__control22);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlMailingReadPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.MailingReadPanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MailingReadPanel";
            __ctrl.GroupingText = "Mailing Address";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            System.Web.UI.WebControls.MultiView __control23 = this.__BuildControlMailingReadMultiView();
            __parser.AddParsedSubObject(__control23);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlReadView() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.ReadView = __ctrl;
            __ctrl.ID = "ReadView";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<table class=\"formtable\" style=\"height: 25px; width: 100%\">\r\n\t\t\t<tr>\r\n\t" +
                        "\t\t\t\t<td>\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton __control24 = this.__BuildControlEditButton();
            __parser.AddParsedSubObject(__control24);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t&nbsp;\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton __control25 = this.__BuildControlHistoryButton();
            __parser.AddParsedSubObject(__control25);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t</table>\r\n\t\t<table class=\"formtable\" style=\"wi" +
                        "dth: 100%\">\r\n\t\t\t<tr>\r\n\t\t\t\t<td style=\"width: 50%\">\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.Panel __control26 = this.__BuildControlGeneralReadPanel();
            __parser.AddParsedSubObject(__control26);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.Panel __control27 = this.__BuildControlEmergencyReadPanel();
            __parser.AddParsedSubObject(__control27);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t\t<td style=\"width: 50%\">\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.Panel __control28 = this.__BuildControlPhysicalReadPanel();
            __parser.AddParsedSubObject(__control28);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.Panel __control29 = this.__BuildControlMailingReadPanel();
            __parser.AddParsedSubObject(__control29);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t</table>\r\n\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label1";
            __ctrl.CssClass = "star";
            __ctrl.Text = "*";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxDateEdit __BuildControlEffectiveDateEdit() {
            DevExpress.Web.ASPxEditors.ASPxDateEdit __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxDateEdit();
            this.EffectiveDateEdit = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EffectiveDateEdit";
            __ctrl.AllowNull = false;
            __ctrl.ToolTip = "Increasing the effective date will save a new historical record";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlHomePhoneBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.HomePhoneBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "HomePhoneBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlMobilePhoneBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.MobilePhoneBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MobilePhoneBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlHomeEmailBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.HomeEmailBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "HomeEmailBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlGeneralEditPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.GeneralEditPanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GeneralEditPanel";
            __ctrl.GroupingText = "General";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t<table class=\"grouptable\" style=\"width: 100%\">\r\n\t\t\t\t\t\t\t<tr>" +
                        "\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\" style=\"width: 125px\">\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __control30 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__control30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\tEffective Date:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t" +
                        "\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxDateEdit __control31 = this.__BuildControlEffectiveDateEdit();
            __parser.AddParsedSubObject(__control31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td clas" +
                        "s=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tHome Phone:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control32 = this.__BuildControlHomePhoneBox();
            __parser.AddParsedSubObject(__control32);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td clas" +
                        "s=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tMobile Phone:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t" +
                        "\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control33 = this.__BuildControlMobilePhoneBox();
            __parser.AddParsedSubObject(__control33);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td clas" +
                        "s=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tHome Email:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t" +
                        ""));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control34 = this.__BuildControlHomeEmailBox();
            __parser.AddParsedSubObject(__control34);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlENameBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.ENameBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ENameBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlERelationshipBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.ERelationshipBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ERelationshipBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlEMobilePhoneBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.EMobilePhoneBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EMobilePhoneBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlEWorkPhoneBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.EWorkPhoneBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EWorkPhoneBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlEHomePhoneBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.EHomePhoneBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EHomePhoneBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlEmergencyEditPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.EmergencyEditPanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EmergencyEditPanel";
            __ctrl.GroupingText = "Emergency";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t<table class=\"grouptable\" style=\"width: 100%\">\r\n\t\t\t\t\t\t\t<tr>" +
                        "\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\" style=\"width: 125px\">\r\n\t\t\t\t\t\t\t\t\tName:\r\n\t\t\t\t\t\t\t\t</td>" +
                        "\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control35 = this.__BuildControlENameBox();
            __parser.AddParsedSubObject(__control35);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cla" +
                        "ss=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tRelationship:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t" +
                        "\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control36 = this.__BuildControlERelationshipBox();
            __parser.AddParsedSubObject(__control36);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cla" +
                        "ss=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tMobile Phone:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t" +
                        "\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control37 = this.__BuildControlEMobilePhoneBox();
            __parser.AddParsedSubObject(__control37);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cla" +
                        "ss=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tWork Phone:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t" +
                        "\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control38 = this.__BuildControlEWorkPhoneBox();
            __parser.AddParsedSubObject(__control38);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cla" +
                        "ss=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tHome Phone:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t" +
                        "\t\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control39 = this.__BuildControlEHomePhoneBox();
            __parser.AddParsedSubObject(__control39);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxMemo __BuildControlPStreetBox() {
            DevExpress.Web.ASPxEditors.ASPxMemo __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxMemo();
            this.PStreetBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "PStreetBox";
            __ctrl.Height = System.Web.UI.WebControls.Unit.Parse("71px");
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlPCityBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.PCityBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "PCityBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlPStateBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.PStateBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "PStateBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlPZipBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.PZipBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "PZipBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlPCountryBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.PCountryBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "PCountryBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPhysicalEditPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.PhysicalEditPanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "PhysicalEditPanel";
            __ctrl.GroupingText = "Physical Address";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t<table class=\"grouptable\" style=\"width: 100%\">\r\n\t\t\t\t\t\t\t<tr>" +
                        "\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\" style=\"width: 125px\">\r\n\t\t\t\t\t\t\t\t\tStreet Address:" +
                        "\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxMemo __control40 = this.__BuildControlPStreetBox();
            __parser.AddParsedSubObject(__control40);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cla" +
                        "ss=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tCity:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t" +
                        "\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control41 = this.__BuildControlPCityBox();
            __parser.AddParsedSubObject(__control41);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cla" +
                        "ss=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tState/Province:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n" +
                        "\t\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control42 = this.__BuildControlPStateBox();
            __parser.AddParsedSubObject(__control42);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cla" +
                        "ss=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tZip/Postal Code:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t" +
                        "\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control43 = this.__BuildControlPZipBox();
            __parser.AddParsedSubObject(__control43);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td cla" +
                        "ss=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tCountry:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control44 = this.__BuildControlPCountryBox();
            __parser.AddParsedSubObject(__control44);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlMailingSameCheck() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.MailingSameCheck = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MailingSameCheck";
            __ctrl.AutoPostBack = true;
            __ctrl.Text = "(mailing address values will be overwritten)";
            __ctrl.CheckedChanged -= new System.EventHandler(this.MailingSameCheck_CheckedChanged);
            __ctrl.CheckedChanged += new System.EventHandler(this.MailingSameCheck_CheckedChanged);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxMemo __BuildControlMStreetBox() {
            DevExpress.Web.ASPxEditors.ASPxMemo __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxMemo();
            this.MStreetBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MStreetBox";
            __ctrl.Height = System.Web.UI.WebControls.Unit.Parse("71px");
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlMCityBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.MCityBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MCityBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlMStateBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.MStateBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MStateBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlMZipBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.MZipBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MZipBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlMCountryBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.MCountryBox = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MCountryBox";
            __ctrl.MaxLength = 50;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("170px");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlMailingEditAddressPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.MailingEditAddressPanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MailingEditAddressPanel";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 338, true));
            DevExpress.Web.ASPxEditors.ASPxMemo __control45 = this.__BuildControlMStreetBox();
            __parser.AddParsedSubObject(__control45);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<t" +
                        "d class=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\t\tCity:\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t" +
                        "\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control46 = this.__BuildControlMCityBox();
            __parser.AddParsedSubObject(__control46);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<t" +
                        "d class=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\t\tState/Province:\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td" +
                        ">\r\n\t\t\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control47 = this.__BuildControlMStateBox();
            __parser.AddParsedSubObject(__control47);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<t" +
                        "d class=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\t\tZip/Postal Code:\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td" +
                        ">\r\n\t\t\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control48 = this.__BuildControlMZipBox();
            __parser.AddParsedSubObject(__control48);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t<t" +
                        "d class=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\t\tCountry:\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t<td" +
                        ">\r\n\t\t\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control49 = this.__BuildControlMCountryBox();
            __parser.AddParsedSubObject(__control49);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlMailingEditPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.MailingEditPanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "MailingEditPanel";
            __ctrl.GroupingText = "Mailing Address";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t<table class=\"grouptable\" style=\"width: 100%\">\r\n\t\t\t\t\t\t\t<tr" +
                        ">\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\" style=\"width: 125px\">\r\n\t\t\t\t\t\t\t\t\tSame as Physica" +
                        "l:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.CheckBox __control50 = this.__BuildControlMailingSameCheck();
            __parser.AddParsedSubObject(__control50);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Panel __control51 = this.__BuildControlMailingEditAddressPanel();
            __parser.AddParsedSubObject(__control51);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlSaveButton() {
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.SaveButton = __ctrl;
            __ctrl.SkinID = "tmp";
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "SaveButton";
            __ctrl.Text = "Save";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100px");
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.CssFilePath = "~/App_Themes/Youthful/{0}/styles.css";
            __ctrl.CssPostfix = "Youthful";
            __ctrl.SpriteCssFilePath = "~/App_Themes/Youthful/{0}/sprite.css";
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlCancelButton() {
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.CancelButton = __ctrl;
            __ctrl.SkinID = "tmp";
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "CancelButton";
            __ctrl.Text = "Cancel";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100px");
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            __ctrl.CssPostfix = "PlasticBlue";
            __ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlEditView() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.EditView = __ctrl;
            __ctrl.ID = "EditView";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<table class=\"formtable\" style=\"width: 100%\">\r\n\t\t\t<tr>\r\n\t\t\t\t<td s" +
                        "tyle=\"width: 50%\">\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.Panel __control52 = this.__BuildControlGeneralEditPanel();
            __parser.AddParsedSubObject(__control52);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.Panel __control53 = this.__BuildControlEmergencyEditPanel();
            __parser.AddParsedSubObject(__control53);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t\t<td style=\"width: 50%\">\r\n\t\t\t\t\t" +
                        ""));
            System.Web.UI.WebControls.Panel __control54 = this.__BuildControlPhysicalEditPanel();
            __parser.AddParsedSubObject(__control54);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.Panel __control55 = this.__BuildControlMailingEditPanel();
            __parser.AddParsedSubObject(__control55);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t\t<td style=\"width: 50%\">\r\n\t\t\t\t\t&" +
                        "nbsp;\r\n\t\t\t\t</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t<table style=\"width: 100%\">\r\n\t\t\t\t\t\t<tr>\r\n" +
                        "\t\t\t\t\t\t\t<td align=\"right\">\r\n\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxButton __control56 = this.__BuildControlSaveButton();
            __parser.AddParsedSubObject(__control56);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td style=\"width: 1px\">\r\n\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxButton __control57 = this.__BuildControlCancelButton();
            __parser.AddParsedSubObject(__control57);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t</table>\r\n\t\t\t\t</td>\r\n\t\t\t" +
                        "</tr>\r\n\t\t</table>\r\n\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlBackButton() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.BackButton = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "BackButton";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Back to current demographics"));
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataDateColumn __BuildControl__control3() {
            DevExpress.Web.ASPxGridView.GridViewDataDateColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataDateColumn();
            __ctrl.FieldName = "Effective";
            __ctrl.VisibleIndex = 0;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control4() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "HomePhone";
            __ctrl.VisibleIndex = 1;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control5() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "MobilePhone";
            __ctrl.VisibleIndex = 2;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control6() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "HomeEmail";
            __ctrl.VisibleIndex = 3;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control7() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "PhysicalStreet";
            __ctrl.VisibleIndex = 4;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control8() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "PhysicalCity";
            __ctrl.VisibleIndex = 5;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control9() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "PhysicalState";
            __ctrl.VisibleIndex = 6;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control10() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "PhysicalCountry";
            __ctrl.VisibleIndex = 7;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control11() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "PhysicalZip";
            __ctrl.VisibleIndex = 8;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataCheckColumn __BuildControl__control12() {
            DevExpress.Web.ASPxGridView.GridViewDataCheckColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataCheckColumn();
            __ctrl.FieldName = "MailingIsSame";
            __ctrl.VisibleIndex = 9;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control13() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "MailingStreet";
            __ctrl.VisibleIndex = 10;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control14() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "MailingCity";
            __ctrl.VisibleIndex = 11;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control15() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "MailingState";
            __ctrl.VisibleIndex = 12;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control16() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "MailingCountry";
            __ctrl.VisibleIndex = 13;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control17() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "MailingZip";
            __ctrl.VisibleIndex = 14;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control18() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "EmergencyName";
            __ctrl.VisibleIndex = 15;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control19() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "EmergencyRelationship";
            __ctrl.VisibleIndex = 16;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control20() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "EmergencyMobilePhone";
            __ctrl.VisibleIndex = 17;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control21() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "EmergencyWorkPhone";
            __ctrl.VisibleIndex = 18;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control22() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "EmergencyHomePhone";
            __ctrl.VisibleIndex = 19;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(DevExpress.Web.ASPxGridView.GridViewColumnCollection __ctrl) {
            DevExpress.Web.ASPxGridView.GridViewDataDateColumn __control58 = this.__BuildControl__control3();
            __ctrl.Add(__control58);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control59 = this.__BuildControl__control4();
            __ctrl.Add(__control59);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control60 = this.__BuildControl__control5();
            __ctrl.Add(__control60);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control61 = this.__BuildControl__control6();
            __ctrl.Add(__control61);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control62 = this.__BuildControl__control7();
            __ctrl.Add(__control62);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control63 = this.__BuildControl__control8();
            __ctrl.Add(__control63);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control64 = this.__BuildControl__control9();
            __ctrl.Add(__control64);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control65 = this.__BuildControl__control10();
            __ctrl.Add(__control65);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control66 = this.__BuildControl__control11();
            __ctrl.Add(__control66);
            DevExpress.Web.ASPxGridView.GridViewDataCheckColumn __control67 = this.__BuildControl__control12();
            __ctrl.Add(__control67);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control68 = this.__BuildControl__control13();
            __ctrl.Add(__control68);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control69 = this.__BuildControl__control14();
            __ctrl.Add(__control69);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control70 = this.__BuildControl__control15();
            __ctrl.Add(__control70);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control71 = this.__BuildControl__control16();
            __ctrl.Add(__control71);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control72 = this.__BuildControl__control17();
            __ctrl.Add(__control72);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control73 = this.__BuildControl__control18();
            __ctrl.Add(__control73);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control74 = this.__BuildControl__control19();
            __ctrl.Add(__control74);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control75 = this.__BuildControl__control20();
            __ctrl.Add(__control75);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control76 = this.__BuildControl__control21();
            __ctrl.Add(__control76);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __control77 = this.__BuildControl__control22();
            __ctrl.Add(__control77);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(DevExpress.Web.ASPxGridView.ASPxGridViewSettings __ctrl) {
            __ctrl.ShowHorizontalScrollBar = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.ASPxGridView __BuildControlHistoryGridView() {
            DevExpress.Web.ASPxGridView.ASPxGridView __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.ASPxGridView();
            this.HistoryGridView = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "HistoryGridView";
            __ctrl.AutoGenerateColumns = false;
            __ctrl.DataSourceID = "HistorySource";
            __ctrl.KeyFieldName = "EmployeeDemographicID";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("600px");
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            this.__BuildControl__control2(__ctrl.Columns);
            this.__BuildControl__control23(__ctrl.Settings);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control25() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmployeeDemographicID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control26() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmployeeID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control27() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Effective";
            __ctrl.Type = System.TypeCode.DateTime;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control28() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_HomePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control29() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MobilePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control30() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_HomeEmail";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control31() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_PhysicalStreet";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control32() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_PhysicalCity";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control33() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_PhysicalState";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control34() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_PhysicalCountry";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control35() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_PhysicalZip";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control36() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MailingIsSame";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control37() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MailingStreet";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control38() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MailingCity";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control39() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MailingState";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control40() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MailingCountry";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control41() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MailingZip";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control42() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmergencyName";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control43() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmergencyRelationship";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control44() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmergencyMobilePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control45() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmergencyWorkPhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control46() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmergencyHomePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __control78 = this.__BuildControl__control25();
            __ctrl.Add(__control78);
            System.Web.UI.WebControls.Parameter __control79 = this.__BuildControl__control26();
            __ctrl.Add(__control79);
            System.Web.UI.WebControls.Parameter __control80 = this.__BuildControl__control27();
            __ctrl.Add(__control80);
            System.Web.UI.WebControls.Parameter __control81 = this.__BuildControl__control28();
            __ctrl.Add(__control81);
            System.Web.UI.WebControls.Parameter __control82 = this.__BuildControl__control29();
            __ctrl.Add(__control82);
            System.Web.UI.WebControls.Parameter __control83 = this.__BuildControl__control30();
            __ctrl.Add(__control83);
            System.Web.UI.WebControls.Parameter __control84 = this.__BuildControl__control31();
            __ctrl.Add(__control84);
            System.Web.UI.WebControls.Parameter __control85 = this.__BuildControl__control32();
            __ctrl.Add(__control85);
            System.Web.UI.WebControls.Parameter __control86 = this.__BuildControl__control33();
            __ctrl.Add(__control86);
            System.Web.UI.WebControls.Parameter __control87 = this.__BuildControl__control34();
            __ctrl.Add(__control87);
            System.Web.UI.WebControls.Parameter __control88 = this.__BuildControl__control35();
            __ctrl.Add(__control88);
            System.Web.UI.WebControls.Parameter __control89 = this.__BuildControl__control36();
            __ctrl.Add(__control89);
            System.Web.UI.WebControls.Parameter __control90 = this.__BuildControl__control37();
            __ctrl.Add(__control90);
            System.Web.UI.WebControls.Parameter __control91 = this.__BuildControl__control38();
            __ctrl.Add(__control91);
            System.Web.UI.WebControls.Parameter __control92 = this.__BuildControl__control39();
            __ctrl.Add(__control92);
            System.Web.UI.WebControls.Parameter __control93 = this.__BuildControl__control40();
            __ctrl.Add(__control93);
            System.Web.UI.WebControls.Parameter __control94 = this.__BuildControl__control41();
            __ctrl.Add(__control94);
            System.Web.UI.WebControls.Parameter __control95 = this.__BuildControl__control42();
            __ctrl.Add(__control95);
            System.Web.UI.WebControls.Parameter __control96 = this.__BuildControl__control43();
            __ctrl.Add(__control96);
            System.Web.UI.WebControls.Parameter __control97 = this.__BuildControl__control44();
            __ctrl.Add(__control97);
            System.Web.UI.WebControls.Parameter __control98 = this.__BuildControl__control45();
            __ctrl.Add(__control98);
            System.Web.UI.WebControls.Parameter __control99 = this.__BuildControl__control46();
            __ctrl.Add(__control99);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control48() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "EmployeeID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control49() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Effective";
            __ctrl.Type = System.TypeCode.DateTime;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control50() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "HomePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control51() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MobilePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control52() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "HomeEmail";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control53() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "PhysicalStreet";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control54() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "PhysicalCity";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control55() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "PhysicalState";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control56() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "PhysicalCountry";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control57() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "PhysicalZip";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control58() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MailingIsSame";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control59() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MailingStreet";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control60() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MailingCity";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control61() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MailingState";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control62() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MailingCountry";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control63() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MailingZip";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control64() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "EmergencyName";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control65() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "EmergencyRelationship";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control66() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "EmergencyMobilePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control67() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "EmergencyWorkPhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control68() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "EmergencyHomePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __control100 = this.__BuildControl__control48();
            __ctrl.Add(__control100);
            System.Web.UI.WebControls.Parameter __control101 = this.__BuildControl__control49();
            __ctrl.Add(__control101);
            System.Web.UI.WebControls.Parameter __control102 = this.__BuildControl__control50();
            __ctrl.Add(__control102);
            System.Web.UI.WebControls.Parameter __control103 = this.__BuildControl__control51();
            __ctrl.Add(__control103);
            System.Web.UI.WebControls.Parameter __control104 = this.__BuildControl__control52();
            __ctrl.Add(__control104);
            System.Web.UI.WebControls.Parameter __control105 = this.__BuildControl__control53();
            __ctrl.Add(__control105);
            System.Web.UI.WebControls.Parameter __control106 = this.__BuildControl__control54();
            __ctrl.Add(__control106);
            System.Web.UI.WebControls.Parameter __control107 = this.__BuildControl__control55();
            __ctrl.Add(__control107);
            System.Web.UI.WebControls.Parameter __control108 = this.__BuildControl__control56();
            __ctrl.Add(__control108);
            System.Web.UI.WebControls.Parameter __control109 = this.__BuildControl__control57();
            __ctrl.Add(__control109);
            System.Web.UI.WebControls.Parameter __control110 = this.__BuildControl__control58();
            __ctrl.Add(__control110);
            System.Web.UI.WebControls.Parameter __control111 = this.__BuildControl__control59();
            __ctrl.Add(__control111);
            System.Web.UI.WebControls.Parameter __control112 = this.__BuildControl__control60();
            __ctrl.Add(__control112);
            System.Web.UI.WebControls.Parameter __control113 = this.__BuildControl__control61();
            __ctrl.Add(__control113);
            System.Web.UI.WebControls.Parameter __control114 = this.__BuildControl__control62();
            __ctrl.Add(__control114);
            System.Web.UI.WebControls.Parameter __control115 = this.__BuildControl__control63();
            __ctrl.Add(__control115);
            System.Web.UI.WebControls.Parameter __control116 = this.__BuildControl__control64();
            __ctrl.Add(__control116);
            System.Web.UI.WebControls.Parameter __control117 = this.__BuildControl__control65();
            __ctrl.Add(__control117);
            System.Web.UI.WebControls.Parameter __control118 = this.__BuildControl__control66();
            __ctrl.Add(__control118);
            System.Web.UI.WebControls.Parameter __control119 = this.__BuildControl__control67();
            __ctrl.Add(__control119);
            System.Web.UI.WebControls.Parameter __control120 = this.__BuildControl__control68();
            __ctrl.Add(__control120);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control70() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.DefaultValue = "-1";
            __ctrl.Name = "EmployeeID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control69(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __control121 = this.__BuildControl__control70();
            __ctrl.Add(__control121);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control72() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "EmployeeID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control73() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Effective";
            __ctrl.Type = System.TypeCode.DateTime;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control74() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "HomePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control75() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MobilePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control76() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "HomeEmail";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control77() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "PhysicalStreet";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control78() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "PhysicalCity";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control79() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "PhysicalState";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control80() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "PhysicalCountry";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control81() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "PhysicalZip";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control82() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MailingIsSame";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control83() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MailingStreet";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control84() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MailingCity";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control85() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MailingState";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control86() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MailingCountry";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control87() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MailingZip";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control88() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "EmergencyName";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control89() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "EmergencyRelationship";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control90() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "EmergencyMobilePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control91() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "EmergencyWorkPhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control92() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "EmergencyHomePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control93() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmployeeDemographicID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control94() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmployeeID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control95() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Effective";
            __ctrl.Type = System.TypeCode.DateTime;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control96() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_HomePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control97() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MobilePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control98() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_HomeEmail";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control99() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_PhysicalStreet";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control100() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_PhysicalCity";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control101() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_PhysicalState";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control102() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_PhysicalCountry";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control103() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_PhysicalZip";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control104() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MailingIsSame";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control105() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MailingStreet";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control106() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MailingCity";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control107() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MailingState";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control108() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MailingCountry";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control109() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MailingZip";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control110() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmergencyName";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control111() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmergencyRelationship";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control112() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmergencyMobilePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control113() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmergencyWorkPhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control114() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmergencyHomePhone";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control71(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __control122 = this.__BuildControl__control72();
            __ctrl.Add(__control122);
            System.Web.UI.WebControls.Parameter __control123 = this.__BuildControl__control73();
            __ctrl.Add(__control123);
            System.Web.UI.WebControls.Parameter __control124 = this.__BuildControl__control74();
            __ctrl.Add(__control124);
            System.Web.UI.WebControls.Parameter __control125 = this.__BuildControl__control75();
            __ctrl.Add(__control125);
            System.Web.UI.WebControls.Parameter __control126 = this.__BuildControl__control76();
            __ctrl.Add(__control126);
            System.Web.UI.WebControls.Parameter __control127 = this.__BuildControl__control77();
            __ctrl.Add(__control127);
            System.Web.UI.WebControls.Parameter __control128 = this.__BuildControl__control78();
            __ctrl.Add(__control128);
            System.Web.UI.WebControls.Parameter __control129 = this.__BuildControl__control79();
            __ctrl.Add(__control129);
            System.Web.UI.WebControls.Parameter __control130 = this.__BuildControl__control80();
            __ctrl.Add(__control130);
            System.Web.UI.WebControls.Parameter __control131 = this.__BuildControl__control81();
            __ctrl.Add(__control131);
            System.Web.UI.WebControls.Parameter __control132 = this.__BuildControl__control82();
            __ctrl.Add(__control132);
            System.Web.UI.WebControls.Parameter __control133 = this.__BuildControl__control83();
            __ctrl.Add(__control133);
            System.Web.UI.WebControls.Parameter __control134 = this.__BuildControl__control84();
            __ctrl.Add(__control134);
            System.Web.UI.WebControls.Parameter __control135 = this.__BuildControl__control85();
            __ctrl.Add(__control135);
            System.Web.UI.WebControls.Parameter __control136 = this.__BuildControl__control86();
            __ctrl.Add(__control136);
            System.Web.UI.WebControls.Parameter __control137 = this.__BuildControl__control87();
            __ctrl.Add(__control137);
            System.Web.UI.WebControls.Parameter __control138 = this.__BuildControl__control88();
            __ctrl.Add(__control138);
            System.Web.UI.WebControls.Parameter __control139 = this.__BuildControl__control89();
            __ctrl.Add(__control139);
            System.Web.UI.WebControls.Parameter __control140 = this.__BuildControl__control90();
            __ctrl.Add(__control140);
            System.Web.UI.WebControls.Parameter __control141 = this.__BuildControl__control91();
            __ctrl.Add(__control141);
            System.Web.UI.WebControls.Parameter __control142 = this.__BuildControl__control92();
            __ctrl.Add(__control142);
            System.Web.UI.WebControls.Parameter __control143 = this.__BuildControl__control93();
            __ctrl.Add(__control143);
            System.Web.UI.WebControls.Parameter __control144 = this.__BuildControl__control94();
            __ctrl.Add(__control144);
            System.Web.UI.WebControls.Parameter __control145 = this.__BuildControl__control95();
            __ctrl.Add(__control145);
            System.Web.UI.WebControls.Parameter __control146 = this.__BuildControl__control96();
            __ctrl.Add(__control146);
            System.Web.UI.WebControls.Parameter __control147 = this.__BuildControl__control97();
            __ctrl.Add(__control147);
            System.Web.UI.WebControls.Parameter __control148 = this.__BuildControl__control98();
            __ctrl.Add(__control148);
            System.Web.UI.WebControls.Parameter __control149 = this.__BuildControl__control99();
            __ctrl.Add(__control149);
            System.Web.UI.WebControls.Parameter __control150 = this.__BuildControl__control100();
            __ctrl.Add(__control150);
            System.Web.UI.WebControls.Parameter __control151 = this.__BuildControl__control101();
            __ctrl.Add(__control151);
            System.Web.UI.WebControls.Parameter __control152 = this.__BuildControl__control102();
            __ctrl.Add(__control152);
            System.Web.UI.WebControls.Parameter __control153 = this.__BuildControl__control103();
            __ctrl.Add(__control153);
            System.Web.UI.WebControls.Parameter __control154 = this.__BuildControl__control104();
            __ctrl.Add(__control154);
            System.Web.UI.WebControls.Parameter __control155 = this.__BuildControl__control105();
            __ctrl.Add(__control155);
            System.Web.UI.WebControls.Parameter __control156 = this.__BuildControl__control106();
            __ctrl.Add(__control156);
            System.Web.UI.WebControls.Parameter __control157 = this.__BuildControl__control107();
            __ctrl.Add(__control157);
            System.Web.UI.WebControls.Parameter __control158 = this.__BuildControl__control108();
            __ctrl.Add(__control158);
            System.Web.UI.WebControls.Parameter __control159 = this.__BuildControl__control109();
            __ctrl.Add(__control159);
            System.Web.UI.WebControls.Parameter __control160 = this.__BuildControl__control110();
            __ctrl.Add(__control160);
            System.Web.UI.WebControls.Parameter __control161 = this.__BuildControl__control111();
            __ctrl.Add(__control161);
            System.Web.UI.WebControls.Parameter __control162 = this.__BuildControl__control112();
            __ctrl.Add(__control162);
            System.Web.UI.WebControls.Parameter __control163 = this.__BuildControl__control113();
            __ctrl.Add(__control163);
            System.Web.UI.WebControls.Parameter __control164 = this.__BuildControl__control114();
            __ctrl.Add(__control164);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource __BuildControlHistorySource() {
            System.Web.UI.WebControls.ObjectDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.HistorySource = __ctrl;
            __ctrl.ID = "HistorySource";
            __ctrl.DeleteMethod = "Delete";
            __ctrl.InsertMethod = "Insert";
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            __ctrl.SelectMethod = "GetDataByEmployee";
            __ctrl.TypeName = "Vallanor.Data.EeDataTableAdapters.EmployeeDemographicsTableAdapter";
            __ctrl.UpdateMethod = "Update";
            this.__BuildControl__control24(__ctrl.DeleteParameters);
            this.__BuildControl__control47(__ctrl.InsertParameters);
            this.__BuildControl__control69(__ctrl.SelectParameters);
            this.__BuildControl__control71(__ctrl.UpdateParameters);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlHistoryView() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.HistoryView = __ctrl;
            __ctrl.ID = "HistoryView";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<table class=\"formtable\" style=\"height: 30px; width: 100%\">\r\n\t\t\t<tr" +
                        ">\r\n\t\t\t\t<td>\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton __control165 = this.__BuildControlBackButton();
            __parser.AddParsedSubObject(__control165);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t&nbsp;\r\n\t\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t</table>\r\n\t\t"));
            DevExpress.Web.ASPxGridView.ASPxGridView __control166 = this.__BuildControlHistoryGridView();
            __parser.AddParsedSubObject(__control166);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            System.Web.UI.WebControls.ObjectDataSource __control167 = this.__BuildControlHistorySource();
            __parser.AddParsedSubObject(__control167);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView __BuildControlMainMultiView() {
            System.Web.UI.WebControls.MultiView __ctrl;
            __ctrl = new System.Web.UI.WebControls.MultiView();
            this.MainMultiView = __ctrl;
            __ctrl.ID = "MainMultiView";
            __ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.View __control168 = this.__BuildControlReadView();
            __parser.AddParsedSubObject(__control168);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.View __control169 = this.__BuildControlEditView();
            __parser.AddParsedSubObject(__control169);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.View __control170 = this.__BuildControlHistoryView();
            __parser.AddParsedSubObject(__control170);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(admin_controls_demographicscontrol_ascx __ctrl) {
            System.Web.UI.WebControls.MultiView __control171 = this.__BuildControlMainMultiView();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__control171);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(admin_controls_demographicscontrol_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
