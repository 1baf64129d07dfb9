/*
 * Shows the module chain diagram for one IP address, reading it from the device over Modbus and
 * drawing it on a panel. AssignMany sets the address. RefreshMany and SavedView each run a
 * WatchableHandler refresh with a per-client lambda. Each callback hands the first result to the
 * renderer through UpdatePanel and invalidates the panel. The paint handler sizes the panel from
 * the module counts and lets the renderer draw. Refresh, save and close all lock on _syncObject.
 * _changedFlipped remembers a flip toggle until the next assigned read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.ModuleChain;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.ModuleChain
{
    [ToolboxItem(false)]
    public partial class ModuleChainDiagram : UserControl, IPollableAlias, IPopupSupport
    {
        #region Properties

        /// <summary>
        /// Counts finished refresh and save callbacks. It is incremented in finally, so failed or
        /// empty reads are counted too, and the count is shown in the status line.
        /// </summary>
        int _count;
        /// <summary>
        /// Set when the Flip Group box toggles and passed to GetModuleChainInfo. It is cleared only
        /// after a result with Assign set arrives.
        /// </summary>
        bool _changedFlipped;
        /// <summary>
        /// Shared lock for RefreshMany, SavedView and UbClose_Click.
        /// </summary>
        readonly object _syncObject = new object();

        public DaldadexType Alias { get; set; }
        /// <summary>
        /// The setter also shows or hides the close button.
        /// </summary>
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }
        bool _isUserDisposable = false;
        /// <summary>
        /// Holds the data the paint handler draws; UpdatePanel replaces it with ClearData followed
        /// by SetData.
        /// </summary>
        ModuleChainRenderer _biz = new ModuleChainRenderer();

        // Popup
        public string Title { get { return usTop.Text ?? String.Empty; } }
        public bool Resizable { get { return true; } }
        public bool IgnoreEscape { get { return true; } }
        /// <summary> Instead of <see cref="UserControl.OnLoad"/> because the instantiated modules of a2500 contain <see cref="UserControl.OnLoad"/>. </summary>
        public void DoPrerequisites()
        {
            usTop.BorderColor = Color.FromArgb(197, 210, 229);
            usLeft.ForeColor = Color.FromArgb(197, 210, 229);
            usRight.ForeColor = Color.FromArgb(197, 210, 229);
            pBottom.ForeColor = Color.FromArgb(197, 210, 229);
        }

        #endregion

        #region Mandatory Assignment
        // Data
        StuffModuleChain _data;
        /// <summary>
        /// Holds at most the one address passed to AssignMany and is compared on each call to
        /// detect a change.
        /// </summary>
        List<string> _lastIPAddress = new List<string>();


        public ModuleChainDiagram()
        {
            InitializeComponent();

            // User painting is double-buffered, and ResizeRedraw repaints the panel whenever its
            // width is changed inside the paint handler.
            pRingDiagram.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            pRingDiagram.Paint += new PaintEventHandler(PnlRingDiagram_Paint);
            // Auto-polling and the manual Refresh panel exclude each other;
            // CbAutoRefresh_CheckedChanged keeps the same rule.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
            ModuleChainPositionMaker.Initialize();
            _data = new StuffModuleChain();
        }

        /// <summary>
        /// Only singleAddress is used and addressList is ignored. Assigning "A" twice returns false
        /// the second time and keeps the data. A new address replaces _data with an empty
        /// StuffModuleChain, so the next read does not start from the old chain.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var ipAddr = new[] { singleAddress };
            if (ipAddr.SequenceEqual(_lastIPAddress)) return false;

            _data = new StuffModuleChain();
            _lastIPAddress = ipAddr.ToList();
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? String.Empty;
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // RunSynchronously runs the lambda on the calling thread, so Refresh is disabled
                // before the request; finally enables it again.
                new Task(() => ubReset.Enabled = false).RunSynchronously();
                WatchableHandler.From(Alias, PropertyType.Main/*dummy*/).Refresh(_lastIPAddress, GetLambda, (ts, list) =>
                {
                    try
                    {
                        // Only the first result is used, matching the single stored address.
                        var r = list.ElementAtOrDefault(0);
                        if (r == null)
                        {
                            // No result clears both the data and the drawing, so an old chain is
                            // not left on screen.
                            _data = null;
                            _biz.ClearData();
                            pRingDiagram.Invalidate();
                            return;
                        }

                        // An unassigned result leaves the previous diagram in place.
                        // _changedFlipped stays set, so the next read still reports the flip.
                        if (!r.Assign) return;

                        _data = r;
                        UpdatePanel(_data);
                        _changedFlipped = false;
                    }
                    catch { _biz.ClearData(); pRingDiagram.Invalidate(); throw; }
                    finally
                    {
                        // Runs on the early returns too, so the counter and button state update
                        // for every callback.
                        _count++;
                        // Save is offered only when the current data exists and is assigned.
                        ubSave.Enabled = GetEnableSaved();
                        usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                        ubReset.Enabled = true;
                        ubReset.Focus();
                    }
                }, true);
            }
        }

        public void SavedView()
        {
            lock (_syncObject)
            {
                new Task(() => { ubSave.Enabled = false; }).RunSynchronously();
                // GetLambda2 writes to the device before reading the chain back.
                WatchableHandler.From(Alias, PropertyType.Main/*dummy*/).Refresh(_lastIPAddress, GetLambda2, (ts, list) =>
                {
                    try
                    {
                        var r = list.ElementAtOrDefault(0);
                        if (r == null)
                        {
                            _data = null;
                            _biz.ClearData();
                            pRingDiagram.Invalidate();
                            return;
                        }

                        if (!r.Assign) return;

                        _data = r;
                        UpdatePanel(_data);
                        _changedFlipped = false;
                    }
                    catch { _biz.ClearData(); pRingDiagram.Invalidate(); throw; }
                    finally
                    {
                        _count++;
                        usBottom.Text = String.Format("Save | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                        ubSave.Enabled = true;
                        ubSave.Focus();
                    }
                }, true);
            }
        }

        /// <summary>
        /// False when there is no data or its Assign flag is false.
        /// </summary>
        bool GetEnableSaved()
        {
            if (_data == null) return false;
            if (!_data.Assign) return false;
            return true;
        }

        void UpdatePanel(StuffModuleChain r)
        {
            // Bundled Data
            _biz.ClearData();
            // A null argument still clears the renderer, which leaves an empty diagram.
            if (r != null) _biz.SetData(r);
            pRingDiagram.Invalidate();
        }

        StuffModuleChain GetLambda(Modbus.ModbusTcpClient d)
        {
            var s = (LanvoNix.Modbus.A2500.ModuleChain.A2500Chain)new TamperedModbus(Alias, d);
            // Passes the previous data, the flip state, and whether the flip changed since the
            // last assigned read.
            return s.GetModuleChainInfo(_data, cbFlipped.Checked, _changedFlipped);
        }

        StuffModuleChain GetLambda2(Modbus.ModbusTcpClient d)
        {
            var s = (LanvoNix.Modbus.A2500.ModuleChain.A2500Chain)new TamperedModbus(Alias, d);
            // Unlocks setup, saves, then reads back. The changed flag is passed as true whatever
            // _changedFlipped holds.
            s.UnlockSetup();
            s.SaveModuleChainInfo();
            return s.GetModuleChainInfo(_data, cbFlipped.Checked, true);
        }
        #endregion

        void TimUpdate_Tick(object sender, EventArgs e)
        {
            RefreshMany();
        }

        void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        void UbClose_Click(object sender, EventArgs e)
        {
            // The control removes itself only when its parent is a Panel; under any other parent
            // the click does nothing.
            var pnl = this.Parent as Panel;
            if (pnl == null) return;
            lock (_syncObject)
            {
                // Removal and disposal are taken under the same lock as refresh and save.
                pnl.Controls.Remove(this);
                this.Dispose();
            }
        }

        void UbSave_Click(object sender, EventArgs e)
        {
            SavedView();
        }

        void PnlRingDiagram_Paint(object sender, PaintEventArgs e)
        {
            var parent = sender as Control;
            if (parent == null) return;
            if (parent.IsDisposed) return;

            var v = new PointF(0, 0);
            // Without data, the renderer is called with the origin 0,0 and no resizing is done.
            if (_biz.Data != null)
            {
                // Each group's count is the sum of the modules on its ports A and B.
                var composition1 = (_biz.Data.Group1.PortA.ModuleCount + _biz.Data.Group1.PortB.ModuleCount);
                var composition2 = (_biz.Data.Group2.PortA.ModuleCount + _biz.Data.Group2.PortB.ModuleCount);
                var width = ModuleChainPositionMaker.GetTotalWidth(composition1, composition2);
                var totalWidth = ModuleChainPositionMaker.GetTotalWidthCenter(parent, composition1, composition2);
                v = new PointF(totalWidth.X, totalWidth.Y);

                // Remember the size, if screen.width was large then minimum width.
                if (width > parent.MinimumSize.Width && width != parent.Width)
                {
                    parent.Width = Convert.ToInt32(totalWidth.Width);
                    parent.Invalidate();
                    return;
                }
                // When the chain fits within the minimum and the panel is wider, the panel shrinks
                // back to its minimum width before drawing.
                if (width < parent.MinimumSize.Width && parent.MinimumSize.Width != parent.Width)
                {
                    parent.Width = parent.MinimumSize.Width;
                    parent.Invalidate();
                    return;
                }
            }
            // If drawing throws, the renderer's exception view is drawn in place of the diagram.
            try { _biz.DrawDiagram(parent, v, e.Graphics, cbFlipped.Checked); }
            catch { _biz.DrawException(parent, e.Graphics); }
        }

        private void PnlRingDiagram_SizeChanged(object sender, EventArgs e)
        {
            pRingDiagram.Invalidate();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        void CbFlipped_CheckedChanged(object sender, EventArgs e)
        {
            // Only sets the flag; the new flip state takes effect on the next poll, refresh or
            // save.
            _changedFlipped = true;
        }
    }
}
