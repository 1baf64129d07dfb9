/*
 * Exports measurement events from EventData lists to a one-sheet .xlsx report, optionally with
 * chart images for each event. Make writes only the nine text columns. Both Make2 overloads write
 * the same columns. For each event whose FetchedIndex matches an EventMeasureCollection, they also
 * have ISaveImage objects render an RMS chart into column 9 and six waveform images into columns
 * 10 to 15. The images pass through PNG files in a Temporary folder under the user's documents,
 * and these files are deleted after the workbook is written. One Make2 overload reuses the
 * caller's ISaveImage objects; the other builds, recycles and disposes its own from factories.
 */
using SmartXLS;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Event;
using LanvoNix.View.A2700.Common.Measure;

namespace LanvoNix.Excel.A2700
{
    public class ReporterMeasEvent
    {
        /// <summary>
        /// Used for both the local and the UTC date columns, keeping millisecond precision.
        /// </summary>
        public static readonly string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss.fff";

        /// <summary>
        /// Writes the same nine columns as Make2 without any pictures. The Temporary folder is
        /// still created here.
        /// </summary>
        public void Make(string fileName, ITimeConverter itc, List<EventData> data, string ipAddr = null)
        {
            string tempdir = Path.Combine(LanvoNix.Util.UserFileSystemAccess.GetMyDocuments(), "Temporary");
            if (!Directory.Exists(tempdir))
                Directory.CreateDirectory(tempdir);
            

            WorkBook wb = new WorkBook();
            wb.setSheetName(0, "Measurement Event");

            wb.setText(1, 0, "IP Address");
            wb.setText(1, 1, "Index");
            wb.setText(1, 2, "Type");
            wb.setText(1, 3, "Date (Local)");
            wb.setText(1, 4, "Date (UTC)");
            wb.setText(1, 5, "ID");
            wb.setText(1, 6, "Event Source");
            wb.setText(1, 7, "Inner Index");
            wb.setText(1, 8, "Details");

            for (int i = 0; i < data.Count; i++)
            {
                EventData item = data[i];

                // Row 0 stays empty and the headers use row 1, so event i fills row 2 + i. Index,
                // ID and inner index are written as numbers, not text.
                int row = 2 + i;
                // GetTimeOffset returns minutes, which are added to the UTC timestamp. With no
                // converter the local column equals the UTC column. For example, an offset of 540
                // turns 00:00:00.000 UTC into 09:00:00.000.
                int offset = (itc == null) ? 0 : itc.GetTimeOffset(item.EventUtc);
                DateTime converted = item.EventUtc.AddMinutes(offset);
                
                wb.setText(row, 0, ipAddr ?? string.Empty);
                wb.setNumber(row, 1, item.FetchedIndex);
                wb.setText(row, 2, EventDataEx.ToDisplayString(item.EventType));
                wb.setText(row, 3, converted.ToString(FORMAT_DATE_TIME));
                wb.setText(row, 4, item.EventUtc.ToString(FORMAT_DATE_TIME));
                wb.setNumber(row, 5, item.EventSourceID);
                wb.setText(row, 6, EventDataEx.ToDisplayString(item.EventSource));
                wb.setNumber(row, 7, item.InnerEventNumber);
                // Detail lines share one wrapped cell. GetDetails must yield at least one line,
                // because Aggregate without a seed throws on an empty sequence.
                wb.setText(row, 8, item.GetDetails().Aggregate((f, g) => f + "\n" + g));
            }


            wb.setColWidthAutoSize(0, true);
            wb.setColWidthAutoSize(1, true);
            wb.setColWidthAutoSize(2, true);
            wb.setColWidthAutoSize(3, true);
            wb.setColWidthAutoSize(4, true);
            wb.setColWidthAutoSize(5, true);
            wb.setColWidthAutoSize(6, true);
            wb.setColWidthAutoSize(7, true);
            wb.setColWidthAutoSize(8, true);

            RangeStyle rs1 = wb.getRangeStyle();
            rs1.FontName = "Segoe UI";
            rs1.FontSize = 200;
            rs1.FontBold = true;
            rs1.WordWrap = true;
            wb.setRangeStyle(rs1, 1, 0, 1, 8);

            RangeStyle rs2 = wb.getRangeStyle();
            rs2.FontName = "Segoe UI";
            rs2.FontSize = 180;
            rs2.WordWrap = true;
            wb.setRangeStyle(rs2, 2, 0, 2 + data.Count, 8);

            // The filter covers the header row and every data row. The selection is then reset to
            // the top-left cell.
            wb.setSelection(1, 0, 2 + data.Count, 8);
            wb.autoFilter();
            wb.setSelection(0, 0, 0, 0);

            wb.writeXLSX(fileName);
        }

