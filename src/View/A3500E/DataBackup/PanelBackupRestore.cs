using LanvoNix.Modbus.A3500E.DataBackup;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.A2500;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3500E.DataBackup
{
    /// <summary>
    /// Popup body listing backup categories in two grids, main on the left and unit on the right.
    /// The ticked categories are handed back through BackupCategories.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelBackupRestore : UserControl, IPopupSupport
    {
        #region Var - Constructor
        private const string TITLE_BACKUP = "Backup — A3500 Setup Data";
        private const string TITLE_RESTORE = "Restore — A3500 Setup Data";
        private const string MESSAGE_BACKUP = "Backup the configuration of the device.\r\nPlease select the data that you want to backup.";
        private const string MESSAGE_RESTORE = "Restore the configuration of the device.\r\nPlease select the data that you want to restore.";

        private UserPanelTrail panel1;
        private UserButtonTrail btnYes;
        private UserButtonTrail btnNo;
        private Panel panel2;
        private Label lMessage;
        private DataGridView dvMain;
        private TableLayoutPanel tableLayoutPanel1;
        private DataGridView dvUnit;
        private DataGridViewTextBoxColumn colModule;
        private DataGridViewTextBoxColumn colMain;

        private readonly CategoryInitializer<BackupCategory, BackupCategoryGroup> _mMain = new CategoryInitializer<BackupCategory, BackupCategoryGroup>();
        private readonly CategoryInitializer<BackupCategory, BackupCategoryGroup> _mUnit = new CategoryInitializer<BackupCategory, BackupCategoryGroup>();

        /// <summary>
        /// This list is both input and output. Before load, a non-empty list limits the offered
        /// categories to those it shares with the valid ones, and null or empty offers all valid
        /// ones. After Yes it holds the chosen categories instead.
        /// </summary>
        public List<BackupCategory> BackupCategories { get; set; } = new List<BackupCategory>();
        public BackupMode Mode { get; set; } = BackupMode.Backup;

        private IContainer components = null;

        public PanelBackupRestore()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            _mMain.InitializeEvents(dvMain);
            _mUnit.InitializeEvents(dvUnit);

            var listCategory = Enum.GetValues(typeof(BackupCategory)).OfType<BackupCategory>()
                .Where(f => f.IsValid()).ToList();

            // ✅ 백업/복구 기기 간 교집합 대상을 필터링
            if (BackupCategories?.Any() == true)
                listCategory = listCategory.Intersect(BackupCategories).ToList();

            var listMain = MakeList(BackupCategoryGroup.Main);
            var listUnit = MakeList(BackupCategoryGroup.Unit);

            _mMain.Initialize(dvMain, listMain, listCategory, isDisable: Mode == BackupMode.Restore);
            _mUnit.Initialize(dvUnit, listUnit, listCategory, isDisable: Mode == BackupMode.Restore);
            base.OnLoad(e);
        }

        /// <summary>
        /// For each group this emits one title row with Menu None, then that group's valid
        /// categories. A group with no valid categories adds no rows at all. A group with three
        /// valid categories gives four rows.
        /// </summary>
        private static List<CategoryConfig<BackupCategory, BackupCategoryGroup>> MakeList(params BackupCategoryGroup[] listGroup)
        {
            var list = new List<CategoryConfig<BackupCategory, BackupCategoryGroup>>();
            foreach (var group in listGroup)
            {
                var listSub = group.GetSubItems().Where(f => f.IsValid()).ToList();
                if (!listSub.Any()) continue;

                // ✅ 그룹명 출력
                var folder = new CategoryConfig<BackupCategory, BackupCategoryGroup>
                {
                    IsTitle = true,
                    Menu = BackupCategory.None,
                    Title = group.ToDisplayString(),
                    ParentMenu = group
                };
                list.Add(folder);

                // ✅ 하위 카테고리 출력
                foreach (var sub in listSub)
                {
                    var category = new CategoryConfig<BackupCategory, BackupCategoryGroup>
                    {
                        IsTitle = false,
                        Menu = sub,
                        Title = sub.ToDisplayString(),
                        ParentMenu = group
                    };
                    list.Add(category);
                }
            }
            return list;
        }
        #endregion
        #region IPopupSupport 멤버

        public string Title { get; set; }
        public bool Resizable => false;
        public bool IgnoreEscape => false;
        /// <summary>
        /// Title and message are chosen from Mode at call time, so Mode must be set before the
        /// popup host calls this.
        /// </summary>
        public void DoPrerequisites()
        {
            btnYes?.Focus();
            Title = Mode == BackupMode.Restore ? TITLE_RESTORE : TITLE_BACKUP;
            lMessage.Text = Mode == BackupMode.Restore ? MESSAGE_RESTORE : MESSAGE_BACKUP;
        }

        #endregion

        private void BtnYes_Click(object sender, EventArgs e)
        {
            if (BackupCategories == null) BackupCategories = new List<BackupCategory>();
            BackupCategories.Clear(); // 안전하게 this.BackupCategories 초기화 

            var listMain = _mMain.GetItemsChecked(dvMain).Where(f => f.IsValid());  // ✅ 유효한 카테고리만 수집
            var listUnit = _mUnit.GetItemsChecked(dvUnit).Where(f => f.IsValid());  // ✅ 유효한 카테고리만 수집
            BackupCategories.AddRange(listMain);
            BackupCategories.AddRange(listUnit);
            // The result is ordered by weight, not by grid, so main and unit entries can
            // interleave. The list is refilled in place rather than replaced, so a caller holding
            // the same list object sees the result.
            var ordered = BackupCategories.OrderBy(f => f.ToWeight()).ToList();
            BackupCategories.Clear();
            BackupCategories.AddRange(ordered);

            // Without a parent form no dialog result is set, but BackupCategories is still filled.
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Yes;
        }
        private void BtnNo_Click(object sender, EventArgs e)
        {
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.No;
        }

        #region Designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            panel2 = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            dvUnit = new DataGridView();
            colModule = new DataGridViewTextBoxColumn();
            dvMain = new DataGridView();
            colMain = new DataGridViewTextBoxColumn();
            lMessage = new Label();
            panel1 = new UserPanelTrail();
            btnYes = new UserButtonTrail();
            btnNo = new UserButtonTrail();
            panel2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dvUnit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dvMain).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(235, 240, 247);
            panel2.Controls.Add(tableLayoutPanel1);
            panel2.Controls.Add(lMessage);
            panel2.Dock = DockStyle.Fill;
            panel2.Font = new Font("Segoe UI", 8F);
            panel2.ForeColor = Color.FromArgb(34, 41, 59);
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(10, 3, 10, 10);
            panel2.Size = new Size(420, 246);
            panel2.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(dvUnit, 2, 0);
            tableLayoutPanel1.Controls.Add(dvMain, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Font = new Font("Segoe UI", 9F);
            tableLayoutPanel1.Location = new Point(10, 57);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(400, 179);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // dvUnit
            // 
            dvUnit.AllowUserToAddRows = false;
            dvUnit.AllowUserToDeleteRows = false;
            dvUnit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvUnit.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvUnit.BorderStyle = BorderStyle.None;
            dvUnit.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dvUnit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dvUnit.ColumnHeadersHeight = 30;
            dvUnit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvUnit.ColumnHeadersVisible = false;
            dvUnit.Columns.AddRange(new DataGridViewColumn[] { colModule });
            dvUnit.Dock = DockStyle.Fill;
            dvUnit.EnableHeadersVisualStyles = false;
            dvUnit.GridColor = Color.FromArgb(235, 240, 247);
            dvUnit.Location = new Point(207, 3);
            dvUnit.Name = "dvUnit";
            dvUnit.ReadOnly = true;
            dvUnit.RowHeadersVisible = false;
            dvUnit.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvUnit.RowTemplate.Height = 25;
            dvUnit.RowTemplate.Resizable = DataGridViewTriState.False;
            dvUnit.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dvUnit.Size = new Size(190, 173);
            dvUnit.TabIndex = 1;
            dvUnit.TabStop = false;
            // 
            // colModule
            // 
            colModule.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colModule.HeaderText = "#";
            colModule.Name = "colModule";
            colModule.ReadOnly = true;
            colModule.Resizable = DataGridViewTriState.False;
            colModule.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dvMain
            // 
            dvMain.AllowUserToAddRows = false;
            dvMain.AllowUserToDeleteRows = false;
            dvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvMain.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvMain.BorderStyle = BorderStyle.None;
            dvMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dvMain.ColumnHeadersHeight = 30;
            dvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvMain.ColumnHeadersVisible = false;
            dvMain.Columns.AddRange(new DataGridViewColumn[] { colMain });
            dvMain.Dock = DockStyle.Fill;
            dvMain.EnableHeadersVisualStyles = false;
            dvMain.GridColor = Color.FromArgb(235, 240, 247);
            dvMain.Location = new Point(3, 3);
            dvMain.Name = "dvMain";
            dvMain.ReadOnly = true;
            dvMain.RowHeadersVisible = false;
            dvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvMain.RowTemplate.Height = 25;
            dvMain.RowTemplate.Resizable = DataGridViewTriState.False;
            dvMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dvMain.Size = new Size(190, 173);
            dvMain.TabIndex = 0;
            dvMain.TabStop = false;
            // 
            // colMain
            // 
            colMain.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colMain.HeaderText = "#";
            colMain.Name = "colMain";
            colMain.ReadOnly = true;
            colMain.Resizable = DataGridViewTriState.False;
            colMain.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // lMessage
            // 
            lMessage.Dock = DockStyle.Top;
            lMessage.Font = new Font("Segoe UI", 10F);
            lMessage.Location = new Point(10, 3);
            lMessage.Margin = new Padding(3);
            lMessage.Name = "lMessage";
            lMessage.Size = new Size(400, 54);
            lMessage.TabIndex = 0;
            lMessage.Text = MESSAGE_BACKUP;
            lMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            panel1.Controls.Add(btnYes);
            panel1.Controls.Add(btnNo);
            panel1.Dock = DockStyle.Bottom;
            panel1.Font = new Font("Segoe UI", 9F);
            panel1.ForeColor = Color.FromArgb(88, 115, 144);
            panel1.Location = new Point(0, 246);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(9);
            panel1.Size = new Size(420, 49);
            panel1.TabIndex = 1;
            // 
            // btnYes
            // 
            btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnYes.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnYes.ForeColor = Color.FromArgb(255, 255, 255);
            btnYes.Image = null;
            btnYes.ImagePadding = new Padding(0);
            btnYes.Location = new Point(252, 11);
            btnYes.Name = "btnYes";
            btnYes.Size = new Size(75, 25);
            btnYes.TabIndex = 0;
            btnYes.Text = "&Yes";
            btnYes.UseFocusCues = true;
            btnYes.Click += BtnYes_Click;
            // 
            // btnNo
            // 
            btnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNo.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnNo.ForeColor = Color.FromArgb(255, 255, 255);
            btnNo.Image = null;
            btnNo.ImagePadding = new Padding(0);
            btnNo.Location = new Point(333, 11);
            btnNo.Name = "btnNo";
            btnNo.Size = new Size(75, 25);
            btnNo.TabIndex = 1;
            btnNo.Text = "&No";
            btnNo.UseFocusCues = true;
            btnNo.Click += BtnNo_Click;
            // 
            // PanelBackupRestore
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(panel2);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 9F);
            Name = "PanelBackupRestore";
            Size = new Size(420, 295);
            panel2.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dvUnit).EndInit();
            ((System.ComponentModel.ISupportInitialize)dvMain).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
