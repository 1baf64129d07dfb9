/*
 * A read-only popup grid that lists, for five flow types, the next unique number read from Source.
 * The host sets Source and then calls DoPrerequisites, which fills the rows. If Source is null,
 * the grid stays empty. The header cells are custom-painted. Close only sets the parent form's
 * DialogResult to Cancel and changes no data.
 */
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.UserExpr;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class PanelAnnotation : System.Windows.Forms.UserControl, Borderless.IPopupSupport
    {
        /// <summary>
        /// Read only in DoPrerequisites, so it must be assigned before that call for any rows to
        /// appear.
        /// </summary>
        public AnnotationGlobal Source { get; set; }

        public PanelAnnotation()
        {
            InitializeComponent();

            this.dvSetup.InitializeForDefault(System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, System.Windows.Forms.DataGridViewTriState.True);
            this.dvSetup.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);
            this.dvSetup.EnableHeadersVisualStyles = false;
            this.dvSetup.AutoGenerateColumns = false;
            this.dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            this.dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        }
        #region View Handle

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (this.ParentForm != null) this.ParentForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void dvSetup_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            var sen = sender as System.Windows.Forms.DataGridView;
            if (sen == null) return;

            // Header cells are painted in three passes: background, then the custom header
            // drawing, then the remaining parts on top so the header text stays visible. Handled
            // suppresses default painting. Body cells fall through to normal painting.
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & System.Windows.Forms.DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~System.Windows.Forms.DataGridViewPaintParts.Background);
                e.Handled = true;
                return;
            }
        }
        #endregion

        #region IPopupSupport

        public string Title
        {
            get { return "Global Annotation"; }
        }

        public bool Resizable { get { return false; } }

        public bool IgnoreEscape { get { return false; } }

        /// <summary>
        /// Rows are appended, not replaced, so each call adds five more rows. The two values in
        /// each Add call fill the flow type and number columns in column order.
        /// </summary>
        public void DoPrerequisites()
        {
            if (this.Source != null)
            {
                this.dvSetup.Rows.Add(UserExprFlowType.PCW, this.Source.NextNumber_PCW);
                this.dvSetup.Rows.Add(UserExprFlowType.CDA, this.Source.NextNumber_CDA);
                this.dvSetup.Rows.Add(UserExprFlowType.DI, this.Source.NextNumber_DI);
                this.dvSetup.Rows.Add(UserExprFlowType.PN, this.Source.NextNumber_PN);
                this.dvSetup.Rows.Add(UserExprFlowType.GN, this.Source.NextNumber_GN);
            }
            // Clears selection so no cell shows as highlighted when the popup opens.
            this.dvSetup.ClearSelection();
        }
        #endregion
    }
}
