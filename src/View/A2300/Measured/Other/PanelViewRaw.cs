/*
 * Fills a read-only four-column grid with one row per sample of a MeasuredDataIntegrated record,
 * and lets the user close the popup that hosts it. Fill sets the column headers from the trend
 * type before any rows are added. The first column holds a time or index value, and the other
 * three hold the trend values. DvRaw_CellFormatting then turns every float cell into text through
 * _conv as it is painted.
 */
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Rms;
using LanvoNix.View.Borderless;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static LanvoNix.Modbus.A2300.EnumsA2300Extensions;

namespace LanvoNix.View.A2300.Measured.Other
{
    [ToolboxItem(false)]
    public partial class PanelViewRaw : UserControl, IPopupSupport
    {
        public ProviderSingleStdPrefix _conv = new ProviderSingleStdPrefix();


        public PanelViewRaw()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Grid setup runs on load with right-aligned content, and the columns then share the
            // width by fill weight.
            dvRaw.InitializeForDefault(DataGridViewContentAlignment.MiddleRight);

            dvRaw.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            base.OnLoad(e);
        }

        public void Fill(MeasuredDataIntegrated data)
        {
            var dvRaw = this.dvRaw;
            dvRaw.Rows.Clear();

            // value for rms
            float factor = 1.0f;
            float offset = 0f;


            // A null data value goes to the default branch, so the rms headers are set before the
            // method returns below.
            switch (data?.TrendType)
            {
                case EventTrendType.DcmTrend:

                    // Only DC trends get a mode-specific scale and shift for the first column.
                    // Every other type shows the plain sample index.
                    data.DetectMode.GetTimeFactorAndOffset(out factor, out offset);

                    colV1.HeaderText = "V dc";
                    colV2.HeaderText = "I dc";
                    colV3.HeaderText = "(not used)";

                    break;

                default:
                    factor = 1.0f;
                    offset = 0f;

                    colV1.HeaderText = "V A rms";
                    colV2.HeaderText = "V B rms";
                    colV3.HeaderText = "V C rms";
                    break;
            }


            if (data == null) return;
            if (data.ListOfValidPoints == null) return;



            var builder = new List<object>();
            // The row count is the sum of every entry in ListOfValidPoints, not its length.
            var iCount = data.ListOfValidPoints.Sum(f => f);


            for (int i = 0; i < iCount; i++)
            {
                // The first cell is index × factor + offset. With factor 0.5 and offset -2, row 3
                // shows -0.5.
                builder.Add((i* factor) + offset);
                // If a trend is shorter than iCount, ElementAtOrDefault gives null and the cell
                // stays blank. A blank cell is not a float, so the formatter leaves it alone.
                builder.Add(data.Trend1.Select(f=> (float?)f).ElementAtOrDefault(i));
                builder.Add(data.Trend2.Select(f=> (float?)f).ElementAtOrDefault(i));
                builder.Add(data.Trend3.Select(f => (float?)f).ElementAtOrDefault(i));

                var row = new DataGridViewRow();
                // The cells are created to match the grid's four columns. The SetValues order must
                // follow colIndex, colV1, colV2, colV3.
                row.CreateCells(dvRaw);
                row.SetValues(builder.ToArray());
                row.Resizable = DataGridViewTriState.False;

                dvRaw.Rows.Add(row);
                // The list is reused for every row, so it must be cleared after each row is added.
                builder.Clear();
            }

            dvRaw.AutoResizeRows();
        }

        public string Title => "Raw Data";

        public bool Resizable => true;

        public bool IgnoreEscape => false;

        public void DoPrerequisites()
        {

        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // This closes the hosting form. It does nothing while the control has no parent form.
            this.ParentForm?.Close();
        }

        private void DvRaw_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value is float)
            {
                // Setting FormattingApplied stops the grid from applying its own formatting on top
                // of the converter's text.
                e.Value = _conv.FormatHandler(e.Value);
                e.FormattingApplied = true;
            }
        }
    }
}
