/*
 * Shows two side-by-side groups of read-only device details, filled from the LCG1st and LCG2nd
 * parts of one main-info record read per address. OnLoad binds each text box and label to one of
 * two watch objects. A poller first calls AssignMany to store the target addresses, then
 * RefreshMany or CompareMany to read every stored address through the A2700 handler. Refresh
 * pushes the results into the watch objects so the bound boxes update. Compare instead builds
 * name/value rows per address for the handler to compare. Both operations share _syncObject and
 * one run counter, which is shown in the footer label.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Main.Info
{
    [ToolboxItem(false)]
    public partial class MainInfoViewLCG : UserControl, IPollable
    {
        /// <summary>
        /// It's for lock/synchronize
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Watchable object(for binding)
        /// </summary>
        private readonly MainInfoWatchLCG _watchLCG1 = new MainInfoWatchLCG();

        /// <summary>
        /// Watchable object(for binding)
        /// </summary>
        private readonly MainInfoWatchLCG _watchLCG2 = new MainInfoWatchLCG();

        /// <summary>
        /// Refresh/compare count
        /// </summary>
        private int _count;

        /// <summary>
        /// Last address list
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Flag for removable
        /// </summary>
        private bool _isUserDisposable = false;

        /// <summary>
        /// The close button starts hidden in the designer, so it only appears after this is set to
        /// true, and hides again when set to false.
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

        public MainInfoViewLCG()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bindings are made here rather than in the constructor, so every designer control already
        /// exists. They are added before base.OnLoad, which raises Load, so Load subscribers see a
        /// fully bound control.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Value provider
            var twoOne = new ProviderViaFormat("{0:0\\.0\\.000}", null);
            // The twoOne format above escapes both dots, so they print as literal characters
            // rather than as a decimal point. With an integer, 10203 renders as 1.0.203 and 1203
            // as 0.1.203.
            var light = new ProviderUshort(0, 0xFFFF);

            // Group1
            BizBinding.AddBindings(userTextBox1, _watchLCG1.OperationState, _Constants.ExprUtb, Provider.From<OperationStateLCG>());
            // The serial number gets no value provider, unlike the other fields, and is shown as
            // the watch object delivers it.
            BizBinding.AddBindings(userTextBox3, _watchLCG1.SerialNumber, _Constants.ExprUtb);
            BizBinding.AddBindings(userTextBox4, _watchLCG1.OperationRole, _Constants.ExprUtb, Provider.From<OperationRoleLCG>(f => f.ToDisplayString()));
            BizBinding.AddBindings(userTextBox5, _watchLCG1.A2750LCConnectionStatePort12, _Constants.ExprUtb, Provider.From<RingStateLCG>(f => f.ToDisplayString()));
            BizBinding.AddBindings(userTextBox6, _watchLCG1.A2750LCConnectionStatePort34, _Constants.ExprUtb, Provider.From<RingStateLCG>(f => f.ToDisplayString()));
            BizBinding.AddBindings(userTextBox7, _watchLCG1.FirmwareVersion, _Constants.ExprUtb, twoOne);
            BizBinding.AddBindings(userTextBox8, _watchLCG1.BootloaderVersion, _Constants.ExprUtb, twoOne);
            BizBinding.AddBindings(userTextBox9, _watchLCG1.HwRevisionNumber, _Constants.ExprUtb, light);
            BizBinding.AddBindings(userTextBox10, _watchLCG1.PcbVersion, _Constants.ExprUtb, twoOne);

            // Each label is bound to the same watch property as its text box, with a null provider
            // and its own group's title; the group 2 labels below pass usTitleLCG2.Text instead.
            BizBinding.AddBindings(userShape1, _watchLCG1.OperationState, _Constants.ExprLabel, null, true, usTitleLCG1.Text);
            BizBinding.AddBindings(userShape3, _watchLCG1.SerialNumber, _Constants.ExprLabel, null, true, usTitleLCG1.Text);
            BizBinding.AddBindings(userShape4, _watchLCG1.OperationRole, _Constants.ExprLabel, null, true, usTitleLCG1.Text);
            BizBinding.AddBindings(userShape5, _watchLCG1.A2750LCConnectionStatePort12, _Constants.ExprLabel, null, true, usTitleLCG1.Text);
            BizBinding.AddBindings(userShape6, _watchLCG1.A2750LCConnectionStatePort34, _Constants.ExprLabel, null, true, usTitleLCG1.Text);
            BizBinding.AddBindings(userShape7, _watchLCG1.FirmwareVersion, _Constants.ExprLabel, null, true, usTitleLCG1.Text);
            BizBinding.AddBindings(userShape8, _watchLCG1.BootloaderVersion, _Constants.ExprLabel, null, true, usTitleLCG1.Text);
            BizBinding.AddBindings(userShape9, _watchLCG1.HwRevisionNumber, _Constants.ExprLabel, null, true, usTitleLCG1.Text);
            BizBinding.AddBindings(userShape10, _watchLCG1.PcbVersion, _Constants.ExprLabel, null, true, usTitleLCG1.Text);

            // Group2
            BizBinding.AddBindings(userTextBox11, _watchLCG2.OperationState, _Constants.ExprUtb, Provider.From<OperationStateLCG>());
            BizBinding.AddBindings(userTextBox13, _watchLCG2.SerialNumber, _Constants.ExprUtb);
            BizBinding.AddBindings(userTextBox14, _watchLCG2.OperationRole, _Constants.ExprUtb, Provider.From<OperationRoleLCG>(f => f.ToDisplayString()));
            BizBinding.AddBindings(userTextBox15, _watchLCG2.A2750LCConnectionStatePort12, _Constants.ExprUtb, Provider.From<RingStateLCG>(f => f.ToDisplayString()));
            BizBinding.AddBindings(userTextBox16, _watchLCG2.A2750LCConnectionStatePort34, _Constants.ExprUtb, Provider.From<RingStateLCG>(f => f.ToDisplayString()));
            BizBinding.AddBindings(userTextBox17, _watchLCG2.FirmwareVersion, _Constants.ExprUtb, twoOne);
            BizBinding.AddBindings(userTextBox18, _watchLCG2.BootloaderVersion, _Constants.ExprUtb, twoOne);
            BizBinding.AddBindings(userTextBox19, _watchLCG2.HwRevisionNumber, _Constants.ExprUtb, light);
            BizBinding.AddBindings(userTextBox20, _watchLCG2.PcbVersion, _Constants.ExprUtb, twoOne);

            BizBinding.AddBindings(userShape11, _watchLCG2.OperationState, _Constants.ExprLabel, null, true, usTitleLCG2.Text);
            BizBinding.AddBindings(userShape13, _watchLCG2.SerialNumber, _Constants.ExprLabel, null, true, usTitleLCG2.Text);
            BizBinding.AddBindings(userShape14, _watchLCG2.OperationRole, _Constants.ExprLabel, null, true, usTitleLCG2.Text);
            BizBinding.AddBindings(userShape15, _watchLCG2.A2750LCConnectionStatePort12, _Constants.ExprLabel, null, true, usTitleLCG2.Text);
            BizBinding.AddBindings(userShape16, _watchLCG2.A2750LCConnectionStatePort34, _Constants.ExprLabel, null, true, usTitleLCG2.Text);
            BizBinding.AddBindings(userShape17, _watchLCG2.FirmwareVersion, _Constants.ExprLabel, null, true, usTitleLCG2.Text);
            BizBinding.AddBindings(userShape18, _watchLCG2.BootloaderVersion, _Constants.ExprLabel, null, true, usTitleLCG2.Text);
            BizBinding.AddBindings(userShape19, _watchLCG2.HwRevisionNumber, _Constants.ExprLabel, null, true, usTitleLCG2.Text);
            BizBinding.AddBindings(userShape20, _watchLCG2.PcbVersion, _Constants.ExprLabel, null, true, usTitleLCG2.Text);

            // fColor equals the ForeColor the designer gives the text boxes, so the IsValid
            // bindings below switch between the normal colour and _Constants.ColorDisabled. The
            // operation-state boxes 1 and 11 get no such binding and keep their designer colour.
            var fColor = Color.FromArgb(98, 107, 122);
            var dColor = _Constants.ColorDisabled;

            // For change fore color for getter-only control.
            var bpc = new ProviderBooleanColor(fColor, dColor);

            BizBinding.AddBindings(userTextBox3, _watchLCG1.IsValid, _Constants.ExprForeColor, bpc);
            BizBinding.AddBindings(userTextBox4, _watchLCG1.IsValid, _Constants.ExprForeColor, bpc);
            BizBinding.AddBindings(userTextBox5, _watchLCG1.IsValid, _Constants.ExprForeColor, bpc);
            BizBinding.AddBindings(userTextBox6, _watchLCG1.IsValid, _Constants.ExprForeColor, bpc);
            BizBinding.AddBindings(userTextBox7, _watchLCG1.IsValid, _Constants.ExprForeColor, bpc);
            BizBinding.AddBindings(userTextBox8, _watchLCG1.IsValid, _Constants.ExprForeColor, bpc);
            BizBinding.AddBindings(userTextBox9, _watchLCG1.IsValid, _Constants.ExprForeColor, bpc);
            BizBinding.AddBindings(userTextBox10, _watchLCG1.IsValid, _Constants.ExprForeColor, bpc);

            BizBinding.AddBindings(userTextBox13, _watchLCG2.IsValid, _Constants.ExprForeColor, bpc);
            BizBinding.AddBindings(userTextBox14, _watchLCG2.IsValid, _Constants.ExprForeColor, bpc);
            BizBinding.AddBindings(userTextBox15, _watchLCG2.IsValid, _Constants.ExprForeColor, bpc);
            BizBinding.AddBindings(userTextBox16, _watchLCG2.IsValid, _Constants.ExprForeColor, bpc);
            BizBinding.AddBindings(userTextBox17, _watchLCG2.IsValid, _Constants.ExprForeColor, bpc);
            BizBinding.AddBindings(userTextBox18, _watchLCG2.IsValid, _Constants.ExprForeColor, bpc);
            BizBinding.AddBindings(userTextBox19, _watchLCG2.IsValid, _Constants.ExprForeColor, bpc);
            BizBinding.AddBindings(userTextBox20, _watchLCG2.IsValid, _Constants.ExprForeColor, bpc);

            base.OnLoad(e);
        }

        /// <summary>
        /// For IPollable
        /// </summary>
        /// <param name="singleAddress"></param>
        /// <param name="addressList"></param>
        /// <returns></returns>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // SequenceEqual is order-sensitive, so the same addresses in another order count as a
            // change. Because the stored list starts empty, an empty first list returns false. A
            // null list throws ArgumentNullException.
            if (addressList.SequenceEqual(_lastIPAddress)) return false;

            // A copy is stored, so later changes the caller makes to its own list do not alter the
            // addresses used by Refresh and Compare.
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// For IPollable
        /// </summary>
        /// <param name="ipAddrApply"></param>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// For IPollable
        /// </summary>
        public void RefreshMany()
        {
            // RunSynchronously executes the small task before the method goes on. The Refresh
            // button is therefore disabled and the spinner shown before the read starts, and the
            // button stays disabled until the callback re-enables it.
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                var handler = WatchableHandler.From(DaldadexType.A2700);
                // GetLambda reads each address, and the callback receives the elapsed time and the
                // results. A null result clears both watch objects; otherwise each one gets its
                // own half of every record.
                handler.Refresh<StuffMainInfoTotal>(_lastIPAddress, GetLambda,
                    (ts, w) =>
                    {
                        if (w == null)
                        {
                            _watchLCG1.ResetChanges();
                            _watchLCG2.ResetChanges();
                        }
                        else
                        {
                            _watchLCG1.SetData(w.Select(f => f.LCG1st));
                            _watchLCG2.SetData(w.Select(f => f.LCG2nd));
                        }

                        // The counter is shared with CompareMany and incremented before display,
                        // so the first run of either shows #1. The elapsed time is rounded to
                        // whole milliseconds, for example "Refresh | #3 | 14:05:09 | 120 ms" for
                        // 119.6 ms.
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    }, true);
            }
        }

        /// <summary>
        /// For IPollable
        /// </summary>
        public void CompareMany()
        {
            // Follows the same pattern as RefreshMany, but disables the Compare button and passes
            // the view title to the handler as its last argument.
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                var handler = WatchableHandler.From(DaldadexType.A2700);
                handler.Compare(_lastIPAddress, GetNameValueLambda,
                    ts =>
                    {
                        usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        /// <summary>
        /// The client is cast to A2700Main, so any other client type passed in throws
        /// InvalidCastException.
        /// </summary>
        private StuffMainInfoTotal GetLambda(ModbusTcpClient d)
        {
            var unit = (A2700Main)d;
            return unit.GetMainInfoWhole();
        }

        private List<XNameValueCore> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            var unit = (A2700Main)d;
            // Each comparison reads the device again rather than using the data already held by
            // the watch objects. Those objects only supply the row names.
            var information = unit.GetMainInfoWhole();

            var list = new List<XNameValueCore>();

            // Each half is wrapped in a one-element array and turned into name/value rows, using
            // the providers and a dash separator. LCG1 rows come first in the combined list.
            var lcg1 = _watchLCG1.GetNameValues(new[] {information.LCG1st}, providers, " ― ");
            var lcg2 = _watchLCG2.GetNameValues(new[] {information.LCG2nd}, providers, " ― ");

            list.AddRange(lcg1);
            list.AddRange(lcg2);

            var ip = d.IpEndpoint.Address.ToString();

            // Every row is stamped with the endpoint address, so each row carries the address it
            // was read from.
            foreach (var item in list) item.Address = ip;
            return list;
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The view only removes itself when it sits directly inside a Panel; under any other
            // parent the click does nothing.
            var p = (Parent as Panel);
            if (p == null) return;

            // The same lock is held while a refresh or compare is being started, so removal and
            // disposal cannot run during that start-up step. Removal happens before Dispose.
            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }
    }
}
