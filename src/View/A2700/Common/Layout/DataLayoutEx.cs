/*
 * Writes a list of column layouts to a line-based text script and reads it back. SaveToScript
 * emits one RowCount header, then for each column a ColumnIdx line followed by tab-indented
 * RowIndex lines for its non-empty areas, plus a line offset by 12 holding the alternative module
 * of each split area. LoadFromScript rebuilds each column as a full set of default areas and fills
 * them from those lines, applying an offset line only after the primary line has set that area's
 * split flag and ratio.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace LanvoNix.View.A2700.Common.Layout
{
    public static class DataLayoutEx
    {
        public static String SaveToScript(List<DataLayout> data)
        {
            Single pWidthH = 0.5f, pWidthF = 1.0f;
            Single pRatio = 2f;
            String TEXT_ROWCOUNT = "RowCount=";
            String TEXT_COLUMNIDX = "ColumnIdx=";
            String TEXT_ROWINDEX = "RowIndex=";
            String TEXT_WIDTH = "width=";
            String TEXT_HEIGHT = "height=";
            String TEXT_MODULEID = "moduleID=";
            String TEXT_NEW_LINE = "\n";

            // Null or empty input yields an empty string rather than a lone header.
            if (data == null || data.Count <= 0) return String.Empty;

            StringBuilder pResult = new StringBuilder();

            // Only the first column's RowCount is written, and the loader applies that one value
            // to every column.
            var pRowCount = data.Select(f => f.RowCount).FirstOrDefault();
            pResult.AppendFormat("{0}{1}", TEXT_ROWCOUNT, pRowCount);

            foreach (var pRow in data)
            {
                pResult.Append(TEXT_NEW_LINE);
                // The loader does not read this number; it numbers columns by the order of their
                // lines.
                pResult.AppendFormat("{0}{1}", TEXT_COLUMNIDX, data.IndexOf(pRow));
                var pRowInnerArea = pRow.Area.Select((f, i) => new { Index = i, Data = f }).ToList();

                // An area is left out only when it is unsplit, has INVALID_ID and Ratio 2, the
                // same state the loader recreates by default.
                var pNoneSplitArea = pRowInnerArea
                    .Where(f => !(f.Data.IsSplit == false && f.Data.ID == DataArea.INVALID_ID) || f.Data.Ratio != (int)pRatio);
                // Area index 3, split, ID 5, Ratio 3 gives RowIndex=03, width=0.5, height=1.5,
                // moduleID=5; an invalid ID is written as 65535.
                var pNoneSplitMatch = pNoneSplitArea
                    .Select(f => new { RowIndex = (UInt16)f.Index, Width = (Single)(f.Data.IsSplit ? pWidthH : pWidthF), Height = f.Data.Ratio / pRatio, ModuleID = (UInt16)(f.Data.ID == DataArea.INVALID_ID ? 65535 : f.Data.ID) });

                var pYesSplitArea = pRowInnerArea
                    .Where(f => !(f.Data.IsSplit == false && f.Data.ID == DataArea.INVALID_ID) || f.Data.Ratio != (int)pRatio)
                    .Where(f => f.Data.IsSplit == true);
                // The same split area with IDAlternative -1 also yields RowIndex=15, width=0.5,
                // height=1.5, moduleID=65535.
                var pYesSplitMatch = pYesSplitArea
                    .Select(f => new { RowIndex = (UInt16)(f.Index + 12), Width = (Single)(pWidthH), Height = f.Data.Ratio / pRatio, ModuleID = (UInt16)(f.Data.IDAlternative == DataArea.INVALID_ID ? 65535 : f.Data.IDAlternative) });

                // All primary lines come before the offset lines, which the loader needs so each
                // area is already marked split when its offset line arrives.
                var pSuccesedList = pNoneSplitMatch.Concat(pYesSplitMatch).ToList();
                foreach (var f in pSuccesedList)
                {
                    pResult.Append(TEXT_NEW_LINE);
                    // Row indexes are padded to two digits, and width and height are written with
                    // one decimal place in the invariant culture. The parser reads them back with
                    // the same culture.
                    pResult.AppendFormat(CultureInfo.InvariantCulture, "\t{0}{1:d2}, {2}{3:f1}, {4}{5:f1}, {6}{7}", TEXT_ROWINDEX, f.RowIndex, TEXT_WIDTH, f.Width, TEXT_HEIGHT, f.Height, TEXT_MODULEID, f.ModuleID);
                }
            }

            pResult.Append(TEXT_NEW_LINE);

            return pResult.ToString();
        }

        public static List<DataLayout> LoadFromScript(String script)
        {
            Single pWidthH = 0.5f;
            Single pRatio = 2f;
            String TEXT_ROWCOUNT = "RowCount=";
            String TEXT_COLUMNIDX = "ColumnIdx=";
            String TEXT_ROWINDEX = "RowIndex=";
            String TEXT_WIDTH = "width=";
            String TEXT_HEIGHT = "height=";
            String TEXT_MODULEID = "moduleID=";

            // Splitting on tabs and line breaks puts each directive in its own entry and drops
            // blank lines.
            var pScript = script.Split(new Char[] { '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(f => f.Trim()).ToList();

            var pRowCount = 10;
            DataLayout pColumn = null;
            List<DataLayout> pLayout = new List<DataLayout>();

            foreach (var f in pScript)
            {
                if (f.StartsWith(TEXT_ROWCOUNT))
                {
                    // A RowCount that fails to parse falls back to 10; it affects only ColumnIdx
                    // lines that follow it.
                    if (!int.TryParse(f.Replace(TEXT_ROWCOUNT, String.Empty), out pRowCount)) pRowCount = 10;
                }
                else if (f.StartsWith(TEXT_COLUMNIDX))
                {
                    // Each ColumnIdx line appends a column prefilled with RowCount default areas,
                    // which stay empty unless a RowIndex line fills them.
                    pColumn = new DataLayout();
                    pColumn.RowCount = pRowCount;

                    for (Int32 i = 0; i < pRowCount; i++)
                        pColumn.Area.Add(new DataArea());

                    pLayout.Add(pColumn);
                }
                else if (f.StartsWith(TEXT_ROWINDEX))
                {
                    // RowIndex lines before the first ColumnIdx have no column and are dropped.
                    if (pColumn == null) continue;

                    UInt16 RowIndex = 0;
                    // Fields missing from a line keep these defaults: row 0, width 1.0, height 1.0
                    // and module 65535.
                    Single Width = 1.0f, Height = 1.0f;
                    UInt16 ModuleID = 65535;

                    Boolean pIsSuccess = true;
                    String[] pRowIndex3 = f.Split(new Char[] { ',' }).Select(f2 => f2.Trim()).ToList().ToArray();
                    foreach (var f2 in pRowIndex3)
                    {
                        if (f2.StartsWith(TEXT_ROWINDEX)) pIsSuccess &= UInt16.TryParse(f2.Replace(TEXT_ROWINDEX, String.Empty), out RowIndex);
                        else if (f2.StartsWith(TEXT_WIDTH)) pIsSuccess &= Single.TryParse(f2.Replace(TEXT_WIDTH, String.Empty), NumberStyles.Float, CultureInfo.InvariantCulture, out Width);
                        else if (f2.StartsWith(TEXT_HEIGHT)) pIsSuccess &= Single.TryParse(f2.Replace(TEXT_HEIGHT, String.Empty), NumberStyles.Float, CultureInfo.InvariantCulture, out Height);
                        else if (f2.StartsWith(TEXT_MODULEID)) pIsSuccess &= UInt16.TryParse(f2.Replace(TEXT_MODULEID, String.Empty), out ModuleID);
                        else continue;

                        // Unknown fields are ignored, but one field that fails to parse discards
                        // the whole line.
                        if (!pIsSuccess) break;
                    }

                    if (!pIsSuccess) continue;

                    if (RowIndex < 12)
                    {
                        // An index beyond the column's row count finds no area, so the line is
                        // dropped.
                        var pMatchLow = pColumn.Area.ElementAtOrDefault(RowIndex);
                        if (pMatchLow == null) continue;
                        // The ID is stored as read, so 65535 stays 65535; Make still yields null
                        // for it because it exceeds 60.
                        pMatchLow.ID = ModuleID;
                        pMatchLow.IsSplit = (Width == pWidthH);
                        // Width 0.5 marks a split and height is doubled back, so height=1.5
                        // restores Ratio 3.
                        pMatchLow.Ratio = (int)(Height * pRatio);
                    }
                    else
                    {
                        var pMatchHigh = pColumn.Area.ElementAtOrDefault(RowIndex - 12);
                        if (pMatchHigh == null) continue;

                        // The alternative ID is set only when the area is already split with the
                        // same ratio; otherwise the line is ignored.
                        if (pMatchHigh.Ratio != (int)(Height * pRatio)) continue;
                        if (pMatchHigh.IsSplit == false) continue;
                        pMatchHigh.IDAlternative = ModuleID;
                    }
                }
            }

            return pLayout;
        }
    }
}
