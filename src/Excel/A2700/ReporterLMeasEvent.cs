/*
 * Writes a list of LEventData records to a one-sheet .xlsx report with a header row, one data row
 * per event, auto-sized columns, two font styles and an autofilter. The whole workbook is built in
 * memory and written to fileName in one final call.
 */
using SmartXLS;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Hull.Event;

namespace LanvoNix.Excel.A2700
{
    public class ReporterLMeasEvent
    {
        public static readonly string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss.fff";

        public void Make(string fileName, List<LEventData> data, string ipAddr = null)
        {
            string tempdir = Path.Combine(LanvoNix.Util.UserFileSystemAccess.GetMyDocuments(), "Temporary");
            if (!Directory.Exists(tempdir))
                Directory.CreateDirectory(tempdir);

            WorkBook wb = new WorkBook();
            wb.setSheetName(0, "A2750LM Event");

            wb.setText(1, 0, "IP Address");
            wb.setText(1, 1, "Index");
            wb.setText(1, 2, "Event Type");
            wb.setText(1, 3, "Date");
            wb.setText(1, 4, "Event Source");
            wb.setText(1, 5, "Details");

            // Row 0 stays empty and the headers sit in row 1, so event i lands in row 2 + i.
            for (int i = 0; i < data.Count; i++)
            {
                LEventData item = data[i];

                int row = 2 + i;
                // A null ipAddr leaves this column blank on every row.
                wb.setText(row, 0, ipAddr ?? string.Empty);
                wb.setNumber(row, 1, item.FetchedIndex);
                wb.setText(row, 2, LEventTypeEx.ToDisplayString(item.EventType));
                wb.setText(row, 3, item.EventTime.ToString(FORMAT_DATE_TIME));
                wb.setText(row, 4, LEventSourceEx.ToDisplayString(item.EventSource));
                // Detail lines are joined with newlines into one wrapped cell. GetDetails must
                // return at least one line, because Aggregate without a seed throws on an empty
                // sequence.
                wb.setText(row, 5, item.GetDetails().Aggregate((f, g) => f + "\n" + g));
            }

            wb.setColWidthAutoSize(0, true);
            wb.setColWidthAutoSize(1, true);
            wb.setColWidthAutoSize(2, true);
            wb.setColWidthAutoSize(3, true);
            wb.setColWidthAutoSize(4, true);
            wb.setColWidthAutoSize(5, true);

            RangeStyle rs1 = wb.getRangeStyle();
            rs1.FontName = "Segoe UI";
            rs1.FontSize = 200;
            rs1.FontBold = true;
            rs1.WordWrap = true;
            wb.setRangeStyle(rs1, 1, 0, 1, 5);

            RangeStyle rs2 = wb.getRangeStyle();
            rs2.FontName = "Segoe UI";
            rs2.FontSize = 180;
            rs2.WordWrap = true;
            wb.setRangeStyle(rs2, 2, 0, 2 + data.Count, 5);

            // The filter spans the header row and the data rows. The selection is then moved back
            // to the top-left cell.
            wb.setSelection(1, 0, 2 + data.Count, 5);
            wb.autoFilter();
            wb.setSelection(0, 0, 0, 0);

            wb.writeXLSX(fileName);
        }
    }
}
