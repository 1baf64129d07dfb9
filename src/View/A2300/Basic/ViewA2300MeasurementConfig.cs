/*
 * Provides a WinForms panel for reading, editing, comparing and writing the measurement settings
 * of A2300 devices over Modbus TCP, for a list of IP addresses handed in through AssignMany. Each
 * input control is bound to an item of a shared WatchA2300MeasurementConfig, both for its value
 * and for its back colour, and most side labels mirror that colour as well. Refresh, Compare and
 * Apply each go through WatchableHandler, using GetLambda to read a device's settings and
 * SetLambda to write them. All three hold the same lock, disable their button and show the loading
 * spinner while they run, then restore the button and write a numbered status line. The
 * reference-voltage mode combo is enabled only while the wiring mode is 3P4W.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Basic
{
    /// <summary>
    /// Keeps the control out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300MeasurementConfig : UserControl, IPollable, Modbus.Shared.IReporter<SharedTypeA2300>
    {
        #region Fields
        /// <summary>
        /// Run counter shared by Apply, Refresh and Compare, so the status line numbers every
        /// operation in one sequence.
        /// </summary>
        private int _count = 0;

        /// <summary>
        /// Holds the last wiring class seen by UpdateRefVoltageMode: true for 3P4W, false for any
        /// other mode, and null when nothing is selected or nothing has been seen yet.
        /// </summary>
        private bool? _isWire3P4W = null;
        private bool _isUserDisposable;
        #endregion

        #region Properties
        /// <summary>
        /// Setting this also shows or hides the close button, which the designer starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Gives callers access to the bound settings model that every operation reads from and
        /// writes to.
        /// </summary>
        public WatchA2300MeasurementConfig Info => _info;
        #endregion

        #region Fields
        /// <summary>
        /// The addresses that Refresh, Compare and Apply target, stored as a private copy by
        /// AssignMany.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// The single model shared by every binding and every device operation; it is readonly, so
        /// the bindings made in the constructor stay attached to the same object.
        /// </summary>
        private readonly WatchA2300MeasurementConfig _info = new WatchA2300MeasurementConfig();
        /// <summary>
        /// Serializes Apply, Refresh, Compare and the close handler, so the control cannot be
        /// removed and disposed while one of them holds the lock.
        /// </summary>
        private readonly object _syncObject = new object();
        #endregion

        #region Constructors
        /// <summary>
        /// The combos are filled with their enum items before the bindings are added, so a bound
        /// SelectedValue has a matching item to select.
        /// </summary>
        public ViewA2300MeasurementConfig()
        {
            InitializeComponent();

            #region init enums
            cboWiringMode.InitializeEnums<WiringMode>(f => f.ToDisplayString());
            comboBox5.InitializeEnums<DemandPowerSource>(f => f.ToDisplayString());
            comboBox8.InitializeEnums<QMethod>(f => f.ToDisplayString());
            comboBox9.InitializeEnums<RotatingSequence>(f => f.ToDisplayString());
            comboBox10.InitializeEnums<ZctMeasurementMethod>(f => f.ToDisplayString());
            comboBox11.InitializeEnums<ZctImpedance>(f => f.ToDisplayString());
            comboBox12.InitializeEnums<EnergyUnit>(f => f.ToDisplayString());
            comboBox13.InitializeEnums<SMethod>(f => f.ToDisplayString());
            comboBox14.InitializeEnums<PowerFactorSign>(f => f.ToDisplayString());
            comboBox15.InitializeEnums<PowerFactorInvalid>(f => f.ToDisplayString());
            cboRefVoltageMode.InitializeEnums<RefVoltageMode>(f => f.ToDisplayString());
            cboDemandSyncMode.InitializeEnums<DemandSyncMode>(f => f.ToDisplayString());
            #endregion

            #region init data bindings
            // Binds each control's value to the Parameter of its model item; the text boxes also
            // get a parser provider with per-field numbers and show tooltips.
            cboWiringMode.AddBindingWithEvents(f => f.SelectedValue, _info.WiringMode, i => i.Parameter);
            userTextBoxSplit2.AddBindingWithEvents(f => f.Text, _info.MinimumMeasuredVoltage, i => i.Parameter, new ProviderUshort(1, 10), useTooltip: true);
            userTextBoxSplit3.AddBindingWithEvents(f => f.Text, _info.PrimaryVoltage, i => i.Parameter, new ProviderUint(1, 999999), useTooltip: true);
            userTextBoxSplit4.AddBindingWithEvents(f => f.Text, _info.SecondaryVoltage, i => i.Parameter, new ProviderUshort(1, 999), useTooltip: true);
            comboBox5.AddBindingWithEvents(f => f.SelectedValue, _info.DemandPowerSource, i => i.Parameter);
            userTextBoxSplit6.AddBindingWithEvents(f => f.Text, _info.NumOfSubdemand, i => i.Parameter, new ProviderUshort(1, 12), useTooltip: true);
            userTextBoxSplit7.AddBindingWithEvents(f => f.Text, _info.SubDemandUpdatePeriod, i => i.Parameter, new ProviderUshort(1, 60), useTooltip: true);
            comboBox8.AddBindingWithEvents(f => f.SelectedValue, _info.QMethod, i => i.Parameter);
            comboBox9.AddBindingWithEvents(f => f.SelectedValue, _info.RotatingSequence, i => i.Parameter);
            comboBox10.AddBindingWithEvents(f => f.SelectedValue, _info.ZctMeasurementMethod, i => i.Parameter);
            comboBox11.AddBindingWithEvents(f => f.SelectedValue, _info.ZctImpedance, i => i.Parameter);
            comboBox12.AddBindingWithEvents(f => f.SelectedValue, _info.EnergyUnit, i => i.Parameter);
            comboBox13.AddBindingWithEvents(f => f.SelectedValue, _info.SMethod, i => i.Parameter);
            comboBox14.AddBindingWithEvents(f => f.SelectedValue, _info.PowerFactorSign, i => i.Parameter);
            comboBox15.AddBindingWithEvents(f => f.SelectedValue, _info.PowerFactorInvalid, i => i.Parameter);
            cboRefVoltageMode.AddBindingWithEvents(f => f.SelectedValue, _info.RefVoltageMode, i => i.Parameter);
            utbRefVoltageValue.AddBindingWithEvents(f => f.Text, _info.RefVoltage, i => i.Parameter, new ProviderUintExponent(1, 9999999, 1), useTooltip: true);
            cboDemandSyncMode.AddBindingWithEvents(f => f.SelectedValue, _info.DemandSyncMode, i => i.Parameter);

            // Binds each input's BackColor to its model item's BackColor, so a field's colour
            // follows its state in the model.
            cboWiringMode.AddBindingWithEvents(f => f.BackColor, _info.WiringMode, i => i.BackColor);
            userTextBoxSplit2.AddBindingWithEvents(f => f.BackColor, _info.MinimumMeasuredVoltage, i => i.BackColor);
            userTextBoxSplit3.AddBindingWithEvents(f => f.BackColor, _info.PrimaryVoltage, i => i.BackColor);
            userTextBoxSplit4.AddBindingWithEvents(f => f.BackColor, _info.SecondaryVoltage, i => i.BackColor);
            comboBox5.AddBindingWithEvents(f => f.BackColor, _info.DemandPowerSource, i => i.BackColor);
            userTextBoxSplit6.AddBindingWithEvents(f => f.BackColor, _info.NumOfSubdemand, i => i.BackColor);
            userTextBoxSplit7.AddBindingWithEvents(f => f.BackColor, _info.SubDemandUpdatePeriod, i => i.BackColor);
            comboBox8.AddBindingWithEvents(f => f.BackColor, _info.QMethod, i => i.BackColor);
            comboBox9.AddBindingWithEvents(f => f.BackColor, _info.RotatingSequence, i => i.BackColor);
            comboBox10.AddBindingWithEvents(f => f.BackColor, _info.ZctMeasurementMethod, i => i.BackColor);
            comboBox11.AddBindingWithEvents(f => f.BackColor, _info.ZctImpedance, i => i.BackColor);
            comboBox12.AddBindingWithEvents(f => f.BackColor, _info.EnergyUnit, i => i.BackColor);
            comboBox13.AddBindingWithEvents(f => f.BackColor, _info.SMethod, i => i.BackColor);
            comboBox14.AddBindingWithEvents(f => f.BackColor, _info.PowerFactorSign, i => i.BackColor);
            comboBox15.AddBindingWithEvents(f => f.BackColor, _info.PowerFactorInvalid, i => i.BackColor);
            cboRefVoltageMode.AddBindingWithEvents(f => f.BackColor, _info.RefVoltageMode, i => i.BackColor);
            utbRefVoltageValue.AddBindingWithEvents(f => f.BackColor, _info.RefVoltage, i => i.BackColor);
            cboDemandSyncMode.AddBindingWithEvents(f => f.BackColor, _info.DemandSyncMode, i => i.BackColor);

            // Colours the side labels from the same items through linked bindings; userShape17 is
            // left out because it is shared by two items and is coloured by the handlers
            // registered below.
            userShape1.AddBindingWithEvents(f => f.BackColor, _info.WiringMode, i => i.BackColor, useLink: true);
            userShape2.AddBindingWithEvents(f => f.BackColor, _info.MinimumMeasuredVoltage, i => i.BackColor, useLink: true);
            userShape3.AddBindingWithEvents(f => f.BackColor, _info.PrimaryVoltage, i => i.BackColor, useLink: true);
            userShape4.AddBindingWithEvents(f => f.BackColor, _info.SecondaryVoltage, i => i.BackColor, useLink: true);
            userShape5.AddBindingWithEvents(f => f.BackColor, _info.DemandPowerSource, i => i.BackColor, useLink: true);
            userShape6.AddBindingWithEvents(f => f.BackColor, _info.NumOfSubdemand, i => i.BackColor, useLink: true);
            userShape7.AddBindingWithEvents(f => f.BackColor, _info.SubDemandUpdatePeriod, i => i.BackColor, useLink: true);
            userShape8.AddBindingWithEvents(f => f.BackColor, _info.QMethod, i => i.BackColor, useLink: true);
            userShape9.AddBindingWithEvents(f => f.BackColor, _info.RotatingSequence, i => i.BackColor, useLink: true);
            userShape10.AddBindingWithEvents(f => f.BackColor, _info.ZctMeasurementMethod, i => i.BackColor, useLink: true);
            userShape11.AddBindingWithEvents(f => f.BackColor, _info.ZctImpedance, i => i.BackColor, useLink: true);
            userShape12.AddBindingWithEvents(f => f.BackColor, _info.EnergyUnit, i => i.BackColor, useLink: true);
            userShape13.AddBindingWithEvents(f => f.BackColor, _info.SMethod, i => i.BackColor, useLink: true);
            userShape14.AddBindingWithEvents(f => f.BackColor, _info.PowerFactorSign, i => i.BackColor, useLink: true);
            userShape15.AddBindingWithEvents(f => f.BackColor, _info.PowerFactorInvalid, i => i.BackColor, useLink: true);
            userShape18.AddBindingWithEvents(f => f.BackColor, _info.DemandSyncMode, i => i.BackColor, useLink: true);
            #endregion

            #region register handlers            
            // The two reference-voltage items take their display order from the tab order and an
            // alias built from the label text, for example "Ref. Voltage Value" and "Ref. Voltage
            // Mode".
            _info.RefVoltage.DisplayIndex = utbRefVoltageValue.TabIndex;
            _info.RefVoltage.Alias = string.Join(" ", userShape17.Text, "Value");
            _info.RefVoltage.PropertyChanged += Info_RefVoltage_PropertyChanged;
            _info.RefVoltageMode.DisplayIndex = cboRefVoltageMode.TabIndex;
            _info.RefVoltageMode.Alias = string.Join(" ", userShape17.Text, "Mode");
            _info.RefVoltageMode.PropertyChanged += Info_RefVoltageMode_PropertyChanged;
            #endregion
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised after a successful or partly successful Apply, carrying the Measurement category
        /// and the addresses that were written.
        /// </summary>
        public event EventHandler<Modbus.Shared.SharedChangedArgs<SharedTypeA2300>> OnReporting;

        #region interface IPollable
        /// <summary>
        /// Returns false when the list equals the stored one element by element and in the same
        /// order; [A,B] followed by [B,A] counts as a change and returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            // Copies the list so later changes made by the caller do not alter the stored targets.
            _lastIPAddress = new List<string>(addressList);
            return true;
        }
        #endregion

        /// <summary>
        /// Writes the changed settings to the given addresses, or to all stored addresses when none
        /// are given; a retry passes only the addresses that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // The log flag is true only when some stored address is missing from this run's
                // list: stored [A,B,C] with a retry of [B] leaves A and C, so the flag is true,
                // while a full run with null gives an empty difference and false.
                var ipAddrList = ipAddrApply ?? _lastIPAddress;
                bool log = _lastIPAddress.Except(ipAddrList).Any();

                #region init delegate action
                // RunSynchronously runs this on the calling thread, so the button is disabled and
                // the spinner shown before the handler starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                #endregion

                // Receives the elapsed time, the batch result and whether any property had
                // changed; the UI is restored before the changed check, so the Apply button comes
                // back even when nothing was written.
                WatchableHandler.From(AccuraType.A2300).ApplyChanges<StuffA2300MeasurementConfig>(ipAddrList, _info, GetLambda, SetLambda, log, (ts, result, isChanged) =>
                {
                    #region update result
                    // Produces status text such as "Apply | #3 | hh:mm:ss | 120 ms", with the
                    // shared counter incremented first.
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    #endregion

                    #region release delegate action
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;
                    #endregion

                    if (!isChanged)
                        return; // don't apply because there are no changed properties

                    #region check for fail
                    // When any address fails, a popup shows the batch result. Yes calls ApplyMany
                    // again with only the failed addresses. Any other answer re-reads every stored
                    // address and reports only the addresses that succeeded.
                    if (result.Fail.Count > 0)
                    {
                        var frm = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent,
                        };

                        if (DialogResult.Yes == frm.ShowDialog())
                        {
                            // retry
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            // refresh IP do not failed
                            WatchableHandler.From(AccuraType.A2300).Refresh(_lastIPAddress, _info, GetLambda, null);

                            // Reports only result.Successful, so listeners are not told about the
                            // addresses that failed.
                            OnReporting?.Invoke(this, new Modbus.Shared.SharedChangedArgs<SharedTypeA2300>(SharedTypeA2300.Measurement, result.Successful));
                        }
                    }
                    else
                    {
                        // refresh whole IP address
                        WatchableHandler.From(AccuraType.A2300).Refresh(_lastIPAddress, _info, GetLambda, null);

                        // With no failures, every stored address is re-read so the form shows what
                        // the devices now hold.
                        OnReporting?.Invoke(this, new Modbus.Shared.SharedChangedArgs<SharedTypeA2300>(SharedTypeA2300.Measurement, result.Successful));
                    }
                    #endregion
                }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Reads the settings of every stored address into the model, then updates the
        /// reference-voltage combo, because refreshed bindings may have changed the wiring-mode
        /// selection.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                #region init delegate action
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                #endregion

                #region do work
                WatchableHandler.From(AccuraType.A2300).Refresh(_lastIPAddress, _info, GetLambda, ts =>
                {
                    #region update fields
                    UpdateRefVoltageMode();
                    #endregion

                    #region update result
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    #endregion

                    #region release delegate action
                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                    #endregion
                });
                #endregion
            }
        }

        /// <summary>
        /// Compares the model against every stored address; the panel title is passed along with
        /// the handler's arguments.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                #region init delegate action
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                #endregion

                #region do work
                WatchableHandler.From(AccuraType.A2300).Compare(_lastIPAddress, _info, GetLambda, ts =>
                {
                    #region update result
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    #endregion

                    #region release delegate action
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                    #endregion
                }, usTop.Text);
                #endregion
            }
        }
        #endregion

        #region MyRegion
        /// <summary>
        /// Reads one device's measurement settings; the client is cast to A2300Device, so any other
        /// client type throws InvalidCastException.
        /// </summary>
        private StuffA2300MeasurementConfig GetLambda(ModbusTcpClient d)
        {
            var dev = (A2300Device)d;
            return dev.GetMeasurementConfig();
        }

        /// <summary>
        /// Unlocks control and setup on the device before writing, in that order, and sends the
        /// whole settings record in one call.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffA2300MeasurementConfig r)
        {
            var dev = (A2300Device)d;
            dev.UnlockControl();
            dev.UnlockSetup();
            dev.SetMeasurementConfig(r);
        }

        /// <summary>
        /// 결선 모드에 따라 기준 전압 세팅 UI의 활성화 상태를 갱신합니다.
        /// 3P4W에서만 기준 전압 설정 UI가 활성화됩니다.
        /// </summary>
        private void UpdateRefVoltageMode()
        {
            // The as-cast to a nullable gives null when nothing is selected or the selected value
            // is not a WiringMode, and that null leads to the disabled branch below.
            var wiringMode = cboWiringMode.SelectedValue as WiringMode?;
            bool? isWire3P4W = wiringMode == null ? (bool?)null : (wiringMode == WiringMode.Wiring_3P4W);

            // Returns early when the mode stays in the same class, for example 1P2W to 3P3W, since
            // both keep the combo disabled; a null selection never returns here, so it always
            // reapplies the disabled state.
            if (_isWire3P4W != null && isWire3P4W != null && _isWire3P4W == isWire3P4W)
                return; // 3P4W <-> 3P4W, 1P2W <-> 3P3W

            _isWire3P4W = isWire3P4W;
            if (wiringMode == null)
            {
                cboRefVoltageMode.ForeColor = Color.DimGray;
                cboRefVoltageMode.Enabled = false;
            }
            else
            {
                switch (wiringMode.Value)
                {
                    case WiringMode.Wiring_3P4W:
                        cboRefVoltageMode.ForeColor = ForeColor;
                        cboRefVoltageMode.Enabled = true;
                        break;
                    case WiringMode.Wiring_1P2W:
                    case WiringMode.Wiring_3P3W:
                    default:
                        cboRefVoltageMode.ForeColor = Color.DimGray;
                        cboRefVoltageMode.Enabled = false;
                        break;
                }
            }
        }
        #endregion

        #region Private
        /// <summary>
        /// 입력된 정보들을 기기에 반영하려합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UsApply_Click(object sender, EventArgs e)
        {
            // ask changed overwrite
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            // The password check runs only after the overwrite warning is confirmed, and either
            // refusal cancels the Apply.
            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        /// <summary>
        /// '설정창' 기기와 동기화합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// Does nothing unless the parent is a Panel. Removal and disposal happen inside the lock,
        /// so they wait for any Apply, Refresh or Compare that currently holds it.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var p = this.Parent as Panel;
            if (p == null)
                return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Reference voltage value and mode share the one label userShape17, so it takes the colour
        /// of whichever item changed last.
        /// </summary>
        private void Info_RefVoltage_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!(sender is XObject t))
                return;
            userShape17.BackColor = t.BackColor;
        }

        /// <summary>
        /// Same label as the handler above; a sender that is not an XObject is ignored.
        /// </summary>
        private void Info_RefVoltageMode_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!(sender is XObject t))
                return;
            userShape17.BackColor = t.BackColor;
        }

        /// <summary>
        /// Wired in InitializeComponent, so the user's selections and changes made through the
        /// bindings both update the reference-voltage combo.
        /// </summary>
        private void CboWiringMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateRefVoltageMode();
        }

        /// <summary>
        /// The reference-voltage text box (x 142, width 81, ending at 223) and its mode combo
        /// (starting at 222) overlap by one pixel, so the focused one is brought to the front to
        /// show its full edge.
        /// </summary>
        private void Utb_Enter(object sender, EventArgs e)
        {
            (sender as Control)?.BringToFront();
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// The designer container; only its contents are released in Dispose.
        /// </summary>
        private IContainer components = null;

        private UserLabelUnderline userShape1;
        private UserLabelUnderline userShape2;
        private UserLabelUnderline userShape3;
        private ComboBox cboWiringMode;
        private ComboBox comboBox5;
        private ComboBox comboBox8;
        private ComboBox comboBox13;
        private UserTextBoxSplit userTextBoxSplit2;
        private UserTextBoxSplit userTextBoxSplit3;
        private UserTextBoxSplit userTextBoxSplit7;
        private UserTextBoxSplit userTextBoxSplit6;
        private UserTextBoxSplit userTextBoxSplit4;
        private UserLabelUnderline userShape4;
        private ComboBox comboBox15;
        private ComboBox comboBox14;
        private ComboBox comboBox9;
        private ComboBox comboBox10;
        private ComboBox comboBox11;
        private ComboBox comboBox12;
        private UserLabelUnderline userShape14;
        private UserLabelUnderline userShape15;
        private UserLabelUnderline userShape12;
        private UserLabelUnderline userShape11;
        private UserLabelUnderline userShape10;
        private UserLabelUnderline userShape9;
        private UserLabelUnderline userShape13;
        private UserLabelUnderline userShape8;
        private UserLabelUnderline userShape6;
        private UserLabelUnderline userShape7;
        private UserLabelUnderline userShape5;
        private ComboBox cboRefVoltageMode;
        private UserTextBoxSplit utbRefVoltageValue;
        private UserLabelUnderline userShape17;
        private UserShape userShape19;
        private UserShape userShape20;
        private Label label2;
        private Label label4;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabelUnderline usBottom;
        private UserMenuTitle usTop;
        private ComboBox cboDemandSyncMode;
        private UserLabelUnderline userShape18;

        /// <summary>
        /// Disposes the designer components when disposing is true, then always calls the base
        /// control's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every child control, wires the click, enter and wiring-mode change
        /// handlers, and starts the close button and the spinner hidden. It must run before the
        /// constructor's bindings, which use these fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboWiringMode = new ComboBox();
            this.comboBox5 = new ComboBox();
            this.comboBox8 = new ComboBox();
            this.comboBox13 = new ComboBox();
            this.comboBox15 = new ComboBox();
            this.comboBox14 = new ComboBox();
            this.comboBox9 = new ComboBox();
            this.comboBox10 = new ComboBox();
            this.comboBox11 = new ComboBox();
            this.comboBox12 = new ComboBox();
            this.cboRefVoltageMode = new ComboBox();
            this.label2 = new Label();
            this.label4 = new Label();
            this.cboDemandSyncMode = new ComboBox();
            this.ubClose = new UserButtonExit();
            this.userShape19 = new UserShape();
            this.userShape20 = new UserShape();
            this.userShape14 = new UserLabelUnderline();
            this.userShape17 = new UserLabelUnderline();
            this.userShape15 = new UserLabelUnderline();
            this.userShape12 = new UserLabelUnderline();
            this.userShape11 = new UserLabelUnderline();
            this.userShape10 = new UserLabelUnderline();
            this.userShape9 = new UserLabelUnderline();
            this.userShape13 = new UserLabelUnderline();
            this.userShape8 = new UserLabelUnderline();
            this.userShape6 = new UserLabelUnderline();
            this.userShape7 = new UserLabelUnderline();
            this.userShape18 = new UserLabelUnderline();
            this.userShape5 = new UserLabelUnderline();
            this.utbRefVoltageValue = new UserTextBoxSplit();
            this.userTextBoxSplit4 = new UserTextBoxSplit();
            this.userTextBoxSplit6 = new UserTextBoxSplit();
            this.userTextBoxSplit7 = new UserTextBoxSplit();
            this.userTextBoxSplit3 = new UserTextBoxSplit();
            this.userTextBoxSplit2 = new UserTextBoxSplit();
            this.userShape4 = new UserLabelUnderline();
            this.userShape3 = new UserLabelUnderline();
            this.userShape2 = new UserLabelUnderline();
            this.userShape1 = new UserLabelUnderline();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.pBottom = new UserPanelTrail();
            this.usApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserLabelUnderline();
            this.usTop = new UserMenuTitle();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboWiringMode
            // 
            this.cboWiringMode.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboWiringMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboWiringMode.FlatStyle = FlatStyle.System;
            this.cboWiringMode.FormattingEnabled = true;
            this.cboWiringMode.ItemHeight = 17;
            this.cboWiringMode.Location = new Point(142, 30);
            this.cboWiringMode.Margin = new Padding(3, 1, 3, 1);
            this.cboWiringMode.Name = "cboWiringMode";
            this.cboWiringMode.Size = new Size(115, 23);
            this.cboWiringMode.TabIndex = 5;
            this.cboWiringMode.SelectedIndexChanged += new EventHandler(this.CboWiringMode_SelectedIndexChanged);
            // 
            // comboBox5
            // 
            this.comboBox5.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.ItemHeight = 17;
            this.comboBox5.Location = new Point(142, 130);
            this.comboBox5.Margin = new Padding(3, 1, 3, 1);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new Size(115, 23);
            this.comboBox5.TabIndex = 13;
            // 
            // comboBox8
            // 
            this.comboBox8.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.ItemHeight = 17;
            this.comboBox8.Location = new Point(142, 205);
            this.comboBox8.Margin = new Padding(3, 1, 3, 1);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new Size(115, 23);
            this.comboBox8.TabIndex = 19;
            // 
            // comboBox13
            // 
            this.comboBox13.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox13.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.ItemHeight = 17;
            this.comboBox13.Location = new Point(142, 230);
            this.comboBox13.Margin = new Padding(3, 1, 3, 1);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new Size(115, 23);
            this.comboBox13.TabIndex = 21;
            // 
            // comboBox15
            // 
            this.comboBox15.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox15.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.ItemHeight = 17;
            this.comboBox15.Location = new Point(142, 380);
            this.comboBox15.Margin = new Padding(3, 1, 3, 1);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new Size(115, 23);
            this.comboBox15.TabIndex = 34;
            // 
            // comboBox14
            // 
            this.comboBox14.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox14.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.ItemHeight = 17;
            this.comboBox14.Location = new Point(142, 355);
            this.comboBox14.Margin = new Padding(3, 1, 3, 1);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new Size(115, 23);
            this.comboBox14.TabIndex = 32;
            // 
            // comboBox9
            // 
            this.comboBox9.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox9.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.ItemHeight = 17;
            this.comboBox9.Location = new Point(142, 255);
            this.comboBox9.Margin = new Padding(3, 1, 3, 1);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new Size(115, 23);
            this.comboBox9.TabIndex = 23;
            // 
            // comboBox10
            // 
            this.comboBox10.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox10.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.ItemHeight = 17;
            this.comboBox10.Location = new Point(142, 280);
            this.comboBox10.Margin = new Padding(3, 1, 3, 1);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new Size(115, 23);
            this.comboBox10.TabIndex = 25;
            // 
            // comboBox11
            // 
            this.comboBox11.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox11.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.ItemHeight = 17;
            this.comboBox11.Location = new Point(142, 305);
            this.comboBox11.Margin = new Padding(3, 1, 3, 1);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new Size(115, 23);
            this.comboBox11.TabIndex = 28;
            // 
            // comboBox12
            // 
            this.comboBox12.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox12.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.ItemHeight = 17;
            this.comboBox12.Location = new Point(142, 330);
            this.comboBox12.Margin = new Padding(3, 1, 3, 1);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new Size(115, 23);
            this.comboBox12.TabIndex = 30;
            // 
            // cboRefVoltageMode
            // 
            this.cboRefVoltageMode.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboRefVoltageMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRefVoltageMode.FormattingEnabled = true;
            this.cboRefVoltageMode.ItemHeight = 17;
            this.cboRefVoltageMode.Location = new Point(222, 405);
            this.cboRefVoltageMode.Margin = new Padding(3, 1, 3, 1);
            this.cboRefVoltageMode.Name = "cboRefVoltageMode";
            this.cboRefVoltageMode.Size = new Size(35, 23);
            this.cboRefVoltageMode.TabIndex = 38;
            this.cboRefVoltageMode.Enter += new EventHandler(this.Utb_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label2.Font = new Font("Segoe UI", 8F);
            this.label2.ForeColor = Color.DarkRed;
            this.label2.Location = new Point(18, 455);
            this.label2.Margin = new Padding(3, 1, 3, 1);
            this.label2.Name = "label2";
            this.label2.Size = new Size(239, 43);
            this.label2.TabIndex = 41;
            this.label2.Text = "1) The specifications are as follows:\r\n― KyongBo ZCT, Rs= 1.0㏀, Rb= 1.2㏀\r\n― Woonyoung ZCT, Rs= 0.7㏀, Rb= 2.0㏀";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label4.Font = new Font("Segoe UI", 8F);
            this.label4.ForeColor = Color.DarkRed;
            this.label4.Location = new Point(18, 500);
            this.label4.Margin = new Padding(3, 1, 3, 1);
            this.label4.Name = "label4";
            this.label4.Size = new Size(239, 30);
            this.label4.TabIndex = 42;
            this.label4.Text = "2) This feature is available at application version 3.20 or higher.";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboDemandSyncMode
            // 
            this.cboDemandSyncMode.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboDemandSyncMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDemandSyncMode.FormattingEnabled = true;
            this.cboDemandSyncMode.ItemHeight = 17;
            this.cboDemandSyncMode.Location = new Point(142, 430);
            this.cboDemandSyncMode.Margin = new Padding(3, 1, 3, 1);
            this.cboDemandSyncMode.Name = "cboDemandSyncMode";
            this.cboDemandSyncMode.Size = new Size(115, 23);
            this.cboDemandSyncMode.TabIndex = 40;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(251, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // userShape19
            // 
            this.userShape19.Alignment = StringAlignment.Far;
            this.userShape19.AllowNarrowSetWidth = true;
            this.userShape19.CustomObject = null;
            this.userShape19.DefaultText = "";
            this.userShape19.Font = new Font("Segoe UI", 8F);
            this.userShape19.ForeColor = Color.DarkRed;
            this.userShape19.Location = new Point(76, 409);
            this.userShape19.Margin = new Padding(3, 1, 3, 1);
            this.userShape19.Name = "userShape19";
            this.userShape19.Offset = new Point(1, 0);
            this.userShape19.Shape = UserShape.ShapeType.Label;
            this.userShape19.Size = new Size(11, 10);
            this.userShape19.TabIndex = 36;
            this.userShape19.Text = "2)";
            // 
            // userShape20
            // 
            this.userShape20.Alignment = StringAlignment.Far;
            this.userShape20.AllowNarrowSetWidth = true;
            this.userShape20.CustomObject = null;
            this.userShape20.DefaultText = "";
            this.userShape20.Font = new Font("Segoe UI", 8F);
            this.userShape20.ForeColor = Color.DarkRed;
            this.userShape20.Location = new Point(83, 309);
            this.userShape20.Margin = new Padding(3, 1, 3, 1);
            this.userShape20.Name = "userShape20";
            this.userShape20.Offset = new Point(1, 0);
            this.userShape20.Shape = UserShape.ShapeType.Label;
            this.userShape20.Size = new Size(11, 10);
            this.userShape20.TabIndex = 26;
            this.userShape20.Text = "1)";
            // 
            // userShape14
            // 
            this.userShape14.Alignment = StringAlignment.Near;
            this.userShape14.AllowNarrowSetWidth = true;
            this.userShape14.BackColorAlternative = SystemColors.Window;
            this.userShape14.Location = new Point(13, 355);
            this.userShape14.Margin = new Padding(3, 1, 3, 1);
            this.userShape14.MaximumRatio = 0.9F;
            this.userShape14.Name = "userShape14";
            this.userShape14.Offset = new Point(1, 0);
            this.userShape14.Size = new Size(123, 23);
            this.userShape14.TabIndex = 31;
            this.userShape14.Text = "PF Sign";
            // 
            // userShape17
            // 
            this.userShape17.Alignment = StringAlignment.Near;
            this.userShape17.AllowNarrowSetWidth = true;
            this.userShape17.BackColorAlternative = SystemColors.Window;
            this.userShape17.Location = new Point(13, 405);
            this.userShape17.Margin = new Padding(3, 1, 3, 1);
            this.userShape17.MaximumRatio = 0.9F;
            this.userShape17.Name = "userShape17";
            this.userShape17.Offset = new Point(1, 0);
            this.userShape17.Size = new Size(123, 23);
            this.userShape17.TabIndex = 35;
            this.userShape17.Text = "Ref. Voltage";
            // 
            // userShape15
            // 
            this.userShape15.Alignment = StringAlignment.Near;
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.BackColorAlternative = SystemColors.Window;
            this.userShape15.Location = new Point(13, 380);
            this.userShape15.Margin = new Padding(3, 1, 3, 1);
            this.userShape15.MaximumRatio = 0.9F;
            this.userShape15.Name = "userShape15";
            this.userShape15.Offset = new Point(1, 0);
            this.userShape15.Size = new Size(123, 23);
            this.userShape15.TabIndex = 33;
            this.userShape15.Text = "PF @ No-Load";
            // 
            // userShape12
            // 
            this.userShape12.Alignment = StringAlignment.Near;
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.BackColorAlternative = SystemColors.Window;
            this.userShape12.Location = new Point(13, 330);
            this.userShape12.Margin = new Padding(3, 1, 3, 1);
            this.userShape12.MaximumRatio = 0.9F;
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new Point(1, 0);
            this.userShape12.Size = new Size(123, 23);
            this.userShape12.TabIndex = 29;
            this.userShape12.Text = "Energy Unit";
            // 
            // userShape11
            // 
            this.userShape11.Alignment = StringAlignment.Near;
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.BackColorAlternative = SystemColors.Window;
            this.userShape11.Location = new Point(13, 305);
            this.userShape11.Margin = new Padding(3, 1, 3, 1);
            this.userShape11.MaximumRatio = 0.9F;
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new Point(1, 0);
            this.userShape11.Size = new Size(123, 23);
            this.userShape11.TabIndex = 27;
            this.userShape11.Text = "ZCT Selection";
            // 
            // userShape10
            // 
            this.userShape10.Alignment = StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.BackColorAlternative = SystemColors.Window;
            this.userShape10.Location = new Point(13, 280);
            this.userShape10.Margin = new Padding(3, 1, 3, 1);
            this.userShape10.MaximumRatio = 0.9F;
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new Point(1, 0);
            this.userShape10.Size = new Size(123, 23);
            this.userShape10.TabIndex = 24;
            this.userShape10.Text = "ZCT Measuring Method";
            // 
            // userShape9
            // 
            this.userShape9.Alignment = StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.BackColorAlternative = SystemColors.Window;
            this.userShape9.Location = new Point(13, 255);
            this.userShape9.Margin = new Padding(3, 1, 3, 1);
            this.userShape9.MaximumRatio = 0.9F;
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new Point(1, 0);
            this.userShape9.Size = new Size(123, 23);
            this.userShape9.TabIndex = 22;
            this.userShape9.Text = "Rotating Sequence";
            // 
            // userShape13
            // 
            this.userShape13.Alignment = StringAlignment.Near;
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.BackColorAlternative = SystemColors.Window;
            this.userShape13.Location = new Point(13, 230);
            this.userShape13.Margin = new Padding(3, 1, 3, 1);
            this.userShape13.MaximumRatio = 0.9F;
            this.userShape13.Name = "userShape13";
            this.userShape13.Offset = new Point(1, 0);
            this.userShape13.Size = new Size(123, 23);
            this.userShape13.TabIndex = 20;
            this.userShape13.Text = "Total Power Calc.";
            // 
            // userShape8
            // 
            this.userShape8.Alignment = StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.BackColorAlternative = SystemColors.Window;
            this.userShape8.Location = new Point(13, 205);
            this.userShape8.Margin = new Padding(3, 1, 3, 1);
            this.userShape8.MaximumRatio = 0.9F;
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new Point(1, 0);
            this.userShape8.Size = new Size(123, 23);
            this.userShape8.TabIndex = 18;
            this.userShape8.Text = "Phase Power Calc.";
            // 
            // userShape6
            // 
            this.userShape6.Alignment = StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColorAlternative = SystemColors.Window;
            this.userShape6.Location = new Point(13, 180);
            this.userShape6.Margin = new Padding(3, 1, 3, 1);
            this.userShape6.MaximumRatio = 0.9F;
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new Point(1, 0);
            this.userShape6.Size = new Size(123, 23);
            this.userShape6.TabIndex = 16;
            this.userShape6.Text = "Number of Sub-intervals";
            // 
            // userShape7
            // 
            this.userShape7.Alignment = StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.BackColorAlternative = SystemColors.Window;
            this.userShape7.Location = new Point(13, 155);
            this.userShape7.Margin = new Padding(3, 1, 3, 1);
            this.userShape7.MaximumRatio = 0.9F;
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new Point(1, 0);
            this.userShape7.Size = new Size(123, 23);
            this.userShape7.TabIndex = 14;
            this.userShape7.Text = "Demand Sub-interval";
            // 
            // userShape18
            // 
            this.userShape18.Alignment = StringAlignment.Near;
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.BackColorAlternative = SystemColors.Window;
            this.userShape18.Location = new Point(13, 430);
            this.userShape18.Margin = new Padding(3, 1, 3, 1);
            this.userShape18.MaximumRatio = 0.9F;
            this.userShape18.Name = "userShape18";
            this.userShape18.Offset = new Point(1, 0);
            this.userShape18.Size = new Size(123, 23);
            this.userShape18.TabIndex = 39;
            this.userShape18.Text = "Demand Sync. Mode";
            // 
            // userShape5
            // 
            this.userShape5.Alignment = StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.BackColorAlternative = SystemColors.Window;
            this.userShape5.Location = new Point(13, 130);
            this.userShape5.Margin = new Padding(3, 1, 3, 1);
            this.userShape5.MaximumRatio = 0.9F;
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new Point(1, 0);
            this.userShape5.Size = new Size(123, 23);
            this.userShape5.TabIndex = 12;
            this.userShape5.Text = "Demand Power Source";
            // 
            // utbRefVoltageValue
            // 
            this.utbRefVoltageValue.DefaultText = "";
            this.utbRefVoltageValue.Description = "[V]";
            this.utbRefVoltageValue.Location = new Point(142, 405);
            this.utbRefVoltageValue.Margin = new Padding(3, 1, 3, 1);
            this.utbRefVoltageValue.Name = "utbRefVoltageValue";
            this.utbRefVoltageValue.ReadOnly = false;
            this.utbRefVoltageValue.SeparatorOffset = 22;
            this.utbRefVoltageValue.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.utbRefVoltageValue.Size = new Size(81, 23);
            this.utbRefVoltageValue.TabIndex = 37;
            this.utbRefVoltageValue.Enter += new EventHandler(this.Utb_Enter);
            // 
            // userTextBoxSplit4
            // 
            this.userTextBoxSplit4.DefaultText = "";
            this.userTextBoxSplit4.Description = "[V]";
            this.userTextBoxSplit4.Location = new Point(142, 105);
            this.userTextBoxSplit4.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit4.Name = "userTextBoxSplit4";
            this.userTextBoxSplit4.ReadOnly = false;
            this.userTextBoxSplit4.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit4.Size = new Size(115, 23);
            this.userTextBoxSplit4.TabIndex = 11;
            // 
            // userTextBoxSplit6
            // 
            this.userTextBoxSplit6.DefaultText = "";
            this.userTextBoxSplit6.Description = "[EA]";
            this.userTextBoxSplit6.Location = new Point(142, 180);
            this.userTextBoxSplit6.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit6.Name = "userTextBoxSplit6";
            this.userTextBoxSplit6.ReadOnly = false;
            this.userTextBoxSplit6.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit6.Size = new Size(115, 23);
            this.userTextBoxSplit6.TabIndex = 17;
            // 
            // userTextBoxSplit7
            // 
            this.userTextBoxSplit7.DefaultText = "";
            this.userTextBoxSplit7.Description = "[min]";
            this.userTextBoxSplit7.Location = new Point(142, 155);
            this.userTextBoxSplit7.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit7.Name = "userTextBoxSplit7";
            this.userTextBoxSplit7.ReadOnly = false;
            this.userTextBoxSplit7.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit7.Size = new Size(115, 23);
            this.userTextBoxSplit7.TabIndex = 15;
            // 
            // userTextBoxSplit3
            // 
            this.userTextBoxSplit3.DefaultText = "";
            this.userTextBoxSplit3.Description = "[V]";
            this.userTextBoxSplit3.Location = new Point(142, 80);
            this.userTextBoxSplit3.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit3.Name = "userTextBoxSplit3";
            this.userTextBoxSplit3.ReadOnly = false;
            this.userTextBoxSplit3.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit3.Size = new Size(115, 23);
            this.userTextBoxSplit3.TabIndex = 9;
            // 
            // userTextBoxSplit2
            // 
            this.userTextBoxSplit2.DefaultText = "";
            this.userTextBoxSplit2.Description = "[V]";
            this.userTextBoxSplit2.Location = new Point(142, 55);
            this.userTextBoxSplit2.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit2.Name = "userTextBoxSplit2";
            this.userTextBoxSplit2.ReadOnly = false;
            this.userTextBoxSplit2.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit2.Size = new Size(115, 23);
            this.userTextBoxSplit2.TabIndex = 7;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColorAlternative = SystemColors.Window;
            this.userShape4.Location = new Point(13, 105);
            this.userShape4.Margin = new Padding(3, 1, 3, 1);
            this.userShape4.MaximumRatio = 0.9F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new Point(1, 0);
            this.userShape4.Size = new Size(123, 23);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "Secondary Voltage";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = SystemColors.Window;
            this.userShape3.Location = new Point(13, 80);
            this.userShape3.Margin = new Padding(3, 1, 3, 1);
            this.userShape3.MaximumRatio = 0.9F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Size = new Size(123, 23);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "Primary Voltage";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColorAlternative = SystemColors.Window;
            this.userShape2.Location = new Point(13, 55);
            this.userShape2.Margin = new Padding(3, 1, 3, 1);
            this.userShape2.MaximumRatio = 0.9F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new Point(1, 0);
            this.userShape2.Size = new Size(123, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Min. Measured Voltage";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = SystemColors.Window;
            this.userShape1.Location = new Point(13, 30);
            this.userShape1.Margin = new Padding(3, 1, 3, 1);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Size = new Size(123, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Wiring Mode";
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(260, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 514);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 514);
            this.usLeft.TabIndex = 2;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 538);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(270, 48);
            this.pBottom.TabIndex = 43;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(121, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(93, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(13, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(25, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "...";
            this.ubCompare.Click += new EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(192, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.UsReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(246, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(8, 0);
            this.usTop.Size = new Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measurement Setup";
            // 
            // ViewA2300MeasurementConfig
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.userShape19);
            this.Controls.Add(this.userShape20);
            this.Controls.Add(this.userShape14);
            this.Controls.Add(this.userShape17);
            this.Controls.Add(this.userShape15);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userShape10);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userShape13);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.comboBox12);
            this.Controls.Add(this.comboBox11);
            this.Controls.Add(this.comboBox10);
            this.Controls.Add(this.comboBox9);
            this.Controls.Add(this.comboBox14);
            this.Controls.Add(this.cboRefVoltageMode);
            this.Controls.Add(this.comboBox15);
            this.Controls.Add(this.utbRefVoltageValue);
            this.Controls.Add(this.userTextBoxSplit4);
            this.Controls.Add(this.userTextBoxSplit6);
            this.Controls.Add(this.userTextBoxSplit7);
            this.Controls.Add(this.userTextBoxSplit3);
            this.Controls.Add(this.userTextBoxSplit2);
            this.Controls.Add(this.comboBox13);
            this.Controls.Add(this.cboDemandSyncMode);
            this.Controls.Add(this.comboBox8);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.cboWiringMode);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.label2);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA2300MeasurementConfig";
            this.Size = new Size(270, 586);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
