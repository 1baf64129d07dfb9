/*
 * Shows a titled two-button popup that picks a counter reset command, None or Reset. The
 * constructor tags each button with its command, the shared click handler stores the clicked tag
 * in Value and raises Closing with reason ItemClicked, and WorkOnOpening passes this control and
 * the button panel to a shared selection helper.
 */
using LanvoNix.Presentation;
using System;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.View.A2500.Popups
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class PopupResetCommand : UserControl, IMenuControl, IMenuData<ModuleResetCommand>
    {
        public string Title
        {
            get { return usTitle.Text; }
            // Null, empty or whitespace input is ignored, so the designer caption "Counter Reset"
            // stays.
            set
            {
                if (string.IsNullOrWhiteSpace(value) == false)
                    usTitle.Text = value;
            }
        }

        public event ToolStripDropDownClosingEventHandler Closing;

        public object Source { get; set; }

        public ModuleResetCommand Value { get; set; }

        public ModuleResetCommand DefaultValue
        {
            get { return ModuleResetCommand.None; }
        }

        public PopupResetCommand()
        {
            InitializeComponent();

            usNone.Tag = ModuleResetCommand.None;
            usReset.Tag = ModuleResetCommand.Reset;
        }

        private void UbDefault_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null)
                return;

            // A tag that is not a ModuleResetCommand gives null here, so Value falls back to None.
            Value = control.Tag as ModuleResetCommand? ?? DefaultValue;

            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            IMenuDataEx.SelectButton(this, panel1);
        }
    }
}
