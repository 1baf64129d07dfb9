/*
 * A WinForms control that edits the RS-485 settings of a group of A2750LM devices over Modbus RTU:
 * device address, bit rate, parity and stop bits. Its input controls are bound to the members of
 * Watch. The Apply, Refresh and Compare buttons each pass the address list, Watch and the
 * per-device get/set delegates to a WatchableHandlerRtu. Each operation disables its button and
 * shows the spinner, and its callback turns them back and writes a status line. Addresses must be
 * supplied through AssignMany before any operation has devices to work on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2700;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Setup;

namespace LanvoNix.View.A2750LM.Setup
{
    [ToolboxItem(false)]
    public class LMainRS485SetupView : UserControl, IPollableRtu, IView<StuffLMainRS485Setup, LMainRS485SetupWatch>
    {
        /// <summary>
        /// Running number of finished operations; all three callbacks pre-increment it, so the
        /// status line shows #1, #2, … across Apply, Refresh and Compare alike.
        /// </summary>
        private int _count = 0;

        private bool _isUserDisposable;
        /// <summary>
        /// Setting this also shows or hides the close button, which starts hidden in
        /// InitializeComponent.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        #region [Fields]
        // device addresses
        private List<string> _addrList = new List<string>();

        // etc
        private readonly object _syncObject = new object();
        #endregion


        #region [Properties]
        /// <summary>
        /// Holds the edited values; the bindings write into it, and the handler reads it for Apply
        /// and fills it on Refresh.
        /// </summary>
        public LMainRS485SetupWatch Watch { get; set; } = new LMainRS485SetupWatch();
        #endregion


        #region [Constructors]
        public LMainRS485SetupView()
        {
            InitializeComponent();
            InitializeBinding();
        }

        /// <summary>
        /// Combo boxes are filled with their enum values before binding, so each ProviderEnum
        /// default can be selected. Each Watch member is tied to its input control and its caption
        /// label; the device address parser accepts only 1 to 247.
        /// </summary>
        protected void InitializeBinding()
        {
            cboBitrate.InitializeEnums<BaudRate>(f => f.ToDisplayString());
            cboParity.InitializeEnums<Parity>(f => f.ToString());
            cboStopBit.InitializeEnums<StopBits>(f => f.ToString());

            BizBinding.AddBindings(
                Watch.DeviceAddr,
                _ConstantsA2750LM.ExprUtb,
                utbDevAddr,
                uslDevAddr,
                null,
                new Parsers.ProviderUshort(1, 247, null)
                );
            BizBinding.AddBindings(
                Watch.BaudRate,
                _ConstantsA2750LM.ExprCbo,
                cboBitrate,
                uslBitRate,
                null,
                new Parsers.ProviderEnum<BaudRate>((BaudRate)3, f => f.ToDisplayString())
                );
            BizBinding.AddBindings(
                Watch.Parity,
                _ConstantsA2750LM.ExprCbo,
                cboParity,
                uslParity,
                null,
                new Parsers.ProviderEnum<Parity>((Parity)2)
                );
            BizBinding.AddBindings(
                Watch.StopBits,
                _ConstantsA2750LM.ExprCbo,
                cboStopBit,
                uslStopBit,
                null,
                new Parsers.ProviderEnum<StopBits>((StopBits)1)
                );
        }
        #endregion


        #region [Functions]
        /// <summary>
        /// Returns false and keeps the current list when both lists hold the same strings in the
        /// same order. Order counts: ["1","2"] against ["2","1"] is a change, so it copies the new
        /// list and returns true.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (_addrList.SequenceEqual(deviceAddresses))
                return false;

            _addrList = new List<string>(deviceAddresses);
            return true;
        }
        /// <summary>
        /// Stores the caller's list itself without copying, so later changes to that list are seen
        /// by every operation.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            _addrList = deviceAddresses;
        }
        /// <summary>
        /// With no argument it applies to every assigned address. isChanged is true only when some
        /// assigned address is missing from addr. For example, retrying ["3"] out of ["1","2","3"]
        /// leaves "1" and "2", so it is true; a call with no argument gives false.
        /// </summary>
        public void ApplyMany(List<string> deviceAddresses = null)
        {
            lock (_syncObject)
            {
                List<string> addr = deviceAddresses ?? _addrList;
                bool isChanged = _addrList.Except(addr).Count() > 0;

                // RunSynchronously finishes disabling Apply and showing the spinner before
                // ApplyChanges starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().ApplyChanges(
                    addr,
                    Watch,
                    GetLambda,
                    SetLambda,
                    isChanged,
                    (ts, result, flag) =>
                    {
                        // Produces text such as "Apply | #4 | <time> | 812 ms" from the elapsed
                        // TimeSpan.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;

                        // A false flag only restores the buttons; no retry prompt or read-back
                        // follows.
                        if (flag == false)
                            return;

                        // On failures the popup offers a retry. Yes re-applies just the failed
                        // addresses through this same method, and any other answer reads every
                        // assigned device back into Watch.
                        if (result.Fail.Count > 0)
                        {
                            var popup = new FormPopupBox()
                            {
                                Ctrl = new PanelRetryAlter() { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };

                            if (popup.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda, null);
                            }
                        }
                        else
                        {
                            // Success also reads all devices back, so the fields show what the
                            // devices now hold.
                            WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda, null);
                        }

                    },
                    WatchableDiffType.Changed
                    );
            }
        }

        /// <summary>
        /// Reads every assigned device into Watch through GetLambda, with Refresh locked out and
        /// the spinner shown until the callback runs.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().Refresh(
                    _addrList,
                    Watch,
                    GetLambda,
                    ts =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    }
                    );
            }
        }
        /// <summary>
        /// Same pattern as RefreshMany, but calls Compare and passes the header text usTop.Text
        /// along.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().Compare(
                    _addrList,
                    Watch,
                    GetLambda,
                    ts =>
                    {
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;
                    },
                    usTop.Text);
            }
        }
        #endregion


        #region [Lambda]
        /// <summary>
        /// A new A2750LMDevice wraps the client on every call, so no device object outlives one
        /// read.
        /// </summary>
        private StuffLMainRS485Setup GetLambda(ModbusRtuClient d)
        {
            A2750LMDevice device = new A2750LMDevice(d);
            return device.GetMainRS485Setup();
        }

        /// <summary>
        /// UnlockSetup is called before SetMainRS485Setup, so the write is always preceded by the
        /// unlock on the same device wrapper.
        /// </summary>
        private void SetLambda(ModbusRtuClient d, StuffLMainRS485Setup r)
        {
            A2750LMDevice device = new A2750LMDevice(d);
            device.UnlockSetup();
            device.SetMainRS485Setup(r);
        }
        #endregion


        #region [Event Trigger]
        /// <summary>
        /// Both the warning (Yes) and the password check (OK) must pass; any other answer stops
        /// before anything is written.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }
        private void UsReset_Click(object sender, EventArgs e) { RefreshMany(); }
        private void UbCompare_Click(object sender, EventArgs e) { CompareMany(); }

        /// <summary>
        /// Does nothing unless the direct parent is a Panel. The control is removed from the panel
        /// before it is disposed.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            if (Parent as Panel == null)
                return;

            // parameter를 계속 읽고 있는 도중에 Dispose를 하면…
            // lock을 통해 도중에 session이 바뀌지 않도록 방지
            lock (_syncObject)
            {
                (Parent as Panel).Controls.Remove(this);
                this.Dispose();
            }
        }
        #endregion


        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when disposing; base.Dispose then releases the control
        /// and its children.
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
        /// Builds the fixed 540×181 layout with suspended layout. The close button and spinner
        /// start hidden, and the button panel is docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboBitrate = new System.Windows.Forms.ComboBox();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.cboStopBit = new System.Windows.Forms.ComboBox();
            this.utbDevAddr = new LanvoNix.Presentation.UserTextBox();
            this.uslStopBit = new LanvoNix.Presentation.UserLabel();
            this.uslParity = new LanvoNix.Presentation.UserLabel();
            this.uslBitRate = new LanvoNix.Presentation.UserLabel();
            this.uslDevAddr = new LanvoNix.Presentation.UserLabel();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboBitrate
            // 
            this.cboBitrate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBitrate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBitrate.FormattingEnabled = true;
            this.cboBitrate.ItemHeight = 16;
            this.cboBitrate.Location = new System.Drawing.Point(404, 67);
            this.cboBitrate.Margin = new System.Windows.Forms.Padding(0);
            this.cboBitrate.Name = "cboBitrate";
            this.cboBitrate.Size = new System.Drawing.Size(115, 22);
            this.cboBitrate.TabIndex = 8;
            // 
            // cboParity
            // 
            this.cboParity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParity.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboParity.FormattingEnabled = true;
            this.cboParity.ItemHeight = 16;
            this.cboParity.Location = new System.Drawing.Point(146, 92);
            this.cboParity.Margin = new System.Windows.Forms.Padding(0);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(115, 22);
            this.cboParity.TabIndex = 10;
            // 
            // cboStopBit
            // 
            this.cboStopBit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStopBit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboStopBit.FormattingEnabled = true;
            this.cboStopBit.ItemHeight = 16;
            this.cboStopBit.Location = new System.Drawing.Point(404, 92);
            this.cboStopBit.Margin = new System.Windows.Forms.Padding(0);
            this.cboStopBit.Name = "cboStopBit";
            this.cboStopBit.Size = new System.Drawing.Size(115, 22);
            this.cboStopBit.TabIndex = 12;
            // 
            // utbDevAddr
            // 
            this.utbDevAddr.Alignment = StringAlignment.Far;
            this.utbDevAddr.BackColor = System.Drawing.SystemColors.Window;
            this.utbDevAddr.DefaultText = "";
            this.utbDevAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDevAddr.Location = new System.Drawing.Point(146, 67);
            this.utbDevAddr.Margin = new System.Windows.Forms.Padding(0);
            this.utbDevAddr.Name = "utbDevAddr";
            this.utbDevAddr.ReadOnly = false;
            this.utbDevAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDevAddr.Size = new System.Drawing.Size(115, 22);
            this.utbDevAddr.TabIndex = 6;
            // 
            // uslStopBit
            // 
            this.uslStopBit.Alignment = StringAlignment.Near;
            this.uslStopBit.AllowNarrowSetWidth = true;
            this.uslStopBit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslStopBit.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslStopBit.Location = new System.Drawing.Point(279, 92);
            this.uslStopBit.Margin = new System.Windows.Forms.Padding(0);
            this.uslStopBit.MaximumRatio = 0.95F;
            this.uslStopBit.Name = "uslStopBit";
            this.uslStopBit.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslStopBit.Size = new System.Drawing.Size(125, 22);
            this.uslStopBit.TabIndex = 11;
            this.uslStopBit.Text = "Stop Bit";
            // 
            // uslParity
            // 
            this.uslParity.Alignment = StringAlignment.Near;
            this.uslParity.AllowNarrowSetWidth = true;
            this.uslParity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslParity.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslParity.Location = new System.Drawing.Point(21, 92);
            this.uslParity.Margin = new System.Windows.Forms.Padding(0);
            this.uslParity.MaximumRatio = 0.95F;
            this.uslParity.Name = "uslParity";
            this.uslParity.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslParity.Size = new System.Drawing.Size(125, 22);
            this.uslParity.TabIndex = 9;
            this.uslParity.Text = "Parity";
            // 
            // uslBitRate
            // 
            this.uslBitRate.Alignment = StringAlignment.Near;
            this.uslBitRate.AllowNarrowSetWidth = true;
            this.uslBitRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBitRate.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBitRate.Location = new System.Drawing.Point(279, 67);
            this.uslBitRate.Margin = new System.Windows.Forms.Padding(0);
            this.uslBitRate.MaximumRatio = 0.95F;
            this.uslBitRate.Name = "uslBitRate";
            this.uslBitRate.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslBitRate.Size = new System.Drawing.Size(125, 22);
            this.uslBitRate.TabIndex = 7;
            this.uslBitRate.Text = "Bit Rate";
            // 
            // uslDevAddr
            // 
            this.uslDevAddr.Alignment = StringAlignment.Near;
            this.uslDevAddr.AllowNarrowSetWidth = true;
            this.uslDevAddr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDevAddr.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDevAddr.Location = new System.Drawing.Point(21, 67);
            this.uslDevAddr.Margin = new System.Windows.Forms.Padding(0);
            this.uslDevAddr.MaximumRatio = 0.95F;
            this.uslDevAddr.Name = "uslDevAddr";
            this.uslDevAddr.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDevAddr.Size = new System.Drawing.Size(125, 22);
            this.uslDevAddr.TabIndex = 5;
            this.uslDevAddr.Text = "Device Address";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = StringAlignment.Near;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 34);
            this.usTitle.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(516, 89);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "RS-485";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(521, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 109);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 109);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "RS-485 Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 133);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 13;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(392, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(364, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(463, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // LMainRS485SetupView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cboStopBit);
            this.Controls.Add(this.cboParity);
            this.Controls.Add(this.utbDevAddr);
            this.Controls.Add(this.cboBitrate);
            this.Controls.Add(this.uslStopBit);
            this.Controls.Add(this.uslParity);
            this.Controls.Add(this.uslBitRate);
            this.Controls.Add(this.uslDevAddr);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "LMainRS485SetupView";
            this.Size = new System.Drawing.Size(540, 181);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created in InitializeComponent; the combo boxes, address box and labels are the
        /// ones bound in InitializeBinding.
        /// </summary>
        private LanvoNix.Presentation.UserLabel uslDevAddr;
        private LanvoNix.Presentation.UserLabel uslBitRate;
        private LanvoNix.Presentation.UserLabel uslParity;
        private LanvoNix.Presentation.UserLabel uslStopBit;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private System.Windows.Forms.ComboBox cboBitrate;
        private LanvoNix.Presentation.UserTextBox utbDevAddr;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private System.Windows.Forms.ComboBox cboParity;
        private System.Windows.Forms.ComboBox cboStopBit;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private LanvoNix.Presentation.UserLabel usBottom;
    }
}
