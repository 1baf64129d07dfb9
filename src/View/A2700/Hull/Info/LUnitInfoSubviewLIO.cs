/*
 * Shows read-only identification data for one or more units in a fixed grid of captioned,
 * read-only text boxes. Apply merges a list of records into ViewSource, which the bindings set up
 * in OnLoad tie to each text box, its caption and the top bar. It also remembers the list and
 * rewrites the group title from the module type. Reading LastConfig writes ViewSource back into
 * that same list, and the close button only hides the control.
 */
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Hull;
using LanvoNix.Modbus.A2700.Hull.Info;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Hull.Info
{
    [ToolboxItem(false)]
    public class LUnitInfoSubviewLIO : UserControl
        , IView<StuffLUnitInfoLIO, UnitInfoWatchLIO>
        , IView<StuffLUnitInfoLIO>
    {
        public LUnitInfoSubviewLIO()
        {
            InitializeComponent();
        }

        #region Bindings
        protected override void OnLoad(EventArgs e)
        {
            // The same format provider is shared by the application, bootloader and PCB version
            // boxes. Under standard .NET custom formatting, the escaped dots are literal, so 12345
            // would render as 1.2.345.
            var appNodeProvider = new ProviderViaFormat("{0:0\\.0\\.000}");
            // Hardware revision uses a plain ushort provider spanning the full 0 to 65535 range.
            var defNodeProvider = new ProviderUshort(ushort.MinValue, ushort.MaxValue);

            // The top bar follows SubunitID rather than a text field. Its provider is built from
            // FORMAT_A2750 and TEXT_ALL and wrapped in SkipCompare.
            BizBinding.AddBindingsAlter(usTop, ViewSource.SubunitID, c => c.Text
                , i => i.Parameter
                , SkipCompare.From(new ProviderViaFormat(FORMAT_A2750, TEXT_ALL)), false, "Unit ID", -1, false);

            BizBinding.AddBindings(utbOperationState, ViewSource.OperationState, Constants_Hull.ExprUtb
                , Provider.From((OperStateLIO f) => f.ToDisplayString()), false, null, -1);

            BizBinding.AddBindings(utbModuleType, ViewSource.ModuleType, Constants_Hull.ExprUtb
                , Provider.From<ModuleTypeLIO>(), false, null, -1);

            BizBinding.AddBindings(utbSerialNumber, ViewSource.SerialNumber, Constants_Hull.ExprUtb, null, false, null, -1);

            BizBinding.AddBindings(utbApplicationVersion, ViewSource.ApplicationVersion, Constants_Hull.ExprUtb, appNodeProvider, false, null, -1);
            BizBinding.AddBindings(utbBootloaderVersion, ViewSource.BootloaderVersion, Constants_Hull.ExprUtb, appNodeProvider, false, null, -1);

            BizBinding.AddBindings(utbHardwareRevision, ViewSource.HardwareRevision, Constants_Hull.ExprUtb, defNodeProvider, false, null, -1);
            BizBinding.AddBindings(utbPcbVersion, ViewSource.PcbVersion, Constants_Hull.ExprUtb, appNodeProvider, false, null, -1);

            // Each caption label is bound to the same ViewSource member as its text box, but with
            // the label expression, no provider and the flag set to true.
            BizBinding.AddBindings(usOperationState, ViewSource.OperationState, Constants_Hull.ExprLabel, null, true, null, -1);

            BizBinding.AddBindings(usModuleType, ViewSource.ModuleType, Constants_Hull.ExprLabel, null, true, null, -1);
            BizBinding.AddBindings(usSerialNumber, ViewSource.SerialNumber, Constants_Hull.ExprLabel, null, true, null, -1);

            BizBinding.AddBindings(usApplicationVersion, ViewSource.ApplicationVersion, Constants_Hull.ExprLabel, null, true, null, -1);
            BizBinding.AddBindings(usBootloaderVersion, ViewSource.BootloaderVersion, Constants_Hull.ExprLabel, null, true, null, -1);

            BizBinding.AddBindings(usHardwareRevision, ViewSource.HardwareRevision, Constants_Hull.ExprLabel, null, true, null, -1);
            BizBinding.AddBindings(usPcbVersion, ViewSource.PcbVersion, Constants_Hull.ExprLabel, null, true, null, -1);
            #endregion
            // The base call runs after every binding is added, so Load event handlers already see
            // bound controls.
            base.OnLoad(e);
        }

        #region Helper
        /// <summary>
        /// Format and alternate text handed to the top bar's provider in OnLoad.
        /// </summary>
        private static readonly string FORMAT_A2750 = "Accura 2750IO[ ID:{0} ]";
        private static readonly string TEXT_ALL = "All";
        #endregion

        /// <summary>
        /// Holds the list last given to Apply or the setter, or an empty list after an empty Apply;
        /// null before either is called.
        /// </summary>
        private List<StuffLUnitInfoLIO> _lastConfigItem;
        public ushort SubunitID { get; set; }

        /// <summary>
        /// Only a single-record list updates SubunitID and the title's module type. With two or
        /// more records the title falls back to ModuleTypeLIO.None, although all records are still
        /// merged.
        /// </summary>
        public void Apply(List<StuffLUnitInfoLIO> data)
        {
            var type = ModuleTypeLIO.None;
            if (data?.Count > 0)
            {
                if (data.Count == 1)
                {
                    SubunitID = data[0].SubunitID;
                    type = data[0].ModuleType;
                }
                ViewSource.MergeChanges(data);
                _lastConfigItem = data;
            }
            else
            {
                // A null or empty list clears ViewSource and leaves an empty list, so a later
                // LastConfig read has a list to write into.
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffLUnitInfoLIO>();
            }

            // The lambda captures type after the branches above, so a queued BeginInvoke uses the
            // value chosen by this call.
            Action changeTitle = () => usTitle.Text = $"Accura 2750IO-{type.ToDisplayString()} Information";

            // The title label is touched only on its UI thread, since Apply may be called from
            // another thread.
            if (InvokeRequired) BeginInvoke(changeTitle);
            else changeTitle();
        }

        public List<StuffLUnitInfoLIO> LastConfig
        {
            get
            {
                // Each read writes the current ViewSource values into the stored list and returns
                // that same instance, not a copy.
                ViewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            set { _lastConfigItem = value; }
        }

        public UnitInfoWatchLIO ViewSource { get; set; } = new UnitInfoWatchLIO();

        public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;

        /// <summary>
        /// Closing only hides the control, so it can be shown again with its bindings intact.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => Visible = false;

        /// <summary>
        /// The interface's Visible maps straight onto the control's own Visible property.
        /// </summary>
        bool IView<StuffLUnitInfoLIO>.Visible
        {
            get => Visible;
            set => Visible = value;
        }

        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserGroupLabel usTitle;
        private UserLabel usOperationState;
        private UserTextBox utbSerialNumber;
        private UserTextBox utbModuleType;
        private UserTextBox utbPcbVersion;
        private UserLabel usHardwareRevision;
        private UserLabel usBootloaderVersion;
        private UserTextBox utbHardwareRevision;
        private UserTextBox utbBootloaderVersion;
        private UserLabel usPcbVersion;
        private UserLabel usSerialNumber;
        private UserLabel usModuleType;
        private UserTextBox utbOperationState;
        private UserLabel usApplicationVersion;
        private UserTextBox utbApplicationVersion;
        private Panel panel1;

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the child controls. Fields are created here, not in OnLoad, so they
        /// exist before any binding refers to them.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.utbApplicationVersion = new UserTextBox();
            this.usApplicationVersion = new UserLabel();
            this.utbOperationState = new UserTextBox();
            this.usModuleType = new UserLabel();
            this.usSerialNumber = new UserLabel();
            this.usPcbVersion = new UserLabel();
            this.utbBootloaderVersion = new UserTextBox();
            this.utbHardwareRevision = new UserTextBox();
            this.usBootloaderVersion = new UserLabel();
            this.usHardwareRevision = new UserLabel();
            this.utbPcbVersion = new UserTextBox();
            this.utbModuleType = new UserTextBox();
            this.utbSerialNumber = new UserTextBox();
            this.usOperationState = new UserLabel();
            this.usTitle = new UserGroupLabel();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.utbApplicationVersion);
            this.panel1.Controls.Add(this.usApplicationVersion);
            this.panel1.Controls.Add(this.utbOperationState);
            this.panel1.Controls.Add(this.usModuleType);
            this.panel1.Controls.Add(this.usSerialNumber);
            this.panel1.Controls.Add(this.usPcbVersion);
            this.panel1.Controls.Add(this.utbBootloaderVersion);
            this.panel1.Controls.Add(this.utbHardwareRevision);
            this.panel1.Controls.Add(this.usBootloaderVersion);
            this.panel1.Controls.Add(this.usHardwareRevision);
            this.panel1.Controls.Add(this.utbPcbVersion);
            this.panel1.Controls.Add(this.utbModuleType);
            this.panel1.Controls.Add(this.utbSerialNumber);
            this.panel1.Controls.Add(this.usOperationState);
            this.panel1.Controls.Add(this.usTitle);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(5, 0, 5, 5);
            this.panel1.Size = new Size(538, 153);
            this.panel1.TabIndex = 2;
            // 
            // utbApplicationVersion
            // 
            this.utbApplicationVersion.BackColor = SystemColors.Window;
            this.utbApplicationVersion.DefaultText = "";
            this.utbApplicationVersion.EditingTextBoxOffset = new Point(0, 1);
            this.utbApplicationVersion.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbApplicationVersion.Location = new Point(399, 63);
            this.utbApplicationVersion.Margin = new Padding(0);
            this.utbApplicationVersion.Name = "utbApplicationVersion";
            this.utbApplicationVersion.ReadOnly = true;
            this.utbApplicationVersion.Shape = UserTextBox.ShapeType.Solid;
            this.utbApplicationVersion.Size = new Size(120, 22);
            this.utbApplicationVersion.TabIndex = 18;
            this.utbApplicationVersion.TabStop = false;
            // 
            // usApplicationVersion
            // 
            this.usApplicationVersion.Alignment = StringAlignment.Near;
            this.usApplicationVersion.AllowNarrowSetWidth = true;
            this.usApplicationVersion.BackColor = Color.FromArgb(235, 240, 247);
            this.usApplicationVersion.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usApplicationVersion.Location = new Point(274, 63);
            this.usApplicationVersion.Margin = new Padding(0);
            this.usApplicationVersion.MaximumRatio = 0.95f;
            this.usApplicationVersion.Name = "usApplicationVersion";
            this.usApplicationVersion.Offset = new Point(1, 0);
            this.usApplicationVersion.Padding = new Padding(1, 0, 0, 0);
            this.usApplicationVersion.Size = new Size(125, 22);
            this.usApplicationVersion.TabIndex = 17;
            this.usApplicationVersion.Text = "Application Version";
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
            // usModuleType
            // 
            this.usModuleType.Alignment = StringAlignment.Near;
            this.usModuleType.AllowNarrowSetWidth = true;
            this.usModuleType.BackColor = Color.FromArgb(235, 240, 247);
            this.usModuleType.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usModuleType.Location = new Point(19, 63);
            this.usModuleType.Margin = new Padding(0);
            this.usModuleType.MaximumRatio = 0.95f;
            this.usModuleType.Name = "usModuleType";
            this.usModuleType.Offset = new Point(1, 0);
            this.usModuleType.Padding = new Padding(1, 0, 0, 0);
            this.usModuleType.Size = new Size(125, 22);
            this.usModuleType.TabIndex = 5;
            this.usModuleType.Text = "Module Type";
            // 
            // usSerialNumber
            // 
            this.usSerialNumber.Alignment = StringAlignment.Near;
            this.usSerialNumber.AllowNarrowSetWidth = true;
            this.usSerialNumber.BackColor = Color.FromArgb(235, 240, 247);
            this.usSerialNumber.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usSerialNumber.Location = new Point(274, 38);
            this.usSerialNumber.Margin = new Padding(0);
            this.usSerialNumber.MaximumRatio = 0.95f;
            this.usSerialNumber.Name = "usSerialNumber";
            this.usSerialNumber.Offset = new Point(1, 0);
            this.usSerialNumber.Padding = new Padding(1, 0, 0, 0);
            this.usSerialNumber.Size = new Size(125, 22);
            this.usSerialNumber.TabIndex = 3;
            this.usSerialNumber.Text = "Serial Number";
            // 
            // usPcbVersion
            // 
            this.usPcbVersion.Alignment = StringAlignment.Near;
            this.usPcbVersion.AllowNarrowSetWidth = true;
            this.usPcbVersion.BackColor = Color.FromArgb(235, 240, 247);
            this.usPcbVersion.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usPcbVersion.Location = new Point(19, 113);
            this.usPcbVersion.Margin = new Padding(0);
            this.usPcbVersion.MaximumRatio = 0.95f;
            this.usPcbVersion.Name = "usPcbVersion";
            this.usPcbVersion.Offset = new Point(1, 0);
            this.usPcbVersion.Padding = new Padding(1, 0, 0, 0);
            this.usPcbVersion.Size = new Size(125, 22);
            this.usPcbVersion.TabIndex = 23;
            this.usPcbVersion.Text = "PCB Version";
            // 
            // utbBootloaderVersion
            // 
            this.utbBootloaderVersion.BackColor = SystemColors.Window;
            this.utbBootloaderVersion.DefaultText = "";
            this.utbBootloaderVersion.EditingTextBoxOffset = new Point(0, 1);
            this.utbBootloaderVersion.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbBootloaderVersion.Location = new Point(144, 88);
            this.utbBootloaderVersion.Margin = new Padding(0);
            this.utbBootloaderVersion.Name = "utbBootloaderVersion";
            this.utbBootloaderVersion.ReadOnly = true;
            this.utbBootloaderVersion.Shape = UserTextBox.ShapeType.Solid;
            this.utbBootloaderVersion.Size = new Size(120, 22);
            this.utbBootloaderVersion.TabIndex = 16;
            this.utbBootloaderVersion.TabStop = false;
            // 
            // utbHardwareRevision
            // 
            this.utbHardwareRevision.BackColor = SystemColors.Window;
            this.utbHardwareRevision.DefaultText = "";
            this.utbHardwareRevision.EditingTextBoxOffset = new Point(0, 1);
            this.utbHardwareRevision.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbHardwareRevision.Location = new Point(399, 88);
            this.utbHardwareRevision.Margin = new Padding(0);
            this.utbHardwareRevision.Name = "utbHardwareRevision";
            this.utbHardwareRevision.ReadOnly = true;
            this.utbHardwareRevision.Shape = UserTextBox.ShapeType.Solid;
            this.utbHardwareRevision.Size = new Size(120, 22);
            this.utbHardwareRevision.TabIndex = 22;
            this.utbHardwareRevision.TabStop = false;
            // 
            // usBootloaderVersion
            // 
            this.usBootloaderVersion.Alignment = StringAlignment.Near;
            this.usBootloaderVersion.AllowNarrowSetWidth = true;
            this.usBootloaderVersion.BackColor = Color.FromArgb(235, 240, 247);
            this.usBootloaderVersion.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usBootloaderVersion.Location = new Point(19, 88);
            this.usBootloaderVersion.Margin = new Padding(0);
            this.usBootloaderVersion.MaximumRatio = 0.95f;
            this.usBootloaderVersion.Name = "usBootloaderVersion";
            this.usBootloaderVersion.Offset = new Point(1, 0);
            this.usBootloaderVersion.Padding = new Padding(1, 0, 0, 0);
            this.usBootloaderVersion.Size = new Size(125, 22);
            this.usBootloaderVersion.TabIndex = 15;
            this.usBootloaderVersion.Text = "Bootloader Version";
            // 
            // usHardwareRevision
            // 
            this.usHardwareRevision.Alignment = StringAlignment.Near;
            this.usHardwareRevision.AllowNarrowSetWidth = true;
            this.usHardwareRevision.BackColor = Color.FromArgb(235, 240, 247);
            this.usHardwareRevision.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usHardwareRevision.Location = new Point(274, 88);
            this.usHardwareRevision.Margin = new Padding(0);
            this.usHardwareRevision.MaximumRatio = 0.95f;
            this.usHardwareRevision.Name = "usHardwareRevision";
            this.usHardwareRevision.Offset = new Point(1, 0);
            this.usHardwareRevision.Padding = new Padding(1, 0, 0, 0);
            this.usHardwareRevision.Size = new Size(125, 22);
            this.usHardwareRevision.TabIndex = 21;
            this.usHardwareRevision.Text = "Hardware Revision";
            // 
            // utbPcbVersion
            // 
            this.utbPcbVersion.BackColor = SystemColors.Window;
            this.utbPcbVersion.DefaultText = "";
            this.utbPcbVersion.EditingTextBoxOffset = new Point(0, 1);
            this.utbPcbVersion.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbPcbVersion.Location = new Point(144, 113);
            this.utbPcbVersion.Margin = new Padding(0);
            this.utbPcbVersion.Name = "utbPcbVersion";
            this.utbPcbVersion.ReadOnly = true;
            this.utbPcbVersion.Shape = UserTextBox.ShapeType.Solid;
            this.utbPcbVersion.Size = new Size(120, 22);
            this.utbPcbVersion.TabIndex = 24;
            this.utbPcbVersion.TabStop = false;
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
            // utbSerialNumber
            // 
            this.utbSerialNumber.BackColor = SystemColors.Window;
            this.utbSerialNumber.DefaultText = "";
            this.utbSerialNumber.EditingTextBoxOffset = new Point(0, 1);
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
            // usOperationState
            // 
            this.usOperationState.Alignment = StringAlignment.Near;
            this.usOperationState.AllowNarrowSetWidth = true;
            this.usOperationState.BackColor = Color.FromArgb(235, 240, 247);
            this.usOperationState.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usOperationState.Location = new Point(19, 38);
            this.usOperationState.Margin = new Padding(0);
            this.usOperationState.MaximumRatio = 0.95f;
            this.usOperationState.Name = "usOperationState";
            this.usOperationState.Offset = new Point(1, 0);
            this.usOperationState.Padding = new Padding(1, 0, 0, 0);
            this.usOperationState.Size = new Size(125, 22);
            this.usOperationState.TabIndex = 1;
            this.usOperationState.Text = "Operation State";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = StringAlignment.Near;
            this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle.LineAlignment = StringAlignment.Near;
            this.usTitle.Location = new Point(10, 5);
            this.usTitle.Margin = new Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new Padding(9, 7, 5, 0);
            this.usTitle.Size = new Size(518, 139);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Accura 2750IO Information";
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
            this.usTop.Text = "Accura 2750IO Information";
            // 
            // LUnitInfoSubviewLIO
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(213, 222, 235);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "UnitInfoSubviewIO";
            this.Padding = new Padding(1);
            this.Size = new Size(540, 180);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
