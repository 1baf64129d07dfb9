/*
 * Edits the user-interface settings of A2300 devices for a whole list of addresses at once. The
 * constructor binds each input and its label to an entry of one shared watch object, `_info`, with
 * range providers on the numeric fields. `AssignMany` stores the target addresses, and
 * `ApplyMany`, `RefreshMany` and `CompareMany` pass that list, `_info` and the per-device
 * `GetLambda`/`SetLambda` to the A2300 `WatchableHandler`. Each completion callback re-enables its
 * button, hides the spinner and writes the operation name, a running count and the elapsed
 * milliseconds to `usBottom`. `AssignMany` must run first, because the other operations work on
 * `_lastIPAddress`, which starts empty.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Basic
{
    [ToolboxItem(false)]
    public partial class ViewA2300UIConfig : UserControl, IPollable
    {
        #region MODULE

        /// <summary>
        /// Shared counter for Apply, Refresh and Compare; each completion callback pre-increments
        /// it, so the first status line shows #1.
        /// </summary>
        int _count = 0;

        /// <summary>
        /// Also shows or hides the close button, which starts hidden.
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
        bool _isUserDisposable = false;

        #endregion


        #region CONSTRUCTOR

        public ViewA2300UIConfig()
        {
            InitializeComponent();

            #region ENUM

            // Fills the drop-down lists with enum values before the `SelectedValue` bindings below
            // refer to them.
            comboBox3.InitializeEnums<EnergyDisplayType>(f => f.ToDisplayString());
            comboBox4.InitializeEnums<LockType>(f => f.ToString());

            #endregion

            #region INIT-SET VALUE

            // Binds each box's Text to its entry's Parameter, with the allowed range set by the
            // provider; for example, 10 to 300 for the first box and 0 to 99 for the duty fields.
            // The 0 to 10000 ranges on the two event timeouts match the note label saying 10000
            // means infinite.
            userTextBoxSplit1.AddBindingWithEvents(f => f.Text, Info.BacklightOffTimeout, i => i.Parameter, new ProviderUshort(10, 300), useTooltip: true);
            userTextBoxSplit2.AddBindingWithEvents(f => f.Text, Info.SetupExitTimeout, i => i.Parameter, new ProviderUshort(60, 3600), useTooltip: true);
            comboBox3.AddBindingWithEvents(f => f.SelectedValue, Info.EnergyDisplayType, i => i.Parameter);
            comboBox4.AddBindingWithEvents(f => f.SelectedValue, Info.LocalSetupLock, i => i.Parameter);
            userTextBoxSplit5.AddBindingWithEvents(f => f.Text, Info.EventBacklightTime, i => i.Parameter, new ProviderUshort(0, 10000), useTooltip: true);
            userTextBoxSplit6.AddBindingWithEvents(f => f.Text, Info.EventLedTimeout, i => i.Parameter, new ProviderUshort(0, 10000), useTooltip: true);
            userTextBoxSplit7.AddBindingWithEvents(f => f.Text, Info.BacklightDutyHigh, i => i.Parameter, new ProviderUshort(0, 99), useTooltip: true);
            userTextBoxSplit8.AddBindingWithEvents(f => f.Text, Info.BacklightDutyMiddle, i => i.Parameter, new ProviderUshort(0, 99), useTooltip: true);
            userTextBoxSplit9.AddBindingWithEvents(f => f.Text, Info.BacklightDutyLow, i => i.Parameter, new ProviderUshort(0, 99), useTooltip: true);
            userTextBoxSplit10.AddBindingWithEvents(f => f.Text, Info.EventBacklightOnPeriod, i => i.Parameter, new ProviderUshortExponent(2, 50, 0), useTooltip: true);
            userTextBoxSplit11.AddBindingWithEvents(f => f.Text, Info.EventBacklightOnHoldTime, i => i.Parameter, new ProviderUshortExponent(1, 50, 0), useTooltip: true);

            // Each input's background follows the BackColor of the same entry that supplies its
            // value.
            userTextBoxSplit1.AddBindingWithEvents(f => f.BackColor, Info.BacklightOffTimeout, i => i.BackColor);
            userTextBoxSplit2.AddBindingWithEvents(f => f.BackColor, Info.SetupExitTimeout, i => i.BackColor);
            comboBox3.AddBindingWithEvents(f => f.BackColor, Info.EnergyDisplayType, i => i.BackColor);
            comboBox4.AddBindingWithEvents(f => f.BackColor, Info.LocalSetupLock, i => i.BackColor);
            userTextBoxSplit5.AddBindingWithEvents(f => f.BackColor, Info.EventBacklightTime, i => i.BackColor);
            userTextBoxSplit6.AddBindingWithEvents(f => f.BackColor, Info.EventLedTimeout, i => i.BackColor);
            userTextBoxSplit7.AddBindingWithEvents(f => f.BackColor, Info.BacklightDutyHigh, i => i.BackColor);
            userTextBoxSplit8.AddBindingWithEvents(f => f.BackColor, Info.BacklightDutyMiddle, i => i.BackColor);
            userTextBoxSplit9.AddBindingWithEvents(f => f.BackColor, Info.BacklightDutyLow, i => i.BackColor);
            userTextBoxSplit10.AddBindingWithEvents(f => f.BackColor, Info.EventBacklightOnPeriod, i => i.BackColor);
            userTextBoxSplit11.AddBindingWithEvents(f => f.BackColor, Info.EventBacklightOnHoldTime, i => i.BackColor);

            // The caption labels track the same BackColor entries as their inputs, so a label and
            // its field show the same state; `useLink` is passed only for these.
            userShape1.AddBindingWithEvents(f => f.BackColor, Info.BacklightOffTimeout, i => i.BackColor, useLink: true);
            userShape2.AddBindingWithEvents(f => f.BackColor, Info.SetupExitTimeout, i => i.BackColor, useLink: true);
            userShape3.AddBindingWithEvents(f => f.BackColor, Info.EnergyDisplayType, i => i.BackColor, useLink: true);
            userShape4.AddBindingWithEvents(f => f.BackColor, Info.LocalSetupLock, i => i.BackColor, useLink: true);
            userShape5.AddBindingWithEvents(f => f.BackColor, Info.EventBacklightTime, i => i.BackColor, useLink: true);
            userShape6.AddBindingWithEvents(f => f.BackColor, Info.EventLedTimeout, i => i.BackColor, useLink: true);
            userShape7.AddBindingWithEvents(f => f.BackColor, Info.BacklightDutyHigh, i => i.BackColor, useLink: true);
            userShape8.AddBindingWithEvents(f => f.BackColor, Info.BacklightDutyMiddle, i => i.BackColor, useLink: true);
            userShape9.AddBindingWithEvents(f => f.BackColor, Info.BacklightDutyLow, i => i.BackColor, useLink: true);
            userShape10.AddBindingWithEvents(f => f.BackColor, Info.EventBacklightOnPeriod, i => i.BackColor, useLink: true);
            userShape11.AddBindingWithEvents(f => f.BackColor, Info.EventBacklightOnHoldTime, i => i.BackColor, useLink: true);

            #endregion
        }

        #endregion


        #region MAIN INSTANCE

        /// <summary>
        /// The one watch instance that all bindings, and every handler call, read and write.
        /// </summary>
        readonly WatchA2300UIConfig _info = new WatchA2300UIConfig();

        public WatchA2300UIConfig Info => _info;

        #endregion


        #region FUNCTION

        /// <summary>
        /// Addresses from the last `AssignMany` call that changed the list; it is the default
        /// target of every operation.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Serialises the synchronous start of each operation, and the close action.
        /// </summary>
        readonly object _syncObject = new object();

        /// <summary>
        /// Order matters in the comparison: ["a","b"] against a stored ["b","a"] replaces the list
        /// and returns true. A copy is stored, so later edits to the caller's list do not affect
        /// it.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (Enumerable.SequenceEqual(addressList, _lastIPAddress)) return false;
            else
            {
                _lastIPAddress = new List<string>(addressList);
                return true;
            }
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // A null argument targets every stored address. `measureCount` is true only when
                // the target leaves out some stored addresses. For example, retrying 1 failed
                // address of 3 gives 2 left out, so it is true.
                var target = ipAddrApply;
                if (target == null) target = _lastIPAddress;
                var measureCount = _lastIPAddress.Except(target).Count() > 0;

                // Runs on the calling thread, so the button is disabled and the spinner shown
                // before the apply starts.
                new Task(() => { usApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                // The callback always restores the button and status line. When nothing changed,
                // it stops there. When some devices failed, the retry dialog can call `ApplyMany`
                // again with only the failed addresses. Otherwise, all stored addresses are
                // re-read with `forceRefresh`.
                WatchableHandler.From(DaldadexType.A2300).ApplyChanges(target, _info, GetLambda, SetLambda, measureCount, (ts, result, isChanged) =>
                {
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true; usApply.Focus(); userLoading.Visible = false;
                    if (!isChanged) return;
                    if (result.Fail.Count > 0)
                    {
                        var f = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (f.ShowDialog() == DialogResult.Yes) ApplyMany(result.Fail);
                        else WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, _info, GetLambda, forceRefresh: true);
                    }
                    else WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, _info, GetLambda, forceRefresh: true);
                });
            }
        }

        /// <summary>
        /// Re-reads every stored address into `_info` with `forceRefresh`, disabling the Refresh
        /// button until the callback runs.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() => { usReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, _info, GetLambda, onComplete: (ts) =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usReset.Enabled = true; usReset.Focus(); userLoading.Visible = false;
                }, forceRefresh: true);
            }
        }

        /// <summary>
        /// Compares the stored addresses through the handler, passing the panel title as the last
        /// argument.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() => { ubCompare.Enabled = false; userLoading.Visible = true; }).RunSynchronously();
                WatchableHandler.From(DaldadexType.A2300).Compare(_lastIPAddress, _info, GetLambda, (ts) =>
                {
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true; ubCompare.Focus(); userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// Reads one device's settings for the handler; the cast throws `InvalidCastException` if
        /// the client is not an `A2300Device`.
        /// </summary>
        private StuffA2300UIConfig GetLambda(ModbusTcpClient d)
        {
            var o = (A2300Device)d;
            return o.GetUIConfig();
        }

        /// <summary>
        /// Both unlock calls run, in this order, before the settings are written to the device.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffA2300UIConfig r)
        {
            var o = (A2300Device)d;
            o.UnlockControl();
            o.UnlockSetup();
            o.SetUIConfig(r);
        }

        #endregion


        #region EVENT

        /// <summary>
        /// Devices are written only after the warning gets Yes and the password check returns OK;
        /// any other answer returns with nothing sent.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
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
        /// Closes only when hosted directly in a `Panel`. Removal and disposal wait for any
        /// operation that is still inside its locked start.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            if (!(Parent is Panel p)) return;
            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        #endregion
    }
}
