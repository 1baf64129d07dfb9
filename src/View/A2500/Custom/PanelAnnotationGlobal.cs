/*
 * Shows a read-only two-column grid pairing each flow type with its next unique number. The
 * constructor styles the designer-built grid, and DoPrerequisites fills it from Source, so Source
 * must be set before that call. Close sets the hosting form's DialogResult to Cancel.
 */
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.View.Borderless;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Custom
{
    [ToolboxItem(false)]
    public partial class PanelAnnotationGlobal : UserControl, IPopupSupport
    {
        public string Title
        {
            get { return "Global Annotation"; }
        }

        public bool Resizable
        {
            get { return false; }
        }

        public bool IgnoreEscape
        {
            get { return false; }
        }

        public StuffAnnotationGlobal Source { get; set; }

        public PanelAnnotationGlobal()
        {
            InitializeComponent();

            _MyExtensions.InitializeSpreadForSetup(dvSetup);
            dvSetup.DefaultCellStyle.ApplyStyle(ViewConstant.StyleDefault);
            dvSetup.AutoGenerateColumns = false;
            dvSetup.RowTemplate.MinimumHeight = 25;

            dvSetup.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font(this.Font.FontFamily, 8);
            // Centers each column's cells, while the header style keeps its MiddleLeft alignment.
            foreach (DataGridViewColumn tmp in dvSetup.Columns)
                tmp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // With no parent form, the click does nothing.
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Cancel;
        }

        public void DoPrerequisites()
        {
            if (Source != null)
            {
                // Each pair follows the column order, flow type then number, giving five rows in a
                // fixed order.
                var lstData = new object[][] {
                        new object[] { CustomExprFlowType.PCW, Source.NextNumber_PCW },
                        new object[] { CustomExprFlowType.CDA, Source.NextNumber_CDA },
                        new object[] { CustomExprFlowType.DI, Source.NextNumber_DI },
                        new object[] { CustomExprFlowType.PN, Source.NextNumber_PN },
                        new object[] { CustomExprFlowType.GN, Source.NextNumber_GN }
                    };

                // Rows are appended to any rows already present, so each call adds five more.
                foreach (object[] tmp in lstData) dvSetup.Rows.Add(tmp);
            }

            // Runs even when Source is null, so no row opens selected.
            dvSetup.ClearSelection();
        }
    }
}