        /// <summary>
        /// Uses the caller's ISaveImage objects for every row and does not dispose them. Either one
        /// may be null, which leaves out that kind of image.
        /// </summary>
        public void Make2(string fileName, ITimeConverter itc, List<EventData> data, List<EventMeasureCollection> chartData, string ipAddr = null, ISaveImage getRms = null, ISaveImage getWaveform = null)
        {
            string tempdir = Path.Combine(LanvoNix.Util.UserFileSystemAccess.GetMyDocuments(), "Temporary");
            if (!Directory.Exists(tempdir))
                Directory.CreateDirectory(tempdir);
            // Paths of the PNGs actually added to the sheet, kept so they can be deleted once the
            // file is written.
            List<string> files1 = new List<string>();
            List<string> files2 = new List<string>();

            WorkBook wb = new WorkBook();
            wb.setSheetName(0, "Measurement Event");

            wb.setText(1, 0, "IP Address");
            wb.setText(1, 1, "Index");
            wb.setText(1, 2, "Type");
            wb.setText(1, 3, "Date (Local)");
            wb.setText(1, 4, "Date (UTC)");
            wb.setText(1, 5, "ID");
            wb.setText(1, 6, "Event Source");
            wb.setText(1, 7, "Inner Index");
            wb.setText(1, 8, "Details");

            for (int i = 0; i < data.Count; i++)
            {
                EventData item = data[i];

                int row = 2 + i;
                int offset = (itc == null) ? 0 : itc.GetTimeOffset(item.EventUtc);
                DateTime converted = item.EventUtc.AddMinutes(offset);

                wb.setText(row, 0, ipAddr ?? string.Empty);
                wb.setNumber(row, 1, item.FetchedIndex);
                wb.setText(row, 2, EventDataEx.ToDisplayString(item.EventType));
                wb.setText(row, 3, converted.ToString(FORMAT_DATE_TIME));
                wb.setText(row, 4, item.EventUtc.ToString(FORMAT_DATE_TIME));
                wb.setNumber(row, 5, item.EventSourceID);
                wb.setText(row, 6, EventDataEx.ToDisplayString(item.EventSource));
                wb.setNumber(row, 7, item.InnerEventNumber);
                wb.setText(row, 8, item.GetDetails().Aggregate((f, g) => f + "\n" + g));

                if (chartData != null)
                {
                    // Linear search for each row; only the first collection with a matching
                    // EventIndex is used. Events with no match get text only.
                    EventMeasureCollection values = chartData.FirstOrDefault(f => f.EventIndex == item.FetchedIndex);
                    if (values != null)
                    {
                        // {0:f4} keeps four decimals of an OLE Automation date, a step of about
                        // 8.6 seconds. The event index is appended to tell the rows apart.
                        string file1 = Path.Combine(tempdir, string.Format("{0:f4}.{1}.Rms.png", DateTime.Now.ToOADate(), item.FetchedIndex));
                        // The chart must be filled with the event's values and the time converter
                        // before it can be saved. If filling fails, neither a picture nor a path
                        // is recorded.
                        if (getRms != null && getRms.TryFillChart(values, itc))
                        {
                            Thread.Sleep(100);
                            if (getRms.SaveImage(file1))
                            {
                                // The picture is anchored from column 9 of this row to column 10
                                // of the next row, so it fills exactly one cell.
                                wb.addPicture(9, row, 10, row + 1, file1);
                                files1.Add(file1);
                            }
                        }

                        if (getWaveform != null && getWaveform.TryFillChart(values, itc))
                        {
                            Thread.Sleep(100);
                            // One fill yields six separately saved images, indexes 0 to 5, placed
                            // in columns 10 to 15 of the same row. An index whose save fails
                            // leaves its cell empty.
                            for (int j = 0; j < 6; j++)
                            {
                                string file2 = Path.Combine(tempdir, string.Format("{0:f4}.{1}.{2}.Wave.png", DateTime.Now.ToOADate(), item.FetchedIndex, j));
                                if (getWaveform.SaveImageSeparately(file2, j))
                                {
                                    int col = 10 + j;
                                    wb.addPicture(col, row, col + 1, row + 1, file2);
                                    files2.Add(file2);
                                }
                            }
                        }
                    }
                }
            }

            wb.setColWidthAutoSize(0, true);
            wb.setColWidthAutoSize(1, true);
            wb.setColWidthAutoSize(2, true);
            wb.setColWidthAutoSize(3, true);
            wb.setColWidthAutoSize(4, true);
            wb.setColWidthAutoSize(5, true);
            wb.setColWidthAutoSize(6, true);
            wb.setColWidthAutoSize(7, true);
            wb.setColWidthAutoSize(8, true);
            // Columns 9 to 15 hold only pictures, so they get a fixed width of 128 * 100 instead
            // of auto-size.
            wb.setColWidth(9, 128 * 100);
            for (int i = 0; i < 6; i++)
                wb.setColWidth(10 + i, 128 * 100);

            RangeStyle rs1 = wb.getRangeStyle();
            rs1.FontName = "Segoe UI";
            rs1.FontSize = 200;
            rs1.FontBold = true;
            rs1.WordWrap = true;
            // The header style, the body style and the filter cover columns 0 to 8 only; the
            // picture columns are left unstyled.
            wb.setRangeStyle(rs1, 1, 0, 1, 8);

            RangeStyle rs2 = wb.getRangeStyle();
            rs2.FontName = "Segoe UI";
            rs2.FontSize = 180;
            rs2.WordWrap = true;
            wb.setRangeStyle(rs2, 2, 0, 2 + data.Count, 8);

            wb.setSelection(1, 0, 2 + data.Count, 8);
            wb.autoFilter();
            wb.setSelection(0, 0, 0, 0);

            wb.writeXLSX(fileName);

            // The PNG files are removed only after writeXLSX returns, so every picture added by
            // path still exists while the workbook is written.
            Thread.Sleep(100);
            foreach (var item in files1)
                File.Delete(item);
            foreach (var item in files2)
                File.Delete(item);
        }

