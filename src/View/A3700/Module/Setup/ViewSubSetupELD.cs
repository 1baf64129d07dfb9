/*
 * Sets up an ELD module panel. The constructor builds the designer layout, draws a rounded border
 * and hands the title, the empty context menu and both grids with their panels to a
 * ModuleSetupBizELD, which holds the module ID, the edited values and the key list. Refresh and
 * Apply do not reach the device themselves. They call the RefreshModuleData and ApplyModuleData
 * delegates set by the host, and the host sends data back through RefreshData. InitializeComponent
 * must run first, so the controls exist before they are handed over.
 */
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Presentation;
using LanvoNix.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Module.Setup
{
    [ToolboxItem(false)]
    public partial class ViewSubSetupELD : UserControl, IModuleSetup, IPropertyDictionary
    {
        private readonly ModuleSetupBizELD _bizModule;

        public ViewSubSetupELD()
        {
            InitializeComponent();

            var GUBunColor = SystemColors.ActiveBorder.BlendWith(BackColor, 50);
            this.SetStyleRoundedBorder(GUBunColor);

            if (_bizModule == null)
                _bizModule = new ModuleSetupBizELD();
            _bizModule.InitializeExpressions();

            _bizModule.Initialize(usTop, cmsEmpty);
            _bizModule.InitializeDO(dvDO, pnlDO);
            _bizModule.InitializeELD(dvELD, pnlELD);
        }

        #region IModuleSetup 멤버

        public ModuleTypeInfo ModuleType { get { return ModuleTypeInfo.ELD; } }

        public ushort ModuleID
        {
            get { return _bizModule.ID; }
            set { _bizModule.ID = value; }
        }

        public OnApplyModule ApplyModuleData { get; set; }
        public OnRefreshModule RefreshModuleData { get; set; }
        #endregion

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Hides the shared BizBinding tooltip before this control's handle is gone.
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        #region ================== Implement IPropertyDictionary'

        public Dictionary<System.Reflection.PropertyInfo, string> GetDictionary()
        {
            // Returns null when no biz object exists.
            return _bizModule?.GetDictionary();
        }

        #endregion

        public void RefreshData(SetupModule data)
        {
            _bizModule.Refresh(data);
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Closing only hides the control, so its grids and state stay in place.
            Visible = false;
        }

        private void ubRefresh_Click(object sender, EventArgs e)
        {
            // Empties the key list that Apply later passes on, then asks the host to reload this
            // module.
            _bizModule.ClearListkey();

            RefreshModuleData?.Invoke(ModuleID, ModuleType, true);
        }

        private void ubApply_Click(object sender, EventArgs e)
        {//Apply
            // Apply stops at the first failed gate: no host delegate, a warning not answered Yes,
            // or a password check that is not OK. Only then are the full settings, the changes and
            // the key list sent together.
            if (ApplyModuleData == null)
                return;

            var result = MessageBox2.ShowWarning(false);
            if (result != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyModuleData(_bizModule.GetStuffSetupELD(), _bizModule.GetStuffSetupChangesELD(), _bizModule.ListKey);
        }
    }
}
