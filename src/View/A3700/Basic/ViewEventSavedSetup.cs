/*
 * A user control for editing the event-saved setup of A3700 devices. It can write that setup to a
 * list of device addresses or read it back from them. The combo boxes and text boxes are bound to
 * the parameters of the watch object `_info`. Apply builds a setup from those parameters and
 * writes it to each target, while Refresh reads each device back into `_info`. `AssignMany` stores
 * the default address list, which starts empty. While Auto-Apply is checked, a timer reruns Apply
 * and the manual controls are disabled, and one lock serializes Apply, Refresh and closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Basic
{
    [ToolboxItem(false)]
    public partial class ViewEventSavedSetup : UserControl, IPollable
    {
        /// <summary>
        /// Holds the setup last written or read; `GetLambda` overwrites only its
        /// `EventSavedEnable`, so the other fields keep whatever the last Apply set.
        /// </summary>
        private StuffEventSavedSetup _lastSetup;

        public ViewEventSavedSetup()
        {
            this.InitializeComponent();

            ComboBoxEx.InitializeEnums<EventSavedState>(comboBox1, f => f.ToDisplayString());
            ComboBoxEx.InitializeEnums<EnableState>(comboBox2, f => f.ToDisplayString());

            BizBinding.AddBindingWithEvents(comboBox1, f => f.SelectedValue, Info.EventSavedEnable, i => i.Parameter);
            BizBinding.AddBindingWithEvents(comboBox2, f => f.SelectedValue, Info.InvertCommandUse, i => i.Parameter);
            // The two text parsers are given the bounds 0–50000 and 100–50000 for the offset time
            // and the command period.
            BizBinding.AddBindingWithEvents(userTextBoxSplit3, f => f.Text, Info.InvertCommandOffsetTime, i => i.Parameter,
                new View.Parsers.ProviderUshort(0, 50000));
            BizBinding.AddBindingWithEvents(userTextBoxSplit4, f => f.Text, Info.CommandsPeriod, i => i.Parameter,
                new View.Parsers.ProviderUshort(100, 50000));

            // These two bindings make the combo box and its label take their colour from the
            // `EventSavedEnable` watch item.
            BizBinding.AddBindingWithEvents(comboBox1, f => f.BackColor, Info.EventSavedEnable, i => i.BackColor);
            BizBinding.AddBindingWithEvents(userShape1, f => f.BackColor, Info.EventSavedEnable, i => i.BackColor, null, true);

            _lastSetup = new StuffEventSavedSetup();

            // These lines set the same enabled states as `CbAutoRefresh_CheckedChanged`, so the
            // view starts consistent with the checkbox.
            this.timUpdate.Enabled = cbAutoRefresh.Checked;
            this.pAuto.Enabled = !cbAutoRefresh.Checked;
            this.pAuto2.Enabled = !cbAutoRefresh.Checked;
        }

        public WatchEventSavedSetup Info
        {
            get { return _info; }
        }
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }

        private int _count = 0;
        private readonly object _syncObject = new object();

        protected List<string> _lastIPAddress = new List<string>();

        private readonly WatchEventSavedSetup _info = new WatchEventSavedSetup();
        private bool _isUserDisposable = false;

        /// <summary>
        /// Compares element by element and in order, so the same addresses in a new order count as
        /// a change; a changed list is stored as a copy and the method returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (Enumerable.SequenceEqual(addressList, _lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // A null argument falls back to the list stored by `AssignMany`.
                List<string> targets = ipAddrApply ?? _lastIPAddress;
                
                // `RunSynchronously` runs this on the calling thread, so Apply is already disabled
                // before the batch starts; the callback enables it again.
                new Task(delegate { this.usApply.Enabled = false; }).RunSynchronously();
                Handler.WatchableHandler.From(AccuraType.A3700, 0).Apply(targets, SetLambda, delegate (TimeSpan ts, XBatchResult result, bool isChanged)
                {
                    this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    this.usApply.Enabled = true;
                });              
            }
        }
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(delegate { this.usReset.Enabled = false; }).RunSynchronously();
                Handler.WatchableHandler.From(AccuraType.A3700, 0).Refresh(_lastIPAddress, _info, GetLambda, delegate (TimeSpan ts)
                {
                    this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    this.usReset.Enabled = true;
                }, true);
            }
        }

        /// <summary>
        /// Reads the device but copies only `EventSavedEnable` into the shared `_lastSetup`
        /// instance, which it then returns.
        /// </summary>
        private StuffEventSavedSetup GetLambda(ModbusTcpClient d)
        {
            var sts = new A3700Device(d).GetEventSavedSetup();
            _lastSetup.EventSavedEnable = sts.EventSavedEnable;

            return _lastSetup;
        }
        private void SetLambda(ModbusTcpClient d)
        {
            if (_info != null)
            {
                var sts = new StuffEventSavedSetup
                {
                    EventSavedEnable = (EventSavedState)_info.EventSavedEnable.Parameter,
                    InvertCommandUse = (EnableState)_info.InvertCommandUse.Parameter,
                    InvertCommandOffsetTime = (ushort)_info.InvertCommandOffsetTime.Parameter,
                    CommandsPeriod = (ushort)_info.CommandsPeriod.Parameter,
                };

                // The timer period follows the applied command period, so applying 500 makes
                // Auto-Apply fire every 500 ms.
                this.timUpdate.Interval = sts.CommandsPeriod;
                _lastSetup = sts;
            }

            A3700Device device = (A3700Device)d;
            // The setup is unlocked before the write in the next line.
            device.UnlockSetup();
            device.SetEventSavedSetup(_lastSetup);
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            this.ApplyMany();
        }
        private void UsReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        /// <summary>
        /// The control removes itself only when its parent is a `Panel`, and it takes the lock so
        /// that disposal cannot overlap an Apply or Refresh.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Panel parent = this.Parent as Panel;
            if (parent == null) return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            this.timUpdate.Enabled = cbAutoRefresh.Checked;
            this.pAuto.Enabled = !cbAutoRefresh.Checked;
            this.pAuto2.Enabled = !this.timUpdate.Enabled;
        }

        /// <summary>
        /// Each tick writes the current bound values to the stored addresses.
        /// </summary>
        private void TimUpdate_Tick(object sender, EventArgs e)
        {
            this.ApplyMany();
        }
    }
}
