/*
 * Edits the user-interface settings of A3300EN devices over Modbus RTU. Text boxes and combo boxes
 * are bound to entries of Watch, and the handler from WatchableHandlerRtu.Create() reads, writes
 * or compares those settings across the list of device addresses. GetLambda and SetLambda are the
 * per-device read and write callbacks given to the handler. Each operation first disables its
 * button and shows the spinner. Its completion callback then restores them and writes a status
 * line with a running count and the elapsed milliseconds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300EN.Main
{
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A3300EN;
    using LanvoNix.Modbus.A3300EN.Main;
    using LanvoNix.Presentation;
    using LanvoNix.Util;
    using LanvoNix.View.Borderless;
    using LanvoNix.View.Handler;
    [ToolboxItem(false)]
    public partial class MainUserInterfaceSetupView : UserControl, IPollableRtu, IView<StuffMainUserInterfaceSetup, MainUserInterfaceSetupWatch>, IBackup<MainUserInterfaceSetupWatch, StuffMainUserInterfaceSetup>
    {
        private bool _isUserDisposable;
        /// <summary>
        /// Setting this also shows or hides the close button, so only a view marked disposable can
        /// be closed by the user.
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
        public DaldadexType Alias { get; set; }
        /// <summary>
        /// Created when the field is initialized so that InitializeBinding in the constructor can
        /// attach controls to it; Info returns this same object.
        /// </summary>
        public MainUserInterfaceSetupWatch Watch { get; set; } = new MainUserInterfaceSetupWatch();
        public MainUserInterfaceSetupWatch Info { get => Watch; }

        /// <summary>
        /// Held while an operation is started and while the view is removed and disposed, so these
        /// steps do not overlap inside the locked section.
        /// </summary>
        readonly private object _syncObject = new object();
        private List<String> _addrList = new List<string>();
        /// <summary>
        /// Shared by Apply, Refresh and Compare, so the number in the status line counts all
        /// finished operations together.
        /// </summary>
        private int _count;
        public MainUserInterfaceSetupView()
        {
            // Must come first, because InitializeBinding refers to controls that
            // InitializeComponent creates.
            InitializeComponent();
            InitializeBinding();
        }
        protected void InitializeBinding()
        {
            // Combo items are filled with the same ToDisplayString formatter that the ProviderEnum
            // converters below use, so displayed texts and bound values line up.
            this.cboEnergyDisplayType.InitializeEnums<EnergyDisplayType>(f => f.ToDisplayString());
            this.cboEnergyDisplayDigit.InitializeEnums<EnergyDisplayDigit>(f => f.ToDisplayString());
            this.cboLocSetupLock.InitializeEnums<AllowedState>(f => f.ToDisplayString());
            this.cboBeep.InitializeEnums<OnOffState>(f => f.ToDisplayString());

            var bisText = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(
                    c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(
                    c => c.BackColor, i => i.BackColor, false, false)
            };
            var bisCombo = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(
                    c => c.SelectedValue, i => i.Parameter, true, true),
                new ExpressionPair<ComboBox>(
                    c => c.BackColor, i => i.BackColor, false, false)
            };
            // Each numeric setting gets its own ProviderUshort with three numbers, for example 10,
            // 300 and 60 here, plus the label that belongs to it.
            Watch.BacklightOffTimeout.AddBindings(bisText, utbLCDBrightTout, uslLCDBrightTout, paramConverter: new ProviderUshort(10, 300, 60));
            Watch.BacklightDutyHigh.AddBindings(bisText, utbBacklightHigh, uslBacklightHigh, paramConverter: new ProviderUshort(80, 99, 99));
            Watch.BacklightDutyMiddle.AddBindings(bisText, utbBacklightMiddle, uslBacklightMiddle, paramConverter: new ProviderUshort(50, 80, 80));
            Watch.BacklightDutyLow.AddBindings(bisText, utbBacklightLow, uslBacklightLow, paramConverter: new ProviderUshort(0, 20, 0));
            Watch.SetupExitTimeout.AddBindings(bisText, utbSetupExitTimeout, uslSetupExitTimeout, paramConverter: new ProviderUshort(60, 3600, 600));
            
            Watch.EventBacklightTime.AddBindings(bisText, utbEventBacklightTime, uslEventBacklightTime, paramConverter: new ProviderUshort(0, 10000, 0));
            Watch.EnergyDisplayType.AddBindings(bisCombo, cboEnergyDisplayType, uslEnergyDisplayType, paramConverter: new ProviderEnum<EnergyDisplayType>(EnergyDisplayType.KWhSum, f => f.ToDisplayString()));
            Watch.EnergyDisplayDigit.AddBindings(bisCombo, cboEnergyDisplayDigit, uslEnergyDisplayDigit, paramConverter: new ProviderEnum<EnergyDisplayDigit>(EnergyDisplayDigit.Auto, f => f.ToDisplayString()));
            Watch.LocalSetupLock.AddBindings(bisCombo, cboLocSetupLock, uslLocSetupLock, paramConverter: new ProviderEnum<AllowedState>(AllowedState.Allowed, f => f.ToDisplayString()));
            Watch.BeepEnable.AddBindings(bisCombo, cboBeep, uslBeep, paramConverter: new ProviderEnum<OnOffState>(OnOffState.On, f => f.ToDisplayString()));
        }
        /// <summary>
        /// Returns false and keeps the current list when the new one holds the same addresses in
        /// the same order. Otherwise it stores a copy and returns true; for example, ["1","2"]
        /// against ["2","1"] counts as a change.
        /// </summary>
        public bool AssignMany(String deviceAddress, List<String> deviceAddresses)
        {
            if (_addrList.SequenceEqual(deviceAddresses)) return false;
            _addrList = new List<String>(deviceAddresses);
            return true;
        }
        /// <summary>
        /// Keeps the caller's list object itself, so later changes to that list by the caller show
        /// up here.
        /// </summary>
        public void AssignMany(List<String> deviceAddresses)
        {
            _addrList = deviceAddresses;
        }
        /// <summary>
        /// With no argument, all assigned addresses are written. A retry passes only the failed
        /// ones.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null)
        {
            var currWatch = Watch;
            var currAddrList = ipAddrApply ?? _addrList;
            // True when the target list leaves out some assigned address. For example, with
            // assigned {A,B,C} and a retry on {B}, the difference is {A,C}, so the result is true.
            var isChangedAddress = _addrList.Except(currAddrList).Any();
            lock (_syncObject)
            {
                // Runs on the calling thread before the handler starts, so the button is already
                // disabled and the spinner shown.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandlerRtu.Create()
                .ApplyChanges(currAddrList, Watch, GetLambda, SetLambda, isChangedAddress, (ts, result, isChanged) =>
                {
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;
                    // The UI is restored before this check, so an apply that changed nothing still
                    // ends with the button enabled.
                    if (!isChanged) return;
                    if (result.Fail.Count > 0)
                    {
                        // When some devices failed, a popup shows the batch result. Yes retries
                        // only result.Fail; any other answer reloads all addresses so the fields
                        // show what the devices now hold.
                        var xPopup = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        var r = xPopup.ShowDialog();
                        if (r == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            WatchableHandlerRtu.Create()
                      .Refresh(_addrList, Watch, GetLambda);
                        }
                    }
                    else
                    {
                        // A fully successful apply is followed by a refresh of every assigned
                        // address.
                        WatchableHandlerRtu.Create()
                 .Refresh(_addrList, Watch, GetLambda);
                    }
                }, WatchableDiffType.Changed);
            }
        }
        /// <summary>
        /// Reads the settings of the assigned addresses into Watch and re-enables the Refresh
        /// button when finished.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandlerRtu.Create()
                .Refresh(_addrList, Watch, GetLambda, ts =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                }
                );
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
                // The view title is passed as the last argument along with the addresses and the
                // read callback.
                WatchableHandlerRtu.Create()
                .Compare(_addrList, Watch, GetLambda, ts =>
                {
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }
        /// <summary>
        /// Builds a new device wrapper around the given client on every call.
        /// </summary>
        private StuffMainUserInterfaceSetup GetLambda(ModbusRtuClient d)
        {
            var local = new A3300ENDevice(d);
            return local.GetUserInterfaceSetup();
        }
        private void SetLambda(ModbusRtuClient d, StuffMainUserInterfaceSetup r)
        {
            var local = new A3300ENDevice(d);
            // On every write, the setup is unlocked on the same wrapper just before the settings
            // are written.
            local.UnlockSetup();
            local.SetUserInterfaceSetup(r);
        }
        private void UsApply_Click(object sender, EventArgs e)
        {
            // Apply continues only after Yes on the warning and OK on the password check; any
            // other answer cancels it.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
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
            // Only a view placed inside a Panel can close itself; with any other parent the click
            // does nothing.
            if (!(Parent is Panel p)) return;
            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }
    }
}
