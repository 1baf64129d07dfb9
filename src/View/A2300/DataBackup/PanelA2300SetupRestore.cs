/*
 * A popup control that lets the user pick which device setup categories to restore from a backup.
 * The host assigns SourceSetupValid, and may call SetDefaultButton, before DoPrerequisites runs.
 * DoPrerequisites reads both values to place focus and to check and enable each category's check
 * box. The select-all box toggles only the enabled boxes. OK builds TargetSetupType from the boxes
 * that are both checked and enabled, then sets the parent form's DialogResult to OK. Cancel sets
 * it to Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A2300.DataBackup
{
    [ToolboxItem(false)]
    public class PanelA2300SetupRestore : UserControl, IPopupSupport
    {
        public PanelA2300SetupRestore()
        {
            InitializeComponent();
            // The title shapes and the flow panel are styled here, after InitializeComponent,
            // because they only exist from that call onward.
            _ExtensionsView.SetCustomDash(usTitleGeneral);
            _ExtensionsView.SetCustomDash(usTitleEvent);
            _ExtensionsView.SetCustomDash(usTitleA2350);
            _Extensions.SetStyleRoundedBorder(flowLayoutPanel1, SystemColors.AppWorkspace, false, false, false, false, 8, System.Drawing.Drawing2D.DashStyle.Solid);
        }

        /// <summary>
        /// Bit set of the categories present in the source data. DoPrerequisites reads it to decide
        /// which boxes start checked and which can be changed at all.
        /// </summary>
        public A2300SetupType SourceSetupValid { get; set; }
        /// <summary>
        /// Output of the dialog. btnOK_Click rebuilds it from None on every OK press, so an earlier
        /// value never carries over.
        /// </summary>
        public A2300SetupType TargetSetupType { get; set; }
        public DateTime? CreationTime { get; set; }

        /// <summary>
        /// OK gets focus unless SetDefaultButton changes this before DoPrerequisites reads it.
        /// </summary>
        private MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button1;
        public void SetDefaultButton(MessageBoxDefaultButton defaultButton) { _defaultButton = defaultButton; }

        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // cbSelectAll is the only box wired to this handler, but the cast guard makes the
            // handler return quietly for any other sender.
            var cb = sender as CheckBox; if(cb == null) return;

            var css = flowLayoutPanel1.Controls.OfType<CheckBox>();
            foreach(var cs in css)
            {
                // cbSelectAll sits in the same flow panel, so it has to be skipped here; otherwise
                // it would be assigned its own value.
                if(cs==cb) continue;

                // Disabled boxes were unchecked by DoPrerequisites, so skipping them keeps
                // unavailable categories from being switched on by select-all.
                if(!cs.Enabled) continue;

                cs.Checked = cb.Checked;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Flags are ORed onto None for each box that is checked and enabled. Example:
            // SourceSetupValid is Measurement|Ethernet and the user unchecks Ethernet, so the
            // result is Measurement. If no box is checked, the result stays None and OK is still
            // reported.
            TargetSetupType = A2300SetupType.None;

            if (cbMeasurementSetup.Checked && cbMeasurementSetup.Enabled) TargetSetupType |= A2300SetupType.Measurement;
            if (cbAggregationSetup.Checked && cbAggregationSetup.Enabled) TargetSetupType |= A2300SetupType.Aggregation;
            if (cbDidoSetup.Checked && cbDidoSetup.Enabled) TargetSetupType |= A2300SetupType.DIDO;
            if (cbEthernetSetup.Checked && cbEthernetSetup.Enabled) TargetSetupType |= A2300SetupType.Ethernet;
            if (cbSerialSetup.Checked && cbSerialSetup.Enabled) TargetSetupType |= A2300SetupType.Serial;
            if (cbNtpSetup.Checked && cbNtpSetup.Enabled) TargetSetupType |= A2300SetupType.Ntp;
            if (cbUISetup.Checked && cbUISetup.Enabled) TargetSetupType |= A2300SetupType.UI;
            if (cbGeneralSetup.Checked && cbGeneralSetup.Enabled) TargetSetupType |= A2300SetupType.General;

            if (cbDipSwellSetup.Checked && cbDipSwellSetup.Enabled) TargetSetupType |= A2300SetupType.DipSwell;
            if (cbEventSetup.Checked && cbEventSetup.Enabled) TargetSetupType |= A2300SetupType.Event;
            if (cbUserEventSetup.Checked && cbUserEventSetup.Enabled) TargetSetupType |= A2300SetupType.UserEvent;

            if (cbModuleIDSetup.Checked && cbModuleIDSetup.Enabled) TargetSetupType |= A2300SetupType.ModuleID;
            if (cbModuleGroupSetup.Checked && cbModuleGroupSetup.Enabled) TargetSetupType |= A2300SetupType.ModuleGroup;
            if (cbModuleSetup.Checked && cbModuleSetup.Enabled) TargetSetupType |= A2300SetupType.ModuleSetup;
            if (cbEnergySetSetup.Checked && cbEnergySetSetup.Enabled) TargetSetupType |= A2300SetupType.EnergySet;
            if (cbEnergySetSetupDCM.Checked && cbEnergySetSetupDCM.Enabled) TargetSetupType |= A2300SetupType.EnergySetDCM;
            if (cbModuleSetupGW.Checked && cbModuleSetupGW.Enabled) TargetSetupType |= A2300SetupType.ModuleSetupGW;

            if (cbUserExprSetup.Checked && cbUserExprSetup.Enabled) TargetSetupType |= A2300SetupType.UserExpression;

            if (cbSummerTimeSetup.Checked && cbSummerTimeSetup.Enabled) TargetSetupType |= A2300SetupType.SummerTime;
            if (cbLedControlSetup.Checked && cbLedControlSetup.Enabled) TargetSetupType |= A2300SetupType.LedControl;

            // For a form shown with ShowDialog, assigning DialogResult closes it. Without a parent
            // form, TargetSetupType is still set but nothing closes.
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.Cancel;
        }

        # region -- IPopupSupport --

        public string Title { get { return "Restore — A2300 Setup Data"; } }
        public bool Resizable { get { return false; } }
        public bool IgnoreEscape { get { return true; } }

        /// <summary>
        /// Any default button other than Button1 or Button2 leaves focus unchanged.
        /// </summary>
        public void DoPrerequisites()
        {
            switch(_defaultButton)
            {
                case MessageBoxDefaultButton.Button1: btnOK.Focus(); break;
                case MessageBoxDefaultButton.Button2: btnCancel.Focus(); break;
            }
            
            bool bEnabled;
            // Each line stores HasFlag once in bEnabled and uses it for both Checked and Enabled.
            // A category missing from the source therefore ends up unchecked and locked, and one
            // that is present starts checked. This overrides the all-checked state set up by
            // InitializeComponent.
            cbMeasurementSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.Measurement); cbMeasurementSetup.Enabled = bEnabled;
            cbAggregationSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.Aggregation); cbAggregationSetup.Enabled = bEnabled;
            cbDidoSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.DIDO); cbDidoSetup.Enabled = bEnabled;
            cbEthernetSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.Ethernet); cbEthernetSetup.Enabled = bEnabled;
            cbSerialSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.Serial); cbSerialSetup.Enabled = bEnabled;
            cbNtpSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.Ntp); cbNtpSetup.Enabled = bEnabled;
            cbUISetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.UI); cbUISetup.Enabled = bEnabled;
            cbGeneralSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.General); cbGeneralSetup.Enabled = bEnabled;

            cbDipSwellSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.DipSwell); cbDipSwellSetup.Enabled = bEnabled;
            cbEventSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.Event); cbEventSetup.Enabled = bEnabled;
            cbUserEventSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.UserEvent); cbUserEventSetup.Enabled = bEnabled;

            cbModuleIDSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.ModuleID); cbModuleIDSetup.Enabled = bEnabled;
            cbModuleGroupSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.ModuleGroup); cbModuleGroupSetup.Enabled = bEnabled;
            cbModuleSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.ModuleSetup); cbModuleSetup.Enabled = bEnabled;
            cbEnergySetSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.EnergySet); cbEnergySetSetup.Enabled = bEnabled;
            cbEnergySetSetupDCM.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.EnergySetDCM); cbEnergySetSetupDCM.Enabled = bEnabled;
            cbModuleSetupGW.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.ModuleSetupGW); cbModuleSetupGW.Enabled = bEnabled;

            cbUserExprSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.UserExpression); cbUserExprSetup.Enabled = bEnabled;

            cbSummerTimeSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.SummerTime); cbSummerTimeSetup.Enabled = bEnabled;
            cbLedControlSetup.Checked = bEnabled = SourceSetupValid.HasFlag(A2300SetupType.LedControl); cbLedControlSetup.Enabled = bEnabled;
        }

        #endregion

        #region -- Designer --

        private IContainer components = null;

        private Panel panel2;
        private Label lMessage;
        private FlowLayoutPanel flowLayoutPanel1;
        private CheckBox cbSelectAll;
        private CheckBox cbMeasurementSetup;
        private CheckBox cbAggregationSetup;
        private CheckBox cbDidoSetup;
        private CheckBox cbEthernetSetup;
        private CheckBox cbSerialSetup;
        private CheckBox cbNtpSetup;
        private CheckBox cbUISetup;
        private CheckBox cbGeneralSetup;
        private CheckBox cbDipSwellSetup;
        private CheckBox cbEventSetup;
        private CheckBox cbUserEventSetup;
        private UserShape usTitleGeneral;
        private UserShape usTitleEvent;
        private UserShape usTitleA2350;
        private CheckBox cbModuleSetup;
        private CheckBox cbEnergySetSetup;
        private CheckBox cbEnergySetSetupDCM;
        private CheckBox cbModuleIDSetup;
        private CheckBox cbModuleSetupGW;
        private CheckBox cbUserExprSetup;
        private CheckBox cbSummerTimeSetup;
        private CheckBox cbLedControlSetup;
        private UserPanelTrail panel1;
        private UserButtonTrail btnOK;
        private UserButtonTrail btnCancel;
        private CheckBox cbModuleGroupSetup;

        /// <summary>
        /// Standard dispose pattern: the container is released only on an explicit Dispose call,
        /// not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every box starts checked. The 21-pixel height and zero vertical margin match the
        /// 21-pixel steps in the y values passed in. In a top-down FlowLayoutPanel, though, the
        /// panel places its children itself in Controls.Add order.
        /// </summary>
        private static void SetupCheckBox(CheckBox cb, string name, string text, int y, int width, int tabIndex)
        {
            cb.Checked = true;
            cb.CheckState = CheckState.Checked;
            cb.Location = new Point(10, y);
            cb.Margin = new Padding(3, 0, 3, 0);
            cb.Name = name;
            cb.Size = new Size(width, 21);
            cb.TabIndex = tabIndex;
            cb.Text = text;
            cb.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Titles are 16 pixels high with 3 pixels of margin above and below. The 330 width spans
        /// the panel width so each title sits on its own line.
        /// </summary>
        private static void SetupTitle(UserShape us, string name, string text, int y, int tabIndex)
        {
            us.Alignment = StringAlignment.Near;
            us.CustomObject = null;
            us.ForeColor = Color.Maroon;
            us.Location = new Point(7, y);
            us.Margin = new Padding(0, 3, 0, 3);
            us.Name = name;
            us.Padding = new Padding(2, 0, 2, 0);
            us.Shape = UserShape.ShapeType.Label;
            us.Size = new Size(330, 16);
            us.TabIndex = tabIndex;
            us.Text = text;
        }

        /// <summary>
        /// The bottom-right anchor keeps both buttons at the right edge of panel1. The x values 216
        /// and 297 leave a 6-pixel gap between two 75-pixel buttons.
        /// </summary>
        private static void SetupButton(UserButtonTrail btn, string name, string text, int x, int tabIndex)
        {
            btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btn.ForeColor = Color.FromArgb(255, 255, 255);
            btn.Image = null;
            btn.ImagePadding = new Padding(0);
            btn.Location = new Point(x, 12);
            btn.Name = name;
            btn.Size = new Size(75, 25);
            btn.TabIndex = tabIndex;
            btn.Text = text;
            btn.UseFocusCues = true;
        }

        /// <summary>
        /// Children are added to flowLayoutPanel1 in display order. Moving an Add call moves the
        /// box on screen, and it also changes the order in which cbSelectAll_CheckedChanged visits
        /// the boxes. Layout is suspended while properties are set and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.cbSelectAll = new CheckBox();
            this.usTitleGeneral = new UserShape();
            this.cbMeasurementSetup = new CheckBox();
            this.cbAggregationSetup = new CheckBox();
            this.cbDidoSetup = new CheckBox();
            this.cbEthernetSetup = new CheckBox();
            this.cbSerialSetup = new CheckBox();
            this.cbNtpSetup = new CheckBox();
            this.cbUISetup = new CheckBox();
            this.cbSummerTimeSetup = new CheckBox();
            this.cbLedControlSetup = new CheckBox();
            this.cbGeneralSetup = new CheckBox();
            this.cbUserExprSetup = new CheckBox();
            this.usTitleEvent = new UserShape();
            this.cbDipSwellSetup = new CheckBox();
            this.cbEventSetup = new CheckBox();
            this.cbUserEventSetup = new CheckBox();
            this.usTitleA2350 = new UserShape();
            this.cbModuleIDSetup = new CheckBox();
            this.cbModuleSetup = new CheckBox();
            this.cbModuleSetupGW = new CheckBox();
            this.cbEnergySetSetup = new CheckBox();
            this.cbEnergySetSetupDCM = new CheckBox();
            this.lMessage = new Label();
            this.panel1 = new UserPanelTrail();
            this.btnOK = new UserButtonTrail();
            this.btnCancel = new UserButtonTrail();
            this.cbModuleGroupSetup = new CheckBox();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = SystemColors.Window;
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Controls.Add(this.lMessage);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(10, 3, 10, 10);
            this.panel2.Size = new Size(384, 588);
            this.panel2.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.cbSelectAll);
            this.flowLayoutPanel1.Controls.Add(this.usTitleGeneral);
            this.flowLayoutPanel1.Controls.Add(this.cbMeasurementSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbAggregationSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbDidoSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbEthernetSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbSerialSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbNtpSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbUISetup);
            this.flowLayoutPanel1.Controls.Add(this.cbSummerTimeSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbLedControlSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbGeneralSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbUserExprSetup);
            this.flowLayoutPanel1.Controls.Add(this.usTitleEvent);
            this.flowLayoutPanel1.Controls.Add(this.cbDipSwellSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbEventSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbUserEventSetup);
            this.flowLayoutPanel1.Controls.Add(this.usTitleA2350);
            this.flowLayoutPanel1.Controls.Add(this.cbModuleIDSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbModuleGroupSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbModuleSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbModuleSetupGW);
            this.flowLayoutPanel1.Controls.Add(this.cbEnergySetSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbEnergySetSetupDCM);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new Point(10, 57);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new Padding(7);
            this.flowLayoutPanel1.Size = new Size(364, 521);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // check boxes and titles
            // 
            SetupCheckBox(this.cbSelectAll, "cbSelectAll", "Select/Deselect All", 7, 200, 0);
            this.cbSelectAll.CheckedChanged += new EventHandler(this.cbSelectAll_CheckedChanged);
            SetupTitle(this.usTitleGeneral, "usTitleGeneral", "Setup [General]", 31, 1);
            SetupCheckBox(this.cbMeasurementSetup, "cbMeasurementSetup", "Measurement Setup", 50, 200, 2);
            SetupCheckBox(this.cbAggregationSetup, "cbAggregationSetup", "Aggregation Setup", 71, 200, 3);
            SetupCheckBox(this.cbDidoSetup, "cbDidoSetup", "DI/ DO Setup", 92, 200, 4);
            SetupCheckBox(this.cbEthernetSetup, "cbEthernetSetup", "Ethernet Setup", 113, 200, 5);
            SetupCheckBox(this.cbSerialSetup, "cbSerialSetup", "RS-485 Setup", 134, 200, 6);
            SetupCheckBox(this.cbNtpSetup, "cbNtpSetup", "NTP Setup", 155, 200, 7);
            SetupCheckBox(this.cbUISetup, "cbUISetup", "User Interface Setup", 176, 200, 8);
            SetupCheckBox(this.cbSummerTimeSetup, "cbSummerTimeSetup", "Summer Time Setup", 197, 200, 9);
            SetupCheckBox(this.cbLedControlSetup, "cbLedControlSetup", "LED Control Setup", 218, 200, 10);
            SetupCheckBox(this.cbGeneralSetup, "cbGeneralSetup", "ETC Setup", 239, 200, 11);
            SetupCheckBox(this.cbUserExprSetup, "cbUserExprSetup", "User-Defined Expression Setup", 260, 341, 12);
            SetupTitle(this.usTitleEvent, "usTitleEvent", "Setup [Event]", 284, 13);
            SetupCheckBox(this.cbDipSwellSetup, "cbDipSwellSetup", "Dip/ Swell Setup", 303, 200, 14);
            SetupCheckBox(this.cbEventSetup, "cbEventSetup", "Event Setup", 324, 200, 15);
            SetupCheckBox(this.cbUserEventSetup, "cbUserEventSetup", "User-Defined Event Setup", 345, 200, 16);
            SetupTitle(this.usTitleA2350, "usTitleA2350", "Setup [A2350]", 369, 17);
            SetupCheckBox(this.cbModuleIDSetup, "cbModuleIDSetup", "Module ID", 388, 341, 18);
            SetupCheckBox(this.cbModuleGroupSetup, "cbModuleGroupSetup", "Module Group", 409, 341, 19);
            SetupCheckBox(this.cbModuleSetup, "cbModuleSetup", "Module — 3P, 1P, 1P3F, IDC, VDC, DO, SM, GAS, TEMP, DCM", 430, 351, 20);
            SetupCheckBox(this.cbModuleSetupGW, "cbModuleSetupGW", "Module — GW, GW Channels", 451, 341, 21);
            SetupCheckBox(this.cbEnergySetSetup, "cbEnergySetSetup", "Energy Set — 3P, 1P, 1P3F ", 472, 200, 22);
            SetupCheckBox(this.cbEnergySetSetupDCM, "cbEnergySetSetupDCM", "Energy Set — DCM", 493, 200, 23);
            // 
            // lMessage
            // 
            this.lMessage.Dock = DockStyle.Top;
            this.lMessage.Font = new Font("Segoe UI", 10F);
            this.lMessage.Location = new Point(10, 3);
            this.lMessage.Margin = new Padding(3);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new Size(364, 54);
            this.lMessage.TabIndex = 0;
            this.lMessage.Text = "Restore the configuration of the device.\r\nPlease select the data that you want to restore.";
            this.lMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Font = new Font("Segoe UI", 10F);
            this.panel1.ForeColor = Color.FromArgb(88, 115, 144);
            this.panel1.Location = new Point(0, 588);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(9);
            this.panel1.Size = new Size(384, 49);
            this.panel1.TabIndex = 1;
            // 
            // btnOK / btnCancel
            // 
            SetupButton(this.btnOK, "btnOK", "&OK", 216, 0);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            SetupButton(this.btnCancel, "btnCancel", "&Cancel", 297, 1);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // PanelA2300SetupRestore
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PanelA2300SetupRestore";
            this.Size = new Size(384, 637);
            this.panel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
