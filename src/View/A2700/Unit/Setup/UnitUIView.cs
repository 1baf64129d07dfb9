using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// User interface setup of the motor units of one meter: a UnitUISubview per unit (the DCH
    /// subview for DCH units), five to a page. Edits of the other pages are kept as alterations
    /// and written with Apply, after the warning and the password check.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitUIView : UserControl, IPollable
    {
        const int PAGE_SIZE = 5;
        readonly object _syncObject = new object();
        readonly List<YAlteration> _alterations = new List<YAlteration>();
        List<string> _lastIPAddress = new List<string>();
        int _count;
        int _currentPage;
        bool _isUserDisposable;

        readonly UserMenuTitle usTop = new UserMenuTitle { Dock = DockStyle.Top, Height = 24, Text = "User Interface Setup" };
        readonly UserButtonExit ubClose = new UserButtonExit { Visible = false };
        readonly UserButtonTrail usReset = new UserButtonTrail { Text = "Refresh" };
        readonly UserButtonTrail ubCompare = new UserButtonTrail { Text = "Compare" };
        readonly UserButtonTrail usApply = new UserButtonTrail { Text = "Apply" };
        readonly UserShape usBottom = new UserShape { Dock = DockStyle.Bottom };
        readonly FlowLayoutPanel flpMinimized = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 20 };
        readonly FlowLayoutPanel flpSubunits = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        public UnitUIView()
        {
            BackColor = Color.White;
            Size = new Size(3 * PlainRows.WIDTH, 700);
            var pTop = new Panel { Dock = DockStyle.Top, Height = 34 };
            var x = PlainRows.MARGIN;
            foreach (var b in new Control[] { usReset, ubCompare, usApply })
            {
                b.SetBounds(x, 4, 90, 26);
                pTop.Controls.Add(b);
                x += 90 + PlainRows.MARGIN;
            }
            ubClose.SetBounds(Width - 30, 4, 24, 24);
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pTop.Controls.Add(ubClose);
            Controls.Add(flpSubunits);
            Controls.Add(flpMinimized);
            Controls.Add(pTop);
            Controls.Add(usTop);
            Controls.Add(usBottom);

            usReset.Click += (s, e) => RefreshMany();
            ubCompare.Click += (s, e) =>
            {
                UpdateReservedConfigs();
                CompareMany();
            };
            usApply.Click += (s, e) =>
            {
                if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
                if (MessageBox2.CheckPassword() != DialogResult.OK) return;
                UpdateReservedConfigs();
                ApplyMany();
            };
            ubClose.Click += (s, e) =>
            {
                var parent = Parent as Panel;
                if (parent == null) return;
                lock (_syncObject)
                {
                    parent.Controls.Remove(this);
                    Dispose();
                }
            };
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var next = new[] { singleAddress };
            if (next.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = next.ToList();
            while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
            while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[0].Dispose();
            _alterations.Clear();
            return true;
        }

        public void RefreshMany()
        {
            _alterations.Clear();
            RefreshInner();
        }

        void RefreshInner()
        {
            lock (_syncObject)
            {
                usReset.Enabled = false;
                WatchableHandler.From(AccuraType.A2700, 0).Refresh<List<StuffUnitUISetupWhole>>(_lastIPAddress, GetLambda, (ts, list) =>
                {
                    var dest = list?.FirstOrDefault();
                    if (dest != null)
                        flpSubunits.UpdatePanelPagingMany_Alter(flpMinimized, dest, _alterations, Maker, ref _currentPage, Page_CheckedChanged, PAGE_SIZE);
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                }, true);
            }
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var ipAddresses = (ipAddrApply ?? _lastIPAddress).ToList();
            var isRetry = _lastIPAddress.Except(ipAddresses).Any();
            lock (_syncObject)
            {
                usApply.Enabled = false;
                WatchableHandler.From(AccuraType.A2700, 0).ApplyChanges(ipAddresses, GetChangesLambda, SetLambda, isRetry, (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    if (!isChanged) return;
                    if (result.Fail.Count > 0)
                    {
                        var box = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (box.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                            return;
                        }
                    }
                    RefreshMany();
                });
            }
        }

        public void CompareMany()
        {
            var watch = flpSubunits.Controls.OfType<IView<StuffUnitUISetupWhole, UnitUIWatch>>().Select(f => f.ViewSource).FirstOrDefault() ?? new UnitUIWatch();
            lock (_syncObject)
            {
                ubCompare.Enabled = false;
                WatchableHandler.From(AccuraType.A2700, 0).Compare(_lastIPAddress, watch, GetLambda, ts =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                }, usTop.Text);
            }
        }

        static ViewMethods.ViewCtor<StuffUnitUISetupWhole> Maker(StuffUnitUISetupWhole stuff)
        {
            return stuff.ModuleTypeD == ModuleTypeD.A2750DCH
                ? ViewMethods.ViewCtor.From<StuffUnitUISetupWhole, UnitUISubviewDCH>()
                : ViewMethods.ViewCtor.From<StuffUnitUISetupWhole, UnitUISubview>();
        }

        List<StuffUnitUISetupWhole> GetLambda(ModbusTcpClient d) => new A2700Unit(d).GetUnitUISetupWholeList();

        /// <summary>
        /// Keeps the edits of the page on screen as alterations of its units.
        /// </summary>
        void UpdateReservedConfigs()
        {
            var views = flpSubunits.Controls.OfType<IView<StuffUnitUISetupWhole, UnitUIWatch>>()
                .Where(f => f.Visible)
                .Select(f => new { f.ViewSource, ListSubunitID = f.LastConfig.Select(g => g.SubunitID).ToList() })
                .ToList();
            var shown = views.SelectMany(f => f.ListSubunitID).ToList();
            _alterations.RemoveAll(f => f.ListSubunits.Any(g => shown.Contains(g)));
            foreach (var v in views)
                _alterations.AddRange(v.ViewSource.GetAlteration(v.ListSubunitID));
        }

        List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            var src = GetLambda(d).ToLookup(f => Maker(f).Type == typeof(UnitUISubviewDCH));
            return flpSubunits.GetChangesPaging_Alter<StuffUnitUISetupWhole, UnitUIWatch, UnitUISubview>(providers, src[false].ToList(), _alterations, WatchableDiffType.Changed)
                .Concat(flpSubunits.GetChangesPaging_Alter<StuffUnitUISetupWhole, UnitUIWatch, UnitUISubviewDCH>(providers, src[true].ToList(), _alterations, WatchableDiffType.Changed))
                .ToList();
        }

        void SetLambda(ModbusTcpClient d)
        {
            var unit = new A2700Unit(d);
            var list = unit.GetUnitUISetupWholeList()
                .Where(f => _alterations.Any(g => g.ListSubunits.Contains(f.SubunitID)))
                .Select(f => f.Update(_alterations))
                .ToList();
            unit.UnlockControl();
            unit.UnlockSetup();
            unit.SetUnitUISetupWholeList(list);
        }

        void Page_CheckedChanged(object sender, EventArgs e)
        {
            var rb = sender as UserRadioButton;
            if (rb == null || !rb.Checked || !(rb.Tag is int page) || page == _currentPage) return;
            UpdateReservedConfigs();
            _currentPage = page;
            RefreshInner();
        }
    }
}
