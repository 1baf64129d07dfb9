/*
 * Pop-up menu for choosing a ModuleDOHoldMode. Three buttons carry their mode in Tag. A click
 * stores that mode in Value and raises Closing, and WorkOnOpening hands panel1 to SelectButton
 * when the menu opens.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups {
    [ToolboxItem(false)]
    public partial class PopupDOHoldMode : UserControl, IMenuControl, IMenuData<ModuleDOHoldMode> {

        public object Source { get; set; }

        public ModuleDOHoldMode Value { get; set; }

        public ModuleDOHoldMode DefaultValue { get => ModuleDOHoldMode.Continuous; }

        /// <summary>Closing: 메뉴가 열렸을 때, 취소할지 확인</summary>
        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupDOHoldMode() {
            InitializeComponent();

            // The click handler depends on these tags. Continuous is also DefaultValue.
            usContinuous.Tag = ModuleDOHoldMode.Continuous;
            usSelfResetting.Tag = ModuleDOHoldMode.SelfResetting;
            usDefiniteTime.Tag = ModuleDOHoldMode.DefiniteTime;
        }

        private void ubDefault_Click(object sender, EventArgs e) {
            Control src= sender as Control;
            if (src == null) return;

            // Falls back to Continuous when the sender's Tag is null or of another type.
            ModuleDOHoldMode? source = src.Tag as ModuleDOHoldMode?;
            this.Value = source ?? this.DefaultValue;
            // Reason is ItemClicked and Cancel starts false. Nothing is raised when no handler is
            // attached.
            this.Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening() => this.SelectButton<ModuleDOHoldMode, Panel>(panel1);
    }
}
