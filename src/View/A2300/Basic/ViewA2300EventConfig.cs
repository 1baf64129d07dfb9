/*
 * A WinForms panel for viewing and writing the event settings of one or more A2300 devices at a
 * time. The constructor fills the combo boxes with enum values, then binds every input control and
 * its caption label to a parameter of the shared _info object, so the controls display and edit
 * that object. The Apply, Refresh and Compare buttons each take _syncObject, disable their button
 * and show the spinner, then pass _info and the address list to WatchableHandler, whose callback
 * writes a timing line and restores the buttons. AssignMany must be called first, because every
 * operation targets the addresses it stores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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
    /// <summary>
    /// Keeps the control out of the designer toolbox; it is only created from code.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300EventConfig : UserControl, IPollable
    {
        /// <summary>
        /// InitializeComponent has to run first because it creates every control the later binding
        /// calls use. After it come three binding passes: values, input background colours and
        /// label colours.
        /// </summary>
        public ViewA2300EventConfig()
        {
            InitializeComponent();

            // comboBox12 lists its enum through ToString, while the other five combo boxes use
            // ToDisplayString.
            comboBox1.InitializeEnums<EnableState>(f => f.ToDisplayString());
            comboBox5.InitializeEnums<EnableState>(f => f.ToDisplayString());
            comboBox7.InitializeEnums<EnableState>(f => f.ToDisplayString());
            comboBox12.InitializeEnums<PowerOverEventEnable>(f => f.ToString());
            comboBox20.InitializeEnums<EnableState>(f => f.ToDisplayString());
            comboBox21.InitializeEnums<EnableState>(f => f.ToDisplayString());

            // Combo boxes bind SelectedValue with a null provider. Text boxes bind Text through a
            // ushort provider with useTooltip on. The start-ratio fields get 50 and 9990, the
            // end-ratio fields 0 and 9980, and the delay and leakage fields 0 and 999.
            comboBox1.AddBindingWithEvents(f => f.SelectedValue, _info.InstantaneousOverEnable, i => i.Parameter, null);
            userTextBoxSplit2.AddBindingWithEvents(f => f.Text, _info.InstantaneousOverStartRatio, i => i.Parameter, new ProviderUshortExponent(50, 9990, 1), useTooltip: true);
            userTextBoxSplit3.AddBindingWithEvents(f => f.Text, _info.InstantaneousOverEndRatio, i => i.Parameter, new ProviderUshortExponent(0, 9980, 1), useTooltip: true);
            userTextBoxSplit4.AddBindingWithEvents(f => f.Text, _info.InstantaneousOverDelayTime, i => i.Parameter, new ProviderUshort(0, 999), useTooltip: true);

            comboBox5.AddBindingWithEvents(f => f.SelectedValue, _info.DemandOverEnable, i => i.Parameter, null);
            userTextBoxSplit6.AddBindingWithEvents(f => f.Text, _info.DemandOverStartRatio, i => i.Parameter, new ProviderUshortExponent(50, 9990, 1), useTooltip: true);

            comboBox7.AddBindingWithEvents(f => f.SelectedValue, _info.TemperatureOverEnable, i => i.Parameter, null);
            userTextBoxSplit8.AddBindingWithEvents(f => f.Text, _info.TemperatureOverStartValue, i => i.Parameter, new ProviderUshort(20, 9999), useTooltip: true);
            userTextBoxSplit9.AddBindingWithEvents(f => f.Text, _info.TemperatureOverEndValue, i => i.Parameter, new ProviderUshort(0, 9998), useTooltip: true);

            // The leakage section has only this threshold field and no enable combo box.
            userTextBoxSplit11.AddBindingWithEvents(f => f.Text, _info.LeakageCurrentTimeThreshold, i => i.Parameter, new ProviderUshort(0, 999), useTooltip: true);

            comboBox12.AddBindingWithEvents(f => f.SelectedValue, _info.PowerOverEnable, i => i.Parameter, null);
            userTextBoxSplit13.AddBindingWithEvents(f => f.Text, _info.PowerOverStartRatio, i => i.Parameter, new ProviderUshortExponent(50, 9990, 1), useTooltip: true);
            userTextBoxSplit14.AddBindingWithEvents(f => f.Text, _info.PowerOverEndRatio, i => i.Parameter, new ProviderUshortExponent(0, 9980, 1), useTooltip: true);
            userTextBoxSplit15.AddBindingWithEvents(f => f.Text, _info.PowerOverDelayTime, i => i.Parameter, new ProviderUshort(0, 999), useTooltip: true);

            comboBox20.AddBindingWithEvents(f => f.SelectedValue, _info.PhaseMissingDetectionMode, i => i.Parameter, null);
            comboBox21.AddBindingWithEvents(f => f.SelectedValue, _info.FuseFailDetectionMode, i => i.Parameter, null);

            // Second pass: each input control's BackColor follows its parameter's BackColor, so a
            // parameter's state colour shows on the field where it is edited.
            comboBox1.AddBindingWithEvents(f => f.BackColor, _info.InstantaneousOverEnable, i => i.BackColor, null);
            userTextBoxSplit2.AddBindingWithEvents(f => f.BackColor, _info.InstantaneousOverStartRatio, i => i.BackColor, null);
            userTextBoxSplit3.AddBindingWithEvents(f => f.BackColor, _info.InstantaneousOverEndRatio, i => i.BackColor, null);
            userTextBoxSplit4.AddBindingWithEvents(f => f.BackColor, _info.InstantaneousOverDelayTime, i => i.BackColor, null);

            comboBox5.AddBindingWithEvents(f => f.BackColor, _info.DemandOverEnable, i => i.BackColor, null);
            userTextBoxSplit6.AddBindingWithEvents(f => f.BackColor, _info.DemandOverStartRatio, i => i.BackColor, null);

            comboBox7.AddBindingWithEvents(f => f.BackColor, _info.TemperatureOverEnable, i => i.BackColor, null);
            userTextBoxSplit8.AddBindingWithEvents(f => f.BackColor, _info.TemperatureOverStartValue, i => i.BackColor, null);
            userTextBoxSplit9.AddBindingWithEvents(f => f.BackColor, _info.TemperatureOverEndValue, i => i.BackColor, null);

            userTextBoxSplit11.AddBindingWithEvents(f => f.BackColor, _info.LeakageCurrentTimeThreshold, i => i.BackColor, null);

            comboBox12.AddBindingWithEvents(f => f.BackColor, _info.PowerOverEnable, i => i.BackColor, null);
            userTextBoxSplit13.AddBindingWithEvents(f => f.BackColor, _info.PowerOverStartRatio, i => i.BackColor, null);
            userTextBoxSplit14.AddBindingWithEvents(f => f.BackColor, _info.PowerOverEndRatio, i => i.BackColor, null);
            userTextBoxSplit15.AddBindingWithEvents(f => f.BackColor, _info.PowerOverDelayTime, i => i.BackColor, null);

            comboBox20.AddBindingWithEvents(f => f.BackColor, _info.PhaseMissingDetectionMode, i => i.BackColor, null);
            comboBox21.AddBindingWithEvents(f => f.BackColor, _info.FuseFailDetectionMode, i => i.BackColor, null);

            // Third pass: each caption label also follows its parameter's colour, with true and a
            // group name. All labels in one section share the name, and the phase-open and
            // fuse-fail labels are both "Voltage".
            userShape1.AddBindingWithEvents(f => f.BackColor, _info.InstantaneousOverEnable, i => i.BackColor, null, true, "Current");
            userShape2.AddBindingWithEvents(f => f.BackColor, _info.InstantaneousOverStartRatio, i => i.BackColor, null, true, "Current");
            userShape3.AddBindingWithEvents(f => f.BackColor, _info.InstantaneousOverEndRatio, i => i.BackColor, null, true, "Current");
            userShape4.AddBindingWithEvents(f => f.BackColor, _info.InstantaneousOverDelayTime, i => i.BackColor, null, true, "Current");

            userShape5.AddBindingWithEvents(f => f.BackColor, _info.DemandOverEnable, i => i.BackColor, null, true, "Demand");
            userShape6.AddBindingWithEvents(f => f.BackColor, _info.DemandOverStartRatio, i => i.BackColor, null, true, "Demand");

            userShape7.AddBindingWithEvents(f => f.BackColor, _info.TemperatureOverEnable, i => i.BackColor, null, true, "Temp.");
            userShape8.AddBindingWithEvents(f => f.BackColor, _info.TemperatureOverStartValue, i => i.BackColor, null, true, "Temp.");
            userShape9.AddBindingWithEvents(f => f.BackColor, _info.TemperatureOverEndValue, i => i.BackColor, null, true, "Temp.");

            userShape11.AddBindingWithEvents(f => f.BackColor, _info.LeakageCurrentTimeThreshold, i => i.BackColor, null, true, "Leakage");

            userShape12.AddBindingWithEvents(f => f.BackColor, _info.PowerOverEnable, i => i.BackColor, null, true, "Power");
            userShape13.AddBindingWithEvents(f => f.BackColor, _info.PowerOverStartRatio, i => i.BackColor, null, true, "Power");
            userShape14.AddBindingWithEvents(f => f.BackColor, _info.PowerOverEndRatio, i => i.BackColor, null, true, "Power");
            userShape15.AddBindingWithEvents(f => f.BackColor, _info.PowerOverDelayTime, i => i.BackColor, null, true, "Power");

            userShape20.AddBindingWithEvents(f => f.BackColor, _info.PhaseMissingDetectionMode, i => i.BackColor, null, true, "Voltage");
            userShape21.AddBindingWithEvents(f => f.BackColor, _info.FuseFailDetectionMode, i => i.BackColor, null, true, "Voltage");
        }

        /// <summary>
        /// One counter for all three operations, so the "#n" in the status line grows whether the
        /// last action was Apply, Refresh or Compare.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// The setter also shows or hides the close button, which the layout creates hidden.
        /// </summary>
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }
        private bool _isUserDisposable = false;
        /// <summary>
        /// Target device addresses. AssignMany replaces this list, and ApplyMany, RefreshMany and
        /// CompareMany read it.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Shared by the three operations and by the close handler, so they run one at a time.
        /// </summary>
        private readonly Object _syncObject = new Object();
        /// <summary>
        /// The parameter model that every binding points to. It is readonly so the bindings made in
        /// the constructor always refer to this one object.
        /// </summary>
        private readonly WatchA2300EventConfig _info = new WatchA2300EventConfig();
        public WatchA2300EventConfig Info { get { return _info; } }

        /// <summary>
        /// SequenceEqual checks order, so ["a","b"] against ["b","a"] counts as a change and
        /// returns true. The list is copied, so later changes to the caller's list do not alter the
        /// stored targets.
        /// </summary>
        public Boolean AssignMany(string singleAddress, List<string> addressList)
        {
            if (_lastIPAddress.SequenceEqual(addressList)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// A null ipAddrApply targets every assigned address. The retry path passes only the failed
        /// ones.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var ipAddr = ipAddrApply ?? _lastIPAddress;
                // True when some assigned address is missing from the target list. Example: three
                // are assigned and a retry names one, so two are left over and it is true. With
                // null the lists match and Except yields nothing, so it is false.
                var changedMany = (_lastIPAddress.Except(ipAddr)).Count() > 0;
                // RunSynchronously runs these UI changes on the calling thread before ApplyChanges
                // starts, so Apply is disabled and the spinner is showing for the whole operation.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The first lambda reads the device's current event config. The second unlocks
                // control and setup and only then calls SetEventConfig. Diffing uses
                // WatchableDiffType.Changed.
                WatchableHandler.From(DaldadexType.A2300).ApplyChanges(ipAddr, _info, d => ((A2300Device)d).GetEventConfig(),
                    (d, r) => { var device = (A2300Device)d; device.UnlockControl(); device.UnlockSetup(); device.SetEventConfig(r); },
                    changedMany, (ts, result, isChanged) =>
                {
                    // The count is pre-incremented, so the first action shows "#1". Elapsed time
                    // prints with no decimals, so 841.6 ms appears as "842 ms".
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;
                    // When nothing changed, the callback stops after restoring the buttons and
                    // does not re-read the devices.
                    if (!isChanged)
                    {
                        return;
                    }
                    // When any device failed, a modal popup shows the batch result. Yes calls
                    // ApplyMany again with only the failed addresses and skips the refresh,
                    // because that nested apply does its own.
                    if (result.Fail.Count > 0)
                    {
                        FormPopupBox popup = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (popup.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                            return;
                        }
                        // After a declined retry, every assigned device is read again so _info
                        // shows what the devices really hold, including ones that failed.
                        WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, _info, d => ((A2300Device)d).GetEventConfig(), null, true);
                        return;
                    }
                    // On full success the devices are also read back, so the controls show the
                    // stored values rather than the edited ones.
                    WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, _info, d => ((A2300Device)d).GetEventConfig(), null, true);
                }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Reloads _info from every assigned address, replacing any unsent edits in the bound
        /// controls. It needs no confirmation because it writes nothing to devices.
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

                // The spinner and the Refresh button are restored only in the callback, once the
                // read has finished.
                WatchableHandler.From(DaldadexType.A2300).Refresh(_lastIPAddress, _info, d => ((A2300Device)d).GetEventConfig(), (ts) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                }, true);
            }
        }

        /// <summary>
        /// Compares the configs read from the assigned devices against _info, passing the panel
        /// title from usTop as the last argument.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandler.From(DaldadexType.A2300).Compare(_lastIPAddress, _info, d => ((A2300Device)d).GetEventConfig(), (ts) =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// A write needs two steps: the warning must return Yes and the password check must return
        /// OK. Failing either one returns before anything is sent.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        /// <summary>
        /// The Refresh button only re-reads; the handler itself asks for no confirmation.
        /// </summary>
        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// The panel removes and disposes itself only when its parent is a Panel; under any other
        /// parent the click does nothing. Holding the lock keeps it from closing while another
        /// thread is inside Apply, Refresh or Compare.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            if (Parent is Panel parent)
            {
                lock (_syncObject)
                {
                    parent.Controls.Remove(this);
                    Dispose();
                }
            }
        }

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when disposing managed resources, then lets
        /// the base class free the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. Labels sit at x=13 and inputs at x=137, in 25-pixel rows under
        /// each section title. ubClose and userLoading start hidden, and the click handlers for
        /// Close, Apply, Compare and Refresh are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox1 = new ComboBox();
            this.comboBox5 = new ComboBox();
            this.comboBox7 = new ComboBox();
            this.comboBox12 = new ComboBox();
            this.comboBox20 = new ComboBox();
            this.comboBox21 = new ComboBox();
            this.usTitle5 = new UserShape();
            this.usTitle6 = new UserShape();
            this.usTitle4 = new UserShape();
            this.usTitle3 = new UserShape();
            this.usTitle2 = new UserShape();
            this.usTitle1 = new UserShape();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.userShape20 = new UserLabelUnderline();
            this.userShape21 = new UserLabelUnderline();
            this.userShape15 = new UserLabelUnderline();
            this.userTextBoxSplit15 = new UserTextBoxSplit();
            this.userTextBoxSplit14 = new UserTextBoxSplit();
            this.userTextBoxSplit13 = new UserTextBoxSplit();
            this.userShape14 = new UserLabelUnderline();
            this.userShape13 = new UserLabelUnderline();
            this.userShape12 = new UserLabelUnderline();
            this.userShape11 = new UserLabelUnderline();
            this.userShape4 = new UserLabelUnderline();
            this.userTextBoxSplit11 = new UserTextBoxSplit();
            this.userTextBoxSplit9 = new UserTextBoxSplit();
            this.userTextBoxSplit4 = new UserTextBoxSplit();
            this.userTextBoxSplit3 = new UserTextBoxSplit();
            this.userTextBoxSplit6 = new UserTextBoxSplit();
            this.userTextBoxSplit8 = new UserTextBoxSplit();
            this.userTextBoxSplit2 = new UserTextBoxSplit();
            this.userShape9 = new UserLabelUnderline();
            this.userShape3 = new UserLabelUnderline();
            this.userShape6 = new UserLabelUnderline();
            this.userShape8 = new UserLabelUnderline();
            this.userShape2 = new UserLabelUnderline();
            this.userShape5 = new UserLabelUnderline();
            this.userShape7 = new UserLabelUnderline();
            this.userShape1 = new UserLabelUnderline();
            this.pBottom = new UserPanelTrail();
            this.usApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserLabelUnderline();
            this.usTop = new UserMenuTitle();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = FlatStyle.System;
            this.comboBox1.Font = new Font("Segoe UI", 9F);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 17;
            this.comboBox1.Location = new Point(137, 50);
            this.comboBox1.Margin = new Padding(3, 1, 3, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(120, 23);
            this.comboBox1.TabIndex = 6;
            // 
            // comboBox5
            // 
            this.comboBox5.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox5.FlatStyle = FlatStyle.System;
            this.comboBox5.Font = new Font("Segoe UI", 9F);
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.ItemHeight = 17;
            this.comboBox5.Location = new Point(137, 298);
            this.comboBox5.Margin = new Padding(3, 1, 3, 1);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new Size(120, 23);
            this.comboBox5.TabIndex = 24;
            // 
            // comboBox7
            // 
            this.comboBox7.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox7.FlatStyle = FlatStyle.System;
            this.comboBox7.Font = new Font("Segoe UI", 9F);
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.ItemHeight = 17;
            this.comboBox7.Location = new Point(137, 421);
            this.comboBox7.Margin = new Padding(3, 1, 3, 1);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new Size(120, 23);
            this.comboBox7.TabIndex = 32;
            // 
            // comboBox12
            // 
            this.comboBox12.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox12.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox12.FlatStyle = FlatStyle.System;
            this.comboBox12.Font = new Font("Segoe UI", 9F);
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.ItemHeight = 17;
            this.comboBox12.Location = new Point(137, 174);
            this.comboBox12.Margin = new Padding(3, 1, 3, 1);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new Size(120, 23);
            this.comboBox12.TabIndex = 15;
            // 
            // comboBox20
            // 
            this.comboBox20.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox20.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox20.FlatStyle = FlatStyle.System;
            this.comboBox20.Font = new Font("Segoe UI", 9F);
            this.comboBox20.FormattingEnabled = true;
            this.comboBox20.ItemHeight = 17;
            this.comboBox20.Location = new Point(137, 520);
            this.comboBox20.Margin = new Padding(3, 1, 3, 1);
            this.comboBox20.Name = "comboBox20";
            this.comboBox20.Size = new Size(120, 23);
            this.comboBox20.TabIndex = 39;
            // 
            // comboBox21
            // 
            this.comboBox21.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox21.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox21.FlatStyle = FlatStyle.System;
            this.comboBox21.Font = new Font("Segoe UI", 9F);
            this.comboBox21.FormattingEnabled = true;
            this.comboBox21.ItemHeight = 17;
            this.comboBox21.Location = new Point(137, 545);
            this.comboBox21.Margin = new Padding(3, 1, 3, 1);
            this.comboBox21.Name = "comboBox21";
            this.comboBox21.Size = new Size(120, 23);
            this.comboBox21.TabIndex = 41;
            // 
            // usTitle5
            // 
            this.usTitle5.Alignment = StringAlignment.Near;
            this.usTitle5.AllowNarrowSetWidth = true;
            this.usTitle5.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitle5.BorderCorner = 0;
            this.usTitle5.CustomObject = null;
            this.usTitle5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle5.ForeColor = Color.FromArgb(14, 38, 62);
            this.usTitle5.Location = new Point(13, 154);
            this.usTitle5.Margin = new Padding(5);
            this.usTitle5.Name = "usTitle5";
            this.usTitle5.Padding = new Padding(2);
            this.usTitle5.Shape = UserShape.ShapeType.Label;
            this.usTitle5.Size = new Size(244, 14);
            this.usTitle5.TabIndex = 13;
            this.usTitle5.Text = "Over Power Event";
            this.usTitle5.UseGraphicPath = true;
            // 
            // usTitle6
            // 
            this.usTitle6.Alignment = StringAlignment.Near;
            this.usTitle6.AllowNarrowSetWidth = true;
            this.usTitle6.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitle6.BorderCorner = 0;
            this.usTitle6.CustomObject = null;
            this.usTitle6.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle6.ForeColor = Color.FromArgb(14, 38, 62);
            this.usTitle6.Location = new Point(13, 500);
            this.usTitle6.Margin = new Padding(5);
            this.usTitle6.Name = "usTitle6";
            this.usTitle6.Padding = new Padding(2);
            this.usTitle6.Shape = UserShape.ShapeType.Label;
            this.usTitle6.Size = new Size(244, 14);
            this.usTitle6.TabIndex = 37;
            this.usTitle6.Text = "Voltage Failure Event";
            this.usTitle6.UseGraphicPath = true;
            // 
            // usTitle4
            // 
            this.usTitle4.Alignment = StringAlignment.Near;
            this.usTitle4.AllowNarrowSetWidth = true;
            this.usTitle4.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitle4.BorderCorner = 0;
            this.usTitle4.CustomObject = null;
            this.usTitle4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle4.ForeColor = Color.FromArgb(14, 38, 62);
            this.usTitle4.Location = new Point(13, 352);
            this.usTitle4.Margin = new Padding(5);
            this.usTitle4.Name = "usTitle4";
            this.usTitle4.Padding = new Padding(2);
            this.usTitle4.Shape = UserShape.ShapeType.Label;
            this.usTitle4.Size = new Size(244, 14);
            this.usTitle4.TabIndex = 27;
            this.usTitle4.Text = "Over Leakage Current Event";
            this.usTitle4.UseGraphicPath = true;
            // 
            // usTitle3
            // 
            this.usTitle3.Alignment = StringAlignment.Near;
            this.usTitle3.AllowNarrowSetWidth = true;
            this.usTitle3.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitle3.BorderCorner = 0;
            this.usTitle3.CustomObject = null;
            this.usTitle3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle3.ForeColor = Color.FromArgb(14, 38, 62);
            this.usTitle3.Location = new Point(13, 401);
            this.usTitle3.Margin = new Padding(5);
            this.usTitle3.Name = "usTitle3";
            this.usTitle3.Padding = new Padding(2);
            this.usTitle3.Shape = UserShape.ShapeType.Label;
            this.usTitle3.Size = new Size(244, 14);
            this.usTitle3.TabIndex = 30;
            this.usTitle3.Text = "Over Temperature Event";
            this.usTitle3.UseGraphicPath = true;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = StringAlignment.Near;
            this.usTitle2.AllowNarrowSetWidth = true;
            this.usTitle2.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitle2.BorderCorner = 0;
            this.usTitle2.CustomObject = null;
            this.usTitle2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle2.ForeColor = Color.FromArgb(14, 38, 62);
            this.usTitle2.Location = new Point(13, 278);
            this.usTitle2.Margin = new Padding(5);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new Padding(2);
            this.usTitle2.Shape = UserShape.ShapeType.Label;
            this.usTitle2.Size = new Size(244, 14);
            this.usTitle2.TabIndex = 22;
            this.usTitle2.Text = "Over Demand Current Event";
            this.usTitle2.UseGraphicPath = true;
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = StringAlignment.Near;
            this.usTitle1.AllowNarrowSetWidth = true;
            this.usTitle1.BackColor = Color.FromArgb(216, 225, 238);
            this.usTitle1.BorderCorner = 0;
            this.usTitle1.CustomObject = null;
            this.usTitle1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle1.ForeColor = Color.FromArgb(14, 38, 62);
            this.usTitle1.Location = new Point(13, 30);
            this.usTitle1.Margin = new Padding(5, 1, 5, 5);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new Padding(2);
            this.usTitle1.Shape = UserShape.ShapeType.Label;
            this.usTitle1.Size = new Size(244, 14);
            this.usTitle1.TabIndex = 4;
            this.usTitle1.Text = "Over Current Event";
            this.usTitle1.UseGraphicPath = true;
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(260, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 552);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 552);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(251, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // userShape20
            // 
            this.userShape20.Alignment = StringAlignment.Near;
            this.userShape20.AllowNarrowSetWidth = true;
            this.userShape20.BackColorAlternative = SystemColors.Window;
            this.userShape20.Location = new Point(13, 520);
            this.userShape20.Margin = new Padding(3, 1, 3, 1);
            this.userShape20.MaximumRatio = 0.9F;
            this.userShape20.Name = "userShape20";
            this.userShape20.Offset = new Point(1, 0);
            this.userShape20.Size = new Size(118, 23);
            this.userShape20.TabIndex = 38;
            this.userShape20.Text = "Phase Open Event";
            // 
            // userShape21
            // 
            this.userShape21.Alignment = StringAlignment.Near;
            this.userShape21.AllowNarrowSetWidth = true;
            this.userShape21.BackColorAlternative = SystemColors.Window;
            this.userShape21.Location = new Point(13, 545);
            this.userShape21.Margin = new Padding(3, 1, 3, 1);
            this.userShape21.MaximumRatio = 0.9F;
            this.userShape21.Name = "userShape21";
            this.userShape21.Offset = new Point(1, 0);
            this.userShape21.Size = new Size(118, 23);
            this.userShape21.TabIndex = 40;
            this.userShape21.Text = "Fuse Fail Event";
            // 
            // userShape15
            // 
            this.userShape15.Alignment = StringAlignment.Near;
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.BackColorAlternative = SystemColors.Window;
            this.userShape15.Location = new Point(13, 249);
            this.userShape15.Margin = new Padding(3, 1, 3, 1);
            this.userShape15.MaximumRatio = 0.9F;
            this.userShape15.Name = "userShape15";
            this.userShape15.Offset = new Point(1, 0);
            this.userShape15.Size = new Size(118, 23);
            this.userShape15.TabIndex = 20;
            this.userShape15.Text = "Delay Time";
            // 
            // userTextBoxSplit15
            // 
            this.userTextBoxSplit15.DefaultText = "";
            this.userTextBoxSplit15.Description = "[sec]";
            this.userTextBoxSplit15.Font = new Font("Segoe UI", 9F);
            this.userTextBoxSplit15.Location = new Point(137, 249);
            this.userTextBoxSplit15.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit15.Name = "userTextBoxSplit15";
            this.userTextBoxSplit15.ReadOnly = false;
            this.userTextBoxSplit15.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit15.Size = new Size(120, 23);
            this.userTextBoxSplit15.TabIndex = 21;
            // 
            // userTextBoxSplit14
            // 
            this.userTextBoxSplit14.DefaultText = "";
            this.userTextBoxSplit14.Description = "[%]";
            this.userTextBoxSplit14.Font = new Font("Segoe UI", 9F);
            this.userTextBoxSplit14.Location = new Point(137, 224);
            this.userTextBoxSplit14.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit14.Name = "userTextBoxSplit14";
            this.userTextBoxSplit14.ReadOnly = false;
            this.userTextBoxSplit14.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit14.Size = new Size(120, 23);
            this.userTextBoxSplit14.TabIndex = 19;
            // 
            // userTextBoxSplit13
            // 
            this.userTextBoxSplit13.DefaultText = "";
            this.userTextBoxSplit13.Description = "[%]";
            this.userTextBoxSplit13.Font = new Font("Segoe UI", 9F);
            this.userTextBoxSplit13.Location = new Point(137, 199);
            this.userTextBoxSplit13.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit13.Name = "userTextBoxSplit13";
            this.userTextBoxSplit13.ReadOnly = false;
            this.userTextBoxSplit13.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit13.Size = new Size(120, 23);
            this.userTextBoxSplit13.TabIndex = 17;
            // 
            // userShape14
            // 
            this.userShape14.Alignment = StringAlignment.Near;
            this.userShape14.AllowNarrowSetWidth = true;
            this.userShape14.BackColorAlternative = SystemColors.Window;
            this.userShape14.Location = new Point(13, 224);
            this.userShape14.Margin = new Padding(3, 1, 3, 1);
            this.userShape14.MaximumRatio = 0.9F;
            this.userShape14.Name = "userShape14";
            this.userShape14.Offset = new Point(1, 0);
            this.userShape14.Size = new Size(118, 23);
            this.userShape14.TabIndex = 18;
            this.userShape14.Text = "End Ratio";
            // 
            // userShape13
            // 
            this.userShape13.Alignment = StringAlignment.Near;
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.BackColorAlternative = SystemColors.Window;
            this.userShape13.Location = new Point(13, 199);
            this.userShape13.Margin = new Padding(3, 1, 3, 1);
            this.userShape13.MaximumRatio = 0.9F;
            this.userShape13.Name = "userShape13";
            this.userShape13.Offset = new Point(1, 0);
            this.userShape13.Size = new Size(118, 23);
            this.userShape13.TabIndex = 16;
            this.userShape13.Text = "Start Ratio";
            // 
            // userShape12
            // 
            this.userShape12.Alignment = StringAlignment.Near;
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.BackColorAlternative = SystemColors.Window;
            this.userShape12.Location = new Point(13, 174);
            this.userShape12.Margin = new Padding(3, 1, 3, 1);
            this.userShape12.MaximumRatio = 0.9F;
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new Point(1, 0);
            this.userShape12.Size = new Size(118, 23);
            this.userShape12.TabIndex = 14;
            this.userShape12.Text = "Function";
            // 
            // userShape11
            // 
            this.userShape11.Alignment = StringAlignment.Near;
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.BackColorAlternative = SystemColors.Window;
            this.userShape11.Location = new Point(13, 372);
            this.userShape11.Margin = new Padding(3, 1, 3, 1);
            this.userShape11.MaximumRatio = 0.9F;
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new Point(1, 0);
            this.userShape11.Size = new Size(118, 23);
            this.userShape11.TabIndex = 28;
            this.userShape11.Text = "Time Threshold";
            // 
            // userShape4
            // 
            this.userShape4.Alignment = StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColorAlternative = SystemColors.Window;
            this.userShape4.Location = new Point(13, 125);
            this.userShape4.Margin = new Padding(3, 1, 3, 1);
            this.userShape4.MaximumRatio = 0.9F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new Point(1, 0);
            this.userShape4.Size = new Size(118, 23);
            this.userShape4.TabIndex = 11;
            this.userShape4.Text = "Delay Time";
            // 
            // userTextBoxSplit11
            // 
            this.userTextBoxSplit11.DefaultText = "";
            this.userTextBoxSplit11.Description = "[sec]";
            this.userTextBoxSplit11.Font = new Font("Segoe UI", 9F);
            this.userTextBoxSplit11.Location = new Point(137, 372);
            this.userTextBoxSplit11.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit11.Name = "userTextBoxSplit11";
            this.userTextBoxSplit11.ReadOnly = false;
            this.userTextBoxSplit11.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit11.Size = new Size(120, 23);
            this.userTextBoxSplit11.TabIndex = 29;
            // 
            // userTextBoxSplit9
            // 
            this.userTextBoxSplit9.DefaultText = "";
            this.userTextBoxSplit9.Description = "[°C]";
            this.userTextBoxSplit9.Font = new Font("Segoe UI", 9F);
            this.userTextBoxSplit9.Location = new Point(137, 471);
            this.userTextBoxSplit9.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit9.Name = "userTextBoxSplit9";
            this.userTextBoxSplit9.ReadOnly = false;
            this.userTextBoxSplit9.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit9.Size = new Size(120, 23);
            this.userTextBoxSplit9.TabIndex = 36;
            // 
            // userTextBoxSplit4
            // 
            this.userTextBoxSplit4.DefaultText = "";
            this.userTextBoxSplit4.Description = "[sec]";
            this.userTextBoxSplit4.Font = new Font("Segoe UI", 9F);
            this.userTextBoxSplit4.Location = new Point(137, 125);
            this.userTextBoxSplit4.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit4.Name = "userTextBoxSplit4";
            this.userTextBoxSplit4.ReadOnly = false;
            this.userTextBoxSplit4.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit4.Size = new Size(120, 23);
            this.userTextBoxSplit4.TabIndex = 12;
            // 
            // userTextBoxSplit3
            // 
            this.userTextBoxSplit3.DefaultText = "";
            this.userTextBoxSplit3.Description = "[%]";
            this.userTextBoxSplit3.Font = new Font("Segoe UI", 9F);
            this.userTextBoxSplit3.Location = new Point(137, 100);
            this.userTextBoxSplit3.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit3.Name = "userTextBoxSplit3";
            this.userTextBoxSplit3.ReadOnly = false;
            this.userTextBoxSplit3.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit3.Size = new Size(120, 23);
            this.userTextBoxSplit3.TabIndex = 10;
            // 
            // userTextBoxSplit6
            // 
            this.userTextBoxSplit6.DefaultText = "";
            this.userTextBoxSplit6.Description = "[%]";
            this.userTextBoxSplit6.Font = new Font("Segoe UI", 9F);
            this.userTextBoxSplit6.Location = new Point(137, 323);
            this.userTextBoxSplit6.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit6.Name = "userTextBoxSplit6";
            this.userTextBoxSplit6.ReadOnly = false;
            this.userTextBoxSplit6.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit6.Size = new Size(120, 23);
            this.userTextBoxSplit6.TabIndex = 26;
            // 
            // userTextBoxSplit8
            // 
            this.userTextBoxSplit8.DefaultText = "";
            this.userTextBoxSplit8.Description = "[°C]";
            this.userTextBoxSplit8.Font = new Font("Segoe UI", 9F);
            this.userTextBoxSplit8.Location = new Point(137, 446);
            this.userTextBoxSplit8.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit8.Name = "userTextBoxSplit8";
            this.userTextBoxSplit8.ReadOnly = false;
            this.userTextBoxSplit8.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit8.Size = new Size(120, 23);
            this.userTextBoxSplit8.TabIndex = 34;
            // 
            // userTextBoxSplit2
            // 
            this.userTextBoxSplit2.DefaultText = "";
            this.userTextBoxSplit2.Description = "[%]";
            this.userTextBoxSplit2.Font = new Font("Segoe UI", 9F);
            this.userTextBoxSplit2.Location = new Point(137, 75);
            this.userTextBoxSplit2.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit2.Name = "userTextBoxSplit2";
            this.userTextBoxSplit2.ReadOnly = false;
            this.userTextBoxSplit2.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit2.Size = new Size(120, 23);
            this.userTextBoxSplit2.TabIndex = 8;
            // 
            // userShape9
            // 
            this.userShape9.Alignment = StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.BackColorAlternative = SystemColors.Window;
            this.userShape9.Location = new Point(13, 471);
            this.userShape9.Margin = new Padding(3, 1, 3, 1);
            this.userShape9.MaximumRatio = 0.9F;
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new Point(1, 0);
            this.userShape9.Size = new Size(118, 23);
            this.userShape9.TabIndex = 35;
            this.userShape9.Text = "End Value";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = SystemColors.Window;
            this.userShape3.Location = new Point(13, 100);
            this.userShape3.Margin = new Padding(3, 1, 3, 1);
            this.userShape3.MaximumRatio = 0.9F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Size = new Size(118, 23);
            this.userShape3.TabIndex = 9;
            this.userShape3.Text = "End Ratio";
            // 
            // userShape6
            // 
            this.userShape6.Alignment = StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColorAlternative = SystemColors.Window;
            this.userShape6.Location = new Point(13, 323);
            this.userShape6.Margin = new Padding(3, 1, 3, 1);
            this.userShape6.MaximumRatio = 0.9F;
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new Point(1, 0);
            this.userShape6.Size = new Size(118, 23);
            this.userShape6.TabIndex = 25;
            this.userShape6.Text = "Start Ratio";
            // 
            // userShape8
            // 
            this.userShape8.Alignment = StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.BackColorAlternative = SystemColors.Window;
            this.userShape8.Location = new Point(13, 446);
            this.userShape8.Margin = new Padding(3, 1, 3, 1);
            this.userShape8.MaximumRatio = 0.9F;
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new Point(1, 0);
            this.userShape8.Size = new Size(118, 23);
            this.userShape8.TabIndex = 33;
            this.userShape8.Text = "Start Value";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColorAlternative = SystemColors.Window;
            this.userShape2.Location = new Point(13, 75);
            this.userShape2.Margin = new Padding(3, 1, 3, 1);
            this.userShape2.MaximumRatio = 0.9F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new Point(1, 0);
            this.userShape2.Size = new Size(118, 23);
            this.userShape2.TabIndex = 7;
            this.userShape2.Text = "Start Ratio";
            // 
            // userShape5
            // 
            this.userShape5.Alignment = StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.BackColorAlternative = SystemColors.Window;
            this.userShape5.Location = new Point(13, 298);
            this.userShape5.Margin = new Padding(3, 1, 3, 1);
            this.userShape5.MaximumRatio = 0.9F;
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new Point(1, 0);
            this.userShape5.Size = new Size(118, 23);
            this.userShape5.TabIndex = 23;
            this.userShape5.Text = "Function";
            // 
            // userShape7
            // 
            this.userShape7.Alignment = StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.BackColorAlternative = SystemColors.Window;
            this.userShape7.Location = new Point(13, 421);
            this.userShape7.Margin = new Padding(3, 1, 3, 1);
            this.userShape7.MaximumRatio = 0.9F;
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new Point(1, 0);
            this.userShape7.Size = new Size(118, 23);
            this.userShape7.TabIndex = 31;
            this.userShape7.Text = "Function";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = SystemColors.Window;
            this.userShape1.Location = new Point(13, 50);
            this.userShape1.Margin = new Padding(3, 1, 3, 1);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Size = new Size(118, 23);
            this.userShape1.TabIndex = 5;
            this.userShape1.Text = "Function";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 576);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(270, 48);
            this.pBottom.TabIndex = 42;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(121, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(93, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(13, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(25, 22);
            this.ubCompare.TabIndex = 3;
            this.ubCompare.Text = "...";
            this.ubCompare.Click += new EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(192, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.UsReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(246, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(8, 0);
            this.usTop.Size = new Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Event Setup";
            // 
            // ViewA2300EventConfig
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usTitle5);
            this.Controls.Add(this.usTitle6);
            this.Controls.Add(this.usTitle4);
            this.Controls.Add(this.usTitle3);
            this.Controls.Add(this.usTitle2);
            this.Controls.Add(this.usTitle1);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.userShape20);
            this.Controls.Add(this.comboBox20);
            this.Controls.Add(this.comboBox21);
            this.Controls.Add(this.userShape21);
            this.Controls.Add(this.userShape15);
            this.Controls.Add(this.userTextBoxSplit15);
            this.Controls.Add(this.userTextBoxSplit14);
            this.Controls.Add(this.comboBox12);
            this.Controls.Add(this.userTextBoxSplit13);
            this.Controls.Add(this.userShape14);
            this.Controls.Add(this.userShape13);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userTextBoxSplit11);
            this.Controls.Add(this.userTextBoxSplit9);
            this.Controls.Add(this.userTextBoxSplit4);
            this.Controls.Add(this.userTextBoxSplit3);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.comboBox7);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.userTextBoxSplit6);
            this.Controls.Add(this.userTextBoxSplit8);
            this.Controls.Add(this.userTextBoxSplit2);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = SystemColors.ControlText;
            this.Name = "ViewA2300EventConfig";
            this.Size = new Size(270, 624);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created control fields. The number in each userShapeN, userTextBoxSplitN and
        /// comboBoxN name pairs a label with the input on its row.
        /// </summary>
        private UserLabelUnderline userShape2;
        private UserLabelUnderline userShape3;
        private UserTextBoxSplit userTextBoxSplit2;
        private ComboBox comboBox1;
        private UserTextBoxSplit userTextBoxSplit3;
        private UserLabelUnderline userShape4;
        private UserLabelUnderline userShape6;
        private UserTextBoxSplit userTextBoxSplit6;
        private UserLabelUnderline userShape5;
        private ComboBox comboBox5;
        private UserLabelUnderline userShape7;
        private UserLabelUnderline userShape8;
        private UserLabelUnderline userShape9;
        private UserTextBoxSplit userTextBoxSplit8;
        private ComboBox comboBox7;
        private UserTextBoxSplit userTextBoxSplit9;
        private UserTextBoxSplit userTextBoxSplit4;
        private UserTextBoxSplit userTextBoxSplit11;
        private UserLabelUnderline userShape11;
        private UserLabelUnderline userShape15;
        private UserTextBoxSplit userTextBoxSplit15;
        private UserTextBoxSplit userTextBoxSplit14;
        private ComboBox comboBox12;
        private UserTextBoxSplit userTextBoxSplit13;
        private UserLabelUnderline userShape14;
        private UserLabelUnderline userShape13;
        private UserLabelUnderline userShape12;
        private UserLabelUnderline userShape20;
        private ComboBox comboBox20;
        private ComboBox comboBox21;
        private UserLabelUnderline userShape21;
        /// <summary>
        /// Bottom bar holding the Compare, Apply and Refresh buttons, the spinner and the status
        /// line that the operation callbacks write to.
        /// </summary>
        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabelUnderline usBottom;
        /// <summary>
        /// Panel title; CompareMany passes its text to Compare.
        /// </summary>
        private UserMenuTitle usTop;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserLabelUnderline userShape1;
        /// <summary>
        /// The usTitle controls are the six section headings, which have no bindings.
        /// </summary>
        private UserShape usTitle5;
        private UserShape usTitle6;
        private UserShape usTitle4;
        private UserShape usTitle3;
        private UserShape usTitle2;
        private UserShape usTitle1;
    }
}
