/*
 * Shows one editor per sub-module of an A3700 device at a single IP address, each paired with a
 * hidden summary button in a strip above the editors. AssignMany sets the address and clears both
 * panels. RefreshMany then reads the whole module setup through WatchableHandler and matches the
 * controls to it, reusing, creating, reordering and disposing them. Each editor calls back into
 * ApplyModuleData to write its changes and into RefreshModuleData to reread its module.
 * _syncObject, _count and the status line at the bottom are shared by all three paths, and each
 * one disables the Refresh button while it works (RefreshModuleData only when asked to show
 * progress).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700.Module.Setup
{
    [ToolboxItem(false)]
    public partial class ViewModuleSetup : UserControl , IPollable, IReporter<SharedTypeA3700>
    {
        /// <summary>
        /// Shown by ApplyModuleData when the device reports failed writes; Yes reruns the same
        /// apply.
        /// </summary>
        public static readonly string MESSAGE_RETRY = "Unable to apply changes from the device.\r\nAre you sure you want to retry this operation?";
        public static readonly string CAPTION_RETRY = "Retry : Apply Changes";

        /// <summary>
        /// Shared sequence number for the status line; every refresh and apply callback bumps it,
        /// so the status shows how many operations have finished.
        /// </summary>
        private int _count = 0;

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // The close button is shown only while this flag is set, so only then can the user
            // remove the view.
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        /// <summary>
        /// Set by RefreshMany and cleared in its callback's finally block, so a click while a full
        /// refresh is pending is ignored instead of queued.
        /// </summary>
        private bool _isRunning = false;

        private bool _isUserDisposable = false;

        public event EventHandler<SharedChangedArgs<SharedTypeA3700>> OnReporting;

        private readonly object _syncObject = new object();

        private readonly Comparer _comparer = new Comparer();

        /// <summary>
        /// Holds at most one address, the one given to AssignMany; it stays empty until then, and
        /// the device calls read their target from it.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Treats two editors as the same module when both ModuleID and ModuleType match;
        /// RefreshMany uses this to skip editors it has already claimed in the current pass.
        /// </summary>
        internal class Comparer : IEqualityComparer<IModuleSetup>
        {
            #region IEqualityComparer<IModuleSetup> Members

            public bool Equals(IModuleSetup x, IModuleSetup y)
            {
                if (x == null && y == null)
                    return true;
                if (x == null || y == null)
                    return false;
                if (!x.ModuleID.Equals(y.ModuleID))
                    return false;
                if (!x.ModuleType.Equals(y.ModuleType))
                    return false;

                return true;
            }

            public int GetHashCode(IModuleSetup obj)
            {
                // XOR of the two hashes, so equal ID and type pairs always hash alike, as Equals
                // requires.
                return obj.ModuleID.GetHashCode() ^ obj.ModuleType.GetHashCode();
            }

            #endregion
        }

        public ViewModuleSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only singleAddress is used. Returns false and changes nothing when it equals the stored
        /// address; otherwise it stores it and clears every editor, so the next RefreshMany builds
        /// them anew.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var alteredAddressList = new[] { singleAddress }.ToList();

            if (Enumerable.SequenceEqual(alteredAddressList, _lastIPAddress))
                return false;

            _lastIPAddress = alteredAddressList.ToList();

            this.utbCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            // Disposing a WinForms control removes it from its parent's collection, so index 0 is
            // always the next child and the loop ends when the panel is empty.
            while (flpMinimized.Controls.Count > 0)
                flpMinimized.Controls[0].Dispose();

            while (flpModules.Controls.Count > 0)
                flpModules.Controls[0].Dispose();

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            if (_isRunning)
                return;

            lock (_syncObject)
            {
                _isRunning = true;

                // RunSynchronously runs the delegate on the calling thread before the refresh is
                // started.
                new Task(() => usReset.Enabled = false).RunSynchronously();

                WatchableHandler.From(DaldadexType.A3700).Refresh(_lastIPAddress, GetLambda, (ts, list) =>
                {
                    var isChanged = false;

                    try
                    {
                        // No device answered, so every editor and button is dropped; the finally
                        // block still updates the status line.
                        if (list.Count <= 0)
                        {
                            while (flpMinimized.Controls.Count > 0)
                                flpMinimized.Controls[0].Dispose();

                            while (flpModules.Controls.Count > 0)
                                flpModules.Controls[0].Dispose();
                            
                            return;
                        }
                        
                        var data = list.ElementAtOrDefault(0);
                        if (data == null)
                        {
                            // isChanged here only stops the finally block from overwriting the
                            // status line; the existing controls stay untouched.
                            isChanged = true;
                            return;
                        }

                        // Repeat with a count of zero yields an empty list whose element type is
                        // this anonymous type, so later Add calls can use the same shape.
                        var listDone = Enumerable.Repeat(new { View = (Control)null, Link = (Control)null, ModuleID = (ushort)0 }, 0).ToList();

                        // Sorting by ModuleID fixes the display order; the loop index i becomes
                        // each control's position in both panels.
                        var subModules = data.Modules.Where(f => f != null).OrderBy(f => f.ModuleID).ToList();

                        for (var i = 0; i < subModules.Count; i++)
                        {
                            var sub = subModules.ElementAtOrDefault(i);
                            if (sub.ModuleType == ModuleTypeInfo.INVALID)
                                continue;

                            var info = new InfoModuleSetup(sub.ModuleType, sub.ModuleID);

                            // An editor of the right type is reused only if it hasn't been matched
                            // yet in this pass, so two sub-modules of one type claim two separate
                            // editors instead of both refreshing the first.
                            var item = flpModules.Controls.OfType<IModuleSetup>()
                                                    .Where(f => f.ModuleType == sub.ModuleType)
                                                    .Where(f => !listDone.Select(g => g.View).OfType<IModuleSetup>().Contains(f, _comparer))
                                                    .FirstOrDefault();

                            Control under = null;

                            if (item == null)
                            {
                                // The factory decides the editor class from the sub-module;
                                // anything that isn't an IModuleSetup is skipped and gets no
                                // summary button.
                                var o = IModuleSetupEx.CreateControl(sub);
                                if (!(o is IModuleSetup))
                                    continue;

                                (o as IModuleSetup).ApplyModuleData = ApplyModuleData;
                                (o as IModuleSetup).RefreshModuleData = RefreshModuleData;

                                under = CreateSummaryControlFrom(info);

                                flpModules.Controls.Add(o);
                                flpMinimized.Controls.Add(under);

                                // Editor and button hold each other in Tag, which
                                // Common_VisibleChanged uses to reveal the partner. This replaces
                                // the InfoModuleSetup that CreateSummaryControlFrom stored in the
                                // button's Tag.
                                o.Tag = under;
                                o.VisibleChanged += Common_VisibleChanged;

                                under.Tag = o;
                                under.VisibleChanged += Common_VisibleChanged;

                                item = o as IModuleSetup;
                            }
                            else
                            {
                                var ctrl = item as Control;
                                if (ctrl == null)
                                    continue;

                                // A reused editor may now show a different module of the same
                                // type, so its button text is rebuilt from the current ID and
                                // type.
                                under = ctrl.Tag as Control;
                                if (under != null)
                                    under.Text = info.ToString();
                            }

                            item.RefreshData(sub);

                            // Moving both controls to index i keeps the editors and their buttons
                            // in the same order as the sorted sub-modules.
                            flpModules.Controls.SetChildIndex((item as Control), i);
                            flpMinimized.Controls.SetChildIndex(under, i);

                            listDone.Add(new { View = item as Control, Link = under, ModuleID = item.ModuleID });
                        }


                        // Anything not matched in this pass belongs to a module that is gone or
                        // invalid now; it is removed first and then disposed.
                        var listMinimized =
                            flpMinimized.Controls.OfType<Control>().Except(listDone.Select(f => f.Link).Reverse().OfType<Control>())
                                                                .ToList();

                        foreach (var a in listMinimized)
                        {
                            flpMinimized.Controls.Remove(a);
                            a.Dispose();
                        }

                        var listModules =
                            flpModules.Controls.OfType<Control>().Except(listDone.Select(f => f.View).Reverse().OfType<Control>())
                                                                .ToList();

                        foreach (var a in listModules)
                        {
                            flpModules.Controls.Remove(a);
                            a.Dispose();
                        }
                    }
                    catch
                    {
                        throw;
                    }
                    finally
                    {
                        // Runs on every path through the callback, including the early returns, so
                        // the Refresh button is re-enabled and _isRunning is cleared even when
                        // nothing was shown.
                        _count++;
                        if (!isChanged)
                            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                        usReset.Enabled = true;
                        _isRunning = false;
                    }
                }, true);
            }
        }

        /// <summary>
        /// Called by an editor with its old and new setup and the keys that mark what changed. Each
        /// key is pointed at the current address before the write is sent through
        /// WatchableHandler.ApplyChanges.
        /// </summary>
        void ApplyModuleData(SetupModule orig, SetupModule dest, List<MarkingKey> listKeys)
        {
            foreach (var ff in listKeys)
                ff.Address = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            lock (_syncObject)
            {
                new Task(() => { usReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A3700).ApplyChanges(_lastIPAddress, (d, dd) => ModuleSetupHandler.GetChangesLambda(d, dd, dest, listKeys),
                                                                        d => ModuleSetupHandler.SetLambdaForModule(d, orig, dest),
                                                                        false,
                                                                        (ts, result, isChanged) =>
                {
                    // The status line is updated before the isChanged check, so even an apply that
                    // wrote nothing is counted and timed.
                    usBottom.Text = string.Format("Apply ({0}, {1}) | #{2} | {3:HH:mm:ss} | {4:f0} ms",
                                                    dest.ModuleID, dest.ModuleType, ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                    userLoading.Visible = false;

                    if (!isChanged)
                        return;

                    if (result.Fail.Count > 0)
                    {
                        var user = MessageBox2.Show(MESSAGE_RETRY, CAPTION_RETRY, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);
                        // Yes retries with the same arguments by calling this method again; No and
                        // Cancel both leave the failure as it is.
                        if (user == DialogResult.Yes)
                            this.ApplyModuleData(orig, dest, listKeys);
                    }
                    else
                    {
                        // On success, listeners are told the module setup changed, and that module
                        // alone is read back so its editor shows what the device now holds.
                        if (OnReporting != null)
                            OnReporting(this, new SharedChangedArgs<SharedTypeA3700>(SharedTypeA3700.ModuleSetup, result.Successful));

                        WatchableHandler.From(DaldadexType.A3700).Refresh(_lastIPAddress, dd => ModuleSetupHandler.GetLambdaForModule(dd, dest.ModuleID, dest.ModuleType), (tts, dd) =>
                        {
                            var item = flpModules.Controls.OfType<IModuleSetup>()
                                                    .Where(f => (f.ModuleID == dest.ModuleID) && (f.ModuleType == dest.ModuleType))
                                                    .FirstOrDefault();

                            if (item == null)
                                return;

                            item.RefreshData(dd.FirstOrDefault());
                        }, true);
                    }

                });
            }
        }

        /// <summary>
        /// Rereads one module by ID and type and passes the result to the editor with the same
        /// pair. useDisplay decides whether the button, spinner and status line react.
        /// </summary>
        void RefreshModuleData(ushort moduleID, ModuleTypeInfo moduleType, bool useDisplay)
        {
            lock (_syncObject)
            {
                new Task(() => { if (useDisplay) { usReset.Enabled = false; userLoading.Visible = true; } }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A3700).Refresh(_lastIPAddress, d => ModuleSetupHandler.GetLambdaForModule(d, moduleID, moduleType), (ts, list) =>
                {
                    var data = list.ElementAtOrDefault(0);
                    try
                    {
                        if (data == null)
                            return;

                        var item = flpModules.Controls.OfType<IModuleSetup>()
                                                .Where(f => (f.ModuleID == data.ModuleID) && (f.ModuleType == data.ModuleType))
                                                .FirstOrDefault();

                        if (item != null)
                            item.RefreshData(data);
                    }
                    finally
                    {
                        if (useDisplay)
                        {
                            // Arguments 3 and 4 are the module's ID and type; when the device
                            // returned nothing, 0 and ModuleTypeInfo.None are shown instead.
                            usBottom.Text = string.Format("Refresh {3}, {4} | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds,
                                                            data == null ? 0 : data.ModuleID, data == null ? ModuleTypeInfo.None : data.ModuleType);
                            usReset.Enabled = true;
                            userLoading.Visible = false;
                        }
                    }
                }, true);
            }
        }

        /// <summary>
        /// Read callback for RefreshMany: wraps the Modbus TCP client in an A3700Device and reads
        /// the full module setup from it.
        /// </summary>
        private SetupModuleData GetLambda(ModbusTcpClient d)
        {
            var device = new A3700Device(d);
            return device.GetSetupModule();
        }

        /// <summary>
        /// Wired to both halves of each editor and summary button pair. For example, clicking a
        /// summary button hides it, and this handler then shows the editor stored in its Tag.
        /// </summary>
        void Common_VisibleChanged(object sender, EventArgs e)
        {
            var control = sender as Control;
            if (control == null) return;
            if (control.IsDisposed) return;

            var tag = control.Tag as Control;
            if (tag == null) return;
            if (tag.IsDisposed) return;

            // Only reveals the partner and never hides it. Hiding either the editor or its tab
            // therefore leaves the other one shown; hiding inherited from a hidden ancestor
            // leaves the partner as it is.
            if (!control.Visible && (control.Parent == null || control.Parent.Visible))
                tag.Visible = true;
        }
        
        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Removes the view only when its parent is a Panel and then disposes it; under any other
        /// parent the click does nothing.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var parent = this.Parent as Panel;
            if (parent == null)
                return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);

                this.Dispose();
            }
        }

        /// <summary>
        /// Builds the small tab for one module, hidden at first; it only appears when
        /// Common_VisibleChanged reveals it after its editor is hidden.
        /// </summary>
        static UserButtonSide CreateSummaryControlFrom(InfoModuleSetup info)
        {
            var ubs = new UserButtonSide
                        {
                            AllowNarrowSetWidth = true,
                            BackColor = Color.Silver,
                            Margin = new Padding(2, 2, 2, 2),
                            Name = "ub",
                            Offset = new Point(0, -2),
                            Padding = new Padding(0),
                            Shape = UserButtonSide.ShapeType.ButtonBottomSide,
                            Size = new Size(60, 20),
                            TabStop = false,
                            Tag = info,
                            Text = info.ToString(),
                            ThemeBackColor = Color.FromArgb(79, 129, 189),
                            ThemeBorderColor = Color.FromArgb(56, 93, 138),
                            Visible = false
                        };
            // Hiding itself fires VisibleChanged, which brings its editor back into view.
            ubs.Click += (ss, ee) => ubs.Visible = false;

            return ubs;
        }
    }
}
