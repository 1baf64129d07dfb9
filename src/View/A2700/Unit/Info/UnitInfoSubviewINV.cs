/*
 * Shows read-only information about inverter units in a WinForms user control: operation state,
 * serial number, module type, firmware and bootloader versions, hardware revision and PCB version.
 * A caller passes a list of info records to Apply, which merges them into ViewSource and updates
 * the group title from the module type. OnLoad binds each text box and label to the matching
 * ViewSource member, with formatting providers where needed. Those bindings use the ViewSource
 * instance present when OnLoad runs.
 */
using LanvoNix.View.A2700.Main;
namespace LanvoNix.View.A2700.Unit.Info
{
    using LanvoNix.Modbus.A2700.Unit;
    using LanvoNix.Presentation;
    using LanvoNix.Properties;
    using LanvoNix.View.Parsers;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public class UnitInfoSubviewINV : UserControl, IView<StuffUnitInfoINV, UnitInfoWatchINV>, IView<StuffUnitInfoINV>
    {
        public UnitInfoSubviewINV() => InitializeComponent();

        /// <summary>
        /// The getter first writes pending ViewSource changes into the stored list, so callers get
        /// the list Apply last received, updated with the current values.
        /// </summary>
        public List<StuffUnitInfoINV> LastConfig
        {
            get
            {
                ViewSource.WriteChangesTo(_lastConfigItem);

                return _lastConfigItem;
            }
            set
            {
                _lastConfigItem = value;
            }
        }

        public ushort SubunitID { get; set; }

        bool IView<StuffUnitInfoINV>.Visible
        {
            get => this.Visible;
            set => this.Visible = value;
        }

        public UnitInfoWatchINV ViewSource { get; set; } = new UnitInfoWatchINV();

        protected override void OnLoad(EventArgs e)
        {
            // Captured at load, before any later Apply rewrites the title, so every label alias
            // below is the designer title text.
            var infoText = usTitleINV.Text;

            // Binding Information
            BizBinding.AddBindingsAlter(usTop
                , ViewSource.SubunitID, c => c.Text, f => f.Parameter
                , SkipCompare.From(new ProviderViaFormat(FORMAT_A2750, TEXT_ALL)), false, "Unit ID");

            // The escaped dots are literal, so an integer 12345 renders as "1.2.345" and 1234 as
            // "0.1.234", because missing digits are padded with zeros.
            var vF30X = new ProviderViaFormat("{0:0\\.0\\.000}");
            // The bounds are the full ushort range, so every ushort value falls inside them.
            var maxUShortX = new ProviderUshort(ushort.MinValue, ushort.MaxValue);

            // Enum members are shown through ToDisplayString. The serial number below is bound
            // without a provider.
            BizBinding.AddBindings(utbOperationState
                , ViewSource.OperationState, _Constants.ExprUtb, Provider.From((OperationStateINV f) => f.ToDisplayString()));
            BizBinding.AddBindings(utbSerialNumber
                , ViewSource.SerialNumber, _Constants.ExprUtb);
            BizBinding.AddBindings(utbModuleType
                , ViewSource.ModuleType, _Constants.ExprUtb, Provider.From((ModuleTypeINV f) => f.ToDisplayString()));
            BizBinding.AddBindings(utbFirmwareVersion
                , ViewSource.FirmwareVersion, _Constants.ExprUtb, vF30X);
            BizBinding.AddBindings(utbBootloaderVersion
                , ViewSource.BootloaderVersion, _Constants.ExprUtb, vF30X);
            BizBinding.AddBindings(utbMainBoardHwRevisionNumber
                , ViewSource.MainBoardHwRevisionNumber, _Constants.ExprUtb, maxUShortX);
            BizBinding.AddBindings(utbMainBoardPcbVersion
                , ViewSource.MainBoardPcbVersion, _Constants.ExprUtb, vF30X);

            // Label_01
            BizBinding.AddBindings(usOperationState
                , ViewSource.OperationState, _Constants.ExprLabel, isReferenceControl: true, alias: infoText);
            // Like its neighbours, this binds the caption label to the same ViewSource member as
            // its text box, as a reference control aliased by the captured title.
            BizBinding.AddBindings(usSerialNumber
                , ViewSource.SerialNumber, _Constants.ExprLabel, isReferenceControl: true, alias: infoText);
            BizBinding.AddBindings(usModuleType
                , ViewSource.ModuleType, _Constants.ExprLabel, isReferenceControl: true, alias: infoText);
            BizBinding.AddBindings(usFirmwareVersion
                , ViewSource.FirmwareVersion, _Constants.ExprLabel, isReferenceControl: true, alias: infoText);
            BizBinding.AddBindings(usBootloaderVersion
                , ViewSource.BootloaderVersion, _Constants.ExprLabel, isReferenceControl: true, alias: infoText);
            BizBinding.AddBindings(usMainBoardHwRevisionNumber
                , ViewSource.MainBoardHwRevisionNumber, _Constants.ExprLabel, isReferenceControl: true, alias: infoText);
            BizBinding.AddBindings(usMainBoardPcbVersion
                , ViewSource.MainBoardPcbVersion, _Constants.ExprLabel, isReferenceControl: true, alias: infoText);

            // Called after the bindings exist, so Load event handlers already see them.
            base.OnLoad(e);
        }

        /// <summary>
        /// With null or empty data, ViewSource is reset and an empty list is stored. With exactly
        /// one record, SubunitID and the title's module type come from it. With several records,
        /// SubunitID keeps its old value and the title uses the A2750INV default.
        /// </summary>
        public void Apply(List<StuffUnitInfoINV> data)
        {
            var mt = ModuleTypeINV.A2750INV;

            if (data == null || data.Count <= 0)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitInfoINV>();
            }
            else
            {
                if (data.Count is 1)
                {
                    SubunitID = data[0].SubunitID;
                    mt = data[0].ModuleType;
                }

                ViewSource.MergeChanges(data, null);
                _lastConfigItem = data;
            }

            // For example, two records leave mt at A2750INV, so the title ends with that member's
            // display string.
            this.InvokeLocal(() => usTitleINV.Text = $"Daldadex 2750{mt.ToDisplayString()} Information");
        }

