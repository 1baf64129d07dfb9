/*
 * Edits one storm-control settings object for the A3700 devices whose addresses were last
 * assigned. The constructor binds the combo box and five text boxes to members of _info for their
 * values, with range providers on the text boxes, and for their background colors; it also binds
 * the labels' colors. AssignMany stores the address list. The Apply, Refresh and Compare buttons
 * run WatchableHandler operations over that list, using GetLambda to read each device and
 * SetLambda to write it. Each completion callback writes the status line, re-enables its button
 * and hides the spinner.
 */
using System.Linq;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using LanvoNix.Util;
using LanvoNix.Modbus;
using System.Collections.Concurrent;
using LanvoNix.Modbus.A3700;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A3700.Basic
{
    [ToolboxItem(false)]
    public partial class ViewStormControlSetup : UserControl, IPollable, IBackup<WatchStormControlSetup, StuffStormControlSetup>
    {
        /// <summary>
        /// Shared run counter shown as "#n" in the status line. It is incremented by the Apply,
        /// Refresh and Compare callbacks alike.
        /// </summary>
        private int _count = 0;

        /// <summary>
        /// Taken by ApplyMany, RefreshMany, CompareMany and ubClose_Click, so their bodies never
        /// run at the same time on two threads. Monitor locks are reentrant, so the retry call to
        /// ApplyMany from inside its own callback does not block on the same thread.
        /// </summary>
        private object _syncObject = new object();

        /// <summary>
        /// This is the default target of every operation. It is empty until AssignMany succeeds, so
        /// earlier operations receive an empty list.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// This is the one object all the bindings and all handler calls share.
        /// </summary>
        private WatchStormControlSetup _info = new WatchStormControlSetup();

        public ViewStormControlSetup()
        {
            // This must come first, because the bindings below reference the controls it creates.
            InitializeComponent();

            #region ComboBox
            // Storm Control Mode
            ComboBoxEx.InitializeEnums<EnableState>(comboBox1, r => _EnumModbus.ToDisplayString(r));
            // Set - Combobox
            comboBox1.AddBindingWithEvents(f => f.SelectedValue, _info.StormControlEnable, i => i.Parameter);
            #endregion

            #region TextBox
            // Rx Detection Time In msec
            userTextBox2.AddBindingWithEvents(f => f.Text, _info.RxDetectionTimeInMsec, i => i.Parameter, new ProviderUshort(200, 500), false, null, -1, true);
            // Rx Detection Count
            userTextBox3.AddBindingWithEvents(f => f.Text, _info.RxDetectionCount, i => i.Parameter, new ProviderInt(1024, 100000), false, null, -1, true);
            // Max Rx Time In msec
            userTextBox4.AddBindingWithEvents(f => f.Text, _info.MaxRxTimeInMsec, i => i.Parameter, new ProviderUshort(500, 5000), false, null, -1, true);
            // Allowed Violation Count
            userTextBox5.AddBindingWithEvents(f => f.Text, _info.AllowedViolationCount, i => i.Parameter, new ProviderUshort(1, 10), false, null, -1, true);
            // Allowed Rx Per 100 msec
            userTextBox6.AddBindingWithEvents(f => f.Text, _info.AllowedRxPer100msec, i => i.Parameter, new ProviderInt(100, 100000), false, null, -1, true);
            #endregion

            // Each control's BackColor follows the BackColor of the member it edits.
            comboBox1.AddBindingWithEvents(f => f.BackColor, _info.StormControlEnable, i => i.BackColor);
            userTextBox2.AddBindingWithEvents(f => f.BackColor, _info.RxDetectionTimeInMsec, i => i.BackColor);
            userTextBox3.AddBindingWithEvents(f => f.BackColor, _info.RxDetectionCount, i => i.BackColor);
            userTextBox4.AddBindingWithEvents(f => f.BackColor, _info.MaxRxTimeInMsec, i => i.BackColor);
            userTextBox5.AddBindingWithEvents(f => f.BackColor, _info.AllowedViolationCount, i => i.BackColor);
            userTextBox6.AddBindingWithEvents(f => f.BackColor, _info.AllowedRxPer100msec, i => i.BackColor);

            // The labels follow the same member colors, so each label's color matches its field's.
            userShape1.AddBindingWithEvents(f => f.BackColor, _info.StormControlEnable, i => i.BackColor, null, true);
            userShape2.AddBindingWithEvents(f => f.BackColor, _info.RxDetectionTimeInMsec, i => i.BackColor, null, true);
            userShape3.AddBindingWithEvents(f => f.BackColor, _info.RxDetectionCount, i => i.BackColor, null, true);
            userShape4.AddBindingWithEvents(f => f.BackColor, _info.MaxRxTimeInMsec, i => i.BackColor, null, true);
            userShape5.AddBindingWithEvents(f => f.BackColor, _info.AllowedViolationCount, i => i.BackColor, null, true);
            userShape6.AddBindingWithEvents(f => f.BackColor, _info.AllowedRxPer100msec, i => i.BackColor, null, true);
        }

        #region IPollable

        /// <summary>
        /// Returns true only when the list differs from the stored one element by element, so order
        /// counts: [a,b] against a stored [b,a] returns true. The list is copied, so later edits by
        /// the caller do not change the stored list.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = new List<string>(addressList);

            return true;
        }

        /// <summary>
        /// Returns the same instance that the controls are bound to.
        /// </summary>
        public WatchStormControlSetup Info
        {
            get { return _info; }
        }

        #endregion

        #region IBackup

        /// <summary>
        /// A null argument applies to every assigned address. isClosefy is true when some stored
        /// address is missing from applyList. For example, with stored [a,b,c] and a retry on [b],
        /// Except yields [a,c], so the count is 2 and the flag is true. On a plain call it is
        /// false.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var applyList = ipAddrApply ?? _lastIPAddress;

                var isClosefy = _lastIPAddress.Except(applyList).Count() > 0;

                // RunSynchronously runs the lambda before returning, so the Apply button is
                // disabled and the spinner shown before ApplyChanges starts.
                new Task(() => { usApply.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A3700, 0).ApplyChanges(applyList, _info, GetLambda, SetLambda, isClosefy,
                    (ts, result, isChanged) =>
                    {
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                        usApply.Enabled = true; userLoading.Visible = false;

                        // If nothing changed, the method stops here, with no retry dialog and no
                        // refresh.
                        if (!isChanged) return;

                        // When some devices fail, the user may retry only those addresses, which
                        // re-enters ApplyMany. Declining instead re-reads all assigned devices.
                        if (result.Fail.Count > 0)
                        {
                            var frmRetry = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result } };

                            frmRetry.StartPosition = FormStartPosition.CenterParent;

                            if (frmRetry.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                // The callback is null, so this refresh leaves the status line and
                                // the Refresh button untouched.
                                WatchableHandler.From(DaldadexType.A3700, 0).Refresh(_lastIPAddress, _info, GetLambda, null, true);
                            }
                        }
                        else
                        {
                            // After a fully successful apply, all assigned devices are read back
                            // into _info.
                            WatchableHandler.From(DaldadexType.A3700, 0).Refresh(_lastIPAddress, _info, GetLambda, null, true);
                        }
                    },
                    WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // Same pattern as Apply: this disables the button and shows the spinner before the
                // handler runs.
                new Task(() => { usReset.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A3700, 0).Refresh(_lastIPAddress, _info, GetLambda, (ts) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    usReset.Enabled = true; userLoading.Visible = false;

                }, true);
            }
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() => { ubCompare.Enabled = false; userLoading.Visible = true; }).RunSynchronously();

                // The panel title is passed as the last argument.
                WatchableHandler.From(DaldadexType.A3700, 0).Compare(_lastIPAddress, _info, GetLambda, (ts) =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    ubCompare.Enabled = true; userLoading.Visible = false;

                }, usTop.Text);
            }
        }

        /// <summary>
        /// The client must be an A3700Device; any other client type makes the cast throw.
        /// </summary>
        private StuffStormControlSetup GetLambda(ModbusTcpClient d)
        {
            var mb = (A3700Device)d;

            return mb.GetStormControlSetup();
        }

        /// <summary>
        /// On each device, both unlock calls run in this order before the write.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffStormControlSetup r)
        {
            var mb = (A3700Device)d;

            mb.UnlockControl();

            mb.UnlockSetup();

            mb.SetStormControlSetup(r);
        }

        #endregion

        #region Button

        private void usApply_Click(object sender, EventArgs e)
        {
            // Apply proceeds only when the warning returns Yes and the password check returns OK.
            // Cancelling either one stops before any device is contacted.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;

            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// The control is removed and disposed only when its parent is a Panel; otherwise the click
        /// does nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var parent = Parent as Panel;

                if (parent == null) return;

                parent.Controls.Remove(this);

                Dispose();
            }
        }
        #endregion

        private bool _isUserDisposable = false;

        /// <summary>
        /// The setter also shows or hides the close button, which starts hidden to match the false
        /// default.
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
    }
}
