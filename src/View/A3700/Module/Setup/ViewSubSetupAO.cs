/*
 * Edits the analog-output setup of one module in a grid, while a ModuleSetupBizAO object keeps the
 * module ID and binds and gathers the grid values. Construction builds the designer controls, then
 * gives that object the title, the empty context menu, the grid and its panel. RefreshData feeds a
 * SetupModule to it. Refresh empties its key list and requests a reload from the host via
 * RefreshModuleData. Apply hands the setup, its changes and the key list to ApplyModuleData.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Presentation;
using LanvoNix.Util;

using MessageBox2 = LanvoNix.Util.MessageBox2;
#endregion

namespace LanvoNix.View.A3700.Module.Setup {


  [ToolboxItem(false)]
  public partial class ViewSubSetupAO : UserControl, IModuleSetup, IPropertyDictionary {

    #region Private Field
    private readonly ModuleSetupBizAO _bizModule;
    #endregion

    #region Public Method
    public ModuleTypeInfo ModuleType { get { return ModuleTypeInfo.AO; } }
    public ushort ModuleID {
      get { return _bizModule.ID; }
      set { _bizModule.ID = value; }
    }
    public OnApplyModule ApplyModuleData { get; set; }
    public OnRefreshModule RefreshModuleData { get; set; }
    #endregion

    #region Constructor
    /// <summary>
    /// Module Setup View
    /// </summary>
    public ViewSubSetupAO() {
      InitializeComponent();

      // Placed after InitializeComponent because the border color depends on the BackColor set
      // there.
      Color hsvColor = HSVColorEx.BlendWith(SystemColors.ActiveBorder, BackColor, 50);
      this.SetStyleRoundedBorder(hsvColor, 0, System.Drawing.Drawing2D.DashStyle.Solid);

      if (_bizModule == null) _bizModule = new ModuleSetupBizAO();

      _bizModule.InitializeExpressions();
      _bizModule.Initialize(usTop, cmsEmpty);

      _bizModule.InitializeAO(dvAO, pnlAO);
    }
    protected override void OnHandleDestroyed(EventArgs e) {
      BizBinding.HideToolTip();
      base.OnHandleDestroyed(e);
    }
    #endregion

    public Dictionary<PropertyInfo, string> GetDictionary() {
      return _bizModule?.GetDictionary();
    }

    #region IModuleSetup Members
    public void RefreshData(SetupModule data) {
      _bizModule.Refresh(data);
    }
    #endregion

    #region Event Handler
    private void ubClose_Click(object sender, EventArgs e) {
      Visible = false;
    }
    private void ubRefresh_Click(object sender, EventArgs e) {
      // Empties the key list before calling the host; nothing is invoked when RefreshModuleData is
      // null.
      _bizModule.ClearListkey();
      RefreshModuleData?.Invoke(ModuleID, ModuleType, true);
    }
    private void ubApply_Click(object sender, EventArgs e) {
      // Each guard returns without applying: no ApplyModuleData set, the warning not confirmed
      // with Yes, or the password check not OK.
      if (ApplyModuleData == null) return;
      if(LanvoNix.Util.MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
      if(LanvoNix.Util.UserAuthority.CheckPassword() != DialogResult.OK) {
        return;
      }
      ApplyModuleData(_bizModule.GetStuffSetupAO(), _bizModule.GetStuffSetupChangesAO(), _bizModule.ListKey);
    }
    #endregion
  }

}
