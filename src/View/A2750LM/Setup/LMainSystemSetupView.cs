/*
 * A device settings panel for the A2750LM that binds each field to a watched model, then reads,
 * compares or writes those settings across a list of device addresses over Modbus RTU.
 * InitializeBinding ties controls to members of Watch, and the Apply, Refresh, Compare and
 * Synchronize buttons each hand _addrList plus GetLambda or a set delegate to WatchableHandlerRtu.
 * All four operations share _syncObject, the _count counter and the usBottom status line. Apply
 * and time synchronization first need a warning confirmation and then a password check. When some
 * devices fail, the user can retry just those devices or refresh them all.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Setup;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2750LM.Setup
{
    [ToolboxItem(false)]
    public partial class LMainSystemSetupView : UserControl, IPollableRtu, IView<StuffLMainSystemSetup, LMainSystemSetupWatch>
    {
        /// <summary>
        /// A running number shared by every completion callback, so each Apply, Refresh or Compare
        /// status line gets the next value, e.g. #1, #2, #3.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        /// <summary>
        /// The device addresses that the panel works on; Refresh and Compare always use the whole
        /// list.
        /// </summary>
        private List<string> _addrList = new List<string>();
        private readonly object _syncObject = new object();

        /// <summary>
        /// Setting this also shows or hides the close button, so the panel can only remove itself
        /// when this is true.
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

        /// <summary>
        /// Set by the property initializer before the constructor body runs, so InitializeBinding
        /// binds to the members of this instance.
        /// </summary>
        public LMainSystemSetupWatch Watch { get; set; } = new LMainSystemSetupWatch();


        public LMainSystemSetupView()
        {
            InitializeComponent();
            InitializeBinding();
        }


        /// <summary>
        /// Each binding links one Watch member to its editor, its caption label and the group
        /// title, with a parse provider that converts between text and the stored value.
        /// </summary>
        protected void InitializeBinding()
        {
            var providerLocalFull = new ProviderDateTime("yyyy-MM-dd HH:mm:ss");
            var providerUtcFull   = new ProviderDateTimeUtc("yyyy-MM-dd HH:mm:ss");
            var providerUserDate  = new ProviderUserDate();
            var providerEncoding  = new ProviderEncoding();

            // The combo box is filled before LogicFunction is bound, so the bound enum value has a
            // matching item to select.
            cboLogicFunc.InitializeEnums<EnableState>(f => _EnumModbus.ToDisplayString(f));

            this.AddBindings(Watch.A2750LMIdSetup, _ConstantsA2750LM.ExprUtb, utbA2750LMId, uslA2750LMId, usTitle.Text, new ProviderUshort(64, 104), null);
            this.AddBindings(Watch.LogicFunction, _ConstantsA2750LM.ExprCbo, cboLogicFunc, uslLogicFunc, usTitle.Text, new ProviderEnum<EnableState>(EnableState.Deactive, f => _EnumModbus.ToDisplayString(f)), null);

            this.AddBindings(Watch.TimezoneOffset, _ConstantsA2750LM.ExprUtb, utbTimezoneOffset, uslTimezoneOffset, usTitle.Text, new ProviderShort(-720, 840, 540) , null);

            this.AddBindings(Watch.SystemUtc, _ConstantsA2750LM.ExprUtb, utbSystemUtc, uslSystemUtc, usTitle.Text, providerLocalFull, null);
            this.AddBindings(Watch.SystemTimeLocal, _ConstantsA2750LM.ExprUtb, utbSystemLocal, uslSystemLocal, usTitle.Text, providerUtcFull, null);

            // Name, Location and Description share one encoding provider, while the install date
            // uses a separate date provider.
            this.AddBindings(Watch.Name,        _ConstantsA2750LM.ExprUtb, utbName,        uslName,        usTitle.Text, providerEncoding, null);
            this.AddBindings(Watch.Location,    _ConstantsA2750LM.ExprUtb, utbLocation,    uslLocation,    usTitle.Text, providerEncoding, null);
            this.AddBindings(Watch.Install,     _ConstantsA2750LM.ExprUtb, utbInstall,     uslInstall,     usTitle.Text, providerUserDate, null);
            this.AddBindings(Watch.Description, _ConstantsA2750LM.ExprUtb, utbDescription, uslDescription, usTitle.Text, providerEncoding, null);
        }


        /// <summary>
        /// Copies the list only when its contents differ in order or value, and returns whether
        /// anything changed. For example, {"1","2"} against a stored {"1","2"} returns false and
        /// keeps the stored list.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (_addrList.SequenceEqual(deviceAddresses))
                return false;

            _addrList = new List<string>(deviceAddresses);
            return true;
        }

        /// <summary>
        /// Stores the caller's list itself and not a copy, so later edits to that list show up
        /// here.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            _addrList = deviceAddresses;
        }

        public void ApplyMany(List<string> deviceAddresses = null)
        {
            lock (_syncObject)
            {
                // With no argument the whole stored list is written; a retry passes only the
                // failed addresses.
                var ssList = deviceAddresses ?? _addrList;
                // True when the stored list has addresses outside ssList. For example, stored
                // {1,2,3} with ssList {2} leaves {1,3}, so this is true.
                var ssListClear = _addrList.Except(ssList).Any();
                // RunSynchronously runs this on the calling thread, so the Apply button is
                // disabled and the spinner is shown before the write starts.
                new global::System.Threading.Tasks.Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandlerRtu.Create().ApplyChangesSamrt(ssList, Watch, GetLambda, SetLambda, ssListClear, (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format($"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms");
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;

                    // With nothing changed, only the button and spinner state is restored; no
                    // retry prompt or refresh follows.
                    if (!isChanged) return;
                    if (result.Fail.Count > 0)
                    {
                        var f = new FormPopupBox()
                        {
                            Ctrl = new PanelRetryAlter() { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent,
                        };
                        if (f.ShowDialog() == DialogResult.Yes)
                        {
                            // Recurses with only the failed devices, which makes ssListClear true
                            // for that pass.
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            // Declining the retry reloads every stored device, so the fields show
                            // what the devices actually hold.
                            WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda, null);
                        }
                    }
                    else
                    {
                        WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda, null);
                    }
                }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Reads every stored address into Watch and re-enables the Refresh button once the handler
        /// calls back with the elapsed time.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new global::System.Threading.Tasks.Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda, ts =>
                {
                    usBottom.Text = string.Format($"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms");
                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// Works like RefreshMany but calls Compare and passes the window title, and it locks the
        /// Compare button during the run.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new global::System.Threading.Tasks.Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().Compare(_addrList, Watch, GetLambda, ts =>
                {
                    usBottom.Text = string.Format($"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms");
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// Sends a time synchronization command through setLambda instead of writing the edited
        /// Watch values. Its retry and refresh logic follows ApplyMany.
        /// </summary>
        private void SynchronizeMany(OnSetDataRtu setLambda, List<string> deviceAddresses = null)
        {
            // The label and button captions are read before the lock and become the only change
            // entry reported for each device.
            var vName   = uslUtcSync.Text;
            var vAction = usUtcSync.Text;

            var ssList = deviceAddresses ?? _addrList;
            var ssListClear = _addrList.Except(ssList).Any();
            lock (_syncObject)
            {
                new global::System.Threading.Tasks.Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().ApplyChanges(ssList, (d, u, c) =>
                {
                    var ch = new List<XChangesCore> { new XChangesCore(null, vName, null, vAction) };
                    return ch.ToList();
                }, setLambda, ssListClear, (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format($"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms");
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;

                    if (!isChanged) return;
                    if (result.Fail.Count > 0)
                    {
                        var f = new FormPopupBox()
                        {
                            Ctrl = new PanelRetryAlter() { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent,
                        };
                        if (f.ShowDialog() == DialogResult.Yes)
                        {
                            SynchronizeMany(setLambda, result.Fail);
                        }
                        else
                        {
                            WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda, null);
                        }
                    }
                    else
                    {
                        WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda, null);
                    }
                }, WatchableDiffType.All);
            }
        }

        /// <summary>
        /// Binds one watched value to its control, label and group title.
        /// </summary>
        private void AddBindings<T>(XObject data, List<ExpressionPair<T>> list, T ctrl, Control ctrlRef, string alias, IParseProvider converter, int[] indice) where T : Control
            => data.AddBindings(list, ctrl, ctrlRef, alias, converter, indice);

        /// <summary>
        /// Creates a new device wrapper over the given client for every read.
        /// </summary>
        private StuffLMainSystemSetup GetLambda(ModbusRtuClient d)
        {
            var device = new A2750LMDevice(d);
            return device.GetLMainSystemSetup();
        }

        /// <summary>
        /// Both unlock calls run before the write, in this order; filter limits the write to the
        /// sections it lists.
        /// </summary>
        private void SetLambda(ModbusRtuClient d, StuffLMainSystemSetup r, List<SectionType> filter)
        {
            var device = new A2750LMDevice(d);
            device.UnlockControl();
            device.UnlockSetup();
            device.SetLMainSystemSetup(r, filter);
        }

        /// <summary>
        /// Uses the same unlock sequence as SetLambda, then asks the device to set its time from
        /// UTC; no Watch data is sent.
        /// </summary>
        private void SetLambdaUtc(ModbusRtuClient d)
        {
            var device = new A2750LMDevice(d);
            device.UnlockControl();
            device.UnlockSetup();
            device.SetMainTimeSetupWithUtc();
        }

        #region [User Event]

        /// <summary>
        /// Either dialog can stop the write: the warning needs Yes and the password check needs OK.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            var dr1 = MessageBox2.ShowWarning(false);
            if (dr1 != DialogResult.Yes) return;

            var dr2 = MessageBox2.CheckPassword();
            if (dr2 != DialogResult.OK) return;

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
        /// Only a panel parent is handled. Removing and disposing inside the lock keeps this from
        /// overlapping a running operation's locked section.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var p = this.Parent as Panel;
            if (p == null) return;
            lock (_syncObject)
            {
                p.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Uses the same two confirmation steps as Apply and then runs the UTC synchronization on
        /// every stored device.
        /// </summary>
        private void usUtcSync_Click(object sender, EventArgs e)
        {
            var dr1 = MessageBox2.ShowWarning(false);
            if (dr1 != DialogResult.Yes) return;

            var dr2 = MessageBox2.CheckPassword();
            if (dr2 != DialogResult.OK) return;

            SynchronizeMany(SetLambdaUtc);
        }

        #endregion
    }
}
