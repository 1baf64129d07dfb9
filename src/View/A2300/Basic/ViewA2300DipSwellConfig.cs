/*
 * Edits dip/swell detection settings on the devices whose addresses were last given to AssignMany,
 * so AssignMany must run before Apply, Refresh or Compare reach any device. The constructor binds
 * each control's value and back colour to a field of the shared watchable model _info. Apply,
 * Refresh and Compare hand _info and the GetLambda/SetLambda pair to the A2300 WatchableHandler,
 * and their callbacks re-enable the button and write a status line. RenewControl copies the
 * reference voltage from shared measurement data into _info.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.Shared;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.Util;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Basic {
    [ToolboxItem(false)]
    public partial class ViewA2300DipSwellConfig : UserControl, IPollable, IReportee<SharedTypeA2300> {
        /// <summary>
        /// Setting this also shows or hides the close button, which the designer starts hidden.
        /// </summary>
        public bool IsUserDisposable {
            set {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
            get {
                return _isUserDisposable;
            }
        }
        /// <summary>
        /// Counter shared by the Apply, Refresh and Compare status lines; each completion callback
        /// increments it, so numbers run across all three.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;

        public WatchA2300DipSwellConfig Info {
            get { return _info; }
        }

        /// <summary>
        /// Target addresses; AssignMany replaces it with a new list rather than keeping the
        /// caller's.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Taken by ApplyMany, RefreshMany, CompareMany and the close handler, so a close waits for
        /// an operation that is starting.
        /// </summary>
        private readonly object _syncObject = new object();
        private readonly WatchA2300DipSwellConfig _info = new WatchA2300DipSwellConfig();

        public ViewA2300DipSwellConfig() {
            InitializeComponent();
            comboBox1.InitializeEnums<EnableState>(f => f.ToDisplayString());
            comboBox2.InitializeEnums<EnableState>(f => f.ToDisplayString());
            comboBox1.AddBindingWithEvents(f => f.SelectedValue, _info.DipEnable, i => i.Parameter);
            comboBox2.AddBindingWithEvents(f => f.SelectedValue, _info.SwellEnable, i => i.Parameter);
            // Each ratio box (shown with a [%] suffix) has its own ProviderUshortExponent
            // arguments, e.g. 20 and 990 here versus 1010 and 9990 for swell start, so one field's
            // limits change on its own line only.
            userTextBoxSplit4.AddBindingWithEvents(f => f.Text, _info.DipStartVoltageRatio, i => i.Parameter, new ProviderUshortExponent(20, 990, 1), false, null, -1, true);
            userTextBoxSplit5.AddBindingWithEvents(f => f.Text, _info.DipEndVoltageRatio, i => i.Parameter, new ProviderUshortExponent(30, 1000, 1), false, null, -1, true);
            userTextBoxSplit6.AddBindingWithEvents(f => f.Text, _info.SwellStartVoltageRatio, i => i.Parameter, new ProviderUshortExponent(1010, 9990, 1), false, null, -1, true);
            userTextBoxSplit7.AddBindingWithEvents(f => f.Text, _info.SwellEndVoltageRatio, i => i.Parameter, new ProviderUshortExponent(1000, 9980, 1), false, null, -1, true);

            // Input controls take their colour from the model field, so a field's state shows on
            // the box; the lines below repeat this for the labels.
            comboBox1.AddBindingWithEvents(f => f.BackColor, _info.DipEnable, i => i.BackColor);
            comboBox2.AddBindingWithEvents(f => f.BackColor, _info.SwellEnable, i => i.BackColor);
            userTextBoxSplit4.AddBindingWithEvents(f => f.BackColor, _info.DipStartVoltageRatio, i => i.BackColor);
            userTextBoxSplit5.AddBindingWithEvents(f => f.BackColor, _info.DipEndVoltageRatio, i => i.BackColor);
            userTextBoxSplit6.AddBindingWithEvents(f => f.BackColor, _info.SwellStartVoltageRatio, i => i.BackColor);
            userTextBoxSplit7.AddBindingWithEvents(f => f.BackColor, _info.SwellEndVoltageRatio, i => i.BackColor);

            userShape1.AddBindingWithEvents(f => f.BackColor, _info.DipEnable, i => i.BackColor, null, true);
            userShape2.AddBindingWithEvents(f => f.BackColor, _info.SwellEnable, i => i.BackColor, null, true);
            userShape4.AddBindingWithEvents(f => f.BackColor, _info.DipStartVoltageRatio, i => i.BackColor, null, true);
            userShape5.AddBindingWithEvents(f => f.BackColor, _info.DipEndVoltageRatio, i => i.BackColor, null, true);
            userShape6.AddBindingWithEvents(f => f.BackColor, _info.SwellStartVoltageRatio, i => i.BackColor, null, true);
            userShape7.AddBindingWithEvents(f => f.BackColor, _info.SwellEndVoltageRatio, i => i.BackColor, null, true);

            // These voltage boxes are read-only in the designer and share one ProviderSingle
            // setup; they only display values from the model.
            utbRefVoltageValue.AddBindingWithEvents(f => f.Text, _info.RefVoltage, i => i.Parameter, new ProviderSingle(1f, 999999f, 1));
            userTextBoxSplit44.AddBindingWithEvents(f => f.Text, _info.DipStartVoltage, i => i.Parameter, new ProviderSingle(1f, 999999f, 1));
            userTextBoxSplit55.AddBindingWithEvents(f => f.Text, _info.DipEndVoltage, i => i.Parameter, new ProviderSingle(1f, 999999f, 1));
            userTextBoxSplit66.AddBindingWithEvents(f => f.Text, _info.SwellStartVoltage, i => i.Parameter, new ProviderSingle(1f, 999999f, 1));
            userTextBoxSplit77.AddBindingWithEvents(f => f.Text, _info.SwellEndVoltage, i => i.Parameter, new ProviderSingle(1f, 999999f, 1));

            userShape33.AddBindingWithEvents(f => f.BackColor, _info.RefVoltage, i => i.BackColor, null, true);
            userShape44.AddBindingWithEvents(f => f.BackColor, _info.DipStartVoltage, i => i.BackColor, null, true);
            userShape55.AddBindingWithEvents(f => f.BackColor, _info.DipEndVoltage, i => i.BackColor, null, true);
            userShape66.AddBindingWithEvents(f => f.BackColor, _info.SwellStartVoltage, i => i.BackColor, null, true);
            userShape77.AddBindingWithEvents(f => f.BackColor, _info.SwellEndVoltage, i => i.BackColor, null, true);

            utbRefVoltageValue.AddBindingWithEvents(f => f.BackColor, _info.RefVoltage, i => i.BackColor);
            userTextBoxSplit44.AddBindingWithEvents(f => f.BackColor, _info.DipStartVoltage, i => i.BackColor);
            userTextBoxSplit55.AddBindingWithEvents(f => f.BackColor, _info.DipEndVoltage, i => i.BackColor);
            userTextBoxSplit66.AddBindingWithEvents (f => f.BackColor, _info.SwellStartVoltage, i => i.BackColor);
            userTextBoxSplit77.AddBindingWithEvents(f => f.BackColor, _info.SwellEndVoltage, i => i.BackColor);
        }

        /// <summary>
        /// SequenceEqual is order-sensitive: [a,b] after [a,b] returns false, but [b,a] after [a,b]
        /// returns true and replaces the list.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList) {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// With no argument every last address is targeted. On a retry with a subset, isTransition
        /// becomes true: last [a,b,c] with targets [b] gives Except = [a,c], which is non-empty.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null) {
            lock (_syncObject) {
                List<string> ipTargets = ipAddrApply ?? _lastIPAddress;
                bool isTransition = _lastIPAddress.Except(ipTargets).Any();
                // RunSynchronously executes on the calling thread, so Apply is disabled and the
                // spinner shown before ApplyChanges starts.
                new Task(() => { usApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2300).ApplyChanges(ipTargets, _info,
                    GetLambda, SetLambda, isTransition, (ts, result, isChanged) => {
                        // Button and spinner are restored whatever the outcome; when nothing
                        // changed the callback stops here with no re-read.
                        usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usApply.Enabled = true; usApply.Focus(); userLoading.Visible = false;
                        if (!isChanged) return;
                        if (result.Fail.Count > 0) {
                            // failed has occurred.
                            var formBox = new FormPopupBox {Ctrl = new PanelRetryAlter {BatchResult = result}, StartPosition = FormStartPosition.CenterParent};
                            // Yes retries only the failed addresses by calling ApplyMany again;
                            // any other answer re-reads every last address instead.
                            switch (formBox.ShowDialog()) {
                                case DialogResult.Yes:
                                    ApplyMany(result.Fail);
                                    break;
                                default:
                                    // update the panel with real values.
                                    WatchableHandler.From(AccuraType.A2300).Refresh(
                                        _lastIPAddress, _info, GetLambda, null, true);
                                    break;
                            }

                        } else {
                            // update the panel with real values.
                            WatchableHandler.From(AccuraType.A2300).Refresh(
                                    _lastIPAddress, _info, GetLambda, null, true);
                        }
                    });
            }
        }

        public void RefreshMany() {
            lock (_syncObject) {
                new Task(() => { usReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                // Reads the configuration from every last address into _info; the callback
                // restores the Refresh button and spinner.
                WatchableHandler.From(AccuraType.A2300).Refresh(
                    _lastIPAddress, _info, GetLambda, ts => { usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms"; usReset.Enabled = true; usReset.Focus(); userLoading.Visible = false; }, true);
            }
        }

        public void CompareMany() {
            lock (_syncObject) {
                new Task(() => { ubCompare.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                // The panel title is passed as the last argument of Compare, alongside the targets
                // and reader.
                WatchableHandler.From(AccuraType.A2300).Compare(_lastIPAddress, _info, GetLambda, ts => { usBottom.Text = $@"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms"; ubCompare.Enabled = true; ubCompare.Focus(); userLoading.Visible = false; }, usTop.Text);
            }
        }

        /// <summary>
        /// Acts only on a Measurement update, when exactly one address is assigned and it is among
        /// the updated ones, and only if shared data exists for it; just RefVoltage is copied.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedTypeA2300 sharedDataType) {
            if (!sharedDataType.HasFlag(SharedTypeA2300.Measurement)) return;
            if (_lastIPAddress.Count != 1) return;
            string ip = _lastIPAddress.FirstOrDefault();
            if (!ipAddresses.Contains(ip)) return;
            if (_info == null) return;
            var data = SharedA2300.GetData(ip);
            if (data == null) return;
            _info.RefVoltage.SetValue(data.RefVoltage);
        }

        /// <summary>
        /// The client is cast to A2300Device, so a client of another type throws
        /// InvalidCastException here.
        /// </summary>
        private StuffA2300DipSwellConfig GetLambda(ModbusTcpClient d) {
            var em = (A2300Device)d;
            return em.GetDipSwellConfig();
        }
        private void SetLambda(ModbusTcpClient d, StuffA2300DipSwellConfig r) {
            var em = (A2300Device)d;
            // Both unlocks run before the write; SetDipSwellConfig comes last.
            em.UnlockControl(); em.UnlockSetup();
            em.SetDipSwellConfig(r);
        }

        private void UsApply_Click(object sender, EventArgs e) {
            // Apply needs the warning confirmed and then the password accepted; failing either
            // returns without touching any device.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return; 
            ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e) {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e) {
            CompareMany();
        }

        private void UbClose_Click(object sender, EventArgs e) {
            // Closing works only when the parent is a Panel; otherwise the click does nothing.
            Panel p = Parent as Panel;
            if (p == null) return;
            lock (_syncObject) {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// The reference voltage value and mode boxes overlap by one pixel, so the entered box is
        /// raised to draw its border on top.
        /// </summary>
        private void Utb_Enter(object sender, EventArgs e) {
            Control u = sender as Control;
            u?.BringToFront();
        }
    }
}
