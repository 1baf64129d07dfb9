/*
 * Builds the item lists that enum-backed combo boxes show, and draws a marker when a bound value
 * has no matching entry. UnitDIODataManager rebuilds its items from a reference dictionary in
 * TryUpdate. UpdateDataSource hands out a copy of those items. InitializeEnums binds that copy to
 * a ComboBox and hands DrawUnusedValue to InitializeNarrow as a delegate. DrawUnusedValue reads
 * the value bound to SelectedValue, and when it is a T it paints "Invalid" in small italic at the
 * top left with the value's text centred.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public class UnitDIODataManager<T> where T: struct, Enum
    {
        #region Properties (3)
        private List<UnitDIODataItem<T>> _dataSource;
        private bool _isBuilt;
        public Dictionary<T, string> Reference { get; private set; }
        public Func<T, string> FormatterOther { get; private set; }
        public Func<T, bool> IsGeneralDIO { get; private set; }
        #endregion Properties

        #region Constructors (1)
        public UnitDIODataManager(Func<T, string> formatter, Func<T, bool> isGeneralDIO)
        {
            _dataSource = new List<UnitDIODataItem<T>>();
            Reference = new Dictionary<T, string>();
            
            FormatterOther = formatter;
            IsGeneralDIO = isGeneralDIO;
        }
        #endregion Constructors

        #region Methods
        public bool TryUpdate(Dictionary<T, string> refData)
        {
            if (refData == null && Reference == null) return false;

            // Skips the rebuild only after a first build and only when both dictionaries yield
            // equal pairs in the same enumeration order, so the same entries in a different order
            // still cause a rebuild.
            if (_isBuilt && refData != null && Reference != null && refData.SequenceEqual(Reference)) return false;

            _dataSource = new List<UnitDIODataItem<T>>();
            _isBuilt = true;
            // Keeps a copy, so later changes to the caller's dictionary cannot change Reference
            // without another TryUpdate.
            Reference = (refData == null) ? null : new Dictionary<T, string>(refData);
            
            List<T> values = Enum.GetValues(typeof(T)).OfType<T>().ToList();
            foreach (T v in values)
            {
                // A null IsGeneralDIO gives a null result, which goes to the default case. For
                // example, with Reference {A:"In1"}, where A and B are general and C is not, the
                // items are A "In1" and C from the formatter, and B is left out.
                switch (IsGeneralDIO?.Invoke(v))
                {
                    case true:
                        // A general value that is missing from a non-null Reference gets no item.
                        if (Reference?.ContainsKey(v) ?? false)
                            _dataSource.Add(new UnitDIODataItem<T>(v, Reference[v]));
                        else if (Reference == null)
                            _dataSource.Add(new UnitDIODataItem<T>(v, FormatterOther?.Invoke(v) ?? $"{v}"));
                        break;
                    case false:
                        // If FormatterOther is null or returns null, the enum name is used
                        // instead.
                        _dataSource.Add(new UnitDIODataItem<T>(v, FormatterOther?.Invoke(v) ?? $"{v}"));
                        break;
                    default:
                        if (Reference?.ContainsKey(v) ?? false)
                            _dataSource.Add(new UnitDIODataItem<T>(v, Reference[v]));
                        else
                            _dataSource.Add(new UnitDIODataItem<T>(v, FormatterOther?.Invoke(v) ?? $"{v}"));
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// ToList returns a new list each call, so a caller cannot change _dataSource, although the
        /// items themselves are shared.
        /// </summary>
        public List<UnitDIODataItem<T>> UpdateDataSource() => _dataSource?.ToList();
        #endregion Methods
    }

    public class UnitDIODataItem<T> where T: struct, Enum
    {
        #region Constructors (1)
        public UnitDIODataItem(T value, string display)
        {
            Value = value;
            Display = display;
        }
        #endregion Constructors

        #region Properties (2)
        public T Value { get; set; }
        public string Display { get; set; }
        #endregion Properties

        #region Methods
        public override string ToString() => $"[ {Value}, {Display} ]";
        #endregion Methods
    }

    public static class UnitDIODataManagerEx
    {
        #region Fields
        private static readonly Color RemarkColor = Color.FromArgb(0x5B, 0x9B, 0xD5);
        private static readonly string RemarkText = "Invalid";
        #endregion Fields

        #region Methods
        public static void InitializeEnums<T>(this ComboBox it, UnitDIODataManager<T> manager) where T : struct, Enum
        {
            it.InitializeNarrow(1.0F, DrawUnusedValue<T>);
            it.DisplayMember = nameof(UnitDIODataItem<T>.Display);
            it.ValueMember = nameof(UnitDIODataItem<T>.Value);
            // The member names are set first so that binding the new list uses Display for the
            // text and Value for the selection.
            it.DataSource = manager.UpdateDataSource();
        }

        private static void DrawUnusedValue<T>(ComboBox it, PaintEventArgs pe) where T : struct, Enum
        {
            // Nothing is drawn unless SelectedValue is bound to an XObject whose Parameter is a
            // non-DBNull value of type T.
            if (!(it.DataBindings.Count > 0)) return;

            XObject xObj = it.DataBindings["SelectedValue"]?.DataSource as XObject;
            if (xObj == null) return;
            if (DBNull.Value.Equals(xObj.Parameter)) return;

            T v = default(T);
            switch (xObj.Parameter)
            {
                case T t:
                    v = t;
                    break;
                default:
                    return;
            }

            string s = v.ToStringIfEnumType().ToString();

            Rectangle rt = new Rectangle(0, 0, it.Width - 1, it.Height - 1);
            using (SolidBrush brs = new SolidBrush(RemarkColor))
            using (Font fnt = new Font(it.Font.FontFamily, 8.0F, FontStyle.Italic))
            using (StringFormat fmt = new StringFormat())
            {
                brs.Color = RemarkColor;
                fmt.Alignment = StringAlignment.Near;
                fmt.LineAlignment = StringAlignment.Near;
                // The remark goes at the top left in the accent colour, and the value text is then
                // centred over it in the control's own colour.
                pe.Graphics.DrawString(RemarkText, fnt, brs, rt, fmt, 0.9F);

                brs.Color = it.ForeColor;
                fmt.Alignment = StringAlignment.Center;
                fmt.LineAlignment = StringAlignment.Center;
                pe.Graphics.DrawString(s, it.Font, brs, rt, fmt, 1.0F);
            }
        }
        #endregion Methods
    }
}
