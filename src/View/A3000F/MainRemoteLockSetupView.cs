/*
 * Edits two lock settings, a control lock and a setup lock, across a list of device addresses over
 * Modbus RTU. InitializeBinding ties each combo box and its label to a field of the shared Watch
 * object, and WatchableHandlerRtu reads and writes through that same Watch. Refresh, Compare and
 * Apply each disable their button and show the spinner, pass _addrList, Watch and GetLambda (plus
 * SetLambda for Apply) to the handler, and restore the UI in a completion callback. Apply first
 * asks for a confirmation and a password, and on partial failure can retry only the failed
 * addresses.
 */
using LanvoNix.Modbus.A3000F;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Util;

namespace LanvoNix.View.A3000F
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class MainRemoteLockSetupView : System.Windows.Forms.UserControl, IPollableRtu, IView<StuffMainRemoteLockSetup, MainRemoteLockWatch>
    {
        #region IUserDisposable implements
        private bool _isUserDisposable;
        /// <summary>
        /// Setting this also shows or hides the close button, which the designer starts out hidden.
        /// </summary>
        public bool IsUserDisposable { get => _isUserDisposable; set { _isUserDisposable = value; ubClose.Visible = value; } }
        #endregion

        public DaldadexType Alias { get; set; }
        public MainRemoteLockWatch Watch { get; set; }
        public MainRemoteLockWatch Info => Watch;
        /// <summary>
        /// Taken by the three batch operations and by closing, so only one of them starts at a
        /// time.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Bumped in every completion callback and shown as the run number in the status line.
        /// </summary>
        private int _count;
        protected List<string> _addrList = new List<string>();
        public MainRemoteLockSetupView()
        {
            // Watch must exist before InitializeBinding, because the bindings read
            // Watch.ControlLock and Watch.SetupLock.
            Watch = new MainRemoteLockWatch();
            InitializeComponent();
            InitializeBinding();
        }
        #region Initialize
        protected void InitializeBinding()
        {
            cboControl.InitializeEnums<LockType>(f => f.ToString());
            cboSetup.InitializeEnums<LockType>(f => f.ToString());

            // One pair list serves both bindings: the combo's SelectedValue follows the item's
            // Parameter, and its BackColor follows the item's BackColor.
            var pairs = new List<ExpressionPair<ComboBox>>()
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
            };

            BizBinding.AddBindings(Watch.ControlLock, pairs, cboControl, uslControlLock, paramConverter: new ProviderEnum<LockType>(LockType.Unlock));
            BizBinding.AddBindings(Watch.SetupLock, pairs, cboSetup, uslSetupLock, paramConverter: new ProviderEnum<LockType>(LockType.Unlock));
        }
        #endregion
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            // An identical list in the same order leaves the stored list alone and returns false;
            // any difference stores a copy and returns true.
            if (_addrList.SequenceEqual(deviceAddresses)) return false;
            _addrList = new List<string>(deviceAddresses);
            return true;
        }
        public void AssignMany(List<string> deviceAddresses)
        {
            // Unlike the overload above, this keeps the caller's list itself rather than a copy.
            _addrList = deviceAddresses;
        }
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // A null argument applies to every address; a retry passes only the failed ones.
                var j = ipAddrApply ?? _addrList;
                // True when some stored addresses are left out of this apply. With stored {A,B,C}
                // and a retry on {B}, Except leaves {A,C}, so t is true; with no argument, j is
                // the stored list and t is false.
                var t = _addrList.Except(j).Count() > 0;
                // RunSynchronously runs this on the calling thread, so the button is disabled and
                // the spinner shown before the handler starts.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().ApplyChanges(j, Watch,
                    new OnGetDataRtu<StuffMainRemoteLockSetup>(GetLambda),
                    new OnSetDataRtu<StuffMainRemoteLockSetup>(SetLambda),
                    t,
                    (ts, result, isChanged) =>
                    {
                        usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubApply.Enabled = true;
                        ubApply.Focus();
                        userLoading.Visible = false;
                        // When nothing was changed, no popup or refresh follows.
                        if (!isChanged)
                            return;
                        if (result.Fail.Count > 0)
                        {
                            var ctl = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };
                            // Yes retries the failed addresses only, which re-enters ApplyMany as
                            // a partial apply; any other answer rereads all addresses so the view
                            // shows what the devices hold.
                            if (ctl.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                WatchableHandlerRtu.Create().Refresh(_addrList, Watch,
                                    new OnGetDataRtu<StuffMainRemoteLockSetup>(GetLambda));
                            }
                        }
                        else
                        {
                            // After a fully successful apply, all addresses are reread into Watch.
                            WatchableHandlerRtu.Create().Refresh(_addrList, Watch,
                                new OnGetDataRtu<StuffMainRemoteLockSetup>(GetLambda));
                        }
                    },
                    WatchableDiffType.Changed);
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

                WatchableHandlerRtu.Create().Refresh(_addrList, Watch,
                    new OnGetDataRtu<StuffMainRemoteLockSetup>(GetLambda),
                    ts =>
                    {
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubReset.Enabled = true;
                        userLoading.Visible = false;
                    });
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

                WatchableHandlerRtu.Create().Compare(_addrList, Watch,
                                        new OnGetDataRtu<StuffMainRemoteLockSetup>(GetLambda),
                                        ts =>
                                        {
                                            usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                                            ubCompare.Enabled = true;
                                            // The title text is passed on to the compare step
                                            // along with the addresses.
                                            userLoading.Visible = false;
                                        }, usTop.Text);
            }
        }
        #region Lamda
        private StuffMainRemoteLockSetup GetLambda(Modbus.ModbusRtuClient d)
        {
            // Wraps the RTU client in a device object and reads both lock states from it.
            var stuff = new A3000FDevice(d);
            return stuff.GetRemoteLockSetup();
        }
        private void SetLambda(Modbus.ModbusRtuClient d, StuffMainRemoteLockSetup r)
        {
            var stuff = new A3000FDevice(d);
            // Each lock is written on its own, control before setup: the Unlock value sends an
            // unlock command and any other value sends a lock command.
            if (r.ControlLock == LockType.Unlock)
                stuff.UnlockControl();
            else
                stuff.LockControl();
            if (r.SetupLock == LockType.Unlock)
                stuff.UnlockSetup();
            else
                stuff.LockSetup();
        }

        #endregion
        #region UI Event process
        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();
        private void UbCompare_Click(object sender, EventArgs e) => CompareMany();
        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closes only when hosted directly in a Panel; with any other parent the click does
            // nothing.
            if (!(Parent is Panel owner)) return;
            lock (_syncObject)
            {
                owner.Controls.Remove(this);
                Dispose();
            }
        }
        private void UbApply_Click(object sender, EventArgs e)
        {
            // Both the warning answer Yes and the password check OK are required; either refusal
            // returns before anything is sent.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }
        #endregion
    }
}
