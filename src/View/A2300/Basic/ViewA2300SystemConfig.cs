/*
 * A WinForms panel that edits three system settings of A2300 devices over Modbus TCP: power type,
 * PCB revision and inverter. The constructor binds each input and its label to a watchable field
 * of `_info`. `AssignMany` stores the target address list. `ApplyMany`, `RefreshMany` and
 * `CompareMany` pass that list, `_info` and the `GetLambda`/`SetLambda` callbacks to the A2300
 * `WatchableHandler`. Each action disables its button and shows the spinner first; its completion
 * callback writes the status line and re-enables the button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Basic
{
    [ToolboxItem(false)]
    public class ViewA2300SystemConfig : UserControl, IPollable
    {
        /// <summary>
        /// Addresses every action targets by default; `AssignMany` replaces it with a copy, so
        /// later edits to the caller's list do not reach it.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Held while an action starts its handler call and while the close button removes and
        /// disposes the control.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Holds the watchable values the controls are bound to; the handler fills it on refresh
        /// and reads it on apply.
        /// </summary>
        private readonly WatchA2300SystemConfig _info = new WatchA2300SystemConfig();
        /// <summary>
        /// Run counter shared by Apply, Refresh and Compare, incremented in each completion
        /// callback for the status line.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;

        private IContainer components = null;
        private UserLabelUnderline userShape1;
        private UserLabelUnderline userShape2;
        private UserLabelUnderline userShape3;
        private ComboBox comboBox1;
        private ComboBox comboBox3;
        private UserTextBox userTextBox2;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabelUnderline usBottom;
        private UserMenuTitle usTop;

        /// <summary>
        /// Setting this also shows or hides the close button.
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

        public ViewA2300SystemConfig()
        {
            InitializeComponent();

            // Drop-down items come from the enums; inverter items use the Modbus display-string
            // helper instead of `ToString`.
            comboBox1.InitializeEnums<SystemPowerType>(f => f.ToString());
            comboBox3.InitializeEnums<EnableState>(f => Modbus._EnumModbus.ToDisplayString(f));

            // Value bindings; the PCB revision text goes through a `ProviderShort` parser rather
            // than binding raw text.
            comboBox1.AddBindingWithEvents(f => f.SelectedValue, _info.PowerType, i => i.Parameter);
            userTextBox2.AddBindingWithEvents(f => f.Text, _info.PcbRevision, i => i.Parameter, new ProviderShort(0, 23), false, null, -1, true);
            comboBox3.AddBindingWithEvents(f => f.SelectedValue, _info.Inverter, i => i.Parameter);

            // Each caption label's back colour follows its field's `BackColor`, so the label and
            // its input (bound below) show the same state.
            userShape1.AddBindingWithEvents(f => f.BackColor, _info.PowerType, i => i.BackColor, useLink: true);
            userShape2.AddBindingWithEvents(f => f.BackColor, _info.PcbRevision, i => i.BackColor, useLink: true);
            userShape3.AddBindingWithEvents(f => f.BackColor, _info.Inverter, i => i.BackColor, useLink: true);

            comboBox1.AddBindingWithEvents(f => f.BackColor, _info.PowerType, i => i.BackColor);
            userTextBox2.AddBindingWithEvents(f => f.BackColor, _info.PcbRevision, i => i.BackColor);
            comboBox3.AddBindingWithEvents(f => f.BackColor, _info.Inverter, i => i.BackColor);
        }

        /// <summary>
        /// Returns false and keeps the old list when the new one matches element by element in
        /// order; ["a","b"] against stored ["b","a"] still returns true and replaces it.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // With no argument the stored list is applied; a retry passes only the failed
            // addresses.
            List<string> theAddress = ipAddrApply ?? _lastIPAddress;
            // True when some stored address is missing from the target: stored [A,B,C] with retry
            // [B] gives Except = {A,C}, so true.
            bool b = _lastIPAddress.Except(theAddress).Any();

            lock (_syncObject)
            {
                // `RunSynchronously` runs this on the calling thread before the handler starts, so
                // the button is disabled and the spinner shown first.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2300).ApplyChanges(theAddress, _info, GetLambda, SetLambda, b,
                    delegate (TimeSpan ts, XBatchResult result, bool isChanged)
                    {
                        usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;

                        // When nothing changed there is no retry prompt and no refresh.
                        if (!isChanged) return;
                        // On any failure the user chooses between retrying the failed addresses
                        // and re-reading all of them.
                        if (result.Fail.Count > 0)
                        {
                            if (new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter
                                {
                                    BatchResult = result
                                },
                                StartPosition = FormStartPosition.CenterParent
                            }.ShowDialog() == DialogResult.Yes)
                            {
                                // Recursing goes through this same callback, so a retry that fails
                                // again prompts again.
                                ApplyMany(result.Fail); // 성공한것은 refresh ip 제외하고 다시 해보기
                            }
                            else
                            {
                                // Re-reads the whole stored list so the controls show device
                                // values after a declined retry.
                                WatchableHandler.From(AccuraType.A2300).Refresh(_lastIPAddress, _info, GetLambda, null, true);
                            }
                        }
                        else
                        {
                            WatchableHandler.From(AccuraType.A2300).Refresh(_lastIPAddress, _info, GetLambda, null, true);
                        }
                    }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The completion callback only restores the Refresh button, spinner and status
                // line.
                WatchableHandler.From(AccuraType.A2300).Refresh(_lastIPAddress, _info, GetLambda,
                    delegate (TimeSpan ts)
                    {
                        usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    }, true);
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

                // The title text is passed to the handler along with the addresses.
                WatchableHandler.From(AccuraType.A2300).Compare(_lastIPAddress, _info, GetLambda,
                    delegate (TimeSpan ts)
                    {
                        usBottom.Text = $@"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        /// <summary>
        /// Throws `InvalidCastException` for a client that is not an `A2300Device`; setup is
        /// unlocked before every read.
        /// </summary>
        private StuffA2300SystemConfig GetLambda(ModbusTcpClient d)
        {
            A2300Device pg = (A2300Device) d;
            pg.UnlockSetupForSystem();
            return pg.GetSystemConfig();
        }
        
        /// <summary>
        /// Unlocks setup, then writes the whole config record to one device.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffA2300SystemConfig r)
        {
            A2300Device pg = (A2300Device) d;
            pg.UnlockSetupForSystem();
            pg.SetSystemConfig(r);
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Applying needs both a Yes on the warning and an OK from the password check; either
            // refusal ends the click with no device access.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing only works when the parent is a `Panel`; under any other parent the click
            // does nothing.
            if (!(Parent is Panel panel)) return;
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Disposes designer components before the base control.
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
        /// Designer layout: drop-downs use `DropDownList`, so only enum items can be chosen, and
        /// the close button starts hidden until `IsUserDisposable` is set.
        /// </summary>
        private void InitializeComponent()
        {
            comboBox1 = new ComboBox();
            comboBox3 = new ComboBox();
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            ubClose = new UserButtonExit();
            pBottom = new UserPanelTrail();
            usApply = new UserButtonTrail();
            userLoading = new UserLoading();
            ubCompare = new UserButtonTrail();
            usReset = new UserButtonTrail();
            usBottom = new UserLabelUnderline();
            usTop = new UserMenuTitle();
            userTextBox2 = new UserTextBox();
            userShape3 = new UserLabelUnderline();
            userShape2 = new UserLabelUnderline();
            userShape1 = new UserLabelUnderline();
            pBottom.SuspendLayout();
            SuspendLayout();
            // 
            // comboBox1
            // 
            comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FlatStyle = FlatStyle.System;
            comboBox1.FormattingEnabled = true;
            comboBox1.ItemHeight = 17;
            comboBox1.Location = new Point(137, 30);
            comboBox1.Margin = new Padding(3, 1, 3, 1);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(120, 23);
            comboBox1.TabIndex = 5;
            // 
            // comboBox3
            // 
            comboBox3.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox3.FlatStyle = FlatStyle.System;
            comboBox3.FormattingEnabled = true;
            comboBox3.ItemHeight = 17;
            comboBox3.Location = new Point(137, 80);
            comboBox3.Margin = new Padding(3, 1, 3, 1);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new Size(120, 23);
            comboBox3.TabIndex = 9;
            // 
            // usRight
            // 
            usRight.Dock = DockStyle.Right;
            usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usRight.Location = new Point(260, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 87);
            usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            usLeft.Dock = DockStyle.Left;
            usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 87);
            usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(251, 5);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            // 
            // pBottom
            // 
            pBottom.Controls.Add(usApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubCompare);
            pBottom.Controls.Add(usReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 111);
            pBottom.Margin = new Padding(3, 7, 3, 3);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(270, 48);
            pBottom.TabIndex = 10;
            // 
            // usApply
            // 
            usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usApply.ForeColor = Color.FromArgb(255, 255, 255);
            usApply.Image = null;
            usApply.ImagePadding = new Padding(0);
            usApply.Location = new Point(121, 7);
            usApply.Name = "usApply";
            usApply.Size = new Size(65, 22);
            usApply.TabIndex = 1;
            usApply.Text = "Apply";
            usApply.Click += UsApply_Click;
            // 
            // userLoading
            // 
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(93, 7);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 0;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // ubCompare
            // 
            ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            ubCompare.Image = null;
            ubCompare.ImagePadding = new Padding(0);
            ubCompare.Location = new Point(13, 7);
            ubCompare.Name = "ubCompare";
            ubCompare.Size = new Size(25, 22);
            ubCompare.TabIndex = 3;
            ubCompare.Text = "...";
            ubCompare.Click += UbCompare_Click;
            // 
            // usReset
            // 
            usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usReset.ForeColor = Color.FromArgb(255, 255, 255);
            usReset.Image = null;
            usReset.ImagePadding = new Padding(0);
            usReset.Location = new Point(192, 7);
            usReset.Name = "usReset";
            usReset.Size = new Size(65, 22);
            usReset.TabIndex = 2;
            usReset.Text = "Refresh";
            usReset.Click += UsReset_Click;
            // 
            // usBottom
            // 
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
            usBottom.Size = new Size(246, 15);
            usBottom.TabIndex = 4;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 7);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new Point(8, 0);
            usTop.Size = new Size(270, 24);
            usTop.TabIndex = 0;
            usTop.Text = "System Setup";
            // 
            // userTextBox2
            // 
            userTextBox2.BackColor = SystemColors.Window;
            userTextBox2.DefaultText = "";
            userTextBox2.EditingTextBoxOffset = new Point(0, 1);
            userTextBox2.Location = new Point(137, 55);
            userTextBox2.Margin = new Padding(3, 1, 3, 1);
            userTextBox2.Name = "userTextBox2";
            userTextBox2.ReadOnly = false;
            userTextBox2.Shape = UserTextBox.ShapeType.InnerShadow;
            userTextBox2.Size = new Size(120, 23);
            userTextBox2.TabIndex = 7;
            // 
            // userShape3
            // 
            userShape3.Alignment = StringAlignment.Near;
            userShape3.AllowNarrowSetWidth = true;
            userShape3.BackColorAlternative = SystemColors.Window;
            userShape3.Location = new Point(13, 80);
            userShape3.Margin = new Padding(3, 1, 3, 1);
            userShape3.MaximumRatio = 0.9F;
            userShape3.Name = "userShape3";
            userShape3.Offset = new Point(1, 0);
            userShape3.Size = new Size(119, 23);
            userShape3.TabIndex = 8;
            userShape3.Text = "Inverter";
            // 
            // userShape2
            // 
            userShape2.Alignment = StringAlignment.Near;
            userShape2.AllowNarrowSetWidth = true;
            userShape2.BackColorAlternative = SystemColors.Window;
            userShape2.Location = new Point(13, 55);
            userShape2.Margin = new Padding(3, 1, 3, 1);
            userShape2.MaximumRatio = 0.9F;
            userShape2.Name = "userShape2";
            userShape2.Offset = new Point(1, 0);
            userShape2.Size = new Size(119, 23);
            userShape2.TabIndex = 6;
            userShape2.Text = "PCB Revision";
            // 
            // userShape1
            // 
            userShape1.Alignment = StringAlignment.Near;
            userShape1.AllowNarrowSetWidth = true;
            userShape1.BackColorAlternative = SystemColors.Window;
            userShape1.Location = new Point(13, 30);
            userShape1.Margin = new Padding(3, 1, 3, 1);
            userShape1.MaximumRatio = 0.9F;
            userShape1.Name = "userShape1";
            userShape1.Offset = new Point(1, 0);
            userShape1.Size = new Size(119, 23);
            userShape1.TabIndex = 4;
            userShape1.Text = "Power Type";
            // 
            // ViewA2300SystemConfig
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(ubClose);
            Controls.Add(pBottom);
            Controls.Add(usTop);
            Controls.Add(userTextBox2);
            Controls.Add(comboBox3);
            Controls.Add(comboBox1);
            Controls.Add(userShape3);
            Controls.Add(userShape2);
            Controls.Add(userShape1);
            Font = new Font("Segoe UI", 9F);
            Name = "ViewA2300SystemConfig";
            Size = new Size(270, 159);
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
