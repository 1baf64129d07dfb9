/*
 * A WinForms panel that edits one A3300E aggregation setting and applies it to, reads it from, or
 * compares it against a list of Modbus RTU device addresses. The combo box is bound to
 * _info.AggregationSelection, and every handler call reads from or writes into that same _info
 * object. AssignMany stores the target addresses that ApplyMany, RefreshMany and CompareMany then
 * use. Each operation disables its button, shows the spinner, starts the handler inside
 * _syncObject, and writes a numbered status line when the handler's callback runs. After a changed
 * apply, the panel refreshes and raises OnReporting with the addresses that succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Modbus;
using LanvoNix.Modbus.Shared;
using LanvoNix.Modbus.A3300E;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.Util;

namespace LanvoNix.View.A3300E.Basic
{
    [ToolboxItem(false)]
    public class ViewA3300EAggregationSetup : System.Windows.Forms.UserControl, IPollableRtu, IReporter<SharedTypeA3300>, IBackup<WatchA3300EAggregationSetup, StuffA3300EAggregationSetup>
    {
        #region Properties
        /// <summary>
        /// Setting this also shows or hides the close button, so the user can remove the panel only
        /// when it is enabled.
        /// </summary>
        public bool IsUserDisposable
        {
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
            get { return _isUserDisposable; }
        }
        public WatchA3300EAggregationSetup Info { get { return _info; } }
        #endregion
        #region Members
        private bool _isUserDisposable = false;
        /// <summary>
        /// Running counter shared by apply, refresh and compare, pre-incremented in each status
        /// line.
        /// </summary>
        private Int32 _count = 0;
        private Object _syncObject = new Object();
        /// <summary>
        /// Addresses every operation targets; AssignMany replaces it with a copy, so later changes
        /// to the caller's list do not reach it.
        /// </summary>
        protected List<String> _lastDeviceAddress = new List<String>();
        private WatchA3300EAggregationSetup _info = new WatchA3300EAggregationSetup();
        #endregion
        #region Initializations
        public ViewA3300EAggregationSetup()
        {
            InitializeComponent();
            // Fills the combo with the AggregationSource values, using their simplified display
            // strings.
            _ExtensionsView.InitializeEnums<AggregationSource>(comboBox1, f => f.ToSimplifiedDisplayString());
            // Ties the combo's selected value and colour, and the label's colour, to the same
            // AggregationSelection in _info.
            BizBinding.AddBindingWithEvents(comboBox1, f => f.SelectedValue, _info.AggregationSelection, i => i.Parameter, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents(comboBox1, f => f.BackColor, _info.AggregationSelection, i => i.BackColor, null, false, null, -1, false);
            BizBinding.AddBindingWithEvents(userShape1, f => f.BackColor, _info.AggregationSelection, i => i.BackColor, null, true, null, -1, false);
        }
        #endregion
        #region Do The Job
        /// <summary>
        /// Returns false and keeps the stored list when the new list is equal element by element in
        /// the same order. ["1","2"] against a stored ["2","1"] is not equal, so the list is copied
        /// and true is returned.
        /// </summary>
        public Boolean AssignMany(String deviceAddress, List<String> deviceAddresses)
        {
            if (_lastDeviceAddress.SequenceEqual(deviceAddresses)) return false;
            _lastDeviceAddress = new List<String>(deviceAddresses);
            SharedDataA3300 data = SharedA3300.GetData(deviceAddress);
            return true;
        }
        /// <summary>
        /// Stores a copy with no equality check.
        /// </summary>
        public void AssignMany(List<String> deviceAddresses)
        {
            _lastDeviceAddress = new List<String>(deviceAddresses);
        }
        /// <summary>
        /// A null argument applies to all stored addresses. A non-null argument is used by the
        /// retry path.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null)
        {
            var disable = new Action(() => { usApply.Enabled = false; userLoading.Visible = true; });

            lock (_syncObject)
            {
                var target = ipAddrApply ?? _lastDeviceAddress;
                // Force is true when some stored address is missing from the target. With stored
                // [1,2,3] and target [3], Except yields [1,2], so force is true. With a null
                // argument, target is the stored list and force is false.
                var force = _lastDeviceAddress.Except(target).Count() > 0;
                // RunSynchronously runs the action on the calling thread, so the button is
                // disabled before ApplyChanges starts.
                new Task(disable).RunSynchronously();
                WatchableHandlerRtu.Create().ApplyChanges<StuffA3300EAggregationSetup>(target, _info, GetLambda, SetLambda, force, new OnCompleteApply((ts, result, isChanged) =>
                {
                    usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true; userLoading.Visible = false;
                    // When nothing changed, it skips both the refresh and the report.
                    if (!isChanged) return;
                    else if (result.Fail.Count > 0)
                    {
                        // On any failure, it asks whether to retry.
                        FormPopupBox f = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (f.ShowDialog() == DialogResult.Yes)
                        {
                            // Retries only the failed addresses. Since the target is now smaller
                            // than the stored list, force is true on the retry.
                            ApplyMany(result.Fail);
                            return;
                        }
                        else
                        {
                            // When the retry is declined, it refreshes all stored addresses and
                            // reports only the ones that succeeded.
                            WatchableHandlerRtu.Create().Refresh(_lastDeviceAddress, _info, GetLambda);
                            if (OnReporting != null) OnReporting(this, new SharedChangedArgs<SharedTypeA3300>(SharedTypeA3300.Aggregation, result.Successful));
                            return;
                        }
                    }
                    else { WatchableHandlerRtu.Create().Refresh(_lastDeviceAddress, _info, GetLambda); if (OnReporting != null) OnReporting(this, new SharedChangedArgs<SharedTypeA3300>(SharedTypeA3300.Aggregation, result.Successful)); return; }
                }), WatchableDiffType.Changed);
            }
        }
        /// <summary>
        /// Reads the current setting from every stored address back into _info.
        /// </summary>
        public void RefreshMany()
        {
            var disable = new Action(() => { usReset.Enabled = false; userLoading.Visible = true; });

            lock (_syncObject)
            {
                new Task(disable).RunSynchronously();
                WatchableHandlerRtu.Create().Refresh(_lastDeviceAddress, _info, GetLambda, (ts) =>
                {
                    usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true; userLoading.Visible = false;
                });
            }
        }
        public void CompareMany()
        {
            var disable = new Action(() => { ubCompare.Enabled = false; userLoading.Visible = true; });

            lock (_syncObject)
            {
                new Task(disable).RunSynchronously();
                // The panel title is passed along with the compare request.
                WatchableHandlerRtu.Create().Compare(_lastDeviceAddress, _info, GetLambda, (ts) =>
                {
                    usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true; userLoading.Visible = false;
                }, usTop.Text);
            }
        }
        #endregion
        #region Lambda Getset
        /// <summary>
        /// Wraps the client in a new A3300EDevice and reads the setup.
        /// </summary>
        private StuffA3300EAggregationSetup GetLambda(ModbusRtuClient d)
        {
            A3300EDevice device = new A3300EDevice(d);
            return device.GetAggregationSetup();
        }
        private void SetLambda(ModbusRtuClient d, StuffA3300EAggregationSetup r)
        {
            // Casts the client rather than wrapping it, so the cast throws if d is not an
            // A3300EDevice. Setup is unlocked before the write.
            A3300EDevice device = (A3300EDevice)d;
            device.UnlockSetup();
            device.SetAggregationSetup(r);
        }
        #endregion
        #region GUI

        private void ubCompare_Click(Object sender, EventArgs e)
        {
            CompareMany();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Apply runs only if the warning is confirmed and the password check returns OK.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // Only a panel parent is handled; otherwise the control is neither removed nor
                // disposed.
                if (this.Parent as Panel == null) return;
                ((Panel)this.Parent).Controls.Remove(this);
                Dispose();
            }
        }
        #endregion
        #region Reporting
        public event EventHandler<SharedChangedArgs<SharedTypeA3300>> OnReporting;
        #endregion
        #region Component Designer
        private IContainer components = null;

        private UserMenuTitle usTop;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private ComboBox comboBox1;
        private UserLabelUnderline userShape1;
        private UserButtonExit ubClose;
        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabelUnderline usBottom;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the action buttons, spinner and status line sit in pBottom, and ubClose
        /// starts hidden until IsUserDisposable is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox1 = new ComboBox();
            this.ubClose = new UserButtonExit();
            this.userShape1 = new UserLabelUnderline();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.usApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = FlatStyle.System;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 17;
            this.comboBox1.Location = new Point(137, 30);
            this.comboBox1.Margin = new Padding(3, 1, 3, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(120, 23);
            this.comboBox1.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(251, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = SystemColors.Window;
            this.userShape1.Font = new Font("Segoe UI", 9F);
            this.userShape1.Location = new Point(13, 30);
            this.userShape1.Margin = new Padding(3, 1, 3, 1);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Size = new Size(118, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Aggregation Selection";
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(260, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 36);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 36);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(8, 0);
            this.usTop.Size = new Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Aggregation Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 60);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(270, 48);
            this.pBottom.TabIndex = 8;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(121, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.usApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(93, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(13, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(25, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "...";
            this.ubCompare.Click += new EventHandler(this.ubCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(192, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.usReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(246, 15);
            this.usBottom.TabIndex = 4;
            // 
            // ViewA3300EAggregationSetup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA3300EAggregationSetup";
            this.Size = new Size(270, 108);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
