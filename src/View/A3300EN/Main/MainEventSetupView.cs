/*
 * Edits the event settings of one or more A3300EN devices over Modbus RTU, using the list of
 * device addresses last assigned through AssignMany. InitializeBinding ties three on/off combo
 * boxes and two temperature text boxes to the items of Watch. Apply, Refresh and Compare hand
 * Watch to WatchableHandlerRtu together with GetLambda (read) and SetLambda (write). The three
 * Clear buttons go through DoResetMany with a per-device clear method instead. Each operation
 * disables its controls and shows the spinner before starting, and its completion callback
 * re-enables them and writes a status line that carries the shared counter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.Shared;
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Modbus.A3300EN.Main;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3300EN.Main
{
    [ToolboxItem(false)]
    public partial class MainEventSetupView : UserControl, IPollableRtu, IView<StuffMainEventSetup, MainEventSetupWatch>, IBackup<MainEventSetupWatch, StuffMainEventSetup>
    {
        /// <summary>
        /// Prefix of the status text built in DoResetMany, and also the last argument of the single
        /// change entry it creates.
        /// </summary>
        private const string Reset = "Reset";
        private const string Sync = "Sync.";

        private bool _isUserDisposable;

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
        /// Exposes the same instance as Watch, not a copy.
        /// </summary>
        public MainEventSetupWatch Info => Watch;

        /// <summary>
        /// Held while each operation is started and while the control removes itself in
        /// UbClose_Click.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Starts empty, so every operation targets no devices until AssignMany is called. Each
        /// assignment stores a new copy, so later changes to the caller's list do not reach it.
        /// </summary>
        private List<string> _addrList = new List<string>();
        /// <summary>
        /// One running number shared by all operations; every completion callback increments it
        /// before showing it.
        /// </summary>
        private int _count;

        /// <summary>
        /// The bindings are made to the members of the instance present at construction.
        /// </summary>
        public MainEventSetupWatch Watch { get; set; } = new MainEventSetupWatch();

        public MainEventSetupView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the bindings use the controls it creates.
            InitializeBinding();
        }

        private void InitializeBinding()
        {
            // Fills the combo boxes with OnOffState values before the bindings below set
            // SelectedValue.
            cboFuseFailMode.InitializeEnums<OnOffState>(f => f.ToDisplayString());
            cboBlackoutMode.InitializeEnums<OnOffState>(f => f.ToDisplayString());
            cboOverTempMode.InitializeEnums<OnOffState>(f => f.ToDisplayString());

            // The first pair links the control's Text with the item's Parameter and the second
            // links BackColor; BizBinding reads the two flags, which differ between the pairs.
            var upTextbox = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),

                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
            };

            var upComboBox = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),

                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
            };

            // Each call links one Watch item with its input control, its label and the group
            // title. The combo box calls also pass a provider built on OnOffState.Off.
            BizBinding.AddBindings(Watch.FuseFailDetection, upComboBox, cboFuseFailMode, uslFuseFailMode, usTitleSetup.Title,
                new ProviderEnum<OnOffState>(OnOffState.Off, f => f.ToDisplayString()));

            BizBinding.AddBindings(Watch.BlackOutDetection, upComboBox, cboBlackoutMode, uslBlackoutMode, usTitleSetup.Title,
                new ProviderEnum<OnOffState>(OnOffState.Off, f => f.ToDisplayString()));

            BizBinding.AddBindings(Watch.TemperatureOverDetection, upComboBox, cboOverTempMode, uslOverTempMode, usTitleSetup.Title,
                new ProviderEnum<OnOffState>(OnOffState.Off, f => f.ToDisplayString()));

            BizBinding.AddBindings(Watch.TemperatureEventStart, upTextbox, utbOverTempStart, uslOverTempStart, usTitleSetup.Title);
            BizBinding.AddBindings(Watch.TemperatrueEventEnd, upTextbox, utbOverTempEnd, uslOverTempEnd, usTitleSetup.Title);
        }

        /// <summary>
        /// Returns false and keeps the current list when the new addresses match it element by
        /// element in the same order. For example, [A,B] after [B,A] counts as a change. A null
        /// list throws from SequenceEqual.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (_addrList.SequenceEqual(deviceAddresses)) return false;

            _addrList = new List<string>(deviceAddresses);

            return true;
        }

        /// <summary>
        /// Replaces the list without checking whether it changed.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            _addrList = new List<string>(deviceAddresses);
        }

        /// <summary>
        /// A null ipAddrApply means all assigned addresses. isPartial is true when some assigned
        /// address is missing from the target. For example, with A,B,C assigned, a retry on B alone
        /// is partial.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var curWatch = Watch;
            var ipApply = ipAddrApply ?? _addrList;
            var isPartial = _addrList.Except(ipApply).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs the control changes on the calling thread before
                // ApplyChanges starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    usTitleClear.Enabled = false;
                    usTitleSetup.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Writes only the items that differ (WatchableDiffType.Changed) to the target
                // devices. The callback reports the elapsed time, the batch result and whether
                // anything changed.
                WatchableHandlerRtu.Create().ApplyChanges(ipApply, curWatch, GetLambda, SetLambda, isPartial, (ts, result, isChanged) =>
                {
                    usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    usApply.Enabled = true;
                    usApply.Focus();

                    usTitleClear.Enabled = true;
                    usTitleSetup.Enabled = true;
                    userLoading.Visible = false;

                    // When nothing changed, the controls are re-enabled and no refresh follows.
                    if (!isChanged) return;

                    // If some devices failed, the retry popup offers a new ApplyMany on the failed
                    // addresses only. Declining the retry, or having no failures, re-reads every
                    // assigned device into Watch.
                    if (result.Fail.Count > 0)
                    {
                        var p = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter
                            {
                                BatchResult = result
                            },
                            StartPosition = FormStartPosition.CenterParent
                        };

                        if (p.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda);
                        }
                    }
                    else
                    {
                        WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda);
                    }
                }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Reads every assigned device into Watch. Only the Refresh button is disabled while this
        /// runs.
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

                WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda, ts =>
                {
                    usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    usReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// Passes the view title to Compare as its final argument.
        /// </summary>
        private void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().Compare(_addrList, Watch, GetLambda, ts =>
                {
                    usBottom.Text = $@"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// Runs a clear action on devices instead of diffing Watch. With name "Event LED", text
        /// becomes "Reset ― Event LED".
        /// </summary>
        private void DoResetMany(string name, OnSetDataRtu setLambdas, SharedTypeA3300? cate = null, List<string> ipAddrApply = null)
        {
            var text = string.Format("{0} ― {1}", Reset, name);
            var ipApply = ipAddrApply ?? _addrList;
            var isPartial = _addrList.Except(ipApply).Any();

            lock (_syncObject)
            {
                new Task(() =>
                {
                    usApply.Enabled = false;
                    usTitleClear.Enabled = false;
                    usTitleSetup.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The read lambda ignores its arguments and returns one fixed change entry, so
                // each device gets setLambdas under WatchableDiffType.All. The partial flag is
                // passed as true.
                WatchableHandlerRtu.Create().ApplyChanges(ipApply, (client, providers, diffType) => (new[] { new XChangesCore(null, text, null, Reset) }).ToList(), setLambdas, true, (ts, result, isChanged) =>
                {
                    usBottom.Text = $@"{text} | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    usApply.Enabled = true;

                    usTitleClear.Enabled = true;
                    usTitleSetup.Enabled = true;
                    userLoading.Visible = false;

                    if (!isChanged) return;

                    // A Yes on the popup retries on the failed addresses only. Unlike ApplyMany,
                    // declining the retry triggers no refresh.
                    if (result.Fail.Count > 0)
                    {
                        using (var p = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter
                            {
                                BatchResult = result
                            },
                            StartPosition = FormStartPosition.CenterParent
                        })
                        {
                            if (p.ShowDialog() == DialogResult.Yes)
                            {
                                DoResetMany(name, setLambdas, cate, result.Fail);
                            }
                        }
                    }
                }, WatchableDiffType.All);
            }
        }

        /// <summary>
        /// Builds a new device wrapper around the given client on each call and returns its event
        /// setup.
        /// </summary>
        private StuffMainEventSetup GetLambda(ModbusRtuClient d)
        {
            var device = new A3300ENDevice(d);

            return device.GetEventSetup();
        }

        /// <summary>
        /// Both unlock calls run before the write, in this order.
        /// </summary>
        private void SetLambda(ModbusRtuClient d, StuffMainEventSetup r)
        {
            var device = new A3300ENDevice(d);
            device.UnlockControl();
            device.UnlockSetup();

            device.SetEventSetup(r);
        }

        /// <summary>
        /// Uses the same unlock sequence as SetLambda before clearing.
        /// </summary>
        private void ClearLED(ModbusRtuClient d)
        {
            var device = new A3300ENDevice(d);
            device.UnlockControl();
            device.UnlockSetup();

            device.ClearEventLED();
        }

        private void ClearLog(ModbusRtuClient d)
        {
            var device = new A3300ENDevice(d);
            device.UnlockControl();
            device.UnlockSetup();

            device.ClearEventLog();
        }

        private void ClearBacklight(ModbusRtuClient d)
        {
            var device = new A3300ENDevice(d);
            device.UnlockControl();
            device.UnlockSetup();

            device.ClearEventBacklight();
        }

        /// <summary>
        /// The warning must return Yes and the password check must return OK; otherwise nothing is
        /// applied.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;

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

        /// <summary>
        /// Does nothing unless the parent is a Panel. Otherwise it removes itself from the parent,
        /// then disposes, while holding the lock.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var parent = Parent as Panel;
            if (parent == null) return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Passes true to ShowWarning, unlike Apply. The explicit _addrList gives the same targets
        /// as the default.
        /// </summary>
        private void UbClearLED_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;

            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            DoResetMany(uslClearLED.Text, ClearLED, ipAddrApply: _addrList);
        }

        private void UbClearBacklight_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;

            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            DoResetMany(uslClearBacklight.Text, ClearBacklight,  ipAddrApply: _addrList);
        }

        private void UbClearLog_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;

            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            
            DoResetMany(uslClearLog.Text, ClearLog,  ipAddrApply: _addrList);
        }
    }
}
