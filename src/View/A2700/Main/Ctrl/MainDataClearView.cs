/*
 * A panel of checkboxes for choosing which data to clear on A2700 devices, which sends the choices
 * to the last assigned address list when Apply is pressed. In OnLoad each checkbox is bound to a
 * field of the watch object _info. AssignMany stores the target addresses, and ApplyMany writes to
 * them through WatchableHandler, running SetLambda once per device client. After each batch the
 * watch is reloaded from a fresh MainDataClearStuff, unless the user chooses to retry the failed
 * addresses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using System.Threading.Tasks;
using System.Drawing.Imaging;
using System.ComponentModel;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Main.Ctrl
{
    [ToolboxItem(false)]
    public partial class MainDataClearView : UserControl, IPollable
    {
        /// <summary>
        /// Target addresses kept from the last AssignMany call, which ApplyMany uses when no list
        /// is passed in.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Counts finished Apply batches and is shown as the #n in the status line.
        /// </summary>
        private int _count;
        private readonly object _syncObject = new object();
        readonly MainDataClearWatch _info = new MainDataClearWatch();

        bool _isUserDisposable;
        /// <summary>
        /// Setting this also shows or hides the close button, which the designer starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public MainDataClearView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The watch is loaded before the bindings are made, so every checkbox starts from the
            // values of a new MainDataClearStuff.
            _info.ApplyChanges(new MainDataClearStuff());

            var parserCheckState = new ProviderCheckState();

            BizBinding.AddBindingsAlter(cbMaxMin, _info.ClearMaxMin, c => c.Checked, i => i.Parameter, parserCheckState);
            BizBinding.AddBindingsAlter(cbEventLog, _info.ClearEvent, c => c.Checked, i => i.Parameter, parserCheckState);
            BizBinding.AddBindingsAlter(cbEnergy, _info.ClearEnergy, c => c.Checked, i => i.Parameter, parserCheckState);
            BizBinding.AddBindingsAlter(cbFaultAlarmCounter, _info.ClearFaultAlarmCounter, c => c.Checked, i => i.Parameter, parserCheckState);
            BizBinding.AddBindingsAlter(cbSupercap, _info.ClearSupercap, c => c.Checked, i => i.Parameter, parserCheckState);

            base.OnLoad(e);
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // SequenceEqual is order-sensitive, so [A,B] after [B,A] counts as a change and
            // returns true.
            if(_lastIPAddress.SequenceEqual(addressList))
                return false;

            // Stores a copy, so later changes to the caller's list do not affect the next
            // comparison.
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                List<string> addressList = ipAddrApply ?? _lastIPAddress;

                // RunSynchronously runs this on the calling thread, so Apply is disabled and the
                // spinner is shown before the batch starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;

                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700)
                    .Apply(addressList, SetLambda, (ts, result, isChanged) =>
                    {
                        // A batch that took 820.4 ms shows "820 ms", because the f0 format drops
                        // the fraction.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++_count, DateTime.Now, ts.TotalMilliseconds);

                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;

                        if (result.Fail.Count > 0)
                        {
                            // Show retry message form
                            var formIpAddress = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter {BatchResult = result},
                                StartPosition = FormStartPosition.CenterParent
                            };

                            if (formIpAddress.ShowDialog() == DialogResult.Yes)
                            {
                                // Retries only the addresses that failed. A new batch produces a
                                // new result and can offer another retry.
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                // Declining the retry still reloads the watch, clearing the ticked
                                // boxes just as a fully successful batch does.
                                _info.ApplyChanges(new MainDataClearStuff());
                            }
                        }
                        else
                        {
                            _info.ApplyChanges(new MainDataClearStuff());
                        }
                    });
            }
        }

        public void RefreshMany()
        {
        }

        private void SetLambda(ModbusTcpClient d)
        {
            var c = (A2700Main)d;

            c.UnlockControl();
            c.UnlockSetup();
            
            var stuff = new MainDataClearStuff();
            // Only fields marked Changed are copied, so stuff holds just what the user altered
            // since the last reload.
            _info.WriteChangesTo(stuff, WatchableDiffType.Changed);

            // A zero command means nothing needs clearing, so the device gets no clear write,
            // although both unlock calls above have already been sent.
            if(stuff.CommandMotorClear != 0)
                c.SetMainCommandClear(stuff.CommandMotorClear);
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // The clear runs only after the warning is answered Yes and the password check returns
            // OK.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            var holder = Parent as Panel;
            // The view can only close itself when it is hosted directly in a Panel. Otherwise the
            // click does nothing.
            if (holder == null) return;

            lock (_syncObject)
            {
                holder.Controls.Remove(this);
                Dispose();
            }
        }
    }
}
