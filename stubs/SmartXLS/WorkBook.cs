// Stand-in for SmartXLS.WorkBook (the SmartXLS spreadsheet library is served by no registry):
// only the members the program's reports and user map import call, doing the work with NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace SmartXLS
{
    /// <summary>
    /// An .xlsx workbook with a current sheet (Sheet) and a current selection. Rows and columns are
    /// numbered from 0; a cell can also be named "C3". A new workbook holds one sheet.
    /// </summary>
    public class WorkBook : IDisposable
    {
        XSSFWorkbook _book;
        int _sheet;
        CellRangeAddress _selection = new CellRangeAddress(0, 0, 0, 0);
        readonly Dictionary<string, ICellStyle> _styles = new Dictionary<string, ICellStyle>();

        public WorkBook()
        {
            _book = new XSSFWorkbook();
            _book.CreateSheet("Sheet1");
        }

        ISheet Current => _book.GetSheetAt(_sheet);

        /// <summary>The index of the sheet the other members work on.</summary>
        public int Sheet
        {
            get => _sheet;
            set
            {
                if (value < 0 || value >= _book.NumberOfSheets) throw new ArgumentOutOfRangeException(nameof(value));
                _sheet = value;
            }
        }

        /// <summary>The current sheet's state: 0 shown, 1 hidden, 2 very hidden.</summary>
        public int SheetHidden
        {
            get => (int)(_book.IsSheetVeryHidden(_sheet) ? SheetState.VeryHidden : _book.IsSheetHidden(_sheet) ? SheetState.Hidden : SheetState.Visible);
            set => _book.SetSheetHidden(_sheet, (SheetState)value);
        }

        public string PrintHeader
        {
            get => Current.Header.Center;
            set { var h = Current.Header; h.Left = string.Empty; h.Right = string.Empty; h.Center = value ?? string.Empty; }
        }

        public string PrintFooter
        {
            get => Current.Footer.Center;
            set { var f = Current.Footer; f.Left = string.Empty; f.Right = string.Empty; f.Center = value ?? string.Empty; }
        }

        public bool PrintHCenter
        {
            get => Current.HorizontallyCenter;
            set => Current.HorizontallyCenter = value;
        }

        public bool PrintGridLines
        {
            get => Current.IsPrintGridlines;
            set => Current.IsPrintGridlines = value;
        }

        public void setSheetName(int sheet, string name) => _book.SetSheetName(sheet, name);

        /// <summary>The index of the sheet with that name, or -1.</summary>
        public int findSheetByName(string name) => _book.GetSheetIndex(name);

        ICell Cell(int row, int col)
        {
            var r = Current.GetRow(row) ?? Current.CreateRow(row);
            return r.GetCell(col) ?? r.CreateCell(col);
        }

        static CellReference Ref(string cell) => new CellReference(cell);

        public void setText(int row, int col, string text) => Cell(row, col).SetCellValue(text);

        public void setText(string cell, string text)
        {
            var r = Ref(cell);
            setText(r.Row, r.Col, text);
        }

        public void setNumber(int row, int col, double number) => Cell(row, col).SetCellValue(number);

        /// <summary>The cell's text as shown (a number as formatted, a formula as its result); empty
        /// for a blank cell.</summary>
        public string getText(int row, int col)
        {
            var cell = Current.GetRow(row)?.GetCell(col);
            if (cell == null) return string.Empty;
            return new DataFormatter().FormatCellValue(cell, _book.GetCreationHelper().CreateFormulaEvaluator());
        }

        public string getText(string cell)
        {
            var r = Ref(cell);
            return getText(r.Row, r.Col);
        }

        /// <summary>Width in 1/256 of a character.</summary>
        public void setColWidth(int col, int width) => Current.SetColumnWidth(col, width);

        public void setColWidthAutoSize(int col, bool autoSize)
        {
            if (autoSize) Current.AutoSizeColumn(col);
        }

        public void setSelection(int row1, int col1, int row2, int col2)
        {
            _selection = new CellRangeAddress(Math.Min(row1, row2), Math.Max(row1, row2), Math.Min(col1, col2), Math.Max(col1, col2));
        }

        /// <summary>Sets a filter on the current selection, its first row being the header.</summary>
        public void autoFilter() => Current.SetAutoFilter(_selection);

        /// <summary>A style with no attribute set; what is set on it is applied by setRangeStyle.</summary>
        public RangeStyle getRangeStyle() => new RangeStyle();

        public void setRangeStyle(RangeStyle style, int row1, int col1, int row2, int col2)
        {
            for (var row = row1; row <= row2; row++)
                for (var col = col1; col <= col2; col++)
                {
                    var cell = Cell(row, col);
                    cell.CellStyle = Styled(cell.CellStyle, style);
                }
        }

        // One cell style per (base style, attributes), so a range shares its styles.
        ICellStyle Styled(ICellStyle baseStyle, RangeStyle style)
        {
            var key = baseStyle.Index + "|" + style.Key;
            if (_styles.TryGetValue(key, out var cached)) return cached;

            var result = _book.CreateCellStyle();
            result.CloneStyleFrom(baseStyle);
            if (style.HasWordWrap) result.WrapText = style.WordWrap;
            if (style.HasFont)
            {
                var baseFont = baseStyle.GetFont(_book);
                var font = _book.CreateFont();
                font.FontName = style.FontName ?? baseFont.FontName;
                font.FontHeight = style.HasFontSize ? style.FontSize : baseFont.FontHeight;
                font.IsBold = style.HasFontBold ? style.FontBold : baseFont.IsBold;
                font.IsItalic = baseFont.IsItalic;
                font.Color = baseFont.Color;
                result.SetFont(font);
            }
            _styles[key] = result;
            return result;
        }

        /// <summary>Puts the picture in a file (png, jpeg, gif, bmp) over the cells from (col1, row1)
        /// to (col2, row2), the second corner not included.</summary>
        public void addPicture(int col1, int row1, int col2, int row2, string fileName)
        {
            PictureType type;
            switch (Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".jpg": case ".jpeg": type = PictureType.JPEG; break;
                case ".gif": type = PictureType.GIF; break;
                case ".bmp": type = PictureType.BMP; break;
                default: type = PictureType.PNG; break;
            }
            var index = _book.AddPicture(File.ReadAllBytes(fileName), type);
            var sheet = (XSSFSheet)Current;
            var drawing = sheet.GetDrawingPatriarch() ?? sheet.CreateDrawingPatriarch();
            var anchor = drawing.CreateAnchor(0, 0, 0, 0, col1, row1, col2, row2);
            drawing.CreatePicture(anchor, index);
        }

        public void readXLSX(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
                readXLSX(stream);
        }

        public void readXLSX(Stream stream)
        {
            _book = new XSSFWorkbook(stream);
            _sheet = 0;
            _styles.Clear();
        }

        public void writeXLSX(string fileName)
        {
            // A workbook opens on its active sheet, which must be one that is shown.
            if (_book.IsSheetHidden(_book.ActiveSheetIndex) || _book.IsSheetVeryHidden(_book.ActiveSheetIndex))
                for (var i = 0; i < _book.NumberOfSheets; i++)
                    if (!_book.IsSheetHidden(i) && !_book.IsSheetVeryHidden(i))
                    {
                        _book.SetActiveSheet(i);
                        _book.FirstVisibleTab = i;
                        break;
                    }
            using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                _book.Write(stream);
        }

        public void Dispose() => _book.Close();
    }
}
