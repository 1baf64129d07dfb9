/*
 * Edits the event-detection settings of one or more devices: three voltage-connection switches
 * plus an over-temperature switch with threshold, hysteresis and delay. The constructor binds each
 * control to a field of Watch, AssignMany sets the address list, and the Apply, Refresh and
 * Compare buttons pass that list, Watch and the GetLambda/SetLambda Modbus callbacks to
 * WatchableHandler for the current Alias. The temperature unit shared by all listed addresses sets
 * the threshold and hysteresis ranges and the label text; when there is no single unit those two
 * boxes are disabled and cleared. Each operation and closing runs under _syncObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Presentation;
using LanvoNix.Util;
using TamperedModbus = LanvoNix.Modbus.A3500E.TamperedModbus;

namespace LanvoNix.View.A3500E.Main
{
    [ToolboxItem(false)]
    public partial class MainEventSetupView : UserControl, IPollableAlias, IReporteeAlias, IView<StuffMainEventSetup, MainEventSetupWatch>
    {
        /// <summary>
        /// Running count of finished apply, refresh and compare operations, raised by each
        /// completion callback and shown in the status line.
        /// </summary>
        private int _count;
        private readonly object _syncObject = new object();
        /// <summary>
        /// Current target addresses; AssignMany swaps in a copy, so later changes to the caller's
        /// list do not reach it.
        /// </summary>
        private List<string> _ipList;
        private List<ExpressionPair<UserTextBox>> _listExprUtb;   
        /// <summary>
        /// Null when no address has shared data or the addresses disagree on the unit; otherwise
        /// the one unit they share.
        /// </summary>
        private Nullable<TempUnit> _tempUnit = TempUnit.Celsius;
        private bool _isUserDisposable;

        /// <summary>
        /// Watch must exist before InitializeBinding, because the bindings take its fields, and
        /// InitializeComponent must run first so the controls exist.
        /// </summary>
        public MainEventSetupView()
        {
            Watch = new MainEventSetupWatch();
            _ipList = new List<string>();

            InitializeComponent();
            InitializeBinding();
        }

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

        public AccuraType Alias { get; set; }

        public MainEventSetupWatch Watch { get; set; }
        
        /// <summary>
        /// Fills each combo with EnableState values, then binds each control's value and back color
        /// to its Watch field, passing the field's label and its group title text along.
        /// </summary>
        private void InitializeBinding()
        {
            cboFuseFailDetection.InitializeEnums<EnableState>(f => _EnumModbus.ToDisplayString(f));
            cboPhaseOpenDetection.InitializeEnums<EnableState>(f => _EnumModbus.ToDisplayString(f));
            cboBlackoutDetection.InitializeEnums<EnableState>(f => _EnumModbus.ToDisplayString(f));
            cboOverTemperatureDetection.InitializeEnums<EnableState>(f => _EnumModbus.ToDisplayString(f));

            List<ExpressionPair<ComboBox>> listExprCbo = new List<ExpressionPair<ComboBox>>()
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor)
            };

            // Text boxes bind their Text where combos bind SelectedValue; both pairs also carry
            // BackColor.
            _listExprUtb = new List<ExpressionPair<UserTextBox>>()
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor)
            };

            var providerEnum = new ProviderEnum<EnableState>(f => _EnumModbus.ToDisplayString(f));
            BizBinding.AddBindings<ComboBox>(Watch.FuseFailDetection, listExprCbo, cboFuseFailDetection, uslFuseFailDetection, usTitleVoltageConnection.Text, providerEnum);
            BizBinding.AddBindings<ComboBox>(Watch.PhaseOpenDetection, listExprCbo, cboPhaseOpenDetection, uslPhaseOpenDetection, usTitleVoltageConnection.Text, providerEnum);
            BizBinding.AddBindings<ComboBox>(Watch.BlackoutDetection, listExprCbo, cboBlackoutDetection, uslBlackoutDetection, usTitleVoltageConnection.Text, providerEnum);
            BizBinding.AddBindings<ComboBox>(Watch.OverTemperatureDetection, listExprCbo, cboOverTemperatureDetection, uslOverTemperatureDetection, usTitleOverTemperature.Text, providerEnum);
            BizBinding.AddBindings<UserTextBox>(Watch.OverTemperatureThreshold, _listExprUtb, utbOverTemperatureThreshold, uslThreshold, usTitleOverTemperature.Text);
            BizBinding.AddBindings<UserTextBox>(Watch.OverTemperatureHysteresis, _listExprUtb, utbOverTemperatureHysteresis, uslHysteresis, usTitleOverTemperature.Text);
            BizBinding.AddBindings<UserTextBox>(Watch.OverTemperatureDelay, _listExprUtb, utbOverTemperatureDelay, uslDelay, usTitleOverTemperature.Text);
        }

        /// <summary>
        /// Returns false and changes nothing when the new list holds the same addresses in the same
        /// order; ["a","b"] against ["b","a"] counts as new and is copied, and the temperature unit
        /// is then worked out again.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipList.SequenceEqual(addressList)) return false;
            _ipList = new List<string>(addressList);

            UpdateTempUint(Alias, _ipList);
            return true;
        }

        /// <summary>
        /// With no argument every assigned address is written. isDiff is true only when some
        /// assigned address is missing from the target list, as when the retry below passes only
        /// the failed addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var watch = Watch;
            var temp = ipAddrApply ?? _ipList;
            bool isDiff = _ipList.Except(temp).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs this on the calling thread, so the Apply button is
                // disabled and the spinner is shown before the handler starts.
                new Task(() =>
                         {
                             usApply.Enabled = false;
                             userLoading.Visible = true;
                         }).RunSynchronously();

                WatchableHandler.From(Alias).ApplyChangesSmart(
                    temp,
                    watch,
                    GetLambda,
                    SetLambda,
                    isDiff,
                    (ts, result, isChanged) =>
                    {
                        // Restores the button and spinner and posts the status line before
                        // checking isChanged, so they are reset even when nothing was written.
                        this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;

                        if (!isChanged) return;

                        // On any failure a retry box opens; Yes calls ApplyMany again with only
                        // the failed addresses, any other answer rereads the devices. With no
                        // failures the devices are reread at once.
                        if (result.Fail.Count > 0)
                        {
                            var ctrl = new PanelRetryAlter { BatchResult = result };
                            var box = new FormPopupBox { Ctrl = ctrl, StartPosition = FormStartPosition.CenterParent };

                            if (box.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                WatchableHandler.From(Alias).Refresh(temp, watch, GetLambda, null, true);
                            }
                        }
                        else
                        {
                            WatchableHandler.From(Alias).Refresh(temp, watch, GetLambda, null, true);
                        }
                    },
                    WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// The unit is worked out before reading, so values are read through converters for the
        /// current unit.
        /// </summary>
        public void RefreshMany()
        {
            UpdateTempUint(Alias, _ipList);

            lock (_syncObject)
            {
                new Task(
                    () =>
                    {
                        usReset.Enabled = false;
                        userLoading.Visible = true;
                    }).RunSynchronously();

                WatchableHandler.From(Alias).Refresh(_ipList, Watch, GetLambda, (ts) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                }, true);
            }
        }

        /// <summary>
        /// With no unit the threshold and hysteresis boxes are disabled and emptied, their labels
        /// show the exclamation mark and only the Tag text; with a unit the Tag is followed by the
        /// unit string, so "Threshold" gains its unit.
        /// </summary>
        private void ChangeTitleUnit()
        {
            var pair = new[] { uslHysteresis, uslThreshold };

            bool flag = _tempUnit != null;
            utbOverTemperatureThreshold.Enabled = flag;
            utbOverTemperatureHysteresis.Enabled = flag;
            utbOverTemperatureThreshold.Text = _tempUnit == null ? String.Empty : utbOverTemperatureThreshold.Text;
            utbOverTemperatureHysteresis.Text = _tempUnit == null ? String.Empty : utbOverTemperatureHysteresis.Text;

            foreach (var uslTitle in pair)
            {
                uslTitle.DrawExclamation = flag == false;
                uslTitle.Text = string.Format("{0}", uslTitle.Tag);
            }

            if (_tempUnit == null) return;

            foreach (var uslTitle in pair)
                uslTitle.Text = string.Format("{0} {1}", uslTitle.Tag, ((TempUnit)_tempUnit).ToUnitString());
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(
                    () =>
                    {
                        ubCompare.Enabled = false;
                        userLoading.Visible = true;
                    }).RunSynchronously();

                WatchableHandler.From(Alias).Compare(_ipList, Watch, GetLambda, (ts) =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// Only a change of the shared temperature unit matters to this view; it rereads the
        /// devices so converters and labels follow the new unit.
        /// </summary>
        public void RenewControl(AccuraType mapType, List<string> ipAddresses, SharedCategory cate)
        {
            if (cate != SharedCategory.MainTemperatureUnit) return;

            RefreshMany();
        }

        /// <summary>
        /// Collects shared data for each address, skipping entries that are missing or not A3500E
        /// data. Two addresses both in Celsius give Celsius; one Celsius and one Fahrenheit give
        /// null, as does an empty list. Converters are set before the labels are redrawn.
        /// </summary>
        private void UpdateTempUint(AccuraType mapType, List<string> ipAddresses)
        {
            var listRes = new List<SharedDataA3500E>();

            foreach (var addr in ipAddresses)
            {
                var res = SharedAlias.GetData(mapType, addr) as SharedDataA3500E;
                if (res != null) listRes.Add(res);
            }

            if (listRes.Count == 0) _tempUnit = null;
            else
            {
                var listTempUnit = listRes.Select(f => f.TemperatureUnit).Distinct();
                _tempUnit = listTempUnit.Count() == 1 ? listTempUnit.FirstOrDefault() : null;
            }

            SetTemperatureConverter();
            ChangeTitleUnit();
        }

        /// <summary>
        /// Opens a device on the given client and reads the whole event-setup block.
        /// </summary>
        private StuffMainEventSetup GetLambda(ModbusTcpClient d)
        {
            A3500EMain main = new TamperedModbus(Alias, d);
            return main.GetMainEventSetup();
        }

        /// <summary>
        /// Control and setup are unlocked before the write, which covers only the sections passed
        /// in.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffMainEventSetup r, List<SectionType> sections)
        {
            A3500EMain main = new TamperedModbus(Alias, d);
            main.UnlockControl();
            main.UnlockSetup();
            main.SetMainEventSetup4(r, sections);
        }

        /// <summary>
        /// Applying needs Yes on the warning and then an accepted password; the unit is rechecked
        /// just before writing.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            UpdateTempUint(Alias, _ipList);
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

        /// <summary>
        /// Closes only when hosted directly in a Panel; removing and disposing happen under the
        /// lock so no operation starts in between.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var panel = Parent as Panel;
            if (panel == null) return;

            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Fahrenheit threshold bounds are the Celsius ones converted: 0 gives 32, 100 gives 212
        /// and the default 50 gives 122; hysteresis bounds scale by 1.8, 0.1 to 0.18 and 20 to 36.
        /// With a null unit the converters are left as they were.
        /// </summary>
        private void SetTemperatureConverter()
        {
            switch (_tempUnit)
            {
                case TempUnit.Celsius:
                    Watch.OverTemperatureThreshold.Converter = new ProviderSingle(minimum: 0, maximum: 100, decimalPlaces: 0, @default: 50);
                    Watch.OverTemperatureHysteresis.Converter = new ProviderSingle(minimum: 0.1f, maximum: 20, decimalPlaces: 1, @default: 2f);
                    break;

                case TempUnit.Fahrenheit:
                    Watch.OverTemperatureThreshold.Converter = new ProviderSingle(minimum: 32, maximum: 212, decimalPlaces: 0, @default: 122);
                    Watch.OverTemperatureHysteresis.Converter = new ProviderSingle(minimum: 0.18f, maximum: 36, decimalPlaces: 2, @default: 3.56f);
                    break;
            }
        }
    }
}
