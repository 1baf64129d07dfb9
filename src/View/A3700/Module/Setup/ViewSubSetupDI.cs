/*
 * A user control that shows a DI module's per-channel setup in a grid and hands all data work to a
 * ModuleSetupBizDI instance. The constructor connects the title bar, empty context menu, grid and
 * panel to that object, and RefreshData passes new module data into it. Refresh clears the
 * object's key list and asks the host to reload through RefreshModuleData. Apply goes through a
 * warning prompt and a password check, then sends the full setup, the changes and the key list to
 * ApplyModuleData. The host must assign both callbacks; without them, Refresh and Apply do
 * nothing.
 */
namespace LanvoNix.View.A3700.Module.Setup
{
    using LanvoNix.Modbus.A3700.Module.Setup;
    using LanvoNix.Modbus.A3700.Measured;
    using LanvoNix.Presentation;
    using LanvoNix.Util;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public class ViewSubSetupDI : UserControl, IModuleSetup, IPropertyDictionary
    {
        private readonly ModuleSetupBizDI _bizModule;

        private UserMenuTitle usTop;
        private Panel pnlDI;
        private DataGridView dvDI;
        private ContextMenuStrip cmsEmpty;
        private UserButtonSide ubClose;
        private UserButton ubApply;
        private UserButton ubRefresh;
        private DataGridViewTextBoxColumn colChannel;
        private DataGridViewTextBoxColumn colPolarity;
        private DataGridViewTextBoxColumn colActiveWidth;
        private DataGridViewTextBoxColumn colDigitalInputEvent;
        private DataGridViewTextBoxColumn colHoldTime;

        public ModuleTypeInfo  ModuleType { get { return ModuleTypeInfo.DI; } }
        public ushort ModuleID
        {
            get { return _bizModule.ID; }
            set { _bizModule.ID = value; }
        }
        public OnApplyModule ApplyModuleData { get; set; }
        public OnRefreshModule RefreshModuleData { get; set; }

        public ViewSubSetupDI()
        {
            InitializeComponent();

            var borderColor = SystemColors.ActiveBorder.BlendWith(BackColor, 50);
            this.SetStyleRoundedBorder(borderColor, 0, DashStyle.Solid);

            if (_bizModule == null) _bizModule = new ModuleSetupBizDI();
            _bizModule.InitializeExpressions();

            // The business object takes over the title bar and context menu here, and the grid and
            // its panel on the next line.
            _bizModule.Initialize(this.usTop, this.cmsEmpty);
            _bizModule.InitializeDI(dvDI, pnlDI); // DI
        }
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Hides any tooltip from BizBinding before the window handle goes away.
            BizBinding.HideToolTip();
            base.OnHandleDestroyed(e);
        }

        public Dictionary<PropertyInfo, string> GetDictionary()
        {
            // Returns null if no business object exists.
            return _bizModule?.GetDictionary();
        }

        public void RefreshData(SetupModule data)
        {
            _bizModule.Refresh(data);
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Only hides the control, so it keeps its state and can be shown again.
            this.Visible = false;
        }
        private void ubRefresh_Click(object sender, EventArgs e)
        {
            // The key list is cleared before reloading, so keys collected before the refresh are
            // not sent by a later Apply.
            _bizModule.ClearListkey();
            RefreshModuleData?.Invoke(this.ModuleID, this.ModuleType, true);
            return;
        }
        private void ubApply_Click(object sender, EventArgs e)
        {
            // Each check below ends the action if it fails: a missing callback, any answer other
            // than Yes, or a password check that does not return OK.
            if (ApplyModuleData == null) return;
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyModuleData(_bizModule.GetStuffSetupDI(), _bizModule.GetStuffSetupChangesDI(), _bizModule.ListKey);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds a grid with five fixed, frozen, unsortable columns, no user-added or deleted rows
        /// and no scroll bars.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlDI = new System.Windows.Forms.Panel();
            dvDI = new System.Windows.Forms.DataGridView();
            colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colActiveWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDigitalInputEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colHoldTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cmsEmpty = new System.Windows.Forms.ContextMenuStrip(components);
            usTop = new LanvoNix.Presentation.UserMenuTitle();
            ubClose = new LanvoNix.Presentation.UserButtonSide();
            ubApply = new LanvoNix.Presentation.UserButton();
            ubRefresh = new LanvoNix.Presentation.UserButton();
            pnlDI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dvDI).BeginInit();
            SuspendLayout();

