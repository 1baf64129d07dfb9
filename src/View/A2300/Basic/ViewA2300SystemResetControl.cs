/*
 * A WinForms user control that sends a system reset command to A2300 devices at a remembered list
 * of addresses. Clicking the reset button runs a warning, a password check and a Yes/No/Cancel
 * prompt, and continues only if all three are accepted. ApplyManySystemReset then disables the
 * button and hands the address list and a per-device command to WatchableHandler. On completion it
 * writes a status line, re-enables the button and offers to retry any failed addresses. AssignMany
 * supplies the address list, and the optional close button removes the control from its parent
 * panel.
 */
namespace LanvoNix.View.A2300.Basic
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ViewA2300SystemResetControl : System.Windows.Forms.UserControl, IPollable
    {
        public static readonly string CAPTION = "Confirm";
        public static readonly string MESSAGE_2 = "Are you sure you want to reset the system?";

        /// <summary>
        /// Incremented in each completion callback and shown as a sequence number in the status
        /// line; it is never reset.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;

        /// <summary>
        /// The setter also shows or hides the close button, which starts hidden to match the
        /// default of false.
        /// </summary>
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }
        /// <summary>
        /// Holds the addresses last accepted by AssignMany, used whenever a reset is started
        /// without an explicit list.
        /// </summary>
        protected System.Collections.Generic.List<string> _lastIPAddress = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Shared by ApplyManySystemReset and UbClose_Click, so removing and disposing the control
        /// does not interleave with starting a batch.
        /// </summary>
        private readonly object _syncObject = new object();

        private System.ComponentModel.IContainer components = null;

        public ViewA2300SystemResetControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Compares in order, so lists of the same items in a different order count as changed.
        /// Returns false and keeps the old list when they match; otherwise stores a new list built
        /// from addressList and returns true. singleAddress is not read.
        /// </summary>
        public bool AssignMany(string singleAddress, System.Collections.Generic.List<string> addressList)
        {
            if (System.Linq.Enumerable.SequenceEqual<string>(addressList, _lastIPAddress)) { return false; }
            else { _lastIPAddress = new System.Collections.Generic.List<string>(addressList); return true; }
        }

        /// <summary>
        /// Empty bodies; the reset is started only from the button.
        /// </summary>
        public void ApplyMany(System.Collections.Generic.List<string> ipAddrApply = null) { }

        public void RefreshMany() { }

        private void ApplyManySystemReset(Presentation.UserButton ub, System.Collections.Generic.List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // A null list means use the stored addresses; a retry passes only the failed ones.
                System.Collections.Generic.List<string> cloned = ipAddrApply ?? _lastIPAddress;
                // RunSynchronously runs the lambda on the calling thread, so the button is
                // disabled before the batch starts.
                new System.Threading.Tasks.Task(() => ub.Enabled = false).RunSynchronously();

                Handler.WatchableHandler.From(
                    Modbus.AccuraType.A2300,
                    0
                ).Apply(
                    cloned,                                             // Ip addresses to need command.
                    new Handler.OnSetData(SetLambdaSystemReset),        // Set lambda.
                    delegate (System.TimeSpan ts, XBatchResult result, bool isChanged) // Complete lambda.
                    {
                        // The elapsed time is formatted with no decimals, so 812.4 ms appears as
                        // "812 ms".
                        usBottom.Text = string.Format("System Reset | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, System.DateTime.Now, ts.TotalMilliseconds);
                        ub.Enabled = true;
                        ub.Focus();

                        // Choosing Yes re-enters this method with result.Fail. This can repeat
                        // until nothing fails or the user declines.
                        if (result.Fail.Count > 0)
                        {
                            Borderless.FormPopupBox d = new Borderless.FormPopupBox
                            {
                                Ctrl = new Handler.PanelRetryAlter { BatchResult = result },
                                StartPosition = System.Windows.Forms.FormStartPosition.CenterParent
                            };

                            if (d.ShowDialog() == System.Windows.Forms.DialogResult.Yes) { ApplyManySystemReset(ub, result.Fail); }
                        }
                    }
                );
            }
        }

        /// <summary>
        /// Runs once per device. The cast throws if the client is not an A2300Device. Control and
        /// setup are unlocked before the reset key is read and written back.
        /// </summary>
        private void SetLambdaSystemReset(Modbus.ModbusTcpClient d)
        {
            Modbus.A2300.A2300Device a2300 = ((Modbus.A2300.A2300Device)d);
            a2300.UnlockControl();
            a2300.UnlockSetup();
            ushort resetKey = a2300.GetResetKey();
            a2300.SetResetKey(resetKey);
        }

        /// <summary>
        /// Each gate returns early on any answer other than the expected one, so nothing is sent
        /// unless all three pass.
        /// </summary>
        private void UbSystemReset_Click(object sender, System.EventArgs e)
        {
            Presentation.UserButton ub = (sender as Presentation.UserButton); if (ub == null) return;

            if (Util.MessageBox2.ShowWarning(true) != System.Windows.Forms.DialogResult.Yes) return;
            if (Util.UserAuthority.CheckPassword() != System.Windows.Forms.DialogResult.OK) return;

            System.Windows.Forms.DialogResult result = Util.MessageBox2.Show(
                MESSAGE_2, CAPTION,
                System.Windows.Forms.MessageBoxButtons.YesNoCancel
                , System.Windows.Forms.MessageBoxDefaultButton.Button1
            );

            // No and Cancel both abort.
            if (result == System.Windows.Forms.DialogResult.Yes) ApplyManySystemReset(ub);
        }

        /// <summary>
        /// Does nothing unless the control sits directly in a Panel.
        /// </summary>
        private void UbClose_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Panel pnlParent = (this.Parent as System.Windows.Forms.Panel);
            if (pnlParent == null) { return; }

            lock (_syncObject)
            {
                pnlParent.Controls.Remove(this);
                // Component.Dispose calls the Dispose(bool) override below with true.
                base.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ubSystemReset = new Presentation.UserButton();
            this.usRight = new Presentation.UserSideDock();
            this.usLeft = new Presentation.UserSideDock();
            this.ubClose = new Presentation.UserButtonExit();
            this.usTop = new Presentation.UserMenuTitle();
            this.pBottom = new Presentation.UserPanelTrail();
            this.usBottom = new Presentation.UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubSystemReset
            // 
            this.ubSystemReset.BorderCorner = 4;
            this.ubSystemReset.Location = new System.Drawing.Point(13, 34);
            this.ubSystemReset.Name = "ubSystemReset";
            this.ubSystemReset.Size = new System.Drawing.Size(244, 25);
            this.ubSystemReset.TabIndex = 4;
            this.ubSystemReset.Text = "System Reboot";
            this.ubSystemReset.UseMnemonic = false;
            this.ubSystemReset.Click += new System.EventHandler(this.UbSystemReset_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(260, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 45);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 45);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(251, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "System Reboot Control";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 69);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 20);
            this.pBottom.TabIndex = 5;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 4);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(246, 15);
            this.usBottom.TabIndex = 0;
            // 
            // ViewA2300SystemResetControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.ubSystemReset);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300SystemResetControl";
            this.Size = new System.Drawing.Size(270, 89);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Passed as ub to ApplyManySystemReset, which disables it while a batch runs.
        /// </summary>
        private Presentation.UserButton ubSystemReset;
        private Presentation.UserSideDock usRight;
        private Presentation.UserSideDock usLeft;
        private Presentation.UserButtonExit ubClose;
        private Presentation.UserMenuTitle usTop;
        private Presentation.UserPanelTrail pBottom;
        /// <summary>
        /// Receives the status line written after each batch completes.
        /// </summary>
        private Presentation.UserLabelUnderline usBottom;
    }
}
