/*
 * Shows a popup grid of the menus that the current user's authority level allows, with one
 * checkbox per menu, and records the unchecked ones in ListInvisible. DoPrerequisites must run
 * before use: it defaults ListInvisible to empty, fills the grid and shrinks the control to fit
 * the rows. A header checkbox inside the grid and the outer checkBox1 both drive _innerCheckBox1,
 * whose change overwrites every row's check. Apply stores the unchecked rows' menus and sets the
 * parent form's DialogResult.
 */
using System;using System.Collections.Generic;using System.ComponentModel;using System.Data;using System.Drawing;using System.Linq;using System.Text;using System.Windows.Forms;using System.Windows.Forms.VisualStyles;
using LanvoNix.Menu;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View;
using LanvoNix.View.Borderless;
namespace LanvoNix.Main {
	[ToolboxItem(false)]
	public class PanelFavoriteA3300EN : UserControl, IPopupSupport {
		UserPanelTrail panel1;
		UserButtonTrail btnYes;
		UserButtonTrail btnCancel;
		Panel panel2;
		Panel panel3;
		DataGridView dvView1;
		DataGridViewCheckBoxColumn colChecked;
		DataGridViewTextBoxColumn Column1;
		DataGridViewTextBoxColumn Column2;
		CheckBox checkBox1;

		MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button1;
		CheckBox _innerCheckBox1 = new CheckBox();
		Color _themeColor = Color.FromArgb(65, 113, 156);
		IContainer components = null;
		public MenuTypeA3300EN[] ListInvisible { get; set; }

		public PanelFavoriteA3300EN() {
			InitializeComponent();
			dvView1.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);

			// The glyph size centres _innerCheckBox1 over the empty header of colChecked; for a
			// 13-pixel glyph, Left is (28 - 13) / 2 = 7.
			var g = this.CreateGraphics();
			var ck = CheckBoxRenderer.GetGlyphSize(g, CheckBoxState.CheckedNormal);
			g.Dispose();

			// Every row is overwritten, so toggling the header discards individual choices.
			_innerCheckBox1.CheckedChanged += (ss, ee) => {
				foreach(DataGridViewRow row in dvView1.Rows)
					row.Cells[colChecked.Index].Value = _innerCheckBox1.Checked;
			};

			// No rows exist yet because Fill runs later, so this initial set changes nothing.
			_innerCheckBox1.Checked = true;
			_innerCheckBox1.Width = ck.Width;
			_innerCheckBox1.Height = ck.Height;
			_innerCheckBox1.Left = (colChecked.Width - ck.Width) / 2;
			_innerCheckBox1.Top = (dvView1.ColumnHeadersHeight - ck.Height) / 2;
			dvView1.Controls.Add(_innerCheckBox1);
		}

		void AdjustHeight()
		{
			// This is the empty space below the last row. For a 490-high grid, a 30 header and 10
			// rows of 20, it is 490 - 30 - 200 - 1 = 259, and the control shrinks by 259. More
			// rows give a negative value and the control grows.
			var parentHeight2 = dvView1.Height - dvView1.ColumnHeadersHeight - dvView1.Rows.OfType<DataGridViewRow>().Sum(f => f.Height) - 1;
            int ss = new[] { parentHeight2 }.Min();
            Height = Height - ss;
		}

		public void SetDefaultButton(MessageBoxDefaultButton defaultButton) {
			_defaultButton = defaultButton;
		}

