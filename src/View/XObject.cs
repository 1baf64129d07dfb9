/*
 * Wraps one bindable value together with an edit state (Default, Changed or Many) whose color
 * appears through BackColor. Assigning a different Parameter marks the value Changed, while
 * SetValue with a state loads a value without marking it. Every change raises PropertyChanged and
 * also ParameterChanged or BackColorChanged, so both binding styles are updated. An optional
 * converter formats the value for display and comparison.
 */
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View
{
    public class XObject : INotifyPropertyChanged
    {
        /// <summary>
        /// When set, replaces GetColorSolid as the source of BackColor for every XObject.
        /// </summary>
        internal static GetColorDelegate GetColor;

        private object _parameter = DBNull.Value;
        public object Parameter
        {
            get { return _parameter; }
            // An equal value does nothing. Any other value becomes Changed and raises both
            // Parameter and BackColor notifications.
            set { if (Equals(_parameter, value)) return; _parameter = value; _state = XObjectState.Changed; FireEventPropertyChanged("Parameter"); FireEventPropertyChanged("BackColor"); }
        }

        private XObjectState _state = XObjectState.Default;
        public XObjectState State
        {
            get { return _state; }
            set { _state = value; FireEventPropertyChanged("BackColor"); }
        }

        public Color BackColor
        {
            get { return (GetColor ?? GetColorSolid)(_state); } 
        }

        public IParseProvider Converter { get; set; }

        public string Alias { get; set; }

        public bool DisplayOnly { get; set; } = false;

        public bool ShowComparison { get; set; } = true;

        public Control ReferenceControl { get; set; } = null;

        public Control TargetControl { get; set; } = null;

        public int DisplayIndex { get; set; }

        public int[] DisplayIndice { get; set; }

        public XObject() : this(DBNull.Value, XObjectState.Default)
        {
        }

        public XObject(object obj)
            : this(obj, XObjectState.Default)
        {
        }

        /// <summary>
        /// The field already holds DBNull, so DBNull passed here is a no-op in the setter; any
        /// other value is first marked Changed and then overwritten by state.
        /// </summary>
        public XObject(object obj, XObjectState state)
        {
            Parameter = obj;
            State = state;
        }

        public void Refresh()
        {
            FireEventPropertyChanged("Parameter");
        }

        public void SetValue(object src)
        {
            // Null is stored as DBNull and goes through the setter, so only a different value
            // becomes Changed.
            Parameter = src ?? DBNull.Value;
        }

        /// <summary>
        /// Skips the equality check and the automatic Changed marking, and always raises both
        /// notifications; this is how values are loaded without being counted as edits.
        /// </summary>
        public void SetValue(object src, XObjectState state)
        {
            _parameter = src ?? DBNull.Value;
            FireEventPropertyChanged("Parameter");
            _state = state;
            FireEventPropertyChanged("BackColor");
        }

        public void SetDescription(IParseProvider provider, string alias)
        {
            Converter = provider;
            Alias = alias;
        }

        public void RefreshParameter() => FireEventPropertyChanged("Parameter");

        /// <summary>
        /// Any property name other than "Parameter" raises BackColorChanged.
        /// </summary>
        private void FireEventPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Mono's simple binding listens to the <Property>Changed events only.
            (propertyName == "Parameter" ? ParameterChanged : BackColorChanged)?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ParameterChanged;

        public event EventHandler BackColorChanged;

        public override string ToString()
        {
            // Formats through the converter when one is set; a null result becomes an empty
            // string.
            var param = Converter != null ? Converter.FormatHandler(Parameter) : Parameter;
            return (param ?? string.Empty).ToString();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Pale yellow for Changed, pale red for Many and white otherwise.
        /// </summary>
        public static Color GetColorSolid(XObjectState state)
        {
            switch (state)
            {
                case XObjectState.Changed: return Color.FromArgb(255, 244, 178);
                case XObjectState.Many: return Color.FromArgb(251, 209, 211);
                case XObjectState.Default:
                default: return Color.White;
            }
        }
        /// <summary>
        /// A stronger palette for the same states, which can be installed through GetColor.
        /// </summary>
        public static Color GetColorInnerShadow(XObjectState state)
        {
            switch (state)
            {
                case XObjectState.Changed: return Color.Gold;
                case XObjectState.Many: return Color.Tomato;
                case XObjectState.Default:
                default: return Color.White;
            }
        }
    }
}
