/*
 * A popup where the user chooses, for each flow type, an optional integrated and gathered volume
 * type. A null choice shows as "(Not change)". DoPrerequisites builds one InnerPairVolume per
 * UserExprFlowType value with both volumes null and binds that list to the grid. Cells are never
 * edited directly. Right-clicking a volume column narrows the selection to that column and opens a
 * context menu. Picking a menu item writes its value into every selected cell from the Closing
 * handler. Apply copies the bound items into Result and sets DialogResult Yes. Cancel nulls
 * Result. DoPrerequisites must run before Apply, because it creates _configs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.UserExpr;
using LanvoNix.Presentation;
using LanvoNix.View.A2300.Popups;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class PanelVolumeApply : System.Windows.Forms.UserControl, IPopupSupport
    {
        /// <summary>
        /// Taken once from ViewConstant and shared by every instance.
        /// </summary>
        private static DataGridViewCellStyle _styleDefault, _styleEditable;
        static PanelVolumeApply()
        {
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
        }

        /// <summary>
        /// Also passed to the menu as NullValueText, so the grid and the menu show the same text
        /// for no value.
        /// </summary>
        private const string TextNullValue = "(Not change)";

        /// <summary>
        /// Created in DoPrerequisites and bound as the grid's DataSource. Apply copies it into
        /// Result.
        /// </summary>
        private System.ComponentModel.BindingList<InnerPairVolume> _configs;
        /// <summary>
        /// One menu is reused for every click. Its InnerControl.Source carries the target cells
        /// from opening to closing.
        /// </summary>
        private ContextMenu<PopupUserExprVolumeTypeNullable> _menuVolume;

        /// <summary>
        /// Null after Cancel. After Apply, it is a new list holding the same InnerPairVolume
        /// objects the grid edited.
        /// </summary>
        public List<InnerPairVolume> Result { get; set; }

        public PanelVolumeApply()
        {
            InitializeComponent();

            this.dvSetup.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            this.dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            this.dvSetup.EnableHeadersVisualStyles = false;
            this.dvSetup.AutoGenerateColumns = false;
            this.dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            this.dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.Black;

            var font = new System.Drawing.Font(this.dvSetup.Font.FontFamily, 8f);
            this.colFlowType.HeaderCell.Style.Font = font;
            this.colVolumeDevice.HeaderCell.Style.Font = font;
            this.colVolumeFinal.HeaderCell.Style.Font = font;

            this.colFlowType.DefaultCellStyle.ApplyStyle(_styleDefault);
            this.colVolumeDevice.DefaultCellStyle.ApplyStyle(_styleEditable);
            this.colVolumeFinal.DefaultCellStyle.ApplyStyle(_styleEditable);

            // All columns are read-only, so values change only through the context menu.
            this.colFlowType.ReadOnly = true;
            this.colVolumeDevice.ReadOnly = true;
            this.colVolumeFinal.ReadOnly = true;
            this.colFlowType.Frozen = true;
            this.colVolumeDevice.Frozen = true;
            this.colVolumeFinal.Frozen = true;

            // Columns bind to InnerPairVolume properties by name. The formatting, painting and
            // click handlers compare against these same names to recognise the volume columns.
            this.colFlowType.DataPropertyName = BizBinding.GetPropertyName<InnerPairVolume>(f => f.FlowType);
            this.colVolumeDevice.DataPropertyName = BizBinding.GetPropertyName<InnerPairVolume>(f => f.VolumeIntegrate);
            this.colVolumeFinal.DataPropertyName = BizBinding.GetPropertyName<InnerPairVolume>(f => f.VolumeGather);

            this._menuVolume = new ContextMenu<PopupUserExprVolumeTypeNullable>();
            this._menuVolume.Closing += this._menuVolume_Closing;
        }

        private void _menuVolume_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Other close reasons, such as Escape or clicking elsewhere, leave every cell
            // unchanged.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var selected = this._menuVolume.InnerControl.Source as List<DataGridViewCell>;
            if (selected == null) return;

            // Each selected cell gets the same value, and through the binding it reaches the
            // underlying InnerPairVolume.
            foreach (var c in selected) c.Value = this._menuVolume.InnerControl.Value;
        }

        #region View Handle
        private void btnYes_Click(object sender, System.EventArgs e)
        {
            this.Result = this._configs.ToList();
            if (this.ParentForm != null) this.ParentForm.DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Result = null;
            if (this.ParentForm != null) this.ParentForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var sen = sender as DataGridView;
            if (sen == null) return;
            // Header clicks are ignored, and only the right button opens the menu.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            this.CommonChnl_CellMouseClick(sen, e, false);
        }

        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var sen = sender as DataGridView;
            if (sen == null) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            this.CommonChnl_CellMouseClick(sen, e, true);
        }

        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var sen = sender as DataGridView;
            if (sen == null) return;

            // Rows not bound to an InnerPairVolume keep default formatting.
            var setup = sen.Rows[e.RowIndex].DataBoundItem as InnerPairVolume;
            if (setup == null) return;

            string dataPropertyName = sen.Columns[e.ColumnIndex].DataPropertyName;
            if (dataPropertyName == BizBinding.GetPropertyName<InnerPairVolume>(f => f.VolumeIntegrate) || dataPropertyName == BizBinding.GetPropertyName<InnerPairVolume>(f => f.VolumeGather))
            {
                UserExprVolumeType? pollType = null;
                // Only a defined enum member is shown by name. Null or any other value shows
                // TextNullValue; for example, a fresh row's null VolumeGather displays "(Not
                // change)".
                if (e.Value is UserExprVolumeType && System.Enum.IsDefined(typeof(UserExprVolumeType), e.Value)) pollType = (UserExprVolumeType)e.Value;

                e.Value = pollType == null ? TextNullValue : pollType.Value.ToDisplayString();
                e.FormattingApplied = true;
            }
        }

        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var sen = sender as DataGridView;
            if (sen == null) return;

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else
            {
                // Body cells paint normally first, then volume columns get a combo marker drawn on
                // top, which reflects whether the cell is selected.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                string dataPropertyName = sen.Columns[e.ColumnIndex].DataPropertyName;
                if (dataPropertyName == BizBinding.GetPropertyName<InnerPairVolume>(f => f.VolumeIntegrate) || dataPropertyName == BizBinding.GetPropertyName<InnerPairVolume>(f => f.VolumeGather))
                {
                    var cell = sen[e.ColumnIndex, e.RowIndex];
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }
        #endregion

        /// <summary>
        /// Shared by single and double right-clicks. It decides the target cells, then opens the
        /// volume menu for volume columns.
        /// </summary>
        private void CommonChnl_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var currentCell = dv[e.ColumnIndex, e.RowIndex];
            // A cell being edited is left alone.
            if (currentCell.IsInEditMode) return;

            var isSelectedArea = dv.SelectedCells.Contains(currentCell);
            // Clicking outside the selection replaces it with just the clicked cell. Clicking
            // inside keeps only the selected cells in the clicked column. For example, with both
            // volume columns selected on rows 0 to 2, a right-click on Gather in row 1 leaves
            // Gather rows 0 to 2 selected.
            if (!isSelectedArea)
            {
                dv.ClearSelection();
                dv.CurrentCell = currentCell;
                currentCell.Selected = true;
            }
            else
            {
                var cells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell cell in cells) cell.Selected = (cell.ColumnIndex == e.ColumnIndex);
            }

            var areaCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // e.X and e.Y are relative to the cell, so subtracting them from the screen mouse
            // position gives the cell's top-left corner on screen. The menu is placed against a
            // rectangle the size of that cell.
            var rect = new System.Drawing.Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            var dataPropertyName = dv.Columns[e.ColumnIndex].DataPropertyName;

            // A right-click on the flow type column only changes the selection and opens no menu.
            if (dataPropertyName == BizBinding.GetPropertyName<InnerPairVolume>(f => f.VolumeIntegrate) || dataPropertyName == BizBinding.GetPropertyName<InnerPairVolume>(f => f.VolumeGather))
            {
                this._menuVolume.InnerControl.Source = areaCells;
                // The menu starts on the clicked cell's current value, which may be null.
                this._menuVolume.InnerControl.Value = (UserExprVolumeType?)currentCell.Value;
                this._menuVolume.InnerControl.NullValueText = TextNullValue;
                this._menuVolume.Show(rect);
            }
        }

        #region IPopupSupport
        public string Title
        {
            get { return "Update Volume"; }
        }

        public bool Resizable { get { return false; } }

        public bool IgnoreEscape { get { return false; } }

        /// <summary>
        /// Builds one row for each UserExprFlowType value, with both volumes null meaning "not
        /// change". Each call replaces the list instead of appending to it.
        /// </summary>
        public void DoPrerequisites()
        {
            var setup = Enum.GetValues(typeof(UserExprFlowType))
                .OfType<UserExprFlowType>()
                .Select(flow => new InnerPairVolume { FlowType = flow, VolumeIntegrate = null, VolumeGather = null }).ToList();

            this._configs = new System.ComponentModel.BindingList<InnerPairVolume>(setup);
            this.dvSetup.DataSource = this._configs;
            this.dvSetup.ClearSelection();
        }
        #endregion
    }
}