		/// <summary>
		/// Group rows (no Control, TopMenuMask flag) are not added; their title becomes the group
		/// text for the rows after them.
		/// </summary>
		void Fill(DataGridView dv, IEnumerable<MenuConfigA3300EN> menus) {
			string header = string.Empty;

			foreach (MenuConfigA3300EN mc in menus) {
				// 만약 TopMenuMask 를 포함한다면
				if (mc.Control == null && mc.Menu.HasFlag(MenuTypeA3300EN.TopMenuMask))
					header = mc.Title;

				else {
					// Menus with no AdministratorAbove bits show at every listed level. Other
					// menus need the level's own option flag. Zero sees only the former, and
					// unlisted levels see nothing.
					var flow = (mc.Options & MenuOption.AdministratorAbove) == 0;

					switch (UserAuthority.Level) {
						case AuthorityLevel.Administrator:
							if (!flow && !mc.Options.HasFlag(MenuOption.Administrator)) continue;
							break;
						case AuthorityLevel.Distributor:
							if (!flow && !mc.Options.HasFlag(MenuOption.Distributor)) continue;
							break;
						case AuthorityLevel.Developer:
							if (!flow && !mc.Options.HasFlag(MenuOption.Developer)) continue;
							break;
						case AuthorityLevel.Zero:
							if (!flow) continue;
							break;
						default: continue;
					}

					// ListInvisible must be non-null here, which DoPrerequisites ensures. Rows
					// start checked unless already hidden.
					var rv = new object[] {
						!ListInvisible.Contains(mc.Menu),
						header,
						mc.Title,
					};

					var row = new DataGridViewRow();
					row.CreateCells(dv);
					row.SetValues(rv);
					row.Resizable = DataGridViewTriState.False;
					row.Tag = mc;
					row.Height = 20;

					dv.Rows.Add(row);
				}
			}
		}

		void btnYes_Click(object sender, EventArgs e) {
			// Cells[0] is colChecked; a null value counts as unchecked, so that menu becomes
			// invisible.
			var si = dvView1.Rows.OfType<DataGridViewRow>().Where(f => !(f.Cells[0].Value as bool?).GetValueOrDefault())
				.Select(f => f.Tag).OfType<MenuConfigA3300EN>().Select(f => f.Menu).ToArray();
			ListInvisible = si;
			if (ParentForm != null) ParentForm.DialogResult = DialogResult.Yes;
		}

		void btnCancel_Click(object sender, EventArgs e) {
			if (ParentForm != null) ParentForm.DialogResult = DialogResult.Cancel;
		}

		private void dvView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			var sd = sender as DataGridView;

