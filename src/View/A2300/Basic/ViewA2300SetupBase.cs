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
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    /// <summary>
    /// A main-unit setup screen laid out as the NTP and LED setups are: a title, one caption and
    /// editor a row, and Apply, Refresh and Compare at the bottom. The rows are added by the
    /// screen; a read-only screen has no Apply.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class ViewA2300SetupBase<TStuff, TWatch> : UserControl, IPollable
        where TStuff : class
        where TWatch : Watchable<TStuff>, new()
    {
        private const int RowTop = 30;
        private const int RowHeight = 25;

        private int _count = 0;
        private int _rows = 0;
        private bool _isUserDisposable = false;
        private readonly bool _readOnly;
        protected List<string> _lastIPAddress = new List<string>();
        private readonly object _syncObject = new object();
        private readonly TWatch _info = new TWatch();

        private readonly UserMenuTitle usTop = new UserMenuTitle();
        private readonly UserPanelTrail pBottom = new UserPanelTrail();
        private readonly UserButtonTrail usApply = new UserButtonTrail();
        private readonly UserButtonTrail usReset = new UserButtonTrail();
        private readonly UserButtonTrail ubCompare = new UserButtonTrail();
        private readonly UserLoading userLoading = new UserLoading();
        private readonly UserLabelUnderline usBottom = new UserLabelUnderline();
        private readonly UserButtonExit ubClose = new UserButtonExit();

        public TWatch Info => _info;

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        protected ViewA2300SetupBase(string title, bool readOnly = false)
        {
            _readOnly = readOnly;
            SuspendLayout();
            Font = new Font("Segoe UI", 9F);
            BackColor = SystemColors.Window;
            AutoScaleMode = AutoScaleMode.None;

            usTop.Dock = DockStyle.Top;
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Offset = new Point(8, 0);
            usTop.Size = new Size(270, 24);
            usTop.Text = title;

            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.IsContents = true;
            ubClose.Location = new Point(251, 5);
            ubClose.Size = new Size(16, 16);
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;

            pBottom.Dock = DockStyle.Bottom;
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(270, 48);
            SetButton(ubCompare, "...", new Point(13, 7), 25, (s, e) => CompareMany());
            ubCompare.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            SetButton(usApply, "Apply", new Point(121, 7), 65, UsApply_Click);
            SetButton(usReset, "Refresh", new Point(192, 7), 65, (s, e) => RefreshMany());
            usApply.Visible = !readOnly;
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.Location = new Point(93, 7);
            userLoading.Size = new Size(25, 22);
            userLoading.Visible = false;
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Alignment = StringAlignment.Far;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            usBottom.Size = new Size(246, 15);
            pBottom.Controls.AddRange(new Control[] { usApply, userLoading, ubCompare, usReset, usBottom });

            Controls.Add(ubClose);
            Controls.Add(pBottom);
            Controls.Add(usTop);
            Size = new Size(270, RowTop + 8 + 48);
            ResumeLayout(false);
        }

        private static void SetButton(UserButtonTrail b, string text, Point location, int width, EventHandler click)
        {
            b.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            b.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            b.ForeColor = Color.White;
            b.Location = location;
            b.Size = new Size(width, 22);
            b.Text = text;
            b.Click += click;
        }

        /// <summary>
        /// Adds a caption and its editor as the next row, both coloured by the field's state.
        /// </summary>
        protected void AddRow(string caption, Control editor, XObject field, IParseProvider provider = null)
        {
            var label = new UserLabelUnderline
            {
                Alignment = StringAlignment.Near,
                AllowNarrowSetWidth = true,
                BackColorAlternative = SystemColors.Window,
                Location = new Point(13, RowTop + RowHeight * _rows),
                MaximumRatio = 0.9F,
                Offset = new Point(1, 0),
                Size = new Size(118, 23),
                Text = caption,
            };
            editor.Location = new Point(137, RowTop + RowHeight * _rows);
            editor.Size = new Size(120, 23);
            _rows++;
            Controls.Add(label);
            Controls.Add(editor);
            Height = RowTop + RowHeight * _rows + 8 + pBottom.Height;

            switch (editor)
            {
                case ComboBox combo:
                    // Under Mono a combo given its DataSource before it had a parent lists nothing
                    // until its BindingContext is set.
                    combo.BindingContext = BindingContext;
                    combo.AddBindingWithEvents(f => f.SelectedValue, field, i => i.Parameter);
                    break;
                case UserTextBox text:
                    text.ReadOnly = _readOnly;
                    text.AddBindingWithEvents(f => f.Text, field, i => i.Parameter, provider, false, null, -1, provider is IParseProviderRange);
                    break;
                case UserTextBoxSplit split:
                    split.ReadOnly = _readOnly;
                    split.AddBindingWithEvents(f => f.Text, field, i => i.Parameter, provider, false, null, -1, provider is IParseProviderRange);
                    break;
            }
            editor.AddBindingWithEvents(f => f.BackColor, field, i => i.BackColor);
            label.AddBindingWithEvents(f => f.BackColor, field, i => i.BackColor, null, true);
        }

        protected static ComboBox MakeCombo<T>(Func<T, string> toDisplayString) where T : struct, IConvertible
        {
            var combo = new ComboBox
            {
                DrawMode = DrawMode.OwnerDrawFixed,
                DropDownStyle = ComboBoxStyle.DropDownList,
                FlatStyle = FlatStyle.System,
                ItemHeight = 17,
            };
            combo.InitializeEnums(toDisplayString);
            return combo;
        }

        protected static UserTextBoxSplit MakeText(string unit = "")
        {
            return new UserTextBoxSplit { DefaultText = "", Description = unit, Shape = UserTextBoxSplit.ShapeType.InnerShadow };
        }

        protected abstract TStuff GetStuff(A2300Device device);

        protected virtual void SetStuff(A2300Device device, TStuff r) { }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_lastIPAddress.SequenceEqual(addressList)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            if (_readOnly) return;
            lock (_syncObject)
            {
                ipAddrApply = ipAddrApply ?? _lastIPAddress;
                var isChanged = _lastIPAddress.Except(ipAddrApply).Any();
                new Task(() => { usApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2300).ApplyChanges<TStuff>(ipAddrApply, _info, GetLambda, SetLambda, isChanged, (ts, result, isChanged2) =>
                {
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;
                    if (!isChanged2) return;

                    if (result.Fail.Count > 0)
                    {
                        var box = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (box.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                            return;
                        }
                    }
                    WatchableHandler.From(AccuraType.A2300).Refresh<TStuff>(_lastIPAddress, _info, GetLambda, null, true);
                }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() => { usReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler.From(AccuraType.A2300).Refresh<TStuff>(_lastIPAddress, _info, GetLambda, ts =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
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
                new Task(() => { ubCompare.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler.From(AccuraType.A2300).Compare<TStuff>(_lastIPAddress, _info, GetLambda, ts =>
                {
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        private TStuff GetLambda(ModbusTcpClient d) => GetStuff((A2300Device)d);

        private void SetLambda(ModbusTcpClient d, TStuff r)
        {
            var device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            SetStuff(device, r);
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            var p = Parent as Panel;
            if (p == null) return;
            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }
    }
}
