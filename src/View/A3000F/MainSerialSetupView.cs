/*
 * A WinForms panel that edits the RS-485 settings of devices reached over Modbus RTU: device
 * address, bit rate, parity and stop bits. The constructor builds the controls and then binds each
 * field of the Watch model to its control, label and a value provider that sets a default or a
 * range. The Apply, Refresh and Compare buttons each run a batch through WatchableHandlerRtu over
 * the addresses in _addrList, passing GetLambda and SetLambda to read or write one device through
 * A3000FDevice. Each batch first disables its button and shows the spinner, and its callback
 * writes a status line, re-enables the button and hides the spinner again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3000F;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3000F
{
    [ToolboxItem(false)]
    public class MainSerialSetupView : UserControl, IPollableRtu, IView<StuffMainSerialSetup, MainSerialSetupWatch>, IBackup<MainSerialSetupWatch, StuffMainSerialSetup>
    {
        /// <summary>
        /// Lock taken by ApplyMany, RefreshMany, CompareMany and the close handler, so starting a
        /// batch and removing this control from its panel are serialized.
        /// </summary>
        private readonly object _syncObject = new object();
        private bool _isUserDisposable;
        /// <summary>
        /// Target addresses for every batch; replaced through AssignMany.
        /// </summary>
        protected List<string> _addrList = new List<string>();
        /// <summary>
        /// Shared run counter shown in the status line, raised once by each finished Apply, Refresh
        /// or Compare.
        /// </summary>
        private int _count;
        private IContainer components = null;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserButtonTrail ubApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail ubReset;
        private UserLabel usBottom;
        private ComboBox cboStopBit;
        private ComboBox cboParity;
        private UserTextBox utbDevAddr;
        private ComboBox cboBaudRate;
        private UserLabel uslStopBit;
        private UserLabel uslParity;
        private UserLabel uslBaudRate;
        private UserLabel uslDevAddr;
        private UserGroupLabel usTitleSerial;

        /// <summary>
        /// The setter also shows or hides the close button, so the user can close the view only
        /// while this is true.
        /// </summary>
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public DaldadexType Alias { get; set; }

        public MainSerialSetupWatch Watch { get; set; }

        /// <summary>
        /// Returns the same instance as Watch.
        /// </summary>
        public MainSerialSetupWatch Info => Watch;

        /// <summary>
        /// Watch must exist before InitializeBinding, because the bindings attach to its fields.
        /// </summary>
        public MainSerialSetupView()
        {
            Watch = new MainSerialSetupWatch();

            InitializeComponent();
            InitializeBinding();
        }

        protected void InitializeBinding()
        {
            // The combo boxes are filled with enum items before the bindings on SelectedValue are
            // attached.
            cboBaudRate.InitializeEnums((BaudRate f) => f.ToDisplayString());
            cboParity.InitializeEnums((UserParity f) => f.ToString());
            cboStopBit.InitializeEnums((UserStopBits f) => f.ToString());

            // Both lists are shared by the four bindings below; each pairs a control property with
            // a field property, Text or SelectedValue with Parameter and BackColor with BackColor.
            var partsOnText = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
            };

            var partsOnComboBox = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
            };

            // The device address is limited to 1–247, the Modbus unicast range. The other fields
            // get the defaults 38400, Even and One.
            Watch.DeviceAddr.AddBindings(
                partsOnText, utbDevAddr, uslDevAddr, null, new ProviderUshort(1, 247));
            Watch.BaudRate.AddBindings(
                partsOnComboBox, cboBaudRate, uslBaudRate, null, new ProviderEnum<BaudRate>(BaudRate._38400, f => f.ToDisplayString()));
            Watch.Parity.AddBindings(
                partsOnComboBox, cboParity, uslParity, null, new ProviderEnum<UserParity>(UserParity.Even));
            Watch.StopBits.AddBindings(
                partsOnComboBox, cboStopBit, uslStopBit, null, new ProviderEnum<UserStopBits>(UserStopBits.One));
        }

        /// <summary>
        /// Keeps the current list and returns false when the new list has the same addresses in the
        /// same order. Otherwise it stores a copy and returns true, so the caller can tell whether
        /// the target set changed.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            var range1 = _addrList;
            var range2 = deviceAddresses;

            if (range1.SequenceEqual(range2))
                return false;

            _addrList = new List<string>(deviceAddresses);

            return true;
        }

        /// <summary>
        /// Stores the caller's list itself, not a copy, so later edits to that list reach this
        /// view.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses) => _addrList = deviceAddresses;

        /// <summary>
        /// A null argument applies to all of _addrList; the retry path passes only the failed
        /// addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var ipAddresses = ipAddrApply ?? _addrList;
                // True when some stored address is outside the target list. For example, stored
                // {1,2,3} with a retry of {2} leaves {1,3}, a count of 2, so true.
                var isAssigned = (_addrList.Except(ipAddresses)).Count() > 0;

                // RunSynchronously runs these UI changes on the calling thread before the batch
                // starts.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().ApplyChanges(
                    ipAddresses,
                    Watch,
                    GetLambda,
                    SetLambda,
                    isAssigned,
                    (ts, result, isChanged) =>
                    {
                        // Produces text such as "Apply | #3 | hh:mm:ss | 250 ms", with the elapsed
                        // time rounded to whole milliseconds.
                        usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        ubApply.Enabled = true;
                        ubApply.Focus();
                        userLoading.Visible = false;

                        // When nothing changed, the call ends here, once the controls are
                        // restored.
                        if (!isChanged)
                            return;

                        // On failures a popup lists the result. Yes retries only the failed
                        // addresses, and any other answer rereads every address. A run with no
                        // failures also rereads every address, so the fields show what the devices
                        // now hold.
                        if (result.Fail.Count > 0)
                        {
                            var fpb = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter
                                {
                                    BatchResult = result
                                },
                                StartPosition = FormStartPosition.CenterParent
                            };

                            if (fpb.ShowDialog() == DialogResult.Yes)
                                ApplyMany(result.Fail);
                            else
                                WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda);
                        }
                        else
                            WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda);
                    },
                    WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Reads the settings from every address into Watch; the callback only restores the
                // controls and the status line.
                WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda,
                    (ts) =>
                    {
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        ubReset.Enabled = true;
                        userLoading.Visible = false;
                    });
            }
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Compares the devices' values across the address list, passing the header text as
                // the title.
                WatchableHandlerRtu.Create().Compare(_addrList, Watch, GetLambda,
                    (ts) =>
                    {
                        usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        ubCompare.Enabled = true;
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        /// <summary>
        /// Called by the handler for each address to read that device's serial settings.
        /// </summary>
        private StuffMainSerialSetup GetLambda(ModbusRtuClient d)
        {
            var rc = new A3000FDevice(d);
            return rc.GetSerialSetup();
        }

        /// <summary>
        /// Unlocks the device's setup and then writes the new serial settings.
        /// </summary>
        private void SetLambda(ModbusRtuClient d, StuffMainSerialSetup r)
        {
            var rc = new A3000FDevice(d);
            rc.UnlockSetup();
            rc.SetSerialSetup(r);
        }

        #region ButtonAction

        private void UbApply_Click(object sender, EventArgs e)
        {
            // Apply goes ahead only after the warning is confirmed and the password check passes;
            // declining either step ends the click.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        private void UbCompare_Click(object sender, EventArgs e) => CompareMany();

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The view removes itself only when hosted directly in a Panel; in any other parent
            // the click does nothing.
            var panel = Parent as Panel;

            if (panel == null)
                return;

            lock (_syncObject)
            {
                // Removal and Dispose run under the batch lock.
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls. The four buttons get their Click handlers here, and the
        /// close button and the spinner start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            cboStopBit = new ComboBox();
            cboParity = new ComboBox();
            cboBaudRate = new ComboBox();
            utbDevAddr = new UserTextBox();
            uslStopBit = new UserLabel();
            uslParity = new UserLabel();
            uslBaudRate = new UserLabel();
            uslDevAddr = new UserLabel();
            usTitleSerial = new UserGroupLabel();
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            ubClose = new UserButtonExit();
            usTop = new UserMenuTitle();
            pBottom = new UserPanelTrail();
            ubApply = new UserButtonTrail();
            userLoading = new UserLoading();
            ubCompare = new UserButtonTrail();
            ubReset = new UserButtonTrail();
            usBottom = new UserLabel();
            pBottom.SuspendLayout();
            SuspendLayout();

            cboStopBit.DrawMode = DrawMode.OwnerDrawFixed;
            cboStopBit.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStopBit.FlatStyle = FlatStyle.System;
            cboStopBit.ForeColor = Color.FromArgb(34, 41, 59);
            cboStopBit.FormattingEnabled = true;
            cboStopBit.ItemHeight = 16;
            cboStopBit.Location = new Point(404, 92);
            cboStopBit.Margin = new Padding(0);
            cboStopBit.Name = "cboStopBit";
            cboStopBit.Size = new Size(115, 22);
            cboStopBit.TabIndex = 12;

            cboParity.DrawMode = DrawMode.OwnerDrawFixed;
            cboParity.DropDownStyle = ComboBoxStyle.DropDownList;
            cboParity.FlatStyle = FlatStyle.System;
            cboParity.ForeColor = Color.FromArgb(34, 41, 59);
            cboParity.FormattingEnabled = true;
            cboParity.ItemHeight = 16;
            cboParity.Location = new Point(146, 92);
            cboParity.Margin = new Padding(0);
            cboParity.Name = "cboParity";
            cboParity.Size = new Size(115, 22);
            cboParity.TabIndex = 10;

            cboBaudRate.DrawMode = DrawMode.OwnerDrawFixed;
            cboBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBaudRate.FlatStyle = FlatStyle.System;
            cboBaudRate.ForeColor = Color.FromArgb(34, 41, 59);
            cboBaudRate.FormattingEnabled = true;
            cboBaudRate.ItemHeight = 16;
            cboBaudRate.Location = new Point(404, 67);
            cboBaudRate.Margin = new Padding(0);
            cboBaudRate.Name = "cboBaudRate";
            cboBaudRate.Size = new Size(115, 22);
            cboBaudRate.TabIndex = 8;

            utbDevAddr.Alignment = StringAlignment.Far;
            utbDevAddr.BackColor = SystemColors.Window;
            utbDevAddr.DefaultText = "";
            utbDevAddr.EditingTextBoxOffset = new Point(0, 1);
            utbDevAddr.Location = new Point(146, 67);
            utbDevAddr.Margin = new Padding(0);
            utbDevAddr.Name = "utbDevAddr";
            utbDevAddr.ReadOnly = false;
            utbDevAddr.Shape = UserTextBox.ShapeType.Solid;
            utbDevAddr.Size = new Size(115, 22);
            utbDevAddr.TabIndex = 6;

            uslStopBit.Alignment = StringAlignment.Near;
            uslStopBit.AllowNarrowSetWidth = true;
            uslStopBit.BackColor = Color.FromArgb(235, 240, 247);
            uslStopBit.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslStopBit.Location = new Point(279, 92);
            uslStopBit.Margin = new Padding(0);
            uslStopBit.MaximumRatio = 0.95F;
            uslStopBit.Name = "uslStopBit";
            uslStopBit.Padding = new Padding(5, 0, 0, 0);
            uslStopBit.Size = new Size(125, 22);
            uslStopBit.TabIndex = 11;
            uslStopBit.Text = "Stop Bit";

            uslParity.Alignment = StringAlignment.Near;
            uslParity.AllowNarrowSetWidth = true;
            uslParity.BackColor = Color.FromArgb(235, 240, 247);
            uslParity.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslParity.Location = new Point(21, 92);
            uslParity.Margin = new Padding(0);
            uslParity.MaximumRatio = 0.95F;
            uslParity.Name = "uslParity";
            uslParity.Padding = new Padding(5, 0, 0, 0);
            uslParity.Size = new Size(125, 22);
            uslParity.TabIndex = 9;
            uslParity.Text = "Parity";

            uslBaudRate.Alignment = StringAlignment.Near;
            uslBaudRate.AllowNarrowSetWidth = true;
            uslBaudRate.BackColor = Color.FromArgb(235, 240, 247);
            uslBaudRate.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslBaudRate.Location = new Point(279, 67);
            uslBaudRate.Margin = new Padding(0);
            uslBaudRate.MaximumRatio = 0.95F;
            uslBaudRate.Name = "uslBaudRate";
            uslBaudRate.Padding = new Padding(5, 0, 0, 0);
            uslBaudRate.Size = new Size(125, 22);
            uslBaudRate.TabIndex = 7;
            uslBaudRate.Text = "Bit Rate";

            uslDevAddr.Alignment = StringAlignment.Near;
            uslDevAddr.AllowNarrowSetWidth = true;
            uslDevAddr.BackColor = Color.FromArgb(235, 240, 247);
            uslDevAddr.BackColorAlternative = Color.FromArgb(235, 240, 247);
            uslDevAddr.Location = new Point(21, 67);
            uslDevAddr.Margin = new Padding(0);
            uslDevAddr.MaximumRatio = 0.95F;
            uslDevAddr.Name = "uslDevAddr";
            uslDevAddr.Padding = new Padding(5, 0, 0, 0);
            uslDevAddr.Size = new Size(125, 22);
            uslDevAddr.TabIndex = 5;
            uslDevAddr.Text = "Device Address";

            usTitleSerial.Alignment = StringAlignment.Near;
            usTitleSerial.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleSerial.LineAlignment = StringAlignment.Near;
            usTitleSerial.Location = new Point(12, 34);
            usTitleSerial.Margin = new Padding(5);
            usTitleSerial.Name = "usTitleSerial";
            usTitleSerial.Padding = new Padding(9, 7, 5, 0);
            usTitleSerial.Size = new Size(516, 89);
            usTitleSerial.TabIndex = 4;
            usTitleSerial.Text = "RS-485 Setup";

            usRight.Dock = DockStyle.Right;
            usRight.ForeColor = Color.FromArgb(42, 52, 61);
            usRight.Location = new Point(530, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 109);
            usRight.TabIndex = 3;

            usLeft.Dock = DockStyle.Left;
            usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 109);
            usLeft.TabIndex = 2;

            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(521, 4);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;

            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 5);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new Point(12, 0);
            usTop.Size = new Size(540, 24);
            usTop.TabIndex = 0;
            usTop.Text = "RS-485 Setup";

            pBottom.Controls.Add(ubApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubCompare);
            pBottom.Controls.Add(ubReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 133);
            pBottom.Margin = new Padding(3, 5, 3, 3);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(540, 48);
            pBottom.TabIndex = 13;

            ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            ubApply.Image = null;
            ubApply.ImagePadding = new Padding(0);
            ubApply.Location = new Point(392, 7);
            ubApply.Name = "ubApply";
            ubApply.Size = new Size(65, 22);
            ubApply.TabIndex = 1;
            ubApply.Text = "Apply";
            ubApply.Click += UbApply_Click;

            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(364, 7);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 2;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;

            ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            ubCompare.Image = null;
            ubCompare.ImagePadding = new Padding(0);
            ubCompare.Location = new Point(12, 7);
            ubCompare.Name = "ubCompare";
            ubCompare.Size = new Size(65, 22);
            ubCompare.TabIndex = 3;
            ubCompare.Text = "Compare";
            ubCompare.Click += UbCompare_Click;

            ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            ubReset.Image = null;
            ubReset.ImagePadding = new Padding(0);
            ubReset.Location = new Point(463, 7);
            ubReset.Name = "ubReset";
            ubReset.Size = new Size(65, 22);
            ubReset.TabIndex = 0;
            ubReset.Text = "Refresh";
            ubReset.Click += UbReset_Click;

            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Size = new Size(516, 15);
            usBottom.TabIndex = 4;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(cboStopBit);
            Controls.Add(cboParity);
            Controls.Add(utbDevAddr);
            Controls.Add(cboBaudRate);
            Controls.Add(uslStopBit);
            Controls.Add(uslParity);
            Controls.Add(uslBaudRate);
            Controls.Add(uslDevAddr);
            Controls.Add(usTitleSerial);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Font = new Font("Segoe UI", 9F);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "MainSerialSetupView";
            Size = new Size(540, 181);
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
