// Stand-in for SmartXLS.RangeStyle (the SmartXLS spreadsheet library is served by no registry):
// the cell format attributes the program sets, carried to NPOI by WorkBook.setRangeStyle.
namespace SmartXLS
{
    /// <summary>
    /// Font and wrap attributes for a range of cells. Only the attributes that were set are applied
    /// to the range; the cells keep the rest of their format.
    /// </summary>
    public class RangeStyle
    {
        string _fontName;
        int? _fontSize;
        bool? _fontBold;
        bool? _wordWrap;

        public string FontName { get => _fontName; set => _fontName = value; }

        /// <summary>In twentieths of a point: 200 is 10 pt.</summary>
        public int FontSize { get => _fontSize ?? 0; set => _fontSize = value; }

        public bool FontBold { get => _fontBold ?? false; set => _fontBold = value; }

        public bool WordWrap { get => _wordWrap ?? false; set => _wordWrap = value; }

        internal bool HasFont => _fontName != null || _fontSize.HasValue || _fontBold.HasValue;

        internal bool HasFontSize => _fontSize.HasValue;

        internal bool HasFontBold => _fontBold.HasValue;

        internal bool HasWordWrap => _wordWrap.HasValue;

        internal string Key => string.Join("|", _fontName, _fontSize, _fontBold, _wordWrap);
    }
}