        /// <summary>
        /// Produces the same output as the overload above. Here the ISaveImage objects come from
        /// factories, belong to this method, and are disposed before the workbook is formatted.
        /// </summary>
        public void Make2(string fileName, ITimeConverter itc, List<EventData> data, List<EventMeasureCollection> chartData, string ipAddr = null, Func<ISaveImage> ctorGetRms = null, Func<ISaveImage> ctorGetWaveform = null)
        {
            string tempdir = Path.Combine(LanvoNix.Util.UserFileSystemAccess.GetMyDocuments(), "Temporary");
            if (!Directory.Exists(tempdir))
                Directory.CreateDirectory(tempdir);
            List<string> files1 = new List<string>();
            List<string> files2 = new List<string>();

            WorkBook wb = new WorkBook();
            wb.setSheetName(0, "Measurement Event");

            wb.setText(1, 0, "IP Address");
            wb.setText(1, 1, "Index");
            wb.setText(1, 2, "Type");
            wb.setText(1, 3, "Date (Local)");
            wb.setText(1, 4, "Date (UTC)");
            wb.setText(1, 5, "ID");
            wb.setText(1, 6, "Event Source");
            wb.setText(1, 7, "Inner Index");
            wb.setText(1, 8, "Details");

            // With empty data the loop never runs, and this pair is the one disposed after it.
            ISaveImage getRms = (ctorGetRms != null) ? ctorGetRms.Invoke() : null;
            ISaveImage getWaveform = (ctorGetWaveform != null) ? ctorGetWaveform.Invoke() : null;

            for (int i = 0; i < data.Count; i++)
            {
                // Every 32 rows, starting at i = 0, the current renderers are disposed and
                // replaced by fresh ones. For 70 events, new pairs serve rows 0 to 31, 32 to 63
                // and 64 to 69. A null factory keeps that kind of image off for the whole report.
                if (i % 32 == 0)
                {
                    if (getRms != null) getRms.Dispose();
                    if (ctorGetRms != null) getRms = ctorGetRms.Invoke();
                    if (getWaveform != null) getWaveform.Dispose();
                    if (ctorGetWaveform != null) getWaveform = ctorGetWaveform.Invoke();
                }

                EventData item = data[i];

                int row = 2 + i;
                int offset = (itc == null) ? 0 : itc.GetTimeOffset(item.EventUtc);
                DateTime converted = item.EventUtc.AddMinutes(offset);

                wb.setText(row, 0, ipAddr ?? string.Empty);
                wb.setNumber(row, 1, item.FetchedIndex);
                wb.setText(row, 2, EventDataEx.ToDisplayString(item.EventType));
                wb.setText(row, 3, converted.ToString(FORMAT_DATE_TIME));
                wb.setText(row, 4, item.EventUtc.ToString(FORMAT_DATE_TIME));
                wb.setNumber(row, 5, item.EventSourceID);
                wb.setText(row, 6, EventDataEx.ToDisplayString(item.EventSource));
                wb.setNumber(row, 7, item.InnerEventNumber);
                wb.setText(row, 8, item.GetDetails().Aggregate((f, g) => f + "\n" + g));

                if (chartData != null)
                {
                    EventMeasureCollection values = chartData.FirstOrDefault(f => f.EventIndex == item.FetchedIndex);
                    if (values != null)
                    {
                        string file1 = Path.Combine(tempdir, string.Format("{0:f4}.{1}.Rms.png", DateTime.Now.ToOADate(), item.FetchedIndex));
                        if (getRms != null && getRms.TryFillChart(values, itc))
                        {
                            Thread.Sleep(100);
                            if (getRms.SaveImage(file1))
                            {
                                wb.addPicture(9, row, 10, row + 1, file1);
                            }

                            // The path is recorded whenever the chart was filled, even if
                            // SaveImage returned false. File.Delete does not throw for a path that
                            // does not exist.
                            files1.Add(file1);
                        }

                        if (getWaveform != null && getWaveform.TryFillChart(values, itc))
                        {
                            Thread.Sleep(100);
                            for (int j = 0; j < 6; j++)
                            {
                                string file2 = Path.Combine(tempdir, string.Format("{0:f4}.{1}.{2}.Wave.png", DateTime.Now.ToOADate(), item.FetchedIndex, j));
                                if (getWaveform.SaveImageSeparately(file2, j))
                                {
                                    int col = 10 + j;
                                    wb.addPicture(col, row, col + 1, row + 1, file2);
                                }

                                // All six waveform paths are listed for deletion once the fill has
                                // succeeded, whatever each save returned.
                                files2.Add(file2);
                            }
                        }
                    }
                }
            }

            // The renderers are disposed here, before styling and writing, since all pictures have
            // been added by this point.
            if (getRms != null)
                getRms.Dispose();
            if (getWaveform != null)
                getWaveform.Dispose();

            wb.setColWidthAutoSize(0, true);
            wb.setColWidthAutoSize(1, true);
            wb.setColWidthAutoSize(2, true);
            wb.setColWidthAutoSize(3, true);
            wb.setColWidthAutoSize(4, true);
            wb.setColWidthAutoSize(5, true);
            wb.setColWidthAutoSize(6, true);
            wb.setColWidthAutoSize(7, true);
            wb.setColWidthAutoSize(8, true);
            wb.setColWidth(9, 128 * 100);
            for (int i = 0; i < 6; i++)
                wb.setColWidth(10 + i, 128 * 100);

            RangeStyle rs1 = wb.getRangeStyle();
            rs1.FontName = "Segoe UI";
            rs1.FontSize = 200;
            rs1.FontBold = true;
            rs1.WordWrap = true;
            wb.setRangeStyle(rs1, 1, 0, 1, 8);

            RangeStyle rs2 = wb.getRangeStyle();
            rs2.FontName = "Segoe UI";
            rs2.FontSize = 180;
            rs2.WordWrap = true;
            wb.setRangeStyle(rs2, 2, 0, 2 + data.Count, 8);

            wb.setSelection(1, 0, 2 + data.Count, 8);
            wb.autoFilter();
            wb.setSelection(0, 0, 0, 0);

            wb.writeXLSX(fileName);

            Thread.Sleep(100);
            foreach (var item in files1)
                File.Delete(item);
            foreach (var item in files2)
                File.Delete(item);
        }
    }
}
