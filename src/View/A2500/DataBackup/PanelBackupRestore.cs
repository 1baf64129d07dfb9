using LanvoNix.Modbus.A2500.DataBackup;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.DataBackup
{
    /// <summary>
    /// Popup body of DataBackupView: the backup categories in two grids (main and custom setup on
    /// the left, module setup on the right). The ticked categories are handed back through
    /// BackupCategories. The TEMP categories, marked unused in BackupCategory, are offered only
    /// with IsDevelop.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelBackupRestore : UserControl, IPopupSupport
    {
        private const string TITLE_BACKUP = "Backup — A2500 Setup Data";
        private const string TITLE_RESTORE = "Restore — A2500 Setup Data";
        private const string MESSAGE_BACKUP = "Backup the configuration of the device.\r\nPlease select the data that you want to backup.";
        private const string MESSAGE_RESTORE = "Restore the configuration of the device.\r\nPlease select the data that you want to restore.";

        private readonly CategoryInitializer<BackupCategory, BackupCategoryGroup> _mMain = new CategoryInitializer<BackupCategory, BackupCategoryGroup>();
        private readonly CategoryInitializer<BackupCategory, BackupCategoryGroup> _mUnit = new CategoryInitializer<BackupCategory, BackupCategoryGroup>();
        private readonly DataGridView dvMain = MakeGrid();
        private readonly DataGridView dvUnit = MakeGrid();
        private readonly Label lMessage = new Label();
        private readonly UserButtonTrail btnYes = new UserButtonTrail();
        private readonly UserButtonTrail btnNo = new UserButtonTrail();

        /// <summary>
        /// Input and output: before load a non-empty list limits the offered categories (restore:
        /// those in the file); after Yes it holds the chosen ones.
        /// </summary>
        public List<BackupCategory> BackupCategories { get; set; } = new List<BackupCategory>();
        public BackupMode Mode { get; set; } = BackupMode.Backup;
        public bool IsDevelop { get; set; }

        public PanelBackupRestore()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            table.Controls.Add(dvMain, 0, 0);
            table.Controls.Add(dvUnit, 2, 0);

            lMessage.Dock = DockStyle.Top;
            lMessage.Font = new Font("Segoe UI", 10F);
            lMessage.Size = new Size(400, 54);
            lMessage.Text = MESSAGE_BACKUP;
            lMessage.TextAlign = ContentAlignment.MiddleLeft;

            var panel2 = new Panel { Dock = DockStyle.Fill, BackColor = Color.FromArgb(235, 240, 247), ForeColor = Color.FromArgb(34, 41, 59), Padding = new Padding(10, 3, 10, 10) };
            panel2.Controls.Add(table);
            panel2.Controls.Add(lMessage);

            var panel1 = new UserPanelTrail { Dock = DockStyle.Bottom, Padding = new Padding(9), Size = new Size(420, 49) };
            InitButton(btnYes, "&Yes", new Point(252, 11), BtnYes_Click);
            InitButton(btnNo, "&No", new Point(333, 11), BtnNo_Click);
            panel1.Controls.Add(btnYes);
            panel1.Controls.Add(btnNo);

            AutoScaleMode = AutoScaleMode.None;
            Font = new Font("Segoe UI", 9F);
            Size = new Size(420, 400);
            Controls.Add(panel2);
            Controls.Add(panel1);
        }

        private static DataGridView MakeGrid()
        {
            var dv = new DataGridView
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                BackgroundColor = Color.FromArgb(235, 240, 247),
                BorderStyle = BorderStyle.None,
                ColumnHeadersVisible = false,
                Dock = DockStyle.Fill,
                GridColor = Color.FromArgb(235, 240, 247),
                ReadOnly = true,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                TabStop = false,
            };
            dv.RowTemplate.Height = 25;
            dv.Columns.Add(new DataGridViewTextBoxColumn { AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, SortMode = DataGridViewColumnSortMode.NotSortable });
            return dv;
        }

        private static void InitButton(UserButtonTrail ub, string text, Point location, EventHandler onClick)
        {
            ub.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ub.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ub.ForeColor = Color.White;
            ub.Location = location;
            ub.Size = new Size(75, 25);
            ub.Text = text;
            ub.Click += onClick;
        }

        private bool IsOffered(BackupCategory it)
        {
            switch (it)
            {
                case BackupCategory.TempIF:
                case BackupCategory.TempEvent:
                case BackupCategory.TempDIO:
                    return IsDevelop;
            }
            return it != BackupCategory.None;
        }

        protected override void OnLoad(EventArgs e)
        {
            _mMain.InitializeEvents(dvMain);
            _mUnit.InitializeEvents(dvUnit);

            var listCategory = Enum.GetValues(typeof(BackupCategory)).OfType<BackupCategory>().Where(IsOffered).ToList();
            if (BackupCategories?.Any() == true)
                listCategory = listCategory.Intersect(BackupCategories).ToList();

            _mMain.Initialize(dvMain, MakeList(listCategory, BackupCategoryGroup.Main, BackupCategoryGroup.Custom), listCategory, Mode == BackupMode.Restore && !IsDevelop);
            _mUnit.Initialize(dvUnit, MakeList(listCategory, BackupCategoryGroup.Unit), listCategory, Mode == BackupMode.Restore && !IsDevelop);
            base.OnLoad(e);
        }

        private static List<CategoryConfig<BackupCategory, BackupCategoryGroup>> MakeList(List<BackupCategory> offered, params BackupCategoryGroup[] listGroup)
        {
            var list = new List<CategoryConfig<BackupCategory, BackupCategoryGroup>>();
            foreach (var group in listGroup)
            {
                var listSub = group.GetSubItems().Where(offered.Contains).ToList();
                if (!listSub.Any()) continue;
                list.Add(new CategoryConfig<BackupCategory, BackupCategoryGroup> { IsTitle = true, Menu = BackupCategory.None, Title = group.ToDisplayString(), ParentMenu = group });
                list.AddRange(listSub.Select(sub => new CategoryConfig<BackupCategory, BackupCategoryGroup> { Menu = sub, Title = sub.ToDisplayString(), ParentMenu = group }));
            }
            return list;
        }

        #region IPopupSupport
        public string Title { get; set; }
        public bool Resizable => false;
        public bool IgnoreEscape => false;

        public void DoPrerequisites()
        {
            btnYes.Focus();
            Title = Mode == BackupMode.Restore ? TITLE_RESTORE : TITLE_BACKUP;
            lMessage.Text = Mode == BackupMode.Restore ? MESSAGE_RESTORE : MESSAGE_BACKUP;
        }
        #endregion

        private void BtnYes_Click(object sender, EventArgs e)
        {
            var chosen = _mMain.GetItemsChecked(dvMain).Concat(_mUnit.GetItemsChecked(dvUnit))
                .Where(f => f != BackupCategory.None).OrderBy(f => (int)f).ToList();
            if (BackupCategories == null) BackupCategories = new List<BackupCategory>();
            BackupCategories.Clear();
            BackupCategories.AddRange(chosen);
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Yes;
        }

        private void BtnNo_Click(object sender, EventArgs e)
        {
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.No;
        }
    }
}