        public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;

        /// <summary>
        /// Used only in the top title binding, together with TEXT_ALL.
        /// </summary>
        private static readonly string FORMAT_A2750 = "Daldadex 2750[ ID:{0} ]";

        private static readonly string TEXT_ALL = "All";

        private List<StuffUnitInfoINV> _lastConfigItem;

        #region Event handlers

        /// <summary>
        /// Only hides the control and does not dispose it. ShowCloseButton decides whether this
        /// button is visible at all.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => this.Visible = false;

        #endregion Event handlers

        #region Designer

        private IContainer components = null;

        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private Panel panel1;
        private UserGroupLabel usTitleINV;
        private UserTextBox utbBootloaderVersion;
        private UserLabel usBootloaderVersion;
        private UserLabel usMainBoardPcbVersion;
        private UserTextBox utbMainBoardHwRevisionNumber;
        private UserLabel usMainBoardHwRevisionNumber;
        private UserTextBox utbMainBoardPcbVersion;
        private UserTextBox utbOperationState;
        private UserLabel usOperationState;
        private UserTextBox utbFirmwareVersion;
        private UserLabel usFirmwareVersion;
        private UserLabel usSerialNumber;
        private UserTextBox utbSerialNumber;
        private UserTextBox utbModuleType;
        private UserLabel usModuleType;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All value boxes are read-only and left out of tab order. The group label is added to
        /// panel1 last, so it sits at the back of the z-order, behind the labels and boxes its
        /// 518x139 frame encloses.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.utbBootloaderVersion = new UserTextBox();
            this.usBootloaderVersion = new UserLabel();
            this.utbSerialNumber = new UserTextBox();
            this.utbOperationState = new UserTextBox();
            this.usOperationState = new UserLabel();
            this.usMainBoardPcbVersion = new UserLabel();
            this.utbFirmwareVersion = new UserTextBox();
            this.utbModuleType = new UserTextBox();
            this.utbMainBoardHwRevisionNumber = new UserTextBox();
            this.usModuleType = new UserLabel();
            this.usFirmwareVersion = new UserLabel();
            this.usMainBoardHwRevisionNumber = new UserLabel();
            this.utbMainBoardPcbVersion = new UserTextBox();
            this.usSerialNumber = new UserLabel();
            this.usTitleINV = new UserGroupLabel();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.utbBootloaderVersion);
            this.panel1.Controls.Add(this.usBootloaderVersion);
            this.panel1.Controls.Add(this.utbSerialNumber);
            this.panel1.Controls.Add(this.utbOperationState);
            this.panel1.Controls.Add(this.usOperationState);
            this.panel1.Controls.Add(this.usMainBoardPcbVersion);
            this.panel1.Controls.Add(this.utbFirmwareVersion);
            this.panel1.Controls.Add(this.utbModuleType);
            this.panel1.Controls.Add(this.utbMainBoardHwRevisionNumber);
            this.panel1.Controls.Add(this.usModuleType);
            this.panel1.Controls.Add(this.usFirmwareVersion);
            this.panel1.Controls.Add(this.usMainBoardHwRevisionNumber);
            this.panel1.Controls.Add(this.utbMainBoardPcbVersion);
            this.panel1.Controls.Add(this.usSerialNumber);
            this.panel1.Controls.Add(this.usTitleINV);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 26);
            this.panel1.Margin = new Padding(3, 1, 3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(5, 0, 5, 5);
            this.panel1.Size = new Size(538, 154);
            this.panel1.TabIndex = 2;
            //
            // utbBootloaderVersion
            //
            this.utbBootloaderVersion.BackColor = SystemColors.Window;
            this.utbBootloaderVersion.DefaultText = "";
            this.utbBootloaderVersion.EditingTextBoxOffset = new Point(0, 1);
            this.utbBootloaderVersion.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbBootloaderVersion.Location = new Point(399, 88);
            this.utbBootloaderVersion.Margin = new Padding(0);
            this.utbBootloaderVersion.Name = "utbBootloaderVersion";
            this.utbBootloaderVersion.ReadOnly = true;
            this.utbBootloaderVersion.Shape = UserTextBox.ShapeType.Solid;
            this.utbBootloaderVersion.Size = new Size(120, 22);
            this.utbBootloaderVersion.TabIndex = 10;
            this.utbBootloaderVersion.TabStop = false;
            //
            // usBootloaderVersion
            //
            this.usBootloaderVersion.Alignment = StringAlignment.Near;
            this.usBootloaderVersion.AllowNarrowSetWidth = true;
            this.usBootloaderVersion.BackColor = Color.FromArgb(235, 240, 247);
            this.usBootloaderVersion.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usBootloaderVersion.Location = new Point(274, 88);
            this.usBootloaderVersion.Margin = new Padding(0);
            this.usBootloaderVersion.MaximumRatio = 0.95F;
            this.usBootloaderVersion.Name = "usBootloaderVersion";
            this.usBootloaderVersion.Offset = new Point(1, 0);
            this.usBootloaderVersion.Padding = new Padding(1, 0, 0, 0);
            this.usBootloaderVersion.Size = new Size(125, 22);
            this.usBootloaderVersion.TabIndex = 9;
            this.usBootloaderVersion.Text = "Bootloader Version";
            //
            // utbSerialNumber
            //
            this.utbSerialNumber.BackColor = SystemColors.Window;
            this.utbSerialNumber.DefaultText = "";
            this.utbSerialNumber.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbSerialNumber.Location = new Point(399, 38);
            this.utbSerialNumber.Margin = new Padding(0);
            this.utbSerialNumber.Name = "utbSerialNumber";
            this.utbSerialNumber.ReadOnly = true;
            this.utbSerialNumber.Shape = UserTextBox.ShapeType.Solid;
            this.utbSerialNumber.Size = new Size(120, 22);
            this.utbSerialNumber.TabIndex = 4;
            this.utbSerialNumber.TabStop = false;
            //
            // utbOperationState
            //
            this.utbOperationState.BackColor = SystemColors.Window;
            this.utbOperationState.DefaultText = "";
            this.utbOperationState.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbOperationState.Location = new Point(144, 38);
            this.utbOperationState.Margin = new Padding(0);
            this.utbOperationState.Name = "utbOperationState";
            this.utbOperationState.ReadOnly = true;
            this.utbOperationState.Shape = UserTextBox.ShapeType.Solid;
            this.utbOperationState.Size = new Size(120, 22);
            this.utbOperationState.TabIndex = 2;
            this.utbOperationState.TabStop = false;
            //
            // usOperationState
            //
            this.usOperationState.Alignment = StringAlignment.Near;
            this.usOperationState.AllowNarrowSetWidth = true;
            this.usOperationState.BackColor = Color.FromArgb(235, 240, 247);
            this.usOperationState.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usOperationState.Location = new Point(19, 38);
            this.usOperationState.Margin = new Padding(0);
            this.usOperationState.MaximumRatio = 0.95F;
            this.usOperationState.Name = "usOperationState";
            this.usOperationState.Offset = new Point(1, 0);
            this.usOperationState.Padding = new Padding(1, 0, 0, 0);
            this.usOperationState.Size = new Size(125, 22);
            this.usOperationState.TabIndex = 1;
            this.usOperationState.Text = "Operation State";
            //
            // usMainBoardPcbVersion
            //
            this.usMainBoardPcbVersion.Alignment = StringAlignment.Near;
            this.usMainBoardPcbVersion.AllowNarrowSetWidth = true;
            this.usMainBoardPcbVersion.BackColor = Color.FromArgb(235, 240, 247);
            this.usMainBoardPcbVersion.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usMainBoardPcbVersion.Location = new Point(274, 113);
            this.usMainBoardPcbVersion.Margin = new Padding(0);
            this.usMainBoardPcbVersion.MaximumRatio = 0.95F;
            this.usMainBoardPcbVersion.Name = "usMainBoardPcbVersion";
            this.usMainBoardPcbVersion.Offset = new Point(1, 0);
            this.usMainBoardPcbVersion.Padding = new Padding(1, 0, 0, 0);
            this.usMainBoardPcbVersion.Size = new Size(125, 22);
            this.usMainBoardPcbVersion.TabIndex = 13;
            this.usMainBoardPcbVersion.Text = "PCB Version";
            //
            // utbFirmwareVersion
            //
            this.utbFirmwareVersion.BackColor = SystemColors.Window;
            this.utbFirmwareVersion.DefaultText = "";
            this.utbFirmwareVersion.EditingTextBoxOffset = new Point(0, 1);
            this.utbFirmwareVersion.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbFirmwareVersion.Location = new Point(144, 88);
            this.utbFirmwareVersion.Margin = new Padding(0);
            this.utbFirmwareVersion.Name = "utbFirmwareVersion";
            this.utbFirmwareVersion.ReadOnly = true;
            this.utbFirmwareVersion.Shape = UserTextBox.ShapeType.Solid;
            this.utbFirmwareVersion.Size = new Size(120, 22);
            this.utbFirmwareVersion.TabIndex = 8;
            this.utbFirmwareVersion.TabStop = false;
            //
            // utbModuleType
            //
            this.utbModuleType.BackColor = SystemColors.Window;
            this.utbModuleType.DefaultText = "";
            this.utbModuleType.EditingTextBoxOffset = new Point(0, 1);
            this.utbModuleType.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbModuleType.Location = new Point(144, 63);
            this.utbModuleType.Margin = new Padding(0);
            this.utbModuleType.Name = "utbModuleType";
            this.utbModuleType.ReadOnly = true;
            this.utbModuleType.Shape = UserTextBox.ShapeType.Solid;
            this.utbModuleType.Size = new Size(120, 22);
            this.utbModuleType.TabIndex = 6;
            this.utbModuleType.TabStop = false;
            //
            // utbMainBoardHwRevisionNumber
            //
            this.utbMainBoardHwRevisionNumber.BackColor = SystemColors.Window;
            this.utbMainBoardHwRevisionNumber.DefaultText = "";
            this.utbMainBoardHwRevisionNumber.EditingTextBoxOffset = new Point(0, 1);
            this.utbMainBoardHwRevisionNumber.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMainBoardHwRevisionNumber.Location = new Point(144, 113);
            this.utbMainBoardHwRevisionNumber.Margin = new Padding(0);
            this.utbMainBoardHwRevisionNumber.Name = "utbMainBoardHwRevisionNumber";
            this.utbMainBoardHwRevisionNumber.ReadOnly = true;
            this.utbMainBoardHwRevisionNumber.Shape = UserTextBox.ShapeType.Solid;
            this.utbMainBoardHwRevisionNumber.Size = new Size(120, 22);
            this.utbMainBoardHwRevisionNumber.TabIndex = 12;
            this.utbMainBoardHwRevisionNumber.TabStop = false;
            //
            // usModuleType
            //
            this.usModuleType.Alignment = StringAlignment.Near;
            this.usModuleType.AllowNarrowSetWidth = true;
            this.usModuleType.BackColor = Color.FromArgb(235, 240, 247);
            this.usModuleType.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usModuleType.Location = new Point(19, 63);
            this.usModuleType.Margin = new Padding(0);
            this.usModuleType.MaximumRatio = 0.95F;
            this.usModuleType.Name = "usModuleType";
            this.usModuleType.Offset = new Point(1, 0);
            this.usModuleType.Padding = new Padding(1, 0, 0, 0);
            this.usModuleType.Size = new Size(125, 22);
            this.usModuleType.TabIndex = 5;
            this.usModuleType.Text = "Module Type";
            //
            // usFirmwareVersion
            //
            this.usFirmwareVersion.Alignment = StringAlignment.Near;
            this.usFirmwareVersion.AllowNarrowSetWidth = true;
            this.usFirmwareVersion.BackColor = Color.FromArgb(235, 240, 247);
            this.usFirmwareVersion.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usFirmwareVersion.Location = new Point(19, 88);
            this.usFirmwareVersion.Margin = new Padding(0);
            this.usFirmwareVersion.MaximumRatio = 0.95F;
            this.usFirmwareVersion.Name = "usFirmwareVersion";
            this.usFirmwareVersion.Offset = new Point(1, 0);
            this.usFirmwareVersion.Padding = new Padding(1, 0, 0, 0);
            this.usFirmwareVersion.Size = new Size(125, 22);
            this.usFirmwareVersion.TabIndex = 7;
            this.usFirmwareVersion.Text = "Firmware Version";
            //
            // usMainBoardHwRevisionNumber
            //
            this.usMainBoardHwRevisionNumber.Alignment = StringAlignment.Near;
            this.usMainBoardHwRevisionNumber.AllowNarrowSetWidth = true;
            this.usMainBoardHwRevisionNumber.BackColor = Color.FromArgb(235, 240, 247);
            this.usMainBoardHwRevisionNumber.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usMainBoardHwRevisionNumber.Location = new Point(19, 113);
            this.usMainBoardHwRevisionNumber.Margin = new Padding(0);
            this.usMainBoardHwRevisionNumber.MaximumRatio = 0.95F;
            this.usMainBoardHwRevisionNumber.Name = "usMainBoardHwRevisionNumber";
            this.usMainBoardHwRevisionNumber.Offset = new Point(1, 0);
            this.usMainBoardHwRevisionNumber.Padding = new Padding(1, 0, 0, 0);
            this.usMainBoardHwRevisionNumber.Size = new Size(125, 22);
            this.usMainBoardHwRevisionNumber.TabIndex = 11;
            this.usMainBoardHwRevisionNumber.Text = "Hardware Revision";
            //
            // utbMainBoardPcbVersion
            //
            this.utbMainBoardPcbVersion.BackColor = SystemColors.Window;
            this.utbMainBoardPcbVersion.DefaultText = "";
            this.utbMainBoardPcbVersion.EditingTextBoxOffset = new Point(0, 1);
            this.utbMainBoardPcbVersion.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMainBoardPcbVersion.Location = new Point(399, 113);
            this.utbMainBoardPcbVersion.Margin = new Padding(0);
            this.utbMainBoardPcbVersion.Name = "utbMainBoardPcbVersion";
            this.utbMainBoardPcbVersion.ReadOnly = true;
            this.utbMainBoardPcbVersion.Shape = UserTextBox.ShapeType.Solid;
            this.utbMainBoardPcbVersion.Size = new Size(120, 22);
            this.utbMainBoardPcbVersion.TabIndex = 14;
            this.utbMainBoardPcbVersion.TabStop = false;
            //
            // usSerialNumber
            //
            this.usSerialNumber.Alignment = StringAlignment.Near;
            this.usSerialNumber.AllowNarrowSetWidth = true;
            this.usSerialNumber.BackColor = Color.FromArgb(235, 240, 247);
            this.usSerialNumber.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usSerialNumber.Location = new Point(274, 38);
            this.usSerialNumber.Margin = new Padding(0);
            this.usSerialNumber.MaximumRatio = 0.95F;
            this.usSerialNumber.Name = "usSerialNumber";
            this.usSerialNumber.Offset = new Point(1, 0);
            this.usSerialNumber.Padding = new Padding(1, 0, 0, 0);
            this.usSerialNumber.Size = new Size(125, 22);
            this.usSerialNumber.TabIndex = 3;
            this.usSerialNumber.Text = "Serial Number";
            //
            // usTitleINV
            //
            this.usTitleINV.Alignment = StringAlignment.Near;
            this.usTitleINV.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleINV.LineAlignment = StringAlignment.Near;
            this.usTitleINV.Location = new Point(10, 5);
            this.usTitleINV.Margin = new Padding(5);
            this.usTitleINV.Name = "usTitleINV";
            this.usTitleINV.Padding = new Padding(9, 7, 5, 0);
            this.usTitleINV.Size = new Size(518, 139);
            this.usTitleINV.TabIndex = 0;
            this.usTitleINV.Text = "Daldadex 2750INV/VOL Information";
            //
            // ubClose
            //
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(519, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            //
            // usTop
            //
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.BorderColor = Color.White;
            this.usTop.BorderColorAlternative = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTop.Location = new Point(1, 1);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(18, 1);
            this.usTop.Size = new Size(538, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Daldadex 2750INV/VOL Information";
            //
            // UnitInfoSubviewINV
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(213, 222, 235);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "UnitInfoSubviewINV";
            this.Padding = new Padding(1);
            this.Size = new Size(540, 181);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
