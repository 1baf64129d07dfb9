/*
 * A user control that edits fifteen energy counters (five groups with phases A, B and C) through
 * one shared Watch object, and reads, compares or writes them across a list of Modbus RTU device
 * addresses. InitializeBinding ties each text box, its phase label and its group title to a Watch
 * property. AssignMany sets the address list. RefreshMany, CompareMany and ApplyMany each disable
 * their button, show the spinner and pass GetLambda or SetLambda to WatchableHandlerRtu. Its
 * completion callback writes a timed status line and restores the controls. All three operations
 * and the close handler take the same lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Threading.Tasks;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Modbus.A3300EN.Main;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Util;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A3300EN.Main
{
    [ToolboxItem(false)]
    public partial class MainEnergyLevelSetupView : UserControl, IPollableRtu, IView<StuffMainEnergyLevelSetup, MainEnergyLevelSetupWatch>, IBackup<MainEnergyLevelSetupWatch, StuffMainEnergyLevelSetup>, IDisposable
    {
        #region Property

        /// <summary>
        /// Backing field for IsUserDisposable; the setter keeps it in step with the close button,
        /// which the designer creates hidden.
        /// </summary>
        private bool _isUserDisposable;
        /// <summary>
        /// Shared by the status lines of all three operations and incremented in each completion
        /// callback, so "#n" counts every finished operation of any kind.
        /// </summary>
        private int _count;
        public bool IsUserDisposable
        {
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
            get { return _isUserDisposable; }
        }
        public DaldadexType Alias { get; set; }
        /// <summary>
        /// Bindings are made against the sub-objects of the instance present at construction, while
        /// the operations read this property when called, so assigning a new instance later splits
        /// the two.
        /// </summary>
        public MainEnergyLevelSetupWatch Watch { get; set; } = new MainEnergyLevelSetupWatch();
        public MainEnergyLevelSetupWatch Info { get { return Watch; } }

        /// <summary>
        /// Lock taken by ApplyMany, RefreshMany, CompareMany and UbClose_Click.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Addresses used by Refresh and Compare, and by Apply unless a subset is passed in.
        /// </summary>
        private List<string> _ipList = new List<string>();
        #endregion

        #region Constructor
        public MainEnergyLevelSetupView()
        {
            // Must come before InitializeBinding, which reads the created controls and the group
            // title texts.
            InitializeComponent();
            InitializeBinding();
        }

        private void InitializeBinding()
        {
            // One provider instance is shared by all fifteen bindings below.
            var providerInt = new ProviderIntComma(0, 999999999, 0);
            // The same two pairs are reused for every field: Text to Parameter with both flags
            // set, and BackColor to BackColor.
            var exprs = new List<ExpressionPair<UserTextBox>>()
            {
                new ExpressionPair<UserTextBox>(
                    c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(
                    c => c.BackColor, i => i.BackColor)
            };
            // The group title is passed as a string value here, so later changes to the title's
            // Text do not reach the binding.
            BizBinding.AddBindings(
                Watch.KWhRecA, exprs, utbKWhRecA, uslKWhRecA,
                usTitleKWhRec.Text, providerInt);
            BizBinding.AddBindings(
                Watch.KWhRecB, exprs, utbKWhRecB, uslKWhRecB,
                usTitleKWhRec.Text, providerInt);
            BizBinding.AddBindings(
                Watch.KWhRecC, exprs, utbKWhRecC, uslKWhRecC,
                usTitleKWhRec.Text, providerInt);

            BizBinding.AddBindings(
                Watch.KWhDelA, exprs, utbKWhDelA, uslKWhDelA,
                usTitleKWhDel.Text, providerInt);
            BizBinding.AddBindings(
                Watch.KWhDelB, exprs, utbKWhDelB, uslKWhDelB,
                usTitleKWhDel.Text, providerInt);
            BizBinding.AddBindings(
                Watch.KWhDelC, exprs, utbKWhDelC, uslKWhDelC,
                usTitleKWhDel.Text, providerInt);

            BizBinding.AddBindings(
                Watch.KVARhPositiveA, exprs, utbKVARhPositiveA, uslKVARhPositiveA,
                usTitleKVARhPositive.Text, providerInt);
            BizBinding.AddBindings(
                Watch.KVARhPositiveB, exprs, utbKVARhPositiveB, uslKVARhPositiveB,
                usTitleKVARhPositive.Text, providerInt);
            BizBinding.AddBindings(
                Watch.KVARhPositiveC, exprs, utbKVARhPositiveC, uslKVARhPositiveC,
                usTitleKVARhPositive.Text, providerInt);

            BizBinding.AddBindings(
                Watch.KVARhNegativeA, exprs, utbKVARhNegativeA, uslKVARhNegativeA,
                usTitleKVARhNegative.Text, providerInt);
            BizBinding.AddBindings(
                Watch.KVARhNegativeB, exprs, utbKVARhNegativeB, uslKVARhNegativeB,
                usTitleKVARhNegative.Text, providerInt);
            BizBinding.AddBindings(
                Watch.KVARhNegativeC, exprs, utbKVARhNegativeC, uslKVARhNegativeC,
                usTitleKVARhNegative.Text, providerInt);

            BizBinding.AddBindings(
                Watch.KVAhRecA, exprs, utbKVAhRecA, uslKVAhRecA,
                usTitleKVAhRec.Text, providerInt);
            BizBinding.AddBindings(
                Watch.KVAhRecB, exprs, utbKVAhRecB, uslKVAhRecB,
                usTitleKVAhRec.Text, providerInt);
            BizBinding.AddBindings(
                Watch.KVAhRecC, exprs, utbKVAhRecC, uslKVAhRecC,
                usTitleKVAhRec.Text, providerInt);
        }
        #endregion

        #region Method
        /// <summary>
        /// Returns false and changes nothing when the list holds the same addresses in the same
        /// order. Otherwise it stores a copy, so later edits to the caller's list do not leak in.
        /// For example, [a, b] then [b, a] counts as a change.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (_ipList.SequenceEqual(deviceAddresses))
                return false;
            _ipList = new List<string>(deviceAddresses);
            return true;
        }

        /// <summary>
        /// Unlike the other overload, this keeps the caller's list itself, with no copy and no
        /// change check.
        /// </summary>
        public void AssignMany(List<string> deviceAddresses) =>
            _ipList = deviceAddresses;

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var info = Watch;
            var targets = ipAddrApply ?? _ipList;
            // True when some assigned address is not a target. For example, _ipList [a, b, c] with
            // targets [b] leaves [a, c], so it is true; a full apply with no subset gives false.
            var isSetupLockApplicable = _ipList.Except(targets).Any();
            lock (_syncObject)
            {
                // RunSynchronously executes on the calling thread, so the button and spinner
                // change before ApplyChanges starts.
                new Task(() =>
                {
                    this.usApply.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandlerRtu.Create().
                    ApplyChanges(targets, info,
                        GetLambda,
                        SetLambda,
                        isSetupLockApplicable,
                        (ts, result, isChanged) =>
                        {
                            // This callback re-enables Apply and hides the spinner before anything
                            // else, even when nothing changed.
                            this.usBottom.Text = string.
                                Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                                ++_count, DateTime.Now, ts.TotalMilliseconds);
                            this.usApply.Enabled = true;
                            this.usApply.Focus();
                            this.userLoading.Visible = false;
                            // With no change there is no popup and no re-read.
                            if (!isChanged)
                                return;

                            // show error
                            if (result.Fail.Count > 0)
                            {
                                // On any failure the popup shows the batch result. Yes retries
                                // only the failed addresses; any other answer re-reads every
                                // assigned address.
                                var form = new FormPopupBox
                                {
                                    Ctrl = new PanelRetryAlter
                                    {
                                        BatchResult = result
                                    },
                                    StartPosition = FormStartPosition.CenterParent,
                                };
                                if (form.ShowDialog() == DialogResult.Yes)
                                {
                                    // Recursive call with the failed subset. When other addresses
                                    // succeeded, isSetupLockApplicable becomes true for the retry.
                                    ApplyMany(result.Fail);
                                }
                                else
                                {
                                    WatchableHandlerRtu.Create().
                                        Refresh(_ipList, info, GetLambda);
                                }
                            }
                            else
                            {
                                // Re-reads all assigned addresses after a clean apply, so the
                                // fields show the devices' stored values.
                                WatchableHandlerRtu.Create().
                                    Refresh(_ipList, info, GetLambda);
                            }
                        },
                        WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    this.usReset.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();
                // Reads every assigned address into Watch. The callback only updates the status
                // line and restores Refresh and the spinner.
                WatchableHandlerRtu.Create().
                    Refresh(_ipList, Watch, GetLambda,
                        ts =>
                        {
                            this.usBottom.Text = string.
                                Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                                ++_count, DateTime.Now, ts.TotalMilliseconds);
                            this.usReset.Enabled = true;
                            this.userLoading.Visible = false;
                        });
            }
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    this.ubCompare.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();
                // The menu title text is passed as the last argument. The callback restores
                // Compare and the spinner.
                WatchableHandlerRtu.Create().
                    Compare(_ipList, Watch, GetLambda,
                    ts =>
                    {
                        this.usBottom.Text = string.
                            Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++_count, DateTime.Now, ts.TotalMilliseconds);
                        this.ubCompare.Enabled = true;
                        this.userLoading.Visible = false;
                    }, this.usTop.Text);
            }
        }

        private StuffMainEnergyLevelSetup GetLambda(ModbusRtuClient d)
        {
            // A fresh device wrapper is built around the given client on every call.
            var device = new A3300ENDevice(d);
            return device.GetEnergyLevelSetup();
        }

        private void SetLambda(ModbusRtuClient d, StuffMainEnergyLevelSetup r)
        {
            var device = new A3300ENDevice(d);
            // UnlockSetup is called before each write, on every device.
            device.UnlockSetup();
            device.SetEnergyLevelSetup(r);
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Apply needs both a Yes to the warning and an OK from the password check; any other
            // answer cancels with nothing sent.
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
            // Does nothing unless the control sits directly in a Panel.
            var panel = Parent as Panel;
            if (panel == null)
                return;
            // Removal and Dispose run under the lock the operations hold while starting, so
            // closing cannot interleave with that start.
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                this.Dispose();
            }
        }
        #endregion
    }
}
