/*
 * Lets the user choose which menu entries stay visible. The menu list is split across three
 * checkbox grids, and each row starts checked unless its menu value is in ListInvisible. Apply
 * stores the menu values of the unchecked rows in ListInvisible and closes the parent form with
 * Yes. ListInvisible and SetDefaultButton must be set before DoPrerequisites, which fills the
 * grids and fits the control's height to them. Clicking a row toggles its check, clicking a header
 * toggles a header checkbox that rewrites its whole grid, and the Select/Deselect All box drives
 * all three header checkboxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using LanvoNix.Presentation;
using LanvoNix.Menu;
using LanvoNix.Util;
using LanvoNix.View;

namespace LanvoNix.Main
{
    [ToolboxItem(false)]
    public class PanelFavoriteA2300 : UserControl, LanvoNix.View.Borderless.IPopupSupport
    {
        /// <summary>
        /// Menu values whose rows start unchecked; DoPrerequisites turns null into an empty array,
        /// and Apply replaces the array with the values of the unchecked rows.
        /// </summary>
        public MenuTypeA2300[] ListInvisible { get; set; }

        public PanelFavoriteA2300()
        {
            InitializeComponent();
            dvView1.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvView2.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvView3.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);

            // The check glyph is measured so each header checkbox matches the drawn cell glyph;
            // for a 13-pixel glyph, a 28-wide column and a 30-high header, it sits at Left 7, Top
            // 8.
            var g = CreateGraphics();
            Size cbSize = CheckBoxRenderer.GetGlyphSize(g, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);
            g.Dispose();

            // Each handler writes one value into every row of its own grid; the grids are still
            // empty when Checked is set to true below, so that first change touches no rows.
            _innerCheckBox1.CheckedChanged += (ss, ee) =>
            {
                foreach (DataGridViewRow i in dvView1.Rows) { i.Cells[colChecked.Index].Value = _innerCheckBox1.Checked; }
            };
            _innerCheckBox2.CheckedChanged += (ss, ee) =>
            {
                foreach (DataGridViewRow i in dvView2.Rows) { i.Cells[colChecked.Index].Value = _innerCheckBox2.Checked; }
            };
            _innerCheckBox3.CheckedChanged += (ss, ee) =>
            {
                foreach (DataGridViewRow i in dvView3.Rows) { i.Cells[colChecked.Index].Value = _innerCheckBox3.Checked; }
            };

            _innerCheckBox1.Checked = true;
            _innerCheckBox1.Width = cbSize.Width;
            _innerCheckBox1.Height = cbSize.Height;
            _innerCheckBox1.Left = (colChecked.Width - cbSize.Width) / 2;
            _innerCheckBox1.Top = (dvView1.ColumnHeadersHeight - cbSize.Height) / 2;

            _innerCheckBox2.Checked = true;
            _innerCheckBox2.Width = cbSize.Width;
            _innerCheckBox2.Height = cbSize.Height;
            _innerCheckBox2.Left = (colChecked.Width - cbSize.Width) / 2;
            _innerCheckBox2.Top = (dvView2.ColumnHeadersHeight - cbSize.Height) / 2;

            _innerCheckBox3.Checked = true;
            _innerCheckBox3.Width = cbSize.Width;
            _innerCheckBox3.Height = cbSize.Height;
            _innerCheckBox3.Left = (colChecked.Width - cbSize.Width) / 2;
            _innerCheckBox3.Top = (dvView3.ColumnHeadersHeight - cbSize.Height) / 2;

            // Added to the grid's own Controls, so the Left and Top values above place the box
            // over the check column's header cell.
            dvView1.Controls.Add(_innerCheckBox1);
            dvView2.Controls.Add(_innerCheckBox2);
            dvView3.Controls.Add(_innerCheckBox3);
        }

        /// <summary>
        /// Shrinks the control by the smallest empty space below the rows of the three grids, so
        /// the fullest grid fits exactly; e.g. 455 - 30 header - 20 rows of 20 - 1 = 24 pixels
        /// removed. A negative result, from rows overflowing a grid, makes the control taller
        /// instead.
        /// </summary>
        private void AdjustHeight()
        {            
            var vHeight = 
                dvView1.Height - dvView1.ColumnHeadersHeight - dvView1.Rows.OfType<DataGridViewRow>().Sum(f => f.Height) - 
                1;
            var vHeight2 = 
                dvView2.Height - dvView2.ColumnHeadersHeight - dvView2.Rows.OfType<DataGridViewRow>().Sum(f => f.Height) - 
                1;
            var vHeight3 = 
                dvView3.Height - dvView3.ColumnHeadersHeight - dvView3.Rows.OfType<DataGridViewRow>().Sum(f => f.Height) - 
                1;
            var adjust = new int[] { vHeight, vHeight2, vHeight3 }.Min();

            this.Height -= adjust;
        }

        /// <summary>
        /// Read only by DoPrerequisites, so a value set later does not change focus.
        /// </summary>
        private MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button1;
        public void SetDefaultButton(MessageBoxDefaultButton defaultButton)
        {
            _defaultButton = defaultButton;
        }

        CheckBox _innerCheckBox1 = new CheckBox();
        CheckBox _innerCheckBox2 = new CheckBox();
        CheckBox _innerCheckBox3 = new CheckBox();
        /// <summary>
        /// Adds rows for the menus at indexes startIndex up to startIndex + count - 1. Group header
        /// entries are never shown but still take up indexes.
        /// </summary>
        void Fill(DataGridView dv, List<MenuConfigA2300> menus, int startIndex, int count)
        {
            var topMenu = string.Empty;
            var bColor = this.ForeColor;
            // The loop starts at 0, not startIndex, so a slice that begins inside a group still
            // gets that group's title and color from the header before it.
            for (int i = 0; i < menus.Count; i++)
            {
                var item = menus[i];
                if ((item.Control == null) && item.Menu.HasFlag(MenuTypeA2300.TopMenuMask))
                {
                    topMenu = item.Title;
                    // The row color switches between ForeColor and the theme-blended color at each
                    // header, so neighboring groups are shaded differently.
                    bColor = (bColor != this.ForeColor) ? this.ForeColor : this.ForeColor.BlendWith(_themeColor, 80);
                    continue;
                }
                if ((i < startIndex) || (!(i < startIndex + count))) continue;

                // Entries with no AdministratorAbove bits are shown at every listed level. Other
                // entries are shown only if they carry the flag for the current level; Zero sees
                // only the unrestricted ones, and any other level sees no rows.
                var isSuffix = (item.Options & MenuOption.AdministratorAbove) == 0;
                switch (UserAuthority.Level)
                {
                    case AuthorityLevel.Administrator: if (!(isSuffix || item.Options.HasFlag(MenuOption.Administrator))) continue; break;
                    case AuthorityLevel.Distributor: if (!(isSuffix || item.Options.HasFlag(MenuOption.Distributor))) continue; break;
                    case AuthorityLevel.Developer: if (!(isSuffix || item.Options.HasFlag(MenuOption.Developer))) continue; break;
                    case AuthorityLevel.Zero: if (!isSuffix) continue; break;
                    default: continue;
                }

                // Values follow the column order: check, group title, entry title. The Tag keeps
                // the entry so Apply can read its Menu value.
                object[] vals = new object[] { !ListInvisible.Contains(item.Menu), topMenu, item.Title };
                var newRow = new DataGridViewRow();
                newRow.CreateCells(dv);
                newRow.SetValues(vals);
                newRow.Resizable = DataGridViewTriState.False;
                newRow.Tag = item;
                newRow.DefaultCellStyle.ForeColor = bColor;
                newRow.DefaultCellStyle.SelectionForeColor = bColor;
                newRow.Height = 20;
                dv.Rows.Add(newRow);
            }
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            // A null cell counts as unchecked, so it is added to the hidden list. Cells[0] is the
            // check column in all three grids.
            var selectedRows =
                new DataGridView[] { dvView1, dvView2, dvView3 }
                .SelectMany(f => f.Rows.OfType<DataGridViewRow>())
                .Where(f => !(f.Cells[0].Value as bool? ?? false))
                .Select(f => f.Tag)
                .OfType<MenuConfigA2300>()
                .Select(f => f.Menu)
                .ToArray();
            ListInvisible = selectedRows;
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The columns are read-only, so a check changes only through this toggle. A header click
        /// (RowIndex -1) flips the header checkbox, and its handler then sets every row.
        /// </summary>
        private void dvView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            if (e.Button != System.Windows.Forms.MouseButtons.Left) return;

            if (e.RowIndex >= 0)
            {
                var flag = dv.Rows[e.RowIndex].Cells[colChecked.Index].Value as bool? ?? false;
                dv.Rows[e.RowIndex].Cells[colChecked.Index].Value = !flag;
            }
            else
            {
                _innerCheckBox1.Checked = !_innerCheckBox1.Checked;
            }
        }

        private void dvView2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            if (e.Button != System.Windows.Forms.MouseButtons.Left) return;

            if (e.RowIndex >= 0)
            {
                var flag = dv.Rows[e.RowIndex].Cells[colChecked.Index].Value as bool? ?? false;
                dv.Rows[e.RowIndex].Cells[colChecked.Index].Value = !flag;
            }
            else
            {
                _innerCheckBox2.Checked = !_innerCheckBox2.Checked;
            }
        }

        private void dvView3_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;
            if (e.Button != System.Windows.Forms.MouseButtons.Left) return;

            if (e.RowIndex >= 0)
            {
                var flag = dv.Rows[e.RowIndex].Cells[colChecked.Index].Value as bool? ?? false;
                dv.Rows[e.RowIndex].Cells[colChecked.Index].Value = !flag;
            }
            else
            {
                _innerCheckBox3.Checked = !_innerCheckBox3.Checked;
            }
        }

        #region LanvoNix.View.Borderless.IPopupSupport 멤버

        public string Title { get { return "Edit Favorites Menu"; } }
        public bool Resizable { get { return false; } }
        public bool IgnoreEscape { get { return true; } }

        public void DoPrerequisites()
        {
            // Must run before Fill, which calls Contains on the array.
            if (ListInvisible == null) ListInvisible = new MenuTypeA2300[] { };
            // Button2 focuses neither button.
            switch (_defaultButton)
            {
                case MessageBoxDefaultButton.Button1: btnYes.Focus(); break;
                case MessageBoxDefaultButton.Button3: btnCancel.Focus(); break;
            }
            var menus = MenuConfigA2300.GetA2300Menu().ToList();
            // This is the ceiling of Count / 3; e.g. 10 entries give 4 per grid, as indexes 0-3,
            // 4-7 and 8-9. Header entries are counted, so the grids can show different numbers of
            // rows.
            var groupCount = menus.Count / 3 + ((menus.Count % 3 > 0) ? 1 : 0);
            Fill(dvView1, menus, 0 * groupCount, groupCount);
            Fill(dvView2, menus, 1 * groupCount, groupCount);
            Fill(dvView3, menus, 2 * groupCount, groupCount);
            // Runs after all three Fill calls because it sums the heights of the rows they add.
            AdjustHeight();
        }

        #endregion LanvoNix.View.Borderless 멤버

        private Color _themeColor = Color.FromArgb(65, 113, 156);

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Setting a header box to the value it already holds raises no CheckedChanged, so only
            // grids whose header box actually changes have their rows rewritten.
            _innerCheckBox1.Checked = checkBox1.Checked;
            _innerCheckBox2.Checked = checkBox1.Checked;
            _innerCheckBox3.Checked = checkBox1.Checked;
        }

        #region Component Designer generated code

        private IContainer components = null;

        private UserPanelTrail panel1;
        private UserButtonTrail btnYes;
        private UserButtonTrail btnCancel;
        private Panel panel2;
        private Panel panel3;
        private DataGridView dvView1;
        private DataGridViewCheckBoxColumn colChecked;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Panel panel5;
        private DataGridView dvView2;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private CheckBox checkBox1;
        private Panel panel4;
        private DataGridView dvView3;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three identical read-only grids without scrollbars, each with a 28-wide check
        /// column followed by group and name columns, and places them side by side above the Apply
        /// and Close buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.panel4 = new Panel();
            this.dvView3 = new DataGridView();
            this.dataGridViewCheckBoxColumn2 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.checkBox1 = new CheckBox();
            this.panel5 = new Panel();
            this.dvView2 = new DataGridView();
            this.dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.panel3 = new Panel();
            this.dvView1 = new DataGridView();
            this.colChecked = new DataGridViewCheckBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.panel1 = new UserPanelTrail();
            this.btnYes = new UserButtonTrail();
            this.btnCancel = new UserButtonTrail();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.dvView3)).BeginInit();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.dvView2)).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.dvView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = SystemColors.Window;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(7);
            this.panel2.Size = new Size(960, 501);
            this.panel2.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel4.BackColor = SystemColors.AppWorkspace;
            this.panel4.Controls.Add(this.dvView3);
            this.panel4.Font = new Font("Segoe UI", 8F);
            this.panel4.Location = new Point(640, 34);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new Padding(1);
            this.panel4.Size = new Size(308, 457);
            this.panel4.TabIndex = 3;
            // 
            // dvView3
            // 
            this.dvView3.AllowUserToAddRows = false;
            this.dvView3.AllowUserToDeleteRows = false;
            this.dvView3.BackgroundColor = SystemColors.Window;
            this.dvView3.BorderStyle = BorderStyle.None;
            this.dvView3.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvView3.ColumnHeadersHeight = 30;
            this.dvView3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvView3.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewCheckBoxColumn2,
                this.dataGridViewTextBoxColumn3,
                this.dataGridViewTextBoxColumn4});
            this.dvView3.Dock = DockStyle.Fill;
            this.dvView3.Location = new Point(1, 1);
            this.dvView3.Name = "dvView3";
            this.dvView3.ReadOnly = true;
            this.dvView3.RowHeadersVisible = false;
            this.dvView3.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvView3.RowTemplate.Height = 25;
            this.dvView3.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvView3.ScrollBars = ScrollBars.None;
            this.dvView3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvView3.Size = new Size(306, 455);
            this.dvView3.TabIndex = 0;
            this.dvView3.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dvView3_CellMouseClick);
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn2.Width = 28;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Menu Group";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Menu Name";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 160;
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Location = new Point(20, 10);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(130, 18);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Select/Deselect All";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel5.BackColor = SystemColors.AppWorkspace;
            this.panel5.Controls.Add(this.dvView2);
            this.panel5.Font = new Font("Segoe UI", 8F);
            this.panel5.Location = new Point(326, 34);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new Padding(1);
            this.panel5.Size = new Size(308, 457);
            this.panel5.TabIndex = 2;
            // 
            // dvView2
            // 
            this.dvView2.AllowUserToAddRows = false;
            this.dvView2.AllowUserToDeleteRows = false;
            this.dvView2.BackgroundColor = SystemColors.Window;
            this.dvView2.BorderStyle = BorderStyle.None;
            this.dvView2.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvView2.ColumnHeadersHeight = 30;
            this.dvView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvView2.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewCheckBoxColumn1,
                this.dataGridViewTextBoxColumn1,
                this.dataGridViewTextBoxColumn2});
            this.dvView2.Dock = DockStyle.Fill;
            this.dvView2.Location = new Point(1, 1);
            this.dvView2.Name = "dvView2";
            this.dvView2.ReadOnly = true;
            this.dvView2.RowHeadersVisible = false;
            this.dvView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvView2.RowTemplate.Height = 25;
            this.dvView2.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvView2.ScrollBars = ScrollBars.None;
            this.dvView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvView2.Size = new Size(306, 455);
            this.dvView2.TabIndex = 0;
            this.dvView2.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dvView2_CellMouseClick);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.Width = 28;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Menu Group";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 120;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Menu Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 160;
            // 
            // panel3
            // 
            this.panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel3.BackColor = SystemColors.AppWorkspace;
            this.panel3.Controls.Add(this.dvView1);
            this.panel3.Font = new Font("Segoe UI", 8F);
            this.panel3.Location = new Point(12, 34);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(1);
            this.panel3.Size = new Size(308, 457);
            this.panel3.TabIndex = 1;
            // 
            // dvView1
            // 
            this.dvView1.AllowUserToAddRows = false;
            this.dvView1.AllowUserToDeleteRows = false;
            this.dvView1.BackgroundColor = SystemColors.Window;
            this.dvView1.BorderStyle = BorderStyle.None;
            this.dvView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvView1.ColumnHeadersHeight = 30;
            this.dvView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvView1.Columns.AddRange(new DataGridViewColumn[] {
                this.colChecked,
                this.Column1,
                this.Column2});
            this.dvView1.Dock = DockStyle.Fill;
            this.dvView1.Location = new Point(1, 1);
            this.dvView1.Name = "dvView1";
            this.dvView1.ReadOnly = true;
            this.dvView1.RowHeadersVisible = false;
            this.dvView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvView1.RowTemplate.Height = 25;
            this.dvView1.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvView1.ScrollBars = ScrollBars.None;
            this.dvView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvView1.Size = new Size(306, 455);
            this.dvView1.TabIndex = 0;
            this.dvView1.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dvView1_CellMouseClick);
            // 
            // colChecked
            // 
            this.colChecked.HeaderText = "";
            this.colChecked.Name = "colChecked";
            this.colChecked.ReadOnly = true;
            this.colChecked.Resizable = DataGridViewTriState.False;
            this.colChecked.Width = 28;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Menu Group";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = DataGridViewTriState.False;
            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 120;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Menu Name";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = DataGridViewTriState.False;
            this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 160;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnYes);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Font = new Font("Segoe UI", 9F);
            this.panel1.ForeColor = Color.FromArgb(88, 115, 144);
            this.panel1.Location = new Point(0, 501);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(9);
            this.panel1.Size = new Size(960, 49);
            this.panel1.TabIndex = 0;
            // 
            // btnYes
            // 
            this.btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnYes.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnYes.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnYes.Image = null;
            this.btnYes.ImagePadding = new Padding(0);
            this.btnYes.Location = new Point(792, 12);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(75, 25);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "&Apply";
            this.btnYes.UseFocusCues = true;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnCancel.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnCancel.Image = null;
            this.btnCancel.ImagePadding = new Padding(0);
            this.btnCancel.Location = new Point(873, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseFocusCues = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // PanelFavoriteA2300
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PanelFavoriteA2300";
            this.Size = new Size(960, 550);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.dvView3)).EndInit();
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)(this.dvView2)).EndInit();
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.dvView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
