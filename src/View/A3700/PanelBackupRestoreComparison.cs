/*
 * Shows a grid comparing backup values across device addresses: four fixed identity columns, then
 * one column per address, with one row per setting. DoPrerequisites runs the work in a chain that
 * alternates between worker and UI threads. The chain fetches changes through CheckBackupData,
 * builds and adds the columns, builds and adds the rows, fits the widths and hides the wait
 * overlay. Within a row, values that differ from the most common value are shown in red.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.A3700.DataBackup;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700
{
	[ToolboxItem(false)]
	public class PanelBackupRestoreComparison : UserControl, IPopupSupport
	{
		private static readonly int MINIMUM_WIDTH = 100;
		private static readonly int LEVEL_DIV = 5;
		private static readonly ComparerIPAddress _comparer = new ComparerIPAddress();
		/// <summary>
		/// These columns come before the address columns, and their count is the offset from a
		/// value's position to its grid column.
		/// </summary>
		private static readonly string[] _headersFrozen = new[] { "Title", "Subunit ID", "Name", "Sub-name" };

		/// <summary>
		/// Supplies the changes; DoPrerequisites calls it with Data on a worker thread.
		/// </summary>
		public Func<List<DataBackup.DataBackup>, List<XChangesForBackup>> CheckBackupData;
		private readonly UserLabelTimer _lableTimer = new UserLabelTimer();
		private IContainer components = null;
		private Panel panel2;
		private DataGridView dvComparison;
		private Panel panel3;
		private Panel panel1;
		private UserLoading ulLoding;
		private UserShape usElapsed;
		private UserShape usPleaseWait;

		public List<DataBackup.DataBackup> Data { get; set; }


		public PanelBackupRestoreComparison()
		{
			InitializeComponent();
			dvComparison.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
		}

		/// <summary>
		/// Every column starts read-only, unsortable and fixed at MINIMUM_WIDTH until
		/// DoPrerequisites refits it.
		/// </summary>
		private List<DataGridViewColumn> CreateColumns(List<string> addressList)
		{
			List<DataGridViewColumn> dataGridViewColumnList = new List<DataGridViewColumn>();
			foreach (string headerName in _headersFrozen)
			{
				DataGridViewTextBoxColumn dataGridViewColumn = new DataGridViewTextBoxColumn()
				{
					ReadOnly = true,
					Resizable = DataGridViewTriState.False,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Name = "col_" + headerName,
					Width = MINIMUM_WIDTH,
					HeaderText = headerName
				};
				dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				dataGridViewColumnList.Add(dataGridViewColumn);
			}
			foreach (string address in addressList)
			{
				DataGridViewTextBoxColumn dataGridViewColumn = new DataGridViewTextBoxColumn()
				{
					ReadOnly = true,
					Resizable = DataGridViewTriState.False,
					SortMode = DataGridViewColumnSortMode.NotSortable,
					Name = "col_" + address,
					Width = MINIMUM_WIDTH,
					HeaderText = address
				};
				dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				dataGridViewColumnList.Add(dataGridViewColumn);
			}
			return dataGridViewColumnList;
		}

		private List<DataGridViewRow> CreateRows(List<string> addressList, List<XChangesForBackup> changes)
		{
			List<DataGridViewRow> dataGridViewRowList = new List<DataGridViewRow>();

			// Makes one group per setting; Values holds, per address in column order, the Prev of
			// the first matching change, or null if there is none. Rows without a ModuleID come
			// first, then rows by ModuleID, then by Tag.
			var groups = changes
				.GroupBy(f => new { f.Title, f.ModuleID, f.Name, f.Tag })
				.Select(f => new
				{
					f.Key.Title,
					f.Key.ModuleID,
					f.Key.Name,
					Index = f.Key.Tag,
					Values = addressList
						.Select(h => f.Where(i => i.Address == h).FirstOrDefault())
						.Select((h, i) => new { Value = h == null ? null : h.Prev, Index = i })
						.ToList()
				})
				.OrderBy(f => f.ModuleID == null ? 0 : 1)
				.ThenBy(f => f.ModuleID ?? (ushort)0b1111_1111_1111_1111)
				.ThenBy(f => f.Index)
			.ToList();

			var errorStyle = new DataGridViewCellStyle() { ForeColor = Color.Red, SelectionForeColor = Color.Red };

			for (int i = 0; i < groups.Count; i++)
			{
				var f = groups[i];

				// Splits at the first newline or dash; when there is only one part, the sub-name
				// cell stays null.
				string[] names = f.Name.Split(new[] { Environment.NewLine, "―" }, 2, StringSplitOptions.RemoveEmptyEntries);

				object[] rowValues = new object[] { f.Title, f.ModuleID, names.ElementAtOrDefault(0), names.ElementAtOrDefault(1) }
					.Concat(f.Values.Select(g => g.Value))
				.ToArray();

				// Groups non-null values and drops the largest group, so every cell outside it
				// turns red. Example: values 5, 5, 7, null colour only the 7, at grid column 2 + 4
				// = 6. On a tie, the group seen first stays uncoloured.
				List<int> errorRowIndex = f.Values
					.Where(h => h.Value != null)
					.GroupBy(xx => xx.Value, (xx, yy) => new { List = yy })
					.OrderByDescending(h => h.List.Count())
				.Skip(1)
				.SelectMany(h => h.List)
				.Select(h => h.Index + _headersFrozen.Count())
				.ToList();

				DataGridViewRow r = new DataGridViewRow();
				r.CreateCells(dvComparison);
				r.SetValues(rowValues);
				r.Height = 20;
				r.Resizable = DataGridViewTriState.False;

				for (int c = 0; c < errorRowIndex.Count; c++)
					r.Cells[errorRowIndex[c]].Style.ApplyStyle(errorStyle);

				dataGridViewRowList.Add(r);
			}
			return dataGridViewRowList;
		}

		public string Title
		{
			get
			{
				return "Backup Restore Comparison";
			}
		}

		public bool Resizable
		{
			get
			{
				return true;
			}
		}


		public bool IgnoreEscape
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// CreateRows must run after the columns are in the grid, because CreateCells builds cells
		/// from them. Each middle step waits on its predecessor, so a failure faults the rest of
		/// the chain, yet the last step still runs.
		/// </summary>
		public void DoPrerequisites()
		{
			if (this.Data != null || CheckBackupData != null)
			{
				List<XChangesForBackup> changes = null;
				List<string> addressList = null;
				DataGridViewColumn[] columns = null;
				DataGridViewRow[] rows = null;

				_lableTimer.Restart(this.usElapsed);
				// Captured on the UI thread so that the steps touching controls run there.
				var uiScheduler = TaskScheduler.FromCurrentSynchronizationContext();
				Task t = new Task(() =>
				{
					changes = CheckBackupData(this.Data);
					addressList = changes.Select(f => f.Address).Distinct().OrderBy(f => f, _comparer).ToList();
					columns = this.CreateColumns(addressList).ToArray();
				});

				t.ContinueWith(t1 => { t1.Wait(); this.dvComparison.Columns.AddRange(columns); }, uiScheduler)
				.ContinueWith(t1 => { t1.Wait(); rows = this.CreateRows(addressList, changes).ToArray(); }, TaskScheduler.Default)
				.ContinueWith(t1 =>
				{
					// Rows are added only if no earlier step failed, but sizing and hiding the
					// overlay always happen.
					if (t1.Exception == null)
						this.dvComparison.Rows.AddRange(rows);
					foreach (DataGridViewColumn col in this.dvComparison.Columns)
					{
						int w = col.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
						w = w + LEVEL_DIV;
						// Rounds up to a multiple of LEVEL_DIV, then applies the floor. A
						// preferred width of 123 becomes 128, then 130. A preferred width of 87
						// becomes 95, then is raised to 100.
						w = (w / LEVEL_DIV + (w % LEVEL_DIV > 0 ? 1 : 0)) * LEVEL_DIV;
						col.Width = w > MINIMUM_WIDTH ? w : MINIMUM_WIDTH;
					}
					this.panel1.Visible = false;
					this.ulLoding.Visible = false;
					this._lableTimer.Stop();
				}, uiScheduler);
				t.Start();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// panel1, the wait overlay, is added before panel2, so it sits in front of the grid.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.dvComparison = new System.Windows.Forms.DataGridView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.usElapsed = new LanvoNix.Presentation.UserShape();
			this.usPleaseWait = new LanvoNix.Presentation.UserShape();
			this.ulLoding = new LanvoNix.Presentation.UserLoading();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvComparison)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.Window;
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(10);
			this.panel2.Size = new System.Drawing.Size(1264, 521);
			this.panel2.TabIndex = 0;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.panel3.Controls.Add(this.dvComparison);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.panel3.Location = new System.Drawing.Point(10, 10);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(1);
			this.panel3.Size = new System.Drawing.Size(1244, 501);
			this.panel3.TabIndex = 3;
			// 
			// dvComparison
			// 
			this.dvComparison.AllowUserToAddRows = false;
			this.dvComparison.AllowUserToDeleteRows = false;
			this.dvComparison.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dvComparison.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvComparison.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvComparison.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dvComparison.ColumnHeadersHeight = 30;
			this.dvComparison.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvComparison.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dvComparison.Location = new System.Drawing.Point(1, 1);
			this.dvComparison.Name = "dvComparison";
			this.dvComparison.ReadOnly = true;
			this.dvComparison.RowHeadersVisible = false;
			this.dvComparison.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvComparison.RowTemplate.Height = 25;
			this.dvComparison.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvComparison.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dvComparison.Size = new System.Drawing.Size(1242, 499);
			this.dvComparison.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usElapsed);
			this.panel1.Controls.Add(this.usPleaseWait);
			this.panel1.Controls.Add(this.ulLoding);
			this.panel1.Location = new System.Drawing.Point(572, 244);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(1);
			this.panel1.Size = new System.Drawing.Size(120, 32);
			this.panel1.TabIndex = 2;
			// 
			// usElapsed
			// 
			this.usElapsed.Alignment = System.Drawing.StringAlignment.Near;
			this.usElapsed.CustomObject = null;
			this.usElapsed.DefaultText = "";
			this.usElapsed.Dock = System.Windows.Forms.DockStyle.Fill;
			this.usElapsed.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usElapsed.Location = new System.Drawing.Point(31, 16);
			this.usElapsed.Name = "usElapsed";
			this.usElapsed.Padding = new System.Windows.Forms.Padding(5, 2, 5, 0);
			this.usElapsed.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usElapsed.Size = new System.Drawing.Size(88, 15);
			this.usElapsed.TabIndex = 3;
			this.usElapsed.Text = "00:00";
			// 
			// usPleaseWait
			// 
			this.usPleaseWait.Alignment = System.Drawing.StringAlignment.Near;
			this.usPleaseWait.CustomObject = null;
			this.usPleaseWait.Dock = System.Windows.Forms.DockStyle.Top;
			this.usPleaseWait.LineAlignment = System.Drawing.StringAlignment.Far;
			this.usPleaseWait.Location = new System.Drawing.Point(31, 1);
			this.usPleaseWait.Name = "usPleaseWait";
			this.usPleaseWait.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.usPleaseWait.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usPleaseWait.Size = new System.Drawing.Size(88, 15);
			this.usPleaseWait.TabIndex = 4;
			this.usPleaseWait.Text = "Please Wait...";
			// 
			// ulLoding
			// 
			this.ulLoding.Dock = System.Windows.Forms.DockStyle.Left;
			this.ulLoding.Enabled = false;
			this.ulLoding.ForeColor = System.Drawing.Color.Gray;
			this.ulLoding.IsActive = true;
			this.ulLoding.Location = new System.Drawing.Point(1, 1);
			this.ulLoding.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.ulLoding.Name = "ulLoding";
			this.ulLoding.RadiusInner = 8;
			this.ulLoding.RadiusOuter = 12;
			this.ulLoding.Size = new System.Drawing.Size(30, 30);
			this.ulLoding.SpokeCount = 11;
			this.ulLoding.TabIndex = 2;
			this.ulLoding.Text = "loadingCircle1";
			// 
			// FormComparisonBackup
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1264, 521);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "FormComparisonBackup";
			this.Text = "Device Comparison";
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvComparison)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
