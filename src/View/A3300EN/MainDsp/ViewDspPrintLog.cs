/*
 * Shows a device's DSP print log as a growing read-only text view, polled either by a timer or by
 * the Refresh button. Only the first device address is kept, and the address-and-flag overload of
 * AssignMany also loads the shared model alias for it. Only the A3300EN and A3000F aliases show
 * the log box; any other alias shows the warning label and blocks polling. RefreshMany sets a busy
 * flag and passes the stored address, the shared watch object and GetLambda to
 * WatchableHandlerRtu. RefreshMany_OnComplete then appends the received text, trims old lines and
 * clears the flag. Timer ticks reach RefreshMany through BeginInvoke when they arrive off the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300EN.MainDsp;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3300EN.MainDsp
{
    [ToolboxItem(false)]
    public partial class ViewDspPrintLog : UserControl, IPollableRtu, IReportee<SharedTypeA3300>
    {
        ////////////////////////////////
        // User Properties
        ////////////////////////////////
        [Browsable(false)]
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }

        ////////////////////////////////
        // Readonly Variables
        ////////////////////////////////
        private readonly System.Object _syncObject = new System.Object();

        ////////////////////////////////
        // Private Variables
        ////////////////////////////////
        private bool _isRunning;
        /// <summary>
        /// Sequence number shown in the status line, increased once per completed refresh.
        /// </summary>
        private int _count = 0;
        private Boolean _isUserDisposable = false;

        /// <summary>
        /// Holds at most one address, the only device that is polled; it can be empty, in which
        /// case RefreshMany starts no request.
        /// </summary>
        private List<String> _lastDeviceAddress = new List<String>();

        /// <summary>
        /// Shared by every poll: the handler fills it and RefreshMany_OnComplete reads
        /// PrintLog.Parameter from it.
        /// </summary>
        readonly MainDspLogWatch _watch = new MainDspLogWatch();
        /// <summary>
        /// The 1000 ms start interval matches the combo box default and the checkbox text.
        /// </summary>
        readonly System.Timers.Timer _timer = new System.Timers.Timer(1000);

        /// <summary>
        /// Stays None until GetSharedA3300 reads shared data, so polling does nothing until a
        /// supported alias is known.
        /// </summary>
        DaldadexType _alias = DaldadexType.None;

        ////////////////////////////////
        // Constructor
        ////////////////////////////////
        public ViewDspPrintLog()
        {
            InitializeComponent();
            InitializeBindings();
            _isRunning = false;

            _timer.Elapsed += Timer_Elapsed;
            // The checkbox starts checked, so auto polling runs from the start and the manual
            // Refresh panel is disabled.
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;

            var pollingTimes = new[]
            {
                PollingTime._100ms, PollingTime._500ms, PollingTime._1000ms
            }
            .Select(f => new { Display = f.ToDisplayString(), Value = f });
            cboPollingTime.InitializeNormal();
            cboPollingTime.DisplayMember = "Display";
            cboPollingTime.ValueMember = "Value";
            cboPollingTime.DataSource = pollingTimes.ToList();
            // Changing the selection raises SelectedIndexChanged, which sets the timer interval
            // and the number in the checkbox text to match.
            cboPollingTime.SelectedValue = PollingTime._1000ms;

            var timeVisibleValues = new[]
            {
                TimeVisible.True, TimeVisible.False
            }
            .Select(f => new { Display = f.ToString(), Value = f });
            cboTimeVisible.InitializeNormal();
            cboTimeVisible.DisplayMember = "Display";
            cboTimeVisible.ValueMember = "Value";
            cboTimeVisible.DataSource = timeVisibleValues.ToList();
            cboTimeVisible.SelectedValue = TimeVisible.True;

            // With the alias still None, this hides the log box and shows the warning until a
            // supported model is loaded.
            RenewControlInner();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Stops the timer once the handle is gone, so Elapsed no longer tries to invoke onto
            // this control.
            if (_timer != null) _timer.Dispose();

            base.OnHandleDestroyed(e);
        }

        ////////////////////////////////
        // Public Methods
        ////////////////////////////////
        public bool AssignMany(String deviceAddress, List<String> deviceAddresses)
        {
            // A null or empty address clears the shown address and returns false; an address equal
            // to the stored one also returns false and reloads nothing.
            if (deviceAddress == null || deviceAddress == String.Empty)
            {
                usDeviceAddress.Text = String.Empty;
                return false;
            }
            else if (deviceAddress.Equals(_lastDeviceAddress.FirstOrDefault())) return false;

            _lastDeviceAddress = new List<String>() { deviceAddress };
            var ipAddress = _lastDeviceAddress.FirstOrDefault();
            usDeviceAddress.Text = ipAddress;

            // Only this overload loads the shared alias; the list overload only stores and shows
            // the address.
            GetSharedA3300();

            return true;
        }

        public void AssignMany(List<String> deviceAddresses)
        {
            var deviceList = deviceAddresses.Take(1);
            // Only first elements are compared: stored ["A"] and incoming ["A","B"] count as no
            // change.
            if (deviceList.SequenceEqual(_lastDeviceAddress)) return;

            _lastDeviceAddress = new List<string>(deviceAddresses.Take(1));

            var ipAddress = _lastDeviceAddress.FirstOrDefault();
            usDeviceAddress.Text = ipAddress;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            // The busy flag drops any tick or click that arrives while a poll is still
            // outstanding.
            if (_alias != DaldadexType.A3300EN && _alias != DaldadexType.A3000F) return;

            if (_isRunning) return;

            lock (_syncObject)
            {
                // Runs on the calling thread, so the flag is set and the button disabled before
                // the request starts.
                new Task(new Action(() =>
                {
                    _isRunning = true;
                    ubReset.Enabled = false;
                })).RunSynchronously();

                if (_lastDeviceAddress.Count > 0)
                    WatchableHandlerRtu.Create().Refresh<StuffMainDspLog>(_lastDeviceAddress, _watch, GetLambda, RefreshMany_OnComplete);
            }
        }

        private void RefreshMany_OnComplete(TimeSpan ts)
        {
            // The completion can arrive after the close button has disposed the control.
            if (this.IsDisposed) return;
            AResult.Try(() => Application.DoEvents());

            var valueStr = _watch.PrintLog.Parameter as String;//Receive Data...
            if(!String.IsNullOrWhiteSpace(valueStr))
            {
                // Drops the oldest 30 lines once the text comes within 1000 characters of
                // MaxLength; with the default 32767 this first happens at 31768 characters.
                if (tbPrintLog.MaxLength < tbPrintLog.TextLength + 1000)
                {
                    var minlineNo = 30;
                    tbPrintLog.Lines = tbPrintLog.Lines.Skip(minlineNo).ToArray();
                }

                /// Refresh될 때마다 System Time 출력...
                if (cboTimeVisible.SelectedValue.Equals(TimeVisible.True))
                    tbPrintLog.AppendText(System.String.Format("{0}[{1:HH:mm:ss}]\r\n", (tbPrintLog.Text.Length > 0 && tbPrintLog.Text.Last().Equals('\n')) ? "" : "\r\n", System.DateTime.Now));
                // No newline is added after the data, so the next time stamp starts with "\r\n"
                // when the text does not end in '\n'.
                tbPrintLog.AppendText(valueStr);
            }

            // f0 rounds the duration to whole milliseconds, e.g. 152.7 ms shows as "153 ms".
            usBottom.Text = System.String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count++, DateTime.Now, ts.TotalMilliseconds);
            ubReset.Enabled = true;
            // Clearing the flag last lets the next tick start a new poll.
            _isRunning = false;
        }

        private void InitializeBindings()
        {
        }

        /// <summary>
        /// Called by the handler with the client for the polled address; reads the print log
        /// through an A3300ENDsp wrapper.
        /// </summary>
        private StuffMainDspLog GetLambda(ModbusRtuClient d)
        {
            A3300ENDsp bypass = new A3300ENDsp(d);
            return bypass.GetA3300ENPrintLog();
        }

        private void AdjustSign(String targetStr)
        {
            var uc = cbAutoRefresh;
            // Takes the first '(' through the first ')' inclusive: "Auto Polling ( 1000 msec )"
            // with target "X" becomes "Auto Polling (X)". Both brackets must be present.
            var replaceStr = uc.Text.Substring(uc.Text.IndexOf('('), uc.Text.IndexOf(')') - uc.Text.IndexOf('(') + 1);
            uc.Text = uc.Text.Replace(replaceStr, "(" + targetStr + ")");
        }

        #region // Implementation for IReportee
        public void RenewControl(List<String> ipAddresses, SharedTypeA3300 sharedDataType)
        {
            // A change without the Alias is ignored here. Any shared-data change that includes the
            // Alias reloads the model and polls again.
            if (!sharedDataType.HasFlag(SharedTypeA3300.Alias)) return;

            GetSharedA3300();
            RefreshMany();
        }
        #endregion

        private void GetSharedA3300()
        {
            // With no shared data for the address, the alias and the visible controls stay as they
            // were.
            var sharedA3300 = SharedA3300.GetData(_lastDeviceAddress.FirstOrDefault());
            if (sharedA3300 == null) return;

            // A missing alias counts as None, which hides the log box and blocks polling.
            _alias = (sharedA3300.Alias == null) ? DaldadexType.None : sharedA3300.Alias.Value;
            RenewControlInner();
        }

        private void RenewControlInner()
        {
            var isSupport = _alias == DaldadexType.A3300EN || _alias == DaldadexType.A3000F;
            tbPrintLog.Visible = isSupport;
            usWarning.Visible = !isSupport;
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            Panel pn = this.Parent as Panel;
            if (pn == null) return;

            // Takes the same lock as RefreshMany, so the control is not removed while a poll is
            // being started.
            lock (_syncObject)
            {
                pn.Controls.Remove(this);
                this.Dispose();    //반드시 Dispose를 해줘야함. 메모리가 증가 하므로...
            }
        }

        private void Timer_Elapsed(object sender, EventArgs e)
        {
            // Elapsed can fire before the handle exists or after it is gone, and BeginInvoke needs
            // a handle.
            if (!this.IsHandleCreated) return;
            if (this.InvokeRequired) this.BeginInvoke(new Action(RefreshMany));
            else RefreshMany();
        }

        private void CbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void CboPollingTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A value outside the three listed cases leaves the interval and the checkbox text
            // unchanged.
            switch (cboPollingTime.SelectedValue)
            {
                case PollingTime._100ms:
                    AdjustSign(PollingTime._100ms.ToDisplayString());
                    _timer.Interval = 100;
                    break;
                case PollingTime._500ms:
                    AdjustSign(PollingTime._500ms.ToDisplayString());
                    _timer.Interval = 500;
                    break;
                case PollingTime._1000ms:
                    AdjustSign(PollingTime._1000ms.ToDisplayString());
                    _timer.Interval = 1000;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The timer is also disposed here, for the case where the handle was never destroyed.
            if (disposing && _timer != null) _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
