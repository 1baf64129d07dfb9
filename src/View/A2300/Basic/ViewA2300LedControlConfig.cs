/*
 * Edits four LED settings on A2300 devices and applies, reloads or compares them across a list of
 * device addresses. The designer labels and inputs are bound to the items of a
 * WatchA2300LedControlConfig, and the Apply, Refresh and "..." buttons pass that object to
 * WatchableHandler together with GetLambda and SetLambda. Those two methods read and write the
 * device's StuffA2300LedControlConfig. AssignMany must run first, because every operation works on
 * the stored address list, which starts empty. One lock serializes the three operations and the
 * removal of the control, and a shared counter numbers each completed operation in the status
 * line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;




namespace LanvoNix.View.A2300.Basic
{
    [ToolboxItem(false)]
    public partial class ViewA2300LedControlConfig : UserControl, IPollable
    {
        #region Field

        /// <summary>
        /// Address list stored by AssignMany and used by refresh, compare and apply. AssignMany
        /// replaces it with a copy, so later changes to the caller's list do not reach it.
        /// </summary>
        private List<string>            _lastIPAddress  = new List<string>();

        /// <summary>
        /// Held by ApplyMany, RefreshMany, CompareMany and UbClose_Click, so removal cannot overlap
        /// a running operation's setup.
        /// </summary>
        private readonly Object         _syncObject     = new Object();
        private readonly WatchA2300LedControlConfig _info   = new WatchA2300LedControlConfig();

        #endregion




        #region Property

        public Boolean IsUserDisposable
        {
            get { return _isUserDisposable; }
            // The close button starts hidden in the designer and appears only when this is set to
            // true.
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }
        /// <summary>
        /// Incremented in every completion callback and shown as "#n" in the bottom status label.
        /// </summary>
        private Int32                   _count;
        private Boolean                 _isUserDisposable;

        public WatchA2300LedControlConfig Info { get => this._info; }

        #endregion




        #region Constructor

        public ViewA2300LedControlConfig()
        {
            InitializeComponent();

            // Both drop-down lists are filled with the BlinkType values, shown by their display
            // strings.
            comboBox3.InitializeEnums<BlinkType>(f => f.ToDisplayString());
            comboBox4.InitializeEnums<BlinkType>(f => f.ToDisplayString());

            // The period and on-time text boxes bind Text to each item's Parameter, with value
            // providers built as ProviderUshort(80, 10000) and ProviderUshort(20, 10000)
            // respectively.
            this.userTextBoxSplit1      .AddBindingWithEvents(f => f.Text, this._info.EthernetLedPeriod,    i => i.Parameter, new ProviderUshort(80, 10000));
            this.userTextBoxSplit2      .AddBindingWithEvents(f => f.Text, this._info.EthernetLedOnTime,    i => i.Parameter, new ProviderUshort(20, 10000));
            this.comboBox3              .AddBindingWithEvents(f => f.SelectedValue, this._info.ModuleLedBlink,   i => i.Parameter, useLink: false);
            this.comboBox4              .AddBindingWithEvents(f => f.SelectedValue, this._info.AlarmLedBlink,   i => i.Parameter, useLink: false);
            // Inputs and their labels both follow each item's BackColor. Labels bind with useLink
            // true and inputs with useLink false.
            this.userTextBoxSplit1      .AddBindingWithEvents(f => f.BackColor, this._info.EthernetLedPeriod,    i => i.BackColor, useLink: false);
            this.userTextBoxSplit2      .AddBindingWithEvents(f => f.BackColor, this._info.EthernetLedOnTime,    i => i.BackColor, useLink: false);
            this.comboBox3              .AddBindingWithEvents(f => f.BackColor, this._info.ModuleLedBlink,  i => i.BackColor, useLink: false);
            this.comboBox4              .AddBindingWithEvents(f => f.BackColor, this._info.AlarmLedBlink,  i => i.BackColor, useLink: false);
            this.userShape1             .AddBindingWithEvents(f => f.BackColor, this._info.EthernetLedPeriod,    i => i.BackColor, useLink: true);
            this.userShape2             .AddBindingWithEvents(f => f.BackColor, this._info.EthernetLedOnTime,    i => i.BackColor, useLink: true);
            this.userShape3             .AddBindingWithEvents(f => f.BackColor, this._info.ModuleLedBlink,  i => i.BackColor, useLink: true);
            this.userShape4             .AddBindingWithEvents(f => f.BackColor, this._info.AlarmLedBlink,  i => i.BackColor, useLink: true);
        }

        #endregion

        #region Method - Function

        /// <summary>
        /// SequenceEqual is order sensitive, so ["a","b"] after ["b","a"] counts as new and returns
        /// true. An identical list returns false and keeps the stored copy.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            if (Enumerable.SequenceEqual(addressList, this._lastIPAddress) == true)  return false;
            this._lastIPAddress = new List<String>(addressList);
            return true;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        {
            lock (this._syncObject)
            {
                // With no argument, the apply targets every stored address.
                if (ipAddrApply == null)    ipAddrApply = this._lastIPAddress;
                // True when some stored address is left out of the target. For example, stored
                // [A,B,C] with target [B] leaves [A,C] after Except, a count of 2, so the result
                // is true. The full list leaves nothing, so the result is false.
                Boolean    isSubset     = (this._lastIPAddress.Except(ipAddrApply).Count() > 0);

                // RunSynchronously runs the body on the calling thread, so the button is disabled
                // and the spinner shown before the handler starts.
                new Task(()=>
                {
                    this.usApply.Enabled    = false;
                    this.userLoading    .Visible    = true;
                }).RunSynchronously();

                WatchableHandler
                    .From(AccuraType.A2300, 0)
                    .ApplyChanges<StuffA2300LedControlConfig>(ipAddrApply, this._info, GetLambda, SetLambda, isSubset, (ts, result, isChanged) =>
                    {
                        // The UI is restored before the isChanged check, so the buttons come back
                        // even when nothing was written.
                        this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        this.usApply.Enabled    = true;
                        this.usApply    .Focus();
                        this.userLoading    .Visible    = false;

                        if (isChanged == false)                 return;

                        // On failures, Yes in the retry dialog reapplies only to the failed
                        // addresses. Any other answer forces a refresh of all stored addresses, as
                        // the success path does, to reload device values.
                        if (result.Fail.Count > 0)
                        {
                            FormPopupBox f = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                            if (f.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }else{
                                WatchableHandler
                                    .From(AccuraType.A2300, 0)
                                    .Refresh(this._lastIPAddress, this._info, GetLambda, null, forceRefresh: true);
                            }
                        }else{
                            WatchableHandler
                                .From(AccuraType.A2300, 0)
                                .Refresh(this._lastIPAddress, this._info, GetLambda, null, forceRefresh: true);
                        }

                    }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (this._syncObject)
            {
                new Task(()=>
                {
                    this.usReset.Enabled    = false;
                    this.userLoading.Visible    = true;
                }).RunSynchronously();

                WatchableHandler
                    .From(AccuraType.A2300, 0)
                    .Refresh(this._lastIPAddress, this._info, GetLambda, ts =>
                    {
                        // Same restore steps as in apply, applied to the Refresh button.
                        this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        this.usReset.Enabled    = true;
                        this.usReset    .Focus();
                        this.userLoading    .Visible    = false;
                    }, true);
            }
        }

        public void CompareMany()
        {
            lock (this._syncObject)
            {
                new Task(()=>
                {
                    this.ubCompare.Enabled  = false;
                    this.userLoading    .Visible    = true;
                }).RunSynchronously();

                WatchableHandler
                    .From(AccuraType.A2300, 0)
                    .Compare(this._lastIPAddress, this._info, GetLambda, ts =>
                    {
                        // The title text "LED Setup" is passed along to the compare call as its
                        // final argument.
                        this.usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        this.ubCompare.Enabled  = true;
                        this.ubCompare  .Focus();
                        this.userLoading    .Visible    = false;

                    }, this.usTop.Text);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the client is not an A2300Device.
        /// </summary>
        private StuffA2300LedControlConfig GetLambda(ModbusTcpClient d)
        {
            A2300Device device  = (A2300Device)d;
            return device.GetLedControlConfig();
        }

        private void SetLambda(ModbusTcpClient d, StuffA2300LedControlConfig r)
        {
            // Control and setup are unlocked, in that order, before the configuration is written.
            A2300Device device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            device.SetLedControlConfig(r);
        }

        #endregion

        #region Event

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Applying needs both a Yes on the warning and an OK password check. Declining either
            // one stops before any device is contacted.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)         return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)           return;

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
            // Closing does nothing unless the parent is a Panel. Otherwise the control removes
            // itself and disposes under the lock.
            Panel p = this.Parent as Panel;
            if (p == null)      return;
            lock (this._syncObject)
            {
                p.Controls.Remove(this);
                base.Dispose();
            }
        }

        #endregion
    }
}
