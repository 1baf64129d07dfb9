/*
 * Shows a popup panel where the user ticks which device setup categories to back up, and turns
 * those ticks into one combined A2300SetupType value. The hosting popup reads Title, Resizable and
 * IgnoreEscape and calls DoPrerequisites. SetDefaultButton must come before DoPrerequisites to
 * choose which button gets focus. Clicking OK fills TargetSetupType and then sets the parent
 * form's DialogResult to OK, so callers should read TargetSetupType only after an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A2300.DataBackup
{
    [ToolboxItem(false)]
    public partial class PanelA2300SetupBackup : UserControl, IPopupSupport
    {
        /// <summary>
        /// Read by DoPrerequisites to choose the focused button; OK is focused unless
        /// SetDefaultButton changes this.
        /// </summary>
        private MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button1;

        public PanelA2300SetupBackup()
        {
            InitializeComponent();

            _ExtensionsView.SetCustomDash(usTitleGeneral);
            _ExtensionsView.SetCustomDash(usTitleEvent);
            _ExtensionsView.SetCustomDash(usTitleA2350);
            flowLayoutPanel1.SetStyleRoundedBorder(SystemColors.AppWorkspace);
        }

        public void SetDefaultButton(MessageBoxDefaultButton defaultButton)
        {
            _defaultButton = defaultButton;
        }

        /// <summary>
        /// Backup 대상 Type 
        /// </summary>
        public A2300SetupType TargetSetupType { get; set; }

        /// <summary>
        /// 체크박스 상태 전체 변경 이벤트
        /// </summary>
        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbAll = sender as CheckBox; if (cbAll == null) return;
            // Changing Checked on the other boxes does not re-enter this handler, since in this
            // control it is attached only to cbSelectAll.
            var cblist = flowLayoutPanel1.Controls.OfType<CheckBox>();
            foreach (var cb in cblist)
            {
                if (ReferenceEquals(cb, cbAll)) continue;
                // Disabled boxes keep their current state, so OK still includes or excludes them
                // as they stand.
                if (!cb.Enabled) continue;

                cb.Checked = cbAll.Checked;
            }
        }

        /// <summary>
        /// [OK] 버튼 이벤트
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Reset first so a repeated OK click keeps no flags from an earlier selection. Each
            // checked box then ORs in its value: with only Measurement and NTP checked the result
            // is Measurement | Ntp. With nothing checked it stays None, and that is still reported
            // with an OK result.
            TargetSetupType = A2300SetupType.None;
            if (cbMeasurementSetup.Checked) TargetSetupType |= A2300SetupType.Measurement;
            if (cbAggregationSetup.Checked) TargetSetupType |= A2300SetupType.Aggregation;
            if (cbDidoSetup.Checked) TargetSetupType |= A2300SetupType.DIDO;
            if (cbEthernetSetup.Checked) TargetSetupType |= A2300SetupType.Ethernet;
            if (cbSerialSetup.Checked) TargetSetupType |= A2300SetupType.Serial;
            if (cbNtpSetup.Checked) TargetSetupType |= A2300SetupType.Ntp;
            if (cbUISetup.Checked) TargetSetupType |= A2300SetupType.UI;
            if (cbGeneralSetup.Checked) TargetSetupType |= A2300SetupType.General;
            if (cbDipSwellSetup.Checked) TargetSetupType |= A2300SetupType.DipSwell;
            if (cbEventSetup.Checked) TargetSetupType |= A2300SetupType.Event;
            if (cbUserEventSetup.Checked) TargetSetupType |= A2300SetupType.UserEvent;

            // Module ID starts unchecked in the designer, unlike the other boxes, so it is
            // included only if the user ticks it or uses select-all.
            if (cbModuleIDSetup.Checked) TargetSetupType |= A2300SetupType.ModuleID;
            if (cbModuleGroupSetup.Checked) TargetSetupType |= A2300SetupType.ModuleGroup;
            if (cbModuleSetup.Checked) TargetSetupType |= A2300SetupType.ModuleSetup;
            if (cbEnergySetSetup.Checked) TargetSetupType |= A2300SetupType.EnergySet;
            if (cbEnergySetSetupDCM.Checked) TargetSetupType |= A2300SetupType.EnergySetDCM;
            if (cbModuleSetupGW.Checked) TargetSetupType |= A2300SetupType.ModuleSetupGW;
            if (cbUserExprSetup.Checked) TargetSetupType |= A2300SetupType.UserExpression;
            if (cbSummerTimeSetup.Checked) TargetSetupType |= A2300SetupType.SummerTime;
            if (cbLedControlSetup.Checked) TargetSetupType |= A2300SetupType.LedControl;

            // Setting DialogResult on the hosting form reports the choice. With no parent form,
            // the selection is stored but no result is set.
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// [Cancel] 버튼 이벤트
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Cancel;
        }

        #region IPopupSupport 멤버

        /// <summary>
        /// 팝업창 제목
        /// </summary>
        public string Title
        {
            get { return "Backup — A2300 Setup Data"; }
        }

        /// <summary>
        /// 팝업창 크기 조절 가능여부
        /// </summary>
        public bool Resizable
        {
            get { return false; }
        }

        /// <summary>
        /// Esc키 재정의 방지
        /// </summary>
        public bool IgnoreEscape
        {
            get { return true; }
        }

        /// <summary>
        /// 기본 버튼 포커스 설정
        /// </summary>
        public void DoPrerequisites()
        {
            // Any value other than Button1 or Button2 leaves focus unchanged.
            switch (_defaultButton)
            {
                case MessageBoxDefaultButton.Button1:
                    btnOK.Focus();
                    break;
                case MessageBoxDefaultButton.Button2:
                    btnCancel.Focus();
                    break;
            }
        }

        #endregion
    }
}
