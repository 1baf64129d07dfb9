/*
 * A popup control that lets the user choose a module and one of its channels for a digital-output
 * notification, and packs the pair into a NotificationDO with the module in the high byte and the
 * channel in the low byte. The caller sets ConnectedModule and Value and then calls WorkOnOpening,
 * which fills up to five module buttons from connected modules of supported types and restores the
 * stored selection. Module and channel clicks update the pending pair in _module and _channel and
 * enable Apply. Apply writes the pair into Value and raises Closing with ItemClicked; Cancel
 * raises Closing with CloseCalled and leaves Value as it was.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A3700N;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public partial class PopupNotificationDO : UserControl, IMenuControl, IMenuData<NotificationDO>
    {
        /// <summary>
        /// Matches the five module buttons after the No Use button (ubModule1 to ubModule5).
        /// </summary>
        private const int MAX_MODULE = 5;
        /// <summary>
        /// Matches the six channel buttons. Several loops index the channel buttons by position, so
        /// the panel must hold exactly these six, in order 1 to 6.
        /// </summary>
        private const int MAX_CHANNEL = 6;

        /// <summary>
        /// Pending selection, written to Value only on Apply. WorkOnOpening sets both fields to
        /// Unknown until something is picked.
        /// </summary>
        private EventModuleID _module;
        private EventModuleChannel _channel;

        public string Title
        {
            get { return this.usTitle.Text; }
            set
            {
                // Blank or whitespace titles are ignored, so the designer title stays.
                if (!string.IsNullOrWhiteSpace(value))
                    this.usTitle.Text = value;
            }
        }

        public Object Source
        {
            get;
            set;
        }

        public NotificationDO Value
        {
            get;
            set;
        }

        public List<StuffModuleIdSetup> ConnectedModule
        {
            get;
            set;
        }

        #region IMenuControl 멤버

        public event ToolStripDropDownClosingEventHandler Closing;

        #endregion

        /// <summary>
        /// Only the No Use and channel buttons get fixed tags here. Module buttons 1 to 5 get their
        /// StuffModuleIdSetup tags in WorkOnOpening.
        /// </summary>
        public PopupNotificationDO()
        {
            this.InitializeComponent();

            //Tag
            this.ubModule0.Tag = EventModuleID.NoUse;

            this.ubChannel1.Tag = EventModuleChannel._1;
            this.ubChannel2.Tag = EventModuleChannel._2;
            this.ubChannel3.Tag = EventModuleChannel._3;
            this.ubChannel4.Tag = EventModuleChannel._4;
            this.ubChannel5.Tag = EventModuleChannel._5;
            this.ubChannel6.Tag = EventModuleChannel._6;
        }

        #region 컨트롤 이벤트

        private void ubApply_Click(object sender, EventArgs e)
        {
            UserButton ub = sender as UserButton;

            if (ub == null)
                return;

            // For example, if _module casts to 3 and _channel casts to 2, Value becomes (3 << 8) |
            // 2 = 0x0302. WorkOnOpening splits it back the same way.
            this.Value = (NotificationDO)(((UInt16)_module << 8) | ((UInt16)_channel & 0xFF));

            if (this.Closing != null)
            {
                ToolStripDropDownClosingEventArgs closingArgs = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                closingArgs.Cancel = false;
                this.Closing(this, closingArgs);
            }
        }

        private void ubCancel_Click(object sender, EventArgs e)
        {
            if (this.Closing != null)
            {
                ToolStripDropDownClosingEventArgs closingArgs = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.CloseCalled);
                closingArgs.Cancel = false;
                this.Closing(this, closingArgs);
            }
        }

        private void ubModule0_MouseClick(object sender, MouseEventArgs e)
        {
            // Acts only when this click left the button checked. A click that unchecks it changes
            // nothing else.
            if (this.ubModule0.Checked != CheckState.Checked)
                return;

            // No Use has no channel, so every other module is unchecked and all channels are
            // disabled and shown as Indeterminate.
            this.flowLayoutPanel1.Controls.OfType<UserButtonToggle>().Where(f => f != this.ubModule0).ToList().ForEach(f => this.ChangedCheckState(f, CheckState.Unchecked));
            this.flowLayoutPanel2.Controls.OfType<UserButtonToggle>().ToList().ForEach(f =>
            {
                f.Enabled = false;
                this.ChangedCheckState(f, CheckState.Indeterminate);
            });

            this.ubApply.Enabled = true;
            this._module = EventModuleID.NoUse;
            this._channel = EventModuleChannel.NoUse;
        }

        private void ubModuleDefault_MouseClick(object sender, MouseEventArgs e)
        {
            UserButtonToggle button = sender as UserButtonToggle;

            if (button == null)
                return;
            if (button.Checked != CheckState.Checked)
                return;

            this.flowLayoutPanel1.Controls.OfType<UserButtonToggle>().Where(f => f != button).ToList().ForEach(f => this.ChangedCheckState(f, CheckState.Unchecked));

            // The tag is set by WorkOnOpening. An untagged button leaves the other modules
            // unchecked but does not change the channels or the pending module.
            StuffModuleIdSetup setup = button.Tag as StuffModuleIdSetup;
            if (setup == null)
                return;

            List<UserButtonToggle> list = this.flowLayoutPanel2.Controls.OfType<UserButtonToggle>().ToList();

            // A type with no listed count returns 0, which disables all six channels.
            int count = this.GetChannelCount(setup.ModuleType);

            for (int i = 0; i < MAX_CHANNEL; i++)
                list[i].Enabled = i < count;

            foreach (UserButtonToggle element in list)
            {
                if (element.Enabled)
                {
                    if (element.Checked != CheckState.Checked)
                        ChangedCheckState(element, CheckState.Unchecked);
                }
                else
                {
                    // If the checked channel falls outside the new module's range, the selection
                    // moves to channel 1 before the old button is greyed. For example, a DO on
                    // channel 5 switched to DIO (2 channels) ends on channel 1.
                    if (element.Checked == CheckState.Checked)
                    {
                        this.ChangedCheckState(this.ubChannel1, CheckState.Checked);
                        this._channel = EventModuleChannel._1;
                    }

                    this.ChangedCheckState(element, CheckState.Indeterminate);
                }
            }

            //모듈 변경하면 채널이 없을때
            if (list.Any(f => f.Enabled) && !list.Any(f => f.Checked == CheckState.Checked))
            {
                // Covers the case where no channel was checked before, such as after choosing No
                // Use. Channel 1 is picked so Apply always has a channel when the module has one.
                this.ChangedCheckState(this.ubChannel1, CheckState.Checked);
                this._channel = EventModuleChannel._1;
            }

            this._module = this.GetEventModuleID(setup.ModuleID);
            this.ubApply.Enabled = true;
        }

        private void ubChannelDefault_MouseClick(object sender, MouseEventArgs e)
        {
            UserButtonToggle button = sender as UserButtonToggle;

            if (button == null)
                return;
            if (button.Checked != CheckState.Checked)
                return;

            // Disabled buttons are set back to Indeterminate rather than Unchecked, so they keep
            // the greyed look.
            this.flowLayoutPanel2.Controls.OfType<UserButtonToggle>().Where(f => f != button).ToList().ForEach(f => this.ChangedCheckState(f, f.Enabled ? CheckState.Unchecked : CheckState.Indeterminate));

            // Channel tags are the EventModuleChannel values set in the constructor.
            if (!(button.Tag is EventModuleChannel ch))
                return;

            this._channel = ch;
            this.ubApply.Enabled = true;
        }

        /// <summary>
        /// Uses the same colour scheme as ChangedCheckState, so a button looks right whether its
        /// state was changed by the user or by code.
        /// </summary>
        private void ubDefault_CheckedChanged(object sender, EventArgs e)
        {
            UserButtonToggle button = sender as UserButtonToggle;

            if (button == null)
                return;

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

        #endregion

        /// <summary>
        /// Rebuilds the popup each time it opens. It resets every button, refills the module list
        /// from ConnectedModule, then checks the buttons that match the stored Value.
        /// </summary>
        public void WorkOnOpening()
        {
            // Apply stays disabled until a complete selection is restored or made.
            this.ubApply.Enabled = false;

            // Only these types are offered. Each has a channel count in GetChannelCount.
            List<ModuleType> enableTypes = new List<ModuleType>() { ModuleType.DO, ModuleType.A2D4, ModuleType.A4D2, ModuleType.DIO, ModuleType.DC, ModuleType.ELD };
            List<UserButtonToggle> list1 = this.flowLayoutPanel1.Controls.OfType<UserButtonToggle>().Where(f => f != this.ubModule0).ToList();

            list1.ForEach(f =>
            {
                f.Visible = false;
                f.Enabled = false;
                f.Tag = null;
                this.ChangedCheckState(f, CheckState.Indeterminate);
            });

            this.ChangedCheckState(this.ubModule0, CheckState.Unchecked);

            this.flowLayoutPanel2.Controls.OfType<UserButtonToggle>().ToList().ForEach(f =>
            {
                this.ChangedCheckState(f, CheckState.Indeterminate);
                f.Enabled = false;
            });

            this._module = EventModuleID.Unknown;
            this._channel = EventModuleChannel.Unknown;

            // With no connected modules, only No Use can be chosen.
            if (this.ConnectedModule == null)
                return;

            List<StuffModuleIdSetup> enableList = this.ConnectedModule.Where(f => enableTypes.Contains(f.ModuleType)).ToList();

            for (int i = 0; i < enableList.Count; i++)
            {
                // Modules after the fifth matching one are not shown, because there are only five
                // buttons.
                if (i >= MAX_MODULE)
                    break;

                UserButtonToggle ubutton = list1[i];
                StuffModuleIdSetup setup = enableList[i];
                EventModuleID em = this.GetEventModuleID(setup.ModuleID);

                // For example, a ModuleID that casts to 4 with type DO gives the text "[04] DO" in
                // every check state.
                ubutton.TextIndeterminate = ubutton.TextUnchecked = ubutton.TextChecked = ubutton.Text = $"[{(UInt16)setup.ModuleID:D2}] {setup.ModuleType}";
                ubutton.Visible = true;
                // A module whose ID is outside 1 to 9 is shown but cannot be clicked, because it
                // has no EventModuleID.
                ubutton.Enabled = em != EventModuleID.Unknown;
                ubutton.Tag = setup;

                this.ChangedCheckState(ubutton, CheckState.Unchecked);
            }

            // Reverses the packing done in ubApply_Click: the high byte is the module and the low
            // byte is the channel.
            EventModuleID module = (EventModuleID)(((UInt16)this.Value) >> 8);
            EventModuleChannel channel = (EventModuleChannel)(((UInt16)this.Value) & 0xFF);

            if (module == EventModuleID.NoUse)
            {
                this.ChangedCheckState(this.ubModule0, CheckState.Checked);
                this.ubModule0.Select();
                this._module = EventModuleID.NoUse;
                this._channel = EventModuleChannel.NoUse;
                this.ubApply.Enabled = true;
            }
            else
            {
                foreach (UserButtonToggle ub1 in list1)
                {
                    StuffModuleIdSetup setup = ub1.Tag as StuffModuleIdSetup;
                    if (setup == null)
                        continue;

                    // ModuleID and EventModuleID are different enums, so they are compared by
                    // their numeric values.
                    if ((UInt16)setup.ModuleID != (UInt16)module)
                        continue;

                    this.ChangedCheckState(ub1, CheckState.Checked);
                    ub1.Select();
                    this._module = module;

                    var list2 = this.flowLayoutPanel2.Controls.OfType<UserButtonToggle>().ToList();
                    // The channel count comes from the module type and is capped at the six
                    // buttons.
                    for (int j = 0; j < this.GetChannelCount(setup.ModuleType); j++)
                    {
                        if (j >= MAX_CHANNEL)
                            break;

                        UserButtonToggle ub2 = list2[j];

                        ub2.Enabled = true;

                        UInt16 chgCh = (UInt16)channel;
                        UInt16 btnCh = (UInt16)ub2.Tag;

                        if (btnCh == chgCh)
                        {
                            this.ChangedCheckState(ub2, CheckState.Checked);
                            ub2.Select();
                            this._channel = channel;
                            // Apply is enabled only if the stored channel is within the module's
                            // range. Otherwise the module stays checked and the user must click a
                            // channel before applying.
                            this.ubApply.Enabled = true;
                        }
                        else
                        {
                            ChangedCheckState(ub2, CheckState.Unchecked);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps module IDs 1 to 9 one to one. Any other ID gives Unknown, which keeps its button
        /// disabled in WorkOnOpening.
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
            }

            return EventModuleID.Unknown;
        }

        /// <summary>
        /// These are the channel button counts for each supported type. For example, A2D4 enables
        /// channels 1 to 4. Unlisted types get 0.
        /// </summary>
        private int GetChannelCount(ModuleType type)
        {
            switch (type)
            {
                case ModuleType.DIO: return 2;
                case ModuleType.DO: return 6;
                case ModuleType.A4D2: return 2;
                case ModuleType.A2D4: return 4;
                case ModuleType.DC: return 1;
                case ModuleType.ELD: return 1;
            }

            return 0;
        }

        /// <summary>
        /// Sets the state and the matching colours together, so the colour is correct without
        /// depending on the CheckedChanged handler.
        /// </summary>
        private void ChangedCheckState(UserButtonToggle ctrl, CheckState state)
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
    }
}
