/*
 * Displays read-only identification and version fields for one device alias, filled by reading
 * main info over Modbus TCP. OnLoad binds each item of the MainInfoWatch to its text box, label
 * and group title, then Transform sizes the control. AssignMany stores the address list that
 * RefreshMany and CompareMany later hand to WatchableHandler, along with GetLambda or
 * GetNameValueLambda to read each client. Until AssignMany has stored a non-empty list, both
 * operations run against an empty list. The lock on _syncObject is held while a refresh or compare
 * is started and while the close button removes and disposes the control.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Main
{
    [ToolboxItem(false)]
    public partial class MainInfoView : UserControl, IPollableAlias, IPollable, ITransform
    {
        #region Field
        private readonly object _syncObject = new object();
        private readonly MainInfoWatch _watch = new MainInfoWatch();

        /// <summary>
        /// Shared by refresh and compare, so the number in the status line counts both kinds of run
        /// together.
        /// </summary>
        private int _count;
        /// <summary>
        /// Starts empty, so a first AssignMany with an empty list returns false and stores nothing.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Fixed after InitializeComponent: 379 total height minus the lowest panel bottom (233 +
        /// 88 = 321) gives 58.
        /// </summary>
        private readonly int _marginBottom;
        private bool _isUserDisposable;

        /// <summary>
        /// Dispose 가능 여부
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                // Also shows or hides the close button, which the designer leaves hidden.
                ubClose.Visible = value;
            }
        }

        public DaldadexType Alias { get; set; }
        #endregion

        #region Initialization

        public MainInfoView()
        {
            InitializeComponent();

            _marginBottom = Height - Controls.OfType<UserGroupPanel>().Max(f => f.Bottom);
        }

        #endregion

        #region Overridden
        protected override void OnLoad(EventArgs e)
        {
            // Both pairs go to every binding: Text comes from the item's Parameter through the
            // provider, and BackColor from the item's BackColor.
            var nonNegativeToBool = new List<ExpressionPair<UserTextBox>> {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, isConvertible: true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor)
            };

            var providerUshort = new ProviderUshort();
            // The escaped dots are literal, so a value of 12345 formatted this way reads
            // "1.2.345"; the leftmost placeholder takes any extra digits.
            var providerFormat = new ProviderViaFormat("{0:0\\.0\\.000}");
            var providerMacAddress = new ProviderMacAddress();

            // The version fields use the dotted format and the numeric fields use providerUshort,
            // while serial number, application version and hardware revision get no provider. The
            // fourth argument names the group the field sits in.
            _watch.SerialNumber.AddBindings(nonNegativeToBool, utbMSerialNumber, uslMSerialNumber, usTitleM.Text);
            _watch.EthernetMacAddress.AddBindings(nonNegativeToBool, utbMMacAddress, uslMMacAddress, usTitleM.Text, providerMacAddress);
            _watch.ApplicationVersion.AddBindings(nonNegativeToBool, utbMApp, uslMApp, usTitleM.Text);
            _watch.KernelVersion.AddBindings(nonNegativeToBool, utbMKernel, uslMKernel, usTitleM.Text, providerFormat);
            _watch.BootloaderVersion.AddBindings(nonNegativeToBool, utbMBoot, uslMBoot, usTitleM.Text, providerFormat);
            _watch.TotalHardwareRevision.AddBindings(nonNegativeToBool, utbMHardware, uslMHardware, usTitleM.Text);
            _watch.PcbVersion.AddBindings(nonNegativeToBool, utbMPcbVersion, uslMPcbVersion, usTitleM.Text, providerUshort);
            _watch.PowerBoardType.AddBindings(nonNegativeToBool, utbMPowerBoard, uslMPowerBoard, usTitleM.Text, providerUshort);
            _watch.McuFirmwareVersion.AddBindings(nonNegativeToBool, utbMcuFirmware, uslMcuFw, usTitleM.Text, providerFormat);
            _watch.McuBootloaderVersion.AddBindings(nonNegativeToBool, utbMcuBoot, uslMcuBoot, usTitleM.Text, providerFormat);
            _watch.RatedCurrent.AddBindings(nonNegativeToBool, utbRatedCurrent, uslRatedCurrent, usTitleM.Text, providerUshort);
            _watch.ApplicationPatch.AddBindings(nonNegativeToBool, utbMAppPatch, uslMAppPatch, usTitleMInner.Text, providerUshort);
            _watch.McuFirmwarePatch.AddBindings(nonNegativeToBool, utbMcuFwPatch, uslMcuFwPatch, usTitleMInner.Text, providerUshort);
            _watch.McuBootloaderPatch.AddBindings(nonNegativeToBool, utbMcuBootPatch, uslMcuBootPatch, usTitleMInner.Text, providerUshort);

            // Runs after the bindings so the patch items are switched on or off before the first
            // display.
            Transform();

            base.OnLoad(e);
        }
        #endregion

        #region IPolling 유일 함수
        /// <summary>
        /// addressList 와 _lastIPAddress 가 다르면 true
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // SequenceEqual is order-sensitive, so the same addresses in another order count as a
            // change; a null addressList throws.
            var isEquals = addressList.SequenceEqual(_lastIPAddress);
            if (isEquals)
            {
                return false;
            }

            // Copied so that later edits to the caller's list do not change the stored addresses.
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

   
        /// <summary>
        /// Does nothing; this view has no values to write.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null) { }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // RunSynchronously waits for the body, so the button is disabled and the spinner
                // shown before the handler starts.
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                WatchableHandler
                    .From(Alias, 0)
                    .Refresh(_lastIPAddress, GetLambda,
                    (ts, w) =>
                    {
                        // A null result clears the watch's change state instead of loading data.
                        if (w == null)

                            _watch.ResetChanges();

                        else

                            _watch.SetData(w);

                        // A 120.4 ms run prints "120 ms", because f0 rounds to whole milliseconds.
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubReset.Enabled = true;
                        userLoading.Visible = false;
                    },
                    true);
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
                })
                .RunSynchronously();

                WatchableHandler
                    .From(Alias, 0)
                    .Compare(_lastIPAddress, GetNameValueLambda,
                    (ts) =>
                    {
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        // Re-enables only the Compare button, matching what CompareMany disabled.
                        ubCompare.Enabled = true;
                        userLoading.Visible = false;
                    }, // Task 완료됨
                    usTop.Text);
            }
        }
        #endregion

        #region Private
        public void Transform()
        {
            int height;
            // Only the Developer level shows, enables and activates the patch group.
            bool isDeveloper = UserAuthority.Level == AuthorityLevel.Developer;

            usTitleMInner.Enabled = usTitleMInner.Visible = isDeveloper;
            _watch.EnablePatch(isDeveloper);

            if (isDeveloper)
            {
                // With the designer sizes, developers get 321 + 58 = 379 and everyone else gets
                // 223 + 58 = 281.
                height = usTitleMInner.Bottom + _marginBottom;
            }
            else
            {
                height = usTitleM.Bottom + _marginBottom;
            }
            Height = height;
        }

        /// <summary>
        /// Wraps the client in a TamperedModbus for this alias and reads one main-info record from
        /// it.
        /// </summary>
        private StuffMainInfo GetLambda(ModbusTcpClient d)
        {
            A3700NMain main = new TamperedModbus(Alias, d);
            return main.GetMainInfo();
        }

        private List<XNameValueCore> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            A3700NMain main = new TamperedModbus(Alias, d);
            var data = main.GetMainInfo();

            // Wraps the single record in an array and joins values with " ― ".
            List<XNameValueCore> list = _watch.GetNameValuesAlter(new[] { data }, providers, " ― ").ToList();

            // Tags every row with the client's IP so rows from several devices can be told apart.
            string ip = d.IpEndpoint.Address.ToString();
            foreach (var el in list)
                el.Address = ip;

            return list;
        }
        #endregion

        #region EventHandler
        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        private void UbCompare_Click(object sender, EventArgs e) => CompareMany();

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing only works when the control sits directly in a Panel; any other parent makes
            // the click do nothing.
            Panel form = Parent as Panel;
            if (form == null)
                return;

            lock (_syncObject)
            {
                form.Controls.Remove(this);
                Dispose();
            }
        }
        #endregion
    }
}
