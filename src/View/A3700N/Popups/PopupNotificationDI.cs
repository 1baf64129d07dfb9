/*
 * Lets the user pick one digital-input module and one of its channels, or "No Use", and packs the
 * choice into a NotificationDI value. The host sets ConnectedModule and Value and then calls
 * WorkOnOpening, which rebuilds the module buttons from the connected DI and DIO modules and
 * preselects whatever Value currently encodes. Clicks on module and channel buttons update the
 * pending selection in _module and _channel and enable Apply. Apply writes the module into the
 * high byte of Value and the channel into the low byte, then raises Closing. Cancel raises Closing
 * without touching Value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public class PopupNotificationDI : UserControl, Presentation.IMenuControl, IMenuData<NotificationDI>
    {
        /// <summary>
        /// Matches the five module buttons other than ubModule0; WorkOnOpening indexes that list
        /// directly, so raising this without adding buttons would go out of range.
        /// </summary>
        private const Int32 MAX_MODULE = 5;
        /// <summary>
        /// Matches the twelve channel buttons in flowLayoutPanel2; the channel loops index that
        /// list up to this count.
        /// </summary>
        private const Int32 MAX_CHANNEL = 12;
        #region Control Event
        /// <summary>
        /// Raised by both Apply and Cancel with Cancel preset to false; the subscriber decides
        /// whether the popup actually closes, and the CloseReason tells the two apart.
        /// </summary>
        public event ToolStripDropDownClosingEventHandler Closing;
        #endregion Control Event

        #region Property (implement IMenuControl)
        public String Title
        {
            get { return usTitle.Text; }
            // Null or whitespace input is ignored, so the previous title stays.
            set { if (!String.IsNullOrWhiteSpace(value)) usTitle.Text = value; }
        }
        #endregion Property (implement IMenuControl)

        #region Property (implement IMenuData<NotificationDI>)
        public Object Source { get; set; }
        /// <summary>
        /// Packed selection, module in the high byte and channel in the low byte. WorkOnOpening
        /// reads it to preselect; only Apply writes it.
        /// </summary>
        public NotificationDI Value { get; set; }
        #endregion Property (implement IMenuData<NotificationDI>)

        #region Property
        /// <summary>
        /// Must be set before WorkOnOpening; when null, only "No Use" is offered and Apply stays
        /// disabled until it is clicked.
        /// </summary>
        public List<StuffModuleIdSetup> ConnectedModule { get; set; }
        #endregion Property

        #region Field
        /// <summary>
        /// Pending module and channel, reset to Unknown on each opening and committed to Value only
        /// by Apply.
        /// </summary>
        private EventModuleID _module;
        private EventModuleChannel _channel;
        #endregion Field

        #region Constructor
        public PopupNotificationDI()
        {
            InitializeComponent();

            // ubModule0 is the only module button tagged with an EventModuleID; the others get a
            // StuffModuleIdSetup tag in WorkOnOpening.
            ubModule0.Tag = EventModuleID.NoUse;

            // Channel tags are read by ubChannelDefault_MouseClick and compared numerically in
            // WorkOnOpening when Value is decoded.
            ubChannel1.Tag = EventModuleChannel._1;
            ubChannel2.Tag = EventModuleChannel._2;
            ubChannel3.Tag = EventModuleChannel._3;
            ubChannel4.Tag = EventModuleChannel._4;
            ubChannel5.Tag = EventModuleChannel._5;
            ubChannel6.Tag = EventModuleChannel._6;
            ubChannel7.Tag = EventModuleChannel._7;
            ubChannel8.Tag = EventModuleChannel._8;
            ubChannel9.Tag = EventModuleChannel._9;
            ubChannel10.Tag = EventModuleChannel._10;
            ubChannel11.Tag = EventModuleChannel._11;
            ubChannel12.Tag = EventModuleChannel._12;
        }
        #endregion Constructor

        #region Private Method
        private void ubApply_Click(Object sender, EventArgs e)
        {
            var button = sender as Presentation.UserButton;
            if (button == null) return;

            // Since & binds tighter than |, this is (module << 8) | (channel & 0xFF); for example,
            // raw values 2 and 5 give 0x0205.
            Value = (NotificationDI)(((UInt16)this._module << 8) | (UInt16)this._channel & 0xFF);

            // With no subscriber, Value is still updated, but nothing closes the popup.
            if (this.Closing != null)
            {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;

                this.Closing(this, args);
            }
        }
        private void ubCancel_Click(Object sender, EventArgs e)
        {
            if (this.Closing != null)
            {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.CloseCalled);
                args.Cancel = false;

                this.Closing(this, args);
            }
        }

        private void ubModule0_MouseClick(Object sender, MouseEventArgs e)
        {
            // Acts only when the click leaves "No Use" checked, so a click that unchecks it
            // changes nothing else.
            if (ubModule0.Checked != CheckState.Checked) return;
            this.flowLayoutPanel1.Controls.OfType<Presentation.A3700N.UserButtonToggle>()
                .Where(f => f != this.ubModule0)
                .ToList()
                .ForEach(f => ChangedCheckState(f, CheckState.Unchecked));
            // "No Use" has no channel, so every channel button is disabled and shown as
            // indeterminate.
            this.flowLayoutPanel2.Controls.OfType<Presentation.A3700N.UserButtonToggle>()
                .ToList()
                .ForEach(f =>
                {
                    f.Enabled = false;
                    ChangedCheckState(f, CheckState.Indeterminate);
                });

            this.ubApply.Enabled = true;
            this._module = EventModuleID.NoUse;
            // Both bytes become NoUse, which WorkOnOpening recognises from the high byte on the
            // next opening.
            this._channel = EventModuleChannel.NoUse;
        }
        private void ubModuleDefault_MouseClick(Object sender, MouseEventArgs e)
        {
            var button = sender as Presentation.A3700N.UserButtonToggle;
            if (button == null) return;

            // Clicking an already selected module so that it ends up unchecked is ignored, and the
            // previous selection stays.
            if (button.Checked != CheckState.Checked) return;
            this.flowLayoutPanel1.Controls.OfType<Presentation.A3700N.UserButtonToggle>()
                .Where(f => f != button)
                .ToList()
                .ForEach(f => ChangedCheckState(f, CheckState.Unchecked));

            var value = button.Tag as StuffModuleIdSetup;
            // ubModule0 and buttons left untagged by WorkOnOpening stop here, after the other
            // module buttons have been cleared.
            if (value == null) return;

            var buttons = this.flowLayoutPanel2.Controls.OfType<Presentation.A3700N.UserButtonToggle>().ToList();
            var module = GetChannelCount(value.ModuleType);
            // Relies on flowLayoutPanel2 holding exactly MAX_CHANNEL toggles in channel order; a
            // DIO module (8 channels) enables indexes 0 to 7 only.
            for (var index = 0; index < MAX_CHANNEL; index++)
            {
                buttons[index].Enabled = index < module;
            }

            foreach (var btn in buttons)
            {
                if (btn.Enabled)
                {
                    if (btn.Checked != CheckState.Checked)
                        ChangedCheckState(btn, CheckState.Unchecked);
                }
                else
                {
                    // A checked channel that the new module does not have falls back to channel 1;
                    // for example, switching from a DI with channel 10 to a DIO selects channel 1.
                    if (btn.Checked == CheckState.Checked)
                    {
                        ChangedCheckState(this.ubChannel1, CheckState.Checked);
                        this._channel = EventModuleChannel._1;
                    }
                    ChangedCheckState(btn, CheckState.Indeterminate);
                }
            }

            // When nothing valid is checked after a module switch, channel 1 is selected by
            // default, so Apply never commits a module without a channel.
            if (buttons.Any(f => f.Enabled) && !buttons.Any(f => f.Checked == CheckState.Checked))
            {
                ChangedCheckState(this.ubChannel1, CheckState.Checked);
                this._channel = EventModuleChannel._1;
            }

            // The module is recorded only after the channel has been settled, and it is converted
            // through GetEventModuleID.
            this._module = GetEventModuleID(value.ModuleID);
            this.ubApply.Enabled = true;
        }
        private void ubChannelDefault_MouseClick(Object sender, MouseEventArgs e)
        {
            var button = sender as Presentation.A3700N.UserButtonToggle;
            if (button == null) return;

            if (button.Checked != CheckState.Checked) return;
            // Disabled channels stay indeterminate rather than becoming unchecked, which keeps
            // their greyed colour.
            this.flowLayoutPanel2.Controls.OfType<Presentation.A3700N.UserButtonToggle>()
                .Where(f => f != button)
                .ToList()
                .ForEach(f => ChangedCheckState(f, (f.Enabled ? CheckState.Unchecked : CheckState.Indeterminate)));

            // Untagged buttons leave _channel unchanged and Apply untouched.
            if (!(button.Tag is EventModuleChannel value)) return;
            this._channel = value;

            this.ubApply.Enabled = true;
        }

        /// <summary>
        /// Repaints a toggle whenever its state changes by itself, using the same three colours as
        /// ChangedCheckState.
        /// </summary>
        private void ubDefault_CheckedChanged(Object sender, EventArgs e)
        {
            var button = sender as Presentation.A3700N.UserButtonToggle;
            if (button == null) return;

            switch (button.Checked)
            {
                case CheckState.Unchecked:
                    button.BackColor = SystemColors.ButtonFace;
                    button.BorderColor = SystemColors.ButtonFace;
                    break;
                case CheckState.Checked:
                    button.BackColor = Color.FromArgb(185, 205, 229);
                    button.BorderColor = Color.FromArgb(185, 205, 229);
                    break;
                case CheckState.Indeterminate:
                    button.BackColor = SystemColors.ButtonHighlight;
                    button.BorderColor = SystemColors.ButtonHighlight;
                    break;
            }
        }

        /// <summary>
        /// Resets the whole popup and then rebuilds it from ConnectedModule and the current Value,
        /// so it must run each time the popup opens.
        /// </summary>
        public void WorkOnOpening()
        {
            this.ubApply.Enabled = false;

            var includeTypes = new List<ModuleType>() { ModuleType.DI, ModuleType.DIO };

            // The list excludes ubModule0, so modules[0] is ubModule1; each is hidden and untagged
            // until a connected module fills it.
            var modules = this.flowLayoutPanel1.Controls.OfType<Presentation.A3700N.UserButtonToggle>().Where(f => f != this.ubModule0).ToList();
            modules.ForEach(f =>
            {
                f.Visible = false;
                f.Enabled = false;
                f.Tag = null;
                ChangedCheckState(f, CheckState.Indeterminate);
            });
            ChangedCheckState(this.ubModule0, CheckState.Unchecked);
            this.flowLayoutPanel2.Controls.OfType<Presentation.A3700N.UserButtonToggle>()
                .ToList()
                .ForEach(f =>
                {
                    ChangedCheckState(f, CheckState.Indeterminate);
                    f.Enabled = false;
                });

            this._module = EventModuleID.Unknown;
            this._channel = EventModuleChannel.Unknown;

            if (this.ConnectedModule == null) return;
            // Only DI and DIO modules are listed, and at most MAX_MODULE of them; any further
            // modules are dropped.
            var connected = this.ConnectedModule.Where(f => includeTypes.Contains(f.ModuleType)).ToList();
            for (Int32 index = 0; index < connected.Count; index++)
            {
                if (index >= MAX_MODULE) break;

                var button = modules[index];
                var type = connected[index];
                var module = GetEventModuleID(type.ModuleID);

                // The label shows the raw module id as two digits and the type; for example, id 3
                // of type DI reads "[03] DI".
                button.TextChecked = button.TextIndeterminate = button.TextUnchecked = String.Format("[{0:D2}] {1}", (UInt16)type.ModuleID, type.ModuleType);
                button.Text = button.TextChecked;

                button.Visible = true;
                // A module whose id has no EventModuleID mapping is shown but cannot be clicked.
                button.Enabled = module != EventModuleID.Unknown;
                button.Tag = type;

                ChangedCheckState(button, CheckState.Unchecked);
            }

            // Decodes the stored Value: the high byte gives the module and the low byte gives the
            // channel, so 0x0205 gives module 2 and channel 5.
            var module_id = (EventModuleID)((UInt16)this.Value >> 8);
            var event_module_channel = (EventModuleChannel)((UInt16)this.Value & 0xFF);

            if (module_id == EventModuleID.NoUse)
            {
                ChangedCheckState(this.ubModule0, CheckState.Checked);
                this.ubModule0.Select();

                this._module = EventModuleID.NoUse;
                this._channel = EventModuleChannel.NoUse;
                this.ubApply.Enabled = true;

                return;
            }

            // Buttons are matched by comparing the raw numeric ModuleID with the decoded high
            // byte, not through GetEventModuleID. If no button matches, nothing is preselected and
            // Apply stays disabled.
            foreach (var module in modules)
            {
                var setup = module.Tag as StuffModuleIdSetup;
                if (setup == null) continue;

                if ((UInt16)setup.ModuleID != (UInt16)module_id) continue;
                ChangedCheckState(module, CheckState.Checked);
                module.Select();

                this._module = module_id;

                var buttons = this.flowLayoutPanel2.Controls.OfType<Presentation.A3700N.UserButtonToggle>().ToList();
                var max_channel = GetChannelCount(setup.ModuleType);
                // Enables only the channels that the matched module type has; the rest keep the
                // disabled, indeterminate state from the reset above.
                for (Int32 index = 0; index < MAX_CHANNEL; index++)
                {
                    if (index >= max_channel) break;

                    var button = buttons[index];
                    button.Enabled = true;

                    UInt16 a = (UInt16)event_module_channel, b = (UInt16)button.Tag;
                    // Apply is enabled only when the stored channel exists on this module;
                    // otherwise the module is checked but no channel is, and the user must pick
                    // one.
                    if (b == a)
                    {
                        ChangedCheckState(button, CheckState.Checked);
                        button.Select();

                        this._channel = event_module_channel;
                        this.ubApply.Enabled = true;
                    }
                    else
                    {
                        ChangedCheckState(button, CheckState.Unchecked);
                    }
                }
            }
        }
        #endregion Private Method

        #region Utility
        /// <summary>
        /// Maps ids _1 to _9 by name; every other id yields Unknown, which disables that module's
        /// button in WorkOnOpening.
        /// </summary>
        private EventModuleID GetEventModuleID(ModuleID id)
        {
            switch (id)
            {
                case ModuleID._1: return EventModuleID._1;
                case ModuleID._2: return EventModuleID._2;
                case ModuleID._3: return EventModuleID._3;
                case ModuleID._4: return EventModuleID._4;
                case ModuleID._5: return EventModuleID._5;
                case ModuleID._6: return EventModuleID._6;
                case ModuleID._7: return EventModuleID._7;
                case ModuleID._8: return EventModuleID._8;
                case ModuleID._9: return EventModuleID._9;
                default: return EventModuleID.Unknown;
            }
        }
        /// <summary>
        /// Gives the number of usable channel buttons: 12 for DI, 8 for DIO, and 0 for any other
        /// type, which would disable every channel.
        /// </summary>
        private Int32 GetChannelCount(ModuleType type)
        {
            switch (type)
            {
                case ModuleType.DI: return 12;
                case ModuleType.DIO: return 8;
                default: return 0;
            }
        }
        /// <summary>
        /// Sets the state and colours together, so programmatic changes look the same as user
        /// clicks handled by ubDefault_CheckedChanged.
        /// </summary>
        private void ChangedCheckState(Presentation.A3700N.UserButtonToggle ctrl, CheckState state)
        {
            ctrl.Checked = state;

            switch (state)
            {
                case CheckState.Unchecked:
                    ctrl.BackColor = SystemColors.ButtonFace;
                    ctrl.BorderColor = SystemColors.ButtonFace;
                    break;
                case CheckState.Checked:
                    ctrl.BackColor = Color.FromArgb(185, 205, 229);
                    ctrl.BorderColor = Color.FromArgb(185, 205, 229);
                    break;
                case CheckState.Indeterminate:
                    ctrl.BackColor = SystemColors.ButtonHighlight;
                    ctrl.BorderColor = SystemColors.ButtonHighlight;
                    break;
            }
        }
        #endregion Utility

        #region Disposing
        /// <summary>
        /// Disposes the designer container only on explicit disposal; components stays null here,
        /// and the check covers that.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Disposing

        #region Component Designer generated code
        private IContainer components = null;
        /// <summary>
        /// Builds the layout. Module buttons 1 to 5 share ubModuleDefault_MouseClick, and every
        /// toggle shares ubDefault_CheckedChanged. Because flowLayoutPanel2 flows top-down,
        /// channels 1 to 6 form the first column and 7 to 12 the second. The order in which
        /// controls are added is the order the index-based loops above rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubModule0 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubModule1 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubModule2 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubModule3 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubModule4 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubModule5 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubCancel = new LanvoNix.Presentation.UserButton();
            this.ubApply = new LanvoNix.Presentation.UserButton();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubChannel1 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel2 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel3 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel4 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel5 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel6 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel7 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel8 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel9 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel10 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel11 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.ubChannel12 = new LanvoNix.Presentation.A3700N.UserButtonToggle();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.ubCancel);
            this.panel1.Controls.Add(this.ubApply);
            this.panel1.Controls.Add(this.userShape2);
            this.panel1.Controls.Add(this.userShape1);
            this.panel1.Controls.Add(this.flowLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(173, 225);
            this.panel1.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ubModule0);
            this.flowLayoutPanel1.Controls.Add(this.ubModule1);
            this.flowLayoutPanel1.Controls.Add(this.ubModule2);
            this.flowLayoutPanel1.Controls.Add(this.ubModule3);
            this.flowLayoutPanel1.Controls.Add(this.ubModule4);
            this.flowLayoutPanel1.Controls.Add(this.ubModule5);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 26);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(78, 162);
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // ubModule0
            // 
            this.ubModule0.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule0.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule0.Location = new System.Drawing.Point(1, 1);
            this.ubModule0.Margin = new System.Windows.Forms.Padding(1, 1, 1, 2);
            this.ubModule0.Name = "ubModule0";
            this.ubModule0.Size = new System.Drawing.Size(76, 23);
            this.ubModule0.TabIndex = 0;
            this.ubModule0.Text = "No Use";
            this.ubModule0.TextChecked = "No Use";
            this.ubModule0.TextIndeterminate = "No Use";
            this.ubModule0.TextUnchecked = "No Use";
            this.ubModule0.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubModule0_MouseClick);
            // 
            // ubModule1
            // 
            this.ubModule1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule1.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule1.Location = new System.Drawing.Point(1, 28);
            this.ubModule1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubModule1.Name = "ubModule1";
            this.ubModule1.Size = new System.Drawing.Size(76, 23);
            this.ubModule1.TabIndex = 1;
            this.ubModule1.Text = "[00] DI";
            this.ubModule1.TextChecked = "[00] DI";
            this.ubModule1.TextIndeterminate = "[00] DI";
            this.ubModule1.TextUnchecked = "[00] DI";
            this.ubModule1.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubModuleDefault_MouseClick);
            // 
            // ubModule2
            // 
            this.ubModule2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule2.Location = new System.Drawing.Point(1, 55);
            this.ubModule2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubModule2.Name = "ubModule2";
            this.ubModule2.Size = new System.Drawing.Size(76, 23);
            this.ubModule2.TabIndex = 2;
            this.ubModule2.Text = "[00] DI";
            this.ubModule2.TextChecked = "[00] DI";
            this.ubModule2.TextIndeterminate = "[00] DI";
            this.ubModule2.TextUnchecked = "[00] DI";
            this.ubModule2.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubModuleDefault_MouseClick);
            // 
            // ubModule3
            // 
            this.ubModule3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule3.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule3.Location = new System.Drawing.Point(1, 82);
            this.ubModule3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubModule3.Name = "ubModule3";
            this.ubModule3.Size = new System.Drawing.Size(76, 23);
            this.ubModule3.TabIndex = 3;
            this.ubModule3.Text = "[00] DI";
            this.ubModule3.TextChecked = "[00] DI";
            this.ubModule3.TextIndeterminate = "[00] DI";
            this.ubModule3.TextUnchecked = "[00] DI";
            this.ubModule3.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubModuleDefault_MouseClick);
            // 
            // ubModule4
            // 
            this.ubModule4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule4.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule4.Location = new System.Drawing.Point(1, 109);
            this.ubModule4.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubModule4.Name = "ubModule4";
            this.ubModule4.Size = new System.Drawing.Size(76, 23);
            this.ubModule4.TabIndex = 4;
            this.ubModule4.Text = "[00] DI";
            this.ubModule4.TextChecked = "[00] DI";
            this.ubModule4.TextIndeterminate = "[00] DI";
            this.ubModule4.TextUnchecked = "[00] DI";
            this.ubModule4.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubModuleDefault_MouseClick);
            // 
            // ubModule5
            // 
            this.ubModule5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule5.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubModule5.Location = new System.Drawing.Point(1, 136);
            this.ubModule5.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ubModule5.Name = "ubModule5";
            this.ubModule5.Size = new System.Drawing.Size(76, 23);
            this.ubModule5.TabIndex = 5;
            this.ubModule5.Text = "[00] DI";
            this.ubModule5.TextChecked = "[00] DI";
            this.ubModule5.TextIndeterminate = "[00] DI";
            this.ubModule5.TextUnchecked = "[00] DI";
            this.ubModule5.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubModule5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubModuleDefault_MouseClick);
            // 
            // ubCancel
            // 
            this.ubCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCancel.Location = new System.Drawing.Point(106, 195);
            this.ubCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ubCancel.Name = "ubCancel";
            this.ubCancel.Size = new System.Drawing.Size(60, 23);
            this.ubCancel.TabIndex = 11;
            this.ubCancel.Text = "Cancel";
            this.ubCancel.UseMnemonic = false;
            this.ubCancel.Click += new System.EventHandler(this.ubCancel_Click);
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Enabled = false;
            this.ubApply.Location = new System.Drawing.Point(40, 195);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(60, 23);
            this.ubApply.TabIndex = 11;
            this.ubApply.Text = "Apply";
            this.ubApply.UseMnemonic = false;
            this.ubApply.Click += new System.EventHandler(this.ubApply_Click);
            // 
            // userShape2
            // 
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.ForeColor = System.Drawing.Color.DimGray;
            this.userShape2.Location = new System.Drawing.Point(89, 6);
            this.userShape2.Margin = new System.Windows.Forms.Padding(2, 2, 3, 2);
            this.userShape2.Name = "userShape2";
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(78, 16);
            this.userShape2.TabIndex = 10;
            this.userShape2.Text = "Channel";
            this.userShape2.UseGraphicPath = true;
            // 
            // userShape1
            // 
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.Color.DimGray;
            this.userShape1.Location = new System.Drawing.Point(6, 6);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(78, 16);
            this.userShape1.TabIndex = 10;
            this.userShape1.Text = "Module";
            this.userShape1.UseGraphicPath = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.ubChannel1);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel2);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel3);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel4);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel5);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel6);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel7);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel8);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel9);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel10);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel11);
            this.flowLayoutPanel2.Controls.Add(this.ubChannel12);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(89, 26);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(78, 162);
            this.flowLayoutPanel2.TabIndex = 20;
            // 
            // ubChannel1
            // 
            this.ubChannel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel1.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel1.Location = new System.Drawing.Point(1, 1);
            this.ubChannel1.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.ubChannel1.Name = "ubChannel1";
            this.ubChannel1.Size = new System.Drawing.Size(36, 23);
            this.ubChannel1.TabIndex = 1;
            this.ubChannel1.Text = "1";
            this.ubChannel1.TextChecked = "1";
            this.ubChannel1.TextIndeterminate = "1";
            this.ubChannel1.TextUnchecked = "1";
            this.ubChannel1.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel2
            // 
            this.ubChannel2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel2.Location = new System.Drawing.Point(1, 28);
            this.ubChannel2.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.ubChannel2.Name = "ubChannel2";
            this.ubChannel2.Size = new System.Drawing.Size(36, 23);
            this.ubChannel2.TabIndex = 2;
            this.ubChannel2.Text = "2";
            this.ubChannel2.TextChecked = "2";
            this.ubChannel2.TextIndeterminate = "2";
            this.ubChannel2.TextUnchecked = "2";
            this.ubChannel2.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel3
            // 
            this.ubChannel3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel3.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel3.Location = new System.Drawing.Point(1, 55);
            this.ubChannel3.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.ubChannel3.Name = "ubChannel3";
            this.ubChannel3.Size = new System.Drawing.Size(36, 23);
            this.ubChannel3.TabIndex = 3;
            this.ubChannel3.Text = "3";
            this.ubChannel3.TextChecked = "3";
            this.ubChannel3.TextIndeterminate = "3";
            this.ubChannel3.TextUnchecked = "3";
            this.ubChannel3.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel4
            // 
            this.ubChannel4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel4.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel4.Location = new System.Drawing.Point(1, 82);
            this.ubChannel4.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.ubChannel4.Name = "ubChannel4";
            this.ubChannel4.Size = new System.Drawing.Size(36, 23);
            this.ubChannel4.TabIndex = 4;
            this.ubChannel4.Text = "4";
            this.ubChannel4.TextChecked = "4";
            this.ubChannel4.TextIndeterminate = "4";
            this.ubChannel4.TextUnchecked = "4";
            this.ubChannel4.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel5
            // 
            this.ubChannel5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel5.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel5.Location = new System.Drawing.Point(1, 109);
            this.ubChannel5.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.ubChannel5.Name = "ubChannel5";
            this.ubChannel5.Size = new System.Drawing.Size(36, 23);
            this.ubChannel5.TabIndex = 5;
            this.ubChannel5.Text = "5";
            this.ubChannel5.TextChecked = "5";
            this.ubChannel5.TextIndeterminate = "5";
            this.ubChannel5.TextUnchecked = "5";
            this.ubChannel5.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel6
            // 
            this.ubChannel6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel6.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel6.Location = new System.Drawing.Point(1, 136);
            this.ubChannel6.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.ubChannel6.Name = "ubChannel6";
            this.ubChannel6.Size = new System.Drawing.Size(36, 23);
            this.ubChannel6.TabIndex = 6;
            this.ubChannel6.Text = "6";
            this.ubChannel6.TextChecked = "6";
            this.ubChannel6.TextIndeterminate = "6";
            this.ubChannel6.TextUnchecked = "6";
            this.ubChannel6.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel7
            // 
            this.ubChannel7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel7.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel7.Location = new System.Drawing.Point(41, 1);
            this.ubChannel7.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.ubChannel7.Name = "ubChannel7";
            this.ubChannel7.Size = new System.Drawing.Size(36, 23);
            this.ubChannel7.TabIndex = 7;
            this.ubChannel7.Text = "7";
            this.ubChannel7.TextChecked = "7";
            this.ubChannel7.TextIndeterminate = "7";
            this.ubChannel7.TextUnchecked = "7";
            this.ubChannel7.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel8
            // 
            this.ubChannel8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel8.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel8.Location = new System.Drawing.Point(41, 28);
            this.ubChannel8.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.ubChannel8.Name = "ubChannel8";
            this.ubChannel8.Size = new System.Drawing.Size(36, 23);
            this.ubChannel8.TabIndex = 8;
            this.ubChannel8.Text = "8";
            this.ubChannel8.TextChecked = "8";
            this.ubChannel8.TextIndeterminate = "8";
            this.ubChannel8.TextUnchecked = "8";
            this.ubChannel8.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel9
            // 
            this.ubChannel9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel9.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel9.Location = new System.Drawing.Point(41, 55);
            this.ubChannel9.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.ubChannel9.Name = "ubChannel9";
            this.ubChannel9.Size = new System.Drawing.Size(36, 23);
            this.ubChannel9.TabIndex = 9;
            this.ubChannel9.Text = "9";
            this.ubChannel9.TextChecked = "9";
            this.ubChannel9.TextIndeterminate = "9";
            this.ubChannel9.TextUnchecked = "9";
            this.ubChannel9.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel10
            // 
            this.ubChannel10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel10.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel10.Location = new System.Drawing.Point(41, 82);
            this.ubChannel10.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.ubChannel10.Name = "ubChannel10";
            this.ubChannel10.Size = new System.Drawing.Size(36, 23);
            this.ubChannel10.TabIndex = 10;
            this.ubChannel10.Text = "10";
            this.ubChannel10.TextChecked = "10";
            this.ubChannel10.TextIndeterminate = "10";
            this.ubChannel10.TextUnchecked = "10";
            this.ubChannel10.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel11
            // 
            this.ubChannel11.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel11.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel11.Location = new System.Drawing.Point(41, 109);
            this.ubChannel11.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.ubChannel11.Name = "ubChannel11";
            this.ubChannel11.Size = new System.Drawing.Size(36, 23);
            this.ubChannel11.TabIndex = 11;
            this.ubChannel11.Text = "11";
            this.ubChannel11.TextChecked = "11";
            this.ubChannel11.TextIndeterminate = "11";
            this.ubChannel11.TextUnchecked = "11";
            this.ubChannel11.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // ubChannel12
            // 
            this.ubChannel12.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel12.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubChannel12.Location = new System.Drawing.Point(41, 136);
            this.ubChannel12.Margin = new System.Windows.Forms.Padding(1, 1, 3, 3);
            this.ubChannel12.Name = "ubChannel12";
            this.ubChannel12.Size = new System.Drawing.Size(36, 23);
            this.ubChannel12.TabIndex = 12;
            this.ubChannel12.Text = "12";
            this.ubChannel12.TextChecked = "12";
            this.ubChannel12.TextIndeterminate = "12";
            this.ubChannel12.TextUnchecked = "12";
            this.ubChannel12.CheckedChanged += new System.EventHandler(this.ubDefault_CheckedChanged);
            this.ubChannel12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ubChannelDefault_MouseClick);
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(173, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Notification DI";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupNotificationDI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupNotificationDI";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(175, 242);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserShape userShape2;
        private LanvoNix.Presentation.UserButton ubApply;
        private LanvoNix.Presentation.UserButton ubCancel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        /// <summary>
        /// The "No Use" option; WorkOnOpening never hides or disables it.
        /// </summary>
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubModule0;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubModule1;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubModule2;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubModule3;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubModule4;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubModule5;
        /// <summary>
        /// Serves as the fallback channel whenever a module switch leaves no valid channel checked.
        /// </summary>
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel1;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel2;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel3;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel4;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel5;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel6;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel7;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel8;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel9;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel10;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel11;
        private LanvoNix.Presentation.A3700N.UserButtonToggle ubChannel12;
        #endregion Component Designer generated code
    }
}
