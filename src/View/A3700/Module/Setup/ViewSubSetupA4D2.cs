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

namespace LanvoNix.View.A3700.Module.Setup
{
    /// <summary>
    /// Setup panel of a module with analog and digital outputs (A4D2, A2D4): the AO grid above the
    /// DO grid, edited as the AO and DO panels edit theirs. Apply writes after the warning and the
    /// password check.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class ViewSubSetupAODO : UserControl, IModuleSetup, IPropertyDictionary
    {
        private static readonly string[] HeadersAO = { "AO Channel", "Parameter", "Analog Range", "Low Value", "High Value", "Module ID", "Module Type", "Offset", "Data Type" };
        private static readonly string[] HeadersDO = { "DO Channel", "Polarity", "Output Mode", "Interrupt Enable", "Output Param", "Period [msec]", "OnTime [msec]", "Countable Pulse Param", "Countable Pulse Value", "Max Pulse Command", "Countable Pulse Limit", "Timed Latch Timeout [min]" };

        protected readonly ModuleSetupBiz _bizModule;
        private readonly UserMenuTitle usTop = new UserMenuTitle();
        private readonly UserButtonSide ubClose = new UserButtonSide();
        private readonly UserButton ubApply = new UserButton();
        private readonly UserButton ubRefresh = new UserButton();
        private readonly ContextMenuStrip cmsEmpty = new ContextMenuStrip();

        public abstract ModuleTypeInfo ModuleType { get; }
        public ushort ModuleID
        {
            get { return _bizModule.ID; }
            set { _bizModule.ID = value; }
        }
        public OnApplyModule ApplyModuleData { get; set; }
        public OnRefreshModule RefreshModuleData { get; set; }

        protected ViewSubSetupAODO(ModuleSetupBiz biz, int countAO, int countDO)
        {
            _bizModule = biz;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Font = new Font("Segoe UI", 9F);
            Margin = new Padding(3);
            usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            usTop.SetBounds(1, 1, 920, 24);
            ubClose.SetBounds(904, 5, 16, 16);
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Click += (s, e) => Visible = false;
            var pnlAO = MakeGrid(HeadersAO, countAO, 27, out var dvAO);
            var pnlDO = MakeGrid(HeadersDO, countDO, pnlAO.Bottom + 6, out var dvDO);
            ubRefresh.Text = "Refresh";
            ubRefresh.SetBounds(770, pnlDO.Bottom + 6, 70, 24);
            ubRefresh.Click += (s, e) =>
            {
                _bizModule.ClearListkey();
                RefreshModuleData?.Invoke(ModuleID, ModuleType, true);
            };
            ubApply.Text = "Apply";
            ubApply.SetBounds(846, pnlDO.Bottom + 6, 70, 24);
            ubApply.Click += (s, e) =>
            {
                if (ApplyModuleData == null) return;
                if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
                if (UserAuthority.CheckPassword() != DialogResult.OK) return;
                ApplyModuleData(GetSetup(), GetSetupChanges(), _bizModule.ListKey);
            };
            Controls.AddRange(new Control[] { ubClose, usTop, pnlAO, pnlDO, ubRefresh, ubApply });
            ubClose.BringToFront();
            Size = new Size(926, ubApply.Bottom + 6);

            _bizModule.InitializeExpressions();
            _bizModule.Initialize(usTop, cmsEmpty);
            _bizModule.InitializeAO(dvAO, pnlAO);
            _bizModule.InitializeDO(dvDO, pnlDO);
        }

        private static Panel MakeGrid(string[] headers, int rows, int top, out DataGridView dv)
        {
            dv = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                ScrollBars = ScrollBars.None,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                ColumnHeadersHeight = 38,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
            };
            dv.RowTemplate.Height = 25;
            foreach (var h in headers)
                dv.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = h, SortMode = DataGridViewColumnSortMode.NotSortable, Width = 912 / headers.Length });
            var pnl = new Panel { Padding = new Padding(1) };
            pnl.SetBounds(7, top, 912, 40 + rows * 25);
            pnl.Controls.Add(dv);
            return pnl;
        }

        protected abstract SetupModule GetSetup();
        protected abstract SetupModule GetSetupChanges();

        public Dictionary<PropertyInfo, string> GetDictionary() => _bizModule?.GetDictionary();

        public void RefreshData(SetupModule data) => _bizModule.Refresh(data);

        protected override void OnHandleDestroyed(EventArgs e)
        {
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }
    }

    [ToolboxItem(false)]
    public class ViewSubSetupA4D2 : ViewSubSetupAODO
    {
        public ViewSubSetupA4D2() : base(new ModuleSetupBizA4D2(), 4, 2) { }
        public override ModuleTypeInfo ModuleType => ModuleTypeInfo.A4D2;
        protected override SetupModule GetSetup() => ((ModuleSetupBizA4D2)_bizModule).GetSetupA4D2();
        protected override SetupModule GetSetupChanges() => ((ModuleSetupBizA4D2)_bizModule).GetSetupChangesA4D2();
    }

    [ToolboxItem(false)]
    public class ViewSubSetupA2D4 : ViewSubSetupAODO
    {
        public ViewSubSetupA2D4() : base(new ModuleSetupBizA2D4(), 2, 4) { }
        public override ModuleTypeInfo ModuleType => ModuleTypeInfo.A2D4;
        protected override SetupModule GetSetup() => ((ModuleSetupBizA2D4)_bizModule).GetStuffSetupA2D4();
        protected override SetupModule GetSetupChanges() => ((ModuleSetupBizA2D4)_bizModule).GetStuffSetupChangesA2D4();
    }
}
