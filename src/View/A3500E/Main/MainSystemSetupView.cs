/*
 * A settings panel for the main system setup of a device group: it binds the name, location,
 * install date, temperature and energy units, summer-time rule and NTP fields of a
 * MainSystemSetupWatch to on-screen controls, then reads, compares or writes those settings across
 * a list of device addresses through WatchableHandler. AssignMany stores the target addresses, and
 * RefreshMany, CompareMany and ApplyMany act on them. Each of those three disables its own button
 * and shows the spinner until the handler's callback restores them. GetLambda and SetLambda are
 * the per-client read and write delegates the handler calls for every address.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using EnumsEx = LanvoNix.Modbus.A3700N.EnumsEx;
using StuffMainSystemSetup = LanvoNix.Modbus.A3500E.Main.StuffMainSystemSetup;
using TamperedModbus = LanvoNix.Modbus.A3500E.TamperedModbus;

namespace LanvoNix.View.A3500E.Main
{
    [ToolboxItem(false)]
    public partial class MainSystemSetupView : UserControl, IPollableAlias, IReporterAlias, IView<StuffMainSystemSetup, MainSystemSetupWatch>
    {
        /// <summary>
        /// Shared by apply, refresh and compare, so the "#n" in the status line counts every
        /// operation of this view, not each kind separately.
        /// </summary>
        int _count;
        /// <summary>
        /// Taken around each device operation and around closing, so they never run inside one
        /// another on different threads.
        /// </summary>
        readonly object _syncObject = new object();
        /// <summary>
        /// Current target addresses; AssignMany replaces the list object instead of editing it in
        /// place.
        /// </summary>
        List<string> _ipList;
        bool _isUserDisposable;
        /// <summary>
        /// The designer starts the close button hidden, so only setting this to true lets the user
        /// close the view.
        /// </summary>
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }
        public AccuraType Alias { get; set; }
        /// <summary>
        /// Bindings are made once, in the constructor, from the instance present then.
        /// </summary>
        public MainSystemSetupWatch Watch { get; set; }
        public event EventHandler<SharedAliasEventArgs> OnReporting;

        public MainSystemSetupView()
        {
            // Controls must exist before the constructor fills and binds them.
            InitializeComponent();
            Watch = new MainSystemSetupWatch();
            _ipList = new List<string>();

            // Runs after Watch is created, because every binding reads a member of Watch.
            InitializeBinding();
        }
        private void InitializeBinding()
        {
            // Each combo box is filled with its enum's values; the formatter passed here matches
            // the one given to most of the ProviderEnum bindings below for the same field.
            cboSummerTimeEnable.InitializeEnums<EnableState>(f => _EnumModbus.ToDisplayString(f), null, StringAlignment.Center);
            cboStartMonth.InitializeEnums<SummerTimeMonth>(StuffMainSystemSetupEx.ToDisplayString, null, StringAlignment.Center);
            cboStartWeek.InitializeEnums<SummerTimeWeek>(StuffMainSystemSetupEx.ToDisplayString, null, StringAlignment.Center);
            cboStartDayOfWeek.InitializeEnums<SummerTimeDayOfWeek>(f => f.ToString(), null, StringAlignment.Center);
            cboEndMonth.InitializeEnums<SummerTimeMonth>(StuffMainSystemSetupEx.ToDisplayString, null, StringAlignment.Center);
            cboEndWeek.InitializeEnums<SummerTimeWeek>(StuffMainSystemSetupEx.ToDisplayString, null, StringAlignment.Center);
            cboEndDayOfWeek.InitializeEnums<SummerTimeDayOfWeek>(f => f.ToString(), null, StringAlignment.Center);
            cboNtpSyncMode.InitializeEnums<NtpSyncMode>(StuffMainSystemSetupEx.ToDisplayString, null, StringAlignment.Center);
            cboTempUnit.InitializeEnums<TempUnit>(EnumsEx.ToDisplayString, null, StringAlignment.Center);
            cboEnergyUnit.InitializeEnums<EnergyUnit>(f => f.ToString(), null, StringAlignment.Center);

            // Text boxes bind Text to the field's Parameter and BackColor to its BackColor; combo
            // boxes bind SelectedValue instead of Text.
            var nonExpressionsTextBox = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false),
            };
            var nonExpressionsComboBox = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false),
            };
            var IPAddress = new ProviderIPAddress();
            var date = new ProviderUserDate();
            var encoding = new ProviderEncoding();
            // Range 0 to 1439 (24*60-1), one value per minute of a day; shared by the summer-time
            // offset and the start and end minute fields.
            var ushortValue = new ProviderUshort(0, 24 * 60 - 1);

            // Arguments are the watched field, the expression pairs, the input control, its label,
            // the heading text of its section and the value provider.
            BizBinding.AddBindings(Watch.Name, nonExpressionsTextBox, utbName, uslName, usTitleDesc.Text, encoding);
            BizBinding.AddBindings(Watch.Location, nonExpressionsTextBox, utbLocation, uslLocation, usTitleDesc.Text, encoding);
            BizBinding.AddBindings(Watch.Install, nonExpressionsTextBox, utbInstall, uslInstall, usTitleDesc.Text, date);
            
            BizBinding.AddBindings(Watch.TemperatureUnit, nonExpressionsComboBox, cboTempUnit, uslTempUnit, usSubLocale.Text, new ProviderEnum<TempUnit>(EnumsEx.ToDisplayString));
            BizBinding.AddBindings(Watch.EnergyUnit, nonExpressionsComboBox, cboEnergyUnit, uslEnergyUnit, usSubLocale.Text, new ProviderEnum<EnergyUnit>(f => f.ToString()));

            BizBinding.AddBindings(Watch.SummerTimeEnable, nonExpressionsComboBox, cboSummerTimeEnable, uslSummerTimeEnable, usSubSummerTime.Text, new ProviderEnum<EnableState>(f =>_EnumModbus.ToDisplayString(f)));
            BizBinding.AddBindings(Watch.SummerTimeOffset, nonExpressionsTextBox, utbSummerTimeOffset, uslSummerTimeOffset, usSubSummerTime.Text, ushortValue);
            BizBinding.AddBindings(Watch.StartMonth, nonExpressionsComboBox, cboStartMonth, uslStartMonth, usSubSummerTime.Text, new ProviderEnum<SummerTimeMonth>(StuffMainSystemSetupEx.ToDisplayString));
            BizBinding.AddBindings(Watch.StartWeek, nonExpressionsComboBox, cboStartWeek, uslStartWeek, usSubSummerTime.Text, new ProviderEnum<SummerTimeWeek>(StuffMainSystemSetupEx.ToDisplayString));
            BizBinding.AddBindings(Watch.StartDayOfWeek, nonExpressionsComboBox, cboStartDayOfWeek, uslStartDayOfWeek, usSubSummerTime.Text, new ProviderEnum<SummerTimeDayOfWeek>());
            BizBinding.AddBindings(Watch.StartMinuteOfDay, nonExpressionsTextBox, utbStartMinuteOfDay, uslStartMinuteOfDay, usSubSummerTime.Text, ushortValue);
            BizBinding.AddBindings(Watch.EndMonth, nonExpressionsComboBox, cboEndMonth, uslEndMonth, usSubSummerTime.Text, new ProviderEnum<SummerTimeMonth>(StuffMainSystemSetupEx.ToDisplayString));
            BizBinding.AddBindings(Watch.EndWeek, nonExpressionsComboBox, cboEndWeek, uslEndWeek, usSubSummerTime.Text, new ProviderEnum<SummerTimeWeek>(StuffMainSystemSetupEx.ToDisplayString));
            BizBinding.AddBindings(Watch.EndDayOfWeek, nonExpressionsComboBox, cboEndDayOfWeek, uslEndDayOfWeek, usSubSummerTime.Text, new ProviderEnum<SummerTimeDayOfWeek>(f => f.ToString()));
            BizBinding.AddBindings(Watch.EndMinuteOfDay, nonExpressionsTextBox, utbEndMinuteOfDay, uslEndMinuteOfDay, usSubSummerTime.Text, ushortValue);
            
            BizBinding.AddBindings(Watch.NtpServer, nonExpressionsTextBox, utbNtpServer, uslNtpServer, usSubNtp.Text, IPAddress);
            BizBinding.AddBindings(Watch.NtpSyncMode, nonExpressionsComboBox, cboNtpSyncMode, uslNtpSyncMode, usSubNtp.Text, new ProviderEnum<NtpSyncMode>(StuffMainSystemSetupEx.ToDisplayString));
            // The sync period is limited to 60–999 (seconds, per its label) and the max drift to
            // 1–1000.
            BizBinding.AddBindings(Watch.NtpSyncPeriod, nonExpressionsTextBox, utbNtpSyncPeriod, uslNtpSyncPeriod, usSubNtp.Text, new ProviderUshort(60, 999, 10 * 60));
            BizBinding.AddBindings(Watch.NtpSyncMaxDrift, nonExpressionsTextBox, utbNtpSyncMaxDrift, uslNtpSyncMaxDrift, usSubNtp.Text, new ProviderUshort(1, 1000, 1));
        }

        /// <summary>
        /// Returns false when addressList equals the stored list element by element and in order;
        /// otherwise it stores a copy and returns true, since the assignment result is never null.
        /// For example, ["a","b"] against ["b","a"] counts as a change.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            return Enumerable.SequenceEqual(addressList, _ipList)
                ? false 
                : (_ipList = new List<string>(addressList)) != null;
        }
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Captured once so the callback, the refresh and any retry all use the same Watch
            // instance.
            var watch = Watch;
            // With no argument every assigned address is written; a retry passes only the failed
            // ones.
            var ips = ipAddrApply ?? _ipList;
            // True when some assigned address is missing from ips. For example, with _ipList
            // ["a","b","c"] and a retry on ["b"], isAdd is true; a full apply gives false.
            var isAdd = _ipList.Except(ips).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs the body on the calling thread, so the button is disabled
                // and the spinner shown before the handler starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(Alias, 0).ApplyChangesSmart(ips, watch, GetLambda, SetLambda, isAdd,
                (ts, result, isChanged) =>
                {
                    // _count is pre-incremented, so the first operation shows #1; the elapsed time
                    // is printed in whole milliseconds.
                    usBottom.Text = string.Format(@"Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;

                    // When nothing was changed, only the buttons and status line are restored,
                    // with no refresh or reporting.
                    if (!isChanged) return;
                    if (result.Fail.Count > 0)
                    {
                        var formPopup = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        // Yes retries only the failed addresses and returns at once, so refreshing
                        // and reporting are left to the retry's own callback.
                        if (formPopup.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                            return;
                        }

                        // Declining the retry still re-reads all target addresses and reports the
                        // successful ones.
                        WatchableHandler.From(Alias, 0).Refresh(ips, watch, GetLambda);

                        // Two categories are raised, each carrying the list of addresses that
                        // succeeded.
                        OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainTemperatureUnit, result.Successful));
                        OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainTimeOffset, result.Successful));
                        return;
                    }

                    // Path for an apply with no failures: re-read every address into Watch, then
                    // report.
                    WatchableHandler.From(Alias, 0).Refresh(ips, watch, GetLambda);

                    OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainTemperatureUnit, result.Successful));
                    OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainTimeOffset, result.Successful));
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
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Reads every assigned address into Watch; the callback only restores the UI and
                // status line.
                WatchableHandler.From(Alias, 0).Refresh(_ipList, Watch, GetLambda,
                ts =>
                {
                    usBottom.Text = string.Format(@"Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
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

                // The panel title is passed along with the addresses and read delegate.
                WatchableHandler.From(Alias, 0).Compare(_ipList, Watch, GetLambda,
                ts =>
                {
                    usBottom.Text = string.Format(@"Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }
        private StuffMainSystemSetup GetLambda(ModbusTcpClient d)
        {
            // A new client wrapper is built for every call, tied to the current Alias.
            A3500EMain ifc = new TamperedModbus(Alias, d);
            return ifc.GetMainSystemSetup();
        }
        private void SetLambda(ModbusTcpClient d, StuffMainSystemSetup r, List<SectionType> filter)
        {
            A3500EMain ifc = new TamperedModbus(Alias, d);
            // Both unlock calls come before the write, in this order, on the same wrapper.
            ifc.UnlockControl();
            ifc.UnlockSetup();

            // filter limits which sections of r are written to the device.
            ifc.SetMainSystemSetup(r, filter);
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes to the warning, or a password check other than OK, returns
            // before anything is written.
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;

            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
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
            // Closing only works when the parent is a Panel; with any other parent the click does
            // nothing.
            var parent = Parent as Panel;
            if (parent == null) return;
            // Uses the same lock as the device operations, so removing and disposing the view
            // cannot overlap with starting one of them.
            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }
    }
}
