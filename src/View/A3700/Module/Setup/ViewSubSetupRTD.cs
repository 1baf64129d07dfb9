/*
 * Lets the user edit the setup of an RTD module in two grids. All grid setup, data refresh and
 * change tracking are handled by a ModuleSetupBizRTD instance. The host wires the ApplyModuleData
 * and RefreshModuleData callbacks, which the Apply and Refresh buttons invoke with this module's
 * ID and type. RefreshData is how fresh values reach the grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;

using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Presentation;
using LanvoNix.Util;

namespace LanvoNix.View.A3700.Module.Setup
{
    [ToolboxItem(false)]
    public partial class ViewSubSetupRTD : UserControl, IModuleSetup, IPropertyDictionary
    {
        /// <summary>
        /// Created in the constructor; ModuleID and every other member read or write through it.
        /// </summary>
        private readonly ModuleSetupBizRTD _bizModule = null;

        public ModuleTypeInfo ModuleType
        {
            get { return ModuleTypeInfo.RTD; }
        }

        public ushort ModuleID
        {
            get { return _bizModule.ID; }
            set { _bizModule.ID = value; }
        }

        public OnApplyModule ApplyModuleData { get; set; }
        public OnRefreshModule RefreshModuleData { get; set; }

        public ViewSubSetupRTD()
        {
            InitializeComponent();

            Color color = SystemColors.ActiveBorder.BlendWith(this.BackColor, 50);

            this.SetStyleRoundedBorder(color);

            if (_bizModule == null) _bizModule = new ModuleSetupBizRTD();

            _bizModule.InitializeExpressions();
            // Hands the title bar and the empty context menu to the biz object before the grids
            // are bound to it below.
            _bizModule.Initialize(usTop, cmsEmpty);

            _bizModule.InitializeRTD(dvRTD1, dvRTD2, pnlRTD);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Hides the shared tooltip so it does not outlive this control's window.
            BizBinding.HideToolTip();

            base.OnHandleDestroyed(e);
        }

        public Dictionary<PropertyInfo, string> GetDictionary()
        {
            return _bizModule?.GetDictionary();
        }

        public void RefreshData(SetupModule data)
        {
            _bizModule.Refresh(data);
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Only hides the control; it is not disposed, so the same instance can be shown again.
            this.Visible = false;
        }

        private void ubRefresh_Click(object sender, EventArgs e)
        {
            // Clears the tracked keys before asking the host to reload this module.
            _bizModule.ClearListkey();

            RefreshModuleData?.Invoke(ModuleID, ModuleType, true);
        }

        private void ubApply_Click(object sender, EventArgs e)
        {
            if (ApplyModuleData == null) return;

            // Apply proceeds only if the user answers Yes to the warning and then passes the
            // password check; either refusal ends it silently.
            if (MessageBox2.ShowWarning(false) != System.Windows.Forms.DialogResult.Yes) return;

            if (UserAuthority.CheckPassword() != System.Windows.Forms.DialogResult.OK) return;

            ApplyModuleData.Invoke(_bizModule.GetStuffSetupRTD(), _bizModule.GetStuffSetupChangesRTD(), _bizModule.ListKey);
        }
    }
}
