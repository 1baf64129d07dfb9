/*
 * Edits four setup values (operation mode, digital operator, analog dead band and alarm threshold)
 * for a set of devices identified by address strings. InitializeBinding ties each input and its
 * caption label to a field of ViewSource. AssignMany records the target addresses. ApplyMany,
 * RefreshMany and CompareMany pass that list to WatchableHandler, together with GetLambda and
 * SetLambda, which read or write the setup on each device. Each of the three runs under
 * _syncObject, disables its button and shows the spinner until the handler's callback re-enables
 * the button and writes a status line. After an apply that changed values, failed addresses can be
 * retried; otherwise every assigned device is re-read.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Hull;
using LanvoNix.Modbus.A2700.Hull.Setup;

using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;
using System.Drawing;

using LanvoNix.View;
using LanvoNix.View.Borderless;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;
using LanvoNix.Util;

namespace LanvoNix.View.A2700.Hull.Setup
{
    [ToolboxItem(false)]
    public class LMainSystemSetupView : UserControl, IPollable
    {
        #region Members

        /// <summary>
        /// Run counter shown in the status line; the apply, refresh and compare callbacks all
        /// increment it, so the three share one sequence.
        /// </summary>
        private int _count;
        /// <summary>
        /// Address list stored by AssignMany; apply, refresh and compare target it by default. It
        /// starts empty.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Lock shared by the three operations and the close handler, so the control cannot be
        /// removed and disposed while one of them is inside its lock.
        /// </summary>
        private readonly object _syncObject = new object();

        #endregion Members

        #region User Properties

        /// <summary>
        /// Bound model: ApplyMany writes its values to the devices, and refresh and compare fill it
        /// from them.
        /// </summary>
        public LMainSystemSetupWatch ViewSource { get; set; } = new LMainSystemSetupWatch();

        private bool _isUserDisposable;

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // The close button is visible only when the user is allowed to dispose the panel.
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        #endregion User Properties

        public LMainSystemSetupView()
        {
            InitializeComponent();
            // Binding runs after InitializeComponent because it needs the designer-created
            // controls.
            InitializeBinding();
        }

        protected void InitializeBinding()
        {
            // The combo boxes are filled with enum values, displayed through ToDisplayString,
            // before SelectedValue is bound below.
            comboBox1.InitializeEnums<OperationModeLM>(f => f.ToDisplayString());
            comboBox2.InitializeEnums<DigitalOperatorLM>(f => f.ToDisplayString());

            userTextBox3.ShowToolTipWithRange(c => c.Text);
            userTextBox4.ShowToolTipWithRange(c => c.Text);

            // Each input's value property is bound to the Parameter of its ViewSource field.
            comboBox1.AddBindingsAlter(ViewSource.OperationMode, c => c.SelectedValue, i => i.Parameter);
            comboBox2.AddBindingsAlter(ViewSource.DigitalOperator, c => c.SelectedValue, i => i.Parameter);
            userTextBox3.AddBindingsAlter(ViewSource.AnalogDeadBand, c => c.Text, i => i.Parameter);
            userTextBox4.AddBindingsAlter(ViewSource.AlarmThreshold, c => c.Text, i => i.Parameter);

            // Input backgrounds follow each field's BackColor, and the caption shapes below follow
            // the same colour.
            comboBox1.AddBindingsAlter(ViewSource.OperationMode, c => c.BackColor, i => i.BackColor);
            comboBox2.AddBindingsAlter(ViewSource.DigitalOperator, c => c.BackColor, i => i.BackColor);
            userTextBox3.AddBindingsAlter(ViewSource.AnalogDeadBand, c => c.BackColor, i => i.BackColor);
            userTextBox4.AddBindingsAlter(ViewSource.AlarmThreshold, c => c.BackColor, i => i.BackColor);

            userShape1.AddBindingsAlter(ViewSource.OperationMode, c => c.BackColor, i => i.BackColor, null, true);
            userShape2.AddBindingsAlter(ViewSource.DigitalOperator, c => c.BackColor, i => i.BackColor, null, true);
            userShape3.AddBindingsAlter(ViewSource.AnalogDeadBand, c => c.BackColor, i => i.BackColor, null, true);
            userShape4.AddBindingsAlter(ViewSource.AlarmThreshold, c => c.BackColor, i => i.BackColor, null, true);
        }

        /// <summary>
        /// Returns true only when the list differs from the stored one. SequenceEqual depends on
        /// order, so [A,B] followed by [B,A] returns true. A copy is stored, so later edits to the
        /// caller's list have no effect.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        // Use synchronous asynchronous methods
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // A null argument applies to every assigned address; the retry path passes only
                // the failed ones.
                var action = ipAddrApply ?? _lastIPAddress;

                // True when some assigned address is absent from this apply. For example, stored
                // [A,B,C] with a retry of [B] leaves A and C, so the result is true; a full apply
                // gives false.
                var isIpChanged = _lastIPAddress.Except(action).Any();
                // RunSynchronously finishes disabling the button and showing the spinner before
                // the handler call starts.
                new Task(() => { usApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler.From(AccuraType.A2700, BoardType.LMain)
                   .ApplyChanges(action, ViewSource, GetLambda, SetLambda, isIpChanged,
                   (ts, result, isChanged) =>
                   {
                       // The prefix increment makes the first run show #1; the time uses
                       // hours:minutes:seconds and the elapsed time is rounded to whole
                       // milliseconds.
                       usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                       usApply.Enabled = true; usApply.Focus();
                       userLoading.Visible = false;

                       // When nothing changed, no retry prompt and no re-read happen.
                       if (isChanged == false) return;

                       // On any failure, a dialog lists the batch result. Yes re-runs ApplyMany
                       // with only the failed addresses; any other answer re-reads all assigned
                       // devices.
                       if (result.Fail.Count > 0)
                       {
                           var formPopupBox = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                           if (formPopupBox.ShowDialog() == DialogResult.Yes)
                           {
                               ApplyMany(result.Fail);
                           }
                           else
                           {
                               WatchableHandler.From(AccuraType.A2700, BoardType.LMain)
                                   .Refresh(_lastIPAddress, ViewSource, GetLambda, null, forceRefresh: true);
                           }
                       }
                       else
                       {
                           // After a fully successful apply, a forced re-read shows what the
                           // devices now hold.
                           WatchableHandler.From(AccuraType.A2700, BoardType.LMain)
                               .Refresh(_lastIPAddress, ViewSource, GetLambda, null, forceRefresh: true);
                       }
                   },
                   WatchableDiffType.Changed);
            }
        }

        // Use synchronous asynchronous methods
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() => { usReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler.From(AccuraType.A2700, BoardType.LMain)
                    .Refresh(_lastIPAddress, ViewSource, GetLambda,
                    ts =>
                    {
                        usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usReset.Enabled = true; usReset.Focus();
                        userLoading.Visible = false;
                    }, forceRefresh: true);
            }
        }

        // Use synchronous asynchronous methods
        public void CompareMany()
        {
            lock (_syncObject)
            {
                // The header text is passed as the final argument to Compare.
                new Task(() => { ubCompare.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler.From(AccuraType.A2700, BoardType.LMain)
                    .Compare(_lastIPAddress, ViewSource, GetLambda,
                    ts =>
                    {
                        usBottom.Text = $@"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubCompare.Enabled = true; ubCompare.Focus();
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        #region refresh lambda

        /// <summary>
        /// The client must be an A2700Hull; any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private StuffLMainSystemSetup GetLambda(ModbusTcpClient d)
        {
            var ins = (A2700Hull)d;
            return ins.GetLMainSystemSetup();
        }

        /// <summary>
        /// Both unlock calls run before the setup is written.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffLMainSystemSetup r)
        {
            var ins = (A2700Hull)d;
            ins.UnlockControl();
            ins.UnlockSetup();

            ins.SetLMainSystemSetup(r);
        }

        #endregion refresh lambda

        #region MouseClick

        private void UsApply_Click(object sender, EventArgs e)
        {
            // A write happens only if the warning returns Yes and the password check returns OK;
            // any other answer leaves the devices untouched.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e) { RefreshMany(); }

        private void UbCompare_Click(object sender, EventArgs e) { CompareMany(); }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closes only when hosted directly in a Panel; under any other parent the click does
            // nothing.
            if (!(Parent is Panel panel)) return;

            lock (_syncObject)
            {
                // The control is removed from the panel before it is disposed, and both steps run
                // under the shared lock.
                panel.Controls.Remove(this);
                this.Dispose();
            }
        }

        #endregion

        #region AutoGenerateCode

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Also disposes the designer container when it exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: four captioned inputs in a 600 by 181 panel, with Compare, Refresh,
        /// Apply, the spinner and the status label in the bottom strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.userShape4 = new LanvoNix.Presentation.UserLabel();
            this.userShape3 = new LanvoNix.Presentation.UserLabel();
            this.userShape2 = new LanvoNix.Presentation.UserLabel();
            this.userShape1 = new LanvoNix.Presentation.UserLabel();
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
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.userTextBox3 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox4 = new LanvoNix.Presentation.UserTextBox();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox2
            // 
            this.comboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 16;
            this.comboBox2.Location = new System.Drawing.Point(459, 67);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(120, 22);
            this.comboBox2.TabIndex = 7;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape4.Location = new System.Drawing.Point(314, 92);
            this.userShape4.Margin = new System.Windows.Forms.Padding(0);
            this.userShape4.MaximumRatio = 0.95F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape4.Size = new System.Drawing.Size(145, 22);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "Alarm Threshold";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape3.Location = new System.Drawing.Point(21, 92);
            this.userShape3.Margin = new System.Windows.Forms.Padding(0);
            this.userShape3.MaximumRatio = 0.95F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape3.Size = new System.Drawing.Size(145, 22);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "Analog Dead Band";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape2.Location = new System.Drawing.Point(314, 67);
            this.userShape2.Margin = new System.Windows.Forms.Padding(0);
            this.userShape2.MaximumRatio = 0.95F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape2.Size = new System.Drawing.Size(145, 22);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Digital Operator";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape1.Location = new System.Drawing.Point(21, 67);
            this.userShape1.Margin = new System.Windows.Forms.Padding(0);
            this.userShape1.MaximumRatio = 0.95F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape1.Size = new System.Drawing.Size(145, 22);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Operation Mode";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 34);
            this.usTitle.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(576, 89);
            this.usTitle.TabIndex = 3;
            this.usTitle.Text = "A2750LM";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(581, 4);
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
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(590, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 109);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 109);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(600, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2750LM Setup — Local Control Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 133);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(600, 48);
            this.pBottom.TabIndex = 13;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(452, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(424, 7);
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
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(523, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(576, 15);
            this.usBottom.TabIndex = 4;
            // 
            // comboBox1
            // 
            this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 16;
            this.comboBox1.Location = new System.Drawing.Point(166, 67);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(120, 22);
            this.comboBox1.TabIndex = 14;
            // 
            // userTextBox3
            // 
            this.userTextBox3.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox3.Location = new System.Drawing.Point(166, 92);
            this.userTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = false;
            this.userTextBox3.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox3.Size = new System.Drawing.Size(120, 22);
            this.userTextBox3.TabIndex = 17;
            // 
            // userTextBox4
            // 
            this.userTextBox4.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox4.Location = new System.Drawing.Point(459, 92);
            this.userTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = false;
            this.userTextBox4.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox4.Size = new System.Drawing.Size(120, 22);
            this.userTextBox4.TabIndex = 18;
            // 
            // LMainSystemSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "LMainSystemSetupView";
            this.Size = new System.Drawing.Size(600, 181);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private LanvoNix.Presentation.UserLabel userShape1;
        private LanvoNix.Presentation.UserLabel userShape2;
        private LanvoNix.Presentation.UserLabel userShape3;
        private LanvoNix.Presentation.UserLabel userShape4;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private System.Windows.Forms.ComboBox comboBox2;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private LanvoNix.Presentation.UserLabel usBottom;
        private System.Windows.Forms.ComboBox comboBox1;
        private LanvoNix.Presentation.UserTextBox userTextBox3;
        private LanvoNix.Presentation.UserTextBox userTextBox4;
        #endregion AutoGenerateCode
    }
}
