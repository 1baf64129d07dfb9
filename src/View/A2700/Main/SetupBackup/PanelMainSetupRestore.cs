/*
 * Lets the user pick which sections of a stored setup to restore and reports the choice as a flag
 * set. The caller sets SourceSetupValid, then DoPrerequisites enables and checks only the boxes
 * whose flag is present there, leaving the others disabled and unchecked. The select-all box
 * toggles the remaining enabled boxes. OK folds the checked, enabled boxes into TargetSetupType
 * before closing the hosting form with OK, while Cancel closes it without touching
 * TargetSetupType.
 */
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.View.Borderless;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Main.SetupBackup
{
    [ToolboxItem(false)]
    public partial class PanelMainSetupRestore : UserControl, IPopupSupport
    {
        /// <summary>
        /// Sections available in the source; it is read only by DoPrerequisites, so it must be set
        /// before that call to take effect.
        /// </summary>
        public MainSetupType SourceSetupValid { get; set; }
        public MainSetupType TargetSetupType { get; set; }

        public PanelMainSetupRestore()
        {
            InitializeComponent();

            flowLayoutPanel1.SetStyleRoundedBorder(SystemColors.AppWorkspace, false, false, false, false, 8);
        }
        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            var checkbox = sender as CheckBox;
            if (checkbox == null)
                return;

            // The select-all box is itself among these controls, hence the skip below; disabled
            // boxes are skipped so sections missing from the source never become checked.
            var checkboxes = flowLayoutPanel1.Controls.OfType<CheckBox>();
            foreach (var it in checkboxes)
            {
                if (it == checkbox)
                    continue;
                if (!it.Enabled)
                    continue;
                it.Checked = checkbox.Checked;
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Starting from None keeps a repeated OK from carrying flags over from an earlier
            // pass. Example: with SourceSetupValid = Timezone | Network and Network unchecked, the
            // result is Timezone alone.
            TargetSetupType = MainSetupType.None;
            if (cbTimezoneSetup.Checked && cbTimezoneSetup.Enabled) TargetSetupType |= MainSetupType.Timezone;
            if (cbNtpSetup.Checked && cbNtpSetup.Enabled) TargetSetupType |= MainSetupType.Ntp;
            if (cbNetworkSetup.Checked && cbNetworkSetup.Enabled) TargetSetupType |= MainSetupType.Network;
            if (cbModbusSerialSetup.Checked && cbModbusSerialSetup.Enabled) TargetSetupType |= MainSetupType.ModbusSerial;
            if (cbMeasurementSetup.Checked && cbMeasurementSetup.Enabled) TargetSetupType |= MainSetupType.Measurement;
            if (cbProtectionSetup.Checked && cbProtectionSetup.Enabled) TargetSetupType |= MainSetupType.Protection;
            if (cbEnergySetup.Checked && cbEnergySetup.Enabled) TargetSetupType |= MainSetupType.Energy;
            if (cbUserInterfaceSetup.Checked && cbUserInterfaceSetup.Enabled) TargetSetupType |= MainSetupType.UserInterface;
            if (cbDescriptionSetup.Checked && cbDescriptionSetup.Enabled) TargetSetupType |= MainSetupType.Description;

            // Setting DialogResult on a modally shown form closes it; with no parent form the
            // flags are still set but nothing closes.
            if (ParentForm != null)
                ParentForm.DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (ParentForm != null)
                ParentForm.DialogResult = DialogResult.Cancel;
        }

        public string Title
        {
            get { return "Restore — A2700"; }
        }
        public bool Resizable
        {
            get { return false; }
        }
        public bool IgnoreEscape
        {
            get { return false; }
        }
        public void DoPrerequisites()
        {
            // Chained assignment gives Enabled and Checked the same HasFlag result; cbSelectAll is
            // not updated here and keeps whatever state it had.
            cbTimezoneSetup.Checked = cbTimezoneSetup.Enabled = SourceSetupValid.HasFlag(MainSetupType.Timezone);
            cbNtpSetup.Checked = cbNtpSetup.Enabled = SourceSetupValid.HasFlag(MainSetupType.Ntp);
            cbNetworkSetup.Checked = cbNetworkSetup.Enabled = SourceSetupValid.HasFlag(MainSetupType.Network);
            cbModbusSerialSetup.Checked = cbModbusSerialSetup.Enabled = SourceSetupValid.HasFlag(MainSetupType.ModbusSerial);
            cbMeasurementSetup.Checked = cbMeasurementSetup.Enabled = SourceSetupValid.HasFlag(MainSetupType.Measurement);
            cbProtectionSetup.Checked = cbProtectionSetup.Enabled = SourceSetupValid.HasFlag(MainSetupType.Protection);
            cbEnergySetup.Checked = cbEnergySetup.Enabled = SourceSetupValid.HasFlag(MainSetupType.Energy);
            cbUserInterfaceSetup.Checked = cbUserInterfaceSetup.Enabled = SourceSetupValid.HasFlag(MainSetupType.UserInterface);
            cbDescriptionSetup.Checked = cbDescriptionSetup.Enabled = SourceSetupValid.HasFlag(MainSetupType.Description);
        }
    }
}
