/*
 * A popup that lets the user pick a DO mode and a hold mode as one pair. The constructor tags each
 * checkbox with the enum value it stands for. WorkOnOpening checks the boxes that match Value, and
 * clicks keep one box checked within each group. Apply turns the checked tags into a new Value and
 * raises Closing, while Cancel raises Closing and leaves Value untouched.
 */
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A2500.Module.IO;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups {
    [ToolboxItem(false)]
    public partial class PopupDOTypePair : UserControl, IMenuControl {
        public object Source { get; set; }
        /// <summary>
        /// Stays ModuleDOModePair.Default until Apply replaces it; WorkOnOpening reads it to decide
        /// which boxes start checked.
        /// </summary>
        public ModuleDOModePair Value { get; set; } = ModuleDOModePair.Default;
        public ToolStripDropDownCloseReason ClosingReason { get { return ToolStripDropDownCloseReason.CloseCalled; } }

        public event ToolStripDropDownClosingEventHandler Closing;


        public PopupDOTypePair() {
            InitializeComponent();

            // The tag's enum type decides which group a box belongs to, both in the click handler
            // and in Apply.
            ubDOTypeLatch.Tag = ModuleDOMode.Latch;
            ubDOTypePulse.Tag = ModuleDOMode.Pulse;

            ubHoldContinuous.Tag = ModuleDOHoldMode.Continuous;
            ubHoldSelfResetting.Tag = ModuleDOHoldMode.SelfResetting;
            ubHoldDefiniteTime.Tag = ModuleDOHoldMode.DefiniteTime;
        }

        private void UbCancel_Click(Object sender, EventArgs e) {
            // Raises Closing with the same arguments Apply uses, so the two differ only in whether
            // Value was changed.
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        private void UbApply_Click(object sender, EventArgs e) {
            var checkedBox = panel1.Controls.OfType<UserGroupCheckbox>().Where(f => f.Checked).Select(f => f.Tag).ToList();
            // If no box in a group is checked, FirstOrDefault yields the enum's zero value for
            // that half of the pair.
            var mode = checkedBox.OfType<ModuleDOMode>().FirstOrDefault();
            var holdMode = checkedBox.OfType<ModuleDOHoldMode>().FirstOrDefault();
            Value = new ModuleDOModePair(mode, holdMode);
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }


        private void UbDefault_Click(object sender, EventArgs e) {
            var checkbox = sender as UserGroupCheckbox;
            if (checkbox == null)
                return;

            switch (checkbox.Tag) {
                case ModuleDOMode _: {
                        // Sets the clicked box checked and every other box with a tag of the same
                        // type unchecked, so each group behaves like a radio set.
                        var all = panel1.Controls.OfType<UserGroupCheckbox>().Where(f => f.Tag is ModuleDOMode).ToList();
                        foreach (var c in all)
                            c.Checked = ReferenceEquals(c, checkbox);
                    }
                    break;

                case ModuleDOHoldMode _: {
                        var all = panel1.Controls.OfType<UserGroupCheckbox>().Where(f => f.Tag is ModuleDOHoldMode).ToList();
                        foreach (var c in all)
                            c.Checked = ReferenceEquals(c, checkbox);
                    }
                    break;

                default:
                    return;
            }
        }

        /// <summary>
        /// Set Value before calling this, because a box ends up checked only when its tag equals
        /// the matching half of Value.
        /// </summary>
        public void WorkOnOpening() {
            var tags = panel1.Controls.OfType<UserGroupCheckbox>().Where(f => f.Tag is ModuleDOMode).ToList();
            foreach (var f in tags)
                f.Checked = f.Tag.Equals(Value.DOMode);

            var holdTags = panel1.Controls.OfType<UserGroupCheckbox>().Where(f => f.Tag is ModuleDOHoldMode).ToList();
            foreach (var f in holdTags)
                f.Checked = f.Tag.Equals(Value.HoldMode);
        }

    }
}
