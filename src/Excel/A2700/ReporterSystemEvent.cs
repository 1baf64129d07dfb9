/*
 * Writes SystemEventData records to a one-sheet .xlsx report with index, local time, UTC time and
 * contents columns. It then styles the sheet, adds an autofilter and saves it to fileName.
 */
using SmartXLS;
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Event;

namespace LanvoNix.Excel.A2700
{
    public class ReporterSystemEvent
    {
        /// <summary>
        /// Second precision, unlike the millisecond format of the measurement event reports.
        /// </summary>
        public static readonly string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss";

        public void Make(string fileName, ITimeConverter itc, List<SystemEventData> data)
        {
            WorkBook wb = new WorkBook();
            wb.setSheetName(0, "System Event");

            wb.setText(1, 0, "Index");
            wb.setText(1, 1, "Date (Local)");
            wb.setText(1, 2, "Date (UTC)");
            wb.setText(1, 3, "Contents");

            for (int i = 0; i < data.Count; i++)
            {
                SystemEventData item = data[i];

                int row = 2 + i;
                // The offset is in minutes and is added to the UTC time. With no converter, both
                // date columns show the same value.
                int offset = (itc == null) ? 0 : itc.GetTimeOffset(item.EventUtc);
                DateTime converted = item.EventUtc.AddMinutes(offset);

                wb.setNumber(row, 0, item.FetchedIndex);
                wb.setText(row, 1, converted.ToString(FORMAT_DATE_TIME));
                wb.setText(row, 2, item.EventUtc.ToString(FORMAT_DATE_TIME));
                wb.setText(row, 3, item.Contents);
            }

            wb.setColWidthAutoSize(0, true);
            wb.setColWidthAutoSize(1, true);
            wb.setColWidthAutoSize(2, true);
            // The Contents column gets a fixed width of 128 * 150 instead of auto-size and relies
            // on word wrap for long text.
            wb.setColWidth(3, 128 * 150);

            RangeStyle rs1 = wb.getRangeStyle();
            rs1.FontName = "Segoe UI";
            rs1.FontSize = 200;
            rs1.FontBold = true;
            rs1.WordWrap = true;
            wb.setRangeStyle(rs1, 1, 0, 1, 3);

            RangeStyle rs2 = wb.getRangeStyle();
            rs2.FontName = "Segoe UI";
            rs2.FontSize = 180;
            rs2.WordWrap = true;
            wb.setRangeStyle(rs2, 2, 0, 2 + data.Count, 3);

            // The filter covers the header row and the data rows below it; the selection then
            // returns to the top-left cell.
            wb.setSelection(1, 0, 2 + data.Count, 3);
            wb.autoFilter();
            wb.setSelection(0, 0, 0, 0);

            wb.writeXLSX(fileName);
        }
    }
}
