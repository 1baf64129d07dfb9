/*
 * An editor control for the source selection setup of a group of devices reached over Modbus RTU:
 * one voltage and one current phase selection, plus a polarity or direction for each of phases A,
 * B and C. The constructor builds the controls and then binds each combo box to a field of the
 * shared Watch object. The Apply, Refresh and Compare buttons each pass the stored address list to
 * WatchableHandlerRtu, with GetLambda reading and SetLambda writing one client at a time. Each
 * operation first disables its own button and shows the loading spinner. Its completion callback
 * re-enables the button and writes a status line, and _syncObject serializes the start of these
 * operations with closing the control.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Modbus.A3300EN.Main;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3300EN.Main
{
    [ToolboxItem(false)]
    public partial class MainSourceSelectionSetupView : UserControl, IPollableRtu, IView<StuffMainSourceSelectionSetup, MainSourceSelectionSetupWatch>, IBackup<MainSourceSelectionSetupWatch, StuffMainSourceSelectionSetup>, IDisposable
    {
        #region Properties

        bool _isUserDisposable;
        public bool IsUserDisposable
        {
            // The designer starts ubClose hidden, so setting this property is the only way the
            // close button appears.
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }
        public DaldadexType Alias { get; set; }

        //The three variables below may not seen official, but we need to do this trick here because we need to polling same seting for each devices
        public MainSourceSelectionSetupWatch Watch { get; set; } = new MainSourceSelectionSetupWatch();
        /// <summary>
        /// Info returns the same Watch instance, so the IView and IBackup sides both read and write
        /// one shared object.
        /// </summary>
        public MainSourceSelectionSetupWatch Info => Watch;
        /// <summary>
        /// Addresses used by refresh and compare, and the default target of apply.
        /// </summary>
        List<string> _ipList = new List<string>();
        readonly object _syncObject = new object();
        /// <summary>
        /// Shared by all three operations and incremented once per completed callback, so the
        /// status line shows a running total.
        /// </summary>
        int _count = 0;

        #endregion

        #region Constructor

        public MainSourceSelectionSetupView()
        {
            InitializeComponent();
            // InitializeBinding reads the combo boxes and the title texts, so it must run after
            // InitializeComponent.
            InitializeBinding();
        }

        private void InitializeBinding()
        {
            // Every binding shares these two pairs: the selected value maps to Parameter and the
            // back color maps to BackColor.
            var list = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false),
            };

            // Each parser formats values with the same function used to fill its combo boxes, so
            // parsed text matches the listed items.
            IParseProvider parse = new ProviderEnum<PhaseDirection>(default(PhaseDirection), p => p.ToString());
            IParseProvider parse1 = new ProviderEnum<PhaseSelection>(default(PhaseSelection), p => p.ToDisplayString(true));
            IParseProvider parse2 = new ProviderEnum<PhaseSelection>(default(PhaseSelection), p => p.ToDisplayString(false));
            // Voltage items use ToDisplayString(true) and current items ToDisplayString(false).
            // The voltage sequence binding uses parse1 (true) and the current one parse2 (false).
            cboVoltPhase.InitializeEnums((PhaseSelection f) => f.ToDisplayString(true));
            cboCurrPhase.InitializeEnums((PhaseSelection f) => f.ToDisplayString(false));
            cboVoltPolarityA.InitializeEnums((PhaseDirection f) => f.ToString());
            cboVoltPolarityB.InitializeEnums((PhaseDirection f) => f.ToString());
            cboVoltPolarityC.InitializeEnums((PhaseDirection f) => f.ToString());
            cboCurrDirectionA.InitializeEnums((PhaseDirection f) => f.ToString());
            cboCurrDirectionB.InitializeEnums((PhaseDirection f) => f.ToString());
            cboCurrDirectionC.InitializeEnums((PhaseDirection f) => f.ToString());
            // The section title text is passed with each combo and label pair, grouping the
            // voltage fields under one heading and the current fields under the other.
            Watch.VoltageSequence.AddBindings(list, cboVoltPhase, uslVoltPhase, usTitleVolt.Text, parse1);
            Watch.VoltageDirecionA.AddBindings(list, cboVoltPolarityA, uslVoltPolarityA, usTitleVolt.Text, parse);
            Watch.VoltageDirecionB.AddBindings(list, cboVoltPolarityB, uslVoltPolarityB, usTitleVolt.Text, parse);
            Watch.VoltageDirecionC.AddBindings(list, cboVoltPolarityC, uslVoltPolarityC, usTitleVolt.Text, parse);
            Watch.CurrentSequence.AddBindings(list, cboCurrPhase, uslCurrPhase, usTitleCurr.Text, parse2);
            Watch.CurrentDirecionA.AddBindings(list, cboCurrDirectionA, uslCurrDirectionA, usTitleCurr.Text, parse);
            Watch.CurrentDirecionB.AddBindings(list, cboCurrDirectionB, uslCurrDirectionB, usTitleCurr.Text, parse);
            Watch.CurrentDirecionC.AddBindings(list, cboCurrDirectionC, uslCurrDirectionC, usTitleCurr.Text, parse);
        }

        #endregion

        #region Communtication Members

        /// <summary>
        /// Returns false and keeps the list when the new addresses match in both content and order;
        /// ["a","b"] against ["b","a"] counts as different and replaces it. The copy keeps later
        /// changes to the caller's list from reaching _ipList.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (_ipList.SequenceEqual(deviceAddresses))
                return false;
            _ipList = new List<string>(deviceAddresses);
            return true;
        }

        public void AssignMany(List<string> deviceAddresses)
        {
            // Stores the caller's list itself, with no copy and no check for a change.
            _ipList = deviceAddresses;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var stuff = Watch;
            // A null argument targets every stored address, while a retry passes only the
            // addresses that failed.
            var tmpIps = ipAddrApply ?? _ipList;
            // True when some stored address is outside the target set; for example, retrying 1 of
            // 3 devices gives true.
            var shouldGetFresh = _ipList.Except(tmpIps).Any();
            lock (_syncObject)
            {
                // RunSynchronously runs these UI updates on the calling thread before ApplyChanges
                // is started.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandlerRtu.Create().ApplyChanges<StuffMainSourceSelectionSetup>(tmpIps, stuff, d => GetLambda(d), (d, r) => SetLambda(d, r), shouldGetFresh, (ts, result, isChanged) =>
                {
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;
                    // With nothing changed, the method stops once the controls are restored, with
                    // no retry dialog or refresh.
                    if (!isChanged)
                        return;
                    // Choosing Yes reapplies to the failed addresses only, by recursion. Any other
                    // answer reloads the Watch from every stored address.
                    if (result.Fail.Count > 0)
                    {
                        var form = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (form.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            WatchableHandlerRtu.Create().Refresh<StuffMainSourceSelectionSetup>(_ipList, stuff, d => GetLambda(d));
                        }
                    }
                    else
                    {
                        // The refresh reads the full _ipList, not just tmpIps, so the view
                        // reflects all devices after a partial apply.
                        WatchableHandlerRtu.Create().Refresh<StuffMainSourceSelectionSetup>(_ipList, stuff, d => GetLambda(d));
                    }

                }, WatchableDiffType.Changed);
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
                WatchableHandlerRtu.Create().Refresh<StuffMainSourceSelectionSetup>(_ipList, Watch, d => GetLambda(d), ts =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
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
                WatchableHandlerRtu.Create().Compare<StuffMainSourceSelectionSetup>(_ipList, Watch, d => GetLambda(d), ts =>
                {
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        StuffMainSourceSelectionSetup GetLambda(ModbusRtuClient d)
        {
            // Wraps the client in a new device object on each call and reads the current setup
            // from it.
            var instance = new A3300ENDevice(d);
            return instance.GetSourceSelectionSetup();
        }

        void SetLambda(ModbusRtuClient d, StuffMainSourceSelectionSetup r)
        {
            var instance = new A3300ENDevice(d);

            // The setup is unlocked before each write, and the two calls must stay in this order.
            instance.UnlockSetup();
            instance.SetSourceSelectionSetup(r);
        }

        #endregion

        #region Events

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the warning is answered Yes and the password check returns
            // OK.
            if (Util.MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;
            if (Util.MessageBox2.CheckPassword() != DialogResult.OK)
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
            // Closing works only when the control sits directly in a Panel; under any other parent
            // the click does nothing.
            var panel = Parent as Panel;
            if (panel == null)
                return;

            // Removal and disposal take the same lock used to start operations, so a close cannot
            // run while one is being started.
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }


        #endregion
    }
}
