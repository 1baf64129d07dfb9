using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Main
{
    /// <summary>
    /// A main-unit setup screen as MainNetworkSetupView is: titled groups of labelled fields bound
    /// to the watch, and Compare / Apply / Refresh over the assigned meters. Apply asks for the
    /// warning and the password, writes the changed sections and reads them back. The fields are
    /// laid out in code by the screens that derive from it.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class MainSetupViewBase<TStuff, TWatch> : UserControl, IPollableAlias, IPollable, IView<TStuff, TWatch>
        where TWatch : WatchableSmart<TStuff>, new()
    {
        private const int ROW_HEIGHT = 25;
        private int _count;
        private int _y = 34;
        private List<string> _ipList = new List<string>();
        private bool _isUserDisposable;
        private readonly object _syncObject = new object();
        private UserLabel _group;

        protected readonly UserMenuTitle usTop = new UserMenuTitle();
        protected readonly UserButtonTrail ubApply = new UserButtonTrail();
        protected readonly UserButtonTrail ubReset = new UserButtonTrail();
        protected readonly UserButtonTrail ubCompare = new UserButtonTrail();
        protected readonly UserLabel usBottom = new UserLabel();
        private readonly UserLoading userLoading = new UserLoading();
        private readonly UserButtonExit ubClose = new UserButtonExit();
        private readonly UserPanelTrail pBottom = new UserPanelTrail();

        public AccuraType Alias { get; set; }
        public TWatch Watch { get; set; }

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        protected MainSetupViewBase(string title)
        {
            Watch = new TWatch();
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Font = new Font("Segoe UI", 9F);
            ForeColor = Color.FromArgb(34, 41, 59);
            Size = new Size(540, 100);

            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Size = new Size(540, 24);
            usTop.Text = title;

            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Location = new Point(521, 4);
            ubClose.Size = new Size(16, 16);
            ubClose.Visible = false;
            ubClose.Click += (s, e) => CloseView();

            ubCompare.Text = "Compare"; ubCompare.Location = new Point(12, 7); ubCompare.Size = new Size(65, 22);
            ubApply.Text = "Apply"; ubApply.Location = new Point(392, 7); ubApply.Size = new Size(65, 22);
            ubReset.Text = "Refresh"; ubReset.Location = new Point(463, 7); ubReset.Size = new Size(65, 22);
            ubApply.Anchor = ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.Location = new Point(364, 7); userLoading.Size = new Size(25, 22); userLoading.Visible = false;
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usBottom.Dock = DockStyle.Bottom; usBottom.Size = new Size(516, 15);
            usBottom.Font = new Font("Segoe UI", 8F); usBottom.ForeColor = Color.White;
            usBottom.Alignment = StringAlignment.Far;
            ubApply.Click += (s, e) => OnApplyClick();
            ubReset.Click += (s, e) => RefreshMany();
            ubCompare.Click += (s, e) => CompareMany();
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Size = new Size(540, 48);
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Controls.AddRange(new Control[] { ubApply, userLoading, ubCompare, ubReset, usBottom });

            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            ResumeLayout(false);
        }

        #region << Layout >>

        /// <summary>
        /// Starts a titled group; the fields added next are listed under it.
        /// </summary>
        protected void AddGroup(string title)
        {
            _y += 6;
            _group = new UserLabel
            {
                Text = title,
                Font = new Font("Segoe UI", 9F, FontStyle.Bold),
                Location = new Point(12, _y),
                Size = new Size(516, 22),
            };
            Controls.Add(_group);
            _y += 24;
            FitHeight();
        }

        protected UserTextBox AddText(XObject xo, string label, IParseProvider provider, bool readOnly = false)
        {
            var usl = AddLabel(label);
            var utb = new UserTextBox { Location = new Point(280, _y), Size = new Size(236, 22), ReadOnly = readOnly };
            Controls.Add(utb);
            xo.AddBindings(_ConstantsMain.ExprUtb, utb, usl, _group?.Text, provider);
            NextRow();
            return utb;
        }

        protected ComboBox AddCombo<TEnum>(XObject xo, string label, Func<TEnum, string> toDisplay) where TEnum : struct, Enum
        {
            var usl = AddLabel(label);
            var cbo = new ComboBox { Location = new Point(280, _y), Size = new Size(236, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.Add(cbo);
            cbo.InitializeEnums_Alter<TEnum>(toDisplay);
            xo.AddBindings(_ConstantsMain.ExprCbo, cbo, usl, _group?.Text, new ProviderEnum<TEnum>(toDisplay));
            NextRow();
            return cbo;
        }

        private UserLabel AddLabel(string label)
        {
            var usl = new UserLabel
            {
                Text = label,
                Location = new Point(21, _y),
                Size = new Size(255, 22),
                BackColor = Color.FromArgb(235, 240, 247),
                Alignment = StringAlignment.Near,
            };
            Controls.Add(usl);
            return usl;
        }

        private void NextRow()
        {
            _y += ROW_HEIGHT;
            FitHeight();
        }

        private void FitHeight() => Height = _y + 8 + pBottom.Height;

        #endregion

        #region << Device >>

        protected abstract TStuff GetData(ModbusTcpClient d);

        protected abstract void SetData(ModbusTcpClient d, TStuff r, List<SectionType> filter);

        #endregion

        #region << IPollable >>

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_ipList))
                return false;
            _ipList = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var watch = Watch;
            var temp = ipAddrApply ?? _ipList;
            bool applyLocal = _ipList.Except(temp).Any();

            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias, 0).ApplyChangesSmart<TStuff, SectionType>(temp, watch, GetData, SetData, applyLocal, (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubApply.Enabled = true;
                    userLoading.Visible = false;

                    if (!isChanged)
                        return;

                    if (result.Fail.Count > 0)
                    {
                        var fpb = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (fpb.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                            return;
                        }
                    }

                    WatchableHandler.From(Alias, 0).Refresh(temp, watch, GetData, forceRefresh: true);
                }, WatchableDiffType.Changed);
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

                WatchableHandler.From(Alias, 0).Refresh(_ipList, Watch, GetData, ts =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubReset.Enabled = true;
                    userLoading.Visible = false;
                }, forceRefresh: true);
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

                WatchableHandler.From(Alias, 0).Compare(_ipList, Watch, GetData, ts =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        #endregion

        private void OnApplyClick()
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;
            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;
            ApplyMany();
        }

        private void CloseView()
        {
            if (!(Parent is Panel parent))
                return;
            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }
    }
}
