/*
 * Lets the user view and change the control setup of A3000F devices at a list of Modbus RTU
 * addresses: a test mode and timeout bound through Watch, plus one-shot reset and demand-sync
 * commands. Each button handler asks for confirmation and, for writes, a password, then calls one
 * of the *Many methods. Each of these disables the controls involved, shows the loading spinner
 * and hands the address list to WatchableHandlerRtu together with a per-device read or write
 * method. The completion callback writes a numbered status line, re-enables the controls and, on
 * failure, can retry with only the failed addresses. AssignMany must set _addrList first, because
 * every operation reads it.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3000F;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3000F
{
    [ToolboxItem(false)]
    public partial class MainControlSetupView : UserControl, IPollableRtu, IView<StuffMainControlSetup, MainControlSetupWatch>, IReporter<SharedTypeA3300>
    {
        /// <summary>
        /// The Watch property initializer runs before this body, so InitializeBinding finds a ready
        /// Watch.
        /// </summary>
        public MainControlSetupView()
        {
            // Must come before InitializeBinding, which binds to controls that are only created
            // here.
            this.InitializeComponent();
            this.InitializeBinding();
        }

        private void InitializeBinding()
        {
            // The combo is filled with the DemoModeA3000Type values before its SelectedValue is
            // bound below, so a bound value has an item to select.
            this.cboTestMode.InitializeEnums<DemoModeA3000Type>(f => f.ToString());

            // Binds the timeout parameter to the text box's Text and BackColor, with the label and
            // group title passed in alongside. The provider also carries the NoTimeout annotation
            // that PaintTimeout draws.
            this.Watch.DemoModeTimeout.AddBindings(
                new System.Collections.Generic.List<ExpressionPair<UserTextBox>>
                {
                    new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                    new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false),
                },
                this.utbTestTimeout, this.uslTestTimeout, this.usTitleTest.Title,
                new ProviderUint(0, 1440, 60) { Annotation = AnnotationRemark.NoTimeout.Desc });

            // Same pattern for the test mode, with the combo's SelectedValue tied to the parameter
            // and an enum provider.
            this.Watch.DemoMode.AddBindings(
                new System.Collections.Generic.List<ExpressionPair<ComboBox>>
                {
                    new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
                    new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false),
                },
                this.cboTestMode, this.uslTestMode, this.usTitleTest.Title,
                new ProviderEnum<DemoModeA3000Type>());

            // Hooks the painter that overlays the no-timeout remark on the text box.
            this.utbTestTimeout.PaintDescription = this.PaintTimeout;
        }
        #region Assign/Apply/Refresh/Compare

        /// <summary>
        /// Returns false and leaves the list alone when the new addresses match the current ones in
        /// the same order. Otherwise it stores a copy, so later changes to the caller's list do not
        /// reach this view. For example, [A, B] against [B, A] is not equal, so the call returns
        /// true. A null list throws from SequenceEqual.
        /// </summary>
        public bool AssignMany(string deviceAddress, System.Collections.Generic.List<string> deviceAddresses)
        {
            if (this._addrList.SequenceEqual(deviceAddresses)) return false;

            this._addrList = new System.Collections.Generic.List<string>(deviceAddresses);
            return true;
        }
        /// <summary>
        /// Unconditional form: always replaces the stored list with a copy and reports nothing.
        /// </summary>
        public void AssignMany(System.Collections.Generic.List<string> deviceAddresses)
        {
            this._addrList = new System.Collections.Generic.List<string>(deviceAddresses);
        }
        /// <summary>
        /// With no argument it writes to every assigned address. A retry passes only the failed
        /// addresses.
        /// </summary>
        public void ApplyMany(System.Collections.Generic.List<string> ipAddrApply = null)
        {
            // Captures Watch once so the write uses the instance current at the click.
            MainControlSetupWatch instance = this.Watch;
            System.Collections.Generic.List<string> ipAddrList = ipAddrApply ?? this._addrList;
            // True when the target is a strict subset of the assigned list. For example, assigned
            // [A, B, C] and retry [B] leaves [A, C] in the Except, so it is true.
            bool isRemove = this._addrList.Except(ipAddrList).Any();
            lock (_syncObject)
            {
                // Runs synchronously, so Apply and both command groups are disabled and the
                // spinner is shown before the handler starts. This blocks a reset or sync from
                // starting during the write.
                new Task(
                () =>
                {
                    this.usApply.Enabled = false;
                    this.usTitleReset.Enabled = false;
                    this.usTitleDemandSync.Enabled = false;
                    this.userLoading.Visible = true;
                })
                .RunSynchronously();
                WatchableHandlerRtu.Create().ApplyChanges<StuffMainControlSetup>(
                    ipAddrList, instance, GetLambda, SetLambda, isRemove,
                    (ts, result, isChanged) =>
                    {
                        // _count is shared by every operation, so numbers run across Apply,
                        // Refresh, Compare, Reset and Sync. For example, with _count at 2 and
                        // 812.4 ms elapsed, the line reads "Apply | #3 | time | 812 ms".
                        this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        this.usApply.Enabled = true;
                        this.usApply.Focus();
                        this.usTitleReset.Enabled = true;
                        this.usTitleDemandSync.Enabled = true;
                        this.userLoading.Visible = false;
                        // Controls are already re-enabled above, so returning here still leaves
                        // the view usable.
                        if (!isChanged)
                        {
                            return;
                        }
                        if (result.Fail.Count > 0)
                        {
                            FormPopupBox popup = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                            // Yes recurses with only result.Fail. Because the lock is taken on the
                            // same thread, the nested call can enter it again.
                            if (popup.ShowDialog() == DialogResult.Yes)
                            {
                                this.ApplyMany(result.Fail);
                            }
                            else
                            {
                                // Declining the retry still re-reads every assigned address, so
                                // the view shows what the devices actually hold.
                                WatchableHandlerRtu.Create().Refresh<StuffMainControlSetup>(this._addrList, this.Watch, GetLambda, null);
                            }
                        }
                        else
                        {
                            // After a full success, the devices are read back so Watch reflects
                            // the written values.
                            WatchableHandlerRtu.Create().Refresh<StuffMainControlSetup>(this._addrList, this.Watch, GetLambda, null);
                        }
                    },
                    WatchableDiffType.Changed);
            }
        }
        /// <summary>
        /// Re-reads all assigned addresses into Watch. Only the Refresh button is disabled, so
        /// Apply stays clickable meanwhile.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(
                () =>
                {

                    this.usReset.Enabled = false;
                    this.userLoading.Visible = true;
                })
                .RunSynchronously();
                WatchableHandlerRtu.Create().Refresh<StuffMainControlSetup>(
                    this._addrList, this.Watch, GetLambda,
                    (ts) =>
                    {
                        this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        this.usReset.Enabled = true;
                        this.userLoading.Visible = false;
                    });
            }
        }
        /// <summary>
        /// Compares the devices against Watch for all addresses. The title text is passed on as the
        /// context label.
        /// </summary>
        private void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(
                () =>
                {
                    this.ubCompare.Enabled = false;
                    this.userLoading.Visible = true;
                })
                .RunSynchronously();
                WatchableHandlerRtu.Create().Compare<StuffMainControlSetup>(
                    this._addrList, this.Watch, GetLambda,
                    (ts) =>
                    {
                        this.usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        this.ubCompare.Enabled = true;
                        this.userLoading.Visible = false;
                    },
                     this.usTop.Text);
            }
        }
        /// <summary>
        /// Shared by the four reset buttons. setLambdas is the per-device command, and cate, when
        /// given, selects what OnReporting announces after a full success.
        /// </summary>
        private void DoResetMany(string name, OnSetDataRtu setLambdas, SharedTypeA3300? cate = null,
                System.Collections.Generic.List<string> ipAddrApply = null)
        {
            System.Collections.Generic.List<string> ipAddrList = ipAddrApply ?? this._addrList;
            bool isRemove = this._addrList.Except(ipAddrList).Any();
            // Builds the label used both as the single change row and as the status prefix, for
            // example "Reset ― Energy" from the label text.
            string text = string.Format("{0} ― {1}", Reset, name);
            lock (_syncObject)
            {
                new Task(
                () =>
                {
                    this.usApply.Enabled = false;
                    this.usTitleReset.Enabled = false;
                    this.usTitleDemandSync.Enabled = false;
                    this.userLoading.Visible = true;
                })
                .RunSynchronously();
                WatchableHandlerRtu.Create().ApplyChanges(
                    ipAddrList,
                    (a, b, c) =>
                    {
                        return new[]
                        {
                            new XChangesCore(null,text, null, Reset)
                        }.ToList();
                    },
                    setLambdas, true,
                    (ts, result, isChanged) =>
                    {
                        this.usBottom.Text = string.Format("{0} | #{1} | {2:HH:mm:ss} | {3:f0} ms", text, ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        this.usApply.Enabled = true;
                        this.usTitleReset.Enabled = true;
                        this.usTitleDemandSync.Enabled = true;
                        this.userLoading.Visible = false;
                        if (!isChanged)
                        {
                            return;
                        }
                        if (result.Fail.Count > 0)
                        {
                            FormPopupBox popup = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                            if (popup.ShowDialog() == DialogResult.Yes)
                            {
                                this.DoResetMany(name, setLambdas, cate, result.Fail);
                            }
                        }
                        else
                        {
                            // Reporting happens only when a category was supplied and no device
                            // failed. It carries the list of successful addresses.
                            if (cate.HasValue) OnReporting?.Invoke(this, new SharedChangedArgs<SharedTypeA3300>(cate.Value, result.Successful));
                        }
                    }, WatchableDiffType.All);
            }
        }
        /// <summary>
        /// Same flow as DoResetMany for the demand-sync command. No report is raised, and a retry
        /// targets only the failed addresses.
        /// </summary>
        private void DoSyncMany(string name, OnSetDataRtu setLambda, System.Collections.Generic.List<string> ipAddrApply = null)
        {
            System.Collections.Generic.List<string> ipAddrList = ipAddrApply ?? this._addrList;
            bool isRemove = this._addrList.Except(ipAddrList).Any();
            string text = string.Format("{0} ― {1}", Sync, name);
            lock (_syncObject)
            {
                new Task(
                () =>
                {
                    this.usApply.Enabled = false;
                    this.usTitleReset.Enabled = false;
                    this.usTitleDemandSync.Enabled = false;
                    this.userLoading.Visible = true;
                })
                .RunSynchronously();
                WatchableHandlerRtu.Create().ApplyChanges(
                    ipAddrList, (a, b, c) =>
                    {
                        return new[]
                        {
                            new XChangesCore(null, text, null, Sync)
                        }.ToList();
                    },
                    setLambda, isRemove,
                    (ts, result, isChanged) =>
                    {
                        this.usBottom.Text = string.Format("{0} | #{1} | {2:HH:mm:ss} | {3:f0} ms", text, ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        this.usApply.Enabled = true;
                        this.usTitleReset.Enabled = true;
                        this.usTitleDemandSync.Enabled = true;
                        this.userLoading.Visible = false;
                        if (!isChanged)
                        {
                            return;
                        }
                        if (result.Fail.Count > 0)
                        {
                            FormPopupBox popup = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                            if (popup.ShowDialog() == DialogResult.Yes) this.DoSyncMany(name, setLambda, result.Fail);
                        }
                    }, WatchableDiffType.All);
            }
        }
        /// <summary>
        /// Called once per address by the handler: it wraps the client in an A3000FDevice and reads
        /// the measurement control block.
        /// </summary>
        private StuffMainControlSetup GetLambda(ModbusRtuClient d)
        {
            A3000FDevice instance = new A3000FDevice(d);
            return instance.GetMeasurementControl();
        }
        /// <summary>
        /// Both unlock calls run before the write, in this order. The reset and sync methods below
        /// follow the same sequence.
        /// </summary>
        private void SetLambda(ModbusRtuClient d, StuffMainControlSetup r)
        {
            A3000FDevice instance = new A3000FDevice(d);
            instance.UnlockControl();
            instance.UnlockSetup();
            instance.SetMeasurementControl(r);
        }
        private void ResetDemand(ModbusRtuClient d)
        {
            A3000FDevice instance = new A3000FDevice(d);
            instance.UnlockControl();
            instance.UnlockSetup();
            instance.ResetDemand();
        }
        private void ResetPeakDemand(ModbusRtuClient d)
        {
            A3000FDevice instance = new A3000FDevice(d);
            instance.UnlockControl();
            instance.UnlockSetup();
            instance.ResetPeakDemand();
        }
        private void ResetEnergy(ModbusRtuClient d)
        {
            A3000FDevice instance = new A3000FDevice(d);
            instance.UnlockControl();
            instance.UnlockSetup();
            instance.ResetEnergy();
        }
        /// <summary>
        /// This is the command behind the Max/Min reset button.
        /// </summary>
        private void ResetPeak(ModbusRtuClient d)
        {
            A3000FDevice instance = new A3000FDevice(d);
            instance.UnlockControl();
            instance.UnlockSetup();
            instance.ResetPeak();
        }
        private void SyncDemand(ModbusRtuClient d)
        {
            A3000FDevice instance = new A3000FDevice(d);
            instance.UnlockControl();
            instance.UnlockSetup();
            instance.SetSyncDemand();
        }

        #endregion

        /// <summary>
        /// Draws the NoTimeout remark inside the timeout box, but only while the bound parameter
        /// equals NoTimeout.Value.
        /// </summary>
        private void PaintTimeout(UserTextBox utb, PaintEventArgs e)
        {
            if (utb == null || utb.IsDisposed) return;

            // A null Watch, a null DemoModeTimeout or a parameter that is not a uint yields no
            // match, and nothing is drawn.
            if (!((this.Watch?.DemoModeTimeout?.Parameter) is uint value)) return;
            if (value != AnnotationRemark.NoTimeout.Value) return;

            string des = AnnotationRemark.NoTimeout.Remark;
            RectangleF rect = UserTextBox.GetRectText(utb);

            // The brush, the StringFormat and the 8-point font are each disposed after the single
            // DrawString call.
            using (var brush = new SolidBrush(Color.FromArgb(91, 155, 213)))
            {
                StringFormat sf = new StringFormat()
                {
                    Alignment = StringAlignment.Near,
                    LineAlignment = StringAlignment.Near,
                };
                using (sf)
                {
                    using (Font font = new Font(utb.Font.FontFamily, 8))
                    {
                        e.Graphics.DrawString(des, font, brush, rect, sf);
                    }
                }
            }
        }
        #region DESIGNER
        /// <summary>
        /// Apply needs both the warning confirmation and the password check. Cancelling either
        /// writes nothing.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            this.ApplyMany();
        }
        private void UsReset_Click(object sender, EventArgs e) => this.RefreshMany();
        private void UbCompare_Click(object sender, EventArgs e) => this.CompareMany();
        /// <summary>
        /// Only acts when hosted directly in a Panel. The view removes itself from the panel and
        /// then disposes, while holding the same lock the operations use.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            if (!(this.Parent is Panel p)) return;
            lock (_syncObject)
            {
                p.Controls.Remove(this);
                this.Dispose();
            }
        }
        /// <summary>
        /// Every reset and sync handler uses the warning with true, then the password check, then
        /// passes its label text as the command name.
        /// </summary>
        private void UbResetDemand_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            this.DoResetMany(uslResetDemand.Text, ResetDemand);
        }
        private void UbResetDemandPeak_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            this.DoResetMany(uslResetPeakDemand.Text, ResetPeakDemand);
        }
        private void UbResetMaxMin_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            this.DoResetMany(uslResetMaxMin.Text, ResetPeak);
        }
        private void UbResetEnergy_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            this.DoResetMany(uslResetEnergy.Text, ResetEnergy);
        }
        private void UbSetSyncDemand_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            this.DoSyncMany(uslSetSyncDemand.Text, SyncDemand);
        }
        #endregion
    }
}
