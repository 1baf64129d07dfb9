/*
 * Turns a setup-change event into display lines, and holds the `ValueParsed` helper that formats a
 * parameter's old and new values. `GetDetails` picks a per-category
 * `EventData08SetupChangeEx.Parse` overload by `SetupCategory`, which returns a `ValueParsed`. It
 * then emits that object's parameter and value strings. `ValueParsed` has three constructors: one
 * for arbitrary objects, one for scaled 32-bit integers with an optional unit, and one for raw
 * 64-bit energy values. The chosen constructor decides how the old and new values are rendered.
 */
namespace LanvoNix.Modbus.A2700.Event {
    using LanvoNix.Modbus.A2700.Unit;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Setup-change event record. Besides the raw parameter code and two 32-bit details, it carries
    /// optional per-category context. Each value is forwarded only to the `Parse` overload of the
    /// category that needs it.
    /// </summary>
    public sealed class EventData08SetupChange : EventData {
        public SetupChangeCategory SetupCategory { get; set; }

        public SetupChangeSource SetupSource { get; set; }

        public UInt16 SetupParameter { get; set; }

        public UInt32 Detail1 { get; set; }

        public UInt32 Detail2 { get; set; }

        /// <summary>
        /// Register buffer passed only when the category is `Control`.
        /// </summary>
        public UInt16[] DetailBuffer { get; set; }

        /// <summary>
        /// 64-bit detail values passed only for the `Maintenance` category, alongside the 32-bit
        /// `Detail1` and `Detail2`.
        /// </summary>
        public UInt64 Detail1ForEnergy { get; set; }
        public UInt64 Detail2ForEnergy { get; set; }

        /// <summary>
        /// Nullable context passed only to the `Meter` parse. `ModuleTypeP` below is likewise
        /// passed only to the `Protection` parse.
        /// </summary>
        public UInt16? RatingCurrent { get; set; }

        public ModuleTypeP? ModuleTypeP { get; set; }

        /// <summary>
        /// Always yields the source and category lines first. Parameter and value lines follow only
        /// when a parse result exists.
        /// </summary>
        public override IEnumerable<string> GetDetails() {
            yield return $"Setup Source = {this.SetupSource.ToDisplayString()}";
            yield return $"Setup Category = {this.SetupCategory.ToDisplayString()}";

            ValueParsed v = null;
            // `SetupParameter` is reinterpreted as the category's own parameter enum before
            // parsing, so the same raw code means different parameters in different categories.
            // `System` also receives the base event's `EventSource`.
            switch (this.SetupCategory) {
                case SetupChangeCategory.Meter:
                    v = EventData08SetupChangeEx.Parse((SetupParameter_Measurement)this.SetupParameter, this.Detail1, this.Detail2, this.RatingCurrent);
                    break;
                case SetupChangeCategory.Protection:
                    v = EventData08SetupChangeEx.Parse((SetupParameter_Protection)this.SetupParameter, this.Detail1, this.Detail2, this.ModuleTypeP);
                    break;
                case SetupChangeCategory.Control:
                    v = EventData08SetupChangeEx.Parse((SetupParameter_Control)this.SetupParameter, this.Detail1, this.Detail2, this.DetailBuffer);
                    break;
                case SetupChangeCategory.DIO:
                    v = EventData08SetupChangeEx.Parse((SetupParameter_DIO)this.SetupParameter, this.Detail1, this.Detail2);
                    break;
                case SetupChangeCategory.LOP:
                    v = EventData08SetupChangeEx.Parse((SetupParameter_LOP)this.SetupParameter, this.Detail1, this.Detail2);
                    break;
                case SetupChangeCategory.Ethernet:
                    v = EventData08SetupChangeEx.Parse((SetupParameter_Ethernet)this.SetupParameter, this.Detail1, this.Detail2);
                    break;
                case SetupChangeCategory.RS485:
                    v = EventData08SetupChangeEx.Parse((SetupParameter_RS485)this.SetupParameter, this.Detail1, this.Detail2);
                    break;
                case SetupChangeCategory.Maintenance:
                    v = EventData08SetupChangeEx.Parse((SetupParameter_Maintenance)this.SetupParameter, this.Detail1, this.Detail2, this.Detail1ForEnergy, this.Detail2ForEnergy);
                    break;
                case SetupChangeCategory.System:
                    v = EventData08SetupChangeEx.Parse((SetupParameter_System)this.SetupParameter, this.Detail1, this.Detail2, this.EventSource);
                    break;
            }
            // `v` stays null when `SetupCategory` matches none of the cases above, leaving output
            // at the two header lines.
            if (v == null) {
                yield break;
            }

            yield return $"Setup Parameter = {v.Parameter}";
            // Old and new values are shown only as a pair. If either string is null, empty or
            // whitespace, the output stops after the parameter line.
            if (string.IsNullOrWhiteSpace(v.ValueOld)) yield break;
            if (string.IsNullOrWhiteSpace(v.ValueNew)) yield break;

            yield return $"Old Value = {v.ValueOld}";
            yield return $"New Value = {v.ValueNew}";
        }
    }

    /// <summary>
    /// Display-ready triple of parameter name, old value and new value, all kept as strings.
    /// </summary>
    public class ValueParsed {
        public String Parameter { get; set; }

        public string ValueOld { get; set; }

        public string ValueNew { get; set; }


        /// <summary>
        /// Generic form for values that are not plain integers. Each value goes through
        /// `ToStringIfEnumType` and is then converted with `ToString`.
        /// </summary>
        public ValueParsed(string param, object valueOld, object valueNew) {
            this.Parameter = param;
            this.ValueOld = valueOld.ToStringIfEnumType().ToString();
            this.ValueNew = valueNew.ToStringIfEnumType().ToString();
        }

        /// <summary>
        /// Integer form. Both values are scaled by the same number of decimal places and given the
        /// same optional unit, via `ToDisplayString` below.
        /// </summary>
        public ValueParsed(string param, UInt32 valueOld, UInt32 valueNew, int decimalPlace = 0, string suffix = null) {
            this.Parameter = param;
            this.ValueOld = ToDisplayString(valueOld, decimalPlace, suffix);
            this.ValueNew = ToDisplayString(valueNew, decimalPlace, suffix);
        }

        /// <summary>
        /// Energy form. Values are printed unscaled, each followed by the suffix in square
        /// brackets.
        /// </summary>
        public ValueParsed(string param, UInt64 valueOld, UInt64 valueNew, string suffix = null) {
            this.Parameter = param;
            this.ValueOld = $"{valueOld} [{suffix}]";
            this.ValueNew = $"{valueNew} [{suffix}]";
        }


        /// <summary>
        /// With `decimalPlace` at 0 or below, the integer is printed as is. Otherwise it is divided
        /// by 10 to that power and printed with that many decimals. For example, 12345 with 2
        /// places and suffix "V" gives `part` = 100, 123.45, then "123.45 [V]". The current culture
        /// decides the decimal separator.
        /// </summary>
        static string ToDisplayString(UInt32 value, int decimalPlace = 0, string suffix = null) {
            string s;
            if (decimalPlace <= 0) {
                s = value.ToString();

            } else {
                int part = 1;
                for (int ii = 0; ii < decimalPlace; ii++) part *= 10; // part = 10 ^ decimalPlace;
                s = ((1.0 * value / part).ToString("F" + decimalPlace.ToString()));
            }

            // A null or blank suffix leaves the number without brackets.
            if (string.IsNullOrWhiteSpace(suffix)) return s;
            return $"{s} [{suffix}]";
        }
    }
}
