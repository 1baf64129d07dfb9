/*
 * A read-only panel of device system information, one text box per field, each bound on load to a
 * property of a shared watch object. The list of device addresses is set through AssignMany. A
 * refresh or compare first disables its button and shows the spinner, then passes that address
 * list, the watch and GetLambda to the RTU handler. The handler's completion callback writes a
 * status line, re-enables the button and hides the spinner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3000F;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3000F
{
    [ToolboxItem(false)]
    public partial class MainInfoView : UserControl, IPollableRtu
    {
        /// <summary>
        /// Backs IsUserDisposable; the close button starts hidden and is shown only while this is
        /// true.
        /// </summary>
        private bool _isUserDisposable;

        /// <summary>
        /// Shared by the refresh and compare callbacks, so the status number counts both kinds of
        /// run together.
        /// </summary>
        private int _count;

        public DaldadexType Alias { get; set; }

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        private readonly object _syncObject = new object();
        private readonly MainInfoWatch _watch = new MainInfoWatch();
        /// <summary>
        /// Replaced rather than edited by AssignMany, so a caller changing its own list later does
        /// not change what gets polled.
        /// </summary>
        private List<string> _addrList = new List<string>(); 

        public MainInfoView()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Each field binds its Text to the item's Parameter and its BackColor to the item's
            // BackColor.
            var list = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false),
            };
            var viaUshort = new ProviderUshort();
            // The escaped dots are literal, so an integer 12345 is shown as "1.2.345", and 1000 is
            // padded to "0.1.000".
            var viaReadVersion = new ProviderViaFormat("{0:0\\.0\\.000}", null);

            BizBinding.AddBindings(_watch.ProductID, list, utbMProductName, uslMProductName);
            BizBinding.AddBindings(_watch.SerialNumber, list, utbMSerialNumber, uslMSerialNumber);
            BizBinding.AddBindings(_watch.VendorName, list, utbMManufacture, uslMManufacutre);
            BizBinding.AddBindings(_watch.BootloaderVersion, list, utbMBoot, uslMBoot, null, viaReadVersion);
            BizBinding.AddBindings(_watch.FirmwareVersion, list, utbMFirmware, uslMFirmware, null, viaReadVersion);
            BizBinding.AddBindings(_watch.HardwareVersion, list, utbMHardware, uslMHardware, null, viaReadVersion);
            BizBinding.AddBindings(_watch.PcbVersion, list, utbMPcb, uslMPcbVersion, null, viaReadVersion);
            BizBinding.AddBindings(_watch.MapVersion, list, utbMMap, uslMMap, null, viaReadVersion);
            BizBinding.AddBindings(_watch.CtType, list, utbMCtType, uslMCtType);

            base.OnLoad(e);
        }

        /// <summary>
        /// Returns false and keeps the current list when the new one has the same addresses in the
        /// same order; otherwise stores a copy and returns true.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (_addrList.SequenceEqual(deviceAddresses))
                return false;
            _addrList = new List<string>(deviceAddresses);
            return true;
        }

        public void AssignMany(List<string> deviceAddresses)
        {
            _addrList = new List<string>(deviceAddresses);
        }

        public void ApplyMany(List<string> ipAddrApply = null) { }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // Runs the button and spinner changes inline, before the handler call below.
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().Refresh<StuffMainInfo>(_addrList, _watch, GetLambda, ts =>
                {
                    // For example "Refresh | #3 | … | 120 ms"; the elapsed time is rounded to
                    // whole milliseconds.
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

                WatchableHandlerRtu.Create().Compare<StuffMainInfo>(_addrList, _watch, GetLambda, ts =>
                {
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// Called by the handler for each client: wraps it in an A3000FDevice and reads that
        /// device's system info.
        /// </summary>
        private StuffMainInfo GetLambda(ModbusRtuClient d)
        {
            var xDevice = new A3000FDevice(d);
            return xDevice.GetSystemInfo();
        }

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        private void UbCompare_Click(object sender, EventArgs e) => CompareMany();

        private void UbClose_Click(object sender, EventArgs e)
        {
            var panel = Parent as Panel;
            // Only a control hosted directly in a Panel can close itself; under any other parent
            // the click does nothing.
            if (panel == null)
                return;

            lock (_syncObject)
            {
                // Detached from the panel before Dispose, under the same lock that refresh and
                // compare take.
                panel.Controls.Remove(this);
                Dispose();
            }
        }
    }
}
