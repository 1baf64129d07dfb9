/*
 * Edits the energy setup values of one or more meters, addressed by IP, and runs apply, energy
 * clear, refresh and compare batches through WatchableHandler. The text boxes and labels are bound
 * to ViewSource once, at construction. AssignMany stores the target addresses, and each batch
 * reaches the devices through GetLambda, SetLambda or SetLambdaEnergyClear. Each batch disables
 * its buttons and shows userLoading, then its completion callback writes a status line to usBottom
 * and re-enables the controls. Apply and energy clear also reload ViewSource afterwards, and both
 * need a warning confirmation and a password before they start.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.Properties;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace LanvoNix.View.A2700.Main.Setup
{
    [ToolboxItem(false)]
    public partial class MainEnergySetupView : UserControl, IPollable, IReportee<SharedTypeA2700>
    {
        /// <summary>
        /// Its members are read once in InitializeBinding, when the bindings are created.
        /// </summary>
        public MainEnergySetupWatch ViewSource { get; set; } = new MainEnergySetupWatch();

        /// <summary>
        /// Shared run counter for the status line; every batch callback increments it, so numbering
        /// runs across kinds, e.g. Apply #1 then Refresh #2.
        /// </summary>
        private int _count = 0;

        /// <summary>
        /// Default target of every batch; AssignMany stores a copy, so later changes to the
        /// caller's list do not affect it.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        private bool _isUserDisposable = false;

        private readonly object _syncObject = new object();

        /// <summary>
        /// One converter instance shared by all five text box bindings.
        /// </summary>
        private readonly ProviderLongExponent _converterEnergy = new ProviderLongExponent(0, 4503599627370495L, 0, true);

        public MainEnergySetupView()
        {
            // Must run before InitializeBinding, because the bindings use the controls created
            // here.
            InitializeComponent();
            InitializeBinding();
        }
       
        /// <summary>
        /// Setting this also shows or hides ubClose, which the designer starts hidden.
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

        /// <summary>
        /// Each value is bound twice: the text box uses ExprUtb with _converterEnergy, and its
        /// label uses ExprLabel. The kVAh value goes to usKVAhReceived.
        /// </summary>
        protected void InitializeBinding()
        {
            //Incoming
            BizBinding.AddBindings(utbKWhReceived, ViewSource.KWhReceived, _Constants.ExprUtb, _converterEnergy);
            BizBinding.AddBindings(utbKWhDelivered, ViewSource.KWhDelivered, _Constants.ExprUtb, _converterEnergy);
            BizBinding.AddBindings(utbKVARhReceived, ViewSource.KVARhReceived, _Constants.ExprUtb, _converterEnergy);
            BizBinding.AddBindings(utbKVARhDelivered, ViewSource.KVARhDelivered, _Constants.ExprUtb, _converterEnergy);
            BizBinding.AddBindings(utbKVAh, ViewSource.KVAh, _Constants.ExprUtb, _converterEnergy);

            BizBinding.AddBindings(usKWhReceived, ViewSource.KWhReceived, _Constants.ExprLabel);
            BizBinding.AddBindings(usKWhDelivered, ViewSource.KWhDelivered, _Constants.ExprLabel);
            BizBinding.AddBindings(usKVARhReceived, ViewSource.KVARhReceived, _Constants.ExprLabel);
            BizBinding.AddBindings(usKVARhDelivered, ViewSource.KVARhDelivered, _Constants.ExprLabel);
            BizBinding.AddBindings(usKVAhReceived, ViewSource.KVAh, _Constants.ExprLabel);

        }
        
        /// <summary>
        /// Returns false when the list equals the stored one element by element. SequenceEqual
        /// depends on order, so ["a","b"] after ["b","a"] counts as a change. A null addressList
        /// makes SequenceEqual throw.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // A null argument targets the stored list. A retry passes only the failed
                // addresses.
                List<string> temp = ipAddrApply ?? _lastIPAddress;
                // True when a stored address is absent from temp. For example, stored {A,B}
                // retried with {B} gives true because A is missing; a null argument gives false.
                bool isNeedReconnect = _lastIPAddress.Except(temp).Any();

                // RunSynchronously runs the lambda before ApplyChanges is called, so the buttons
                // are locked out before the batch starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    usEnergyClear.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700, 0)
                    .ApplyChanges(temp, ViewSource, GetLambda, SetLambda, isNeedReconnect, (ts, result, isChanged) =>
                    {
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usEnergyClear.Enabled = true;
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;

                        // Only differences of type Changed are applied. When nothing changed, the
                        // callback stops here, with no popup and no reload.
                        if (!isChanged) return;

                        // On failures, the popup offers a retry. Yes re-runs ApplyMany with only
                        // result.Fail. Any other answer waits one second and reloads from every
                        // stored address.
                        if (result.Fail.Count > 0)
                        {
                            var box = new FormPopupBox()
                            {
                                Ctrl = new PanelRetryAlter() { BatchResult = result},
                                StartPosition = FormStartPosition.CenterParent
                            };

                            if (box.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(1000);
                                WatchableHandler.From(AccuraType.A2700, 0)
                                    .Refresh(_lastIPAddress, ViewSource, GetLambda, null, true);
                            }
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(1000);
                            WatchableHandler.From(AccuraType.A2700, 0)
                                .Refresh(_lastIPAddress, ViewSource, GetLambda, null, true);
                        }
                    }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Works like ApplyMany but sends the clear command with no diff. Its callback has no
        /// isChanged check, so the status line, the popup and the reload follow every completion.
        /// </summary>
        public void EnergyClearMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                List<string> temp = ipAddrApply ?? _lastIPAddress;

                new Task(() =>
                {
                    usApply.Enabled = false;
                    usEnergyClear.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700, 0)
                    .Apply(temp, SetLambdaEnergyClear, (ts, result, isChanged) =>
                    {
                        usBottom.Text = string.Format("Energy Reset | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        usEnergyClear.Enabled = true;
                        usEnergyClear.Focus();
                        userLoading.Visible = false;

                        if (result.Fail.Count > 0)
                        {
                            var box = new FormPopupBox()
                            {
                                Ctrl = new PanelRetryAlter() { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };

                            if (box.ShowDialog() == DialogResult.Yes)
                            {
                                EnergyClearMany(result.Fail);
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(1000);
                                WatchableHandler.From(AccuraType.A2700, 0)
                                    .Refresh(_lastIPAddress, ViewSource, GetLambda, null, true);
                            }
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(1000);
                            WatchableHandler.From(AccuraType.A2700, 0)
                                .Refresh(_lastIPAddress, ViewSource, GetLambda, null, true);
                        }
                    });
            }
        }

        /// <summary>
        /// Reads every stored address back into ViewSource; only usReset is disabled while it runs.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700, 0)
                    .Refresh(_lastIPAddress, ViewSource, GetLambda, (ts) =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    }, true);
            }
        }

        public void CompareMany()
        {
            lock(_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The title text in usTop is passed as the last argument to Compare.
                WatchableHandler.From(AccuraType.A2700, 0)
                    .Compare(_lastIPAddress, ViewSource, GetLambda, (ts) =>
                    {
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        public void RenewControl(List<string> ipAddresses, SharedTypeA2700 sharedDataType)
        {
            // Continues only when the MainMeterSetup flag is set and exactly one address is
            // stored.
            if (!sharedDataType.HasFlag(SharedTypeA2700.MainMeterSetup)) return;
            if (_lastIPAddress.Count != 1) return;

            var ipAddress = _lastIPAddress.FirstOrDefault();

            if (!ipAddresses.Contains(ipAddress))
            {
            }
        }
        
        /// <summary>
        /// Reads the energy setup of one device through an A2700Main wrapper over its client.
        /// </summary>
        private StuffMainEnergySetup GetLambda(ModbusTcpClient d)
        {
            return new A2700Main(d).GetMainEnergySetup();
        }

        
        private void SetLambda(ModbusTcpClient d, StuffMainEnergySetup r)
        {
            // The client must actually be an A2700Main; otherwise the cast throws
            // InvalidCastException. Control and setup are unlocked, in that order, before the
            // write.
            var a = (A2700Main)d;
            a.UnlockControl();
            a.UnlockSetup();
            a.SetMainEnergySetup(r);
        }

        /// <summary>
        /// Uses the same unlock sequence as SetLambda, then sends the energy clear command instead
        /// of writing values.
        /// </summary>
        private void SetLambdaEnergyClear(ModbusTcpClient d)
        {
            var a = (A2700Main)d;
            a.UnlockControl();
            a.UnlockSetup();
            a.SetMainCommandClear(CommandMotorClearType.EnergyClear);
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes to the warning, or other than OK to the password check,
            // cancels with no device access.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UsEnergyClear_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            EnergyClearMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// Only a Panel parent is handled; otherwise the click does nothing. Removal and Dispose
        /// hold _syncObject, so they wait for any batch method that is inside its lock.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Panel parent = Parent as Panel;
            if (parent == null) return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);

                Dispose();
            }
        }
    }
}
