/*
 * A user control that shows one device setting, the aggregation source, in a drop-down bound to
 * Watch, and reads, writes or compares it across a list of device addresses. AssignMany sets the
 * address list that RefreshMany, CompareMany and ApplyMany all work on. Each of the three disables
 * its button, shows the spinner, starts the work through WatchableHandlerRtu, and in its
 * completion callback writes a status line and restores the controls. GetLambda and SetLambda do
 * the per-device read and write. All three operations and closing take the same lock.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Modbus.A3300EN.Main;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3300EN.Main
{
    [ToolboxItem(false)]
    public partial class MainAggregationSetupView : UserControl, IPollableRtu, IView<StuffMainAggregationSetup, MainAggregationSetupWatch>
    {
        #region Property

        public MainAggregationSetupWatch Watch { get; set; } = new MainAggregationSetupWatch();

        private bool _isUserDisposable = false;

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // The close button starts hidden, so it only appears once a host sets this to true.
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        #endregion

        #region Initializer

        public MainAggregationSetupView()
        {
            InitializeComponent();
            InitializeBinding();
        }

        private void InitializeBinding()
        {
            // Fills the drop-down with every AggregationSource value, shown by its display string.
            this.cboAggregation.InitializeEnums<AggregationSource>(f => f.ToDisplayString(), null, StringAlignment.Center, 0);

            var pairs = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
                new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
            };

            // Links the drop-down's SelectedValue to the Parameter and its BackColor to the
            // BackColor of Watch.AggregationSelection, with the label and group title passed
            // along.
            BizBinding.AddBindings(Watch.AggregationSelection, pairs, cboAggregation, uslAggregation, this.uglMain.Text,
                new ProviderEnum<AggregationSource>(AggregationSource.Aggregation0, f => f.ToDisplayString()), null);
        }

        #endregion

        #region IPollableRtu members

        private readonly object _syncObject = new object();

        /// <summary>
        /// Shared by Apply, Refresh and Compare, so the number in the status line counts all
        /// completed operations together.
        /// </summary>
        private int _count = 0;

        private List<string> _ipList = new List<string>();

        /// <summary>
        /// Assigns a range of device addresses if they differ from the current ones
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            // SequenceEqual compares order as well as content, so the same addresses in a
            // different order count as a change and return true.
            if (Enumerable.SequenceEqual(_ipList, deviceAddresses))
                return false;

            // Copies the list, so later changes to the caller's list do not reach this control.
            _ipList = new List<string>(deviceAddresses);
            return true;
        }

        /// <summary>
        /// Assigns a range of device addresses
        /// </summary>
        public void AssignMany(List<string> deviceAddresses)
        {
            // Keeps the caller's list object itself rather than a copy.
            this._ipList = deviceAddresses;
        }

        /// <summary>
        /// Apply data from Watch
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var watch = Watch as MainAggregationSetupWatch;
            var listIpToApply = ipAddrApply ?? _ipList;
            // True only when some stored address is missing from the target list, as on a retry.
            // For example, with stored {A, B, C} and a retry of {B}, the result {A, C} is not
            // empty, so this is true. With no argument both lists are the same, so it is false.
            var haveChanged = _ipList.Except(listIpToApply).Any();

            lock (_syncObject)
            {
                // Runs the UI changes on the calling thread before the handler starts, so the
                // button is already disabled when the work begins.
                new Task(() =>
                {
                    this.usApply.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create()
                    .ApplyChanges(listIpToApply, watch,
                        d => GetLambda(d),
                        (d, r) => SetLambda(d, r),
                        haveChanged,
                        (ts, result, isChanged) =>
                        {
                            // The time is rounded to whole milliseconds, so 123.6 ms is shown as
                            // "124 ms".
                            this.usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                            this.usApply.Enabled = true;
                            this.usApply.Focus();
                            this.userLoading.Visible = false;

                            // When the handler reports no change, the callback stops here and
                            // skips both the retry prompt and the re-read.
                            if (!isChanged) return;
                            
                            if (result.Fail.Count > 0)
                            {
                                var frm = new FormPopupBox()
                                {
                                    Ctrl = new PanelRetryAlter() { BatchResult = result },
                                    StartPosition = FormStartPosition.CenterParent
                                };
                                
                                // On Yes it calls itself with only the failed addresses, and that
                                // call does its own refresh when it finishes.
                                if (frm.ShowDialog() == DialogResult.Yes)
                                {
                                    ApplyMany(result.Fail);
                                    return;
                                }

                                // If the retry is declined, the full list is still read back so
                                // Watch shows what the devices now hold.
                                WatchableHandlerRtu.Create()
                                    .Refresh(_ipList, watch, d => GetLambda(d));
                            
                                return;
                            }
                            
                            WatchableHandlerRtu.Create()
                                .Refresh(_ipList, watch, d => GetLambda(d));
                        }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Refresh data into Watch
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    this.usReset.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create()
                    .Refresh(_ipList, Watch, d => GetLambda(d), onComplete: ts =>
                    {
                        this.usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        this.usReset.Enabled = true;
                        this.userLoading.Visible = false;
                    });
            }
        }

        /// <summary>
        /// Compare data from Watch against the devices, upon user's request
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    this.ubCompare.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create()
                    .Compare(_ipList, Watch, d => GetLambda(d), ts =>
                    {
                        this.usBottom.Text = $@"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        this.ubCompare.Enabled = true;
                        this.userLoading.Visible = false;
                    }, this.usTop.Text);
            }
        }

        #region Callbacks

        private StuffMainAggregationSetup GetLambda(ModbusRtuClient d)
        {
            // Each call wraps the given client in a new A3300ENDevice and reads the setup through
            // it.
            var device = new A3300ENDevice(d);

            return device.GetAggregationSetup();
        }

        private void SetLambda(ModbusRtuClient d, StuffMainAggregationSetup r)
        {
            var device = new A3300ENDevice(d);

            // Unlocks the setup on the same device before each write.
            device.UnlockSetup();
            device.SetAggregationSetup(r);
        }

        #endregion

        #endregion

        #region UI handler

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Two confirmations guard the write: first the warning, then the password. Declining
            // either one cancels without touching any device.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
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
            // Closing only works when the control sits inside a Panel. With any other parent, or
            // with no parent, the click does nothing.
            if (this.Parent as Panel is null)
                return;

            // Holds the same lock as the device operations while removing and disposing the
            // control.
            lock (_syncObject)
            {
                ((Panel) this.Parent).Controls.Remove(this);
                base.Dispose();
            }
        }

        #endregion
    }
}
