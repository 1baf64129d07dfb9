/*
 * Shows the setup of a digital output module in a grid and leaves the data work to one
 * ModuleSetupBizDO instance. The constructor creates that instance and binds it to the title,
 * context menu, grid and panel. The host wires in the apply and refresh delegates. Refresh clears
 * the key list and then asks the host to reload this module. Apply passes the current setup, its
 * changes and the key list back to the host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Presentation;
using LanvoNix.Util;

namespace LanvoNix.View.A3700.Module.Setup
{
    [ToolboxItem(false)]
    public partial class ViewSubSetupDO : UserControl, IModuleSetup, IPropertyDictionary
    {
        private readonly ModuleSetupBizDO _bizModule;

        public ModuleTypeInfo ModuleType => ModuleTypeInfo.DO;
        /// <summary>
        /// The ID is kept in _bizModule, not in this control, so setting it changes what the
        /// business object reports.
        /// </summary>
        public ushort ModuleID
        {
            get { return _bizModule.ID; }
            set { _bizModule.ID = value; }
        }

        public OnApplyModule ApplyModuleData { get; set; }
        public OnRefreshModule RefreshModuleData { get; set; }

        public ViewSubSetupDO()
        {
            InitializeComponent();

            // code border pnl color
            Color color = HSVColorEx.BlendWith(SystemColors.ActiveBorder, BackColor, 50);
            this.SetStyleRoundedBorder(color, 0);

            // init Bizmodule

            if (_bizModule == null)
                _bizModule = new ModuleSetupBizDO();

            _bizModule.InitializeExpressions();

            _bizModule.Initialize(usTop, cmsEmpty);
            _bizModule.InitializeDO(dvDO, pnlDO);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Hides any tooltip still showing before the base class tears down the window handle.
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        public Dictionary<System.Reflection.PropertyInfo, string> GetDictionary()
        {
            // The null-conditional yields null only if _bizModule was never created; the
            // constructor always creates it.
            return _bizModule?.GetDictionary();
        }

        public void RefreshData(SetupModule data)
        {
            _bizModule.Refresh(data);
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void ubRefresh_Click(object sender, EventArgs e)
        {
            _bizModule.ClearListkey(); // clear listkey merah dr data sebelumnya.
            // The final true is passed to the host's refresh delegate along with this module's ID
            // and type.
            RefreshModuleData?.Invoke(ModuleID, ModuleType, true);
        }

        private void ubApply_Click(object sender, EventArgs e)
        {
            // With no host delegate, the button does nothing, and no warning or password prompt is
            // shown.
            if (ApplyModuleData == null)
                return;

            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;

            var response = UserAuthority.CheckPassword();
            if (response != DialogResult.OK)
                return;

            // Reached only after the user answers Yes and the password check returns OK.
            ApplyModuleData(_bizModule.GetStuffSetupDO(), _bizModule.GetStuffSetupChangesDO(), _bizModule.ListKey);
        }
    }
}
