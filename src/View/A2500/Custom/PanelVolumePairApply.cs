/*
 * A popup panel for choosing volume types per flow type. It shows a grid with one row per
 * CustomExprFlowType value and two volume columns that start out empty. The cells cannot be typed
 * into; a right click or a left double click opens a context menu, and the value picked there is
 * written into every selected cell of that column. DoPrerequisites must run before the panel is
 * shown, because it builds the bound list that Apply copies into Result. Apply and Cancel set the
 * parent form's DialogResult to close the popup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;


namespace LanvoNix.View.A2500.Custom
{
    [ToolboxItem(false)]
    public class PanelVolumePairApply : UserControl, IPopupSupport
    {
        public string Title { get => "Update Volume"; }
        public bool Resizable { get => false; }
        public bool IgnoreEscape { get => false; }

        public List<InnerVolumePair> Result { get; set; }
        public InnerDisplayOrder DisplayOrder { get; set; } = InnerDisplayOrder.VolumeGatheredFirst;

        /// <summary>
        /// Shown in a volume cell whose value is not a CustomExprVolumeType, which includes the
        /// null that every row starts with.
        /// </summary>
        private const string TextNullValue = "(Not change)";
        private BindingList<InnerVolumePair> _configs;
        /// <summary>
        /// One menu shared by both volume columns; its Source carries the cells to update from the
        /// click to the Closing handler.
        /// </summary>
        private readonly ContextMenu<PopupCustomExprVolumeTypeNullable> _menuVolume;

        private UserPanelTrail panel1;
        private UserButtonTrail btnYes;
        private UserButtonTrail btnCancel;
        private Panel panel2;
        private DataGridView dvSetup;
        private DataGridViewTextBoxColumn colFlowType;
        private DataGridViewTextBoxColumn colVolumeDevice;
        private DataGridViewTextBoxColumn colVolumeFinal;
        private IContainer components = null;

        public PanelVolumePairApply()
        {
            InitializeComponent();

            dvSetup.InitializeSpreadForSetup();
            dvSetup.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dvSetup.RowTemplate.MinimumHeight = 25;
            dvSetup.ColumnHeadersDefaultCellStyle.Font = new Font(Font.FontFamily, 8f);

            var fontHeader = new Font(dvSetup.Font.FontFamily, 8f);
            colFlowType.HeaderCell.Style.Font = fontHeader;
            colVolumeDevice.HeaderCell.Style.Font = fontHeader;
            colVolumeFinal.HeaderCell.Style.Font = fontHeader;

            colFlowType.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);
            colVolumeDevice.DefaultCellStyle.ApplyStyle(ViewConstant.StyleEditable);
            colVolumeFinal.DefaultCellStyle.ApplyStyle(ViewConstant.StyleEditable);

            // Grid editing is off, so volume values change only through _menuVolume writing to
            // cell.Value.
            colFlowType.ReadOnly = true;
            colVolumeDevice.ReadOnly = true;
            colVolumeFinal.ReadOnly = true;

            colFlowType.Frozen = true;
            colVolumeDevice.Frozen = true;
            colVolumeFinal.Frozen = true;

            colFlowType.DataPropertyName = BizBinding.GetPropertyName<InnerVolumePair>(f => f.FlowType);
            colVolumeDevice.DataPropertyName = BizBinding.GetPropertyName<InnerVolumePair>(f => f.VolumeIntegrate);
            colVolumeFinal.DataPropertyName = BizBinding.GetPropertyName<InnerVolumePair>(f => f.VolumeGather);

            // Subscribing to Closing lets the handler see why the menu closed, so a dismissal
            // without a choice changes nothing.
            _menuVolume = new ContextMenu<PopupCustomExprVolumeTypeNullable>();
            _menuVolume.Closing += MenuVolume_Closing;
        }

        private void MenuVolume_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Closing by clicking outside or pressing Escape leaves the cells untouched.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            if (!(_menuVolume.InnerControl.Source is List<DataGridViewCell> cells)) return;

            // The same value, null included, goes to every collected cell, so one pick updates
            // several flow types at once.
            foreach (var c in cells) c.Value = _menuVolume.InnerControl.Value;
        }

        private void BtnYes_Click(object sender, EventArgs e)
        {
            // ToList gives a new list, but it holds the same InnerVolumePair objects that the grid
            // edited.
            Result = _configs.ToList();

            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Yes;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // A null Result lets the caller tell Cancel apart from an Apply that changed nothing.
            Result = null;

            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Cancel;
        }

        private void DvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!(sender is DataGridView dv)) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            // A right click and a left double click both lead to the same selection-and-menu
            // logic.
            CommonChnl_CellMouseClick(dv, e);
        }

        private void DvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!(sender is DataGridView dv)) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            CommonChnl_CellMouseClick(dv, e);
        }

        private void DvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (!(sender is DataGridView dv)) return;
            // Rows not bound to an InnerVolumePair keep the grid's default formatting.
            if (!(dv.Rows[e.RowIndex].DataBoundItem is InnerVolumePair instance)) return;

            string colName = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (
                colName == BizBinding.GetPropertyName<InnerVolumePair>(f => f.VolumeIntegrate) ||
                colName == BizBinding.GetPropertyName<InnerVolumePair>(f => f.VolumeGather)
            )
            {
                // A null volume is shown as TextNullValue, so a new row reads "(Not change)" in
                // both volume columns.
                e.Value = e.Value is CustomExprVolumeType vol ? vol.ToDisplayString() : TextNullValue;
                e.FormattingApplied = true;
            }
        }

        private void DvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!(sender is DataGridView dv)) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            // The cell is painted in full before Handled is set, so the grid does not paint it
            // again over the combo marker drawn after it.
            e.Paint(e.ClipBounds, e.PaintParts);

            e.Handled = true;

            string colName = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (
                colName == BizBinding.GetPropertyName<InnerVolumePair>(f => f.VolumeIntegrate) ||
                colName == BizBinding.GetPropertyName<InnerVolumePair>(f => f.VolumeGather)
            )
            {
                var cell = dv[e.ColumnIndex, e.RowIndex];
                ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        private void CommonChnl_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            // A cell in edit mode is left alone so the menu does not open over an active editor.
            if (cell.IsInEditMode) return;

            bool wasSelected = dv.SelectedCells.Contains(cell);
            // Clicking an unselected cell selects only that cell. Clicking a cell that is already
            // selected keeps only the selected cells in the clicked column, so with rows 1 to 3
            // selected across both volume columns, a click in the first volume column keeps those
            // three cells there.
            if (!wasSelected)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var cells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell c in cells) c.Selected = c.ColumnIndex == e.ColumnIndex;
            }

            // The list is copied before the menu opens, so later selection changes do not alter
            // which cells receive the value.
            var selecteds = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // The mouse position minus the offset inside the cell gives the cell's top-left corner
            // on screen, and the rectangle gets the cell's width and height to place the menu.
            var boundary = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            string colName = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (
                colName == BizBinding.GetPropertyName<InnerVolumePair>(f => f.VolumeIntegrate) ||
                colName == BizBinding.GetPropertyName<InnerVolumePair>(f => f.VolumeGather)
            )
            {
                _menuVolume.InnerControl.Source = selecteds;
                // The cast keeps null as null, so a cell showing "(Not change)" opens the menu
                // with no value preset.
                _menuVolume.InnerControl.Value = (CustomExprVolumeType?)cell.Value;
                _menuVolume.Show(boundary);
            }
        }

        /// <summary>
        /// Builds one row per enum value, with both volumes null, and binds it to the grid. Calling
        /// it again drops any earlier choices.
        /// </summary>
        public void DoPrerequisites()
        {
            var sources = Enum.GetValues(typeof(CustomExprFlowType))
                .OfType<CustomExprFlowType>()
                .Select(flow => new InnerVolumePair
                {
                    FlowType = flow,
                    VolumeIntegrate = null,
                    VolumeGather = null
                })
                .ToList();

            // Only the display order changes with DisplayOrder; the flow type column stays first
            // and the data bindings stay the same.
            if (DisplayOrder == InnerDisplayOrder.VolumeGatheredFirst)
            {
                colFlowType.DisplayIndex = 0;
                colVolumeDevice.DisplayIndex = 1;
                colVolumeFinal.DisplayIndex = 2;
            }
            else
            {
                colFlowType.DisplayIndex = 0;
                colVolumeFinal.DisplayIndex = 1;
                colVolumeDevice.DisplayIndex = 2;
            }

            _configs = new BindingList<InnerVolumePair>(sources);
            dvSetup.DataSource = _configs;
            // Clears the selection the grid makes when it binds, so no cell looks chosen before
            // the first click.
            dvSetup.ClearSelection();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var headerStyle = new DataGridViewCellStyle();
            panel2 = new Panel();
            dvSetup = new DataGridView();
            colFlowType = new DataGridViewTextBoxColumn();
            colVolumeDevice = new DataGridViewTextBoxColumn();
            colVolumeFinal = new DataGridViewTextBoxColumn();
            panel1 = new UserPanelTrail();
            btnYes = new UserButtonTrail();
            btnCancel = new UserButtonTrail();
            panel2.SuspendLayout();
            ((ISupportInitialize)dvSetup).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();

            panel2.BackColor = Color.FromArgb(235, 240, 247);
            panel2.Controls.Add(dvSetup);
            panel2.Dock = DockStyle.Fill;
            panel2.Font = new Font("Segoe UI", 8f);
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(10);
            panel2.Size = new Size(325, 181);
            panel2.TabIndex = 2;

            dvSetup.AllowUserToAddRows = false;
            dvSetup.AllowUserToDeleteRows = false;
            dvSetup.AllowUserToResizeColumns = false;
            dvSetup.AllowUserToResizeRows = false;
            dvSetup.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvSetup.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvSetup.BorderStyle = BorderStyle.None;
            dvSetup.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(214, 223, 236);
            headerStyle.Font = new Font("Segoe UI", 8f);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyle.SelectionForeColor = SystemColors.WindowText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dvSetup.ColumnHeadersDefaultCellStyle = headerStyle;
            dvSetup.ColumnHeadersHeight = 35;
            dvSetup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvSetup.Columns.AddRange(new DataGridViewColumn[] { colFlowType, colVolumeDevice, colVolumeFinal });
            dvSetup.Dock = DockStyle.Fill;
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.GridColor = Color.FromArgb(235, 240, 247);
            dvSetup.Location = new Point(10, 10);
            dvSetup.Name = "dvSetup";
            dvSetup.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dvSetup.RowHeadersVisible = false;
            dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvSetup.RowTemplate.Height = 25;
            dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
            dvSetup.ScrollBars = ScrollBars.None;
            dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvSetup.Size = new Size(305, 161);
            dvSetup.TabIndex = 0;
            dvSetup.TabStop = false;
            dvSetup.CellFormatting += DvSetup_CellFormatting;
            dvSetup.CellMouseClick += DvSetup_CellMouseClick;
            dvSetup.CellMouseDoubleClick += DvSetup_CellMouseDoubleClick;
            dvSetup.CellPainting += DvSetup_CellPainting;

            colFlowType.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colFlowType.HeaderText = "Flow Type";
            colFlowType.Name = "colFlowType";
            colFlowType.ReadOnly = true;
            colFlowType.Resizable = DataGridViewTriState.False;
            colFlowType.SortMode = DataGridViewColumnSortMode.NotSortable;

            colVolumeDevice.HeaderText = "Volume\nGathered ";
            colVolumeDevice.Name = "colVolumeDevice";
            colVolumeDevice.ReadOnly = true;
            colVolumeDevice.Resizable = DataGridViewTriState.False;
            colVolumeDevice.SortMode = DataGridViewColumnSortMode.NotSortable;

            colVolumeFinal.HeaderText = "Volume\nIntegrated";
            colVolumeFinal.Name = "colVolumeFinal";
            colVolumeFinal.ReadOnly = true;
            colVolumeFinal.Resizable = DataGridViewTriState.False;
            colVolumeFinal.SortMode = DataGridViewColumnSortMode.NotSortable;

            panel1.Controls.Add(btnYes);
            panel1.Controls.Add(btnCancel);
            panel1.Dock = DockStyle.Bottom;
            panel1.ForeColor = Color.FromArgb(88, 115, 144);
            panel1.Location = new Point(0, 181);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(9);
            panel1.Size = new Size(325, 49);
            panel1.TabIndex = 1;

            btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnYes.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            btnYes.ForeColor = Color.FromArgb(255, 255, 255);
            btnYes.Image = null;
            btnYes.ImagePadding = new Padding(0);
            btnYes.Location = new Point(157, 12);
            btnYes.Name = "btnYes";
            btnYes.Size = new Size(75, 25);
            btnYes.TabIndex = 0;
            btnYes.Text = "&Apply";
            btnYes.UseFocusCues = true;
            btnYes.Click += BtnYes_Click;

            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            btnCancel.ForeColor = Color.FromArgb(255, 255, 255);
            btnCancel.Image = null;
            btnCancel.ImagePadding = new Padding(0);
            btnCancel.Location = new Point(238, 12);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 25);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "&Cancel";
            btnCancel.UseFocusCues = true;
            btnCancel.Click += BtnCancel_Click;

            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(panel2);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 9f);
            Name = "PanelVolumeApply";
            Size = new Size(325, 230);
            panel2.ResumeLayout(false);
            ((ISupportInitialize)dvSetup).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
