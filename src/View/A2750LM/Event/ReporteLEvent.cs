/*
 * Writes a list of A2750LM events to an XLSX workbook through the SmartXLS WorkBook API. A header
 * goes in row 1 and one event per row from row 2; the columns are then auto-sized, fonts and word
 * wrap are applied, and an auto filter is added over the header and data.
 */
using SmartXLS;
using LanvoNix.Modbus.A2750LM.Event;
using LanvoNix.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LanvoNix.View.A2750LM.Event
{
    public class ReporteLEvent
    {
        /// <summary>
        /// Dates are written as text in this format, so the Date column sorts and filters as
        /// strings; the year-first order keeps that equal to time order.
        /// </summary>
        public readonly static string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss.fff";

        /// <summary>
        /// If ipAddrs is given, it needs at least data.Count entries, matched by position; if null,
        /// the address column stays empty. Each event's GetDetails must yield at least one line,
        /// since Aggregate throws on an empty sequence.
        /// </summary>
        public void Make(string fileName, List<LEventData> data, IList<string> ipAddrs = null)
        {
            string tempDir = Path.Combine(UserFileSystemAccess.GetMyDocuments(), "Temporary");
            if (!Directory.Exists(tempDir))
                Directory.CreateDirectory(tempDir);

            WorkBook wb = new WorkBook();
            wb.setSheetName(0, "A2750LM Event");
            // Row 0 stays empty: the header is row 1 and data start at row 2, the offsets the
            // style and filter ranges below use.
            wb.setText(1, 0, "Device Address");
            wb.setText(1, 1, "Index");
            wb.setText(1, 2, "Event Type");
            wb.setText(1, 3, "Date");
            wb.setText(1, 4, "Event Source");
            wb.setText(1, 5, "Details");

            for (int i = 0; i < data.Count; i++)
            {
                LEventData itemLEvent = data[i];
                int rowIndex = 2 + i;
                
                // Each row carries its own device's address (ipAddrs[i] for data[i]), so it still
                // identifies its device after filtering or merging sheets.
                wb.setText(rowIndex, 0, ipAddrs?[i] ?? string.Empty);
                wb.setNumber(rowIndex, 1, itemLEvent.FetchedIndex);
                wb.setText(rowIndex, 2, itemLEvent.EventType.ToDisplayString());
                wb.setText(rowIndex, 3, itemLEvent.EventTime.ToString(FORMAT_DATE_TIME));
                wb.setText(rowIndex, 4, itemLEvent.EventSource.ToDisplayString());
                // The detail lines are joined with newlines into one cell, and the body style's
                // WordWrap shows them on separate lines.
                wb.setText(rowIndex, 5, itemLEvent.GetDetails().Aggregate((a, b) => a + "\n" + b));
            }

            // 自動幅調整
            wb.setColWidthAutoSize(0, true);
            wb.setColWidthAutoSize(1, true);
            wb.setColWidthAutoSize(2, true);
            wb.setColWidthAutoSize(3, true);
            wb.setColWidthAutoSize(4, true);
            wb.setColWidthAutoSize(5, true);

            // ヘッダースタイル
            RangeStyle style = wb.getRangeStyle();
            style.FontName = "Segoe UI";
            style.FontSize = 200;
            style.FontBold = true;
            style.WordWrap = true;
            wb.setRangeStyle(style, 1, 0, 1, 5);

            // body style
            RangeStyle bodyStyle = wb.getRangeStyle();
            bodyStyle.FontName = "Segoe UI";
            bodyStyle.FontSize = 180;
            bodyStyle.WordWrap = true;
            wb.setRangeStyle(bodyStyle, 2, 0, 2 + data.Count, 5);


            // オートフィルター
            wb.setSelection(1, 0, 2 + data.Count, 5);
            wb.autoFilter();

            // カーソル位置を戻す
            wb.setSelection(0, 0, 0, 0);

            wb.writeXLSX(fileName);
        }
    }
}
