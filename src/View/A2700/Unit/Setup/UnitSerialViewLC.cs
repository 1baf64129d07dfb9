/*
 * Shows the per-unit serial-number setup records of one device address, read over Modbus TCP, as
 * paged subviews, and writes edited values back. AssignMany sets the target address and clears the
 * panels. RefreshMany reads through GetLambda and rebuilds the pages in RefreshManyOnComplete.
 * ApplyMany diffs with GetChangesLambda, writes through SetLambda and then refreshes, and
 * CompareMany compares against the first subview's source. Each operation starts under
 * _syncObject, disables its button and shows the spinner until its callback restores them; _count
 * and _currentPage are shared by all of them.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace LanvoNix.View.A2700.Unit.Setup
{

    [ToolboxItem(false)]
    public class UnitSerialViewLC : UserControl, IPollable
    {
        /// <summary>
        /// Held while each operation is started and while the control closes itself, so these steps
        /// do not interleave.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Holds at most the one address stored by AssignMany and is empty until then; refresh,
        /// compare and the default apply all target it.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Sequence number shown in the status line; every Apply, Compare and Refresh callback
        /// advances it.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Index of the shown page; it is passed by ref to UpdatePanelPaging and set by the page
        /// radio buttons.
        /// </summary>
        private int _currentPage = 0;
        private bool _isUserDisposable;
        private IContainer components = null;
        private UserSideDock usLeft, usRight;
        private UserButtonExit ubClose;
        private UserPanel pSubunits;
        private FlowLayoutPanel flpSubunits;
        private Panel pBody;
        private FlowLayoutPanel flpMinimized;
        private UserShape userShape3;
        private UserTextBox usCurrIPAddr;
        private UserMenuTitle usTop;
        private PanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserShape usBottom;
        /// <summary>
        /// Setting this also shows or hides the close button, which InitializeComponent creates
        /// hidden.
        /// </summary>
        public bool IsUserDisposable { get => _isUserDisposable; set { _isUserDisposable = value; ubClose.Visible = value; } }

        public UnitSerialViewLC()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because pSubunits exists only after it runs.
            BizBinding.HideToolTipWithRange(pSubunits);
        }

        /// <summary>
        /// Returns false and leaves the subviews untouched when the address equals the stored one.
        /// Otherwise it stores the address, shows it, empties both panels and returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            string[] ipAddresses = { singleAddress };
            bool isDiff = !ipAddresses.SequenceEqual(this._lastIPAddress);

            if (isDiff == false)
                return false;
            else
            {
                this._lastIPAddress = ipAddresses.ToList();
                this.usCurrIPAddr.Text = this._lastIPAddress.FirstOrDefault() ?? string.Empty;

                // Disposing a child removes it from its parent's Controls, so Count shrinks on
                // each pass and the loop ends.
                while (flpSubunits.Controls.Count > 0)
                    flpSubunits.Controls[0].Dispose();

                while (flpMinimized.Controls.Count > 0)
                    flpMinimized.Controls[0].Dispose();
                
                flpSubunits.Controls.Clear();
                flpMinimized.Controls.Clear();

                return true;
            }
        }

        /// <summary>
        /// [1] Apply = [A] Compare ⇨ [B] Set ⇨ [C] Refresh
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // The copy keeps later work from sharing the caller's list or _lastIPAddress.
            // isContainAllSelection is true when the source omits a stored address: with stored
            // ["a"], a full apply gives false and an empty retry list gives true.
            List<string> ipAddrSource = (ipAddrApply ?? _lastIPAddress).ToList();
            bool isContainAllSelection = this._lastIPAddress.Except(ipAddrSource).Any();
            // Invoke start of 'logic part'
            lock (_syncObject)
            {
                // RunSynchronously runs this on the current thread, so the button is disabled and
                // the spinner shown before ApplyChanges starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700, 0).ApplyChanges(
                    ipAddrSource,
                    GetChangesLambda,
                    SetLambda,
                    isContainAllSelection,
                    (ts, result, isChanged) =>
                    {
                        // For example "Apply | #3 | 14:05:09 | 120 ms"; the pre-increment makes
                        // this call's number the one shown.
                        this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;
                        // When nothing changed, the controls are restored but no refresh follows.
                        if (!isChanged)
                            return;

                        if (result.Fail.Count > 0)
                        {
                            var form = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };
                            if (form.ShowDialog() == DialogResult.Yes)
                            {
                                // Answering Yes retries only the failed addresses, and that
                                // retry's own callback does the refresh, so this one returns.
                                ApplyMany(result.Fail);
                                return;
                            }
                            else
                            {
                                // The thread pauses one second before RefreshMany reads the values
                                // back.
                                Thread.Sleep(1000);
                                RefreshMany();
                            }
                        }
                        else
                        {
                            Thread.Sleep(1000);
                            RefreshMany();
                        }
                    }
                );
                // Invoke end of 'logic part'
            }
        }

        /// <summary>
        /// [2] Reset = [A] Compare ⇨ [C] Refresh
        /// </summary>
        public void RefreshMany()
        {
            // Invoke start of 'logic part'
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The handler collects one list per address, and RefreshManyOnComplete receives
                // them.
                WatchableHandler.From(AccuraType.A2700, 0).Refresh<List<StuffUnitSerialNumberSetupLC>>(
                    _lastIPAddress,
                    GetLambda,
                    this.RefreshManyOnComplete,
                    true);
                // Invoke end of 'logic part'
            }
        }

        /// <summary>
        /// [3] Compare = [B] Get ⇨ [A] Compare
        /// </summary>
        public void CompareMany()
        {
            // Without any subview yet, the comparison runs against a freshly constructed watch
            // object.
            UnitSerialWatchLC compareTo = new UnitSerialWatchLC();
            var first = flpSubunits.Controls.OfType<UnitSerialSubviewLC>().FirstOrDefault();
            if (first != null)
                compareTo = first.ViewSource;
            // Invoke start of 'logic part'
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700, 0).Compare<StuffUnitSerialNumberSetupLC>(
                    _lastIPAddress,
                    compareTo,
                    GetLambda,
                    (ts) =>
                    {
                        // Compare only reports timing and restores the controls; it does not
                        // reload the subviews.
                        this.usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;
                    },
                    this.usTop.Text);
                // Invoke end of 'logic part'
            }
        }

        #region 3 Method Complement

        /// <summary>
        /// Setup and control are unlocked on each client before the records are read.
        /// </summary>
        private List<StuffUnitSerialNumberSetupLC> GetLambda(ModbusTcpClient d)
        {
            A2700Production level2 = new A2700Production(d);
            level2.UnlockSetup();
            level2.UnlockControl();
            return level2.GetUnitSerialNumberSetupLCList();
        }

        private void SetLambda(ModbusTcpClient d)
        {
            A2700Production level2 = new A2700Production(d);
            // Only visible subviews contribute, so panels hidden by HidePanel are not written;
            // their LastConfig lists are flattened in panel order.
            List<StuffUnitSerialNumberSetupLC> panelDataList = flpSubunits.Controls.OfType<UnitSerialSubviewLC>()
                .Where(f => f.Visible).SelectMany(f => f.LastConfig).ToList();

            level2.UnlockSetup();
            level2.UnlockControl();
            level2.SetUnitSerialNumberSetupLCList(panelDataList);
        }

        /// <summary>
        /// Only the first address's list is shown. A null or empty result hides the subviews and
        /// the page bar. The finally block restores the Refresh button and spinner on every path,
        /// including that early return.
        /// </summary>
        private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitSerialNumberSetupLC>> list)
        {
            bool invalid = false;

            try
            {
                Application.DoEvents();

                if (list == null || list.Count <= 0)
                {
                    flpSubunits.HidePanel<StuffUnitSerialNumberSetupLC, UnitSerialSubviewLC>();
                    this.flpMinimized.Visible = false;
                    return;
                }

                // A first element that is null marks the result invalid: the panels stay as they
                // were and the status line is not rewritten.
                List<StuffUnitSerialNumberSetupLC> data = list.ElementAtOrDefault(0);

                if (data == null)
                    invalid = true;
                else
                    flpSubunits.UpdatePanelPaging<StuffUnitSerialNumberSetupLC, UnitSerialSubviewLC>(flpMinimized, data, ref _currentPage, CbCommon_CheckedChanged, 5);
            }
            catch { throw; } // No expected exception here.
            finally
            {
                // The counter advances even when invalid is true, so the next status line skips a
                // number.
                _count++;
                if (!invalid)
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                        _count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                usReset.Focus();
                userLoading.Visible = false;
            }
        }

        /// <summary>
        /// The device's current records are read without unlocking and diffed against the subviews
        /// on all pages, keeping only changed entries.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            A2700Production level2 = new A2700Production(d);
            List<StuffUnitSerialNumberSetupLC> listUnitConv = level2.GetUnitSerialNumberSetupLCList();
            return flpSubunits.GetChangesPaging<StuffUnitSerialNumberSetupLC, UnitSerialWatchLC, UnitSerialSubviewLC>(provider, listUnitConv, WatchableDiffType.Changed);
        }
        #endregion

        #region Event Handling

        private void UbCompare_Click(object sender, EventArgs e)
        {
            this.CompareMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            this.ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The control can close itself only when its parent is a Panel; under any other parent
            // the click does nothing.
            Panel panel = this.Parent as Panel;
            if (panel == null)
                return;
            // Invoke start of 'logic part'
            lock (_syncObject)
            {
                // The control leaves the parent before disposing, so the parent never holds a
                // disposed child.
                panel.Controls.Remove(this);
                this.Dispose();
            }
            // Invoke end of 'logic part'
        }

        /// <summary>
        /// Unchecking also raises CheckedChanged, so only the newly checked button acts. Senders
        /// that are not radio buttons, and tags that are not int, are ignored.
        /// </summary>
        private void CbCommon_CheckedChanged(object sender, EventArgs e)
        {
            UserRadioButton user = sender as UserRadioButton;
            if (user == null)
                return;
            object obj = user.Tag;
            if (!(obj is int))
                return;
            if (user.Checked)
            {
                this._currentPage = (int)obj;
                this.RefreshMany();
            }
        }
        #endregion Event Handling

        /// <summary>
        /// Only the components container is released here; base.Dispose disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the title, IP row, paged body and bottom bar. The status line usBottom sits
        /// under the Compare, spinner, Apply and Refresh controls, and the close button starts
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pBody = new Panel();
            this.pSubunits = new UserPanel();
            this.flpSubunits = new FlowLayoutPanel();
            this.flpMinimized = new FlowLayoutPanel();
            this.pBottom = new PanelTrail();
            this.usApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserShape();
            this.usCurrIPAddr = new UserTextBox();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.userShape3 = new UserShape();
            this.usTop = new UserMenuTitle();
            this.pBody.SuspendLayout();
            this.pSubunits.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBody
            // 
            this.pBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pBody.Controls.Add(this.pSubunits);
            this.pBody.Controls.Add(this.flpMinimized);
            this.pBody.Location = new Point(11, 59);
            this.pBody.Margin = new Padding(6);
            this.pBody.Name = "pBody";
            this.pBody.Size = new Size(378, 484);
            this.pBody.TabIndex = 9;
            // 
            // pSubunits
            // 
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Dock = DockStyle.Fill;
            this.pSubunits.Location = new Point(0, 0);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new Size(378, 484);
            this.pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = DockStyle.Top;
            this.flpSubunits.Location = new Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new Size(378, 0);
            this.flpSubunits.TabIndex = 1;
            // 
            // flpMinimized
            // 
            this.flpMinimized.AutoSize = true;
            this.flpMinimized.Dock = DockStyle.Top;
            this.flpMinimized.Font = new Font("Segoe UI", 8F);
            this.flpMinimized.Location = new Point(0, 0);
            this.flpMinimized.Name = "flpMinimized";
            this.flpMinimized.Size = new Size(378, 0);
            this.flpMinimized.TabIndex = 0;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(400, 48);
            this.pBottom.TabIndex = 10;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(252, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 3;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(224, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 2;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(323, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 4;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.UsReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Shape = UserShape.ShapeType.Label;
            this.usBottom.Size = new Size(376, 15);
            this.usBottom.TabIndex = 5;
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            this.usCurrIPAddr.ForeColor = Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new Size(110, 23);
            this.usCurrIPAddr.TabIndex = 4;
            this.usCurrIPAddr.TabStop = false;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(381, 4);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(390, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 8;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new Size(75, 23);
            this.userShape3.TabIndex = 3;
            this.userShape3.Text = "IP Address";
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(400, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750LC Serial Number Setup — Motor Unit";
            // 
            // UnitSerialViewLC
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "UnitSerialViewLC";
            this.Size = new Size(400, 600);
            this.pBody.ResumeLayout(false);
            this.pBody.PerformLayout();
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
