/*
 * Turns one sheet of an .xlsx user map workbook into a line-based text map. MakeMapFile opens the
 * file and picks the coil or register sheet by name. It checks a fixed code in F1, reads an
 * optional version from D1 and a required page from B1, then emits one #ELEMENT line per data row
 * and a closing #END. Each failed check returns its own ResultType and leaves contents null.
 */
using SmartXLS;
using LanvoNix.Modbus.A2700.Main.UserMap;

namespace LanvoNix.Excel.A2700
{
    public static class ImporterUserMap
    {
        const string SHEET_COIL = "User Modbus Coil Map";
        const string SHEET_REGI = "User Modbus Register Map";

        const string CELL_PAGE = "B1";
        const string CELL_VERSION = "D1";
        const string CELL_VALIDITY = "F1";
        const string CODE_VALIDITY = "524F4F54454348";
        const int ROW_START = 2;
        const int COL_USER_IDX = 3;
        const int COL_LENGTH = 4;
        const int COL_ADDRESS = 5;

        public static ResultType MakeMapFile(string filePath, UserFileType type, out string contents)
        {
            contents = null;

            using (WorkBook wb = new WorkBook())
            {
                try
                {
                    // Any exception while reading, such as a missing or non-xlsx file, is reported
                    // as InvalidFile.
                    wb.readXLSX(filePath);
                }
                catch
                {
                    return ResultType.InvalidFile;
                }

                int sheetIdx = wb.findSheetByName((type == UserFileType.Coil) ? SHEET_COIL : SHEET_REGI);

                if (sheetIdx == -1)
                    return ResultType.InvalidSheet;
                wb.Sheet = sheetIdx;

                string validity = wb.getText(CELL_VALIDITY);
                // F1 must equal CODE_VALIDITY exactly as text; any other value, including an empty
                // cell, rejects the file.
                if (validity != CODE_VALIDITY)
                {
                    return ResultType.InvalidCode;
                }

                bool hasVersion;
                ushort version;
                // A missing or non-numeric version is not an error; it only drops the #VERSION
                // line.
                hasVersion = ushort.TryParse(wb.getText(CELL_VERSION), out version);

                ushort page;
                if (!ushort.TryParse(wb.getText(CELL_PAGE), out page))
                {
                    return ResultType.InvalidMapPage;
                }

                System.Text.StringBuilder bd = new System.Text.StringBuilder();
                if (hasVersion)
                    bd.AppendLine(string.Format("#VERSION {0}", version));

                // Rows are read from index ROW_START onward. A blank or non-numeric cell in any of
                // the three columns ends the list, so a sheet with no valid rows still produces a
                // map that has no #ELEMENT lines.
                int row = ROW_START;
                while (true)
                {
                    ushort userIdx;
                    if (!ushort.TryParse(wb.getText(row, COL_USER_IDX), out userIdx))
                    {
                        break;
                    }

                    ushort Length;
                    if (!ushort.TryParse(wb.getText(row, COL_LENGTH), out Length))
                    {
                        break;
                    }

                    ushort Address;
                    if (!ushort.TryParse(wb.getText(row, COL_ADDRESS), out Address))
                    {
                        break;
                    }

                    // The user index is written one lower, and the page from B1 is repeated on
                    // every line. For example, the row 5, 2, 100 on page 3 gives "#ELEMENT 4 2 3
                    // 100".
                    bd.AppendLine(string.Format("#ELEMENT {0} {1} {2} {3}", userIdx-1, Length, page, Address));

                    row++;
                }
                bd.AppendLine("#END");

                contents = bd.ToString();

                return ResultType.Successful;
            }

        }

    }
}