			if (sd == null) return;
			if (e.Button != MouseButtons.Left) return;
			// RowIndex -1 is the column header, and clicking it toggles all rows. The columns are
			// read-only, so these clicks are the only way to toggle.
			if (e.RowIndex >= 0) {
				var ss = (sd.Rows[e.RowIndex].Cells[colChecked.Index].Value as bool?).GetValueOrDefault();
				sd.Rows[e.RowIndex].Cells[colChecked.Index].Value = !ss;
			}
			else {
				_innerCheckBox1.Checked = !_innerCheckBox1.Checked;
			}
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			_innerCheckBox1.Checked = checkBox1.Checked;
		}

		#region Implement IPopup

		public string Title { get { return "Edit Favorites Menu"; } }
		public bool Resizable { get { return false; } }

		public bool IgnoreEscape { get { return true; } }

		public void DoPrerequisites() {
			if (ListInvisible == null) ListInvisible = new MenuTypeA3300EN[0];

			// Other default buttons leave focus unchanged.
			switch (_defaultButton) {
				case MessageBoxDefaultButton.Button1:
					btnYes.Focus();
					break;
				case MessageBoxDefaultButton.Button2:
					btnCancel.Focus();
					break;
			}

			var menu = MenuConfigA3300EN.GetA3300ENMenu().ToList();
			Fill(dvView1, menu);
			AdjustHeight();
		}

		#endregion

		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		void InitializeComponent() {
			panel2 = new Panel();
			checkBox1 = new CheckBox();
			panel3 = new Panel();
			dvView1 = new DataGridView();
			colChecked = new DataGridViewCheckBoxColumn();
			Column1 = new DataGridViewTextBoxColumn();
			Column2 = new DataGridViewTextBoxColumn();
			panel1 = new UserPanelTrail();
			btnYes = new UserButtonTrail();
			btnCancel = new UserButtonTrail();
			panel2.SuspendLayout();
			panel3.SuspendLayout();
			((ISupportInitialize)dvView1).BeginInit();
			panel1.SuspendLayout();
			SuspendLayout();

			panel2.BackColor = SystemColors.Window;
			panel2.Controls.Add(checkBox1);
			panel2.Controls.Add(panel3);
			panel2.Dock = DockStyle.Fill;
			panel2.Location = new Point(0, 0);
			panel2.Name = "panel2";
			panel2.Padding = new Padding(7);
			panel2.Size = new Size(332, 536);
			panel2.TabIndex = 1;

			checkBox1.Checked = true;
			checkBox1.CheckState = CheckState.Checked;
			checkBox1.Location = new Point(20, 10);
			checkBox1.Name = "checkBox1";
			checkBox1.Size = new Size(130, 18);
			checkBox1.TabIndex = 0;
			checkBox1.Text = "Select/Deselect All";
			checkBox1.UseVisualStyleBackColor = true;
			checkBox1.CheckedChanged += checkBox1_CheckedChanged;

			panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			panel3.BackColor = SystemColors.AppWorkspace;
			panel3.Controls.Add(dvView1);
			panel3.Font = new Font("Segoe UI", 8f);
			panel3.Location = new Point(12, 34);
			panel3.Name = "panel3";
			panel3.Padding = new Padding(1);
			panel3.Size = new Size(308, 492);
			panel3.TabIndex = 1;

			dvView1.AllowUserToAddRows = false;
			dvView1.AllowUserToDeleteRows = false;
			dvView1.BackgroundColor = SystemColors.Window;
			dvView1.BorderStyle = BorderStyle.None;
			dvView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dvView1.ColumnHeadersHeight = 30;
			dvView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dvView1.Columns.AddRange(new DataGridViewColumn[] { colChecked, Column1, Column2 });
			dvView1.Dock = DockStyle.Fill;
			dvView1.Location = new Point(1, 1);
			dvView1.Name = "dvView1";
			dvView1.ReadOnly = true;
			dvView1.RowHeadersVisible = false;
			dvView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dvView1.RowTemplate.Height = 25;
			dvView1.RowTemplate.Resizable = DataGridViewTriState.False;
			dvView1.ScrollBars = ScrollBars.None;
			dvView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dvView1.Size = new Size(306, 490);
			dvView1.TabIndex = 0;
			dvView1.CellMouseClick += dvView1_CellMouseClick;

			colChecked.HeaderText = "";
			colChecked.Name = "colChecked";
			colChecked.ReadOnly = true;
			colChecked.Resizable = DataGridViewTriState.False;
			colChecked.Width = 28;

			Column1.HeaderText = "Menu Group";
			Column1.Name = "Column1";
			Column1.ReadOnly = true;
			Column1.Resizable = DataGridViewTriState.False;
			Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column1.Width = 120;

			Column2.HeaderText = "Menu Name";
			Column2.Name = "Column2";
			Column2.ReadOnly = true;
			Column2.Resizable = DataGridViewTriState.False;
			Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column2.Width = 160;

			panel1.Controls.Add(btnYes);
			panel1.Controls.Add(btnCancel);
			panel1.Dock = DockStyle.Bottom;
			panel1.Font = new Font("Segoe UI", 9f);
			panel1.ForeColor = Color.FromArgb(88, 115, 144);
			panel1.Location = new Point(0, 536);
			panel1.Name = "panel1";
			panel1.Padding = new Padding(9);
			panel1.Size = new Size(332, 49);
			panel1.TabIndex = 0;

			btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnYes.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			btnYes.ForeColor = Color.FromArgb(255, 255, 255);
			btnYes.Image = null;
			btnYes.ImagePadding = new Padding(0);
			btnYes.Location = new Point(164, 12);
			btnYes.Name = "btnYes";
			btnYes.Size = new Size(75, 25);
			btnYes.TabIndex = 0;
			btnYes.Text = "&Apply";
			btnYes.UseFocusCues = true;
			btnYes.Click += btnYes_Click;

			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			btnCancel.ForeColor = Color.FromArgb(255, 255, 255);
			btnCancel.Image = null;
			btnCancel.ImagePadding = new Padding(0);
			btnCancel.Location = new Point(245, 12);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 25);
			btnCancel.TabIndex = 1;
			btnCancel.Text = "&Close";
			btnCancel.UseFocusCues = true;
			btnCancel.Click += btnCancel_Click;

			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(panel2);
			Controls.Add(panel1);
			Font = new Font("Segoe UI", 9f);
			Name = "PanelFavoriteA3300EN";
			Size = new Size(332, 585);
			panel2.ResumeLayout(false);
			panel3.ResumeLayout(false);
			((ISupportInitialize)dvView1).EndInit();
			panel1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