            pnlDI.BackColor = System.Drawing.SystemColors.AppWorkspace;
            pnlDI.Controls.Add(this.dvDI);
            pnlDI.Location = new System.Drawing.Point(7, 27);
            pnlDI.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            pnlDI.Name = "pnlDI";
            pnlDI.Padding = new System.Windows.Forms.Padding(1);
            pnlDI.Size = new System.Drawing.Size(420, 339);
            pnlDI.TabIndex = 2;

            dvDI.AllowUserToAddRows = false;
            dvDI.AllowUserToDeleteRows = false;
            dvDI.BackgroundColor = System.Drawing.SystemColors.Window;
            dvDI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dvDI.ColumnHeadersHeight = 38;
            dvDI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvDI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colChannel, this.colPolarity, this.colActiveWidth, this.colDigitalInputEvent, this.colHoldTime });
            dvDI.Dock = System.Windows.Forms.DockStyle.Fill;
            dvDI.Location = new System.Drawing.Point(1, 1);
            dvDI.Name = "dvDI";
            dvDI.RowHeadersVisible = false;
            dvDI.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvDI.RowTemplate.Height = 25;
            dvDI.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dvDI.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dvDI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dvDI.Size = new System.Drawing.Size(418, 337);
            dvDI.TabIndex = 0;
            dvDI.TabStop = false;

            colChannel.Frozen = true;
            colChannel.HeaderText = "DI Channel";
            colChannel.Name = "colChannel";
            colChannel.ReadOnly = true;
            colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colChannel.Width = 60;

            colPolarity.Frozen = true;
            colPolarity.HeaderText = "Polarity";
            colPolarity.Name = "colPolarity";
            colPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colPolarity.Width = 95;

            colActiveWidth.Frozen = true;
            colActiveWidth.HeaderText = "Active Width [msec]";
            colActiveWidth.Name = "colActiveWidth";
            colActiveWidth.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colActiveWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colActiveWidth.Width = 85;

            colDigitalInputEvent.Frozen = true;
            colDigitalInputEvent.HeaderText = "Input Event";
            colDigitalInputEvent.Name = "colDigitalInputEvent";
            colDigitalInputEvent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colDigitalInputEvent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colDigitalInputEvent.Width = 85;

            colHoldTime.Frozen = true;
            colHoldTime.HeaderText = "Hold Time [sec]";
            colHoldTime.Name = "colHoldTime";
            colHoldTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            colHoldTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colHoldTime.Width = 95;


            cmsEmpty.Name = "cmsEmpty";
            cmsEmpty.Size = new System.Drawing.Size(61, 4);

            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = System.Drawing.Color.White;
            usTop.BorderColor = System.Drawing.Color.White;
            usTop.BorderColorAlternative = System.Drawing.Color.White;
            usTop.Dock = System.Windows.Forms.DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            usTop.Location = new System.Drawing.Point(1, 1);
            usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            usTop.Name = "usTop";
            usTop.Offset = new System.Drawing.Point(4, 0);
            usTop.Size = new System.Drawing.Size(924, 20);
            usTop.TabIndex = 0;
            usTop.Text = "DI Module";

            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Marlett", 9F);
            ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            ubClose.Location = new System.Drawing.Point(906, 4);
            ubClose.Name = "ubClose";
            ubClose.Offset = new System.Drawing.Point(1, 0);
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += new System.EventHandler(this.ubClose_Click);

            ubApply.BorderCorner = 4;
            ubApply.Location = new System.Drawing.Point(783, 343);
            ubApply.Name = "ubApply";
            ubApply.Size = new System.Drawing.Size(65, 23);
            ubApply.TabIndex = 4;
            ubApply.Text = "Apply";
            ubApply.UseMnemonic = false;
            ubApply.Click += new System.EventHandler(this.ubApply_Click);

            ubRefresh.BorderCorner = 4;
            ubRefresh.Location = new System.Drawing.Point(854, 343);
            ubRefresh.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            ubRefresh.Name = "ubRefresh";
            ubRefresh.Size = new System.Drawing.Size(65, 23);
            ubRefresh.TabIndex = 3;
            ubRefresh.Text = "Refresh";
            ubRefresh.UseMnemonic = false;
            ubRefresh.Click += new System.EventHandler(this.ubRefresh_Click);

            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(ubApply);
            Controls.Add(ubRefresh);
            Controls.Add(ubClose);
            Controls.Add(pnlDI);
            Controls.Add(usTop);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            Name = "ViewSubSetupDI";
            Padding = new System.Windows.Forms.Padding(1, 1, 1, 3);
            Size = new System.Drawing.Size(926, 372); pnlDI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dvDI).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
