/*
 * Converts module identifiers between text and ushort while keeping them within an allowed set
 * that always contains the default. ParseHandler accepts either text (the main-module text or a
 * decimal number) or a ushort. FormatHandler turns a ushort back into text in the form
 * ParseHandler reads. FitToRangeHandler checks a ushort against the same set. Any value outside
 * Allowed, or of another type, falls back to Default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3700N;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Event
{
    public class ProviderModuleID : IParseProviderFull
    {
        #region Constructors

        public ProviderModuleID() : this(null, 0)
        {
        }

        /// <summary>
        /// Default is added to Allowed first, so the fallback value is always itself accepted; a
        /// repeated id in the list is harmless because the list is only used with Contains.
        /// </summary>
        public ProviderModuleID(List<ushort> allowed, ushort @default)
        {
            Allowed = new List<ushort>();
            Default = @default;
            Allowed.Add(@default);
            if (allowed != null && allowed.Any()) Allowed.AddRange(allowed);
        }

        #endregion

        #region Fields, properties and events

        public List<ushort> Allowed { get; set; }
        public ushort Default { get; set; }
        public string Annotation { get; set; }

        #endregion

        #region Features

        public object ParseHandler(object value)
        {
            object parsedValue = value;
            switch (parsedValue)
            {
                case string stringValue:
                    if (stringValue == _MyConstants.MAIN_TEXT && Allowed.Contains(_MyConstants.MAIN))
                        return _MyConstants.MAIN;
                    // For example, with Allowed {0, 7}, "7" returns 7, while "70000" fails
                    // TryParse and the method ends with Default.
                    if (ushort.TryParse(stringValue, out var id) && Allowed.Contains(id))
                        return id;
                    break;
                case ushort unsigned:
                    if (Allowed.Contains(unsigned))
                        return unsigned;
                    break;
            }
            return Default;
        }

        public object FormatHandler(object value)
        {
            object parsedValue = value;
            switch (parsedValue)
            {
                case ushort unsigned:
                    // MAIN is shown as its text so that ParseHandler maps it back to MAIN; every
                    // other id is shown as a plain decimal number.
                    return unsigned == _MyConstants.MAIN ? _MyConstants.MAIN_TEXT : $"{unsigned}";
                default:
                    return string.Empty;
            }
        }

        public object FitToRangeHandler(object value)
        {
            object parsedValue = value;
            switch (parsedValue)
            {
                case ushort unsigned:
                    if (Allowed.Contains(unsigned))
                        return unsigned;
                    break;
            }
            return Default;
        }

        public string GetDefault() => $"{Default}";

        /// <summary>
        /// Both bounds are null because the Allowed list, not a numeric range, limits the values.
        /// </summary>
        public string GetMinValue() => null;

        public string GetMaxValue() => null;

        #endregion
    }
}
