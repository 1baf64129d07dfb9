/*
 * Builds a read-only WinForms panel that shows status, version and hardware details for one or
 * more LC units held in a list of StuffUnitInfoLC items. OnLoad binds each field of the shared
 * UnitInfoWatchLC in ViewSource twice: once to a read-only text box through a display provider,
 * and once to the caption label beside it. Apply merges incoming items into ViewSource, keeps the
 * list for LastConfig and rewrites the group title from the module type. Reading LastConfig writes
 * ViewSource's changes back into that stored list, so it only reflects edits after Apply has
 * stored one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View;
using LanvoNix.View.Parsers;
using A2700_Unit = LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Info
{
    /// <summary>
    /// Serves both the typed view contract that exposes ViewSource and the plain item view, whose
    /// Visible is routed to the control's own Visible.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitInfoSubviewLC : UserControl, IView<A2700_Unit.StuffUnitInfoLC, UnitInfoWatchLC>, IView<A2700_Unit.StuffUnitInfoLC>
    {
        /// <summary>
        /// The {0} slot receives the subunit ID in the top bar; TEXT_ALL is passed to the same
        /// provider as its second argument.
        /// </summary>
        static readonly string FORMAT_A2750 = "Accura 2750[ ID:{0} ]";
        static readonly string TEXT_ALL = "All";

        /// <summary>
        /// Null until Apply first runs; afterwards either the caller's list or a new empty list.
        /// </summary>
        List<A2700_Unit.StuffUnitInfoLC> _lastConfigItem;
        public List<A2700_Unit.StuffUnitInfoLC> LastConfig
        {
            get
            {
                // Each read pushes ViewSource's pending values into the stored list first, so
                // callers get the list updated in place rather than a copy.
                ViewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            set
            {
                _lastConfigItem = value;
            }
        }

        /// <summary>
        /// Only Apply changes this, and only when it receives exactly one item; with several items
        /// the previous ID stays.
        /// </summary>
        public ushort SubunitID { get; set; }
        /// <summary>
        /// Created with the control, so the fields that OnLoad binds belong to this instance.
        /// </summary>
        public UnitInfoWatchLC ViewSource { get; set; } = new UnitInfoWatchLC();

        public UnitInfoSubviewLC()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Captured at load time, so every label binding below gets the title text present when
            // the control loads.
            var title = usTitleLC.Text;

            // The top bar text is bound to the subunit ID's Parameter through FORMAT_A2750 wrapped
            // in SkipCompare.
            BizBinding.AddBindingsAlter(usTop, ViewSource.SubunitID, c => c.Text, i => i.Parameter,
                 SkipCompare.From(new ProviderViaFormat(FORMAT_A2750, TEXT_ALL)), false, "Unit ID", -1, false);
            // Enum fields are turned into text through their ToDisplayString extension.
            BizBinding.AddBindings(utbOperationState, ViewSource.OperationState, _Constants.ExprUtb,
                Provider.From(new Func<A2700_Unit.OperationStateLC, string>(f => f.ToDisplayString())));

            BizBinding.AddBindings(utbMatchingState, ViewSource.MatchingState, _Constants.ExprUtb,
                Provider.From(new Func<A2700_Unit.MatchingStateLC, string>(f => f.ToDisplayString())));
            // No provider is given, so the serial number is handed to the binding without a
            // converter.
            BizBinding.AddBindings(utbSerialNumber, ViewSource.SerialNumber, _Constants.ExprUtb, null);

            BizBinding.AddBindings(utbPowerModuleStateConnectionFlag, ViewSource.PowerModuleStateFlag, _Constants.ExprUtb, 
                Provider.From<A2700_Unit.PowerModuleStateLC>());
            BizBinding.AddBindings(utbPowerModuleStateVoltage, ViewSource.PowerModuleStateVoltage, _Constants.ExprUtb, 
                new ProviderUshortExponent(1));

            // As a .NET custom numeric format the dots are escaped literals, leaving five digit
            // slots: 10203 shows as "1.0.203", 5 as "0.0.005", and extra leading digits go into
            // the first slot, so 123456 shows as "12.3.456".
            var pcbfwProvider = new ProviderViaFormat("{0:0" + "\\." + "0" + "\\." + "000" + "}");
            BizBinding.AddBindings(utbFirmwareVersion, ViewSource.FirmwareVersion, _Constants.ExprUtb, pcbfwProvider);
            BizBinding.AddBindings(utbBootloaderVersion, ViewSource.BootloaderVersion, _Constants.ExprUtb, pcbfwProvider);
            BizBinding.AddBindings(utbEepromMapVersion, ViewSource.EepromMapVersion, _Constants.ExprUtb, pcbfwProvider);

            // Bounds cover the whole ushort range, 0 to 65535.
            var hwrnProvider = new ProviderUshort(0, ushort.MaxValue);
            BizBinding.AddBindings(utbMainBoardHwRevisionNumber, ViewSource.MainBoardHwRevisionNumber, _Constants.ExprUtb, hwrnProvider);
            // The PCB version reuses the three-part version format used for the firmware fields.
            BizBinding.AddBindings(utbMainBoardPcbVersion, ViewSource.MainBoardPcbVersion, _Constants.ExprUtb, pcbfwProvider);
            BizBinding.AddBindings(utbModuleType, ViewSource.ModuleType, _Constants.ExprUtb, Provider.From(new Func<A2700_Unit.ModuleTypeLC, string>(f => f.ToDisplayString())));

            // Label ////////////////////////////////////////////////////////////////////////////////////////////////

            BizBinding.AddBindings(usOperationState, ViewSource.OperationState, _Constants.ExprLabel, null, true, title);
            // Each caption label is bound to the same watched field as its text box, with no
            // provider, true and the captured title.
            BizBinding.AddBindings(usMatchingState, ViewSource.MatchingState, _Constants.ExprLabel, null, true, title);
            BizBinding.AddBindings(usSerialNumber, ViewSource.SerialNumber, _Constants.ExprLabel, null, true, title);

            BizBinding.AddBindings(usPowerModuleStateConnectionFlag, ViewSource.PowerModuleStateFlag, _Constants.ExprLabel, null, true, title);
            BizBinding.AddBindings(usPowerModuleStateVoltage, ViewSource.PowerModuleStateVoltage, _Constants.ExprLabel, null, true, title);

            BizBinding.AddBindings(usFirmwareVersion, ViewSource.FirmwareVersion, _Constants.ExprLabel, null, true, title);
            BizBinding.AddBindings(usBootloaderVersion, ViewSource.BootloaderVersion, _Constants.ExprLabel, null, true, title);
            BizBinding.AddBindings(usEepromMapVersion, ViewSource.EepromMapVersion, _Constants.ExprLabel, null, true, title);

            BizBinding.AddBindings(usMainBoardHwRevisionNumber, ViewSource.MainBoardHwRevisionNumber, _Constants.ExprLabel, null, true, title);
            BizBinding.AddBindings(usMainBoardPcbVersion, ViewSource.MainBoardPcbVersion, _Constants.ExprLabel, null, true, title);

            BizBinding.AddBindings(usModuleType, ViewSource.ModuleType, _Constants.ExprLabel, null, true, title);

            //////////////////////////////////////////////////////////////////////////////////////////////////////////

            base.OnLoad(e);
        }


        public void Apply(List<A2700_Unit.StuffUnitInfoLC> data)
        {
            // Default used for the title whenever the list is empty or holds more than one item.
            A2700_Unit.ModuleTypeLC typeLC = A2700_Unit.ModuleTypeLC.A2750LC;
            // Null and empty are handled alike: pending changes are reset and LastConfig then
            // returns an empty list instead of null.
            if (data == null || data.Count <= 0)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<A2700_Unit.StuffUnitInfoLC>();
            }
            else
            {
                // Only a single item identifies one unit; with several items the ID and type are
                // left unchanged or at the default.
                if (data.Count == 1)
                {
                    SubunitID = data[0].SubunitID;
                    typeLC = data[0].ModuleType;
                }

                // Merged before the list is stored, so a later LastConfig read writes into this
                // same list object.
                ViewSource.MergeChanges(data);
                _lastConfigItem = data;
            }

            // Runs on every path; for example, with the default type the title becomes "Accura
            // 2750" plus its display string plus " Information".
            this.InvokeLocal(() => usTitleLC.Text = string.Format("Accura 2750{0} Information", typeLC.ToDisplayString()));
        }

        bool IView<A2700_Unit.StuffUnitInfoLC>.Visible { get { return Visible; } set { Visible = value; } }
        
        /// <summary>
        /// Lets the host hide the close button when this panel is embedded and must not be
        /// dismissed.
        /// </summary>
        public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;

        /// <summary>
        /// Only hides the control; it stays alive and can be shown again through Visible.
        /// </summary>
        void UbClose_Click(object sender, EventArgs e) => Visible = false;

        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; the child controls are
            // released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.utbEepromMapVersion = new LanvoNix.Presentation.UserTextBox();
            this.utbBootloaderVersion = new LanvoNix.Presentation.UserTextBox();
            this.usBootloaderVersion = new LanvoNix.Presentation.UserLabel();
            this.usEepromMapVersion = new LanvoNix.Presentation.UserLabel();
            this.utbSerialNumber = new LanvoNix.Presentation.UserTextBox();
            this.utbMatchingState = new LanvoNix.Presentation.UserTextBox();
            this.utbOperationState = new LanvoNix.Presentation.UserTextBox();
            this.usPowerModuleStateConnectionFlag = new LanvoNix.Presentation.UserLabel();
            this.utbPowerModuleStateVoltage = new LanvoNix.Presentation.UserTextBox();
            this.usPowerModuleStateVoltage = new LanvoNix.Presentation.UserLabel();
            this.usOperationState = new LanvoNix.Presentation.UserLabel();
            this.usMainBoardPcbVersion = new LanvoNix.Presentation.UserLabel();
            this.utbFirmwareVersion = new LanvoNix.Presentation.UserTextBox();
            this.utbModuleType = new LanvoNix.Presentation.UserTextBox();
            this.utbMainBoardHwRevisionNumber = new LanvoNix.Presentation.UserTextBox();
            this.usModuleType = new LanvoNix.Presentation.UserLabel();
            this.usFirmwareVersion = new LanvoNix.Presentation.UserLabel();
            this.usMainBoardHwRevisionNumber = new LanvoNix.Presentation.UserLabel();
            this.utbMainBoardPcbVersion = new LanvoNix.Presentation.UserTextBox();
            this.utbPowerModuleStateConnectionFlag = new LanvoNix.Presentation.UserTextBox();
            this.usSerialNumber = new LanvoNix.Presentation.UserLabel();
            this.usMatchingState = new LanvoNix.Presentation.UserLabel();
            this.usTitleLC = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.utbEepromMapVersion);
            this.panel1.Controls.Add(this.utbBootloaderVersion);
            this.panel1.Controls.Add(this.usBootloaderVersion);
            this.panel1.Controls.Add(this.usEepromMapVersion);
            this.panel1.Controls.Add(this.utbSerialNumber);
            this.panel1.Controls.Add(this.utbMatchingState);
            this.panel1.Controls.Add(this.utbOperationState);
            this.panel1.Controls.Add(this.usPowerModuleStateConnectionFlag);
            this.panel1.Controls.Add(this.utbPowerModuleStateVoltage);
            this.panel1.Controls.Add(this.usPowerModuleStateVoltage);
            this.panel1.Controls.Add(this.usOperationState);
            this.panel1.Controls.Add(this.usMainBoardPcbVersion);
            this.panel1.Controls.Add(this.utbFirmwareVersion);
            this.panel1.Controls.Add(this.utbModuleType);
            this.panel1.Controls.Add(this.utbMainBoardHwRevisionNumber);
            this.panel1.Controls.Add(this.usModuleType);
            this.panel1.Controls.Add(this.usFirmwareVersion);
            this.panel1.Controls.Add(this.usMainBoardHwRevisionNumber);
            this.panel1.Controls.Add(this.utbMainBoardPcbVersion);
            this.panel1.Controls.Add(this.utbPowerModuleStateConnectionFlag);
            this.panel1.Controls.Add(this.usSerialNumber);
            this.panel1.Controls.Add(this.usMatchingState);
            this.panel1.Controls.Add(this.usTitleLC);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(538, 204);
            this.panel1.TabIndex = 2;
            // 
            // utbEepromMapVersion
            // 
            this.utbEepromMapVersion.BackColor = System.Drawing.SystemColors.Window;
            this.utbEepromMapVersion.DefaultText = "";
            this.utbEepromMapVersion.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEepromMapVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbEepromMapVersion.Location = new System.Drawing.Point(399, 138);
            this.utbEepromMapVersion.Margin = new System.Windows.Forms.Padding(0);
            this.utbEepromMapVersion.Name = "utbEepromMapVersion";
            this.utbEepromMapVersion.ReadOnly = true;
            this.utbEepromMapVersion.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEepromMapVersion.Size = new System.Drawing.Size(120, 22);
            this.utbEepromMapVersion.TabIndex = 19;
            this.utbEepromMapVersion.TabStop = false;
            // 
            // utbBootloaderVersion
            // 
            this.utbBootloaderVersion.BackColor = System.Drawing.SystemColors.Window;
            this.utbBootloaderVersion.DefaultText = "";
            this.utbBootloaderVersion.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBootloaderVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbBootloaderVersion.Location = new System.Drawing.Point(144, 138);
            this.utbBootloaderVersion.Margin = new System.Windows.Forms.Padding(0);
            this.utbBootloaderVersion.Name = "utbBootloaderVersion";
            this.utbBootloaderVersion.ReadOnly = true;
            this.utbBootloaderVersion.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbBootloaderVersion.Size = new System.Drawing.Size(120, 22);
            this.utbBootloaderVersion.TabIndex = 17;
            this.utbBootloaderVersion.TabStop = false;
            // 
            // usBootloaderVersion
            // 
            this.usBootloaderVersion.Alignment = System.Drawing.StringAlignment.Near;
            this.usBootloaderVersion.AllowNarrowSetWidth = true;
            this.usBootloaderVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBootloaderVersion.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usBootloaderVersion.Location = new System.Drawing.Point(19, 138);
            this.usBootloaderVersion.Margin = new System.Windows.Forms.Padding(0);
            this.usBootloaderVersion.MaximumRatio = 0.95F;
            this.usBootloaderVersion.Name = "usBootloaderVersion";
            this.usBootloaderVersion.Offset = new System.Drawing.Point(1, 0);
            this.usBootloaderVersion.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usBootloaderVersion.Size = new System.Drawing.Size(125, 22);
            this.usBootloaderVersion.TabIndex = 16;
            this.usBootloaderVersion.Text = "Bootloader Version";
            // 
            // usEepromMapVersion
            // 
            this.usEepromMapVersion.Alignment = System.Drawing.StringAlignment.Near;
            this.usEepromMapVersion.AllowNarrowSetWidth = true;
            this.usEepromMapVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usEepromMapVersion.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usEepromMapVersion.Location = new System.Drawing.Point(274, 138);
            this.usEepromMapVersion.Margin = new System.Windows.Forms.Padding(0);
            this.usEepromMapVersion.MaximumRatio = 0.95F;
            this.usEepromMapVersion.Name = "usEepromMapVersion";
            this.usEepromMapVersion.Offset = new System.Drawing.Point(1, 0);
            this.usEepromMapVersion.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usEepromMapVersion.Size = new System.Drawing.Size(125, 22);
            this.usEepromMapVersion.TabIndex = 18;
            this.usEepromMapVersion.Text = "EEPROM Map Version";
            // 
            // utbSerialNumber
            // 
            this.utbSerialNumber.BackColor = System.Drawing.SystemColors.Window;
            this.utbSerialNumber.DefaultText = "";
            this.utbSerialNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbSerialNumber.Location = new System.Drawing.Point(399, 38);
            this.utbSerialNumber.Margin = new System.Windows.Forms.Padding(0);
            this.utbSerialNumber.Name = "utbSerialNumber";
            this.utbSerialNumber.ReadOnly = true;
            this.utbSerialNumber.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSerialNumber.Size = new System.Drawing.Size(120, 22);
            this.utbSerialNumber.TabIndex = 5;
            this.utbSerialNumber.TabStop = false;
            // 
            // utbMatchingState
            // 
            this.utbMatchingState.BackColor = System.Drawing.SystemColors.Window;
            this.utbMatchingState.DefaultText = "";
            this.utbMatchingState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMatchingState.Location = new System.Drawing.Point(144, 88);
            this.utbMatchingState.Margin = new System.Windows.Forms.Padding(0);
            this.utbMatchingState.Name = "utbMatchingState";
            this.utbMatchingState.ReadOnly = true;
            this.utbMatchingState.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMatchingState.Size = new System.Drawing.Size(120, 22);
            this.utbMatchingState.TabIndex = 9;
            this.utbMatchingState.TabStop = false;
            // 
            // utbOperationState
            // 
            this.utbOperationState.BackColor = System.Drawing.SystemColors.Window;
            this.utbOperationState.DefaultText = "";
            this.utbOperationState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbOperationState.Location = new System.Drawing.Point(144, 38);
            this.utbOperationState.Margin = new System.Windows.Forms.Padding(0);
            this.utbOperationState.Name = "utbOperationState";
            this.utbOperationState.ReadOnly = true;
            this.utbOperationState.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbOperationState.Size = new System.Drawing.Size(120, 22);
            this.utbOperationState.TabIndex = 3;
            this.utbOperationState.TabStop = false;
            // 
            // usPowerModuleStateConnectionFlag
            // 
            this.usPowerModuleStateConnectionFlag.Alignment = System.Drawing.StringAlignment.Near;
            this.usPowerModuleStateConnectionFlag.AllowNarrowSetWidth = true;
            this.usPowerModuleStateConnectionFlag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usPowerModuleStateConnectionFlag.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usPowerModuleStateConnectionFlag.Location = new System.Drawing.Point(19, 113);
            this.usPowerModuleStateConnectionFlag.Margin = new System.Windows.Forms.Padding(0);
            this.usPowerModuleStateConnectionFlag.MaximumRatio = 0.95F;
            this.usPowerModuleStateConnectionFlag.Name = "usPowerModuleStateConnectionFlag";
            this.usPowerModuleStateConnectionFlag.Offset = new System.Drawing.Point(1, 0);
            this.usPowerModuleStateConnectionFlag.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPowerModuleStateConnectionFlag.Size = new System.Drawing.Size(125, 22);
            this.usPowerModuleStateConnectionFlag.TabIndex = 12;
            this.usPowerModuleStateConnectionFlag.Text = "Power Module State";
            // 
            // utbPowerModuleStateVoltage
            // 
            this.utbPowerModuleStateVoltage.BackColor = System.Drawing.SystemColors.Window;
            this.utbPowerModuleStateVoltage.DefaultText = "";
            this.utbPowerModuleStateVoltage.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPowerModuleStateVoltage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbPowerModuleStateVoltage.Location = new System.Drawing.Point(399, 88);
            this.utbPowerModuleStateVoltage.Margin = new System.Windows.Forms.Padding(0);
            this.utbPowerModuleStateVoltage.Name = "utbPowerModuleStateVoltage";
            this.utbPowerModuleStateVoltage.ReadOnly = true;
            this.utbPowerModuleStateVoltage.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbPowerModuleStateVoltage.Size = new System.Drawing.Size(120, 22);
            this.utbPowerModuleStateVoltage.TabIndex = 11;
            this.utbPowerModuleStateVoltage.TabStop = false;
            // 
            // usPowerModuleStateVoltage
            // 
            this.usPowerModuleStateVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usPowerModuleStateVoltage.AllowNarrowSetWidth = true;
            this.usPowerModuleStateVoltage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usPowerModuleStateVoltage.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usPowerModuleStateVoltage.Location = new System.Drawing.Point(274, 88);
            this.usPowerModuleStateVoltage.Margin = new System.Windows.Forms.Padding(0);
            this.usPowerModuleStateVoltage.MaximumRatio = 0.95F;
            this.usPowerModuleStateVoltage.Name = "usPowerModuleStateVoltage";
            this.usPowerModuleStateVoltage.Offset = new System.Drawing.Point(1, 0);
            this.usPowerModuleStateVoltage.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPowerModuleStateVoltage.Size = new System.Drawing.Size(125, 22);
            this.usPowerModuleStateVoltage.TabIndex = 10;
            this.usPowerModuleStateVoltage.Text = "Input DC Voltage [V]";
            // 
            // usOperationState
            // 
            this.usOperationState.Alignment = System.Drawing.StringAlignment.Near;
            this.usOperationState.AllowNarrowSetWidth = true;
            this.usOperationState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usOperationState.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usOperationState.Location = new System.Drawing.Point(19, 38);
            this.usOperationState.Margin = new System.Windows.Forms.Padding(0);
            this.usOperationState.MaximumRatio = 0.95F;
            this.usOperationState.Name = "usOperationState";
            this.usOperationState.Offset = new System.Drawing.Point(1, 0);
            this.usOperationState.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usOperationState.Size = new System.Drawing.Size(125, 22);
            this.usOperationState.TabIndex = 2;
            this.usOperationState.Text = "Operation State";
            // 
            // usMainBoardPcbVersion
            // 
            this.usMainBoardPcbVersion.Alignment = System.Drawing.StringAlignment.Near;
            this.usMainBoardPcbVersion.AllowNarrowSetWidth = true;
            this.usMainBoardPcbVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMainBoardPcbVersion.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMainBoardPcbVersion.Location = new System.Drawing.Point(274, 163);
            this.usMainBoardPcbVersion.Margin = new System.Windows.Forms.Padding(0);
            this.usMainBoardPcbVersion.MaximumRatio = 0.95F;
            this.usMainBoardPcbVersion.Name = "usMainBoardPcbVersion";
            this.usMainBoardPcbVersion.Offset = new System.Drawing.Point(1, 0);
            this.usMainBoardPcbVersion.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usMainBoardPcbVersion.Size = new System.Drawing.Size(125, 22);
            this.usMainBoardPcbVersion.TabIndex = 22;
            this.usMainBoardPcbVersion.Text = "PCB Version";
            // 
            // utbFirmwareVersion
            // 
            this.utbFirmwareVersion.BackColor = System.Drawing.SystemColors.Window;
            this.utbFirmwareVersion.DefaultText = "";
            this.utbFirmwareVersion.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFirmwareVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbFirmwareVersion.Location = new System.Drawing.Point(399, 113);
            this.utbFirmwareVersion.Margin = new System.Windows.Forms.Padding(0);
            this.utbFirmwareVersion.Name = "utbFirmwareVersion";
            this.utbFirmwareVersion.ReadOnly = true;
            this.utbFirmwareVersion.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbFirmwareVersion.Size = new System.Drawing.Size(120, 22);
            this.utbFirmwareVersion.TabIndex = 15;
            this.utbFirmwareVersion.TabStop = false;
            // 
            // utbModuleType
            // 
            this.utbModuleType.BackColor = System.Drawing.SystemColors.Window;
            this.utbModuleType.DefaultText = "";
            this.utbModuleType.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbModuleType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbModuleType.Location = new System.Drawing.Point(144, 63);
            this.utbModuleType.Margin = new System.Windows.Forms.Padding(0);
            this.utbModuleType.Name = "utbModuleType";
            this.utbModuleType.ReadOnly = true;
            this.utbModuleType.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbModuleType.Size = new System.Drawing.Size(120, 22);
            this.utbModuleType.TabIndex = 7;
            this.utbModuleType.TabStop = false;
            // 
            // utbMainBoardHwRevisionNumber
            // 
            this.utbMainBoardHwRevisionNumber.BackColor = System.Drawing.SystemColors.Window;
            this.utbMainBoardHwRevisionNumber.DefaultText = "";
            this.utbMainBoardHwRevisionNumber.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMainBoardHwRevisionNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMainBoardHwRevisionNumber.Location = new System.Drawing.Point(144, 163);
            this.utbMainBoardHwRevisionNumber.Margin = new System.Windows.Forms.Padding(0);
            this.utbMainBoardHwRevisionNumber.Name = "utbMainBoardHwRevisionNumber";
            this.utbMainBoardHwRevisionNumber.ReadOnly = true;
            this.utbMainBoardHwRevisionNumber.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMainBoardHwRevisionNumber.Size = new System.Drawing.Size(120, 22);
            this.utbMainBoardHwRevisionNumber.TabIndex = 21;
            this.utbMainBoardHwRevisionNumber.TabStop = false;
            // 
            // usModuleType
            // 
            this.usModuleType.Alignment = System.Drawing.StringAlignment.Near;
            this.usModuleType.AllowNarrowSetWidth = true;
            this.usModuleType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usModuleType.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usModuleType.Location = new System.Drawing.Point(19, 63);
            this.usModuleType.Margin = new System.Windows.Forms.Padding(0);
            this.usModuleType.MaximumRatio = 0.95F;
            this.usModuleType.Name = "usModuleType";
            this.usModuleType.Offset = new System.Drawing.Point(1, 0);
            this.usModuleType.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usModuleType.Size = new System.Drawing.Size(125, 22);
            this.usModuleType.TabIndex = 6;
            this.usModuleType.Text = "Module Type";
            // 
            // usFirmwareVersion
            // 
            this.usFirmwareVersion.Alignment = System.Drawing.StringAlignment.Near;
            this.usFirmwareVersion.AllowNarrowSetWidth = true;
            this.usFirmwareVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFirmwareVersion.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFirmwareVersion.Location = new System.Drawing.Point(274, 113);
            this.usFirmwareVersion.Margin = new System.Windows.Forms.Padding(0);
            this.usFirmwareVersion.MaximumRatio = 0.95F;
            this.usFirmwareVersion.Name = "usFirmwareVersion";
            this.usFirmwareVersion.Offset = new System.Drawing.Point(1, 0);
            this.usFirmwareVersion.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usFirmwareVersion.Size = new System.Drawing.Size(125, 22);
            this.usFirmwareVersion.TabIndex = 14;
            this.usFirmwareVersion.Text = "Firmware Version";
            // 
            // usMainBoardHwRevisionNumber
            // 
            this.usMainBoardHwRevisionNumber.Alignment = System.Drawing.StringAlignment.Near;
            this.usMainBoardHwRevisionNumber.AllowNarrowSetWidth = true;
            this.usMainBoardHwRevisionNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMainBoardHwRevisionNumber.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMainBoardHwRevisionNumber.Location = new System.Drawing.Point(19, 163);
            this.usMainBoardHwRevisionNumber.Margin = new System.Windows.Forms.Padding(0);
            this.usMainBoardHwRevisionNumber.MaximumRatio = 0.95F;
            this.usMainBoardHwRevisionNumber.Name = "usMainBoardHwRevisionNumber";
            this.usMainBoardHwRevisionNumber.Offset = new System.Drawing.Point(1, 0);
            this.usMainBoardHwRevisionNumber.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usMainBoardHwRevisionNumber.Size = new System.Drawing.Size(125, 22);
            this.usMainBoardHwRevisionNumber.TabIndex = 20;
            this.usMainBoardHwRevisionNumber.Text = "Hardware Revision";
            // 
            // utbMainBoardPcbVersion
            // 
            this.utbMainBoardPcbVersion.BackColor = System.Drawing.SystemColors.Window;
            this.utbMainBoardPcbVersion.DefaultText = "";
            this.utbMainBoardPcbVersion.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMainBoardPcbVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbMainBoardPcbVersion.Location = new System.Drawing.Point(399, 163);
            this.utbMainBoardPcbVersion.Margin = new System.Windows.Forms.Padding(0);
            this.utbMainBoardPcbVersion.Name = "utbMainBoardPcbVersion";
            this.utbMainBoardPcbVersion.ReadOnly = true;
            this.utbMainBoardPcbVersion.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMainBoardPcbVersion.Size = new System.Drawing.Size(120, 22);
            this.utbMainBoardPcbVersion.TabIndex = 23;
            this.utbMainBoardPcbVersion.TabStop = false;
            // 
            // utbPowerModuleStateConnectionFlag
            // 
            this.utbPowerModuleStateConnectionFlag.BackColor = System.Drawing.SystemColors.Window;
            this.utbPowerModuleStateConnectionFlag.DefaultText = "";
            this.utbPowerModuleStateConnectionFlag.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPowerModuleStateConnectionFlag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.utbPowerModuleStateConnectionFlag.Location = new System.Drawing.Point(144, 113);
            this.utbPowerModuleStateConnectionFlag.Margin = new System.Windows.Forms.Padding(0);
            this.utbPowerModuleStateConnectionFlag.Name = "utbPowerModuleStateConnectionFlag";
            this.utbPowerModuleStateConnectionFlag.ReadOnly = true;
            this.utbPowerModuleStateConnectionFlag.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbPowerModuleStateConnectionFlag.Size = new System.Drawing.Size(120, 22);
            this.utbPowerModuleStateConnectionFlag.TabIndex = 13;
            this.utbPowerModuleStateConnectionFlag.TabStop = false;
            // 
            // usSerialNumber
            // 
            this.usSerialNumber.Alignment = System.Drawing.StringAlignment.Near;
            this.usSerialNumber.AllowNarrowSetWidth = true;
            this.usSerialNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usSerialNumber.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usSerialNumber.Location = new System.Drawing.Point(274, 38);
            this.usSerialNumber.Margin = new System.Windows.Forms.Padding(0);
            this.usSerialNumber.MaximumRatio = 0.95F;
            this.usSerialNumber.Name = "usSerialNumber";
            this.usSerialNumber.Offset = new System.Drawing.Point(1, 0);
            this.usSerialNumber.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usSerialNumber.Size = new System.Drawing.Size(125, 22);
            this.usSerialNumber.TabIndex = 4;
            this.usSerialNumber.Text = "Serial Number";
            // 
            // usMatchingState
            // 
            this.usMatchingState.Alignment = System.Drawing.StringAlignment.Near;
            this.usMatchingState.AllowNarrowSetWidth = true;
            this.usMatchingState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMatchingState.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMatchingState.IsSplit = true;
            this.usMatchingState.Location = new System.Drawing.Point(19, 86);
            this.usMatchingState.Margin = new System.Windows.Forms.Padding(0);
            this.usMatchingState.MaximumRatio = 0.95F;
            this.usMatchingState.Name = "usMatchingState";
            this.usMatchingState.Offset = new System.Drawing.Point(1, 0);
            this.usMatchingState.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.usMatchingState.Size = new System.Drawing.Size(125, 24);
            this.usMatchingState.TabIndex = 8;
            this.usMatchingState.Text = "A2750PC Matching State";
            // 
            // usTitleLC
            // 
            this.usTitleLC.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLC.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLC.Location = new System.Drawing.Point(10, 5);
            this.usTitleLC.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLC.Name = "usTitleLC";
            this.usTitleLC.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLC.Size = new System.Drawing.Size(518, 189);
            this.usTitleLC.TabIndex = 1;
            this.usTitleLC.Text = "Accura 2750LC Information";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(519, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(538, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750LC Information";
            // 
            // UnitInfoSubviewLC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "UnitInfoSubviewLC";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(540, 231);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Every utb text box is set read-only with TabStop off by the designer, and each sits in
        /// the same row as the us label bound to the same field.
        /// </summary>
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserLabel usPowerModuleStateConnectionFlag;
        private LanvoNix.Presentation.UserTextBox utbPowerModuleStateConnectionFlag;
        private LanvoNix.Presentation.UserLabel usPowerModuleStateVoltage;
        private LanvoNix.Presentation.UserLabel usMatchingState;
        private LanvoNix.Presentation.UserTextBox utbPowerModuleStateVoltage;
        private LanvoNix.Presentation.UserTextBox utbMatchingState;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserGroupLabel usTitleLC;
        private LanvoNix.Presentation.UserTextBox utbEepromMapVersion;
        private LanvoNix.Presentation.UserTextBox utbBootloaderVersion;
        private LanvoNix.Presentation.UserLabel usBootloaderVersion;
        private LanvoNix.Presentation.UserLabel usEepromMapVersion;
        private LanvoNix.Presentation.UserLabel usMainBoardPcbVersion;
        private LanvoNix.Presentation.UserTextBox utbMainBoardHwRevisionNumber;
        private LanvoNix.Presentation.UserLabel usMainBoardHwRevisionNumber;
        private LanvoNix.Presentation.UserTextBox utbMainBoardPcbVersion;
        private LanvoNix.Presentation.UserTextBox utbOperationState;
        private LanvoNix.Presentation.UserLabel usOperationState;
        private LanvoNix.Presentation.UserTextBox utbFirmwareVersion;
        private LanvoNix.Presentation.UserLabel usFirmwareVersion;
        private LanvoNix.Presentation.UserLabel usSerialNumber;
        private LanvoNix.Presentation.UserTextBox utbSerialNumber;
        private LanvoNix.Presentation.UserTextBox utbModuleType;
        private LanvoNix.Presentation.UserLabel usModuleType;
        #endregion
    }
}
